/*
 * Wraps an ImGui popup as a node whose state is three child nodes. Each Update feeds the region
 * and the current visibility value into an immediate-mode helper. The helper's widget, together
 * with the label, position, visibility channel, flags and style, goes into an internal Popup node.
 * That node's popup widget then goes to a RetainedMode node, which yields the outgoing context.
 * Create builds all three children under sub-contexts, while CreateDefault builds only the
 * immediate-mode helper and leaves the other two null. In an immutable context, changed children
 * produce a copy of this object instead of mutating it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ImGuiNET;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Core.PublicAPI;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;
using VL.Lib.Reactive;
using VL.Lib.Primitive;

using Stride.Core.Mathematics; 

using _VL_Reactive_.Reactive.Channel;

namespace _VL_ImGui_.ImGui.Widgets
{
    using _VL_ImGui_.ReGui;
    
    [Serializable]
    [Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "OreNuRjofsBOeFmEe6SpcB", Name = "Popup")]
    [Name("Popup")]
    public sealed class Popup_P : PatchedObject<Popup_P>, IDisposable
    {
        /// <summary>
        /// Per-thread marker of the instance CreateDefault is currently building, used to detect
        /// re-entrant construction on the same thread.
        /// </summary>
        [ThreadStatic]
        private static Popup_P __instanceBeingConstructed__;

        [CreateNew]
        [Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "H9NNvOUThfZPWQdMCVnZ4Y", Name = "Create")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static Popup_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
    		// Stamps the context with this definition's ids, so the sub-contexts created in
    		// __Create__ derive from it.
    		Node_Context = Node_Context.WithDefinitionId("HGwjAyY9WlcM6EHVoNooQR", "OreNuRjofsBOeFmEe6SpcB");
    		var instance = new Popup_P(Node_Context, NewIdentity());
    		return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element(Name = "CreateDefault")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static Popup_P CreateDefault()
        {
			// A second CreateDefault on the same thread before the first finishes is handed to
			// ReportRecursive instead of building another instance.
			if (__instanceBeingConstructed__ != null)
            	return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            
    		// The finally block clears the marker even when __CreateDefault__ throws, so a later
    		// call on this thread is not mistaken for recursion.
    		try { return (__instanceBeingConstructed__ = new Popup_P(
                    NodeContext.CurrentRoot.WithDefinitionId("HGwjAyY9WlcM6EHVoNooQR", "OreNuRjofsBOeFmEe6SpcB"), NewIdentity())).__CreateDefault__(); }
    		finally { __instanceBeingConstructed__ = null; }
        }
        
        [Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "GK7wISZIoKnPPYtE00kIVT", Name = "Update")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
    	public Popup_P Update(
    	    [Pin(Name = "Region")] ICustomRegion Region_In,
    	    [Pin(Name = "Context")] VL.ImGui.Context Context_In,
    	    [Pin(Name = "Label")] string Label_In,
    	    [Pin(Name = "Position")] IChannel<Vector2> Position_In,
    	    [Pin(Name = "Style")] VL.ImGui.IStyle Style_In,
    	    [SerializedDefaultValue("None", false)] [Pin(Name = "Flags")] ImGuiWindowFlags Flags_In,
    	    [Pin(Name = "Visible")] IChannel<bool> Visible_In,
    	    [SerializedDefaultValue("Long", false)] [Pin(Name = "Lifespan")] VL.Lib.Primitive.ProcessLifespan Lifespan_In,
    	    [Pin(Name = "Context")] out VL.ImGui.Context Context_Out,
    	    [Pin(Name = "Content Is Visible")] out bool Content_Is_Visible_Out)
    	{
    		var Region_InCopy = Region_In;
    		
    		// Splits the visibility input into its channel and current value. Only the value goes
    		// to the immediate-mode helper, while the unsplit channel is written to the Popup
    		// node's fourth input.
    		_Operations_.Value(Visible_In, out IChannel<bool> Visible_InChannel, out var Visible_InValue);
    
    		var ProcessLifespan_2 = Lifespan_In;
    		
    		
    		var ImmediateModeNode_3 = __p_AZonSHaZOtyQJOrI7LQTkV;
    		// Passed as the helper's third argument, so this call always sends false there.
    		var imBegin = false;
    		
    		// The helper's widget output becomes the Popup node's first input; its returned
    		// instance is compared with the stored field at the end of Update.
    		ImmediateModeNode_3 = ImmediateModeNode_3.Update(Region_InCopy, Visible_InValue, imBegin, ProcessLifespan_2, out var widget);
    		var Visible_In1 = Visible_In;
    		var Popup_Node = __p_L3kBuChsLoBP7X84UJWHHh;
    		
    		// Pin indices 0 to 5 carry widget, label, position, visibility channel, flags and
    		// style, and must match the Popup node's input order.
    		CompilationHelper.WritePin(Popup_Node.Inputs[0], ref widget);
    		CompilationHelper.WritePin(Popup_Node.Inputs[1], ref Label_In);
    		CompilationHelper.WritePin(Popup_Node.Inputs[2], ref Position_In);
    		CompilationHelper.WritePin(Popup_Node.Inputs[3], ref Visible_In1);
    		CompilationHelper.WritePin(Popup_Node.Inputs[4], ref Flags_In);
    		CompilationHelper.WritePin(Popup_Node.Inputs[5], ref Style_In);
    		// Both outputs are read after the inputs are written and this node is updated.
    		Popup_Node.Update();
    		CompilationHelper.ReadPin(Popup_Node.Outputs[0], out VL.ImGui.Widgets.Popup popup);
    		CompilationHelper.ReadPin(Popup_Node.Outputs[1], out bool Content_Is_Visible);
    		var Context_2 = Context_In;
    		// The "as" cast yields null if the popup output is not a VL.ImGui.Widget, and that
    		// null is then passed on to RetainedMode.
    		var Widget_1 = popup as VL.ImGui.Widget;
    		var RetainedMode_Node = __p_DvjlnReAkXgMPpFdFMNDc9;
    		// RetainedMode always receives a null style here; the Style pin only reaches the Popup
    		// node.
    		VL.ImGui.IStyle Style_In1 = null;
    		
    		var RetainedMode_NodeInputs = RetainedMode_Node.Inputs;
    		CompilationHelper.WritePin(RetainedMode_NodeInputs[0], ref Context_2);
    		CompilationHelper.WritePin(RetainedMode_NodeInputs[1], ref Widget_1);
    		CompilationHelper.WritePin(RetainedMode_NodeInputs[2], ref Style_In1);
    		
    		RetainedMode_Node.Update();
    		// The context from RetainedMode is the node's Context output, while Content Is Visible
    		// comes straight from the Popup node.
    		CompilationHelper.ReadPin(RetainedMode_Node.Outputs[0], out VL.ImGui.Context Context_3);
    		var Context_1 = Context_3;
    		var Content_Is_Visible_1 = Content_Is_Visible;
    		
    		Context_Out = Context_1;
    		Content_Is_Visible_Out = Content_Is_Visible_1;
    		
    		var ret = this;
    		// In an immutable context, this is returned unchanged when all three children are
    		// equal to the stored ones; otherwise a copy carries the new children. A mutable
    		// context overwrites the fields in place.
    		if (__GetContext__().IsImmutable && !(
    		    Equals(ImmediateModeNode_3, __p_AZonSHaZOtyQJOrI7LQTkV) && 
    		    Equals(Popup_Node, __p_L3kBuChsLoBP7X84UJWHHh) && 
    		    Equals(RetainedMode_Node, __p_DvjlnReAkXgMPpFdFMNDc9)))
    		{
    			ret = new Popup_P(this)
    			{
    				__p_AZonSHaZOtyQJOrI7LQTkV = ImmediateModeNode_3,
    				__p_L3kBuChsLoBP7X84UJWHHh = Popup_Node,
    				__p_DvjlnReAkXgMPpFdFMNDc9 = RetainedMode_Node,
    			};
    		}
    		else if (!__GetContext__().IsImmutable)
    		{
    			__p_AZonSHaZOtyQJOrI7LQTkV = ImmediateModeNode_3;
    			__p_L3kBuChsLoBP7X84UJWHHh = Popup_Node;
    			__p_DvjlnReAkXgMPpFdFMNDc9 = RetainedMode_Node;
    		}
    		
    		return ret;
    	}
        
        [return: Pin(IsState = true)]
        public Popup_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // stopping deeply nested creation before a stack overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            
            var context = Node_Context;
            
            var Popup_Node = __p_L3kBuChsLoBP7X84UJWHHh;
            // Looks up the Popup node by name and category and gives it a sub-context keyed by its
            // persistent id.
            Popup_Node = CompilationHelper.CreateNodeById(context.CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "L3cFpStnFgNU4N31CQXLRc"), "Popup", "ReGui.Widgets.Internal");
            
            var ImmediateModeNode_3 = this.__p_AZonSHaZOtyQJOrI7LQTkV;
            ImmediateModeNode_3 = ImmediateModeNode_C.Create(context.CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "AZjgUAyRLcfBRPcI1DGEoG"));
            
            var RetainedMode_Node = this.__p_DvjlnReAkXgMPpFdFMNDc9;
            RetainedMode_Node = CompilationHelper.CreateNodeById(context.CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "DvhanZlTcGhKSsPtHWTIb6"), "RetainedMode", "ImGui.Internal");
            
            // Fields are assigned only after all three children are created, so a failure partway
            // leaves them unassigned.
            __p_L3kBuChsLoBP7X84UJWHHh = Popup_Node;
            __p_AZonSHaZOtyQJOrI7LQTkV = ImmediateModeNode_3;
            __p_DvjlnReAkXgMPpFdFMNDc9 = RetainedMode_Node;
            return this;
        }

        [return: Pin(IsState = true)]
        public Popup_P __CreateDefault__()
        {
            // The default instance has only the immediate-mode helper; Update's WritePin on the
            // null Popup node would depend on how CompilationHelper handles null.
            __p_AZonSHaZOtyQJOrI7LQTkV = ImmediateModeNode_C.CreateDefault();
            __p_L3kBuChsLoBP7X84UJWHHh = null;
            __p_DvjlnReAkXgMPpFdFMNDc9 = null;
            return this;
        }

        /// <summary>
        /// The empty try makes the finally run the three disposals; each goes through
        /// ShieldedDisposeForManagedFields, in the order RetainedMode, immediate-mode helper,
        /// Popup.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__p_DvjlnReAkXgMPpFdFMNDc9);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_AZonSHaZOtyQJOrI7LQTkV);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_L3kBuChsLoBP7X84UJWHHh);
            }
        }

        void IDisposable.Dispose()
        {
            // Makes the app host current only if none is, so disposal through the interface runs
            // with a host; the frame is released afterwards.
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public Popup_P()
        {
        }

        public Popup_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copies the three child references rather than cloning them, so the copy and the original
        /// share the same child nodes.
        /// </summary>
        public Popup_P(Popup_P other) : base((PatchedObject)other)
        {
            __p_AZonSHaZOtyQJOrI7LQTkV = other.__p_AZonSHaZOtyQJOrI7LQTkV;
            __p_L3kBuChsLoBP7X84UJWHHh = other.__p_L3kBuChsLoBP7X84UJWHHh;
            __p_DvjlnReAkXgMPpFdFMNDc9 = other.__p_DvjlnReAkXgMPpFdFMNDc9;
        }

        /// <summary>
        /// Each key is looked up in values; the existing field is the fallback, and the keys are
        /// the same ones __ReadProperty__ answers to.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<ImmediateModeNode_C>(values, "__p_AZjgUAyRLcfBRPcI1DGEoG", ref __p_AZonSHaZOtyQJOrI7LQTkV),
                CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_L3cFpStnFgNU4N31CQXLRc", ref __p_L3kBuChsLoBP7X84UJWHHh),
                CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_DvhanZlTcGhKSsPtHWTIb6", ref __p_DvjlnReAkXgMPpFdFMNDc9));
        }

        /// <summary>
        /// Mirrors the end of Update: immutable contexts get a copy only when a child differs, and
        /// mutable ones are updated in place and return this.
        /// </summary>
        internal Popup_P __WITH__(ImmediateModeNode_C __p_AZonSHaZOtyQJOrI7LQTkV, IVLNode __p_L3kBuChsLoBP7X84UJWHHh, IVLNode __p_DvjlnReAkXgMPpFdFMNDc9)
        {
            var ret = this;
            if (__GetContext__().IsImmutable)
            {
                if (!(Equals(__p_AZonSHaZOtyQJOrI7LQTkV, this.__p_AZonSHaZOtyQJOrI7LQTkV) &&
                      Equals(__p_L3kBuChsLoBP7X84UJWHHh, this.__p_L3kBuChsLoBP7X84UJWHHh) &&
                      Equals(__p_DvjlnReAkXgMPpFdFMNDc9, this.__p_DvjlnReAkXgMPpFdFMNDc9)))
                {
                    ret = new Popup_P(this)
                    {
                        __p_AZonSHaZOtyQJOrI7LQTkV = __p_AZonSHaZOtyQJOrI7LQTkV,
                        __p_L3kBuChsLoBP7X84UJWHHh = __p_L3kBuChsLoBP7X84UJWHHh,
                        __p_DvjlnReAkXgMPpFdFMNDc9 = __p_DvjlnReAkXgMPpFdFMNDc9,
                    };
                }
            }
            else
            {
                this.__p_AZonSHaZOtyQJOrI7LQTkV = __p_AZonSHaZOtyQJOrI7LQTkV;
                this.__p_L3kBuChsLoBP7X84UJWHHh = __p_L3kBuChsLoBP7X84UJWHHh;
                this.__p_DvjlnReAkXgMPpFdFMNDc9 = __p_DvjlnReAkXgMPpFdFMNDc9;
            }
            return ret;
        }

        protected override object __ReadProperty__(string key)
        {
            // Keys use the children's persistent ids, not the field names. For example,
            // "__p_AZjgUAyRLcfBRPcI1DGEoG" returns __p_AZonSHaZOtyQJOrI7LQTkV.
            if (key == "__p_AZjgUAyRLcfBRPcI1DGEoG")
                return __p_AZonSHaZOtyQJOrI7LQTkV;
            if (key == "__p_L3cFpStnFgNU4N31CQXLRc")
                return __p_L3kBuChsLoBP7X84UJWHHh;
            if (key == "__p_DvhanZlTcGhKSsPtHWTIb6")
                return __p_DvjlnReAkXgMPpFdFMNDc9;
            // Any key other than the three known ones yields null.
            return null;
        }
        
        /// <summary>
        /// Immediate-mode helper; it is the only child that CreateDefault sets.
        /// </summary>
        [Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "AZjgUAyRLcfBRPcI1DGEoG", Name = "ImmediateModeNode", IsManaged = true, IsAutoGenerated = true)]
        public ImmediateModeNode_C __p_AZonSHaZOtyQJOrI7LQTkV;
        
        /// <summary>
        /// Internal Popup node that produces the popup widget and the content visibility flag.
        /// </summary>
        [Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "L3cFpStnFgNU4N31CQXLRc", Name = "Popup", IsManaged = true, IsAutoGenerated = true, NodeName = "Popup", NodeCategory = "ReGui.Widgets.Internal")]
        public IVLNode __p_L3kBuChsLoBP7X84UJWHHh;
        
        /// <summary>
        /// RetainedMode node that takes the context and the popup widget and returns the updated
        /// context.
        /// </summary>
        [Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "DvhanZlTcGhKSsPtHWTIb6", Name = "RetainedMode", IsManaged = true, IsAutoGenerated = true, NodeName = "RetainedMode", NodeCategory = "ImGui.Internal")]
        public IVLNode __p_DvjlnReAkXgMPpFdFMNDc9;
    }
}
