/*
 * Defines a node object with no state of its own: Update does no work and returns the same
 * instance, and Dispose releases nothing. Create and CreateDefault differ only in the context they
 * pass and in whether the execution-stack check in __Create__ runs.
 */
using Stride.Core;
using Stride.Core.Mathematics;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using System.Windows.Forms;

namespace _VL_WinFormsUtils_.VL.WinFormsUtils
{
    [Serializable]
    [Element(TracingId = 12139u, DocumentId = "RvP7sk1m7JJPdhXFZBJ9QH", PersistentId = "GUULoSatGj4NsNz8JikvDI", Name = "VL_WinFormsUtilsApplication_GUULoSatGj4NsNz8JikvDI")]
    public class VL_WinFormsUtilsApplication_GUULoSatGj4NsNz8JikvDI : VLObject, IDisposable
    {
        [CreateNew]
        public static VL_WinFormsUtilsApplication_GUULoSatGj4NsNz8JikvDI Create(NodeContext Node_Context)
        {
            var __result__ = new VL_WinFormsUtilsApplication_GUULoSatGj4NsNz8JikvDI(Node_Context, NewIdentity());
            return __result__.__Create__(Node_Context);
        }

        [CreateDefault]
        public static VL_WinFormsUtilsApplication_GUULoSatGj4NsNz8JikvDI CreateDefault()
        {
            var __result__ = new VL_WinFormsUtilsApplication_GUULoSatGj4NsNz8JikvDI(NodeContext.Default, NewIdentity());
            return __result__.__CreateDefault__();
        }

        /// <summary>
        /// A basic application
        /// </summary>
        public VL_WinFormsUtilsApplication_GUULoSatGj4NsNz8JikvDI Update()
        {
            // Returning this lets callers keep working with the same object; no input is read and
            // no output is produced.
            return this;
        }

        public VL_WinFormsUtilsApplication_GUULoSatGj4NsNz8JikvDI __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, so
            // creation fails with that exception rather than continuing on a nearly exhausted
            // stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        public VL_WinFormsUtilsApplication_GUULoSatGj4NsNz8JikvDI __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Disposal through IDisposable first enters the scope returned by the service registry,
        /// then calls the public Dispose, whose body is empty; the scope ends when the using
        /// variable is disposed.
        /// </summary>
        void IDisposable.Dispose()
        {
            using var _ = __GetServiceRegistry__().MakeCurrentIfNone();
            Dispose();
        }

        public VL_WinFormsUtilsApplication_GUULoSatGj4NsNz8JikvDI(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        internal VL_WinFormsUtilsApplication_GUULoSatGj4NsNz8JikvDI(VL_WinFormsUtilsApplication_GUULoSatGj4NsNz8JikvDI other) : base(other)
        {
        }

        /// <summary>
        /// The values dictionary is never read, and __WITH__ returns this, so no copy is made.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal VL_WinFormsUtilsApplication_GUULoSatGj4NsNz8JikvDI __WITH__()
        {
            return this;
        }
    }
}
