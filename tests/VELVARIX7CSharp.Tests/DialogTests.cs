using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    public class DialogTests
    {
        static readonly Lazy<FormMain> main = new Lazy<FormMain>(() => TestMain.Main);
        const BindingFlags NP = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void UfkRootSearch_ShowsPolesStabilityGain_OkHandsTimeConstantsToAnalogFilter()
        {
            DFUFK.DFUFK1 d = main.Value.dfufk;
            d.Show();
            d.degreen.Value = 2;    // 1 / (1 + 3s + 2s^2)
            d.degreem.Value = 0;
            d.StringGrid1.Cell(0, 1, "1");
            d.StringGrid1.Cell(0, 2, "1");
            d.StringGrid1.Cell(1, 2, "3");
            d.StringGrid1.Cell(2, 2, "2");
            var rf = (DFUFK.resultform)typeof(DFUFK.DFUFK1).GetField("resultform", NP).GetValue(d);
            double[] re = new double[2], im = new double[2];
            string stab = null, gain = null;
            rf.Shown += (s, e) =>
            {
                for (int i = 0; i < 2; i++)
                {
                    re[i] = double.Parse(rf.resultdenom.Cell(i, 1).ToString());
                    im[i] = double.Parse(rf.resultdenom.Cell(i, 2).ToString());
                }
                stab = rf.Label3.Text;
                gain = rf.Labelk.Text;
                rf.button1.PerformClick();      // OK
            };
            d.Factor();
            Assert.Equal(-0.5, re[0], 6);
            Assert.Equal(-1.0, re[1], 6);
            Assert.Equal(0.0, im[0], 6);
            Assert.Equal("stable", stab);
            Assert.Equal("1", gain);
            TFAnalogfilter af = main.Value.fanalogfilter;
            Assert.Equal("1", af.EK.Text);
            Assert.Equal("2", af.StringGrid1.Rows[0].Cells[1].Value);
            Assert.Equal("1", af.StringGrid1.Rows[1].Cells[1].Value);
        }

        [Fact]
        public void FuzzySetEditedInSetEditor_ReachesEditorArraysAndFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "dialogtest.fuz");
            File.WriteAllText(path, "[Version]\r\n6.1.5.29\r\n!\r\n!\r\n!\r\n!\r\n!\r\n!\r\n!\r\n!\r\n2\r\n" +
                "Error\r\nE\r\n 0.000E+0000  1.000E+0001  0.000E+0000\r\n2\r\n" +
                "low\r\nL\r\n1\r\n0  5  1  2  2\r\nhigh\r\nH\r\n1\r\n5  10  1  8  8\r\n" +
                "Out\r\nA\r\n-1.000E+0001  1.000E+0001  0.000E+0000\r\n2\r\n" +
                "neg\r\nN\r\n2\r\n-5  10  1  0  0\r\npos\r\nP\r\n2\r\n5  10  1  0  0\r\n" +
                "2\r\n  1   1  1\r\n  2   2  1\r\n");
            fuzzy.FormFuzEditor ed = main.Value.frmFuzEdit;
            ed.Show();
            // what buttonLoadFuz_Click does after its file dialog
            ((SaveFileDialog)typeof(fuzzy.FormFuzEditor).GetField("saveFileDialog1", NP).GetValue(ed)).FileName = path;
            ed.textBox1.Text = File.ReadAllText(path);
            ed.buttonDraw_Click(null, null);
            typeof(fuzzy.FormFuzEditor).GetMethod("panel2_MouseDoubleClick", NP).Invoke(ed, new object[] { null, null });
            var se = (fuzzy.FormFuzSetEdit)typeof(fuzzy.FormFuzEditor).GetField("frm2", NP).GetValue(ed);
            Assert.Equal("2", se.textBox3.Text);
            Assert.True(se.radioButton1.Checked);
            se.textBox4.Text = "small";
            se.textBox2.Text = "6";
            se.textBox3.Text = "3";
            se.button1.PerformClick();
            Assert.Equal("small", ed.names[0, 0]);
            Assert.Equal(6, ed.Setd[0, 0]);
            Assert.Equal(3, ed.Setb[0, 0]);
            Assert.Equal(3, ed.Setc[0, 0]);
            string saved = File.ReadAllText(path);
            Assert.Contains("small\r\nL\r\n1\r\n0  6  1  3  3\r\n", saved);
            File.Delete(path);
        }
    }
}
