// Stand-in for VL.Skia's layer wrappers TransformUpstream, SetSpaceUpstream(2), InViewportUpstream, SetRender, SetBehavior, SetRendering, SpectralGroup and HackRendering (outside runtime, written from the callers).
using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;

namespace VL.Skia
{
    /// <summary>Base of the wrappers: a layer that forwards to its input, with hooks to change caller and notification.</summary>
    public abstract class LayerWrapper : ILayer
    {
        protected ILayer Input;

        public virtual RectangleF? Bounds => Input?.Bounds;

        public virtual void Render(CallerInfo caller)
        {
            Input?.Render(caller);
        }

        public virtual bool Notify(INotification notification, CallerInfo caller)
            => Input != null && Input.Notify(notification, caller);
    }

    /// <summary>A wrapper that renders its input and passes notifications to it with the transformation of the inner caller.</summary>
    public abstract class SpaceUpstream : LayerWrapper
    {
        /// <summary>Maps the input's bounds to the caller's space.</summary>
        protected abstract SKMatrix BoundsMatrix { get; }

        protected abstract CallerInfo Inner(CallerInfo caller);

        public override RectangleF? Bounds
        {
            get
            {
                var b = Input?.Bounds;
                if (b == null)
                    return null;
                var r = b.Value;
                return Conversions.ToRectangleF(BoundsMatrix.MapRect(Conversions.ToSKRect(ref r)));
            }
        }

        public override void Render(CallerInfo caller)
        {
            if (Input == null)
                return;
            var inner = Inner(caller);
            inner.Canvas?.SetMatrix(inner.Transformation);
            Input.Render(inner);
            caller.Canvas?.SetMatrix(caller.Transformation);
        }

        public override bool Notify(INotification notification, CallerInfo caller)
        {
            if (Input == null)
                return false;
            var inner = Inner(caller);
            return Input.Notify(notification.WithTransformation(inner.Transformation), inner);
        }
    }

    /// <summary>Renders its input in a space transformed by a matrix (child world to parent world).</summary>
    public class TransformUpstream : SpaceUpstream
    {
        SKMatrix matrix = SKMatrix.Identity;

        public void Update(ILayer input, SKMatrix transformation, out ILayer output)
        {
            Input = input;
            matrix = transformation;
            output = this;
        }

        protected override SKMatrix BoundsMatrix => matrix;

        protected override CallerInfo Inner(CallerInfo caller) => caller.WithTransformation(caller.Transformation.PreConcat(matrix));
    }

    /// <summary>A wrapper that places its input in a space of its own, computed from the caller's viewport.</summary>
    public abstract class SetSpaceUpstreamBase : SpaceUpstream
    {
        /// <summary>The space matrix (world to pixels) of the last render or notification.</summary>
        public SKMatrix Transformation { get; private set; } = SKMatrix.Identity;

        protected abstract SKMatrix ComputeSpace(SKRect viewport);

        protected override CallerInfo Inner(CallerInfo caller)
        {
            Transformation = ComputeSpace(caller.ViewportBounds);
            return caller.WithTransformation(Transformation);
        }

        protected override SKMatrix BoundsMatrix => Transformation;

        /// <summary>Scale and origin (in pixels) to matrix.</summary>
        protected static SKMatrix Space(float scaleX, float scaleY, float originX, float originY)
            => new SKMatrix(scaleX, 0, originX, 0, scaleY, originY, 0, 0, 1);

        internal static float DIPFactor => Helpers.DIPFactor();
    }

    /// <summary>Places its input in one of the common spaces.</summary>
    public class SetSpaceUpstream2 : SetSpaceUpstreamBase
    {
        CommonSpace space;

        public void Update(ILayer input, out ILayer output, CommonSpace space = CommonSpace.Normalized)
        {
            Input = input;
            this.space = space;
            output = this;
        }

        protected override SKMatrix ComputeSpace(SKRect viewport)
        {
            switch (space)
            {
                case CommonSpace.DIP:
                    return Space(DIPFactor, DIPFactor, viewport.MidX, viewport.MidY);
                default:
                    var s = viewport.Height / 2;
                    return Space(s, s, viewport.MidX, viewport.MidY);
            }
        }
    }

    /// <summary>Places its input in a space of a given size (or in DIP) with its origin at an anchor of the viewport.</summary>
    public class SetSpaceUpstream : SetSpaceUpstreamBase
    {
        Sizing sizing;
        float width, height;
        RectangleAnchor origin;

        public void Update(ILayer input, out ILayer output, Sizing sizing, float width, float height, RectangleAnchor origin)
        {
            Input = input;
            this.sizing = sizing;
            this.width = width;
            this.height = height;
            this.origin = origin;
            output = this;
        }

        protected override SKMatrix ComputeSpace(SKRect viewport)
        {
            float sx, sy;
            if (sizing == Sizing.DIP)
            {
                sx = sy = DIPFactor;
            }
            else
            {
                // A zero side follows the other side's scale (keeps the aspect ratio); both zero means pixels.
                sx = width != 0 ? viewport.Width / width : 0;
                sy = height != 0 ? viewport.Height / height : 0;
                if (sx == 0) sx = sy;
                if (sy == 0) sy = sx;
                if (sx == 0) sx = sy = 1;
            }
            var o = Anchor(viewport, origin);
            return Space(sx, sy, o.X, o.Y);
        }

        static SKPoint Anchor(SKRect r, RectangleAnchor anchor)
        {
            var name = anchor.ToString();
            var x = name.EndsWith("Left") ? r.Left : name.EndsWith("Right") ? r.Right : r.MidX;
            var y = name.StartsWith("Top") ? r.Top : name.StartsWith("Bottom") ? r.Bottom : r.MidY;
            return new SKPoint(x, y);
        }
    }

    /// <summary>Renders its input with the viewport set to a rectangle (given in the caller's world space) and a common space inside it.</summary>
    public class InViewportUpstream : LayerWrapper
    {
        SKRect bounds;
        readonly SetSpaceUpstream2 space = new SetSpaceUpstream2();

        public void Update(ILayer input, SKRect bounds, CommonSpace space, out ILayer output)
        {
            this.bounds = bounds;
            this.space.Update(input, out Input, space);
            output = this;
        }

        CallerInfo Inner(CallerInfo caller) => caller.WithViewportBounds(caller.Transformation.MapRect(bounds));

        public override RectangleF? Bounds => Conversions.ToRectangleF(bounds);

        public override void Render(CallerInfo caller) => space.Render(Inner(caller));

        public override bool Notify(INotification notification, CallerInfo caller) => space.Notify(notification, Inner(caller));
    }

    /// <summary>Replaces the rendering of its input by a callback (which may still render the input); notifications go to the input.</summary>
    public class SetRender : LayerWrapper
    {
        Action<ILayer, CallerInfo> render;
        RectangleF? bounds;

        public void Update(ILayer input, Action<ILayer, CallerInfo> render, RectangleF? bounds, out ILayer output)
        {
            Input = input;
            this.render = render;
            this.bounds = bounds;
            output = this;
        }

        public override RectangleF? Bounds => bounds ?? Input?.Bounds;

        public override void Render(CallerInfo caller)
        {
            if (render != null)
                render(Input, caller);
            else
                base.Render(caller);
        }
    }

    /// <summary>Renders its input, but lets another behavior handle the notifications.</summary>
    public class SetBehavior : LayerWrapper
    {
        IBehavior behavior;

        public void Update(ILayer input, IBehavior behavior, out ILayer output)
        {
            Input = input;
            this.behavior = behavior;
            output = this;
        }

        public override bool Notify(INotification notification, CallerInfo caller)
            => behavior != null && behavior.Notify(notification, caller);
    }

    /// <summary>Handles notifications with its input, but renders another layer.</summary>
    public class SetRendering : LayerWrapper
    {
        ILayer rendering;

        public void Update(ILayer input, ILayer rendering, out ILayer output)
        {
            Input = input;
            this.rendering = rendering;
            output = this;
        }

        public override RectangleF? Bounds => rendering?.Bounds;

        public override void Render(CallerInfo caller) => rendering?.Render(caller);
    }

    /// <summary>
    /// Layers drawn in order (later ones on top); notifications go from the top layer down until one handles it.
    /// Bounds are the union of the children's bounds.
    /// </summary>
    public class SpectralGroup : ILayer
    {
        ILayer[] layers = new ILayer[0];

        public void Update(IEnumerable<ILayer> input, out ILayer output)
        {
            layers = input?.Where(l => l != null).ToArray() ?? new ILayer[0];
            output = this;
        }

        public RectangleF? Bounds
        {
            get
            {
                RectangleF? result = null;
                foreach (var l in layers)
                {
                    var b = l.Bounds;
                    if (b == null)
                        continue;
                    if (result == null)
                    {
                        result = b;
                    }
                    else
                    {
                        RectangleF.Union(result.Value, b.Value, out var union);
                        result = union;
                    }
                }
                return result;
            }
        }

        public void Render(CallerInfo caller)
        {
            foreach (var l in layers)
            {
                caller.Canvas?.SetMatrix(caller.Transformation);
                l.Render(caller);
            }
        }

        public bool Notify(INotification notification, CallerInfo caller)
        {
            for (int i = layers.Length - 1; i >= 0; i--)
                if (layers[i].Notify(notification, caller))
                    return true;
            return false;
        }
    }

    /// <summary>
    /// Renders its input with a paint hook: every paint of type T the layers below draw with is passed
    /// through Render(state, paint) first. Each render starts from Create(); the state returned for one
    /// paint goes on to the next paint of the same render.
    /// </summary>
    public class HackRendering<TState, T> : LayerWrapper, IDisposable where T : class
    {
        Func<TState> create;
        Func<TState, T, Tuple<TState, T>> render;
        bool enabled;
        bool hasState;
        TState state;

        public void Update(Func<TState> create, Func<TState, T, Tuple<TState, T>> render, ILayer input, out ILayer output, bool enabled = true)
        {
            this.create = create;
            this.render = render;
            this.enabled = enabled;
            Input = input;
            output = this;
        }

        object Hack(object paint)
        {
            if (!(paint is T p) || render == null)
                return paint;
            if (!hasState)
            {
                state = create != null ? create() : default(TState);
                hasState = true;
            }
            var result = render(state, p);
            if (result == null)
                return paint;
            state = result.Item1;
            return result.Item2 ?? paint;
        }

        public override void Render(CallerInfo caller)
        {
            if (!enabled || render == null)
            {
                base.Render(caller);
                return;
            }
            hasState = false;
            var outer = caller.RenderInfoHack;
            Func<object, object> hack = outer == null ? (Func<object, object>)Hack : p => Hack(outer(p));
            base.Render(caller.WithRenderInfoHack(hack));
        }

        public void Dispose()
        {
            (state as IDisposable)?.Dispose();
            state = default(TState);
            hasState = false;
        }
    }
}
