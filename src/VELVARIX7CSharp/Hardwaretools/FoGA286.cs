/*
 * Empty GA286 tool window that keeps a FormMain reference; closing it only hides it, so the same
 * instance can be shown again.
 */
using System.Windows.Forms;

namespace VELVARIX7CSharp.Hardwaretools
{
    /// <summary>
    /// GA286 tool window (Some Tools ▸ GA286); FormMain only shows it.
    /// </summary>
    public class FoGA286 : Form
    {
        private FormMain meinMain;

        public FoGA286(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        private void FoGA286_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void InitializeComponent()
        {
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Name = "FoGA286";
            this.Text = "GA286";
            this.FormClosing += new FormClosingEventHandler(this.FoGA286_FormClosing);
        }
    }
}
