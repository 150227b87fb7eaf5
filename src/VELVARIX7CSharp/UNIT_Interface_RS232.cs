using System.Windows.Forms;

namespace VELVARIX7CSharp
{
    /// <summary>
    /// RS232 interface to the UNI-T red-LCD scope (Devices ▸ Unit_T Red LCD); FormMain only
    /// shows it.
    /// </summary>
    public class UNIT_Interface_RS232 : Form
    {
        private FormMain meinMain;

        public UNIT_Interface_RS232(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        private void UNIT_Interface_RS232_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void InitializeComponent()
        {
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Name = "UNIT_Interface_RS232";
            this.Text = "Unit_T Red LCD";
            this.FormClosing += new FormClosingEventHandler(this.UNIT_Interface_RS232_FormClosing);
        }
    }
}
