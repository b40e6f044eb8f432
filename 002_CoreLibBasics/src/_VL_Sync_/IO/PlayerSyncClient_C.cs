using System;
using System.Collections.Generic;
using System.Net;
using VL.Core;
using VL.Lib.Animation;
using VL.Lib.IO.Socket;

namespace _VL_Sync_.IO
{
    /// <summary>
    /// Client side of the player sync. Each update pings the PlayerSyncServer (again after a second
    /// without answer); the answer is the server player's time, taken as valid half a round trip
    /// later and moved on with the given clock from then on (of the last ten answers, the one
    /// with the shortest round trip counts). Sync compares the local player's time
    /// with that plus Constant Offset and asks for a seek when they differ by more than Seek
    /// Threshold.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", Name = "PlayerSyncClient_C")]
    public class PlayerSyncClient_C : VL.Core.VLObject, ITimeSync_I, IDisposable
    {
        readonly object __gate = new object();
        readonly OffsetFilter __offsets = new OffsetFilter();
        IFrameClock __clock;
        SyncSocket __socket;
        double __pingSentAt = double.NaN;
        double __serverTime;
        double __serverTimeAt = double.NaN;
        double __constantOffset;
        double __seekThreshold = 0.25;
        int __answers;

        [VL.Core.CompilerServices.CreateNewAttribute]
        public static PlayerSyncClient_C Create(VL.Core.NodeContext Node_Context, IFrameClock Clock_In)
        {
            var _instance = new PlayerSyncClient_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return _instance.__Create__(Node_Context, Clock_In);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static PlayerSyncClient_C CreateDefault()
        {
            var _instance = new PlayerSyncClient_C(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return _instance.__CreateDefault__();
        }

        public PlayerSyncClient_C Update([VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.0.0.0", false)] string Local_Address_In,
                                         [VL.Core.CompilerServices.SerializedDefaultValueAttribute("6666", false)] int Local_Port_In,
                                         string Server_Address_In,
                                         [VL.Core.CompilerServices.SerializedDefaultValueAttribute("6666", false)] int Server_Port_In,
                                         double Constant_Offset_In,
                                         [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.25", false)] double Seek_Threshold_In,
                                         [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Enabled_In,
                                         out bool Socket_is_Open_Out,
                                         out bool On_Data_Out)
        {
            var isOpen = __socket != null && __socket.Update(Local_Address_In, Local_Port_In, Enabled_In);
            var now = __Now();
            lock (__gate)
            {
                __constantOffset = Constant_Offset_In;
                __seekThreshold = Seek_Threshold_In;
                On_Data_Out = __answers > 0;
                __answers = 0;
                if (isOpen && IPAddress.TryParse(Server_Address_In ?? string.Empty, out var server)
                    && (double.IsNaN(__pingSentAt) || now - __pingSentAt > 1.0))
                {
                    __pingSentAt = now;
                    __socket.Send(new IPEndPoint(server, Server_Port_In), BitConverter.GetBytes(now));
                }
            }
            Socket_is_Open_Out = isOpen;
            return this;
        }

        public ITimeSync_I Sync(double Player_Time_In, out double Time_Out, out bool Seek_Out)
        {
            var now = __Now();
            lock (__gate)
            {
                if (double.IsNaN(__serverTimeAt))
                {
                    Time_Out = Player_Time_In;
                    Seek_Out = false;
                    return this;
                }
                var target = __serverTime + (now - __serverTimeAt) + __constantOffset;
                Seek_Out = Math.Abs(Player_Time_In - target) > __seekThreshold;
                Time_Out = Seek_Out ? target : Player_Time_In;
            }
            return this;
        }

        double __Now() => (__clock?.Time ?? Clocks.CurrentTime).Seconds;

        void __OnAnswer(Datagram datagram)
        {
            if (datagram.Payload.Count != sizeof(double))
                return;
            var bytes = new byte[sizeof(double)];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = datagram.Payload[i];
            var serverTime = BitConverter.ToDouble(bytes, 0);
            var now = __Now();
            lock (__gate)
            {
                var roundTrip = double.IsNaN(__pingSentAt) ? 0 : now - __pingSentAt;
                __serverTime = now + __offsets.Add(roundTrip, serverTime + roundTrip / 2 - now);
                __serverTimeAt = now;
                __pingSentAt = double.NaN;
                __answers++;
            }
        }

        public PlayerSyncClient_C __Create__(VL.Core.NodeContext Node_Context, IFrameClock Clock_In)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            __clock = Clock_In;
            __socket = new SyncSocket(__OnAnswer);
            return this;
        }

        public PlayerSyncClient_C __CreateDefault__()
        {
            __clock = null;
            __socket = null;
            return this;
        }

        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(__socket);
            __socket = null;
        }

        void IDisposable.Dispose()
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public PlayerSyncClient_C(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }
    }
}
