using System;
using System.Windows.Forms;
using VELVARIX7CSharp;

namespace smallTools
{
    /// <summary>Nichols equations (menu Some Tools).</summary>
    public class nichols : Form
    {
        private FormMain meinMain;
        private TextBox textBoxKkrit, textBoxTkrit, textBoxPK, textBoxPIK, textBoxPITn, textBoxPIDK, textBoxPIDTn, textBoxPIDTv;
        private Label labelKkrit, labelTkrit, labelPK, labelPIK, labelPITn, labelPIDK, labelPIDTn, labelPIDTv;
        private Button buttonCompute;

        public nichols(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
            FormClosing += delegate (object s, FormClosingEventArgs e) { e.Cancel = true; Hide(); };
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            textBoxKkrit = calcbox.box(this, "Kkrit", ref labelKkrit, "critical gain Kkrit", 8, 12, false);
            textBoxTkrit = calcbox.box(this, "Tkrit", ref labelTkrit, "critical period Tkrit in s", 8, 38, false);
            buttonCompute = new Button { Name = "buttonCompute", Text = "Compute", Location = new System.Drawing.Point(170, 70), Size = new System.Drawing.Size(90, 24) };
            buttonCompute.Click += new EventHandler(buttonCompute_Click);
            Controls.Add(buttonCompute);
            textBoxPK = calcbox.box(this, "PK", ref labelPK, "P: K", 270, 12, true);
            textBoxPIK = calcbox.box(this, "PIK", ref labelPIK, "PI: K", 270, 38, true);
            textBoxPITn = calcbox.box(this, "PITn", ref labelPITn, "PI: Tn in s", 270, 64, true);
            textBoxPIDK = calcbox.box(this, "PIDK", ref labelPIDK, "PID: K", 270, 90, true);
            textBoxPIDTn = calcbox.box(this, "PIDTn", ref labelPIDTn, "PID: Tn in s", 270, 116, true);
            textBoxPIDTv = calcbox.box(this, "PIDTv", ref labelPIDTv, "PID: Tv in s", 270, 142, true);
            ClientSize = new System.Drawing.Size(530, 176);
            Text = "Nichols equations";
            ResumeLayout(false);
        }

        private void buttonCompute_Click(object sender, EventArgs e)
        {
            double[] v = calcbox.read(meinMain, textBoxKkrit, textBoxTkrit);
            if (v == null) return;
            // Ziegler-Nichols: P K = 0.5 Kkrit; PI K = 0.45 Kkrit, Tn = 0.85 Tkrit; PID K = 0.6 Kkrit, Tn = 0.5 Tkrit, Tv = 0.125 Tkrit
            textBoxPK.Text = (0.5 * v[0]).ToString("g5");
            textBoxPIK.Text = (0.45 * v[0]).ToString("g5");
            textBoxPITn.Text = (0.85 * v[1]).ToString("g5");
            textBoxPIDK.Text = (0.6 * v[0]).ToString("g5");
            textBoxPIDTn.Text = (0.5 * v[1]).ToString("g5");
            textBoxPIDTv.Text = (0.125 * v[1]).ToString("g5");
        }

        public void deutsch()
        {
            Text = "Nichols- Gleichungen";
            labelKkrit.Text = "kritische Verstärkung Kkrit";
            labelTkrit.Text = "kritische Periode Tkrit in s";
            buttonCompute.Text = "Berechnen";
        }
    }
}
