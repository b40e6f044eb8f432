/*
 * Holds the shared state of a texture conversion run: a progress value, console text, a file
 * count, a running flag, a concurrent map of files to convert and a list of matching files. Create
 * and __Create__ set defaults, apply the inputs, then give the object fresh empty collections;
 * CreateDefault only sets defaults. Each setter changes a field in place and returns the same
 * instance, so calls can be chained. Each getter-style method hands a field out through an out
 * parameter and also returns this. __With__ and __WITH__ write values into this object instead of
 * building a copy.
 */
using System.Collections.Concurrent;
using VL.Lib.Basics.Video;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using ImGuiNET;

#pragma warning disable 618, 169, 414
namespace _TexConvGui_.TexConvGui
{
    /// <summary>
    /// Instances are mutable and passed by reference, so every holder of one sees changes made
    /// through any setter.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 6486u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "NpCF93UdGICLa4XxuzXX1E", Name = "ConversionInfo_C")]
    [System.Serializable]
    public class ConversionInfo_C : VL.Core.VLObject, System.IDisposable
    {
        [VL.Core.ElementAttribute(TracingId = 6490u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "IftWbiQ7s1ZL0QWUOuXSWf", Name = "Progress")]
        public System.Single Progress = default;
        [VL.Core.ElementAttribute(TracingId = 6492u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "G7YZG0A4iQhP7GeQ9C1QU2", Name = "Console")]
        public System.String Console;
        [VL.Core.ElementAttribute(TracingId = 6502u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Q0K4PTV5u4eLG1xNQzdDBl", Name = "FileCount")]
        public System.Int32 FileCount = default;
        [VL.Core.ElementAttribute(TracingId = 6508u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "RF3u9cGSYmdOar81rBEgaa", Name = "FilesToConvert")]
        public System.Collections.Concurrent.ConcurrentDictionary<System.String, System.String> FilesToConvert = default;
        [VL.Core.ElementAttribute(TracingId = 6513u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "PUOUKu4unDaMkZZmFTQbwO", Name = "MatchingFiles")]
        public System.Collections.Generic.List<System.String> MatchingFiles = default;
        [VL.Core.ElementAttribute(TracingId = 6518u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "N1DkC6iIp3xPAtBvkYo8GE", Name = "ConverterRunning")]
        public System.Boolean ConverterRunning = default;

        [VL.Core.CompilerServices.CreateNew]
        public static ConversionInfo_C Create(VL.Core.NodeContext Node_Context, System.Int32 FileCount_In, System.Single Progress_In, System.String Console_In, System.Boolean ConverterRunning_In)
        {
            // The context is marked as not immutable before the object is built, which fits the
            // in-place setters below.
            Node_Context = Node_Context.WithIsImmutable(false);
            var __result__ = new ConversionInfo_C(Node_Context, VL.Core.VLObject.NewIdentity());
            // The constructor only stores context and identity; every field value comes from
            // __Create__.
            return __result__.__Create__(Node_Context, FileCount_In, Progress_In, Console_In, ConverterRunning_In);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static ConversionInfo_C CreateDefault()
        {
            var __result__ = new ConversionInfo_C(VL.Core.NodeContext.Default.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return __result__.__CreateDefault__();
        }

        /// <summary>
        /// Only three of the six fields come out here; FilesToConvert, MatchingFiles and
        /// ConverterRunning need their own getter methods.
        /// </summary>
        public ConversionInfo_C Split(out System.Single Progress_Out, out System.String Console_Out, out System.Int32 FileCount_Out)
        {
            var __result__ = Progress;
            var __result_1__ = Console;
            var __result_2__ = FileCount;
            Progress_Out = __result__;
            Console_Out = __result_1__;
            FileCount_Out = __result_2__;
            return this;
        }

        /// <summary>
        /// Mutates this instance and returns it, so SetProgress(0.5f).SetFileCount(3) changes both
        /// fields on one object.
        /// </summary>
        public ConversionInfo_C SetProgress(System.Single Progress_In)
        {
            Progress = Progress_In;
            return this;
        }

        public ConversionInfo_C Progress_(out System.Single Progress_Out)
        {
            var __result__ = Progress;
            Progress_Out = __result__;
            return this;
        }

        public ConversionInfo_C SetConsole(System.String Console_In)
        {
            Console = Console_In;
            return this;
        }

        public ConversionInfo_C Console_(out System.String Console_Out)
        {
            var __result__ = Console;
            Console_Out = __result__;
            return this;
        }

        public ConversionInfo_C SetFileCount(System.Int32 FileCount_In)
        {
            FileCount = FileCount_In;
            return this;
        }

        public ConversionInfo_C FileCount_(out System.Int32 FileCount_Out)
        {
            var __result__ = FileCount;
            FileCount_Out = __result__;
            return this;
        }

        /// <summary>
        /// The caller receives the live dictionary, not a copy, so entries it adds or removes show
        /// up in this object.
        /// </summary>
        public ConversionInfo_C FilesToConvert_(out System.Collections.Concurrent.ConcurrentDictionary<System.String, System.String> FilesToConvert_Out)
        {
            var __result__ = FilesToConvert;
            FilesToConvert_Out = __result__;
            return this;
        }

        /// <summary>
        /// As with FilesToConvert, the returned list is the object's own instance.
        /// </summary>
        public ConversionInfo_C MatchingFiles_(out System.Collections.Generic.List<System.String> MatchingFiles_Out)
        {
            var __result__ = MatchingFiles;
            MatchingFiles_Out = __result__;
            return this;
        }

        public ConversionInfo_C SetConverterRunning(System.Boolean ConverterRunning_In)
        {
            ConverterRunning = ConverterRunning_In;
            return this;
        }

        public ConversionInfo_C ConverterRunning_(out System.Boolean ConverterRunning_Out)
        {
            var __result__ = ConverterRunning;
            ConverterRunning_Out = __result__;
            return this;
        }

        public ConversionInfo_C __Create__(VL.Core.NodeContext Node_Context, System.Int32 FileCount_In, System.Single Progress_In, System.String Console_In, System.Boolean ConverterRunning_In)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, before any
            // field is touched.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            Progress = default;
            // Console starts as an empty string but is overwritten below by Console_In, which may
            // be null.
            Console = "";
            FileCount = default;
            // These default collections are replaced at the end of this method, so after Create
            // both collections are new, empty and not shared with any other object.
            FilesToConvert = _VL_Collections_.Collections.Concurrent.ConcurrentDictionary.Advanced._Operations_.CreateDefault<System.String, System.String>();
            MatchingFiles = _VL_Collections_.Collections.Mutable.MutableList.Advanced._Operations_.CreateDefault<System.String>();
            ConverterRunning = default;
            // Inputs are applied after the defaults, so each passed value wins over the default.
            FileCount = FileCount_In;
            Progress = Progress_In;
            Console = Console_In;
            ConverterRunning = ConverterRunning_In;
            var __lazy__ = new System.Collections.Concurrent.ConcurrentDictionary<System.String, System.String>();
            FilesToConvert = __lazy__;
            var __lazy___1 = new System.Collections.Generic.List<System.String>();
            MatchingFiles = __lazy___1;
            return this;
        }


        /// <summary>
        /// Unlike __Create__, this keeps the collections from the default operations and leaves
        /// Console as an empty string rather than null.
        /// </summary>
        public ConversionInfo_C __CreateDefault__()
        {
            Progress = default;
            Console = "";
            FileCount = default;
            FilesToConvert = _VL_Collections_.Collections.Concurrent.ConcurrentDictionary.Advanced._Operations_.CreateDefault<System.String, System.String>();
            MatchingFiles = _VL_Collections_.Collections.Mutable.MutableList.Advanced._Operations_.CreateDefault<System.String>();
            ConverterRunning = default;
            return this;
        }

        /// <summary>
        /// Releases nothing; the collections are simply left to the garbage collector.
        /// </summary>
        public void Dispose()
        {
        }

        void System.IDisposable.Dispose()
        {
            // The object's service registry is made current for the call only when no registry is
            // current already, and the using block restores the previous state afterwards.
            using (var __current__ = __GetServiceRegistry__().MakeCurrentIfNone())
                Dispose();
        }

        public ConversionInfo_C(VL.Core.NodeContext __context__, uint __identity__)
            : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Collection fields are copied by reference, so the copy and the source share one
        /// dictionary and one list.
        /// </summary>
        internal ConversionInfo_C(ConversionInfo_C other)
            : base(other)
        {
            FilesToConvert = other.FilesToConvert;
            MatchingFiles = other.MatchingFiles;
            Progress = other.Progress;
            Console = other.Console;
            FileCount = other.FileCount;
            ConverterRunning = other.ConverterRunning;
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // For each field, the value stored under its name in values is used when present, and
            // otherwise the field's current value. For example, values holding only "Progress" =
            // 0.5f set Progress to 0.5 and leave the other five fields as they were.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<System.Single>(values, "Progress", ref Progress), VL.Core.CompilationHelper.GetValueOrExisting<System.String>(values, "Console", ref Console), VL.Core.CompilationHelper.GetValueOrExisting<System.Int32>(values, "FileCount", ref FileCount), VL.Core.CompilationHelper.GetValueOrExisting<System.Collections.Concurrent.ConcurrentDictionary<System.String, System.String>>(values, "FilesToConvert", ref FilesToConvert), VL.Core.CompilationHelper.GetValueOrExisting<System.Collections.Generic.List<System.String>>(values, "MatchingFiles", ref MatchingFiles), VL.Core.CompilationHelper.GetValueOrExisting<System.Boolean>(values, "ConverterRunning", ref ConverterRunning));
        }

        internal ConversionInfo_C __WITH__(System.Single Progress, System.String Console, System.Int32 FileCount, System.Collections.Concurrent.ConcurrentDictionary<System.String, System.String> FilesToConvert, System.Collections.Generic.List<System.String> MatchingFiles, System.Boolean ConverterRunning)
        {
            // Assigns onto this instead of a clone, so __With__ returns the same object it was
            // called on, and any other holder of it sees the new values.
            var __result__ = this;
            __result__.Progress = Progress;
            __result__.Console = Console;
            __result__.FileCount = FileCount;
            __result__.FilesToConvert = FilesToConvert;
            __result__.MatchingFiles = MatchingFiles;
            __result__.ConverterRunning = ConverterRunning;
            return __result__;
        }
    }
}
#pragma warning restore 618, 169, 414
