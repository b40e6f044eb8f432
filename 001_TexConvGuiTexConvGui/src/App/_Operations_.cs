/*
 * Builds a Windows API Code Pack open-file dialog from a set of public static settings plus a
 * start directory passed by the caller, and hands it back without showing it. The static
 * constructor fills every setting before any member is used. By default the result is a
 * single-select folder picker whose title comes from the string setting, and it insists on
 * existing paths and valid names. Because the settings are shared static fields, assigning one
 * changes every dialog built afterwards but not one already returned. Each call yields a new
 * dialog that the caller must show.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core.Import;
using VL.Core.Reactive;
using VL.Lib.Collections;

namespace _TexConvGui_.TexConvGui.App
{
    #pragma warning disable 162
    #pragma warning disable 219
    #pragma warning disable 414
    #pragma warning disable 649
    #pragma warning disable 1591

    [Element(Name = "_Operations_", TracingId = 2u, DocumentId="TMADJ3yIngsPeY8SzGuQGh")]
    public static class _Operations_
    {
        #pragma warning restore 162
        #pragma warning restore 219
        #pragma warning restore 414
        #pragma warning restore 649
        #pragma warning restore 1591

        /// <summary>
        /// Title text for the dialog. SetUpDialog reads it into a local once per call before
        /// assigning it.
        /// </summary>
        [Element(Name = "__slot_EbRnskXjUO8QW20bCrab3d", TracingId = 2466u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId = "EbRnskXjUO8QW20bCrab3d")]
        public static System.String __slot_EbRnskXjUO8QW20bCrab3d;

        /// <summary>
        /// Set true by the static constructor, so by default the dialog picks folders rather than
        /// files.
        /// </summary>
        [Element(Name = "__slot_G9kbPJwLz0ULDQDVuSzVjp", TracingId = 2519u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId = "G9kbPJwLz0ULDQDVuSzVjp")]
        public static System.Boolean __slot_G9kbPJwLz0ULDQDVuSzVjp;

        [Element(Name = "__slot_RB2vBCVl7sRNv8OLWQQXWz", TracingId = 2490u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId = "RB2vBCVl7sRNv8OLWQQXWz")]
        public static System.Boolean __slot_RB2vBCVl7sRNv8OLWQQXWz;

        /// <summary>
        /// Feeds Multiselect. Its default of false means only one item can be chosen.
        /// </summary>
        [Element(Name = "__slot_TIo3KyXsAatM8kzX9IRQ9s", TracingId = 2520u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId = "TIo3KyXsAatM8kzX9IRQ9s")]
        public static System.Boolean __slot_TIo3KyXsAatM8kzX9IRQ9s;

        [Element(Name = "__slot_UgKP2LpTTBiL2kvG4wDTaC", TracingId = 2485u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId = "UgKP2LpTTBiL2kvG4wDTaC")]
        public static System.Boolean __slot_UgKP2LpTTBiL2kvG4wDTaC;

        /// <summary>
        /// Feeds EnsureFileExists. Together with the path check, it makes the dialog reject typed
        /// names that do not exist, since both default to true.
        /// </summary>
        [Element(Name = "__slot_V6WFBADDsTpNZv9K9EJaYq", TracingId = 2521u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId = "V6WFBADDsTpNZv9K9EJaYq")]
        public static System.Boolean __slot_V6WFBADDsTpNZv9K9EJaYq;

        [Element(Name = "__slot_VQhtnBHiUrSLTqt2FvVYce", TracingId = 2522u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId = "VQhtnBHiUrSLTqt2FvVYce")]
        public static System.Boolean __slot_VQhtnBHiUrSLTqt2FvVYce;

        [Element(Name = "__slot_BC9JArkHCtrOGAVbNKJNR0", TracingId = 2523u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId = "BC9JArkHCtrOGAVbNKJNR0")]
        public static System.Boolean __slot_BC9JArkHCtrOGAVbNKJNR0;

        [Element(Name = "__slot_FNICGklqcwyLelAqCq2PJz", TracingId = 2524u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId = "FNICGklqcwyLelAqCq2PJz")]
        public static System.Boolean __slot_FNICGklqcwyLelAqCq2PJz;

        [Element(Name = "__slot_AHQLeQnpLH6MQvb6ECjWaz", TracingId = 2525u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId = "AHQLeQnpLH6MQvb6ECjWaz")]
        public static System.Boolean __slot_AHQLeQnpLH6MQvb6ECjWaz;

        /// <summary>
        /// Creates a fresh dialog on every call and copies each static setting into it.
        /// Initial_Directory_In is the only per-call input, and it goes to both directory
        /// properties.
        /// </summary>
        public static void SetUpDialog( string Initial_Directory_In, out Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialog Output_Out
        )
        {


            var Input = __slot_EbRnskXjUO8QW20bCrab3d;
            
            // A new instance each time means a dialog built earlier keeps the settings it was
            // given, even if the static fields change later.
            var Dialog = new Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog();
            
            // Dialog
            Dialog.IsFolderPicker = __slot_G9kbPJwLz0ULDQDVuSzVjp;
            Dialog.AllowNonFileSystemItems = __slot_RB2vBCVl7sRNv8OLWQQXWz;
            Dialog.Multiselect = __slot_TIo3KyXsAatM8kzX9IRQ9s;
            Dialog.AddToMostRecentlyUsedList = __slot_UgKP2LpTTBiL2kvG4wDTaC;
            // DefaultDirectory and InitialDirectory receive the same path, so the two settings
            // never point at different folders.
            Dialog.DefaultDirectory = Initial_Directory_In;
            Dialog.EnsureFileExists = __slot_V6WFBADDsTpNZv9K9EJaYq;
            Dialog.EnsurePathExists = __slot_VQhtnBHiUrSLTqt2FvVYce;
            Dialog.EnsureReadOnly = __slot_BC9JArkHCtrOGAVbNKJNR0;
            Dialog.EnsureValidNames = __slot_FNICGklqcwyLelAqCq2PJz;
            Dialog.InitialDirectory = Initial_Directory_In;
            Dialog.ShowPlacesList = __slot_AHQLeQnpLH6MQvb6ECjWaz;
            // Uses the value copied at the top of the method, so a change to the title field made
            // during this call is not seen.
            Dialog.Title = Input;

            
            // The dialog is returned configured but not shown. Showing it and reading the chosen
            // path are left to the caller.
            Output_Out = Dialog;
        }
        #pragma warning restore 162
        #pragma warning restore 219
        #pragma warning restore 414
        #pragma warning restore 649
        #pragma warning restore 1591

        /// <summary>
        /// Runs once, before the first access to any member, so SetUpDialog never reads these
        /// fields before they are assigned.
        /// </summary>
        static _Operations_()
        {
            // Default title, matching the folder-picker default set just below.
            __slot_EbRnskXjUO8QW20bCrab3d = "Please select a Folder";
            __slot_G9kbPJwLz0ULDQDVuSzVjp = true;
            __slot_RB2vBCVl7sRNv8OLWQQXWz = false;
            __slot_TIo3KyXsAatM8kzX9IRQ9s = false;
            __slot_UgKP2LpTTBiL2kvG4wDTaC = false;
            __slot_V6WFBADDsTpNZv9K9EJaYq = true;
            __slot_VQhtnBHiUrSLTqt2FvVYce = true;
            // EnsureReadOnly stays off, so the dialog does not require read-only selections.
            __slot_BC9JArkHCtrOGAVbNKJNR0 = false;
            __slot_FNICGklqcwyLelAqCq2PJz = true;
            __slot_AHQLeQnpLH6MQvb6ECjWaz = true;
        }
        #pragma warning restore 162
        #pragma warning restore 219
        #pragma warning restore 414
        #pragma warning restore 649
        #pragma warning restore 1591
    }

    #pragma warning restore 162
    #pragma warning restore 219
    #pragma warning restore 414
    #pragma warning restore 649
    #pragma warning restore 1591
}
