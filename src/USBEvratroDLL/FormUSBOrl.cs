/*
 * Drives a USBKarte card of the given converter width from a small test window. Init opens device
 * 0 and, on success, starts the 500 ms timer that shows both analog inputs and enables the two
 * output spinners. inputOrl and outputOrl convert between volts and card counts over the fixed ±10
 * V span, and both the timer and the spinners go through them.
 */
using System;
using System.Windows.Forms;

namespace USBEvratroDLL
{
    /// <summary>
    /// USB Evratro 1.1: two analog inputs and two analog outputs of ±10 V through
    /// USBKarteLib. FormMain passes ADCinput/DACoutput to inputOrl/outputOrl when this card is
    /// selected.
    /// </summary>
    public class FormUSBOrl : Form
    {
        private USBKarteLib.USBKarte karte;

        private Button butInit;
        private Label label5NOK;
        private Label label3;
        private Label label1;
        private Label label4;
        private Label label2;
        private TextBox tBAI0;
        private TextBox tBAI1;
        private NumericUpDown numAO0;
        private NumericUpDown numAO1;
        private Timer timer1;

        public FormUSBOrl() : this(12)
        {
        }

        protected FormUSBOrl(int bits)
        {
            InitializeComponent();
            karte = new USBKarteLib.USBKarte(bits);
        }

        private void butInit_Click(object sender, EventArgs e)
        {
            if (karte.Open(0))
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
            // Polling stays off after the form is shown again until Init succeeds once more.
            this.timer1.Enabled = false;
        }

        private void numAO_ValueChanged(object sender, EventArgs e)
        {
            // Both spinners share this handler, and the sender picks channel 0 or 1.
            outputOrl((short)(sender == numAO0 ? 0 : 1), (double)((NumericUpDown)sender).Value);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            double analog = 0;
            inputOrl(0, ref analog);
            this.tBAI0.Text = analog.ToString("f3");
            inputOrl(1, ref analog);
            this.tBAI1.Text = analog.ToString("f3");
        }

        /// <summary>
        /// Maps -10..+10 V onto 0..MaxCount counts of the DAC.
        /// </summary>
        public void outputOrl(short chan, double val)
        {
            // Values outside ±10 V are clamped first, so the count never leaves 0..MaxCount.
            if (val > 10)
                val = 10;
            if (val < -10)
                val = -10;
            // Example, if MaxCount were 4095: 0 V gives 10·4095/20 = 2047.5, which Math.Round
            // turns into 2048, the even neighbour.
            karte.AnalogOut(chan, (int)Math.Round((val + 10) * karte.MaxCount / 20.0));
        }

        public void inputOrl(short chan, ref double val)
        {
            // Inverse of outputOrl: 0 counts read as −10 V and MaxCount as +10 V, with no
            // clamping.
            val = karte.AnalogIn(chan) * 20.0 / karte.MaxCount - 10.0;
        }

        private void InitializeComponent()
        {
            this.butInit = new Button();
            this.label5NOK = new Label();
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
            this.butInit.Location = new System.Drawing.Point(15, 90);
            this.butInit.Text = "Init";
            this.butInit.Click += new EventHandler(this.butInit_Click);
            this.label5NOK.Location = new System.Drawing.Point(105, 95);
            this.label5NOK.Text = "NOK";
            this.timer1.Interval = 500;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.ClientSize = new System.Drawing.Size(400, 130);
            this.Controls.AddRange(new Control[] { this.label3, this.label1, this.tBAI0, this.tBAI1, this.label4, this.label2, this.numAO0, this.numAO1, this.butInit, this.label5NOK });
            this.Name = "FormUSBOrl";
            this.Text = "USB Evratro 1.1";
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numAO0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAO1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
