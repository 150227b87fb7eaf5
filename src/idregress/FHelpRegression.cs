using System.Windows.Forms;

namespace HelpRegression
{
    /// <summary>
    /// Help window of F_Regress: which functions linear regression identifies and how many
    /// parameters are optimised. F_Regress.deutsch() puts German texts into label1..label4.
    /// </summary>
    public partial class FHelpRegression : Form
    {
        public FHelpRegression()
        {
            InitializeComponent();
        }

        private void FHelpRegression_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
    }
}
