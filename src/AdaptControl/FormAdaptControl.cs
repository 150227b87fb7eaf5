/*
 * Holds the state of a Windows Forms window for controller simulation and saves or loads which
 * controller type is selected. The fields fall into four groups: public and private coefficient
 * doubles for several controller forms, process-model and disturbance values, simulation
 * bookkeeping, and references to the window's controls. SaveController turns the checked
 * controller radio button into a keyword line in a text file, and for some types it adds value
 * lines after the keyword. LoadController reads the file line by line, matches each keyword and
 * reads the value lines that follow in the same order. Any change to the file layout must
 * therefore be made in both methods together.
 */
using System;
using System.Windows.Forms;
using System.IO;
using VELVARIX7CSharp;
using MicroLibrary;
using matinvert;

namespace AdaptControl
{
#pragma warning disable 0168, 0219, 0414

    public partial class FormAdaptControl : Form
    {
        /// <summary>
        /// Declared readonly, so it can only be assigned in a field initializer or a constructor of
        /// this class; it is the high-resolution timer type from MicroLibrary.
        /// </summary>
        readonly MicroTimer _microTimer;

        /// <summary>
        /// Public field, so any code holding this form can read or overwrite it directly.
        /// </summary>
        public double val;
        const int maxpoints = 50001;
        const int maxnp2 = 113;

        VELVARIX7CSharp.FormMain meinMain;
        /// <summary>
        /// These coefficients are public, so other classes can read or change them while a
        /// simulation runs; their names are kept as they stand.
        /// </summary>
        public double q0p,
                       q0n,
                       q1n,
                       q0d,
                       p1n,
                       q1d,
                       q0i,
                       q1i,
                       q2i,
                       p1i,
                       p1f,
                       p2f,
                       q0f,
                       q1f,
                       q2f,
                       q0fPD,
                       q1fPD,
                       q2fPD;
        /// <summary>
        /// Private coefficients of the same kind as the public set above; only this class can reach
        /// them.
        /// </summary>
        double q0ac,
                       q0ic,
                       q1ic,
                       TwoPointUp,
                       TwoPointDown;

        const int filtnb = 10;
        /// <summary>
        /// Per-step state values that keep their contents between calls because they are fields and
        /// not locals.
        /// </summary>
        double yoldI, xdn1casI, youtI, x1casI, q0Init, q1Init;
        double ncas, xdn1cas, xdncas, wncas, x1cas;
        /// <summary>
        /// Public so that code outside the form can set or read it.
        /// </summary>
        public double t0rtc;
        const int MaxDelay = 100;

        // model of process
        double fA, fAh, fB, fBh, fC, fCh, fKm, fT1, fT2, fLh, fTr, fT0;
        /// <summary>
        /// Integer counterparts to the double-valued model parameters on the line above.
        /// </summary>
        int iH, iHBay;
        // proportional- and integral controller
        double Kalpha;
        /// <summary>
        /// Kept next to Kalpha as the second parameter of the proportional and integral controller
        /// named in the comment above.
        /// </summary>
        double Kbeta;
        // PT1 PFC
        double k1PFC, k2PFC, K0PFC, fA1_PFC, fA2_PFC;
        /// <summary>
        /// Legend text strings kept alongside the PFC parameters.
        /// </summary>
        string PFClegend;
        string PFClegendhTr;

        /// <summary>
        /// Instance of the matrix-inversion type from the matinvert namespace; it is declared here
        /// without an initializer.
        /// </summary>
        matinvert1 Invert;


        // disturbance
        double fxmz, fxmz1, fxmz2;
        double fyrz, fyrzold, fyrz2;  // z1, z2 inputs
        /// <summary>
        /// The value without disturbance is kept apart from the output, so the disturbance part can
        /// be handled on its own.
        /// </summary>
        double  disturbance, youtWithoutDisturb, distcomp, distFilt, distfilt1;
        /// <summary>
        /// Filter coefficients kept in fields so they can be computed once and reused on every
        /// step.
        /// </summary>
        double distfilta1, distfiltb1;
        double DistGain;

        // Simulation
        int delay, delay2;
        double KiT0It1;
        double f3or;

        /// <summary>
        /// Created in the field initializer, so it already exists before any constructor body or
        /// event handler runs.
        /// </summary>
        CHMinMax  minmax = new VELVARIX7CSharp.CHMinMax();

        /// <summary>
        /// Three loosely related tuning values kept as fields so they persist between calls.
        /// </summary>
        double procGain, wichtung, alpha;

        /// <summary>
        /// The fields from here down are references to the controls placed on the form; most are
        /// private, while the few declared public can be reached from other classes.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton rsbHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.CheckBox cBUnitSR;
        private System.Windows.Forms.Button butProcStepResp;
        private System.Windows.Forms.Button buttonRSR;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonRUN;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbDisplayW;
        private System.Windows.Forms.CheckBox cbDisplayXr;
        private System.Windows.Forms.CheckBox cbDisplayX;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numPoints;
        private System.Windows.Forms.CheckBox cbDA1impulse;
        private System.Windows.Forms.CheckBox cbIdentificationActive;
        private System.Windows.Forms.CheckBox cbAdaptionActive;
        private System.Windows.Forms.Label labeldT;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelT0;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelW;
        private System.Windows.Forms.Label labelXr;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labeldTMAX;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rb2Pcon;
        private System.Windows.Forms.RadioButton rbCascadedcon;
        private System.Windows.Forms.RadioButton rbORcon;
        private System.Windows.Forms.RadioButton rbDBV1con;
        private System.Windows.Forms.RadioButton rbDBVcon;
        private System.Windows.Forms.RadioButton rbAWU2con;
        private System.Windows.Forms.RadioButton rbAWU1con;
        private System.Windows.Forms.RadioButton rbPIDT1con;
        private System.Windows.Forms.RadioButton rbPIcon;
        private System.Windows.Forms.RadioButton rbPDT1con;
        private System.Windows.Forms.RadioButton rbPcon;
        private System.Windows.Forms.TabControl Tabs;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPagePar;
        private System.Windows.Forms.TabPage tabPage3AdvPar;
        private System.Windows.Forms.TabPage tabPage5x;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbAmp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbUoff;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rbImpulsAutostop;
        private System.Windows.Forms.RadioButton rbStepAutostop;
        private System.Windows.Forms.RadioButton rbRectContinous;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rbSignalAtZ2;
        private System.Windows.Forms.RadioButton rbSignalAtZ1;
        private System.Windows.Forms.RadioButton rbSignalAtW;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rbInitialXByCon;
        private System.Windows.Forms.RadioButton rbInitialUoffByPI;
        private System.Windows.Forms.RadioButton rbInitialUoffByP;
        private System.Windows.Forms.RadioButton rbInitialXroff;
        private System.Windows.Forms.RadioButton rbInitialXr0;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rbXrAfterStepZero;
        private System.Windows.Forms.RadioButton rbXrAfterStepLastX;
        private System.Windows.Forms.TextBox tbXroff;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown nudSignalIn;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox tBVFident;
        private System.Windows.Forms.TextBox tBT1Ident;
        private System.Windows.Forms.TextBox tBAlpha;
        private System.Windows.Forms.TextBox tBT2Ident;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label labT1ident;
        private System.Windows.Forms.Label labT2ident;
        private System.Windows.Forms.TextBox tBKident;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button butInitControl;
        private System.Windows.Forms.Button butSaveIdentProc;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button buttonPQenter;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton rbReal;
        private System.Windows.Forms.CheckBox cbLimitation;
        private System.Windows.Forms.TextBox tbComp;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.DataGridView dataGridViewProcessPar;
        private System.Windows.Forms.DataGridView dataGridViewControllerPar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.ToolStripButton tsbWriteReport;
        private System.Windows.Forms.TextBox tbLimitation;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.SaveFileDialog saveFileDialogSim;
        private System.Windows.Forms.ToolStripButton tsbGreenOK;
        private System.Windows.Forms.ToolStripButton tsbClose;
        /// <summary>
        /// These two are Windows Forms timers, so their Tick events run on the UI thread and may
        /// touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.TabPage tabPage6ConPar;
        private System.Windows.Forms.TextBox tbBeforePQenter;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbPulse;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label18;
        /// <summary>
        /// Public, so code outside the form can read the chosen time interval.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numTimeInterval;
        public System.Windows.Forms.RadioButton rbIdeal;
        private System.Windows.Forms.RadioButton rBStud;
        private System.Windows.Forms.RadioButton rBProf;
        private System.Windows.Forms.GroupBox groupBoxVersion;
        private System.Windows.Forms.GroupBox groupBoxLimit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TextBox tbNoiseZ1;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button butFreeContr;
        private System.Windows.Forms.Label labelMaxPoints;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label labXFiltered;
        private System.Windows.Forms.ToolStripButton tsbClearX;
        private System.Windows.Forms.ToolStripButton tsbSaveFileX;
        private System.Windows.Forms.TabPage tabPage4LastXr;
        private System.Windows.Forms.TabPage tabPage7LastW;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStrip toolStrip5W;
        private System.Windows.Forms.ToolStripButton tsbClearW;
        private System.Windows.Forms.ToolStripButton tsbsaveW;
        public System.Windows.Forms.TextBox tBLastValuesXr;
        public System.Windows.Forms.TextBox tBLastValuesW;
        private System.Windows.Forms.ToolStripProgressBar tStripProgressBar1;
        private System.Windows.Forms.ToolStrip toolStrip5Xr;
        private System.Windows.Forms.ToolStripButton tsbClearXr;
        private System.Windows.Forms.ToolStripButton tsbSaveXr;
        private System.Windows.Forms.ToolStripButton tsbReportX;
        private System.Windows.Forms.ToolStripButton tsbReportXr;
        private System.Windows.Forms.ToolStripButton tsbReportW;
        private System.Windows.Forms.ToolStrip toolStrip5LastX;
        private System.Windows.Forms.ToolStripButton tsbClearX_;
        private System.Windows.Forms.ToolStripButton tsbSaveX_;
        private System.Windows.Forms.ToolStripButton tsbReportX_;
        public System.Windows.Forms.TextBox tbLastValuesX;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox cbNoiseZ1;
        private System.Windows.Forms.Button butSaveContr;
        private System.Windows.Forms.Button butLoadContr;
        private System.Windows.Forms.SaveFileDialog saveDialogCon;
        private System.Windows.Forms.OpenFileDialog openFileDialogCon;
        private System.Windows.Forms.Button butAktivatepqChange;
        private System.Windows.Forms.GroupBox grBoxInitPI;
        private System.Windows.Forms.TextBox tBiniQ1;
        private System.Windows.Forms.TextBox tBiniTn;
        private System.Windows.Forms.TextBox tBiniQ0;
        private System.Windows.Forms.TextBox tbIniKr;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rBPFCcon;
        private System.Windows.Forms.TabPage tabPagePFC;
        private System.Windows.Forms.GroupBox gbPFCParam;
        private System.Windows.Forms.NumericUpDown numTr;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown numH;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox gbPT1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox gb2PT1;
        private System.Windows.Forms.Label labPFC_T2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox gbReglerWahl;
        private System.Windows.Forms.RadioButton rbPT1;
        private System.Windows.Forms.Button buttonActPFCChanges;
        public System.Windows.Forms.CheckBox cbRealtimeDevice;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tBLowLimit;
        private System.Windows.Forms.CheckBox cBModelLimited;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.SaveFileDialog saveFileDialogIdentFz;
        private System.Windows.Forms.Label labtwPFC;
        private System.Windows.Forms.Label labhPropoasal;
        private System.Windows.Forms.RadioButton rB2PT1_3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown nudChanDA;
        private System.Windows.Forms.NumericUpDown nudChanImpulse;
        /// <summary>
        /// The chart whose marker collection deleteallTags empties.
        /// </summary>
        private ChartTool.Chart2D chart2D1;
        private System.Windows.Forms.ToolStripButton tsbClearAll;
        private System.Windows.Forms.ToolStripButton TSBClearLast;
        /// <summary>
        /// Unlike timer1 and timer2, this is a System.Timers.Timer, whose Elapsed event runs on a
        /// thread-pool thread unless its SynchronizingObject is set; control access from that event
        /// then needs Invoke.
        /// </summary>
        private System.Timers.Timer timerDraw;
        private System.Windows.Forms.Button butdrawAgain;
        private System.Windows.Forms.Button butLoadBinary;
        private System.Windows.Forms.OpenFileDialog openFileDialogBinary;
        private System.Windows.Forms.CheckBox cBOpenLoop;
        private System.Windows.Forms.TabPage tabPBinary;
        private System.Windows.Forms.Button butCheckBin;
        private System.Windows.Forms.Label labelBinFile;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Button butChckDispar;
        private System.Windows.Forms.CheckedListBox checkLBDisparity;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button butDrawHist;
        private System.Windows.Forms.CheckBox cBHistogram;
        private System.Windows.Forms.Button butDrawHistDt;
        private System.Windows.Forms.Label labelHist;
        private System.Windows.Forms.RadioButton rBFuzzy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Button but2PT1toFZ;
        private System.Windows.Forms.GroupBox gBIT1;
        private System.Windows.Forms.Button butIT1toFZ;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TabPage tabPageFuzzy;
        private System.Windows.Forms.GroupBox gBOut;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.NumericUpDown nudOutFuz;
        private System.Windows.Forms.GroupBox gBIn2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label40;
        public System.Windows.Forms.TextBox tBMin2;
        public System.Windows.Forms.TextBox tBMax2;
        public System.Windows.Forms.RadioButton rBI2;
        public System.Windows.Forms.RadioButton rBD2;
        public System.Windows.Forms.RadioButton rbP2;
        private System.Windows.Forms.Label label45;
        public System.Windows.Forms.TextBox tBGain2;
        private System.Windows.Forms.GroupBox gBFuzzyFile;
        private System.Windows.Forms.Button butFuzEditor;
        private System.Windows.Forms.Button BLoadFuz;
        private System.Windows.Forms.GroupBox gBIn1;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        public System.Windows.Forms.TextBox tBMin1;
        public System.Windows.Forms.TextBox tBMax1;
        public System.Windows.Forms.RadioButton rBI1;
        public System.Windows.Forms.RadioButton rBD1;
        public System.Windows.Forms.RadioButton rBP1;
        private System.Windows.Forms.Label label43;
        public System.Windows.Forms.TextBox tBGain1;
        private System.Windows.Forms.ProgressBar pBOutFuz;
        private System.Windows.Forms.ProgressBar pBIn2;
        private System.Windows.Forms.ProgressBar pBIn1;
        private System.Windows.Forms.Button butActivateChangeFuz;
        public System.Windows.Forms.Label labelFuzFile;
        private System.Windows.Forms.TextBox tBOutFuz;
        private System.Windows.Forms.Label labFuzIn2;
        private System.Windows.Forms.Label labFuzIn1;
        private System.Windows.Forms.Label labFuzOut;
        private System.Windows.Forms.Button Bfztodf;
        private System.Windows.Forms.OpenFileDialog openFileDialogFZPfc;
        private System.Windows.Forms.Label labPFCfile;
        private System.Windows.Forms.Label labelTyp;
        private System.Windows.Forms.GroupBox groupBoxXFilt;
        private System.Windows.Forms.CheckBox cBPFCFilteractive;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox tBPFCprocessFiltT;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox tBPFCprocessFiltK;
        private System.Windows.Forms.Label labelMaxT0;
        private System.Windows.Forms.NumericUpDown PFCmod2PT1Delay;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.NumericUpDown PFCmodPT1delay;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label labLambdaH;
        private System.Windows.Forms.CheckBox cBy2Out;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label44;
        private ChartTool.Chart2D chart2D2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gBParIdent;
        private System.Windows.Forms.NumericUpDown nudDisplayIdent;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.RadioButton rBIdentT2;
        private System.Windows.Forms.RadioButton rBIdentT1;
        private System.Windows.Forms.RadioButton rBIdentK;
        private System.Windows.Forms.Button butUnitStep;
        private System.Windows.Forms.CheckBox cBiHswithTo1;
        private System.Windows.Forms.Button butInitSimul;
        /// <summary>
        /// Public so other classes can read the delay setting for the DBC controller.
        /// </summary>
        public System.Windows.Forms.NumericUpDown nudDelayDBC;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.CheckBox cBEnableDisplay;
        private System.Windows.Forms.CheckBox cBY2correction;
        private System.Windows.Forms.NumericUpDown nuDDelayRLSIdent;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Button butDelToContr;
        public System.Windows.Forms.TextBox tBnumT12PT1;
        public System.Windows.Forms.TextBox tBnumKm2PT1;
        public System.Windows.Forms.TextBox tBnumT1PT1;
        public System.Windows.Forms.TextBox tBnumKmPT1;
        public System.Windows.Forms.TextBox tBnumT22PT1;
        public System.Windows.Forms.TextBox tBnumKIT1;
        public System.Windows.Forms.TextBox tBnumTIT1;
        public System.Windows.Forms.RadioButton rBPT1Bay;
        public System.Windows.Forms.RadioButton rBFZ2;
        public System.Windows.Forms.RadioButton rBIT1PFC;
        public System.Windows.Forms.RadioButton rbFreecon;
        private System.Windows.Forms.RadioButton rBfast;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.RadioButton rBslow;
        private System.Windows.Forms.RadioButton rBmedium;
        private System.Windows.Forms.RadioButton raBCascNew;
        private System.Windows.Forms.Button butCalcCasc;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox tBTn;
        private System.Windows.Forms.TextBox tBKi;
        private System.Windows.Forms.TextBox tBKa;
        private System.Windows.Forms.RadioButton rBSimple;
        private System.Windows.Forms.RadioButton rBAdvanced;
        public System.Windows.Forms.CheckBox cBDistComp;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.NumericUpDown nUDDistTimeConstant;
        private System.Windows.Forms.Label labDistGain;
        private System.Windows.Forms.Label labA0;
        private System.Windows.Forms.Label lab1MinusLambda;
        private System.Windows.Forms.Label lablambda2h;
        private System.Windows.Forms.Label labLambda;
        private System.Windows.Forms.RadioButton rbInsteadDiv;
        private System.Windows.Forms.RadioButton rBinsteadDist;
        private System.Windows.Forms.RadioButton rBInsteadYk1;
        private System.Windows.Forms.Label labDeffective;
        private System.Windows.Forms.Label labKiT0;
        private System.Windows.Forms.Label labIt1distgain;
        private System.Windows.Forms.Label labProcGain;
        public System.Windows.Forms.CheckBox cBPowerLin;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.NumericUpDown nuDXmin;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.NumericUpDown nuDXmax;
        private System.Windows.Forms.RadioButton rBInitWithCascRap;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox tBDistComp;
        private System.Windows.Forms.Button setDiscComp;
        private System.Windows.Forms.CheckBox cBxrWithSH;
        private System.Windows.Forms.NumericUpDown numHDBBay;
        private System.Windows.Forms.Label labDBBay2h;
        private System.Windows.Forms.Label labDBBay1;
        private System.Windows.Forms.GroupBox gBDBBayOptions;
        private System.Windows.Forms.Button butLoadPFC;
        private System.Windows.Forms.Button butStorePFC;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.CheckBox cBWfromADC;
        private System.Windows.Forms.NumericUpDown nuDWInputChan;
        private System.Windows.Forms.CheckBox cBSignalInversion;
        private System.Windows.Forms.GroupBox gBPFCParams;
        private System.Windows.Forms.RadioButton rBDistBrimevo;
        private System.Windows.Forms.RadioButton rBDistCalcRichalet;

        private void deleteallTags()
        {
            // Empties the MarkerControls collection of chart2D1; the plotted data is left as it
            // is.
            chart2D1.MarkerControls.Clear();

        }

        /// <summary>
        /// Writes the selected controller type to a plain text file, one item per line, in the
        /// layout LoadController expects.
        /// </summary>
        private void SaveController(string filename)
        {

            // The StreamWriter(string) constructor creates the file or overwrites an existing one,
            // so an earlier save at the same path is replaced. The using block disposes the writer
            // even if a write throws.
            using (StreamWriter file1 = new StreamWriter(filename))
            {
                // The else-if chain writes a keyword only for the first checked button in this
                // order. If none of these buttons is checked, the file is left empty. Example:
                // with rbPIcon checked, the file holds the single line PI.
                if (rbPcon.Checked) file1.WriteLine("P");
                else if (rbPDT1con.Checked) file1.WriteLine("PT1D");
                else if (rbPIcon.Checked) file1.WriteLine("PI");
                else if (rbPIDT1con.Checked) file1.WriteLine("PT1DI");
                else if (rbAWU1con.Checked) file1.WriteLine("AWU1");
                else if (rbAWU2con.Checked) file1.WriteLine("AWU2");
                else if (rbDBVcon.Checked) file1.WriteLine("DBV");
                else if (rbDBV1con.Checked) file1.WriteLine("DBV1");
                else if (rbORcon.Checked) file1.WriteLine("OR");
                else if (rbCascadedcon.Checked) file1.WriteLine("Cascade");
                else if (rb2Pcon.Checked) file1.WriteLine("2Point");
                else if (rbFreecon.Checked) file1.WriteLine("Free");
                else if (rBPFCcon.Checked)
                {
                    // After the PFC keyword, up to four more lines follow: the model name, the
                    // speed name, fLh and the noise value. LoadController reads all four in this
                    // same order.
                    file1.WriteLine("PFC");

                    // These are separate if statements, not an else-if chain, so a model line is
                    // written for each model button that is checked.
                    if (rbPT1.Checked) file1.WriteLine("PT1model");
                    if (rBIT1PFC.Checked) file1.WriteLine("IT1model");
                    if (rB2PT1_3.Checked) file1.WriteLine("PT1_2model");

                    // The speed keywords FAST, MEDIUM and SLOW are also written by independent
                    // ifs, after the model line.
                    if (rBfast.Checked) file1.WriteLine("FAST");
                    if (rBmedium.Checked) file1.WriteLine("MEDIUM");
                    if (rBslow.Checked) file1.WriteLine("SLOW");
                    // Convert.ToString uses the current culture, so 0.5 is written as "0,5" under
                    // a culture with a decimal comma. LoadController parses it with the current
                    // culture as well, so the file round-trips only under matching number formats.
                    file1.WriteLine(Convert.ToString(fLh));
                    // The noise text goes through meinMain.ConvertToDouble into a local that
                    // starts at 0.0, and the resulting double is written, not the raw text. For
                    // this reason meinMain must refer to a FormMain before this branch runs.
                    double noise = 0.0; meinMain.ConvertToDouble(tbNoiseZ1.Text, ref noise); file1.WriteLine(noise);
                }

                else if (rBPT1Bay.Checked)
                {
                    // PT1BAY writes the raw texts of tBKa and then tBTn without parsing them, so
                    // whatever is in the boxes, even non-numeric text, is stored.
                    file1.WriteLine("PT1BAY");
                    file1.WriteLine(tBKa.Text);
                    file1.WriteLine(tBTn.Text);
                }
                else if (rBFZ2.Checked)
                {
                    // FZ2 uses the same two-line layout as PT1BAY, Ka first and then Tn.
                    file1.WriteLine("FZ2");
                    file1.WriteLine(tBKa.Text);
                    file1.WriteLine(tBTn.Text);
                }
                else if (rBFuzzy.Checked)
                {
                    file1.WriteLine("FUZZY");
                    // Only the label's text is stored here, not the contents it may refer to.
                    file1.WriteLine(this.labelFuzFile.Text);
                }
                else if (raBCascNew.Checked)
                {
                    // CASCNEW writes three raw texts in the order Tn, Ka, Ki, which differs from
                    // the Ka-then-Tn order of PT1BAY and FZ2. The loader follows this order for
                    // each keyword.
                    file1.WriteLine("CASCNEW");
                    file1.WriteLine(tBTn.Text);
                    file1.WriteLine(tBKa.Text);
                    file1.WriteLine(tBKi.Text);
                }

                file1.Close();
            }

        }

        /// <summary>
        /// Restores the controller selection and its values from a file written by SaveController
        /// by checking the matching radio button and filling the related fields or text boxes.
        /// </summary>
        private void LoadController(string filename)
        {
            bool helpb;
            double helpd;
            int helpi1;
            int helpi2;

            // The StreamReader(string) constructor throws if the file does not exist or cannot be
            // opened.
            StreamReader file1 = new StreamReader(filename);  // Öffnet die Datei
            string line;
            string[] parts;

            // ReadLine returns null at the end of the file, which ends the loop. Value lines are
            // read inside their case, so the loop only tests lines that come after a complete
            // keyword block.
            while ((line = file1.ReadLine()) != null)
            {
                // Matching is exact and case-sensitive; a line that is not a known keyword falls
                // through the switch and is skipped.
                switch (line)
                {
                    // Setting Checked to true raises CheckedChanged on the button, so any handlers
                    // attached to it run during loading.
                    case "P": rbPcon.Checked = true;
                        break;
                    case "PT1D":
                        rbPDT1con.Checked = true;
                        break;
                    case "PI":
                        rbPIcon.Checked = true;
                        break;
                    case "PT1DI":
                        rbPIDT1con.Checked = true;
                        break;
                    case "AWU1":
                        rbAWU1con.Checked = true;
                        break;
                    case "AWU2":
                        rbAWU2con.Checked = true;
                        break;
                    case "DBV":
                        rbDBVcon.Checked = true;
                        break;
                    case "DBV1":
                        rbDBV1con.Checked = true;
                        break;
                    case "OR":
                        rbORcon.Checked = true;
                        break;
                    case "Cascade":
                        rbCascadedcon.Checked = true;
                        break;
                    case "2Point":
                        rb2Pcon.Checked = true;
                        break;
                    case "Free":
                        rbFreecon.Checked = true;
                        break;
                    // Four lines are read here without any test, matching the four items
                    // SaveController writes for PFC.
                    case "PFC":
                        rBPFCcon.Checked = true;

                        // A null or unknown model line changes none of the model buttons, so the
                        // earlier selection stays.
                        line = file1.ReadLine();
                        if (line == "PT1model") rbPT1.Checked = true;
                        else if (line == "IT1model") rBIT1PFC.Checked = true;
                        else if (line == "PT1_2model") rB2PT1_3.Checked = true;

                        // The speed line is handled the same way: an unknown or missing value
                        // leaves the current speed button as it was.
                        line = file1.ReadLine();
                        if (line == "FAST") rBfast.Checked = true;

                        else if (line == "MEDIUM") rBmedium.Checked = true;
                        else if (line == "SLOW") rBslow.Checked = true;
                        line = file1.ReadLine();
                        this.fLh = Convert.ToDouble(line);
                        line = file1.ReadLine();
                        // The noise value goes back into the text box as the text that was saved.
                        // A null line is stored as an empty string by the Text setter.
                        this.tbNoiseZ1.Text = line;

                        break;
                    case "PT1BAY":
                        rBPT1Bay.Checked = true;
                        // Reads Ka and then Tn, mirroring the PT1BAY write order; the texts are
                        // not validated here.
                        line = file1.ReadLine();
                        this.tBKa.Text = line;
                        line = file1.ReadLine();
                        this.tBTn.Text = line;

                        break;
                    case "FZ2":
                        rBFZ2.Checked = true;
                        // The FZ2 block uses the same Ka-then-Tn order as PT1BAY.
                        line = file1.ReadLine();
                        this.tBKa.Text = line;
                        line = file1.ReadLine();
                        this.tBTn.Text = line;

                        break;
                    case "FUZZY":
                        rBFuzzy.Checked = true;
                        // Restores the label's text only; nothing else is loaded for the fuzzy
                        // controller here.
                        line = file1.ReadLine();
                        this.labelFuzFile.Text = line;

                        break;
                    case "CASCNEW":
                        // Reads Tn, Ka and Ki in the order SaveController wrote them for CASCNEW.
                        // Swapping these reads would put each value into the wrong box without any
                        // error.
                        this.raBCascNew.Checked = true;
                        line = file1.ReadLine();
                        this.tBTn.Text = line;
                        line = file1.ReadLine();
                       
                        this.tBKa.Text = line;
                        line = file1.ReadLine();
                        this.tBKi.Text = line;

                        break;

                }
            }
            // Closes the reader once the loop has consumed every line.
            file1.Close();
        }

    }

}
