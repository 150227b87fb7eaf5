/*
 * Identifies a model with gain ks, two time constants _t1 and _t2 and dead time _tz from the
 * response curve of a two-point controller loop, and can also compute the curve points back from
 * the model. Six characteristic points are needed: switch-off time toff, peak tmax/xmax, switch-on
 * time ton and dip tmin/xmin. They come from the Data tab, from chart clicks or from the
 * autofinder. B2Ident_Click passes them through identzprall and idzprorg, which search for roots
 * of gt, and then writes K, T1, T2 and Tz back; B1Recomp_Click goes the other way, using xsa and
 * closed forms. xsa, gt and idzprorg share their inputs through fields, not parameters, so callers
 * must set those fields before calling them. The owning main form supplies number parsing,
 * text-to-chart conversion, the load and save dialogs and the report box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using VELVARIX7CSharp;
using System.Security;

namespace ZPR
{
	/// <summary>
	/// Dialog form that holds the point fields, the model fields and a chart whose curve 0 is the
	/// measured or simulated data and curve 1 is the identified model.
	/// </summary>
	public class FormZPR : System.Windows.Forms.Form
	{

        #region World variables

        //world variables
        bool inpcurve;
        /// <summary>
        /// Characteristic points of the switching curve, with xmax/xmin measured above the offset;
        /// _wo is the switching level above the offset, and _B is the factor read from Edit12 that
        /// turns K into ks (ks = K * _B).
        /// </summary>
        double toff, ton, tmin, _tmax, _xmin, _xmax, _wo, _B;
        /// <summary>
        /// Model parameters read by xsa; the defaults keep _t1 and _t2 different and non-zero so
        /// that xsa can run before any value is read from the text boxes.
        /// </summary>
        double _tz=0,_t1=1,_t2=0.1,ks=1;
        /// <summary>
        /// Number of points used for simulation and for the identified curve; it is reset from the
        /// spin edit, from the loaded text or from curve 0 of the chart, depending on the caller.
        /// </summary>
        int anzpunkteI;
        String cr = "\r\n";
        int pointnb;
        /// <summary>
        /// Texts shown in Label14 to say whether the point boxes and the model boxes were computed
        /// from each other; deutsch replaces both.
        /// </summary>
        String numbersfit = "<--numbers fit together-->";
        String numbersdontfit = "<--numbers don''t fit-->";
        double xmaxI, xminI, ymaxI, yminI;
        String pts;
        String cvs;
        String Imported;
        String Identified;
        String identdata;
        String Simulated;
        String Rnocurve;
        /// <summary>
        /// Messages shown by identzprall for the error codes that idzprorg sets; codes 5 to 7 and
        /// codes 8 and 9 share one message each.
        /// </summary>
        String Error1nozerofound = "Error 1 : no zero found ,perhaps no pure 2PT1 ";
        String Error2t2Searchfailed = "Error 2 : t2-Search failed (steps>40)";
        String Error3t1Searchfailed = "Error 3 : t1-Search failed (steps>40)";
        String Error4inputvalnotrightorder = "Error 4 : input values not in the right order";
        String Error57nozeroderivat = "Error 5-7 : no zero of derivative, no minimum ";
        String Error89nostartval    = "Error 8,9 : no starting values for zero search ";
        String Label1Text   = "Measurement";
        String Label2Text   = "Model";
        String clickright;
        /// <summary>
        /// Owning main form, used for ConvertToDouble, datatools, the report text box, the load and
        /// save forms and the ZPROK callback.
        /// </summary>
        VELVARIX7CSharp.FormMain meinMain;  
        /// <summary>
        /// Ratio _xmax/_xmin, set by idzprorg and read by gt.
        /// </summary>
        double dx;
        /// <summary>
        /// Time differences set by idzprorg from the shifted points and read by gt as the exponents
        /// of its five terms.
        /// </summary>
        double _a, _b, _c, _d, _e;
      
        #endregion
        #region private vars
        private System.Windows.Forms.ToolStrip ToolBar1;
        private System.Windows.Forms.ToolStripButton TBDrawidentcurve;
        private System.Windows.Forms.ToolStripButton Cancelbtn2;
        private System.Windows.Forms.ToolStripButton OKbt1;
        private System.Windows.Forms.ToolStripButton TB15Save;
        private System.Windows.Forms.ToolStripButton TBLoad;
        private System.Windows.Forms.TabControl PageControl1;
        private System.Windows.Forms.TabPage TSCurve;
        private System.Windows.Forms.TabPage TSData;
        private System.Windows.Forms.GroupBox RadioGroup1;
        private System.Windows.Forms.RadioButton RBauto;
        private System.Windows.Forms.RadioButton RBfixed;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PictureBox Image1;
        private System.Windows.Forms.PictureBox Image2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button BAccept;
        private System.Windows.Forms.TextBox Edfindx;
        private System.Windows.Forms.TextBox Edfindt;
        private System.Windows.Forms.Button BfindPoints;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label Label5;
        private System.Windows.Forms.Label Label6;
        private System.Windows.Forms.Label Label7;
        private System.Windows.Forms.Label Label8;
        private System.Windows.Forms.TextBox Edtoff;
        private System.Windows.Forms.TextBox Edtmax;
        private System.Windows.Forms.TextBox Edton;
        private System.Windows.Forms.TextBox Edtmin;
        private System.Windows.Forms.TextBox Edxmax;
        private System.Windows.Forms.TextBox Edxmin;
        private System.Windows.Forms.TextBox Edit12;
        private System.Windows.Forms.TextBox Edoffs;
        private System.Windows.Forms.Label Label26;
        private System.Windows.Forms.Label Label30;
        private System.Windows.Forms.Button B2Ident;
        private System.Windows.Forms.Button B1Recomp;
        private System.Windows.Forms.Label Label14;
        private System.Windows.Forms.Button B3Sensitivity;
        private System.Windows.Forms.Button BitBtn2report;
        private System.Windows.Forms.Label Label9;
        private System.Windows.Forms.Label Label10;
        private System.Windows.Forms.Label Label11;
        private System.Windows.Forms.Label Label12;
        private System.Windows.Forms.Label Label13;
        private System.Windows.Forms.TextBox Editw;
        private System.Windows.Forms.Button BSimulate;
        private System.Windows.Forms.Button BitBtnClose;
        private System.Windows.Forms.NumericUpDown CSpinEdit1;
        private System.Windows.Forms.TextBox Edit13;
        private System.Windows.Forms.Button BGo;
        private System.Windows.Forms.Label Label29;
        private System.Windows.Forms.ToolStripButton ButtonInt;
        private System.Windows.Forms.TextBox Memo1;
        private System.Windows.Forms.OpenFileDialog OpenDialog1;
        private System.Windows.Forms.Label Label21;
        private System.Windows.Forms.Label Label22;
        private System.Windows.Forms.Label Label23;
        private System.Windows.Forms.Label Label20;
        private System.Windows.Forms.Label Label19;
        private System.Windows.Forms.Label Label15;
        private System.Windows.Forms.Label Label16;
        private System.Windows.Forms.Label Label17;
        private System.Windows.Forms.Label Label18;
        private System.Windows.Forms.Panel Panel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.TextBox Edit7K;
        public System.Windows.Forms.TextBox Edit8T1;
        public System.Windows.Forms.TextBox Edit9T2;
        public System.Windows.Forms.TextBox Edit10Tz;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripButton tSBReport;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxLeer;
        private ChartTool.Chart2D chart2D1;
        private System.Windows.Forms.Button butAutoFind;
        private System.ComponentModel.IContainer components = null;

          #endregion

        #region Constructors and destructors
		#region Constructor
		/// <summary>
		/// Needs the main form at construction because almost every handler calls into it.
		/// </summary>
		public FormZPR(VELVARIX7CSharp.FormMain m)
		{
            // Required for Win Form Designer support
            InitializeComponent();
            
            this.meinMain = m;
            identdata = "Curve of Ident Model";
            pts = "Points";
            Simulated = "Simulated";
            Identified = "Identified";
            Imported = "imported";
            Rnocurve = "no curve";
            cvs = "Curves";
            // The designer default of the spin edit is 200, so anzpunkteI starts at 200.
            anzpunkteI= (int)  CSpinEdit1.Value;
            inpcurve = false;
            clickright = "Click left on ";
            chart2D1.clearAll();
        }
		#endregion
		#endregion
        #region Form related Functions
        #region miscellaneous other Functions
        /// <summary>
        /// Packs the colour with red in the low byte, green in the next and blue in bits 16 to 23,
        /// so pure red (255,0,0) gives 0x0000FF and pure blue gives 0xFF0000.
        /// </summary>
        private uint ColorToUInt(System.Drawing.Color color)
        {
            return (uint)((color.B << 16) | (color.G << 8) | (color.R));
        }
        #endregion
        private void tbdisable()
		{
			TBDrawidentcurve.Enabled=false;
		}
		//---------------------------------------------------------------------------

		private void tbenable()
		{
			TBDrawidentcurve.Enabled = true;
		}
		/// <summary>
		/// Exponential clamped to the range −70..70: larger arguments return 1E30 and smaller ones
		/// return 0, which keeps the products in xsa and gt finite when a time is many time
		/// constants long.
		/// </summary>
		private double exps(double x)
		{
			if (x>70)
			  return 1E30;
			else if (x<-70)
                return 0;
			else
				return Math.Exp(x);
		}
		/// <summary>
		/// Model output at time t, scaled by ks, for a second-order lag that is switched on at _tz,
		/// off at toff+_tz and on again at ton+_tz. Each switch adds or subtracts a shifted unit
		/// step response 1 + (T1·e^(−τ/T1) − T2·e^(−τ/T2))/(T2−T1). For example, with ks=1, T1=2,
		/// T2=1, _tz=0 and t=2 before toff: a=0.3679, b=0.1353, g = 1 − (0.7358 − 0.1353) = 0.3995.
		/// </summary>
		private double xsa(double t)
		{
			double a,b,c,d,e,f,g;
			if(t>_tz)
			{
                // The step formula divides by T2−T1, so equal constants would divide by zero; T2
                // is nudged by a relative 1e-10, and this change stays in the field _t2.
                if (Math.Abs(_t1 - _t2) < 1e-10) _t2 = _t1 * 1.0000000001;
                a = exps(-(t - _tz) / _t1);
                b = exps(-(t - _tz) / _t2);
                if(t > toff + _tz)
                {
                    // Multiplying a by e^(toff/T1) gives e^(−(t−_tz−toff)/T1), the step response
                    // delayed to the switch-off time, which is subtracted.
                    c = exps(toff/_t1);
                    d = exps(toff/_t2);
                    if(t > ton + _tz)
                    {
                        e = exps(ton/_t1);
                        f = exps(ton/_t2);
                        // After the second switch the constant term is 1−1+1 = 1 and the third
                        // delayed step, via e and f, is added.
                        g = 1 + (1/(_t2-_t1)) * ( _t1*a*(1-c+e)  -  _t2*b*(1-d+f) );
                    }
                    else
                        g   = (1/(_t2-_t1)) * ( _t1*a*(1-c)    -   _t2*b*(1-d) );
                }
                else
                    g   = 1 + (1/(_t2-_t1)) *(  _t1*a   -   _t2*b   );

            }
			else
				g = 0;
			// The result is always multiplied by ks, so ks = 0 makes the whole curve zero.
			return ks * g;
		}
        /// <summary>
        /// Scans the Data tab for the six points, using the level in Editw and the offset in
        /// Edoffs; each line must hold a time and a value separated by a space.
        /// </summary>
        private void butAutoFind_Click(object sender, EventArgs e)
        {
            if (Memo1.TextLength > 10) // wenn ein vernünftiger Text vorhanden ist, muss es schon mehr sein als nur zwei Zahlen
            {
                double xa = 0;
                double ysu = 0;
                String[] MemoString;
                MemoString = Memo1.Lines;

                meinMain.ConvertToDouble(Editw.Text, ref xa);
                meinMain.ConvertToDouble(Edoffs.Text, ref ysu);
                // _wo is the switching level measured above the offset, and the curve is scanned
                // in four stages. The first point at or above _wo gives toff. The peak is taken
                // when the value stops changing after a rise. The first point at or above _wo on
                // the way down gives ton. The dip is taken the same way. Before the comparison
                // with _wo, the offset is subtracted from the data values.
                _wo = xa - ysu;

                // index is shared by all four scans, so each scan continues where the previous one
                // stopped, and each later scan is skipped once the end of the lines is reached.
                int uMax = MemoString.Length;
                int index = 0;
                double P1 = 0.0;
                double P2 = 0.0;
                double xold = 0.0;


                do
                {
                    meinMain.datatools.StrTo2Float(MemoString[index], ref P1, ref P2, ' ');
                    index = index + 1;
                } while ((index < uMax) && (P2 - ysu < _wo));
                Edtoff.Text = P1.ToString();
                xold = P2;
                // One more line is skipped here before the peak search begins, beyond the line
                // that follows the crossing.
                index = index + 1;
                if (index < uMax)
                {
                    // xold follows the running maximum, and the loop stops at the first sample
                    // below it, so the time stored in Edtmax is that of the first lower sample
                    // after the peak, while Edxmax gets the peak value.
                    do
                    {
                        meinMain.datatools.StrTo2Float(MemoString[index], ref P1, ref P2, ' ');
                        if (P2 > xold) xold = P2;
                        index = index + 1;
                    } while ((index < uMax) && (P2 == xold));
                }
                Edtmax.Text = P1.ToString();
                Edxmax.Text = xold.ToString();
                if (index < uMax)
                {
                    // This scan continues while the value minus the offset stays above _wo, so it
                    // stops at the first sample at or below the level.
                    do
                    {
                        meinMain.datatools.StrTo2Float(MemoString[index], ref P1, ref P2, ' ');
                        index = index + 1;
                    } while ((index < uMax) && (P2 - ysu > _wo));
                }
                Edton.Text = P1.ToString();
                xold = P2;
                // Mirror of the peak scan: xold follows the running minimum, and the time stored
                // is that of the first sample above it.
                if (index < uMax)
                {
                    do
                    {
                        meinMain.datatools.StrTo2Float(MemoString[index], ref P1, ref P2, ' ');
                        if (P2 < xold) xold = P2;
                        index = index + 1;
                    } while ((index < uMax) && (P2 == xold));
                }
                Edtmin.Text = P1.ToString();
                Edxmin.Text = xold.ToString();
            }
        }


        /// <summary>
        /// Evaluates the function g of a trial time constant t whose two roots idzprorg takes as T1
        /// and T2, together with gs = t²·dg/dt; gs has the sign of the derivative, because each
        /// term e^(−k/t) has the derivative (k/t²)·e^(−k/t). dx and _a to _e must have been set by
        /// idzprorg first.
        /// </summary>
        private void gt(double t, ref double g, ref double gs)
		{
			double tr,sil,sig,sis,sic,cop;
			tr = 1/t;
			sil = exps(-_a*tr);
			sig = exps(-_b*tr);
			sis = exps(-_c*tr);
			sic = exps(-_d*tr);
			cop = exps(-_e*tr);
			g = dx*(sil-sig-sis+1) - sic + cop;
			gs = dx*(_a*sil-_b*sig-_c*sis)-_d*sic+_e*cop;
		}
		/// <summary>
		/// Identifies ks, t1 and t2 from the points for a given dead time tz. It finds the minimum
		/// F of g, then one root of g above F (taken as t1) and one below F (taken as t2). The
		/// point parameters shadow the fields of the same name, so the shifts below change only
		/// local copies. error stays 0 on success; on a failure the method returns at once, leaving
		/// whatever outputs were already written, for example t1 and ks are already overwritten
		/// when the t2 search fails with code 2.
		/// </summary>
		private void idzprorg(double toff,double ton,double _tmax,double tmin,double _xmax,double _xmin,
			ref double ks,ref double t1,ref double t2,ref double tz,ref int error) 
		{
			double A,F,lo,hi;
			double g = 0;
			double gs = 0;
			error = 0;
			// tmin and tmax are measured from the start of the data, so the dead time is taken off
			// them here; toff and ton are used as they are.
			tmin=tmin-tz;
			_tmax=_tmax-tz;
			// xmax and xmin are expected already minus the offset; the ratio must exceed 1, which
			// needs both to have the same sign with |xmax| > |xmin|.
			dx=_xmax/_xmin;
			_a=tmin-toff;
			_b=tmin;
			_c=tmin-ton;
			_d=_tmax-toff;
			_e=_tmax;
			// Code 4 means the order toff < tmin, ton < tmin and toff < tmax is broken, toff is
			// not positive, tmin or tmax is not positive after the shift, or dx ≤ 1; this ensures
			// every exponent in gt is negative.
			if(((toff <= 0) || (dx<=1)) || (_a<=0) || (_b<=0) || (_c<=0) || (_d<=0) || (_e<=0))
			{
				error=4;
				return;
			}
			//searching for linear zero_end
			int uI = 0;
			double i;
			// Starting at tmin, A is doubled while g is still falling to get an upper bracket hi3
			// where gs ≥ 0; 40 doublings without success give code 5.
			A=tmin;
			gt(A,ref g,ref gs);
			while((gs<0.0)&&(uI<40))
			{
				uI=uI+1;
				A=2.0*A;
				gt(A,ref g,ref gs);
			}
			if(uI==40)
			{
				error = 5;
				return;
			}
			double hi3=A;
			uI=0;
			A=tmin;
			gt(A,ref g,ref gs);
			// In the same way, halving from tmin while g is rising gives a lower bracket lo3 where
			// gs ≤ 0, or code 6.
			while((gs>0.0)&&(uI<40))
			{
				uI=uI+1;
				A=A/2.0;
				gt(A,ref g,ref gs);
			}
			if(uI==40)
			{
				error = 6;
				return;
			}
			double lo3=A;
			uI=0;
			lo=lo3;
			hi=hi3;
			bool continueloop;
			// Bisection on the sign of gs between lo3 and hi3 finds the minimum of g; it also
			// stops as soon as g drops below zero, because then that point already separates the
			// two roots.
			do
			{
				A = (lo+hi)/2;
				gt(A,ref g,ref gs);
				if(gs>0.0) hi=A; else lo=A;
				uI=uI+1;
				continueloop = ((Math.Abs(gs)>=0.0001)&&(uI<40)&&(g>=0));
			} while(continueloop);
			// Code 7 takes priority; otherwise a point with g still above zero means g has no
			// root, which is reported as code 1.
			if(uI==40)
			{
				error=7;
				return;
			}
			else if(g>0.0)
			{
				error=1; // no zero found  possibly no pure 2PT1 without dead time
				return;
			}
			// F is a point where g < 0 (or 0), and it lies between the two roots; doubling from F
			// until g ≥ 0 brackets the larger root.
			F=A;
			uI=0;
			A=F;
			gt(A,ref g,ref gs);
			while((g<0.0)&&(uI<40))
			{
				uI=uI+1;
				A=2.0*A;
				gt(A,ref g,ref gs);
			}
			if(uI==40)
			{
				error=8;  // no start values for zero search
				return;
			}
			hi3=A;
			uI=0;
			A=F;
			gt(A,ref g,ref gs);
			// Halving from F until g ≥ 0 brackets the smaller root on the other side.
			while((g<0.0)&&(uI<40))
			{
				uI=uI+1;
				A = A/2.0; 
				gt(A,ref g,ref gs);
			}
			if(uI==40)
			{
				error = 9;  // no start values for zero search
				return;
			}
			lo3=A;
			uI=0;
			// Bisection between F (g < 0) and hi3 (g ≥ 0) to |g| < 1e-8 gives t1; reaching 40
			// steps gives code 3 even if the last step met the tolerance.
			lo=F;
			hi=hi3;
			bool getout,yes;
			do
			{
				A = (lo+hi)/2;
				gt(A,ref g,ref gs);
				if(g>0) hi=A; else lo=A;
				uI=uI+1;
				getout = ((Math.Abs(g) < 1e-08) || (uI == 40));
				yes = (!getout);
			}while (yes);
			if(uI==40)
			{
				error=3;
				return;
			}
			t1=A;
			// ks follows from xmax and t1 as −xmax / ((1 − e^(toff/T1)) · e^(−tmax/T1)); 1 −
			// e^(toff/T1) is negative for toff > 0, so the sign of ks follows the sign of xmax.
			i=(1-exps(toff/A))*exps(-_tmax/A);
			ks=- _xmax/i;
			uI=0;
			// Bisection between lo3 (g ≥ 0) and F (g < 0) for the smaller root; the sign test is
			// reversed because g falls towards F here.
			lo=lo3;
			hi=F;
			bool abfrage;
			do
			{
				A = (lo+hi)/2.0;
				gt(A,ref g,ref gs);
				if(g<0) hi=A; else lo=A;
				uI=uI+1;
				abfrage = (Math.Abs(g)>=0.00000001)&&(uI!=40);
			} while(abfrage);
			t2=A;
			if(uI==40)
			{
				error = 2;
				return;
			}
			else if(t2>t1)
			{
				// The swap makes t1 the larger constant on output; ks was computed with the value
				// found first as t1.
				A=t2;
				t2=t1;
				t1=A;
			}
		}
		private int identzprall(double toff,double ton,double _tmax,double tmin,double _xmax,double _xmin,
			ref double ks,ref double t1,ref double t2,ref double tz)
		{
			double x;
			int error=0;
			// In automatic mode tz starts at 0 and rises in steps of (tmin−ton)/100 until idzprorg
			// succeeds or tmin−tz falls below ton. For example, ton=3 and tmin=5 give steps of
			// 0.02 and about 100 tries at most. After a failed search, tz is left past the last
			// value tried.
			if(RBauto.Checked == true)
			{
				tz=0;
				x=(tmin-ton)/100;
				bool iswahr;
				do
				{
					idzprorg(toff,ton,_tmax,tmin,_xmax,_xmin,ref ks,ref t1,ref t2,ref tz,ref error);
					if(error != 0)
					{
						tz=tz+x;
					}
					iswahr = (error != 0 && (tmin-tz) >= ton);
				} while (iswahr);
			}
			else
                idzprorg(toff,ton,_tmax,tmin,_xmax,_xmin,ref ks,ref t1,ref t2,ref tz,ref error);
			// One message box is shown per call, then the code is returned; 0 shows nothing.
			switch(error)
			{
				case 1:
					System.Windows.Forms.MessageBox.Show(Error1nozerofound);
					return(error);
				case 2:
					System.Windows.Forms.MessageBox.Show(Error2t2Searchfailed);
					return(error);
				case 3:
					System.Windows.Forms.MessageBox.Show(Error3t1Searchfailed);
					return(error);
				case 4:
					System.Windows.Forms.MessageBox.Show(Error4inputvalnotrightorder);
					return(error);
				case 5:
					System.Windows.Forms.MessageBox.Show(Error57nozeroderivat);
					return(error);
				case 6:
					System.Windows.Forms.MessageBox.Show(Error57nozeroderivat);
					return(error);
				case 7:
					System.Windows.Forms.MessageBox.Show(Error57nozeroderivat);
					return(error);
				case 8:
					System.Windows.Forms.MessageBox.Show(Error89nostartval);
					return(error);
				case 9:
					System.Windows.Forms.MessageBox.Show(Error89nostartval);
					return(error);
				default:
					return(error);
			}

		}
		//---------------------------------------------------------------------------

		private void  resetchangeflag()
		{
			Label14.Text = numbersfit;
			Label14.ForeColor = Color.Black;
		}
		//---------------------------------------------------------------------------

		private void  setchangeflag()
		{
			// Marks the point boxes and the model boxes as no longer matching and clears the
			// sensitivity labels, because those values belonged to the old numbers.
			Label14.Text = numbersdontfit;
			Label14.ForeColor = Color.Red;
			Label15.Text = "";
			Label16.Text = "";
			Label17.Text = "";
			Label18.Text = "";
			Label19.Text = "";
			Label20.Text = "";
			Label21.Text = "";
			Label22.Text = "";
			Label23.Text = "";
		}
		//---------------------------------------------------------------------------

		private void  TBDrawidentcurve_Click(System.Object sender, System.EventArgs e)
		{
			// Draws the model as curve 1 at the x positions of curve 0, so that the model can be
			// compared point by point with the data.
			chart2D1.Visible = true;
			// A second curve, if present, is removed first, and drawing only goes ahead when
			// exactly one curve is left.
			if(chart2D1.Counter == 2)
				chart2D1.clearLast();
            if (chart2D1.Counter == 1)
            {
                int i;
                double xs, ys;
                double[] P = { 0, 0 };
                double xa =  0;
                double ya =  0;
                meinMain.ConvertToDouble(Edit7K.Text, ref xa);
                meinMain.ConvertToDouble(Edit12.Text, ref ya);
                // The K box holds ks divided by the Edit12 value, so both are multiplied here to
                // get the ks that xsa uses.
                ks = xa * ya;
                meinMain.ConvertToDouble(Edit8T1.Text, ref _t1);
                meinMain.ConvertToDouble(Edit9T2.Text, ref _t2);
                meinMain.ConvertToDouble(Edit10Tz.Text, ref _tz);
                PageControl1.SelectedTab = PageControl1.TabPages[0];
                chart2D1.CurveNames[1] = Identified;
                anzpunkteI = chart2D1.CurvePoints[0];
                double yoff=0;
                meinMain.ConvertToDouble(Edoffs.Text, ref yoff);
                for(i = 0; i <= anzpunkteI-1; i++)
	            {
                    P = chart2D1.getPoint(0, i);
                    xs = P[0];
                    // xsa works above the offset, so the offset from Edoffs is added back to match
                    // the data curve.
                    ys = xsa(xs) + yoff;
                    chart2D1.setPoint(1,xs, ys);
                    if(xs > xmaxI) xmaxI = xs;
                    if(xs < xminI) xminI = xs;
                    if(ys > ymaxI) ymaxI = ys;
                    if(ys < yminI) yminI = ys;
	            }
                chart2D1.autoScaling();
                chart2D1.startDrawing();
                System.DateTime dt = System.DateTime.Now;
                string showdate = dt.ToString("yyyy - MM - dd");
                string showtime = dt.ToString("HH:mm:ss");
                chart2D1.TopTitle = identdata + "   " + showdate + "   " + showtime
                + "    " + anzpunkteI + pts + "2" + cvs;
                string st = "K= " + Edit7K.Text + ", T1= " + Edit8T1.Text + ", T2= " + Edit9T2.Text
                             + ", Tz= " + Edit10Tz.Text;
                chart2D1.BottomTitle = st;
                tbenable();
                TB15Save.Enabled = true;

            }
            else
            {
                // Reached when the chart holds no data curve to take the x positions from.
                MessageBox.Show(Rnocurve);
            }

		}
		//---------------------------------------------------------------------------

		private void Cancelbtn2_Click(System.Object sender, System.EventArgs e)
		{
			this.Hide();
		}
		//---------------------------------------------------------------------------

		private void OKbt1_Click(System.Object sender, System.EventArgs e)
		{
			this.Hide();
			// Hides first and then notifies the main form, which can read the public K and T
			// boxes.
			meinMain.ZPROK();
		}
		//---------------------------------------------------------------------------

		private void TB15Save_Click(System.Object sender, System.EventArgs e)
		{
            // The save form receives the chart itself, so it saves the curves that are shown at
            // the time the save happens.
            meinMain.frmsavecurve.RefToChart2D = chart2D1;
			if(meinMain.frmsavecurve.WindowState == FormWindowState.Minimized)
				meinMain.frmsavecurve.WindowState = FormWindowState.Normal;
			meinMain.frmsavecurve.Show();
			meinMain.frmsavecurve.BringToFront();
		}
		//---------------------------------------------------------------------------

		private void TBLoad_Click(System.Object sender, System.EventArgs e)
		{
			// Uses the main form's load dialog modally; nothing changes unless it returns OK.
			meinMain.frmLO.ShowDialog();
			if(meinMain.frmLO.DialogResult == DialogResult.OK)
			{
                Memo1.Text = meinMain.frmLO.textBox1.Text;
                // The point count is taken as one less than the number of text lines.
                anzpunkteI = Memo1.Lines.Length - 1;


				chart2D1.Visible = true;
				chart2D1.clearAll();
				string s1 = Path.GetFileName(meinMain.frmLO.openFileDialog1.FileName);
				chart2D1.CurveNames[0] = s1;
				PageControl1.SelectedTab = PageControl1.TabPages[0];
			    CHMinMax minmax = new CHMinMax();
				minmax.init();
				// The text lines are parsed into chart curve 0 by the main form's data tools,
				// using the load options of the dialog.
				meinMain.datatools.ConvertTB2ChartAdd(ref chart2D1, Memo1, ref minmax, meinMain.frmLO.LO1);
				
				System.DateTime dt = System.DateTime.Now;
				string showdate = dt.ToString("yyyy - MM - dd");
				string showtime = dt.ToString("HH:mm:ss");
				chart2D1.TopTitle = meinMain.frmLO.openFileDialog1.FileName.ToString()
					+ "   " + showdate + "   " + showtime + "    " + anzpunkteI + pts + "1" + cvs;
				chart2D1.BottomTitle = "";
				TBDrawidentcurve.Enabled = true;
				TSData.Text = "ASCII Data " + Imported;
				TB15Save.Enabled = true;
				// Marks that a data curve exists, so that a successful identification redraws the
				// model curve at once.
				inpcurve = true;
			}
		}
		//---------------------------------------------------------------------------

		private void BAccept_Click(System.Object sender, System.EventArgs e)
		{
			// Steps through the four clicks in the order toff, tmax with xmax, ton, tmin with
			// xmin, copying the values from the two find boxes; after the fourth click the panel
			// is hidden, and further clicks change nothing but the counter.
			if(pointnb == 0)
			{
				Edtoff.Text = Edfindt.Text;
				Label29.Text = clickright + " tmax";
			}
			if(pointnb == 1)
			{
				Edtmax.Text = Edfindt.Text;
				Edxmax.Text = Edfindx.Text;
				Label29.Text = clickright + " ton";
			}
			if(pointnb == 2)
			{
				Edton.Text = Edfindt.Text;
				Label29.Text = clickright + " tmin";
			}
			if(pointnb == 3)
			{
				Edtmin.Text = Edfindt.Text;
				Edxmin.Text = Edfindx.Text;
				Label29.Text = "fertig";
				panel2.Visible = false;
			}
			pointnb = pointnb + 1;
			// When the Data tab is open, focus goes back to Memo1 so that the next click there
			// fills the find boxes for the next point.
			if(PageControl1.SelectedTab == PageControl1.TabPages[1]) Memo1.Focus();

		}
		//---------------------------------------------------------------------------

		private void BfindPoints_Click(System.Object sender, System.EventArgs e)
		{
			panel2.Visible = true;
			Label29.Text = clickright +" toff";
			// Restarts the four-step sequence in BAccept_Click at toff.
			pointnb = 0;

		}
        //---------------------------------------------------------------------------

        private void B2Ident_Click(System.Object sender, System.EventArgs e)
        {
            int i;
            double yoff = 0;
            meinMain.ConvertToDouble(Edit12.Text, ref _B);
            meinMain.ConvertToDouble(Edtoff.Text, ref toff);
            meinMain.ConvertToDouble(Edtmax.Text, ref _tmax);
            meinMain.ConvertToDouble(Edton.Text, ref ton);
            meinMain.ConvertToDouble(Edtmin.Text,ref tmin);
            
            meinMain.ConvertToDouble(Edoffs.Text,ref yoff);
            meinMain.ConvertToDouble(Edxmax.Text, ref _xmax);
            // The identification works on values above the offset, so the offset is subtracted
            // from both extremes.
            _xmax = _xmax - yoff;
            meinMain.ConvertToDouble(Edxmin.Text,ref _xmin);
            
            _xmin = _xmin - yoff;
            meinMain.ConvertToDouble(Edit10Tz.Text, ref _tz);
            
            // _tz is passed by reference: in fixed mode it keeps the value typed in, and in
            // automatic mode it receives the dead time found.
            i = identzprall(toff, ton, _tmax, tmin, _xmax, _xmin, ref ks, ref _t1, ref _t2, ref _tz);
            
            // The result boxes are written even when identzprall returned an error, so they then
            // show whatever values the failed search left.
            Edit7K.Text = (ks / _B).ToString("G6");
            Edit8T1.Text = _t1.ToString("G6");
            Edit9T2.Text = _t2.ToString("G6");
            Edit10Tz.Text = _tz.ToString("G6");
            // The level w is recomputed as the model value at toff, before the first switch, and
            // shown with the offset added.
            _wo = xsa(toff);
            Editw.Text = (_wo + yoff).ToString("G6");
            resetchangeflag();
            if ((i == 0) && (inpcurve==true))
            {
                TBDrawidentcurve.Enabled = true;
                TBDrawidentcurve_Click(sender, e);
            }
        }

        /// <summary>
        /// Computes the six points from K, T1, T2, Tz, w and the offset, which is the reverse of
        /// B2Ident_Click.
        /// </summary>
        private void B1Recomp_Click(System.Object sender, System.EventArgs e)
        {
            double w1, w2, c, d, f, g, h, i;
            int u;
            double ksini = 0;
            double t1ini = 1;
            meinMain.ConvertToDouble(Edit7K.Text, ref ksini);
            meinMain.ConvertToDouble(Edit12.Text, ref t1ini);
            // ks = K · B, in the same way as in TBDrawidentcurve_Click and BGo_Click.
            ks = ksini * t1ini;
            meinMain.ConvertToDouble(Edit8T1.Text, ref _t1);
            meinMain.ConvertToDouble(Edit9T2.Text, ref _t2);
            meinMain.ConvertToDouble(Edit10Tz.Text, ref _tz);
            double a = 0;
            double b = 0;
            meinMain.ConvertToDouble(Editw.Text,ref a);
            meinMain.ConvertToDouble(Edoffs.Text,ref b);
            _wo = a - b;
            // Very large switching times keep xsa on its first branch, a plain step response,
            // while toff is searched.
            toff = 1E10;
            ton = 1E11;
            c = _t1 + _t2;
            // Doubling from T1+T2 brackets the crossing with _wo. This only ends if the final
            // value of ks is above _wo. Otherwise the loop stops once c overflows to infinity.
            while ((xsa(c) < _wo) && !double.IsInfinity(c))
                c = 2 * c;
            w1 = c;
            c = _t1 + _t2;
            // Halving from T1+T2 until the response is at or below _wo gives the lower bracket;
            // the bisection below then narrows the crossing for at most 30 steps.
            while (xsa(c) > _wo)
                c = c / 2;
            w2 = c;
            u = 0;
            while ((Math.Abs(xsa(c) - _wo) > 1e-10) && (u < 30))
            {
                c = (w2 + w1) / 2;
                d = xsa(c);
                if (d > _wo)
                    w1 = c;
                else
                    w2 = c;
                u = u + 1;
            }
            // With toff set, xsa now includes the switch-off, so starting at 2·toff and doubling
            // until the response has fallen to _wo or below brackets the time at which the level
            // is reached again.
            toff = c;
            w2 = c;
            c = 2 * c;
            while (xsa(c) > _wo)
                c = 2 * c;
            w1 = c;
            u = 0;
            while ((Math.Abs(xsa(c) - _wo) > 1e-10) && (u < 30))
            {
                c = (w2 + w1) / 2;
                d = xsa(c);
                if (d < _wo)
                    w1 = c;
                else
                    w2 = c;
                u = u + 1;
            }
            // ton is the time of that downward crossing, found to 1e-10 or after 30 bisection
            // steps.
            ton = c;
            // f and g are the factors (1 − e^(toff/T)) for each constant; h also adds the
            // switch-on term e^(ton/T1).
            f = 1 - exps(toff / _t1);
            g = 1 - exps(toff / _t2);
            h = f + exps(ton / _t1);
            i = _t1 * _t2 / (_t1 - _t2);
            // tmax is where the derivative of the response after switch-off is zero, in closed
            // form T1·T2/(T1−T2) · ln(g/f); tmin uses the same form with the switch-on terms
            // included.
            _tmax = i * Math.Log(g / f);
            _xmax = -ks * g * exps(-_tmax / _t2);
            tmin = i * Math.Log((g + exps(ton / _t2)) / h);
            _xmin = ks * (1 - h * exps(-tmin / _t1));
            // The closed forms count time from the dead-time start, so Tz is added to get times on
            // the data axis.
            tmin = tmin + _tz;
            _tmax = _tmax + _tz;
            Edtoff.Text = toff.ToString("G6");
            Edtmax.Text = _tmax.ToString("G6");
            Edton.Text = ton.ToString("G6");
            Edtmin.Text = tmin.ToString("G6");
            double c2 = 0;
            meinMain.ConvertToDouble(Edoffs.Text, ref c2);
            Edxmax.Text = (_xmax + c2).ToString("G6");
            Edxmin.Text = (_xmin + c2).ToString("G6");
            resetchangeflag();

        }
        //---------------------------------------------------------------------------

        private void B3Sensitivity_Click(System.Object sender, System.EventArgs e)
		{
			// Estimates how much K, T1 and T2 change when each of the six points changes, and
			// shows the largest change for each result in Label21 to Label23.
			double ts1,ts2,ks2;
			double ks1 = 0;
			double t1 = 0;
			double t2 = 0;
			double error,error1,ERR;
			Label15.Text = "±1%";
			Label16.Text = "±1%";
			Label17.Text = "±1%";
			Label18.Text = "±1%";
			Label19.Text = "±1%";
			Label20.Text = "±1%";
			double yoffs = 0;
            meinMain.ConvertToDouble(Edit12.Text, ref _B);
            meinMain.ConvertToDouble(Edtoff.Text, ref toff);
            meinMain.ConvertToDouble(Edtmax.Text, ref _tmax);
            meinMain.ConvertToDouble(Edton.Text, ref ton);
            meinMain.ConvertToDouble(Edtmin.Text, ref tmin);
            meinMain.ConvertToDouble(Edoffs.Text, ref yoffs);
            meinMain.ConvertToDouble(Edxmax.Text, ref _xmax);
            _xmax = _xmax - yoffs;
            meinMain.ConvertToDouble(Edxmin.Text, ref _xmin);
            _xmin = _xmin - yoffs;
            meinMain.ConvertToDouble(Edit10Tz.Text, ref _tz);
            // The baseline identification overwrites ks, _t1 and _t2, but not the text boxes. Each
            // call passes _tz by reference, so in automatic mode _tz ends up holding the dead time
            // found for the last perturbed set.
            identzprall(toff, ton, _tmax, tmin, _xmax, _xmin, ref ks, ref _t1, ref _t2, ref _tz);
			// Each input is moved by 0.5%. The relative change of a result times 200 is that
			// change scaled to a 1% input change: for example, T1 going from 2.0 to 2.01 gives
			// |−0.01/2|·200 = 1.0%.
			toff = toff*1.005;
            identzprall(toff, ton, _tmax, tmin, _xmax, _xmin,
                ref ks1, ref t1, ref t2, ref _tz);
			ts1 = Math.Abs((_t1-t1)/_t1*200);
			ts2 = Math.Abs((_t2-t2)/_t2*200);
			ks2 = Math.Abs((ks-ks1)/ks*200);
			toff = toff/1.005;
			_tmax = _tmax*1.005;
			identzprall(toff,ton,_tmax,tmin,_xmax,_xmin,
				ref ks1,ref t1,ref t2,ref _tz);
			ERR = Math.Abs((_t1-t1)/_t1*200);
			error1 = Math.Abs((_t2-t2)/_t2*200);
			error = Math.Abs((ks-ks1)/ks*200);
			_tmax = _tmax/1.005;
			// Only the largest of the six changes is kept for each result.
			if(error>ks2)  ks2=error;
			if(ERR>ts1)  ts1=ERR;
			if(error1>ts2)  ts2=error1;
			ton = ton*1.005;
            identzprall(toff, ton, _tmax, tmin, _xmax, _xmin,
                ref ks1, ref t1, ref t2, ref _tz); 
			ERR = Math.Abs((_t1-t1)/_t1*200);
			error1 = Math.Abs((_t2-t2)/_t2*200);
			error = Math.Abs((ks-ks1)/ks*200);
			ton = ton/1.005;
			if(error>ks2)  ks2=error;
			if(ERR>ts1)  ts1=ERR;
			if(error1>ts2)  ts2=error1;
			tmin = tmin*1.005;
            identzprall(toff, ton, _tmax, tmin, _xmax, _xmin,
                ref ks1, ref t1, ref t2, ref _tz);
			ERR = Math.Abs((_t1-t1)/_t1*200);
			error1 = Math.Abs((_t2-t2)/_t2*200);
			error = Math.Abs((ks-ks1)/ks*200);
			tmin = tmin/1.005;
			if(error>ks2)  ks2=error;
			if(ERR>ts1)  ts1=ERR;
			if(error1>ts2)  ts2=error1;
			_xmax = _xmax*1.005;
            identzprall(toff, ton, _tmax, tmin, _xmax, _xmin,
                ref ks1, ref t1, ref t2, ref _tz);
			ERR = Math.Abs((_t1-t1)/_t1*200);
			error1 = Math.Abs((_t2-t2)/_t2*200);
			error = Math.Abs((ks-ks1)/ks*200);
			_xmax = _xmax/1.005;
			if(error>ks2)  ks2=error;
			if(ERR>ts1)  ts1=ERR;
			if(error1>ts2)  ts2=error1;
			// xmin is divided instead of multiplied, which lowers the ratio dx.
			_xmin = _xmin/1.005;
            identzprall(toff, ton, _tmax, tmin, _xmax, _xmin,
        ref ks1, ref t1, ref t2, ref _tz);
			ERR = Math.Abs((_t1-t1)/_t1*200);
			error1 = Math.Abs((_t2-t2)/_t2*200);
			error = Math.Abs((ks-ks1)/ks*200);
			_xmin = _xmin*1.005;
			if(error>ks2)  ks2=error;
			if(ERR>ts1)  ts1=ERR;
			if(error1>ts2)  ts2=error1;

			// Three significant digits, with a percent sign.
			Label21.Text = ks2.ToString("G3")+"%";
			Label22.Text = ts1.ToString("G3")+"%";
			Label23.Text = ts2.ToString("G3")+"%";
		}
		//---------------------------------------------------------------------------

		private void BitBtn2report_Click(System.Object sender, System.EventArgs e)
		{
			// Appends a block to the main report with the current texts of the labels and boxes;
			// the sensitivity columns are empty unless B3Sensitivity ran after the last change.
			string s1 = "      ";
			string s2 = "\r\n";

            meinMain.tBMainReport1.AppendText(s1 + "_____________________________________________________" + s2 + s2);
            meinMain.tBMainReport1.AppendText(s1 + this.Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + s2);
            meinMain.tBMainReport1.AppendText(s1);
            meinMain.tBMainReport1.AppendText(s1 + Label1Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + s2);
            meinMain.tBMainReport1.AppendText(s1 + Label3.Text + " = " + Edtoff.Text + "   " + Label15.Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + Label4.Text + " = " + Edtmax.Text + "   " + Label16.Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + Label5.Text + "  = " + Edton.Text + "   " + Label17.Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + Label6.Text + " = " + Edtmin.Text + "   " + Label18.Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + Label7.Text + " = " + Edxmax.Text + "   " + Label19.Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + Label8.Text + " = " + Edxmin.Text + "   " + Label20.Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + s2);
            meinMain.tBMainReport1.AppendText(s1 + Label2Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + s2);
            meinMain.tBMainReport1.AppendText(s1 + Label9.Text + "  = " + Edit7K.Text + "   " + Label21.Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + Label10.Text + " = " + Edit8T1.Text + "   " + Label22.Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + Label11.Text + " = " + Edit9T2.Text + "   " + Label23.Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + Label12.Text + " = " + Edit10Tz.Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + Label13.Text + "  = " + Editw.Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + Label30.Text + "  = " + Edoffs.Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + s2);
            meinMain.tBMainReport1.AppendText(s1 + RadioGroup1.Text + s2);
            if (RBfixed.Checked == true)
                meinMain.tBMainReport1.AppendText(s1 + RBfixed.Text + s2);
            if (RBauto.Checked == true)
                meinMain.tBMainReport1.AppendText(s1 + RBauto.Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + s2);
            meinMain.tBMainReport1.AppendText(s1 + Label14.Text + s2);
            meinMain.tBMainReport1.AppendText(s1 + s2);
            meinMain.tBMainReport1.AppendText(s1 + "_____________________________________________________" + s2);

        }
		//---------------------------------------------------------------------------

		private void BSimulate_Click(System.Object sender, System.EventArgs e)
		{
			// Only shows the panel with the point count, the x range and the draw button; the
			// simulation itself runs in BGo_Click.
			Panel1.Visible = true;
		}
		//---------------------------------------------------------------------------

		private void BitBtnClose_Click(System.Object sender, System.EventArgs e)
		{
			// Close does not dispose the form, because FormZPR_FormClosing cancels the close and
			// hides it.
			Close();
		}
		//---------------------------------------------------------------------------

		private void BGo_Click(System.Object sender, System.EventArgs e)
		{
			
			int i;
			double ys, xs, h;
			
			double xa = 0;
			double ya = 0;
			meinMain.ConvertToDouble(Edit7K.Text, ref xa);
            meinMain.ConvertToDouble(Edit12.Text, ref ya);
                ks = xa*ya;
            meinMain.ConvertToDouble(Edit8T1.Text, ref _t1);
            meinMain.ConvertToDouble(Edit9T2.Text, ref _t2);
            meinMain.ConvertToDouble(Edit10Tz.Text, ref _tz);
            Panel1.Visible = false;
			chart2D1.Visible= true;
            chart2D1.clearAll();
            chart2D1.CurveNames[0] = Simulated;
			PageControl1.SelectedTab = PageControl1.TabPages[0];
			Memo1.Clear();
            anzpunkteI = (int)CSpinEdit1.Value;
            double x1 = 0;
			meinMain.ConvertToDouble(Edit13.Text, ref x1);
            // The spin edit minimum is 10, so the divisor is at least 9; the first point is at x =
            // 0 and the last at the X-Max value. For example, 200 points over 4 give a step of
            // 4/199 ≈ 0.0201.
            h = x1 / (anzpunkteI - 1);
			xs = 0;
			double yoff = 0;
            meinMain.ConvertToDouble(Edoffs.Text, ref yoff);
            for(i = 0; i <= anzpunkteI - 1; i++)
			{
				
				ys = xsa(xs) + yoff;
				
				chart2D1.setPoint(0, xs, ys);
				
                // Each row is "x  y" and is readable by Memo1_Click and the autofinder; the line
                // break is left out after the last row, so no empty line follows.
                Memo1.AppendText(xs.ToString() + "  " + ys.ToString());
                if(i < anzpunkteI - 1) Memo1.AppendText(cr);
				if(xs > xmaxI) xmaxI = xs;
				if(xs < xminI) xminI = xs;
				if(ys > ymaxI) ymaxI = ys;
				if(ys < yminI) yminI = ys;
				xs = xs + h;
			}
			chart2D1.autoScaling();
			chart2D1.startDrawing();
			System.DateTime dt = System.DateTime.Now ;
			string showdate = dt.ToString("yyyy - MM - dd");
			string showtime = dt.ToString("HH:mm:ss");
			chart2D1.TopTitle = Simulated 
				+ "   " + showdate + "   " + showtime
				+ "    " + anzpunkteI + pts + "1" + cvs;
         
			string st = "K= "+Edit7K.Text+", T1= "+Edit8T1.Text+", T2= "+Edit9T2.Text+", Tz= "+Edit10Tz.Text;
			chart2D1.BottomTitle = st;
			TB15Save.Enabled = true;
			// Marks that a curve exists, so a later identification redraws the model over this
			// simulated data.
			inpcurve = true;
			tbenable();

		}
		//---------------------------------------------------------------------------

		private void Edit7_Leave(System.Object sender, System.EventArgs e)
		{
			// Any edit of K marks the two sets of numbers as no longer matching.
			setchangeflag();
		}
		//---------------------------------------------------------------------------

		private void Form1_Activated(System.Object sender, System.EventArgs e)
		{
		}
		//---------------------------------------------------------------------------

		private void Form1_Resize(System.Object sender, System.EventArgs e)
		{
			int i;
			// The page control gets the form width minus 548, but only when that leaves more than
			// 100 pixels.
			i = Size.Width-548;
			if(i>100)
				PageControl1.Width = i;
		}
		//---------------------------------------------------------------------------
               
        private void Memo1_Click(System.Object sender, System.EventArgs e)
        {
            // Turns the caret position in Memo1 into a line number and column, shows them in the
            // status bar, and copies that line's two values into the find boxes.
            double xa = 0;
            double ya = 0;
            int i, k, l, j;
            int maxlen;
            k = Memo1.SelectionStart;
            i = 0;
            l = 0;
            j = 0;
            
            if (Memo1.Lines.Length > 2)
            {
                do
                {
                    maxlen = Memo1.Lines[i].Length;
                    // l adds up the line lengths plus 2 for each line break before the line,
                    // because j is 0 only on the first pass. For example, with lines "0 0" and
                    // "0.1 0.5" and the caret at 5: the first pass gives l = 3 < 5, the second
                    // gives l = 3+7+2 = 12, so the status shows "2:0".
                    l = l + maxlen + j;
                    j = 2; // hilfsmittel, dass zeilenende ignoriert wird.
                    i = i + 1;
                } while (l < k);
                // i is 1-based after the loop, and the column k − l + maxlen is 0-based within
                // that line.
                toolStripStatusLabel1.Text = i.ToString() + ":" + (k - l + maxlen).ToString();
                
                meinMain.datatools.StrTo2Float(Memo1.Lines[i - 1], ref xa, ref ya, ' ');
                Edfindt.Text = xa.ToString("G6");
                Edfindx.Text = ya.ToString("G6");
            }
        }

        //---------------------------------------------------------------------------
        public void deutsch()
        {
            // Switches the visible texts and the message fields to German; the fields take effect
            // the next time they are shown.
            this.Text = "Identifikation mit der FSA eines Zweipunktreglers";
            B2Ident.Text = "&identifiziere-->";
            B3Sensitivity.Text = "&Empfindlichkeit";
            RBfixed.Text = "&vorgegeben";
            RBauto.Text = "&automat. Suche";
            RadioGroup1.Text = "Totzeit Tz";
            Label1Text = "Messung";
            Label2Text = " Modell :";
            Label14.Text = numbersfit;
            BitBtn2report.Text = "&zum Report";
            tSBReport.ToolTipText = "Schreibe Ergebnisse in den Main-Report";
            Error89nostartval = "Error 8,9 : Keine Anfangswerte für Nullstellensuche ";
            Error1nozerofound = "Error 1 :  Nullstelle nicht gefunden ,vermutlich kein reines 2PT1 ";
            Error2t2Searchfailed = "Error 2 : T2-Suche abgebrochen (>40 Schritte)";
            Error57nozeroderivat = "Error 5-7 : Keine Nullstelle der Ableitung, kein Minimum ";
            Error3t1Searchfailed = "Error 3 : T1-Suche abgebrochen (>40 Schritte)";
            Error4inputvalnotrightorder = "Error 4 : Eingangswerte nicht in richtiger Reihenfolge, oder falsch!";
            numbersfit = "<--Zahlen passen -->";
            numbersdontfit = "<--Zahlen passen nicht -->";
            clickright = "Klick links auf ";
            OKbt1.ToolTipText = "Schließe Fenster und kopiere Werte falls sinnvoll in K/T1-Felder";
            Cancelbtn2.ToolTipText = "Schließe Fenster und ignoriere Ergebnisse";
            toolTip1.SetToolTip(BitBtnClose, "Schließe Fenster und ignoriere Ergebnisse");
            TB15Save.ToolTipText = "Speichere ASCII Daten als  *.SIM-Datei";
            TBLoad.ToolTipText = "Lade Datei mit Messwerten für Identifikation";
            OpenDialog1.Title = "Lade Datei mit Messwerten";
            TBDrawidentcurve.ToolTipText = "Zeichne eine Kurve mit den in Ident Parameter spezifizierten Werten";
            TSCurve.ToolTipText = "Kurve";
            ButtonInt.ToolTipText = "Lade intern erzeugte Daten in die Identifikation";
            toolTip1.SetToolTip(B2Ident, "Starte Identifikation mit toff, tmax....Werten");
            toolTip1.SetToolTip(B1Recomp, "Berechne toff, tmax....Werte mit gegebenen K, T1, T2-Werten");
            toolTip1.SetToolTip(B3Sensitivity, "Berechne Fehler, wenn sich die toff, tmax... Werte um 1 % ändern");
            toolTip1.SetToolTip(BitBtn2report, "Kopiere Ergebnisse in den Report im Hauptfenster");
            BitBtn2report.Text = "zum Main-Report";
            B3Sensitivity.Text = "Empfindlichkeit";
            B1Recomp.Text = "<--Berechne Punkte";
            B2Ident.Text = "Starte Ident-->";
            BSimulate.Text = "Simulation";
            BitBtnClose.Text = "Schließen";
            toolTip1.SetToolTip(BSimulate, "Simuliere eine Messkurve mit den gegebenen K, T1, T2-Werten");
            toolTip1.SetToolTip(BGo, "Starte Berechnung und zeichne Kurve");
            toolTip1.SetToolTip(BfindPoints, "Findet mit Hilfe rechter Maus-Klicks die Messpunkte aus Kurve. Vorher Koordinaten in Grafik aktivieren");
            BfindPoints.Text = "Findet Punkte";
            toolTip1.SetToolTip(BAccept, "Akzeptiere Werte und kopiere nach toff, tmax....");
            Simulated = "Simuliert";
            Identified = "Identifiziert";
            Imported = "Aus Datei";
            chart2D1.Germanlanguage = true;
            

                        
        }
        //---------------------------------------------------------------------------

        private void FormZPR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close is cancelled and turned into a hide, so the same instance keeps its
            // values and can be shown again by the main form.
            e.Cancel = true;
            this.Hide();
        }
        //---------------------------------------------------------------------------

        private void FormZPR_Load(object sender, EventArgs e)
        {
            // Fills the point boxes from the designer defaults for K, T1, T2, Tz, w and B, so that
            // both sides match when the form first opens.
            B1Recomp_Click(sender, e);
            tbdisable();
            textBoxLeer.Text = "0 0";
            textBoxLeer.AppendText(cr + "0 0");
        }

        private void chart2D1_CoordClick(object sender, ChartTool.CoordClickEventArgs e)
        {
            // Chart clicks only fill the find boxes; BAccept_Click decides which point they
            // become.
            Edfindt.Text = e.x.ToString();
            Edfindx.Text = e.y.ToString();
        }

        private void ButtonInt_Click(object sender, EventArgs e)
        {
        }
        #endregion
		/// <summary>
        /// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
		}
        #region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZPR));
            this.ToolBar1 = new System.Windows.Forms.ToolStrip();
            this.tSBReport = new System.Windows.Forms.ToolStripButton();
            this.TBDrawidentcurve = new System.Windows.Forms.ToolStripButton();
            this.Cancelbtn2 = new System.Windows.Forms.ToolStripButton();
            this.OKbt1 = new System.Windows.Forms.ToolStripButton();
            this.TB15Save = new System.Windows.Forms.ToolStripButton();
            this.TBLoad = new System.Windows.Forms.ToolStripButton();
            this.ButtonInt = new System.Windows.Forms.ToolStripButton();
            this.PageControl1 = new System.Windows.Forms.TabControl();
            this.TSCurve = new System.Windows.Forms.TabPage();
            this.chart2D1 = new ChartTool.Chart2D();
            this.TSData = new System.Windows.Forms.TabPage();
            this.Memo1 = new System.Windows.Forms.TextBox();
            this.RadioGroup1 = new System.Windows.Forms.GroupBox();
            this.RBauto = new System.Windows.Forms.RadioButton();
            this.RBfixed = new System.Windows.Forms.RadioButton();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Label29 = new System.Windows.Forms.Label();
            this.BAccept = new System.Windows.Forms.Button();
            this.Edfindx = new System.Windows.Forms.TextBox();
            this.Edfindt = new System.Windows.Forms.TextBox();
            this.BfindPoints = new System.Windows.Forms.Button();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Edtoff = new System.Windows.Forms.TextBox();
            this.Edtmax = new System.Windows.Forms.TextBox();
            this.Edton = new System.Windows.Forms.TextBox();
            this.Edtmin = new System.Windows.Forms.TextBox();
            this.Edxmax = new System.Windows.Forms.TextBox();
            this.Edxmin = new System.Windows.Forms.TextBox();
            this.Edit12 = new System.Windows.Forms.TextBox();
            this.Edoffs = new System.Windows.Forms.TextBox();
            this.Label26 = new System.Windows.Forms.Label();
            this.Label30 = new System.Windows.Forms.Label();
            this.B2Ident = new System.Windows.Forms.Button();
            this.B1Recomp = new System.Windows.Forms.Button();
            this.Label14 = new System.Windows.Forms.Label();
            this.B3Sensitivity = new System.Windows.Forms.Button();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.Edit7K = new System.Windows.Forms.TextBox();
            this.Edit8T1 = new System.Windows.Forms.TextBox();
            this.Edit9T2 = new System.Windows.Forms.TextBox();
            this.Editw = new System.Windows.Forms.TextBox();
            this.Edit10Tz = new System.Windows.Forms.TextBox();
            this.BSimulate = new System.Windows.Forms.Button();
            this.CSpinEdit1 = new System.Windows.Forms.NumericUpDown();
            this.Edit13 = new System.Windows.Forms.TextBox();
            this.BGo = new System.Windows.Forms.Button();
            this.OpenDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.Label21 = new System.Windows.Forms.Label();
            this.Label22 = new System.Windows.Forms.Label();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBoxLeer = new System.Windows.Forms.TextBox();
            this.Image1 = new System.Windows.Forms.PictureBox();
            this.Image2 = new System.Windows.Forms.PictureBox();
            this.BitBtnClose = new System.Windows.Forms.Button();
            this.BitBtn2report = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.butAutoFind = new System.Windows.Forms.Button();
            this.ToolBar1.SuspendLayout();
            this.PageControl1.SuspendLayout();
            this.TSCurve.SuspendLayout();
            this.TSData.SuspendLayout();
            this.RadioGroup1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CSpinEdit1)).BeginInit();
            this.Panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Image1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Image2)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolBar1
            // 
            this.ToolBar1.AutoSize = false;
            this.ToolBar1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.ToolBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSBReport,
            this.TBDrawidentcurve,
            this.Cancelbtn2,
            this.OKbt1,
            this.TB15Save,
            this.TBLoad,
            this.ButtonInt});
            this.ToolBar1.Location = new System.Drawing.Point(0, 0);
            this.ToolBar1.Name = "ToolBar1";
            this.ToolBar1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ToolBar1.Size = new System.Drawing.Size(2146, 71);
            this.ToolBar1.TabIndex = 0;
            this.ToolBar1.Text = "toolStrip1";
            // 
            // tSBReport
            // 
            this.tSBReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBReport.Image = global::VELVARIX7CSharp.Properties.Resources.Report;
            this.tSBReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBReport.Name = "tSBReport";
            this.tSBReport.Size = new System.Drawing.Size(30, 68);
            this.tSBReport.Text = "toolStripButton1";
            this.tSBReport.ToolTipText = "Write result to main report";
            this.tSBReport.Click += new System.EventHandler(this.BitBtn2report_Click);
            // 
            // TBDrawidentcurve
            // 
            this.TBDrawidentcurve.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBDrawidentcurve.Enabled = false;
            this.TBDrawidentcurve.Image = global::VELVARIX7CSharp.Properties.Resources.drawcurve;
            this.TBDrawidentcurve.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TBDrawidentcurve.ImageTransparentColor = System.Drawing.Color.Silver;
            this.TBDrawidentcurve.Name = "TBDrawidentcurve";
            this.TBDrawidentcurve.Size = new System.Drawing.Size(30, 68);
            this.TBDrawidentcurve.Text = "toolStripButton2";
            this.TBDrawidentcurve.ToolTipText = "redraw indentified curve";
            this.TBDrawidentcurve.Click += new System.EventHandler(this.TBDrawidentcurve_Click);
            // 
            // Cancelbtn2
            // 
            this.Cancelbtn2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Cancelbtn2.Image = global::VELVARIX7CSharp.Properties.Resources.Close1;
            this.Cancelbtn2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Cancelbtn2.ImageTransparentColor = System.Drawing.Color.White;
            this.Cancelbtn2.Name = "Cancelbtn2";
            this.Cancelbtn2.Size = new System.Drawing.Size(30, 68);
            this.Cancelbtn2.Text = "toolStripButton2";
            this.Cancelbtn2.ToolTipText = "leave this window";
            this.Cancelbtn2.Click += new System.EventHandler(this.Cancelbtn2_Click);
            // 
            // OKbt1
            // 
            this.OKbt1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OKbt1.Image = global::VELVARIX7CSharp.Properties.Resources.OK2;
            this.OKbt1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.OKbt1.ImageTransparentColor = System.Drawing.Color.White;
            this.OKbt1.Name = "OKbt1";
            this.OKbt1.Size = new System.Drawing.Size(30, 68);
            this.OKbt1.Text = "toolStripButton2";
            this.OKbt1.ToolTipText = "leave this window and save results";
            this.OKbt1.Click += new System.EventHandler(this.OKbt1_Click);
            // 
            // TB15Save
            // 
            this.TB15Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TB15Save.Enabled = false;
            this.TB15Save.Image = global::VELVARIX7CSharp.Properties.Resources.savedat;
            this.TB15Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TB15Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TB15Save.Name = "TB15Save";
            this.TB15Save.Size = new System.Drawing.Size(30, 68);
            this.TB15Save.Text = "toolStripButton2";
            this.TB15Save.ToolTipText = "store ASCII Data in resulting file";
            this.TB15Save.Click += new System.EventHandler(this.TB15Save_Click);
            // 
            // TBLoad
            // 
            this.TBLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBLoad.Image = global::VELVARIX7CSharp.Properties.Resources.LoadDat;
            this.TBLoad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TBLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBLoad.Name = "TBLoad";
            this.TBLoad.Size = new System.Drawing.Size(30, 68);
            this.TBLoad.Text = "toolStripButton2";
            this.TBLoad.ToolTipText = "load .sim-file to indentify";
            this.TBLoad.Click += new System.EventHandler(this.TBLoad_Click);
            // 
            // ButtonInt
            // 
            this.ButtonInt.AutoSize = false;
            this.ButtonInt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ButtonInt.Enabled = false;
            this.ButtonInt.Image = ((System.Drawing.Image)(resources.GetObject("ButtonInt.Image")));
            this.ButtonInt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonInt.Name = "ButtonInt";
            this.ButtonInt.Size = new System.Drawing.Size(55, 34);
            this.ButtonInt.Text = "Int";
            this.ButtonInt.Visible = false;
            this.ButtonInt.Click += new System.EventHandler(this.ButtonInt_Click);
            // 
            // PageControl1
            // 
            this.PageControl1.Controls.Add(this.TSCurve);
            this.PageControl1.Controls.Add(this.TSData);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageControl1.Location = new System.Drawing.Point(0, 0);
            this.PageControl1.Margin = new System.Windows.Forms.Padding(6);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(1036, 1007);
            this.PageControl1.TabIndex = 1;
            // 
            // TSCurve
            // 
            this.TSCurve.Controls.Add(this.chart2D1);
            this.TSCurve.Location = new System.Drawing.Point(8, 39);
            this.TSCurve.Margin = new System.Windows.Forms.Padding(6);
            this.TSCurve.Name = "TSCurve";
            this.TSCurve.Padding = new System.Windows.Forms.Padding(6);
            this.TSCurve.Size = new System.Drawing.Size(1020, 960);
            this.TSCurve.TabIndex = 0;
            this.TSCurve.Text = "curve";
            this.TSCurve.UseVisualStyleBackColor = true;
            // 
            // chart2D1
            // 
            this.chart2D1.AllClearButton = true;
            this.chart2D1.AutoScaleButton = true;
            this.chart2D1.BackColorButton = true;
            this.chart2D1.BottomTitle = "";
            this.chart2D1.ButtonLinLog = true;
            this.chart2D1.ButtonPanel = true;
            this.chart2D1.ColorBlackButton = true;
            this.chart2D1.CurveColor0 = System.Drawing.Color.Blue;
            this.chart2D1.CurveColor1 = System.Drawing.Color.Red;
            this.chart2D1.CurveColor2 = System.Drawing.Color.Green;
            this.chart2D1.CurveColor3 = System.Drawing.Color.Black;
            this.chart2D1.CurveColor4 = System.Drawing.Color.Orange;
            this.chart2D1.CurveColor5 = System.Drawing.Color.LightGreen;
            this.chart2D1.CurveColor6 = System.Drawing.Color.Purple;
            this.chart2D1.CurveColor7 = System.Drawing.Color.Pink;
            this.chart2D1.CurveColor8 = System.Drawing.Color.Brown;
            this.chart2D1.CurveColor9 = System.Drawing.Color.Yellow;
            this.chart2D1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart2D1.EditorButton = true;
            this.chart2D1.Germanlanguage = false;
            this.chart2D1.InfoButton = true;
            this.chart2D1.IsY2 = new bool[] {
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false};
            this.chart2D1.LastClearButton = true;
            this.chart2D1.LegendButton = true;
            this.chart2D1.LoadButton = true;
            this.chart2D1.Location = new System.Drawing.Point(6, 6);
            this.chart2D1.Margin = new System.Windows.Forms.Padding(12);
            this.chart2D1.MinimumSize = new System.Drawing.Size(1000, 577);
            this.chart2D1.Name = "chart2D1";
            this.chart2D1.PenScaleButton = true;
            this.chart2D1.PrintButton = true;
            this.chart2D1.SaveButton = true;
            this.chart2D1.ScallingButton = true;
            this.chart2D1.Size = new System.Drawing.Size(1008, 948);
            this.chart2D1.TabIndex = 0;
            this.chart2D1.TitleButton = true;
            this.chart2D1.TopTitle = "";
            this.chart2D1.XGap = 1D;
            this.chart2D1.XGrid = true;
            this.chart2D1.XGridButton = true;
            this.chart2D1.XLOG = false;
            this.chart2D1.XMajGrid = double.NaN;
            this.chart2D1.XMax = 10D;
            this.chart2D1.XMin = 0D;
            this.chart2D1.XMinGrid = 0D;
            this.chart2D1.Y2Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.Auto;
            this.chart2D1.Y2Grid = false;
            this.chart2D1.YGap = 1D;
            this.chart2D1.YGrid = true;
            this.chart2D1.YGridButton = true;
            this.chart2D1.YMajGrid = double.NaN;
            this.chart2D1.YMax = 10D;
            this.chart2D1.YMin = 0D;
            this.chart2D1.YMinGrid = 0D;
            this.chart2D1.ZoomButton = true;
            this.chart2D1.CoordClick += new ChartTool.CoordClickEventHandler(this.chart2D1_CoordClick);
            // 
            // TSData
            // 
            this.TSData.Controls.Add(this.Memo1);
            this.TSData.Location = new System.Drawing.Point(8, 39);
            this.TSData.Margin = new System.Windows.Forms.Padding(6);
            this.TSData.Name = "TSData";
            this.TSData.Padding = new System.Windows.Forms.Padding(6);
            this.TSData.Size = new System.Drawing.Size(1020, 940);
            this.TSData.TabIndex = 1;
            this.TSData.Text = "data";
            this.TSData.UseVisualStyleBackColor = true;
            // 
            // Memo1
            // 
            this.Memo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Memo1.Location = new System.Drawing.Point(6, 6);
            this.Memo1.Margin = new System.Windows.Forms.Padding(6);
            this.Memo1.Multiline = true;
            this.Memo1.Name = "Memo1";
            this.Memo1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Memo1.Size = new System.Drawing.Size(1008, 928);
            this.Memo1.TabIndex = 0;
            this.Memo1.WordWrap = false;
            this.Memo1.Click += new System.EventHandler(this.Memo1_Click);
            // 
            // RadioGroup1
            // 
            this.RadioGroup1.Controls.Add(this.RBauto);
            this.RadioGroup1.Controls.Add(this.RBfixed);
            this.RadioGroup1.Location = new System.Drawing.Point(374, 333);
            this.RadioGroup1.Margin = new System.Windows.Forms.Padding(6);
            this.RadioGroup1.Name = "RadioGroup1";
            this.RadioGroup1.Padding = new System.Windows.Forms.Padding(6);
            this.RadioGroup1.Size = new System.Drawing.Size(276, 144);
            this.RadioGroup1.TabIndex = 2;
            this.RadioGroup1.TabStop = false;
            this.RadioGroup1.Text = "delay Time Tz";
            // 
            // RBauto
            // 
            this.RBauto.AutoSize = true;
            this.RBauto.Location = new System.Drawing.Point(30, 81);
            this.RBauto.Margin = new System.Windows.Forms.Padding(6);
            this.RBauto.Name = "RBauto";
            this.RBauto.Size = new System.Drawing.Size(207, 29);
            this.RBauto.TabIndex = 1;
            this.RBauto.Text = "automatic search";
            this.RBauto.UseVisualStyleBackColor = true;
            // 
            // RBfixed
            // 
            this.RBfixed.AutoSize = true;
            this.RBfixed.Checked = true;
            this.RBfixed.Location = new System.Drawing.Point(30, 37);
            this.RBfixed.Margin = new System.Windows.Forms.Padding(6);
            this.RBfixed.Name = "RBfixed";
            this.RBfixed.Size = new System.Drawing.Size(89, 29);
            this.RBfixed.TabIndex = 0;
            this.RBfixed.TabStop = true;
            this.RBfixed.Text = "fixed";
            this.RBfixed.UseVisualStyleBackColor = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Label29);
            this.panel2.Controls.Add(this.BAccept);
            this.panel2.Controls.Add(this.Edfindx);
            this.panel2.Controls.Add(this.Edfindt);
            this.panel2.Location = new System.Drawing.Point(506, 160);
            this.panel2.Margin = new System.Windows.Forms.Padding(6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(366, 144);
            this.panel2.TabIndex = 5;
            this.panel2.Visible = false;
            // 
            // Label29
            // 
            this.Label29.AutoSize = true;
            this.Label29.Location = new System.Drawing.Point(28, 110);
            this.Label29.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(303, 25);
            this.Label29.TabIndex = 3;
            this.Label29.Text = "Coords on and click left on toff";
            // 
            // BAccept
            // 
            this.BAccept.Location = new System.Drawing.Point(256, 10);
            this.BAccept.Margin = new System.Windows.Forms.Padding(6);
            this.BAccept.Name = "BAccept";
            this.BAccept.Size = new System.Drawing.Size(88, 44);
            this.BAccept.TabIndex = 2;
            this.BAccept.Text = "OK";
            this.BAccept.UseVisualStyleBackColor = true;
            this.BAccept.Click += new System.EventHandler(this.BAccept_Click);
            // 
            // Edfindx
            // 
            this.Edfindx.Location = new System.Drawing.Point(22, 62);
            this.Edfindx.Margin = new System.Windows.Forms.Padding(6);
            this.Edfindx.Name = "Edfindx";
            this.Edfindx.Size = new System.Drawing.Size(196, 31);
            this.Edfindx.TabIndex = 1;
            this.Edfindx.Text = "0";
            // 
            // Edfindt
            // 
            this.Edfindt.Location = new System.Drawing.Point(22, 13);
            this.Edfindt.Margin = new System.Windows.Forms.Padding(6);
            this.Edfindt.Name = "Edfindt";
            this.Edfindt.Size = new System.Drawing.Size(196, 31);
            this.Edfindt.TabIndex = 0;
            this.Edfindt.Text = "0";
            // 
            // BfindPoints
            // 
            this.BfindPoints.Location = new System.Drawing.Point(906, 250);
            this.BfindPoints.Margin = new System.Windows.Forms.Padding(6);
            this.BfindPoints.Name = "BfindPoints";
            this.BfindPoints.Size = new System.Drawing.Size(162, 44);
            this.BfindPoints.TabIndex = 6;
            this.BfindPoints.Text = "find points";
            this.toolTip1.SetToolTip(this.BfindPoints, "Opens tool to select  the points.  Activate coordinate cross in diagram");
            this.BfindPoints.UseVisualStyleBackColor = true;
            this.BfindPoints.Click += new System.EventHandler(this.BfindPoints_Click);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(48, 337);
            this.Label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(42, 25);
            this.Label3.TabIndex = 7;
            this.Label3.Text = "toff";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(34, 394);
            this.Label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(58, 25);
            this.Label4.TabIndex = 8;
            this.Label4.Text = "tmax";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(48, 452);
            this.Label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(42, 25);
            this.Label5.TabIndex = 9;
            this.Label5.Text = "ton";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(40, 510);
            this.Label6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(52, 25);
            this.Label6.TabIndex = 10;
            this.Label6.Text = "tmin";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(32, 567);
            this.Label7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(63, 25);
            this.Label7.TabIndex = 11;
            this.Label7.Text = "xmax";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(38, 625);
            this.Label8.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(57, 25);
            this.Label8.TabIndex = 12;
            this.Label8.Text = "xmin";
            // 
            // Edtoff
            // 
            this.Edtoff.Location = new System.Drawing.Point(104, 331);
            this.Edtoff.Margin = new System.Windows.Forms.Padding(6);
            this.Edtoff.Name = "Edtoff";
            this.Edtoff.Size = new System.Drawing.Size(196, 31);
            this.Edtoff.TabIndex = 13;
            this.Edtoff.Text = "0";
            // 
            // Edtmax
            // 
            this.Edtmax.Location = new System.Drawing.Point(104, 388);
            this.Edtmax.Margin = new System.Windows.Forms.Padding(6);
            this.Edtmax.Name = "Edtmax";
            this.Edtmax.Size = new System.Drawing.Size(196, 31);
            this.Edtmax.TabIndex = 14;
            this.Edtmax.Text = "0";
            // 
            // Edton
            // 
            this.Edton.Location = new System.Drawing.Point(104, 446);
            this.Edton.Margin = new System.Windows.Forms.Padding(6);
            this.Edton.Name = "Edton";
            this.Edton.Size = new System.Drawing.Size(196, 31);
            this.Edton.TabIndex = 15;
            this.Edton.Text = "0";
            // 
            // Edtmin
            // 
            this.Edtmin.Location = new System.Drawing.Point(104, 504);
            this.Edtmin.Margin = new System.Windows.Forms.Padding(6);
            this.Edtmin.Name = "Edtmin";
            this.Edtmin.Size = new System.Drawing.Size(196, 31);
            this.Edtmin.TabIndex = 16;
            this.Edtmin.Text = "0";
            // 
            // Edxmax
            // 
            this.Edxmax.Location = new System.Drawing.Point(106, 562);
            this.Edxmax.Margin = new System.Windows.Forms.Padding(6);
            this.Edxmax.Name = "Edxmax";
            this.Edxmax.Size = new System.Drawing.Size(196, 31);
            this.Edxmax.TabIndex = 17;
            this.Edxmax.Text = "0";
            // 
            // Edxmin
            // 
            this.Edxmin.Location = new System.Drawing.Point(106, 619);
            this.Edxmin.Margin = new System.Windows.Forms.Padding(6);
            this.Edxmin.Name = "Edxmin";
            this.Edxmin.Size = new System.Drawing.Size(196, 31);
            this.Edxmin.TabIndex = 18;
            this.Edxmin.Text = "0";
            // 
            // Edit12
            // 
            this.Edit12.Location = new System.Drawing.Point(104, 725);
            this.Edit12.Margin = new System.Windows.Forms.Padding(6);
            this.Edit12.Name = "Edit12";
            this.Edit12.Size = new System.Drawing.Size(196, 31);
            this.Edit12.TabIndex = 19;
            this.Edit12.Text = "10";
            // 
            // Edoffs
            // 
            this.Edoffs.Location = new System.Drawing.Point(104, 779);
            this.Edoffs.Margin = new System.Windows.Forms.Padding(6);
            this.Edoffs.Name = "Edoffs";
            this.Edoffs.Size = new System.Drawing.Size(196, 31);
            this.Edoffs.TabIndex = 20;
            this.Edoffs.Text = "0";
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.Location = new System.Drawing.Point(64, 731);
            this.Label26.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(26, 25);
            this.Label26.TabIndex = 21;
            this.Label26.Text = "B";
            // 
            // Label30
            // 
            this.Label30.AutoSize = true;
            this.Label30.Location = new System.Drawing.Point(28, 785);
            this.Label30.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(62, 25);
            this.Label30.TabIndex = 22;
            this.Label30.Text = "Uoffs";
            // 
            // B2Ident
            // 
            this.B2Ident.Location = new System.Drawing.Point(374, 494);
            this.B2Ident.Margin = new System.Windows.Forms.Padding(6);
            this.B2Ident.Name = "B2Ident";
            this.B2Ident.Size = new System.Drawing.Size(276, 54);
            this.B2Ident.TabIndex = 23;
            this.B2Ident.Text = "&identify-->";
            this.toolTip1.SetToolTip(this.B2Ident, "Statrs identification with left values");
            this.B2Ident.UseVisualStyleBackColor = true;
            this.B2Ident.Click += new System.EventHandler(this.B2Ident_Click);
            // 
            // B1Recomp
            // 
            this.B1Recomp.Location = new System.Drawing.Point(374, 560);
            this.B1Recomp.Margin = new System.Windows.Forms.Padding(6);
            this.B1Recomp.Name = "B1Recomp";
            this.B1Recomp.Size = new System.Drawing.Size(276, 54);
            this.B1Recomp.TabIndex = 24;
            this.B1Recomp.Text = "<--&recompute";
            this.toolTip1.SetToolTip(this.B1Recomp, "Calculate points with right  values");
            this.B1Recomp.UseVisualStyleBackColor = true;
            this.B1Recomp.Click += new System.EventHandler(this.B1Recomp_Click);
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(390, 629);
            this.Label14.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(255, 25);
            this.Label14.TabIndex = 25;
            this.Label14.Text = "<--numbers fit together-->";
            // 
            // B3Sensitivity
            // 
            this.B3Sensitivity.Location = new System.Drawing.Point(374, 671);
            this.B3Sensitivity.Margin = new System.Windows.Forms.Padding(6);
            this.B3Sensitivity.Name = "B3Sensitivity";
            this.B3Sensitivity.Size = new System.Drawing.Size(276, 54);
            this.B3Sensitivity.TabIndex = 26;
            this.B3Sensitivity.Text = "&Sensitivity";
            this.toolTip1.SetToolTip(this.B3Sensitivity, "Calculatates the 1%-Sensitivity of identification ");
            this.B3Sensitivity.UseVisualStyleBackColor = true;
            this.B3Sensitivity.Click += new System.EventHandler(this.B3Sensitivity_Click);
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(682, 346);
            this.Label9.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(26, 25);
            this.Label9.TabIndex = 28;
            this.Label9.Text = "K";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(670, 404);
            this.Label10.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(37, 25);
            this.Label10.TabIndex = 29;
            this.Label10.Text = "T1";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(670, 462);
            this.Label11.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(37, 25);
            this.Label11.TabIndex = 30;
            this.Label11.Text = "T2";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(672, 519);
            this.Label12.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(36, 25);
            this.Label12.TabIndex = 31;
            this.Label12.Text = "Tz";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(682, 577);
            this.Label13.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(27, 25);
            this.Label13.TabIndex = 32;
            this.Label13.Text = "w";
            // 
            // Edit7K
            // 
            this.Edit7K.Location = new System.Drawing.Point(722, 340);
            this.Edit7K.Margin = new System.Windows.Forms.Padding(6);
            this.Edit7K.Name = "Edit7K";
            this.Edit7K.Size = new System.Drawing.Size(196, 31);
            this.Edit7K.TabIndex = 33;
            this.Edit7K.Text = "4";
            this.Edit7K.Leave += new System.EventHandler(this.Edit7_Leave);
            // 
            // Edit8T1
            // 
            this.Edit8T1.Location = new System.Drawing.Point(722, 398);
            this.Edit8T1.Margin = new System.Windows.Forms.Padding(6);
            this.Edit8T1.Name = "Edit8T1";
            this.Edit8T1.Size = new System.Drawing.Size(196, 31);
            this.Edit8T1.TabIndex = 34;
            this.Edit8T1.Text = "2";
            // 
            // Edit9T2
            // 
            this.Edit9T2.Location = new System.Drawing.Point(722, 456);
            this.Edit9T2.Margin = new System.Windows.Forms.Padding(6);
            this.Edit9T2.Name = "Edit9T2";
            this.Edit9T2.Size = new System.Drawing.Size(196, 31);
            this.Edit9T2.TabIndex = 35;
            this.Edit9T2.Text = "1";
            // 
            // Editw
            // 
            this.Editw.Location = new System.Drawing.Point(722, 571);
            this.Editw.Margin = new System.Windows.Forms.Padding(6);
            this.Editw.Name = "Editw";
            this.Editw.Size = new System.Drawing.Size(196, 31);
            this.Editw.TabIndex = 37;
            this.Editw.Text = "20";
            // 
            // Edit10Tz
            // 
            this.Edit10Tz.Location = new System.Drawing.Point(722, 513);
            this.Edit10Tz.Margin = new System.Windows.Forms.Padding(6);
            this.Edit10Tz.Name = "Edit10Tz";
            this.Edit10Tz.Size = new System.Drawing.Size(196, 31);
            this.Edit10Tz.TabIndex = 38;
            this.Edit10Tz.Text = "0";
            // 
            // BSimulate
            // 
            this.BSimulate.Location = new System.Drawing.Point(668, 671);
            this.BSimulate.Margin = new System.Windows.Forms.Padding(6);
            this.BSimulate.Name = "BSimulate";
            this.BSimulate.Size = new System.Drawing.Size(276, 54);
            this.BSimulate.TabIndex = 39;
            this.BSimulate.Text = "Si&mulate";
            this.toolTip1.SetToolTip(this.BSimulate, "Generates a curve with upper values");
            this.BSimulate.UseVisualStyleBackColor = true;
            this.BSimulate.Click += new System.EventHandler(this.BSimulate_Click);
            // 
            // CSpinEdit1
            // 
            this.CSpinEdit1.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.CSpinEdit1.Location = new System.Drawing.Point(34, 8);
            this.CSpinEdit1.Margin = new System.Windows.Forms.Padding(6);
            this.CSpinEdit1.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.CSpinEdit1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.CSpinEdit1.Name = "CSpinEdit1";
            this.CSpinEdit1.Size = new System.Drawing.Size(276, 31);
            this.CSpinEdit1.TabIndex = 41;
            this.CSpinEdit1.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // Edit13
            // 
            this.Edit13.Location = new System.Drawing.Point(328, 6);
            this.Edit13.Margin = new System.Windows.Forms.Padding(6);
            this.Edit13.Name = "Edit13";
            this.Edit13.Size = new System.Drawing.Size(102, 31);
            this.Edit13.TabIndex = 42;
            this.Edit13.Text = "4";
            // 
            // BGo
            // 
            this.BGo.Location = new System.Drawing.Point(480, 6);
            this.BGo.Margin = new System.Windows.Forms.Padding(6);
            this.BGo.Name = "BGo";
            this.BGo.Size = new System.Drawing.Size(102, 38);
            this.BGo.TabIndex = 43;
            this.BGo.Text = "Draw";
            this.BGo.UseVisualStyleBackColor = true;
            this.BGo.Click += new System.EventHandler(this.BGo_Click);
            // 
            // OpenDialog1
            // 
            this.OpenDialog1.FileName = "openFileDialog1";
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.ForeColor = System.Drawing.Color.Red;
            this.Label21.Location = new System.Drawing.Point(934, 346);
            this.Label21.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(0, 25);
            this.Label21.TabIndex = 44;
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.ForeColor = System.Drawing.Color.Red;
            this.Label22.Location = new System.Drawing.Point(934, 404);
            this.Label22.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(0, 25);
            this.Label22.TabIndex = 45;
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.ForeColor = System.Drawing.Color.Red;
            this.Label23.Location = new System.Drawing.Point(934, 462);
            this.Label23.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(0, 25);
            this.Label23.TabIndex = 46;
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label20.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.Label20.Location = new System.Drawing.Point(318, 625);
            this.Label20.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(0, 26);
            this.Label20.TabIndex = 47;
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label19.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.Label19.Location = new System.Drawing.Point(316, 567);
            this.Label19.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(0, 26);
            this.Label19.TabIndex = 48;
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.Label15.Location = new System.Drawing.Point(316, 337);
            this.Label15.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(0, 26);
            this.Label15.TabIndex = 49;
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.Label16.Location = new System.Drawing.Point(316, 394);
            this.Label16.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(0, 26);
            this.Label16.TabIndex = 50;
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label17.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.Label17.Location = new System.Drawing.Point(316, 452);
            this.Label17.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(0, 26);
            this.Label17.TabIndex = 51;
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label18.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.Label18.Location = new System.Drawing.Point(316, 510);
            this.Label18.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(0, 26);
            this.Label18.TabIndex = 52;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.label2);
            this.Panel1.Controls.Add(this.label1);
            this.Panel1.Controls.Add(this.CSpinEdit1);
            this.Panel1.Controls.Add(this.Edit13);
            this.Panel1.Controls.Add(this.BGo);
            this.Panel1.Location = new System.Drawing.Point(340, 802);
            this.Panel1.Margin = new System.Windows.Forms.Padding(6);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(622, 94);
            this.Panel1.TabIndex = 53;
            this.Panel1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 52);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 25);
            this.label2.TabIndex = 46;
            this.label2.Text = "X-Max";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 52);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 25);
            this.label1.TabIndex = 45;
            this.label1.Text = "nb of points";
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 1078);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 28, 0);
            this.statusStrip1.Size = new System.Drawing.Size(2146, 22);
            this.statusStrip1.TabIndex = 54;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butAutoFind);
            this.panel3.Controls.Add(this.textBoxLeer);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.Image1);
            this.panel3.Controls.Add(this.Image2);
            this.panel3.Controls.Add(this.Edtoff);
            this.panel3.Controls.Add(this.Panel1);
            this.panel3.Controls.Add(this.Label3);
            this.panel3.Controls.Add(this.Label23);
            this.panel3.Controls.Add(this.Label18);
            this.panel3.Controls.Add(this.Label22);
            this.panel3.Controls.Add(this.Label4);
            this.panel3.Controls.Add(this.Label21);
            this.panel3.Controls.Add(this.Label17);
            this.panel3.Controls.Add(this.BitBtnClose);
            this.panel3.Controls.Add(this.Label5);
            this.panel3.Controls.Add(this.BSimulate);
            this.panel3.Controls.Add(this.Label16);
            this.panel3.Controls.Add(this.Edit10Tz);
            this.panel3.Controls.Add(this.Label6);
            this.panel3.Controls.Add(this.Editw);
            this.panel3.Controls.Add(this.Label15);
            this.panel3.Controls.Add(this.Edit9T2);
            this.panel3.Controls.Add(this.Label7);
            this.panel3.Controls.Add(this.Edit8T1);
            this.panel3.Controls.Add(this.Label19);
            this.panel3.Controls.Add(this.Edit7K);
            this.panel3.Controls.Add(this.Label8);
            this.panel3.Controls.Add(this.Label13);
            this.panel3.Controls.Add(this.Label20);
            this.panel3.Controls.Add(this.Label12);
            this.panel3.Controls.Add(this.Edtmax);
            this.panel3.Controls.Add(this.Label11);
            this.panel3.Controls.Add(this.Edton);
            this.panel3.Controls.Add(this.Label10);
            this.panel3.Controls.Add(this.Edtmin);
            this.panel3.Controls.Add(this.Label9);
            this.panel3.Controls.Add(this.Edxmax);
            this.panel3.Controls.Add(this.BitBtn2report);
            this.panel3.Controls.Add(this.Edxmin);
            this.panel3.Controls.Add(this.B3Sensitivity);
            this.panel3.Controls.Add(this.Edit12);
            this.panel3.Controls.Add(this.Label14);
            this.panel3.Controls.Add(this.Edoffs);
            this.panel3.Controls.Add(this.B1Recomp);
            this.panel3.Controls.Add(this.Label26);
            this.panel3.Controls.Add(this.B2Ident);
            this.panel3.Controls.Add(this.Label30);
            this.panel3.Controls.Add(this.RadioGroup1);
            this.panel3.Controls.Add(this.BfindPoints);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 71);
            this.panel3.Margin = new System.Windows.Forms.Padding(6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1110, 1007);
            this.panel3.TabIndex = 55;
            // 
            // textBoxLeer
            // 
            this.textBoxLeer.Location = new System.Drawing.Point(70, 877);
            this.textBoxLeer.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxLeer.Multiline = true;
            this.textBoxLeer.Name = "textBoxLeer";
            this.textBoxLeer.Size = new System.Drawing.Size(152, 66);
            this.textBoxLeer.TabIndex = 54;
            this.textBoxLeer.Text = "0 0";
            // 
            // Image1
            // 
            this.Image1.Image = global::VELVARIX7CSharp.Properties.Resources.zprPic1;
            this.Image1.InitialImage = null;
            this.Image1.Location = new System.Drawing.Point(6, 6);
            this.Image1.Margin = new System.Windows.Forms.Padding(6);
            this.Image1.Name = "Image1";
            this.Image1.Size = new System.Drawing.Size(476, 308);
            this.Image1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Image1.TabIndex = 3;
            this.Image1.TabStop = false;
            // 
            // Image2
            // 
            this.Image2.Image = global::VELVARIX7CSharp.Properties.Resources.zprPic2;
            this.Image2.Location = new System.Drawing.Point(494, 20);
            this.Image2.Margin = new System.Windows.Forms.Padding(6);
            this.Image2.Name = "Image2";
            this.Image2.Size = new System.Drawing.Size(604, 138);
            this.Image2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Image2.TabIndex = 4;
            this.Image2.TabStop = false;
            // 
            // BitBtnClose
            // 
            this.BitBtnClose.Image = global::VELVARIX7CSharp.Properties.Resources.Close1;
            this.BitBtnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BitBtnClose.Location = new System.Drawing.Point(668, 737);
            this.BitBtnClose.Margin = new System.Windows.Forms.Padding(6);
            this.BitBtnClose.Name = "BitBtnClose";
            this.BitBtnClose.Size = new System.Drawing.Size(276, 54);
            this.BitBtnClose.TabIndex = 40;
            this.BitBtnClose.Text = "&Close";
            this.toolTip1.SetToolTip(this.BitBtnClose, "Close window and ignre results");
            this.BitBtnClose.UseVisualStyleBackColor = true;
            this.BitBtnClose.Click += new System.EventHandler(this.BitBtnClose_Click);
            // 
            // BitBtn2report
            // 
            this.BitBtn2report.Image = global::VELVARIX7CSharp.Properties.Resources.Report1;
            this.BitBtn2report.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BitBtn2report.Location = new System.Drawing.Point(374, 737);
            this.BitBtn2report.Margin = new System.Windows.Forms.Padding(6);
            this.BitBtn2report.Name = "BitBtn2report";
            this.BitBtn2report.Size = new System.Drawing.Size(276, 54);
            this.BitBtn2report.TabIndex = 27;
            this.BitBtn2report.Text = "Add to &report";
            this.BitBtn2report.UseVisualStyleBackColor = true;
            this.BitBtn2report.Click += new System.EventHandler(this.BitBtn2report_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.PageControl1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(1110, 71);
            this.panel4.Margin = new System.Windows.Forms.Padding(6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1036, 1007);
            this.panel4.TabIndex = 56;
            // 
            // butAutoFind
            // 
            this.butAutoFind.Location = new System.Drawing.Point(907, 193);
            this.butAutoFind.Name = "butAutoFind";
            this.butAutoFind.Size = new System.Drawing.Size(161, 43);
            this.butAutoFind.TabIndex = 55;
            this.butAutoFind.Text = "Autofinder";
            this.toolTip1.SetToolTip(this.butAutoFind, "this tool uses the value w to find toff and ton");
            this.butAutoFind.UseVisualStyleBackColor = true;
            this.butAutoFind.Click += new System.EventHandler(this.butAutoFind_Click);
            // 
            // FormZPR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2146, 1100);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.ToolBar1);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FormZPR";
            this.ShowIcon = false;
            this.Text = "Identification with the RSR of a 2-point controller converted by Max Mustermann";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormZPR_FormClosing);
            this.Load += new System.EventHandler(this.FormZPR_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.ToolBar1.ResumeLayout(false);
            this.ToolBar1.PerformLayout();
            this.PageControl1.ResumeLayout(false);
            this.TSCurve.ResumeLayout(false);
            this.TSData.ResumeLayout(false);
            this.TSData.PerformLayout();
            this.RadioGroup1.ResumeLayout(false);
            this.RadioGroup1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CSpinEdit1)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Image1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Image2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }


}
