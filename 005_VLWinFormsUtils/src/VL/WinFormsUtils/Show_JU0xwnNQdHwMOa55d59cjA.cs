/*
 * A node that takes a Windows Forms form and, when Show_In is true and the form is assigned, sets
 * its window state to Normal, so a minimized or maximized window returns to its normal size. The
 * form is always passed through to the output. Create and CreateDefault construct the instance and
 * run its setup step, which returns that same object. The class holds no fields, so disposal and
 * copying have nothing to carry over.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VL.Core;
using VL.Lib.Primitive.Object;

namespace _VL_WinFormsUtils_.VL.WinFormsUtils
{
    [global::VL.Core.ElementAttribute(TracingId = 11995U, DocumentId = "RvP7sk1m7JJPdhXFZBJ9QH", PersistentId = "JU0xwnNQdHwMOa55d59cjA", Name = "Show_JU0xwnNQdHwMOa55d59cjA")]
    [global::System.Serializable]
    public class Show_JU0xwnNQdHwMOa55d59cjA : VLObject, global::System.IDisposable
    {
        [global::VL.Core.CompilerServices.CreateNew]
        public static Show_JU0xwnNQdHwMOa55d59cjA Create(NodeContext Node_Context)
        {
            var instance = new Show_JU0xwnNQdHwMOa55d59cjA(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }
        [global::VL.Core.CompilerServices.CreateDefault]
        public static Show_JU0xwnNQdHwMOa55d59cjA CreateDefault()
        {
            var instance = new Show_JU0xwnNQdHwMOa55d59cjA(NodeContext.Default, NewIdentity());
            return instance.__CreateDefault__();
        }
        
        public Show_JU0xwnNQdHwMOa55d59cjA Update(global::System.Windows.Forms.Form Input_In, [global::VL.Core.CompilerServices.SerializedDefaultValue("False", false)] bool Show_In, out global::System.Windows.Forms.Form Output_Out)
        {
            // The assigns flag guards the write below, so the window state is set only when the
            // form is assigned and Show_In is true; with Show_In false the form is left untouched.
            ObjectHelpers.IsAssigned(Input_In, out var assigns, out var assigned);
            
            var condition = (assigns) && (Show_In);
            var Assigned = FormWindowState.Normal;
            if (condition)
            {
                Input_In.WindowState = Assigned;
            }
            // The output is the same form reference, whether or not its state was changed.
            Output_Out = Input_In;
            
            return this;
        }
        
        public Show_JU0xwnNQdHwMOa55d59cjA __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException if the call stack is nearly exhausted,
            // rather than overflowing it.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            
            var instance = this;
            return instance;
        }
        
        public Show_JU0xwnNQdHwMOa55d59cjA __CreateDefault__()
        {
            var instance = this;
            return instance;
        }
        
        
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            // Makes this node's service registry current, if no registry is current, while the
            // public Dispose runs.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public Show_JU0xwnNQdHwMOa55d59cjA(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        // Copy Construction
        internal Show_JU0xwnNQdHwMOa55d59cjA(Show_JU0xwnNQdHwMOa55d59cjA other) : base(other)
        {
        }
        
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // The supplied values are ignored because the class has no fields to set, so the same
            // instance is returned.
            return __WITH__();
        }
        
        internal Show_JU0xwnNQdHwMOa55d59cjA __WITH__()
        {
            var _out = this;
            
            return _out;
        }
    }

}
