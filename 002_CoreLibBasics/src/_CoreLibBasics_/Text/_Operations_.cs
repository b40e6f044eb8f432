namespace _CoreLibBasics_.Text.FontList
{
    public static class _Operations_
    {
        /// <summary>The family name; Success is false when there is none.</summary>
        public static void TryGetValue(VL.Lib.Text.FontList Input_In, ref string Value_Out, ref bool Success_Out)
        {
            Success_Out = !string.IsNullOrEmpty(Input_In?.Value);
            Value_Out = Success_Out ? Input_In.Value : string.Empty;
        }
    }
}
