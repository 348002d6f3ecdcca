using System.Collections.ObjectModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A live view over one of the implementation's brush palettes (Target): brushes added,
    /// replaced or removed here are added, replaced or removed there. The view's own items are
    /// wrapper brushes cached from Target; they follow the items of Target that were there when
    /// the cache was last synced, plus those edited through the view.
    /// </summary>
    public class BrushCollection : Collection<Brush>
    {
        internal BrushCollection(Infragistics.Controls.BrushCollection target)
            : this(target, true)
        {
        }

        /// <summary>
        /// Wraps target; unless syncImmediately, the cache stays empty until SyncCachedBrushes.
        /// </summary>
        internal BrushCollection(Infragistics.Controls.BrushCollection target, bool syncImmediately)
        {
            this.Target = target ?? new Infragistics.Controls.BrushCollection();
            if (syncImmediately)
            {
                this.SyncCachedBrushes();
            }
        }

        /// <summary>
        /// The implementation's palette this collection edits.
        /// </summary>
        internal Infragistics.Controls.BrushCollection Target { get; private set; }

        /// <summary>
        /// Rebuilds the cached wrapper brushes from every brush in Target.
        /// </summary>
        internal void SyncCachedBrushes()
        {
            this.Items.Clear();
            foreach (Infragistics.Portable.Graphics.Media.Brush brush in this.Target)
            {
                this.Items.Add(Brush.FromBrush(brush));
            }
        }

        /// <summary>
        /// Whether two collections paint the same colours in the same order; two nulls are the
        /// same, a null and a collection are not.
        /// </summary>
        internal static bool IsSameAs(BrushCollection a, BrushCollection b)
        {
            if (a == null || b == null)
            {
                return a == b;
            }
            if (a.Target.Count != b.Target.Count)
            {
                return false;
            }
            for (int i = 0; i < a.Target.Count; i++)
            {
                Infragistics.Portable.Graphics.Media.Brush x = a.Target[i];
                Infragistics.Portable.Graphics.Media.Brush y = b.Target[i];
                if (x == null || y == null ? x != y : !x.Color.Equals(y.Color))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A synced copy over a new palette holding copies of Target's brushes.
        /// </summary>
        internal BrushCollection CloneInternal()
        {
            Infragistics.Controls.BrushCollection target = new Infragistics.Controls.BrushCollection();
            foreach (Infragistics.Portable.Graphics.Media.Brush brush in this.Target)
            {
                target.Add(brush == null ? null : new Infragistics.Portable.Graphics.Media.Brush { Fill = brush.Fill });
            }
            return new BrushCollection(target);
        }

        /// <summary>
        /// Where item index of the view sits in Target: the view shows Target's last items.
        /// </summary>
        private int ToTargetIndex(int index)
        {
            return this.Target.Count - this.Count + index;
        }

        protected override void InsertItem(int index, Brush item)
        {
            this.Target.Insert(this.ToTargetIndex(index), Brush.ToBrush(item));
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, Brush item)
        {
            this.Target[this.ToTargetIndex(index)] = Brush.ToBrush(item);
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this.Target.RemoveAt(this.ToTargetIndex(index));
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            while (this.Count > 0)
            {
                this.RemoveItem(this.Count - 1);
            }
        }
    }
}
