/*
 * The published time is a pair, __playerTime and the clock reading __publishedAt, which __Publish
 * sets together under __gate when Sync or SetTimes is called. Pings come in through __OnPing from
 * the socket's receiver. __OnPing counts each ping for Update and, once a time has been published,
 * builds the reply from that pair and the stored controls. It builds the reply inside the lock and
 * sends it outside. Update has to run for the socket to be bound at all, and the server address it
 * takes is the local address to bind to.
 */
using System;
using System.Collections.Generic;
using System.Net;
using VL.Core;
using VL.Lib.Animation;
using VL.Lib.IO.Socket;

namespace _VL_Sync_.IO
{
    /// <summary>
    /// Server side of the player sync. Sync (or SetTimes) publishes the local player's time; every
    /// datagram a client sends to the server address and port is answered with that time in
    /// seconds, moved on by the clock time passed since it was published, followed by the control
    /// values last handed to SyncControls. The server's own player never seeks.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", Name = "PlayerSyncServer_C")]
    public class PlayerSyncServer_C : VL.Core.VLObject, ITimeSync_I, IDisposable
    {
        /// <summary>
        /// Guards the published time, the ping count, the clock and the controls, which the caller
        /// and __OnPing share.
        /// </summary>
        readonly object __gate = new object();
        SyncSocket __socket;
        double __playerTime;
        /// <summary>
        /// NaN until the first publish; pings before that are counted but get no reply.
        /// </summary>
        double __publishedAt = double.NaN;
        /// <summary>
        /// Pings since the last Update; it feeds On_Data_Out.
        /// </summary>
        int __pings;
        IFrameClock __clock;
        /// <summary>
        /// Null until SyncControls runs, so until then replies carry only the time.
        /// </summary>
        PlayerControls? __controls;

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
            // Binds the server address as the local endpoint; with no socket the result is false.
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
            __Publish(Player_Time_In);
            Time_Out = Player_Time_In;
            Seek_Out = false;
            return this;
        }

        public ITimeSync_I SyncControls(float Loop_Start_Time_In, float Loop_End_Time_In, bool Loop_In, float Seek_Time_In, bool Seek_In, float Rate_In, bool Play_In,
            ref float Loop_Start_Time_Out, ref float Loop_End_Time_Out, ref bool Loop_Out, ref float Seek_Time_Out, ref bool Seek_Out, ref float Rate_Out, ref bool Play_Out)
        {
            lock (__gate)
                __controls = new PlayerControls { LoopStart = Loop_Start_Time_In, LoopEnd = Loop_End_Time_In, SeekTime = Seek_Time_In, Rate = Rate_In, Loop = Loop_In, Play = Play_In };
            // The local player gets its own inputs back unchanged, the seek included.
            Loop_Start_Time_Out = Loop_Start_Time_In;
            Loop_End_Time_Out = Loop_End_Time_In;
            Loop_Out = Loop_In;
            Seek_Time_Out = Seek_Time_In;
            Seek_Out = Seek_In;
            Rate_Out = Rate_In;
            Play_Out = Play_In;
            return this;
        }

        /// <summary>The server's player leads: Position is its own last time, it never jumps and needs no adjustment.</summary>
        public ITimeSync_I UpdateSync(ref float Position_Out, ref bool Same_Out, ref double Target_Out)
        {
            // Reads under the lock, because __Publish may write the time at any moment.
            lock (__gate)
                Position_Out = (float)__playerTime;
            Same_Out = false;
            Target_Out = 0;
            return this;
        }

        /// <summary>Publishes Position like Sync; the duration plays no part on the server.</summary>
        public ITimeSync_I SetTimes(double Position_In, float Duration_In)
        {
            __Publish(Position_In);
            return this;
        }

        public ITimeSync_I SetClock(IFrameClock New_Clock_In)
        {
            lock (__gate)
                __clock = New_Clock_In;
            return this;
        }

        void __Publish(double playerTime)
        {
            lock (__gate)
            {
                __playerTime = playerTime;
                // Stamped with __Now so a reply can move the time on by the clock time passed
                // since.
                __publishedAt = __Now();
            }
        }

        double __Now() => (__clock?.Time ?? Clocks.CurrentTime).Seconds;

        void __OnPing(Datagram datagram)
        {
            byte[] answer;
            lock (__gate)
            {
                __pings++;
                // The count rises even when no reply is sent, so On_Data_Out shows pings that come
                // before the first publish.
                if (double.IsNaN(__publishedAt))
                    return;
                // Example: 20.0 published at clock 100.0 and a ping at 100.3 give a reply time of
                // 20.3.
                var time = __playerTime + (__Now() - __publishedAt);
                // The reply is 8 bytes, or 25 with controls (8 + 4 floats + 1 flag byte), the two
                // sizes the client accepts.
                answer = new byte[sizeof(double) + (__controls.HasValue ? PlayerControls.Size : 0)];
                BitConverter.GetBytes(time).CopyTo(answer, 0);
                __controls?.Write(answer, sizeof(double));
            }
            // Replies to the sender's endpoint; SyncSocket.Send drops the reply when the socket is
            // closed or the endpoint is null.
            __socket?.Send(datagram.RemoteEndPoint, answer);
        }

        public PlayerSyncServer_C __Create__(VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Pings are handled from here on, once Update has bound the socket.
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
            // After this, __OnPing's null check stops replies and Update reports the socket as
            // closed.
            __socket = null;
        }

        void IDisposable.Dispose()
        {
            // Makes the instance's service registry current if none is, then runs the public
            // Dispose.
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
