namespace _CoreLibBasics_.IO.Keyboard.KeyboardDevice.Advanced
{
    public static class _Operations_
    {
        /// <summary>A keyboard that never sends anything.</summary>
        public static VL.Lib.IO.IKeyboard CreateDefault() => VL.Lib.IO.Keyboard.Empty;
    }
}
