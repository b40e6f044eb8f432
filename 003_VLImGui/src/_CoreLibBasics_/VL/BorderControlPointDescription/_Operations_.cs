namespace _CoreLibBasics_.VL.BorderControlPointDescription
{
    public static class _Operations_
    {
        /// <summary>The name and type of a region's border point (the third part, its default value, is the type's default).</summary>
        public static void Split(global::VL.Core.PublicAPI.BorderControlPointDescription Input, out string Name, out global::System.Type Type, out object Default_Value)
        {
            Name = Input?.Name;
            Type = Input?.Type;
            Default_Value = Type != null && Type.IsValueType ? global::System.Activator.CreateInstance(Type) : null;
        }
    }
}
