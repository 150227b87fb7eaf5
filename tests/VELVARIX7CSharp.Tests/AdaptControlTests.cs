using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using AdaptControl;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    /// <summary>
    /// Jobs of the real-time controller window (Realtime ▸ Adaptive controller) with the Hardware
    /// simulation card selected (its default plant: IT1, K = 3.1415, T1 = 1.5 s, T0 = 100 ms).
    /// The loop is driven sample by sample through the timer handler EventVomMMTimer; the
    /// MicroTimer keeps running without that handler. All forms live on one UI thread.
    /// </summary>
    public class AdaptControlTests
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static FormMain main;
        static Control ui;

        /// <summary>Creates the forms on their own UI thread (once) and selects the simulation card.</summary>
        static void Start()
        {
            var ready = new ManualResetEvent(false);
            Exception err = null;
            var t = new Thread(() =>
            {
                try
                {
                    var c = new Control();
                    var h = c.Handle;
                    main = new FormMain();
                    Call(main, "hardwareSimulationToolStripMenuItem_Click", null, EventArgs.Empty);
                    Call(main, "adaptiveAdvancedControllerToolStripMenuItem_Click", null, EventArgs.Empty);
                    var handler = Delegate.CreateDelegate(typeof(MicroLibrary.MicroTimer.MicroTimerElapsedEventHandler), Ac,
                        typeof(FormAdaptControl).GetMethod("EventVomMMTimer", All));
                    ((MicroLibrary.MicroTimer)Field(Ac, "_microTimer")).MicroTimerElapsed -= (MicroLibrary.MicroTimer.MicroTimerElapsedEventHandler)handler;
                    Ac.numTimeInterval.Value = 100;
                    ui = c;
                }
                catch (Exception e) { err = e; }
                ready.Set();
                Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
            if (err != null) throw err;
        }

        static FormAdaptControl Ac => main.frmadaptcon;
        static object Field(object o, string name, Type t = null) => (t ?? o.GetType()).GetField(name, All).GetValue(o);
        static T F<T>(string name) => (T)Field(Ac, name);
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, All).Invoke(o, args);
        static void Do(string handler) => Call(Ac, handler, null, EventArgs.Empty);
        static void Tick(int n) { for (int i = 0; i < n; i++) Call(Ac, "EventVomMMTimer", null, null); }
        static double[] Column(TextBox tb) =>
            tb.Lines.Where(l => l.Trim() != "").Select(l => double.Parse(l.Split(' ')[1], CultureInfo.CurrentCulture)).ToArray();

        static void Ui(Action a)
        {
            lock (typeof(AdaptControlTests)) if (ui == null) Start();
            ExceptionDispatchInfo err = null;
            ui.Invoke((MethodInvoker)(() =>
            {
                try { a(); }
                catch (Exception e) { err = ExceptionDispatchInfo.Capture(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e); }
            }));
            err?.Throw();
        }

        /// <summary>Answers the next ShowDialog of dlg with OK for path (Mono's managed file dialog).</summary>
        static void Accept(FileDialog dlg, string path)
        {
            dlg.FileName = path;
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                t.Dispose();
                ((ComboBox)Field(dlg, "fileNameComboBox", typeof(FileDialog))).Text = path;
                ((Button)Field(dlg, "openSaveButton", typeof(FileDialog))).PerformClick();
            };
            t.Start();
        }

        /// <summary>
        /// Init process, RUN, a few samples at the initial value, then StartRSR (or StartPSR) of n
        /// samples; returns X as listed in the "Last X" tab.
        /// </summary>
        static double[] Record(string controller, int n, double amp, bool psr = false)
        {
            F<RadioButton>(controller).Checked = true;
            F<NumericUpDown>("numPoints").Value = n;
            F<TextBox>("tbAmp").Text = amp.ToString(CultureInfo.InvariantCulture);
            Do("butInitSimul_Click");
            Do("buttonRUN_Click");
            Tick(12);
            Do(psr ? "butProcStepResp_Click" : "buttonRSR_Click");
            Tick(n + 1);   // the last call ends the recording and fills the Last X/Xr/W tabs
            return Column(Ac.tbLastValuesX);
        }

        [Fact]
        public void Run_StepResponseWithEachController_StopZeroesOutput() => Ui(() =>
        {
            Ac.q0p = 0.3;
            var x = Record("rbPcon", 100, 1.0);
            Assert.Equal(100, x.Length);
            Assert.Equal(0.0, x[0], 9);
            Assert.InRange(x[99], 0.85, 1.15);   // P control of an IT1 plant: no lasting error
            Assert.All(Column(Ac.tBLastValuesW), w => Assert.Equal(1.0, w));
            Assert.Equal(100, Column(Ac.tBLastValuesXr).Length);
            foreach (var con in new[] { "rbPDT1con", "rbPIcon", "rbPIDT1con", "rbAWU1con", "rbAWU2con", "rbDBVcon", "rbDBV1con",
                                        "rbORcon", "rbCascadedcon", "raBCascNew", "rb2Pcon", "rbFreecon", "rBPFCcon" })
            {
                x = Record(con, 20, 1.0);
                Assert.Equal(20, x.Length);
                Assert.All(x, v => Assert.True(!double.IsNaN(v) && !double.IsInfinity(v), con));
            }
            F<TextBox>("tbXroff").Text = "2";
            F<RadioButton>("rbInitialXroff").Checked = true;
            Do("buttonRUN_Click");
            Tick(1);
            Assert.Equal(2.0, (double)Field(main.frmSimul, "dacvalx"));
            Do("buttonStop_Click");
            Assert.Equal(0.0, (double)Field(main.frmSimul, "dacvalx"));
            F<RadioButton>("rbInitialXr0").Checked = true;
        });

        [Fact]
        public void ProcessStepResponse_OpenLoopRamp() => Ui(() =>
        {
            var x = Record("rbPcon", 50, 0.5, psr: true);
            Assert.All(Column(Ac.tBLastValuesXr), u => Assert.Equal(0.5, u, 9));
            for (int k = 2; k < 50; k++) Assert.True(x[k] > x[k - 1]);
        });

        [Fact]
        public void ReadFromControllerDesign_DeadBeatSettlesInDesignSteps() => Ui(() =>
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
            Do("butInitControl_Click");
            Assert.Equal(fc.q0p, Ac.q0p);
            Assert.Equal(fc.q2i, Ac.q2i);
            int n = fc._mgradcd;
            var x = Record("rbDBVcon", 20, 0.1);
            for (int k = n + 1; k < 20; k++) Assert.Equal(0.1, x[k], 6);   // n steps plus the output delay
        });

        [Fact]
        public void OnlineIdentificationShowsKT_AdaptionCopiesModel() => Ui(() =>
        {
            Ac.q0p = 3;
            F<RadioButton>("rbPcon").Checked = true;
            F<NumericUpDown>("numPoints").Value = 20;
            F<RadioButton>("rbRectContinous").Checked = true;   // continuous rectangle at W as excitation
            F<NumericUpDown>("numericUpDown4").Value = 2;
            F<CheckBox>("cbIdentificationActive").Checked = true;
            Do("butInitSimul_Click");
            Do("buttonRUN_Click");
            Tick(400);
            F<CheckBox>("cbAdaptionActive").Checked = true;
            Do("timer1_Tick");
            Do("buttonStop_Click");
            Assert.Equal("Type=  IT1", F<Label>("labelType").Text);
            Assert.InRange(double.Parse(F<TextBox>("tBKident").Text), 3.0, 3.3);
            Assert.InRange(double.Parse(F<TextBox>("tBT1Ident").Text), 1.4, 1.6);
            var id = F<DataGridView>("dataGridViewProcessPar");
            Assert.Equal(id.Rows[2].Cells[1].Value, Ac.dataGridView1.Rows[2].Cells[1].Value);
            F<CheckBox>("cbIdentificationActive").Checked = false;
            F<RadioButton>("rbStepAutostop").Checked = true;
        });

        [Fact]
        public void TimingHistograms_CountEveryCycle() => Ui(() =>
        {
            Do("buttonRUN_Click");
            Tick(1);
            F<CheckBox>("cBHistogram").Checked = true;   // starts from empty histograms
            Tick(50);
            Do("buttonStop_Click");
            Do("butDrawHist_Click");
            Assert.Equal(1000, Ac.tbLastValuesX.Lines.Length);
            Assert.Equal(50, Column(Ac.tbLastValuesX).Sum());
            Do("butDrawHistDt_Click");
            Assert.Equal(50, Column(Ac.tBLastValuesXr).Sum());
            F<CheckBox>("cBHistogram").Checked = false;
        });

        [Fact]
        public void PqTextParser_TakesOverEditedControllerSet() => Ui(() =>
        {
            var tabs = F<TabControl>("Tabs");
            tabs.SelectedIndex = 0;
            tabs.SelectedIndex = 6;   // lists the p-q values of every controller
            var tb = F<TextBox>("tbBeforePQenter");
            var lines = tb.Lines;
            lines[0] = "P 2.5";
            lines[3] = "PID 3 -4 1.5 1";
            lines[5] = "7 0";   // first DB(v) row: q0 p0
            int casc = Array.FindIndex(lines, l => l.StartsWith("cascaded"));
            lines[casc] = "cascaded 11 0.5 -0.4";
            tb.Lines = lines;
            Do("butAktivatepqChange_Click");
            Assert.Equal(2.5, Ac.q0p);
            Assert.Equal(-4.0, Ac.q1i);
            Assert.Equal(7.0, main.fcontrdes.qv[0]);
            Assert.Equal(11.0, (double)Field(Ac, "q0ac"));
            Assert.Equal(-0.4, (double)Field(Ac, "q1ic"));
        });

        [Fact]
        public void ControllerSetPfcAndLastValues_SaveAndLoad() => Ui(() =>
        {
            string dir = Path.Combine(Path.GetTempPath(), "adapt" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var tabs = F<TabControl>("Tabs");
            Ac.q0p = 1.25;
            tabs.SelectedIndex = 0;
            tabs.SelectedIndex = 6;
            Accept(F<SaveFileDialog>("saveDialogCon"), Path.Combine(dir, "a.con"));
            Do("butSaveContr_Click");
            Ac.q0p = 9;
            Accept(F<OpenFileDialog>("openFileDialogCon"), Path.Combine(dir, "a.con"));
            Do("butLoadContr_Click");
            Assert.Equal(1.25, Ac.q0p);

            var km = F<TextBox>("tBnumKmPT1");
            km.Text = "2.5";
            Accept(F<SaveFileDialog>("saveDialogCon"), Path.Combine(dir, "a.pfc"));
            Do("butStorePFC_Click");
            km.Text = "7";
            Accept(F<OpenFileDialog>("openFileDialogCon"), Path.Combine(dir, "a.pfc"));
            Do("butLoadPFC_Click");
            Assert.Equal("2.5", km.Text);

            Ac.q0p = 0.3;
            Record("rbPcon", 20, 1.0);
            foreach (var (save, tb) in new[] { ("tsbSaveX__Click_1", Ac.tbLastValuesX), ("tsbSaveXr_Click", Ac.tBLastValuesXr), ("tsbsaveW_Click", Ac.tBLastValuesW) })
            {
                string f = Path.Combine(dir, save + ".sim");
                Accept(F<SaveFileDialog>("saveFileDialogSim"), f);
                Do(save);
                Assert.Equal(tb.Text, File.ReadAllText(f).TrimEnd('\r', '\n'));
            }
        });

        [Fact]
        public void ReportHelpGerman_OkHandsRtcDataOver() => Ui(() =>
        {
            Ac.q0p = 0.3;
            Record("rbPcon", 20, 1.0);
            Do("tsbWriteReport_Click");
            Assert.Same(F<ChartTool.Chart2D>("chart2D1"), main.frmsavecurve.RefToChart2D);
            Assert.True(main.frmsavecurve.Visible);
            main.frmsavecurve.Hide();
            Do("rsbHelp_Click");
            var help = F<Form>("acinfo");
            Assert.True(help.Visible);
            help.Hide();
            main.fregress.tsbReadRTC.Enabled = false;
            main.frmlsoff.rtcDataOK = false;
            Do("toolStripButton18_Click");   // OK
            Assert.True(main.fregress.tsbReadRTC.Enabled);
            Assert.True(main.frmlsoff.rtcDataOK);
            Assert.False(Ac.Visible);
            Ac.Show();
            Ac.deutsch();
            Assert.Equal("Echtzeitregler", Ac.Text);
            Assert.Equal("Start FSA", F<Button>("buttonRSR").Text);
        });
    }
}
