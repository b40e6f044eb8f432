/*
 * Two pairs of state live under __gate. The first is the server estimate, __serverTime taken at
 * __serverTimeAt, which __OnAnswer writes. The second is the local player sample, __playerTime
 * taken at __playerTimeAt together with __duration, which SetTimes writes. Update must run each
 * frame to bind the socket, send pings and take over Constant Offset and Seek Threshold. Sync and
 * UpdateSync read both pairs and stay neutral while a needed stamp is still NaN. Every stamp and
 * every comparison uses __Now, so each time is on whatever clock was set when it was taken.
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
    /// Client side of the player sync. Each update pings the PlayerSyncServer (again after a second
    /// without answer); the answer is the server player's time, taken as valid half a round trip
    /// later and moved on with the given clock from then on (of the last ten answers, the one
    /// with the shortest round trip counts). Sync compares the local player's time
    /// with that plus Constant Offset and asks for a seek when they differ by more than Seek
    /// Threshold; UpdateSync does the same for the time last given to SetTimes, and SyncControls
    /// hands on the control values the server sent with its time.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", Name = "PlayerSyncClient_C")]
    public class PlayerSyncClient_C : VL.Core.VLObject, ITimeSync_I, IDisposable
    {
        /// <summary>
        /// Guards every field below, because __OnAnswer runs from the socket's receiver while the
        /// other methods run from the caller.
        /// </summary>
        readonly object __gate = new object();
        readonly SyncPing __ping = new SyncPing();
        IFrameClock __clock;
        SyncSocket __socket;
        double __serverTime;
        /// <summary>
        /// NaN means no answer has come yet; Sync and UpdateSync test for it to stay neutral.
        /// </summary>
        double __serverTimeAt = double.NaN;
        double __constantOffset;
        /// <summary>
        /// This default holds until the first Update passes in Seek_Threshold_In.
        /// </summary>
        double __seekThreshold = 0.25;
        int __answers;
        /// <summary>
        /// Null until an answer carries control values; until then SyncControls passes the caller's
        /// own inputs.
        /// </summary>
        PlayerControls? __controls;
        double __playerTime;
        /// <summary>
        /// NaN until SetTimes is first called.
        /// </summary>
        double __playerTimeAt = double.NaN;
        float __duration;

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
            // With no socket the result is false. An unparsable local address disables the socket,
            // so no pings go out.
            var isOpen = __socket != null && __socket.Update(Local_Address_In, Local_Port_In, Enabled_In);
            var now = __Now();
            lock (__gate)
            {
                // Both values are stored each frame and take effect at the next Sync or
                // UpdateSync.
                __constantOffset = Constant_Offset_In;
                __seekThreshold = Seek_Threshold_In;
                On_Data_Out = __answers > 0;
                __answers = 0;
                // Passing the time from __Now measures the round trip on the same clock that
                // stamps the answers.
                __ping.SendIfDue(__socket, isOpen, Server_Address_In, Server_Port_In, now);
            }
            Socket_is_Open_Out = isOpen;
            return this;
        }

        public ITimeSync_I Sync(double Player_Time_In, out double Time_Out, out bool Seek_Out)
        {
            var now = __Now();
            lock (__gate)
            {
                // Before the first answer the player keeps its own time and is never told to seek.
                if (double.IsNaN(__serverTimeAt))
                {
                    Time_Out = Player_Time_In;
                    Seek_Out = false;
                    return this;
                }
                // The estimate is moved on by the clock time since it was taken. Example: server
                // time 10.0 at 50.0, now 50.5, offset 0.1 gives a target of 10.6. A player at 10.2
                // is 0.4 off, more than 0.25, and is sent to 10.6; a player at 10.5 keeps 10.5.
                var target = __serverTime + (now - __serverTimeAt) + __constantOffset;
                Seek_Out = Math.Abs(Player_Time_In - target) > __seekThreshold;
                Time_Out = Seek_Out ? target : Player_Time_In;
            }
            return this;
        }

        public ITimeSync_I SyncControls(float Loop_Start_Time_In, float Loop_End_Time_In, bool Loop_In, float Seek_Time_In, bool Seek_In, float Rate_In, bool Play_In,
            ref float Loop_Start_Time_Out, ref float Loop_End_Time_Out, ref bool Loop_Out, ref float Seek_Time_Out, ref bool Seek_Out, ref float Rate_Out, ref bool Play_Out)
        {
            PlayerControls? received;
            lock (__gate)
                received = __controls;
            // Received values take precedence; the inputs are used only while nothing has been
            // received.
            var controls = received ?? new PlayerControls { LoopStart = Loop_Start_Time_In, LoopEnd = Loop_End_Time_In, SeekTime = Seek_Time_In, Rate = Rate_In, Loop = Loop_In, Play = Play_In };
            Loop_Start_Time_Out = controls.LoopStart;
            Loop_End_Time_Out = controls.LoopEnd;
            Loop_Out = controls.Loop;
            Seek_Time_Out = controls.SeekTime;
            // Received controls never seek, because a seek on the server reaches the client as a
            // jump in its time; before any answer the local Seek_In passes through.
            Seek_Out = !received.HasValue && Seek_In;
            Rate_Out = controls.Rate;
            Play_Out = controls.Play;
            return this;
        }

        /// <summary>
        /// Compares the time last given to SetTimes with the server's time at that moment (plus
        /// Constant Offset, wrapped into the player's duration). Until both are known Position is
        /// the player's time, Same false and Target 0.
        /// </summary>
        public ITimeSync_I UpdateSync(ref float Position_Out, ref bool Same_Out, ref double Target_Out)
        {
            lock (__gate)
            {
                Same_Out = false;
                Target_Out = 0;
                // These defaults are written before the check, so an early return still hands out
                // the player's own time with no jump.
                Position_Out = (float)__playerTime;
                if (double.IsNaN(__serverTimeAt) || double.IsNaN(__playerTimeAt))
                    return this;
                // Gives the server's time at the moment of the SetTimes call, not now. The
                // estimate is moved by the gap between the two stamps, which is negative when
                // SetTimes came before the answer.
                var expected = __serverTime + (__playerTimeAt - __serverTimeAt) + __constantOffset;
                if (__duration > 0)
                    expected -= __duration * Math.Floor(expected / __duration);
                // The difference is taken straight, not around the loop: an expected 4.9 against a
                // player at 0.1 gives 4.8, and so a jump.
                var difference = expected - __playerTime;
                Same_Out = Math.Abs(difference) > __seekThreshold;
                // Target is the small correction to add while within the threshold; when a jump is
                // asked for, Position carries the goal and Target is 0.
                Target_Out = Same_Out ? 0 : difference;
                Position_Out = (float)expected;
            }
            return this;
        }

        public ITimeSync_I SetTimes(double Position_In, float Duration_In)
        {
            var now = __Now();
            lock (__gate)
            {
                __playerTime = Position_In;
                // Stamped on the current clock so UpdateSync can line it up with the stamp of the
                // server estimate.
                __playerTimeAt = now;
                __duration = Duration_In;
            }
            return this;
        }

        public ITimeSync_I SetClock(IFrameClock New_Clock_In)
        {
            lock (__gate)
                __clock = New_Clock_In;
            return this;
        }

        /// <summary>
        /// Uses the global current time when no clock was given, as in a default instance.
        /// </summary>
        double __Now() => (__clock?.Time ?? Clocks.CurrentTime).Seconds;

        void __OnAnswer(Datagram datagram)
        {
            var count = datagram.Payload.Count;
            // Accepts a bare time of 8 bytes, or the time plus control values, 8 + 17 bytes; any
            // other size is dropped.
            if (count != sizeof(double) && count != sizeof(double) + PlayerControls.Size)
                return;
            var bytes = datagram.Payload.ToArray();
            var serverTime = BitConverter.ToDouble(bytes, 0);
            var now = __Now();
            lock (__gate)
            {
                // Answer returns the offset of the server's clock to the local one from the best
                // recent sample, so adding now gives the server's time as of now. Example: an
                // offset of 3.2 at now 50.0 stores 53.2, stamped 50.0.
                __serverTime = now + __ping.Answer(serverTime, now);
                __serverTimeAt = now;
                __answers++;
                // An answer with only the time leaves the last received controls in place.
                if (count > sizeof(double))
                    __controls = PlayerControls.Read(bytes, sizeof(double));
            }
        }

        public PlayerSyncClient_C __Create__(VL.Core.NodeContext Node_Context, IFrameClock Clock_In)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            __clock = Clock_In;
            // Answers can arrive from here on, once Update has opened the socket.
            __socket = new SyncSocket(__OnAnswer);
            return this;
        }

        public PlayerSyncClient_C __CreateDefault__()
        {
            // A default instance has no clock, so __Now uses the global time, and no socket, so
            // Update never binds one.
            __clock = null;
            __socket = null;
            return this;
        }

        public void Dispose()
        {
            // Disposing the socket ends the answer subscription; later Updates report the socket
            // as closed.
            VL.Core.CompilationHelper.SafeDispose(__socket);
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

        public PlayerSyncClient_C(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }
    }
}
