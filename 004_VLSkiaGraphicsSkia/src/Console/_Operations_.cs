/*
 * Feeds a VL.Skia.Console from a shared set of static inputs. The static constructor fills one
 * layer slot and three bool slots. On every call, Update_H reads those four slots, hands them to
 * the console's own Update and relays its five outputs. Create_H builds the console that Update_H
 * is then called with. Because the slots are static, every console updated through this class gets
 * the same values.
 */
using System;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;

namespace _VL_Skia_.Graphics.Skia.Console
{
    #pragma warning disable 219, 162
    
    
    [VL.Core.Element(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {

        /// <summary>
        /// Starts as the shared default layer from Layer.Advanced's CreateDefault, so the console's
        /// first input is that layer rather than null.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 34589u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "VkdVnpYtmnMPH1lik9xJ1g", Name = "__slot_VkdVnpYtmnMPH1lik9xJ1g")]
        public static global::VL.Skia.ILayer __slot_VkdVnpYtmnMPH1lik9xJ1g;
        
        [VL.Core.ElementAttribute(TracingId = 34595u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "C9vuOXJMe5sN6WSxTM9Xzv", Name = "__slot_C9vuOXJMe5sN6WSxTM9Xzv")]
        public static bool __slot_C9vuOXJMe5sN6WSxTM9Xzv;
        
        [VL.Core.ElementAttribute(TracingId = 34593u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "I0Uae7pTx3hMSOUJNeBNOT", Name = "__slot_I0Uae7pTx3hMSOUJNeBNOT")]
        public static bool __slot_I0Uae7pTx3hMSOUJNeBNOT;
        
        [VL.Core.ElementAttribute(TracingId = 34591u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "McEufqUAfpXME3tL5ZbE6U", Name = "__slot_McEufqUAfpXME3tL5ZbE6U")]
        public static bool __slot_McEufqUAfpXME3tL5ZbE6U;
        
        /// <summary>
        /// Runs once, before the class is first used, so Update_H never sees an unset slot. Nothing
        /// in this file writes the slots afterwards, so here the three flags stay false.
        /// </summary>
        static _Operations_()
        {
            __slot_VkdVnpYtmnMPH1lik9xJ1g = global::_VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            __slot_C9vuOXJMe5sN6WSxTM9Xzv = false;
            __slot_I0Uae7pTx3hMSOUJNeBNOT = false;
            __slot_McEufqUAfpXME3tL5ZbE6U = false;
        }
        
        public static void Update_H(global::VL.Skia.Console Input__this__In, out global::VL.Skia.Console Output__this__Out, out global::VL.Skia.ILayer Output_Out, out global::VL.Lib.IO.IMouse Mouse_Out, out global::VL.Lib.IO.IKeyboard Keyboard_Out, out global::VL.Lib.IO.ITouchDevice Touch_Device_Out, out global::System.IObservable<global::VL.Lib.IO.Notifications.INotification> Notifications_Out)
        {
            {
// The slots are copied into locals in the order Update takes its first four arguments: the layer,
// then the three flags.
var __tmp_var_input_arg_0__ = __slot_VkdVnpYtmnMPH1lik9xJ1g;
var __tmp_var_input_arg_1__ = __slot_C9vuOXJMe5sN6WSxTM9Xzv;
var __tmp_var_input_arg_2__ = __slot_I0Uae7pTx3hMSOUJNeBNOT;
var __tmp_var_input_arg_3__ = __slot_McEufqUAfpXME3tL5ZbE6U;
var __tmp_var_output_arg_4__ = default(global::VL.Skia.ILayer);
var __tmp_var_output_arg_5__ = default(global::VL.Lib.IO.IMouse);
var __tmp_var_output_arg_6__ = default(global::VL.Lib.IO.IKeyboard);
var __tmp_var_output_arg_7__ = default(global::VL.Lib.IO.ITouchDevice);
var __tmp_var_output_arg_8__ = default(global::System.IObservable<global::VL.Lib.IO.Notifications.INotification>);
// These are C# out arguments, so Update must assign each of them and the defaults above are always
// replaced.
Input__this__In.Update(__tmp_var_input_arg_0__, __tmp_var_input_arg_1__, __tmp_var_input_arg_2__, __tmp_var_input_arg_3__, out __tmp_var_output_arg_4__, out __tmp_var_output_arg_5__, out __tmp_var_output_arg_6__, out __tmp_var_output_arg_7__, out __tmp_var_output_arg_8__);
// The same console reference goes back out, so further operations chain on the object that Update
// just advanced.
Output__this__Out = Input__this__In;
Output_Out = __tmp_var_output_arg_4__;
Mouse_Out = __tmp_var_output_arg_5__;
Keyboard_Out = __tmp_var_output_arg_6__;
Touch_Device_Out = __tmp_var_output_arg_7__;
Notifications_Out = __tmp_var_output_arg_8__;
}
return;
        }
        
        [VL.Core.CompilerServices.CreateNew]
        public static void Create_H(VL.Core.NodeContext Node_Context, out global::VL.Skia.Console Output_Out)
        {
// Node_Context is not used, and each call returns a new, separate console.
Output_Out = new global::VL.Skia.Console();
return;
        }
    }
    #pragma warning restore 219, 162
    
}
