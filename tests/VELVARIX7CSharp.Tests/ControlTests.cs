/*
 * Checks the discrete model and controller arithmetic of DataTools and of the design windows on
 * FormMain. kttoteta turns time-domain plant parameters into a teta array. The local Loop closes
 * that model with a controller's coefficients, so the assertions judge the step response rather
 * than individual coefficients. The form tests write text boxes and call handlers directly, so
 * choices they make persist on the shared forms.
 */
using System;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    public class ControlTests
    {
        // Loop of a teta model y(k) = -Σa y(k-i) + Σb u(k-i-d) with u(k) = p1 u(k-1) + Σq_i e(k-i) + Σ_{i>=1} pd_i u(k-i-d)
        // (pd as xr_db applies it in ideal mode), set point 1.
        static double[] Loop(double[] t, int m, int d, double p1, double[] q, int nq, double[] pd, int N)
        {
            // Both arrays start at zero, so plant and controller start at rest, and the set point
            // is a constant 1 from k = 0.
            double[] y = new double[N], u = new double[N];
            for (int k = 0; k < N; k++)
            {
                for (int i = 1; i <= m; i++)
                    y[k] += (k >= i ? -t[i] * y[k - i] : 0) + (k - i - d >= 0 ? t[m + 1 + i] * u[k - i - d] : 0);
                // p1 = 1 adds the previous output, the integral form used for PI and PID; p1 = 0
                // is used for dead-beat.
                u[k] = k > 0 ? p1 * u[k - 1] : 0;
                for (int i = 0; i < nq && i <= k; i++)
                    u[k] += q[i] * (1 - y[k - i]) + (pd != null && i > 0 && k - i - d >= 0 ? pd[i] * u[k - i - d] : 0);
            }
            return y;
        }

        [Fact]
        public void Kttoteta_PT1_IsStepInvariant()
        {
            double[] teta = new double[40];
            // Worked: e = exp(−0.1/1.5) ≈ 0.9355, so teta[1] ≈ −0.9355 and teta[3] = 2 · 0.0645 ≈
            // 0.129. teta[2] stays 0 for this first-order model.
            new DataTools().kttoteta(2, new double[] { 2, 1.5, 0, 0.1, 0, 0 }, ref teta);
            double e = Math.Exp(-0.1 / 1.5);
            Assert.Equal(-e, teta[1], 12);
            Assert.Equal(0, teta[2]);
            Assert.Equal(2 * (1 - e), teta[3], 12);
        }

        [Fact]
        public void KtAusTetab0_InvertsKttoteta()
        {
            DataTools dt = new DataTools();
            double[] teta = new double[40];
            foreach (double[] kt in new[] { new double[] { 2, 1, 0.4, 0.1, 0, 0 }, new double[] { 2, 0.3, 5, 0.1, 0, 0 } })
            {
                // The first set (T1 = 1, T2 = 0.4) is built as 2PT1, model 0; the second (d = 0.3,
                // w0 = 5) as PT2, model 3.
                int model = kt[2] > 1 ? 3 : 0;   // 2PT1 (T1, T2) and PT2 (d, w0)
                dt.kttoteta(model, kt, ref teta);
                double K = 0, T1 = 0, T2 = 0;
                // err starts non-empty, so the "" check proves that kt_aus_tetab0 cleared it.
                string type = "", err = " ";
                dt.kt_aus_tetab0(ref K, ref T1, ref T2, 0.1, teta, 2, ref type, ref err);
                Assert.Equal("", err);
                Assert.Equal(model == 0 ? "2PT1" : "PT2", type);
                Assert.Equal(kt[0], K, 6); Assert.Equal(kt[1], T1, 6); Assert.Equal(kt[2], T2, 6);
            }
        }

        [Fact]
        public void DeadBeat_SettlesInMAndMPlus1Steps()
        {
            DataTools dt = new DataTools();
            double[] teta = new double[40], p = new double[114], q = new double[114], p1 = new double[114], q1 = new double[114];
            // The third-order model uses m = 3. DB_aus_teta gives 4 coefficients and DB1_aus_teta
            // gives 5, which is why Loop gets nq = 4 and nq = 5.
            dt.kttoteta(4, new double[] { 2, 1, 0.5, 0.1, 0.3, 0 }, ref teta);   // 3PT1, m = 3
            dt.DB_aus_teta(teta, ref p, ref q, 3);
            dt.DB1_aus_teta(teta, ref p1, ref q1, 3, 1.0);
            const int d = 2;
            double[] y = Loop(teta, 3, d, 0, q, 4, p, 30), y1 = Loop(teta, 3, d, 0, q1, 5, p1, 30);
            // With d = 2, plain dead-beat is still off at k = 4 and exact from k = 5 onward. The m
            // + 1 variant settles one step later, at k = 6.
            Assert.NotEqual(1.0, y[3 + d - 1], 6);
            Assert.NotEqual(1.0, y1[3 + d], 6);
            for (int k = 3 + d; k < 30; k++) Assert.Equal(1.0, y[k], 9);
            for (int k = 4 + d; k < 30; k++) Assert.Equal(1.0, y1[k], 9);
        }

        [Fact]
        public void ContrDes_Design2PT1_GivesStablePiAndPid()
        {
            FContrdes fc = TestMain.Main.fcontrdes;
            fc.rb2pt1.Checked = true;
            fc.rb2pt1_Click(null, null);
            fc.edk.Text = "2"; fc.Edt1.Text = "1"; fc.Edt2.Text = "0.5"; fc.edtt.Text = "0.3"; fc.edto.Text = "0.05"; fc.edphir.Text = "60";
            fc.design_Click(null, null);
            Assert.Equal(2, fc._mgradcd);
            // edtt / edto = 0.3 / 0.05 gives the 6-sample delay. p1 = 1 makes both controllers
            // integrating, so the output must reach 1 by step 999 and never pass 1.3.
            double[] yPI = Loop(fc.tetacd, 2, 6, 1, new[] { fc.q0n, fc.q1n }, 2, null, 1000);
            double[] yPID = Loop(fc.tetacd, 2, 6, 1, new[] { fc.q0i, fc.q1i, fc.q2i }, 3, null, 1000);
            foreach (double[] y in new[] { yPI, yPID })
            {
                Assert.Equal(1.0, y[999], 6);
                Assert.All(y, v => Assert.True(v < 1.3));
            }
        }

        [Fact]
        public void ContrDes_ClearsOldRows_RefusesEmptyFz_FollowsModelHandOver()
        {
            FContrdes fc = TestMain.Main.fcontrdes;
            fc.edk.Text = "2"; fc.Edt1.Text = "1"; fc.Edt2.Text = "0.5"; fc.par4.Text = "0.3"; fc.edtt.Text = "0"; fc.edto.Text = "0.1";
            fc.rBPT3.Checked = true;
            // Designing PT3 first fills more table rows than 2PT1 needs. The next assertion checks
            // that the 2PT1 design zeroes the rows left over.
            fc.design_Click(null, null);
            fc.rb2pt1.Checked = true;
            fc.design_Click(null, null);
            Assert.Equal(0, fc.qv[3]); Assert.Equal(0, fc.q2v[3]);   // row m+1 = 3 of the 2PT1 table
            fc.rbit1.Checked = true;   // as FormMain hands over an IT1
            Assert.False(fc.Edt2.Visible);

            while (TestMain.Main.fdigfilt.degreen.Value > 0) TestMain.Main.fdigfilt.degreen.Value--;
            fc.rbfz.Checked = true;
            Assert.Equal(new[] { ": " + fc.nofilter }, TestMain.Dismissing(() => fc.design_Click(null, null)));
            // Restores 2PT1 so later tests start from that model.
            fc.rb2pt1.Checked = true;
        }

        [Fact]
        public void PidConverter_EmptyTnLeavesTheAdaptiveControllerAlone()
        {
            FpidPQ pq = TestMain.Main.fpidpq;
            // 1.5 is a marker value; the converter must not overwrite q0f when Tn is empty. Its
            // messages are dismissed and ignored.
            TestMain.Main.frmadaptcon.q0f = 1.5;
            ((System.Windows.Forms.TextBox)TestMain.Get(pq, "tBTn")).Text = "";
            TestMain.Dismissing(() => TestMain.Click(pq, "butToQ_Click"));
            Assert.Equal(1.5, TestMain.Main.frmadaptcon.q0f);
        }

        [Fact]
        public void XWCalc_ConvertsFrequencyAndDb()
        {
            // a click on the main chart's Bode plot at w = 62.83 1/s, -20 dB
            FormXWCalc xw = TestMain.Main.frmxwcalc;
            // 62.831853 ≈ 2π · 10, so the window should show 10 Hz, and −20 dB corresponds to a
            // factor of 0.1.
            TestMain.Call(TestMain.Main, "chart2D1_CoordClick", null, new ChartTool.CoordClickEventArgs { x = 62.831853, y = -20 });
            string all = "";
            // The texts are joined with "|", so the Contains checks below match only a whole
            // control text.
            foreach (System.Windows.Forms.Control c in xw.Controls) all += c.Text + "|";
            Assert.Contains("|" + 10.ToString("g6") + "|", all);
            Assert.Contains("|" + 0.1.ToString("g6") + "|", all);
        }
    }
}
