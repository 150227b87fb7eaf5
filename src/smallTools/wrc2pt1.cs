using System.Windows.Forms;
using VELVARIX7CSharp;

namespace smallTools
{
    /// <summary>2 RC low pass as 2PT1 (menu Some Tools).</summary>
    public class wrc2pt1 : Form
    {
        private FormMain meinMain;

        public wrc2pt1(FormMain m)
        {
            meinMain = m;
            ClientSize = new System.Drawing.Size(320, 200);
            Text = "2 RC - Block";
            FormClosing += delegate (object s, FormClosingEventArgs e) { e.Cancel = true; Hide(); };
        }

        public void deutsch()
        {
            Text = "2 RC- Tiefpass";
        }
    }
}
