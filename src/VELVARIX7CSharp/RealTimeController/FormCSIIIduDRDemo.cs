/*
 * Runs a sampled control loop for a cart-and-pendulum rig. The fast timer calls onMMTimer1 every
 * T0MM milliseconds. Each call reads two analog inputs through the main form, runs the discrete
 * controller blocks enabled by the check boxes, and writes one analog output through outputx. A
 * 400 ms WinForms timer copies the fields written in that callback to the labels. The track bar
 * supplies the setpoint, and the version radio buttons choose the gains and the limits. Start runs
 * both timers; Stop and closing the form wait for the fast timer to stop, then drive the output to
 * 0.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using MicroLibrary;

namespace VELVARIX7CSharp.RealTimeController
{
    public partial class FormCSIIIduDRDemo : Form
    {
        private readonly MicroTimer _microTimer;

        private FormMain meinMain;

        /// <summary>
        /// Posmax/Posmin clamp the cart setpoint and Bl3out; Youtmax/youtmin clamp the output in
        /// outputx and trigger anti-windup. rBSpindle_CheckedChanged switches both pairs.
        /// </summary>
        private double Posmax = 10.0;
        private double Posmin = -10.0;
        private double Youtmax = 10.0;
        private double youtmin = -10.0;

        /// <summary>
        /// t0 holds stopwatch ticks between consecutive callback starts and dt the ticks spent
        /// inside one callback; timer1_Tick converts both to ms.
        /// </summary>
        private Stopwatch stopwatch1;
        private double t0end = 0.0;
        private double t0start = 0.0;
        private double t0 = 0.0;
        private double dtend = 0.0;
        private double dt = 0.0;

        /// <summary>
        /// Also changes strval, but labelTrVal only picks up the new prefix on the next scroll or
        /// zeroing.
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

        private string strval = "Value= ";

        /// <summary>
        /// Setpoint in the track bar's scale: Value -50..50 becomes -5..5, or -0.5..0.5 when Div10
        /// is 10.
        /// </summary>
        private double TrackBarWert;

        private uint T0MM = 6; // Sample time in ms

        private double Yout = 0.0;
        private double AD0;
        private double AD1;
        private double test = 0.0;
        private double WagPosSoll;

        /// <summary>
        /// Bl12* hold the rack position controller's previous input and output. q0/q1 are
        /// recomputed every tick.
        /// </summary>
        private double Bl13Out = 0.0;
        private double AD0old = 0.0;
        private double Bl12in = 0.0;
        private double Bl12inold = 0.0;
        private double Bl12old = 0.0;
        private double Ka = 0.0;
        private double Ki = 0.0;
        private double Tn = 0.0;
        private double q0 = 0.0;
        private double q1 = 0.0;

        private double Bl4out = 0.0;

        private double Bl3out = 0.0;

        private double Pendpos = 0.0;
        private double Bl9out = 0.0;
        private double Bl9outold = 0.0;
        private double Bl10out = 0.0;
        private double Bl10outold = 0.0;
        private double Bl2out = 0.0;
        private double Bl2in = 0.0;
        private double Bl2inold = 0.0;
        private double q0bl2 = 0.0;
        private double q1bl2 = 0.0;

        private double Bl1out = 0.0;
        private double Bl1in = 0.0;
        private double Bl1inold = 0.0;
        private double Bl1outold = 0.0;

        private double Div10 = 1.0;
        private Boolean butcheck = true;

        public FormCSIIIduDRDemo(FormMain m)
        {
            InitializeComponent();
            Posmax = 10.0;
            Posmin = -10.0;
            Youtmax = 10.0;
            youtmin = -10.0;
            meinMain = m;
            _microTimer = new MicroTimer();
            _microTimer.MicroTimerElapsed += onMMTimer1;
            // MicroTimer takes microseconds, so 6 ms becomes 6000.
            _microTimer.Interval = T0MM*1000;
            stopwatch1 = new Stopwatch();
            stopwatch1.Start();
        }

        /// <summary>
        /// Syncing AD0old avoids a velocity spike on the first tick. Switching off clears the
        /// output and controller memory, so re-enabling starts from zero.
        /// </summary>
        private void cBKranPosReglerOn_CheckedChanged(object sender, EventArgs e)
        {
            AD0old = AD0;
            if (!cBKranPosReglerOn.Checked)
            {
                Yout = 0.0;
                Bl12inold = 0.0;
                Bl12old = 0.0;
            }
        }

        /// <summary>
        ///     Eventhandling for MikroTimer Elapsed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="timerEventArgs"></param>
        private void onMMTimer1(object sender, MicroTimerEventArgs timerEventArgs)
        {
            t0end = t0start;
            t0start = (double) stopwatch1.ElapsedTicks;
            t0 = t0start - t0end;

            // Ka/Ki/Tn only matter for the rack versions, because the spindle uses a fixed
            // proportional gain further down.
            if (rBSilverRack.Checked)
            {
                Ka = 14;
                Ki = 2.0;
                Tn = 0.30;
            }
            else
            {
                Ka = 10;
                Ki = 1.0;
                Tn = 0.15;
            }
            // The group box keeps exactly one radio button checked, so exactly one pair of
            // q0bl2/q1bl2 applies.
            if (rBSpindle.Checked)
            {
                q0bl2 = 3.731;
                q1bl2 = -2.87;
            }
            if (rBBlackRap.Checked)
            {
                q0bl2 = 8.610;
                q1bl2 = -6.888;
            }
            if (rBSilverRack.Checked)
            {
                q0bl2 = 4.1192;
                q1bl2 = -3.168;
            }

            AD0 = inputAD0();
            AD1 = inputAD1();
            double AD1offs = 2.5;

            // Combines cart position with the pendulum reading around its 2.5 offset. For example,
            // AD0=1 and AD1=2.6 give 1 - 0.555 = 0.445.
            Pendpos = AD0 - 5.55*(AD1 - AD1offs);
            // The pendulum blocks run only while AD1 is within 2.1..2.9. Outside that band the
            // cart simply follows the track bar, and the filter memories keep their last values.
            if (Math.Abs(AD1 - AD1offs) < 0.4)
            {
                if (cBPendPosRegler.Checked)
                {
                    Bl1in = TrackBarWert - WagPosSoll;

                    // Incremental difference equation on track setpoint minus current cart
                    // setpoint. It adds the new error and subtracts the old one, so its output
                    // accumulates over time.
                    Bl1out = Bl1outold + 0.14378*Bl1in - 0.1436*Bl1inold;
                    Bl1inold = Bl1in;
                    Bl1outold = Bl1out;
                }
                else
                {
                    Bl1out = 0.0;
                    Bl1outold = 0.0;
                }

                if (cBPendelgeschwindigkeit.Checked)
                {
                    // Bl9 is a first-order low-pass of Pendpos (0.9426+0.057416 is about 1, so
                    // constant input passes unchanged). Bl10 scales the change in Bl9, giving a
                    // filtered rate that settles to 0 for constant Pendpos.
                    Bl9out = 0.9426*Bl9outold + 0.057416*Pendpos;
                    Bl10out = 0.8868*Bl10outold + 5.649*Bl9out - 5.649*Bl9outold;
                    Bl2in = Bl1out - Bl10out;

                    Bl2out = q0bl2*Bl2in + q1bl2*Bl2inold;
                    if (Bl2out > Posmax)
                        Bl3out = Posmax;
                    else if (Bl2out < Posmin)
                        Bl3out = Posmin;
                    else
                        Bl3out = Bl2out;

                    // Old values are stored only after use, because Bl10 needs the previous
                    // Bl9out.
                    Bl9outold = Bl9out;
                    Bl10outold = Bl10out;
                    Bl2inold = Bl2in;
                }
                else
                {
                    // Clearing memory makes re-enabling start without a jump from stale history.
                    Bl3out = 0.0;
                    Bl9outold = 0.0;
                    Bl10outold = 0.0;
                    Bl2inold = 0.0;
                }

                if (cBKranUnterPendelOn.Checked)
                {
                    // The cart target follows the pendulum position minus the correction, clamped
                    // to the version's position range.
                    WagPosSoll = Pendpos - Bl3out;
                    if (WagPosSoll > Posmax)
                        WagPosSoll = Posmax;
                    if (WagPosSoll < Posmin)
                        WagPosSoll = Posmin;
                }
                else
                {
                    WagPosSoll = TrackBarWert;
                }
            }
            else
                WagPosSoll = TrackBarWert;

            if (cBKranPosReglerOn.Checked)
            {
                if (rBSpindle.Checked)
                {
                    // Spindle: pure proportional control. Setpoint 1 and AD0 0.5 give Yout = -6.
                    Yout = (WagPosSoll - AD0)*-12.0;
                }
                else
                {
                    // Position change per sample divided by 0.006 s for T0MM=6.
                    Bl13Out = (AD0 - AD0old)/0.001/T0MM; // v in m/s

                    q1 = -Ki;
                    // For Ki=1, Tn=0.15, T0MM=6: q0 = 1.04 and q1 = -1.
                    q0 = Ki*(1 + T0MM*0.001/Tn);

                    Bl12in = (WagPosSoll - AD0)*Ka - Bl13Out;
                    Yout = Bl12old + q0*Bl12in + q1*Bl12inold;

                    if (cBAWUPosReg.Checked)
                    {
                        // When the output exceeds its limits, subtracts the integrating share of
                        // this step (q0+q1 = Ki*T0/Tn, 0.04 in the example). Bl12old then stores
                        // the adjusted, unclamped Yout.
                        if ((Yout > Youtmax) || (Yout < youtmin))
                            Yout -= (q0 + q1)*Bl12in;
                    }
                    AD0old = AD0;
                    Bl12inold = Bl12in;
                    Bl12old = Yout;
                }
                outputx(Yout);
            }
            else
                outputx(0.0);

            // Measures the callback's own run time from its start stamp.
            dtend = (double) stopwatch1.ElapsedTicks;
            dt = dtend - t0start;
        }

        /// <summary>
        /// Shared by all three version buttons; the result depends only on rBSpindle.Checked, so
        /// either firing gives the same limits.
        /// </summary>
        private void rBSpindle_CheckedChanged(object sender, EventArgs e)
        {
            if (rBSpindle.Checked)
            {
                Posmax = 10.0;
                Posmin = -10.0;
                Youtmax = 10.0;
                youtmin = -10.0;
                cBAWUPosReg.Visible = false;
            }
            else
            {
                Posmax = 4.0;
                Posmin = -4.0;
                Youtmax = 6.0;
                youtmin = -6.0;
                cBAWUPosReg.Visible = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            tSSLabel1.Text = "T0=  " + (t0/Stopwatch.Frequency*1000.0).ToString("f3") + "  ms   Dauer=  " +
                             (dt/Stopwatch.Frequency*1000.0).ToString("f3");
            labelAD0.Text = "AD0= " + AD0.ToString("f3");
            labelAD1.Text = "AD1= " + AD1.ToString("f3");
            labelDA0.Text = "DA0= " + Yout.ToString("f3");
            labeltestWert.Text = "Test= " + test.ToString("f3");
        }

        /// <summary>
        /// The spindle version writes -4 once; a running loop overwrites it on its next tick. With
        /// NI-DAQmx selected, stops the loop and runs the DAQ form's zero routine; otherwise
        /// nothing happens.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            if (rBSpindle.Checked)
                outputx(-4.0);
            else if (meinMain.toolStripMenuItemNIDAQmx.Checked)
            {
                buttonStop_Click(null, null);
                meinMain.frmDACmx.butZero_Click(null, null);
            }
        }

        private double inputAD1()
        {
            double AD1 = 0.0;
            meinMain.ADCinput(1, ref AD1);
            return AD1;
        }

        /// <summary>
        /// y is a copy, so the caller's Yout stays unclamped.
        /// </summary>
        private void outputx(double y)
        {
            if (y >= Youtmax)
                y = Youtmax;
            if (y <= youtmin)
                y = youtmin;

            meinMain.DACoutput(0, y);
        }

        /// <summary>
        /// Spindle only: a negative raw value is replaced by 10 before scaling, e.g. raw 8 gives
        /// 3.751*8 - 27.51 = 2.498.
        /// </summary>
        private double inputAD0()
        {
            var AD0 = 0.0;
            meinMain.ADCinput(0, ref AD0);

            if (rBSpindle.Checked)
            {
                if (AD0 < 0)
                    AD0 = 10.0;
                AD0 = 3.751*AD0 - 27.51;
            }
            return AD0;
        }

        /// <summary>
        /// Cancelling and hiding keeps the form alive instead of disposing it, after the loop is
        /// stopped and the output zeroed.
        /// </summary>
        private void FormDRTKranregler_FormClosing(object sender, FormClosingEventArgs e)
        {
            _microTimer.StopAndWait();
            outputx(0.0);

            e.Cancel = true;
            Visible = false;
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Value 25 gives 2.5, or 0.25 with Div10 at 10.
            TrackBarWert = (trackBar1.Value/10.0)/Div10;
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
            // Setting Value in code does not raise Scroll, so the setpoint and label are
            // recomputed here.
            trackBar1.Value = 0;
            TrackBarWert = (trackBar1.Value/10.0)/Div10;
            labelTrVal.Text = strval + TrackBarWert.ToString("f1");
        }

        private void radioButtonDiv10_Click(object sender, EventArgs e)
        {
            // butcheck makes the radio button act as a toggle. TrackBarWert keeps its old scale
            // until the next scroll or zeroing.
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
            meinMain.frmDACmx.rBCnt1.Checked = true;
            meinMain.frmDACmx.rBCnt2.Checked = true;
        }
    }
}
