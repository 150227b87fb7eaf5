/*
 * Connects to a CompactRIO at the address typed into tBIP. After a successful connection, it reads
 * analog inputs 0 and 1 every 500 ms into two text boxes and writes the two spin boxes to analog
 * outputs 0 and 1. The output controls and the timer stay disabled until Init succeeds.
 */
using System;
using System.Windows.Forms;

namespace cRIO_Basics
{
    /// <summary>
    /// NI CompactRIO with two analog inputs and two analog outputs (±10 V) through cRIOAccessLib.
    /// FormMain passes ADCinput/DACoutput to inputcrio/outputcrio when this card is selected.
    /// </summary>
    public class cRIO_Basics_2Channels : Form
    {
        /// <summary>
        /// The timer and the output spin boxes use this object only after Connect has returned
        /// true.
        /// </summary>
        private cRIOAccessLib.cRIOAccess crio = new cRIOAccessLib.cRIOAccess();

        private Button butInit;
        private Label label5NOK;
        private Label label5;
        private TextBox tBIP;
        private Label label3;
        private Label label1;
        private Label label4;
        private Label label2;
        private TextBox tBAI0;
        private TextBox tBAI1;
        private NumericUpDown numAO0;
        private NumericUpDown numAO1;
        private Timer timer1;

        public cRIO_Basics_2Channels()
        {
            InitializeComponent();
        }

        private void butInit_Click(object sender, EventArgs e)
        {
            // On failure nothing is enabled, and Init can be pressed again with another address.
            if (crio.Connect(tBIP.Text))
            {
                label5NOK.Text = "OK";
                this.timer1.Enabled = true;
                this.numAO0.Enabled = true;
                this.numAO1.Enabled = true;
            }
            else
                label5NOK.Text = "NOK";
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the form, so FormMain can still call input and output.
            e.Cancel = true;
            this.Hide();
            // Polling stops while the form is hidden; pressing Init again re-enables the timer.
            this.timer1.Enabled = false;
        }

        private void numAO_ValueChanged(object sender, EventArgs e)
        {
            // Both spin boxes share this handler; the sender chooses channel 0 or channel 1.
            outputcrio((short)(sender == numAO0 ? 0 : 1), (double)((NumericUpDown)sender).Value);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            double analog = 0;
            // One variable serves both channels; channel 0 is displayed before the second read
            // overwrites it.
            inputcrio(0, ref analog);
            this.tBAI0.Text = analog.ToString("f3");
            inputcrio(1, ref analog);
            this.tBAI1.Text = analog.ToString("f3");
        }

        /// <summary>
        /// The spin boxes are already limited to ±10 in the designer, but direct callers rely on
        /// this clamp: 12.5 becomes 10 and −11 becomes −10.
        /// </summary>
        public void outputcrio(short chan, double val)
        {
            if (val > 10)
                val = 10;
            if (val < -10)
                val = -10;
            crio.WriteAO(chan, val);
        }

        public void inputcrio(short chan, ref double val)
        {
            val = crio.ReadAI(chan);
        }

        private void InitializeComponent()
        {
            this.butInit = new Button();
            this.label5NOK = new Label();
            this.label5 = new Label();
            this.tBIP = new TextBox();
            this.label3 = new Label();
            this.label1 = new Label();
            this.label4 = new Label();
            this.label2 = new Label();
            this.tBAI0 = new TextBox();
            this.tBAI1 = new TextBox();
            this.numAO0 = new NumericUpDown();
            this.numAO1 = new NumericUpDown();
            this.timer1 = new Timer();
            ((System.ComponentModel.ISupportInitialize)(this.numAO0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAO1)).BeginInit();
            this.SuspendLayout();
            this.label3.Location = new System.Drawing.Point(12, 18);
            this.label3.AutoSize = true;
            this.label3.Text = "AI 0 Wert:";
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.AutoSize = true;
            this.label1.Text = "AI 1 Wert:";
            this.tBAI0.Location = new System.Drawing.Point(73, 15);
            this.tBAI1.Location = new System.Drawing.Point(73, 45);
            this.label4.Location = new System.Drawing.Point(195, 18);
            this.label4.AutoSize = true;
            this.label4.Text = "AO 0 Wert:";
            this.label2.Location = new System.Drawing.Point(195, 48);
            this.label2.AutoSize = true;
            this.label2.Text = "AO 1 Wert:";
            this.numAO0.DecimalPlaces = 1;
            this.numAO0.Enabled = false;
            this.numAO0.Location = new System.Drawing.Point(256, 15);
            this.numAO0.Maximum = 10;
            this.numAO0.Minimum = -10;
            this.numAO0.ValueChanged += new EventHandler(this.numAO_ValueChanged);
            this.numAO1.DecimalPlaces = 1;
            this.numAO1.Enabled = false;
            this.numAO1.Location = new System.Drawing.Point(256, 45);
            this.numAO1.Maximum = 10;
            this.numAO1.Minimum = -10;
            this.numAO1.ValueChanged += new EventHandler(this.numAO_ValueChanged);
            this.label5.Location = new System.Drawing.Point(12, 93);
            this.label5.AutoSize = true;
            this.label5.Text = "cRIO IP:";
            this.tBIP.Location = new System.Drawing.Point(73, 90);
            this.tBIP.Text = "localhost";
            this.butInit.Location = new System.Drawing.Point(195, 88);
            this.butInit.Text = "Init";
            this.butInit.Click += new EventHandler(this.butInit_Click);
            this.label5NOK.Location = new System.Drawing.Point(285, 93);
            this.label5NOK.Text = "NOK";
            this.timer1.Interval = 500;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.ClientSize = new System.Drawing.Size(400, 130);
            this.Controls.AddRange(new Control[] { this.label3, this.label1, this.tBAI0, this.tBAI1, this.label4, this.label2, this.numAO0, this.numAO1, this.label5, this.tBIP, this.butInit, this.label5NOK });
            this.Name = "cRIO_Basics_2Channels";
            this.Text = "NI cRIO 2 Channels";
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numAO0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAO1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
