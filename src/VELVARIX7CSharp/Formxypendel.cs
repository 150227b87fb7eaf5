/*
 * Window for the inverted xy pendulum; it keeps FormMain and hides rather than closes, so one
 * instance is reused.
 */
using System.Windows.Forms;

namespace VELVARIX7CSharp
{
    /// <summary>Inverted xy pendulum (menu Realtime functions).</summary>
    public class Formxypendel : Form
    {
        private FormMain meinMain;

        public Formxypendel(FormMain m)
        {
            meinMain = m;
            ClientSize = new System.Drawing.Size(320, 200);
            Text = "Inverted xy- pendulum";
            FormClosing += delegate (object s, FormClosingEventArgs e) { e.Cancel = true; Hide(); };
        }
    }
}
