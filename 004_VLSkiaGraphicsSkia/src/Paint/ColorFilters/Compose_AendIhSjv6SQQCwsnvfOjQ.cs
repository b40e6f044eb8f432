/*
 * Caches one colour filter built from an outer and an inner filter, and rebuilds it only when
 * either input reference changes. When one input is null, the other is passed through unchanged.
 * When both are null, the output is null.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Skia_.Graphics.Skia.Paint.ColorFilters
{
    /// <summary>
    /// Two colour filters in a row: the inner one first, then the outer one. A missing filter is
    /// left out.
    /// </summary>
    [Element(TracingId = 16730u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "AendIhSjv6SQQCwsnvfOjQ", Name = "Compose_AendIhSjv6SQQCwsnvfOjQ")]
    public class Compose_AendIhSjv6SQQCwsnvfOjQ : VLObject, IDisposable
    {
        SKColorFilter outer, inner, result;

        [CreateNew]
        public static Compose_AendIhSjv6SQQCwsnvfOjQ Create(NodeContext Node_Context)
        {
            return new Compose_AendIhSjv6SQQCwsnvfOjQ(Node_Context, NewIdentity());
        }

        [CreateDefault]
        public static Compose_AendIhSjv6SQQCwsnvfOjQ CreateDefault()
        {
            return new Compose_AendIhSjv6SQQCwsnvfOjQ(NodeContext.Default, NewIdentity());
        }

        public Compose_AendIhSjv6SQQCwsnvfOjQ Update(SKColorFilter Outer_In, SKColorFilter Inner_In, out SKColorFilter Output_Out)
        {
            // Rebuilt only when an input changes.
            if (!ReferenceEquals(Outer_In, outer) || !ReferenceEquals(Inner_In, inner) || (result == null && Outer_In != null && Inner_In != null))
            {
                // Inputs are compared by reference, so a new filter object with the same settings
                // still causes a rebuild. On the first call both cached inputs are null, so two
                // null inputs skip this block and leave result null, which is also what the
                // expression below would give them.
                outer = Outer_In;
                inner = Inner_In;
                // Skia's compose applies inner first, then applies outer to its result.
                result = outer == null ? inner : inner == null ? outer : SKColorFilter.CreateCompose(outer, inner);
            }
            Output_Out = result;
            return this;
        }

        public void Dispose()
        {
        }

        public Compose_AendIhSjv6SQQCwsnvfOjQ(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
