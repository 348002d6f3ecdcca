using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.DataVisualization;
using Brush = Infragistics.Win.DataVisualization.Brush;

namespace Example
{
    /// <summary>
    /// Shows a radial and a linear gauge on a form. The controls check their licence when they
    /// are created; without one the check throws, and the program says so and exits with 1.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main()
        {
            try
            {
                Application.EnableVisualStyles();

                UltraRadialGauge radial = new UltraRadialGauge { Dock = DockStyle.Fill, Value = 42, TitleText = "Speed" };
                radial.Ranges.Add(new RadialGaugeRange { StartValue = 70, EndValue = 100, Brush = new Brush(Color.Red) });

                UltraLinearGauge linear = new UltraLinearGauge { Dock = DockStyle.Bottom, Value = 60 };
                linear.Ranges.Add(new LinearGraphRange { StartValue = 80, EndValue = 100, Brush = new Brush(Color.Orange) });

                Form form = new Form { Text = "Gauges", ClientSize = new Size(400, 500) };
                form.Controls.Add(radial);
                form.Controls.Add(linear);
                Application.Run(form);
                return 0;
            }
            catch (LicenseException e)
            {
                Console.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
