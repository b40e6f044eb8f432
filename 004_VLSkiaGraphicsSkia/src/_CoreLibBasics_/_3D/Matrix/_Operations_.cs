using VL.Core;

// Kept in 004 (its only caller): the namespace _CoreLibBasics_._3D.Matrix would hide the type
// Matrix inside 002's _CoreLibBasics_._3D files.
namespace _CoreLibBasics_._3D.Matrix
{
    [Element(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// The identity matrix.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static Stride.Core.Mathematics.Matrix CreateDefault() => Stride.Core.Mathematics.Matrix.Identity;
    }
}
