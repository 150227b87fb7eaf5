using System;
using System.Windows.Forms;
using VELVARIX7CSharp;

namespace Schwarze
{
    /// <summary>
    /// 2PT1 identification after Schwarze: the results T1, T2 and Tz (textBox4, textBox5, textBox7)
    /// go to the Flash and FRA designers with OK (FormMain.schwarzeOK).
    /// </summary>
    public class FormSchwarze : Form
    {
        protected FormMain meinMain;
        public TextBox textBox4, textBox5, textBox7;
        private Label label4, label5, label7;
        private Button buttonOK;

        public FormSchwarze(FormMain m)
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
            textBox7 = box(ref label7, "dead time Tz in s", 64);
            buttonOK = new Button { Text = "OK", Location = new System.Drawing.Point(120, 96), Size = new System.Drawing.Size(100, 24) };
            buttonOK.Click += new EventHandler(buttonOK_Click);
            Controls.Add(buttonOK);
            ClientSize = new System.Drawing.Size(240, 132);
            Text = "2PT1 identification (Schwarze)";
            FormClosing += new FormClosingEventHandler(FormSchwarze_FormClosing);
            ResumeLayout(false);
        }

        public void deutsch()
        {
            Text = "2PT1- Identifikation nach Schwarze";
            label7.Text = "Totzeit Tz in s";
        }

        protected void buttonOK_Click(object sender, EventArgs e)
        {
            OK();
            Hide();
        }

        protected virtual void OK()
        {
            meinMain.schwarzeOK();
        }

        private void FormSchwarze_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
