/*
 * Converts values between Stride math types (matrices, rectangles, colors, vectors) and their
 * SkiaSharp counterparts. Each method is a stateless static call that returns its result through
 * an out parameter. Most methods pass the input by ref to a VL.Skia.Conversions helper. The two
 * matrix methods do the work themselves: one reduces a 4x4 Matrix to Skia's 3x3, and the other
 * widens an SKMatrix back to 4x4 with the z axis left as identity.
 */
using System;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Lib.Animation;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;
using VL.Lib.Reactive;
using Stride.Core.Mathematics;
using SkiaSharp;

namespace _VL_Skia_._2D
{
    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Converts a Matrix into a SkMatrix
        /// </summary>
        public static void ToSKMatrix_Matrix(Stride.Core.Mathematics.Matrix Matrix_In, out SkiaSharp.SKMatrix SKMatrix_Out)
        {
        	Stride.Core.Mathematics.Vector4 col0, col1, col2, col3;
        
            // In a row-major Stride matrix, col0 is (M11, M21, M31, M41), so the translation row
            // M41/M42 lands in the w parts of col0 and col1.
            VL.Lib.Mathematics.MatrixNodes.GetColumns(ref Matrix_In, out col0, out col1, out col2, out col3);
            
            // Only columns 0, 1 and 3 are read, and only their x, y and w parts. Column 2 and
            // every z component have no slot in Skia's 3x3 matrix, so they are dropped.
            System.Single x1,y1,z1,w1;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref col0, out x1, out y1, out z1, out w1);
            System.Single x2,y2,z2,w2;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref col1, out x2, out y2, out z2, out w2);
            System.Single x3,y3,z3,w3;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref col3, out x3, out y3, out z3, out w3);
            
            // This reads the same layout that ToMatrix_SKMatrix writes, where col0 holds ScaleX,
            // SkewX and TransX in x, y and w.
            SKMatrix_Out = VL.Skia.SKMatrixHelpers.MakeSKMatrix(x1, y1, w1, x2, y2, w2, x3, y3, w3);
        }

        /// <summary>
        /// Convert input to skia structure
        /// </summary>
        public static void ToSKRect_Rectangle(Stride.Core.Mathematics.RectangleF Input_In, out SkiaSharp.SKRect Output_Out)
        {
        	Output_Out = VL.Skia.Conversions.ToSKRect(ref Input_In);
        }
        
        /// <summary>
        /// Convert input to VL structure
        /// </summary>
        public static void ToRectangle_SKRect(SkiaSharp.SKRect Input_In, out Stride.Core.Mathematics.RectangleF Output_Out)
        {
        	Output_Out = VL.Skia.Conversions.ToRectangleF(ref Input_In);
        }
        
        /// <summary>
        /// Convert input to skia structure
        /// </summary>
        public static void ToSKColor_Color(Stride.Core.Mathematics.Color4 Input_In, out SkiaSharp.SKColor Output_Out)
        {
        	Output_Out = VL.Skia.Conversions.ToSKColor(ref Input_In);
        }
        
        /// <summary>
        /// Convert input to skia structure
        /// </summary>
        public static void ToSKPoint_Vector2(Stride.Core.Mathematics.Vector2 Input_In, out SkiaSharp.SKPoint Output_Out)
        {
        	Output_Out = VL.Skia.Conversions.AsSKPoint(ref Input_In);
        }
        
        /// <summary>
        /// Convert input to VL structure
        /// </summary>
        public static void ToVector2_SKPoint(SkiaSharp.SKPoint Input_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
        	Output_Out = VL.Skia.Conversions.AsVector2(ref Input_In);
        }

        /// <summary>
        /// Follows the same by-ref helper pattern as the other converters, reading the Vector2 as a
        /// size.
        /// </summary>
        public static void ToSKSize_Vector2(Stride.Core.Mathematics.Vector2 Input_In, out SkiaSharp.SKSize Output_Out)
        {
        	Output_Out = VL.Skia.Conversions.AsSKSize(ref Input_In);
        }
        
        /// <summary>
        /// Convert input to skia structure
        /// </summary>
        public static void ToSKPoint_Vector3(Stride.Core.Mathematics.Vector3 Input_In, out SkiaSharp.SKPoint3 Output_Out)
        {
        	Output_Out = VL.Skia.Conversions.AsSKPoint3(ref Input_In);
        }
        
        /// <summary>
        /// Convert input to VL structure
        /// </summary>
        public static void ToColor_SKColor(SkiaSharp.SKColor Input_In, out Stride.Core.Mathematics.Color4 Output_Out)
        {
        	Output_Out = VL.Skia.Conversions.ToColor(ref Input_In);
        }

        /// <summary>
        /// Converts a SkMatrix into a Matrix
        /// </summary>
        public static void ToMatrix_SKMatrix(SkiaSharp.SKMatrix SKMatrix_In, out Stride.Core.Mathematics.Matrix Matrix_Out)
        {
            // Rows are filled in Stride's row-major order, so row 4 carries the translation. For
            // example, an SKMatrix translating by (5, 7) with Persp2 = 1 gives M41 = 5, M42 = 7
            // and M44 = 1. The third row and column are zero except M33 = 1, so z passes through
            // unchanged and an identity SKMatrix yields the identity Matrix.
            Stride.Core.Mathematics.Matrix matrix = new Stride.Core.Mathematics.Matrix(SKMatrix_In.ScaleX, SKMatrix_In.SkewY,   0, SKMatrix_In.Persp0, 
                                                                                       SKMatrix_In.SkewX,  SKMatrix_In.ScaleY,   0, SKMatrix_In.Persp1, 
                                                                                       0,                  0,   VL.Lib.Primitive.Float32Extensions.One, 0, 
                                                                                       SKMatrix_In.TransX, SKMatrix_In.TransY,   0, SKMatrix_In.Persp2);
            Matrix_Out = matrix;
        }
    }
}
