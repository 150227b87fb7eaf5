/*
 * Main window of a control-engineering tool collection: it creates one instance of each tool and
 * device form during construction, opens them from menu and toolbar handlers, and owns the shared
 * chart2D1 that loaded curves are plotted into. Other forms receive this form and can call its
 * public callbacks (reuterOK, schwarzeOK, ZPROK, regessionOK, LSoffOK, DFUFK_OK). Those callbacks
 * move identified model parameters into the flash, fra and fcontrdes design forms, each normalised
 * by ConvertToDouble and printed with five significant digits. The ADC-card menu keeps one item
 * checked and records its label in selectedADC, and ADCinput and DACoutput route every sample to
 * the device of each checked item. Language switching, curve loading with timing, chart clearing,
 * source-file copying and a 1-2-5 step helper for NumericUpDown complete the shared services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using FRADesign;
using PReuter;
using smallTools;
using DFUFK;
using ZPR;
using idregress;
using UScope;
using Schwarze;
using VELVARIX7CSharp.Hardwaretools;
using CraneModelMirevio;
using RealTimerDevice;

namespace VELVARIX7CSharp
{

    /// <summary>
    /// Every tool form is a field of this class, and the public ones are reachable by any code that
    /// holds a reference to this form.
    /// </summary>
    public class FormMain : System.Windows.Forms.Form
    {
        #region Deklarationen

        /// <summary>
        /// Each tool form field is assigned once in the constructor and then reused, so opening a
        /// tool again shows the same instance with whatever inputs it still holds.
        /// </summary>
        private Schwarze.FormSchwarze schwarze;
        private PReuter.FormReuter reuter;
        public FRADesign.FormFRA fra;
        public Flash.FlashForm flash;
        private smallTools.wrc2pt1 wrc2;
        private smallTools.pt2equ pt2;
        private smallTools.pt1id pt1;
        private smallTools.nichols nichol;
        public DFUFK.DFUFK1 dfufk;
        private FormInfo frminfo;
        public frmLoadOptions frmLO;
        private ZPR.FormZPR frmZpr;
        public idregress.F_Regress fregress;
        public UScope.FScope fscope;
        public DataTools datatools;
        public TFAnalogfilter fanalogfilter;
        public FContrdes fcontrdes;
        public FpidPQ fpidpq;
        public Fa2d fa2d;
        public FDigitalFilter fdigfilt;
        private FormGPA frmGPA;
        private FormME2600 frmMe2600;
        public FormXWCalc frmxwcalc;
        private CraneModelMirevio.FormCraneMirevio_rap frmCrane;
        private CraneModelMirevio.FormCraneModelMirevio frmCraneSpindle;
        public VELVARIX7CSharp.Hardwaretools.FormHardwareSimul frmSimul;
        private VELVARIX7CSharp.small_tools.FormPIDMagPhase frmPID;
        public RealTimerDevice.FormRTdevice frmRTdevice;

        public DAQmx_Basics.DAQmx_Basic frmDACmx;
        private cRIO_Basics.cRIO_Basics_2Channels frmcRIO;
        private VELVARIX7CSharp.Hardwaretools.FDigitalRTFilter frmRTFilt;
        private VELVARIX7CSharp.Init.FInit frmInit;
        private USBEvratroDLL.FormUSBOrl frmusborl;
        public FormLSOffline frmlsoff;
        public AdaptControl.FormAdaptControl frmadaptcon;
        private VELVARIX7CSharp.RealTimeController.FormDRTKranregler frmDTRKran;

        private VELVARIX7CSharp.RealTimeController.FormCSIIrap1 frmCSIIrap;
        private VELVARIX7CSharp.RealTimeController.FormCSIIIduDRDemo frmCSIIdemo;

        private FormTestComma frmtestComma;
        public VELVARIX7CSharp.AD_Filter.FStepRespDF fstepresp;
        /// <summary>
        /// Die Deklaration muss public sein als global Zugriff
        /// </summary>
        public VELVARIX7CSharp.ChartTools.FormSaveCurve frmsavecurve;
        private DT9062.FormDT9062 frmDT9062;
        public me4660.FormME4660 frmME4660;
        private USBEvratroDLL20.FormUSBOrl20 frmusborl20;
        public fuzzy.FormFuzEditor frmFuzEdit;
        private VELVARIX7CSharp.Hardwaretools.FormSampleHold frmSH;
        private Formxypendel frmXYPendel;
        public UNIT_Interface_RS232 frmUNI_T;
        private VELVARIX7CSharp.Hardwaretools.FormTransferline frmTransferLine;
        public FormRigolScope frmRigol;
        private smallTools.wrc3pt1 wrc3;
        public FormReport frmreport;
        private VELVARIX7CSharp.Hardwaretools.FormBatCapacity frmBatCap;
        private VELVARIX7CSharp.Hardwaretools.FormTempLogger frmTempLog;
        private VELVARIX7CSharp.Hardwaretools.FormDataLogger frmDataLog;
        private es_PendelDemo10.Form1 frmESPendel;
        public I2C.I2CCH341 frmI2cCH341;
        private VELVARIX7CSharp.Hardwaretools.FoGA286 frmGA286;
        private VELVARIX7CSharp.Hardwaretools.FormADCLinCheck frmLinCheck;
        /// <summary>
        /// Both separators are set on every ConvertToDouble call. comR is the decimal separator of
        /// the current culture and comF is the other one; a culture that formats 0.1 as "0.1" gives
        /// comF ',' and comR '.'.
        /// </summary>
        public char comF;
        public char comR;
        /// <summary>
        /// Refers to the report form's text box, so text written through it appears in the separate
        /// report window. It is assigned in the constructor, after frmreport exists.
        /// </summary>
        public System.Windows.Forms.TextBox tBMainReport1;
        private VELVARIX7CSharp.ChartTools.FormCurvePlotter frmcp;
        /// <summary>
        /// Set to "adapt" when the adaptive controller window is opened; no other value is assigned
        /// in this form.
        /// </summary>
        public string controlBoxSelector = "";
        /// <summary>
        /// Message for the ten-curve limit in ToolButton11LoadFile_Click; it is public and
        /// maindeutsch replaces it with the German text.
        /// </summary>
        public string notmorethan10curves = "Not more than 10 curves";
        /// <summary>
        /// Shown by ToolButton27ScopeF_Click when neither scope form holds enough data; maindeutsch
        /// also switches this text.
        /// </summary>
        private string nocurve = "No Curve";
        private System.Drawing.Printing.PrinterSettings printsetgs = new System.Drawing.Printing.PrinterSettings();
        /// <summary>
        /// Started at the end of the constructor and never stopped, so the difference of two
        /// ElapsedTicks reads measures an interval, as for the curve load time.
        /// </summary>
        private System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// Running minimum and maximum of all loaded curve values, passed by ref into
        /// ConvertTB2ChartAdd. deleteAllPoints and tsbClearAll reset it; TSBClearLast does not.
        /// </summary>
        public CHMinMax minmaxMain = new CHMinMax();
        #endregion Deklarationen

        #region initCharProzedur
        /// <summary>
        /// Parses user text that may use either '.' or ',' as decimal mark into nb, matched to the
        /// current culture. It counts every '.' and ','; with more than one, all copies of the
        /// first one found are removed as grouping, then the foreign separator is swapped for the
        /// culture's. With a '.' culture, "1,234.5" drops ',' and yields 1234.5, and "3,5" becomes
        /// "3.5" and yields 3.5. On failure a message box appears and nb keeps its incoming value.
        /// text must not be null.
        /// </summary>
        public void ConvertToDouble(string text, ref double nb)
        {
            // prüft wegen internat Zahlenformat wieviel Komma oder Punkte in der String vorhanden sind
            //Touppercase ist falsch, es ist das Nationale Zahlenformat zu beachten, deswegen so... 
            string test01 = 0.1.ToString("f1");
            // Formatting 0.1 with one decimal gives "0" plus the culture's separator plus "1", so
            // the second character is the decimal separator.
            if (test01.Substring(1, 1) == ".")  //deutscher Punkt ist fast immer da
            {
                comF = ',';
                comR = '.';
            }
            else
            {
                comF = '.';
                comR = ',';
            }


            double nbT = 0.0;

            Char[] charsp = { ',', '.' };
            int i = 0;
            int j = 0;
            // Each hit moves i one past the separator found, and the loop ends when IndexOfAny
            // returns -1, which includes i reaching text.Length. "1.234,5" leaves j at 2, and
            // empty text leaves it at 0.
            while (i > -1)
            {
                i = text.IndexOfAny(charsp, i);
                if (i > -1)
                {
                    j++;
                    i++;
                }
            }
            string text1 = text;
            string text2 = text;
            // With two or more separators, the first one found counts as grouping and all its
            // copies go. "1.234.567,8" becomes "1234567,8", and "1.234.567" (dots only) becomes
            // the integer text "1234567".
            if (j > 1)
            {//mehr als ein Sonderzeichen.. damit kann double nichts anfangen
             // Prüfung ob punkt oder Komma das Dezimaltrennzeichen ist
                string temp = text.Substring(text.IndexOfAny(charsp), 1);
                text1 = text.Replace(temp, "");
            }
            // After the removal above at most one kind of separator remains, and the foreign one
            // is turned into the culture's; with a ',' culture "2.5" becomes "2,5".
            text2 = text1.Replace(comF, comR);

            // TryParse uses the current culture. The failure text wrongDataFormat is German once
            // maindeutsch has run.
            if (Double.TryParse(text2, out nbT))
                nb = nbT;
            else
                MessageBox.Show(wrongDataFormat);
        }
        /// <summary>
        /// Setup der max Chart-Items
        /// </summary>
        /// <param name="chart"></param>
        private void initChart(ChartTool.Chart2D chart)
        {

            // Turns on the chart's toolbar buttons and both grids. It is called once from the
            // constructor, after InitializeComponent has created chart2D1.
            chart.LastClearButton = true;
            chart.LegendButton = true;
            chart.LoadButton = true;
            chart.PenScaleButton = true;
            chart.PrintButton = true;
            chart.SaveButton = true;
            chart.ScallingButton = true;
            chart.TitleButton = true;
            chart.XGrid = true;
            chart.XGridButton = true;
            chart.YGrid = true;
            chart.YGridButton = true;
            chart.ZoomButton = true;
            chart.AllClearButton = true;
            chart.LastClearButton = true;
        }
        #endregion initCharProzedur

        #region loadKomand

        #region menu
        /// <summary>
        /// InitializeComponent must run first, because chart2D1 and the menu items it creates are
        /// used below. Most tool forms are given this form in their constructor. The report form
        /// comes first so that tBMainReport1 can point at its box, and the stopwatch start and
        /// chart clear come last.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            // frmreport must exist before tBMainReport1 takes its text box a few steps below.
            frmreport = new FormReport();
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            tBMainReport1 = frmreport.tBMainReport;
            tBMainReport1.Clear();
            // init Screen
            schwarze = new Schwarze.FormSchwarze(this);
            reuter = new PReuter.FormReuter(this);
            fra = new FRADesign.FormFRA(this);
            flash = new Flash.FlashForm(this);
            // flash gets a fixed width of 512 pixels right after creation.
            flash.Width = 512;
            wrc2 = new smallTools.wrc2pt1(this);
            pt2 = new smallTools.pt2equ(this);
            pt1 = new smallTools.pt1id(this);
            nichol = new smallTools.nichols(this);
            dfufk = new DFUFK.DFUFK1(this);
            frminfo = new FormInfo();
            frmLO = new frmLoadOptions(this);
            frmZpr = new ZPR.FormZPR(this);
            fregress = new idregress.F_Regress(this);
            fscope = new UScope.FScope(this);
            // chart2D1 exists here only because InitializeComponent ran at the top of the
            // constructor.
            initChart(chart2D1);
            // LOMain is already non-null here, since field initializers run before the constructor
            // body.
            LOMain.init();
            datatools = new DataTools();
            fanalogfilter = new TFAnalogfilter(this);
            fcontrdes = new FContrdes(this);
            fpidpq = new FpidPQ(this);
            fa2d = new Fa2d(this);
            fdigfilt = new FDigitalFilter(this);
            frmGPA = new FormGPA(this);
            frmMe2600 = new FormME2600(this);
            frmxwcalc = new FormXWCalc(this);
            frmCrane = new CraneModelMirevio.FormCraneMirevio_rap(this);
            frmCraneSpindle = new CraneModelMirevio.FormCraneModelMirevio(this);
            frmSimul = new VELVARIX7CSharp.Hardwaretools.FormHardwareSimul(this);
            frmPID = new VELVARIX7CSharp.small_tools.FormPIDMagPhase(this);
            frmRTdevice = new RealTimerDevice.FormRTdevice(this);
            frmDACmx = new DAQmx_Basics.DAQmx_Basic();
            frmcRIO = new cRIO_Basics.cRIO_Basics_2Channels();
            frmRTFilt = new VELVARIX7CSharp.Hardwaretools.FDigitalRTFilter(this);
            frmInit = new VELVARIX7CSharp.Init.FInit();
            frmusborl = new USBEvratroDLL.FormUSBOrl();
            frmlsoff = new FormLSOffline(this);
            frmadaptcon = new AdaptControl.FormAdaptControl(this);
            frmCSIIrap = new RealTimeController.FormCSIIrap1(this);
            frmCSIIdemo = new RealTimeController.FormCSIIIduDRDemo(this);
            frmDTRKran = new VELVARIX7CSharp.RealTimeController.FormDRTKranregler(this);
            frmtestComma = new FormTestComma(this);
            fstepresp = new AD_Filter.FStepRespDF(this);
            frmsavecurve = new ChartTools.FormSaveCurve();
            frmDT9062 = new DT9062.FormDT9062(this);
            frmcp = new VELVARIX7CSharp.ChartTools.FormCurvePlotter(this);
            frmME4660 = new me4660.FormME4660();
            frmFuzEdit = new fuzzy.FormFuzEditor(this);
            frmusborl20 = new USBEvratroDLL20.FormUSBOrl20();
            frmSH = new VELVARIX7CSharp.Hardwaretools.FormSampleHold(this);
            frmXYPendel = new Formxypendel(this);
            frmUNI_T = new UNIT_Interface_RS232(this);
            frmTransferLine = new VELVARIX7CSharp.Hardwaretools.FormTransferline(this);
            frmRigol = new FormRigolScope(this);
            frmBatCap = new VELVARIX7CSharp.Hardwaretools.FormBatCapacity(this);
            frmTempLog = new VELVARIX7CSharp.Hardwaretools.FormTempLogger(this);
            frmDataLog = new VELVARIX7CSharp.Hardwaretools.FormDataLogger(this);
            frmESPendel = new es_PendelDemo10.Form1();
            frmI2cCH341 = new I2C.I2CCH341();
            wrc3 = new smallTools.wrc3pt1(this);
            frmGA286 = new VELVARIX7CSharp.Hardwaretools.FoGA286(this);
            frmLinCheck = new VELVARIX7CSharp.Hardwaretools.FormADCLinCheck(this);
            // Starting here means later ElapsedTicks reads count from construction.
            stopwatch.Start();
            chart2D1.clearAll();
        }

        /// <summary>
        /// Enables only the store button. ToolButton11LoadFile_Click calls it after a load;
        /// disableCurveButtons is the counterpart.
        /// </summary>
        public void enableCurveButtons()
        {
            ToolButton15Store.Enabled = true;
        }

        private void disableCurveButtons()
        {
            ToolButton15Store.Enabled = false;
        }

        /// <summary>
        /// Switches the main form and each form called here to German through its deutsch method;
        /// the deutsch1 menu item uses the same handler. This handler switches only the forms it
        /// calls.
        /// </summary>
        private void TBger_Click(object sender, System.EventArgs e)
        {
            // alle deutsch
            maindeutsch();
            schwarze.deutsch();
            reuter.deutsch();
            fra.deutsch();
            flash.deutsch();
            wrc2.deutsch();
            wrc3.deutsch();
            pt2.deutsch();
            pt1.deutsch();
            nichol.deutsch();
            frmPID.deutsch();
            frmTransferLine.deutsch();
            frmBatCap.deutsch();
            frmDataLog.deutsch();
            dfufk.deutsch();
            frmLO.deutsch();
            frmZpr.deutsch();
            fregress.deutsch();
            fanalogfilter.deutsch();
            fpidpq.deutsch();
            fcontrdes.deutsch();
            fa2d.deutsch();
            fscope.deutsch();
            frmxwcalc.deutsch();
            fdigfilt.deutsch();
            frmGPA.deutsch();
            frmadaptcon.deutsch();
            frmSimul.deutsch();
            frmRTFilt.deutsch();
            frmInit.deutsch();
            frmlsoff.deutsch();
            frmsavecurve.deutsch();
            frmFuzEdit.deutsch();
            frmDTRKran.deutsch();
            frmCSIIdemo.deutsch();
            frmCSIIrap.deutsch();
            frmRigol.deutsch();
        }

        /// <summary>
        /// Replaces the menu, label and tooltip texts with German. It also replaces the message
        /// strings errorConvert, wrongDataFormat, notmorethan10curves and nocurve, so later message
        /// boxes appear in German. deletelastfile1, deleteallfiles1, Flashdesign2PT11,
        /// FRA2PT1delay1 and the ToolButton11LoadFile tooltip are each assigned twice, and the
        /// later text is the one that stays.
        /// </summary>
        private void maindeutsch()
        {
            this.Text = "Toolsammlung für Regelungstechnik   ..... Prof. Dr. Bralefen";
            deutsch1.Text = "english text only at start";
            load1.Text = "Lade Graphik-file";
            deletelastfile1.Text = "Lösche letzte Kurve";
            deleteallfiles1.Text = "Lösche alle Kurven";
            quit1.Text = "Beenden";
            info1.Text = "Infobox";
            // alles andere wieder auf deutsch:
            file1.Text = "Datei";
            options1.Text = "Aktionen";
            deletelastfile1.Text = "Lösche letzte Kurve";
            deleteallfiles1.Text = "Lösche alle Kurven";
            loadanlogfilterzk1.Text = "Definiere analoges Filter";
            loaddigitalfilterzk1.Text = "Definiere digitales Filter";
            InvertedxyPendulum1.Text = "Stehendes xy-Pendel";
            modifyanalogfilterufk1.Text = "Berechne UFK -. ZK ";
            identification1.Text = "Identifikation";
            bytimefunctionLS1.Text = "Regression über f(t)";
            byoffLineLSFz1.Text = "Offline-LS-Verfahren -.F(z)";
            Realtimefunctions1.Text = "Echtzeit-Funktionen";
            dRTVersuch3PendelToolStripMenuItem.Text = "Pendel- Software";
            Flashdesign2PT11.Text = "Blitzreglerentwurf";
            FRA2PT1delay1.Text = "FKL-Verfahren 2PT1+ Totzeit";
            N2pointcontrollerident1.Text = "Zweipunktregleridentifikation";
            ControllerDesign2.Text = "Reglerentwurf";
            PT2Equations1.Text = "PT2-Gleichungen";
            PT1with2Points1.Text = "PT1 mit 2 Punkten";
            Flashdesign2PT11.Text = "Blitzregler PID+2PT1";
            FRA2PT1delay1.Text = "FKL PID+2PT1+Totzeit";
            Calculateqi1.Text = "PIDT1- Konverter";
            freqCalculatorToolStripMenuItem.Text = "Bode-Frequenzrechner";
            ADCard1.Text = "AD-Karte";
            label2.Text = "C# Tool Sammlung für Regelungstechnik";
            label3.Text = "Projektleiter Prof. Dr. Bralefen";
            label4.Text = "Komplett überarbeitet in MS C#";
            label5.Text = "Grafische Darstellung verschiedener Diagramme, z. B. Bodediagramme";
            label6.Text = "Entwurf von analogen und digitalen Filtern, Entwurf digitaler Filter";
            label7.Text = "Diverse Identifikationsprogramme, Interfaces zu Scopes und GPA";
            label8.Text = "Echtzeitreglerfunktion mit AD-Karten Interface und,und, und ...";
            designofToolStripMenuItem.Text = "Entwurf digitaler PID- Reg.";
            someToolsToolStripMenuItem.Text = "Einige Tools";
            rCBlockToolStripMenuItem.Text = "2 RC- Tiefpass";
            schwarze2PT1IdentificationToolStripMenuItem.Text = "2PT1- Identifikation nach Schwarze";
            mireVioSpindleDriveToolStripMenuItem.Text = "MIREVIO- Modell Kran";
            eSModulRapToolStripMenuItem.Text = "Stehendes Pendel ES";
            cSIIRackandpinionToolStripMenuItem.Text = "IduDR Lab Zahnstange";
            cSIILabToolStripMenuItem.Text = "IduDR Lab Spindel";
            mireVioSoftwareRapToolStripMenuItem.Text = "MIREVIO-Software Zahnstange";
            activeFilterToolStripMenuItem.Text = "Aktives Filter";
            nicholsEquationsToolStripMenuItem.Text = "Nichols- Gleichungen";
            noCardToolStripMenuItem.Text = "Keine Karte";

            ToolButton11LoadFile.ToolTipText = "Lade Datei mit graphischen Daten (z.B. *.dat)";
            ToolButton10AnalogF.ToolTipText = "Lade oder definiere analoges Filter für Bodediagramm";
            ToolButton11LoadFile.ToolTipText = "Lade Datei mit graphischen Daten (z.B. *.dat)";
            ToolButton12DigF.ToolTipText = "Lade oder definiere digitales Filter für Bodediagramm";
            TBClose.ToolTipText = "Schließe Anwendung";
            ToolButton21MagA.ToolTipText = "Zeichne die Betragskurve des analogen Filters";
            ToolButton23MagD.ToolTipText = "Zeichne die Betragskurve des digitalen Filters";
            ToolButton22PhiA.ToolTipText = "Zeichne die Phasenkurve des analogen Filters";
            ToolButton17PhiD.ToolTipText = "Zeichne die Phasenkurve des digitalen Filters";
            ToolButton18A2D.ToolTipText = "Berechne ein passendes digitales Filter ";
            ToolButton19SR.ToolTipText = "Berechne die Antwort des digitalen Filters";
            ToolButton24UFK.ToolTipText = "Lade Filter in UFK-Form und konvertiere in ZK-Form";
            ToolButton15Store.ToolTipText = "Speichere Diagramm-Werte als File (Export-Funktion)";
            ToolButton28GPA.ToolTipText = "Lese Daten von Gain Phase Analyzer in den PC";
            ToolButton26Scope.ToolTipText = "Lese Daten vom Scope PM38xx in den PC";
            ToolButton29MagGPA.ToolTipText = "Zeichne die letzte gemessene Betragskurve vom GPA";
            ToolButton31PhiGPA.ToolTipText = "Zeichne die letzte gemessene Phasenkurve vom GPA";
            ToolButton27ScopeF.ToolTipText = "Zeichne die letzte gemessene Kurve vom Scope";
            TSBClearLast.ToolTipText = "Lösche letzte Kurve";
            tsbClearAll.ToolTipText = "Lösche alle Kurven";
            errorConvert = "Fehler bei Chart- Konvertierung Nr.: ";
            adaptiveAdvancedControllerToolStripMenuItem.Text = "Adaptive Regler";
            wrongDataFormat = "Falsches Zahlenformat";
            notmorethan10curves = "Nicht mehr als 10 Kurven möglich";
            // Tells the chart to use German for its own texts as well.
            chart2D1.Germanlanguage = true;
            devicesToolStripMenuItem.Text = "Geräte";
            scopePhillipsToolStripMenuItem.Text = "Oszillograph Phillips";
            unitTRedLCDToolStripMenuItem.Text = "rotes LCD- Scope UNIT_T";
            gainPhaseAnalyzerToolStripMenuItem.Text = "Frequenzgangmessplatz";
            nocurve = "Keine Kurve";
            tSBReport.ToolTipText = "Öffne / schließe das Report- Fenster";
            toolTip1.SetToolTip(butInfoReport, "Öffne / schließe das Report- Fenster");
            label9.Text = "Seit Version 7.6.15 ist diese Funktion verschoben in ein neues Fenster hinter der Taste oben:";

        }
        #endregion menu

        #region t-fkt
        // verschiedene

        // Reutler Prozeduren


        public void reuterOK()
        {
                          
            // Copies three values from reuter (textBox4 to textBox6) into both flash and fra, each
            // through ConvertToDouble and "g5", i.e. five significant digits: 12.34567 becomes
            // "12.346", 123456 becomes "1.2346E+05". test is shared across all conversions, so a
            // field that fails to parse is written with the previous field's number, or 0 for the
            // first.
            double test=0;
           
            // gleich hier die Übertragungsglieder  einsetzen
            ConvertToDouble(reuter.textBox4.Text, ref test);
            flash.textBox2.Text = test.ToString("g5");
            ConvertToDouble(reuter.textBox5.Text, ref test);
            flash.textBox3.Text = test.ToString("g5");
            ConvertToDouble(reuter.textBox6.Text, ref test);
            flash.textBoxTz.Text = test.ToString("g5");
            // fra
            ConvertToDouble(reuter.textBox4.Text, ref test);
            fra.textBox2.Text = test.ToString("g5");
            ConvertToDouble(reuter.textBox5.Text, ref test);
            fra.textBox3.Text = test.ToString("g5");
            ConvertToDouble(reuter.textBox6.Text, ref test);
            fra.textBox4.Text = test.ToString("g5");

        }
        // Schwarze 2pt1 Identifikaion Prozedurent
        public void schwarzeOK()
        {

            // Same routing as reuterOK, except that the third value comes from schwarze.textBox7
            // and goes to flash.textBoxTz and fra.textBox4.
            double test=0;
            // gleich hier die Übertragungsglieder  einsetzen
            // gleich hier die Übertragungsglieder  einsetzen
            ConvertToDouble(schwarze.textBox4.Text, ref test);
            flash.textBox2.Text = test.ToString("g5");
            ConvertToDouble(schwarze.textBox5.Text, ref test);
            flash.textBox3.Text = test.ToString("g5");
            ConvertToDouble(schwarze.textBox7.Text, ref test);
            flash.textBoxTz.Text = test.ToString("g5");
            // fra
            ConvertToDouble(schwarze.textBox4.Text, ref test);
            fra.textBox2.Text = test.ToString("g5");
            ConvertToDouble(schwarze.textBox5.Text, ref test);
            fra.textBox3.Text = test.ToString("g5");
            ConvertToDouble(schwarze.textBox7.Text, ref test);
            fra.textBox4.Text = test.ToString("g5");


        }
        //UFK Edit- Dialog: Prozedur

        public void DFUFK_OK()
        {
            // Copies only when outList has entries; an empty list leaves the analog filter form
            // unchanged.
            if (dfufk.outList.Count > 0) fanalogfilter.copyList2AnalogFilterForm(dfufk.outList);
        }
        // Prozedur ZPR-Regresssion

        public void ZPROK()
        {

            // Sends four results from frmZpr (K in Edit7K, T1, T2 and Tz in Edit10Tz) to flash,
            // fra and fcontrdes. Unlike reuterOK and schwarzeOK, it also fills textBox1 of flash
            // and fra with K.
            double test=0;
            // gleich hier die Übertragungsglieder  einsetzen
            
            ConvertToDouble(frmZpr.Edit8T1.Text, ref test);
            flash.textBox2.Text = test.ToString("g5");
            ConvertToDouble(frmZpr.Edit9T2.Text, ref test);
            flash.textBox3.Text = test.ToString("g5");
            ConvertToDouble(frmZpr.Edit10Tz.Text, ref test);
            flash.textBoxTz.Text = test.ToString("g5");
            ConvertToDouble(frmZpr.Edit7K.Text, ref test);
            flash.textBox1.Text = test.ToString("g5");

            // fra
            ConvertToDouble(frmZpr.Edit8T1.Text, ref test);
            fra.textBox2.Text = test.ToString("g5");
            ConvertToDouble(frmZpr.Edit9T2.Text, ref test);
            fra.textBox3.Text = test.ToString("g5");
            ConvertToDouble(frmZpr.Edit10Tz.Text, ref test);
            fra.textBox4.Text = test.ToString("g5");
            ConvertToDouble(frmZpr.Edit7K.Text, ref test);
            fra.textBox1.Text = test.ToString("g5");
            // cdesigner
            fcontrdes.rb2pt1.Checked = true;
            fcontrdes.rb2pt1_Click(null, null);
            fcontrdes.tBcomment.Text = "2PT1 from ZPR";
            ConvertToDouble(frmZpr.Edit7K.Text, ref test);
            fcontrdes.edk.Text = test.ToString("g5");
            ConvertToDouble(frmZpr.Edit8T1.Text, ref test);
            fcontrdes.Edt1.Text = test.ToString("g5");
            ConvertToDouble(frmZpr.Edit9T2.Text, ref test);
            fcontrdes.Edt2.Text = test.ToString("g5");
            ConvertToDouble(frmZpr.Edit10Tz.Text, ref test);
            fcontrdes.edtt.Text = test.ToString("g5");

        }
        //Prozedur Regession F-Skript
        public void regessionOK(string typ)
        {

            // typ chooses where the fregress parameters go. The comparisons are exact and
            // case-sensitive: "2PT1", "IT1" and "PT1" are upper case, while the third-order branch
            // expects "3pt1". Any other typ changes nothing. par1 goes to edk in every branch.
            double test=0;
            //hier nach typ unterscheiden
            if (typ == "2PT1")
            {
                // In the 2PT1 case, flash and fra receive par1, par2 and par3 in textBox1 to
                // textBox3, and the dead time comes from par5.
                ConvertToDouble(fregress.par1.Text, ref test);
                flash.textBox1.Text = test.ToString("g5");
                ConvertToDouble(fregress.par2.Text, ref test);
                flash.textBox2.Text = test.ToString("g5");
                ConvertToDouble(fregress.par3.Text, ref test);
                flash.textBox3.Text = test.ToString("g5");
                ConvertToDouble(fregress.par5.Text, ref test);
                flash.textBoxTz.Text = test.ToString("g5");
                ConvertToDouble(fregress.par1.Text, ref test);
                fra.textBox1.Text = test.ToString("g5");
                ConvertToDouble(fregress.par2.Text, ref test);
                fra.textBox2.Text = test.ToString("g5");
                ConvertToDouble(fregress.par3.Text, ref test);
                fra.textBox3.Text = test.ToString("g5");
                ConvertToDouble(fregress.par5.Text, ref test);
                fra.textBox4.Text = test.ToString("g5");
                // These three conversions read the design form's boxes before the lines below
                // overwrite them, so k2pt1cd, t12pt1cd and t22pt1cd get the earlier values. A box
                // that fails to parse leaves its field as it was.
                ConvertToDouble(fcontrdes.edk.Text, ref fcontrdes.k2pt1cd);
                ConvertToDouble(fcontrdes.Edt1.Text, ref fcontrdes.t12pt1cd);
                ConvertToDouble(fcontrdes.Edt2.Text, ref fcontrdes.t22pt1cd);
                //Designdialog
                fcontrdes.rb2pt1.Checked = true;
                // As in ZPROK, the click handler runs before the new text is written into the
                // boxes.
                fcontrdes.rb2pt1_Click(null, null);
                fcontrdes.tBcomment.Text = "2PT1 from regress";
                ConvertToDouble(fregress.par1.Text, ref test);
                fcontrdes.edk.Text = test.ToString("g5");
                ConvertToDouble(fregress.par2.Text, ref test);
                fcontrdes.Edt1.Text = test.ToString("g5");
                ConvertToDouble(fregress.par3.Text, ref test);
                fcontrdes.Edt2.Text = test.ToString("g5");
                ConvertToDouble(fregress.par5.Text, ref test);
                fcontrdes.edtt.Text = test.ToString("g5");
            }
            // IT1 and PT1 fill only edk, Edt1 and edtt, with the dead time from par4 instead of
            // par5; Edt2 keeps whatever it held, and no click handler is called.
            if (typ == "IT1")
            {
                fcontrdes.rbit1.Checked = true;
                fcontrdes.tBcomment.Text = "IT1 from regress";
                ConvertToDouble(fregress.par1.Text, ref test);
                fcontrdes.edk.Text = test.ToString("g5");
                ConvertToDouble(fregress.par2.Text, ref test);
                fcontrdes.Edt1.Text = test.ToString("g5");
                ConvertToDouble(fregress.par4.Text, ref test);
                fcontrdes.edtt.Text = test.ToString("g5");
            }
            if (typ == "PT1")
            {
                fcontrdes.rbpt1.Checked = true;
                fcontrdes.tBcomment.Text = "PT1 from regress";
                ConvertToDouble(fregress.par1.Text, ref test);
                fcontrdes.edk.Text = test.ToString("g5");
                ConvertToDouble(fregress.par2.Text, ref test);
                fcontrdes.Edt1.Text = test.ToString("g5");
                ConvertToDouble(fregress.par4.Text, ref test);
                fcontrdes.edtt.Text = test.ToString("g5");
            }
            // The boxes are filled first: dead time from par6, third constant from par4 into
            // fcontrdes.par4. They are then parsed back so the k/t1/t2 fields match the new text,
            // and only then is the PT3 radio selected and its handler run.
            if (typ == "3pt1")
            {
                fcontrdes.tBcomment.Text = "3PT1 from regress";
                ConvertToDouble(fregress.par1.Text, ref test);
                fcontrdes.edk.Text = test.ToString("g5");
                ConvertToDouble(fregress.par2.Text, ref test);
                fcontrdes.Edt1.Text = test.ToString("g5");
                ConvertToDouble(fregress.par6.Text, ref test);
                fcontrdes.edtt.Text = test.ToString("g5");
                ConvertToDouble(fregress.par3.Text, ref test);
                fcontrdes.Edt2.Text = test.ToString("g5");
                ConvertToDouble(fregress.par4.Text, ref test);
                fcontrdes.par4.Text = test.ToString("g5");
                ConvertToDouble(fcontrdes.edk.Text, ref fcontrdes.k2pt1cd);
                ConvertToDouble(fcontrdes.Edt1.Text, ref fcontrdes.t12pt1cd);
                ConvertToDouble(fcontrdes.Edt2.Text, ref fcontrdes.t22pt1cd);
                fcontrdes.rBPT3.Checked = true;
                fcontrdes.rBPT3_Click(null, null);
            }
        }
        // LSOff

        public void LSoffOK(string typ)
        {

            // Same routing as regessionOK for "2PT1", "IT1" and "PT1". The dead time is
            // frmlsoff.tzLS, a number formatted directly with "g5" and not passed through
            // ConvertToDouble. No click handler is called, and there is no third-order branch.
            double test=0;
            //hier nach typ unterscheiden
            if (typ == "2PT1")
            {
                ConvertToDouble(frmlsoff.par1.Text, ref test);
                flash.textBox1.Text = test.ToString("g5");
                ConvertToDouble(frmlsoff.par2.Text, ref test);
                flash.textBox2.Text = test.ToString("g5");
                ConvertToDouble(frmlsoff.par3.Text, ref test);
                flash.textBox3.Text = test.ToString("g5");
                // tzLS is used as a number, so a failed conversion above cannot affect the dead
                // time.
                flash.textBoxTz.Text = frmlsoff.tzLS.ToString("g5");
                ConvertToDouble(frmlsoff.par1.Text, ref test);
                fra.textBox1.Text = test.ToString("g5");
                ConvertToDouble(frmlsoff.par2.Text, ref test);
                fra.textBox2.Text = test.ToString("g5");
                ConvertToDouble(frmlsoff.par3.Text, ref test);
                fra.textBox3.Text = test.ToString("g5");
                fra.textBox4.Text = frmlsoff.tzLS.ToString("g5");
                //Designdialog
                fcontrdes.rb2pt1.Checked = true;
                fcontrdes.tBcomment.Text = "2PT1 from LS Offline";
                ConvertToDouble(frmlsoff.par1.Text, ref test);
                fcontrdes.edk.Text = test.ToString("g5");
                ConvertToDouble(frmlsoff.par2.Text, ref test);
                fcontrdes.Edt1.Text = test.ToString("g5");
                ConvertToDouble(frmlsoff.par3.Text, ref test);
                fcontrdes.Edt2.Text = test.ToString("g5");
                fcontrdes.edtt.Text = frmlsoff.tzLS.ToString("g5");
            }
            if (typ == "IT1")
            {
                fcontrdes.rbit1.Checked = true;
                fcontrdes.tBcomment.Text = "IT1 from LS Offline";
                ConvertToDouble(frmlsoff.par1.Text, ref test);
                fcontrdes.edk.Text = test.ToString("g5");
                ConvertToDouble(frmlsoff.par2.Text, ref test);
                fcontrdes.Edt1.Text = test.ToString("g5");
                fcontrdes.edtt.Text = frmlsoff.tzLS.ToString("g5");
            }
            if (typ == "PT1")
            {
                fcontrdes.rbpt1.Checked = true;
                fcontrdes.tBcomment.Text = "PT1 from LS Offline";
                ConvertToDouble(frmlsoff.par1.Text, ref test);
                fcontrdes.edk.Text = test.ToString("g5");
                ConvertToDouble(frmlsoff.par2.Text, ref test);
                fcontrdes.Edt1.Text = test.ToString("g5");
                fcontrdes.edtt.Text = frmlsoff.tzLS.ToString("g5");
            }
        }
        // Designer FRA2PT1delay
        private void FRA2PT1delay1_Click(object sender, System.EventArgs e)
        {
            // The pattern used by most open handlers: Show makes the kept instance visible, a
            // minimized window is put back to Normal, and BringToFront raises it above the others.
            fra.Show();
            if (fra.WindowState == FormWindowState.Minimized)
                fra.WindowState = FormWindowState.Normal;
            fra.BringToFront();
        }

        // Designer Flash2PT1
        private void Flashdesign2PT11_Click(object sender, System.EventArgs e)
        {
            flash.Show();
            if (flash.WindowState == FormWindowState.Minimized)
                flash.WindowState = FormWindowState.Normal;
            flash.BringToFront();
        }

        private void TBClose_Click(object sender, System.EventArgs e)
        {
            // The quit1 menu item shares this handler.
            Close();
        }
        #endregion tfkt

        #region ident
        //Schwarze- Identification
        // deutsch
        private void schwarze2PT1IdentificationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the kept schwarze instance; the values it holds are pulled in later through
            // schwarzeOK.
            schwarze.Show();
            if (schwarze.WindowState == FormWindowState.Minimized)
                schwarze.WindowState = FormWindowState.Normal;
            schwarze.BringToFront();
        }

        //Reuter- Identification
        // deutsch
        private void reuter2PT1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            // Opens the kept reuter instance; its results are taken over through reuterOK.
            reuter.Show();
            if (reuter.WindowState == FormWindowState.Minimized)
                reuter.WindowState = FormWindowState.Normal;
            reuter.BringToFront();
        }

        private void toolStripButton41_Click(object sender, System.EventArgs e)
        {
        }

        //PT1 with2points
        private void PT1with2Points1_Click(object sender, System.EventArgs e)
        {
            // Parameter-Identifikation PT1
            pt1.Show();
            // The pt1 window is restored only when it is minimized, so a window in its Maximized
            // state stays that way.
            if (pt1.WindowState == FormWindowState.Minimized)
                pt1.WindowState = FormWindowState.Normal;
            pt1.BringToFront();
        }


        #endregion ident
        #region som t
        //Nichols- Equations
        private void nicholsEquationsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // deutsch
            nichol.Show();
            // Same show, restore and raise sequence as the other tool windows.
            if (nichol.WindowState == FormWindowState.Minimized)
                nichol.WindowState = FormWindowState.Normal;
            nichol.BringToFront();
        }
        // Start PT2 Equations
        private void PT2Equations1_Click(object sender, System.EventArgs e)
        {
            // deutsch
            pt2.Show();
            if (pt2.WindowState == FormWindowState.Minimized)
                pt2.WindowState = FormWindowState.Normal;
            pt2.BringToFront();
        }
        #region 2rc
        //2RC - Block
        private void rCBlockToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the two-RC window; rCBlockToolStripMenuItem1_Click opens the three-RC one.
            wrc2.Show();
            if (wrc2.WindowState == FormWindowState.Minimized)
                wrc2.WindowState = FormWindowState.Normal;
            wrc2.BringToFront();
        }
        #endregion 2rc


        private void toolStripButton32_Click(object sender, System.EventArgs e)
        {
        }
        // Aufruf UFK- Prozedur (Output File)
        private void ToolButton24UFK_Click(object sender, System.EventArgs e)
        {
            // Also wired to the modifyanalogfilterufk1 menu item. The DFUFK form's output reaches
            // the analog filter through DFUFK_OK.
            dfufk.Show();
            if (dfufk.WindowState == FormWindowState.Minimized)
                dfufk.WindowState = FormWindowState.Normal;
            dfufk.BringToFront();
        }
        #endregion som t
        private void info1_Click(object sender, System.EventArgs e)
        {
            // Show and BringToFront only; a minimized info window stays minimized.
            frminfo.Show();
            frminfo.BringToFront();
        }
        private void N2pointcontrollerident1_Click(object sender, System.EventArgs e)
        {
            // The frmZpr window; its results come back through ZPROK.
            frmZpr.Show();
            if (frmZpr.WindowState == FormWindowState.Minimized)
                frmZpr.WindowState = FormWindowState.Normal;
            frmZpr.BringToFront();
        }


        private void designofToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the design form that ZPROK, regessionOK and LSoffOK fill.
            fcontrdes.Show();
            if (fcontrdes.WindowState == FormWindowState.Minimized)
                fcontrdes.WindowState = FormWindowState.Normal;
            fcontrdes.BringToFront();
        }

        private void Calculateqi1_Click(object sender, System.EventArgs e)
        {

            fpidpq.Show();
            if (fpidpq.WindowState == FormWindowState.Minimized)
                fpidpq.WindowState = FormWindowState.Normal;
            fpidpq.BringToFront();
        }
        #endregion menu

        #region tool
        private void ToolButton10AnalogF_Click(object sender, System.EventArgs e)
        {
            // The restore happens before Show here; the same order is used by the other toolbar
            // handlers below.
            if (fanalogfilter.WindowState == FormWindowState.Minimized)
                fanalogfilter.WindowState = FormWindowState.Normal;
            fanalogfilter.Show();
            fanalogfilter.BringToFront();
        }

        private void ToolButton18A2D_Click(object sender, System.EventArgs e)
        {
            if (fa2d.WindowState == FormWindowState.Minimized)
                fa2d.WindowState = FormWindowState.Normal;
            fa2d.Show();
            fa2d.BringToFront();
        }

        private void ToolButton12DigF_Click(object sender, System.EventArgs e)
        {
            if (fdigfilt.WindowState == FormWindowState.Minimized)
                fdigfilt.WindowState = FormWindowState.Normal;
            // The digital filter form shows the ADC selection current at the moment it opens. A
            // later card change reaches it only when this button is used again.
            fdigfilt.labelADCCard.Text = selectedADC;
            fdigfilt.Show();
            fdigfilt.BringToFront();
        }
        #endregion tool
        private void curvePlotterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Show only, so a minimized curve plotter stays minimized.
            frmcp.Show();
        }

        #region tool+graph

        private void ToolButton2SetUp_Click(object sender, System.EventArgs e)
        {
        }

        private void TBcolchange_Click(object sender, System.EventArgs e)
        {
        }

        private void ToolButton7Datashow_Click(object sender, System.EventArgs e)
        {
        }
        #endregion tool+graph

        /// <summary>
        /// Resets only the min/max tracker; the chart's curves are not touched.
        /// </summary>
        private void deleteAllPoints()
        {
            // resetten MIN und Max- Einstellungen
            minmaxMain.init();

        }

        // ToolStrip Button 11  Zeichnen einer Raw-Daten-Datei

        //Chart-tool

        private void ToolButton11LoadFile_Click(object sender, EventArgs e)
        {
            // Ten curves is the chart's capacity: InitializeComponent sets ten curve colours and a
            // ten-element IsY2 array. At Counter 10 the load is refused before the dialog opens.
            if (chart2D1.Counter >= 10) { MessageBox.Show(notmorethan10curves); return; }

            // ShowDialog blocks until frmLO closes, and only DialogResult OK goes on to
            // conversion.
            frmLO.ShowDialog();
            if (frmLO.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // ticks1 is read after the dialog closes, so the time shown covers the conversion
                // only, not the time spent in the dialog.
                long ticks1 = stopwatch.ElapsedTicks;
                // The log x-axis setting is applied before any data is added.
                chart2D1.XLOG = frmLO.LO1.XaxisLog;
                long ticks2;
                /// Unterschied zum Standardeinlesen:
                /// es wird der Max und der Mindestwert beim Einlesen aller Werte mit ausgewertet 
                /// (von daherdie Übergabevariable des aktuellen MinMax-Wertes. Grund: es reicht nicht mehr für die
                /// Graphik den abschteilten 1000-Punkten-max für die Bestimmung des Min und max zu nehmen!
                int st = datatools.ConvertTB2ChartAdd(ref chart2D1, frmLO.textBox1,ref minmaxMain, frmLO.LO1);
                enableCurveButtons();
                ticks2 = stopwatch.ElapsedTicks;
                // Ticks become milliseconds: with a Stopwatch.Frequency of 10,000,000 and 250,000
                // ticks elapsed, 250000 / 10000000 * 1000 = 25 ms. The float casts keep the
                // division from being an integer one.
                this.toolStripStatusLabel4.Text = (((float)(ticks2 - ticks1) / (float)System.Diagnostics.Stopwatch.Frequency)*1000f).ToString() + " ms";
                // A positive st is shown as an error number. enableCurveButtons has already run
                // above, so the store button is enabled in either case.
                if (st > 0)
                    MessageBox.Show(errorConvert + st.ToString());
                else
                    enableCurveButtons();
            }


        }
        // Speichere einen Chart auf Festplatte in einer Datei
        private void ToolButton15Store_Click(object sender, EventArgs e)
        {
            // wechsel in die andere Form:

            frmsavecurve.RefToChart2D = this.chart2D1;
            // The save form was just given chart2D1 by reference, so it works on the chart's
            // current curves.
            if (frmsavecurve.WindowState == FormWindowState.Minimized)
                frmsavecurve.WindowState = FormWindowState.Normal;
            frmsavecurve.Show();
            frmsavecurve.BringToFront();

        }
        private void bytimefunctionLS1_Click(object sender, System.EventArgs e)
        {
           
            // The label is set before the window opens, so it shows the card selected at this
            // moment.
            fregress.labelADCCard.Text = this.selectedADC;
            if (fregress.WindowState == FormWindowState.Minimized)
                fregress.WindowState = FormWindowState.Normal;
            fregress.Show();
            fregress.BringToFront();
        }



        private void ToolButton26Scope_Click(object sender, System.EventArgs e)
        {

            // The scope window opened here also supplies textBox2, which ToolButton27ScopeF_Click
            // checks.
            if (fscope.WindowState == FormWindowState.Minimized)
                fscope.WindowState = FormWindowState.Normal;
            fscope.Show();
            fscope.BringToFront();
        }



        private void ToolButton27ScopeF_Click(object sender, System.EventArgs e)
        {
            // The redraw source is the first scope form if its textBox2 holds more than 10
            // characters, otherwise the second scope form's tBRigol buffer, otherwise the nocurve
            // message. The threshold counts characters, not samples.
            if (fscope.textBox2.TextLength > 10)
                fscope.buttonDrawScope_Click(sender, e);
            else if (frmRigol.tBRigol.TextLength > 10)
                frmRigol.btWerteDarstellen_Click(sender,e);
            else
                MessageBox.Show(nocurve);

        }

        private void ToolButton21MagA_Click(object sender, System.EventArgs e)
        {
            // Drawing is done by the analog filter form. This button and the other magnitude/phase
            // buttons start disabled and are public fields; nothing in this form enables them.
            this.fanalogfilter.drawMag();
        }
        private void ToolButton22PhiA_Click(object sender, System.EventArgs e)
        {
            this.fanalogfilter.drawPhi();
        }
        private void ToolButton23MagD_Click(object sender, System.EventArgs e)
        {
            // The digital counterpart: DrawMag on fdigfilt.
            this.fdigfilt.DrawMag();
        }
        private void ToolButton17PhiD_Click(object sender, System.EventArgs e)
        {
            this.fdigfilt.DrawPhi();
        }
        private void ToolButton28GPA_Click(object sender, System.EventArgs e)
        {

            // wechsel in die Messwert aufnehmen von GPA Form:
            if (frmGPA.WindowState == FormWindowState.Minimized)
                frmGPA.WindowState = FormWindowState.Normal;
            frmGPA.Show();
            frmGPA.BringToFront();
        }
        private void ToolButton29MagGPA_Click(object sender, System.EventArgs e)
        {
            // Passes this click's sender and args straight to the GPA form's own draw-button
            // handler.
            this.frmGPA.buttonGPADrawF_Click(sender, e);

        }
        private void ToolButton31PhiGPA_Click(object sender, System.EventArgs e)
        {
            // Same forwarding as above, for the GPA phase curve.
            this.frmGPA.buttonGPADrawPhi_Click(sender, e);
        }

        private void uSBFHLOriginalToolStripMenuItem_Click(object sender, System.EventArgs e)
        {


        }

        /// <summary>
        /// Reads channel chan into val from the device of every checked card item, in the order
        /// listed. The selection handlers keep exactly one card item checked, so normally one
        /// device writes val. With "no card" checked no branch runs and val comes back unchanged;
        /// if several items were checked, the last one listed would win.
        /// </summary>
        public void ADCinput(short chan, ref double val)
        {
            if (meilhausME2600ToolStripMenuItem.Checked)
                frmMe2600.inputME(chan, ref val);
            if (hardwareSimulationToolStripMenuItem.Checked)
                frmSimul.inputSimul(chan, ref val);
            if (toolStripMenuItemNIDAQmx.Checked)
                frmDACmx.InputNImx(chan, ref val);
            if (uSBFHL10VToolStripMenuItem.Checked)
                frmusborl.inputOrl(chan, ref val);
            if (tsmcRIO.Checked)
                frmcRIO.inputcrio(chan, ref val);
            if (meilhausME4660ToolStripMenuItem.Checked)
                frmME4660.input(chan, ref val);
            if (uSBFHLEvratro20ToolStripMenuItem.Checked)
                frmusborl20.inputOrl(chan, ref val);
            if (i2CCH341ToolStripMenuItem.Checked)
                frmI2cCH341.InputI2C(chan, ref val);

        }

        /// <summary>
        /// If the adaptive form's cBPowerLin box is checked, val first goes through templin and the
        /// transformed value is what any device receives. With "no card" selected, nothing is
        /// output.
        /// </summary>
        public void DACoutput(short chan, double val)
        {

            // The linearisation step comes before every device branch, so it applies whichever
            // card is active.
            if (frmadaptcon.cBPowerLin.Checked)
                val = frmadaptcon.templin(val);
            if (meilhausME2600ToolStripMenuItem.Checked)
                frmMe2600.outputMe(chan, val);
            if (hardwareSimulationToolStripMenuItem.Checked)
                frmSimul.outputSimul(chan, val);
            if (toolStripMenuItemNIDAQmx.Checked)
                frmDACmx.OutputNImx(chan, val);
            if (uSBFHL10VToolStripMenuItem.Checked)
                frmusborl.outputOrl(chan, val);
            if (tsmcRIO.Checked)
                frmcRIO.outputcrio(chan, val);
            if (meilhausME4660ToolStripMenuItem.Checked)
                frmME4660.output(chan, val);
            if (uSBFHLEvratro20ToolStripMenuItem.Checked)
                frmusborl20.outputOrl(chan, val);
            if (i2CCH341ToolStripMenuItem.Checked)
                frmI2cCH341.OutputI2C(chan, val);

        }
        /// <summary>
        /// deklariert den String global für die andere Routine
        /// die untige Prozedur wird nur bei Änderungen des Wertes und nur vor Start der Tests gemacht
        /// </summary>
        public string wrongDataFormat = "Wrong Data format";

        /// <summary>
        /// Prefix for the error number returned by ConvertTB2ChartAdd; maindeutsch replaces it.
        /// </summary>
        public string errorConvert = "Fehler bei Konvertierung Nr.: ";

        //
        // ADC-Selector
        // Meilhouse 2600

        private void meilhausME2600ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            // This item has CheckOnClick, which toggles its check just before Click runs; clearing
            // all items and then setting this one explicitly leaves it checked whatever its state
            // was.
            adcmenuAllUnchecked();
            meilhausME2600ToolStripMenuItem.Checked = true;
            // selectedADC is the label that tool forms show when they are opened later.
            selectedADC = "Me2600";
            // erstmal die Quellen alle auf false:
            // Combobox mit den unterschiedlichen ADC-Karten auf dem Hauptblatt!
            frmMe2600.Show();
            if (frmMe2600.WindowState == FormWindowState.Minimized)
                frmMe2600.WindowState = FormWindowState.Normal;
            frmMe2600.BringToFront();

        }

        /// <summary>
        /// Label of the chosen card, copied into tool forms' labels when they open. It starts as
        /// "no card", matching the noCard item that InitializeComponent checks.
        /// </summary>
        public string selectedADC = "no card";

        private void noCardToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Choosing no card changes only the label and the check marks; no device form is
            // shown.
            selectedADC = "no card";
            adcmenuAllUnchecked();
            noCardToolStripMenuItem.Checked = true;

        }

        private void freqCalculatorToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (frmxwcalc.WindowState == FormWindowState.Minimized)
                frmxwcalc.WindowState = FormWindowState.Normal;
            frmxwcalc.Show();
            frmxwcalc.BringToFront();
        }

        private void craneModelMIREVIOToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // hier wird der Kran aufgerufen
            frmCrane.label8.Text = "ADC: " + selectedADC;
            // The crane window's label gets "ADC: " plus the current selection just before it
            // opens.
            frmCrane.Show();
            if (frmCrane.WindowState == FormWindowState.Minimized)
                frmCrane.WindowState = FormWindowState.Normal;
            frmCrane.BringToFront();
        }

        private void mireVioSpindleDriveToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // hier wird der Kran aufgerufen
            frmCraneSpindle.label8.Text = "ADC: " + selectedADC;
            // Same as above, for the spindle-drive crane window.
            frmCraneSpindle.Show();
            if (frmCraneSpindle.WindowState == FormWindowState.Minimized)
                frmCraneSpindle.WindowState = FormWindowState.Normal;
            frmCraneSpindle.BringToFront();
        }
        /// <summary>
        /// Clears every card item, noCard included. Each selection handler calls this and then
        /// checks its own item, which is what keeps ADCinput and DACoutput routed to a single
        /// device.
        /// </summary>
        private void adcmenuAllUnchecked()
        {
            meilhausME2600ToolStripMenuItem.Checked = false;
            hardwareSimulationToolStripMenuItem.Checked = false;
            noCardToolStripMenuItem.Checked = false;
            uSBFHL10VToolStripMenuItem.Checked = false;
            toolStripMenuItemNIDAQmx.Checked = false;
            tsmcRIO.Checked = false;
            meilhausME4660ToolStripMenuItem.Checked = false;
            uSBFHLEvratro20ToolStripMenuItem.Checked = false;
            i2CCH341ToolStripMenuItem.Checked = false;

           
        }

        /// <summary>
        /// Selects the simulation card: afterwards ADCinput and DACoutput go to frmSimul's
        /// inputSimul and outputSimul.
        /// </summary>
        private void hardwareSimulationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            selectedADC = "HW- Simul";
            adcmenuAllUnchecked();
            hardwareSimulationToolStripMenuItem.Checked = true;
            // Combobox mit den unterschiedlichen ADC-Karten auf dem Hauptblatt!
            frmSimul.Show();
            if (frmSimul.WindowState == FormWindowState.Minimized)
                frmSimul.WindowState = FormWindowState.Normal;
            frmSimul.BringToFront();
        }

        private void toolStripMenuItemNIDAQmx_Click(object sender, System.EventArgs e)
        {

            // Quellen alle auf false:
            selectedADC = "DAQmx";
            // Same reset-then-check order as the other card handlers, followed by opening the
            // card's own window.
            adcmenuAllUnchecked();
            toolStripMenuItemNIDAQmx.Checked = true;
            frmDACmx.Show();
            if (frmDACmx.WindowState == FormWindowState.Minimized)
                frmDACmx.WindowState = FormWindowState.Normal;
            frmDACmx.BringToFront();
        }

        private void pIDMagToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            frmPID.Show();
            if (frmPID.WindowState == FormWindowState.Minimized)
                frmPID.WindowState = FormWindowState.Normal;
            frmPID.BringToFront();
        }

        private void tsmcRIO_Click(object sender, System.EventArgs e)
        {
            // The label is set before the menu is reset; the order does not affect the outcome,
            // since the reset changes only the check marks.
            selectedADC = "NI cRIO";
            adcmenuAllUnchecked();
            tsmcRIO.Checked = true;

            frmcRIO.Show();
            if (frmcRIO.WindowState == FormWindowState.Minimized)
                frmcRIO.WindowState = FormWindowState.Normal;
            frmcRIO.BringToFront();
        }

        private void activeFilterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The real-time filter window opens without being given an ADC label.
            frmRTFilt.Show();
            if (frmRTFilt.WindowState == FormWindowState.Minimized)
                frmRTFilt.WindowState = FormWindowState.Normal;
            frmRTFilt.BringToFront();
        }

        private void sampleHoldToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // gehe zum richtigen Hardwaretab
            frmSH.labelADCCard.Text = selectedADC;
            // frmSH gets the current selectedADC in its label before opening.
            frmSH.Show();
            if (frmSH.WindowState == FormWindowState.Minimized)
                frmSH.WindowState = FormWindowState.Normal;
            frmSH.BringToFront();
        }

        private void measureStaticTransferLineToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Same label handoff before opening as for the sample-and-hold window.
            frmTransferLine.labelADCCard.Text = selectedADC;
            frmTransferLine.Show();
            if (frmTransferLine.WindowState == FormWindowState.Minimized)
                frmTransferLine.WindowState = FormWindowState.Normal;
            frmTransferLine.BringToFront();
        }

        //Studenten- Einstellungen zurückgesetzt
        private void initStudControlToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Show only: no restore and no bring-to-front.
            frmInit.Show();
        }

        private void uSBFHL10VToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // In this handler the label is assigned after the check marks, unlike in the handlers
            // above.
            adcmenuAllUnchecked();
            uSBFHL10VToolStripMenuItem.Checked = true;
            //sources off first
            selectedADC = "USB Orl";
            frmusborl.Show();
            if (frmusborl.WindowState == FormWindowState.Minimized)
                frmusborl.WindowState = FormWindowState.Normal;
            frmusborl.BringToFront();
        }



        private void meilhausME4660ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // From here on ADCinput and DACoutput call frmME4660's input and output.
            selectedADC = "ME4660";
            adcmenuAllUnchecked();
            meilhausME4660ToolStripMenuItem.Checked = true;
            //sources off first
            
            frmME4660.Show();
            if (frmME4660.WindowState == FormWindowState.Minimized)
                frmME4660.WindowState = FormWindowState.Normal;
            frmME4660.BringToFront();

        }


        private void uSBFHLEvratro20ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The second USB card has its own form, frmusborl20, separate from frmusborl.
            selectedADC = "USB Orl 2.0";
            adcmenuAllUnchecked();
            uSBFHLEvratro20ToolStripMenuItem.Checked = true;
            //sources off first
            
            frmusborl20.Show();
            if (frmusborl20.WindowState == FormWindowState.Minimized)
                frmusborl20.WindowState = FormWindowState.Normal;
            frmusborl20.BringToFront();
        }

        private void i2CCH341ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // With this item checked, ADCinput and DACoutput route through InputI2C and OutputI2C.
            selectedADC = "I2C CH341";
            adcmenuAllUnchecked();
            i2CCH341ToolStripMenuItem.Checked = true;
            //sources off first
            
            frmI2cCH341.Show();
            if (frmI2cCH341.WindowState == FormWindowState.Minimized)
                frmI2cCH341.WindowState = FormWindowState.Normal;
            frmI2cCH341.BringToFront();
        }

        private void byoffLineLSFz1_Click(object sender, System.EventArgs e)
        {

            // The frmlsoff window; its results come back through LSoffOK.
            frmlsoff.Show();
            if (frmlsoff.WindowState == FormWindowState.Minimized)
                frmlsoff.WindowState = FormWindowState.Normal;
            frmlsoff.BringToFront();
        }

        private void adaptiveAdvancedControllerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The adaptive form's label gets the current card before opening. That form's
            // cBPowerLin box also controls the templin step in DACoutput.
            frmadaptcon.label18.Text = "ADC: " + selectedADC;
            frmadaptcon.Show();
            if (frmadaptcon.WindowState == FormWindowState.Minimized)
                frmadaptcon.WindowState = FormWindowState.Normal;
            frmadaptcon.BringToFront();
            // controlBoxSelector is set after the window is already shown.
            this.controlBoxSelector = "adapt";
        }

        /// <summary>
        /// Load-options object, initialised in the constructor by LOMain.init(); the field
        /// initializer has already run by then.
        /// </summary>
        public LoadOpt LOMain = new LoadOpt();


        private void dRTVersuch3PendelToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The designer wires this handler to the cSIILab menu item; the item it is named after
            // has no click handler of its own.
            frmDTRKran.label18.Text = "ADC: " + selectedADC;
            frmDTRKran.Show();

            if (frmDTRKran.WindowState == FormWindowState.Minimized)
                frmDTRKran.WindowState = FormWindowState.Normal;
            frmDTRKran.BringToFront();
        }

        private void commaInfoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Show only, with no restore when minimized.
            frmtestComma.Show();
        }

        private void ToolButton19SR_Click(object sender, System.EventArgs e)
        {
            // Opens the step-response window that ToolButton19SR and its tooltip refer to.
            fstepresp.Show();
            if (fstepresp.WindowState == FormWindowState.Minimized)
                fstepresp.WindowState = FormWindowState.Normal;
            fstepresp.BringToFront();

        }

        private void TSBClearLast_Click(object sender, System.EventArgs e)
        {
            // clearLast removes only the last curve and leaves minmaxMain untouched, so the range
            // of the removed curve is still kept. The titles are reset and the chart made visible,
            // because InitializeComponent starts it hidden.
            chart2D1.clearLast();
            chart2D1.BottomTitle = "";
            chart2D1.TopTitle = "";
            chart2D1.Visible = true;
        }

        private void tsbClearAll_Click(object sender, System.EventArgs e)
        {
            chart2D1.clearAll();
            // Resetting min/max together with the curves makes the next load compute its range
            // from new data only.
            minmaxMain.init();
            chart2D1.BottomTitle = "";
            chart2D1.TopTitle = "";
            chart2D1.Visible = true;
          
        }
       
        #region functchart
        /// <summary>
        /// Umrechnen der Chartwerte mit Klick der Mouse in den x-w-Calc- und den Hertzwert
        /// </summary>
        private void chart2D1_CoordClick(object sender, ChartTool.CoordClickEventArgs e)
        {
            // The clicked x goes into Ewstart and y into textBoxDB, each followed by a direct call
            // of that box's Leave handler, as if the user had tabbed out of the field. Both
            // numbers are written in the current culture's format.
            EventArgs eea= new EventArgs();
            frmxwcalc.Ewstart.Text = e.x.ToString();
            this.frmxwcalc.Ewstart_Leave(sender, eea);
            frmxwcalc.textBoxDB.Text = e.y.ToString();
            this.frmxwcalc.textBox1_Leave(sender, eea);
        }

        #endregion functchart

        private void dataLoggerDTToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Show only; the data logger window is not restored or raised.
            frmDT9062.Show();
            
        }

        private void fuzzyControllerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Same show, restore and raise sequence as the other tool windows.
            frmFuzEdit.Show();
            if (frmFuzEdit.WindowState == FormWindowState.Minimized)
                frmFuzEdit.WindowState = FormWindowState.Normal;
            frmFuzEdit.BringToFront();
        }




        /// <summary>
        /// Clicking the status-bar label opens the info box through info1_Click.
        /// </summary>
        private void toolStripStatusLabel1_Click(object sender, System.EventArgs e)
        {
            // Infobox aufrufen
            info1_Click(null, null);
        }

        private void InvertedxyPendulum1_Click(object sender, System.EventArgs e)
        {
            // jetzt ist das Inv- xy mit dem Zeichenprogramm possible...
            frmXYPendel.Show();
            // The xy-pendulum window, opened with the usual restore and raise steps.
            if (frmXYPendel.WindowState == FormWindowState.Minimized)
                frmXYPendel.WindowState = FormWindowState.Normal;
            frmXYPendel.BringToFront();
        }

        private void unitTRedLCDToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The serial-scope form frmUNI_T, opened from the devices menu.
            frmUNI_T.Show();
            if (frmUNI_T.WindowState == FormWindowState.Minimized)
                frmUNI_T.WindowState = FormWindowState.Normal;
            frmUNI_T.BringToFront();
        }

        private void tSBRigol_Click(object sender, System.EventArgs e)
        {
            // The toolbar button and the matching devices menu item share this handler.
            frmRigol.Show();
            if (frmRigol.WindowState == FormWindowState.Minimized)
                frmRigol.WindowState = FormWindowState.Normal;
            frmRigol.BringToFront();
        }

        private void rCBlockToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            // The three-RC window, the counterpart to wrc2.
            wrc3.Show();
            if (wrc3.WindowState == FormWindowState.Minimized)
                wrc3.WindowState = FormWindowState.Normal;
            wrc3.BringToFront();
        }

        private void tSBReport_Click(object sender, System.EventArgs e)
        {
            // Toggles the report window. A hidden one is shown, restored and raised; a visible one
            // is hidden rather than closed, so the same instance keeps its text. butInfoReport
            // uses this handler too.
            if (!frmreport.Visible)
            {
                frmreport.Show();
                if (frmreport.WindowState == FormWindowState.Minimized)
                    frmreport.WindowState = FormWindowState.Normal;
                frmreport.BringToFront();
            }
            else
                frmreport.Hide();
           
        }

        private void toolStripButton42StoreTxt_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Snaps nud.Value to the 1-2-5 series and sets its decimals, increment and range. exp is
        /// the decade (log10 truncated, one less for negative logs), and the mantissa temp is
        /// rounded up to 1, 2, 5 or the next decade. 0.03 gives exp -2 and temp 3, rounded to 5:
        /// value 0.05, 2 decimals, increment 5/1.5*0.01 ≈ 0.0333. 7 gives 10, 0 decimals, increment
        /// ≈ 6.67. The value must be positive, since log10 of 0 is -Infinity.
        /// </summary>
        public void nUD1_2_5(NumericUpDown nud, double min, double max)
        {
            // Setzt den Wert in dem NUD auf span im gewünschten Bereich
            // zuerst die erste Dezimalstelle ausfindig machen
            // dieser Wert ist in der 1-2-5 Reihe
            // zum Schluß geht es um die Walz der minimalen Schrittweite (increment) in NUD

            double span = (double)nud.Value;
            double test = Math.Log10(span);
            int exp = (int)Math.Truncate(test);
            // For an exact negative decade such as 0.01, log10 is -2, so exp becomes -3 and temp
            // 10; the next step turns that back into 1 at exp -2.
            if (test < 0) exp--;

            double temp = span / Math.Pow(10.0, exp);

            // Mantissa ranges: (1,2] becomes 2, (2,5] becomes 5, and anything above 5 becomes 1 of
            // the next decade; exactly 1 stays 1.
            if (temp > 5)
            { temp = 1; exp++; }
            else if (temp > 2)  //Rundungsschwierigkeiten
                temp = 5;
            else if (temp > 1)
                temp = 2;

            // Decimal places follow the decade, so exp -2 gives two digits after the point and any
            // exp of 0 or more gives none.
            if (exp < 0)
                nud.DecimalPlaces = -exp;
            else
                nud.DecimalPlaces = 0;
           
            // Stellenanzahl!!
            double tempv = temp * Math.Pow(10.0, exp);
            // The value is written only inside [min, max], and this happens before Minimum and
            // Maximum are updated below. A NumericUpDown throws ArgumentOutOfRangeException when
            // Value is set outside its current limits, which at this point are still the old ones.
            if (tempv <= max && tempv >= min)
            { nud.Value = (decimal)tempv; }
            // Wert ist aber auch bei unbequemen Stellen eingesetzt...


            nud.Increment = (decimal)(temp / 1.5 * Math.Pow(10, exp));
            // The new limits are applied last, after Value and Increment.
            nud.Maximum=(decimal)max;
            nud.Minimum=(decimal)min;
        }

        private void measurBatteryCapacityToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
           
            // Unlike the other tools, this one gets its ADC label after it is already shown.
            frmBatCap.Show();
            if (frmBatCap.WindowState == FormWindowState.Minimized)
                frmBatCap.WindowState = FormWindowState.Normal;
            frmBatCap.BringToFront();
            // ADC- Card einstellen
            frmBatCap.labelADCCard.Text = selectedADC;
        }

        private void tempLoggerI2CELVToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The temperature logger window, opened without an ADC label.
            frmTempLog.Show();
            if (frmTempLog.WindowState == FormWindowState.Minimized)
                frmTempLog.WindowState = FormWindowState.Normal;
            frmTempLog.BringToFront();
        }



        private void eSModulPendelToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // hier wird der Pendeldemo von ELV aufgerufen
            frmESPendel.Show();
            // Wired to the eSModulRap menu item in InitializeComponent.
            if (frmESPendel.WindowState == FormWindowState.Minimized)
                frmESPendel.WindowState = FormWindowState.Normal;
            frmESPendel.BringToFront();
        }

        private void cSIIRackandpinionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The rack-and-pinion window gets the current card label before it opens.
            frmCSIIrap.label18.Text = "ADC: " + selectedADC;
            frmCSIIrap.Show();
            if (frmCSIIrap.WindowState == FormWindowState.Minimized)
                frmCSIIrap.WindowState = FormWindowState.Normal;
            frmCSIIrap.BringToFront();
        }

        /// <summary>
        /// Umschalten auf die NI- Source
        /// es müssen die source- files im Bin\debug auf die richtigen kopiert werden
        /// </summary>

        string dest = "";

        private void activateNISourceToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            int x=0;
            // Copies six files from sourceOK into dest, overwriting existing ones, and x counts
            // each finished copy. An IOException stops at the failing file, shows its message, and
            // the status bar then reports the copies before it, e.g. "3 files copied" when the
            // fourth fails. Exceptions other than IOException, such as
            // UnauthorizedAccessException, are not caught here. The folders come from
            // FormMain_Load.
            try
            {
                System.IO.File.Copy(sourceOK + @"DAQmx_Basics_NChannel.cs", dest + @"DAQmx_Basics_NChannel.cs", true);
                x++;
                System.IO.File.Copy(sourceOK + @"DAQmx_Basics_NChannel.designer.cs", dest + @"DAQmx_Basics_NChannel.designer.cs", true);
                x++;
                System.IO.File.Copy(sourceOK + @"DAQmx_Basics_NChannel.resx", dest + @"DAQmx_Basics_NChannel.resx", true);
                x++;
               System.IO.File.Copy(sourceOK + @"FormES_Pendel1.cs", dest + @"FormES_Pendel1.cs", true);
               x++;
               System.IO.File.Copy(sourceOK + @"FormES_Pendel1.designer.cs", dest + @"FormES_Pendel1.designer.cs", true);
                x++;
               System.IO.File.Copy(sourceOK + @"FormES_Pendel1.resx", dest + @"FormES_Pendel1.resx", true);
                x++;

            }
            catch (System.IO.IOException copyError)
            {
                MessageBox.Show("Cant Copy: " + copyError.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // The count is shown whether or not a copy failed.
            toolStripStatusLabel5.Text = x.ToString() + " files copied";
        }

        private void demoCSIiIduDRToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The demo window gets the current card label before it opens.
            frmCSIIdemo.label18.Text = "ADC: " + selectedADC;
            frmCSIIdemo.Show();
            if (frmCSIIdemo.WindowState == FormWindowState.Minimized)
                frmCSIIdemo.WindowState = FormWindowState.Normal;
            frmCSIIdemo.BringToFront();
        }

        private void gA286ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Show only; the window is not restored or raised.
            frmGA286.Show();
        }

        private void dataLoggerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            
            // The general data logger window, opened with the usual steps.
            frmDataLog.Show();
            if (frmDataLog.WindowState == FormWindowState.Minimized)
                frmDataLog.WindowState = FormWindowState.Normal;
            frmDataLog.BringToFront();
        }

        private void aDCLinearityCheckToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The ADC linearity check window, opened with the usual steps.
            frmLinCheck.Show();
            if (frmLinCheck.WindowState == FormWindowState.Minimized)
                frmLinCheck.WindowState = FormWindowState.Normal;
            frmLinCheck.BringToFront();
        }

        /// <summary>
        /// zurück auf leere source
        /// es müssen die source- files im Bin\debug auf die richtigen kopiert werden
        /// </summary>
        private void deactivateNISourceToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Copies the same six file names from sourceEmpty over dest, reversing
            // activateNISourceToolStripMenuItem_Click. Counting and error handling are the same as
            // there.
            int x = 0;
            try
            {
                System.IO.File.Copy(sourceEmpty + @"DAQmx_Basics_NChannel.cs", dest + @"DAQmx_Basics_NChannel.cs", true);
                x++;
                System.IO.File.Copy(sourceEmpty + @"DAQmx_Basics_NChannel.designer.cs", dest + @"DAQmx_Basics_NChannel.designer.cs", true);
                x++;
                System.IO.File.Copy(sourceEmpty + @"DAQmx_Basics_NChannel.resx", dest + @"DAQmx_Basics_NChannel.resx", true);
                x++;
                System.IO.File.Copy(sourceEmpty + @"FormES_Pendel1.cs", dest + @"FormES_Pendel1.cs", true);
                x++;
                System.IO.File.Copy(sourceEmpty + @"FormES_Pendel1.designer.cs", dest + @"FormES_Pendel1.designer.cs", true);
                x++;
                System.IO.File.Copy(sourceEmpty + @"FormES_Pendel1.resx", dest + @"FormES_Pendel1.resx", true);
                x++;

            }
            catch (System.IO.IOException copyError)
            {
                MessageBox.Show("Cant Copy: " + copyError.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // As with activation, the count is shown even after a failed copy.
            toolStripStatusLabel5.Text = x.ToString() + " files copied";
        }

        /// <summary>
        /// Current directory with its last nine characters removed, set on Load; the base folder
        /// for the three copy folders.
        /// </summary>
        string curdir = "";
        private void FormMain_Load(object sender, EventArgs e)
        {
            curdir = Directory.GetCurrentDirectory();
            // Nine characters is the length of "bin\Debug", so running from "...\bin\Debug" leaves
            // the parent folder, trailing backslash included. A current directory shorter than
            // nine characters makes Substring throw.
            curdir = curdir.Substring(0, curdir.Length - 9);
            this.toolStripStatusLabel5.Text = curdir;
            // feste Quell-Directorys
            sourceEmpty = curdir + @"NiDaqmx Dummy\";
            // sourceOK and sourceEmpty are subfolders of curdir and dest is its Hardwaretools
            // folder. Each ends in a backslash, so the copy handlers can append file names
            // directly.
            sourceOK = curdir + @"NI DAQmx OK\";
            dest = curdir + @"Hardwaretools\";

        }





        /// <summary>
        /// Verzeichnisse für das Kopieren:
        /// </summary>
        private string sourceOK = "";
        /// <summary>
        /// Source folder for deactivateNISourceToolStripMenuItem_Click, set in FormMain_Load.
        /// </summary>
        private string sourceEmpty = "";

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds components created with this container, such as toolTip1, so Dispose can release
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true, i.e. on an explicit Dispose
            // rather than during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. Several menu items reuse
        /// toolbar handlers (load1, deutsch1, quit1, the delete and filter items, the scope and
        /// gain-phase device items), and butInfoReport shares tSBReport_Click. Start states:
        /// chart2D1 is hidden, ToolButton15Store and the draw and redraw buttons are disabled, the
        /// delete-curve menu items are disabled, and noCard is the checked card item while two card
        /// items are invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TBger = new System.Windows.Forms.ToolStripButton();
            this.tSBReport = new System.Windows.Forms.ToolStripButton();
            this.TSBClearLast = new System.Windows.Forms.ToolStripButton();
            this.tsbClearAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolButton11LoadFile = new System.Windows.Forms.ToolStripButton();
            this.ToolButton15Store = new System.Windows.Forms.ToolStripButton();
            this.ToolButton24UFK = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolButton10AnalogF = new System.Windows.Forms.ToolStripButton();
            this.ToolButton21MagA = new System.Windows.Forms.ToolStripButton();
            this.ToolButton22PhiA = new System.Windows.Forms.ToolStripButton();
            this.ToolButton18A2D = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolButton12DigF = new System.Windows.Forms.ToolStripButton();
            this.ToolButton23MagD = new System.Windows.Forms.ToolStripButton();
            this.ToolButton17PhiD = new System.Windows.Forms.ToolStripButton();
            this.ToolButton19SR = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolButton26Scope = new System.Windows.Forms.ToolStripButton();
            this.ToolButton27ScopeF = new System.Windows.Forms.ToolStripButton();
            this.tSBRigol = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolButton28GPA = new System.Windows.Forms.ToolStripButton();
            this.ToolButton29MagGPA = new System.Windows.Forms.ToolStripButton();
            this.ToolButton31PhiGPA = new System.Windows.Forms.ToolStripButton();
            this.TBClose = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chart2D1 = new ChartTool.Chart2D();
            this.groupBoxIntro = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.butInfoReport = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.file1 = new System.Windows.Forms.ToolStripMenuItem();
            this.load1 = new System.Windows.Forms.ToolStripMenuItem();
            this.info1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deutsch1 = new System.Windows.Forms.ToolStripMenuItem();
            this.quit1 = new System.Windows.Forms.ToolStripMenuItem();
            this.options1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deletelastfile1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteallfiles1 = new System.Windows.Forms.ToolStripMenuItem();
            this.loadanlogfilterzk1 = new System.Windows.Forms.ToolStripMenuItem();
            this.loaddigitalfilterzk1 = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyanalogfilterufk1 = new System.Windows.Forms.ToolStripMenuItem();
            this.initStudControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commaInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateNISourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deactivateNISourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.identification1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bytimefunctionLS1 = new System.Windows.Forms.ToolStripMenuItem();
            this.reuter2PT1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byoffLineLSFz1 = new System.Windows.Forms.ToolStripMenuItem();
            this.N2pointcontrollerident1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PT1with2Points1 = new System.Windows.Forms.ToolStripMenuItem();
            this.schwarze2PT1IdentificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Realtimefunctions1 = new System.Windows.Forms.ToolStripMenuItem();
            this.adaptiveAdvancedControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dRTVersuch3PendelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cSIILabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cSIIRackandpinionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eSModulRapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mireVioSpindleDriveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mireVioSoftwareRapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.demoCSIiIduDRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activeFilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataLoggerDTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InvertedxyPendulum1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sampleHoldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measureStaticTransferLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measurBatteryCapacityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tempLoggerI2CELVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataLoggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ControllerDesign2 = new System.Windows.Forms.ToolStripMenuItem();
            this.designofToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Calculateqi1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Flashdesign2PT11 = new System.Windows.Forms.ToolStripMenuItem();
            this.FRA2PT1delay1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fuzzyControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.someToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nicholsEquationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PT2Equations1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rCBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.curvePlotterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.freqCalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pIDMagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rCBlockToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aDCLinearityCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gA286ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ADCard1 = new System.Windows.Forms.ToolStripMenuItem();
            this.noCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.meilhausME2600ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uSBFHL10VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNIDAQmx = new System.Windows.Forms.ToolStripMenuItem();
            this.hardwareSimulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmcRIO = new System.Windows.Forms.ToolStripMenuItem();
            this.meilhausME4660ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uSBFHLEvratro20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.i2CCH341ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.devicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scopePhillipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unitTRedLCDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gainPhaseAnalyzerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rigolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialogReport = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxIntro.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TBger,
            this.tSBReport,
            this.TSBClearLast,
            this.tsbClearAll,
            this.toolStripSeparator1,
            this.ToolButton11LoadFile,
            this.ToolButton15Store,
            this.ToolButton24UFK,
            this.toolStripSeparator2,
            this.ToolButton10AnalogF,
            this.ToolButton21MagA,
            this.ToolButton22PhiA,
            this.ToolButton18A2D,
            this.toolStripSeparator3,
            this.ToolButton12DigF,
            this.ToolButton23MagD,
            this.ToolButton17PhiD,
            this.ToolButton19SR,
            this.toolStripSeparator4,
            this.ToolButton26Scope,
            this.ToolButton27ScopeF,
            this.tSBRigol,
            this.toolStripSeparator5,
            this.ToolButton28GPA,
            this.ToolButton29MagGPA,
            this.ToolButton31PhiGPA,
            this.TBClose});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 40);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1924, 36);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TBger
            // 
            this.TBger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBger.Image = global::VELVARIX7CSharp.Properties.Resources.Deutsch;
            this.TBger.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBger.Name = "TBger";
            this.TBger.Size = new System.Drawing.Size(46, 30);
            this.TBger.Text = "ToolButton1Print";
            this.TBger.ToolTipText = "Switch to German - Deutsche Menüs";
            this.TBger.Click += new System.EventHandler(this.TBger_Click);
            // 
            // tSBReport
            // 
            this.tSBReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBReport.Image = global::VELVARIX7CSharp.Properties.Resources.Report1;
            this.tSBReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBReport.Name = "tSBReport";
            this.tSBReport.Size = new System.Drawing.Size(46, 30);
            this.tSBReport.Text = "toolStripButton1";
            this.tSBReport.ToolTipText = "Open / close the Report Window";
            this.tSBReport.Click += new System.EventHandler(this.tSBReport_Click);
            // 
            // TSBClearLast
            // 
            this.TSBClearLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBClearLast.Image = global::VELVARIX7CSharp.Properties.Resources.delcurve;
            this.TSBClearLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBClearLast.Name = "TSBClearLast";
            this.TSBClearLast.Size = new System.Drawing.Size(46, 30);
            this.TSBClearLast.Text = "toolStripButton1";
            this.TSBClearLast.ToolTipText = "Delete last Curve";
            this.TSBClearLast.Click += new System.EventHandler(this.TSBClearLast_Click);
            // 
            // tsbClearAll
            // 
            this.tsbClearAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClearAll.Image = global::VELVARIX7CSharp.Properties.Resources.DelAll;
            this.tsbClearAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClearAll.Name = "tsbClearAll";
            this.tsbClearAll.Size = new System.Drawing.Size(46, 30);
            this.tsbClearAll.Text = "toolStripButton2";
            this.tsbClearAll.ToolTipText = "Delete all curves";
            this.tsbClearAll.Click += new System.EventHandler(this.tsbClearAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(10, 30);
            // 
            // ToolButton11LoadFile
            // 
            this.ToolButton11LoadFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton11LoadFile.Image = global::VELVARIX7CSharp.Properties.Resources.LoadDat;
            this.ToolButton11LoadFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton11LoadFile.Name = "ToolButton11LoadFile";
            this.ToolButton11LoadFile.Size = new System.Drawing.Size(46, 30);
            this.ToolButton11LoadFile.Text = "ToolButton1Print1";
            this.ToolButton11LoadFile.ToolTipText = "Load a Curve file with Ascii Data";
            this.ToolButton11LoadFile.Click += new System.EventHandler(this.ToolButton11LoadFile_Click);
            // 
            // ToolButton15Store
            // 
            this.ToolButton15Store.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton15Store.Enabled = false;
            this.ToolButton15Store.Image = global::VELVARIX7CSharp.Properties.Resources.savesim;
            this.ToolButton15Store.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton15Store.Name = "ToolButton15Store";
            this.ToolButton15Store.Size = new System.Drawing.Size(46, 30);
            this.ToolButton15Store.Text = "ToolButton1Print3";
            this.ToolButton15Store.ToolTipText = "Store curve as .sim - ASCII files";
            this.ToolButton15Store.Click += new System.EventHandler(this.ToolButton15Store_Click);
            // 
            // ToolButton24UFK
            // 
            this.ToolButton24UFK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton24UFK.Image = global::VELVARIX7CSharp.Properties.Resources.Loadufk;
            this.ToolButton24UFK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton24UFK.Name = "ToolButton24UFK";
            this.ToolButton24UFK.Size = new System.Drawing.Size(46, 30);
            this.ToolButton24UFK.Text = "ToolButton1Print5";
            this.ToolButton24UFK.ToolTipText = "Load a file with Data of a complex Transfer Function";
            this.ToolButton24UFK.Click += new System.EventHandler(this.ToolButton24UFK_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(10, 30);
            // 
            // ToolButton10AnalogF
            // 
            this.ToolButton10AnalogF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton10AnalogF.Image = global::VELVARIX7CSharp.Properties.Resources.laodanalog;
            this.ToolButton10AnalogF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton10AnalogF.Name = "ToolButton10AnalogF";
            this.ToolButton10AnalogF.Size = new System.Drawing.Size(46, 30);
            this.ToolButton10AnalogF.Text = "ToolButton1Print6";
            this.ToolButton10AnalogF.ToolTipText = "Modify analogue filter data for bode plot";
            this.ToolButton10AnalogF.Click += new System.EventHandler(this.ToolButton10AnalogF_Click);
            // 
            // ToolButton21MagA
            // 
            this.ToolButton21MagA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton21MagA.Enabled = false;
            this.ToolButton21MagA.Image = global::VELVARIX7CSharp.Properties.Resources.DrawMag;
            this.ToolButton21MagA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton21MagA.Name = "ToolButton21MagA";
            this.ToolButton21MagA.Size = new System.Drawing.Size(46, 30);
            this.ToolButton21MagA.Text = "ToolButton1Print7";
            this.ToolButton21MagA.ToolTipText = "Draw Magnitude of Analogue Filter";
            this.ToolButton21MagA.Click += new System.EventHandler(this.ToolButton21MagA_Click);
            // 
            // ToolButton22PhiA
            // 
            this.ToolButton22PhiA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton22PhiA.Enabled = false;
            this.ToolButton22PhiA.Image = global::VELVARIX7CSharp.Properties.Resources.drawphase;
            this.ToolButton22PhiA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton22PhiA.Name = "ToolButton22PhiA";
            this.ToolButton22PhiA.Size = new System.Drawing.Size(46, 30);
            this.ToolButton22PhiA.Text = "ToolButton1Print8";
            this.ToolButton22PhiA.ToolTipText = "Draw phase of Analogue FIlter";
            this.ToolButton22PhiA.Click += new System.EventHandler(this.ToolButton22PhiA_Click);
            // 
            // ToolButton18A2D
            // 
            this.ToolButton18A2D.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton18A2D.Image = global::VELVARIX7CSharp.Properties.Resources.A2D;
            this.ToolButton18A2D.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton18A2D.Name = "ToolButton18A2D";
            this.ToolButton18A2D.Size = new System.Drawing.Size(46, 30);
            this.ToolButton18A2D.Text = "ToolButton1Print9";
            this.ToolButton18A2D.ToolTipText = "Convert an Analogue Filter into a Digital Filter";
            this.ToolButton18A2D.Click += new System.EventHandler(this.ToolButton18A2D_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(10, 30);
            // 
            // ToolButton12DigF
            // 
            this.ToolButton12DigF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton12DigF.Image = global::VELVARIX7CSharp.Properties.Resources.loadDigital;
            this.ToolButton12DigF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton12DigF.Name = "ToolButton12DigF";
            this.ToolButton12DigF.Size = new System.Drawing.Size(46, 30);
            this.ToolButton12DigF.Text = "toolStripButton20";
            this.ToolButton12DigF.ToolTipText = "Modify digital filter for bode plot";
            this.ToolButton12DigF.Click += new System.EventHandler(this.ToolButton12DigF_Click);
            // 
            // ToolButton23MagD
            // 
            this.ToolButton23MagD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton23MagD.Enabled = false;
            this.ToolButton23MagD.Image = global::VELVARIX7CSharp.Properties.Resources.DrawMag;
            this.ToolButton23MagD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton23MagD.Name = "ToolButton23MagD";
            this.ToolButton23MagD.Size = new System.Drawing.Size(46, 30);
            this.ToolButton23MagD.Text = "toolStripButton21";
            this.ToolButton23MagD.ToolTipText = "Draw Magnitude of Digital Filter";
            this.ToolButton23MagD.Click += new System.EventHandler(this.ToolButton23MagD_Click);
            // 
            // ToolButton17PhiD
            // 
            this.ToolButton17PhiD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton17PhiD.Enabled = false;
            this.ToolButton17PhiD.Image = global::VELVARIX7CSharp.Properties.Resources.drawphase;
            this.ToolButton17PhiD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton17PhiD.Name = "ToolButton17PhiD";
            this.ToolButton17PhiD.Size = new System.Drawing.Size(46, 30);
            this.ToolButton17PhiD.Text = "toolStripButton22";
            this.ToolButton17PhiD.ToolTipText = "Draw Phase of Digital FIlter";
            this.ToolButton17PhiD.Click += new System.EventHandler(this.ToolButton17PhiD_Click);
            // 
            // ToolButton19SR
            // 
            this.ToolButton19SR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton19SR.Image = global::VELVARIX7CSharp.Properties.Resources.drawcurve;
            this.ToolButton19SR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton19SR.Name = "ToolButton19SR";
            this.ToolButton19SR.Size = new System.Drawing.Size(46, 30);
            this.ToolButton19SR.Text = "toolStripButton23";
            this.ToolButton19SR.ToolTipText = "Draw step reponse of Digital Filter";
            this.ToolButton19SR.Click += new System.EventHandler(this.ToolButton19SR_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(10, 30);
            // 
            // ToolButton26Scope
            // 
            this.ToolButton26Scope.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton26Scope.Image = global::VELVARIX7CSharp.Properties.Resources.Scope;
            this.ToolButton26Scope.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton26Scope.Name = "ToolButton26Scope";
            this.ToolButton26Scope.Size = new System.Drawing.Size(46, 30);
            this.ToolButton26Scope.Text = "toolStripButton24";
            this.ToolButton26Scope.ToolTipText = "Read Scope Data";
            this.ToolButton26Scope.Click += new System.EventHandler(this.ToolButton26Scope_Click);
            // 
            // ToolButton27ScopeF
            // 
            this.ToolButton27ScopeF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton27ScopeF.Enabled = false;
            this.ToolButton27ScopeF.Image = global::VELVARIX7CSharp.Properties.Resources.drawcurve;
            this.ToolButton27ScopeF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton27ScopeF.Name = "ToolButton27ScopeF";
            this.ToolButton27ScopeF.Size = new System.Drawing.Size(46, 30);
            this.ToolButton27ScopeF.Text = "toolStripButton25";
            this.ToolButton27ScopeF.ToolTipText = "Redraw Scope Data";
            this.ToolButton27ScopeF.Click += new System.EventHandler(this.ToolButton27ScopeF_Click);
            // 
            // tSBRigol
            // 
            this.tSBRigol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBRigol.Image = ((System.Drawing.Image)(resources.GetObject("tSBRigol.Image")));
            this.tSBRigol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBRigol.ImageTransparentColor = System.Drawing.Color.White;
            this.tSBRigol.Name = "tSBRigol";
            this.tSBRigol.Size = new System.Drawing.Size(46, 30);
            this.tSBRigol.Text = "toolStripButton1";
            this.tSBRigol.ToolTipText = "Rigol Scope DS 1074B";
            this.tSBRigol.Click += new System.EventHandler(this.tSBRigol_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(10, 30);
            // 
            // ToolButton28GPA
            // 
            this.ToolButton28GPA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton28GPA.Image = global::VELVARIX7CSharp.Properties.Resources.GPA;
            this.ToolButton28GPA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton28GPA.Name = "ToolButton28GPA";
            this.ToolButton28GPA.Size = new System.Drawing.Size(46, 30);
            this.ToolButton28GPA.Text = "toolStripButton26";
            this.ToolButton28GPA.ToolTipText = "Read Gain Phase Analyzer Data";
            this.ToolButton28GPA.Click += new System.EventHandler(this.ToolButton28GPA_Click);
            // 
            // ToolButton29MagGPA
            // 
            this.ToolButton29MagGPA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton29MagGPA.Enabled = false;
            this.ToolButton29MagGPA.Image = global::VELVARIX7CSharp.Properties.Resources.DrawMag;
            this.ToolButton29MagGPA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton29MagGPA.Name = "ToolButton29MagGPA";
            this.ToolButton29MagGPA.Size = new System.Drawing.Size(46, 30);
            this.ToolButton29MagGPA.Text = "toolStripButton27";
            this.ToolButton29MagGPA.ToolTipText = "Draw Curve of Gain Phase Analyser Magnitude Data";
            this.ToolButton29MagGPA.Click += new System.EventHandler(this.ToolButton29MagGPA_Click);
            // 
            // ToolButton31PhiGPA
            // 
            this.ToolButton31PhiGPA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton31PhiGPA.Enabled = false;
            this.ToolButton31PhiGPA.Image = global::VELVARIX7CSharp.Properties.Resources.drawphase;
            this.ToolButton31PhiGPA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton31PhiGPA.Name = "ToolButton31PhiGPA";
            this.ToolButton31PhiGPA.Size = new System.Drawing.Size(46, 30);
            this.ToolButton31PhiGPA.Text = "toolStripButton28";
            this.ToolButton31PhiGPA.ToolTipText = "Draw Curve of Gain Phase Analyser Phase Data";
            this.ToolButton31PhiGPA.Click += new System.EventHandler(this.ToolButton31PhiGPA_Click);
            // 
            // TBClose
            // 
            this.TBClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBClose.Image = global::VELVARIX7CSharp.Properties.Resources.Close1;
            this.TBClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBClose.Name = "TBClose";
            this.TBClose.Size = new System.Drawing.Size(46, 30);
            this.TBClose.Text = "toolStripButton29";
            this.TBClose.ToolTipText = "Close Application";
            this.TBClose.Click += new System.EventHandler(this.TBClose_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1924, 776);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chart2D1);
            this.tabPage1.Controls.Add(this.groupBoxIntro);
            this.tabPage1.Location = new System.Drawing.Point(8, 39);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(6);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(6);
            this.tabPage1.Size = new System.Drawing.Size(1908, 729);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Main Page";
            this.tabPage1.UseVisualStyleBackColor = true;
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
            this.chart2D1.Margin = new System.Windows.Forms.Padding(12);
            this.chart2D1.MinimumSize = new System.Drawing.Size(1000, 577);
            this.chart2D1.Name = "chart2D1";
            this.chart2D1.PenScaleButton = true;
            this.chart2D1.PrintButton = true;
            this.chart2D1.SaveButton = true;
            this.chart2D1.ScallingButton = true;
            this.chart2D1.Size = new System.Drawing.Size(1896, 717);
            this.chart2D1.TabIndex = 3;
            this.chart2D1.TitleButton = true;
            this.chart2D1.TopTitle = "";
            this.chart2D1.Visible = false;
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
            // groupBoxIntro
            // 
            this.groupBoxIntro.Controls.Add(this.label8);
            this.groupBoxIntro.Controls.Add(this.label7);
            this.groupBoxIntro.Controls.Add(this.label6);
            this.groupBoxIntro.Controls.Add(this.label5);
            this.groupBoxIntro.Controls.Add(this.label4);
            this.groupBoxIntro.Controls.Add(this.label3);
            this.groupBoxIntro.Controls.Add(this.label2);
            this.groupBoxIntro.Controls.Add(this.label1);
            this.groupBoxIntro.Font = new System.Drawing.Font("Comic Sans MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIntro.Location = new System.Drawing.Point(80, 42);
            this.groupBoxIntro.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxIntro.Name = "groupBoxIntro";
            this.groupBoxIntro.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxIntro.Size = new System.Drawing.Size(1766, 569);
            this.groupBoxIntro.TabIndex = 0;
            this.groupBoxIntro.TabStop = false;
            this.groupBoxIntro.Text = "Hello";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(62, 462);
            this.label8.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(376, 59);
            this.label8.TabIndex = 7;
            this.label8.Text = "Some simple tools";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(62, 404);
            this.label7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(497, 59);
            this.label7.TabIndex = 6;
            this.label7.Text = "Identification Programs";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(62, 346);
            this.label6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(287, 59);
            this.label6.TabIndex = 5;
            this.label6.Text = "Curve Plotter";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(62, 288);
            this.label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1036, 59);
            this.label5.TabIndex = 4;
            this.label5.Text = "Interfaces to some ADC- Cards and Scope and GPA";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(62, 231);
            this.label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(891, 59);
            this.label4.TabIndex = 3;
            this.label4.Text = "Tool to design digital controllers and filters";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(62, 173);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(384, 59);
            this.label3.TabIndex = 2;
            this.label3.Text = "Written in MS C#";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(62, 115);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(688, 59);
            this.label2.TabIndex = 1;
            this.label2.Text = "Tool collection Prof. Dr. Bralefen";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 58);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 59);
            this.label1.TabIndex = 0;
            this.label1.Text = "VelvarixC#";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.butInfoReport);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.toolStrip2);
            this.tabPage2.Location = new System.Drawing.Point(8, 39);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(6);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(6);
            this.tabPage2.Size = new System.Drawing.Size(1908, 729);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Report";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // butInfoReport
            // 
            this.butInfoReport.Image = global::VELVARIX7CSharp.Properties.Resources.Report;
            this.butInfoReport.Location = new System.Drawing.Point(56, 117);
            this.butInfoReport.Margin = new System.Windows.Forms.Padding(6);
            this.butInfoReport.Name = "butInfoReport";
            this.butInfoReport.Size = new System.Drawing.Size(68, 63);
            this.butInfoReport.TabIndex = 3;
            this.butInfoReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.butInfoReport, "Open / close the Report Window");
            this.butInfoReport.UseVisualStyleBackColor = true;
            this.butInfoReport.Click += new System.EventHandler(this.tSBReport_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(50, 87);
            this.label9.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(759, 25);
            this.label9.TabIndex = 2;
            this.label9.Text = "Since version 7.6.15 this page is shifted into a new Window behind the button ";
            // 
            // toolStrip2
            // 
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new System.Drawing.Point(6, 6);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1896, 0);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // menuStrip1
            // 
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.file1,
            this.options1,
            this.identification1,
            this.Realtimefunctions1,
            this.ControllerDesign2,
            this.someToolsToolStripMenuItem,
            this.ADCard1,
            this.devicesToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1924, 40);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // file1
            // 
            this.file1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.load1,
            this.info1,
            this.deutsch1,
            this.quit1});
            this.file1.Name = "file1";
            this.file1.Size = new System.Drawing.Size(72, 36);
            this.file1.Text = "File";
            // 
            // load1
            // 
            this.load1.Image = global::VELVARIX7CSharp.Properties.Resources.LoadDat;
            this.load1.Name = "load1";
            this.load1.Size = new System.Drawing.Size(328, 44);
            this.load1.Text = "Load Graphic file";
            this.load1.Click += new System.EventHandler(this.ToolButton11LoadFile_Click);
            // 
            // info1
            // 
            this.info1.Name = "info1";
            this.info1.Size = new System.Drawing.Size(328, 44);
            this.info1.Text = "Info";
            this.info1.Click += new System.EventHandler(this.info1_Click);
            // 
            // deutsch1
            // 
            this.deutsch1.Image = global::VELVARIX7CSharp.Properties.Resources.Deutsch;
            this.deutsch1.Name = "deutsch1";
            this.deutsch1.Size = new System.Drawing.Size(328, 44);
            this.deutsch1.Text = "Deutscher Text";
            this.deutsch1.Click += new System.EventHandler(this.TBger_Click);
            // 
            // quit1
            // 
            this.quit1.Image = global::VELVARIX7CSharp.Properties.Resources.Close1;
            this.quit1.Name = "quit1";
            this.quit1.Size = new System.Drawing.Size(328, 44);
            this.quit1.Text = "Quit";
            this.quit1.Click += new System.EventHandler(this.TBClose_Click);
            // 
            // options1
            // 
            this.options1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deletelastfile1,
            this.deleteallfiles1,
            this.loadanlogfilterzk1,
            this.loaddigitalfilterzk1,
            this.modifyanalogfilterufk1,
            this.initStudControlToolStripMenuItem,
            this.commaInfoToolStripMenuItem,
            this.activateNISourceToolStripMenuItem,
            this.deactivateNISourceToolStripMenuItem});
            this.options1.Name = "options1";
            this.options1.Size = new System.Drawing.Size(113, 36);
            this.options1.Text = "Actions";
            // 
            // deletelastfile1
            // 
            this.deletelastfile1.Enabled = false;
            this.deletelastfile1.Image = global::VELVARIX7CSharp.Properties.Resources.delcurve;
            this.deletelastfile1.Name = "deletelastfile1";
            this.deletelastfile1.Size = new System.Drawing.Size(472, 44);
            this.deletelastfile1.Text = "Delete Last Curve";
            this.deletelastfile1.Click += new System.EventHandler(this.TSBClearLast_Click);
            // 
            // deleteallfiles1
            // 
            this.deleteallfiles1.Enabled = false;
            this.deleteallfiles1.Image = global::VELVARIX7CSharp.Properties.Resources.DelAll;
            this.deleteallfiles1.Name = "deleteallfiles1";
            this.deleteallfiles1.Size = new System.Drawing.Size(472, 44);
            this.deleteallfiles1.Text = "Delete All Curves";
            this.deleteallfiles1.Click += new System.EventHandler(this.tsbClearAll_Click);
            // 
            // loadanlogfilterzk1
            // 
            this.loadanlogfilterzk1.Image = global::VELVARIX7CSharp.Properties.Resources.laodanalog;
            this.loadanlogfilterzk1.Name = "loadanlogfilterzk1";
            this.loadanlogfilterzk1.Size = new System.Drawing.Size(472, 44);
            this.loadanlogfilterzk1.Text = "Modify Analogue Filter";
            this.loadanlogfilterzk1.Click += new System.EventHandler(this.ToolButton10AnalogF_Click);
            // 
            // loaddigitalfilterzk1
            // 
            this.loaddigitalfilterzk1.Image = global::VELVARIX7CSharp.Properties.Resources.loadDigital;
            this.loaddigitalfilterzk1.Name = "loaddigitalfilterzk1";
            this.loaddigitalfilterzk1.Size = new System.Drawing.Size(472, 44);
            this.loaddigitalfilterzk1.Text = "Modify Digital Filter";
            this.loaddigitalfilterzk1.Click += new System.EventHandler(this.ToolButton12DigF_Click);
            // 
            // modifyanalogfilterufk1
            // 
            this.modifyanalogfilterufk1.Image = global::VELVARIX7CSharp.Properties.Resources.Loadufk;
            this.modifyanalogfilterufk1.Name = "modifyanalogfilterufk1";
            this.modifyanalogfilterufk1.Size = new System.Drawing.Size(472, 44);
            this.modifyanalogfilterufk1.Text = "Modify Transfer Function *.ufk";
            this.modifyanalogfilterufk1.Click += new System.EventHandler(this.ToolButton24UFK_Click);
            // 
            // initStudControlToolStripMenuItem
            // 
            this.initStudControlToolStripMenuItem.Name = "initStudControlToolStripMenuItem";
            this.initStudControlToolStripMenuItem.Size = new System.Drawing.Size(472, 44);
            this.initStudControlToolStripMenuItem.Text = "reset all stud changes";
            this.initStudControlToolStripMenuItem.Click += new System.EventHandler(this.initStudControlToolStripMenuItem_Click);
            // 
            // commaInfoToolStripMenuItem
            // 
            this.commaInfoToolStripMenuItem.Name = "commaInfoToolStripMenuItem";
            this.commaInfoToolStripMenuItem.Size = new System.Drawing.Size(472, 44);
            this.commaInfoToolStripMenuItem.Text = "Comma Info";
            this.commaInfoToolStripMenuItem.Click += new System.EventHandler(this.commaInfoToolStripMenuItem_Click);
            // 
            // activateNISourceToolStripMenuItem
            // 
            this.activateNISourceToolStripMenuItem.Name = "activateNISourceToolStripMenuItem";
            this.activateNISourceToolStripMenuItem.Size = new System.Drawing.Size(472, 44);
            this.activateNISourceToolStripMenuItem.Text = "Activate NI source";
            this.activateNISourceToolStripMenuItem.Click += new System.EventHandler(this.activateNISourceToolStripMenuItem_Click);
            // 
            // deactivateNISourceToolStripMenuItem
            // 
            this.deactivateNISourceToolStripMenuItem.Name = "deactivateNISourceToolStripMenuItem";
            this.deactivateNISourceToolStripMenuItem.Size = new System.Drawing.Size(472, 44);
            this.deactivateNISourceToolStripMenuItem.Text = "Deactivate NI source";
            this.deactivateNISourceToolStripMenuItem.Click += new System.EventHandler(this.deactivateNISourceToolStripMenuItem_Click);
            // 
            // identification1
            // 
            this.identification1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bytimefunctionLS1,
            this.reuter2PT1ToolStripMenuItem,
            this.byoffLineLSFz1,
            this.N2pointcontrollerident1,
            this.PT1with2Points1,
            this.schwarze2PT1IdentificationToolStripMenuItem});
            this.identification1.Name = "identification1";
            this.identification1.Size = new System.Drawing.Size(175, 36);
            this.identification1.Text = "Identification";
            // 
            // bytimefunctionLS1
            // 
            this.bytimefunctionLS1.Name = "bytimefunctionLS1";
            this.bytimefunctionLS1.Size = new System.Drawing.Size(484, 44);
            this.bytimefunctionLS1.Text = "By time function LS";
            this.bytimefunctionLS1.Click += new System.EventHandler(this.bytimefunctionLS1_Click);
            // 
            // reuter2PT1ToolStripMenuItem
            // 
            this.reuter2PT1ToolStripMenuItem.Name = "reuter2PT1ToolStripMenuItem";
            this.reuter2PT1ToolStripMenuItem.Size = new System.Drawing.Size(484, 44);
            this.reuter2PT1ToolStripMenuItem.Text = "Reuter 2PT1- Identification";
            this.reuter2PT1ToolStripMenuItem.Click += new System.EventHandler(this.reuter2PT1ToolStripMenuItem_Click);
            // 
            // byoffLineLSFz1
            // 
            this.byoffLineLSFz1.Name = "byoffLineLSFz1";
            this.byoffLineLSFz1.Size = new System.Drawing.Size(484, 44);
            this.byoffLineLSFz1.Text = "By Off-line LS- method";
            this.byoffLineLSFz1.Click += new System.EventHandler(this.byoffLineLSFz1_Click);
            // 
            // N2pointcontrollerident1
            // 
            this.N2pointcontrollerident1.Name = "N2pointcontrollerident1";
            this.N2pointcontrollerident1.Size = new System.Drawing.Size(484, 44);
            this.N2pointcontrollerident1.Text = "2-point controller Identification";
            this.N2pointcontrollerident1.Click += new System.EventHandler(this.N2pointcontrollerident1_Click);
            // 
            // PT1with2Points1
            // 
            this.PT1with2Points1.Name = "PT1with2Points1";
            this.PT1with2Points1.Size = new System.Drawing.Size(484, 44);
            this.PT1with2Points1.Text = "PT1 with 2 points";
            this.PT1with2Points1.Click += new System.EventHandler(this.PT1with2Points1_Click);
            // 
            // schwarze2PT1IdentificationToolStripMenuItem
            // 
            this.schwarze2PT1IdentificationToolStripMenuItem.Name = "schwarze2PT1IdentificationToolStripMenuItem";
            this.schwarze2PT1IdentificationToolStripMenuItem.Size = new System.Drawing.Size(484, 44);
            this.schwarze2PT1IdentificationToolStripMenuItem.Text = "Schwarze 2PT1- Identification";
            this.schwarze2PT1IdentificationToolStripMenuItem.Click += new System.EventHandler(this.schwarze2PT1IdentificationToolStripMenuItem_Click);
            // 
            // Realtimefunctions1
            // 
            this.Realtimefunctions1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adaptiveAdvancedControllerToolStripMenuItem,
            this.dRTVersuch3PendelToolStripMenuItem,
            this.activeFilterToolStripMenuItem,
            this.dataLoggerDTToolStripMenuItem,
            this.InvertedxyPendulum1,
            this.sampleHoldToolStripMenuItem,
            this.measureStaticTransferLineToolStripMenuItem,
            this.measurBatteryCapacityToolStripMenuItem,
            this.tempLoggerI2CELVToolStripMenuItem,
            this.dataLoggerToolStripMenuItem});
            this.Realtimefunctions1.Name = "Realtimefunctions1";
            this.Realtimefunctions1.Size = new System.Drawing.Size(233, 36);
            this.Realtimefunctions1.Text = "Realtime functions";
            // 
            // adaptiveAdvancedControllerToolStripMenuItem
            // 
            this.adaptiveAdvancedControllerToolStripMenuItem.Name = "adaptiveAdvancedControllerToolStripMenuItem";
            this.adaptiveAdvancedControllerToolStripMenuItem.Size = new System.Drawing.Size(468, 44);
            this.adaptiveAdvancedControllerToolStripMenuItem.Text = "Adaptive Advanced Controller";
            this.adaptiveAdvancedControllerToolStripMenuItem.Click += new System.EventHandler(this.adaptiveAdvancedControllerToolStripMenuItem_Click);
            // 
            // dRTVersuch3PendelToolStripMenuItem
            // 
            this.dRTVersuch3PendelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cSIILabToolStripMenuItem,
            this.cSIIRackandpinionToolStripMenuItem,
            this.eSModulRapToolStripMenuItem,
            this.mireVioSpindleDriveToolStripMenuItem,
            this.mireVioSoftwareRapToolStripMenuItem,
            this.demoCSIiIduDRToolStripMenuItem});
            this.dRTVersuch3PendelToolStripMenuItem.Name = "dRTVersuch3PendelToolStripMenuItem";
            this.dRTVersuch3PendelToolStripMenuItem.Size = new System.Drawing.Size(468, 44);
            this.dRTVersuch3PendelToolStripMenuItem.Text = "Pendulum Software";
            // 
            // cSIILabToolStripMenuItem
            // 
            this.cSIILabToolStripMenuItem.Name = "cSIILabToolStripMenuItem";
            this.cSIILabToolStripMenuItem.Size = new System.Drawing.Size(374, 44);
            this.cSIILabToolStripMenuItem.Text = "CS II Lab spindle";
            this.cSIILabToolStripMenuItem.Click += new System.EventHandler(this.dRTVersuch3PendelToolStripMenuItem_Click);
            // 
            // cSIIRackandpinionToolStripMenuItem
            // 
            this.cSIIRackandpinionToolStripMenuItem.Name = "cSIIRackandpinionToolStripMenuItem";
            this.cSIIRackandpinionToolStripMenuItem.Size = new System.Drawing.Size(374, 44);
            this.cSIIRackandpinionToolStripMenuItem.Text = "CS II rack-and-pinion";
            this.cSIIRackandpinionToolStripMenuItem.Click += new System.EventHandler(this.cSIIRackandpinionToolStripMenuItem_Click);
            // 
            // eSModulRapToolStripMenuItem
            // 
            this.eSModulRapToolStripMenuItem.Name = "eSModulRapToolStripMenuItem";
            this.eSModulRapToolStripMenuItem.Size = new System.Drawing.Size(374, 44);
            this.eSModulRapToolStripMenuItem.Text = "ES Modul rap";
            this.eSModulRapToolStripMenuItem.Click += new System.EventHandler(this.eSModulPendelToolStripMenuItem_Click);
            // 
            // mireVioSpindleDriveToolStripMenuItem
            // 
            this.mireVioSpindleDriveToolStripMenuItem.Name = "mireVioSpindleDriveToolStripMenuItem";
            this.mireVioSpindleDriveToolStripMenuItem.Size = new System.Drawing.Size(374, 44);
            this.mireVioSpindleDriveToolStripMenuItem.Text = "MIREVIO spindle drive";
            this.mireVioSpindleDriveToolStripMenuItem.Click += new System.EventHandler(this.mireVioSpindleDriveToolStripMenuItem_Click);
            // 
            // mireVioSoftwareRapToolStripMenuItem
            // 
            this.mireVioSoftwareRapToolStripMenuItem.Name = "mireVioSoftwareRapToolStripMenuItem";
            this.mireVioSoftwareRapToolStripMenuItem.Size = new System.Drawing.Size(374, 44);
            this.mireVioSoftwareRapToolStripMenuItem.Text = "MIREVIO Software rap";
            this.mireVioSoftwareRapToolStripMenuItem.Click += new System.EventHandler(this.craneModelMIREVIOToolStripMenuItem_Click);
            // 
            // demoCSIiIduDRToolStripMenuItem
            // 
            this.demoCSIiIduDRToolStripMenuItem.Name = "demoCSIiIduDRToolStripMenuItem";
            this.demoCSIiIduDRToolStripMenuItem.Size = new System.Drawing.Size(374, 44);
            this.demoCSIiIduDRToolStripMenuItem.Text = "Demo CS II + IduDR";
            this.demoCSIiIduDRToolStripMenuItem.Click += new System.EventHandler(this.demoCSIiIduDRToolStripMenuItem_Click);
            // 
            // activeFilterToolStripMenuItem
            // 
            this.activeFilterToolStripMenuItem.Name = "activeFilterToolStripMenuItem";
            this.activeFilterToolStripMenuItem.Size = new System.Drawing.Size(468, 44);
            this.activeFilterToolStripMenuItem.Text = "Active Digital RT-Filter";
            this.activeFilterToolStripMenuItem.Click += new System.EventHandler(this.activeFilterToolStripMenuItem_Click);
            // 
            // dataLoggerDTToolStripMenuItem
            // 
            this.dataLoggerDTToolStripMenuItem.Name = "dataLoggerDTToolStripMenuItem";
            this.dataLoggerDTToolStripMenuItem.Size = new System.Drawing.Size(468, 44);
            this.dataLoggerDTToolStripMenuItem.Text = "Data logger DT9062";
            this.dataLoggerDTToolStripMenuItem.Click += new System.EventHandler(this.dataLoggerDTToolStripMenuItem_Click);
            // 
            // InvertedxyPendulum1
            // 
            this.InvertedxyPendulum1.Name = "InvertedxyPendulum1";
            this.InvertedxyPendulum1.Size = new System.Drawing.Size(468, 44);
            this.InvertedxyPendulum1.Text = "Inverted xy- pendulum";
            this.InvertedxyPendulum1.Click += new System.EventHandler(this.InvertedxyPendulum1_Click);
            // 
            // sampleHoldToolStripMenuItem
            // 
            this.sampleHoldToolStripMenuItem.Name = "sampleHoldToolStripMenuItem";
            this.sampleHoldToolStripMenuItem.Size = new System.Drawing.Size(468, 44);
            this.sampleHoldToolStripMenuItem.Text = "Sample && Hold";
            this.sampleHoldToolStripMenuItem.Click += new System.EventHandler(this.sampleHoldToolStripMenuItem_Click);
            // 
            // measureStaticTransferLineToolStripMenuItem
            // 
            this.measureStaticTransferLineToolStripMenuItem.Name = "measureStaticTransferLineToolStripMenuItem";
            this.measureStaticTransferLineToolStripMenuItem.Size = new System.Drawing.Size(468, 44);
            this.measureStaticTransferLineToolStripMenuItem.Text = "Measure static transfer line";
            this.measureStaticTransferLineToolStripMenuItem.Click += new System.EventHandler(this.measureStaticTransferLineToolStripMenuItem_Click);
            // 
            // measurBatteryCapacityToolStripMenuItem
            // 
            this.measurBatteryCapacityToolStripMenuItem.Name = "measurBatteryCapacityToolStripMenuItem";
            this.measurBatteryCapacityToolStripMenuItem.Size = new System.Drawing.Size(468, 44);
            this.measurBatteryCapacityToolStripMenuItem.Text = "Measur Battery Capacity";
            this.measurBatteryCapacityToolStripMenuItem.Click += new System.EventHandler(this.measurBatteryCapacityToolStripMenuItem_Click);
            // 
            // tempLoggerI2CELVToolStripMenuItem
            // 
            this.tempLoggerI2CELVToolStripMenuItem.Name = "tempLoggerI2CELVToolStripMenuItem";
            this.tempLoggerI2CELVToolStripMenuItem.Size = new System.Drawing.Size(468, 44);
            this.tempLoggerI2CELVToolStripMenuItem.Text = "Temp Logger I2C ELV";
            this.tempLoggerI2CELVToolStripMenuItem.Click += new System.EventHandler(this.tempLoggerI2CELVToolStripMenuItem_Click);
            // 
            // dataLoggerToolStripMenuItem
            // 
            this.dataLoggerToolStripMenuItem.Name = "dataLoggerToolStripMenuItem";
            this.dataLoggerToolStripMenuItem.Size = new System.Drawing.Size(468, 44);
            this.dataLoggerToolStripMenuItem.Text = "Data Logger";
            this.dataLoggerToolStripMenuItem.Click += new System.EventHandler(this.dataLoggerToolStripMenuItem_Click);
            // 
            // ControllerDesign2
            // 
            this.ControllerDesign2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.designofToolStripMenuItem,
            this.Calculateqi1,
            this.Flashdesign2PT11,
            this.FRA2PT1delay1,
            this.fuzzyControllerToolStripMenuItem});
            this.ControllerDesign2.Name = "ControllerDesign2";
            this.ControllerDesign2.Size = new System.Drawing.Size(222, 36);
            this.ControllerDesign2.Text = "Controller Design";
            // 
            // designofToolStripMenuItem
            // 
            this.designofToolStripMenuItem.Name = "designofToolStripMenuItem";
            this.designofToolStripMenuItem.Size = new System.Drawing.Size(476, 44);
            this.designofToolStripMenuItem.Text = "Design of digital PI/PIDT1 +div";
            this.designofToolStripMenuItem.Click += new System.EventHandler(this.designofToolStripMenuItem_Click);
            // 
            // Calculateqi1
            // 
            this.Calculateqi1.Name = "Calculateqi1";
            this.Calculateqi1.Size = new System.Drawing.Size(476, 44);
            this.Calculateqi1.Text = "PID Converter";
            this.Calculateqi1.Click += new System.EventHandler(this.Calculateqi1_Click);
            // 
            // Flashdesign2PT11
            // 
            this.Flashdesign2PT11.Name = "Flashdesign2PT11";
            this.Flashdesign2PT11.Size = new System.Drawing.Size(476, 44);
            this.Flashdesign2PT11.Text = "Flash Design 2PT1";
            this.Flashdesign2PT11.Click += new System.EventHandler(this.Flashdesign2PT11_Click);
            // 
            // FRA2PT1delay1
            // 
            this.FRA2PT1delay1.Name = "FRA2PT1delay1";
            this.FRA2PT1delay1.Size = new System.Drawing.Size(476, 44);
            this.FRA2PT1delay1.Text = "FRA 2PT1 with delay";
            this.FRA2PT1delay1.Click += new System.EventHandler(this.FRA2PT1delay1_Click);
            // 
            // fuzzyControllerToolStripMenuItem
            // 
            this.fuzzyControllerToolStripMenuItem.Name = "fuzzyControllerToolStripMenuItem";
            this.fuzzyControllerToolStripMenuItem.Size = new System.Drawing.Size(476, 44);
            this.fuzzyControllerToolStripMenuItem.Text = "Fuzzy Controller";
            this.fuzzyControllerToolStripMenuItem.Click += new System.EventHandler(this.fuzzyControllerToolStripMenuItem_Click);
            // 
            // someToolsToolStripMenuItem
            // 
            this.someToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nicholsEquationsToolStripMenuItem,
            this.PT2Equations1,
            this.rCBlockToolStripMenuItem,
            this.curvePlotterToolStripMenuItem,
            this.freqCalculatorToolStripMenuItem,
            this.pIDMagToolStripMenuItem,
            this.rCBlockToolStripMenuItem1,
            this.aDCLinearityCheckToolStripMenuItem,
            this.gA286ToolStripMenuItem});
            this.someToolsToolStripMenuItem.Name = "someToolsToolStripMenuItem";
            this.someToolsToolStripMenuItem.Size = new System.Drawing.Size(158, 36);
            this.someToolsToolStripMenuItem.Text = "Some Tools";
            // 
            // nicholsEquationsToolStripMenuItem
            // 
            this.nicholsEquationsToolStripMenuItem.Name = "nicholsEquationsToolStripMenuItem";
            this.nicholsEquationsToolStripMenuItem.Size = new System.Drawing.Size(371, 44);
            this.nicholsEquationsToolStripMenuItem.Text = "Nichols equations";
            this.nicholsEquationsToolStripMenuItem.Click += new System.EventHandler(this.nicholsEquationsToolStripMenuItem_Click);
            // 
            // PT2Equations1
            // 
            this.PT2Equations1.Name = "PT2Equations1";
            this.PT2Equations1.Size = new System.Drawing.Size(371, 44);
            this.PT2Equations1.Text = "PT2- equations";
            this.PT2Equations1.Click += new System.EventHandler(this.PT2Equations1_Click);
            // 
            // rCBlockToolStripMenuItem
            // 
            this.rCBlockToolStripMenuItem.Name = "rCBlockToolStripMenuItem";
            this.rCBlockToolStripMenuItem.Size = new System.Drawing.Size(371, 44);
            this.rCBlockToolStripMenuItem.Text = "2 RC - Block";
            this.rCBlockToolStripMenuItem.Click += new System.EventHandler(this.rCBlockToolStripMenuItem_Click);
            // 
            // curvePlotterToolStripMenuItem
            // 
            this.curvePlotterToolStripMenuItem.Name = "curvePlotterToolStripMenuItem";
            this.curvePlotterToolStripMenuItem.Size = new System.Drawing.Size(371, 44);
            this.curvePlotterToolStripMenuItem.Text = "Curve Plotter";
            this.curvePlotterToolStripMenuItem.Click += new System.EventHandler(this.curvePlotterToolStripMenuItem_Click);
            // 
            // freqCalculatorToolStripMenuItem
            // 
            this.freqCalculatorToolStripMenuItem.Name = "freqCalculatorToolStripMenuItem";
            this.freqCalculatorToolStripMenuItem.Size = new System.Drawing.Size(371, 44);
            this.freqCalculatorToolStripMenuItem.Text = "Freq-Calculator";
            this.freqCalculatorToolStripMenuItem.Click += new System.EventHandler(this.freqCalculatorToolStripMenuItem_Click);
            // 
            // pIDMagToolStripMenuItem
            // 
            this.pIDMagToolStripMenuItem.Name = "pIDMagToolStripMenuItem";
            this.pIDMagToolStripMenuItem.Size = new System.Drawing.Size(371, 44);
            this.pIDMagToolStripMenuItem.Text = "PID Mag Phase";
            this.pIDMagToolStripMenuItem.Click += new System.EventHandler(this.pIDMagToolStripMenuItem_Click);
            // 
            // rCBlockToolStripMenuItem1
            // 
            this.rCBlockToolStripMenuItem1.Name = "rCBlockToolStripMenuItem1";
            this.rCBlockToolStripMenuItem1.Size = new System.Drawing.Size(371, 44);
            this.rCBlockToolStripMenuItem1.Text = "3 RC block";
            this.rCBlockToolStripMenuItem1.Click += new System.EventHandler(this.rCBlockToolStripMenuItem1_Click);
            // 
            // aDCLinearityCheckToolStripMenuItem
            // 
            this.aDCLinearityCheckToolStripMenuItem.Name = "aDCLinearityCheckToolStripMenuItem";
            this.aDCLinearityCheckToolStripMenuItem.Size = new System.Drawing.Size(371, 44);
            this.aDCLinearityCheckToolStripMenuItem.Text = "ADC- Linearity check";
            this.aDCLinearityCheckToolStripMenuItem.Click += new System.EventHandler(this.aDCLinearityCheckToolStripMenuItem_Click);
            // 
            // gA286ToolStripMenuItem
            // 
            this.gA286ToolStripMenuItem.Name = "gA286ToolStripMenuItem";
            this.gA286ToolStripMenuItem.Size = new System.Drawing.Size(371, 44);
            this.gA286ToolStripMenuItem.Text = "GA286";
            this.gA286ToolStripMenuItem.Click += new System.EventHandler(this.gA286ToolStripMenuItem_Click);
            // 
            // ADCard1
            // 
            this.ADCard1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noCardToolStripMenuItem,
            this.meilhausME2600ToolStripMenuItem,
            this.uSBFHL10VToolStripMenuItem,
            this.toolStripMenuItemNIDAQmx,
            this.hardwareSimulationToolStripMenuItem,
            this.tsmcRIO,
            this.meilhausME4660ToolStripMenuItem,
            this.uSBFHLEvratro20ToolStripMenuItem,
            this.i2CCH341ToolStripMenuItem});
            this.ADCard1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ADCard1.Name = "ADCard1";
            this.ADCard1.Size = new System.Drawing.Size(151, 36);
            this.ADCard1.Text = "ADC-Cards";
            // 
            // noCardToolStripMenuItem
            // 
            this.noCardToolStripMenuItem.Checked = true;
            this.noCardToolStripMenuItem.CheckOnClick = true;
            this.noCardToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.noCardToolStripMenuItem.Name = "noCardToolStripMenuItem";
            this.noCardToolStripMenuItem.Size = new System.Drawing.Size(375, 44);
            this.noCardToolStripMenuItem.Text = "no Card";
            this.noCardToolStripMenuItem.Click += new System.EventHandler(this.noCardToolStripMenuItem_Click);
            // 
            // meilhausME2600ToolStripMenuItem
            // 
            this.meilhausME2600ToolStripMenuItem.CheckOnClick = true;
            this.meilhausME2600ToolStripMenuItem.Name = "meilhausME2600ToolStripMenuItem";
            this.meilhausME2600ToolStripMenuItem.Size = new System.Drawing.Size(375, 44);
            this.meilhausME2600ToolStripMenuItem.Text = "Meilhaus ME2600";
            this.meilhausME2600ToolStripMenuItem.Visible = false;
            this.meilhausME2600ToolStripMenuItem.Click += new System.EventHandler(this.meilhausME2600ToolStripMenuItem_Click);
            // 
            // uSBFHL10VToolStripMenuItem
            // 
            this.uSBFHL10VToolStripMenuItem.CheckOnClick = true;
            this.uSBFHL10VToolStripMenuItem.Name = "uSBFHL10VToolStripMenuItem";
            this.uSBFHL10VToolStripMenuItem.Size = new System.Drawing.Size(375, 44);
            this.uSBFHL10VToolStripMenuItem.Text = "USB MELVIFEN Evratro 1.1";
            this.uSBFHL10VToolStripMenuItem.Visible = false;
            this.uSBFHL10VToolStripMenuItem.Click += new System.EventHandler(this.uSBFHL10VToolStripMenuItem_Click);
            // 
            // toolStripMenuItemNIDAQmx
            // 
            this.toolStripMenuItemNIDAQmx.Name = "toolStripMenuItemNIDAQmx";
            this.toolStripMenuItemNIDAQmx.Size = new System.Drawing.Size(375, 44);
            this.toolStripMenuItemNIDAQmx.Text = "NI DAQmx";
            this.toolStripMenuItemNIDAQmx.Click += new System.EventHandler(this.toolStripMenuItemNIDAQmx_Click);
            // 
            // hardwareSimulationToolStripMenuItem
            // 
            this.hardwareSimulationToolStripMenuItem.Name = "hardwareSimulationToolStripMenuItem";
            this.hardwareSimulationToolStripMenuItem.Size = new System.Drawing.Size(375, 44);
            this.hardwareSimulationToolStripMenuItem.Text = "Hardware Simulation";
            this.hardwareSimulationToolStripMenuItem.Click += new System.EventHandler(this.hardwareSimulationToolStripMenuItem_Click);
            // 
            // tsmcRIO
            // 
            this.tsmcRIO.Name = "tsmcRIO";
            this.tsmcRIO.Size = new System.Drawing.Size(375, 44);
            this.tsmcRIO.Text = "NIcRIO";
            this.tsmcRIO.Click += new System.EventHandler(this.tsmcRIO_Click);
            // 
            // meilhausME4660ToolStripMenuItem
            // 
            this.meilhausME4660ToolStripMenuItem.Name = "meilhausME4660ToolStripMenuItem";
            this.meilhausME4660ToolStripMenuItem.Size = new System.Drawing.Size(375, 44);
            this.meilhausME4660ToolStripMenuItem.Text = "Meilhaus ME4660";
            this.meilhausME4660ToolStripMenuItem.Click += new System.EventHandler(this.meilhausME4660ToolStripMenuItem_Click);
            // 
            // uSBFHLEvratro20ToolStripMenuItem
            // 
            this.uSBFHLEvratro20ToolStripMenuItem.Name = "uSBFHLEvratro20ToolStripMenuItem";
            this.uSBFHLEvratro20ToolStripMenuItem.Size = new System.Drawing.Size(375, 44);
            this.uSBFHLEvratro20ToolStripMenuItem.Text = "USB MELVIFEN Evratro 2.0";
            this.uSBFHLEvratro20ToolStripMenuItem.Click += new System.EventHandler(this.uSBFHLEvratro20ToolStripMenuItem_Click);
            // 
            // i2CCH341ToolStripMenuItem
            // 
            this.i2CCH341ToolStripMenuItem.Name = "i2CCH341ToolStripMenuItem";
            this.i2CCH341ToolStripMenuItem.Size = new System.Drawing.Size(375, 44);
            this.i2CCH341ToolStripMenuItem.Text = "I2C CH341";
            this.i2CCH341ToolStripMenuItem.Click += new System.EventHandler(this.i2CCH341ToolStripMenuItem_Click);
            // 
            // devicesToolStripMenuItem
            // 
            this.devicesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scopePhillipsToolStripMenuItem,
            this.unitTRedLCDToolStripMenuItem,
            this.gainPhaseAnalyzerToolStripMenuItem,
            this.rigolToolStripMenuItem});
            this.devicesToolStripMenuItem.Name = "devicesToolStripMenuItem";
            this.devicesToolStripMenuItem.Size = new System.Drawing.Size(117, 36);
            this.devicesToolStripMenuItem.Text = "Devices";
            // 
            // scopePhillipsToolStripMenuItem
            // 
            this.scopePhillipsToolStripMenuItem.Name = "scopePhillipsToolStripMenuItem";
            this.scopePhillipsToolStripMenuItem.Size = new System.Drawing.Size(364, 44);
            this.scopePhillipsToolStripMenuItem.Text = "Scope Phillips";
            this.scopePhillipsToolStripMenuItem.Click += new System.EventHandler(this.ToolButton26Scope_Click);
            // 
            // unitTRedLCDToolStripMenuItem
            // 
            this.unitTRedLCDToolStripMenuItem.Name = "unitTRedLCDToolStripMenuItem";
            this.unitTRedLCDToolStripMenuItem.Size = new System.Drawing.Size(364, 44);
            this.unitTRedLCDToolStripMenuItem.Text = "Unit_T Red LCD";
            this.unitTRedLCDToolStripMenuItem.Click += new System.EventHandler(this.unitTRedLCDToolStripMenuItem_Click);
            // 
            // gainPhaseAnalyzerToolStripMenuItem
            // 
            this.gainPhaseAnalyzerToolStripMenuItem.Name = "gainPhaseAnalyzerToolStripMenuItem";
            this.gainPhaseAnalyzerToolStripMenuItem.Size = new System.Drawing.Size(364, 44);
            this.gainPhaseAnalyzerToolStripMenuItem.Text = "Gain Phase Analyzer";
            this.gainPhaseAnalyzerToolStripMenuItem.Click += new System.EventHandler(this.ToolButton28GPA_Click);
            // 
            // rigolToolStripMenuItem
            // 
            this.rigolToolStripMenuItem.Name = "rigolToolStripMenuItem";
            this.rigolToolStripMenuItem.Size = new System.Drawing.Size(364, 44);
            this.rigolToolStripMenuItem.Text = "Rigol DS 1074B";
            this.rigolToolStripMenuItem.Click += new System.EventHandler(this.tSBRigol_Click);
            // 
            // saveFileDialogReport
            // 
            this.saveFileDialogReport.AddExtension = false;
            this.saveFileDialogReport.DefaultExt = "txt";
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripProgressBar1,
            this.toolStripStatusLabel5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 852);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 28, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1924, 54);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(162, 44);
            this.toolStripStatusLabel1.Text = "Version 7.7.21";
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(200, 44);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.AutoSize = false;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(200, 44);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(0, 44);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(400, 42);
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(238, 44);
            this.toolStripStatusLabel5.Text = "toolStripStatusLabel5";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 76);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1924, 776);
            this.panel1.TabIndex = 4;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1924, 906);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FormMain";
            this.Text = "VelvarixC# - Tools for Control Systems - Prof. Dr. Bralefen";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBoxIntro.ResumeLayout(false);
            this.groupBoxIntro.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TBger;
        private System.Windows.Forms.ToolStripButton ToolButton11LoadFile;
        /// <summary>
        /// Starts disabled; enableCurveButtons and disableCurveButtons switch it.
        /// </summary>
        private System.Windows.Forms.ToolStripButton ToolButton15Store;
        private System.Windows.Forms.ToolStripButton ToolButton24UFK;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ToolButton10AnalogF;
        private System.Windows.Forms.ToolStripButton ToolButton18A2D;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton ToolButton12DigF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton ToolButton26Scope;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton ToolButton28GPA;
        private System.Windows.Forms.ToolStripButton TBClose;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem file1;
        private System.Windows.Forms.ToolStripMenuItem options1;
        private System.Windows.Forms.ToolStripMenuItem identification1;
        private System.Windows.Forms.ToolStripMenuItem Realtimefunctions1;
        private System.Windows.Forms.ToolStripMenuItem load1;
        private System.Windows.Forms.ToolStripMenuItem info1;
        private System.Windows.Forms.ToolStripMenuItem deutsch1;
        private System.Windows.Forms.ToolStripMenuItem quit1;
        private System.Windows.Forms.ToolStripMenuItem ControllerDesign2;
        private System.Windows.Forms.ToolStripMenuItem someToolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ADCard1;
        private System.Windows.Forms.ToolStripMenuItem deletelastfile1;
        private System.Windows.Forms.ToolStripMenuItem deleteallfiles1;
        private System.Windows.Forms.ToolStripMenuItem loadanlogfilterzk1;
        private System.Windows.Forms.ToolStripMenuItem loaddigitalfilterzk1;
        private System.Windows.Forms.ToolStripMenuItem modifyanalogfilterufk1;
        private System.Windows.Forms.ToolStripMenuItem bytimefunctionLS1;
        private System.Windows.Forms.ToolStripMenuItem reuter2PT1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byoffLineLSFz1;
        private System.Windows.Forms.ToolStripMenuItem N2pointcontrollerident1;
        private System.Windows.Forms.ToolStripMenuItem PT1with2Points1;
        private System.Windows.Forms.ToolStripMenuItem schwarze2PT1IdentificationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataLoggerDTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InvertedxyPendulum1;
        private System.Windows.Forms.ToolStripMenuItem activeFilterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem designofToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Calculateqi1;
        private System.Windows.Forms.ToolStripMenuItem Flashdesign2PT11;
        private System.Windows.Forms.ToolStripMenuItem FRA2PT1delay1;
        private System.Windows.Forms.ToolStripMenuItem nicholsEquationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PT2Equations1;
        private System.Windows.Forms.ToolStripMenuItem rCBlockToolStripMenuItem;
        /// <summary>
        /// Checked at start, matching the initial selectedADC of "no card".
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem noCardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem meilhausME2600ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uSBFHL10VToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxIntro;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.SaveFileDialog saveFileDialogReport;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripMenuItem curvePlotterToolStripMenuItem;
        /// <summary>
        /// Public field that starts disabled in InitializeComponent, like the other draw buttons
        /// declared as public here.
        /// </summary>
        public System.Windows.Forms.ToolStripButton ToolButton21MagA;
        public System.Windows.Forms.ToolStripButton ToolButton22PhiA;
        public System.Windows.Forms.ToolStripButton ToolButton23MagD;
        public System.Windows.Forms.ToolStripButton ToolButton17PhiD;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.ToolStripButton ToolButton29MagGPA;
        public System.Windows.Forms.ToolStripButton ToolButton31PhiGPA;
        public System.Windows.Forms.ToolStripButton ToolButton27ScopeF;
        private System.Windows.Forms.ToolStripMenuItem freqCalculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        /// <summary>
        /// Public and invisible at start; nothing in this form shows it.
        /// </summary>
        public System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripMenuItem pIDMagToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmcRIO;
        private System.Windows.Forms.ToolStripMenuItem initStudControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adaptiveAdvancedControllerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dRTVersuch3PendelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commaInfoToolStripMenuItem;
        public System.Windows.Forms.ToolStripButton ToolButton19SR;
        /// <summary>
        /// The shared chart: the save form gets it by reference, and ConvertTB2ChartAdd receives it
        /// by ref.
        /// </summary>
        public ChartTool.Chart2D chart2D1;
        private System.Windows.Forms.ToolStripButton TSBClearLast;
        private System.Windows.Forms.ToolStripButton tsbClearAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem meilhausME4660ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fuzzyControllerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uSBFHLEvratro20ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sampleHoldToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem devicesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scopePhillipsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unitTRedLCDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gainPhaseAnalyzerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem measureStaticTransferLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tSBRigol;
        private System.Windows.Forms.ToolStripMenuItem rigolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rCBlockToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton tSBReport;
        private System.Windows.Forms.Button butInfoReport;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// This card item and toolStripMenuItemNIDAQmx are public, unlike the other card items.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem hardwareSimulationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem measurBatteryCapacityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tempLoggerI2CELVToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNIDAQmx;
        private System.Windows.Forms.ToolStripMenuItem cSIILabToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cSIIRackandpinionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eSModulRapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mireVioSpindleDriveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mireVioSoftwareRapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activateNISourceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deactivateNISourceToolStripMenuItem;
        /// <summary>
        /// Shows curdir after Load, and later the count from the source-copy handlers.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripMenuItem demoCSIiIduDRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem i2CCH341ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gA286ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataLoggerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aDCLinearityCheckToolStripMenuItem;

        #endregion

    }

}
