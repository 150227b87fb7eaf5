/*
 * Runs a real-time control loop on a MicroTimer, one cycle per tick: each cycle reads the process
 * value from an ADC channel, computes a controller output with either stud_algorithm or
 * ProfAlgorithm, and writes it to a DAC channel. While a recording runs, the cycle also fills the
 * time/value arrays ayval, awval and axrval row by row until numPoints rows exist, then stops the
 * timer and hands over to reporting and drawing. Between recordings, the same handler holds the
 * process at a starting point chosen by InitialType and keeps a ten-sample average of the output
 * so a later step starts from that level; alternatively it drives a repeating pulse or a
 * bit-pattern excitation. Fields such as yout, val, wSoll, z1, z2, valPFCfiltold, irtc and
 * indexRec carry the loop state from one tick to the next. Each cycle also measures its period and
 * run time in Stopwatch ticks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using VELVARIX7CSharp;
using MicroLibrary;

namespace AdaptControl
{
    /// <summary>
    /// Echtzeitregler für unserer Studenten
    /// </summary>
	public partial class FormAdaptControl : System.Windows.Forms.Form
	{
        #region declarations
        /// <summary>
        /// uoff is the resting level of the setpoint, and amp is the step or pulse height added to
        /// W, Z1 or Z2; xroff is the output held when InitialType is 1.
        /// </summary>
        private double xoff=0,uoff=0,amp=0,xroff=0;
		public double wSoll=0;
		private bool onRecord = false;
		public bool RunOn=false;
		/// <summary>
		/// irtc is the row index of the running recording and is reset to 0 when it ends, with its
		/// final count kept in nb; indexRec counts ticks within one period of the continuous
		/// excitation.
		/// </summary>
		private int irtc=0,nb=0,indexRec=0,mgradCon=0,mgradIdent=0;
		/// <summary>
		/// limitation and limit_low bound the output to the range from -limit_low to limitation
		/// when cbLimitation is checked; z1 and z2 are the disturbance signals set by the
		/// signal-placement buttons.
		/// </summary>
		private double limitation=0.0,limit_low=0.0,z1=0.0,z2=0.0;
		/// <summary>
		/// All of these values are Stopwatch ticks. t0start minus t0end is the period between two
		/// ticks, while dtstart to dtend is the time spent inside one handler call; the avr fields
		/// are running sums, and cntT0 counts the calls.
		/// </summary>
		private double t0start=0,t0end=0,dt=0,dtstart=0,dtend=0,dtmax=0,t0avr=0,dtavr=0;
		int cntT0 =0;
		public double[] xd= new double[113];
		public double[] xa= new double[113];
		public double[] xr= new double[113];
		private int Ncon = 0;
		string ConType="P";
        private int InitialType = 0;//0-gleich Null, 1-gleicher yout 2- PI-control, 3-Kaskad
        private int pulse = 0;
        private bool recOn=false,stepOn=true,procSR=false;
		private System.Diagnostics.Stopwatch stopwatch1 = new System.Diagnostics.Stopwatch();
		private int thisdrawnum = 1;
		private AConInfo.FromAControlInfo acinfo = new AConInfo.FromAControlInfo();
		private double yout = 0,yold=0, yold2=0;
		private double xdold1 = 0,xdold2=0;
		private double youtDisplay = 0.0;
        private double procInputBeforePSR = 0.0;
        private double youtdisplayfiltered = 0.0;
        private int idisplay = 0;
		private double firstVal=0;
        private double xd1Init = 0;
		private string maxpts="Max Points= ";
		/// <summary>
		/// Each array has a time column 0 and a value column 1, holding the process value, the
		/// setpoint and the controller output respectively.
		/// </summary>
		private double[,] ayval = new double[50001,2];
		private double[,] awval = new double[50001,2];
		private double[,] axrval = new double[50001,2];
        private string OneCurvenecessary="One Curve is necessary";
        private int lastNbOfPoints = 0;
        /// <summary>
        /// Ten-slot history of the held output; the newest value goes into slot 9 and is shifted
        /// down one slot each tick.
        /// </summary>
        private double[] xrBeforeStep = new double[10];
        private string[] pars = new string[4];

		private double DZcompensation=0.0;
        private double NoiseAtZ1=0.0;
        private System.Random NoiseZ1 = new System.Random();
		//Filter im FZ-Bay gedrehte PT1-struktur
        double fYr = 0;
        double[] fXd = new double[100];
        double[] fXm = new double[100];
        double[] fXm2 = new double[100];
        double[] fXg = new double[100];
        double[] fxmr = new double[100];
        double[] fyr = new double[100];
        double[] fval = new double[100];
        double[] fyrinv = new double[100];
        double fTdec = 0.0;
        double fa1 = 0, fa2 = 0, fa3 = 0, fa4 = 0, fb1 = 0, fb2 = 0, fb3 = 0, fb4 = 0;
        //Paramter für Filter FZ-Bay
		double valold=0.0;
		double fYrold=0.0;
        double xmodpredold = 0.0;
        double fYrold2 = 0.0;
        double fYrold3 = 0.0;
        double fYrold4 = 0.0;
        double valfiltold = 0.0, valfiltold2 = 0.0, valfilt = 0.0, valfiltold3 = 0;

        /// <summary>
        /// A first-order filter on the measured value, computed as val = fPFCfiltB1*val -
        /// fPFCfiltA1*previous filtered val. With the defaults B1=1 and A1=0 it passes the value
        /// through unchanged; with B1=0.1 and A1=-0.9 it gives 0.1*raw + 0.9*previous.
        /// </summary>
        double fPFCfiltA1 = 0;
        double fPFCfiltB1 = 1;
        double valPFCfiltold = 0;
        int dPFCm = 0;
        int dPFCm2 = 0;

        double testmodelin = 0, modelout = 0;

        
		//Variablen für RLS
        double[,] A3 = new double[7, 7];
        double[] Z = new double[7];
		
		
		private bool advanced=false;
        double[] pv = new double[114];
        double[] qv = new double[114];
        double[] p1v = new double[114];
        double[] q1v = new double[114];
        double[] p2v = new double[114];
        double[] q2v = new double[114];
        double[] tetaIdent_b0 = new double[113];
        double[] teta2Con = new double[113];
        double[] uindelay=new double[100];
		
				//Random Binary String
        string binaryfile = "10101100";
        int BitNb = 0;
        bool pulseOn = true;
		

		/// <summary>
		/// Histogram bins of 10 microseconds each, because the tick count is scaled by
		/// 100000/Stopwatch.Frequency; a 1 ms period falls into bin 100, and anything of 9.99 ms or
		/// more lands in bin 999.
		/// </summary>
		long[] histT0 = new long[1000];
		long[] histdT = new long[1000];
		
		double MaxT0=0,MaxdT=0;
		long histcnt =0;
		string psrtext="process SR";
		private string legendText="";


        double CVpred = 0, y1PFC=0;
        double yrInvers = 0; int delayinv = 0;
        double x1PFC = 0, x2PFC=0, xmodPred=0;


        double CorrDistComp = 0;


		//Fuzzy Steuerung
		double[] fuzzyinp=new double[2];
        double Min1Fuz = 0, Max1Fuz = 0, Min2Fuz = 0, Max2Fuz = 0, fak1Fuz = 0, fak2Fuz = 0, fak3OutFuz = 1.0, Yinfinit = 0;
        double nenfz = 0;
        double z1FZ = 0, z2FZ = 0;
		

        double[] psi = new double[113];
        double[] gamma = new double[113];
        double[,] einh = new double[113, 113];//Einheitsmatrix
        double[,] kovmat = new double[113, 113];//inverse Matrix
        double[] tetaid = new double[113];

		
		double ui = 0;
		string TypIdent = "";

		
		double _K = 0;
		double _T1 = 0;
		double _T2 = 0;

		
		int cntIdentOK = 0;//Zähler für gute identifikationen hintereinander
		private bool binRand = false;
        double[] tetaPFC = new double[10];

        public int Dmgrad = 0;//Zur Übergabe von RTC- Daten oder welches Modell
		int d_DBC=0;
		string FilterName= "RTC- Data";
		string points = "Points";
		private LoadOpt LOrtc = new LoadOpt();
		string CRLF = "\r\n";
		string nlarger2notpossible="n larger 4 not possible";
        string Identsensfulreal = "Identification is only valid in real mode";
		

        #endregion
		
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Construktor
        /// </summary>
        /// <param name="m">Hauptfenster</param>
        public FormAdaptControl(FormMain m)
        {
            // The MicroTimer handler reads and writes form controls directly, and turning off the
            // cross-thread check lets those accesses go through without an exception.
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
            meinMain = m;
           
            _microTimer = new MicroTimer();
            // Every timer tick enters EventVomMMTimer, which holds the whole control cycle.
            _microTimer.MicroTimerElapsed +=EventVomMMTimer;

            // Three rows with zero parameters give the controller-parameter grid a fixed shape
            // before any values are loaded.
            dataGridViewControllerPar.Rows.Add(new object[]{"0","0"});
            dataGridViewControllerPar.Rows.Add(new object[]{"0","0"});
            dataGridViewControllerPar.Rows.Add(new object[]{"0","0"});

			minmax=new CHMinMax();
	             
           // The stopwatch starts here, so the first measured period in the handler counts from
           // construction, since t0start begins at 0.
           stopwatch1.Start();
			// Default controller coefficients; InitialType 3 uses the q0ac, q0ic and q1ic set
			// below.
			q0p=4.23;q0d=31.608;q1d=-23.706;//PD-Regler
			q0n=1.94487;q1n=-1.9148;//NN-Regler
			q0i=15.528;q1i=-26.704;q2i=11.294;//PID-Regler
			p1n=1.0;p1i=1.0;
			
			q0ac=30.0;q0ic=0.201;q1ic=-0.17;//Kasc-Regler
			
			TwoPointDown=-10.0;
			TwoPointUp=10.0;
			
			// Sample time in seconds. It scales the recording time axis, so row 250 is plotted at
			// 2.5, and it is also the divisor of the velocity estimate in the cascade start-up
			// controller.
			t0rtc=0.01;

			labelMaxPoints.Text=maxpts+50000.ToString();
			// Existing event handlers are reused with null arguments to apply their settings at
			// start-up.
			toolStripButton12_Click(null,null);
			LOrtc.init();
			tBiniQ0_Leave(null,null);
			

			chart2D1.ButtonPanel = true;
			chart2D1.CurveColor0=Color.Blue;
			chart2D1.CurveColor3=Color.Black;

			chart2D1.AllClearButton = false;
			chart2D1.LastClearButton = false;
			chart2D1.ZoomButton = true;
			
			dataGridView1.RowCount=3;
			dataGridView1.Rows[0].Cells[0].Value="1";
			dataGridView1.Rows[0].Cells[1].Value="0";
			dataGridView1.Rows[1].Cells[0].Value="0";
			dataGridView1.Rows[1].Cells[1].Value="0";
			dataGridView1.Rows[2].Cells[0].Value="0";
			dataGridView1.Rows[2].Cells[1].Value="0";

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
			
			PFCmod2PT1Delay.Maximum = 99;
			PFCmodPT1delay.Maximum = 99;
			chart2D2.AutoScaleButton = true;
			chart2D2.BackColorButton = true;
			chart2D2.ButtonPanel = true;
			chart2D2.ColorBlackButton = true;
			chart2D2.EditorButton = true;
			chart2D2.InfoButton = true;
			chart2D2.LegendButton = true;
			chart2D2.LoadButton = true;
			chart2D2.PenScaleButton = true;
			chart2D2.PrintButton = true;
			chart2D2.SaveButton = true;
			chart2D2.ScallingButton = true;
			chart2D2.TitleButton = true;
			chart2D2.XGridButton = true;
			chart2D2.YGridButton = true;
			chart2D2.ZoomButton = true;

			chart2D1.clearAll();
			Invert = new matinvert.matinvert1();
        }

        /// <summary>
        /// Init vals
        /// </summary>
        private void FormStudControl_Load(object sender, EventArgs e)
        {
			// Applies the current controller choice and fills the p-q grid before the tabs are
			// shown.
			rbPcon_CheckedChanged(sender,e);
            pq2DataGrid();
            // Each listed tab is selected in turn with pending messages pumped in between, ending
            // on the first tab.
            Tabs.SelectedIndex = 4;
            Application.DoEvents();
            Tabs.SelectedIndex = 3;
            Application.DoEvents();
            Tabs.SelectedIndex = 5;
            Application.DoEvents();
            Tabs.SelectedIndex = 0;
            
			numericUpDown4.Value = 2;
			// For Dmgrad equal to 2, the 2PT1 to FZ button action runs during loading.
			if(Dmgrad == 2) but2PT1toFZ_Click(sender,e);
			readpv_valuesfromconrdes();
			rBAdvanced_CheckedChanged(null,null);

        }

        /// <summary>
        /// Germanmode on
        /// </summary>
        public void deutsch()
        {
            // Switches all visible texts and tooltips to German; maxpts, FilterName, points and
            // the message fields are read later, so their German values apply from this call
            // onward.
            OneCurvenecessary = "Mindestens eine Kurve ist nötig";

			maxpts="Max. Punkte";
			FilterName = "Echtzeitkurve";
			points = "Punkte";
			Text="Echtzeitregler";
			buttonRSR.Text ="Start FSA";
            toolTip1.SetToolTip(buttonRSR, "Starte Führungs- oder Störsprungantwort");
			butProcStepResp.Text ="Start SSA";
            toolTip1.SetToolTip(butProcStepResp, "Starte Streckensprungantwort");

			
			rsbHelp.ToolTipText="Öffne Signalflussplan";
			tsbWriteReport.ToolTipText="Speichere beliebige Kurve als .sim - Datei";
	    	tsbGreenOK.ToolTipText="Schließe Fenster und aktiviere Identifikation";
			tsbClose.ToolTipText="Schließe Fenster und ignoriere Ergebnisse";
			tsbClearX.ToolTipText="Text löschen";
			tsbClearW.ToolTipText="Text löschen";
			tsbClearXr.ToolTipText="Text löschen";
			tsbsaveW.ToolTipText="Speicher W-Werte als .Sim- Datei";
			tsbSaveX_.ToolTipText="Speicher X-Werte als .Sim- Datei";
			tsbSaveXr.ToolTipText="Speicher Xr-Werte als .Sim- Datei";
			tsbReportX_.ToolTipText="Erzeuge Report der letzten X- Werte";
			tsbReportW.ToolTipText="Erzeuge Report der letzten W- Werte";
			tsbReportXr.ToolTipText="Erzeuge Report der letzten Xr- Werte";
			toolTip1.SetToolTip(this.buttonPQenter, "Übernehme Änderungen der p-q-Werte");
			toolTip1.SetToolTip(this.cBUnitSR, "Wenn geklickt, konvertiere in Einheitssprungantwort");
			toolTip1.SetToolTip(this.tbComp, "Kompensation der toten Zone");
			toolTip1.SetToolTip(butProcStepResp, "Messe Streckensprungantwort");
		    butProcStepResp.Text = "Start PSA";
			groupBox12.Text="Echtzeitwerte";
			cbRealtimeDevice.Text="Echtzeitkurve";
		    groupBox2.Text="Reglertyp";
		    rbCascadedcon.Text = "Kask. Beatm.";
		    raBCascNew.Text = "Kask. Zahn";
			toolTip1.SetToolTip(butFreeContr, "Freier PID");
			butFreeContr.Text="Freier PID";
		    rbFreecon.Text ="Freier PID";

 			groupBox4.Text="Ablauf Funktion";
			rbStepAutostop.Text="Sprung, autostop";
		    rbRectContinous.Text="kont. Rechteck";
 			rbImpulsAutostop.Text="Impuls, autostop";
 			groupBox7.Text="Anfangswerte nach RUN";   
			groupBox5.Text="Signal AMP an";   
			groupBox6.Text="Xr nach Autostop";  
			cbNoiseZ1.Text="Rauschen an Z1";
			toolTip1.SetToolTip(cbNoiseZ1, "Kann zur LS- Offline-Identifikation genutzt werden");
 			rbInitialUoffByP.Text="Uoff geregelt mit PI";   
			rbInitialUoffByPI.Text="Uoff geregelt mit Kask. Reg.";   
			rbInitialXByCon.Text="Uoff geregelt mit gewähltem Reg";   
 			groupBox10.Text="Regler Parameter";   
 			groupBoxLimit.Text="Begrenzung Xr";  
			cbLimitation.Text="Aktiviert +-";
			label29.Text="Totzonen-Komp.";
			groupBox8.Text="Streckenparameter";
			label21.Text="Signal X an Kanal";
 			toolTip1.SetToolTip(butFreeContr, "Freier PID");
			toolTip1.SetToolTip(buttonStop, "Stoppt Echtzeitmodus");
			toolTip1.SetToolTip(buttonRUN, "Startet Echtzeitmodus");
            // The label is rebuilt here because the constructor already wrote it with the English
            // prefix.
            labelMaxPoints.Text = maxpts + maxpoints.ToString();
			tabPage1.Text="Kurven";
			tabPagePar.Text="Parameter";
			tabPage3AdvPar.Text="mehr Parameter";
			tabPage5x.Text="Letzte X- werte";
			tabPage4LastXr.Text="Letzte Xr- Werte";
			tabPage7LastW.Text="Letzte W- Werte";
		    tabPage6ConPar.Text="Alle p-q-Reglerparameter";
		    label7.Text="p-q- Liste aller Regler";
			toolTip1.SetToolTip(butLoadContr, "Lade kompletten Set aller Regler");
		    toolTip1.SetToolTip(butSaveContr, "Speichere kompletten Set aller Regler");
			toolTip1.SetToolTip( butAktivatepqChange,"Aktiviert Änderungen anden p-q- Werten");
 			butAktivatepqChange.Text="Aktiviere Änderungen";
			groupBox9.Text="Identifizierte Streckenparameter";
			cbAdaptionActive.Text="Adaptive Regler aktiv";
			cbIdentificationActive.Text="Online-Identifikation aktiv";
		    TSBClearLast.ToolTipText="Lösche letzte Kurve";
		    tsbClearAll.ToolTipText="Lösche alle Kurven";
            chart2D1.Germanlanguage = true;
		    toolTip1.SetToolTip(butdrawAgain, "Zeichne nochmal");
		    acinfo.pictureBoxGer.Visible = true;
		    
		    gbReglerWahl.Text="PFC- Modell Wahl";
		    rbPT1.Text="PT1-Modell 1";
		    rB2PT1_3.Text="2PT1 PFC";
		    rBFZ2.Text="2PT1 DB Bay";
            cBModelLimited.Text = "Modell Ausg. begr.";
		    
		    gbPT1.Text="PT1-Modell";
		    gb2PT1.Text="2PT1 - Modell";
		    gBIT1.Text="IT1- Modell";
		    buttonActPFCChanges.Text="Aktiviere Änderung";

			nlarger2notpossible="n>3 nicht möglich";

			label24.Text = "DA- Ausgang";
			psrtext="Strecken-SA";
			butUnitStep.Text="ESF";
			toolTip1.SetToolTip(butUnitStep, "Zurück zur Einheitssprungfunktion");
			label34.Text = "Totzeit DB/OR";
			toolTip1.SetToolTip(butInitSimul, "Wenn Hardwaresimulator läuft, löscht diese Taste alle Werte auf Null");
			butDelToContr.Text = "-->Regler";
			toolTip1.SetToolTip(butDelToContr, "Kopiere Delay zu den Reglern");
			Identsensfulreal = "Identifikation geht nur im Real Modus";

			rBSimple.Text = "einfache Ansicht";
			rBAdvanced.Text = "komplexe Ansicht";
		    toolTip1.SetToolTip(rbCascadedcon, "Kaskadenregler für Beatmungsgerät");
		    toolTip1.SetToolTip(raBCascNew, "Kaskadenregler für Zahnstangenantrieb");
		    cBPowerLin.Text = "Leistungslinearisierer";
		    toolTip1.SetToolTip(cBPowerLin, "Linearisiert die Leistungskurve der Temperaturregelung");
            cBxrWithSH.Text = "Xr mit Sample && Hold";
		    cBWfromADC.Text = "Sollwert vom ADC";

            chart2D1.Germanlanguage = true;
		    chart2D2.Germanlanguage = true;
		}

        /// <summary>
        /// Basic algorithm
        /// </summary>
		public void stud_algorithm()
		{
			// Fixed demonstration controller. The DAC receives the yout computed in the previous
			// call before the new yout is calculated, so each output reaches the process one tick
			// after it was computed.
			double _DistCalc=0;
			meinMain.ADCinput((short)nudSignalIn.Value,ref val);
            if (cBSignalInversion.Checked) val = -val;
			meinMain.DACoutput((short)nudChanDA.Value,yout);
			youtDisplay=yout;
			
			// Control error. For example, wSoll=2 and val=1.5 give 0.5, so Ncon 0 yields
			// 5.7234*0.5 = 2.8617.
			_DistCalc = wSoll-val;
			// Ncon 0 is a proportional gain of 5.7234; cases 1, 2, 3, 5 and 6 output zero; Ncon 4
			// and every other value use a gain of 10.
			switch(Ncon)
			{
				case 0:yout = 5.7234*_DistCalc;break;
				case 1:yout = 0.0;break;
				case 2:yout = 0.0;break;
				case 3:yout = 0.0;break;
				case 5:yout = 0.0;break;
				case 6:yout = 0.0;break;
				default:yout = 10.0*_DistCalc;break;}
			// Z1 acts as a disturbance added at the controller output.
			yout+=z1;
			// The dead-zone offset pushes the output away from zero; an output of exactly 0 is
			// treated as negative and has the offset subtracted.
			if(yout>0)yout+=DZcompensation;else yout-=DZcompensation;
			// Clamping happens last, so the dead-zone offset is also limited; the stored yout is
			// the clamped value that goes out on the next call.
			if(cbLimitation.Checked){if(yout>limitation)yout=limitation;if(yout<-limit_low) yout=-limit_low;}
		}
	    
		/// <summary>
		///  Eventhandler für Micro-Timer
		/// </summary>
        void EventVomMMTimer(object sender, MicroTimerEventArgs timerEventArgs)
		{
			double _DistCalc=0;
			// The previous start time becomes t0end before t0start is refreshed, so their
			// difference is the period since the last tick.
			t0end = t0start;
			t0start = stopwatch1.ElapsedTicks;
			t0avr+= (t0start-t0end);
			dtstart = stopwatch1.ElapsedTicks;
			// A 1 on the impulse channel at the start and a 0 at the end of each event lets the
			// cycle be watched on an oscilloscope.
			if(cbDA1impulse.Checked) meinMain.DACoutput((short)nudChanImpulse.Value,1);
			if(onRecord)
			{
			// Recording phase: one row per tick until numPoints rows exist, after which the else
			// branch ends the run.
			if(irtc < (int)numPoints.Value)//Aufzeichnung (RTC) läuft------------------------
			{
                idisplay = irtc;
				minmax.progress=irtc;
				//Zeitskalierung X-Achse
			    ayval[irtc,0]=irtc*t0rtc;
				awval[irtc,0]=irtc*t0rtc;
				axrval[irtc,0]=irtc*t0rtc;
				//Sollwert setzen
						
                if (cBWfromADC.Checked)
                {
                    double g=0;
                    meinMain.ADCinput((short)nuDWInputChan.Value, ref g);
                    if (cBSignalInversion.Checked) g = -g;
                    wSoll = g;
                }
                else if (rbImpulsAutostop.Checked && irtc>pulse) wSoll=uoff;
				// Process step response: no controller runs, and the DAC receives the averaged
				// output from before the step plus amp, so the step is measured around the
				// previous operating point.
				if(procSR)
				{
					wSoll=amp;
					z1=0.0;
					z2=0.0;//Phase beginnt, Regelung wird abgeschaltet,Messung von am_val
					meinMain.DACoutput((short)nudChanDA.Value,youtdisplayfiltered+wSoll);
					youtDisplay=youtdisplayfiltered+wSoll;
					meinMain.ADCinput((short)nudSignalIn.Value,ref val);
                    if (cBSignalInversion.Checked) val = -val;
					// The measured value passes through the first-order filter described at
					// fPFCfiltA1.
					val=fPFCfiltB1*val-fPFCfiltA1*valPFCfiltold;
					valPFCfiltold=val;
					// The first filtered sample is the baseline for the unit-step scaling, and row
					// 0 of the output curve is forced to 0.
					if(irtc==0){firstVal=val;axrval[0,1]=0;}
					if(!cBUnitSR.Checked)
					{
                        ayval[irtc,1]=val;
					    axrval[irtc,1]=wSoll+youtdisplayfiltered;
					}
					else
					{
                        // Unit step response: the rise from the baseline is divided by the step
                        // height, so a rise of 0.6 for amp=2 is stored as 0.3; with amp at 0 the
                        // quotient is not finite.
                        ayval[irtc,1]=(val-firstVal)/wSoll;
					    axrval[irtc,1]=wSoll;
					}
				}
				else
				{
                    // First recorded tick: every history and model buffer is seeded with the
                    // present output and measured value, so the chosen controller starts from the
                    // current steady state and not from zeros.
                    if (irtc == 0)
                    {
                        yout = youtdisplayfiltered; yold = yout; yold2 = yout;
                        // The loop starts at index 1, so xr[0] and xa[0] keep their earlier
                        // values.
                        for (int i = 1; i < xr.Length; i++)
                        {
                            xr[i] = yout; xa[i] = val;
                        }
                        for (int i = 0; i < 100; i++)
                        {
                            fXg[i] = val;
                            fval[i] = val;
                            fyr[i] = yout;
                            fyrinv[i] = 0;
                        }
                        for (int i = 0; i < 100; i++)
                        {
                            // The model buffers start at the held output scaled by Kalpha and
                            // Kbeta.
                            fXm[i] = Kalpha*yout;
                            fXm2[i] = Kbeta*yout;
                            fxmr[i] = val;
                        }
								
                        CVpred=val;
                        fyrz=yout;
                        fyrz2=yout;
                        fyrzold=yout;
                        fxmz1=val;
                        fxmz2=val;
                        x1cas=val;xdn1cas=0.0;
                        valold=val;
                        fYrold2=yout;
                        fYrold=yout;
                        fYrold3=yout;
                        fYrold4=yout;
                        valfiltold=val;
						valfilt=val;
                        fYr=yout;
						valfiltold2=val;
						valfiltold3=val;
					    valPFCfiltold=val;


                        if (cBWfromADC.Checked)
                        {
                            double E=0;
                            meinMain.ADCinput((short)nuDWInputChan.Value, ref E);
                            if (cBSignalInversion.Checked) E = -E;
                            wSoll = E;
                        }
                        else
                        {
                            // The step is applied to exactly one of W, Z1 or Z2 according to the
                            // checked button; if none is checked, wSoll, z1 and z2 keep their
                            // values.
                            if (rbSignalAtW.Checked)
                            {
                                wSoll = uoff + amp;
                                z1 = 0;
                                z2 = 0;
                            }//Uoff ist Offset von W
                            if (rbSignalAtZ1.Checked)
                            {
                                wSoll = uoff;
                                z1 = amp;
                                z2 = 0;
                            }
                            if (rbSignalAtZ2.Checked)
                            {
                                wSoll = uoff;
                                z1 = 0;
                                z2 = amp;
                            }
                        }
                    }//Ende
					// rBStud selects the fixed stud_algorithm; otherwise ProfAlgorithm computes
					// yout, val and youtDisplay.
					if(rBStud.Checked)stud_algorithm();else ProfAlgorithm();//PROFESSOR Algorithmus
					ayval[irtc,1]=val;
				    awval[irtc,1]=wSoll;
                    // The plotted third curve defaults to the DAC output. Each later checked
                    // option overwrites yp, so the last checked one among disturbance, y1PFC and
                    // yrInvers wins, but only when cBy2Out is set.
                    double yp = youtDisplay;
                    if (rBinsteadDist.Checked) yp = disturbance;
                    if (rBInsteadYk1.Checked) yp = y1PFC;
                    if (rbInsteadDiv.Checked) yp = yrInvers;
                    if (cBy2Out.Checked)
                    {
                        // In real mode the value is stored one row later, with row 0 set to 0.
                        // This matches the one-tick lag in stud_algorithm, where the output
                        // computed now is written to the DAC on the next tick.
                        if (rbReal.Checked)
                        {
                            axrval[irtc + 1, 1] = yp;
                            if (irtc == 0) axrval[0, 1] = 0;
                        }
                        else axrval[irtc, 1] = yp;
                    }
                    else
                    {
                        if (rbReal.Checked)
                        {
                            axrval[irtc + 1, 1] = youtDisplay;
                            if (irtc == 0) axrval[0, 1] = 0;
                        }
                        else axrval[irtc, 1] = youtDisplay;
                    }
				}
				irtc++;

                // The live display gets the same setpoint and measured value on each tick.
                if (cbRealtimeDevice.Checked) meinMain.frmRTdevice.DrawRT(wSoll, val, cbDisplayW.Checked, t0rtc);
			}
			else//RTC-Run beendet---------------
			{
				// End of recording: onRecord is cleared and the timer stopped first, so no further
				// tick adds rows.
				onRecord = false;
                _microTimer.Stop();
				Thread.Sleep(MaxDelay);
				timer2.Enabled=false;
				
				// The number of recorded rows is kept for later drawing and reporting before irtc
				// is reset for the next run.
				lastNbOfPoints=irtc;
				// If rbXrAfterStepZero is not checked, the DAC keeps the last output written
				// during the run.
				if(rbXrAfterStepZero.Checked)meinMain.DACoutput((short)nudChanDA.Value,0);
				tsbReportX__Click_1(sender,null);tsbReportXr_Click(sender,null);tsbReportW_Click(sender,null);
                nb = irtc;
                irtc = 0;
                buttonStop.Enabled = false;
				buttonRSR.Enabled=false;
				butProcStepResp.Enabled=false;
				tStripProgressBar1.Visible = false;
				RunOn = false;
				EventArgs an = new EventArgs();
				Tabs.SelectedTab=tabPage1;
				// The redraw is left to timerDraw, so the plotting of the finished curves happens
				// outside the timer handler.
				timerDraw.Enabled = true;
                
			}//Ende Zeitmessung Messkarte-------
			}
			else//nop--------
			{
				// Hold phase between recordings: InitialType decides how the output is produced
				// while waiting for a step.
				if(stepOn)
				{
					if (cBWfromADC.Checked)
					{
                        double W = 0;
                        meinMain.ADCinput((short)nuDWInputChan.Value, ref W);
                        if (cBSignalInversion.Checked) W = -W;
                        wSoll = W;
					}	
					valold=val;
					switch(InitialType)
					{
						// Case 0 writes 0 and case 1 writes xroff as a fixed open-loop output;
						// both still read and filter the process value.
						case 0:youtI=0.0;
							meinMain.DACoutput((short)nudChanDA.Value,youtI);
							meinMain.ADCinput((short)nudSignalIn.Value,ref val);
                            if (cBSignalInversion.Checked) val = -val;
							val=fPFCfiltB1*val-fPFCfiltA1*valPFCfiltold;
							valPFCfiltold=val;
							break;
						case 1:youtI=xroff;
							meinMain.DACoutput((short)nudChanDA.Value,youtI);
							meinMain.ADCinput((short)nudSignalIn.Value,ref val);
                            if (cBSignalInversion.Checked) val = -val;
							val=fPFCfiltB1*val-fPFCfiltA1*valPFCfiltold;
							valPFCfiltold=val;
							break;
						case 2:meinMain.ADCinput((short)nudSignalIn.Value,ref val);
                            if (cBSignalInversion.Checked) val = -val;
							val=fPFCfiltB1*val-fPFCfiltA1*valPFCfiltold;
							valPFCfiltold=val;
							_DistCalc=wSoll-val;
							// Incremental PI: the new output is the old output plus q0Init times
							// the current error plus q1Init times the previous error. With
							// q0Init=2, q1Init=-1.8 and a constant error of 1, the first tick adds
							// 2 and each later tick adds 0.2.
							youtI=yoldI+q0Init*_DistCalc+q1Init*xd1Init;
							yoldI=youtI;xd1Init=_DistCalc;
							// Only the written output is clamped; yoldI already holds the
							// unclamped value.
							if(cbLimitation.Checked == true)
							{
								if( youtI > limitation ) youtI = limitation;
								if( youtI < -limit_low ) youtI = -limit_low;
							}
							meinMain.DACoutput((short)nudChanDA.Value,youtI);
							break;
						case 3:meinMain.ADCinput((short)nudSignalIn.Value,ref val);
                            if (cBSignalInversion.Checked) val = -val;
							val=fPFCfiltB1*val-fPFCfiltA1*valPFCfiltold;
							valPFCfiltold=val;
							_DistCalc=wSoll-val;
							// Inner/outer cascade: ncas estimates the rate of change of the
							// measured value from consecutive samples, the outer proportional gain
							// q0ac turns the error into a rate setpoint, and an incremental PI
							// acts on the rate error.
							ncas=(val-x1casI)/t0rtc;
							wncas=q0ac*_DistCalc;
							xdncas=wncas-ncas;
							youtI=yoldI+q0ic*xdncas+q1ic*xdn1casI;
							x1casI=val;xdn1casI=xdncas;
							// When the new output leaves the limits, (q0ic+q1ic)*xdncas is taken
							// back before it is stored in yoldI; with the defaults this is 0.031
							// times the rate error, which slows the growth of the stored state
							// while saturated.
							if( (youtI > limitation) || youtI < -limit_low)youtI=youtI-(q0ic+q1ic)*xdncas;
							yoldI=youtI;
							if(cbLimitation.Checked == true)
							{
								if( youtI > limitation ) youtI = limitation;
								if( youtI < -limit_low ) youtI = -limit_low;
							}
							meinMain.DACoutput((short)nudChanDA.Value,youtI);
							break;
						// Case 4 holds the operating point with ProfAlgorithm itself and takes its
						// yout.
						case 4:ProfAlgorithm();
							youtI=yout;
							break; 
					}
					// youtdisplayfiltered receives the average from the previous tick before the
					// new average is formed, so the step start level lags by one tick.
					youtDisplay=youtI;
					youtdisplayfiltered=procInputBeforePSR;
                    // The new output and the nine older history slots are summed while the slots
                    // shift down, giving the mean of the last ten outputs.
                    xrBeforeStep[9] = youtI;
					procInputBeforePSR=youtI;
					for(int n=0;n<9;n++)
					{
						procInputBeforePSR+=xrBeforeStep[n];
						xrBeforeStep[n]=xrBeforeStep[n+1];
					}
					procInputBeforePSR/=10;
                    if (cbRealtimeDevice.Checked) meinMain.frmRTdevice.DrawRT(wSoll, val, cbDisplayW.Checked, t0rtc);
                    Application.DoEvents();
				}//Ende StepResp
				// Continuous excitation: indexRec counts through one period of numPoints+1 ticks,
				// because it resets only after exceeding numPoints.
				if(recOn)
				{
					if (binRand)
                    {
                        // In bit-pattern mode the next bit is taken twice per period, at indexRec
                        // equal to pulse and at indexRec equal to numPoints.
                        if (indexRec == pulse || indexRec == (int)numPoints.Value)
                        {
                            if (binaryfile.Substring(BitNb, 1) == "1") pulseOn = true;
                            else pulseOn = false;
                            BitNb++;
                            if (BitNb >= binaryfile.Length) BitNb = 0;
                            meinMain.frmRTdevice.label5.Text = BitNb.ToString() + " of " + binaryfile.Length.ToString();
                        }
                    }
                    else
                    {
						// In rectangle mode the pulse is on while indexRec is below pulse. With
						// pulse=20 and numPoints=100 it is on for ticks 0 to 19 and off for ticks
						// 20 to 100.
						if (indexRec < pulse) pulseOn = true; else pulseOn = false;
					}
					if (cBWfromADC.Checked)
					{
                        double W = 0;
                        meinMain.ADCinput((short)nuDWInputChan.Value, ref W);
                        if (cBSignalInversion.Checked) W = -W;
                        wSoll = W;
					}
					else if (pulseOn)
					{
						if(rbSignalAtW.Checked){wSoll=uoff+amp;z1=0.0;z2=0.0;}//Uoff ist Offset von W
						if(rbSignalAtZ1.Checked){wSoll=uoff;z1=amp;z2=0.0;}
						if(rbSignalAtZ2.Checked){wSoll=uoff;z1=0.0;z2=amp;}
					}
					else 
					{
						// With the pulse off, the setpoint returns to uoff and both disturbances
						// are cleared, whichever signal placement is chosen.
						if(rbSignalAtW.Checked){wSoll=uoff;z1=0.0;z2=0.0;}
						if(rbSignalAtZ1.Checked){wSoll=uoff;z1=0.0;z2=0.0;}
						if(rbSignalAtZ2.Checked){wSoll=uoff;z1=0.0;z2=0.0;}
					}
				    // Open loop writes the setpoint straight to the DAC and only measures;
				    // otherwise ProfAlgorithm closes the loop.
				    if(cBOpenLoop.Checked)
				    {
						meinMain.DACoutput((short)nudChanDA.Value,wSoll);
						youtDisplay=wSoll;
						meinMain.ADCinput((short)nudSignalIn.Value,ref val);
                        if (cBSignalInversion.Checked) val = -val;
						val=fPFCfiltB1*val-fPFCfiltA1*valPFCfiltold;
						valPFCfiltold=val;
					}
				    else ProfAlgorithm();
                    indexRec++;
                    if (indexRec > (int)numPoints.Value)
                    {
                        indexRec = 0;
                    }
                    if (cbRealtimeDevice.Checked) meinMain.frmRTdevice.DrawRT(wSoll, val, cbDisplayW.Checked, t0rtc);
                    Application.DoEvents();
				}
			}//Ende kein RTC-Run
			
			// The impulse channel returns to 0, so the pulse width on that channel equals the
			// handler's run time.
			if(cbDA1impulse.Checked) meinMain.DACoutput((short)nudChanImpulse.Value,0);

			dtend = stopwatch1.ElapsedTicks;
			dt = dtend - dtstart;
			// dtmax keeps the longest handler run time seen so far in ticks, and dtavr sums the
			// run times so that dividing by cntT0 gives the mean.
			if(dt>dtmax)dtmax=dt;
			dtavr+=dt;
			cntT0++;
			
			//Histogram erstellen
			if(cBHistogram.Checked)
			{
				// The period since the last tick is converted into 10-microsecond bins; MaxT0
				// keeps the longest period in ticks.
				int n=(int)System.Math.Round(((t0start-t0end)*100000.0/System.Diagnostics.Stopwatch.Frequency),0);
				if((t0start-t0end)>MaxT0)MaxT0 = (t0start-t0end);
				if(n>999) {n=999;}
				histT0[n]+=1;
				
				// The handler's own run time is binned the same way into histdT, and histcnt
				// counts the binned cycles.
				n=(int)System.Math.Round(((dt)*100000.0/System.Diagnostics.Stopwatch.Frequency),0);
				if(dt>MaxdT)MaxdT = dt;
				if(n>999) {n=999;}
				histdT[n]+=1;
				histcnt++;
			}
		}

		void FormAdaptiveControl_FormClosing_1(object sender, FormClosingEventArgs e)
		{
			_microTimer.Stop();
			// Closing is cancelled and the form only hidden after the timer stops, so the form
			// object and its recorded data stay available for reopening.
			e.Cancel=true;
            this.Visible = false;
			cbRealtimeDevice.Checked = false;
		}
    }
}
