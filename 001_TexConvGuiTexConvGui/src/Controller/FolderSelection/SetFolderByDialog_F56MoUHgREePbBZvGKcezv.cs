/*
 * Lets the user pick a folder in one of two file dialogs held by the app, then sends the chosen
 * path to the source side or the destination side of the conversion settings. Update picks a
 * dialog by Is_Source_In, shows it only while Set_In is true, and compares the result with Ok. A
 * TogEdge turns that comparison into a pulse that lasts one call. On that pulse the path goes to
 * the matching textbox subject and parameter setter, and both dialogs get it as their next
 * InitialDirectory. The last dialog result and the TogEdge instance are the only per-instance
 * state; they are kept across calls and moved into a copy when the context is immutable.
 */
namespace _TexConvGui_.TexConvGui.Controller.FolderSelection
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
    
    [VL.Core.ElementAttribute(TracingId = 3557u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "F56MoUHgREePbBZvGKcezv", Name = "SetFolderByDialog_F56MoUHgREePbBZvGKcezv")]
    [System.SerializableAttribute()]
    public class SetFolderByDialog_F56MoUHgREePbBZvGKcezv : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// App_Out comes from the split-out app on both branches. The returned node is this, or, in
        /// an immutable context, a copy that holds the new state.
        /// </summary>
        public SetFolderByDialog_F56MoUHgREePbBZvGKcezv Update(App_C App_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Is_Source_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Set_In, out App_C App_Out)
        {
            // Local copies of the two shared static results: __local_1__ is Ok and __local_2__ is
            // None, as set in the static field initializers.
            var __local_1__ = __slot_GsjZisn3xJkOnpu63DrF2H;
            var __local_2__ = __slot_MsfBKxYQ2S0Ob2G57Ryl0x;
            // Splits out both dialogs. App_1 is passed on as App_Out when no folder is accepted.
            var App_1 = App_In.SourceDialog_(out var SourceDialog_out).DestDialog_(out var DestDialog_out);
            // Dialog_out is the dialog that Is_Source_In selects. The later call passes the same
            // two dialogs in swapped order to get the other one.
            global::_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<global::Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialog>(Is_Source_In, DestDialog_out, SourceDialog_out, out var Dialog_out);
            // This check keeps ShowDialog from being called on a dialog that is not assigned.
            global::VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(Dialog_out, out var IsAssigned_out, out var IsDefault_out);
            // ShowDialog blocks until the user closes the dialog. If the dialog is missing or
            // Set_In is false, the result falls back to None, so the comparison below is false on
            // every idle call.
            var DialogResult_out = IsAssigned_out && Set_In ? Dialog_out.ShowDialog() : __local_2__;
            var __local_5__ = DialogResult_out == __local_1__;
            // UpEdge is true only on a call where the comparison turns from false to true. For
            // example, results None, Ok, None give UpEdge false, true, false, and results Ok, Ok
            // give true, then false. So a path is applied once for each accepted dialog.
            var TogEdge_out = __p_UHN6IOe1ZirLRF1AKGOji7.Update(__local_5__, out var UpEdge_out, out var DownEdge_out);
            global::_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<global::Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialog>(Is_Source_In, SourceDialog_out, DestDialog_out, out var OtherDialog_out);
            if (UpEdge_out)
            {
                // The parameters and the textbox pair are split out only when a folder has been
                // accepted.
                App_Out = App_1.Parameters_(out var Parameters_out).Inputs_(out var Inputs_out);
                Inputs_out.SrcTbx_(out var SrcTbx_out).DestTbx_(out var DestTbx_out);
                // FileName is the path the user confirmed in the selected dialog.
                var FileName_out = Dialog_out.FileName;
                var __local_6__ = !Is_Source_In;
                var __local_7__ = DestTbx_out;
                // In the destination case, the path is pushed into the destination textbox
                // subject, so its subscribers receive it.
                if (__local_6__)
                    global::_VL_Reactive_.Reactive.Subjects.BehaviorSubject.Advanced._Operations_.OnNext<string>(DestTbx_out, FileName_out, out __local_7__);
                // The selected dialog reopens in the folder just picked.
                Dialog_out.InitialDirectory = FileName_out;
                var Set_out = Parameters_out;
                // In the source case, the result of SetSource becomes Set_out. In the destination
                // case, SetDestination is called on Set_out, which is then still Parameters_out.
                if (Is_Source_In)
                    Set_out = Parameters_out.SetSource(FileName_out);
                if (__local_6__)
                    Set_out.SetDestination(FileName_out);
                var __local_8__ = SrcTbx_out;
                // The source textbox subject gets the path only in the source case, which mirrors
                // the destination push above.
                if (Is_Source_In)
                    global::_VL_Reactive_.Reactive.Subjects.BehaviorSubject.Advanced._Operations_.OnNext<string>(SrcTbx_out, FileName_out, out __local_8__);
                // The other dialog also starts from this folder, so picking a source makes the
                // destination dialog open there next time, and the reverse.
                OtherDialog_out.InitialDirectory = FileName_out;
            }
            else
                App_Out = App_1;
            var __result__ = this;
            // In an immutable context, a copy is made only when the dialog result or the TogEdge
            // differs from what is stored. Unchanged calls return the same instance.
            if (__GetContext__().IsImmutable)
            {
                var __clone__ = DialogResult_out == this.__slot_Bn25ov5Bi0FNKvFLh7rooa && TogEdge_out == this.__p_UHN6IOe1ZirLRF1AKGOji7 ? __result__ : new SetFolderByDialog_F56MoUHgREePbBZvGKcezv(this);
                if (__clone__ != this)
                {
                    __clone__.__slot_Bn25ov5Bi0FNKvFLh7rooa = DialogResult_out;
                    __clone__.__p_UHN6IOe1ZirLRF1AKGOji7 = TogEdge_out;
                }
                __result__ = __clone__;
            }
            else
            {
                // In a mutable context, the state is overwritten in place.
                __slot_Bn25ov5Bi0FNKvFLh7rooa = DialogResult_out;
                __p_UHN6IOe1ZirLRF1AKGOji7 = TogEdge_out;
            }
            return __result__;
        }
        
        /// <summary>
        /// Builds the TogEdge in its own sub-context of this node and starts the stored result at
        /// None.
        /// </summary>
        public SetFolderByDialog_F56MoUHgREePbBZvGKcezv __Create__(VL.Core.NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __p_UHN6IOe1ZirLRF1AKGOji7_out = global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "UHC3RXj1CzxCXH8JCOWex6", 3591u));
            var __result__ = this;
            __slot_Bn25ov5Bi0FNKvFLh7rooa = Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult.None;
            __p_UHN6IOe1ZirLRF1AKGOji7 = __p_UHN6IOe1ZirLRF1AKGOji7_out;
            return __result__;
        }
        
        public SetFolderByDialog_F56MoUHgREePbBZvGKcezv __CreateDefault__()
        {
            var __result__ = this;
            __slot_Bn25ov5Bi0FNKvFLh7rooa = Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult.None;
            __p_UHN6IOe1ZirLRF1AKGOji7 = global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault();
            return __result__;
        }
        
        /// <summary>
        /// Disposes the TogEdge. The stored dialog result needs no cleanup.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(__p_UHN6IOe1ZirLRF1AKGOji7);
        }
        
        /// <summary>
        /// Static and shared by every instance. This is the result used on calls where no dialog is
        /// shown.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 3585u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "MsfBKxYQ2S0Ob2G57Ryl0x", Name = "__slot_MsfBKxYQ2S0Ob2G57Ryl0x")]
        public static global::Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult __slot_MsfBKxYQ2S0Ob2G57Ryl0x = VL.Core.CompilationHelper.Deserialize<Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult>("None", false, "TMADJ3yIngsPeY8SzGuQGh", "MsfBKxYQ2S0Ob2G57Ryl0x");
        
        /// <summary>
        /// Static and shared. This is the only result that counts as a confirmed selection.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 3590u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "GsjZisn3xJkOnpu63DrF2H", Name = "__slot_GsjZisn3xJkOnpu63DrF2H")]
        public static global::Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult __slot_GsjZisn3xJkOnpu63DrF2H = VL.Core.CompilationHelper.Deserialize<Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult>("Ok", false, "TMADJ3yIngsPeY8SzGuQGh", "GsjZisn3xJkOnpu63DrF2H");
        
        /// <summary>
        /// The last dialog result that Update saw. It is compared only to decide whether an
        /// immutable update needs a copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 3584u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Bn25ov5Bi0FNKvFLh7rooa", Name = "__slot_Bn25ov5Bi0FNKvFLh7rooa")]
        public global::Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult __slot_Bn25ov5Bi0FNKvFLh7rooa = default;
        
        /// <summary>
        /// The edge detector keeps the previous comparison between calls, so it must persist for
        /// UpEdge to fire only once per confirmation.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 3591u, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "UHC3RXj1CzxCXH8JCOWex6", Name = "TogEdge", IsManaged = true, IsAutoGenerated = true)]
        public global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr __p_UHN6IOe1ZirLRF1AKGOji7;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static SetFolderByDialog_F56MoUHgREePbBZvGKcezv Create(VL.Core.NodeContext Node_Context)
        {
            var result = new SetFolderByDialog_F56MoUHgREePbBZvGKcezv(Node_Context, VL.Core.VLObject.NewIdentity());
            return result.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SetFolderByDialog_F56MoUHgREePbBZvGKcezv CreateDefault()
        {
            var result = new SetFolderByDialog_F56MoUHgREePbBZvGKcezv(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return result.__CreateDefault__();
        }
        
        /// <summary>
        /// The explicit IDisposable entry makes this node's service registry current while Dispose
        /// runs, unless a registry is already current.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public SetFolderByDialog_F56MoUHgREePbBZvGKcezv(VL.Core.NodeContext __context__,uint __identity__) : base(__context__,__identity__)
        {
        }
        
        /// <summary>
        /// The copy used by immutable updates. It carries over both state fields.
        /// </summary>
        internal SetFolderByDialog_F56MoUHgREePbBZvGKcezv(SetFolderByDialog_F56MoUHgREePbBZvGKcezv other) : base(other)
        {
            __slot_Bn25ov5Bi0FNKvFLh7rooa = other.__slot_Bn25ov5Bi0FNKvFLh7rooa;
            __p_UHN6IOe1ZirLRF1AKGOji7 = other.__p_UHN6IOe1ZirLRF1AKGOji7;
        
        }
        
        /// <summary>
        /// Takes each field from the dictionary when its key is present and otherwise keeps the
        /// current value, then applies them through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult>(values, "__slot_Bn25ov5Bi0FNKvFLh7rooa", ref __slot_Bn25ov5Bi0FNKvFLh7rooa), VL.Core.CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr>(values, "__p_UHC3RXj1CzxCXH8JCOWex6", ref __p_UHN6IOe1ZirLRF1AKGOji7));
        }
        
        internal SetFolderByDialog_F56MoUHgREePbBZvGKcezv __WITH__(global::Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult __slot_Bn25ov5Bi0FNKvFLh7rooa, global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr __p_UHN6IOe1ZirLRF1AKGOji7)
        {
            var __result__ = this;
            if (__GetContext__().IsImmutable)
            {
                var __clone__ = __slot_Bn25ov5Bi0FNKvFLh7rooa == this.__slot_Bn25ov5Bi0FNKvFLh7rooa && __p_UHN6IOe1ZirLRF1AKGOji7 == this.__p_UHN6IOe1ZirLRF1AKGOji7 ? __result__ : new SetFolderByDialog_F56MoUHgREePbBZvGKcezv(this);
                if (__clone__ != this)
                {
                    __clone__.__slot_Bn25ov5Bi0FNKvFLh7rooa = __slot_Bn25ov5Bi0FNKvFLh7rooa;
                    __clone__.__p_UHN6IOe1ZirLRF1AKGOji7 = __p_UHN6IOe1ZirLRF1AKGOji7;
                }
                __result__ = __clone__;
            }
            else
            {
                this.__slot_Bn25ov5Bi0FNKvFLh7rooa = __slot_Bn25ov5Bi0FNKvFLh7rooa;
                this.__p_UHN6IOe1ZirLRF1AKGOji7 = __p_UHN6IOe1ZirLRF1AKGOji7;
            }
            return __result__;
        }
    }
}
