using System.Windows.Forms;

namespace VELVARIX7CSharp
{
    /// <summary>
    /// Info window of Fa2d: explains the two methods that convert the analog filter into a digital
    /// filter.
    /// </summary>
    public partial class Finfoa2d : Form
    {
        public Finfoa2d()
        {
            InitializeComponent();
        }

        private void Finfoa2d_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
    }
}
