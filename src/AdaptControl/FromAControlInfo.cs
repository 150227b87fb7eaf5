using System.Windows.Forms;

namespace AConInfo
{
    /// <summary>
    /// Help window of the adaptive controller: the signal flow picture (English; pictureBoxGer is
    /// the German one, which FormAdaptControl.deutsch() shows on top) and a short explanation.
    /// </summary>
    public partial class FromAControlInfo : Form
    {
        public FromAControlInfo()
        {
            InitializeComponent();
        }

        private void FromAControlInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
    }
}
