/*
 * Static wrappers that turn a RectangleF into or out of a center and size, a top-left corner and
 * size, or four separate floats, and scale it by a uniform scalar or per-axis factors. Each method
 * returns its result through out parameters and forwards the work to RectangleNodes or the Stride
 * RectangleF constructor. The methods keep no state and can be called in any order.
 */
using System;

using VL.Core;
using VL.Core.CompilerServices;

using VL.Lib.Basics.Resources;


using static VL.Lib.Mathematics.RectangleNodes;
using System.Runtime.CompilerServices;
using VL.Lib.Mathematics;

namespace _CoreLibBasics_._2D.Rectangle.Obsolete
{
    using Stride.Core.Mathematics;
    public static class _Operations_
    {
        /// <summary>
        /// Forwards both vectors by readonly reference to RectangleNodes.FromCenterSize.
        /// Rectangle_Split_Center_Size below performs the reverse conversion.
        /// </summary>
        public static void Rectangle_Join_Center_Size(Vector2 Center_In, Vector2 Size_In, out RectangleF Result_Out)
        {
            Result_Out = RectangleNodes.FromCenterSize(in Center_In, in Size_In);

        }
        public static void Rectangle_Join_TopLeft_Size(Vector2 Top_Left_In, Vector2 Size_In, out RectangleF Result_Out)
        {

            Result_Out = VL.Lib.Mathematics.RectangleNodes.FromPositionSize(in Top_Left_In, in Size_In);

        }


        /// <summary>
        /// The arguments reach the Stride RectangleF constructor in the order x, y, width, height.
        /// So Left_In and Top_In place the corner, and Width_In and Height_In give the extent, for
        /// example (10, 20, 30, 40).
        /// </summary>
        public static void Rectangle_Join_1(global::System.Single Left_In, global::System.Single Top_In, global::System.Single Width_In, global::System.Single Height_In, out RectangleF Output_Out)
        {
            global::System.Single Left_In0 = Left_In;
            global::System.Single Top_In0 = Top_In;
            global::System.Single Width_In0 = Width_In;
            global::System.Single Height_In0 = Height_In;
            RectangleF Output_Out0 = new RectangleF(Left_In0, Top_In0, Width_In0, Height_In0);

            Output_Out = Output_Out0;
        }


        public static void Rectangle_Split_Center_Size(RectangleF Input_In, out Vector2 Center_Out, out Vector2 Size_Out)
        {
            RectangleNodes.RectangleCenterSize(in Input_In, out Center_Out, out Size_Out);


        }

        public static void Rectangle_Split_TopLeft_Size(RectangleF Input_In, out Vector2 Position_Out, out Vector2 Size_Out)
        {
            RectangleNodes.RectanglePositionSize(in Input_In, out Position_Out, out Size_Out);


        }

        public static void Rectangle_Split_1(RectangleF Input_In, out global::System.Single Left_Out, out global::System.Single Top_Out, out global::System.Single Width_Out, out global::System.Single Height_Out)
        {
            // Calls the float overload of RectanglePositionSize, the componentwise counterpart of
            // the Vector2 call in Rectangle_Split_TopLeft_Size.
            VL.Lib.Mathematics.RectangleNodes.RectanglePositionSize(in Input_In, out Left_Out, out Top_Out, out Width_Out, out Height_Out);


        }

        /// <summary>
        /// Scalar_In has a serialized default of 1. The product comes from
        /// RectangleNodes.MultiplyScale, whereas OperatorMulitply_Scale in the Rectangle namespace
        /// calls ScaleUniform instead.
        /// </summary>
        public static void OperatorMulitply_Scale_1(RectangleF Input_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Scalar_In, out RectangleF Output_Out)
        {
            Output_Out = RectangleNodes.MultiplyScale(in Input_In, Scalar_In);


        }

        /// <summary>
        /// Divides directly through RectangleNodes.DivideScale, unlike OperatorDivide_Scale in the
        /// Rectangle namespace, which first forms a reciprocal.
        /// </summary>
        public static void OperatorDivide_Scale_1(RectangleF Input_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Scalar_In, out RectangleF Output_Out)
        {
            Output_Out = RectangleNodes.DivideScale(in Input_In, Scalar_In);


        }
        /// <summary>
        /// Scaling_In holds a separate factor per axis and goes to the Vector2 overload of
        /// RectangleNodes.Scale.
        /// </summary>
        public static void Scale__1(RectangleF Input_In, Vector2 Scaling_In, out RectangleF Output_Out)
        {
            Output_Out = RectangleNodes.Scale(in Input_In, in Scaling_In);

        }
    }
}
