using System.Windows.Forms;
using VELVARIX7CSharp;

namespace DT9062
{
    /// <summary>
    /// Data logger for the DT9062 multimeter (Realtime ▸ Data logger DT9062); FormMain only
    /// shows it.
    /// </summary>
    public class FormDT9062 : Form
    {
        private FormMain meinMain;

        public FormDT9062(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        private void FormDT9062_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void InitializeComponent()
        {
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Name = "FormDT9062";
            this.Text = "Data logger DT9062";
            this.FormClosing += new FormClosingEventHandler(this.FormDT9062_FormClosing);
        }
    }
}
