using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
    public enum SweepDirection
    {
        Counterclockwise,
        Clockwise
    }

    /// <summary>
    /// A shape's outline as figures of line and arc segments.
    /// </summary>
    public class PathGeometry
    {
        public PathGeometry()
        {
            this.Figures = new List<PathFigure>();
        }

        public List<PathFigure> Figures { get; private set; }
    }

    /// <summary>
    /// Segments drawn one after another from StartPoint; a closed figure ends with a line back to
    /// its start.
    /// </summary>
    public class PathFigure
    {
        public PathFigure()
        {
            this.Segments = new List<PathSegment>();
        }

        public Point StartPoint { get; set; }
        public bool IsClosed { get; set; }
        public List<PathSegment> Segments { get; private set; }
    }

    public abstract class PathSegment
    {
        /// <summary>
        /// Where the segment ends.
        /// </summary>
        public Point Point { get; set; }
    }

    public class LineSegment : PathSegment
    {
    }

    /// <summary>
    /// An elliptical arc to Point with radii Size. Of the two ellipses through both ends, the
    /// one the sweep direction and IsLargeArc pick is drawn; Clockwise is clockwise on the
    /// screen, where y grows downwards.
    /// </summary>
    public class ArcSegment : PathSegment
    {
        public Size Size { get; set; }
        public bool IsLargeArc { get; set; }
        public SweepDirection SweepDirection { get; set; }
    }
}
