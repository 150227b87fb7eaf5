/*
 * Computes the magnitude of an s-domain transfer function over a rectangle of real part s and
 * frequency w, and draws it as a sheared 3D hidden-line mesh in a picture box. On load or
 * activation, the owning filter form's coefficient table is copied into Cells. The Calc button
 * runs initKK to read the view and range settings, fills Fmag with pixel heights from calc_mag,
 * and enables plotting. The 3d-Plot button reads Fmag back with the same grid steps and draws each
 * s row shifted up and sideways, with koordinatenkreuz framing the plot before and after. Any edit
 * to ranges, grid or eye angles disables plotting until Calc runs again, because Fmag then holds
 * heights for the old geometry.
 */
namespace VELVARIX7CSharp {
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

public class Meshform : System.Windows.Forms.Form
{	private double ln10= Math.Log(10);
    private static int maxcell = 40;
	/// <summary>
	/// Row 1 holds the first and row 2 the second coefficient of each factor; column 0 is never
	/// filled because factors are numbered from 1, and the columns run real zeros, complex zero
	/// pairs, real poles, complex pole pairs.
	/// </summary>
	private double[,] Cells = new double[3, maxcell];		// Zählerkoeffizienten

	/// <summary>
	/// Rounded pixel heights indexed [point along w, row along s], written by calcAllFmag and read
	/// by BtnPlot_Click in the same index order.
	/// </summary>
	private int[,] Fmag = new int [1000,1000]; // Magnitudenfeld
	private  TFAnalogfilter meinAF;

    private const double pi = 3.141592653589793 ;
    /// <summary>
    /// Margin in pixels around the plot, also used as the tick length.
    /// </summary>
    private const int dist=10 ;
    private const double pid180=0.0174532925199432957694 ; // = pi /180 

	private double gridw;
	private double grids;
	Graphics gPB;
	Pen p1;
	Pen p2;
	Pen p4;
	Pen p5;
	SolidBrush sb1;
	
	private System.Windows.Forms.SplitContainer splitContainer1;
	private System.Windows.Forms.Button BtnPlot;
	private System.Windows.Forms.Button OKBtn;
	private System.Windows.Forms.NumericUpDown hor_eye;
	private System.Windows.Forms.NumericUpDown vert_eye;
	/// <summary>
	/// endw and ends are the range ends of w and s; betrmax is the magnitude that maps to the full
	/// height zmax.
	/// </summary>
	private double endw;
	private double ends ;
	private double betrmax ;
	private System.Windows.Forms.TextBox edendw;
	private System.Windows.Forms.TextBox edends;
	private System.Windows.Forms.TextBox edmagmax;
	private System.Windows.Forms.TextBox edgridw;
	private System.Windows.Forms.PictureBox pictureBox1;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label label2;
	/// <summary>
	/// Pixel origin of the front left corner of the mesh.
	/// </summary>
	private int x0 ;
	private int y0 ;
	/// <summary>
	/// w_zahl is the pixel length of the w axis; s_zahl is how many pixels the s axis rises over
	/// the full depth.
	/// </summary>
	private int w_zahl;
	private int s_zahl;
	private int zmax ;
	/// <summary>
	/// Horizontal pixel shift of the back row against the front row; its sign follows the
	/// horizontal eye angle.
	/// </summary>
	private int dlr ;
	private double alph ;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.TextBox edgrids;
	private System.Windows.Forms.Button button1;

	/// Required designer variable.
	private System.ComponentModel.IContainer components = null;
	
public Meshform(TFAnalogfilter m)
	{
            meinAF = m;
	    	InitializeComponent();
		p4= new Pen (Color.Red,1);
		p5= new Pen (Color.Black,1);
}
    	private double sqr(double x)
    	{
    		return x*x;
    	}

        private void Meshform_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling and hiding keeps the instance with Cells and Fmag alive for the next
            // showing; OKBtn's Close also ends here.
            e.Cancel = true;
            this.Hide();
        }

        private void Meshform_Load(object sender, System.EventArgs e)
        {	// kopiere StringGrid1 in Zahlen-Array -->  Cells
            // Runs on both Load and Activated, so the table is read again whenever the form gets
            // focus; grid row i-1 goes to column i, grid columns 1 and 2 to rows 1 and 2.
            for (int i = 1; i <= meinAF.FAaktmaxi; i++)
	        {   for (int k = 1; k < 3; k++)
			   meinAF.meinMain.ConvertToDouble(meinAF.StringGrid1.Rows[i-1].Cells[k].Value.ToString(),ref Cells[k,i]);
		   }
            BtnPlot.Enabled = false;
        }
	// ------------------------------------------------------ aus CoefTrForm -------------------------------------------------

        private double calc_mag(double w, double s)
        {	meinAF.meinMain.ConvertToDouble (meinAF.EK.Text,ref meinAF.FAkaf);
            double A;
		int i, j;
            double re, im, rec, imc, rez, imz, rnn;
            double Aus = meinAF.FAkaf;
		// For p = s + jw a real zero contributes |1 + s·rnn + j·w·rnn|; with rnn = 0.5, s = -1, w
		// = 2 that is sqrt(0.25 + 1) ≈ 1.118.
		A = 1;  j = 0;		// S-Domäne 								
		for (i = 1; i <= meinAF.FAaktnr; i++)
		{
			rnn = Cells[1, i + j];
			im = w * rnn;
			Aus = Aus * Math.Sqrt((sqr(1 + s * rnn) + im * im));
		}
		// j skips the columns of earlier groups; a complex pair is the factor 1 + (2·rnn/rez)·p +
		// p²/rez², split into re and im.
		j = meinAF.FAaktnr;												// konjug.kompl.Nullstellen
		for (i = 1; i <= meinAF.FAaktnc; i++)
		{
			rnn = Cells[1, i + j];
			rez = Cells[2, i + j];
			imc = 2 * rnn / rez;
			imz = 1 / sqr(rez);
			im = imc * w + 2 * w * s * imz;
			re = 1 + imc * s + (s * s - w * w) * imz;
			Aus = Aus * Math.Sqrt((sqr(re) + sqr(im)));
		}
		j = j + meinAF.FAaktnc;											// Pole
		for (i = 1; i <= meinAF.FAaktpr; i++)
		{
			rnn = Cells[1, i + j];
			im = w * rnn;
			A = Math.Sqrt((sqr(1 + s * rnn) + im * im));
                // Floors the denominator at a pole so the quotient stays finite; such peaks are
                // clipped to zmax when plotted.
                if (Math.Abs(A) < 1e-10) A = 1e-10;
                Aus = Aus / A;	
		}
		j = j + meinAF.FAaktpr;				// konjug.komplexe Polpaare
		for (i = 1; i <= meinAF.FAaktpc; i++)
		{
			rnn = Cells[1, i + j];
			rez = Cells[2, i + j]; 
			imc = 2 * rnn / rez;
			imz = 1 / sqr(rez);
			im = imc * w + 2 * w * s * imz;
			re = 1 + imc * s + (s * s - w * w) * imz;
			A = Math.Sqrt((sqr(re) + sqr(im)));
                if (Math.Abs(A) < 1e-10) A = 1e-10;
                Aus = Aus / A;	
		}
            
		if (Aus < 0) Aus = Math.Abs (Aus);
		return Aus;
	}
        // Fmag mit Magnitudenwerten aus double-Werten füllen
	private void calcAllFmag()
{  	initKK();
    double w;
    double s=0;
    double Aus;
    double w2=0;
    double s2=0;
	// row index in F-areal
    int w_anz = (int)(w_zahl * 1.0 / gridw) + 1;   //Punkte je Zeile=700/50= 14
    int s_anz = (int)(s_zahl * 1.0/ grids) + 1; //26/6= 5		
	double dw = w_anz * endw / (w_zahl - 1); //14*4/(700-1)=   0.0801
    double ds = s_anz * ends / (s_zahl - 1); //5*(-1)/(26-1)=   -0.2
    int i = 0;
    int j = 0;
    // Each row stores w_zahl/w_anz + 1 points; the plot loop walks the same counts, so both must
    // use one initKK result.
    while (s<=s_zahl) 
      {  w = 0;
        w2 = 0;
         i = 0;
        while (w<=w_zahl )
               { 
                Aus = calc_mag(w2, s2);
                // betrmax maps to zmax pixels; negative heights are clamped before rounding.
                double ymag = Aus / betrmax * zmax; // ungerundet , kommt von F-Magnitude
		if (ymag < 0) ymag = 0;
                    Fmag[i, j] = (int)(ymag + 0.5);  // gerundet
                            ++i;
                            w = w + w_anz;
                            w2 = w2 + dw; // 1 Zeile = eine w - Schrittbreite
               }
            s = s +s_anz;
            s2 = s2 + ds;
            j = j + 1;
   }
        s = 0;						// Ende Doppelschleife w u. s 
    }
	private void BtnPlot_Click(object sender, System.EventArgs e)			  			// zeichnet das ganze F aufs Papier (3d-Darstellung)
        {	initKK();
            int w_anz, s_anz;
            double dw, ds;
            double w, s, s2;
            int a, i, j, k, m, n, p, q;
                // Per screen column, u holds the lowest point drawn so far (largest y) and o the
                // highest; starting at 0 and 8000 lets the first row pass both tests.
                int[] u = new int[2048];	
                int[] o = new int[2048];
                j = 0;
                for (a = 0; a < 2048; ++a)
                {	u[a] = 0;	o[a] = 8000;
                }
		    koordinatenkreuz();
            w_anz = (int)(w_zahl * 1.0 / gridw) + 1;
            s_anz = (int)(s_zahl * 1.0 / grids) + 1;
                dw = w_anz * endw / (w_zahl - 1);
                ds = s_anz * ends / (s_zahl - 1);
                 int D = 0;
                 int I = 0;					
		    i = 0; j = 0; p = 0; s2 = 0; s = 0;
		    while (!(j > s_zahl))
		{	i = 0; w = 0;
			n = 20 + j;
                       D = 0;
			while (!(i > w_zahl))
			  {	
                             k = Fmag[D, I];
                      D = D + 1;
				if (k > zmax)		k = zmax;
				// Each row is lifted by its pixel depth j and shifted right by s2.
				m = y0 - k - j;
                      q = (int)(x0 + i + s2);
				// The first point of a row only sets the start p, n.
				if (i != 0)
				{	if ((p >= u[n]) && (m >= u[q])) { gPB.DrawLine(p5, n, p, q, m);	 u[q] = m; }	// black
					if ((p <= o[n]) && (m <= o[q])) { gPB.DrawLine(p4, n, p, q, m);	 o[q] = m; }	// red
						
				}
                          p = m;
				 n = q;
				i = i + w_anz;
				w = w + dw;
			}
			j = j + s_anz;
		    s = s + ds;
			// s2 grows by s_anz/s_zahl of dlr per row, so the back row is shifted by about dlr.
			s2 = s2 + s_anz * dlr * 1.0 / s_zahl;
                       I = I + 1;
		}
		// The frame is drawn again over the mesh to keep the axes visible.
		koordinatenkreuz();
	}
        private void initKK()
        {  double A =0;
            // Clears the whole picture box to white, erasing any earlier mesh.
            if (gPB != null) gPB.Dispose();
            gPB = Graphics.FromHwnd(pictureBox1.Handle);
            if (sb1 == null) sb1 = new SolidBrush(Color.White);
            gPB.FillRectangle(sb1, 0, 0, pictureBox1.Width, pictureBox1.Height);
                meinAF.meinMain.ConvertToDouble(edgridw.Text,ref A);
                gridw = A;
                meinAF.meinMain.ConvertToDouble( edgrids.Text,ref A);
                grids = A;		// aus TextBoxen holen
                alph = (double)hor_eye.Value * pid180;
                // Horizontal -30° with width 729 gives -0.5/(0.5+0.866)·729 ≈ -266.8, truncated to
                // -266; the Abs keeps the denominator positive for negative angles.
                dlr = (int) Math.Truncate(Math.Sin(alph) / (Math.Sin(Math.Abs(alph)) + Math.Cos(alph)) * pictureBox1.Width);
                alph= (double)vert_eye.Value * pid180;
                // Vertical 30° with height 359 gives about 131, reduced by one below.
                s_zahl = (int) Math.Truncate(Math.Sin(alph) / (Math.Sin(alph) + Math.Cos(alph)) * pictureBox1.Height);

                meinAF.meinMain.ConvertToDouble((edendw.Text),ref A);
                endw = A;
                meinAF.meinMain.ConvertToDouble((edends.Text),ref A);
                ends = A;
                meinAF.meinMain.ConvertToDouble((edmagmax.Text),ref A);
                betrmax = A;		
                // Continuing the example, w_zahl = 729-266-21 = 442 and zmax = 359-130-20 = 209,
                // so the sheared back row and the full height fit in the box.
                w_zahl = (pictureBox1.Width - Math.Abs(dlr))-1-dist-dist ; 
                s_zahl -= 1;
                zmax = pictureBox1.Height-s_zahl-dist-dist;
            // A negative shift moves back rows left, so the origin moves right by |dlr|.
            if (dlr > 0) x0 = dist;	 else x0 = dist - dlr;		//  OriginX und -Y
	      y0 = pictureBox1.Height-1 - dist;
            }
        private void koordinatenkreuz()
        {   int C ;
            // A,B end the w axis and the magnitude axis; C,F end the s axis; D,E are the back
            // right corners.
            int A = w_zahl + x0;
            int B = y0 - zmax;
            double ac = dlr;
                    C = x0 + (int)ac;
            int F = y0 - s_zahl;
            int D = w_zahl + x0 + (int)ac;
            int E = y0 - s_zahl - zmax;   
            p1 = new Pen(Color.Blue,2);
            p2 = new Pen(Color.Green,1);
            gPB.DrawLine(p1,x0,y0,A,y0);
            gPB.DrawLine(p1,A,y0,A,y0+dist);
            gPB.DrawLine(p1,x0,y0,x0,B);
            gPB.DrawLine(p1,x0,B,x0-dist,B);
            // With a positive shift the s axis lies behind the surface and is drawn dashed.
            if (dlr > 0) p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash; else  p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            gPB.DrawLine(p1,x0,y0,C,F);
                Font Z = new System.Drawing.Font("Arial",16);
                SolidBrush B1 = new SolidBrush(Color.Black);
            gPB.DrawString(Convert.ToString(endw), Z, B1, A + dist, y0 - dist);

	      // The further labels appear only when the box is large enough.
	      if (y0 > 200 && D > 200)
	      {	
                if (dlr > 0)
                {	
                    gPB.DrawString(Convert.ToString(endw), Z, B1, A + dist, y0 - dist);
                    gPB.DrawString(Convert.ToString(betrmax), Z, B1, x0, B - (4 * dist));
                    gPB.DrawString(Convert.ToString(ends), Z, B1, D - (4 * dist), F + (6 * dist));
		    }
		    else
		{	
                    gPB.DrawString(Convert.ToString(endw), Z, B1, A - (6 * dist), y0 - dist);
                    gPB.DrawString(Convert.ToString(betrmax), Z, B1, A - (6 * dist), B  - (4 * dist ));
                    gPB.DrawString(Convert.ToString(ends), Z, B1, C, F + (6 * dist));
		    }
	      }
            gPB.DrawLine(p2,x0,B,C,E);			// zeitlich vorgelagertes Feld  ^
            gPB.DrawLine(p2,C,E,D,E);			// Oberkante
            gPB.DrawLine(p2,D,E,A,B);			// Diagonale
            gPB.DrawLine(p2,A,B,x0,B);			// Ober-/Vorderkante
            gPB.DrawLine(p2,A,y0,A,B);			// Nordwand Opn
            p2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            gPB.DrawLine(p2,C,F,D,F);		// Hinterkante 
	      // Which back edges are dashed depends on the side the box is seen from.
	      if (dlr > 0)								// horiz > 0
		{
                p2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                gPB.DrawLine(p2,A,y0,D,F);			// Ostwand railw
                gPB.DrawLine(p2,D,F,D,E);			// Hinterkante
                p2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                gPB.DrawLine(p2,C,F,C,E);			// Schlitz
		}
	      else											// horiz < 0
		{
                p2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                gPB.DrawLine(p2,A,y0,D,F);			// Ostwand railw
                gPB.DrawLine(p2,D,F,D,E);			// Hinterkante
                p2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                gPB.DrawLine(p2,C,F,C,E);			// Schlitz
		}
	}

/// <summary>
/// Both eye controls use this handler. It redraws only the frame, and the mesh must be calculated
/// and plotted again.
/// </summary>
private void vert_eye_ValueChanged(object sender, System.EventArgs e)
	{
		initKK();
		koordinatenkreuz();
		BtnPlot.Enabled = false;
	}

private void button1_Click(object sender, System.EventArgs e)
	{
		calcAllFmag();
		// Plotting is enabled only once Fmag matches the current settings.
		BtnPlot.Enabled = true;
	}


        private void OKBtn_Click(object sender, System.EventArgs e)
	{
		Close();
	}
    private void edendw_TextChanged(object sender, System.EventArgs e)
	{
		// Shared by all five text boxes.
		BtnPlot.Enabled = false;
	}				// Jedes Mal, wenn etwas geändert wird, muss neu gezeichnet und Schalter deaktiviert werden


		/// <summary> Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.OKBtn = new System.Windows.Forms.Button();
            this.BtnPlot = new System.Windows.Forms.Button();
            this.vert_eye = new System.Windows.Forms.NumericUpDown();
            this.hor_eye = new System.Windows.Forms.NumericUpDown();
            this.edgridw = new System.Windows.Forms.TextBox();
            this.edmagmax = new System.Windows.Forms.TextBox();
            this.edends = new System.Windows.Forms.TextBox();
            this.edendw = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.edgrids = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vert_eye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hor_eye)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.label8);
            this.splitContainer1.Panel1.Controls.Add(this.edgrids);
            this.splitContainer1.Panel1.Controls.Add(this.label7);
            this.splitContainer1.Panel1.Controls.Add(this.label6);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.edendw);
            this.splitContainer1.Panel1.Controls.Add(this.edends);
            this.splitContainer1.Panel1.Controls.Add(this.edmagmax);
            this.splitContainer1.Panel1.Controls.Add(this.edgridw);
            this.splitContainer1.Panel1.Controls.Add(this.hor_eye);
            this.splitContainer1.Panel1.Controls.Add(this.vert_eye);
            this.splitContainer1.Panel1.Controls.Add(this.BtnPlot);
            this.splitContainer1.Panel1.Controls.Add(this.OKBtn);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer1.Size = new System.Drawing.Size(729, 451);
            this.splitContainer1.SplitterDistance = 88;
            this.splitContainer1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(729, 359);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // OKBtn
            // 
            this.OKBtn.Image = global::VELVARIX7CSharp.Properties.Resources.Close11;
            this.OKBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.OKBtn.Location = new System.Drawing.Point(651, 13);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(66, 23);
            this.OKBtn.TabIndex = 0;
            this.OKBtn.Text = "Close";
            this.OKBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // BtnPlot
            // 
            this.BtnPlot.Location = new System.Drawing.Point(95, 13);
            this.BtnPlot.Name = "BtnPlot";
            this.BtnPlot.Size = new System.Drawing.Size(75, 23);
            this.BtnPlot.TabIndex = 1;
            this.BtnPlot.Text = "3d-Plot";
            this.BtnPlot.UseVisualStyleBackColor = true;
            this.BtnPlot.Click += new System.EventHandler(this.BtnPlot_Click);
            // 
            // vert_eye
            // 
            this.vert_eye.Location = new System.Drawing.Point(177, 16);
            this.vert_eye.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.vert_eye.Name = "vert_eye";
            this.vert_eye.Size = new System.Drawing.Size(58, 20);
            this.vert_eye.TabIndex = 2;
            this.vert_eye.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.vert_eye.ValueChanged += new System.EventHandler(this.vert_eye_ValueChanged);
            // 
            // hor_eye
            // 
            this.hor_eye.Location = new System.Drawing.Point(241, 16);
            this.hor_eye.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.hor_eye.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.hor_eye.Name = "hor_eye";
            this.hor_eye.Size = new System.Drawing.Size(58, 20);
            this.hor_eye.TabIndex = 3;
            this.hor_eye.Value = new decimal(new int[] {
            30,
            0,
            0,
            -2147483648});
            this.hor_eye.ValueChanged += new System.EventHandler(this.vert_eye_ValueChanged);
            // 
            // edgridw
            // 
            this.edgridw.Location = new System.Drawing.Point(511, 15);
            this.edgridw.Name = "edgridw";
            this.edgridw.Size = new System.Drawing.Size(58, 20);
            this.edgridw.TabIndex = 4;
            this.edgridw.Text = "200";
            this.edgridw.TextChanged += new System.EventHandler(this.edendw_TextChanged);
            // 
            // edmagmax
            // 
            this.edmagmax.Location = new System.Drawing.Point(447, 15);
            this.edmagmax.Name = "edmagmax";
            this.edmagmax.Size = new System.Drawing.Size(58, 20);
            this.edmagmax.TabIndex = 5;
            this.edmagmax.Text = "2";
            this.edmagmax.TextChanged += new System.EventHandler(this.edendw_TextChanged);
            // 
            // edends
            // 
            this.edends.Location = new System.Drawing.Point(383, 15);
            this.edends.Name = "edends";
            this.edends.Size = new System.Drawing.Size(58, 20);
            this.edends.TabIndex = 6;
            this.edends.Text = "-1";
            this.edends.TextChanged += new System.EventHandler(this.edendw_TextChanged);
            // 
            // edendw
            // 
            this.edendw.Location = new System.Drawing.Point(319, 15);
            this.edendw.Name = "edendw";
            this.edendw.Size = new System.Drawing.Size(58, 20);
            this.edendw.TabIndex = 7;
            this.edendw.Text = "4";
            this.edendw.TextChanged += new System.EventHandler(this.edendw_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(316, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "w-range";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(204, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Eye-Position";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(180, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "horizontal";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(248, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "vertical";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(380, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "s-range";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(444, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "F-Max";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(508, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Grid w";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(575, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Grid s";
            // 
            // edgrids
            // 
            this.edgrids.Location = new System.Drawing.Point(578, 15);
            this.edgrids.Name = "edgrids";
            this.edgrids.Size = new System.Drawing.Size(58, 20);
            this.edgrids.TabIndex = 15;
            this.edgrids.Text = "200";
            this.edgrids.TextChanged += new System.EventHandler(this.edendw_TextChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(14, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Calc";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Meshform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 451);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.Name = "Meshform";
            this.Text = "Meshform";
            this.Activated += new System.EventHandler(this.Meshform_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Meshform_FormClosing);
            this.Load += new System.EventHandler(this.Meshform_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vert_eye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hor_eye)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
