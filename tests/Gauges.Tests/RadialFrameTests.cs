/*
 * Tests two parts of the radial gauge without a host: the backing outline for different angle
 * settings, drawn into a 200x200 bitmap and sampled pixel by pixel, and the blending of scale
 * frames whose ticks, labels and ranges differ in count. Draw fills the given geometry black on
 * white through the RenderingContext, and IsBlack counts a pixel as filled when its red channel is
 * below 60.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Infragistics.Controls;
using Infragistics.Controls.Gauges;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Xunit;
using Brush = Infragistics.Portable.Graphics.Media.Brush;
using ShapePath = Infragistics.Portable.Graphics.Shapes.Path;

namespace Gauges.Tests
{
    public class RadialFrameTests
    {
        private static Bitmap Draw(PathGeometry geometry)
        {
            Bitmap bitmap = new Bitmap(200, 200);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                RenderingContext context = new RenderingContext { Graphics = g };
                context.RenderPath(new ShapePath { Data = geometry, Fill = new Brush { Fill = "#000000" } });
            }
            return bitmap;
        }

        private static bool IsBlack(Bitmap bitmap, int x, int y)
        {
            return bitmap.GetPixel(x, y).R < 60;
        }

        [Fact]
        public void BackingIsACircleForEqualAnglesAndASectorAroundThePivotOtherwise()
        {
            // Start and end angles are left equal, so the outline is a full circle; outer extent
            // 0.8 of radius 100 reaches 80 px from the centre, so (100, 170) at 70 px is filled
            // and (100, 190) at 90 px is not.
            BackingFrame circle = new BackingFrame { OuterExtent = 0.8, InnerExtent = 0.1 };
            Bitmap full = Draw(circle.GetPathGeometry(100, 100, 100));
            Assert.True(IsBlack(full, 100, 170) && IsBlack(full, 100, 30) && IsBlack(full, 30, 100));
            Assert.False(IsBlack(full, 100, 190));

            // The default 270 degree scale: from 135 degrees clockwise over the top to 405.
            BackingFrame fitted = new BackingFrame { StartAngle = 0.75 * Math.PI, EndAngle = 2.25 * Math.PI, Oversweep = 0.05, OuterExtent = 0.8, InnerExtent = 0.1, CornerRadius = 4 };
            Bitmap sector = Draw(fitted.GetPathGeometry(100, 100, 100));
            Assert.True(IsBlack(sector, 100, 30), "top of the sector");
            Assert.True(IsBlack(sector, 30, 100) && IsBlack(sector, 170, 100), "sides of the sector");
            Assert.True(IsBlack(sector, 100, 100), "the pivot");
            // With y pointing down, straight below the pivot is 90 degrees, inside the gap between
            // 45 (405 − 360) and 135.
            Assert.False(IsBlack(sector, 100, 170), "the gap below the pivot");

            // Quarter scales with an edge standing vertical still give a sector around the pivot.
            foreach (double start in new[] { 0, 1.5 * Math.PI })
            {
                BackingFrame quarter = new BackingFrame { StartAngle = start, EndAngle = start + 0.5 * Math.PI, Oversweep = 0.1, OuterExtent = 0.8, InnerExtent = 0.15, CornerRadius = 8 };
                Bitmap b = Draw(quarter.GetPathGeometry(100, 100, 100));
                Assert.True(IsBlack(b, 100, 100), "the pivot");
                Assert.True(IsBlack(b, 100 + (int)(50 * Math.Cos(start + 0.25 * Math.PI)), 100 + (int)(50 * Math.Sin(start + 0.25 * Math.PI))), "the quarter");
                Assert.False(IsBlack(b, 100 + (int)(50 * Math.Cos(start + 0.75 * Math.PI)), 100 + (int)(50 * Math.Sin(start + 0.75 * Math.PI))), "the next quarter");
            }
        }

        [Fact]
        public void ScaleFrameBlendsFramesOfDifferentLengths()
        {
            RadialGaugeScaleFrame previous = new RadialGaugeScaleFrame { TickAngles = new double[] { 1, 2 }, Labels = new[] { "a", "b" }, LabelFonts = new FontInfo[2], LabelBrushes = new Brush[2] };
            previous.Ranges.Add(new RadialGaugeRangeFrame { StartAngle = 0, EndAngle = 1, StartOuterExtent = 0.5 });
            previous.Title.Extent = 0;
            RadialGaugeScaleFrame next = new RadialGaugeScaleFrame { TickAngles = new double[] { 3 }, Labels = new[] { "c" }, LabelFonts = new FontInfo[1], LabelBrushes = new Brush[1] };
            next.Ranges.Add(new RadialGaugeRangeFrame { StartAngle = 2, EndAngle = 3, StartOuterExtent = 1 });
            next.Ranges.Add(new RadialGaugeRangeFrame { StartAngle = 4, EndAngle = 6, StartOuterExtent = 1, Brush = new Brush { Fill = "#FF0000" } });
            next.Title.Extent = 1;

            RadialGaugeScaleFrame current = new RadialGaugeScaleFrame();
            current.Interpolate(0.5, previous, next);
            // The longer count wins: tick 0 blends 1→3 into 2, and tick 1 pairs 2 with next's last
            // value 3, giving 2.5.
            Assert.Equal(new double[] { 2, 2.5 }, current.TickAngles);
            Assert.Equal(2, current.Labels.Length);
            // Labels take next's text rather than blending, while the array keeps the longer
            // length, 2.
            Assert.Equal("c", current.Labels[0]);
            Assert.Equal(2, current.LabelFonts.Length);
            Assert.Equal(2, current.Ranges.Count);
            Assert.Equal(1, current.Ranges[0].StartAngle);
            // The range in both frames blends, 0→2 giving 1 and 0.5→1 giving 0.75.
            Assert.Equal(0.75, current.Ranges[0].StartOuterExtent);
            Assert.Equal(3, current.Ranges[1].EndAngle);
            // The range present only in next ends at 3, half of next's 6, and its brush fades in
            // from none to red at alpha 0x80.
            Assert.Equal("#80FF0000", current.Ranges[1].Brush.Fill);

            // A second tick at the same progress shows the same frame: the start frame is not changed.
            current.Interpolate(0.5, previous, next);
            // The title extent again comes out halfway between 0 and 1, and the previous frame
            // still holds 0.
            Assert.Equal(0.5, current.Title.Extent);
            Assert.Equal(0, previous.Title.Extent);
        }
    }
}
