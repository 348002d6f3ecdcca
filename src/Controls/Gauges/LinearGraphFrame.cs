using System.ComponentModel;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// What a linear graph draws at one moment: its scale (labels, ticks, ranges) and its backing.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class LinearGraphFrame
    {
        protected LinearGraphFrame(LinearGraphScaleFrame scaleFrame)
        {
            this.ScaleFrame = scaleFrame;
            this.BackingFrame = new LinearGraphBackingFrame();
        }

        public LinearGraphScaleFrame ScaleFrame { get; private set; }

        public LinearGraphBackingFrame BackingFrame { get; private set; }
    }

    /// <summary>
    /// The frame of a linear gauge, whose scale frame also holds the two needles.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class LinearGaugeFrame : LinearGraphFrame
    {
        public LinearGaugeFrame()
            : base(new LinearGaugeScaleFrame())
        {
        }

        /// <summary>
        /// Fills this frame with the frame p of the way from previous to next, in arrays and
        /// objects of its own.
        /// </summary>
        public void Interpolate(double p, LinearGaugeFrame previous, LinearGaugeFrame next)
        {
            ((LinearGaugeScaleFrame)this.ScaleFrame).Interpolate(p, (LinearGaugeScaleFrame)previous.ScaleFrame, (LinearGaugeScaleFrame)next.ScaleFrame);
            this.BackingFrame.Interpolate(p, previous.BackingFrame, next.BackingFrame);
        }
    }
}
