/*
 * Runs a control loop on a MicroTimer callback that reads analog inputs 0 and 1 through the main
 * form, takes a setpoint from the track bar and writes a clamped value to analog output 0. A
 * slower WinForms timer copies the loop's latest readings and timings onto labels. The two timers
 * share AD0, AD1, Yout, t0 and dt: the loop writes them and timer1_Tick only reads them. Stopping
 * or closing halts the loop, waits for it, then drives the output to 0.
 */
using System;
using System.Windows.Forms;
using MicroLibrary;

namespace VELVARIX7CSharp.RealTimeController
{
    public partial class FormCSIIrap1 : Form
    {
        FormMain meinMain;
        readonly MicroTimer _microTimer;
        /// <summary>
        /// Pendymin and Pendymax bound every output; t0 holds stopwatch ticks between loop calls,
        /// dt the ticks spent inside one call.
        /// </summary>
        double Pendymin, Pendymax, t0end = 0, t0start = 0, t0 = 0, dtend = 0, dt = 0;
        string strval = "Value= ";
        /// <summary>
        /// Div10 is 1 or 10 as toggled by radioButtonDiv10.
        /// </summary>
        double Yout = 0, AD0, AD1, WagPosSoll, TrackBarWert, test = 0, Div10 = 1;
        bool butcheck = true;
        System.Diagnostics.Stopwatch stopwatch1;

        /// <summary>
        /// Labels built later use strval, so the track label keeps the old prefix until the next
        /// scroll or reset.
        /// </summary>
        public void deutsch()
        {
            strval = "Wert= ";
            Text = "DRT Regler für Kranhardware als invertiertes Pendel ";
            cBKranPosReglerOn.Text = "Regler für Kranposition";
            cBKranUnterPendelOn.Text = "Regler für Kran unter Pendel";
            cBPendelgeschwindigkeit.Text = "Regler für Pendelgeschwindigkeit";
            cBPendPosRegler.Text = "Regler für obere Pendelposition";
            butSetZero.Text = "Track auf Null";
            radioButtonDiv10.Text = "Trackwerte /10";
        }

        public FormCSIIrap1(FormMain m)
        {
            InitializeComponent();
            Pendymax = 6.0; Pendymin = -6.0;
            meinMain = m;
            _microTimer = new MicroTimer();
            _microTimer.MicroTimerElapsed +=
                new MicroTimer.MicroTimerElapsedEventHandler(onMMTimer1);
            // MicroTimer intervals are in microseconds, so this gives the 6 ms period named on the
            // start button.
            _microTimer.Interval = 6000;
            stopwatch1 = new System.Diagnostics.Stopwatch();
            stopwatch1.Start();
        }

        /// <summary>
        /// Called on the MicroTimer's own thread once per interval.
        /// </summary>
        private void onMMTimer1(object sender, MicroTimerEventArgs timerEventArgs)
        {
            // On the first call t0end is 0, so t0 spans all ticks since construction.
            t0end = t0start;
            t0start = stopwatch1.ElapsedTicks;  // Zeitmessung
            t0 = t0start - t0end;

            AD0 = inputAD0();     // Alle verfuegbaren analogen Eingabekanaele lesen
            AD1 = inputAD1();

            double PendPosMitte = 2.5;

            // The setpoint follows the track only while AD1 lies outside 2.1 to 2.9; AD1 = 2.7
            // keeps the old value, AD1 = 3.0 takes the track value.
            if (!(Math.Abs(AD1 - PendPosMitte) < 0.4))
                WagPosSoll = TrackBarWert;

            // Berücksichtigung der Checkboxen Frei/ Regelung aktiv
            if(cBKranPosReglerOn.Checked)
                outputx(Yout);
            else
                // Regelungsabschaltung
                outputx(0.0);

            dtend = stopwatch1.ElapsedTicks; // Ende der Berechnungen Dauerberechnung
            dt = dtend - t0start;

        }

        /// <summary>
        /// Ticks become milliseconds as ticks / Frequency * 1000; at 10,000,000 ticks per second,
        /// 60,000 ticks show as 6.000 ms.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Anzeigen
            tSSLabel1.Text = "T0=  " + (t0 / System.Diagnostics.Stopwatch.Frequency * 1000.0).ToString("f3") + "  ms   Dauer=  " + (dt / System.Diagnostics.Stopwatch.Frequency * 1000.0).ToString("f3");
            labelAD0.Text = "AD0= " + AD0.ToString("f3");
            labelAD1.Text = "AD1= " + AD1.ToString("f3");
            labelDA0.Text = "DA0= " + Yout.ToString("f3");
            labeltestWert.Text = "Test= " + test.ToString("f3");

        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            if (meinMain.toolStripMenuItemNIDAQmx.Checked)
            {
                // The loop is stopped first so it cannot write the output while zeroing runs.
                buttonStop_Click(null, null);
                meinMain.frmDACmx.butZero_Click(null, null);
            }
        }

        double inputAD1()
        {
            double v = 0.0;
            meinMain.ADCinput(1, ref v);
            return v;
        }

        void outputx(double y)
        {
            // Example: 7.2 is sent as 6.0 and -8 as -6.0.
            if (y >= Pendymax)
                y = Pendymax;
            if (y <= Pendymin)
                y = Pendymin;

            meinMain.DACoutput(0, y);
        }

        double inputAD0()
        {
            double v = 0.0;
            meinMain.ADCinput(0, ref v);
            return v;
        }

        private void FormDRTKranregler_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Waiting for the loop first keeps a late loop call from overwriting the 0 written
            // next.
            _microTimer.StopAndWait();
            outputx(0.0);
            // Cancelling and hiding keeps the form alive for reuse.
            e.Cancel = true;
            this.Visible = false;
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Example: track 30 gives 3.0, or 0.3 when Div10 is 10, so the range is ±5.0 or ±0.5.
            TrackBarWert = (trackBar1.Value / 10.0) / Div10;
            labelTrVal.Text = strval + TrackBarWert.ToString("f1");
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            _microTimer.Start();
            timer1.Enabled = true;
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            _microTimer.StopAndWait();
            outputx(0.0);
            timer1.Enabled = false;
        }

        private void butSetZero_Click(object sender, EventArgs e)
        {
            trackBar1.Value = 0;
            TrackBarWert = (trackBar1.Value / 10.0) / Div10;
            labelTrVal.Text = strval + TrackBarWert.ToString("f1");
        }

        private void radioButtonDiv10_Click(object sender, EventArgs e)
        {
            // A single radio button cannot be unchecked by clicking, so butcheck tracks the state
            // and the code flips Checked itself.
            if (butcheck)
            {
                Div10 = 10.0;
                radioButtonDiv10.Checked = true;
                butcheck = false;
            }
            else
            {
                Div10 = 1.0;
                radioButtonDiv10.Checked = false;
                butcheck = true;
            }

        }

        private void FormCSIIrap_Load(object sender, EventArgs e)
        {
            // DA0, DA1 Raedel einshaekeln
            meinMain.frmDACmx.rBCnt1.Checked = true;
            meinMain.frmDACmx.rBCnt2.Checked = true;
            meinMain.frmDACmx.rB6221.Checked = true;
        }
    }
}
