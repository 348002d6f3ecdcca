/*
 * Turns portable path geometry, made of figures of line and arc segments, into GDI+ GraphicsPaths,
 * then fills and strokes them on Graphics. It also draws and measures text in a Font built from
 * the last FontInfo set. The drawing calls (Save, Restore, Scale, ApplyTransform, ClearRectangle,
 * RenderPath and RenderTextBlock) use Graphics directly, so they need a paint in progress.
 * Measuring uses a separate static Graphics over a 1×1 bitmap, so it works between paints. Fonts
 * are cached per context, keyed by family, size and style.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using PortablePoint = Infragistics.Portable.Point;
using TextBlock = Infragistics.Portable.Components.UI.Controls.TextBlock;
using ShapePath = Infragistics.Portable.Graphics.Shapes.Path;

namespace Infragistics.Controls
{
    /// <summary>
    /// Draws paths and text with GDI+ on the Graphics of the paint in progress, which the
    /// container sets for the length of each paint. Outside a paint nothing is drawn
    /// (ShouldRender is false), but text can still be measured.
    /// </summary>
    public class RenderingContext : IRenderer
    {
        /// <summary>
        /// One measuring surface is shared by every context and lives for the process, so
        /// MeasureTextBlockWidth locks it.
        /// </summary>
        private static readonly System.Drawing.Graphics MeasuringGraphics = System.Drawing.Graphics.FromImage(new Bitmap(1, 1));

        /// <summary>
        /// Save and Restore must pair in LIFO order, and a Restore with nothing saved makes
        /// Stack.Pop throw InvalidOperationException.
        /// </summary>
        private readonly Stack<GraphicsState> _saved = new Stack<GraphicsState>();
        /// <summary>
        /// Filled by GetFont and kept for the life of the context, so repeated draws in one style
        /// reuse one Font.
        /// </summary>
        private readonly Dictionary<string, Font> _fonts = new Dictionary<string, Font>();
        private FontInfo _font;

        /// <summary>
        /// The Graphics of the paint in progress, or null between paints.
        /// </summary>
        public System.Drawing.Graphics Graphics { get; set; }

        /// <summary>
        /// What ClearRectangle paints with.
        /// </summary>
        public Color Background { get; set; }

        public bool ShouldRender
        {
            get { return this.Graphics != null; }
        }

        public bool SkipInitialClear { get; set; }

        public void Save()
        {
            this._saved.Push(this.Graphics.Save());
        }

        public void Restore()
        {
            this.Graphics.Restore(this._saved.Pop());
        }

        public void Scale(double x, double y)
        {
            // ScaleTransform composes with the transform already on Graphics rather than replacing
            // it, so scales accumulate until a Restore.
            this.Graphics.ScaleTransform((float)x, (float)y);
        }

        public void ApplyTransform(Transform transform)
        {
            // The six values are passed in the order the Matrix constructor takes them: m11, m12,
            // m21, m22, dx, dy.
            double[] m = transform.GetMatrix();
            using (Matrix matrix = new Matrix((float)m[0], (float)m[1], (float)m[2], (float)m[3], (float)m[4], (float)m[5]))
            {
                this.Graphics.MultiplyTransform(matrix);
            }
        }

        public void ClearRectangle(double left, double top, double width, double height)
        {
            // NaN fails both <= comparisons, so it needs its own test. A width of 0 or −5 also
            // skips the fill.
            if (width <= 0 || height <= 0 || double.IsNaN(width) || double.IsNaN(height))
            {
                return;
            }
            using (SolidBrush brush = new SolidBrush(this.Background))
            {
                this.Graphics.FillRectangle(brush, (float)left, (float)top, (float)width, (float)height);
            }
        }

        /// <summary>
        /// Fills and strokes the path's geometry; collapsed paths and paths without data are skipped.
        /// </summary>
        public void RenderPath(ShapePath path)
        {
            if (path == null || path.Data == null || path.Visibility == Visibility.Collapsed)
            {
                return;
            }
            System.Drawing.Graphics g = this.Graphics;
            // The caller's smoothing mode is put back after drawing, so the anti-aliasing stays
            // local to this path.
            SmoothingMode oldMode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath gp = ToGraphicsPath(path.Data))
            {
                // The fill goes first so the stroke, centred on the outline, is drawn over the
                // fill's edge.
                if (path.Fill != null)
                {
                    // Only the brush's Color is read, so every fill is drawn as a flat SolidBrush.
                    using (SolidBrush brush = new SolidBrush(ToColor(path.Fill.Color)))
                    {
                        g.FillPath(brush, gp);
                    }
                }
                // A thickness of 0 or less draws no outline even when a Stroke is set.
                if (path.Stroke != null && path.StrokeThickness > 0)
                {
                    using (Pen pen = new Pen(ToColor(path.Stroke.Color), (float)path.StrokeThickness))
                    {
                        g.DrawPath(pen, gp);
                    }
                }
            }
            g.SmoothingMode = oldMode;
        }

        /// <summary>
        /// Draws the text with its top-left corner at (CanvasLeft, CanvasTop) in the font last set.
        /// </summary>
        public void RenderTextBlock(TextBlock textBlock)
        {
            if (textBlock == null || textBlock.Visibility == Visibility.Collapsed || string.IsNullOrEmpty(textBlock.Text))
            {
                return;
            }
            // A null Fill does not skip the text; it draws in a fixed ColorInfo built from (255,
            // 0, 0, 0).
            ColorInfo color = textBlock.Fill != null ? textBlock.Fill.Color : new ColorInfo(255, 0, 0, 0);
            System.Drawing.Graphics g = this.Graphics;
            System.Drawing.Text.TextRenderingHint oldHint = g.TextRenderingHint;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            using (SolidBrush brush = new SolidBrush(ToColor(color)))
            {
                // GenericTypographic drops GDI+'s default padding, so the glyphs start at
                // (CanvasLeft, CanvasTop). MeasureTextBlockWidth uses the same format, so measured
                // and drawn widths agree.
                g.DrawString(textBlock.Text, this.GetFont(), brush, (float)textBlock.CanvasLeft, (float)textBlock.CanvasTop, StringFormat.GenericTypographic);
            }
            g.TextRenderingHint = oldHint;
        }

        /// <summary>
        /// The font for the text that follows; null keeps the current one.
        /// </summary>
        public void SetFontInfo(FontInfo font)
        {
            // The font persists across paints until another non-null one is set.
            if (font != null)
            {
                this._font = font;
            }
        }

        public double MeasureTextBlockWidth(TextBlock textBlock)
        {
            if (textBlock == null || string.IsNullOrEmpty(textBlock.Text))
            {
                return 0;
            }
            // GDI+ Graphics objects are not thread-safe, and this one is shared by all contexts.
            lock (MeasuringGraphics)
            {
                return MeasuringGraphics.MeasureString(textBlock.Text, this.GetFont(), PointF.Empty, StringFormat.GenericTypographic).Width;
            }
        }

        private Font GetFont()
        {
            // With no font set, the text is drawn in Verdana at FontDefaults.GaugesFontSize (12).
            // A NaN, zero or negative size also falls back to 12.
            FontInfo info = this._font ?? new FontInfo();
            string family = info.FontFamily ?? "Verdana";
            double size = double.IsNaN(info.FontSize) || info.FontSize <= 0 ? Infragistics.Portable.Controls.FontDefaults.GaugesFontSize : info.FontSize;
            FontStyle style = FontStyle.Regular;
            // Only the exact words "bold" and "italic" count, in any case. A weight such as "600"
            // gives regular text.
            if (string.Equals(info.FontWeight, "bold", StringComparison.OrdinalIgnoreCase))
            {
                style |= FontStyle.Bold;
            }
            if (string.Equals(info.FontStyle, "italic", StringComparison.OrdinalIgnoreCase))
            {
                style |= FontStyle.Italic;
            }
            // Bold and Italic together format as "Verdana|12|Bold, Italic". The size is formatted
            // with the current culture.
            string key = family + "|" + size + "|" + style;
            Font font;
            if (!this._fonts.TryGetValue(key, out font))
            {
                // GraphicsUnit.Pixel makes FontSize a pixel height, independent of the display's
                // DPI.
                font = new Font(family, (float)size, style, GraphicsUnit.Pixel);
                this._fonts[key] = font;
            }
            return font;
        }

        private static Color ToColor(ColorInfo color)
        {
            return Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        private static GraphicsPath ToGraphicsPath(PathGeometry geometry)
        {
            // With the alternate fill mode, a region enclosed an even number of times is left
            // unfilled. For example, a ring drawn as two circles keeps its hole.
            GraphicsPath gp = new GraphicsPath(FillMode.Alternate);
            foreach (PathFigure figure in geometry.Figures)
            {
                // StartFigure keeps the figures apart, so no connecting line is drawn from the end
                // of one figure to the start of the next.
                gp.StartFigure();
                // A segment holds only its end point, so current carries the previous end forward
                // as the next start. It is advanced even when an arc adds nothing.
                PortablePoint current = figure.StartPoint;
                foreach (PathSegment segment in figure.Segments)
                {
                    ArcSegment arc = segment as ArcSegment;
                    if (arc != null)
                    {
                        AddArc(gp, current, arc);
                    }
                    else
                    {
                        // Any segment that is not an ArcSegment is drawn as a straight line to its
                        // Point.
                        gp.AddLine((float)current.X, (float)current.Y, (float)segment.Point.X, (float)segment.Point.Y);
                    }
                    current = segment.Point;
                }
                // An open figure is still closed implicitly when filled, but its closing edge is
                // not stroked.
                if (figure.IsClosed)
                {
                    gp.CloseFigure();
                }
            }
            return gp;
        }

        /// <summary>
        /// Finds the centre and angles of an elliptical arc given by its ends, radii and flags
        /// (the usual endpoint form), and adds it as a GDI+ arc.
        /// </summary>
        private static void AddArc(GraphicsPath gp, PortablePoint start, ArcSegment arc)
        {
            PortablePoint end = arc.Point;
            double rx = Math.Abs(arc.Size.Width);
            double ry = Math.Abs(arc.Size.Height);
            // An arc whose ends coincide, or whose end is NaN, adds nothing to the path.
            if ((start.X == end.X && start.Y == end.Y) || double.IsNaN(end.X) || double.IsNaN(end.Y))
            {
                return;
            }
            // A zero or NaN radius turns the arc into a straight line between its ends.
            if (rx == 0 || ry == 0 || double.IsNaN(rx) || double.IsNaN(ry))
            {
                gp.AddLine((float)start.X, (float)start.Y, (float)end.X, (float)end.Y);
                return;
            }
            // The ellipse is handled as axis-aligned, so the primed coordinates are simply half of
            // the start-minus-end vector.
            double x1 = (start.X - end.X) / 2;
            double y1 = (start.Y - end.Y) / 2;
            // If lambda is above 1, the radii are too small to reach both ends, so both are scaled
            // by √lambda. For start (0,0), end (4,0) and radii 1: x1 = −2, lambda = 4, and the
            // radii become 2. The numerator is then 0, which puts the centre at the midpoint
            // (2,0).
            double lambda = ((x1 * x1) / (rx * rx)) + ((y1 * y1) / (ry * ry));
            if (lambda > 1)
            {
                rx *= Math.Sqrt(lambda);
                ry *= Math.Sqrt(lambda);
            }
            bool clockwise = arc.SweepDirection == SweepDirection.Clockwise;
            double numerator = (rx * rx * ry * ry) - (rx * rx * y1 * y1) - (ry * ry * x1 * x1);
            double denominator = (rx * rx * y1 * y1) + (ry * ry * x1 * x1);
            // Rounding after scaling can make the ratio slightly negative, and Max clamps it to 0.
            // The denominator is not 0 here, since equal ends returned earlier. The sign chooses
            // between the two possible centres: + when the large-arc flag differs from clockwise.
            double coefficient = Math.Sqrt(Math.Max(0, numerator / denominator)) * (arc.IsLargeArc != clockwise ? 1 : -1);
            double cxp = coefficient * rx * y1 / ry;
            double cyp = -coefficient * ry * x1 / rx;
            double cx = cxp + ((start.X + end.X) / 2);
            double cy = cyp + ((start.Y + end.Y) / 2);
            // Both angles are taken on the unit circle, after dividing by the radii, relative to
            // the centre.
            double theta1 = Math.Atan2((y1 - cyp) / ry, (x1 - cxp) / rx);
            double theta2 = Math.Atan2((-y1 - cyp) / ry, (-x1 - cxp) / rx);
            double sweep = theta2 - theta1;
            // This forces the sweep positive for clockwise and negative for counter-clockwise,
            // within one full turn.
            if (clockwise && sweep < 0)
            {
                sweep += 2 * Math.PI;
            }
            else if (!clockwise && sweep > 0)
            {
                sweep -= 2 * Math.PI;
            }
            // GDI+ measures arc angles to the points themselves, not by the ellipse's parameter.
            double startAngle = Math.Atan2(ry * Math.Sin(theta1), rx * Math.Cos(theta1));
            double endAngle = Math.Atan2(ry * Math.Sin(theta1 + sweep), rx * Math.Cos(theta1 + sweep));
            double gdiSweep = endAngle - startAngle;
            // Atan2 wraps into (−π, π], so the converted sweep can flip sign. A +270° sweep from
            // 0° ends at −90°, giving −90°, which is turned back into +270°.
            if (sweep > 0 && gdiSweep <= 0)
            {
                gdiSweep += 2 * Math.PI;
            }
            else if (sweep < 0 && gdiSweep >= 0)
            {
                gdiSweep -= 2 * Math.PI;
            }
            // The ellipse's bounding box is its centre minus the radii, with size twice the radii.
            // Both angles are converted from radians to the degrees AddArc takes.
            gp.AddArc((float)(cx - rx), (float)(cy - ry), (float)(2 * rx), (float)(2 * ry), (float)(startAngle * 180 / Math.PI), (float)(gdiSweep * 180 / Math.PI));
        }
    }
}
