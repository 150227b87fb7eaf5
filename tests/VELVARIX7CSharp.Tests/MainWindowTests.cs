/*
 * Covers the main window itself: its menus, the chart's tab, the info and comma windows, the
 * German switch, the report window and two file copy commands. Accepting is shared with other test
 * classes; it closes whatever modal dialog an action opens by pressing that dialog's accept button
 * from a timer. TempDir makes folders whose files contain their own names, so a copy can be
 * checked by content. Set overwrites private path fields of the shared FormMain, so the NI source
 * commands copy between temp folders.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    public class MainWindowTests
    {
        static FormMain M { get { return TestMain.Main; } }

        /// <summary>Runs action and accepts the modal dialog it opens (a file dialog takes its preset FileName; the file must not exist).</summary>
        internal static void Accepting(Action action)
        {
            var t = new Timer { Interval = 100 };
            // Presses the AcceptButton of the first modal form found on each 100 ms tick.
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { f.AcceptButton.PerformClick(); break; } };
            t.Start();
            try { action(); } finally { t.Dispose(); }
        }

        static string TempDir(params string[] files)
        {
            // The trailing separator lets callers add file names by plain concatenation.
            string d = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(d);
            // Each file's content is its own name, so a copied file shows where it came from.
            foreach (string f in files) File.WriteAllText(d + f, f);
            return d;
        }

        static void Set(string field, object v)
        {
            // Reflection on a private instance field of FormMain, which must exist under this
            // name.
            typeof(FormMain).GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(M, v);
        }

        [Fact]
        public void MainWindowOpensWithMenusChartInfoAndCommaInfo()
        {
            M.Show();
            Assert.True(((MenuStrip)TestMain.Get(M, "menuStrip1")).Items.Count >= 5);
            Assert.Equal("tabPage1", M.chart2D1.Parent.Name);
            TestMain.Click(M, "info1_Click");
            Assert.True(((Form)TestMain.Get(M, "frminfo")).Visible);
            TestMain.Click(M, "commaInfoToolStripMenuItem_Click");
            var comma = (Form)TestMain.Get(M, "frmtestComma");
            Assert.True(comma.Visible);
            // The comma window states which character comF is read as, comR.
            Assert.Contains("'" + M.comF + "' is read as '" + M.comR + "'", comma.Controls[0].Text);
        }

        [Fact]
        public void GermanSwitchReachesEveryChild()
        {
            // A new FormMain, so the language switch leaves the shared one alone.
            var m = new FormMain();
            TestMain.Click(m, "TBger_Click");
            Assert.StartsWith("Toolsammlung", m.Text);
            Assert.Equal("Identifikation mittels LS-Offline-Verfahren", m.frmlsoff.Text);
            Assert.True(m.chart2D1.Germanlanguage);
        }

        [Fact]
        public void ReportWindowShowsSavesAppendsHistoryClearsAndPreviews()
        {
            FormReport r = M.frmreport;
            // The button toggles the report window; the second press below hides it again.
            TestMain.Click(M, "tSBReport_Click");
            Assert.True(r.Visible);
            M.tBMainReport1.Text = "line 1\r\nline 2";
            string txt = TempDir() + "report.txt";
            ((SaveFileDialog)TestMain.Get(r, "saveFileDialogReport")).FileName = txt;
            Accepting(() => TestMain.Click(r, "toolStripButton42StoreTxt_Click_1"));
            // The saved file ends with one newline after the text.
            Assert.Equal("line 1\r\nline 2" + Environment.NewLine, File.ReadAllText(txt));
            string cwd = Directory.GetCurrentDirectory();   // the program runs from its output folder
            Directory.SetCurrentDirectory(Path.GetDirectoryName(typeof(FormMain).Assembly.Location));
            // The finally restores the working directory even if the handler throws.
            try { TestMain.Click(r, "tsbHistory_Click"); } finally { Directory.SetCurrentDirectory(cwd); }
            // History appends the status label text and \r\n to the report text.
            Assert.Equal("line 1\r\nline 2" + ((ToolStripStatusLabel)TestMain.Get(M, "toolStripStatusLabel1")).Text + "\r\n", M.tBMainReport1.Text);
            Assert.NotEmpty(TestMain.Dismissing(() => TestMain.Click(r, "toolStripButtonPreview_Click")));   // Mono without a printer: "No printers are installed."
            TestMain.Click(r, "toolStripButton41Clear_Click");
            Assert.Equal("", M.tBMainReport1.Text);
            TestMain.Click(M, "tSBReport_Click");
            Assert.False(r.Visible);
            File.Delete(txt);
        }

        [Fact]
        public void InitStudControlAndNISourceCopyTheirFiles()
        {
            string[] stud = { "FormCSIIrap1.cs", "FormCSIIrap1.designer.cs", "FormCSIIrap1.resx", "FormAdaptiveControl.cs",
                "FormAdaptiveControl.designer.cs", "FormAdaptiveControl.resx", "FormDRTKranregler.cs", "FormDRTKranregler.designer.cs", "FormDRTKranregler.resx" };
            TestMain.Click(M, "initStudControlToolStripMenuItem_Click");
            object fi = TestMain.Get(M, "frmInit");
            string src = TempDir(stud), dst = TempDir();
            ((TextBox)TestMain.Get(fi, "tBSource")).Text = src;
            ((TextBox)TestMain.Get(fi, "tBDest")).Text = dst;
            TestMain.Click(fi, "butCopy_Click");
            // All 9 files are copied and reported.
            Assert.Equal("OK 9 files copied", ((Label)TestMain.Get(fi, "labelOK")).Text);
            Assert.Equal(9, Directory.GetFiles(dst).Length);

            string[] ni = { "DAQmx_Basics_NChannel.cs", "DAQmx_Basics_NChannel.designer.cs", "DAQmx_Basics_NChannel.resx",
                "FormES_Pendel1.cs", "FormES_Pendel1.designer.cs", "FormES_Pendel1.resx" };
            // ok and empty hold the same six files, but in empty the first file is overwritten
            // with dummy, so the two copies can be told apart.
            string ok = TempDir(ni), empty = TempDir(ni), hw = TempDir();
            File.WriteAllText(empty + ni[0], "dummy");
            Set("sourceOK", ok);
            Set("sourceEmpty", empty);
            Set("dest", hw);
            TestMain.Click(M, "activateNISourceToolStripMenuItem_Click");
            Assert.Equal(6, Directory.GetFiles(hw).Length);
            // Activate copies from sourceOK, so the first file holds its own name.
            Assert.Equal(ni[0], File.ReadAllText(hw + ni[0]));
            TestMain.Click(M, "deactivateNISourceToolStripMenuItem_Click");
            // Deactivate copies from sourceEmpty over it, putting dummy back.
            Assert.Equal("dummy", File.ReadAllText(hw + ni[0]));
            Assert.Equal("6 files copied", ((ToolStripStatusLabel)TestMain.Get(M, "toolStripStatusLabel5")).Text);
        }
    }
}
