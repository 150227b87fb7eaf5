using System.Windows.Forms;

namespace VELVARIX7CSharp.Hardwaretools
{
    /// <summary>
    /// Measurement of a static transfer line through the selected ADC card (Realtime ▸
    /// Measure static transfer line); FormMain sets labelADCCard to the selected card and
    /// shows it.
    /// </summary>
    public class FormTransferline : Form
    {
        private FormMain meinMain;
        public Label labelADCCard;
        private Label labelSelADC;

        public FormTransferline(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        private void FormTransferline_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void InitializeComponent()
        {
            this.labelADCCard = new Label();
            this.labelSelADC = new Label();
            this.labelSelADC.AutoSize = true;
            this.labelSelADC.Location = new System.Drawing.Point(16, 20);
            this.labelSelADC.Text = "Selected ADC-module";
            this.labelADCCard.AutoSize = true;
            this.labelADCCard.Location = new System.Drawing.Point(133, 20);
            this.labelADCCard.Text = "None";
            this.Controls.Add(this.labelSelADC);
            this.Controls.Add(this.labelADCCard);
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Name = "FormTransferline";
            this.Text = "Measure static transfer line";
            this.FormClosing += new FormClosingEventHandler(this.FormTransferline_FormClosing);
        }
    }
}
