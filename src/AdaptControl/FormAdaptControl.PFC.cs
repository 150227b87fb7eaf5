/*
 * Moves PFC (predictive functional control) settings between controls, form fields and the
 * controller design form `meinMain.fcontrdes`. The load handler reads a text file one entry per
 * line into this form's controls and the design form's controls, then runs the design form's
 * design and OK handlers so their results follow the loaded values. `calcPFC_Parameters` turns the
 * current control values into the model fields that the form shares (T0, lambda^h, K0PFC, k1PFC,
 * k2PFC, the disturbance filter and the delays), so the controls must hold their values before it
 * runs. One tab shows the p/q coefficients of several controllers as text, and
 * `butAktivatepqChange_Click` parses that same layout back into the fields. The other handlers
 * switch which groups and labels are visible or enabled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace AdaptControl
{
    public partial class FormAdaptControl : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads every line of the chosen file into sList before parsing, so values are addressed
        /// by line index; index 0 is never read. Settings for this form are applied first, then the
        /// design form's radio buttons, fields and comment, then the design and OK handlers run.
        /// </summary>
        private void butLoadPFC_Click(object sender, System.EventArgs e)
    {
      String sLIn, sP, sIdent;
		int iPos1 = 0;
      int iPos2 = 0;
      int iDBpos = 0;
      int iLoaded = 0;
      Double dTrd = 0;
      int iHD;
      List<string> sList = new List<string>();
			int iC,i;
			Double d;
			openFileDialogCon.FilterIndex = 3;

      if (openFileDialogCon.ShowDialog() == DialogResult.OK)
      {
        // Encoding.Default is the system's default code page, so umlauts in the comment line are
        // read as they were written on the same system.
        StreamReader sr = new StreamReader(openFileDialogCon.FileName, System.Text.Encoding.Default);

        sLIn = "";
        while (sLIn != null)
        {
          sLIn = sr.ReadLine();
          if (sLIn != null)
          {
            sList.Add(sLIn);
          }
          
        }

        sr.Close();
        
        iC = sList.Count;

				// Only files with at least 49 lines are applied, because the highest index used is
				// 48; a shorter file changes nothing and shows no message.
				if (iC > 48)
				{
					d = 0.0;

					// Convert.ToInt32 throws FormatException on non-integer text, and
					// NumericUpDown.Value throws ArgumentOutOfRangeException outside the control's
					// Minimum and Maximum, so a bad entry stops loading part way.
					PFCmod2PT1Delay.Value = (decimal)System.Convert.ToInt32(FirstString(sList[1]));
					tBnumKmPT1.Text = FirstString(sList[2]);
					tBnumT1PT1.Text = FirstString(sList[3]);
					PFCmodPT1delay.Value = (decimal)System.Convert.ToInt32(FirstString(sList[4]));
					rB2PT1_3.Checked = check(sList[5]);
					rBIT1PFC.Checked = check(sList[6]);
					rbPT1.Checked = check(sList[7]);
					rBPT1Bay.Checked = check(sList[8]);
					tBnumKm2PT1.Text = FirstString(sList[9]);
					tBnumT12PT1.Text = FirstString(sList[10]);
					tBnumT22PT1.Text = FirstString(sList[11]);
					numH.Value = (decimal)System.Convert.ToInt32(FirstString(sList[12]));
					// d is reused as the ref target for the entries at indexes 13, 35 and 36.
					meinMain.datatools.ConvertToDouble(FirstString(sList[13]), ref d);
					numTr.Value = (decimal)d;
					tBnumKIT1.Text = FirstString(sList[14]);
					tBnumTIT1.Text = FirstString(sList[15]);
					numHDBBay.Value = (decimal)System.Convert.ToInt32(FirstString(sList[16]));
					cBiHswithTo1.Checked = check(sList[17]);
					cBY2correction.Checked = check(sList[18]);
					cBDistComp.Checked = check(sList[19]);
					nUDDistTimeConstant.Value = (decimal)System.Convert.ToInt32(FirstString(sList[20]));
					tBPFCprocessFiltK.Text = FirstString(sList[21]);
					tBPFCprocessFiltT.Text = FirstString(sList[22]);
					cBPFCFilteractive.Checked = check(sList[23]);
					
					// Runs after the PFC model entries (indexes 1 to 23) are in the controls, so
					// it sees the loaded values.
					buttonActPFCChanges_Click(null, null);

					rbIdeal.Checked = check(sList[24]);
					rbReal.Checked = check(sList[25]);

					// Each of the design form's radio entries is applied only when the file marks
					// it true. Its click handler then runs, so false entries leave the design form
					// unchanged and never uncheck anything.
					if (check(sList[26]))
					{
						meinMain.fcontrdes.rb2pt1.Checked = check(sList[26]);
						meinMain.fcontrdes.rb2pt1_Click(null, null);
					}

					if (check(sList[27]))
					{
						meinMain.fcontrdes.rbit1.Checked = check(sList[27]);
						meinMain.fcontrdes.rbit1_Click(null, null);
					}

					if (check(sList[28]))
					{
						meinMain.fcontrdes.rbpt1.Checked = check(sList[28]);
						meinMain.fcontrdes.rbpt1_Click(null, null);
					}

					if (check(sList[29]))
					{
						meinMain.fcontrdes.rBPT3.Checked = check(sList[29]);
						meinMain.fcontrdes.rBPT3_Click(null, null);
					}

					if (check(sList[30]))
					{
						meinMain.fcontrdes.rBPT4.Checked = check(sList[30]);
						meinMain.fcontrdes.rBPT4_Click(null, null);
					}

					if (check(sList[31]))
					{
						meinMain.fcontrdes.rbfz.Checked = check(sList[31]);
						meinMain.fcontrdes.rbfz_Click(null, null);
					}

					if (check(sList[32]))
						meinMain.fcontrdes.rbideal.Checked = check(sList[32]);

					if (check(sList[33]))
						meinMain.fcontrdes.rbreal.Checked = check(sList[33]);

					if (check(sList[34]))
						meinMain.fcontrdes.rBAnalog.Checked = check(sList[34]);

					meinMain.datatools.ConvertToDouble(FirstString(sList[35]), ref d);
					meinMain.fcontrdes.degreen.Value = (decimal)d;

					meinMain.datatools.ConvertToDouble(FirstString(sList[36]), ref d);
					meinMain.fcontrdes.nudDelayDF.Value = (decimal)d;

					meinMain.fcontrdes.edk.Text = FirstString(sList[37]);
					meinMain.fcontrdes.Edt1.Text = FirstString(sList[38]);
					meinMain.fcontrdes.Edt2.Text = FirstString(sList[39]);
					meinMain.fcontrdes.par4.Text = FirstString(sList[40]);
					meinMain.fcontrdes.par5.Text = FirstString(sList[41]);

					meinMain.fcontrdes.edtt.Text = FirstString(sList[42]);
					meinMain.fcontrdes.edphir.Text = FirstString(sList[43]);
					meinMain.fcontrdes.edto.Text = FirstString(sList[44]);
					meinMain.fcontrdes.tbAutoTZ.Text = FirstString(sList[45]);
     
					meinMain.fcontrdes.tBstDesIV.Text = FirstString(sList[46]);
					// The comment is the only entry not passed through FirstString, so the whole
					// line reaches the text box.
					meinMain.fcontrdes.tBcomment.Text = sList[47];

					numTimeInterval.Value = (decimal)System.Convert.ToInt32(FirstString(sList[48]));

					// Design runs first, then OK, so OK works on a design computed from the values
					// just loaded.
					meinMain.fcontrdes.design_Click(null, null);
							
					meinMain.fcontrdes.OKBtn_Click(null, null);

					// When the IT1 structure is selected, the IT1 gain and time constant are
					// written again from the file after design and OK have run, so
					// butIT1toFZ_Click converts the file's values.
					if (meinMain.fcontrdes.rbit1.Checked)
					{
						tBnumKIT1.Text = FirstString(sList[14]);
						tBnumTIT1.Text = FirstString(sList[15]);
						butIT1toFZ_Click(null, null);
					}  
				}					
      }
    
    }

private void cBWfromADC_CheckedChanged(object sender, System.EventArgs e)
    {
     // The input channel selector and its label are shown only while the box is checked.
     if (cBWfromADC.Checked)
     {
       nuDWInputChan.Visible = true;
       label63.Visible  = true;
       
     }
     else
     {
       nuDWInputChan.Visible = false;       
       label63.Visible = false;
     }
    }

private void groupBox14_Enter(object sender, System.EventArgs e)
{
}

private void rBDistBrimevo_CheckedChanged(object sender, System.EventArgs e)
{
  // The Brimevo option hides the time constant that is used only by the Richalet calculation.
  nUDDistTimeConstant.Visible = false;
  label59.Visible= false;
}

private void rBDistCalcRichalet_CheckedChanged(object sender, System.EventArgs e)
{
  // CheckedChanged fires on both checking and unchecking. The visible state therefore follows
  // whichever of this handler and the Brimevo handler ran last.
  nUDDistTimeConstant.Visible = true;
  label59.Visible= true;
}

    private void setDiscComp_Click(object sender, System.EventArgs e)
    {
      // The corrected value lands in CorrDistComp only when this button is clicked. Typing in the
      // text box alone has no effect.
      meinMain.ConvertToDouble(tBDistComp.Text, ref CorrDistComp);
    }

        private void label60_Click(object sender, System.EventArgs e)
        {
  
        }

        private void nUDDistTimeConstant_ValueChanged(object sender, System.EventArgs e)
        {
          // distfilta1 and distfiltb1 are derived from this value inside calcPFC_Parameters, so
          // every change recomputes all PFC parameters.
          calcPFC_Parameters();
        }

        private void butActivateChangeFuz_Click(object sender, System.EventArgs e)
        {
          // The seven fuzzy gains and limits are copied into their fields only on this click.
          meinMain.datatools.ConvertToDouble(tBGain1.Text, ref fak1Fuz);
          meinMain.datatools.ConvertToDouble(tBMin1.Text, ref Min1Fuz);
          meinMain.datatools.ConvertToDouble(tBMax1.Text, ref Max1Fuz);
          meinMain.datatools.ConvertToDouble(tBGain2.Text, ref fak2Fuz);
          meinMain.datatools.ConvertToDouble(tBMin2.Text, ref Min2Fuz);
          meinMain.datatools.ConvertToDouble(tBMax2.Text, ref Max2Fuz);
          meinMain.datatools.ConvertToDouble(tBOutFuz.Text, ref fak3OutFuz);
        }

        private void butAktivatepqChange_Click(object sender, System.EventArgs e)
        {
          int iInd = tbBeforePQenter.Lines.Length;
          string[] sLines = new string[iInd];
          sLines = tbBeforePQenter.Lines;
          int iI;
          string[] sPar = new string[filtnb];
          meinMain.datatools.Str2NString(sLines[0], ref sPar, ' ');
          meinMain.ConvertToDouble(sPar[1], ref q0p);
          //PD
          meinMain.datatools.Str2NString(sLines[1], ref sPar, ' ');
          meinMain.ConvertToDouble(sPar[1], ref q0d); meinMain.ConvertToDouble(sPar[2], ref q1d);
          //PI
          meinMain.datatools.Str2NString(sLines[2], ref sPar, ' ');
          meinMain.ConvertToDouble(sPar[1], ref q0n); meinMain.ConvertToDouble(sPar[2], ref q1n); meinMain.ConvertToDouble(sPar[3], ref p1n);
          //PID
          meinMain.datatools.Str2NString(sLines[3], ref sPar, ' ');
          meinMain.ConvertToDouble(sPar[1], ref q0i); meinMain.ConvertToDouble(sPar[2], ref q1i); meinMain.ConvertToDouble(sPar[3], ref q2i); meinMain.ConvertToDouble(sPar[4], ref p1i);
          //v
          meinMain.datatools.Str2NString(sLines[4], ref sPar, ' ');
          // The count read here decides how many following lines are read as DB(v) rows, and
          // _mgradcd stores it minus one, matching the writer, which prints _mgradcd + 1.
          int mgrad1 = Convert.ToInt32(sPar[1]); meinMain.fcontrdes._mgradcd=mgrad1-1;
          for (iI = 0; iI < mgrad1; iI++)
          {
            meinMain.datatools.Str2NString(sLines[5+iI], ref sPar, ' ');
            meinMain.ConvertToDouble(sPar[0], ref meinMain.fcontrdes.qv[iI]);
            meinMain.ConvertToDouble(sPar[1], ref meinMain.fcontrdes.pv[iI]);            
          }
          //v+1
          meinMain.datatools.Str2NString(sLines[5 + mgrad1], ref sPar, ' ');
          int igrad2 = Convert.ToInt32(sPar[1]);
          for (iI = 0; iI < igrad2; iI++)
          {
            meinMain.datatools.Str2NString(sLines[6 + mgrad1 + iI], ref sPar, ' ');
            meinMain.ConvertToDouble(sPar[0], ref meinMain.fcontrdes.q1v[iI]);
            meinMain.ConvertToDouble(sPar[1], ref meinMain.fcontrdes.p1v[iI]);            
          }
          //OR
          int ipos = mgrad1 + igrad2;
          meinMain.datatools.Str2NString(sLines[6 + ipos], ref sPar, ' ');
          int igrad3 = Convert.ToInt32(sPar[1]);
          for (iI = 0; iI < igrad3; iI++)
          {
            meinMain.datatools.Str2NString(sLines[7 + ipos + iI], ref sPar, ' ');
            meinMain.ConvertToDouble(sPar[0], ref meinMain.fcontrdes.q2v[iI]);
            meinMain.ConvertToDouble(sPar[1], ref meinMain.fcontrdes.p2v[iI]);            
          }
          ipos = ipos + igrad3;
          //cascaded
          meinMain.datatools.Str2NString(sLines[7 + ipos], ref sPar, ' ');
          meinMain.ConvertToDouble(sPar[1], ref q0ac);
          meinMain.ConvertToDouble(sPar[2], ref q0ic);
          meinMain.ConvertToDouble(sPar[3], ref q1ic);
          //Twopoint
          meinMain.datatools.Str2NString(sLines[8 + ipos], ref sPar, ' ');
          meinMain.ConvertToDouble(sPar[1], ref TwoPointUp);
          meinMain.ConvertToDouble(sPar[2], ref TwoPointDown);
          //PIDfree
          meinMain.datatools.Str2NString(sLines[9 + ipos], ref sPar, ' ');
          meinMain.ConvertToDouble(sPar[1], ref q0f);
          meinMain.ConvertToDouble(sPar[2], ref q1f);
          meinMain.ConvertToDouble(sPar[3], ref q2f);
          meinMain.ConvertToDouble(sPar[4], ref p1f);
          meinMain.ConvertToDouble(sPar[5], ref p2f);
          // Hides the button until the text is edited again; the TextChanged handler below shows
          // it.
          butAktivatepqChange.Visible = false;
        }

        private void tbBeforePQenter_TextChanged(object sender, System.EventArgs e)
        {
          butAktivatepqChange.Visible = true;
        }

        private void tBiniQ0_Leave(object sender, System.EventArgs e)
        {
          double dq0 = 0.0, dq1 = 0.0, dKr = 0.0, dTn = 0.0;
          meinMain.ConvertToDouble(tBiniQ0.Text, ref dq0);
          meinMain.ConvertToDouble(tBiniQ1.Text, ref dq1);
          // Inverts the relation used in tbIniKr_Leave: Kr = −q1 and Tn = t0rtc / (−q0/q1 − 1).
          // For example, q0 = 2.2, q1 = −2 and t0rtc = 1 give Kr = 2 and Tn = 1/0.1 = 10. Double
          // division does not throw, so q1 = 0 or q0 = −q1 yields infinity or NaN in the text.
          tbIniKr.Text = (-dq1).ToString();
          tBiniTn.Text = (t0rtc / ((-dq0 / dq1) - 1) ).ToString();
          q0Init = dq0; q1Init = dq1;
        }

        private void tbIniKr_Leave(object sender, System.EventArgs e)
        {
          double dq0 = 0.0, dq1 = 0.0, dKr = 0.0, dTn = 0.0;
          meinMain.ConvertToDouble(tbIniKr.Text, ref dKr);
          meinMain.ConvertToDouble(tBiniTn.Text, ref dTn);

          // Discrete PI coefficients from gain and reset time: q0 = Kr(1 + t0rtc/Tn) and q1 = −Kr.
          // For example, Kr = 2, Tn = 10 and t0rtc = 1 give q0 = 2.2 and q1 = −2. Tn = 0 makes q0
          // infinite rather than throwing.
          q0Init = dKr * (1.0 + t0rtc / dTn);
          q1Init = -dKr;
          tBiniQ0.Text = q0Init.ToString();
          tBiniQ1.Text = q1Init.ToString();
        }

        private void Tabs_SelectedIndexChanged_1(object sender, EventArgs e)
        {
          // Rebuilds the text only when the tab at index 6 becomes selected. The layout written
          // here (label, values, counted coefficient rows) is exactly what
          // butAktivatepqChange_Click expects.
          if (Tabs.SelectedIndex == 6)
          {
            //entering the page, print pq of control unit            
            tbBeforePQenter.Clear();
            // The box stays hidden while it is refilled line by line and is shown again once the
            // text is complete.
            tbBeforePQenter.Visible = false;
            //p
            tbBeforePQenter.AppendText("P " + q0p + CRLF);
            //pd
            tbBeforePQenter.AppendText("PD " + q0d + " " + q1d + CRLF);
            //pi
            tbBeforePQenter.AppendText("PI " + q0n + " " + q1n + " " + p1n + CRLF);
            //pid
            tbBeforePQenter.AppendText("PID " + q0i + " " + q1i + " " + q2i + " " + p1i + CRLF);
            //dbv
            tbBeforePQenter.AppendText("DB(v) " + (meinMain.fcontrdes._mgradcd + 1) + CRLF);
            for (int iI = 0; iI < meinMain.fcontrdes._mgradcd + 1; iI++)
            {
              tbBeforePQenter.AppendText(meinMain.fcontrdes.qv[iI] + " ");
              tbBeforePQenter.AppendText(meinMain.fcontrdes.pv[iI] + CRLF);
            }
            //dbv1
            tbBeforePQenter.AppendText("DB(v+1) " + (meinMain.fcontrdes._mgradcd + 2) + CRLF);
            // DB(v+1) has one row more than DB(v), using the same _mgradcd.
            for (int iI = 0; iI < meinMain.fcontrdes._mgradcd + 2; iI++)
            {
              tbBeforePQenter.AppendText(meinMain.fcontrdes.q1v[iI] + " ");
              tbBeforePQenter.AppendText(meinMain.fcontrdes.p1v[iI] + CRLF);
            }
            //or
            tbBeforePQenter.AppendText("OR " + (meinMain.fcontrdes._mgradcd + 1) + CRLF);
            for (int iI = 0; iI < meinMain.fcontrdes._mgradcd + 1; iI++)
            {
              tbBeforePQenter.AppendText(meinMain.fcontrdes.q2v[iI] + " ");
              tbBeforePQenter.AppendText(meinMain.fcontrdes.p2v[iI] + CRLF);
            }
            //cascaded
            tbBeforePQenter.AppendText("cascaded " + q0ac + " " + q0ic + " " + q1ic + CRLF);
            //twopoint
            tbBeforePQenter.AppendText("Twopoint " + TwoPointUp + " " + TwoPointDown + CRLF);
            //free
            tbBeforePQenter.AppendText("PIDfree " + q0f + " " + q1f + " " + q2f + " " + p1f + " " + p2f);



            tbBeforePQenter.Visible = true;
            // Each AppendText raises TextChanged, which shows the button. Hiding it last marks the
            // text as matching the fields.
            butAktivatepqChange.Visible = false;
          }

        }


        /// <summary>
        /// Fires on both checking and unchecking. It enables only the PT1 model group, and it
        /// disables the PFC parameter group and hides the DB/Bay grid and labels when the Bay
        /// variant is checked.
        /// </summary>
        private void rbPT1_CheckedChanged(object sender, System.EventArgs e)
{
  gb2PT1.Enabled       = false;
  gbPT1.Enabled        = true;
  gBIT1.Enabled        = false;

  if (rBPT1Bay.Checked)
  {
    gbPFCParam.Enabled   = false;
    labPFCfile.Visible = false;
    dataGridView1.Visible = false;
    labelTyp.Visible = false;
    numTr.Enabled     = true;
    numHDBBay.Visible = false;
    labDBBay1.Visible = false;
    labDBBay2h.Visible = false;
  }
  else
   {
     gbPFCParam.Enabled   = true;
     gbPFCParam.Visible = true;
     labPFCfile.Visible = false;
     dataGridView1.Visible = false;
     labelTyp.Visible = false;
     numHDBBay.Visible = false;
     labDBBay1.Visible = false;
     labDBBay2h.Visible = false;
   }
}

    /// <summary>
    /// For distinct nonzero time constants, tw = t1·t2/(t1 − t2)·ln(t1/t2), the time at which
    /// e^(−t/t1) − e^(−t/t2) has its extremum; otherwise tw = t1. h is tw/T0 rounded by
    /// Convert.ToInt32, which rounds half to even, and it is raised to at least 1. For example, t1
    /// = 10, t2 = 5 and T0 = 1 give tw = 10·ln 2 ≈ 6.93 and h = 7.
    /// </summary>
    private void CalctwPFC(double t1, double t2, ref double tw, double T0, ref int h)
{
  if ((t1 != t2) && (t1 != 0) && (t2 != 0))
    tw = t1 * t2 / (t1 - t2) * Math.Log(t1 / t2);
  else
    tw = t1;

  // A negative t1/t2 makes Math.Log return NaN, and Convert.ToInt32 throws OverflowException on
  // NaN.
  h = Convert.ToInt32(tw / T0);

  if (h == 0)
    h = 1;
}

private void rb2PT1_CheckedChanged(object sender, System.EventArgs e)
{
  gbPT1.Enabled        = false;
  gb2PT1.Enabled       = true;
  gBIT1.Enabled        = true;
        double tw = 0.0;
        int h = 0;
        double t1pfc = 0.0, t2pfc = 0.0, tdec=0.0;

       meinMain.ConvertToDouble(tBnumT12PT1.Text, ref t1pfc);
        meinMain.ConvertToDouble(tBnumT22PT1.Text, ref t2pfc);
 
 
        // The proposed horizon from the two time constants is only shown on labels; numH is not
        // changed.
        CalctwPFC(t1pfc, t2pfc, ref tw, t0rtc, ref h);

  labtwPFC.Text = "tw " + tw.ToString("g8");
  labhPropoasal.Text = "h= " + h;

  // The FZ2 layout shows the coefficient grid and DB/Bay options and hides the PFC parameter
  // group. The 2PT1 and IT1 PFC layouts below do the reverse.
  if (rBFZ2.Checked)
    {
      gBIT1.Visible = true;
      but2PT1toFZ.Visible = true;
      gb2PT1.Text = "2PT1-Model";     
      labPFC_T2.Text = "T2";
      labPFCfile.Visible = true;
      dataGridView1.Visible = true;
      labelTyp.Visible = true;
      numHDBBay.Visible = true;
      labDBBay1.Visible = true;
      labDBBay2h.Visible = true;
      gBDBBayOptions.Visible = true;
      gbPFCParam.Visible=false;
    }

  if (rB2PT1_3.Checked || rBIT1PFC.Checked)
   {     
     numTr.Enabled     = true;
     dataGridView1.Visible = false;
     numHDBBay.Visible = false;
     labDBBay1.Visible = false;
     labDBBay2h.Visible = false;
     gBDBBayOptions.Visible = false;
     gbPFCParam.Visible = true;
	 gBIT1.Visible = false;
     but2PT1toFZ.Visible = false;
     labPFCfile.Visible = false;
     labelTyp.Visible = false;
     
     if (rB2PT1_3.Checked)
      {
        gb2PT1.Text = "2PT1 - PFC";
        labPFC_T2.Text = "T2";
        labtwPFC.Visible = true;
        labhPropoasal.Visible = true;
      }
     else
      {        
        // For IT1 the second time-constant box is relabelled Tdec, and calcPFC_Parameters reads it
        // into fTdec instead of fT2.
        gb2PT1.Text = "IT1 - PFC";
        labPFC_T2.Text = "Tdec";
        labtwPFC.Visible = false;
        labhPropoasal.Visible = false;
      }
    }

  numH.Enabled      = true;
}

/// <summary>
/// Recomputes every PFC field from the current controls, and the model radio buttons select the
/// branch. Lambda = exp(−3·T0/Tr) is the per-step decay of the reference trajectory; since e^−3 ≈
/// 0.05, about 95 % of a step is covered after Tr. For example, T0 = 1, Tr = 30 and h = 5 give
/// lambda ≈ 0.905, lambda^h = e^−0.5 ≈ 0.607 and fLh ≈ 0.393.
/// </summary>
private void calcPFC_Parameters()
{
  fT0  = t0rtc;  
  
  iH   = (int)numH.Value;  
  iHBay = (int)numHDBBay.Value;
  
  fTr  = (double)numTr.Value;  
  double q0 = Math.Exp(-fT0 * 3 / fTr);

  labLambda.Text = "Lambda= " + q0.ToString("g6");
  
  double loc_ref2  = Math.Exp(-fT0 * 3 * iH / fTr);
  lablambda2h.Text = "Lambda^h= " + loc_ref2.ToString("g6");
  lab1MinusLambda.Text = "1-lambda^h= " + (1 - loc_ref2).ToString("g6");

  if (rBFZ2.Checked)
    PFClegendhTr = "h=" + iHBay;
  else
    PFClegendhTr = "h=" + iH;
  
  if (rbPT1.Checked || rB2PT1_3.Checked)
    PFClegendhTr = PFClegendhTr + " Tr=" + fTr;
    
  fLh = 1 - (double)loc_ref2;

  // The disturbance filter a1 = −exp(−1/i), b1 = 1 + a1 has unity DC gain, because b1/(1 + a1) =
  // 1. For example, i = 4 gives a1 ≈ −0.779 and b1 ≈ 0.221, while i ≤ 0 gives a1 = 0 and b1 = 1, a
  // pass-through.
  int i = (int)nUDDistTimeConstant.Value;

  
 
  if (i > 0)
   distfilta1 = -Math.Exp(-1.0/(double)i);
  else
    distfilta1 = 0.0;

  distfiltb1 = 1.0 + distfilta1;
  
  
  // The real model variant adds one sample to both model delays.
  if (rbIdeal.Checked)
  {
    delay =  dPFCm;
    delay2 = dPFCm2;
  }
  else
  {
    delay = dPFCm + 1;
    delay2 = dPFCm2 + 1;
  }
  
 if (rbPT1.Checked || rBPT1Bay.Checked)
 {
  //tBnumKmPT1  tBnumT1PT1
  meinMain.ConvertToDouble(tBnumKmPT1.Text, ref fKm);
  meinMain.ConvertToDouble(tBnumT1PT1.Text, ref fT1);

  // The PT1 model is discretised with pole fA = exp(−T0/T1). fBh = 1 − fA^h is the unit-gain step
  // response after h steps, so K0PFC = fLh/(Km·fBh). For example, Km = 2, T1 = 10, T0 = 1, h = 5
  // and Tr = 30 give fBh ≈ fLh ≈ 0.393 and K0PFC = 0.5.
  fA = Math.Exp(-fT0/fT1);
  fAh = Math.Exp(-iH * fT0/fT1);
  
  fBh = 1 - fAh;
  
  fa1 = -fA;
  fb1 = (1 + fa1) * fKm;
  
  // The higher-order coefficients are zeroed so that values left over from an FZ2 computation do
  // not remain.
  fa2 = 0.0;
  fa3 = 0.0;
  fa4 = 0.0;
  fb2 = 0.0;
  fb3 = 0.0;
  fb4 = 0.0;

  Kalpha = 1.0;
  
  K0PFC      = fLh / fKm / fBh;  

  labLambdaH.Text = "KoPFC=" + K0PFC.ToString("F2");

  DistGain = fb1;

  labDistGain.Text = "DistGain= " + DistGain.ToString("g6");  
  
  labA0.Text = "DC-gain DBC= " + (-fa1/fb1).ToString("g6");
  labProcGain.Text = "Process gain= " + (fKm).ToString("g6");
 }
  
  
  if (rbPT1.Checked)
   PFClegend = rbPT1.Text;
  
  if (rBPT1Bay.Checked)
   PFClegend = rBPT1Bay.Text;
   
  if (rB2PT1_3.Checked)
  {
    //tBnumT12PT1   tBnumT22PT1 tBnumKm2PT1
    meinMain.ConvertToDouble(tBnumKm2PT1.Text, ref fKm);
    meinMain.ConvertToDouble(tBnumT12PT1.Text, ref fT1);
    meinMain.ConvertToDouble(tBnumT22PT1.Text, ref fT2);
    
    // Partial-fraction split of Km/((1 + sT1)(1 + sT2)): Kalpha + Kbeta = Km. Time constants
    // closer than a relative 1e−5 use fixed weights −1e5·Km and 100001·Km, which still sum to Km.
    if (Math.Abs((fT2 - fT1)/fT1) > 0.00001)
    {
      Kalpha = fKm * fT1 / (fT1 - fT2);
      Kbeta = fKm * fT2 / (fT2 - fT1);
    }
    else
    {
     Kalpha = -fKm * 100000;
     Kbeta = fKm * 100001;
    }
      
    fA1_PFC = Math.Exp(-fT0 / fT1);
    fA2_PFC = Math.Exp(-fT0 / fT2);

    double fq = Math.Exp(-fT0 * iH / fT1);
    double fr = Math.Exp(-fT0 * iH / fT2);

    // fq1 is the model's step response after h steps, the weighted sum of both modes. K0PFC scales
    // the desired rise fLh by it, and k1PFC and k2PFC give each mode's share.
    double fq1 = Kalpha * (1.0 - fq) + Kbeta * (1.0 - fr);
    
    K0PFC      = fLh / fq1;   
    
    k1PFC = (1.0 - fq) / fq1;
    k2PFC = (1.0 - fr) / fq1;

    PFClegend = rB2PT1_3.Text;

    labLambdaH.Text = "KoPFC=" + K0PFC.ToString("F2");
  }

  if (rBIT1PFC.Checked)
  {
    //tBnumT12PT1   tBnumT22PT1 tBnumKm2PT1
    meinMain.ConvertToDouble(tBnumKm2PT1.Text, ref fKm);
    meinMain.ConvertToDouble(tBnumT12PT1.Text, ref fT1);
    meinMain.ConvertToDouble(tBnumT22PT1.Text, ref fTdec);  
    
    // Tdec equal to T1 within a relative 1e−5 would make the next division zero, so Tdec is
    // replaced by 2·T1. For example, T1 = 10 gives Tdec = 20, Kbeta = 40·Km and Kalpha = −20·Km.
    if (Math.Abs( (fTdec-fT1)/fT1) < 0.00001)
     fTdec = 2 *fT1;

    Kbeta  = fKm * fTdec * fTdec / (fTdec - fT1);
    Kalpha = fKm * fTdec - Kbeta;
       
    fA1_PFC = Math.Exp(-fT0 / fT1);
    fA2_PFC = Math.Exp(-fT0 / fTdec);

    double fq = Math.Exp(-fT0 * iH / fT1);
    double fr = Math.Exp(-fT0 * iH / fTdec);

    double fq1 = Kalpha * (1.0 - fq) + Kbeta * (1.0 - fr);
    
    K0PFC  = fLh / fq1;      
    
    k1PFC = (1.0 - fq) / fq1;
    k2PFC = (1.0 - fr) / fq1;
   
    PFClegend = rBIT1PFC.Text;
    labLambdaH.Text = "KoPFC=" + K0PFC.ToString("F2");
  }
  
  if (rBFZ2.Checked)
  {
    fa3 = 0.0;
    fb3 = 0.0;
    fa4 = 0.0;
    fb4 = 0.0;
    // Coefficients are read from grid rows 1 upwards; row 0 is not read. Rows 3 and 4 are read
    // only for Dmgrad 3 or 4, and a3, a4, b3 and b4 otherwise stay zero.
    meinMain.ConvertToDouble(dataGridView1.Rows[1].Cells[0].Value.ToString(), ref fa1);
    meinMain.ConvertToDouble(dataGridView1.Rows[1].Cells[1].Value.ToString(), ref fb1);
    
    meinMain.ConvertToDouble(dataGridView1.Rows[2].Cells[0].Value.ToString(), ref fa2);
    meinMain.ConvertToDouble(dataGridView1.Rows[2].Cells[1].Value.ToString(), ref fb2);
    
    if (Dmgrad == 3 || Dmgrad == 4)
    {
     meinMain.ConvertToDouble(dataGridView1.Rows[3].Cells[0].Value.ToString(), ref fa3);
     meinMain.ConvertToDouble(dataGridView1.Rows[3].Cells[1].Value.ToString(), ref fb3);
    }
    
    if (Dmgrad == 4)
    {
     meinMain.ConvertToDouble(dataGridView1.Rows[4].Cells[0].Value.ToString(), ref fa4);
     meinMain.ConvertToDouble(dataGridView1.Rows[4].Cells[1].Value.ToString(), ref fb4);
    }

    double fNdiv = fb1 + fb2 + fb3 + fb4;

    // Yinfinit is (1 + Σa)/Σb, the reciprocal of the model's DC gain, with 1e10 used when Σb is
    // zero.
    if (fNdiv != 0)
     Yinfinit = (1.0 + fa1 + fa2 + fa3 + fa4)  / fNdiv;
    else
     Yinfinit = 1.0E10;

    nenfz = -fa1 * fb1 * fb2 + fb2*fb2 + fa2 * fb1 * fb1;
    
    if (nenfz != 0)
     nenfz = fb1 / nenfz;
    else
     nenfz = 1.0E10;  
        
    if (Dmgrad == 2)
     {  
      double fNenn = -fa1 * fb1 * fb2 + fb2*fb2 + fa2 * fb1 * fb1;
      fNenn = (fb1 + fb2) * fNenn - fb2 * fb2 * fb2;
      double fZaehler = fb1 * fb2 * fa2 + (fa1 + fa2) * (-fa1 * fb1 * fb2 + fa2 * fb1 * fb1);

      if (Math.Abs(fNenn) > 0.000000000001)
       fZaehler = fZaehler / fNenn ;
      else
       fZaehler = 1000000000000.0;

      if (fNdiv != 0)
        procGain  = (1.0 + fa1 + fa2 + fa3 + fa4)  / fNdiv;
      else
        procGain  = 1.0E10;
       
      // procGain is first the reciprocal of the DC gain and is inverted here. When that reciprocal
      // is at most 1e−5 in magnitude, as for an integrating model, 100000 is used instead, and the
      // branch below then derives DistGain and KiT0It1 directly.
      if (Math.Abs(procGain) > 0.00001)
       procGain   = 1.0 / procGain;
      else
       procGain   = 100000;

      DistGain = procGain / (1.0 - procGain * fZaehler);

      if (procGain >= 100000)
      {
        //directly by the I-portion
        DistGain = -1.0 / fZaehler;
        KiT0It1  = (fb1 + fb2) / (1.0 - fa2);
      }
      else
      {
      }
    }
    
    PFClegend = rBFZ2.Text;
    
    
    if (Dmgrad == 3)
    {
     // DistGain
      double dd = 0, dp = 0;   
      // For Dmgrad 3 and 4, A3 is filled with shifted −b coefficients in the first columns and a
      // coefficients in the rest, sized 5 or 7, and passed to Invert.matinv with that size.
      A3[0, 0] = -fb1; A3[0, 1] = 1.0; A3[0, 2] = 0.0; A3[0, 3] = 0.0; A3[0, 4] = 0.0;
      A3[1, 0] = -fb2; A3[1, 1] = fa1; A3[1, 2] = 1.0; A3[1, 3] = -fb1; A3[1, 4] = 0.0;
      A3[2, 0] = -fb3; A3[2, 1] = fa2; A3[2, 2] = fa1; A3[2, 3] = -fb2; A3[2, 4] = -fb1;
      A3[3, 0] = 0.0;  A3[3, 1] = fa3; A3[3, 2] = fa2; A3[3, 3] = -fb3; A3[3, 4] = -fb2;
      A3[4, 0] = 0.0; A3[4, 1] = 0.0; A3[4, 2] = fa3;A3[4, 3] = 0.0; A3[4, 4] = -fb3;
      
      int erg = Invert.matinv(ref A3,5, ref dd, ref dp);
    }
    
    if (Dmgrad == 4)
     {
       //DistGain
      double dd = 0, dp = 0;  
      A3[0,0] = -fb1; A3[0,1] = 0.0; A3[0,2] = 0.0; A3[0,3] = 0.0; A3[0,4] = 1.0; A3[0,5]= 0.0; A3[0,6] = 0.0;
      A3[1,0] = -fb2; A3[1,1] = -fb1; A3[1,2] = 0.0; A3[1,3] = 0.0; A3[1,4] = fa1; A3[1,5]=1.0; A3[1,6] = 0.0;
      A3[2,0] = -fb3; A3[2,1] = -fb2; A3[2,2] = -fb1; A3[2,3] = 0.0; A3[2,4] = fa2; A3[2,5]=fa1; A3[2,6] = 1.0;
      A3[3,0] = -fb4; A3[3,1] = -fb3; A3[3,2] = -fb2; A3[3,3] = -fb1; A3[3,4] = fa3; A3[3,5]=fa2; A3[3,6] = fa1;
      A3[4,0] = 0.0;  A3[4,1] = -fb4; A3[4,2] = -fb3; A3[4,3] = -fb2; A3[4,4] = fa4; A3[4,5]=fa3; A3[4,6] = fa2;
      A3[5,0] = 0.0;  A3[5,1] = 0.0;  A3[5,2] = -fb4; A3[5,3] = -fb3; A3[5,4] = 0.0; A3[5,5]=fa4; A3[5,6] = fa3;
      A3[6,0] = 0.0;  A3[6,1] = 0.0;  A3[6,2] = 0.0; A3[6,3] = -fb4; A3[6,4] = 0.0; A3[6,5]=0.0; A3[6,6] = fa4;
      
      int erg = Invert.matinv(ref A3,7, ref dd, ref dp);
     }
   
  }

  // ConType carries the legend texts built above only when the PFC controller is selected.
  if (rBPFCcon.Checked)
  {
    ConType = PFClegend + " " + PFClegendhTr;
    if (rBIT1PFC.Checked)
      ConType = ConType + "Tdec= " + tBnumT22PT1.Text; 
  }
}
        /// <summary>
        /// Copies the identified model coefficients (rows 1 to mgradIdent) from
        /// dataGridViewProcessPar into dataGridView1, where calcPFC_Parameters reads them for FZ2.
        /// Dmgrad and RowCount are set through meinMain.frmadaptcon to the order plus one for row 0
        /// before the cells are written. Orders other than 2, 3 or 4 copy nothing.
        /// </summary>
        private void copydatagrid()
        {
          if (mgradIdent == 2)
          {
            meinMain.frmadaptcon.Dmgrad = 2;
            meinMain.frmadaptcon.dataGridView1.RowCount = 3;
            dataGridView1.Rows[1].Cells[0].Value = dataGridViewProcessPar.Rows[1].Cells[0].Value;
            dataGridView1.Rows[1].Cells[1].Value = dataGridViewProcessPar.Rows[1].Cells[1].Value;
            dataGridView1.Rows[2].Cells[0].Value = dataGridViewProcessPar.Rows[2].Cells[0].Value;
            dataGridView1.Rows[2].Cells[1].Value = dataGridViewProcessPar.Rows[2].Cells[1].Value;
          }
          else if (mgradIdent == 3)
          {
            meinMain.frmadaptcon.Dmgrad = 3;
            meinMain.frmadaptcon.dataGridView1.RowCount = 4;
            dataGridView1.Rows[1].Cells[0].Value = dataGridViewProcessPar.Rows[1].Cells[0].Value;
            dataGridView1.Rows[1].Cells[1].Value = dataGridViewProcessPar.Rows[1].Cells[1].Value;
            dataGridView1.Rows[2].Cells[0].Value = dataGridViewProcessPar.Rows[2].Cells[0].Value;
            dataGridView1.Rows[2].Cells[1].Value = dataGridViewProcessPar.Rows[2].Cells[1].Value;
            dataGridView1.Rows[3].Cells[0].Value = dataGridViewProcessPar.Rows[3].Cells[0].Value;
            dataGridView1.Rows[3].Cells[1].Value = dataGridViewProcessPar.Rows[3].Cells[1].Value;
          }
          else if (mgradIdent == 4)
          {
            meinMain.frmadaptcon.Dmgrad = 4;
            meinMain.frmadaptcon.dataGridView1.RowCount = 5;
            dataGridView1.Rows[1].Cells[0].Value = dataGridViewProcessPar.Rows[1].Cells[0].Value;
            dataGridView1.Rows[1].Cells[1].Value = dataGridViewProcessPar.Rows[1].Cells[1].Value;
            dataGridView1.Rows[2].Cells[0].Value = dataGridViewProcessPar.Rows[2].Cells[0].Value;
            dataGridView1.Rows[2].Cells[1].Value = dataGridViewProcessPar.Rows[2].Cells[1].Value;
            dataGridView1.Rows[3].Cells[0].Value = dataGridViewProcessPar.Rows[3].Cells[0].Value;
            dataGridView1.Rows[3].Cells[1].Value = dataGridViewProcessPar.Rows[3].Cells[1].Value;
            dataGridView1.Rows[4].Cells[0].Value = dataGridViewProcessPar.Rows[4].Cells[0].Value;
            dataGridView1.Rows[4].Cells[1].Value = dataGridViewProcessPar.Rows[4].Cells[1].Value;
          }
        }

}
}
