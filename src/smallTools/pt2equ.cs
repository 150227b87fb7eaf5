using System;
using System.Windows.Forms;
using VELVARIX7CSharp;

namespace smallTools
{
    /// <summary>PT2 equations (menu Some Tools).</summary>
    public class pt2equ : Form
    {
        private FormMain meinMain;
        private TextBox textBoxT, textBoxd, textBoxT1, textBoxT2, textBoxw0, textBoxwd, textBoxOvershoot, textBoxTpeak;
        private TextBox textBoxBackT1, textBoxBackT2, textBoxBackT, textBoxBackd;
        private Label labelT, labeld, labelT1, labelT2, labelw0, labelwd, labelOvershoot, labelTpeak;
        private Label labelBackT1, labelBackT2, labelBackT, labelBackd, labelPT2, labelBack;
        private Button buttonCompute;

        public pt2equ(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
            FormClosing += delegate (object s, FormClosingEventArgs e) { e.Cancel = true; Hide(); };
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            labelPT2 = new Label { Name = "labelPT2", Text = "K/(1 + 2dTs + T²s²)", Location = new System.Drawing.Point(8, 8), Size = new System.Drawing.Size(250, 20) };
            textBoxT = calcbox.box(this, "T", ref labelT, "T in s", 8, 30, false);
            textBoxd = calcbox.box(this, "d", ref labeld, "d", 8, 56, false);
            textBoxT1 = calcbox.box(this, "T1", ref labelT1, "T1 in s (d >= 1)", 270, 30, true);
            textBoxT2 = calcbox.box(this, "T2", ref labelT2, "T2 in s (d >= 1)", 270, 56, true);
            textBoxw0 = calcbox.box(this, "w0", ref labelw0, "w0 in 1/s (d < 1)", 270, 82, true);
            textBoxwd = calcbox.box(this, "wd", ref labelwd, "wd in 1/s", 270, 108, true);
            textBoxOvershoot = calcbox.box(this, "Overshoot", ref labelOvershoot, "overshoot in %", 270, 134, true);
            textBoxTpeak = calcbox.box(this, "Tpeak", ref labelTpeak, "peak time in s", 270, 160, true);
            labelBack = new Label { Name = "labelBack", Text = "K/((1 + T1 s)(1 + T2 s))", Location = new System.Drawing.Point(8, 196), Size = new System.Drawing.Size(250, 20) };
            textBoxBackT1 = calcbox.box(this, "BackT1", ref labelBackT1, "T1 in s", 8, 218, false);
            textBoxBackT2 = calcbox.box(this, "BackT2", ref labelBackT2, "T2 in s", 8, 244, false);
            textBoxBackT = calcbox.box(this, "BackT", ref labelBackT, "T in s", 270, 218, true);
            textBoxBackd = calcbox.box(this, "Backd", ref labelBackd, "d", 270, 244, true);
            buttonCompute = new Button { Name = "buttonCompute", Text = "Compute", Location = new System.Drawing.Point(170, 280), Size = new System.Drawing.Size(90, 24) };
            buttonCompute.Click += new EventHandler(buttonCompute_Click);
            Controls.Add(labelPT2); Controls.Add(labelBack); Controls.Add(buttonCompute);
            ClientSize = new System.Drawing.Size(530, 314);
            Text = "PT2- equations";
            ResumeLayout(false);
        }

        private void buttonCompute_Click(object sender, EventArgs e)
        {
            double[] v = calcbox.read(meinMain, textBoxT, textBoxd, textBoxBackT1, textBoxBackT2);
            if (v == null) return;
            double T = v[0], d = v[1], T1 = v[2], T2 = v[3];
            textBoxT1.Text = textBoxT2.Text = textBoxw0.Text = textBoxwd.Text = textBoxOvershoot.Text = textBoxTpeak.Text = "";
            if (d >= 1)
            {
                // T1,2 = T (d +- sqrt(d² - 1))
                textBoxT1.Text = (T * (d + Math.Sqrt(d * d - 1))).ToString("g5");
                textBoxT2.Text = (T * (d - Math.Sqrt(d * d - 1))).ToString("g5");
            }
            else
            {
                // w0 = 1/T, wd = w0 sqrt(1 - d²), overshoot = 100 % e^(-pi d / sqrt(1 - d²)), peak time = pi/wd
                double wd = Math.Sqrt(1 - d * d) / T;
                textBoxw0.Text = (1 / T).ToString("g5");
                textBoxwd.Text = wd.ToString("g5");
                textBoxOvershoot.Text = (100 * Math.Exp(-Math.PI * d / Math.Sqrt(1 - d * d))).ToString("g5");
                textBoxTpeak.Text = (Math.PI / wd).ToString("g5");
            }
            // back: T = sqrt(T1 T2), d = (T1 + T2) / (2 sqrt(T1 T2))
            textBoxBackT.Text = Math.Sqrt(T1 * T2).ToString("g5");
            textBoxBackd.Text = ((T1 + T2) / (2 * Math.Sqrt(T1 * T2))).ToString("g5");
        }

        public void deutsch()
        {
            Text = "PT2-Gleichungen";
            labelOvershoot.Text = "Überschwingen in %";
            labelTpeak.Text = "Zeit des Maximums in s";
            buttonCompute.Text = "Berechnen";
        }
    }
}
