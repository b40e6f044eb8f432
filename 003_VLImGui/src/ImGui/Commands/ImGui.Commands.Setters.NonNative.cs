/*
 * Two sealed node classes hand a single float setting to the ImGui layer: one sets a text wrap
 * position, the other an item width. Each Update passes the region to an ImmediateModeNode_C state
 * and writes the ImmediateModeWidget it yields, plus the float, into an inner setter node. The
 * Widget that node outputs goes, with the incoming Context and a null style, into a RetainedMode
 * node, whose Context output becomes the Context out. Each instance holds three fields that
 * __Create__ fills: the state, the setter node and the RetainedMode node. When the node context is
 * immutable, Update and __WITH__ return a changed copy instead of writing into this, and Dispose
 * releases all three fields.
 */
namespace _VL_ImGui_.ImGui.Commands
{
    /// <summary>
    /// Node with a Position pin. It keeps three pieces of state (an ImmediateModeNode_C and two
    /// IVLNode instances) and chains them in Update. Build it through Create before calling Update,
    /// because Update reads Inputs and Outputs on both IVLNode fields.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "GSmcuBApNMYMnoPsYElGOL", Name = "SetTextWrapPosition")]
    [VL.Core.CompilerServices.Name("SetTextWrapPosition")]
    [VL.Core.Import.Smell((VL.Core.SymbolSmell)8)]
    public sealed class SetTextWrapPosition_P : VL.Core.PatchedObject<SetTextWrapPosition_P>, System.IDisposable
    {
        #region Static
        #region Create Node
        
        /// <summary>
        /// Entry point for a live node. It stamps the context with this definition's ids, makes an
        /// instance with a fresh identity, and lets __Create__ build the three inner parts under
        /// that context.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew()]
        [VL.AppServices.CompilerServices.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "HcOoEmiGeXMQDUrEHDW5fj", Name = "Create")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static SetTextWrapPosition_P Create([VL.Core.Import.Pin(Name = "Node Context", Visibility = (VL.Model.PinVisibility)2)] VL.Core.NodeContext Node_Context)
        {
            // Done before construction so the instance and every sub-context that __Create__
            // derives from Node_Context carry this definition's ids.
            Node_Context = Node_Context.WithDefinitionId("HGwjAyY9WlcM6EHVoNooQR", "GSmcuBApNMYMnoPsYElGOL");
            var node = new SetTextWrapPosition_P(Node_Context, NewIdentity());
            return node.__Create__(Node_Context);
        }
        #endregion
        
        #region Create Default
        
        /// <summary>
        /// Builds a placeholder instance under the current root context. A thread-static marker
        /// stops the call from re-entering itself while the instance is being built.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault()]
        [VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static SetTextWrapPosition_P CreateDefault()
        {
            // A non-null marker means CreateDefault was reached again on this thread before the
            // first call finished. The instance under construction goes to ReportRecursive instead
            // of starting another build.
            if (__instanceBeingConstructed__ is object)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                // Stores the new instance in the marker before __CreateDefault__ runs, so any
                // nested CreateDefault call made during that run sees it.
                return (__instanceBeingConstructed__ = new SetTextWrapPosition_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("HGwjAyY9WlcM6EHVoNooQR", "GSmcuBApNMYMnoPsYElGOL"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Clears the marker even when __CreateDefault__ throws. Otherwise the next call on
                // this thread would be taken as recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        /// <summary>
        /// One marker per thread, so instances built at the same time on different threads do not
        /// trip each other's recursion check.
        /// </summary>
        [System.ThreadStatic]
        private static SetTextWrapPosition_P __instanceBeingConstructed__;
        #endregion
        #endregion
        
        #region Update
        
        /// <summary>
        /// Runs one pass: state update, then the setter node, then the RetainedMode node. It
        /// returns the node to keep, which is this unless the context is immutable and some state
        /// changed. The pin order in each WritePin call must match the inner nodes' input order.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "QWTy8DGsDXQN6OdOL0XgKP", Name = "Update")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public SetTextWrapPosition_P Update([VL.Core.Import.Pin(Name = "Context")] VL.ImGui.Context Context_In, [VL.Core.Import.Pin(Name = "Region")] VL.Core.PublicAPI.ICustomRegion Region_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)] [VL.Core.Import.Pin(Name = "Position")] float Position_In, [VL.Core.Import.Pin(Name = "Context")] out VL.ImGui.Context Context_Out)
        {
            VL.ImGui.Context __VL_ImGui__Context__In_Context_p_6EKlyiNWZg2MOcn2JUDIIa_In = Context_In;
            VL.Core.PublicAPI.ICustomRegion __VL_Core_PublicAPI__ICustomRegion__In_Region_p_XJxKgciSlk3ODyxH1dMd0l_In = Region_In;
            // Reads the state field into a local, so the field itself is only written at the end,
            // or not at all on the immutable path.
            _VL_ImGui_.ReGui.ImmediateModeNode_C ___ReGui_Widgets_ImmediateModeNodeImmediateMode_State_____p_KEqcCxUM7IlPCJgU7gwXci = __p_KEqcCxUM7IlPCJgU7gwXci;
            // These two fixed flags and the lifespan go to ImmediateModeNode_C.Update unchanged on
            // every pass.
            bool ___Bool_p_FckZ53DxXUkMMyQwIRoW8T_In = true;
            bool ___Bool_p_501emRnGL3MOeFZO4Tjhex_In = false;
            // The lifespan comes from the static field below, so every instance shares the same
            // value.
            VL.Lib.Primitive.ProcessLifespan ___VL_Lib_PrimitiveProcess_Lifespan_p_W2nB9FCErNCOXiCCFJUBQN_In = __v_T1Ei9QFIdzmOD6jO3mZ4xJ;
            VL.ImGui.Widgets.ImmediateModeWidget ___ReGui_Widgets_ImmediateModeNodeImmediateMode_Update_____Internal_as_p_Rrvlb1t2B3NNJc9nHMAFaK_Out;
            // Update can return a different ImmediateModeNode_C than the one it was called on. The
            // result is kept for the field assignment and the equality check below. It also yields
            // the ImmediateModeWidget through the out parameter.
            var ____ReGui_Widgets_ImmediateModeNodeImmediateMode_Update_Out____p_KEqcCxUM7IlPCJgU7gwXci = ___ReGui_Widgets_ImmediateModeNodeImmediateMode_State_____p_KEqcCxUM7IlPCJgU7gwXci.Update(__VL_Core_PublicAPI__ICustomRegion__In_Region_p_XJxKgciSlk3ODyxH1dMd0l_In, ___Bool_p_FckZ53DxXUkMMyQwIRoW8T_In, ___Bool_p_501emRnGL3MOeFZO4Tjhex_In, ___VL_Lib_PrimitiveProcess_Lifespan_p_W2nB9FCErNCOXiCCFJUBQN_In, out ___ReGui_Widgets_ImmediateModeNodeImmediateMode_Update_____Internal_as_p_Rrvlb1t2B3NNJc9nHMAFaK_Out);
            VL.Core.IVLNode ____ReGui_Widgets_InternalSetTextWrapPosition_Control_Out____p_PMDkRYDx4veM5Eh6p23S67 = __p_PMDkRYDx4veM5Eh6p23S67;
            // Input 0 of the setter node takes the immediate-mode widget and input 1 the Position
            // value. Both are written before that node's Update, so it works on this pass's
            // values.
            VL.AppServices.CompilationHelper.WritePin<VL.ImGui.Widgets.ImmediateModeWidget>(____ReGui_Widgets_InternalSetTextWrapPosition_Control_Out____p_PMDkRYDx4veM5Eh6p23S67.Inputs[0], ref ___ReGui_Widgets_ImmediateModeNodeImmediateMode_Update_____Internal_as_p_Rrvlb1t2B3NNJc9nHMAFaK_Out);
            float ___Float_p_M9N7LeeiAAZOqqowRrKinO_In = Position_In;
            VL.AppServices.CompilationHelper.WritePin<float>(____ReGui_Widgets_InternalSetTextWrapPosition_Control_Out____p_PMDkRYDx4veM5Eh6p23S67.Inputs[1], ref ___Float_p_M9N7LeeiAAZOqqowRrKinO_In);
            ____ReGui_Widgets_InternalSetTextWrapPosition_Control_Out____p_PMDkRYDx4veM5Eh6p23S67.Update();
            VL.ImGui.Widget ___ReGui_Widgets_InternalSetTextWrapPosition_Output_____Widget_Output_p_Y9nql3vDyVNL7TMVuhJoFq_Out;
            // Output 0 is read only after the setter node's Update has run, so it holds the widget
            // built from this pass's inputs.
            VL.AppServices.CompilationHelper.ReadPin<VL.ImGui.Widget>(____ReGui_Widgets_InternalSetTextWrapPosition_Control_Out____p_PMDkRYDx4veM5Eh6p23S67.Outputs[0], out ___ReGui_Widgets_InternalSetTextWrapPosition_Output_____Widget_Output_p_Y9nql3vDyVNL7TMVuhJoFq_Out);
            VL.ImGui.Widget ___ImGui_InternalRetainedModeWidget_In____Widget_In_p_IxVRx5u6Bf1OQ4ojm6N53c_In = ___ReGui_Widgets_InternalSetTextWrapPosition_Output_____Widget_Output_p_Y9nql3vDyVNL7TMVuhJoFq_Out;
            VL.Core.IVLNode ____ImGui_InternalRetainedModeRetain____p_PZ9CaEmU2TaPZlPf99AJF4 = __p_PZ9CaEmU2TaPZlPf99AJF4;
            // No style is applied. A null IStyle goes to the RetainedMode node's third input.
            VL.ImGui.IStyle ___default_Input_Style_p_X7bCvkOlddVPSVWExcJIy9 = null;
            VL.Core.IVLPin[] ____ImGui_InternalRetainedModeInputs_____p_PZ9CaEmU2TaPZlPf99AJF4 = ____ImGui_InternalRetainedModeRetain____p_PZ9CaEmU2TaPZlPf99AJF4.Inputs;
            // The RetainedMode inputs are indexed 0 for Context, 1 for Widget and 2 for Style. The
            // incoming Context goes in here unchanged.
            VL.AppServices.CompilationHelper.WritePin<VL.ImGui.Context>(____ImGui_InternalRetainedModeInputs_____p_PZ9CaEmU2TaPZlPf99AJF4[0], ref __VL_ImGui__Context__In_Context_p_6EKlyiNWZg2MOcn2JUDIIa_In);
            VL.AppServices.CompilationHelper.WritePin<VL.ImGui.Widget>(____ImGui_InternalRetainedModeInputs_____p_PZ9CaEmU2TaPZlPf99AJF4[1], ref ___ImGui_InternalRetainedModeWidget_In____Widget_In_p_IxVRx5u6Bf1OQ4ojm6N53c_In);
            VL.AppServices.CompilationHelper.WritePin<VL.ImGui.IStyle>(____ImGui_InternalRetainedModeInputs_____p_PZ9CaEmU2TaPZlPf99AJF4[2], ref ___default_Input_Style_p_X7bCvkOlddVPSVWExcJIy9);
            // Runs after all three inputs are written. Its Output 0 then supplies the Context read
            // next.
            ____ImGui_InternalRetainedModeRetain____p_PZ9CaEmU2TaPZlPf99AJF4.Update();
            VL.ImGui.Context ___ImGui_InternalRetainedModeContext_Output____Context_Output_p_JBnRWo3veToLIBJSQ052Qb_Out;
            VL.AppServices.CompilationHelper.ReadPin<VL.ImGui.Context>(____ImGui_InternalRetainedModeRetain____p_PZ9CaEmU2TaPZlPf99AJF4.Outputs[0], out ___ImGui_InternalRetainedModeContext_Output____Context_Output_p_JBnRWo3veToLIBJSQ052Qb_Out);
            VL.ImGui.Context ___ReGui_Widgets_ImmediateModeNode_Update_____Context_Output_p_5lhRIYX87wwMHyYINsXVAf_Out;
            ___ReGui_Widgets_ImmediateModeNode_Update_____Context_Output_p_5lhRIYX87wwMHyYINsXVAf_Out = ___ImGui_InternalRetainedModeContext_Output____Context_Output_p_JBnRWo3veToLIBJSQ052Qb_Out;
            // Context_Out is whatever RetainedMode outputs, not Context_In passed through.
            // Downstream nodes therefore see the context after this widget has been handed over.
            Context_Out = ___ReGui_Widgets_ImmediateModeNode_Update_____Context_Output_p_5lhRIYX87wwMHyYINsXVAf_Out;
            SetTextWrapPosition_P __result__ = this;
            // In an immutable context the node must not be changed in place, so any new state goes
            // into a copy and the caller receives that copy as the result.
            if (this.__GetContext__().IsImmutable)
            {
                SetTextWrapPosition_P __node__;
                // Equality is tested with object.Equals on all three parts. If nothing differs,
                // the same instance is returned and no allocation happens.
                if (object.Equals(____ReGui_Widgets_ImmediateModeNodeImmediateMode_Update_Out____p_KEqcCxUM7IlPCJgU7gwXci, this.__p_KEqcCxUM7IlPCJgU7gwXci)
                    && object.Equals(____ReGui_Widgets_InternalSetTextWrapPosition_Control_Out____p_PMDkRYDx4veM5Eh6p23S67, this.__p_PMDkRYDx4veM5Eh6p23S67)
                    && object.Equals(____ImGui_InternalRetainedModeRetain____p_PZ9CaEmU2TaPZlPf99AJF4, this.__p_PZ9CaEmU2TaPZlPf99AJF4))
                {
                    __node__ = __result__;
                }
                else
                {
                    // The copy constructor takes the base state and the old field values. The
                    // three fields are then overwritten with this pass's values.
                    __node__ = new SetTextWrapPosition_P(this);
                    __node__.__p_KEqcCxUM7IlPCJgU7gwXci = ____ReGui_Widgets_ImmediateModeNodeImmediateMode_Update_Out____p_KEqcCxUM7IlPCJgU7gwXci;
                    __node__.__p_PMDkRYDx4veM5Eh6p23S67 = ____ReGui_Widgets_InternalSetTextWrapPosition_Control_Out____p_PMDkRYDx4veM5Eh6p23S67;
                    __node__.__p_PZ9CaEmU2TaPZlPf99AJF4 = ____ImGui_InternalRetainedModeRetain____p_PZ9CaEmU2TaPZlPf99AJF4;
                }
                __result__ = __node__;
            }
            else
            {
                // In a mutable context the new state is written straight into this, and the method
                // returns this.
                this.__p_KEqcCxUM7IlPCJgU7gwXci = ____ReGui_Widgets_ImmediateModeNodeImmediateMode_Update_Out____p_KEqcCxUM7IlPCJgU7gwXci;
                this.__p_PMDkRYDx4veM5Eh6p23S67 = ____ReGui_Widgets_InternalSetTextWrapPosition_Control_Out____p_PMDkRYDx4veM5Eh6p23S67;
                this.__p_PZ9CaEmU2TaPZlPf99AJF4 = ____ImGui_InternalRetainedModeRetain____p_PZ9CaEmU2TaPZlPf99AJF4;
            }
            return __result__;
        }
        
        /// <summary>
        /// Static lifespan passed to ImmediateModeNode_C.Update. It is deserialized once when the
        /// type initializes and is shared by every instance of this class.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "T1Ei9QFIdzmOD6jO3mZ4xJ", Name = "Lifespan", IsAutoGenerated = true)]
        public static VL.Lib.Primitive.ProcessLifespan __v_T1Ei9QFIdzmOD6jO3mZ4xJ = VL.AppServices.CompilationHelper.Deserialize<VL.Lib.Primitive.ProcessLifespan>("Long", false, "HGwjAyY9WlcM6EHVoNooQR", "T1Ei9QFIdzmOD6jO3mZ4xJ");
        #endregion
        
        /// <summary>
        /// Builds the three inner parts, each under its own sub-context of Node_Context, and stores
        /// them on this. Update needs the two IVLNode fields to be non-null, which this method
        /// ensures and __CreateDefault__ does not.
        /// </summary>
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public SetTextWrapPosition_P __Create__([VL.Core.Import.Pin(Name = "Node Context", Visibility = (VL.Model.PinVisibility)2)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted.
            // Deeply nested node construction then fails with that exception rather than
            // overflowing the stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var nodeContext = Node_Context;
            // The field value read here is replaced on the next line; only the created node is
            // kept.
            var ___ReGui_Widgets_InternalSetTextWrapPosition_Control_Out____p_PMDkRYDx4veM5Eh6p23S67 = this.__p_PMDkRYDx4veM5Eh6p23S67;
            // The setter node is looked up by name and category through CreateNodeById rather than
            // constructed directly. Its sub-context id is the same key that __With__ and
            // __ReadProperty__ use for this field.
            ___ReGui_Widgets_InternalSetTextWrapPosition_Control_Out____p_PMDkRYDx4veM5Eh6p23S67 = VL.AppServices.CompilationHelper.CreateNodeById(nodeContext.CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "PMVjUXCh8gbU3Gq3u00B30"), "SetTextWrapPosition", "ReGui.Widgets.Internal.Internal");
            var ____ReGui_Widgets_ImmediateModeNodeImmediateMode_State_____p_KEqcCxUM7IlPCJgU7gwXci = this.__p_KEqcCxUM7IlPCJgU7gwXci;
            // The immediate-mode state comes from ImmediateModeNode_C.Create under its own
            // sub-context, whose id matches the key for the state field.
            ____ReGui_Widgets_ImmediateModeNodeImmediateMode_State_____p_KEqcCxUM7IlPCJgU7gwXci = _VL_ImGui_.ReGui.ImmediateModeNode_C.Create(nodeContext.CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "KEjiSiEF6YsHVAwJ9wuYqr"));
            var ____ImGui_InternalRetainedModeRetain____p_PZ9CaEmU2TaPZlPf99AJF4 = this.__p_PZ9CaEmU2TaPZlPf99AJF4;
            // RetainedMode node, created by name in category ImGui.Internal under a third
            // sub-context.
            ____ImGui_InternalRetainedModeRetain____p_PZ9CaEmU2TaPZlPf99AJF4 = VL.AppServices.CompilationHelper.CreateNodeById(nodeContext.CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "PZ7LqBlT4PjHLkWy04JTD1"), "RetainedMode", "ImGui.Internal");
            // All three parts are assigned into this and this is returned, so Create hands back
            // the instance it constructed.
            var __result__ = this;
            __result__.__p_PMDkRYDx4veM5Eh6p23S67 = ___ReGui_Widgets_InternalSetTextWrapPosition_Control_Out____p_PMDkRYDx4veM5Eh6p23S67;
            __result__.__p_KEqcCxUM7IlPCJgU7gwXci = ____ReGui_Widgets_ImmediateModeNodeImmediateMode_State_____p_KEqcCxUM7IlPCJgU7gwXci;
            __result__.__p_PZ9CaEmU2TaPZlPf99AJF4 = ____ImGui_InternalRetainedModeRetain____p_PZ9CaEmU2TaPZlPf99AJF4;
            return __result__;
        }
        /// <summary>
        /// Placeholder state: a default ImmediateModeNode_C and null for both IVLNode fields. An
        /// instance left in this state has nothing for Update to write pins into.
        /// </summary>
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public SetTextWrapPosition_P __CreateDefault__()
        {
            var __result__ = this;
            this.__p_KEqcCxUM7IlPCJgU7gwXci = _VL_ImGui_.ReGui.ImmediateModeNode_C.CreateDefault();
            this.__p_PMDkRYDx4veM5Eh6p23S67 = default(VL.Core.IVLNode);
            this.__p_PZ9CaEmU2TaPZlPf99AJF4 = default(VL.Core.IVLNode);
            return __result__;
        }
        
        /// <summary>
        /// Releases the three fields through ShieldedDisposeForManagedFields, in the reverse of the
        /// order __Create__ made them: RetainedMode, then state, then setter node. The empty try
        /// keeps the releases inside a finally block.
        /// </summary>
        public void Dispose()
        {
            
            try
            {
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_PZ9CaEmU2TaPZlPf99AJF4);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_KEqcCxUM7IlPCJgU7gwXci);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_PMDkRYDx4veM5Eh6p23S67);
            }
        }
        
        /// <summary>
        /// IDisposable entry point. It makes this node's app host current if none is current, runs
        /// Dispose inside that scope, and ends the scope afterward.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var frame = this.__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        /// <summary>
        /// Parameterless constructor. It leaves all three fields at their defaults.
        /// </summary>
        public SetTextWrapPosition_P() : base()
        {}
        /// <summary>
        /// Sets the node context and identity on the base. The fields stay empty until __Create__
        /// or __CreateDefault__ fills them.
        /// </summary>
        public SetTextWrapPosition_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {}
        /// <summary>
        /// Copies the three references, not the objects behind them. The copy and the original
        /// share the same state and inner nodes until one of them is given new ones.
        /// </summary>
        public SetTextWrapPosition_P(SetTextWrapPosition_P other)
            : base(other)
        {
            this.__p_KEqcCxUM7IlPCJgU7gwXci = other.__p_KEqcCxUM7IlPCJgU7gwXci;
            this.__p_PMDkRYDx4veM5Eh6p23S67 = other.__p_PMDkRYDx4veM5Eh6p23S67;
            this.__p_PZ9CaEmU2TaPZlPf99AJF4 = other.__p_PZ9CaEmU2TaPZlPf99AJF4;
        }
        /// <summary>
        /// Applies a keyed update. For each field GetValueOrExisting takes the dictionary value
        /// under that field's key, or the current value if the key is absent, and __WITH__ then
        /// decides between in-place change and copy.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_KEjiSiEF6YsHVAwJ9wuYqr", ref this.__p_KEqcCxUM7IlPCJgU7gwXci),VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_PMVjUXCh8gbU3Gq3u00B30", ref this.__p_PMDkRYDx4veM5Eh6p23S67),VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_PZ7LqBlT4PjHLkWy04JTD1", ref this.__p_PZ9CaEmU2TaPZlPf99AJF4));
        }
        
        /// <summary>
        /// Same write-or-copy rule as the end of Update. When mutable, this is changed. When
        /// immutable, this is returned if all three arguments equal the current fields, and a copy
        /// holding the arguments otherwise.
        /// </summary>
        internal SetTextWrapPosition_P __WITH__(_VL_ImGui_.ReGui.ImmediateModeNode_C __p_KEqcCxUM7IlPCJgU7gwXci, VL.Core.IVLNode __p_PMDkRYDx4veM5Eh6p23S67, VL.Core.IVLNode __p_PZ9CaEmU2TaPZlPf99AJF4)
        {
            SetTextWrapPosition_P ____node____ = this;
            if (this.__GetContext__().IsImmutable)
            {
                SetTextWrapPosition_P ____nodeclone____;
                // Uses object.Equals, so passing the existing references back in returns this
                // unchanged even in an immutable context.
                if (object.Equals(__p_KEqcCxUM7IlPCJgU7gwXci, this.__p_KEqcCxUM7IlPCJgU7gwXci)
                    && object.Equals(__p_PMDkRYDx4veM5Eh6p23S67, this.__p_PMDkRYDx4veM5Eh6p23S67)
                    && object.Equals(__p_PZ9CaEmU2TaPZlPf99AJF4, this.__p_PZ9CaEmU2TaPZlPf99AJF4))
                {
                    ____nodeclone____ = ____node____;
                }
                else
                {
                    ____nodeclone____ = new SetTextWrapPosition_P(this);
                    ____nodeclone____.__p_KEqcCxUM7IlPCJgU7gwXci = __p_KEqcCxUM7IlPCJgU7gwXci;
                    ____nodeclone____.__p_PMDkRYDx4veM5Eh6p23S67 = __p_PMDkRYDx4veM5Eh6p23S67;
                    ____nodeclone____.__p_PZ9CaEmU2TaPZlPf99AJF4 = __p_PZ9CaEmU2TaPZlPf99AJF4;
                }
                ____node____ = ____nodeclone____;
            }
            else
            {
                this.__p_KEqcCxUM7IlPCJgU7gwXci = __p_KEqcCxUM7IlPCJgU7gwXci;
                this.__p_PMDkRYDx4veM5Eh6p23S67 = __p_PMDkRYDx4veM5Eh6p23S67;
                this.__p_PZ9CaEmU2TaPZlPf99AJF4 = __p_PZ9CaEmU2TaPZlPf99AJF4;
            }
            return ____node____;
        }
        /// <summary>
        /// Maps each of the three keys used by __With__ to its field. Any other key returns null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "__p_KEjiSiEF6YsHVAwJ9wuYqr")
            {
                return this.__p_KEqcCxUM7IlPCJgU7gwXci;
            }
            if (key == "__p_PMVjUXCh8gbU3Gq3u00B30")
            {
                return this.__p_PMDkRYDx4veM5Eh6p23S67;
            }
            if (key == "__p_PZ7LqBlT4PjHLkWy04JTD1")
            {
                return this.__p_PZ9CaEmU2TaPZlPf99AJF4;
            }
            return null;
        }
        /// <summary>
        /// Immediate-mode state. It is replaced by the return value of its own Update on each pass.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "KEjiSiEF6YsHVAwJ9wuYqr", Name = "ImmediateModeNode", IsManaged = true, IsAutoGenerated = true)]
        public _VL_ImGui_.ReGui.ImmediateModeNode_C __p_KEqcCxUM7IlPCJgU7gwXci;
        
        /// <summary>
        /// Inner setter node. Update writes its two inputs and reads its one output.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "PMVjUXCh8gbU3Gq3u00B30", Name = "SetTextWrapPosition", IsManaged = true, IsAutoGenerated = true, NodeName = "SetTextWrapPosition", NodeCategory = "ReGui.Widgets.Internal.Internal")]
        public VL.Core.IVLNode __p_PMDkRYDx4veM5Eh6p23S67;
        
        /// <summary>
        /// RetainedMode node. It takes Context, Widget and Style and supplies the Context that
        /// Update passes out.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "PZ7LqBlT4PjHLkWy04JTD1", Name = "RetainedMode", IsManaged = true, IsAutoGenerated = true, NodeName = "RetainedMode", NodeCategory = "ImGui.Internal")]
        public VL.Core.IVLNode __p_PZ9CaEmU2TaPZlPf99AJF4;
    }

    
    
    
    /// <summary>
    /// Node with a Width pin. It has the same three-part layout and pass order as
    /// SetTextWrapPosition_P, with the float sent to an inner SetItemWidth node.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "RoYL7MQuRr8ZEV9T7IDTpR", Name = "SetItemWidth")]
    [VL.Core.CompilerServices.Name("SetItemWidth")]
    [VL.Core.Import.Smell((VL.Core.SymbolSmell)8)]
    public sealed class SetItemWidth_P : VL.Core.PatchedObject<SetItemWidth_P>, System.IDisposable
    {
        #region Static
        #region Create Node
        
        /// <summary>
        /// Stamps the context with this definition's ids, makes an instance with a fresh identity,
        /// and lets __Create__ build the inner parts.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew()]
        [VL.AppServices.CompilerServices.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "SrcvETpgkhRQcfUKs0H6hk", Name = "Create")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static SetItemWidth_P Create([VL.Core.Import.Pin(Name = "Node Context", Visibility = (VL.Model.PinVisibility)2)] VL.Core.NodeContext Node_Context)
        {
            // Done first so every sub-context derived in __Create__ carries this definition's ids.
            Node_Context = Node_Context.WithDefinitionId("HGwjAyY9WlcM6EHVoNooQR", "RoYL7MQuRr8ZEV9T7IDTpR");
            var node = new SetItemWidth_P(Node_Context, NewIdentity());
            return node.__Create__(Node_Context);
        }
        #endregion
        
        #region Create Default
        
        /// <summary>
        /// Placeholder factory with the same per-thread recursion guard as the class above.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault()]
        [VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static SetItemWidth_P CreateDefault()
        {
            // Re-entry on the same thread during construction reports the instance under
            // construction instead of building another one.
            if (__instanceBeingConstructed__ is object)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                // The marker is set before __CreateDefault__ runs, so a nested call sees it.
                return (__instanceBeingConstructed__ = new SetItemWidth_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("HGwjAyY9WlcM6EHVoNooQR", "RoYL7MQuRr8ZEV9T7IDTpR"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, so an exception in __CreateDefault__ cannot leave the guard
                // set.
                __instanceBeingConstructed__ = null;
            }
        }
        /// <summary>
        /// Thread-static, so parallel construction on other threads is not flagged as recursion.
        /// </summary>
        [System.ThreadStatic]
        private static SetItemWidth_P __instanceBeingConstructed__;
        #endregion
        #endregion
        
        #region Update
        
        /// <summary>
        /// One pass: state update, then the SetItemWidth node with the widget and Width, then
        /// RetainedMode with Context, that node's Widget and a null style. The resulting Context
        /// goes out.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "MsVQbWmGlCMQUMPB9v32is", Name = "Update")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public SetItemWidth_P Update([VL.Core.Import.Pin(Name = "Context")] VL.ImGui.Context Context_In, [VL.Core.Import.Pin(Name = "Region")] VL.Core.PublicAPI.ICustomRegion Region_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)] [VL.Core.Import.Pin(Name = "Width")] float Width_In, [VL.Core.Import.Pin(Name = "Context")] out VL.ImGui.Context Context_Out)
        {
            VL.ImGui.Context __VL_ImGui__Context__In_Context_p_6EKlyiNWZg2MOcn2JUDIIa_In = Context_In;
            VL.Core.PublicAPI.ICustomRegion __VL_Core_PublicAPI__ICustomRegion__In_Region_p_XJxKgciSlk3ODyxH1dMd0l_In = Region_In;
            _VL_ImGui_.ReGui.ImmediateModeNode_C ___ReGui_Widgets_ImmediateModeNodeImmediateMode_State_____p_KXMln1WEfxVPjxbE6wwWWR = __p_KXMln1WEfxVPjxbE6wwWWR;
            bool ___Bool_p_FckZ53DxXUkMMyQwIRoW8T_In = true;
            bool ___Bool_p_501emRnGL3MOeFZO4Tjhex_In = false;
            // Static shared lifespan for ImmediateModeNode_C.Update, alongside the two fixed flags
            // above.
            VL.Lib.Primitive.ProcessLifespan ___VL_Lib_PrimitiveProcess_Lifespan_p_W2nB9FCErNCOXiCCFJUBQN_In = __v_R93TESwxYVcN5QYPthcVY7;
            VL.ImGui.Widgets.ImmediateModeWidget ___ReGui_Widgets_ImmediateModeNodeImmediateMode_Update_____Internal_as_p_Rrvlb1t2B3NNJc9nHMAFaK_Out;
            // The returned state can be a new object. It is what gets stored, and the only part
            // that can differ from its field in the check below.
            var ____ReGui_Widgets_ImmediateModeNodeImmediateMode_Update_Out____p_KXMln1WEfxVPjxbE6wwWWR = ___ReGui_Widgets_ImmediateModeNodeImmediateMode_State_____p_KXMln1WEfxVPjxbE6wwWWR.Update(__VL_Core_PublicAPI__ICustomRegion__In_Region_p_XJxKgciSlk3ODyxH1dMd0l_In, ___Bool_p_FckZ53DxXUkMMyQwIRoW8T_In, ___Bool_p_501emRnGL3MOeFZO4Tjhex_In, ___VL_Lib_PrimitiveProcess_Lifespan_p_W2nB9FCErNCOXiCCFJUBQN_In, out ___ReGui_Widgets_ImmediateModeNodeImmediateMode_Update_____Internal_as_p_Rrvlb1t2B3NNJc9nHMAFaK_Out);
            VL.Core.IVLNode ____ReGui_Widgets_InternalSetItemWidth_Control_Out____p_OstrIp4sy50MQBOCTgswmM = __p_OstrIp4sy50MQBOCTgswmM;
            // Inputs 0 and 1 of the SetItemWidth node are written before its Update runs, so it
            // works on this pass's widget and Width.
            VL.AppServices.CompilationHelper.WritePin<VL.ImGui.Widgets.ImmediateModeWidget>(____ReGui_Widgets_InternalSetItemWidth_Control_Out____p_OstrIp4sy50MQBOCTgswmM.Inputs[0], ref ___ReGui_Widgets_ImmediateModeNodeImmediateMode_Update_____Internal_as_p_Rrvlb1t2B3NNJc9nHMAFaK_Out);
            float ___Float_p_M9N7LeeiAAZOqqowRrKinO_In = Width_In;
            VL.AppServices.CompilationHelper.WritePin<float>(____ReGui_Widgets_InternalSetItemWidth_Control_Out____p_OstrIp4sy50MQBOCTgswmM.Inputs[1], ref ___Float_p_M9N7LeeiAAZOqqowRrKinO_In);
            ____ReGui_Widgets_InternalSetItemWidth_Control_Out____p_OstrIp4sy50MQBOCTgswmM.Update();
            VL.ImGui.Widget ___ReGui_Widgets_InternalSetItemWidth_Output_____Widget_Output_p_Y9nql3vDyVNL7TMVuhJoFq_Out;
            // Read after that node's Update, so it is this pass's result.
            VL.AppServices.CompilationHelper.ReadPin<VL.ImGui.Widget>(____ReGui_Widgets_InternalSetItemWidth_Control_Out____p_OstrIp4sy50MQBOCTgswmM.Outputs[0], out ___ReGui_Widgets_InternalSetItemWidth_Output_____Widget_Output_p_Y9nql3vDyVNL7TMVuhJoFq_Out);
            VL.ImGui.Widget ___ImGui_InternalRetainedModeWidget_In____Widget_In_p_IxVRx5u6Bf1OQ4ojm6N53c_In = ___ReGui_Widgets_InternalSetItemWidth_Output_____Widget_Output_p_Y9nql3vDyVNL7TMVuhJoFq_Out;
            VL.Core.IVLNode ____ImGui_InternalRetainedModeRetain____p_IR3CHgdVhouPssRML7UnqZ = __p_IR3CHgdVhouPssRML7UnqZ;
            VL.ImGui.IStyle ___default_Input_Style_p_X7bCvkOlddVPSVWExcJIy9 = null;
            VL.Core.IVLPin[] ____ImGui_InternalRetainedModeInputs_____p_IR3CHgdVhouPssRML7UnqZ = ____ImGui_InternalRetainedModeRetain____p_IR3CHgdVhouPssRML7UnqZ.Inputs;
            // Inputs 0, 1 and 2 of RetainedMode take Context, Widget and the null style, in that
            // order.
            VL.AppServices.CompilationHelper.WritePin<VL.ImGui.Context>(____ImGui_InternalRetainedModeInputs_____p_IR3CHgdVhouPssRML7UnqZ[0], ref __VL_ImGui__Context__In_Context_p_6EKlyiNWZg2MOcn2JUDIIa_In);
            VL.AppServices.CompilationHelper.WritePin<VL.ImGui.Widget>(____ImGui_InternalRetainedModeInputs_____p_IR3CHgdVhouPssRML7UnqZ[1], ref ___ImGui_InternalRetainedModeWidget_In____Widget_In_p_IxVRx5u6Bf1OQ4ojm6N53c_In);
            VL.AppServices.CompilationHelper.WritePin<VL.ImGui.IStyle>(____ImGui_InternalRetainedModeInputs_____p_IR3CHgdVhouPssRML7UnqZ[2], ref ___default_Input_Style_p_X7bCvkOlddVPSVWExcJIy9);
            // Must run after all three writes and before Output 0 is read.
            ____ImGui_InternalRetainedModeRetain____p_IR3CHgdVhouPssRML7UnqZ.Update();
            VL.ImGui.Context ___ImGui_InternalRetainedModeContext_Output____Context_Output_p_JBnRWo3veToLIBJSQ052Qb_Out;
            VL.AppServices.CompilationHelper.ReadPin<VL.ImGui.Context>(____ImGui_InternalRetainedModeRetain____p_IR3CHgdVhouPssRML7UnqZ.Outputs[0], out ___ImGui_InternalRetainedModeContext_Output____Context_Output_p_JBnRWo3veToLIBJSQ052Qb_Out);
            VL.ImGui.Context ___ReGui_Widgets_ImmediateModeNode_Update_____Context_Output_p_5lhRIYX87wwMHyYINsXVAf_Out;
            ___ReGui_Widgets_ImmediateModeNode_Update_____Context_Output_p_5lhRIYX87wwMHyYINsXVAf_Out = ___ImGui_InternalRetainedModeContext_Output____Context_Output_p_JBnRWo3veToLIBJSQ052Qb_Out;
            // Context out is RetainedMode's output context, not the input passed through.
            Context_Out = ___ReGui_Widgets_ImmediateModeNode_Update_____Context_Output_p_5lhRIYX87wwMHyYINsXVAf_Out;
            SetItemWidth_P __result__ = this;
            // With an immutable context, an unchanged state keeps this. Any change produces a copy
            // carrying the new references.
            if (this.__GetContext__().IsImmutable)
            {
                SetItemWidth_P __node__;
                if (object.Equals(____ReGui_Widgets_ImmediateModeNodeImmediateMode_Update_Out____p_KXMln1WEfxVPjxbE6wwWWR, this.__p_KXMln1WEfxVPjxbE6wwWWR)
                    && object.Equals(____ReGui_Widgets_InternalSetItemWidth_Control_Out____p_OstrIp4sy50MQBOCTgswmM, this.__p_OstrIp4sy50MQBOCTgswmM)
                    && object.Equals(____ImGui_InternalRetainedModeRetain____p_IR3CHgdVhouPssRML7UnqZ, this.__p_IR3CHgdVhouPssRML7UnqZ))
                {
                    __node__ = __result__;
                }
                else
                {
                    __node__ = new SetItemWidth_P(this);
                    __node__.__p_KXMln1WEfxVPjxbE6wwWWR = ____ReGui_Widgets_ImmediateModeNodeImmediateMode_Update_Out____p_KXMln1WEfxVPjxbE6wwWWR;
                    __node__.__p_OstrIp4sy50MQBOCTgswmM = ____ReGui_Widgets_InternalSetItemWidth_Control_Out____p_OstrIp4sy50MQBOCTgswmM;
                    __node__.__p_IR3CHgdVhouPssRML7UnqZ = ____ImGui_InternalRetainedModeRetain____p_IR3CHgdVhouPssRML7UnqZ;
                }
                __result__ = __node__;
            }
            else
            {
                // Mutable context: the new state is stored on this directly.
                this.__p_KXMln1WEfxVPjxbE6wwWWR = ____ReGui_Widgets_ImmediateModeNodeImmediateMode_Update_Out____p_KXMln1WEfxVPjxbE6wwWWR;
                this.__p_OstrIp4sy50MQBOCTgswmM = ____ReGui_Widgets_InternalSetItemWidth_Control_Out____p_OstrIp4sy50MQBOCTgswmM;
                this.__p_IR3CHgdVhouPssRML7UnqZ = ____ImGui_InternalRetainedModeRetain____p_IR3CHgdVhouPssRML7UnqZ;
            }
            return __result__;
        }
        
        /// <summary>
        /// Deserialized once at type initialization and shared by all instances of this class.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "R93TESwxYVcN5QYPthcVY7", Name = "Lifespan", IsAutoGenerated = true)]
        public static VL.Lib.Primitive.ProcessLifespan __v_R93TESwxYVcN5QYPthcVY7 = VL.AppServices.CompilationHelper.Deserialize<VL.Lib.Primitive.ProcessLifespan>("Long", false, "HGwjAyY9WlcM6EHVoNooQR", "R93TESwxYVcN5QYPthcVY7");
        #endregion
        
        /// <summary>
        /// Creates the SetItemWidth node, the state and the RetainedMode node under separate
        /// sub-contexts, stores them on this and returns this.
        /// </summary>
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public SetItemWidth_P __Create__([VL.Core.Import.Pin(Name = "Node Context", Visibility = (VL.Model.PinVisibility)2)] VL.Core.NodeContext Node_Context)
        {
            // Guards deep nesting with InsufficientExecutionStackException instead of a stack
            // overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var nodeContext = Node_Context;
            var ___ReGui_Widgets_InternalSetItemWidth_Control_Out____p_OstrIp4sy50MQBOCTgswmM = this.__p_OstrIp4sy50MQBOCTgswmM;
            // Found by name and category. Its sub-context id doubles as this field's key in
            // __With__ and __ReadProperty__.
            ___ReGui_Widgets_InternalSetItemWidth_Control_Out____p_OstrIp4sy50MQBOCTgswmM = VL.AppServices.CompilationHelper.CreateNodeById(nodeContext.CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "OshaWo0ym20JNNMAIhahoT"), "SetItemWidth", "ReGui.Widgets.Internal");
            var ____ReGui_Widgets_ImmediateModeNodeImmediateMode_State_____p_KXMln1WEfxVPjxbE6wwWWR = this.__p_KXMln1WEfxVPjxbE6wwWWR;
            // Sub-context id matches the state field's key.
            ____ReGui_Widgets_ImmediateModeNodeImmediateMode_State_____p_KXMln1WEfxVPjxbE6wwWWR = _VL_ImGui_.ReGui.ImmediateModeNode_C.Create(nodeContext.CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "KXTqx7JVroNPatgO6jgYEO"));
            var ____ImGui_InternalRetainedModeRetain____p_IR3CHgdVhouPssRML7UnqZ = this.__p_IR3CHgdVhouPssRML7UnqZ;
            // Sub-context id matches the RetainedMode field's key.
            ____ImGui_InternalRetainedModeRetain____p_IR3CHgdVhouPssRML7UnqZ = VL.AppServices.CompilationHelper.CreateNodeById(nodeContext.CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "IR5RGlqMvfwQhzLNW6DocO"), "RetainedMode", "ImGui.Internal");
            var __result__ = this;
            __result__.__p_OstrIp4sy50MQBOCTgswmM = ___ReGui_Widgets_InternalSetItemWidth_Control_Out____p_OstrIp4sy50MQBOCTgswmM;
            __result__.__p_KXMln1WEfxVPjxbE6wwWWR = ____ReGui_Widgets_ImmediateModeNodeImmediateMode_State_____p_KXMln1WEfxVPjxbE6wwWWR;
            __result__.__p_IR3CHgdVhouPssRML7UnqZ = ____ImGui_InternalRetainedModeRetain____p_IR3CHgdVhouPssRML7UnqZ;
            return __result__;
        }
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public SetItemWidth_P __CreateDefault__()
        {
            var __result__ = this;
            this.__p_KXMln1WEfxVPjxbE6wwWWR = _VL_ImGui_.ReGui.ImmediateModeNode_C.CreateDefault();
            this.__p_OstrIp4sy50MQBOCTgswmM = default(VL.Core.IVLNode);
            this.__p_IR3CHgdVhouPssRML7UnqZ = default(VL.Core.IVLNode);
            return __result__;
        }
        
        /// <summary>
        /// Releases the fields through ShieldedDisposeForManagedFields in the reverse of their
        /// creation order.
        /// </summary>
        public void Dispose()
        {
            
            try
            {
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_IR3CHgdVhouPssRML7UnqZ);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_KXMln1WEfxVPjxbE6wwWWR);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_OstrIp4sy50MQBOCTgswmM);
            }
        }
        
        /// <summary>
        /// Makes the app host current if none is current, for the length of Dispose only.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var frame = this.__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        public SetItemWidth_P() : base()
        {}
        public SetItemWidth_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {}
        /// <summary>
        /// Shallow copy: the new instance shares the three referenced objects with other.
        /// </summary>
        public SetItemWidth_P(SetItemWidth_P other)
            : base(other)
        {
            this.__p_KXMln1WEfxVPjxbE6wwWWR = other.__p_KXMln1WEfxVPjxbE6wwWWR;
            this.__p_OstrIp4sy50MQBOCTgswmM = other.__p_OstrIp4sy50MQBOCTgswmM;
            this.__p_IR3CHgdVhouPssRML7UnqZ = other.__p_IR3CHgdVhouPssRML7UnqZ;
        }
        /// <summary>
        /// Missing keys keep the current field value, so a dictionary with one key changes only
        /// that field.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_KXTqx7JVroNPatgO6jgYEO", ref this.__p_KXMln1WEfxVPjxbE6wwWWR),VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_OshaWo0ym20JNNMAIhahoT", ref this.__p_OstrIp4sy50MQBOCTgswmM),VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_IR5RGlqMvfwQhzLNW6DocO", ref this.__p_IR3CHgdVhouPssRML7UnqZ));
        }
        
        /// <summary>
        /// Mutates this in a mutable context. In an immutable one it returns this when nothing
        /// differs, or a copy with the given references otherwise.
        /// </summary>
        internal SetItemWidth_P __WITH__(_VL_ImGui_.ReGui.ImmediateModeNode_C __p_KXMln1WEfxVPjxbE6wwWWR, VL.Core.IVLNode __p_OstrIp4sy50MQBOCTgswmM, VL.Core.IVLNode __p_IR3CHgdVhouPssRML7UnqZ)
        {
            SetItemWidth_P ____node____ = this;
            if (this.__GetContext__().IsImmutable)
            {
                SetItemWidth_P ____nodeclone____;
                if (object.Equals(__p_KXMln1WEfxVPjxbE6wwWWR, this.__p_KXMln1WEfxVPjxbE6wwWWR)
                    && object.Equals(__p_OstrIp4sy50MQBOCTgswmM, this.__p_OstrIp4sy50MQBOCTgswmM)
                    && object.Equals(__p_IR3CHgdVhouPssRML7UnqZ, this.__p_IR3CHgdVhouPssRML7UnqZ))
                {
                    ____nodeclone____ = ____node____;
                }
                else
                {
                    ____nodeclone____ = new SetItemWidth_P(this);
                    ____nodeclone____.__p_KXMln1WEfxVPjxbE6wwWWR = __p_KXMln1WEfxVPjxbE6wwWWR;
                    ____nodeclone____.__p_OstrIp4sy50MQBOCTgswmM = __p_OstrIp4sy50MQBOCTgswmM;
                    ____nodeclone____.__p_IR3CHgdVhouPssRML7UnqZ = __p_IR3CHgdVhouPssRML7UnqZ;
                }
                ____node____ = ____nodeclone____;
            }
            else
            {
                this.__p_KXMln1WEfxVPjxbE6wwWWR = __p_KXMln1WEfxVPjxbE6wwWWR;
                this.__p_OstrIp4sy50MQBOCTgswmM = __p_OstrIp4sy50MQBOCTgswmM;
                this.__p_IR3CHgdVhouPssRML7UnqZ = __p_IR3CHgdVhouPssRML7UnqZ;
            }
            return ____node____;
        }
        /// <summary>
        /// Same three keys as __With__. Unknown keys return null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "__p_KXTqx7JVroNPatgO6jgYEO")
            {
                return this.__p_KXMln1WEfxVPjxbE6wwWWR;
            }
            if (key == "__p_OshaWo0ym20JNNMAIhahoT")
            {
                return this.__p_OstrIp4sy50MQBOCTgswmM;
            }
            if (key == "__p_IR5RGlqMvfwQhzLNW6DocO")
            {
                return this.__p_IR3CHgdVhouPssRML7UnqZ;
            }
            return null;
        }
        [VL.AppServices.CompilerServices.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "KXTqx7JVroNPatgO6jgYEO", Name = "ImmediateModeNode", IsManaged = true, IsAutoGenerated = true)]
        public _VL_ImGui_.ReGui.ImmediateModeNode_C __p_KXMln1WEfxVPjxbE6wwWWR;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "OshaWo0ym20JNNMAIhahoT", Name = "SetItemWidth", IsManaged = true, IsAutoGenerated = true, NodeName = "SetItemWidth", NodeCategory = "ReGui.Widgets.Internal")]
        public VL.Core.IVLNode __p_OstrIp4sy50MQBOCTgswmM;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "IR5RGlqMvfwQhzLNW6DocO", Name = "RetainedMode", IsManaged = true, IsAutoGenerated = true, NodeName = "RetainedMode", NodeCategory = "ImGui.Internal")]
        public VL.Core.IVLNode __p_IR3CHgdVhouPssRML7UnqZ;
    }
}
