/*
 * RenderScale turns a precomputed scale frame into on-screen elements: it builds the scale band's
 * path geometry, positions tick labels, the title, the subtitle and the highlight label by polar
 * coordinates, draws major and minor tick lines, and assigns range shapes. All placement comes
 * from one radius, taken from the viewport, and one center, from GetGaugeCenter; every extent in
 * the frame is a fraction of that radius and every angle is in radians. Visual elements are
 * recycled per group. Each group's displayed list is pushed back into its StackPool while
 * DeferDisactivate is true, then elements are popped and reconfigured for the new frame, and
 * DeferDisactivate is set back to false. The remaining helpers compare doubles within a tolerance
 * derived from an interval and replace infinite or NaN settings.
 */
using System;
using System.Linq;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Gauges;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Components.UI.Controls;

namespace Infragistics.Controls.Gauges
{
    internal partial class XamRadialGauge
    {
        #region Methods

        #region Private Methods

        #region RenderScale
        /// <summary>
        /// Reads every value from frame.ScaleFrame, so the frame must be fully computed before this
        /// runs. Scale geometry is built first, then labels, titles, subtitles, the highlight
        /// label, ticks, minor ticks and ranges, each group reusing its own pool.
        /// </summary>
        private void RenderScale(RadialGaugeFrame frame)
        {
            Rect viewport = this.Viewport;
            RadialGaugeScaleFrame scaleFrame = frame.ScaleFrame;

            string[] labelTexts = scaleFrame.Labels;
            double[] labelAngles = scaleFrame.LabelAngles;
            double[] labelXOffsets = scaleFrame.LabelXOffsets;
            double[] labelYOffsets = scaleFrame.LabelYOffsets;
            double labelExtent = scaleFrame.LabelExtent;
            FontInfo[] labelFonts = scaleFrame.LabelFonts;
            Brush[] labelBrushes = scaleFrame.LabelBrushes;
            double scaleStartExtent = scaleFrame.ScaleStartExtent;
            double scaleEndExtent = scaleFrame.ScaleEndExtent;
            double[] tickAngles = scaleFrame.TickAngles;
            double[] minorTickAngles = scaleFrame.MinorTickAngles;
            double tickStartExtent = scaleFrame.TickStartExtent;
            double tickEndExtent = scaleFrame.TickEndExtent;
            double scaleStart = scaleFrame.ScaleStartAngle;
            double scaleEnd = scaleFrame.ScaleEndAngle;
            Brush scaleBrush = scaleFrame.ScaleBrush;
            Brush tickBrush = scaleFrame.TickBrush;
            double tickStrokeThickness = scaleFrame.TickStrokeThickness;
            Brush minorTickBrush = scaleFrame.MinorTickBrush;
            double minorTickStartExtent = scaleFrame.MinorTickStartExtent;
            double minorTickEndExtent = scaleFrame.MinorTickEndExtent;
            double minorTickStrokeThickness = scaleFrame.MinorTickStrokeThickness;

            //rendering
            Path path = this.View.GetScalePath();
            // Oversweep is an angle in radians added on both ends of the band, beyond the start
            // and end angles.
            double scaleOversweep = scaleFrame.ScaleOversweep;




            // Negative extents are clamped to 0, so the radii used for corner points and arc sizes
            // never go negative.
            scaleStartExtent = Math.Max(0.0, scaleStartExtent);
            scaleEndExtent = Math.Max(0.0, scaleEndExtent);

            bool useOversweepCap = true;

            // The oversweep is capped with straight cuts unless the oversweep shape is circular,
            // or is left at Auto on a circular backing. In those cases the band is just
            // lengthened along the arc.
            if (this.ScaleOversweepShape == RadialGaugeScaleOversweepShape.Circular
                || (this.ScaleOversweepShape == RadialGaugeScaleOversweepShape.Auto && this.BackingShape == RadialGaugeBackingShape.Circular))
            {
                useOversweepCap = false;
            }




            // The radius is half the smaller viewport side times RadiusMultiplier; a 400x300
            // viewport with multiplier 1 gives 150, so an extent of 0.8 lands 120 units from the
            // center.
            double radius = Math.Min(viewport.Width / 2.0, viewport.Height / 2.0) * frame.RadiusMultiplier;
            Point center = this.GetGaugeCenter();
            double gaugeCenterX = center.X;
            double gaugeCenterY = center.Y;

            //adjust scale start and end angles for oversweep
            double scaleStartOver = scaleStart;
            // The angles before oversweep are kept because the straight end cuts run parallel to
            // the radial lines at these angles.
            double scaleEndOver = scaleEnd;
            // Widens the band on both sides; for example, start 2.0, end 5.0 and oversweep 0.1
            // become 1.9 and 5.1.
            scaleStart -= scaleOversweep;
            scaleEnd += scaleOversweep;

            //360 degree oversweep duplicates the scale extent lines so a closed shape isn't formed.
            //having the closed shape with no fill and a stroke looks better so just falling back to
            //drawing the scale as a full ring.
            bool isSwept360 = false;
            // A total sweep of 2π or more becomes a full ring; start 0, end 6.0 and oversweep 0.2
            // give a sweep of 6.4, which is at least 6.283. Angles 0 and π place the arc endpoints
            // at opposite sides, so each arc is a half circle.
            if ((scaleEnd - scaleStart) >= 2 * Math.PI)
            {
                isSwept360 = true;
                scaleStart = 0;
                scaleEnd = Math.PI;
            }
            
            //scale
            PathGeometry geometry = new PathGeometry();
            PathFigure figure = new PathFigure();
            //premultiply sin and cos so they only need to be calculated 4 times instead of 8 times
            double startScaleCos = Math.Cos(scaleStart);
            // Points named Outer lie on the circle at ScaleStartExtent and points named Inner on
            // the circle at ScaleEndExtent, both taken at the oversweep-widened angles.
            double startScaleSin = Math.Sin(scaleStart);
            double endScaleCos = Math.Cos(scaleEnd);
            double endScaleSin = Math.Sin(scaleEnd);
            double startOuterX = gaugeCenterX + radius * scaleStartExtent * startScaleCos;
            double startOuterY = gaugeCenterY + radius * scaleStartExtent * startScaleSin;
            double startInnerX = gaugeCenterX + radius * scaleEndExtent * startScaleCos;
            double startInnerY = gaugeCenterY + radius * scaleEndExtent * startScaleSin;
            double endOuterX = gaugeCenterX + radius * scaleStartExtent * endScaleCos;
            double endOuterY = gaugeCenterY + radius * scaleStartExtent * endScaleSin;
            double endInnerX = gaugeCenterX + radius * scaleEndExtent * endScaleCos;
            double endInnerY = gaugeCenterY + radius * scaleEndExtent * endScaleSin;

            // isSwept360 records that the angles were already reset to 0 and π, while is360Sweep
            // can also be set by the capping logic below; the difference decides whether corners
            // must be recomputed.
            bool is360Sweep = isSwept360;

            //do end cap if we already haven't decided there is 360 sweep
            if (scaleOversweep != 0 && !is360Sweep && useOversweepCap)
            {
                //premultiply sin and cos so they only need to be calculated 4 times instead of 8 times
                double startScaleOverCos = Math.Cos(scaleStartOver);
                double startScaleOverSin = Math.Sin(scaleStartOver);
                double endScaleOverCos = Math.Cos(scaleEndOver);
                double endScaleOverSin = Math.Sin(scaleEndOver);
                double startOverOuterX = gaugeCenterX + radius * scaleStartExtent * startScaleOverCos;
                double startOverOuterY = gaugeCenterY + radius * scaleStartExtent * startScaleOverSin;
                double startOverInnerX = gaugeCenterX + radius * scaleEndExtent * startScaleOverCos;
                double startOverInnerY = gaugeCenterY + radius * scaleEndExtent * startScaleOverSin;
                double endOverOuterX = gaugeCenterX + radius * scaleStartExtent * endScaleOverCos;
                double endOverOuterY = gaugeCenterY + radius * scaleStartExtent * endScaleOverSin;
                double endOverInnerX = gaugeCenterX + radius * scaleEndExtent * endScaleOverCos;
                double endOverInnerY = gaugeCenterY + radius * scaleEndExtent * endScaleOverSin;

                // Defaults to a vertical cut line through the inner corner, which applies when the
                // radial line at the original start angle has zero x-difference and its slope
                // cannot be computed.
                double capPointY = startOuterY;
                double capPointX = startInnerX;

                // Otherwise the point is on a line through the inner oversweep corner with the
                // same slope as the radial line at the original start angle, evaluated at x equal
                // to the center's x. The two points define a cut parallel to that radial line.
                if (startOverInnerX - startOverOuterX != 0)
                {
                    capPointX = gaugeCenterX;
                    capPointY = (startOverInnerY - startOverOuterY) / (startOverInnerX - startOverOuterX) * (gaugeCenterX - startInnerX) + startInnerY;
                }

                // Intersects the cut line with the circle at ScaleStartExtent, giving two
                // candidate points where the cut meets that circle.
                Tuple<Point, Point> startIntersections = GeometryUtil.GetCircleIntersection(
                        new Point(capPointX, capPointY),
                        new Point(startInnerX, startInnerY),
                        new Point(gaugeCenterX, gaugeCenterY),
                        radius * scaleStartExtent
                    );

                // Same construction for the end cut, using the original end angle's radial slope
                // and the inner end corner.
                capPointY = endOuterY;
                capPointX = endInnerX;

                if (endOverInnerX - endOverOuterX != 0)
                {
                    capPointX = gaugeCenterX;
                    capPointY = (endOverInnerY - endOverOuterY) / (endOverInnerX - endOverOuterX) * (gaugeCenterX - endInnerX) + endInnerY;
                }

                Tuple<Point, Point> endIntersections = GeometryUtil.GetCircleIntersection(
                        new Point(capPointX, capPointY),
                        new Point(endInnerX, endInnerY),
                        new Point(gaugeCenterX, gaugeCenterY),
                        radius * scaleStartExtent
                    );

                // NaN in any returned coordinate is treated as the cut line missing the circle,
                // and the band falls back to a full ring.
                if (double.IsNaN(startIntersections.Item1.X) || double.IsNaN(startIntersections.Item1.Y) ||
                    double.IsNaN(startIntersections.Item2.X) || double.IsNaN(startIntersections.Item2.Y) ||
                    double.IsNaN(endIntersections.Item1.X) || double.IsNaN(endIntersections.Item1.Y) ||
                    double.IsNaN(endIntersections.Item2.X) || double.IsNaN(endIntersections.Item2.Y))
                {
                    //no usable intersection points, fall back to drawing a full ring
                    is360Sweep = true;
                    scaleStart = 0;
                    scaleEnd = Math.PI;
                }
                else
                {
                    Point startIntersection;
                    // Of the two intersections, the one nearer the inner start corner is kept;
                    // squared distances are compared, so no square root is needed.
                    if (Math.Pow(startIntersections.Item1.X - startInnerX, 2) + Math.Pow(startIntersections.Item1.Y - startInnerY, 2) <
                        Math.Pow(startIntersections.Item2.X - startInnerX, 2) + Math.Pow(startIntersections.Item2.Y - startInnerY, 2))
                        startIntersection = startIntersections.Item1;
                    else
                        startIntersection = startIntersections.Item2;

                    Point endIntersection;
                    if (Math.Pow(endIntersections.Item1.X - endInnerX, 2) + Math.Pow(endIntersections.Item1.Y - endInnerY, 2) <
                        Math.Pow(endIntersections.Item2.X - endInnerX, 2) + Math.Pow(endIntersections.Item2.Y - endInnerY, 2))
                        endIntersection = endIntersections.Item1;
                    else
                        endIntersection = endIntersections.Item2;

                    // If the end cut point is no farther from the inner start corner than the
                    // start cut point is, the two cuts have crossed and the band is drawn as a
                    // full ring.
                    if (Math.Pow(endIntersection.X - startInnerX, 2) + Math.Pow(endIntersection.Y - startInnerY, 2) <=
                        Math.Pow(startIntersection.X - startInnerX, 2) + Math.Pow(startIntersection.Y - startInnerY, 2))
                    {
                        //oversweep has cut all the way around the scale
                        is360Sweep = true;
                        scaleStart = 0;
                        scaleEnd = Math.PI;
                    }
                    else
                    {
                        //compare the angles to the intersection points with the scale start and end.
                        //If the capped scale would wrap all the way around, draw it as a full ring,
                        //otherwise use the intersection points as the outer ends of the scale.
                        double startIntersectionAngle = GeometryUtil.GetAngleTo(new Point(gaugeCenterX, gaugeCenterY), startIntersection);
                        double endIntersectionAngle = GeometryUtil.GetAngleTo(new Point(gaugeCenterX, gaugeCenterY), endIntersection);
                        double offsetScaleStartOver = scaleStart;
                        double offsetScaleEndOver = scaleEnd;
                        while (offsetScaleStartOver > 2 * Math.PI)
                            offsetScaleStartOver -= 2 * Math.PI;
                        while (offsetScaleEndOver > 2 * Math.PI)
                            offsetScaleEndOver -= 2 * Math.PI;

                        // Each difference is the smaller of two measures between a cut point's
                        // angle and its band end angle; when the sweep plus both differences
                        // reaches 2π, the capped band is taken to wrap around.
                        double startAngleDiff = Math.Min(Math.Abs(startIntersectionAngle - offsetScaleStartOver), Math.Abs(2 * Math.PI - startIntersectionAngle - offsetScaleStartOver));
                        double endAngleDiff = Math.Min(Math.Abs(endIntersectionAngle - offsetScaleEndOver), Math.Abs(2 * Math.PI - endIntersectionAngle - offsetScaleEndOver));

                        if (scaleEnd - scaleStart + startAngleDiff + endAngleDiff >= 2 * Math.PI)
                        {
                            //oversweep has cut all the way around the scale
                            is360Sweep = true;
                            scaleStart = 0;
                            scaleEnd = Math.PI;
                        }
                        else
                        {
                            // Only the corners on the ScaleStartExtent circle move to the cut
                            // points. The ScaleEndExtent corners stay at the oversweep angles, so
                            // each end becomes a straight cut.
                            startOuterX = startIntersection.X;
                            startOuterY = startIntersection.Y;
                            endOuterX = endIntersection.X;
                            endOuterY = endIntersection.Y;
                        }
                    }
                }
            }

            // Corners are recomputed only when capping switched to a full ring; if the sweep was
            // already 360, they were computed with 0 and π above.
            if (is360Sweep && !isSwept360)
            {
                //premultiply sin and cos so they only need to be calculated 4 times instead of 8 times
                startScaleCos = Math.Cos(scaleStart);
                startScaleSin = Math.Sin(scaleStart);
                endScaleCos = Math.Cos(scaleEnd);
                endScaleSin = Math.Sin(scaleEnd);
                startOuterX = gaugeCenterX + radius * scaleStartExtent * startScaleCos;
                startOuterY = gaugeCenterY + radius * scaleStartExtent * startScaleSin;
                startInnerX = gaugeCenterX + radius * scaleEndExtent * startScaleCos;
                startInnerY = gaugeCenterY + radius * scaleEndExtent * startScaleSin;
                endOuterX = gaugeCenterX + radius * scaleStartExtent * endScaleCos;
                endOuterY = gaugeCenterY + radius * scaleStartExtent * endScaleSin;
                endInnerX = gaugeCenterX + radius * scaleEndExtent * endScaleCos;
                endInnerY = gaugeCenterY + radius * scaleEndExtent * endScaleSin;
            }

            //for 360 degree full circle arcs which can't work for the most part since an arc can't be draw back to the same start point
            //draw outer arcpath as a full ellipse and inner arc path as a counter-directional ellipse
            //that should cause the two full-circle paths to cancel out any fill and draw the correct
            //boundaries for the stroke.
            if (is360Sweep)
            {
                // The ScaleEndExtent circle is drawn clockwise as two half arcs, from angle 0 to π
                // and back. Both possible arcs are equal in size, so IsLargeArc false is enough,
                // and the sweep direction picks the side.
                figure.StartPoint = new Point(startInnerX, startInnerY);
                figure.Segments.Add(new ArcSegment()
                {
                    Point = new Point(endInnerX, endInnerY),
                    IsLargeArc = false,
                    SweepDirection = SweepDirection.Clockwise,
                    Size = new Size(radius * scaleEndExtent, radius * scaleEndExtent)
                });

                figure.Segments.Add(new ArcSegment()
                {
                    Point = new Point(startInnerX, startInnerY),
                    IsLargeArc = false,
                    SweepDirection = SweepDirection.Clockwise,
                    Size = new Size(radius * scaleEndExtent, radius * scaleEndExtent)
                });

                PathFigure figure2 = new PathFigure();

                // The ScaleStartExtent circle runs counterclockwise in a second figure, the
                // opposite direction to the first, matching the ring fill described above.
                figure2.StartPoint = new Point(startOuterX, startOuterY);
                figure2.Segments.Add(new ArcSegment()
                {
                    Point = new Point(endOuterX, endOuterY),
                    IsLargeArc = false,
                    SweepDirection = SweepDirection.Counterclockwise,
                    Size = new Size(radius * scaleStartExtent, radius * scaleStartExtent)
                });

                figure2.Segments.Add(new ArcSegment()
                {
                    Point = new Point(startOuterX, startOuterY),
                    IsLargeArc = false,
                    SweepDirection = SweepDirection.Counterclockwise,
                    Size = new Size(radius * scaleStartExtent, radius * scaleStartExtent)
                });

                geometry.Figures.Add(figure);
                geometry.Figures.Add(figure2);
            }
            else
            {
                // The partial band is one closed outline. It goes from the start corner at
                // ScaleStartExtent inward to the start corner at ScaleEndExtent, clockwise along
                // that circle, out to the end corner, then counterclockwise back.
                figure.StartPoint = new Point(startOuterX, startOuterY);
                figure.Segments.Add(new LineSegment()
                {
                    Point = new Point(startInnerX, startInnerY)
                });
                // IsLargeArc is true when the sweep exceeds π; a sweep of 4.0 radians takes the
                // long arc, while 3.0 takes the short one.
                figure.Segments.Add(new ArcSegment()
                {
                    Point = new Point(endInnerX, endInnerY),
                    IsLargeArc = scaleEnd - scaleStart > Math.PI,
                    SweepDirection = SweepDirection.Clockwise,
                    Size = new Size(radius * scaleEndExtent, radius * scaleEndExtent)
                });
                figure.Segments.Add(new LineSegment()
                {
                    Point = new Point(endOuterX, endOuterY)
                });
                figure.Segments.Add(new ArcSegment()
                {
                    Point = new Point(startOuterX, startOuterY),
                    IsLargeArc = scaleEnd - scaleStart > Math.PI,
                    SweepDirection = SweepDirection.Counterclockwise,
                    Size = new Size(radius * scaleStartExtent, radius * scaleStartExtent)
                });

                geometry.Figures.Add(figure);
            }

            // The path supplied by View.GetScalePath gets fresh geometry and the scale brush as
            // its fill on each render.
            path.Data = geometry;
            path.Fill = scaleBrush;

            // Every label displayed last time goes back into the pool before new ones are popped,
            // so a frame with fewer labels leaves only the needed ones in _displayedLabels.
            StackPool<TextBlock> labels = this.Labels;
            labels.DeferDisactivate = true;

            foreach (TextBlock tb in this._displayedLabels)
            {
                labels.Push(tb);
            }
            _displayedLabels.Clear();

            // Subtitles, titles and highlight labels are returned to their pools the same way,
            // before any of them are popped again below.
            StackPool<TextBlock> subtitles = this.Subtitles;
            subtitles.DeferDisactivate = true;

            foreach (TextBlock tb in this._displayedSubtitles)
            {
                subtitles.Push(tb);
            }
            _displayedSubtitles.Clear();

            StackPool<TextBlock> titles = this.Titles;
            titles.DeferDisactivate = true;

            foreach (TextBlock tb in this._displayedTitles)
            {
                titles.Push(tb);
            }
            _displayedTitles.Clear();

            StackPool<TextBlock> highlightLabels = this.HighlightLabels;
            highlightLabels.DeferDisactivate = true;

            foreach (TextBlock tb in this._displayedHighlightLabels)
            {
                highlightLabels.Push(tb);
            }
            _displayedHighlightLabels.Clear();

            // Labels sit on a circle of radius times LabelExtent; with radius 150 and extent 0.7
            // that is 105, so with center (200,150) an angle of π places the label at (95,150)
            // before offsets.
            double absoluteLabelExtent = radius * labelExtent;

            // The loop count comes from labelAngles, so labelTexts, labelBrushes, labelFonts and
            // both offset arrays must be at least that long.
            for (int i = 0; i < labelAngles.Length; i++)
            {
                double x = gaugeCenterX + absoluteLabelExtent * Math.Cos(labelAngles[i]);
                double y = gaugeCenterY + absoluteLabelExtent * Math.Sin(labelAngles[i]);

                TextBlock tickLabel = labels.Pop();
                // Text is assigned only when it differs from the recycled TextBlock's current
                // text.
                if (tickLabel.Text != labelTexts[i])
                {
                    tickLabel.Text = labelTexts[i];
                }
                this.View.SetTextBrush(tickLabel, labelBrushes[i]);
                this.View.SetTextFont(tickLabel, labelFonts[i]);
                double xOffset = labelXOffsets[i];
                double yOffset = labelYOffsets[i];

                // Per-label X and Y offsets are added after the polar position is computed,
                // shifting the label in screen units.
                this.View.PositionLabel(tickLabel, x + xOffset, y + yOffset);
                this._displayedLabels.Push(tickLabel);
            }
            labels.DeferDisactivate = false;


            // A NaN extent or angle leaves no title shown for this frame, because the previous
            // title was already returned to the pool.
            if (!double.IsNaN(scaleFrame.Title.Extent) && !double.IsNaN(scaleFrame.Title.Angle))
            {
                double x = gaugeCenterX + radius * scaleFrame.Title.Extent * Math.Cos(scaleFrame.Title.Angle);
                double y = gaugeCenterY + radius * scaleFrame.Title.Extent * Math.Sin(scaleFrame.Title.Angle);

                TextBlock titleLabel = titles.Pop();
                if (titleLabel.Text != scaleFrame.Title.Text)
                    titleLabel.Text = scaleFrame.Title.Text;
                this.View.SetTextBrush(titleLabel, scaleFrame.Title.Brush);
                this.View.SetTextFont(titleLabel, scaleFrame.Title.Font);
                this.View.PositionLabel(titleLabel, x + scaleFrame.Title.XOffset, y + scaleFrame.Title.YOffset);
                this._displayedTitles.Push(titleLabel);
            }

            titles.DeferDisactivate = false;

            // The subtitle is placed the same way, from its own extent, angle and offsets, and is
            // skipped when either value is NaN.
            if (!double.IsNaN(scaleFrame.Subtitle.Extent) && !double.IsNaN(scaleFrame.Subtitle.Angle))
            {
                double x = gaugeCenterX + radius * scaleFrame.Subtitle.Extent * Math.Cos(scaleFrame.Subtitle.Angle);
                double y = gaugeCenterY + radius * scaleFrame.Subtitle.Extent * Math.Sin(scaleFrame.Subtitle.Angle);

                TextBlock subtitleLabel = subtitles.Pop();
                if (subtitleLabel.Text != scaleFrame.Subtitle.Text)
                    subtitleLabel.Text = scaleFrame.Subtitle.Text;
                this.View.SetTextBrush(subtitleLabel, scaleFrame.Subtitle.Brush);
                this.View.SetTextFont(subtitleLabel, scaleFrame.Subtitle.Font);
                this.View.PositionLabel(subtitleLabel, x + scaleFrame.Subtitle.XOffset, y + scaleFrame.Subtitle.YOffset);
                this._displayedSubtitles.Push(subtitleLabel);
            }

            subtitles.DeferDisactivate = false;


            // The highlight label is shown only while the needle highlight state is not Inactive
            // and its extent and angle are both numbers. Otherwise the pool's DeferDisactivate is
            // still reset below.
            if (this._highlightNeedleState != HighlightState.Inactive)
            {

                if (!double.IsNaN(scaleFrame.HighlightLabel.Extent) && !double.IsNaN(scaleFrame.HighlightLabel.Angle))
                {
                    double x = gaugeCenterX + radius * scaleFrame.HighlightLabel.Extent * Math.Cos(scaleFrame.HighlightLabel.Angle);
                    double y = gaugeCenterY + radius * scaleFrame.HighlightLabel.Extent * Math.Sin(scaleFrame.HighlightLabel.Angle);

                    TextBlock highlightLabel = highlightLabels.Pop();
                    if (highlightLabel.Text != scaleFrame.HighlightLabel.Text)
                    {
                        highlightLabel.Text = scaleFrame.HighlightLabel.Text;
                    }
                    this.View.SetTextBrush(highlightLabel, scaleFrame.HighlightLabel.Brush);
                    this.View.SetTextFont(highlightLabel, scaleFrame.HighlightLabel.Font);
                    this.View.PositionLabel(highlightLabel, x + scaleFrame.HighlightLabel.XOffset, y + scaleFrame.HighlightLabel.YOffset);
                    this._displayedHighlightLabels.Push(highlightLabel);
                }
            }

            highlightLabels.DeferDisactivate = false;


            // Each major tick becomes one recycled Path holding a single radial line from
            // TickStartExtent to TickEndExtent at its angle. The geometry is rebuilt on every
            // render.
            StackPool<Path> ticks = this.Ticks;
            ticks.DeferDisactivate = true;

            for (int i = 0; i < this._displayedTicks.Count; i++)
            {
                ticks.Push(this._displayedTicks[i]);
            }

            this._displayedTicks.Clear();

            for (int i = 0; i < tickAngles.Length; i++)
            {
                // With radius 150, start extent 0.9 and end extent 1.0 at angle 0, a tick runs
                // from (cx+135, cy) to (cx+150, cy).
                double startX = gaugeCenterX + radius * tickStartExtent * Math.Cos(tickAngles[i]);
                double startY = gaugeCenterY + radius * tickStartExtent * Math.Sin(tickAngles[i]);
                double endX = gaugeCenterX + radius * tickEndExtent * Math.Cos(tickAngles[i]);
                double endY = gaugeCenterY + radius * tickEndExtent * Math.Sin(tickAngles[i]);


                Path tick = ticks.Pop();
                PathGeometry tickGeo = new PathGeometry();
                PathFigure tickFig = new PathFigure();

                tickFig.StartPoint = new Point(startX, startY);
                tickFig.Segments.Add(new LineSegment()
                {
                    Point = new Point(endX, endY)
                });

                tickGeo.Figures.Add(tickFig);

                tick.Data = tickGeo;
                tick.Stroke = tickBrush;
                tick.StrokeThickness = tickStrokeThickness;

                this._displayedTicks.Add(tick);
            }

            ticks.DeferDisactivate = false;

            // Minor ticks repeat the major tick steps with the minor extents, brush and thickness,
            // drawing from their own pool and list.
            StackPool<Path> minorTicks = this.MinorTicks;
            minorTicks.DeferDisactivate = true;

            for (int i = 0; i < this._displayedMinorTicks.Count; i++)
            {
                minorTicks.Push(this._displayedMinorTicks[i]);
            }

            this._displayedMinorTicks.Clear();

            for (int i = 0; i < minorTickAngles.Length; i++)
            {
                double startX = gaugeCenterX + radius * minorTickStartExtent * Math.Cos(minorTickAngles[i]);
                double startY = gaugeCenterY + radius * minorTickStartExtent * Math.Sin(minorTickAngles[i]);
                double endX = gaugeCenterX + radius * minorTickEndExtent * Math.Cos(minorTickAngles[i]);
                double endY = gaugeCenterY + radius * minorTickEndExtent * Math.Sin(minorTickAngles[i]);


                Path tick = minorTicks.Pop();
                PathGeometry tickGeo = new PathGeometry();
                PathFigure tickFig = new PathFigure();

                tickFig.StartPoint = new Point(startX, startY);
                tickFig.Segments.Add(new LineSegment()
                {
                    Point = new Point(endX, endY)
                });

                tickGeo.Figures.Add(tickFig);

                tick.Data = tickGeo;
                tick.Stroke = minorTickBrush;
                tick.StrokeThickness = minorTickStrokeThickness;

                this._displayedMinorTicks.Add(tick);
            }

            minorTicks.DeferDisactivate = false;

            StackPool<Path> rangeShapes = this.RangeShapes;
            rangeShapes.DeferDisactivate = true;

            // Ranges are pushed back last to first, the reverse of the tick loops. If the pool
            // returns the most recently pushed element first, each range index gets back the Path
            // it had before.
            for (int i = this._displayedRanges.Count - 1; i >= 0; i--)
            {
                rangeShapes.Push(this._displayedRanges[i]);
            }

            this._displayedRanges.Clear();

            for (int i = 0; i < scaleFrame.Ranges.Count; i++)
            {
                RadialGaugeRangeFrame rangeFrame = scaleFrame.Ranges[i];
                Path rangeShape = rangeShapes.Pop();
                // The range frame builds its own geometry from the radius and center, so ranges
                // follow the same coordinate system as the band.
                rangeShape.Data = rangeFrame.GetPathGeometry(radius, gaugeCenterX, gaugeCenterY);
                rangeShape.Fill = rangeFrame.Brush;
                rangeShape.Stroke = rangeFrame.Outline;
                rangeShape.StrokeThickness = rangeFrame.StrokeThickness;

                this._displayedRanges.Add(rangeShape);
            }

            // The View receives the full list of displayed ranges for ordering only after every
            // range shape has been configured.
            this.View.SetRangeRenderOrder(this._displayedRanges);

            rangeShapes.DeferDisactivate = false;
        }
        #endregion // RenderScale

        #region ValueCloseEnough
        /// <summary>
        /// The tolerance scales with the interval. For an interval of 10, epsilon is 0.001, so
        /// 5.0005 and 5 count as close while 5.002 and 5 do not. A NaN interval falls back to
        /// 0.00001. A zero or negative interval gives an epsilon that no difference can be below,
        /// and a NaN value fails the comparison, so both return false.
        /// </summary>
        private bool ValueCloseEnough(double val1, double val2, double interval)
        {
            double epsilon = interval / 10000.0;

            if (double.IsNaN(epsilon))
            {
                epsilon = 0.00001;
            }

            if (Math.Abs(val1 - val2) < epsilon)
            {
                return true;
            }
            return false;
        }
        #endregion // ValueCloseEnough

        #region SanitizeScaleSetting
        /// <summary>
        /// Infinite values become NaN, while NaN and finite values pass through unchanged.
        /// </summary>
        private double SanitizeScaleSetting(double value)
        {
            if (double.IsInfinity(value))
                return double.NaN;
            return value;
        }

        /// <summary>
        /// Only infinity is replaced by the default; NaN passes through unchanged.
        /// </summary>
        private double SanitizeBackingSettingToDefault(double value, double defaultValue)
        {
            if (double.IsInfinity(value))
                return defaultValue;

            return value;
        }

        /// <summary>
        /// Both infinity and NaN are replaced by the default, so the result is always finite as
        /// long as the default is.
        /// </summary>
        private double SanitizeScaleSettingToDefault(double value, double defaultValue)
        {
            if (double.IsInfinity(value) || double.IsNaN(value))
                return defaultValue;

            return value;
        }
        #endregion // SanitizeScaleSetting

        #endregion // Private Methods

        #endregion // Methods
    }
}
