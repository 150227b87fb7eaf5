using VELVARIX7CSharp;

namespace PReuter
{
    /// <summary>
    /// 2PT1 identification after Reuter: the same entries as Schwarze's; the results T1, T2 and Tz
    /// (textBox4, textBox5, textBox6) go to the Flash and FRA designers with OK (FormMain.reuterOK).
    /// </summary>
    public class FormReuter : Schwarze.FormSchwarze
    {
        public System.Windows.Forms.TextBox textBox6 { get { return textBox7; } }

        public FormReuter(FormMain m) : base(m, false)
        {
            Text = "2PT1 identification (Reuter)";
        }

        public new void deutsch()
        {
            base.deutsch();
            Text = "2PT1- Identifikation nach Reuter";
        }

        protected override void OK()
        {
            meinMain.reuterOK();
        }
    }
}
