using System;
using System.Windows.Forms;
using MicroLibrary;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    public class RealtimeTests
    {
        static readonly FormMain main = TestMain.Main;

        static T Get<T>(object o, string field) { return (T)TestMain.Get(o, field); }

        /// <summary>Hardware simulation card on its manual tab: AD0 = ad0/10 V, AD1 = ad1/10 V.</summary>
        static void ManualCard(int ad0, int ad1)
        {
            TestMain.Click(main, "hardwareSimulationToolStripMenuItem_Click");
            Get<TabControl>(main.frmSimul, "tabControl1").SelectedIndex = 0;
            Get<TrackBar>(main.frmSimul, "trackBar1").Value = ad0;
            Get<TrackBar>(main.frmSimul, "trackBar2").Value = ad1;
        }

        static double Dac0() { return Get<double>(main.frmSimul, "dacVal0"); }

        /// <summary>Takes the loop off its MicroTimer and runs n samples of its handler.</summary>
        static void Run(object form, string handler, int n)
        {
            Get<MicroTimer>(form, "_microTimer").Stop();
            for (int i = 0; i < n; i++) TestMain.Call(form, handler, null, null);
        }

        [Fact]
        public void ActiveFilterGivesPT1StepResponse()
        {
            ManualCard(50, 0);
            TestMain.Dismissing(() => TestMain.Click(main, "activeFilterToolStripMenuItem_Click"));
            var f = TestMain.Get(main, "frmRTFilt");
            Get<RadioButton>(f, "rBPT1").Checked = true;
            Get<TextBox>(f, "par1").Text = "2";     // K
            Get<TextBox>(f, "par2").Text = "1";     // T1 = 10 T0
            Get<NumericUpDown>(f, "SpEdpT0").Value = 100;   // T0 in ms; long enough that no timer tick interferes
            TestMain.Click(f, "rBPT1_Click");
            TestMain.Click(f, "butStart_Click");
            Run(f, "EventVomMMTimer", 11);          // b0 = 0: the output lags one sample
            TestMain.Click(f, "butStop_Click");
            Assert.Equal(2 * 5 * (1 - Math.Exp(-1)), Dac0(), 4);
            TestMain.Click(f, "butStart_Click");    // a new run starts from rest
            Run(f, "EventVomMMTimer", 1);
            TestMain.Click(f, "butStop_Click");
            Assert.Equal(0.0, Dac0(), 6);
            // in F(z) mode the gain buttons scale b0 too
            Get<RadioButton>(f, "rBFz").Checked = true;
            var grid = Get<DataGridView>(f, "dataGridView1");
            grid.Rows[0].Cells[1].Value = "1";
            foreach (var b in new[] { "Bkup_Click", "BitBtnkminus_Click", "Bkdown_Click" }) TestMain.Click(f, b);
            Assert.Equal("-1", grid.Rows[0].Cells[1].Value);
            Get<TabControl>(main.frmSimul, "tabControl1").SelectedIndex = 1;
        }

        [Fact]
        public void SampleHoldCopiesInputToOutputAndChart()
        {
            ManualCard(-37, 0);
            TestMain.Click(main, "sampleHoldToolStripMenuItem_Click");
            var f = TestMain.Get(main, "frmSH");
            Get<CheckBox>(f, "cBWithChart").Checked = true;
            Get<NumericUpDown>(f, "numericUpDown1").Value = 100;   // To in ms
            TestMain.Click(f, "buttonDFon_Click");
            Run(f, "EventVomMMTimer", 5);
            Assert.Equal(-3.7, Dac0(), 6);
            TestMain.Click(f, "timerDisplay_Tick");
            TestMain.Click(f, "buttonDFoff_Click");
            var chart = Get<ChartTool.Chart2D>(f, "chart2D1");
            Assert.Equal(5, chart.CurvePoints[0]);
            Assert.Equal(-3.7, chart.getPoint(0, 4)[1], 6);
            // a new To while switched off does not start sampling
            ManualCard(20, 0);
            Get<NumericUpDown>(f, "numericUpDown1").Value = 10;
            System.Threading.Thread.Sleep(200);
            Assert.Equal(-3.7, Dac0(), 6);
            Get<TabControl>(main.frmSimul, "tabControl1").SelectedIndex = 1;
        }

        [Fact]
        public void CraneControllersWriteBoundedOutputAndStopZeroesIt()
        {
            ManualCard(50, 75);   // carriage 5 V, pendulum 7.5 V
            // menu handler, form, output limit, whether the loop computes an output (the student
            // templates leave their controllers empty and write 0)
            var cases = new[] {
                Tuple.Create("craneModelMIREVIOToolStripMenuItem_Click", "frmCrane", 10.0, true),
                Tuple.Create("mireVioSpindleDriveToolStripMenuItem_Click", "frmCraneSpindle", 9.9, true),
                Tuple.Create("demoCSIiIduDRToolStripMenuItem_Click", "frmCSIIdemo", 10.0, true),
                Tuple.Create("cSIIRackandpinionToolStripMenuItem_Click", "frmCSIIrap", 6.0, false),
                Tuple.Create("dRTVersuch3PendelToolStripMenuItem_Click", "frmDTRKran", 9.9, false) };
            foreach (var c in cases)
            {
                TestMain.Click(main, c.Item1);
                var f = TestMain.Get(main, c.Item2);
                main.DACoutput(0, 1.234);
                bool crane = c.Item2.StartsWith("frmCrane");
                if (crane)
                {
                    ManualCard(50, 70);   // pendulum hangs at 7 V: calibrated 6 o'clock
                    Get<RadioButton>(f, "rbZero").Checked = true;
                    TestMain.Click(f, "buttonAccept6Clock_Click");
                    ManualCard(50, 75);
                    TestMain.Click(f, "buttonRestPos_Click");
                    Get<RadioButton>(f, "rbWithDamping").Checked = true;
                }
                else
                {
                    Get<CheckBox>(f, "cBKranPosReglerOn").Checked = c.Item4;
                    TestMain.Click(f, "buttonStart_Click");
                }
                Run(f, "onMMTimer1", 100);
                if (c.Item4) Assert.InRange(Math.Abs(Dac0()), 0.01, c.Item3);
                else Assert.Equal(0.0, Dac0());
                if (crane) Get<RadioButton>(f, "rbStop").Checked = true;
                else TestMain.Click(f, "buttonStop_Click");
                Assert.Equal(0.0, Dac0());
                if (crane) { Run(f, "onMMTimer1", 1); Assert.Equal(7.0, Get<double>(f, "Pend6Uhr"), 6); }   // stopped ticks keep it
            }
            Get<TabControl>(main.frmSimul, "tabControl1").SelectedIndex = 1;
            foreach (var rb in new[] { "rBAI1", "rBA2", "rB6024" })   // undo the crane windows' Load
                Get<RadioButton>(main.frmDACmx, rb).Checked = true;
        }

        [Fact]
        public void LinearityCheckOnLoopedBackNICardShowsNoError()
        {
            // The check calls the I2C, Meilhaus or NI window itself, not the selected card, so it
            // cannot run on the Hardware simulation; the NI stand-in loops ao0 back to ai0.
            TestMain.Click(main, "toolStripMenuItemNIDAQmx_Click");
            TestMain.Click(main.frmDACmx, "butInit_Click");
            TestMain.Click(main, "aDCLinearityCheckToolStripMenuItem_Click");
            var f = TestMain.Get(main, "frmLinCheck");
            Get<RadioButton>(f, "rBNIin").Checked = true;
            Get<RadioButton>(f, "rBNIOut").Checked = true;
            Get<RadioButton>(f, "rBLinCheck").Checked = true;
            Get<TextBox>(f, "textBox1").Text = "1000";   // period in ms
            TestMain.Click(f, "button_mt_Test_Click");
            Run(f, "OnTimedEvent", 4096);
            TestMain.Click(f, "timer1_Tick");
            TestMain.Click(f, "button_mt_Stop_Click");
            var chart = Get<ChartTool.Chart2D>(f, "chart2D1");
            Assert.Equal(4096, chart.CurvePoints[0]);
            for (int i = 0; i < 4096; i += 455) Assert.Equal(0.0, chart.getPoint(0, i)[1]);
        }

        [Fact]
        public void RealtimePlotStepsAndWraps()
        {
            TestMain.Click(main, "adaptiveAdvancedControllerToolStripMenuItem_Click");
            var rt = main.frmRTdevice;
            Get<CheckBox>(main.frmadaptcon, "cbRealtimeDevice").Checked = true;
            Assert.True(rt.Visible);
            int w = Get<int>(rt, "width");
            rt.DrawRT(0, 1, true, 0.25);      // T0 0.25 s over 2 s: 1/8 of the width per sample
            rt.x = 0; rt.xreal = 0; rt.Clear();   // as the controller's run start does
            for (int i = 0; i < 7; i++) rt.DrawRT(2, 1.5, true, 0.25);
            Assert.Equal(7 * w / 8.0, rt.xreal, 6);
            rt.DrawRT(2, 1.5, true, 0.25);
            Assert.Equal(0, rt.x);
            Get<CheckBox>(main.frmadaptcon, "cbRealtimeDevice").Checked = false;
            Assert.False(rt.Visible);
        }
    }
}
