namespace _VL_Skia_
{
    /// <summary>
    /// Runs once per assembly to register its services with the VL factory. VL.Skia's nodes
    /// need no factory services, so nothing is registered.
    /// </summary>
    public sealed class TTuiw20kKkCQVOiomg84XZInitializer : global::VL.Core.CompilerServices.AssemblyInitializer<TTuiw20kKkCQVOiomg84XZInitializer>
    {
        protected sealed override void RegisterServices(global::VL.Core.IVLFactory factory)
        {
        }
    }
}
