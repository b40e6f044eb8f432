/*
 * Builds and holds the top-level state of a texture conversion GUI. On creation it makes the input
 * model and reads the application folder. It looks up display names for the default input file
 * type, image filter, addressing mode and format, and passes them with fixed slot values to create
 * the conversion parameters. It then points an executor at texconv.exe under that folder, sets up
 * a source and a destination file dialog from the same path, and creates the conversion info.
 * Until Create runs, every field holds only a default. Callers read the parts through accessors
 * that hand them back as out values and return the instance.
 */
namespace _TexConvGui_.TexConvGui
{
    #region Imports and Aliases
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Linq;
    using VL.Core;
    using VL.Core.CompilerServices;
    using Microsoft.WindowsAPICodePack.Dialogs;

#pragma warning disable CS0169, CS0649
#pragma warning disable CA1416, CA1417, CA1418, CA1419, CA1420, CA1421
#pragma warning disable CS8019
#pragma warning disable CS0105

    #endregion Imports and Aliases
#line 12 ".\\Models\\GuiApp.vl"
    /// <summary>
    /// A mutable VL object whose fields hold the app's sub-models. Each creation path runs through
    /// __Create__ or __CreateDefault__, which fill every field before returning.
    /// </summary>
    [System.SerializableAttribute]
    [VL.Core.ElementAttribute(TracingId = 2402, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "DzuF0frw64FP1gorzmRE6n", Name = "App_C")]
    public class App_C : VL.Core.VLObject, System.IDisposable
    
#line 12 ".\\Models\\GuiApp.vl"
    {
        /// <summary>
        /// Static slot values like this one are copied into locals at the start of each __Create__.
        /// Changing one only affects instances created after the change, never ones already built.
        /// This slot and the next are passed as the two boolean arguments that follow the input
        /// file type name.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 2442, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "RSECqXKPsoaL3OeudQz5lI", Name = "__slot_RSECqXKPsoaL3OeudQz5lI")]
        public static System.Boolean __slot_RSECqXKPsoaL3OeudQz5lI = true;

        [VL.Core.ElementAttribute(TracingId = 2443, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "GUBJqzMO471LWFuUV7BPwU", Name = "__slot_GUBJqzMO471LWFuUV7BPwU")]
        public static System.Boolean __slot_GUBJqzMO471LWFuUV7BPwU = true;

        /// <summary>
        /// A string slot passed as the last argument of ConversionParameters_C.Create, after the
        /// format name. The next two string slots go in right after the two boolean slots, in the
        /// order they are read.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 2456, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "DldcqinaXMrOfycmsM4i2D", Name = "__slot_DldcqinaXMrOfycmsM4i2D")]
        public static System.String __slot_DldcqinaXMrOfycmsM4i2D = "1";

        [VL.Core.ElementAttribute(TracingId = 2457, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Ahbaa5B7uMLOpaB2m1m5Rh", Name = "__slot_Ahbaa5B7uMLOpaB2m1m5Rh")]
        public static System.String __slot_Ahbaa5B7uMLOpaB2m1m5Rh = "0";

        [VL.Core.ElementAttribute(TracingId = 2458, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "PhssohzxPrhNuSG7U4kqnc", Name = "__slot_PhssohzxPrhNuSG7U4kqnc")]
        public static System.String __slot_PhssohzxPrhNuSG7U4kqnc = "0";

        /// <summary>
        /// Passed to ConversionInfo_C.Create as its string argument, between the float and the
        /// boolean.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 2459, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Lkrq07QDnlyPA2hEVQlPC8", Name = "__slot_Lkrq07QDnlyPA2hEVQlPC8")]
        public static System.String __slot_Lkrq07QDnlyPA2hEVQlPC8 = "Console";

        /// <summary>
        /// A relative path appended directly to AppPath to form the executable path given to the
        /// executor.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 2572, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "I6Vga5k2VdFMruKlj8t2j6", Name = "__slot_I6Vga5k2VdFMruKlj8t2j6")]
        public static System.String __slot_I6Vga5k2VdFMruKlj8t2j6 = "dependencies\\texconv.exe";

        [VL.Core.ElementAttribute(TracingId = 2585, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "ECsMXQ71zPUP8mo2K4Ws71", Name = "__slot_ECsMXQ71zPUP8mo2K4Ws71")]
        public static System.String __slot_ECsMXQ71zPUP8mo2K4Ws71 = "Maybe better switch to filedialog from System.Windows.Forms to have less dependencies.\r" +
        "\n" +
        "\r" +
        "\nBut it has a lot less options...";

        #region Runtime
        [VL.Core.ElementAttribute(TracingId = 2406, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "PmTsCmFinXYL2L0nFhODog", Name = "Inputs")]
        public Inputs_C Inputs;
        
        /// <summary>
        /// Holds the value ApplicationPath.Update returned during __Create__. It stays an empty
        /// string for instances made with CreateDefault.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 2437, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "HiJsDkI7q83Nzw9cpEFvE6", Name = "AppPath")]
        public System.String AppPath;
        
        /// <summary>
        /// Both dialog fields are null after CreateDefault and are set only by the two SetUpDialog
        /// calls in __Create__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 2461, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "DQBDsTTCgzvLKMcrCbdw9R", Name = "SourceDialog")]
        public Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialog SourceDialog;
        
        [VL.Core.ElementAttribute(TracingId = 2463, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "N9UvIEihzBgOk1skSeDFob", Name = "DestDialog")]
        public Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialog DestDialog;
        
        [VL.Core.ElementAttribute(TracingId = 2412, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "NnC0rLGkPadObd2CJtpN6Y", Name = "Parameters")]
        public ConversionParameters_C Parameters;
        
        /// <summary>
        /// The executor, built with the full path to texconv.exe, which is AppPath followed by the
        /// dependencies slot.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 2574, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "LwzKWwy8SA7NLGRQUO997A", Name = "Converter")]
        public Executor_C Converter;
        
        [VL.Core.ElementAttribute(TracingId = 2583, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "A3ZNMOOI3tmPw7fIN1iKYr", Name = "ConversionInfo")]
        public ConversionInfo_C ConversionInfo;
        
        /// <summary>
        /// Name tables for the enum types. __Create__ reads the default entry of each table to seed
        /// the parameters.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 2587, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "LATZyjQnkZ6LmQiC5iYVkL", Name = "Enums")]
        public EnumDictionary_R Enums;
        
        /// <summary>
        /// The ApplicationPath node instance. It is the only member that Dispose releases.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 2434, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "DpHmmmQdfRAEGm8IAPDx87", Name = "ApplicationPath", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu __p_DpJvyyDhoDIQGi8KFBUy56;
        #endregion
        
        #region Initialization
        /// <summary>
        /// Initializes a new instance of <see cref="App_C"/>
        /// </summary>
        public static App_C Create(VL.Core.NodeContext Node_Context, out Inputs_C Inputs_Out)
        {
            // The context is made mutable so the instance is built as a mutable object. __WITH__
            // relies on this, since it writes into the same instance instead of copying it.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new App_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context, out Inputs_Out);
        }
        #endregion
        
        
        #region Default Creator
        /// <summary>
        /// The default instance of <see cref="App_C"/>
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static App_C CreateDefault() {
            // Skips all the work of __Create__: no application path lookup, no dialogs, no
            // executor path. Use it only where placeholder members are acceptable.
            var instance = new App_C(VL.Core.NodeContext.Default.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        #endregion
        
        #region New Creator
        /// <summary>
        /// Initializes a new instance of <see cref="App_C"/>
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static App_C Create(VL.Core.NodeContext Node_Context) {
            // Same as the other Create overload, but it drops the Inputs out value.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new App_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        #endregion
        
        public App_C FileMask() {
            return this;
        }
        
        public App_C SetFileMask() {
            return this;
        }
        
        /// <summary>
        /// This accessor and the ones below copy one field into an out parameter and return this,
        /// so several reads can be chained on the same instance.
        /// </summary>
        public App_C Inputs_(out Inputs_C Inputs_Out) {
            var v = this.Inputs;
            Inputs_Out = v;
            return this;
        }
        
        public App_C Parameters_(out ConversionParameters_C Parameters_Out) {
            var v = this.Parameters;
            Parameters_Out = v;
            return this;
        }
        
        public App_C Split() {
            return this;
        }
        
        public App_C WindowHandle() {
            return this;
        }
        
        public App_C SetWindowHandle() {
            return this;
        }
        
        public App_C SetFolderDialogActive() {
            return this;
        }
        
        public App_C FolderDialogActive() {
            return this;
        }
        
        public App_C SourceDialog_(out Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialog SourceDialog_Out) {
            var v = this.SourceDialog;
            SourceDialog_Out = v;
            return this;
        }
        
        public App_C DestDialog_(out Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialog DestDialog_Out) {
            var v = this.DestDialog;
            DestDialog_Out = v;
            return this;
        }
        
        public App_C Converter_(out Executor_C Converter_Out) {
            var v = this.Converter;
            Converter_Out = v;
            return this;
        }
        
        public App_C ConversionInfo_(out ConversionInfo_C ConversionInfo_Out) {
            var v = this.ConversionInfo;
            ConversionInfo_Out = v;
            return this;
        }
        
        public App_C Enums_(out EnumDictionary_R Enums_Out) {
            var v = this.Enums;
            Enums_Out = v;
            return this;
        }
        
        #region Initializer
        /// <summary>
        /// Initializes a new instance of <see cref="App_C"/>
        /// </summary>
        public App_C __Create__(VL.Core.NodeContext Node_Context, out Inputs_C Inputs_Out)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested creation fails early instead of overflowing.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each field first gets a default, so if a later Create call throws, the fields not
            // yet reached still hold defaults instead of null.
            Inputs = Inputs_C.CreateDefault();
            Parameters = ConversionParameters_C.CreateDefault();
            AppPath = "";
            SourceDialog = default;
            DestDialog = default;
            Converter = Executor_C.CreateDefault();
            ConversionInfo = ConversionInfo_C.CreateDefault();
            Enums = EnumDictionary_R.CreateDefault();
            {
                // Snapshots the static slots once, so every use below sees the same values even if
                // a slot changes during creation.
                var _RSECqXKPsoaL3OeudQz5lI = __slot_RSECqXKPsoaL3OeudQz5lI;
                var _GUBJqzMO471LWFuUV7BPwU = __slot_GUBJqzMO471LWFuUV7BPwU;
                var _Ahbaa5B7uMLOpaB2m1m5Rh = __slot_Ahbaa5B7uMLOpaB2m1m5Rh;
                var _PhssohzxPrhNuSG7U4kqnc = __slot_PhssohzxPrhNuSG7U4kqnc;
                var _DldcqinaXMrOfycmsM4i2D = __slot_DldcqinaXMrOfycmsM4i2D;
                var _I6Vga5k2VdFMruKlj8t2j6 = __slot_I6Vga5k2VdFMruKlj8t2j6;
                var _Lkrq07QDnlyPA2hEVQlPC8 = __slot_Lkrq07QDnlyPA2hEVQlPC8;
                #region Call Parameters
                // Each sub-object gets its own sub-context keyed by a document id, a persistent id
                // and a tracing id, so it can be told apart from its siblings.
                var __ContextElement1 = Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "VjiOsj3YMi4NaYLrjPml90", 2407);
                var Inputs = Inputs_C.Create(__ContextElement1);
                this.Inputs = Inputs;

                var __ContextElement2 = Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "DpHmmmQdfRAEGm8IAPDx87", 2434);
                var ApplicationPath = _CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu.Create(__ContextElement2);
                this.__p_DpJvyyDhoDIQGi8KFBUy56 = ApplicationPath;
                // Update may return a different node instance than it was called on. The returned
                // instance replaces the stored one on the next line, so the field always holds the
                // post-update node.
                var ApplicationPath0 = ApplicationPath.Update(out var AppPath);
                this.__p_DpJvyyDhoDIQGi8KFBUy56 = ApplicationPath0;
                this.AppPath = AppPath;
                var ApplicationPath_Out_AppPath_Out = AppPath;
                var __ContextElement3 = Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "D35XmUJ047tLQZhMr7BGWe", 2588);
                // A single call fills four name tables through out parameters: input file types,
                // image filters, addressing modes and formats. Each table is then indexed with the
                // default value of its enum.
                var EnumDictionary = EnumDictionary_R.Create(__ContextElement3, out var InputFileTypeNames, out var ImageFilterNames, out var AddressingModeNames, out var FormatNames);
                var _Operations_ = _TexConvGui_.TexConvGui.SupportedInputFileTypes.Advanced._Operations_.CreateDefault();
                var Operations_0 = _Operations_;
                // The key is the enum's default value, so the name chosen is the one stored for
                // that default. The same pattern picks the filter, addressing mode and format
                // names below.
                var InputFileTypeName = InputFileTypeNames[Operations_0];
                var Emit_1 = InputFileTypeName;
                var _Operations_32 = _TexConvGui_.TexConvGui.ImageFilter.Advanced._Operations_.CreateDefault();
                var Operations_1 = _Operations_32;
                var ImageFilterName = ImageFilterNames[Operations_1];
                var Emit_2 = ImageFilterName;
                var _Operations_33 = _TexConvGui_.TexConvGui.TextureAddressingMode.Advanced._Operations_.CreateDefault();
                var Operations_2 = _Operations_33;
                var AddressingModeName = AddressingModeNames[Operations_2];
                var Emit_3 = AddressingModeName;
                var _Operations_34 = _TexConvGui_.TexConvGui.DXGI_FORMAT.Advanced._Operations_.CreateDefault();
                var Operations_3 = _Operations_34;
                var FormatName = FormatNames[Operations_3];
                var Emit_4 = FormatName;
                var __ContextElement8 = Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "GG3FcSFAiOIS8L6HVqqPQe", 2413);
                // AppPath is passed for both of the first two arguments, so source and destination
                // start at the same folder. The order of the remaining arguments is: input type
                // name, two boolean slots, two string slots, filter name, addressing mode name,
                // seven false flags, format name and the last string slot.
                var ConversionParameters = ConversionParameters_C.Create(__ContextElement8, AppPath, AppPath, Emit_1, _RSECqXKPsoaL3OeudQz5lI, _GUBJqzMO471LWFuUV7BPwU, _Ahbaa5B7uMLOpaB2m1m5Rh, _PhssohzxPrhNuSG7U4kqnc, Emit_2, Emit_3, false, false, false, false, false, false, false, Emit_4, _DldcqinaXMrOfycmsM4i2D);
                this.Parameters = ConversionParameters;
                this.Enums = EnumDictionary;
                // Plus joins the two strings with nothing in between. The executable path is only
                // correct when AppPath ends with a directory separator, for example a folder path
                // ending in a backslash plus dependencies\texconv.exe.
                var Plus = VL.Lib.Primitive.StringExtensions.Plus(
                    ApplicationPath_Out_AppPath_Out,
                    _I6Vga5k2VdFMruKlj8t2j6);
                var __ContextElement9 = Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "JBw4ha65f5KRRHD64UFiKU", 2565);
                // The executor receives the full executable path when it is created. Changing
                // AppPath later does not update it.
                var Executor = Executor_C.Create(__ContextElement9, Plus);
                this.Converter = Executor;
                // SetUpDialog is called twice, so the source and destination fields each get the
                // out value of a separate call. Both are seeded with the same application path.
                _TexConvGui_.TexConvGui.App._Operations_.SetUpDialog(
                    ApplicationPath_Out_AppPath_Out, 
                    out var out2);
                this.SourceDialog = out2;
                _TexConvGui_.TexConvGui.App._Operations_.SetUpDialog(
                    ApplicationPath_Out_AppPath_Out, 
                    out var out21);
                this.DestDialog = out21;
                var __ContextElement10 = Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "QcK1HQ1NvCuYNHIzacOlXs", 2576);
                // ConversionInfo starts from int 0, float 0, the Console slot string and false.
                int _ConstInputOfInt32Node_Call_2 = default;
                float _ConstInputOfSingleNode_Call_2 = default;
                System.Boolean _ConstInputOfBooleanNode_Call_1 = false;
                var ConversionInfo = ConversionInfo_C.Create(__ContextElement10, _ConstInputOfInt32Node_Call_2, _ConstInputOfSingleNode_Call_2, _Lkrq07QDnlyPA2hEVQlPC8, _ConstInputOfBooleanNode_Call_1);
                this.ConversionInfo = ConversionInfo;
                // The same Inputs object stored in this.Inputs is handed back, so the caller and
                // the app share it.
                Inputs_Out = Inputs;
                #endregion
            }
            return this;
        }
        #endregion
        
        #region Default Initializer
        /// <summary>
        /// Initializes a default instance of <see cref="App_C"/>
        /// </summary>
        public App_C __CreateDefault__() {
            // Sets the same members as __Create__ but with default objects only. Unlike
            // __Create__, it also creates a default ApplicationPath node instead of leaving that
            // field unset.
            Inputs = Inputs_C.CreateDefault();
            Parameters = ConversionParameters_C.CreateDefault();
            AppPath = "";
            SourceDialog = default;
            DestDialog = default;
            Converter = Executor_C.CreateDefault();
            ConversionInfo = ConversionInfo_C.CreateDefault();
            Enums = EnumDictionary_R.CreateDefault();
            // Without this line the node field would stay null on default instances. Dispose and
            // __With__ both read it.
            __p_DpJvyyDhoDIQGi8KFBUy56 = _CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu.CreateDefault();
            return this;
        }
        #endregion
        
        #region New Initializer
        /// <summary>
        /// Initializes this instance of <see cref="App_C"/>
        /// </summary>
        public App_C __Create__(VL.Core.NodeContext Node_Context) {
            // Runs the full initializer and discards the Inputs out value. The resulting state is
            // the same as from the other overload.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            Inputs_C Inputs_Out;
            __Create__(Node_Context, out Inputs_Out);
            return this;
        }
        #endregion
        /// <summary>
        /// Calls dispose on all instance member variables that implement <see cref="System.IDisposable"/>
        /// </summary>
        public void Dispose() {
            // SafeDispose is applied to the ApplicationPath node only. The dialogs, executor and
            // other members are not passed to it here.
            VL.Core.CompilationHelper.SafeDispose(this.__p_DpJvyyDhoDIQGi8KFBUy56);
        }
        void System.IDisposable.Dispose() {
            // Makes this object's service registry current for the duration of Dispose if no
            // registry is current yet, then restores the previous state when the subscription is
            // disposed.
            using (var subscription = base.__GetServiceRegistry__().MakeCurrentIfNone())
                Dispose();
        }
        /// <summary>
        /// Initializes a new instance of <see cref="App_C"/>
        /// </summary>
        public App_C(VL.Core.NodeContext __context__, System.UInt32 __identity__) : base(__context__, __identity__) { }
        /// <summary>
        /// Assigns every field straight from other, including the ApplicationPath node, so both
        /// instances end up pointing at the same member values.
        /// </summary>
        internal App_C(App_C other) : base((VL.Core.VLObject)other) {
            this.Inputs = other.Inputs;
            this.Parameters = other.Parameters;
            this.AppPath = other.AppPath;
            this.SourceDialog = other.SourceDialog;
            this.DestDialog = other.DestDialog;
            this.Converter = other.Converter;
            this.ConversionInfo = other.ConversionInfo;
            this.Enums = other.Enums;
            this.__p_DpJvyyDhoDIQGi8KFBUy56 = other.__p_DpJvyyDhoDIQGi8KFBUy56;
        }
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            // Each field takes the value stored under its name in the dictionary, or keeps its
            // current value when the key is absent. The node field is looked up under its
            // persistent-id key, __p_DpPxlqTrjWXJKp9PLSZn20, not under its field name.
            return __WITH__(
                Inputs: VL.Core.CompilationHelper.GetValueOrExisting<Inputs_C>(values, "Inputs", ref this.Inputs), 
                Parameters: VL.Core.CompilationHelper.GetValueOrExisting<ConversionParameters_C>(values, "Parameters", ref this.Parameters), 
                AppPath: VL.Core.CompilationHelper.GetValueOrExisting<System.String>(values, "AppPath", ref this.AppPath), 
                SourceDialog: VL.Core.CompilationHelper.GetValueOrExisting<Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialog>(values, "SourceDialog", ref this.SourceDialog), 
                DestDialog: VL.Core.CompilationHelper.GetValueOrExisting<Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialog>(values, "DestDialog", ref this.DestDialog), 
                Converter: VL.Core.CompilationHelper.GetValueOrExisting<Executor_C>(values, "Converter", ref this.Converter), 
                ConversionInfo: VL.Core.CompilationHelper.GetValueOrExisting<ConversionInfo_C>(values, "ConversionInfo", ref this.ConversionInfo), 
                Enums: VL.Core.CompilationHelper.GetValueOrExisting<EnumDictionary_R>(values, "Enums", ref this.Enums), 
                __p_DpJvyyDhoDIQGi8KFBUy56: VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu>(values, "__p_DpHmmmQdfRAEGm8IAPDx87", ref this.__p_DpJvyyDhoDIQGi8KFBUy56));
        }
        /// <summary>
        /// Overwrites all nine fields on this instance and returns it. Because no copy is made,
        /// every holder of this reference sees the new values.
        /// </summary>
        internal App_C __WITH__(
            Inputs_C Inputs, 
            ConversionParameters_C Parameters, 
            System.String AppPath, 
            Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialog SourceDialog, 
            Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialog DestDialog, 
            Executor_C Converter, 
            ConversionInfo_C ConversionInfo, 
            EnumDictionary_R Enums, 
            _CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu __p_DpJvyyDhoDIQGi8KFBUy56) {
            // c is the same object as this, so the assignments below change the current instance
            // rather than a clone.
            var c = this;
            c.Inputs = Inputs;
            c.Parameters = Parameters;
            c.AppPath = AppPath;
            c.SourceDialog = SourceDialog;
            c.DestDialog = DestDialog;
            c.Converter = Converter;
            c.ConversionInfo = ConversionInfo;
            c.Enums = Enums;
            c.__p_DpJvyyDhoDIQGi8KFBUy56 = __p_DpJvyyDhoDIQGi8KFBUy56;
            return c;
        }
    }
}

#line default
#line hidden
