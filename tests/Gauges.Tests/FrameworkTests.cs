/*
 * Halfway from a null brush to opaque red gives red at alpha 0x80, while two null ends interpolate
 * to null.
 */
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Xunit;

namespace Gauges.Tests
{
    public class FrameworkTests
    {
        [Fact]
        public void BrushInterpolationFadesFromNothing()
        {
            Brush mid = BrushUtil.GetInterpolation(null, 0.5, new Brush { Fill = "#FF0000" });
            Assert.Equal("#80FF0000", mid.Fill);
            Assert.Null(BrushUtil.GetInterpolation(null, 0.5, null));
        }
    }
}
