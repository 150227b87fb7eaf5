using System.Windows.Forms;

namespace VELVARIX7CSharp.small_tools
{
    /// <summary>Magnitude and phase of a PID controller (menu Some Tools).</summary>
    public class FormPIDMagPhase : Form
    {
        private FormMain meinMain;

        public FormPIDMagPhase(FormMain m)
        {
            meinMain = m;
            ClientSize = new System.Drawing.Size(320, 200);
            Text = "PID Mag Phase";
            FormClosing += delegate (object s, FormClosingEventArgs e) { e.Cancel = true; Hide(); };
        }
    }
}
