/*
 * Tests that a bullet graph hosted in a GaugeHost paints its ranges, value bar and target marker
 * where a 0..100 scale maps them across 300 px, and leaves nothing behind once its ranges are
 * cleared and both values sit near zero. Every test builds the same graph through Create and
 * samples host snapshots in 5x5 pixel blocks through Is. The second test checks that range data is
 * exported only after a painted snapshot, and that a destroyed graph no longer paints.
 */
using System.Drawing;
using Infragistics.Controls;
using Infragistics.Controls.Gauges;
using Brush = Infragistics.Portable.Graphics.Media.Brush;
using Xunit;

namespace Gauges.Tests
{
    public class BulletGraphTests
    {
        /// <summary>
        /// CountColor allows 40 per channel, so this grey matches pixels from 0x0B to 0x5B in each
        /// channel.
        /// </summary>
        private static readonly Color Dark = Color.FromArgb(0x33, 0x33, 0x33);

        /// <summary>
        /// Every property, including both ranges and the palette, is set before ProvideContainer,
        /// so the graph is complete when it is first hosted.
        /// </summary>
        private static XamBulletGraph Create(GaugeHost host, double value, double target)
        {
            XamBulletGraph graph = new XamBulletGraph();
            // The second range takes its brush from a palette set before hosting.
            graph.RangeBrushes = new BrushCollection { new Brush { Fill = "#0000FF" }, new Brush { Fill = "#00FF00" } };
            graph.Ranges.Add(new XamLinearGraphRange { StartValue = 0, EndValue = 50, Brush = new Brush { Fill = "#FF0000" } });
            graph.Ranges.Add(new XamLinearGraphRange { StartValue = 50, EndValue = 100 });
            graph.Value = value;
            graph.TargetValue = target;
            graph.ProvideContainer(host.Proxy);
            return graph;
        }

        /// <summary>
        /// True only when all 25 pixels of the block centred on (x, y) match, so a shape edge
        /// running through the block makes it false; (60, 45) samples x 58..62 and y 43..47.
        /// </summary>
        private static bool Is(Bitmap b, int x, int y, Color c)
        {
            return GaugeHost.CountColor(b, c, new Rectangle(x - 2, y - 2, 5, 5)) == 25;
        }

        [Fact]
        public void DrawsRangesValueBarAndTargetMarker()
        {
            using (GaugeHost host = new GaugeHost(300, 90))
            {
                XamBulletGraph graph = Create(host, 40, 80);
                Bitmap b = host.Snapshot();
                // Span 0..100 over 300 px: ranges split at x 150, the bar (middle third) ends at
                // x 120, the marker (y 18..72) stands at x 240.
                Assert.True(Is(b, 60, 10, Color.Red));
                // (60, 10) lies above the middle-third bar and shows the red range; (60, 45) lies
                // inside the bar, which runs x 0..120.
                Assert.True(Is(b, 60, 45, Dark));
                // x 135 is past the bar's end at 120 but before the split at 150, so the first
                // range shows through.
                Assert.True(Is(b, 135, 45, Color.Red));
                Assert.True(Is(b, 200, 45, Color.Lime));
                Assert.True(Is(b, 240, 45, Dark));
                // The marker runs only from y 18 to 72, so at y 10 above it the second range's
                // palette green shows.
                Assert.True(Is(b, 240, 10, Color.Lime));

                // With nothing spanning the scale, nothing of the old drawing stays.
                graph.Ranges.Clear();
                // Value and target 5 map to x 15, so neither the bar nor the marker reaches the
                // sampled points at x 60 and 240.
                graph.Value = 5;
                graph.TargetValue = 5;
                b = host.Snapshot();
                Assert.False(Is(b, 60, 10, Color.Red) || Is(b, 60, 45, Dark) || Is(b, 240, 45, Dark));
                Assert.Empty(graph.ExportVisualData().Ranges);
            }
        }

        [Fact]
        public void ExportsBeforeFirstArrangeAndLetsGoOnDestroy()
        {
            using (GaugeHost host = new GaugeHost(300, 90))
            {
                XamBulletGraph graph = Create(host, 40, 80);
                // Before any paint the export holds no ranges even though two were added.
                Assert.Empty(graph.ExportVisualData().Ranges);

                host.Snapshot();
                Assert.Equal(2, graph.ExportVisualData().Ranges.Count);

                // After Destroy, a new value of 90 would put the bar over (60, 45), but the
                // control's white background shows there instead.
                graph.Destroy();
                graph.Value = 90;
                Assert.True(Is(host.Snapshot(), 60, 45, Color.White));
            }
        }
    }
}
