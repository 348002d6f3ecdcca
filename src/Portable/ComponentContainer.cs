using System;
using Infragistics.Controls;
using Infragistics.Portable.Controls;

namespace Infragistics.Portable
{
    /// <summary>
    /// Marks what a container hands its Invalidated handlers to draw with.
    /// </summary>
    public interface IRenderer
    {
    }

    public delegate void ContainerSizeChangedEventHandler(double width, double height);

    public delegate void ContainerInvalidatedEventHandler(IRenderer renderer);

    /// <summary>
    /// The host surface a platform-neutral control draws on: it tells of size changes, asks for
    /// drawing through Invalidated, runs deferred work and turns the host's pointer input into an
    /// EventProxy's contacts. Each platform derives its own.
    /// </summary>
    public abstract class ComponentContainer
    {
        public event ContainerSizeChangedEventHandler SizeChanged;

        public event ContainerInvalidatedEventHandler Invalidated;

        /// <summary>
        /// Device pixels per drawing unit, as the hosted control asks for it.
        /// </summary>
        public double PixelScalingRatio { get; set; }

        public abstract double Width { get; }

        public abstract double Height { get; }

        /// <summary>
        /// The host's own font.
        /// </summary>
        public abstract FontInfo Font { get; }

        public abstract RenderingContext GetRenderingContext(bool isHitContext);

        /// <summary>
        /// A new proxy for the host's input; contacts go to the proxy handed out last.
        /// </summary>
        public abstract EventProxy GetEventProxy();

        /// <summary>
        /// Runs the action later, before the next drawing; state is for the platform's use.
        /// </summary>
        public abstract void MakePending(Action action, object state);

        /// <summary>
        /// Asks for Invalidated to be raised when the host next draws.
        /// </summary>
        public abstract void Invalidate();

        /// <summary>
        /// Raises Invalidated now, through an immediate redraw of the host.
        /// </summary>
        public abstract void ForceInvalidate();

        public abstract double GetCurrentFontHeight();

        /// <summary>
        /// Where the drawing surface's origin lies in the host.
        /// </summary>
        public abstract Point GetOffsets();

        protected void OnSizeChanged(double width, double height)
        {
            ContainerSizeChangedEventHandler handler = this.SizeChanged;
            if (handler != null)
            {
                handler(width, height);
            }
        }

        protected void OnInvalidated(IRenderer renderer)
        {
            ContainerInvalidatedEventHandler handler = this.Invalidated;
            if (handler != null)
            {
                handler(renderer);
            }
        }
    }
}
