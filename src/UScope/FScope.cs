/*
 * Reads one channel of a PM38xx scope over the chosen serial port and writes the samples into
 * textBox2 as "time value" lines, where time is the sample index times the interval dt. Drawing
 * resets FormMain's main chart options, titles the curve with the line count and hands textBox2 to
 * ConvertTB2ChartAdd. A positive result is reported as a conversion error; otherwise the curve
 * buttons are enabled and the main window comes forward. The text box can be edited before
 * drawing, so drawing does not need a scope.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using VELVARIX7CSharp;

namespace UScope
{
    /// <summary>
    /// Philips PM38xx scope on a serial port: "Read" takes one trace into textBox2 as "t y" lines
    /// (the curve may also be pasted there); "Draw" adds it to the main chart. F_Regress imports
    /// the same text from textBox2.
    /// </summary>
    public class FScope : Form
    {
        private FormMain meinMain;
        private PM38xxLib.PM38xx scope = new PM38xxLib.PM38xx();
        private string points = "Points";
        private string noScope = "Scope does not answer";

        public TextBox textBox2;
        private Button buttonReadScope;
        private Button buttonDrawScope;
        private ComboBox comboBoxPort;
        private ComboBox comboBoxChannel;
        private Label label1;

        public FScope(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        public void deutsch()
        {
            points = "Punkte";
            noScope = "Scope antwortet nicht";
            buttonReadScope.Text = "Werte vom Scope holen";
            buttonDrawScope.Text = "Werte im Chart darstellen";
            label1.Text = "Schnittstelle / Kanal";
        }

        private void buttonReadScope_Click(object sender, EventArgs e)
        {
            if (!scope.Open(comboBoxPort.Text))
            {
                MessageBox.Show(noScope);
                return;
            }
            double dt;
            // List index 0 or 1 becomes scope channel 1 or 2.
            double[] y = scope.ReadTrace(comboBoxChannel.SelectedIndex + 1, out dt);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < y.Length; i++)
                sb.Append((i * dt).ToString("g6", CultureInfo.InvariantCulture) + " " + y[i].ToString("g6", CultureInfo.InvariantCulture) + "\r\n");
            textBox2.Text = sb.ToString();
        }

        public void buttonDrawScope_Click(object sender, EventArgs e)
        {
            meinMain.LOMain.init();
            meinMain.LOMain.XaxisLog = false;
            meinMain.LOMain.toptitle = "Philips Scope curve  " + textBox2.Lines.Length.ToString() + "  " + points;
            meinMain.LOMain.legend = "Scope";
            // The ref arguments let the converter replace FormMain's chart and min/max fields
            // themselves.
            int result = meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1, textBox2, ref meinMain.minmaxMain, meinMain.LOMain);
            if (result > 0)
                MessageBox.Show(meinMain.errorConvert + result.ToString());
            else
            {
                meinMain.enableCurveButtons();
                meinMain.ToolButton27ScopeF.Enabled = true;
                meinMain.BringToFront();
            }
        }

        private void FScope_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form and its text for later reopening.
            e.Cancel = true;
            this.Hide();
        }

        private void InitializeComponent()
        {
            this.textBox2 = new TextBox();
            this.buttonReadScope = new Button();
            this.buttonDrawScope = new Button();
            this.comboBoxPort = new ComboBox();
            this.comboBoxChannel = new ComboBox();
            this.label1 = new Label();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.AutoSize = true;
            this.label1.Text = "Port / Channel";
            this.comboBoxPort.Items.AddRange(new object[] { "COM1", "COM2", "COM3", "COM4" });
            this.comboBoxPort.Location = new System.Drawing.Point(135, 12);
            this.comboBoxPort.Size = new System.Drawing.Size(70, 21);
            this.comboBoxPort.Text = "COM1";
            this.comboBoxChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxChannel.Items.AddRange(new object[] { "CH1", "CH2" });
            this.comboBoxChannel.Location = new System.Drawing.Point(215, 12);
            this.comboBoxChannel.Size = new System.Drawing.Size(60, 21);
            this.comboBoxChannel.SelectedIndex = 0;
            this.buttonReadScope.Location = new System.Drawing.Point(12, 42);
            this.buttonReadScope.Size = new System.Drawing.Size(160, 23);
            this.buttonReadScope.Text = "Read scope data";
            this.buttonReadScope.Click += new EventHandler(this.buttonReadScope_Click);
            this.buttonDrawScope.Location = new System.Drawing.Point(180, 42);
            this.buttonDrawScope.Size = new System.Drawing.Size(160, 23);
            this.buttonDrawScope.Text = "Draw in chart";
            this.buttonDrawScope.Click += new EventHandler(this.buttonDrawScope_Click);
            this.textBox2.Location = new System.Drawing.Point(12, 75);
            this.textBox2.Multiline = true;
            this.textBox2.ScrollBars = ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(328, 300);
            this.ClientSize = new System.Drawing.Size(352, 387);
            this.Controls.AddRange(new Control[] { this.label1, this.comboBoxPort, this.comboBoxChannel, this.buttonReadScope, this.buttonDrawScope, this.textBox2 });
            this.Name = "FScope";
            this.Text = "Scope Philips PM38xx";
            this.FormClosing += new FormClosingEventHandler(this.FScope_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
