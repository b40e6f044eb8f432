/*
 * Rectangle nodes that read, build, compare and reshape Stride RectangleF values. Each method
 * returns through out parameters and forwards to RectangleF members or operators, RectangleNodes,
 * MatrixNodes, Vector2Nodes or AspectRatioUtils. Most setters follow the same pattern: split the
 * rectangle into position and size under a caller-chosen anchor, replace one part, then join again
 * under that same anchor. Four public static mutable fields are read on every call by the
 * quad-matrix conversions and the division node, so assigning them changes those results for every
 * caller. Apart from those fields the methods share no state and need no call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VL.Core;
using VL.Core.CompilerServices;

using VL.Lib.Basics.Resources;


using static VL.Lib.Mathematics.RectangleNodes;
using ValueTupleAsVector4 = System.ValueTuple<float, float, float, float>;
using VL.Lib.Mathematics;



namespace _CoreLibBasics_._2D.Rectangle
{
    using Stride.Core.Mathematics;
    using RectangleAnchor = VL.Lib.Mathematics.RectangleAnchor;

    public static class _Operations_
    {
        /// <summary>
        /// Anchor that FromQuadTransformation passes to JoinComponentwise. It starts as Center, the
        /// same as the anchor ToQuadTransformation splits with, so the two conversions read the
        /// matrix's fourth row against the same anchor unless only one of the fields is changed.
        /// </summary>
        public static RectangleAnchor __slot_K4SguOeBqMkL2Pjo7ZKXq3 = RectangleAnchor.Center;
        /// <summary>
        /// Anchor that ToQuadTransformation passes to SplitComponentwise. It is the counterpart of
        /// the anchor field above.
        /// </summary>
        public static RectangleAnchor __slot_EfJ3o4HsycrNvVIatogzlQ = RectangleAnchor.Center;
        /// <summary>
        /// Written into both M33 and M44 of the matrix that ToQuadTransformation builds.
        /// FromQuadTransformation never reads those two entries back.
        /// </summary>
        public static float __slot_UxDvpjS9SKAOg21k0oxq7V = 1.0f;
        /// <summary>
        /// Numerator of the reciprocal in OperatorDivide_Scale. At its starting value of 1,
        /// dividing by a scalar s becomes a uniform scale by 1/s.
        /// </summary>
        public static float __slot_F9iL7dAf8sKLezzLqK0fYi = 1.0f;
        
        /// <summary>
        /// Uses the RectangleF != operator from Stride, the counterpart of the == comparison in
        /// OperatorEquals.
        /// </summary>
        public static void NE(RectangleF Input_In, RectangleF Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In != Input_2_In;

        }
        
        
        public static void OperatorEquals(RectangleF Input_In, RectangleF Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In == Input_2_In;

        }
        
        public static void Bottom(RectangleF Input_In, out global::System.Single Bottom_Out)
        {
            Bottom_Out = Input_In.Bottom;

        }
        
        public static void BottomLeft(RectangleF Input_In, out Vector2 Bottom_Left_Out)
        {
            Bottom_Left_Out = Input_In.BottomLeft;

        }
        
        public static void BottomRight(RectangleF Input_In, out Vector2 Bottom_Right_Out)
        {
            Bottom_Right_Out = Input_In.BottomRight;

        }
        
        public static void Center(RectangleF Input_In, out Vector2 Center_Out)
        {
            Center_Out = Input_In.Center;

        }
        
        /// <summary>
        /// Tagged with the CreateDefault attribute from VL.Core. It returns DefaultRect, which
        /// comes from the statically imported RectangleNodes.
        /// </summary>
        [CreateDefault]
        public static RectangleF CreateDefault()
        {
            return DefaultRect;
        }
        
        public static void Empty(out RectangleF Empty_Out)
        {
            Empty_Out = RectangleF.Empty;

        }
        
        /// <summary>
        /// Rebuilds a rectangle from the kind of matrix ToQuadTransformation produces. All sixteen
        /// entries are split out, but only M41 and M42 (the fourth row) are used as position, and
        /// only M11 and M22 (the diagonal) as width and height. Any rotation or shear terms are
        /// therefore discarded. The position is interpreted through the static anchor field, which
        /// starts as Center.
        /// </summary>
        public static void FromQuadTransformation(Matrix Input_In, out RectangleF Result_Out)
        {
            var anch = __slot_K4SguOeBqMkL2Pjo7ZKXq3;
            MatrixNodes.MatrixSplit(in Input_In, out var m11, out var m12, out var m13, out var m14, out var m21, out var m22, out var m23, out var m24, out var m31, out var m32, out var m33, out var m34, out var m41, out var m42, out var m43, out var m44);
            JoinComponentwise(m41, m42, m11, m22, anch, out var Result_Out0);

            Result_Out = Result_Out0;


        }
        
        /// <summary>
        /// The four corners come out clockwise starting at TopLeft: TopLeft, TopRight, BottomRight,
        /// BottomLeft.
        /// </summary>
        public static void Corners(RectangleF Input_In, out Vector2 Top_Left_Out, out Vector2 Top_Right_Out, out Vector2 Bottom_Right_Out, out Vector2 Bottom_Left_Out)
        {
            Top_Left_Out = Input_In.TopLeft;
            Top_Right_Out = Input_In.TopRight;
            Bottom_Right_Out = Input_In.BottomRight;
            Bottom_Left_Out = Input_In.BottomLeft;

        }
        
        public static void Height(RectangleF Input_In, out global::System.Single Height_Out)
        {
            Height_Out = Input_In.Height;

        }
        
        /// <summary>
        /// Uses the static RectangleF.Intersect with in and out parameters, so neither input is
        /// modified.
        /// </summary>
        public static void Intersection(RectangleF Value_1_In, RectangleF Value_2_In, out RectangleF Output_Out)
        {
            RectangleF.Intersect(in Value_1_In, in Value_2_In, out Output_Out);

        }
        
        public static void IsEmpty(RectangleF Input_In, out bool Is_Empty_Out)
        {
            Is_Empty_Out = Input_In.IsEmpty;

        }
        
        public static void Left(RectangleF Input_In, out global::System.Single Left_Out)
        {
            Left_Out = Input_In.Left;

        }

        
        /// <summary>
        /// Arguments arrive as Left, Right, Top, Bottom, the order FromLRTB takes, not the left,
        /// top, width, height order of the RectangleF constructor. Right and Bottom have a
        /// serialized default of 1; Left and Top declare none.
        /// </summary>
        public static void Rectangle_Join_Edges(global::System.Single Left_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Right_In, global::System.Single Top_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Bottom_In, out RectangleF Result_Out)
        {
            RectangleF Result_Out0 = VL.Lib.Mathematics.RectangleNodes.FromLRTB(Left_In, Right_In, Top_In, Bottom_In);

            
            Result_Out = Result_Out0;
        }

        
        /// <summary>
        /// RectangleNodes.Rectangle yields the edges in Left, Right, Top, Bottom order, mirroring
        /// Rectangle_Join_Edges. The results are passed through locals to the outputs unchanged.
        /// </summary>
        public static void Split_Edges(RectangleF Input_In, out global::System.Single Left_Out, out global::System.Single Right_Out, out global::System.Single Top_Out, out global::System.Single Bottom_Out)

        {
            RectangleNodes.Rectangle(in Input_In, out var Left_Out0, out var Right_Out0, out var Top_Out0, out var Bottom_Out0);

            
            Left_Out = Left_Out0;
            Right_Out = Right_Out0;
            Top_Out = Top_Out0;
            Bottom_Out = Bottom_Out0;
        }

        
        public static void Right(RectangleF Input_In, out global::System.Single Right_Out)
        {
            Right_Out = Input_In.Right;

        }

        
        public static void Size(RectangleF Input_In, out Vector2 Size_Out)
        {
            RectangleNodes.Size(in Input_In, out Size_Out);

        }
        
        public static void Top(RectangleF Input_In, out global::System.Single Top_Out)
        {
            Top_Out = Input_In.Top;

        }
        
        public static void TopLeft(RectangleF Input_In, out Vector2 Top_Left_Out)
        {
            Top_Left_Out = Input_In.TopLeft;

        }
        
        public static void TopRight(RectangleF Input_In, out Vector2 Top_Right_Out)
        {
            Top_Right_Out = Input_In.TopRight;

        }
        
        /// <summary>
        /// Encodes the rectangle as a 4x4 matrix, with width and height on the diagonal and the
        /// anchored position in the translation row. For example, if SplitComponentwise yields
        /// position (2, 3) and size (4, 5), the result has M11 = 4, M22 = 5, M33 = M44 = the
        /// edge-distance field (1 by default), and M41 = 2, M42 = 3. Every other entry is 0.
        /// </summary>
        public static void ToQuadTransformation(RectangleF Input_In, out Matrix Output_Out)
        {
            var anch = __slot_EfJ3o4HsycrNvVIatogzlQ;
            var edgedist = __slot_UxDvpjS9SKAOg21k0oxq7V;
            SplitComponentwise(in Input_In, anch, out var left, out var top, out var width, out var height);

            float zero = 0;


            // The Stride Matrix constructor takes its sixteen values row by row, M11 through M44.
            // That puts left and top in the fourth row, where FromQuadTransformation reads them
            // back.
            Matrix Output_Out0 = (new Matrix(width, zero, zero, zero, zero, height, zero, zero, zero, zero, edgedist, zero, left, top, zero, edgedist));


            Output_Out = Output_Out0;


        }
        
        public static void Translate(RectangleF Input_In, Vector2 Translation_In, out RectangleF Output_Out)
        {
            Output_Out = RectangleNodes.Translate(in Input_In, in Translation_In);

        }
        
        public static void Union(RectangleF Value_1_In, RectangleF Value_2_In, out RectangleF Output_Out)
        {
            RectangleF.Union(in Value_1_In, in Value_2_In, out Output_Out);

        }

        
        public static void Width(RectangleF Input_In, out global::System.Single Width_Out)
        {
            Width_Out = Input_In.Width;

        }


        
        /// <summary>
        /// Size_In has a serialized default of (1, 1). Anchor_In decides which point of the
        /// rectangle Position_In refers to when RectangleNodes.Join builds it.
        /// </summary>
        public static void Rectangle_Join(Vector2 Position_In, [SerializedDefaultValueAttribute("1, 1", false)]Vector2 Size_In, RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            
            RectangleNodes.Join(in Position_In, in Size_In, Anchor_In, out Output_Out);


        }

        
        public static void Rectangle_Join_Componentwise(global::System.Single Position_X_In, global::System.Single Position_Y_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Width_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Height_In, RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            RectangleNodes.JoinComponentwise(Position_X_In, Position_Y_In, Width_In, Height_In, Anchor_In, out Output_Out);


        }

        
        public static void Split(RectangleF Input_In, RectangleAnchor Anchor_In, out Vector2 Position_Out, out Vector2 Size_Out)
        {
            RectangleNodes.Split(in Input_In, Anchor_In, out Position_Out, out Size_Out);

        }

        
        /// <summary>
        /// The componentwise form of Split. It uses the same anchor rule, but returns X, Y, width
        /// and height as separate floats.
        /// </summary>
        public static void Split_Componentwise(RectangleF Input_In, RectangleAnchor Anchor_In, out global::System.Single Position_X_Out, out global::System.Single Position_Y_Out, out global::System.Single Width_Out, out global::System.Single Height_Out)
        {
            SplitComponentwise(in Input_In, Anchor_In, out Position_X_Out, out Position_Y_Out, out Width_Out, out Height_Out);


        }

        
        /// <summary>
        /// Point_B_In has a serialized default of (1, 1). RectangleNodes.JoinPoints builds the
        /// output from the two points.
        /// </summary>
        public static void Rectangle_Join_Points(Vector2 Point_A_In, [SerializedDefaultValueAttribute("1, 1", false)]Vector2 Point_B_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.JoinPoints(in Point_A_In, in Point_B_In, out Output_Out);

        }

        
        public static void TopCenter(RectangleF Input_In, out Vector2 Top_Center_Out)
        {
            RectangleNodes.TopCenter(in Input_In, out Top_Center_Out);

        }
        
        public static void BottomCenter(RectangleF Input_In, out Vector2 Top_Center_Out)
        {
            RectangleNodes.BottomCenter(in Input_In,  out Top_Center_Out);

        }
        
        public static void MiddleLeft(RectangleF Input_In, out Vector2 Top_Center_Out)
        {
            RectangleNodes.MiddleLeft(in Input_In, out Top_Center_Out);
        }
        
        public static void MiddleRight(RectangleF Input_In, out Vector2 Top_Center_Out)
        {
            RectangleNodes.MiddleRight(in Input_In, out Top_Center_Out);

        }

        
        /// <summary>
        /// Each of the four factors has a serialized default of 1. All four go unchanged to the
        /// four-factor overload of RectangleNodes.Scale.
        /// </summary>
        public static void Scale(RectangleF Input_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Left_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Right_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Up_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Down_In, out RectangleF Output_Out)
        {
            RectangleNodes.Scale(in Input_In, Left_In, Right_In, Up_In, Down_In, out Output_Out);


        }

        
        public static void Scale_Centered(RectangleF Input_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Horizonal_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Vertical_In, out RectangleF Output_Out)
        {
            RectangleNodes.ScaleCentered(in Input_In, Horizonal_In, Vertical_In, out Output_Out);


        }

        
        public static void Scale_Uniform(RectangleF Input_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Scalar_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.ScaleUniform(in Input_In, Scalar_In, out Output_Out);


        }

       
        /// <summary>
        /// Unlike the Scale nodes, the four offsets declare no serialized default.
        /// </summary>
        public static void Inflate(RectangleF Input_In, global::System.Single Left_In, global::System.Single Right_In, global::System.Single Up_In, global::System.Single Down_In, out RectangleF Output_Out)
        {
            RectangleNodes.Inflate(in Input_In, Left_In, Right_In, Up_In, Down_In, out Output_Out);
        }
        
        public static void Inflate_Centered(RectangleF Input_In, global::System.Single Horizonal_In, global::System.Single Vertical_In, out RectangleF Output_Out)
        {
            RectangleNodes.InflateCentered(in Input_In, Horizonal_In, Vertical_In, out Output_Out);
        }

        public static void Inflate_Uniform(RectangleF Input_In, global::System.Single Offset_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.InflateUniform(in Input_In, Offset_In, out Output_Out);

        }

        
        /// <summary>
        /// Produces the same result as Scale_Uniform, because both call RectangleNodes.ScaleUniform
        /// with the scalar unchanged.
        /// </summary>
        public static void OperatorMulitply_Scale(RectangleF Input_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Scalar_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.ScaleUniform(in Input_In, Scalar_In, out Output_Out);


        }

        
        public static void OperatorDivide_Scale(RectangleF Input_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Scalar_In, out RectangleF Output_Out)
        {
            // With the numerator field at 1, a scalar of 4 gives 0.25. Because this is float
            // division, a zero scalar gives an infinite factor rather than throwing, and that
            // infinity is then passed to ScaleUniform.
            var divResult = __slot_F9iL7dAf8sKLezzLqK0fYi / Scalar_In;
            VL.Lib.Mathematics.RectangleNodes.ScaleUniform(in Input_In, divResult, out Output_Out);

        }

       
        /// <summary>
        /// The size passes through unchanged. The position split out under Source_Anchor_In becomes
        /// the position joined under Destination_Anchor_In. When the two anchors are equal, this is
        /// a split followed by a join with the same anchor.
        /// </summary>
        public static void SetAnchor(RectangleF Input_In, RectangleAnchor Source_Anchor_In, RectangleAnchor Destination_Anchor_In, out RectangleF Output_Out)
        {
            RectangleNodes.Split(in Input_In, Source_Anchor_In, out var pos, out var size);
            RectangleNodes.Join(in pos, in size, Destination_Anchor_In, out Output_Out);
        }

        
        /// <summary>
        /// SetHeight, SetPositionY, SetWidth and SetPositionX share this pattern. They split under
        /// Anchor_In, swap one of X, Y, W or H for the input value, and join again under the same
        /// anchor, so the three kept components are measured against that anchor. The old height H
        /// is discarded here.
        /// </summary>
        public static void SetHeight(RectangleF Input_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Height_In, RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            SplitComponentwise(in Input_In, Anchor_In, out var X, out var Y, out var W, out var H);
            JoinComponentwise(X, Y, W, Height_In, Anchor_In, out Output_Out);

        }
        
        public static void SetPositionY(RectangleF Input_In, global::System.Single Position_Y_In, RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            SplitComponentwise(in Input_In, Anchor_In, out var X, out var Y, out var W, out var H);
            JoinComponentwise(X, Position_Y_In, W, H, Anchor_In, out Output_Out);

        }

        public static void SetWidth(RectangleF Input_In, [SerializedDefaultValueAttribute("1", false)]global::System.Single Width_In, RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            SplitComponentwise(in Input_In, Anchor_In, out var X, out var Y, out var W, out var H);
            JoinComponentwise(X, Y, Width_In, H, Anchor_In, out Output_Out);

        }

        /// <summary>
        /// Only X is replaced. Y, W and H are split and rejoined under Anchor_In, as in SetHeight.
        /// </summary>
        public static void SetPositionX(RectangleF Input_In, global::System.Single Position_X_In, RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            SplitComponentwise(in Input_In, Anchor_In, out var X, out var Y, out var W, out var H);
            JoinComponentwise(Position_X_In, Y, W, H, Anchor_In, out Output_Out);

        }


        
        /// <summary>
        /// The anchor comes from the RectangleAnchor node's CreateDefault rather than from a
        /// parameter. The offset is added to the position split under that anchor, and the result
        /// is rejoined under the same anchor. For example, x = 10 and y = 20 shifted by (3, -5)
        /// become 13 and 15, while width and height are unchanged.
        /// </summary>
        public static void Offset(RectangleF Input_In, Vector2 Offset_In, out RectangleF Output_Out)
        {
            var anchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            SplitComponentwise(in Input_In, anchor, out var x, out var y, out var width, out var height);
            Vector2Nodes.Vector(in Offset_In, out var xOffset, out var yOffset);
            x += xOffset;
            y += yOffset;
            JoinComponentwise(x, y, width, height, anchor, out Output_Out);
        }
        
        
        /// <summary>
        /// Reference_Size_In defaults to (1, 1), the mode to FitIn and the anchor to Center. The
        /// correction itself is done by AspectRatioUtils.FixAspectRatio.
        /// </summary>
        public static void FixAspectRatio(RectangleF Input_In, [SerializedDefaultValueAttribute("1, 1", false)]Vector2 Reference_Size_In, [SerializedDefaultValueAttribute("FitIn", false)]SizeMode Aspect_Ratio_Correction_Mode_In, [SerializedDefaultValueAttribute("Center", false)]RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            AspectRatioUtils.FixAspectRatio(in Input_In, in Reference_Size_In, Aspect_Ratio_Correction_Mode_In, Anchor_In, out Output_Out);


        }

        /// <summary>
        /// Only the size is read from the input. The old position plays no part, and Position_In is
        /// joined with that size under Anchor_In.
        /// </summary>
        public static void SetPosition(RectangleF Input_In, Vector2 Position_In, RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            RectangleNodes.Size(in Input_In, out var size);
            RectangleNodes.Join(in Position_In, in size, Anchor_In, out Output_Out);
        }

        
        /// <summary>
        /// The split size is discarded. The position measured under Anchor_In is joined with
        /// Size_In under the same anchor.
        /// </summary>
        public static void SetSize(RectangleF Input_In, [SerializedDefaultValueAttribute("1, 1", false)]Vector2 Size_In, RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            RectangleNodes.Split(in Input_In, Anchor_In, out var pos, out var size);
            RectangleNodes.Join(in pos, in Size_In, Anchor_In, out Output_Out);
        }

        /// <summary>
        /// The result is nullable. The Union overload is picked by the element type, Vector2 here
        /// and RectangleF? in the next method.
        /// </summary>
        public static void Union_Points(IEnumerable<Vector2> Input_In, out RectangleF? Result_Out)
        {
            var union = RectangleNodes.Union(Input_In);
            Result_Out = union;

        }
        public static void Union_Optional_Rectangles(IEnumerable<RectangleF?> Input_In, out RectangleF? Result_Out)
        {
            var union = RectangleNodes.Union(Input_In);
            Result_Out = union;
        }
    }
}
