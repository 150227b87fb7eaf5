using System;
using System.Windows.Forms;
using VELVARIX7CSharp;

namespace smallTools
{
    /// <summary>2 RC low pass as 2PT1 (menu Some Tools).</summary>
    public class wrc2pt1 : Form
    {
        private FormMain meinMain;
        private TextBox textBoxR1, textBoxC1, textBoxR2, textBoxC2, textBoxa1, textBoxa2, textBoxT1, textBoxT2;
        private Label labelR1, labelC1, labelR2, labelC2, labela1, labela2, labelT1, labelT2, labelDenominator;
        private Button buttonCompute;

        public wrc2pt1(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
            FormClosing += delegate (object s, FormClosingEventArgs e) { e.Cancel = true; Hide(); };
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            labelDenominator = new Label { Name = "labelDenominator", Text = "1 + a1 s + a2 s² = (1 + T1 s)(1 + T2 s)", Location = new System.Drawing.Point(8, 8), Size = new System.Drawing.Size(400, 20) };
            textBoxR1 = calcbox.box(this, "R1", ref labelR1, "R1 in Ohm", 8, 30, false);
            textBoxC1 = calcbox.box(this, "C1", ref labelC1, "C1 in F", 8, 56, false);
            textBoxR2 = calcbox.box(this, "R2", ref labelR2, "R2 in Ohm", 8, 82, false);
            textBoxC2 = calcbox.box(this, "C2", ref labelC2, "C2 in F", 8, 108, false);
            textBoxa1 = calcbox.box(this, "a1", ref labela1, "a1 in s", 270, 30, true);
            textBoxa2 = calcbox.box(this, "a2", ref labela2, "a2 in s²", 270, 56, true);
            textBoxT1 = calcbox.box(this, "T1", ref labelT1, "T1 in s", 270, 82, true);
            textBoxT2 = calcbox.box(this, "T2", ref labelT2, "T2 in s", 270, 108, true);
            buttonCompute = new Button { Name = "buttonCompute", Text = "Compute", Location = new System.Drawing.Point(170, 140), Size = new System.Drawing.Size(90, 24) };
            buttonCompute.Click += new EventHandler(buttonCompute_Click);
            Controls.Add(labelDenominator); Controls.Add(buttonCompute);
            ClientSize = new System.Drawing.Size(530, 174);
            Text = "2 RC - Block";
            ResumeLayout(false);
        }

        private void buttonCompute_Click(object sender, EventArgs e)
        {
            double[] v = calcbox.read(meinMain, textBoxR1, textBoxC1, textBoxR2, textBoxC2);
            if (v == null) return;
            double R1 = v[0], C1 = v[1], R2 = v[2], C2 = v[3];
            // the second RC loads the first: 1 + (R1C1 + R2C2 + R1C2) s + R1C1R2C2 s², T1,2 = a1/2 +- sqrt(a1²/4 - a2)
            double a1 = R1 * C1 + R2 * C2 + R1 * C2, a2 = R1 * C1 * R2 * C2;
            textBoxa1.Text = a1.ToString("g5");
            textBoxa2.Text = a2.ToString("g5");
            textBoxT1.Text = (a1 / 2 + Math.Sqrt(a1 * a1 / 4 - a2)).ToString("g5");
            textBoxT2.Text = (a1 / 2 - Math.Sqrt(a1 * a1 / 4 - a2)).ToString("g5");
        }

        public void deutsch()
        {
            Text = "2 RC- Tiefpass";
            buttonCompute.Text = "Berechnen";
        }
    }
}
