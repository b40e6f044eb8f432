/*
 * Runs a series of independent jobs against library nodes and prints one console summary per job.
 * The jobs cover math, spreads, resampling, timing, process and system queries, file, serial, UDP
 * and HTTP I/O, clock and player sync, a frame counter and text selection. Every node is created
 * with the shared Ctx and driven through Update. Where Update returns a node, that result is
 * stored back and used for the next call. Job isolates failures, so one throwing job does not stop
 * the later ones. The network jobs bind to a port from FreePort and poll their nodes with WaitFor
 * until a result arrives or five seconds pass.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reactive.Subjects;
using System.Threading;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Animation;
using VL.Lib.Collections;
using VL.Lib.IO.Socket;
using VL.Lib.Mathematics;
using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using Alignment = VL.Lib.Collections.Spread.SpreadGenerators.LinearSpreadAlignment;
using CSY = _VL_Collections_.__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW;

namespace CoreLibBasicsExample
{
    /// <summary>The adaptive operations the example's generic nodes need for float.</summary>
    struct FloatAdaptive : IAdaptiveCreateDefault<float>, IAdaptiveCreateDefault<double>, IAdaptiveLerp<float>
    {
        /// <summary>
        /// Both defaults are zero, so generic nodes start from 0 until they receive an input.
        /// </summary>
        public void CreateDefault(out float Output_Out) => Output_Out = 0;
        public void CreateDefault(out double Output_Out) => Output_Out = 0;
        /// <summary>
        /// Plain linear interpolation: inputs 0 and 10 with scalar 0.5 give 0 + 10 * 0.5 = 5. A
        /// scalar outside 0..1 extrapolates, so 1.5 gives 15.
        /// </summary>
        public void Lerp(float Input_In, float Input_2_In, float Scalar_In, out float Output_Out) => Output_Out = Input_In + (Input_2_In - Input_In) * Scalar_In;
    }

    /// <summary>A clock moved by hand, so the timing jobs give the same output on every run.</summary>
    sealed class StepClock : IFrameClock
    {
        /// <summary>
        /// The timing job sets this field between updates, and Time reads it. No real time passes,
        /// so results depend only on these steps.
        /// </summary>
        public double Now;
        public Time Time => Now;
        /// <summary>
        /// Always zero, so any logic based on frame deltas sees no elapsed time.
        /// </summary>
        public double TimeDifference => 0;
    }

    static class Program
    {
        /// <summary>
        /// Every node in every job shares this one context.
        /// </summary>
        static readonly NodeContext Ctx = NodeContext.Default;

        /// <summary>
        /// Formats any sequence as a bracketed, comma-separated list. An empty sequence prints as
        /// "[]".
        /// </summary>
        static string Show<T>(System.Collections.Generic.IEnumerable<T> items) => "[" + string.Join(", ", items) + "]";

        /// <summary>
        /// The catch reports the exception type and message under the job's name and returns, so
        /// Main moves on to the next job.
        /// </summary>
        static void Job(string name, Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.WriteLine($"{name}: FAILED {e.GetType().Name}: {e.Message}");
            }
        }

        /// <summary>
        /// Checks the condition every 20 ms until it holds (true) or the deadline passes (false).
        /// With zero or negative milliseconds the loop body never runs and the result is false.
        /// Callers ignore the result and print whatever state they reached.
        /// </summary>
        static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (DateTime.UtcNow < end)
            {
                if (condition())
                    return true;
                Thread.Sleep(20);
            }
            return false;
        }

        static int FreePort()
        {
            // Port 0 makes the OS pick an unused port. The listener is stopped right away, so the
            // caller can bind that number again.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// The jobs run in order on the main thread, all under the registry made current on the
        /// next line.
        /// </summary>
        static void Main()
        {
            // the service registry is made current on this thread, as an app host does
            using var registry = ServiceRegistry.Global.MakeCurrentIfNone();

            Job("math", () =>
            {
                // The inputs are chosen so results can be checked by hand: the point (-2, 5)
                // against bounds (0, 0)..(1, 3), and unit X crossed with unit Y.
                _CoreLibBasics_._2D.Vector2._Operations_.Clamp(new Vector2(-2, 5), new Vector2(0), new Vector2(1, 3), out var clamped);
                _CoreLibBasics_._3D.Vector3._Operations_.Cross(new Vector3(1, 0, 0), new Vector3(0, 1, 0), out var cross);
                _CoreLibBasics_._3D.Quaternion._Operations_.Rotation(0.3f, 1.1f, -0.4f, out var q);
                _CoreLibBasics_._3D.Quaternion._Operations_.ToEulerAngles(q, out var pitch, out var yaw, out var roll);
                _CoreLibBasics_._2D.Rectangle._Operations_.Rectangle_Join(new Vector2(10, 20), new Vector2(4, 2), RectangleAnchor.Center, out var rect);
                // An oriented box built from the axis-aligned box spanning -1..1 on each axis. The
                // point (0.5, 0, 0) lies inside it.
                var box = new OrientedBoundingBox(new BoundingBox(new Vector3(-1), new Vector3(1)));
                _CoreLibBasics_._3D.Collision._Operations_.BoxContainsPoint(box, new Vector3(0.5f, 0, 0), out var contains);
                Console.WriteLine($"math: clamp {clamped}, cross {cross}, euler ({pitch:0.00}, {yaw:0.00}, {roll:0.00}), rect {rect}, box contains point: {contains}");
            });

            Job("spreads", () =>
            {
                // Each spread node gets a fresh instance from Create and one Update call. Its
                // results land in the out variables printed below.
                var c = _VL_Collections_.Collections.Spread.LinearSpread_UXyN8H5ad7xPndIfMqu94V.Create(Ctx);
                c.Update(0, 1, Alignment.Centered, 0, 4, out var linear);
                _VL_Collections_.Collections.Spread.I_Dedn0GP3agoLvHtKBtr1rt.Create(Ctx).Update(5, 3, out var range);
                _VL_Collections_.Collections.Spread.RandomSpread_UNv4cR9YdgkPYF08xpFER9.Create(Ctx).Update(0, 2, 1, 3, out var random);
                _VL_Collections_.Collections.Spread.RandomSpread__2d_I9bqxWe8mNLM5M2fLOR7WK.Create(Ctx).Update(new Vector2(0), new Vector2(2), 1, 2, out var random2);
                _VL_Collections_.Collections.Spread.RandomSpread__3d_OfbWI1PyXJBQNOMT64mrLn.Create(Ctx).Update(new Vector3(0), new Vector3(2), 1, 2, out var random3);
                _VL_Collections_.Collections.Spread.RectangleSpread_ImHrgx8LdteMTNwaf5kKle.Create(Ctx).Update(new Vector2(0), new Vector2(2), 1, out var rectangle);
                _VL_Collections_.Collections.Spread.RoundRectSpread_Rmt2XaCR3RxM2abd2aMFQm.Create(Ctx).Update(new Vector2(0), new Vector2(2), 0.25f, 2, 1, out var roundRect);
                _VL_Collections_.Collections.Spread.CircleSpread_VtJNkGC54V8Ncx7LSXj8yA.Create(Ctx).Update(new Vector2(0), new Vector2(2), 1, 0, 4, out var circle);
                _VL_Collections_.Collections.Spread.GridSpread__2D_Fhj5xydYiRTNdXppJ1Dvg1.Create(Ctx).Update(new Vector2(0), new Vector2(2), Alignment.Justified, new Vector2(0), new Int2(2, 2), out var grid);
                _VL_Collections_.Collections.Spread.GridSpread__3D_GbKoBslUVKWLOhuVujVws1.Create(Ctx).Update(new Vector3(0), new Vector3(2), Alignment.Justified, new Vector3(0), new Int3(2, 1, 1), out var grid3);
                _VL_Collections_.Collections.Spread.HexGridSpread__2D_U4wxvrTtAK2MQs93CKjwhp.Create(Ctx).Update(new Vector2(0), 1, true, new Int2(2, 1), out var hex);
                // Random values print with two decimals so the line stays short.
                Console.WriteLine($"spreads: linear {Show(linear)}, range {Show(range)}, random {Show(random.Select(v => v.ToString("0.00")))}");
                Console.WriteLine($"  random 2D {Show(random2)}, random 3D {Show(random3)}");
                // The round rect prints only its point count, while the circle points are rounded
                // to at most two decimals.
                Console.WriteLine($"  rectangle {Show(rectangle)}, round rect {roundRect.Count} points, circle {Show(circle.Select(p => $"({p.X:0.##}, {p.Y:0.##})"))}");
                Console.WriteLine($"  grid 2D {Show(grid)}, grid 3D {Show(grid3)}, hex {Show(hex)}");
            });

            Job("resampling", () =>
            {
                // Every resampler gets the same three samples and uses the collection adaptive
                // implementation CSY for its float arithmetic.
                var input = Spread<float>.From(new[] { 0f, 10f, 20f });
                _VL_Collections_.Collections.Spread.ResamplePoint_O6Ex8Ha7b3gM1UF4tcByx6<Spread<float>, float>.Create(Ctx).Update<CSY>(input, 5, out var point, out _);
                _VL_Collections_.Collections.Spread.ResampleLinear_T6XZTYHFIwEPcS5iC1aCi4<Spread<float>, float>.Create(Ctx).Update<CSY>(input, 5, out var linear, out _);
                _VL_Collections_.Collections.Spread.ResampleRepeat_HcOO13xjH07QObifcX5etq<Spread<float>, float>.Create(Ctx).Update<CSY>(input, 5, out var repeat, out _);
                _VL_Collections_.Collections.Spread.ResampleHermite_E3rKHEXR5BEOguuIPaowVl<float>.Create(Ctx).Update<Spread<float>, CSY>(input, 0, 0, 5, out var hermite, out _);
                _VL_Collections_.Collections.Spread.ResampleBSpline_Oyxv30P5EeJOlRy2CvOyJW<Spread<float>, float>.Create(Ctx).Update<CSY>(input, false, 5, out var bspline, out _);
                // Only the tangent output of this node is kept.
                _VL_Collections_.Collections.Spread.ResampleBSpline_Tangent_FoeSgW0bZ2tMOSGpSQqnoF<Spread<float>, float>.Create(Ctx).Update<CSY>(input, false, 5, out _, out var tangent, out _);
                // Local formatter that prints each value with at most two decimals, e.g. 3.333 as
                // 3.33 and 5 as 5.
                string F(Spread<float> s) => Show(s.Select(v => v.ToString("0.##")));
                Console.WriteLine($"resampling [0, 10, 20]: point {F(point)}, linear {F(linear)}, repeat {F(repeat)}, hermite {F(hermite)}, b-spline {F(bspline)}, tangents {F(tangent)}");
            });

            Job("timing", () =>
            {
                // The clock starts at 0. The delays and the throttle are all created with it, so
                // they read time only from Now.
                var clock = new StepClock();
                var delay = _VL_Animation_.Animation.Delay_IdvSxYASvkgOhJLGiNGDdg<float, IClock>.Create<FloatAdaptive>(Ctx, clock);
                var linear = _VL_Animation_.Animation.Delay_Linear_PJK5DlkbAiFMqldihFJJpm<float, IClock>.Create<FloatAdaptive>(Ctx, clock);
                var throttle = _CoreLibBasics_.Control.Throttle_CIMuYtlg9G1O8cUcSTCGy2<float>.Create<FloatAdaptive>(Ctx, clock);
                // The first updates run at time 0. Their results are stored back, and later calls
                // continue from those nodes.
                delay = delay.Update(5, true, 1, 0, false, out _, out _);
                linear = linear.Update<FloatAdaptive>(0, true, 1, 0, false, out _, out _);
                throttle = throttle.Update(1, 1000, out var t1);
                // Advancing to 1 and then to 1.5 between updates puts the final reads 1.5 s after
                // the first inputs.
                clock.Now = 1;
                linear = linear.Update<FloatAdaptive>(10, true, 1, 0, false, out _, out _);
                throttle = throttle.Update(2, 1000, out var t2);
                clock.Now = 1.5;
                // The final reads are not stored back because no later update follows.
                delay.Update(0, false, 1, 0, false, out var held, out _);
                linear.Update<FloatAdaptive>(10, false, 1, 0, false, out var between, out _);
                Console.WriteLine($"timing: delay gives {held} after 1.5 s, linear delay {between} half way, throttle passes {t1} then holds {t2}");
            });

            Job("args", () =>
            {
                _CoreLibBasics_.System.Args_QEqKexpSae8Mqs7i7Sb5lQ.Create(Ctx).Update(true, out var exe, out var list, out var dictionary);
                // Only the file name of the executable is printed, not its full path.
                Console.WriteLine($"args: exe {System.IO.Path.GetFileName(exe)}, {list.Count} arguments, switches {Show(dictionary.Select(kv => kv.Key + "=" + kv.Value))}");
            });

            Job("executor", () =>
            {
                // In sh this prints hello to stdout, redirects oops to stderr with 1>&2 and exits
                // with code 3.
                var arguments = "-c \"echo hello; echo oops 1>&2; exit 3\"";
                var executor = _CoreLibBasics_.System.Executor.Create(Ctx);
                // This first update passes false and is used to get the output and error streams,
                // which are subscribed next.
                executor = executor.Update("/bin/sh", arguments, "", 0, false, out var output, out var error, out _, out _, out _);
                var lines = new System.Collections.Generic.List<string>();
                // The lock guards the list because Main also reads it. Null lines are skipped, and
                // each line is tagged with its stream.
                using (output.Subscribe(l => { lock (lines) if (l != null) lines.Add("out: " + l); }))
                using (error.Subscribe(l => { lock (lines) if (l != null) lines.Add("err: " + l); }))
                {
                    // This update passes true and runs only after both subscriptions exist. The
                    // subscriptions end when the using blocks close.
                    executor = executor.Update("/bin/sh", arguments, "", 0, true, out _, out _, out _, out _, out _);
                    int exitCode = 0;
                    bool running = true;
                    // Polls the executor until it reports not running with a nonzero exit code,
                    // which the sh command gives as 3. A command exiting with 0 would keep polling
                    // until the five-second timeout.
                    WaitFor(() => { executor = executor.Update("/bin/sh", arguments, "", 0, false, out _, out _, out _, out exitCode, out running); return !running && exitCode != 0; });
                    // Leaves time for output lines still on their way after the exit is seen,
                    // before the list is printed.
                    Thread.Sleep(200);
                    lock (lines)
                        Console.WriteLine($"executor: exit code {exitCode}, {string.Join(", ", lines)}");
                }
            });

            Job("process priority", () =>
            {
                // Sets the priority class, then prints the class the current process reports.
                _CoreLibBasics_.System.ProcessPriority_Om29IyNNEW3QBPyy2uEaA4.Create(Ctx).Update(ProcessPriorityClass.Normal);
                Console.WriteLine($"process priority: {Process.GetCurrentProcess().PriorityClass}");
            });

            Job("batteries", () =>
            {
                var batteries = _CoreLibBasics_.System.Batteries_FZRgLMgjTgONmPe4AEI6VT.Create(Ctx);
                Spread<string> ids = Spread<string>.Empty;
                Spread<float> percentage = Spread<float>.Empty;
                // Ten updates, 50 ms apart. Only the first passes true. ids and percentage hold
                // the outputs of the tenth update.
                for (int n = 0; n < 10; n++)
                {
                    batteries = batteries.Update(n == 0, out ids, out _, out percentage);
                    Thread.Sleep(50);
                }
                Console.WriteLine($"batteries: {ids.Count} found {Show(percentage)}");
            });

            Job("file reader/writer", () =>
            {
                // The file sits in the temp folder and is deleted after reading, so repeated runs
                // start clean.
                var file = new VL.Lib.IO.Path(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "corelibbasics-example.bin"));
                _VL_CoreLib_IO_.IO.FileWriter_U2bWfQ8dEnvPg38ttqISAx.Create(Ctx).Update(file, Spread<byte>.From(new byte[] { 1, 2, 3 }), false, true);
                _VL_CoreLib_IO_.IO.FileReader_Nbs971t4mpQOvLXHem7Bzs.Create(Ctx).Update(file, true, out var bytes);
                // The Path value is cast to string for File.Delete.
                File.Delete((string)file);
                Console.WriteLine($"file reader/writer: read back {Show(bytes)}");
            });

            Job("serial port", () =>
            {
                // The port name comes from the ComPort default, and the open state printed is
                // whatever the update reports.
                var name = VL.Lib.IO.Ports.ComPort.CreateDefault();
                var port = _VL_CoreLib_IO_.IO.SerialPort4_C.Create(Ctx);
                port.Update(name, 9600, 8, StopBits.One, Parity.None, Handshake.None, false, false, false, true, out _, out var isOpen);
                Console.WriteLine($"serial port: '{name}' open: {isOpen}");
                ((IDisposable)port).Dispose();
            });

            Job("udp", () =>
            {
                var portNumber = FreePort();
                var server = _VL_CoreLib_IO_.IO.Socket.UdpServer_Reactive_DVOunIaysXuOsl2X0gaBGw.Create(Ctx);
                // The server listens on loopback at the free port. Its datagrams stream is
                // subscribed below and stores the last datagram in received.
                server.Update("127.0.0.1", portNumber, "0.0.0.0", out var datagrams, out var serverOpen);
                Datagram received = null;
                using (datagrams.Subscribe(d => received = d))
                {
                    // The client sends whatever is pushed into this subject. One datagram with
                    // payload [42, 43] goes to the server's port.
                    var outgoing = new Subject<Datagram>();
                    var client = _VL_CoreLib_IO_.IO.Socket.UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj.Create(Ctx);
                    client.Update(outgoing, "0.0.0.0", out var clientOpen);
                    outgoing.OnNext(new Datagram(new IPEndPoint(IPAddress.Loopback, portNumber), Spread<byte>.From(new byte[] { 42, 43 })));
                    // Waits up to five seconds for the subscription to set received. Without an
                    // arrival the line prints "nothing".
                    WaitFor(() => received != null);
                    Console.WriteLine($"udp: server open {serverOpen}, client open {clientOpen}, received {(received == null ? "nothing" : Show(received.Payload))}");
                    // The client is disposed inside the subscription block, and the server after
                    // the subscription is gone.
                    client.Dispose();
                }
                server.Dispose();
            });

            Job("ips", () =>
            {
                // Both nodes are queried once with true, and only the address and name lists are
                // printed.
                _VL_CoreLib_IO_.IO.Net.IPs_SU385Q2zoCqLj1U3xPCyTo.Create(Ctx).Update(true, out var addresses, out var names, out _, out var up);
                _VL_CoreLib_IO_.IO.Net.Advanced.NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.Create(Ctx).Update(true, NetworkInterfaceType.Ethernet, out var ethernet, out var ethernetNames, out _, out _);
                Console.WriteLine($"ips: {Show(addresses)} on {Show(names)}, ethernet {Show(ethernet)} on {Show(ethernetNames)}");
            });

            Job("http download", () =>
            {
                var portNumber = FreePort();
                // 100000 bytes counting up and wrapping through the byte cast, so index 256
                // becomes 0 and 300 becomes 44.
                var payload = Enumerable.Range(0, 100000).Select(i => (byte)i).ToArray();
                var listener = new HttpListener();
                listener.Prefixes.Add($"http://127.0.0.1:{portNumber}/");
                listener.Start();
                // Serves exactly one request with the payload and a matching Content-Length. It is
                // a background thread so that a request that never comes cannot keep the process
                // alive.
                new Thread(() =>
                {
                    var context = listener.GetContext();
                    context.Response.ContentLength64 = payload.Length;
                    context.Response.OutputStream.Write(payload, 0, payload.Length);
                    context.Response.Close();
                }) { IsBackground = true }.Start();
                // The download goes into its own temp subfolder, which is deleted recursively at
                // the end.
                var target = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "corelibbasics-example", "download.bin");
                var url = $"http://127.0.0.1:{portNumber}/download.bin";
                var downloader = _VL_HTTP_.IO.HTTP.FileDownloader_HILqQAlF0eSQWHcn3yT1A4.Create(Ctx);
                // The first update passes true, and later polls pass false and read progress and
                // completion.
                downloader = downloader.Update(null, url, new VL.Lib.IO.Path(target), true, out _, out _, out var completed);
                float progress = 0;
                WaitFor(() => { downloader = downloader.Update(null, url, new VL.Lib.IO.Path(target), false, out progress, out _, out completed); return completed; });
                listener.Stop();
                // Verifies both the length and the content against the payload the server sent.
                Console.WriteLine($"http download: completed {completed}, {new FileInfo(target).Length} bytes, same bytes: {File.ReadAllBytes(target).SequenceEqual(payload)}");
                Directory.Delete(System.IO.Path.GetDirectoryName(target), true);
            });

            Job("clock sync", () =>
            {
                var portNumber = FreePort();
                var server = _VL_Sync_.IO.ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV.Create(Ctx);
                var client = _VL_Sync_.IO.ClockSyncClient_C.Create(Ctx);
                bool data = false;
                // Server and client are both updated on every poll. data |= onData latches true
                // once any update reports data.
                WaitFor(() =>
                {
                    server = server.Update("127.0.0.1", portNumber, true, out _, out _);
                    client = client.Update("127.0.0.1", 0, "127.0.0.1", portNumber, true, out _, out var onData);
                    return data |= onData;
                });
                // Prints the difference between the client's synced time and the local clock,
                // converted from seconds to milliseconds.
                Console.WriteLine($"clock sync: answer received {data}, synced minus local time {(client.Time.Seconds - Clocks.CurrentTime.Seconds) * 1000:0.0} ms");
                client.Dispose();
                server.Dispose();
            });

            Job("player sync", () =>
            {
                var portNumber = FreePort();
                var server = _VL_Sync_.IO.PlayerSyncServer_C.Create(Ctx);
                var client = _VL_Sync_.IO.PlayerSyncClient_C.Create(Ctx, new ProcessFrameClock());
                // The server's player position is set to 42 s before the nodes start talking.
                server.Sync(42.0, out _, out _);
                bool request = false, reply = false;
                WaitFor(() =>
                {
                    server.Update("127.0.0.1", portNumber, true, out _, out var r);
                    client.Update("127.0.0.1", 0, "127.0.0.1", portNumber, 0, 0.25, true, out _, out var a);
                    // Both flags latch, so the wait ends once a request and a reply have each been
                    // seen at least once, even in different polls.
                    request |= r;
                    reply |= a;
                    return request && reply;
                });
                // After the exchange the client player, at 5 s, asks whether and where to seek.
                // The output compares this with the server's 42 s.
                client.Sync(5.0, out var time, out var seek);
                Console.WriteLine($"player sync: server got a request {request}, client got an answer {reply}; client player at 5 s seeks {seek} to {time:0.00} s (server player at 42 s)");
                client.Dispose();
                server.Dispose();
            });

            Job("sync frame counter", () =>
            {
                var counter = _VL_Sync_.IO.FramePlayer.SyncFrameCounter_Q7TacNUH8xRNvwHKMkot6p.Create(Ctx);
                // ToArray forces all six updates to run in order. The lambda stores each returned
                // counter back, so each step continues from the previous one.
                var values = Enumerable.Range(0, 6).Select(_ => { counter = counter.Update(true, 1, 0, 0, 3, true, false, false, out var v); return v; }).ToArray();
                Console.WriteLine($"sync frame counter (loop 0..3): {Show(values)}");
            });

            Job("text selection", () =>
            {
                var lines = new[] { "hello", "world" };
                // Each line becomes a char builder inside an outer builder, giving the raw text
                // form the selection node reads beside the plain strings.
                var raw = new SpreadBuilder<SpreadBuilder<char>>();
                foreach (var line in lines)
                {
                    var chars = new SpreadBuilder<char>();
                    chars.AddRange(line);
                    raw.Add(chars);
                }
                var selection = _VL_Typewriter_.Text.TextBuilder.Selection_R<int>.Create(Ctx, 0, 2, 1, 3, "Mouse");
                _VL_Typewriter_.Text.TextBuilder.Advanced.GetSelectedText_ED6gc1ZFYhcPshOq9VwaBa.Create(Ctx).Update<char>(Spread<string>.From(lines), raw, selection, out var text);
                // Newlines are replaced with a literal \n so the result prints on one line.
                Console.WriteLine($"text selection: \"{text.Replace(Environment.NewLine, "\\n")}\"");
            });
        }
    }
}
