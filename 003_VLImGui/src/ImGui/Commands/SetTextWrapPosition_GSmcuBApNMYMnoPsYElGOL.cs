/*
 * Wraps a text-wrap-position command as a VL process node built from three inner nodes. On each
 * Update, an immediate-mode node turns the incoming region into a widget, an inner
 * SetTextWrapPosition node combines that widget with the Position value, and a RetainedMode node
 * takes the context and the resulting widget and yields the output context. __Create__ builds the
 * three inner nodes, while __CreateDefault__ creates only the immediate-mode node and leaves the
 * other two unset. The fields are disposed together. When the instance context is immutable,
 * Update and __WITH__ return a copy only if a field changed; otherwise the fields are overwritten
 * in place.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.PublicAPI;
using VL.ImGui;
using VL.ImGui.Widgets;
using VL.Model;
using ElementAttribute = VL.AppServices.CompilerServices.ElementAttribute;
using SerializedDefaultValueAttribute = VL.AppServices.CompilerServices.SerializedDefaultValueAttribute;
using CompilationHelper = VL.AppServices.CompilationHelper;

#pragma warning disable 109
namespace _VL_ImGui_.ImGui.Commands
{
    #region NodeFactory
    /// <summary>
    /// Update expects an instance built by Create, because it reads the inputs and outputs of
    /// SetTextWrapPositionNode and RetainedModeNode, which __CreateDefault__ leaves at default.
    /// </summary>
    [Serializable]
    [Element(TracingId = 168325u, DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "GSmcuBApNMYMnoPsYElGOL", Name = "SetTextWrapPosition")]
    [Name("SetTextWrapPosition")]
    [Smell(SymbolSmell.Advanced)]
    public sealed class SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL : PatchedObject, IDisposable
    {
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="Node_Context">Provides further information about the VL node context.</param>
        [CreateNew]
        [Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "HcOoEmiGeXMQDUrEHDW5fj", Name = "Create")]
        [Smell(SymbolSmell.Advanced)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL Create([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context) => new SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL(Node_Context, NewIdentity()).__Create__(Node_Context);
    
        /// <summary>
        /// Creates a new default instance.
        /// </summary>
        [CreateDefault]
        [Element(Name = "CreateDefault")]
        [Smell(SymbolSmell.Advanced)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL CreateDefault() => new SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL(NodeContext.Default, NewIdentity()).__CreateDefault__();
    
        /// <summary>
        /// Called by the VL runtime to evaluate the process node.
        /// </summary>
        [Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "QWTy8DGsDXQN6OdOL0XgKP", Name = "Update")]
        [Smell(SymbolSmell.Advanced)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL Update([Pin("Context", PinVisibility.Visible, false, PinGroupKind.None, 0)] Context Context_In, [Pin("Region", PinVisibility.Visible, false, PinGroupKind.None, 0)] ICustomRegion Region_In, [SerializedDefaultValue("1", false)] [Pin("Position", PinVisibility.Visible, false, PinGroupKind.None, 0)] Single Position_In, [Pin("Context", PinVisibility.Visible, false, PinGroupKind.None, 0)] out Context Context_Out)
        {
            this.__GetContext__();

            // Besides the widget, the immediate-mode node returns a node instance, which is
            // compared with the stored field further down to decide whether this instance must be
            // copied.
            var immediateModeNode = this.ImmediateModeNodeField.Update(Region_In, out var immediateModeWidget);
            // Input 0 of the inner node takes the widget and input 1 takes the position, whose
            // serialized default is 1.
            CompilationHelper.WritePin<ImmediateModeWidget>(SetTextWrapPositionNode.Inputs[0], ref immediateModeWidget);
            CompilationHelper.WritePin<Single>(SetTextWrapPositionNode.Inputs[1], ref Position_In);
            // The inputs are written first so that the widget read back afterwards reflects this
            // call's region and position.
            SetTextWrapPositionNode.Update();
            CompilationHelper.ReadPin<Widget>(SetTextWrapPositionNode.Outputs[0], out var widget);
            // No style is applied, so the RetainedMode node receives a default IStyle.
            IStyle style = default;
            var retainedModeInputs = this.RetainedModeNode.Inputs;
            // The RetainedMode inputs are ordered context, widget, style, and its first output is
            // the context returned to the caller.
            CompilationHelper.WritePin<Context>(retainedModeInputs[0], ref Context_In);
            CompilationHelper.WritePin<Widget>(retainedModeInputs[1], ref widget);
            CompilationHelper.WritePin<IStyle>(retainedModeInputs[2], ref style);
            this.RetainedModeNode.Update();
            CompilationHelper.ReadPin<Context>(this.RetainedModeNode.Outputs[0], out Context_Out);
            var __INSTANCE__ = this;
            // Both IVLNode comparisons compare a field with itself and so always succeed, which
            // means a copy is made only when the immediate-mode node returned a different instance
            // than the one stored.
            if (this.__GetContext__().IsImmutable)
                __INSTANCE__ = EqualityComparer<ReGui.ImmediateModeNode_IXL98AdTYduOHjNbPMNFtU>.Default.Equals(immediateModeNode, this.ImmediateModeNodeField) && EqualityComparer<IVLNode>.Default.Equals(SetTextWrapPositionNode, this.SetTextWrapPositionNode) && EqualityComparer<IVLNode>.Default.Equals(RetainedModeNode, this.RetainedModeNode) ? __INSTANCE__ : new SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL(this) { ImmediateModeNodeField = immediateModeNode, SetTextWrapPositionNode = SetTextWrapPositionNode, RetainedModeNode = RetainedModeNode };
            else
            {
                // In mutable mode the new immediate-mode node is stored in place and the same
                // instance is returned.
                this.ImmediateModeNodeField = immediateModeNode;
                this.SetTextWrapPositionNode = SetTextWrapPositionNode;
                this.RetainedModeNode = RetainedModeNode;
            }
            return __INSTANCE__;
        }
    
        /// <summary>
        /// This nested process node is created through a sub-context whose ids match this
        /// attribute's DocumentId, PersistentId and TracingId.
        /// </summary>
        [Element(TracingId = 168333u, DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "KEjiSiEF6YsHVAwJ9wuYqr", Name = "ImmediateModeNode", IsManaged = true, IsAutoGenerated = true)]
        public ReGui.ImmediateModeNode_IXL98AdTYduOHjNbPMNFtU ImmediateModeNodeField;
    
        /// <summary>
        /// This inner node is looked up by name and category, and it turns the immediate-mode
        /// widget and a position into a Widget.
        /// </summary>
        [Element(TracingId = 168328u, DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "PMDkRYDx4veM5Eh6p23S67", Name = "SetTextWrapPosition", IsManaged = true, IsAutoGenerated = true, NodeName = "SetTextWrapPosition", NodeCategory = "ReGui.Widgets.Internal.Internal")]
        public IVLNode SetTextWrapPositionNode;
    
        /// <summary>
        /// This inner node takes the context, widget and style and produces the node's output
        /// context.
        /// </summary>
        [Element(TracingId = 168336u, DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "PZ9CaEmU2TaPZlPf99AJF4", Name = "RetainedMode", IsManaged = true, IsAutoGenerated = true, NodeName = "RetainedMode", NodeCategory = "ImGui.Internal")]
        public IVLNode RetainedModeNode;
    
    
        /// <summary>
        /// Called by the VL runtime to create the inner nodes of a new instance.
        /// </summary>
        [Smell(SymbolSmell.Advanced)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL __Create__([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack is left, which stops
            // deeply nested node creation before the stack overflows.
            RuntimeHelpers.EnsureSufficientExecutionStack();

            var __outerNodeContext__ = Node_Context;
            // Both IVLNode children are created directly from the outer context, while the
            // immediate-mode node gets its own sub-context.
            var setTextWrapPositionNode = CompilationHelper.CreateNodeById(__outerNodeContext__,
                "SetTextWrapPosition",
                "ReGui.Widgets.Internal.Internal");
            var immediateModeNodeField = ReGui.ImmediateModeNode_IXL98AdTYduOHjNbPMNFtU.Create(__outerNodeContext__.CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "KEjiSiEF6YsHVAwJ9wuYqr", 168333));
            var retainedModeNode = CompilationHelper.CreateNodeById(__outerNodeContext__,
                "RetainedMode",
                "ImGui.Internal");
            var __instance__ = this;
            __instance__.SetTextWrapPositionNode = setTextWrapPositionNode;
            __instance__.ImmediateModeNodeField = immediateModeNodeField;
            __instance__.RetainedModeNode = retainedModeNode;
            return __instance__;
        }
    
        /// <summary>
        /// Called by the VL runtime to set up a new default instance.
        /// </summary>
        [Smell(SymbolSmell.Advanced)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL __CreateDefault__()
        {
            var __outerNodeContext__ = NodeContext.Default;
            var __instance__ = this;
            // A default instance gets a default immediate-mode node but no inner IVLNodes, so it
            // cannot be updated as it is.
            __instance__.ImmediateModeNodeField = ReGui.ImmediateModeNode_IXL98AdTYduOHjNbPMNFtU.CreateDefault();
            __instance__.SetTextWrapPositionNode = default;
            __instance__.RetainedModeNode = default;
            return __instance__;
        }
    
        
        #region IDisposable
    
        /// <summary>
        /// Disposes the inner nodes in the order immediate-mode, SetTextWrapPosition, RetainedMode,
        /// each through the shielded helper.
        /// </summary>
        public void Dispose()
        {
            this.__GetContext__();
            try { }
            finally
            {
                CompilationHelper.ShieldedDisposeForManagedFields(this.ImmediateModeNodeField);
                CompilationHelper.ShieldedDisposeForManagedFields(this.SetTextWrapPositionNode);
                CompilationHelper.ShieldedDisposeForManagedFields(this.RetainedModeNode);
            }
        }
        /// <summary>
        /// Disposal through the interface first makes this node's service registry current when
        /// none is current, then runs the public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (this.__GetServiceRegistry__().MakeCurrentIfNone())
                this.Dispose();
        }
    
        #endregion IDisposable
    
        
        #region Constructors
    
        public SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL() : base() { }
    
        /// <summary>
        /// Used by Create and CreateDefault with a fresh identity, and the inner nodes are filled
        /// in afterwards.
        /// </summary>
        public SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// Assigns the three fields from other, so the two IVLNode fields of the copy refer to the
        /// same node objects as the original.
        /// </summary>
        public SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL(SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL other) : base(other)
        {
            this.ImmediateModeNodeField = other.ImmediateModeNodeField;
            this.SetTextWrapPositionNode = other.SetTextWrapPositionNode;
            this.RetainedModeNode = other.RetainedModeNode;
        }
    
        /// <summary>
        /// Each field is taken from the dictionary under its field name, and a missing key keeps
        /// the current value, so an empty dictionary changes nothing.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, Object> values)
            => this.__WITH__(
                immediateModeNodeField: CompilationHelper.GetValueOrExisting(values, "ImmediateModeNodeField", ref this.ImmediateModeNodeField),
                setTextWrapPositionNode: CompilationHelper.GetValueOrExisting(values, "SetTextWrapPositionNode", ref this.SetTextWrapPositionNode),
                retainedModeNode: CompilationHelper.GetValueOrExisting(values, "RetainedModeNode", ref this.RetainedModeNode));
    
        /// <summary>
        /// Uses the same rule as Update, but all three fields are compared here: with an immutable
        /// context, any difference produces a copy holding the new values; otherwise this instance
        /// is returned.
        /// </summary>
        internal SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL __WITH__(ReGui.ImmediateModeNode_IXL98AdTYduOHjNbPMNFtU immediateModeNodeField, IVLNode setTextWrapPositionNode, IVLNode retainedModeNode)
        {
            var __INSTANCE__ = this;
            if (this.__GetContext__().IsImmutable)
                __INSTANCE__ = EqualityComparer<ReGui.ImmediateModeNode_IXL98AdTYduOHjNbPMNFtU>.Default.Equals(immediateModeNodeField, this.ImmediateModeNodeField) && EqualityComparer<IVLNode>.Default.Equals(setTextWrapPositionNode, this.SetTextWrapPositionNode) && EqualityComparer<IVLNode>.Default.Equals(retainedModeNode, this.RetainedModeNode) ? __INSTANCE__ : new SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL(this) { ImmediateModeNodeField = immediateModeNodeField, SetTextWrapPositionNode = setTextWrapPositionNode, RetainedModeNode = retainedModeNode };
            else
            {
                this.ImmediateModeNodeField = immediateModeNodeField;
                this.SetTextWrapPositionNode = setTextWrapPositionNode;
                this.RetainedModeNode = retainedModeNode;
            }
            return __INSTANCE__;
        }
        #endregion Constructors
    }
    #endregion NodeFactory
}
#pragma warning restore 109
