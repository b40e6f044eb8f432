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
    }
}
