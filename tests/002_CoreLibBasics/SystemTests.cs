/*
 * Tests for system nodes: splitting the command line, running external programs while streaming
 * their output, setting process priority, and reading batteries from a folder named by
 * POWER_SUPPLY_DIR. The Executor tests call /bin/echo and /bin/sh, so they need a Unix-like
 * system. Run shows the call order the Executor tests depend on: subscribe to the output streams,
 * start the program, then poll until it has ended.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using VL.Core;
using Xunit;
using _CoreLibBasics_.System;

namespace Tests.CoreLibBasics
{
    public class SystemTests
    {
        [Fact]
        public void Args_SplitsCommandLine_IntoExe_List_AndSwitches()
        {
            var node = Args_QEqKexpSae8Mqs7i7Sb5lQ.Create(NodeContext.Default);
            node = node.Update(true, out var exe, out var list, out var dictionary);

            var commandLine = Environment.GetCommandLineArgs();
            Assert.Equal(commandLine[0], exe);
            Assert.Equal(commandLine.Skip(1), list);
            // Each adjacent pair of items is checked. A switch (leading "-") followed by a plain
            // item maps to that item; a switch followed by a switch maps to null. For example, "-a
            // b -c -d" gives -a to b and -c to null. The last item is never checked as a key,
            // because i + 1 must stay below Count.
            for (int i = 0; i + 1 < list.Count; i++)
                if (list[i].StartsWith("-") && !list[i + 1].StartsWith("-"))
                    Assert.Equal(list[i + 1], dictionary[list[i]]);
                else if (list[i].StartsWith("-"))
                    Assert.Null(dictionary[list[i]]); // a switch followed by a switch has no value
            // Every key starts with "-", so plain values never become keys.
            Assert.All(dictionary.Keys, k => Assert.StartsWith("-", k));
        }

        /// <summary>
        /// The first Update passes false and only obtains the stdout and stderr observables. They
        /// are subscribed before the Update that passes true, so output from the very start is
        /// collected. Polling stops when running is false and the id is -1, or after 5000 ms.
        /// </summary>
        static Executor Run(Executor node, string file, string arguments, List<string> output, List<string> error, out int exitCode)
        {
            node = node.Update(file, arguments, "", 0, false, out var stdout, out var stderr, out _, out _, out _);
            // Lines can arrive on other threads, so each list is locked while adding. Null lines
            // are skipped.
            using (stdout.Subscribe(l => { if (l != null) lock (output) output.Add(l); }))
            using (stderr.Subscribe(l => { if (l != null) lock (error) error.Add(l); }))
            {
                node = node.Update(file, arguments, "", 2000, true, out _, out _, out var id, out exitCode, out var running);
                var watch = Stopwatch.StartNew();
                while (watch.ElapsedMilliseconds < 5000)
                {
                    node = node.Update(file, arguments, "", 0, false, out _, out _, out id, out exitCode, out running);
                    if (!running && id == -1)
                        break;
                    Thread.Sleep(20);
                }
                Assert.False(running);
                Assert.Equal(-1, id);
                // The 100 ms pause before the subscriptions are disposed leaves time for the last
                // lines to arrive after the process has ended.
                Thread.Sleep(100);
            }
            return node;
        }

        [Fact]
        public void Executor_RunsProgram_StreamsStdout_AndReportsExitCode()
        {
            var node = Executor.Create(NodeContext.Default);
            var output = new List<string>();
            var error = new List<string>();
            node = Run(node, "/bin/echo", "hello executor", output, error, out var exitCode);
            Assert.Equal(0, exitCode);
            Assert.Contains("hello executor", output);
            Assert.Empty(error);
            node.Dispose();
        }

        [Fact]
        public void Executor_StreamsStderr_AndNonZeroExitCode()
        {
            var node = Executor.Create(NodeContext.Default);
            var output = new List<string>();
            var error = new List<string>();
            // sh -c runs the quoted script, which writes "oops" to stderr through 1>&2 and then
            // exits with code 3.
            node = Run(node, "/bin/sh", "-c \"echo oops 1>&2; exit 3\"", output, error, out var exitCode);
            Assert.Equal(3, exitCode);
            Assert.Contains("oops", error);
            node.Dispose();
        }

        [Fact]
        public void ProcessPriority_AppliesPriority_OnlyWhenInputChanges()
        {
            // The test changes the real priority of the test process, so the original value is
            // saved here and restored in finally.
            var process = Process.GetCurrentProcess();
            var before = process.PriorityClass;
            var node = ProcessPriority_Om29IyNNEW3QBPyy2uEaA4.Create(NodeContext.Default);
            try
            {
                node = node.Update(ProcessPriorityClass.BelowNormal);
                process.Refresh();
                Assert.Equal(ProcessPriorityClass.BelowNormal, process.PriorityClass);

                // The priority is set back to Normal from outside the node. Updating with the same
                // input must not apply BelowNormal again.
                process.PriorityClass = ProcessPriorityClass.Normal;
                node = node.Update(ProcessPriorityClass.BelowNormal);
                process.Refresh();
                Assert.Equal(ProcessPriorityClass.Normal, process.PriorityClass);
            }
            finally
            {
                node.Dispose();
                process.PriorityClass = before;
            }
        }
    
        [Fact]
        public void Batteries_ReadsEachBattery_OfThePowerSupplyFolder()
        {
            var root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "batteries-" + Guid.NewGuid());
            // Supply creates one subfolder. The strings alternate between file name and content,
            // so index 0 is a file name, index 1 its text, and so on. Each text is written with a
            // trailing newline.
            void Supply(string name, params string[] files)
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(root, name));
                for (int i = 0; i < files.Length; i += 2)
                    System.IO.File.WriteAllText(System.IO.Path.Combine(root, name, files[i]), files[i + 1] + "\n");
            }
            // BAT1 is created before BAT0, yet the ids are expected in the order BAT0, BAT1. AC
            // has type Mains and must not appear.
            Supply("BAT1", "type", "Battery", "status", "Discharging", "capacity", "5");
            Supply("BAT0", "type", "Battery", "status", "Charging", "capacity", "87");
            Supply("AC", "type", "Mains", "online", "1");
            Environment.SetEnvironmentVariable("POWER_SUPPLY_DIR", root);
            try
            {
                var node = Batteries_FZRgLMgjTgONmPe4AEI6VT.Create(NodeContext.Default);
                VL.Lib.Collections.Spread<string> ids = null, status = null;
                VL.Lib.Collections.Spread<float> percentage = null;
                var watch = Stopwatch.StartNew();
                while (watch.ElapsedMilliseconds < 3000 && (ids == null || ids.Count == 0))
                {
                    // The first input is true only during the first 100 ms. Polling stops once ids
                    // is non-empty.
                    node = node.Update(watch.ElapsedMilliseconds < 100, out ids, out status, out percentage);
                    Thread.Sleep(20);
                }
                Assert.Equal(new[] { "BAT0", "BAT1" }, ids);
                Assert.Equal(new[] { " Charging", " Discharging" }, status); // the node's list keeps the space after each comma
                // Capacity is a percentage scaled to 0..1: 87 gives 0.87 and 5 gives 0.05.
                Assert.Equal(new[] { 0.87f, 0.05f }, percentage);
                node.Dispose();
            }
            finally
            {
                // The variable is cleared and the temporary folder deleted even when an assertion
                // fails.
                Environment.SetEnvironmentVariable("POWER_SUPPLY_DIR", null);
                System.IO.Directory.Delete(root, true);
            }
        }
    }
}
