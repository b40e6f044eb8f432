using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO.Notifications;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Internal
{
    /// <summary>
    /// Hands notifications to the layer inside a viewport rectangle or to the backdrop: a positioned
    /// notification inside the rectangle goes to the inside layer first and to the backdrop only when
    /// unhandled; one outside goes to the backdrop alone. Others go to both in that order.
    /// </summary>
    [Element(TracingId = 37772u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "I1A40KFg6pdU3uvj8Ok6lb", Name = "ViewportDispatcher_C")]
    public class ViewportDispatcher_C : VLObject, IBehavior, IDisposable
    {
        public RectangleF Bounds;
        public ILayer Backdrop;
        public ILayer Inside;

        [CreateNew]
        public static ViewportDispatcher_C Create(NodeContext Node_Context)
        {
            return new ViewportDispatcher_C(Node_Context.WithIsImmutable(false), NewIdentity());
        }

        [CreateDefault]
        public static ViewportDispatcher_C CreateDefault()
        {
            return new ViewportDispatcher_C(NodeContext.Default.WithIsImmutable(false), NewIdentity());
        }

        public ViewportDispatcher_C Update(RectangleF Bounds_In, ILayer Backdrop_In, ILayer Inside_In)
        {
            Bounds = Bounds_In;
            Backdrop = Backdrop_In;
            Inside = Inside_In;
            return this;
        }

        bool IBehavior.Notify(INotification notification, CallerInfo caller)
        {
            var inside = !(notification is NotificationWithPosition p) || Bounds.Contains(p.PositionInWorldSpace);
            if (inside && Inside != null && Inside.Notify(notification, caller))
                return true;
            return Backdrop != null && Backdrop.Notify(notification, caller);
        }

        public void Dispose()
        {
        }

        public ViewportDispatcher_C(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            Bounds = CompilationHelper.GetValueOrExisting(values, "Bounds", ref Bounds);
            Backdrop = CompilationHelper.GetValueOrExisting(values, "Backdrop", ref Backdrop);
            Inside = CompilationHelper.GetValueOrExisting(values, "Inside", ref Inside);
            return this;
        }
    }
}
