/*
 * Tests create ImGui widgets by node name and place one into a window node without decoration. The
 * ImGui Skia node renders that window into a 300 by 200 offscreen surface, and the tests drive it
 * with mouse and key notifications. Show writes the widget into the window, updates the node to
 * get its layer and renders a few frames. Send delivers one notification and renders a frame so it
 * takes effect. Results are read from widget subjects and output pins, or by counting pixels of a
 * given colour in a region. Dispose frees the node and the surface after each test.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using ImGuiNET;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.ImGui;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Skia;
using Xunit;

namespace Tests.UI
{
    /// <summary>Widgets made by name, drawn by the ImGui (Skia) layer into an offscreen surface, driven by notifications.</summary>
    public class ImGuiSkiaTests : IDisposable
    {
        const int Width = 300, Height = 200;
        static readonly Vector2 ClientArea = new Vector2(Width, Height);
        readonly _VL_ImGui_.ImGui.ImGui_Skia_S905duhnYEWLVozBap0dXQ node = _VL_ImGui_.ImGui.ImGui_Skia_S905duhnYEWLVozBap0dXQ.Create(NodeContext.Default);
        readonly SKSurface surface = SKSurface.Create(new SKImageInfo(Width, Height));
        readonly IVLNode window = Node("Window", "ImGui");
        /// <summary>
        /// Set by Show; Frames, Send and Click need Show to have run first.
        /// </summary>
        ILayer layer;

        public ImGuiSkiaTests()
        {
            Write(window, 2, false);
            Write(window, 3, true);
            // NoDecoration and NoMove keep the title bar and other decoration out and the window
            // fixed, so widget positions depend only on the window's placement.
            Write(window, 7, ImGuiWindowFlags.NoDecoration | ImGuiWindowFlags.NoMove);
        }

        public void Dispose()
        {
            node.Dispose();
            surface.Dispose();
        }

        static IVLNode Node(string name, string category) => CompilationHelper.CreateNodeById(NodeContext.Default, name, category);

        /// <summary>
        /// WritePin takes the value by ref, so it is copied into a local parameter first.
        /// </summary>
        static void Write<T>(IVLNode n, int pin, T value) => CompilationHelper.WritePin(n.Inputs[pin], ref value);

        static T Read<T>(IVLNode n, int pin)
        {
            CompilationHelper.ReadPin<T>(n.Outputs[pin], out var value);
            return value;
        }

        /// <summary>
        /// A new caller on every call: the surface canvas at the full size, with no transformation.
        /// </summary>
        CallerInfo Caller => CallerInfo.InRenderer(Width, Height, surface.Canvas, null);

        /// <summary>Puts the widget alone into a full-viewport window (it then starts at 8, 8) and draws a few frames.</summary>
        void Show(Widget content)
        {
            Write(window, 0, content);
            node.Update(Read<Widget>(window, 0), null, false, false, out layer);
            // Two frames are rendered so the widget is laid out and drawn before the test looks at
            // pixels or sends input.
            Frames(2);
        }

        void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                // Clearing to black each frame keeps pixels from earlier frames out of the counts.
                surface.Canvas.Clear(SKColors.Black);
                layer.Render(Caller);
            }
        }

        void Send(INotification notification)
        {
            layer.Notify(notification, Caller);
            Frames(1);
        }

        void Click(float x, float y)
        {
            var p = new Vector2(x, y);
            // The move comes before the press, so the widget is already under the mouse when the
            // left button goes down.
            Send(new MouseMoveNotification(p, ClientArea, MouseButtons.None));
            Send(new MouseDownNotification(p, ClientArea, MouseButtons.Left, MouseButtons.Left));
            Send(new MouseUpNotification(p, ClientArea, MouseButtons.Left, MouseButtons.None));
        }

        /// <summary>Pixels in the rectangle whose colour is near the given one.</summary>
        int CountPixels(SKRectI area, Func<SKColor, bool> match)
        {
            // Left and top are inclusive, right and bottom exclusive, so an area of 0..300 by
            // 0..30 checks 9000 pixels.
            using (var image = surface.Snapshot())
            using (var bitmap = SKBitmap.FromImage(image))
            {
                var count = 0;
                for (int y = area.Top; y < area.Bottom; y++)
                    for (int x = area.Left; x < area.Right; x++)
                        if (match(bitmap.GetPixel(x, y)))
                            count++;
                return count;
            }
        }

        /// <summary>
        /// Only near-white pixels count, for example the default text colour, while the black clear
        /// colour and darker widget frames do not.
        /// </summary>
        static bool Bright(SKColor c) => c.Red > 180 && c.Green > 180 && c.Blue > 180;

        /// <summary>
        /// The top 30 rows across the full width, where the first widget's line sits.
        /// </summary>
        static readonly SKRectI FirstLine = new SKRectI(0, 0, Width, 30);

        [Fact]
        public void Text_widget_draws_its_text_and_an_empty_text_draws_none()
        {
            var text = Node("Text", "ImGui.Widgets");
            Write(text, 0, "Hello");
            Show(Read<Widget>(text, 0));
            Assert.True(CountPixels(FirstLine, Bright) > 20);

            Write(text, 0, "");
            // A single frame after clearing the text must leave the line with no bright pixels.
            Frames(1);
            Assert.Equal(0, CountPixels(FirstLine, Bright));
        }

        [Fact]
        public void Click_on_a_checkbox_toggles_its_subject_and_the_program_can_set_it()
        {
            var checkbox = Node("Checkbox", "ImGui.Widgets");
            Write(checkbox, 0, "Recursive");
            var value = Read<BehaviorSubject<bool>>(checkbox, 1);
            Show(Read<Widget>(checkbox, 0));

            // (17, 17) lies inside the checkbox square that spans 8..27, and each click flips the
            // value.
            Click(17, 17);
            Assert.True(value.Value);
            Click(17, 17);
            Assert.False(value.Value);

            // What the program pushes is what the box shows: the (light blue) check mark inside the box.
            var box = new SKRectI(8, 8, 27, 27);
            Func<SKColor, bool> mark = c => c.Blue > 200 && c.Red < 120;
            // After the two clicks the value is false, so no check mark pixels may show.
            Assert.Equal(0, CountPixels(box, mark));
            value.OnNext(true);
            Frames(1);
            Assert.True(CountPixels(box, mark) > 5);
        }

        [Fact]
        public void Button_emits_true_on_a_click_only()
        {
            var button = Node("Button", "ImGui.Widgets");
            Write(button, 0, "Convert");
            // A size of 100 by 30 starting at (8, 8) puts the button over 8..108 and 8..38, which
            // contains (50, 20).
            Write(button, 1, new Vector2(100, 30));
            var emitted = new List<bool>();
            using (Read<BehaviorSubject<bool>>(button, 1).Subscribe(emitted.Add))
            {
                Show(Read<Widget>(button, 0));
                Send(new MouseMoveNotification(new Vector2(50, 20), ClientArea, MouseButtons.None));
                // BehaviorSubject replays its current false on subscribe; hovering alone adds
                // nothing, and the click adds a single true.
                Assert.Equal(new[] { false }, emitted);
                Click(50, 20);
                Assert.Equal(new[] { false, true }, emitted);
            }
        }

        [Fact]
        public void Input_with_EnterReturnsTrue_emits_the_text_on_Enter_only()
        {
            var input = Node("Input (String Hint)", "ImGui.Widgets");
            Write(input, 0, "Source");
            Write(input, 1, "folder");
            Write(input, 2, 256);
            Write(input, 3, ImGuiInputTextFlags.EnterReturnsTrue);
            var value = Read<BehaviorSubject<string>>(input, 1);
            Show(Read<Widget>(input, 0));

            // The click at (30, 17) focuses the input field so that the key presses reach it.
            Click(30, 17);
            foreach (var c in "abc")
                Send(new KeyPressNotification(c));
            // With EnterReturnsTrue set, the typed text is not pushed before Enter.
            Assert.Equal("", value.Value);

            Send(new KeyDownNotification(Keys.Enter));
            Send(new KeyUpNotification(Keys.Enter));
            Assert.Equal("abc", value.Value);
        }

        [Fact]
        public void Combo_emits_the_chosen_item()
        {
            var combo = Node("Combo (String)", "ImGui.Widgets");
            Write(combo, 0, "Format");
            Write<IEnumerable<string>>(combo, 2, new[] { "BC1", "BC3", "BC7" });
            var value = Read<BehaviorSubject<string>>(combo, 1);
            // Starts with BC1 chosen, so the pushed BC7 must come from the click.
            value.OnNext("BC1");
            Show(Read<Widget>(combo, 0));

            Click(40, 17);
            // The list opens below the box, one 17 pixel row per item: the third row is BC7.
            Click(40, 17 + 19 + 2 * 17);
            Assert.Equal("BC7", value.Value);
        }

        [Fact]
        public void Style_node_pushes_only_the_values_that_are_set()
        {
            var text = Node("Text", "ImGui.Widgets");
            Write(text, 0, "Hello");
            var style = Node("SetTextStyle", "ImGui.Styling");
            Write(style, 0, Read<Widget>(text, 0));
            Show(Read<Widget>(style, 0));
            Assert.True(CountPixels(FirstLine, Bright) > 20);

            // Setting only the colour turns the text red: the bright count drops to zero and more
            // than 20 strongly red pixels appear.
            Write(style, 1, (Optional<Color4>)new Color4(1, 0, 0, 1));
            Frames(1);
            Assert.Equal(0, CountPixels(FirstLine, Bright));
            Assert.True(CountPixels(FirstLine, c => c.Red > 180 && c.Green < 60 && c.Blue < 60) > 20);
        }

        [Fact]
        public void IsItemHovered_reports_whether_the_item_before_it_is_hovered()
        {
            var button = Node("Button", "ImGui.Widgets");
            Write(button, 0, "Convert");
            Write(button, 1, new Vector2(100, 30));
            var hovered = Node("IsItemHovered", "ImGui");
            var fold = Node("Fold", "ImGui");
            // Order matters: IsItemHovered comes right after the button in the fold.
            Write<IEnumerable<Widget>>(fold, 0, new[] { Read<Widget>(button, 0), Read<Widget>(hovered, 0) });
            Show(Read<Widget>(fold, 0));

            Send(new MouseMoveNotification(new Vector2(50, 20), ClientArea, MouseButtons.None));
            // Output pin 1 is true while the mouse is at (50, 20) over the button, and false once
            // it moves to (250, 150), outside it.
            Assert.True(Read<bool>(hovered, 1));
            Send(new MouseMoveNotification(new Vector2(250, 150), ClientArea, MouseButtons.None));
            Assert.False(Read<bool>(hovered, 1));
        }
    }
}
