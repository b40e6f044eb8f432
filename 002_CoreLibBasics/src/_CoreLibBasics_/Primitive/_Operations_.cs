using System;
using System.Collections.Generic;
using System.Linq;
using VL.Lib.Collections;

namespace _CoreLibBasics_.Primitive.Advanced
{
    public static class _Operations_
    {
        /// <summary>The default of T: zero for values, an empty string for strings, a new instance for classes with a public parameterless constructor, null otherwise.</summary>
        public static void CreateDefault_Generic<T>(out T Output_Out)
        {
            var type = typeof(T);
            if (type == typeof(string))
                Output_Out = (T)(object)string.Empty;
            else if (type.IsValueType || type.IsAbstract || type.IsInterface || type.GetConstructor(Type.EmptyTypes) is null)
                Output_Out = default;
            else
                Output_Out = (T)Activator.CreateInstance(type);
        }
    }
}

namespace _CoreLibBasics_.Primitive.Enum
{
    public static class _Operations_
    {
        /// <summary>The names of all entries of the enum type of Input.</summary>
        public static void EnumEntries(object Input_In, out Spread<string> Entries_Out)
            => Entries_Out = Input_In is null ? Spread<string>.Empty : Spread<string>.From(global::System.Enum.GetNames(Input_In.GetType()));

        /// <summary>Parses an entry name (case sensitive). On failure Result keeps its value and Success is false.</summary>
        public static void TryParse<T>(string Input_In, ref T Result_Out, ref bool Success_Out) where T : struct
        {
            Success_Out = global::System.Enum.TryParse<T>(Input_In, false, out var value) && global::System.Enum.IsDefined(typeof(T), value);
            if (Success_Out)
                Result_Out = value;
        }
    }
}

namespace _CoreLibBasics_.Primitive.Boolean
{
    public static class _Operations_
    {
        public static void AND(bool Input_In, bool Input_2_In, out bool Output_Out) => Output_Out = Input_In && Input_2_In;
        public static void OR(bool Input_In, bool Input_2_In, out bool Output_Out) => Output_Out = Input_In || Input_2_In;
        public static void NOT(bool Input_In, out bool Output_Out) => Output_Out = !Input_In;
    }
}

namespace _CoreLibBasics_.Primitive.String
{
    public static class _Operations_
    {
        public static string CreateDefault() => string.Empty;

        /// <summary>Splits into pieces of Count characters (the last one may be shorter).</summary>
        public static void Split_Count(string Input_In, int Count_In, ref Spread<string> Output_Out)
        {
            var text = Input_In ?? string.Empty;
            var count = global::System.Math.Max(Count_In, 1);
            var pieces = new global::System.Collections.Generic.List<string>();
            for (int i = 0; i < text.Length; i += count)
                pieces.Add(text.Substring(i, global::System.Math.Min(count, text.Length - i)));
            Output_Out = Spread<string>.From(pieces);
        }

        /// <summary>Splits at every separator string.</summary>
        public static void Split_String(string Input_In, string Separator_In, StringSplitOptions Options_In, out Spread<string> Output_Out)
            => Output_Out = Spread<string>.From((Input_In ?? string.Empty).Split(new[] { Separator_In ?? string.Empty }, Options_In));

        static Tuple<string, Spread<string>> lastLines;

        /// <summary>Splits at every line break (\r\n, \n or \r); a text without one is one line. With Cache, the text of the last cached call gives back the same spread.</summary>
        public static void SplitToLines(string Input_In, bool Cache_In, ref Spread<string> Output_Out)
        {
            var text = Input_In ?? string.Empty;
            var last = lastLines;
            if (Cache_In && last != null && last.Item1 == text)
            {
                Output_Out = last.Item2;
                return;
            }
            Output_Out = Spread<string>.From(text.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None));
            if (Cache_In)
                lastLines = Tuple.Create(text, Output_Out);
        }
    }
}

namespace _CoreLibBasics_.Primitive.Tuple__3_Items.Advanced
{
    public static class _Operations_
    {
        public static void Tuple_Create<T1, T2, T3>(T1 Item_1_In, T2 Item_2_In, T3 Item_3_In, out Tuple<T1, T2, T3> Output_Out) => Output_Out = Tuple.Create(Item_1_In, Item_2_In, Item_3_In);

        public static void Split<T1, T2, T3>(Tuple<T1, T2, T3> Input_In, out T1 Item_1_Out, out T2 Item_2_Out, out T3 Item_3_Out)
        {
            Item_1_Out = Input_In.Item1;
            Item_2_Out = Input_In.Item2;
            Item_3_Out = Input_In.Item3;
        }

        /// <summary>A tuple of the default values the adaptive struct makes.</summary>
        public static Tuple<T1, T2, T3> CreateDefault<T1, T2, T3, AdM>() where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T1>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
        {
            var a = default(AdM);
            ((_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T1>)a).CreateDefault(out var i1);
            ((_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>)a).CreateDefault(out var i2);
            ((_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>)a).CreateDefault(out var i3);
            return Tuple.Create(i1, i2, i3);
        }
    }
}

namespace _CoreLibBasics_.Primitive.Exception.Advanced
{
    public static class _Operations_
    {
        /// <summary>An exception without message.</summary>
        public static global::System.Exception CreateDefault() => new global::System.Exception();
    }
}
