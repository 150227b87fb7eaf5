using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace VELVARIX7CSharp.ChartTools
{
    /// <summary>
    /// Saves the curves of RefToChart2D as text that the "Load graphic file" dialog reads back:
    /// one curve as "x y" lines, or all curves as columns "x y1 y2 ..." over the x values of the
    /// first curve (as many rows as the shortest curve has points).
    /// </summary>
    public partial class FormSaveCurve : Form
    {
        private ChartTool.Chart2D chart;
        /// <summary>FormMain sets it on each Store click, which fills the curve list afresh.</summary>
        public ChartTool.Chart2D RefToChart2D { get { return chart; } set { chart = value; FormSaveCurve_VisibleChanged(this, EventArgs.Empty); } }
        private string allCurves = "All curves (columns)";

        public FormSaveCurve()
        {
            InitializeComponent();
        }

        private void FormSaveCurve_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible || RefToChart2D == null) return;
            comboBox1.Items.Clear();
            comboBox1.Items.Add(allCurves);
            for (int i = 0; i < RefToChart2D.Counter; i++)
                comboBox1.Items.Add((i + 1) + ": " + RefToChart2D.CurveNames[i]);
            comboBox1.SelectedIndex = 0;
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            if (RefToChart2D != null && RefToChart2D.Counter > 0 && saveFileDialog1.ShowDialog() == DialogResult.OK)
                writeCurves(saveFileDialog1.FileName, comboBox1.SelectedIndex - 1);
        }

        /// <summary>Writes curve (0-based) or, for curve &lt; 0, all curves as columns.</summary>
        public void writeCurves(string fileName, int curve)
        {
            int first = curve < 0 ? 0 : curve, last = curve < 0 ? RefToChart2D.Counter - 1 : curve;
            double[][,] p = new double[last + 1][,];
            int n = int.MaxValue;
            for (int c = first; c <= last; c++)
            {
                p[c] = RefToChart2D.getPoints(c);
                n = Math.Min(n, p[c].GetLength(0));
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < n; i++)
            {
                sb.Append(p[first][i, 0].ToString("R"));
                for (int c = first; c <= last; c++) sb.Append(" " + p[c][i, 1].ToString("R"));
                sb.Append("\r\n");
            }
            File.WriteAllText(fileName, sb.ToString());
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void FormSaveCurve_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }

        public void deutsch()
        {
            Text = "Kurven speichern";
            label1.Text = "Kurve";
            butSave.Text = "Speichern ...";
            butClose.Text = "Schließen";
            allCurves = "Alle Kurven (Spalten)";
        }
    }
}
