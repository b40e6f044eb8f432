/*
 * Three node classes each produce a Spread and keep their state between Update calls, either in
 * place or in a copy, depending on whether the node context is immutable. The first copies any
 * enumerable into a Spread through a builder that is handed the Spread held from the previous
 * call. The other two keep a Manager holding the last input tuple and its output tuple, and call
 * their generator only when the Manager reports changed inputs. Create or CreateDefault must run
 * before Update, because those set the held state. Update returns either this or a modified copy,
 * and the caller must keep that returned object for the next call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lang;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Model;
using VL.Lib.Primitive.CacheRegion;
using VL.Model;

#pragma warning disable 109

#pragma warning disable 1591

namespace _VL_Collections_.Collections.Spread
{
    /// <summary>
    /// Holds the last Spread it committed, so that the next Update can give it to the builder along
    /// with the new items.
    /// </summary>
    [Serializable]
    [VL.Core.Element(TracingId = 198274, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "ML1zJ7dEH6TPqxRQZ2sF3E", Name = "FromSequence_Sustain_ML1zJ7dEH6TPqxRQZ2sF3E")]
    public class FromSequence_Sustain_ML1zJ7dEH6TPqxRQZ2sF3E<T> : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Set to the default Spread by both creation paths, so it is not null before the first
        /// Update. Each Update either replaces it or moves the new value into a copy.
        /// </summary>
        [VL.Core.Element(TracingId = 198281, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "G2YQvwhDGnILBTrb1eVNbd", Name = "Spread")]
        public Spread<T> Spread;
        /// <summary>
        /// Initial capacity handed to GetBuilder. It is static, so one value is shared by all
        /// instances with the same T.
        /// </summary>
        [VL.Core.Element(TracingId = 198336, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "TLmACxlAHrSLIfZ24AIr8F", Name = "__slot_TLmACxlAHrSLIfZ24AIr8F")]
        public static System.Int32 __slot_TLmACxlAHrSLIfZ24AIr8F = 32;

        /// <summary>
        /// Builds the object with a fresh identity, then runs __Create__, which checks stack depth
        /// and sets Spread.
        /// </summary>
        [CreateNew]
        public static FromSequence_Sustain_ML1zJ7dEH6TPqxRQZ2sF3E<T> Create(VL.Core.NodeContext Node_Context)
        {
            var element = new FromSequence_Sustain_ML1zJ7dEH6TPqxRQZ2sF3E<T>(Node_Context, NewIdentity());
            return element.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Same as Create but uses the default NodeContext, and its initializer skips the
        /// stack-depth check.
        /// </summary>
        [CreateDefault]
        public static FromSequence_Sustain_ML1zJ7dEH6TPqxRQZ2sF3E<T> CreateDefault()
        {
            var element = new FromSequence_Sustain_ML1zJ7dEH6TPqxRQZ2sF3E<T>(VL.Core.NodeContext.Default, NewIdentity());
            return element.__CreateDefault__();
        }
        
        /// <summary>
        /// Enumerates Input_In into a builder and commits it as Result_Out. For example, the input
        /// {3, 5} leads to Add(3), Add(5) and a commit, giving the Spread [3, 5]. The node then
        /// adopts that result by the copy-or-mutate rule below.
        /// </summary>
        public FromSequence_Sustain_ML1zJ7dEH6TPqxRQZ2sF3E<T> Update<T2>(T2 Input_In, out Spread<T> Result_Out)
            where T2 : System.Collections.Generic.IEnumerable<T>
        {
            var __auto__0 = Spread;
            // Captured on the calling thread, so that each delegate below can make this registry
            // current when none is current where it runs.
            var __fallback___1 = ServiceRegistry.Current;
            Spread<T> local__8;
            _VL_CoreLib_Experimental_.Control.Experimental._Operations_.TryCatchFinally_Stateless<VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<T>, Spread<T>>(
                () =>
                { // try
                    using (var localServiceRegistry = __fallback___1.MakeCurrentIfNone())
                    {
                      int builder_capacity__27 = __slot_TLmACxlAHrSLIfZ24AIr8F;
                      // The builder receives the currently held Spread and the slot capacity,
                      // which is 32 unless the static slot is changed.
                      var spreadBuilder__2 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(__auto__0, builder_capacity__27);
                      var index__3 = 0;
                      using (var enumerator__4 = Input_In.GetEnumerator())
                      {
                        while (enumerator__4.MoveNext())
                        {
                          var input__6 = enumerator__4.Current;
                          spreadBuilder__2.Add(input__6);
                          index__3 = index__3 + 1;
                        }
                      }
                      return spreadBuilder__2;
                    }
                },
                (System.Exception Input_In_11) =>
                { // sink
                    // Handler delegate: it takes the exception and yields a default builder, so
                    // the items added before the failure are not passed on.
                    VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<T> default__12;
                    using (var localServiceRegistry__13 = __fallback___1.MakeCurrentIfNone())
                    {
                      default__12 = default(VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<T>);
                    }
                    return default__12;
                },
                (VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<T> Input_In_13) =>
                { // sink
                    using (var localServiceRegistry__25 = __fallback___1.MakeCurrentIfNone())
                    {
                      // Turns whichever builder reached this delegate into the Spread that becomes
                      // Result_Out.
                      return Input_In_13.Commit();
                    }
                },
                out local__8);
            var Result_Out__7 = local__8;
            Result_Out = Result_Out__7;
            var this_10 = this;
            // In an immutable context this instance is never changed. A copy carrying the new
            // Spread is returned, unless the commit produced the very same Spread object, in which
            // case this is returned unchanged.
            if (__GetContext__().IsImmutable)
            {
                this_10 = (object.ReferenceEquals(Result_Out__7, Spread) ? this_10 : new FromSequence_Sustain_ML1zJ7dEH6TPqxRQZ2sF3E<T>(this) { Spread = Result_Out__7 });
            }
            else
            {
                // In a mutable context the result is stored in place, and the same instance is
                // returned.
                Spread = Result_Out__7;
            }
            return this_10;
        }

        public FromSequence_Sustain_ML1zJ7dEH6TPqxRQZ2sF3E<T> __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of letting deeply nested creation overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __this__ = this;
            Spread = _Operations_.CreateDefault<T>();
            return __this__;
        }

        public FromSequence_Sustain_ML1zJ7dEH6TPqxRQZ2sF3E<T> __CreateDefault__()
        {
            var __this__ = this;
            Spread = _Operations_.CreateDefault<T>();
            return __this__;
        }

        /// <summary>
        /// The node owns nothing that needs releasing, so this is empty.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Makes this instance's service registry current when none is, then runs the public
        /// Dispose inside that scope.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var localServiceRegistry = __GetServiceRegistry__().MakeCurrentIfNone())
            { // block
                Dispose();
            } // block
        }

        /// <summary>
        /// Only passes the context and identity to the base class. Spread stays unset until
        /// __Create__ or __CreateDefault__ runs.
        /// </summary>
        public FromSequence_Sustain_ML1zJ7dEH6TPqxRQZ2sF3E(VL.Core.NodeContext __context__, System.UInt32 __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Copy used by the immutable paths. The copy shares the same Spread reference, which the
        /// caller then overwrites in the object initializer.
        /// </summary>
        internal FromSequence_Sustain_ML1zJ7dEH6TPqxRQZ2sF3E(FromSequence_Sustain_ML1zJ7dEH6TPqxRQZ2sF3E<T> other) : base(other)
        {
            Spread = other.Spread;
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Looks up the "Spread" entry in values, with the current field passed by ref as the
            // alternative, and applies it through __WITH__.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<Spread<T>>(values, "Spread", ref Spread));
        }

        /// <summary>
        /// Applies the same rule as Update: in an immutable context it returns a copy only when the
        /// reference differs, and otherwise it assigns in place.
        /// </summary>
        internal FromSequence_Sustain_ML1zJ7dEH6TPqxRQZ2sF3E<T> __WITH__(Spread<T> Spread)
        {
            var this_ = this;
            if (__GetContext__().IsImmutable)
            {
                this_ = (object.ReferenceEquals(Spread, this.Spread) ? this_ : new FromSequence_Sustain_ML1zJ7dEH6TPqxRQZ2sF3E<T>(this) { Spread = Spread });
            }
            else
            {
                this.Spread = Spread;
            }
            return this_;
        }
    }

    /// <summary>
    /// Produces an Int32 Spread from Start and Count through CreateISpread, and caches the result
    /// against those two inputs.
    /// </summary>
    [Serializable]
    [VL.Core.Element(TracingId = 201358, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Dedn0GP3agoLvHtKBtr1rt", Name = "I_Dedn0GP3agoLvHtKBtr1rt")]
    public class I_Dedn0GP3agoLvHtKBtr1rt : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Null until the first Update creates it. It then holds the last (Start, Count) tuple and
        /// the one-item output tuple computed for it.
        /// </summary>
        [VL.Core.Element(TracingId = 201361, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "OmwSgnKdo9CL3oH54kLpLX", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public Manager<(System.Int32, System.Int32), System.ValueTuple<Spread<System.Int32>>> __cache_OmwSgnKdo9CL3oH54kLpLX;
        [CreateNew]
        public static I_Dedn0GP3agoLvHtKBtr1rt Create(VL.Core.NodeContext Node_Context)
        {
            var element = new I_Dedn0GP3agoLvHtKBtr1rt(Node_Context, NewIdentity());
            return element.__Create__(Node_Context);
        }
        
        [CreateDefault]
        public static I_Dedn0GP3agoLvHtKBtr1rt CreateDefault()
        {
            var element = new I_Dedn0GP3agoLvHtKBtr1rt(VL.Core.NodeContext.Default, NewIdentity());
            return element.__CreateDefault__();
        }
        
        /// <summary>
        /// CreateISpread runs only when the Manager reports that the (Start, Count) tuple differs
        /// from the one it holds. Otherwise the Outputs already held are returned as Output_Out. If
        /// the caller leaves Count unset, its serialized default is 1.
        /// </summary>
        public I_Dedn0GP3agoLvHtKBtr1rt Update(System.Int32 Start_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] System.Int32 Count_In, out Spread<System.Int32> Output_Out)
        {
            var __incremental_change__1 = 0;
            var mNqKToYO_Changed__2 = false;
            var local__5 = this.__cache_OmwSgnKdo9CL3oH54kLpLX;
            if (local__5 == null)
            {
                // Created on the first Update, with a default Int32 Spread as its initial Outputs.
                local__5 = new Manager<(System.Int32, System.Int32), System.ValueTuple<Spread<System.Int32>>>(System.ValueTuple.Create(_Operations_.CreateDefault<System.Int32>()));
            }
            // Both inputs are packed into one tuple, so a change to either of them counts as a
            // change.
            var NhdsodNJ_Inputs__6 = (Start_In, Count_In);
            var mNqKToYO_Out__3 = local__5.Outputs;
            if (__incremental_change__1 != 0 || local__5.InputsChanged(NhdsodNJ_Inputs__6))
            {
                if (mNqKToYO_Changed__2)
                {
                    local__5.DisposeOutputs();
                }
                Spread<Int32> local__8;
                _VL_Collections_.Collections.Spread.Advanced._Operations_.CreateISpread(Start_In, Count_In, out local__8);
                mNqKToYO_Out__3 = System.ValueTuple.Create(local__8);
                // The Manager returned here, now holding the new inputs and outputs, replaces the
                // local. The reference comparison further down then decides whether this node
                // needs a copy.
                local__5 = local__5.Update(NhdsodNJ_Inputs__6, __GetContext__().IsImmutable, mNqKToYO_Changed__2, null, mNqKToYO_Out__3);
            }
            else
            {
                // Passes the unchanged inputs to the Manager without new outputs. The return value
                // is not kept, so the local keeps the same reference as the field.
                local__5.Update(NhdsodNJ_Inputs__6, __GetContext__().IsImmutable, mNqKToYO_Changed__2);
            }
            
            
            // Reads the only item of the output tuple. On the unchanged path this is the Spread
            // computed on an earlier call.
            var Output_Out__4 = mNqKToYO_Out__3.Item1;
            Output_Out = Output_Out__4;
            var this_7 = this;
            // In an immutable context a copy is made only when the Manager reference changed.
            // Otherwise the field is updated in place.
            if (__GetContext__().IsImmutable)
            {
                this_7 = (object.ReferenceEquals(local__5, __cache_OmwSgnKdo9CL3oH54kLpLX) ? this_7 : new I_Dedn0GP3agoLvHtKBtr1rt(this) { __cache_OmwSgnKdo9CL3oH54kLpLX = local__5 });
            }
            else
            {
                __cache_OmwSgnKdo9CL3oH54kLpLX = local__5;
            }
            
            return this_7;
        }

        public I_Dedn0GP3agoLvHtKBtr1rt __Create__(VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __this__ = this;
            // The Manager is not built here. Update creates it on first use.
            __cache_OmwSgnKdo9CL3oH54kLpLX = null;
            return __this__;
        }

        public I_Dedn0GP3agoLvHtKBtr1rt __CreateDefault__()
        {
            var __this__ = this;
            __cache_OmwSgnKdo9CL3oH54kLpLX = null;
            return __this__;
        }

        public void Dispose()
        {
            // Hands the cache to SafeDispose. The field can still be null when Update never ran.
            VL.Core.CompilationHelper.SafeDispose(__cache_OmwSgnKdo9CL3oH54kLpLX);
        }

        void System.IDisposable.Dispose()
        {
            // Runs Dispose inside this instance's service registry when no registry is current.
            using (var localServiceRegistry = __GetServiceRegistry__().MakeCurrentIfNone())
            { // block
                Dispose();
            } // block
        }

        public I_Dedn0GP3agoLvHtKBtr1rt(VL.Core.NodeContext __context__, System.UInt32 __identity__) : base(__context__, __identity__)
        {
        }

        internal I_Dedn0GP3agoLvHtKBtr1rt(I_Dedn0GP3agoLvHtKBtr1rt other) : base(other)
        {
            // Copies share one Manager instance until an Update on a copy stores a different one.
            __cache_OmwSgnKdo9CL3oH54kLpLX = other.__cache_OmwSgnKdo9CL3oH54kLpLX;
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Reads the cache entry from values by its field name, with the current Manager as the
            // alternative, and applies it through __WITH__.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<Manager<(System.Int32, System.Int32), System.ValueTuple<Spread<System.Int32>>>>(values, "__cache_OmwSgnKdo9CL3oH54kLpLX", ref __cache_OmwSgnKdo9CL3oH54kLpLX));
        }

        internal I_Dedn0GP3agoLvHtKBtr1rt __WITH__(Manager<(System.Int32, System.Int32), System.ValueTuple<Spread<System.Int32>>> __cache_OmwSgnKdo9CL3oH54kLpLX)
        {
            var this_ = this;
            if (__GetContext__().IsImmutable)
            {
                // Copies only when the given Manager is a different object from the one held.
                this_ = (object.ReferenceEquals(__cache_OmwSgnKdo9CL3oH54kLpLX, this.__cache_OmwSgnKdo9CL3oH54kLpLX) ? this_ : new I_Dedn0GP3agoLvHtKBtr1rt(this) { __cache_OmwSgnKdo9CL3oH54kLpLX = __cache_OmwSgnKdo9CL3oH54kLpLX });
            }
            else
            {
                this.__cache_OmwSgnKdo9CL3oH54kLpLX = __cache_OmwSgnKdo9CL3oH54kLpLX;
            }
            return this_;
        }
    }

    /// <summary>
    /// Produces a Single Spread through CreateLinearSpread, and caches it against all five
    /// generator inputs.
    /// </summary>
    [Serializable]
    [VL.Core.Element(TracingId = 201455, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "UXyN8H5ad7xPndIfMqu94V", Name = "LinearSpread_UXyN8H5ad7xPndIfMqu94V")]
    public class LinearSpread_UXyN8H5ad7xPndIfMqu94V : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Null until the first Update. It then holds the last five-input tuple and its one-item
        /// output tuple.
        /// </summary>
        [VL.Core.Element(TracingId = 201467, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "I9DWg2JO7pIMXdzYYo7c1H", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public Manager<(System.Single, System.Single, VL.Lib.Collections.Spread.SpreadGenerators.LinearSpreadAlignment, System.Single, System.Int32), System.ValueTuple<Spread<System.Single>>> __cache_I9DWg2JO7pIMXdzYYo7c1H;
        [CreateNew]
        public static LinearSpread_UXyN8H5ad7xPndIfMqu94V Create(VL.Core.NodeContext Node_Context)
        {
            var element = new LinearSpread_UXyN8H5ad7xPndIfMqu94V(Node_Context, NewIdentity());
            return element.__Create__(Node_Context);
        }
        
        [CreateDefault]
        public static LinearSpread_UXyN8H5ad7xPndIfMqu94V CreateDefault()
        {
            var element = new LinearSpread_UXyN8H5ad7xPndIfMqu94V(VL.Core.NodeContext.Default, NewIdentity());
            return element.__CreateDefault__();
        }
        
        /// <summary>
        /// CreateLinearSpread is called only when the Manager reports a changed input tuple, and
        /// otherwise the previous Spread is reused. If the caller leaves Width or Count unset,
        /// their serialized default is 1.
        /// </summary>
        public LinearSpread_UXyN8H5ad7xPndIfMqu94V Update(System.Single Center_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] System.Single Width_In, VL.Lib.Collections.Spread.SpreadGenerators.LinearSpreadAlignment Alignment_In, System.Single Phase_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] System.Int32 Count_In, out Spread<System.Single> Output_Out)
        {
            var __incremental_change__1 = 0;
            var mNqKToYO_Changed__2 = false;
            var local__5 = this.__cache_I9DWg2JO7pIMXdzYYo7c1H;
            if (local__5 == null)
            {
                // Built lazily, with a default Single Spread as its initial Outputs.
                local__5 = new Manager<(System.Single, System.Single, VL.Lib.Collections.Spread.SpreadGenerators.LinearSpreadAlignment, System.Single, System.Int32), System.ValueTuple<Spread<System.Single>>>(System.ValueTuple.Create(_Operations_.CreateDefault<System.Single>()));
            }
            // The tuple includes Alignment and Phase, so changing only the phase also triggers
            // recomputation.
            var NhdsodNJ_Inputs__6 = (Center_In, Width_In, Alignment_In, Phase_In, Count_In);
            var mNqKToYO_Out__3 = local__5.Outputs;
            if (__incremental_change__1 != 0 || local__5.InputsChanged(NhdsodNJ_Inputs__6))
            {
                if (mNqKToYO_Changed__2)
                {
                    local__5.DisposeOutputs();
                }
                Spread<Single> local__8;
                _VL_Collections_.Collections.Spread.Advanced._Operations_.CreateLinearSpread(Center_In, Width_In, Alignment_In, Phase_In, Count_In, out local__8);
                mNqKToYO_Out__3 = System.ValueTuple.Create(local__8);
                // Keeps the Manager returned with the new inputs and outputs, so that the
                // reference check below can detect the change.
                local__5 = local__5.Update(NhdsodNJ_Inputs__6, __GetContext__().IsImmutable, mNqKToYO_Changed__2, null, mNqKToYO_Out__3);
            }
            else
            {
                // Unchanged inputs: the Manager is updated without outputs, and the local keeps
                // the field's reference.
                local__5.Update(NhdsodNJ_Inputs__6, __GetContext__().IsImmutable, mNqKToYO_Changed__2);
            }
            
            
            var Output_Out__4 = mNqKToYO_Out__3.Item1;
            Output_Out = Output_Out__4;
            var this_7 = this;
            // The same copy-or-mutate rule as the other nodes, keyed on whether the Manager
            // reference changed.
            if (__GetContext__().IsImmutable)
            {
                this_7 = (object.ReferenceEquals(local__5, __cache_I9DWg2JO7pIMXdzYYo7c1H) ? this_7 : new LinearSpread_UXyN8H5ad7xPndIfMqu94V(this) { __cache_I9DWg2JO7pIMXdzYYo7c1H = local__5 });
            }
            else
            {
                __cache_I9DWg2JO7pIMXdzYYo7c1H = local__5;
            }
            
            return this_7;
        }

        public LinearSpread_UXyN8H5ad7xPndIfMqu94V __Create__(VL.Core.NodeContext Node_Context)
        {
            // Guards against stack exhaustion during nested creation before the cache is reset.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __this__ = this;
            __cache_I9DWg2JO7pIMXdzYYo7c1H = null;
            return __this__;
        }

        public LinearSpread_UXyN8H5ad7xPndIfMqu94V __CreateDefault__()
        {
            var __this__ = this;
            __cache_I9DWg2JO7pIMXdzYYo7c1H = null;
            return __this__;
        }

        public void Dispose()
        {
            // Hands the cache Manager to SafeDispose. It may be null if Update was never called.
            VL.Core.CompilationHelper.SafeDispose(__cache_I9DWg2JO7pIMXdzYYo7c1H);
        }

        void System.IDisposable.Dispose()
        {
            using (var localServiceRegistry = __GetServiceRegistry__().MakeCurrentIfNone())
            { // block
                Dispose();
            } // block
        }

        public LinearSpread_UXyN8H5ad7xPndIfMqu94V(VL.Core.NodeContext __context__, System.UInt32 __identity__) : base(__context__, __identity__)
        {
        }

        internal LinearSpread_UXyN8H5ad7xPndIfMqu94V(LinearSpread_UXyN8H5ad7xPndIfMqu94V other) : base(other)
        {
            // Shares the Manager reference, so that an unchanged copy behaves exactly like its
            // source.
            __cache_I9DWg2JO7pIMXdzYYo7c1H = other.__cache_I9DWg2JO7pIMXdzYYo7c1H;
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Reads the cache entry by its field name, with the current Manager as the
            // alternative.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<Manager<(System.Single, System.Single, VL.Lib.Collections.Spread.SpreadGenerators.LinearSpreadAlignment, System.Single, System.Int32), System.ValueTuple<Spread<System.Single>>>>(values, "__cache_I9DWg2JO7pIMXdzYYo7c1H", ref __cache_I9DWg2JO7pIMXdzYYo7c1H));
        }

        internal LinearSpread_UXyN8H5ad7xPndIfMqu94V __WITH__(Manager<(System.Single, System.Single, VL.Lib.Collections.Spread.SpreadGenerators.LinearSpreadAlignment, System.Single, System.Int32), System.ValueTuple<Spread<System.Single>>> __cache_I9DWg2JO7pIMXdzYYo7c1H)
        {
            var this_ = this;
            if (__GetContext__().IsImmutable)
            {
                // Returns this when the same Manager object is supplied, and otherwise returns a
                // copy holding the new one.
                this_ = (object.ReferenceEquals(__cache_I9DWg2JO7pIMXdzYYo7c1H, this.__cache_I9DWg2JO7pIMXdzYYo7c1H) ? this_ : new LinearSpread_UXyN8H5ad7xPndIfMqu94V(this) { __cache_I9DWg2JO7pIMXdzYYo7c1H = __cache_I9DWg2JO7pIMXdzYYo7c1H });
            }
            else
            {
                this.__cache_I9DWg2JO7pIMXdzYYo7c1H = __cache_I9DWg2JO7pIMXdzYYo7c1H;
            }
            return this_;
        }
    }
}
