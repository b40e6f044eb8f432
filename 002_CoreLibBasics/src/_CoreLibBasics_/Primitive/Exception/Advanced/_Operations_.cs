namespace _CoreLibBasics_.Primitive.Exception.Advanced
{
    public static class _Operations_
    {
        /// <summary>The exception a node holds while no error happened: one without a message of its own.</summary>
        public static global::System.Exception CreateDefault() => new global::System.Exception();
    }
}
