using System.Windows.Forms;
using VELVARIX7CSharp;

namespace smallTools
{
    /// <summary>PT1 identification with 2 points of the step response (menu Identification).</summary>
    public class pt1id : Form
    {
        private FormMain meinMain;

        public pt1id(FormMain m)
        {
            meinMain = m;
            ClientSize = new System.Drawing.Size(320, 200);
            Text = "PT1 with 2 points";
            FormClosing += delegate (object s, FormClosingEventArgs e) { e.Cancel = true; Hide(); };
        }

        public void deutsch()
        {
            Text = "PT1 mit 2 Punkten";
        }
    }
}
