using System;
using System.Windows.Forms;

namespace VELVARIX7CSharp.Hardwaretools
{
    /// <summary>
    /// Battery capacity measurement through the selected ADC card (Realtime ▸ Measur
    /// Battery Capacity); FormMain shows it and sets labelADCCard to the selected card.
    /// The battery discharges through the load resistance R: Start reads its voltage U on the
    /// AD channel each interval Δt and adds I·Δt with I = U/R to the capacity. The lines "t U"
    /// go to tBValues and, when U falls below the cut-off voltage or on Stop, as a curve to the
    /// main chart.
    /// </summary>
    public class FormBatCapacity : Form
    {
        private FormMain meinMain;
        /// <summary>
        /// Starting values, equal to the text boxes' initial text; Start hands each by ref to
        /// ConvertToDouble, which can overwrite it.
        /// </summary>
        private double R = 10, uCutoff = 0.9, dt = 1;
        /// <summary>
        /// Number of ticks in the current run; the row of tick k has time k·Δt.
        /// </summary>
        private int k;
        /// <summary>
        /// Running total, reset to 0 by Start and raised on every tick.
        /// </summary>
        private double capacity;    // mAh
        private string curveTitle = "Battery discharge";
        private string tAxis = "t / s";

        public Label labelADCCard;
        private Label labelSelADC;
        private Label labelChanAD;
        private Label labelR;
        private Label labelUCutoff;
        private Label labelInterval;
        private Label labelU;
        private Label labelI;
        private Label labelCap;
        private NumericUpDown nudChanAD;
        private TextBox tBR;
        private TextBox tBUCutoff;
        private TextBox tBInterval;
        private TextBox tBValues;
        private Button butStart;
        private Button butStop;
        private Timer timer1;

        public FormBatCapacity(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        public void deutsch()
        {
            curveTitle = "Batterieentladung";
            labelSelADC.Text = "Gewählte AD- Karte: ";
            labelChanAD.Text = "AD- Kanal";
            labelR.Text = "Lastwiderstand R / Ω";
            labelUCutoff.Text = "Abschaltspannung / V";
            labelInterval.Text = "Intervall / s";
            butStop.Text = "Stopp";
            this.Text = "Batteriekapazität messen";
        }

        private void butStart_Click(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(tBR.Text, ref R);
            meinMain.ConvertToDouble(tBUCutoff.Text, ref uCutoff);
            meinMain.ConvertToDouble(tBInterval.Text, ref dt);
            k = 0;
            capacity = 0;
            tBValues.Clear();
            // Δt in seconds to a timer period in milliseconds: 1 s gives 1000 ms and 0.5 s gives
            // 500; anything below 0.5 ms rounds to 0 and is raised to 1, because Timer.Interval
            // rejects values below 1.
            timer1.Interval = Math.Max(1, (int)Math.Round(dt * 1000));
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            double u = 0;
            meinMain.ADCinput((short)nudChanAD.Value, ref u);
            double i = u / R;
            // 1 mAh = 3.6 A·s. For example, U = 1.2 V over R = 10 Ω gives I = 0.12 A, and with Δt
            // = 1 s this adds 0.12 / 3.6 ≈ 0.0333 mAh. The nominal Δt is used, not the time that
            // actually passed between ticks.
            capacity += i * dt / 3.6;   // A·s in mAh
            k++;
            labelU.Text = "U = " + u.ToString("f3") + " V";
            labelI.Text = "I = " + (i * 1000).ToString("f2") + " mA";
            labelCap.Text = "C = " + capacity.ToString("f3") + " mAh";
            // Time is taken at the end of each interval, so the first row is t = Δt, not 0.
            MeasureTable.AddRow(tBValues, k * dt, u);
            // Reaching the cut-off ends the run through the same path as the Stop button, so the
            // curve is drawn either way.
            if (u < uCutoff)
                butStop_Click(sender, e);
        }

        private void butStop_Click(object sender, EventArgs e)
        {
            // Without an active run Stop does nothing, so a click after the cut-off, or before any
            // Start, draws no second curve.
            if (!timer1.Enabled) return;
            timer1.Stop();
            MeasureTable.Draw(meinMain, tBValues, 1, "U AD" + nudChanAD.Value, curveTitle, tAxis);
        }

        /// <summary>
        /// Hidden instead of closed, so FormMain keeps this instance with its fields and table for
        /// the next time it is shown.
        /// </summary>
        private void FormBatCapacity_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void InitializeComponent()
        {
            this.labelADCCard = new Label();
            this.labelSelADC = new Label();
            this.labelChanAD = new Label();
            this.labelR = new Label();
            this.labelUCutoff = new Label();
            this.labelInterval = new Label();
            this.labelU = new Label();
            this.labelI = new Label();
            this.labelCap = new Label();
            this.nudChanAD = new NumericUpDown();
            this.tBR = new TextBox();
            this.tBUCutoff = new TextBox();
            this.tBInterval = new TextBox();
            this.tBValues = new TextBox();
            this.butStart = new Button();
            this.butStop = new Button();
            this.timer1 = new Timer();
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
            this.labelChanAD.AutoSize = true;
            this.labelChanAD.Location = new System.Drawing.Point(16, 52);
            this.labelChanAD.Name = "labelChanAD";
            this.labelChanAD.Text = "AD channel";
            this.nudChanAD.Location = new System.Drawing.Point(170, 50);
            this.nudChanAD.Maximum = 15;
            this.nudChanAD.Name = "nudChanAD";
            this.nudChanAD.Size = new System.Drawing.Size(60, 20);
            this.labelR.AutoSize = true;
            this.labelR.Location = new System.Drawing.Point(16, 78);
            this.labelR.Name = "labelR";
            this.labelR.Text = "Load resistance R / Ω";
            this.tBR.Location = new System.Drawing.Point(170, 76);
            this.tBR.Name = "tBR";
            this.tBR.Size = new System.Drawing.Size(60, 20);
            this.tBR.Text = "10";
            this.labelUCutoff.AutoSize = true;
            this.labelUCutoff.Location = new System.Drawing.Point(16, 104);
            this.labelUCutoff.Name = "labelUCutoff";
            this.labelUCutoff.Text = "Cut-off voltage / V";
            this.tBUCutoff.Location = new System.Drawing.Point(170, 102);
            this.tBUCutoff.Name = "tBUCutoff";
            this.tBUCutoff.Size = new System.Drawing.Size(60, 20);
            this.tBUCutoff.Text = "0.9";
            this.labelInterval.AutoSize = true;
            this.labelInterval.Location = new System.Drawing.Point(16, 130);
            this.labelInterval.Name = "labelInterval";
            this.labelInterval.Text = "Interval / s";
            this.tBInterval.Location = new System.Drawing.Point(170, 128);
            this.tBInterval.Name = "tBInterval";
            this.tBInterval.Size = new System.Drawing.Size(60, 20);
            this.tBInterval.Text = "1";
            this.butStart.Location = new System.Drawing.Point(16, 160);
            this.butStart.Name = "butStart";
            this.butStart.Size = new System.Drawing.Size(75, 23);
            this.butStart.Text = "Start";
            this.butStart.Click += new EventHandler(this.butStart_Click);
            this.butStop.Location = new System.Drawing.Point(105, 160);
            this.butStop.Name = "butStop";
            this.butStop.Size = new System.Drawing.Size(75, 23);
            this.butStop.Text = "Stop";
            this.butStop.Click += new EventHandler(this.butStop_Click);
            this.labelU.AutoSize = true;
            this.labelU.Location = new System.Drawing.Point(16, 196);
            this.labelU.Name = "labelU";
            this.labelU.Text = "U = --- V";
            this.labelI.AutoSize = true;
            this.labelI.Location = new System.Drawing.Point(16, 216);
            this.labelI.Name = "labelI";
            this.labelI.Text = "I = --- mA";
            this.labelCap.AutoSize = true;
            this.labelCap.Location = new System.Drawing.Point(16, 236);
            this.labelCap.Name = "labelCap";
            this.labelCap.Text = "C = --- mAh";
            this.tBValues.Location = new System.Drawing.Point(250, 50);
            this.tBValues.Multiline = true;
            this.tBValues.Name = "tBValues";
            this.tBValues.ReadOnly = true;
            this.tBValues.ScrollBars = ScrollBars.Vertical;
            this.tBValues.Size = new System.Drawing.Size(170, 199);
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.ClientSize = new System.Drawing.Size(436, 264);
            this.Controls.AddRange(new Control[] { this.labelSelADC, this.labelADCCard, this.labelChanAD, this.nudChanAD, this.labelR, this.tBR,
                this.labelUCutoff, this.tBUCutoff, this.labelInterval, this.tBInterval, this.butStart, this.butStop,
                this.labelU, this.labelI, this.labelCap, this.tBValues });
            this.Name = "FormBatCapacity";
            this.Text = "Measure Battery Capacity";
            this.FormClosing += new FormClosingEventHandler(this.FormBatCapacity_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.nudChanAD)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
