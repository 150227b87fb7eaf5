/*
 * Converts PID settings K, Tn, Tv and T0 into the q0, q1, q2 of the incremental algorithm and
 * back. The forward button also writes the result into FormAdaptControl's free controller. KTnTv2q
 * is static and is used by FContrdes for its PI and PID designs.
 */
using System;
using System.Windows.Forms;

namespace VELVARIX7CSharp
{
    /// <summary>
    /// PID-Umrechnung K, Tn, Tv, T0 <-> q0, q1, q2 des Stellungs-/Geschwindigkeitsalgorithmus
    /// u(k) = u(k-1) + q0 e(k) + q1 e(k-1) + q2 e(k-2). Das Ergebnis geht an den freien PID-Regler
    /// (FormAdaptControl: q0f, q1f, q2f, p1f = 1, p2f = 0).
    /// </summary>
    public class FpidPQ : Form
    {
        private FormMain meinMain;
        private TextBox tBK, tBTn, tBTv, tBT0, tBq0, tBq1, tBq2;
        private Button butToQ, butToK;
        public CheckBox cBAntiwindup;

        public FpidPQ(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            string[] n = { "K", "Tn in s", "Tv in s", "T0 in s", "q0", "q1", "q2" }, v = { "1", "1", "0", "0.1", "", "", "" };
            TextBox[] t = new TextBox[7];
            for (int i = 0; i < 7; i++)
            {
                int x = i < 4 ? 8 : 190, y = 12 + 26 * (i < 4 ? i : i - 4);
                Label l = new Label { Text = n[i], Location = new System.Drawing.Point(x, y + 3), Size = new System.Drawing.Size(60, 20) };
                t[i] = new TextBox { Text = v[i], Location = new System.Drawing.Point(x + 65, y), Size = new System.Drawing.Size(100, 22) };
                Controls.Add(l); Controls.Add(t[i]);
            }
            tBK = t[0]; tBTn = t[1]; tBTv = t[2]; tBT0 = t[3]; tBq0 = t[4]; tBq1 = t[5]; tBq2 = t[6];
            butToQ = new Button { Text = "K, Tn, Tv -> q", Location = new System.Drawing.Point(8, 120), Size = new System.Drawing.Size(165, 24) };
            butToK = new Button { Text = "q -> K, Tn, Tv", Location = new System.Drawing.Point(190, 120), Size = new System.Drawing.Size(165, 24) };
            cBAntiwindup = new CheckBox { Text = "Anti windup", Location = new System.Drawing.Point(8, 152), Size = new System.Drawing.Size(200, 22) };
            butToQ.Click += new EventHandler(butToQ_Click);
            butToK.Click += new EventHandler(butToK_Click);
            Controls.Add(butToQ); Controls.Add(butToK); Controls.Add(cBAntiwindup);
            ClientSize = new System.Drawing.Size(368, 184);
            Text = "PID Converter";
            FormClosing += new FormClosingEventHandler(FpidPQ_FormClosing);
            ResumeLayout(false);
        }

        public void deutsch()
        {
            Text = "PIDT1- Konverter";
            cBAntiwindup.Text = "Anti- Windup";
        }

        /// <summary>Trapez-Integration, Rückwärtsdifferenz für den D-Anteil.</summary>
        public static void KTnTv2q(double K, double Tn, double Tv, double T0, ref double q0, ref double q1, ref double q2)
        {
            // Example: K = 1, Tn = 1, Tv = 0 and T0 = 0.1 give q0 = 1.05, q1 = -0.95 and q2 = 0.
            q0 = K * (1 + T0 / (2 * Tn) + Tv / T0);
            q1 = -K * (1 + 2 * Tv / T0 - T0 / (2 * Tn));
            q2 = K * Tv / T0;
        }

        private void butToQ_Click(object sender, EventArgs e)
        {
            double K = 0, Tn = 0, Tv = 0, T0 = 0, q0 = 0, q1 = 0, q2 = 0;
            meinMain.ConvertToDouble(tBK.Text, ref K); meinMain.ConvertToDouble(tBTn.Text, ref Tn);
            meinMain.ConvertToDouble(tBTv.Text, ref Tv); meinMain.ConvertToDouble(tBT0.Text, ref T0);
            // Both values are divisors in KTnTv2q, so zero or negative input leaves every box
            // unchanged.
            if (Tn <= 0 || T0 <= 0) return;
            KTnTv2q(K, Tn, Tv, T0, ref q0, ref q1, ref q2);
            tBq0.Text = q0.ToString("g8"); tBq1.Text = q1.ToString("g8"); tBq2.Text = q2.ToString("g8");
            AdaptControl.FormAdaptControl ac = meinMain.frmadaptcon;
            // p1f = 1 and p2f = 0 give the denominator that carries u(k-1) forward, the
            // incremental form.
            ac.q0f = q0; ac.q1f = q1; ac.q2f = q2; ac.p1f = 1; ac.p2f = 0;
        }

        private void butToK_Click(object sender, EventArgs e)
        {
            double T0 = 0, q0 = 0, q1 = 0, q2 = 0;
            meinMain.ConvertToDouble(tBT0.Text, ref T0); meinMain.ConvertToDouble(tBq0.Text, ref q0);
            meinMain.ConvertToDouble(tBq1.Text, ref q1); meinMain.ConvertToDouble(tBq2.Text, ref q2);
            // q0 - q1 - 3q2 = 2K and q0 + q1 + q2 = K·T0/Tn, so the example 1.05, -0.95 and 0
            // gives back K = 1 and Tn = 1.
            double K = (q0 - q1 - 3 * q2) / 2;
            tBK.Text = K.ToString("g8");
            tBTn.Text = (K * T0 / (q0 + q1 + q2)).ToString("g8");
            tBTv.Text = (q2 * T0 / K).ToString("g8");
        }

        private void FpidPQ_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
