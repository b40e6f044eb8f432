using System;
using System.Collections.Generic;
using ImGuiNET;
using VL.Core;
using VL.ImGui;
using VL.Lib.Collections;
using VL.Lib.Primitive;

namespace Tests.VLImGui
{
    /// <summary>An ImGui context with a built font atlas; runs frames in which 003's nodes draw.</summary>
    sealed class ImGuiFrame : IDisposable
    {
        public readonly Context Context = new Context();
        readonly ServiceRegistry.CurrentSubscription registry = ServiceRegistry.Global.MakeCurrentIfNone();

        public ImGuiFrame(float width = 400, float height = 300)
        {
            Context.MakeCurrent();
            var io = ImGui.GetIO();
            unsafe { io.NativePtr->IniFilename = null; }
            io.DisplaySize = new System.Numerics.Vector2(width, height);
            io.Fonts.AddFontDefault();
            io.Fonts.GetTexDataAsRGBA32(out IntPtr _, out int _, out int _);
            io.Fonts.SetTexID((IntPtr)1);
        }

        /// <summary>One frame: body runs between NewFrame and Render; returns the number of vertices drawn.</summary>
        public int Frame(Action body)
        {
            Context.MakeCurrent();
            ImGui.GetIO().DeltaTime = 1f / 60f;
            ImGui.NewFrame();
            body();
            ImGui.Render();
            return ImGui.GetDrawData().TotalVtxCount;
        }

        /// <summary>One frame with the body inside a window that fills the display.</summary>
        public int InWindow(Action<Context> body, string name = "Test", ImGuiWindowFlags flags = ImGuiWindowFlags.None) => Frame(() =>
        {
            ImGui.SetNextWindowPos(System.Numerics.Vector2.Zero);
            ImGui.SetNextWindowSize(ImGui.GetIO().DisplaySize);
            ImGui.Begin(name, flags);
            body(Context);
            ImGui.End();
        });

        public int InWindow(Widget widget) => InWindow(c => c.Update(widget));

        /// <summary>Moves the mouse to the point, presses and releases the left button, one frame each.</summary>
        public void Click(System.Numerics.Vector2 point, Action<Context> body, ImGuiWindowFlags flags = ImGuiWindowFlags.None)
        {
            var io = ImGui.GetIO();
            io.AddMousePosEvent(point.X, point.Y);
            InWindow(body, flags: flags);
            io.AddMouseButtonEvent(0, true);
            InWindow(body, flags: flags);
            io.AddMouseButtonEvent(0, false);
            InWindow(body, flags: flags);
        }

        public void Dispose()
        {
            registry.Dispose();
            Context.Dispose();
        }

        /// <summary>A region whose patch runs the body with the Context it is given (the way generated regions do).</summary>
        public static CustomRegion Region(Action<Context> body)
        {
            var region = new CustomRegion();
            region.BeginChanges();
            region.AddInput("", typeof(Context), 0);
            region.SetInputValues(new object[] { null });
            region.SetIncomingLinkValues(new object[0]);
            region.EndChanges();
            region.PatchCreator = (IReadOnlyList<object> inputs, out object state, out Spread<object> outputs) =>
            {
                state = null;
                outputs = Spread<object>.Empty;
            };
            region.PatchUpdator = (object state, IReadOnlyList<object> inputs, IReadOnlyList<object> links, out object newState, out Spread<object> outputs) =>
            {
                body((Context)inputs[0]);
                newState = state;
                outputs = Spread<object>.Empty;
            };
            return region;
        }

        public static IVLNode Node(string name, string category) => CompilationHelper.CreateNodeById(NodeContext.Default, name, category);

        public static void Write<T>(IVLNode node, int pin, T value) => CompilationHelper.WritePin(node.Inputs[pin], ref value);

        public static T Read<T>(IVLNode node, int pin)
        {
            CompilationHelper.ReadPin<T>(node.Outputs[pin], out var value);
            return value;
        }
    }

    /// <summary>A widget that records the ImGui state it is drawn in.</summary>
    sealed class Probe : Widget
    {
        public readonly List<string> Seen = new List<string>();
        public Func<string> What = () => "drawn";

        protected override void UpdateCore(Context context) => Seen.Add(What());
    }
}
