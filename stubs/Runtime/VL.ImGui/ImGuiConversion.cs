// Stand-in for VL.ImGui's ImGuiConversion (outside runtime, written from the callers): ImGui pixels to VL units and back
// (one VL unit is 100 pixels).
namespace VL.ImGui
{
    public static class ImGuiConversion
    {
        const float PixelsPerUnit = 100f;

        public static Stride.Core.Mathematics.Vector2 ToVLHecto(System.Numerics.Vector2 pixels)
            => new Stride.Core.Mathematics.Vector2(pixels.X / PixelsPerUnit, pixels.Y / PixelsPerUnit);

        internal static System.Numerics.Vector2 FromVLHecto(Stride.Core.Mathematics.Vector2 units)
            => new System.Numerics.Vector2(units.X * PixelsPerUnit, units.Y * PixelsPerUnit);
    }
}
