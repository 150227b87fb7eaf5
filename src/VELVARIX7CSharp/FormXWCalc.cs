/*
 * Converts between angular frequency and hertz and between decibels and magnitude in both
 * directions. Each conversion runs when its text box loses focus and overwrites the partner box.
 * FormMain writes a clicked chart point into the public Ewstart and textBoxDB boxes.
 */
using System;
using System.Windows.Forms;

namespace VELVARIX7CSharp
{
    /// <summary>
    /// Frequenzrechner für Bode-Diagramme: Kreisfrequenz w <-> f = w/2π, dB <-> |F| = 10^(dB/20).
    /// FormMain.chart2D1_CoordClick trägt den geklickten Punkt (w, dB) ein.
    /// </summary>
    public class FormXWCalc : Form
    {
        private FormMain meinMain;
        public TextBox Ewstart, textBoxDB;
        private TextBox textBoxHz, textBoxAbs;
        private Label labw, labHz, labDB, labAbs;

        public FormXWCalc(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        /// <summary>
        /// Places a label and a text box on row y, with the label shifted 3 px to line up the text,
        /// and returns the box.
        /// </summary>
        private TextBox box(Label l, string text, int y)
        {
            l.Text = text; l.Location = new System.Drawing.Point(8, y + 3); l.Size = new System.Drawing.Size(120, 20);
            TextBox t = new TextBox { Location = new System.Drawing.Point(130, y), Size = new System.Drawing.Size(120, 22) };
            Controls.Add(l); Controls.Add(t);
            return t;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            labw = new Label(); labHz = new Label(); labDB = new Label(); labAbs = new Label();
            Ewstart = box(labw, "w in 1/s", 12);
            textBoxHz = box(labHz, "f in Hz", 38);
            textBoxDB = box(labDB, "|F| in dB", 74);
            textBoxAbs = box(labAbs, "|F|", 100);
            Ewstart.Text = "1"; textBoxHz.Text = "0.159155"; textBoxDB.Text = "0"; textBoxAbs.Text = "1";
            Ewstart.Leave += new EventHandler(Ewstart_Leave);
            textBoxHz.Leave += new EventHandler(textBoxHz_Leave);
            textBoxDB.Leave += new EventHandler(textBox1_Leave);
            textBoxAbs.Leave += new EventHandler(textBoxAbs_Leave);
            ClientSize = new System.Drawing.Size(262, 134);
            Text = "Freq-Calculator";
            FormClosing += new FormClosingEventHandler(FormXWCalc_FormClosing);
            ResumeLayout(false);
        }

        public void deutsch()
        {
            Text = "Bode-Frequenzrechner";
            labw.Text = "w in 1/s (Kreisfrequenz)";
            labAbs.Text = "|F| (Betrag)";
        }

        public void Ewstart_Leave(object sender, EventArgs e)
        {
            double w = 0;
            meinMain.ConvertToDouble(Ewstart.Text, ref w);
            // f = w/2π; the default w = 1 gives 0.159155 Hz.
            textBoxHz.Text = (w / (2 * Math.PI)).ToString("g6");
        }

        private void textBoxHz_Leave(object sender, EventArgs e)
        {
            double f = 0;
            meinMain.ConvertToDouble(textBoxHz.Text, ref f);
            // w = 2πf; 1 Hz gives 6.28319 1/s.
            Ewstart.Text = (f * 2 * Math.PI).ToString("g6");
        }

        /// <summary>dB nach Betrag</summary>
        public void textBox1_Leave(object sender, EventArgs e)
        {
            double db = 0;
            meinMain.ConvertToDouble(textBoxDB.Text, ref db);
            // |F| = 10^(dB/20); 20 dB gives 10 and -6 dB about 0.501.
            textBoxAbs.Text = Math.Pow(10, db / 20).ToString("g6");
        }

        private void textBoxAbs_Leave(object sender, EventArgs e)
        {
            double a = 0;
            meinMain.ConvertToDouble(textBoxAbs.Text, ref a);
            // A magnitude of 0 gives negative infinity and a negative magnitude gives NaN in the
            // dB box.
            textBoxDB.Text = (20 * Math.Log10(a)).ToString("g6");
        }

        private void FormXWCalc_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
