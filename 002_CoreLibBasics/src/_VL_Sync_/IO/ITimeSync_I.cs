namespace _VL_Sync_.IO
{
    /// <summary>
    /// One side of a player sync: the server publishes its player's time, a client compares its
    /// player's time with the server's and tells when to seek.
    /// </summary>
    [VL.Core.ElementAttribute(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", Name = "ITimeSync_I")]
    public interface ITimeSync_I : VL.Core.IVLObject
    {
        /// <summary>
        /// Player_Time_In is the time of the local player. Time_Out is the time the player should
        /// have, and Seek_Out tells whether it must jump there.
        /// </summary>
        ITimeSync_I Sync(double Player_Time_In, out double Time_Out, out bool Seek_Out);

        /// <summary>
        /// Hands over the player's control values. The server passes them through and publishes
        /// them to its clients. A client gives the values it last received from the server, with
        /// no seek, as a seek on the server reaches it as a jump of the server's time; before
        /// the first answer it passes its own inputs through.
        /// </summary>
        ITimeSync_I SyncControls(float Loop_Start_Time_In, float Loop_End_Time_In, bool Loop_In, float Seek_Time_In, bool Seek_In, float Rate_In, bool Play_In,
            ref float Loop_Start_Time_Out, ref float Loop_End_Time_Out, ref bool Loop_Out, ref float Seek_Time_Out, ref bool Seek_Out, ref float Rate_Out, ref bool Play_Out);

        /// <summary>
        /// Syncs the player time last given to SetTimes. Position is the time the player should
        /// have had then, Same tells that it must jump there (as Seek_Out of Sync) and Target is
        /// the difference to add to the player's time when it need not jump.
        /// </summary>
        ITimeSync_I UpdateSync(ref float Position_Out, ref bool Same_Out, ref double Target_Out);

        /// <summary>
        /// Tells the sync the player's position and duration, on the player's clock. Positions
        /// run in [0, Duration).
        /// </summary>
        ITimeSync_I SetTimes(double Position_In, float Duration_In);

        /// <summary>
        /// The clock that times the sync from now on.
        /// </summary>
        ITimeSync_I SetClock(VL.Lib.Animation.IFrameClock New_Clock_In);
    }
}
