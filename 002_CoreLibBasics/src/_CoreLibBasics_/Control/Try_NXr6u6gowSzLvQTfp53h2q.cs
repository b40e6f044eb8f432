using VL.Core;
using System;
using VL.Core.PublicAPI;
using VL.Lib.Collections;

namespace _CoreLibBasics_.Control
{
    /// <summary>
    /// Runs the patch of a region once per Update and catches what it throws. The patch is made on the first Update (and
    /// again with Reset). The outputs of a successful run land in the region's OutputValues; after a failure they stay as
    /// they were, Success is false and Error Message tells why.
    /// </summary>
    [VL.Core.Element(Name = "Try")]
    public class Try_NXr6u6gowSzLvQTfp53h2q : VL.Core.VLObject, IDisposable
    {
        ICustomRegionPatch __patch__;

        Try_NXr6u6gowSzLvQTfp53h2q(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }

        public static Try_NXr6u6gowSzLvQTfp53h2q Create(NodeContext Node_Context) => new Try_NXr6u6gowSzLvQTfp53h2q(Node_Context);

        public static Try_NXr6u6gowSzLvQTfp53h2q CreateDefault() => new Try_NXr6u6gowSzLvQTfp53h2q(NodeContext.Default);

        /// <param name="Reset_In">makes a new patch before running</param>
        /// <param name="Rethrow_In">lets the exception through instead of catching it</param>
        public Try_NXr6u6gowSzLvQTfp53h2q Update(VL.Lib.Primitive.CustomRegion Region_In, bool Reset_In, bool Rethrow_In, out bool Success_Out, out string Error_Message_Out, out bool Failed_Out)
        {
            try
            {
                if (Reset_In)
                    DisposePatch();
                Spread<object> outputs;
                if (__patch__ == null)
                {
                    __patch__ = Region_In.CreateRegionPatch(__GetContext__(), null, out outputs);
                    Region_In.OutputValues = outputs;
                }
                __patch__ = __patch__.Update(null, out outputs, null);
                Region_In.OutputValues = outputs;
                Success_Out = true;
                Error_Message_Out = string.Empty;
            }
            catch (Exception e) when (!Rethrow_In)
            {
                Success_Out = false;
                Error_Message_Out = e.Message;
            }
            Failed_Out = !Success_Out;
            return this;
        }

        void DisposePatch()
        {
            CompilationHelper.SafeDispose(__patch__);
            __patch__ = null;
        }

        public void Dispose() => DisposePatch();
    }
}
