/*
 * Steps a DA output through a voltage range and records the AD response at each step. Start parses
 * the range, the step and the settle time, derives the step count, sets the DA channel to the
 * first voltage and starts timer1 with the settle time as its period. Each tick reads the AD
 * channel and appends the row for the current step. It then sets the next voltage or, after the
 * last step, calls the Stop handler, which stops the timer and draws column 1 against the DA
 * voltage. U(i) alone yields the step voltages, so every row and every output agree.
 */
using System;
using System.Windows.Forms;

namespace VELVARIX7CSharp.Hardwaretools
{
    /// <summary>
    /// Measurement of a static transfer line through the selected ADC card (Realtime ▸
    /// Measure static transfer line); FormMain sets labelADCCard to the selected card and
    /// shows it. Start sets the DA channel to the start voltage and steps it to the end voltage;
    /// one timer tick (the settle time) after each step the AD channel is read. The lines "DA AD"
    /// go to tBValues and, at the end or on Stop, as one curve to the main chart.
    /// </summary>
    public class FormTransferline : Form
    {
        private FormMain meinMain;
        private double uStart = 0, uEnd = 10, settle = 0.5;
        /// <summary>
        /// nSteps counts intervals, so a run has nSteps + 1 points; k is the index of the step
        /// whose voltage is currently applied.
        /// </summary>
        private int nSteps, k;
        private string curveTitle = "Static transfer line";
        private string daAxis = "DA / V";

        public Label labelADCCard;
        private Label labelSelADC;
        private Label labelChanDA;
        private Label labelChanAD;
        private Label labelUStart;
        private Label labelUEnd;
        private Label labelUStep;
        private Label labelSettle;
        private NumericUpDown nudChanDA;
        private NumericUpDown nudChanAD;
        private TextBox tBUStart;
        private TextBox tBUEnd;
        private TextBox tBUStep;
        private TextBox tBSettle;
        private TextBox tBValues;
        private Button butStart;
        private Button butStop;
        private Timer timer1;

        public FormTransferline(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        public void deutsch()
        {
            curveTitle = "Statische Kennlinie";
            labelSelADC.Text = "Gewählte AD- Karte: ";
            labelChanDA.Text = "DA- Kanal";
            labelChanAD.Text = "AD- Kanal";
            labelUStart.Text = "Startspannung / V";
            labelUEnd.Text = "Endspannung / V";
            labelUStep.Text = "Schrittweite / V";
            labelSettle.Text = "Einschwingzeit / s";
            butStop.Text = "Stopp";
            this.Text = "Statische Kennlinie messen";
        }

        /// <summary>DA voltage of step i: the steps divide start..end evenly; with step 0 only the start is measured.</summary>
        private double U(int i)
        {
            // With start 0, end 10 and 20 steps, U(3) = 3·10/20 = 1.5 V. The direction follows end
            // − start, so start 10 and end 0 walk downwards.
            return nSteps > 0 ? uStart + i * (uEnd - uStart) / nSteps : uStart;
        }

        private void butStart_Click(object sender, EventArgs e)
        {
            // Local starting value for the step, handed by ref to ConvertToDouble like the fields.
            double uStep = 0.5;
            meinMain.ConvertToDouble(tBUStart.Text, ref uStart);
            meinMain.ConvertToDouble(tBUEnd.Text, ref uEnd);
            meinMain.ConvertToDouble(tBUStep.Text, ref uStep);
            meinMain.ConvertToDouble(tBSettle.Text, ref settle);
            // The sign of the step is ignored, and the real step becomes (end − start)/nSteps, so
            // the end voltage is always reached. For 0..10 V with step 0.3, 10/0.3 ≈ 33.3 rounds
            // to 33 steps of about 0.303 V. A step of 0 gives a single point at the start voltage.
            nSteps = uStep != 0 ? (int)Math.Round(Math.Abs((uEnd - uStart) / uStep)) : 0;
            k = 0;
            tBValues.Clear();
            // The first voltage goes out before the timer starts, so the first reading comes one
            // settle time later.
            meinMain.DACoutput((short)nudChanDA.Value, U(0));
            timer1.Interval = Math.Max(1, (int)Math.Round(settle * 1000));
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            double ad = 0;
            meinMain.ADCinput((short)nudChanAD.Value, ref ad);
            // The row uses U(k) before k advances, pairing the reading with the voltage that was
            // set at the start of this settle period.
            MeasureTable.AddRow(tBValues, U(k), ad);
            k++;
            // k runs 0..nSteps, so nSteps + 1 rows are written before the run ends.
            if (k > nSteps)
                butStop_Click(sender, e);
            else
                meinMain.DACoutput((short)nudChanDA.Value, U(k));
        }

        private void butStop_Click(object sender, EventArgs e)
        {
            // Without an active run Stop does nothing, so the curve is drawn at most once per run.
            if (!timer1.Enabled) return;
            timer1.Stop();
            MeasureTable.Draw(meinMain, tBValues, 1, "AD" + nudChanAD.Value, curveTitle, daAxis);
        }

        /// <summary>
        /// Hidden instead of closed, so FormMain reuses this instance and its fields.
        /// </summary>
        private void FormTransferline_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void InitializeComponent()
        {
            this.labelADCCard = new Label();
            this.labelSelADC = new Label();
            this.labelChanDA = new Label();
            this.labelChanAD = new Label();
            this.labelUStart = new Label();
            this.labelUEnd = new Label();
            this.labelUStep = new Label();
            this.labelSettle = new Label();
            this.nudChanDA = new NumericUpDown();
            this.nudChanAD = new NumericUpDown();
            this.tBUStart = new TextBox();
            this.tBUEnd = new TextBox();
            this.tBUStep = new TextBox();
            this.tBSettle = new TextBox();
            this.tBValues = new TextBox();
            this.butStart = new Button();
            this.butStop = new Button();
            this.timer1 = new Timer();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanAD)).BeginInit();
            this.SuspendLayout();
            this.labelSelADC.AutoSize = true;
            this.labelSelADC.Location = new System.Drawing.Point(16, 20);
            this.labelSelADC.Name = "labelSelADC";
            this.labelSelADC.Text = "Selected ADC-module";
            this.labelADCCard.AutoSize = true;
            this.labelADCCard.Location = new System.Drawing.Point(170, 20);
            this.labelADCCard.Name = "labelADCCard";
            this.labelADCCard.Text = "None";
            this.labelChanDA.AutoSize = true;
            this.labelChanDA.Location = new System.Drawing.Point(16, 52);
            this.labelChanDA.Name = "labelChanDA";
            this.labelChanDA.Text = "DA channel";
            this.nudChanDA.Location = new System.Drawing.Point(170, 50);
            this.nudChanDA.Maximum = 3;
            this.nudChanDA.Name = "nudChanDA";
            this.nudChanDA.Size = new System.Drawing.Size(60, 20);
            this.labelChanAD.AutoSize = true;
            this.labelChanAD.Location = new System.Drawing.Point(16, 78);
            this.labelChanAD.Name = "labelChanAD";
            this.labelChanAD.Text = "AD channel";
            this.nudChanAD.Location = new System.Drawing.Point(170, 76);
            this.nudChanAD.Maximum = 15;
            this.nudChanAD.Name = "nudChanAD";
            this.nudChanAD.Size = new System.Drawing.Size(60, 20);
            this.labelUStart.AutoSize = true;
            this.labelUStart.Location = new System.Drawing.Point(16, 104);
            this.labelUStart.Name = "labelUStart";
            this.labelUStart.Text = "Start voltage / V";
            this.tBUStart.Location = new System.Drawing.Point(170, 102);
            this.tBUStart.Name = "tBUStart";
            this.tBUStart.Size = new System.Drawing.Size(60, 20);
            this.tBUStart.Text = "0";
            this.labelUEnd.AutoSize = true;
            this.labelUEnd.Location = new System.Drawing.Point(16, 130);
            this.labelUEnd.Name = "labelUEnd";
            this.labelUEnd.Text = "End voltage / V";
            this.tBUEnd.Location = new System.Drawing.Point(170, 128);
            this.tBUEnd.Name = "tBUEnd";
            this.tBUEnd.Size = new System.Drawing.Size(60, 20);
            this.tBUEnd.Text = "10";
            this.labelUStep.AutoSize = true;
            this.labelUStep.Location = new System.Drawing.Point(16, 156);
            this.labelUStep.Name = "labelUStep";
            this.labelUStep.Text = "Step voltage / V";
            this.tBUStep.Location = new System.Drawing.Point(170, 154);
            this.tBUStep.Name = "tBUStep";
            this.tBUStep.Size = new System.Drawing.Size(60, 20);
            this.tBUStep.Text = "0.5";
            this.labelSettle.AutoSize = true;
            this.labelSettle.Location = new System.Drawing.Point(16, 182);
            this.labelSettle.Name = "labelSettle";
            this.labelSettle.Text = "Settle time / s";
            this.tBSettle.Location = new System.Drawing.Point(170, 180);
            this.tBSettle.Name = "tBSettle";
            this.tBSettle.Size = new System.Drawing.Size(60, 20);
            this.tBSettle.Text = "0.5";
            this.butStart.Location = new System.Drawing.Point(16, 214);
            this.butStart.Name = "butStart";
            this.butStart.Size = new System.Drawing.Size(75, 23);
            this.butStart.Text = "Start";
            this.butStart.Click += new EventHandler(this.butStart_Click);
            this.butStop.Location = new System.Drawing.Point(105, 214);
            this.butStop.Name = "butStop";
            this.butStop.Size = new System.Drawing.Size(75, 23);
            this.butStop.Text = "Stop";
            this.butStop.Click += new EventHandler(this.butStop_Click);
            this.tBValues.Location = new System.Drawing.Point(250, 50);
            this.tBValues.Multiline = true;
            this.tBValues.Name = "tBValues";
            this.tBValues.ReadOnly = true;
            this.tBValues.ScrollBars = ScrollBars.Vertical;
            this.tBValues.Size = new System.Drawing.Size(170, 187);
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.ClientSize = new System.Drawing.Size(436, 252);
            this.Controls.AddRange(new Control[] { this.labelSelADC, this.labelADCCard, this.labelChanDA, this.nudChanDA, this.labelChanAD, this.nudChanAD,
                this.labelUStart, this.tBUStart, this.labelUEnd, this.tBUEnd, this.labelUStep, this.tBUStep, this.labelSettle, this.tBSettle,
                this.butStart, this.butStop, this.tBValues });
            this.Name = "FormTransferline";
            this.Text = "Measure static transfer line";
            this.FormClosing += new FormClosingEventHandler(this.FormTransferline_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanAD)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
