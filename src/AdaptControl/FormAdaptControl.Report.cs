/*
 * Runs one sample of the adaptive control loop and handles the report, file and display buttons
 * around it. ProfAlgorithm reads and filters the measured value and forms the control error
 * against wSoll. It can update the parameter estimate and the controller, then Ncon picks one of
 * the control laws numbered 0 to 14 to compute yout. After the law runs, shared fields such as
 * yold, xdold1, the xr/xd vectors and the 100-slot fXm, fval and fyr histories are shifted, so the
 * next call sees this step's values as the previous ones; the order of these shifts matters. The
 * other handlers turn the axrval and awval tables into text, save or load parameter text through
 * file dialogs, and write "value name" lines of the kind FirstString and check split.
 */
namespace AdaptControl
{
    public partial class FormAdaptControl : System.Windows.Forms.Form
    {
        // control of data and plot report
        private void tsbReportXr_Click(object sender, System.EventArgs e)
        {
            // Rebuilds the Xr report from scratch: each row of axrval becomes its two columns
            // separated by a space, rows are joined by CRLF, and the text box is hidden while it
            // is filled.
            tBLastValuesXr.Clear();
            tBLastValuesXr.Visible = false;
            int i;
            var minRpt = "";
            // Rows 0 to lastNbOfPoints-2 get a trailing CRLF, and the loop leaves i at
            // lastNbOfPoints-1 so the last row is added below without one. Example: lastNbOfPoints
            // = 3 writes rows 0 and 1 here and row 2 after the loop. With 0 or 1 the loop is
            // skipped and only row 0 is written.
            for (i = 0; i <= lastNbOfPoints - 2; i++)
            {
                minRpt = minRpt + axrval[i, 0] + " " + axrval[i, 1] + CRLF;
                // minmax.progress receives the index of the row just formatted.
                minmax.progress = i;
            }
            minRpt = minRpt + axrval[i, 0] + " " + axrval[i, 1];
            tBLastValuesXr.AppendText(minRpt);
            tBLastValuesXr.Visible = true;
        }

        /// <summary>
        /// Empties only the W report text box; the awval table is left as it is.
        /// </summary>
        private void tsbClearW_Click(object sender, System.EventArgs e)
        {
            tBLastValuesW.Clear();
        }
        /// <summary>
        /// Writes the current W report text to the file chosen in saveFileDialogSim with the system
        /// default encoding. Cancelling the dialog writes nothing.
        /// </summary>
        private void tsbsaveW_Click(object sender, System.EventArgs e)
        {
            if (saveFileDialogSim.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var q = new System.IO.StreamWriter(saveFileDialogSim.OpenFile(), System.Text.Encoding.Default);
                q.WriteLine(tBLastValuesW.Text);
                q.Close();
            }
        }
        /// <summary>
        /// Same layout as the Xr report but built from awval into tBLastValuesW: rows 0 to
        /// lastNbOfPoints-2 end in CRLF, and the final row, at index i after the loop, does not.
        /// </summary>
        private void tsbReportW_Click(object sender, System.EventArgs e)
        {
            tBLastValuesW.Clear();
            tBLastValuesW.Visible = false;
            int i;
            string tp;
            tp = "";
            for (i = 0; i <= lastNbOfPoints - 2; i++)
            {
                tp = tp + awval[i, 0] + " " + awval[i, 1] + CRLF;
                minmax.progress = i;
            }
            tp = tp + awval[i, 0] + " " + awval[i, 1];
            tBLastValuesW.AppendText(tp);
            tBLastValuesW.Visible = true;
        }

        /// <summary>
        /// Entering this tab makes the X value box visible again.
        /// </summary>
        private void tabPage5x_Enter(object sender, System.EventArgs e)
        {
            tbLastValuesX.Visible = true;
        }

        /// <summary>
        /// label8 and tbPulse are shown only while the autostop impulse option is checked, and
        /// hidden otherwise.
        /// </summary>
        private void rbImpulsAutostop_Click(object sender, System.EventArgs e)
        {
            if (rbImpulsAutostop.Checked)
            {
                label8.Visible = true;
                tbPulse.Visible = true;
            }
            else
            {
                label8.Visible = false;
                tbPulse.Visible = false;
            }
        }
        /// <summary>
        /// Saves the controller parameter text from tbBeforePQenter with filter 1 preselected. The
        /// text is written as it stands, followed by one line break.
        /// </summary>
        private void butSaveContr_Click(object sender, System.EventArgs e)
        {
            saveDialogCon.FilterIndex = 1;
            if (saveDialogCon.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var fcs = new System.IO.StreamWriter(saveDialogCon.OpenFile(), System.Text.Encoding.Default);
                fcs.WriteLine(tbBeforePQenter.Text);
                fcs.Close();
            }
        }
        /// <summary>
        /// Loads controller parameter text into tbBeforePQenter, then applies it by calling
        /// butAktivatepqChange_Click with the same sender and arguments.
        /// </summary>
        private void butLoadContr_Click(object sender, System.EventArgs e)
        {
            openFileDialogCon.FilterIndex = 1;
            if (openFileDialogCon.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tbBeforePQenter.Clear();
                // Reads by file name with the default encoding, the same encoding
                // butSaveContr_Click writes with.
                var fcs = new System.IO.StreamReader(openFileDialogCon.FileName, System.Text.Encoding.Default);
                string linestring;
                linestring = "";
                // Runs until ReadLine returns null. That final null is still appended, and because
                // concatenating null yields an empty string, it adds only a CRLF.
                while ((linestring != null))
                {
                    linestring = fcs.ReadLine();
                    tbBeforePQenter.AppendText(linestring + CRLF);
                }
                fcs.Close();
                // The change handler runs only after the file is closed and the box is fully
                // filled, so it sees the complete text.
                butAktivatepqChange_Click(sender, e);
            }
        }

        // control and identification algorithm
        private void ProfAlgorithm()
        {
            // In real mode the previous step's yout goes to the DA channel at the start of the
            // step, before the new input is read. In ideal mode the output is written at the end
            // of this method instead.
            if (rbReal.Checked)
            {
                meinMain.DACoutput((short)nudChanDA.Value, yout);
            }
            // val is read by reference from the chosen AD channel and, when requested,
            // sign-inverted before any filtering.
            meinMain.ADCinput((short)nudSignalIn.Value, ref val);
            if (cBSignalInversion.Checked)
                val = -val;
            // First-order input filter that mixes the raw sample with the previous filtered value.
            // Example: fPFCfiltB1 0.2, fPFCfiltA1 -0.8, raw 1.0 and previous 0.5 give 0.2 + 0.4 =
            // 0.6.
            val = fPFCfiltB1 * val - fPFCfiltA1 * valPFCfiltold;
            // Only the filtered value is stored, so the recursion runs on filtered output.
            valPFCfiltold = val;
            // Control error used by most laws: setpoint minus filtered measurement minus z2.
            // Example: wSoll 5, val 3 and z2 0.5 give a = 1.5.
            double a = wSoll - val - z2;
            // Both error histories get the new error in slot 0 now; their older slots are shifted
            // after the control law has run.
            xd[0] = a;
            fXd[0] = a;
            // Estimation runs on the new measurement before the output is computed. teta2tetab0
            // then converts the estimate for calccontroller to use.
            if (cbIdentificationActive.Checked)
            {
                schaetzvec(val, ref tetaid, mgradIdent, gamma);
                teta2tetab0();
            }
            if (cbAdaptionActive.Checked)
            {
                // The condition holds exactly for Ncon 6, 7 or 8: !(Ncon != 6 & Ncon != 7) means
                // Ncon is 6 or 7, and the OR adds 8. Those laws then use the identification order
                // mgradIdent.
                if (!(Ncon != 6 & Ncon != 7) | Ncon == 8)
                    mgradCon = mgradIdent;
                // While adaption is active, calccontroller recomputes the controller coefficients
                // on every step.
                calccontroller();
            }
            // Every branch leaves its result in yout. Values of Ncon outside 0 to 14 fall through
            // to the default P-controller.
            switch (Ncon)
            {
                case 0:
                    {
                        // default P-controller
                        // regulation signal 
                        yout = q0p * a;
                        break;
                    }
                // Uses the current error and last step's error; xdold1 still holds the previous a
                // at this point.
                case 1:
                    {
                        // D-controller
                        yout = q0d * a + q1d * xdold1;
                        break;
                    }
                // Recursive form with one past output, yold. Case 4 uses the same equation and
                // adds anti-windup.
                case 2:
                    {
                        // N-controller 
                        yout = p1n * yold + q0n * a + q1n * xdold1;
                        break;
                    }
                // Second-order recursive law using the errors from the last two steps. Case 5 adds
                // anti-windup to the same equation.
                case 3:
                    {
                        // I-controller
                        yout = p1i * yold + q0i * a + q1i * xdold1 + q2i * xdold2;
                        break;
                    }
                case 4:
                    {
                        // N-controller 
                        yout = p1n * yold + q0n * a + q1n * xdold1;
                        // limitations ..
                        if (cbLimitation.Checked)
                        {
                            // The lower bound is -limit_low, so limitation 10 and limit_low 10
                            // give the band -10..10. Outside it, the current error's share
                            // (q0n+q1n)*a is removed, so the output stops growing from this error.
                            if (yout < -limit_low | yout > limitation)
                            {
                                // work against wind up 
                                // undo effect of adaption
                                yout = yout - (q0n + q1n) * a;
                            }
                        }

                        break;
                    }
                case 5:
                    {
                        // I-controller
                        yout = p1i * yold + q0i * a + q1i * xdold1 + q2i * xdold2;
                        // limitations ..
                        if (cbLimitation.Checked)
                        {
                            // Anti-windup as in case 4: when yout leaves -limit_low..limitation,
                            // it removes q0i+q1i+q2i times the current error.
                            if (yout < -limit_low | yout > limitation)
                            {
                                // work against wind up 
                                // undo effect of adaption
                                yout = yout - (q0i + q1i + q2i) * a;
                            }
                        }

                        break;
                    }
                // xr_db sets yout by reference from the pv and qv coefficients, the output history
                // xr and the error history xd, using order mgradCon and d_DBC.
                case 6:
                    {
                        // MVM '96 
                        xr_db(ref yout, pv, qv, xr, xd, mgradCon, d_DBC);
                        break;
                    }
                // Incremental counterpart of case 6, using p1v and q1v.
                case 7:
                    {
                        // MVM '96 incremental
                        xr_db1(ref yout, p1v, q1v, xr, xd, mgradCon, d_DBC);
                        break;
                    }
                // xr_or also takes the estimated parameters teta2Con, the setpoint and the
                // measured val, but no error vector.
                case 8:
                    {
                        // MVM '96 
                        xr_or(ref yout, p2v, q2v, xr, mgradCon, teta2Con, wSoll, f3or, val, d_DBC);
                        break;
                    }
                case 9:
                    {
                        // NachVorschlag
                        ncas = (val - x1cas) / t0rtc;
                        // ncas above is the change of val per sample time t0rtc since the last
                        // step; for example val 2.3, x1cas 2.0 and t0rtc 0.1 give 3. The outer
                        // demand q0ac*a minus that rate forms the inner error xdncas.
                        wncas = q0ac * a;
                        xdncas = wncas - ncas;
                        // Incremental output: the previous output plus the weighted current and
                        // previous inner errors.
                        yout = yold + q0ic * xdncas + q1ic * xdn1cas;
                        // x1cas and xdn1cas are updated after yout, so the next step
                        // differentiates against this sample.
                        x1cas = val;
                        xdn1cas = xdncas;
                        // limitations ..
                        if (cbLimitation.Checked)
                        {
                            // Anti-windup here removes this step's inner-error share
                            // (q0ic+q1ic)*xdncas, not the outer error a.
                            if (yout < -limit_low | yout > limitation)
                                // work against wind up 
                                // undo effect of adaption
                                yout = yout - (q0ic + q1ic) * xdncas;
                        }

                        break;
                    }
                // Two-point switching: a positive error gives TwoPointUp, while zero or a negative
                // error gives TwoPointDown.
                case 10:
                    {
                        // zweipunkt 
                        if (a > 0d)
                        {
                            yout = TwoPointUp;
                        } // rel1
                        else
                        {
                            yout = TwoPointDown;
                        } // rel2
                        break;
                    }
                // Second-order output recursion with two past outputs and three error terms.
                case 11:
                    {
                        // Filter PID controller (eg. for verlaessliche Regelung)
                        yout = p1f * yold + p2f * yold2 + q0f * a + q1f * xdold1 + q2f * xdold2;
                        // limitations ..
                        if (cbLimitation.Checked)
                        {
                            // Anti-windup here needs both the limitation box and the antiwindup
                            // box on the fpidpq form.
                            if (meinMain.fpidpq.cBAntiwindup.Checked)
                            {
                                if (yout < -limit_low | yout > limitation)
                                {
                                    // work against wind up 
                                    // undo effect of adaption
                                    yout = yout - (q0f + q1f + q2f) * a;
                                }
                            }
                        }

                        break;
                    }
                // Predictive functional control: model states in fXm and related histories predict
                // the process output, the checked model type sets fYr, and fYr becomes yout after
                // the shared updates below. Each model block runs only when its own button is
                // checked.
                case 12:
                    {
                        // PFC IMC design
                        var u = default(double);
                        // Real mode adds one sample to both model delays; in that mode yout
                        // reaches the DA channel only at the start of the next call. delay and
                        // delay2 index histories whose slots are shifted down through index 99 on
                        // each step.
                        if (rbIdeal.Checked)
                        {
                            delay = dPFCm;
                            delay2 = dPFCm2;
                        }
                        else
                        {
                            delay = dPFCm + 1;
                            delay2 = dPFCm2 + 1;
                        }
                        // First-order model step: fXm[0] moves from last step's fXm[1] toward fKm
                        // times the last output, with pole fA. Example: fA 0.9, fXm[1] 0, fKm 2
                        // and fYr 1 give 0.2. The same model driven by fyrz gives fxmz.
                        if (rbPT1.Checked | rBPT1Bay.Checked)
                        {
                            // model response Eq.(4-1)
                            fXm[0] = fXm[1] * fA + (1 - fA) * fKm * fYr;
                            fxmz = fxmz1 * fA + (1 - fA) * fKm * fyrz;
                            fxmz1 = fxmz;
                        }
                        if (rbPT1.Checked)
                        {
                            // ideal system design with PT1 Eq.(4-2)
                            // controller output Eq.(4-10)
                            fYr = (wSoll - (val + fXm[0] - fXm[delay])) * K0PFC + fXm[0] / fKm;
                            // PT1 with disturbance observer
                            fyrz = (val - fxmz) * K0PFC + fxmz / fKm;
                            // disturbance is the gap between the model-inverse output fyrz and
                            // last step's fYr; fYrold still holds the previous value here because
                            // it is updated further down.
                            disturbance = fyrz - fYrold;
                        }
                        // Inverts a first-order discrete model with coefficients fa1 and fb1,
                        // using the delay-compensated valfilt and taking last step's distcomp off
                        // the setpoint.
                        if (rBPT1Bay.Checked)
                        {
                            // model inverse PT1 pfc
                            var z = default(double);
                            valfilt = val + fXm[0] - fXm[delay];
                            fYr = (wSoll - distcomp + fa1 * valfilt) / fb1;
                            // Inverts the same model driven by the measurement, which gives the
                            // input that would explain val.
                            fyrz = (val + fa1 * fxmz) / fb1;
                            if (cBModelLimited.Checked)
                            {
                                if (fyrz > limitation)
                                {
                                    fyrz = limitation;
                                }
                                else if (fyrz < -limit_low)
                                {
                                    fyrz = -limit_low;
                                }
                            }

                            // z is the unfiltered disturbance estimate: the inverse-model input
                            // minus the output actually applied last step.
                            z = fyrz - fYrold;
                            // model output limitation
                            // first order disturbance observer
                            distFilt = -distfilta1 * distfilt1 + distfiltb1 * z;
                            distfilt1 = distFilt;
                            disturbance = distFilt;
                            // delayinv picks which fyr entry the Brimevo estimate compares
                            // against. u = fb1 is the gain later applied as distcomp = disturbance
                            // * u.
                            delayinv = delay;
                            u = fb1;
                        }
                        // Two parallel first-order models with gains Kalpha and Kbeta share fYr as
                        // input, and both predictions use delay2.
                        if (rB2PT1_3.Checked)
                        {
                            // fast and slow  model response Eq.(4-19)
                            fXm[0] = fXm[1] * fA1_PFC + (1 - fA1_PFC) * Kalpha * fYr;
                            fXm2[0] = fXm2[1] * fA2_PFC + (1 - fA2_PFC) * Kbeta * fYr;
                            // controller output Eq.(4-22) or (4-29)
                            fYr = (wSoll - (val + fXm[0] - fXm[delay2] + fXm2[0] - fXm2[delay2])) * K0PFC + fXm[0] * k1PFC + fXm2[0] * k2PFC;
                        }
                        // Like the two-model case, plus a third first-order model fxmr fed by
                        // CVpred. fxmr[0] uses the previous step's CVpred, because CVpred is
                        // recomputed only afterwards.
                        if (rBIT1PFC.Checked)
                        {
                            // fast and slow plus disturbance model Eq.(4-19*)
                            fXm[0] = fXm[1] * fA1_PFC + (1 - fA1_PFC) * Kalpha * fYr;
                            fXm2[0] = fXm2[1] * fA2_PFC + (1 - fA2_PFC) * Kbeta * fYr;
                            fxmr[0] = fxmr[1] * fA2_PFC + (1 - fA2_PFC) * CVpred;
                            CVpred = val + fXm[0] - fXm[delay2] + fXm2[0] - fXm2[delay2] + fxmr[0] - fxmr[delay2];
                            // controller output Eq.(4-22*)
                            fYr = (wSoll - CVpred) * K0PFC + fXm[0] * k1PFC + (fXm2[0] + fxmr[0] - CVpred) * k2PFC;
                        }
                        // Deadbeat-style design for model orders Dmgrad 2, 3 or 4 that drives the
                        // predicted output toward the intermediate target ag.
                        if (rBFZ2.Checked)
                        {
                            // design from STWAP 2007
                            var ag = default(double);
                            if (irtc == 98)
                                ag = 1;
                            if (Dmgrad == 2)
                            {
                                // IT1 process
                                // model response 
                                fXm[0] = -fa1 * fXm[1] - fa2 * fXm[2] + fYr * fb1 + fYrold2 * fb2;
                                valfilt = val + fXm[0] - fXm[delay2];
                                // ag covers a fraction 1/iHBay of the remaining distance to the
                                // setpoint. Example: valfilt 2, wSoll 6 and iHBay 2 give ag 4,
                                // while iHBay 1 gives ag 6.
                                ag = valfilt + (wSoll - valfilt) / iHBay;
                                // Last step's disturbance compensation is subtracted from the
                                // target.
                                ag = ag - distcomp;

                                // z-vector to exclude y2d(k) from equtions
                                z1FZ = fb2 * fYrold - fa1 * valfilt - fa2 * valfiltold;
                                z2FZ = -fa2 * valfilt;

                                x1PFC = (fb2 * (ag - z2FZ + (fb2 / fb1) * z1FZ) - fb1 * (ag * (1 + fa1) - fb1 * ag * Yinfinit)) * nenfz;
                                // model response 
                                fYr = (x1PFC - z1FZ) / fb1;
                                // out of interest values
                                y1PFC = (ag + fa1 * x1PFC - fb2 * fYr - z2FZ) / fb1;

                                // y2(k+1 ) limitation  retuning 
                                if (cBY2correction.Checked)
                                {
                                    // When the next output y1PFC would leave
                                    // -limit_low..limitation, iHBay grows by one up to numHDBBay,
                                    // so later targets approach the setpoint in smaller steps. A
                                    // y1PFC of exactly 0 is ignored.
                                    if ((y1PFC < -limit_low | y1PFC > limitation) & y1PFC != 0)
                                    {
                                        iHBay = iHBay + 1;
                                        if (iHBay > numHDBBay.Value)
                                            iHBay = (int)numHDBBay.Value;
                                    }
                                }

                                // model inverse ----------------------------------------------
                                ag = val;
                                // model response 
                                fxmz = -fa1 * fxmz1 - fa2 * fxmz2 + fyrz * fb1 + fyrz2 * fb2;
                                // z-vector to exclude y2d(k) from equtions
                                z1FZ = fb2 * fyrzold - fa1 * fxmz - fa2 * fxmz1;
                                z2FZ = -fa2 * fxmz;
                                // The same closed-form solution, applied to the model fxmz with
                                // the measured val as target, gives fyrz: the input that would
                                // explain the measurement.
                                x1PFC = (fb2 * (ag - z2FZ + fb2 / fb1 * z1FZ) - fb1 * (ag * (1 + fa1) - fb1 * ag * Yinfinit)) * nenfz;
                                // model response                         
                                fyrz = (x1PFC - z1FZ) / fb1;
                                // model response with disurbance compensation
                                var aj = fyrz - fYrold;
                                // first order disturbance observer
                                distFilt = -distfilta1 * distfilt1 + distfiltb1 * aj;
                                // Same first-order disturbance filter as in the first-order
                                // inverse case, here applied to fyrz minus last step's output;
                                // delayinv takes delay2.
                                distfilt1 = distFilt;
                                disturbance = distFilt;
                                delayinv = delay2;
                                // ---------------end of model inverse--------------
                                //
                                // disturbance
                                if (cBDistComp.Checked)
                                {
                                    // compaesation of exponential increasing distortions
                                    // with integrator compensation
                                    var ao = 0d;
                                    // Only a procGain of at least 100000 makes ao nonzero:
                                    // DistGain plus KiT0It1 times delay2, divided by iHBay unless
                                    // cBiHswithTo1 is checked. Otherwise u stays 0 and distcomp
                                    // later becomes 0.
                                    if (procGain >= 100000)
                                    {
                                        if (cBiHswithTo1.Checked)
                                        {
                                            ao = DistGain + KiT0It1 * delay2;
                                        }
                                        else
                                        {
                                            ao = DistGain + KiT0It1 * delay2 / iHBay;
                                        }
                                    }

                                    u = ao;
                                }
                                else
                                    distcomp = 0;
                            }

                            else if (Dmgrad == 3)
                            {
                                // IT1 process
                                // model response 
                                fXm[0] = -fa1 * fXm[1] - fa2 * fXm[2] - fa3 * fXm[3] + fYr * fb1 + fYrold2 * fb2 + fYrold3 * fb3;
                                // Third-order model; valfilt again replaces the delayed
                                // measurement with a prediction over delay2.
                                valfilt = val + fXm[0] - fXm[delay2];
                                ag = valfilt + (wSoll - valfilt) / iHBay;
                                // parameters of transfer function from y1y(k) to yrd(k)
                                Z[0] = -fa1 * valfilt - fa2 * valfiltold - fa3 * valfiltold2 + fYrold * fb2 + fYrold2 * fb3;
                                Z[1] = -fa2 * valfilt - fa3 * valfiltold + fYrold * fb3;
                                Z[2] = -ag - fa3 * valfilt;
                                Z[3] = -ag - fa1 * ag + fb1 * Yinfinit;
                                Z[4] = -ag * (1 + fa1 + fa2) + (fb1 + fb2) * Yinfinit;
                                // model response 
                                fYr = 0;
                                for (int @as = 0; @as <= 4; @as++)
                                    fYr = fYr + A3[0, @as] * Z[@as];
                                // output variable y1 y(k+1)
                                y1PFC = 0;
                                for (int au = 0; au <= 4; au++)
                                {
                                    y1PFC = y1PFC + A3[3, au] * Z[au];
                                }
                                // y2(k+1 )limitation  retuning 
                                // limitation of first manipulated value
                                if (cBY2correction.Checked)
                                {
                                    // Same iHBay retuning as in the second-order case.
                                    if ((y1PFC < -limit_low | y1PFC > limitation) & y1PFC != 0)
                                    {
                                        iHBay = iHBay + 1;
                                        if (iHBay > numHDBBay.Value)
                                            iHBay = (int)numHDBBay.Value;
                                    }
                                }
                            }
                            else if (Dmgrad == 4)
                            {
                                // IT2  process
                                // model response 
                                fXm[0] = -fa1 * fXm[1] - fa2 * fXm[2] - fa3 * fXm[3] - fa4 * fXm[4] + fYr * fb1 + fYrold2 * fb2 + fYrold3 * fb3 + fYrold4 * fb4;
                                // Fourth-order model; valfiltold3 and fYrold4 supply the extra
                                // history.
                                valfilt = val + fXm[0] - fXm[delay2];
                                ag = valfilt + (wSoll - valfilt) / iHBay;
                                // parameters of transfer function from y1y(k) to yrd(k) 
                                Z[0] = -fa1 * valfilt - fa2 * valfiltold - fa3 * valfiltold2 - fa4 * valfiltold3 + fYrold * fb2 + fYrold2 * fb3 + fYrold3 * fb4;
                                Z[1] = -fa2 * valfilt - fa3 * valfiltold - fa4 * valfiltold2 + fYrold * fb3 + fYrold2 * fb4;
                                Z[2] = -fa3 * valfilt - fa4 * valfiltold + fYrold * fb4;
                                Z[3] = -ag - fa4 * valfilt;
                                Z[4] = -ag - fa1 * ag + fb1 * Yinfinit;
                                Z[5] = -ag * (1 + fa1 + fa2) + (fb1 + fb2) * Yinfinit;
                                Z[6] = -ag * (1 + fa1 + fa2 + fa3) + (fb1 + fb2 + fb3) * Yinfinit;
                                // model response 
                                fYr = 0;
                                for (int ba = 0; ba <= 6; ba++)
                                    fYr = fYr + A3[0, ba] * Z[ba];
                                // output variable y1 y(k+1)
                                y1PFC = 0;
                                for (int bc = 0; bc <= 4; bc++)
                                {
                                    y1PFC = y1PFC + A3[1, bc] * Z[bc];
                                }

                                // y2(k+1 )limitation  retuning 
                                // limitation of first manipulated value
                                if (cBY2correction.Checked)
                                {
                                    // Same iHBay retuning as in the lower orders.
                                    if ((y1PFC < -limit_low | y1PFC > limitation) & y1PFC != 0)
                                    {
                                        iHBay = iHBay + 1;
                                        if (iHBay > numHDBBay.Value)
                                            iHBay = (int)numHDBBay.Value;
                                    }
                                }
                            }

                        }
                        // end of else if (rBFZ2.Checked)
                        // two-position limitation of outputs comming in observer
                        if (cBModelLimited.Checked)
                        {
                            // With the model limited, fYr is clamped into -limit_low..limitation.
                            // When cBiHswithTo1 is checked, a clamp raises iHBay up to numHDBBay,
                            // and each unclamped step lowers it by one until it reaches 1.
                            if (fYr > limitation | fYr < -limit_low)
                            {
                                if (fYr > limitation)
                                {
                                    fYr = limitation;
                                }
                                else if (fYr < -limit_low)
                                {
                                    fYr = -limit_low;
                                }

                                if (cBiHswithTo1.Checked)
                                {
                                    iHBay = iHBay + 1;
                                    if (iHBay > numHDBBay.Value)
                                        iHBay = (int)numHDBBay.Value;
                                }
                            }
                            else if (cBiHswithTo1.Checked & iHBay != 1)
                                // return iHBay to inital value
                                iHBay = iHBay - 1;
                            // fyrz is clamped to the same band as fYr.
                            if (fyrz > limitation)
                            {
                                fyrz = limitation;
                            }
                            else if (fyrz < -limit_low)
                            {
                                fyrz = -limit_low;
                            }
                        }

                        // Histories shift oldest first, so no value is overwritten before it is
                        // copied. yout takes fYr here, before the general limitation at the end of
                        // the method.
                        valfiltold3 = valfiltold2;
                        valfiltold2 = valfiltold;
                        valfiltold = valfilt;
                        yout = fYr;
                        fYrold4 = fYrold3;
                        fYrold3 = fYrold2;
                        fYrold2 = fYrold;
                        fYrold = fYr;
                        fxmz2 = fxmz1;
                        fxmz1 = fxmz;
                        fyrz2 = fyrzold;
                        fyrzold = fyrz;
                        // With Brimevo selected and fb1 nonzero, the model is inverted on the
                        // stored histories; fval[0] and fyrinv[0] still hold last step's values
                        // because the shift comes after the switch. disturbance is that inverse
                        // minus fyr[delayinv], the output stored delayinv+1 steps earlier.
                        if (!(fb1 == 0d) & rBDistBrimevo.Checked)
                        {
                            // calc disturbance
                            yrInvers = (1 / fb1) * val + (fa1 / fb1) * fval[0] + (fa2 / fb1) * fval[1] + (fa3 / fb1) * fval[2] + (fa4 / fb1) * fval[3] - (fb2 / fb1) * fyrinv[0] - (fb3 / fb1) * fyrinv[1] - (fb4 / fb1) * fyrinv[2];
                            disturbance = yrInvers - fyr[delayinv];
                        }
                        // disturbance
                        // disturbance compensation u=b1*distFilt
                        if (cBDistComp.Checked)
                        {
                            distcomp = disturbance * u;
                        }
                        else
                            distcomp = 0;
                        break;
                    }
                // Fuzzy controller: two inputs built from val or its rate are each clamped and
                // shown on a progress bar, then passed to the fuzzy editor's evaluation.
                case 13:
                    {
                        // fuzzy-algorithm
                        labelFuzFile.Text = meinMain.frmFuzEdit.FuzFileName;
                        // fuzzy calculation
                        if (rBP1.Checked)
                            fuzzyinp[0] = fak1Fuz * val;
                        // If neither rBP1 nor rBD1 is checked, fuzzyinp[0] keeps its value from
                        // the previous call. The rate uses valold, which is updated at the end of
                        // this case.
                        if (rBD1.Checked)
                            fuzzyinp[0] = fak1Fuz * (val - valold) / t0rtc;
                        if (fuzzyinp[0] > Max1Fuz)
                            fuzzyinp[0] = Max1Fuz;
                        if (fuzzyinp[0] < Min1Fuz)
                            fuzzyinp[0] = Min1Fuz;
                        // Progress as a percent of the input range. Example: Min1Fuz -10, Max1Fuz
                        // 10 and input 5 give 15*100/20 = 75.
                        pBIn1.Value = (int)System.Math.Round((fuzzyinp[0] - Min1Fuz) * 100 / (Max1Fuz - Min1Fuz));
                        labFuzIn1.Text = fuzzyinp[0].ToString("f2");
                        // fuzzy input
                        if (rbP2.Checked)
                            fuzzyinp[1] = fak2Fuz * val;
                        if (rBD2.Checked)
                            fuzzyinp[1] = fak2Fuz * (val - valold) / t0rtc;
                        if (fuzzyinp[1] > Max2Fuz)
                            fuzzyinp[1] = Max2Fuz;
                        if (fuzzyinp[1] < Min2Fuz)
                            fuzzyinp[1] = Min2Fuz;
                        pBIn2.Value = (int)System.Math.Round((fuzzyinp[1] - Min2Fuz) * 100 / (Max2Fuz - Min2Fuz));
                        labFuzIn2.Text = fuzzyinp[1].ToString("f2");
                        // function to output fuzzy controller 
                        yout = meinMain.frmFuzEdit.fuzzy(fuzzyinp);
                        // output
                        yout = yout * fak3OutFuz;
                        // The scaled output is clamped to -limit_low..limitation.
                        if (yout > limitation)
                            yout = limitation;
                        if (yout < -limit_low)
                            yout = -limit_low;
                        // The bar maps -10..10 to 0..100; for example, yout 0 shows 50.
                        pBOutFuz.Value = (int)System.Math.Round((yout + 10) * 100 / 20);
                        labFuzOut.Text = yout.ToString("f2");
                        valold = val;
                        break;
                    }
                // Incremental fuzzy variant with fixed scaling that ignores the limit fields.
                // Inputs are clamped to ±9.9 and the rate is scaled by 0.1; the output is
                // multiplied by 10 and clamped to ±10.
                case 14:
                    {
                        // fuzzy-incremental-algorithm
                        fuzzyinp[0] = val;
                        if (fuzzyinp[0] > 9.9)
                            fuzzyinp[0] = 9.9;
                        if (fuzzyinp[0] < -9.9)
                            fuzzyinp[0] = -9.9;
                        // fuzzyinp[1] changes only when rBD2 is checked; otherwise the old value
                        // is reused.
                        if (rBD2.Checked)
                            fuzzyinp[1] = 0.1 * (val - valold) / t0rtc;
                        if (fuzzyinp[1] > 9.9)
                            fuzzyinp[1] = 9.9;
                        if (fuzzyinp[1] < -9.9)
                            fuzzyinp[1] = -9.9;
                        // function to output fuzzy controller 
                        yout = meinMain.frmFuzEdit.fuzzy(fuzzyinp);
                        // output
                        yout = yout * 10;
                        if (yout > 10)
                            yout = 10;
                        if (yout < -10)
                            yout = -10;
                        valold = val;
                        break;
                    }

                default:
                    {
                        // default P-controller
                        yout = q0p * a;
                        break;
                    }
            }

            // Output and error histories advance after the control law, so each law above sees
            // last step's values in yold, yold2, xdold1 and xdold2.
            yold2 = yold;
            yold = yout;
            // change assignment 
            xdold2 = xdold1;
            xdold1 = a;
            int ix2;
            // xr and xd shift from the end down to slot 2, and slot 1 then takes this step's
            // output and error. xd[0] already holds the error set at the top of the method, and
            // xr[0] is not written here.
            for (ix2 = xr.Length - 1; ix2 >= 2; ix2 += -1)
            {
                xr[ix2] = xr[ix2 - 1];
                xd[ix2] = xd[ix2 - 1];
            }
            xr[1] = yout;
            xd[1] = xd[0];
            // The 100-slot PFC histories shift by one. Slot 0 of fXm, fXm2, fxmr and fXd is filled
            // during the next step, while fval, fyr and fyrinv receive this step's values below.
            for (ix2 = 99; ix2 >= 1; ix2 += -1)
            {
                fXd[ix2] = fXd[ix2 - 1];
                fXm[ix2] = fXm[ix2 - 1];
                fXm2[ix2] = fXm2[ix2 - 1];
                fxmr[ix2] = fxmr[ix2 - 1];
                fXg[ix2] = fXg[ix2 - 1];
                fval[ix2] = fval[ix2 - 1];
                fyr[ix2] = fyr[ix2 - 1];
                fyrinv[ix2] = fyrinv[ix2 - 1];
            }
            fval[0] = val;
            fyr[0] = yout;
            fyrinv[0] = yrInvers;
            // Noise is added after fyr[0] is stored, so the stored output history excludes it.
            // Dividing the Next(1000) draw by 1000 and subtracting 0.5 centres it near zero before
            // scaling by NoiseAtZ1.
            if (cbNoiseZ1.Checked)
            {
                // z1-noise to test iHDB
                yout = yout + NoiseAtZ1 * (NoiseZ1.Next(1000) / 1000d - 0.5);
            }
            // dead zone compensation
            youtWithoutDisturb = yout;
            // youtWithoutDisturb keeps the output before the z1 and dead-zone offsets, and this is
            // what youtDisplay shows.
            yout = yout + z1;
            // The dead-zone offset pushes the output away from zero. Zero counts as non-positive,
            // so yout 0 becomes -DZcompensation.
            if (yout > 0)
                yout = yout + DZcompensation;
            else
                yout = yout - DZcompensation;
            // The final limitation to -limit_low..limitation also sets the display value, but only
            // when the offset output crosses a bound.
            if (cbLimitation.Checked)
            {
                if (yout > limitation)
                {
                    yout = limitation;
                    youtWithoutDisturb = limitation;
                }
                if (yout < -limit_low)
                {
                    yout = -limit_low;
                    youtWithoutDisturb = -limit_low;
                }
            }

            // The estimator update uses the output actually sent, after z1, dead zone and limits,
            // with a delay taken from nuDDelayRLSIdent. korrekvec updates gamma before kovmatrix
            // uses it.
            if (cbIdentificationActive.Checked)
            {
                korrekvec(yout, val, mgradIdent, kovmat, ref gamma, wichtung, (int)nuDDelayRLSIdent.Value);
                kovmatrix(mgradIdent, ref kovmat, gamma, wichtung);
            }
            // Ideal mode sends the final output now; real mode sends it at the start of the next
            // call.
            if (rbIdeal.Checked)
            {
                meinMain.DACoutput((short)nudChanDA.Value, yout);
            }
            youtDisplay = youtWithoutDisturb;
        }

        /// <summary>
        /// Unchecking restores iHBay to its upper value numHDBBay. While the box is checked, the
        /// PFC step moves iHBay between 1 and that value.
        /// </summary>
        private void cBiHswithTo1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!cBiHswithTo1.Checked)
                iHBay = (int)numHDBBay.Value;
        }

        /// <summary>
        /// When display is enabled, clears chart2D2 and sets its axes from the numeric controls
        /// before initializeScopeMode applies them.
        /// </summary>
        private void cBEnableDisplay_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cBEnableDisplay.Checked)
            {
                chart2D2.clearAll();
                chart2D2.XMax = (double)nudDisplayIdent.Value;
                chart2D2.XMin = 0;
                chart2D2.YMax = (double)nuDXmax.Value;
                chart2D2.YMin = (double)nuDXmin.Value;
                // set to new values
                chart2D2.initializeScopeMode();
                // The axis limit controls step by 0.1 for magnitudes below 1 and by 1 otherwise.
                // The grid spacing is 0.1 for a Y span under 2, and 1 otherwise.
                if (System.Math.Abs(nuDXmax.Value) < 1)
                {
                    nuDXmax.Increment = (decimal)0.1d;
                }
                else
                {
                    nuDXmax.Increment = decimal.One;
                }

                if (System.Math.Abs(nuDXmin.Value) < 1)
                {
                    nuDXmin.Increment = (decimal)0.1d;
                }
                else
                {
                    nuDXmin.Increment = decimal.One;
                }

                if (chart2D2.YMax - chart2D2.YMin < 2)
                {
                    chart2D2.YMajGrid = 0.1d;
                }
                else
                {
                    chart2D2.YMajGrid = 1;
                }
            }
        }

        /// <summary>
        /// Writes a header line, then one line per setting as value, space, name, including
        /// settings read from the fcontrdes form, with the controller sample time last.
        /// </summary>
        private void butStorePFC_Click(object sender, System.EventArgs e)
        {
            // store All parameters of PFC, DBC and later on used parameters
            saveDialogCon.FilterIndex = 3;
            if (saveDialogCon.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var fcs = new System.IO.StreamWriter(saveDialogCon.OpenFile(), System.Text.Encoding.Default);
                string tp;
                tp = "All PFC and DB Bay parameters + all process params in control design" + CRLF;
                tp = tp + PFCmod2PT1Delay.Value + " PFCmod2PT1Delay" + CRLF;
                tp = tp + tBnumKmPT1.Text + " tBnumKmPT1" + CRLF;
                tp = tp + tBnumT1PT1.Text + " tBnumT1PT1" + CRLF;
                tp = tp + PFCmodPT1delay.Value + " PFCmodPT1delay" + CRLF;
                tp = tp + rB2PT1_3.Checked + " rB2PT1_3" + CRLF;
                tp = tp + rBIT1PFC.Checked + " rBIT1PFC" + CRLF;
                tp = tp + rbPT1.Checked + " rbPT1" + CRLF;
                tp = tp + rBPT1Bay.Checked + " rBPT1Bayy" + CRLF;
                tp = tp + tBnumKm2PT1.Text + " tBnumKm2PT1" + CRLF;
                tp = tp + tBnumT12PT1.Text + " tBnumT12PT1" + CRLF;
                tp = tp + tBnumT22PT1.Text + " tBnumT22PT1" + CRLF;
                tp = tp + numH.Value + " numH" + CRLF;
                tp = tp + numTr.Value + " numTr" + CRLF;
                tp = tp + tBnumKIT1.Text + " tBnumKIT1" + CRLF;
                tp = tp + tBnumTIT1.Text + " tBnumTIT1" + CRLF;
                tp = tp + numHDBBay.Value + " numHDBBay" + CRLF;
                tp = tp + cBiHswithTo1.Checked + " cBiHswithTo1" + CRLF;
                tp = tp + cBY2correction.Checked + " cBY2correction" + CRLF;
                tp = tp + cBDistComp.Checked + " cBDistComp" + CRLF;
                tp = tp + nUDDistTimeConstant.Value + " nUDDistTimeConstant" + CRLF;
                tp = tp + tBPFCprocessFiltK.Text + " tBPFCprocessFiltK" + CRLF;
                tp = tp + tBPFCprocessFiltT.Text + " tBPFCprocessFiltT" + CRLF;
                tp = tp + cBPFCFilteractive.Checked + " cBPFCFilteractive" + CRLF;
                // Booleans are written as True or False, which check can read back.
                tp = tp + rbIdeal.Checked + " rbIdeal" + CRLF;
                tp = tp + rbReal.Checked + " rbReal" + CRLF;
                // storage of control type design in FormContrDes
                tp = tp + meinMain.fcontrdes.rb2pt1.Checked + " rb2pt1 in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.rbit1.Checked + " rbit1 in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.rbpt1.Checked + " rbpt1 in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.rBPT3.Checked + " rBPT3 in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.rBPT4.Checked + " rBPT4 in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.rbfz.Checked + " rbfz in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.rbideal.Checked + " rbideal in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.rbreal.Checked + " rbreal in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.rBAnalog.Checked + " rBAnalog in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.degreen.Value + " degreen in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.nudDelayDF.Value + " nudDelayDF in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.edk.Text + " edk in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.Edt1.Text + " Edt1 in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.Edt2.Text + " Edt2 in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.par4.Text + " par4 in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.par5.Text + " par5 in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.edtt.Text + " edtt in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.edphir.Text + " edphir in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.edto.Text + " edto in fcontrdes T0 in design" + CRLF;
                tp = tp + meinMain.fcontrdes.tbAutoTZ.Text + " tbAutoTZ in fcontrdes" + CRLF;
                tp = tp + meinMain.fcontrdes.tBstDesIV.Text + " tBstDesIV in fcontrdes" + CRLF;
                // The comment text is written without a name suffix.
                tp = tp + meinMain.fcontrdes.tBcomment.Text + CRLF;
                tp = tp + numTimeInterval.Value + " numTimeInterval To in controller" + CRLF;
                fcs.WriteLine(tp);
                fcs.Close();
            }
        }

        /// <summary>
        /// Returns the text before the first space. The input must contain a space: otherwise
        /// IndexOf returns -1 and Substring(0, -1) throws.
        /// </summary>
        private string FirstString(string x)
        {
            var l1 = x.IndexOf(" ");
            string x1 = x.Substring(0, l1);
            return x1;
        }
        /// <summary>
        /// Reads a stored boolean line: only a first word of exactly False gives false, and
        /// anything else, including other casing, gives true.
        /// </summary>
        private bool check(string x)
        {
            string xs;
            xs = FirstString(x);
            if (xs == "False")
                return false;
            else
                return true;
        }
    }
}
