/*
 * Update drives the clock. It binds the socket, sends a ping when one is due, and turns the
 * current offset into this frame's Time and TimeDifference. Answers come in through __OnAnswer
 * from the socket's receiver, which changes the offset and counts the answer under __gate; Update
 * reads the offset and resets the count under the same lock. The SyncPing holds the samples and
 * the time of the pending ping, so it is only used inside that lock. An instance made by
 * CreateDefault has no socket, so its Time stays equal to the local clock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;
using VL.Lib.Animation;
using VL.Lib.IO.Socket;

namespace _VL_Sync_.IO
{
    /// <summary>
    /// Frame clock that follows the clock of a ClockSyncServer. Each update pings the server
    /// (again after a second without answer); the answer carries the server's time in seconds,
    /// and the offset to the local clock is that time plus half the round trip minus the local
    /// time, taken from the answer with the shortest round trip of the last ten. Until the first
    /// answer the offset is 0.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", Name = "ClockSyncClient_C")]
    public class ClockSyncClient_C : VL.Core.VLObject, IFrameClock, IDisposable
    {
        /// <summary>
        /// Guards __offset, __answers and __ping, which both __OnAnswer and Update use.
        /// </summary>
        readonly object __gate = new object();
        readonly SyncPing __ping = new SyncPing();
        SyncSocket __socket;
        double __offset;
        /// <summary>
        /// Answers received since the last Update; it only feeds On_Data_Out.
        /// </summary>
        int __answers;
        double __time;
        /// <summary>
        /// Change of Time since the previous Update; it is 0 on the first frame because there is
        /// nothing to compare with.
        /// </summary>
        double __timeDifference;
        /// <summary>
        /// Stays false until the first Update, so the first TimeDifference is 0 and not the whole
        /// time.
        /// </summary>
        bool __hasFrame;

        [VL.Core.CompilerServices.CreateNewAttribute]
        public static ClockSyncClient_C Create(VL.Core.NodeContext Node_Context)
        {
            var _instance = new ClockSyncClient_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return _instance.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static ClockSyncClient_C CreateDefault()
        {
            var _instance = new ClockSyncClient_C(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return _instance.__CreateDefault__();
        }

        public Time Time => __time;

        public double TimeDifference => __timeDifference;

        public ClockSyncClient_C Update([VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.0.0.0", false)] string Local_Address_In,
                                        [VL.Core.CompilerServices.SerializedDefaultValueAttribute("5555", false)] int Local_Port_In,
                                        string Server_Address_In,
                                        [VL.Core.CompilerServices.SerializedDefaultValueAttribute("5555", false)] int Server_Port_In,
                                        [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Enabled_In,
                                        out bool Socket_is_Open_Out,
                                        out bool On_Data_Out)
        {
            // With no socket, as in a default instance, isOpen is false, no ping goes out and the
            // offset stays 0.
            var isOpen = __socket != null && __socket.Update(Local_Address_In, Local_Port_In, Enabled_In);
            var now = Clocks.CurrentTime.Seconds;
            double offset;
            lock (__gate)
            {
                // True when at least one answer came since the previous frame; resetting the count
                // makes each answer show once.
                On_Data_Out = __answers > 0;
                __answers = 0;
                __ping.SendIfDue(__socket, isOpen, Server_Address_In, Server_Port_In, now);
                offset = __offset;
            }
            // Example: a local time of 100.0 s with an offset of 2.5 gives a Time of 102.5.
            // TimeDifference is the change from last frame's Time, so a change of offset between
            // frames shows up in it.
            var time = now + offset;
            __timeDifference = __hasFrame ? time - __time : 0;
            __time = time;
            __hasFrame = true;
            Socket_is_Open_Out = isOpen;
            return this;
        }

        void __OnAnswer(Datagram datagram)
        {
            // Only an 8-byte payload, one double, counts as an answer; anything else is dropped
            // without touching the offset or the count.
            if (datagram.Payload.Count != sizeof(double))
                return;
            // Reads the server's time in seconds from the payload in the machine's byte order.
            var serverTime = BitConverter.ToDouble(datagram.Payload.ToArray(), 0);
            var now = Clocks.CurrentTime.Seconds;
            lock (__gate)
            {
                // The offset becomes the best of the last ten samples, which need not be this
                // answer's.
                __offset = __ping.Answer(serverTime, now);
                __answers++;
            }
        }

        public ClockSyncClient_C __Create__(VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The callback is bound here, and answers can arrive once Update has opened the
            // socket.
            __socket = new SyncSocket(__OnAnswer);
            return this;
        }

        public ClockSyncClient_C __CreateDefault__()
        {
            __socket = null;
            return this;
        }

        public void Dispose()
        {
            // Disposing the socket also ends the answer subscription; later Updates see null and
            // report the socket as closed.
            VL.Core.CompilationHelper.SafeDispose(__socket);
            __socket = null;
        }

        void IDisposable.Dispose()
        {
            // Makes the instance's service registry current if none is, then runs the public
            // Dispose inside it.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public ClockSyncClient_C(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }
    }
}
