/*
 * Tests the controller-design and identification calculator windows of the shared FormMain. Each
 * test opens a window through its menu handler, types plant or measurement values into named text
 * boxes, presses buttonCalc and reads the results back with FormMain.ConvertToDouble. Expected
 * values are computed from closed-form formulas inside the tests. The windows are fields of the
 * one FormMain, so text typed by one test stays for the next, and each test sets every input it
 * reads.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    /// <summary>The calculator windows of the Controller Design and Identification menus.</summary>
    public class CalcDesignTests
    {
        static FormMain M { get { return TestMain.Main; } }

        /// <summary>
        /// Looks only in the form's top-level Controls collection. An unknown name yields null, and
        /// the caller's .Text then throws.
        /// </summary>
        static TextBox Box(object form, string name) { return (TextBox)((Form)form).Controls[name]; }

        static double Num(object form, string name)
        {
            // v starts as NaN, so if the conversion leaves v untouched, any numeric assertion
            // against it fails.
            double v = double.NaN;
            M.ConvertToDouble(Box(form, name).Text, ref v);
            return v;
        }

        /// <summary>
        /// PerformClick runs the same Click handler a user's press would.
        /// </summary>
        static void Calc(object form) { ((Button)((Form)form).Controls["buttonCalc"]).PerformClick(); }

        /// <summary>
        /// Sets K = 2 in textBox1, T1 = 3 in textBox2 and Tz = 0.25, as the expected values below
        /// read them. Both the flash and the FRA window get this same plant.
        /// </summary>
        static void Plant(Flash.FlashForm f)
        {
            f.textBox1.Text = "2"; f.textBox2.Text = "3"; f.textBox3.Text = "0.5"; f.textBoxTz.Text = "0.25";
        }

        [Fact]
        public void FlashGainIsTheAmplitudeOptimum()
        {
            TestMain.Click(M, "Flashdesign2PT11_Click");
            Plant(M.flash);
            Calc(M.flash);
            // Worked: 3 / (2 · 2 · 0.25) = 3.
            Assert.Equal(3 / (2 * 2 * 0.25), Num(M.flash, "textBoxKr"), 4);   // Kr = T1/(2 K Tz)
        }

        [Fact]
        public void FraGainGivesThePhaseMargin()
        {
            TestMain.Click(M, "FRA2PT1delay1_Click");
            Plant(M.fra);
            Calc(M.fra);
            // 30° is 0.5236 rad, and 0.5236 / 0.25 gives ωc ≈ 2.094 1/s.
            double wc = (90 - 60) * Math.PI / 180 / 0.25;   // phase −90° − ωc·Tz = −180° + 60°
            // Kr = T1 ωc / K = 3 · 2.094 / 2 ≈ 3.142.
            Assert.Equal(3 * wc / 2, Num(M.fra, "textBoxKr"), 4);   // |Kr K/(j ωc T1)| = 1
        }

        [Fact]
        public void Pt1With2PointsRecoversKTAndDeadTime()
        {
            // u0 = 0.5, y(t) = 1 − e^(−(t − 0.3)/2): K = 2, T = 2, Tt = 0.3
            TestMain.Click(M, "PT1with2Points1_Click");
            object p = TestMain.Get(M, "pt1");
            Box(p, "textBoxU0").Text = "0.5"; Box(p, "textBoxYinf").Text = "1";
            // At t = 1.3 the exponent is (1.3 − 0.3)/2 = 0.5, and at t = 3.3 it is 1.5. The "r"
            // format keeps every digit of the sample values.
            Box(p, "textBoxT1").Text = "1.3"; Box(p, "textBoxY1").Text = (1 - Math.Exp(-0.5)).ToString("r");
            Box(p, "textBoxT2").Text = "3.3"; Box(p, "textBoxY2").Text = (1 - Math.Exp(-1.5)).ToString("r");
            Calc(p);
            // Yinf = 1 reached from u0 = 0.5 gives K = 1 / 0.5 = 2.
            Assert.Equal(2, Num(p, "textBoxK"), 4);
            Assert.Equal(2, Num(p, "textBoxT"), 4);
            Assert.Equal(0.3, Num(p, "textBoxTt"), 4);
            // A malformed time must raise exactly one message and leave the earlier results in
            // their boxes.
            Box(p, "textBoxT2").Text = "3,3x";
            Assert.Equal(new[] { ": " + M.wrongDataFormat }, TestMain.Dismissing(() => Calc(p)));
            Assert.Equal(2, Num(p, "textBoxT"), 4);   // left as it was
        }

        [Fact]
        public void SchwarzeRecovers2PT1WithDeadTime()
        {
            const double T1 = 2, T2 = 0.8, Tz = 0.5;
            TestMain.Click(M, "schwarze2PT1IdentificationToolStripMenuItem_Click");
            object s = TestMain.Get(M, "schwarze");
            string[] names = { "textBoxT10", "textBoxT50", "textBoxT90" };
            double[] p = { 0.1, 0.5, 0.9 };
            for (int k = 0; k < 3; k++)
            {   // y(t) = 1 − (T1 e^(−t/T1) − T2 e^(−t/T2))/(T1 − T2) reaches p at t (bisection), plus Tz
                // The step response is monotonic, so halving [0, 50] 100 times shrinks the
                // interval far below double precision, and lo lands on the time where y reaches
                // p[k].
                double lo = 0, hi = 50;
                for (int i = 0; i < 100; i++)
                {
                    double t = (lo + hi) / 2;
                    if (1 - (T1 * Math.Exp(-t / T1) - T2 * Math.Exp(-t / T2)) / (T1 - T2) < p[k]) lo = t; else hi = t;
                }
                // Adding Tz shifts each time point by the dead time that the window must recover.
                Box(s, names[k]).Text = (lo + Tz).ToString("r");
            }
            Calc(s);
            Assert.Equal(T1, Num(s, "textBox4"), 3);
            Assert.Equal(T2, Num(s, "textBox5"), 3);
            Assert.Equal(Tz, Num(s, "textBox7"), 3);
        }

        [Fact]
        public void SchwarzeTakesRoundedTimesWithoutDeadTime()
        {
            TestMain.Click(M, "schwarze2PT1IdentificationToolStripMenuItem_Click");
            object s = TestMain.Get(M, "schwarze");
            // t10, t50, t90 to 6 decimals of T1 = 4, T2 = 1 and of T1 = T2 = 2, both with Tz = 0
            foreach (var c in new[] { new[] { "1.112669", "3.867966", "10.360647", "4", "1" }, new[] { "1.063623", "3.356694", "7.77944", "2", "2" } })
            {
                Box(s, "textBoxT10").Text = c[0]; Box(s, "textBoxT50").Text = c[1]; Box(s, "textBoxT90").Text = c[2];
                Assert.Empty(TestMain.Dismissing(() => Calc(s)));
                Assert.Equal(double.Parse(c[3]), Num(s, "textBox4"), 3);
                Assert.Equal(double.Parse(c[4]), Num(s, "textBox5"), 3);
                // With no dead time, the window shows exactly "0" rather than a small residue.
                Assert.Equal("0", Box(s, "textBox7").Text);
            }
        }
    }
}
