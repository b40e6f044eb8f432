/*
 * Wraps a command node that loads ImGui ini settings from a string channel, and produces its
 * widget only while the Load input is true. Update builds a nested state holder on first use. The
 * holder contains an ImmediateMode_P instance and a CustomRegion. On each call Update reconfigures
 * the region with one Context input and the channel as incoming link, then hands it to
 * ImmediateMode_P, whose widget becomes the Output. The region calls back into the three delegate
 * methods at the end, which create, update and dispose an inner node looked up by name and
 * category. All state lives in one object field, which is replaced by a copy in immutable contexts
 * and written in place otherwise.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;
using _VL_Lib_ = VL.Lib;

namespace _VL_ImGui_.ReGui
{
    #region node class
    /// <summary>
    /// The only state is __if_IW7tUOCgxbgNRAhrSMcmzl, which holds a __FdrhXWVuGDXPqxHCMe53gC once
    /// Update has run with Load true. The parameterless constructor leaves it null; the others take
    /// context and identity, or copy from another instance.
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "Clenp9OkzljKDrUoS9J5Gc", Name = "LoadIniSettingsFromMemory")]
    [VL.Core.CompilerServices.NameAttribute("LoadIniSettingsFromMemory")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Internal)]
    public sealed class LoadIniSettingsFromMemory_P : VL.Core.PatchedObject<LoadIniSettingsFromMemory_P>, System.IDisposable
    {
        /// <summary>
        /// Per-thread marker of the instance that CreateDefault is building. It is non-null only
        /// during that call, so a nested CreateDefault on the same thread is detected as recursion.
        /// ThreadStatic keeps constructions on different threads from seeing each other's marker.
        /// </summary>
        [ThreadStatic] private static LoadIniSettingsFromMemory_P __instanceBeingConstructed__;
    
    
        public LoadIniSettingsFromMemory_P() { }
        public LoadIniSettingsFromMemory_P(NodeContext context, uint identity) : base(context, identity) { }
        /// <summary>
        /// Copy constructor used by the immutable paths. It copies the state field's reference, so
        /// the original and the copy share the same holder object until one of them is given a new
        /// one.
        /// </summary>
        public LoadIniSettingsFromMemory_P(global::_VL_ImGui_.ReGui.LoadIniSettingsFromMemory_P other) : base(other)
        {
            __if_IW7tUOCgxbgNRAhrSMcmzl = other.__if_IW7tUOCgxbgNRAhrSMcmzl;
        }
        /// <summary>
        /// Entry point with an explicit NodeContext. It stamps the context with this definition's
        /// ids, allocates a fresh identity and runs __Create__, which only checks stack depth and
        /// returns the same instance.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "L44HaGWcPmTMz11AcMdX2y", Name = "Create")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(SymbolSmell.Internal | SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public static global::_VL_ImGui_.ReGui.LoadIniSettingsFromMemory_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("HGwjAyY9WlcM6EHVoNooQR", "Clenp9OkzljKDrUoS9J5Gc");
            var this_ = new LoadIniSettingsFromMemory_P(Node_Context, PatchedObject.NewIdentity());
            return this_.__Create__(Node_Context);
        }
        /// <summary>
        /// Builds an instance from NodeContext.CurrentRoot instead of a passed context. If
        /// re-entered on the same thread while a construction is under way, it returns whatever
        /// ReportRecursive gives for the instance in progress instead of recursing again.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(SymbolSmell.Internal | SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public static global::_VL_ImGui_.ReGui.LoadIniSettingsFromMemory_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
    
            try
            {
                var Node_Context = NodeContext.CurrentRoot.WithDefinitionId("HGwjAyY9WlcM6EHVoNooQR", "Clenp9OkzljKDrUoS9J5Gc");
                __instanceBeingConstructed__ = new LoadIniSettingsFromMemory_P(Node_Context, PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that an exception in __CreateDefault__ cannot leave a
                // stale marker, which would make the next CreateDefault on this thread look
                // recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        /// <summary>
        /// Example: Load true on the first call builds the holder and emits the ImmediateMode_P
        /// widget. Load false on a later call emits null but leaves the stored holder as it is, so
        /// ImmediateMode_P and the region are reused when Load turns true again. The returned
        /// instance is this, or a copy when the context is immutable and the state changed.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "Q0lRYzPzyQkNW0JlZOSS6B", Name = "Update")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(SymbolSmell.Internal | SymbolSmell.Hidden)]
        [return: Pin(Name = "State Output", IsState = true)]
        public LoadIniSettingsFromMemory_P Update([Pin(Name = "Channel")] _VL_Lib_.Reactive.IChannel<System.String> Channel_In, [Pin(Name = "Load")] System.Boolean Load_In, [Pin(Name = "Output")] out global::VL.ImGui.Widgets.ImmediateModeWidget Output_Out)
        {
            var nodeContext = __GetContext__();
            _VL_Lib_.Reactive.IChannel<System.String> channelIn = Channel_In;
            System.Boolean load_ = Load_In;
            global :: VL . ImGui . Widgets . ImmediateModeWidget ui;
            // Restores the holder from the untyped state field. Everything below works on this
            // local and writes it back at the end of the method.
            var widgetSelect_dst = VL.AppServices.CompilationHelper.Restore<__FdrhXWVuGDXPqxHCMe53gC>(__if_IW7tUOCgxbgNRAhrSMcmzl, nodeContext);
            if (load_)
            {
                global :: _VL_ImGui_ . ReGui . ImmediateMode_P p_MlP4VtRljFDPKGQhASPV5a;
                VL.AppServices.CompilerServices.CustomRegion.CustomRegion customRegion_MlP4VtRljFDPKGQhASPV5a;
                global :: VL . ImGui . Widgets . ImmediateModeWidget desired_MlP4VtRljFDPKGQhASPV5a;
                VL . Lib . Collections . Spread < global :: VL . ImGui . Widgets . ImmediateModeWidget > desiredspread_MlP4VtRljFDPKGQhASPV5a;
                // When Restore gave no holder, one is created along with its ImmediateMode_P. The
                // sub-context is keyed by that element's ids, so the child gets a stable identity
                // under this node.
                if (widgetSelect_dst == null)
                {
                    widgetSelect_dst = new __FdrhXWVuGDXPqxHCMe53gC();
    
                    p_MlP4VtRljFDPKGQhASPV5a = widgetSelect_dst.__p_MlP4VtRljFDPKGQhASPV5a;
                    p_MlP4VtRljFDPKGQhASPV5a = global :: _VL_ImGui_ . ReGui . ImmediateMode_P.Create(nodeContext.CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "MlV6WwQllEBPMCFdPEZY0e"));
                    widgetSelect_dst.__p_MlP4VtRljFDPKGQhASPV5a = p_MlP4VtRljFDPKGQhASPV5a;
                }
                p_MlP4VtRljFDPKGQhASPV5a = widgetSelect_dst.__p_MlP4VtRljFDPKGQhASPV5a;
    
                // A stored region object is reused, otherwise a new one is made. Either way its
                // configuration is rebuilt below on every call with Load true.
                customRegion_MlP4VtRljFDPKGQhASPV5a = widgetSelect_dst.__customRegion_MlP4VtRljFDPKGQhASPV5a ?? new VL.AppServices.CompilerServices.CustomRegion.CustomRegion();
                customRegion_MlP4VtRljFDPKGQhASPV5a.newPatchSymbol = 3491992;
                // Modify custom region configuration
                customRegion_MlP4VtRljFDPKGQhASPV5a.BeginChanges();
                // Declares region input 0 as an ImGui Context and incoming link 0 as the string
                // channel. The delegates cast inputs[0] and incomingLinks[0] to exactly these
                // types, so indices and types here must stay in step with those casts.
                customRegion_MlP4VtRljFDPKGQhASPV5a.AddInput("", typeof(VL.ImGui.Context), 0, false);
                customRegion_MlP4VtRljFDPKGQhASPV5a.AddIncomingLink(typeof(VL.Lib.Reactive.IChannel<System.String>), 0);
                // The Context input value is null at this point. The channel passed to this Update
                // is handed over as the link value, so a replaced channel reaches the inner node
                // on the next region update.
                customRegion_MlP4VtRljFDPKGQhASPV5a.SetInputValues(new object[]{null});
                customRegion_MlP4VtRljFDPKGQhASPV5a.SetIncomingLinkValues(new object[]{channelIn});
                // Apply configuration of custom region
                customRegion_MlP4VtRljFDPKGQhASPV5a.EndChanges();
                // The three callbacks are assigned after EndChanges, on every call, and point the
                // region at this instance's methods.
                customRegion_MlP4VtRljFDPKGQhASPV5a.PatchUpdator = UpdateCustomRegion_MlP4VtRljFDPKGQhASPV5a;
                customRegion_MlP4VtRljFDPKGQhASPV5a.PatchDisposer = DisposeCustomRegion_MlP4VtRljFDPKGQhASPV5a;
                customRegion_MlP4VtRljFDPKGQhASPV5a.PatchCreator = CreateCustomRegion_MlP4VtRljFDPKGQhASPV5a;
    
                // ImmediateMode_P consumes the configured region and yields the widget; its spread
                // output is not used here.
                p_MlP4VtRljFDPKGQhASPV5a = p_MlP4VtRljFDPKGQhASPV5a.Update(customRegion_MlP4VtRljFDPKGQhASPV5a, out desired_MlP4VtRljFDPKGQhASPV5a, out desiredspread_MlP4VtRljFDPKGQhASPV5a);
                ui = desired_MlP4VtRljFDPKGQhASPV5a;
                // In an immutable context the holder is cloned only when the region or
                // ImmediateMode_P reference changed. Unchanged state keeps the same holder object,
                // which lets the outer equality check return this.
                if (__GetContext__().IsImmutable)
                {
                    if (object.Equals(customRegion_MlP4VtRljFDPKGQhASPV5a, widgetSelect_dst.__customRegion_MlP4VtRljFDPKGQhASPV5a) && object.Equals(p_MlP4VtRljFDPKGQhASPV5a, widgetSelect_dst.__p_MlP4VtRljFDPKGQhASPV5a))
                        widgetSelect_dst = (__FdrhXWVuGDXPqxHCMe53gC)widgetSelect_dst;
                    else
                    {
                        var clone = new __FdrhXWVuGDXPqxHCMe53gC(widgetSelect_dst);
                        clone.__customRegion_MlP4VtRljFDPKGQhASPV5a = customRegion_MlP4VtRljFDPKGQhASPV5a;
                        clone.__p_MlP4VtRljFDPKGQhASPV5a = p_MlP4VtRljFDPKGQhASPV5a;
                        widgetSelect_dst = clone;
                    }
                }
                else
                {
                    widgetSelect_dst.__customRegion_MlP4VtRljFDPKGQhASPV5a = customRegion_MlP4VtRljFDPKGQhASPV5a;
                    widgetSelect_dst.__p_MlP4VtRljFDPKGQhASPV5a = p_MlP4VtRljFDPKGQhASPV5a;
                }
            }
            else
                ui = null;
            // Null whenever Load is false.
            Output_Out = ui;
            // The same write-back rule applies to the node itself. An immutable context returns
            // this if the holder is the same object, otherwise a copy carrying the new holder; a
            // mutable context stores the holder in place.
            if (__GetContext__().IsImmutable)
            {
                if (object.Equals(widgetSelect_dst, __if_IW7tUOCgxbgNRAhrSMcmzl))
                    return (LoadIniSettingsFromMemory_P)this;
                else
                {
                    return new LoadIniSettingsFromMemory_P(this)
                    {
                        __if_IW7tUOCgxbgNRAhrSMcmzl = widgetSelect_dst
                    };
                }
            }
            else
            {
                __if_IW7tUOCgxbgNRAhrSMcmzl = widgetSelect_dst;
                return (LoadIniSettingsFromMemory_P)this;
            }
        }
        [VL.Core.Import.SmellAttribute(SymbolSmell.Internal | SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public LoadIniSettingsFromMemory_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // EnsureSufficientExecutionStack throws InsufficientExecutionStackException when the
            // stack is nearly exhausted, so deeply nested creation fails early instead of
            // overflowing.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
    
            return this;
        }
        /// <summary>
        /// Default construction only returns the instance. The state field stays null until the
        /// first Update with Load true.
        /// </summary>
        [VL.Core.Import.SmellAttribute(SymbolSmell.Internal | SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public LoadIniSettingsFromMemory_P __CreateDefault__()
        {
    
            return this;
        }
        /// <summary>
        /// Releases the state holder, whose own Dispose releases the region and then
        /// ImmediateMode_P. A null field reaches ShieldedDisposeForManagedFields as is.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__if_IW7tUOCgxbgNRAhrSMcmzl);
            }
        }
        /// <summary>
        /// Makes this object's app host current if none is, so that disposal triggered from outside
        /// the update flow still runs under the right host.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
    
        /// <summary>
        /// Takes the entry named after the state field via GetValueOrExisting, passing the current
        /// field by ref, and routes the result through __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<object>(values, "__if_IW7tUOCgxbgNRAhrSMcmzl", ref __if_IW7tUOCgxbgNRAhrSMcmzl));
        }
        /// <summary>
        /// Follows the same rule as Update. In an immutable context it returns this for an equal
        /// value and a copy otherwise; in a mutable one it overwrites the field and returns this.
        /// </summary>
        internal LoadIniSettingsFromMemory_P __WITH__(object __if_IW7tUOCgxbgNRAhrSMcmzl)
        {
            if (__GetContext__().IsImmutable)
            {
                if (object.Equals(__if_IW7tUOCgxbgNRAhrSMcmzl, this.__if_IW7tUOCgxbgNRAhrSMcmzl))
                    return this;
                else
                {
                    return new LoadIniSettingsFromMemory_P(this)
                    {
                        __if_IW7tUOCgxbgNRAhrSMcmzl = __if_IW7tUOCgxbgNRAhrSMcmzl
                    };
                }
            }
            else
            {
                this.__if_IW7tUOCgxbgNRAhrSMcmzl = __if_IW7tUOCgxbgNRAhrSMcmzl;
                return this;
            }
        }
        /// <summary>
        /// Exposes the state field by its name; any other key gives null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "__if_IW7tUOCgxbgNRAhrSMcmzl")
                return __if_IW7tUOCgxbgNRAhrSMcmzl;
            return default;
        }
        /// <summary>
        /// Boxed holder state, restored with Restore at the start of each Update.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
        public object __if_IW7tUOCgxbgNRAhrSMcmzl;
    
    
        /// <summary>
        /// Holds the Load-branch state: the ImmediateMode_P instance and the CustomRegion. The copy
        /// constructor shares both references, and Dispose releases the region first, then
        /// ImmediateMode_P.
        /// </summary>
        [global::System.Serializable()]
        private sealed class __FdrhXWVuGDXPqxHCMe53gC : System.IDisposable
        {
            public __FdrhXWVuGDXPqxHCMe53gC() { }
            public __FdrhXWVuGDXPqxHCMe53gC(__FdrhXWVuGDXPqxHCMe53gC other)
            {
                __p_MlP4VtRljFDPKGQhASPV5a = other.__p_MlP4VtRljFDPKGQhASPV5a;
                __customRegion_MlP4VtRljFDPKGQhASPV5a = other.__customRegion_MlP4VtRljFDPKGQhASPV5a;
            }
    
            [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "MlV6WwQllEBPMCFdPEZY0e", Name = "ImmediateMode", IsManaged = true, IsAutoGenerated = true)]
            public global :: _VL_ImGui_ . ReGui . ImmediateMode_P __p_MlP4VtRljFDPKGQhASPV5a;
            [VL.AppServices.CompilerServices.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
            public VL.AppServices.CompilerServices.CustomRegion.CustomRegion __customRegion_MlP4VtRljFDPKGQhASPV5a;
            void System.IDisposable.Dispose()
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__customRegion_MlP4VtRljFDPKGQhASPV5a);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_MlP4VtRljFDPKGQhASPV5a);
            }
        }
	
	#region custom region nodes
		/// <summary>
		/// State the region keeps for its inner node. The create delegate fills it, and every
		/// update and the dispose delegate restore it.
		/// </summary>
		[global::System.Serializable]
		private sealed class __CHaYLredNPdQbj1Fe6C58r : System.IDisposable
		{
			public __CHaYLredNPdQbj1Fe6C58r() { }
			public __CHaYLredNPdQbj1Fe6C58r(__CHaYLredNPdQbj1Fe6C58r other)
			{
				__p_CZACR1HnglBNTDXTQgaHjJ = other.__p_CZACR1HnglBNTDXTQgaHjJ;
			}
			
			[VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "CZACR1HnglBNTDXTQgaHjJ", Name = "LoadIniSettingsFromMemory", IsManaged = true, IsAutoGenerated = true, NodeName = "LoadIniSettingsFromMemory", NodeCategory = "ImGui.Commands")]
			public global::VL.Core.IVLNode __p_CZACR1HnglBNTDXTQgaHjJ;
			void System.IDisposable.Dispose()
			{
				VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_CZACR1HnglBNTDXTQgaHjJ);
			}
		}
	#endregion custom region nodes
	
    #region Fast path update
        #region UpdateCustomRegion_MlP4VtRljFDPKGQhASPV5a delegate
    /// <summary>
    /// Region update callback. It casts inputs[0] to the ImGui Context and incomingLinks[0] to the
    /// channel, restores the inner node's state, writes the pins and updates the node. It then
    /// returns the state with an empty output spread.
    /// </summary>
    void UpdateCustomRegion_MlP4VtRljFDPKGQhASPV5a(
        object stateInput_10,
        IReadOnlyList<object> inputs_11,
        IReadOnlyList<object> incomingLinks_12,
        out object stateOutput_13,
        out _VL_Lib_.Collections.Spread<object> outputs_14)
    {
        using (__GetAppHost__().MakeCurrentIfNone())
        {
            global :: VL . ImGui . Context context_In;
            context_In = (VL . ImGui . Context)(inputs_11[0]);
            global :: VL . Lib . Reactive . IChannel < System . String > channel_In;
            channel_In = (VL . Lib . Reactive . IChannel < System . String >)(incomingLinks_12[0]);
    
        
            // The region passes back the state object that the create delegate or the previous
            // update returned.
            var state_CZACR1HnglBNTDXTQgaHjJ = VL . AppServices . CompilationHelper . Restore < __CHaYLredNPdQbj1Fe6C58r >(stateInput_10, __GetContext__());
            var node_CZACR1HnglBNTDXTQgaHjJ = state_CZACR1HnglBNTDXTQgaHjJ.__p_CZACR1HnglBNTDXTQgaHjJ;
            System.String default_String_CZACR1HnglBNTDXTQgaHjJ = "";
            System.Boolean default_Boolean_CZACR1HnglBNTDXTQgaHjJ = false;
            // Pins are written by position: 0 the Context, 1 the channel, 2 a fixed string, 3 a
            // fixed false. The inner node's input order must match, or the values go to the wrong
            // pins.
            var inputPins_CZACR1HnglBNTDXTQgaHjJ = node_CZACR1HnglBNTDXTQgaHjJ.Inputs;
            VL.AppServices.CompilationHelper.WritePin(inputPins_CZACR1HnglBNTDXTQgaHjJ[0], ref context_In);
            VL.AppServices.CompilationHelper.WritePin(inputPins_CZACR1HnglBNTDXTQgaHjJ[1], ref channel_In);
            VL.AppServices.CompilationHelper.WritePin(inputPins_CZACR1HnglBNTDXTQgaHjJ[2], ref default_String_CZACR1HnglBNTDXTQgaHjJ);
            VL.AppServices.CompilationHelper.WritePin(inputPins_CZACR1HnglBNTDXTQgaHjJ[3], ref default_Boolean_CZACR1HnglBNTDXTQgaHjJ);
            node_CZACR1HnglBNTDXTQgaHjJ.Update();
            
            var outputPins_CZACR1HnglBNTDXTQgaHjJ = node_CZACR1HnglBNTDXTQgaHjJ.Outputs;
            global :: VL . ImGui . Context contextOut_CZACR1HnglBNTDXTQgaHjJ;
            // The three outputs (Context, a bool, a string) are read but not passed on; the region
            // reports no outputs.
            VL.AppServices.CompilationHelper.ReadPin(outputPins_CZACR1HnglBNTDXTQgaHjJ[0], out contextOut_CZACR1HnglBNTDXTQgaHjJ);
            System.Boolean ignoreOutput_CZACR1HnglBNTDXTQgaHjJ;
            VL.AppServices.CompilationHelper.ReadPin(outputPins_CZACR1HnglBNTDXTQgaHjJ[1], out ignoreOutput_CZACR1HnglBNTDXTQgaHjJ);
            System.String stringOut_CZACR1HnglBNTDXTQgaHjJ;
            VL.AppServices.CompilationHelper.ReadPin(outputPins_CZACR1HnglBNTDXTQgaHjJ[2], out stringOut_CZACR1HnglBNTDXTQgaHjJ);
        
            // The node reference is never reassigned in this method, so in an immutable context
            // the equality check keeps the same state object.
            if (__GetContext__().IsImmutable)
            {
                if (object.Equals(node_CZACR1HnglBNTDXTQgaHjJ, state_CZACR1HnglBNTDXTQgaHjJ.__p_CZACR1HnglBNTDXTQgaHjJ))
                    state_CZACR1HnglBNTDXTQgaHjJ = (global::_VL_ImGui_.ReGui.LoadIniSettingsFromMemory_P.__CHaYLredNPdQbj1Fe6C58r)state_CZACR1HnglBNTDXTQgaHjJ;
                else
                {
                    var clone = new global::_VL_ImGui_.ReGui.LoadIniSettingsFromMemory_P.__CHaYLredNPdQbj1Fe6C58r(state_CZACR1HnglBNTDXTQgaHjJ);
                    clone.__p_CZACR1HnglBNTDXTQgaHjJ = node_CZACR1HnglBNTDXTQgaHjJ;
                    state_CZACR1HnglBNTDXTQgaHjJ = clone;
                }
            }
            else
            {
                state_CZACR1HnglBNTDXTQgaHjJ.__p_CZACR1HnglBNTDXTQgaHjJ = node_CZACR1HnglBNTDXTQgaHjJ;
            }
            stateOutput_13 = state_CZACR1HnglBNTDXTQgaHjJ;
            // An empty spread matches the region having no outputs declared in Update.
            outputs_14 = (_VL_Lib_.Collections.Spread<object>)VL.Core.CompilerServices.CollectionExtensions.CreateSpreadOfObjects(System.Array.Empty<object>());
        }
    }
        #endregion UpdateCustomRegion_MlP4VtRljFDPKGQhASPV5a delegate
        #region DisposeCustomRegion_MlP4VtRljFDPKGQhASPV5a delegate
    /// <summary>
    /// Dispose callback. The Context input is cast from inputs[0] but not used further.
    /// </summary>
    void DisposeCustomRegion_MlP4VtRljFDPKGQhASPV5a(
        object stateInput_26,
        IReadOnlyList<object> inputs_27)
    {
        using (__GetAppHost__().MakeCurrentIfNone())
        {
            global :: VL . ImGui . Context context_In;
            context_In = (VL . ImGui . Context)(inputs_27[0]);
    
        
            // The state is restored and disposed here; the inner node is released through the
            // state's own Dispose.
            var state_CZACR1HnglBNTDXTQgaHjJ = VL . AppServices . CompilationHelper . Restore < __CHaYLredNPdQbj1Fe6C58r >(stateInput_26, __GetContext__());
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(state_CZACR1HnglBNTDXTQgaHjJ);
        
        }
    }
        #endregion DisposeCustomRegion_MlP4VtRljFDPKGQhASPV5a delegate
        #region CreateCustomRegion_MlP4VtRljFDPKGQhASPV5a delegate
    /// <summary>
    /// Create callback. It makes a fresh state and creates the inner node by name
    /// "LoadIniSettingsFromMemory" in category "ImGui.Commands", under a sub-context keyed by its
    /// element ids. It stores the node in the state and returns that state with no initial outputs.
    /// </summary>
    void CreateCustomRegion_MlP4VtRljFDPKGQhASPV5a(
        IReadOnlyList<object> initialInputs_30,
        out object stateOutput_31,
        out _VL_Lib_.Collections.Spread<object> initialOutputs_32)
    {
        using (__GetAppHost__().MakeCurrentIfNone())
        {
            global :: VL . ImGui . Context context_In;
            context_In = (VL . ImGui . Context)(initialInputs_30[0]);
    
        
            var state_CZACR1HnglBNTDXTQgaHjJ = new __CHaYLredNPdQbj1Fe6C58r();
            var node_CZACR1HnglBNTDXTQgaHjJ = state_CZACR1HnglBNTDXTQgaHjJ.__p_CZACR1HnglBNTDXTQgaHjJ;
            // The node is resolved by name and category at run time, so the inner node's pin
            // layout is only checked when update writes and reads pins by index.
            node_CZACR1HnglBNTDXTQgaHjJ = VL.AppServices.CompilationHelper.CreateNodeById(__GetContext__().CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "CZACR1HnglBNTDXTQgaHjJ"), "LoadIniSettingsFromMemory", "ImGui.Commands");
            state_CZACR1HnglBNTDXTQgaHjJ.__p_CZACR1HnglBNTDXTQgaHjJ = node_CZACR1HnglBNTDXTQgaHjJ;
            stateOutput_31 = state_CZACR1HnglBNTDXTQgaHjJ;
            initialOutputs_32 = (_VL_Lib_.Collections.Spread<object>)VL.Core.CompilerServices.CollectionExtensions.CreateSpreadOfObjects(System.Array.Empty<object>());
        }
    }
        #endregion CreateCustomRegion_MlP4VtRljFDPKGQhASPV5a delegate
    #endregion Fast path update
    }
    #endregion node class
}
