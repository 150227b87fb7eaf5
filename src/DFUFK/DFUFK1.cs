/*
 * Edits a rational transfer function as numerator and denominator coefficient columns in a grid,
 * finds the complex roots of both polynomials and converts them into a time-constant and damping
 * form. Factor reads the grid through Grid2array, trims zero leading coefficients and runs siljak
 * on each polynomial; siljak evaluates the polynomial through silkoef. Factor then orders the
 * roots, moves conjugate pairs next to each other, and derives counts, factors and a gain. Results
 * go to a reused modal result form, to outList for the analog filter form, and to wertzk for the
 * .zk export. BitBtn3Click keeps the grid at the larger degree plus one rows whenever a degree
 * changes, and .ufk files load into and save from the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using VELVARIX7CSharp;


namespace DFUFK
{
	public class DFUFK1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Messages and labels in English; deutsch() replaces them with German text.
		/// </summary>
		string errorindata = "Data wrong";
		string intervallsize = "Intervall-size too often devided by 4 without decreasing the function";
		string rootnotfound = "Root not found";
		string coeff = "Coeff";
		string stable = "stable";
		string numdi = "num di";
		string denom = "denom ci";
		string realpart = "realpart";
		string imagpart = "imagpart";
		string unstable = "unstable";
		string copyfromufk = "Copy from UFK- Module";
		/// <summary>
		/// max1 marks root slots not yet found; delta is the relative threshold for the zero, real,
		/// conjugate and stability tests in Factor.
		/// </summary>
		double max1 = 1.5e38, delta = 0.00001;
		/// <summary>
		/// Coefficient arrays indexed by power, z for the numerator and n for the denominator; with
		/// 80 slots a degree must stay below 80. The i-arrays are passed to siljak as imaginary
		/// parts.
		/// </summary>
		double[] ikoefz = new double[80], ikoefn = new double[80], rkoefz = new double[80], rkoefn = new double[80];
		/// <summary>
		/// Lines handed to the analog filter form, rebuilt by each successful Factor run.
		/// </summary>
		internal List<string> outList = new List<string>();
		/// <summary>
		/// Default tolerances for the Newton step (tola) and for the polynomial value (tolf);
		/// Factor replaces them from the text boxes before each search.
		/// </summary>
		double tolf = 0.0000000001, tola = 0.0000000001;
		/// <summary>
		/// maxnm is the larger of the two degrees and sets the grid height; itmax caps the Newton
		/// steps per root.
		/// </summary>
		int maxnm = 2, itmax = 50;
		/// <summary>
		/// Roots written by siljak, 1-indexed up to the degree.
		/// </summary>
		double[] rrootz = new double[80], irootz = new double[80], rrootn = new double[80], irootn = new double[80];
		/// <summary>
		/// Entries of the last Factor run in rows 1..aktmaxi: column 0 holds a time constant or
		/// damping, column 1 holds 0 for a real entry or wo for a complex pair.
		/// </summary>
		double[,] wertzk = new double[80, 2];
		VELVARIX7CSharp.FormMain meinMain;
		/// <summary>
		/// One result dialog instance, configured once and shown modally by each Factor run.
		/// </summary>
		resultform resultform = new resultform();
		/// <summary>
		/// Delay value, parsed only when a file is loaded.
		/// </summary>
		double tzaf;
		string stab;
		/// <summary>
		/// Counts from Factor: real zeros, complex zero pairs, real poles, complex pole pairs, and
		/// their sum.
		/// </summary>
		int aktnr, aktnc, aktpr, aktpc, aktmaxi;
		/// <summary>
		/// Gain, starting from the ratio of leading coefficients and carried through every factor
		/// conversion.
		/// </summary>
		double kaf;
		
		private Label label1;
		private TextBox ecomment;
		public NumericUpDown degreem;
        public NumericUpDown degreen;
        private Label label_degree_m;
        private Label label_degree_n;
        private Label label_delay_T0;
        private TextBox ETz;
        private Label label_max_nb;
        private TextBox nbiterat;
        private Label label_tolerance;
        private TextBox tolzero;
        private Label label_tolerace_poly;
        private TextBox tolfunc;
        private Button factor;
        private Label label2;
        private PictureBox pictureBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton TBopen;
        private ToolStripButton TBsaveufk;
        private ToolStripButton TBsavezk;
        private ToolStripButton TBOK;
        private ToolStripButton TBCancel;
        private OpenFileDialog OpenDialog1;
        private SaveFileDialog SaveDialog1;
        private SaveFileDialog SaveDialog2;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolTip toolTip1;
        private ToolStripLabel Label4;
        private ToolStripLabel toolStripLabel1;
        public StringGrid StringGrid1;
		/// <summary>
		/// nufk follows degreen (denominator) and mufk follows degreem (numerator); Factor trims
		/// both.
		/// </summary>
		int nufk,mufk;	// Grade von Zaehler/Nenner
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Adds the label, numerator and denominator columns and sizes the grid for the designer's
		/// default degrees of 1. It then fills rows 0 and 1 with 1, so the form starts with (1 +
		/// p)/(1 + p); row i holds the coefficient of power i.
		/// </summary>
		public DFUFK1(VELVARIX7CSharp.FormMain m)
		{
			InitializeComponent();

			meinMain = m;
			StringGrid1.addColumn(Type.GetType("System.String"), "*.ufk", false);
			StringGrid1.addColumn(Type.GetType("System.String"), this.numdi, false);
			StringGrid1.addColumn(Type.GetType("System.String"), this.denom, false);
			this.BitBtn3Click();
			StringGrid1.activate();
			StringGrid1.Cell(0, 1, "1");
			StringGrid1.Cell(0, 2, "1");
			StringGrid1.Cell(1, 1, "1");
			StringGrid1.Cell(1, 2, "1");
			this.writewedit();
			this.InitResultform();
		}

		/// <summary>
		/// Swaps user-visible strings and control texts to German. Fields read later, such as coeff
		/// in BitBtn3Click or the siljak messages, take effect on their next use.
		/// </summary>
		public void deutsch()
		{
			errorindata			= "Daten falsch";
			intervallsize		= "Intervallgröße zu oft durch vier geteilt nohne Verkleinern der Funktion";
			rootnotfound		= "Nullstelle nicht gefunden";
			this.coeff			= "Koeff.";
			this.stable			= "stabil";
			this.unstable		= "instabil";
			this.label2.Text	= "Form der Übertragungsfunktion";
			this.Text			= "Suche Pole und Nullstellen";
			this.factor.Text	= "Suche Nullstellen und Pole";
			this.label_degree_m.Text    = "Zählergrad";
            this.label_degree_n.Text    = "Nennergrad";
            this.label_delay_T0.Text    = "Totzeit in s";
            this.label_max_nb.Text = "Maximalzahl Iterationen";
			this.label_tolerance.Text = "Toleranz für Nullstellen";
			this.label_tolerace_poly.Text = "Toleranz für F()";
			this.resultform.button2.Text		= "Schließen";
			this.resultform.label1.Text		= "Zählernullstellen";
			this.resultform.label2.Text		= "Nennernullstellen";
			this.resultform.Text				= "Pol - und Nullstellensuche";
			this.TBopen.ToolTipText    = "Lade *.ufk- Datei";
			this.TBsaveufk.ToolTipText = "Speichere daten als *.ufk- Datei";
			this.TBsavezk.ToolTipText  = "Speichere Zeitkonstanten als *.zk- Datei";
			this.TBOK.ToolTipText      = "Schließe Fenster und Kopiere Daten in relavante Anwendungen";
			this.TBCancel.ToolTipText  = "Schließe Fenster und verwerfe Ergebnisse";
			this.numdi					= "Zähl di";
			this.denom					= "Nenn ci";
			this.realpart               = "Realtel";
			this.imagpart               = "Imagteil";
			this.copyfromufk			= "Kopie vom UFK- Modul";
		}
		
		/// <summary>
		/// Shows tolf, tola and itmax in their text boxes; Factor parses the boxes back, so the box
		/// text is what a run actually uses.
		/// </summary>
		private void writewedit()
		{

			this.tolfunc.Text =  Convert.ToString(String.Format("{0:e}", this.tolf));
			this.tolzero.Text =  Convert.ToString(String.Format("{0:e}", this.tola));
			this.nbiterat.Text= Convert.ToString(this.itmax);
		}
		/// <summary>
		/// Evaluates the complex polynomial with real parts rkoef and imaginary parts ikoef
		/// (indices 0..n) at z = xsil[1] + i·ysil[1]. The caller must set xsil[0] = 1 and ysil[0] =
		/// 0. The recurrence z^(k+2) = 2·Re(z)·z^(k+1) − |z|²·z^k then fills xsil/ysil with the
		/// parts of z^0..z^n. u and v receive Re and Im of P(z), and f receives |P(z)|². For z = i
		/// this gives z² = −1 and z³ = −i.
		/// </summary>
		private void silkoef(int n,double[] xsil,double[] ysil,double[] rkoef,double[] ikoef, out double f, out double u, out double v)
		{
			int j;
			double r2,p;

			r2 = xsil[1]* xsil[1]+ysil[1]* ysil[1];
			p= 2* xsil[1];
			j = 0;
			// Runs for j = 0..n−2 and fills indices 2..n; for n = 1 indices 0 and 1 already
			// suffice.
			while (!(j > n - 2))
			{

				xsil[j + 2]= p * xsil[j + 1]-r2 * xsil[j];
				ysil[j + 2]= p * ysil[j + 1]-r2 * ysil[j];
				j++;
			}

			u = 0;
			v = 0;
			j = 0;
			while (!(j > n))
			{

				u = u + rkoef[j]* xsil[j]- ikoef[j]* ysil[j];
				v = v + rkoef[j]* ysil[j]+ ikoef[j]* xsil[j];
				j++;
			}

			f = u * u + v * v;

		}




		/// <summary>
		/// Finds all n roots by damped Newton steps plus deflation and writes them 1-indexed into
		/// rroot/iroot. Each search starts at 0.1 + 1i; once a root is found, the working
		/// coefficients are divided by (z − root) and n drops by one, until the last linear factor
		/// is solved directly. Returns 0 on success. On bad tolerances, a step search that fails,
		/// or too many iterations, it shows a message, makes the hidden form visible again, sets
		/// error and returns −1.
		/// </summary>
		private int siljak(int n,int itmax,double[] rkoef,double[] ikoef,double[] rroot,double[] iroot,double tola,double tolf,ref bool error )
		{
			int i,m,j;
			double u,v,w,x,w1,v2,v3,f,anf,anr,ann,al,al2,kif,xo;
			double []x2f=new double[80],y2f=new double[80];
			bool s,s1;
			bool flag1 = true,flag2= true;
			double[] rrk=new double[80],irk=new double[80];
	
	
	
			//if no failure!
			error = false;
			// Works on local copies, so the caller's coefficient arrays survive the deflation
			// below.
			for (i = 0; i < 80; i++)
			{
				rrk[i]= rkoef[i];
				irk[i]= ikoef[i];
			}


			// Rejects a non-positive root or function tolerance and a non-positive iteration
			// limit.
			if ( ! (!(tola <= 0)&& !(tolf <= 0 )) || !(itmax>0)) 
			{
				System.Windows.Forms.MessageBox.Show(this.errorindata);
				error = true;
				this.Visible = true;
				return(-1);
			}
			else	// NO FAILURE !
			{
				// Slots 1..n start at max1; each is overwritten as its root is found.
				i = 1;
				while (!(i > n))
				{
					rroot[i] = max1;
					iroot[i] = max1;
					i++;
				}
				// Each pass finds one root of the current degree-n polynomial and stores it at
				// index n, so the first root found lands in the highest slot.
				while (!(n <= 1))
				{
				
					// Estimate z = xo + i·anf starts at 0.1 + 1i; anr/ann hold Re and Im of P(z)
					// between steps.
					anf = 1;
					y2f[1] = 1;
					x2f[0] = 1;
					xo = 0.1;
					x2f[1] = 0.1;
					y2f[0] = 0;
					m = 0;
					silkoef(n,x2f,y2f,rrk,irk,out f, out anr, out ann);
				
					while (flag1)
					{
				
						al = f;
						j = 0;
						u = 0;
						x = 0;
						m++;
						i = 1;
						// Accumulates P'(z) = Σ i·c_i·z^(i−1) into x (real) and u (imaginary) from
						// the powers silkoef left in x2f/y2f.
						while (!(i > n))
						{
							x = x + i * (rrk[i] * x2f[i - 1] - irk[i] * y2f[i - 1]);
							u = u + i * (rrk[i] * y2f[i - 1] + irk[i] * x2f[i - 1]);
							i++;
						}
				
						al2 = x * x + u * u;
						// Newton step dz = −P(z)/P'(z), computed as −P·conj(P')/|P'|²: v2 is its
						// real part and v3 its imaginary part.
						v2 =- (anr * x + ann * u) / al2;
						v3 = (anr * u - ann * x) / al2;
						// Tries z + dz, then quarter steps, until |P|² drops below the previous
						// value al or more than 40 trials have run. Each trial quarters v2 and v3
						// after use, so 4·v2 and 4·v3 are the step last taken. If the full step
						// and one quarter step fail and 1/16 succeeds, j ends at 3.
						while (flag2)
						{

				
				
							j++;
							x2f[1] = xo + v2;
							y2f[1] = anf + v3;
							silkoef(n,x2f,y2f,rrk,irk,out f, out anr, out ann);
							v2 /= 4;
							v3 /= 4;
							if (f < al || j > 40) flag2= false;
				
						}
						flag2= true;
						// s1: P(z) is within tolf in both parts; a failed step search counts as an
						// error only when this does not hold.
						s1 = Math.Abs(anr)<= tolf && Math.Abs(ann)<= tolf;
						if (j>40 && !s1) 
						{
							System.Windows.Forms.MessageBox.Show(this.intervallsize);
							error = true;
							this.Visible = true;
							return(-1); 
						}
				
						// The last trial point becomes the new estimate, including when the search
						// stopped after 40 trials with s1 true.
						xo = x2f[1];
						anf = y2f[1];

						// s: the last step was below tola in both parts. The loop ends when both s
						// and s1 hold, or once m passes itmax.
						s = Math.Abs(4 * v2)< tola && Math.Abs(4 * v3)< tola;
						if (m>itmax || s && s1) flag1 = false;
				
					}
					flag1 = true;
					// m above itmax means the loop ended at the limit rather than by convergence.
					if (m>itmax) 
					{
						System.Windows.Forms.MessageBox.Show(rootnotfound);
						error = true;
						this.Visible = true;
						return(-1);
					}
					else //m <= itmax!
					{
						// Stores the root, then deflates by synthetic division from j = n−1 down
						// to 0: new c_j = old c_(j+1) + root·new c_(j+1). c_n is cleared first, so
						// new c_(n−1) equals the old leading coefficient, and the remainder is
						// dropped. kif and ann serve as temporaries here. Example: p² − 3p + 2
						// with root 2 yields c_1 = 1 and c_0 = −3 + 2·1 = −1, i.e. p − 1.
						rroot[n]= x2f[1];
						iroot[n]= y2f[1];
						u= rrk[n];
						v= irk[n];
						rrk[n]= 0;
						irk[n]= 0;
						xo= x2f[1];
						anf= y2f[1];
						i = 0;
						while (!(i > n - 1))
						{
				
							j= n - 1 - i;
							w= rrk[j];
							w1= irk[j];
							kif= rrk[j+1];
							ann= irk[j+1];
							rrk[j]= u + xo * kif- anf * ann;
							irk[j]= v + xo * ann+ anf * kif;
							u= w;
							v= w1;
							i++;
						}
					}
					n--;

				}
				// Solves the remaining linear factor c_0 + c_1·z = 0 as z = −c_0·conj(c_1)/|c_1|²;
				// for n = 1 on entry this is the only step.
				u=rrk[0];
				kif=rrk[1];
				v=irk[0];
				ann=irk[1];
				al= kif * kif+ ann * ann;
				rroot[1]=- (u * kif+ v * ann)/ al;
				iroot[1]= (u * ann- kif * v)/ al;
				return(0);
			}//	END NO FAILURE

}





		/// <summary>
		/// Parses column 1 into rkoefz and column 2 into rkoefn, with row index equal to power, up
		/// to each polynomial's own degree. All 80 slots are zeroed first, so slots beyond a
		/// degree, including values left from a larger earlier degree, read as 0.
		/// </summary>
		public void Grid2array()
		{
			int N_Max;
			int i;
         
            if (nufk > mufk)		// rkoefn/di:mufk, rkoefn/ci:nufk
                N_Max = nufk;
            else
                N_Max = mufk;

			for (i = 0; i < 80; i++)
			{
				rkoefn[i] = 0;
				rkoefz[i] = 0;
			}
			for (i = 0; i <= N_Max; i++)
			{
				if (i <= nufk)
					meinMain.ConvertToDouble(StringGrid1.Cell(i,2).ToString(), ref rkoefn[i]);
				if (i <= mufk)
					meinMain.ConvertToDouble(StringGrid1.Cell(i,1).ToString(), ref rkoefz[i]);

			}
		}

		/// <summary>
		/// Resizes the coefficient grid to max(m, n) + 1 rows and relabels them. Runs on start-up
		/// and on every change of either degree. Rows it adds are set to "0" in both columns; rows
		/// already there keep their values.
		/// </summary>
		private void BitBtn3Click() // wird beim initialisieren durchlaufen und wenn Werte geändert werden im Formular
		{
			///Struktur der Tabelle, Spalten definieren
			this.mufk = Convert.ToInt32(this.degreem.Value);
			this.nufk =  Convert.ToInt32(this.degreen.Value);
			if (this.nufk > this.mufk)
			{
				this.maxnm = this.nufk;
			}
			else
			{
				this.maxnm = this.mufk;
			} 

			
			// Überzählige Zeilen in Tabelle löschen
			while (this.StringGrid1.RowCount > this.maxnm + 1) 
			{
				// Selecting and removing the bottom row drops the highest powers, so lower-power
				// rows keep their values.
				this.StringGrid1.Select(this.StringGrid1.RowCount - 1);
				this.StringGrid1.RemoveSelectedRow();
			}

			// Ggf. fehlende Zeilen ergänzen
			while (this.StringGrid1.RowCount <= this.maxnm)
			{
				this.StringGrid1.AddRow(this.StringGrid1.NewRow());
				this.StringGrid1.Cell(this.StringGrid1.RowCount - 1, 1, "0");
				this.StringGrid1.Cell(this.StringGrid1.RowCount - 1, 2, "0");
			}
			
			// Zeile nummerieren
			{
			int zpi = 0;
			while (!(zpi > this.maxnm))
			{
				// Labels row i as coeff followed by i, e.g. Coeff2 for the power-2 row.
				this.StringGrid1.Cell(zpi, 0, this.coeff + zpi.ToString());
			 zpi = zpi + 1;
			}
			}
		}

        /// <summary>
        /// Runs the conversion from grid to result form for the Factorize button. The form is
        /// hidden while it runs and shown again at the end, or by siljak on failure; a siljak
        /// failure returns early and leaves outList and wertzk from the previous run.
        /// </summary>
        public void Factor()
		{
            double bet;
            int j, z, t;
            double v, w, x, y, test2, test3, p_xo;
            bool flag1 = false, flag2 = false;
            double[] betrn = new double[80], betrz = new double[80];
            double[,] sn = new double[80, 2], sz = new double[80, 2];
            int zpC; // Index in wertzk

			// Entnehme die Daten aus dem StringGrid StringGrid1
            this.Grid2array();
			// itmax is parsed as a double and truncated by the cast, e.g. 50.7 gives 50.
			double it = this.itmax;
			meinMain.ConvertToDouble(this.nbiterat.Text, ref it);
			this.itmax = (int)it;
			meinMain.ConvertToDouble(this.tolzero.Text, ref this.tola);
			meinMain.ConvertToDouble(this.tolfunc.Text, ref this.tolf);

			//Groesste Ungleich-Null-Potenz Bestimmen
			while (this.rkoefz[mufk] == 0 && mufk > 0) 
				this.mufk--;

			// Writing the trimmed degree back fires ValueChanged, which resizes the grid.
			this.degreem.Value = this.mufk;

			// Same trimming for the denominator; entries 1, 2, 0 at degree 2 leave nufk = 1. The
			// loop stops at 0, so an all-zero polynomial keeps degree 0.
			while (this.rkoefn[nufk] == 0 && nufk > 0) 
				nufk--;

			this.degreen.Value = this.nufk;

            if (nufk > mufk)
                this.maxnm = nufk;
            else
                this.maxnm = mufk;

            // Stays hidden while the modal result dialog is open.
            this.Visible = false;

			//Nullstellen der Polynome bestimmen
			if (mufk > 0)
			{
				flag1 = false;
				
					// A degree-0 polynomial has no roots, so siljak only runs for a positive
					// degree.
					if(this.siljak(mufk, this.itmax, this.rkoefz, this.ikoefz, this.rrootz, this.irootz, this.tola, this.tolf,ref flag1) == -1) return;
			}
			if (this.nufk > 0){
			flag2 = false;		
				
					if(this.siljak(nufk, this.itmax, this.rkoefn, this.ikoefn, this.rrootn, this.irootn, this.tola, this.tolf,ref flag2) == -1) return;
			}
			
			this.stab = "";

			// Zaehlernullstellen sortieren
			if(this.mufk > 1 && flag1 == false)
			{   // Sortieren dem größten zum kleinsten Wert nach
				
				// Selection sort of roots 1..mufk by descending real part, moving imaginary parts
				// along. Only a strictly larger value replaces the maximum, so ties keep their
				// order.
				j=1;
				while (!(j > mufk - 1))
				{

					// gesucht ist das Maximum der real Anteile der Wurzeln j to mufk
					w= this.rrootz[j];
					z= j;
					t= j + 1;

						while (!(t > mufk))
						{
							if (this.rrootz[t]> w) 
							{
								w = this.rrootz[t];
								z = t;
							}
							t++;
						}
						if (j != z) 
						{
							v= this.rrootz[j];
							this.rrootz[j]= this.rrootz[z];
							this.rrootz[z]= v;
							v= this.irootz[j];
							this.irootz[j]= this.irootz[z];
							this.irootz[z]= v;
						}
					j++;
				}

			}

			// Nennernullstellen sortieren
			if(nufk > 1 && flag2 == false)
			{
				// Sortieren dem größten zum kleinsten Wert nach
				
				j=1;
				// Same ordering for the poles.
				while (!(j > nufk - 1))
				{

					// gesucht ist das Maximum der real Anteile der Wurzeln j to nufk
					w= this.rrootn[j];
					z= j;
					t= j + 1;
					while (!(t > nufk))
					{
						if (this.rrootn[t]> w) 
						{
							w = this.rrootn[t];
							z = t;
						}
						t++;
					}
					if (j != z) 
					{
						v= this.rrootn[j];
						this.rrootn[j]= this.rrootn[z];
						this.rrootn[z]= v;
						v= this.irootn[j];
						this.irootn[j]= this.irootn[z];
						this.irootn[z]= v;
					}
					j++;
				}
			}

			// Überprüfung, ob Wurzeln komplex-konjugiert sind
			if(this.mufk > 2 && flag1 == false)
			{

				// jedem realanteil soll der imaginäranteil zugeordnet werden, wenn die differenz klein genug ist
				j=1;
				// For each root j, looks for a later root whose real part matches w and whose
				// imaginary part matches −x within relative tolerance delta, and swaps it into
				// slot j+1, so conjugate pairs end up adjacent; the last match wins. Near zero the
				// scale becomes tola/delta = 1e-10/1e-5 = 1e-5, so the test then needs an absolute
				// difference below 1e-10. Degree 2 is skipped, since its two roots already sit in
				// slots 1 and 2.
				while (!(j > mufk - 1))
				{

					w= this.rrootz[j];
					x= this.irootz[j];
					t= j + 1;
					if (Math.Abs(w)< this.delta) 
					{
						bet= this.tola / this.delta;
					}
					else 
					{
						bet= Math.Abs(w);
					}
					if (Math.Abs(x)< this.delta) 
					{
						p_xo= this.tola / this.delta;
					}
					else 
					{
						p_xo= Math.Abs(x);
					}

					z = j + 1;
					while (!(z > mufk)) 
					{
						test2 = Math.Abs(this.rrootz[z] - w) / bet;
						if (test2< this.delta) 
						{
							test3 = Math.Abs(this.irootz[z] + x) / p_xo;
							if (test3 < this.delta) t = z;
						}
						z++;
					}
					if (j + 1 != t) 
					{
						v= this.rrootz[j + 1];
						this.rrootz[j + 1] = this.rrootz[t];
						this.rrootz[t] = v;
						v= this.irootz[j + 1];
						this.irootz[j + 1] = this.irootz[t];
						this.irootz[t] = v;
					}
					j++;
				}
			}


			// Überprüfung komplex-konjugierter Wurzelpaare jeweils für den Nenner
			if(nufk > 2 && flag2 == false)
			{

				// Same pairing for the poles; the conversion loops below rely on adjacent pairs.
				j=1;
				while (!(j > nufk - 1))
				{

					w= this.rrootn[j];
					x= this.irootn[j];
					t= j + 1;
					if (Math.Abs(w)< this.delta) bet= tola / delta; else bet= Math.Abs(w);
					if (Math.Abs(x)< this.delta) p_xo= tola / delta; else p_xo= Math.Abs(x);
					z = j + 1;
					while (!(z > nufk)) 
					{
						test2 = Math.Abs(this.rrootn[z] - w) / bet;
						if (test2< this.delta) 
						{
							test3 = Math.Abs(this.irootn[z] + x) / p_xo;
							if (test3 < this.delta) t = z;
						}
						z++;
					}
					if (j + 1 != t) 
					{
						v= this.rrootn[j + 1];
						this.rrootn[j + 1] = this.rrootn[t];
						this.rrootn[t] = v;
						v= this.irootn[j + 1];
						this.irootn[j + 1] = this.irootn[t];
						this.irootn[t] = v;
					}
					j++;
				}
			}



	


			// Ergebnisse in Editfelder und das StringGrid speichern

			// inser the result values to the editfields and string grid
			while (this.resultform.resultnum.RowCount > this.mufk) 
			{
				// Result grids get one row per root, trimmed or extended to match the trimmed
				// degree.
				this.resultform.resultnum.Select(this.resultform.resultnum.RowCount - 1);
				this.resultform.resultnum.RemoveSelectedRow();
	}
			while (this.resultform.resultnum.RowCount < this.mufk)
			{
				this.resultform.resultnum.AddRow(this.resultform.resultnum.NewRow());
			}
			for (j = 0; j < this.resultform.resultnum.RowCount; j++)
			{
				this.resultform.resultnum.Cell(j, 0, "Nullst " + j.ToString());
			}

			// write the resultvectors to the editfields and the result StringGrid
			if(flag1 == false)
			{
				j=1;
				while (!(j > mufk))
				{
					// Rows count from 0 while root slots count from 1, so row j−1 shows root j.
					this.resultform.resultnum.Cell(j-1, 1, String.Format("{0:e}", Convert.ToString(this.rrootz[j])));
					this.resultform.resultnum.Cell(j-1, 2, String.Format("{0:e}",Convert.ToString(this.irootz[j])));
					j++;
				}
			}
			else
			{
				j=1;
				while (!(j > mufk))
				{
					this.resultform.resultnum.Cell(j-1, 1, "--");
					this.resultform.resultnum.Cell(j-1, 2, "--");
					j++;
				}
			}



			// inser the result values to the editfields and string grid
			while (this.resultform.resultdenom.RowCount > this.nufk)
			{
				this.resultform.resultdenom.Select(this.resultform.resultdenom.RowCount - 1);
				this.resultform.resultdenom.RemoveSelectedRow();
			}
			while (this.resultform.resultdenom.RowCount < this.nufk) 
			{
				this.resultform.resultdenom.AddRow(this.resultform.resultdenom.NewRow());
			}
			for (j = 0; j < this.resultform.resultdenom.RowCount; j++)
			{
                  this.resultform.resultdenom.Cell(j,0, "Pol " + j.ToString());
			}

			// write the resultvectors to the editfields and the result StringGrid
			if(flag2 == false)
			{
				// stab starts as stable and becomes unstable when any pole has a positive real
				// part or one within delta of zero, e.g. −1e-6.
				this.stab = this.stable;
					j=1;
				while (!(j > nufk))
				  {
					this.resultform.resultdenom.Cell(j-1,1,this.rrootn[j].ToString("G8"));
					this.resultform.resultdenom.Cell(j-1,2,this.irootn[j].ToString("G8"));
					if (this.rrootn[j]> 0 || Math.Abs(this.rrootn[j])< this.delta) this.stab = this.unstable;
	             j++;
				}
			}
			else
			{
				j=1;
				while (!(j > nufk))
				  {
					this.resultform.resultdenom.Cell(j-1,1,"--");
					this.resultform.resultdenom.Cell(j-1,2,"--");
					j++;
				}
			}





			// Systemverstärkung
			this.kaf= rkoefz[mufk]/rkoefn[nufk];
			// Initialisierung der anzahlen
			this.aktnr=0;
			this.aktnc=0;
			this.aktpr=0;
			this.aktpc=0;

			// Nur im Zähler
			z = 1;
			// Converts each zero into a factor and moves its scale into kaf. A zero within delta
			// of the origin is stored as 1e10 and divides kaf by 1e10. A real zero r gives time
			// constant −1/r and multiplies kaf by −r, since p − r = −r(1 + p·(−1/r)). A complex
			// zero gives d = −Re/|r| and wo = |r| and multiplies kaf by |r|²; the extra z++ skips
			// its conjugate in the next slot. Example: 2 + p over 1 gives r = −2, T = 0.5, kaf =
			// 2.
			while (!(z > mufk))
			{
				w = this.rrootz[z];
				x = this.irootz[z];
				y = Math.Sqrt(w * w + x * x);

				if (y < this.delta)
				{
                    this.aktnr++;
					betrz[this.aktnr] = 1e10;
					this.kaf= this.kaf/ 1e10;
					this.resultform.resultnum.Cell(z-1, 3, "1e10");
					this.resultform.resultnum.Cell(z-1, 4, "");
				}
				else if (Math.Abs(x / y) < this.delta)
				{
				  this.aktnr++;
					betrz[this.aktnr] =- 1 / w;
					this.kaf= -this.kaf* w;
					this.resultform.resultnum.Cell(z-1, 3, (-1 / w).ToString("G8"));
					this.resultform.resultnum.Cell(z-1, 4, "");
				}
				else
				{
					this.aktnc++;
					sz[this.aktnc, 0] =- w / y;
					sz[this.aktnc, 1] = y;
					this.kaf= kaf* y * y;
					this.resultform.resultnum.Cell(z-1, 3, (-w / y).ToString("G8"));
					this.resultform.resultnum.Cell(z-1, 4, y.ToString("G8"));
					z++;
				}
				z++;
			}
			
			// Nennernullstellenwerte 
			z = 1;
			// Poles convert the same way, but each factor is divided out of kaf: times 1e10 for a
			// pole near the origin, times −1/r for a real pole, divided by |r|² for a complex
			// pair.
			while (!(z > nufk))
			{
				w = this.rrootn[z];
				x = this.irootn[z];
				y = Math.Sqrt(w * w + x * x);

				if (y< this.delta)
				{
					this.aktpr++;
					betrn[this.aktpr] = 1e10;
					this.kaf*= 1e10;
					this.resultform.resultdenom.Cell(z-1,3,"1e10");
					this.resultform.resultdenom.Cell(z-1,4,"");
				}
				else if (Math.Abs(x / y)< this.delta)
				{
					this.aktpr++;
					betrn[this.aktpr] =- 1 / w;
					this.kaf*= betrn[this.aktpr];
					this.resultform.resultdenom.Cell(z-1, 3, (-1 / w).ToString("G8"));
					this.resultform.resultdenom.Cell(z-1, 4, "");
				}
				else
				{
					this.aktpc++;
					sn[this.aktpc,0] =- w / y;
					sn[this.aktpc,1] = y;
					this.kaf/= y * y;
					this.resultform.resultdenom.Cell(z-1, 3, (-w / y).ToString("G8"));
					this.resultform.resultdenom.Cell(z-1, 4, y.ToString("G8"));
					z++;
				}
				z++;
			}
			// Number of entries written to wertzk; each complex pair counts once.
			this.aktmaxi =  + this.aktnc + this.aktnr + this.aktpc + this.aktpr;

			// Ausgabe
			this.resultform.Label3.Text = this.stab;
			this.resultform.Labelk.Text = Convert.ToString(this.kaf);

			//Anzahl der Nullstellen und zugehörige Zeitkonstanten in .zk- Datei
			this.outList.Clear();
			// outList holds a '!' title line, a line with the four counts and kaf, one 'a b' line
			// per entry (real zeros, complex zero pairs, real poles, complex pole pairs) and
			// finally the delay text. wertzk receives the same entries from row 1 on.
			this.outList.Add("!" + this.copyfromufk);

			this.outList.Add( this.aktnr.ToString() +  " " +   this.aktnc.ToString()  +  " " +   this.aktpr.ToString()  +  " " +   this.aktpc.ToString()  +  " " +   this.kaf.ToString());
			z = 1;
			zpC = 1;
			while (!(z > this.aktnr))
			{
				// Real entries carry 0 in the second column.
				wertzk[zpC, 0] = betrz[z];
				wertzk[zpC, 1] = 0;
				this.outList.Add(betrz[z].ToString() +  " " +  "0");
				z++;
				zpC++;
			}

			z = 1;
			while (!(z > this.aktnc))
			{
				wertzk[zpC, 0] = sz[z, 0];
				wertzk[zpC, 1] = sz[z, 1]; 
				this.outList.Add(sz[z, 0].ToString() +  " " +   sz[z, 1].ToString() );
				z++;
            		zpC++;

			}

			z = 1;
			while (!(z > this.aktpr))
			{
				wertzk[zpC, 0] = betrn[z];
				wertzk[zpC, 1] = 0;
				this.outList.Add(betrn[z].ToString() +  " " + "0" );
				z++;
				zpC++;
			}
			z = 1;
			while (!(z > this.aktpc))
			{
				wertzk[zpC, 0] = sn[z, 0];
				wertzk[zpC, 1] = sn[z, 1];
				this.outList.Add(sn[z, 0].ToString() +  " " +   sn[z, 1].ToString() );
				z++;
				zpC++;
			}

			this.outList.Add(this.ETz.Text.ToString());




	
			// Only an OK from the dialog passes outList to the analog filter form; the .zk export
			// is enabled either way because wertzk is now filled.
			if (this.resultform.ShowDialog() == DialogResult.OK) 
			{
				meinMain.fanalogfilter.copyList2AnalogFilterForm(this.outList);
			}
			this.TBsavezk.Enabled=true;
			Visible=true;
		}//end of Button-factor-Click

		

		
			#region GUI- Elements
		/// <summary>
		/// Any degree change, typed or set from code as in Factor and TBopen, resizes the grid.
		/// </summary>
		private void degreem_ValueChanged(object sender, EventArgs e) 
		{
			this.BitBtn3Click();
		}




		private void degreen_ValueChanged(object sender, EventArgs e)
		{
			this.BitBtn3Click();
		}

		private void factor_Click(object sender, EventArgs e)
		{
			
			Factor();
		}

		/// <summary>
		/// Adds five columns to both result grids: label, real part, imaginary part, time constant
		/// or damping, and wo. Factor writes columns 0 to 4 by index, so this order must hold.
		/// </summary>
		private void InitResultform()
		{
					this.resultform.resultnum.addColumn(Type.GetType("System.String"), " ", false);
					this.resultform.resultnum.addColumn(Type.GetType("System.String"), this.realpart, false);
					this.resultform.resultnum.addColumn(Type.GetType("System.String"), this.imagpart, false);
                    this.resultform.resultnum.addColumn(Type.GetType("System.String"), "T or d", false);
                    this.resultform.resultnum.addColumn(Type.GetType("System.String"), "wo", false);
					this.resultform.resultnum.activate();

					//initialise colums of the second result StringGrid (denominator roots)
					this.resultform.resultdenom.addColumn(Type.GetType("System.String"), " ", false);
					this.resultform.resultdenom.addColumn(Type.GetType("System.String"), this.realpart, false);
					this.resultform.resultdenom.addColumn(Type.GetType("System.String"), this.imagpart, false);
                    this.resultform.resultdenom.addColumn(Type.GetType("System.String"), "T or d", false);
                    this.resultform.resultdenom.addColumn(Type.GetType("System.String"), "wo", false);   
					this.resultform.resultdenom.activate();
		}

		
		/// <summary>
		/// Loads a .ufk file: leading '!' lines, then the numerator degree m, the denominator
		/// degree n, m+1 numerator and n+1 denominator coefficients, and an optional delay. With
		/// one title line, m = 1 and n = 2, the degrees sit at indices 1 and 2, the numerator at
		/// 3–4, the denominator at 5–7 and the delay at 8.
		/// </summary>
		private void TBopen_Click(System.Object sender, EventArgs e)
		{
			List<string> InputList = new List<string>();
			StreamReader sr;

			int i;
			int mpC;
			int npC;
			int inpLength= 0;

			OpenDialog1.FilterIndex = 1;

			if (OpenDialog1.ShowDialog() == DialogResult.OK) 
			{
				sr = new StreamReader(OpenDialog1.FileName);

				while (!sr.EndOfStream)
				{
					InputList.Add(sr.ReadLine());
				}

				// wenn die Datei keine Titelzeile hat wird inpLength nicht erhöht
				while (InputList[inpLength].Substring(0, 1) == "!") inpLength++;

				// wenn inpLength != 0 dann wurde ein Titel gefunden
				if (inpLength!=0)
				{
						// Only the first '!' line becomes the title; further '!' lines are
						// skipped.
						this.ecomment.Text = InputList[0].Substring(1);
						this.ecomment.Visible = true;
				}
				// Setting a degree fires ValueChanged only if the value changes; the explicit
				// BitBtn3Click covers the case where neither value changed.
				this.degreem.Value = Convert.ToInt32(InputList[0 + inpLength]);
				this.degreen.Value = Convert.ToInt32(InputList[1 + inpLength]);
				this.BitBtn3Click();
				mpC = Convert.ToInt32(this.degreem.Value);
				npC = Convert.ToInt32(this.degreen.Value);

				int NMax;
				if (npC <= mpC)
					NMax = mpC;
				else
					NMax = npC;

				double val=0.0;

				// All rows are reset to 0 first, so no cell of the previous function survives into
				// the loaded one.
				for (i = 0; i <= NMax; i++)
				{
                    this.StringGrid1.Cell(i,1,"0");
                    this.StringGrid1.Cell(i,2,"0");
				}

				for (i = 0; i <= mpC; i++)
				{
					meinMain.ConvertToDouble(InputList[i + 2 + inpLength], ref val);
                    this.StringGrid1.Cell(i,1, String.Format("{0:e}", Convert.ToString(val)));
				}

				for (i= 0; i <= npC; i++)
				{
					// Denominator coefficients start right after the m+1 numerator lines, at index
					// 3 + inpLength + m.
					meinMain.ConvertToDouble(InputList[i + 3 + inpLength + mpC], ref val);
					this.StringGrid1.Cell(i,2, String.Format("{0:e}",Convert.ToString(val)));
				}
				// The delay line, after the title lines and 4 + m + n further lines, is optional.
				if (InputList.Count > (4 + inpLength + npC + mpC))
				{
					// Only this optional line updates tzaf.
					meinMain.ConvertToDouble(InputList[4 + inpLength + npC + mpC], ref val);
					ETz.Text = String.Format("{0:e}", Convert.ToString(val));
					meinMain.ConvertToDouble(this.ETz.Text, ref this.tzaf);
				}
				this.Label4.Text = OpenDialog1.FileName;
				sr.Close();
			}
		}

		/// <summary>
		/// Writes the grid in the layout TBopen reads, with exactly one title line taken from the
		/// comment box. Grid2array runs first, so the file reflects the current grid rather than
		/// the last Factor run.
		/// </summary>
		private void TBsaveufk_Click(System.Object sender, EventArgs e)
		{
			List<string> theList;
			StreamWriter sw = null;


			theList = new List<string>();
			SaveDialog1.FilterIndex = 1;
			this.Grid2array();
			SaveDialog1.FileName = ecomment.Text + ".UFK";

			if (SaveDialog1.ShowDialog() == DialogResult.OK) 
			{
				theList.Add("!" + this.ecomment.Text);
				theList.Add(Convert.ToString(this.degreem.Value));
				theList.Add(Convert.ToString(this.degreen.Value));

				for (int m = 0; m <= this.degreem.Value; m++)
					theList.Add(String.Format("{0:e}", Convert.ToString(rkoefz[m])));
				for (int m = 0; m <= this.degreen.Value; m++)
					theList.Add(String.Format("{0:e}", Convert.ToString(rkoefn[m])));

				// Anhängen
				theList.Add(this.ETz.Text); // String statt double ET[i];

				// An IOException from creating or writing the file is shown in a message box;
				// finally closes the writer if it was created.
				try
				{
					// Inhalt schreiben
					sw = new StreamWriter(SaveDialog1.FileName);

					for (int i = 0; i < theList.Count; i++)
					{
						sw.WriteLine(theList[i]);
					}
				}
				catch (IOException ex)
				{
					System.Windows.Forms.MessageBox.Show(ex.Message);
				}
				finally
				{
					if (sw != null)
						sw.Close();
				}
			}
		}





		//TBsavezk in .zk-Datei abspeichern
		private void TBsavezk_Click(System.Object sender, EventArgs e)
		{
			// Writes the last Factor result: the title, the counts and kaf, rows 1..aktmaxi of
			// wertzk, then the delay text. The button stays disabled until Factor has completed
			// once.
			List<string> theList;
			StreamWriter sw = null;


			theList = new List<string>();
			SaveDialog2.FilterIndex = 1;
			SaveDialog2.FileName = this.ecomment.Text + ".zk";

			if (SaveDialog2.ShowDialog() == DialogResult.OK) 
			{
				theList.Add("!" + this.ecomment.Text);
				theList.Add(Convert.ToString(this.aktnr) + " " + Convert.ToString(this.aktnc) + " " + Convert.ToString(this.aktpr) + " " + Convert.ToString(this.aktpc) + " " + String.Format("{0:e}", Convert.ToString(this.kaf)));

				for (int m = 1; m <= this.aktmaxi; m++)
					theList.Add(Convert.ToString(this.wertzk[m, 0]) + " " + Convert.ToString(this.wertzk[m, 1]));
				// Anhängen
				theList.Add(this.ETz.Text); // String statt double ET[i];

				try
				{
					// Inhalt schreiben
					sw = new StreamWriter(SaveDialog2.FileName);

					for (int i = 0; i < theList.Count; i++)
					{
						sw.WriteLine(theList[i]);
					}
				}
				catch (IOException ex)
				{
					System.Windows.Forms.MessageBox.Show(ex.Message);
				}
				finally
				{
					if (sw != null)
						sw.Close();
				}
			}
		}

		/// <summary>
		/// Hides rather than closes, so the form and its data stay available.
		/// </summary>
		private void TBCancel_Click(object sender, EventArgs e)
		{
			this.Hide();
		}

		/// <summary>
		/// Hides, then notifies the main form through DFUFK_OK.
		/// </summary>
		private void TBOK_Click(object sender, EventArgs e)
		{
			this.Hide();
			meinMain.DFUFK_OK();
		}

		#region ToolStrip StatusLabel
		/// <summary>
		/// Shows the Factorize tooltip text in the status bar while hovering; MouseLeave clears it.
		/// </summary>
		private void factor_MouseHover(object sender, EventArgs e)
		{
			this.toolStripStatusLabel1.Text = this.toolTip1.GetToolTip(this.factor);
		}

		private void factor_MouseLeave(object sender, EventArgs e)
		{
			this.toolStripStatusLabel1.Text = "";
		}
		#endregion
		

		private void label_tolerace_poly_Click(object sender, EventArgs e)
		{

		}

		#endregion

		/// <summary>
		/// Cancels the close and hides the form, keeping this instance alive for the next show.
		/// </summary>
		private void DFUFK1_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = true;
			Visible = false;
		}


		/// <summary>
		/// Disposes the designer component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.ecomment = new System.Windows.Forms.TextBox();
			this.degreem = new System.Windows.Forms.NumericUpDown();
			this.degreen = new System.Windows.Forms.NumericUpDown();
			this.label_degree_m = new System.Windows.Forms.Label();
			this.label_degree_n = new System.Windows.Forms.Label();
			this.label_delay_T0 = new System.Windows.Forms.Label();
			this.ETz = new System.Windows.Forms.TextBox();
			this.label_max_nb = new System.Windows.Forms.Label();
			this.nbiterat = new System.Windows.Forms.TextBox();
			this.label_tolerance = new System.Windows.Forms.Label();
			this.tolzero = new System.Windows.Forms.TextBox();
			this.label_tolerace_poly = new System.Windows.Forms.Label();
			this.tolfunc = new System.Windows.Forms.TextBox();
			this.factor = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.TBopen = new System.Windows.Forms.ToolStripButton();
			this.TBsaveufk = new System.Windows.Forms.ToolStripButton();
			this.TBsavezk = new System.Windows.Forms.ToolStripButton();
			this.TBOK = new System.Windows.Forms.ToolStripButton();
			this.TBCancel = new System.Windows.Forms.ToolStripButton();
			this.Label4 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.OpenDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.SaveDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.SaveDialog2 = new System.Windows.Forms.SaveFileDialog();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.StringGrid1 = new DFUFK.StringGrid();
			((System.ComponentModel.ISupportInitialize)(this.degreem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.degreen)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StringGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(24, 54);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(30, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Titel:";
			// 
			// ecomment
			// 
			this.ecomment.Location = new System.Drawing.Point(56, 51);
			this.ecomment.Name = "ecomment";
			this.ecomment.Size = new System.Drawing.Size(434, 20);
			this.ecomment.TabIndex = 1;
			this.ecomment.Text = "No name";
			// 
			// degreem
			// 
			this.degreem.Location = new System.Drawing.Point(382, 80);
			this.degreem.Name = "degreem";
			this.degreem.Size = new System.Drawing.Size(36, 20);
			this.degreem.TabIndex = 3;
			this.degreem.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.degreem.ValueChanged += new System.EventHandler(this.degreem_ValueChanged);
			// 
			// degreen
			// 
			this.degreen.Location = new System.Drawing.Point(382, 106);
			this.degreen.Name = "degreen";
			this.degreen.Size = new System.Drawing.Size(36, 20);
			this.degreen.TabIndex = 4;
			this.degreen.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.degreen.ValueChanged += new System.EventHandler(this.degreen_ValueChanged);
			// 
			// label_degree_m
			// 
			this.label_degree_m.AutoSize = true;
			this.label_degree_m.Location = new System.Drawing.Point(424, 82);
			this.label_degree_m.Name = "label_degree_m";
			this.label_degree_m.Size = new System.Drawing.Size(91, 13);
			this.label_degree_m.TabIndex = 5;
			this.label_degree_m.Text = "Degree m of num.";
			// 
			// label_degree_n
			// 
			this.label_degree_n.AutoSize = true;
			this.label_degree_n.Location = new System.Drawing.Point(424, 108);
			this.label_degree_n.Name = "label_degree_n";
			this.label_degree_n.Size = new System.Drawing.Size(101, 13);
			this.label_degree_n.TabIndex = 6;
			this.label_degree_n.Text = "Degree n of denom.";
			// 
			// label_delay_T0
			// 
			this.label_delay_T0.AutoSize = true;
			this.label_delay_T0.Location = new System.Drawing.Point(379, 143);
			this.label_delay_T0.Name = "label_delay_T0";
			this.label_delay_T0.Size = new System.Drawing.Size(81, 13);
			this.label_delay_T0.TabIndex = 7;
			this.label_delay_T0.Text = "Delay Td in sec";
			// 
			// ETz
			// 
			this.ETz.Location = new System.Drawing.Point(382, 159);
			this.ETz.Name = "ETz";
			this.ETz.Size = new System.Drawing.Size(108, 20);
			this.ETz.TabIndex = 8;
			this.ETz.Text = "0";
			// 
			// label_max_nb
			// 
			this.label_max_nb.AutoSize = true;
			this.label_max_nb.Location = new System.Drawing.Point(378, 182);
			this.label_max_nb.Name = "label_max_nb";
			this.label_max_nb.Size = new System.Drawing.Size(94, 13);
			this.label_max_nb.TabIndex = 9;
			this.label_max_nb.Text = "Max nb of iteration";
			// 
			// nbiterat
			// 
			this.nbiterat.Location = new System.Drawing.Point(381, 198);
			this.nbiterat.Name = "nbiterat";
			this.nbiterat.Size = new System.Drawing.Size(109, 20);
			this.nbiterat.TabIndex = 10;
			this.nbiterat.Text = "50";
			// 
			// label_tolerance
			// 
			this.label_tolerance.AutoSize = true;
			this.label_tolerance.Location = new System.Drawing.Point(378, 221);
			this.label_tolerance.Name = "label_tolerance";
			this.label_tolerance.Size = new System.Drawing.Size(96, 13);
			this.label_tolerance.TabIndex = 11;
			this.label_tolerance.Text = "Tolerance for roots";
			// 
			// tolzero
			// 
			this.tolzero.Location = new System.Drawing.Point(381, 237);
			this.tolzero.Name = "tolzero";
			this.tolzero.Size = new System.Drawing.Size(109, 20);
			this.tolzero.TabIndex = 12;
			this.tolzero.Text = "1,00000E-10";
			// 
			// label_tolerace_poly
			// 
			this.label_tolerace_poly.AutoSize = true;
			this.label_tolerace_poly.Location = new System.Drawing.Point(378, 260);
			this.label_tolerace_poly.Name = "label_tolerace_poly";
			this.label_tolerace_poly.Size = new System.Drawing.Size(116, 13);
			this.label_tolerace_poly.TabIndex = 13;
			this.label_tolerace_poly.Text = "Tolerance for poly(p)=0";
			this.label_tolerace_poly.Click += new System.EventHandler(this.label_tolerace_poly_Click);
			// 
			// tolfunc
			// 
			this.tolfunc.Location = new System.Drawing.Point(381, 276);
			this.tolfunc.Name = "tolfunc";
			this.tolfunc.Size = new System.Drawing.Size(109, 20);
			this.tolfunc.TabIndex = 14;
			this.tolfunc.Text = "1,00000E-10";
			// 
			// factor
			// 
			this.factor.AccessibleDescription = "";
			this.factor.Location = new System.Drawing.Point(381, 317);
			this.factor.Name = "factor";
			this.factor.Size = new System.Drawing.Size(100, 23);
			this.factor.TabIndex = 15;
			this.factor.Text = "Factorize";
			this.toolTip1.SetToolTip(this.factor, "Calculate the zeroes of polynomials and converts to .ZK.-form");
			this.factor.UseVisualStyleBackColor = true;
			this.factor.Click += new System.EventHandler(this.factor_Click);
			this.factor.MouseLeave += new System.EventHandler(this.factor_MouseLeave);
			this.factor.MouseHover += new System.EventHandler(this.factor_MouseHover);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(53, 314);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(119, 13);
			this.label2.TabIndex = 16;
			this.label2.Text = "Transfer Function Form:";
			// 
			// toolStrip1
			// 
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(26, 26);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TBopen,
            this.TBsaveufk,
            this.TBsavezk,
            this.TBOK,
            this.TBCancel,
            this.Label4,
            this.toolStripLabel1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(562, 33);
			this.toolStrip1.TabIndex = 18;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// TBopen
			// 
			this.TBopen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TBopen.Image = global::VELVARIX7CSharp.Properties.Resources.Loadufk;
			this.TBopen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TBopen.Name = "TBopen";
			this.TBopen.Size = new System.Drawing.Size(30, 30);
			this.TBopen.Text = "Open UFK";
			this.TBopen.ToolTipText = "load .ufk-file";
			this.TBopen.Click += new System.EventHandler(this.TBopen_Click);
			// 
			// TBsaveufk
			// 
			this.TBsaveufk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TBsaveufk.Image = global::VELVARIX7CSharp.Properties.Resources.SaveUFK;
			this.TBsaveufk.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TBsaveufk.Name = "TBsaveufk";
			this.TBsaveufk.Size = new System.Drawing.Size(30, 30);
			this.TBsaveufk.Text = "Save UFK";
			this.TBsaveufk.ToolTipText = "save .ufk-file";
			this.TBsaveufk.Click += new System.EventHandler(this.TBsaveufk_Click);
			// 
			// TBsavezk
			// 
			this.TBsavezk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TBsavezk.Enabled = false;
			this.TBsavezk.Image = global::VELVARIX7CSharp.Properties.Resources.SaveZK;
			this.TBsavezk.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TBsavezk.Name = "TBsavezk";
			this.TBsavezk.Size = new System.Drawing.Size(30, 30);
			this.TBsavezk.Text = "Save ZK";
			this.TBsavezk.ToolTipText = "save .zk-file";
			this.TBsavezk.Click += new System.EventHandler(this.TBsavezk_Click);
			// 
			// TBOK
			// 
			this.TBOK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TBOK.Image = global::VELVARIX7CSharp.Properties.Resources.OK2;
			this.TBOK.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TBOK.Name = "TBOK";
			this.TBOK.Size = new System.Drawing.Size(30, 30);
			this.TBOK.ToolTipText = "Close and copy data to relevant windows";
			this.TBOK.Click += new System.EventHandler(this.TBOK_Click);
			// 
			// TBCancel
			// 
			this.TBCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TBCancel.Image = global::VELVARIX7CSharp.Properties.Resources.Close1;
			this.TBCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TBCancel.Name = "TBCancel";
			this.TBCancel.Size = new System.Drawing.Size(30, 30);
			this.TBCancel.ToolTipText = "close window and ignore filter values";
			this.TBCancel.Click += new System.EventHandler(this.TBCancel_Click);
			// 
			// Label4
			// 
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(0, 30);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(25, 30);
			this.toolStripLabel1.Text = "123";
			// 
			// OpenDialog1
			// 
			this.OpenDialog1.FileName = "openFileDialog1";
			this.OpenDialog1.Filter = "UFK|*.ufk";
			// 
			// SaveDialog1
			// 
			this.SaveDialog1.DefaultExt = "ufk";
			this.SaveDialog1.Filter = "UFK|*.ufk";
			// 
			// SaveDialog2
			// 
			this.SaveDialog2.DefaultExt = "zk";
			this.SaveDialog2.Filter = "ZK|*.zk";
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 419);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(562, 22);
			this.statusStrip1.TabIndex = 20;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::VELVARIX7CSharp.Properties.Resources.pic1;
			this.pictureBox1.Location = new System.Drawing.Point(56, 330);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(261, 65);
			this.pictureBox1.TabIndex = 17;
			this.pictureBox1.TabStop = false;
			// 
			// StringGrid1
			// 
			this.StringGrid1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			this.StringGrid1.CaptionBackColor = System.Drawing.SystemColors.ActiveBorder;
			this.StringGrid1.DataMember = "";
			this.StringGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.StringGrid1.Location = new System.Drawing.Point(56, 80);
			this.StringGrid1.Name = "StringGrid1";
			this.StringGrid1.Size = new System.Drawing.Size(296, 224);
			this.StringGrid1.TabIndex = 21;
			// 
			// DFUFK1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(562, 441);
			this.Controls.Add(this.StringGrid1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.factor);
			this.Controls.Add(this.tolfunc);
			this.Controls.Add(this.label_tolerace_poly);
			this.Controls.Add(this.tolzero);
			this.Controls.Add(this.label_tolerance);
			this.Controls.Add(this.nbiterat);
			this.Controls.Add(this.label_max_nb);
			this.Controls.Add(this.ETz);
			this.Controls.Add(this.label_delay_T0);
			this.Controls.Add(this.label_degree_n);
			this.Controls.Add(this.label_degree_m);
			this.Controls.Add(this.degreen);
			this.Controls.Add(this.degreem);
			this.Controls.Add(this.ecomment);
			this.Controls.Add(this.label1);
			this.Name = "DFUFK1";
			this.ShowIcon = false;
			this.Text = "Load Transfer function --  converted by Anna Muster and Lena Beispiel";
			this.toolTip1.SetToolTip(this, "close window and copy zk-values to analog filter window");
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DFUFK1_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.degreem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.degreen)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StringGrid1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
