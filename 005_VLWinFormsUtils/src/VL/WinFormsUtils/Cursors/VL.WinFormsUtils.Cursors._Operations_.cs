/*
 * Hands out the standard Windows Forms cursors, one static method per cursor. Each method reads
 * the matching property of System.Windows.Forms.Cursors and passes it back through an out
 * parameter. The methods share no state and take no input, so they can be called in any order and
 * any number of times. The Cursors class keeps one shared instance of each cursor, so a caller
 * gets that shared object rather than a new one it owns.
 */
using Stride.Core;
using Stride.Core.Mathematics;
using System.Collections.Immutable;
using VL.Core;
using VL.Core.Import;
using System.Windows.Forms;
using VL.Lib.Primitive;

namespace _VL_WinFormsUtils_.VL.WinFormsUtils.Cursors
{
    /// <summary>
    /// Static holder for the cursor operations with no fields; the Element attribute from VL.Core
    /// tags it with its tracing and document identifiers.
    /// </summary>
    [Element(TracingId = 7463u, DocumentId = "RvP7sk1m7JJPdhXFZBJ9QH", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Every method here has the same shape: it reads a Cursors property into a local, copies
        /// that to a second local, then assigns the out parameter. The extra locals change nothing,
        /// so the out value is exactly the property value.
        /// </summary>
        public static void AppStarting(out System.Windows.Forms.Cursor App_Starting_Out)
        {
            var AppStarting_bc0D1M = System.Windows.Forms.Cursors.AppStarting;
            var _App_Starting_Out = AppStarting_bc0D1M;
            App_Starting_Out = _App_Starting_Out;
        }

        /// <summary>
        /// Arrow and Default are separate properties of Cursors, so each method forwards its own
        /// property and neither is derived from the other.
        /// </summary>
        public static void Arrow(out System.Windows.Forms.Cursor Arrow_Out)
        {
            var Arrow_YOWQsT = System.Windows.Forms.Cursors.Arrow;
            var _Arrow_Out = Arrow_YOWQsT;
            Arrow_Out = _Arrow_Out;
        }

        public static void Cross(out System.Windows.Forms.Cursor Cross_Out)
        {
            var Cross_xPIAQJ = System.Windows.Forms.Cursors.Cross;
            var _Cross_Out = Cross_xPIAQJ;
            Cross_Out = _Cross_Out;
        }

        /// <summary>
        /// Returns whatever Cursors.Default yields, with no check against any control or thread.
        /// </summary>
        public static void Default(out System.Windows.Forms.Cursor Default_Out)
        {
            var Default_YuuGIi = System.Windows.Forms.Cursors.Default;
            var _Default_Out = Default_YuuGIi;
            Default_Out = _Default_Out;
        }

        public static void Hand(out System.Windows.Forms.Cursor Hand_Out)
        {
            var Hand_Wxv2mz = System.Windows.Forms.Cursors.Hand;
            var _Hand_Out = Hand_Wxv2mz;
            Hand_Out = _Hand_Out;
        }

        /// <summary>
        /// Any exception raised while Cursors.Help is read reaches the caller unchanged, since
        /// there is no try block here.
        /// </summary>
        public static void Help(out System.Windows.Forms.Cursor Help_Out)
        {
            var Help_lbXc1Y = System.Windows.Forms.Cursors.Help;
            var _Help_Out = Help_lbXc1Y;
            Help_Out = _Help_Out;
        }

        public static void HSplit(out System.Windows.Forms.Cursor HSplit_Out)
        {
            var HSplit_ZSdJ2R = System.Windows.Forms.Cursors.HSplit;
            var _HSplit_Out = HSplit_ZSdJ2R;
            HSplit_Out = _HSplit_Out;
        }

        public static void IBeam(out System.Windows.Forms.Cursor IBeam_Out)
        {
            var IBeam_gKFlm3 = System.Windows.Forms.Cursors.IBeam;
            var _IBeam_Out = IBeam_gKFlm3;
            IBeam_Out = _IBeam_Out;
        }

        public static void No(out System.Windows.Forms.Cursor No_Out)
        {
            var No_ONRgNA = System.Windows.Forms.Cursors.No;
            var _No_Out = No_ONRgNA;
            No_Out = _No_Out;
        }

        /// <summary>
        /// The out parameter names put underscores between words (No_Move_2D_Out for NoMove2D),
        /// while HSplit keeps its name whole. Callers using named arguments bind to these names, so
        /// renaming one changes how those calls compile.
        /// </summary>
        public static void NoMove2D(out System.Windows.Forms.Cursor No_Move_2D_Out)
        {
            var NoMove2D_XXprKU = System.Windows.Forms.Cursors.NoMove2D;
            var _No_Move_2D_Out = NoMove2D_XXprKU;
            No_Move_2D_Out = _No_Move_2D_Out;
        }

        public static void NoMoveHoriz(out System.Windows.Forms.Cursor No_Move_Horiz_Out)
        {
            var NoMoveHoriz_AYQXFn = System.Windows.Forms.Cursors.NoMoveHoriz;
            var _No_Move_Horiz_Out = NoMoveHoriz_AYQXFn;
            No_Move_Horiz_Out = _No_Move_Horiz_Out;
        }

        public static void NoMoveVert(out System.Windows.Forms.Cursor No_Move_Vert_Out)
        {
            var NoMoveVert_KnjmwL = System.Windows.Forms.Cursors.NoMoveVert;
            var _No_Move_Vert_Out = NoMoveVert_KnjmwL;
            No_Move_Vert_Out = _No_Move_Vert_Out;
        }

        /// <summary>
        /// The eight Pan methods cover East, NE, North, NW, SE, South, SW and West, and each
        /// forwards the Cursors property of the same name.
        /// </summary>
        public static void PanEast(out System.Windows.Forms.Cursor Pan_East_Out)
        {
            var PanEast_6cTR8P = System.Windows.Forms.Cursors.PanEast;
            var _Pan_East_Out = PanEast_6cTR8P;
            Pan_East_Out = _Pan_East_Out;
        }

        public static void PanNE(out System.Windows.Forms.Cursor Pan_NE_Out)
        {
            var PanNE_POXPPK = System.Windows.Forms.Cursors.PanNE;
            var _Pan_NE_Out = PanNE_POXPPK;
            Pan_NE_Out = _Pan_NE_Out;
        }

        public static void PanNorth(out System.Windows.Forms.Cursor Pan_North_Out)
        {
            var PanNorth_Dp3ZLx = System.Windows.Forms.Cursors.PanNorth;
            var _Pan_North_Out = PanNorth_Dp3ZLx;
            Pan_North_Out = _Pan_North_Out;
        }

        public static void PanNW(out System.Windows.Forms.Cursor Pan_NW_Out)
        {
            var PanNW_L9FAnH = System.Windows.Forms.Cursors.PanNW;
            var _Pan_NW_Out = PanNW_L9FAnH;
            Pan_NW_Out = _Pan_NW_Out;
        }

        public static void PanSE(out System.Windows.Forms.Cursor Pan_SE_Out)
        {
            var PanSE_NQTV4s = System.Windows.Forms.Cursors.PanSE;
            var _Pan_SE_Out = PanSE_NQTV4s;
            Pan_SE_Out = _Pan_SE_Out;
        }

        public static void PanSouth(out System.Windows.Forms.Cursor Pan_South_Out)
        {
            var PanSouth_winYQf = System.Windows.Forms.Cursors.PanSouth;
            var _Pan_South_Out = PanSouth_winYQf;
            Pan_South_Out = _Pan_South_Out;
        }

        public static void PanSW(out System.Windows.Forms.Cursor Pan_SW_Out)
        {
            var PanSW_kLMocs = System.Windows.Forms.Cursors.PanSW;
            var _Pan_SW_Out = PanSW_kLMocs;
            Pan_SW_Out = _Pan_SW_Out;
        }

        public static void PanWest(out System.Windows.Forms.Cursor Pan_West_Out)
        {
            var PanWest_PcGQfT = System.Windows.Forms.Cursors.PanWest;
            var _Pan_West_Out = PanWest_PcGQfT;
            Pan_West_Out = _Pan_West_Out;
        }

        /// <summary>
        /// The five Size methods (SizeAll, SizeNESW, SizeNS, SizeNWSE and SizeWE) follow the same
        /// name-for-name rule.
        /// </summary>
        public static void SizeAll(out System.Windows.Forms.Cursor Size_All_Out)
        {
            var SizeAll_Biwas4 = System.Windows.Forms.Cursors.SizeAll;
            var _Size_All_Out = SizeAll_Biwas4;
            Size_All_Out = _Size_All_Out;
        }

        public static void SizeNESW(out System.Windows.Forms.Cursor Size_NESW_Out)
        {
            var SizeNESW_K7enLD = System.Windows.Forms.Cursors.SizeNESW;
            var _Size_NESW_Out = SizeNESW_K7enLD;
            Size_NESW_Out = _Size_NESW_Out;
        }

        public static void SizeNS(out System.Windows.Forms.Cursor Size_NS_Out)
        {
            var SizeNS_aNgQLP = System.Windows.Forms.Cursors.SizeNS;
            var _Size_NS_Out = SizeNS_aNgQLP;
            Size_NS_Out = _Size_NS_Out;
        }

        public static void SizeNWSE(out System.Windows.Forms.Cursor Size_NWSE_Out)
        {
            var SizeNWSE_0U8OUl = System.Windows.Forms.Cursors.SizeNWSE;
            var _Size_NWSE_Out = SizeNWSE_0U8OUl;
            Size_NWSE_Out = _Size_NWSE_Out;
        }

        public static void SizeWE(out System.Windows.Forms.Cursor Size_WE_Out)
        {
            var SizeWE_rhO7zi = System.Windows.Forms.Cursors.SizeWE;
            var _Size_WE_Out = SizeWE_rhO7zi;
            Size_WE_Out = _Size_WE_Out;
        }

        /// <summary>
        /// UpArrow is a different Cursors property from Arrow, so this method and Arrow return
        /// different cursor objects.
        /// </summary>
        public static void UpArrow(out System.Windows.Forms.Cursor Up_Arrow_Out)
        {
            var UpArrow_gik7nE = System.Windows.Forms.Cursors.UpArrow;
            var _Up_Arrow_Out = UpArrow_gik7nE;
            Up_Arrow_Out = _Up_Arrow_Out;
        }

        public static void VSplit(out System.Windows.Forms.Cursor VSplit_Out)
        {
            var VSplit_zpHZSb = System.Windows.Forms.Cursors.VSplit;
            var _VSplit_Out = VSplit_zpHZSb;
            VSplit_Out = _VSplit_Out;
        }

        /// <summary>
        /// Nothing in this class records which cursor was handed out, so restoring an earlier
        /// cursor is up to the caller.
        /// </summary>
        public static void WaitCursor(out System.Windows.Forms.Cursor Wait_Cursor_Out)
        {
            var WaitCursor_9Tkeih = System.Windows.Forms.Cursors.WaitCursor;
            var _Wait_Cursor_Out = WaitCursor_9Tkeih;
            Wait_Cursor_Out = _Wait_Cursor_Out;
        }
    }
}
