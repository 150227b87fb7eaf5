using System.Windows.Forms;

namespace VELVARIX7CSharp.Hardwaretools
{
    /// <summary>
    /// Battery capacity measurement through the selected ADC card (Realtime ▸ Measur
    /// Battery Capacity); FormMain shows it and sets labelADCCard to the selected card.
    /// </summary>
    public class FormBatCapacity : Form
    {
        private FormMain meinMain;
        public Label labelADCCard;
        private Label labelSelADC;

        public FormBatCapacity(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        private void FormBatCapacity_FormClosing(object sender, FormClosingEventArgs e)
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
            this.Name = "FormBatCapacity";
            this.Text = "Measure Battery Capacity";
            this.FormClosing += new FormClosingEventHandler(this.FormBatCapacity_FormClosing);
        }
    }
}
