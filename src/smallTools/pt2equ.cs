using System.Windows.Forms;
using VELVARIX7CSharp;

namespace smallTools
{
    /// <summary>PT2 equations (menu Some Tools).</summary>
    public class pt2equ : Form
    {
        private FormMain meinMain;

        public pt2equ(FormMain m)
        {
            meinMain = m;
            ClientSize = new System.Drawing.Size(320, 200);
            Text = "PT2- equations";
            FormClosing += delegate (object s, FormClosingEventArgs e) { e.Cancel = true; Hide(); };
        }

        public void deutsch()
        {
            Text = "PT2-Gleichungen";
        }
    }
}
