/*
 * Identifies a discrete-time linear model from a recorded input curve and a recorded output curve
 * using offline least squares. The input curve is stored as chart curve 0 and the output as curve
 * 1; they come from files, from the adaptive controller's last values, or from simulating the
 * current F(z). ButtonOptimize_Click builds the normal equations through psi, inverts them with
 * matinvert, and splits the solution into the a and b coefficients. These are shown in the grid,
 * re-simulated into curve 2 to score the fit, and passed to kt_aus_tetab0, which classifies them
 * and converts them into continuous parameters. Coefficients can also be saved to, or loaded from,
 * .fz files and handed to the digital filter form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.IO;


namespace VELVARIX7CSharp
{
	/// <summary>
	/// Offline-Identifikation nach LS
	/// Erfordert zwei I/O-Messungen.
	/// </summary>
	public class FormLSOffline : System.Windows.Forms.Form
	{
		/// <summary>
		/// Inverts the normal matrix ata in place during ButtonOptimize_Click.
		/// </summary>
		matinvert.matinvert1 matinve;
		frmLoadOptions frmLO;
		/// <summary>
		/// Model order m, kept in step with SpEddegree; it sets the grid row count and the number
		/// of a and b coefficients used everywhere.
		/// </summary>
		private int mprozls = 1;
		/// <summary>
		/// a uses indices 1..m and b uses 0..m; index 0 of a is not used here.
		/// </summary>
		private double[] a = new double[maxgrad];
		private double[] b = new double[maxgrad];
		/// <summary>
		/// Sample spacing in milliseconds, taken from the first two input points; an output curve
		/// is checked against it when loaded.
		/// </summary>
		private double t00;
		/// <summary>
		/// When set, the model has an undelayed b0 term and the least-squares problem gains one
		/// column.
		/// </summary>
		private bool withb0 = false;
		const int maxn = 400;
		const int maxgrad = 399;
		/// <summary>
		/// Normal matrix of the regressors, zero-based, with r1 = 2m or 2m+1 used rows and columns;
		/// after a successful matinv it holds the inverse.
		/// </summary>
		private double[,] ata = new double[maxgrad, maxgrad];
		string outputcurvewrongtimes = "output curve has wrong times";
		string mdtoolarge = " m + d too large";
		string notavailpoints = "Not enough points";
		string Inversiondoesntwork = "Inversion does not work";
		string Ineed2Curves = "I need 2 Curves";
		/// <summary>
		/// Dead time d in samples, mirrored from SpEddelay by its ValueChanged handler.
		/// </summary>
		private int delayint;
		/// <summary>
		/// Number of points in the loaded input curve; the simulations loop over exactly this many
		/// samples.
		/// </summary>
		private int anzpunktelsoff;
		/// <summary>
		/// anfx is the output value assumed before t=0 and anfxr the input value before t=0; both
		/// are subtracted so the model works on deviations.
		/// </summary>
		private double xmaxL, xminL, ymaxL, yminL, anfx, anfxr;
		private const int max2n = 2 * maxn;
		/// <summary>
		/// Parameter vector, 1-based: first a1..am, then the b coefficients; several methods
		/// rebuild it in the layout [a1..am, b0, b1..bm] for kt_aus_tetab0.
		/// </summary>
		private double[] tt = new double[max2n];

		private const int maxtt = 2 * maxn;
		private string rtypeLS;
		private FormMain meinMain;
		/// <summary>
		/// Sample time in seconds (t0LS) and dead time in seconds (tzLS), written by OKbt1_Click.
		/// </summary>
		public double tzLS, t0LS;
		private string errorfile = "error in file reading : ";
		private string idModel = "Identified Model by LS offline method Prof. Bralefen Windfc#";
		private string NoRTCData = "No RTC Data available";
		private string identcurve = "Ident Curve";
		private string Calculated = "Calculated";
		LoadOpt LOLS = new LoadOpt();
		CHMinMax minmaxLS = new CHMinMax();
		/// <summary>
		/// Public flag; when true, showing the form enables the RTC data button.
		/// </summary>
		public bool rtcDataOK = false;
		private System.ComponentModel.IContainer components = null;
		private Button ButtonOptimize;
		private Panel panel1;
		private TabPage TSCurve;
		private OpenFileDialog OpenDialog1;
		private OpenFileDialog OpenDialog2;
		private OpenFileDialog OpenDialog3;
		private PrintDialog PrinterSetupDialog1;
		private TabPage TSDataIn;
		private TabPage TSDataOut;
		private SaveFileDialog SaveDialog1;
		private SaveFileDialog SaveDialog2;
		private Label Ldegree;
		private NumericUpDown SpEddegree;
		private TextBox edlssumproz;
		private TextBox edanfx;
		private TextBox edanfxr;
		private TextBox Edidentto;
		private TextBox edlssum;
		private GroupBox ProcparBox;
		private Button ButnewOutData;
		private Label Lalgo;
		private Label Lms;
		private Label lpar2;
		private Label lpar1;
		private Label lpar3;
		private Label Lt0;
		private Label lrecaltype;
		private Label lanfxr;
		private Label label9;
		private Label lanfx;
		private Label label8;
		private ToolStrip ToolBar2;
		private ToolStripButton ToolButton4;
		private ToolStripButton ToolButton5;
		private ToolStripButton ToolButton6;
		private ToolStrip ToolBar1;
		private ToolStrip ToolBar3;
		private ToolStripButton ToolButton7;
		private ToolStripButton ToolButton8;
		private ToolStripButton ToolButton9;
		private ToolStripButton ToolButton10;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private ToolStripButton toolStripButton3;
		private ToolStripButton toolStripButton4;
		private ToolStripButton TBDrawidentcurve;
		private ToolStripButton Cancelbtn2;
		private ToolStripButton OKbt1;
		private ToolStripButton TBLoad;
		private ToolStripButton TBLoadOut;
		private CheckBox CBb0;
		private Label Ldelay;
		private NumericUpDown SpEddelay;
		private DataGridView dataGridView1;
		public TabControl PageControl1;
		private ToolTip toolTip1;
		private TextBox textBox1;
		private TextBox textBox2;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private GroupBox groupBoxCurve;
		private GroupBox groupBoxIdent;
		private Button buttonSaveFz;
		private Label label1;
		private Button Bfztodf;
		private Button buttonClearFz;
		public TextBox par1;
		public TextBox par3;
		public TextBox par2;
		private ToolStripButton tSBGetRTC;
		private ChartTool.Chart2D chart2D1;
		private Label label3;
		private NumericUpDown nudUsePoints;
		private Label label2;
		private ToolStripButton tSBSaveSim;
		
		
		/// <summary>
		/// Creates the load-options dialog with the main form and empties the chart, so the curve
		/// indices 0, 1, 2 start fresh.
		/// </summary>
		public FormLSOffline(FormMain m)
		{
			InitializeComponent();
			matinve = new matinvert.matinvert1();
			frmLO = new frmLoadOptions(m);
			meinMain = m;
			chart2D1.clearAll();
		}

	
		/// <summary>
		/// Switches the captions, tooltips and message strings to German; it must run after
		/// InitializeComponent because it writes to the controls.
		/// </summary>
		public void deutsch()
		{
			Inversiondoesntwork = "Inversion klappt nicht";
			notavailpoints = "Nicht genug Punkte";
			outputcurvewrongtimes = "Ausgangssignal hat andere Zeiten";
			mdtoolarge = "m+d zu groß";
			this.Text = "Identifikation mittels LS-Offline-Verfahren";
			ButtonOptimize.Text = "Optimierung";
			OKbt1.ToolTipText = "Schließe Fenster und kopiere Werte falls sinnvoll in andere Fenster";
			Cancelbtn2.ToolTipText = "Schließe Fenster und ignoriere Ergebnisse";
			TBLoad.ToolTipText = "Lade Datei mit Streckeneingangsdaten";
			tSBSaveSim.ToolTipText = "Speichere Kurve als .sim- Datei";
			SaveDialog1.Title = "Speichere Resultat als *.sim-Datei";
			OpenDialog1.Title = "Lade Datei mit Messwerten vom Eingangssignal";
			OpenDialog2.Title = "Lade Datei mit Messwerten vom Ausgangssignal";
			TBDrawidentcurve.ToolTipText = "Zeichne Ausgangskurve mit den Werten in F(z) als Reaktion auf Eingangssignal";
			ToolButton6.ToolTipText = "Lade ASCII Datei mit Streckeneingangsdaten";
			ToolButton9.ToolTipText = "Lade ASCII Datei mit Streckeneingangsdaten";
			TBLoadOut.ToolTipText = "Lade Datei mit Streckenausgangsdaten";
			CBb0.Text = "mit bo";
			ButnewOutData.Text = "Berechne neues Xr";
			Lalgo.Text = "Die x(n) sind Eingänge des Modells, die xr(n) die Ausgänge";
			TSCurve.Text = "Kurve";
			idModel = "Identifiziertes Modell durch LS offline Methode Windfc#";
			ProcparBox.Text = "Identifiziertes Modell";
			groupBoxCurve.Text = "Kurvendaten";
			groupBoxIdent.Text = "Identifikation";
			buttonClearFz.Text = "Lösche Fz";
			ProcparBox.Text = "Identifiziertes Modell";
			ToolButton4.ToolTipText = "Drucke Daten";
			ToolButton7.ToolTipText = "Drucke Daten";
			ToolButton5.ToolTipText = "Lösche Daten";
			ToolButton8.ToolTipText = "Lösche Daten";
			ToolButton6.ToolTipText = "Lade Daten des Eingangssignales";
			ToolButton9.ToolTipText = "Lade Daten des Ausgangssignales";
			ToolButton10.ToolTipText = "Speichere Daten des Ausgangssignales";
			NoRTCData = "Keine Regler Daten verfügbar";
			identcurve = "Ident. Kurve";
			Calculated = "Berechnet";
			chart2D1.Germanlanguage = true;
			Ineed2Curves = "2 Kurven sind nötig";
		}
		/// <summary>
		/// Close is cancelled in FormClosing, so this only hides the form.
		/// </summary>
		private void Cancelbtn2_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Simulates the grid's model on input curve 0 and writes the result as curve 2, then
		/// scores it against measured output curve 1. Here x holds past model outputs (x[i] =
		/// Out(n-i)) and xr holds input deviations (xr[i] = In(n-i+1)). Example with m=1, d=0,
		/// b0=0, a1=-0.5, b1=0.5, constant input 1: the outputs are 0, 0.5, 0.75, 0.875…,
		/// approaching the gain b1/(1+a1)=1.
		/// </summary>
		private void TBDrawidentcurve_Click(object sender, System.EventArgs e)
		{
			double y, a0, x0, y2, x2, summe;
			int i, j, delayi;
			double[] xr = new double[maxgrad];
			double[] x = new double[maxgrad];


			meinMain.ConvertToDouble(edanfx.Text, ref anfx);
			meinMain.ConvertToDouble(edanfxr.Text, ref anfxr);
			gridtoabLS();
			// Rejects any order plus delay whose history index m+d+1 exceeds maxgrad.
			delayi = delayint;
			if (mprozls + delayi + 1 > maxgrad)
				MessageBox.Show(mdtoolarge);
			else
			{
				// A fourth curve is removed so the identified curve can be written into slot 2.
				if (chart2D1.Counter == 3)
					chart2D1.clearLast();

				if (chart2D1.Counter == 2)
				{
					chart2D1.Visible = true;
					PageControl1.SelectTab("TSCurve");
					chart2D1.CurveNames[2] = identcurve;
					x0 = 0;
					summe = 0;
					y2 = 0;
					// History is zeroed so that samples before t=0 count as the offsets anfx and
					// anfxr.
					for (i = 0; i < maxgrad; i++ )
					{
						x[i] = 0;
						xr[i] = 0;
					}
					for (j = 0; j < anzpunktelsoff; j++)
					{
						double[] p;
						p = chart2D1.getPoint(0, j);
						x2 = p[0];
						y = p[1];
						// Shifts both histories one step back, from the oldest end downward so no
						// value is overwritten before it is copied.
						for (i = (mprozls + delayi + 1); i > 1; i--)
						{
							x[i] = x[i - 1];
							xr[i] = xr[i - 1];
						}
						// x0 still holds the previous sample's model output, which becomes
						// Out(n-1).
						x[1] = x0;
						xr[1] = y - anfxr;
						// b0 times In(n-d), then the sum of -ai*Out(n-i) and bi*In(n-i-d); this
						// matches the equation shown in Lalgo.
						x0 = b[0] * xr[1 + delayi];
						for (i = 1; i <= mprozls; i++)
						{
							x0 = x0 - a[i] * x[i];
							x0 = x0 + b[i] * xr[i + delayi + 1];
						}

						if (x2 > xmaxL)
							xmaxL = x2;
						if (x2 < xminL)
							xminL = x2;
						a0 = x0 + anfx;
						chart2D1.setPoint(2, x2, a0);

						if (a0 > ymaxL)
							ymaxL = a0;
						if (a0 < yminL)
							yminL = a0;
						p = chart2D1.getPoint(1, j);
						y = p[1];
						// Once an output explodes past 1e16, or the sum past 1e30, the sum is
						// pinned at 1e30 instead of growing further.
						if ((Math.Abs(a0) > 1e16) || (summe > 1e+30))
							summe = 1e+30;
						else
							summe = summe + sqr(y - a0);
						y2 = y2 + y;
					}

					chart2D1.autoScaling();
					chart2D1.startDrawing();
					if (y2 == 0)
						edlssumproz.Text = "???";
					else
					{
						// Root mean square error divided by y2, the plain sum of the measured
						// outputs, times 100; a zero sum is shown as ???.
						a0 = 100 * Math.Sqrt(summe / anzpunktelsoff) / y2;
						edlssumproz.Text = a0.ToString("G8");
					}
					edlssum.Text = summe.ToString("G8");
				}
				else
					MessageBox.Show(Ineed2Curves);
			}
		}
		
		private double sqr(double x)
		{
			return x * x;
		}
		/// <summary>
		/// Copies the grid text back into b0 and a1..am, b1..bm; row 0, column 0 is skipped because
		/// it holds the fixed leading 1.
		/// </summary>
		private void gridtoabLS()
		{
			meinMain.ConvertToDouble(dataGridView1.Rows[0].Cells[1].Value.ToString(), ref b[0]);
			for (int i = 1; i <= mprozls; i++)
			{
				meinMain.ConvertToDouble(dataGridView1.Rows[i].Cells[0].Value.ToString(), ref a[i]);
				meinMain.ConvertToDouble(dataGridView1.Rows[i].Cells[1].Value.ToString(), ref b[i]);
			}
		}
		/// <summary>
		/// Rebuilds the grid for the current order, then writes b0 and ai, bi; cleargrid resets the
		/// row count first.
		/// </summary>
		private void abtogridLS()
		{
			cleargrid();
			dataGridView1.Rows[0].Cells[1].Value = b[0].ToString();
			for (int i = 1; i <= mprozls; i++)
			{
				dataGridView1.Rows[i].Cells[0].Value = a[i].ToString();
				dataGridView1.Rows[i].Cells[1].Value = b[i].ToString();
			}
		}
		/// <summary>
		/// Resizes the grid to m+1 rows numbered 0..m, fills every cell with "0" and puts the
		/// normalised a0 = 1 into row 0. It also blanks the model-type label.
		/// </summary>
		private void cleargrid()
		{
			lrecaltype.Text = "";
			dataGridView1.RowCount = mprozls + 1;
			for (int i = 0; i <= mprozls; i++)
				dataGridView1.Rows[i].HeaderCell.Value = i.ToString();
			for (int j = 0; j <= 1; j++)
			{
				for (int i = 0; i <= mprozls; i++)
					dataGridView1.Rows[i].Cells[j].Value = "0";
			}
			dataGridView1.Rows[0].Cells[0].Value = "1";
			
		}

		/// <summary>
		/// Regressor entry for sample i (1-based) and column j (1-based) with order m and delay d;
		/// anything before the first sample returns 0. Columns 1..m give -(Out - anfx) j samples
		/// back. The remaining columns give In - anfxr, starting at In(n-d) with b0 or at In(n-1-d)
		/// without it. Example with m=2, d=0, no b0, i=5: columns 1 and 2 read -Out[3] and -Out[2],
		/// and columns 3 and 4 read In[3] and In[2] (zero-based chart indices).
		/// </summary>
		private double psi(int i, int j, int m, int d)
		{
			int index;
			double[] p;
			if ((j <= m))
			{
				index = i - j;
				if (index < 1)
					return 0;
				p = chart2D1.getPoint(1, index - 1);
				return -p[1] + anfx;
			}
			else
			{
				index = i - j + m;
				if (withb0)
				{
					if (index - d < 0)
						return 0;
					p = chart2D1.getPoint(0, index - d);
					return p[1] - anfxr;
				}
				if (index - d < 1)
					return 0;
				p = chart2D1.getPoint(0, index - d - 1);
				return p[1] - anfxr;
			}
		}

		/// <summary>
		/// Standard form disposal of the designer component container.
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
		/// Designer-generated layout that also wires every click, value-change, load, closing and
		/// visibility handler used below.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLSOffline));
			this.ButtonOptimize = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBoxCurve = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.nudUsePoints = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.Edidentto = new System.Windows.Forms.TextBox();
			this.edanfxr = new System.Windows.Forms.TextBox();
			this.edanfx = new System.Windows.Forms.TextBox();
			this.lanfxr = new System.Windows.Forms.Label();
			this.Lt0 = new System.Windows.Forms.Label();
			this.Lms = new System.Windows.Forms.Label();
			this.lanfx = new System.Windows.Forms.Label();
			this.groupBoxIdent = new System.Windows.Forms.GroupBox();
			this.SpEddegree = new System.Windows.Forms.NumericUpDown();
			this.CBb0 = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.Ldegree = new System.Windows.Forms.Label();
			this.SpEddelay = new System.Windows.Forms.NumericUpDown();
			this.edlssumproz = new System.Windows.Forms.TextBox();
			this.Ldelay = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.Lalgo = new System.Windows.Forms.Label();
			this.edlssum = new System.Windows.Forms.TextBox();
			this.ProcparBox = new System.Windows.Forms.GroupBox();
			this.buttonClearFz = new System.Windows.Forms.Button();
			this.Bfztodf = new System.Windows.Forms.Button();
			this.buttonSaveFz = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lrecaltype = new System.Windows.Forms.Label();
			this.lpar2 = new System.Windows.Forms.Label();
			this.lpar1 = new System.Windows.Forms.Label();
			this.lpar3 = new System.Windows.Forms.Label();
			this.par1 = new System.Windows.Forms.TextBox();
			this.par3 = new System.Windows.Forms.TextBox();
			this.par2 = new System.Windows.Forms.TextBox();
			this.ToolBar1 = new System.Windows.Forms.ToolStrip();
			this.TBDrawidentcurve = new System.Windows.Forms.ToolStripButton();
			this.Cancelbtn2 = new System.Windows.Forms.ToolStripButton();
			this.OKbt1 = new System.Windows.Forms.ToolStripButton();
			this.TBLoad = new System.Windows.Forms.ToolStripButton();
			this.TBLoadOut = new System.Windows.Forms.ToolStripButton();
			this.tSBSaveSim = new System.Windows.Forms.ToolStripButton();
			this.tSBGetRTC = new System.Windows.Forms.ToolStripButton();
			this.PageControl1 = new System.Windows.Forms.TabControl();
			this.TSCurve = new System.Windows.Forms.TabPage();
			this.chart2D1 = new ChartTool.Chart2D();
			this.TSDataIn = new System.Windows.Forms.TabPage();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.ToolBar2 = new System.Windows.Forms.ToolStrip();
			this.ToolButton4 = new System.Windows.Forms.ToolStripButton();
			this.ToolButton5 = new System.Windows.Forms.ToolStripButton();
			this.ToolButton6 = new System.Windows.Forms.ToolStripButton();
			this.TSDataOut = new System.Windows.Forms.TabPage();
			this.ButnewOutData = new System.Windows.Forms.Button();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.ToolBar3 = new System.Windows.Forms.ToolStrip();
			this.ToolButton7 = new System.Windows.Forms.ToolStripButton();
			this.ToolButton8 = new System.Windows.Forms.ToolStripButton();
			this.ToolButton9 = new System.Windows.Forms.ToolStripButton();
			this.ToolButton10 = new System.Windows.Forms.ToolStripButton();
			this.OpenDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.OpenDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.OpenDialog3 = new System.Windows.Forms.OpenFileDialog();
			this.PrinterSetupDialog1 = new System.Windows.Forms.PrintDialog();
			this.SaveDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.SaveDialog2 = new System.Windows.Forms.SaveFileDialog();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1.SuspendLayout();
			this.groupBoxCurve.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudUsePoints)).BeginInit();
			this.groupBoxIdent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SpEddegree)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpEddelay)).BeginInit();
			this.ProcparBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.ToolBar1.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.TSCurve.SuspendLayout();
			this.TSDataIn.SuspendLayout();
			this.ToolBar2.SuspendLayout();
			this.TSDataOut.SuspendLayout();
			this.ToolBar3.SuspendLayout();
			this.SuspendLayout();
			// 
			// ButtonOptimize
			// 
			this.ButtonOptimize.Enabled = false;
			this.ButtonOptimize.Location = new System.Drawing.Point(114, 87);
			this.ButtonOptimize.Margin = new System.Windows.Forms.Padding(6);
			this.ButtonOptimize.Name = "ButtonOptimize";
			this.ButtonOptimize.Size = new System.Drawing.Size(522, 50);
			this.ButtonOptimize.TabIndex = 9;
			this.ButtonOptimize.Text = "Optimize";
			this.toolTip1.SetToolTip(this.ButtonOptimize, "Starte die LS-Offline-Identifikation");
			this.ButtonOptimize.UseVisualStyleBackColor = true;
			this.ButtonOptimize.Click += new System.EventHandler(this.ButtonOptimize_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.groupBoxCurve);
			this.panel1.Controls.Add(this.groupBoxIdent);
			this.panel1.Controls.Add(this.ProcparBox);
			this.panel1.Controls.Add(this.ToolBar1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(6);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(2058, 506);
			this.panel1.TabIndex = 11;
			// 
			// groupBoxCurve
			// 
			this.groupBoxCurve.Controls.Add(this.label3);
			this.groupBoxCurve.Controls.Add(this.nudUsePoints);
			this.groupBoxCurve.Controls.Add(this.label2);
			this.groupBoxCurve.Controls.Add(this.Edidentto);
			this.groupBoxCurve.Controls.Add(this.edanfxr);
			this.groupBoxCurve.Controls.Add(this.edanfx);
			this.groupBoxCurve.Controls.Add(this.lanfxr);
			this.groupBoxCurve.Controls.Add(this.Lt0);
			this.groupBoxCurve.Controls.Add(this.Lms);
			this.groupBoxCurve.Controls.Add(this.lanfx);
			this.groupBoxCurve.Location = new System.Drawing.Point(24, 71);
			this.groupBoxCurve.Margin = new System.Windows.Forms.Padding(6);
			this.groupBoxCurve.Name = "groupBoxCurve";
			this.groupBoxCurve.Padding = new System.Windows.Forms.Padding(6);
			this.groupBoxCurve.Size = new System.Drawing.Size(670, 146);
			this.groupBoxCurve.TabIndex = 18;
			this.groupBoxCurve.TabStop = false;
			this.groupBoxCurve.Text = "Curve Data";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(510, 42);
			this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 25);
			this.label3.TabIndex = 15;
			this.label3.Text = "points";
			// 
			// nudUsePoints
			// 
			this.nudUsePoints.Location = new System.Drawing.Point(354, 37);
			this.nudUsePoints.Margin = new System.Windows.Forms.Padding(6);
			this.nudUsePoints.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
			this.nudUsePoints.Name = "nudUsePoints";
			this.nudUsePoints.Size = new System.Drawing.Size(142, 31);
			this.nudUsePoints.TabIndex = 14;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(276, 42);
			this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 25);
			this.label2.TabIndex = 13;
			this.label2.Text = "Use ";
			// 
			// Edidentto
			// 
			this.Edidentto.Location = new System.Drawing.Point(114, 37);
			this.Edidentto.Margin = new System.Windows.Forms.Padding(6);
			this.Edidentto.Name = "Edidentto";
			this.Edidentto.Size = new System.Drawing.Size(86, 31);
			this.Edidentto.TabIndex = 4;
			// 
			// edanfxr
			// 
			this.edanfxr.Location = new System.Drawing.Point(114, 92);
			this.edanfxr.Margin = new System.Windows.Forms.Padding(6);
			this.edanfxr.Name = "edanfxr";
			this.edanfxr.Size = new System.Drawing.Size(176, 31);
			this.edanfxr.TabIndex = 5;
			this.edanfxr.Text = "0";
			// 
			// edanfx
			// 
			this.edanfx.Location = new System.Drawing.Point(458, 92);
			this.edanfx.Margin = new System.Windows.Forms.Padding(6);
			this.edanfx.Name = "edanfx";
			this.edanfx.Size = new System.Drawing.Size(174, 31);
			this.edanfx.TabIndex = 6;
			this.edanfx.Text = "0";
			// 
			// lanfxr
			// 
			this.lanfxr.AutoSize = true;
			this.lanfxr.Location = new System.Drawing.Point(0, 98);
			this.lanfxr.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.lanfxr.Name = "lanfxr";
			this.lanfxr.Size = new System.Drawing.Size(97, 25);
			this.lanfxr.TabIndex = 12;
			this.lanfxr.Text = "inp(t<0)=";
			// 
			// Lt0
			// 
			this.Lt0.AutoSize = true;
			this.Lt0.Location = new System.Drawing.Point(26, 31);
			this.Lt0.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.Lt0.Name = "Lt0";
			this.Lt0.Size = new System.Drawing.Size(37, 25);
			this.Lt0.TabIndex = 7;
			this.Lt0.Text = "To";
			// 
			// Lms
			// 
			this.Lms.AutoSize = true;
			this.Lms.Location = new System.Drawing.Point(26, 56);
			this.Lms.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.Lms.Name = "Lms";
			this.Lms.Size = new System.Drawing.Size(40, 25);
			this.Lms.TabIndex = 11;
			this.Lms.Text = "ms";
			// 
			// lanfx
			// 
			this.lanfx.AutoSize = true;
			this.lanfx.Location = new System.Drawing.Point(344, 98);
			this.lanfx.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.lanfx.Name = "lanfx";
			this.lanfx.Size = new System.Drawing.Size(102, 25);
			this.lanfx.TabIndex = 10;
			this.lanfx.Text = "Out(t<0)=";
			// 
			// groupBoxIdent
			// 
			this.groupBoxIdent.Controls.Add(this.SpEddegree);
			this.groupBoxIdent.Controls.Add(this.CBb0);
			this.groupBoxIdent.Controls.Add(this.label9);
			this.groupBoxIdent.Controls.Add(this.Ldegree);
			this.groupBoxIdent.Controls.Add(this.SpEddelay);
			this.groupBoxIdent.Controls.Add(this.edlssumproz);
			this.groupBoxIdent.Controls.Add(this.Ldelay);
			this.groupBoxIdent.Controls.Add(this.label8);
			this.groupBoxIdent.Controls.Add(this.ButtonOptimize);
			this.groupBoxIdent.Controls.Add(this.Lalgo);
			this.groupBoxIdent.Controls.Add(this.edlssum);
			this.groupBoxIdent.Location = new System.Drawing.Point(24, 229);
			this.groupBoxIdent.Margin = new System.Windows.Forms.Padding(6);
			this.groupBoxIdent.Name = "groupBoxIdent";
			this.groupBoxIdent.Padding = new System.Windows.Forms.Padding(6);
			this.groupBoxIdent.Size = new System.Drawing.Size(670, 265);
			this.groupBoxIdent.TabIndex = 17;
			this.groupBoxIdent.TabStop = false;
			this.groupBoxIdent.Text = "Identification";
			// 
			// SpEddegree
			// 
			this.SpEddegree.Location = new System.Drawing.Point(114, 37);
			this.SpEddegree.Margin = new System.Windows.Forms.Padding(6);
			this.SpEddegree.Name = "SpEddegree";
			this.SpEddegree.Size = new System.Drawing.Size(122, 31);
			this.SpEddegree.TabIndex = 11;
			this.SpEddegree.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.SpEddegree.ValueChanged += new System.EventHandler(this.SpEddegree_ValueChanged);
			// 
			// CBb0
			// 
			this.CBb0.AutoSize = true;
			this.CBb0.Location = new System.Drawing.Point(516, 42);
			this.CBb0.Margin = new System.Windows.Forms.Padding(6);
			this.CBb0.Name = "CBb0";
			this.CBb0.Size = new System.Drawing.Size(112, 29);
			this.CBb0.TabIndex = 16;
			this.CBb0.Text = "with bo";
			this.CBb0.UseVisualStyleBackColor = true;
			this.CBb0.Click += new System.EventHandler(this.CBb0_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(324, 154);
			this.label9.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(113, 25);
			this.label9.TabIndex = 11;
			this.label9.Text = "LS-Sum %";
			// 
			// Ldegree
			// 
			this.Ldegree.AutoSize = true;
			this.Ldegree.Location = new System.Drawing.Point(18, 40);
			this.Ldegree.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.Ldegree.Name = "Ldegree";
			this.Ldegree.Size = new System.Drawing.Size(82, 25);
			this.Ldegree.TabIndex = 12;
			this.Ldegree.Text = "Degree";
			// 
			// SpEddelay
			// 
			this.SpEddelay.Location = new System.Drawing.Point(354, 37);
			this.SpEddelay.Margin = new System.Windows.Forms.Padding(6);
			this.SpEddelay.Name = "SpEddelay";
			this.SpEddelay.Size = new System.Drawing.Size(122, 31);
			this.SpEddelay.TabIndex = 14;
			this.SpEddelay.ValueChanged += new System.EventHandler(this.SpEddelay_ValueChanged);
			// 
			// edlssumproz
			// 
			this.edlssumproz.Location = new System.Drawing.Point(446, 148);
			this.edlssumproz.Margin = new System.Windows.Forms.Padding(6);
			this.edlssumproz.Name = "edlssumproz";
			this.edlssumproz.ReadOnly = true;
			this.edlssumproz.Size = new System.Drawing.Size(186, 31);
			this.edlssumproz.TabIndex = 7;
			// 
			// Ldelay
			// 
			this.Ldelay.AutoSize = true;
			this.Ldelay.Location = new System.Drawing.Point(266, 40);
			this.Ldelay.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.Ldelay.Name = "Ldelay";
			this.Ldelay.Size = new System.Drawing.Size(67, 25);
			this.Ldelay.TabIndex = 15;
			this.Ldelay.Text = "Delay";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(18, 154);
			this.label8.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 25);
			this.label8.TabIndex = 9;
			this.label8.Text = "LS-Sum";
			// 
			// Lalgo
			// 
			this.Lalgo.AutoSize = true;
			this.Lalgo.Location = new System.Drawing.Point(26, 213);
			this.Lalgo.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.Lalgo.Name = "Lalgo";
			this.Lalgo.Size = new System.Drawing.Size(599, 25);
			this.Lalgo.TabIndex = 6;
			this.Lalgo.Text = "Out(n)=-a1*Out(n-1)-a2*Out(n-2)+...+b0*In(n-d)+b1*In(n-1-d)...";
			// 
			// edlssum
			// 
			this.edlssum.Location = new System.Drawing.Point(114, 148);
			this.edlssum.Margin = new System.Windows.Forms.Padding(6);
			this.edlssum.Name = "edlssum";
			this.edlssum.ReadOnly = true;
			this.edlssum.Size = new System.Drawing.Size(170, 31);
			this.edlssum.TabIndex = 0;
			// 
			// ProcparBox
			// 
			this.ProcparBox.Controls.Add(this.buttonClearFz);
			this.ProcparBox.Controls.Add(this.Bfztodf);
			this.ProcparBox.Controls.Add(this.buttonSaveFz);
			this.ProcparBox.Controls.Add(this.label1);
			this.ProcparBox.Controls.Add(this.dataGridView1);
			this.ProcparBox.Controls.Add(this.lrecaltype);
			this.ProcparBox.Controls.Add(this.lpar2);
			this.ProcparBox.Controls.Add(this.lpar1);
			this.ProcparBox.Controls.Add(this.lpar3);
			this.ProcparBox.Controls.Add(this.par1);
			this.ProcparBox.Controls.Add(this.par3);
			this.ProcparBox.Controls.Add(this.par2);
			this.ProcparBox.Location = new System.Drawing.Point(706, 71);
			this.ProcparBox.Margin = new System.Windows.Forms.Padding(6);
			this.ProcparBox.Name = "ProcparBox";
			this.ProcparBox.Padding = new System.Windows.Forms.Padding(6);
			this.ProcparBox.Size = new System.Drawing.Size(872, 423);
			this.ProcparBox.TabIndex = 8;
			this.ProcparBox.TabStop = false;
			this.ProcparBox.Text = "Identified model";
			// 
			// buttonClearFz
			// 
			this.buttonClearFz.Image = global::VELVARIX7CSharp.Properties.Resources.DelAll;
			this.buttonClearFz.Location = new System.Drawing.Point(766, 308);
			this.buttonClearFz.Margin = new System.Windows.Forms.Padding(6);
			this.buttonClearFz.Name = "buttonClearFz";
			this.buttonClearFz.Size = new System.Drawing.Size(68, 63);
			this.buttonClearFz.TabIndex = 21;
			this.toolTip1.SetToolTip(this.buttonClearFz, "Clear F(z) ");
			this.buttonClearFz.UseVisualStyleBackColor = true;
			this.buttonClearFz.Click += new System.EventHandler(this.buttonClearFz_Click);
			// 
			// Bfztodf
			// 
			this.Bfztodf.Image = global::VELVARIX7CSharp.Properties.Resources.loadfz2;
			this.Bfztodf.Location = new System.Drawing.Point(766, 233);
			this.Bfztodf.Margin = new System.Windows.Forms.Padding(6);
			this.Bfztodf.Name = "Bfztodf";
			this.Bfztodf.Size = new System.Drawing.Size(68, 63);
			this.Bfztodf.TabIndex = 20;
			this.toolTip1.SetToolTip(this.Bfztodf, "Load F(z) from *fz file");
			this.Bfztodf.UseVisualStyleBackColor = true;
			this.Bfztodf.Click += new System.EventHandler(this.Bfztodf_Click);
			// 
			// buttonSaveFz
			// 
			this.buttonSaveFz.Image = global::VELVARIX7CSharp.Properties.Resources.savefz1;
			this.buttonSaveFz.Location = new System.Drawing.Point(764, 154);
			this.buttonSaveFz.Margin = new System.Windows.Forms.Padding(6);
			this.buttonSaveFz.Name = "buttonSaveFz";
			this.buttonSaveFz.Size = new System.Drawing.Size(70, 67);
			this.buttonSaveFz.TabIndex = 15;
			this.toolTip1.SetToolTip(this.buttonSaveFz, "Store F(z) - file as *.fz");
			this.buttonSaveFz.UseVisualStyleBackColor = true;
			this.buttonSaveFz.Click += new System.EventHandler(this.buttonSaveFz_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(30, 42);
			this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(77, 25);
			this.label1.TabIndex = 14;
			this.label1.Tag = "";
			this.label1.Text = "Model:";
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
			this.dataGridView1.Location = new System.Drawing.Point(36, 154);
			this.dataGridView1.Margin = new System.Windows.Forms.Padding(6);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersWidth = 82;
			this.dataGridView1.Size = new System.Drawing.Size(696, 258);
			this.dataGridView1.TabIndex = 13;
			// 
			// Column1
			// 
			this.Column1.HeaderText = "ai";
			this.Column1.MinimumWidth = 10;
			this.Column1.Name = "Column1";
			this.Column1.Width = 150;
			// 
			// Column2
			// 
			this.Column2.HeaderText = "bi";
			this.Column2.MinimumWidth = 10;
			this.Column2.Name = "Column2";
			this.Column2.Width = 150;
			// 
			// lrecaltype
			// 
			this.lrecaltype.AutoSize = true;
			this.lrecaltype.Location = new System.Drawing.Point(120, 42);
			this.lrecaltype.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.lrecaltype.Name = "lrecaltype";
			this.lrecaltype.Size = new System.Drawing.Size(48, 25);
			this.lrecaltype.TabIndex = 12;
			this.lrecaltype.Text = "???";
			// 
			// lpar2
			// 
			this.lpar2.AutoSize = true;
			this.lpar2.Location = new System.Drawing.Point(352, 92);
			this.lpar2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.lpar2.Name = "lpar2";
			this.lpar2.Size = new System.Drawing.Size(37, 25);
			this.lpar2.TabIndex = 10;
			this.lpar2.Text = "T1";
			// 
			// lpar1
			// 
			this.lpar1.AutoSize = true;
			this.lpar1.Location = new System.Drawing.Point(352, 42);
			this.lpar1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.lpar1.Name = "lpar1";
			this.lpar1.Size = new System.Drawing.Size(26, 25);
			this.lpar1.TabIndex = 9;
			this.lpar1.Text = "K";
			// 
			// lpar3
			// 
			this.lpar3.AutoSize = true;
			this.lpar3.Location = new System.Drawing.Point(30, 92);
			this.lpar3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.lpar3.Name = "lpar3";
			this.lpar3.Size = new System.Drawing.Size(37, 25);
			this.lpar3.TabIndex = 8;
			this.lpar3.Text = "T2";
			// 
			// par1
			// 
			this.par1.Location = new System.Drawing.Point(404, 37);
			this.par1.Margin = new System.Windows.Forms.Padding(6);
			this.par1.Name = "par1";
			this.par1.ReadOnly = true;
			this.par1.Size = new System.Drawing.Size(196, 31);
			this.par1.TabIndex = 3;
			// 
			// par3
			// 
			this.par3.Location = new System.Drawing.Point(112, 87);
			this.par3.Margin = new System.Windows.Forms.Padding(6);
			this.par3.Name = "par3";
			this.par3.ReadOnly = true;
			this.par3.Size = new System.Drawing.Size(196, 31);
			this.par3.TabIndex = 2;
			// 
			// par2
			// 
			this.par2.Location = new System.Drawing.Point(404, 87);
			this.par2.Margin = new System.Windows.Forms.Padding(6);
			this.par2.Name = "par2";
			this.par2.ReadOnly = true;
			this.par2.Size = new System.Drawing.Size(196, 31);
			this.par2.TabIndex = 1;
			// 
			// ToolBar1
			// 
			this.ToolBar1.ImageScalingSize = new System.Drawing.Size(26, 26);
			this.ToolBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TBDrawidentcurve,
            this.Cancelbtn2,
            this.OKbt1,
            this.TBLoad,
            this.TBLoadOut,
            this.tSBSaveSim,
            this.tSBGetRTC});
			this.ToolBar1.Location = new System.Drawing.Point(0, 0);
			this.ToolBar1.Name = "ToolBar1";
			this.ToolBar1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.ToolBar1.Size = new System.Drawing.Size(2058, 36);
			this.ToolBar1.TabIndex = 13;
			this.ToolBar1.Text = "ToolBar1";
			// 
			// TBDrawidentcurve
			// 
			this.TBDrawidentcurve.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TBDrawidentcurve.Image = ((System.Drawing.Image)(resources.GetObject("TBDrawidentcurve.Image")));
			this.TBDrawidentcurve.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TBDrawidentcurve.Name = "TBDrawidentcurve";
			this.TBDrawidentcurve.Size = new System.Drawing.Size(46, 30);
			this.TBDrawidentcurve.Text = "TBDrawidentcurve";
			this.TBDrawidentcurve.ToolTipText = "Draw identified curve";
			this.TBDrawidentcurve.Click += new System.EventHandler(this.TBDrawidentcurve_Click);
			// 
			// Cancelbtn2
			// 
			this.Cancelbtn2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Cancelbtn2.Image = ((System.Drawing.Image)(resources.GetObject("Cancelbtn2.Image")));
			this.Cancelbtn2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Cancelbtn2.Name = "Cancelbtn2";
			this.Cancelbtn2.Size = new System.Drawing.Size(46, 30);
			this.Cancelbtn2.Text = "Close Program";
			this.Cancelbtn2.Click += new System.EventHandler(this.Cancelbtn2_Click);
			// 
			// OKbt1
			// 
			this.OKbt1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.OKbt1.Image = ((System.Drawing.Image)(resources.GetObject("OKbt1.Image")));
			this.OKbt1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.OKbt1.Name = "OKbt1";
			this.OKbt1.Size = new System.Drawing.Size(46, 30);
			this.OKbt1.Text = "toolStripButton16";
			this.OKbt1.ToolTipText = "Close window and copy results";
			this.OKbt1.Click += new System.EventHandler(this.OKbt1_Click);
			// 
			// TBLoad
			// 
			this.TBLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TBLoad.Image = ((System.Drawing.Image)(resources.GetObject("TBLoad.Image")));
			this.TBLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TBLoad.Name = "TBLoad";
			this.TBLoad.Size = new System.Drawing.Size(46, 30);
			this.TBLoad.Text = "LoadFile";
			this.TBLoad.ToolTipText = "Load Input File";
			this.TBLoad.Click += new System.EventHandler(this.TBLoad_Click);
			// 
			// TBLoadOut
			// 
			this.TBLoadOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TBLoadOut.Image = ((System.Drawing.Image)(resources.GetObject("TBLoadOut.Image")));
			this.TBLoadOut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TBLoadOut.Name = "TBLoadOut";
			this.TBLoadOut.Size = new System.Drawing.Size(46, 30);
			this.TBLoadOut.Text = "toolStripButton19";
			this.TBLoadOut.ToolTipText = "Load Output file";
			this.TBLoadOut.Click += new System.EventHandler(this.TBLoadOut_Click);
			// 
			// tSBSaveSim
			// 
			this.tSBSaveSim.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tSBSaveSim.Image = global::VELVARIX7CSharp.Properties.Resources.savesim;
			this.tSBSaveSim.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tSBSaveSim.Name = "tSBSaveSim";
			this.tSBSaveSim.Size = new System.Drawing.Size(46, 30);
			this.tSBSaveSim.Text = "toolStripButton5";
			this.tSBSaveSim.ToolTipText = "Save any curve as .sim file";
			this.tSBSaveSim.Click += new System.EventHandler(this.tSBSaveSim_Click);
			// 
			// tSBGetRTC
			// 
			this.tSBGetRTC.AutoSize = false;
			this.tSBGetRTC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tSBGetRTC.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tSBGetRTC.Name = "tSBGetRTC";
			this.tSBGetRTC.Size = new System.Drawing.Size(100, 30);
			this.tSBGetRTC.Text = "Get RTC- Data";
			this.tSBGetRTC.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.tSBGetRTC.Click += new System.EventHandler(this.tSBGetRTC_Click);
			// 
			// PageControl1
			// 
			this.PageControl1.Controls.Add(this.TSCurve);
			this.PageControl1.Controls.Add(this.TSDataIn);
			this.PageControl1.Controls.Add(this.TSDataOut);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageControl1.Location = new System.Drawing.Point(0, 506);
			this.PageControl1.Margin = new System.Windows.Forms.Padding(6);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(2058, 631);
			this.PageControl1.TabIndex = 12;
			// 
			// TSCurve
			// 
			this.TSCurve.Controls.Add(this.chart2D1);
			this.TSCurve.Location = new System.Drawing.Point(8, 39);
			this.TSCurve.Margin = new System.Windows.Forms.Padding(6);
			this.TSCurve.Name = "TSCurve";
			this.TSCurve.Padding = new System.Windows.Forms.Padding(6);
			this.TSCurve.Size = new System.Drawing.Size(2042, 584);
			this.TSCurve.TabIndex = 0;
			this.TSCurve.Text = "Curve";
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
			this.chart2D1.IsY2 = new bool[10];
			this.chart2D1.LastClearButton = true;
			this.chart2D1.LegendButton = true;
			this.chart2D1.LoadButton = true;
			this.chart2D1.Location = new System.Drawing.Point(6, 6);
			this.chart2D1.Margin = new System.Windows.Forms.Padding(12, 12, 12, 12);
			this.chart2D1.MinimumSize = new System.Drawing.Size(1000, 577);
			this.chart2D1.Name = "chart2D1";
			this.chart2D1.PenScaleButton = true;
			this.chart2D1.PrintButton = true;
			this.chart2D1.SaveButton = true;
			this.chart2D1.ScallingButton = true;
			this.chart2D1.Size = new System.Drawing.Size(2030, 577);
			this.chart2D1.TabIndex = 1;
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
			// 
			// TSDataIn
			// 
			this.TSDataIn.Controls.Add(this.textBox1);
			this.TSDataIn.Controls.Add(this.ToolBar2);
			this.TSDataIn.Location = new System.Drawing.Point(8, 39);
			this.TSDataIn.Margin = new System.Windows.Forms.Padding(6);
			this.TSDataIn.Name = "TSDataIn";
			this.TSDataIn.Size = new System.Drawing.Size(2042, 584);
			this.TSDataIn.TabIndex = 2;
			this.TSDataIn.Text = "ASCII in Data";
			this.TSDataIn.UseVisualStyleBackColor = true;
			// 
			// textBox1
			// 
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Location = new System.Drawing.Point(0, 36);
			this.textBox1.Margin = new System.Windows.Forms.Padding(6);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(2042, 548);
			this.textBox1.TabIndex = 1;
			this.textBox1.WordWrap = false;
			// 
			// ToolBar2
			// 
			this.ToolBar2.ImageScalingSize = new System.Drawing.Size(26, 26);
			this.ToolBar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolButton4,
            this.ToolButton5,
            this.ToolButton6});
			this.ToolBar2.Location = new System.Drawing.Point(0, 0);
			this.ToolBar2.Name = "ToolBar2";
			this.ToolBar2.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.ToolBar2.Size = new System.Drawing.Size(2042, 36);
			this.ToolBar2.TabIndex = 0;
			this.ToolBar2.Text = "ToolBar2";
			// 
			// ToolButton4
			// 
			this.ToolButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolButton4.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton4.Image")));
			this.ToolButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButton4.Name = "ToolButton4";
			this.ToolButton4.Size = new System.Drawing.Size(46, 30);
			this.ToolButton4.Text = "ToolButton4";
			this.ToolButton4.ToolTipText = "Print data as *.sim- file";
			this.ToolButton4.Click += new System.EventHandler(this.ToolButton4_Click);
			// 
			// ToolButton5
			// 
			this.ToolButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolButton5.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton5.Image")));
			this.ToolButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButton5.Name = "ToolButton5";
			this.ToolButton5.Size = new System.Drawing.Size(46, 30);
			this.ToolButton5.Text = "ToolButton5";
			this.ToolButton5.ToolTipText = "Clear data";
			this.ToolButton5.Click += new System.EventHandler(this.ToolButton5_Click);
			// 
			// ToolButton6
			// 
			this.ToolButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolButton6.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton6.Image")));
			this.ToolButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButton6.Name = "ToolButton6";
			this.ToolButton6.Size = new System.Drawing.Size(46, 30);
			this.ToolButton6.Text = "ToolButton6";
			this.ToolButton6.ToolTipText = "Load input file";
			this.ToolButton6.Click += new System.EventHandler(this.TBLoad_Click);
			// 
			// TSDataOut
			// 
			this.TSDataOut.Controls.Add(this.ButnewOutData);
			this.TSDataOut.Controls.Add(this.textBox2);
			this.TSDataOut.Controls.Add(this.ToolBar3);
			this.TSDataOut.Location = new System.Drawing.Point(8, 39);
			this.TSDataOut.Margin = new System.Windows.Forms.Padding(6);
			this.TSDataOut.Name = "TSDataOut";
			this.TSDataOut.Size = new System.Drawing.Size(2042, 584);
			this.TSDataOut.TabIndex = 3;
			this.TSDataOut.Text = "ASCII out Data";
			this.TSDataOut.UseVisualStyleBackColor = true;
			// 
			// ButnewOutData
			// 
			this.ButnewOutData.Location = new System.Drawing.Point(428, 8);
			this.ButnewOutData.Margin = new System.Windows.Forms.Padding(6);
			this.ButnewOutData.Name = "ButnewOutData";
			this.ButnewOutData.Size = new System.Drawing.Size(504, 44);
			this.ButnewOutData.TabIndex = 5;
			this.ButnewOutData.Text = "Calc new output data with F(z) and input data";
			this.ButnewOutData.UseVisualStyleBackColor = true;
			this.ButnewOutData.Click += new System.EventHandler(this.ButnewOutData_Click);
			// 
			// textBox2
			// 
			this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox2.Location = new System.Drawing.Point(0, 36);
			this.textBox2.Margin = new System.Windows.Forms.Padding(6);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox2.Size = new System.Drawing.Size(2042, 548);
			this.textBox2.TabIndex = 1;
			this.textBox2.WordWrap = false;
			// 
			// ToolBar3
			// 
			this.ToolBar3.ImageScalingSize = new System.Drawing.Size(26, 26);
			this.ToolBar3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolButton7,
            this.ToolButton8,
            this.ToolButton9,
            this.ToolButton10});
			this.ToolBar3.Location = new System.Drawing.Point(0, 0);
			this.ToolBar3.Name = "ToolBar3";
			this.ToolBar3.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.ToolBar3.Size = new System.Drawing.Size(2042, 36);
			this.ToolBar3.TabIndex = 0;
			this.ToolBar3.Text = "ToolBar3";
			this.toolTip1.SetToolTip(this.ToolBar3, "Print data");
			// 
			// ToolButton7
			// 
			this.ToolButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolButton7.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton7.Image")));
			this.ToolButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButton7.Name = "ToolButton7";
			this.ToolButton7.Size = new System.Drawing.Size(46, 30);
			this.ToolButton7.Text = "ToolButton7";
			this.ToolButton7.Click += new System.EventHandler(this.ToolButton7_Click);
			// 
			// ToolButton8
			// 
			this.ToolButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolButton8.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton8.Image")));
			this.ToolButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButton8.Name = "ToolButton8";
			this.ToolButton8.Size = new System.Drawing.Size(46, 30);
			this.ToolButton8.Text = "ToolButton8";
			this.ToolButton8.ToolTipText = "Clear Data";
			this.ToolButton8.Click += new System.EventHandler(this.ToolButton8_Click);
			// 
			// ToolButton9
			// 
			this.ToolButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolButton9.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton9.Image")));
			this.ToolButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButton9.Name = "ToolButton9";
			this.ToolButton9.Size = new System.Drawing.Size(46, 30);
			this.ToolButton9.Text = "ToolButton9";
			this.ToolButton9.ToolTipText = "Load Output file";
			this.ToolButton9.Click += new System.EventHandler(this.TBLoadOut_Click);
			// 
			// ToolButton10
			// 
			this.ToolButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolButton10.Image = global::VELVARIX7CSharp.Properties.Resources.savesim;
			this.ToolButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButton10.Name = "ToolButton10";
			this.ToolButton10.Size = new System.Drawing.Size(46, 30);
			this.ToolButton10.Text = "ToolButton10";
			this.ToolButton10.ToolTipText = "Store output data as *.sim- file";
			this.ToolButton10.Click += new System.EventHandler(this.ToolButton10_Click);
			// 
			// OpenDialog1
			// 
			this.OpenDialog1.FileName = "openFileDialog1";
			// 
			// OpenDialog2
			// 
			this.OpenDialog2.FileName = "openFileDialog2";
			// 
			// OpenDialog3
			// 
			this.OpenDialog3.Filter = "F(z)|*.fz|All|*.*";
			this.OpenDialog3.Title = "Load F(z) with *.fz file";
			// 
			// PrinterSetupDialog1
			// 
			this.PrinterSetupDialog1.UseEXDialog = true;
			// 
			// SaveDialog1
			// 
			this.SaveDialog1.DefaultExt = "sim";
			this.SaveDialog1.Filter = "SIM|*.sim|All|*.*";
			this.SaveDialog1.Title = "Save Output Data";
			// 
			// SaveDialog2
			// 
			this.SaveDialog2.DefaultExt = "fz";
			this.SaveDialog2.Filter = "F(z)|*.fz|All|*.*";
			this.SaveDialog2.Title = "Save F(z) file *.fz";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton1.Text = "ToolButton4";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Text = "ToolButton5";
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.Text = "ToolButton6";
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton4.Text = "TBConvertIn";
			// 
			// FormLSOffline
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(2058, 1137);
			this.Controls.Add(this.PageControl1);
			this.Controls.Add(this.panel1);
			this.Margin = new System.Windows.Forms.Padding(6);
			this.Name = "FormLSOffline";
			this.Text = "Identification by LS-Offline method converted by Elranex - Ixlatec";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLSOffline_FormClosing);
			this.Load += new System.EventHandler(this.FormLSOffline_Load);
			this.VisibleChanged += new System.EventHandler(this.FormLSOffline_VisibleChanged);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBoxCurve.ResumeLayout(false);
			this.groupBoxCurve.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudUsePoints)).EndInit();
			this.groupBoxIdent.ResumeLayout(false);
			this.groupBoxIdent.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SpEddegree)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpEddelay)).EndInit();
			this.ProcparBox.ResumeLayout(false);
			this.ProcparBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ToolBar1.ResumeLayout(false);
			this.ToolBar1.PerformLayout();
			this.PageControl1.ResumeLayout(false);
			this.TSCurve.ResumeLayout(false);
			this.TSDataIn.ResumeLayout(false);
			this.TSDataIn.PerformLayout();
			this.ToolBar2.ResumeLayout(false);
			this.ToolBar2.PerformLayout();
			this.TSDataOut.ResumeLayout(false);
			this.TSDataOut.PerformLayout();
			this.ToolBar3.ResumeLayout(false);
			this.ToolBar3.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Runs the least-squares fit on the first use_points samples of curves 0 and 1. It builds
		/// ata = ΨᵀΨ and the right side Ψᵀ(Out-anfx), inverts ata, and takes tt = inverse times the
		/// right side. It then derives K, T1, T2 or d, ω0 through kt_aus_tetab0 and writes a
		/// coefficient summary into the chart's bottom title.
		/// </summary>
		private void ButtonOptimize_Click(object sender, System.EventArgs e)
		{
			int nw, nn, r1, degree, del_i, use_points, r;
			double m;
			string s;

            double[] y = new double[maxn];
            double summeQuadrat = 0;
            double summe = 0;
            double x1 = 0;
            double a0 = 0;
            double t1 = 0;
            double t2 = 0;
            string ma2 = "";


            // With fewer than two curves a message is shown and the method returns.
            if (chart2D1.Counter < 2)
            {
                MessageBox.Show(Ineed2Curves);
                return;
            }


			// The order is read again from the spinner here, so mprozls is current even if
			// ValueChanged did not fire.
			mprozls = System.Convert.ToInt32(SpEddegree.Value); 
			
			meinMain.ConvertToDouble(edanfx.Text, ref anfx);
			meinMain.ConvertToDouble(edanfxr.Text, ref anfxr);
			del_i = System.Convert.ToInt32(SpEddelay.Value);
			use_points = (int)nudUsePoints.Value;

            double[] p;
		    double x2 = 0;
			meinMain.ConvertToDouble(Edidentto.Text, ref x2);
			// Sample time converted from milliseconds to seconds; for example, 10 becomes 0.01.
			// Within this method m is that time, not the model order.
			m = (x2/1000);

			degree = mprozls;
			// One unknown per a and b coefficient; b0 adds one more. For example, degree 2 gives 4
			// unknowns, or 5 with b0.
			if (withb0)
				r1 = 2 * degree + 1;
			else
				r1 = 2 * degree;
            if (use_points < r1)
                MessageBox.Show(notavailpoints);
            else
            {
                for (int i = 1; i <= r1; i++)
                {
                    for (int j = 1; j <= r1; j++)
                    {
                        ata[i - 1, j - 1] = 0;
                        // Each entry costs use_points pairs of psi calls, and each psi call reads
                        // a chart point, so the build grows as r1² times the number of points.
                        for (int k1 = 1; k1 <= use_points; k1++)
                            ata[i - 1, j - 1] = ata[i - 1, j - 1] + psi(k1, i, degree, del_i) * psi(k1, j, degree, del_i);
                    }
                }
                // A return of 0 means success and leaves the inverse in ata; any other code is
                // shown to the user and the coefficients keep their old values.
                r = matinve.matinv(ref ata, r1, ref summeQuadrat, ref summe);
                if (r == 0)
                {
                    for (nn = 1; nn <= r1; nn++)
                    {
                        y[nn] = 0;
                        for (nw = 1; nw <= use_points; nw++)
                        {
                            // Right-hand side: each regressor column multiplied by the output
                            // deviation at the same sample.
                            p = chart2D1.getPoint(1, nw - 1);
                            x1 = p[1];
                            y[nn] = y[nn] + psi(nw, nn, degree, del_i) * (x1 - anfx);
                        }
                    }
                    for (nn = 1; nn <= r1; nn++)
                    {
                        tt[nn] = 0;
                        for (nw = 1; nw <= r1; nw++)
                        {
                            tt[nn] = tt[nn] + ata[nn - 1, nw - 1] * y[nw];
                        }
                    }
                    for (nn = 1; nn <= degree; nn++)
                        a[nn] = tt[nn];
                    if (!withb0)
                    {					/* withb0=0 */
                        // Without b0, the b values sit at tt[m+1..2m] and are moved up one slot so
                        // that tt[m+1] becomes the b0 slot. Counting downward reads each value
                        // before it is overwritten.
                        for (nn = degree; nn >= 1; nn--)
                        {
                            b[nn] = tt[nn + degree];
                            tt[nn + degree + 1] = tt[nn + degree];	//muss beim Nachplotten passen
                        }
                        b[0] = 0;
                        tt[1 + degree] = 0;			//muss beim Nachplotten passen
                    }
                    else
                    {
                        for (nn = 1; nn <= degree + 1; nn++)
                            b[nn - 1] = tt[nn + degree];
                    }

                }				/* end if(r==0) */
                else
                {
                    MessageBox.Show(Inversiondoesntwork + " " + r.ToString());
                }
            }				/* end if(use_points < r1) */

			// The grid and the curve are refreshed even when inversion failed or there were too
			// few points.
			abtogridLS();
			TBDrawidentcurve_Click(sender, e);	/* draw and calculate */
			// Rebuilds tt in the layout [a1..am, b0, b1..bm] that kt_aus_tetab0 expects.
			for (int i = 0; i < tt.Length; i++)
				tt[i] = 0;
			tt[mprozls + 1] = b[0];
			for (nn = 1; nn <= mprozls; nn++)
			{
				tt[nn] = a[nn];
				tt[nn + 1 + mprozls] = b[nn];
			}

			// ma2 starts as a single space, so the result fields are filled only if kt_aus_tetab0
			// sets it to empty.
			ma2 = " ";
            meinMain.datatools.kt_aus_tetab0(ref a0, ref t1, ref t2, m, tt, mprozls, ref rtypeLS, ref ma2);
			
            
            if (ma2 != "")
				MessageBox.Show(ma2);	// Fehlermeldungen
			else
			{
                lrecaltype.Text = rtypeLS;
                par1.Text = a0.ToString();
				par2.Text = t1.ToString();
				par3.Text = t2.ToString();
				lpar2.Visible = false;
				par2.Visible = false;
				lpar3.Visible = false;
				par3.Visible = false;

				// PT2 shows damping and natural frequency; IT1 and PT1 show only T1; 2PT1 shows T1
				// and T2; any other type shows only K.
				if (rtypeLS == "PT2")
				{	//d, wo
					lpar2.Text = "d";
					lpar3.Text = "wo";
					lpar2.Visible = true;
					par2.Visible = true;
					lpar3.Visible = true;
					par3.Visible = true;
				}
				else
				{	//PT1,IT1,PT2S,IT2,PDT1,DT1	t1,t2
					lpar2.Text = "T1";
					lpar3.Text = "T2";
				}
				if ((rtypeLS == "IT1") || (rtypeLS == "PT1"))
				{	// two parameters
					lpar2.Visible = true;
					par2.Visible = true;
				}
				if (rtypeLS == "2PT1")
				{
					lpar2.Visible = true;
					par2.Visible = true;
					lpar3.Visible = true;
					par3.Visible = true;
				}

			}

            s = "";
            for (int i = 1; i <= mprozls; i++)
                s = s + "a" + i.ToString() + "=" + a[i].ToString("G5") + "  ";
            for (int i = 0; i <= mprozls; i++)
                s = s + "b" + i.ToString() + "=" + b[i].ToString("G5") + "  ";
            s = s + lrecaltype.Text + " K=" + par1.Text + "  " + lpar2.Text + "=" + par2.Text + "  " + lpar3.Text + "=" + par3.Text;
            chart2D1.BottomTitle = s;
		}
		/// <summary>
		/// Replaces output curve 1 with the response of the grid's F(z) to input curve 0 and lists
		/// the points in the output text tab. Here, unlike TBDrawidentcurve_Click, x holds inputs
		/// and xr holds outputs; the recursion is the same. Both clearLast calls together remove
		/// curves 2 and 1, leaving only the input.
		/// </summary>
		private void ButnewOutData_Click(object sender, System.EventArgs e)
		{
			double x2, y, x1;
			int i;
			double[] x = new double[maxgrad];
			double[] xr = new double[maxgrad];


			meinMain.ConvertToDouble(edanfx.Text, ref anfx);
			meinMain.ConvertToDouble(edanfxr.Text, ref anfxr);
			gridtoabLS();
			textBox2.Clear();
			if (chart2D1.Counter == 3)
				chart2D1.clearLast();

			if (chart2D1.Counter == 2)
				chart2D1.clearLast();

			int j;
			int delayi = delayint;
			if (mprozls + delayi + 1 > maxgrad)
				MessageBox.Show(mdtoolarge);
			else
			{
				// Chart extremes are reset so they cover only the newly calculated points.
				xmaxL = -1e200;
				xminL = 1e200;
				yminL = 1e200;
				ymaxL = -1e200;
				chart2D1.Visible = true;
				PageControl1.SelectTab(TSCurve);
				chart2D1.CurveNames[1] = Calculated;
				x1 = 0;
				for (i = 0; i < maxgrad; i++)
				{
					xr[i] = 0;
					x[i] = 0;
				}
				for (j = 0; j < anzpunktelsoff; j++)
				{
					double[] p;
					double y2;
					p = chart2D1.getPoint(0, j);
					x2 = p[0];
					y = p[1];
					for (i = (mprozls + delayi + 1); i > 1; i--)
					{
						xr[i] = xr[i - 1];
						x[i] = x[i - 1];
					}
					xr[1] = x1;
					x[1] = y - anfxr;
					x1 = b[0] * x[1 + delayi];
					for (i = 1; i <= mprozls; i++)
					{
						x1 = x1 - a[i] * xr[i];
						x1 = x1 + b[i] * x[i + delayi + 1];
					}

					if (x2 > xmaxL)
						xmaxL = x2;
					if (x2 < xminL)
						xminL = x2;
					y2 = x1 + anfx;
					chart2D1.setPoint(1, x2, y2);
					textBox2.AppendText(x2.ToString() + " " + y2.ToString() + "\r\n");
					if (y2 > ymaxL)
						ymaxL = y2;
					if (y2 < yminL)
						yminL = y2;
				}

				chart2D1.autoScaling();
				chart2D1.startDrawing();
				// The LS sums no longer refer to measured data, so they are marked unknown;
				// Optimize is enabled so the method can be checked on this data.
				edlssumproz.Text = "???";
				edlssum.Text = "???";
				TSDataOut.Text = "ASCII Out Calculated";
				ButtonOptimize.Enabled = true;
			}
		}
			/// <summary>
			/// Prints the input text tab.
			/// </summary>
			private void ToolButton4_Click(object sender, System.EventArgs e)
		{
			PrintDocument p = new PrintDocument();
			p.PrintPage += new PrintPageEventHandler(this.printDoc_PrintPage1);
			PrintDialog pd = new PrintDialog();
			pd.Document = p;

			if (pd.ShowDialog() == DialogResult.OK)
			{
				p.Print();
			}
		}
		/// <summary>
		/// print pages1
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void printDoc_PrintPage1(object sender, PrintPageEventArgs e)
		
		{
			// Draws the whole text at 18 pt on a single page.
			string text = this.textBox1.Text;
			Font f = new Font("Arial", 18, FontStyle.Bold);
			e.Graphics.DrawString(text, f, Brushes.Black, 10, 25);

		}
		/// <summary>
		/// print pages2
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void printDoc_PrintPage2(object sender, PrintPageEventArgs e)

		{
			string text = this.textBox2.Text;
			Font f = new Font("Arial", 18, FontStyle.Bold);
			e.Graphics.DrawString(text, f, Brushes.Black, 10, 25);

		}
		private void ToolButton5_Click(object sender, System.EventArgs e)
		{
			this.textBox1.Clear();
		}

		private void ToolButton8_Click(object sender, System.EventArgs e)
		{
			this.textBox2.Clear();
		}

		private void ToolButton7_Click(object sender, System.EventArgs e)
		{
			PrintDocument p = new PrintDocument();
			p.PrintPage += new PrintPageEventHandler(this.printDoc_PrintPage2);
			PrintDialog pd = new PrintDialog();
			pd.Document = p;
			if (pd.ShowDialog() == DialogResult.OK)
			{
				p.Print();
			}
			
		}
		/// <summary>
		/// Writes the output text tab to the chosen file in the system's default encoding.
		/// </summary>
		private void ToolButton10_Click(object sender, System.EventArgs e)
		{
			if (this.SaveDialog1.ShowDialog() == DialogResult.OK)
			{
				System.IO.StreamWriter sr = new System.IO.StreamWriter(this.SaveDialog1.OpenFile(), System.Text.Encoding.Default);
				sr.WriteLine(textBox2.Text);
				sr.Close();
			}
		}
		/// <summary>
		/// Loads an input file through the options dialog; this clears every curve, so the file
		/// becomes curve 0. A positive return from ConvertTB2ChartAdd is an error code. From the
		/// first two points it sets the sample time in milliseconds (0 and 0.01 give 10) and the
		/// input offset; the point count fills the use-points spinner.
		/// </summary>
		private void TBLoad_Click(object sender, System.EventArgs e)
		{
			this.chart2D1.CurveColor0 = System.Drawing.Color.Blue;
			this.frmLO.ShowDialog();
			if (this.frmLO.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				minmaxLS.init();
				chart2D1.clearAll();
				LOLS = frmLO.LO1;
				string legende1 = System.IO.Path.GetFileName(frmLO.openFileDialog1.FileName);
				LOLS.bottomtitle = "input file " + legende1;
				LOLS.legend = legende1;
                int ret = meinMain.datatools.ConvertTB2ChartAdd(ref chart2D1, frmLO.textBox1, ref minmaxLS, LOLS);

				double[] p, p2;
				if (ret > 0)
					MessageBox.Show(errorfile + ret.ToString());
				else
				{
					textBox1.Text = frmLO.textBox1.Text;
					anzpunktelsoff = LOLS.nbofpointslastcurve;
					nudUsePoints.Value = anzpunktelsoff;
					p = chart2D1.getPoint(0, 0);
					p2 = chart2D1.getPoint(0, 1);
					t00 = (p2[0]-p[0])*1000;
					Edidentto.Text = t00.ToString();
					edanfxr.Text = p[1].ToString();
					chart2D1.CurveNames[0] = legende1;
				}
			}
		}
		/// <summary>
		/// Loads the output file as curve 1; any earlier output curve and identified curve are
		/// removed first. The first output value becomes anfx, and a spacing different from the
		/// input's t00 triggers a warning.
		/// </summary>
		private void TBLoadOut_Click(object sender, System.EventArgs e)
		{
			double[] p, p2;
			this.frmLO.ShowDialog();
			if (this.frmLO.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				if (chart2D1.Counter == 3)
					chart2D1.clearLast();
				if (chart2D1.Counter == 2)
					chart2D1.clearLast();
				LOLS = frmLO.LO1;
				string legende1 = System.IO.Path.GetFileName(frmLO.openFileDialog1.FileName);
				LOLS.bottomtitle = "output file " + legende1;
				LOLS.legend = legende1;

                int ret = meinMain.datatools.ConvertTB2ChartAdd(ref chart2D1, frmLO.textBox1, ref minmaxLS, LOLS);

				if (ret > 0)
					MessageBox.Show(errorfile + ret.ToString());
				else
				{
					p = chart2D1.getPoint(1, 0);
					p2 = chart2D1.getPoint(1, 1);
					edanfx.Text = p[1].ToString();
					ButtonOptimize.Enabled = true;
					textBox2.Text = frmLO.textBox1.Text;
					chart2D1.CurveNames[1] = legende1;
					if (t00 != (p2[0] - p[0]) * 1000)
						MessageBox.Show(outputcurvewrongtimes);
				}
			}

		}
		/// <summary>
		/// Hands the model to the digital filter form as a list: a title, the degree, "1 b0", the
		/// pairs "ai bi" for rows 1..m, and the sample time in seconds. The delay spinner goes to
		/// its dead-time field. Values are taken from the grid, so edits made after Optimize are
		/// included.
		/// </summary>
		private void OKbt1_Click(object sender, System.EventArgs e)
		{
			double x2 = 0;
			meinMain.ConvertToDouble(Edidentto.Text, ref x2);
			this.t0LS = (x2 / 1000);
			this.tzLS = (double)SpEddelay.Value * t0LS;
			meinMain.LSoffOK(rtypeLS);
            List<string> temp = new List<string>();
            temp.Add("Identified by LS Offline"); // 0
            temp.Add(SpEddegree.Value.ToString()); // 1
            temp.Add("1 " + dataGridView1.Rows[0].Cells[1].Value.ToString()); // 2
            for (int i = 1; i <= SpEddegree.Value; i++)
            {
                temp.Add(dataGridView1.Rows[i].Cells[0].Value.ToString() + " " + dataGridView1.Rows[i].Cells[1].Value.ToString());
            }
            temp.Add(t0LS.ToString());
            meinMain.fdigfilt.Etz.Text = SpEddelay.Value.ToString();
            meinMain.fdigfilt.copyList2DigitalFilterForm(temp);
            meinMain.ToolButton19SR.Enabled = true;
            Close();
		}

		/// <summary>
		/// Changing the order discards all grid coefficients through cleargrid; parameters 2 and 3
		/// are shown only for orders up to 2.
		/// </summary>
		private void SpEddegree_ValueChanged(object sender, System.EventArgs e)
		{
			mprozls = (int)SpEddegree.Value;
			cleargrid();
			if (mprozls > 2)
			{
				lpar2.Visible = false;
				lpar3.Visible = false;
				par2.Visible = false;
				par3.Visible = false;
			}
			else
			{
				lpar2.Visible = true;
				lpar3.Visible = true;
				par2.Visible = true;
				par3.Visible = true;
			}
		}

		private void SpEddelay_ValueChanged(object sender, System.EventArgs e)
		{
			delayint = (int)SpEddelay.Value;
		}

		private void CBb0_Click(object sender, System.EventArgs e)
		{
			withb0 = CBb0.Checked;
			
		}
		
		private void FormLSOffline_Load(object sender, System.EventArgs e)
		{
			minmaxLS.init();
		}
		/// <summary>
		/// Cancels the close and hides instead, so loaded curves and coefficients survive until the
		/// form is shown again.
		/// </summary>
		private void FormLSOffline_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = true;
			this.Hide();
		}

		/// <summary>
		/// Writes a .fz file: a title line, the degree, rows "a b" for 0..m (row 0 carrying the
		/// leading 1), the sample time in seconds, then two lines of 0. Bfztodf_Click reads the
		/// same layout.
		/// </summary>
		private void buttonSaveFz_Click(object sender, System.EventArgs e)
		{
            if (SaveDialog2.ShowDialog() == DialogResult.OK)
			{
                List<string> temp = new List<string>();
                temp.Add(idModel);
                temp.Add(mprozls.ToString());
                for (int i = 1; i <= (mprozls + 1); i++)
                {
                    temp.Add(dataGridView1.Rows[i - 1].Cells[0].Value?.ToString() + " " + dataGridView1.Rows[i - 1].Cells[1].Value?.ToString());
                }
                double tt0 = 0;
                meinMain.ConvertToDouble(Edidentto.Text, ref tt0);
                temp.Add((tt0 / 1000).ToString());
                temp.Add("0");
                temp.Add("0");

                StreamWriter sr = new StreamWriter(SaveDialog2.FileName);
                foreach (string s in temp)
                {
                    sr.WriteLine(s);
                }
                sr.Close();
			}
		
		}

		private void Bfztodf_Click(object sender, System.EventArgs e)
		{

			int i, j;
			string[] s = new string[10];
            
            string errtext;
            List<string> temp = new List<string>();
            double tt0 = 0;


			if (OpenDialog3.ShowDialog() == DialogResult.OK)
			{
				StreamReader sr = new StreamReader(OpenDialog3.FileName, System.Text.Encoding.Default);
				string str = "";
				while (str != null)
				{
					str = sr.ReadLine();
					if (str != null)
					{
						temp.Add(str);
					}
				}
				sr.Close();
				j = temp.Count;
				int mpr = Convert.ToInt32(temp[1]);
				// If the value changes, this fires SpEddegree_ValueChanged, which resizes the grid
				// to m+1 rows before it is filled below.
				SpEddegree.Value = mpr;

				tt.Initialize();

				if (mpr + 4 > j)
					MessageBox.Show(meinMain.fdigfilt.wrongfileformat);
				else
				{
					meinMain.datatools.Str2NString(temp[2], ref s, ' ');
					dataGridView1.Rows[0].Cells[0].Value = s[0];
					dataGridView1.Rows[0].Cells[1].Value = s[1];
					meinMain.ConvertToDouble(s[1], ref tt[mpr + 1]);
					for (i = 3; i <= mpr+2; i++)
					{
						meinMain.datatools.Str2NString(temp[i], ref s, ' ');
						dataGridView1.Rows[i - 2].Cells[0].Value = s[0];
						meinMain.ConvertToDouble(s[0], ref tt[i - 2]);

						dataGridView1.Rows[i-2].Cells[1].Value = s[1];
						meinMain.ConvertToDouble(s[1], ref tt[i - 1 + mpr]);

					}

                    // After the loop, i equals mpr+3, the sample-time line.
                    meinMain.ConvertToDouble(temp[i], ref tt0);
                    double t = 0;
                    double x1 = 0;
                    double a0 = 0;
                    errtext = "";
                    meinMain.datatools.kt_aus_tetab0(ref t, ref x1, ref a0, tt0, tt, mpr, ref rtypeLS, ref errtext);

                    lrecaltype.Text = "Type=  " + rtypeLS;
                    par1.Text = t.ToString("G8");
                    par2.Text = x1.ToString("G8");
                    par3.Text = a0.ToString("G8");
					lpar2.Visible = false;
					par2.Visible = false;
					lpar3.Visible = false;
					par3.Visible = false;

					if (rtypeLS == "PT2")
					{	//d, wo
						lpar2.Text = "d";
						lpar3.Text = "wo";
						lpar2.Visible = true;
						par2.Visible = true;
						lpar3.Visible = true;
						par3.Visible = true;
					}
					else
					{	//PT1,IT1,PT2S,IT2,PDT1,DT1	t1,t2
						lpar2.Text = "T1";
						lpar3.Text = "T2";
					}
					if ((rtypeLS == "IT1") || (rtypeLS == "PT1"))
					{	// two parameters
						lpar2.Visible = true;
						par2.Visible = true;
					}
					if (rtypeLS == "2PT1")
					{
						lpar2.Visible = true;
						par2.Visible = true;
						lpar3.Visible = true;
						par3.Visible = true;
					}
				}

			}
		}

		private void buttonClearFz_Click(object sender, System.EventArgs e)
		{
			cleargrid();
		}

		/// <summary>
		/// Only the adaptive controller supplies data: its Xr values become input curve 0 and its X
		/// values output curve 1. Each needs more than 5 lines. Offsets and sample time are set as
		/// in the two file loaders.
		/// </summary>
		private void tSBGetRTC_Click(object sender, System.EventArgs e)
		{
			TextBox tbx = null;
			TextBox tbxr = null;
			double[] p, p2;
			if (meinMain.controlBoxSelector == "adapt")
			{
				tbx = meinMain.frmadaptcon.tbLastValuesX;
				tbxr = meinMain.frmadaptcon.tBLastValuesXr;
			}
			else
				MessageBox.Show(NoRTCData);
			if ((tbx != null) && (tbxr.Lines.Length > 5) && (tbx.Lines.Length > 5))
			{
				minmaxLS.init();
				LOLS.init();
				chart2D1.clearAll();
				LOLS.bottomtitle = "RTC- Data ";
				LOLS.legend = "RTC- in-data ";
				textBox1.Text = tbxr.Text;
                int ret = meinMain.datatools.ConvertTB2ChartAdd(ref chart2D1, textBox1, ref minmaxLS, LOLS);
				if (ret > 0)
					MessageBox.Show(errorfile + ret.ToString());
				else
				{
					anzpunktelsoff = LOLS.nbofpointslastcurve;
					nudUsePoints.Value = anzpunktelsoff;
					p = chart2D1.getPoint(0, 0);
					p2 = chart2D1.getPoint(0, 1);
					t00 = (p2[0] - p[0]) * 1000;
					Edidentto.Text = t00.ToString();
					edanfxr.Text = p[1].ToString();
				}
				textBox2.Text = tbx.Text;
				LOLS.legend = "RTC- out-data ";
                ret = meinMain.datatools.ConvertTB2ChartAdd(ref chart2D1, textBox2, ref minmaxLS, LOLS);

				if (ret > 0)
					MessageBox.Show(errorfile + ret.ToString());
				else
				{
					p = chart2D1.getPoint(1, 0);
					p2 = chart2D1.getPoint(1, 1);
					edanfx.Text = p[1].ToString();
					ButtonOptimize.Enabled = true;
					if (t00 != (p2[0] - p[0]) * 1000)
						MessageBox.Show(outputcurvewrongtimes);
				}
			}
			else
				MessageBox.Show(NoRTCData);	
		}

		/// <summary>
		/// Only enables the RTC button; it is never disabled here.
		/// </summary>
		private void FormLSOffline_VisibleChanged(object sender, System.EventArgs e)
		{
			if (this.Visible == true)
			{
				if (rtcDataOK)
				{
					tSBGetRTC.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Lends the chart to the shared save-curve form and brings that form up, restoring it if
		/// it was minimised.
		/// </summary>
		private void tSBSaveSim_Click(object sender, System.EventArgs e)
		{
			meinMain.frmsavecurve.RefToChart2D = chart2D1;
			if (meinMain.frmsavecurve.WindowState == FormWindowState.Minimized)
				meinMain.frmsavecurve.WindowState = FormWindowState.Normal;
			meinMain.frmsavecurve.Show();
			meinMain.frmsavecurve.BringToFront();

		}
	}
}
