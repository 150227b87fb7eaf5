/*
 * Checks curve loading through the main window's load dialog, including the limit of 10 curves,
 * the chart range after clearing and the list that the store command offers. Accept is attached to
 * the load dialog's Shown event, so the modal dialog closes with OK as soon as it appears and the
 * text preset in its text box is read as the file. The curve plotter and two tuning windows are
 * checked through the values they draw or copy into the flash and fra windows.
 */
using System.IO;
using System.Windows.Forms;
using VELVARIX7CSharp.ChartTools;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    public class MainChartTests
    {
        static FormMain M { get { return TestMain.Main; } }

        [Fact]
        public void LoadGraphicFileThroughMainDialog_ElevenIsRefused()
        {
            M.chart2D1.clearAll();
            M.frmLO.textBox1.Text = "0 1\r\n1 2\r\n2 4\r\n";
            // the dialog is answered with OK and its text box keeps the file's text
            var said = TestMain.Dismissing(() =>
            {
                M.frmLO.Shown += Accept;
                TestMain.Click(M, "ToolButton11LoadFile_Click");
                M.frmLO.Shown -= Accept;
            });
            // One curve of three points; point 2 is (2, 4).
            Assert.Equal(1, M.chart2D1.Counter);
            Assert.Equal(new[] { 2.0, 4.0 }, M.chart2D1.getPoint(0, 2));
            // Adds one point to each of curves 1 to 9, bringing the chart to 10 curves.
            for (int i = 1; i < 10; i++) M.chart2D1.setPoint(i, 0, i);
            said = TestMain.Dismissing(() => TestMain.Click(M, "ToolButton11LoadFile_Click"));
            // The eleventh load is refused with the limit message, and the count stays 10.
            Assert.Contains(said, s => s.EndsWith(M.notmorethan10curves));
            Assert.Equal(10, M.chart2D1.Counter);
            M.chart2D1.clearAll();
        }

        [Fact]
        public void ClearedChartTakesTheNewCurvesRange_StoreListsTheCurvesNow()
        {
            M.chart2D1.clearAll();
            foreach (string file in new[] { "0 1\r\n100 2\r\n", "0 1\r\n2 4\r\n" })
            {
                M.chart2D1.clearAll();   // the chart's Clr button
                M.frmLO.textBox1.Text = file;
                M.frmLO.Shown += Accept;
                TestMain.Dismissing(() => TestMain.Click(M, "ToolButton11LoadFile_Click"));
                M.frmLO.Shown -= Accept;
            }
            // Each load follows a clear, so XMax comes from the second file alone (2), not the 100
            // of the first.
            Assert.Equal(2, M.chart2D1.XMax);
            M.chart2D1.setPoint(1, 0, 1);
            TestMain.Click(M, "ToolButton15Store_Click");
            M.chart2D1.clearLast();
            // The second store lists the one curve left after clearLast, not the two of the first
            // store.
            TestMain.Click(M, "ToolButton15Store_Click");
            Assert.Equal(2, ((ComboBox)TestMain.Get(M.frmsavecurve, "comboBox1")).Items.Count);   // all curves and curve 1
            M.frmsavecurve.Hide();
            M.chart2D1.clearAll();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it with that result.
        /// </summary>
        static void Accept(object sender, System.EventArgs e)
        {
            ((frmLoadOptions)sender).DialogResult = DialogResult.OK;
        }

        [Fact]
        public void CurvePlotterDrawsSineWithSampleAndHold()
        {
            M.chart2D1.clearAll();
            var cp = (FormCurvePlotter)TestMain.Get(M, "frmcp");
            cp.radioButtonSin.Checked = true;
            cp.cBSandHold.Checked = true;
            cp.numericUpDown1.Value = 100;
            TestMain.Click(cp, "buttonOK_Click");
            Assert.Equal(1, M.chart2D1.Counter);
            // 100 samples give 200 points, two for each held sample.
            Assert.Equal(200, M.chart2D1.CurvePoints[0]);
            double[] a = M.chart2D1.getPoint(0, 10), b = M.chart2D1.getPoint(0, 11);
            Assert.Equal(a[1], b[1]);          // a step: the value is held to the next sample
            M.chart2D1.clearAll();
        }

        [Fact]
        public void SchwarzeAndReuterOkFillFlashAndFra()
        {
            // OK copies textBox4 to flash.textBox2 and textBox7 to fra.textBox4.
            var sw = (Schwarze.FormSchwarze)TestMain.Get(M, "schwarze");
            sw.textBox4.Text = "1.5"; sw.textBox5.Text = "0.25"; sw.textBox7.Text = "0.1";
            TestMain.Click(sw, "buttonOK_Click");
            Assert.Equal("1.5", M.flash.textBox2.Text);
            Assert.Equal("0.1", M.fra.textBox4.Text);
            var re = (PReuter.FormReuter)TestMain.Get(M, "reuter");
            re.textBox4.Text = "2"; re.textBox5.Text = "0.5"; re.textBox6.Text = "0.3";
            // The second window copies textBox5 to flash.textBox3 and textBox6 to fra.textBox4,
            // over the value the first one wrote there.
            TestMain.Click(re, "buttonOK_Click");
            Assert.Equal("0.5", M.flash.textBox3.Text);
            Assert.Equal("0.3", M.fra.textBox4.Text);
        }
    }
}
