/*
 * Checks the identification windows with data made here from known models, so the identified
 * parameters can be compared with exact values. One test fits a sampled 2PT1 with dead time by
 * offline least squares. Another identifies a 2PT1 from a simulated two-point control loop, and a
 * third runs the hardware simulation model and its .fz file round trip. Input passes through
 * load-options dialogs, which Load presets and MainWindowTests.Accepting closes with OK. Each test
 * then checks that the OK buttons carry the results into the flash, controller design, digital
 * filter and fra windows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    public class IdentTests
    {
        static FormMain M { get { return TestMain.Main; } }

        /// <summary>
        /// Parses with the program's own ConvertToDouble, so the decimal separator is handled as in
        /// the windows; v starts at 0 and is passed by ref.
        /// </summary>
        static double Num(object textBox)
        {
            double v = 0;
            M.ConvertToDouble(((TextBox)textBox).Text, ref v);
            return v;
        }

        /// <summary>Loads text through the load-options dialog (what its file button would have read) and accepts it.</summary>
        static void Load(frmLoadOptions lo, object form, string handler, string name, string text)
        {
            // The handler reads the dialog's text box and file name once the dialog is accepted.
            lo.textBox1.Text = text;
            lo.openFileDialog1.FileName = name;
            MainWindowTests.Accepting(() => TestMain.Click(form, handler));
        }

        [Fact]
        public void LSOfflineIdentifies2PT1WithDelayAndFillsDesigners()
        {
            // F(z) = z^-2 (0.1 z^-1 + 0.08 z^-2) / (1 - 1.5 z^-1 + 0.56 z^-2), T0 = 0.1 s:
            // poles 0.8, 0.7 -> K = 3, T1 = -0.1/ln 0.8, T2 = -0.1/ln 0.7, dead time 2 T0
            var u = new double[200];
            var y = new double[200];
            var fin = new StringBuilder();
            var fout = new StringBuilder();
            for (int k = 0; k < 200; k++)
            {
                // Binary input: since 7919 mod 13 = 2, the test is 2k mod 13 > 6; k = 1 to 3 give
                // 0 and k = 4 gives 8, so 1. u[0] is forced to 0.
                u[k] = k == 0 ? 0 : ((k * 7919) % 13 > 6 ? 1 : 0);
                // The difference equation of the F(z) above: z^-2 (0.1 z^-1 + 0.08 z^-2) is 0.1
                // z^-3 + 0.08 z^-4, hence u[k-3] and u[k-4]; y stays 0 below k = 4.
                if (k >= 4) y[k] = 1.5 * y[k - 1] - 0.56 * y[k - 2] + 0.1 * u[k - 3] + 0.08 * u[k - 4];
                // Lines of time k·0.1 and value, one pair per line.
                fin.Append(k * 0.1 + " " + u[k] + "\r\n");
                fout.Append(k * 0.1 + " " + y[k] + "\r\n");
            }
            TestMain.Click(M, "byoffLineLSFz1_Click");
            FormLSOffline ls = M.frmlsoff;
            var lo = (frmLoadOptions)TestMain.Get(ls, "frmLO");
            Load(lo, ls, "TBLoad_Click", "in.dat", fin.ToString());
            Load(lo, ls, "TBLoadOut_Click", "out.dat", fout.ToString());
            // the input loaded again drops the output curve: optimize asks for both
            Load(lo, ls, "TBLoad_Click", "in.dat", fin.ToString());
            // Dismissing returns the texts of the message boxes it closed; exactly one is
            // expected, the need-two-curves message.
            Assert.Equal(new[] { ": " + TestMain.Get(ls, "Ineed2Curves") }, TestMain.Dismissing(() => TestMain.Click(ls, "ButtonOptimize_Click")));
            Load(lo, ls, "TBLoadOut_Click", "out.dat", fout.ToString());
            ((NumericUpDown)TestMain.Get(ls, "SpEddegree")).Value = 2;
            ((NumericUpDown)TestMain.Get(ls, "SpEddelay")).Value = 2;
            // Degree 2 and delay 2 match the generator, so the fit is exact and the error sum
            // below is under 1e-12.
            TestMain.Click(ls, "ButtonOptimize_Click");
            var grid = (DataGridView)TestMain.Get(ls, "dataGridView1");
            double a1 = 0, b2 = 0;
            // Row 1 column 0 holds a1 and row 2 column 1 holds b2.
            M.ConvertToDouble(grid.Rows[1].Cells[0].Value.ToString(), ref a1);
            M.ConvertToDouble(grid.Rows[2].Cells[1].Value.ToString(), ref b2);
            Assert.Equal(-1.5, a1, 6);
            Assert.Equal(0.08, b2, 6);
            Assert.True(Num(TestMain.Get(ls, "edlssum")) < 1e-12);
            // 1 - 1.5z^-1 + 0.56z^-2 has the real poles 0.8 and 0.7 (sum 1.5, product 0.56), so
            // the type is 2PT1; K = (0.1 + 0.08)/(1 - 1.5 + 0.56) = 0.18/0.06 = 3.
            Assert.Equal("2PT1", ((Label)TestMain.Get(ls, "lrecaltype")).Text);
            Assert.Equal(3, Num(ls.par1), 6);
            Assert.Equal(-0.1 / Math.Log(0.8), Num(ls.par2), 6);
            Assert.Equal(-0.1 / Math.Log(0.7), Num(ls.par3), 6);
            TestMain.Click(ls, "OKbt1_Click");
            // OK passes the dead time on as 2 · 0.1 = 0.2 s, the delay to the digital filter as 2
            // samples and a1 to its grid.
            Assert.Equal(0.2, Num(M.flash.textBoxTz), 9);
            Assert.Equal(0.2, Num(M.fcontrdes.edtt), 9);
            Assert.Equal(3, Num(M.fcontrdes.edk), 4);
            Assert.Equal("2", M.fdigfilt.Etz.Text);
            Assert.Equal(-1.5, double.Parse(M.fdigfilt.dataGridView1.Rows[1].Cells[1].Value.ToString()), 6);
        }

        [Fact]
        public void TwoPointControllerDataGiveKT1T2TzAndFillDesigners()
        {
            // 2PT1 K = 2, T1 = 1, T2 = 0.3, Tz = 0.2 under a two-point controller (B = 10, w = 10)
            const double K = 2, T1 = 1, T2 = 0.3, Tz = 0.2, B = 10, w = 10, dt = 1e-4;
            // Euler simulation with step dt of two first-order lags behind a dead time; only the
            // logged output gets the offset, never the loop itself.
            Func<double, string> measured = offset =>
            {
                var uq = new Queue<double>();
                // The queue starts with Tz/dt = 2000 zeros; each step enqueues and dequeues one
                // value, so the length stays 2000 and the switching reaches the process 0.2 s
                // late.
                for (int i = 0; i < (int)Math.Round(Tz / dt); i++) uq.Enqueue(0);
                double x1 = 0, x = 0;
                var data = new StringBuilder();
                for (int k = 0; k <= 60000; k++)
                {
                    // Logs every 10th step, every 1 ms, giving 6001 lines over 6 s; "R" keeps the
                    // doubles exact.
                    if (k % 10 == 0) data.Append((k * dt).ToString("R") + " " + (x + offset).ToString("R") + "\r\n");
                    // On/off control: full output B below w, none at or above it.
                    uq.Enqueue(x < w ? B : 0);
                    double u = uq.Dequeue();
                    x1 += dt * (K * u - x1) / T1;
                    x += dt * (x1 - x) / T2;
                }
                return data.ToString();
            };
            TestMain.Click(M, "N2pointcontrollerident1_Click");
            var z = (ZPR.FormZPR)TestMain.Get(M, "frmZpr");
            Load(M.frmLO, z, "TBLoad_Click", "zpr.dat", measured(0));
            ((TextBox)TestMain.Get(z, "Editw")).Text = "10";
            ((TextBox)TestMain.Get(z, "Edoffs")).Text = "0";
            ((TextBox)TestMain.Get(z, "Edit12")).Text = "10";
            TestMain.Click(z, "butAutoFind_Click");
            ((RadioButton)TestMain.Get(z, "RBauto")).Checked = true;
            // An empty list means no message box came up.
            Assert.Empty(TestMain.Dismissing(() => TestMain.Click(z, "B2Ident_Click")));
            // The automatic search stops at the smallest dead time for which a 2PT1 fits (there T1 and T2 meet).
            Assert.InRange(Num(z.Edit10Tz), 0.15, Tz);
            ((RadioButton)TestMain.Get(z, "RBfixed")).Checked = true;
            z.Edit10Tz.Text = "0.2";
            // With the dead time fixed at the true 0.2 s, K, T1, T2 and w are found within 1 %.
            Assert.Empty(TestMain.Dismissing(() => TestMain.Click(z, "B2Ident_Click")));
            Assert.InRange(Num(z.Edit7K), 0.99 * K, 1.01 * K);
            Assert.InRange(Num(z.Edit8T1), 0.99 * T1, 1.01 * T1);
            Assert.InRange(Num(z.Edit9T2), 0.99 * T2, 1.01 * T2);
            Assert.InRange(Num((TextBox)TestMain.Get(z, "Editw")), 0.99 * w, 1.01 * w);
            TestMain.Click(z, "OKbt1_Click");
            // OK passes T1 to the controller design window, the dead time to flash and K to fra.
            Assert.Equal(Num(z.Edit8T1), Num(M.fcontrdes.Edt1), 4);
            Assert.Equal(0.2, Num(M.flash.textBoxTz), 9);
            Assert.Equal(Num(z.Edit7K), Num(M.fra.textBox1), 4);

            // the same run measured 5 above zero: w = 15 includes the offset, as the times found and w written
            Load(M.frmLO, z, "TBLoad_Click", "zpr.dat", measured(5));
            ((TextBox)TestMain.Get(z, "Editw")).Text = "15";
            ((TextBox)TestMain.Get(z, "Edoffs")).Text = "5";
            TestMain.Click(z, "butAutoFind_Click");
            Assert.Empty(TestMain.Dismissing(() => TestMain.Click(z, "B2Ident_Click")));
            Assert.InRange(Num(z.Edit7K), 0.99 * K, 1.01 * K);
            Assert.InRange(Num(z.Edit8T1), 0.99 * T1, 1.01 * T1);
            Assert.InRange(Num((TextBox)TestMain.Get(z, "Editw")), 0.99 * (w + 5), 1.01 * (w + 5));
            // a w that the model never reaches (above offset + K B): Recompute ends
            ((TextBox)TestMain.Get(z, "Editw")).Text = "100";
            // The model can reach at most 5 + 2 · 10 = 25, far below 100; any messages are
            // discarded, and the call only has to return.
            TestMain.Dismissing(() => TestMain.Click(z, "B1Recomp_Click"));
        }

        [Fact]
        public void HardwareSimulationRuns2PT1ModelManualModeAndFzFiles()
        {
            TestMain.Click(M, "hardwareSimulationToolStripMenuItem_Click");
            var hs = M.frmSimul;
            ((RadioButton)TestMain.Get(hs, "rB2PT1")).Checked = true;
            ((TextBox)TestMain.Get(hs, "par1")).Text = "2";
            ((TextBox)TestMain.Get(hs, "par2")).Text = "1";
            ((TextBox)TestMain.Get(hs, "par3")).Text = "0.3";
            // The click handler applies the chosen type and the three parameters.
            TestMain.Click(hs, "rB2PT1_Click");
            var tab = (TabControl)TestMain.Get(hs, "tabControl1");
            // simulated process, stepped by each read (sync): sampled step response of 2 / ((1+s)(1+0.3s)), T0 = 0.1 s
            TestMain.Click(hs, "buttonClearFilter_Click");
            // A 1.0 step on DAC 0 drives the simulated process.
            M.DACoutput(0, 1.0);
            double y = 0;
            // The first read returns t = 0, where the formula gives 2(1 - 0.7/0.7) = 0.
            for (int k = 0; k <= 20; k++)
            {
                M.ADCinput(0, ref y);
                double t = k * 0.1;
                // Step response of 2/((1+s)(1+0.3s)): 2(1 - (T1 e^(-t/T1) - T2 e^(-t/T2))/(T1 -
                // T2)) with T1 - T2 = 0.7.
                Assert.Equal(2 * (1 - (Math.Exp(-t) - 0.3 * Math.Exp(-t / 0.3)) / 0.7), y, 1e-5);   // grid holds G8
            }
            // manual mode: the track bar is the ADC input
            tab.SelectedIndex = 0;
            ((TrackBar)TestMain.Get(hs, "trackBar1")).Value = 35;
            M.ADCinput(0, ref y);
            // The track bar reads as a tenth of its value, so 35 gives 3.5, as 20 gave 2 V
            // earlier.
            Assert.Equal(3.5, y, 9);
            tab.SelectedIndex = 1;
            // .fz save, change, load: auto-convert gives K/T back
            string fz = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".fz");
            ((SaveFileDialog)TestMain.Get(hs, "saveFileDialog1")).FileName = fz;
            MainWindowTests.Accepting(() => TestMain.Click(hs, "Btofz_Click"));
            ((TextBox)TestMain.Get(hs, "par1")).Text = "5";
            TestMain.Click(hs, "rB2PT1_Click");
            ((OpenFileDialog)TestMain.Get(hs, "openFileDialog1")).FileName = fz;
            MainWindowTests.Accepting(() => TestMain.Click(hs, "Bfztodf_Click"));
            Assert.Equal(2, Num(TestMain.Get(hs, "par1")), 4);
            Assert.Equal(1, Num(TestMain.Get(hs, "par2")), 4);
            Assert.Equal(0.3, Num(TestMain.Get(hs, "par3")), 4);
            Assert.Equal(100, hs.SpEdpT0.Value);
            File.Delete(fz);
        }
    }
}
