/*
 * Tracks which keys a keyboard holds by subscribing to its notification stream, queueing what
 * arrives and folding the queue into an immutable set on each Update. Update first handles a
 * change of device, then drains the queue in arrival order, so a key-down followed by a key-up
 * within one frame leaves the key released. Dispose ends the subscription.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;

namespace _VL_Skia_.IO.Keyboard
{
    /// <summary>
    /// The keys a keyboard holds down: key-down notifications add the key code, key-up removes it.
    /// Notifications that arrived since the last Update are applied in order on Update.
    /// </summary>
    [Element(TracingId = 36560u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "FWRYiZyypwZPvLPUVDhSgJ", Name = "KeyboardState_FWRYiZyypwZPvLPUVDhSgJ")]
    public class KeyboardState_FWRYiZyypwZPvLPUVDhSgJ : VLObject, IDisposable
    {
        /// <summary>
        /// The device currently subscribed to. It and the subscription change together in Update,
        /// and the subscription is ended on a device switch or in Dispose.
        /// </summary>
        IKeyboard device;
        IDisposable subscription;
        /// <summary>
        /// The device side can push notifications at any time; the concurrent queue lets that
        /// happen while Update drains it.
        /// </summary>
        readonly ConcurrentQueue<KeyNotification> pending = new ConcurrentQueue<KeyNotification>();
        ImmutableHashSet<Keys> pressed = ImmutableHashSet<Keys>.Empty;

        [CreateNew]
        public static KeyboardState_FWRYiZyypwZPvLPUVDhSgJ Create(NodeContext Node_Context)
        {
            // Always mutable: it holds a subscription to the device.
            return new KeyboardState_FWRYiZyypwZPvLPUVDhSgJ(Node_Context.WithIsImmutable(false), NewIdentity());
        }

        [CreateDefault]
        public static KeyboardState_FWRYiZyypwZPvLPUVDhSgJ CreateDefault()
        {
            return new KeyboardState_FWRYiZyypwZPvLPUVDhSgJ(NodeContext.Default.WithIsImmutable(false), NewIdentity());
        }

        public KeyboardState_FWRYiZyypwZPvLPUVDhSgJ Update(IKeyboard Keyboard_In, out ImmutableHashSet<Keys> Pressed_Keys_Out)
        {
            // Compared by reference, so only a different device object (or null) resets the state.
            if (!ReferenceEquals(Keyboard_In, device))
            {
                subscription?.Dispose();
                subscription = null;
                device = Keyboard_In;
                // Keys held on the old device are forgotten. A key already held on the new device
                // counts only after its next key-down.
                pressed = ImmutableHashSet<Keys>.Empty;
                // With a null device, or one with no notification stream, nothing is subscribed
                // and nothing new gets queued.
                if (device?.Notifications != null)
                    subscription = device.Notifications.Subscribe(pending.Enqueue);
            }
            while (pending.TryDequeue(out var n))
            {
                // Only key-code notifications change the set; all others are dequeued and dropped.
                // Add and Remove return new sets, so a set handed out earlier never changes.
                if (n is KeyCodeNotification k)
                {
                    if (k.IsKeyDown)
                        pressed = pressed.Add(k.KeyCode);
                    else if (k.IsKeyUp)
                        pressed = pressed.Remove(k.KeyCode);
                }
            }
            Pressed_Keys_Out = pressed;
            return this;
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
        }

        public KeyboardState_FWRYiZyypwZPvLPUVDhSgJ(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
