using System.Windows.Forms;
using VELVARIX7CSharp;

namespace smallTools
{
    /// <summary>3 RC low pass as 3PT1 (menu Some Tools).</summary>
    public class wrc3pt1 : Form
    {
        private FormMain meinMain;

        public wrc3pt1(FormMain m)
        {
            meinMain = m;
            ClientSize = new System.Drawing.Size(320, 200);
            Text = "3 RC block";
            FormClosing += delegate (object s, FormClosingEventArgs e) { e.Cancel = true; Hide(); };
        }

        public void deutsch()
        {
            Text = "3 RC- Tiefpass";
        }
    }
}
