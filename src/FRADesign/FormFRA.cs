using System.Windows.Forms;
using VELVARIX7CSharp;

namespace FRADesign
{
    /// <summary>
    /// Controller design by frequency response (FRA) for a 2PT1 process with dead time. The identification forms
    /// (FormMain.ZPROK, regessionOK, LSoffOK, schwarzeOK, reuterOK) enter K, T1, T2 and Tz (textBox1..4).
    /// </summary>
    public class FormFRA : Form
    {
        private FormMain meinMain;
        public TextBox textBox1, textBox2, textBox3, textBox4;
        private Label label1, label2, label3, label4;

        public FormFRA(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        private TextBox box(ref Label l, string text, int y)
        {
            l = new Label { Text = text, Location = new System.Drawing.Point(8, y + 3), Size = new System.Drawing.Size(110, 20) };
            TextBox t = new TextBox { Text = "0", Location = new System.Drawing.Point(120, y), Size = new System.Drawing.Size(100, 22) };
            Controls.Add(l); Controls.Add(t);
            return t;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            textBox1 = box(ref label1, "K", 12);
            textBox2 = box(ref label2, "T1 in s", 38);
            textBox3 = box(ref label3, "T2 in s", 64);
            textBox4 = box(ref label4, "dead time Tz in s", 90);
            ClientSize = new System.Drawing.Size(240, 124);
            Text = "FRA PID+2PT1 with delay";
            FormClosing += new FormClosingEventHandler(FormFRA_FormClosing);
            ResumeLayout(false);
        }

        public void deutsch()
        {
            Text = "FKL PID+2PT1+Totzeit";
            label4.Text = "Totzeit Tz in s";
        }

        private void FormFRA_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
