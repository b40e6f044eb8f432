/*
 * Builds the application's main screen as an ImGui widget tree on every frame and renders it into
 * a Skia layer. Create builds each child section and hands reactive subjects for the Convert
 * button, the Cancel button and the console text to the inputs object. Update then reads the
 * conversion progress from the app, updates each child section, stacks their widgets into a row
 * and a column, wraps the column in a fixed window, applies global styles and renders through the
 * ImGui Skia node. Layout sizes, labels and flags are static and set once by the static
 * constructor, so every instance shares them. In an immutable context Update and __WITH__ return a
 * changed copy; otherwise they overwrite fields in place.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using VL.Lib.Reactive;
using System.Reactive.Disposables;
using VL.ImGui;
using System.Linq.Expressions;
using System.IO;
using VL.Core;
using Microsoft.WindowsAPICodePack.Dialogs;



namespace _TexConvGui_.TexConvGui
{
    /// <summary>
    /// Serializable VL object that owns the child nodes of the main screen and releases them in
    /// Dispose; its only per-instance value besides child references is the last progress value
    /// read from the app.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 5u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "BkpARE2ozXDPBQnfHKrLRw", Name = "UI_BkpARE2ozXDPBQnfHKrLRw")]
    public class UI_BkpARE2ozXDPBQnfHKrLRw : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Window flag read from the text "NoDecoration" in the static constructor; Update ORs it
        /// with the flag below to form the flags for the Window node.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 25u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "VE9wUHoOMxNQO1XVU9IOHM", Name = "__slot_VE9wUHoOMxNQO1XVU9IOHM")]
        public static ImGuiNET.ImGuiWindowFlags __slot_VE9wUHoOMxNQO1XVU9IOHM;
        /// <summary>
        /// Window flag read from "NoMove"; combined with the flag above, so the window keeps its
        /// fixed place and has no decorations.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 44u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Lb9KdVCWXUGNqTW7HArloD", Name = "__slot_Lb9KdVCWXUGNqTW7HArloD")]
        public static ImGuiNET.ImGuiWindowFlags __slot_Lb9KdVCWXUGNqTW7HArloD;
        /// <summary>
        /// Height of the separator widget placed between sections of the column, read from "0, 15":
        /// zero width, 15 height.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 52u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "DvZCv0A6XrWPgpI6w8aVjW", Name = "__slot_DvZCv0A6XrWPgpI6w8aVjW")]
        public static Stride.Core.Mathematics.Vector2 __slot_DvZCv0A6XrWPgpI6w8aVjW;
        /// <summary>
        /// Progress bar label "##Progress"; by ImGui convention the part after "##" is an ID and is
        /// not drawn, so the bar shows no label text.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1190u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "US43GVGFXzBOSrcKgpqwx3", Name = "__slot_US43GVGFXzBOSrcKgpqwx3")]
        public static string __slot_US43GVGFXzBOSrcKgpqwx3;
        /// <summary>
        /// Text of the first button in the bottom row, "Convert".
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1196u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "UKb5jrzvslLNqj94xRruRj", Name = "__slot_UKb5jrzvslLNqj94xRruRj")]
        public static string __slot_UKb5jrzvslLNqj94xRruRj;
        /// <summary>
        /// Size of the Convert button, read from "80, 0".
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1197u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "FI6zR6hDMTHMbdkqslR3cU", Name = "__slot_FI6zR6hDMTHMbdkqslR3cU")]
        public static Stride.Core.Mathematics.Vector2 __slot_FI6zR6hDMTHMbdkqslR3cU;
        /// <summary>
        /// Text of the last button in the bottom row, "Cancel".
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1203u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "LJdVZ7gAhFmQOoeqPyYTyt", Name = "__slot_LJdVZ7gAhFmQOoeqPyYTyt")]
        public static string __slot_LJdVZ7gAhFmQOoeqPyYTyt;
        /// <summary>
        /// Size of the Cancel button, read from "80, 0", the same as Convert.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1204u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "QcIzRYtmGLeNiQ4gkiuLTN", Name = "__slot_QcIzRYtmGLeNiQ4gkiuLTN")]
        public static Stride.Core.Mathematics.Vector2 __slot_QcIzRYtmGLeNiQ4gkiuLTN;
        /// <summary>
        /// Size of the progress bar, read from "355, 0"; it is the widest item in the bottom row.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1211u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "HyFUdFVGkpPPAsIvzpvdE6", Name = "__slot_HyFUdFVGkpPPAsIvzpvdE6")]
        public static Stride.Core.Mathematics.Vector2 __slot_HyFUdFVGkpPPAsIvzpvdE6;
        /// <summary>
        /// The only non-static value slot: the progress value stored by the last Update. In an
        /// immutable context, Update compares the new progress with it to decide whether a copy is
        /// needed. It starts at 0 in both create paths.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1212u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "JHz9FgtTWMKL2jEawudwkj", Name = "__slot_JHz9FgtTWMKL2jEawudwkj")]
        public float __slot_JHz9FgtTWMKL2jEawudwkj;
        /// <summary>
        /// Numeric format string "P", used to turn the progress float into the text shown on the
        /// bar.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1217u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "FsWCYUTESJ9PxZpwl5l6ma", Name = "__slot_FsWCYUTESJ9PxZpwl5l6ma")]
        public static string __slot_FsWCYUTESJ9PxZpwl5l6ma;
        /// <summary>
        /// Size of the gap between the progress bar and the Convert button, read from "5, 0".
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1221u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "J2YxecvJseqOeeh3jQX3Bs", Name = "__slot_J2YxecvJseqOeeh3jQX3Bs")]
        public static Stride.Core.Mathematics.Vector2 __slot_J2YxecvJseqOeeh3jQX3Bs;
        /// <summary>
        /// Size of the widget between the Convert and Cancel buttons, read from "0, 0".
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1723u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "ApSLdda3SUkOQJGSojyGjz", Name = "__slot_ApSLdda3SUkOQJGSojyGjz")]
        public static Stride.Core.Mathematics.Vector2 __slot_ApSLdda3SUkOQJGSojyGjz;
        /// <summary>
        /// Console label "##Console"; as with the progress bar, "##" keeps the label from being
        /// drawn.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1724u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "NThNCdzr1RWNbwpgBOF2Ut", Name = "__slot_NThNCdzr1RWNbwpgBOF2Ut")]
        public static string __slot_NThNCdzr1RWNbwpgBOF2Ut;
        /// <summary>
        /// Input text flag read from "ReadOnly"; ORed with AutoSelectAll for the console field.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1732u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "SBZCGaxvjtDLYPFatvMV7W", Name = "__slot_SBZCGaxvjtDLYPFatvMV7W")]
        public static ImGuiNET.ImGuiInputTextFlags __slot_SBZCGaxvjtDLYPFatvMV7W;
        /// <summary>
        /// Size of the multiline console, read from "552, 50".
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1733u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "S3MIItTQ0SNLryXUbjKYi5", Name = "__slot_S3MIItTQ0SNLryXUbjKYi5")]
        public static Stride.Core.Mathematics.Vector2 __slot_S3MIItTQ0SNLryXUbjKYi5;
        /// <summary>
        /// Input text flag read from "AutoSelectAll"; part of the console's flag combination.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1788u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "NI1NXHESDI5MJ7LQvFln7O", Name = "__slot_NI1NXHESDI5MJ7LQvFln7O")]
        public static ImGuiNET.ImGuiInputTextFlags __slot_NI1NXHESDI5MJ7LQvFln7O;
        /// <summary>
        /// Static string set in the static constructor.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 2095u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "S2rjIMEda34LqFCsKXCWOK", Name = "__slot_S2rjIMEda34LqFCsKXCWOK")]
        public static string __slot_S2rjIMEda34LqFCsKXCWOK;
        /// <summary>
        /// File input and output section; built with the inputs object and updated each frame with
        /// the app.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1716u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "E1LjakElbuaMEuv63t2JLK", Name = "FileIO", IsManaged = true, IsAutoGenerated = true)]
        public _TexConvGui_.TexConvGui.UI.FileIO_FqP317MC5iSNQ6LsbUXZII __p_E1LjakElbuaMEuv63t2JLK;
        /// <summary>
        /// Dummy widget used as the vertical separator; its one widget is added six times to the
        /// column in Update.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 49u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "SWLckZRxFD8M90IpXzMqud", Name = "Dummy (DipFactor)", IsManaged = true, IsAutoGenerated = true)]
        public _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_SWVbsXOsBI1L24XeYuQxli;
        /// <summary>
        /// Resizing section; like FileIO it receives the inputs object at creation and the app on
        /// each Update.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 527u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "BZjh1oUj0n9Kx8UER3ijTw", Name = "Resizing", IsManaged = true, IsAutoGenerated = true)]
        public _TexConvGui_.TexConvGui.UI.Resizing_N7Gvc1l8afONBXhIUnQVMm __p_BZfo7oBw3t7Pj0KCG2pxHd;
        /// <summary>
        /// Image operations section; its Update takes no input and only returns its widget.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 716u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "C1hz9ggySUETFFzRYTFqeK", Name = "ImageOperations", IsManaged = true, IsAutoGenerated = true)]
        public _TexConvGui_.TexConvGui.UI.ImageOperations_CNsvJuT2D0pMRNMHoBnnKP __p_C1qm3oplOYXNJKfQTRWwlM;
        /// <summary>
        /// Section labelled BCOptions; created with the inputs object, updated without arguments.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 938u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Lgho63Wi7b9CifIJKZUEb1", Name = "BCOptions", IsManaged = true, IsAutoGenerated = true)]
        public _TexConvGui_.TexConvGui.UI.BCOptions_UxqpbdlyGojPpx1s0OTH8P __p_Lgzv87Xk9s7OoeMMGXEAt3;
        /// <summary>
        /// Output options section; updated each frame with the app.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1176u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Eu52f15WC3hOV0AJbbJ34X", Name = "OutputOptions", IsManaged = true, IsAutoGenerated = true)]
        public _TexConvGui_.TexConvGui.UI.OutputOptions_TjJhEeVgiPNP2s1hbVldL9 __p_Eu72u65ST0dOD4BHctB20S;
        /// <summary>
        /// Progress bar node; Update feeds it the progress value, its formatted text, the label and
        /// the size.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1205u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Ss50vOK57MJTJKYwFmoVoJ", Name = "Progressbar (DipFactor)", IsManaged = true, IsAutoGenerated = true)]
        public _TexConvGui_.TexConvGui.UI.Progressbar_DipFactor_SrfX3XGg9GjLNxOugopizI __p_Ss78mJZ33NSLBILfEnnRvI;
        /// <summary>
        /// Dummy widget that spaces the progress bar from the Convert button.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1218u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "KjdCpFu5AYgI0mtclLWHVn", Name = "Dummy (DipFactor)", IsManaged = true, IsAutoGenerated = true)]
        public _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_KjdWbLd3OKpN1eunmWIEHk;
        /// <summary>
        /// Convert button node; __Create__ obtains its behaviour subject and passes it to the
        /// inputs object.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1191u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "SRLFlPrH5NYUVcJLHzCTKV", Name = "Button (DipFactor)", IsManaged = true, IsAutoGenerated = true)]
        public _TexConvGui_.TexConvGui.UI.Button_DipFactor_HHwpPcIqD27OMMEjioPxto __p_SRGEhQzB8IAOFvNCKrGPKM;
        /// <summary>
        /// Dummy widget between the Convert and Cancel buttons.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1720u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "CWgs9kmjQumENqwc8gDzkA", Name = "Dummy (DipFactor)", IsManaged = true, IsAutoGenerated = true)]
        public _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_CWqr2jcjMsnQCcva7kQjbL;
        /// <summary>
        /// Cancel button node; like Convert, its behaviour subject goes to the inputs object.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1198u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "NtAbUehNQKQKt2QNiOYP49", Name = "Button (DipFactor)", IsManaged = true, IsAutoGenerated = true)]
        public _TexConvGui_.TexConvGui.UI.Button_DipFactor_HHwpPcIqD27OMMEjioPxto __p_NtGwJleYHSRNj2PKfWJT91;
        /// <summary>
        /// Spread committed for the bottom row on the last Update. It is handed to the builder as
        /// the previous spread, and in an immutable context it is compared by reference to detect a
        /// change.
        /// </summary>
        [VL.Core.ElementAttribute(IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB;
        /// <summary>
        /// Generic Row node created by name and category. Update drives it by writing its input pin
        /// and reading its output pin rather than replacing it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1180u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "CPz8J0JdGPsOwIlHCHVvrV", Name = "Row", IsManaged = true, IsAutoGenerated = true, NodeName = "Row", NodeCategory = "ImGui.Widgets")]
        public VL.Core.IVLNode __p_CPz8J0JdGPsOwIlHCHVvrV;
        /// <summary>
        /// Read-only multiline console at the bottom of the column; its text subject is handed to
        /// the inputs object in __Create__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1725u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "LX3ryczxiY0XKzSGwq0lxX", Name = "Input (Multiline DipFactor)", IsManaged = true, IsAutoGenerated = true)]
        public _TexConvGui_.TexConvGui.UI.Input_Multiline_DipFactor_JvEkZ0xGI8DMWXQn620NbE __p_LX3fcynmfZ7LSvJPpr9rbI;
        /// <summary>
        /// Spread committed for the main column on the last Update; used like the row spread above,
        /// as the builder's previous spread and in the change check.
        /// </summary>
        [VL.Core.ElementAttribute(IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9;
        /// <summary>
        /// Generic Column node that stacks the section widgets vertically; driven through pins like
        /// the Row node.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 26u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Dn71XktpSsRNbXFi7N8dEd", Name = "Column", IsManaged = true, IsAutoGenerated = true, NodeName = "Column", NodeCategory = "ImGui.Widgets")]
        public VL.Core.IVLNode __p_Dn71XktpSsRNbXFi7N8dEd;
        /// <summary>
        /// Generic Window node that wraps the column; Update writes its content, two booleans and
        /// its window flags through indexed pins.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 14u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "SY36jAWN4j0OkjODDg3obR", Name = "Window", IsManaged = true, IsAutoGenerated = true, NodeName = "Window", NodeCategory = "ImGui")]
        public VL.Core.IVLNode __p_SY36jAWN4j0OkjODDg3obR;
        /// <summary>
        /// Styling node that takes the finished window widget and returns the widget that is
        /// actually rendered.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 170u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "MTe8GTBN47CUoa2iRhqk5Q", Name = "GlobalStyles", IsManaged = true, IsAutoGenerated = true)]
        public _TexConvGui_.TexConvGui.UI.GlobalStyles_UcVdsV3bqZcOesfyZOg1cm __p_MTa8UIBN15EMwj7tMcwu1W;
        /// <summary>
        /// ImGui renderer that turns the styled widget tree into a Skia layer, which Update returns
        /// as Output_Out.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 8u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "QLH64KjuVKHPTPJw23WUwz", Name = "ImGui (Skia)", IsManaged = true, IsAutoGenerated = true)]
        public _VL_ImGui_.ImGui.ImGui_Skia_S905duhnYEWLVozBap0dXQ __p_QLH64KjuVKHPTPJw23WUwz;

        /// <summary>
        /// Creates a new instance with a fresh identity under the given node context, then lets
        /// __Create__ build all children and wire the input subjects. Use the returned object.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static UI_BkpARE2ozXDPBQnfHKrLRw Create(VL.Core.NodeContext Node_Context, Inputs_C Inputs_In)
        {
            UI_BkpARE2ozXDPBQnfHKrLRw instance = new UI_BkpARE2ozXDPBQnfHKrLRw(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context, Inputs_In);
        }

        /// <summary>
        /// Creates an instance under the default node context with default children and no inputs
        /// object, so no button or console subjects are wired.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static UI_BkpARE2ozXDPBQnfHKrLRw CreateDefault()
        {
            UI_BkpARE2ozXDPBQnfHKrLRw instance = new UI_BkpARE2ozXDPBQnfHKrLRw(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// Runs one frame of the screen. It reads progress, updates the child sections, assembles
        /// row, column and window in that order, styles and renders them into Output_Out, and
        /// returns either this instance or an updated copy. Callers must keep the returned
        /// instance, because in an immutable context changes exist only on that copy.
        /// </summary>
        public UI_BkpARE2ozXDPBQnfHKrLRw Update(App_C App_In, out VL.Skia.ILayer Output_Out)
        {
            // Copies the static layout constants into locals. They never change after the static
            // constructor, so every frame uses the same sizes, labels and flags.
            Stride.Core.Mathematics.Vector2 separatorSize = __slot_DvZCv0A6XrWPgpI6w8aVjW;
            string consoleLabel = __slot_NThNCdzr1RWNbwpgBOF2Ut;
            Stride.Core.Mathematics.Vector2 consoleSize = __slot_S3MIItTQ0SNLryXUbjKYi5;
            ImGuiNET.ImGuiInputTextFlags readOnlyFlag = __slot_SBZCGaxvjtDLYPFatvMV7W;
            ImGuiNET.ImGuiInputTextFlags autoSelectAllFlag = __slot_NI1NXHESDI5MJ7LQvFln7O;
            ImGuiNET.ImGuiWindowFlags noDecorationFlag = __slot_VE9wUHoOMxNQO1XVU9IOHM;
            ImGuiNET.ImGuiWindowFlags noMoveFlag = __slot_Lb9KdVCWXUGNqTW7HArloD;
            string progressLabel = __slot_US43GVGFXzBOSrcKgpqwx3;
            Stride.Core.Mathematics.Vector2 progressSize = __slot_HyFUdFVGkpPPAsIvzpvdE6;
            string progressFormat = __slot_FsWCYUTESJ9PxZpwl5l6ma;
            Stride.Core.Mathematics.Vector2 spacerSize = __slot_J2YxecvJseqOeeh3jQX3Bs;
            string convertLabel = __slot_UKb5jrzvslLNqj94xRruRj;
            Stride.Core.Mathematics.Vector2 convertSize = __slot_FI6zR6hDMTHMbdkqslR3cU;
            Stride.Core.Mathematics.Vector2 cancelSpacerSize = __slot_ApSLdda3SUkOQJGSojyGjz;
            string cancelLabel = __slot_LJdVZ7gAhFmQOoeqPyYTyt;
            Stride.Core.Mathematics.Vector2 cancelSize = __slot_QcIzRYtmGLeNiQ4gkiuLTN;

            // Reads the conversion progress from the app. The same float feeds the bar, its
            // percentage text and the change check at the end of this method.
            ConversionInfo_C conversionInfo;
            App_In.ConversionInfo_(out conversionInfo);
            float progressValue;
            conversionInfo.Progress_(out progressValue);
            float progress = progressValue;

            // Updates the five option sections top to bottom. FileIO, Resizing and OutputOptions
            // receive the app, while ImageOperations and BCOptions take no input. Each call
            // returns the child instance to keep, which may be a new object.
            _TexConvGui_.TexConvGui.UI.FileIO_FqP317MC5iSNQ6LsbUXZII fileIO;
            VL.ImGui.Widgets.ImmediateModeWidget fileIOWidget;
            fileIO = __p_E1LjakElbuaMEuv63t2JLK.Update(App_In, out fileIOWidget);
            _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP separator;
            VL.ImGui.Widget separatorWidget;
            // The separator is updated once per frame; its single widget is reused for every gap
            // in the column.
            separator = __p_SWVbsXOsBI1L24XeYuQxli.Update(separatorSize, out separatorWidget);
            _TexConvGui_.TexConvGui.UI.Resizing_N7Gvc1l8afONBXhIUnQVMm resizing;
            VL.ImGui.Widgets.ImmediateModeWidget resizingWidget;
            resizing = __p_BZfo7oBw3t7Pj0KCG2pxHd.Update(App_In, out resizingWidget);
            _TexConvGui_.TexConvGui.UI.ImageOperations_CNsvJuT2D0pMRNMHoBnnKP imageOperations;
            VL.ImGui.Widgets.ImmediateModeWidget imageOperationsWidget;
            imageOperations = __p_C1qm3oplOYXNJKfQTRWwlM.Update(out imageOperationsWidget);
            _TexConvGui_.TexConvGui.UI.BCOptions_UxqpbdlyGojPpx1s0OTH8P bcOptions;
            VL.ImGui.Widgets.ImmediateModeWidget bcOptionsWidget;
            bcOptions = __p_Lgzv87Xk9s7OoeMMGXEAt3.Update(out bcOptionsWidget);
            _TexConvGui_.TexConvGui.UI.OutputOptions_TjJhEeVgiPNP2s1hbVldL9 outputOptions;
            VL.ImGui.Widgets.ImmediateModeWidget outputOptionsWidget;
            outputOptions = __p_Eu72u65ST0dOD4BHctB20S.Update(App_In, out outputOptionsWidget);

            // Formats progress with "P", which multiplies by 100 and appends the culture's percent
            // sign. For example, 0.25f becomes about "25.00 %" with two decimals, and the exact
            // spacing depends on the current culture.
            string progressText = progress.ToString(progressFormat);
            _TexConvGui_.TexConvGui.UI.Progressbar_DipFactor_SrfX3XGg9GjLNxOugopizI progressbar;
            VL.ImGui.Widget progressbarWidget;
            // The bar receives the raw value and the preformatted text separately, so the text
            // always shows the same value the bar draws.
            progressbar = __p_Ss78mJZ33NSLBILfEnnRvI.Update(progressLabel, progress, progressText, progressSize, out progressbarWidget);
            _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP spacer;
            VL.ImGui.Widget spacerWidget;
            // Spacer of width 5 between the progress bar and the Convert button.
            spacer = __p_KjdWbLd3OKpN1eunmWIEHk.Update(spacerSize, out spacerWidget);
            _TexConvGui_.TexConvGui.UI.Button_DipFactor_HHwpPcIqD27OMMEjioPxto convertButton;
            VL.ImGui.Widget convertButtonWidget;
            // Updates the Convert button with its label and size. Its pressed state goes through
            // the subject wired in __Create__, not through this return value.
            convertButton = __p_SRGEhQzB8IAOFvNCKrGPKM.Update(convertLabel, convertSize, out convertButtonWidget);
            _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP cancelSpacer;
            VL.ImGui.Widget cancelSpacerWidget;
            // Widget of size 0 by 0 placed between the two buttons.
            cancelSpacer = __p_CWqr2jcjMsnQCcva7kQjbL.Update(cancelSpacerSize, out cancelSpacerWidget);
            _TexConvGui_.TexConvGui.UI.Button_DipFactor_HHwpPcIqD27OMMEjioPxto cancelButton;
            VL.ImGui.Widget cancelButtonWidget;
            // Updates the Cancel button, the last item of the bottom row.
            cancelButton = __p_NtGwJleYHSRNj2PKfWJT91.Update(cancelLabel, cancelSize, out cancelButtonWidget);

            // Builds the bottom row from five widgets. The order of the Add calls is the order in
            // the row: bar, spacer, Convert, gap, Cancel. The previous spread goes in as the
            // starting point, and 5 is the expected count.
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.ImGui.Widget> rowBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB, 5);
            rowBuilder.Add(progressbarWidget);
            rowBuilder.Add(spacerWidget);
            rowBuilder.Add(convertButtonWidget);
            rowBuilder.Add(cancelSpacerWidget);
            rowBuilder.Add(cancelButtonWidget);
            VL.Lib.Collections.Spread<VL.ImGui.Widget> rowItems = rowBuilder.Commit();
            VL.Lib.Collections.Spread<VL.ImGui.Widget> rowSpread;
            // Turns the committed items into the spread given to the Row node. The pin write must
            // come before the read below, so the row widget read out reflects this frame's items.
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(rowItems, out rowSpread);
            System.Collections.Generic.IEnumerable<VL.ImGui.Widget> rowInput = rowSpread;
            VL.Core.CompilationHelper.WritePin<System.Collections.Generic.IEnumerable<VL.ImGui.Widget>>(__p_CPz8J0JdGPsOwIlHCHVvrV.Inputs[0], ref rowInput);
            VL.ImGui.Widget rowWidget;
            VL.Core.CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_CPz8J0JdGPsOwIlHCHVvrV.Outputs[0], out rowWidget);

            // Combines ReadOnly and AutoSelectAll with bitwise OR, so the console cannot be edited
            // and its text is selected when it is focused. Its maximum length is fixed at 256.
            ImGuiNET.ImGuiInputTextFlags consoleFlags = readOnlyFlag | autoSelectAllFlag;
            int consoleMaxLength = 256;
            _TexConvGui_.TexConvGui.UI.Input_Multiline_DipFactor_JvEkZ0xGI8DMWXQn620NbE console;
            VL.ImGui.Widget consoleWidget;
            console = __p_LX3fcynmfZ7LSvJPpr9rbI.Update(consoleLabel, consoleMaxLength, consoleFlags, consoleSize, out consoleWidget);

            // Builds the main column of 13 entries: seven content widgets (FileIO, Resizing,
            // ImageOperations, BCOptions, OutputOptions, the bottom row and the console) with the
            // one separator widget placed between each pair, six times in all. Adding a section
            // means adding its widget and one more separator, and raising the 13.
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.ImGui.Widget> columnBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.ImGui.Widget>(__pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9, 13);
            columnBuilder.Add(fileIOWidget);
            columnBuilder.Add(separatorWidget);
            columnBuilder.Add(resizingWidget);
            columnBuilder.Add(separatorWidget);
            columnBuilder.Add(imageOperationsWidget);
            columnBuilder.Add(separatorWidget);
            columnBuilder.Add(bcOptionsWidget);
            columnBuilder.Add(separatorWidget);
            columnBuilder.Add(outputOptionsWidget);
            columnBuilder.Add(separatorWidget);
            columnBuilder.Add(rowWidget);
            columnBuilder.Add(separatorWidget);
            columnBuilder.Add(consoleWidget);
            VL.Lib.Collections.Spread<VL.ImGui.Widget> columnItems = columnBuilder.Commit();
            VL.Lib.Collections.Spread<VL.ImGui.Widget> columnSpread;
            // As with the row, the column spread is written to the Column node's first input, then
            // its output widget is read back in the same frame.
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.ImGui.Widget>(columnItems, out columnSpread);
            System.Collections.Generic.IEnumerable<VL.ImGui.Widget> columnInput = columnSpread;
            VL.Core.CompilationHelper.WritePin<System.Collections.Generic.IEnumerable<VL.ImGui.Widget>>(__p_Dn71XktpSsRNbXFi7N8dEd.Inputs[0], ref columnInput);
            VL.ImGui.Widget columnWidget;
            VL.Core.CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_Dn71XktpSsRNbXFi7N8dEd.Outputs[0], out columnWidget);

            // Puts the column into the Window node's content pin. The pins at index 2 and 3
            // receive the fixed values false and true, and index 7 receives the window flags.
            VL.Core.CompilationHelper.WritePin<VL.ImGui.Widget>(__p_SY36jAWN4j0OkjODDg3obR.Inputs[0], ref columnWidget);
            bool windowSecondPin = false;
            VL.Core.CompilationHelper.WritePin<bool>(__p_SY36jAWN4j0OkjODDg3obR.Inputs[2], ref windowSecondPin);
            bool windowThirdPin = true;
            VL.Core.CompilationHelper.WritePin<bool>(__p_SY36jAWN4j0OkjODDg3obR.Inputs[3], ref windowThirdPin);
            // NoDecoration ORed with NoMove gives the window flags written to pin 7, so the window
            // has no title bar or other decoration and cannot be dragged.
            ImGuiNET.ImGuiWindowFlags windowFlags = noDecorationFlag | noMoveFlag;
            VL.Core.CompilationHelper.WritePin<ImGuiNET.ImGuiWindowFlags>(__p_SY36jAWN4j0OkjODDg3obR.Inputs[7], ref windowFlags);
            VL.ImGui.Widget windowWidget;
            // Reads the window widget only after all of its pins have been written for this frame.
            VL.Core.CompilationHelper.ReadPin<VL.ImGui.Widget>(__p_SY36jAWN4j0OkjODDg3obR.Outputs[0], out windowWidget);

            _TexConvGui_.TexConvGui.UI.GlobalStyles_UcVdsV3bqZcOesfyZOg1cm globalStyles;
            VL.ImGui.Widget styledWidget;
            // Global styles wrap the finished window; the widget returned here, not the raw
            // window, is what gets rendered.
            globalStyles = __p_MTa8UIBN15EMwj7tMcwu1W.Update(windowWidget, out styledWidget);

            // The renderer gets an empty sequence of extra widgets and two booleans fixed at false
            // along with the styled widget.
            System.Collections.Generic.IEnumerable<VL.ImGui.Widget> extraWidgets = _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<VL.ImGui.Widget>();
            bool firstSwitch = false;
            bool secondSwitch = false;
            _VL_ImGui_.ImGui.ImGui_Skia_S905duhnYEWLVozBap0dXQ imGuiSkia;
            VL.Skia.ILayer layer = default;
            imGuiSkia = __p_QLH64KjuVKHPTPJw23WUwz.Update(styledWidget, extraWidgets, firstSwitch, secondSwitch, out layer);
            // The Skia layer produced by the renderer is the only output of this method.
            Output_Out = layer;

            UI_BkpARE2ozXDPBQnfHKrLRw result = this;
            // In an immutable context this instance must not change. The new state goes into a
            // copy, unless nothing changed, in which case this instance is returned as is.
            if (base.__GetContext__().IsImmutable)
            {
                UI_BkpARE2ozXDPBQnfHKrLRw updated;
                // The progress float is compared by value and every child by reference. For
                // example, if progress goes from 0.40 to 0.41, or any child returns a new object,
                // the condition fails and a copy is made. Otherwise the same instance is returned
                // and no allocation happens.
                if (progressValue == __slot_JHz9FgtTWMKL2jEawudwkj
                    && ReferenceEquals(fileIO, __p_E1LjakElbuaMEuv63t2JLK)
                    && ReferenceEquals(separator, __p_SWVbsXOsBI1L24XeYuQxli)
                    && ReferenceEquals(resizing, __p_BZfo7oBw3t7Pj0KCG2pxHd)
                    && ReferenceEquals(imageOperations, __p_C1qm3oplOYXNJKfQTRWwlM)
                    && ReferenceEquals(bcOptions, __p_Lgzv87Xk9s7OoeMMGXEAt3)
                    && ReferenceEquals(outputOptions, __p_Eu72u65ST0dOD4BHctB20S)
                    && ReferenceEquals(progressbar, __p_Ss78mJZ33NSLBILfEnnRvI)
                    && ReferenceEquals(spacer, __p_KjdWbLd3OKpN1eunmWIEHk)
                    && ReferenceEquals(convertButton, __p_SRGEhQzB8IAOFvNCKrGPKM)
                    && ReferenceEquals(cancelSpacer, __p_CWqr2jcjMsnQCcva7kQjbL)
                    && ReferenceEquals(cancelButton, __p_NtGwJleYHSRNj2PKfWJT91)
                    && ReferenceEquals(rowItems, __pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB)
                    && ReferenceEquals(console, __p_LX3fcynmfZ7LSvJPpr9rbI)
                    && ReferenceEquals(columnItems, __pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9)
                    && ReferenceEquals(globalStyles, __p_MTa8UIBN15EMwj7tMcwu1W)
                    && ReferenceEquals(imGuiSkia, __p_QLH64KjuVKHPTPJw23WUwz))
                {
                    updated = result;
                }
                else
                {
                    // The copy constructor brings over every field, and then the new values are
                    // set on the copy. The Row, Column and Window nodes are assigned their current
                    // references, since Update drives them through pins and never replaces them.
                    updated = new UI_BkpARE2ozXDPBQnfHKrLRw(this);
                    updated.__slot_JHz9FgtTWMKL2jEawudwkj = progressValue;
                    updated.__p_E1LjakElbuaMEuv63t2JLK = fileIO;
                    updated.__p_SWVbsXOsBI1L24XeYuQxli = separator;
                    updated.__p_BZfo7oBw3t7Pj0KCG2pxHd = resizing;
                    updated.__p_C1qm3oplOYXNJKfQTRWwlM = imageOperations;
                    updated.__p_Lgzv87Xk9s7OoeMMGXEAt3 = bcOptions;
                    updated.__p_Eu72u65ST0dOD4BHctB20S = outputOptions;
                    updated.__p_Ss78mJZ33NSLBILfEnnRvI = progressbar;
                    updated.__p_KjdWbLd3OKpN1eunmWIEHk = spacer;
                    updated.__p_SRGEhQzB8IAOFvNCKrGPKM = convertButton;
                    updated.__p_CWqr2jcjMsnQCcva7kQjbL = cancelSpacer;
                    updated.__p_NtGwJleYHSRNj2PKfWJT91 = cancelButton;
                    updated.__pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB = rowItems;
                    updated.__p_CPz8J0JdGPsOwIlHCHVvrV = __p_CPz8J0JdGPsOwIlHCHVvrV;
                    updated.__p_LX3fcynmfZ7LSvJPpr9rbI = console;
                    updated.__pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9 = columnItems;
                    updated.__p_Dn71XktpSsRNbXFi7N8dEd = __p_Dn71XktpSsRNbXFi7N8dEd;
                    updated.__p_SY36jAWN4j0OkjODDg3obR = __p_SY36jAWN4j0OkjODDg3obR;
                    updated.__p_MTa8UIBN15EMwj7tMcwu1W = globalStyles;
                    updated.__p_QLH64KjuVKHPTPJw23WUwz = imGuiSkia;
                }
                // The result is either this unchanged instance or the updated copy.
                result = updated;
            }
            else
            {
                // In a mutable context the fields are overwritten in place and this instance is
                // returned. The Row, Column and Window nodes are left as they are because they
                // were only written through their pins.
                __slot_JHz9FgtTWMKL2jEawudwkj = progressValue;
                __p_E1LjakElbuaMEuv63t2JLK = fileIO;
                __p_SWVbsXOsBI1L24XeYuQxli = separator;
                __p_BZfo7oBw3t7Pj0KCG2pxHd = resizing;
                __p_C1qm3oplOYXNJKfQTRWwlM = imageOperations;
                __p_Lgzv87Xk9s7OoeMMGXEAt3 = bcOptions;
                __p_Eu72u65ST0dOD4BHctB20S = outputOptions;
                __p_Ss78mJZ33NSLBILfEnnRvI = progressbar;
                __p_KjdWbLd3OKpN1eunmWIEHk = spacer;
                __p_SRGEhQzB8IAOFvNCKrGPKM = convertButton;
                __p_CWqr2jcjMsnQCcva7kQjbL = cancelSpacer;
                __p_NtGwJleYHSRNj2PKfWJT91 = cancelButton;
                __pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB = rowItems;
                __p_LX3fcynmfZ7LSvJPpr9rbI = console;
                __pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9 = columnItems;
                __p_MTa8UIBN15EMwj7tMcwu1W = globalStyles;
                __p_QLH64KjuVKHPTPJw23WUwz = imGuiSkia;
            }
            return result;
        }

        /// <summary>
        /// Builds every child node under a sub-context keyed by this document's id, the child's
        /// persistent id and its tracing id. It wires the button and console subjects into the
        /// inputs object and resets the stored state. It returns this instance.
        /// </summary>
        public UI_BkpARE2ozXDPBQnfHKrLRw __Create__(VL.Core.NodeContext Node_Context, Inputs_C Inputs_In)
        {
            // Throws InsufficientExecutionStackException if the stack is nearly exhausted, so
            // deeply nested node creation fails early instead of overflowing.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The five option sections receive the inputs object at creation. The button, console
            // and layout nodes are created without it.
            _TexConvGui_.TexConvGui.UI.FileIO_FqP317MC5iSNQ6LsbUXZII fileIO = _TexConvGui_.TexConvGui.UI.FileIO_FqP317MC5iSNQ6LsbUXZII.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "E1LjakElbuaMEuv63t2JLK", 1716u), Inputs_In);
            _TexConvGui_.TexConvGui.UI.Resizing_N7Gvc1l8afONBXhIUnQVMm resizing = _TexConvGui_.TexConvGui.UI.Resizing_N7Gvc1l8afONBXhIUnQVMm.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "BZjh1oUj0n9Kx8UER3ijTw", 527u), Inputs_In);
            _TexConvGui_.TexConvGui.UI.ImageOperations_CNsvJuT2D0pMRNMHoBnnKP imageOperations = _TexConvGui_.TexConvGui.UI.ImageOperations_CNsvJuT2D0pMRNMHoBnnKP.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "C1hz9ggySUETFFzRYTFqeK", 716u), Inputs_In);
            _TexConvGui_.TexConvGui.UI.BCOptions_UxqpbdlyGojPpx1s0OTH8P bcOptions = _TexConvGui_.TexConvGui.UI.BCOptions_UxqpbdlyGojPpx1s0OTH8P.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "Lgho63Wi7b9CifIJKZUEb1", 938u), Inputs_In);
            _TexConvGui_.TexConvGui.UI.OutputOptions_TjJhEeVgiPNP2s1hbVldL9 outputOptions = _TexConvGui_.TexConvGui.UI.OutputOptions_TjJhEeVgiPNP2s1hbVldL9.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "Eu52f15WC3hOV0AJbbJ34X", 1176u), Inputs_In);
            _TexConvGui_.TexConvGui.UI.Button_DipFactor_HHwpPcIqD27OMMEjioPxto convertButton;
            System.Reactive.Subjects.BehaviorSubject<bool> convertPressed;
            // Creates the Convert button and takes out its boolean behaviour subject; the Cancel
            // button and the console are handled the same way below, the console with a string
            // subject.
            convertButton = _TexConvGui_.TexConvGui.UI.Button_DipFactor_HHwpPcIqD27OMMEjioPxto.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "SRLFlPrH5NYUVcJLHzCTKV", 1191u)).BehaviourSubject(out convertPressed);
            _TexConvGui_.TexConvGui.UI.Button_DipFactor_HHwpPcIqD27OMMEjioPxto cancelButton;
            System.Reactive.Subjects.BehaviorSubject<bool> cancelPressed;
            cancelButton = _TexConvGui_.TexConvGui.UI.Button_DipFactor_HHwpPcIqD27OMMEjioPxto.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "NtAbUehNQKQKt2QNiOYP49", 1198u)).BehaviourSubject(out cancelPressed);
            _TexConvGui_.TexConvGui.UI.Input_Multiline_DipFactor_JvEkZ0xGI8DMWXQn620NbE console;
            System.Reactive.Subjects.BehaviorSubject<string> consoleText;
            console = _TexConvGui_.TexConvGui.UI.Input_Multiline_DipFactor_JvEkZ0xGI8DMWXQn620NbE.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "LX3ryczxiY0XKzSGwq0lxX", 1725u)).BehaviourSubject(out consoleText);
            bool applyInputs = true;
            // Passes the inputs object, both button subjects, the console text subject and true to
            // SetInputs. The three subjects must exist before this call, which is why the buttons
            // and console are created first.
            _TexConvGui_.TexConvGui.UI._Operations_.SetInputs(Inputs_In, convertPressed, cancelPressed, consoleText, applyInputs);
            _VL_ImGui_.ImGui.ImGui_Skia_S905duhnYEWLVozBap0dXQ imGuiSkia = _VL_ImGui_.ImGui.ImGui_Skia_S905duhnYEWLVozBap0dXQ.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "QLH64KjuVKHPTPJw23WUwz", 8u));
            // Creates the generic Window, Column and Row nodes by node name and category under
            // this instance's context.
            VL.Core.IVLNode window = VL.Core.CompilationHelper.CreateNodeById(Node_Context, "Window", "ImGui");
            VL.Core.IVLNode column = VL.Core.CompilationHelper.CreateNodeById(Node_Context, "Column", "ImGui.Widgets");
            _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP separator = _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "SWLckZRxFD8M90IpXzMqud", 49u));
            _TexConvGui_.TexConvGui.UI.GlobalStyles_UcVdsV3bqZcOesfyZOg1cm globalStyles = _TexConvGui_.TexConvGui.UI.GlobalStyles_UcVdsV3bqZcOesfyZOg1cm.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "MTe8GTBN47CUoa2iRhqk5Q", 170u));
            VL.Core.IVLNode row = VL.Core.CompilationHelper.CreateNodeById(Node_Context, "Row", "ImGui.Widgets");
            _TexConvGui_.TexConvGui.UI.Progressbar_DipFactor_SrfX3XGg9GjLNxOugopizI progressbar = _TexConvGui_.TexConvGui.UI.Progressbar_DipFactor_SrfX3XGg9GjLNxOugopizI.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "Ss50vOK57MJTJKYwFmoVoJ", 1205u));
            _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP spacer = _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "KjdCpFu5AYgI0mtclLWHVn", 1218u));
            _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP cancelSpacer = _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "CWgs9kmjQumENqwc8gDzkA", 1720u));
            // Progress starts at 0 and both pin-group spreads start empty. The first Update
            // commits new spreads and stores them, and in an immutable context it compares them by
            // reference with these.
            UI_BkpARE2ozXDPBQnfHKrLRw result = this;
            __slot_JHz9FgtTWMKL2jEawudwkj = 0f;
            __pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            __pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            __p_E1LjakElbuaMEuv63t2JLK = fileIO;
            __p_BZfo7oBw3t7Pj0KCG2pxHd = resizing;
            __p_C1qm3oplOYXNJKfQTRWwlM = imageOperations;
            __p_Lgzv87Xk9s7OoeMMGXEAt3 = bcOptions;
            __p_Eu72u65ST0dOD4BHctB20S = outputOptions;
            __p_SRGEhQzB8IAOFvNCKrGPKM = convertButton;
            __p_NtGwJleYHSRNj2PKfWJT91 = cancelButton;
            __p_LX3fcynmfZ7LSvJPpr9rbI = console;
            __p_QLH64KjuVKHPTPJw23WUwz = imGuiSkia;
            __p_SY36jAWN4j0OkjODDg3obR = window;
            __p_Dn71XktpSsRNbXFi7N8dEd = column;
            __p_SWVbsXOsBI1L24XeYuQxli = separator;
            __p_MTa8UIBN15EMwj7tMcwu1W = globalStyles;
            __p_CPz8J0JdGPsOwIlHCHVvrV = row;
            __p_Ss78mJZ33NSLBILfEnnRvI = progressbar;
            __p_KjdWbLd3OKpN1eunmWIEHk = spacer;
            __p_CWqr2jcjMsnQCcva7kQjbL = cancelSpacer;
            return result;
        }

        /// <summary>
        /// Sets every child to its type's default instance. Unlike __Create__, it creates no
        /// sub-contexts and wires no input subjects.
        /// </summary>
        public UI_BkpARE2ozXDPBQnfHKrLRw __CreateDefault__()
        {
            UI_BkpARE2ozXDPBQnfHKrLRw result = this;
            __slot_JHz9FgtTWMKL2jEawudwkj = 0f;
            __pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            __pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.ImGui.Widget>();
            __p_E1LjakElbuaMEuv63t2JLK = _TexConvGui_.TexConvGui.UI.FileIO_FqP317MC5iSNQ6LsbUXZII.CreateDefault();
            __p_SWVbsXOsBI1L24XeYuQxli = _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.CreateDefault();
            __p_BZfo7oBw3t7Pj0KCG2pxHd = _TexConvGui_.TexConvGui.UI.Resizing_N7Gvc1l8afONBXhIUnQVMm.CreateDefault();
            __p_C1qm3oplOYXNJKfQTRWwlM = _TexConvGui_.TexConvGui.UI.ImageOperations_CNsvJuT2D0pMRNMHoBnnKP.CreateDefault();
            __p_Lgzv87Xk9s7OoeMMGXEAt3 = _TexConvGui_.TexConvGui.UI.BCOptions_UxqpbdlyGojPpx1s0OTH8P.CreateDefault();
            __p_Eu72u65ST0dOD4BHctB20S = _TexConvGui_.TexConvGui.UI.OutputOptions_TjJhEeVgiPNP2s1hbVldL9.CreateDefault();
            __p_Ss78mJZ33NSLBILfEnnRvI = _TexConvGui_.TexConvGui.UI.Progressbar_DipFactor_SrfX3XGg9GjLNxOugopizI.CreateDefault();
            __p_KjdWbLd3OKpN1eunmWIEHk = _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.CreateDefault();
            __p_SRGEhQzB8IAOFvNCKrGPKM = _TexConvGui_.TexConvGui.UI.Button_DipFactor_HHwpPcIqD27OMMEjioPxto.CreateDefault();
            __p_CWqr2jcjMsnQCcva7kQjbL = _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP.CreateDefault();
            __p_NtGwJleYHSRNj2PKfWJT91 = _TexConvGui_.TexConvGui.UI.Button_DipFactor_HHwpPcIqD27OMMEjioPxto.CreateDefault();
            // The generic Row, Column and Window nodes are set to null here; only __Create__
            // creates them by id.
            __p_CPz8J0JdGPsOwIlHCHVvrV = null;
            __p_LX3fcynmfZ7LSvJPpr9rbI = _TexConvGui_.TexConvGui.UI.Input_Multiline_DipFactor_JvEkZ0xGI8DMWXQn620NbE.CreateDefault();
            __p_Dn71XktpSsRNbXFi7N8dEd = null;
            __p_SY36jAWN4j0OkjODDg3obR = null;
            __p_MTa8UIBN15EMwj7tMcwu1W = _TexConvGui_.TexConvGui.UI.GlobalStyles_UcVdsV3bqZcOesfyZOg1cm.CreateDefault();
            __p_QLH64KjuVKHPTPJw23WUwz = _VL_ImGui_.ImGui.ImGui_Skia_S905duhnYEWLVozBap0dXQ.CreateDefault();
            return result;
        }

        /// <summary>
        /// Releases every child node, including the three generic nodes, through SafeDispose. The
        /// static constants are shared and are not touched.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(__p_E1LjakElbuaMEuv63t2JLK);
            VL.Core.CompilationHelper.SafeDispose(__p_SWVbsXOsBI1L24XeYuQxli);
            VL.Core.CompilationHelper.SafeDispose(__p_BZfo7oBw3t7Pj0KCG2pxHd);
            VL.Core.CompilationHelper.SafeDispose(__p_C1qm3oplOYXNJKfQTRWwlM);
            VL.Core.CompilationHelper.SafeDispose(__p_Lgzv87Xk9s7OoeMMGXEAt3);
            VL.Core.CompilationHelper.SafeDispose(__p_Eu72u65ST0dOD4BHctB20S);
            VL.Core.CompilationHelper.SafeDispose(__p_Ss78mJZ33NSLBILfEnnRvI);
            VL.Core.CompilationHelper.SafeDispose(__p_KjdWbLd3OKpN1eunmWIEHk);
            VL.Core.CompilationHelper.SafeDispose(__p_SRGEhQzB8IAOFvNCKrGPKM);
            VL.Core.CompilationHelper.SafeDispose(__p_CWqr2jcjMsnQCcva7kQjbL);
            VL.Core.CompilationHelper.SafeDispose(__p_NtGwJleYHSRNj2PKfWJT91);
            VL.Core.CompilationHelper.SafeDispose(__p_CPz8J0JdGPsOwIlHCHVvrV);
            VL.Core.CompilationHelper.SafeDispose(__p_LX3fcynmfZ7LSvJPpr9rbI);
            VL.Core.CompilationHelper.SafeDispose(__p_Dn71XktpSsRNbXFi7N8dEd);
            VL.Core.CompilationHelper.SafeDispose(__p_SY36jAWN4j0OkjODDg3obR);
            VL.Core.CompilationHelper.SafeDispose(__p_MTa8UIBN15EMwj7tMcwu1W);
            VL.Core.CompilationHelper.SafeDispose(__p_QLH64KjuVKHPTPJw23WUwz);
        }

        /// <summary>
        /// The interface entry point makes this object's service registry current if none is
        /// current yet, for the time of Dispose, then ends the subscription.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (VL.Core.ServiceRegistry.CurrentSubscription subscription = base.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        /// <summary>
        /// Runs once per type and fills the shared constants. Flags and vectors are parsed from
        /// text with Deserialize, and labels and format strings are assigned directly. Changing a
        /// size here changes it for every instance.
        /// </summary>
        static UI_BkpARE2ozXDPBQnfHKrLRw()
        {
            // Parses the text "NoDecoration" into the window flag enum; the flag on the next line
            // is parsed the same way from "NoMove".
            __slot_VE9wUHoOMxNQO1XVU9IOHM = VL.Core.CompilationHelper.Deserialize<ImGuiNET.ImGuiWindowFlags>("NoDecoration", false, "TMADJ3yIngsPeY8SzGuQGh", "VE9wUHoOMxNQO1XVU9IOHM");
            __slot_Lb9KdVCWXUGNqTW7HArloD = VL.Core.CompilationHelper.Deserialize<ImGuiNET.ImGuiWindowFlags>("NoMove", false, "TMADJ3yIngsPeY8SzGuQGh", "Lb9KdVCWXUGNqTW7HArloD");
            // Vectors are parsed from "x, y" text, so "0, 15" gives x 0 and y 15.
            __slot_DvZCv0A6XrWPgpI6w8aVjW = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0, 15", false, "TMADJ3yIngsPeY8SzGuQGh", "DvZCv0A6XrWPgpI6w8aVjW");
            // By ImGui convention the text after "##" is only an ID, so the progress bar gets no
            // visible label; "##Console" below works the same way.
            __slot_US43GVGFXzBOSrcKgpqwx3 = "##Progress";
            __slot_UKb5jrzvslLNqj94xRruRj = "Convert";
            __slot_FI6zR6hDMTHMbdkqslR3cU = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("80, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "FI6zR6hDMTHMbdkqslR3cU");
            __slot_LJdVZ7gAhFmQOoeqPyYTyt = "Cancel";
            __slot_QcIzRYtmGLeNiQ4gkiuLTN = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("80, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "QcIzRYtmGLeNiQ4gkiuLTN");
            __slot_HyFUdFVGkpPPAsIvzpvdE6 = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("355, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "HyFUdFVGkpPPAsIvzpvdE6");
            // Standard .NET numeric format "P"; Update uses it to render progress as a percentage.
            __slot_FsWCYUTESJ9PxZpwl5l6ma = "P";
            __slot_J2YxecvJseqOeeh3jQX3Bs = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("5, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "J2YxecvJseqOeeh3jQX3Bs");
            __slot_ApSLdda3SUkOQJGSojyGjz = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("0, 0", false, "TMADJ3yIngsPeY8SzGuQGh", "ApSLdda3SUkOQJGSojyGjz");
            __slot_NThNCdzr1RWNbwpgBOF2Ut = "##Console";
            // Input text flags for the console are parsed from "ReadOnly" and, further down,
            // "AutoSelectAll".
            __slot_SBZCGaxvjtDLYPFatvMV7W = VL.Core.CompilationHelper.Deserialize<ImGuiNET.ImGuiInputTextFlags>("ReadOnly", false, "TMADJ3yIngsPeY8SzGuQGh", "SBZCGaxvjtDLYPFatvMV7W");
            __slot_S3MIItTQ0SNLryXUbjKYi5 = VL.Core.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>("552, 50", false, "TMADJ3yIngsPeY8SzGuQGh", "S3MIItTQ0SNLryXUbjKYi5");
            __slot_NI1NXHESDI5MJ7LQvFln7O = VL.Core.CompilationHelper.Deserialize<ImGuiNET.ImGuiInputTextFlags>("AutoSelectAll", false, "TMADJ3yIngsPeY8SzGuQGh", "NI1NXHESDI5MJ7LQvFln7O");
            __slot_S2rjIMEda34LqFCsKXCWOK = "Progressbar seems \"non-stylable\"";
        }

        /// <summary>
        /// Base constructor for a given node context and identity; it leaves all children null
        /// until __Create__ or __CreateDefault__ runs.
        /// </summary>
        public UI_BkpARE2ozXDPBQnfHKrLRw(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Copy constructor used by Update and __WITH__. It copies the progress value and all child
        /// references without cloning the children, so both instances share the same child objects
        /// until one is replaced.
        /// </summary>
        internal UI_BkpARE2ozXDPBQnfHKrLRw(UI_BkpARE2ozXDPBQnfHKrLRw other) : base(other)
        {
            __slot_JHz9FgtTWMKL2jEawudwkj = other.__slot_JHz9FgtTWMKL2jEawudwkj;
            __p_E1LjakElbuaMEuv63t2JLK = other.__p_E1LjakElbuaMEuv63t2JLK;
            __p_SWVbsXOsBI1L24XeYuQxli = other.__p_SWVbsXOsBI1L24XeYuQxli;
            __p_BZfo7oBw3t7Pj0KCG2pxHd = other.__p_BZfo7oBw3t7Pj0KCG2pxHd;
            __p_C1qm3oplOYXNJKfQTRWwlM = other.__p_C1qm3oplOYXNJKfQTRWwlM;
            __p_Lgzv87Xk9s7OoeMMGXEAt3 = other.__p_Lgzv87Xk9s7OoeMMGXEAt3;
            __p_Eu72u65ST0dOD4BHctB20S = other.__p_Eu72u65ST0dOD4BHctB20S;
            __p_Ss78mJZ33NSLBILfEnnRvI = other.__p_Ss78mJZ33NSLBILfEnnRvI;
            __p_KjdWbLd3OKpN1eunmWIEHk = other.__p_KjdWbLd3OKpN1eunmWIEHk;
            __p_SRGEhQzB8IAOFvNCKrGPKM = other.__p_SRGEhQzB8IAOFvNCKrGPKM;
            __p_CWqr2jcjMsnQCcva7kQjbL = other.__p_CWqr2jcjMsnQCcva7kQjbL;
            __p_NtGwJleYHSRNj2PKfWJT91 = other.__p_NtGwJleYHSRNj2PKfWJT91;
            __pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB = other.__pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB;
            __p_CPz8J0JdGPsOwIlHCHVvrV = other.__p_CPz8J0JdGPsOwIlHCHVvrV;
            __p_LX3fcynmfZ7LSvJPpr9rbI = other.__p_LX3fcynmfZ7LSvJPpr9rbI;
            __pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9 = other.__pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9;
            __p_Dn71XktpSsRNbXFi7N8dEd = other.__p_Dn71XktpSsRNbXFi7N8dEd;
            __p_SY36jAWN4j0OkjODDg3obR = other.__p_SY36jAWN4j0OkjODDg3obR;
            __p_MTa8UIBN15EMwj7tMcwu1W = other.__p_MTa8UIBN15EMwj7tMcwu1W;
            __p_QLH64KjuVKHPTPJw23WUwz = other.__p_QLH64KjuVKHPTPJw23WUwz;
        }

        /// <summary>
        /// Builds an instance with some fields replaced by name. Each key missing from the
        /// dictionary keeps the current field value. The keys are "__p_" plus the element's
        /// persistent id for the slot and the child nodes, and the field name for the two pin-group
        /// spreads.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "__slot_JHz9FgtTWMKL2jEawudwkj", ref __slot_JHz9FgtTWMKL2jEawudwkj),
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.UI.FileIO_FqP317MC5iSNQ6LsbUXZII>(values, "__p_E1LjakElbuaMEuv63t2JLK", ref __p_E1LjakElbuaMEuv63t2JLK),
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP>(values, "__p_SWLckZRxFD8M90IpXzMqud", ref __p_SWVbsXOsBI1L24XeYuQxli),
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.UI.Resizing_N7Gvc1l8afONBXhIUnQVMm>(values, "__p_BZjh1oUj0n9Kx8UER3ijTw", ref __p_BZfo7oBw3t7Pj0KCG2pxHd),
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.UI.ImageOperations_CNsvJuT2D0pMRNMHoBnnKP>(values, "__p_C1hz9ggySUETFFzRYTFqeK", ref __p_C1qm3oplOYXNJKfQTRWwlM),
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.UI.BCOptions_UxqpbdlyGojPpx1s0OTH8P>(values, "__p_Lgho63Wi7b9CifIJKZUEb1", ref __p_Lgzv87Xk9s7OoeMMGXEAt3),
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.UI.OutputOptions_TjJhEeVgiPNP2s1hbVldL9>(values, "__p_Eu52f15WC3hOV0AJbbJ34X", ref __p_Eu72u65ST0dOD4BHctB20S),
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.UI.Progressbar_DipFactor_SrfX3XGg9GjLNxOugopizI>(values, "__p_Ss50vOK57MJTJKYwFmoVoJ", ref __p_Ss78mJZ33NSLBILfEnnRvI),
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP>(values, "__p_KjdCpFu5AYgI0mtclLWHVn", ref __p_KjdWbLd3OKpN1eunmWIEHk),
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.UI.Button_DipFactor_HHwpPcIqD27OMMEjioPxto>(values, "__p_SRLFlPrH5NYUVcJLHzCTKV", ref __p_SRGEhQzB8IAOFvNCKrGPKM),
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP>(values, "__p_CWgs9kmjQumENqwc8gDzkA", ref __p_CWqr2jcjMsnQCcva7kQjbL),
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.UI.Button_DipFactor_HHwpPcIqD27OMMEjioPxto>(values, "__p_NtAbUehNQKQKt2QNiOYP49", ref __p_NtGwJleYHSRNj2PKfWJT91),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.ImGui.Widget>>(values, "__pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB", ref __pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Core.IVLNode>(values, "__p_CPz8J0JdGPsOwIlHCHVvrV", ref __p_CPz8J0JdGPsOwIlHCHVvrV),
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.UI.Input_Multiline_DipFactor_JvEkZ0xGI8DMWXQn620NbE>(values, "__p_LX3ryczxiY0XKzSGwq0lxX", ref __p_LX3fcynmfZ7LSvJPpr9rbI),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.ImGui.Widget>>(values, "__pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9", ref __pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Core.IVLNode>(values, "__p_Dn71XktpSsRNbXFi7N8dEd", ref __p_Dn71XktpSsRNbXFi7N8dEd),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Core.IVLNode>(values, "__p_SY36jAWN4j0OkjODDg3obR", ref __p_SY36jAWN4j0OkjODDg3obR),
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.UI.GlobalStyles_UcVdsV3bqZcOesfyZOg1cm>(values, "__p_MTe8GTBN47CUoa2iRhqk5Q", ref __p_MTa8UIBN15EMwj7tMcwu1W),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_ImGui_.ImGui.ImGui_Skia_S905duhnYEWLVozBap0dXQ>(values, "__p_QLH64KjuVKHPTPJw23WUwz", ref __p_QLH64KjuVKHPTPJw23WUwz));
        }

        /// <summary>
        /// Applies a full set of field values. In an immutable context it returns this instance if
        /// nothing changed and a modified copy otherwise. In a mutable context it overwrites the
        /// fields and returns this instance.
        /// </summary>
        internal UI_BkpARE2ozXDPBQnfHKrLRw __WITH__(
            float __slot_JHz9FgtTWMKL2jEawudwkj,
            _TexConvGui_.TexConvGui.UI.FileIO_FqP317MC5iSNQ6LsbUXZII __p_E1LjakElbuaMEuv63t2JLK,
            _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_SWVbsXOsBI1L24XeYuQxli,
            _TexConvGui_.TexConvGui.UI.Resizing_N7Gvc1l8afONBXhIUnQVMm __p_BZfo7oBw3t7Pj0KCG2pxHd,
            _TexConvGui_.TexConvGui.UI.ImageOperations_CNsvJuT2D0pMRNMHoBnnKP __p_C1qm3oplOYXNJKfQTRWwlM,
            _TexConvGui_.TexConvGui.UI.BCOptions_UxqpbdlyGojPpx1s0OTH8P __p_Lgzv87Xk9s7OoeMMGXEAt3,
            _TexConvGui_.TexConvGui.UI.OutputOptions_TjJhEeVgiPNP2s1hbVldL9 __p_Eu72u65ST0dOD4BHctB20S,
            _TexConvGui_.TexConvGui.UI.Progressbar_DipFactor_SrfX3XGg9GjLNxOugopizI __p_Ss78mJZ33NSLBILfEnnRvI,
            _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_KjdWbLd3OKpN1eunmWIEHk,
            _TexConvGui_.TexConvGui.UI.Button_DipFactor_HHwpPcIqD27OMMEjioPxto __p_SRGEhQzB8IAOFvNCKrGPKM,
            _TexConvGui_.TexConvGui.UI.Dummy_DipFactor_LVHG8So2A0mMYs0HdEmayP __p_CWqr2jcjMsnQCcva7kQjbL,
            _TexConvGui_.TexConvGui.UI.Button_DipFactor_HHwpPcIqD27OMMEjioPxto __p_NtGwJleYHSRNj2PKfWJT91,
            VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB,
            VL.Core.IVLNode __p_CPz8J0JdGPsOwIlHCHVvrV,
            _TexConvGui_.TexConvGui.UI.Input_Multiline_DipFactor_JvEkZ0xGI8DMWXQn620NbE __p_LX3fcynmfZ7LSvJPpr9rbI,
            VL.Lib.Collections.Spread<VL.ImGui.Widget> __pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9,
            VL.Core.IVLNode __p_Dn71XktpSsRNbXFi7N8dEd,
            VL.Core.IVLNode __p_SY36jAWN4j0OkjODDg3obR,
            _TexConvGui_.TexConvGui.UI.GlobalStyles_UcVdsV3bqZcOesfyZOg1cm __p_MTa8UIBN15EMwj7tMcwu1W,
            _VL_ImGui_.ImGui.ImGui_Skia_S905duhnYEWLVozBap0dXQ __p_QLH64KjuVKHPTPJw23WUwz)
        {
            UI_BkpARE2ozXDPBQnfHKrLRw result = this;
            // Same decision as at the end of Update: a context marked immutable must not be
            // changed in place.
            if (base.__GetContext__().IsImmutable)
            {
                UI_BkpARE2ozXDPBQnfHKrLRw updated;
                // The float is compared by value and every other argument by reference against the
                // current field. One differing argument is enough to force a copy.
                if (__slot_JHz9FgtTWMKL2jEawudwkj == this.__slot_JHz9FgtTWMKL2jEawudwkj
                    && ReferenceEquals(__p_E1LjakElbuaMEuv63t2JLK, this.__p_E1LjakElbuaMEuv63t2JLK)
                    && ReferenceEquals(__p_SWVbsXOsBI1L24XeYuQxli, this.__p_SWVbsXOsBI1L24XeYuQxli)
                    && ReferenceEquals(__p_BZfo7oBw3t7Pj0KCG2pxHd, this.__p_BZfo7oBw3t7Pj0KCG2pxHd)
                    && ReferenceEquals(__p_C1qm3oplOYXNJKfQTRWwlM, this.__p_C1qm3oplOYXNJKfQTRWwlM)
                    && ReferenceEquals(__p_Lgzv87Xk9s7OoeMMGXEAt3, this.__p_Lgzv87Xk9s7OoeMMGXEAt3)
                    && ReferenceEquals(__p_Eu72u65ST0dOD4BHctB20S, this.__p_Eu72u65ST0dOD4BHctB20S)
                    && ReferenceEquals(__p_Ss78mJZ33NSLBILfEnnRvI, this.__p_Ss78mJZ33NSLBILfEnnRvI)
                    && ReferenceEquals(__p_KjdWbLd3OKpN1eunmWIEHk, this.__p_KjdWbLd3OKpN1eunmWIEHk)
                    && ReferenceEquals(__p_SRGEhQzB8IAOFvNCKrGPKM, this.__p_SRGEhQzB8IAOFvNCKrGPKM)
                    && ReferenceEquals(__p_CWqr2jcjMsnQCcva7kQjbL, this.__p_CWqr2jcjMsnQCcva7kQjbL)
                    && ReferenceEquals(__p_NtGwJleYHSRNj2PKfWJT91, this.__p_NtGwJleYHSRNj2PKfWJT91)
                    && ReferenceEquals(__pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB, this.__pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB)
                    && ReferenceEquals(__p_CPz8J0JdGPsOwIlHCHVvrV, this.__p_CPz8J0JdGPsOwIlHCHVvrV)
                    && ReferenceEquals(__p_LX3fcynmfZ7LSvJPpr9rbI, this.__p_LX3fcynmfZ7LSvJPpr9rbI)
                    && ReferenceEquals(__pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9, this.__pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9)
                    && ReferenceEquals(__p_Dn71XktpSsRNbXFi7N8dEd, this.__p_Dn71XktpSsRNbXFi7N8dEd)
                    && ReferenceEquals(__p_SY36jAWN4j0OkjODDg3obR, this.__p_SY36jAWN4j0OkjODDg3obR)
                    && ReferenceEquals(__p_MTa8UIBN15EMwj7tMcwu1W, this.__p_MTa8UIBN15EMwj7tMcwu1W)
                    && ReferenceEquals(__p_QLH64KjuVKHPTPJw23WUwz, this.__p_QLH64KjuVKHPTPJw23WUwz))
                {
                    updated = result;
                }
                else
                {
                    // The copy starts from this instance and then takes every argument value, so
                    // fields that were passed unchanged end up the same as before.
                    updated = new UI_BkpARE2ozXDPBQnfHKrLRw(this);
                    updated.__slot_JHz9FgtTWMKL2jEawudwkj = __slot_JHz9FgtTWMKL2jEawudwkj;
                    updated.__p_E1LjakElbuaMEuv63t2JLK = __p_E1LjakElbuaMEuv63t2JLK;
                    updated.__p_SWVbsXOsBI1L24XeYuQxli = __p_SWVbsXOsBI1L24XeYuQxli;
                    updated.__p_BZfo7oBw3t7Pj0KCG2pxHd = __p_BZfo7oBw3t7Pj0KCG2pxHd;
                    updated.__p_C1qm3oplOYXNJKfQTRWwlM = __p_C1qm3oplOYXNJKfQTRWwlM;
                    updated.__p_Lgzv87Xk9s7OoeMMGXEAt3 = __p_Lgzv87Xk9s7OoeMMGXEAt3;
                    updated.__p_Eu72u65ST0dOD4BHctB20S = __p_Eu72u65ST0dOD4BHctB20S;
                    updated.__p_Ss78mJZ33NSLBILfEnnRvI = __p_Ss78mJZ33NSLBILfEnnRvI;
                    updated.__p_KjdWbLd3OKpN1eunmWIEHk = __p_KjdWbLd3OKpN1eunmWIEHk;
                    updated.__p_SRGEhQzB8IAOFvNCKrGPKM = __p_SRGEhQzB8IAOFvNCKrGPKM;
                    updated.__p_CWqr2jcjMsnQCcva7kQjbL = __p_CWqr2jcjMsnQCcva7kQjbL;
                    updated.__p_NtGwJleYHSRNj2PKfWJT91 = __p_NtGwJleYHSRNj2PKfWJT91;
                    updated.__pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB = __pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB;
                    updated.__p_CPz8J0JdGPsOwIlHCHVvrV = __p_CPz8J0JdGPsOwIlHCHVvrV;
                    updated.__p_LX3fcynmfZ7LSvJPpr9rbI = __p_LX3fcynmfZ7LSvJPpr9rbI;
                    updated.__pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9 = __pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9;
                    updated.__p_Dn71XktpSsRNbXFi7N8dEd = __p_Dn71XktpSsRNbXFi7N8dEd;
                    updated.__p_SY36jAWN4j0OkjODDg3obR = __p_SY36jAWN4j0OkjODDg3obR;
                    updated.__p_MTa8UIBN15EMwj7tMcwu1W = __p_MTa8UIBN15EMwj7tMcwu1W;
                    updated.__p_QLH64KjuVKHPTPJw23WUwz = __p_QLH64KjuVKHPTPJw23WUwz;
                }
                result = updated;
            }
            else
            {
                // In a mutable context every field, including the generic Row, Column and Window
                // nodes, is overwritten with the given value.
                this.__slot_JHz9FgtTWMKL2jEawudwkj = __slot_JHz9FgtTWMKL2jEawudwkj;
                this.__p_E1LjakElbuaMEuv63t2JLK = __p_E1LjakElbuaMEuv63t2JLK;
                this.__p_SWVbsXOsBI1L24XeYuQxli = __p_SWVbsXOsBI1L24XeYuQxli;
                this.__p_BZfo7oBw3t7Pj0KCG2pxHd = __p_BZfo7oBw3t7Pj0KCG2pxHd;
                this.__p_C1qm3oplOYXNJKfQTRWwlM = __p_C1qm3oplOYXNJKfQTRWwlM;
                this.__p_Lgzv87Xk9s7OoeMMGXEAt3 = __p_Lgzv87Xk9s7OoeMMGXEAt3;
                this.__p_Eu72u65ST0dOD4BHctB20S = __p_Eu72u65ST0dOD4BHctB20S;
                this.__p_Ss78mJZ33NSLBILfEnnRvI = __p_Ss78mJZ33NSLBILfEnnRvI;
                this.__p_KjdWbLd3OKpN1eunmWIEHk = __p_KjdWbLd3OKpN1eunmWIEHk;
                this.__p_SRGEhQzB8IAOFvNCKrGPKM = __p_SRGEhQzB8IAOFvNCKrGPKM;
                this.__p_CWqr2jcjMsnQCcva7kQjbL = __p_CWqr2jcjMsnQCcva7kQjbL;
                this.__p_NtGwJleYHSRNj2PKfWJT91 = __p_NtGwJleYHSRNj2PKfWJT91;
                this.__pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB = __pin_group_Input_In_IQHkJGIN1xBPBSUMxeX0fB;
                this.__p_CPz8J0JdGPsOwIlHCHVvrV = __p_CPz8J0JdGPsOwIlHCHVvrV;
                this.__p_LX3fcynmfZ7LSvJPpr9rbI = __p_LX3fcynmfZ7LSvJPpr9rbI;
                this.__pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9 = __pin_group_Input_In_GG46mtZt8qdNdn1lyvWDD9;
                this.__p_Dn71XktpSsRNbXFi7N8dEd = __p_Dn71XktpSsRNbXFi7N8dEd;
                this.__p_SY36jAWN4j0OkjODDg3obR = __p_SY36jAWN4j0OkjODDg3obR;
                this.__p_MTa8UIBN15EMwj7tMcwu1W = __p_MTa8UIBN15EMwj7tMcwu1W;
                this.__p_QLH64KjuVKHPTPJw23WUwz = __p_QLH64KjuVKHPTPJw23WUwz;
            }
            return result;
        }
    }
}
