/*
 * Each Set method compares the new value with the current one. Only when they differ does it copy
 * the whole record through the copy constructor and change that one field on the copy, so a caller
 * that keeps passing the same value keeps getting the same instance back. Each getter hands back
 * its field through an out parameter and returns this, so calls can be chained. Create builds a
 * fresh record for a node, and CreateDefault returns one lazily built instance shared by all its
 * callers. Both start from the values that __CreateDefault__ writes, and __With__ builds a changed
 * copy from named values.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using VL.Core;
using VL.Core.CompilerServices;

#pragma warning disable 108, 114
namespace _VL_Skia_.Graphics.Skia
{
    /// <summary>
    /// Paint settings that are changed less often: filters, path effect, filter quality, antialiasing, dithering and subpixel text. Immutable; a setter returns this when the value is unchanged.
    /// </summary>
    [Element(TracingId = 13440u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "SkiaPaintLessFrequentlyUsed_R")]
    [Serializable]
    public class SkiaPaintLessFrequentlyUsed_R : VLObject, IDisposable
    {
        /// <summary>
        /// Built on the first CreateDefault call and returned by every later one; Create does not
        /// use it and always builds its own record.
        /// </summary>
        static SkiaPaintLessFrequentlyUsed_R __DEFAULT__;

        /// <summary>
        /// The four filter fields hold Skia objects by reference, so copies share the same objects;
        /// null means no such filter.
        /// </summary>
        [Element(Name = "Color Filter")]
        public SKColorFilter Color_Filter;
        [Element(Name = "Image Filter")]
        public SKImageFilter Image_Filter;
        [Element(Name = "Mask Filter")]
        public SKMaskFilter Mask_Filter;
        [Element(Name = "Path Effect")]
        public SKPathEffect Path_Effect;
        [Element(Name = "Filter Quality")]
        public SKFilterQuality Filter_Quality;
        [Element(Name = "Is Antialias")]
        public bool Is_Antialias;
        [Element(Name = "Is Dither")]
        public bool Is_Dither;
        [Element(Name = "Subpixel Text")]
        public bool Subpixel_Text;

        [CreateNew]
        public static SkiaPaintLessFrequentlyUsed_R Create(NodeContext Node_Context)
        {
            // A new identity per call, so a record from Create is distinct from the shared default
            // even when their values match.
            var __result__ = new SkiaPaintLessFrequentlyUsed_R(Node_Context, NewIdentity());
            // __CreateDefault__ writes the default values into this new record and returns it, so
            // the result is filled in before any caller sees it.
            return __result__.__CreateDefault__();
        }

        [CreateDefault]
        public static SkiaPaintLessFrequentlyUsed_R CreateDefault()
        {
            // One shared default; records are never changed in place, so sharing is safe.
            return __DEFAULT__ ?? (__DEFAULT__ = new SkiaPaintLessFrequentlyUsed_R(NodeContext.Default, NewIdentity()).__CreateDefault__());
        }

        public SkiaPaintLessFrequentlyUsed_R SetColorFilter(SKColorFilter Color_Filter_In)
        {
            // The filters are compared by reference, so a different filter object with the same
            // settings still counts as a change and yields a new record.
            if ((object)Color_Filter_In == (object)Color_Filter)
                return this;
            // The copy constructor carries over all eight fields, so the copy differs from this
            // record only in the field assigned next.
            var changed = new SkiaPaintLessFrequentlyUsed_R(this);
            changed.Color_Filter = Color_Filter_In;
            return changed;
        }

        /// <summary>
        /// Returns this, not a copy, so reading leaves the record and its identity unchanged.
        /// </summary>
        public SkiaPaintLessFrequentlyUsed_R ColorFilter(out SKColorFilter Color_Filter_Out)
        {
            Color_Filter_Out = Color_Filter;
            return this;
        }

        public SkiaPaintLessFrequentlyUsed_R SetImageFilter(SKImageFilter Image_Filter_In)
        {
            if ((object)Image_Filter_In == (object)Image_Filter)
                return this;
            var changed = new SkiaPaintLessFrequentlyUsed_R(this);
            changed.Image_Filter = Image_Filter_In;
            return changed;
        }

        public SkiaPaintLessFrequentlyUsed_R ImageFilter(out SKImageFilter Image_Filter_Out)
        {
            Image_Filter_Out = Image_Filter;
            return this;
        }

        public SkiaPaintLessFrequentlyUsed_R SetMaskFilter(SKMaskFilter Mask_Filter_In)
        {
            if ((object)Mask_Filter_In == (object)Mask_Filter)
                return this;
            var changed = new SkiaPaintLessFrequentlyUsed_R(this);
            changed.Mask_Filter = Mask_Filter_In;
            return changed;
        }

        public SkiaPaintLessFrequentlyUsed_R MaskFilter(out SKMaskFilter Mask_Filter_Out)
        {
            Mask_Filter_Out = Mask_Filter;
            return this;
        }

        public SkiaPaintLessFrequentlyUsed_R SetPathEffect(SKPathEffect Path_Effect_In)
        {
            if ((object)Path_Effect_In == (object)Path_Effect)
                return this;
            var changed = new SkiaPaintLessFrequentlyUsed_R(this);
            changed.Path_Effect = Path_Effect_In;
            return changed;
        }

        public SkiaPaintLessFrequentlyUsed_R PathEffect(out SKPathEffect Path_Effect_Out)
        {
            Path_Effect_Out = Path_Effect;
            return this;
        }

        public SkiaPaintLessFrequentlyUsed_R SetFilterQuality(SKFilterQuality Filter_Quality_In)
        {
            // Value settings are compared with the default equality comparer, so setting Low on a
            // record that already holds Low returns the same instance.
            if (global::System.Collections.Generic.EqualityComparer<SKFilterQuality>.Default.Equals(Filter_Quality_In, Filter_Quality))
                return this;
            var changed = new SkiaPaintLessFrequentlyUsed_R(this);
            changed.Filter_Quality = Filter_Quality_In;
            return changed;
        }

        public SkiaPaintLessFrequentlyUsed_R FilterQuality(out SKFilterQuality Filter_Quality_Out)
        {
            Filter_Quality_Out = Filter_Quality;
            return this;
        }

        public SkiaPaintLessFrequentlyUsed_R SetIsAntialias(bool Is_Antialias_In)
        {
            if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(Is_Antialias_In, Is_Antialias))
                return this;
            var changed = new SkiaPaintLessFrequentlyUsed_R(this);
            changed.Is_Antialias = Is_Antialias_In;
            return changed;
        }

        public SkiaPaintLessFrequentlyUsed_R IsAntialias(out bool Is_Antialias_Out)
        {
            Is_Antialias_Out = Is_Antialias;
            return this;
        }

        public SkiaPaintLessFrequentlyUsed_R SetIsDither(bool Is_Dither_In)
        {
            if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(Is_Dither_In, Is_Dither))
                return this;
            var changed = new SkiaPaintLessFrequentlyUsed_R(this);
            changed.Is_Dither = Is_Dither_In;
            return changed;
        }

        public SkiaPaintLessFrequentlyUsed_R IsDither(out bool Is_Dither_Out)
        {
            Is_Dither_Out = Is_Dither;
            return this;
        }

        public SkiaPaintLessFrequentlyUsed_R SetSubpixelText(bool Subpixel_Text_In)
        {
            if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(Subpixel_Text_In, Subpixel_Text))
                return this;
            var changed = new SkiaPaintLessFrequentlyUsed_R(this);
            changed.Subpixel_Text = Subpixel_Text_In;
            return changed;
        }

        public SkiaPaintLessFrequentlyUsed_R SubpixelText(out bool Subpixel_Text_Out)
        {
            Subpixel_Text_Out = Subpixel_Text;
            return this;
        }

        /// <summary>
        /// Overwrites fields in place and returns this; Create and CreateDefault call it right
        /// after construction, before the record is handed out. The defaults are no filters and no
        /// path effect, Low filter quality, antialiasing and subpixel text on, and dithering off.
        /// </summary>
        public SkiaPaintLessFrequentlyUsed_R __CreateDefault__()
        {
            Color_Filter = null;
            Image_Filter = null;
            Mask_Filter = null;
            Path_Effect = null;
            Filter_Quality = SKFilterQuality.Low;
            Is_Antialias = true;
            Is_Dither = false;
            Subpixel_Text = true;
            return this;
        }

        /// <summary>
        /// Releases nothing: the filters and path effect the record holds are not disposed here.
        /// </summary>
        public void Dispose()
        {
        }

        public SkiaPaintLessFrequentlyUsed_R(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Copies every field. A field added to the class must be added here too, or copies made by
        /// the setters and __With__ will hold its type's default value instead of the source's
        /// value.
        /// </summary>
        internal SkiaPaintLessFrequentlyUsed_R(SkiaPaintLessFrequentlyUsed_R other) : base(other)
        {
            Color_Filter = other.Color_Filter;
            Image_Filter = other.Image_Filter;
            Mask_Filter = other.Mask_Filter;
            Path_Effect = other.Path_Effect;
            Filter_Quality = other.Filter_Quality;
            Is_Antialias = other.Is_Antialias;
            Is_Dither = other.Is_Dither;
            Subpixel_Text = other.Subpixel_Text;
        }

        /// <summary>
        /// Returns a new record copied from this one, never this itself. Each field is then set
        /// through GetValueOrExisting with the field's own name as the key, so the keys must match
        /// the field names exactly.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            var changed = new SkiaPaintLessFrequentlyUsed_R(this);
            changed.Color_Filter = CompilationHelper.GetValueOrExisting(values, "Color_Filter", ref Color_Filter);
            changed.Image_Filter = CompilationHelper.GetValueOrExisting(values, "Image_Filter", ref Image_Filter);
            changed.Mask_Filter = CompilationHelper.GetValueOrExisting(values, "Mask_Filter", ref Mask_Filter);
            changed.Path_Effect = CompilationHelper.GetValueOrExisting(values, "Path_Effect", ref Path_Effect);
            changed.Filter_Quality = CompilationHelper.GetValueOrExisting(values, "Filter_Quality", ref Filter_Quality);
            changed.Is_Antialias = CompilationHelper.GetValueOrExisting(values, "Is_Antialias", ref Is_Antialias);
            changed.Is_Dither = CompilationHelper.GetValueOrExisting(values, "Is_Dither", ref Is_Dither);
            changed.Subpixel_Text = CompilationHelper.GetValueOrExisting(values, "Subpixel_Text", ref Subpixel_Text);
            return changed;
        }
    }
}
#pragma warning restore 108, 114
