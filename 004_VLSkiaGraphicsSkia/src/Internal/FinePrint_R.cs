/*
 * Stores eleven text settings of a Skia paint in an immutable VL record, each with a Set method
 * and a getter whose name ends in an underscore. A setter compares the new value with the current
 * one through EqualityComparer and, if they differ, copies the whole record with the copy
 * constructor and changes one field on the copy. Create builds a new record on each call while
 * CreateDefault reuses one lazily built instance, and both take their values from
 * __CreateDefault__. __With__ always returns a copy, taking each field from the dictionary when
 * its key is present.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using VL.Core;
using VL.Core.CompilerServices;

#pragma warning disable 108, 114
namespace _VL_Skia_.Graphics.Skia.Internal
{
    /// <summary>
    /// Rarely touched text settings of a paint (hinting, encoding, scale and skew, LCD text, ...). Immutable; a setter returns this when the value is unchanged.
    /// </summary>
    [Element(TracingId = 13900u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "FinePrint_R")]
    [Serializable]
    public class FinePrint_R : VLObject, IDisposable
    {
        /// <summary>
        /// Null until the first CreateDefault call, which builds and keeps it; Create never reads
        /// or writes it.
        /// </summary>
        static FinePrint_R __DEFAULT__;

        /// <summary>
        /// Of the seven bool fields, a default record has only Is_Linear_Text set to true.
        /// </summary>
        [Element(Name = "Is Vertical Text")]
        public bool Is_Vertical_Text;
        [Element(Name = "Device Kerning Enabled")]
        public bool Device_Kerning_Enabled;
        [Element(Name = "Fake Bold Text")]
        public bool Fake_Bold_Text;
        [Element(Name = "Is Embedded Bitmap Text")]
        public bool Is_Embedded_Bitmap_Text;
        [Element(Name = "Lcd Render Text")]
        public bool Lcd_Render_Text;
        [Element(Name = "Is Linear Text")]
        public bool Is_Linear_Text;
        /// <summary>
        /// Defaults to SKPaintHinting.Normal; as an enum it is compared by value in
        /// SetHintingLevel.
        /// </summary>
        [Element(Name = "Hinting Level")]
        public SKPaintHinting Hinting_Level;
        [Element(Name = "Is Autohinted")]
        public bool Is_Autohinted;
        [Element(Name = "Text Encoding")]
        public SKTextEncoding Text_Encoding;
        /// <summary>
        /// A default record has scale 1 and skew 0, that is text neither stretched nor slanted.
        /// </summary>
        [Element(Name = "Text Scale X")]
        public float Text_Scale_X;
        [Element(Name = "Text Skew X")]
        public float Text_Skew_X;

        [CreateNew]
        public static FinePrint_R Create(NodeContext Node_Context)
        {
            // Unlike CreateDefault, each call returns a distinct object with the given context,
            // though its values equal the shared default.
            var __result__ = new FinePrint_R(Node_Context, NewIdentity());
            return __result__.__CreateDefault__();
        }

        [CreateDefault]
        public static FinePrint_R CreateDefault()
        {
            // One shared default; records are never changed in place, so sharing is safe.
            return __DEFAULT__ ?? (__DEFAULT__ = new FinePrint_R(NodeContext.Default, NewIdentity()).__CreateDefault__());
        }

        public FinePrint_R SetIsVerticalText(bool Is_Vertical_Text_In)
        {
            // An equal value returns this, so no object is allocated and callers can detect a
            // no-op by reference equality.
            if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(Is_Vertical_Text_In, Is_Vertical_Text))
                return this;
            // The copy constructor carries over all eleven fields, then only the one being set is
            // overwritten; the original stays as it was.
            var changed = new FinePrint_R(this);
            changed.Is_Vertical_Text = Is_Vertical_Text_In;
            return changed;
        }

        /// <summary>
        /// Getters hand out the value and return this unchanged so calls can chain.
        /// </summary>
        public FinePrint_R IsVerticalText_(out bool Is_Vertical_Text_Out)
        {
            Is_Vertical_Text_Out = Is_Vertical_Text;
            return this;
        }

        /// <summary>
        /// Example: on a default record SetDeviceKerningEnabled(false) returns that same record,
        /// while true returns a new one differing only in this flag.
        /// </summary>
        public FinePrint_R SetDeviceKerningEnabled(bool Device_Kerning_Enabled_In)
        {
            if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(Device_Kerning_Enabled_In, Device_Kerning_Enabled))
                return this;
            var changed = new FinePrint_R(this);
            changed.Device_Kerning_Enabled = Device_Kerning_Enabled_In;
            return changed;
        }

        public FinePrint_R DeviceKerningEnabled_(out bool Device_Kerning_Enabled_Out)
        {
            Device_Kerning_Enabled_Out = Device_Kerning_Enabled;
            return this;
        }

        /// <summary>
        /// SetFakeBoldText(true) on the shared default leaves the shared default false; only the
        /// returned copy has the flag.
        /// </summary>
        public FinePrint_R SetFakeBoldText(bool Fake_Bold_Text_In)
        {
            if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(Fake_Bold_Text_In, Fake_Bold_Text))
                return this;
            var changed = new FinePrint_R(this);
            changed.Fake_Bold_Text = Fake_Bold_Text_In;
            return changed;
        }

        public FinePrint_R FakeBoldText_(out bool Fake_Bold_Text_Out)
        {
            Fake_Bold_Text_Out = Fake_Bold_Text;
            return this;
        }

        public FinePrint_R SetIsEmbeddedBitmapText(bool Is_Embedded_Bitmap_Text_In)
        {
            if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(Is_Embedded_Bitmap_Text_In, Is_Embedded_Bitmap_Text))
                return this;
            var changed = new FinePrint_R(this);
            changed.Is_Embedded_Bitmap_Text = Is_Embedded_Bitmap_Text_In;
            return changed;
        }

        public FinePrint_R IsEmbeddedBitmapText_(out bool Is_Embedded_Bitmap_Text_Out)
        {
            Is_Embedded_Bitmap_Text_Out = Is_Embedded_Bitmap_Text;
            return this;
        }

        public FinePrint_R SetLcdRenderText(bool Lcd_Render_Text_In)
        {
            if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(Lcd_Render_Text_In, Lcd_Render_Text))
                return this;
            var changed = new FinePrint_R(this);
            changed.Lcd_Render_Text = Lcd_Render_Text_In;
            return changed;
        }

        public FinePrint_R LcdRenderText_(out bool Lcd_Render_Text_Out)
        {
            Lcd_Render_Text_Out = Lcd_Render_Text;
            return this;
        }

        /// <summary>
        /// Is_Linear_Text is the one flag that defaults to true, so on a default record true
        /// returns this and false makes the copy.
        /// </summary>
        public FinePrint_R SetIsLinearText(bool Is_Linear_Text_In)
        {
            if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(Is_Linear_Text_In, Is_Linear_Text))
                return this;
            var changed = new FinePrint_R(this);
            changed.Is_Linear_Text = Is_Linear_Text_In;
            return changed;
        }

        public FinePrint_R IsLinearText_(out bool Is_Linear_Text_Out)
        {
            Is_Linear_Text_Out = Is_Linear_Text;
            return this;
        }

        public FinePrint_R SetHintingLevel(SKPaintHinting Hinting_Level_In)
        {
            if (global::System.Collections.Generic.EqualityComparer<SKPaintHinting>.Default.Equals(Hinting_Level_In, Hinting_Level))
                return this;
            var changed = new FinePrint_R(this);
            changed.Hinting_Level = Hinting_Level_In;
            return changed;
        }

        public FinePrint_R HintingLevel_(out SKPaintHinting Hinting_Level_Out)
        {
            Hinting_Level_Out = Hinting_Level;
            return this;
        }

        public FinePrint_R SetIsAutohinted(bool Is_Autohinted_In)
        {
            if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(Is_Autohinted_In, Is_Autohinted))
                return this;
            var changed = new FinePrint_R(this);
            changed.Is_Autohinted = Is_Autohinted_In;
            return changed;
        }

        public FinePrint_R IsAutohinted_(out bool Is_Autohinted_Out)
        {
            Is_Autohinted_Out = Is_Autohinted;
            return this;
        }

        /// <summary>
        /// Text_Encoding defaults to Utf16, so passing SKTextEncoding.Utf16 to a default record
        /// returns it unchanged.
        /// </summary>
        public FinePrint_R SetTextEncoding(SKTextEncoding Text_Encoding_In)
        {
            if (global::System.Collections.Generic.EqualityComparer<SKTextEncoding>.Default.Equals(Text_Encoding_In, Text_Encoding))
                return this;
            var changed = new FinePrint_R(this);
            changed.Text_Encoding = Text_Encoding_In;
            return changed;
        }

        public FinePrint_R TextEncoding_(out SKTextEncoding Text_Encoding_Out)
        {
            Text_Encoding_Out = Text_Encoding;
            return this;
        }

        public FinePrint_R SetTextScaleX(float Text_Scale_X_In)
        {
            // EqualityComparer<float> uses float.Equals: 0f and -0f count as equal, and NaN equals
            // NaN, so setting either again returns this without a copy.
            if (global::System.Collections.Generic.EqualityComparer<float>.Default.Equals(Text_Scale_X_In, Text_Scale_X))
                return this;
            var changed = new FinePrint_R(this);
            changed.Text_Scale_X = Text_Scale_X_In;
            return changed;
        }

        public FinePrint_R TextScaleX_(out float Text_Scale_X_Out)
        {
            Text_Scale_X_Out = Text_Scale_X;
            return this;
        }

        /// <summary>
        /// Example: skew 0 on a default record returns it; -0.25f returns a copy with only
        /// Text_Skew_X changed.
        /// </summary>
        public FinePrint_R SetTextSkewX(float Text_Skew_X_In)
        {
            if (global::System.Collections.Generic.EqualityComparer<float>.Default.Equals(Text_Skew_X_In, Text_Skew_X))
                return this;
            var changed = new FinePrint_R(this);
            changed.Text_Skew_X = Text_Skew_X_In;
            return changed;
        }

        public FinePrint_R TextSkewX_(out float Text_Skew_X_Out)
        {
            Text_Skew_X_Out = Text_Skew_X;
            return this;
        }

        /// <summary>
        /// Writes every field in place on the instance it is called on; in this file it is applied
        /// only to records just built by Create or CreateDefault.
        /// </summary>
        public FinePrint_R __CreateDefault__()
        {
            Is_Vertical_Text = false;
            Device_Kerning_Enabled = false;
            Fake_Bold_Text = false;
            Is_Embedded_Bitmap_Text = false;
            Lcd_Render_Text = false;
            Is_Linear_Text = true;
            Hinting_Level = SKPaintHinting.Normal;
            Is_Autohinted = false;
            Text_Encoding = SKTextEncoding.Utf16;
            Text_Scale_X = 1f;
            Text_Skew_X = 0f;
            return this;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Sets no field itself, so Create and CreateDefault follow it with __CreateDefault__ to
        /// fill the defaults.
        /// </summary>
        public FinePrint_R(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Every field must be listed here: a field left out would fall back to its type's default
        /// in every setter's result and in __With__.
        /// </summary>
        internal FinePrint_R(FinePrint_R other) : base(other)
        {
            Is_Vertical_Text = other.Is_Vertical_Text;
            Device_Kerning_Enabled = other.Device_Kerning_Enabled;
            Fake_Bold_Text = other.Fake_Bold_Text;
            Is_Embedded_Bitmap_Text = other.Is_Embedded_Bitmap_Text;
            Lcd_Render_Text = other.Lcd_Render_Text;
            Is_Linear_Text = other.Is_Linear_Text;
            Hinting_Level = other.Hinting_Level;
            Is_Autohinted = other.Is_Autohinted;
            Text_Encoding = other.Text_Encoding;
            Text_Scale_X = other.Text_Scale_X;
            Text_Skew_X = other.Text_Skew_X;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Unlike the setters, this always allocates a copy, even when values holds no known
            // key.
            var changed = new FinePrint_R(this);
            // Each key is the field's name; a missing key keeps the current value, passed by ref
            // from this record.
            changed.Is_Vertical_Text = CompilationHelper.GetValueOrExisting(values, "Is_Vertical_Text", ref Is_Vertical_Text);
            changed.Device_Kerning_Enabled = CompilationHelper.GetValueOrExisting(values, "Device_Kerning_Enabled", ref Device_Kerning_Enabled);
            changed.Fake_Bold_Text = CompilationHelper.GetValueOrExisting(values, "Fake_Bold_Text", ref Fake_Bold_Text);
            changed.Is_Embedded_Bitmap_Text = CompilationHelper.GetValueOrExisting(values, "Is_Embedded_Bitmap_Text", ref Is_Embedded_Bitmap_Text);
            changed.Lcd_Render_Text = CompilationHelper.GetValueOrExisting(values, "Lcd_Render_Text", ref Lcd_Render_Text);
            changed.Is_Linear_Text = CompilationHelper.GetValueOrExisting(values, "Is_Linear_Text", ref Is_Linear_Text);
            changed.Hinting_Level = CompilationHelper.GetValueOrExisting(values, "Hinting_Level", ref Hinting_Level);
            changed.Is_Autohinted = CompilationHelper.GetValueOrExisting(values, "Is_Autohinted", ref Is_Autohinted);
            changed.Text_Encoding = CompilationHelper.GetValueOrExisting(values, "Text_Encoding", ref Text_Encoding);
            changed.Text_Scale_X = CompilationHelper.GetValueOrExisting(values, "Text_Scale_X", ref Text_Scale_X);
            changed.Text_Skew_X = CompilationHelper.GetValueOrExisting(values, "Text_Skew_X", ref Text_Skew_X);
            return changed;
        }
    }
}
#pragma warning restore 108, 114
