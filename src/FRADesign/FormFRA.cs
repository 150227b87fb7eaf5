using System;
using System.Windows.Forms;
using VELVARIX7CSharp;

namespace FRADesign
{
    /// <summary>
    /// Controller design by frequency response (FRA) for a 2PT1 process with dead time: the same
    /// entries as the Flash design; the identification forms enter K, T1, T2 and Tz (textBox1..4).
    /// The gain follows from the phase margin φr instead of the amplitude optimum.
    /// </summary>
    public class FormFRA : Flash.FlashForm
    {
        public TextBox textBox4 { get { return textBoxTz; } }
        private TextBox textBoxPhir, textBoxWc;
        private Label labelPhir, labelWc;

        public FormFRA(FormMain m) : base(m)
        {
            textBoxPhir = smallTools.calcbox.box(this, "Phir", ref labelPhir, "phase margin φr in °", 8, 116, false);
            textBoxPhir.Text = "60";
            textBoxWc = smallTools.calcbox.box(this, "Wc", ref labelWc, "crossover ωc in 1/s", 256, 90, true);
            Text = "FRA PID+2PT1 with delay";
        }

        public new void deutsch()
        {
            base.deutsch();
            Text = "FKL PID+2PT1+Totzeit";
            labelPhir.Text = "Phasenreserve φr in °";
            labelWc.Text = "Durchtritt ωc in 1/s";
        }

        protected override double gain(double K, double T1, double Tz)
        {
            double phir = double.NaN;
            meinMain.ConvertToDouble(textBoxPhir.Text, ref phir);
            // Phase von Kr·K/(s·T1)·e^(−s·Tz) ist −90° − ω·Tz = −180° + φr: ωc = (90° − φr)/Tz (in rad),
            // |Kr·K/(jωc·T1)| = 1: Kr = T1·ωc/K
            double wc = (90 - phir) * Math.PI / 180 / Tz;
            if (!double.IsNaN(phir)) textBoxWc.Text = wc.ToString("g5");
            return T1 * wc / K;
        }
    }
}
