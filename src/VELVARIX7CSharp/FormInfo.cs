using System.Windows.Forms;

namespace VELVARIX7CSharp
{
    /// <summary>Info box: program name and version (menu File > Info and the version label).</summary>
    public class FormInfo : Form
    {
        public FormInfo()
        {
            Controls.Add(new Label
            {
                Text = "VELVARIX7\r\nTool collection for control engineering\r\nVersion 7.7.21",
                Dock = DockStyle.Fill,
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter
            });
            ClientSize = new System.Drawing.Size(320, 120);
            Text = "Info";
            FormClosing += delegate (object s, FormClosingEventArgs e) { e.Cancel = true; Hide(); };
        }
    }
}
