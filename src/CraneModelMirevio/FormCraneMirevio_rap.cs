/*
 * Runs a pendulum controller for a rack-and-pinion drive. A MicroTimer callback every 6 ms reads
 * the drive position on ADC channel 0 and the pendulum reading on channel 1 through meinMain. It
 * then runs the control law for whichever mode radio button is checked and passes a target to
 * coutputx, which runs an inner position loop and writes DAC channel 0. Mode handlers reset their
 * filter state and call buttonStart_Click, which sets cStart and crun and starts the timer. Stop,
 * Zero Counter, Close and form closing clear crun and zero the output. Two WinForms timers show
 * loop timing and redraw the pendulum from the 6 and 12 o'clock readings captured in Position Zero
 * mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CraneModelMirevio
{
    public class FormCraneMirevio_rap : Form
    {
        /// <summary>
        /// Fires onMMTimer1 at the period set in the constructor; every control step runs from this
        /// callback.
        /// </summary>
        MicroLibrary.MicroTimer _microTimer;

        VELVARIX7CSharp.FormMain meinMain;
        /// <summary>
        /// Replaced by 0.006 in cinit; buttonStart_Click multiplies it by cdxrmax1s.
        /// </summary>
        double cpendt0 = 0.001;
        /// <summary>
        /// Clamp for drive targets: coutputx limits its input to this range, and the damping modes
        /// limit wagpossoll to it.
        /// </summary>
        double cPendxrmin = -5.0, cPendxrmax = 5.0;
        double cxda, cxda1;
        double PendelVSoll;
        double cxdm, cxdm1;
        double DeltAlpha;
        bool crun = false;
        double wagposist, wagpossoll;
        double cdxrmax;
        double cdxrmax1s;
        double cq0ax, cq1ax, cq0mx, cq1mx;
        double cpendposx, cpendposxold;
        double cxsoll;
        double PendelV, cxinV;
        bool cStart = false;
        double cpendpospt1;
        /// <summary>
        /// Clamp for the value written to DAC channel 0 in coutputx; it also triggers the step-back
        /// in that method's integral share.
        /// </summary>
        double cPendymax = 10.0;
        double cPendymin = -10.0;
        /// <summary>
        /// Default channel-1 readings for the hanging and upright pendulum; the Accept 6/12 o'clock
        /// buttons overwrite them with live readings.
        /// </summary>
        double Pend6Uhr = 7.5;
        double Pend12Uhr = 2.5;
        double winkel;

        System.Diagnostics.Stopwatch stopwatch1;

        System.Drawing.Graphics gPB;
        Pen p;
        Pen pbridge;
        Point p1, p2, pointPendTop, pointPendBottom;
        int paintxold = 0, paintyold = 0, cxycnt2 = 0;
        SolidBrush pbrush;

        double KpPreg = 12.0;
        double calpha;
        double KPD, KPI;
        double WagPosSoll;

        double PendPos, deltAlpha;
        double PendSoll, PendPosPT1, PendPosPT1old;
        double xdPendV, xdPendVold;
        double PendVSoll, xdPendPosold, xdPendPos;
        double TrackBarWert;

        double t0rtc;
        double ncas, x1cas, wncas, xdncas, yold, xdn1cas;

        double sinfak;
        int reccnt = 0;
        double recampl = 0;
        double Amplitude = 2;
        double t0start = 0, t0end = 0, dtstart = 0, dtend = 0, dtmax = 0, t0 = 0, dt = 0;
        /// <summary>
        /// Scales a pendulum-reading offset into the same units as wagposist, so that drive
        /// position plus scaled offset gives the pendulum position (cpendposx, PendPos).
        /// </summary>
        double fakWegProWinkel = 5.555;

        /// <summary>
        /// Autoscillation step: 1 positions the drive at zero, 2 and 3 alternate the drive between
        /// the two trackbar positions, and 5 holds; rbAutoscillation_CheckedChanged sets it to 1.
        /// </summary>
        int stateAutoOsc = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonRestPos;
        private System.Windows.Forms.TextBox tbAmplitude;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbX;
        private System.Windows.Forms.CheckBox cbPositionGeneratorOn;
        private System.Windows.Forms.CheckBox cbAutomaticalStandUp;
        private System.Windows.Forms.Button buttonAccept12Clock;
        private System.Windows.Forms.Button buttonAccept6Clock;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timerDisplay;
        private System.Windows.Forms.Timer timerDrawing;
        private System.Windows.Forms.Label labelCMT0;
        private System.Windows.Forms.Label labelCMdT;
        private System.Windows.Forms.Label labelCMdTMAX;
        private System.Windows.Forms.Label labelT0;
        private System.Windows.Forms.Label labeldT;
        private System.Windows.Forms.Label labeldTMAX;
        private System.Windows.Forms.RadioButton rbWithoutDamping;
        private System.Windows.Forms.RadioButton rbWithDamping;
        private System.Windows.Forms.RadioButton rbFixedDamped;
        private System.Windows.Forms.RadioButton rbStanding;
        private System.Windows.Forms.RadioButton rbAutoscillation;
        private System.Windows.Forms.RadioButton rbStop;
        private System.Windows.Forms.RadioButton rbZero;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton rbPosHand;
        public System.Windows.Forms.Label label8;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.TrackBar trackBar3;
        private System.Windows.Forms.Label labTB2;
        private System.Windows.Forms.Label labTBPI;
        private System.Windows.Forms.TrackBar trackBar4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;

        public FormCraneMirevio_rap(VELVARIX7CSharp.FormMain m)
        {
            InitializeComponent();

            _microTimer = new MicroLibrary.MicroTimer();

            _microTimer.MicroTimerElapsed += new
            MicroLibrary.MicroTimer.MicroTimerElapsedEventHandler(
                onMMTimer1);

            // The interval is in microseconds per the inline note, so t0rtc becomes 0.006 s, the
            // sample time used by coutputx.
            _microTimer.Interval = 6000;  // 6 ms
            t0rtc = _microTimer.Interval * 1e-6;

            stopwatch1 = new System.Diagnostics.Stopwatch();

            p = new Pen(Color.Red, 2f);
            stopwatch1.Start();
            meinMain = m;

            // The Graphics object is taken once from the picture box handle; timerDrawing_Tick
            // draws straight onto it instead of using a Paint handler.
            gPB = System.Drawing.Graphics.FromHwnd(pictureBox1.Handle);

            pictureBox1.BackColor = Color.SkyBlue;


            p1.X = 50;
            p1.Y = 20;
            p2.X = 350;
            p2.Y = 20;
            pbridge = new Pen(Color.Green, 3f);

            pbrush = new SolidBrush(Color.Orange);
        }

        private void FormCraneMirevio_rap_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped and awaited before the output is zeroed, so no callback can
            // write the DAC after the zero below.
            _microTimer.StopAndWait();
            crun = false;
            // coutputx still carries controller state (yold and the previous error), so with a
            // zero target it can write a nonzero value; the direct DACoutput(0, 0) afterwards
            // forces the output to zero.
            coutputx(0.0);
            meinMain.DACoutput(0, 0);
            // The close is cancelled and the form is only hidden, so the instance and its timer
            // survive for the main form to show it again.
            e.Cancel = true;
            Visible = false;
        }

        //this method will be called every time the timer (6 ms) has elapsed
        void onMMTimer1(object sender, MicroLibrary.MicroTimerEventArgs timerEventArgs)
        {
            // t0 is the measured time between successive callbacks in ms, for comparison with the
            // nominal 6 ms; the first call measures from stopwatch start.
            t0end = t0start;
            t0start = stopwatch1.ElapsedTicks;
            t0 = ((t0start - t0end) / (float)(System.Diagnostics.Stopwatch.Frequency)) * 1000;
            if (crun)
            {
                dtstart = stopwatch1.ElapsedTicks;
                cxycnt2++;

                // Square-wave target generator: at 6 ms per tick, recampl flips to +Amplitude
                // after 800 ticks (4.8 s) and to -Amplitude after 1600, giving a 9.6 s period. It
                // stays 0 until the first 800 ticks have passed.
                reccnt++;
                if (reccnt == 800) recampl = Amplitude;
                if (reccnt == 1600)
                {
                    recampl = -Amplitude;
                    reccnt = 0;
                }
                // Both gains are fixed at 1 each tick, so the 0.84, 1.57 and 1.2 factors below act
                // unscaled.
                KPD = 1.0;
                KPI = 1.0;

                wagposist = cinputx();
                double wapo;

                // Position Zero drives toward 0 whatever cStart is; rbZero_CheckedChanged runs the
                // loop with cStart false so the calibration buttons can be used while the drive is
                // held.
                if (rbZero.Checked)
                {

                    wagpossoll = 0.0;
                    wapo = wagpossoll - wagposist;
                    coutputx(wapo);
                }

                // Open loop for the pendulum: the square-wave value goes straight to coutputx as
                // the drive target.
                if (rbWithoutDamping.Checked)
                {
                    if (cStart)
                        wagpossoll = recampl;
                    else
                        wagpossoll = 0.0;

                    wapo = wagpossoll;
                    coutputx(wapo);
                }

                if (rbWithDamping.Checked)
                { //Ident by Punktgenerator  Dämpung ist auf jeden Fall systemrelevant(Dämpung physikalischer Prozess)

                    // calpha is the offset from the hanging reading, and cpendposx estimates the
                    // pendulum position as drive position plus scaled offset.
                    cxinV = cinputy();
                    calpha = cxinV - Pend6Uhr;
                    cpendposx = wagposist + (fakWegProWinkel * calpha);
                    // The two weights sum to 1.0, so a constant cpendposx passes through unchanged
                    // once settled.
                    cpendpospt1 = 0.940904 * cpendpospt1 + 0.0590960 * cpendposx;

                    // PendelV is a filtered difference of successive smoothed positions.
                    // cpendposxold must hold the smoothed value, not the raw one, or the
                    // difference would jump with sensor noise.
                    PendelV = 0.88692 * PendelV + 5.65398 * (cpendpospt1 - cpendposxold);
                    cpendposxold = cpendpospt1;

                    // Cascade: an outer proportional term turns the position error into a pendulum
                    // speed target, and the inner term uses the current and previous speed error.
                    // Example: cxda = 1, PendelV = 0, cxdm1 = 0 gives DeltAlpha = 1.57 * 0.84 =
                    // 1.3188.
                    cxsoll = recampl;
                    cxda = cxsoll - wagposist;
                    PendelVSoll = 0.84 * KPI * cxda;
                    cxdm = PendelVSoll - PendelV;
                    DeltAlpha = 1.57 * cxdm * KPD - 1.2 * cxdm1 * KPD;
                    cxdm1 = cxdm;

                    // The correction is added to the pendulum position estimate, then limited to
                    // ±5; with cStart false the target is forced to 0.
                    wagpossoll = cpendposx + DeltAlpha;
                    if (wagpossoll >= cPendxrmax) wagpossoll = cPendxrmax;
                    if (wagpossoll <= cPendxrmin) wagpossoll = cPendxrmin;
                    if (!cStart) wagpossoll = 0.0;
                    wapo = wagpossoll;
                    coutputx(wapo);
                }

                // Identical to the With damping branch except that the target is fixed at 0
                // instead of following recampl.
                if (rbFixedDamped.Checked)
                {   // Ident by PI fixed value

                    cxinV = cinputy();
                    calpha = cxinV - Pend6Uhr;
                    cpendposx = wagposist + (fakWegProWinkel * calpha);
                    cpendpospt1 = 0.940904 * cpendpospt1 + 0.0590960 * cpendposx;

                    PendelV = 0.88692 * PendelV + 5.65398 * (cpendpospt1 - cpendposxold);
                    cpendposxold = cpendpospt1;

                    cxsoll = 0.0;
                    cxda = cxsoll - wagposist;
                    PendelVSoll = 0.84 * KPI * cxda;
                    cxdm = PendelVSoll - PendelV;
                    DeltAlpha = 1.57 * cxdm * KPD - 1.2 * cxdm1 * KPD;
                    cxdm1 = cxdm;

                    wagpossoll = cpendposx + DeltAlpha;
                    if (wagpossoll >= cPendxrmax) wagpossoll = cPendxrmax;
                    if (wagpossoll <= cPendxrmin) wagpossoll = cPendxrmin;
                    if (!cStart) wagpossoll = 0.0;
                    wapo = wagpossoll;
                    coutputx(wapo);
                }



                if (rbAutoscillation.Checked)
                {
                    double t = 0;

                    cxinV = cinputy();
                    calpha = cxinV - Pend6Uhr;
                    cpendposx = wagposist + (fakWegProWinkel * calpha);
                    cpendpospt1 = 0.940904 * cpendpospt1 + 0.0590960 * cpendposx;

                    PendelV = 0.88692 * PendelV + 5.65398 * (cpendpospt1 - cpendposxold);
                    cpendposxold = cpendpospt1;


                    // The swing-up state machine runs only while calpha is inside (-4.5, 2).
                    // Outside that window and not near 12 o'clock, this branch writes nothing, so
                    // the DAC keeps its last value.
                    if (cStart)
                    { if ((calpha < 2) && (calpha > -4.5))

                        {
                            switch (stateAutoOsc)
                            {
                                case 1:
                                    // ################ wagen positionieren #####################
                                    cxsoll = 0.0;
                                    cxda = cxsoll - wagposist;
                                    PendelVSoll = 0.84 * KPI * cxda;
                                    cxdm = PendelVSoll - PendelV;
                                    DeltAlpha = 1.57 * cxdm * KPD - 1.2 * cxdm1 * KPD;
                                    cxdm1 = cxdm;

                                    wagpossoll = cpendposx + DeltAlpha;
                                    if (wagpossoll >= cPendxrmax) wagpossoll = cPendxrmax;
                                    if (wagpossoll <= cPendxrmin) wagpossoll = cPendxrmin;
                                    if (!cStart) wagpossoll = 0.0;
                                    wapo = wagpossoll;
                                    coutputx(wapo);
                                    // Moves to swinging only once the drive is within 0.1 of zero
                                    // and the pendulum speed is below 0.1.
                                    if ((Math.Abs(wagposist) < 0.1) && (Math.Abs(PendelV) < 0.1)) stateAutoOsc = 2;
                                    break;

                                case 2:
                                    // Drives toward minus trackBar2/100 (default 66 gives -0.66)
                                    // until the angle is below -0.2 with negative speed, then
                                    // switches to state 3.
                                    coutputx(-(double)trackBar2.Value / 100.0);

                                    // Reaching within 0.1 of the 12 o'clock reading ends swinging
                                    // in state 5.
                                    if (Math.Abs(cxinV - Pend12Uhr) < 0.1) stateAutoOsc = 5;
                                    if ((calpha < -0.2) && (PendelV < 0.0)) stateAutoOsc = 3;
                                    break;

                                case 3:
                                    // The mirror of state 2: drives toward trackBar3/100 (default
                                    // 61 gives 0.61) and returns to state 2 once the angle is
                                    // above 0.2 with positive speed.
                                    coutputx(trackBar3.Value / 100.0);
                                    if (Math.Abs(cxinV - Pend12Uhr) < 0.1) stateAutoOsc = 5;
                                    if ((calpha > 0.2) && (PendelV > 0.0)) stateAutoOsc = 2;
                                    break;

                                case 4:
                                    coutputx(-2.0);
                                    if ((calpha < -0.2) && (PendelV < 0.0)) stateAutoOsc = 5;
                                    if (Math.Abs(cxinV - Pend12Uhr) < 0.1) stateAutoOsc = 5;
                                    break;

                                // State 5 calls no output, so the DAC holds its last value until
                                // the upright handover below occurs.
                                case 5:
                                    break;
                            }
                        }
                        else if ((Math.Abs(cxinV - Pend12Uhr) < 0.1) && (cbAutomaticalStandUp.Checked))
                        {
                            // Clears the Standing-mode filter state so that mode starts from zero.
                            // The radio switch is posted through BeginInvoke to the form's message
                            // loop, and its CheckedChanged handler then calls buttonStart_Click.
                            PendPosPT1 = 0.0;
                            PendelV = 0.0;
                            PendPosPT1old = 0.0;
                            xdPendPosold = 0.0;
                            PendVSoll = 0.0;
                            BeginInvoke((MethodInvoker)delegate
                            {
                                rbStanding.Checked = true;
                                rbAutoscillation.Checked = false;
                            });
                        }

                    }
                    if (!cStart) coutputx(0.0);

                }

                if (rbStanding.Checked)
                {
                    cxinV = cinputy();
                    // Standing mode measures the angle from the upright reading, so the angle term
                    // is subtracted rather than added when estimating the pendulum position.
                    calpha = (cxinV - Pend12Uhr) ;
                    PendPos = wagposist - (fakWegProWinkel * calpha);
                    PendPosPT1 = 0.942580 * PendPosPT1 + 0.0574160 * PendPos;
                    PendelV = 0.8868 * PendelV + 5.649 * PendPosPT1 - 5.649 * PendPosPT1old;
                    PendPosPT1old = PendPosPT1;

                    PendSoll = TrackBarWert;
                    // Control acts only near upright (|calpha| < 0.4) with speed below 10;
                    // otherwise the target is 0.
                    if ((Math.Abs(calpha) < 0.4) && (Math.Abs(PendelV) < 10.0))
                    {
                        if (cbPositionGeneratorOn.Checked)
                            PendSoll = recampl;
                        else
                            PendSoll = 0.0;

                        xdPendPos = PendSoll - wagposist;
                       
                        // PendVSoll is accumulated from the current and previous position errors,
                        // so the outer loop integrates. Example: a steady error of 1 adds 0.09588
                        // - 0.09576 = 0.00012 per tick.
                        PendVSoll = PendVSoll + 0.0958800 * xdPendPos - 0.0957600 * xdPendPosold;
                        xdPendPosold = xdPendPos;
                        xdPendV = PendVSoll - PendelV;
                        // Inner speed loop on current and previous speed error; the result is
                        // clamped to ±5 before being subtracted from the pendulum position
                        // estimate.
                        deltAlpha = 4.11920 * xdPendV - 3.16800 * xdPendVold;
                        if (deltAlpha > cPendxrmax) deltAlpha = cPendxrmax;
                        if (deltAlpha < cPendxrmin) deltAlpha = cPendxrmin;

                        xdPendVold = xdPendV;
                        WagPosSoll = PendPos - deltAlpha;
                        coutputx(WagPosSoll);
                    }
                    else
                    {
                        coutputx(0.0);
                    }
                }

                // Manual mode: TrackBarWert comes from trackBar1 (-100..100 divided by 20, so
                // -5..5), which exactly spans the coutputx clamp.
                if (rbPosHand.Checked)
                {
                    if (cStart)
                        wagpossoll = TrackBarWert;
                    else
                        wagpossoll = 0.0;
                    wapo = wagpossoll;
                    coutputx(wapo);
                }

                dtend = stopwatch1.ElapsedTicks;
                // dt is how long the crun branch took in ms, shown beside t0 to check that the
                // work fits in the 6 ms period.
                dt = ((dtend - dtstart) / System.Diagnostics.Stopwatch.Frequency) * 1000;
            }
            else
            {
                // While the timer runs with crun false, the damping-mode state is re-zeroed every
                // tick; coutputx's own state and the Standing-mode fields are not reset here.
                cinit();
            }
        }

        private void timerDisplay_Tick(object sender, EventArgs e)
        {
            labelT0.Text = t0.ToString("f2");
            labeldT.Text = dt.ToString("f2");
            // dtmax only grows, so it holds the longest crun-branch time seen since the form was
            // created.
            if (dtmax < dt)
            {
                dtmax = dt;
            }
            labeldTMAX.Text = dtmax.ToString("f2");
            label4.Text = "autostate " + stateAutoOsc.ToString();
            label5.Text = "calpha "+calpha.ToString("f5");
            label9.Text = "wagposist " + wagposist.ToString("f5");
            label10.Text = "PendelV " + PendelV.ToString("f5");
        }

        double cinputx()
        {
            double wert = 0.0;

            // Channel 0 is the drive position used by every mode and by coutputx.
            meinMain.ADCinput(0, ref wert);
            return wert;
        }

        double cinputy()
        {
            double wert = 0.0;

            // Channel 1 is the pendulum reading that is compared against Pend6Uhr and Pend12Uhr.
            meinMain.ADCinput(1, ref wert);
            return wert;
        }

        void coutputx(double y)
        {
            double yout;

            // The target is clamped to ±5 first, so mode code can pass any value.
            if (y > cPendxrmax)
                y = cPendxrmax;
            else
                if (y < cPendxrmin)
                y = cPendxrmin;

            // ncas is the position change per sample divided by t0rtc, and wncas is a rate target
            // proportional to the position error (factor 14).
            ncas = (wagposist - x1cas) / t0rtc;

            wncas = (y - wagposist) * 14;
            xdncas = wncas - ncas;
            double kp = 2.0;
            double tn = 0.3;
            // Incremental PI step on the rate error, with kp 2 and tn 0.3. Example: target 1 from
            // rest with zero state gives xdncas 14 and y1 = 2 * 1.02 * 14 = 28.56, which exceeds
            // 10 and so drops 0.02 * 14 = 0.28 to 28.28. That value is stored in yold while 10 is
            // written.
            double y1 = yold + kp * (1 + t0rtc / tn) * xdncas - kp * xdn1cas;
            // When the output would exceed ±10, this step's t0rtc/tn share is removed, limiting
            // integral growth while saturated.
            if (Math.Abs(y1) > cPendymax) y1 = y1 - (t0rtc / tn) * xdncas;
            x1cas = wagposist;
            xdn1cas = xdncas;
            yold = y1;
            // yold keeps the unclamped value; only the value sent to the DAC is limited to ±10.
            if (y1 >= cPendymax) y1 = cPendymax;
            if (y1 <= cPendymin) y1 = cPendymin;
            yout = y1;
            meinMain.DACoutput(0, yout);
        }

        /// <summary>
        /// Restores limits and zeroes the cascade and filter state used by the damping and
        /// autoscillation modes; coutputx and Standing-mode state are left untouched.
        /// </summary>
        void cinit()
        {
            cPendxrmin = -5.0;
            cPendxrmax = 5.0;
            cdxrmax1s = 100.0;
            cpendt0 = 0.006;

            cq0ax = 0.00;
            cq1ax = 0.00;

            cxda = 0.0;
            cxdm = 0.0;
            cxdm1 = 0.0;
            cxda1 = 0.0;
            DeltAlpha = 0.0;
            wagpossoll = 0.0;
            cxsoll = 0.0;
            cpendpospt1 = 0.0;
            PendelVSoll = 0.0;
            PendelV = 0.0;
            cpendposxold = 0.0;

            cq0mx = 0.0;
            cq1mx = 0.0;

            cq0ax = 0.0;
            cq1ax = 0.0;
        }

        /// <summary>
        /// Zero Counter: halts control and selects Stop, then calls butZero_Click on
        /// meinMain.frmDACmx when the NI-DAQmx menu item is checked. It is the only place that
        /// enables timerDrawing, so the animation starts after the first click.
        /// </summary>
        private void buttonRestPos_Click(object sender, EventArgs e)
        {
            crun = false;
            cStart = false;
            label6.Visible = false;
            labelT0.Visible = false;
            labeldT.Visible = false;
            labeldTMAX.Visible = false;
            rbStop.Checked = true;
            if (meinMain.toolStripMenuItemNIDAQmx.Checked)
            {
                meinMain.frmDACmx.butZero_Click(null, null);
            }
            cinit();
            timerDrawing.Enabled = true;
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            label2.Visible = true;
            tbX.Visible = true;
            timerDisplay.Enabled = true;
            label7.Visible = false;
            label6.Visible = false;
            // With cinit's values this gives 100 * 0.006 = 0.6.
            cdxrmax = cdxrmax1s * cpendt0;
            trackBar1.Visible = false;
            labelT0.Visible = true;
            labeldT.Visible = true;
            labeldTMAX.Visible = true;
            double wert;
            // The span between the hanging and upright readings is mapped onto π for drawing; the
            // defaults 7.5 and 2.5 give π/5 ≈ 0.628. Equal readings fall back to 0.579 to avoid
            // dividing by zero.
            wert = Pend6Uhr - Pend12Uhr;
            if (wert == 0) wert = 0.579;
            else wert = Math.PI / wert;
            sinfak = wert;
            // Setting both flags and starting the timer makes the next callback run the checked
            // mode; every mode handler except Stop and Position Zero goes through here.
            cStart = true;
            crun = true;
            _microTimer.Start();
        }

        private void buttonAccept12Clock_Click(object sender, EventArgs e)
        {
            // Captures the current channel-1 reading as the upright reference, then prompts for
            // the hanging one.
            label7.Text = "PLEASE SET THE PENDULUM AT 6 O'CLOCK";
            buttonAccept12Clock.Visible = false;
            winkel = cinputy();
            Pend12Uhr = winkel;
        }

        private void buttonAccept6Clock_Click(object sender, EventArgs e)
        {
            // Captures the current channel-1 reading as the hanging reference used by every mode
            // and by the drawing.
            winkel = cinputy();
            Pend6Uhr = winkel;
            buttonAccept6Clock.Visible = false;
        }

        private void rbStop_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStop.Checked)
            {
                crun = false;
                cStart = false;
                label6.Visible = true;
                labelT0.Visible = false;
                labeldT.Visible = false;
                labeldTMAX.Visible = false;
                rbStop.PerformClick();
                // As on close, coutputx may write a nonzero value from its stored state, so the
                // direct DACoutput(0, 0) leaves the output at zero.
                coutputx(0.0);
                meinMain.DACoutput(0, 0);
                trackBar1.Visible = false;
                timerDisplay.Enabled = false;
            }
        }

        private void rbWithoutDamping_CheckedChanged(object sender, EventArgs e)
        {
            if (rbWithoutDamping.Checked)
            {
                buttonStart_Click(sender, e);
                // Amplitude is parsed after the start, so recampl uses the new value from its next
                // flip onward.
                meinMain.ConvertToDouble(tbAmplitude.Text, ref Amplitude);
            }
        }

        private void rbWithDamping_CheckedChanged(object sender, EventArgs e)
        {
            if (rbWithDamping.Checked)
            {
                buttonStart_Click(sender, e);
                meinMain.ConvertToDouble(tbAmplitude.Text, ref Amplitude);
            }
        }


        private void rbFixedDamped_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFixedDamped.Checked)
            {
                buttonStart_Click(sender, e);
                // PendelVSoll is zeroed here, but the branch recomputes it each tick.
                PendelVSoll = 0.0;
                cq0mx = 2.058300;
                cq1mx = -1.583300;
                cq0ax = 0.095880;
                cq1ax = -0.095760;
            }
        }
        private void rbStanding_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStanding.Checked)
            {
                buttonStart_Click(sender, e);
                PendelVSoll = 0.0;
                cq0mx = 2.058300;
                cq1mx = -1.583300;
                cq0ax = 0.095880;
                cq1ax = -0.095760;
            }
        }
        private void rbAutoscillation_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAutoscillation.Checked)
            {
                buttonStart_Click(sender, e);

                // This handler is also wired to Click, so clicking Autoscillation while it is
                // already checked restarts the state machine at state 1 with the Standing filters
                // cleared.
                PendPosPT1 = 0.0;
                PendelV = 0.0;
                PendPosPT1old = 0.0;
                xdPendPosold = 0.0;
                PendVSoll = 0.0;
                cxdm1 = 0.0;
                stateAutoOsc = 1;
            }
        }


        private void rbZero_CheckedChanged(object sender, EventArgs e)
        {
            if (rbZero.Checked)
            {
                label2.Visible = true;
                buttonAccept12Clock.Visible = true;
                buttonAccept6Clock.Visible = true;
                tbX.Visible = true;
                timerDisplay.Enabled = true;
                // Runs the loop with cStart false; only the Position Zero branch produces a
                // nonzero target, and the calibration buttons become available.
                cStart = false;
                crun = true;
                _microTimer.Start();
            }
            else
            {
                buttonAccept12Clock.Visible = false;
                buttonAccept6Clock.Visible = false;
            }
        }

        private void rbPosHand_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPosHand.Checked)
            {
                buttonStart_Click(sender, e);
                trackBar1.Visible = true;
            }

            else
            {
                trackBar1.Visible = false;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Same shutdown as FormClosing, then hides the form without closing it.
            _microTimer.StopAndWait();
            crun = false;
            coutputx(0.0);
            meinMain.DACoutput(0, 0);
            this.Visible = false;
        }

        private void timerDrawing_Tick(object sender, EventArgs e)
        {
            gPB.Clear(Color.SkyBlue);
            int durchDr = 12;

            double wert3;

            wert3 = cinputy();
            double spwert = Pend6Uhr - Pend12Uhr;
            if (spwert == 0) spwert = 0.579;
            else spwert = Math.PI / spwert;
            sinfak = spwert;
            // The angle is the offset from the hanging reading scaled by sinfak. At Pend6Uhr the
            // bob is drawn straight below the pivot (cos 1); at Pend12Uhr the offset is -(Pend6Uhr
            // - Pend12Uhr), which gives -π, so it is drawn straight above.
            double sweg = Math.Sin((wert3 - Pend6Uhr) * sinfak);
            double cweg = Math.Cos((wert3 - Pend6Uhr) * sinfak);

            // The pivot shifts with drive position: for a 400-pixel-wide box, wagposist 5 gives
            // corrx -50, so the pivot is drawn at x 250 instead of 200.
            double corrx = -(pictureBox1.Width / 4.0 * wagposist / 10);
            paintxold = (int)((pictureBox1.Width / 2.0) + (pictureBox1.Width / 4.0 * sweg) - corrx);
            paintyold = (int)((pictureBox1.Height / 2.0) + (pictureBox1.Height / 2.3 * cweg));
            pointPendTop = new Point((int)((pictureBox1.Width / 2.0) - corrx), (int)((pictureBox1.Height / 2.0)));
            pointPendBottom = new Point(paintxold, paintyold);
            gPB.DrawLine(p, pointPendTop, pointPendBottom);
            gPB.FillEllipse(pbrush, (float)(paintxold - durchDr * 0.5), (float)(paintyold - durchDr * 0.5), (float)durchDr, (float)durchDr);
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Dividing by 20 maps the -100..100 trackbar range onto the ±5 drive limit.
            TrackBarWert = trackBar1.Value / 20.0;
        }

        private void FormCraneMirevio_rap_Load(object sender, EventArgs e)
        {
            // Checks rBCnt1 and rBCnt2 on meinMain.frmDACmx when the form first loads.
            meinMain.frmDACmx.rBCnt1.Checked = true;
            meinMain.frmDACmx.rBCnt2.Checked = true;
        }
        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            // Shows the raw value; autoscillation state 2 uses this value divided by 100 as a
            // negative drive target.
            labTB2.Text = trackBar2.Value.ToString();
        }

        private void trackBar4_Scroll(object sender, EventArgs e)
        {
        }

        private void trackBar3_Scroll(object sender, EventArgs e)
        {
            // Shows the raw value; autoscillation state 3 uses this value divided by 100 as a
            // positive drive target.
            labTBPI.Text = trackBar3.Value.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: trackBar1 spans -100..100, and trackBar2 and trackBar3 start at 66 and
        /// 61. Both WinForms timers keep the default 100 ms interval and are left disabled until
        /// the handlers enable them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonRestPos = new System.Windows.Forms.Button();
            this.tbAmplitude = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbX = new System.Windows.Forms.TextBox();
            this.cbPositionGeneratorOn = new System.Windows.Forms.CheckBox();
            this.cbAutomaticalStandUp = new System.Windows.Forms.CheckBox();
            this.buttonAccept12Clock = new System.Windows.Forms.Button();
            this.buttonAccept6Clock = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timerDisplay = new System.Windows.Forms.Timer(this.components);
            this.timerDrawing = new System.Windows.Forms.Timer(this.components);
            this.labelCMT0 = new System.Windows.Forms.Label();
            this.labelCMdT = new System.Windows.Forms.Label();
            this.labelCMdTMAX = new System.Windows.Forms.Label();
            this.labelT0 = new System.Windows.Forms.Label();
            this.labeldT = new System.Windows.Forms.Label();
            this.labeldTMAX = new System.Windows.Forms.Label();
            this.rbWithoutDamping = new System.Windows.Forms.RadioButton();
            this.rbWithDamping = new System.Windows.Forms.RadioButton();
            this.rbFixedDamped = new System.Windows.Forms.RadioButton();
            this.rbStanding = new System.Windows.Forms.RadioButton();
            this.rbAutoscillation = new System.Windows.Forms.RadioButton();
            this.rbStop = new System.Windows.Forms.RadioButton();
            this.rbPosHand = new System.Windows.Forms.RadioButton();
            this.rbZero = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.labTB2 = new System.Windows.Forms.Label();
            this.labTBPI = new System.Windows.Forms.Label();
            this.trackBar4 = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRestPos
            // 
            this.buttonRestPos.Location = new System.Drawing.Point(28, 15);
            this.buttonRestPos.Name = "buttonRestPos";
            this.buttonRestPos.Size = new System.Drawing.Size(88, 28);
            this.buttonRestPos.TabIndex = 0;
            this.buttonRestPos.Text = "Zero Counter";
            this.buttonRestPos.UseVisualStyleBackColor = true;
            this.buttonRestPos.Click += new System.EventHandler(this.buttonRestPos_Click);
            // 
            // tbAmplitude
            // 
            this.tbAmplitude.Location = new System.Drawing.Point(133, 19);
            this.tbAmplitude.Name = "tbAmplitude";
            this.tbAmplitude.Size = new System.Drawing.Size(52, 20);
            this.tbAmplitude.TabIndex = 1;
            this.tbAmplitude.Text = "2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Amplitude";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "X";
            this.label2.Visible = false;
            // 
            // tbX
            // 
            this.tbX.Location = new System.Drawing.Point(37, 58);
            this.tbX.Name = "tbX";
            this.tbX.Size = new System.Drawing.Size(52, 20);
            this.tbX.TabIndex = 4;
            this.tbX.Visible = false;
            // 
            // cbPositionGeneratorOn
            // 
            this.cbPositionGeneratorOn.AutoSize = true;
            this.cbPositionGeneratorOn.Location = new System.Drawing.Point(27, 231);
            this.cbPositionGeneratorOn.Name = "cbPositionGeneratorOn";
            this.cbPositionGeneratorOn.Size = new System.Drawing.Size(126, 17);
            this.cbPositionGeneratorOn.TabIndex = 9;
            this.cbPositionGeneratorOn.Text = "Position generator on";
            this.cbPositionGeneratorOn.UseVisualStyleBackColor = true;
            // 
            // cbAutomaticalStandUp
            // 
            this.cbAutomaticalStandUp.AutoSize = true;
            this.cbAutomaticalStandUp.Checked = true;
            this.cbAutomaticalStandUp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutomaticalStandUp.Location = new System.Drawing.Point(27, 281);
            this.cbAutomaticalStandUp.Name = "cbAutomaticalStandUp";
            this.cbAutomaticalStandUp.Size = new System.Drawing.Size(125, 17);
            this.cbAutomaticalStandUp.TabIndex = 11;
            this.cbAutomaticalStandUp.Text = "Automatical stand up";
            this.cbAutomaticalStandUp.UseVisualStyleBackColor = true;
            // 
            // buttonAccept12Clock
            // 
            this.buttonAccept12Clock.Location = new System.Drawing.Point(28, 397);
            this.buttonAccept12Clock.Name = "buttonAccept12Clock";
            this.buttonAccept12Clock.Size = new System.Drawing.Size(101, 41);
            this.buttonAccept12Clock.TabIndex = 15;
            this.buttonAccept12Clock.Text = "Accept 12 o´clock";
            this.buttonAccept12Clock.UseVisualStyleBackColor = true;
            this.buttonAccept12Clock.Visible = false;
            this.buttonAccept12Clock.Click += new System.EventHandler(this.buttonAccept12Clock_Click);
            // 
            // buttonAccept6Clock
            // 
            this.buttonAccept6Clock.Location = new System.Drawing.Point(28, 444);
            this.buttonAccept6Clock.Name = "buttonAccept6Clock";
            this.buttonAccept6Clock.Size = new System.Drawing.Size(102, 35);
            this.buttonAccept6Clock.TabIndex = 16;
            this.buttonAccept6Clock.Text = "Accept 6 o´clock";
            this.buttonAccept6Clock.UseVisualStyleBackColor = true;
            this.buttonAccept6Clock.Visible = false;
            this.buttonAccept6Clock.Click += new System.EventHandler(this.buttonAccept6Clock_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(301, 15);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(76, 28);
            this.buttonStart.TabIndex = 17;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(556, 15);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(74, 28);
            this.buttonClose.TabIndex = 18;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(198, 469);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Minimum = -100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(365, 45);
            this.trackBar1.SmallChange = 10;
            this.trackBar1.TabIndex = 19;
            this.trackBar1.TickFrequency = 10;
            this.trackBar1.Visible = false;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(174, 95);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 200);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // timerDisplay
            // 
            this.timerDisplay.Tick += new System.EventHandler(this.timerDisplay_Tick);
            // 
            // timerDrawing
            // 
            this.timerDrawing.Tick += new System.EventHandler(this.timerDrawing_Tick);
            // 
            // labelCMT0
            // 
            this.labelCMT0.AutoSize = true;
            this.labelCMT0.Location = new System.Drawing.Point(195, 332);
            this.labelCMT0.Name = "labelCMT0";
            this.labelCMT0.Size = new System.Drawing.Size(26, 13);
            this.labelCMT0.TabIndex = 21;
            this.labelCMT0.Text = "T0=";
            // 
            // labelCMdT
            // 
            this.labelCMdT.AutoSize = true;
            this.labelCMdT.Location = new System.Drawing.Point(195, 350);
            this.labelCMdT.Name = "labelCMdT";
            this.labelCMdT.Size = new System.Drawing.Size(26, 13);
            this.labelCMdT.TabIndex = 22;
            this.labelCMdT.Text = "dT=";
            // 
            // labelCMdTMAX
            // 
            this.labelCMdTMAX.AutoSize = true;
            this.labelCMdTMAX.Location = new System.Drawing.Point(195, 367);
            this.labelCMdTMAX.Name = "labelCMdTMAX";
            this.labelCMdTMAX.Size = new System.Drawing.Size(49, 13);
            this.labelCMdTMAX.TabIndex = 23;
            this.labelCMdTMAX.Text = "dTMAX=";
            // 
            // labelT0
            // 
            this.labelT0.AutoSize = true;
            this.labelT0.Location = new System.Drawing.Point(237, 333);
            this.labelT0.Name = "labelT0";
            this.labelT0.Size = new System.Drawing.Size(0, 13);
            this.labelT0.TabIndex = 24;
            // 
            // labeldT
            // 
            this.labeldT.AutoSize = true;
            this.labeldT.Location = new System.Drawing.Point(237, 350);
            this.labeldT.Name = "labeldT";
            this.labeldT.Size = new System.Drawing.Size(0, 13);
            this.labeldT.TabIndex = 25;
            // 
            // labeldTMAX
            // 
            this.labeldTMAX.AutoSize = true;
            this.labeldTMAX.Location = new System.Drawing.Point(237, 369);
            this.labeldTMAX.Name = "labeldTMAX";
            this.labeldTMAX.Size = new System.Drawing.Size(0, 13);
            this.labeldTMAX.TabIndex = 26;
            // 
            // rbWithoutDamping
            // 
            this.rbWithoutDamping.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWithoutDamping.AutoSize = true;
            this.rbWithoutDamping.Location = new System.Drawing.Point(27, 112);
            this.rbWithoutDamping.Name = "rbWithoutDamping";
            this.rbWithoutDamping.Size = new System.Drawing.Size(99, 23);
            this.rbWithoutDamping.TabIndex = 27;
            this.rbWithoutDamping.Text = "Without Damping";
            this.rbWithoutDamping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWithoutDamping.UseVisualStyleBackColor = true;
            this.rbWithoutDamping.CheckedChanged += new System.EventHandler(this.rbWithoutDamping_CheckedChanged);
            // 
            // rbWithDamping
            // 
            this.rbWithDamping.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWithDamping.Location = new System.Drawing.Point(27, 141);
            this.rbWithDamping.Name = "rbWithDamping";
            this.rbWithDamping.Size = new System.Drawing.Size(98, 23);
            this.rbWithDamping.TabIndex = 28;
            this.rbWithDamping.Text = "With damping";
            this.rbWithDamping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWithDamping.UseVisualStyleBackColor = true;
            this.rbWithDamping.CheckedChanged += new System.EventHandler(this.rbWithDamping_CheckedChanged);
            // 
            // rbFixedDamped
            // 
            this.rbFixedDamped.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbFixedDamped.Location = new System.Drawing.Point(27, 170);
            this.rbFixedDamped.Name = "rbFixedDamped";
            this.rbFixedDamped.Size = new System.Drawing.Size(99, 25);
            this.rbFixedDamped.TabIndex = 29;
            this.rbFixedDamped.Text = "Fixed damped";
            this.rbFixedDamped.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbFixedDamped.UseVisualStyleBackColor = true;
            this.rbFixedDamped.CheckedChanged += new System.EventHandler(this.rbFixedDamped_CheckedChanged);
            // 
            // rbStanding
            // 
            this.rbStanding.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbStanding.Location = new System.Drawing.Point(27, 201);
            this.rbStanding.Name = "rbStanding";
            this.rbStanding.Size = new System.Drawing.Size(99, 24);
            this.rbStanding.TabIndex = 30;
            this.rbStanding.Text = "Standing";
            this.rbStanding.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbStanding.UseVisualStyleBackColor = true;
            this.rbStanding.CheckedChanged += new System.EventHandler(this.rbStanding_CheckedChanged);
            // 
            // rbAutoscillation
            // 
            this.rbAutoscillation.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAutoscillation.Location = new System.Drawing.Point(27, 254);
            this.rbAutoscillation.Name = "rbAutoscillation";
            this.rbAutoscillation.Size = new System.Drawing.Size(99, 21);
            this.rbAutoscillation.TabIndex = 31;
            this.rbAutoscillation.Text = "Autoscillation";
            this.rbAutoscillation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbAutoscillation.UseVisualStyleBackColor = true;
            this.rbAutoscillation.CheckedChanged += new System.EventHandler(this.rbAutoscillation_CheckedChanged);
            this.rbAutoscillation.Click += new System.EventHandler(this.rbAutoscillation_CheckedChanged);
            // 
            // rbStop
            // 
            this.rbStop.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbStop.Location = new System.Drawing.Point(444, 15);
            this.rbStop.Name = "rbStop";
            this.rbStop.Size = new System.Drawing.Size(98, 28);
            this.rbStop.TabIndex = 32;
            this.rbStop.Text = "Stop";
            this.rbStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbStop.UseVisualStyleBackColor = true;
            this.rbStop.CheckedChanged += new System.EventHandler(this.rbStop_CheckedChanged);
            // 
            // rbPosHand
            // 
            this.rbPosHand.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPosHand.Location = new System.Drawing.Point(28, 332);
            this.rbPosHand.Name = "rbPosHand";
            this.rbPosHand.Size = new System.Drawing.Size(97, 26);
            this.rbPosHand.TabIndex = 33;
            this.rbPosHand.Text = "Pos by hand";
            this.rbPosHand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPosHand.UseVisualStyleBackColor = true;
            this.rbPosHand.CheckedChanged += new System.EventHandler(this.rbPosHand_CheckedChanged);
            // 
            // rbZero
            // 
            this.rbZero.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbZero.Location = new System.Drawing.Point(28, 367);
            this.rbZero.Name = "rbZero";
            this.rbZero.Size = new System.Drawing.Size(98, 24);
            this.rbZero.TabIndex = 34;
            this.rbZero.Text = "Position Zero";
            this.rbZero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbZero.UseVisualStyleBackColor = true;
            this.rbZero.CheckedChanged += new System.EventHandler(this.rbZero_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(380, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 35;
            this.label6.Text = "STOPPED";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(191, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(276, 13);
            this.label7.TabIndex = 36;
            this.label7.Text = "Please let pendulum hang at 6 o'clock without movement";
            this.label7.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(183, 310);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 13);
            this.label8.TabIndex = 37;
            this.label8.Text = "NO ADC selected";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(358, 310);
            this.trackBar2.Maximum = 250;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(219, 45);
            this.trackBar2.TabIndex = 38;
            this.trackBar2.TickFrequency = 10;
            this.trackBar2.Value = 66;
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // trackBar3
            // 
            this.trackBar3.Location = new System.Drawing.Point(355, 361);
            this.trackBar3.Maximum = 250;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(219, 45);
            this.trackBar3.TabIndex = 39;
            this.trackBar3.TickFrequency = 10;
            this.trackBar3.Value = 61;
            this.trackBar3.Scroll += new System.EventHandler(this.trackBar3_Scroll);
            // 
            // labTB2
            // 
            this.labTB2.AutoSize = true;
            this.labTB2.Location = new System.Drawing.Point(397, 345);
            this.labTB2.Name = "labTB2";
            this.labTB2.Size = new System.Drawing.Size(78, 13);
            this.labTB2.TabIndex = 40;
            this.labTB2.Text = "State 2 left pos";
            // 
            // labTBPI
            // 
            this.labTBPI.AutoSize = true;
            this.labTBPI.Location = new System.Drawing.Point(396, 393);
            this.labTBPI.Name = "labTBPI";
            this.labTBPI.Size = new System.Drawing.Size(82, 13);
            this.labTBPI.TabIndex = 41;
            this.labTBPI.Text = "state 3 right pos";
            // 
            // trackBar4
            // 
            this.trackBar4.Location = new System.Drawing.Point(358, 409);
            this.trackBar4.Maximum = 2500;
            this.trackBar4.Minimum = 10;
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.Size = new System.Drawing.Size(219, 45);
            this.trackBar4.TabIndex = 42;
            this.trackBar4.TickFrequency = 10;
            this.trackBar4.Value = 100;
            this.trackBar4.Scroll += new System.EventHandler(this.trackBar4_Scroll);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(396, 441);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 43;
            this.label3.Text = "P1-TN in sec";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(195, 391);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 44;
            this.label4.Text = "label4";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(195, 409);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "label5";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(195, 425);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 46;
            this.label9.Text = "label9";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(196, 441);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 47;
            this.label10.Text = "label10";
            // 
            // FormCraneMirevio_rap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 526);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.trackBar4);
            this.Controls.Add(this.labTBPI);
            this.Controls.Add(this.labTB2);
            this.Controls.Add(this.trackBar3);
            this.Controls.Add(this.trackBar2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.rbZero);
            this.Controls.Add(this.rbPosHand);
            this.Controls.Add(this.rbStop);
            this.Controls.Add(this.rbAutoscillation);
            this.Controls.Add(this.rbStanding);
            this.Controls.Add(this.rbFixedDamped);
            this.Controls.Add(this.rbWithDamping);
            this.Controls.Add(this.rbWithoutDamping);
            this.Controls.Add(this.labeldTMAX);
            this.Controls.Add(this.labeldT);
            this.Controls.Add(this.labelT0);
            this.Controls.Add(this.labelCMdTMAX);
            this.Controls.Add(this.labelCMdT);
            this.Controls.Add(this.labelCMT0);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonAccept6Clock);
            this.Controls.Add(this.buttonAccept12Clock);
            this.Controls.Add(this.cbAutomaticalStandUp);
            this.Controls.Add(this.cbPositionGeneratorOn);
            this.Controls.Add(this.tbX);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbAmplitude);
            this.Controls.Add(this.buttonRestPos);
            this.Name = "FormCraneMirevio_rap";
            this.Text = "FormCraneModelMirevio with rack-and-pinion drive";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCraneMirevio_rap_FormClosing);
            this.Load += new System.EventHandler(this.FormCraneMirevio_rap_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
