/*
 * Runs a pendulum-on-carriage control loop through FormMain's analog input and output. A
 * MicroTimer calls onMMTimer1, which reads carriage position (ADC channel 0) and pendulum angle
 * (ADC channel 1), computes a carriage command for whichever mode radio button is checked, and
 * writes it, clamped, to DAC channel 0. The radio-button handlers pick the mode, load coefficients
 * and set crun and cStart, which gate each tick; while crun is false, every tick runs cinit
 * instead. Pend12Uhr and Pend6Uhr come from the Accept buttons and feed both the controller and
 * the drawing. timerDisplay shows timing and state values, and timerDrawing draws the pendulum
 * into pictureBox1.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using MicroLibrary;

namespace CraneModelMirevio
{
    using VELVARIX7CSharp;
    
    public partial class FormCraneModelMirevio : Form
    {
        #region Member

        private readonly MicroTimer _microTimer;
        /// <summary>
        /// Every hardware read and write in this form, and the amplitude parsing, goes through this
        /// FormMain instance.
        /// </summary>
        private FormMain meinMain;

        double cPendxrmin = -10.0, cPendxrmax = +10.0;
        double cpendt0 = 0.001;
        double cxda, cxda1, PendelVSoll;
        double cxdm, cxdm1, DeltAlpha, wagposist, wagpossoll;
        bool crun = false;
        bool cStart = false;
        double cdxrmax, cdxrmax1s;
        double cq0ax, cq1ax, cq0mx, cq1mx;
        double cpendposx, cpendposxold, cxsoll, PendelV;
        double cxinV;
        double cpendpospt1;
        double Pend6Uhr = 8.31, Pend12Uhr = 2.86;   // defaults until the Accept buttons store a calibration
        double winkel;
        Stopwatch stopwatch1;
        Graphics gPB;
        Pen p;
        Pen pbridge;
        Point p1, p2;
        Point pointPendTop, pointPendBottom;
        int paintxold, paintyold;
        SolidBrush pbrush;
        double calpha;
        double KPD, KPI;
        double cPendymax = +9.9;
        double cPendymin = -9.9;
        double sinfak;
        int cxycnt2 = 0;
        double KpPreg = 12;
        int reccnt = 0;
        double recampl = 0;
        double Amplitude = 2;
        /// <summary>
        /// t0 is the measured gap between two ticks and dt the time spent inside one running tick,
        /// both in milliseconds; dtmax keeps the largest dt shown so far.
        /// </summary>
        double t0start = 0, t0end = 0, dtstart = 0, dtend = 0, dtmax = 0, t0 = 0, dt = 0;
        /// <summary>
        /// Converts an angle-reading difference into carriage-position units wherever the pendulum
        /// position cpendposx is estimated.
        /// </summary>
        double fakWegProWinkel = 5.555;

        #endregion

        #region public FormCraneModelMirevio

        public FormCraneModelMirevio(FormMain m)
        {
            InitializeComponent();

            _microTimer = new MicroTimer();
            _microTimer.MicroTimerElapsed += new MicroTimer.MicroTimerElapsedEventHandler(onMMTimer1);
            _microTimer.Interval = 6000; // 6ms
            
            stopwatch1 = new Stopwatch();
            p = new Pen(Color.Red, 2);
            stopwatch1.Start();

            meinMain = m; // init FormMain
            // timerDrawing_Tick clears and redraws through this Graphics object on every tick,
            // instead of painting in a Paint handler.
            gPB = Graphics.FromHwnd(pictureBox1.Handle);
            pictureBox1.BackColor = Color.SkyBlue;

            p1 = new Point(50, 20);
            p2 = new Point(350, 20);
            pbridge = new Pen(Color.Green, 3);
            pbrush = new SolidBrush(Color.Orange);
        }

        #endregion

        #region FormCraneModelMirevio_FormClosing

        private void FormCraneModelMirevio_FormClosing(object sender, FormClosingEventArgs e)
        {
            _microTimer.Stop();
            // Cancels the close and hides the form, so the same instance and its timer can be
            // shown and started again.
            e.Cancel = true;
            Visible = false;
        }

        #endregion

        #region onMMTimer1

        private void onMMTimer1(object sender, MicroTimerEventArgs timerEventArgs)
        {
            // Shifts the previous tick time into t0end before reading the new one; on the first
            // tick t0 is measured from when the stopwatch started.
            t0end = t0start;
            t0start = stopwatch1.ElapsedTicks;
            t0 = (t0start - t0end) / (float)(Stopwatch.Frequency) * 1000.0;

            if (crun == true)
            {
                dtstart = stopwatch1.ElapsedTicks;
                cxycnt2++;

                // Builds a square-wave setpoint: recampl is 0 until tick 1600, then +Amplitude,
                // then -Amplitude at tick 3200. At the 6 ms interval each half lasts 9.6 s.
                reccnt++;
                if (reccnt == 1600) recampl = Amplitude;
                if (reccnt == 3200) { recampl = -Amplitude; reccnt = 0; }
                
                // With the trackbar ranges, KPD runs from 0.20 to 2.50 and KPI from 0.10 to 2.50;
                // both are 1.00 at the default value of 100.
                KPD = trackBar2.Value / 100.0;
                KPI = trackBar3.Value / 100.0;

		        // The radio buttons share the form as their group, so at most one branch runs per
		        // tick. This one holds the carriage at 0 whatever cStart is; e.g. wagposist 0.5
		        // gives cxda -0.5 and output -12 * -0.5 = 6.0.
		        if(rbZero.Checked==true)
		        {
			       	wagposist = cinputx();
			        wagpossoll=0;
			        cxda = (wagpossoll-wagposist);
			        coutputx(-KpPreg * cxda);
	       		}

		        if(rbWithoutDamping.Checked==true)
		        {
			       	wagposist = cinputx();
			       	// With cStart false, the carriage is held at 0 rather than following the
			       	// square wave.
			       	if(cStart==true) wagpossoll = recampl;
			       	else wagpossoll = 0;
			        cxda = (wagpossoll-wagposist);
			        coutputx(-KpPreg * cxda);
	       		}
      
		        if(rbWithDamping.Checked==true)
		        {
			        cxinV = cinputy();
			        calpha = (cxinV - Pend6Uhr);
			        wagposist = cinputx();
      
			        // Pendulum position is the carriage position plus fakWegProWinkel times the
			        // angle offset from Pend6Uhr.
			        cpendposx = wagposist + fakWegProWinkel * calpha;
			        // The two weights add to 1, so cpendpospt1 settles on a constant cpendposx.
			        // PendelV filters the per-tick change: a steady rise of 0.01 per tick settles
			        // at 5.65398 * 0.01 / (1 - 0.88692) ≈ 0.5.
			        cpendpospt1 = 0.940904 * cpendpospt1 + 0.059096 * cpendposx;
		        	PendelV = 0.886920 * PendelV + 5.65398 * (cpendpospt1 - cpendposxold);
      
			        // Updated only after PendelV has used the old value, so the difference spans
			        // exactly one tick.
			        cpendposxold = cpendpospt1;
  
			        cxsoll = recampl;
			        cxda = (cxsoll-wagposist);
			        // Cascade: the position error sets a target velocity, and the velocity error,
			        // through its current and previous values, sets the DeltAlpha correction added
			        // to the pendulum position.
			        PendelVSoll = 0.84 * KPI * cxda;
			        cxdm = (PendelVSoll - PendelV);
			        DeltAlpha = +1.57 * cxdm * KPD - 1.2 * cxdm1 * KPD;
			        cxdm1 = cxdm;
			        wagpossoll = cpendposx + DeltAlpha;
      
			        // Limits the carriage target to ±10; without cStart the target is forced to 0.
			        if(wagpossoll >= cPendxrmax) wagpossoll = cPendxrmax;
			        if(wagpossoll <= cPendxrmin) wagpossoll = cPendxrmin;
			        if(cStart==false) wagpossoll=0;
			        cxda = (wagpossoll-wagposist);

			        coutputx(-KpPreg * cxda);

		    	}

    	  	
    	  	// Same cascade as the damping branch, but with a fixed position target of 0 instead of
    	  	// the square wave.
    	  	if(rbFixedDamped.Checked==true)
		        {
			        cxinV = cinputy();
			        calpha = (cxinV - Pend6Uhr);
			        wagposist = cinputx();
      
			        cpendposx = wagposist + fakWegProWinkel * calpha;
			        cpendpospt1 = 0.940904 *cpendpospt1 + 0.059096 * cpendposx;             
		        	PendelV = 0.886920 *PendelV + 5.65398 * (cpendpospt1 - cpendposxold);
      
			        cpendposxold = cpendpospt1;
  
			        cxsoll = 0;
			        cxda = (cxsoll-wagposist);
			        PendelVSoll = 0.84*KPI * cxda;
			        cxdm = (PendelVSoll - PendelV);
			        DeltAlpha = +1.57 * cxdm * KPD - 1.2 * cxdm1 * KPD;
			        cxdm1 = cxdm;
			        wagpossoll = cpendposx + DeltAlpha;
      
			        if(wagpossoll >= cPendxrmax) wagpossoll = cPendxrmax;
			        if(wagpossoll <= cPendxrmin) wagpossoll = cPendxrmin;
			        if(cStart==false) wagpossoll=0;
			        
			        cxda = (wagpossoll-wagposist);

			        coutputx(-KpPreg * cxda);

		    	}
    	  
    	
		        if(rbAutoscillation.Checked==true)
		        {
                    double t = 0;
			        cxinV = cinputy();
			        calpha = (cxinV - Pend6Uhr);
			        wagposist = cinputx();

			        // Uses only the angle, with its sign reversed; carriage position does not
			        // enter this estimate.
			        cpendposx = -fakWegProWinkel * calpha;
			        cpendpospt1 = 0.940904 * cpendpospt1 + 0.059096 * cpendposx;
			        PendelV = 0.886920 * PendelV + 5.65398 * (cpendpospt1 - cpendposxold);
	             
			        cpendposxold = cpendpospt1;

			        if(cStart==true)
			        {
     
				        // Inside the angle window, the carriage is driven by minus the filtered
				        // pendulum velocity. Outside it, the mode switches to Standing once the
				        // reading is within 0.1 of Pend12Uhr and auto stand-up is ticked;
				        // otherwise the carriage returns toward 0.
				        if((calpha < 2)&&(calpha > -3))
				        {
					        t = PendelV;
				        	coutputx(-t);  
				        }
    				
				        else if((Math.Abs(cxinV - Pend12Uhr) < 0.1) && (cbAutomaticalStandUp.Checked==true))
					        {BeginInvoke((MethodInvoker)(() => rbStanding.Checked = true));}
				        	else 
					        {
						        cxda = (0.0-wagposist);
					        	coutputx(-2 * cxda);
				        	}
			        }

			        else coutputx(0);

 		    	}

	        // Balances around Pend12Uhr; the angle sign is reversed compared with the damped
	        // modes.
	        if(rbStanding.Checked==true)
	        {
		        cxinV = cinputy();
		        calpha = (cxinV - Pend12Uhr);
		        wagposist = cinputx();
      
		        cpendposx = wagposist - fakWegProWinkel * calpha;
		        cpendpospt1 = 0.940904 * cpendpospt1 + 0.059096 * cpendposx;
		        PendelV = 0.886920 * PendelV + 5.65398 * (cpendpospt1 - cpendposxold);
      
		        cpendposxold = cpendpospt1;

		        // Control runs only while the pendulum is close to upright and slow. Otherwise the
		        // carriage is pulled toward 0 with gain 2, e.g. wagposist 1.0 gives output 2.0.
		        if((Math.Abs(calpha) < 0.4) && (Math.Abs(PendelV) < 2))
		        {
			        if(cbPositionGeneratorOn.Checked == true) cxsoll = recampl;
			        else cxsoll=0;
	
			        cxda = (cxsoll-wagposist);
			        // PendelVSoll accumulates across ticks, weighting the current and previous
			        // position errors with cq0ax and cq1ax.
			        PendelVSoll = PendelVSoll + cq0ax * KPI * cxda + cq1ax * KPI * cxda1;
			        cxda1 = cxda;

			        // The target velocity is offset by 0.15 before the velocity error is formed.
			        cxdm = (PendelVSoll - 0.15) - PendelV;
			        DeltAlpha = cq0mx * cxdm * KPD + cq1mx * KPD * cxdm1;

			        cxdm1 = cxdm;
			        wagpossoll = cpendposx - DeltAlpha; 
			        if(cStart==false) wagpossoll=0;
			        cxda = wagpossoll - wagposist;

			        coutputx(-KpPreg * cxda);
		        }
		        else
		        {
			        cxda = (0.0-wagposist);
			        coutputx(-2 * cxda);
		        }
	        }
                
	        if(rbPosHand.Checked==true)
	        {
		        wagposist = cinputx();
		        // The trackbar value is divided by 10 and its sign reversed; e.g. 50 gives a
		        // target of -5.0, and the range is -10 to +10.
		        if(cStart==true) wagpossoll = (trackBar1.Value / 10.0) * -1.0;
		        else wagpossoll = 0;
		        cxda = (wagpossoll-wagposist);
		        coutputx(-KpPreg * cxda);
	        }
        
			dtend = stopwatch1.ElapsedTicks;
			// Measures only the control calculation, not the gap between ticks.
			dt = (dtend-dtstart)/Stopwatch.Frequency*1000.0;
			}
			else
            {
				// While not running, every tick resets the controller states through cinit. A
				// restart therefore begins from zero states and keeps the calibration values.
				cinit();
            }
        }

        #endregion

        #region timerDisplay

        private void timerDisplay_Tick(object sender, EventArgs e)
        {
            labelT0.Text = t0.ToString("f2");
            labeldT.Text = dt.ToString("f2");

            // dtmax only ever grows.
            if (dtmax < dt)
            {
                dtmax = dt;
            }

            labeldTMAX.Text = dtmax.ToString("f2");

            labTB2.Text = KPD.ToString("f2");
            labTBPI.Text = KPI.ToString("f2");
            
            label4.Text = "PendelVSoll " + PendelVSoll.ToString("f5");

            label5.Text = "cq0ax * KPI " + (cq0ax * KPI).ToString("f5");

            label9.Text =  "wagposist " + wagposist.ToString("f5");

            label10.Text = "PendelV " + PendelV.ToString("f5");

        }

        #endregion

        #region Standard-Function

        private double cinputx()
        {
            var s = 0.0;
            // Reads ADC channel 0 into s by reference and maps it linearly; s = 10 gives 3.751 *
            // 10 - 27.51 = 10.0.
            meinMain.ADCinput(0, ref s);

            // A negative reading is replaced by 10, which maps to 10.0.
            if (s < 0) { s = 10; }
            return 3.751 * s - 27.51;
        }

        private double cinputy()
        {
            var s = 0.0;
            meinMain.ADCinput(1, ref s);
            return s;
        }

        private void coutputx(double y)
        {
            // Clamps the output to ±9.9 before the DAC write; e.g. 15 becomes 9.9.
            if (y >= cPendymax) y = cPendymax;
            if (y <= cPendymin) y = cPendymin;
            meinMain.DACoutput(0, y);
        }

        /// <summary>
        /// Zeroes every filter, controller state and cq coefficient and restores the ±10 carriage
        /// limits; Pend6Uhr, Pend12Uhr and the gains are kept.
        /// </summary>
        private void cinit()
        {
            cPendxrmin = -10.0;
            cPendxrmax = +10.0;
            cdxrmax1s = 100.0;               // wagepos.m/s zul.
            cpendt0 = 0.006;
            cq0ax = cq1ax = 0.0;

            cxda = cxdm = cxdm1 = cxda1 = DeltAlpha = wagpossoll = cxsoll = cpendpospt1 = 0.0;
            PendelVSoll =  PendelV = cpendposxold =0.0;
            cq0mx = cq1mx = 0.0;

            cq0ax = cq1ax = 0.0;
        }

        #endregion

        #region Buttons, TrackBar, Etc

        private void buttonRestPos_Click(object sender, EventArgs e)
        {
            // Stops the control loop; later ticks only run cinit.
            crun = false; cStart = false;

            label6.Visible = false; labelT0.Visible = false;
            labeldT.Visible = false; labeldTMAX.Visible = false;
            
            rbStop.Checked = true;

            // Writes a fixed -4.0 once; running ticks are stopped, so nothing overwrites it.
            coutputx(-4.0);

            cinit();

            // timerDrawing is enabled only here.
            timerDrawing.Enabled = true;
           }
        
        private void buttonStart_Click(object sender, EventArgs e)
        {
            label2.Visible = true; tbX.Visible = true;
            timerDisplay.Enabled = true;
            label7.Visible = false; label6.Visible = false;

            // After cinit this is 100 * 0.006 = 0.6.
            cdxrmax = cdxrmax1s * cpendt0;   //typisch 0,6 m/s
            trackBar1.Visible = false;
            labelT0.Visible = true; labeldT.Visible = true; labeldTMAX.Visible = true;

            // With the defaults, 8.31 - 2.86 = 5.45 gives sinfak = π / 5.45 ≈ 0.576; equal
            // calibration values fall back to 0.579 so there is no division by zero.
            double uh = Pend6Uhr - Pend12Uhr;
            if (uh == 0.0) uh = 0.579;
            else uh = Math.PI/ uh;
            
	       	sinfak = uh;

			// Both flags are set before the timer starts, so the first tick already runs the
			// selected mode.
			cStart=true;
            crun = true;
            
            _microTimer.Start();
        }

        private void buttonAccept12Clock_Click(object sender, EventArgs e)
        {
            label7.Text = "PLEASE SET THE PENDULUM AT 6 O'CLOCK";
            buttonAccept12Clock.Visible = false;

            // Stores the raw channel-1 reading as the upright reference.
            winkel = cinputy();
            Pend12Uhr = winkel;

        }

        private void buttonAccept6Clock_Click(object sender, EventArgs e)
        {
            winkel = cinputy();
            Pend6Uhr = winkel;
            buttonAccept6Clock.Visible = false;
        }

        private void rbStop_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStop.Checked == true)
            {
                crun = false;
                cStart=false;
                label6.Visible = true;
                labelT0.Visible = false; labeldT.Visible = false; labeldTMAX.Visible = false;
                // Clears running state, writes 0 to the output and hides the timing labels; the
                // MicroTimer keeps ticking and runs cinit.
                rbStop.PerformClick();

                coutputx(0);
                trackBar1.Visible = false;
                timerDisplay.Enabled = false;
            }
        }

        private void rbWithoutDamping_CheckedChanged(object sender, EventArgs e)
        {
            if (rbWithoutDamping.Checked == true)
            {
                buttonStart_Click(sender, e);

                // Parsed after buttonStart_Click, so a few ticks may run with the previous
                // Amplitude.
                meinMain.ConvertToDouble(tbAmplitude.Text, ref Amplitude);
            }
        }

        private void rbWithDamping_CheckedChanged(object sender, EventArgs e)
        {
            if (rbWithDamping.Checked == true)
            {
                buttonStart_Click(sender, e);

                meinMain.ConvertToDouble(tbAmplitude.Text, ref Amplitude);
            }
        }

        private void rbFixedDamped_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFixedDamped.Checked == true)
            {
                buttonStart_Click(sender, e);

                // Coefficients are set after buttonStart_Click has set crun; any tick while crun
                // is false runs cinit, which zeroes them.
                PendelVSoll = 0;
                cq0mx = 2.0583;
                cq1mx = -1.5833;
                cq0ax = 0.095880;
                cq1ax = -0.095760;
            }

        }

        private void rbStanding_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStanding.Checked == true)
            {
                buttonStart_Click(sender, e);

                PendelVSoll = 0;
                cq0mx = 2.0583;
                cq1mx = -1.5833;
                cq0ax = 0.095880;
                cq1ax = -0.095760;
            }
        }

        private void rbAutoscillation_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAutoscillation.Checked == true)
            {
                buttonStart_Click(sender, e);
            }
        }

        private void rbZero_CheckedChanged(object sender, EventArgs e)
        {
            if (rbZero.Checked == true)
            {
                // Calibration mode: with crun true and cStart false, ticks hold the carriage at 0
                // while the Accept buttons are shown.
                label2.Visible = true;
                buttonAccept12Clock.Visible = true;
                buttonAccept6Clock.Visible = true; 
                tbX.Visible = true;
                timerDisplay.Enabled = true;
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
            if (rbPosHand.Checked == true)
            {
                buttonStart_Click(sender, e);
                // Shows the trackbar that sets the hand-position target.
                trackBar1.Visible = true;
            }
            else
            {
                trackBar1.Visible = false;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Stops the control ticks and hides the form, as closing does.
            _microTimer.Stop();
            Visible = false;
        }

        #endregion

        #region timerDrawing

        private void timerDrawing_Tick(object sender, EventArgs e)
        {
            gPB.Clear(Color.SkyBlue);
            int w = 12;
            double y, uh;
            y = cinputy();

            uh = Pend6Uhr - Pend12Uhr;
            if (uh == 0.0) uh = 0.579;
            else uh = Math.PI / uh;

            sinfak = uh;

            // The angle is (reading - Pend6Uhr) * sinfak, so Pend6Uhr draws the bob below the
            // pivot (cos = 1) and Pend12Uhr draws it above (cos = -1).
            var diap = Math.Sin((y - Pend6Uhr) * sinfak);
            var coap = Math.Cos((y - Pend6Uhr) * sinfak);
            // Shifts the pivot left by a quarter of the width per 10 units of carriage position;
            // at width 400, wagposist 10 shifts it 100 px.
            var rob = pictureBox1.Width / 4.0 * wagposist / 10.0;
            
            paintxold = (int)(pictureBox1.Width / 2.0 - pictureBox1.Width / 4.0 * diap - rob );
            paintyold = (int)(pictureBox1.Height / 2.0 + pictureBox1.Height / 2.3 * coap);

            pointPendTop = new Point((int)(pictureBox1.Width / 2.0 - rob), (int)(pictureBox1.Height / 2.0));
            pointPendBottom = new Point(paintxold, paintyold);
            gPB.DrawLine(p, pointPendTop, pointPendBottom);
            gPB.FillEllipse(pbrush, (float)(paintxold - w * 0.5), (float)(paintyold - w * 0.5), (float)w, (float)w);
        }
        #endregion


    }
}
