/*
 * Converts rectangles between System.Drawing's integer Rectangle and Stride's float RectangleF by
 * splitting one into X, Y, width and height and joining those into the other. Both directions pass
 * the default RectangleAnchor to RectangleNodes, so Join and Split read the four components the
 * same way.
 */
using Stride.Core;
using Stride.Core.Mathematics;
using System;
using System.Collections.Immutable;
using System.Linq;
using VL.Core;
using VL.Core.Import;
using System.Windows.Forms;
using _CoreLibBasics_._2D;
using VL.Lib.Mathematics;
using VL.Lib.Primitive;

namespace _VL_WinFormsUtils_.VL.WinFormsUtils
{
    [Element(TracingId = 7463u, DocumentId = "RvP7sk1m7JJPdhXFZBJ9QH", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Convert a rectangle
        /// </summary>
        public static void ConvertRectangle_From_System_Drawing(System.Drawing.Rectangle Input_In, out Stride.Core.Mathematics.RectangleF Output_Out)
        {
            var Width_b4RnC6 = Input_In.Width;
            var Height_5v4op5 = Input_In.Height;
            // The int-to-float cast can lose precision above 2^24; for example, 16777217 becomes
            // 16777216f.
            var op_Implicit_793XCI = (System.Single)(Width_b4RnC6);
            var X_VpBIxr = Input_In.X;
            var Y_QHPQ9y = Input_In.Y;
            var op_Implicit_gqiofj = (System.Single)(Height_5v4op5);
            var CreateDefault_RectangleAnchor_cGgJGI = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            
            RectangleNodes.JoinComponentwise(X_VpBIxr,Y_QHPQ9y,op_Implicit_793XCI,op_Implicit_gqiofj,CreateDefault_RectangleAnchor_cGgJGI,out Stride.Core.Mathematics.RectangleF JoinComponentwise_R51LxR);
            var _Output_Out = JoinComponentwise_R51LxR;
            Output_Out = _Output_Out;
            
        }

        /// <summary>
        /// Convert a rectangle
        /// </summary>
        public static void ConvertRectangle_To_System_Drawing(Stride.Core.Mathematics.RectangleF Input_In, out System.Drawing.Rectangle Output_Out)
        {
            var CreateDefault_RectangleAnchor_i88Kcq = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            
            RectangleNodes.SplitComponentwise(ref Input_In,CreateDefault_RectangleAnchor_i88Kcq,out System.Single X_M4KOFj,out System.Single Y_jHmfht,out System.Single Width_wUsgXK,out System.Single Height_aeukcI);
            // IntegerConversions.ToInt32 turns each float into an int, so a fractional RectangleF
            // such as one with width 10.5 cannot come back unchanged, while whole values like 10f
            // come back as 10.
            var op_Explicit_haWSPj = global::VL.Lib.Primitive.IntegerConversions.ToInt32(X_M4KOFj);
            var op_Explicit_DzTpvg = global::VL.Lib.Primitive.IntegerConversions.ToInt32(Y_jHmfht);
            var op_Explicit_WeY1iD = global::VL.Lib.Primitive.IntegerConversions.ToInt32(Width_wUsgXK);
            var op_Explicit_IG4HlH = global::VL.Lib.Primitive.IntegerConversions.ToInt32(Height_aeukcI);
            // The constructor takes X, Y, width and height in the same order SplitComponentwise
            // produced them.
            var New_System_Drawing_Rectangle_IxTHs5 = new System.Drawing.Rectangle(op_Explicit_haWSPj,op_Explicit_DzTpvg,op_Explicit_WeY1iD,op_Explicit_IG4HlH);
            var _Output_Out = New_System_Drawing_Rectangle_IxTHs5;
            Output_Out = _Output_Out;
            
        }
    }
}
