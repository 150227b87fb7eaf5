/*
 * Drives a measurement card through the meIDS wrapper: Init opens the driver, configures
 * subdevices 5 and 6 for output and starts a 500 ms timer. Each tick reads input channel 0 (and
 * channel 1 if its box is checked) from subdevice 4, converts raw counts to volts, rewrites the
 * spinner values to subdevices 5 and 6, and shows the read and write durations in the status bar.
 * One shared io_single record is reused by every call, so each caller sets device, subdevice,
 * direction, channel and value before calling meIOSingle. Leaving the window stops polling until
 * Init is pressed again.
 */
using System;
using System.Windows.Forms;

namespace me4660
{
    public partial class FormME4660 : Form
    {
        /// <summary>
        /// Measures how long each driver call takes, in ticks; Stopwatch.Frequency turns them into
        /// milliseconds.
        /// </summary>
        private System.Diagnostics.Stopwatch stopwatch1 = new System.Diagnostics.Stopwatch();

        long dtend = 0;
        long dt = 0;
        long dtavr = 0;
        long cntT0 = 0;
        long dtavr2 = 0;
        /// <summary>
        /// Card index read from the combo box on Init and written into every request.
        /// </summary>
        int device = 0;

        /// <summary>
        /// Single-element array whose element is passed by ref to meIOSingle; fields left by one
        /// call persist into the next, so each call overwrites what it relies on.
        /// </summary>
        meIDS_CS.meIDS.meIOSingle_t[] io_single;
        int error;

        public FormME4660()
        {
            InitializeComponent();
            stopwatch1.Start();

            // Defaults match the output request: subdevice 5 with the direction value the output
            // handlers use; reads use 0x000F0001 instead.
            io_single = new meIDS_CS.meIDS.meIOSingle_t[1];
            io_single[0].iDevice = 0;
            io_single[0].iSubdevice = 5;
            io_single[0].iChannel = 0;
            io_single[0].iDir = 0x000F0002;
            io_single[0].iValue = 0;
            io_single[0].iTimeOut = 0;
            io_single[0].iFlags = 0;
        }


        private void butInit_Click(object sender, EventArgs e)
        {
            // Configuration and polling happen only if opening succeeds.
            int error = meIDS_CS.meIDS.meOpen(0);
            if (error == 0)
                label5NOK.Text = "OK";
            else
                label5NOK.Text = "NOK";

            if (error == 0)
            {
                // The combo box text must parse as an integer.
                device = Convert.ToInt16(comboBox1.Text);

                // Both output subdevices get identical settings; the label ends up showing only
                // the result of the last call.
                error = meIDS_CS.meIDS.meIOSingleConfig(device, 5, 0, 0, 0x00060001, 0x00070001, 0x00080001, 0, 0);
                if (error == 0)
                    label5NOK.Text = "OK";
                else
                    label5NOK.Text = "NOK";

                error = meIDS_CS.meIDS.meIOSingleConfig(device, 6, 0, 0, 0x00060001, 0x00070001, 0x00080001, 0, 0);
                if (error == 0)
                    label5NOK.Text = "OK";
                else
                    label5NOK.Text = "NOK";

                // Polling and output spinners are enabled only after a successful open, so no
                // request reaches the driver before it.
                this.timer1.Enabled = true;
                this.numAO0.Enabled = true;
                this.numAO1.Enabled = true;
            }


        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)     // Schließe Fenster
        {
            // Cancelling keeps the form alive to be shown again; the timer is stopped so the
            // hidden form does not poll the card.
            e.Cancel = true;
            this.Hide();
            this.timer1.Enabled = false;
        }

        private void FormME4660_FormClosed(object sender, FormClosedEventArgs e)
        {
            meIDS_CS.meIDS.meClose(0);
        }

        private void numAO0_ValueChanged(object sender, EventArgs e)
        {
            double Ain = (double)this.numAO0.Value;
            // Maps -10..10 V onto 0..65535 counts: 0 V gives 10*65535/20 = 32767.5, truncated to
            // 32767; 10 V gives 65535.
            double Ausgabe = (Ain + 10) * 65535.0 / 20.0;

            io_single[0].iChannel = 0;
            io_single[0].iDir = 0x000F0002;
            io_single[0].iDevice = device;
            io_single[0].iValue = (int)(Ausgabe);
            io_single[0].iSubdevice = 5;
            error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);
        }

        private void numAO1_ValueChanged(object sender, EventArgs e)
        {
            double Ain = (double)this.numAO1.Value;
            double Ausgabe = (Ain + 10) * 65535.0 / 20.0;

            io_single[0].iChannel = 0;
            io_single[0].iDir = 0x000F0002;
            io_single[0].iDevice = device;
            io_single[0].iValue = (int)(Ausgabe);
            io_single[0].iSubdevice = 6;
            error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);
        }
        public void output(int chan, double val)
        {
            // Clamping to ±10 keeps the count within 0..65535.
            if (val > 10)
                val = 10;
            if (val < -10)
                val = -10;
            int Ausgabe = (int)((val + 10) * 65535 / 20);

            io_single[0].iChannel = 0;
            io_single[0].iDir = 0x000F0002;
            io_single[0].iDevice = device;
            io_single[0].iValue = Ausgabe;
            // A chan other than 0 or 1 keeps whichever subdevice the previous request left.
            if(chan==0)
                io_single[0].iSubdevice = 5;
            if (chan == 1)
                io_single[0].iSubdevice = 6;
            error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);
        }
        private void cB2ndChanO_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cB2ndChanO.Checked)
            {
                this.label2.Visible = true;
                this.numAO1.Visible = true;
            }
            else
            {
                this.label2.Visible = false;
                this.numAO1.Visible = false;
            }
        }

        private void cB2ndChanI_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cB2ndChanI.Checked)
            {
                this.label1.Visible = true;
                this.tBAI1.Visible = true;
            }
            else
            {
                this.label1.Visible = false;
                this.tBAI1.Visible = false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

            long dtst = stopwatch1.ElapsedTicks;
            io_single[0].iDevice = device;
            io_single[0].iSubdevice = 4;
            io_single[0].iDir = 0x000F0001;
            io_single[0].iChannel = 0;
            error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);
            dtend = stopwatch1.ElapsedTicks;
            long zeitdiff = dtend - dtst;
            // Inverse of the output mapping: 0 counts gives -10.000 V, 65535 gives 10.000 V.
            double analog = io_single[0].iValue / 65535.0 * 20.0 - 10.0;
            this.tBAI0.Text = analog.ToString("f3");

            if (this.cB2ndChanI.Checked)
            {
                dtst = stopwatch1.ElapsedTicks;
                // Device, subdevice 4 and read direction are still set from the first read; only
                // the channel changes.
                io_single[0].iChannel = 1;
                error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);
                dtend = stopwatch1.ElapsedTicks;
                zeitdiff += dtend - dtst;
                analog = io_single[0].iValue / 65535.0 * 20.0 - 10.0;
                this.tBAI1.Text = analog.ToString("f3");
                io_single[0].iTimeOut = 0;
            }
            // Ticks divided by ticks per second, times 1000, give milliseconds for the reads
            // together.
            double dtms = (double)zeitdiff / (double)System.Diagnostics.Stopwatch.Frequency * 1000.0;
            this.toolStripStatusLabel1.Text = "DtAD= " + dtms.ToString("f3") + " ms";

            // Outputs are rewritten on every tick from the spinner values, not only when a spinner
            // changes.
            double Ain = (double)this.numAO0.Value;
            double Ausgabe = (Ain + 10) * 65535.0 / 20.0;

            dtst = stopwatch1.ElapsedTicks;
            // Channel is reset because the second read may have left it at 1.
            io_single[0].iChannel = 0;
            io_single[0].iDir = 0x000F0002;
            io_single[0].iDevice = device;
            io_single[0].iValue = (int)(Ausgabe);
            io_single[0].iSubdevice = 5;
            error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);
            dtend = stopwatch1.ElapsedTicks;
            zeitdiff = dtend - dtst;

            if (this.cB2ndChanO.Checked)
            {
                Ain = (double)this.numAO1.Value;
                Ausgabe = (Ain + 10) * 65535.0 / 20.0;

                dtst = stopwatch1.ElapsedTicks;
                io_single[0].iChannel = 0;
                io_single[0].iDir = 0x000F0002;
                io_single[0].iDevice = device;
                io_single[0].iValue = (int)(Ausgabe);
                io_single[0].iSubdevice = 6;
                error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);
                dtend = stopwatch1.ElapsedTicks;
                zeitdiff += dtend - dtst;
            }
            dtms = (double)zeitdiff / (double)System.Diagnostics.Stopwatch.Frequency * 1000.0;
            this.toolStripStatusLabel2.Text = "   DtDA= " + dtms.ToString("f3") + " ms";

        }
        /// <summary>
        /// Reads one input channel, clamped to 0..15, and returns its voltage in ADIN using the
        /// same count-to-volt mapping as the timer.
        /// </summary>
        public void input(int chan, ref double ADIN)
        {
            if (chan < 0)
                chan = 0;
            if (chan > 15)
                chan = 15;
            io_single[0].iDevice = device;
            io_single[0].iSubdevice = 4;
            io_single[0].iDir = 0x000F0001;
            io_single[0].iChannel = chan;
            error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);
            ADIN = io_single[0].iValue / 65535.0 * 20.0 - 10.0;

        }

        private void Form1_Deactivate(object sender, EventArgs e)
        {
            // Once deactivated, polling and outputs stay off until Init is pressed again.
            this.timer1.Enabled = false;
            this.numAO1.Enabled = false;
            this.numAO0.Enabled = false;
        }
    }
}
