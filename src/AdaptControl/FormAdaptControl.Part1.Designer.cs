namespace AdaptControl
{
    public partial class FormAdaptControl : System.Windows.Forms.Form
    {
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
	        this.components = new System.ComponentModel.Container();
	        this.labeldTMAX = new System.Windows.Forms.Label();
	        this.label13 = new System.Windows.Forms.Label();
	        this.labeldT = new System.Windows.Forms.Label();
	        this.label11 = new System.Windows.Forms.Label();
	        this.labelT0 = new System.Windows.Forms.Label();
	        this.label9 = new System.Windows.Forms.Label();
	        this.labelW = new System.Windows.Forms.Label();
	        this.labelXr = new System.Windows.Forms.Label();
	        this.labelX = new System.Windows.Forms.Label();
	        this.label5 = new System.Windows.Forms.Label();
	        this.label4 = new System.Windows.Forms.Label();
	        this.label3 = new System.Windows.Forms.Label();
	        this.cbDA1impulse = new System.Windows.Forms.CheckBox();
	        this.cbIdentificationActive = new System.Windows.Forms.CheckBox();
	        this.cbAdaptionActive = new System.Windows.Forms.CheckBox();
	        this.cbRealtimeDevice = new System.Windows.Forms.CheckBox();
	        this.groupBox1 = new System.Windows.Forms.GroupBox();
	        this.butdrawAgain = new System.Windows.Forms.Button();
	        this.cbDisplayW = new System.Windows.Forms.CheckBox();
	        this.cbDisplayXr = new System.Windows.Forms.CheckBox();
	        this.cbDisplayX = new System.Windows.Forms.CheckBox();
	        this.label2 = new System.Windows.Forms.Label();
	        this.label1 = new System.Windows.Forms.Label();
	        this.numPoints = new System.Windows.Forms.NumericUpDown();
	        this.numTimeInterval = new System.Windows.Forms.NumericUpDown();
	        this.cBUnitSR = new System.Windows.Forms.CheckBox();
	        this.butProcStepResp = new System.Windows.Forms.Button();
	        this.buttonRSR = new System.Windows.Forms.Button();
	        this.buttonStop = new System.Windows.Forms.Button();
	        this.buttonRUN = new System.Windows.Forms.Button();
	        this.panel3 = new System.Windows.Forms.Panel();
	        this.groupBoxVersion = new System.Windows.Forms.GroupBox();
	        this.rBProf = new System.Windows.Forms.RadioButton();
	        this.rBStud = new System.Windows.Forms.RadioButton();
	        this.groupBox2 = new System.Windows.Forms.GroupBox();
	        this.rbORcon = new System.Windows.Forms.RadioButton();
	        this.raBCascNew = new System.Windows.Forms.RadioButton();
	        this.rBFuzzy = new System.Windows.Forms.RadioButton();
	        this.rBPFCcon = new System.Windows.Forms.RadioButton();
	        this.butFreeContr = new System.Windows.Forms.Button();
	        this.rbPIDT1con = new System.Windows.Forms.RadioButton();
	        this.rbAWU1con = new System.Windows.Forms.RadioButton();
	        this.rbPIcon = new System.Windows.Forms.RadioButton();
	        this.rb2Pcon = new System.Windows.Forms.RadioButton();
	        this.rbPDT1con = new System.Windows.Forms.RadioButton();
	        this.rbAWU2con = new System.Windows.Forms.RadioButton();
	        this.rbPcon = new System.Windows.Forms.RadioButton();
	        this.rbCascadedcon = new System.Windows.Forms.RadioButton();
	        this.rbDBVcon = new System.Windows.Forms.RadioButton();
	        this.rbFreecon = new System.Windows.Forms.RadioButton();
	        this.rbDBV1con = new System.Windows.Forms.RadioButton();
	        this.panel4 = new System.Windows.Forms.Panel();
	        this.Tabs = new System.Windows.Forms.TabControl();
	        this.tabPage1 = new System.Windows.Forms.TabPage();
	        this.chart2D1 = new ChartTool.Chart2D();
	        this.tabPagePar = new System.Windows.Forms.TabPage();
	        this.label63 = new System.Windows.Forms.Label();
	        this.cBWfromADC = new System.Windows.Forms.CheckBox();
	        this.nuDWInputChan = new System.Windows.Forms.NumericUpDown();
	        this.groupBox10 = new System.Windows.Forms.GroupBox();
	        this.nudDelayDBC = new System.Windows.Forms.NumericUpDown();
	        this.label34 = new System.Windows.Forms.Label();
	        this.groupBoxLimit = new System.Windows.Forms.GroupBox();
	        this.label38 = new System.Windows.Forms.Label();
	        this.label37 = new System.Windows.Forms.Label();
	        this.tBLowLimit = new System.Windows.Forms.TextBox();
	        this.cbLimitation = new System.Windows.Forms.CheckBox();
	        this.label32 = new System.Windows.Forms.Label();
	        this.tbLimitation = new System.Windows.Forms.TextBox();
	        this.dataGridViewControllerPar = new System.Windows.Forms.DataGridView();
	        this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	        this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	        this.tbComp = new System.Windows.Forms.TextBox();
	        this.label29 = new System.Windows.Forms.Label();
	        this.groupBox11 = new System.Windows.Forms.GroupBox();
	        this.rbReal = new System.Windows.Forms.RadioButton();
	        this.rbIdeal = new System.Windows.Forms.RadioButton();
	        this.buttonPQenter = new System.Windows.Forms.Button();
	        this.groupBox8 = new System.Windows.Forms.GroupBox();
	        this.cBSignalInversion = new System.Windows.Forms.CheckBox();
	        this.cBPowerLin = new System.Windows.Forms.CheckBox();
	        this.label24 = new System.Windows.Forms.Label();
	        this.nudChanDA = new System.Windows.Forms.NumericUpDown();
	        this.label21 = new System.Windows.Forms.Label();
	        this.nudSignalIn = new System.Windows.Forms.NumericUpDown();
	        this.textBox5 = new System.Windows.Forms.TextBox();
	        this.label20 = new System.Windows.Forms.Label();
	        this.textBox4 = new System.Windows.Forms.TextBox();
	        this.label19 = new System.Windows.Forms.Label();
	        this.label18 = new System.Windows.Forms.Label();
	        this.groupBox3 = new System.Windows.Forms.GroupBox();
	        this.cBxrWithSH = new System.Windows.Forms.CheckBox();
	        this.butUnitStep = new System.Windows.Forms.Button();
	        this.cBOpenLoop = new System.Windows.Forms.CheckBox();
	        this.butLoadBinary = new System.Windows.Forms.Button();
	        this.grBoxInitPI = new System.Windows.Forms.GroupBox();
	        this.label14 = new System.Windows.Forms.Label();
	        this.label12 = new System.Windows.Forms.Label();
	        this.label10 = new System.Windows.Forms.Label();
	        this.label6 = new System.Windows.Forms.Label();
	        this.tBiniQ1 = new System.Windows.Forms.TextBox();
	        this.tBiniTn = new System.Windows.Forms.TextBox();
	        this.tBiniQ0 = new System.Windows.Forms.TextBox();
	        this.tbIniKr = new System.Windows.Forms.TextBox();
	        this.cbNoiseZ1 = new System.Windows.Forms.CheckBox();
	        this.tbNoiseZ1 = new System.Windows.Forms.TextBox();
	        this.tbPulse = new System.Windows.Forms.TextBox();
	        this.label8 = new System.Windows.Forms.Label();
	        this.groupBox7 = new System.Windows.Forms.GroupBox();
	        this.rBInitWithCascRap = new System.Windows.Forms.RadioButton();
	        this.rbInitialXByCon = new System.Windows.Forms.RadioButton();
	        this.rbInitialUoffByPI = new System.Windows.Forms.RadioButton();
	        this.tbXroff = new System.Windows.Forms.TextBox();
	        this.rbInitialUoffByP = new System.Windows.Forms.RadioButton();
	        this.label17 = new System.Windows.Forms.Label();
	        this.rbInitialXroff = new System.Windows.Forms.RadioButton();
	        this.rbInitialXr0 = new System.Windows.Forms.RadioButton();
	        this.groupBox6 = new System.Windows.Forms.GroupBox();
	        this.rbXrAfterStepZero = new System.Windows.Forms.RadioButton();
	        this.rbXrAfterStepLastX = new System.Windows.Forms.RadioButton();
	        this.groupBox5 = new System.Windows.Forms.GroupBox();
	        this.rbSignalAtZ2 = new System.Windows.Forms.RadioButton();
	        this.rbSignalAtZ1 = new System.Windows.Forms.RadioButton();
	        this.rbSignalAtW = new System.Windows.Forms.RadioButton();
	        this.groupBox4 = new System.Windows.Forms.GroupBox();
	        this.rbRectContinous = new System.Windows.Forms.RadioButton();
	        this.rbImpulsAutostop = new System.Windows.Forms.RadioButton();
	        this.rbStepAutostop = new System.Windows.Forms.RadioButton();
	        this.tbUoff = new System.Windows.Forms.TextBox();
	        this.label16 = new System.Windows.Forms.Label();
	        this.tbAmp = new System.Windows.Forms.TextBox();
	        this.label15 = new System.Windows.Forms.Label();
	        this.tabPage3AdvPar = new System.Windows.Forms.TabPage();
	        this.chart2D2 = new ChartTool.Chart2D();
	        this.panel1 = new System.Windows.Forms.Panel();
	        this.cBEnableDisplay = new System.Windows.Forms.CheckBox();
	        this.gBParIdent = new System.Windows.Forms.GroupBox();
	        this.label61 = new System.Windows.Forms.Label();
	        this.nuDXmin = new System.Windows.Forms.NumericUpDown();
	        this.label60 = new System.Windows.Forms.Label();
	        this.nuDXmax = new System.Windows.Forms.NumericUpDown();
	        this.nudDisplayIdent = new System.Windows.Forms.NumericUpDown();
	        this.label53 = new System.Windows.Forms.Label();
	        this.rBIdentT2 = new System.Windows.Forms.RadioButton();
	        this.rBIdentT1 = new System.Windows.Forms.RadioButton();
	        this.rBIdentK = new System.Windows.Forms.RadioButton();
	        this.groupBox9 = new System.Windows.Forms.GroupBox();
	        this.rBslow = new System.Windows.Forms.RadioButton();
	        this.rBmedium = new System.Windows.Forms.RadioButton();
	        this.rBfast = new System.Windows.Forms.RadioButton();
	        this.label55 = new System.Windows.Forms.Label();
	        this.tBT2Ident = new System.Windows.Forms.TextBox();
	        this.labT2ident = new System.Windows.Forms.Label();
	        this.butDelToContr = new System.Windows.Forms.Button();
	        this.nuDDelayRLSIdent = new System.Windows.Forms.NumericUpDown();
	        this.label54 = new System.Windows.Forms.Label();
	        this.labelType = new System.Windows.Forms.Label();
	        this.nudChanImpulse = new System.Windows.Forms.NumericUpDown();
	        this.dataGridViewProcessPar = new System.Windows.Forms.DataGridView();
	        this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	        this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	        this.butInitControl = new System.Windows.Forms.Button();
	        this.butSaveIdentProc = new System.Windows.Forms.Button();
	        this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
	        this.label28 = new System.Windows.Forms.Label();
	        this.tBVFident = new System.Windows.Forms.TextBox();
	        this.tBT1Ident = new System.Windows.Forms.TextBox();
	        this.tBAlpha = new System.Windows.Forms.TextBox();
	        this.label27 = new System.Windows.Forms.Label();
	        this.label26 = new System.Windows.Forms.Label();
	        this.labT1ident = new System.Windows.Forms.Label();
	        this.tBKident = new System.Windows.Forms.TextBox();
	        this.label23 = new System.Windows.Forms.Label();
	        this.tabPage5x = new System.Windows.Forms.TabPage();
	        this.tbLastValuesX = new System.Windows.Forms.TextBox();
	        this.toolStrip5LastX = new System.Windows.Forms.ToolStrip();
	        this.tsbClearX_ = new System.Windows.Forms.ToolStripButton();
	        this.tsbSaveX_ = new System.Windows.Forms.ToolStripButton();
	        this.tsbReportX_ = new System.Windows.Forms.ToolStripButton();
	        this.tabPage4LastXr = new System.Windows.Forms.TabPage();
	        this.tBLastValuesXr = new System.Windows.Forms.TextBox();
	        this.toolStrip5Xr = new System.Windows.Forms.ToolStrip();
	        this.tsbClearXr = new System.Windows.Forms.ToolStripButton();
	        this.tsbSaveXr = new System.Windows.Forms.ToolStripButton();
	        this.tsbReportXr = new System.Windows.Forms.ToolStripButton();
	        this.tabPage7LastW = new System.Windows.Forms.TabPage();
	        this.tBLastValuesW = new System.Windows.Forms.TextBox();
	        this.toolStrip5W = new System.Windows.Forms.ToolStrip();
	        this.tsbClearW = new System.Windows.Forms.ToolStripButton();
	        this.tsbsaveW = new System.Windows.Forms.ToolStripButton();
	        this.tsbReportW = new System.Windows.Forms.ToolStripButton();
	        this.tabPage6ConPar = new System.Windows.Forms.TabPage();
	        this.butAktivatepqChange = new System.Windows.Forms.Button();
	        this.butLoadContr = new System.Windows.Forms.Button();
	        this.butSaveContr = new System.Windows.Forms.Button();
	        this.label7 = new System.Windows.Forms.Label();
	        this.tbBeforePQenter = new System.Windows.Forms.TextBox();
	        this.tabPagePFC = new System.Windows.Forms.TabPage();
	        this.gBPFCParams = new System.Windows.Forms.GroupBox();
	        this.labLambda = new System.Windows.Forms.Label();
	        this.lablambda2h = new System.Windows.Forms.Label();
	        this.lab1MinusLambda = new System.Windows.Forms.Label();
	        this.labA0 = new System.Windows.Forms.Label();
	        this.labDistGain = new System.Windows.Forms.Label();
	        this.labKiT0 = new System.Windows.Forms.Label();
	        this.labDeffective = new System.Windows.Forms.Label();
	        this.labIt1distgain = new System.Windows.Forms.Label();
	        this.labProcGain = new System.Windows.Forms.Label();
	        this.butLoadPFC = new System.Windows.Forms.Button();
	        this.butStorePFC = new System.Windows.Forms.Button();
	        this.gBDBBayOptions = new System.Windows.Forms.GroupBox();
	        this.rBDistBrimevo = new System.Windows.Forms.RadioButton();
	        this.rBDistCalcRichalet = new System.Windows.Forms.RadioButton();
	        this.cBiHswithTo1 = new System.Windows.Forms.CheckBox();
	        this.groupBoxXFilt = new System.Windows.Forms.GroupBox();
	        this.cBPFCFilteractive = new System.Windows.Forms.CheckBox();
	        this.label49 = new System.Windows.Forms.Label();
	        this.tBPFCprocessFiltT = new System.Windows.Forms.TextBox();
	        this.label50 = new System.Windows.Forms.Label();
	        this.tBPFCprocessFiltK = new System.Windows.Forms.TextBox();
	        this.cBY2correction = new System.Windows.Forms.CheckBox();
	        this.cBDistComp = new System.Windows.Forms.CheckBox();
	        this.nUDDistTimeConstant = new System.Windows.Forms.NumericUpDown();
	        this.label59 = new System.Windows.Forms.Label();
	        this.numHDBBay = new System.Windows.Forms.NumericUpDown();
	        this.labDBBay2h = new System.Windows.Forms.Label();
	        this.labDBBay1 = new System.Windows.Forms.Label();
	        this.tBDistComp = new System.Windows.Forms.TextBox();
	        this.setDiscComp = new System.Windows.Forms.Button();
	        this.rbInsteadDiv = new System.Windows.Forms.RadioButton();
	        this.rBinsteadDist = new System.Windows.Forms.RadioButton();
	        this.rBInsteadYk1 = new System.Windows.Forms.RadioButton();
	        this.cBy2Out = new System.Windows.Forms.CheckBox();
	        this.labelTyp = new System.Windows.Forms.Label();
	        this.labPFCfile = new System.Windows.Forms.Label();
	        this.Bfztodf = new System.Windows.Forms.Button();
	        this.gBIT1 = new System.Windows.Forms.GroupBox();
	        this.butIT1toFZ = new System.Windows.Forms.Button();
	        this.tBnumTIT1 = new System.Windows.Forms.TextBox();
	        this.label41 = new System.Windows.Forms.Label();
	        this.tBnumKIT1 = new System.Windows.Forms.TextBox();
	        this.label42 = new System.Windows.Forms.Label();
	        this.dataGridView1 = new System.Windows.Forms.DataGridView();
	        this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	        this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	        this.cBModelLimited = new System.Windows.Forms.CheckBox();
	        this.buttonActPFCChanges = new System.Windows.Forms.Button();
	        this.gbReglerWahl = new System.Windows.Forms.GroupBox();
	        this.PFCmod2PT1Delay = new System.Windows.Forms.NumericUpDown();
	        this.label52 = new System.Windows.Forms.Label();
	        this.rBIT1PFC = new System.Windows.Forms.RadioButton();
	        this.rBFZ2 = new System.Windows.Forms.RadioButton();
	        this.rB2PT1_3 = new System.Windows.Forms.RadioButton();
	        this.rBPT1Bay = new System.Windows.Forms.RadioButton();
	        this.rbPT1 = new System.Windows.Forms.RadioButton();
	        this.gb2PT1 = new System.Windows.Forms.GroupBox();
	        this.but2PT1toFZ = new System.Windows.Forms.Button();
	        this.tBnumT22PT1 = new System.Windows.Forms.TextBox();
	        this.labhPropoasal = new System.Windows.Forms.Label();
	        this.tBnumT12PT1 = new System.Windows.Forms.TextBox();
	        this.labtwPFC = new System.Windows.Forms.Label();
	        this.labPFC_T2 = new System.Windows.Forms.Label();
	        this.label35 = new System.Windows.Forms.Label();
	        this.tBnumKm2PT1 = new System.Windows.Forms.TextBox();
	        this.label36 = new System.Windows.Forms.Label();
	        this.gbPT1 = new System.Windows.Forms.GroupBox();
	        this.PFCmodPT1delay = new System.Windows.Forms.NumericUpDown();
	        this.label51 = new System.Windows.Forms.Label();
	        this.label31 = new System.Windows.Forms.Label();
	        this.tBnumT1PT1 = new System.Windows.Forms.TextBox();
	        this.label33 = new System.Windows.Forms.Label();
	        this.tBnumKmPT1 = new System.Windows.Forms.TextBox();
	        this.gbPFCParam = new System.Windows.Forms.GroupBox();
	        this.labLambdaH = new System.Windows.Forms.Label();
	        this.numTr = new System.Windows.Forms.NumericUpDown();
	        this.label22 = new System.Windows.Forms.Label();
	        this.numH = new System.Windows.Forms.NumericUpDown();
	        this.label30 = new System.Windows.Forms.Label();
	        this.tabPBinary = new System.Windows.Forms.TabPage();
	        this.label62 = new System.Windows.Forms.Label();
	        this.butCalcCasc = new System.Windows.Forms.Button();
	        this.label58 = new System.Windows.Forms.Label();
	        this.label57 = new System.Windows.Forms.Label();
	        this.label56 = new System.Windows.Forms.Label();
	        this.tBTn = new System.Windows.Forms.TextBox();
	        this.tBKi = new System.Windows.Forms.TextBox();
	        this.tBKa = new System.Windows.Forms.TextBox();
	        this.checkLBDisparity = new System.Windows.Forms.CheckedListBox();
	        this.butChckDispar = new System.Windows.Forms.Button();
	        this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
	        this.butCheckBin = new System.Windows.Forms.Button();
	        this.labelBinFile = new System.Windows.Forms.Label();
	        this.button1 = new System.Windows.Forms.Button();
	        this.tabPageFuzzy = new System.Windows.Forms.TabPage();
	        this.label48 = new System.Windows.Forms.Label();
	        this.label44 = new System.Windows.Forms.Label();
	        this.butActivateChangeFuz = new System.Windows.Forms.Button();
	        this.gBOut = new System.Windows.Forms.GroupBox();
	        this.labFuzOut = new System.Windows.Forms.Label();
	        this.tBOutFuz = new System.Windows.Forms.TextBox();
	        this.pBOutFuz = new System.Windows.Forms.ProgressBar();
	        this.label39 = new System.Windows.Forms.Label();
	        this.nudOutFuz = new System.Windows.Forms.NumericUpDown();
	        this.gBIn2 = new System.Windows.Forms.GroupBox();
	        this.labFuzIn2 = new System.Windows.Forms.Label();
	        this.pBIn2 = new System.Windows.Forms.ProgressBar();
	        this.label25 = new System.Windows.Forms.Label();
	        this.label40 = new System.Windows.Forms.Label();
	        this.tBMin2 = new System.Windows.Forms.TextBox();
	        this.tBMax2 = new System.Windows.Forms.TextBox();
	        this.rBI2 = new System.Windows.Forms.RadioButton();
	        this.rBD2 = new System.Windows.Forms.RadioButton();
	        this.rbP2 = new System.Windows.Forms.RadioButton();
	        this.label45 = new System.Windows.Forms.Label();
	        this.tBGain2 = new System.Windows.Forms.TextBox();
	        this.gBFuzzyFile = new System.Windows.Forms.GroupBox();
	        this.butFuzEditor = new System.Windows.Forms.Button();
	        this.BLoadFuz = new System.Windows.Forms.Button();
	        this.labelFuzFile = new System.Windows.Forms.Label();
	        this.gBIn1 = new System.Windows.Forms.GroupBox();
	        this.labFuzIn1 = new System.Windows.Forms.Label();
	        this.pBIn1 = new System.Windows.Forms.ProgressBar();
	        this.label46 = new System.Windows.Forms.Label();
	        this.label47 = new System.Windows.Forms.Label();
	        this.tBMin1 = new System.Windows.Forms.TextBox();
	        this.tBMax1 = new System.Windows.Forms.TextBox();
	        this.rBI1 = new System.Windows.Forms.RadioButton();
	        this.rBD1 = new System.Windows.Forms.RadioButton();
	        this.rBP1 = new System.Windows.Forms.RadioButton();
	        this.label43 = new System.Windows.Forms.Label();
	        this.tBGain1 = new System.Windows.Forms.TextBox();
	        this.tsbClearX = new System.Windows.Forms.ToolStripButton();
	        this.tsbSaveFileX = new System.Windows.Forms.ToolStripButton();
	        this.tsbReportX = new System.Windows.Forms.ToolStripButton();
	        this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
	        this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
	        this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
	        this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
	        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
	        this.rsbHelp = new System.Windows.Forms.ToolStripButton();
	        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
	        this.TSBClearLast = new System.Windows.Forms.ToolStripButton();
	        this.tsbClearAll = new System.Windows.Forms.ToolStripButton();
	        this.tsbWriteReport = new System.Windows.Forms.ToolStripButton();
	        this.tsbGreenOK = new System.Windows.Forms.ToolStripButton();
	        this.tsbClose = new System.Windows.Forms.ToolStripButton();
	        this.panel2 = new System.Windows.Forms.Panel();
	        this.butInitSimul = new System.Windows.Forms.Button();
	        this.groupBox13 = new System.Windows.Forms.GroupBox();
	        this.labelMaxT0 = new System.Windows.Forms.Label();
	        this.labelHist = new System.Windows.Forms.Label();
	        this.butDrawHistDt = new System.Windows.Forms.Button();
	        this.butDrawHist = new System.Windows.Forms.Button();
	        this.cBHistogram = new System.Windows.Forms.CheckBox();
	        this.labXFiltered = new System.Windows.Forms.Label();
	        this.labelMaxPoints = new System.Windows.Forms.Label();
	        this.groupBox12 = new System.Windows.Forms.GroupBox();
	        this.saveFileDialogSim = new System.Windows.Forms.SaveFileDialog();
	        this.timer1 = new System.Windows.Forms.Timer(this.components);
	        this.timer2 = new System.Windows.Forms.Timer(this.components);
	        this.statusStrip1 = new System.Windows.Forms.StatusStrip();
	        this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
	        this.tStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
	        this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
	        this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
	        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
	        this.saveDialogCon = new System.Windows.Forms.SaveFileDialog();
	        this.openFileDialogCon = new System.Windows.Forms.OpenFileDialog();
	        this.saveFileDialogIdentFz = new System.Windows.Forms.SaveFileDialog();
	        this.timerDraw = new System.Timers.Timer();
	        this.openFileDialogBinary = new System.Windows.Forms.OpenFileDialog();
	        this.openFileDialogFZPfc = new System.Windows.Forms.OpenFileDialog();
	        this.rBAdvanced = new System.Windows.Forms.RadioButton();
	        this.rBSimple = new System.Windows.Forms.RadioButton();
	        this.groupBox1.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.numPoints)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.numTimeInterval)).BeginInit();
	        this.panel3.SuspendLayout();
	        this.groupBoxVersion.SuspendLayout();
	        this.groupBox2.SuspendLayout();
	        this.panel4.SuspendLayout();
	        this.Tabs.SuspendLayout();
	        this.tabPage1.SuspendLayout();
	        this.tabPagePar.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.nuDWInputChan)).BeginInit();
	        this.groupBox10.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.nudDelayDBC)).BeginInit();
	        this.groupBoxLimit.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewControllerPar)).BeginInit();
	        this.groupBox11.SuspendLayout();
	        this.groupBox8.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudSignalIn)).BeginInit();
	        this.groupBox3.SuspendLayout();
	        this.grBoxInitPI.SuspendLayout();
	        this.groupBox7.SuspendLayout();
	        this.groupBox6.SuspendLayout();
	        this.groupBox5.SuspendLayout();
	        this.groupBox4.SuspendLayout();
	        this.tabPage3AdvPar.SuspendLayout();
	        this.panel1.SuspendLayout();
	        this.gBParIdent.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.nuDXmin)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nuDXmax)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudDisplayIdent)).BeginInit();
	        this.groupBox9.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.nuDDelayRLSIdent)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudChanImpulse)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProcessPar)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
	        this.tabPage5x.SuspendLayout();
	        this.toolStrip5LastX.SuspendLayout();
	        this.tabPage4LastXr.SuspendLayout();
	        this.toolStrip5Xr.SuspendLayout();
	        this.tabPage7LastW.SuspendLayout();
	        this.toolStrip5W.SuspendLayout();
	        this.tabPage6ConPar.SuspendLayout();
	        this.tabPagePFC.SuspendLayout();
	        this.gBPFCParams.SuspendLayout();
	        this.gBDBBayOptions.SuspendLayout();
	        this.groupBoxXFilt.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.nUDDistTimeConstant)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.numHDBBay)).BeginInit();
	        this.gBIT1.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
	        this.gbReglerWahl.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.PFCmod2PT1Delay)).BeginInit();
	        this.gb2PT1.SuspendLayout();
	        this.gbPT1.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.PFCmodPT1delay)).BeginInit();
	        this.gbPFCParam.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.numTr)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.numH)).BeginInit();
	        this.tabPBinary.SuspendLayout();
	        this.tabPageFuzzy.SuspendLayout();
	        this.gBOut.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.nudOutFuz)).BeginInit();
	        this.gBIn2.SuspendLayout();
	        this.gBFuzzyFile.SuspendLayout();
	        this.gBIn1.SuspendLayout();
	        this.toolStrip1.SuspendLayout();
	        this.panel2.SuspendLayout();
	        this.groupBox13.SuspendLayout();
	        this.groupBox12.SuspendLayout();
	        this.statusStrip1.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.timerDraw)).BeginInit();
	        this.SuspendLayout();
	        // 
	        // labeldTMAX
	        // 
	        this.labeldTMAX.Location = new System.Drawing.Point(1310, 146);
	        this.labeldTMAX.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
	        this.labeldTMAX.Name = "labeldTMAX";
	        this.labeldTMAX.Size = new System.Drawing.Size(82, 25);
	        this.labeldTMAX.TabIndex = 26;
	        this.labeldTMAX.Text = "      ";
	        this.labeldTMAX.Visible = false;
	        // 
	        // label13
	        // 
	        this.label13.AutoSize = true;
	        this.label13.ForeColor = System.Drawing.SystemColors.HotTrack;
	        this.label13.Location = new System.Drawing.Point(1200, 146);
	        this.label13.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
	        this.label13.Name = "label13";
	        this.label13.Size = new System.Drawing.Size(95, 25);
	        this.label13.TabIndex = 25;
	        this.label13.Text = "dTMAX=";
	        // 
	        // labeldT
	        // 
	        this.labeldT.Location = new System.Drawing.Point(1310, 94);
	        this.labeldT.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
	        this.labeldT.Name = "labeldT";
	        this.labeldT.Size = new System.Drawing.Size(82, 25);
	        this.labeldT.TabIndex = 24;
	        // 
	        // label11
	        // 
	        this.label11.AutoSize = true;
	        this.label11.ForeColor = System.Drawing.SystemColors.HotTrack;
	        this.label11.Location = new System.Drawing.Point(1200, 94);
	        this.label11.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
	        this.label11.Name = "label11";
	        this.label11.Size = new System.Drawing.Size(49, 25);
	        this.label11.TabIndex = 23;
	        this.label11.Text = "dT=";
	        // 
	        // labelT0
	        // 
	        this.labelT0.Location = new System.Drawing.Point(1310, 48);
	        this.labelT0.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
	        this.labelT0.Name = "labelT0";
	        this.labelT0.Size = new System.Drawing.Size(82, 25);
	        this.labelT0.TabIndex = 22;
	        // 
	        // label9
	        // 
	        this.label9.AutoSize = true;
	        this.label9.ForeColor = System.Drawing.SystemColors.HotTrack;
	        this.label9.Location = new System.Drawing.Point(1200, 48);
	        this.label9.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
	        this.label9.Name = "label9";
	        this.label9.Size = new System.Drawing.Size(49, 25);
	        this.label9.TabIndex = 21;
	        this.label9.Text = "T0=";
	        // 
	        // labelW
	        // 
	        this.labelW.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.labelW.Location = new System.Drawing.Point(92, 158);
	        this.labelW.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
	        this.labelW.Name = "labelW";
	        this.labelW.Size = new System.Drawing.Size(134, 48);
	        this.labelW.TabIndex = 20;
	        this.labelW.Text = "0";
	        // 
	        // labelXr
	        // 
	        this.labelXr.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.labelXr.Location = new System.Drawing.Point(92, 94);
	        this.labelXr.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
	        this.labelXr.Name = "labelXr";
	        this.labelXr.Size = new System.Drawing.Size(134, 48);
	        this.labelXr.TabIndex = 19;
	        this.labelXr.Text = "0";
	        // 
	        // labelX
	        // 
	        this.labelX.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.labelX.Location = new System.Drawing.Point(92, 31);
	        this.labelX.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
	        this.labelX.Name = "labelX";
	        this.labelX.Size = new System.Drawing.Size(138, 44);
	        this.labelX.TabIndex = 18;
	        this.labelX.Text = "0";
	        // 
	        // label5
	        // 
	        this.label5.AutoSize = true;
	        this.label5.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.label5.ForeColor = System.Drawing.SystemColors.HotTrack;
	        this.label5.Location = new System.Drawing.Point(12, 158);
	        this.label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
	        this.label5.Name = "label5";
	        this.label5.Size = new System.Drawing.Size(85, 57);
	        this.label5.TabIndex = 17;
	        this.label5.Text = "W=";
	        // 
	        // label4
	        // 
	        this.label4.AutoSize = true;
	        this.label4.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.label4.ForeColor = System.Drawing.SystemColors.HotTrack;
	        this.label4.Location = new System.Drawing.Point(12, 94);
	        this.label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
	        this.label4.Name = "label4";
	        this.label4.Size = new System.Drawing.Size(87, 57);
	        this.label4.TabIndex = 16;
	        this.label4.Text = "Xr=";
	        // 
	        // label3
	        // 
	        this.label3.AutoSize = true;
	        this.label3.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.label3.ForeColor = System.Drawing.SystemColors.HotTrack;
	        this.label3.Location = new System.Drawing.Point(12, 31);
	        this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
	        this.label3.Name = "label3";
	        this.label3.Size = new System.Drawing.Size(85, 57);
	        this.label3.TabIndex = 15;
	        this.label3.Text = "X =";
	        // 
	        // cbDA1impulse
	        // 
	        this.cbDA1impulse.AutoSize = true;
	        this.cbDA1impulse.Location = new System.Drawing.Point(18, 604);
	        this.cbDA1impulse.Margin = new System.Windows.Forms.Padding(6);
	        this.cbDA1impulse.Name = "cbDA1impulse";
	        this.cbDA1impulse.Size = new System.Drawing.Size(229, 29);
	        this.cbDA1impulse.TabIndex = 14;
	        this.cbDA1impulse.Text = "DA1-impulse Chan:";
	        this.cbDA1impulse.UseVisualStyleBackColor = true;
	        // 
	        // cbIdentificationActive
	        // 
	        this.cbIdentificationActive.AutoSize = true;
	        this.cbIdentificationActive.Location = new System.Drawing.Point(24, 17);
	        this.cbIdentificationActive.Margin = new System.Windows.Forms.Padding(6);
	        this.cbIdentificationActive.Name = "cbIdentificationActive";
	        this.cbIdentificationActive.Size = new System.Drawing.Size(230, 29);
	        this.cbIdentificationActive.TabIndex = 13;
	        this.cbIdentificationActive.Text = "Identification Active";
	        this.cbIdentificationActive.UseVisualStyleBackColor = true;
	        this.cbIdentificationActive.CheckedChanged += new System.EventHandler(this.cbIdentificationActive_CheckedChanged);
	        // 
	        // cbAdaptionActive
	        // 
	        this.cbAdaptionActive.AutoSize = true;
	        this.cbAdaptionActive.BackColor = System.Drawing.Color.GreenYellow;
	        this.cbAdaptionActive.Enabled = false;
	        this.cbAdaptionActive.Location = new System.Drawing.Point(24, 62);
	        this.cbAdaptionActive.Margin = new System.Windows.Forms.Padding(6);
	        this.cbAdaptionActive.Name = "cbAdaptionActive";
	        this.cbAdaptionActive.Size = new System.Drawing.Size(194, 29);
	        this.cbAdaptionActive.TabIndex = 12;
	        this.cbAdaptionActive.Text = "Adaption Active";
	        this.cbAdaptionActive.UseVisualStyleBackColor = false;
	        // 
	        // cbRealtimeDevice
	        // 
	        this.cbRealtimeDevice.AutoSize = true;
	        this.cbRealtimeDevice.Location = new System.Drawing.Point(1206, 188);
	        this.cbRealtimeDevice.Margin = new System.Windows.Forms.Padding(6);
	        this.cbRealtimeDevice.Name = "cbRealtimeDevice";
	        this.cbRealtimeDevice.Size = new System.Drawing.Size(191, 29);
	        this.cbRealtimeDevice.TabIndex = 11;
	        this.cbRealtimeDevice.Text = "Realtime Curve";
	        this.cbRealtimeDevice.UseVisualStyleBackColor = true;
	        this.cbRealtimeDevice.CheckedChanged += new System.EventHandler(this.cbRealtimeDevice_CheckedChanged);
	        // 
	        // groupBox1
	        // 
	        this.groupBox1.Controls.Add(this.butdrawAgain);
	        this.groupBox1.Controls.Add(this.cbDisplayW);
	        this.groupBox1.Controls.Add(this.cbDisplayXr);
	        this.groupBox1.Controls.Add(this.cbDisplayX);
	        this.groupBox1.Location = new System.Drawing.Point(602, 17);
	        this.groupBox1.Margin = new System.Windows.Forms.Padding(6);
	        this.groupBox1.Name = "groupBox1";
	        this.groupBox1.Padding = new System.Windows.Forms.Padding(6);
	        this.groupBox1.Size = new System.Drawing.Size(148, 213);
	        this.groupBox1.TabIndex = 9;
	        this.groupBox1.TabStop = false;
	        this.groupBox1.Text = "Display";
	        // 
	        // butdrawAgain
	        // 
	        this.butdrawAgain.Image = global::VELVARIX7CSharp.Properties.Resources.drawcurve;
	        this.butdrawAgain.Location = new System.Drawing.Point(20, 158);
	        this.butdrawAgain.Margin = new System.Windows.Forms.Padding(6);
	        this.butdrawAgain.Name = "butdrawAgain";
	        this.butdrawAgain.Size = new System.Drawing.Size(MaxDelay, 56);
	        this.butdrawAgain.TabIndex = 3;
	        this.toolTip1.SetToolTip(this.butdrawAgain, "Draw Again");
	        this.butdrawAgain.UseVisualStyleBackColor = true;
	        this.butdrawAgain.Click += new System.EventHandler(this.butdrawAgain_Click);
	        // 
	        // cbDisplayW
	        // 
	        this.cbDisplayW.AutoSize = true;
	        this.cbDisplayW.Location = new System.Drawing.Point(20, 115);
	        this.cbDisplayW.Margin = new System.Windows.Forms.Padding(6);
	        this.cbDisplayW.Name = "cbDisplayW";
	        this.cbDisplayW.Size = new System.Drawing.Size(64, 29);
	        this.cbDisplayW.TabIndex = 2;
	        this.cbDisplayW.Text = "W";
	        this.cbDisplayW.UseVisualStyleBackColor = true;
	        // 
	        // cbDisplayXr
	        // 
	        this.cbDisplayXr.AutoSize = true;
	        this.cbDisplayXr.Location = new System.Drawing.Point(20, 77);
	        this.cbDisplayXr.Margin = new System.Windows.Forms.Padding(6);
	        this.cbDisplayXr.Name = "cbDisplayXr";
	        this.cbDisplayXr.Size = new System.Drawing.Size(65, 29);
	        this.cbDisplayXr.TabIndex = 1;
	        this.cbDisplayXr.Text = "Xr";
	        this.cbDisplayXr.UseVisualStyleBackColor = true;
	        // 
	        // cbDisplayX
	        // 
	        this.cbDisplayX.AutoSize = true;
	        this.cbDisplayX.Checked = true;
	        this.cbDisplayX.CheckState = System.Windows.Forms.CheckState.Checked;
	        this.cbDisplayX.Location = new System.Drawing.Point(20, 38);
	        this.cbDisplayX.Margin = new System.Windows.Forms.Padding(6);
	        this.cbDisplayX.Name = "cbDisplayX";
	        this.cbDisplayX.Size = new System.Drawing.Size(58, 29);
	        this.cbDisplayX.TabIndex = 0;
	        this.cbDisplayX.Text = "X";
	        this.cbDisplayX.UseVisualStyleBackColor = true;
	        // 
	        // label2
	        // 
	        this.label2.AutoSize = true;
	        this.label2.Location = new System.Drawing.Point(494, 117);
	        this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
	        this.label2.Name = "label2";
	        this.label2.Size = new System.Drawing.Size(70, 25);
	        this.label2.TabIndex = 8;
	        this.label2.Text = "points";
	        // 
	        // label1
	        // 
	        this.label1.AutoSize = true;
	        this.label1.Location = new System.Drawing.Point(498, 42);
	        this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
	        this.label1.Name = "label1";
	        this.label1.Size = new System.Drawing.Size(79, 25);
	        this.label1.TabIndex = 7;
	        this.label1.Text = "To(ms)";
	        // 
	        // numPoints
	        // 
	        this.numPoints.Location = new System.Drawing.Point(370, maxnp2);
	        this.numPoints.Margin = new System.Windows.Forms.Padding(6);
	        this.numPoints.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
	        this.numPoints.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
	        this.numPoints.Name = "numPoints";
	        this.numPoints.Size = new System.Drawing.Size(112, 31);
	        this.numPoints.TabIndex = 6;
	        this.numPoints.Value = new decimal(new int[] {
            MaxDelay,
            0,
            0,
            0});
	        this.numPoints.ValueChanged += new System.EventHandler(this.numPoints_ValueChanged);
	        // 
	        // numTimeInterval
	        // 
	        this.numTimeInterval.Location = new System.Drawing.Point(370, 38);
	        this.numTimeInterval.Margin = new System.Windows.Forms.Padding(6);
	        this.numTimeInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
	        this.numTimeInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
	        this.numTimeInterval.Name = "numTimeInterval";
	        this.numTimeInterval.Size = new System.Drawing.Size(112, 31);
	        this.numTimeInterval.TabIndex = 5;
	        this.numTimeInterval.Value = new decimal(new int[] {
            filtnb,
            0,
            0,
            0});
	        this.numTimeInterval.ValueChanged += new System.EventHandler(this.numTimeInterval_ValueChanged);
	        // 
	        // cBUnitSR
	        // 
	        this.cBUnitSR.AutoSize = true;
	        this.cBUnitSR.Location = new System.Drawing.Point(304, 115);
	        this.cBUnitSR.Margin = new System.Windows.Forms.Padding(6);
	        this.cBUnitSR.Name = "cBUnitSR";
	        this.cBUnitSR.Size = new System.Drawing.Size(56, 29);
	        this.cBUnitSR.TabIndex = 4;
	        this.cBUnitSR.Text = "1";
	        this.toolTip1.SetToolTip(this.cBUnitSR, "if checked you get the unit step response");
	        this.cBUnitSR.UseVisualStyleBackColor = true;
	        // 
	        // butProcStepResp
	        // 
	        this.butProcStepResp.Enabled = false;
	        this.butProcStepResp.Location = new System.Drawing.Point(162, MaxDelay);
	        this.butProcStepResp.Margin = new System.Windows.Forms.Padding(6);
	        this.butProcStepResp.Name = "butProcStepResp";
	        this.butProcStepResp.Size = new System.Drawing.Size(130, 60);
	        this.butProcStepResp.TabIndex = 3;
	        this.butProcStepResp.Text = "StartPSR";
	        this.toolTip1.SetToolTip(this.butProcStepResp, "Start process step response (no feedback)");
	        this.butProcStepResp.UseVisualStyleBackColor = true;
	        this.butProcStepResp.Click += new System.EventHandler(this.butProcStepResp_Click);
	        // 
	        // buttonRSR
	        // 
	        this.buttonRSR.Enabled = false;
	        this.buttonRSR.Location = new System.Drawing.Point(162, 25);
	        this.buttonRSR.Margin = new System.Windows.Forms.Padding(6);
	        this.buttonRSR.Name = "buttonRSR";
	        this.buttonRSR.Size = new System.Drawing.Size(130, 60);
	        this.buttonRSR.TabIndex = 2;
	        this.buttonRSR.Text = "StartRSR";
	        this.toolTip1.SetToolTip(this.buttonRSR, "Start Reference or disturbance step response");
	        this.buttonRSR.UseVisualStyleBackColor = true;
	        this.buttonRSR.Click += new System.EventHandler(this.buttonRSR_Click);
	        // 
	        // buttonStop
	        // 
	        this.buttonStop.Enabled = false;
	        this.buttonStop.Image = global::VELVARIX7CSharp.Properties.Resources.Stop;
	        this.buttonStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	        this.buttonStop.Location = new System.Drawing.Point(20, MaxDelay);
	        this.buttonStop.Margin = new System.Windows.Forms.Padding(6);
	        this.buttonStop.Name = "buttonStop";
	        this.buttonStop.Size = new System.Drawing.Size(130, 60);
	        this.buttonStop.TabIndex = 1;
	        this.buttonStop.Text = "STOP";
	        this.buttonStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	        this.toolTip1.SetToolTip(this.buttonStop, "Stop real time mode");
	        this.buttonStop.UseVisualStyleBackColor = true;
	        this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
	        // 
	        // buttonRUN
	        // 
	        this.buttonRUN.Image = global::VELVARIX7CSharp.Properties.Resources.Run;
	        this.buttonRUN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	        this.buttonRUN.Location = new System.Drawing.Point(20, 25);
	        this.buttonRUN.Margin = new System.Windows.Forms.Padding(6);
	        this.buttonRUN.Name = "buttonRUN";
	        this.buttonRUN.Size = new System.Drawing.Size(130, 60);
	        this.buttonRUN.TabIndex = 0;
	        this.buttonRUN.Text = "RUN";
	        this.buttonRUN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	        this.toolTip1.SetToolTip(this.buttonRUN, "Start initial conditions");
	        this.buttonRUN.UseVisualStyleBackColor = true;
	        this.buttonRUN.Click += new System.EventHandler(this.buttonRUN_Click);
	        // 
	        // panel3
	        // 
	        this.panel3.Controls.Add(this.groupBoxVersion);
	        this.panel3.Controls.Add(this.groupBox2);
	        this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
	        this.panel3.Location = new System.Drawing.Point(0, 294);
	        this.panel3.Margin = new System.Windows.Forms.Padding(6);
	        this.panel3.Name = "panel3";
	        this.panel3.Size = new System.Drawing.Size(2038, 183);
	        this.panel3.TabIndex = 2;
	        // 
	        // groupBoxVersion
	        // 
	        this.groupBoxVersion.Controls.Add(this.rBProf);
	        this.groupBoxVersion.Controls.Add(this.rBStud);
	        this.groupBoxVersion.Location = new System.Drawing.Point(8, 13);
	        this.groupBoxVersion.Margin = new System.Windows.Forms.Padding(6);
	        this.groupBoxVersion.Name = "groupBoxVersion";
	        this.groupBoxVersion.Padding = new System.Windows.Forms.Padding(6);
	        this.groupBoxVersion.Size = new System.Drawing.Size(176, 150);
	        this.groupBoxVersion.TabIndex = 3;
	        this.groupBoxVersion.TabStop = false;
	        this.groupBoxVersion.Text = "Version";
	        // 
	        // rBProf
	        // 
	        this.rBProf.AutoSize = true;
	        this.rBProf.Checked = true;
	        this.rBProf.Location = new System.Drawing.Point(34, 44);
	        this.rBProf.Margin = new System.Windows.Forms.Padding(6);
	        this.rBProf.Name = "rBProf";
	        this.rBProf.Size = new System.Drawing.Size(82, 29);
	        this.rBProf.TabIndex = 1;
	        this.rBProf.TabStop = true;
	        this.rBProf.Text = "Prof";
	        this.rBProf.UseVisualStyleBackColor = true;
	        // 
	        // rBStud
	        // 
	        this.rBStud.AutoSize = true;
	        this.rBStud.Location = new System.Drawing.Point(34, 88);
	        this.rBStud.Margin = new System.Windows.Forms.Padding(6);
	        this.rBStud.Name = "rBStud";
	        this.rBStud.Size = new System.Drawing.Size(87, 29);
	        this.rBStud.TabIndex = 2;
	        this.rBStud.Text = "Stud";
	        this.rBStud.UseVisualStyleBackColor = true;
	        this.rBStud.CheckedChanged += new System.EventHandler(this.rBStud_CheckedChanged);
	        // 
	        // groupBox2
	        // 
	        this.groupBox2.Controls.Add(this.rbORcon);
	        this.groupBox2.Controls.Add(this.raBCascNew);
	        this.groupBox2.Controls.Add(this.rBFuzzy);
	        this.groupBox2.Controls.Add(this.rBPFCcon);
	        this.groupBox2.Controls.Add(this.butFreeContr);
	        this.groupBox2.Controls.Add(this.rbPIDT1con);
	        this.groupBox2.Controls.Add(this.rbAWU1con);
	        this.groupBox2.Controls.Add(this.rbPIcon);
	        this.groupBox2.Controls.Add(this.rb2Pcon);
	        this.groupBox2.Controls.Add(this.rbPDT1con);
	        this.groupBox2.Controls.Add(this.rbAWU2con);
	        this.groupBox2.Controls.Add(this.rbPcon);
	        this.groupBox2.Controls.Add(this.rbCascadedcon);
	        this.groupBox2.Controls.Add(this.rbDBVcon);
	        this.groupBox2.Controls.Add(this.rbFreecon);
	        this.groupBox2.Controls.Add(this.rbDBV1con);
	        this.groupBox2.Location = new System.Drawing.Point(196, 13);
	        this.groupBox2.Margin = new System.Windows.Forms.Padding(6);
	        this.groupBox2.Name = "groupBox2";
	        this.groupBox2.Padding = new System.Windows.Forms.Padding(6);
	        this.groupBox2.Size = new System.Drawing.Size(1444, 150);
	        this.groupBox2.TabIndex = 0;
	        this.groupBox2.TabStop = false;
	        this.groupBox2.Text = "Controller Type";
	        // 
	        // rbORcon
	        // 
	        this.rbORcon.AutoSize = true;
	        this.rbORcon.BackColor = System.Drawing.Color.GreenYellow;
	        this.rbORcon.Location = new System.Drawing.Point(658, 42);
	        this.rbORcon.Margin = new System.Windows.Forms.Padding(6);
	        this.rbORcon.Name = "rbORcon";
	        this.rbORcon.Size = new System.Drawing.Size(176, 29);
	        this.rbORcon.TabIndex = 8;
	        this.rbORcon.TabStop = true;
	        this.rbORcon.Text = "OR                 ";
	        this.rbORcon.UseVisualStyleBackColor = false;
	        this.rbORcon.CheckedChanged += new System.EventHandler(this.rbORcon_CheckedChanged);
	        // 
	        // raBCascNew
	        // 
	        this.raBCascNew.AutoSize = true;
	        this.raBCascNew.Location = new System.Drawing.Point(858, 88);
	        this.raBCascNew.Margin = new System.Windows.Forms.Padding(6);
	        this.raBCascNew.Name = "raBCascNew";
	        this.raBCascNew.Size = new System.Drawing.Size(129, 29);
	        this.raBCascNew.TabIndex = 15;
	        this.raBCascNew.TabStop = true;
	        this.raBCascNew.Text = "Casc rap";
	        this.toolTip1.SetToolTip(this.raBCascNew, "Cascaded controller for rap-and-pinion dive");
	        this.raBCascNew.UseVisualStyleBackColor = true;
	        this.raBCascNew.CheckedChanged += new System.EventHandler(this.raBCascNew_CheckedChanged);
	        // 
	        // rBFuzzy
	        // 
	        this.rBFuzzy.AutoSize = true;
	        this.rBFuzzy.Location = new System.Drawing.Point(1232, 42);
	        this.rBFuzzy.Margin = new System.Windows.Forms.Padding(6);
	        this.rBFuzzy.Name = "rBFuzzy";
	        this.rBFuzzy.Size = new System.Drawing.Size(146, 29);
	        this.rBFuzzy.TabIndex = 14;
	        this.rBFuzzy.TabStop = true;
	        this.rBFuzzy.Text = "Fuzzy Con";
	        this.rBFuzzy.UseVisualStyleBackColor = true;
	        this.rBFuzzy.CheckedChanged += new System.EventHandler(this.rBFuzzy_CheckedChanged);
	        // 
	        // rBPFCcon
	        // 
	        this.rBPFCcon.AutoSize = true;
	        this.rBPFCcon.BackColor = System.Drawing.Color.GreenYellow;
	        this.rBPFCcon.Location = new System.Drawing.Point(658, 88);
	        this.rBPFCcon.Margin = new System.Windows.Forms.Padding(6);
	        this.rBPFCcon.Name = "rBPFCcon";
	        this.rBPFCcon.Size = new System.Drawing.Size(179, 29);
	        this.rBPFCcon.TabIndex = 13;
	        this.rBPFCcon.TabStop = true;
	        this.rBPFCcon.Text = "PFC + DB bay";
	        this.rBPFCcon.UseVisualStyleBackColor = false;
	        this.rBPFCcon.CheckedChanged += new System.EventHandler(this.rBPFCcon_CheckedChanged);
	        // 
	        // butFreeContr
	        // 
	        this.butFreeContr.Location = new System.Drawing.Point(1040, 83);
	        this.butFreeContr.Margin = new System.Windows.Forms.Padding(6);
	        this.butFreeContr.Name = "butFreeContr";
	        this.butFreeContr.Size = new System.Drawing.Size(154, 44);
	        this.butFreeContr.TabIndex = 12;
	        this.butFreeContr.Text = "Edit free PID";
	        this.toolTip1.SetToolTip(this.butFreeContr, "Open definition window for free PIDT1-controller");
	        this.butFreeContr.UseVisualStyleBackColor = true;
	        this.butFreeContr.Click += new System.EventHandler(this.butFreeContr_Click);
	        // 
	        // rbPIDT1con
	        // 
	        this.rbPIDT1con.AutoSize = true;
	        this.rbPIDT1con.Location = new System.Drawing.Point(174, 88);
	        this.rbPIDT1con.Margin = new System.Windows.Forms.Padding(6);
	        this.rbPIDT1con.Name = "rbPIDT1con";
	        this.rbPIDT1con.Size = new System.Drawing.Size(102, 29);
	        this.rbPIDT1con.TabIndex = 3;
	        this.rbPIDT1con.TabStop = true;
	        this.rbPIDT1con.Text = "PIDT1";
	        this.rbPIDT1con.UseVisualStyleBackColor = true;
	        this.rbPIDT1con.CheckedChanged += new System.EventHandler(this.rbPIDT1con_CheckedChanged);
	        // 
	        // rbAWU1con
	        // 
	        this.rbAWU1con.AutoSize = true;
	        this.rbAWU1con.Location = new System.Drawing.Point(308, 42);
	        this.rbAWU1con.Margin = new System.Windows.Forms.Padding(6);
	        this.rbAWU1con.Name = "rbAWU1con";
	        this.rbAWU1con.Size = new System.Drawing.Size(117, 29);
	        this.rbAWU1con.TabIndex = 4;
	        this.rbAWU1con.TabStop = true;
	        this.rbAWU1con.Text = "PI AWU";
	        this.rbAWU1con.UseVisualStyleBackColor = true;
	        this.rbAWU1con.CheckedChanged += new System.EventHandler(this.rbAWU1con_CheckedChanged);
	        // 
	        // rbPIcon
	        // 
	        this.rbPIcon.AutoSize = true;
	        this.rbPIcon.Location = new System.Drawing.Point(174, 42);
	        this.rbPIcon.Margin = new System.Windows.Forms.Padding(6);
	        this.rbPIcon.Name = "rbPIcon";
	        this.rbPIcon.Size = new System.Drawing.Size(68, 29);
	        this.rbPIcon.TabIndex = 2;
	        this.rbPIcon.TabStop = true;
	        this.rbPIcon.Text = "PI ";
	        this.rbPIcon.UseVisualStyleBackColor = true;
	        this.rbPIcon.CheckedChanged += new System.EventHandler(this.rbPIcon_CheckedChanged);
	        // 
	        // rb2Pcon
	        // 
	        this.rb2Pcon.AutoSize = true;
	        this.rb2Pcon.Location = new System.Drawing.Point(1232, 88);
	        this.rb2Pcon.Margin = new System.Windows.Forms.Padding(6);
	        this.rb2Pcon.Name = "rb2Pcon";
	        this.rb2Pcon.Size = new System.Drawing.Size(111, 29);
	        this.rb2Pcon.TabIndex = 11;
	        this.rb2Pcon.TabStop = true;
	        this.rb2Pcon.Text = "2P-con";
	        this.rb2Pcon.UseVisualStyleBackColor = true;
	        this.rb2Pcon.CheckedChanged += new System.EventHandler(this.rb2Pcon_CheckedChanged);
	        // 
	        // rbPDT1con
	        // 
	        this.rbPDT1con.AutoSize = true;
	        this.rbPDT1con.Location = new System.Drawing.Point(42, 88);
	        this.rbPDT1con.Margin = new System.Windows.Forms.Padding(6);
	        this.rbPDT1con.Name = "rbPDT1con";
	        this.rbPDT1con.Size = new System.Drawing.Size(97, 29);
	        this.rbPDT1con.TabIndex = 1;
	        this.rbPDT1con.TabStop = true;
	        this.rbPDT1con.Text = "PDT1";
	        this.rbPDT1con.UseVisualStyleBackColor = true;
	        this.rbPDT1con.CheckedChanged += new System.EventHandler(this.rbPDT1con_CheckedChanged);
	        // 
	        // rbAWU2con
	        // 
	        this.rbAWU2con.AutoSize = true;
	        this.rbAWU2con.Location = new System.Drawing.Point(308, 88);
	        this.rbAWU2con.Margin = new System.Windows.Forms.Padding(6);
	        this.rbAWU2con.Name = "rbAWU2con";
	        this.rbAWU2con.Size = new System.Drawing.Size(157, 29);
	        this.rbAWU2con.TabIndex = 5;
	        this.rbAWU2con.TabStop = true;
	        this.rbAWU2con.Text = "PIDT1 AWU";
	        this.rbAWU2con.UseVisualStyleBackColor = true;
	        this.rbAWU2con.CheckedChanged += new System.EventHandler(this.rbAWU2con_CheckedChanged);
	        // 
	        // rbPcon
	        // 
	        this.rbPcon.AutoSize = true;
	        this.rbPcon.Checked = true;
	        this.rbPcon.Location = new System.Drawing.Point(44, 42);
	        this.rbPcon.Margin = new System.Windows.Forms.Padding(6);
	        this.rbPcon.Name = "rbPcon";
	        this.rbPcon.Size = new System.Drawing.Size(57, 29);
	        this.rbPcon.TabIndex = 0;
	        this.rbPcon.TabStop = true;
	        this.rbPcon.Text = "P";
	        this.rbPcon.UseVisualStyleBackColor = true;
	        this.rbPcon.CheckedChanged += new System.EventHandler(this.rbPcon_CheckedChanged);
	        // 
	        // rbCascadedcon
	        // 
	        this.rbCascadedcon.AutoSize = true;
	        this.rbCascadedcon.Location = new System.Drawing.Point(858, 42);
	        this.rbCascadedcon.Margin = new System.Windows.Forms.Padding(6);
	        this.rbCascadedcon.Name = "rbCascadedcon";
	        this.rbCascadedcon.Size = new System.Drawing.Size(161, 29);
	        this.rbCascadedcon.TabIndex = filtnb;
	        this.rbCascadedcon.TabStop = true;
	        this.rbCascadedcon.Text = "Casc Breath";
	        this.rbCascadedcon.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
	        this.toolTip1.SetToolTip(this.rbCascadedcon, "Cascaded controller for breathing system");
	        this.rbCascadedcon.UseVisualStyleBackColor = true;
	        this.rbCascadedcon.CheckedChanged += new System.EventHandler(this.rbCascadedcon_CheckedChanged);
	        // 
	        // rbDBVcon
	        // 
	        this.rbDBVcon.AutoSize = true;
	        this.rbDBVcon.BackColor = System.Drawing.Color.GreenYellow;
	        this.rbDBVcon.Location = new System.Drawing.Point(502, 42);
	        this.rbDBVcon.Margin = new System.Windows.Forms.Padding(6);
	        this.rbDBVcon.Name = "rbDBVcon";
	        this.rbDBVcon.Size = new System.Drawing.Size(154, 29);
	        this.rbDBVcon.TabIndex = 6;
	        this.rbDBVcon.TabStop = true;
	        this.rbDBVcon.Text = "DB(V)         ";
	        this.rbDBVcon.UseVisualStyleBackColor = false;
	        this.rbDBVcon.CheckedChanged += new System.EventHandler(this.rbDBVcon_CheckedChanged);
	        // 
	        // rbFreecon
	        // 
	        this.rbFreecon.AutoSize = true;
	        this.rbFreecon.Location = new System.Drawing.Point(1040, 42);
	        this.rbFreecon.Margin = new System.Windows.Forms.Padding(6);
	        this.rbFreecon.Name = "rbFreecon";
	        this.rbFreecon.Size = new System.Drawing.Size(127, 29);
	        this.rbFreecon.TabIndex = 9;
	        this.rbFreecon.TabStop = true;
	        this.rbFreecon.Text = "Free PID";
	        this.rbFreecon.UseVisualStyleBackColor = true;
	        this.rbFreecon.CheckedChanged += new System.EventHandler(this.rbFreecon_CheckedChanged);
	        // 
	        // rbDBV1con
	        // 
	        this.rbDBV1con.AutoSize = true;
	        this.rbDBV1con.BackColor = System.Drawing.Color.GreenYellow;
	        this.rbDBV1con.Location = new System.Drawing.Point(502, 88);
	        this.rbDBV1con.Margin = new System.Windows.Forms.Padding(6);
	        this.rbDBV1con.Name = "rbDBV1con";
	        this.rbDBV1con.Size = new System.Drawing.Size(196, 29);
	        this.rbDBV1con.TabIndex = 7;
	        this.rbDBV1con.TabStop = true;
	        this.rbDBV1con.Text = "DB(V+1)            ";
	        this.rbDBV1con.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	        this.rbDBV1con.UseVisualStyleBackColor = false;
	        this.rbDBV1con.CheckedChanged += new System.EventHandler(this.rbDBV1con_CheckedChanged);
	        // 
	        // panel4
	        // 
	        this.panel4.Controls.Add(this.Tabs);
	        this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.panel4.Location = new System.Drawing.Point(0, 477);
	        this.panel4.Margin = new System.Windows.Forms.Padding(6);
	        this.panel4.Name = "panel4";
	        this.panel4.Size = new System.Drawing.Size(2038, 880);
	        this.panel4.TabIndex = 3;
	        // 
	        // Tabs
	        // 
	        this.Tabs.Controls.Add(this.tabPage1);
	        this.Tabs.Controls.Add(this.tabPagePar);
	        this.Tabs.Controls.Add(this.tabPage3AdvPar);
	        this.Tabs.Controls.Add(this.tabPage5x);
	        this.Tabs.Controls.Add(this.tabPage4LastXr);
	        this.Tabs.Controls.Add(this.tabPage7LastW);
	        this.Tabs.Controls.Add(this.tabPage6ConPar);
	        this.Tabs.Controls.Add(this.tabPagePFC);
	        this.Tabs.Controls.Add(this.tabPBinary);
	        this.Tabs.Controls.Add(this.tabPageFuzzy);
	        this.Tabs.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.Tabs.Location = new System.Drawing.Point(0, 0);
	        this.Tabs.Margin = new System.Windows.Forms.Padding(6);
	        this.Tabs.Name = "Tabs";
	        this.Tabs.SelectedIndex = 0;
	        this.Tabs.Size = new System.Drawing.Size(2038, 880);
	        this.Tabs.TabIndex = 0;
	        this.Tabs.SelectedIndexChanged += new System.EventHandler(this.Tabs_SelectedIndexChanged_1);
	        // 
	        // tabPage1
	        // 
	        this.tabPage1.Controls.Add(this.chart2D1);
	        this.tabPage1.Location = new System.Drawing.Point(8, 39);
	        this.tabPage1.Margin = new System.Windows.Forms.Padding(6);
	        this.tabPage1.Name = "tabPage1";
	        this.tabPage1.Padding = new System.Windows.Forms.Padding(6);
	        this.tabPage1.Size = new System.Drawing.Size(2022, 833);
	        this.tabPage1.TabIndex = 0;
	        this.tabPage1.Text = "Curve";
	        this.tabPage1.UseVisualStyleBackColor = true;
	        // 
	        // chart2D1
	        // 
	        this.chart2D1.AllClearButton = false;
	        this.chart2D1.AutoScaleButton = false;
	        this.chart2D1.BackColorButton = false;
	        this.chart2D1.BottomTitle = "";
	        this.chart2D1.ButtonLinLog = false;
	        this.chart2D1.ButtonPanel = false;
	        this.chart2D1.ColorBlackButton = false;
	        this.chart2D1.CurveColor0 = System.Drawing.Color.Blue;
	        this.chart2D1.CurveColor1 = System.Drawing.Color.Red;
	        this.chart2D1.CurveColor2 = System.Drawing.Color.Green;
	        this.chart2D1.CurveColor3 = System.Drawing.Color.Black;
	        this.chart2D1.CurveColor4 = System.Drawing.Color.Orange;
	        this.chart2D1.CurveColor5 = System.Drawing.Color.Fuchsia;
	        this.chart2D1.CurveColor6 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
	        this.chart2D1.CurveColor7 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
	        this.chart2D1.CurveColor8 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
	        this.chart2D1.CurveColor9 = System.Drawing.Color.Yellow;
	        this.chart2D1.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.chart2D1.EditorButton = false;
	        this.chart2D1.Germanlanguage = false;
	        this.chart2D1.InfoButton = false;
	        this.chart2D1.IsY2 = new bool[filtnb];
	        this.chart2D1.LastClearButton = false;
	        this.chart2D1.LegendButton = false;
	        this.chart2D1.LoadButton = false;
	        this.chart2D1.Location = new System.Drawing.Point(6, 6);
	        this.chart2D1.Margin = new System.Windows.Forms.Padding(12);
	        this.chart2D1.MinimumSize = new System.Drawing.Size(1000, 577);
	        this.chart2D1.Name = "chart2D1";
	        this.chart2D1.PenScaleButton = false;
	        this.chart2D1.PrintButton = false;
	        this.chart2D1.SaveButton = false;
	        this.chart2D1.ScallingButton = false;
	        this.chart2D1.Size = new System.Drawing.Size(2010, 821);
	        this.chart2D1.TabIndex = 0;
	        this.chart2D1.TitleButton = false;
	        this.chart2D1.TopTitle = "";
	        this.chart2D1.XGap = 1F;
	        this.chart2D1.XGrid = true;
	        this.chart2D1.XGridButton = false;
	        this.chart2D1.XLOG = false;
	        this.chart2D1.XMajGrid = float.NaN;
	        this.chart2D1.XMax = 10F;
	        this.chart2D1.XMin = 0F;
	        this.chart2D1.XMinGrid = 0F;
	        this.chart2D1.Y2Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.Auto;
	        this.chart2D1.Y2Grid = false;
	        this.chart2D1.YGap = 1F;
	        this.chart2D1.YGrid = true;
	        this.chart2D1.YGridButton = false;
	        this.chart2D1.YMajGrid = float.NaN;
	        this.chart2D1.YMax = 10F;
	        this.chart2D1.YMin = 0F;
	        this.chart2D1.YMinGrid = 0F;
	        this.chart2D1.ZoomButton = false;
	        // 
	        // tabPagePar
	        // 
	        this.tabPagePar.Controls.Add(this.label63);
	        this.tabPagePar.Controls.Add(this.cBWfromADC);
	        this.tabPagePar.Controls.Add(this.nuDWInputChan);
	        this.tabPagePar.Controls.Add(this.groupBox10);
	        this.tabPagePar.Controls.Add(this.groupBox8);
	        this.tabPagePar.Controls.Add(this.groupBox3);
	        this.tabPagePar.Location = new System.Drawing.Point(8, 39);
	        this.tabPagePar.Margin = new System.Windows.Forms.Padding(6);
	        this.tabPagePar.Name = "tabPagePar";
	        this.tabPagePar.Padding = new System.Windows.Forms.Padding(6);
	        this.tabPagePar.Size = new System.Drawing.Size(2022, 833);
	        this.tabPagePar.TabIndex = 1;
	        this.tabPagePar.Text = "Parameters";
	        this.tabPagePar.UseVisualStyleBackColor = true;
	        // 
	        // label63
	        // 
	        this.label63.AutoSize = true;
	        this.label63.Location = new System.Drawing.Point(182, 704);
	        this.label63.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
	        this.label63.Name = "label63";
	        this.label63.Size = new System.Drawing.Size(167, 25);
	        this.label63.TabIndex = 42;
	        this.label63.Text = "W input channel";
	        this.label63.Visible = false;
	        // 
	        // cBWfromADC
	        // 
	        this.cBWfromADC.AutoSize = true;
	        this.cBWfromADC.Location = new System.Drawing.Point(80, 663);
	        this.cBWfromADC.Name = "cBWfromADC";
	        this.cBWfromADC.Size = new System.Drawing.Size(274, 29);
	        this.cBWfromADC.TabIndex = 1;
	        this.cBWfromADC.Text = "Desired value from ADC";
	        this.cBWfromADC.UseVisualStyleBackColor = true;
	        this.cBWfromADC.CheckedChanged += new System.EventHandler(this.cBWfromADC_CheckedChanged);
	        // 
	        // nuDWInputChan
	        // 
	        this.nuDWInputChan.Location = new System.Drawing.Point(80, 701);
	        this.nuDWInputChan.Margin = new System.Windows.Forms.Padding(6);
	        this.nuDWInputChan.Name = "nuDWInputChan";
	        this.nuDWInputChan.Size = new System.Drawing.Size(90, 31);
	        this.nuDWInputChan.TabIndex = 41;
	        this.nuDWInputChan.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
	        this.nuDWInputChan.Visible = false;
	        // 
	        // groupBox10
	        // 
	        this.groupBox10.Controls.Add(this.nudDelayDBC);
	        this.groupBox10.Controls.Add(this.label34);
	        this.groupBox10.Controls.Add(this.groupBoxLimit);
	        this.groupBox10.Controls.Add(this.dataGridViewControllerPar);
	        this.groupBox10.Controls.Add(this.tbComp);
	        InitializeComponentPart2();
	        InitializeComponentPart3();
	        InitializeComponentPart4();
        }
    }
}
