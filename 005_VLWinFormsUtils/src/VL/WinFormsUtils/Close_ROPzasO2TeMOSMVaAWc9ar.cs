/*
 * A VL node that closes a WinForms Form on request and passes the form on. Each Update closes the
 * incoming form only when it is assigned and Close_In is true, and hands the same reference out.
 * Create and CreateDefault build an instance with a new identity, then run the matching setup
 * step. The node keeps no fields, so Dispose does nothing and __With__ returns the same instance.
 */
using System;
using System.Collections.Generic;
using VL.Lib.Primitive.Object;
using VL.Core.CompilerServices;
using VL.Core;
using System.Windows.Forms;

#pragma warning disable 108

namespace _VL_WinFormsUtils_.VL.WinFormsUtils
{
    [Serializable]
    [global::VL.Core.ElementAttribute(Name = "Close_ROPzasO2TeMOSMVaAWc9ar", PersistentId = "ROPzasO2TeMOSMVaAWc9ar", TracingId = 10936u, DocumentId = "RvP7sk1m7JJPdhXFZBJ9QH")]
    public class Close_ROPzasO2TeMOSMVaAWc9ar : global::VL.Core.VLObject, IDisposable
    {
        [CreateNew()]
        public static Close_ROPzasO2TeMOSMVaAWc9ar Create(NodeContext Node_Context)
        {
            var instance = new Close_ROPzasO2TeMOSMVaAWc9ar(Node_Context, VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault()]
        public static Close_ROPzasO2TeMOSMVaAWc9ar CreateDefault()
        {
            var instance = new Close_ROPzasO2TeMOSMVaAWc9ar(NodeContext.Default, VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        public Close_ROPzasO2TeMOSMVaAWc9ar Update(Form Input_In, [SerializedDefaultValue("False", false)] bool Close_In, out Form Input_Out)
        {
            ObjectHelpers.IsAssigned(Input_In, out var isAssigned, out var isNotAssigned);
            // Close is called only when both flags hold, so an unassigned form with Close_In true
            // is left untouched.
            var doClose = isAssigned & Close_In;
            var form = Input_In;
            if (doClose)
            {
                Input_In.Close();
            }
            // The output is the input reference even after Close, so downstream nodes may receive
            // a closed form.
            Input_Out = form;
            return this;
        }

        public Close_ROPzasO2TeMOSMVaAWc9ar __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of overflowing on deep recursion.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        public Close_ROPzasO2TeMOSMVaAWc9ar __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // Runs Dispose with this object's service registry made current if no registry is
            // current yet.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public Close_ROPzasO2TeMOSMVaAWc9ar(NodeContext __context__, uint __identity__) : base(__context__, __identity__) { }

        internal Close_ROPzasO2TeMOSMVaAWc9ar(Close_ROPzasO2TeMOSMVaAWc9ar other) : base(other)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is ignored because the node has no fields to change.
            return __WITH__();
        }

        internal Close_ROPzasO2TeMOSMVaAWc9ar __WITH__()
        {
            return this;
        }
    }
}
