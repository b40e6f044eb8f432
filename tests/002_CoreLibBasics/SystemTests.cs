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
        static readonly NodeContext Ctx = NodeContext.Default;

        [Fact]
        public void ArgsSplitTheCommandLine()
        {
            var args = Environment.GetCommandLineArgs();
            Args_QEqKexpSae8Mqs7i7Sb5lQ.Create(Ctx).Update(true, out var exe, out var list, out var dictionary);
            Assert.Equal(args[0], exe);
            Assert.Equal(args.Skip(1), list);
            // the test runner is started with "-parallel none"
            var i = Array.IndexOf(args, "-parallel");
            Assert.True(i > 0);
            Assert.Contains(dictionary, kv => kv.Value == args[i + 1] && kv.Key.TrimStart('-') == "parallel");
        }

        [Fact]
        public void ExecutorRunsAProgramAndStreamsItsOutput()
        {
            // the host makes a service registry current on its thread, as the program's app host does
            using var registry = ServiceRegistry.Global.MakeCurrentIfNone();
            var executor = Executor.Create(Ctx);
            executor = executor.Update("/bin/sh", "-c \"echo hello; echo oops 1>&2; exit 3\"", "", 0, false, out var output, out var error, out _, out _, out _);
            var lines = new List<string>();
            var errors = new List<string>();
            using (output.Subscribe(l => { lock (lines) if (l != null) lines.Add(l); }))
            using (error.Subscribe(l => { lock (errors) if (l != null) errors.Add(l); }))
            {
                executor = executor.Update("/bin/sh", "-c \"echo hello; echo oops 1>&2; exit 3\"", "", 0, true, out _, out _, out _, out _, out _);
                var exitCode = 0;
                var running = true;
                for (int n = 0; n < 100 && (running || exitCode == 0); n++)
                {
                    Thread.Sleep(50);
                    executor = executor.Update("/bin/sh", "-c \"echo hello; echo oops 1>&2; exit 3\"", "", 0, false, out _, out _, out _, out exitCode, out running);
                }
                Thread.Sleep(200);
                Assert.False(running);
                Assert.Equal(3, exitCode);
                lock (lines) Assert.Equal(new[] { "hello" }, lines);
                lock (errors) Assert.Equal(new[] { "oops" }, errors);
            }
        }

        [Fact]
        public void ProcessPriorityIsApplied()
        {
            ProcessPriority_Om29IyNNEW3QBPyy2uEaA4.Create(Ctx).Update(ProcessPriorityClass.Normal);
            Assert.Equal(ProcessPriorityClass.Normal, Process.GetCurrentProcess().PriorityClass);
        }

        [Fact]
        public void BatteriesReportWithoutFailing()
        {
            using var registry = ServiceRegistry.Global.MakeCurrentIfNone();
            var batteries = Batteries_FZRgLMgjTgONmPe4AEI6VT.Create(Ctx);
            for (int n = 0; n < 5; n++)
            {
                batteries = batteries.Update(n == 0, out var ids, out var status, out var percentage);
                Assert.Equal(ids.Count, status.Count);
                Assert.Equal(ids.Count, percentage.Count);
                Thread.Sleep(50);
            }
        }
    }
}
