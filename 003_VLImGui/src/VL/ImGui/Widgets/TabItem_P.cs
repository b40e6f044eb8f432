using System;
using System.Diagnostics.CodeAnalysis;
using ImGuiNET;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.Import;
using VL.Core.PublicAPI;
using VL.ImGui.ReGui;
using VL.Lib.Primitive;
using VL.Lib.Reactive;
using VL.Model;
using Unit = System.Reactive.Unit;

namespace VL.ImGui.Widgets
{
    /// <summary>
    /// Creates a new TabItem and begins submitting its sub-widgets.
    /// Can contain other widgets as subTitles.
    /// </summary>
    /// <param name="___context"></param>
    [ProcessNode(Name = "TabItem")]
    [SuppressMessage("Design", "IDE1006:Naming Styles", Justification = "Unsafe naming.")]
    public record TabItem_P([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext ___context) : IDisposable
    {
        /// <summary>
        /// These ids tie this node's sub-contexts to one fixed patch definition.
        /// </summary>
        private const string DocumentId = "HGwjAyY9WlcM6EHVoNooQR";
        private const string DefinitionId = "UoIDsj517RwMacpwR4u3AO";

        /// <summary>
        /// Each inner node gets a sub-context with a fixed persistent id under this document and
        /// definition. This keeps their identity stable across reloads.
        /// </summary>
        public ImmediateModeNode_C ___core_node = ImmediateModeNode_C.Create(SubContext(___context, "RusdUC9G2KjNuPYf2PgdjM"));
        public IVLNode ___tabItem = CompilationHelper.CreateNodeById(SubContext(___context, "FoqbTmvtdDQM9tWX5hINNa"), "TabItem", "ReGui.Widgets.Internal");
        public IVLNode ___renderToContext = CompilationHelper.CreateNodeById(SubContext(___context, "PX9J3TcV2WeO8529tOInDO"), "RetainedMode", "ImGui.Internal");

        /// <summary>
        /// Sub-contexts are always scoped to this definition's document and definition ids,
        /// whatever definition the incoming context carries.
        /// </summary>
        private static NodeContext SubContext(NodeContext context, string persistentId)
            => context.WithDefinitionId(DocumentId, DefinitionId).CreateSubContext(DocumentId, persistentId);

        /// <summary>
        /// Creates a new TabItem and begins submitting its sub-widgets.
        /// Can contain other widgets as subTitles.
        /// </summary>
        /// <param name="Context_In">The ImGui drawing context.</param>
        /// <param name="Region_In">The sub-widgets of this node. If null, the tab is wrapped around the next widget.</param>
        /// <param name="Label_In">The title of the new tab.</param>
        /// <param name="Visible_In">Can be set to hide/show the tab.</param>
        /// <param name="Active_In">Gives the tab the focus and toggles the child.</param>
        /// <param name="Closing_In">Bang on click of the close widget. Gets destroyed and disappears once this output is active.</param>
        /// <param name="Style_In">Push Style. Overrides graphics context style.</param>
        /// <param name="Flags_In">Specialize the TabItem behavior.</param>
        /// <param name="Lifespan_In">The lifespan of the widgets in the region.</param>
        /// <param name="Context_Out">The received IM Context, can possibly be used to draw other components.</param>
        /// <param name="Close_Clicked_Out">Whether this tab just closed.</param>
        /// <param name="Content_Is_Visible_Out">Output whether the tab has content visible (Not collapsed).</param>
        [Fragment]
        [return: Pin(IsState = true)]
        public TabItem_P Update(
            [Pin(Name = "Context")] 
            Context Context_In,
            [Pin(Name = "Region")] 
            ICustomRegion? Region_In,
            [Pin(Name = "Label")] 
            string? Label_In,
            [SerializedDefaultValue("True", false)]
            [Pin(Name = "Visible")] 
            IChannel<bool> Visible_In,
            [Pin(Name = "Active")] 
            IChannel<bool>? Active_In,
            [Pin(Name = "Closing")] 
            Optional<IChannel<Unit>> Closing_In,
            [Pin(Name = "Style")] 
            IStyle? Style_In,
            [SerializedDefaultValue("None", false)]
            [Pin(Name = "Flags")] 
            ImGuiTabItemFlags Flags_In,
            [SerializedDefaultValue("Long", false)]
            [Pin(Name = "Lifespan")] 
            ProcessLifespan Lifespan_In,
            [Pin(Name = "Context")] 
            out Context Context_Out,
            [Pin(Name = "Close Clicked")] 
            out bool Close_Clicked_Out,
            [Pin(Name = "Content Is Visible")] 
            out bool Content_Is_Visible_Out
            )
        {

            var ctx_In = Context_In;
            var region = Region_In;
            var visibleState = Visible_In;
            var lifespan = Lifespan_In;


            var core_node = ___core_node;
            // The core node is always told the region is inactive. Focus is passed to the tab item
            // only through the Active channel.
            var isActive = false;


            // A missing visibility channel counts as hidden, so the core node gets false rather
            // than throwing on a null channel.
            core_node = core_node.Update(
                region,
                visibleState?.Value ?? false,
                isActive,
                lifespan,
                out var widget);

            var tabItem = ___tabItem;
            var label = Label_In;
            var closing = Closing_In;
            var visible = Visible_In;
            var active = Active_In;
            var flags = Flags_In;
            var style = Style_In;
            // Pin indices follow the tab item node's input order: widget, label, closing, visible,
            // active, flags, style. Reordering these writes would feed values into the wrong pins.
            CompilationHelper.WritePin(tabItem.Inputs[0], ref widget);
            CompilationHelper.WritePin(tabItem.Inputs[1], ref label);
            CompilationHelper.WritePin(tabItem.Inputs[2], ref closing);
            CompilationHelper.WritePin(tabItem.Inputs[3], ref visible);
            CompilationHelper.WritePin(tabItem.Inputs[4], ref active);
            CompilationHelper.WritePin(tabItem.Inputs[5], ref flags);
            CompilationHelper.WritePin(tabItem.Inputs[6], ref style);
            tabItem.Update();
            CompilationHelper.ReadPin(tabItem.Outputs[0], out Widget tab);

            // The tab widget is built fully before it is handed to the retained-mode renderer. The
            // renderer only sees the widget read from the tab item's first output.
            var renderToContext = ___renderToContext;
            IStyle? renderStyle = null;
            CompilationHelper.WritePin(renderToContext.Inputs[0], ref ctx_In);
            CompilationHelper.WritePin(renderToContext.Inputs[1], ref tab);
            // The renderer gets no style of its own. Any style reaches the tab only through the
            // tab item's style input.
            CompilationHelper.WritePin(renderToContext.Inputs[2], ref renderStyle);
            renderToContext.Update();
            CompilationHelper.ReadPin(renderToContext.Outputs[0], out Context ctxOut);

            // Tab state is read only after the renderer has been updated, so both flags reflect
            // the current frame's submission.
            CompilationHelper.ReadPin(tabItem.Outputs[1], out bool isC);
            CompilationHelper.ReadPin(tabItem.Outputs[2], out bool doT);

            Context_Out = ctxOut;
            Close_Clicked_Out = doT;
            Content_Is_Visible_Out = isC;

            // The fields are written back so that the next Update call continues from the same
            // node instances. The core node in particular is replaced by the value its own Update
            // returned.
            ___core_node = core_node;
            ___tabItem = tabItem;
            ___renderToContext = renderToContext;
            return this;
        }

        public void Dispose()
        {
            // Each inner node is disposed separately, so a failure in one does not stop the others
            // from being released.
            CompilationHelper.ShieldedDisposeForManagedFields(___tabItem);
            CompilationHelper.ShieldedDisposeForManagedFields(___renderToContext);
            CompilationHelper.ShieldedDisposeForManagedFields(___core_node);
        }
    }
}
