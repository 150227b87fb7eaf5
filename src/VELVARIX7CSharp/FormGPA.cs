/*
 * Drives a gain phase analyser over a serial port and turns its readings into chart curves.
 * buttonMeasure_Click opens the port chosen in the combo box, steps through logarithmically spaced
 * frequencies and writes one invariant-culture line "f gain phase" per point into tBGPA. That text
 * is the only store of the sweep. drawGPA later hands it to datatools.ConvertTB2ChartAdd with a
 * chosen column, so the draw buttons and the matching FormMain tool buttons are enabled only after
 * a sweep.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace VELVARIX7CSharp
{
    /// <summary>
    /// Gain phase analyser on a serial port: "Measure" sweeps the frequency logarithmically from
    /// f start to f end and keeps "f dB deg" lines in tBGPA; the draw buttons (also FormMain's
    /// ToolButton29MagGPA/ToolButton31PhiGPA) add magnitude or phase of the last sweep to the
    /// main chart.
    /// </summary>
    public class FormGPA : Form
    {
        private FormMain meinMain;
        /// <summary>
        /// Instrument wrapper from GPALib, created with the form and reused for every sweep.
        /// </summary>
        private GPALib.GainPhaseAnalyser gpa = new GPALib.GainPhaseAnalyser();
        private string points = "Points";
        private string noGPA = "Gain phase analyser does not answer";

        private TextBox tBGPA;
        private TextBox tBfStart;
        private TextBox tBfEnd;
        private NumericUpDown nudPointsDec;
        private ComboBox comboBoxPort;
        private Label label1;
        private Label label2;
        private Label label3;
        private Button buttonMeasure;
        private Button buttonGPADrawF;
        private Button buttonGPADrawPhi;

        public FormGPA(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        public void deutsch()
        {
            points = "Punkte";
            noGPA = "Frequenzgangmessplatz antwortet nicht";
            label3.Text = "Punkte/Dekade";
            buttonMeasure.Text = "Messen";
            buttonGPADrawF.Text = "Betrag zeichnen";
            buttonGPADrawPhi.Text = "Phase zeichnen";
            this.Text = "Frequenzgangmessplatz";
        }

        private void buttonMeasure_Click(object sender, EventArgs e)
        {
            double fstart = 1, fend = 1000;
            meinMain.ConvertToDouble(tBfStart.Text, ref fstart);
            meinMain.ConvertToDouble(tBfEnd.Text, ref fend);
            // Nothing is measured unless the port opens.
            if (!gpa.Open(comboBoxPort.Text))
            {
                MessageBox.Show(noGPA);
                return;
            }
            // Number of steps, e.g. 1 Hz to 10000 Hz at 10 points per decade gives 40 steps and 41
            // points.
            int n = (int)Math.Round(Math.Log10(fend / fstart) * (double)nudPointsDec.Value);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i <= n; i++)
            {
                // f_i = fstart·(fend/fstart)^(i/n), so both ends are hit exactly; n = 0 measures
                // fstart only.
                double f = fstart * Math.Pow(fend / fstart, n > 0 ? (double)i / n : 0);
                gpa.SetFrequency(f);
                // Invariant culture writes '.' separators whatever the local decimal comma is.
                sb.Append(f.ToString("g6", CultureInfo.InvariantCulture) + " " + gpa.ReadGain().ToString("g6", CultureInfo.InvariantCulture)
                    + " " + gpa.ReadPhase().ToString("g6", CultureInfo.InvariantCulture) + "\r\n");
            }
            tBGPA.Text = sb.ToString();
            buttonGPADrawF.Enabled = true;
            buttonGPADrawPhi.Enabled = true;
            // The main form's tool buttons call the same draw handlers, so they also wait for
            // data.
            meinMain.ToolButton29MagGPA.Enabled = true;
            meinMain.ToolButton31PhiGPA.Enabled = true;
        }

        /// <summary>
        /// Adds column col of the last sweep (1 = dB, 2 = degrees) over a log frequency axis.
        /// </summary>
        private void drawGPA(int col, string legend)
        {
            LoadOpt mdp = new LoadOpt();
            mdp.XaxisLog = true;
            mdp.selectedCurve = col;
            // Each line ends with "\r\n", leaving an empty last line, so Lines.Length - 1 equals
            // the point count.
            mdp.toptitle = "GPA  " + (tBGPA.Lines.Length - 1).ToString() + "  " + points;
            mdp.legend = legend;
            // A positive result is an error code that is shown after errorConvert; zero or less
            // counts as success.
            int result = meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1, tBGPA, ref meinMain.minmaxMain, mdp);
            if (result > 0)
                MessageBox.Show(meinMain.errorConvert + result.ToString());
            else
            {
                meinMain.enableCurveButtons();
                meinMain.BringToFront();
            }
        }

        public void buttonGPADrawF_Click(object sender, EventArgs e)
        {
            drawGPA(1, "GPA Mag");
        }

        public void buttonGPADrawPhi_Click(object sender, EventArgs e)
        {
            drawGPA(2, "GPA Phi");
        }

        private void FormGPA_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void InitializeComponent()
        {
            this.tBGPA = new TextBox();
            this.tBfStart = new TextBox();
            this.tBfEnd = new TextBox();
            this.nudPointsDec = new NumericUpDown();
            this.comboBoxPort = new ComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.buttonMeasure = new Button();
            this.buttonGPADrawF = new Button();
            this.buttonGPADrawPhi = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudPointsDec)).BeginInit();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.AutoSize = true;
            this.label1.Text = "f start/Hz";
            this.tBfStart.Location = new System.Drawing.Point(75, 12);
            this.tBfStart.Size = new System.Drawing.Size(70, 20);
            this.tBfStart.Text = "1";
            this.label2.Location = new System.Drawing.Point(160, 15);
            this.label2.AutoSize = true;
            this.label2.Text = "f end/Hz";
            this.tBfEnd.Location = new System.Drawing.Point(220, 12);
            this.tBfEnd.Size = new System.Drawing.Size(70, 20);
            this.tBfEnd.Text = "10000";
            this.label3.Location = new System.Drawing.Point(12, 43);
            this.label3.AutoSize = true;
            this.label3.Text = "Points/decade";
            this.nudPointsDec.Location = new System.Drawing.Point(105, 40);
            this.nudPointsDec.Size = new System.Drawing.Size(50, 20);
            this.nudPointsDec.Minimum = 1;
            this.nudPointsDec.Value = 10;
            this.comboBoxPort.Items.AddRange(new object[] { "COM1", "COM2", "COM3", "COM4" });
            this.comboBoxPort.Location = new System.Drawing.Point(220, 40);
            this.comboBoxPort.Size = new System.Drawing.Size(70, 21);
            this.comboBoxPort.Text = "COM1";
            this.buttonMeasure.Location = new System.Drawing.Point(12, 70);
            this.buttonMeasure.Size = new System.Drawing.Size(90, 23);
            this.buttonMeasure.Text = "Measure";
            this.buttonMeasure.Click += new EventHandler(this.buttonMeasure_Click);
            this.buttonGPADrawF.Enabled = false;
            this.buttonGPADrawF.Location = new System.Drawing.Point(108, 70);
            this.buttonGPADrawF.Size = new System.Drawing.Size(90, 23);
            this.buttonGPADrawF.Text = "Draw magnitude";
            this.buttonGPADrawF.Click += new EventHandler(this.buttonGPADrawF_Click);
            this.buttonGPADrawPhi.Enabled = false;
            this.buttonGPADrawPhi.Location = new System.Drawing.Point(204, 70);
            this.buttonGPADrawPhi.Size = new System.Drawing.Size(90, 23);
            this.buttonGPADrawPhi.Text = "Draw phase";
            this.buttonGPADrawPhi.Click += new EventHandler(this.buttonGPADrawPhi_Click);
            this.tBGPA.Location = new System.Drawing.Point(12, 100);
            this.tBGPA.Multiline = true;
            this.tBGPA.ReadOnly = true;
            this.tBGPA.ScrollBars = ScrollBars.Vertical;
            this.tBGPA.Size = new System.Drawing.Size(282, 250);
            this.ClientSize = new System.Drawing.Size(306, 362);
            this.Controls.AddRange(new Control[] { this.label1, this.tBfStart, this.label2, this.tBfEnd, this.label3, this.nudPointsDec, this.comboBoxPort, this.buttonMeasure, this.buttonGPADrawF, this.buttonGPADrawPhi, this.tBGPA });
            this.Name = "FormGPA";
            this.Text = "Gain Phase Analyzer";
            this.FormClosing += new FormClosingEventHandler(this.FormGPA_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.nudPointsDec)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
