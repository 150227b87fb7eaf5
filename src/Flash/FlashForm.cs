using System;
using System.Windows.Forms;
using VELVARIX7CSharp;

namespace Flash
{
    /// <summary>
    /// Controller design "Flash" for a 2PT1 process with dead time. The identification forms
    /// (FormMain.ZPROK, regessionOK, LSoffOK, schwarzeOK, reuterOK) enter K, T1, T2 and Tz.
    /// </summary>
    public class FlashForm : Form
    {
        protected FormMain meinMain;
        public TextBox textBox1, textBox2, textBox3, textBoxTz;
        protected TextBox textBoxKr, textBoxTn, textBoxTv;
        private Label label1, label2, label3, labelTz, labelKr, labelTn, labelTv;
        private Button buttonCalc;

        public FlashForm(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        /// <summary>
        /// A label and a text box on parent, named label&lt;name&gt; and textBox&lt;name&gt;; a result box
        /// is read-only and starts empty.
        /// </summary>
        public static TextBox box(Control parent, ref Label l, string name, string text, int x, int y, bool result)
        {
            l = new Label { Name = "label" + name, Text = text, Location = new System.Drawing.Point(x, y + 3), Size = new System.Drawing.Size(150, 20) };
            TextBox t = new TextBox { Name = "textBox" + name, Text = result ? "" : "0", ReadOnly = result, Location = new System.Drawing.Point(x + 152, y), Size = new System.Drawing.Size(80, 22) };
            parent.Controls.Add(l); parent.Controls.Add(t);
            return t;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            textBox1 = box(this, ref label1, "1", "K", 8, 12, false);
            textBox2 = box(this, ref label2, "2", "T1 in s", 8, 38, false);
            textBox3 = box(this, ref label3, "3", "T2 in s", 8, 64, false);
            textBoxTz = box(this, ref labelTz, "Tz", "dead time Tz in s", 8, 90, false);
            textBoxKr = box(this, ref labelKr, "Kr", "Kr", 256, 12, true);
            textBoxTn = box(this, ref labelTn, "Tn", "Tn in s", 256, 38, true);
            textBoxTv = box(this, ref labelTv, "Tv", "Tv in s", 256, 64, true);
            buttonCalc = new Button { Name = "buttonCalc", Text = "Calculate PID", Location = new System.Drawing.Point(336, 122), Size = new System.Drawing.Size(152, 24) };
            buttonCalc.Click += new EventHandler(buttonCalc_Click);
            Controls.Add(buttonCalc);
            ClientSize = new System.Drawing.Size(496, 154);
            Text = "Flash Design PID+2PT1";
            FormClosing += new FormClosingEventHandler(FlashForm_FormClosing);
            ResumeLayout(false);
        }

        public void deutsch()
        {
            Text = "Blitzregler PID+2PT1";
            labelTz.Text = "Totzeit Tz in s";
            buttonCalc.Text = "PID berechnen";
        }

        private void buttonCalc_Click(object sender, EventArgs e)
        {
            double K = double.NaN, T1 = double.NaN, T2 = double.NaN, Tz = double.NaN;
            meinMain.ConvertToDouble(textBox1.Text, ref K); meinMain.ConvertToDouble(textBox2.Text, ref T1);
            meinMain.ConvertToDouble(textBox3.Text, ref T2); meinMain.ConvertToDouble(textBoxTz.Text, ref Tz);
            if (double.IsNaN(K + T1 + T2 + Tz)) return;   // "Wrong Data format" was shown
            // PID in Reihenform Kr(1+sTn)(1+sTv)/(sTn) kürzt beide Verzögerungen: Tn = T1, Tv = T2;
            // es bleibt der offene Kreis Kr·K/(s·T1)·e^(−s·Tz)
            double Kr = gain(K, T1, Tz);
            if (double.IsNaN(Kr)) return;
            textBoxKr.Text = Kr.ToString("g5");
            textBoxTn.Text = T1.ToString("g5");
            textBoxTv.Text = T2.ToString("g5");
        }

        /// <summary>Kr for the open loop Kr·K/(s·T1)·e^(−s·Tz); NaN after a wrong entry.</summary>
        protected virtual double gain(double K, double T1, double Tz)
        {
            return T1 / (2 * K * Tz);   // Betragsoptimum für I-Glied mit Totzeit: Kr = T1/(2·K·Tz)
        }

        private void FlashForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
