/*
 * Tests the linear gauge by hosting it in a GaugeHost and checking both the pixels it paints and
 * the visual data it exports, then tests the scaler, frame interpolation and needle preparation
 * directly, with no host. Create hosts the gauge first, gives it a red needle at value 30, applies
 * the test's setup and pumps, so the redraw has run before anything is read. Pixels collects the
 * red pixels and Centre averages them, which lets the needle's drawn middle be compared with where
 * its value maps. In the hosted tests at 400 px, the scale runs from x 20 to 380, so value v lies
 * at 20 + 3.6 × v.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Infragistics.Controls.Gauges;
using Infragistics.Portable.Gauges.VisualData;
using Infragistics.Portable.VisualData;
using Xunit;
using Brush = Infragistics.Portable.Graphics.Media.Brush;
using BrushCollection = Infragistics.Controls.BrushCollection;
using PPoint = Infragistics.Portable.Point;

namespace Gauges.Tests
{
    public class LinearGaugeTests
    {
        /// <summary>
        /// Exact red; with CountColor's tolerance of 40 it picks out the needle's fill and outline.
        /// </summary>
        private static readonly Color Red = Color.FromArgb(255, 0, 0);

        /// <summary>
        /// The gauge is hosted before its properties are set, so each setup change lands on a live
        /// gauge, and Pump(100) lets the resulting redraw finish.
        /// </summary>
        private static XamLinearGauge Create(GaugeHost host, Action<XamLinearGauge> setup = null)
        {
            var g = new XamLinearGauge();
            g.ProvideContainer(host.Proxy);
            g.NeedleBrush = new Brush { Fill = "#FF0000" };
            g.NeedleOutline = new Brush { Fill = "#FF0000" };
            g.Value = 30;
            if (setup != null)
            {
                setup(g);
            }
            host.Pump(100);
            return g;
        }

        /// <summary>
        /// Checks each pixel alone through a 1x1 CountColor rectangle, going column by column.
        /// </summary>
        private static List<Point> Pixels(Bitmap bmp, Color color)
        {
            var points = new List<Point>();
            for (int x = 0; x < bmp.Width; x++)
            {
                for (int y = 0; y < bmp.Height; y++)
                {
                    if (GaugeHost.CountColor(bmp, color, new Rectangle(x, y, 1, 1)) == 1)
                    {
                        points.Add(new Point(x, y));
                    }
                }
            }
            return points;
        }

        /// <summary>
        /// Mean position of the matched pixels, as a portable point for the gauge's hit tests.
        /// </summary>
        private static PPoint Centre(List<Point> points)
        {
            return new PPoint(points.Average(p => p.X), points.Average(p => p.Y));
        }

        /// <summary>
        /// Points of the path's first figure under default settings; tests count them as corners or
        /// take their extremes.
        /// </summary>
        private static List<PointData> Outline(PathVisualData path)
        {
            return path.GetPoints(new GetPointsSettings())[0];
        }

        /// <summary>
        /// The expected centres fit a scale from 5% to 95% of the length: horizontal 400 px gives
        /// 20 + 0.3 × 360 = 128, or 272 inverted, and vertical 300 px gives 285 − 0.3 × 270 = 204
        /// measured from the bottom, or 96 inverted. The -1 marks the axis that is not checked.
        /// </summary>
        [Theory]
        [InlineData(LinearScaleOrientation.Horizontal, false, 128, -1)]
        [InlineData(LinearScaleOrientation.Horizontal, true, 272, -1)]
        [InlineData(LinearScaleOrientation.Vertical, false, -1, 204)]
        [InlineData(LinearScaleOrientation.Vertical, true, -1, 96)]
        public void NeedleIsDrawnWhereItsValueMapsAndHitTestsThere(LinearScaleOrientation orientation, bool inverted, double x, double y)
        {
            bool horizontal = orientation == LinearScaleOrientation.Horizontal;
            using (var host = horizontal ? new GaugeHost(400, 100) : new GaugeHost(100, 300))
            {
                var g = Create(host, o => { o.Orientation = orientation; o.IsScaleInverted = inverted; });
                PPoint centre = Centre(Pixels(host.Snapshot(), Red));

                // Allows 1.5 px either way, so the averaged pixel centre need not land on the
                // exact mapped position.
                Assert.InRange(horizontal ? centre.X : centre.Y, (horizontal ? x : y) - 1.5, (horizontal ? x : y) + 1.5);
                // Mapping the drawn centre back must give the needle's value 30 to within half a
                // unit.
                Assert.InRange(g.GetValueForPoint(centre), 29.5, 30.5);
                Assert.True(g.NeedleContainsPoint(centre));
                Assert.True(g.NeedleContainsPoint(centre, true));
                // A point 30 px further along the scale, about 8 units of value, lies outside the
                // needle.
                Assert.False(g.NeedleContainsPoint(horizontal ? new PPoint(centre.X + 30, centre.Y) : new PPoint(centre.X, centre.Y + 30)));
            }
        }

        [Fact]
        public void DrawsBackingScaleTicksAndLabels()
        {
            using (var host = new GaugeHost(400, 100))
            {
                var g = Create(host, o =>
                {
                    o.BackingBrush = new Brush { Fill = "#FFFF00" };
                    o.ScaleBrush = new Brush { Fill = "#00FF00" };
                    // A NaN value shows no needle, which the empty red pixel list below confirms.
                    o.Value = double.NaN;
                });
                Bitmap bmp = host.Snapshot();
                // The backing shows in the first 15 columns, left of where the scale starts at x
                // 20.
                Assert.True(GaugeHost.CountColor(bmp, Color.Yellow, new Rectangle(0, 0, 15, 100)) > 1000);
                Assert.True(GaugeHost.CountColor(bmp, Color.Lime, new Rectangle(25, 0, 350, 100)) > 10000);
                Assert.Empty(Pixels(bmp, Red));

                LinearGaugeVisualData vd = g.ExportVisualData();
                Assert.Equal(Enumerable.Range(0, 11).Select(i => (i * 10).ToString()), vd.ScaleLabels.Select(l => l.LabelValue));
                // There are 11 major ticks at 0, 10, ..., 100 and 4 minor ticks in each of the 10
                // gaps, giving 51.
                Assert.Equal(11 + (10 * 4), vd.ScaleTickmarks.Count);
                Assert.Equal(20, Outline(vd.ScalePath).Min(p => p.X), 1);
                Assert.Equal(380, Outline(vd.ScalePath).Max(p => p.X), 1);

                // The scale band spans the scale viewport's breadth, or the whole one when merged.
                double bottom = Outline(vd.ScalePath).Max(p => p.Y);
                // With merged viewports the band's bottom moves down to y 95 of 100, while
                // unmerged it ended above y 90.
                g.MergeViewports = true;
                host.Pump(100);
                Assert.Equal(95, Outline(g.ExportVisualData().ScalePath).Max(p => p.Y), 1);
                Assert.True(bottom < 90);
            }
        }

        [Fact]
        public void EachNeedleShapeHasItsOwnOutline()
        {
            var areas = new Dictionary<LinearGraphNeedleShape, int>();
            var corners = new Dictionary<LinearGraphNeedleShape, int>();
            using (var host = new GaugeHost(400, 100))
            {
                // Each shape is set on the same live gauge in turn, and a pump lets it redraw
                // before the red area and the outline's corner count are read.
                var g = Create(host, o => o.NeedleBreadth = 10);
                foreach (LinearGraphNeedleShape shape in Enum.GetValues(typeof(LinearGraphNeedleShape)))
                {
                    g.NeedleShape = shape;
                    host.Pump(100);
                    areas[shape] = Pixels(host.Snapshot(), Red).Count;
                    corners[shape] = Outline(g.ExportVisualData().NeedlePath).Count;
                }
            }
            // One corner count per shape, in the order the shapes were added to the dictionary.
            Assert.Equal(new[] { 8, 4, 3, 4 }, corners.Values);
            // The rectangle covers between 1.6 and 2.4 times the needle shape's red pixels.
            Assert.InRange(areas[LinearGraphNeedleShape.Rectangle], areas[LinearGraphNeedleShape.Needle] * 1.6, areas[LinearGraphNeedleShape.Needle] * 2.4);
            Assert.True(areas[LinearGraphNeedleShape.Rectangle] > areas[LinearGraphNeedleShape.Trapezoid]);
            Assert.True(areas[LinearGraphNeedleShape.Trapezoid] > areas[LinearGraphNeedleShape.Triangle]);
        }

        [Fact]
        public void RangesTakeThePaletteByIndexAndTheirExtents()
        {
            using (var host = new GaugeHost(400, 100))
            {
                var palette = new BrushCollection { new Brush { Fill = "#FF00FF" }, new Brush { Fill = "#00FFFF" } };
                var g = Create(host, o =>
                {
                    o.RangeBrushes = palette;
                    o.Ranges.Add(new XamLinearGraphRange { StartValue = 0, EndValue = 20, OuterEndExtent = 0.9 });
                    o.Ranges.Add(new XamLinearGraphRange { StartValue = 20, EndValue = 40, Brush = new Brush { Fill = "#00FF00" } });
                    // This range lies wholly off the 0..100 scale, so four ranges are added but
                    // only three are exported.
                    o.Ranges.Add(new XamLinearGraphRange { StartValue = 150, EndValue = 200 });
                    o.Ranges.Add(new XamLinearGraphRange { StartValue = 90, EndValue = 120 });
                });
                LinearGaugeVisualData vd = g.ExportVisualData();
                // A range without its own brush takes the palette entry at its own index, wrapping
                // around: index 0 gets magenta and index 3 gets 3 mod 2 = 1, cyan, while index 1
                // keeps its own green.
                Assert.Equal(new[] { "#FF00FF", "#00FF00", "#00FFFF" }, vd.Ranges.Select(r => r.RangePath.Appearance.Fill.Color));

                double breadth = g.ScaleViewport.Height;
                List<PointData> first = Outline(vd.Ranges[0].RangePath);
                // The range 0..20 runs from x 20 to 20 + 0.2 × 360 = 92.
                Assert.Equal(new[] { 20.0, 92, 92, 20 }, first.Select(p => Math.Round(p.X)));
                // The y values fit breadth × (1 − extent): OuterEndExtent 0.9 gives 0.1 × breadth
                // at the end, while the start's default outer edge lies at 0.35 and both ends'
                // inner edges at 0.95.
                Assert.Equal(new[] { breadth * 0.95, breadth * 0.95, breadth * 0.1, breadth * 0.35 }.Select(v => Math.Round(v, 3)), first.Select(p => Math.Round(p.Y, 3)));
                // The range 90..120 is clipped at the scale's end, 100, which is x 380.
                Assert.Equal(380, Outline(vd.Ranges[2].RangePath).Max(p => p.X), 1);

                // An edit to a range redraws it.
                g.Ranges[0].EndValue = 50;
                host.Pump(100);
                // The new end 50 maps to 20 + 0.5 × 360 = 200.
                Assert.Equal(200, Outline(g.ExportVisualData().Ranges[0].RangePath).Max(p => p.X), 1);
            }
        }

        [Fact]
        public void HighlightNeedleShowsHighlightValueAndFadesTheNeedle()
        {
            using (var host = new GaugeHost(400, 100))
            {
                // With both values set the display mode resolves to Highlighting and the opacity
                // to 0.5, so the main needle is drawn half-transparent.
                var g = Create(host, o => { o.Value = 80; o.HighlightValue = 40; });
                Assert.Equal(Infragistics.Portable.HighlightedValueDisplayMode.Highlighting, g.ActualHighlightValueDisplayMode);
                Assert.Equal(0.5, g.ActualHighlightValueOpacity);
                LinearGaugeVisualData vd = g.ExportVisualData();
                // Highlight value 40 maps to 20 + 0.4 × 360 = 164.
                Assert.Equal(164, Outline(vd.HighlightNeedlePath).Average(p => p.X), 1);
                // The needle's red fill is drawn at alpha 0x80, half of 255.
                Assert.Equal("#80FF0000", vd.NeedlePath.Appearance.Fill.Color);
                Assert.True(g.HighlightNeedleContainsPoint(new PPoint(164, 40)));

                // A highlight value on the scale shows even when Value is off it, and one off the
                // scale does not show.
                g.Value = 150;
                host.Pump(100);
                Assert.True(g.ExportVisualData().HighlightNeedlePath.Appearance.IsVisible);
                g.Value = 50;
                g.HighlightValue = 150;
                host.Pump(100);
                Assert.False(g.ExportVisualData().HighlightNeedlePath.Appearance.IsVisible);

                g.HighlightValue = 40;
                g.HighlightValueOpacity = 0.2;
                host.Pump(100);
                // Opacity 0.2 gives alpha 0.2 × 255 = 51, which is 0x33.
                Assert.Equal("#33FF0000", g.ExportVisualData().NeedlePath.Appearance.Fill.Color);

                g.HighlightValueDisplayMode = Infragistics.Portable.HighlightedValueDisplayMode.Hidden;
                host.Pump(100);
                vd = g.ExportVisualData();
                Assert.False(vd.HighlightNeedlePath.Appearance.IsVisible);
                // Once hidden, the needle is back at full opacity and the highlight needle no
                // longer takes hits.
                Assert.Equal("#FF0000", vd.NeedlePath.Appearance.Fill.Color);
                Assert.False(g.HighlightNeedleContainsPoint(new PPoint(164, 40)));
            }
        }

        [Fact]
        public void FormatAndAlignLabelChangeTheLabelsDrawn()
        {
            using (var host = new GaugeHost(400, 100))
            {
                var g = Create(host, o =>
                {
                    // FormatLabel replaces each label's text, and AlignLabel moves each label by
                    // the given offsets.
                    o.FormatLabel += (s, e) => e.Label = "v" + e.Value;
                    o.AlignLabel += (s, e) => { e.OffsetX = 0; e.OffsetY = -50; };
                });
                LinearGaugeVisualData vd = g.ExportVisualData();
                Assert.Equal("v0", vd.ScaleLabels[0].LabelValue);
                Assert.Equal("v100", vd.ScaleLabels[10].LabelValue);
                // With OffsetX 0, the label for 0 sits at the scale's start, x 20.
                Assert.Equal(20, vd.ScaleLabels[0].LabelPosition.X, 1);
                Assert.Equal(50, vd.ScaleLabels[0].LabelPosition.Y, 1);
            }
        }

        [Fact]
        public void DraggingMovesTheNeedleAndTheHighlightNeedle()
        {
            using (var host = new GaugeHost(400, 100))
            {
                var g = Create(host, o => { o.IsNeedleDraggingEnabled = true; o.HighlightValue = 70; });
                var changes = new List<double>();
                g.ValueChanged += (s, e) => changes.Add(e.NewValue);
                // Contacts are fed straight to the view's event proxy, so no mouse input is
                // needed.
                var proxy = g.View.EventProxy;

                // x 200 is value 50, away from the needle at 128 (value 30), so no drag starts.
                Assert.False(proxy.ContactStarted(new PPoint(200, 40), false));
                Assert.True(proxy.ContactStarted(new PPoint(128, 40), false));
                // x 182 gives (182 − 20) / 3.6 = 45, and x 500 lies beyond the scale, so the value
                // stops at 100.
                proxy.ContactMoved(new PPoint(182, 40), false);
                proxy.ContactMoved(new PPoint(500, 40), false);
                proxy.ContactCompleted(new PPoint(500, 40), false);
                // Exactly two changes are recorded, so completing the drag at the point already
                // reached raises no third one.
                Assert.Equal(new[] { 45.0, 100 }, changes.Select(v => Math.Round(v, 6)));

                // The highlight needle drags with only its own flag set.
                g.IsNeedleDraggingEnabled = false;
                g.IsHighlightNeedleDraggingEnabled = true;
                host.Pump(100);
                // x 272 is the highlight value 70; the drag to x 56 gives (56 − 20) / 3.6 = 10,
                // and Value stays at the 100 left by the first drag.
                Assert.True(proxy.ContactStarted(new PPoint(272, 40), false));
                proxy.ContactMoved(new PPoint(56, 40), false);
                proxy.ContactCompleted(new PPoint(56, 40), false);
                Assert.Equal(10, g.HighlightValue, 6);
                Assert.Equal(100, g.Value);
            }
        }

        [Fact]
        public void TransitionsAnimateOverTheDuration()
        {
            using (var host = new GaugeHost(400, 100))
            {
                var g = Create(host, o => o.TransitionDuration = 400);
                // The long pump lets the transition from the initial setup finish, so the check
                // that follows starts from a still gauge.
                host.Pump(600);
                Assert.False(g.Animating);
                g.Value = 80;
                host.Pump(150);
                Assert.True(g.Animating);
                Assert.InRange(g.TransitionProgress, 0.01, 0.99);
                double x = Outline(g.ExportVisualData().NeedlePath).Average(p => p.X);
                // Partway through the transition the needle lies between value 30's x 128 and
                // value 80's x 308, with a little room at each end.
                Assert.InRange(x, 130, 306);
                host.Pump(600);
                Assert.False(g.Animating);
                Assert.Equal(308, Outline(g.ExportVisualData().NeedlePath).Average(p => p.X), 1);
            }
        }

        [Fact]
        public void ExportHoldsShapesValuesAndTheTooltip()
        {
            using (var host = new GaugeHost(400, 100))
            {
                var g = new XamLinearGauge();
                // An unhosted gauge exports no ranges.
                Assert.Empty(g.ExportVisualData().Ranges);
                g.ProvideContainer(host.Proxy);
                g.Value = 30;
                g.HighlightValue = 60;
                host.Pump(100);
                LinearGaugeVisualData vd = g.ExportVisualData();
                Assert.Equal(400, vd.Viewport.Width);
                Assert.Equal(30, vd.Needle.Value);
                Assert.Equal(60, vd.HighlightNeedle.Value);
                Assert.True(vd.BackingPath.Appearance.IsVisible);
                Assert.NotNull(vd.ToolTip);
                // The export always carries a tooltip, even with no item under it.
                Assert.Null(vd.ToolTip.Item);
            }
        }

        [Fact]
        public void FlushResizeStyleUpdateAndDestroy()
        {
            using (var host = new GaugeHost(400, 100))
            {
                var palette = new BrushCollection { new Brush { Fill = "#FF00FF" } };
                var g = new XamLinearGauge();
                g.RangeBrushes = palette;
                g.Ranges.Add(new XamLinearGraphRange { StartValue = 60, EndValue = 90 });
                g.ProvideContainer(host.Proxy);
                g.NeedleBrush = new Brush { Fill = "#FF0000" };
                g.Value = 30;
                // A red needle shows in the next snapshot, and the range added before hosting
                // keeps its palette brush.
                g.Flush();
                Assert.NotEmpty(Pixels(host.Snapshot(), Red));

                host.Control.Dock = System.Windows.Forms.DockStyle.None;
                host.Control.Width = 300;
                // The control was undocked and narrowed first; the viewport follows its new width
                // of 300.
                g.ContainerResized();
                Assert.Equal(300, g.Viewport.Width);

                g.BackingBrush = null;
                g.StyleUpdated();
                host.Pump(100);
                LinearGaugeVisualData vd = g.ExportVisualData();
                Assert.Equal("#FF00FF", vd.Ranges[0].RangePath.Appearance.Fill.Color);
                Assert.Equal("#FF0000", vd.NeedlePath.Appearance.Fill.Color);
                // A null backing brush falls back to white once the style is updated, while the
                // range and needle keep their brushes.
                Assert.Equal("#FFFFFF", vd.BackingPath.Appearance.Fill.Color);

                var proxy = g.View.EventProxy;
                g.Destroy();
                g.Value = 70;
                g.IsNeedleDraggingEnabled = true;
                host.Pump(100);
                // The needle stays at value 30 on the 300 px scale, 15 + 0.3 × 270 = 96, so the
                // value and flag set after Destroy have no effect.
                Assert.Equal(96, Outline(g.ExportVisualData().NeedlePath).Average(p => p.X), 1);
                // After Destroy, a contact near the needle at x 96 does not start a drag.
                Assert.False(proxy.ContactStarted(new PPoint(100, 40), false));
            }
        }

        [Fact]
        public void ScalerMapsBothWaysAndInverts()
        {
            var scaler = new LinearGraphScaler(0, 100, 20, 380, false);
            var inverted = new LinearGraphScaler(0, 100, 20, 380, true);
            // 20 + 0.25 × 360 = 110, and inverted the same distance is measured from 380, giving
            // 290.
            Assert.Equal(110, scaler.Scale(25));
            Assert.Equal(290, inverted.Scale(25));
            Assert.Equal(25, scaler.Unscale(110));
            Assert.Equal(25, inverted.Unscale(290));
        }

        [Fact]
        public void FrameInterpolationCopesWithOtherLengthsAndAMissingNeedle()
        {
            var prev = new LinearGaugeFrame();
            var next = new LinearGaugeFrame();
            var current = new LinearGaugeFrame();
            prev.ScaleFrame.Ticks = new double[] { 0, 10 };
            next.ScaleFrame.Ticks = new double[] { 20, 30, 40 };
            next.ScaleFrame.Labels = new[] { "a" };
            var needle = new LinearGraphNeedleFrame { NeedleValue = 50 };
            new LinearGraphNeedlePreparer { Parameters = new LinearGraphNeedleParameters { DefaultWidth = 0.1, InnerExtent = double.NaN, OuterExtent = double.NaN } }.PrepareNeedle(needle);
            ((LinearGaugeScaleFrame)next.ScaleFrame).Needle = needle;

            // The tick arrays have different lengths, so the result takes the longer length and
            // pairs up entries by index.
            current.Interpolate(0.5, prev, next);
            var scale = (LinearGaugeScaleFrame)current.ScaleFrame;
            // Halfway, 0→20 gives 10 and 10→30 gives 20, and the third tick gives (10 + 40) / 2 =
            // 25, so the shorter array's last value stands in where it has no entry.
            Assert.Equal(new double[] { 10, 20, 25 }, scale.Ticks);
            Assert.Equal(new[] { "a" }, scale.Labels);
            // A needle present only in next comes through at its value, while a highlight needle
            // missing from both stays null.
            Assert.Equal(50, scale.Needle.NeedleValue);
            Assert.Null(scale.HighlightNeedle);

            // The interpolated frame owns its arrays: overwriting next in place leaves it alone.
            next.ScaleFrame.Ticks[0] = 999;
            needle.Widths[0] = 999;
            Assert.Equal(10, scale.Ticks[0]);
            Assert.NotEqual(999, scale.Needle.Widths[0]);
        }

        [Fact]
        public void NaNNeedleExtentsSpanTheWholeBreadth()
        {
            // Every extent and width is NaN, so only DefaultWidth gives the needle a size.
            var parms = new LinearGraphNeedleParameters { DefaultWidth = 0.1, InnerExtent = double.NaN, OuterExtent = double.NaN, InnerBaseWidth = double.NaN, OuterBaseWidth = double.NaN, InnerPointExtent = double.NaN, OuterPointExtent = double.NaN, InnerPointWidth = double.NaN, OuterPointWidth = double.NaN };
            var frame = new LinearGraphNeedleFrame();
            new LinearGraphNeedlePreparer { Parameters = parms }.PrepareNeedle(frame);
            // NaN extents span the full breadth, 0 to 1, and the width is DefaultWidth, 0.1.
            Assert.Equal(0, frame.Extents.Min());
            Assert.Equal(1, frame.Extents.Max());
            Assert.Equal(0.1, frame.Widths.Max());

            parms.InnerExtent = 0.2;
            parms.OuterExtent = 0.7;
            // The same frame is prepared again, so the new extents replace the previous 0..1 span.
            new LinearGraphNeedlePreparer { Parameters = parms }.PrepareNeedle(frame);
            Assert.Equal(0.2, frame.Extents.Min());
            Assert.Equal(0.7, frame.Extents.Max());
        }
    }
}
