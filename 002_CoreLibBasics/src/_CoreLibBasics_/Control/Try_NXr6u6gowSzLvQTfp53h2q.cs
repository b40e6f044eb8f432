using VL.Core;
using VL.Core.PublicAPI;
using System;

namespace _CoreLibBasics_.Control
{
    /// <summary>
    /// Runs the region's patch (made on the first Update, or again after Reset) and catches what it
    /// throws: Success tells whether the run finished, Error Message and Has Error tell what went wrong.
    /// </summary>
    [VL.Core.Element(Name = "Try")]
    public class Try_NXr6u6gowSzLvQTfp53h2q : VL.Core.VLObject, IDisposable
    {
        ICustomRegionPatch __patch__;

        Try_NXr6u6gowSzLvQTfp53h2q(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }

        public static Try_NXr6u6gowSzLvQTfp53h2q Create(NodeContext Node_Context) => new Try_NXr6u6gowSzLvQTfp53h2q(Node_Context);

        public static Try_NXr6u6gowSzLvQTfp53h2q CreateDefault() => new Try_NXr6u6gowSzLvQTfp53h2q(NodeContext.Default);

        /// <param name="Dispose_On_Error_In">Drops the patch after a failed run, so the next Update starts a fresh one.</param>
        public Try_NXr6u6gowSzLvQTfp53h2q Update(ICustomRegion Region_In, bool Reset_In, bool Dispose_On_Error_In, out bool Success_Out, out string Error_Message_Out, out bool Has_Error_Out)
        {
            if (Reset_In)
                DisposePatch();
            try
            {
                if (__patch__ == null)
                {
                    __patch__ = Region_In.CreateRegionPatch(__GetContext__(), null, out var initial);
                    Region_In.OutputValues = initial;
                }
                __patch__ = __patch__.Update(null, out var outputs, null);
                Region_In.OutputValues = outputs;
                Success_Out = true;
                Error_Message_Out = "";
                Has_Error_Out = false;
            }
            catch (Exception e)
            {
                if (Dispose_On_Error_In)
                    DisposePatch();
                Success_Out = false;
                Error_Message_Out = e.Message;
                Has_Error_Out = true;
            }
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
