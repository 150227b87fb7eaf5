/*
 * Reads one ADC channel and writes the value straight to a DAC channel on each tick of a
 * microsecond timer, through the main form's ADCinput and DACoutput. The timer callback adds up
 * stopwatch ticks for the period between calls and for the time the read and write take, and keeps
 * the shortest such time. A one-second UI timer converts these sums to milliseconds, shows them
 * and resets them. While "With Chart" is checked, the callback also fills a sample buffer, which
 * the display tick plots and then empties.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace VELVARIX7CSharp.Hardwaretools
{
    public class FormSampleHold : Form
    {
        FormMain meinMain;
        
        private readonly MicroLibrary.MicroTimer _microTimer;

        Stopwatch stopwatch = new Stopwatch();
        /// <summary>
        /// Stopwatch tick sums since the last display tick: timeAvr adds up the read/write
        /// durations and timeAvrMM the gaps between callbacks; cntMM counts callbacks and TimeMin
        /// keeps the shortest duration.
        /// </summary>
        double timeAvr = 0;
        double timeAvrMM = 0;
        Double TimeMin = 0;
        double stoptm = 0;
        double starttmMM = 0 ;
        double stoptmMM = 0;
        int cntMM = 1;


        int indexstore = 0;
        /// <summary>
        /// Sample buffer for the chart; indexstore is clamped at 999, so once it is full every new
        /// sample overwrites the last slot.
        /// </summary>
        double[] samples = new double[1000];

        private Label label14;
        private Label label12;
        private NumericUpDown numericUpDown1;
        public Label labelADCCard;
        private Label labelSelADC;
        private Panel panel1;
        private ChartTool.Chart2D chart2D1;
        private Label labelMinDurNb;
        private Label labelMinDur;
        private Label labelDurationTime;
        private Label labelPeriod;
        private Label labelDuration;
        private Label label1;
        private Timer timerDisplay;
        private Button buttonDFoff;
        private Button buttonDFon;
        /// <summary>
        /// Last ADC reading, filled by ref in ADCinput and passed unchanged to DACoutput.
        /// </summary>
        double help = 0;
        private Label label3;
        private Label label2;
        private NumericUpDown nudChanDA;
        private NumericUpDown nudChanAD;
        private CheckBox cBWithChart;
        private Label labelADCout;

        /// <summary>
        /// Sampling period in seconds, used as the x spacing of chart points; the default 10 ms
        /// gives 0.01.
        /// </summary>
        double t0rtc = 0.01;
        private IContainer components = null;

        public FormSampleHold(FormMain m)
        {
            InitializeComponent();

            meinMain = m;

            _microTimer = new MicroLibrary.MicroTimer();
            _microTimer.MicroTimerElapsed += new MicroLibrary.MicroTimer.MicroTimerElapsedEventHandler(EventVomMMTimer);
            _microTimer.Interval = 10000;

            stopwatch.Start();
        }

        private void buttonDFon_Click(object sender, EventArgs e)
        {
            labelDurationTime.Visible = true;
            labelDuration.Visible = true;
            labelPeriod.Visible = true;
            label1.Visible = true;
            labelMinDurNb.Visible = true;
            labelMinDur.Visible = true;
 
            // The spinner is in milliseconds, so times 1000 gives microseconds: 10 becomes 10000,
            // the same as the constructor's default.
            _microTimer.Interval = (uint)(numericUpDown1.Value * 1000);
            _microTimer.Start();
            t0rtc = (double)numericUpDown1.Value * 0.001;

            timerDisplay.Enabled = true;
        }

        private void buttonDFoff_Click(object sender, EventArgs e)
        {
            labelDurationTime.Visible = false;
            labelDuration.Visible = false;
            labelPeriod.Visible = false;
            label1.Visible = false;
            labelMinDurNb.Visible = false;
            labelMinDur.Visible = false;

            _microTimer.Stop();
            timerDisplay.Enabled = false;
        }

        private void timerDisplay_Tick(object sender, EventArgs e)
        {
            if (cntMM > 0)
            {
                // Average ticks divided by Stopwatch.Frequency, then times 1000, gives
                // milliseconds; at 10,000,000 ticks per second, an average of 100,000 ticks shows
                // "10.0000 msec".
                labelPeriod.Text = ((timeAvrMM / cntMM) / (float)Stopwatch.Frequency * 1000).ToString("F4") + " msec";
                labelDurationTime.Text = ((timeAvr / cntMM) / (float)Stopwatch.Frequency * 1000).ToString("F4") + " msec";
                labelMinDurNb.Text = (TimeMin / (float)Stopwatch.Frequency * 1000).ToString("F4") + " msec";
                timeAvrMM = 0;
                timeAvr = 0;
                cntMM = 0;
                // A large start value lets the next measured duration replace it.
                TimeMin = 10000000000;

                labelADCout.Text = help.ToString("f2");

                // Plots only when at least three samples are stored; the axes are fixed at 0 to 1
                // s and -10 to 10.
                if (indexstore > 2 && cBWithChart.Checked)
                {
                    // The sampling timer is paused so the callback cannot write samples or move
                    // indexstore while the buffer is plotted and reset.
                    _microTimer.Stop();
                    chart2D1.clearAll();

                    for (int i = 0; i < indexstore; i++)
                    {
                        chart2D1.setPoint(0, i * t0rtc, samples[i]);
                    }
                    chart2D1.XMax = 1.0;
                    chart2D1.XMin = 0.0;
                    chart2D1.YMax = 10.0;
                    chart2D1.YMin = -10.0;
                    chart2D1.YGap = 1.0;
                    chart2D1.XGap = 0.1;
                    chart2D1.startDrawing();
                    indexstore = 0;
                    _microTimer.Start();
                }

            }
        }

        private void EventVomMMTimer(object sender, MicroLibrary.MicroTimerEventArgs timerEventArgs)
        {
            // store time to calc period
            starttmMM = stoptmMM;
            // The period is the gap from the previous callback's stamp to this one.
            stoptmMM = stopwatch.ElapsedTicks;
            timeAvrMM += stoptmMM - starttmMM;
            cntMM++;

            meinMain.ADCinput((short)nudChanAD.Value, ref help);
            samples[indexstore] = help;
            meinMain.DACoutput((short)nudChanDA.Value, help);

            // The duration runs from the callback's entry stamp to just after the DAC write.
            stoptm = stopwatch.ElapsedTicks;
            double tmp = stoptm - stoptmMM;
            timeAvr += tmp;
            if (tmp < TimeMin)
                TimeMin = tmp;
            if (cBWithChart.Checked)
                indexstore++;
            if (indexstore > 999) indexstore = 999;
        }


        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // The timer is stopped before its interval is changed and, if sampling is active,
            // restarted with the new value.
            _microTimer.Stop();
            // The timer restarts only while sampling is active, that is, between Activate and
            // Deactivate, which also toggle timerDisplay.
            _microTimer.Interval = (long)(numericUpDown1.Value * 1000);
            if (timerDisplay.Enabled)
                _microTimer.Start();
            t0rtc = (double)numericUpDown1.Value * 0.001;       
        }

        private void FormSampleHold_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close and hiding instead keeps the form object, its timers and its
            // settings alive.
            e.Cancel = true;

            Hide();
        }

        private void cBWithChart_CheckedChanged(object sender, EventArgs e)
        {
            // Samples are stored only while this box is checked, so the chart is shown or hidden
            // to match.
            chart2D1.Visible = cBWithChart.Checked;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.labelADCCard = new System.Windows.Forms.Label();
            this.labelSelADC = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonDFoff = new System.Windows.Forms.Button();
            this.buttonDFon = new System.Windows.Forms.Button();
            this.chart2D1 = new ChartTool.Chart2D();
            this.labelMinDurNb = new System.Windows.Forms.Label();
            this.labelMinDur = new System.Windows.Forms.Label();
            this.labelDurationTime = new System.Windows.Forms.Label();
            this.labelPeriod = new System.Windows.Forms.Label();
            this.labelDuration = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timerDisplay = new System.Windows.Forms.Timer(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudChanDA = new System.Windows.Forms.NumericUpDown();
            this.nudChanAD = new System.Windows.Forms.NumericUpDown();
            this.cBWithChart = new System.Windows.Forms.CheckBox();
            this.labelADCout = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanAD)).BeginInit();
            this.SuspendLayout();
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(94, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 13);
            this.label14.TabIndex = 29;
            this.label14.Text = "ms";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(123, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "runtime sampling time To";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(19, 14);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(69, 20);
            this.numericUpDown1.TabIndex = 30;
            this.numericUpDown1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // labelADCCard
            // 
            this.labelADCCard.AutoSize = true;
            this.labelADCCard.Location = new System.Drawing.Point(133, 58);
            this.labelADCCard.Name = "labelADCCard";
            this.labelADCCard.Size = new System.Drawing.Size(33, 13);
            this.labelADCCard.TabIndex = 32;
            this.labelADCCard.Text = "None";
            // 
            // labelSelADC
            // 
            this.labelSelADC.AutoSize = true;
            this.labelSelADC.Location = new System.Drawing.Point(16, 58);
            this.labelSelADC.Name = "labelSelADC";
            this.labelSelADC.Size = new System.Drawing.Size(111, 13);
            this.labelSelADC.TabIndex = 31;
            this.labelSelADC.Text = "Selected ADC-module";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelADCout);
            this.panel1.Controls.Add(this.cBWithChart);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.nudChanDA);
            this.panel1.Controls.Add(this.nudChanAD);
            this.panel1.Controls.Add(this.labelMinDurNb);
            this.panel1.Controls.Add(this.labelMinDur);
            this.panel1.Controls.Add(this.labelDurationTime);
            this.panel1.Controls.Add(this.labelPeriod);
            this.panel1.Controls.Add(this.labelDuration);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonDFoff);
            this.panel1.Controls.Add(this.buttonDFon);
            this.panel1.Controls.Add(this.numericUpDown1);
            this.panel1.Controls.Add(this.labelADCCard);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.labelSelADC);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(685, 120);
            this.panel1.TabIndex = 33;
            // 
            // buttonDFoff
            // 
            this.buttonDFoff.Location = new System.Drawing.Point(269, 11);
            this.buttonDFoff.Name = "buttonDFoff";
            this.buttonDFoff.Size = new System.Drawing.Size(96, 23);
            this.buttonDFoff.TabIndex = 34;
            this.buttonDFoff.Text = "Deactivate";
            this.buttonDFoff.UseVisualStyleBackColor = true;
            this.buttonDFoff.Click += new System.EventHandler(this.buttonDFoff_Click);
            // 
            // buttonDFon
            // 
            this.buttonDFon.Location = new System.Drawing.Point(173, 11);
            this.buttonDFon.Name = "buttonDFon";
            this.buttonDFon.Size = new System.Drawing.Size(75, 23);
            this.buttonDFon.TabIndex = 33;
            this.buttonDFon.Text = "Activate";
            this.buttonDFon.UseVisualStyleBackColor = true;
            this.buttonDFon.Click += new System.EventHandler(this.buttonDFon_Click);
            // 
            // chart2D1
            // 
            this.chart2D1.AllClearButton = true;
            this.chart2D1.AutoScaleButton = true;
            this.chart2D1.BackColorButton = true;
            this.chart2D1.BottomTitle = "";
            this.chart2D1.ButtonPanel = true;
            this.chart2D1.ColorBlackButton = true;
            this.chart2D1.CurveColor0 = System.Drawing.Color.Blue;
            this.chart2D1.CurveColor1 = System.Drawing.Color.Red;
            this.chart2D1.CurveColor2 = System.Drawing.Color.Green;
            this.chart2D1.CurveColor3 = System.Drawing.Color.Cyan;
            this.chart2D1.CurveColor4 = System.Drawing.Color.Orange;
            this.chart2D1.CurveColor5 = System.Drawing.Color.LightGreen;
            this.chart2D1.CurveColor6 = System.Drawing.Color.Purple;
            this.chart2D1.CurveColor7 = System.Drawing.Color.Pink;
            this.chart2D1.CurveColor8 = System.Drawing.Color.Brown;
            this.chart2D1.CurveColor9 = System.Drawing.Color.Yellow;
            this.chart2D1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart2D1.EditorButton = true;
            this.chart2D1.Germanlanguage = false;
            this.chart2D1.InfoButton = true;
            this.chart2D1.LastClearButton = true;
            this.chart2D1.LegendButton = true;
            this.chart2D1.LoadButton = true;
            this.chart2D1.Location = new System.Drawing.Point(0, 120);
            this.chart2D1.MinimumSize = new System.Drawing.Size(500, 300);
            this.chart2D1.Name = "chart2D1";
            this.chart2D1.PenScaleButton = true;
            this.chart2D1.PrintButton = true;
            this.chart2D1.SaveButton = true;
            this.chart2D1.ScallingButton = true;
            this.chart2D1.Size = new System.Drawing.Size(685, 322);
            this.chart2D1.TabIndex = 34;
            this.chart2D1.TitleButton = true;
            this.chart2D1.TopTitle = "";
            this.chart2D1.Visible = false;
            this.chart2D1.XGap = 1D;
            this.chart2D1.XGrid = false;
            this.chart2D1.XGridButton = true;
            this.chart2D1.XMax = 10D;
            this.chart2D1.XMin = 0D;
            this.chart2D1.YGap = 1D;
            this.chart2D1.YGrid = false;
            this.chart2D1.YGridButton = true;
            this.chart2D1.YMax = 10D;
            this.chart2D1.YMin = 0D;
            this.chart2D1.ZoomButton = true;
            // 
            // labelMinDurNb
            // 
            this.labelMinDurNb.AutoSize = true;
            this.labelMinDurNb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMinDurNb.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelMinDurNb.Location = new System.Drawing.Point(530, 66);
            this.labelMinDurNb.Name = "labelMinDurNb";
            this.labelMinDurNb.Size = new System.Drawing.Size(24, 20);
            this.labelMinDurNb.TabIndex = 40;
            this.labelMinDurNb.Text = "---";
            this.labelMinDurNb.Visible = false;
            // 
            // labelMinDur
            // 
            this.labelMinDur.AutoSize = true;
            this.labelMinDur.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMinDur.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelMinDur.Location = new System.Drawing.Point(387, 66);
            this.labelMinDur.Name = "labelMinDur";
            this.labelMinDur.Size = new System.Drawing.Size(137, 20);
            this.labelMinDur.TabIndex = 39;
            this.labelMinDur.Text = "Minimum Duration";
            this.labelMinDur.Visible = false;
            // 
            // labelDurationTime
            // 
            this.labelDurationTime.AutoSize = true;
            this.labelDurationTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDurationTime.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelDurationTime.Location = new System.Drawing.Point(530, 41);
            this.labelDurationTime.Name = "labelDurationTime";
            this.labelDurationTime.Size = new System.Drawing.Size(24, 20);
            this.labelDurationTime.TabIndex = 38;
            this.labelDurationTime.Text = "---";
            this.labelDurationTime.Visible = false;
            // 
            // labelPeriod
            // 
            this.labelPeriod.AutoSize = true;
            this.labelPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPeriod.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelPeriod.Location = new System.Drawing.Point(530, 16);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new System.Drawing.Size(24, 20);
            this.labelPeriod.TabIndex = 37;
            this.labelPeriod.Text = "---";
            this.labelPeriod.Visible = false;
            // 
            // labelDuration
            // 
            this.labelDuration.AutoSize = true;
            this.labelDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDuration.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelDuration.Location = new System.Drawing.Point(388, 41);
            this.labelDuration.Name = "labelDuration";
            this.labelDuration.Size = new System.Drawing.Size(101, 20);
            this.labelDuration.TabIndex = 36;
            this.labelDuration.Text = "Duration Avr.";
            this.labelDuration.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(388, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 20);
            this.label1.TabIndex = 35;
            this.label1.Text = "Period To";
            this.label1.Visible = false;
            // 
            // timerDisplay
            // 
            this.timerDisplay.Interval = 1000;
            this.timerDisplay.Tick += new System.EventHandler(this.timerDisplay_Tick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(82, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "Chan DA";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "Chan AD";
            // 
            // nudChanDA
            // 
            this.nudChanDA.Location = new System.Drawing.Point(82, 74);
            this.nudChanDA.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudChanDA.Name = "nudChanDA";
            this.nudChanDA.Size = new System.Drawing.Size(35, 20);
            this.nudChanDA.TabIndex = 42;
            // 
            // nudChanAD
            // 
            this.nudChanAD.Location = new System.Drawing.Point(19, 74);
            this.nudChanAD.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudChanAD.Name = "nudChanAD";
            this.nudChanAD.Size = new System.Drawing.Size(35, 20);
            this.nudChanAD.TabIndex = 41;
            // 
            // cBWithChart
            // 
            this.cBWithChart.AutoSize = true;
            this.cBWithChart.Location = new System.Drawing.Point(173, 75);
            this.cBWithChart.Name = "cBWithChart";
            this.cBWithChart.Size = new System.Drawing.Size(76, 17);
            this.cBWithChart.TabIndex = 45;
            this.cBWithChart.Text = "With Chart";
            this.cBWithChart.UseVisualStyleBackColor = true;
            this.cBWithChart.CheckedChanged += new System.EventHandler(this.cBWithChart_CheckedChanged);
            // 
            // labelADCout
            // 
            this.labelADCout.AutoSize = true;
            this.labelADCout.Location = new System.Drawing.Point(167, 101);
            this.labelADCout.Name = "labelADCout";
            this.labelADCout.Size = new System.Drawing.Size(82, 13);
            this.labelADCout.TabIndex = 46;
            this.labelADCout.Text = "                         ";
            // 
            // FormSampleHold
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 442);
            this.Controls.Add(this.chart2D1);
            this.Controls.Add(this.panel1);
            this.Name = "FormSampleHold";
            this.Text = "Sample & Hold";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSampleHold_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanAD)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
