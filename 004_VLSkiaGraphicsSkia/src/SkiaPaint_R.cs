/*
 * Holds a paint as an immutable record of colour, shader and three setting groups, and turns it
 * into one Skia paint on demand. Every change goes through __WITH__, which returns the same record
 * when no field differs and a copy otherwise. The WithInputAnd... methods then pass that result
 * through Reuse, so a node that keeps its last output gets that same instance back on unchanged
 * input. Because the Skia paint is cached per record, keeping the instance also keeps its paint,
 * while a new record starts with none.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using _VL_Skia_.Graphics.Skia.Internal;

#pragma warning disable 108, 114
namespace _VL_Skia_.Graphics.Skia
{
    /// <summary>
    /// The paint record handed through the layers: colour, shader and three groups of settings
    /// (favorites, less frequently used, fine print). Immutable; every With... returns this when
    /// nothing changes. SKPaint builds the Skia paint once per record, through the three syncers.
    /// </summary>
    [Element(TracingId = 12790u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "SkiaPaint_R")]
    [Serializable]
    public class SkiaPaint_R : VLObject, IDisposable, IEquatable<SkiaPaint_R>
    {
        /// <summary>
        /// Filled on the first CreateDefault call with the default context. Its cached paint is
        /// then shared by every user of the default record.
        /// </summary>
        static SkiaPaint_R __DEFAULT__;

        [Element(Name = "Color")]
        public Color4 Color;
        [Element(Name = "Shader")]
        public SKShader Shader;
        [Element(Name = "Favorites")]
        public SkiaPaintFavorites_R Favorites;
        [Element(Name = "Less Frequently Used")]
        public SkiaPaintLessFrequentlyUsed_R LessFrequent;
        [Element(Name = "Fine Print")]
        public FinePrint_R FinePrint;

        /// <summary>
        /// Built on the first SKPaint call. Marked NonSerialized, so a deserialized record starts
        /// without it and builds its own.
        /// </summary>
        [NonSerialized]
        SKPaint __paint__;

        [CreateNew]
        public static SkiaPaint_R Create(NodeContext Node_Context)
        {
            // Create makes a fresh record for this node's context instead of returning the shared
            // default, so it gets its own identity and its own paint cache.
            var __result__ = new SkiaPaint_R(Node_Context, NewIdentity());
            return __result__.__CreateDefault__();
        }

        [CreateDefault]
        public static SkiaPaint_R CreateDefault()
        {
            // One shared default; records are never changed in place, so sharing is safe.
            return __DEFAULT__ ?? (__DEFAULT__ = new SkiaPaint_R(NodeContext.Default, NewIdentity()).__CreateDefault__());
        }

        /// <summary>
        /// The getters hand out one field and return this record, so calls can be chained, as the
        /// text operations do.
        /// </summary>
        public SkiaPaint_R Color_(out Color4 Color_Out)
        {
            Color_Out = Color;
            return this;
        }

        public SkiaPaint_R Shader_(out SKShader Shader_Out)
        {
            Shader_Out = Shader;
            return this;
        }

        public SkiaPaint_R Favorites_(out SkiaPaintFavorites_R Favorites_Out)
        {
            Favorites_Out = Favorites;
            return this;
        }

        public SkiaPaint_R LessFrequent_(out SkiaPaintLessFrequentlyUsed_R Less_Frequently_Used_Out)
        {
            Less_Frequently_Used_Out = LessFrequent;
            return this;
        }

        public SkiaPaint_R FinePrint_(out FinePrint_R Fine_Print_Out)
        {
            Fine_Print_Out = FinePrint;
            return this;
        }

        /// <summary>Input with the given colour and without shader; this when that equals this.</summary>
        public SkiaPaint_R WithInputAndColorAndNoShader(SkiaPaint_R Input_In, Color4 Color_In)
            => Reuse(Input_In.__WITH__(Color_In, null, Input_In.Favorites, Input_In.LessFrequent, Input_In.FinePrint));

        /// <summary>Input with the given shader; this when that equals this.</summary>
        public SkiaPaint_R WithInputAndShader(SkiaPaint_R Input_In, SKShader Shader_In)
            => Reuse(Input_In.__WITH__(Input_In.Color, Shader_In, Input_In.Favorites, Input_In.LessFrequent, Input_In.FinePrint));

        /// <summary>
        /// Like the other WithInputAnd... methods, this record (the previous output) only serves as
        /// the comparison target. The values come from Input_In, and the result is this whenever
        /// Input_In with the new favorites matches this record field by field.
        /// </summary>
        public SkiaPaint_R WithInputAndFavorites(SkiaPaintFavorites_R Favorites_In, SkiaPaint_R Input_In)
            => Reuse(Input_In.__WITH__(Input_In.Color, Input_In.Shader, Favorites_In, Input_In.LessFrequent, Input_In.FinePrint));

        public SkiaPaint_R WithInputAndLessFrequent(SkiaPaintLessFrequentlyUsed_R Less_Frequently_Used_In, SkiaPaint_R Input_In)
            => Reuse(Input_In.__WITH__(Input_In.Color, Input_In.Shader, Input_In.Favorites, Less_Frequently_Used_In, Input_In.FinePrint));

        public SkiaPaint_R WithInputAndFinePrint(FinePrint_R Fine_Print_In, SkiaPaint_R Input_In)
            => Reuse(Input_In.__WITH__(Input_In.Color, Input_In.Shader, Input_In.Favorites, Input_In.LessFrequent, Fine_Print_In));

        SkiaPaint_R Reuse(SkiaPaint_R result) => Equals(result) ? this : result;

        /// <summary>
        /// The Skia paint for this record. It is built on the first call and kept, so the same paint
        /// object comes back for the same record.
        /// </summary>
        public SkiaPaint_R SKPaint(out SKPaint SKPaint_Out)
        {
            // Only the first call on a record builds the paint; every later call returns that same
            // object.
            if (__paint__ == null)
            {
                var paint = new SKPaint();
                // The colour is converted from Color4 by the VL.Skia conversion. The shader is set
                // as it is, and null means no shader.
                paint.Color = VL.Skia.Conversions.ToSKColor(ref Color);
                paint.Shader = Shader;
                // The three syncers are made for this build only and use the default context, not
                // the record's. Each one is pointed at the new paint with SetPaint and then
                // updated from its group.
                var context = NodeContext.Default;
                FavoritesSyncer_CXsXIklbg22NEq75sJkfPL.Create(context).SetPaint(paint).Update(Favorites);
                LessFrequentlyUsedSyncer_ODuq6ntURdyLW38jKvT9a2.Create(context).SetPaint(paint).Update(LessFrequent);
                FinePrintSyncer_QprwsKoMRArPDXIY8n7MMx.Create(context).SetPaint(paint).Update(FinePrint);
                // Dither and subpixel text are set after the syncers, so the paint keeps these two
                // values from LessFrequent.
                LessFrequent.IsDither(out var isDither);
                paint.IsDither = isDither;
                LessFrequent.SubpixelText(out var subpixelText);
                paint.SubpixelText = subpixelText;
                __paint__ = paint;
            }
            SKPaint_Out = __paint__;
            return this;
        }

        public SkiaPaint_R __CreateDefault__()
        {
            // Opaque white, no shader and each group's own default. Both factories call this on a
            // record they have just made.
            Color = new Color4(1f, 1f, 1f, 1f);
            Shader = null;
            Favorites = SkiaPaintFavorites_R.CreateDefault();
            LessFrequent = SkiaPaintLessFrequentlyUsed_R.CreateDefault();
            FinePrint = FinePrint_R.CreateDefault();
            return this;
        }

        public bool Equals(SkiaPaint_R other)
        {
            if ((object)other == null)
                return false;
            if ((object)other == (object)this)
                return true;
            // Colour compares by value, the shader and the groups by reference. Two records whose
            // Favorites have equal content but are separate objects are unequal, so Reuse returns
            // the new one and its paint is built again.
            return Color == other.Color
                && (object)Shader == (object)other.Shader
                && (object)Favorites == (object)other.Favorites
                && (object)LessFrequent == (object)other.LessFrequent
                && (object)FinePrint == (object)other.FinePrint;
        }

        public override bool Equals(object obj) => Equals(obj as SkiaPaint_R);

        public override int GetHashCode()
        {
            unchecked
            {
                // Equal records hold the same references and colour, so they hash alike. A null
                // field adds 0, and unchecked lets the 31-multiplier sum wrap instead of throwing.
                var hash = Color.GetHashCode();
                hash = hash * 31 + (Shader?.GetHashCode() ?? 0);
                hash = hash * 31 + (Favorites?.GetHashCode() ?? 0);
                hash = hash * 31 + (LessFrequent?.GetHashCode() ?? 0);
                hash = hash * 31 + (FinePrint?.GetHashCode() ?? 0);
                return hash;
            }
        }

        public void Dispose()
        {
            // The paint may still be in use by a renderer; it is left to the garbage collector.
        }

        public SkiaPaint_R(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Copies the five values but not the cached paint, so a changed copy builds its own paint
        /// on its first SKPaint call.
        /// </summary>
        internal SkiaPaint_R(SkiaPaint_R other) : base(other)
        {
            Color = other.Color;
            Shader = other.Shader;
            Favorites = other.Favorites;
            LessFrequent = other.LessFrequent;
            FinePrint = other.FinePrint;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // The five values are handed to __WITH__, so a call that changes no field returns this
            // record itself.
            return __WITH__(
                CompilationHelper.GetValueOrExisting(values, "Color", ref Color),
                CompilationHelper.GetValueOrExisting(values, "Shader", ref Shader),
                CompilationHelper.GetValueOrExisting(values, "Favorites", ref Favorites),
                CompilationHelper.GetValueOrExisting(values, "LessFrequent", ref LessFrequent),
                CompilationHelper.GetValueOrExisting(values, "FinePrint", ref FinePrint));
        }

        internal SkiaPaint_R __WITH__(Color4 Color, SKShader Shader, SkiaPaintFavorites_R Favorites, SkiaPaintLessFrequentlyUsed_R LessFrequent, FinePrint_R FinePrint)
        {
            // With no difference (colour by value, the rest by reference) this record is returned.
            // Otherwise the copy gets all five values, and its paint cache starts empty.
            if (Color == this.Color && (object)Shader == (object)this.Shader && (object)Favorites == (object)this.Favorites
                && (object)LessFrequent == (object)this.LessFrequent && (object)FinePrint == (object)this.FinePrint)
                return this;
            var changed = new SkiaPaint_R(this);
            changed.Color = Color;
            changed.Shader = Shader;
            changed.Favorites = Favorites;
            changed.LessFrequent = LessFrequent;
            changed.FinePrint = FinePrint;
            return changed;
        }
    }
}
#pragma warning restore 108, 114
