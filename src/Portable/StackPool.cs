using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{
    /// <summary>
    /// Recycles visual elements. Pop hands out a parked element (activated again) or a new one
    /// from Create; Push parks an element and deactivates it. While DeferDisactivate is set,
    /// pushed elements stay active and are the first to be popped again, so an element that is
    /// returned and taken back in one pass is never hidden in between; clearing the flag
    /// deactivates those that were not taken back.
    /// </summary>
    public class StackPool<T>
    {
        private readonly Stack<T> _inactive = new Stack<T>();
        private readonly Stack<T> _deferred = new Stack<T>();
        private bool _deferDisactivate;

        public Func<T> Create { get; set; }
        public Action<T> Activate { get; set; }
        public Action<T> Deactivate { get; set; }
        public Action<T> Destroy { get; set; }

        public bool DeferDisactivate
        {
            get { return this._deferDisactivate; }
            set
            {
                this._deferDisactivate = value;
                if (!value)
                {
                    while (this._deferred.Count > 0)
                    {
                        this.Park(this._deferred.Pop());
                    }
                }
            }
        }

        public T Pop()
        {
            if (this._deferred.Count > 0)
            {
                return this._deferred.Pop();
            }
            T item = this._inactive.Count > 0 ? this._inactive.Pop() : this.Create();
            if (this.Activate != null)
            {
                this.Activate(item);
            }
            return item;
        }

        public void Push(T item)
        {
            if (this._deferDisactivate)
            {
                this._deferred.Push(item);
            }
            else
            {
                this.Park(item);
            }
        }

        private void Park(T item)
        {
            if (this.Deactivate != null)
            {
                this.Deactivate(item);
            }
            this._inactive.Push(item);
        }
    }
}
