using VL.Core;
using System;
using VL.Lib.Animation;

namespace _VL_Sync_.IO
{
    /// <summary>
    /// A frame clock that follows the clock of a sync server (a ClockSyncServer): Update asks the server for its time
    /// while enabled; Time is the server time at the last Update, TimeDifference the time since the Update before.
    /// </summary>
    [VL.Core.Element(Name = "ClockSyncClient")]
    public class ClockSyncClient_C : VL.Core.VLObject, IFrameClock, IDisposable
    {
        readonly TimeSyncPing __ping__ = new TimeSyncPing(() => Clocks.CurrentTime.Seconds);
        double __time__ = double.NaN;
        double __difference__;

        ClockSyncClient_C(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }

        public static ClockSyncClient_C Create(NodeContext Node_Context) => new ClockSyncClient_C(Node_Context);

        public static ClockSyncClient_C CreateDefault() => new ClockSyncClient_C(NodeContext.Default);

        public Time Time => double.IsNaN(__time__) ? Clocks.CurrentTime.Seconds + __ping__.Offset : __time__;

        public double TimeDifference => __difference__;

        public ClockSyncClient_C Update(string Local_Address_In, int Local_Port_In, string Server_Address_In, int Server_Port_In, bool Enabled_In, out bool Socket_Is_Open_Out, out bool On_Data_Out)
        {
            __ping__.Update(Local_Address_In, Local_Port_In, Server_Address_In, Server_Port_In, Enabled_In);
            var now = Clocks.CurrentTime.Seconds + __ping__.Offset;
            __difference__ = double.IsNaN(__time__) ? 0 : now - __time__;
            __time__ = now;
            Socket_Is_Open_Out = __ping__.IsOpen;
            On_Data_Out = __ping__.TakeOnData();
            return this;
        }

        public void Dispose() => __ping__.Dispose();
    }

    /// <summary>The server side of the player sync: answers the clients' pings with its time while enabled.</summary>
    [VL.Core.Element(Name = "PlayerSyncServer")]
    public class PlayerSyncServer_C : VL.Core.VLObject, ITimeSync_I, IDisposable
    {
        readonly TimeSyncAnswer __answer__ = new TimeSyncAnswer(() => Clocks.CurrentTime.Seconds);

        PlayerSyncServer_C(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }

        public static PlayerSyncServer_C Create(NodeContext Node_Context) => new PlayerSyncServer_C(Node_Context);

        public static PlayerSyncServer_C CreateDefault() => new PlayerSyncServer_C(NodeContext.Default);

        public PlayerSyncServer_C Update(string Server_Address_In, int Port_In, bool Enabled_In, out bool Socket_Is_Open_Out, out bool On_Data_Out)
        {
            __answer__.Update(Server_Address_In, Port_In, Enabled_In);
            Socket_Is_Open_Out = __answer__.IsOpen;
            On_Data_Out = __answer__.TakeOnData();
            return this;
        }

        public void Dispose() => __answer__.Dispose();
    }

    /// <summary>
    /// The client side of the player sync: while enabled it asks the server for its time, measured against the given
    /// frame clock, so that the player time can follow the server's (shifted by Constant Offset).
    /// </summary>
    [VL.Core.Element(Name = "PlayerSyncClient")]
    public class PlayerSyncClient_C : VL.Core.VLObject, ITimeSync_I, IDisposable
    {
        readonly TimeSyncPing __ping__;

        PlayerSyncClient_C(NodeContext Node_Context, IFrameClock clock) : base(Node_Context, NewIdentity())
        {
            var c = clock ?? new ProcessFrameClock();
            __ping__ = new TimeSyncPing(() => c.Time.Seconds);
        }

        public static PlayerSyncClient_C Create(NodeContext Node_Context, IFrameClock Clock_In) => new PlayerSyncClient_C(Node_Context, Clock_In);

        public static PlayerSyncClient_C CreateDefault() => new PlayerSyncClient_C(NodeContext.Default, null);

        public PlayerSyncClient_C Update(string Local_Address_In, int Local_Port_In, string Server_Address_In, int Server_Port_In, double Constant_Offset_In, double Seek_Threshold_In, bool Enabled_In, out bool Socket_Is_Open_Out, out bool On_Data_Out)
        {
            __ping__.Update(Local_Address_In, Local_Port_In, Server_Address_In, Server_Port_In, Enabled_In);
            Socket_Is_Open_Out = __ping__.IsOpen;
            On_Data_Out = __ping__.TakeOnData();
            return this;
        }

        public void Dispose() => __ping__.Dispose();
    }
}
