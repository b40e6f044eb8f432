/*
 * Thin wrappers around SkiaSharp's SKPath SVG path-data conversions, exposed as static operations
 * with out parameters. ParseSvgPathData builds a path from a string; ToSvgPathData returns the
 * string and also passes the same path object through.
 */
using System.Collections.Immutable;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using VL.Core;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Paths.Experimental
{
    [VL.Core.Element(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        public static void ParseSvgPathData(string Svg_Path_In,
                                            out global::SkiaSharp.SKPath Result_Out)
        {
            global::SkiaSharp.SKPath result_Out = default;
            // Hands the string directly to SKPath.ParseSvgPathData with no checks of its own, so
            // its result is whatever SkiaSharp returns.
            result_Out = global::SkiaSharp.SKPath.ParseSvgPathData(Svg_Path_In);

            Result_Out = result_Out;
        }

        public static void ToSvgPathData(global::SkiaSharp.SKPath Input_In,
                                         out global::SkiaSharp.SKPath Output_Out,
                                         out string Result_Out)
        {
            string result_Out = default;
            // A null Input_In causes a NullReferenceException here, before either output is
            // assigned.
            result_Out = Input_In.ToSvgPathData();

            // The path passes through as the same reference, not a copy.
            Output_Out = Input_In;
            Result_Out = result_Out;
        }
    }
}
