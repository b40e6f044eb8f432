/*
 * Stops maximum and minimum compression from both being on at the moment maximum is switched on.
 * Each value that arrives on MaxCompress_In is written into the conversion parameters. If that
 * value is true while the parameters already have minimum compression set, false is pushed into
 * the MinCompress_In subject. Update runs this through a reactive ForEach whose state is an empty
 * nested object, so the work done for each value depends only on that value and the parameters.
 * The ForEach instance is the node's only state, and it is moved into a copy when the context is
 * immutable.
 */
namespace _TexConvGui_.TexConvGui.Controller.Parameters
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Collections.Concurrent;
    using System.Collections.Immutable;
    using System.Numerics;
    using System.Reactive;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using System.Reactive.Threading.Tasks;
    using Stride.Core.Mathematics;
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Lib.Basics.Imaging;
    
    [VL.Core.ElementAttribute(TracingId = 4986u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "SDXe6CugdoGO22zuc5qFPN", Name = "SetMaxCompr_SDXe6CugdoGO22zuc5qFPN")]
    [System.SerializableAttribute()]
    public class SetMaxCompr_SDXe6CugdoGO22zuc5qFPN : VL.Core.VLObject, System.IDisposable
    {
        public SetMaxCompr_SDXe6CugdoGO22zuc5qFPN Update(ConversionParameters_C Parameters_In, BehaviorSubject<global::System.Boolean> MinCompress_In, IObservable<global::System.Boolean> MaxCompress_In)
        {
            var __result__ = false;
            // Captures the service registry that is current during Update. Both callbacks run when
            // the ForEach invokes them, and they install this registry only if none is current at
            // that time.
            var __fallback__ = VL.Core.ServiceRegistry.Current;
            global::VL.Lib.Reactive.ForEach<object, bool, bool> __p_NAHwQYKaFJ2PgHfpLSjwoB_out;
            IObservable<global::System.Boolean> or;
            // Gives the ForEach the incoming maximum-compression stream, a factory for its state,
            // and the body run for each value. The ForEach instance it returns replaces the stored
            // one below.
            global::_VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, bool, bool>(__p_NAHwQYKaFJ2PgHfpLSjwoB, MaxCompress_In, __result__, () =>
            {
                using (__fallback__.MakeCurrentIfNone())
                {
                    // The state factory builds a fresh, empty state object in this node's context.
                    return new __AXhrMlRW7dSNBPNesL5Rtz(__GetContext__(), VL.Core.VLObject.NewIdentity());
                }
            }, (global::System.Object s_4, global::System.Boolean Input_1_In_5) =>
            {
                using (__fallback__.MakeCurrentIfNone())
                {
                    // Restores the typed state from the object the ForEach carries. The state
                    // holds no data and is returned unchanged.
                    var __state__ = VL.Core.CompilationHelper.Restore<__AXhrMlRW7dSNBPNesL5Rtz>(s_4, __GetContext__());
                    var __local_result__ = __slot_UuXIimJ3LnNLCfCLttUv0C;
                    // Reads the current minimum-compression flag from the same parameters object
                    // that receives the new maximum value.
                    var Parameters_out = Parameters_In.MinCompress_(out var MinCompress_out);
                    // For example, minimum on with value true gives true, and minimum is reset.
                    // Minimum on with value false, or minimum off with any value, leaves the
                    // subject alone.
                    var __local_1__ = MinCompress_out && Input_1_In_5;
                    // Every arriving value is written, whether it is true or false.
                    Parameters_out.SetMaxCompress(Input_1_In_5);
                    var __local_2__ = MinCompress_In;
                    if (__local_1__)
                        global::_VL_Reactive_.Reactive.Subjects.BehaviorSubject.Advanced._Operations_.OnNext<bool>(MinCompress_In, __local_result__, out __local_2__);
                    // Pairs the unchanged state with the input value, which becomes the ForEach
                    // output item.
                    return Tuple.Create((object)__state__, Input_1_In_5);
                }
            }, out __p_NAHwQYKaFJ2PgHfpLSjwoB_out, out or);
            var __result__1 = this;
            // In an immutable context, a copy is made only when the ForEach instance changed.
            // Otherwise the same node is returned.
            if (__GetContext__().IsImmutable)
            {
                var __clone__1 = __p_NAHwQYKaFJ2PgHfpLSjwoB_out == this.__p_NAHwQYKaFJ2PgHfpLSjwoB ? __result__1 : new SetMaxCompr_SDXe6CugdoGO22zuc5qFPN(this);
                if (__clone__1 != this)
                    __clone__1.__p_NAHwQYKaFJ2PgHfpLSjwoB = __p_NAHwQYKaFJ2PgHfpLSjwoB_out;
                __result__1 = __clone__1;
            }
            else
                __p_NAHwQYKaFJ2PgHfpLSjwoB = __p_NAHwQYKaFJ2PgHfpLSjwoB_out;
            return __result__1;
        }
        
        public SetMaxCompr_SDXe6CugdoGO22zuc5qFPN __Create__(VL.Core.NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            global::VL.Lib.Reactive.ForEach<object, bool, bool> __p_NAHwQYKaFJ2PgHfpLSjwoB_out;
            // Creates the ForEach in a sub-context of this node.
            global::_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, bool>(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "NAWdVRQzYV3SsEisDUjdcG", 4992u), out __p_NAHwQYKaFJ2PgHfpLSjwoB_out);
            var __result__ = this;
            __p_NAHwQYKaFJ2PgHfpLSjwoB = __p_NAHwQYKaFJ2PgHfpLSjwoB_out;
            return __result__;
        }
        
        public SetMaxCompr_SDXe6CugdoGO22zuc5qFPN __CreateDefault__()
        {
            var __result__ = this;
            // A default node holds no ForEach.
            __p_NAHwQYKaFJ2PgHfpLSjwoB = null;
            return __result__;
        }
        
        public void Dispose()
        {
            // Disposes the ForEach instance that this node holds.
            VL.Core.CompilationHelper.SafeDispose(__p_NAHwQYKaFJ2PgHfpLSjwoB);
        }
        
        /// <summary>
        /// The ForEach kept between calls to Update. Storing the returned instance lets the next
        /// Update continue with it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 4992u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "NAWdVRQzYV3SsEisDUjdcG", Name = "ForEach", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.Lib.Reactive.ForEach<object, bool, bool> __p_NAHwQYKaFJ2PgHfpLSjwoB;
        
        [VL.Core.ElementAttribute(TracingId = 5020u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "UuXIimJ3LnNLCfCLttUv0C", Name = "__slot_UuXIimJ3LnNLCfCLttUv0C")]
        public static bool __slot_UuXIimJ3LnNLCfCLttUv0C = false;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static SetMaxCompr_SDXe6CugdoGO22zuc5qFPN Create(VL.Core.NodeContext Node_Context)
        {
            var result = new SetMaxCompr_SDXe6CugdoGO22zuc5qFPN(Node_Context, VL.Core.VLObject.NewIdentity());
            return result.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SetMaxCompr_SDXe6CugdoGO22zuc5qFPN CreateDefault()
        {
            var result = new SetMaxCompr_SDXe6CugdoGO22zuc5qFPN(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return result.__CreateDefault__();
        }
        
        void global::System.IDisposable.Dispose()
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public SetMaxCompr_SDXe6CugdoGO22zuc5qFPN(VL.Core.NodeContext __context__,uint __identity__) : base(__context__,__identity__)
        {
        }
        
        /// <summary>
        /// The copy used by immutable updates. It carries over the ForEach reference.
        /// </summary>
        internal SetMaxCompr_SDXe6CugdoGO22zuc5qFPN(SetMaxCompr_SDXe6CugdoGO22zuc5qFPN other) : base(other)
        {
            __p_NAHwQYKaFJ2PgHfpLSjwoB = other.__p_NAHwQYKaFJ2PgHfpLSjwoB;
        
        }
        
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Uses the dictionary's entry for the ForEach when present, otherwise the current one.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Reactive.ForEach<object, bool, bool>>(values, "__p_NAWdVRQzYV3SsEisDUjdcG", ref __p_NAHwQYKaFJ2PgHfpLSjwoB));
        }
        
        internal SetMaxCompr_SDXe6CugdoGO22zuc5qFPN __WITH__(global::VL.Lib.Reactive.ForEach<object, bool, bool> __p_NAHwQYKaFJ2PgHfpLSjwoB)
        {
            var __result__ = this;
            if (__GetContext__().IsImmutable)
            {
                var __clone__ = __p_NAHwQYKaFJ2PgHfpLSjwoB == this.__p_NAHwQYKaFJ2PgHfpLSjwoB ? __result__ : new SetMaxCompr_SDXe6CugdoGO22zuc5qFPN(this);
                if (__clone__ != this)
                    __clone__.__p_NAHwQYKaFJ2PgHfpLSjwoB = __p_NAHwQYKaFJ2PgHfpLSjwoB;
                __result__ = __clone__;
            }
            else
                this.__p_NAHwQYKaFJ2PgHfpLSjwoB = __p_NAHwQYKaFJ2PgHfpLSjwoB;
            return __result__;
        }
        
        /// <summary>
        /// The state type the ForEach carries between values. It has no fields, so its copy
        /// constructor, Dispose and __WITH__ have nothing to copy or release.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "AXhrMlRW7dSNBPNesL5Rtz", Name = "__AXhrMlRW7dSNBPNesL5Rtz")]
        [System.SerializableAttribute()]
        public class __AXhrMlRW7dSNBPNesL5Rtz : VL.Core.VLObject, System.IDisposable
        {
            public void Dispose()
            {
            }
            
            public __AXhrMlRW7dSNBPNesL5Rtz(VL.Core.NodeContext __context__,uint __identity__) : base(__context__,__identity__)
            {
            }
            
            internal __AXhrMlRW7dSNBPNesL5Rtz(__AXhrMlRW7dSNBPNesL5Rtz other) : base(other)
            {
            }
            
            protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__();
            }
            
            internal __AXhrMlRW7dSNBPNesL5Rtz __WITH__()
            {
                return this;
            }
        }
    }
}
