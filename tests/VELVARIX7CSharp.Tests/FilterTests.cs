/*
 * Drives the filter windows of the shared main form through their private click handlers and
 * checks each result against a formula worked out here. Fs is the analog model without its dead
 * time and Fz evaluates whatever coefficients the digital filter grid holds. Nearest picks a drawn
 * point by its x value, and Answering fills in the file dialogs that open and save handlers show,
 * so those handlers run with no user. All tests share one FormMain and one temporary folder, so
 * each drawing check clears the chart first and each test writes files under names of its own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    public class FilterTests
    {
        /// <summary>
        /// Shared main form; every test here changes its chart and child windows, so none can
        /// assume a fresh state.
        /// </summary>
        static readonly FormMain M = TestMain.Main;
        /// <summary>
        /// Created once, when the class is first used, as a new random folder under the temp path;
        /// files written here are not deleted afterwards.
        /// </summary>
        static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        // F(s) = 2 (1+0.1s)(1+2*0.3 s/5+s^2/25) / ((1+s)(1+2*0.5 s/2+s^2/4)) * e^(-0.2s)
        const string Zk = "test filter\r\n1 1 1 1 2\r\n0.1 0\r\n0.3 5\r\n1 0\r\n0.5 2\r\n0.2\r\n";
        /// <summary>
        /// Rational part of the F(s) above, without e^(-0.2s); callers multiply the delay in where
        /// they need it. At s = 0 it gives 2, the gain the mesh check expects.
        /// </summary>
        static Complex Fs(Complex s) =>
            2 * (1 + 0.1 * s) * (1 + 0.6 * s / 5 + s * s / 25) / ((1 + s) * (1 + s / 2 + s * s / 4));

        /// <summary>Runs action; a file dialog it opens is answered with path, any other modal window is closed.</summary>
        static void Answering(string path, Action action)
        {
            // A Windows Forms timer ticks through the message loop, so it still fires while a
            // modal dialog's own loop runs inside action.
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Each tick handles at most the first modal form it finds, then returns.
                foreach (Form f in Application.OpenForms)
                    if (f.Modal)
                    {
                        // Relies on a private field named owner on the dialog's form; where it is
                        // absent or not a FileDialog, d is null and the window is treated as a
                        // plain modal one.
                        var d = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as FileDialog;
                        // Message boxes and other non-file windows are closed, and the tick ends
                        // there.
                        if (d == null) { f.Close(); return; }
                        // Reads private FileDialog fields by name, so the path is typed into the
                        // file name box and the Open/Save button is pressed as a user would.
                        FieldInfo fi(string n) => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance);
                        ((ComboBox)fi("fileNameComboBox").GetValue(d)).Text = path;
                        ((Button)fi("openSaveButton").GetValue(d)).PerformClick();
                        return;
                    }
            };
            t.Start();
            // The finally stops and disposes the timer even if action throws, so it cannot answer
            // a dialog opened later.
            try { action(); } finally { t.Stop(); t.Dispose(); }
        }

        /// <summary>
        /// Linear scan over the curve's points for the [x, y] point whose x lies closest to x; on a
        /// tie the earlier point stays, and a curve with no points gives null.
        /// </summary>
        static double[] Nearest(int curve, double x)
        {
            double[] best = null;
            for (int i = 0; i < M.chart2D1.CurvePoints[curve]; i++)
            {
                double[] p = M.chart2D1.getPoint(curve, i);
                if (best == null || Math.Abs(p[0] - x) < Math.Abs(best[0] - x)) best = p;
            }
            return best;
        }

        /// <summary>F(z) of the digital filter grid: column 1 the denominator a_i (a0 = 1), column 2 the numerator b_i.</summary>
        static Complex Fz(Complex z)
        {
            // Sums b_i z^-i and a_i z^-i over all rows, row 0 being the z^0 term; every cell must
            // hold a number. Example: rows a = 1, -10/11 and b = 1/11, 0 give (1/11) / (1 - 10/11
            // z^-1).
            var g = M.fdigfilt.dataGridView1;
            Complex num = 0, den = 0;
            for (int i = 0; i < g.RowCount; i++)
            {
                num += double.Parse(g.Rows[i].Cells[2].Value.ToString()) * Complex.Pow(z, -i);
                den += double.Parse(g.Rows[i].Cells[1].Value.ToString()) * Complex.Pow(z, -i);
            }
            return num / den;
        }

        /// <summary>
        /// Loads the .zk file, draws magnitude and phase, checks one point against Fs with its
        /// delay, then exports, saves, builds the 3D mesh and resizes the coefficient grid.
        /// </summary>
        [Fact]
        public void AnalogFilter_ZkBodeDrawExportSaveAndMesh()
        {
            File.WriteAllText(Path.Combine(Dir, "a.zk"), Zk);
            TFAnalogfilter af = M.fanalogfilter;
            // Opens the analog filter window first, so the handlers below act on a shown form.
            TestMain.Click(M, "ToolButton10AnalogF_Click");
            Answering(Path.Combine(Dir, "a.zk"), () => TestMain.Click(af, "toolStripButton_openZK_Click"));
            // Clearing first makes magnitude curve 0 and phase curve 1, so Counter is 2.
            M.chart2D1.clearAll();
            TestMain.Click(af, "toolStripButton_writeF_Click");
            TestMain.Click(af, "toolStripButton_writeP_Click");
            Assert.Equal(2, M.chart2D1.Counter);
            Assert.Equal(1000, M.chart2D1.CurvePoints[0]);
            Assert.True(M.chart2D1.XLOG);
            // The x axis is frequency in Hz, so x = 1/(2π) is ω = 1 rad/s. The expected value is
            // computed at the chart's own nearest x, so the log spacing of the 1000 points does
            // not matter.
            double[] mag = Nearest(0, 1 / (2 * Math.PI)), phi = Nearest(1, 1 / (2 * Math.PI));
            // The delay only turns the phase, by -0.2ω rad. At ω ≈ 1 the rational part gives about
            // +12.8 - 78.7 = -65.9°, and with -11.5° of delay about -77°, inside the (-180°, 180°]
            // range of Complex.Phase.
            Complex f = Fs(new Complex(0, 2 * Math.PI * mag[0])) * Complex.Exp(new Complex(0, -0.2 * 2 * Math.PI * mag[0]));
            // Magnitude is compared in dB, 20 log10 |F|, to 6 decimals.
            Assert.Equal(20 * Math.Log10(f.Magnitude), mag[1], 6);
            Assert.Equal(f.Phase * 180 / Math.PI, phi[1], 6);

            // Answering with bode writes bode.bdf, .gpf and .gpp: .bdf rows hold frequency,
            // magnitude and phase in columns 0 to 2, and .gpf and .gpp take magnitude and phase as
            // their second column.
            Answering(Path.Combine(Dir, "bode"), () => TestMain.Click(af, "toolStripButton_safeDAT_Click"));
            string[] bdf = File.ReadAllLines(Path.Combine(Dir, "bode.bdf"));
            Assert.Equal(1000, bdf.Length);
            // The last file row's phase equals curve 1 point 999 to 9 decimals.
            Assert.Equal(M.chart2D1.getPoint(1, 999)[1], double.Parse(bdf[999].Split(' ')[2]), 9);
            Assert.Equal(bdf[9].Split(' ')[1], File.ReadAllLines(Path.Combine(Dir, "bode.gpf"))[9].Split(' ')[1]);
            Assert.Equal(bdf[9].Split(' ')[2], File.ReadAllLines(Path.Combine(Dir, "bode.gpp"))[9].Split(' ')[1]);
            Answering(Path.Combine(Dir, "b.zk"), () => TestMain.Click(af, "toolStripButton_safeZK_Click"));
            // The Replace turns bare \n line ends into \r\n, so the saved file is expected to use
            // \n endings and otherwise match Zk exactly.
            Assert.Equal(Zk, File.ReadAllText(Path.Combine(Dir, "b.zk")).Replace("\n", "\r\n"));

            Meshform mf = af.meshform;
            TestMain.Click(af, "toolStripButton_mesh_Click");
            // Calc must run before the plot, which reads the computed grid.
            TestMain.Click(mf, "button1_Click");     // Calc
            TestMain.Click(mf, "BtnPlot_Click");     // 3d-Plot
            var fmag = (int[,])TestMain.Get(mf, "Fmag");
            int zmax = (int)TestMain.Get(mf, "zmax");
            // The largest |F| maps to zmax, rounded half up by the +0.5 and the int cast; with
            // zmax = 100, |F(0)| = 2 gives 100.
            Assert.Equal((int)(2.0 / 2.0 * zmax + 0.5), fmag[0, 0]);   // |F(0)| = K = F-Max
            mf.Hide();

            // a count typed 3 higher adds 3 rows, typed back it removes them
            int rows = af.StringGrid1.RowCount;
            // A private control; setting Value fires its change handling, which resizes
            // StringGrid1 and updates FAaktnr.
            var nr = (NumericUpDown)TestMain.Get(af, "nr");
            nr.Value += 3;
            Assert.Equal(rows + 3, af.StringGrid1.RowCount);
            Assert.Equal((int)nr.Value, af.FAaktnr);
            nr.Value -= 3;
            Assert.Equal(rows, af.StringGrid1.RowCount);
            af.Hide();
        }

        /// <summary>
        /// Converts the analog filter at To = 0.1 and checks F(z) at a unit circle point against Fs
        /// with the substitution applied, first trapezoidal and then rectangular.
        /// </summary>
        [Fact]
        public void A2D_BilinearAndRectangularGiveFzOfTheAnalogFilter()
        {
            // Feeds the .zk lines straight to the form, with no file dialog; the split drops the
            // empty entry after the last \r\n.
            M.fanalogfilter.copyList2AnalogFilterForm(Zk.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList());
            TestMain.Click(M, "ToolButton18A2D_Click");
            ((TextBox)TestMain.Get(M.fa2d, "Et0des")).Text = "0.1";
            // z = e^(0.3j) is ω = 3 rad/s at To = 0.1.
            Complex z = Complex.FromPolarCoordinates(1, 0.3);
            ((RadioButton)TestMain.Get(M.fa2d, "rBtrapezoidal")).Checked = true;
            TestMain.Click(M.fa2d, "ToolBOK_Click");
            // Numerator and denominator of F(s) both have degree 3, so the grid gets 4 coefficient
            // rows; a0 is normalized to the text "1".
            Assert.Equal(4, M.fdigfilt.dataGridView1.RowCount);
            Assert.Equal("1", M.fdigfilt.dataGridView1.Rows[0].Cells[1].Value);
            // Bilinear rule s = (2/To)(1 - z^-1)/(1 + z^-1), with 2/0.1 = 20; the dead time is not
            // part of the grid, so Fs is used without it.
            Complex e = Fz(z) - Fs(20 * (1 - 1 / z) / (1 + 1 / z));
            Assert.True(e.Magnitude < 1e-9, e.ToString());
            ((RadioButton)TestMain.Get(M.fa2d, "rBRectangular")).Checked = true;
            TestMain.Click(M.fa2d, "ToolBOK_Click");
            // Rectangular rule s = (1 - z^-1)/To, with 1/0.1 = 10.
            e = Fz(z) - Fs(10 * (1 - 1 / z));
            Assert.True(e.Magnitude < 1e-9, e.ToString());
            // After conversion the step response window takes the same To, and its toolbar button
            // is enabled.
            Assert.Equal("0.1", M.fstepresp.Et0run.Text);
            Assert.True(M.ToolButton19SR.Enabled);
        }

        // F(s) = 1/(1+s) bilinear at To = 0.1: (1 + z^-1)/21 / (1 - 19/21 z^-1), delay 2 To
        const string Fz1 = "PT1 bilinear\r\n1\r\n1 0.047619047619047616\r\n-0.9047619047619048 0.047619047619047616\r\n0.1\r\n2\r\n0\r\n";

        /// <summary>
        /// Loads Fz1, draws it, saves and exports it, writes its coefficients to the registry,
        /// resizes the grid and runs it once in real time on the simulated card.
        /// </summary>
        [Fact]
        public void DigitalFilter_FzBodeDrawSaveExportRegistryAndRealtime()
        {
            File.WriteAllText(Path.Combine(Dir, "a.fz"), Fz1);
            FDigitalFilter df = M.fdigfilt;
            TestMain.Click(M, "ToolButton12DigF_Click");
            Answering(Path.Combine(Dir, "a.fz"), () => TestMain.Click(df, "open_Click_1"));
            M.chart2D1.clearAll();
            df.toolStripButtonWriteF_Click(null, null);
            df.toolStripButtonWritephi_Click(null, null);
            Assert.Equal(2, M.chart2D1.Counter);
            // Point 0 is the lowest frequency; at z = 1, (2/21)/(1 - 19/21) = 1, which is 0 dB.
            Assert.Equal(0, M.chart2D1.getPoint(0, 0)[1], 3);           // DC gain 1
            double[] mag = Nearest(0, 1 / (2 * Math.PI)), phi = Nearest(1, 1 / (2 * Math.PI));
            // The bilinear rule warps ω = 1 to 20 tan(0.05) ≈ 1.0008, giving about -3.014 dB,
            // within one decimal.
            Assert.Equal(-3.01, mag[1], 1);                               // about -3 dB and
            // With precision 0 both sides round to whole degrees: -45.02 - 11.46 ≈ -56.5 and the
            // expected -56.46 both become -56.
            Assert.Equal(-45 - 0.2 * 180 / Math.PI, phi[1], 0);           // -45 deg minus 2 To delay at w = 1

            Answering(Path.Combine(Dir, "b.fz"), () => TestMain.Click(df, "save_Click_1"));
            Assert.Equal(Fz1, File.ReadAllText(Path.Combine(Dir, "b.fz")).Replace("\n", "\r\n"));
            // This export writes one .bdf row for each of the 1000 frequency points.
            Answering(Path.Combine(Dir, "dbode"), () => TestMain.Click(df, "toolStripButton1_Click_1"));
            Assert.Equal(1000, File.ReadAllLines(Path.Combine(Dir, "dbode.bdf")).Length);
            // Writes the coefficients under a key in HKEY_CURRENT_USER; as the degree-4 check
            // below shows, Num FZ holds the degree followed by b0 to bn.
            TestMain.Click(df, "butStopq2Reg_Click");
            using (var k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\MELVIFEN\Velvarix"))
            {
                Assert.Equal("1 0.047619047619047616 0.047619047619047616", k.GetValue("Num FZ"));
                Assert.Equal("1 -0.9047619047619048 2", k.GetValue("Denom Fz"));
            }

            // a degree typed 3 higher adds 3 empty rows, which count as 0 in the drawing, the stored
            // coefficients and the real-time filter below; typed back it removes them
            df.degreen.Value = 4;
            // Degree 4 gives 5 rows, a0 to a4.
            Assert.Equal(5, df.dataGridView1.RowCount);
            M.chart2D1.clearAll();
            df.toolStripButtonWriteF_Click(null, null);
            // The added rows add nothing, so the magnitude at the same point matches to 9
            // decimals.
            Assert.Equal(mag[1], Nearest(0, 1 / (2 * Math.PI))[1], 9);
            TestMain.Click(df, "butStopq2Reg_Click");
            using (var k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\MELVIFEN\Velvarix"))
                Assert.Equal("4 0.047619047619047616 0.047619047619047616 0 0 0", k.GetValue("Num FZ"));

            // real time through the hardware simulation card, manual tab: ADC 0 = track bar 1
            TestMain.Click(M, "hardwareSimulationToolStripMenuItem_Click");
            // Tab 0 is the manual tab, where track bar 1 supplies ADC 0.
            var sim = M.frmSimul;
            var tab = (TabControl)TestMain.Get(sim, "tabControl1");
            tab.SelectedIndex = 0;
            ((TrackBar)TestMain.Get(sim, "trackBar1")).Value = 20;    // 2 V
            TestMain.Click(df, "buttonDFon_Click");
            TestMain.Click(df, "buttonDFoff_Click");
            // The timer handler is called directly 100 times, so the filter steps with no real
            // timer. The pole 19/21 leaves about 2 · (19/21)^100 ≈ 9e-5 of the step, below the 3
            // decimal tolerance on DC gain 1 times 2 V.
            for (int i = 0; i < 100; i++) TestMain.Call(df, "EventVomMMTimer", null, null);
            Assert.Equal(2.0, (double)TestMain.Get(sim, "dacVal0"), 3);
            df.degreen.Value = 1;
            // Degree 1 again gives two rows.
            Assert.Equal(2, df.dataGridView1.RowCount);
            tab.SelectedIndex = 1;
            // Puts the program back on no card, after tab 1 is selected again.
            TestMain.Click(M, "noCardToolStripMenuItem_Click");
            df.Hide();
        }

        /// <summary>
        /// Uses the rectangular PT1, y_k = (10/11) y_(k-1) + (1/11) u_k, for step, impulse and
        /// typed inputs, then draws and stores the response.
        /// </summary>
        [Fact]
        public void StepResponse_StepImpulseFreeDrawAndSim()
        {
            // rectangular F(z) of 1/(1+s) at To = 0.1: (1/11) / (1 - 10/11 z^-1)
            M.fdigfilt.copyList2DigitalFilterForm(new List<string> { "PT1 rect", "1", "1 " + 1 / 11.0, (-10 / 11.0) + " 0", "0.1" });
            AD_Filter.FStepRespDF sr = M.fstepresp;
            TestMain.Click(M, "ToolButton19SR_Click");
            var steps = (NumericUpDown)TestMain.Get(sr, "nudSteps");
            var resp = (TextBox)TestMain.Get(sr, "textBoxResponse");
            steps.Value = 60;
            // Reads the value from response line k, whose second field is the output.
            Func<int, double> y = k => double.Parse(resp.Lines[k].Split(' ')[1]);
            ((RadioButton)TestMain.Get(sr, "rBUnitStep")).PerformClick();
            TestMain.Click(sr, "butCalcOutp_Click");
            Assert.Equal(60, resp.Lines.Length);
            Assert.Equal(1 - Math.Pow(10 / 11.0, 60), y(59), 9);     // approaches the DC gain 1
            ((RadioButton)TestMain.Get(sr, "rBUnitImpulse")).PerformClick();
            TestMain.Click(sr, "butCalcOutp_Click");
            // For an impulse, y_k = (10/11)^k / 11.
            Assert.Equal(Math.Pow(10 / 11.0, 5) / 11, y(5), 9);
            ((RadioButton)TestMain.Get(sr, "rBAny")).PerformClick();
            var grid = (DataGridView)TestMain.Get(sr, "dataGridView1");
            steps.Value = 3;
            // Traced: y0 = 0; y1 = 0 + 11/11 = 1; y2 = (10/11)·1 - 11/11 = -1/11.
            grid.Rows[0].Cells[0].Value = "0"; grid.Rows[1].Cells[0].Value = "11"; grid.Rows[2].Cells[0].Value = "-11";
            TestMain.Click(sr, "butCalcOutp_Click");
            Assert.Equal(0, y(0), 9); Assert.Equal(1, y(1), 9); Assert.Equal(-1 / 11.0, y(2), 9);
            M.chart2D1.clearAll();
            TestMain.Click(sr, "butDraw_Click");
            Assert.Equal(3, M.chart2D1.CurvePoints[0]);
            // Points are drawn at k·To, so point 2 lies at x = 0.2.
            Assert.Equal(0.2, M.chart2D1.getPoint(0, 2)[0], 9);
            Answering(Path.Combine(Dir, "out.sim"), () => TestMain.Click(sr, "butStoreOut_Click"));
            // The stored file is the text box content plus one trailing newline.
            Assert.Equal(resp.Text + Environment.NewLine, File.ReadAllText(Path.Combine(Dir, "out.sim")));
            sr.Hide();
        }

        [Fact]
        public void StepResponse_CalculateOutputFirst_GivesUnitStepResponse()
        {
            M.fdigfilt.copyList2DigitalFilterForm(new List<string> { "PT1 rect", "1", "1 " + 1 / 11.0, (-10 / 11.0) + " 0", "0.1" });
            // A fresh window where no option has been touched: it defaults to 20 steps of the unit
            // step response, y19 = 1 - (10/11)^20.
            var sr = new AD_Filter.FStepRespDF(M);      // as FormMain builds it, nothing pressed yet
            TestMain.Click(sr, "butCalcOutp_Click");
            var resp = (TextBox)TestMain.Get(sr, "textBoxResponse");
            Assert.Equal(20, resp.Lines.Length);
            Assert.Equal(1 - Math.Pow(10 / 11.0, 20), double.Parse(resp.Lines[19].Split(' ')[1]), 9);
            sr.Dispose();
        }

        /// <summary>
        /// Starts from Fz1 with its 2 To delay, converts an analog PT1 with a 0.3 s dead time, and
        /// checks that the drawn phase uses 0.3 s instead of the old 0.2 s.
        /// </summary>
        [Fact]
        public void A2D_HandsAnalogDeadTimeToDigitalFilter()
        {
            M.fdigfilt.copyList2DigitalFilterForm(Fz1.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList());   // 2 To delay
            M.fanalogfilter.copyList2AnalogFilterForm(new List<string> { "PT1 delay", "0 0 1 0 1", "1 0", "0.3" });
            TestMain.Click(M, "ToolButton18A2D_Click");
            ((TextBox)TestMain.Get(M.fa2d, "Et0des")).Text = "0.1";
            ((RadioButton)TestMain.Get(M.fa2d, "rBtrapezoidal")).Checked = true;
            TestMain.Click(M.fa2d, "ToolBOK_Click");
            M.chart2D1.clearAll();
            M.fdigfilt.toolStripButtonWritephi_Click(null, null);
            double[] phi = Nearest(0, 1 / (2 * Math.PI));
            double w = 2 * Math.PI * phi[0];
            // z = e^(jωTo) with To = 0.1, and the analog dead time adds -0.3ω rad; near ω = 1 this
            // is about -45° - 17.2° ≈ -62°.
            Complex f = Fz(Complex.FromPolarCoordinates(1, w * 0.1)) * Complex.Exp(new Complex(0, -0.3 * w));
            Assert.Equal(f.Phase * 180 / Math.PI, phi[1], 6);
        }
    }
}
