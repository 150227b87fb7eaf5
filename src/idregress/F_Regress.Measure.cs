/*
 * Loads a measured curve into chart2D1 from the scope, Rigol or RTC text boxes, runs a timed
 * step-response measurement, smooths or restores the plotted curve, and writes identification
 * results to the main report. The step measurement spans several handlers: buttonStep_Click drives
 * the DAC to the step value and resets counters, EventVomMMTimer samples the ADC into xa on each
 * micro-timer tick, and timerDisplaySRMeasure_Tick shows timing averages and plots xa once
 * numPoints samples exist. The fields iRtc, val, xa, t0avr, dtavr and cntT0 are written by the
 * tick handler and read or reset by the display timer. tSBFilter_Click must save origCurve before
 * FilterCurve overwrites the chart, so RestoreCurve can redraw it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace idregress
{
	public partial class F_Regress : Form
	{
		/// <summary>
		/// The scope box wins over the Rigol box when both hold more than 100 characters. A
		/// positive code from ConvertTB2Chart is shown after errorfile, and the controls stay as
		/// they were. On success the identification controls are enabled and anzpunkte is the point
		/// count of curve 0.
		/// </summary>
		void tsButReadInternalVal_Click(object sender, EventArgs e)
		{
			//function ReadCurve
			if (meinMain.fscope.textBox2.TextLength>100)
			{
				minmaxRegr.init();
				LOregr.init();
		    	LOregr.legend="Scope";
		    	int er;
		    	er=meinMain.datatools.ConvertTB2Chart(ref chart2D1,meinMain.fscope.textBox2,LOregr);
		    	if (er>0) MessageBox.Show(errorfile+er);
		    	else
		    	{
					ButtonInitVal.Enabled=true;
					ButtonOptimize.Enabled=true;
					TBDrawidentcurve.Enabled=true;
					BitBtnDrawIdentCurve.Enabled=true;

					TSData.Text="Scope Data "+Imported;
					TB15Save.Enabled=true;

					TabControl.SelectedIndex=0;
			
		        	anzpunkte=chart2D1.CurvePoints[0];
		        	chart2D1.CurveColor0=Color.Blue;	
		    	}
			}
			else if (meinMain.frmRigol.tBRigol.TextLength>100)
			{
				minmaxRegr.init();
				LOregr.init();
		    	LOregr.legend="Scope Rigol";
		    	int er;
		    	er=meinMain.datatools.ConvertTB2Chart(ref chart2D1,meinMain.frmRigol.tBRigol,LOregr);
		    	if (er>0) MessageBox.Show(errorfile+er);
		    	else
		    	{
					ButtonInitVal.Enabled=true;
					ButtonOptimize.Enabled=true;
					TBDrawidentcurve.Enabled=true;
					BitBtnDrawIdentCurve.Enabled=true;

					TSData.Text="Scope Data Rigol "+Imported;
					TB15Save.Enabled=true;

					TabControl.SelectedIndex=0;
			
		        	anzpunkte=chart2D1.CurvePoints[0];
		        	chart2D1.CurveColor0=Color.Blue;	
		    	}
			}
			else
			{
				MessageBox.Show(NoScopeData);
			}
		}

		
		
		/// <summary>
		/// Needs more than 10 lines of last values. Otherwise it follows the same load path as the
		/// scope import.
		/// </summary>
		void tsbReadRTC_Click(object sender, EventArgs e)
		{
			//function Read RTC lasvalues
			TextBox lasttb = null;
			// Only the adapt controller box supplies RTC values. Any other selection leaves lasttb
			// null, so the message below is shown.
			if(meinMain.controlBoxSelector=="adapt") lasttb=meinMain.frmadaptcon.tbLastValuesX;
			if((lasttb!=null)&&(lasttb.Lines.Length>10))
			{
				minmaxRegr.init();
				LOregr.init();
		    	LOregr.legend="RTC";
		    	int er;
		    	er=meinMain.datatools.ConvertTB2Chart(ref chart2D1,lasttb,LOregr);
		    	if (er>0) MessageBox.Show(errorfile+er);
		    	else
		    	{
					ButtonInitVal.Enabled=true;
					ButtonOptimize.Enabled=true;
					TBDrawidentcurve.Enabled=true;
					BitBtnDrawIdentCurve.Enabled=true;

					TSData.Text="RTC Data "+Imported;
					TB15Save.Enabled=true;

					TabControl.SelectedIndex=0;
			
		        	// Unlike the scope import, the point count comes from the line count minus
		        	// one, so 201 lines give anzpunkte 200.
		        	anzpunkte=lasttb.Lines.Length-1;
		        	chart2D1.CurveColor0=Color.Blue;
		    	}
			}
			else
			{
				MessageBox.Show(NoRTCData);
			}
		}
		
		
		/// <summary>
		/// Parameters 4 to 7 are written only up to nbDisPar, so nbDisPar=5 writes par1 to par5.
		/// For "pid" a second block adds the four Edit values, the second and third with unit s.
		/// </summary>
		void tSBReport_Click(object sender, EventArgs e)
		{
			//Identifikations-Parameter zum Mainreport hinzufügen
			string sp="      ";
			meinMain.tBMainReport1.AppendText(sp+"________________________________________________________\r\n");
			meinMain.tBMainReport1.AppendText("\r\n");
			meinMain.tBMainReport1.AppendText(sp+Text+"\r\n");
			meinMain.tBMainReport1.AppendText("\r\n");
			meinMain.tBMainReport1.AppendText(sp+lresults.Text+"\r\n");
			meinMain.tBMainReport1.AppendText("\r\n");
			meinMain.tBMainReport1.AppendText(sp+label3.Text+" = "+nbofpar.Value.ToString()+" \r\n");
			meinMain.tBMainReport1.AppendText("\r\n");
			meinMain.tBMainReport1.AppendText(sp+label2.Text+" = "+ regrtyp+" \r\n");
			meinMain.tBMainReport1.AppendText("\r\n");
			meinMain.tBMainReport1.AppendText(sp+lpar1.Text+" = "+par1.Text+" \r\n");
			meinMain.tBMainReport1.AppendText(sp+lpar2.Text+" = "+par2.Text+" \r\n");
			meinMain.tBMainReport1.AppendText(sp+lpar3.Text+" = "+par3.Text+" \r\n");
			if (nbDisPar>=4) meinMain.tBMainReport1.AppendText(sp+lpar4.Text+"="+par4.Text+" \r\n");
			if (nbDisPar>=5) meinMain.tBMainReport1.AppendText(sp+lpar5.Text+"="+par5.Text+" \r\n");
			if (nbDisPar>=6) meinMain.tBMainReport1.AppendText(sp+lpar6.Text+"="+par6.Text+" \r\n");
			if (nbDisPar>=7) meinMain.tBMainReport1.AppendText(sp+lpar7.Text+"="+par7.Text+" \r\n");
			if (regrtyp=="pid")
			{
			  meinMain.tBMainReport1.AppendText("\r\n"); 
		      meinMain.tBMainReport1.AppendText(sp+label4.Text+"\r\n");
			  meinMain.tBMainReport1.AppendText("\r\n");
			  meinMain.tBMainReport1.AppendText(sp+label5.Text+" = "+Edit1.Text+"\r\n");
			  meinMain.tBMainReport1.AppendText(sp+label6.Text+" = "+Edit2.Text+"s\r\n");		
			  meinMain.tBMainReport1.AppendText(sp+label7.Text+" = "+Edit3.Text+"s\r\n");
			  meinMain.tBMainReport1.AppendText(sp+label8.Text+" = "+Edit4.Text+"\r\n");
			}
		  meinMain.tBMainReport1.AppendText("\r\n");
		  meinMain.tBMainReport1.AppendText(sp+"________________________________________________________\r\n");
			
		}
		
	
		/// <summary>
		/// Adds Memo1 as a further curve to the main chart on a linear x axis. Its title joins
		/// SRLSOFF, the Epoints text and simpoints.
		/// </summary>
		void butCopyToMain_Click(object sender, EventArgs e)
		{		
			meinMain.LOMain.init();
			meinMain.LOMain.XaxisLog=false;
			meinMain.LOMain.toptitle=SRLSOFF+"  "+Epoints.Text+"  "+simpoints.ToString();
			meinMain.LOMain.legend=SRLSOFF;
			meinMain.BringToFront();
			meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1,Memo1,ref meinMain.minmaxMain,meinMain.LOMain);
		}
		

		void maxnbit_ValueChanged(object sender, EventArgs e)
		{

			itzahl=(int)maxnbit.Value;
		}
		/// <summary>
		/// Sets itact to the configured maximum iteration count from maxnbit.
		/// </summary>
		void tsBStop_Click(object sender, EventArgs e)
		{
			itact=(int)maxnbit.Value;
		}
		
		
		/// <summary>
		/// numTimeInterval is in milliseconds and is multiplied by 1000 for the micro timer, so 5
		/// gives 5000. Sampling into xa starts only after buttonStep is pressed.
		/// </summary>
		private void tSBMeasureSR_Click(object sender, EventArgs e)
		{
			TabControl.SelectedTab=tPMeasureSR;
			iRtc=0;
			_microTimer.Interval = (long)numTimeInterval.Value * 1000;
            _microTimer.Start();
			//Eine Funktionsanzeige an-> immer nur eine anschauen...
			timerDisplaySRMeasure.Enabled=true;
		}
		
		
		/// <summary>
		/// Each tick measures, in Stopwatch ticks, the period since the previous tick (t0start
		/// minus the old t0start) and the time spent in ADCinput. Both are added to sums with cntT0
		/// so the display timer can average them.
		/// </summary>
		private void EventVomMMTimer(Object sender, MicroLibrary.MicroTimerEventArgs timerEventArgsr)
		{
			t0end=t0start;
			t0start=stopwatch1.ElapsedTicks;
			double tdiff=t0start-t0end;
			t0avr+=tdiff;
			dtstart=stopwatch1.ElapsedTicks;
			meinMain.ADCinput((short)nudSignalIn.Value,ref val);
			// Samples are stored only between a step (buttonStep disabled) and reaching numPoints,
			// so iRtc never indexes past the requested count.
			if ((iRtc<(int)numPoints.Value)&&(!buttonStep.Enabled))
			{
				xa[iRtc] = val;
				iRtc++;
			}
			
			double dtstop=stopwatch1.ElapsedTicks;
			double dt=dtstop-dtstart;
			if (dt>dtmax) dtmax=dt;
			
			dtavr+=dt;
			cntT0++;
		}
		
		/// <summary>
		/// Disabling buttonStep both blocks a second step and opens the sampling gate in
		/// EventVomMMTimer. Clearing the sums makes the next averages start fresh.
		/// </summary>
		void buttonStep_Click(object sender, EventArgs e)
		{
			buttonStep.Enabled=false;
			iRtc=0;
			t0avr=0;
			dtavr=0;
			dtmax=0;
			meinMain.DACoutput((short)nudChanDA.Value,(double)nUDVas.Value);
		}
		
		
		/// <summary>
		/// The output follows the base value at once, and the step value moves to keep the
		/// amplitude. With base 1 and amplitude 2, nUDVas becomes 3, and its handler recomputes the
		/// same amplitude.
		/// </summary>
		void nUDVbs_ValueChanged(object sender, EventArgs e)
		{
			meinMain.DACoutput((short)nudChanDA.Value,(double)nUDVbs.Value);
			nUDVas.Value=(decimal)((double)nUDVbs.Value+stepAmplitude);
		}
		
		void nUDVas_ValueChanged(object sender, EventArgs e)
		{
			stepAmplitude=(double)(nUDVas.Value-nUDVbs.Value);
		}
	

		
		/// <summary>
		/// Averages are converted to milliseconds as sum/count/Frequency*1000. For example, 100000
		/// ticks over 10 ticks at 10 MHz gives 1 ms. The sums are then cleared, so each display
		/// covers only the interval since the last one.
		/// </summary>
		void timerDisplaySRMeasure_Tick(object sender, EventArgs e)
		{
			labelX.Text="x= "+val.ToString("f3");	
			labelProgI.Text=progress+iRtc.ToString();
			if (cntT0>0)
			{
				double t0disp=t0avr/cntT0/Stopwatch.Frequency*1000;
				labelT0.Text=t0disp.ToString("f6");
				double dtdisp=dtavr/cntT0/Stopwatch.Frequency*1000;
				labeldT.Text=dtdisp.ToString("f6");
				dtmax=0;
				t0avr=0;
				dtavr=0;
				cntT0=0;
			}
			
			// Once all points are in, the timer stops, the DAC returns to the base value and xa is
			// plotted. The x value is i times the interval in seconds, so i=10 at 5 ms gives 0.05.
			if (iRtc>=(int)numPoints.Value)
			{
				_microTimer.Stop();

				buttonStep.Enabled=true;
				meinMain.DACoutput((short)nudChanDA.Value,(double)nUDVbs.Value);
				timerDisplaySRMeasure.Enabled=false;
				chart2D1.clearAll();
				TabControl.SelectedTab=TSCurve;
				for (int i=0;i<(int)numPoints.Value;i++) chart2D1.setPoint(0,i*0.001*((int)numTimeInterval.Value),xa[i]);
				chart2D1.CurveNames[0]=MeasureSR;
				chart2D1.updateNames();
				chart2D1.autoScaling();
				chart2D1.startDrawing();
				anzpunkte=(int)numPoints.Value;
				BitBtnDrawIdentCurve.Enabled=true;
			}
		}
		
		/// <summary>
		/// Opening the measurement tab sets the base output and starts the micro timer.
		/// </summary>
		private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (TabControl.SelectedTab==tPMeasureSR)
			{
				meinMain.DACoutput((short)nudChanDA.Value,(double)nUDVbs.Value);
				tSBMeasureSR_Click(null,null);
			}
		}
		
		void numTimeInterval_ValueChanged(object sender, EventArgs e)
		{
			//Falls Timer schon läuft, Messgeschwindigkeit ändern
			_microTimer.Stop();
			// The timer is started here even if it was not running before.
			_microTimer.Interval=(long)numTimeInterval.Value*1000;
			_microTimer.Start();
		}	
		
		/// <summary>
		/// The copy of curve 0 is taken once, when the panel opens. Repeated filtering acts on the
		/// already filtered chart, while RestoreCurve always returns to this copy.
		/// </summary>
		void tSBFilter_Click(object sender, EventArgs e)
		{
			origCurve=  chart2D1.getPoints(0);
			TabControl.SelectedTab=TSCurve;
			panelFilter.Show();
			tSBFilter.Enabled=false;
		}
		
		public void RestoreCurve()
		{
			chart2D1.clearAll();
			// origCurve is an [n,2] array whose Length counts both columns, so halving it gives
			// the row count.
			int anz=(int)(origCurve.Length/2);
			for (int i=0;i<anz;i++)
			{
				chart2D1.setPoint(0,origCurve[i,0],origCurve[i,1]);
			}
			chart2D1.startDrawing();
			chart2D1.autoScaling();
		}
		
		
		/// <summary>
		/// Computes a forward moving average over np points: point z gets the mean of y[z] to
		/// y[z+np-1] and keeps its x. For np=3 and y=1,2,3,4,5 the result is 2,3,4,4,4, because the
		/// last np points all take the final window mean. np must lie between 1 and the point
		/// count.
		/// </summary>
		public void FilterCurve()
		{

			//aus der aktuellen Kurve im Chart wird die gefilterte
			int np=(int)nUDFilterpoints.Value;
			int anz=chart2D1.CurvePoints[0];
			double[,] newCurve=new double [anz,2];
			double[] pointred=new double[2];
			double sum=0;
			int z=0;
			
			//gleitendes Mittel um i Punkte (z)
			for (;z<np;z++)
			{
				pointred=chart2D1.getPoint(0,z);
				sum+=pointred[1];
			}
			
			for (z=0;z<chart2D1.CurvePoints[0]-np;z++)
			{
				newCurve[z,1]=sum/np;
				pointred=chart2D1.getPoint(0,z);
				newCurve[z,0]=pointred[0];
				//Vorderen Wert abziehen
				sum-=pointred[1];
				pointred=chart2D1.getPoint(0,z+np);
				sum+=pointred[1];
			}
			//Die letzen Werte ändern sich nicht
			for (z=chart2D1.CurvePoints[0]-np;z<chart2D1.CurvePoints[0];z++)
			{
				newCurve[z,1]=sum/np;
				pointred=chart2D1.getPoint(0,z);
				newCurve[z,0]=pointred[0];
			}
			//gefiltere Punkte in den Chart
			chart2D1.clearAll();
			for (z=0;z<anz;z++)
			{
				chart2D1.setPoint(0,newCurve[z,0],newCurve[z,1]);
			}
			//und anzeigen
			chart2D1.startDrawing();
			chart2D1.autoScaling();
			
		}
		
		/// <summary>
		/// Closing the filter panel re-enables the filter button, so the next filter session saves
		/// a fresh origCurve.
		/// </summary>
		void butRestore_Click(object sender, EventArgs e)
		{
			RestoreCurve();
			panelFilter.Visible=false;
			tSBFilter.Enabled=true;
		}
		
		void butFilter_Click(object sender, EventArgs e)
		{
			FilterCurve();
		}
		
		/// <summary>
		/// For each parameter from 1 to nbofpar.Maximum, column 0 shows the par value that
		/// funk_ableit fills at time t. Column 1 shows the forward difference (y(p+dQ)-y(p))/dQ, so
		/// the two can be compared.
		/// </summary>
		void butTestDiff_Click(object sender, EventArgs e)
		{
			// Shrinking to one row first clears the values left from the previous test.
			dataGridView1.RowCount=1;
			dataGridView1.RowCount=7;
			double dQ=0;
			double t=0;
			double[] par=new double[maxpar];
			
			meinMain.ConvertToDouble(tBDelta.Text,ref dQ);
			meinMain.ConvertToDouble(tBtvalue.Text,ref t);
			readidentparam();
			double yb=0;
			double ya=0;			
			for (int i=1;i<=nbofpar.Maximum;i++)
			{

				funk_ableit(t,parameter, regrtyp,ref yb,par);
				dataGridView1[0,i-1].Value=par[i].ToString();
				// The parameter is reset after the second call, so each row perturbs only one
				// parameter.
				parameter[i]+=dQ;
				funk_ableit(t,parameter, regrtyp,ref ya,par);
				parameter[i]-=dQ;
				dataGridView1[1,i-1].Value=((ya-yb)/dQ).ToString();
				
			}
		}
		

		void rB3PT1_CheckedChanged(object sender, EventArgs e)
		{
			Application.DoEvents();
			if (rB3PT1.Checked) gBInitAction3PT1.Visible=true;
			else gBInitAction3PT1.Visible=false;
		}
		
		/// <summary>
		/// The Shift key toggles the gBGA219 panel.
		/// </summary>
		void par1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.ShiftKey)
			{
				if (gBGA219.Visible) gBGA219.Visible=false;
				else gBGA219.Visible=true;
			}
		}
		
		/// <summary>
		/// Writes the whole box with Encoding.Default.
		/// </summary>
		void butSaveTB_Click(object sender, EventArgs e)
		{
			if(tBGA219.Lines.Length!=0)
			{
				if (saveFileDialogGA219.ShowDialog()==DialogResult.OK)
				{
					StreamWriter sw=new StreamWriter(saveFileDialogGA219.OpenFile(),Encoding.Default);
					sw.WriteLine(tBGA219.Text);
					sw.Close();
				}
			}
			else MessageBox.Show("nix to Save");
		}
		
		/// <summary>
		/// Derives two values from the PT1 fit: x = parameter[1]/UGA, Ri = RGA*x/(1-x), and C =
		/// parameter[2]/RGA in µF. With UGA=10, parameter[1]=8 and RGA=100, Ri is 400. With
		/// parameter[2]=0.5, C is 5000 µF. When x is exactly 1, Ri is set to 1e10 instead of
		/// dividing by zero.
		/// </summary>
		private void CalcPT1GAResults()
		{
			double RGA=0;
			double UGA=0;
			double x=0;
			if (regrtyp=="PT1")
			{
				meinMain.ConvertToDouble(tBRGA.Text,ref RGA);
				meinMain.ConvertToDouble(tBUGA.Text,ref UGA);
				x=parameter[1]/UGA;
				if (x!=1) RiGA=RGA*x/(1-x);
				else RiGA=1e10;
				CGA=(parameter[2]/RGA)*1e6;
				labelErgC.Text="C= "+CGA.ToString("f0")+"µF";
				labelErgRi.Text="Ri= "+RiGA.ToString("f0")+" Ohm";
			}
		}
		/// <summary>
		/// Incrementing nUDNbC numbers the next appended row.
		/// </summary>
		void butIntoTB_Click(object sender, EventArgs e)
		{
			tBGA219.AppendText(tBNameC.Text+nUDNbC.Value.ToString()+"\t"+ labelErgC.Text +"\t\r\n");
			nUDNbC.Value++;
		}
		
		/// <summary>
		/// Leaving either the resistance box or the voltage box recomputes the results.
		/// </summary>
		void tBRGA_Leave(object sender, EventArgs e)
		{
			CalcPT1GAResults();
		}
		
		void tBUGA_Leave(object sender, EventArgs e)
		{
			CalcPT1GAResults();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
