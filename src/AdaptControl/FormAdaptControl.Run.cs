/*
 * Runs one closed-loop control session from a Windows Forms window: it reads settings from text
 * boxes, resets the loop state, picks the initial setpoint and starts _microTimer, and
 * buttonStop_Click halts it again. Two UI timers show values that other code writes into shared
 * fields, and timer2_Tick also turns stopwatch-tick sums into milliseconds. Radio-button handlers
 * set Ncon, ConType and mgradCon, and pq2DataGrid uses those to lay out the parameter grid;
 * buttonPQenter_Click reads the same cell positions back. xr_db, xr_db1 and xr_or compute one
 * output value from coefficient arrays and history arrays that the form holds. The remaining
 * handlers record step responses, toggle controls and export text.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace AdaptControl
{
    public partial class FormAdaptControl : Form
    {
        /// <summary>
        /// Refreshes labels from fields written elsewhere. When the two check boxes are ticked, it
        /// also rebuilds the identification display and the PFC parameters and grid on every tick.
        /// The grid is refilled each time from the current Ncon, so cell edits made while adaption
        /// is active are overwritten.
        /// </summary>
        void timer1_Tick(Object sender, EventArgs e)
        {
            labelX.Text = val.ToString("f3");
            labelXr.Text = youtDisplay.ToString("f3");
            labelW.Text = wSoll.ToString("f3");
            labXFiltered.Text = "xrfilt= " + youtdisplayfiltered.ToString("f3");
            toolStripStatusLabel1.Text = "i= " + minmax.progress.ToString();
            tStripProgressBar1.Maximum = (int)numPoints.Value;
            // ProgressBar.Value throws ArgumentOutOfRangeException above Maximum, so the value is
            // set only while progress is below it; it keeps its last value once progress reaches
            // the point count.
            if (minmax.progress < tStripProgressBar1.Maximum) tStripProgressBar1.Value = minmax.progress;
            if (cbIdentificationActive.Checked)
            {
                teta2DisplayIdent(tetaIdent_b0);
                tetaidtocell(tetaIdent_b0);
            }
            if (cbAdaptionActive.Checked)
            {
                KT2PFC();
                copydatagrid();
                calcPFC_Parameters();
                pq2DataGrid();
            }
        }

        /// <summary>
        /// Shows the per-sample averages of the accumulated stopwatch ticks since the last tick and
        /// then clears the accumulators, so each display covers one timer2 interval only.
        /// </summary>
        void timer2_Tick(Object sender, EventArgs e)
        {
            double t0dt;
            // With no samples counted, the division is skipped and the labels keep their previous
            // text.
            if (cntT0 > 0)
            {
                // Converts ticks to milliseconds as sum / count / Frequency * 1000; for example,
                // with Frequency 10,000,000, a sum of 50,000,000 over 5000 samples gives 10,000
                // ticks each, shown as 1.000000 ms.
                t0dt = t0avr / (double)cntT0 / (double)Stopwatch.Frequency * 1000.0;
                labelT0.Text = t0dt.ToString("f6");
                t0dt = dtavr / (double)cntT0 / (double)Stopwatch.Frequency * 1000.0;
                labeldT.Text = t0dt.ToString("f6");
                // dtmax is a single peak, not a sum, so it is not divided by cntT0.
                t0dt = dtmax / (double)Stopwatch.Frequency * 1000.0;
                labeldTMAX.Text = t0dt.ToString("f6");
                // The reset includes dtmax, so the maximum shown is the peak within the last
                // interval and not over the whole run.
                dtmax = 0.0; t0avr = 0.0; dtavr = 0.0; cntT0 = 0;
            }
            if (cBHistogram.Checked)
            {
                labelHist.Text = histcnt.ToString();
                // Uses the same tick-to-millisecond conversion as above, shown with two decimals.
                labelMaxT0.Text = ((double)MaxT0 * 1000.0 / Stopwatch.Frequency).ToString("f2");
            }
        }

        /// <summary>
        /// Implements the additional setting of each new starting run
        /// </summary>
        void initController()
        {
            z1 = 0.0;
            z2 = 0.0;
            yold = 0.0;
            yout = 0.0;

            xdold2 = xdold1 = 0.0;
            yold2 = 0.0;

            yoldI = 0.0;
            xdn1casI = 0.0;
            youtI = 0.0;
            x1casI = 0.0;
            xdn1cas = 0.0;
            yout = 0.0;
            x1cas = 0.0;

            // The loop bound is xr.Length, but xd and xa are indexed with the same i, so both must
            // be at least as long as xr or this throws IndexOutOfRangeException.
            for (int i = 0; i < xr.Length; i++) { xd[i] = 0.0; xr[i] = 0.0; xa[i] = 0.0; }
            for (int j = 0; j < filtnb; j++) xrBeforeStep[j] = 0.0;

            procInputBeforePSR = 0.0;

            // A chained assignment zeroes seven arrays per index; all of them need at least
            // fXd.Length entries.
            for (int i = 0; i < fXd.Length; i++) {
                fXd[i] = fXg[i] = fXm[i] = fXm2[i] = fxmr[i] = fval[i] = fyr[i] = 0.0;
            }

            valold = 0.0;

            fYr = 0.0;
            fYrold = 0.0;
            xmodpredold = 0.0;
            fYrold2 = 0.0; fYrold3 = 0.0; fYrold4 = 0.0;

            // Limits and offsets are read from the text boxes again on every start, so edits made
            // between runs take effect.
            meinMain.ConvertToDouble(tbLimitation.Text, ref limitation);
            meinMain.ConvertToDouble(tBLowLimit.Text, ref limit_low);

            // Clears the timing accumulators that timer2_Tick averages, so the first display of a
            // run holds no samples from an earlier run.
            cntT0 = 0; t0avr = 0.0; dtavr = 0.0;

            meinMain.ConvertToDouble(tbXroff.Text, ref xroff);

            meinMain.ConvertToDouble(tBAlpha.Text, ref alpha);
            meinMain.ConvertToDouble(tBVFident.Text, ref wichtung);

        }

        /// <summary>
        /// Copies the controller design held in meinMain.fcontrdes into this form's own fields: the
        /// scalar coefficients, six coefficient arrays, the identified parameters (into both
        /// tetaIdent_b0 and teta2Con) and the model order. The fcontrdes arrays must be at least
        /// pv.Length long, and tetacd at least tetaIdent_b0.Length long, which must also fit
        /// teta2Con.
        /// </summary>
        public void readpv_valuesfromconrdes()
        {
            q0p = meinMain.fcontrdes.q0p; q0n = meinMain.fcontrdes.q0n; q1n = meinMain.fcontrdes.q1n;
            q0d = meinMain.fcontrdes.q0d; q1d = meinMain.fcontrdes.q1d;
            q0i = meinMain.fcontrdes.q0i; q1i = meinMain.fcontrdes.q1i; q2i = meinMain.fcontrdes.q2i;

            for (int i = 0; i < pv.Length; i++)
            {
                pv[i] = meinMain.fcontrdes.pv[i]; qv[i] = meinMain.fcontrdes.qv[i];
                p1v[i] = meinMain.fcontrdes.p1v[i]; q1v[i] = meinMain.fcontrdes.q1v[i];
                p2v[i] = meinMain.fcontrdes.p2v[i]; q2v[i] = meinMain.fcontrdes.q2v[i];
                f3or = meinMain.fcontrdes.f3or;
            }

            for (int i = 0; i < tetaIdent_b0.Length; i++) 
            {
                tetaIdent_b0[i] = meinMain.fcontrdes.tetacd[i];
                teta2Con[i] = meinMain.fcontrdes.tetacd[i];
            }

            mgradIdent = meinMain.fcontrdes._mgradcd;
            // NumericUpDown.Value throws ArgumentOutOfRangeException if the order lies outside the
            // control's Minimum–Maximum range.
            numericUpDown4.Value = mgradIdent;
            // Only DB(V), DB(V+1) and OR take the model order, as in ProfAlgorithm; once the window
            // has been loaded (Load fills the grid itself), the grid shows the design just read.
            if (Ncon >= 6 && Ncon <= 8) mgradCon = mgradIdent;
            if (Created) pq2DataGrid();
        }

        /// <summary>
        /// Prepares and starts a run in a fixed order: it reads settings, sets recording off,
        /// resets state, zeroes the output, chooses the setpoint, initialises identification and
        /// PFC, clears the realtime display and finally starts _microTimer. The same
        /// numTimeInterval value is scaled by 1000 for the timer here and by 0.001 for t0rtc in
        /// numTimeInterval_ValueChanged.
        /// </summary>
        private void buttonRUN_Click(object sender, EventArgs e)
        {

            int chtime;
            chtime = (int)numTimeInterval.Value;
            _microTimer.Interval = (long)numTimeInterval.Value * 1000;

            meinMain.ConvertToDouble(tbUoff.Text, ref uoff); meinMain.ConvertToDouble(tbAmp.Text, ref amp); 
            meinMain.ConvertToDouble(tbComp.Text, ref DZcompensation); meinMain.ConvertToDouble(tbNoiseZ1.Text, ref NoiseAtZ1);
            if (recOn)
            {
                // The pulse length is parsed only in rectangular-continuous mode; on a parse
                // failure TryParse sets pulse to 0.
                Int32.TryParse(tbPulse.Text, out pulse);
            }
            // Recording stays off until buttonRSR_Click or butProcStepResp_Click sets onRecord
            // again.
            onRecord = false;
            // State is reset before the timer is started at the end, so the first callback uses it.
            initController();
            meinMain.DACoutput((short)nudChanDA.Value, 0.0);
            // Calling the handler directly has an effect only while rBPFCcon is checked; it then
            // selects controller 12 and recomputes its parameters.
            rBPFCcon_CheckedChanged(sender, e);

            meinMain.ConvertToDouble(tbLimitation.Text, ref limitation);
            meinMain.ConvertToDouble(tBLowLimit.Text, ref limit_low);

            buttonStop.Enabled = true; butProcStepResp.Enabled = true; buttonRSR.Enabled = true;
            timer1.Enabled = true;
            timer2.Enabled = true;
            cbDisplayW.Visible = true;
            cbDisplayW.Enabled = true;
            meinMain.ConvertToDouble(tbXroff.Text, ref xroff);
            // The setpoint comes from one of three sources in priority order: the ADC channel
            // (negated when inversion is ticked), then xroff, then uoff. For example, an ADC
            // reading of 2.5 with inversion gives wSoll = -2.5.
            if (cBWfromADC.Checked)
            {
                // This local val hides the field val, so the field that timer1_Tick shows is not
                // changed by this reading.
                double val = 0;
                meinMain.ADCinput((short)nuDWInputChan.Value, ref val);
                if (cBSignalInversion.Checked) val = -val;
                wSoll = val;
            }
            else if (rbInitialXroff.Checked)
            {
                wSoll = xroff;
            }
            else
            {
                wSoll = uoff;
            }
            RunOn = true;
            meinMain.ConvertToDouble(tBAlpha.Text, ref alpha);
            // alpha is read from its text box just before this call, so identification starts with
            // the current entry and model order mgradIdent.
            initident(alpha, mgradIdent, 0.0);
            meinMain.ConvertToDouble(tBVFident.Text, ref wichtung);
            calcPFC_Parameters();
            // Resets the realtime device's position and its data before the timer starts writing
            // to it.
            meinMain.frmRTdevice.x = 0;
            meinMain.frmRTdevice.xreal = 0.0;
            meinMain.frmRTdevice.Clear();
            BitNb = 0;
            butActivateChangeFuz_Click(sender, e);

            // These filter states are also cleared here; fxmz through fxmz2, distcomp and
            // distfilt1 are not touched by initController, so this is the only place a run resets
            // them.
            valold = 0.0; fYrold = 0.0; fYrold2 = 0; fYrold3 = 0; fYrold4 = 0;
            fxmz = 0; fxmz1 = 0; fyrz = 0; fyrzold = 0; fyrz2 = 0; fxmz2 = 0.0;
            fYr = 0.0;
            xmodpredold = 0.0;
            distcomp = 0;
            distfilt1 = 0.0;
            _microTimer.Start();
        }

        /// <summary>
        /// Arms recording of a closed-loop response. It counts the ticked curves into thisdrawnum
        /// and sets onRecord with procSR false, which separates it from the process step response
        /// armed by butProcStepResp_Click.
        /// </summary>
        private void buttonRSR_Click(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(tbUoff.Text, ref uoff); meinMain.ConvertToDouble(tbXroff.Text, ref xoff);
            meinMain.ConvertToDouble(tbAmp.Text, ref amp); meinMain.ConvertToDouble(tbComp.Text, ref DZcompensation);
            legendText = ConType;
            thisdrawnum = 0;
            if (cbDisplayW.Checked) thisdrawnum++;
            if (cbDisplayX.Checked) thisdrawnum++;
            if (cbDisplayXr.Checked) thisdrawnum++;
            // With no curve ticked, X is forced on and the count becomes 1, so at least one curve
            // is always drawn.
            if (thisdrawnum == 0) { cbDisplayX.Checked = true; MessageBox.Show(OneCurvenecessary); thisdrawnum=1; }
            LOrtc.toptitle = FilterName + "  " + numPoints.Value.ToString() + "  " + points;
            cbDisplayW.Enabled = true;
            tStripProgressBar1.Maximum = (int)numPoints.Value;
            tStripProgressBar1.Visible = true;
            onRecord = true;
            procSR = false;
        }

        /// <summary>
        /// Arms a process step response: W is hidden and unticked, so only X and Xr can count, and
        /// procSR is set true. The legend gains "/1/" when the unit-step box is ticked.
        /// </summary>
        private void butProcStepResp_Click(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(tbUoff.Text, ref uoff); meinMain.ConvertToDouble(tbXroff.Text, ref xoff);
            meinMain.ConvertToDouble(tbAmp.Text, ref amp); meinMain.ConvertToDouble(tbComp.Text, ref DZcompensation);
            legendText = psrtext;
            if (cBUnitSR.Checked) legendText += "/1/";
            cbDisplayW.Visible = false;
            thisdrawnum=0;
            cbDisplayW.Checked = false;
            if (cbDisplayX.Checked) thisdrawnum++;
            if (cbDisplayXr.Checked) thisdrawnum++;
            if (thisdrawnum == 0) { cbDisplayX.Checked = true; MessageBox.Show(OneCurvenecessary); thisdrawnum = 1; }
            LOrtc.toptitle = FilterName + "  " + numPoints.Value.ToString() + "  " + points;
            onRecord = true;
            procSR = true;
        }

        /// <summary>
        /// Ends a run: it zeroes the output channel, stops the timers and clears irtc and indexRec.
        /// initController does not reset those two, so the next run relies on this.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            meinMain.DACoutput((short)nudChanDA.Value, 0.0);
            _microTimer.Stop();
            timer1.Enabled = false;
            timer2.Enabled = false;
            RunOn = false;
            buttonStop.Enabled = false; butProcStepResp.Enabled = false; buttonRSR.Enabled = false;
            irtc = 0;
            indexRec = 0;
        }

        /// <summary>
        /// Hands the chart to the save-curve window and restores that window if it was minimised,
        /// so it becomes visible.
        /// </summary>
        private void tsbWriteReport_Click(object sender, EventArgs e)
        {
            meinMain.frmsavecurve.RefToChart2D = chart2D1;
            if (meinMain.frmsavecurve.WindowState == FormWindowState.Minimized) meinMain.frmsavecurve.WindowState = FormWindowState.Normal;
            meinMain.frmsavecurve.Show();
            meinMain.frmsavecurve.BringToFront();
        }

        /// <summary>
        /// PQ button is active, writes DataGridView values to Ncon
        /// </summary>
        private void buttonPQenter_Click(object sender, EventArgs e)
        {
            switch (Ncon)
            {
                case 0: meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref q0p);
                    break;
                case 1:
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref q0d);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[0].Value.ToString(), ref q1d);
                    break;
                case 2: case 4:
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref q0n);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[0].Value.ToString(), ref q1n);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[1].Value.ToString(), ref p1n);
                    break;
                case 3: case 5:
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref q0i);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[0].Value.ToString(), ref q1i);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[2].Cells[0].Value.ToString(), ref q2i);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[1].Value.ToString(), ref p1i);
                    break;
                case 6:
                    // Cases 6 to 8 write into meinMain.fcontrdes arrays, not into the pv/qv copies
                    // that pq2DataGrid shows; readpv_valuesfromconrdes copies them back. The loop
                    // reads mgradCon+1 rows, which matches the grid's row count only while
                    // mgradIdent equals fcontrdes._mgradcd.
                    for (int i=0; i<=mgradCon; i++)
                    {
                        meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[i].Cells[0].Value.ToString(), ref meinMain.fcontrdes.qv[i]);
                        meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[i].Cells[1].Value.ToString(), ref meinMain.fcontrdes.pv[i]);
                    }
                    break;
                case 7:
                    for (int i = 0; i <= mgradCon; i++)
                    {
                        meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[i].Cells[0].Value.ToString(), ref meinMain.fcontrdes.q1v[i]);
                        meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[i].Cells[1].Value.ToString(), ref meinMain.fcontrdes.p1v[i]);
                    }
                    break;
                case 8:
                    for (int i = 0; i <= mgradCon; i++)
                    {
                        meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[i].Cells[0].Value.ToString(), ref meinMain.fcontrdes.q2v[i]);
                        meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[i].Cells[1].Value.ToString(), ref meinMain.fcontrdes.p2v[i]);
                    }
                    break;
                case 9:
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref q0ac);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[0].Value.ToString(), ref q0ic);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[1].Value.ToString(), ref q1ic);
                    break;
                case 10:
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref TwoPointUp);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[1].Value.ToString(), ref TwoPointDown);
                    break;
                case 11:
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref q0f);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[0].Value.ToString(), ref q1f);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[2].Cells[0].Value.ToString(), ref q2f);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[1].Value.ToString(), ref p1f);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[2].Cells[1].Value.ToString(), ref p2f);
                    break;
            }
        }

        /// <summary>
        /// Shows or hides the limit inputs and mirrors the choice into cBModelLimited, so the model
        /// limitation follows the controller limitation.
        /// </summary>
        private void cbLimitation_CheckedChanged(object sender, EventArgs e)
        {
            if (cbLimitation.Checked)
            {
                label32.Visible = true; label37.Visible = true; tbLimitation.Visible = true; tBLowLimit.Visible = true;
            }
            else
            {
                label32.Visible = false; label37.Visible = false; tbLimitation.Visible = false; tBLowLimit.Visible = false;
            }
            cBModelLimited.Checked = cbLimitation.Checked;
        }

        private void rsbHelp_Click(object sender, EventArgs e) { acinfo.Show(); }

        /// <summary>
        /// Each radio handler also runs when its button is unchecked; the Checked test lets only
        /// the newly selected controller set Ncon, which chooses the grid layout. mgradCon sets the
        /// row count except for Ncon 6 to 8.
        /// </summary>
        private void rbPcon_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPcon.Checked)
            {
                Ncon = 0; ConType = "P"; mgradCon = 1; pq2DataGrid();
            }
        }

        private void rbPDT1con_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPDT1con.Checked)
            {
                Ncon = 1; ConType = "PDT1"; mgradCon = 2; pq2DataGrid();
            }
        }

        private void rbPIcon_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPIcon.Checked)
            { Ncon = 2; ConType = "PI"; mgradCon = 2; pq2DataGrid(); }
        }

        private void rbPIDT1con_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPIDT1con.Checked)
            {
                Ncon = 3; ConType = "PIDT1"; mgradCon = 3; pq2DataGrid();
            }
        }

        private void rbAWU1con_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAWU1con.Checked)
            {
                Ncon = 4; ConType = "PI AWU"; mgradCon = 2; pq2DataGrid();
            }
        }

        private void rbAWU2con_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAWU2con.Checked)
            {
                Ncon = 5; ConType = "PID AWU"; mgradCon = 3; pq2DataGrid();
            }
        }

        private void rbDBVcon_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDBVcon.Checked)
            {
                // The order comes from the design form, so the grid and the loop in
                // buttonPQenter_Click follow the designed model order.
                Ncon = 6; ConType = "DB(V)"; mgradCon = meinMain.fcontrdes._mgradcd; pq2DataGrid();
            }
        }

        private void rbDBV1con_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDBV1con.Checked)
            {
                // DB(V+1) uses one more coefficient than DB(V), so mgradCon is the design order
                // plus one.
                Ncon = 7; ConType = "DB(V+1)"; mgradCon = meinMain.fcontrdes._mgradcd+1; 
                pq2DataGrid();

            }
        }

        private void rbORcon_CheckedChanged(object sender, EventArgs e)
        {
            if (rbORcon.Checked)
            {
                ConType = "OR "; Ncon = 8; mgradCon = meinMain.fcontrdes._mgradcd; pq2DataGrid();
            }
        }

        /// <summary>
        /// Selecting this button resets q0ac, q0ic and q1ic to fixed presets each time, so values
        /// entered earlier through the grid are lost.
        /// </summary>
        private void rbCascadedcon_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCascadedcon.Checked)
            {
                ConType = "Casc ";
                Ncon = 9;
                mgradCon = 2;
                q0ac = 30.0;
                q0ic = 0.201;
                q1ic = -0.17;
                pq2DataGrid();
            }
        }

        /// <summary>
        /// Uses the same Ncon 9 layout as rbCascadedcon but different presets, so the two buttons
        /// differ only in these three values.
        /// </summary>
        private void raBCascNew_CheckedChanged(object sender, EventArgs e)
        {
            if (raBCascNew.Checked)
            {
                ConType = "Casc ";
                Ncon = 9;
                mgradCon = 2;
                q0ac = 25.0;
                q0ic = 0.808;
                q1ic = -0.8;
                pq2DataGrid();
            }
        }

        private void rb2Pcon_CheckedChanged(object sender, EventArgs e)
        {
            if (rb2Pcon.Checked)
            {
                // Ncon takes the value of filtnb, so pq2DataGrid and buttonPQenter_Click use
                // whichever switch case equals filtnb.
                ConType = "2P "; Ncon = filtnb; mgradCon = 1; pq2DataGrid();
            }
        }

        public void rbFreecon_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFreecon.Checked)
            {
                ConType = "Free "; Ncon = 11; mgradCon = 3; pq2DataGrid();
            }
        }

        private void rBPFCcon_CheckedChanged(object sender, EventArgs e)
        {
            if (rBPFCcon.Checked)
            {
                // No grid case exists for 12, so the grid shows mgradCon rows of "0";
                // calcPFC_Parameters then recomputes the PFC values.
                Ncon = 12; ConType = "PFC"; mgradCon = 2; pq2DataGrid(); calcPFC_Parameters();
            }
        }

        /// <summary>
        /// pq2DataGrid is not called and mgradCon is kept, so the grid keeps the previous
        /// controller's layout.
        /// </summary>
        private void rBFuzzy_CheckedChanged(object sender, EventArgs e)
        {
            if (rBFuzzy.Checked) 
            { 
                ConType = "Fuz ";
                Ncon = 13;
            }
        }

        /// <summary>
        /// Rebuilds the parameter grid for Ncon. The row count is mgradIdent+1 for Ncon 6,
        /// mgradIdent+2 for 7 and 8, and mgradCon otherwise; every cell is first set to "0" and
        /// each header to its row index. For example, PIDT1 (mgradCon 3) gets three rows, with q0i,
        /// q1i and q2i in column 0 and p1i in row 1, column 1.
        /// </summary>
        private void pq2DataGrid()
        {
            int kann;

            if (Ncon == 6) kann = mgradIdent + 1;
            else if (Ncon == 7) kann = mgradIdent + 2;
            else if (Ncon == 8) kann = mgradIdent + 2;
            else kann = mgradCon;
            dataGridViewControllerPar.RowCount = kann;

            for (int i = 0; i < kann; i++)
            {
                dataGridViewControllerPar.Rows[i].Cells[0].Value = "0";
                dataGridViewControllerPar.Rows[i].Cells[1].Value = "0";
                dataGridViewControllerPar.Rows[i].HeaderCell.Value = i.ToString();
            }

            switch (Ncon)
            {
                case 0: dataGridViewControllerPar.Rows[0].Cells[0].Value = q0p.ToString("g8");
                    break;
                case 1:
                        dataGridViewControllerPar.Rows[0].Cells[0].Value = q0d.ToString("g8");
                        dataGridViewControllerPar.Rows[1].Cells[0].Value = q1d.ToString("g8");
                        break;
                case 2: case 4:
                        dataGridViewControllerPar.Rows[0].Cells[0].Value = q0n.ToString("g8");
                        dataGridViewControllerPar.Rows[1].Cells[0].Value = q1n.ToString("g8");
                        dataGridViewControllerPar.Rows[1].Cells[1].Value = p1n.ToString("g8");
                        break;
                case 3:
                case 5:
                        dataGridViewControllerPar.Rows[0].Cells[0].Value = q0i.ToString("g8");
                        dataGridViewControllerPar.Rows[1].Cells[0].Value = q1i.ToString("g8");
                        dataGridViewControllerPar.Rows[2].Cells[0].Value = q2i.ToString("g8");
                        dataGridViewControllerPar.Rows[1].Cells[1].Value = p1i.ToString("g8");
                        break;
                case 6:
                    // The arrays are read for indices 0 to kann-1, so pv, qv and the others must
                    // have at least kann entries.
                    for (int i = 0; i < kann; i++)
                    {
                        dataGridViewControllerPar.Rows[i].Cells[0].Value = qv[i].ToString("g8");
                        dataGridViewControllerPar.Rows[i].Cells[1].Value = pv[i].ToString("g8");
                    }
                    break;
                case 7:
                    for (int i = 0; i < kann; i++)
                    {
                        dataGridViewControllerPar.Rows[i].Cells[0].Value = q1v[i].ToString("g8");
                        dataGridViewControllerPar.Rows[i].Cells[1].Value = p1v[i].ToString("g8");
                    }
                    break;
                case 8:
                    for (int i = 0; i < kann; i++)
                    {
                        dataGridViewControllerPar.Rows[i].Cells[0].Value = q2v[i].ToString("g8");
                        dataGridViewControllerPar.Rows[i].Cells[1].Value = p2v[i].ToString("g8");
                    }
                    break;
                case 9:
                    dataGridViewControllerPar.Rows[0].Cells[0].Value = q0ac.ToString("g8");
                    dataGridViewControllerPar.Rows[1].Cells[0].Value = q0ic.ToString("g8");
                    dataGridViewControllerPar.Rows[1].Cells[1].Value = q1ic.ToString("g8");
                    break;
                case 10:
                        dataGridViewControllerPar.Rows[0].Cells[0].Value = TwoPointUp.ToString("g8");
                        dataGridViewControllerPar.Rows[0].Cells[1].Value = TwoPointDown.ToString("g8");
                        break;
                case 11:
                        dataGridViewControllerPar.Rows[0].Cells[0].Value = q0f.ToString("g8");
                        dataGridViewControllerPar.Rows[1].Cells[0].Value = q1f.ToString("g8");
                        dataGridViewControllerPar.Rows[2].Cells[0].Value = q2f.ToString("g8");
                        dataGridViewControllerPar.Rows[1].Cells[1].Value = p1f.ToString("g8");
                        dataGridViewControllerPar.Rows[2].Cells[1].Value = p2f.ToString("g8");
                        break;
            }
        }

        /// <summary>
        /// InitialType records how the run is initialised; 0 to 4 are set by these handlers.
        /// </summary>
        private void rbInitialXr0_CheckedChanged(object sender, EventArgs e)
        {
            if (rbInitialXr0.Checked)
            {
                InitialType = 0;
            }
        }

        /// <summary>
        /// The xroff input is visible only while this option is selected, because buttonRUN_Click
        /// reads xroff into wSoll only in that case.
        /// </summary>
        private void rbInitialXroff_CheckedChanged(object sender, EventArgs e)
        {
            if (rbInitialXroff.Checked)
            {
                InitialType = 1;
                label17.Show();
                tbXroff.Show();
            }
            else
            {
                label17.Visible = false;
                tbXroff.Visible = false;
            }
        }

        private void rbInitialUoffByP_CheckedChanged(object sender, EventArgs e)
        {
            if (rbInitialUoffByP.Checked) 
            { 
                InitialType = 2;
                grBoxInitPI.Visible = true;
            }
            else grBoxInitPI.Visible = false;
        }

        /// <summary>
        /// These presets write the same q0ac, q0ic and q1ic fields that the cascaded controller
        /// uses, so selecting this option also overwrites that controller's values.
        /// </summary>
        private void rbInitialUoffByPI_CheckedChanged(object sender, EventArgs e)
        {
            if (rbInitialUoffByPI.Checked)
            {
                InitialType = 3;
                q0ac = 30.0;
                q0ic = 0.201;
                q1ic = -0.17;
            }
        }

        private void rbInitialXByCon_CheckedChanged(object sender, EventArgs e)
        {
            if (rbInitialXByCon.Checked)
            {
                InitialType = 4;
            }
        }

        /// <summary>
        /// Sets the same InitialType 3 as rbInitialUoffByPI, but with the presets of raBCascNew
        /// instead of rbCascadedcon.
        /// </summary>
        private void rBInitWithCascRap_CheckedChanged(object sender, EventArgs e)
        {
            if (rBInitWithCascRap.Checked)
            {
                InitialType = 3;
                q0ac = 25.0;
                q0ic = 0.808;
                q1ic = -0.8;
            }
        }

        private void cbRealtimeDevice_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRealtimeDevice.Checked)
            {
                meinMain.frmRTdevice.Show();
            } else
            {
                meinMain.frmRTdevice.Visible = false;
            }
        }

        private void tsbClearLastCurve_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pressing Return in the offset box starts a run as if RUN had been clicked.
        /// </summary>
        private void tbUoff_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonRUN.PerformClick();
            }
        }

        /// <summary>
        /// recOn makes buttonRUN_Click parse the pulse length. The recording buttons are disabled
        /// here, but buttonRUN_Click enables them again when a run starts.
        /// </summary>
        private void rbRectContinous_CheckedChanged(object sender, EventArgs e)
        {
            if (rbRectContinous.Checked)
            {
                label8.Visible = true;
                tbPulse.Visible = true;
                recOn = true;
                buttonRSR.Enabled = false;
                butProcStepResp.Enabled = false;
            }
            else
            {
                label8.Visible = false;
                tbPulse.Visible = false;
                recOn = false;
            }
        }

        /// <summary>
        /// Step mode re-enables both recording buttons and hides the binary load button.
        /// </summary>
        private void rbStepAutostop_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStepAutostop.Checked)
            {
                stepOn = true;
                butLoadBinary.Visible = false;
                buttonRSR.Enabled = true;
                butProcStepResp.Enabled = true;
            }
            else
            {
                stepOn = false;
            }
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// In this mode only rbAWU2con and rbDBVcon stay visible among the buttons listed;
        /// unticking shows all of them again.
        /// </summary>
        private void rBStud_CheckedChanged(object sender, EventArgs e)
        {
            if (rBStud.Checked)
            {
                rb2Pcon.Visible = false;
                rbAWU1con.Visible = false;
                rbAWU2con.Visible = true;
                rbCascadedcon.Visible = false;
                rbDBV1con.Visible = false;
                rbDBVcon.Visible = true;
                rbFreecon.Visible = false;
                rbORcon.Visible = false;
                rBPFCcon.Visible = false;
                butFreeContr.Visible = false;
                raBCascNew.Visible = false;
            }
            else
            {
                rb2Pcon.Visible = true;
                rbAWU1con.Visible = true;
                rbAWU2con.Visible = true;
                rbCascadedcon.Visible = true;
                rbDBV1con.Visible = true;
                rbDBVcon.Visible = true;
                rbFreecon.Visible = true; 
                rbORcon.Visible = true;
                butFreeContr.Visible = true;
                rBPFCcon.Visible = true;
                raBCascNew.Visible = true;
            }
        }

        /// <summary>
        /// Shows the free-controller window and, while the free controller is selected, rebuilds
        /// the grid so it shows q0f to p2f.
        /// </summary>
        private void butFreeContr_Click(object sender, EventArgs e)
        {
            meinMain.fpidpq.Show();
            if (meinMain.fpidpq.WindowState == FormWindowState.Minimized) meinMain.fpidpq.WindowState = FormWindowState.Normal;
            meinMain.fpidpq.BringToFront();
            if (rbFreecon.Checked)
            {
                rbFreecon_CheckedChanged(sender, e);
            }
        }

        private void numTimeInterval_ValueChanged(object sender, EventArgs e)
        {
            // The value is scaled by 0.001, so 5 gives t0rtc = 0.005. With sync ticked, the
            // simulation form's interval is set to the same raw value.
            t0rtc = (double)numTimeInterval.Value*0.001; 
            if (meinMain.frmSimul.cBSync.Checked) meinMain.frmSimul.SpEdpT0.Value = numTimeInterval.Value;
        }

        /// <summary>
        /// Calculate xr for the case of discrete time system
        /// </summary>
        void xr_db(ref double xrr, double[] p, double [] q, double [] xr, double [] xd, int m, int d)
        {
            double sum = 0.0;
            int i;
            // Computes xrr = q[0]·xd[0] + Σ(i=1..m) (p[i]·xr[k] + q[i]·xd[i]), where k = i+1+d
            // when rbReal is checked and i+d otherwise. For m = 2 and d = 1, real mode uses xr[3]
            // and xr[4], the other mode xr[2] and xr[3]; p[0] is never read.
            if (rbReal.Checked)
            {
                for (i = 1; i <= m; i++)
                    sum = sum + p[i] * xr[i + 1 + d] + q[i] * xd[i];
            }
            else
            {
                for (i = 1; i <= m; i++)
                    sum = sum + p[i] * xr[i + d] + q[i] * xd[i];
            }
            // In real mode xr needs at least m+d+2 entries, and p, q and xd need m+1.
            xrr = sum + q[0] * xd[0];
        }

        void xr_db1(ref double xrr, double[] p, double[] q, double[] xr, double[] xd, int m, int d)
        {
            double sum = 0.0;
            int i;
            // Same sum as xr_db but over m+1 terms, so p, q and xd need m+2 entries, and xr needs
            // m+d+3 in real mode.
            if (rbReal.Checked)
            {
                for (i = 1; i <= (m + 1); i++)
                    sum = sum + p[i] * xr[i + 1 + d] + q[i] * xd[i];
            }
            else
            {
                for (i = 1; i <= (m + 1); i++)
                    sum = sum + p[i] * xr[i + d] + q[i] * xd[i];
            }
            xrr = sum + q[0] * xd[0];
        }

        void xr_or(ref double xrr, double [] p, double [] q, double[] xr, int m, double[] teta, double wil, double f3l, double xl, int d)
        {
            double spdyn, sum1;
            double sum = 0.0;
            double fxactr, fyactr1;
            int i;
            double typ3;

            // teta holds two coefficient groups: teta[1..m] weight past fXm and xa values, and
            // teta[m+2..2m+1] (index i+m+1) weight the xr values.
            for (i = 1; i <= m; i++) sum = sum - teta[i] * fXm[i] + teta[i + m + 1] * xr[i + 1];
            fXm[0] = sum;
            // fxactr is xl corrected by the difference between fXm[0] and the value d steps back;
            // with d = 0 the two cancel and fxactr equals xl.
            fxactr = xl + fXm[0] - fXm[d];
            typ3 = 0.0;
            if (irtc == 5) typ3 = 1;

            xa[0] = fxactr;
            sum1 = 0.0;
            sum = 0.0;
            for (i = 1; i <= m; i++) sum1 = sum1 + teta[i + m + 1];
            for (i = 1; i <= m; i++)
                sum = sum + teta[i] * xa[i] - teta[i + m + 1] * xr[i + 1];
            // A zero coefficient sum would divide by zero, so spdyn falls back to ten times
            // limitation. Example: m = 1, teta[1] = -0.5, teta[3] = 0.5, fxactr = 1, with xa[1]
            // and xr[2] zero, gives sum 0, sum1 0.5 and spdyn 2.
            if (sum1 == 0.0)
                spdyn = 10.0 * limitation;
            else
                spdyn = (fxactr + sum) / sum1;
            fyactr1 = 0.0;
            for (i = 1; i <= m; i++) fyactr1 = fyactr1 + teta[i + m + 1] * (xr[i] - spdyn) - teta[i] * xa[i - 1];
            // sum1 is reused here as an accumulator for the output terms; its earlier value was
            // only needed for spdyn.
            sum1 = q[1] * fyactr1;
            for (i = 2; i <= m; i++) sum1 = sum1 - p[i] * (xr[i - 1] - spdyn) + q[i] * xa[i - 2];
            xrr = f3l * wil - spdyn + sum1;

            // Shifts xa one place so this call's xa[0] becomes xa[1] on the next call; fXm is not
            // shifted in this method.
            for (i = xa.Length - 1; i > 0; i--) xa[i] = xa[i - 1];
        }

        /// <summary>
        /// Allows regression to read the data only when the X text holds more than filtnb lines,
        /// and marks the data as usable only when X and Xr both do. Hide keeps the form and its
        /// state for later display.
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            if (tbLastValuesX.Lines.Length > filtnb)
                meinMain.fregress.tsbReadRTC.Enabled = true;

            if (tbLastValuesX.Lines.Length > filtnb && tBLastValuesXr.Lines.Length > filtnb)
                meinMain.frmlsoff.rtcDataOK = true;
            this.Hide();
        }

        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void tsbClearX__Click_1(object sender, EventArgs e)
        {
            tbLastValuesX.Clear();
        }

        /// <summary>
        /// Encoding.Default is the system code page on .NET Framework. WriteLine adds a line break
        /// after the text, and closing the writer also closes the stream from the dialog.
        /// </summary>
        private void tsbSaveX__Click_1(object sender, EventArgs e)
        {
            if (saveFileDialogSim.ShowDialog() == DialogResult.OK)
            {
                var sw = new StreamWriter(saveFileDialogSim.OpenFile(), System.Text.Encoding.Default);
                sw.WriteLine(tbLastValuesX.Text);
                sw.Close();
            }
        }

        /// <summary>
        /// Writes one line of the form "a b" for each ayval row from 0 to lastNbOfPoints-1, with no
        /// line break after the last row. For example, 3 points give two lines ending in CRLF and a
        /// third without. If lastNbOfPoints is 0 or 1, the loop is skipped and row 0 is still
        /// written.
        /// </summary>
        private void tsbReportX__Click_1(object sender, EventArgs e)
        {
            tbLastValuesX.Clear();
            tbLastValuesX.Visible = false;
            int i;
            string s = "";
            for (i = 0; i < (lastNbOfPoints - 1); i++)
            {
                s = s + ayval[i, 0].ToString() + " " + ayval[i, 1].ToString() + CRLF;
                // minmax.progress follows the row index, and timer1_Tick shows it as the progress
                // value.
                minmax.progress = i;
            }
            s = s + ayval[i, 0].ToString() + " " + ayval[i, 1].ToString();
            tbLastValuesX.AppendText(s);
            tbLastValuesX.Visible = true;
        }

        private void tsbClearXr_Click(object sender, EventArgs e)
        {
            tBLastValuesXr.Clear();
        }

        /// <summary>
        /// Same export as tsbSaveX__Click_1, but for the Xr text.
        /// </summary>
        private void tsbSaveXr_Click(object sender, EventArgs e)
        {
            if (saveFileDialogSim.ShowDialog() == DialogResult.OK)
            {
                var sw = new StreamWriter(saveFileDialogSim.OpenFile(), System.Text.Encoding.Default);
                sw.WriteLine(tBLastValuesXr.Text);
                sw.Close();
            }
        }
    }
}
