/*
 * Drives a data acquisition device through the NI-DAQmx library from a Windows form, reading two
 * analog inputs, writing two analog outputs and reading two counter channels. The Init button
 * builds the analog tasks and then calls startMessung to build the counter tasks, and only then
 * does the 300 ms timer1 tick read inputs, rewrite outputs and turn the counts into cart volts and
 * a pendulum value. InputNImx and OutputNImx let other code read or set values through the same
 * shared fields (dAI, dAO, the readers and writer), guarded by initOK. A second timer turns the
 * accumulated read and write times into averages on the status bar once per second.
 */
using System;
using System.Windows.Forms;

using NationalInstruments.DAQmx;

namespace DAQmx_Basics
{
    public class DAQmx_Basic : Form
    {
        /// <summary>
        /// Latest analog input pair, index 0 for ai0 and index 1 for ai1; each ReadSingleSample
        /// replaces the whole array.
        /// </summary>
        private double[] dAI = new double[2];
        /// <summary>
        /// Values for ao0 and ao1; every write sends both entries together, so changing one channel
        /// also resends the other.
        /// </summary>
        private double[] dAO = new double[2];

        /// <summary>
        /// Set only after the analog tasks, reader and writer exist; cleared by butStopTask so the
        /// next Init builds everything again.
        /// </summary>
        private bool initOK = false;
        private string NoInit = "No Init possible";

        private double AD0Display = 0;
        private double DA0Display = 0;


        // Declaration 
        private AnalogMultiChannelReader reader;
        private AnalogMultiChannelWriter writer;

        private Task taskAI;
        private Task taskAO;

        System.Diagnostics.Stopwatch stopwatch1 = new System.Diagnostics.Stopwatch();   // Zeitmessung

        

        private NumericUpDown numAO0;
        private Label label3;
        private Label label4;
        private Timer timer1;
        private NumericUpDown numAO1;
        private Label label1;
        private Label label2;
        private Button butInit;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Label label5NOK;
        private ComboBox comboBox1;
        private TextBox tBAI0;
        private TextBox tBAI1;
        private Label label5;
        private GroupBox groupBox1;
        private RadioButton rBRange05V;
        private RadioButton rBRangeStand;


        /// <summary>
        /// Input limits stay at -10..10; butInit narrows the output limits to 0..5 when the 0-5 V
        /// option is chosen, and OutputNImx clamps to them.
        /// </summary>
        private int MinI = -10;
        private int MaxI = 10;
        private int MinO = -10;
        private int MaxO = 10;

        private Task Task_Wagen;
        private CounterReader countsinglechannel_Wagen;
        private double WagenPosition = 0;
        private double WagenVolt;

        private Timer timerAnzeigeZeiten;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private Label label6;
        private Label label7;
        private TextBox tBWagenVolt;
        private TextBox tBPendelVolt;
        /// <summary>
        /// Passed to the angular encoder channel for the 6221 board; with the value false, no
        /// z-index reload is enabled.
        /// </summary>
        private bool zIndexEnable = false;
        private double zIndexValue = 0;

        private Task Task_Pendel;
        private CounterReader countsinglechannel_Pendel;
        private double PendelPosition;
        private double Alpha;
        private Panel panel1;
        private RadioButton rBAI1;
        private Panel panel2;
        private RadioButton rBA2;
        private Button butZero;
        /// <summary>
        /// Timing accumulators in Stopwatch ticks: dtavr sums analog read times, dtavr2 sums the
        /// write and counter part, cntT0 counts the ticks; the display timer averages and clears
        /// them.
        /// </summary>
        private long dtend = 0;
        private long dt = 0;
        private long dtavr = 0;
        private long cntT0 = 0;
        private long dtavr2 = 0;
        private Button butStopTask;
        private Label labcnt;
        private Label labcntCorr;
        public RadioButton rBCnt1;
        public RadioButton rBCnt2;
        private Label labPosCnt;
        public RadioButton rBCartSilver;
        private GroupBox gBCounter;
        private RadioButton rB6024;
        public RadioButton rB6221;

       

       
   
        /// <summary>
        /// Device name taken from the combo box at Init, used as the prefix of every channel path,
        /// e.g. "Dev1/ai0" or "Dev1/ctr0".
        /// </summary>
        private string actdev="";
        public RadioButton rBcartBlack;

        

        #region "...init"

        public DAQmx_Basic()
        {


            // 
            // Required to designer support 
            //
            InitializeComponent();

            // Runs for the whole life of the form; the tick handlers take differences of
            // ElapsedTicks, so it is never reset.
            stopwatch1.Start();

        }


        /// <summary>
        /// Creates and starts one counter task per counter, ctr0 for the cart and ctr1 for the
        /// pendulum, of the kind chosen by the board radio buttons. Each task is started before its
        /// CounterReader is created. A new task starts counting from the initial count 0, which is
        /// how butZero zeroes the counters.
        /// </summary>
        private void startMessung()
        {

               try
                {
              NationalInstruments.DAQmx.CICountEdgesActiveEdge actController = NationalInstruments.DAQmx.CICountEdgesActiveEdge.Rising;
              NationalInstruments.DAQmx.CICountEdgesCountDirection ciCountEdgesCtrDirectionController = NationalInstruments.DAQmx.CICountEdgesCountDirection.ExternallyControlled;

              NationalInstruments.DAQmx.CIEncoderDecodingType ciEncoderDecodingTypeController = NationalInstruments.DAQmx.CIEncoderDecodingType.X4;
              NationalInstruments.DAQmx.CIEncoderZIndexPhase CIEncZInPhaController = NationalInstruments.DAQmx.CIEncoderZIndexPhase.AHighBHigh;

              Task_Wagen = new NationalInstruments.DAQmx.Task();
              //Zähler für die Wagenposition
              if (rB6024.Checked) Task_Wagen.CIChannels.CreateCountEdgesChannel(actdev + "/ctr0", "", actController, 0, ciCountEdgesCtrDirectionController);
              // X4 decoding counts four edges per encoder pulse, with 1024 pulses per revolution
              // and results in raw ticks; timer1_Tick divides by 4 and by 1024 to match.
              if (rB6221.Checked) Task_Wagen.CIChannels.CreateAngularEncoderChannel(actdev + "/ctr0", "", ciEncoderDecodingTypeController, zIndexEnable, zIndexValue, CIEncZInPhaController, 1024, 0, CIAngularEncoderUnits.Ticks);
              Task_Wagen.Start();
              countsinglechannel_Wagen = new NationalInstruments.DAQmx.CounterReader(Task_Wagen.Stream);

              //Zähler für die Pendel Position
              Task_Pendel = new NationalInstruments.DAQmx.Task();
              if (rB6024.Checked) Task_Pendel.CIChannels.CreateCountEdgesChannel(actdev + "/ctr1", "", actController, 0, ciCountEdgesCtrDirectionController);
              if (rB6221.Checked) Task_Pendel.CIChannels.CreateAngularEncoderChannel(actdev + "/ctr1", "", ciEncoderDecodingTypeController, zIndexEnable, zIndexValue, CIEncZInPhaController, 1024, 0, CIAngularEncoderUnits.Ticks);
              Task_Pendel.Start();
              countsinglechannel_Pendel = new NationalInstruments.DAQmx.CounterReader(Task_Pendel.Stream);

                }
                catch (NationalInstruments.DAQmx.DaqException exception)
                {
                    // The error is only shown and initOK is not changed, so analog I/O keeps
                    // running and the null checks on the counter readers skip any counter that has
                    // no reader.
                    MessageBox.Show(exception.Message);

                }

        }


        #endregion "...init"

        #region "...callback stuff"

        /// <summary>
        /// Cancelling the close hides the form instead, so it can be shown again and Init restarts
        /// timer1 without rebuilding the tasks; the timing sums are cleared so stale data is not
        /// averaged later.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
            if (timer1.Enabled)
            {
                timer1.Stop();
                dtavr = 0;
                dtavr2 = 0;
            }
        }

        /// <summary>
        /// Needs reader and writer, so it must only run once butInit has started the timer. Each
        /// tick reads both inputs, resends dAO, reads both counters and updates the displays,
        /// timing the read in dtavr and the rest in dtavr2.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            long dtbeg= stopwatch1.ElapsedTicks;

            dAI = reader.ReadSingleSample();
            dtend= stopwatch1.ElapsedTicks;

           
            tBAI0.Text = dAI[0].ToString("f3");
            tBAI1.Text = dAI[1].ToString("f3");


            toolStripStatusLabel1.Text = "AD0=  " + dAI[0].ToString("f2") + "  DA0=  " + dAI[1].ToString("F2");
            dt = dtend - dtbeg;
            dtavr += dt;

            dtbeg = stopwatch1.ElapsedTicks;
            writer.WriteSingleSample(false, dAO);


            if (countsinglechannel_Wagen != null)
                WagenPosition = (short)countsinglechannel_Wagen.ReadSingleSampleInt32();
            //Wagen Geschwindigkeit bestimmen, Potivorspannung
            double WagenVelocity;
              if (rBCartSilver.Checked)
                WagenVelocity = (((double)WagenPosition / 4.0 / 1024) * 0.0392 * Math.PI);
              else
               WagenVelocity = (((double)WagenPosition / 4.0 / 1024) * 0.02963 * Math.PI);
            WagenVolt = WagenVelocity * 10 / 0.75;
            tBWagenVolt.Text ="   "+ WagenVolt.ToString("f3") +"   V";
            labPosCnt.Text = WagenPosition.ToString();

            if (countsinglechannel_Pendel != null)
            {
                // With the silver cart selected the pendulum count is negated before the offset is
                // applied.
                if (rBCartSilver.Checked)
                    PendelPosition = -(short)countsinglechannel_Pendel.ReadSingleSampleInt32();
                else
                    PendelPosition = (short)countsinglechannel_Pendel.ReadSingleSampleInt32();
            }
           
            labcnt.Text = PendelPosition.ToString();
            // Shifts the count by 1024 and wraps it into 0..4095. Example: raw 100 gives -924,
            // plus 4096 gives 3172, and 3172/409.6 is about 7.744.
            PendelPosition = PendelPosition - 1024;
            while (PendelPosition > 4095)
                PendelPosition = PendelPosition - 4096;
            while (PendelPosition < 0)
                PendelPosition = PendelPosition + 4096;

            labcntCorr.Text = PendelPosition.ToString();
            Alpha = (double)PendelPosition / 409.6;
           

            tBPendelVolt.Text = Alpha.ToString("f2")+"  V";

            dt = stopwatch1.ElapsedTicks - dtbeg;
            dtavr2 += dt;
            cntT0++;
        }

        private void timerAnzeigeZeiten_Tick(object sender, EventArgs e)
        {
            if (cntT0 > 0)
            {
                // The long division dtavr/cntT0 truncates before the conversion to milliseconds.
                // Example: 30000 ticks over 3 samples at a Frequency of 10,000,000 gives
                // 10000/1e7*1000 = 1 ms.
                double dt = (double)(dtavr / cntT0) / System.Diagnostics.Stopwatch.Frequency * 1000;
                toolStripStatusLabel2.Text = "DtAD= " + dt.ToString("f3");
                dt = (double)(dtavr2 / cntT0) / System.Diagnostics.Stopwatch.Frequency * 1000;
                toolStripStatusLabel2.Text += " ms  DtDA= " + dt.ToString("f3") + " ms";

                dtavr2 = 0;
                dtavr = 0;
                 cntT0 = 0;
            }
        }

        #endregion "...callback stuff"

        #region "...eventhandling"
        /// <summary>
        /// Returns one value through val: for chan 0, ai0 if the A0 button is checked, otherwise
        /// the cart voltage from ctr0; for chan 1, ai1 if the A1 button is checked, otherwise the
        /// pendulum value from ctr1. For any other chan, val keeps the caller's value. Before init,
        /// dAI keeps its last contents.
        /// </summary>
        public void InputNImx(short chan, ref double val)
        {

            if (initOK)
                if ((rBA2.Checked == true) || (rBAI1.Checked == true))
                    dAI = reader.ReadSingleSample();

            if (chan == 0)
                if (rBAI1.Checked == true)
                    val = dAI[0];
                else
                {
             // Same count-to-volt conversion as in timer1_Tick, repeated here so a caller gets a
             // fresh reading between timer ticks.
             if (countsinglechannel_Wagen != null)
                 WagenPosition = (short)countsinglechannel_Wagen.ReadSingleSampleInt32();
            //Wagen Geschwindigkeit bestimmen, Potivorspannung
            double WagenVelocity;
            if (rBCartSilver.Checked)
                WagenVelocity = ((double)WagenPosition / 4.0 / 1024) * 0.0392 * Math.PI;
            else
                WagenVelocity = ((double)WagenPosition / 4.0 / 1024) * 0.02963 * Math.PI;              
            WagenVolt = WagenVelocity * 10 / 0.75;               



            val = WagenVolt;
                }

            if (chan == 1)
                if (rBA2.Checked == true)
                    val = dAI[1];
                else
                {
             


                if (countsinglechannel_Pendel != null)
                {
                    if (rBCartSilver.Checked)
                        PendelPosition = -(short)countsinglechannel_Pendel.ReadSingleSampleInt32();
                    else
                        PendelPosition = (short)countsinglechannel_Pendel.ReadSingleSampleInt32();
                }
                // Same offset and 0..4095 wrap as in timer1_Tick, giving 0 up to about 9.998.
                PendelPosition = PendelPosition - 1024;
                while (PendelPosition > 4095)
                    PendelPosition = PendelPosition - 4096;
                while (PendelPosition < 0)
                    PendelPosition = PendelPosition + 4096;

                Alpha = (double)PendelPosition / 409.6;


                val = Alpha;
                }

            AD0Display = val;
        }

        /// <summary>
        /// The numeric box limits follow MinO/MaxO after Init; the value is stored even before Init
        /// and is sent by the first write once the tasks run.
        /// </summary>
        private void numAO0_ValueChanged(object sender, EventArgs e)
        {
            dAO[0] = (double)numAO0.Value;
            if (initOK)
                writer.WriteSingleSample(false,dAO);
        }

        private void numAO1_ValueChanged(object sender, EventArgs e)
        {
            dAO[1] = (double)numAO1.Value;
            if (initOK)
                writer.WriteSingleSample(false,dAO);
        }
        /// <summary>
        /// Clamps first, so with the 0-5 V range a val of 7.2 becomes 5. Any chan other than 0 or 1
        /// changes nothing in dAO but still resends both outputs.
        /// </summary>
        public void OutputNImx(short chan, double val)
        {
            if (val > MaxO) val = MaxO;
            if (val < MinO) val = MinO;

            if (chan == 0)
                dAO[0] = val;

            if (chan == 1)
                dAO[1] = val;

            if (initOK)
                writer.WriteSingleSample(false,dAO);

            DA0Display = val;

        }
        #endregion "...eventhandling"

        #region "...UI-Handling"


        /// <summary>
        /// On the first click, builds both analog tasks in RSE mode, starts them and both timers,
        /// sets initOK and then builds the counters. Later clicks while initOK is set only restart
        /// timer1, for example after the form was hidden.
        /// </summary>
        private void butInit_Click(object sender, EventArgs e)
        {
            try
            {
                if (initOK == false)
                {
                    taskAI = new Task("abci");
                    taskAO = new Task("abco");

                    // The range must be chosen before the channels are created, because MinO/MaxO
                    // are passed to the output channels and limit the numeric boxes.
                    if (rBRange05V.Checked)
                    {
                        MinO = 0;
                        MaxO = 5;
                        numAO0.Maximum = MaxO;
                        numAO1.Maximum = MaxO;

                        numAO0.Minimum = MinO;
                        numAO1.Minimum = MinO;
                    }


                    actdev = comboBox1.Text;

                    taskAI.AIChannels.CreateVoltageChannel(actdev + "/ai0", "aiChannel0", AITerminalConfiguration.Rse, MinI, MaxI, AIVoltageUnits.Volts);
                    taskAI.AIChannels.CreateVoltageChannel(actdev + "/ai1", "aiChannel1", AITerminalConfiguration.Rse, MinI, MaxI, AIVoltageUnits.Volts);

                    taskAO.AOChannels.CreateVoltageChannel(actdev + "/ao0", "aoChannel0", MinO, MaxO, AOVoltageUnits.Volts);
                    taskAO.AOChannels.CreateVoltageChannel(actdev + "/ao1", "aoChannel1", MinO, MaxO, AOVoltageUnits.Volts);

                    reader = new AnalogMultiChannelReader(taskAI.Stream);
                    writer = new AnalogMultiChannelWriter(taskAO.Stream);

                    taskAI.Start();
                    taskAO.Start();

                    timer1.Start();
                    timerAnzeigeZeiten.Enabled = true;

                    initOK = true;

                    label5NOK.Text = "OK";

                    // Only the ao1 entry is reset; ao0 keeps the value already set in its numeric
                    // box.
                    dAO[1] = 0;

                    startMessung();

                }
                else
                {
                    timer1.Start();
                }
            }
            catch {
                // Tasks are disposed only if init did not finish, so a failure after init leaves
                // the running tasks in place.
                if (initOK == false)
                {
                    if (taskAI != null) taskAI.Dispose();
                    if (taskAO != null) taskAO.Dispose();
                }
                MessageBox.Show(NoInit);
            }
        }

        /// <summary>
        /// Disposes the analog tasks, so it needs Init to have created them first.
        /// </summary>
        private void DAQmx_Basic_FormClosed(object sender, FormClosedEventArgs e)
        {
            taskAI.Dispose();
            taskAO.Dispose();
        }


        #endregion "...UI-Handling"

        /// <summary>
        /// Stops the running counter tasks and builds new ones through startMessung, which restarts
        /// both counts from 0.
        /// </summary>
        public void butZero_Click(object sender, EventArgs e)
        {
            if (initOK)
            {
                Task_Wagen.Stop();
                Task_Pendel.Stop();
                startMessung();
            }
          
        }

        /// <summary>
        /// Stops the timer before the tasks so no tick reads a stopped task; the analog tasks are
        /// disposed and initOK is cleared, so the next Init click builds everything again.
        /// </summary>
        private void butStopTask_Click(object sender, EventArgs e)
        {
            if (initOK)
            {

                timer1.Enabled = false;
                Task_Pendel.Stop();
                Task_Wagen.Stop();
                taskAI.Stop();
                taskAO.Stop();
                taskAI.Dispose();
                taskAO.Dispose();
                initOK = false;

            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        #region "...Designer generated code"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generiert

        
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls and wires every handler used above. timer1 ticks every 300 ms and
        /// timerAnzeigeZeiten every 1000 ms, and both stay disabled until Init. The controls start
        /// on the standard range, analog sources A0/A1, the silver cart and the 6024 counter mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.numAO0 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.numAO1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.butInit = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label5NOK = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.tBAI0 = new System.Windows.Forms.TextBox();
            this.tBAI1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rBRange05V = new System.Windows.Forms.RadioButton();
            this.rBRangeStand = new System.Windows.Forms.RadioButton();
            this.timerAnzeigeZeiten = new System.Windows.Forms.Timer(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tBWagenVolt = new System.Windows.Forms.TextBox();
            this.tBPendelVolt = new System.Windows.Forms.TextBox();
            this.butZero = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labPosCnt = new System.Windows.Forms.Label();
            this.rBCnt1 = new System.Windows.Forms.RadioButton();
            this.rBAI1 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labcntCorr = new System.Windows.Forms.Label();
            this.labcnt = new System.Windows.Forms.Label();
            this.rBCnt2 = new System.Windows.Forms.RadioButton();
            this.rBA2 = new System.Windows.Forms.RadioButton();
            this.butStopTask = new System.Windows.Forms.Button();
            this.rBCartSilver = new System.Windows.Forms.RadioButton();
            this.rBcartBlack = new System.Windows.Forms.RadioButton();
            this.gBCounter = new System.Windows.Forms.GroupBox();
            this.rB6221 = new System.Windows.Forms.RadioButton();
            this.rB6024 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.numAO0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAO1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gBCounter.SuspendLayout();
            this.SuspendLayout();
            // 
            // numAO0
            // 
            this.numAO0.DecimalPlaces = 1;
            this.numAO0.Location = new System.Drawing.Point(67, 105);
            this.numAO0.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numAO0.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numAO0.Name = "numAO0";
            this.numAO0.Size = new System.Drawing.Size(120, 20);
            this.numAO0.TabIndex = 3;
            this.numAO0.ValueChanged += new System.EventHandler(this.numAO0_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "AI 0 Wert:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "AO 0 Wert:";
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // numAO1
            // 
            this.numAO1.DecimalPlaces = 1;
            this.numAO1.Location = new System.Drawing.Point(67, 136);
            this.numAO1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numAO1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numAO1.Name = "numAO1";
            this.numAO1.Size = new System.Drawing.Size(120, 20);
            this.numAO1.TabIndex = 3;
            this.numAO1.ValueChanged += new System.EventHandler(this.numAO1_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "AI 1 Wert:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "AO 1 Wert:";
            // 
            // butInit
            // 
            this.butInit.Location = new System.Drawing.Point(38, 12);
            this.butInit.Name = "butInit";
            this.butInit.Size = new System.Drawing.Size(75, 23);
            this.butInit.TabIndex = 7;
            this.butInit.Text = "Init";
            this.butInit.UseVisualStyleBackColor = true;
            this.butInit.Click += new System.EventHandler(this.butInit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 353);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(459, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(200, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // label5NOK
            // 
            this.label5NOK.AutoSize = true;
            this.label5NOK.Location = new System.Drawing.Point(128, 17);
            this.label5NOK.Name = "label5NOK";
            this.label5NOK.Size = new System.Drawing.Size(30, 13);
            this.label5NOK.TabIndex = 9;
            this.label5NOK.Text = "NOK";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Dev1",
            "Dev2",
            "Dev3",
            "Dev4"});
            this.comboBox1.Location = new System.Drawing.Point(237, 14);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(66, 21);
            this.comboBox1.TabIndex = 10;
            this.comboBox1.Text = "Dev1";
            // 
            // tBAI0
            // 
            this.tBAI0.Location = new System.Drawing.Point(74, 18);
            this.tBAI0.Name = "tBAI0";
            this.tBAI0.Size = new System.Drawing.Size(86, 20);
            this.tBAI0.TabIndex = 11;
            // 
            // tBAI1
            // 
            this.tBAI1.Location = new System.Drawing.Point(74, 16);
            this.tBAI1.Name = "tBAI1";
            this.tBAI1.Size = new System.Drawing.Size(84, 20);
            this.tBAI1.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(190, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Device";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rBRange05V);
            this.groupBox1.Controls.Add(this.rBRangeStand);
            this.groupBox1.Controls.Add(this.numAO0);
            this.groupBox1.Controls.Add(this.numAO1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(234, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(213, 178);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Range Output voltage";
            // 
            // rBRange05V
            // 
            this.rBRange05V.AutoSize = true;
            this.rBRange05V.Location = new System.Drawing.Point(13, 47);
            this.rBRange05V.Name = "rBRange05V";
            this.rBRange05V.Size = new System.Drawing.Size(121, 17);
            this.rBRange05V.TabIndex = 1;
            this.rBRange05V.TabStop = true;
            this.rBRange05V.Text = "USB6008 : 0V ....5V";
            this.rBRange05V.UseVisualStyleBackColor = true;
            // 
            // rBRangeStand
            // 
            this.rBRangeStand.AutoSize = true;
            this.rBRangeStand.Checked = true;
            this.rBRangeStand.Location = new System.Drawing.Point(13, 21);
            this.rBRangeStand.Name = "rBRangeStand";
            this.rBRangeStand.Size = new System.Drawing.Size(121, 17);
            this.rBRangeStand.TabIndex = 0;
            this.rBRangeStand.TabStop = true;
            this.rBRangeStand.Text = "Standard -10V...10V";
            this.rBRangeStand.UseVisualStyleBackColor = true;
            // 
            // timerAnzeigeZeiten
            // 
            this.timerAnzeigeZeiten.Interval = 1000;
            this.timerAnzeigeZeiten.Tick += new System.EventHandler(this.timerAnzeigeZeiten_Tick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Counter 1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Counter 2";
            // 
            // tBWagenVolt
            // 
            this.tBWagenVolt.Location = new System.Drawing.Point(74, 44);
            this.tBWagenVolt.Name = "tBWagenVolt";
            this.tBWagenVolt.Size = new System.Drawing.Size(86, 20);
            this.tBWagenVolt.TabIndex = 19;
            // 
            // tBPendelVolt
            // 
            this.tBPendelVolt.Location = new System.Drawing.Point(74, 42);
            this.tBPendelVolt.Name = "tBPendelVolt";
            this.tBPendelVolt.Size = new System.Drawing.Size(84, 20);
            this.tBPendelVolt.TabIndex = 20;
            // 
            // butZero
            // 
            this.butZero.Location = new System.Drawing.Point(101, 39);
            this.butZero.Name = "butZero";
            this.butZero.Size = new System.Drawing.Size(100, 23);
            this.butZero.TabIndex = 22;
            this.butZero.Text = "Zero Counter";
            this.butZero.UseVisualStyleBackColor = true;
            this.butZero.Click += new System.EventHandler(this.butZero_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labPosCnt);
            this.panel1.Controls.Add(this.rBCnt1);
            this.panel1.Controls.Add(this.rBAI1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tBAI0);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tBWagenVolt);
            this.panel1.Location = new System.Drawing.Point(12, 129);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(207, 87);
            this.panel1.TabIndex = 23;
            // 
            // labPosCnt
            // 
            this.labPosCnt.AutoSize = true;
            this.labPosCnt.Location = new System.Drawing.Point(71, 67);
            this.labPosCnt.Name = "labPosCnt";
            this.labPosCnt.Size = new System.Drawing.Size(13, 13);
            this.labPosCnt.TabIndex = 7;
            this.labPosCnt.Text = "0";
            // 
            // rBCnt1
            // 
            this.rBCnt1.AutoSize = true;
            this.rBCnt1.Location = new System.Drawing.Point(166, 45);
            this.rBCnt1.Name = "rBCnt1";
            this.rBCnt1.Size = new System.Drawing.Size(39, 17);
            this.rBCnt1.TabIndex = 21;
            this.rBCnt1.Text = "D0";
            this.rBCnt1.UseVisualStyleBackColor = true;
            // 
            // rBAI1
            // 
            this.rBAI1.AutoSize = true;
            this.rBAI1.Checked = true;
            this.rBAI1.Location = new System.Drawing.Point(166, 19);
            this.rBAI1.Name = "rBAI1";
            this.rBAI1.Size = new System.Drawing.Size(38, 17);
            this.rBAI1.TabIndex = 20;
            this.rBAI1.TabStop = true;
            this.rBAI1.Text = "A0";
            this.rBAI1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labcntCorr);
            this.panel2.Controls.Add(this.labcnt);
            this.panel2.Controls.Add(this.rBCnt2);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.rBA2);
            this.panel2.Controls.Add(this.tBPendelVolt);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tBAI1);
            this.panel2.Location = new System.Drawing.Point(12, 222);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(207, 85);
            this.panel2.TabIndex = 24;
            // 
            // labcntCorr
            // 
            this.labcntCorr.AutoSize = true;
            this.labcntCorr.Location = new System.Drawing.Point(123, 65);
            this.labcntCorr.Name = "labcntCorr";
            this.labcntCorr.Size = new System.Drawing.Size(13, 13);
            this.labcntCorr.TabIndex = 7;
            this.labcntCorr.Text = "0";
            // 
            // labcnt
            // 
            this.labcnt.AutoSize = true;
            this.labcnt.Location = new System.Drawing.Point(71, 65);
            this.labcnt.Name = "labcnt";
            this.labcnt.Size = new System.Drawing.Size(13, 13);
            this.labcnt.TabIndex = 7;
            this.labcnt.Text = "0";
            // 
            // rBCnt2
            // 
            this.rBCnt2.AutoSize = true;
            this.rBCnt2.Location = new System.Drawing.Point(164, 41);
            this.rBCnt2.Name = "rBCnt2";
            this.rBCnt2.Size = new System.Drawing.Size(39, 17);
            this.rBCnt2.TabIndex = 23;
            this.rBCnt2.Text = "D1";
            this.rBCnt2.UseVisualStyleBackColor = true;
            // 
            // rBA2
            // 
            this.rBA2.AutoSize = true;
            this.rBA2.Checked = true;
            this.rBA2.Location = new System.Drawing.Point(164, 15);
            this.rBA2.Name = "rBA2";
            this.rBA2.Size = new System.Drawing.Size(38, 17);
            this.rBA2.TabIndex = 22;
            this.rBA2.TabStop = true;
            this.rBA2.Text = "A1";
            this.rBA2.UseVisualStyleBackColor = true;
            // 
            // butStopTask
            // 
            this.butStopTask.Location = new System.Drawing.Point(12, 313);
            this.butStopTask.Name = "butStopTask";
            this.butStopTask.Size = new System.Drawing.Size(70, 23);
            this.butStopTask.TabIndex = 25;
            this.butStopTask.Text = "Stop Tasks";
            this.butStopTask.UseVisualStyleBackColor = true;
            this.butStopTask.Click += new System.EventHandler(this.butStopTask_Click);
            // 
            // rBCartSilver
            // 
            this.rBCartSilver.AutoSize = true;
            this.rBCartSilver.Checked = true;
            this.rBCartSilver.Location = new System.Drawing.Point(331, 12);
            this.rBCartSilver.Name = "rBCartSilver";
            this.rBCartSilver.Size = new System.Drawing.Size(70, 17);
            this.rBCartSilver.TabIndex = 26;
            this.rBCartSilver.TabStop = true;
            this.rBCartSilver.Text = "silver cart";
            this.rBCartSilver.UseVisualStyleBackColor = true;
            // 
            // rBcartBlack
            // 
            this.rBcartBlack.AutoSize = true;
            this.rBcartBlack.Location = new System.Drawing.Point(331, 35);
            this.rBcartBlack.Name = "rBcartBlack";
            this.rBcartBlack.Size = new System.Drawing.Size(72, 17);
            this.rBcartBlack.TabIndex = 27;
            this.rBcartBlack.Text = "black cart";
            this.rBcartBlack.UseVisualStyleBackColor = true;
            // 
            // gBCounter
            // 
            this.gBCounter.Controls.Add(this.rB6221);
            this.gBCounter.Controls.Add(this.rB6024);
            this.gBCounter.Controls.Add(this.butZero);
            this.gBCounter.Location = new System.Drawing.Point(12, 48);
            this.gBCounter.Name = "gBCounter";
            this.gBCounter.Size = new System.Drawing.Size(207, 75);
            this.gBCounter.TabIndex = 28;
            this.gBCounter.TabStop = false;
            this.gBCounter.Text = "Counter";
            // 
            // rB6221
            // 
            this.rB6221.AutoSize = true;
            this.rB6221.Location = new System.Drawing.Point(10, 42);
            this.rB6221.Name = "rB6221";
            this.rB6221.Size = new System.Drawing.Size(63, 17);
            this.rB6221.TabIndex = 24;
            this.rB6221.Text = "NI 6221";
            this.rB6221.UseVisualStyleBackColor = true;
            // 
            // rB6024
            // 
            this.rB6024.AutoSize = true;
            this.rB6024.Checked = true;
            this.rB6024.Location = new System.Drawing.Point(10, 19);
            this.rB6024.Name = "rB6024";
            this.rB6024.Size = new System.Drawing.Size(136, 17);
            this.rB6024.TabIndex = 23;
            this.rB6024.TabStop = true;
            this.rB6024.Text = "NI 6024 + Chip LS7084";
            this.rB6024.UseVisualStyleBackColor = true;
            this.rB6024.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // DAQmx_Basic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 375);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gBCounter);
            this.Controls.Add(this.rBcartBlack);
            this.Controls.Add(this.rBCartSilver);
            this.Controls.Add(this.butStopTask);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label5NOK);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.butInit);
            this.Name = "DAQmx_Basic";
            this.Text = "DAQmx Basics";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DAQmx_Basic_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numAO0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAO1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gBCounter.ResumeLayout(false);
            this.gBCounter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion "...Vom Designer generiert"

        #endregion "...Designer generated code"
    }
}
