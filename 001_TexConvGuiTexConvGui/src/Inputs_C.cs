/*
 * Holds the reactive channels of a set of user-interface controls in one mutable object, so that
 * other parts of the program can pass them around as a single value. Each control is represented
 * by an Rx BehaviorSubject of string or bool, which the owner supplies through a Set method. The
 * paired accessor returns that same reference through an out parameter. Both kinds of method
 * return the instance itself, so calls can be chained. Create and CreateDefault reset every field,
 * leaving the subjects null and the hover flags false until something sets them, while DragNDrop
 * starts as a default observable. The copy constructor and the two With methods let the VL runtime
 * copy or bulk-assign all fields, always by reference.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Numerics;
using System.Reactive.Disposables;
using _VL_Core_ = VL.Core;
using _VL_Lib_Collections_ = VL.Lib.Collections;
using _VL_Lib_IO_ = VL.Lib.IO;

namespace _TexConvGui_.TexConvGui
{
    /// <summary>
    /// The Element attributes carry VL metadata whose Name values repeat the member names. The
    /// instance is created with a non-immutable node context, and every Set method and __WITH__
    /// write into this object rather than producing a copy. Any holder of a reference therefore
    /// sees those changes.
    /// </summary>
    [_VL_Core_.Element(Name = "Inputs_C", TracingId = 2683u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "EheC8ivVMIaLGQiR4NhB1W")]
    [Serializable]
    public class Inputs_C : _VL_Core_.VLObject, IDisposable
    {
        /// <summary>
        /// A BehaviorSubject keeps its latest value and replays it to each new subscriber, so
        /// readers see the current control state as soon as they subscribe. The field stays null
        /// after Create until SetFileMaskCbx assigns it, and the same holds for every subject field
        /// below.
        /// </summary>
        [_VL_Core_.Element(Name = "FileMaskCbx", TracingId = 2687u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "S4GcFus3PW3M3vAiwPKqkF")]
        public System.Reactive.Subjects.BehaviorSubject<string> FileMaskCbx;

        /// <summary>
        /// Boolean subject; as with the other bool subjects, its meaning comes only from how the
        /// owner pushes values into it, since nothing here publishes or reads values.
        /// </summary>
        [_VL_Core_.Element(Name = "SrcBtn", TracingId = 2691u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "L9elEbw1DLVNdiZmw6KMqW")]
        public System.Reactive.Subjects.BehaviorSubject<bool> SrcBtn;

        [_VL_Core_.Element(Name = "DestBtn", TracingId = 2695u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "LhGUaMZEL0XNhDWxkBfVOA")]
        public System.Reactive.Subjects.BehaviorSubject<bool> DestBtn;

        [_VL_Core_.Element(Name = "DestTbx", TracingId = 2693u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "AWyFj1h41GOOQQjq5TYD95")]
        public System.Reactive.Subjects.BehaviorSubject<string> DestTbx;

        [_VL_Core_.Element(Name = "SrcTbx", TracingId = 2697u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "EVc46geTEeoN6mc7x2hO7Q")]
        public System.Reactive.Subjects.BehaviorSubject<string> SrcTbx;

        [_VL_Core_.Element(Name = "FileCountTbx", TracingId = 2699u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Lb3AUS75HvbPvHGohF6cyd")]
        public System.Reactive.Subjects.BehaviorSubject<string> FileCountTbx;

        [_VL_Core_.Element(Name = "RecursiveChkbx", TracingId = 2701u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "CpeYKiQtgg2MA0u82LUfEq")]
        public System.Reactive.Subjects.BehaviorSubject<bool> RecursiveChkbx;

        [_VL_Core_.Element(Name = "KeepDirStrChkbx", TracingId = 2703u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "RcPkEgsSSkWPglaqRqgrH0")]
        public System.Reactive.Subjects.BehaviorSubject<bool> KeepDirStrChkbx;

        [_VL_Core_.Element(Name = "WidthTbx", TracingId = 2705u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "ICt4pCOsO8EPc36nVsZHgV")]
        public System.Reactive.Subjects.BehaviorSubject<string> WidthTbx;

        [_VL_Core_.Element(Name = "HeightTbx", TracingId = 2707u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "MsY5NjtVF0WOBcnhg3xW4J")]
        public System.Reactive.Subjects.BehaviorSubject<string> HeightTbx;

        [_VL_Core_.Element(Name = "ImageFilterkCbx", TracingId = 2709u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "DctHZiWmeM2Mx3jFgXastm")]
        public System.Reactive.Subjects.BehaviorSubject<string> ImageFilterkCbx;

        [_VL_Core_.Element(Name = "AddressingModeCbx", TracingId = 2711u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "H1j3L4lOQccOVOhbxLsYRI")]
        public System.Reactive.Subjects.BehaviorSubject<string> AddressingModeCbx;

        [_VL_Core_.Element(Name = "PowChkbx", TracingId = 2713u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "FawiTAaU3sFLGC5VTV9sp2")]
        public System.Reactive.Subjects.BehaviorSubject<bool> PowChkbx;

        [_VL_Core_.Element(Name = "StraightAlphaChkbx", TracingId = 2715u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "HhVmS7RXlRgPWQoU6onJtA")]
        public System.Reactive.Subjects.BehaviorSubject<bool> StraightAlphaChkbx;

        [_VL_Core_.Element(Name = "PremultiplyAlphaChkbx", TracingId = 2717u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "TWPUy86zlGxNuNG0sXNp8K")]
        public System.Reactive.Subjects.BehaviorSubject<bool> PremultiplyAlphaChkbx;

        [_VL_Core_.Element(Name = "DitherChkbx", TracingId = 2719u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "ItImCVBqhNBN9JUtMhV93b")]
        public System.Reactive.Subjects.BehaviorSubject<bool> DitherChkbx;

        [_VL_Core_.Element(Name = "UniformWeightChkbx", TracingId = 2721u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "RnFIcsfE1ZWNon7aQIKgNq")]
        public System.Reactive.Subjects.BehaviorSubject<bool> UniformWeightChkbx;

        [_VL_Core_.Element(Name = "MinCompressChkbx", TracingId = 2723u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "AFJikcTWDNVLbRMz7zbpTf")]
        public System.Reactive.Subjects.BehaviorSubject<bool> MinCompressChkbx;

        [_VL_Core_.Element(Name = "MaxCompressChkbx", TracingId = 2725u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "MLDoMnFXzb5LjmlpEnUh2R")]
        public System.Reactive.Subjects.BehaviorSubject<bool> MaxCompressChkbx;

        [_VL_Core_.Element(Name = "OutputFormatCbx", TracingId = 2727u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "SlgRBWzsfg5OU89yt8ur2s")]
        public System.Reactive.Subjects.BehaviorSubject<string> OutputFormatCbx;

        [_VL_Core_.Element(Name = "MipMapTbx", TracingId = 2729u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Q9C3xF598bIQDFIJPtPs7A")]
        public System.Reactive.Subjects.BehaviorSubject<string> MipMapTbx;

        [_VL_Core_.Element(Name = "ConvertBtn", TracingId = 2731u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "IquWrd5GvQoNJ4cqbONaBA")]
        public System.Reactive.Subjects.BehaviorSubject<bool> ConvertBtn;

        [_VL_Core_.Element(Name = "CancelBtn", TracingId = 2733u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "OVoHO0mYaoONQCcPsbnACw")]
        public System.Reactive.Subjects.BehaviorSubject<bool> CancelBtn;

        [_VL_Core_.Element(Name = "ConsoleTbx", TracingId = 2735u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "SxmpNYoUiAmPwfmKOpKeBN")]
        public System.Reactive.Subjects.BehaviorSubject<string> ConsoleTbx;

        /// <summary>
        /// The only channel typed as a plain IObservable rather than a BehaviorSubject, so it
        /// carries no current value for late subscribers. It is also the only reactive field that
        /// Create gives a non-null starting value.
        /// </summary>
        [_VL_Core_.Element(Name = "DragNDrop", TracingId = 2783u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "K6cZNpz2NpKOBTP2s2SlHg")]
        public IObservable<_VL_Lib_Collections_.Spread<_VL_Lib_IO_.Path>> DragNDrop;

        /// <summary>
        /// A plain bool rather than a subject: nobody is notified when it changes, so readers must
        /// poll it. It is written only together with DestHovered, through SetHovered or the bulk
        /// assignment methods.
        /// </summary>
        [_VL_Core_.Element(Name = "SrcHovered", TracingId = 2787u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "PUVlVoDNLrrPg55GeBQQn1")]
        public bool SrcHovered;

        [_VL_Core_.Element(Name = "DestHovered", TracingId = 2791u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "HiBzM9A60ejL8cRgGZwrGa")]
        public bool DestHovered;



        /// <summary>
        /// Factory used by the VL runtime for a new node instance; it allocates the object with a
        /// fresh identity and then runs __Create__ to reset every field.
        /// </summary>
        [_VL_Core_.CompilerServices.CreateNew()]
        public static Inputs_C Create(_VL_Core_.NodeContext Node_Context)
        {
            // Clearing the immutable flag marks this object as one that is updated in place, which
            // matches the Set methods assigning fields on this instead of returning copies.
            var nodeContext = Node_Context.WithIsImmutable(false);
            var initialState = new Inputs_C(nodeContext, NewIdentity());
            // __Create__ returns this, so the object handed back is the same one allocated on the
            // line above, now with its fields reset.
            return initialState.__Create__(nodeContext);
        }

        /// <summary>
        /// Builds the default value of the type from NodeContext.Default instead of a caller's
        /// context, and resets the fields through __CreateDefault__, which performs no stack check.
        /// </summary>
        [_VL_Core_.CompilerServices.CreateDefault()]
        public static Inputs_C CreateDefault()
        {
            var nodeContext = _VL_Core_.NodeContext.Default.WithIsImmutable(false);
            var initialState = new Inputs_C(nodeContext, NewIdentity());
            return initialState.__CreateDefault__();
        }

        /// <summary>
        /// Reads the current subject reference into the out parameter without touching its value,
        /// so the caller subscribes to or pushes into the very subject stored here. If
        /// SetFileMaskCbx has not run yet, the out value is null.
        /// </summary>
        public Inputs_C FileMaskCbx_(out System.Reactive.Subjects.BehaviorSubject<string> FileMaskCbx_Out)
        {
            FileMaskCbx_Out = FileMaskCbx;
            return this;
        }

        /// <summary>
        /// Replaces the stored reference, not the value inside the subject. Subscribers of the old
        /// subject keep listening to that old instance, and they receive nothing from the new one
        /// unless they subscribe again.
        /// </summary>
        public Inputs_C SetFileMaskCbx(System.Reactive.Subjects.BehaviorSubject<string> FileMaskCbx_In)
        {
            FileMaskCbx = FileMaskCbx_In;
            return this;
        }

        /// <summary>
        /// Hands out sixteen option subjects in one call: file mask, recursion, directory
        /// structure, size, filter, addressing, alpha, dither, weighting, compression, output
        /// format and mipmaps. It leaves out the source and destination buttons and text boxes, the
        /// file count, convert, cancel, console, drag-and-drop and the hover flags, which still
        /// need their own accessors.
        /// </summary>
        public Inputs_C Split(out System.Reactive.Subjects.BehaviorSubject<string> FileMaskCbx_Out, out System.Reactive.Subjects.BehaviorSubject<bool> RecursiveChkbx_Out, out System.Reactive.Subjects.BehaviorSubject<bool> KeepDirStrChkbx_Out, out System.Reactive.Subjects.BehaviorSubject<string> WidthTbx_Out, out System.Reactive.Subjects.BehaviorSubject<string> HeightTbx_Out, out System.Reactive.Subjects.BehaviorSubject<string> ImageFilterkCbx_Out, out System.Reactive.Subjects.BehaviorSubject<string> AddressingModeCbx_Out, out System.Reactive.Subjects.BehaviorSubject<bool> PowChkbx_Out, out System.Reactive.Subjects.BehaviorSubject<bool> StraightAlphaChkbx_Out, out System.Reactive.Subjects.BehaviorSubject<bool> PremultiplyAlphaChkbx_Out, out System.Reactive.Subjects.BehaviorSubject<bool> DitherChkbx_Out, out System.Reactive.Subjects.BehaviorSubject<bool> UniformWeightChkbx_Out, out System.Reactive.Subjects.BehaviorSubject<bool> MinCompressChkbx_Out, out System.Reactive.Subjects.BehaviorSubject<bool> MaxCompressChkbx_Out, out System.Reactive.Subjects.BehaviorSubject<string> OutputFormatCbx_Out, out System.Reactive.Subjects.BehaviorSubject<string> MipMapTbx_Out)
        {
            FileMaskCbx_Out = FileMaskCbx;
            RecursiveChkbx_Out = RecursiveChkbx;
            KeepDirStrChkbx_Out = KeepDirStrChkbx;
            WidthTbx_Out = WidthTbx;
            HeightTbx_Out = HeightTbx;
            ImageFilterkCbx_Out = ImageFilterkCbx;
            AddressingModeCbx_Out = AddressingModeCbx;
            PowChkbx_Out = PowChkbx;
            StraightAlphaChkbx_Out = StraightAlphaChkbx;
            PremultiplyAlphaChkbx_Out = PremultiplyAlphaChkbx;
            DitherChkbx_Out = DitherChkbx;
            UniformWeightChkbx_Out = UniformWeightChkbx;
            MinCompressChkbx_Out = MinCompressChkbx;
            MaxCompressChkbx_Out = MaxCompressChkbx;
            OutputFormatCbx_Out = OutputFormatCbx;
            MipMapTbx_Out = MipMapTbx;
            return this;
        }

        /// <summary>
        /// Same pattern as every Set method in this class: it swaps the reference and returns this,
        /// so a call chain such as SetSrcBtn(a).SetDestBtn(b) updates one object.
        /// </summary>
        public Inputs_C SetSrcBtn(System.Reactive.Subjects.BehaviorSubject<bool> SrcBtn_In)
        {
            SrcBtn = SrcBtn_In;
            return this;
        }

        /// <summary>
        /// Same read pattern as FileMaskCbx_: it returns the stored reference, or null before
        /// SetSrcBtn has been called.
        /// </summary>
        public Inputs_C SrcBtn_(out System.Reactive.Subjects.BehaviorSubject<bool> SrcBtn_Out)
        {
            SrcBtn_Out = SrcBtn;
            return this;
        }

        public Inputs_C SetDestBtn(System.Reactive.Subjects.BehaviorSubject<bool> DestBtn_In)
        {
            DestBtn = DestBtn_In;
            return this;
        }

        public Inputs_C DestBtn_(out System.Reactive.Subjects.BehaviorSubject<bool> DestBtn_Out)
        {
            DestBtn_Out = DestBtn;
            return this;
        }

        public Inputs_C SetSrcTbx(System.Reactive.Subjects.BehaviorSubject<string> SrcTbx_In)
        {
            SrcTbx = SrcTbx_In;
            return this;
        }

        public Inputs_C SrcTbx_(out System.Reactive.Subjects.BehaviorSubject<string> SrcTbx_Out)
        {
            SrcTbx_Out = SrcTbx;
            return this;
        }

        public Inputs_C SetDestTbx(System.Reactive.Subjects.BehaviorSubject<string> DestTbx_In)
        {
            DestTbx = DestTbx_In;
            return this;
        }

        public Inputs_C DestTbx_(out System.Reactive.Subjects.BehaviorSubject<string> DestTbx_Out)
        {
            DestTbx_Out = DestTbx;
            return this;
        }

        public Inputs_C SetFileCountTbx(System.Reactive.Subjects.BehaviorSubject<string> FileCountTbx_In)
        {
            FileCountTbx = FileCountTbx_In;
            return this;
        }

        public Inputs_C FileCountTbx_(out System.Reactive.Subjects.BehaviorSubject<string> FileCountTbx_Out)
        {
            FileCountTbx_Out = FileCountTbx;
            return this;
        }

        public Inputs_C SetRecursiveChkbx(System.Reactive.Subjects.BehaviorSubject<bool> RecursiveChkbx_In)
        {
            RecursiveChkbx = RecursiveChkbx_In;
            return this;
        }

        public Inputs_C RecursiveChkbx_(out System.Reactive.Subjects.BehaviorSubject<bool> RecursiveChkbx_Out)
        {
            RecursiveChkbx_Out = RecursiveChkbx;
            return this;
        }

        public Inputs_C SetKeepDirStrChkbx(System.Reactive.Subjects.BehaviorSubject<bool> KeepDirStrChkbx_In)
        {
            KeepDirStrChkbx = KeepDirStrChkbx_In;
            return this;
        }

        public Inputs_C KeepDirStrChkbx_(out System.Reactive.Subjects.BehaviorSubject<bool> KeepDirStrChkbx_Out)
        {
            KeepDirStrChkbx_Out = KeepDirStrChkbx;
            return this;
        }

        public Inputs_C SetWidthTbx(System.Reactive.Subjects.BehaviorSubject<string> WidthTbx_In)
        {
            WidthTbx = WidthTbx_In;
            return this;
        }

        public Inputs_C WidthTbx_(out System.Reactive.Subjects.BehaviorSubject<string> WidthTbx_Out)
        {
            WidthTbx_Out = WidthTbx;
            return this;
        }

        public Inputs_C SetHeightTbx(System.Reactive.Subjects.BehaviorSubject<string> HeightTbx_In)
        {
            HeightTbx = HeightTbx_In;
            return this;
        }

        public Inputs_C HeightTbx_(out System.Reactive.Subjects.BehaviorSubject<string> HeightTbx_Out)
        {
            HeightTbx_Out = HeightTbx;
            return this;
        }

        public Inputs_C SetImageFilterkCbx(System.Reactive.Subjects.BehaviorSubject<string> ImageFilterkCbx_In)
        {
            ImageFilterkCbx = ImageFilterkCbx_In;
            return this;
        }

        public Inputs_C ImageFilterkCbx_(out System.Reactive.Subjects.BehaviorSubject<string> ImageFilterkCbx_Out)
        {
            ImageFilterkCbx_Out = ImageFilterkCbx;
            return this;
        }

        public Inputs_C SetAddressingModeCbx(System.Reactive.Subjects.BehaviorSubject<string> AddressingModeCbx_In)
        {
            AddressingModeCbx = AddressingModeCbx_In;
            return this;
        }

        public Inputs_C AddressingModeCbx_(out System.Reactive.Subjects.BehaviorSubject<string> AddressingModeCbx_Out)
        {
            AddressingModeCbx_Out = AddressingModeCbx;
            return this;
        }

        public Inputs_C SetPowChkbx(System.Reactive.Subjects.BehaviorSubject<bool> PowChkbx_In)
        {
            PowChkbx = PowChkbx_In;
            return this;
        }

        public Inputs_C PowChkbx_(out System.Reactive.Subjects.BehaviorSubject<bool> PowChkbx_Out)
        {
            PowChkbx_Out = PowChkbx;
            return this;
        }

        public Inputs_C SetStraightAlphaChkbx(System.Reactive.Subjects.BehaviorSubject<bool> StraightAlphaChkbx_In)
        {
            StraightAlphaChkbx = StraightAlphaChkbx_In;
            return this;
        }

        public Inputs_C StraightAlphaChkbx_(out System.Reactive.Subjects.BehaviorSubject<bool> StraightAlphaChkbx_Out)
        {
            StraightAlphaChkbx_Out = StraightAlphaChkbx;
            return this;
        }

        public Inputs_C SetPremultiplyAlphaChkbx(System.Reactive.Subjects.BehaviorSubject<bool> PremultiplyAlphaChkbx_In)
        {
            PremultiplyAlphaChkbx = PremultiplyAlphaChkbx_In;
            return this;
        }

        public Inputs_C PremultiplyAlphaChkbx_(out System.Reactive.Subjects.BehaviorSubject<bool> PremultiplyAlphaChkbx_Out)
        {
            PremultiplyAlphaChkbx_Out = PremultiplyAlphaChkbx;
            return this;
        }

        public Inputs_C SetDitherChkbx(System.Reactive.Subjects.BehaviorSubject<bool> DitherChkbx_In)
        {
            DitherChkbx = DitherChkbx_In;
            return this;
        }

        public Inputs_C DitherChkbx_(out System.Reactive.Subjects.BehaviorSubject<bool> DitherChkbx_Out)
        {
            DitherChkbx_Out = DitherChkbx;
            return this;
        }

        public Inputs_C SetUniformWeightChkbx(System.Reactive.Subjects.BehaviorSubject<bool> UniformWeightChkbx_In)
        {
            UniformWeightChkbx = UniformWeightChkbx_In;
            return this;
        }

        public Inputs_C UniformWeightChkbx_(out System.Reactive.Subjects.BehaviorSubject<bool> UniformWeightChkbx_Out)
        {
            UniformWeightChkbx_Out = UniformWeightChkbx;
            return this;
        }

        public Inputs_C SetMinCompressChkbx(System.Reactive.Subjects.BehaviorSubject<bool> MinCompressChkbx_In)
        {
            MinCompressChkbx = MinCompressChkbx_In;
            return this;
        }

        public Inputs_C MinCompressChkbx_(out System.Reactive.Subjects.BehaviorSubject<bool> MinCompressChkbx_Out)
        {
            MinCompressChkbx_Out = MinCompressChkbx;
            return this;
        }

        public Inputs_C SetMaxCompressChkbx(System.Reactive.Subjects.BehaviorSubject<bool> MaxCompressChkbx_In)
        {
            MaxCompressChkbx = MaxCompressChkbx_In;
            return this;
        }

        public Inputs_C MaxCompressChkbx_(out System.Reactive.Subjects.BehaviorSubject<bool> MaxCompressChkbx_Out)
        {
            MaxCompressChkbx_Out = MaxCompressChkbx;
            return this;
        }

        public Inputs_C SetOutputFormatCbx(System.Reactive.Subjects.BehaviorSubject<string> OutputFormatCbx_In)
        {
            OutputFormatCbx = OutputFormatCbx_In;
            return this;
        }

        public Inputs_C OutputFormatCbx_(out System.Reactive.Subjects.BehaviorSubject<string> OutputFormatCbx_Out)
        {
            OutputFormatCbx_Out = OutputFormatCbx;
            return this;
        }

        /// <summary>
        /// Replacing the subject detaches any subscriber that was listening to the previous
        /// instance, so a new subject has to be installed before subscriptions are made.
        /// </summary>
        public Inputs_C SetConvertBtn(System.Reactive.Subjects.BehaviorSubject<bool> ConvertBtn_In)
        {
            ConvertBtn = ConvertBtn_In;
            return this;
        }

        public Inputs_C ConvertBtn_(out System.Reactive.Subjects.BehaviorSubject<bool> ConvertBtn_Out)
        {
            ConvertBtn_Out = ConvertBtn;
            return this;
        }

        public Inputs_C SetCancelBtn(System.Reactive.Subjects.BehaviorSubject<bool> CancelBtn_In)
        {
            CancelBtn = CancelBtn_In;
            return this;
        }

        public Inputs_C CancelBtn_(out System.Reactive.Subjects.BehaviorSubject<bool> CancelBtn_Out)
        {
            CancelBtn_Out = CancelBtn;
            return this;
        }

        /// <summary>
        /// Text subject; its content is whatever the owner pushes into it, and this class neither
        /// formats nor trims strings.
        /// </summary>
        public Inputs_C SetConsoleTbx(System.Reactive.Subjects.BehaviorSubject<string> ConsoleTbx_In)
        {
            ConsoleTbx = ConsoleTbx_In;
            return this;
        }

        public Inputs_C ConsoleTbx_(out System.Reactive.Subjects.BehaviorSubject<string> ConsoleTbx_Out)
        {
            ConsoleTbx_Out = ConsoleTbx;
            return this;
        }

        public Inputs_C SetMipMapTbx(System.Reactive.Subjects.BehaviorSubject<string> MipMapTbx_In)
        {
            MipMapTbx = MipMapTbx_In;
            return this;
        }

        public Inputs_C MipMapTbx_(out System.Reactive.Subjects.BehaviorSubject<string> MipMapTbx_Out)
        {
            MipMapTbx_Out = MipMapTbx;
            return this;
        }

        /// <summary>
        /// Overwrites the default observable that Create installed. Passing null here brings back
        /// the null state that the subject fields start in.
        /// </summary>
        public Inputs_C SetDragNDrop(IObservable<_VL_Lib_Collections_.Spread<_VL_Lib_IO_.Path>> DragNDrop_In)
        {
            DragNDrop = DragNDrop_In;
            return this;
        }

        /// <summary>
        /// Returns either the observable set through SetDragNDrop or the default one created by
        /// __Create__ or __CreateDefault__, so after construction the out value is not null.
        /// </summary>
        public Inputs_C DragNDrop_(out IObservable<_VL_Lib_Collections_.Spread<_VL_Lib_IO_.Path>> DragNDrop_Out)
        {
            DragNDrop_Out = DragNDrop;
            return this;
        }

        /// <summary>
        /// Returns the instance without changing any field.
        /// </summary>
        public Inputs_C fake()
        {
            return this;
        }

        /// <summary>
        /// Sets both hover flags in one call, so a caller that changes only one must pass the
        /// current value of the other, which it can read through Hovered.
        /// </summary>
        public Inputs_C SetHovered(bool SrcHovered_In, bool DestHovered_In)
        {
            SrcHovered = SrcHovered_In;
            DestHovered = DestHovered_In;
            return this;
        }

        /// <summary>
        /// Reads both flags at once; they keep their last assigned values until the next SetHovered
        /// or bulk assignment.
        /// </summary>
        public Inputs_C Hovered(out bool SrcHovered_Out, out bool DestHovered_Out)
        {
            SrcHovered_Out = SrcHovered;
            DestHovered_Out = DestHovered;
            return this;
        }

        /// <summary>
        /// The Node_Context parameter is not read here; all initialisation is plain field
        /// assignment on this instance.
        /// </summary>
        public Inputs_C __Create__(_VL_Core_.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, so deeply
            // nested construction fails with that exception instead of overflowing the stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each subject field is set to default, which is null for these reference types;
            // callers must install subjects through the Set methods before subscribing or pushing.
            FileMaskCbx = default;
            SrcBtn = default;
            DestBtn = default;
            DestTbx = default;
            SrcTbx = default;
            FileCountTbx = default;
            RecursiveChkbx = default;
            KeepDirStrChkbx = default;
            WidthTbx = default;
            HeightTbx = default;
            ImageFilterkCbx = default;
            AddressingModeCbx = default;
            PowChkbx = default;
            StraightAlphaChkbx = default;
            PremultiplyAlphaChkbx = default;
            DitherChkbx = default;
            UniformWeightChkbx = default;
            MinCompressChkbx = default;
            MaxCompressChkbx = default;
            OutputFormatCbx = default;
            MipMapTbx = default;
            ConvertBtn = default;
            CancelBtn = default;
            ConsoleTbx = default;
            // Unlike the subject fields, the drag-and-drop channel gets a non-null default
            // observable, so code that subscribes to it right after creation does not hit a null
            // reference.
            DragNDrop = _VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<_VL_Lib_Collections_.Spread<_VL_Lib_IO_.Path>>();
            // Both hover flags start as false.
            SrcHovered = default;
            DestHovered = default;
            return this;
        }

        /// <summary>
        /// Performs the same resets as __Create__, but without the stack check and without a node
        /// context parameter.
        /// </summary>
        public Inputs_C __CreateDefault__()
        {
            FileMaskCbx = default;
            SrcBtn = default;
            DestBtn = default;
            DestTbx = default;
            SrcTbx = default;
            FileCountTbx = default;
            RecursiveChkbx = default;
            KeepDirStrChkbx = default;
            WidthTbx = default;
            HeightTbx = default;
            ImageFilterkCbx = default;
            AddressingModeCbx = default;
            PowChkbx = default;
            StraightAlphaChkbx = default;
            PremultiplyAlphaChkbx = default;
            DitherChkbx = default;
            UniformWeightChkbx = default;
            MinCompressChkbx = default;
            MaxCompressChkbx = default;
            OutputFormatCbx = default;
            MipMapTbx = default;
            ConvertBtn = default;
            CancelBtn = default;
            ConsoleTbx = default;
            // As in __Create__, this is the only field given a non-null starting value.
            DragNDrop = _VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<_VL_Lib_Collections_.Spread<_VL_Lib_IO_.Path>>();
            SrcHovered = default;
            DestHovered = default;
            return this;
        }

        /// <summary>
        /// Releases nothing: the subjects are neither completed nor disposed here, so their
        /// lifetime belongs to whoever created them.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// The explicit interface implementation makes the VL service registry current for the
        /// duration of the call if none is current yet. The using block ends that subscription once
        /// the public Dispose returns.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (_VL_Core_.ServiceRegistry.CurrentSubscription sub = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        /// <summary>
        /// Only forwards the context and identity to the VLObject base; fields keep their CLR
        /// defaults until __Create__ or __CreateDefault__ runs.
        /// </summary>
        public Inputs_C(_VL_Core_.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Copy constructor: every field is copied by reference, so the copy and the original share
        /// the same subject instances. A value pushed through one is seen by subscribers of the
        /// other.
        /// </summary>
        internal Inputs_C(Inputs_C other) : base((_VL_Core_.VLObject)other)
        {
            FileMaskCbx = other.FileMaskCbx;
            SrcBtn = other.SrcBtn;
            DestBtn = other.DestBtn;
            DestTbx = other.DestTbx;
            SrcTbx = other.SrcTbx;
            FileCountTbx = other.FileCountTbx;
            RecursiveChkbx = other.RecursiveChkbx;
            KeepDirStrChkbx = other.KeepDirStrChkbx;
            WidthTbx = other.WidthTbx;
            HeightTbx = other.HeightTbx;
            ImageFilterkCbx = other.ImageFilterkCbx;
            AddressingModeCbx = other.AddressingModeCbx;
            PowChkbx = other.PowChkbx;
            StraightAlphaChkbx = other.StraightAlphaChkbx;
            PremultiplyAlphaChkbx = other.PremultiplyAlphaChkbx;
            DitherChkbx = other.DitherChkbx;
            UniformWeightChkbx = other.UniformWeightChkbx;
            MinCompressChkbx = other.MinCompressChkbx;
            MaxCompressChkbx = other.MaxCompressChkbx;
            OutputFormatCbx = other.OutputFormatCbx;
            MipMapTbx = other.MipMapTbx;
            ConvertBtn = other.ConvertBtn;
            CancelBtn = other.CancelBtn;
            ConsoleTbx = other.ConsoleTbx;
            // The drag-and-drop observable is shared as well, not recreated.
            DragNDrop = other.DragNDrop;
            SrcHovered = other.SrcHovered;
            DestHovered = other.DestHovered;
        }

        /// <summary>
        /// Bulk update used by the VL runtime. Each field is looked up under a string key that must
        /// equal the field name exactly. Renaming a field without changing its string here breaks
        /// that lookup.
        /// </summary>
        protected override _VL_Core_.IVLObject __With__(IReadOnlyDictionary<string, Object> values)
        {
            // The arguments must stay in the same order as the parameters of __WITH__. Many share
            // the type BehaviorSubject<bool> or BehaviorSubject<string>, so swapping two of them
            // would still compile but would store subjects in the wrong fields.
            return __WITH__(
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "FileMaskCbx", ref FileMaskCbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "SrcBtn", ref SrcBtn),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "DestBtn", ref DestBtn),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "DestTbx", ref DestTbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "SrcTbx", ref SrcTbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "FileCountTbx", ref FileCountTbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "RecursiveChkbx", ref RecursiveChkbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "KeepDirStrChkbx", ref KeepDirStrChkbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "WidthTbx", ref WidthTbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "HeightTbx", ref HeightTbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "ImageFilterkCbx", ref ImageFilterkCbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "AddressingModeCbx", ref AddressingModeCbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "PowChkbx", ref PowChkbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "StraightAlphaChkbx", ref StraightAlphaChkbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "PremultiplyAlphaChkbx", ref PremultiplyAlphaChkbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "DitherChkbx", ref DitherChkbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "UniformWeightChkbx", ref UniformWeightChkbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "MinCompressChkbx", ref MinCompressChkbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "MaxCompressChkbx", ref MaxCompressChkbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "OutputFormatCbx", ref OutputFormatCbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "MipMapTbx", ref MipMapTbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "ConvertBtn", ref ConvertBtn),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "CancelBtn", ref CancelBtn),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "ConsoleTbx", ref ConsoleTbx),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "DragNDrop", ref DragNDrop),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "SrcHovered", ref SrcHovered),
                _VL_Core_.CompilationHelper.GetValueOrExisting(values, "DestHovered", ref DestHovered)
            );
        }

        /// <summary>
        /// Assigns all twenty-seven fields on this instance and returns it; no copy is made, which
        /// fits the mutable node context set up in Create.
        /// </summary>
        internal Inputs_C __WITH__(
            System.Reactive.Subjects.BehaviorSubject<string> FileMaskCbx,
            System.Reactive.Subjects.BehaviorSubject<bool> SrcBtn,
            System.Reactive.Subjects.BehaviorSubject<bool> DestBtn,
            System.Reactive.Subjects.BehaviorSubject<string> DestTbx,
            System.Reactive.Subjects.BehaviorSubject<string> SrcTbx,
            System.Reactive.Subjects.BehaviorSubject<string> FileCountTbx,
            System.Reactive.Subjects.BehaviorSubject<bool> RecursiveChkbx,
            System.Reactive.Subjects.BehaviorSubject<bool> KeepDirStrChkbx,
            System.Reactive.Subjects.BehaviorSubject<string> WidthTbx,
            System.Reactive.Subjects.BehaviorSubject<string> HeightTbx,
            System.Reactive.Subjects.BehaviorSubject<string> ImageFilterkCbx,
            System.Reactive.Subjects.BehaviorSubject<string> AddressingModeCbx,
            System.Reactive.Subjects.BehaviorSubject<bool> PowChkbx,
            System.Reactive.Subjects.BehaviorSubject<bool> StraightAlphaChkbx,
            System.Reactive.Subjects.BehaviorSubject<bool> PremultiplyAlphaChkbx,
            System.Reactive.Subjects.BehaviorSubject<bool> DitherChkbx,
            System.Reactive.Subjects.BehaviorSubject<bool> UniformWeightChkbx,
            System.Reactive.Subjects.BehaviorSubject<bool> MinCompressChkbx,
            System.Reactive.Subjects.BehaviorSubject<bool> MaxCompressChkbx,
            System.Reactive.Subjects.BehaviorSubject<string> OutputFormatCbx,
            System.Reactive.Subjects.BehaviorSubject<string> MipMapTbx,
            System.Reactive.Subjects.BehaviorSubject<bool> ConvertBtn,
            System.Reactive.Subjects.BehaviorSubject<bool> CancelBtn,
            System.Reactive.Subjects.BehaviorSubject<string> ConsoleTbx,
            IObservable<_VL_Lib_Collections_.Spread<_VL_Lib_IO_.Path>> DragNDrop,
            bool SrcHovered,
            bool DestHovered)
        {
            // The reference is captured before any assignment, and that same object is what the
            // method returns at the end.
            var __instance__ = this;
            // Each parameter shares its name with a field, so the this. prefix is required;
            // without it each line would assign the parameter to itself and leave the field
            // unchanged.
            this.FileMaskCbx = FileMaskCbx;
            this.SrcBtn = SrcBtn;
            this.DestBtn = DestBtn;
            this.DestTbx = DestTbx;
            this.SrcTbx = SrcTbx;
            this.FileCountTbx = FileCountTbx;
            this.RecursiveChkbx = RecursiveChkbx;
            this.KeepDirStrChkbx = KeepDirStrChkbx;
            this.WidthTbx = WidthTbx;
            this.HeightTbx = HeightTbx;
            this.ImageFilterkCbx = ImageFilterkCbx;
            this.AddressingModeCbx = AddressingModeCbx;
            this.PowChkbx = PowChkbx;
            this.StraightAlphaChkbx = StraightAlphaChkbx;
            this.PremultiplyAlphaChkbx = PremultiplyAlphaChkbx;
            this.DitherChkbx = DitherChkbx;
            this.UniformWeightChkbx = UniformWeightChkbx;
            this.MinCompressChkbx = MinCompressChkbx;
            this.MaxCompressChkbx = MaxCompressChkbx;
            this.OutputFormatCbx = OutputFormatCbx;
            this.MipMapTbx = MipMapTbx;
            this.ConvertBtn = ConvertBtn;
            this.CancelBtn = CancelBtn;
            this.ConsoleTbx = ConsoleTbx;
            this.DragNDrop = DragNDrop;
            this.SrcHovered = SrcHovered;
            this.DestHovered = DestHovered;
            // Callers get back the same object they called the method on, now holding the new
            // references.
            return __instance__;
        }
    }
}
