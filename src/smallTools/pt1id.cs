using System;
using System.Windows.Forms;
using VELVARIX7CSharp;

namespace smallTools
{
    /// <summary>PT1 identification with 2 points of the step response (menu Identification).</summary>
    public class pt1id : Form
    {
        private FormMain meinMain;
        private TextBox textBoxU0, textBoxYinf, textBoxT1, textBoxY1, textBoxT2, textBoxY2, textBoxK, textBoxT, textBoxTt;
        private Label labelU0, labelYinf, labelT1, labelY1, labelT2, labelY2, labelK, labelT, labelTt;
        private Button buttonCalc;
        private string noPT1 = "Both points must lie short of the final value y∞, and t2 after t1";

        public pt1id(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            textBoxU0 = calcbox.box(this, "U0", ref labelU0, "step height u0", 8, 12, false);
            textBoxYinf = calcbox.box(this, "Yinf", ref labelYinf, "final value y∞", 8, 38, false);
            textBoxT1 = calcbox.box(this, "T1", ref labelT1, "point 1: t1 in s", 8, 64, false);
            textBoxY1 = calcbox.box(this, "Y1", ref labelY1, "point 1: y1", 8, 90, false);
            textBoxT2 = calcbox.box(this, "T2", ref labelT2, "point 2: t2 in s", 8, 116, false);
            textBoxY2 = calcbox.box(this, "Y2", ref labelY2, "point 2: y2", 8, 142, false);
            textBoxK = calcbox.box(this, "K", ref labelK, "K", 256, 12, true);
            textBoxT = calcbox.box(this, "T", ref labelT, "T in s", 256, 38, true);
            textBoxTt = calcbox.box(this, "Tt", ref labelTt, "dead time Tt in s", 256, 64, true);
            buttonCalc = new Button { Name = "buttonCalc", Text = "Calculate", Location = new System.Drawing.Point(408, 96), Size = new System.Drawing.Size(80, 24) };
            buttonCalc.Click += new EventHandler(buttonCalc_Click);
            Controls.Add(buttonCalc);
            ClientSize = new System.Drawing.Size(496, 174);
            Text = "PT1 with 2 points";
            FormClosing += delegate (object s, FormClosingEventArgs e) { e.Cancel = true; Hide(); };
            ResumeLayout(false);
        }

        public void deutsch()
        {
            Text = "PT1 mit 2 Punkten";
            labelU0.Text = "Sprunghöhe u0";
            labelYinf.Text = "Endwert y∞";
            labelT1.Text = "Punkt 1: t1 in s";
            labelY1.Text = "Punkt 1: y1";
            labelT2.Text = "Punkt 2: t2 in s";
            labelY2.Text = "Punkt 2: y2";
            labelTt.Text = "Totzeit Tt in s";
            buttonCalc.Text = "Berechnen";
            noPT1 = "Beide Punkte müssen vor dem Endwert y∞ liegen und t2 nach t1";
        }

        private void buttonCalc_Click(object sender, EventArgs e)
        {
            double[] v = calcbox.read(meinMain, textBoxU0, textBoxYinf, textBoxT1, textBoxY1, textBoxT2, textBoxY2);
            if (v == null) return;
            double u0 = v[0], yinf = v[1], t1 = v[2], y1 = v[3], t2 = v[4], y2 = v[5];
            // a point at or beyond y∞ (above it for a rising response, below for a falling one)
            if ((yinf - y1) * yinf <= 0 || (yinf - y2) * yinf <= 0 || t2 <= t1) { MessageBox.Show(noPT1); return; }
            // y(t) = y∞(1 − e^(−(t − Tt)/T)): K = y∞/u0, T = (t2 − t1)/ln((y∞ − y1)/(y∞ − y2)),
            // Tt = t1 − T·ln(y∞/(y∞ − y1))
            double T = (t2 - t1) / Math.Log((yinf - y1) / (yinf - y2));
            textBoxK.Text = (yinf / u0).ToString("g5");
            textBoxT.Text = T.ToString("g5");
            textBoxTt.Text = (t1 - T * Math.Log(yinf / (yinf - y1))).ToString("g5");
        }
    }
}
