namespace _CoreLibBasics_.Primitive.Object.Advanced
{
    public static class _Operations_
    {
        /// <summary>Casts the object to T (the default of T when it is not a T).</summary>
        public static void AsObject<T>(object Input, out T Output)
        {
            Output = Input is T t ? t : default(T);
        }
    }
}
