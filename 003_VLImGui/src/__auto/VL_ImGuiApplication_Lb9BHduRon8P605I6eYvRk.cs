/*
 * Defines the VL.ImGuiApplication node as a patched object with no fields and no behavior of its
 * own. Create and CreateDefault build an instance with a fresh identity, using the caller's
 * context or NodeContext.Default, and run __Create__ or __CreateDefault__, which return the same
 * instance. Update returns the instance unchanged, and __With__ ignores the values it is given, so
 * the object never changes after creation.
 */
namespace _VL_ImGui_.__auto {
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using VL.AppServices.CompilerServices;
    using VL.Lib.Basics.Resources;
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Core.Diagnostics;
    using VL.Core.Import;
    using VL.Lib.Collections;
    using PinAttribute = global::VL.Core.CompilerServices.PinAttribute;
    using SmellAttribute = global::VL.Core.CompilerServices.SmellAttribute;
    
    /// <summary>
    /// VL.ImGuiApplication (Patched)
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 169680u, DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "Lb9BHduRon8P605I6eYvRk", Name = "VL.ImGuiApplication")]
    [Name("VL.ImGuiApplication")]
    [SmellAttribute(global::VL.Core.SymbolSmell.ShortAlias)]
    public sealed class VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk : global::VL.Core.PatchedObject, global::System.IDisposable {
        [CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "RXCv9UmNKDzOQI35eLc2bk", Name = "Create")]
        [SmellAttribute(global::VL.Core.SymbolSmell.ShortAlias)]
        [return: Pin(Name = "Output", IsTypeInferenceSource = true)]
        public static VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk Create([Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] NodeContext Node_Context) {
            // NewIdentity gives every created instance its own identity number.
            VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk _instance = new VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk(Node_Context, NewIdentity());
            return _instance.__Create__(Node_Context);
        }
        
        [CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [SmellAttribute(global::VL.Core.SymbolSmell.ShortAlias)]
        [return: Pin(Name = "Output", IsTypeInferenceSource = true)]
        public static VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk CreateDefault() {
            var _Node_Context = global::VL.Core.NodeContext.Default;
            VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk _instance = new VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk(_Node_Context, NewIdentity());
            return _instance.__CreateDefault__();
        }

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "QabMTDurrLGP7J2jjWbMpJ", Name = "Update")]
        [SmellAttribute(global::VL.Core.SymbolSmell.ShortAlias)]
        [return: Pin(Name = "Output", IsTypeInferenceSource = true)]
        public VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk Update() {
            // Update reads no inputs and changes nothing; returning this keeps the node's output
            // the same object on every call.
            var _context = __GetContext__();
            return this;
        }
        
        [SmellAttribute(global::VL.Core.SymbolSmell.ShortAlias)]
        [return: Pin(Name = "Output", IsTypeInferenceSource = true)]
        public VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk __Create__([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context) {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, so
            // runaway nested creation fails with a catchable error.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [SmellAttribute(global::VL.Core.SymbolSmell.ShortAlias)]
        [return: Pin(Name = "Output", IsTypeInferenceSource = true)]
        public VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk __CreateDefault__() {
            var _Node_Context = global::VL.Core.NodeContext.Default;
            return this;
        }
        
        public void Dispose() {
            var _context = __GetContext__();
        }
        
        void global::System.IDisposable.Dispose() {
            // The explicit interface path makes this object's service registry current when none
            // is, calls the public Dispose, and disposing the returned handle ends that scope.
            using (var sub = __GetServiceRegistry__().MakeCurrentIfNone()) {
                Dispose();
            }
        }
        
        /// <summary>
        /// This parameterless constructor passes no context or identity to the base; Create and
        /// CreateDefault use the two-argument constructor instead.
        /// </summary>
        public VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk() {
        }
        
        public VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk(VL.Core.NodeContext context, uint identity) : 
                base(context, identity) {
        }
        
        /// <summary>
        /// There are no fields to copy, so the copy holds only what the base copy constructor takes
        /// over.
        /// </summary>
        public VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk(VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk other) : 
                base(other) {
        }
        
        /// <summary>
        /// With no fields, no key in values can apply, so every request returns this unchanged.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            return __WITH__();
        }
        
        internal VL_ImGuiApplication_Lb9BHduRon8P605I6eYvRk  __WITH__() {
            var @this = this;
            return @this;
        }
    }
}
