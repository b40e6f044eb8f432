/*
 * Builds an ImGui panel of resize settings: an outer one-column table that stacks a spacer, a
 * table of four text labels (Width, Height, Image Filter, Addressing Mode) and a table of four
 * input widgets (two text inputs and two combos). Update reads the enum-name dictionaries from
 * App_In and caches their value lists. It writes constants into pins of child widget nodes,
 * gathers the resulting widgets into spreads and passes them through three Table nodes, then
 * returns the outer table's widget. The child nodes that Update writes to are created in
 * __Create__, so Update relies on an instance built through Create, while CreateDefault leaves
 * those IVLNode fields null. Per-call state (caches, spreads, table and input instances) is
 * written back in place, or, when the context is immutable, copied into a new instance whenever
 * any reference changed.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;

namespace _TexConvGui_.TexConvGui.UI
{
    #pragma warning disable 0169, 0414, 0067, 0164, 0219
    
    /// <summary>
    /// Each instance owns one panel's child nodes, caches and widget spreads. Every string, flag
    /// and size constant lives in a static field filled once by the static constructor, so all
    /// instances share those constants.
    /// </summary>
    [Serializable]
    [ElementAttribute(TracingId = 173u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "N7Gvc1l8afONBXhIUnQVMm", Name = "Resizing_N7Gvc1l8afONBXhIUnQVMm")]
    public class Resizing_N7Gvc1l8afONBXhIUnQVMm : VLObject, IDisposable
    {
        /// <summary>
        /// Static slot read into a local at the top of each Update. It is written to pin 0 of the
        /// header TableSetupColumn node and holds "Resizing". Because the slot is static, assigning
        /// it at runtime changes the header of every instance on its next Update.
        /// </summary>
        [ElementAttribute(TracingId = 176u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "LLUmWfAvXoNNxo1MXXpB0h", Name = "__slot_LLUmWfAvXoNNxo1MXXpB0h")]
        public static string __slot_LLUmWfAvXoNNxo1MXXpB0h;
        /// <summary>
        /// Column flags parsed from "WidthStretch". Update writes the same value to pin 1 of all
        /// four TableSetupColumn nodes that make up the shared columns spread.
        /// </summary>
        [ElementAttribute(TracingId = 199u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "HVR4yZpNZFeMkrthmNy2oq", Name = "__slot_HVR4yZpNZFeMkrthmNy2oq")]
        public static ImGuiNET.ImGuiTableColumnFlags __slot_HVR4yZpNZFeMkrthmNy2oq;
        /// <summary>
        /// Table flags parsed from "BordersOuter". They are used only by the outer container table;
        /// the labels and inputs tables take the None flags held in the __c_ fields.
        /// </summary>
        [ElementAttribute(TracingId = 205u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "U0UOic2zIu6QIJ5NOh2mzR", Name = "__slot_U0UOic2zIu6QIJ5NOh2mzR")]
        public static ImGuiNET.ImGuiTableFlags __slot_U0UOic2zIu6QIJ5NOh2mzR;
        /// <summary>
        /// Size parsed from "0, 5", so X is 0 and Y is 5. Update writes it to the Dummy node, whose
        /// widget is the first row of the container table.
        /// </summary>
        [ElementAttribute(TracingId = 231u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "NLJcK4DyeXjNB1veZTsrsk", Name = "__slot_NLJcK4DyeXjNB1veZTsrsk")]
        public static Stride.Core.Mathematics.Vector2 __slot_NLJcK4DyeXjNB1veZTsrsk;
        /// <summary>
        /// ImGui ID of the outer container table. A leading "##" makes ImGui show no visible label
        /// and use the string only for identity, so reusing the same string for another table in
        /// the same ID scope would make the two share ImGui state.
        /// </summary>
        [ElementAttribute(TracingId = 277u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "LJS3AP1kkURLvpnj98gaY9", Name = "__slot_LJS3AP1kkURLvpnj98gaY9")]
        public static string __slot_LJS3AP1kkURLvpnj98gaY9;
        /// <summary>
        /// ImGui ID of the table that holds the four label Text widgets.
        /// </summary>
        [ElementAttribute(TracingId = 278u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "CDvpyaBeoTxPjS5NUygnx3", Name = "__slot_CDvpyaBeoTxPjS5NUygnx3")]
        public static string __slot_CDvpyaBeoTxPjS5NUygnx3;
        /// <summary>
        /// ImGui ID passed to the width InputText node as its first argument.
        /// </summary>
        [ElementAttribute(TracingId = 289u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "D0xLjUZJDZgN8SXZlRtQ5K", Name = "__slot_D0xLjUZJDZgN8SXZlRtQ5K")]
        public static string __slot_D0xLjUZJDZgN8SXZlRtQ5K;
        /// <summary>
        /// Item width of 75 passed to the width input; the height input gets its own 75 from a
        /// separate slot, so the two can be changed independently.
        /// </summary>
        [ElementAttribute(TracingId = 290u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "TSOEVMtVENoOrviJxbiSZh", Name = "__slot_TSOEVMtVENoOrviJxbiSZh")]
        public static float __slot_TSOEVMtVENoOrviJxbiSZh;
        /// <summary>
        /// Parsed as CharsDecimal. In ImGui this limits typed characters to digits and the signs .
        /// + - * /, so both size fields accept only numeric-looking text.
        /// </summary>
        [ElementAttribute(TracingId = 301u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "NfyoXQZ8CkXQIUeICtm9A1", Name = "__slot_NfyoXQZ8CkXQIUeICtm9A1")]
        public static ImGuiNET.ImGuiInputTextFlags __slot_NfyoXQZ8CkXQIUeICtm9A1;
        /// <summary>
        /// ImGui ID for the height input; it differs from "##Width" so the two text fields keep
        /// separate edit state.
        /// </summary>
        [ElementAttribute(TracingId = 302u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "TJLhpq9GQQKLfEsPnWSloh", Name = "__slot_TJLhpq9GQQKLfEsPnWSloh")]
        public static string __slot_TJLhpq9GQQKLfEsPnWSloh;
        /// <summary>
        /// Item width for the height input, also 75.
        /// </summary>
        [ElementAttribute(TracingId = 303u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "GVuFUYIC9isMY49pm6XgTa", Name = "__slot_GVuFUYIC9isMY49pm6XgTa")]
        public static float __slot_GVuFUYIC9isMY49pm6XgTa;
        /// <summary>
        /// ImGui ID handed to the image filter combo.
        /// </summary>
        [ElementAttribute(TracingId = 313u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Uzb4oXB2TrXPeEpZ26OKwp", Name = "__slot_Uzb4oXB2TrXPeEpZ26OKwp")]
        public static string __slot_Uzb4oXB2TrXPeEpZ26OKwp;
        /// <summary>
        /// ImGui ID handed to the addressing mode combo.
        /// </summary>
        [ElementAttribute(TracingId = 323u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "FMUaJmoewvSMjVY12QuYLE", Name = "__slot_FMUaJmoewvSMjVY12QuYLE")]
        public static string __slot_FMUaJmoewvSMjVY12QuYLE;
        /// <summary>
        /// ImGui ID of the inputs table, distinct from the labels table ID so the two tables do not
        /// share ImGui table state.
        /// </summary>
        [ElementAttribute(TracingId = 324u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "QOv3VxmGn1BMxAmKF6xxxh", Name = "__slot_QOv3VxmGn1BMxAmKF6xxxh")]
        public static string __slot_QOv3VxmGn1BMxAmKF6xxxh;
        /// <summary>
        /// Visible label texts. Update writes them to pin 0 of four Text nodes, in the order Width,
        /// Height, Image Filter, Addressing Mode.
        /// </summary>
        [ElementAttribute(TracingId = 325u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "TqM67JmBMAdLIY8Lb0pwCI", Name = "__slot_TqM67JmBMAdLIY8Lb0pwCI")]
        public static string __slot_TqM67JmBMAdLIY8Lb0pwCI;
        [ElementAttribute(TracingId = 326u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "ArQ53NHp4fcQYbC3DeDbKJ", Name = "__slot_ArQ53NHp4fcQYbC3DeDbKJ")]
        public static string __slot_ArQ53NHp4fcQYbC3DeDbKJ;
        [ElementAttribute(TracingId = 327u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "BkIDWxtVuCQPsnkGTWf51x", Name = "__slot_BkIDWxtVuCQPsnkGTWf51x")]
        public static string __slot_BkIDWxtVuCQPsnkGTWf51x;
        [ElementAttribute(TracingId = 328u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "NvJJVoXFlTNO71TqrvqY6Y", Name = "__slot_NvJJVoXFlTNO71TqrvqY6Y")]
        public static string __slot_NvJJVoXFlTNO71TqrvqY6Y;
        /// <summary>
        /// Parsed as EnterReturnsTrue. Update ORs it with CharsDecimal, so each size input gets
        /// both flags in one value.
        /// </summary>
        [ElementAttribute(TracingId = 330u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "LPeuPtp1WYZMLZx1YbutcO", Name = "__slot_LPeuPtp1WYZMLZx1YbutcO")]
        public static ImGuiNET.ImGuiInputTextFlags __slot_LPeuPtp1WYZMLZx1YbutcO;
        /// <summary>
        /// Filter names produced by the ImageFilter cache. Update reads this field at its start as
        /// the combo's item list and overwrites it at its end with the freshly cached names, so a
        /// new list reaches the combo one Update later.
        /// </summary>
        [ElementAttribute(TracingId = 413u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "RAisZOyzARgN9l4guJx7g2", Name = "ImageFilter")]
        public IEnumerable<string> ImageFilter;
        /// <summary>
        /// Addressing mode names, read and replaced in the same order as ImageFilter: read first
        /// for the combo, then overwritten with the cached names at the end of Update.
        /// </summary>
        [ElementAttribute(TracingId = 431u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "RIfOEaioP3bPMaF7ZqXDb7", Name = "AddressingMode")]
        public IEnumerable<string> AddressingMode;
        /// <summary>
        /// Cache region keyed on the ImageFilter enum dictionary; its output is that dictionary's
        /// Values. It is null after __Create__ and __CreateDefault__, and the first Update builds
        /// it with an empty string sequence as the initial output.
        /// </summary>
        [ElementAttribute(TracingId = 400u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "P4uoxqow0SVMiCW0ikeaVW", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.ImageFilter, string>>, ValueTuple<IEnumerable<string>>> __cache_P4uoxqow0SVMiCW0ikeaVW;
        /// <summary>
        /// Same cache pattern keyed on the TextureAddressingMode dictionary. It is held separately,
        /// so a change in one dictionary does not recompute the other list.
        /// </summary>
        [ElementAttribute(TracingId = 418u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "AjAjNCfi4AALRk1q2lreZs", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.TextureAddressingMode, string>>, ValueTuple<IEnumerable<string>>> __cache_AjAjNCfi4AALRk1q2lreZs;
        /// <summary>
        /// TableSetupColumn node for the single column of the outer table. It receives the header
        /// label on pin 0 and 0 on pin 2. It is created by __Create__ and set to null by
        /// __CreateDefault__.
        /// </summary>
        [ElementAttribute(TracingId = 177u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "JTLMsTHE4B7NOLsqpoh0Ra", Name = "TableSetupColumn", IsManaged = true, IsAutoGenerated = true, NodeName = "TableSetupColumn", NodeCategory = "ImGui.Widgets")]
        public IVLNode __p_JTLMsTHE4B7NOLsqpoh0Ra;
        /// <summary>
        /// Spread holding the header column widget. Update passes the previous spread to
        /// GetBuilder, stores the committed one back, and compares the two by reference on the
        /// immutable path.
        /// </summary>
        [ElementAttribute(IsAutoGenerated = true)]
        public Spread<VL.ImGui.Widget> __pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8;
        /// <summary>
        /// Dummy widget node that gets the (0, 5) size and becomes the first item of the container.
        /// </summary>
        [ElementAttribute(TracingId = 228u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "IOEzmnFcq6GNOSC3pXYaj1", Name = "Dummy", IsManaged = true, IsAutoGenerated = true, NodeName = "Dummy", NodeCategory = "ImGui.Widgets")]
        public IVLNode __p_IOEzmnFcq6GNOSC3pXYaj1;
        /// <summary>
        /// First of four TableSetupColumn nodes. Their widgets form one columns spread that both
        /// the labels table and the inputs table receive.
        /// </summary>
        [ElementAttribute(TracingId = 182u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "NWPtP77aKzCPUpP0WqZiuy", Name = "TableSetupColumn", IsManaged = true, IsAutoGenerated = true, NodeName = "TableSetupColumn", NodeCategory = "ImGui.Widgets")]
        public IVLNode __p_NWPtP77aKzCPUpP0WqZiuy;
        [ElementAttribute(TracingId = 232u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Aok1xbqrzkXO1fHEHqRB66", Name = "TableSetupColumn", IsManaged = true, IsAutoGenerated = true, NodeName = "TableSetupColumn", NodeCategory = "ImGui.Widgets")]
        public IVLNode __p_Aok1xbqrzkXO1fHEHqRB66;
        [ElementAttribute(TracingId = 237u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "RNwgbZHDxStOfh7X8r3e3l", Name = "TableSetupColumn", IsManaged = true, IsAutoGenerated = true, NodeName = "TableSetupColumn", NodeCategory = "ImGui.Widgets")]
        public IVLNode __p_RNwgbZHDxStOfh7X8r3e3l;
        [ElementAttribute(TracingId = 242u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "UcLbIvWadjmQF5YUhykTDb", Name = "TableSetupColumn", IsManaged = true, IsAutoGenerated = true, NodeName = "TableSetupColumn", NodeCategory = "ImGui.Widgets")]
        public IVLNode __p_UcLbIvWadjmQF5YUhykTDb;
        /// <summary>
        /// Spread of the four column widgets, shared as the column list of both inner tables.
        /// </summary>
        [ElementAttribute(IsAutoGenerated = true)]
        public Spread<VL.ImGui.Widget> __pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p;
        /// <summary>
        /// Text node for the "Width" label. The three fields that follow hold the Height, Image
        /// Filter and Addressing Mode labels in the same order as the inputs spread.
        /// </summary>
        [ElementAttribute(TracingId = 206u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "AvwMo0EptQ0MOw2kuG31Ck", Name = "Text", IsManaged = true, IsAutoGenerated = true, NodeName = "Text", NodeCategory = "ImGui.Widgets")]
        public IVLNode __p_AvwMo0EptQ0MOw2kuG31Ck;
        [ElementAttribute(TracingId = 210u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "AOrYUDjUYLML5nF84R9Ume", Name = "Text", IsManaged = true, IsAutoGenerated = true, NodeName = "Text", NodeCategory = "ImGui.Widgets")]
        public IVLNode __p_AOrYUDjUYLML5nF84R9Ume;
        [ElementAttribute(TracingId = 220u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "I1K0TF0wNl3QHLcNFBxElB", Name = "Text", IsManaged = true, IsAutoGenerated = true, NodeName = "Text", NodeCategory = "ImGui.Widgets")]
        public IVLNode __p_I1K0TF0wNl3QHLcNFBxElB;
        [ElementAttribute(TracingId = 224u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "S18gXAghBrjObACL5lbQQO", Name = "Text", IsManaged = true, IsAutoGenerated = true, NodeName = "Text", NodeCategory = "ImGui.Widgets")]
        public IVLNode __p_S18gXAghBrjObACL5lbQQO;
        /// <summary>
        /// Spread of the four label widgets; it is the content of the labels table.
        /// </summary>
        [ElementAttribute(IsAutoGenerated = true)]
        public Spread<VL.ImGui.Widget> __pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK;
        /// <summary>
        /// Labels table instance. Its Update returns a Table that may be a different reference, and
        /// that reference is stored here.
        /// </summary>
        [ElementAttribute(TracingId = 253u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "N4j3QOiDkNGQm65DoqfB5a", Name = "Table", IsManaged = true, IsAutoGenerated = true)]
        public _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr __p_N4c2OZyCqRQLd68XojgJ8g;
        /// <summary>
        /// Outer size for the labels table, parsed as (0, 0).
        /// </summary>
        [ElementAttribute(IsAutoGenerated = true)]
        public static Stride.Core.Mathematics.Vector2 __c_Kwn5lcl9LSQLdw5NDPayWg;
        /// <summary>
        /// Labels table flags, parsed as None.
        /// </summary>
        [ElementAttribute(IsAutoGenerated = true)]
        public static ImGuiNET.ImGuiTableFlags __c_JWAHWgpSZtFLzW3zmNkmHP;
        /// <summary>
        /// Width input widget. It is created in __Create__ with a sub-context built from its
        /// persistent ID and tracing ID 279, matching this attribute.
        /// </summary>
        [ElementAttribute(TracingId = 279u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "PHM8jRy4mPaXxCHXLqXGKt", Name = "InputText (ToolTip DipFactor)", IsManaged = true, IsAutoGenerated = true)]
        public InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN __p_PHP9dBc6hVaLbPBSWzXCPx;
        /// <summary>
        /// Height input widget, tracing ID 291. It is the second BehaviorSubject source handed to
        /// SetInputs.
        /// </summary>
        [ElementAttribute(TracingId = 291u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "NNvJ4vHqFtzFge8QaSPYHb", Name = "InputText (ToolTip DipFactor)", IsManaged = true, IsAutoGenerated = true)]
        public InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN __p_NNrP5dNeJhtPrf6DtZOEUw;
        /// <summary>
        /// Image filter combo, tracing ID 304. It is the third BehaviorSubject source handed to
        /// SetInputs.
        /// </summary>
        [ElementAttribute(TracingId = 304u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Vb0rUU0VkN9ZUYhQe7wuiI", Name = "Combo (ToolTip DipFactor)", IsManaged = true, IsAutoGenerated = true)]
        public Combo_ToolTip_DipFactor_BJYm9X2ssyWLkjDsAVhiev __p_Vb1hYY0MlV9QFZqVj9bvnU;
        /// <summary>
        /// Combo flags for the image filter combo, parsed as None.
        /// </summary>
        [ElementAttribute(IsAutoGenerated = true)]
        public static ImGuiNET.ImGuiComboFlags __c_ME31G81MbFyOfc8X41zAAU;
        /// <summary>
        /// Addressing mode combo, tracing ID 314. It is the fourth BehaviorSubject source handed to
        /// SetInputs.
        /// </summary>
        [ElementAttribute(TracingId = 314u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "DWLJCIbl69KMrYYdcPWBGq", Name = "Combo (ToolTip DipFactor)", IsManaged = true, IsAutoGenerated = true)]
        public Combo_ToolTip_DipFactor_BJYm9X2ssyWLkjDsAVhiev __p_DWLJCIbl69KMrYYdcPWBGq;
        /// <summary>
        /// Combo flags for the addressing mode combo, parsed as None.
        /// </summary>
        [ElementAttribute(IsAutoGenerated = true)]
        public static ImGuiNET.ImGuiComboFlags __c_QVe5zp7NnmOQUpkAHVb9ar;
        /// <summary>
        /// Spread of the four input widgets in the order width, height, image filter, addressing
        /// mode, matching the label order.
        /// </summary>
        [ElementAttribute(IsAutoGenerated = true)]
        public Spread<VL.ImGui.Widget> __pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb;
        /// <summary>
        /// Inputs table instance, updated with the same columns spread as the labels table.
        /// </summary>
        [ElementAttribute(TracingId = 268u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "QrZ6Hd8OVfkYD6HWhDd5v3", Name = "Table", IsManaged = true, IsAutoGenerated = true)]
        public _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr __p_QrH7Ke1KLopLC8CPxRk7h7;
        /// <summary>
        /// Outer size for the inputs table, parsed as (0, 0).
        /// </summary>
        [ElementAttribute(IsAutoGenerated = true)]
        public static Stride.Core.Mathematics.Vector2 __c_Pu9si76q0lNMa7xkc0HIP4;
        /// <summary>
        /// Inputs table flags, parsed as None.
        /// </summary>
        [ElementAttribute(IsAutoGenerated = true)]
        public static ImGuiNET.ImGuiTableFlags __c_Q8yibymK15XM33OHb4eJxY;
        /// <summary>
        /// Spread of the three container rows: spacer, labels table widget, inputs table widget.
        /// </summary>
        [ElementAttribute(IsAutoGenerated = true)]
        public Spread<VL.ImGui.Widget> __pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e;
        /// <summary>
        /// Outer container table whose widget is the single output of Update.
        /// </summary>
        [ElementAttribute(TracingId = 187u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "BoMU0tGPGg1IHoqouXNSEH", Name = "Table", IsManaged = true, IsAutoGenerated = true)]
        public _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr __p_BoIG0sHOXq4OKyjnnAAPZY;
        /// <summary>
        /// Outer size for the container table, parsed as (0, 0).
        /// </summary>
        [ElementAttribute(IsAutoGenerated = true)]
        public static Stride.Core.Mathematics.Vector2 __c_TGWKCxiRX1bMKvX3GDiJXQ;
        
        /// <summary>
        /// Main factory. It builds an instance with a new identity, then __Create__ creates every
        /// child node and wires Inputs_In, which leaves the instance ready for Update.
        /// </summary>
        [CreateNew]
        public static Resizing_N7Gvc1l8afONBXhIUnQVMm Create(NodeContext Node_Context, Inputs_C Inputs_In){
            Resizing_N7Gvc1l8afONBXhIUnQVMm c = new Resizing_N7Gvc1l8afONBXhIUnQVMm(Node_Context, NewIdentity());
            return c.__Create__(Node_Context, Inputs_In);
        }
        
        /// <summary>
        /// Default factory. It uses NodeContext.Default and __CreateDefault__, which leaves the
        /// IVLNode children null. Update reads pins on those children, so it needs an instance from
        /// Create.
        /// </summary>
        [CreateDefault]
        public static Resizing_N7Gvc1l8afONBXhIUnQVMm CreateDefault(){
            Resizing_N7Gvc1l8afONBXhIUnQVMm c = new Resizing_N7Gvc1l8afONBXhIUnQVMm(NodeContext.Default, NewIdentity());
            return c.__CreateDefault__();
        }
        
        /// <summary>
        /// Runs once per frame. It refreshes the two cached name lists, fills child node pins,
        /// builds spreads and three tables, and outputs the container widget. It returns this
        /// instance, or a new one on the immutable path when any stored reference changed.
        /// </summary>
        public Resizing_N7Gvc1l8afONBXhIUnQVMm Update(App_C App_In, out VL.ImGui.Widgets.ImmediateModeWidget Output_Out)
        {
            // Every static slot is copied into a local first. A slot assigned from elsewhere is
            // therefore picked up on the next call and stays fixed for the rest of this one.
            string inputsTableId = __slot_QOv3VxmGn1BMxAmKF6xxxh;
            string widthId = __slot_D0xLjUZJDZgN8SXZlRtQ5K;
            ImGuiNET.ImGuiInputTextFlags decimalFlags = __slot_NfyoXQZ8CkXQIUeICtm9A1;
            ImGuiNET.ImGuiInputTextFlags enterReturnsFlags = __slot_LPeuPtp1WYZMLZx1YbutcO;
            string heightId = __slot_TJLhpq9GQQKLfEsPnWSloh;
            float heightItemWidth = __slot_GVuFUYIC9isMY49pm6XgTa;
            float widthItemWidth = __slot_TSOEVMtVENoOrviJxbiSZh;
            string imageFilterId = __slot_Uzb4oXB2TrXPeEpZ26OKwp;
            // The combo list comes from the field as left by the previous Update, not from
            // imageFilterNames computed below. On the first Update after __Create__ it is the
            // empty default sequence.
            IEnumerable<string> imageFilterItems = this.ImageFilter;
            string addressingModeId = __slot_FMUaJmoewvSMjVY12QuYLE;
            // Same one-call lag as the image filter list: the addressing mode combo shows the
            // names stored by the previous Update.
            IEnumerable<string> addressingModeItems = AddressingMode;
            string labelsTableId = __slot_CDvpyaBeoTxPjS5NUygnx3;
            ImGuiNET.ImGuiTableFlags containerFlags = __slot_U0UOic2zIu6QIJ5NOh2mzR;
            string containerId = __slot_LJS3AP1kkURLvpnj98gaY9;
            string headerLabel = __slot_LLUmWfAvXoNNxo1MXXpB0h;
            ImGuiNET.ImGuiTableColumnFlags columnFlags = __slot_HVR4yZpNZFeMkrthmNy2oq;
            string widthLabel = __slot_NvJJVoXFlTNO71TqrvqY6Y;
            string heightLabel = __slot_BkIDWxtVuCQPsnkGTWf51x;
            string imageFilterLabel = __slot_ArQ53NHp4fcQYbC3DeDbKJ;
            string addressingModeLabel = __slot_TqM67JmBMAdLIY8Lb0pwCI;
            Stride.Core.Mathematics.Vector2 dummySize = __slot_NLJcK4DyeXjNB1veZTsrsk;
            
            // App_In hands out an EnumDictionary_R. Both enum dictionaries used below come from
            // this one object.
            EnumDictionary_R enums;
            App_In.Enums_(out enums);
            
            System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.ImageFilter, string> imageFilterEnum;
            // Dictionary from ImageFilter enum values to strings. Its Values become the combo item
            // list after the cache step.
            enums.ImageFilterEnum_(out imageFilterEnum);
            // Both flags are fixed to false here. The cache therefore recomputes only when
            // InputsChanged reports a different dictionary, and the DisposeOutputs call is not
            // reached.
            bool forceImageFilterCache = false;
            bool disposeImageFilterCache = false;
            VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.ImageFilter, string>>, ValueTuple<IEnumerable<string>>> imageFilterCache = __cache_P4uoxqow0SVMiCW0ikeaVW;
            // The field is null after __Create__ and __CreateDefault__. The first call builds a
            // manager whose initial Outputs hold an empty string sequence.
            if ((object)imageFilterCache == null)
            {
                imageFilterCache = new VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.ImageFilter, string>>, ValueTuple<IEnumerable<string>>>(ValueTuple.Create<IEnumerable<string>>(_VL_Collections_.Collections.Sequence._Operations_.CreateDefault<string>()));
            }
            ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.ImageFilter, string>> imageFilterInputs = ValueTuple.Create<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.ImageFilter, string>>(imageFilterEnum);
            // Holds the output of the last recompute. It stays in use when the inputs have not
            // changed.
            ValueTuple<IEnumerable<string>> imageFilterOutputs = imageFilterCache.Outputs;
            // A recompute happens only when InputsChanged reports the dictionary tuple as
            // different from the one stored. Otherwise the earlier list reference is kept, which
            // lets the reference checks further down see no change.
            if (forceImageFilterCache || imageFilterCache.InputsChanged(imageFilterInputs))
            {
                if (disposeImageFilterCache)
                {
                    imageFilterCache.DisposeOutputs();
                }
                // The names are the dictionary's Values, in the dictionary's enumeration order. No
                // sorting or filtering is applied.
                imageFilterOutputs = ValueTuple.Create<IEnumerable<string>>(imageFilterEnum.Values);
                // Update with new outputs may return a different manager reference. It is assigned
                // back, and a different reference forces a new instance on the immutable path.
                imageFilterCache = imageFilterCache.Update(imageFilterInputs, base.__GetContext__().IsImmutable, disposeImageFilterCache, null, imageFilterOutputs);
            }
            else
            {
                // On the unchanged path the return value is discarded, so the manager reference
                // stays the same and the immutable check can still match.
                imageFilterCache.Update(imageFilterInputs, base.__GetContext__().IsImmutable, disposeImageFilterCache);
            }
            // This list is stored into the ImageFilter field at the end of Update, and the combo
            // reads that field on the following call.
            IEnumerable<string> imageFilterNames = imageFilterOutputs.Item1;
            
            System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.TextureAddressingMode, string> addressingModeEnum;
            // The addressing mode dictionary goes through a separate cache that repeats the image
            // filter steps exactly.
            enums.TextureAddressingModeEnum_(out addressingModeEnum);
            // Fixed false, as for the image filter cache, so only a change reported by
            // InputsChanged triggers recomputation.
            bool forceAddressingModeCache = false;
            bool disposeAddressingModeCache = false;
            VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.TextureAddressingMode, string>>, ValueTuple<IEnumerable<string>>> addressingModeCache = __cache_AjAjNCfi4AALRk1q2lreZs;
            // This manager is also built lazily with an empty string sequence on the first Update.
            if ((object)addressingModeCache == null)
            {
                addressingModeCache = new VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.TextureAddressingMode, string>>, ValueTuple<IEnumerable<string>>>(ValueTuple.Create<IEnumerable<string>>(_VL_Collections_.Collections.Sequence._Operations_.CreateDefault<string>()));
            }
            ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.TextureAddressingMode, string>> addressingModeInputs = ValueTuple.Create<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.TextureAddressingMode, string>>(addressingModeEnum);
            ValueTuple<IEnumerable<string>> addressingModeOutputs = addressingModeCache.Outputs;
            // When the dictionary is unchanged, the stored names are reused without touching the
            // dictionary's Values.
            if (forceAddressingModeCache || addressingModeCache.InputsChanged(addressingModeInputs))
            {
                if (disposeAddressingModeCache)
                {
                    addressingModeCache.DisposeOutputs();
                }
                // Names are the addressing mode dictionary's Values, in enumeration order.
                addressingModeOutputs = ValueTuple.Create<IEnumerable<string>>(addressingModeEnum.Values);
                // The possibly new manager reference is kept for the write-back below.
                addressingModeCache = addressingModeCache.Update(addressingModeInputs, base.__GetContext__().IsImmutable, disposeAddressingModeCache, null, addressingModeOutputs);
            }
            else
            {
                addressingModeCache.Update(addressingModeInputs, base.__GetContext__().IsImmutable, disposeAddressingModeCache);
            }
            // Stored into the AddressingMode field at the end of Update and used by the combo on
            // the following call.
            IEnumerable<string> addressingModeNames = addressingModeOutputs.Item1;
            
            // Pin writes must come before the ReadPin on the same node, so the widget read back
            // reflects this call's label. The header node gets the label on pin 0 and 0 on pin 2.
            CompilationHelper.WritePin<string>(__p_JTLMsTHE4B7NOLsqpoh0Ra.Inputs[0], ref headerLabel);
            float initWidth = 0f;
            CompilationHelper.WritePin<float>(__p_JTLMsTHE4B7NOLsqpoh0Ra.Inputs[2], ref initWidth);
            VL.ImGui.Widget headerColumn;
            CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_JTLMsTHE4B7NOLsqpoh0Ra.Outputs[0], out headerColumn);
            // The builder starts from last call's spread with a capacity of 1, because the outer
            // table has exactly one column.
            CollectionBuilders.SpreadBuilder<VL.ImGui.Widget> headerColumnsBuilder = CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8, 1);
            headerColumnsBuilder.Add(headerColumn);
            // The committed spread is stored back into the same field, and on the immutable path
            // it is compared by reference with the old one.
            Spread<VL.ImGui.Widget> headerColumnsGroup = headerColumnsBuilder.Commit();
            Spread<VL.ImGui.Widget> headerColumns;
            // Cons over the single group produces the column list handed to the container table.
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(headerColumnsGroup, out headerColumns);
            
            // The spacer widget gets size (0, 5) and becomes the first row of the container.
            CompilationHelper.WritePin<Stride.Core.Mathematics.Vector2>(__p_IOEzmnFcq6GNOSC3pXYaj1.Inputs[0], ref dummySize);
            VL.ImGui.Widget dummy;
            CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_IOEzmnFcq6GNOSC3pXYaj1.Outputs[0], out dummy);
            
            // All four column nodes receive the same column flags on pin 1, so each of the four
            // columns is set up identically.
            CompilationHelper.WritePin<ImGuiNET.ImGuiTableColumnFlags>(__p_NWPtP77aKzCPUpP0WqZiuy.Inputs[1], ref columnFlags);
            VL.ImGui.Widget column1;
            CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_NWPtP77aKzCPUpP0WqZiuy.Outputs[0], out column1);
            CompilationHelper.WritePin<ImGuiNET.ImGuiTableColumnFlags>(__p_Aok1xbqrzkXO1fHEHqRB66.Inputs[1], ref columnFlags);
            VL.ImGui.Widget column2;
            CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_Aok1xbqrzkXO1fHEHqRB66.Outputs[0], out column2);
            CompilationHelper.WritePin<ImGuiNET.ImGuiTableColumnFlags>(__p_RNwgbZHDxStOfh7X8r3e3l.Inputs[1], ref columnFlags);
            VL.ImGui.Widget column3;
            CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_RNwgbZHDxStOfh7X8r3e3l.Outputs[0], out column3);
            CompilationHelper.WritePin<ImGuiNET.ImGuiTableColumnFlags>(__p_UcLbIvWadjmQF5YUhykTDb.Inputs[1], ref columnFlags);
            VL.ImGui.Widget column4;
            CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_UcLbIvWadjmQF5YUhykTDb.Outputs[0], out column4);
            // Capacity 4 matches the four columns. Their order fixes which column each label and
            // input occupies.
            CollectionBuilders.SpreadBuilder<VL.ImGui.Widget> columnsBuilder = CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p, 4);
            columnsBuilder.Add(column1);
            columnsBuilder.Add(column2);
            columnsBuilder.Add(column3);
            columnsBuilder.Add(column4);
            Spread<VL.ImGui.Widget> columnsGroup = columnsBuilder.Commit();
            Spread<VL.ImGui.Widget> columns;
            // This one columns spread is passed to both the labels table and the inputs table, so
            // the two tables get the same column setup.
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(columnsGroup, out columns);
            
            // Each label text is written to pin 0 of its Text node before the widget is read.
            // Their order must stay aligned with the inputs spread built further down.
            CompilationHelper.WritePin<string>(__p_AvwMo0EptQ0MOw2kuG31Ck.Inputs[0], ref widthLabel);
            VL.ImGui.Widget widthText;
            CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_AvwMo0EptQ0MOw2kuG31Ck.Outputs[0], out widthText);
            CompilationHelper.WritePin<string>(__p_AOrYUDjUYLML5nF84R9Ume.Inputs[0], ref heightLabel);
            VL.ImGui.Widget heightText;
            CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_AOrYUDjUYLML5nF84R9Ume.Outputs[0], out heightText);
            CompilationHelper.WritePin<string>(__p_I1K0TF0wNl3QHLcNFBxElB.Inputs[0], ref imageFilterLabel);
            VL.ImGui.Widget imageFilterText;
            CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_I1K0TF0wNl3QHLcNFBxElB.Outputs[0], out imageFilterText);
            CompilationHelper.WritePin<string>(__p_S18gXAghBrjObACL5lbQQO.Inputs[0], ref addressingModeLabel);
            VL.ImGui.Widget addressingModeText;
            CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_S18gXAghBrjObACL5lbQQO.Outputs[0], out addressingModeText);
            // Label widgets are added in the order Width, Height, Image Filter, Addressing Mode,
            // which is the same order as the inputs spread.
            CollectionBuilders.SpreadBuilder<VL.ImGui.Widget> labelsBuilder = CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK, 4);
            labelsBuilder.Add(widthText);
            labelsBuilder.Add(heightText);
            labelsBuilder.Add(imageFilterText);
            labelsBuilder.Add(addressingModeText);
            Spread<VL.ImGui.Widget> labelsGroup = labelsBuilder.Commit();
            Spread<VL.ImGui.Widget> labels;
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(labelsGroup, out labels);
            
            IEnumerable<VL.ImGui.Widget> labelsContent = labels;
            // Labels table arguments: outer size (0, 0), inner width 0, no host extend on X, and
            // flags None.
            Stride.Core.Mathematics.Vector2 outerSize = __c_Kwn5lcl9LSQLdw5NDPayWg;
            float innerWidth = 0f;
            bool noHostExtendX = false;
            ImGuiNET.ImGuiTableFlags tableFlags = __c_JWAHWgpSZtFLzW3zmNkmHP;
            _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr labelsTable;
            VL.ImGui.Widgets.ImmediateModeWidget labelsWidget;
            // The returned Table may be a new reference. It is kept and compared against the
            // stored field on the immutable path, and written back otherwise.
            labelsTable = __p_N4c2OZyCqRQLd68XojgJ8g.Update(columns, labelsContent, labelsTableId, outerSize, innerWidth, noHostExtendX, tableFlags, out labelsWidget);
            
            // Bitwise OR of CharsDecimal and EnterReturnsTrue. Both size inputs share this
            // combined flag value.
            ImGuiNET.ImGuiInputTextFlags inputTextFlags = decimalFlags | enterReturnsFlags;
            // Tooltip text shown by the width input node. It is rebuilt as a literal on every
            // call.
            string tooltip = "[-w] Width of the output texture in pixels.\n 0 = use original Size.";
            string text = "";
            // 100 is passed as the length argument of the width input. The height input gets its
            // own 100 below.
            int maxLength = 100;
            InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN widthInput;
            VL.ImGui.Widget widthWidget;
            bool widthClicked;
            // The width input's Update returns the node instance, which may be a new reference.
            // Its widget output goes into the inputs spread.
            widthInput = __p_PHP9dBc6hVaLbPBSWzXCPx.Update(widthId, text, maxLength, inputTextFlags, widthItemWidth, tooltip, out widthWidget, out widthClicked);
            
            // Tooltip for the height input, which otherwise mirrors the width input with its own
            // ID and item width.
            string tooltip2 = "[-h] Height of the output texture in pixels.\n 0 = use original Size.";
            string text2 = "";
            int maxLength2 = 100;
            InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN heightInput;
            VL.ImGui.Widget heightWidget;
            bool heightClicked;
            // The height widget uses the same combined text flags as the width widget.
            heightInput = __p_NNrP5dNeJhtPrf6DtZOEUw.Update(heightId, text2, maxLength2, inputTextFlags, heightItemWidth, tooltip2, out heightWidget, out heightClicked);
            
            // Tooltip for the image filter combo, passed with the item list on each call.
            string tooltip3 = "[-if] The image filter used for resizing.\n Filters with DITHER in their name indicate that the 4x4 ordered dither algorithm, while DITHER_DIFFUSION is error diffusion dithering.";
            string previewValue = "";
            ImGuiNET.ImGuiComboFlags comboflags = __c_ME31G81MbFyOfc8X41zAAU;
            Combo_ToolTip_DipFactor_BJYm9X2ssyWLkjDsAVhiev imageFilterCombo;
            VL.ImGui.Widget imageFilterWidget;
            bool imageFilterClicked;
            // The combo receives imageFilterItems, the list stored by the previous call, with
            // flags None. Its widget goes into the inputs spread.
            imageFilterCombo = __p_Vb1hYY0MlV9QFZqVj9bvnU.Update(imageFilterId, previewValue, imageFilterItems, comboflags, tooltip3, out imageFilterWidget, out imageFilterClicked);
            
            // Tooltip for the addressing mode combo.
            string tooltip4 = "[-wrap | -mirror] Sets the texture addressing mode for filtering, otherwise defaults to clamp.";
            string previewValue2 = "";
            ImGuiNET.ImGuiComboFlags comboflags2 = __c_QVe5zp7NnmOQUpkAHVb9ar;
            Combo_ToolTip_DipFactor_BJYm9X2ssyWLkjDsAVhiev addressingModeCombo;
            VL.ImGui.Widget addressingModeWidget;
            bool addressingModeClicked;
            // The addressing mode combo likewise takes the previous call's list.
            addressingModeCombo = __p_DWLJCIbl69KMrYYdcPWBGq.Update(addressingModeId, previewValue2, addressingModeItems, comboflags2, tooltip4, out addressingModeWidget, out addressingModeClicked);
            
            // Inputs are added in the order width, height, image filter, addressing mode,
            // mirroring the label order so each input shares a column with its label.
            CollectionBuilders.SpreadBuilder<VL.ImGui.Widget> inputsBuilder = CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb, 4);
            inputsBuilder.Add(widthWidget);
            inputsBuilder.Add(heightWidget);
            inputsBuilder.Add(imageFilterWidget);
            inputsBuilder.Add(addressingModeWidget);
            Spread<VL.ImGui.Widget> inputsGroup = inputsBuilder.Commit();
            Spread<VL.ImGui.Widget> inputs;
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(inputsGroup, out inputs);
            
            // The inputs table uses outer size (0, 0), inner width 0, no host extend on X, and
            // flags None, identical to the labels table except for its ID.
            IEnumerable<VL.ImGui.Widget> inputsContent = inputs;
            Stride.Core.Mathematics.Vector2 outerSize2 = __c_Pu9si76q0lNMa7xkc0HIP4;
            float innerWidth2 = 0f;
            bool noHostExtendX2 = false;
            ImGuiNET.ImGuiTableFlags tableFlags2 = __c_Q8yibymK15XM33OHb4eJxY;
            _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr inputsTable;
            VL.ImGui.Widgets.ImmediateModeWidget inputsWidget;
            // The same columns spread is reused here, so the labels table and the inputs table
            // carry identical column setups.
            inputsTable = __p_QrH7Ke1KLopLC8CPxRk7h7.Update(columns, inputsContent, inputsTableId, outerSize2, innerWidth2, noHostExtendX2, tableFlags2, out inputsWidget);
            
            // The container holds three rows in a fixed order: the spacer first, then the labels
            // table, then the inputs table.
            CollectionBuilders.SpreadBuilder<VL.ImGui.Widget> containerBuilder = CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e, 3);
            containerBuilder.Add(dummy);
            containerBuilder.Add(labelsWidget);
            containerBuilder.Add(inputsWidget);
            Spread<VL.ImGui.Widget> containerGroup = containerBuilder.Commit();
            Spread<VL.ImGui.Widget> containerItems;
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(containerGroup, out containerItems);
            
            IEnumerable<VL.ImGui.Widget> containerContent = containerItems;
            Stride.Core.Mathematics.Vector2 outerSize3 = __c_TGWKCxiRX1bMKvX3GDiJXQ;
            float innerWidth3 = 0f;
            // Only the outer container passes true for noHostExtendX, and it uses the BordersOuter
            // flags from the static slot instead of None.
            bool noHostExtendX3 = true;
            _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr containerTable;
            VL.ImGui.Widgets.ImmediateModeWidget widget;
            // The container uses the single-column header spread, not the four-column spread of
            // the inner tables.
            containerTable = __p_BoIG0sHOXq4OKyjnnAAPZY.Update(headerColumns, containerContent, containerId, outerSize3, innerWidth3, noHostExtendX3, containerFlags, out widget);
            
            // The container widget is the only output; the inner widgets reach the UI only through
            // it.
            Output_Out = widget;
            Resizing_N7Gvc1l8afONBXhIUnQVMm n0Res = this;
            // In an immutable context this instance must not be mutated, so the new state is
            // placed in a copy whenever anything differs.
            if (base.__GetContext__().IsImmutable)
            {
                Resizing_N7Gvc1l8afONBXhIUnQVMm result;
                // Reference comparison of every piece of state this call may have replaced. When
                // all match, the same instance is returned and no allocation happens.
                if ((object)imageFilterCache == (object)__cache_P4uoxqow0SVMiCW0ikeaVW
                    && (object)addressingModeCache == (object)__cache_AjAjNCfi4AALRk1q2lreZs
                    && (object)headerColumnsGroup == (object)__pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8
                    && (object)columnsGroup == (object)__pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p
                    && (object)labelsGroup == (object)__pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK
                    && (object)labelsTable == (object)__p_N4c2OZyCqRQLd68XojgJ8g
                    && (object)widthInput == (object)__p_PHP9dBc6hVaLbPBSWzXCPx
                    && (object)heightInput == (object)__p_NNrP5dNeJhtPrf6DtZOEUw
                    && (object)imageFilterCombo == (object)__p_Vb1hYY0MlV9QFZqVj9bvnU
                    && (object)addressingModeCombo == (object)__p_DWLJCIbl69KMrYYdcPWBGq
                    && (object)inputsGroup == (object)__pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb
                    && (object)inputsTable == (object)__p_QrH7Ke1KLopLC8CPxRk7h7
                    && (object)containerGroup == (object)__pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e
                    && (object)containerTable == (object)__p_BoIG0sHOXq4OKyjnnAAPZY
                    && (object)imageFilterNames == (object)this.ImageFilter
                    && (object)addressingModeNames == (object)AddressingMode)
                {
                    result = n0Res;
                }
                else
                {
                    // The copy constructor copies every field. The assignments that follow then
                    // overwrite the ones that may have changed.
                    result = new Resizing_N7Gvc1l8afONBXhIUnQVMm(this);
                    result.__cache_P4uoxqow0SVMiCW0ikeaVW = imageFilterCache;
                    result.__cache_AjAjNCfi4AALRk1q2lreZs = addressingModeCache;
                    // The IVLNode children are never replaced in Update, so these assignments
                    // write the same references that the copy constructor already copied.
                    result.__p_JTLMsTHE4B7NOLsqpoh0Ra = __p_JTLMsTHE4B7NOLsqpoh0Ra;
                    result.__pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8 = headerColumnsGroup;
                    result.__p_IOEzmnFcq6GNOSC3pXYaj1 = __p_IOEzmnFcq6GNOSC3pXYaj1;
                    result.__p_NWPtP77aKzCPUpP0WqZiuy = __p_NWPtP77aKzCPUpP0WqZiuy;
                    result.__p_Aok1xbqrzkXO1fHEHqRB66 = __p_Aok1xbqrzkXO1fHEHqRB66;
                    result.__p_RNwgbZHDxStOfh7X8r3e3l = __p_RNwgbZHDxStOfh7X8r3e3l;
                    result.__p_UcLbIvWadjmQF5YUhykTDb = __p_UcLbIvWadjmQF5YUhykTDb;
                    result.__pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p = columnsGroup;
                    result.__p_AvwMo0EptQ0MOw2kuG31Ck = __p_AvwMo0EptQ0MOw2kuG31Ck;
                    result.__p_AOrYUDjUYLML5nF84R9Ume = __p_AOrYUDjUYLML5nF84R9Ume;
                    result.__p_I1K0TF0wNl3QHLcNFBxElB = __p_I1K0TF0wNl3QHLcNFBxElB;
                    result.__p_S18gXAghBrjObACL5lbQQO = __p_S18gXAghBrjObACL5lbQQO;
                    result.__pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK = labelsGroup;
                    result.__p_N4c2OZyCqRQLd68XojgJ8g = labelsTable;
                    result.__p_PHP9dBc6hVaLbPBSWzXCPx = widthInput;
                    result.__p_NNrP5dNeJhtPrf6DtZOEUw = heightInput;
                    result.__p_Vb1hYY0MlV9QFZqVj9bvnU = imageFilterCombo;
                    result.__p_DWLJCIbl69KMrYYdcPWBGq = addressingModeCombo;
                    result.__pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb = inputsGroup;
                    result.__p_QrH7Ke1KLopLC8CPxRk7h7 = inputsTable;
                    result.__pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e = containerGroup;
                    result.__p_BoIG0sHOXq4OKyjnnAAPZY = containerTable;
                    // The freshly cached name lists are stored here, and the next Update reads
                    // them for the combos.
                    result.ImageFilter = imageFilterNames;
                    result.AddressingMode = addressingModeNames;
                }
                // The caller must use the returned instance, because on this path it can differ
                // from this.
                n0Res = result;
            }
            else
            {
                // In a mutable context the state is written back onto this instance. The IVLNode
                // child fields are left alone because Update never replaces them.
                __cache_P4uoxqow0SVMiCW0ikeaVW = imageFilterCache;
                __cache_AjAjNCfi4AALRk1q2lreZs = addressingModeCache;
                __pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8 = headerColumnsGroup;
                __pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p = columnsGroup;
                __pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK = labelsGroup;
                __p_N4c2OZyCqRQLd68XojgJ8g = labelsTable;
                __p_PHP9dBc6hVaLbPBSWzXCPx = widthInput;
                __p_NNrP5dNeJhtPrf6DtZOEUw = heightInput;
                __p_Vb1hYY0MlV9QFZqVj9bvnU = imageFilterCombo;
                __p_DWLJCIbl69KMrYYdcPWBGq = addressingModeCombo;
                __pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb = inputsGroup;
                __p_QrH7Ke1KLopLC8CPxRk7h7 = inputsTable;
                __pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e = containerGroup;
                __p_BoIG0sHOXq4OKyjnnAAPZY = containerTable;
                // Storing the new names here is what lets the combos show them on the next call.
                this.ImageFilter = imageFilterNames;
                AddressingMode = addressingModeNames;
            }
            // Returns this instance in the mutable case, or either this or a copy in the immutable
            // case.
            return n0Res;
        }
        
        /// <summary>
        /// Creates every child node and connects the panel's input subjects to Inputs_In. It resets
        /// spreads and name lists to empty defaults and sets both caches to null, so the first
        /// Update builds them.
        /// </summary>
        public Resizing_N7Gvc1l8afONBXhIUnQVMm __Create__(NodeContext Node_Context, Inputs_C Inputs_In)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, before any
            // of the nested child creation below starts.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN widthInput;
            System.Reactive.Subjects.BehaviorSubject<string> outProps;
            // The sub-context uses the same document ID, persistent ID and tracing ID as this
            // field's ElementAttribute. BehaviourSubject hands back the instance and a
            // BehaviorSubject<string> that SetInputs receives.
            widthInput = InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "PHM8jRy4mPaXxCHXLqXGKt", 279u)).BehaviourSubject(out outProps);
            InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN heightInput;
            System.Reactive.Subjects.BehaviorSubject<string> outProps2;
            // The height input is created the same way and yields the second subject.
            heightInput = InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "NNvJ4vHqFtzFge8QaSPYHb", 291u)).BehaviourSubject(out outProps2);
            Combo_ToolTip_DipFactor_BJYm9X2ssyWLkjDsAVhiev imageFilterCombo;
            System.Reactive.Subjects.BehaviorSubject<string> outProps3;
            // The image filter combo yields the third subject.
            imageFilterCombo = Combo_ToolTip_DipFactor_BJYm9X2ssyWLkjDsAVhiev.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "Vb0rUU0VkN9ZUYhQe7wuiI", 304u)).BehaviourSubject(out outProps3);
            Combo_ToolTip_DipFactor_BJYm9X2ssyWLkjDsAVhiev addressingModeCombo;
            System.Reactive.Subjects.BehaviorSubject<string> outProps4;
            // The addressing mode combo yields the fourth subject.
            addressingModeCombo = Combo_ToolTip_DipFactor_BJYm9X2ssyWLkjDsAVhiev.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "DWLJCIbl69KMrYYdcPWBGq", 314u)).BehaviourSubject(out outProps4);
            bool enabled = true;
            // The four subjects are passed in the order width, height, image filter, addressing
            // mode, together with Inputs_In and an enabled flag of true.
            _TexConvGui_.TexConvGui.UI.Resizing._Operations_.SetInputs(Inputs_In, outProps, outProps2, outProps3, outProps4, enabled);
            // Library nodes are looked up by name and category. Five TableSetupColumn, four Text
            // and one Dummy node are created in this method.
            IVLNode headerColumn = CompilationHelper.CreateNodeById(Node_Context, "TableSetupColumn", "ImGui.Widgets");
            IVLNode column1 = CompilationHelper.CreateNodeById(Node_Context, "TableSetupColumn", "ImGui.Widgets");
            // The three tables get sub-contexts matching their fields' persistent and tracing IDs,
            // which ties each table instance to its element.
            _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr containerTable = _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "BoMU0tGPGg1IHoqouXNSEH", 187u));
            IVLNode widthText = CompilationHelper.CreateNodeById(Node_Context, "Text", "ImGui.Widgets");
            IVLNode heightText = CompilationHelper.CreateNodeById(Node_Context, "Text", "ImGui.Widgets");
            IVLNode imageFilterText = CompilationHelper.CreateNodeById(Node_Context, "Text", "ImGui.Widgets");
            IVLNode addressingModeText = CompilationHelper.CreateNodeById(Node_Context, "Text", "ImGui.Widgets");
            IVLNode dummy = CompilationHelper.CreateNodeById(Node_Context, "Dummy", "ImGui.Widgets");
            IVLNode column2 = CompilationHelper.CreateNodeById(Node_Context, "TableSetupColumn", "ImGui.Widgets");
            IVLNode column3 = CompilationHelper.CreateNodeById(Node_Context, "TableSetupColumn", "ImGui.Widgets");
            IVLNode column4 = CompilationHelper.CreateNodeById(Node_Context, "TableSetupColumn", "ImGui.Widgets");
            _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr labelsTable = _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "N4j3QOiDkNGQm65DoqfB5a", 253u));
            _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr inputsTable = _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "QrZ6Hd8OVfkYD6HWhDd5v3", 268u));
            // Creation mutates this instance and returns it, regardless of whether the context is
            // immutable.
            Resizing_N7Gvc1l8afONBXhIUnQVMm node = this;
            // Both name lists start as empty sequences, so the combos show no items on the first
            // Update.
            this.ImageFilter = _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<string>();
            AddressingMode = _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<string>();
            // All five pin-group spreads start empty. Update passes them to GetBuilder on its
            // first call.
            __pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            __pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            __pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            __pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            __pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            __p_PHP9dBc6hVaLbPBSWzXCPx = widthInput;
            __p_NNrP5dNeJhtPrf6DtZOEUw = heightInput;
            __p_Vb1hYY0MlV9QFZqVj9bvnU = imageFilterCombo;
            __p_DWLJCIbl69KMrYYdcPWBGq = addressingModeCombo;
            __p_JTLMsTHE4B7NOLsqpoh0Ra = headerColumn;
            __p_NWPtP77aKzCPUpP0WqZiuy = column1;
            __p_BoIG0sHOXq4OKyjnnAAPZY = containerTable;
            __p_AvwMo0EptQ0MOw2kuG31Ck = widthText;
            __p_AOrYUDjUYLML5nF84R9Ume = heightText;
            __p_I1K0TF0wNl3QHLcNFBxElB = imageFilterText;
            __p_S18gXAghBrjObACL5lbQQO = addressingModeText;
            __p_IOEzmnFcq6GNOSC3pXYaj1 = dummy;
            __p_Aok1xbqrzkXO1fHEHqRB66 = column2;
            __p_RNwgbZHDxStOfh7X8r3e3l = column3;
            __p_UcLbIvWadjmQF5YUhykTDb = column4;
            __p_N4c2OZyCqRQLd68XojgJ8g = labelsTable;
            __p_QrH7Ke1KLopLC8CPxRk7h7 = inputsTable;
            // Null caches make the first Update construct both cache managers.
            __cache_P4uoxqow0SVMiCW0ikeaVW = null;
            __cache_AjAjNCfi4AALRk1q2lreZs = null;
            return node;
        }
        
        /// <summary>
        /// Fills fields without creating any library node. The IVLNode children stay null, while
        /// the tables, inputs and combos get their own default instances.
        /// </summary>
        public Resizing_N7Gvc1l8afONBXhIUnQVMm __CreateDefault__()
        {
            Resizing_N7Gvc1l8afONBXhIUnQVMm c = this;
            this.ImageFilter = _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<string>();
            AddressingMode = _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<string>();
            __pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            __pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            __pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            __pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            __pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            // Caches are null here as well, so they are built lazily on first use.
            __cache_P4uoxqow0SVMiCW0ikeaVW = null;
            __cache_AjAjNCfi4AALRk1q2lreZs = null;
            // These nodes are null because no NodeContext-backed node creation happens on this
            // path.
            __p_JTLMsTHE4B7NOLsqpoh0Ra = null;
            __p_IOEzmnFcq6GNOSC3pXYaj1 = null;
            __p_NWPtP77aKzCPUpP0WqZiuy = null;
            __p_Aok1xbqrzkXO1fHEHqRB66 = null;
            __p_RNwgbZHDxStOfh7X8r3e3l = null;
            __p_UcLbIvWadjmQF5YUhykTDb = null;
            __p_AvwMo0EptQ0MOw2kuG31Ck = null;
            __p_AOrYUDjUYLML5nF84R9Ume = null;
            __p_I1K0TF0wNl3QHLcNFBxElB = null;
            __p_S18gXAghBrjObACL5lbQQO = null;
            // The three tables and the four input and combo fields get default instances rather
            // than null.
            __p_N4c2OZyCqRQLd68XojgJ8g = _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr.CreateDefault();
            __p_PHP9dBc6hVaLbPBSWzXCPx = InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN.CreateDefault();
            __p_NNrP5dNeJhtPrf6DtZOEUw = InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN.CreateDefault();
            __p_Vb1hYY0MlV9QFZqVj9bvnU = Combo_ToolTip_DipFactor_BJYm9X2ssyWLkjDsAVhiev.CreateDefault();
            __p_DWLJCIbl69KMrYYdcPWBGq = Combo_ToolTip_DipFactor_BJYm9X2ssyWLkjDsAVhiev.CreateDefault();
            __p_QrH7Ke1KLopLC8CPxRk7h7 = _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr.CreateDefault();
            __p_BoIG0sHOXq4OKyjnnAAPZY = _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr.CreateDefault();
            return c;
        }
        
        /// <summary>
        /// Releases both caches and all child nodes through SafeDispose, one field at a time. Null
        /// fields left by __CreateDefault__ go through the same calls.
        /// </summary>
        public void Dispose()
        {
            CompilationHelper.SafeDispose(__cache_P4uoxqow0SVMiCW0ikeaVW);
            CompilationHelper.SafeDispose(__cache_AjAjNCfi4AALRk1q2lreZs);
            CompilationHelper.SafeDispose(__p_JTLMsTHE4B7NOLsqpoh0Ra);
            CompilationHelper.SafeDispose(__p_IOEzmnFcq6GNOSC3pXYaj1);
            CompilationHelper.SafeDispose(__p_NWPtP77aKzCPUpP0WqZiuy);
            CompilationHelper.SafeDispose(__p_Aok1xbqrzkXO1fHEHqRB66);
            CompilationHelper.SafeDispose(__p_RNwgbZHDxStOfh7X8r3e3l);
            CompilationHelper.SafeDispose(__p_UcLbIvWadjmQF5YUhykTDb);
            CompilationHelper.SafeDispose(__p_AvwMo0EptQ0MOw2kuG31Ck);
            CompilationHelper.SafeDispose(__p_AOrYUDjUYLML5nF84R9Ume);
            CompilationHelper.SafeDispose(__p_I1K0TF0wNl3QHLcNFBxElB);
            CompilationHelper.SafeDispose(__p_S18gXAghBrjObACL5lbQQO);
            CompilationHelper.SafeDispose(__p_N4c2OZyCqRQLd68XojgJ8g);
            CompilationHelper.SafeDispose(__p_PHP9dBc6hVaLbPBSWzXCPx);
            CompilationHelper.SafeDispose(__p_NNrP5dNeJhtPrf6DtZOEUw);
            CompilationHelper.SafeDispose(__p_Vb1hYY0MlV9QFZqVj9bvnU);
            CompilationHelper.SafeDispose(__p_DWLJCIbl69KMrYYdcPWBGq);
            CompilationHelper.SafeDispose(__p_QrH7Ke1KLopLC8CPxRk7h7);
            CompilationHelper.SafeDispose(__p_BoIG0sHOXq4OKyjnnAAPZY);
        }
        
        /// <summary>
        /// The explicit IDisposable entry makes this object's service registry current, unless one
        /// already is, for the duration of Dispose. This lets child disposal run with a registry in
        /// place.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (ServiceRegistry.CurrentSubscription subscription = base.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// Runs once per type, before first use. It fills every static slot and constant, parsing
        /// flag and vector values from their text form.
        /// </summary>
        static Resizing_N7Gvc1l8afONBXhIUnQVMm()
        {
            __slot_LLUmWfAvXoNNxo1MXXpB0h = "Resizing";
            // Deserialize turns the text "WidthStretch" into the flag value. The document and
            // persistent IDs are passed along with it.
            __slot_HVR4yZpNZFeMkrthmNy2oq = CompilationHelper.Deserialize<ImGuiNET.ImGuiTableColumnFlags>("WidthStretch", false, "TMADJ3yIngsPeY8SzGuQGh", "HVR4yZpNZFeMkrthmNy2oq");
            __slot_U0UOic2zIu6QIJ5NOh2mzR = CompilationHelper.Deserialize<ImGuiNET.ImGuiTableFlags>("BordersOuter", false, "TMADJ3yIngsPeY8SzGuQGh", "U0UOic2zIu6QIJ5NOh2mzR");
            // The text "0, 5" is parsed into a Vector2 with X 0 and Y 5 for the spacer.
            __slot_NLJcK4DyeXjNB1veZTsrsk = CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0, 5", false, "TMADJ3yIngsPeY8SzGuQGh", "NLJcK4DyeXjNB1veZTsrsk");
            __slot_LJS3AP1kkURLvpnj98gaY9 = "##ResizingContainer";
            __slot_CDvpyaBeoTxPjS5NUygnx3 = "##ResizingLabels";
            __slot_D0xLjUZJDZgN8SXZlRtQ5K = "##Width";
            __slot_TSOEVMtVENoOrviJxbiSZh = 75f;
            // CharsDecimal and EnterReturnsTrue are parsed separately here and combined with OR in
            // Update.
            __slot_NfyoXQZ8CkXQIUeICtm9A1 = CompilationHelper.Deserialize<ImGuiNET.ImGuiInputTextFlags>("CharsDecimal", false, "TMADJ3yIngsPeY8SzGuQGh", "NfyoXQZ8CkXQIUeICtm9A1");
            __slot_TJLhpq9GQQKLfEsPnWSloh = "##Height";
            __slot_GVuFUYIC9isMY49pm6XgTa = 75f;
            __slot_Uzb4oXB2TrXPeEpZ26OKwp = "##ImageFilter";
            __slot_FMUaJmoewvSMjVY12QuYLE = "##AddressingMode";
            __slot_QOv3VxmGn1BMxAmKF6xxxh = "##ResizingInputs";
            __slot_TqM67JmBMAdLIY8Lb0pwCI = "Addressing Mode";
            __slot_ArQ53NHp4fcQYbC3DeDbKJ = "Image Filter";
            __slot_BkIDWxtVuCQPsnkGTWf51x = "Height";
            __slot_NvJJVoXFlTNO71TqrvqY6Y = "Width";
            __slot_LPeuPtp1WYZMLZx1YbutcO = CompilationHelper.Deserialize<ImGuiNET.ImGuiInputTextFlags>("EnterReturnsTrue", false, "TMADJ3yIngsPeY8SzGuQGh", "LPeuPtp1WYZMLZx1YbutcO");
            // The three (0, 0) outer sizes and the None flags are held in distinct fields, one set
            // per table or combo.
            __c_Kwn5lcl9LSQLdw5NDPayWg = CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "Kwn5lcl9LSQLdw5NDPayWg");
            __c_JWAHWgpSZtFLzW3zmNkmHP = CompilationHelper.Deserialize<ImGuiNET.ImGuiTableFlags>("None", false, "TMADJ3yIngsPeY8SzGuQGh", "JWAHWgpSZtFLzW3zmNkmHP");
            __c_ME31G81MbFyOfc8X41zAAU = CompilationHelper.Deserialize<ImGuiNET.ImGuiComboFlags>("None", false, "TMADJ3yIngsPeY8SzGuQGh", "ME31G81MbFyOfc8X41zAAU");
            __c_QVe5zp7NnmOQUpkAHVb9ar = CompilationHelper.Deserialize<ImGuiNET.ImGuiComboFlags>("None", false, "TMADJ3yIngsPeY8SzGuQGh", "QVe5zp7NnmOQUpkAHVb9ar");
            __c_Pu9si76q0lNMa7xkc0HIP4 = CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "Pu9si76q0lNMa7xkc0HIP4");
            __c_Q8yibymK15XM33OHb4eJxY = CompilationHelper.Deserialize<ImGuiNET.ImGuiTableFlags>("None", false, "TMADJ3yIngsPeY8SzGuQGh", "Q8yibymK15XM33OHb4eJxY");
            __c_TGWKCxiRX1bMKvX3GDiJXQ = CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "TGWKCxiRX1bMKvX3GDiJXQ");
        }
        
        /// <summary>
        /// Base constructor taking a context and an identity. It sets no field of this class;
        /// Create or CreateDefault must follow.
        /// </summary>
        public Resizing_N7Gvc1l8afONBXhIUnQVMm(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// Shallow copy: the new instance shares every child node, cache and spread reference with
        /// other. Update relies on this to rebuild an immutable instance and then overwrite only
        /// what changed.
        /// </summary>
        internal Resizing_N7Gvc1l8afONBXhIUnQVMm(Resizing_N7Gvc1l8afONBXhIUnQVMm other) : base(other)
        {
            this.ImageFilter = other.ImageFilter;
            AddressingMode = other.AddressingMode;
            __cache_P4uoxqow0SVMiCW0ikeaVW = other.__cache_P4uoxqow0SVMiCW0ikeaVW;
            __cache_AjAjNCfi4AALRk1q2lreZs = other.__cache_AjAjNCfi4AALRk1q2lreZs;
            __p_JTLMsTHE4B7NOLsqpoh0Ra = other.__p_JTLMsTHE4B7NOLsqpoh0Ra;
            __pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8 = other.__pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8;
            __p_IOEzmnFcq6GNOSC3pXYaj1 = other.__p_IOEzmnFcq6GNOSC3pXYaj1;
            __p_NWPtP77aKzCPUpP0WqZiuy = other.__p_NWPtP77aKzCPUpP0WqZiuy;
            __p_Aok1xbqrzkXO1fHEHqRB66 = other.__p_Aok1xbqrzkXO1fHEHqRB66;
            __p_RNwgbZHDxStOfh7X8r3e3l = other.__p_RNwgbZHDxStOfh7X8r3e3l;
            __p_UcLbIvWadjmQF5YUhykTDb = other.__p_UcLbIvWadjmQF5YUhykTDb;
            __pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p = other.__pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p;
            __p_AvwMo0EptQ0MOw2kuG31Ck = other.__p_AvwMo0EptQ0MOw2kuG31Ck;
            __p_AOrYUDjUYLML5nF84R9Ume = other.__p_AOrYUDjUYLML5nF84R9Ume;
            __p_I1K0TF0wNl3QHLcNFBxElB = other.__p_I1K0TF0wNl3QHLcNFBxElB;
            __p_S18gXAghBrjObACL5lbQQO = other.__p_S18gXAghBrjObACL5lbQQO;
            __pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK = other.__pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK;
            __p_N4c2OZyCqRQLd68XojgJ8g = other.__p_N4c2OZyCqRQLd68XojgJ8g;
            __p_PHP9dBc6hVaLbPBSWzXCPx = other.__p_PHP9dBc6hVaLbPBSWzXCPx;
            __p_NNrP5dNeJhtPrf6DtZOEUw = other.__p_NNrP5dNeJhtPrf6DtZOEUw;
            __p_Vb1hYY0MlV9QFZqVj9bvnU = other.__p_Vb1hYY0MlV9QFZqVj9bvnU;
            __p_DWLJCIbl69KMrYYdcPWBGq = other.__p_DWLJCIbl69KMrYYdcPWBGq;
            __pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb = other.__pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb;
            __p_QrH7Ke1KLopLC8CPxRk7h7 = other.__p_QrH7Ke1KLopLC8CPxRk7h7;
            __pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e = other.__pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e;
            __p_BoIG0sHOXq4OKyjnnAAPZY = other.__p_BoIG0sHOXq4OKyjnnAAPZY;
        }
        
        /// <summary>
        /// Builds a modified instance from a name-to-value dictionary. Any key that is missing
        /// keeps the current field value.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // The tables, inputs and combos are looked up under keys built from their persistent
            // IDs, which differ from their field names. A dictionary must therefore use the "__p_"
            // plus persistent ID form for those entries.
            return __WITH__(
                CompilationHelper.GetValueOrExisting<IEnumerable<string>>(values, "ImageFilter", ref this.ImageFilter),
                CompilationHelper.GetValueOrExisting<IEnumerable<string>>(values, "AddressingMode", ref AddressingMode),
                CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.ImageFilter, string>>, ValueTuple<IEnumerable<string>>>>(values, "__cache_P4uoxqow0SVMiCW0ikeaVW", ref __cache_P4uoxqow0SVMiCW0ikeaVW),
                CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.TextureAddressingMode, string>>, ValueTuple<IEnumerable<string>>>>(values, "__cache_AjAjNCfi4AALRk1q2lreZs", ref __cache_AjAjNCfi4AALRk1q2lreZs),
                CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_JTLMsTHE4B7NOLsqpoh0Ra", ref __p_JTLMsTHE4B7NOLsqpoh0Ra),
                CompilationHelper.GetValueOrExisting<Spread<VL.ImGui.Widget>>(values, "__pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8", ref __pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8),
                CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_IOEzmnFcq6GNOSC3pXYaj1", ref __p_IOEzmnFcq6GNOSC3pXYaj1),
                CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_NWPtP77aKzCPUpP0WqZiuy", ref __p_NWPtP77aKzCPUpP0WqZiuy),
                CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_Aok1xbqrzkXO1fHEHqRB66", ref __p_Aok1xbqrzkXO1fHEHqRB66),
                CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_RNwgbZHDxStOfh7X8r3e3l", ref __p_RNwgbZHDxStOfh7X8r3e3l),
                CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_UcLbIvWadjmQF5YUhykTDb", ref __p_UcLbIvWadjmQF5YUhykTDb),
                CompilationHelper.GetValueOrExisting<Spread<VL.ImGui.Widget>>(values, "__pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p", ref __pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p),
                CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_AvwMo0EptQ0MOw2kuG31Ck", ref __p_AvwMo0EptQ0MOw2kuG31Ck),
                CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_AOrYUDjUYLML5nF84R9Ume", ref __p_AOrYUDjUYLML5nF84R9Ume),
                CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_I1K0TF0wNl3QHLcNFBxElB", ref __p_I1K0TF0wNl3QHLcNFBxElB),
                CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_S18gXAghBrjObACL5lbQQO", ref __p_S18gXAghBrjObACL5lbQQO),
                CompilationHelper.GetValueOrExisting<Spread<VL.ImGui.Widget>>(values, "__pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK", ref __pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK),
                CompilationHelper.GetValueOrExisting<_VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr>(values, "__p_N4j3QOiDkNGQm65DoqfB5a", ref __p_N4c2OZyCqRQLd68XojgJ8g),
                CompilationHelper.GetValueOrExisting<InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN>(values, "__p_PHM8jRy4mPaXxCHXLqXGKt", ref __p_PHP9dBc6hVaLbPBSWzXCPx),
                CompilationHelper.GetValueOrExisting<InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN>(values, "__p_NNvJ4vHqFtzFge8QaSPYHb", ref __p_NNrP5dNeJhtPrf6DtZOEUw),
                CompilationHelper.GetValueOrExisting<Combo_ToolTip_DipFactor_BJYm9X2ssyWLkjDsAVhiev>(values, "__p_Vb0rUU0VkN9ZUYhQe7wuiI", ref __p_Vb1hYY0MlV9QFZqVj9bvnU),
                CompilationHelper.GetValueOrExisting<Combo_ToolTip_DipFactor_BJYm9X2ssyWLkjDsAVhiev>(values, "__p_DWLJCIbl69KMrYYdcPWBGq", ref __p_DWLJCIbl69KMrYYdcPWBGq),
                CompilationHelper.GetValueOrExisting<Spread<VL.ImGui.Widget>>(values, "__pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb", ref __pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb),
                CompilationHelper.GetValueOrExisting<_VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr>(values, "__p_QrZ6Hd8OVfkYD6HWhDd5v3", ref __p_QrH7Ke1KLopLC8CPxRk7h7),
                CompilationHelper.GetValueOrExisting<Spread<VL.ImGui.Widget>>(values, "__pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e", ref __pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e),
                CompilationHelper.GetValueOrExisting<_VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr>(values, "__p_BoMU0tGPGg1IHoqouXNSEH", ref __p_BoIG0sHOXq4OKyjnnAAPZY));
        }
        
        /// <summary>
        /// Applies a full set of field values. It follows the same mutable-or-copy rule as the end
        /// of Update.
        /// </summary>
        internal Resizing_N7Gvc1l8afONBXhIUnQVMm __WITH__(
            IEnumerable<string> ImageFilter,
            IEnumerable<string> AddressingMode,
            VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.ImageFilter, string>>, ValueTuple<IEnumerable<string>>> __cache_P4uoxqow0SVMiCW0ikeaVW,
            VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.TextureAddressingMode, string>>, ValueTuple<IEnumerable<string>>> __cache_AjAjNCfi4AALRk1q2lreZs,
            IVLNode __p_JTLMsTHE4B7NOLsqpoh0Ra,
            Spread<VL.ImGui.Widget> __pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8,
            IVLNode __p_IOEzmnFcq6GNOSC3pXYaj1,
            IVLNode __p_NWPtP77aKzCPUpP0WqZiuy,
            IVLNode __p_Aok1xbqrzkXO1fHEHqRB66,
            IVLNode __p_RNwgbZHDxStOfh7X8r3e3l,
            IVLNode __p_UcLbIvWadjmQF5YUhykTDb,
            Spread<VL.ImGui.Widget> __pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p,
            IVLNode __p_AvwMo0EptQ0MOw2kuG31Ck,
            IVLNode __p_AOrYUDjUYLML5nF84R9Ume,
            IVLNode __p_I1K0TF0wNl3QHLcNFBxElB,
            IVLNode __p_S18gXAghBrjObACL5lbQQO,
            Spread<VL.ImGui.Widget> __pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK,
            _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr __p_N4c2OZyCqRQLd68XojgJ8g,
            InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN __p_PHP9dBc6hVaLbPBSWzXCPx,
            InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN __p_NNrP5dNeJhtPrf6DtZOEUw,
            Combo_ToolTip_DipFactor_BJYm9X2ssyWLkjDsAVhiev __p_Vb1hYY0MlV9QFZqVj9bvnU,
            Combo_ToolTip_DipFactor_BJYm9X2ssyWLkjDsAVhiev __p_DWLJCIbl69KMrYYdcPWBGq,
            Spread<VL.ImGui.Widget> __pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb,
            _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr __p_QrH7Ke1KLopLC8CPxRk7h7,
            Spread<VL.ImGui.Widget> __pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e,
            _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr __p_BoIG0sHOXq4OKyjnnAAPZY)
        {
            Resizing_N7Gvc1l8afONBXhIUnQVMm node = this;
            // In an immutable context the instance is never mutated. A copy is returned unless
            // every argument equals the current field by reference.
            if (base.__GetContext__().IsImmutable)
            {
                Resizing_N7Gvc1l8afONBXhIUnQVMm result;
                // Every one of the 26 arguments is compared by reference. A value that is equal
                // but a different object still triggers a copy.
                if ((object)ImageFilter == (object)this.ImageFilter
                    && (object)AddressingMode == (object)this.AddressingMode
                    && (object)__cache_P4uoxqow0SVMiCW0ikeaVW == (object)this.__cache_P4uoxqow0SVMiCW0ikeaVW
                    && (object)__cache_AjAjNCfi4AALRk1q2lreZs == (object)this.__cache_AjAjNCfi4AALRk1q2lreZs
                    && (object)__p_JTLMsTHE4B7NOLsqpoh0Ra == (object)this.__p_JTLMsTHE4B7NOLsqpoh0Ra
                    && (object)__pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8 == (object)this.__pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8
                    && (object)__p_IOEzmnFcq6GNOSC3pXYaj1 == (object)this.__p_IOEzmnFcq6GNOSC3pXYaj1
                    && (object)__p_NWPtP77aKzCPUpP0WqZiuy == (object)this.__p_NWPtP77aKzCPUpP0WqZiuy
                    && (object)__p_Aok1xbqrzkXO1fHEHqRB66 == (object)this.__p_Aok1xbqrzkXO1fHEHqRB66
                    && (object)__p_RNwgbZHDxStOfh7X8r3e3l == (object)this.__p_RNwgbZHDxStOfh7X8r3e3l
                    && (object)__p_UcLbIvWadjmQF5YUhykTDb == (object)this.__p_UcLbIvWadjmQF5YUhykTDb
                    && (object)__pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p == (object)this.__pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p
                    && (object)__p_AvwMo0EptQ0MOw2kuG31Ck == (object)this.__p_AvwMo0EptQ0MOw2kuG31Ck
                    && (object)__p_AOrYUDjUYLML5nF84R9Ume == (object)this.__p_AOrYUDjUYLML5nF84R9Ume
                    && (object)__p_I1K0TF0wNl3QHLcNFBxElB == (object)this.__p_I1K0TF0wNl3QHLcNFBxElB
                    && (object)__p_S18gXAghBrjObACL5lbQQO == (object)this.__p_S18gXAghBrjObACL5lbQQO
                    && (object)__pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK == (object)this.__pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK
                    && (object)__p_N4c2OZyCqRQLd68XojgJ8g == (object)this.__p_N4c2OZyCqRQLd68XojgJ8g
                    && (object)__p_PHP9dBc6hVaLbPBSWzXCPx == (object)this.__p_PHP9dBc6hVaLbPBSWzXCPx
                    && (object)__p_NNrP5dNeJhtPrf6DtZOEUw == (object)this.__p_NNrP5dNeJhtPrf6DtZOEUw
                    && (object)__p_Vb1hYY0MlV9QFZqVj9bvnU == (object)this.__p_Vb1hYY0MlV9QFZqVj9bvnU
                    && (object)__p_DWLJCIbl69KMrYYdcPWBGq == (object)this.__p_DWLJCIbl69KMrYYdcPWBGq
                    && (object)__pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb == (object)this.__pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb
                    && (object)__p_QrH7Ke1KLopLC8CPxRk7h7 == (object)this.__p_QrH7Ke1KLopLC8CPxRk7h7
                    && (object)__pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e == (object)this.__pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e
                    && (object)__p_BoIG0sHOXq4OKyjnnAAPZY == (object)this.__p_BoIG0sHOXq4OKyjnnAAPZY)
                {
                    // All references match, so the existing instance is returned unchanged.
                    result = node;
                }
                else
                {
                    // The copy starts from this instance's fields through the shallow copy
                    // constructor, then takes every argument.
                    result = new Resizing_N7Gvc1l8afONBXhIUnQVMm(this);
                    result.ImageFilter = ImageFilter;
                    result.AddressingMode = AddressingMode;
                    result.__cache_P4uoxqow0SVMiCW0ikeaVW = __cache_P4uoxqow0SVMiCW0ikeaVW;
                    result.__cache_AjAjNCfi4AALRk1q2lreZs = __cache_AjAjNCfi4AALRk1q2lreZs;
                    result.__p_JTLMsTHE4B7NOLsqpoh0Ra = __p_JTLMsTHE4B7NOLsqpoh0Ra;
                    result.__pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8 = __pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8;
                    result.__p_IOEzmnFcq6GNOSC3pXYaj1 = __p_IOEzmnFcq6GNOSC3pXYaj1;
                    result.__p_NWPtP77aKzCPUpP0WqZiuy = __p_NWPtP77aKzCPUpP0WqZiuy;
                    result.__p_Aok1xbqrzkXO1fHEHqRB66 = __p_Aok1xbqrzkXO1fHEHqRB66;
                    result.__p_RNwgbZHDxStOfh7X8r3e3l = __p_RNwgbZHDxStOfh7X8r3e3l;
                    result.__p_UcLbIvWadjmQF5YUhykTDb = __p_UcLbIvWadjmQF5YUhykTDb;
                    result.__pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p = __pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p;
                    result.__p_AvwMo0EptQ0MOw2kuG31Ck = __p_AvwMo0EptQ0MOw2kuG31Ck;
                    result.__p_AOrYUDjUYLML5nF84R9Ume = __p_AOrYUDjUYLML5nF84R9Ume;
                    result.__p_I1K0TF0wNl3QHLcNFBxElB = __p_I1K0TF0wNl3QHLcNFBxElB;
                    result.__p_S18gXAghBrjObACL5lbQQO = __p_S18gXAghBrjObACL5lbQQO;
                    result.__pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK = __pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK;
                    result.__p_N4c2OZyCqRQLd68XojgJ8g = __p_N4c2OZyCqRQLd68XojgJ8g;
                    result.__p_PHP9dBc6hVaLbPBSWzXCPx = __p_PHP9dBc6hVaLbPBSWzXCPx;
                    result.__p_NNrP5dNeJhtPrf6DtZOEUw = __p_NNrP5dNeJhtPrf6DtZOEUw;
                    result.__p_Vb1hYY0MlV9QFZqVj9bvnU = __p_Vb1hYY0MlV9QFZqVj9bvnU;
                    result.__p_DWLJCIbl69KMrYYdcPWBGq = __p_DWLJCIbl69KMrYYdcPWBGq;
                    result.__pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb = __pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb;
                    result.__p_QrH7Ke1KLopLC8CPxRk7h7 = __p_QrH7Ke1KLopLC8CPxRk7h7;
                    result.__pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e = __pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e;
                    result.__p_BoIG0sHOXq4OKyjnnAAPZY = __p_BoIG0sHOXq4OKyjnnAAPZY;
                }
                // The caller must use the returned node, which may be a new instance.
                node = result;
            }
            else
            {
                // In a mutable context every field is overwritten in place, including the IVLNode
                // children, unlike Update's write-back.
                this.ImageFilter = ImageFilter;
                this.AddressingMode = AddressingMode;
                this.__cache_P4uoxqow0SVMiCW0ikeaVW = __cache_P4uoxqow0SVMiCW0ikeaVW;
                this.__cache_AjAjNCfi4AALRk1q2lreZs = __cache_AjAjNCfi4AALRk1q2lreZs;
                this.__p_JTLMsTHE4B7NOLsqpoh0Ra = __p_JTLMsTHE4B7NOLsqpoh0Ra;
                this.__pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8 = __pin_group_Input_In_PRBZPIICRR0OkS4WGnHdq8;
                this.__p_IOEzmnFcq6GNOSC3pXYaj1 = __p_IOEzmnFcq6GNOSC3pXYaj1;
                this.__p_NWPtP77aKzCPUpP0WqZiuy = __p_NWPtP77aKzCPUpP0WqZiuy;
                this.__p_Aok1xbqrzkXO1fHEHqRB66 = __p_Aok1xbqrzkXO1fHEHqRB66;
                this.__p_RNwgbZHDxStOfh7X8r3e3l = __p_RNwgbZHDxStOfh7X8r3e3l;
                this.__p_UcLbIvWadjmQF5YUhykTDb = __p_UcLbIvWadjmQF5YUhykTDb;
                this.__pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p = __pin_group_Input_In_EToLiARpCi5P7LmCH9xf0p;
                this.__p_AvwMo0EptQ0MOw2kuG31Ck = __p_AvwMo0EptQ0MOw2kuG31Ck;
                this.__p_AOrYUDjUYLML5nF84R9Ume = __p_AOrYUDjUYLML5nF84R9Ume;
                this.__p_I1K0TF0wNl3QHLcNFBxElB = __p_I1K0TF0wNl3QHLcNFBxElB;
                this.__p_S18gXAghBrjObACL5lbQQO = __p_S18gXAghBrjObACL5lbQQO;
                this.__pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK = __pin_group_Input_In_OEAU6PbVA4WLKFeuANMavK;
                this.__p_N4c2OZyCqRQLd68XojgJ8g = __p_N4c2OZyCqRQLd68XojgJ8g;
                this.__p_PHP9dBc6hVaLbPBSWzXCPx = __p_PHP9dBc6hVaLbPBSWzXCPx;
                this.__p_NNrP5dNeJhtPrf6DtZOEUw = __p_NNrP5dNeJhtPrf6DtZOEUw;
                this.__p_Vb1hYY0MlV9QFZqVj9bvnU = __p_Vb1hYY0MlV9QFZqVj9bvnU;
                this.__p_DWLJCIbl69KMrYYdcPWBGq = __p_DWLJCIbl69KMrYYdcPWBGq;
                this.__pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb = __pin_group_Input_In_VKknaQz6QTJL6WGa0FW3Qb;
                this.__p_QrH7Ke1KLopLC8CPxRk7h7 = __p_QrH7Ke1KLopLC8CPxRk7h7;
                this.__pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e = __pin_group_Input_In_LBDIpCP04hWQc3zfyN5b2e;
                this.__p_BoIG0sHOXq4OKyjnnAAPZY = __p_BoIG0sHOXq4OKyjnnAAPZY;
            }
            // Returns this instance in the mutable case, or either this or the new copy in the
            // immutable case.
            return node;
        }
    }
    #pragma warning restore 0169, 0414, 0067, 0164, 0219
}
