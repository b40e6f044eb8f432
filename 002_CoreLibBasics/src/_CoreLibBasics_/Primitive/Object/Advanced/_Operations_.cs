using System;
using System.Collections.Generic;
using System.Linq;
using VL.Lib.Collections;

namespace _CoreLibBasics_.Primitive.Object.Advanced
{
    public static class _Operations_
    {
        public static object CreateDefault() => new object();

        /// <summary>Casts the object to T (the default of T when it is not a T).</summary>
        public static void AsObject<T>(object Input, out T Output)
        {
            Output = Input is T t ? t : default(T);
        }

        /// <summary>Input as T when it is one (Success true); the default value otherwise.</summary>
        public static void CastAs<T>(object Input_In, T Default_In, out T Output_Out, out bool Success_Out)
        {
            if (Input_In is T t)
            {
                Output_Out = t;
                Success_Out = true;
            }
            else
            {
                Output_Out = Default_In;
                Success_Out = false;
            }
        }

        /// <summary>Casts and throws when Input is no T (unboxes or converts numbers).</summary>
        public static void HardCast<T>(object Input_In, out T Output_Out)
            => Output_Out = Input_In is T t || Input_In is null ? (T)Input_In : (T)Convert.ChangeType(Input_In, typeof(T));
    }
}
