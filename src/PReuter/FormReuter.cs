using System;
using System.Windows.Forms;
using VELVARIX7CSharp;

namespace PReuter
{
    /// <summary>
    /// 2PT1 identification after Reuter: the results T1, T2 and Tz (textBox4, textBox5, textBox6)
    /// go to the Flash and FRA designers with OK (FormMain.reuterOK).
    /// </summary>
    public class FormReuter : Form
    {
        private FormMain meinMain;
        public TextBox textBox4, textBox5, textBox6;
        private Label label4, label5, label6;
        private Button buttonOK;

        public FormReuter(FormMain m)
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
            textBox4 = box(ref label4, "T1 in s", 12);
            textBox5 = box(ref label5, "T2 in s", 38);
            textBox6 = box(ref label6, "dead time Tz in s", 64);
            buttonOK = new Button { Text = "OK", Location = new System.Drawing.Point(120, 96), Size = new System.Drawing.Size(100, 24) };
            buttonOK.Click += new EventHandler(buttonOK_Click);
            Controls.Add(buttonOK);
            ClientSize = new System.Drawing.Size(240, 132);
            Text = "2PT1 identification (Reuter)";
            FormClosing += new FormClosingEventHandler(FormReuter_FormClosing);
            ResumeLayout(false);
        }

        public void deutsch()
        {
            Text = "2PT1- Identifikation nach Reuter";
            label6.Text = "Totzeit Tz in s";
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            meinMain.reuterOK();
            Hide();
        }

        private void FormReuter_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
