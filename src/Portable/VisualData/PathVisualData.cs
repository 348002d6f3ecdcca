using System.Collections.Generic;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// Options for PrimitiveVisualData.GetPoints.
    /// </summary>
    public class GetPointsSettings
    {
        /// <summary>
        /// Whether the shape's RenderTransform moves the points (default true).
        /// </summary>
        public bool ApplyTransform { get; set; } = true;
    }

    /// <summary>
    /// A drawn shape in an export of what a control draws.
    /// </summary>
    public abstract class PrimitiveVisualData
    {
        protected PrimitiveVisualData(string name)
        {
            this.Name = name;
        }

        public string Name { get; set; }

        public PrimitiveAppearanceData Appearance { get; set; }

        /// <summary>
        /// The corner points of each figure: its start and the end of each segment (an arc
        /// counts by its ends).
        /// </summary>
        public abstract List<List<PointData>> GetPoints(GetPointsSettings settings);
    }

    public class PathVisualData : PrimitiveVisualData
    {
        public PathVisualData(string name, Path path)
            : base(name)
        {
            this.Path = path;
            this.Appearance = new PrimitiveAppearanceData
            {
                Fill = AppearanceHelper.FromBrush(path == null ? null : path.Fill),
                Stroke = AppearanceHelper.FromBrush(path == null ? null : path.Stroke),
                StrokeThickness = path == null ? 0 : path.StrokeThickness,
                IsVisible = path != null && path.Data != null && path.Visibility == Components.UI.Visibility.Visible
            };
        }

        public Path Path { get; private set; }

        public override List<List<PointData>> GetPoints(GetPointsSettings settings)
        {
            List<List<PointData>> figures = new List<List<PointData>>();
            if (this.Path == null || this.Path.Data == null)
            {
                return figures;
            }
            Transform transform = settings != null && settings.ApplyTransform ? this.Path.RenderTransform : null;
            foreach (PathFigure figure in this.Path.Data.Figures)
            {
                List<PointData> points = new List<PointData> { ToData(figure.StartPoint, transform) };
                foreach (PathSegment segment in figure.Segments)
                {
                    points.Add(ToData(segment.Point, transform));
                }
                figures.Add(points);
            }
            return figures;
        }

        private static PointData ToData(Point point, Transform transform)
        {
            Point p = transform != null ? transform.Apply(point) : point;
            return new PointData(p.X, p.Y);
        }
    }
}
