using System;
using System.Windows.Forms;
using VELVARIX7CSharp;

namespace Schwarze
{
    /// <summary>
    /// 2PT1 identification after Schwarze: from the times t10, t50, t90 at which the step response
    /// reaches 10 %, 50 %, 90 % of its final value, the results T1, T2 and Tz (textBox4, textBox5,
    /// textBox7) go to the Flash and FRA designers with OK (FormMain.schwarzeOK).
    /// </summary>
    public class FormSchwarze : Form
    {
        protected FormMain meinMain;
        public TextBox textBox4, textBox5, textBox7;
        private TextBox textBoxT10, textBoxT50, textBoxT90;
        private Label label4, label5, label7, labelT10, labelT50, labelT90;
        private Button buttonOK, buttonCalc;
        private string noFit = "No 2PT1 with dead time fits these times";

        public FormSchwarze(FormMain m) : this(m, true) { }

        /// <summary>calc: with the entries t10, t50, t90 and the compute button (Reuter has none).</summary>
        protected FormSchwarze(FormMain m, bool calc)
        {
            InitializeComponent(calc);
            meinMain = m;
        }

        private void InitializeComponent(bool calc)
        {
            SuspendLayout();
            int x = calc ? 256 : 8;
            textBox4 = smallTools.calcbox.box(this, "4", ref label4, "T1 in s", x, 12, calc);
            textBox5 = smallTools.calcbox.box(this, "5", ref label5, "T2 in s", x, 38, calc);
            textBox7 = smallTools.calcbox.box(this, "7", ref label7, "dead time Tz in s", x, 64, calc);
            buttonOK = new Button { Name = "buttonOK", Text = "OK", Location = new System.Drawing.Point(x + 152, 96), Size = new System.Drawing.Size(80, 24) };
            buttonOK.Click += new EventHandler(buttonOK_Click);
            Controls.Add(buttonOK);
            if (calc)
            {
                textBoxT10 = smallTools.calcbox.box(this, "T10", ref labelT10, "t10 (10 %) in s", 8, 12, false);
                textBoxT50 = smallTools.calcbox.box(this, "T50", ref labelT50, "t50 (50 %) in s", 8, 38, false);
                textBoxT90 = smallTools.calcbox.box(this, "T90", ref labelT90, "t90 (90 %) in s", 8, 64, false);
                buttonCalc = new Button { Name = "buttonCalc", Text = "Calculate", Location = new System.Drawing.Point(160, 96), Size = new System.Drawing.Size(80, 24) };
                buttonCalc.Click += new EventHandler(buttonCalc_Click);
                Controls.Add(buttonCalc);
            }
            ClientSize = new System.Drawing.Size(x + 240, 132);
            Text = "2PT1 identification (Schwarze)";
            FormClosing += new FormClosingEventHandler(FormSchwarze_FormClosing);
            ResumeLayout(false);
        }

        public void deutsch()
        {
            Text = "2PT1- Identifikation nach Schwarze";
            label7.Text = "Totzeit Tz in s";
            if (buttonCalc == null) return;
            buttonCalc.Text = "Berechnen";
            noFit = "Zu diesen Zeiten passt kein 2PT1 mit Totzeit";
        }

        /// <summary>Time at which the step response of 1/((1+s)(1+s·x)) reaches p (bisection).</summary>
        private static double tau(double x, double p)
        {
            double lo = 0, hi = 20;
            for (int i = 0; i < 60; i++)
            {
                double t = (lo + hi) / 2;
                double h = x > 0.999999 ? 1 - (1 + t) * Math.Exp(-t) : 1 - (Math.Exp(-t) - x * Math.Exp(-t / x)) / (1 - x);
                if (h < p) lo = t; else hi = t;
            }
            return (lo + hi) / 2;
        }

        /// <summary>(t90 − t10)/(t50 − t10) of 1/((1+s)(1+s·x)): 3.738 at x = 0, falling to 2.929 at x = 1.</summary>
        private static double ratio(double x)
        {
            return (tau(x, 0.9) - tau(x, 0.1)) / (tau(x, 0.5) - tau(x, 0.1));
        }

        /// <summary>
        /// x = T2/T1, T1 and Tz of K·e^(−s·Tz)/((1+s·T1)(1+s·x·T1)) through t10, t50, t90, null where
        /// none fits; a ratio within the rounding e of the times below ratio(1) gives x = 1.
        /// </summary>
        private static double[] fit(double t10, double t50, double t90, double e)
        {
            // (t90 − t10)/(t50 − t10) = ratio(x) gibt x (Bisektion),
            // T1 = (t90 − t10)/(tau90(x) − tau10(x)), T2 = x·T1, Tz = t10 − T1·tau10(x)
            double r = (t90 - t10) / (t50 - t10), lo = 0, hi = 1;
            if (r < ratio(1) && r + 2 * e * (1 + r) / (t50 - t10) >= ratio(1)) r = ratio(1);
            if (t50 <= t10 || !(r <= ratio(0) && r >= ratio(1))) return null;
            for (int i = 0; i < 50; i++)
                if (ratio((lo + hi) / 2) > r) lo = (lo + hi) / 2; else hi = (lo + hi) / 2;
            double x = (lo + hi) / 2, T1 = (t90 - t10) / (tau(x, 0.9) - tau(x, 0.1));
            return new double[] { x, T1, t10 - T1 * tau(x, 0.1) };
        }

        /// <summary>Half a unit of the last digit entered in box: the rounding of its time.</summary>
        private static double rounding(TextBox box)
        {
            string s = box.Text.Trim();
            int i = s.LastIndexOfAny(new[] { '.', ',' });
            return 0.5 * Math.Pow(10, i < 0 ? 0 : i + 1 - s.Length);
        }

        private void buttonCalc_Click(object sender, EventArgs e)
        {
            double[] v = smallTools.calcbox.read(meinMain, textBoxT10, textBoxT50, textBoxT90);
            if (v == null) return;
            double t10 = v[0], t50 = v[1], t90 = v[2];
            double r = Math.Max(rounding(textBoxT10), Math.Max(rounding(textBoxT50), rounding(textBoxT90)));
            double[] f = fit(t10, t50, t90, r);
            // Tz < 0 only by the rounding of the times (some times within ±r give Tz ≥ 0): Tz = 0
            for (int c = 0; f != null && f[2] < 0 && c < 8; c++)
            {
                double[] g = fit(t10 + r * (c % 2 * 2 - 1), t50 + r * (c / 2 % 2 * 2 - 1), t90 + r * (c / 4 * 2 - 1), 0);
                if (g != null && g[2] >= 0) f[2] = 0;
            }
            if (f == null || f[2] < 0) { MessageBox.Show(noFit); return; }
            textBox4.Text = f[1].ToString("g5");
            textBox5.Text = (f[0] * f[1]).ToString("g5");
            textBox7.Text = f[2].ToString("g5");
        }

        protected void buttonOK_Click(object sender, EventArgs e)
        {
            OK();
            Hide();
        }

        protected virtual void OK()
        {
            meinMain.schwarzeOK();
        }

        private void FormSchwarze_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
