/*
 * Turns a text input into Skia draw calls that place its lines one below another. Update shifts
 * the position using the paint. Then, inside a cache keyed on the text, the shifted Y and the line
 * height, it splits the text into lines and computes one Y per line. A rendering node then draws
 * each line at the shifted X and its own Y. One nested state object keeps the rendering node and
 * the cache between calls, and a second keeps the last built spreads. Every state write checks
 * whether the node context is immutable: if so, changed state goes into a copy, otherwise fields
 * are overwritten in place.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using _VL_Skia_.Graphics.Skia.Internal;
using VL.Lib.Collections;
using _VL_Skia_.Graphics.Skia.Layers.Internal;

namespace _VL_Skia_.Graphics.Skia.Layers.Text.Experimental
{
    /// <summary>
    /// The outer node's only field is the restored state of its Enabled branch, and Update returns
    /// either this instance or a copy carrying the new branch state.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 27589u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "SkLmClfqJfaPW6FCyWV908", Name = "TextTest_SkLmClfqJfaPW6FCyWV908")]
    public class TextTest_SkLmClfqJfaPW6FCyWV908 : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Creates an instance with a new identity for the given context, then clears its branch
        /// state through __Create__.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908 Create(VL.Core.NodeContext Node_Context)
        {
            var __instance__ = new _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908(Node_Context, NewIdentity());
            return __instance__.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Same as Create, but bound to the default node context, with the branch state cleared by
        /// __CreateDefault__.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908 CreateDefault()
        {
            var __instance__ = new _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908(VL.Core.NodeContext.Default, NewIdentity());
            return __instance__.__CreateDefault__();
        }
        
        /// <summary>
        /// Produces Output_Out: a rendering node for the text when Enabled_In is true, and a
        /// default node otherwise. Text_In may be a string or a Spread&lt;string&gt;, and any other
        /// type yields no lines. Callers must keep the returned object, because in an immutable
        /// context changed state lands in a new copy rather than in this one.
        /// </summary>
        public _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908 Update([VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0", false)] Stride.Core.Mathematics.Vector2 Position_In, object Text_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("12", false)] float Line_Height_In, SkiaPaint_R Paint_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Enabled_In, out _VL_Skia_.Graphics.Skia.Internal.RenderingNode_C Output_Out)
        {
            _VL_Skia_.Graphics.Skia.Internal.RenderingNode_C __if_Output__;
            // Restores the branch state kept from the previous call; it is null on the first call
            // and after __Create__.
            var __if__ = CompilationHelper.Restore<_VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908.__KxSjOwfVA50M0EuMCcTg7c>(__if_FNcXgVwg6SrONxXMZyyErt, __GetContext__());
            if (Enabled_In)
            {
                // The rendering node is created once per branch state and updated on every later
                // call, so its sub-context is built only here.
                if (__if__ == null)
                {
                    __if__ = new _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908.__KxSjOwfVA50M0EuMCcTg7c(__GetContext__(), VL.Core.VLObject.NewIdentity());
                    __if__.__p_Nv5vLcg3gDGLCll2XgDXRA = _VL_Skia_.Graphics.Skia.Internal.RenderingNode_C.Create(__GetContext__().CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "Nv7fFyx5dTECGhc5OpPCNT", 27678u));
                }
                // Reads the SKPaint out of Paint_In, which AscentShift uses together with
                // Position_In to derive the shifted position.
                Paint_In.SKPaint(out var __state___1);
                _VL_Skia_.Graphics.Skia.Layers.Internal._Operations_.AscentShift(Position_In, __state___1, out var __state___0);
                // X goes straight into the draw call, while Y joins the cache key because every
                // line's Y is derived from it.
                VL.Lib.Mathematics.Vector2Nodes.Vector(ref __state___0, out var X, out var Y);
                var __cache__ = __if__.__cache_QsweWIuIC6UNWYFHYVPctv;
                // The cache manager is created lazily, and its initial outputs are two empty
                // spreads used until the first computation runs.
                if (__cache__ == null)
                {
                    __cache__ = new VL.Lib.Primitive.CacheRegion.Manager<
                        System.ValueTuple<
                            object, 
                            float, 
                            float>, 
                        System.ValueTuple<
                            VL.Lib.Collections.Spread<string>, 
                            VL.Lib.Collections.Spread<float>>>(new System.ValueTuple<
                                VL.Lib.Collections.Spread<string>, 
                                VL.Lib.Collections.Spread<float>>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>()));
                }
                // The cache key is the text, the shifted Y and the line height. X is left out, so
                // a purely horizontal move reuses the cached lines and Ys.
                var _1246c6f93763419ebbf050c01b36dbc4 = new System.ValueTuple<
                    object, 
                    float, 
                    float>(Text_In, Y, Line_Height_In);
                // Starts from the previous outputs, which are replaced only when the key differs
                // from the last one.
                var All__0 = __cache__.Outputs;
                if (__cache__.InputsChanged(_1246c6f93763419ebbf050c01b36dbc4))
                {
                    // Restores the cache region's scratch state holding the spreads built last
                    // time, or creates it with empty spreads.
                    var __state___2 = CompilationHelper.Restore<_VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908.__AsRNOAR9U01MgvnazNd4b6>(__cache__.State, __GetContext__());
                    if (__state___2 == null)
                    {
                        __state___2 = new _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908.__AsRNOAR9U01MgvnazNd4b6(__GetContext__(), VL.Core.VLObject.NewIdentity())
                        {
                            __cp_U3SUHiQB5o5LTO8kkkXCfe = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Collections.Spread<string>>(),
                            __cp_FoWD7dQte8NN6irAZx9DwC = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>(),
                        };
                    }
                    // Captures the current service registry so the lambdas below run with it made
                    // current if none is active when they are invoked.
                    var __fallback___16 = ServiceRegistry.Current;
                    // String case: wraps the single string in a one-element spread.
                    System.Func<
                        string, 
                        VL.Lib.Collections.Spread<string>> _3 = (Arg_In_18) =>
                    {
                        using (var __current___17 = __fallback___16.MakeCurrentIfNone())
                        {
                            var _0 = CollectionBuilders.GetBuilder<string>((VL.Lib.Collections.Spread<string>)null, 1);
                            _0.Add(Arg_In_18);
                            _VL_Collections_.Collections.Spread._Operations_.FromValue<string>(_0.Commit(), out var __result___15);
                            return __result___15;
                        }
                    };
                    // Spread case: passes the spread through unchanged.
                    System.Func<
                        VL.Lib.Collections.Spread<string>, 
                        VL.Lib.Collections.Spread<string>> _4 = (Arg_In_24) =>
                    {
                        using (var __current___20 = __fallback___16.MakeCurrentIfNone())
                        {
                            return Arg_In_24;
                        }
                    };
                    // Fallback for a Text_In of any other type; this empty spread leads to zero
                    // lines and nothing drawn.
                    var _4a8a0ec09e5942aaa6fd7da864dba4a8 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
                    VL.Lib.Collections.Spread<string> _5 = default;
                    // Chooses the lambda matching Text_In's runtime type, or the fallback, and
                    // writes the result into _5.
                    _CoreLibBasics_.Control.Advanced._Operations_.TypeSwitch2<string, VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<string>>(Text_In, _3, _4, _4a8a0ec09e5942aaa6fd7da864dba4a8, ref _5);
                    VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<string>> __result___24;
                    VL.Lib.Collections.Spread<string> _6 = default;
                    // The builder is seeded with the nested spread stored last time, using 16 as
                    // its capacity hint.
                    var __builder___23 = CollectionBuilders.GetBuilder(__state___2.__cp_U3SUHiQB5o5LTO8kkkXCfe, 16);
                    try
                    {
                        var I = 0;
                        foreach (var Value in VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(_5))
                        {
                            var Cache = false;
                            // Splits each entry into one string per line, writing into the reused
                            // _6, and adds that list to the nested result.
                            _CoreLibBasics_.Primitive.String._Operations_.SplitToLines(Value, Cache, ref _6);
                            __builder___23.Add(_6);
                            ++I;
                        }
                    }
                    finally
                    {
                        // Commit sits in finally so the builder is committed even when an entry
                        // throws, before the exception propagates.
                        __result___24 = __builder___23.Commit();
                    }
                    VL.Lib.Collections.Spread<string> _7 = default;
                    // Flattens the per-entry line lists into one spread; for example, entries
                    // split into [a, b] and [c] flatten to [a, b, c], so _8 is 3.
                    _VL_Collections_.Collections.Spread._Operations_.Flatten<VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<string>>, string>(__result___24, out _7);
                    _VL_Collections_.Collections.Spread._Operations_.Count<string>(_7, out var _8);
                    VL.Lib.Collections.Spread<float> __result___26;
                    var __builder___25 = CollectionBuilders.GetBuilder(__state___2.__cp_FoWD7dQte8NN6irAZx9DwC, 16);
                    try
                    {
                        // Builds one Y per flattened line as Y + Line_Height_In * i. With Y = 10,
                        // a line height of 12 and three lines, this gives 10, 22, 34. Zero lines
                        // give an empty spread.
                        for (var i = 0; i < _8; i++)
                        {
                            var _9 = (float)i;
                            var _10 = Line_Height_In * _9;
                            var Add_0 = _10;
                            var Add = Y + Add_0;
                            __builder___25.Add(Add);
                        }
                    }
                    finally
                    {
                        __result___26 = __builder___25.Commit();
                    }
                    // Stores the new spreads for the next run. In an immutable context, a new
                    // state copy is made only if either committed spread is a different reference
                    // from the stored one.
                    if (__state___2.__GetContext__().IsImmutable)
                    {
                        if ((__result___24 != __state___2.__cp_U3SUHiQB5o5LTO8kkkXCfe) || __result___26 != __state___2.__cp_FoWD7dQte8NN6irAZx9DwC)
                        {
                            __state___2 = new _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908.__AsRNOAR9U01MgvnazNd4b6(__state___2)
                            {
                                __cp_U3SUHiQB5o5LTO8kkkXCfe = __result___24,
                                __cp_FoWD7dQte8NN6irAZx9DwC = __result___26,
                            };
                        }
                    }
                    else
                    {
                        // In a mutable context, the same scratch state object is updated in place.
                        __state___2.__cp_U3SUHiQB5o5LTO8kkkXCfe = __result___24;
                        __state___2.__cp_FoWD7dQte8NN6irAZx9DwC = __result___26;
                    }
                    // The new cached outputs are the flat lines and their Ys, which always have
                    // equal length.
                    All__0 = new System.ValueTuple<
                        VL.Lib.Collections.Spread<string>, 
                        VL.Lib.Collections.Spread<float>>(_7, __result___26);
                    // Records the new key, state and outputs. The returned manager may be a
                    // different instance, so it is kept and written back into the branch state
                    // below.
                    __cache__ = __cache__.Update(
                        _1246c6f93763419ebbf050c01b36dbc4, 
                        __GetContext__().IsImmutable, 
                        false, 
                        __state___2, 
                        All__0);
                }
                else
                {
                    // When the key is unchanged, the manager is updated without new state or
                    // outputs. Its return value is discarded, so __cache__ stays the restored
                    // instance.
                    __cache__.Update(_1246c6f93763419ebbf050c01b36dbc4, __GetContext__().IsImmutable, false);
                }
                // Item1 holds the lines and Item2 their Ys. The draw lambda below captures both,
                // so each callback draws the values from this call.
                var _0b6b1c861e9e433b8bbf4eb575afc529 = All__0;
                var __auto___11 = _0b6b1c861e9e433b8bbf4eb575afc529.Item1;
                var __if_Y__1 = _0b6b1c861e9e433b8bbf4eb575afc529.Item2;
                var __fallback___27 = ServiceRegistry.Current;
                // Updates the rendering node with a draw callback, Paint_In, true and no bounds
                // rectangle; the node it outputs becomes Output_Out.
                var __p__ = __if__.__p_Nv5vLcg3gDGLCll2XgDXRA.Update(
                    (VL.Skia.RenderInfo Arg_In_29) =>
                {
                    using (var __current___28 = __fallback___27.MakeCurrentIfNone())
                    {
                        // The canvas, paint and local matrix used below come from the render info
                        // at draw time, not from Paint_In directly.
                        Arg_In_29.Split(out var SKCanvas, out var SKPaint, out var LocalMatrix, out var Caller);
                        // Sets the canvas matrix before drawing, so X and the Ys below are
                        // interpreted through the local matrix.
                        SKCanvas.SetMatrix(LocalMatrix);
                        var _12_enumerator = VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(__auto___11).GetEnumerator();
                        var _13_enumerator = VL.Core.CompilerServices.CollectionExtensions.AsSpan<float>(__if_Y__1).GetEnumerator();
                        var index = 0;
                        // Walks the lines and Ys in step and stops at the shorter one; both have
                        // the same length by construction.
                        while (_12_enumerator.MoveNext() && _13_enumerator.MoveNext())
                        {
                            var _14 = _12_enumerator.Current;
                            var _15 = _13_enumerator.Current;
                            // Draws each line at the shared X and its own Y, using the render-time
                            // paint.
                            SKCanvas.DrawText(_14, X, _15, SKPaint);
                            index += 1;
                        }
                    }
                },
                Paint_In,
                true,
                default(Stride.Core.Mathematics.RectangleF?),
                out var _16);
                __if_Output__ = _16;
                // In an immutable context, the branch state is copied only when the cache manager
                // or the rendering node reference changed; otherwise the restored object is kept.
                if (__if__.__GetContext__().IsImmutable)
                {
                    if ((__cache__ != __if__.__cache_QsweWIuIC6UNWYFHYVPctv) || __p__ != __if__.__p_Nv5vLcg3gDGLCll2XgDXRA)
                    {
                        __if__ = new _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908.__KxSjOwfVA50M0EuMCcTg7c(__if__);
                        __if__.__cache_QsweWIuIC6UNWYFHYVPctv = __cache__;
                        __if__.__p_Nv5vLcg3gDGLCll2XgDXRA = __p__;
                    }
                }
                else
                {
                    // In a mutable context, both fields are overwritten in place.
                    __if__.__cache_QsweWIuIC6UNWYFHYVPctv = __cache__;
                    __if__.__p_Nv5vLcg3gDGLCll2XgDXRA = __p__;
                }
            }
            else
            {
                // When disabled, a default rendering node is output and the branch state is left
                // as it is, so re-enabling resumes with the same cache and node.
                __if_Output__ = _VL_Skia_.Graphics.Skia.Internal.RenderingNode_C.CreateDefault();
            }
            Output_Out = __if_Output__;
            _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908 __result__ = this;
            // The outer object follows the same rule: it makes a copy carrying the new branch
            // state only when the context is immutable and that state changed.
            if (__GetContext__().IsImmutable)
            {
                if (__if__ != __if_FNcXgVwg6SrONxXMZyyErt)
                {
                    __result__ = new _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908(this);
                    __result__.__if_FNcXgVwg6SrONxXMZyyErt = __if__;
                }
            }
            else
            {
                __if_FNcXgVwg6SrONxXMZyyErt = __if__;
            }
            return __result__;
        }

        /// <summary>
        /// Checks for enough execution stack, then clears the branch state of a fresh instance.
        /// </summary>
        public _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908 __Create__(VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __setLayers__ = this;
            __setLayers__.__if_FNcXgVwg6SrONxXMZyyErt = null;
            return __setLayers__;
        }
        /// <summary>
        /// Clears the branch state; unlike __Create__, it skips the stack check.
        /// </summary>
        public _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908 __CreateDefault__()
        {
            var __setLayers__ = this;
            __setLayers__.__if_FNcXgVwg6SrONxXMZyyErt = null;
            return __setLayers__;
        }

        /// <summary>
        /// Disposes the branch state, whose own Dispose releases its rendering node and cache
        /// manager.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(__if_FNcXgVwg6SrONxXMZyyErt);
        }
        /// <summary>
        /// Makes this node's service registry current if none is active, then runs Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var __current___0 = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// Holds the branch state of the Enabled region. It is typed as object and restored as the
        /// nested state class in Update, and it stays null until the first enabled call.
        /// </summary>
        [VL.Core.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
        public object __if_FNcXgVwg6SrONxXMZyyErt;
        
        public TextTest_SkLmClfqJfaPW6FCyWV908(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// Copy constructor used for immutable updates; the copy shares the branch state reference
        /// with its source.
        /// </summary>
        internal TextTest_SkLmClfqJfaPW6FCyWV908(_VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908 other) : base(other)
        {
            __if_FNcXgVwg6SrONxXMZyyErt = other.__if_FNcXgVwg6SrONxXMZyyErt;
        }
        
        /// <summary>
        /// Takes the branch state from values by name, or keeps the current field, and applies it
        /// through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<object>(values, "__if_FNcXgVwg6SrONxXMZyyErt", ref __if_FNcXgVwg6SrONxXMZyyErt));
        }
        
        /// <summary>
        /// Returns this instance, or, in an immutable context with a different value, a copy
        /// holding that value.
        /// </summary>
        internal TextTest_SkLmClfqJfaPW6FCyWV908 __WITH__(object __if_FNcXgVwg6SrONxXMZyyErt)
        {
            var __this__ = this;
            if (__GetContext__().IsImmutable)
            {
                if ((__if_FNcXgVwg6SrONxXMZyyErt != this.__if_FNcXgVwg6SrONxXMZyyErt))
                {
                    __this__ = new _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908(this);
                    __this__.__if_FNcXgVwg6SrONxXMZyyErt = __if_FNcXgVwg6SrONxXMZyyErt;
                }
            }
            else
            {
                this.__if_FNcXgVwg6SrONxXMZyyErt = __if_FNcXgVwg6SrONxXMZyyErt;
            }
            return __this__;
        }
        
        /// <summary>
        /// Branch state that owns the rendering node and cache manager kept between enabled Update
        /// calls.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "KxSjOwfVA50M0EuMCcTg7c", Name = "__KxSjOwfVA50M0EuMCcTg7c")]
        public class __KxSjOwfVA50M0EuMCcTg7c : VL.Core.VLObject, System.IDisposable
        {
            /// <summary>
            /// Disposes the rendering node first, then the cache manager.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(__p_Nv5vLcg3gDGLCll2XgDXRA);
                VL.Core.CompilationHelper.SafeDispose(__cache_QsweWIuIC6UNWYFHYVPctv);
            }
            
            /// <summary>
            /// Created on the first enabled Update and reused afterwards.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 27678u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Nv7fFyx5dTECGhc5OpPCNT", Name = "RenderingNode", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Skia_.Graphics.Skia.Internal.RenderingNode_C __p_Nv5vLcg3gDGLCll2XgDXRA;
            
            /// <summary>
            /// Cache keyed on the text, shifted Y and line height, whose outputs are the flat lines
            /// and their Ys.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 27607u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "QsweWIuIC6UNWYFHYVPctv", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<object, float, float>, System.ValueTuple<VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<float>>> __cache_QsweWIuIC6UNWYFHYVPctv;
            
            public __KxSjOwfVA50M0EuMCcTg7c(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }
            
            /// <summary>
            /// Shallow copy: the new instance shares the node and the cache with its source.
            /// </summary>
            internal __KxSjOwfVA50M0EuMCcTg7c(_VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908.__KxSjOwfVA50M0EuMCcTg7c other) : base(other)
            {
                __p_Nv5vLcg3gDGLCll2XgDXRA = other.__p_Nv5vLcg3gDGLCll2XgDXRA;
                __cache_QsweWIuIC6UNWYFHYVPctv = other.__cache_QsweWIuIC6UNWYFHYVPctv;
            }
            
            /// <summary>
            /// Looks up each field in values by key, keeps the current value when the key is
            /// absent, and applies both through __WITH__.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Internal.RenderingNode_C>(values, "__p_Nv7fFyx5dTECGhc5OpPCNT", ref __p_Nv5vLcg3gDGLCll2XgDXRA), CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<object, float, float>, System.ValueTuple<VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<float>>>>(values, "__cache_QsweWIuIC6UNWYFHYVPctv", ref __cache_QsweWIuIC6UNWYFHYVPctv));
            }
            
            /// <summary>
            /// Makes a copy only when the context is immutable and either reference differs;
            /// otherwise it updates in place and returns this.
            /// </summary>
            internal _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908.__KxSjOwfVA50M0EuMCcTg7c __WITH__(_VL_Skia_.Graphics.Skia.Internal.RenderingNode_C __p_Nv5vLcg3gDGLCll2XgDXRA, VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<object, float, float>, System.ValueTuple<VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<float>>> __cache_QsweWIuIC6UNWYFHYVPctv)
            {
                var __this__ = this;
                if (__GetContext__().IsImmutable)
                {
                    if (((__p_Nv5vLcg3gDGLCll2XgDXRA != this.__p_Nv5vLcg3gDGLCll2XgDXRA) || (__cache_QsweWIuIC6UNWYFHYVPctv != this.__cache_QsweWIuIC6UNWYFHYVPctv)))
                    {
                        __this__ = new _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908.__KxSjOwfVA50M0EuMCcTg7c(this);
                        __this__.__p_Nv5vLcg3gDGLCll2XgDXRA = __p_Nv5vLcg3gDGLCll2XgDXRA;
                        __this__.__cache_QsweWIuIC6UNWYFHYVPctv = __cache_QsweWIuIC6UNWYFHYVPctv;
                    }
                }
                else
                {
                    this.__p_Nv5vLcg3gDGLCll2XgDXRA = __p_Nv5vLcg3gDGLCll2XgDXRA;
                    this.__cache_QsweWIuIC6UNWYFHYVPctv = __cache_QsweWIuIC6UNWYFHYVPctv;
                }
                return __this__;
            }
        }
        
        /// <summary>
        /// Scratch state of the cache region, holding the nested line lists and the Ys from the
        /// last computation so the next run's builders can start from them.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "AsRNOAR9U01MgvnazNd4b6", Name = "__AsRNOAR9U01MgvnazNd4b6")]
        public class __AsRNOAR9U01MgvnazNd4b6 : VL.Core.VLObject, System.IDisposable
        {
            /// <summary>
            /// The object holds only spreads, so there is nothing to release.
            /// </summary>
            public void Dispose()
            {
            }
            
            /// <summary>
            /// The per-entry line lists from the last computation.
            /// </summary>
            [VL.Core.ElementAttribute(IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<string>> __cp_U3SUHiQB5o5LTO8kkkXCfe;
            
            /// <summary>
            /// The Ys from the last computation, one per flattened line.
            /// </summary>
            [VL.Core.ElementAttribute(IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<float> __cp_FoWD7dQte8NN6irAZx9DwC;
            
            public __AsRNOAR9U01MgvnazNd4b6(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }
            
            /// <summary>
            /// Shallow copy that shares both spreads with its source.
            /// </summary>
            internal __AsRNOAR9U01MgvnazNd4b6(_VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908.__AsRNOAR9U01MgvnazNd4b6 other) : base(other)
            {
                __cp_U3SUHiQB5o5LTO8kkkXCfe = other.__cp_U3SUHiQB5o5LTO8kkkXCfe;
                __cp_FoWD7dQte8NN6irAZx9DwC = other.__cp_FoWD7dQte8NN6irAZx9DwC;
            }
            
            /// <summary>
            /// Takes each spread from values by name, or keeps the current one, and applies both
            /// through __WITH__.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<string>>>(values, "__cp_U3SUHiQB5o5LTO8kkkXCfe", ref __cp_U3SUHiQB5o5LTO8kkkXCfe), CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<float>>(values, "__cp_FoWD7dQte8NN6irAZx9DwC", ref __cp_FoWD7dQte8NN6irAZx9DwC));
            }
            
            /// <summary>
            /// Makes a copy only when the context is immutable and either spread reference differs;
            /// otherwise it overwrites in place.
            /// </summary>
            internal _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908.__AsRNOAR9U01MgvnazNd4b6 __WITH__(VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<string>> __cp_U3SUHiQB5o5LTO8kkkXCfe, VL.Lib.Collections.Spread<float> __cp_FoWD7dQte8NN6irAZx9DwC)
            {
                var __this__ = this;
                if (__GetContext__().IsImmutable)
                {
                    if (((__cp_U3SUHiQB5o5LTO8kkkXCfe != this.__cp_U3SUHiQB5o5LTO8kkkXCfe) || (__cp_FoWD7dQte8NN6irAZx9DwC != this.__cp_FoWD7dQte8NN6irAZx9DwC)))
                    {
                        __this__ = new _VL_Skia_.Graphics.Skia.Layers.Text.Experimental.TextTest_SkLmClfqJfaPW6FCyWV908.__AsRNOAR9U01MgvnazNd4b6(this);
                        __this__.__cp_U3SUHiQB5o5LTO8kkkXCfe = __cp_U3SUHiQB5o5LTO8kkkXCfe;
                        __this__.__cp_FoWD7dQte8NN6irAZx9DwC = __cp_FoWD7dQte8NN6irAZx9DwC;
                    }
                }
                else
                {
                    this.__cp_U3SUHiQB5o5LTO8kkkXCfe = __cp_U3SUHiQB5o5LTO8kkkXCfe;
                    this.__cp_FoWD7dQte8NN6irAZx9DwC = __cp_FoWD7dQte8NN6irAZx9DwC;
                }
                return __this__;
            }
        }
    }
}
