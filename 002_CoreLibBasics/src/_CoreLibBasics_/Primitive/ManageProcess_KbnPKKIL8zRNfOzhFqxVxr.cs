using VL.Core;
using System;
using VL.Core.PublicAPI;
using VL.Lib.Collections;
using VL.Lib.Primitive;

namespace _CoreLibBasics_.Primitive
{
    /// <summary>
    /// Keeps the patch of a region running while Enabled: it is made when first enabled and updated every Update. When
    /// disabled, a Short lifespan disposes the patch (a Long one keeps it, paused). Without a patch the region's outputs
    /// are empty slots. Reset makes a new patch.
    /// </summary>
    [VL.Core.Element(Name = "ManageProcess")]
    public class ManageProcess_KbnPKKIL8zRNfOzhFqxVxr : VL.Core.VLObject, IDisposable
    {
        ICustomRegionPatch __patch__;

        ManageProcess_KbnPKKIL8zRNfOzhFqxVxr(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }

        public static ManageProcess_KbnPKKIL8zRNfOzhFqxVxr Create(NodeContext Node_Context) => new ManageProcess_KbnPKKIL8zRNfOzhFqxVxr(Node_Context);

        public static ManageProcess_KbnPKKIL8zRNfOzhFqxVxr CreateDefault() => new ManageProcess_KbnPKKIL8zRNfOzhFqxVxr(NodeContext.Default);

        public ManageProcess_KbnPKKIL8zRNfOzhFqxVxr Update(CustomRegion Region_In, bool Enabled_In, ProcessLifespan Lifespan_In, bool Reset_In)
        {
            if (Reset_In)
                DisposePatch();
            if (Enabled_In)
            {
                Spread<object> outputs;
                if (__patch__ == null)
                    __patch__ = Region_In.CreateRegionPatch(__GetContext__(), null, out outputs);
                __patch__ = __patch__.Update(null, out outputs, null);
                Region_In.OutputValues = outputs;
            }
            else
            {
                if (Lifespan_In == ProcessLifespan.Short)
                    DisposePatch();
                if (__patch__ == null)
                    Region_In.OutputValues = Spread<object>.From(new object[global::System.Math.Max(Region_In.Outputs.Count, Region_In.OutputValues.Count)]);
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
