/*
 * Builds a multiline text widget. Each Update call sets up a custom region whose body drives an
 * inner node, created by id as "Text" in category "ImGui.Widgets", and feeds it the context, text,
 * disabled flag and style. The region and the width then go to a SetTextWrapPosition_P child. The
 * region's creator, updater and disposer delegates pass around one state object of type
 * __PUVjfoJyC1sMhQRDXzSHbC, which holds the inner node and travels through stateInput and
 * stateOutput. Create or CreateDefault must run before Update so that the SetTextWrapPosition_P
 * field is set. When the node context is immutable, Update and __WITH__ return a copy on any field
 * change instead of changing this instance.
 */
using System;
using System.Collections.Generic;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.ImGui;
using VL.Model;

namespace _VL_ImGui_.ImGui.Widgets
{
    [System.Serializable]
    [Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "QdYZlpiKedpR83B9lTPYyf", Name = "Text (Multiline)")]
    [Name("Text (Multiline)")]
    [Smell((SymbolSmell)8)]
    public sealed class Text_Multiline_P : PatchedObject<Text_Multiline_P>, IDisposable
    {
        [CreateNew]
        [Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "JLK6gL27N1QNgR04QGSkbf", Name = "Create")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static Text_Multiline_P Create([Pin(Name = "Node Context", Visibility = (PinVisibility)2)] NodeContext Node_Context)
        {
            // Stamps the context with this type's definition ids before construction, so the
            // sub-context made for the child in __Create__ derives from it.
            Node_Context = Node_Context.WithDefinitionId("HGwjAyY9WlcM6EHVoNooQR", "QdYZlpiKedpR83B9lTPYyf");
            // Construction has two phases: the constructor stores the context and a fresh
            // identity, then __Create__ builds the SetTextWrapPosition_P child and clears the
            // region.
            return new Text_Multiline_P(Node_Context, PatchedObject.NewIdentity()).__Create__(Node_Context);
        }

        [CreateDefault]
        [Element(Name = "CreateDefault")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static Text_Multiline_P CreateDefault()
        {
            // __instanceBeingConstructed__ is set only while default construction runs on this
            // thread, so finding it non-null means CreateDefault was re-entered; that case goes to
            // ReportRecursive instead of recursing without end.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);

            try
            {
                // Uses the current root context rather than one from a caller, since CreateDefault
                // takes no arguments.
                return (__instanceBeingConstructed__ = new Text_Multiline_P(NodeContext.CurrentRoot.WithDefinitionId("HGwjAyY9WlcM6EHVoNooQR", "QdYZlpiKedpR83B9lTPYyf"), PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that an exception during construction doesn't leave the
                // marker set and make the next call on this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "M8EWWXgfVVuPujxcHwRWUK", Name = "Update")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public Text_Multiline_P Update([Pin(Name = "Context")] Context Context_In, [SerializedDefaultValue("[Text]", false)] [Pin(Name = "Text")] string Text_In, [SerializedDefaultValue("1", false)] [Pin(Name = "Width")] Single Width_In, [SerializedDefaultValue("False", false)] [Pin(Name = "Disabled")] Boolean Disabled_In, [Pin(Name = "Style")] IStyle Style_In, [Pin(Name = "Context")] out Context Context_Out)
        {
            // Captured once so that all three region delegates below restore state against the
            // same context.
            var nc_22 = __GetContext__();
            // Reuses the region stored by the previous Update; after Create or CreateDefault that
            // field is null, so the first call makes a new region.
            var customRegion = __customRegion_HZbMNWaYSbYLBOCbyv17dS ?? new VL.AppServices.CompilerServices.CustomRegion.CustomRegion();
            customRegion.newPatchSymbol = 26406584;
            // The region's shape is declared again on every call: one Context input plus three
            // incoming links. Link indexes 0 to 2 must match the order of the values set below and
            // read back in PatchUpdator.
            customRegion.BeginChanges();
            customRegion.AddInput("", typeof(Context), 0, false);
            customRegion.AddIncomingLink(typeof(String), 0);
            customRegion.AddIncomingLink(typeof(Boolean), 1);
            customRegion.AddIncomingLink(typeof(IStyle), 2);
            // Only a null placeholder fills the single input slot. The three link values are the
            // current Text, Disabled and Style arguments in link order, while Width is not a link
            // and goes to the child directly.
            customRegion.SetInputValues(new object[1]);
            customRegion.SetIncomingLinkValues(new object[] { Text_In, Disabled_In, Style_In });
            customRegion.EndChanges();

            // The region body restores the state object, writes four values into the inner node's
            // input pins by position, updates that node and reads its first output. It produces no
            // region outputs, so it returns an empty spread.
            customRegion.PatchUpdator = (object stateInput, IReadOnlyList<object> inputs, IReadOnlyList<object> incomingLinks, out object stateOutput, out VL.Lib.Collections.Spread<object> outputs) =>
            {
                // Makes this node's app host current only when none is, so the inner node runs
                // under a host however the delegate is invoked.
                using (var frame = this.__GetAppHost__().MakeCurrentIfNone())
                {
                    // Read values
                    var context = (Context)inputs[0];
                    var text = (String)incomingLinks[0];
                    var disabled = (Boolean)incomingLinks[1];
                    var style = (IStyle)incomingLinks[2];
                    // Restore turns the opaque stateInput back into the typed state object, using
                    // nc_22.
                    var watcher = CompilationHelper.Restore<__PUVjfoJyC1sMhQRDXzSHbC>(stateInput, nc_22);
                    var ctl_UgAZXBHrvJmNxs1Xx8CtDT = watcher.__p_UgAZXBHrvJmNxs1Xx8CtDT;
                    // Write inputs
                    var __inputs = ctl_UgAZXBHrvJmNxs1Xx8CtDT.Inputs;
                    // The inner node's pin order is context, text, disabled, style; shifting an
                    // index would write a value into the wrong pin.
                    CompilationHelper.WritePin(__inputs[0], ref context);
                    CompilationHelper.WritePin(__inputs[1], ref text);
                    CompilationHelper.WritePin(__inputs[2], ref disabled);
                    CompilationHelper.WritePin(__inputs[3], ref style);
                    ctl_UgAZXBHrvJmNxs1Xx8CtDT.Update();
                    // Read outputs
                    Context contextOut;
                    CompilationHelper.ReadPin(ctl_UgAZXBHrvJmNxs1Xx8CtDT.Outputs[0], out contextOut);

                    // Applies the same copy-on-change rule as the outer node. With an immutable
                    // context a new state object is made only if the inner node reference changed;
                    // otherwise the existing one is passed on.
                    if (this.__GetContext__().IsImmutable)
                        watcher = object.Equals(ctl_UgAZXBHrvJmNxs1Xx8CtDT, watcher.__p_UgAZXBHrvJmNxs1Xx8CtDT) ? watcher : new __PUVjfoJyC1sMhQRDXzSHbC(watcher) { __p_UgAZXBHrvJmNxs1Xx8CtDT = ctl_UgAZXBHrvJmNxs1Xx8CtDT };
                    else
                        watcher.__p_UgAZXBHrvJmNxs1Xx8CtDT = ctl_UgAZXBHrvJmNxs1Xx8CtDT;

                    stateOutput = watcher;
                    outputs = (VL.Lib.Collections.Spread<object>)VL.Core.CompilerServices.CollectionExtensions.CreateSpreadOfObjects(Array.Empty<object>());
                }
            };
            customRegion.PatchDisposer = (object stateInput, IReadOnlyList<object> inputs) =>
            {
                using (var frame = this.__GetAppHost__().MakeCurrentIfNone())
                {
                    // Read values
                    _ = (Context)inputs[0];
                    // Disposal restores and releases the state object. The inputs are read but not used.
                    CompilationHelper.ShieldedDisposeForManagedFields(CompilationHelper.Restore<__PUVjfoJyC1sMhQRDXzSHbC>(stateInput, nc_22));
                }
            };
            // Creates the body state: an empty state object plus the inner Text node under a
            // sub-context of nc_22. The initial outputs are an empty spread.
            customRegion.PatchCreator = (IReadOnlyList<object> initialInputs, out object stateOutput, out VL.Lib.Collections.Spread<object> initialOutputs) =>
            {
                using (var frame = this.__GetAppHost__().MakeCurrentIfNone())
                {
                    // Read values
                    _ = (Context)initialInputs[0];

                    var watcher = new __PUVjfoJyC1sMhQRDXzSHbC();
                    var ctl_UgAZXBHrvJmNxs1Xx8CtDT = CompilationHelper.CreateNodeById(nc_22.CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "UgUPDJBuiNvRck1Hr1QyJZ"), "Text", "ImGui.Widgets");
                    watcher.__p_UgAZXBHrvJmNxs1Xx8CtDT = ctl_UgAZXBHrvJmNxs1Xx8CtDT;
                    stateOutput = watcher;
                    initialOutputs = (VL.Lib.Collections.Spread<object>)VL.Core.CompilerServices.CollectionExtensions.CreateSpreadOfObjects(Array.Empty<object>());
                }
            };
            // The region and Width_In go to the SetTextWrapPosition_P child, which also yields the
            // outgoing context. Its returned instance, itself or a replacement, is stored below.
            var setTextWrapPosition = __p_HZbMNWaYSbYLBOCbyv17dS.Update(Context_In, customRegion, Width_In, out Context_Out);
            var __patchednode_22 = this;
            // With an immutable context, this instance comes back unchanged only when both the
            // region and the child equal the stored ones; otherwise a copy carries the new values.
            // With a mutable context the fields are overwritten in place and this instance is
            // returned.
            if (__GetContext__().IsImmutable)
                __patchednode_22 = object.Equals(customRegion, this.__customRegion_HZbMNWaYSbYLBOCbyv17dS) && object.Equals(setTextWrapPosition, this.__p_HZbMNWaYSbYLBOCbyv17dS) ? this : new Text_Multiline_P(this)
                {
                    __customRegion_HZbMNWaYSbYLBOCbyv17dS = customRegion,
                    __p_HZbMNWaYSbYLBOCbyv17dS = setTextWrapPosition,
                };
            else
            {
                __customRegion_HZbMNWaYSbYLBOCbyv17dS = customRegion;
                __p_HZbMNWaYSbYLBOCbyv17dS = setTextWrapPosition;
            }
            return __patchednode_22;
        }

        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public Text_Multiline_P __Create__([Pin(Name = "Node Context", Visibility = (PinVisibility)2)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is near its limit, which
            // stops deeply nested node creation before it overflows.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            var nodeContext = Node_Context;
            var ____p_HZbMNWaYSbYLBOCbyv17dS = this.__p_HZbMNWaYSbYLBOCbyv17dS;
            // The child gets a sub-context keyed by this document's id and the child's element id.
            ____p_HZbMNWaYSbYLBOCbyv17dS = _VL_ImGui_.ImGui.Commands.SetTextWrapPosition_P.Create(nodeContext.CreateSubContext("HGwjAyY9WlcM6EHVoNooQR", "HZaKAFuKLeVYBUDips69oR"));
            var __nodespatched = this;
            __p_HZbMNWaYSbYLBOCbyv17dS = ____p_HZbMNWaYSbYLBOCbyv17dS;
            // The region starts null so that the first Update builds a fresh one.
            __customRegion_HZbMNWaYSbYLBOCbyv17dS = null;
            return __nodespatched;
        }

        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public Text_Multiline_P __CreateDefault__()
        {
            var __nodespatched = this;
            // Default construction builds the child through its own CreateDefault, which uses the
            // current root context instead of one derived from this node.
            __p_HZbMNWaYSbYLBOCbyv17dS = _VL_ImGui_.ImGui.Commands.SetTextWrapPosition_P.CreateDefault();
            __customRegion_HZbMNWaYSbYLBOCbyv17dS = null;
            return __nodespatched;
        }

        /// <summary>
        /// Releases the child and the region through ShieldedDisposeForManagedFields. The region
        /// field stays null until the first Update, so the second call can receive null.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__p_HZbMNWaYSbYLBOCbyv17dS);
                CompilationHelper.ShieldedDisposeForManagedFields(__customRegion_HZbMNWaYSbYLBOCbyv17dS);
            }
        }

        /// <summary>
        /// The interface path makes the app host current when none is and then runs the same
        /// release, so disposal through IDisposable runs under a host as Update does.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
                this.Dispose();
        }

        /// <summary>
        /// Thread-static, so default construction running on different threads at once doesn't trip
        /// the recursion check.
        /// </summary>
        [ThreadStatic] private static Text_Multiline_P __instanceBeingConstructed__;
        /// <summary>
        /// Holds the state of the region body, the inner node. The copy constructor serves the
        /// immutable path in PatchUpdator, which copies the state before replacing the node.
        /// </summary>
        [Serializable]
        private sealed class __PUVjfoJyC1sMhQRDXzSHbC : IDisposable
        {
            public __PUVjfoJyC1sMhQRDXzSHbC() { }
            public __PUVjfoJyC1sMhQRDXzSHbC(__PUVjfoJyC1sMhQRDXzSHbC other)
            {
                __p_UgAZXBHrvJmNxs1Xx8CtDT = other.__p_UgAZXBHrvJmNxs1Xx8CtDT;
            }
            [Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "UgUPDJBuiNvRck1Hr1QyJZ", Name = "Text", IsManaged = true, IsAutoGenerated = true, NodeName = "Text", NodeCategory = "ImGui.Widgets")]
            public IVLNode __p_UgAZXBHrvJmNxs1Xx8CtDT;
            void IDisposable.Dispose()
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__p_UgAZXBHrvJmNxs1Xx8CtDT);
            }
        }

        /// <summary>
        /// Set in __Create__ or __CreateDefault__ and replaced with the child's result on each
        /// Update.
        /// </summary>
        [Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "HZaKAFuKLeVYBUDips69oR", Name = "SetTextWrapPosition", IsManaged = true, IsAutoGenerated = true)]
        public _VL_ImGui_.ImGui.Commands.SetTextWrapPosition_P __p_HZbMNWaYSbYLBOCbyv17dS;

        [Element(IsManaged = true, IsAutoGenerated = true)]
        public VL.AppServices.CompilerServices.CustomRegion.CustomRegion __customRegion_HZbMNWaYSbYLBOCbyv17dS;

        public Text_Multiline_P()
        {
        }

        public Text_Multiline_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copies the references, so both instances share the same child and region objects until
        /// one of them is replaced.
        /// </summary>
        public Text_Multiline_P(Text_Multiline_P other) : base(other)
        {
            this.__p_HZbMNWaYSbYLBOCbyv17dS = other.__p_HZbMNWaYSbYLBOCbyv17dS;
            this.__customRegion_HZbMNWaYSbYLBOCbyv17dS = other.__customRegion_HZbMNWaYSbYLBOCbyv17dS;
        }

        /// <summary>
        /// For each field, takes a new value from the dictionary by the field's name or keeps the
        /// existing one, then applies both through __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, nameof(__p_HZbMNWaYSbYLBOCbyv17dS), ref __p_HZbMNWaYSbYLBOCbyv17dS), CompilationHelper.GetValueOrExisting(values, nameof(__customRegion_HZbMNWaYSbYLBOCbyv17dS), ref __customRegion_HZbMNWaYSbYLBOCbyv17dS));
        }

        internal Text_Multiline_P __WITH__(_VL_ImGui_.ImGui.Commands.SetTextWrapPosition_P __p_HZbMNWaYSbYLBOCbyv17dS, VL.AppServices.CompilerServices.CustomRegion.CustomRegion __customRegion_HZbMNWaYSbYLBOCbyv17dS)
        {
            var __target = this;
            if (__GetContext__().IsImmutable)
                __target = object.Equals(__p_HZbMNWaYSbYLBOCbyv17dS, this.__p_HZbMNWaYSbYLBOCbyv17dS) && object.Equals(__customRegion_HZbMNWaYSbYLBOCbyv17dS, this.__customRegion_HZbMNWaYSbYLBOCbyv17dS) ? this : new Text_Multiline_P(this)
                {
                    __p_HZbMNWaYSbYLBOCbyv17dS = __p_HZbMNWaYSbYLBOCbyv17dS,
                    __customRegion_HZbMNWaYSbYLBOCbyv17dS = __customRegion_HZbMNWaYSbYLBOCbyv17dS,
                };
            else
            {
                this.__p_HZbMNWaYSbYLBOCbyv17dS = __p_HZbMNWaYSbYLBOCbyv17dS;
                this.__customRegion_HZbMNWaYSbYLBOCbyv17dS = __customRegion_HZbMNWaYSbYLBOCbyv17dS;
            }
            return __target;
        }

        /// <summary>
        /// Exposes the two fields by name; any other key yields null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == nameof(__p_HZbMNWaYSbYLBOCbyv17dS))
                return this.__p_HZbMNWaYSbYLBOCbyv17dS;
            if (key == nameof(__customRegion_HZbMNWaYSbYLBOCbyv17dS))
                return this.__customRegion_HZbMNWaYSbYLBOCbyv17dS;
            return null;
        }
    }
}
