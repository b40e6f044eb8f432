namespace _CoreLibBasics_.Primitive.Object
{
    public static class _Operations_
    {
        /// <summary>The null value (the default) of T.</summary>
        public static void NULL<T>(out T Output)
        {
            Output = default(T);
        }

        /// <summary>Casts the object to T (the default of T when it is not a T).</summary>
        public static void AsObject<T>(object Input, out T Output)
        {
            Output = Input is T t ? t : default(T);
        }

        /// <summary>Whether the object is assigned (not null).</summary>
        public static void IsAssigned(object Input, out bool Assigned, out bool Not_Assigned)
        {
            Assigned = Input != null;
            Not_Assigned = !Assigned;
        }
    }
}
