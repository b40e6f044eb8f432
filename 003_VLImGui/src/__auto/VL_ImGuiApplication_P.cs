/*
 * A patched object type with no state of its own: creation, update and With all return the same
 * instance, and Dispose does nothing. Create and CreateDefault both tag a node context with the
 * same definition ids and give it a fresh identity before running the matching init method.
 * CreateDefault also guards against being re-entered on the same thread through a thread-static
 * field.
 */
namespace _VL_ImGui_.__auto
{
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(
        DocumentId = "HGwjAyY9WlcM6EHVoNooQR",
        PersistentId = "Lb1YBlvTta4T617G9tQrBf",
        Name = "VL.ImGuiApplication")]
    [VL.Core.CompilerServices.NameAttribute("VL.ImGuiApplication")]
    [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
    public sealed class VL_ImGuiApplication_P : VL.Core.PatchedObject<VL_ImGuiApplication_P>, System.IDisposable
    {
        /// <summary>
        /// Holds the instance that CreateDefault is building on this thread; ThreadStatic keeps
        /// threads from seeing each other's in-progress construction.
        /// </summary>
        [System.ThreadStatic]
        private static VL_ImGuiApplication_P __instanceBeingConstructed__;

        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(
            DocumentId = "HGwjAyY9WlcM6EHVoNooQR",
            PersistentId = "RXCv9UmNKDzOQI35eLc2bk",
            Name = "Create")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static VL_ImGuiApplication_P Create(
            [VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Tags the incoming context with this type's document and persistent ids so the new
            // instance is tied to its definition.
            Node_Context = Node_Context.WithDefinitionId("HGwjAyY9WlcM6EHVoNooQR", "Lb1YBlvTta4T617G9tQrBf");
            var instance = new VL_ImGuiApplication_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(
            Name = "CreateDefault")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static VL_ImGuiApplication_P CreateDefault()
        {
            // A non-default value means CreateDefault was re-entered while already building on
            // this thread, so the in-progress instance is handed to ReportRecursive instead of
            // starting construction again.
            if (__instanceBeingConstructed__ != default(VL_ImGuiApplication_P))
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                // The field is assigned before __CreateDefault__ runs, so any nested CreateDefault
                // call made during it hits the check above.
                return (__instanceBeingConstructed__ = new VL_ImGuiApplication_P(
                  VL.Core.NodeContext.CurrentRoot.WithDefinitionId("HGwjAyY9WlcM6EHVoNooQR", "Lb1YBlvTta4T617G9tQrBf"),
                  VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // This is cleared in finally so that a throw during construction does not leave
                // later calls treating a stale instance as recursion.
                __instanceBeingConstructed__ = default(VL_ImGuiApplication_P);
            }
        }

        [VL.AppServices.CompilerServices.ElementAttribute(
            DocumentId = "HGwjAyY9WlcM6EHVoNooQR",
            PersistentId = "QabMTDurrLGP7J2jjWbMpJ",
            Name = "Update")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VL_ImGuiApplication_P Update()
        {
            // There is no per-frame work, so the instance comes back unchanged.
            return this;
        }

        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VL_ImGuiApplication_P __Create__(
            [VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is close to running out,
            // instead of letting deep creation chains overflow it.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VL_ImGuiApplication_P __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        void System.IDisposable.Dispose()
        {
            // Makes an app host current only when none is, for the duration of the public Dispose
            // call; the returned scope is disposed when the block ends.
            using (__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public VL_ImGuiApplication_P()
        {
        }

        public VL_ImGuiApplication_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public VL_ImGuiApplication_P(VL_ImGuiApplication_P other) : base((VL.Core.PatchedObject)other)
        {
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is ignored because there are no properties to change, so the
            // same instance is returned.
            return __WITH__();
        }

        internal VL_ImGuiApplication_P __WITH__()
        {
            return this;
        }

        protected override object __ReadProperty__(string key)
        {
            // The type has no properties, so every key reads as null.
            return null;
        }
    }
}
