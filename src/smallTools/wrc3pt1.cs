using System;
using System.Windows.Forms;
using VELVARIX7CSharp;

namespace smallTools
{
    /// <summary>3 RC low pass as 3PT1 (menu Some Tools).</summary>
    public class wrc3pt1 : Form
    {
        private FormMain meinMain;
        private TextBox textBoxR1, textBoxC1, textBoxR2, textBoxC2, textBoxR3, textBoxC3;
        private TextBox textBoxa1, textBoxa2, textBoxa3, textBoxT1, textBoxT2, textBoxT3;
        private Label labelR1, labelC1, labelR2, labelC2, labelR3, labelC3;
        private Label labela1, labela2, labela3, labelT1, labelT2, labelT3, labelDenominator;
        private Button buttonCompute;

        public wrc3pt1(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
            FormClosing += delegate (object s, FormClosingEventArgs e) { e.Cancel = true; Hide(); };
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            labelDenominator = new Label { Name = "labelDenominator", Text = "1 + a1 s + a2 s² + a3 s³ = (1 + T1 s)(1 + T2 s)(1 + T3 s)", Location = new System.Drawing.Point(8, 8), Size = new System.Drawing.Size(500, 20) };
            textBoxR1 = calcbox.box(this, "R1", ref labelR1, "R1 in Ohm", 8, 30, false);
            textBoxC1 = calcbox.box(this, "C1", ref labelC1, "C1 in F", 8, 56, false);
            textBoxR2 = calcbox.box(this, "R2", ref labelR2, "R2 in Ohm", 8, 82, false);
            textBoxC2 = calcbox.box(this, "C2", ref labelC2, "C2 in F", 8, 108, false);
            textBoxR3 = calcbox.box(this, "R3", ref labelR3, "R3 in Ohm", 8, 134, false);
            textBoxC3 = calcbox.box(this, "C3", ref labelC3, "C3 in F", 8, 160, false);
            textBoxa1 = calcbox.box(this, "a1", ref labela1, "a1 in s", 270, 30, true);
            textBoxa2 = calcbox.box(this, "a2", ref labela2, "a2 in s²", 270, 56, true);
            textBoxa3 = calcbox.box(this, "a3", ref labela3, "a3 in s³", 270, 82, true);
            textBoxT1 = calcbox.box(this, "T1", ref labelT1, "T1 in s", 270, 108, true);
            textBoxT2 = calcbox.box(this, "T2", ref labelT2, "T2 in s", 270, 134, true);
            textBoxT3 = calcbox.box(this, "T3", ref labelT3, "T3 in s", 270, 160, true);
            buttonCompute = new Button { Name = "buttonCompute", Text = "Compute", Location = new System.Drawing.Point(170, 192), Size = new System.Drawing.Size(90, 24) };
            buttonCompute.Click += new EventHandler(buttonCompute_Click);
            Controls.Add(labelDenominator); Controls.Add(buttonCompute);
            ClientSize = new System.Drawing.Size(530, 226);
            Text = "3 RC block";
            ResumeLayout(false);
        }

        private void buttonCompute_Click(object sender, EventArgs e)
        {
            double[] v = calcbox.read(meinMain, textBoxR1, textBoxC1, textBoxR2, textBoxC2, textBoxR3, textBoxC3);
            if (v == null) return;
            double R1 = v[0], C1 = v[1], R2 = v[2], C2 = v[3], R3 = v[4], C3 = v[5];
            // node equations of the ladder R1-C1-R2-C2-R3-C3 (each stage loads the one before):
            // a1 = R1C1 + R1C2 + R1C3 + R2C2 + R2C3 + R3C3
            // a2 = R1C1R2C2 + R1C1R2C3 + R1C1R3C3 + R1C2R3C3 + R2C2R3C3,  a3 = R1C1R2C2R3C3
            double a1 = R1 * C1 + R1 * C2 + R1 * C3 + R2 * C2 + R2 * C3 + R3 * C3;
            double a2 = R1 * C1 * R2 * C2 + R1 * C1 * R2 * C3 + R1 * C1 * R3 * C3 + R1 * C2 * R3 * C3 + R2 * C2 * R3 * C3;
            double a3 = R1 * C1 * R2 * C2 * R3 * C3;
            textBoxa1.Text = a1.ToString("g5");
            textBoxa2.Text = a2.ToString("g5");
            textBoxa3.Text = a3.ToString("g5");
            // T1..T3 are the three real roots of x³ - a1 x² + a2 x - a3 (x = t + a1/3, t³ + p t + q = 0):
            // p = a2 - a1²/3, q = -2a1³/27 + a1a2/3 - a3, t_k = 2 sqrt(-p/3) cos(acos(3q/(2p) sqrt(-3/p))/3 - 2pi k/3)
            double p = a2 - a1 * a1 / 3, q = -2 * a1 * a1 * a1 / 27 + a1 * a2 / 3 - a3;
            double phi = Math.Acos(Math.Max(-1, Math.Min(1, 3 * q / (2 * p) * Math.Sqrt(-3 / p))));
            TextBox[] T = { textBoxT1, textBoxT2, textBoxT3 };
            for (int k = 0; k < 3; k++)
                T[k].Text = (a1 / 3 + 2 * Math.Sqrt(-p / 3) * Math.Cos(phi / 3 - 2 * Math.PI * k / 3)).ToString("g5");
        }

        public void deutsch()
        {
            Text = "3 RC- Tiefpass";
            buttonCompute.Text = "Berechnen";
        }
    }
}
