/*
 * Adapts a Windows Forms control to the implementation's container contract. The owner's size is
 * cached and compared on each change, and one rendering context is reused across paints, holding a
 * Graphics only while a paint runs. MakePending and the Invalidate methods all end in an owner
 * invalidation, so queued work and redraws both run from the owner's Paint handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Controls;
using Infragistics.Portable;
using Infragistics.Portable.Controls;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Hosts a platform-neutral control on a Windows Forms control: the owner's paints raise
    /// Invalidated with the paint's Graphics in the rendering context, its size changes raise
    /// SizeChanged, and its mouse down, move and up become contacts of the current EventProxy.
    /// Pending actions run at the start of the next paint.
    /// </summary>
    public class GDIComponentProxy : ComponentContainer
    {
        private readonly Control _owner;
        /// <summary>
        /// Reused by every paint and hit request; its Graphics is set only inside Owner_Paint.
        /// </summary>
        private readonly RenderingContext _context = new RenderingContext();
        /// <summary>
        /// Drained in order at the start of each paint.
        /// </summary>
        private readonly Queue<Action> _pending = new Queue<Action>();
        /// <summary>
        /// Null until GetEventProxy is first called, so mouse input is ignored until then.
        /// </summary>
        private EventProxy _eventProxy;
        /// <summary>
        /// Cached so OnResize can skip sizes that have not changed.
        /// </summary>
        private double _width;
        private double _height;

        public GDIComponentProxy(Control owner)
        {
            this._owner = owner;
            this._width = owner.Width;
            this._height = owner.Height;
            owner.Paint += this.Owner_Paint;
            owner.SizeChanged += (s, e) => this.OnResize(owner.Width, owner.Height);
            owner.MouseDown += (s, e) =>
            {
                // Capture is taken only when the proxy accepts the contact, so dragging outside
                // the control still sends moves to it.
                if (this._eventProxy != null && this._eventProxy.ContactStarted(ToPoint(e), false))
                {
                    owner.Capture = true;
                }
            };
            owner.MouseMove += (s, e) =>
            {
                if (this._eventProxy != null)
                {
                    this._eventProxy.ContactMoved(ToPoint(e), false);
                }
            };
            owner.MouseUp += (s, e) =>
            {
                // Capture is released even when no proxy exists.
                owner.Capture = false;
                if (this._eventProxy != null)
                {
                    this._eventProxy.ContactCompleted(ToPoint(e), false);
                }
            };
        }

        public override double Width { get { return this._width; } }

        public override double Height { get { return this._height; } }

        public override FontInfo Font
        {
            // Converts points to pixels at 96 per inch, so a 12 pt font gives a size of 16.
            get { return new FontInfo { FontFamily = this._owner.Font.Name, FontSize = this._owner.Font.SizeInPoints * 96.0 / 72.0 }; }
        }

        /// <summary>
        /// Takes a new size of the owner and passes it on.
        /// </summary>
        public void OnResize(int width, int height)
        {
            // A SizeChanged event that keeps the size, for example 200 by 200 again, raises
            // nothing.
            if (this._width == width && this._height == height)
            {
                return;
            }
            this._width = width;
            this._height = height;
            this.OnSizeChanged(width, height);
        }

        public override RenderingContext GetRenderingContext(bool isHitContext)
        {
            return this._context;
        }

        public override EventProxy GetEventProxy()
        {
            // Each call replaces the previous proxy, which then stops receiving contacts.
            this._eventProxy = new EventProxy();
            return this._eventProxy;
        }

        public override void MakePending(Action action, object state)
        {
            // The state is not kept. The invalidation makes sure a paint comes to run the action.
            this._pending.Enqueue(action);
            this._owner.Invalidate();
        }

        public override void Invalidate()
        {
            this._owner.Invalidate();
        }

        public override void ForceInvalidate()
        {
            this._owner.Invalidate();
            // Update paints at once instead of waiting for the message loop.
            this._owner.Update();
        }

        public override double GetCurrentFontHeight()
        {
            return this._owner.Font.Height;
        }

        public override Point GetOffsets()
        {
            return new Point(0, 0);
        }

        private void Owner_Paint(object sender, PaintEventArgs e)
        {
            // An action that queues another during this loop also runs in this same paint.
            while (this._pending.Count > 0)
            {
                this._pending.Dequeue()();
            }
            this._context.Graphics = e.Graphics;
            this._context.Background = this._owner.BackColor;
            try
            {
                this.OnInvalidated(this._context);
            }
            finally
            {
                // Cleared in finally so no paint's Graphics outlives it, even when drawing throws.
                this._context.Graphics = null;
            }
        }

        private static Point ToPoint(MouseEventArgs e)
        {
            return new Point(e.X, e.Y);
        }
    }
}
