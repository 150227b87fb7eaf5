using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NationalInstruments.DAQmx;
using NationalInstruments.VisaNS;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    public class DeviceTests
    {
        static readonly FormMain main = TestMain.Main;

        static T Field<T>(object o, string name) { return (T)TestMain.Get(o, name); }
        /// <summary>
        /// TestMain.Dismissing collects the texts of dialogs raised during the call, and an empty
        /// result means none appeared.
        /// </summary>
        static void Click(object o, string handler) { Assert.Empty(TestMain.Dismissing(() => TestMain.Click(o, handler))); }

        [Theory]
        [InlineData("toolStripMenuItemNIDAQmx_Click", "frmDACmx", 20 / 4095.0)]
        [InlineData("meilhausME4660ToolStripMenuItem_Click", "frmME4660", 20 / 65535.0)]
        [InlineData("meilhausME2600ToolStripMenuItem_Click", "frmMe2600", 20 / 4095.0)]
        [InlineData("i2CCH341ToolStripMenuItem_Click", "frmI2cCH341", 1 / 204.7)]
        public void CardReadsBackTheWrittenValue(string menuHandler, string cardForm, double resolution)
        {
            Click(main, menuHandler);
            Click(Field<Form>(main, cardForm), "butInit_Click");
            main.DACoutput(0, 2.5);
            double v = 0;
            main.ADCinput(0, ref v);
            // The tolerance is one count, e.g. 20 / 4095 ≈ 4.9 mV for a 12-bit card.
            Assert.InRange(v, 2.5 - resolution, 2.5 + resolution);
        }

        [Fact]
        public void I2CPresetsStayInsideTheChosenRange()
        {
            Click(main, "i2CCH341ToolStripMenuItem_Click");
            var i2c = Field<Form>(main, "frmI2cCH341");
            Field<RadioButton>(i2c, "rBRange05V").Checked = true;   // 0..10 V
            // With the 0..10 V range chosen, the preset must clamp numAO0 to 0 rather than going
            // negative.
            Click(i2c, "butneg99V_Click");
            Assert.Equal(0m, Field<NumericUpDown>(i2c, "numAO0").Value);
            // Restores the standard range for later tests.
            Field<RadioButton>(i2c, "rBRangeStand").Checked = true;
        }

        [Fact]
        public void MeilhausCardsKeepTheirOwnLoopbackAndRoundToTheNearestCount()
        {
            Click(main, "meilhausME2600ToolStripMenuItem_Click");
            Click(Field<Form>(main, "frmMe2600"), "butInit_Click");
            main.DACoutput(0, 1.4969);
            Click(main, "meilhausME4660ToolStripMenuItem_Click");
            Click(main.frmME4660, "butInit_Click");
            // The second card writes a different value in between. Reading 1.4969 back after
            // switching to the first card shows that each card keeps its own loopback.
            main.DACoutput(0, -6.2);
            Click(main, "meilhausME2600ToolStripMenuItem_Click");
            double v = 0;
            main.ADCinput(0, ref v);
            // 10 / 4095 is half of one count on a 20 V span, so the written value must be rounded
            // to the nearest count, not truncated.
            Assert.InRange(v, 1.4969 - 10 / 4095.0, 1.4969 + 10 / 4095.0);   // half a count
        }

        [Fact]
        public void DaqmxCounterIsZeroedAndStopTasksEndsOutput()
        {
            Click(main, "toolStripMenuItemNIDAQmx_Click");
            Click(main.frmDACmx, "butInit_Click");
            main.frmDACmx.rBCnt1.Checked = true;
            DaqSimulator.SetCount("Dev1/ctr0", 4096);
            double v = 0;
            main.ADCinput(0, ref v);
            // Worked: 4096 / 4 / 1024 = 1, so v ≈ 0.0392 · π · 10 / 0.75 ≈ 1.642.
            Assert.Equal(4096 / 4.0 / 1024 * 0.0392 * Math.PI * 10 / 0.75, v, 9);   // silver cart
            main.frmDACmx.butZero_Click(null, null);
            main.ADCinput(0, ref v);
            Assert.Equal(0, v);
            // Switches back from counter input to analog input 1 for later tests.
            Field<RadioButton>(main.frmDACmx, "rBAI1").Checked = true;

            main.DACoutput(0, 1.5);
            Click(main.frmDACmx, "butStopTask_Click");
            // After the task is stopped, the write of 4 must not reach ao0, which keeps 1.5.
            main.DACoutput(0, 4);
            Assert.Equal(1.5, DaqSimulator.GetVoltage("Dev1/ao0"));
        }

        [Fact]
        public void PendulumControllerRunsOnDaqmxUntilStopped()
        {
            var pendel = Field<Form>(main, "frmESPendel");
            Click(pendel, "btStRe_Click");
            DaqSimulator.SetCount("Dev1/ctr1", 2048);   // pendulum upright: half a turn of 4096 counts
            DaqSimulator.SetCount("Dev1/ctr0", 1000);   // cart 30 mm out (silver cart)
            // The wait gives the running controller time to settle before the output is sampled.
            Thread.Sleep(1500);
            // Single pendulum: the cart PD settles to Kp 20 times the position.
            Assert.InRange(DaqSimulator.GetVoltage("Dev1/ao0"), 0.59, 0.61);
            Click(pendel, "btStopp_Click");
            Thread.Sleep(50);
            // Stopping must drive the output to 0 within 50 ms.
            Assert.Equal(0, DaqSimulator.GetVoltage("Dev1/ao0"));
        }

        [Fact]
        public void RigolChannelsAreReadScaledAndDrawnOnMainChart()
        {
            var rigol = main.frmRigol;
            Field<ComboBox>(rigol, "comboBox1").Text = "127.0.0.1";
            Click(rigol, "butConnect_Click");
            var scope = (MessageBasedSession)ResourceManager.GetLocalManager().Open("TCPIP0::127.0.0.1::INSTR");
            for (int c = 1; c <= 4; c++)
            {
                Field<ComboBox>(rigol, "cBoxChannel").Text = "CHAN" + c;
                Click(rigol, "btWerte_holen_Click");
                string[] lines = rigol.tBRigol.Lines.Where(l => l != "").ToArray();
                scope.Write(":WAV:FORM BYTE");
                scope.Write(":WAV:DATA? CHAN" + c);
                // The first 11 bytes are dropped before byte i is compared with line i.
                byte[] b = scope.ReadByteArray().Skip(11).ToArray();
                scope.Write(":WAV:YINC? CHAN" + c);
                double yinc = double.Parse(scope.ReadString(), CultureInfo.InvariantCulture);
                scope.Write(":WAV:YOR? CHAN" + c);
                double yor = double.Parse(scope.ReadString(), CultureInfo.InvariantCulture);
                Assert.Equal(600, lines.Length);
                for (int i = 0; i < 600; i++)
                    Assert.InRange(double.Parse(lines[i].Split(' ').Last(), CultureInfo.InvariantCulture) - ((100 - b[i]) * yinc - yor), -1e-5, 1e-5);
            }
            int curves = main.chart2D1.Counter;
            // Drawing adds one 600-point curve, for the channel fetched last, after any curves
            // already on the chart.
            rigol.btWerteDarstellen_Click(null, null);
            Assert.Equal(curves + 1, main.chart2D1.Counter);
            Assert.Equal(600, main.chart2D1.CurvePoints[curves]);
        }

        [Fact]
        public void RigolScreenshotDrawsTracesAndPrints()
        {
            var rigol = main.frmRigol;
            Field<ComboBox>(rigol, "comboBox1").Text = "127.0.0.1";
            // Connects only when no session exists yet, so the test passes whether or not the
            // previous test has run.
            if (rigol.mbSession == null) Click(rigol, "butConnect_Click");
            var shot = Field<Form>(rigol, "frmScreenshot");
            shot.Show();
            var chart = Field<Chart>(shot, "chart1");
            int pages = 0;
            // Counting PrintPage events shows that button2_Click printed exactly one page.
            chart.Printing.PrintDocument.PrintPage += (s, e) => pages++;
            Click(shot, "button2_Click");
            foreach (string ch in new[] { "Channel 1", "Channel 2", "Channel 3", "Channel 4" })
                Assert.Equal(600, chart.Series[ch].Points.Count);
            Assert.Equal(1, pages);
        }

        [Fact]
        public void LinearityCheckRunsOnI2CAndMeilhausCards()
        {
            // The NI card: RealtimeTests. The I2C card's default range after Init is 0..10 V.
            Click(main.frmI2cCH341, "butInit_Click");
            var lin = Field<Form>(main, "frmLinCheck");
            Field<RadioButton>(lin, "rBLinCheck").Checked = true;
            Field<TextBox>(lin, "textBox1").Text = "1000";
            foreach (var card in new[] { new[] { "rBI2Cin", "rBI2Cout" }, new[] { "rBMeilIn", "rBMeilOut" } })
            {
                Field<RadioButton>(lin, card[0]).Checked = true;
                Field<RadioButton>(lin, card[1]).Checked = true;
                Click(lin, "button_mt_Test_Click");
                // Stopping the micro timer lets the test call OnTimedEvent itself exactly 4096
                // times, so the number of samples does not depend on timing.
                Field<MicroLibrary.MicroTimer>(lin, "_microTimer").Stop();
                for (int i = 0; i < 4096; i++) TestMain.Call(lin, "OnTimedEvent", null, null);
                Click(lin, "timer1_Tick");
                Click(lin, "button_mt_Stop_Click");
                var chart = Field<ChartTool.Chart2D>(lin, "chart2D1");
                Assert.Equal(4096, chart.CurvePoints[0]);
                // Only the second half of the curve is checked, and its deviation must stay within
                // ±10 mV.
                for (int i = 2048; i < 4096; i++) Assert.InRange(chart.getPoint(0, i)[1], -10, 10);   // mV
            }
        }
    }
}
