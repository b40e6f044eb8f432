/*
 * Builds an ImGui panel of file-input controls and returns it through Output_Out as one
 * ImmediateModeWidget. The panel is an outer bordered one-column table holding a spacer, two inner
 * one-column tables, a second spacer and a third inner table. The first inner row holds a source
 * button, an input-directory field and two labels; the second a destination button, an
 * output-directory field, a combo and a disabled field; the third two checkboxes. __Create__
 * builds the subnodes and hands their value subjects to SetInputs, so Update only rebuilds widgets
 * and passes hover state on. The combo's entries come from a cached list of the values of the file
 * mask dictionary.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using _VL_Collections_.Collections.Spread;
using _VL_ImGui_.ImGui.Widgets;
using ImGuiNET;
using Stride.Core.Mathematics;
using TexConvGui;
using TexConvGui.TexConvGuiEnums;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Primitive.CacheRegion;
using VL.ImGui;
using VL.ImGui.Widgets;

namespace _TexConvGui_.TexConvGui.UI {
    /// <summary>
    /// Holds one field per subnode, plus the Spread fields that keep the last committed widget
    /// lists, the cache manager for the file mask values and the FileMask list. Static __slot_ and
    /// __c_ fields hold the constant labels, sizes and flags that the static constructor sets once
    /// for all instances. Instances are built by Create or CreateDefault and advanced by calling
    /// Update, which either changes this object or returns a changed copy, depending on whether the
    /// context is immutable.
    /// </summary>
    [System.Serializable, VL.Core.ElementAttribute(TracingId=1222u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="FqP317MC5iSNQ6LsbUXZII", Name="FileIO_FqP317MC5iSNQ6LsbUXZII")]
    public class FileIO_FqP317MC5iSNQ6LsbUXZII : VL.Core.VLObject, System.IDisposable {
        
        /// <summary>
        /// Set to "File IO" by the static constructor and written to Inputs[0] of the
        /// TableSetupColumn node in __p_H9wizED8XmlMdDYYlMYlsf, which sets up the single column of
        /// the outer table.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1225u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="ObmZ19IqcCKOSGyt520bD5", Name="__slot_ObmZ19IqcCKOSGyt520bD5")]
        public static string __slot_ObmZ19IqcCKOSGyt520bD5;
        
        /// <summary>
        /// Deserialized from "WidthFixed" and written to Inputs[1] of the TableSetupColumn node in
        /// __p_TxAA9SAnqDbMb1FtvjNr39; the resulting column list is shared by all three inner
        /// tables. In ImGui this flag gives the column a fixed width rather than a stretching one.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1248u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="Ckw8PCe5hNNO6TDke1gO3P", Name="__slot_Ckw8PCe5hNNO6TDke1gO3P")]
        public static ImGuiNET.ImGuiTableColumnFlags __slot_Ckw8PCe5hNNO6TDke1gO3P;
        
        /// <summary>
        /// Deserialized from "BordersOuter" and used only as the flags of the outer table in
        /// __p_O1ZlUPIOfpuQRwg4JYTiNA. The three inner tables use the "None" flags in the __c_
        /// fields instead, so only the outer frame gets a border.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1256u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="HI38LNqQvaEQPj1TUQL5Hs", Name="__slot_HI38LNqQvaEQPj1TUQL5Hs")]
        public static ImGuiNET.ImGuiTableFlags __slot_HI38LNqQvaEQPj1TUQL5Hs;
        
        /// <summary>
        /// Deserialized from "0, 5" and passed to the spacer in __p_LAX2Y5LLUgHMKPUbWdkBWz, whose
        /// widget is the first entry of the outer table's content, above the first inner table.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1263u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="UctUbWfxkWCPPGhQwhE6dw", Name="__slot_UctUbWfxkWCPPGhQwhE6dw")]
        public static Stride.Core.Mathematics.Vector2 __slot_UctUbWfxkWCPPGhQwhE6dw;
        
        /// <summary>
        /// "##FileIOContainer" is the label of the outer table. In ImGui, text from "##" on is used
        /// for the ID and is not drawn, so this label shows nothing but keeps the table's ID apart
        /// from the three inner tables.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1288u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="T1o70yDk9xoLY7WBQBx6BP", Name="__slot_T1o70yDk9xoLY7WBQBx6BP")]
        public static string __slot_T1o70yDk9xoLY7WBQBx6BP;
        
        /// <summary>
        /// "##FileIORow1" is the hidden label of the first inner table, the one that holds the
        /// source row.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1289u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="VnmkiEV1rMEMGPg2ZJjDHi", Name="__slot_VnmkiEV1rMEMGPg2ZJjDHi")]
        public static string __slot_VnmkiEV1rMEMGPg2ZJjDHi;
        
        /// <summary>
        /// "##FileIORow2" is the hidden label of the second inner table, the one that holds the
        /// destination row.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1290u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="UuDcK2M9odKM601bpYEhoq", Name="__slot_UuDcK2M9odKM601bpYEhoq")]
        public static string __slot_UuDcK2M9odKM601bpYEhoq;
        
        /// <summary>
        /// "Source" is the first argument of the button in __p_PNCuVTrDmdzQArmnJiV8D9, which opens
        /// the first row.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1306u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="OEql8HzMdu6P0w8xDT7sQm", Name="__slot_OEql8HzMdu6P0w8xDT7sQm")]
        public static string __slot_OEql8HzMdu6P0w8xDT7sQm;
        
        /// <summary>
        /// Deserialized from "EnterReturnsTrue" and ORed with the AutoSelectAll slot below to form
        /// the flags of the input-directory field. In ImGui, EnterReturnsTrue makes a text input
        /// report a change on Enter instead of on each edit.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1320u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="VQ7w5PcOAnfOcQXyf3bMtX", Name="__slot_VQ7w5PcOAnfOcQXyf3bMtX")]
        public static ImGuiNET.ImGuiInputTextFlags __slot_VQ7w5PcOAnfOcQXyf3bMtX;
        
        /// <summary>
        /// Deserialized from "80, 0" and passed as the size of the Source button.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1339u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="RHT3KbkjDBwMjPq3iow4Ij", Name="__slot_RHT3KbkjDBwMjPq3iow4Ij")]
        public static Stride.Core.Mathematics.Vector2 __slot_RHT3KbkjDBwMjPq3iow4Ij;
        
        /// <summary>
        /// "Destination" is the first argument of the button in __p_RsmCzocQk8oNjNvz8GXbDh, which
        /// opens the second row.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1354u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="O4D4r0SMEFEMIIOnOsFSXx", Name="__slot_O4D4r0SMEFEMIIOnOsFSXx")]
        public static string __slot_O4D4r0SMEFEMIIOnOsFSXx;
        
        /// <summary>
        /// Deserialized from "80, 0" and passed as the size of the Destination button, so both
        /// buttons share one width and the fields after them line up.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1371u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="JWlxRk7Qn2lNnb5P9M5ZoG", Name="__slot_JWlxRk7Qn2lNnb5P9M5ZoG")]
        public static Stride.Core.Mathematics.Vector2 __slot_JWlxRk7Qn2lNnb5P9M5ZoG;
        
        /// <summary>
        /// Deserialized from "ReadOnly" and ORed with the EnterReturnsTrue slot below to form the
        /// flags of the "##FileCount" input, which Update then wraps in a Disabled node.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1380u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="TIFaFOIAnwEOUlQkldZ0ZY", Name="__slot_TIFaFOIAnwEOUlQkldZ0ZY")]
        public static ImGuiNET.ImGuiInputTextFlags __slot_TIFaFOIAnwEOUlQkldZ0ZY;
        
        /// <summary>
        /// Deserialized from "33, 0" and passed to the spacer in __p_SAz4cm1LFYzMioENzRRmXm, which
        /// sits in row 1 between the "File Mask" and "File Count" texts.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1384u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="P0vll7q4uutLnJmmkusanf", Name="__slot_P0vll7q4uutLnJmmkusanf")]
        public static Stride.Core.Mathematics.Vector2 __slot_P0vll7q4uutLnJmmkusanf;
        
        /// <summary>
        /// Deserialized from "EnterReturnsTrue"; the second half of the "##FileCount" input flags.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1385u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="FIQPUBzLw3BMsVC0tyYYix", Name="__slot_FIQPUBzLw3BMsVC0tyYYix")]
        public static ImGuiNET.ImGuiInputTextFlags __slot_FIQPUBzLw3BMsVC0tyYYix;
        
        /// <summary>
        /// "##FileCount" is the first argument of the Input node in __p_QD8xVt49PR0MBxrloY3YAV.
        /// Update reads it into a local named FormatSlotValue_0, so follow the field rather than
        /// the local name.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1390u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="TbP7K7OH2t7M19TzabldXo", Name="__slot_TbP7K7OH2t7M19TzabldXo")]
        public static string __slot_TbP7K7OH2t7M19TzabldXo;
        
        /// <summary>
        /// "File Count" is the text written to Inputs[0] of the Text node in
        /// __p_Lbe7ialgUxDL3GguI3niqT, the last widget of row 1.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1391u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="ElDgBfLsPJwPBLjth6DvwZ", Name="__slot_ElDgBfLsPJwPBLjth6DvwZ")]
        public static string __slot_ElDgBfLsPJwPBLjth6DvwZ;
        
        /// <summary>
        /// "File Mask" is the text written to Inputs[0] of the Text node in
        /// __p_EckYinCE8LGNmzvTctopFW. Update reads it into a local named MaxLengthSlotValue_1.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1392u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="KHwOGcJztjlMqQbsTs2mqf", Name="__slot_KHwOGcJztjlMqQbsTs2mqf")]
        public static string __slot_KHwOGcJztjlMqQbsTs2mqf;
        
        /// <summary>
        /// "##Source" is the first argument of the input-directory InputText. Update reads it into
        /// a local named FileCountSlotValue_0.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1393u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="KqbsMyslnJiOSZoN6SVUIN", Name="__slot_KqbsMyslnJiOSZoN6SVUIN")]
        public static string __slot_KqbsMyslnJiOSZoN6SVUIN;
        
        /// <summary>
        /// "##Destination" is the first argument of the output-directory InputText. Update reads it
        /// into a local named TryNameSlotValue_0.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1394u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="CgELzuomvDCNbkkrNjBcR6", Name="__slot_CgELzuomvDCNbkkrNjBcR6")]
        public static string __slot_CgELzuomvDCNbkkrNjBcR6;
        
        /// <summary>
        /// "##FileMask" is written to Inputs[0] of the Combo node in __p_LkvoCSDUGFxQUyUof8NH48.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1395u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="O9Y6u4f7phRP1h1GeQd5SA", Name="__slot_O9Y6u4f7phRP1h1GeQd5SA")]
        public static string __slot_O9Y6u4f7phRP1h1GeQd5SA;
        
        /// <summary>
        /// Deserialized from "5, 0" and passed to two spacers: the one in
        /// __p_CWquwUi8FOKLS2DfdpQape for row 1 and the one in __p_OSgNESdhXgrPTswa8RCj53 for row
        /// 2.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1396u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="Gv6v7bal5dJPmiHnRLF4JH", Name="__slot_Gv6v7bal5dJPmiHnRLF4JH")]
        public static Stride.Core.Mathematics.Vector2 __slot_Gv6v7bal5dJPmiHnRLF4JH;
        
        /// <summary>
        /// 255 is passed, as the fifth argument, to both InputText calls, next to the integer 256
        /// that Update passes as the third. Changing it affects the source and destination fields
        /// together.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1397u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="CV3SXYeaCF0MbzsNhcJEXE", Name="__slot_CV3SXYeaCF0MbzsNhcJEXE")]
        public static float __slot_CV3SXYeaCF0MbzsNhcJEXE;
        
        /// <summary>
        /// "##FileIORow3" is the hidden label of the third inner table, the one that holds the
        /// checkbox row.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1411u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="SN0pWPH3UpuMy16pjuGBXq", Name="__slot_SN0pWPH3UpuMy16pjuGBXq")]
        public static string __slot_SN0pWPH3UpuMy16pjuGBXq;
        
        /// <summary>
        /// "Recursive" is the first argument of the checkbox in __p_VtZXSwH06OyMvRcKTn8idb.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1429u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="TPMWr86eUpcPlzt7MS8FF9", Name="__slot_TPMWr86eUpcPlzt7MS8FF9")]
        public static string __slot_TPMWr86eUpcPlzt7MS8FF9;
        
        /// <summary>
        /// "Keep Directory Structure" is the first argument of the checkbox in
        /// __p_IivxCARnOFBLvzhYG4t5xC.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1436u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="UeQtPUPj9oPOTUdbrAoQTL", Name="__slot_UeQtPUPj9oPOTUdbrAoQTL")]
        public static string __slot_UeQtPUPj9oPOTUdbrAoQTL;
        
        /// <summary>
        /// Deserialized from "9, 0" and passed to the spacer in __p_I9ag0NBFpeUMpT27pVNow9, which
        /// separates the two checkboxes in row 3.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1437u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="UkPwbE8ga1JOZk9TauC8sO", Name="__slot_UkPwbE8ga1JOZk9TauC8sO")]
        public static Stride.Core.Mathematics.Vector2 __slot_UkPwbE8ga1JOZk9TauC8sO;
        
        /// <summary>
        /// Deserialized from "AutoSelectAll" and ORed with EnterReturnsTrue for the input-directory
        /// field. In ImGui it selects the whole text when the field first gets mouse focus.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1572u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="NpPYvdUtZo7LbV4U4L6TX8", Name="__slot_NpPYvdUtZo7LbV4U4L6TX8")]
        public static ImGuiNET.ImGuiInputTextFlags __slot_NpPYvdUtZo7LbV4U4L6TX8;
        
        /// <summary>
        /// Deserialized from "EnterReturnsTrue"; half of the output-directory field flags.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1573u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="DPoSA0tHuauL18S7kWQAub", Name="__slot_DPoSA0tHuauL18S7kWQAub")]
        public static ImGuiNET.ImGuiInputTextFlags __slot_DPoSA0tHuauL18S7kWQAub;
        
        /// <summary>
        /// Deserialized from "AutoSelectAll"; the other half of the output-directory field flags.
        /// The source and destination fields therefore carry the same flag combination.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1578u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="HnoDEnA9c6TOKNY3Qtp9Pq", Name="__slot_HnoDEnA9c6TOKNY3Qtp9Pq")]
        public static ImGuiNET.ImGuiInputTextFlags __slot_HnoDEnA9c6TOKNY3Qtp9Pq;
        
        /// <summary>
        /// 60 is passed as the last argument of the "##FileCount" Input call, which also gets the
        /// integer 100 as its third argument.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1600u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="VBpHLJ9VKUENt68BCSYhAT", Name="__slot_VBpHLJ9VKUENt68BCSYhAT")]
        public static float __slot_VBpHLJ9VKUENt68BCSYhAT;
        
        /// <summary>
        /// Entries shown by the combo. __Create__ and __CreateDefault__ start it as an empty
        /// sequence. Update reads it at the start of the call for the combo and overwrites it at
        /// the end with the cached values of the file mask dictionary. The combo therefore always
        /// shows the list stored by the previous Update, and on the first call it shows an empty
        /// list.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1566u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="I5ocZIFuDdbN72iBfmgVqs", Name="FileMask")]
        public System.Collections.Generic.IEnumerable<string> FileMask;
        
        /// <summary>
        /// InputText node for the input-directory field. Its hovered output is the first argument
        /// of SetHovered, and __Create__ passes its value subject to SetInputs.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1310u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="MPqNFn7dUzUZlC7mxDg9Qi", Name="InputText (ToolTip DipFactor)", IsManaged=true, IsAutoGenerated=true)]
        public InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN __p_MPjQPg0gSlLNvJ1ccSc5Lj = null;
        
        /// <summary>
        /// InputText node for the output-directory field. Its hovered output is the second argument
        /// of SetHovered, and __Create__ passes its value subject to SetInputs.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1358u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="KLCJ8qccdYWJm44Pnt25iL", Name="InputText (ToolTip DipFactor)", IsManaged=true, IsAutoGenerated=true)]
        public InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN __p_KLGC9vvdqFDLh80Mlp38oF = null;
        
        /// <summary>
        /// Source button node. __Create__ passes its click subject to SetInputs, and its widget is
        /// the first entry of row 1.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1301u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="PNTiJCrGhtjJKtpoNaL1H2", Name="Button (DipFactor)", IsManaged=true, IsAutoGenerated=true)]
        public Button_DipFactor_HHwpPcIqD27OMMEjioPxto __p_PNCuVTrDmdzQArmnJiV8D9 = null;
        
        /// <summary>
        /// Spacer of size (5, 0). Update adds its one widget to row 1 twice: once after the Source
        /// button and once after the input-directory field.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1336u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="CWfdlIw0JSDYS8VkttSqci", Name="Dummy (DipFactor)", IsManaged=true, IsAutoGenerated=true)]
        public Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_CWquwUi8FOKLS2DfdpQape = null;
        
        /// <summary>
        /// Text node showing "File Mask". It is driven through its pins, so its value goes in by
        /// WritePin and its widget comes out by ReadPin.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1328u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="EckYinCE8LGNmzvTctopFW", Name="Text", IsManaged=true, IsAutoGenerated=true, NodeName="Text", NodeCategory="ImGui.Widgets")]
        public VL.Core.IVLNode __p_EckYinCE8LGNmzvTctopFW = null;
        
        [VL.Core.ElementAttribute(TracingId=1381u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="SAn2xs3WQPhKeeBHnSHtYl", Name="Dummy (DipFactor)", IsManaged=true, IsAutoGenerated=true)]
        public Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_SAz4cm1LFYzMioENzRRmXm = null;
        
        [VL.Core.ElementAttribute(TracingId=1332u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="Lbe7ialgUxDL3GguI3niqT", Name="Text", IsManaged=true, IsAutoGenerated=true, NodeName="Text", NodeCategory="ImGui.Widgets")]
        public VL.Core.IVLNode __p_Lbe7ialgUxDL3GguI3niqT = null;
        
        /// <summary>
        /// Last committed list for row 1. Update builds the next list from it and stores the new
        /// commit here. In an immutable context, the reference comparison at the end treats a
        /// different instance as a change and produces a copy.
        /// </summary>
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb = null;
        
        /// <summary>
        /// Row node that lays out the seven widgets of row 1. Its output is the only content of the
        /// first inner table.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1307u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="BYV11jCSw8UPb7Kyd3GPQc", Name="Row", IsManaged=true, IsAutoGenerated=true, NodeName="Row", NodeCategory="ImGui.Widgets")]
        public VL.Core.IVLNode __p_BYV11jCSw8UPb7Kyd3GPQc = null;
        
        [VL.Core.ElementAttribute(TracingId=1349u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="RseDlbqEx9qEcOid4WDoLi", Name="Button (DipFactor)", IsManaged=true, IsAutoGenerated=true)]
        public Button_DipFactor_HHwpPcIqD27OMMEjioPxto __p_RsmCzocQk8oNjNvz8GXbDh = null;
        
        [VL.Core.ElementAttribute(TracingId=1368u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="OSrFJQwxNhaRTboc1VLe23", Name="Dummy (DipFactor)", IsManaged=true, IsAutoGenerated=true)]
        public Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_OSgNESdhXgrPTswa8RCj53 = null;
        
        /// <summary>
        /// Combo node whose Inputs[2] receives the FileMask list. __Create__ reads its Outputs[1]
        /// as a BehaviorSubject&lt;string&gt; and passes that subject to SetInputs.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1321u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="LkvoCSDUGFxQUyUof8NH48", Name="Combo (String)", IsManaged=true, IsAutoGenerated=true, NodeName="Combo (String)", NodeCategory="ImGui.Widgets")]
        public VL.Core.IVLNode __p_LkvoCSDUGFxQUyUof8NH48 = null;
        
        /// <summary>
        /// Input node for the "##FileCount" field, flagged ReadOnly and EnterReturnsTrue. Its
        /// widget is not added to a row directly; it is first wrapped by the Disabled node.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1372u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="QD8cCp94DM8BRitnbP3NFP", Name="Input (DipFactor)", IsManaged=true, IsAutoGenerated=true)]
        public Input_DipFactor_Sackg7pvZAnPBqvN2A0lyA __p_QD8xVt49PR0MBxrloY3YAV = null;
        
        /// <summary>
        /// Disabled node that takes the "##FileCount" widget on Inputs[0] and returns the wrapped
        /// widget that row 2 shows last.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1601u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="EgPHE0a0egRNZVlJIwygQx", Name="Disabled", IsManaged=true, IsAutoGenerated=true, NodeName="Disabled", NodeCategory="ImGui.Widgets")]
        public VL.Core.IVLNode __p_EgPHE0a0egRNZVlJIwygQx = null;
        
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l = null;
        
        [VL.Core.ElementAttribute(TracingId=1355u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="M3OBW0el0FLPZMGTZBskWg", Name="Row", IsManaged=true, IsAutoGenerated=true, NodeName="Row", NodeCategory="ImGui.Widgets")]
        public VL.Core.IVLNode __p_M3OBW0el0FLPZMGTZBskWg = null;
        
        /// <summary>
        /// Cache for the file mask values, keyed on the ImmutableDictionary read from the enums and
        /// holding the sequence of its values. It stays null until the first Update, which creates
        /// it. Dispose releases it with the subnodes.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1553u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="GaGfkKMo00ZOGNjnlWuNps", Name="Cache", IsManaged=true, IsAutoGenerated=true)]
        public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.SupportedInputFileTypes, string>>, System.ValueTuple<System.Collections.Generic.IEnumerable<string>>> __cache_GaGfkKMo00ZOGNjnlWuNps = null;
        
        /// <summary>
        /// TableSetupColumn node for the outer table's single column, titled "File IO", with 0 on
        /// Inputs[2].
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1226u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="H9wizED8XmlMdDYYlMYlsf", Name="TableSetupColumn", IsManaged=true, IsAutoGenerated=true, NodeName="TableSetupColumn", NodeCategory="ImGui.Widgets")]
        public VL.Core.IVLNode __p_H9wizED8XmlMdDYYlMYlsf = null;
        
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9 = null;
        
        [VL.Core.ElementAttribute(TracingId=1260u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="LAK1C1DMSvAZTZNrAarOEs", Name="Dummy (DipFactor)", IsManaged=true, IsAutoGenerated=true)]
        public Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_LAX2Y5LLUgHMKPUbWdkBWz = null;
        
        /// <summary>
        /// TableSetupColumn node whose one-column list, with WidthFixed flags, is passed to all
        /// three inner tables.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1231u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="TxAA9SAnqDbMb1FtvjNr39", Name="TableSetupColumn", IsManaged=true, IsAutoGenerated=true, NodeName="TableSetupColumn", NodeCategory="ImGui.Widgets")]
        public VL.Core.IVLNode __p_TxAA9SAnqDbMb1FtvjNr39 = null;
        
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq = null;
        
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS = null;
        
        /// <summary>
        /// First inner table, labelled "##FileIORow1"; its only content is the row 1 widget.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1267u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="U9hLn2fCkkCK1BwqwLzJbG", Name="Table", IsManaged=true, IsAutoGenerated=true)]
        public _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr __p_U9pKj6vPccYN9QgqcUxJfY = null;
        
        /// <summary>
        /// Size (0, 0) for the first inner table. The other inner tables and the outer table get
        /// the same value from their own __c_ fields, and changing one does not change the others.
        /// </summary>
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public static Stride.Core.Mathematics.Vector2 __c_S755cw7vhIiQVPOUcp6u9n;
        
        /// <summary>
        /// "None" flags for the first inner table, so it draws without the outer border.
        /// </summary>
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public static ImGuiNET.ImGuiTableFlags __c_BWrXpU7DxLIPLwxsWl6hQk;
        
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm = null;
        
        /// <summary>
        /// Second inner table, labelled "##FileIORow2"; its only content is the row 2 widget.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1279u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="QTkzWW6MF9gEr1gs7W2wYS", Name="Table", IsManaged=true, IsAutoGenerated=true)]
        public _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr __p_QThwRZ0DD9wOe3zq3R8xVM = null;
        
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public static Stride.Core.Mathematics.Vector2 __c_Aa3ZvdeDA5KMtK608OZsFN;
        
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public static ImGuiNET.ImGuiTableFlags __c_Ael2POHtZsuNiA0BiG7Gg1;
        
        [VL.Core.ElementAttribute(TracingId=1438u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="LQCO41jwfR4DSFNQy8SCE3", Name="Dummy (DipFactor)", IsManaged=true, IsAutoGenerated=true)]
        public Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_LQZF39vczT0PEBPWg9LFK8 = null;
        
        /// <summary>
        /// Checkbox node for "Recursive". __Create__ passes its value subject to SetInputs, and
        /// Update gives it the tooltip text about -r and -r:flatten.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1423u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="VtDZJmV14LuOlTeDXi5gtd", Name="Checkbox (ToolTip DipFactor)", IsManaged=true, IsAutoGenerated=true)]
        public Checkbox_ToolTip_DipFactor_UOcDGKDxKXgN286ux5lzfq __p_VtZXSwH06OyMvRcKTn8idb = null;
        
        [VL.Core.ElementAttribute(TracingId=1417u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="I9sf6WVQzwBFvN77bLIlx6", Name="Dummy (DipFactor)", IsManaged=true, IsAutoGenerated=true)]
        public Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_I9ag0NBFpeUMpT27pVNow9 = null;
        
        [VL.Core.ElementAttribute(TracingId=1430u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="IibtODImHIFSyguRZ5r6gB", Name="Checkbox (ToolTip DipFactor)", IsManaged=true, IsAutoGenerated=true)]
        public Checkbox_ToolTip_DipFactor_UOcDGKDxKXgN286ux5lzfq __p_IivxCARnOFBLvzhYG4t5xC = null;
        
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7 = null;
        
        [VL.Core.ElementAttribute(TracingId=1420u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="MJg4oyG0XvLNPWPesGhj4f", Name="Row", IsManaged=true, IsAutoGenerated=true, NodeName="Row", NodeCategory="ImGui.Widgets")]
        public VL.Core.IVLNode __p_MJg4oyG0XvLNPWPesGhj4f = null;
        
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId = null;
        
        /// <summary>
        /// Third inner table, labelled "##FileIORow3"; its only content is the checkbox row.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1402u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="RsrIEiQBjETNahkkMXdNsJ", Name="Table", IsManaged=true, IsAutoGenerated=true)]
        public _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr __p_RsrIEiQBjETNahkkMXdNsJ = null;
        
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public static Stride.Core.Mathematics.Vector2 __c_FZMMEztNiPQQcrvLavSyf3;
        
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public static ImGuiNET.ImGuiTableFlags __c_AlzOyzOoQyyNKfByYlMStA;
        
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4 = null;
        
        /// <summary>
        /// Outer table labelled "##FileIOContainer". Its output becomes Output_Out, so it is the
        /// root of the whole panel.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=1236u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId="O1NgCQIJpboZVyz7SANjDI", Name="Table", IsManaged=true, IsAutoGenerated=true)]
        public _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr __p_O1ZlUPIOfpuQRwg4JYTiNA = null;
        
        /// <summary>
        /// Size (0, 0) for the outer table, which Update passes together with NoHostExtendX set to
        /// true and the BordersOuter flags.
        /// </summary>
        [VL.Core.ElementAttribute(IsAutoGenerated=true)]
        public static Stride.Core.Mathematics.Vector2 __c_UF41wOqQLJLNJK8DuzGfxN;
        
        /// <summary>
        /// Creates an instance with the given context and a fresh identity from
        /// VLObject.NewIdentity, then returns what __Create__ returns, which is that same instance
        /// with its subnodes built and wired to Inputs_In.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static FileIO_FqP317MC5iSNQ6LsbUXZII Create(VL.Core.NodeContext Node_Context, Inputs_C Inputs_In) {
            FileIO_FqP317MC5iSNQ6LsbUXZII instance = new FileIO_FqP317MC5iSNQ6LsbUXZII(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context, Inputs_In);
        }
        
        /// <summary>
        /// Creates an instance on NodeContext.Default and fills it through __CreateDefault__. No
        /// Inputs_C is involved, so SetInputs is not called for this instance.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static FileIO_FqP317MC5iSNQ6LsbUXZII CreateDefault() {
            FileIO_FqP317MC5iSNQ6LsbUXZII instance = new FileIO_FqP317MC5iSNQ6LsbUXZII(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        /// <summary>
        /// Called once per frame. It reads the static slots, FileMask and the two values held by
        /// App_In, then drives the subnodes from the inside out: it builds the widgets, joins them
        /// into three rows, puts each row in an inner table and puts those in the outer table. The
        /// outer table's widget is returned through Output_Out. Each subnode's returned instance
        /// and each committed list is then stored, either into this instance (mutable context) or
        /// into a copy if any of them changed (immutable context). The return value is the instance
        /// the caller must keep.
        /// </summary>
        public FileIO_FqP317MC5iSNQ6LsbUXZII Update(App_C App_In, out VL.ImGui.Widgets.ImmediateModeWidget Output_Out) {
            var appInPinVal_0 = App_In;
            // Several locals here are named after something other than what they carry:
            // FileCountSlotValue_0 holds "##Source", MaxLengthSlotValue_1 holds "File Mask" and
            // TextOverrideSlotValue_1 holds "File Count". When tracing, follow the slot field
            // named on the right.
            var FileCountSlotValue_0 = __slot_KqbsMyslnJiOSZoN6SVUIN;
            var FlagsSlotValue_0 = __slot_VQ7w5PcOAnfOcQXyf3bMtX;
            var FlagsSlotValue_2 = __slot_NpPYvdUtZo7LbV4U4L6TX8;
            var MaxLengthSlotValue_0 = __slot_CV3SXYeaCF0MbzsNhcJEXE;
            var overLoadFormatSlotValue_0_0 = __slot_OEql8HzMdu6P0w8xDT7sQm;
            var overLoadSizeSlotValue_0 = __slot_RHT3KbkjDBwMjPq3iow4Ij;
            var overLoadSizeSlotValue_1 = __slot_Gv6v7bal5dJPmiHnRLF4JH;
            var overLoadSizeSlotValue_2 = __slot_P0vll7q4uutLnJmmkusanf;
            var TryNameSlotValue_0 = __slot_CgELzuomvDCNbkkrNjBcR6;
            var FlagsSlotValue_8 = __slot_DPoSA0tHuauL18S7kWQAub;
            var FlagsSlotValue_10 = __slot_HnoDEnA9c6TOKNY3Qtp9Pq;
            var TryNameSlotValue_1 = __slot_O4D4r0SMEFEMIIOnOsFSXx;
            var overLoadSizeSlotValue_3 = __slot_JWlxRk7Qn2lNnb5P9M5ZoG;
            var overLoadSizeSlotValue_4 = __slot_UctUbWfxkWCPPGhQwhE6dw;
            var ListTitleSlotValue_0 = __slot_UuDcK2M9odKM601bpYEhoq;
            var ChildIDSlotValue_0 = __slot_SN0pWPH3UpuMy16pjuGBXq;
            var ChildIDSlotValue_1 = __slot_VnmkiEV1rMEMGPg2ZJjDHi;
            var FlagsSlotValue_12 = __slot_HI38LNqQvaEQPj1TUQL5Hs;
            var ListTitleSlotValue_1 = __slot_T1o70yDk9xoLY7WBQBx6BP;
            var ColumnNameSlotValue_0 = __slot_ObmZ19IqcCKOSGyt520bD5;
            var FlagsSlotValue_16 = __slot_Ckw8PCe5hNNO6TDke1gO3P;
            var TryNameSlotValue_2 = __slot_O9Y6u4f7phRP1h1GeQd5SA;
            // FileMask is captured here, before the cache step further down replaces the field.
            // The combo is therefore fed the list stored by the previous call.
            var allowedInputFileTypesPinVal_0 = this.FileMask;
            var MaxLengthSlotValue_1 = __slot_KHwOGcJztjlMqQbsTs2mqf;
            var TextOverrideSlotValue_1 = __slot_ElDgBfLsPJwPBLjth6DvwZ;
            var FlagsSlotValue_17 = __slot_TIFaFOIAnwEOUlQkldZ0ZY;
            var FlagsSlotValue_18 = __slot_FIQPUBzLw3BMsVC0tyYYix;
            var FormatSlotValue_0 = __slot_TbP7K7OH2t7M19TzabldXo;
            var MaxLengthSlotValue_2 = __slot_VBpHLJ9VKUENt68BCSYhAT;
            var CheckDragAndDropSlotValue_0 = __slot_TPMWr86eUpcPlzt7MS8FF9;
            var overLoadSizeSlotValue_5 = __slot_UkPwbE8ga1JOZk9TauC8sO;
            var CheckDragAndDropSlotValue_1 = __slot_UeQtPUPj9oPOTUdbrAoQTL;
            var enumsPinValue_0 = default(EnumDictionary_R);
            var inputsInPinValue_0 = default(Inputs_C);
            // Chained reads that take the enum dictionary and the Inputs_C object out of App_In.
            // The enum dictionary feeds the file mask cache, and the Inputs_C receives the hover
            // state of the two directory fields.
            appInPinVal_0.Enums_(out enumsPinValue_0).Inputs_(out inputsInPinValue_0);
            // EnterReturnsTrue | AutoSelectAll, as set by the static constructor, for the
            // input-directory field.
            var Flags_0 = FlagsSlotValue_0 | FlagsSlotValue_2;
            var Label_0 = "Input directory";
            var ButtonLabel_0 = "...";
            var InputTextMaxLength_0 = 256;
            var outputPinValue_0 = default(VL.ImGui.Widget);
            var hoveredPinValue_0 = default(System.Boolean);
            // Input-directory field: hidden ID "##Source", button label "...", 256, the flags
            // above, 255 and the label "Input directory". It gives out both the widget and whether
            // it is hovered.
            var µ1 = __p_MPjQPg0gSlLNvJ1ccSc5Lj.Update(FileCountSlotValue_0, ButtonLabel_0, InputTextMaxLength_0, Flags_0, MaxLengthSlotValue_0, Label_0, out outputPinValue_0, out hoveredPinValue_0);
            var Flags_1 = FlagsSlotValue_8 | FlagsSlotValue_10;
            var Label_1 = "[-o] Output directory";
            var ButtonLabel_1 = "...";
            var InputTextMaxLength_1 = 256;
            var outputPinValue_1 = default(VL.ImGui.Widget);
            var hoveredPinValue_1 = default(System.Boolean);
            // Output-directory field, called like the one above but with "##Destination" and the
            // label "[-o] Output directory". Its returned instance is stored in the field at the
            // end of Update.
            var µ2 = __p_KLGC9vvdqFDLh80Mlp38oF.Update(TryNameSlotValue_0, ButtonLabel_1, InputTextMaxLength_1, Flags_1, MaxLengthSlotValue_0, Label_1, out outputPinValue_1, out hoveredPinValue_1);
            // The order is input hover first, then output hover. Swapping the arguments would
            // report each field's hover state as the other's.
            inputsInPinValue_0.SetHovered(hoveredPinValue_0, hoveredPinValue_1);
            var outputPinValue_2 = default(VL.ImGui.Widget);
            // Source button with label "Source" and size (80, 0). Its widget opens row 1.
            var µ3 = __p_PNCuVTrDmdzQArmnJiV8D9.Update(overLoadFormatSlotValue_0_0, overLoadSizeSlotValue_0, out outputPinValue_2);
            var outputPinValue_3 = default(VL.ImGui.Widget);
            // The spacer widget from this call is added to row 1 twice. The row therefore gets the
            // same widget instance in positions 2 and 4.
            var µ4 = __p_CWquwUi8FOKLS2DfdpQape.Update(overLoadSizeSlotValue_1, out outputPinValue_3);
            // The label goes in by a pin write to Inputs[0], and the widget comes out by a pin
            // read of Outputs[0] right after. The write is placed before the read.
            VL.Core.CompilationHelper.WritePin<string>(__p_EckYinCE8LGNmzvTctopFW.Inputs[0], ref MaxLengthSlotValue_1);
            var outputPinValue_4 = default(VL.ImGui.Widget);
            VL.Core.CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_EckYinCE8LGNmzvTctopFW.Outputs[0], out outputPinValue_4);
            var outputPinValue_5 = default(VL.ImGui.Widget);
            var µ5 = __p_SAz4cm1LFYzMioENzRRmXm.Update(overLoadSizeSlotValue_2, out outputPinValue_5);
            VL.Core.CompilationHelper.WritePin<string>(__p_Lbe7ialgUxDL3GguI3niqT.Inputs[0], ref TextOverrideSlotValue_1);
            var outputPinValue_6 = default(VL.ImGui.Widget);
            VL.Core.CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_Lbe7ialgUxDL3GguI3niqT.Outputs[0], out outputPinValue_6);
            // Builder for row 1, sized for seven entries and started from the list committed on
            // the previous call. The Add order below is the order the Row node receives: Source
            // button, 5-wide spacer, input-directory field, the same spacer, "File Mask" text,
            // 33-wide spacer, "File Count" text.
            var builder_0 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb, 7);
            builder_0.Add(outputPinValue_2);
            builder_0.Add(outputPinValue_3);
            builder_0.Add(outputPinValue_0);
            builder_0.Add(outputPinValue_3);
            builder_0.Add(outputPinValue_4);
            builder_0.Add(outputPinValue_5);
            builder_0.Add(outputPinValue_6);
            // µ6_0 is the committed Spread that goes back into the pin group field and into the
            // reference check. The Cons result µ6_1 is what the Row node is given.
            var µ6_0 = builder_0.Commit();
            VL.Lib.Collections.Spread<VL.ImGui.Widget> µ6_1;
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(µ6_0, out µ6_1);
            System.Collections.Generic.IEnumerable<VL.ImGui.Widget> rowInputs_0 = µ6_1;
            VL.Core.CompilationHelper.WritePin<System.Collections.Generic.IEnumerable<VL.ImGui.Widget>>(__p_BYV11jCSw8UPb7Kyd3GPQc.Inputs[0], ref rowInputs_0);
            var outputPinValue_7 = default(VL.ImGui.Widget);
            VL.Core.CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_BYV11jCSw8UPb7Kyd3GPQc.Outputs[0], out outputPinValue_7);
            var outputPinValue_8 = default(VL.ImGui.Widget);
            // Destination button with label "Destination" and size (80, 0), the first widget of
            // row 2.
            var µ7 = __p_RsmCzocQk8oNjNvz8GXbDh.Update(TryNameSlotValue_1, overLoadSizeSlotValue_3, out outputPinValue_8);
            var outputPinValue_9 = default(VL.ImGui.Widget);
            // Row 2 reuses this one spacer widget in three positions.
            var µ8 = __p_OSgNESdhXgrPTswa8RCj53.Update(overLoadSizeSlotValue_1, out outputPinValue_9);
            // The combo gets "##FileMask" on Inputs[0], an empty string on Inputs[1] and the
            // FileMask captured at the top on Inputs[2]. On the first Update that list is the
            // empty sequence set by __Create__.
            VL.Core.CompilationHelper.WritePin<string>(__p_LkvoCSDUGFxQUyUof8NH48.Inputs[0], ref TryNameSlotValue_2);
            string InValue_0 = "";
            VL.Core.CompilationHelper.WritePin<string>(__p_LkvoCSDUGFxQUyUof8NH48.Inputs[1], ref InValue_0);
            VL.Core.CompilationHelper.WritePin<System.Collections.Generic.IEnumerable<string>>(__p_LkvoCSDUGFxQUyUof8NH48.Inputs[2], ref allowedInputFileTypesPinVal_0);
            var outputPinValue_10 = default(VL.ImGui.Widget);
            VL.Core.CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_LkvoCSDUGFxQUyUof8NH48.Outputs[0], out outputPinValue_10);
            // ReadOnly | EnterReturnsTrue. The field is then drawn inside the Disabled wrapper
            // below.
            var Flags_2 = FlagsSlotValue_17 | FlagsSlotValue_18;
            var Label_2 = "";
            var inputTextMaxLength_2 = 100;
            var outputPinValue_11 = default(VL.ImGui.Widget);
            // "##FileCount" input with an empty label, 100, the read-only flags and 60.
            var µ9 = __p_QD8xVt49PR0MBxrloY3YAV.Update(FormatSlotValue_0, Label_2, inputTextMaxLength_2, Flags_2, MaxLengthSlotValue_2, out outputPinValue_11);
            // The Disabled node takes the Input widget itself as its input. Row 2 receives only
            // the wrapped widget, not the bare input.
            VL.Core.CompilationHelper.WritePin<VL.ImGui.Widget>(__p_EgPHE0a0egRNZVlJIwygQx.Inputs[0], ref outputPinValue_11);
            var outputPinValue_12 = default(VL.ImGui.Widget);
            VL.Core.CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_EgPHE0a0egRNZVlJIwygQx.Outputs[0], out outputPinValue_12);
            // Row 2, in Add order: Destination button, spacer, output-directory field, spacer,
            // combo, spacer, disabled file count. The spacer is the single instance from
            // __p_OSgNESdhXgrPTswa8RCj53.
            var builder_1 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l, 7);
            builder_1.Add(outputPinValue_8);
            builder_1.Add(outputPinValue_9);
            builder_1.Add(outputPinValue_1);
            builder_1.Add(outputPinValue_9);
            builder_1.Add(outputPinValue_10);
            builder_1.Add(outputPinValue_9);
            builder_1.Add(outputPinValue_12);
            var µ10_0 = builder_1.Commit();
            VL.Lib.Collections.Spread<VL.ImGui.Widget> µ10_1;
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(µ10_0, out µ10_1);
            System.Collections.Generic.IEnumerable<VL.ImGui.Widget> rowInputs_1 = µ10_1;
            VL.Core.CompilationHelper.WritePin<System.Collections.Generic.IEnumerable<VL.ImGui.Widget>>(__p_M3OBW0el0FLPZMGTZBskWg.Inputs[0], ref rowInputs_1);
            var outputPinValue_13 = default(VL.ImGui.Widget);
            VL.Core.CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_M3OBW0el0FLPZMGTZBskWg.Outputs[0], out outputPinValue_13);
            // The dictionary from SupportedInputFileTypes to string, read from the enum dictionary
            // taken out of App_In. It is the cache key.
            var fileMaskPinValue_0 = default(System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.SupportedInputFileTypes, string>);
            enumsPinValue_0.FileMaskEnum_(out fileMaskPinValue_0);
            // Both values are fixed. So only InputsChanged decides a recompute, and the
            // DisposeOutputs branch is not entered.
            int forceRecompute_0 = 0;
            bool disposeCachedOutputs_0 = false;
            var cacheManager_0 = __cache_GaGfkKMo00ZOGNjnlWuNps;
            // The manager is created on the first Update, because __Create__ and __CreateDefault__
            // both leave the field null. It starts with an empty string sequence as its output.
            if ((object)cacheManager_0 == null) {
                cacheManager_0 = new VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.SupportedInputFileTypes, string>>, System.ValueTuple<System.Collections.Generic.IEnumerable<string>>>(System.ValueTuple.Create<System.Collections.Generic.IEnumerable<string>>(_VL_Collections_.Collections.Sequence._Operations_.CreateDefault<string>()));
            }
            // The key is the dictionary wrapped in a one-element ValueTuple, and this tuple is
            // what InputsChanged compares.
            var inKeyValue_0 = System.ValueTuple.Create<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.SupportedInputFileTypes, string>>(fileMaskPinValue_0);
            var cacheValue = cacheManager_0.Outputs;
            // When the key differs from the last one seen, the output is rebuilt as the
            // dictionary's Values. For example, a dictionary with two entries mapping to "a" and
            // "b" gives a two-element sequence holding "a" and "b". That sequence is handed to
            // Update, whose returned manager replaces the local.
            if (forceRecompute_0 != 0 || cacheManager_0.InputsChanged(inKeyValue_0)) {
                if (disposeCachedOutputs_0) {
                    cacheManager_0.DisposeOutputs();
                }
                cacheValue = System.ValueTuple.Create<System.Collections.Generic.IEnumerable<string>>(fileMaskPinValue_0.Values);
                cacheManager_0 = cacheManager_0.Update(inKeyValue_0, base.__GetContext__().IsImmutable, disposeCachedOutputs_0, null, cacheValue);
            }
            else {
                // The key is unchanged, so the manager is updated without new outputs and
                // cacheValue keeps the stored sequence. The returned manager is not kept in this
                // branch.
                cacheManager_0.Update(inKeyValue_0, base.__GetContext__().IsImmutable, disposeCachedOutputs_0);
            }
            // This sequence becomes the new FileMask at the end of Update. The combo sees it only
            // on the next call.
            var allowedInputFileTypesValue_1 = cacheValue.Item1;
            // Column setup for the outer table: the title "File IO" goes to Inputs[0] and 0 to
            // Inputs[2]. Its widget is read back right after.
            VL.Core.CompilationHelper.WritePin<string>(__p_H9wizED8XmlMdDYYlMYlsf.Inputs[0], ref ColumnNameSlotValue_0);
            var widthFixed_0 = 0.000000f;
            VL.Core.CompilationHelper.WritePin<float>(__p_H9wizED8XmlMdDYYlMYlsf.Inputs[2], ref widthFixed_0);
            var outputPinValue_14 = default(VL.ImGui.Widget);
            VL.Core.CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_H9wizED8XmlMdDYYlMYlsf.Outputs[0], out outputPinValue_14);
            // One-element column list for the outer table. Only the outer table receives µ12_1.
            var builder_2 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9, 1);
            builder_2.Add(outputPinValue_14);
            var µ12_0 = builder_2.Commit();
            VL.Lib.Collections.Spread<VL.ImGui.Widget> µ12_1;
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(µ12_0, out µ12_1);
            var outputPinValue_15 = default(VL.ImGui.Widget);
            // Spacer of size (0, 5), the first entry in the outer table above the rows.
            var µ13 = __p_LAX2Y5LLUgHMKPUbWdkBWz.Update(overLoadSizeSlotValue_4, out outputPinValue_15);
            // The WidthFixed column flags go to Inputs[1]. The one-element list µ14_1 built from
            // this column is passed to all three inner tables.
            VL.Core.CompilationHelper.WritePin<ImGuiNET.ImGuiTableColumnFlags>(__p_TxAA9SAnqDbMb1FtvjNr39.Inputs[1], ref FlagsSlotValue_16);
            var outputPinValue_16 = default(VL.ImGui.Widget);
            VL.Core.CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_TxAA9SAnqDbMb1FtvjNr39.Outputs[0], out outputPinValue_16);
            var builder_3 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq, 1);
            builder_3.Add(outputPinValue_16);
            var µ14_0 = builder_3.Commit();
            VL.Lib.Collections.Spread<VL.ImGui.Widget> µ14_1;
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(µ14_0, out µ14_1);
            // Row 1 wrapped as the content list of the first inner table.
            var builder_4 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS, 1);
            builder_4.Add(outputPinValue_7);
            var µ15_0 = builder_4.Commit();
            VL.Lib.Collections.Spread<VL.ImGui.Widget> µ15_1;
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(µ15_0, out µ15_1);
            System.Collections.Generic.IEnumerable<VL.ImGui.Widget> Content_0 = µ15_1;
            var Size_6 = __c_S755cw7vhIiQVPOUcp6u9n;
            var InnerWidth_0 = 0.000000f;
            var NoHostExtendX_0 = false;
            var Flags_3 = __c_BWrXpU7DxLIPLwxsWl6hQk;
            var outputPinValue_17 = default(VL.ImGui.Widgets.ImmediateModeWidget);
            // First inner table: the shared fixed-width column list, the row 1 content, label
            // "##FileIORow1", size (0, 0), inner width 0, NoHostExtendX false and no flags.
            var µ16 = __p_U9pKj6vPccYN9QgqcUxJfY.Update(µ14_1, Content_0, ChildIDSlotValue_1, Size_6, InnerWidth_0, NoHostExtendX_0, Flags_3, out outputPinValue_17);
            // Row 2 wrapped as the content list of the second inner table.
            var builder_5 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm, 1);
            builder_5.Add(outputPinValue_13);
            var µ17_0 = builder_5.Commit();
            VL.Lib.Collections.Spread<VL.ImGui.Widget> µ17_1;
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(µ17_0, out µ17_1);
            System.Collections.Generic.IEnumerable<VL.ImGui.Widget> Content_1 = µ17_1;
            var Size_7 = __c_Aa3ZvdeDA5KMtK608OZsFN;
            var InnerWidth_1 = 0.000000f;
            var NoHostExtendX_1 = false;
            var Flags_4 = __c_Ael2POHtZsuNiA0BiG7Gg1;
            var outputPinValue_18 = default(VL.ImGui.Widgets.ImmediateModeWidget);
            // Second inner table, set up like the first but with row 2 and the label
            // "##FileIORow2" from ListTitleSlotValue_0.
            var µ18 = __p_QThwRZ0DD9wOe3zq3R8xVM.Update(µ14_1, Content_1, ListTitleSlotValue_0, Size_7, InnerWidth_1, NoHostExtendX_1, Flags_4, out outputPinValue_18);
            // This spacer takes Vector2's default value instead of a static slot, and it sits in
            // the outer table between the second and third inner tables.
            var overLoadSizeSlotValue_6 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            var outputPinValue_19 = default(VL.ImGui.Widget);
            var µ19 = __p_LQZF39vczT0PEBPWg9LFK8.Update(overLoadSizeSlotValue_6, out outputPinValue_19);
            // Tooltip text for the Recursive checkbox. The \n splits it into two lines, the second
            // describing -r:flatten.
            var TextOverrideValue_2 =
              "[-r]  If this switch is used, subdirectories are also searched.\nDefault is -r:flatten: The resulting output directory just includes the files";
            var outputPinValue_20 = default(VL.ImGui.Widget);
            var valuePinValue_0 = default(System.Boolean);
            // Recursive checkbox: label "Recursive" and the tooltip text above. It gives out its
            // widget and its current value.
            var µ20 = __p_VtZXSwH06OyMvRcKTn8idb.Update(CheckDragAndDropSlotValue_0, TextOverrideValue_2, out outputPinValue_20, out valuePinValue_0);
            var outputPinValue_21 = default(VL.ImGui.Widget);
            // Spacer of size (9, 0) between the two checkboxes.
            var µ21 = __p_I9ag0NBFpeUMpT27pVNow9.Update(overLoadSizeSlotValue_5, out outputPinValue_21);
            // Verbatim string used as the tooltip of the Keep Directory Structure checkbox.
            var TextOverrideValue_3 =
              @"[-r:keep ] If this switch is used, the output directory includes the subdirectory structure of the source tree.";
            var outputPinValue_22 = default(VL.ImGui.Widget);
            var valuePinValue_1 = default(System.Boolean);
            // Keep Directory Structure checkbox, called like the Recursive one with its own label
            // and tooltip.
            var µ22 = __p_IivxCARnOFBLvzhYG4t5xC.Update(CheckDragAndDropSlotValue_1, TextOverrideValue_3, out outputPinValue_22, out valuePinValue_1);
            // Row 3, in Add order: Recursive checkbox, 9-wide spacer, Keep Directory Structure
            // checkbox.
            var builder_6 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7, 3);
            builder_6.Add(outputPinValue_20);
            builder_6.Add(outputPinValue_21);
            builder_6.Add(outputPinValue_22);
            var µ23_0 = builder_6.Commit();
            VL.Lib.Collections.Spread<VL.ImGui.Widget> µ23_1;
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(µ23_0, out µ23_1);
            System.Collections.Generic.IEnumerable<VL.ImGui.Widget> rowInputs_2 = µ23_1;
            VL.Core.CompilationHelper.WritePin<System.Collections.Generic.IEnumerable<VL.ImGui.Widget>>(__p_MJg4oyG0XvLNPWPesGhj4f.Inputs[0], ref rowInputs_2);
            var outputPinValue_23 = default(VL.ImGui.Widget);
            VL.Core.CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_MJg4oyG0XvLNPWPesGhj4f.Outputs[0], out outputPinValue_23);
            // Row 3 wrapped as the content list of the third inner table.
            var builder_7 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId, 1);
            builder_7.Add(outputPinValue_23);
            var µ24_0 = builder_7.Commit();
            VL.Lib.Collections.Spread<VL.ImGui.Widget> µ24_1;
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(µ24_0, out µ24_1);
            System.Collections.Generic.IEnumerable<VL.ImGui.Widget> Content_2 = µ24_1;
            var Size_8 = __c_FZMMEztNiPQQcrvLavSyf3;
            var InnerWidth_2 = 0.000000f;
            var NoHostExtendX_2 = false;
            var Flags_5 = __c_AlzOyzOoQyyNKfByYlMStA;
            var outputPinValue_24 = default(VL.ImGui.Widgets.ImmediateModeWidget);
            // Third inner table, set up like the other inner tables but with the label
            // "##FileIORow3". It is the last entry in the outer table.
            var µ25 = __p_RsrIEiQBjETNahkkMXdNsJ.Update(µ14_1, Content_2, ChildIDSlotValue_0, Size_8, InnerWidth_2, NoHostExtendX_2, Flags_5, out outputPinValue_24);
            // Outer table content, in Add order: (0, 5) spacer, table 1, table 2, default-size
            // spacer, table 3. Moving an Add moves that block on screen.
            var builder_8 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4, 5);
            builder_8.Add(outputPinValue_15);
            builder_8.Add(outputPinValue_17);
            builder_8.Add(outputPinValue_18);
            builder_8.Add(outputPinValue_19);
            builder_8.Add(outputPinValue_24);
            var µ26_0 = builder_8.Commit();
            VL.Lib.Collections.Spread<VL.ImGui.Widget> µ26_1;
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(µ26_0, out µ26_1);
            System.Collections.Generic.IEnumerable<VL.ImGui.Widget> Content_3 = µ26_1;
            var Size_9 = __c_UF41wOqQLJLNJK8DuzGfxN;
            var InnerWidth_3 = 0.000000f;
            var NoHostExtendX_3 = true;
            var outputPinValue_25 = default(VL.ImGui.Widgets.ImmediateModeWidget);
            // Outer table: the "File IO" column list, the five-entry content, label
            // "##FileIOContainer", size (0, 0), inner width 0, NoHostExtendX true and
            // BordersOuter. Its widget is the only output of Update.
            var µ27 = __p_O1ZlUPIOfpuQRwg4JYTiNA.Update(µ12_1, Content_3, ListTitleSlotValue_1, Size_9, InnerWidth_3, NoHostExtendX_3, FlagsSlotValue_12, out outputPinValue_25);
            Output_Out = outputPinValue_25;
            FileIO_FqP317MC5iSNQ6LsbUXZII result_0 = this;
            // In an immutable context this instance must not change. A copy is made only if some
            // returned subnode, committed list, cache manager or FileMask is a different reference
            // from what the fields hold.
            if (base.__GetContext__().IsImmutable) {
                FileIO_FqP317MC5iSNQ6LsbUXZII itm_0;
                // Each subnode Update returns an instance that may differ from the stored one, and
                // each builder commit may return a new Spread. A single reference mismatch sends
                // the call to the copy branch. For the IVLNode fields, each field is compared with
                // itself.
                if (true
                    && object.ReferenceEquals(µ1, __p_MPjQPg0gSlLNvJ1ccSc5Lj)
                    && object.ReferenceEquals(µ2, __p_KLGC9vvdqFDLh80Mlp38oF)
                    && object.ReferenceEquals(µ3, __p_PNCuVTrDmdzQArmnJiV8D9)
                    && object.ReferenceEquals(µ4, __p_CWquwUi8FOKLS2DfdpQape)
                    && object.ReferenceEquals(__p_EckYinCE8LGNmzvTctopFW, __p_EckYinCE8LGNmzvTctopFW)
                    && object.ReferenceEquals(µ5, __p_SAz4cm1LFYzMioENzRRmXm)
                    && object.ReferenceEquals(__p_Lbe7ialgUxDL3GguI3niqT, __p_Lbe7ialgUxDL3GguI3niqT)
                    && object.ReferenceEquals(µ6_0, __pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb)
                    && object.ReferenceEquals(__p_BYV11jCSw8UPb7Kyd3GPQc, __p_BYV11jCSw8UPb7Kyd3GPQc)
                    && object.ReferenceEquals(µ7, __p_RsmCzocQk8oNjNvz8GXbDh)
                    && object.ReferenceEquals(µ8, __p_OSgNESdhXgrPTswa8RCj53)
                    && object.ReferenceEquals(__p_LkvoCSDUGFxQUyUof8NH48, __p_LkvoCSDUGFxQUyUof8NH48)
                    && object.ReferenceEquals(µ9, __p_QD8xVt49PR0MBxrloY3YAV)
                    && object.ReferenceEquals(__p_EgPHE0a0egRNZVlJIwygQx, __p_EgPHE0a0egRNZVlJIwygQx)
                    && object.ReferenceEquals(µ10_0, __pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l)
                    && object.ReferenceEquals(__p_M3OBW0el0FLPZMGTZBskWg, __p_M3OBW0el0FLPZMGTZBskWg)
                    && object.ReferenceEquals(cacheManager_0, __cache_GaGfkKMo00ZOGNjnlWuNps)
                    && object.ReferenceEquals(__p_H9wizED8XmlMdDYYlMYlsf, __p_H9wizED8XmlMdDYYlMYlsf)
                    && object.ReferenceEquals(µ12_0, __pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9)
                    && object.ReferenceEquals(µ13, __p_LAX2Y5LLUgHMKPUbWdkBWz)
                    && object.ReferenceEquals(__p_TxAA9SAnqDbMb1FtvjNr39, __p_TxAA9SAnqDbMb1FtvjNr39)
                    && object.ReferenceEquals(µ14_0, __pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq)
                    && object.ReferenceEquals(µ15_0, __pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS)
                    && object.ReferenceEquals(µ16, __p_U9pKj6vPccYN9QgqcUxJfY)
                    && object.ReferenceEquals(µ17_0, __pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm)
                    && object.ReferenceEquals(µ18, __p_QThwRZ0DD9wOe3zq3R8xVM)
                    && object.ReferenceEquals(µ19, __p_LQZF39vczT0PEBPWg9LFK8)
                    && object.ReferenceEquals(µ20, __p_VtZXSwH06OyMvRcKTn8idb)
                    && object.ReferenceEquals(µ21, __p_I9ag0NBFpeUMpT27pVNow9)
                    && object.ReferenceEquals(µ22, __p_IivxCARnOFBLvzhYG4t5xC)
                    && object.ReferenceEquals(µ23_0, __pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7)
                    && object.ReferenceEquals(__p_MJg4oyG0XvLNPWPesGhj4f, __p_MJg4oyG0XvLNPWPesGhj4f)
                    && object.ReferenceEquals(µ24_0, __pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId)
                    && object.ReferenceEquals(µ25, __p_RsrIEiQBjETNahkkMXdNsJ)
                    && object.ReferenceEquals(µ26_0, __pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4)
                    && object.ReferenceEquals(µ27, __p_O1ZlUPIOfpuQRwg4JYTiNA)
                    && object.ReferenceEquals(allowedInputFileTypesValue_1, FileMask)
                ) {
                    // Nothing changed, so the caller gets this same instance back.
                    itm_0 = result_0;
                }
                else {
                    // The copy constructor first copies all the current fields, then the
                    // assignments below overwrite them with this call's results. The original
                    // instance keeps its old references.
                    itm_0 = new FileIO_FqP317MC5iSNQ6LsbUXZII(this);
                    itm_0.__p_MPjQPg0gSlLNvJ1ccSc5Lj = µ1;
                    itm_0.__p_KLGC9vvdqFDLh80Mlp38oF = µ2;
                    itm_0.__p_PNCuVTrDmdzQArmnJiV8D9 = µ3;
                    itm_0.__p_CWquwUi8FOKLS2DfdpQape = µ4;
                    itm_0.__p_EckYinCE8LGNmzvTctopFW = __p_EckYinCE8LGNmzvTctopFW;
                    itm_0.__p_SAz4cm1LFYzMioENzRRmXm = µ5;
                    itm_0.__p_Lbe7ialgUxDL3GguI3niqT = __p_Lbe7ialgUxDL3GguI3niqT;
                    itm_0.__pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb = µ6_0;
                    itm_0.__p_BYV11jCSw8UPb7Kyd3GPQc = __p_BYV11jCSw8UPb7Kyd3GPQc;
                    itm_0.__p_RsmCzocQk8oNjNvz8GXbDh = µ7;
                    itm_0.__p_OSgNESdhXgrPTswa8RCj53 = µ8;
                    itm_0.__p_LkvoCSDUGFxQUyUof8NH48 = __p_LkvoCSDUGFxQUyUof8NH48;
                    itm_0.__p_QD8xVt49PR0MBxrloY3YAV = µ9;
                    itm_0.__p_EgPHE0a0egRNZVlJIwygQx = __p_EgPHE0a0egRNZVlJIwygQx;
                    itm_0.__pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l = µ10_0;
                    itm_0.__p_M3OBW0el0FLPZMGTZBskWg = __p_M3OBW0el0FLPZMGTZBskWg;
                    itm_0.__cache_GaGfkKMo00ZOGNjnlWuNps = cacheManager_0;
                    itm_0.__p_H9wizED8XmlMdDYYlMYlsf = __p_H9wizED8XmlMdDYYlMYlsf;
                    itm_0.__pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9 = µ12_0;
                    itm_0.__p_LAX2Y5LLUgHMKPUbWdkBWz = µ13;
                    itm_0.__p_TxAA9SAnqDbMb1FtvjNr39 = __p_TxAA9SAnqDbMb1FtvjNr39;
                    itm_0.__pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq = µ14_0;
                    itm_0.__pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS = µ15_0;
                    itm_0.__p_U9pKj6vPccYN9QgqcUxJfY = µ16;
                    itm_0.__pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm = µ17_0;
                    itm_0.__p_QThwRZ0DD9wOe3zq3R8xVM = µ18;
                    itm_0.__p_LQZF39vczT0PEBPWg9LFK8 = µ19;
                    itm_0.__p_VtZXSwH06OyMvRcKTn8idb = µ20;
                    itm_0.__p_I9ag0NBFpeUMpT27pVNow9 = µ21;
                    itm_0.__p_IivxCARnOFBLvzhYG4t5xC = µ22;
                    itm_0.__pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7 = µ23_0;
                    itm_0.__p_MJg4oyG0XvLNPWPesGhj4f = __p_MJg4oyG0XvLNPWPesGhj4f;
                    itm_0.__pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId = µ24_0;
                    itm_0.__p_RsrIEiQBjETNahkkMXdNsJ = µ25;
                    itm_0.__pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4 = µ26_0;
                    itm_0.__p_O1ZlUPIOfpuQRwg4JYTiNA = µ27;
                    itm_0.FileMask = allowedInputFileTypesValue_1;
                }
                result_0 = itm_0;
            }
            else {
                // In a mutable context, the results are written straight into this instance and
                // this is returned. Callers that keep the return value work in both modes.
                this.__p_MPjQPg0gSlLNvJ1ccSc5Lj = µ1;
                this.__p_KLGC9vvdqFDLh80Mlp38oF = µ2;
                this.__p_PNCuVTrDmdzQArmnJiV8D9 = µ3;
                this.__p_CWquwUi8FOKLS2DfdpQape = µ4;
                this.__p_EckYinCE8LGNmzvTctopFW = __p_EckYinCE8LGNmzvTctopFW;
                this.__p_SAz4cm1LFYzMioENzRRmXm = µ5;
                this.__p_Lbe7ialgUxDL3GguI3niqT = __p_Lbe7ialgUxDL3GguI3niqT;
                this.__pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb = µ6_0;
                this.__p_BYV11jCSw8UPb7Kyd3GPQc = __p_BYV11jCSw8UPb7Kyd3GPQc;
                this.__p_RsmCzocQk8oNjNvz8GXbDh = µ7;
                this.__p_OSgNESdhXgrPTswa8RCj53 = µ8;
                this.__p_LkvoCSDUGFxQUyUof8NH48 = __p_LkvoCSDUGFxQUyUof8NH48;
                this.__p_QD8xVt49PR0MBxrloY3YAV = µ9;
                this.__p_EgPHE0a0egRNZVlJIwygQx = __p_EgPHE0a0egRNZVlJIwygQx;
                this.__pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l = µ10_0;
                this.__p_M3OBW0el0FLPZMGTZBskWg = __p_M3OBW0el0FLPZMGTZBskWg;
                this.__cache_GaGfkKMo00ZOGNjnlWuNps = cacheManager_0;
                this.__p_H9wizED8XmlMdDYYlMYlsf = __p_H9wizED8XmlMdDYYlMYlsf;
                this.__pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9 = µ12_0;
                this.__p_LAX2Y5LLUgHMKPUbWdkBWz = µ13;
                this.__p_TxAA9SAnqDbMb1FtvjNr39 = __p_TxAA9SAnqDbMb1FtvjNr39;
                this.__pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq = µ14_0;
                this.__pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS = µ15_0;
                this.__p_U9pKj6vPccYN9QgqcUxJfY = µ16;
                this.__pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm = µ17_0;
                this.__p_QThwRZ0DD9wOe3zq3R8xVM = µ18;
                this.__p_LQZF39vczT0PEBPWg9LFK8 = µ19;
                this.__p_VtZXSwH06OyMvRcKTn8idb = µ20;
                this.__p_I9ag0NBFpeUMpT27pVNow9 = µ21;
                this.__p_IivxCARnOFBLvzhYG4t5xC = µ22;
                this.__pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7 = µ23_0;
                this.__p_MJg4oyG0XvLNPWPesGhj4f = __p_MJg4oyG0XvLNPWPesGhj4f;
                this.__pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId = µ24_0;
                this.__p_RsrIEiQBjETNahkkMXdNsJ = µ25;
                this.__pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4 = µ26_0;
                this.__p_O1ZlUPIOfpuQRwg4JYTiNA = µ27;
                // FileMask is updated last, so the combo in the next Update reads the values
                // computed here.
                this.FileMask = allowedInputFileTypesValue_1;
            }
            return result_0;
        }
        
        /// <summary>
        /// Builds each subnode with a sub-context named by the document ID, the element's
        /// persistent ID and its tracing ID, the same IDs as in the field attributes. It collects
        /// the value subjects of eight input widgets and hands them to SetInputs, then fills the
        /// fields with the subnodes and empty lists. The cache field is left null so the first
        /// Update creates the manager.
        /// </summary>
        public FileIO_FqP317MC5iSNQ6LsbUXZII __Create__(VL.Core.NodeContext Node_Context, Inputs_C Inputs_In) {
            // Throws an InsufficientExecutionStackException when too little stack is left, before
            // any subnode creation recurses further.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // BehaviourSubject(out ...) returns the node and gives out a subject for the widget's
            // value. Here that is the click subject of the Source button.
            var pviFactoryType_0_1 = Button_DipFactor_HHwpPcIqD27OMMEjioPxto.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "PNTiJCrGhtjJKtpoNaL1H2", 1301u)).BehaviourSubject(out var Clicked_2_2_0);
            var pviFactoryType_1_1 = InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "MPqNFn7dUzUZlC7mxDg9Qi", 1310u)).BehaviourSubject(out var InputValue_1_3_0);
            var pviFactoryType_2_0 = Button_DipFactor_HHwpPcIqD27OMMEjioPxto.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "RseDlbqEx9qEcOid4WDoLi", 1349u)).BehaviourSubject(out var Clicked_2_1_2);
            var pviFactoryType_3_0 = InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "KLCJ8qccdYWJm44Pnt25iL", 1358u)).BehaviourSubject(out var InputValue_1_2_1);
            // The combo is created by node name and category instead of by type, so its subject is
            // read from Outputs[1] as a BehaviorSubject<string> rather than through
            // BehaviourSubject.
            var pviFactoryType_4_0 = VL.Core.CompilationHelper.CreateNodeById(Node_Context, "Combo (String)", "ImGui.Widgets");
            var pviFactoryType_4_0_BSO_0 = default(System.Reactive.Subjects.BehaviorSubject<System.String>);
            VL.Core.CompilationHelper.ReadPin<System.Reactive.Subjects.BehaviorSubject<string>>(pviFactoryType_4_0.Outputs[1], out pviFactoryType_4_0_BSO_0);
            var pviFactoryType_5_2 = Input_DipFactor_Sackg7pvZAnPBqvN2A0lyA.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "QD8cCp94DM8BRitnbP3NFP", 1372u)).BehaviourSubject(out var InputValue_2_1_3);
            var pviFactoryType_6_1 = Checkbox_ToolTip_DipFactor_UOcDGKDxKXgN286ux5lzfq.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "VtDZJmV14LuOlTeDXi5gtd", 1423u)).BehaviourSubject(out var Value_1_0_4);
            var pviFactoryType_7_1 = Checkbox_ToolTip_DipFactor_UOcDGKDxKXgN286ux5lzfq.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "IibtODImHIFSyguRZ5r6gB", 1430u)).BehaviourSubject(out var Value_1_1_5);
            // The eight subjects go to SetInputs in a fixed order, followed by this true value:
            // Source click, input-directory value, Destination click, output-directory value,
            // combo selection, file count value, Recursive value, Keep Directory Structure value.
            // Reordering them here changes which subject fills which parameter.
            var fileCountPinValue_0 = true;
            _TexConvGui_.TexConvGui.UI.FileIO._Operations_.SetInputs(Inputs_In, Clicked_2_2_0, InputValue_1_3_0, Clicked_2_1_2, InputValue_1_2_1, pviFactoryType_4_0_BSO_0, InputValue_2_1_3, Value_1_0_4, Value_1_1_5, fileCountPinValue_0);
            // The nodes from here on have no value subject. They are created after SetInputs and
            // only provide layout: column setups, tables, rows, texts, spacers and the Disabled
            // wrapper.
            var pviFactoryType_8_0 = VL.Core.CompilationHelper.CreateNodeById(Node_Context, "TableSetupColumn", "ImGui.Widgets");
            var pviFactoryType_9_0 = VL.Core.CompilationHelper.CreateNodeById(Node_Context, "TableSetupColumn", "ImGui.Widgets");
            var pviFactoryType_10_0 = _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "O1NgCQIJpboZVyz7SANjDI", 1236u));
            var pviFactoryType_11_0 = Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "LAK1C1DMSvAZTZNrAarOEs", 1260u));
            var pviFactoryType_12_0 = _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "U9hLn2fCkkCK1BwqwLzJbG", 1267u));
            var pviFactoryType_13_0 = _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "QTkzWW6MF9gEr1gs7W2wYS", 1279u));
            var pviFactoryType_14_0 = VL.Core.CompilationHelper.CreateNodeById(Node_Context, "Row", "ImGui.Widgets");
            var pviFactoryType_15_0 = VL.Core.CompilationHelper.CreateNodeById(Node_Context, "Text", "ImGui.Widgets");
            var pviFactoryType_16_1 = VL.Core.CompilationHelper.CreateNodeById(Node_Context, "Text", "ImGui.Widgets");
            var pviFactoryType_17_2 = Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "CWfdlIw0JSDYS8VkttSqci", 1336u));
            var pviFactoryType_18_1 = VL.Core.CompilationHelper.CreateNodeById(Node_Context, "Row", "ImGui.Widgets");
            var pviFactoryType_19_3 = Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "OSrFJQwxNhaRTboc1VLe23", 1368u));
            var pviFactoryType_20_0 = Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "SAn2xs3WQPhKeeBHnSHtYl", 1381u));
            var pviFactoryType_21_0 = _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "RsrIEiQBjETNahkkMXdNsJ", 1402u));
            var pviFactoryType_22_1 = Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "I9sf6WVQzwBFvN77bLIlx6", 1417u));
            var pviFactoryType_23_1 = VL.Core.CompilationHelper.CreateNodeById(Node_Context, "Row", "ImGui.Widgets");
            var pviFactoryType_24_1 = Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "LQCO41jwfR4DSFNQy8SCE3", 1438u));
            var pviFactoryType_25_0 = VL.Core.CompilationHelper.CreateNodeById(Node_Context, "Disabled", "ImGui.Widgets");
            var itm_0 = this;
            // The empty FileMask and empty Spreads give the first Update an empty combo list and
            // empty starting lists for its builders.
            this.FileMask = _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<System.String>();
            this.__pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__p_PNCuVTrDmdzQArmnJiV8D9 = pviFactoryType_0_1;
            this.__p_MPjQPg0gSlLNvJ1ccSc5Lj = pviFactoryType_1_1;
            this.__p_RsmCzocQk8oNjNvz8GXbDh = pviFactoryType_2_0;
            this.__p_KLGC9vvdqFDLh80Mlp38oF = pviFactoryType_3_0;
            this.__p_LkvoCSDUGFxQUyUof8NH48 = pviFactoryType_4_0;
            this.__p_QD8xVt49PR0MBxrloY3YAV = pviFactoryType_5_2;
            this.__p_VtZXSwH06OyMvRcKTn8idb = pviFactoryType_6_1;
            this.__p_IivxCARnOFBLvzhYG4t5xC = pviFactoryType_7_1;
            this.__p_H9wizED8XmlMdDYYlMYlsf = pviFactoryType_8_0;
            this.__p_TxAA9SAnqDbMb1FtvjNr39 = pviFactoryType_9_0;
            this.__p_O1ZlUPIOfpuQRwg4JYTiNA = pviFactoryType_10_0;
            this.__p_LAX2Y5LLUgHMKPUbWdkBWz = pviFactoryType_11_0;
            this.__p_U9pKj6vPccYN9QgqcUxJfY = pviFactoryType_12_0;
            this.__p_QThwRZ0DD9wOe3zq3R8xVM = pviFactoryType_13_0;
            this.__p_BYV11jCSw8UPb7Kyd3GPQc = pviFactoryType_14_0;
            this.__p_EckYinCE8LGNmzvTctopFW = pviFactoryType_15_0;
            this.__p_Lbe7ialgUxDL3GguI3niqT = pviFactoryType_16_1;
            this.__p_CWquwUi8FOKLS2DfdpQape = pviFactoryType_17_2;
            this.__p_M3OBW0el0FLPZMGTZBskWg = pviFactoryType_18_1;
            this.__p_OSgNESdhXgrPTswa8RCj53 = pviFactoryType_19_3;
            this.__p_SAz4cm1LFYzMioENzRRmXm = pviFactoryType_20_0;
            this.__p_RsrIEiQBjETNahkkMXdNsJ = pviFactoryType_21_0;
            this.__p_I9ag0NBFpeUMpT27pVNow9 = pviFactoryType_22_1;
            this.__p_MJg4oyG0XvLNPWPesGhj4f = pviFactoryType_23_1;
            this.__p_LQZF39vczT0PEBPWg9LFK8 = pviFactoryType_24_1;
            this.__p_EgPHE0a0egRNZVlJIwygQx = pviFactoryType_25_0;
            // Left null so that the first Update creates the cache manager with an empty default
            // output.
            this.__cache_GaGfkKMo00ZOGNjnlWuNps = null;
            return itm_0;
        }
        
        /// <summary>
        /// Fills the fields without a real context. Widget subnodes come from their own
        /// CreateDefault, while the IVLNode fields stay null and no subjects are wired. The pin
        /// reads and writes in Update need the nodes that only __Create__ sets.
        /// </summary>
        public FileIO_FqP317MC5iSNQ6LsbUXZII __CreateDefault__() {
            var itm_0 = this;
            this.FileMask = _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<System.String>();
            this.__pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            this.__p_MPjQPg0gSlLNvJ1ccSc5Lj = InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN.CreateDefault();
            this.__p_KLGC9vvdqFDLh80Mlp38oF = InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN.CreateDefault();
            this.__p_PNCuVTrDmdzQArmnJiV8D9 = Button_DipFactor_HHwpPcIqD27OMMEjioPxto.CreateDefault();
            this.__p_CWquwUi8FOKLS2DfdpQape = Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.CreateDefault();
            this.__p_EckYinCE8LGNmzvTctopFW = default(VL.Core.IVLNode);
            this.__p_SAz4cm1LFYzMioENzRRmXm = Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.CreateDefault();
            this.__p_Lbe7ialgUxDL3GguI3niqT = default(VL.Core.IVLNode);
            this.__p_BYV11jCSw8UPb7Kyd3GPQc = default(VL.Core.IVLNode);
            this.__p_RsmCzocQk8oNjNvz8GXbDh = Button_DipFactor_HHwpPcIqD27OMMEjioPxto.CreateDefault();
            this.__p_OSgNESdhXgrPTswa8RCj53 = Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.CreateDefault();
            this.__p_LkvoCSDUGFxQUyUof8NH48 = default(VL.Core.IVLNode);
            this.__p_QD8xVt49PR0MBxrloY3YAV = Input_DipFactor_Sackg7pvZAnPBqvN2A0lyA.CreateDefault();
            this.__p_EgPHE0a0egRNZVlJIwygQx = default(VL.Core.IVLNode);
            this.__p_M3OBW0el0FLPZMGTZBskWg = default(VL.Core.IVLNode);
            this.__cache_GaGfkKMo00ZOGNjnlWuNps = null;
            this.__p_H9wizED8XmlMdDYYlMYlsf = default(VL.Core.IVLNode);
            this.__p_LAX2Y5LLUgHMKPUbWdkBWz = Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.CreateDefault();
            this.__p_TxAA9SAnqDbMb1FtvjNr39 = default(VL.Core.IVLNode);
            this.__p_U9pKj6vPccYN9QgqcUxJfY = _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr.CreateDefault();
            this.__p_QThwRZ0DD9wOe3zq3R8xVM = _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr.CreateDefault();
            this.__p_LQZF39vczT0PEBPWg9LFK8 = Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.CreateDefault();
            this.__p_VtZXSwH06OyMvRcKTn8idb = Checkbox_ToolTip_DipFactor_UOcDGKDxKXgN286ux5lzfq.CreateDefault();
            this.__p_I9ag0NBFpeUMpT27pVNow9 = Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.CreateDefault();
            this.__p_IivxCARnOFBLvzhYG4t5xC = Checkbox_ToolTip_DipFactor_UOcDGKDxKXgN286ux5lzfq.CreateDefault();
            this.__p_MJg4oyG0XvLNPWPesGhj4f = default(VL.Core.IVLNode);
            this.__p_RsrIEiQBjETNahkkMXdNsJ = _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr.CreateDefault();
            this.__p_O1ZlUPIOfpuQRwg4JYTiNA = _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr.CreateDefault();
            return itm_0;
        }
        
        /// <summary>
        /// Disposes each subnode field and the cache manager through SafeDispose. FileMask and the
        /// Spread fields are not passed to it. Copies made by Update or __WITH__ share these
        /// subnode references.
        /// </summary>
        public void Dispose() {
            VL.Core.CompilationHelper.SafeDispose(this.__p_MPjQPg0gSlLNvJ1ccSc5Lj);
            VL.Core.CompilationHelper.SafeDispose(this.__p_KLGC9vvdqFDLh80Mlp38oF);
            VL.Core.CompilationHelper.SafeDispose(this.__p_PNCuVTrDmdzQArmnJiV8D9);
            VL.Core.CompilationHelper.SafeDispose(this.__p_CWquwUi8FOKLS2DfdpQape);
            VL.Core.CompilationHelper.SafeDispose(this.__p_EckYinCE8LGNmzvTctopFW);
            VL.Core.CompilationHelper.SafeDispose(this.__p_SAz4cm1LFYzMioENzRRmXm);
            VL.Core.CompilationHelper.SafeDispose(this.__p_Lbe7ialgUxDL3GguI3niqT);
            VL.Core.CompilationHelper.SafeDispose(this.__p_BYV11jCSw8UPb7Kyd3GPQc);
            VL.Core.CompilationHelper.SafeDispose(this.__p_RsmCzocQk8oNjNvz8GXbDh);
            VL.Core.CompilationHelper.SafeDispose(this.__p_OSgNESdhXgrPTswa8RCj53);
            VL.Core.CompilationHelper.SafeDispose(this.__p_LkvoCSDUGFxQUyUof8NH48);
            VL.Core.CompilationHelper.SafeDispose(this.__p_QD8xVt49PR0MBxrloY3YAV);
            VL.Core.CompilationHelper.SafeDispose(this.__p_EgPHE0a0egRNZVlJIwygQx);
            VL.Core.CompilationHelper.SafeDispose(this.__p_M3OBW0el0FLPZMGTZBskWg);
            VL.Core.CompilationHelper.SafeDispose(this.__cache_GaGfkKMo00ZOGNjnlWuNps);
            VL.Core.CompilationHelper.SafeDispose(this.__p_H9wizED8XmlMdDYYlMYlsf);
            VL.Core.CompilationHelper.SafeDispose(this.__p_LAX2Y5LLUgHMKPUbWdkBWz);
            VL.Core.CompilationHelper.SafeDispose(this.__p_TxAA9SAnqDbMb1FtvjNr39);
            VL.Core.CompilationHelper.SafeDispose(this.__p_U9pKj6vPccYN9QgqcUxJfY);
            VL.Core.CompilationHelper.SafeDispose(this.__p_QThwRZ0DD9wOe3zq3R8xVM);
            VL.Core.CompilationHelper.SafeDispose(this.__p_LQZF39vczT0PEBPWg9LFK8);
            VL.Core.CompilationHelper.SafeDispose(this.__p_VtZXSwH06OyMvRcKTn8idb);
            VL.Core.CompilationHelper.SafeDispose(this.__p_I9ag0NBFpeUMpT27pVNow9);
            VL.Core.CompilationHelper.SafeDispose(this.__p_IivxCARnOFBLvzhYG4t5xC);
            VL.Core.CompilationHelper.SafeDispose(this.__p_MJg4oyG0XvLNPWPesGhj4f);
            VL.Core.CompilationHelper.SafeDispose(this.__p_RsrIEiQBjETNahkkMXdNsJ);
            VL.Core.CompilationHelper.SafeDispose(this.__p_O1ZlUPIOfpuQRwg4JYTiNA);
        }
        
        /// <summary>
        /// Makes this object's service registry current if none is current, then runs Dispose
        /// inside the using block, so it ends when disposal has finished.
        /// </summary>
        void System.IDisposable.Dispose() {
            using (VL.Core.ServiceRegistry.CurrentSubscription __instance = __GetServiceRegistry__().MakeCurrentIfNone())
                Dispose();
        }
        
        /// <summary>
        /// Runs once before any instance is used and fills the static slots shared by all
        /// instances. Enum and Vector2 values are parsed from their strings with Deserialize,
        /// together with the document ID and the slot's persistent ID.
        /// </summary>
        static FileIO_FqP317MC5iSNQ6LsbUXZII() {
            __slot_ObmZ19IqcCKOSGyt520bD5 = "File IO";
            __slot_Ckw8PCe5hNNO6TDke1gO3P = VL.Core.CompilationHelper.Deserialize<ImGuiNET.ImGuiTableColumnFlags>("WidthFixed", false, "TMADJ3yIngsPeY8SzGuQGh", "Ckw8PCe5hNNO6TDke1gO3P");
            __slot_HI38LNqQvaEQPj1TUQL5Hs = VL.Core.CompilationHelper.Deserialize<ImGuiNET.ImGuiTableFlags>("BordersOuter", false, "TMADJ3yIngsPeY8SzGuQGh", "HI38LNqQvaEQPj1TUQL5Hs");
            __slot_UctUbWfxkWCPPGhQwhE6dw = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0, 5", false, "TMADJ3yIngsPeY8SzGuQGh", "UctUbWfxkWCPPGhQwhE6dw");
            __slot_T1o70yDk9xoLY7WBQBx6BP = "##FileIOContainer";
            __slot_VnmkiEV1rMEMGPg2ZJjDHi = "##FileIORow1";
            __slot_UuDcK2M9odKM601bpYEhoq = "##FileIORow2";
            __slot_OEql8HzMdu6P0w8xDT7sQm = "Source";
            __slot_VQ7w5PcOAnfOcQXyf3bMtX = VL.Core.CompilationHelper.Deserialize<ImGuiNET.ImGuiInputTextFlags>("EnterReturnsTrue", false, "TMADJ3yIngsPeY8SzGuQGh", "VQ7w5PcOAnfOcQXyf3bMtX");
            __slot_RHT3KbkjDBwMjPq3iow4Ij = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("80, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "RHT3KbkjDBwMjPq3iow4Ij");
            __slot_O4D4r0SMEFEMIIOnOsFSXx = "Destination";
            __slot_JWlxRk7Qn2lNnb5P9M5ZoG = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("80, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "JWlxRk7Qn2lNnb5P9M5ZoG");
            __slot_TIFaFOIAnwEOUlQkldZ0ZY = VL.Core.CompilationHelper.Deserialize<ImGuiNET.ImGuiInputTextFlags>("ReadOnly", false, "TMADJ3yIngsPeY8SzGuQGh", "TIFaFOIAnwEOUlQkldZ0ZY");
            __slot_P0vll7q4uutLnJmmkusanf = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("33, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "P0vll7q4uutLnJmmkusanf");
            __slot_FIQPUBzLw3BMsVC0tyYYix = VL.Core.CompilationHelper.Deserialize<ImGuiNET.ImGuiInputTextFlags>("EnterReturnsTrue", false, "TMADJ3yIngsPeY8SzGuQGh", "FIQPUBzLw3BMsVC0tyYYix");
            __slot_TbP7K7OH2t7M19TzabldXo = "##FileCount";
            __slot_ElDgBfLsPJwPBLjth6DvwZ = "File Count";
            __slot_KHwOGcJztjlMqQbsTs2mqf = "File Mask";
            __slot_KqbsMyslnJiOSZoN6SVUIN = "##Source";
            __slot_CgELzuomvDCNbkkrNjBcR6 = "##Destination";
            __slot_O9Y6u4f7phRP1h1GeQd5SA = "##FileMask";
            __slot_Gv6v7bal5dJPmiHnRLF4JH = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("5, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "Gv6v7bal5dJPmiHnRLF4JH");
            __slot_CV3SXYeaCF0MbzsNhcJEXE = 255.000000f;
            __slot_SN0pWPH3UpuMy16pjuGBXq = "##FileIORow3";
            __slot_TPMWr86eUpcPlzt7MS8FF9 = "Recursive";
            __slot_UeQtPUPj9oPOTUdbrAoQTL = "Keep Directory Structure";
            __slot_UkPwbE8ga1JOZk9TauC8sO = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("9, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "UkPwbE8ga1JOZk9TauC8sO");
            __slot_NpPYvdUtZo7LbV4U4L6TX8 = VL.Core.CompilationHelper.Deserialize<ImGuiNET.ImGuiInputTextFlags>("AutoSelectAll", false, "TMADJ3yIngsPeY8SzGuQGh", "NpPYvdUtZo7LbV4U4L6TX8");
            __slot_DPoSA0tHuauL18S7kWQAub = VL.Core.CompilationHelper.Deserialize<ImGuiNET.ImGuiInputTextFlags>("EnterReturnsTrue", false, "TMADJ3yIngsPeY8SzGuQGh", "DPoSA0tHuauL18S7kWQAub");
            __slot_HnoDEnA9c6TOKNY3Qtp9Pq = VL.Core.CompilationHelper.Deserialize<ImGuiNET.ImGuiInputTextFlags>("AutoSelectAll", false, "TMADJ3yIngsPeY8SzGuQGh", "HnoDEnA9c6TOKNY3Qtp9Pq");
            __slot_VBpHLJ9VKUENt68BCSYhAT = 60.000000f;
            __c_S755cw7vhIiQVPOUcp6u9n = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "S755cw7vhIiQVPOUcp6u9n");
            __c_BWrXpU7DxLIPLwxsWl6hQk = VL.Core.CompilationHelper.Deserialize<ImGuiNET.ImGuiTableFlags>("None", false, "TMADJ3yIngsPeY8SzGuQGh", "BWrXpU7DxLIPLwxsWl6hQk");
            __c_Aa3ZvdeDA5KMtK608OZsFN = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "Aa3ZvdeDA5KMtK608OZsFN");
            __c_Ael2POHtZsuNiA0BiG7Gg1 = VL.Core.CompilationHelper.Deserialize<ImGuiNET.ImGuiTableFlags>("None", false, "TMADJ3yIngsPeY8SzGuQGh", "Ael2POHtZsuNiA0BiG7Gg1");
            __c_FZMMEztNiPQQcrvLavSyf3 = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "FZMMEztNiPQQcrvLavSyf3");
            __c_AlzOyzOoQyyNKfByYlMStA = VL.Core.CompilationHelper.Deserialize<ImGuiNET.ImGuiTableFlags>("None", false, "TMADJ3yIngsPeY8SzGuQGh", "AlzOyzOoQyyNKfByYlMStA");
            __c_UF41wOqQLJLNJK8DuzGfxN = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "UF41wOqQLJLNJK8DuzGfxN");
        }
        
        /// <summary>
        /// Only passes the context and identity to VLObject. The fields are filled later by
        /// __Create__ or __CreateDefault__.
        /// </summary>
        public FileIO_FqP317MC5iSNQ6LsbUXZII(VL.Core.NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__) {
        }
        
        /// <summary>
        /// Copies each field reference from other, so the copy and the original share the same
        /// subnodes, cache manager and lists. Update and __WITH__ use it before overwriting the
        /// fields that changed.
        /// </summary>
        internal FileIO_FqP317MC5iSNQ6LsbUXZII(FileIO_FqP317MC5iSNQ6LsbUXZII other) : 
                base(other) {
            FileMask = other.FileMask;
            __p_MPjQPg0gSlLNvJ1ccSc5Lj = other.__p_MPjQPg0gSlLNvJ1ccSc5Lj;
            __p_KLGC9vvdqFDLh80Mlp38oF = other.__p_KLGC9vvdqFDLh80Mlp38oF;
            __p_PNCuVTrDmdzQArmnJiV8D9 = other.__p_PNCuVTrDmdzQArmnJiV8D9;
            __p_CWquwUi8FOKLS2DfdpQape = other.__p_CWquwUi8FOKLS2DfdpQape;
            __p_EckYinCE8LGNmzvTctopFW = other.__p_EckYinCE8LGNmzvTctopFW;
            __p_SAz4cm1LFYzMioENzRRmXm = other.__p_SAz4cm1LFYzMioENzRRmXm;
            __p_Lbe7ialgUxDL3GguI3niqT = other.__p_Lbe7ialgUxDL3GguI3niqT;
            __pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb = other.__pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb;
            __p_BYV11jCSw8UPb7Kyd3GPQc = other.__p_BYV11jCSw8UPb7Kyd3GPQc;
            __p_RsmCzocQk8oNjNvz8GXbDh = other.__p_RsmCzocQk8oNjNvz8GXbDh;
            __p_OSgNESdhXgrPTswa8RCj53 = other.__p_OSgNESdhXgrPTswa8RCj53;
            __p_LkvoCSDUGFxQUyUof8NH48 = other.__p_LkvoCSDUGFxQUyUof8NH48;
            __p_QD8xVt49PR0MBxrloY3YAV = other.__p_QD8xVt49PR0MBxrloY3YAV;
            __p_EgPHE0a0egRNZVlJIwygQx = other.__p_EgPHE0a0egRNZVlJIwygQx;
            __pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l = other.__pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l;
            __p_M3OBW0el0FLPZMGTZBskWg = other.__p_M3OBW0el0FLPZMGTZBskWg;
            __cache_GaGfkKMo00ZOGNjnlWuNps = other.__cache_GaGfkKMo00ZOGNjnlWuNps;
            __p_H9wizED8XmlMdDYYlMYlsf = other.__p_H9wizED8XmlMdDYYlMYlsf;
            __pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9 = other.__pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9;
            __p_LAX2Y5LLUgHMKPUbWdkBWz = other.__p_LAX2Y5LLUgHMKPUbWdkBWz;
            __p_TxAA9SAnqDbMb1FtvjNr39 = other.__p_TxAA9SAnqDbMb1FtvjNr39;
            __pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq = other.__pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq;
            __pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS = other.__pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS;
            __p_U9pKj6vPccYN9QgqcUxJfY = other.__p_U9pKj6vPccYN9QgqcUxJfY;
            __pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm = other.__pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm;
            __p_QThwRZ0DD9wOe3zq3R8xVM = other.__p_QThwRZ0DD9wOe3zq3R8xVM;
            __p_LQZF39vczT0PEBPWg9LFK8 = other.__p_LQZF39vczT0PEBPWg9LFK8;
            __p_VtZXSwH06OyMvRcKTn8idb = other.__p_VtZXSwH06OyMvRcKTn8idb;
            __p_I9ag0NBFpeUMpT27pVNow9 = other.__p_I9ag0NBFpeUMpT27pVNow9;
            __p_IivxCARnOFBLvzhYG4t5xC = other.__p_IivxCARnOFBLvzhYG4t5xC;
            __pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7 = other.__pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7;
            __p_MJg4oyG0XvLNPWPesGhj4f = other.__p_MJg4oyG0XvLNPWPesGhj4f;
            __pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId = other.__pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId;
            __p_RsrIEiQBjETNahkkMXdNsJ = other.__p_RsrIEiQBjETNahkkMXdNsJ;
            __pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4 = other.__pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4;
            __p_O1ZlUPIOfpuQRwg4JYTiNA = other.__p_O1ZlUPIOfpuQRwg4JYTiNA;
        }
        
        /// <summary>
        /// Reads a new value for each field from valueDictionary, with the current field passed by
        /// ref as the alternative, and passes the results to __WITH__. The keys are "__p_" plus the
        /// element's PersistentId, and for several subnodes that differs from the field name: for
        /// example the key "__p_MPqNFn7dUzUZlC7mxDg9Qi" reaches field __p_MPjQPg0gSlLNvJ1ccSc5Lj.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> valueDictionary) {
            return
                __WITH__(
                  VL.Core.CompilationHelper.GetValueOrExisting<System.Collections.Generic.IEnumerable<System.String>> (valueDictionary, "FileMask", ref this.FileMask)
                  , VL.Core.CompilationHelper.GetValueOrExisting<InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN> (valueDictionary, "__p_MPqNFn7dUzUZlC7mxDg9Qi", ref this.__p_MPjQPg0gSlLNvJ1ccSc5Lj)
                  , VL.Core.CompilationHelper.GetValueOrExisting<InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN> (valueDictionary, "__p_KLCJ8qccdYWJm44Pnt25iL", ref this.__p_KLGC9vvdqFDLh80Mlp38oF)
                  , VL.Core.CompilationHelper.GetValueOrExisting<Button_DipFactor_HHwpPcIqD27OMMEjioPxto> (valueDictionary, "__p_PNTiJCrGhtjJKtpoNaL1H2", ref this.__p_PNCuVTrDmdzQArmnJiV8D9)
                  , VL.Core.CompilationHelper.GetValueOrExisting<Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP> (valueDictionary, "__p_CWfdlIw0JSDYS8VkttSqci", ref this.__p_CWquwUi8FOKLS2DfdpQape)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Core.IVLNode> (valueDictionary, "__p_EckYinCE8LGNmzvTctopFW", ref this.__p_EckYinCE8LGNmzvTctopFW)
                  , VL.Core.CompilationHelper.GetValueOrExisting<Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP> (valueDictionary, "__p_SAn2xs3WQPhKeeBHnSHtYl", ref this.__p_SAz4cm1LFYzMioENzRRmXm)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Core.IVLNode> (valueDictionary, "__p_Lbe7ialgUxDL3GguI3niqT", ref this.__p_Lbe7ialgUxDL3GguI3niqT)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.ImGui.Widget>> (valueDictionary, "__pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb", ref this.__pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Core.IVLNode> (valueDictionary, "__p_BYV11jCSw8UPb7Kyd3GPQc", ref this.__p_BYV11jCSw8UPb7Kyd3GPQc)
                  , VL.Core.CompilationHelper.GetValueOrExisting<Button_DipFactor_HHwpPcIqD27OMMEjioPxto> (valueDictionary, "__p_RseDlbqEx9qEcOid4WDoLi", ref this.__p_RsmCzocQk8oNjNvz8GXbDh)
                  , VL.Core.CompilationHelper.GetValueOrExisting<Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP> (valueDictionary, "__p_OSrFJQwxNhaRTboc1VLe23", ref this.__p_OSgNESdhXgrPTswa8RCj53)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Core.IVLNode> (valueDictionary, "__p_LkvoCSDUGFxQUyUof8NH48", ref this.__p_LkvoCSDUGFxQUyUof8NH48)
                  , VL.Core.CompilationHelper.GetValueOrExisting<Input_DipFactor_Sackg7pvZAnPBqvN2A0lyA> (valueDictionary, "__p_QD8cCp94DM8BRitnbP3NFP", ref this.__p_QD8xVt49PR0MBxrloY3YAV)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Core.IVLNode> (valueDictionary, "__p_EgPHE0a0egRNZVlJIwygQx", ref this.__p_EgPHE0a0egRNZVlJIwygQx)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.ImGui.Widget>> (valueDictionary, "__pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l", ref this.__pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Core.IVLNode> (valueDictionary, "__p_M3OBW0el0FLPZMGTZBskWg", ref this.__p_M3OBW0el0FLPZMGTZBskWg)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.SupportedInputFileTypes, string>>, System.ValueTuple<System.Collections.Generic.IEnumerable<string>>>> (valueDictionary, "__cache_GaGfkKMo00ZOGNjnlWuNps", ref this.__cache_GaGfkKMo00ZOGNjnlWuNps)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Core.IVLNode> (valueDictionary, "__p_H9wizED8XmlMdDYYlMYlsf", ref this.__p_H9wizED8XmlMdDYYlMYlsf)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.ImGui.Widget>> (valueDictionary, "__pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9", ref this.__pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9)
                  , VL.Core.CompilationHelper.GetValueOrExisting<Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP> (valueDictionary, "__p_LAK1C1DMSvAZTZNrAarOEs", ref this.__p_LAX2Y5LLUgHMKPUbWdkBWz)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Core.IVLNode> (valueDictionary, "__p_TxAA9SAnqDbMb1FtvjNr39", ref this.__p_TxAA9SAnqDbMb1FtvjNr39)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.ImGui.Widget>> (valueDictionary, "__pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq", ref this.__pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.ImGui.Widget>> (valueDictionary, "__pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS", ref this.__pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS)
                  , VL.Core.CompilationHelper.GetValueOrExisting<_VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr> (valueDictionary, "__p_U9hLn2fCkkCK1BwqwLzJbG", ref this.__p_U9pKj6vPccYN9QgqcUxJfY)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.ImGui.Widget>> (valueDictionary, "__pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm", ref this.__pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm)
                  , VL.Core.CompilationHelper.GetValueOrExisting<_VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr> (valueDictionary, "__p_QTkzWW6MF9gEr1gs7W2wYS", ref this.__p_QThwRZ0DD9wOe3zq3R8xVM)
                  , VL.Core.CompilationHelper.GetValueOrExisting<Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP> (valueDictionary, "__p_LQCO41jwfR4DSFNQy8SCE3", ref this.__p_LQZF39vczT0PEBPWg9LFK8)
                  , VL.Core.CompilationHelper.GetValueOrExisting<Checkbox_ToolTip_DipFactor_UOcDGKDxKXgN286ux5lzfq> (valueDictionary, "__p_VtDZJmV14LuOlTeDXi5gtd", ref this.__p_VtZXSwH06OyMvRcKTn8idb)
                  , VL.Core.CompilationHelper.GetValueOrExisting<Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP> (valueDictionary, "__p_I9sf6WVQzwBFvN77bLIlx6", ref this.__p_I9ag0NBFpeUMpT27pVNow9)
                  , VL.Core.CompilationHelper.GetValueOrExisting<Checkbox_ToolTip_DipFactor_UOcDGKDxKXgN286ux5lzfq> (valueDictionary, "__p_IibtODImHIFSyguRZ5r6gB", ref this.__p_IivxCARnOFBLvzhYG4t5xC)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.ImGui.Widget>> (valueDictionary, "__pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7", ref this.__pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Core.IVLNode> (valueDictionary, "__p_MJg4oyG0XvLNPWPesGhj4f", ref this.__p_MJg4oyG0XvLNPWPesGhj4f)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.ImGui.Widget>> (valueDictionary, "__pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId", ref this.__pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId)
                  , VL.Core.CompilationHelper.GetValueOrExisting<_VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr> (valueDictionary, "__p_RsrIEiQBjETNahkkMXdNsJ", ref this.__p_RsrIEiQBjETNahkkMXdNsJ)
                  , VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.ImGui.Widget>> (valueDictionary, "__pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4", ref this.__pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4)
                  , VL.Core.CompilationHelper.GetValueOrExisting<_VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr> (valueDictionary, "__p_O1NgCQIJpboZVyz7SANjDI", ref this.__p_O1ZlUPIOfpuQRwg4JYTiNA)
              );
        }
        
        /// <summary>
        /// Applies a full set of field values. In an immutable context it returns this if each
        /// argument equals the current field under ==, and otherwise a copy with the new values. In
        /// a mutable context it writes them in place and returns this.
        /// </summary>
        internal FileIO_FqP317MC5iSNQ6LsbUXZII __WITH__(System.Collections.Generic.IEnumerable<System.String> FileMask, InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN __p_MPjQPg0gSlLNvJ1ccSc5Lj, InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN __p_KLGC9vvdqFDLh80Mlp38oF, Button_DipFactor_HHwpPcIqD27OMMEjioPxto __p_PNCuVTrDmdzQArmnJiV8D9, Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_CWquwUi8FOKLS2DfdpQape, VL.Core.IVLNode __p_EckYinCE8LGNmzvTctopFW, Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_SAz4cm1LFYzMioENzRRmXm, VL.Core.IVLNode __p_Lbe7ialgUxDL3GguI3niqT, VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb, VL.Core.IVLNode __p_BYV11jCSw8UPb7Kyd3GPQc, Button_DipFactor_HHwpPcIqD27OMMEjioPxto __p_RsmCzocQk8oNjNvz8GXbDh, Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_OSgNESdhXgrPTswa8RCj53, VL.Core.IVLNode __p_LkvoCSDUGFxQUyUof8NH48, Input_DipFactor_Sackg7pvZAnPBqvN2A0lyA __p_QD8xVt49PR0MBxrloY3YAV, VL.Core.IVLNode __p_EgPHE0a0egRNZVlJIwygQx, VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l, VL.Core.IVLNode __p_M3OBW0el0FLPZMGTZBskWg, VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<System.Collections.Immutable.ImmutableDictionary<global::TexConvGui.TexConvGuiEnums.SupportedInputFileTypes, string>>, System.ValueTuple<System.Collections.Generic.IEnumerable<string>>> __cache_GaGfkKMo00ZOGNjnlWuNps, VL.Core.IVLNode __p_H9wizED8XmlMdDYYlMYlsf, VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9, Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_LAX2Y5LLUgHMKPUbWdkBWz, VL.Core.IVLNode __p_TxAA9SAnqDbMb1FtvjNr39, VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq, VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS, _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr __p_U9pKj6vPccYN9QgqcUxJfY, VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm, _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr __p_QThwRZ0DD9wOe3zq3R8xVM, Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_LQZF39vczT0PEBPWg9LFK8, Checkbox_ToolTip_DipFactor_UOcDGKDxKXgN286ux5lzfq __p_VtZXSwH06OyMvRcKTn8idb, Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_I9ag0NBFpeUMpT27pVNow9, Checkbox_ToolTip_DipFactor_UOcDGKDxKXgN286ux5lzfq __p_IivxCARnOFBLvzhYG4t5xC, VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7, VL.Core.IVLNode __p_MJg4oyG0XvLNPWPesGhj4f, VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId, _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr __p_RsrIEiQBjETNahkkMXdNsJ, VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4, _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr __p_O1ZlUPIOfpuQRwg4JYTiNA) {
            var result = this;
            if (base.__GetContext__().IsImmutable) {
                FileIO_FqP317MC5iSNQ6LsbUXZII outVal;
                // A single differing argument is enough to make a copy. For reference types
                // without their own == operator, that comparison is by reference.
                if (
                  true
                  && FileMask == this.FileMask
                  && __p_MPjQPg0gSlLNvJ1ccSc5Lj == this.__p_MPjQPg0gSlLNvJ1ccSc5Lj
                  && __p_KLGC9vvdqFDLh80Mlp38oF == this.__p_KLGC9vvdqFDLh80Mlp38oF
                  && __p_PNCuVTrDmdzQArmnJiV8D9 == this.__p_PNCuVTrDmdzQArmnJiV8D9
                  && __p_CWquwUi8FOKLS2DfdpQape == this.__p_CWquwUi8FOKLS2DfdpQape
                  && __p_EckYinCE8LGNmzvTctopFW == this.__p_EckYinCE8LGNmzvTctopFW
                  && __p_SAz4cm1LFYzMioENzRRmXm == this.__p_SAz4cm1LFYzMioENzRRmXm
                  && __p_Lbe7ialgUxDL3GguI3niqT == this.__p_Lbe7ialgUxDL3GguI3niqT
                  && __pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb == this.__pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb
                  && __p_BYV11jCSw8UPb7Kyd3GPQc == this.__p_BYV11jCSw8UPb7Kyd3GPQc
                  && __p_RsmCzocQk8oNjNvz8GXbDh == this.__p_RsmCzocQk8oNjNvz8GXbDh
                  && __p_OSgNESdhXgrPTswa8RCj53 == this.__p_OSgNESdhXgrPTswa8RCj53
                  && __p_LkvoCSDUGFxQUyUof8NH48 == this.__p_LkvoCSDUGFxQUyUof8NH48
                  && __p_QD8xVt49PR0MBxrloY3YAV == this.__p_QD8xVt49PR0MBxrloY3YAV
                  && __p_EgPHE0a0egRNZVlJIwygQx == this.__p_EgPHE0a0egRNZVlJIwygQx
                  && __pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l == this.__pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l
                  && __p_M3OBW0el0FLPZMGTZBskWg == this.__p_M3OBW0el0FLPZMGTZBskWg
                  && __cache_GaGfkKMo00ZOGNjnlWuNps == this.__cache_GaGfkKMo00ZOGNjnlWuNps
                  && __p_H9wizED8XmlMdDYYlMYlsf == this.__p_H9wizED8XmlMdDYYlMYlsf
                  && __pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9 == this.__pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9
                  && __p_LAX2Y5LLUgHMKPUbWdkBWz == this.__p_LAX2Y5LLUgHMKPUbWdkBWz
                  && __p_TxAA9SAnqDbMb1FtvjNr39 == this.__p_TxAA9SAnqDbMb1FtvjNr39
                  && __pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq == this.__pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq
                  && __pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS == this.__pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS
                  && __p_U9pKj6vPccYN9QgqcUxJfY == this.__p_U9pKj6vPccYN9QgqcUxJfY
                  && __pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm == this.__pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm
                  && __p_QThwRZ0DD9wOe3zq3R8xVM == this.__p_QThwRZ0DD9wOe3zq3R8xVM
                  && __p_LQZF39vczT0PEBPWg9LFK8 == this.__p_LQZF39vczT0PEBPWg9LFK8
                  && __p_VtZXSwH06OyMvRcKTn8idb == this.__p_VtZXSwH06OyMvRcKTn8idb
                  && __p_I9ag0NBFpeUMpT27pVNow9 == this.__p_I9ag0NBFpeUMpT27pVNow9
                  && __p_IivxCARnOFBLvzhYG4t5xC == this.__p_IivxCARnOFBLvzhYG4t5xC
                  && __pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7 == this.__pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7
                  && __p_MJg4oyG0XvLNPWPesGhj4f == this.__p_MJg4oyG0XvLNPWPesGhj4f
                  && __pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId == this.__pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId
                  && __p_RsrIEiQBjETNahkkMXdNsJ == this.__p_RsrIEiQBjETNahkkMXdNsJ
                  && __pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4 == this.__pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4
                  && __p_O1ZlUPIOfpuQRwg4JYTiNA == this.__p_O1ZlUPIOfpuQRwg4JYTiNA
                ) {
                    outVal = result;
                }
                else {
                    // The copy starts as a full copy of this instance, and each field is then
                    // replaced with its argument, so the original stays unchanged.
                    outVal = new FileIO_FqP317MC5iSNQ6LsbUXZII(this);
                    outVal.FileMask = FileMask;
                    outVal.__p_MPjQPg0gSlLNvJ1ccSc5Lj = __p_MPjQPg0gSlLNvJ1ccSc5Lj;
                    outVal.__p_KLGC9vvdqFDLh80Mlp38oF = __p_KLGC9vvdqFDLh80Mlp38oF;
                    outVal.__p_PNCuVTrDmdzQArmnJiV8D9 = __p_PNCuVTrDmdzQArmnJiV8D9;
                    outVal.__p_CWquwUi8FOKLS2DfdpQape = __p_CWquwUi8FOKLS2DfdpQape;
                    outVal.__p_EckYinCE8LGNmzvTctopFW = __p_EckYinCE8LGNmzvTctopFW;
                    outVal.__p_SAz4cm1LFYzMioENzRRmXm = __p_SAz4cm1LFYzMioENzRRmXm;
                    outVal.__p_Lbe7ialgUxDL3GguI3niqT = __p_Lbe7ialgUxDL3GguI3niqT;
                    outVal.__pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb = __pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb;
                    outVal.__p_BYV11jCSw8UPb7Kyd3GPQc = __p_BYV11jCSw8UPb7Kyd3GPQc;
                    outVal.__p_RsmCzocQk8oNjNvz8GXbDh = __p_RsmCzocQk8oNjNvz8GXbDh;
                    outVal.__p_OSgNESdhXgrPTswa8RCj53 = __p_OSgNESdhXgrPTswa8RCj53;
                    outVal.__p_LkvoCSDUGFxQUyUof8NH48 = __p_LkvoCSDUGFxQUyUof8NH48;
                    outVal.__p_QD8xVt49PR0MBxrloY3YAV = __p_QD8xVt49PR0MBxrloY3YAV;
                    outVal.__p_EgPHE0a0egRNZVlJIwygQx = __p_EgPHE0a0egRNZVlJIwygQx;
                    outVal.__pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l = __pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l;
                    outVal.__p_M3OBW0el0FLPZMGTZBskWg = __p_M3OBW0el0FLPZMGTZBskWg;
                    outVal.__cache_GaGfkKMo00ZOGNjnlWuNps = __cache_GaGfkKMo00ZOGNjnlWuNps;
                    outVal.__p_H9wizED8XmlMdDYYlMYlsf = __p_H9wizED8XmlMdDYYlMYlsf;
                    outVal.__pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9 = __pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9;
                    outVal.__p_LAX2Y5LLUgHMKPUbWdkBWz = __p_LAX2Y5LLUgHMKPUbWdkBWz;
                    outVal.__p_TxAA9SAnqDbMb1FtvjNr39 = __p_TxAA9SAnqDbMb1FtvjNr39;
                    outVal.__pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq = __pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq;
                    outVal.__pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS = __pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS;
                    outVal.__p_U9pKj6vPccYN9QgqcUxJfY = __p_U9pKj6vPccYN9QgqcUxJfY;
                    outVal.__pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm = __pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm;
                    outVal.__p_QThwRZ0DD9wOe3zq3R8xVM = __p_QThwRZ0DD9wOe3zq3R8xVM;
                    outVal.__p_LQZF39vczT0PEBPWg9LFK8 = __p_LQZF39vczT0PEBPWg9LFK8;
                    outVal.__p_VtZXSwH06OyMvRcKTn8idb = __p_VtZXSwH06OyMvRcKTn8idb;
                    outVal.__p_I9ag0NBFpeUMpT27pVNow9 = __p_I9ag0NBFpeUMpT27pVNow9;
                    outVal.__p_IivxCARnOFBLvzhYG4t5xC = __p_IivxCARnOFBLvzhYG4t5xC;
                    outVal.__pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7 = __pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7;
                    outVal.__p_MJg4oyG0XvLNPWPesGhj4f = __p_MJg4oyG0XvLNPWPesGhj4f;
                    outVal.__pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId = __pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId;
                    outVal.__p_RsrIEiQBjETNahkkMXdNsJ = __p_RsrIEiQBjETNahkkMXdNsJ;
                    outVal.__pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4 = __pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4;
                    outVal.__p_O1ZlUPIOfpuQRwg4JYTiNA = __p_O1ZlUPIOfpuQRwg4JYTiNA;
                }
                result = outVal;
            }
            else {
                // In a mutable context the arguments overwrite this instance's fields directly,
                // and the same instance is returned.
                this.FileMask = FileMask;
                this.__p_MPjQPg0gSlLNvJ1ccSc5Lj = __p_MPjQPg0gSlLNvJ1ccSc5Lj;
                this.__p_KLGC9vvdqFDLh80Mlp38oF = __p_KLGC9vvdqFDLh80Mlp38oF;
                this.__p_PNCuVTrDmdzQArmnJiV8D9 = __p_PNCuVTrDmdzQArmnJiV8D9;
                this.__p_CWquwUi8FOKLS2DfdpQape = __p_CWquwUi8FOKLS2DfdpQape;
                this.__p_EckYinCE8LGNmzvTctopFW = __p_EckYinCE8LGNmzvTctopFW;
                this.__p_SAz4cm1LFYzMioENzRRmXm = __p_SAz4cm1LFYzMioENzRRmXm;
                this.__p_Lbe7ialgUxDL3GguI3niqT = __p_Lbe7ialgUxDL3GguI3niqT;
                this.__pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb = __pin_group_Input_In_A4gbRAnFRpUP6jJArlUwAb;
                this.__p_BYV11jCSw8UPb7Kyd3GPQc = __p_BYV11jCSw8UPb7Kyd3GPQc;
                this.__p_RsmCzocQk8oNjNvz8GXbDh = __p_RsmCzocQk8oNjNvz8GXbDh;
                this.__p_OSgNESdhXgrPTswa8RCj53 = __p_OSgNESdhXgrPTswa8RCj53;
                this.__p_LkvoCSDUGFxQUyUof8NH48 = __p_LkvoCSDUGFxQUyUof8NH48;
                this.__p_QD8xVt49PR0MBxrloY3YAV = __p_QD8xVt49PR0MBxrloY3YAV;
                this.__p_EgPHE0a0egRNZVlJIwygQx = __p_EgPHE0a0egRNZVlJIwygQx;
                this.__pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l = __pin_group_Input_In_LguYmJyTAeePaUpnYLdu0l;
                this.__p_M3OBW0el0FLPZMGTZBskWg = __p_M3OBW0el0FLPZMGTZBskWg;
                this.__cache_GaGfkKMo00ZOGNjnlWuNps = __cache_GaGfkKMo00ZOGNjnlWuNps;
                this.__p_H9wizED8XmlMdDYYlMYlsf = __p_H9wizED8XmlMdDYYlMYlsf;
                this.__pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9 = __pin_group_Input_In_Nz9wYv43KFHN8GFhVto6U9;
                this.__p_LAX2Y5LLUgHMKPUbWdkBWz = __p_LAX2Y5LLUgHMKPUbWdkBWz;
                this.__p_TxAA9SAnqDbMb1FtvjNr39 = __p_TxAA9SAnqDbMb1FtvjNr39;
                this.__pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq = __pin_group_Input_In_HR4lxIXD7ukMiNyAG7C7xq;
                this.__pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS = __pin_group_Input_In_C8bqJl5KHujQOxpeZqeaXS;
                this.__p_U9pKj6vPccYN9QgqcUxJfY = __p_U9pKj6vPccYN9QgqcUxJfY;
                this.__pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm = __pin_group_Input_In_EB3lS78u6BvQdTVM6frHgm;
                this.__p_QThwRZ0DD9wOe3zq3R8xVM = __p_QThwRZ0DD9wOe3zq3R8xVM;
                this.__p_LQZF39vczT0PEBPWg9LFK8 = __p_LQZF39vczT0PEBPWg9LFK8;
                this.__p_VtZXSwH06OyMvRcKTn8idb = __p_VtZXSwH06OyMvRcKTn8idb;
                this.__p_I9ag0NBFpeUMpT27pVNow9 = __p_I9ag0NBFpeUMpT27pVNow9;
                this.__p_IivxCARnOFBLvzhYG4t5xC = __p_IivxCARnOFBLvzhYG4t5xC;
                this.__pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7 = __pin_group_Input_In_CDnXsApRh2rPonFRU7xmz7;
                this.__p_MJg4oyG0XvLNPWPesGhj4f = __p_MJg4oyG0XvLNPWPesGhj4f;
                this.__pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId = __pin_group_Input_In_TjUGxgYWCZkNRA53DtxgId;
                this.__p_RsrIEiQBjETNahkkMXdNsJ = __p_RsrIEiQBjETNahkkMXdNsJ;
                this.__pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4 = __pin_group_Input_In_ARWxMZRifvINRCmtZcSeO4;
                this.__p_O1ZlUPIOfpuQRwg4JYTiNA = __p_O1ZlUPIOfpuQRwg4JYTiNA;
            }
            return result;
        }

    }

}
