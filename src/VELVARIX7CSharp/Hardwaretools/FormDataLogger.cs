/*
 * Samples a range of AD channels at a fixed interval into a text table, and supplies the table
 * helpers the measuring windows share. Start reads Δt and the channel range, clears the table and
 * starts timer1. Each tick builds one row of time plus one value per channel from
 * FormMain.ADCinput and appends it with MeasureTable.AddRow. After nudSamples rows the timer
 * stops, and MeasureTable.Draw hands the text box itself to ConvertTB2ChartAdd once per channel,
 * so the table text is the only place the run's values are kept.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace VELVARIX7CSharp.Hardwaretools
{
    /// <summary>
    /// Data logger window (Realtime ▸ Data Logger); FormMain only shows it. Start reads the AD
    /// channels first..last of the selected card each interval; the lines "t v1 v2 …" go to
    /// tBValues and, after the last sample, one curve per channel to the main chart. Save writes
    /// the lines to a text file.
    /// </summary>
    public class FormDataLogger : Form
    {
        private FormMain meinMain;
        private double dt = 0.1;
        /// <summary>
        /// chanFirst and nChan are fixed at Start for the whole run; k counts the rows written so
        /// far.
        /// </summary>
        private int k, chanFirst, nChan;
        private string curveTitle = "Data logger";
        private string tAxis = "t / s";

        private Label labelChanFirst;
        private Label labelChanLast;
        private Label labelInterval;
        private Label labelSamples;
        private NumericUpDown nudChanFirst;
        private NumericUpDown nudChanLast;
        private NumericUpDown nudSamples;
        private TextBox tBInterval;
        private TextBox tBValues;
        private Button butStart;
        private Button butSave;
        private SaveFileDialog saveFileDialog1;
        private Timer timer1;

        public FormDataLogger(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        public void deutsch()
        {
            curveTitle = "Datenlogger";
            labelChanFirst.Text = "Erster AD- Kanal";
            labelChanLast.Text = "Letzter AD- Kanal";
            labelInterval.Text = "Intervall / s";
            labelSamples.Text = "Anzahl Messwerte";
            butSave.Text = "Speichern";
            this.Text = "Datenlogger";
        }

        private void butStart_Click(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(tBInterval.Text, ref dt);
            chanFirst = (int)nudChanFirst.Value;
            // Channels first..last inclusive: 3..5 gives 3. A last channel below the first gives
            // 0, so rows then hold only the time.
            nChan = Math.Max(0, (int)nudChanLast.Value - chanFirst + 1);
            k = 0;
            tBValues.Clear();
            // Seconds to milliseconds, at least 1 ms: 0.1 s gives 100 ms.
            timer1.Interval = Math.Max(1, (int)Math.Round(dt * 1000));
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Column 0 is the time and columns 1..nChan are the channels, in the order AddRow
            // writes them.
            double[] row = new double[nChan + 1];
            k++;
            // Time at the end of the k-th interval: with Δt = 0.1 the rows read 0.1, 0.2, and so
            // on.
            row[0] = k * dt;
            for (int c = 1; c <= nChan; c++)
                meinMain.ADCinput((short)(chanFirst + c - 1), ref row[c]);
            MeasureTable.AddRow(tBValues, row);
            // The run ends when k reaches nudSamples, so exactly that many rows are written; the
            // limit is read on every tick, so a change during a run takes effect.
            if (k < nudSamples.Value) return;
            timer1.Stop();
            // One curve per channel, with legend "AD" followed by the channel number.
            for (int c = 1; c <= nChan; c++)
                MeasureTable.Draw(meinMain, tBValues, c, "AD" + (chanFirst + c - 1), curveTitle, tAxis);
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            // Writes the table text exactly as shown: space-separated lines ending in CR LF.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                System.IO.File.WriteAllText(saveFileDialog1.FileName, tBValues.Text);
        }

        /// <summary>
        /// Hidden instead of closed, so the instance and its last table survive for the next show.
        /// </summary>
        private void FormDataLogger_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void InitializeComponent()
        {
            this.labelChanFirst = new Label();
            this.labelChanLast = new Label();
            this.labelInterval = new Label();
            this.labelSamples = new Label();
            this.nudChanFirst = new NumericUpDown();
            this.nudChanLast = new NumericUpDown();
            this.nudSamples = new NumericUpDown();
            this.tBInterval = new TextBox();
            this.tBValues = new TextBox();
            this.butStart = new Button();
            this.butSave = new Button();
            this.saveFileDialog1 = new SaveFileDialog();
            this.timer1 = new Timer();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSamples)).BeginInit();
            this.SuspendLayout();
            this.labelChanFirst.AutoSize = true;
            this.labelChanFirst.Location = new System.Drawing.Point(16, 22);
            this.labelChanFirst.Name = "labelChanFirst";
            this.labelChanFirst.Text = "First AD channel";
            this.nudChanFirst.Location = new System.Drawing.Point(170, 20);
            this.nudChanFirst.Maximum = 15;
            this.nudChanFirst.Name = "nudChanFirst";
            this.nudChanFirst.Size = new System.Drawing.Size(60, 20);
            this.labelChanLast.AutoSize = true;
            this.labelChanLast.Location = new System.Drawing.Point(16, 48);
            this.labelChanLast.Name = "labelChanLast";
            this.labelChanLast.Text = "Last AD channel";
            this.nudChanLast.Location = new System.Drawing.Point(170, 46);
            this.nudChanLast.Maximum = 15;
            this.nudChanLast.Name = "nudChanLast";
            this.nudChanLast.Size = new System.Drawing.Size(60, 20);
            this.nudChanLast.Value = 1;
            this.labelInterval.AutoSize = true;
            this.labelInterval.Location = new System.Drawing.Point(16, 74);
            this.labelInterval.Name = "labelInterval";
            this.labelInterval.Text = "Interval / s";
            this.tBInterval.Location = new System.Drawing.Point(170, 72);
            this.tBInterval.Name = "tBInterval";
            this.tBInterval.Size = new System.Drawing.Size(60, 20);
            this.tBInterval.Text = "0.1";
            this.labelSamples.AutoSize = true;
            this.labelSamples.Location = new System.Drawing.Point(16, 100);
            this.labelSamples.Name = "labelSamples";
            this.labelSamples.Text = "Number of samples";
            this.nudSamples.Location = new System.Drawing.Point(170, 98);
            this.nudSamples.Maximum = 100000;
            this.nudSamples.Minimum = 1;
            this.nudSamples.Name = "nudSamples";
            this.nudSamples.Size = new System.Drawing.Size(60, 20);
            this.nudSamples.Value = 100;
            this.butStart.Location = new System.Drawing.Point(16, 130);
            this.butStart.Name = "butStart";
            this.butStart.Size = new System.Drawing.Size(75, 23);
            this.butStart.Text = "Start";
            this.butStart.Click += new EventHandler(this.butStart_Click);
            this.butSave.Location = new System.Drawing.Point(105, 130);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 23);
            this.butSave.Text = "Save";
            this.butSave.Click += new EventHandler(this.butSave_Click);
            this.tBValues.Location = new System.Drawing.Point(250, 20);
            this.tBValues.Multiline = true;
            this.tBValues.Name = "tBValues";
            this.tBValues.ReadOnly = true;
            this.tBValues.ScrollBars = ScrollBars.Vertical;
            this.tBValues.Size = new System.Drawing.Size(170, 199);
            this.saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.ClientSize = new System.Drawing.Size(436, 234);
            this.Controls.AddRange(new Control[] { this.labelChanFirst, this.nudChanFirst, this.labelChanLast, this.nudChanLast, this.labelInterval, this.tBInterval,
                this.labelSamples, this.nudSamples, this.butStart, this.butSave, this.tBValues });
            this.Name = "FormDataLogger";
            this.Text = "Data Logger";
            this.FormClosing += new FormClosingEventHandler(this.FormDataLogger_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.nudChanFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSamples)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// What the measuring windows (FormTransferline, FormBatCapacity, FormDataLogger) share: the
    /// table of measured lines "x y1 y2 …" in a text box, and its columns as curves on the main chart.
    /// </summary>
    internal static class MeasureTable
    {
        /// <summary>
        /// Joins the values with single spaces, the separator LoadOpt defaults to, and ends the
        /// line with CR LF. Numbers use up to six significant digits and a dot as decimal mark in
        /// any culture: 0.1234567 becomes 0.123457, and 1234567 becomes 1.23457E+06.
        /// </summary>
        public static void AddRow(TextBox tb, params double[] v)
        {
            string[] s = new string[v.Length];
            for (int i = 0; i < v.Length; i++)
                s[i] = v[i].ToString("g6", CultureInfo.InvariantCulture);
            tb.AppendText(string.Join(" ", s) + "\r\n");
        }

        /// <summary>Adds column col (1 = the first after x) as a new curve to the main chart.</summary>
        public static void Draw(FormMain m, TextBox tb, int col, string legend, string toptitle, string bottomtitle)
        {
            // A new LoadOpt carries the defaults from its init (factor 1, offset 0, space
            // separator), so only the column and the titles are set here.
            LoadOpt lo = new LoadOpt();
            lo.selectedCurve = col;
            lo.legend = legend;
            lo.toptitle = toptitle;
            lo.bottomtitle = bottomtitle;
            // A positive result is shown as errorConvert followed by the number; otherwise
            // FormMain's curve buttons are enabled.
            int result = m.datatools.ConvertTB2ChartAdd(ref m.chart2D1, tb, ref m.minmaxMain, lo);
            if (result > 0)
                MessageBox.Show(m.errorConvert + result.ToString());
            else
                m.enableCurveButtons();
        }
    }
}
