using System.Windows.Forms;

namespace VELVARIX7CSharp.Hardwaretools
{
    /// <summary>
    /// Data logger window (Realtime ▸ Data Logger); FormMain only shows it.
    /// </summary>
    public class FormDataLogger : Form
    {
        private FormMain meinMain;

        public FormDataLogger(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        private void FormDataLogger_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void InitializeComponent()
        {
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Name = "FormDataLogger";
            this.Text = "Data Logger";
            this.FormClosing += new FormClosingEventHandler(this.FormDataLogger_FormClosing);
        }
    }
}
