using System;
using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// An affine transform of points: x' = M11 x + M21 y + OffsetX, y' = M12 x + M22 y + OffsetY.
    /// </summary>
    public abstract class Transform
    {
        /// <summary>
        /// The matrix as { M11, M12, M21, M22, OffsetX, OffsetY }.
        /// </summary>
        public abstract double[] GetMatrix();

        public Point Apply(Point point)
        {
            double[] m = this.GetMatrix();
            return new Point((m[0] * point.X) + (m[2] * point.Y) + m[4], (m[1] * point.X) + (m[3] * point.Y) + m[5]);
        }
    }

    /// <summary>
    /// A rotation by Angle degrees (clockwise on the screen) about (CenterX, CenterY).
    /// </summary>
    public class RotateTransform : Transform
    {
        public double Angle { get; set; }
        public double CenterX { get; set; }
        public double CenterY { get; set; }

        public override double[] GetMatrix()
        {
            double radians = this.Angle * Math.PI / 180.0;
            double cos = Math.Cos(radians);
            double sin = Math.Sin(radians);
            return new[] { cos, sin, -sin, cos, this.CenterX - (cos * this.CenterX) + (sin * this.CenterY), this.CenterY - (sin * this.CenterX) - (cos * this.CenterY) };
        }
    }

    public class TranslateTransform : Transform
    {
        public double X { get; set; }
        public double Y { get; set; }

        public override double[] GetMatrix()
        {
            return new[] { 1, 0, 0, 1, this.X, this.Y };
        }
    }

    /// <summary>
    /// Applies its children in order.
    /// </summary>
    public class TransformGroup : Transform
    {
        public TransformGroup()
        {
            this.Children = new List<Transform>();
        }

        public List<Transform> Children { get; private set; }

        public override double[] GetMatrix()
        {
            double[] result = { 1, 0, 0, 1, 0, 0 };
            foreach (Transform child in this.Children)
            {
                double[] m = child.GetMatrix();
                result = new[]
                {
                    (result[0] * m[0]) + (result[1] * m[2]),
                    (result[0] * m[1]) + (result[1] * m[3]),
                    (result[2] * m[0]) + (result[3] * m[2]),
                    (result[2] * m[1]) + (result[3] * m[3]),
                    (result[4] * m[0]) + (result[5] * m[2]) + m[4],
                    (result[4] * m[1]) + (result[5] * m[3]) + m[5]
                };
            }
            return result;
        }
    }
}
