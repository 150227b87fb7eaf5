using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    /// <summary>The measuring windows of the Realtime menu on the Hardware simulation card.</summary>
    public class MeasureTests : IDisposable
    {
        static readonly FormMain main = TestMain.Main;

        static T Get<T>(object o, string field) { return (T)TestMain.Get(o, field); }

        /// <summary>
        /// Selects the simulation card, simulated tab, with a PT1 plant K = 2, T0 = 100 ms, in its
        /// "ideal" algorithm: each read answers the DA value of the same sample.
        /// </summary>
        public MeasureTests()
        {
            TestMain.Click(main, "hardwareSimulationToolStripMenuItem_Click");
            var hs = main.frmSimul;
            Get<RadioButton>(hs, "rBPT1").Checked = true;
            Get<TextBox>(hs, "par1").Text = "2";
            Get<TextBox>(hs, "par2").Text = "0.01";   // T1 << T0: settled within one sample
            hs.SpEdpT0.Value = 100;
            TestMain.Click(hs, "rBPT1_Click");
            hs.rbIdeal.Checked = true;
            Get<TabControl>(hs, "tabControl1").SelectedIndex = 1;
            main.chart2D1.clearAll();
            main.minmaxMain.init();
        }

        public void Dispose()
        {
            main.frmSimul.rbReal.Checked = true;
            Get<TabControl>(main.frmSimul, "tabControl1").SelectedIndex = 1;
        }

        /// <summary>Opens the window from the menu, types the entries, presses Start and lets its timer run for at most ms.</summary>
        static object Run(string menuHandler, string form, int ms, params string[] entries)
        {
            TestMain.Click(main, menuHandler);
            var f = TestMain.Get(main, form);
            for (int i = 0; i < entries.Length; i += 2) Get<TextBox>(f, entries[i]).Text = entries[i + 1];
            TestMain.Click(f, "butStart_Click");
            var t = Get<Timer>(f, "timer1");
            var sw = Stopwatch.StartNew();
            while (t.Enabled && sw.ElapsedMilliseconds < ms) { Application.DoEvents(); System.Threading.Thread.Sleep(1); }
            return f;
        }

        static double[] Point(int curve, int i) { return main.chart2D1.getPoint(curve, i); }

        [Fact]
        public void TransferLineSlopeIsStaticGain()
        {
            Run("measureStaticTransferLineToolStripMenuItem_Click", "frmTransferLine", 5000,
                "tBUStart", "0", "tBUEnd", "4", "tBUStep", "0.5", "tBSettle", "0.005");
            Assert.Equal(1, main.chart2D1.Counter);
            Assert.Equal(9, main.chart2D1.CurvePoints[0]);
            for (int i = 0; i < 9; i++)     // AD = 2 DA: the slope is the gain K
            {
                Assert.Equal(0.5 * i, Point(0, i)[0], 9);
                Assert.Equal(2 * 0.5 * i, Point(0, i)[1], 3);
            }
        }

        [Fact]
        public void BatteryCapacityAddsUOverRTimesInterval()
        {
            Get<TabControl>(main.frmSimul, "tabControl1").SelectedIndex = 0;   // manual: AD0 = 1.2 V
            Get<TrackBar>(main.frmSimul, "trackBar1").Value = 12;
            var f = Run("measurBatteryCapacityToolStripMenuItem_Click", "frmBatCap", 200,
                "tBR", "10", "tBUCutoff", "0.9", "tBInterval", "0.01");
            Assert.True(Get<Timer>(f, "timer1").Enabled);   // above the cut-off it runs on
            TestMain.Click(f, "butStop_Click");
            int n = main.chart2D1.CurvePoints[0];
            Assert.True(n > 0);
            Assert.Equal(n * 1.2 / 10 * 0.01 / 3.6, Get<double>(f, "capacity"), 12);   // mAh
            Assert.Equal(n * 0.01, Point(0, n - 1)[0], 9);
            // below the cut-off the measurement ends by itself after one interval
            Get<TrackBar>(main.frmSimul, "trackBar1").Value = 5;
            f = Run("measurBatteryCapacityToolStripMenuItem_Click", "frmBatCap", 5000);
            Assert.False(Get<Timer>(f, "timer1").Enabled);
            Assert.Equal(1, main.chart2D1.CurvePoints[1]);
        }

        [Fact]
        public void DataLoggerFileHoldsTheSamplesDrawn()
        {
            main.DACoutput(0, 1);
            Get<TextBox>(main.frmSimul, "par2").Text = "0.5";   // slow plant: each sample differs
            TestMain.Click(main.frmSimul, "rBPT1_Click");
            TestMain.Click(main.frmSimul, "buttonClearFilter_Click");
            var f = Run("dataLoggerToolStripMenuItem_Click", "frmDataLog", 5000, "tBInterval", "0.005");
            Assert.Equal(2, main.chart2D1.Counter);   // AD0 and AD1
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            Get<SaveFileDialog>(f, "saveFileDialog1").FileName = file;
            MainWindowTests.Accepting(() => TestMain.Click(f, "butSave_Click"));
            string[] lines = File.ReadAllLines(file).Where(l => l != "").ToArray();
            File.Delete(file);
            Assert.Equal(100, lines.Length);
            for (int i = 0; i < lines.Length; i++)
            {
                double[] v = lines[i].Split(' ').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                Assert.Equal(new[] { Point(0, i)[0], Point(0, i)[1], Point(1, i)[1] }, v);
            }
            Assert.NotEqual(Point(0, 0)[1], Point(0, 1)[1]);
        }
    }
}
