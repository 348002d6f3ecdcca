using System;

namespace Infragistics.Portable
{
    /// <summary>
    /// A position in device-independent pixels.
    /// </summary>
    public struct Point
    {
        public Point(double x, double y)
            : this()
        {
            this.X = x;
            this.Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }

        public override string ToString()
        {
            return this.X + "," + this.Y;
        }
    }

    /// <summary>
    /// A width and a height.
    /// </summary>
    public struct Size
    {
        public Size(double width, double height)
            : this()
        {
            this.Width = width;
            this.Height = height;
        }

        public double Width { get; set; }
        public double Height { get; set; }
    }

    /// <summary>
    /// An axis-aligned rectangle. Empty has no position and no size, and contains nothing.
    /// </summary>
    public struct Rect : IEquatable<Rect>
    {
        private static readonly Rect _empty = new Rect { _x = double.PositiveInfinity, _y = double.PositiveInfinity, _width = double.NegativeInfinity, _height = double.NegativeInfinity };

        private double _x;
        private double _y;
        private double _width;
        private double _height;

        public Rect(double x, double y, double width, double height)
        {
            if (width < 0 || height < 0)
            {
                throw new ArgumentException("A rectangle cannot have a negative width or height.");
            }
            this._x = x;
            this._y = y;
            this._width = width;
            this._height = height;
        }

        /// <summary>
        /// The smallest rectangle that holds both points.
        /// </summary>
        public Rect(Point point1, Point point2)
        {
            this._x = Math.Min(point1.X, point2.X);
            this._y = Math.Min(point1.Y, point2.Y);
            this._width = Math.Abs(point2.X - point1.X);
            this._height = Math.Abs(point2.Y - point1.Y);
        }

        public static Rect Empty { get { return _empty; } }

        public bool IsEmpty { get { return this._width < 0; } }

        public double Left { get { return this._x; } }
        public double Top { get { return this._y; } }
        public double Width { get { return this._width; } }
        public double Height { get { return this._height; } }
        public double Right { get { return this.IsEmpty ? double.NegativeInfinity : this._x + this._width; } }
        public double Bottom { get { return this.IsEmpty ? double.NegativeInfinity : this._y + this._height; } }

        public bool Contains(Point point)
        {
            return !this.IsEmpty && point.X >= this._x && point.X <= this._x + this._width && point.Y >= this._y && point.Y <= this._y + this._height;
        }

        public bool Equals(Rect other)
        {
            return this._x.Equals(other._x) && this._y.Equals(other._y) && this._width.Equals(other._width) && this._height.Equals(other._height);
        }

        public override bool Equals(object obj)
        {
            return obj is Rect && this.Equals((Rect)obj);
        }

        public override int GetHashCode()
        {
            return this._x.GetHashCode() ^ this._y.GetHashCode() ^ this._width.GetHashCode() ^ this._height.GetHashCode();
        }
    }
}
