using System;
using System.Windows.Forms;

namespace VELVARIX7CSharp
{
    /// <summary>
    /// Comma info: shows the decimal separator of this computer and how FormMain.ConvertToDouble
    /// converts input (comF is replaced by comR).
    /// </summary>
    public class FormTestComma : Form
    {
        private FormMain meinMain;
        private Label label1;

        public FormTestComma(FormMain m)
        {
            meinMain = m;
            label1 = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            Controls.Add(label1);
            ClientSize = new System.Drawing.Size(320, 100);
            Text = "Comma Info";
            VisibleChanged += new EventHandler(FormTestComma_VisibleChanged);
            FormClosing += delegate (object s, FormClosingEventArgs e) { e.Cancel = true; Hide(); };
        }

        private void FormTestComma_VisibleChanged(object sender, EventArgs e)
        {
            double d = 0;
            meinMain.ConvertToDouble("0.5", ref d);   // setzt comF und comR
            label1.Text = "0.1 is written \"" + 0.1.ToString("f1") + "\" here.\r\nInput: '" + meinMain.comF + "' is read as '" + meinMain.comR + "'.";
        }
    }
}
