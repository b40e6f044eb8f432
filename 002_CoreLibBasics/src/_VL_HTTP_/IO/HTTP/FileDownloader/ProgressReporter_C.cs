using VL.Core;
using System;

namespace _VL_HTTP_.IO.HTTP.FileDownloader
{
    /// <summary>Receives progress reports (from any thread) and gives the latest one.</summary>
    [VL.Core.Element(Name = "ProgressReporter")]
    public class ProgressReporter_C : VL.Core.VLObject, IProgress<float>, IDisposable
    {
        float __progress__;

        ProgressReporter_C(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }

        public static ProgressReporter_C Create(NodeContext Node_Context) => new ProgressReporter_C(Node_Context);

        public static ProgressReporter_C CreateDefault() => new ProgressReporter_C(NodeContext.Default);

        public ProgressReporter_C Update(out float Progress_Out)
        {
            Progress_Out = global::System.Threading.Volatile.Read(ref __progress__);
            return this;
        }

        public ProgressReporter_C Report_(float Value_In)
        {
            Report(Value_In);
            return this;
        }

        public void Report(float value) => global::System.Threading.Volatile.Write(ref __progress__, value);

        public void Dispose() { }
    }
}
