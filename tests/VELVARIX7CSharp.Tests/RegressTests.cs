/*
 * Drives the main window's regression form entirely through reflection: fields and handlers of
 * F_Regress are reached by name and the fitted values are read back from its par text boxes. Fit
 * fills curve 0 with a known response, zeroes the start parameters, selects a model, sets how many
 * parameters are optimised, then runs initial values and optimisation in that order. The tests
 * compare the fitted parameters with the constants that generated the data. Other tests check
 * analytic derivatives against finite differences, simulation, the hand-over to controller design
 * and a fit of a step measured on the simulation card. Every test works on the single shared main
 * form, so control values carry over between tests.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using idregress;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    public class RegressTests
    {
        static readonly FormMain main = TestMain.Main;
        static F_Regress R { get { return main.fregress; } }
        /// <summary>
        /// Both public and non-public instance members are included so that handlers and designer
        /// fields can be found by name.
        /// </summary>
        const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// A misspelled name makes GetField return null, and GetValue then throws a
        /// NullReferenceException.
        /// </summary>
        static object Get(string n) { return typeof(F_Regress).GetField(n, all).GetValue(R); }
        static object Call(string n, params object[] a) { return typeof(F_Regress).GetMethod(n, all).Invoke(R, a); }
        /// <summary>
        /// Reads parameter i from the text box the form displays, parsed by the main form's number
        /// conversion.
        /// </summary>
        static double Par(int i) { double v = 0; main.ConvertToDouble(((TextBox)Get("par" + i)).Text, ref v); return v; }

        // Curve 0 = y(t) at 200 points over 10 s, model chosen, start values, optimisation.
        static void Fit(string radio, int nopt, Func<double, double> y)
        {
            var ch = (ChartTool.Chart2D)Get("chart2D1");
            ch.clearAll();
            // k * 0.05 for k = 0..199 gives sample times 0 to 9.95 s.
            for (int k = 0; k < 200; k++) ch.setPoint(0, k * 0.05, y(k * 0.05));
            // Zeroing par1..par7 keeps values left by an earlier test from acting as start values.
            for (int i = 1; i <= 7; i++) ((TextBox)Get("par" + i)).Text = "0";
            ((RadioButton)Get(radio)).Checked = true;
            // Setting Checked does not run the click handler here, so it is invoked directly to
            // configure the model.
            Call(radio + "_Click", null, EventArgs.Empty);
            R.nbofpar.Value = nopt;
            // Start values must be computed before optimising, because Optimize begins from the
            // par fields.
            Call("ButtonInitVal_Click", null, EventArgs.Empty);
            Call("ButtonOptimize_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void PT1FitRecoversKAndT1()
        {
            // PT1 with K = 2 and T1 = 0.5 s; at t = 0.5 the curve is 2(1 - e^-1) ≈ 1.264.
            Fit("rbpt1", 3, t => 2 * (1 - Math.Exp(-t / 0.5)));
            Assert.Equal(2, Par(1), 3);
            Assert.Equal(0.5, Par(2), 3);
            // capacitor charged to 2 V of 2.5 V through 1000 Ohm: leakage Ri = R x/(1-x), C = T1/R
            ((TextBox)Get("tBRGA")).Text = "1000";
            ((TextBox)Get("tBUGA")).Text = "2.5";
            // With x = 2/2.5 = 0.8: Ri = 1000 * 0.8 / 0.2 = 4000 Ohm, and C = 0.5 s / 1000 Ohm =
            // 0.0005 F = 500 µF.
            Call("tBUGA_Leave", null, EventArgs.Empty);
            Assert.Equal("Ri= 4000 Ohm", ((Label)Get("labelErgRi")).Text);
            Assert.Equal("C= 500µF", ((Label)Get("labelErgC")).Text);
        }

        [Fact]
        public void PT1WithDeadTimeFitLeavesSingularStart()
        {
            // Init sets Tdel = 0, where the matrix is singular and the fallback step is taken
            Fit("rbpt1", 4, t => t < 0.3 ? 0 : 2 * (1 - Math.Exp(-(t - 0.3) / 0.5)));
            Assert.Equal(2, Par(1), 3);
            Assert.Equal(0.5, Par(2), 3);
            // Parameter 4 is the dead time, so nopt = 4 is needed for it to be fitted.
            Assert.Equal(0.3, Par(4), 3);
        }

        [Fact]
        public void TwoPT1FitRecoversParameters()
        {
            // y(0) = 0.1 + 2(1 - 1.5/1.5) = 0.1 and y settles at 2.1, giving K = 2, T1 = 2, T2 =
            // 0.5 and an offset of 0.1.
            Fit("rb2pt1", 4, t => 0.1 + 2 * (1 - (2 * Math.Exp(-t / 2) - 0.5 * Math.Exp(-t / 0.5)) / 1.5));
            Assert.Equal(2, Par(1), 3);
            Assert.Equal(2, Par(2), 3);
            Assert.Equal(0.5, Par(3), 3);
            Assert.Equal(0.1, Par(4), 3);
        }

        [Fact]
        public void FunkAbleitDerivativesMatchFiniteDifferences()
        {
            var models = new[] {
                Tuple.Create("PT1", new double[] { 0, 2, 0.5, 0.3, 0.2 }), Tuple.Create("IT1", new double[] { 0, 2, 0.5, 0.3, 0.2 }),
                Tuple.Create("i2t1", new double[] { 0, 2, 0.5, 0.3, 0.2 }), Tuple.Create("PT2", new double[] { 0, 2, 0.4, 3, 0.3, 0.2 }),
                Tuple.Create("dt2", new double[] { 0, 2, 0.4, 3, 0.3, 0.2 }), Tuple.Create("2PT1", new double[] { 0, 2, 0.5, 0.2, 0.3, 0.2 }),
                Tuple.Create("3pt1", new double[] { 0, 2, 0.5, 0.2, 0.1, 0.3, 0.2 }), Tuple.Create("pid", new double[] { 0, 2, 1.5, 0.4, 0.2, 0.3, 0.2 }),
                Tuple.Create("poly", new double[] { 0, 1, 2, 3, 4, 5, 6, 7 }), Tuple.Create("ex", new double[] { 0, 2, -0.5, 1 }),
                Tuple.Create("pol2", new double[] { 0, 1, 0.5, 2, 3 }), Tuple.Create("pol3", new double[] { 0, 1, 0.5, 0.2, 2, 3 }) };
            foreach (var m in models)
            {
                var p = new double[20];
                Array.Copy(m.Item2, p, m.Item2.Length);
                var aa = new double[20];
                // The arguments are time 0.9, parameters, model name, function value and
                // derivative array; the value is read back from slot 3 and aa is filled in place.
                object[] a = { 0.9, p, m.Item1, 0.0, aa };
                Call("funk_ableit", a);
                // Index 0 of every parameter list is unused, so the perturbation starts at 1.
                for (int i = 1; i < m.Item2.Length; i++)
                {
                    // Forward difference with step 1e-6; the tolerance is 1e-4 scaled by 1 +
                    // |derivative|.
                    const double h = 1e-6;
                    p[i] += h;
                    // A fresh derivative array leaves aa holding the unperturbed derivatives.
                    object[] b = { 0.9, p, m.Item1, 0.0, new double[20] };
                    Call("funk_ableit", b);
                    // p[i] is restored so that each parameter is perturbed from the same base
                    // point.
                    p[i] -= h;
                    double fd = ((double)b[3] - (double)a[3]) / h;
                    Assert.True(Math.Abs(fd - aa[i]) < 1e-4 * (1 + Math.Abs(aa[i])), m.Item1 + " p" + i + ": " + aa[i] + " vs " + fd);
                }
            }
        }

        [Fact]
        public void SimulationFillsChartAndCopiesToMain()
        {
            Call("RBSpt1_Click", null, EventArgs.Empty);
            ((TextBox)Get("Spar1")).Text = "2";
            ((TextBox)Get("Spar2")).Text = "0.5";
            Call("BitBtnStartSimulation_Click", null, EventArgs.Empty);
            var ch = (ChartTool.Chart2D)Get("chart2D1");
            Assert.Equal(100, ch.CurvePoints[0]);
            // The last of the 100 points lies after 20 time constants, where the PT1 with K = 2
            // has settled at 2.
            Assert.Equal(2, ch.getPoint(0, 99)[1], 3);   // t = 10 s, noise 1e-5
            // Counter counts the curves, so the copied curve lands at index before.
            int before = main.chart2D1.Counter;
            Call("butCopyToMain_Click", null, EventArgs.Empty);
            Assert.Equal(before + 1, main.chart2D1.Counter);
            Assert.Equal(100, main.chart2D1.CurvePoints[before]);
        }

        [Fact]
        public void OKHands2PT1ToControllerDesign()
        {
            ((RadioButton)Get("rb2pt1")).Checked = true;
            Call("rb2pt1_Click", null, EventArgs.Empty);
            string[] v = { "2", "1.5", "0.3", "0.1", "0.2" };
            for (int i = 0; i < 5; i++) ((TextBox)Get("par" + (i + 1))).Text = v[i];
            Call("OKbt1_Click", null, EventArgs.Empty);
            // Formatting with g5 matches the handler's formatting; par1, par2, par3 and par5 go to
            // K, T1, T2 and dead time, while the 0.1 in par4 is not handed over.
            Assert.Equal((2.0).ToString("g5"), main.fcontrdes.edk.Text);
            Assert.Equal((1.5).ToString("g5"), main.fcontrdes.Edt1.Text);
            Assert.Equal((0.3).ToString("g5"), main.fcontrdes.Edt2.Text);
            Assert.Equal((0.2).ToString("g5"), main.fcontrdes.edtt.Text);
        }

        [Fact]
        public void StepMeasuredOnSimulationCardIsFitted()
        {
            // Hardware simulation card with a PT1 plant, K = 2, T1 = 0.5 s, T0 = 100 ms
            TestMain.Click(main, "hardwareSimulationToolStripMenuItem_Click");
            var hs = main.frmSimul;
            ((RadioButton)TestMain.Get(hs, "rBPT1")).Checked = true;
            ((TextBox)TestMain.Get(hs, "par1")).Text = "2";
            ((TextBox)TestMain.Get(hs, "par2")).Text = "0.5";
            // T0 = 100 ms matches the 100 ms sampling interval set for the measurement.
            hs.SpEdpT0.Value = 100;
            TestMain.Click(hs, "rBPT1_Click");
            ((TabControl)TestMain.Get(hs, "tabControl1")).SelectedIndex = 1;
            var nP = (NumericUpDown)Get("numPoints"); var nT = (NumericUpDown)Get("numTimeInterval");
            nP.Value = 100; nT.Value = 100;
            ((NumericUpDown)Get("nUDVbs")).Value = 0;
            ((NumericUpDown)Get("nUDVas")).Value = 1;
            Call("tSBMeasureSR_Click", null, EventArgs.Empty);
            ((MicroLibrary.MicroTimer)Get("_microTimer")).Stop();     // the test takes the samples itself
            // Twenty samples at rest come before the step; the chart still ends with 100 points,
            // as set by numPoints.
            for (int i = 0; i < 20; i++) Call("EventVomMMTimer", null, null);
            Call("buttonStep_Click", null, EventArgs.Empty);
            for (int i = 0; i < 100; i++) Call("EventVomMMTimer", null, null);
            Call("timerDisplaySRMeasure_Tick", null, EventArgs.Empty);
            var ch = (ChartTool.Chart2D)Get("chart2D1");
            Assert.Equal(100, ch.CurvePoints[0]);
            ((RadioButton)Get("rbpt1")).Checked = true;
            Call("rbpt1_Click", null, EventArgs.Empty);
            R.nbofpar.Value = 4;
            Call("ButtonInitVal_Click", null, EventArgs.Empty);
            Call("ButtonOptimize_Click", null, EventArgs.Empty);
            // The ranges are wider than in the synthetic fits because the data come from the
            // sampled simulation card.
            Assert.InRange(Par(1), 1.9, 2.1);
            Assert.InRange(Par(2), 0.4, 0.6);
        }
    }
}
