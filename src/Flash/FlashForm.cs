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

        private void InitializeComponent()
        {
            SuspendLayout();
            textBox1 = smallTools.calcbox.box(this, "1", ref label1, "K", 8, 12, false);
            textBox2 = smallTools.calcbox.box(this, "2", ref label2, "T1 in s", 8, 38, false);
            textBox3 = smallTools.calcbox.box(this, "3", ref label3, "T2 in s", 8, 64, false);
            textBoxTz = smallTools.calcbox.box(this, "Tz", ref labelTz, "dead time Tz in s", 8, 90, false);
            textBoxKr = smallTools.calcbox.box(this, "Kr", ref labelKr, "Kr", 256, 12, true);
            textBoxTn = smallTools.calcbox.box(this, "Tn", ref labelTn, "Tn in s", 256, 38, true);
            textBoxTv = smallTools.calcbox.box(this, "Tv", ref labelTv, "Tv in s", 256, 64, true);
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
            double[] v = smallTools.calcbox.read(meinMain, textBox1, textBox2, textBox3, textBoxTz);
            if (v == null) return;
            double K = v[0], T1 = v[1], T2 = v[2], Tz = v[3];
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
