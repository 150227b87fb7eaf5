/*
 * Tests Chart2D, DataTools and FormSaveCurve directly, without FormMain. Text is loaded through
 * ConvertTB2ChartAdd, which returns 0 on success or a positive number on failure. Across these
 * tests, that number is the 1-based line of the first bad entry. The tests also clear, save,
 * reload and click curves.
 */
using System.IO;
using System.Windows.Forms;
using ChartTool;
using VELVARIX7CSharp.ChartTools;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    public class ChartTests
    {
        static int Load(Chart2D chart, LoadOpt lo, params string[] lines)
        {
            CHMinMax mm = new CHMinMax();
            // Each load gets a fresh CHMinMax and a TextBox whose lines are joined with CRLF, as a
            // multi-line box holds them.
            return new DataTools().ConvertTB2ChartAdd(ref chart, new TextBox { Text = string.Join("\r\n", lines) }, ref mm, lo);
        }

        [Fact]
        public void LoadGraphicFile_LinesBecomeCurveWithOptions()
        {
            Chart2D chart = new Chart2D { Visible = false };
            // The header "t y" is skipped and only y is scaled. "0,5 2" becomes (0.5, 4), while
            // leading spaces, an exponent and a trailing empty line are accepted, giving 3 points.
            LoadOpt lo = new LoadOpt { IgnoreFirstLines = 1, factor = 2, legend = "f.txt" };
            Assert.Equal(0, Load(chart, lo, "t y", "  0 1", "0,5 2", "1.5e0  3", ""));
            Assert.Equal(1, chart.Counter);
            Assert.Equal(3, lo.nbofpointslastcurve);
            Assert.Equal(new[] { 0.5, 4.0 }, chart.getPoint(0, 1));
            Assert.Equal(new[] { 1.5, 6.0 }, chart.getPoint(0, 2));
            Assert.Equal("f.txt", chart.CurveNames[0]);
            Assert.True(chart.Visible);
        }

        [Fact]
        public void LoadGraphicFile_BadLineGivesItsNumber()
        {
            Chart2D chart = new Chart2D();
            // "2 x" is the third line, so 3 is returned, and a failed load adds no curve.
            Assert.Equal(3, Load(chart, new LoadOpt(), "0 1", "1 2", "2 x", "3 4"));
            Assert.Equal(0, chart.Counter);
        }

        [Fact]
        public void LoadGraphicFile_EleventhCurveRefused()
        {
            Chart2D chart = new Chart2D();
            // Setting one point on indices 0–9 creates ten curves, and the eleventh load must fail
            // without adding one.
            for (int i = 0; i < 10; i++) chart.setPoint(i, 0, i);
            Assert.True(Load(chart, new LoadOpt(), "0 1", "1 2") > 0);
            Assert.Equal(10, chart.Counter);
        }

        [Fact]
        public void DeleteLastAndAllCurves()
        {
            Chart2D chart = new Chart2D();
            Load(chart, new LoadOpt(), "0 1", "1 2");
            Load(chart, new LoadOpt(), "0 5", "1 6");
            // clearLast removes only the second curve, so the first keeps its point (1, 2).
            chart.clearLast();
            Assert.Equal(1, chart.Counter);
            Assert.Equal(new[] { 1.0, 2.0 }, chart.getPoint(0, 1));
            chart.clearAll();
            Assert.Equal(0, chart.Counter);
        }

        [Fact]
        public void SaveCurves_LoadReadsSamePoints()
        {
            Chart2D chart = new Chart2D();
            // The value 1/3 − i has no short decimal form, so the exact array comparison below
            // checks that saving and loading keep full precision.
            for (int i = 0; i < 5; i++) { chart.setPoint(0, i * 0.1, i * i); chart.setPoint(1, i * 0.1, 1.0 / 3 - i); }
            string file = Path.GetTempFileName();
            new FormSaveCurve { RefToChart2D = chart }.writeCurves(file, -1);
            Chart2D back = new Chart2D();
            // selectedCurve = 2 takes the file's second curve into curve 0 of the new chart.
            Assert.Equal(0, Load(back, new LoadOpt { selectedCurve = 2 }, File.ReadAllLines(file)));
            Assert.Equal(chart.getPoints(1), back.getPoints(0));
            File.Delete(file);
        }

        class ClickChart : Chart2D
        {
            /// <summary>
            /// OnMouseUp is protected, so this subclass exposes a way to fake a left click at a
            /// pixel.
            /// </summary>
            public void ClickAt(int x, int y) { OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }
        }

        [Fact]
        public void ClickGivesDataCoordinates()
        {
            // plot area = control minus margins 70 left, 20 right, 26 top, 50 bottom: here 500 x 400 from (70, 26)
            ClickChart chart = new ClickChart { Size = new System.Drawing.Size(590, 476), XLOG = true, XMin = 1, XMax = 1000, YMin = -20, YMax = 20 };
            // got stays null if the event is never raised, and the assertions then throw.
            CoordClickEventArgs got = null;
            chart.CoordClick += (s, e) => got = e;
            chart.ClickAt(320, 226);
            Assert.Equal(System.Math.Sqrt(1000), got.x, 6);
            Assert.Equal(0, got.y, 6);
        }
    }
}
