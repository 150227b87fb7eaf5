/*
 * Collects the options for reading a text file of measured values and drawing it. butFile shows
 * the chosen file's text in textBox1 and proposes its name as legend and bottom title. butOK
 * copies every option into LO1, which is public and can be read after the dialog closes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VELVARIX7CSharp
{
    /// <summary>
    /// Modal "Load graphic file" dialog: the file's text goes to textBox1 and, on OK, the options
    /// to LO1 (filled in place, so callers holding LO1 see the new values).
    /// </summary>
    public partial class frmLoadOptions : Form
    {
        private FormMain meinMain;
        public LoadOpt LO1 = new LoadOpt();
        /// <summary>
        /// Indexed by cBSeparator.SelectedIndex, so the order must stay Space, Tab, ';', ',' as in
        /// the designer's item list.
        /// </summary>
        private readonly char[] separators = { ' ', '\t', ';', ',' };

        public frmLoadOptions(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
            // Preselecting Space keeps SelectedIndex a valid index into separators when OK is
            // pressed.
            cBSeparator.SelectedIndex = 0;
        }

        private void butFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = File.ReadAllText(openFileDialog1.FileName, System.Text.Encoding.Default);
                // Both titles get the bare file name: for data\run1.csv they become run1.csv, and
                // the user can still edit them before OK.
                tBLegend.Text = tBBottom.Text = Path.GetFileName(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// butOK has DialogResult OK, so this handler runs before the dialog closes and LO1 is
        /// complete when ShowDialog returns OK.
        /// </summary>
        private void butOK_Click(object sender, EventArgs e)
        {
            LO1.init();
            LO1.separator = separators[cBSeparator.SelectedIndex];
            LO1.IgnoreFirstLines = (int)nUDSkip.Value;
            // The column number is 1-based; the designer limits it to 1..60.
            LO1.selectedCurve = (int)nUDColumn.Value;
            // Unedited boxes keep their designer defaults: factor 1, offset 0, delay 0.
            meinMain.ConvertToDouble(tBFactor.Text, ref LO1.factor);
            meinMain.ConvertToDouble(tBOffset.Text, ref LO1.offset);
            meinMain.ConvertToDouble(tBDelay.Text, ref LO1.delay);
            LO1.XaxisLog = cBXLog.Checked;
            LO1.WithSampleAndHold = cBSandH.Checked;
            LO1.toptitle = tBTop.Text;
            LO1.bottomtitle = tBBottom.Text;
            LO1.legend = tBLegend.Text;
        }

        public void deutsch()
        {
            Text = "Lade Graphik-Datei";
            butFile.Text = "Datei ...";
            labelSep.Text = "Trennzeichen";
            labelSkip.Text = "Zeilen überspringen";
            labelColumn.Text = "Spalte von y";
            labelFactor.Text = "Faktor";
            labelDelay.Text = "Verzögerung";
            cBXLog.Text = "X-Achse logarithmisch";
            cBSandH.Text = "Mit Abtasten und Halten";
            labelTop.Text = "Titel oben";
            labelBottom.Text = "Titel unten";
            labelLegend.Text = "Legende";
            butCancel.Text = "Abbruch";
            // Only the item text changes, not the item order, so the index still maps to the same
            // separator character.
            cBSeparator.Items[0] = "Leerzeichen";
        }
    }
}
