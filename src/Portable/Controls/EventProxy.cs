using System;

namespace Infragistics.Portable.Controls
{
    public delegate void ContactHandler(Point point, bool isFinger);

    /// <summary>
    /// Hands a host's pointer input to a control as contacts. A contact starts only where
    /// ShouldInteract (when set) accepts the point; its moves and its end then go to the control
    /// until it completes. Moves without a contact go on wherever ShouldInteract accepts them.
    /// </summary>
    public class EventProxy
    {
        private bool _inContact;

        public event ContactHandler OnContactStarted;
        public event ContactHandler OnContactMoved;
        public event ContactHandler OnContactCompleted;

        public Func<Point, bool> ShouldInteract { get; set; }

        /// <summary>
        /// The area the control takes in the host.
        /// </summary>
        public Rect Viewport { get; set; }

        public bool IsDestroyed { get; private set; }

        /// <summary>
        /// Starts a contact at the point; false when the control does not take it.
        /// </summary>
        public bool ContactStarted(Point point, bool isFinger)
        {
            if (this.IsDestroyed || !this.Accepts(point))
            {
                return false;
            }
            this._inContact = true;
            Raise(this.OnContactStarted, point, isFinger);
            return true;
        }

        public void ContactMoved(Point point, bool isFinger)
        {
            if (!this.IsDestroyed && (this._inContact || this.Accepts(point)))
            {
                Raise(this.OnContactMoved, point, isFinger);
            }
        }

        public void ContactCompleted(Point point, bool isFinger)
        {
            if (!this.IsDestroyed && this._inContact)
            {
                this._inContact = false;
                Raise(this.OnContactCompleted, point, isFinger);
            }
        }

        /// <summary>
        /// Stops all further contacts.
        /// </summary>
        public void Destroy()
        {
            this.IsDestroyed = true;
            this._inContact = false;
            this.OnContactStarted = null;
            this.OnContactMoved = null;
            this.OnContactCompleted = null;
        }

        private bool Accepts(Point point)
        {
            return this.ShouldInteract == null || this.ShouldInteract(point);
        }

        private static void Raise(ContactHandler handler, Point point, bool isFinger)
        {
            if (handler != null)
            {
                handler(point, isFinger);
            }
        }
    }
}
