using System.Windows.Forms;
using VELVARIX7CSharp;

namespace smallTools
{
    /// <summary>Nichols equations (menu Some Tools).</summary>
    public class nichols : Form
    {
        private FormMain meinMain;

        public nichols(FormMain m)
        {
            meinMain = m;
            ClientSize = new System.Drawing.Size(320, 200);
            Text = "Nichols equations";
            FormClosing += delegate (object s, FormClosingEventArgs e) { e.Cancel = true; Hide(); };
        }

        public void deutsch()
        {
            Text = "Nichols- Gleichungen";
        }
    }
}
