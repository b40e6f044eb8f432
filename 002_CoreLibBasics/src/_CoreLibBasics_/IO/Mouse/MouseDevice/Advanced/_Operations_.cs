namespace _CoreLibBasics_.IO.Mouse.MouseDevice.Advanced
{
    public static class _Operations_
    {
        /// <summary>A mouse that never sends anything.</summary>
        public static VL.Lib.IO.IMouse CreateDefault() => VL.Lib.IO.Mouse.Empty;
    }
}
