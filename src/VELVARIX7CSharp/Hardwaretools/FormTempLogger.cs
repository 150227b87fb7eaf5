using System.Windows.Forms;

namespace VELVARIX7CSharp.Hardwaretools
{
    /// <summary>
    /// Temperature logger on the ELV I2C bus (Realtime ▸ Temp Logger I2C ELV); FormMain
    /// only shows it.
    /// </summary>
    public class FormTempLogger : Form
    {
        private FormMain meinMain;

        public FormTempLogger(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        private void FormTempLogger_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void InitializeComponent()
        {
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Name = "FormTempLogger";
            this.Text = "Temp Logger I2C ELV";
            this.FormClosing += new FormClosingEventHandler(this.FormTempLogger_FormClosing);
        }
    }
}
