using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.DataVisualization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gauges.Tests
{
    /// <summary>
    /// A shown form holding a DVBaseControl, with the GDIComponentProxy a gauge is hosted
    /// through, as the public controls do behind their licence check.
    /// </summary>
    internal sealed class GaugeHost : IDisposable
    {
        public GaugeHost(int width = 300, int height = 300)
        {
            this.Form = new Form { ClientSize = new Size(width, height), StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(0, 0) };
            this.Control = new DVBaseControl { Dock = DockStyle.Fill, BackColor = Color.White };
            this.Form.Controls.Add(this.Control);
            this.Form.Show();
            this.Proxy = new GDIComponentProxy(this.Control);
            this.Proxy.OnResize(this.Control.Width, this.Control.Height);
        }

        public Form Form { get; private set; }
        public DVBaseControl Control { get; private set; }
        public GDIComponentProxy Proxy { get; private set; }

        /// <summary>
        /// Lets pending work, paints and timers run for the given time.
        /// </summary>
        public void Pump(int milliseconds = 50)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            while (DateTime.Now < end);
        }

        /// <summary>
        /// What the control shows now.
        /// </summary>
        public Bitmap Snapshot()
        {
            this.Control.Invalidate();
            this.Pump();
            Bitmap bitmap = new Bitmap(this.Control.Width, this.Control.Height);
            this.Control.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            return bitmap;
        }

        /// <summary>
        /// How many pixels in the rectangle are near the colour (each channel within 40).
        /// </summary>
        public static int CountColor(Bitmap bitmap, Color color, Rectangle area)
        {
            int count = 0;
            for (int x = Math.Max(0, area.Left); x < Math.Min(bitmap.Width, area.Right); x++)
            {
                for (int y = Math.Max(0, area.Top); y < Math.Min(bitmap.Height, area.Bottom); y++)
                {
                    Color c = bitmap.GetPixel(x, y);
                    if (Math.Abs(c.R - color.R) <= 40 && Math.Abs(c.G - color.G) <= 40 && Math.Abs(c.B - color.B) <= 40)
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        public void Dispose()
        {
            this.Form.Close();
            this.Form.Dispose();
        }
    }
}
