using System;

namespace Infragistics.Portable
{
    public delegate void DoubleValueChangedEventHandler(object sender, DoubleValueChangedEventArgs e);

    /// <summary>
    /// The old and new value of a changed double property.
    /// </summary>
    public class DoubleValueChangedEventArgs : EventArgs
    {
        public DoubleValueChangedEventArgs(double oldValue, double newValue)
        {
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        public double OldValue { get; private set; }
        public double NewValue { get; private set; }
    }
}
