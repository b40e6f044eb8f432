/*
 * Wraps a single System.Diagnostics.Process as a stateful VL node: each Update pushes the file
 * name, arguments and working directory into the process's start info when they change, and when
 * Execute is true starts the process inside a Try region, optionally blocking until it exits.
 * Standard output and error lines, and the exit code, come back as observables built by bridging
 * the process's events through ForEach regions, with a HoldLatest keeping the last exit code.
 * Running state and process id are derived from whether an exit has been seen. In an immutable
 * context every state change yields a new Executor copy; in a mutable one the fields are
 * overwritten in place.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reactive;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Lib.Control;
using VL.Lib.Reactive;
using SettingsCache = VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<string, string, string, bool>, System.ValueTuple<bool>>;

namespace _CoreLibBasics_.System
{

    [Serializable]
    [VL.Core.Element(Name = "Executor")]
    public class Executor : VLObject, IDisposable
    {
        /// <summary>
        /// The one Process created in __Create__ and reused for every start; copies made by the
        /// copy constructor share the same instance.
        /// </summary>
        Process _Process;
        /// <summary>
        /// The StartInfo of _Process itself (see __Create__), so edits made in Update apply to the
        /// next Start of that same process.
        /// </summary>
        ProcessStartInfo _StartInfo;
        public bool IsRunning;
        public int Id;

        /// <summary>
        /// Null until the first Update, which creates the manager seeded with false and stores it
        /// afterwards.
        /// </summary>
        SettingsCache _Cache;
        /// <summary>
        /// Held as object and turned back into a TryRegionState with CompilationHelper.Restore;
        /// stays null until Execute first takes effect.
        /// </summary>
        object _TryRegion;
        ForEach<object, EventPattern<DataReceivedEventArgs>, string> _OutputForEach;
        ForEach<object, EventPattern<DataReceivedEventArgs>, string> _ErrorForEach;
        ForEach<object, EventPattern<object>, int> _ExitedForEach;
        HoldLatest<int> _ExitCodeHoldLatest;

        /// <summary>
        /// Fixed process settings; no shown code assigns them after initialisation, so
        /// CreateNoWindow in the cache key is effectively constant and only the three strings can
        /// trigger a change.
        /// </summary>
        static bool _EnableRaisingEvents = true;
        static bool _RedirectStandardOutput = true;
        static bool _RedirectStandardError = true;
        static bool _UseShellExecute = false;
        static bool _CreateNoWindow = true;
        static bool _IsValid = true;

        /// <summary>
        /// Builds an instance with a fresh identity and lets __Create__ set up the process and the
        /// reactive region states.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static Executor Create(NodeContext Node_Context)
        {
            var Executor = new Executor(Node_Context, VLObject.NewIdentity());
            return Executor.__Create__(Node_Context);
        }

        /// <summary>
        /// Builds a placeholder instance whose process, start info and region states are all null.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static Executor CreateDefault()
        {
            var Executor = new Executor(NodeContext.Default, VLObject.NewIdentity());
            return Executor.__CreateDefault__();
        }

        /// <summary>
        /// Runs once per evaluation; returns this or, in an immutable context when state changed, a
        /// new Executor carrying the updated region states, id and running flag.
        /// </summary>
        public Executor Update(
            string File_Name_In,
            string Arguments_In,
            string Working_Directory_In,
            int Time_to_Wait_For_Exit_In,
            [VL.Core.CompilerServices.SerializedDefaultValue("False", false)]
            bool Execute_In,
            out IObservable<string> Output_Out,
            out IObservable<string> Error_Out,
            out int Id_Out,
            out int Exit_Code_Out,
            out bool IsRunning_Out
            )
        {
            var CreateNoWindow = _CreateNoWindow;
            var StartInfo = _StartInfo;
            var process = _Process;
            // Previous running flag and id are kept so they can be passed through unchanged on
            // calls that do not execute.
            var WasRunning = IsRunning;
            var LastId = Id;
            var context = __GetContext__();

            Process CurrentProcess;
            bool Started;
            int ProcessId;

            // The fresh cache is seeded with a false output, so Execute has no effect until an
            // input change has stored _IsValid as the output.
            var cache = _Cache ?? new SettingsCache(ValueTuple.Create(false));
            var inputs = new ValueTuple<string, string, string, bool>(File_Name_In, Arguments_In, Working_Directory_In, CreateNoWindow);
            var outputs = cache.Outputs;

            // Start info is only rewritten when the file name, arguments, working directory or
            // CreateNoWindow differ from the last cached tuple.
            if (cache.InputsChanged(inputs))
            {
                var IsValid = _IsValid;
                StartInfo.FileName = File_Name_In;

                // A null, empty or whitespace-only working directory leaves whatever directory was
                // set before in place.
                if (!string.IsNullOrWhiteSpace(Working_Directory_In))
                    StartInfo.WorkingDirectory = Working_Directory_In;

                StartInfo.Arguments = Arguments_In;
                StartInfo.CreateNoWindow = CreateNoWindow;

                outputs = ValueTuple.Create(IsValid);
                // Keeps the returned manager, since in an immutable context it may be a different
                // instance from the one passed in.
                cache = cache.Update(inputs, context.IsImmutable, false, null, outputs);
            }
            else
            {
                // Unchanged inputs still pass through the manager, but its return value is
                // discarded, so `cache` remains the same instance.
                cache.Update(inputs, context.IsImmutable, false);
            }

            var tryRegion = CompilationHelper.Restore<TryRegionState>(_TryRegion, context);

            // Uses the non-short-circuit &, which on bools gives the same truth value as &&;
            // execution needs both the Execute pin and the cached validity flag.
            if (Execute_In & outputs.Item1)
            {
                // The Try region state is created lazily on the first effective execution and then
                // reused.
                if (tryRegion == null)
                {
                    tryRegion = new TryRegionState(context, VLObject.NewIdentity());
                    _VL_CoreLib_Experimental_.Control.Try__1_Output.Obsolete.Experimental._Operations_.Create_H<object>(
                        context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "BBsH8hkDo03BN3EuzMs9hO", 154754u), out var createdTry);
                    tryRegion.Try = createdTry;
                }

                // The registry is captured here so the lambdas can make it current when they run
                // without one.
                var tryRegistry = ServiceRegistry.Current;
                // The body restores its TryState, cancels the asynchronous stdout and stderr reads
                // on the shared process, and returns the process as the region's output
                // tryProcess.
                _VL_CoreLib_Experimental_.Control.Try__1_Output.Obsolete.Experimental._Operations_.Update_H<object, Process>(
                    tryRegion.Try,
                    () =>
                    {
                        using (tryRegistry.MakeCurrentIfNone())
                            return new TryState(context, VLObject.NewIdentity());
                    },
                    s =>
                    {
                        using (tryRegistry.MakeCurrentIfNone())
                        {
                            var state = CompilationHelper.Restore<TryState>(s, context);
                            process.CancelOutputRead();
                            process.CancelErrorRead();
                            return Tuple.Create<object, Process>(state, process);
                        }
                    },
                    process, false, out var updatedTry, out var tryProcess, out var trySucceeded, out var tryError);

                // May block the caller for up to Time_to_Wait_For_Exit_In milliseconds.
                Started = StartAndWait(tryProcess, Time_to_Wait_For_Exit_In, out ProcessId);
                CurrentProcess = tryProcess;

                // In an immutable context the region state is copied only when the Try node
                // returned a different instance; otherwise the new instance is written in place.
                if (tryRegion.__GetContext__().IsImmutable)
                {
                    if (!ReferenceEquals(updatedTry, tryRegion.Try))
                    {
                        tryRegion = new TryRegionState(tryRegion);
                        tryRegion.Try = updatedTry;
                    }
                }
                else
                {
                    tryRegion.Try = updatedTry;
                }
            }
            else
            {
                // Without execution the previous process, running flag and id flow through
                // unchanged.
                CurrentProcess = process;
                Started = WasRunning;
                ProcessId = LastId;
            }

            // The event bridge is rebuilt from CurrentProcess on every call; ForEach maps each
            // DataReceivedEventArgs to its Data string, which .NET sets to null when the stream
            // closes.
            var OutputEvents = EventBridge.FromEventPattern<DataReceivedEventArgs>((object)CurrentProcess, "OutputDataReceived");
            var registry = ServiceRegistry.Current;
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, EventPattern<DataReceivedEventArgs>, string>(
                _OutputForEach, OutputEvents, false,
                () =>
                {
                    using (registry.MakeCurrentIfNone())
                        return new OutputForEachState(context, VLObject.NewIdentity());
                },
                (s, d) =>
                {
                    using (registry.MakeCurrentIfNone())
                    {
                        var state = CompilationHelper.Restore<OutputForEachState>(s, context);
                        _VL_Reactive_.Reactive.EventPattern.Advanced._Operations_.EventArgs<object, DataReceivedEventArgs>(d, out var args);
                        return Tuple.Create<object, string>(state, args.Data);
                    }
                },
                out var outputForEach, out var Output);

            // Same mapping as for output, but over ErrorDataReceived, so the error stream is a
            // separate observable.
            var ErrorEvents = EventBridge.FromEventPattern<DataReceivedEventArgs>((object)CurrentProcess, "ErrorDataReceived");
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, EventPattern<DataReceivedEventArgs>, string>(
                _ErrorForEach, ErrorEvents, false,
                () =>
                {
                    using (registry.MakeCurrentIfNone())
                        return new ErrorForEachState(context, VLObject.NewIdentity());
                },
                (s, d) =>
                {
                    using (registry.MakeCurrentIfNone())
                    {
                        var state = CompilationHelper.Restore<ErrorForEachState>(s, context);
                        _VL_Reactive_.Reactive.EventPattern.Advanced._Operations_.EventArgs<object, DataReceivedEventArgs>(d, out var args);
                        return Tuple.Create<object, string>(state, args.Data);
                    }
                },
                out var errorForEach, out var Error);

            // Exited is only raised because __Create__ sets EnableRaisingEvents; each event is
            // mapped to CurrentProcess.ExitCode, read when the event is handled.
            var ExitedEvents = EventBridge.FromEventPattern((object)CurrentProcess, "Exited");
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, EventPattern<object>, int>(
                _ExitedForEach, ExitedEvents, false,
                () =>
                {
                    using (registry.MakeCurrentIfNone())
                        return new ExitedForEachState(context, VLObject.NewIdentity());
                },
                (s, e) =>
                {
                    using (registry.MakeCurrentIfNone())
                    {
                        var state = CompilationHelper.Restore<ExitedForEachState>(s, context);
                        _VL_Reactive_.Reactive.EventPattern.Advanced._Operations_.EventArgs<object, object>(e, out _);
                        return Tuple.Create<object, int>(state, CurrentProcess.ExitCode);
                    }
                },
                out var exitedForEach, out var ExitCodes);

            var holdLatest = _ExitCodeHoldLatest;
            // Feeds the exit code stream into the HoldLatest region, which keeps the most recent
            // value; it was created with 0 as its initial value.
            _VL_Reactive_.Reactive.HoldLatest._Operations_.Update_H<int>(_ExitCodeHoldLatest, ExitCodes, false, out holdLatest);
            // The third output, named HasExited here, drives the two switches below.
            _VL_Reactive_.Reactive.HoldLatest._Operations_.GetData_H<int>(holdLatest, out var heldLatest, out var ExitCode, out var HasExited);

            // Chooses between the start result and false for the running flag, and between the
            // process id and -1 for the id, depending on HasExited.
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<bool>(HasExited, Started, false, out var Running);
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<int>(HasExited, ProcessId, -1, out var CurrentId);

            Output_Out = Output;
            Error_Out = Error;
            Id_Out = CurrentId;
            Exit_Code_Out = ExitCode;
            IsRunning_Out = Running;

            var result = this;
            // Only a real change to one of the compared values allocates a copy; _Process and
            // _StartInfo are not compared because Update never replaces them.
            if (context.IsImmutable)
            {
                if (!(ReferenceEquals(cache, _Cache)
                    && ReferenceEquals(tryRegion, _TryRegion)
                    && ReferenceEquals(outputForEach, _OutputForEach)
                    && ReferenceEquals(errorForEach, _ErrorForEach)
                    && ReferenceEquals(exitedForEach, _ExitedForEach)
                    && ReferenceEquals(heldLatest, _ExitCodeHoldLatest)
                    && CurrentId == Id
                    && Running == IsRunning))
                {
                    result = new Executor(this);
                    result._Cache = cache;
                    result._TryRegion = tryRegion;
                    result._OutputForEach = outputForEach;
                    result._ErrorForEach = errorForEach;
                    result._ExitedForEach = exitedForEach;
                    result._ExitCodeHoldLatest = heldLatest;
                    result.Id = CurrentId;
                    result.IsRunning = Running;
                }
            }
            else
            {
                // Mutable context: the same instance is updated and returned.
                _Cache = cache;
                _TryRegion = tryRegion;
                _OutputForEach = outputForEach;
                _ErrorForEach = errorForEach;
                _ExitedForEach = exitedForEach;
                _ExitCodeHoldLatest = heldLatest;
                Id = CurrentId;
                IsRunning = Running;
            }

            return result;
        }

        /// <summary>
        /// Starts the process, records its id, begins asynchronous line reads on both redirected
        /// streams, then optionally waits; returns Process.Start's result.
        /// </summary>
        static bool StartAndWait(Process Process_Object_In, int Time_to_Wait_for_Exit_In, out int Process_Id_Out)
        {
            var StartProcess = Process_Object_In.Start();
            // The id is read directly after Start, before any wait, so it is available even if the
            // process exits quickly.
            Process_Id_Out = Process_Object_In.Id;

            // Asynchronous reads must begin after Start and rely on the redirection flags set in
            // __Create__; without them the OutputDataReceived and ErrorDataReceived events do not
            // fire.
            Process_Object_In.BeginOutputReadLine();
            Process_Object_In.BeginErrorReadLine();

            // Zero or a negative value skips waiting; e.g. 5000 blocks for at most five seconds,
            // and the WaitForExit result is ignored, so a timeout is not reported.
            if (Time_to_Wait_for_Exit_In > 0)
                Process_Object_In.WaitForExit(Time_to_Wait_for_Exit_In);

            return StartProcess;
        }

        /// <summary>
        /// Prepares the reusable process and creates the ForEach and HoldLatest region states, each
        /// under its own sub-context of the node.
        /// </summary>
        public Executor __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before any state is built.
            RuntimeHelpers.EnsureSufficientExecutionStack();

            var process = new Process();
            var StartInfo = process.StartInfo;
            process.EnableRaisingEvents = _EnableRaisingEvents;
            StartInfo.RedirectStandardOutput = _RedirectStandardOutput;
            StartInfo.RedirectStandardError = _RedirectStandardError;
            // UseShellExecute must be false for .NET to allow redirecting standard output and
            // error.
            StartInfo.UseShellExecute = _UseShellExecute;

            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, EventPattern<DataReceivedEventArgs>, string>(
                Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "MkhnCXXMqItNtIMlvF9SU9", 154830u), out var outputForEach);
            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, EventPattern<DataReceivedEventArgs>, string>(
                Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "Dg6oWSCTMQJM5yITcl7asy", 154872u), out var errorForEach);
            _VL_Reactive_.Reactive.HoldLatest._Operations_.Create_H<int>(
                Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "KEw9Q8XRcEfNlVWw6wnv4V", 154898u), 0, out var holdLatest);
            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, EventPattern<object>, int>(
                Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "K9xneHp6BZyXeNHco5W6T8", 154914u), out var exitedForEach);

            // The cache and Try region stay null here; Update creates them on first use.
            this._Process = process;
            this._StartInfo = StartInfo;
            this.IsRunning = false;
            this.Id = 0;
            this._OutputForEach = outputForEach;
            this._ErrorForEach = errorForEach;
            this._ExitCodeHoldLatest = holdLatest;
            this._ExitedForEach = exitedForEach;
            this._Cache = null;
            this._TryRegion = null;
            return this;
        }

        /// <summary>
        /// Resets every field to null, false or zero; no process or region state is created.
        /// </summary>
        public Executor __CreateDefault__()
        {
            _Process = null;
            _StartInfo = null;
            IsRunning = false;
            Id = 0;
            _Cache = null;
            _TryRegion = null;
            _OutputForEach = null;
            _ErrorForEach = null;
            _ExitedForEach = null;
            _ExitCodeHoldLatest = null;
            return this;
        }

        /// <summary>
        /// Disposes the cache and each region state through CompilationHelper.SafeDispose.
        /// </summary>
        public void Dispose()
        {
            CompilationHelper.SafeDispose((object)_Cache);
            CompilationHelper.SafeDispose(_TryRegion);
            CompilationHelper.SafeDispose((object)_OutputForEach);
            CompilationHelper.SafeDispose((object)_ErrorForEach);
            CompilationHelper.SafeDispose((object)_ExitedForEach);
            CompilationHelper.SafeDispose((object)_ExitCodeHoldLatest);
        }

        /// <summary>
        /// Makes the node's service registry current if none is, so the disposals run with a
        /// registry available.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public Executor(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Shallow copy: the new instance refers to the same process, start info and region state
        /// objects as the original.
        /// </summary>
        internal Executor(Executor other) : base((VLObject)other)
        {
            _Process = other._Process;
            _StartInfo = other._StartInfo;
            IsRunning = other.IsRunning;
            Id = other.Id;
            _Cache = other._Cache;
            _TryRegion = other._TryRegion;
            _OutputForEach = other._OutputForEach;
            _ErrorForEach = other._ErrorForEach;
            _ExitedForEach = other._ExitedForEach;
            _ExitCodeHoldLatest = other._ExitCodeHoldLatest;
        }

        /// <summary>
        /// Each field is taken from the dictionary under its own name when present, otherwise the
        /// existing value is kept.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<Process>(values, nameof(_Process), ref _Process),
                CompilationHelper.GetValueOrExisting<ProcessStartInfo>(values, nameof(_StartInfo), ref _StartInfo),
                CompilationHelper.GetValueOrExisting<bool>(values, nameof(IsRunning), ref IsRunning),
                CompilationHelper.GetValueOrExisting<int>(values, nameof(Id), ref Id),
                CompilationHelper.GetValueOrExisting<SettingsCache>(values, nameof(_Cache), ref _Cache),
                CompilationHelper.GetValueOrExisting<object>(values, nameof(_TryRegion), ref _TryRegion),
                CompilationHelper.GetValueOrExisting<ForEach<object, EventPattern<DataReceivedEventArgs>, string>>(values, nameof(_OutputForEach), ref _OutputForEach),
                CompilationHelper.GetValueOrExisting<ForEach<object, EventPattern<DataReceivedEventArgs>, string>>(values, nameof(_ErrorForEach), ref _ErrorForEach),
                CompilationHelper.GetValueOrExisting<ForEach<object, EventPattern<object>, int>>(values, nameof(_ExitedForEach), ref _ExitedForEach),
                CompilationHelper.GetValueOrExisting<HoldLatest<int>>(values, nameof(_ExitCodeHoldLatest), ref _ExitCodeHoldLatest));
        }

        /// <summary>
        /// Applies a full set of field values with the same copy-on-write rule as the end of
        /// Update, comparing reference types by identity.
        /// </summary>
        internal Executor __WITH__(
            Process process,
            ProcessStartInfo startInfo,
            bool isRunning,
            int id,
            SettingsCache cache,
            object tryRegion,
            ForEach<object, EventPattern<DataReceivedEventArgs>, string> outputForEach,
            ForEach<object, EventPattern<DataReceivedEventArgs>, string> errorForEach,
            ForEach<object, EventPattern<object>, int> exitedForEach,
            HoldLatest<int> exitCodeHoldLatest)
        {
            var result = this;
            if (__GetContext__().IsImmutable)
            {
                if (!(ReferenceEquals(process, _Process)
                    && ReferenceEquals(startInfo, _StartInfo)
                    && isRunning == IsRunning
                    && id == Id
                    && ReferenceEquals(cache, _Cache)
                    && ReferenceEquals(tryRegion, _TryRegion)
                    && ReferenceEquals(outputForEach, _OutputForEach)
                    && ReferenceEquals(errorForEach, _ErrorForEach)
                    && ReferenceEquals(exitedForEach, _ExitedForEach)
                    && ReferenceEquals(exitCodeHoldLatest, _ExitCodeHoldLatest)))
                {
                    result = new Executor(this);
                    result._Process = process;
                    result._StartInfo = startInfo;
                    result.IsRunning = isRunning;
                    result.Id = id;
                    result._Cache = cache;
                    result._TryRegion = tryRegion;
                    result._OutputForEach = outputForEach;
                    result._ErrorForEach = errorForEach;
                    result._ExitedForEach = exitedForEach;
                    result._ExitCodeHoldLatest = exitCodeHoldLatest;
                }
            }
            else
            {
                _Process = process;
                _StartInfo = startInfo;
                IsRunning = isRunning;
                Id = id;
                _Cache = cache;
                _TryRegion = tryRegion;
                _OutputForEach = outputForEach;
                _ErrorForEach = errorForEach;
                _ExitedForEach = exitedForEach;
                _ExitCodeHoldLatest = exitCodeHoldLatest;
            }
            return result;
        }

        /// <summary>
        /// Holds the Try node's state between calls and follows the same copy-on-write pattern as
        /// Executor.
        /// </summary>
        [Serializable]
        public class TryRegionState : VLObject, IDisposable
        {
            public TryStateful<object> Try;

            public void Dispose()
            {
                CompilationHelper.SafeDispose((object)Try);
            }

            public TryRegionState(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal TryRegionState(TryRegionState other) : base((VLObject)other)
            {
                Try = other.Try;
            }

            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting<TryStateful<object>>(values, nameof(Try), ref Try));
            }

            /// <summary>
            /// Immutable context: a copy is made only when a different Try instance is supplied.
            /// </summary>
            internal TryRegionState __WITH__(TryStateful<object> tryStateful)
            {
                var result = this;
                if (__GetContext__().IsImmutable)
                {
                    if (!ReferenceEquals(tryStateful, Try))
                    {
                        result = new TryRegionState(this);
                        result.Try = tryStateful;
                    }
                }
                else
                {
                    Try = tryStateful;
                }
                return result;
            }
        }

        /// <summary>
        /// Carries no fields, so __WITH__ always returns the same instance and no copy is ever
        /// made.
        /// </summary>
        [Serializable]
        public class TryState : VLObject, IDisposable
        {
            public void Dispose()
            {
            }

            public TryState(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal TryState(TryState other) : base((VLObject)other)
            {
            }

            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__();
            }

            internal TryState __WITH__()
            {
                return this;
            }
        }

        /// <summary>
        /// Stateless state object for the output ForEach; Restore hands it back on each event and
        /// it is returned unchanged.
        /// </summary>
        [Serializable]
        public class OutputForEachState : VLObject, IDisposable
        {
            public void Dispose()
            {
            }

            public OutputForEachState(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal OutputForEachState(OutputForEachState other) : base((VLObject)other)
            {
            }

            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__();
            }

            internal OutputForEachState __WITH__()
            {
                return this;
            }
        }

        /// <summary>
        /// Stateless state object for the error ForEach, used the same way as OutputForEachState.
        /// </summary>
        [Serializable]
        public class ErrorForEachState : VLObject, IDisposable
        {
            public void Dispose()
            {
            }

            public ErrorForEachState(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal ErrorForEachState(ErrorForEachState other) : base((VLObject)other)
            {
            }

            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__();
            }

            internal ErrorForEachState __WITH__()
            {
                return this;
            }
        }

        /// <summary>
        /// Stateless state object for the exit ForEach; only the process's ExitCode carries data
        /// through that region.
        /// </summary>
        [Serializable]
        public class ExitedForEachState : VLObject, IDisposable
        {
            public void Dispose()
            {
            }

            public ExitedForEachState(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal ExitedForEachState(ExitedForEachState other) : base((VLObject)other)
            {
            }

            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__();
            }

            internal ExitedForEachState __WITH__()
            {
                return this;
            }
        }
    }
}
