/*
 * Sets up a Windows Forms window that fits model parameters to a measured or simulated time curve
 * and draws the result in a Chart2D. The constructor builds the designer controls, creates the
 * helper windows and the matrix-inversion object, and fills every message field with English text.
 * It also caps the point spinner to the sample buffer, attaches the MicroTimer handler, starts the
 * stopwatch, takes the step amplitude from the two voltage spinners, and switches on the chart
 * toolbar. deutsch() can then replace all of that text with German. The Load handler resets the
 * iteration state and puts default values into several parameter boxes.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using VELVARIX7CSharp;     // Interface2D
using ChartTool; // chart2d
using MicroLibrary;


namespace idregress {
	
	/// <summary>
	/// Zusammenfassung für Regress.
	/// </summary>
	
	public partial class F_Regress:Form{
	/// <summary>
	/// Helper windows and the matrix inverter are created in the constructor, so they are non-null
	/// from then on; deutsch() writes into fhelp's labels and depends on this.
	/// </summary>
	private frmLoadOptions frmLO;
	private HelpRegression.FHelpRegression fhelp;
	private matinvert.matinvert1 matinve;
	/// <summary>
	///  MicroTimer fuer hochgenaue aufnahme der Daten.
	/// </summary>
	private readonly MicroTimer _microTimer = new MicroTimer();
	/// <summary>
	/// The owning main form, passed to the constructor and also handed on to frmLoadOptions.
	/// </summary>
	private FormMain meinMain;
	
	/// <summary>
	/// The value is 32 * 1024 - 1 = 32767, and tvalues is allocated with exactly this length, so
	/// valid indices run from 0 to 32766.
	/// </summary>
	private const int rcnvaluesmax=1024*32-1;    // =32767
	/// <summary>
	/// Caps how many parameters can exist: parameter, q and ata are all sized by this value, so any
	/// parameter index must stay below 20.
	/// </summary>
	private const int maxpar=20;
	/// <summary>
	/// Also used as the default text of par3 when the form loads.
	/// </summary>
	private const double deltapmax=0.1;  // Grenze
	
	/// <summary>
	/// Holds no value here; simtyp, by contrast, starts at "PT1".
	/// </summary>
	private string regrtyp;
	private string simtyp="PT1";
	/// <summary>
	/// The string fields from here to progress hold the user-facing message and caption texts. The
	/// constructor sets them in English and deutsch() overwrites them in German, so they are read
	/// later in whichever language was set last.
	/// </summary>
	private string simulateddata;
	private string pts; 
	private string cvs;
	private string toolinear;
	private string noresult;
	private string identdata;
	private string conversionimpossible;
	private string Simulated;
	private string Strsteps;
	private string Identified;
	private string Imported;
	private string NoScopeData, NoRTCData;
	private string Rnocurve;
	private string readscopeData;
	private string SRLSOFF;
	private string MeasureSR;
	private string progress;
	/// <summary>
	/// Started in the constructor, so its elapsed time counts from the moment the form object is
	/// created.
	/// </summary>
	private Stopwatch stopwatch1 =  new Stopwatch();
	private string errorfile;
	
	SaveFileDialog sfd = new SaveFileDialog();
	/// <summary>
	/// Sample buffer of 3000 entries; its length is also the upper limit of numPoints, so a
	/// requested point count cannot exceed the buffer.
	/// </summary>
	public double[] xa = new double[3000];
	private int simpoints;
	// Initial step Amplitude
	private double stepAmplitude = 0;
	/// <summary>
	/// Anzahl der initial werte. Wird verwendet, um Warnungen auszugeben, falls keine >=N Werte ungleich Null sind.
	/// </summary>
	private int iRtc = 0;
	
	/// <summary>
	/// Public counters that other code can read and set directly; itact is reset to 0 on every
	/// Load.
	/// </summary>
	public int anzparam = 0; 
	public int anzpunkte = 0;  
	public int itact = 0; 			// Anzahl Iterationsschritte
	private int itzahl=0;
	private int nbDisPar = 4;        // Anzahl anzuzeigender Parameter
	
	public double xmaxR = 0;		// maximales x fuer Kurvezeichnung
	public double xminR = 0;		// minimales x fuer Kurvezeichnung
	public double ymaxR = 0;		// maximales y fuer Kurvezeichnung
	public double yminR = 0;		// minimales y fuer Kurvezeichnung
	public double sumproz = 0;	// Fehler
	public double sumR = 0;		// quadratischer Fehler
	public double deltasum = 0;	// quadratischer Fehler Differenz zur vorhergehenden Iteration
	
	/// <summary>
	/// Parameter vector, a companion vector and a square matrix, each dimensioned by maxpar (20, or
	/// 20 x 20 for the matrix).
	/// </summary>
	private double[] parameter = new double[maxpar];
	private double[] q = new double[maxpar];
	private double[,] ata = new double[maxpar,maxpar]; // invertierte Matrix
	/// <summary>
	/// Not allocated at construction; it stays null until something assigns a curve to it.
	/// </summary>
	private double[,] origCurve;
	/// <summary>
	/// Holds up to 32767 x values, far more than the 3000 entries of xa.
	/// </summary>
	private double[] tvalues = new double[rcnvaluesmax];  // x-Werte
	private CHMinMax minmaxRegr = new CHMinMax();
	/// <summary>
	/// Created eagerly, like minmaxRegr, so both exist before any handler runs.
	/// </summary>
	private LoadOpt LOregr = new LoadOpt();
	private double val = 0;
	
	private int cntT0 = 0;
	private double t0avr = 0.0;
	private double dtavr = 0.0;
	private double dtmax = 0.0;
	private double t0end = 0.0;
	private double t0start = 0.0;
	private double dtstart = 0;
	private double RiGA = 0.0;	// Gewichtszahl für Ventil
	private double CGA = 0.0;	// normierte Schrittzeit für Ventil

	/// <summary>
	/// Designer-created controls, assigned inside InitializeComponent. The public ones (parameter
	/// boxes, iteration spinners, toolbar buttons, Memo1) can be read and written from outside the
	/// form.
	/// </summary>
	private ToolStrip toolStrip1;
	private ToolStripButton ButtonInitVal;
	private ToolStripButton ButtonOptimize;
	private ToolStripSeparator toolStripSeparator1;
	private ToolStripSeparator toolStripSeparator2;
	private ToolStripSeparator toolStripSeparator3;
	private ToolTip toolTip1;
	private NumericUpDown numericUpDown1;
	private Label label12;
	private RadioButton radioButton1;
	private RadioButton radioButton2;
	private RadioButton radioButton3;
	private RadioButton radioButton4;
	private RadioButton radioButton5;
	private RadioButton radioButton6;
	private RadioButton radioButton7;
	private RadioButton radioButton8;
	private RadioButton radioButton9;
	private RadioButton radioButton10;
	private Label label13;
	private StatusStrip statusStrip1;
	private PrintDialog printDialog1;
	public ToolStripButton TBDrawidentcurve;
	public ToolStripButton Cancelbtn2;
	public ToolStripButton ToolButton13help;
	public ToolStripButton OKbt1;
	public ToolStripButton TB15Save;
	public ToolStripButton TBLoad;
	private ToolStripStatusLabel toolStripSL1;
	private SaveFileDialog saveFileDialog1;
	private System.Drawing.Printing.PrintDocument printDocument1;
	private PageSetupDialog pageSetupDialog1;
	private PrintPreviewDialog printPreviewDialog1;
	private ToolStripButton tsButReadInternalVal;
	private ToolStripButton tSBReport;
	private TabPage TSData;
	public TextBox Memo1;
	private TabPage TSSimulation;
	private Label label24;
	private Label label23;
	private Label label22;
	private Label lmax;
	private TextBox Epoints;
	private TextBox eto;
	private TextBox efrom;
	private TextBox enoise;
	private Label label21;
	private Panel PanelpidS;
	private Button BBbode2parS;
	private Button BBpar2bodeS;
	private Label label17;
	private Label label18;
	private Label label19;
	private TextBox Edit8;
	private TextBox Edit7;
	private TextBox Edit6;
	private Label label20;
	private TextBox Edit5;
	private Label label16;
	private Panel panel4;
	private Label LSpar7;
	private Label LSpar6;
	private Label LSpar5;
	private Label LSpar4;
	private Label LSpar3;
	private Label LSpar2;
	private Label LSpar1;
	private TextBox Spar7;
	private TextBox Spar6;
	private TextBox Spar5;
	private TextBox Spar4;
	private TextBox Spar3;
	private TextBox Spar2;
	private TextBox Spar1;
	private Label label15;
	private Panel panel3;
	private Label label14;
	private RadioButton RBSpoly;
	private RadioButton RBSDt2;
	private RadioButton RBSpt1;
	private RadioButton RBSpid;
	private RadioButton RBSit1;
	private RadioButton RBShyp2;
	private RadioButton RBSpt2;
	private RadioButton RBShyp1;
	private RadioButton RBS2pt1;
	private RadioButton RBSexp;
	private Label noise;
	private Button help;
	private Button BitBtnStartSimulation;
	private TabPage TSParameter;
	private Label label11;
	private Label label10;
	private Label label9;
	public TextBox steps;
	public TextBox lssum;
	public TextBox tolEdit2;
	private Panel Panelpid;
	private Button BBbode2par;
	private Button BBpar2bode;
	private Label label8;
	private Label label7;
	private Label label6;
	public TextBox Edit4;
	public TextBox Edit3;
	public TextBox Edit2;
	private Label label5;
	public TextBox Edit1;
	private Label label4;
	private Panel panel2;
	private Label label25;
	private Label lpar7;
	private Label lpar6;
	private Label lpar5;
	private Label lpar4;
	private Label lpar3;
	private Label lpar2;
	private Label lpar1;
	public TextBox par7;
	public TextBox par6;
	public TextBox par5;
	public TextBox par4;
	public TextBox par3;
	public TextBox par2;
	public TextBox par1;
	private Label lresults;
	private Panel panel;
	public NumericUpDown nbofpar;
	private Label label3;
	private RadioButton rbdt2;
	private RadioButton rbpid;
	private RadioButton rbhyp2;
	private RadioButton rbhyp1;
	private RadioButton rbexp;
	private RadioButton rbpoly;
	private RadioButton rb2pt1;
	private RadioButton rbpt2;
	private RadioButton rbit1;
	private RadioButton rbpt1;
	private Label label2;
	private Label Tolerance;
	public NumericUpDown maxnbit;
	private Label label1;
	private Button HelpBtn1;
	private Button BitBtnDrawIdentCurve;
	private TabPage TSCurve;
	private TabControl TabControl;
	private RadioButton rBI2T1;
	private RadioButton rBSI2T1;
	private ToolStripProgressBar toolStripProgressBar1;
	public ToolStripButton tsbReadRTC;
	private Button butCopyToMain;
	private Chart2D chart2D1;
	private ToolStripButton tsBStop;
	private ToolStripButton tSBMeasureSR;
	private TabPage tPMeasureSR;
	private Label labelADC;
	public Label labelADCCard;
	private Label label26;
	public NumericUpDown numTimeInterval;
	private Button buttonStep;
	private GroupBox groupBox2;
	private Label labelVaS;
	private Label labelVbS;
	private NumericUpDown nUDVbs;
	private NumericUpDown nUDVas;
	private GroupBox groupBox1;
	private NumericUpDown numPoints;
	private Label label27;
	private Timer timerDisplaySRMeasure;
	private GroupBox groupBox3;
	private Label labelProgI;
	private Label labeldT;
	private Label label29;
	private Label labelT0;
	private Label label30;
	private Label labelX;
	private GroupBox groupBox4;
	private Label label31;
	private NumericUpDown nudChanDA;
	private Label label32;
	private NumericUpDown nudSignalIn;
	private ToolStripButton tSBFilter;
	private Panel panelFilter;
	private Button butRestore;
	private Button butFilter;
	private Label label28;
	public NumericUpDown nUDFilterpoints;
	private RadioButton rB3PT1;
	private RadioButton rBS3PT1;
	private GroupBox gBDiffTest;
	private DataGridView dataGridView1;
	private Button butTestDiff;
	private Label label33;
	private TextBox tBDelta;
	private Label label34;
	private TextBox tBtvalue;
	private DataGridViewTextBoxColumn Column1;
	private DataGridViewTextBoxColumn Column2;
	private GroupBox gBInitAction3PT1;
	private RadioButton rBInit3PTfrom2PTregress;
	private RadioButton rBInit3PTReuter;
	private GroupBox gBGA219;
	private Button butSaveTB;
	private Button butIntoTB;
	private Label labelErgRi;
	private Label labelErgC;
	private TextBox tBGA219;
	private TextBox tBUGA;
	private TextBox tBRGA;
	private Label label38;
	private Label label37;
	private TextBox tBNameC;
	private NumericUpDown nUDNbC;
	private SaveFileDialog saveFileDialogGA219;
		
		
		/// <summary>
		/// Order matters here: InitializeComponent must run first because every later step reads or
		/// writes controls such as TabControl, numPoints, the voltage spinners and chart2D1.
		/// Without it, those steps would throw a NullReferenceException.
		/// </summary>
		public F_Regress(FormMain m)
		{
		InitializeComponent();
		
		  meinMain=m;
		  frmLO = new frmLoadOptions(m);
		  fhelp = new HelpRegression.FHelpRegression();
		  matinve= new matinvert.matinvert1();
		  // Opens the window on the second tab page (index 1) instead of the first.
		  TabControl.SelectedIndex = 1;
		  this.errorfile="error in file reading : ";
		 
		  // English defaults; deutsch() replaces these when the German interface is chosen.
		  this.NoScopeData="No Scope Data available";
		this.NoRTCData="No RTC Data available";
		
		this.toolinear="PT1-step response is too linear!!";
		this.noresult="No result for initial values";
		this.simulateddata="Simulated Data";
		this.identdata="Curve of Ident Model";
		this.pts="Points";
		this.Simulated="Simulated";
		this.Strsteps=" steps";
		this.Identified="Identified";
		this.Imported="imported";
		this.Rnocurve="no curve";
		this.readscopeData="Read scope Data";
		this.MeasureSR="Measure SR";
		this.progress="Progress= ";
		this.cvs="Curves";
		this.conversionimpossible = "bode-conversion impossible";
		this.SRLSOFF="Simul Step Resp.";
		
           // NumericUpDown.Maximum is a decimal, so the int length 3000 converts implicitly. With
           // xa at 3000 entries, the user can pick at most 3000 points.
           numPoints.Maximum = this.xa.Length;          // always fits size of array used
		   
		   // Only attaches the handler; the timer is not started here. Each += adds one more
		   // subscription, so running this twice on the same instance would call EventVomMMTimer
		   // twice per tick.
		   _microTimer.MicroTimerElapsed +=new MicroTimer.MicroTimerElapsedEventHandler(EventVomMMTimer);
	  	   stopwatch1.Start();
	 	  	  		  
		  // The subtraction is done in decimal and then converted to double. For example, 5 V
		  // after the step and 1 V before gives 4.0, and 1 V after with 5 V before gives -4.0. The
		  // value is read once from the spinner values present at construction.
		  this.stepAmplitude=Decimal.ToDouble(this.nUDVas.Value-this.nUDVbs.Value);
		  
		  // Turns on each optional button of the chart's button panel, including clearing all
		  // curves or only the last one.
		  chart2D1.AutoScaleButton = true;
		  chart2D1.BackColorButton = true;
		  chart2D1.ButtonPanel = true;
		 
		  chart2D1.ColorBlackButton = true;
		  chart2D1.EditorButton = true;
		  chart2D1.InfoButton = true;
		  chart2D1.LegendButton = true;
		  chart2D1.LoadButton = true;
		  chart2D1.PenScaleButton = true;
		  chart2D1.PrintButton = true;
		  chart2D1.SaveButton = true;
		  chart2D1.ScallingButton = true;
		  chart2D1.TitleButton = true;
		  chart2D1.XGridButton = true;
		  chart2D1.YGridButton = true;
		  chart2D1.ZoomButton = true; 
		  
		  chart2D1.AllClearButton = true;
  		chart2D1.LastClearButton = true;
		  
		  // Called after the button flags are set, so the chart begins empty when the form opens.
		  chart2D1.clearAll();
		  

			
		}
		
		/// <summary>
		/// Switches the interface to German. It has to be called after the constructor: it
		/// overwrites the English field texts the constructor set, and it writes into fhelp's
		/// labels, which exist only once the constructor has created fhelp. Field strings such as
		/// noresult take effect the next time they are shown, while control Text and ToolTipText
		/// changes apply immediately.
		/// </summary>
		public void deutsch()
		{
 this.toolinear="PT1-Sprungantwort ist zu linear";
this.errorfile="error in file reading : ";
this.noresult="Anfangswertbestimmung geht nicht";
this.conversionimpossible="Bode-Konversion nicht möglich";
this.Simulated="simuliert";
this.Strsteps=" Schritte";
this.Identified="identifiziert";
this.Imported="importiert";
this.Rnocurve="Keine Kurve";
this.readscopeData="Scope Daten";
// Copies the new field value into the toolbar button at once; a later assignment in this method
// sets this button's text again.
this.tsButReadInternalVal.Text = this.readscopeData;
this.Text = "Identifikation mittels Regression bei gegebener Zeitfunktion";  
  this.ButtonOptimize.Text="Optimierung";
  this.ButtonInitVal.Text="Anfangswerte";
  OKbt1.ToolTipText="Schließe Fenster und kopiere Werte falls sinnvoll in *.ZK-Array";
  Cancelbtn2.ToolTipText="Schließe Fenster und ignoriere Ergebnisse";
  TB15Save.ToolTipText="Speichere ASCII Daten als  *.SIM-Datei";
  TBLoad.ToolTipText="Lade Datei mit Messwerten für Identifikation";
  saveFileDialog1.Title="Speichere Resultat als *.SIM-Datei";
  tSBReport.ToolTipText = "Schreibe Ergebnisse in den Report";
  ButtonOptimize.ToolTipText="Starte die LS-Identifikation nach Gauss-Newton";
  ButtonInitVal.ToolTipText= "Anfangswertbestimmung mit Kennwertermittlungsmethoden \n\r (siehe Vorlesung)";
  TBDrawidentcurve.ToolTipText="Zeichne eine Kurve mit den in Ident Parameter spezifizierten Werten"; 
  this.TSCurve.Text = "Kurve";
  // ToolTips
  
  this.toolTip1.SetToolTip(this.tolEdit2,"Wenn Änderungen kleiner, dann breche Iteration ab");  
  this.toolTip1.SetToolTip(this.BitBtnDrawIdentCurve,"Zeichne Kurve mit den Parametern rechts");  
  this.toolTip1.SetToolTip(this.maxnbit,"Maximale Anzahl der Iterationen");  
  this.toolTip1.SetToolTip(this.nbofpar,"Nur diese ersten Parameter werden optimiert");  
  this.toolTip1.SetToolTip(this.lssum,"Prozentualer Fehler zwischen Messung und Modell");  
 
  this.label2.Text ="Modellwahl Ident.";
  this.label1.Text = "Max. Iter.";
  this.label15.Text = "Kurvenparameter";
  this.label4.Text = "PID Param. Bode- Form";   
  this.label16.Text = "PID Param. Bode- Form";
this.Tolerance.Text = "Toleranz";
this.label3.Text = "Zahl der optimierten Parameter";
this.lresults.Text = "Ergebnisse der Identifikation";
 
  
  // The tooltips list the parameter meanings for each identification model; the simulation radio
  // buttons further down get the same texts.
  this.toolTip1.SetToolTip(this.rbpt1,"K: Gleichspannungsverstärkung, T1: Zeitkonstante,\n\r Uoffs: Offsetspannnung und Tdel: Totzeit");  
  this.toolTip1.SetToolTip(this.rbpt2,"K: Gleichspannungsverstärkung, d: Dämpfung,\n\r wo: Eigenkreisfrequenz, Uoffs: Offsetspannnung und Tdel: Totzeit");  
   this.toolTip1.SetToolTip(this.rbdt2,"K: Verstärkung, d: Dämpfung,\n\r wo: Eigenkreisfrequenz, Uoffs: Offsetspannnung und Tdel: Totzeit");  
  this.toolTip1.SetToolTip(this.rbpid,"Parallelformparameter K, Ti, Td, T1");  
  this.toolTip1.SetToolTip(this.rb2pt1,"K: Gleichspannungsverstärkung, T1 und T2: Zeitkonstanten,\n\rUoffs: Offsetspannnung und Tdel: Totzeit");  
  this.toolTip1.SetToolTip(this.rbpoly,"Maximal 7 Koeffizienten");
   this.toolTip1.SetToolTip(this.HelpBtn1,"Informationen zu den vorbereiteten Funktionen");
   this.ToolButton13help.ToolTipText="Zeige Fenster mit den Funktionen";
  

  // Captions of the identification model choices; the simulation choices with the RBS prefix
  // mirror them, except RBSpt2, which adds the "d<1" restriction.
  this.rbpt1.Text = "Sprungantwort PT1";
  this.rbit1.Text = "Sprungantwort IT1";
  this.rbpt2.Text = "Sprungantwort PT2";
  this.rb2pt1.Text =  "Sprungantwort 2PT1";
  this.rbpoly.Text = "Polynom";
  this.rbexp.Text = "Exponentialfunktion";
  this.rbhyp1.Text = "Hyperbel 1";
  this.rbhyp2.Text= "Hyperbel 2";
  this.rbpid.Text= "Sprungantwort PIDT1";
  this.rbdt2.Text = "Sprungantwort DT2 d<1";  
   this.toolTip1.SetToolTip(this.enoise,"Addiert ein Rauschsignal zur simulierten Kurve");
  this.noise.Text = "Rauschamplitude";  
	 this.label11.Text = "Schritte";
	 this.label15.Text = "Parameter der Kurve";
	 this.label21.Text = "Horizontale x/T-Achse";
	 this.label22.Text = "von"; 
	 this.label23.Text =  "bis";
	 this.label24.Text =  "Punktzahl";
	 this.label25.Text = "Optimierte Param. in Aquamarine";
	this.toolTip1.SetToolTip(this.RBSpt1,"K: Gleichspannungsverstärkung, T1: Zeitkonstante,\n\r Uoffs: Offsetspannnung und Tdel: Totzeit");  
  this.toolTip1.SetToolTip(this.RBSpt2,"K: Gleichspannungsverstärkung, d: Dämpfung,\n\r wo: Eigenkreisfrequenz, Uoffs: Offsetspannnung und Tdel: Totzeit");  
  this.toolTip1.SetToolTip(this.RBSpid,"Parallelformparameter K, Ti, Td, T1");  
   this.toolTip1.SetToolTip(this.RBSDt2,"K: Verstärkung, d: Dämpfung,\n\r wo: Eigenkreisfrequenz, Uoffs: Offsetspannnung und Tdel: Totzeit");  
  this.toolTip1.SetToolTip(this.RBS2pt1,"K: Gleichspannungsverstärkung, T1 und T2: Zeitkonstanten,\n\r Uoffs: Offsetspannnung und Tdel: Totzeit");  
   this.toolTip1.SetToolTip(this.RBSpoly,"Maximal 7 Koeffizienten");
   this.toolTip1.SetToolTip(this.HelpBtn1,"Informationen zu den vorbereiteten Funktionen");
	 
	 this.label14.Text = "Modellwahl Simulation";      
 
  this.RBSpt1.Text = "Sprungantwort PT1";
  this.RBSit1.Text = "Sprungantwort IT1";
  this.RBSpt2.Text = "Sprungantwort PT2 d<1";
  this.RBS2pt1.Text =  "Sprungantwort 2PT1";
  this.RBSpoly.Text = "Polynom";
  this.RBSexp.Text = "Exponentialfunktion";
  this.RBShyp1.Text = "Hyperbel 1";
  this.RBShyp2.Text= "Hyperbel 2";
  this.RBSpid.Text= "Sprungantwort PIDT1";
  this.RBSDt2.Text = "Sprungantwort DT2 d<1"; 
  
   // Tooltips for the conversions between parallel PID parameters and Bode-form parameters, in
   // both the identification panel and the simulation panel.
   this.toolTip1.SetToolTip(this.BBpar2bode,"Berechne Bode-Parameter Kr,Tn,Tv,st");       
   this.toolTip1.SetToolTip(this.BBbode2par,"Berechne Parallelform-Parameter K,Ti,Td,T1");  
   this.toolTip1.SetToolTip(this.BBpar2bodeS,"Berechne Bode-Parameter Kr,Tn,Tv,st");       
   this.toolTip1.SetToolTip(this.BBbode2parS,"Berechne Parallelform-Parameter K,Ti,Td,T1");  
	 
	 
	 // Translates the help window's title and its four explanation lines; this works only because
	 // fhelp was already created.
	 this.fhelp.Text = "Identifizierbare Funktionen";
	 this.fhelp.label1.Text =" Die folgenden Funktionen f(t) können mit linearer Regression identifiziert werden.";
	 this.fhelp.label2.Text =" Sie brauchen wenigstens so viele Punkte wie Parameter. Die Anzahl der optimierten ";
	 this.fhelp.label3.Text =" Parameter kann gewählt werden und zählt von oben. Im Fall Polynom meint die Anzahl 4";
	this.fhelp.label4.Text=" z. B., dass a bis d optimiert werden, e,f und g aber nicht. ";

// Sets errorfile to the German message used when reading a file fails.
errorfile="Fehler beim Lesen der Datei: ";
	 this.NoScopeData="Keine Scope-Daten verfügbar";
	this.NoRTCData="Keine Regler Daten verfügbar";
	this.tsbReadRTC.Text = "Hole Regler-Messung";
	this.tsButReadInternalVal.Text= "Hole Skope-Daten";
	
	this.SRLSOFF="Simul Sprungantw.";
	
	// Tells the chart component to use its German texts as well.
	this.chart2D1.Germanlanguage=true;
	  
	  this.tSBMeasureSR.Text = "Messung der Sprungantwort";
	
	this.tPMeasureSR.Text = "Messung der Sprungantwort";
	this.labelADC.Text="Gewählte AD- Karte: ";
	this.label27.Text="Punkte";
	this.groupBox2.Text="Definition Sprung";
	this.label31.Text="DA- Ausgang";
	this.label32.Text="AD- Eingang";
	
	

	// German captions for the step-response measurement page: the DA output and AD input channels
	// and the voltages before and after the step.
	this.MeasureSR="Messkurve SA";
	this.progress="Fortschritt= ";
	this.groupBox3.Text="Echtzeitdaten";
	this.buttonStep.Text="Start Sprung";
	this.groupBox4.Text="Daten AD- Karte";
	this.labelVaS.Text="Volt nach Sprung";
	this.labelVbS.Text="Volt vor Sprung";
	this.label28.Text="Anzahl Punkte für Filter";
	this.butFilter.Text="Wende an";
	this.butRestore.Text="Hole alte Kurve zurück";
	
	 // Captions for choosing how the initial values of the 3PT1 model are obtained: by the same
	 // procedure as 2PT1, or by taking over the 2PT1 regression result.
	 this.gBInitAction3PT1.Text="Aktion nach Init- Taste";
			 
	this.rBInit3PTReuter.Text="Reuter Verfahren wie 2PT1";
	this.rBInit3PTfrom2PTregress.Text="Übernehme 2PT1- Daten";
	this.rBI2T1.Text = "Sprungantwort 2I + PT1";
	this.rB3PT1.Text = "Sprungantwort 3PT1";
	
	rBSI2T1.Text = "Sprungantwort 2I + PT1";
	rBS3PT1.Text = "Sprungantwort 3PT1";
		}

		/// <summary>
		/// Resets the min/max tracker used for scaling the regression plot; called from the Load
		/// handler before any curve is drawn.
		/// </summary>
		private void initgraph()
		{
             	minmaxRegr.init();
		
		}
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Runs once per form instance, before the window is first shown. It clears the iteration
		/// counter and the percentage error so a new window starts without earlier results, then
		/// fills default values into the parameter fields.
		/// </summary>
		private void F_Regress_Load(object sender, System.EventArgs e)
		{
		itact=0;
		this.sumproz=0;
		
		initgraph();
		
		// "G10" uses the current culture, so deltapmax 0.1 shows as "0.1" under an English culture
		// and as "0,1" under a German one. Code that parses the box back must use the same
		// culture.
		this.par3.Text=F_Regress.deltapmax.ToString("G10");
		// The two pairs of boxes get identical starting values, 1.5 and 0.4, so both start from
		// the same default.
		this.Edit6.Text=(1.5).ToString("G10");
		this.Edit7.Text=(0.4).ToString("G10");
		this.Edit2.Text=(1.5).ToString("G10");
		this.Edit3.Text=(0.4).ToString("G10");
		}

		
		private void F_Regress_Activated(object sender, System.EventArgs e)
		{
		}



	}
}
