namespace _VL_ImGui_.__auto {
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using VL.AppServices.CompilerServices;
    using VL.Lib.Basics.Resources;
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Core.Diagnostics;
    using VL.Core.Import;
    using VL.Lib.Collections;
    using PinAttribute = global::VL.Core.CompilerServices.PinAttribute;
    using SmellAttribute = global::VL.Core.CompilerServices.SmellAttribute;
    
    /// <summary>
    /// VL.ImGuiApplication (Patched)
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 169680u, DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "Lb9BHduRon8P605I6eYvRk", Name = "VL.ImGuiApplication")]
    [Name("VL.ImGuiApplication")]
    [SmellAttribute(global::VL.Core.SymbolSmell.ShortAlias)]
    public sealed class VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk : global::VL.Core.PatchedObject, global::System.IDisposable {
        [CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "RXCv9UmNKDzOQI35eLc2bk", Name = "Create")]
        [SmellAttribute(global::VL.Core.SymbolSmell.ShortAlias)]
        [return: Pin(Name = "Output", IsTypeInferenceSource = true)]
        public static VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk Create([Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] NodeContext Node_Context) {
            VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk _instance = new VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk(Node_Context, NewIdentity());
            return _instance.__Create__(Node_Context);
        }
        
        [CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [SmellAttribute(global::VL.Core.SymbolSmell.ShortAlias)]
        [return: Pin(Name = "Output", IsTypeInferenceSource = true)]
        public static VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk CreateDefault() {
            var _Node_Context = global::VL.Core.NodeContext.Default;
            VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk _instance = new VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk(_Node_Context, NewIdentity());
            return _instance.__CreateDefault__();
        }

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "QabMTDurrLGP7J2jjWbMpJ", Name = "Update")]
        [SmellAttribute(global::VL.Core.SymbolSmell.ShortAlias)]
        [return: Pin(Name = "Output", IsTypeInferenceSource = true)]
        public VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk Update() {
            var _context = __GetContext__();
            return this;
        }
        
        [SmellAttribute(global::VL.Core.SymbolSmell.ShortAlias)]
        [return: Pin(Name = "Output", IsTypeInferenceSource = true)]
        public VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk __Create__([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context) {
            // Throws InsufficientExecutionStackException if the stack is nearly exhausted, so deep
            // recursive creation fails cleanly instead of overflowing.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [SmellAttribute(global::VL.Core.SymbolSmell.ShortAlias)]
        [return: Pin(Name = "Output", IsTypeInferenceSource = true)]
        public VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk __CreateDefault__() {
            var _Node_Context = global::VL.Core.NodeContext.Default;
            return this;
        }
        
        public void Dispose() {
            var _context = __GetContext__();
        }
        
        void global::System.IDisposable.Dispose() {
            using (var sub = __GetServiceRegistry__().MakeCurrentIfNone()) {
                Dispose();
            }
        }
        
        public VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk() {
        }
        
        public VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk(VL.Core.NodeContext context, uint identity) : 
                base(context, identity) {
        }
        
        public VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk(VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk other) : 
                base(other) {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            // No fields, so a with-update always returns this same instance.
            return __WITH__();
        }
        
        internal VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk  __WITH__() {
            var @this = this;
            return @this;
        }
    }
}
namespace _VL_ImGui_.ReGui {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading.Tasks;
    using global::System.Runtime.CompilerServices;
    using global::VL.AppServices.CompilerServices;
    using global::VL.Lib.Basics.Resources;
    using global::VL.Core;
    using global::VL.Core.CompilerServices;
    using global::VL.Core.Diagnostics;
    using global::VL.Core.Import;
    using global::VL.Lib.Collections;
    using PinAttribute = global::VL.Core.CompilerServices.PinAttribute;
    using SmellAttribute = global::VL.Core.CompilerServices.SmellAttribute;
    
    /// <summary>
    /// VL.ImGui.ReGui.SaveIniSettingsToDisk (VL.ImGui.ReGui)
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 169246u, DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "DeYZTb9HYiyLZiFpGh70hu", Name = "SaveIniSettingsToDisk")]
    [Name("SaveIniSettingsToDisk")]
    [SmellAttribute(global::VL.Core.SymbolSmell.ShortAlias)]
    public sealed class SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu : global::VL.Core.PatchedObject, global::System.IDisposable {
        [VL.AppServices.CompilerServices.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
        public object SavedState;
        
        [CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "ESXOcFdBCAZOBhpNHnuHmw", Name = "Create")]
        [SmellAttribute(global::VL.Core.SymbolSmell.Custom | global::VL.Core.SymbolSmell.Root)]
        [return: Pin(Name = "Output", IsTypeInferenceSource = true)]
        public static SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu Create([Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] NodeContext Node_Context) {
            SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu _instance = new SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu(Node_Context, NewIdentity());
            return _instance.__Create__(Node_Context);
        }
        
        [CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [SmellAttribute(global::VL.Core.SymbolSmell.Custom | global::VL.Core.SymbolSmell.Root)]
        [return: Pin(Name = "Output", IsTypeInferenceSource = true)]
        public static SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu CreateDefault() {
            var _Node_Context = global::VL.Core.NodeContext.Default;
            SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu _instance = new SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu(_Node_Context, NewIdentity());
            return _instance.__CreateDefault__();
        }

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "CO4m9HlmMfQMQxobYKhh7n", Name = "Update")]
        [SmellAttribute(global::VL.Core.SymbolSmell.Custom | global::VL.Core.SymbolSmell.Root)]
        [return: Pin(Name = "State Output", IsTypeInferenceSource = true)]
        public SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu Update([Pin(Name = "Filename")] global::VL.Lib.IO.Path Filename_In, [Pin(Name = "Save")] bool Save_In, [Pin(Name = "Output")] out global::VL.ImGui.Widgets.ImmediateModeWidget Output_Out) {
            var @__nodeContext = __GetContext__();
            {
                var savedState = global::VL.AppServices.CompilationHelper.Restore<UpdateState>(SavedState, __nodeContext);
                if (Save_In) {
                    // The region is reused from the saved state when there is one, so its patch
                    // state survives from frame to frame. A new region is made only on the first
                    // frame that Save is on.
                    var region = savedState?.Region ?? new global::VL.AppServices.CompilerServices.CustomRegion.CustomRegion();
                    // The ImmediateMode node is created only once, with a fixed sub-context, and
                    // is then kept in UpdateState across frames.
                    if (savedState == null) {
                        savedState = new UpdateState();
                        var immediateModeNode = global::_VL_ImGui_.ReGui.ImmediateMode_KiPajkHQuimMZKsjxSMcII.Create(@__nodeContext.CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "TmRc2NgrBWCJdKixzcSEUA", 169257u));
                        savedState.ImmediateMode = immediateModeNode;
                    }
                    region.newPatchSymbol = 57243048;
                    // Inputs and incoming links must be declared between BeginChanges and
                    // EndChanges, and the value arrays must follow the same order: one context
                    // input, then one path link.
                    region.BeginChanges();
                    region.AddInput("", typeof(global::VL.ImGui.Context));
                    region.AddIncomingLink(typeof(global::VL.Lib.IO.Path));
                    // The context input is null here; the ImmediateMode node is expected to supply
                    // the actual GUI context when it runs the region.
                    region.SetInputValues(new object[] {
                            null});
                    region.SetIncomingLinkValues(new object[] {
                            Filename_In});
                    region.EndChanges();
                    // The current service registry is captured now, so that the callbacks can make
                    // it current when they run later on a thread that has none.
                    var fallback = global::VL.Core.ServiceRegistry.CurrentOrGlobal;
                    // Runs on every frame the region is updated, not just once; it feeds the
                    // context, the filename as text and an apply flag of true into the wrapped
                    // command node, then calls Update so the save request is issued while Save
                    // stays on.
                    region.PatchUpdator = (object stateInput_8, IReadOnlyList<object> inputs_9, IReadOnlyList<object> incomingLinks_11, out object stateOutput_13, out global::VL.Lib.Collections.Spread<object> outputs_14) => {
                        using (var subscription = fallback.MakeCurrentIfNone()) {
                            var nodeState = global::VL.AppServices.CompilationHelper.Restore<NodeState>(stateInput_8, __nodeContext);
                            var context = (global::VL.ImGui.Context)inputs_9[0];
                            global::_CoreLibBasics_.IO.Path._Operations_.ToString((global::VL.Lib.IO.Path)incomingLinks_11[0], out var Path_Out_5);
                            // Apply is always true here, because whether to save is already
                            // decided outside the region by the Save input; the inner node only
                            // runs while Save is on.
                            var apply = true;
                            var inputPins = nodeState.Node.Inputs;
                            // Pin order matters: input 0 is the GUI context, 1 the path string, 2
                            // the apply flag. Reordering these writes would feed the wrong value
                            // to each pin of the wrapped node.
                            global::VL.AppServices.CompilationHelper.WritePin(inputPins[0], ref context);
                            global::VL.AppServices.CompilationHelper.WritePin(inputPins[1], ref Path_Out_5);
                            global::VL.AppServices.CompilationHelper.WritePin(inputPins[2], ref apply);
                            nodeState.Node.Update();
                            global::VL.AppServices.CompilationHelper.ReadPin(nodeState.Node.Outputs[0], out global::VL.ImGui.Context Outputs_Out);
                            // In immutable mode the node state is replaced by a copy only when the
                            // node reference differs. Since updated starts as nodeState, the copy
                            // branch is never taken, and the same state object flows out.
                            if (@__GetContext__().IsImmutable) {
                                var updated = nodeState;
                                if (global::System.Collections.Generic.EqualityComparer<VL.Core.IVLNode>.Default.Equals(nodeState.Node, updated.Node))
                                    ;
                                else {
                                    updated = new NodeState(nodeState);
                                    updated.Node = nodeState.Node;
                                }
                                nodeState = updated;
                            }
                            else {
                                nodeState.Node = nodeState.Node;
                            }
                            stateOutput_13 = nodeState;
                            outputs_14 = (global::VL.Lib.Collections.Spread<object>)global::VL.Core.CompilerServices.CollectionExtensions.CreateSpreadOfObjects(global::System.Array.Empty<object>());
                        }
                    };
                    // Runs once, when the region first needs state. It creates the command node by
                    // name and category, so the node must exist under that name in the
                    // ImGui.Commands category for this to work.
                    region.PatchCreator = (IReadOnlyList<object> initialInputs_21, out object stateOutput_23, out global::VL.Lib.Collections.Spread<object> initialOutputs_24) => {
                        using (var subscription = fallback.MakeCurrentIfNone()) {
                            // The initial context value is cast only so a wrong input type fails
                            // early; the value itself is not kept.
                            _ = (global::VL.ImGui.Context)initialInputs_21[0];
                            var nodeState = new NodeState();
                            var node = global::VL.AppServices.CompilationHelper.CreateNodeById(__nodeContext, "SaveIniSettingsToDisk", "ImGui.Commands");
                            nodeState.Node = node;
                            stateOutput_23 = nodeState;
                            initialOutputs_24 = (global::VL.Lib.Collections.Spread<object>)global::VL.Core.CompilerServices.CollectionExtensions.CreateSpreadOfObjects(global::System.Array.Empty<object>());
                        }
                    };
                    // The returned widget is the save request that this node hands on to the GUI;
                    // it is only produced while Save is true.
                    var immediateMode = savedState.ImmediateMode.Update(region, out var widget, out _);
                    Output_Out = widget;
                    // Under an immutable context the state is copied instead of changed in place,
                    // so earlier instances keep their own values. A new UpdateState is made only
                    // when the region or the ImmediateMode reference changed.
                    if (@__GetContext__().IsImmutable) {
                        if (global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.CustomRegion.CustomRegion>.Default.Equals(region, savedState.Region)
                            && global::System.Collections.Generic.EqualityComparer<global::_VL_ImGui_.ReGui.ImmediateMode_KiPajkHQuimMZKsjxSMcII>.Default.Equals(immediateMode, savedState.ImmediateMode))
                            ;
                        else {
                            savedState = new UpdateState(savedState);
                            savedState.Region = region;
                            savedState.ImmediateMode = immediateMode;
                        }
                    }
                    else {
                        savedState.Region = region;
                        savedState.ImmediateMode = immediateMode;
                    }
                }
                else {
                    // With Save off no widget is produced and the saved state is left as it was.
                    // The inner node is kept, not disposed, and is reused once Save turns on
                    // again.
                    Output_Out = default;
                }
                var @this = this;
                // The same copy-on-change rule applies to the node itself: in immutable mode a new
                // instance is returned only when the saved state object differs.
                if (@__GetContext__().IsImmutable) {
                    if (global::System.Collections.Generic.EqualityComparer<System.Object>.Default.Equals(savedState, @this.SavedState))
                        ;
                    else {
                        @this = new SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu(this);
                        @this.SavedState = savedState;
                    }
                }
                else {
                    @this.SavedState = savedState;
                }
                return @this;
            }
        }
        
        [SmellAttribute(global::VL.Core.SymbolSmell.Custom | global::VL.Core.SymbolSmell.Root)]
        [return: Pin(Name = "Output", IsTypeInferenceSource = true)]
        public SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu __Create__([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context) {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [SmellAttribute(global::VL.Core.SymbolSmell.Custom | global::VL.Core.SymbolSmell.Root)]
        [return: Pin(Name = "Output", IsTypeInferenceSource = true)]
        public SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu __CreateDefault__() {
            var _Node_Context = global::VL.Core.NodeContext.Default;
            return this;
        }
        
        /// <summary>
        /// SavedState holds the UpdateState, which in turn disposes the ImmediateMode node and the
        /// region. The shielded call keeps a failure during disposal from escaping.
        /// </summary>
        public void Dispose() {
            var _context = __GetContext__();
            try {
            }
            finally {
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(SavedState);
            }
        }
        
        /// <summary>
        /// Makes this instance's service registry current, but only when none is current, so that
        /// disposal runs with the right services.
        /// </summary>
        void global::System.IDisposable.Dispose() {
            using (var sub = __GetServiceRegistry__().MakeCurrentIfNone()) {
                Dispose();
            }
        }
        
        public SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu() {
        }
        
        public SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu(VL.Core.NodeContext context, uint identity) : 
                base(context, identity) {
        }
        
        public SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu(SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu other) : 
                base(other) {
            // Copies only the reference, so the copy and the original share the same UpdateState
            // until one of them replaces it.
            this.SavedState = other.SavedState;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            // A missing key leaves SavedState unchanged, so a partial update keeps the existing
            // state.
            return __WITH__(
                        global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__if_M46KOT52gXwP8l4KB4Ekah", ref SavedState));
        }
        
        internal SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu  __WITH__(
                    System.Object savedState) {
            var @this = this;
            if (@__GetContext__().IsImmutable) {
                if (global::System.Collections.Generic.EqualityComparer<System.Object>.Default.Equals(savedState, @this.SavedState))
                    ;
                else {
                    @this = new SaveIniSettingsToDisk_DeYZTb9HYiyLZiFpGh70hu(this);
                    @this.SavedState = savedState;
                }
            }
            else {
                @this.SavedState = savedState;
            }
            return @this;
        }
        
        /// <summary>
        /// Per-instance state for Update: the ImmediateMode node and the region it runs. Both are
        /// created lazily on the first frame that Save is on.
        /// </summary>
        [global::System.Serializable]
        private sealed class UpdateState : System.IDisposable {
            [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 169257u, DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "TmRc2NgrBWCJdKixzcSEUA", Name = "ImmediateMode", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_ImGui_.ReGui.ImmediateMode_KiPajkHQuimMZKsjxSMcII ImmediateMode;
            
            [global::VL.AppServices.CompilerServices.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
            public global::VL.AppServices.CompilerServices.CustomRegion.CustomRegion Region;
            
            public UpdateState() {}
            
            public UpdateState(UpdateState other) {
                this.ImmediateMode = other.ImmediateMode;
                this.Region = other.Region;
            }
            
            void System.IDisposable.Dispose() {
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(ImmediateMode);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(Region);
            }
        }
        
        /// <summary>
        /// State held inside the region. It wraps the dynamically created SaveIniSettingsToDisk
        /// command node, which is disposed together with this state.
        /// </summary>
        [global::System.Serializable]
        private sealed class NodeState : System.IDisposable {
            [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 169264u, DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "MqUnAaP4fvBLMkyfLeeFM6", Name = "SaveIniSettingsToDisk", IsManaged = true, IsAutoGenerated = true, NodeName = "SaveIniSettingsToDisk", NodeCategory = "ImGui.Commands")]
            public global::VL.Core.IVLNode Node;
            
            public NodeState() {}
            
            public NodeState(NodeState other) {
                this.Node = other.Node;
            }
            
            void System.IDisposable.Dispose() {
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(Node);
            }
        }
    }
}
