/*
 * Wraps an ImGui child window as a node whose Update drives three inner nodes in a fixed chain.
 * The region input goes through an immediate-mode node, which yields a widget. That widget, with
 * the label, border, size, flags and style, is written into a child-window node, and the widget it
 * produces is passed with the incoming context into a retained-mode node. The outputs are the
 * context from the retained-mode node and a content-visibility flag from the child-window node.
 * The three node fields are set in __Create__ and disposed together. In an immutable context,
 * Update and __WITH__ return a copy carrying changed fields, and in a mutable one they overwrite
 * the fields in place.
 */
using System;
using System.Collections.Generic;
using VL.Lib.Basics;
using VL.Lib.Basics.Interpolation;
using VL.Lib.Basics.Resources;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core.Import;
using VL.Core.Reflection;
using VL.Core.Utils;
using VL.Lang;
using VL.Lib.Animation;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;
using Stride.Core.Mathematics;
using VL.Lib.Reactive;
using VL.ImGui;
using ImGuiNET;
using VL.ImGui.Primitives;
using VL.ImGui.Widgets;


#pragma warning disable
namespace _VL_ImGui_.ImGui.Widgets
{
    /// <summary>
    /// Holds the three inner nodes as its whole state, so copying, disposing and the With methods
    /// all work over exactly these three fields.
    /// </summary>
    [VL.Core.CompilerServices.NameAttribute("ChildWindow")]
    [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
    [VL.AppServices.CompilerServices.ElementAttribute(Name="ChildWindow", DocumentId="HGwjAyY9WlcM6EHVoNooQR", PersistentId="EFS5Ap5TX0ANFPft4JhnN3", TracingId=167858u)]
    [Serializable()]
    public sealed class ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 : VL.Core.PatchedObject, System.IDisposable
    {
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name="Create", DocumentId="HGwjAyY9WlcM6EHVoNooQR", PersistentId="BnxX1cdeNtTOkikT0ZGuWJ")]
        [return: VL.Core.CompilerServices.PinAttribute(Name="Output", ShowValueSlider=true)]
        public static ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 Create([VL.Core.CompilerServices.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Allocates with a fresh identity first, then lets __Create__ build the inner nodes
            // against the given node context.
            ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 instance = new ChildWindow_EFS5Ap5TX0ANFPft4JhnN3(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name="CreateDefault")]
        [return: VL.Core.CompilerServices.PinAttribute(Name="Output", ShowValueSlider=true)]
        public static ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 CreateDefault()
        {
            // Builds against the default node context; __CreateDefault__ leaves both IVLNode
            // fields null, and only the immediate-mode node gets a default instance.
            ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 instance = new ChildWindow_EFS5Ap5TX0ANFPft4JhnN3(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        /// <param name="Context_In">Input</param>
        /// <param name="Region_In">Input</param>
        /// <param name="Label_In">Input</param>
        /// <param name="Has_Border_In">Input</param>
        /// <param name="Size_In">Input</param>
        /// <param name="Style_In">Input</param>
        /// <param name="Flags_In">Input</param>
        /// <param name="Context_Out">Output</param>
        /// <param name="Content_Is_Visible_Out">Output</param>
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [VL.AppServices.CompilerServices.ElementAttribute(Name="Update", DocumentId="HGwjAyY9WlcM6EHVoNooQR", PersistentId="BqTQ3Yae6H5MJRh2NpJccq")]
        [return: VL.Core.CompilerServices.PinAttribute(Name="Output", ShowValueSlider=true)]
        public ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 Update([VL.Core.CompilerServices.PinAttribute(Name="Context")] VL.ImGui.Context Context_In, [VL.Core.CompilerServices.PinAttribute(Name="Region")] VL.Core.PublicAPI.ICustomRegion Region_In, [VL.Core.CompilerServices.PinAttribute(Name="Label")] string Label_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("False")] [VL.Core.CompilerServices.PinAttribute(Name="Has Border")] bool Has_Border_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("0, 0")] [VL.Core.CompilerServices.PinAttribute(Name="Size")] Stride.Core.Mathematics.Vector2 Size_In, [VL.Core.CompilerServices.PinAttribute(Name="Style")] VL.ImGui.IStyle Style_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("None")] [VL.Core.CompilerServices.PinAttribute(Name="Flags")] ImGuiNET.ImGuiWindowFlags Flags_In, [VL.Core.CompilerServices.PinAttribute(Name="Context")] out VL.ImGui.Context Context_Out, [VL.Core.CompilerServices.PinAttribute(Name="Content Is Visible")] out bool Content_Is_Visible_Out)
        {
            // The context is fetched here because its IsImmutable flag later decides whether
            // Update copies or mutates this instance.
            var _ = this.__GetContext__();
            // tmp0 is the immediate-mode node as returned by its own Update, possibly a new
            // instance; the widget it hands out becomes the child-window node's first input.
            var tmp0 = this.ImmediateNode.Update(Region_In, out var Immediate_Mode_Widget_Out);
            
            {
                // The retained-mode node's style pin gets null, so the user's style reaches the
                // widget only through the child-window node's input 5.
                VL.ImGui.IStyle Retained_Mode_Style_In = null;
                VL.ImGui.Widget Retained_Mode_Out;
                
                // Pin indexes must match the inner node's layout: 0 widget, 1 label, 2 border, 3
                // size, 4 flags, 5 style, which is not the parameter order of Update (Flags goes
                // to 4, Style to 5).
                VL.AppServices.CompilationHelper.WritePin(ChildWindowNode.Inputs[0], ref Immediate_Mode_Widget_Out);
                VL.AppServices.CompilationHelper.WritePin(ChildWindowNode.Inputs[1], ref Label_In);
                VL.AppServices.CompilationHelper.WritePin(ChildWindowNode.Inputs[2], ref Has_Border_In);
                VL.AppServices.CompilationHelper.WritePin(ChildWindowNode.Inputs[3], ref Size_In);
                VL.AppServices.CompilationHelper.WritePin(ChildWindowNode.Inputs[4], ref Flags_In);
                VL.AppServices.CompilationHelper.WritePin(ChildWindowNode.Inputs[5], ref Style_In);
                // All six inputs must be written before this Update so the node evaluates this
                // frame's values and not the previous ones.
                ChildWindowNode.Update();
                // Output 0 is read right after the child-window update because it is the widget
                // fed into the retained-mode node next.
                VL.AppServices.CompilationHelper.ReadPin(ChildWindowNode.Outputs[0], out Retained_Mode_Out);
                VL.AppServices.CompilationHelper.WritePin(RetainedModeNode.Inputs[0], ref Context_In);
                VL.AppServices.CompilationHelper.WritePin(RetainedModeNode.Inputs[1], ref Retained_Mode_Out);
                VL.AppServices.CompilationHelper.WritePin(RetainedModeNode.Inputs[2], ref Retained_Mode_Style_In);
                // Runs after its three inputs are set, so the context output below reflects the
                // widget built this call.
                RetainedModeNode.Update();
                VL.AppServices.CompilationHelper.ReadPin(RetainedModeNode.Outputs[0], out Context_Out);
                // Output 1 of the child-window node becomes Content Is Visible; it is read after
                // both node updates but comes from the child-window node's update above.
                VL.AppServices.CompilationHelper.ReadPin(ChildWindowNode.Outputs[1], out Content_Is_Visible_Out);
            }
            ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 tmp1 = this;
            // Immutable contexts must not change an existing instance, so any change goes into a
            // copy instead.
            if (_.IsImmutable)
            {
                ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 tmp2;
                // The second and third comparisons test each field against itself, so only a
                // changed immediate-mode instance leads to a copy. For example, if
                // ImmediateNode.Update returns the same object, Update returns this. Otherwise it
                // returns a new object holding tmp0.
                if (EqualityComparer<_VL_ImGui_.ReGui.ImmediateModeNode_IXL98AdTYduOHjNbPMNFtU>.Default.Equals(tmp0, this.ImmediateNode) && EqualityComparer<VL.Core.IVLNode>.Default.Equals(ChildWindowNode, this.ChildWindowNode) && EqualityComparer<VL.Core.IVLNode>.Default.Equals(RetainedModeNode, this.RetainedModeNode))
                    tmp2 = tmp1;
                else
                {
                    // The copy constructor already copies all three fields, so only ImmediateNode
                    // actually changes in the copy.
                    tmp2 = new ChildWindow_EFS5Ap5TX0ANFPft4JhnN3(this);
                    tmp2.ImmediateNode = tmp0;
                    tmp2.ChildWindowNode = this.ChildWindowNode;
                    tmp2.RetainedModeNode = this.RetainedModeNode;
                }
                tmp1 = tmp2;
            }
            else
            {
                // Mutable case: keep the immediate-mode node as returned by its Update; the other
                // two assignments leave those fields as they were.
                this.ImmediateNode = tmp0;
                this.ChildWindowNode = this.ChildWindowNode;
                this.RetainedModeNode = this.RetainedModeNode;
            }
            return tmp1;
        }
        
        /// <param name="Node_Context">Input</param>
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.CompilerServices.PinAttribute(Name="Output", ShowValueSlider=true)]
        public ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 __Create__([VL.Core.CompilerServices.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is near its limit, which
            // guards deeply nested node creation.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var tmp0 = Node_Context;
            // The sub-context pairs the document and element identifiers with a tracing id, which
            // is also recorded on the ImmediateNode field attribute.
            var tmp1 = _VL_ImGui_.ReGui.ImmediateModeNode_IXL98AdTYduOHjNbPMNFtU.Create(tmp0.CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "BCIRxteSXjAS60uosOicpK", 167862u));
            // Both inner nodes are looked up by node name and category at runtime rather than
            // constructed by type, which is why they are held as IVLNode.
            var tmp2 = VL.AppServices.CompilationHelper.CreateNodeById(tmp0, "ChildWindow", "ReGui.Widgets.Internal");
            var tmp4 = VL.AppServices.CompilationHelper.CreateNodeById(tmp0, "RetainedMode", "ImGui.Internal");
            
            // Returns this instance itself, filled in, so Create hands back the same object it
            // allocated.
            ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 parent = this;
            this.ImmediateNode = tmp1;
            this.ChildWindowNode = tmp2;
            this.RetainedModeNode = tmp4;
            return parent;
        }
        
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.CompilerServices.PinAttribute(Name="Output", ShowValueSlider=true)]
        public ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 __CreateDefault__()
        {
            var _ = VL.Core.NodeContext.Default;
            ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 parent = this;
            this.ImmediateNode = _VL_ImGui_.ReGui.ImmediateModeNode_IXL98AdTYduOHjNbPMNFtU.CreateDefault();
            this.ChildWindowNode = default(VL.Core.IVLNode);
            this.RetainedModeNode = default(VL.Core.IVLNode);
            return parent;
        }
        
        /// <summary>
        /// The empty try leaves all the work to finally, so the disposal calls run in a fixed
        /// order: immediate-mode, then child-window, then retained-mode node.
        /// </summary>
        public void Dispose()
        {
            var _ = this.__GetContext__();
            
            try
            {
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.ImmediateNode);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.ChildWindowNode);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.RetainedModeNode);
            }
        }
        
        void System.IDisposable.Dispose()
        {
            // Makes this object's service registry current only when none is, for the duration of
            // the public Dispose, then restores the previous state when the using block ends.
            using (var _ = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        /// <summary>
        /// Leaves all three node fields null; a node created this way has no inner nodes until
        /// __Create__ or __CreateDefault__ runs.
        /// </summary>
        public ChildWindow_EFS5Ap5TX0ANFPft4JhnN3()
        {
        }
        
        public ChildWindow_EFS5Ap5TX0ANFPft4JhnN3(VL.Core.NodeContext context, uint identity) : 
                base(context, identity)
        {
        }
        
        /// <summary>
        /// A shallow copy: the new instance shares the same node objects as other, so disposing
        /// either one disposes nodes the other still references.
        /// </summary>
        public ChildWindow_EFS5Ap5TX0ANFPft4JhnN3(ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 other) : 
                base(other)
        {
            this.ImmediateNode = other.ImmediateNode;
            this.ChildWindowNode = other.ChildWindowNode;
            this.RetainedModeNode = other.RetainedModeNode;
        }
        
        /// <summary>
        /// Created in __Create__ with a sub-context; its Update result replaces this field on every
        /// Update call.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, IsManaged=true, Name="ImmediateModeNode", TracingId=167862u, DocumentId="HGwjAyY9WlcM6EHVoNooQR", PersistentId="BCIRxteSXjAS60uosOicpK")]
        public _VL_ImGui_.ReGui.ImmediateModeNode_IXL98AdTYduOHjNbPMNFtU ImmediateNode;
        
        /// <summary>
        /// Created by name and category; receives the widget and the five user settings, and
        /// exposes the widget and the visibility flag.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, IsManaged=true, TracingId=167865u, NodeName="ChildWindow", NodeCategory="ReGui.Widgets.Internal", Name="ChildWindow", DocumentId="HGwjAyY9WlcM6EHVoNooQR", PersistentId="GvUiGURP3DhM0XYAfL0vEj")]
        public VL.Core.IVLNode ChildWindowNode;
        
        /// <summary>
        /// Created by name and category; turns the child window's widget plus the incoming context
        /// into the outgoing context.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, IsManaged=true, TracingId=167874u, NodeName="RetainedMode", NodeCategory="ImGui.Internal", Name="RetainedMode", DocumentId="HGwjAyY9WlcM6EHVoNooQR", PersistentId="AKF7PYBi1ZhOVWf15kRqG0")]
        public VL.Core.IVLNode RetainedModeNode;
        
        /// <summary>
        /// Each field is looked up under a key built from its persistent id; a missing key keeps
        /// the current field value, so a partial dictionary changes only the fields it names.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            var _ = this.__GetContext__();
            var tmp0 = VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_BCIRxteSXjAS60uosOicpK", ref this.ImmediateNode);
            var tmp1 = VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_GvUiGURP3DhM0XYAfL0vEj", ref this.ChildWindowNode);
            var tmp2 = VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_AKF7PYBi1ZhOVWf15kRqG0", ref this.RetainedModeNode);
            
            return this.__WITH__(tmp0, tmp1, tmp2);
        }

        /// <summary>
        /// Same copy-or-mutate rule as Update, but all three arguments are compared, so a new value
        /// for any field produces a copy in an immutable context. Passing the current three fields
        /// returns this unchanged.
        /// </summary>
        internal ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 __WITH__(_VL_ImGui_.ReGui.ImmediateModeNode_IXL98AdTYduOHjNbPMNFtU immediateNode, VL.Core.IVLNode childWindowNode, VL.Core.IVLNode retainedModeNode)
        {
            ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 tmp1 = this;
            if (this.__GetContext__().IsImmutable)
            {
                ChildWindow_EFS5Ap5TX0ANFPft4JhnN3 tmp3;
                if (EqualityComparer<_VL_ImGui_.ReGui.ImmediateModeNode_IXL98AdTYduOHjNbPMNFtU>.Default.Equals(immediateNode, this.ImmediateNode) && EqualityComparer<VL.Core.IVLNode>.Default.Equals(childWindowNode, this.ChildWindowNode) && EqualityComparer<VL.Core.IVLNode>.Default.Equals(retainedModeNode, this.RetainedModeNode))
                    tmp3 = this;
                else
                {
                    tmp3 = new ChildWindow_EFS5Ap5TX0ANFPft4JhnN3(this);
                    tmp3.ImmediateNode = immediateNode;
                    tmp3.ChildWindowNode = childWindowNode;
                    tmp3.RetainedModeNode = retainedModeNode;
                }
                tmp1 = tmp3;
            }
            else
            {
                this.ImmediateNode = immediateNode;
                this.ChildWindowNode = childWindowNode;
                this.RetainedModeNode = retainedModeNode;
            }
            return tmp1;
        }
    }
}
#pragma warning restore
