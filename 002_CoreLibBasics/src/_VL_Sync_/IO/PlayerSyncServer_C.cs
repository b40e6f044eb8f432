using System;
using System.Collections.Generic;
using System.Net;
using VL.Core;
using VL.Lib.Animation;
using VL.Lib.IO.Socket;

namespace _VL_Sync_.IO
{
    /// <summary>
    /// Server side of the player sync. Sync publishes the local player's time; every datagram a
    /// client sends to the server address and port is answered with that time in seconds, moved on
    /// by the clock time passed since it was published. The server's own player never seeks.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", Name = "PlayerSyncServer_C")]
    public class PlayerSyncServer_C : VL.Core.VLObject, ITimeSync_I, IDisposable
    {
        readonly object __gate = new object();
        SyncSocket __socket;
        double __playerTime;
        double __publishedAt = double.NaN;
        int __pings;

        [VL.Core.CompilerServices.CreateNewAttribute]
        public static PlayerSyncServer_C Create(VL.Core.NodeContext Node_Context)
        {
            var _instance = new PlayerSyncServer_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return _instance.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static PlayerSyncServer_C CreateDefault()
        {
            var _instance = new PlayerSyncServer_C(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return _instance.__CreateDefault__();
        }

        public PlayerSyncServer_C Update([VL.Core.CompilerServices.SerializedDefaultValueAttribute("127.0.0.1", false)] string Server_Address_In,
                                         [VL.Core.CompilerServices.SerializedDefaultValueAttribute("6666", false)] int Port_In,
                                         [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Enabled_In,
                                         out bool Socket_is_Open_Out,
                                         out bool On_Data_Out)
        {
            Socket_is_Open_Out = __socket != null && __socket.Update(Server_Address_In, Port_In, Enabled_In);
            lock (__gate)
            {
                On_Data_Out = __pings > 0;
                __pings = 0;
            }
            return this;
        }

        public ITimeSync_I Sync(double Player_Time_In, out double Time_Out, out bool Seek_Out)
        {
            lock (__gate)
            {
                __playerTime = Player_Time_In;
                __publishedAt = Clocks.CurrentTime.Seconds;
            }
            Time_Out = Player_Time_In;
            Seek_Out = false;
            return this;
        }

        void __OnPing(Datagram datagram)
        {
            double time;
            lock (__gate)
            {
                __pings++;
                if (double.IsNaN(__publishedAt))
                    return;
                time = __playerTime + (Clocks.CurrentTime.Seconds - __publishedAt);
            }
            __socket?.Send(datagram.RemoteEndPoint, BitConverter.GetBytes(time));
        }

        public PlayerSyncServer_C __Create__(VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            __socket = new SyncSocket(__OnPing);
            return this;
        }

        public PlayerSyncServer_C __CreateDefault__()
        {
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

        public PlayerSyncServer_C(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }
    }
}
