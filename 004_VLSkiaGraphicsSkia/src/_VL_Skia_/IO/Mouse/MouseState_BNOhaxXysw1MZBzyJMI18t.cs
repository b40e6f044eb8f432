/*
 * Follows a mouse by subscribing to its notifications, queueing them and replaying them in order
 * on each Update. Every notification moves the stored positions; downs and ups set or clear button
 * bits, and wheel notifications add to a running total. Update then reports the buttons as three
 * flags, the pixel movement since the previous Update, the movement made while a button was held
 * during this Update, and the device. Dispose ends the subscription.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;

namespace _VL_Skia_.IO.Mouse
{
    /// <summary>
    /// The state of a mouse from its notifications: last position (world, pixels, projection space),
    /// the buttons held, how far it moved since the last Update, the summed wheel and how far it was
    /// dragged (moved with a button held) since the last Update.
    /// </summary>
    [Element(TracingId = 35620u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "BNOhaxXysw1MZBzyJMI18t", Name = "MouseState_BNOhaxXysw1MZBzyJMI18t")]
    public class MouseState_BNOhaxXysw1MZBzyJMI18t : VLObject, IDisposable
    {
        IMouse device;
        IDisposable subscription;
        readonly ConcurrentQueue<MouseNotification> pending = new ConcurrentQueue<MouseNotification>();
        /// <summary>
        /// The last known positions in three spaces. lastUpdatePixels is the pixel position
        /// reported by the previous Update and is the base for Position Delta.
        /// </summary>
        Vector2 world, pixels, projection, lastUpdatePixels;
        MouseButtons buttons;
        /// <summary>
        /// Running wheel total. It is never reset, not even on a device change, so the output is
        /// the sum of all wheel deltas so far.
        /// </summary>
        int wheel;

        [CreateNew]
        public static MouseState_BNOhaxXysw1MZBzyJMI18t Create(NodeContext Node_Context)
        {
            // Always mutable: it holds a subscription to the device.
            return new MouseState_BNOhaxXysw1MZBzyJMI18t(Node_Context.WithIsImmutable(false), NewIdentity());
        }

        [CreateDefault]
        public static MouseState_BNOhaxXysw1MZBzyJMI18t CreateDefault()
        {
            return new MouseState_BNOhaxXysw1MZBzyJMI18t(NodeContext.Default.WithIsImmutable(false), NewIdentity());
        }

        public MouseState_BNOhaxXysw1MZBzyJMI18t Update(IMouse Mouse_In, out Vector2 Position_In_World_Out, out Vector2 Position_In_Pixels_Out, out Vector2 Position_In_Projection_Out,
            out bool Left_Pressed_Out, out bool Middle_Pressed_Out, out bool Right_Pressed_Out, out Vector2 Position_Delta_Out, out int Wheel_Out, out Vector2 Drag_Delta_Out, out IMouse Device_Out)
        {
            // A different device object drops the old subscription and releases all buttons.
            // Positions and the wheel total keep their values.
            if (!ReferenceEquals(Mouse_In, device))
            {
                subscription?.Dispose();
                subscription = null;
                device = Mouse_In;
                buttons = MouseButtons.None;
                if (device?.Notifications != null)
                    subscription = device.Notifications.Subscribe(pending.Enqueue);
            }
            // Drag restarts at zero on each Update and sums only this Update's moves.
            var drag = new Vector2();
            while (pending.TryDequeue(out var n))
            {
                // Pixel movement from the previous notification's position to this one, computed
                // before the stored position is overwritten.
                var moved = n.Position + new Vector2(-pixels.X, -pixels.Y);
                // Buttons are tested before this notification's own down or up is applied. The
                // move carried by a mouse-down is not counted as drag, but the move of the
                // releasing mouse-up is. Example: with left held at (10,10), a move to (13,14)
                // adds (3,4).
                if (buttons != MouseButtons.None)
                    drag = drag + moved;
                world = n.PositionInWorldSpace;
                pixels = n.Position;
                projection = n.PositionInProjectionSpace;
                // A down adds its buttons to the held bits; an up clears only its own buttons and
                // leaves the others held.
                if (n is MouseDownNotification down)
                    buttons |= down.Buttons;
                else if (n is MouseUpNotification up)
                    buttons &= ~up.Buttons;
                else if (n is MouseWheelNotification w)
                    wheel += w.WheelDelta;
            }
            Position_In_World_Out = world;
            Position_In_Pixels_Out = pixels;
            Position_In_Projection_Out = projection;
            Left_Pressed_Out = (buttons & MouseButtons.Left) != 0;
            Middle_Pressed_Out = (buttons & MouseButtons.Middle) != 0;
            Right_Pressed_Out = (buttons & MouseButtons.Right) != 0;
            // Example: the previous Update reported (100,50) and now the position is (104,47), so
            // the delta is (4,-3). With no notifications in between, the delta is zero.
            Position_Delta_Out = pixels + new Vector2(-lastUpdatePixels.X, -lastUpdatePixels.Y);
            lastUpdatePixels = pixels;
            Wheel_Out = wheel;
            Drag_Delta_Out = drag;
            Device_Out = device;
            return this;
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
        }

        public MouseState_BNOhaxXysw1MZBzyJMI18t(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
