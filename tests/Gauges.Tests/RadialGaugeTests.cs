/*
 * Exercises the radial gauge end to end through a shared GaugeHost, which supplies the container
 * proxy, pumps the message loop and renders snapshots. Every test builds a gauge with Host and
 * changes properties. It then checks either the pixels of a snapshot, counted by colour inside
 * rectangles, or the GaugeVisualData from Export. Most assertions assume the 300 by 300 host and
 * the default scale. That scale runs 0 to 100 from 135° to 405°, so each value unit is 2.7°. The
 * needle points straight up, at 270°, for 50.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Controls;
using Infragistics.Controls.Gauges;
using Infragistics.Portable.Gauges.VisualData;
using Xunit;
using Brush = Infragistics.Portable.Graphics.Media.Brush;
using PPoint = Infragistics.Portable.Point;

namespace Gauges.Tests
{
    public class RadialGaugeTests
    {
        /// <summary>
        /// The whole 300 by 300 client area of the default host, for asserting that a colour is
        /// absent everywhere.
        /// </summary>
        private static readonly Rectangle All = new Rectangle(0, 0, 300, 300);

        private static XamRadialGauge Host(GaugeHost host)
        {
            XamRadialGauge gauge = new XamRadialGauge();
            // The container is given before the first pump so the gauge has a size to lay out
            // against; Pump then lets any queued rendering run.
            gauge.ProvideContainer(host.Proxy);
            host.Pump();
            return gauge;
        }

        private static GaugeVisualData Export(GaugeHost host, XamRadialGauge gauge)
        {
            // Taking and discarding a snapshot forces a render, so the exported data reflects the
            // settings just changed rather than the last drawn frame.
            host.Snapshot().Dispose();
            return gauge.ExportVisualData();
        }

        private static void Mouse(GaugeHost host, string name, PPoint point)
        {
            // The protected Control.OnMouseDown/OnMouseMove/OnMouseUp methods are reached by
            // reflection, so the gauge sees the same events a real left click and drag would
            // raise.
            MethodInfo raise = typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
            // Coordinates are truncated to int, so fractional points such as GetPointForValue
            // results lose up to one pixel.
            raise.Invoke(host.Control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)point.X, (int)point.Y, 0) });
        }

        [Fact]
        public void DrawsTheDialFromItsSettings()
        {
            using (GaugeHost host = new GaugeHost())
            {
                XamRadialGauge gauge = Host(host);
                gauge.BackingBrush = new Brush { Fill = "#00FF00" };
                gauge.NeedleBrush = new Brush { Fill = "#FF0000" };
                gauge.Value = 50;
                Bitmap shown = host.Snapshot();
                // At 50 the needle points straight up from the pivot at 150,150, so red must
                // appear in the strip above it and nowhere in the lower half checked next.
                Assert.True(GaugeHost.CountColor(shown, Color.Red, new Rectangle(140, 80, 20, 60)) > 20, "the needle points up at 50");
                Assert.Equal(0, GaugeHost.CountColor(shown, Color.Red, new Rectangle(0, 160, 300, 140)));
                // The circular backing extends below the pivot, while the fitted shape checked
                // next keeps the top but trims the bottom region where only the scale gap lies.
                Assert.True(GaugeHost.CountColor(shown, Color.Lime, new Rectangle(130, 250, 40, 20)) > 100, "a circular backing fills below the pivot");

                gauge.BackingShape = RadialGaugeBackingShape.Fitted;
                shown = host.Snapshot();
                Assert.True(GaugeHost.CountColor(shown, Color.Lime, new Rectangle(130, 30, 40, 20)) > 100, "a fitted backing keeps the top");
                Assert.Equal(0, GaugeHost.CountColor(shown, Color.Lime, new Rectangle(140, 255, 20, 15)));

                gauge.BackingShape = RadialGaugeBackingShape.None;
                Assert.Equal(0, GaugeHost.CountColor(host.Snapshot(), Color.Lime, All));
            }
        }

        [Fact]
        public void ColoursRangesFromTheirBrushOrThePalette()
        {
            using (GaugeHost host = new GaugeHost())
            {
                XamRadialGauge gauge = Host(host);
                // Ranges without their own brush take colours from RangeBrushes by index, so range
                // 0 gets red and range 1 gets blue; StyleUpdated makes the gauge pick up the
                // palette.
                gauge.RangeBrushes = new BrushCollection { new Brush { Fill = "#FF0000" }, new Brush { Fill = "#0000FF" } };
                gauge.Ranges.Add(new XamRadialGaugeRange { StartValue = 0, EndValue = 30 });
                gauge.Ranges.Add(new XamRadialGaugeRange { StartValue = 70, EndValue = 100 });
                gauge.StyleUpdated();
                Bitmap shown = host.Snapshot();
                // 0 to 30 spans 135° to 216°, all on the left half, and 70 to 100 spans 324° to
                // 405°, on the right half, so each colour is confined to one side.
                Assert.True(GaugeHost.CountColor(shown, Color.Red, new Rectangle(0, 0, 150, 300)) > 100);
                Assert.Equal(0, GaugeHost.CountColor(shown, Color.Red, new Rectangle(160, 0, 140, 300)));
                Assert.True(GaugeHost.CountColor(shown, Color.Blue, new Rectangle(150, 0, 150, 300)) > 100);

                // A range's own brush takes precedence over the palette, so blue disappears
                // entirely and lime takes its place.
                gauge.Ranges[1].Brush = new Brush { Fill = "#00FF00" };
                shown = host.Snapshot();
                Assert.Equal(0, GaugeHost.CountColor(shown, Color.Blue, All));
                Assert.True(GaugeHost.CountColor(shown, Color.Lime, new Rectangle(150, 0, 150, 300)) > 100);
            }
        }

        [Fact]
        public void ShowsAndHidesTheHighlightNeedle()
        {
            using (GaugeHost host = new GaugeHost())
            {
                XamRadialGauge gauge = Host(host);
                gauge.HighlightLabelDisplaysValue = true;
                gauge.HighlightLabelFormat = "[{0}]";
                GaugeVisualData data = Export(host, gauge);
                // With no highlight value set the highlight needle has no angle and the label
                // stays empty even though it is asked to display the value.
                Assert.True(double.IsNaN(data.HighlightNeedle.Angle));
                Assert.Null(data.HighlightLabels.Single().LabelValue);

                gauge.HighlightValueOpacity = 0.2;
                gauge.HighlightValue = 25;
                data = Export(host, gauge);
                // 25 maps to 135 + 25 × 2.7 = 202.5°.
                Assert.Equal(202.5, data.HighlightNeedle.Angle, 6);
                // Opacity 0.2 becomes an alpha of 0.2 × 255 = 51, hex 33, applied to the highlight
                // needle's fill.
                Assert.Equal("#33999999", data.HighlightNeedlePath.Appearance.Fill.Color);
                Assert.Equal("[25]", data.HighlightLabels.Single().LabelValue);

                // Mode None suppresses the needle, its path and the label even though
                // HighlightValue is still 25; Auto below restores the label.
                gauge.HighlightValueDisplayMode = Infragistics.Portable.HighlightedValueDisplayMode.None;
                data = Export(host, gauge);
                Assert.True(double.IsNaN(data.HighlightNeedle.Angle));
                Assert.False(data.HighlightNeedlePath.Appearance.IsVisible);
                Assert.Null(data.HighlightLabels.Single().LabelValue);

                gauge.HighlightValueDisplayMode = Infragistics.Portable.HighlightedValueDisplayMode.Auto;
                Assert.Equal("[25]", Export(host, gauge).HighlightLabels.Single().LabelValue);
                // A NaN highlight value clears the label again, as in the initial state.
                gauge.HighlightValue = double.NaN;
                Assert.Null(Export(host, gauge).HighlightLabels.Single().LabelValue);
            }
        }

        [Fact]
        public void ShowsTitleSubtitleAndHighlightLabel()
        {
            using (GaugeHost host = new GaugeHost())
            {
                XamRadialGauge gauge = Host(host);
                // An export before the title is set ensures the labels are created by a later
                // render, not just the first layout.
                Export(host, gauge);
                gauge.TitleText = "Speed";
                gauge.SubtitleText = "km/h";
                gauge.HighlightValue = 40;
                gauge.HighlightLabelDisplaysValue = true;
                GaugeVisualData data = Export(host, gauge);
                Assert.Equal("Speed", data.TitleLabels.Single().LabelValue);
                Assert.Equal("km/h", data.SubtitleLabels.Single().LabelValue);
                Assert.Equal("40", data.HighlightLabels.Single().LabelValue);
                // Y grows downward, so the title sits below the pivot and the subtitle below the
                // title.
                Assert.True(data.TitleLabels[0].LabelPosition.Y > 150, "the title sits below the centre");
                Assert.True(data.SubtitleLabels[0].LabelPosition.Y > data.TitleLabels[0].LabelPosition.Y);
            }
        }

        [Fact]
        public void FormatAndAlignEventsChangeWhatIsDrawn()
        {
            using (GaugeHost host = new GaugeHost())
            {
                XamRadialGauge gauge = Host(host);
                gauge.TitleText = "T";
                // The title's position before any event handlers is captured so the AlignTitle
                // offset can be measured against it.
                PPoint before = Export(host, gauge).TitleLabels[0].LabelPosition.ToPoint();
                double seenAngle = double.NaN;
                gauge.FormatLabel += (s, e) => e.Label = e.Value + "%";
                // AlignLabel runs per scale label; only the 50 label gets size 30, so the two
                // asserts below tell it apart from the 0 label.
                gauge.AlignLabel += (s, e) => e.FontSize = e.Value == 50 ? 30 : 10;
                gauge.FormatTitle += (s, e) => e.Label = "Title";
                // AlignTitle records the angle it is given and pushes the title 40 pixels down.
                gauge.AlignTitle += (s, e) => { seenAngle = e.Angle; e.OffsetY += 40; };
                // Refresh re-runs layout so the newly attached handlers take effect.
                gauge.Refresh();
                GaugeVisualData data = Export(host, gauge);
                Assert.Equal("50%", data.ScaleLabels.Single(l => l.LabelValue.StartsWith("5")).LabelValue);
                Assert.Equal(30, data.ScaleLabels.Single(l => l.LabelValue == "50%").Appearance.FontSize);
                Assert.Equal(10, data.ScaleLabels.Single(l => l.LabelValue == "0%").Appearance.FontSize);
                Assert.Equal("Title", data.TitleLabels[0].LabelValue);
                // The title is placed at 90°, straight below the pivot in this downward-Y system.
                Assert.Equal(90, seenAngle);
                Assert.Equal(before.Y + 40, data.TitleLabels[0].LabelPosition.Y, 6);
            }
        }

        [Fact]
        public void DragsTheNeedleWithTheMouse()
        {
            using (GaugeHost host = new GaugeHost())
            {
                XamRadialGauge gauge = Host(host);
                gauge.Value = 50;
                gauge.IsNeedleDraggingEnabled = true;
                // The snapshot ensures the needle has been laid out before the mouse hits it.
                host.Snapshot().Dispose();
                // 150,110 lies on the upward needle at value 50, so the press grabs it.
                Mouse(host, "OnMouseDown", new PPoint(150, 110));
                Mouse(host, "OnMouseMove", new PPoint(250, 150));
                Mouse(host, "OnMouseUp", new PPoint(250, 150));
                // 250,150 is at 0°, that is 360°, from the pivot, giving (360 − 135) / 270 × 100 ≈
                // 83.333.
                Assert.Equal(83.333, gauge.Value, 2);

                // A drag into the gap snaps to the nearer end, also on a scale not starting at 0.
                gauge.MinimumValue = 50;
                // Same angles on a 50 to 150 scale; the current value keeps the needle within the
                // sweep so it can be grabbed at 0.3 of the radius.
                gauge.MaximumValue = 150;
                PPoint needle = gauge.GetPointForValue(gauge.Value, 0.3);
                host.Snapshot().Dispose();
                Mouse(host, "OnMouseDown", needle);
                // One radian is about 57.3°, inside the gap between the 405° end (45°) and the
                // 135° start, and nearer the end, so the drag snaps to the maximum 150.
                Mouse(host, "OnMouseMove", new PPoint(150 + 100 * Math.Cos(1.0), 150 + 100 * Math.Sin(1.0)));
                Mouse(host, "OnMouseUp", new PPoint(0, 0));
                Assert.Equal(150, gauge.Value);
                // After the mouse-up a move into the gap no longer drags, so the value stays at
                // 150.
                Mouse(host, "OnMouseMove", new PPoint(150, 250));
                Assert.Equal(150, gauge.Value);
            }
        }

        [Fact]
        public void MapsValuesPointsAndAnglesConsistently()
        {
            using (GaugeHost host = new GaugeHost())
            {
                XamRadialGauge gauge = Host(host);
                // CenterX 0.4 puts the pivot at 0.4 × 300 = 120, and an extent of 0.4 gives a
                // radius of 0.4 × 150 = 60, hence 120 + 60 × cos(angle) below.
                gauge.CenterX = 0.4;
                gauge.Value = 30;
                host.Snapshot().Dispose();
                PPoint point = gauge.GetPointForValue(30, 0.4);
                Assert.Equal(30, gauge.GetValueForPoint(point), 6);
                Assert.Equal(120 + 60 * Math.Cos(gauge.ScaleValue(30)), point.X, 6);
                Assert.Equal(30, gauge.UnscaleValue(gauge.ScaleValue(30)), 6);
                // The point at value 30 lies on the needle; the point at 60 does not, and no
                // highlight needle exists yet.
                Assert.True(gauge.NeedleContainsPoint(point));
                Assert.False(gauge.NeedleContainsPoint(gauge.GetPointForValue(60, 0.4)));
                Assert.False(gauge.HighlightNeedleContainsPoint(point, true));

                gauge.ScaleSweepDirection = Infragistics.Portable.Graphics.Media.SweepDirection.Counterclockwise;
                // Counterclockwise, the scale runs from 135° back to the end angle 405°, which is
                // 45°, so 100 lands at 45° in radians.
                Assert.Equal(45 * Math.PI / 180, gauge.ScaleValue(100), 6);
                Assert.Equal(70, gauge.GetValueForPoint(gauge.GetPointForValue(70, 0.5)), 6);
            }
        }

        [Fact]
        public void AnimatesTransitionsThroughTheEasingFunction()
        {
            using (GaugeHost host = new GaugeHost())
            {
                XamRadialGauge gauge = Host(host);
                Export(host, gauge);
                int eased = 0;
                // A 400 ms transition sampled after 150 ms must be mid-flight, with the needle
                // strictly between its 135° start and 405° end.
                gauge.TransitionDuration = 400;
                // The easing function counts its calls so the test can show the animation went
                // through it.
                gauge.TransitionEasingFunction = t => { eased++; return t * t; };
                gauge.Value = 100;
                host.Pump(150);
                Assert.True(gauge.Animating);
                Assert.InRange(gauge.TransitionProgress, 0.01, 0.99);
                Assert.InRange(gauge.ExportVisualData().Needle.Angle, 136, 404);
                // 700 ms is well past the 400 ms duration, so the animation has finished and
                // progress is exactly 1.
                host.Pump(700);
                Assert.False(gauge.Animating);
                Assert.Equal(1, gauge.TransitionProgress);
                Assert.Equal(405, Export(host, gauge).Needle.Angle, 6);
                Assert.True(eased > 0);
            }
        }

        [Fact]
        public void ScalesLabelFontsOptically()
        {
            using (GaugeHost host = new GaugeHost())
            {
                XamRadialGauge gauge = Host(host);
                gauge.TitleText = "Speed";
                gauge.OpticalScalingEnabled = true;
                // The ratio is the 300 pixel viewport over OpticalScalingSize: 300 / 600 = 0.5,
                // halving the default 12 scale label and 24 title sizes to 6 and 12.
                gauge.OpticalScalingSize = 600;
                GaugeVisualData data = Export(host, gauge);
                Assert.Equal(0.5, gauge.OpticalScalingRatio);
                Assert.Equal(6, data.ScaleLabels[0].Appearance.FontSize);
                Assert.Equal(12, data.TitleLabels.Single().Appearance.FontSize);

                // 300 / 150 = 2 doubles them to 24 and 48; disabling scaling returns the scale
                // labels to 12.
                gauge.OpticalScalingSize = 150;
                data = Export(host, gauge);
                Assert.Equal(24, data.ScaleLabels[0].Appearance.FontSize);
                Assert.Equal(48, data.TitleLabels.Single().Appearance.FontSize);

                gauge.OpticalScalingEnabled = false;
                Assert.Equal(12, Export(host, gauge).ScaleLabels[0].Appearance.FontSize);
            }
        }

        [Fact]
        public void ScalesByPixels()
        {
            using (GaugeHost host = new GaugeHost())
            {
                XamRadialGauge gauge = Host(host);
                gauge.NeedlePivotBrush = new Brush { Fill = "#FF0000" };
                // With the default ratio the red pivot is drawn at the centre, around 150,150.
                Assert.True(GaugeHost.CountColor(host.Snapshot(), Color.Red, new Rectangle(140, 140, 20, 20)) > 20);
                // A requested ratio of 10 is capped at 4.
                gauge.PixelScalingRatio = 10;
                Assert.Equal(4, gauge.ActualPixelScalingRatio);
                gauge.PixelScalingRatio = 2;
                // At ratio 2 the proxy draws at double size, so the pivot leaves the centre and
                // shows up around 280 to 300 in the snapshot.
                Assert.Equal(2, host.Proxy.PixelScalingRatio);
                Bitmap shown = host.Snapshot();
                Assert.Equal(0, GaugeHost.CountColor(shown, Color.Red, new Rectangle(140, 140, 20, 20)));
                Assert.True(GaugeHost.CountColor(shown, Color.Red, new Rectangle(280, 280, 20, 20)) > 20);
                // NaN falls back to a ratio of 1.
                gauge.PixelScalingRatio = double.NaN;
                Assert.Equal(1, gauge.ActualPixelScalingRatio);
            }
        }

        [Fact]
        public void ExportsWhatItDraws()
        {
            using (GaugeHost host = new GaugeHost())
            {
                XamRadialGauge unpainted = new XamRadialGauge();
                unpainted.ProvideContainer(host.Proxy);
                // A gauge that was never pumped or rendered exports a needle angle of 0.
                Assert.Equal(0, unpainted.ExportVisualData().Needle.Angle);
                unpainted.Destroy();

                XamRadialGauge gauge = Host(host);
                gauge.TransitionDuration = 50;
                gauge.HighlightValue = 80;
                host.Pump(200);
                // The highlight is shown, then hidden, both with a 50 ms animation given 200 ms to
                // finish; the hidden needle must end with no angle.
                gauge.HighlightValue = double.NaN;
                host.Pump(200);
                Assert.True(double.IsNaN(Export(host, gauge).HighlightNeedle.Angle), "an animated hide leaves no angle");

                // A zero duration applies the value at once, so the export needs no pumping.
                gauge.TransitionDuration = 0;
                gauge.Value = 20;
                gauge.Ranges.Add(new XamRadialGaugeRange { StartValue = 10, EndValue = 20 });
                GaugeVisualData data = Export(host, gauge);
                Assert.Equal(300, data.Viewport.Width);
                // The default scale yields 11 labels (0, 10 … 100) and 41 tickmarks.
                Assert.Equal(11, data.ScaleLabels.Count);
                Assert.Equal(41, data.ScaleTickmarks.Count);
                Assert.Single(data.Ranges);
                // 20 maps to 135 + 20 × 2.7 = 189°.
                Assert.Equal(189, data.Needle.Angle, 6);
                Assert.True(data.BackingPath.Appearance.IsVisible && data.NeedlePath.Appearance.IsVisible && data.OverlayPath.Appearance.IsVisible);
                Assert.False(data.UnderlayPath.Appearance.IsVisible);
                // At 189° the needle points left, so its leftmost path point is the tip; it must
                // lie within one pixel of the point for 20 at 0.55 of the radius.
                PPoint tip = data.NeedlePath.GetPoints(new Infragistics.Portable.VisualData.GetPointsSettings())[0].Select(p => new PPoint(p.X, p.Y)).OrderBy(p => p.X).First();
                Assert.InRange(tip.X - gauge.GetPointForValue(20, 0.55).X, -1, 1);
            }
        }

        [Fact]
        public void FollowsItsContainerUntilDestroyed()
        {
            using (GaugeHost host = new GaugeHost())
            {
                XamRadialGauge gauge = Host(host);
                gauge.BackingBrush = new Brush { Fill = "#00FF00" };
                // The gauge does not follow the resize on its own here: ContainerResized and Flush
                // make it relayout so the viewport is 200 wide.
                host.Form.ClientSize = new Size(200, 300);
                gauge.ContainerResized();
                gauge.Flush();
                Assert.Equal(200, gauge.ExportVisualData().Viewport.Width);

                // The gauge-wide font is a semicolon-separated key/value string; StyleUpdated and
                // a pump apply its size to the scale labels.
                gauge.Font = "FontFamily;Verdana;FontSize;20";
                gauge.StyleUpdated();
                host.Pump();
                Assert.Equal(20, gauge.ExportVisualData().ScaleLabels[0].Appearance.FontSize);

                // After Destroy, changing the value draws nothing, so no lime backing appears
                // anywhere.
                gauge.Destroy();
                gauge.Value = 40;
                Assert.Equal(0, GaugeHost.CountColor(host.Snapshot(), Color.Lime, All));
            }
        }

        [Fact]
        public void OmitsTheDuplicateLabelOfAFullCircle()
        {
            using (GaugeHost host = new GaugeHost())
            {
                XamRadialGauge gauge = Host(host);
                Func<string[]> labels = () => Export(host, gauge).ScaleLabels.Select(l => l.LabelValue).ToArray();
                Assert.Equal(11, labels().Length);
                // Equal start and end angles make a full circle, where 0 and 100 fall on the same
                // spot; by default the last label, 100, is dropped.
                gauge.ScaleEndAngle = gauge.ScaleStartAngle;
                Assert.DoesNotContain("100", labels());
                Assert.Contains("0", labels());
                gauge.DuplicateLabelOmissionStrategy = RadialGaugeDuplicateLabelOmissionStrategy.OmitFirst;
                Assert.DoesNotContain("0", labels());
                gauge.DuplicateLabelOmissionStrategy = RadialGaugeDuplicateLabelOmissionStrategy.OmitBoth;
                // OmitBoth drops 0 and 100, leaving 9 of the 11 labels.
                Assert.Equal(9, labels().Length);
            }
        }

        [Fact]
        public void FallsBackOnUnusableSettings()
        {
            using (GaugeHost host = new GaugeHost())
            {
                XamRadialGauge gauge = Host(host);
                gauge.HighlightValue = 5;
                // An opacity of 1.7 is clamped to 1, and a finite highlight value makes the
                // effective mode Needle.
                gauge.HighlightValueOpacity = 1.7;
                Assert.Equal(Infragistics.Portable.HighlightedValueDisplayMode.Needle, gauge.ActualHighlightValueDisplayMode);
                Assert.Equal(1, gauge.ActualHighlightValueOpacity);
                // An infinite highlight value is treated as unusable, so nothing is displayed.
                gauge.HighlightValue = double.PositiveInfinity;
                Assert.Equal(Infragistics.Portable.HighlightedValueDisplayMode.None, gauge.ActualHighlightValueDisplayMode);

                gauge.MinimumValue = double.NaN;
                // With a NaN minimum and a maximum of −20, the effective pair comes out ordered as
                // −20 and 0.
                gauge.MaximumValue = -20;
                Assert.Equal(-20, gauge.ActualMinimumValue);
                Assert.Equal(0, gauge.ActualMaximumValue);

                gauge.RadiusMultiplier = double.NaN;
                // Negative intervals and a NaN radius multiplier still produce one scale label and
                // a backing path free of NaN coordinates.
                gauge.Interval = -5;
                gauge.LabelInterval = -5;
                GaugeVisualData data = Export(host, gauge);
                Assert.Single(data.ScaleLabels);
                Assert.All(data.BackingPath.GetPoints(null)[0], p => Assert.False(double.IsNaN(p.X)));
            }
        }
    }

    internal static class PointDataExtensions
    {
        /// <summary>
        /// Turns exported PointData into a portable point so its coordinates can be compared and
        /// offset.
        /// </summary>
        public static PPoint ToPoint(this Infragistics.Portable.VisualData.PointData point)
        {
            return new PPoint(point.X, point.Y);
        }
    }
}
