using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Globalization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A solid colour a gauge part is painted with. The controls keep the instance they are given
    /// and hand the implementation a portable copy made by ToBrush.
    /// </summary>
    [TypeConverter(typeof(BrushConverter))]
    public class Brush
    {
        public Brush()
        {
        }

        public Brush(Color color)
        {
            this.Color = color;
        }

        /// <summary>
        /// The colour painted.
        /// </summary>
        public Color Color { get; set; }

        /// <summary>
        /// The portable brush the implementation draws with: its Fill is the colour as
        /// "#AARRGGBB". Null gives null, which leaves the implementation's default in place.
        /// </summary>
        public static Infragistics.Portable.Graphics.Media.Brush ToBrush(Brush brush)
        {
            if (brush == null)
            {
                return null;
            }
            return new Infragistics.Portable.Graphics.Media.Brush { Fill = string.Format(CultureInfo.InvariantCulture, "#{0:X8}", brush.Color.ToArgb()) };
        }

        /// <summary>
        /// The wrapper brush of a portable brush; null gives null.
        /// </summary>
        internal static Brush FromBrush(Infragistics.Portable.Graphics.Media.Brush brush)
        {
            if (brush == null)
            {
                return null;
            }
            Infragistics.Portable.Graphics.ColorInfo color = brush.Color;
            return new Brush(Color.FromArgb(color.A, color.R, color.G, color.B));
        }
    }

    /// <summary>
    /// Lets the designer edit a Brush's colour in place and write it into code as
    /// "new Brush(color)".
    /// </summary>
    public class BrushConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            Brush brush = value as Brush;
            if (destinationType == typeof(InstanceDescriptor) && brush != null)
            {
                return new InstanceDescriptor(typeof(Brush).GetConstructor(new[] { typeof(Color) }), new object[] { brush.Color });
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
