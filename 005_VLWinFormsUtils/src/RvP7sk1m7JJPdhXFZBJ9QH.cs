/*
 * Supplies default values for the types the WinForms close-dialog code works with, and wires this
 * assembly's start-up to other VL libraries. The struct implements IAdaptiveCreateDefault<T> once
 * per listed type, so a caller picks an overload by the type of its out parameter. Each overload
 * forwards to a CoreLib default factory. The initializer class hooks this assembly into VL's
 * factory start-up.
 */
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using System.Windows.Forms;
using _VL_WinFormsUtils_.VL.WinFormsUtils.CloseHandlers;

namespace _VL_WinFormsUtils_
{
    /// <summary>
    /// The string and Path overloads use their CoreLib factories. Cursor, FormClosingEventArgs,
    /// DialogResult and bool have none here, so they go through the generic
    /// CreateDefault_Generic&lt;T&gt; instead.
    /// </summary>
    public struct __AdaptiveImplementations__RvP7sk1m7JJPdhXFZBJ9QH : 
        IAdaptiveCreateDefault<string>,
        IAdaptiveCreateDefault<global::VL.Lib.IO.Path>,
        IAdaptiveCreateDefault<Cursor>,
        IAdaptiveCreateDefault<FormClosingEventArgs>,
        IAdaptiveCreateDefault<DialogResult>,
        IAdaptiveCreateDefault<CloseDialogResult_R<DialogResult>>,
        IAdaptiveCreateDefault<CloseDialogResult_R<bool>>,
        IAdaptiveCreateDefault<bool>
    {
        public void CreateDefault(out string Output_Out)
        {
            string Output = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
            Output_Out = Output;
        }
        public void CreateDefault(out global::VL.Lib.IO.Path Output_Out)
        {
            global::VL.Lib.IO.Path Output = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            Output_Out = Output;
        }
        public void CreateDefault(out Cursor Output_Out)
        {
            Cursor Output;
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<Cursor>(out Output);
            Output_Out = Output;
        }
        public void CreateDefault(out FormClosingEventArgs Output_Out)
        {
            FormClosingEventArgs Output;
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<FormClosingEventArgs>(out Output);
            Output_Out = Output;
        }
        public void CreateDefault(out DialogResult Output_Out)
        {
            DialogResult Output;
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<DialogResult>(out Output);
            Output_Out = Output;
        }
        public void CreateDefault(out CloseDialogResult_R<DialogResult> Output_Out)
        {
            // The CloseDialogResult_R default passes this struct back as the type argument, so
            // that generic call receives this same set of CreateDefault overloads.
            CloseDialogResult_R<DialogResult> Output = CloseDialogResult_R<DialogResult>.CreateDefault<__AdaptiveImplementations__RvP7sk1m7JJPdhXFZBJ9QH>();
            Output_Out = Output;
        }
        public void CreateDefault(out CloseDialogResult_R<bool> Output_Out)
        {
            CloseDialogResult_R<bool> Output = CloseDialogResult_R<bool>.CreateDefault<__AdaptiveImplementations__RvP7sk1m7JJPdhXFZBJ9QH>();
            Output_Out = Output;
        }
        public void CreateDefault(out bool Output_Out)
        {
            bool Output;
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out Output);
            Output_Out = Output;
        }
    }
    public sealed class RvP7sk1m7JJPdhXFZBJ9QHInitializer : global::VL.Core.CompilerServices.AssemblyInitializer<RvP7sk1m7JJPdhXFZBJ9QHInitializer>
    {
        protected sealed override void RegisterServices(global::VL.Core.IVLFactory factory)
        {
            // Both library initializers receive the same factory that is passed in here, and
            // CoreLib's runs before Skia's.
            _VL_CoreLib_.LMFQrbYrtQvO4pn4vSywS3Initializer.Default.Init(factory);
            _VL_Skia_.TTuiw20kKkCQVOiomg84XZInitializer.Default.Init(factory);

        }
    }
}
