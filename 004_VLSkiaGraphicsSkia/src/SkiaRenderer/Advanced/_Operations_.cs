/*
 * Exposes a VL.Skia.SkiaRenderer through static operations, each of which reads a property, sets
 * one or calls one of its methods. Each operation that takes a renderer passes the same reference
 * back out as Output_Out. Operations can therefore be chained in a fixed order, and a setter
 * changes that one object for everyone who holds it. The two Create overloads build the renderer,
 * one of them with a layout callback. SetForegroundWindow is a standalone call on a window handle.
 */
using System;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;

namespace _VL_Skia_.Graphics.Skia.SkiaRenderer.Advanced
{
    #pragma warning disable 219, 162
    
    
    [VL.Core.Element(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {

        public static void SetForegroundWindow(int H_Wnd_In, out int Output_Out)
        {
// Takes the window handle as an int and passes back, unchecked, the int that SkiaRenderer's static
// method returns.
Output_Out = global::VL.Skia.SkiaRenderer.SetForegroundWindow(H_Wnd_In);
return;
        }
        
        [VL.Core.CompilerServices.CreateNew]
        public static void Create(VL.Core.NodeContext Node_Context, out global::VL.Skia.SkiaRenderer Output_Out)
        {
Output_Out = new global::VL.Skia.SkiaRenderer();
return;
        }
        
        [VL.Core.CompilerServices.CreateNew]
        public static void Create(VL.Core.NodeContext Node_Context, global::System.Action<global::VL.Skia.SkiaRenderer> Layout_In, out global::VL.Skia.SkiaRenderer Output_Out)
        {
// Layout_In goes straight to the renderer's constructor, and the renderer's own code decides when
// it is called.
Output_Out = new global::VL.Skia.SkiaRenderer(Layout_In);
return;
        }
        
        public static void BoundsChanged(global::VL.Skia.SkiaRenderer Input_In, out global::VL.Skia.SkiaRenderer Output_Out, out global::System.Reactive.Subjects.BehaviorSubject<global::System.Drawing.Rectangle> Bounds_Changed_Out)
        {
Output_Out = Input_In;
// Hands out the renderer's own BehaviorSubject rather than a wrapper. Subscribers get its current
// rectangle at once, and because a subject is also an observer, code holding it can push values
// into it.
Bounds_Changed_Out = Input_In.BoundsChanged;
return;
        }
        
        public static void BoundsStream(global::VL.Skia.SkiaRenderer Input_In, out global::VL.Skia.SkiaRenderer Output_Out, out global::System.IObservable<global::Stride.Core.Mathematics.RectangleF> Bounds_Stream_Out)
        {
Output_Out = Input_In;
Bounds_Stream_Out = Input_In.BoundsStream;
return;
        }
        
        public static void FullScreen(global::VL.Skia.SkiaRenderer Input_In, out global::VL.Skia.SkiaRenderer Output_Out, out bool Full_Screen_Out)
        {
Output_Out = Input_In;
Full_Screen_Out = Input_In.FullScreen;
return;
        }
        
        public static void SetFullScreen(global::VL.Skia.SkiaRenderer Input_In, bool Value_In, out global::VL.Skia.SkiaRenderer Output_Out)
        {
// The value is written before the renderer is passed on, so any operation chained after this one
// sees the new full-screen state.
Input_In.FullScreen = Value_In;
Output_Out = Input_In;
return;
        }
        
        public static void Input(global::VL.Skia.SkiaRenderer Input_In, out global::VL.Skia.SkiaRenderer Output_Out, out global::VL.Skia.ILayer Input_Out)
        {
Output_Out = Input_In;
Input_Out = Input_In.Input;
return;
        }
        
        public static void SetInput(global::VL.Skia.SkiaRenderer Input_In, global::VL.Skia.ILayer Value_In, out global::VL.Skia.SkiaRenderer Output_Out)
        {
Input_In.Input = Value_In;
Output_Out = Input_In;
return;
        }
        
        public static void Keyboard(global::VL.Skia.SkiaRenderer Input_In, out global::VL.Skia.SkiaRenderer Output_Out, out global::VL.Lib.IO.Keyboard Keyboard_Out)
        {
Output_Out = Input_In;
Keyboard_Out = Input_In.Keyboard;
return;
        }
        
        public static void Mouse(global::VL.Skia.SkiaRenderer Input_In, out global::VL.Skia.SkiaRenderer Output_Out, out global::VL.Lib.IO.Mouse Mouse_Out)
        {
Output_Out = Input_In;
Mouse_Out = Input_In.Mouse;
return;
        }
        
        public static void RenderTime(global::VL.Skia.SkiaRenderer Input_In, out global::VL.Skia.SkiaRenderer Output_Out, out float Render_Time_Out)
        {
Output_Out = Input_In;
Render_Time_Out = Input_In.RenderTime;
return;
        }
        
        public static void TouchDevice(global::VL.Skia.SkiaRenderer Input_In, out global::VL.Skia.SkiaRenderer Output_Out, out global::VL.Lib.IO.TouchDevice Touch_Device_Out)
        {
Output_Out = Input_In;
Touch_Device_Out = Input_In.TouchDevice;
return;
        }
        
        public static void VSync(global::VL.Skia.SkiaRenderer Input_In, out global::VL.Skia.SkiaRenderer Output_Out, out bool VSync_Out)
        {
Output_Out = Input_In;
VSync_Out = Input_In.VSync;
return;
        }
        
        public static void SetVSync(global::VL.Skia.SkiaRenderer Input_In, bool Value_In, out global::VL.Skia.SkiaRenderer Output_Out)
        {
Input_In.VSync = Value_In;
Output_Out = Input_In;
return;
        }
        
        public static void SetBounds(global::VL.Skia.SkiaRenderer Input_In, global::Stride.Core.Mathematics.RectangleF Bounds_In, bool In_DIP_In, bool Set_Client_Size_In, out global::VL.Skia.SkiaRenderer Output_Out)
        {
Input_In.SetBounds(Bounds_In, In_DIP_In, Set_Client_Size_In);
Output_Out = Input_In;
return;
        }
        
        public static void SetSize(global::VL.Skia.SkiaRenderer Input_In, global::System.Drawing.Rectangle Bounds_In_DIP_In, out global::VL.Skia.SkiaRenderer Output_Out)
        {
// Unlike SetBounds, this takes a System.Drawing.Rectangle with integer coordinates and no flags.
Input_In.SetSize(Bounds_In_DIP_In);
Output_Out = Input_In;
return;
        }
        
        public static void Update(global::VL.Skia.SkiaRenderer Input_In, out global::VL.Skia.SkiaRenderer Output_Out)
        {
// The renderer's Update runs before the renderer is passed on, so operations chained after this
// one see it after that update.
Input_In.Update();
Output_Out = Input_In;
return;
        }
    }
    #pragma warning restore 219, 162
    
}
