/*
 * Exercises the tool calculators that FormMain holds as non-public fields, reached through
 * TestMain.Get. Each test types inputs, invokes the compute or draw handler and parses the result
 * boxes with ConvertToDouble. Results are compared with textbook formulas written out in the
 * tests. Near allows a tolerance relative to the expected value, so an expected 0 would need an
 * exact match.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    /// <summary>The calculator windows of Some Tools, as FormMain builds them.</summary>
    public class CalcToolTests
    {
        static FormMain M { get { return TestMain.Main; } }

        static void Type(Form f, string box, string text) { ((TextBox)TestMain.Get(f, box)).Text = text; }

        static double Num(Form f, string box)
        {
            // NaN as the starting value makes an unparsed result fail every comparison.
            double v = double.NaN;
            M.ConvertToDouble(((TextBox)TestMain.Get(f, box)).Text, ref v);
            return v;
        }

        /// <summary>Equal to the 5 digits the windows show.</summary>
        static void Near(double expected, double actual) { Assert.Equal(expected, actual, Math.Abs(expected) * 1e-4); }

        [Fact]
        public void NicholsGivesPidFromCriticalGainAndPeriod()
        {
            var f = (Form)TestMain.Get(M, "nichol");
            Type(f, "textBoxKkrit", "10"); Type(f, "textBoxTkrit", "2");
            // The handler is invoked directly by name, with no visible window needed.
            TestMain.Click(f, "buttonCompute_Click");
            // K = 0.6 * 10, Tn = 0.5 * 2, Tv = 0.125 * 2
            Assert.Equal(6, Num(f, "textBoxPIDK")); Assert.Equal(1, Num(f, "textBoxPIDTn")); Assert.Equal(0.25, Num(f, "textBoxPIDTv"));
        }

        [Fact]
        public void Pt2GivesOvershootAndDampingBack()
        {
            var f = (Form)TestMain.Get(M, "pt2");
            // The window holds two independent calculations: T = 2 and d = 0.5 for the forward
            // direction, and T1 = 4, T2 = 1 for the back direction.
            Type(f, "textBoxT", "2"); Type(f, "textBoxd", "0.5"); Type(f, "textBoxBackT1", "4"); Type(f, "textBoxBackT2", "1");
            TestMain.Click(f, "buttonCompute_Click");
            Near(100 * Math.Exp(-Math.PI * 0.5 / Math.Sqrt(0.75)), Num(f, "textBoxOvershoot"));   // 16.303 %
            Assert.Equal(1.25, Num(f, "textBoxBackd"));                                             // (4 + 1) / (2 * 2)
        }

        [Fact]
        public void TwoRcGivesLoadedTimeConstants()
        {
            var f = (Form)TestMain.Get(M, "wrc2");
            Type(f, "textBoxR1", "1000"); Type(f, "textBoxC1", "1e-6"); Type(f, "textBoxR2", "10000"); Type(f, "textBoxC2", "1e-7");
            TestMain.Click(f, "buttonCompute_Click");
            // a1 = 1e-3 + 1e-3 + 1e-4, a2 = 1e-6: T1,2 = 1.05e-3 +- sqrt(1.05e-3² - 1e-6)
            Near(2.1e-3, Num(f, "textBoxa1"));
            // Worked: sqrt(1.1025e-6 − 1e-6) ≈ 3.20e-4, so T1 ≈ 1.370e-3 s.
            Near(1.05e-3 + Math.Sqrt(1.05e-3 * 1.05e-3 - 1e-6), Num(f, "textBoxT1"));
        }

        [Fact]
        public void ThreeRcOfEqualStagesGivesDenominatorAndRoots()
        {
            var f = (Form)TestMain.Get(M, "wrc3");
            // Every R and C is 1, giving three equal stages.
            foreach (string b in new[] { "textBoxR1", "textBoxC1", "textBoxR2", "textBoxC2", "textBoxR3", "textBoxC3" }) Type(f, b, "1");
            TestMain.Click(f, "buttonCompute_Click");
            // R = C = 1: 1 + 6s + 5s² + s³, so T1 + T2 + T3 = 6, T1T2 + T1T3 + T2T3 = 5, T1T2T3 = 1
            Assert.Equal(5, Num(f, "textBoxa2"));
            // The roots are checked through their sums and products, so the order in which the
            // window lists T1, T2 and T3 does not matter.
            double T1 = Num(f, "textBoxT1"), T2 = Num(f, "textBoxT2"), T3 = Num(f, "textBoxT3");
            Near(6, T1 + T2 + T3); Near(5, T1 * T2 + T1 * T3 + T2 * T3); Near(1, T1 * T2 * T3);
        }

        [Fact]
        public void PidMagPhaseDrawsBothCurvesOnMainChart()
        {
            var f = (Form)TestMain.Get(M, "frmPID");
            // Clearing first lets Counter and CurvePoints[0] refer only to the curves this test
            // draws.
            M.chart2D1.clearAll();
            Type(f, "textBoxK", "2"); Type(f, "textBoxTn", "1"); Type(f, "textBoxTv", "0.25");
            Type(f, "textBoxFrom", "0.1"); Type(f, "textBoxTo", "10"); Type(f, "textBoxPoints", "10");
            TestMain.Click(f, "buttonDraw_Click");
            Assert.Equal(2, M.chart2D1.Counter);
            Assert.Equal(21, M.chart2D1.CurvePoints[0]);
            // at f = 0.1 Hz: F = 2 (1 + j x), x = w 0.25 - 1/w, w = 0.2 pi
            double w = 0.2 * Math.PI, x = w * 0.25 - 1 / w;
            // Worked: w ≈ 0.628 and x ≈ −1.434, so |F| ≈ 3.50, about 10.9 dB.
            Near(20 * Math.Log10(2 * Math.Sqrt(1 + x * x)), M.chart2D1.getPoint(0, 0)[1]);
            // atan(−1.434) ≈ −55.1° for the phase curve, which is curve 1.
            Near(Math.Atan(x) * 180 / Math.PI, M.chart2D1.getPoint(1, 0)[1]);
            Type(f, "textBoxTn", "1s");
            // The malformed Tn must raise a message ending in wrongDataFormat and add no third
            // curve.
            var said = TestMain.Dismissing(() => TestMain.Click(f, "buttonDraw_Click"));
            Assert.Contains(said, s => s.EndsWith(M.wrongDataFormat));
            Assert.Equal(2, M.chart2D1.Counter);
            // The curves are removed so later tests see an empty main chart.
            M.chart2D1.clearAll();
        }
    }
}
