/*
 * Keeps one float behind a lock so that a download on another thread can write progress while the
 * frame loop reads it. Writes come through IProgress.Report or Report_, reads through Update, and
 * the last write wins. Creating the node through either factory resets the value to 0.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_HTTP_.IO.HTTP.FileDownloader
{
    /// <summary>
    /// Progress sink of the file downloader: the download reports its progress (0 to 1) from its
    /// own thread, Update reads the latest value once per frame, and Report_ sets it directly.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "GLM1d2Y2hD2MHwjLKXZpSR", Name = "ProgressReporter_C")]
    public class ProgressReporter_C : VLObject, IProgress<float>, IDisposable
    {
        /// <summary>
        /// Guards __progress, which the download's thread writes and the frame thread reads.
        /// </summary>
        readonly object __gate = new object();
        /// <summary>
        /// Latest reported value, stored without clamping, so Update returns whatever the reporter
        /// passed last.
        /// </summary>
        float __progress;

        [CreateNew]
        public static ProgressReporter_C Create(NodeContext Node_Context)
        {
            var node = new ProgressReporter_C(Node_Context, NewIdentity());
            return node.__Create__(Node_Context);
        }

        [CreateDefault]
        public static ProgressReporter_C CreateDefault()
        {
            var node = new ProgressReporter_C(NodeContext.Default, NewIdentity());
            return node.__CreateDefault__();
        }

        /// <summary>
        /// Returns only the latest report, not an average: reports of 0.2, 0.4 and 0.5 between two
        /// frames give 0.5.
        /// </summary>
        public ProgressReporter_C Update(out float Progress_Out)
        {
            lock (__gate)
                Progress_Out = __progress;
            return this;
        }

        public ProgressReporter_C Report_(float Value_In)
        {
            lock (__gate)
                __progress = Value_In;
            return this;
        }

        /// <summary>
        /// Lets the node be passed as an IProgress&lt;float&gt;, for example to DownloadFile; it
        /// forwards to Report_ and so shares its lock.
        /// </summary>
        void IProgress<float>.Report(float value) => Report_(value);

        public ProgressReporter_C __Create__(NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return __CreateDefault__();
        }

        public ProgressReporter_C __CreateDefault__()
        {
            // Starts at 0 so Update shows no progress before the first report.
            __progress = 0f;
            return this;
        }

        public void Dispose()
        {
        }

        public ProgressReporter_C(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }
    }
}
