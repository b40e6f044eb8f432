/*
 * Drives the program's controller frame by frame through the same reactive subjects the widgets
 * push into, and checks the texconv command line, the enum tables, the window setup, the process
 * executor and the controller's jobs end to end. Widgets holds one subject per control, and
 * Install hands them all to the Inputs_C builder. Program creates the app state, installs the
 * widgets, creates the controller and runs a first frame, so stored settings reach the widgets
 * before a test starts. Tests push values with OnNext, call Frame so the controller reacts, then
 * read the widgets' current values or the parameters and info from the app state. Conversion tests
 * run texconv.exe from the test output's dependencies folder and poll with WaitFor, since its
 * output arrives on other threads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Subjects;
using System.Threading;
using SkiaSharp;
using VL.Core;
using VL.Lib.Collections;
using Xunit;
using _TexConvGui_.TexConvGui;
using Enums = global::TexConvGui.TexConvGuiEnums;
using Path = VL.Lib.IO.Path;

namespace Tests.TexConvGuiProgram
{
    /// <summary>
    /// The widgets' value subjects, as the UI installs them into Inputs_C.
    /// </summary>
    sealed class Widgets
    {
        /// <summary>
        /// Each bool subject starts false; BehaviorSubject keeps the last pushed value in Value,
        /// which is how tests read back what the controller wrote into a checkbox or button.
        /// </summary>
        public readonly BehaviorSubject<bool> SrcBtn = new BehaviorSubject<bool>(false), DestBtn = new BehaviorSubject<bool>(false),
            Recursive = new BehaviorSubject<bool>(false), KeepDir = new BehaviorSubject<bool>(false), Pow = new BehaviorSubject<bool>(false),
            Straight = new BehaviorSubject<bool>(false), Premultiply = new BehaviorSubject<bool>(false), Dither = new BehaviorSubject<bool>(false),
            Uniform = new BehaviorSubject<bool>(false), MinCompress = new BehaviorSubject<bool>(false), MaxCompress = new BehaviorSubject<bool>(false),
            Convert = new BehaviorSubject<bool>(false), Cancel = new BehaviorSubject<bool>(false);
        /// <summary>
        /// String subjects start empty; the controller also writes into them (file count, console,
        /// source and destination boxes), so Value shows its latest output.
        /// </summary>
        public readonly BehaviorSubject<string> SrcTbx = new BehaviorSubject<string>(""), DestTbx = new BehaviorSubject<string>(""),
            FileMask = new BehaviorSubject<string>(""), FileCount = new BehaviorSubject<string>(""), Width = new BehaviorSubject<string>(""),
            Height = new BehaviorSubject<string>(""), Filter = new BehaviorSubject<string>(""), Addressing = new BehaviorSubject<string>(""),
            Format = new BehaviorSubject<string>(""), MipMap = new BehaviorSubject<string>(""), Console = new BehaviorSubject<string>("");
        /// <summary>
        /// A plain Subject rather than a BehaviorSubject: a drop is an event with no current value,
        /// so a subscriber sees only drops pushed after it subscribed.
        /// </summary>
        public readonly Subject<Spread<Path>> Drop = new Subject<Spread<Path>>();
        /// <summary>
        /// Holds every value pushed to Console, in order, including values later overwritten; it
        /// has its own lock because texconv output is pushed from process event threads.
        /// </summary>
        public readonly List<string> ConsoleLines = new List<string>();

        /// <summary>
        /// Subscribing in the constructor means lines are collected from before Install, so the
        /// console text written on the first frame is captured too.
        /// </summary>
        public Widgets() => Console.Subscribe(l => { lock (ConsoleLines) ConsoleLines.Add(l); });

        /// <summary>
        /// Each setter returns the Inputs_C, so the calls chain; every subject declared above is
        /// passed here, with Drop as the drag-and-drop source.
        /// </summary>
        public void Install(Inputs_C i) => i.SetSrcBtn(SrcBtn).SetDestBtn(DestBtn).SetSrcTbx(SrcTbx).SetDestTbx(DestTbx).SetFileMaskCbx(FileMask)
            .SetFileCountTbx(FileCount).SetRecursiveChkbx(Recursive).SetKeepDirStrChkbx(KeepDir).SetWidthTbx(Width).SetHeightTbx(Height)
            .SetImageFilterkCbx(Filter).SetAddressingModeCbx(Addressing).SetPowChkbx(Pow).SetStraightAlphaChkbx(Straight)
            .SetPremultiplyAlphaChkbx(Premultiply).SetDitherChkbx(Dither).SetUniformWeightChkbx(Uniform).SetMinCompressChkbx(MinCompress)
            .SetMaxCompressChkbx(MaxCompress).SetOutputFormatCbx(Format).SetConvertBtn(Convert).SetCancelBtn(Cancel).SetConsoleTbx(Console)
            .SetMipMapTbx(MipMap).SetDragNDrop(Drop);
    }

    /// <summary>
    /// The app state, the widgets and the controller, joined as TexConvGuiApplication joins them;
    /// Frame() is one Update.
    /// </summary>
    sealed class Program : IDisposable
    {
        public readonly Widgets W = new Widgets();
        public readonly App_C App;
        public readonly Inputs_C Inputs;
        readonly Controller_I4UUGdvsbWUQTCb0C7JmSc controller;

        public Program()
        {
            // Create returns the app state and hands out the Inputs_C through the out parameter;
            // the widgets are installed into it before the first Frame, so that frame already
            // finds them.
            App = App_C.Create(NodeContext.Default, out Inputs);
            W.Install(Inputs);
            controller = Controller_I4UUGdvsbWUQTCb0C7JmSc.Create(NodeContext.Default);
            // Controller_InitUI_ShowsStoredSettingsOnFirstFrame relies on this frame: the widgets
            // already hold the stored settings when the constructor returns.
            Frame();
        }

        /// <summary>
        /// Hover flags are given per frame because a dropped folder goes to whichever box is
        /// hovered on a later frame; the defaults mean nothing is hovered.
        /// </summary>
        public void Frame(bool srcHovered = false, bool destHovered = false)
        {
            // The host makes the registry current for every frame; the callbacks capture it.
            using (ServiceRegistry.Global.MakeCurrentIfNone())
            {
                Inputs.SetHovered(srcHovered, destHovered);
                // The second output of Update is discarded; tests only observe its effects on the
                // widgets, the parameters and the info.
                controller.Update(App, out _);
            }
        }

        /// <summary>
        /// Fetched from App on each access, so a test sees the parameters as they stand after the
        /// latest Frame.
        /// </summary>
        public ConversionParameters_C Parameters { get { App.Parameters_(out var p); return p; } }
        public ConversionInfo_C Info { get { App.ConversionInfo_(out var i); return i; } }

        /// <summary>
        /// Only the controller is disposed; the subjects and the app state are left to the garbage
        /// collector.
        /// </summary>
        public void Dispose() => ((IDisposable)controller).Dispose();
    }

    public class ProgramJobTests
    {
        /// <summary>
        /// Each call gets a new folder under the temp path, named with a GUID so tests running in
        /// parallel get separate folders; the folders are not removed afterwards.
        /// </summary>
        static string TempDir()
        {
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "001tests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Writes a PNG of one opaque colour at the given size, which is enough for texconv to read
        /// and resize.
        /// </summary>
        static void WritePng(string file, int width, int height)
        {
            using (var bitmap = new SKBitmap(width, height))
            {
                bitmap.Erase(new SKColor(200, 40, 40, 255));
                using (var data = bitmap.Encode(SKEncodedImageFormat.Png, 100))
                using (var stream = File.Create(file))
                    data.SaveTo(stream);
            }
        }

        /// <summary>
        /// texconv.exe is expected in a dependencies folder next to the test assembly; every test
        /// that runs a conversion needs it there.
        /// </summary>
        static string Texconv => System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dependencies", "texconv.exe");

        /// <summary>
        /// Polls every 50 ms until the condition holds or the limit passes. The condition is
        /// checked before the clock, so a condition already true returns true at once. A timeout
        /// returns false rather than throwing, so the caller's Assert reports the failure.
        /// </summary>
        static bool WaitFor(Func<bool> condition, int seconds = 60)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds) return false;
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>
        /// Builds parameters directly, bypassing the controller, with defaults that give the
        /// plainest command line: no resize, BC7_UNORM, one mip level, png input, recursive and
        /// keeping the folder structure.
        /// </summary>
        static ConversionParameters_C Params(string source = "C:\\in", string destination = "D:\\out", string width = "0", string height = "0",
            string filter = "CUBIC", string addressing = "clamp", bool pow = false, bool straight = false, bool premultiply = false,
            bool dither = false, bool uniform = false, bool min = false, bool max = false, string format = "BC7_UNORM", string mip = "1",
            bool recursive = true, bool keep = true)
            => ConversionParameters_C.Create(NodeContext.Default, source, destination, "png", recursive, keep, width, height, filter, addressing,
                pow, straight, premultiply, dither, uniform, min, max, format, mip);

        /// <summary>
        /// Calls the converter's argument builder directly, so command lines can be checked without
        /// running texconv.
        /// </summary>
        static string Args(ConversionParameters_C p)
        {
            _TexConvGui_.TexConvGui.Controller.Convert._Operations_.PreparaArgs(p, out var args);
            return args;
        }

        [Fact]
        public void PreparaArgs_BuildsTexconvCommandLine()
        {
            // With the defaults, width and height 0 add no -w or -h, recursive with keep gives
            // -r:keep, and the source becomes a quoted wildcard built from the mask.
            Assert.Equal("-y -nologo -ft dds -f BC7_UNORM -m 1 -o \"D:\\out\" -r:keep \"C:\\in\\*.png\" ", Args(Params()));
            // A width turns on the filter and addressing switches. Straight alpha gives -alpha,
            // dither and uniform give the -bc d u flags for BC1, and recursive without keep gives
            // plain -r.
            Assert.Equal("-y -nologo -ft dds -w 512 -if LINEAR  -wrap  -pow2  -alpha  -f BC1_UNORM -bc  d  u  -m 1 -o \"D:\\out\" -r \"C:\\in\\*.png\" ",
                Args(Params(width: "512", filter: "LINEAR", addressing: "wrap", pow: true, straight: true, dither: true, uniform: true, format: "BC1_UNORM", keep: false, recursive: true)));
        }

        [Fact]
        public void PreparaArgs_BcFlagsOnlyForTheirFormats()
        {
            // Max compress is texconv's -bc x, min compress -bc q; both only for BC7.
            Assert.Contains("-f BC7_UNORM -bc  x  -m", Args(Params(max: true)));
            Assert.Contains("-f BC7_UNORM_SRGB -bc  q  -m", Args(Params(min: true, format: "BC7_UNORM_SRGB")));
            Assert.Contains("-f BC3_UNORM -m", Args(Params(max: true, format: "BC3_UNORM")));
            // Dither alone adds nothing for an uncompressed format.
            Assert.Contains("-f R8G8B8A8_UNORM -m", Args(Params(dither: true, format: "R8G8B8A8_UNORM")));
            // Filter and addressing only when resizing; clamp has no switch.
            Assert.DoesNotContain("-if", Args(Params(filter: "LINEAR", addressing: "mirror")));
            // A height on its own counts as resizing, so -if appears; clamp adds nothing after it.
            Assert.Contains("-h 64 -if POINT  -f", Args(Params(height: "64", filter: "POINT", addressing: "clamp")));
        }

        /// <summary>
        /// The mip box text is parsed and clamped: a negative number gives 0, and empty text also
        /// gives 0.
        /// </summary>
        [Theory]
        [InlineData("5", "-m 5 ")]
        [InlineData("0", "-m 0 ")]
        [InlineData("-3", "-m 0 ")]
        [InlineData("", "-m 0 ")]
        public void PreparaArgs_MipLevelsFromTheBox_NeverBelowZero(string mip, string expected)
            => Assert.Contains(expected, Args(Params(mip: mip)));

        [Fact]
        public void PreparaArgs_DestinationEndingInBackslash_KeepsTheQuoteClosed()
        {
            var args = Args(Params(destination: "C:\\app\\", recursive: false));
            // A backslash right before the closing quote would escape it under Windows rules, so
            // the builder doubles it; with recursive off there is no -r, which leaves two spaces
            // before the source. In the next line, the index counts the non-empty space-separated
            // tokens before -o and adds one, which lands on -o's value because none of the earlier
            // tokens contain quoted spaces.
            Assert.Contains("-o \"C:\\app\\\\\"  \"", args);
            // Parsed by Windows argument rules, the value is the folder itself.
            Assert.Equal("C:\\app\\", WindowsArgs(args)[args.Split(' ').TakeWhile(t => t != "-o").Count(t => t.Length > 0) + 1]);
        }

        // CommandLineToArgvW rules: 2n backslashes before a quote give n backslashes; quotes group.
        static List<string> WindowsArgs(string line)
        {
            var result = new List<string>();
            var current = new System.Text.StringBuilder();
            // quoted tracks whether spaces fall inside a group. any records that the current
            // argument has started, so a lone pair of quotes still gives an empty argument while
            // runs of spaces give none.
            bool quoted = false, any = false;
            for (int i = 0; i < line.Length; i++)
            {
                var c = line[i];
                if (c == '\\')
                {
                    // Counts the run of backslashes and leaves i on the first character after it.
                    int n = 0;
                    while (i < line.Length && line[i] == '\\') { n++; i++; }
                    // Before a quote, half the backslashes are kept: an odd count makes the quote
                    // literal, and an even count lets it toggle grouping. Example: two backslashes
                    // and then a quote give one backslash and close the group, which is how the -o
                    // value above ends in a single backslash.
                    if (i < line.Length && line[i] == '"') { current.Append('\\', n / 2); if (n % 2 == 1) { current.Append('"'); } else { quoted = !quoted; } any = true; }
                    else { current.Append('\\', n); i--; any = true; }
                }
                else if (c == '"') { quoted = !quoted; any = true; }
                else if (c == ' ' && !quoted) { if (any) result.Add(current.ToString()); current.Clear(); any = false; }
                else { current.Append(c); any = true; }
            }
            // The last argument has no trailing space to flush it.
            if (any) result.Add(current.ToString());
            return result;
        }

        [Fact]
        public void Enums_NamesAreTexconvWords_AndFormatsKeepDxgiNumbers()
        {
            // Create returns four tables keyed by enum value, whose values are the words written
            // into the command line.
            var enums = EnumDictionary_R.Create(NodeContext.Default, out var fileTypes, out var filters, out var modes, out var formats);
            Assert.Equal(new[] { "clamp", "wrap", "mirror" }, modes.Values.ToArray());
            Assert.Equal(Enums.TextureAddressingMode.clamp, _TexConvGui_.TexConvGui.TextureAddressingMode.Advanced._Operations_.CreateDefault());
            Assert.Equal(Enums.ImageFilter.CUBIC, _TexConvGui_.TexConvGui.ImageFilter.Advanced._Operations_.CreateDefault());
            Assert.Equal(Enums.SupportedInputFileTypes.png, _TexConvGui_.TexConvGui.SupportedInputFileTypes.Advanced._Operations_.CreateDefault());
            Assert.Contains("FANT_DITHER_DIFFUSION", filters.Values);
            Assert.Contains("jpg", fileTypes.Values);
            Assert.Equal("BC7_UNORM", formats[(Enums.DXGI_FORMAT)98]);
            // The filtered ranges pin exactly which numeric keys exist, gaps included, so a
            // renumbered enum fails here.
            Assert.Equal(new[] { 71, 72, 74, 75, 77, 78 }, formats.Keys.Select(k => (int)k).Where(v => v >= 70 && v <= 78).OrderBy(v => v));
            Assert.Equal(new[] { 98, 99 }, formats.Keys.Select(k => (int)k).Where(v => v >= 97 && v <= 99).OrderBy(v => v));
        }

        [Fact]
        public void WindowSetup_TitleBorderIconAndNoMaximize()
        {
            using (var form = new System.Windows.Forms.Form())
            using (ServiceRegistry.Global.MakeCurrentIfNone())
            {
                var setup = _TexConvGui_.TexConvGui.Utils.WindowSetup_AitWOqzsVkwP6pzEt1w4Ig.Create(NodeContext.Default);
                // The form's default icon is kept so the test can tell the icon was replaced by a
                // new instance.
                var icon = form.Icon;
                setup.Update(form, "Icon.ico");
                Assert.Equal("Hi", form.Text);
                Assert.Equal(System.Windows.Forms.FormBorderStyle.FixedSingle, form.FormBorderStyle);
                Assert.True(form.ControlBox);
                Assert.False(form.MaximizeBox);
                Assert.NotSame(icon, form.Icon);
                Assert.Equal(16, form.Icon.Width);
            }
        }

        [Fact]
        public void Executor_RunsTexconvTwiceOnOneProcess_AndStreamsWritingLines()
        {
            var dir = TempDir();
            WritePng(System.IO.Path.Combine(dir, "a.png"), 8, 8);
            WritePng(System.IO.Path.Combine(dir, "b.png"), 8, 8);
            // One executor serves both runs: the second Execute must start again on the same
            // process object after the first run has exited.
            var executor = Executor_C.Create(NodeContext.Default, Texconv);
            executor.Events(out var output, out var error, out var exited);
            var lines = new List<string>();
            var exits = 0;
            // Data is null for the end-of-stream event, so it is filtered out; the list is locked
            // because output events arrive on another thread.
            output.Subscribe(p => { lock (lines) if (p.EventArgs.Data != null) lines.Add(p.EventArgs.Data); });
            exited.Subscribe(_ => Interlocked.Increment(ref exits));
            var args = $"-y -nologo -ft dds -f R8G8B8A8_UNORM -m 1 -o \"{dir}\"  \"{dir}/*.png\" ";
            executor.SetArguments(args).Execute(0);
            // Waiting for the first exit before the second Execute keeps the two runs from
            // overlapping.
            Assert.True(WaitFor(() => exits == 1));
            executor.SetArguments(args.Replace("*.png", "a.png")).Execute(0);
            Assert.True(WaitFor(() => exits == 2));
            executor.Process_(out var process);
            Assert.Equal(0, process.ExitCode);
            // Three writing lines are expected: two from the wildcard run and one from the
            // single-file run. The shorter limit is enough because both processes have exited and
            // only buffered output can still arrive.
            Assert.True(WaitFor(() => { lock (lines) return lines.Count(l => l.StartsWith("writing")) == 3; }, 10));
            Assert.True(File.Exists(System.IO.Path.Combine(dir, "a.dds")) && File.Exists(System.IO.Path.Combine(dir, "b.dds")));
        }

        [Fact]
        public void Controller_InitUI_ShowsStoredSettingsOnFirstFrame()
        {
            using (var program = new Program())
            {
                // Here the stored source and destination folders are the application's own path.
                var appPath = program.App.AppPath;
                Assert.Equal(appPath, program.W.SrcTbx.Value);
                Assert.Equal(appPath, program.W.DestTbx.Value);
                Assert.Equal("png", program.W.FileMask.Value);
                Assert.Equal("BC7_UNORM", program.W.Format.Value);
                Assert.Equal("CUBIC", program.W.Filter.Value);
                Assert.Equal("clamp", program.W.Addressing.Value);
                Assert.Equal("Console", program.W.Console.Value);
            }
        }

        [Fact]
        public void Controller_SourceByTyping_ListsMatchingFiles_AndRejectsMissingFolder()
        {
            var dir = TempDir();
            WritePng(System.IO.Path.Combine(dir, "a.png"), 4, 4);
            WritePng(System.IO.Path.Combine(dir, "b.png"), 4, 4);
            File.WriteAllText(System.IO.Path.Combine(dir, "c.txt"), "");
            Directory.CreateDirectory(System.IO.Path.Combine(dir, "sub"));
            WritePng(System.IO.Path.Combine(dir, "sub", "d.png"), 4, 4);
            using (var program = new Program())
            {
                // The stored settings search the subfolders too.
                program.W.SrcTbx.OnNext(dir);
                program.Frame();
                program.Parameters.Source_(out var source);
                Assert.Equal(dir, source);
                // Three files: the two PNGs at the top level plus d.png in sub; c.txt does not
                // match the png mask.
                Assert.Equal(3, program.Info.FileCount);
                Assert.Equal("3", program.W.FileCount.Value);

                // A folder that does not exist is rejected: the box is set back to the last
                // accepted folder, and the parameters keep that folder.
                program.W.SrcTbx.OnNext(System.IO.Path.Combine(dir, "missing"));
                program.Frame();
                Assert.Equal(dir, program.W.SrcTbx.Value);
                program.Parameters.Source_(out source);
                Assert.Equal(dir, source);

                // The list is made again when the source or the mask is pushed.
                program.W.Recursive.OnNext(false);
                // Pushing the same mask again is what rebuilds the list, this time without
                // subfolders: 2 PNGs, then 1 txt.
                program.W.FileMask.OnNext("png");
                program.Frame();
                Assert.Equal("2", program.W.FileCount.Value);
                program.W.FileMask.OnNext("txt");
                program.Frame();
                Assert.Equal("1", program.W.FileCount.Value);
            }
        }

        [Fact]
        public void Controller_SourceFolderRemoved_ListsNothing()
        {
            var dir = TempDir();
            WritePng(System.IO.Path.Combine(dir, "a.png"), 4, 4);
            using (var program = new Program())
            {
                program.W.SrcTbx.OnNext(dir);
                program.Frame();
                // The folder disappears between frames; pushing the mask lists it again, and a
                // missing source gives a count of 0.
                Directory.Delete(dir, true);
                program.W.FileMask.OnNext("png");
                program.Frame();
                Assert.Equal("0", program.W.FileCount.Value);
            }
        }

        [Fact]
        public void Controller_StoredFolderRemoved_TypedMissingFolderFallsBackOnce()
        {
            var src = TempDir();
            var dst = TempDir();
            using (var program = new Program())
            {
                program.W.SrcTbx.OnNext(src);
                program.W.DestTbx.OnNext(dst);
                program.Frame();
                // No Frame runs between these pushes, so the rejection happens as the value is
                // pushed. The box ends on the stored folder even though that folder is gone: one
                // fallback, with no further rejection.
                Directory.Delete(dst);
                program.W.DestTbx.OnNext(System.IO.Path.Combine(dst, "missing"));
                Assert.Equal(dst, program.W.DestTbx.Value);
                Directory.Delete(src);
                program.W.SrcTbx.OnNext(System.IO.Path.Combine(src, "missing"));
                Assert.Equal(src, program.W.SrcTbx.Value);
            }
        }

        [Fact]
        public void Controller_FolderByDrop_GoesToTheBoxHoveredNext()
        {
            var dir = TempDir();
            using (var program = new Program())
            {
                // The drop is held until a box is hovered: the first frame has no box hovered, and
                // the second hovers the destination box.
                program.W.Drop.OnNext(Spread<Path>.From(new[] { new Path(dir) }));
                program.Frame();
                program.Frame(destHovered: true);
                Assert.Equal(dir, program.W.DestTbx.Value);
                program.Parameters.Destination_(out var destination);
                Assert.Equal(dir, destination);
            }
        }

        [Fact]
        public void Controller_OptionsReachTheParameters_AndExclusivePairsUntick()
        {
            using (var program = new Program())
            {
                var w = program.W;
                w.Width.OnNext("256"); w.Height.OnNext("128"); w.Filter.OnNext("BOX"); w.Addressing.OnNext("mirror");
                w.Pow.OnNext(true); w.Recursive.OnNext(true); w.KeepDir.OnNext(false); w.Format.OnNext("BC1_UNORM"); w.MipMap.OnNext("3");
                w.Dither.OnNext(true); w.Uniform.OnNext(true);
                // The two boxes of each exclusive pair are ticked on separate frames, so the later
                // tick wins and the earlier box is unticked.
                w.Straight.OnNext(true);
                program.Frame();
                w.Premultiply.OnNext(true);
                program.Frame();
                w.MinCompress.OnNext(true);
                program.Frame();
                w.MaxCompress.OnNext(true);
                program.Frame();
                var p = program.Parameters;
                p.StraightAlpha_(out var straight).PremultiplyAlpha_(out var premultiply).MinCompress_(out var min).MaxCompress_(out var max);
                Assert.False(straight); Assert.True(premultiply); Assert.False(w.Straight.Value);
                Assert.False(min); Assert.True(max); Assert.False(w.MinCompress.Value);
                // Source and destination are set on p so the command line can be compared with
                // fixed folders; the other fields come from the widgets.
                p.SetSource("C:\\in").SetDestination("D:\\out");
                // Premultiply gives -pmalpha, and max compress adds nothing for BC1, leaving only
                // the dither and uniform flags.
                Assert.Equal("-y -nologo -ft dds -w 256 -h 128 -if BOX  -mirror  -pow2  -pmalpha  -f BC1_UNORM -bc  d  u  -m 3 -o \"D:\\out\" -r \"C:\\in\\*.png\" ", Args(p));
            }
        }

        [Fact]
        public void Controller_Convert_WritesOneDdsPerImage_ShowsProgressAndDone()
        {
            var src = TempDir();
            var dst = TempDir();
            WritePng(System.IO.Path.Combine(src, "a.png"), 40, 20);
            WritePng(System.IO.Path.Combine(src, "b.png"), 40, 20);
            using (var program = new Program())
            {
                var w = program.W;
                // Resizing 40x20 to 16x8 into an uncompressed format, so the DDS header holds
                // exactly that size.
                w.SrcTbx.OnNext(src); w.DestTbx.OnNext(dst); w.Width.OnNext("16"); w.Height.OnNext("8"); w.Format.OnNext("R8G8B8A8_UNORM");
                w.Recursive.OnNext(false);
                program.Frame();
                // Subscribed after the controller, so each line is seen after OnDataReceived ran.
                var progress = new List<float>();
                program.App.Converter_(out var converter);
                converter.Events(out var output, out _, out _);
                // Progress is sampled at every output line; the asserts below show it reaches 1
                // during the run and is back at 0 afterwards.
                output.Subscribe(_ => { lock (progress) progress.Add(program.Info.Progress); });
                // The run starts as Convert is pushed, without a Frame, so ConverterRunning is
                // already true on the next line.
                w.Convert.OnNext(true);
                Assert.True(program.Info.ConverterRunning);
                // Frame is called inside the poll so the controller keeps updating while texconv
                // runs.
                Assert.True(WaitFor(() => { program.Frame(); return !program.Info.ConverterRunning; }));
                Assert.Equal("Done", w.Console.Value);
                Assert.Equal(0f, program.Info.Progress);
                lock (progress) Assert.Equal(1f, progress.Max());
                lock (w.ConsoleLines)
                {
                    // No null entries: the end-of-stream event does not reach the console.
                    Assert.DoesNotContain(null, w.ConsoleLines);
                    Assert.Contains(w.ConsoleLines, l => l.StartsWith("writing") && l.EndsWith("b.dds"));
                }
                foreach (var name in new[] { "a", "b" })
                {
                    // A DDS file starts with a 4-byte magic, followed by the header whose size
                    // field sits at offset 4, height at offset 12 and width at offset 16.
                    var dds = File.ReadAllBytes(System.IO.Path.Combine(dst, name + ".dds"));
                    Assert.Equal(8, BitConverter.ToInt32(dds, 12));  // height
                    Assert.Equal(16, BitConverter.ToInt32(dds, 16)); // width
                }
            }
        }

        [Fact]
        public void Controller_Convert_BrokenImage_ShowsTheErrorLine()
        {
            var src = TempDir();
            var dst = TempDir();
            WritePng(System.IO.Path.Combine(src, "a.png"), 4, 4);
            // A text file with the png extension matches the mask but cannot be decoded.
            File.WriteAllText(System.IO.Path.Combine(src, "broken.png"), "not an image");
            using (var program = new Program())
            {
                var w = program.W;
                w.SrcTbx.OnNext(src); w.DestTbx.OnNext(dst);
                program.Frame();
                w.Convert.OnNext(true);
                Assert.True(WaitFor(() => { program.Frame(); return !program.Info.ConverterRunning; }));
                Assert.Equal("Done", w.Console.Value);
                lock (w.ConsoleLines)
                {
                    Assert.DoesNotContain(null, w.ConsoleLines);
                    // texconv reports the failure as an output line naming the file; the run still
                    // ends with Done and with the good image converted.
                    Assert.Contains(w.ConsoleLines, l => l.Contains("ERROR") && l.Contains("broken.png"));
                }
                Assert.True(File.Exists(System.IO.Path.Combine(dst, "a.dds")));
                Assert.False(File.Exists(System.IO.Path.Combine(dst, "broken.dds")));
            }
        }

        [Fact]
        public void Controller_Cancel_StopsALongRun()
        {
            var src = TempDir();
            var dst = TempDir();
            // Thirty 512x512 images with max compress on the default BC7 format make the run long
            // enough to cancel partway through.
            for (int i = 0; i < 30; i++)
                WritePng(System.IO.Path.Combine(src, $"img{i:00}.png"), 512, 512);
            using (var program = new Program())
            {
                var w = program.W;
                w.SrcTbx.OnNext(src); w.DestTbx.OnNext(dst); w.Recursive.OnNext(false); w.MaxCompress.OnNext(true);
                program.Frame();
                w.Convert.OnNext(true);
                program.Frame();
                // Waiting for the first written file means the cancel lands while texconv is still
                // working.
                Assert.True(WaitFor(() => w.ConsoleLines.Any(l => l != null && l.StartsWith("writing"))));
                w.Cancel.OnNext(true);
                // Cancel takes effect as it is pushed: the running flag is cleared without a
                // Frame.
                Assert.False(program.Info.ConverterRunning);
                Assert.True(WaitFor(() => w.Console.Value == "Done", 20));
                program.App.Converter_(out var converter);
                converter.Process_(out var process);
                Assert.True(process.HasExited);
                // Fewer than 30 outputs shows the process was stopped before it finished.
                Assert.True(Directory.GetFiles(dst, "*.dds").Length < 30);
            }
        }
    }
}
