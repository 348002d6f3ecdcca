/*
 * Tests the Windows Forms wrapper layer over the portable gauges. Wrapper brushes and
 * BrushCollection views read and write an underlying portable palette, and the range collections
 * add to or remove from a gauge's own ranges. Drawing is checked through a GaugeHost snapshot. The
 * string and FontInfo font converters are exercised by chaining their Get and Set calls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Infragistics;
using Infragistics.Controls.Gauges;
using Infragistics.Portable;
using Infragistics.Win.DataVisualization;
using Xunit;
using Brush = Infragistics.Win.DataVisualization.Brush;
using BrushCollection = Infragistics.Win.DataVisualization.BrushCollection;
using ImplBrush = Infragistics.Portable.Graphics.Media.Brush;
using ImplBrushCollection = Infragistics.Controls.BrushCollection;
using LinearGraphRangeCollection = Infragistics.Win.DataVisualization.LinearGraphRangeCollection;
using RadialGaugeRangeCollection = Infragistics.Win.DataVisualization.RadialGaugeRangeCollection;

namespace Gauges.Tests
{
    /// <summary>
    /// The Windows Forms side: wrapper brushes and brush palettes, the range collections, the
    /// font converters and the licence check of the public controls.
    /// </summary>
    public class WinFormsTests
    {
        /// <summary>
        /// Builds a portable palette with one brush per fill string, in the given order.
        /// </summary>
        private static ImplBrushCollection Palette(params string[] fills)
        {
            ImplBrushCollection palette = new ImplBrushCollection();
            foreach (string fill in fills)
            {
                palette.Add(new ImplBrush { Fill = fill });
            }
            return palette;
        }

        [Fact]
        public void ToBrushGivesThePortableColourAndNullForNull()
        {
            Assert.Null(Brush.ToBrush(null));
            // The wrapper's alpha, red, green and blue channels carry over unchanged to the
            // portable ColorInfo.
            ImplBrush brush = Brush.ToBrush(new Brush(Color.FromArgb(128, 0, 94, 156)));
            Assert.Equal(new Infragistics.Portable.Graphics.ColorInfo(128, 0, 94, 156), brush.Color);
        }

        [Fact]
        public void BrushCollectionIsALiveViewOverItsTarget()
        {
            ImplBrushCollection target = Palette("#FF0000", "#00FF00");
            BrushCollection brushes = new BrushCollection(target);
            Assert.Equal(new[] { Color.Red.ToArgb(), Color.Lime.ToArgb() }, new[] { brushes[0].Color.ToArgb(), brushes[1].Color.ToArgb() });

            // Writes through the view go straight to the target: Add appends blue, the indexer
            // replaces red with white and RemoveAt(1) drops lime, leaving white then blue.
            brushes.Add(new Brush(Color.Blue));
            brushes[0] = new Brush(Color.White);
            brushes.RemoveAt(1);
            Assert.Equal(2, target.Count);
            Assert.Equal(new Infragistics.Portable.Graphics.ColorInfo(255, 255, 255, 255), target[0].Color);
            Assert.Equal(new Infragistics.Portable.Graphics.ColorInfo(255, 0, 0, 255), target[1].Color);
            brushes.Clear();
            Assert.Empty(target);

            // Unsynced, the view holds only what is added through it until SyncCachedBrushes.
            target = Palette("#FF0000");
            // Passing false skips the initial read, so the view starts empty although the target
            // already holds red.
            BrushCollection deferred = new BrushCollection(target, false);
            Assert.Empty(deferred);
            deferred.Add(new Brush(Color.Blue));
            // Adding still writes through, appending blue after red in the target.
            Assert.Equal(2, target.Count);
            Assert.Equal(new Infragistics.Portable.Graphics.ColorInfo(255, 0, 0, 255), target[1].Color);
            // SyncCachedBrushes reloads the view from the target, so it now shows red first and
            // both brushes.
            deferred.SyncCachedBrushes();
            Assert.Equal(Color.Red.ToArgb(), deferred[0].Color.ToArgb());
            Assert.Equal(2, deferred.Count);
        }

        [Fact]
        public void BrushCollectionsCompareByColourAndCloneDeeply()
        {
            BrushCollection a = new BrushCollection(Palette("#FF0000", "#0000FF"));
            Assert.True(BrushCollection.IsSameAs(null, null));
            Assert.False(BrushCollection.IsSameAs(a, null));
            // Brushes are compared by resolved colour, not by fill text: "red" equals #FF0000 and
            // ARGB #FF0000FF equals #0000FF.
            Assert.True(BrushCollection.IsSameAs(a, new BrushCollection(Palette("red", "#FF0000FF"))));
            // A single channel difference, or a different count in the next line, makes the
            // collections differ.
            Assert.False(BrushCollection.IsSameAs(a, new BrushCollection(Palette("#FF0000", "#0000FE"))));
            Assert.False(BrushCollection.IsSameAs(a, new BrushCollection(Palette("#FF0000"))));

            // The clone gets its own target with its own brushes, so editing a clone brush or
            // adding to the clone leaves the original's fill and count untouched.
            BrushCollection clone = a.CloneInternal();
            Assert.NotSame(a.Target, clone.Target);
            Assert.True(BrushCollection.IsSameAs(a, clone));
            clone.Target[0].Fill = "#00FF00";
            clone.Add(new Brush(Color.White));
            Assert.Equal("#FF0000", a.Target[0].Fill);
            Assert.Equal(2, a.Target.Count);
        }

        [Fact]
        public void LinearRangesAddedThroughTheWrapperAreDrawn()
        {
            using (GaugeHost host = new GaugeHost(400, 100))
            {
                XamLinearGauge gauge = new XamLinearGauge();
                gauge.ProvideContainer(host.Proxy);
                // The wrapper is built over the gauge's Ranges, so adding or clearing through it
                // changes what the gauge draws.
                LinearGraphRangeCollection ranges = new LinearGraphRangeCollection(gauge.Ranges);
                Rectangle all = new Rectangle(0, 0, 400, 100);
                Assert.Equal(0, GaugeHost.CountColor(host.Snapshot(), Color.Lime, all));

                ranges.Add(new LinearGraphRange { StartValue = 20, EndValue = 80, Brush = new Brush(Color.Lime) });
                Assert.True(GaugeHost.CountColor(host.Snapshot(), Color.Lime, all) > 200);

                ranges.Clear();
                Assert.Equal(0, GaugeHost.CountColor(host.Snapshot(), Color.Lime, all));
            }
        }

        [Fact]
        public void RadialRangesAddedThroughTheWrapperAreDrawn()
        {
            using (GaugeHost host = new GaugeHost())
            {
                XamRadialGauge gauge = new XamRadialGauge();
                gauge.ProvideContainer(host.Proxy);
                // The radial wrapper takes the gauge itself; a range added through it is drawn and
                // RemoveAt(0) removes it again.
                RadialGaugeRangeCollection ranges = new RadialGaugeRangeCollection(gauge);
                Rectangle all = new Rectangle(0, 0, 300, 300);
                Assert.Equal(0, GaugeHost.CountColor(host.Snapshot(), Color.Lime, all));

                ranges.Add(new RadialGaugeRange { StartValue = 20, EndValue = 80, Brush = new Brush(Color.Lime) });
                Assert.True(GaugeHost.CountColor(host.Snapshot(), Color.Lime, all) > 200);

                ranges.RemoveAt(0);
                Assert.Equal(0, GaugeHost.CountColor(host.Snapshot(), Color.Lime, all));
            }
        }

        [Fact]
        public void FontConvertersReadAndWriteFamilySizeAndStyle()
        {
            // The string form, as the gauge-wide Font carries it.
            Assert.Equal("Verdana", APIConverters.GetFontFamily(null, "Verdana"));
            // A string without a FontSize entry yields the supplied default of 12.
            Assert.Equal(12.0, APIConverters.GetFontSize("FontFamily;Verdana", 12.0));
            // Each Set call keeps the entries already in the string and adds or replaces its own;
            // the trailing family, size and style arguments do not override values already
            // present.
            string font = APIConverters.SetFontSize(null, 20, "Arial", FontStyle.Regular);
            font = APIConverters.SetFontStyle(font, FontStyle.Bold | FontStyle.Italic, "Verdana", 12.0);
            font = APIConverters.SetFontFamily(font, "Tahoma", 12.0, FontStyle.Regular);
            // Bold and italic are stored as separate FontStyle and FontWeight entries.
            Assert.Equal("FontFamily;Tahoma;FontSize;20;FontStyle;italic;FontWeight;bold", font);
            Assert.Equal(20.0, APIConverters.GetFontSize(font, 12.0));
            Assert.Equal(FontStyle.Bold | FontStyle.Italic, APIConverters.GetFontStyle(font, FontStyle.Regular));

            // FontInfo, as the title, subtitle and highlight label styles carry it; a null font
            // reads and starts from the defaults, and a Set leaves the font it was given alone.
            Assert.Equal(24.0, DVAPIConverters.GetFontSize(null, 24));
            Assert.Equal(FontStyle.Italic, DVAPIConverters.GetFontStyle(null, FontStyle.Italic));
            // Starting from null, the new FontInfo takes the default size and style, so it is 24
            // and bold.
            FontInfo info = DVAPIConverters.SetFontFamily(null, "Tahoma", 24, FontStyle.Bold);
            Assert.Equal(24.0, info.FontSize);
            Assert.Equal("bold", info.FontWeight);
            // SetFontStyle returns a separate FontInfo: the original stays bold, while the result
            // is italic and keeps the Tahoma family rather than the Verdana default.
            FontInfo italic = DVAPIConverters.SetFontStyle(info, FontStyle.Italic, "Verdana", 12);
            Assert.Equal("bold", info.FontWeight);
            Assert.Equal(FontStyle.Italic, DVAPIConverters.GetFontStyle(italic, FontStyle.Regular));
            Assert.Equal("Tahoma", DVAPIConverters.GetFontFamily(italic, "Verdana"));
        }

        [Fact]
        public void TheControlsStopAtTheLicenceCheck()
        {
            // Without a licence, constructing either public control throws LicenseException.
            Assert.Throws<LicenseException>(() => new UltraRadialGauge());
            Assert.Throws<LicenseException>(() => new UltraLinearGauge());
        }
    }
}
