/*
 * Sets the text size inside a paint's favorites and keeps its last output, so an unchanged result
 * can come back as the same record. Each Update reads the input's favorites, applies the value,
 * and rebuilds the record through WithInputAndFavorites, comparing against the stored State.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Skia_.Graphics.Skia.Text
{
    /// <summary>
    /// Sets the text size of a paint, in world units as given (no conversion from points).
    /// </summary>
    [Element(TracingId = 23516u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "HQIhACPRghoPRLMQ6s0ddX", Name = "SetTextSize_HQIhACPRghoPRLMQ6s0ddX")]
    public class SetTextSize_HQIhACPRghoPRLMQ6s0ddX : VLObject, IDisposable
    {
        /// <summary>
        /// The previous output, starting as the shared default. WithInputAndFavorites returns it
        /// again when the new record equals it field by field, which also keeps its cached Skia
        /// paint.
        /// </summary>
        public SkiaPaint_R State;

        [CreateNew]
        public static SetTextSize_HQIhACPRghoPRLMQ6s0ddX Create(NodeContext Node_Context)
        {
            // The context is made mutable because State is reassigned on every Update.
            return new SetTextSize_HQIhACPRghoPRLMQ6s0ddX(Node_Context.WithIsImmutable(false), NewIdentity()) { State = SkiaPaint_R.CreateDefault() };
        }

        [CreateDefault]
        public static SetTextSize_HQIhACPRghoPRLMQ6s0ddX CreateDefault()
        {
            return new SetTextSize_HQIhACPRghoPRLMQ6s0ddX(NodeContext.Default.WithIsImmutable(false), NewIdentity()) { State = SkiaPaint_R.CreateDefault() };
        }

        /// <summary>
        /// The value is passed on as given; the pin's serialized default is 0.14.
        /// </summary>
        public SetTextSize_HQIhACPRghoPRLMQ6s0ddX Update(SkiaPaint_R Input_In, [SerializedDefaultValue("0.14", false)] float Value_In, out SkiaPaint_R Output_Out)
        {
            Input_In.Favorites_(out var favorites);
            // The previous result is kept, so an unchanged input gives the same paint instance.
            State = State.WithInputAndFavorites(favorites.SetTextSize(Value_In), Input_In);
            Output_Out = State;
            return this;
        }

        public void Dispose()
        {
        }

        public SetTextSize_HQIhACPRghoPRLMQ6s0ddX(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// No values are applied; the node keeps itself.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
