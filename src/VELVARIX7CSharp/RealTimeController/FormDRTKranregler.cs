/*
 * A form that runs a periodic loop on a MicroTimer. Each tick reads analog inputs 0 and 1 through
 * FormMain, checks the checkboxes, and writes analog output 0 through outputx, which clamps to
 * ±9.9. Each tick also records the period and the run time of the tick, using Stopwatch ticks. The
 * fast loop only writes fields. timer1, a WinForms timer firing every 400 ms, copies those fields
 * into the labels on the UI thread. Start and Stop switch both timers together.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using MicroLibrary;

namespace VELVARIX7CSharp.RealTimeController
{
   public partial class FormDRTKranregler : System.Windows.Forms.Form
   {
      /// <summary>
      /// The interval of 6000 matches the 6 ms named on the start button.
      /// </summary>
      readonly private MicroTimer _microTimer;
      private FormMain meinMain;

      /// <summary>
      /// Output limits applied by outputx, set in the constructor.
      /// </summary>
      private double Pendymin;
      private double Pendymax;
      private Stopwatch stopwatch1;
      /// <summary>
      /// Slider position scaled by 10 and by Div10.
      /// </summary>
      private double TrackBarWert; 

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

      private double t0end = 0.0;
      private double t0start = 0.0;
      /// <summary>
      /// Time between consecutive ticks, in Stopwatch ticks.
      /// </summary>
      private double t0 = 0.0;
      private double dtend= 0.0 ;
      /// <summary>
      /// Run time of the latest tick, in Stopwatch ticks.
      /// </summary>
      private double dt = 0.0; 
      private double AD0; 
      private double AD1;
      private string strval="Value= ";
      private double Yout = 0.0;
      private double test = 0.0;
      private double Div10 = 1.0;

      private bool butcheck = true; 

      public FormDRTKranregler(FormMain m)
      {
         InitializeComponent();
         Pendymax = 9.9;
         Pendymin = -9.9;
         meinMain = m;

         _microTimer = new MicroTimer();
         _microTimer.MicroTimerElapsed += onMMTimer1;
         _microTimer.Interval = 6000;
         stopwatch1 = new Stopwatch();
         stopwatch1.Start();
      }

      private void onMMTimer1(object sender, MicroTimerEventArgs timerEventArgs)
      {
         // Shifts the previous start time into t0end before taking the new one. On the first tick,
         // t0 is the time since the stopwatch started.
         t0end = t0start;
         t0start = stopwatch1.ElapsedTicks;
         t0 = t0start - t0end;
         AD0 = inputAD0();
         AD1 = inputAD1();

         double SOLL = 2.5; 
         double dif = Math.Abs(AD1 - SOLL); 

         // True when AD1 lies strictly between 2.1 and 2.9. For example, AD1 = 2.7 gives dif =
         // 0.2.
         if (dif < 0.4)
         {
            if (cBPendPosRegler.Checked)
            {
            
            }
            else
            { 
          
            }
            if (cBPendelgeschwindigkeit.Checked)
            {
               
            }
            else
            {
        
            }

            if (cBKranUnterPendelOn.Checked)
            {

            }
            else
            {
    
            }
         }
         else 
         {
             
         }
         if (cBKranPosReglerOn.Checked)
         {
           
         }
         else outputx(0);

         dtend = stopwatch1.ElapsedTicks;
         // Measured from this tick's start, so dt is the computation time and excludes the wait
         // between ticks.
         dt = dtend - t0start; 
      }

      private void timer1_Tick(object sender, EventArgs e)
      {
         // Converts ticks to milliseconds with ticks / Frequency * 1000.
         tSSLabel1.Text = "T0=  " + ((t0  / Stopwatch.Frequency) * 1000.0).ToString("f3") + "  ms   Dauer=  " + ((dt / Stopwatch.Frequency) * 1000.0).ToString("f3");
         labelAD0.Text = "AD0= " + AD0.ToString("f3");
         labelAD1.Text = "AD1= " + AD1.ToString("f3");
         labelDA0.Text = "DA0= " + Yout.ToString("f3");
         labeltestWert.Text = "Test= " + test.ToString("f3"); 
      }

      private void buttonReset_Click(object sender, EventArgs e)
      {
         // Writes -4.0 once. This lies inside the ±9.9 clamp.
         outputx(-4.0);
      }

      private double inputAD1()
      {
         double ADC_DU = 0.0;
         meinMain.ADCinput(1, ref ADC_DU);
         return (ADC_DU);
      }

      private void outputx(double y)
      {
         // For example, y = 12 becomes 9.9 and y = -15 becomes -9.9.
         if (y >= Pendymax) y = Pendymax;
         if (y <= Pendymin) y = Pendymin;
         meinMain.DACoutput(0, y);
      }
      
      private double inputAD0()
      {
         double ADC_VOLT = 0;
         meinMain.ADCinput(0, ref ADC_VOLT);
         // A negative reading is replaced by 10.0, which maps to 3.751*10 - 27.51 = 10.0. A
         // reading of 0 maps to -27.51.
         if (ADC_VOLT < 0) ADC_VOLT = 10.0;
         return ((3.751*ADC_VOLT)-27.51);
      }
      private void FormDRTKranregler_FormClosing(object sender, FormClosingEventArgs e)
      {
         // Stops the fast loop before hiding, so no further outputs are written while the form is
         // not visible.
         _microTimer.Stop();
         e.Cancel = true;
         Visible = false;
      }
      private void trackBar1_Scroll(object sender, EventArgs e)
      {
          // trackBar1 runs from -100 to 100, giving -10.0 to 10.0, or -1.0 to 1.0 when Div10 is
          // 10. For example, 37 gives 3.7, or 0.37, which is shown as "0.4".
          TrackBarWert = ((double)trackBar1.Value)/10.0/Div10;
          labelTrVal.Text  = strval + TrackBarWert.ToString("f1");
      }
      private void buttonStart_Click(object sender, EventArgs e)
      {
          _microTimer.Start();
          timer1.Enabled = true;
      	  
      }

      private void buttonStop_Click(object sender, EventArgs e)
      {

         _microTimer.Stop();
         timer1.Enabled = false;

      }

      private void butSetZero_Click(object sender, EventArgs e)
      {
         trackBar1.Value = 0;
         TrackBarWert = ((double)trackBar1.Value)/10.0/Div10;
         labelTrVal.Text  = strval + TrackBarWert.ToString("f1"); 
         
      }

      private void radioButtonDiv10_Click(object sender, EventArgs e)
      {
         // butcheck holds the toggle state. Each click flips Div10 between 10 and 1 and sets
         // Checked to match. TrackBarWert is only rescaled at the next scroll or zero reset.
         if (butcheck)
         {
            Div10 = 10.0;
            radioButtonDiv10.Checked = true;
            butcheck=false; 
         }
         else
         {
            Div10 = 1.0;
            radioButtonDiv10.Checked = false; 
            butcheck = true;
         }
      }
   }
}
