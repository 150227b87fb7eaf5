using VELVARIX7CSharp;

namespace FRADesign
{
    /// <summary>
    /// Controller design by frequency response (FRA) for a 2PT1 process with dead time: the same
    /// entries as the Flash design; the identification forms enter K, T1, T2 and Tz (textBox1..4).
    /// </summary>
    public class FormFRA : Flash.FlashForm
    {
        public System.Windows.Forms.TextBox textBox4 { get { return textBoxTz; } }

        public FormFRA(FormMain m) : base(m)
        {
            Text = "FRA PID+2PT1 with delay";
        }

        public new void deutsch()
        {
            base.deutsch();
            Text = "FKL PID+2PT1+Totzeit";
        }
    }
}
