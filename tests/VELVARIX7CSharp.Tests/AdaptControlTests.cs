/*
 * Tests the adaptive real-time controller window of one FormMain shared across tests. TestMain
 * reaches private members by name and invokes their handlers. The constructor sets up the
 * simulated IT1 plant and the window before each test. Run and Record then step the control loop
 * one sample at a time by calling the timer handler, and read the results back from the window's
 * text boxes. Two tests build their own FormMain, so they see fresh defaults instead of the shared
 * state.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdaptControl;
using MicroLibrary;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    /// <summary>
    /// Jobs of the real-time controller window (Realtime ▸ Adaptive controller) with the Hardware
    /// simulation card selected (IT1 plant, K = 3.1415, T1 = 1.5 s, T0 = 100 ms). The loop is
    /// driven sample by sample through the timer handler EventVomMMTimer.
    /// </summary>
    public class AdaptControlTests
    {
        /// <summary>
        /// All tests except two work on this one FormMain, so whatever a test leaves set carries
        /// over unless the constructor sets it back.
        /// </summary>
        static readonly FormMain main = TestMain.Main;
        static FormAdaptControl Ac { get { return main.frmadaptcon; } }
        /// <summary>
        /// Reads a non-public member of the window by name and casts it to T; a wrong T fails with
        /// an InvalidCastException.
        /// </summary>
        static T F<T>(string name) { return (T)TestMain.Get(Ac, name); }
        static void Do(string handler) { TestMain.Click(Ac, handler); }
        /// <summary>
        /// Each call is one controller sample, because Run stops the MicroTimer that would
        /// otherwise call this handler.
        /// </summary>
        static void Tick(int n) { for (int i = 0; i < n; i++) TestMain.Call(Ac, "EventVomMMTimer", null, null); }
        static double[] Column(TextBox tb)
        {
            // Blank lines are dropped, so the length equals the number of listed samples; each
            // value is the second space-separated field, parsed in the current culture as the
            // window writes it.
            return tb.Lines.Where(l => l.Trim() != "").Select(l => double.Parse(l.Split(' ')[1], CultureInfo.CurrentCulture)).ToArray();
        }

        /// <summary>Selects the simulation card with the IT1 plant, opens the window, resets the options the tests set.</summary>
        public AdaptControlTests()
        {
            // The card is set up before the controller window opens, so the window finds the IT1
            // plant with T0 = 100 ms already selected.
            TestMain.Click(main, "hardwareSimulationToolStripMenuItem_Click");
            var hs = main.frmSimul;
            ((RadioButton)TestMain.Get(hs, "rBIT1")).Checked = true;
            ((TextBox)TestMain.Get(hs, "par1")).Text = "3.1415";
            ((TextBox)TestMain.Get(hs, "par2")).Text = "1.5";
            ((TextBox)TestMain.Get(hs, "par3")).Text = "0";
            hs.SpEdpT0.Value = 100;
            TestMain.Click(hs, "rBIT1_Click");
            ((TabControl)TestMain.Get(hs, "tabControl1")).SelectedIndex = 1;
            TestMain.Click(main, "adaptiveAdvancedControllerToolStripMenuItem_Click");
            Ac.numTimeInterval.Value = 100;
            F<RadioButton>("rbInitialXr0").Checked = true;
            F<RadioButton>("rbStepAutostop").Checked = true;
            F<CheckBox>("cbIdentificationActive").Checked = F<CheckBox>("cbAdaptionActive").Checked = F<CheckBox>("cBHistogram").Checked = false;
            // A crane window, once opened, reads the card on its drawing timer, which would step the
            // synchronous plant between the controller's samples.
            foreach (var crane in new[] { "frmCrane", "frmCraneSpindle" })
                ((Timer)TestMain.Get(TestMain.Get(main, crane), "timerDrawing")).Enabled = false;
        }

        /// <summary>RUN, with the MicroTimer stopped again: the test calls the loop itself.</summary>
        static void Run()
        {
            Do("buttonRUN_Click");
            // RUN has just started the MicroTimer; stopping it at once leaves Tick as the only
            // thing that advances the loop.
            F<MicroTimer>("_microTimer").Stop();
        }

        /// <summary>
        /// Init process, RUN, a few samples at the initial value, then StartRSR (or StartPSR) of n
        /// samples; returns X as listed in the "Last X" tab.
        /// </summary>
        static double[] Record(string controller, int n, double amp, bool psr = false)
        {
            F<RadioButton>(controller).Checked = true;
            F<NumericUpDown>("numPoints").Value = n;
            F<TextBox>("tbAmp").Text = amp.ToString(CultureInfo.CurrentCulture);
            Do("butInitSimul_Click");
            Run();
            // Twelve samples at the initial value come before the step is started.
            Tick(12);
            Do(psr ? "butProcStepResp_Click" : "buttonRSR_Click");
            Tick(n + 1);   // the last call ends the recording and fills the Last X/Xr/W tabs
            return Column(Ac.tbLastValuesX);
        }

        [Fact]
        public void OpeningShowsTheDesignedControllerInThePqGrid()
        {
            // A new FormMain, so the grid shows the design defaults, not what earlier tests left
            // in the shared window.
            var m = new FormMain();
            TestMain.Click(m, "adaptiveAdvancedControllerToolStripMenuItem_Click");
            var grid = (DataGridView)TestMain.Get(m.frmadaptcon, "dataGridViewControllerPar");
            // The grid holds the value as text, so the expected q0p is formatted the same way with
            // "g8".
            Assert.Equal(m.fcontrdes.q0p.ToString("g8"), grid.Rows[0].Cells[0].Value);   // P controller, the first choice
            Assert.Equal(1, grid.RowCount);
            // a new design handed over (OK) while the window is open: the grid follows, Enter p-q keeps it
            var fc = m.fcontrdes;
            double old = fc.q0p;
            fc.edk.Text = "4";
            fc.design_Click(null, null);
            fc.OKBtn_Click(null, null);
            Assert.NotEqual(old, fc.q0p);
            Assert.Equal(fc.q0p.ToString("g8"), grid.Rows[0].Cells[0].Value);
            TestMain.Click(m.frmadaptcon, "buttonPQenter_Click");
            // Enter p-q takes the grid's controller into the window; the comparison allows
            // differences beyond 6 decimal places.
            Assert.Equal(fc.q0p, m.frmadaptcon.q0p, 6);
            m.frmadaptcon.Hide();
        }

        [Fact]
        public void DesignOkBeforeTheWindowWasOpened_OpeningShowsThatDesign()
        {
            var m = new FormMain();
            TestMain.Click(m, "designofToolStripMenuItem_Click");
            var fc = m.fcontrdes;
            fc.edk.Text = "2";
            fc.design_Click(null, null);
            fc.OKBtn_Click(null, null);
            // OK hides the design window before the controller window exists; opening it later
            // must still show that design.
            Assert.False(fc.Visible);
            TestMain.Click(m, "adaptiveAdvancedControllerToolStripMenuItem_Click");
            var grid = (DataGridView)TestMain.Get(m.frmadaptcon, "dataGridViewControllerPar");
            Assert.Equal(fc.q0p.ToString("g8"), grid.Rows[0].Cells[0].Value);
            m.frmadaptcon.Hide();
        }

        [Fact]
        public void Run_StepResponseWithEachController_StopZeroesOutput()
        {
            // The P gain is set directly on the window, so Record uses 0.3 without a design step.
            Ac.q0p = 0.3;
            var x = Record("rbPcon", 100, 1.0);
            Assert.Equal(100, x.Length);
            // The plant was just initialised, so the first recorded X is 0.
            Assert.Equal(0.0, x[0], 9);
            Assert.InRange(x[99], 0.85, 1.15);   // P control of an IT1 plant: no lasting error
            Assert.All(Column(Ac.tBLastValuesW), w => Assert.Equal(1.0, w));
            Assert.Equal(100, Column(Ac.tBLastValuesXr).Length);
            // Every other controller only has to give 20 finite values; the assertion names the
            // controller that fails.
            foreach (var con in new[] { "rbPDT1con", "rbPIcon", "rbPIDT1con", "rbAWU1con", "rbAWU2con", "rbDBVcon", "rbDBV1con",
                                        "rbORcon", "rbCascadedcon", "raBCascNew", "rb2Pcon", "rbFreecon", "rBPFCcon" })
            {
                x = Record(con, 20, 1.0);
                Assert.Equal(20, x.Length);
                Assert.All(x, v => Assert.True(!double.IsNaN(v) && !double.IsInfinity(v), con));
            }
            F<TextBox>("tbXroff").Text = "2";
            // Selecting Xroff as the initial value overrides the constructor's Xr0 choice.
            F<RadioButton>("rbInitialXroff").Checked = true;
            Run();
            Tick(1);
            // After one sample the simulation card's dacvalx holds the Xroff value 2, and
            // buttonStop sets it back to 0.
            Assert.Equal(2.0, (double)TestMain.Get(main.frmSimul, "dacvalx"));
            Do("buttonStop_Click");
            Assert.Equal(0.0, (double)TestMain.Get(main.frmSimul, "dacvalx"));
        }

        [Fact]
        public void ProcessStepResponse_OpenLoopRamp()
        {
            var x = Record("rbPcon", 50, 0.5, psr: true);
            // With PSR the loop is open: every Xr is the step amplitude 0.5.
            Assert.All(Column(Ac.tBLastValuesXr), u => Assert.Equal(0.5, u, 9));
            // A constant input to the integrating plant makes X rise at every step; the pairs from
            // k = 2 on are checked, the first pair is not.
            for (int k = 2; k < 50; k++) Assert.True(x[k] > x[k - 1]);
        }

        [Fact]
        public void ReadFromControllerDesign_DeadBeatSettlesInDesignSteps()
        {
            var fc = main.fcontrdes;
            fc.rbit1.Checked = true;
            fc.rbit1_Click(null, null);
            fc.edk.Text = "3.1415";
            fc.Edt1.Text = "1.5";
            fc.edtt.Text = "0";
            fc.edto.Text = "0.1";
            fc.design_Click(null, null);
            fc.OKBtn_Click(null, null);
            // Init control takes the design's parameters into the window, checked here as exact
            // copies.
            Do("butInitControl_Click");
            Assert.Equal(fc.q0p, Ac.q0p);
            Assert.Equal(fc.q2i, Ac.q2i);
            // With a design order of n = 2, for example, x[3] to x[19] must all equal the
            // amplitude 0.1.
            int n = fc._mgradcd;
            var x = Record("rbDBVcon", 20, 0.1);
            for (int k = n + 1; k < 20; k++) Assert.Equal(0.1, x[k], 6);   // n steps plus the output delay
        }

        [Fact]
        public void OnlineIdentificationShowsKT_AdaptionCopiesModel_Histograms()
        {
            Ac.q0p = 3;
            F<RadioButton>("rbPcon").Checked = true;
            F<NumericUpDown>("numPoints").Value = 20;
            // The P gain of 3 with a continuous rectangle at W keeps the plant excited, so the
            // identification has data to work on.
            F<RadioButton>("rbRectContinous").Checked = true;   // continuous rectangle at W as excitation
            F<NumericUpDown>("numericUpDown4").Value = 2;
            F<CheckBox>("cbIdentificationActive").Checked = true;
            Do("butInitSimul_Click");
            Run();
            Tick(1);
            // The histogram is switched on after the first sample, so it counts exactly the 400
            // samples that follow.
            F<CheckBox>("cBHistogram").Checked = true;   // starts from empty histograms
            Tick(400);
            F<CheckBox>("cbAdaptionActive").Checked = true;
            // One tick of timer1 with adaption on copies the identified model into dataGridView1;
            // row 2, cell 1 is compared with the identification grid.
            Do("timer1_Tick");
            Do("buttonStop_Click");
            Assert.Equal("Type=  IT1", F<Label>("labelType").Text);
            // The bounds bracket the plant's K = 3.1415 and T1 = 1.5; the text is parsed in the
            // current culture.
            Assert.InRange(double.Parse(F<TextBox>("tBKident").Text), 3.0, 3.3);
            Assert.InRange(double.Parse(F<TextBox>("tBT1Ident").Text), 1.4, 1.6);
            var id = F<DataGridView>("dataGridViewProcessPar");
            Assert.Equal(id.Rows[2].Cells[1].Value, Ac.dataGridView1.Rows[2].Cells[1].Value);
            Do("butDrawHist_Click");
            // The histogram is written as 1000 lines, and its counts add up to the 400 samples,
            // for both the X and the dt histogram.
            Assert.Equal(1000, Ac.tbLastValuesX.Lines.Length);
            Assert.Equal(400, Column(Ac.tbLastValuesX).Sum());
            Do("butDrawHistDt_Click");
            Assert.Equal(400, Column(Ac.tBLastValuesXr).Sum());
        }

        [Fact]
        public void PqTextParser_TakesOverEditedControllerSet()
        {
            var tabs = F<TabControl>("Tabs");
            // Going to tab 0 first makes the change to tab 6 raise the tab change, which a
            // SelectedIndex already at 6 would not.
            tabs.SelectedIndex = 0;
            tabs.SelectedIndex = 6;   // lists the p-q values of every controller
            var tb = F<TextBox>("tbBeforePQenter");
            var lines = tb.Lines;
            lines[0] = "P 2.5";
            // In this PID row the second number is q1i, so the assertion expects -4.
            lines[3] = "PID 3 -4 1.5 1";
            lines[5] = "7 0";   // first DB(v) row: q0 p0
            int casc = Array.FindIndex(lines, l => l.StartsWith("cascaded"));
            // The cascaded row is found by its prefix, so the check does not depend on its line
            // number; 11 and -0.4 land in q0ac and q1ic.
            lines[casc] = "cascaded 11 0.5 -0.4";
            tb.Lines = lines;
            Do("butAktivatepqChange_Click");
            Assert.Equal(2.5, Ac.q0p);
            Assert.Equal(-4.0, Ac.q1i);
            Assert.Equal(7.0, main.fcontrdes.qv[0]);
            Assert.Equal(11.0, F<double>("q0ac"));
            Assert.Equal(-0.4, F<double>("q1ic"));
        }

        [Fact]
        public void ControllerSetPfcAndLastValues_SaveAndLoad()
        {
            // A fresh random folder under the temp path keeps the saved files apart from other
            // runs.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var tabs = F<TabControl>("Tabs");
            Ac.q0p = 1.25;
            tabs.SelectedIndex = 0;
            tabs.SelectedIndex = 6;
            F<SaveFileDialog>("saveDialogCon").FileName = Path.Combine(dir, "a.con");
            MainWindowTests.Accepting(() => Do("butSaveContr_Click"));
            // Changing q0p before loading proves the value 1.25 comes from the file.
            Ac.q0p = 9;
            F<OpenFileDialog>("openFileDialogCon").FileName = Path.Combine(dir, "a.con");
            MainWindowTests.Accepting(() => Do("butLoadContr_Click"));
            Assert.Equal(1.25, Ac.q0p);

            var km = F<TextBox>("tBnumKmPT1");
            km.Text = "2.5";
            F<SaveFileDialog>("saveDialogCon").FileName = Path.Combine(dir, "a.pfc");
            MainWindowTests.Accepting(() => Do("butStorePFC_Click"));
            km.Text = "7";
            F<OpenFileDialog>("openFileDialogCon").FileName = Path.Combine(dir, "a.pfc");
            MainWindowTests.Accepting(() => Do("butLoadPFC_Click"));
            Assert.Equal("2.5", km.Text);

            Ac.q0p = 0.3;
            Record("rbPcon", 20, 1.0);
            foreach (var (save, tb) in new[] { ("tsbSaveX__Click_1", Ac.tbLastValuesX), ("tsbSaveXr_Click", Ac.tBLastValuesXr), ("tsbsaveW_Click", Ac.tBLastValuesW) })
            {
                string f = Path.Combine(dir, save + ".sim");
                F<SaveFileDialog>("saveFileDialogSim").FileName = f;
                MainWindowTests.Accepting(() => Do(save));
                // The saved file must hold exactly the tab's text; only a trailing line break is
                // ignored.
                Assert.Equal(tb.Text, File.ReadAllText(f).TrimEnd('\r', '\n'));
            }
        }

        [Fact]
        public void ReportHelpGerman_OkHandsRtcDataOver()
        {
            Ac.q0p = 0.3;
            Record("rbPcon", 20, 1.0);
            Do("tsbWriteReport_Click");
            // The report window gets the controller window's own chart, not a copy.
            Assert.Same(F<ChartTool.Chart2D>("chart2D1"), main.frmsavecurve.RefToChart2D);
            Assert.True(main.frmsavecurve.Visible);
            main.frmsavecurve.Hide();
            Do("rsbHelp_Click");
            var help = F<Form>("acinfo");
            Assert.True(help.Visible);
            help.Hide();
            main.fregress.tsbReadRTC.Enabled = false;
            main.frmlsoff.rtcDataOK = false;
            // OK hides the window and hands its data over, enabling Read RTC and setting
            // rtcDataOK, which were cleared just before.
            Do("toolStripButton18_Click");   // OK
            Assert.True(main.fregress.tsbReadRTC.Enabled);
            Assert.True(main.frmlsoff.rtcDataOK);
            Assert.False(Ac.Visible);
            // The window is shown again before switching to German, and the captions are checked
            // in that language.
            Ac.Show();
            Ac.deutsch();
            Assert.Equal("Echtzeitregler", Ac.Text);
            Assert.Equal("Start FSA", F<Button>("buttonRSR").Text);
        }
    }
}
