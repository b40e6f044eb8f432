/*
 * Builds an ImGui text input whose width is scaled by the display's DIP factor, adds a
 * hover-driven tooltip, and folds the parts into a single output widget. Create builds the Input,
 * SetWidth, IsItemHovered and Fold nodes plus a TogEdge and a MonoFlop, and Update is then called
 * once per frame. Update pushes the label, hint, length and flags into the input node, passes its
 * widget through SetWidth, and combines it with the hover and tooltip widgets. The hover flag
 * drives the TogEdge, whose Up_Edge output triggers the MonoFlop, and the tooltip exists only
 * while the item is hovered and the MonoFlop's Inverse_Out is true. In immutable contexts the
 * methods can return a copy holding the new state; in mutable contexts they overwrite their fields
 * in place.
 */
using _CoreLibBasics_.Control;
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.ImGui;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.UI.Core;

namespace _TexConvGui_.TexConvGui.UI
{
    /// <summary>
    /// State is held as node references, two stateful helpers and a lazily created tooltip holder;
    /// all of them persist across Update calls.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 1829u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "I1Ki4er6eCuQIe0gd5DQgN", Name = "InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN")]
    public class InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Builds the instance under the caller's context with a fresh identity, then lets
        /// __Create__ create and attach every node, so the result is ready for Update.
        /// </summary>
        [CreateNewAttribute]
        public static InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN Create(NodeContext Node_Context)
        {
            var instance = new InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        /// <summary>
        /// Uses NodeContext.Default and __CreateDefault__, which leaves the node fields null, so
        /// this instance has no nodes for Update to write pins on.
        /// </summary>
        [CreateDefaultAttribute]
        public static InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN CreateDefault()
        {
            var instance = new InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN(NodeContext.Default, NewIdentity());
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// One frame of the widget: Output_Out is the folded widget and Hovered_Out is the raw
        /// hover flag. Width_In defaults to 1 and is scaled before use; Max_Length_In defaults to
        /// 100 and Flags_In to None, both passed straight to the input node.
        /// </summary>
        public InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN Update(string Label_In, string Hint_In, [SerializedDefaultValueAttribute("100", false)] int Max_Length_In, 
                                                    [SerializedDefaultValueAttribute("None", false)] ImGuiNET.ImGuiInputTextFlags Flags_In, [SerializedDefaultValueAttribute("1", false)] float Width_In, string ToolTipText_In, out Widget Output_Out, out bool Hovered_Out)
        {
            // The four pins are written before Outputs[0] is read so the widget read below
            // reflects this frame's label, hint, length and flags.
            CompilationHelper.WritePin<string>(__p_LeJXYVOsTXGN6kGaEDdcl4.Inputs[0], ref Label_In);
            CompilationHelper.WritePin<string>(__p_LeJXYVOsTXGN6kGaEDdcl4.Inputs[1], ref Hint_In);
            CompilationHelper.WritePin<int>(__p_LeJXYVOsTXGN6kGaEDdcl4.Inputs[2], ref Max_Length_In);
            CompilationHelper.WritePin<ImGuiNET.ImGuiInputTextFlags>(__p_LeJXYVOsTXGN6kGaEDdcl4.Inputs[3], ref Flags_In);
            // The input widget is the head of the chain: it goes into SetWidth, and the
            // IsItemHovered result is later added next to it in the fold list.
            CompilationHelper.ReadPin<Widget>(__p_LeJXYVOsTXGN6kGaEDdcl4.Outputs[0], out var InputText);


            // The DIP factor converts the logical width to device pixels; for example Width_In 1
            // with a factor of 1.5 gives a DIPFactorWidth of 1.5.
            var DIPFactor = DIPHelpers.DIPFactor();
            var DIPFactorWidth = Width_In * DIPFactor;

            // SetWidth takes the input widget and the scaled width and returns a wrapped widget,
            // which is what ends up first in the fold list.
            CompilationHelper.WritePin<Widget>(__p_TKCW5RZWRIYL2AJQjfhw0U.Inputs[0], ref InputText);
            CompilationHelper.WritePin<float>(__p_TKCW5RZWRIYL2AJQjfhw0U.Inputs[1], ref DIPFactorWidth);
            CompilationHelper.ReadPin<Widget>(__p_TKCW5RZWRIYL2AJQjfhw0U.Outputs[0], out var WidthSet);

            // No input pins are written to IsItemHovered here; both its widget and its bool are
            // read as they stand and used this frame.
            CompilationHelper.ReadPin<Widget>(__p_PePIDxX42AeLBGJpdQAMP8.Outputs[0], out var ItemHovered);
            CompilationHelper.ReadPin<bool>(__p_PePIDxX42AeLBGJpdQAMP8.Outputs[1], out var IsHovered1);

            // The TogEdge instance keeps the previous hover value between calls; its returned
            // instance is stored back below, and without that the edge state would be lost in
            // immutable contexts.
            var togEdge = __p_KewtCfOpQ3EPo64KAPEdOm.Update(IsHovered1, out var Up_Edge, out var Down_Edge);

            // Fixed MonoFlop settings: duration 0.5, the timeout flag on and reset off. They are
            // not exposed as pins, so changing the delay means editing these constants.
            var Duration_In = 0.5f;
            var DurationTimeOut_In = true;
            var Reset_In = false;
            // The MonoFlop is triggered only by Up_Edge, so Down_Edge is not used. Its returned
            // instance replaces the stored one at the end of Update.
            var monoFlop = __p_JBHBGG19XylNST4kkhZ4Ys.Update(Up_Edge, Duration_In, DurationTimeOut_In, Reset_In, out var 
                Intermediate_Value_Out, out var Inverse_Out);

            // The tooltip is requested only when both flags are true: the pointer is over the item
            // and the MonoFlop's Inverse_Out is set. For example, IsHovered1 true with Inverse_Out
            // false yields no tooltip.
            var and = IsHovered1 && Inverse_Out;

            // Fetches the tooltip holder saved by the previous call; it is null until the gate
            // first opens.
            var tooltipRegion = CompilationHelper.Restore<__TvnWPaNYXinNyEOHJRlpEt>(this.__if_B5XkHPovmgOMdkMJEfFYnq, __GetContext__());
            Widget Tooltip;

            if (and == true)
            {
                // The holder and its Tooltip (String) node are created only the first time the
                // gate is true and are reused on later frames instead of being rebuilt.
                if ((object)tooltipRegion == null)
                {
                    tooltipRegion = new __TvnWPaNYXinNyEOHJRlpEt(__GetContext__(), NewIdentity());
                    var tooltipNode = CompilationHelper.CreateNodeById(__GetContext__(), "Tooltip (String)", "ImGui.Widgets");
                    tooltipRegion.__p_OXBhU8bCx1OPbIOXGqb4lR = tooltipNode;
                }

                // The tooltip text is rewritten on every frame in which the gate is open, so a
                // changed ToolTipText_In shows up without recreating the node.
                CompilationHelper.WritePin<string>(tooltipRegion.__p_OXBhU8bCx1OPbIOXGqb4lR.Inputs[0], ref ToolTipText_In);
                CompilationHelper.ReadPin<Widget>(tooltipRegion.__p_OXBhU8bCx1OPbIOXGqb4lR.Outputs[0], out var tooltipWidget);
                Tooltip = tooltipWidget;

                // Applies the same immutable-versus-mutable handling used for the outer object to
                // the holder before it is stored.
                if (tooltipRegion.__GetContext__().IsImmutable == true)
                {
                    //When immutable, we store the object in the "new" property
                    if (tooltipRegion.__p_OXBhU8bCx1OPbIOXGqb4lR == tooltipRegion.__p_OXBhU8bCx1OPbIOXGqb4lR)
                        tooltipRegion = tooltipRegion;
                    else
                    {
                        var copy = new __TvnWPaNYXinNyEOHJRlpEt(tooltipRegion)
                        {__p_OXBhU8bCx1OPbIOXGqb4lR = tooltipRegion.__p_OXBhU8bCx1OPbIOXGqb4lR};
                        tooltipRegion = copy;
                    }
                }
                else
                {
                    //When we are mutable we just update the existing fields
                    tooltipRegion.__p_OXBhU8bCx1OPbIOXGqb4lR = tooltipRegion.__p_OXBhU8bCx1OPbIOXGqb4lR;
                }
            }
            else
            {
                // With the gate closed, a default widget takes the tooltip slot in the fold list.
                // The holder and its node are kept, not disposed, so they can be reused when the
                // gate opens again.
                Tooltip = default(Widget);
            }

            // Collect inputs
            var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Widget>(__pin_group_Input_In_VzzOO102r2dQOXXAOAtWus, 3);
            // The order is fixed: the sized input, then the hover widget, then the tooltip. Fold
            // receives them in this order.
            builder.Add(WidthSet);
            builder.Add(ItemHovered);
            builder.Add(Tooltip);
            var __pin_group_Input_In = builder.Commit();

            // Cons joins the committed spread into the sequence that is handed to the Fold node as
            // its single input.
            _VL_Collections_.Collections.Spread._Operations_.Cons<Widget>(__pin_group_Input_In, out var consed);
            IEnumerable<Widget> foldInput = consed;
            CompilationHelper.WritePin<IEnumerable<Widget>>(__p_Afdsp45Ji2cNg2ATQOJQv7.Inputs[0], ref foldInput);
            // Fold turns the list into one widget, which becomes Output_Out.
            CompilationHelper.ReadPin<Widget>(__p_Afdsp45Ji2cNg2ATQOJQv7.Outputs[0], out var Fold);


            Output_Out = Fold;

            // Hovered_Out reports the raw hover state, not the gated tooltip condition, so it
            // turns true as soon as IsItemHovered does.
            Hovered_Out = IsHovered1;


            var result = this;
            // The saved state (the TogEdge, MonoFlop, tooltip holder and pin-group spread) is kept
            // either in a copy of this object or directly on it, depending on the context.
            if (__GetContext__().IsImmutable == true)
            {
                //When immutable, we store the object in the "new" property
                if (__p_LeJXYVOsTXGN6kGaEDdcl4 == __p_LeJXYVOsTXGN6kGaEDdcl4
                     && __p_TKCW5RZWRIYL2AJQjfhw0U == __p_TKCW5RZWRIYL2AJQjfhw0U
                     && __p_PePIDxX42AeLBGJpdQAMP8 == __p_PePIDxX42AeLBGJpdQAMP8
                     && togEdge == __p_KewtCfOpQ3EPo64KAPEdOm
                     && monoFlop == __p_JBHBGG19XylNST4kkhZ4Ys
                     && (object)tooltipRegion == this.__if_B5XkHPovmgOMdkMJEfFYnq
                     && (object)__pin_group_Input_In == (object)__pin_group_Input_In_VzzOO102r2dQOXXAOAtWus
                     && __p_Afdsp45Ji2cNg2ATQOJQv7 == __p_Afdsp45Ji2cNg2ATQOJQv7)
                    result = result;
                else
                {
                    // The copy constructor takes the existing node references, and the following
                    // lines overwrite the parts of state that changed this frame.
                    result = new InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN(this);
                    result.__p_LeJXYVOsTXGN6kGaEDdcl4 = __p_LeJXYVOsTXGN6kGaEDdcl4;
                    result.__p_TKCW5RZWRIYL2AJQjfhw0U = __p_TKCW5RZWRIYL2AJQjfhw0U;
                    result.__p_PePIDxX42AeLBGJpdQAMP8 = __p_PePIDxX42AeLBGJpdQAMP8;
                    result.__p_KewtCfOpQ3EPo64KAPEdOm = togEdge;
                    result.__p_JBHBGG19XylNST4kkhZ4Ys = monoFlop;
                    result.__if_B5XkHPovmgOMdkMJEfFYnq = tooltipRegion;
                    result.__pin_group_Input_In_VzzOO102r2dQOXXAOAtWus = __pin_group_Input_In;
                    result.__p_Afdsp45Ji2cNg2ATQOJQv7 = __p_Afdsp45Ji2cNg2ATQOJQv7;
                }
            }
            else
            {
                //When we are mutable we just update the existing fields
                __p_LeJXYVOsTXGN6kGaEDdcl4 = __p_LeJXYVOsTXGN6kGaEDdcl4;
                __p_TKCW5RZWRIYL2AJQjfhw0U = __p_TKCW5RZWRIYL2AJQjfhw0U;
                __p_PePIDxX42AeLBGJpdQAMP8 = __p_PePIDxX42AeLBGJpdQAMP8;
                // Keeps the updated TogEdge and MonoFlop instances so the next frame sees their
                // new state.
                __p_KewtCfOpQ3EPo64KAPEdOm = togEdge;
                __p_JBHBGG19XylNST4kkhZ4Ys = monoFlop;
                // Saves the holder so that the Restore call on the next frame finds the tooltip
                // node created here.
                __if_B5XkHPovmgOMdkMJEfFYnq = tooltipRegion;
                __pin_group_Input_In_VzzOO102r2dQOXXAOAtWus = __pin_group_Input_In;
                __p_Afdsp45Ji2cNg2ATQOJQv7 = __p_Afdsp45Ji2cNg2ATQOJQv7;
            }

            return result;
        }
        
        /// <summary>
        /// Exposes the input node's second output, a BehaviorSubject of the text, so callers can
        /// read or subscribe to the current string outside Update.
        /// </summary>
        public InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN BehaviourSubject(out System.Reactive.Subjects.BehaviorSubject<string> Text_Out)
        {
            // Reads the pin without writing any input, so this can be called independently of
            // Update, but it needs the node built by Create.
            CompilationHelper.ReadPin<System.Reactive.Subjects.BehaviorSubject<string>>(__p_LeJXYVOsTXGN6kGaEDdcl4.Outputs[1], out var text);
            Text_Out = text;

            var result = this;
            if (__GetContext__().IsImmutable == true)
            {
                //When immutable, we store the object in the "new" property
                if (__p_LeJXYVOsTXGN6kGaEDdcl4 == __p_LeJXYVOsTXGN6kGaEDdcl4)
                    result = result;
                else
                {
                    result = new InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN(this);
                    result.__p_LeJXYVOsTXGN6kGaEDdcl4 = __p_LeJXYVOsTXGN6kGaEDdcl4;
                }
            }
            else
            {
                //When we are mutable we just update the existing fields
                __p_LeJXYVOsTXGN6kGaEDdcl4 = __p_LeJXYVOsTXGN6kGaEDdcl4;
            }

            return result;
        }

#pragma warning disable 169


        /// <summary>
        /// The text input node; its Outputs[0] is the widget and Outputs[1] is the text subject.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1832u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "LeJXYVOsTXGN6kGaEDdcl4", Name = "Input (String Hint)", IsManaged = true, IsAutoGenerated = true, NodeName = "Input (String Hint)", NodeCategory = "ImGui.Widgets")]
        public IVLNode __p_LeJXYVOsTXGN6kGaEDdcl4;
        /// <summary>
        /// The width node; Inputs[0] is the widget and Inputs[1] the scaled width.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1839u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "TKCW5RZWRIYL2AJQjfhw0U", Name = "SetWidth", IsManaged = true, IsAutoGenerated = true, NodeName = "SetWidth", NodeCategory = "ImGui")]
        public IVLNode __p_TKCW5RZWRIYL2AJQjfhw0U;
        /// <summary>
        /// Supplies both a widget (Outputs[0]) and the hover flag (Outputs[1]).
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1863u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "PePIDxX42AeLBGJpdQAMP8", Name = "IsItemHovered", IsManaged = true, IsAutoGenerated = true, NodeName = "IsItemHovered", NodeCategory = "ImGui")]
        public IVLNode __p_PePIDxX42AeLBGJpdQAMP8;
        /// <summary>
        /// Edge detector on the hover flag, replaced after each Update with the instance its Update
        /// returned.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1848u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "KealSvKmU6VGn06SUIWlCc", Name = "TogEdge", IsManaged = true, IsAutoGenerated = true)]
        public TogEdge_GJoUlOOEtqiM4g67HVecyr __p_KewtCfOpQ3EPo64KAPEdOm;
        /// <summary>
        /// Created with a default clock in __Create__; its Inverse_Out takes part in the tooltip
        /// gate.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1852u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "JBZNOK59CebTTO4jnbD8Qw", Name = "MonoFlop", IsManaged = true, IsAutoGenerated = true)]
        public MonoFlop_GeOV3KtNF5BPYMkYFPPAst __p_JBHBGG19XylNST4kkhZ4Ys;
        /// <summary>
        /// Typed as object and restored through CompilationHelper.Restore; it holds the tooltip
        /// holder, or null before the gate first opens.
        /// </summary>
        [VL.Core.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
        public object __if_B5XkHPovmgOMdkMJEfFYnq;
        /// <summary>
        /// The spread committed on the previous Update, passed back into the builder as its
        /// starting point.
        /// </summary>
        [VL.Core.ElementAttribute(IsAutoGenerated = true)]
        public Spread<Widget> __pin_group_Input_In_VzzOO102r2dQOXXAOAtWus;
        /// <summary>
        /// Combines the three collected widgets into one.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1881u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Afdsp45Ji2cNg2ATQOJQv7", Name = "Fold", IsManaged = true, IsAutoGenerated = true, NodeName = "Fold", NodeCategory = "ImGui")]
        public IVLNode __p_Afdsp45Ji2cNg2ATQOJQv7;

        /// <summary>
        /// Wires every node into this instance and returns it; Create calls this exactly once,
        /// right after construction.
        /// </summary>
        public InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN __Create__(NodeContext Node_Context)
        {
            // Throws if the stack is nearly exhausted, which stops runaway nested node creation
            // before it overflows.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
    
            // Library nodes are looked up by name and category within the given context.
            var inputNode = CompilationHelper.CreateNodeById(Node_Context, "Input (String Hint)", "ImGui.Widgets");
            var setWidthNode = CompilationHelper.CreateNodeById(Node_Context, "SetWidth", "ImGui");
            // TogEdge and MonoFlop each get their own sub context, keyed by their persistent ids
            // and tracing ids.
            var togEdge = TogEdge_GJoUlOOEtqiM4g67HVecyr.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "KealSvKmU6VGn06SUIWlCc", 1848u));
            // The MonoFlop is given the default clock from the animation library, which it uses to
            // time its duration.
            var monoFlop = MonoFlop_GeOV3KtNF5BPYMkYFPPAst.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "JBZNOK59CebTTO4jnbD8Qw", 1852u), _CoreLibBasics_.Animation.IClock.Advanced._Operations_.CreateDefault());
            var isItemHoveredNode = CompilationHelper.CreateNodeById(Node_Context, "IsItemHovered", "ImGui");
            var foldNode = CompilationHelper.CreateNodeById(Node_Context, "Fold", "ImGui");
            var c = this;
                c.__pin_group_Input_In_VzzOO102r2dQOXXAOAtWus = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Widget>();
                c.__p_LeJXYVOsTXGN6kGaEDdcl4 = inputNode;
                c.__p_TKCW5RZWRIYL2AJQjfhw0U = setWidthNode;
                c.__p_KewtCfOpQ3EPo64KAPEdOm = togEdge;
                c.__p_JBHBGG19XylNST4kkhZ4Ys = monoFlop;
                c.__p_PePIDxX42AeLBGJpdQAMP8 = isItemHoveredNode;
                c.__p_Afdsp45Ji2cNg2ATQOJQv7 = foldNode;
                // The tooltip holder starts as null and is created inside Update only when first
                // needed.
                c.__if_B5XkHPovmgOMdkMJEfFYnq = null;
            return c;
        }

        /// <summary>
        /// Gives the stateful helpers default instances but leaves every library node null.
        /// </summary>
        public InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN __CreateDefault__()
        {
            var c = this;
                c.__pin_group_Input_In_VzzOO102r2dQOXXAOAtWus = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Widget>();
                c.__p_LeJXYVOsTXGN6kGaEDdcl4 = default(IVLNode);
                c.__p_TKCW5RZWRIYL2AJQjfhw0U = default(IVLNode);
                c.__p_PePIDxX42AeLBGJpdQAMP8 = default(IVLNode);
                c.__p_KewtCfOpQ3EPo64KAPEdOm = TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault();
                c.__p_JBHBGG19XylNST4kkhZ4Ys = MonoFlop_GeOV3KtNF5BPYMkYFPPAst.CreateDefault();
                c.__if_B5XkHPovmgOMdkMJEfFYnq = null;
                c.__p_Afdsp45Ji2cNg2ATQOJQv7 = default(IVLNode);
            return c;
        }

        /// <summary>
        /// Disposes each held node and helper, including the tooltip holder (which disposes its own
        /// node) and the Fold node. SafeDispose is used on each field, so null fields occur here
        /// after CreateDefault or before the tooltip is first built.
        /// </summary>
        public void Dispose()
        {
            CompilationHelper.SafeDispose(this.__p_LeJXYVOsTXGN6kGaEDdcl4);
            CompilationHelper.SafeDispose(this.__p_TKCW5RZWRIYL2AJQjfhw0U);
            CompilationHelper.SafeDispose(this.__p_PePIDxX42AeLBGJpdQAMP8);
            CompilationHelper.SafeDispose(this.__p_KewtCfOpQ3EPo64KAPEdOm);
            CompilationHelper.SafeDispose(this.__p_JBHBGG19XylNST4kkhZ4Ys);
            CompilationHelper.SafeDispose(this.__if_B5XkHPovmgOMdkMJEfFYnq);
            CompilationHelper.SafeDispose(this.__p_Afdsp45Ji2cNg2ATQOJQv7);
        }

        /// <summary>
        /// Makes this object's service registry current if none is active, then disposes, so
        /// disposal from plain .NET code sees the same services as a disposal started by the node
        /// itself.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
                this.Dispose();
        }
 
        /// <summary>
        /// Only attaches context and identity; the fields stay null until __Create__ or
        /// __CreateDefault__ fills them.
        /// </summary>
        public InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN(NodeContext __context__, uint __identity__) : base(__context__, __identity__) { }

        /// <summary>
        /// Copies the references, so the copy and the original share the same nodes and helpers;
        /// disposing one affects what the other holds.
        /// </summary>
        internal InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN(InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN other) : base((VL.Core.VLObject)other) 
        {
            this.__p_LeJXYVOsTXGN6kGaEDdcl4 = other.__p_LeJXYVOsTXGN6kGaEDdcl4;
            this.__p_TKCW5RZWRIYL2AJQjfhw0U = other.__p_TKCW5RZWRIYL2AJQjfhw0U;
            this.__p_PePIDxX42AeLBGJpdQAMP8 = other.__p_PePIDxX42AeLBGJpdQAMP8;
            this.__p_KewtCfOpQ3EPo64KAPEdOm = other.__p_KewtCfOpQ3EPo64KAPEdOm;
            this.__p_JBHBGG19XylNST4kkhZ4Ys = other.__p_JBHBGG19XylNST4kkhZ4Ys;
            this.__if_B5XkHPovmgOMdkMJEfFYnq = other.__if_B5XkHPovmgOMdkMJEfFYnq;
            this.__pin_group_Input_In_VzzOO102r2dQOXXAOAtWus = other.__pin_group_Input_In_VzzOO102r2dQOXXAOAtWus;
            this.__p_Afdsp45Ji2cNg2ATQOJQv7 = other.__p_Afdsp45Ji2cNg2ATQOJQv7;
        }

        /// <summary>
        /// Builds a new state from named values, keeping the current field for any name that is
        /// missing. The TogEdge and MonoFlop entries are keyed by the persistent ids in their
        /// attributes rather than by the field names.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting(values, "__p_LeJXYVOsTXGN6kGaEDdcl4", ref __p_LeJXYVOsTXGN6kGaEDdcl4),
                CompilationHelper.GetValueOrExisting(values, "__p_TKCW5RZWRIYL2AJQjfhw0U", ref __p_TKCW5RZWRIYL2AJQjfhw0U),
                CompilationHelper.GetValueOrExisting(values, "__p_PePIDxX42AeLBGJpdQAMP8", ref __p_PePIDxX42AeLBGJpdQAMP8),
                CompilationHelper.GetValueOrExisting(values, "__p_KealSvKmU6VGn06SUIWlCc", ref __p_KewtCfOpQ3EPo64KAPEdOm),
                CompilationHelper.GetValueOrExisting(values, "__p_JBZNOK59CebTTO4jnbD8Qw", ref __p_JBHBGG19XylNST4kkhZ4Ys),
                CompilationHelper.GetValueOrExisting(values, "__if_B5XkHPovmgOMdkMJEfFYnq", ref __if_B5XkHPovmgOMdkMJEfFYnq),
                CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_In_VzzOO102r2dQOXXAOAtWus", ref __pin_group_Input_In_VzzOO102r2dQOXXAOAtWus),
                CompilationHelper.GetValueOrExisting(values, "__p_Afdsp45Ji2cNg2ATQOJQv7", ref __p_Afdsp45Ji2cNg2ATQOJQv7));
        }

        /// <summary>
        /// Applies a full set of field values. If the context is immutable and every value matches
        /// the current one by reference, it returns this unchanged; otherwise it returns a copy
        /// carrying the new values. In a mutable context it overwrites in place and returns this.
        /// </summary>
        internal InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN __WITH__(IVLNode __p_LeJXYVOsTXGN6kGaEDdcl4, IVLNode __p_TKCW5RZWRIYL2AJQjfhw0U, IVLNode __p_PePIDxX42AeLBGJpdQAMP8, 
                                                            TogEdge_GJoUlOOEtqiM4g67HVecyr __p_KewtCfOpQ3EPo64KAPEdOm, MonoFlop_GeOV3KtNF5BPYMkYFPPAst __p_JBHBGG19XylNST4kkhZ4Ys, 
                                                            object __if_B5XkHPovmgOMdkMJEfFYnq, Spread<Widget> __pin_group_Input_In_VzzOO102r2dQOXXAOAtWus,
            IVLNode __p_Afdsp45Ji2cNg2ATQOJQv7)
        {
            var c = this;
            if (__GetContext__().IsImmutable == true)
            {
                //When immutable, we store the object in the "new" property
                if (__p_LeJXYVOsTXGN6kGaEDdcl4 == this.__p_LeJXYVOsTXGN6kGaEDdcl4 
                    && __p_TKCW5RZWRIYL2AJQjfhw0U == this.__p_TKCW5RZWRIYL2AJQjfhw0U
                    && __p_PePIDxX42AeLBGJpdQAMP8 == this.__p_PePIDxX42AeLBGJpdQAMP8
                    && __p_KewtCfOpQ3EPo64KAPEdOm == this.__p_KewtCfOpQ3EPo64KAPEdOm
                    && __p_JBHBGG19XylNST4kkhZ4Ys == this.__p_JBHBGG19XylNST4kkhZ4Ys
                    && __if_B5XkHPovmgOMdkMJEfFYnq == this.__if_B5XkHPovmgOMdkMJEfFYnq
                    && (object)__pin_group_Input_In_VzzOO102r2dQOXXAOAtWus == (object)this.__pin_group_Input_In_VzzOO102r2dQOXXAOAtWus
                    && __p_Afdsp45Ji2cNg2ATQOJQv7 == this.__p_Afdsp45Ji2cNg2ATQOJQv7)
                    return c;

                // The new object starts as a copy of this one and then receives every passed
                // value, so fields that were not changed keep the same references.
                var newObj = new InputText_ToolTip_DipFactor_I1Ki4er6eCuQIe0gd5DQgN(this);
            newObj.__p_LeJXYVOsTXGN6kGaEDdcl4 = __p_LeJXYVOsTXGN6kGaEDdcl4;
            newObj.__p_TKCW5RZWRIYL2AJQjfhw0U = __p_TKCW5RZWRIYL2AJQjfhw0U;
            newObj.__p_PePIDxX42AeLBGJpdQAMP8 = __p_PePIDxX42AeLBGJpdQAMP8;
            newObj.__p_KewtCfOpQ3EPo64KAPEdOm = __p_KewtCfOpQ3EPo64KAPEdOm;
            newObj.__p_JBHBGG19XylNST4kkhZ4Ys = __p_JBHBGG19XylNST4kkhZ4Ys;
            newObj.__if_B5XkHPovmgOMdkMJEfFYnq = __if_B5XkHPovmgOMdkMJEfFYnq;
            newObj.__pin_group_Input_In_VzzOO102r2dQOXXAOAtWus = __pin_group_Input_In_VzzOO102r2dQOXXAOAtWus;
            newObj.__p_Afdsp45Ji2cNg2ATQOJQv7 = __p_Afdsp45Ji2cNg2ATQOJQv7;
                return newObj;
            }
            else
            {
                //When mutable we just update the existing fields
                this.__p_LeJXYVOsTXGN6kGaEDdcl4 = __p_LeJXYVOsTXGN6kGaEDdcl4;
                this.__p_TKCW5RZWRIYL2AJQjfhw0U = __p_TKCW5RZWRIYL2AJQjfhw0U;
                this.__p_PePIDxX42AeLBGJpdQAMP8 = __p_PePIDxX42AeLBGJpdQAMP8;
                this.__p_KewtCfOpQ3EPo64KAPEdOm = __p_KewtCfOpQ3EPo64KAPEdOm;
                this.__p_JBHBGG19XylNST4kkhZ4Ys = __p_JBHBGG19XylNST4kkhZ4Ys;
                this.__if_B5XkHPovmgOMdkMJEfFYnq = __if_B5XkHPovmgOMdkMJEfFYnq;
                this.__pin_group_Input_In_VzzOO102r2dQOXXAOAtWus = __pin_group_Input_In_VzzOO102r2dQOXXAOAtWus;
                this.__p_Afdsp45Ji2cNg2ATQOJQv7 = __p_Afdsp45Ji2cNg2ATQOJQv7;
                return c;
            }
        }

        /// <summary>
        /// Holder for the Tooltip (String) node, used so that node can be created lazily and then
        /// kept across frames in a single field.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "TvnWPaNYXinNyEOHJRlpEt", Name = "__TvnWPaNYXinNyEOHJRlpEt")]
        public class __TvnWPaNYXinNyEOHJRlpEt : VL.Core.VLObject, IDisposable
        {
            /// <summary>
            /// Inputs[0] takes the tooltip text and Outputs[0] yields the tooltip widget.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 1873u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "OXBhU8bCx1OPbIOXGqb4lR", Name = "Tooltip (String)", IsManaged = true, IsAutoGenerated = true, NodeName = "Tooltip (String)", NodeCategory = "ImGui.Widgets")]
            public IVLNode __p_OXBhU8bCx1OPbIOXGqb4lR;

            /// <summary>
            /// Releases the tooltip node; the outer Dispose calls this through SafeDispose on the
            /// holder field.
            /// </summary>
            public void Dispose()
            {
                CompilationHelper.SafeDispose(this.__p_OXBhU8bCx1OPbIOXGqb4lR);
            }
     
            public __TvnWPaNYXinNyEOHJRlpEt(NodeContext __context__, uint __identity__) : base(__context__, __identity__) { }

            /// <summary>
            /// Copies the node reference, so the original and the copy share a single tooltip node.
            /// </summary>
            internal __TvnWPaNYXinNyEOHJRlpEt(__TvnWPaNYXinNyEOHJRlpEt other) : base((VL.Core.VLObject)other) 
            {
                this.__p_OXBhU8bCx1OPbIOXGqb4lR = other.__p_OXBhU8bCx1OPbIOXGqb4lR;
            }

            /// <summary>
            /// Uses the supplied node value when one is given and otherwise keeps the current node.
            /// </summary>
            protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(
                    CompilationHelper.GetValueOrExisting(values, "__p_OXBhU8bCx1OPbIOXGqb4lR", ref __p_OXBhU8bCx1OPbIOXGqb4lR));
            }

            /// <summary>
            /// Returns this when the node is unchanged or when the context is mutable; otherwise it
            /// returns a copy holding the new node.
            /// </summary>
            internal __TvnWPaNYXinNyEOHJRlpEt __WITH__(IVLNode __p_OXBhU8bCx1OPbIOXGqb4lR)
            {
                var c = this;
                if (__GetContext__().IsImmutable == true)
                {
                    //When immutable, we store the object in the "new" property
                    if (__p_OXBhU8bCx1OPbIOXGqb4lR == this.__p_OXBhU8bCx1OPbIOXGqb4lR)
                        return c;

                    var newObj = new __TvnWPaNYXinNyEOHJRlpEt(this);
                newObj.__p_OXBhU8bCx1OPbIOXGqb4lR = __p_OXBhU8bCx1OPbIOXGqb4lR;
                    return newObj;
                }
                else
                {
                    //When mutable we just update the existing fields
                    this.__p_OXBhU8bCx1OPbIOXGqb4lR = __p_OXBhU8bCx1OPbIOXGqb4lR;
                    return c;
                }
            }
        }
#pragma warning restore 169
    }
}
