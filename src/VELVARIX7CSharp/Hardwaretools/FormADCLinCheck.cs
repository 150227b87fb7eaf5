/*
 * Drives a DAC output channel and reads an ADC input channel through the hardware backend picked
 * by the radio buttons. A high-resolution timer's OnTimedEvent does all the I/O. In sample-hold
 * mode it copies each input reading to the output. In linearity mode it steps a 4096-point ramp
 * and sums the output-minus-input error per step over the requested passes. A slower form timer
 * polls the shared counters, shows progress and plots the averaged error once.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace VELVARIX7CSharp.Hardwaretools
{
    public class FormADCLinCheck : Form
    {
        Stopwatch stwDelay = new Stopwatch();
        private readonly MicroLibrary.MicroTimer _microTimer;
        /// <summary>
        /// Completed ramp passes, compared with runden to end the measurement.
        /// </summary>
        int DLcnt = 0;
        FormMain meinMain;
        int runden = 1;
        /// <summary>
        /// Current ramp step, 0 to 4095; left at 4096 after the final pass, which timer1_Tick waits
        /// for.
        /// </summary>
        int sägezahncnt = 0;
        /// <summary>
        /// Summed error per ramp step over all passes; divided by runden only when plotted.
        /// </summary>
        int[] data = new int[4096];
        double input = 0.0;
        bool isdrawn = false;
        private IContainer components = null;
        public FormADCLinCheck(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
            _microTimer = new MicroLibrary.MicroTimer();
            _microTimer.MicroTimerElapsed +=  OnTimedEvent;
            stwDelay.Start();
        }

        /// <summary>
        /// Returns 0.0 if no input backend is checked.
        /// </summary>
        private double funcInput()
        {
            double val = 0.0;
            short ch = (short)nUDChanIn.Value;
            if (rBI2Cin.Checked) meinMain.frmI2cCH341.InputI2C(ch, ref val);
            if (rBMeilIn.Checked) meinMain.frmME4660.input(ch, ref val);
            if (rBNIin.Checked) meinMain.frmDACmx.InputNImx(ch, ref val);
            return val;
        }

        private void funcoutput(double val)
        {
            short ch = (short)nUDChanout.Value;
            if (rBI2Cout.Checked) meinMain.frmI2cCH341.OutputI2C(ch,val);
            if (rBMeilOut.Checked) meinMain.frmME4660.output(ch,val);
            if (rBNIOut.Checked) meinMain.frmDACmx.OutputNImx(ch,val);
        }

        private void  OnTimedEvent(object sender, MicroLibrary.MicroTimerEventArgs timerEventArgs)
        {
            if (rBSH.Checked)
            {
                double sample = funcInput();
                funcoutput(sample);
            }
            else if (rBLinCheck.Checked)
            {
                int delay = 450;
                // Maps step 0..4095 onto -10..+10: step 0 gives 0/409.5-5 = -5, doubled to -10;
                // step 4095 gives 10-5 = 5, doubled to 10.
                double val = sägezahncnt / 409.5 - 5.0d;
                val *= 2.0d;
                funcoutput(val);
                // Settle delay of 450 µs in stopwatch ticks; at a 10 MHz frequency that is 4500.
                // Spinning keeps the wait at microsecond scale.
                long ticks = (long)(delay * Stopwatch.Frequency / (1000000L));
                long ticksNow = stwDelay.ElapsedTicks;
                do
                {
                } while ((stwDelay.ElapsedTicks - ticksNow) < ticks);
                input = funcInput();
                // Error times 1000, rounded so passes can be summed in the int buffer.
                data[sägezahncnt] += Convert.ToInt32(((val - input) * 1000.0d));
                sägezahncnt++;

                // After the last step, the final pass stops the timer with the index left at 4096;
                // otherwise the ramp restarts.
                if (sägezahncnt == 4096)
                {
                    DLcnt++;
                    if (DLcnt >= runden)
                    {
                        _microTimer.Stop();
                    }
                    else
                    {
                        sägezahncnt = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Counters and buffer must be reset before the timer starts. Convert throws if a text box
        /// is not numeric.
        /// </summary>
        private void button_mt_Test_Click(object sender, EventArgs e)
        {
            chart2D1.clearAll();
            DLcnt = 0;
            runden = Convert.ToInt32(tBRunden.Text);
            sägezahncnt = 0;
            isdrawn = false;
            for (int i = 0; i < data.Length; i++) data[i] = 0;

            // Entered in ms, so "2" gives 2000.
            _microTimer.Interval = (Convert.ToInt64(1000.0d * Convert.ToDouble(textBox1.Text)));
            _microTimer.Start();
            timer1.Start();
        }

        private void button_mt_Stop_Click(object sender, EventArgs e)
        {
            _microTimer.Stop();
            timer1.Stop();
        }

        /// <summary>
        /// Hides instead of closing so the instance can be shown again, with no I/O running while
        /// hidden.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            _microTimer.Stop();
            timer1.Stop();
            e.Cancel = true;
            Hide();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            labProgress.Text = sägezahncnt.ToString();
            // isdrawn stops the plot being rebuilt on later ticks.
            if (sägezahncnt > 4095 && DLcnt == runden)
            {
                _microTimer.Stop();
                if (isdrawn == false)
                {
                    for (int i = 0; i < 4096; i++)
                        chart2D1.setPoint(0, (double)(i), ((double)(data[i])) * 1.0d / runden);

                    chart2D1.autoScaling();
                    chart2D1.startDrawing();
                    isdrawn = true;
                }
            }
        }

        private void rBLinCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Sets a 2 ms period, above the 450 µs spin each ramp step needs; this runs on uncheck
            // too.
            textBox1.Text = "2";
        }
        #region Vom Designer generiert
        private Splitter splitter1;
        private Button button_mt_Test;
        private Button button_mt_Stop;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private RadioButton rBLinCheck;
        private RadioButton rBSH;
        private ChartTool.Chart2D chart2D1;
        private Timer timer1;
        private Label label1;
        private TextBox tBRunden;
        private Label labProgress;
        private GroupBox groupBox4;
        private RadioButton rBMeilIn;
        private RadioButton rBNIin;
        private RadioButton rBI2Cin;
        private GroupBox groupBox3;
        private RadioButton rBMeilOut;
        private RadioButton rBNIOut;
        private RadioButton rBI2Cout;
        private Label label3;
        private NumericUpDown nUDChanIn;
        private Label label2;
        private NumericUpDown nUDChanout;
        private Label label4;
        private TextBox textBox1;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;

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
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.button_mt_Test = new System.Windows.Forms.Button();
            this.button_mt_Stop = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labProgress = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tBRunden = new System.Windows.Forms.TextBox();
            this.rBLinCheck = new System.Windows.Forms.RadioButton();
            this.rBSH = new System.Windows.Forms.RadioButton();
            this.chart2D1 = new ChartTool.Chart2D();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rBI2Cout = new System.Windows.Forms.RadioButton();
            this.rBNIOut = new System.Windows.Forms.RadioButton();
            this.rBMeilOut = new System.Windows.Forms.RadioButton();
            this.rBMeilIn = new System.Windows.Forms.RadioButton();
            this.rBNIin = new System.Windows.Forms.RadioButton();
            this.rBI2Cin = new System.Windows.Forms.RadioButton();
            this.nUDChanout = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.nUDChanIn = new System.Windows.Forms.NumericUpDown();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDChanout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDChanIn)).BeginInit();
            this.SuspendLayout();
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Margin = new System.Windows.Forms.Padding(6);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(6, 978);
            this.splitter1.TabIndex = 11;
            this.splitter1.TabStop = false;
            // 
            // button_mt_Test
            // 
            this.button_mt_Test.Location = new System.Drawing.Point(36, 591);
            this.button_mt_Test.Margin = new System.Windows.Forms.Padding(6);
            this.button_mt_Test.Name = "button_mt_Test";
            this.button_mt_Test.Size = new System.Drawing.Size(150, 44);
            this.button_mt_Test.TabIndex = 12;
            this.button_mt_Test.Text = "µt Test Start";
            this.button_mt_Test.UseVisualStyleBackColor = true;
            this.button_mt_Test.Click += new System.EventHandler(this.button_mt_Test_Click);
            // 
            // button_mt_Stop
            // 
            this.button_mt_Stop.Location = new System.Drawing.Point(224, 589);
            this.button_mt_Stop.Margin = new System.Windows.Forms.Padding(6);
            this.button_mt_Stop.Name = "button_mt_Stop";
            this.button_mt_Stop.Size = new System.Drawing.Size(150, 44);
            this.button_mt_Stop.TabIndex = 13;
            this.button_mt_Stop.Text = "µt Test Stop";
            this.button_mt_Stop.UseVisualStyleBackColor = true;
            this.button_mt_Stop.Click += new System.EventHandler(this.button_mt_Stop_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.labProgress);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.button_mt_Stop);
            this.groupBox1.Controls.Add(this.button_mt_Test);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(6, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 978);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select combination";
            // 
            // labProgress
            // 
            this.labProgress.AutoSize = true;
            this.labProgress.Location = new System.Drawing.Point(57, 659);
            this.labProgress.Name = "labProgress";
            this.labProgress.Size = new System.Drawing.Size(24, 25);
            this.labProgress.TabIndex = 15;
            this.labProgress.Text = "0";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.tBRunden);
            this.groupBox2.Controls.Add(this.rBLinCheck);
            this.groupBox2.Controls.Add(this.rBSH);
            this.groupBox2.Location = new System.Drawing.Point(22, 717);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(379, 203);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "function";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 162);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 25);
            this.label1.TabIndex = 4;
            this.label1.Text = "number of runs";
            // 
            // tBRunden
            // 
            this.tBRunden.Location = new System.Drawing.Point(69, 128);
            this.tBRunden.Name = "tBRunden";
            this.tBRunden.Size = new System.Drawing.Size(104, 31);
            this.tBRunden.TabIndex = 3;
            this.tBRunden.Text = "1";
            // 
            // rBLinCheck
            // 
            this.rBLinCheck.AutoSize = true;
            this.rBLinCheck.Location = new System.Drawing.Point(34, 93);
            this.rBLinCheck.Name = "rBLinCheck";
            this.rBLinCheck.Size = new System.Drawing.Size(139, 29);
            this.rBLinCheck.TabIndex = 2;
            this.rBLinCheck.Text = "Lin Check";
            this.rBLinCheck.UseVisualStyleBackColor = true;
            this.rBLinCheck.CheckedChanged += new System.EventHandler(this.rBLinCheck_CheckedChanged);
            // 
            // rBSH
            // 
            this.rBSH.AutoSize = true;
            this.rBSH.Checked = true;
            this.rBSH.Location = new System.Drawing.Point(34, 44);
            this.rBSH.Name = "rBSH";
            this.rBSH.Size = new System.Drawing.Size(165, 29);
            this.rBSH.TabIndex = 0;
            this.rBSH.TabStop = true;
            this.rBSH.Text = "Sample Hold";
            this.rBSH.UseVisualStyleBackColor = true;
            // 
            // chart2D1
            // 
            this.chart2D1.AllClearButton = true;
            this.chart2D1.AutoScaleButton = true;
            this.chart2D1.BackColorButton = true;
            this.chart2D1.BottomTitle = "";
            this.chart2D1.ButtonLinLog = true;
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
            this.chart2D1.IsY2 = new bool[] {
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false};
            this.chart2D1.LastClearButton = true;
            this.chart2D1.LegendButton = true;
            this.chart2D1.LoadButton = true;
            this.chart2D1.Location = new System.Drawing.Point(446, 0);
            this.chart2D1.Margin = new System.Windows.Forms.Padding(6);
            this.chart2D1.MinimumSize = new System.Drawing.Size(1000, 577);
            this.chart2D1.Name = "chart2D1";
            this.chart2D1.PenScaleButton = true;
            this.chart2D1.PrintButton = true;
            this.chart2D1.SaveButton = true;
            this.chart2D1.ScallingButton = true;
            this.chart2D1.Size = new System.Drawing.Size(1264, 978);
            this.chart2D1.TabIndex = 15;
            this.chart2D1.TitleButton = true;
            this.chart2D1.TopTitle = "";
            this.chart2D1.XGap = 0D;
            this.chart2D1.XGrid = false;
            this.chart2D1.XGridButton = true;
            this.chart2D1.XLOG = false;
            this.chart2D1.XMajGrid = 1D;
            this.chart2D1.XMax = 1D;
            this.chart2D1.XMin = 0D;
            this.chart2D1.XMinGrid = 0D;
            this.chart2D1.Y2Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.Auto;
            this.chart2D1.Y2Grid = false;
            this.chart2D1.YGap = 0D;
            this.chart2D1.YGrid = false;
            this.chart2D1.YGridButton = true;
            this.chart2D1.YMajGrid = double.NaN;
            this.chart2D1.YMax = double.NaN;
            this.chart2D1.YMin = double.NaN;
            this.chart2D1.YMinGrid = 0D;
            this.chart2D1.ZoomButton = true;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.nUDChanout);
            this.groupBox3.Controls.Add(this.rBMeilOut);
            this.groupBox3.Controls.Add(this.rBNIOut);
            this.groupBox3.Controls.Add(this.rBI2Cout);
            this.groupBox3.Location = new System.Drawing.Point(22, 49);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(174, 332);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "DAC out";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.nUDChanIn);
            this.groupBox4.Controls.Add(this.rBMeilIn);
            this.groupBox4.Controls.Add(this.rBNIin);
            this.groupBox4.Controls.Add(this.rBI2Cin);
            this.groupBox4.Location = new System.Drawing.Point(210, 49);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(174, 332);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "ADC In";
            // 
            // rBI2Cout
            // 
            this.rBI2Cout.AutoSize = true;
            this.rBI2Cout.Checked = true;
            this.rBI2Cout.Location = new System.Drawing.Point(17, 65);
            this.rBI2Cout.Name = "rBI2Cout";
            this.rBI2Cout.Size = new System.Drawing.Size(75, 29);
            this.rBI2Cout.TabIndex = 0;
            this.rBI2Cout.TabStop = true;
            this.rBI2Cout.Text = "I2C";
            this.rBI2Cout.UseVisualStyleBackColor = true;
            // 
            // rBNIOut
            // 
            this.rBNIOut.AutoSize = true;
            this.rBNIOut.Location = new System.Drawing.Point(17, 129);
            this.rBNIOut.Name = "rBNIOut";
            this.rBNIOut.Size = new System.Drawing.Size(63, 29);
            this.rBNIOut.TabIndex = 1;
            this.rBNIOut.Text = "NI";
            this.rBNIOut.UseVisualStyleBackColor = true;
            // 
            // rBMeilOut
            // 
            this.rBMeilOut.AutoSize = true;
            this.rBMeilOut.Location = new System.Drawing.Point(17, 189);
            this.rBMeilOut.Name = "rBMeilOut";
            this.rBMeilOut.Size = new System.Drawing.Size(130, 29);
            this.rBMeilOut.TabIndex = 2;
            this.rBMeilOut.Text = "Meilhaus";
            this.rBMeilOut.UseVisualStyleBackColor = true;
            // 
            // rBMeilIn
            // 
            this.rBMeilIn.AutoSize = true;
            this.rBMeilIn.Location = new System.Drawing.Point(24, 189);
            this.rBMeilIn.Name = "rBMeilIn";
            this.rBMeilIn.Size = new System.Drawing.Size(130, 29);
            this.rBMeilIn.TabIndex = 5;
            this.rBMeilIn.Text = "Meilhaus";
            this.rBMeilIn.UseVisualStyleBackColor = true;
            // 
            // rBNIin
            // 
            this.rBNIin.AutoSize = true;
            this.rBNIin.Location = new System.Drawing.Point(24, 129);
            this.rBNIin.Name = "rBNIin";
            this.rBNIin.Size = new System.Drawing.Size(63, 29);
            this.rBNIin.TabIndex = 4;
            this.rBNIin.Text = "NI";
            this.rBNIin.UseVisualStyleBackColor = true;
            // 
            // rBI2Cin
            // 
            this.rBI2Cin.AutoSize = true;
            this.rBI2Cin.Checked = true;
            this.rBI2Cin.Location = new System.Drawing.Point(24, 65);
            this.rBI2Cin.Name = "rBI2Cin";
            this.rBI2Cin.Size = new System.Drawing.Size(75, 29);
            this.rBI2Cin.TabIndex = 3;
            this.rBI2Cin.TabStop = true;
            this.rBI2Cin.Text = "I2C";
            this.rBI2Cin.UseVisualStyleBackColor = true;
            // 
            // nUDChanout
            // 
            this.nUDChanout.Location = new System.Drawing.Point(17, 276);
            this.nUDChanout.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUDChanout.Name = "nUDChanout";
            this.nUDChanout.Size = new System.Drawing.Size(75, 31);
            this.nUDChanout.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 248);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 25);
            this.label2.TabIndex = 4;
            this.label2.Text = "channel";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 248);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 25);
            this.label3.TabIndex = 7;
            this.label3.Text = "channel";
            // 
            // nUDChanIn
            // 
            this.nUDChanIn.Location = new System.Drawing.Point(20, 276);
            this.nUDChanIn.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUDChanIn.Name = "nUDChanIn";
            this.nUDChanIn.Size = new System.Drawing.Size(79, 31);
            this.nUDChanIn.TabIndex = 6;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(36, 551);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 31);
            this.textBox1.TabIndex = 18;
            this.textBox1.Text = "1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(155, 554);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 25);
            this.label4.TabIndex = 19;
            this.label4.Text = "ms";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(34, 408);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(247, 25);
            this.label5.TabIndex = 20;
            this.label5.Text = "Note: before use please ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(38, 442);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(276, 25);
            this.label6.TabIndex = 21;
            this.label6.Text = "initialize selected ADC-card";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(38, 480);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(379, 25);
            this.label7.TabIndex = 22;
            this.label7.Text = "Connect sin generator and scope (SH)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(38, 514);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(340, 25);
            this.label8.TabIndex = 23;
            this.label8.Text = "or connect selected in- with output";
            // 
            // FormADCLinCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1710, 978);
            this.Controls.Add(this.chart2D1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.splitter1);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FormADCLinCheck";
            this.Text = "Linearity check ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDChanout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDChanIn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
