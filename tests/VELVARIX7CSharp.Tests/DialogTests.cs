/*
 * Tests drive dialogs of the main form through their public controls and, by reflection, their
 * private fields and handlers, then check what reaches other forms, arrays and saved files. The
 * transfer-function dialog is checked for poles, stability and gain text, file reading, repeated
 * factorization and how its OK passes time constants to the analog filter form. The fuzzy rule
 * editor is loaded from rule-base text by LoadFuz; tests then edit a set, the rule list and the
 * rule matrix, and read back the file it writes. All tests take their dialogs from one main form
 * held in a Lazy, so they reuse the same dialog instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Created on first use and then shared, so every test here works on the same dialog
        /// objects of one main form.
        /// </summary>
        static readonly Lazy<FormMain> main = new Lazy<FormMain>(() => TestMain.Main);
        /// <summary>
        /// Selects private instance members for the reflection lookups of fields and handlers.
        /// </summary>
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
            // The result form is taken by reflection so that the test can subscribe to its Shown
            // event.
            var rf = (DFUFK.resultform)typeof(DFUFK.DFUFK1).GetField("resultform", NP).GetValue(d);
            double[] re = new double[2], im = new double[2];
            string stab = null, gain = null;
            // Reads the pole table and both labels while the result dialog is shown, then presses
            // its OK. The handler is attached only around Factor, so it reads only this
            // factorization.
            EventHandler ok = (s, e) =>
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
            rf.Shown += ok;
            d.Factor();
            rf.Shown -= ok;
            // 2s^2+3s+1 = (2s+1)(s+1) gives poles -0.5 and -1 with no imaginary part, and the gain
            // is N(0)/D(0) = 1/1.
            Assert.Equal(-0.5, re[0], 6);
            Assert.Equal(-1.0, re[1], 6);
            Assert.Equal(0.0, im[0], 6);
            Assert.Equal("stable", stab);
            Assert.Equal("1", gain);
            TFAnalogfilter af = main.Value.fanalogfilter;
            Assert.Equal("1", af.EK.Text);
            // The same factors written as (1+2s)(1+s) give the time constants 2 and 1, in that row
            // order.
            Assert.Equal("2", af.StringGrid1.Rows[0].Cells[1].Value);
            Assert.Equal("1", af.StringGrid1.Rows[1].Cells[1].Value);
        }

        /// <summary>
        /// Error and Out are each a variable name, a one-letter symbol and a line of three numbers.
        /// The test with dErr expects such a line to be written back unchanged.
        /// </summary>
        const string Header = "[Version]\r\n6.1.5.29\r\n!\r\n!\r\n!\r\n!\r\n!\r\n!\r\n!\r\n!\r\n";
        const string Error = "Error\r\nE\r\n 0.000E+0000  1.000E+0001  0.000E+0000\r\n";
        const string Out = "Out\r\nA\r\n-1.000E+0001  1.000E+0001  0.000E+0000\r\n";
        /// <summary>
        /// One input, Error, with sets low and high; one output, Out, with sets neg and pos; then
        /// two rules. In a set line such as "0  5  1  2  2", the second value becomes Setd and the
        /// fourth and fifth become Setb and Setc.
        /// </summary>
        const string OneInput = Header + "2\r\n" + Error + "2\r\n" +
            "low\r\nL\r\n1\r\n0  5  1  2  2\r\nhigh\r\nH\r\n1\r\n5  10  1  8  8\r\n" + Out + "2\r\n" +
            "neg\r\nN\r\n2\r\n-5  10  1  0  0\r\npos\r\nP\r\n2\r\n5  10  1  0  0\r\n" +
            "2\r\n  1   1  1\r\n  2   2  1\r\n";

        /// <summary>Loads text as the rule base file path, as buttonLoadFuz_Click does around its file dialog.</summary>
        static fuzzy.FormFuzEditor LoadFuz(string path, string text)
        {
            File.WriteAllText(path, text);
            fuzzy.FormFuzEditor ed = main.Value.frmFuzEdit;
            ed.Show();
            TestMain.Click(ed, "button_clear_Click");
            ((SaveFileDialog)typeof(fuzzy.FormFuzEditor).GetField("saveFileDialog1", NP).GetValue(ed)).FileName = path;
            ed.textBox1.Text = text;
            // Drawing parses the text in textBox1 into the editor's arrays and grids.
            ed.buttonDraw_Click(null, null);
            return ed;
        }

        [Fact]
        public void FuzzySetEditedInSetEditor_ReachesEditorArraysAndFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "dialogtest.fuz");
            fuzzy.FormFuzEditor ed = LoadFuz(path, OneInput);
            // Double-clicking the set panel opens the set editor for the first set of the first
            // input, which starts with b = 2.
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
            // The saved line keeps its other values, with d = 6 in second place and b = c = 3.
            Assert.Contains("small\r\nL\r\n1\r\n0  6  1  3  3\r\n", saved);
            File.Delete(path);
        }

        [Fact]
        public void FuzzySetEditorOkWithNonNumber_SaysWrongFormatAndKeepsSet()
        {
            fuzzy.FormFuzEditor ed = LoadFuz(Path.Combine(Path.GetTempPath(), "dialogtest3.fuz"), OneInput);
            TestMain.Call(ed, "panel2_MouseDoubleClick", null, null);
            var se = (fuzzy.FormFuzSetEdit)TestMain.Get(ed, "frm2");
            se.textBox2.Text = "5x";
            // Exactly one message box is expected, and it names the wrong data format. Setd stays
            // 5 and the set editor stays open.
            Assert.Equal(new[] { ": " + main.Value.wrongDataFormat }, TestMain.Dismissing(() => se.button1.PerformClick()));
            Assert.Equal(5, ed.Setd[0, 0]);
            Assert.True(se.Visible);
            // Hidden here so that later tests do not find the set editor still open.
            se.Hide();
        }

        [Fact]
        public void FuzzyEditor_MatrixShowsLastSetsRules_AddsRule_RoundsWeight()
        {
            string path = Path.Combine(Path.GetTempPath(), "dialogtest12.fuz");
            // Three Error sets and a second input, dErr, with two sets. The rules are 1-1-1 at
            // weight 1 and 3-1-2 at weight 0.29.
            fuzzy.FormFuzEditor ed = LoadFuz(path, Header + "3\r\n" + Error + "3\r\n" +
                "low\r\nL\r\n1\r\n0  5  1  2  2\r\nmid\r\nM\r\n1\r\n2  8  1  5  5\r\nhigh\r\nH\r\n1\r\n5  10  1  8  8\r\n" +
                "dErr\r\nD\r\n 0.000E+0000  1.000E+0001  0.000E+0000\r\n2\r\n" +
                "neg\r\nN\r\n1\r\n0  10  1  0  0\r\npos\r\nP\r\n1\r\n0  10  1  10  10\r\n" + Out + "2\r\n" +
                "neg\r\nN\r\n2\r\n-5  10  1  0  0\r\npos\r\nP\r\n2\r\n5  10  1  0  0\r\n" +
                "2\r\n  1   1  1  1\r\n  3   1  2  0.29\r\n");
            var list = (DataGridView)TestMain.Get(ed, "dataGridView1");
            var matrix = (DataGridView)TestMain.Get(ed, "dataGridView2");
            Assert.Equal("pos", matrix.Rows[2].Cells[0].Value);     // rule of the last input-1 set
            // The weight 0.29 is shown as the percentage 29.
            Assert.Equal("29", list.Rows[1].Cells[3].Value);
            var tab = (TabControl)TestMain.Get(ed, "tabControl1");
            tab.SelectedIndex = 1;
            // Matrix cell (column 1, row 2) is the set high combined with the second dErr set.
            // Picking neg for it adds the rule 3 2 1 with weight 1.
            TestMain.Call(ed, "dataGridView2_CellClick", matrix, new DataGridViewCellEventArgs(1, 2));
            var lb = (ListBox)TestMain.Get(ed, "listBox1");
            lb.SelectedIndex = lb.Items.IndexOf("neg");
            TestMain.Click(ed, "listBox1_DoubleClick");
            Assert.Equal("neg", matrix.Rows[2].Cells[1].Value);
            // The file now holds three rules, written with wider columns than the loaded text.
            Assert.Contains("\r\n3\r\n  1   1   1  1\r\n  3   1   2  0.29\r\n  3   2   1  1\r\n", File.ReadAllText(path));
            Assert.Contains("dErr\r\nD\r\n 0.000E+0000  1.000E+0001  0.000E+0000\r\n", File.ReadAllText(path));   // its own range
            tab.SelectedIndex = 0;
            // the second rule moves from high to mid: its old matrix cell is emptied
            TestMain.Call(ed, "dataGridView1_CellClick", list, new DataGridViewCellEventArgs(0, 1));
            list.Rows[1].Cells[0].Value = "mid";
            Assert.Equal("pos", matrix.Rows[1].Cells[0].Value);
            Assert.Null(matrix.Rows[2].Cells[0].Value);
            // delete with the empty last row selected keeps the rules
            int last = list.RowCount - 1;
            TestMain.Call(ed, "dataGridView1_CellClick", list, new DataGridViewCellEventArgs(0, last));
            list.ClearSelection();
            list.Rows[last].Selected = true;
            // With only the empty new row selected, the delete button removes no rule.
            TestMain.Click(ed, "buttonDeleteRule_Click");
            Assert.Equal("pos", matrix.Rows[1].Cells[0].Value);
            // a repaint keeps a rule row that is only partly filled in
            list.Rows[0].Cells[3].Value = null;
            TestMain.Call(ed, "panel1_Paint", null, null);
            Assert.Null(list.Rows[0].Cells[3].Value);
            File.Delete(path);
        }

        // D(s) = 8 + 14s + 7s^2 + s^3 = (s+1)(s+2)(s+4) over N(s) = 8 typed with degree 1
        static DFUFK.DFUFK1 Ufk124()
        {
            DFUFK.DFUFK1 d = main.Value.dfufk;
            d.Show();
            d.degreem.Value = 1;
            d.degreen.Value = 3;
            string[] den = { "8", "14", "7", "1" };
            for (int i = 0; i < 4; i++) d.StringGrid1.Cell(i, 2, den[i]);
            d.StringGrid1.Cell(0, 1, "8");
            // The numerator is typed with degree 1 but has a zero s coefficient, so N(s) = 8 and
            // the gain is 8/8 = 1.
            d.StringGrid1.Cell(1, 1, "0");
            return d;
        }

        [Fact]
        public void UfkOpen_ReadsDelayAfterAnyNumberOfTitleLines()
        {
            DFUFK.DFUFK1 d = main.Value.dfufk;
            d.Show();
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ufk");
            var et = (TextBox)TestMain.Get(d, "ETz");
            ((OpenFileDialog)TestMain.Get(d, "OpenDialog1")).FileName = file;
            // Two cases: a file with no title lines that ends in delay 0.25, and a file with two
            // "!" title lines and no delay line.
            foreach (var c in new[] { Tuple.Create("", "0.25"), Tuple.Create("!a\r\n!b\r\n", "") })
            {
                et.Text = "0";
                File.WriteAllText(file, c.Item1 + "0\r\n1\r\n2\r\n1\r\n3\r\n" + c.Item2);
                MainWindowTests.Accepting(() => TestMain.Click(d, "TBopen_Click"));
                Assert.Equal("3", d.StringGrid1.Cell(1, 2).ToString());
                Assert.Equal(c.Item2 == "" ? "0" : c.Item2, et.Text);   // without a delay line it stays
            }
            File.Delete(file);
        }

        [Fact]
        public void UfkFactorizeAgain_KeepsPolynomial_ReadsIterationLimit()
        {
            DFUFK.DFUFK1 d = Ufk124();
            var nb = (TextBox)TestMain.Get(d, "nbiterat");
            nb.Text = "0";
            // An iteration limit of 0 gives exactly one message, and it carries the errorindata
            // text.
            Assert.Equal(new[] { ": " + TestMain.Get(d, "errorindata") }, TestMain.Dismissing(d.Factor));
            nb.Text = "50";
            var rf = (DFUFK.resultform)TestMain.Get(d, "resultform");
            // Factorizing twice shows that a second run still works on the same polynomial and
            // finds the same roots.
            for (int k = 0; k < 2; k++)
            {
                TestMain.Dismissing(d.Factor);
                // The roots are sorted because the test does not check their order in the table.
                double[] re = Enumerable.Range(0, 3).Select(i => double.Parse(rf.resultdenom.Cell(i, 1).ToString())).OrderBy(x => x).ToArray();
                Assert.Equal(new[] { -4.0, -2, -1 }, re.Select(x => Math.Round(x, 6)));
            }
        }

        [Fact]
        public void UfkToolbarOk_CopiesFactorizedFilterToAnalogFilter()
        {
            DFUFK.DFUFK1 d = Ufk124();
            TestMain.Dismissing(d.Factor);     // result dialog closed without its OK
            TFAnalogfilter af = main.Value.fanalogfilter;
            // Fills the analog filter with other values first, so the asserts show that TBOK
            // overwrites them.
            af.copyList2AnalogFilterForm(new List<string> { "other", "0 0 0 0 3", "0" });
            TestMain.Click(d, "TBOK_Click");
            Assert.Equal("1", af.EK.Text);
            double[] t = Enumerable.Range(0, 3).Select(i => double.Parse(af.StringGrid1.Rows[i].Cells[1].Value.ToString())).ToArray();
            // (s+1)(s+2)(s+4) written as 8(1+s)(1+s/2)(1+s/4) gives the time constants 1, 0.5 and
            // 0.25.
            Assert.Equal(new[] { 1.0, 0.5, 0.25 }, t.Select(x => Math.Round(x, 6)));
        }
    }
}
