namespace I2C
{
    partial class I2CCH341
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.numAO0 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.numAO1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.butInit = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label5NOK = new System.Windows.Forms.Label();
            this.tBAI0 = new System.Windows.Forms.TextBox();
            this.tBAI1 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rB0to5Volt = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.nuDVCCMCP4725 = new System.Windows.Forms.NumericUpDown();
            this.rBRange05V = new System.Windows.Forms.RadioButton();
            this.rBRangeStand = new System.Windows.Forms.RadioButton();
            this.cBSecondDAC = new System.Windows.Forms.CheckBox();
            this.timerAnzeigeZeiten = new System.Windows.Forms.Timer(this.components);
            this.butZero = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labPosCnt = new System.Windows.Forms.Label();
            this.rBCnt1 = new System.Windows.Forms.RadioButton();
            this.rBAI1 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labcnt = new System.Windows.Forms.Label();
            this.rBCnt2 = new System.Windows.Forms.RadioButton();
            this.rBA2 = new System.Windows.Forms.RadioButton();
            this.gBCounter = new System.Windows.Forms.GroupBox();
            this.rBWithCounter = new System.Windows.Forms.RadioButton();
            this.rBNoCounter = new System.Windows.Forms.RadioButton();
            this.cBSecondADC = new System.Windows.Forms.CheckBox();
            this.cBOnlyPos = new System.Windows.Forms.CheckBox();
            this.rB100khz = new System.Windows.Forms.RadioButton();
            this.rB400khz = new System.Windows.Forms.RadioButton();
            this.rBGain23 = new System.Windows.Forms.RadioButton();
            this.rBGain1 = new System.Windows.Forms.RadioButton();
            this.rBGain2 = new System.Windows.Forms.RadioButton();
            this.rBGain4 = new System.Windows.Forms.RadioButton();
            this.rBGain8 = new System.Windows.Forms.RadioButton();
            this.rBGain16 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rBWithVD = new System.Windows.Forms.RadioButton();
            this.rBVoltDevider = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.gBPresets = new System.Windows.Forms.GroupBox();
            this.rBSerie = new System.Windows.Forms.RadioButton();
            this.rBProto2 = new System.Windows.Forms.RadioButton();
            this.rBproto1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.but17V = new System.Windows.Forms.Button();
            this.butneg99V = new System.Windows.Forms.Button();
            this.but0Volt = new System.Windows.Forms.Button();
            this.but99Volt = new System.Windows.Forms.Button();
            this.but10V = new System.Windows.Forms.Button();
            this.butM10V = new System.Windows.Forms.Button();
            this.labBufHigh = new System.Windows.Forms.Label();
            this.labBufLow = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numAO0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAO1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuDVCCMCP4725)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gBCounter.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gBPresets.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // numAO0
            // 
            this.numAO0.DecimalPlaces = 1;
            this.numAO0.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numAO0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numAO0.Location = new System.Drawing.Point(139, 306);
            this.numAO0.Margin = new System.Windows.Forms.Padding(6);
            this.numAO0.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numAO0.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numAO0.Name = "numAO0";
            this.numAO0.Size = new System.Drawing.Size(240, 56);
            this.numAO0.TabIndex = 3;
            this.numAO0.ValueChanged += new System.EventHandler(this.numAO0_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 44);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 25);
            this.label3.TabIndex = 6;
            this.label3.Text = "AI 0 Wert:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 318);
            this.label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 25);
            this.label4.TabIndex = 6;
            this.label4.Text = "AO 0 Wert:";
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // numAO1
            // 
            this.numAO1.DecimalPlaces = 1;
            this.numAO1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numAO1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numAO1.Location = new System.Drawing.Point(139, 386);
            this.numAO1.Margin = new System.Windows.Forms.Padding(6);
            this.numAO1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numAO1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numAO1.Name = "numAO1";
            this.numAO1.Size = new System.Drawing.Size(240, 56);
            this.numAO1.TabIndex = 3;
            this.numAO1.Visible = false;
            this.numAO1.ValueChanged += new System.EventHandler(this.numAO1_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 46);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 25);
            this.label1.TabIndex = 6;
            this.label1.Text = "AI 1 Wert:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 402);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 25);
            this.label2.TabIndex = 6;
            this.label2.Text = "AO 1 Wert:";
            this.label2.Visible = false;
            // 
            // butInit
            // 
            this.butInit.Location = new System.Drawing.Point(76, 23);
            this.butInit.Margin = new System.Windows.Forms.Padding(6);
            this.butInit.Name = "butInit";
            this.butInit.Size = new System.Drawing.Size(150, 44);
            this.butInit.TabIndex = 7;
            this.butInit.Text = "Init";
            this.butInit.UseVisualStyleBackColor = true;
            this.butInit.Click += new System.EventHandler(this.butInit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 1036);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 28, 0);
            this.statusStrip1.Size = new System.Drawing.Size(908, 38);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(200, 28);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 28);
            // 
            // label5NOK
            // 
            this.label5NOK.AutoSize = true;
            this.label5NOK.Location = new System.Drawing.Point(256, 33);
            this.label5NOK.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label5NOK.Name = "label5NOK";
            this.label5NOK.Size = new System.Drawing.Size(57, 25);
            this.label5NOK.TabIndex = 9;
            this.label5NOK.Text = "NOK";
            // 
            // tBAI0
            // 
            this.tBAI0.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBAI0.Location = new System.Drawing.Point(148, 35);
            this.tBAI0.Margin = new System.Windows.Forms.Padding(6);
            this.tBAI0.Name = "tBAI0";
            this.tBAI0.Size = new System.Drawing.Size(168, 56);
            this.tBAI0.TabIndex = 11;
            this.tBAI0.Text = "0";
            // 
            // tBAI1
            // 
            this.tBAI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBAI1.Location = new System.Drawing.Point(148, 31);
            this.tBAI1.Margin = new System.Windows.Forms.Padding(6);
            this.tBAI1.Name = "tBAI1";
            this.tBAI1.Size = new System.Drawing.Size(164, 56);
            this.tBAI1.TabIndex = 12;
            this.tBAI1.Text = "0";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rB0to5Volt);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.nuDVCCMCP4725);
            this.groupBox1.Controls.Add(this.rBRange05V);
            this.groupBox1.Controls.Add(this.rBRangeStand);
            this.groupBox1.Controls.Add(this.numAO0);
            this.groupBox1.Controls.Add(this.numAO1);
            this.groupBox1.Controls.Add(this.cBSecondDAC);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(457, 163);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox1.Size = new System.Drawing.Size(426, 520);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Digital to analog converter";
            // 
            // rB0to5Volt
            // 
            this.rB0to5Volt.AutoSize = true;
            this.rB0to5Volt.Location = new System.Drawing.Point(31, 172);
            this.rB0to5Volt.Name = "rB0to5Volt";
            this.rB0to5Volt.Size = new System.Drawing.Size(290, 29);
            this.rB0to5Volt.TabIndex = 30;
            this.rB0to5Volt.TabStop = true;
            this.rB0to5Volt.Text = "0 - 5V without level shifter";
            this.rB0to5Volt.UseVisualStyleBackColor = true;
            this.rB0to5Volt.CheckedChanged += new System.EventHandler(this.rB0to5Volt_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 232);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 25);
            this.label5.TabIndex = 8;
            this.label5.Text = "VCC in mV";
            // 
            // nuDVCCMCP4725
            // 
            this.nuDVCCMCP4725.Location = new System.Drawing.Point(147, 230);
            this.nuDVCCMCP4725.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.nuDVCCMCP4725.Name = "nuDVCCMCP4725";
            this.nuDVCCMCP4725.Size = new System.Drawing.Size(240, 31);
            this.nuDVCCMCP4725.TabIndex = 7;
            this.nuDVCCMCP4725.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // rBRange05V
            // 
            this.rBRange05V.AutoSize = true;
            this.rBRange05V.Checked = true;
            this.rBRange05V.Location = new System.Drawing.Point(31, 129);
            this.rBRange05V.Margin = new System.Windows.Forms.Padding(6);
            this.rBRange05V.Name = "rBRange05V";
            this.rBRange05V.Size = new System.Drawing.Size(267, 29);
            this.rBRange05V.TabIndex = 1;
            this.rBRange05V.TabStop = true;
            this.rBRange05V.Text = "Only positive 0V ....10V";
            this.rBRange05V.UseVisualStyleBackColor = true;
            this.rBRange05V.CheckedChanged += new System.EventHandler(this.rBRange05V_CheckedChanged);
            // 
            // rBRangeStand
            // 
            this.rBRangeStand.AutoSize = true;
            this.rBRangeStand.Location = new System.Drawing.Point(31, 88);
            this.rBRangeStand.Margin = new System.Windows.Forms.Padding(6);
            this.rBRangeStand.Name = "rBRangeStand";
            this.rBRangeStand.Size = new System.Drawing.Size(237, 29);
            this.rBRangeStand.TabIndex = 0;
            this.rBRangeStand.Text = "Standard -10V...10V";
            this.rBRangeStand.UseVisualStyleBackColor = true;
            this.rBRangeStand.CheckedChanged += new System.EventHandler(this.rBRangeStand_CheckedChanged);
            // 
            // cBSecondDAC
            // 
            this.cBSecondDAC.AutoSize = true;
            this.cBSecondDAC.Checked = true;
            this.cBSecondDAC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBSecondDAC.Location = new System.Drawing.Point(31, 36);
            this.cBSecondDAC.Name = "cBSecondDAC";
            this.cBSecondDAC.Size = new System.Drawing.Size(274, 29);
            this.cBSecondDAC.TabIndex = 29;
            this.cBSecondDAC.Text = "Second DAC MCP 4725";
            this.cBSecondDAC.UseVisualStyleBackColor = true;
            this.cBSecondDAC.CheckedChanged += new System.EventHandler(this.cBSecondDAC_CheckedChanged);
            // 
            // timerAnzeigeZeiten
            // 
            this.timerAnzeigeZeiten.Interval = 1000;
            this.timerAnzeigeZeiten.Tick += new System.EventHandler(this.timerAnzeigeZeiten_Tick);
            // 
            // butZero
            // 
            this.butZero.Location = new System.Drawing.Point(202, 75);
            this.butZero.Margin = new System.Windows.Forms.Padding(6);
            this.butZero.Name = "butZero";
            this.butZero.Size = new System.Drawing.Size(200, 44);
            this.butZero.TabIndex = 22;
            this.butZero.Text = "Zero Counter";
            this.butZero.UseVisualStyleBackColor = true;
            this.butZero.Click += new System.EventHandler(this.butZero_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labPosCnt);
            this.panel1.Controls.Add(this.rBCnt1);
            this.panel1.Controls.Add(this.rBAI1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tBAI0);
            this.panel1.Location = new System.Drawing.Point(12, 692);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(414, 163);
            this.panel1.TabIndex = 23;
            // 
            // labPosCnt
            // 
            this.labPosCnt.AutoSize = true;
            this.labPosCnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPosCnt.Location = new System.Drawing.Point(139, 97);
            this.labPosCnt.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labPosCnt.Name = "labPosCnt";
            this.labPosCnt.Size = new System.Drawing.Size(46, 51);
            this.labPosCnt.TabIndex = 7;
            this.labPosCnt.Text = "0";
            this.labPosCnt.Visible = false;
            // 
            // rBCnt1
            // 
            this.rBCnt1.AutoSize = true;
            this.rBCnt1.Location = new System.Drawing.Point(331, 78);
            this.rBCnt1.Margin = new System.Windows.Forms.Padding(6);
            this.rBCnt1.Name = "rBCnt1";
            this.rBCnt1.Size = new System.Drawing.Size(70, 29);
            this.rBCnt1.TabIndex = 21;
            this.rBCnt1.Text = "D0";
            this.rBCnt1.UseVisualStyleBackColor = true;
            this.rBCnt1.Visible = false;
            this.rBCnt1.CheckedChanged += new System.EventHandler(this.rBCnt1_CheckedChanged);
            // 
            // rBAI1
            // 
            this.rBAI1.AutoSize = true;
            this.rBAI1.Checked = true;
            this.rBAI1.Location = new System.Drawing.Point(332, 37);
            this.rBAI1.Margin = new System.Windows.Forms.Padding(6);
            this.rBAI1.Name = "rBAI1";
            this.rBAI1.Size = new System.Drawing.Size(69, 29);
            this.rBAI1.TabIndex = 20;
            this.rBAI1.TabStop = true;
            this.rBAI1.Text = "A0";
            this.rBAI1.UseVisualStyleBackColor = true;
            this.rBAI1.Visible = false;
            this.rBAI1.CheckedChanged += new System.EventHandler(this.rBCnt1_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labcnt);
            this.panel2.Controls.Add(this.rBCnt2);
            this.panel2.Controls.Add(this.rBA2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tBAI1);
            this.panel2.Location = new System.Drawing.Point(12, 867);
            this.panel2.Margin = new System.Windows.Forms.Padding(6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(414, 157);
            this.panel2.TabIndex = 24;
            this.panel2.Visible = false;
            // 
            // labcnt
            // 
            this.labcnt.AutoSize = true;
            this.labcnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labcnt.Location = new System.Drawing.Point(139, 93);
            this.labcnt.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labcnt.Name = "labcnt";
            this.labcnt.Size = new System.Drawing.Size(46, 51);
            this.labcnt.TabIndex = 7;
            this.labcnt.Text = "0";
            this.labcnt.Visible = false;
            // 
            // rBCnt2
            // 
            this.rBCnt2.AutoSize = true;
            this.rBCnt2.Location = new System.Drawing.Point(327, 67);
            this.rBCnt2.Margin = new System.Windows.Forms.Padding(6);
            this.rBCnt2.Name = "rBCnt2";
            this.rBCnt2.Size = new System.Drawing.Size(70, 29);
            this.rBCnt2.TabIndex = 23;
            this.rBCnt2.Text = "D1";
            this.rBCnt2.UseVisualStyleBackColor = true;
            this.rBCnt2.Visible = false;
            this.rBCnt2.CheckedChanged += new System.EventHandler(this.rBA2_CheckedChanged);
            // 
            // rBA2
            // 
            this.rBA2.AutoSize = true;
            this.rBA2.Checked = true;
            this.rBA2.Location = new System.Drawing.Point(328, 29);
            this.rBA2.Margin = new System.Windows.Forms.Padding(6);
            this.rBA2.Name = "rBA2";
            this.rBA2.Size = new System.Drawing.Size(69, 29);
            this.rBA2.TabIndex = 22;
            this.rBA2.TabStop = true;
            this.rBA2.Text = "A1";
            this.rBA2.UseVisualStyleBackColor = true;
            this.rBA2.Visible = false;
            this.rBA2.CheckedChanged += new System.EventHandler(this.rBA2_CheckedChanged);
            // 
            // gBCounter
            // 
            this.gBCounter.Controls.Add(this.rBWithCounter);
            this.gBCounter.Controls.Add(this.rBNoCounter);
            this.gBCounter.Controls.Add(this.butZero);
            this.gBCounter.Location = new System.Drawing.Point(15, 190);
            this.gBCounter.Margin = new System.Windows.Forms.Padding(6);
            this.gBCounter.Name = "gBCounter";
            this.gBCounter.Padding = new System.Windows.Forms.Padding(6);
            this.gBCounter.Size = new System.Drawing.Size(414, 144);
            this.gBCounter.TabIndex = 28;
            this.gBCounter.TabStop = false;
            this.gBCounter.Text = "Counter";
            // 
            // rBWithCounter
            // 
            this.rBWithCounter.AutoSize = true;
            this.rBWithCounter.Location = new System.Drawing.Point(20, 81);
            this.rBWithCounter.Margin = new System.Windows.Forms.Padding(6);
            this.rBWithCounter.Name = "rBWithCounter";
            this.rBWithCounter.Size = new System.Drawing.Size(159, 29);
            this.rBWithCounter.TabIndex = 24;
            this.rBWithCounter.Text = "with counter";
            this.rBWithCounter.UseVisualStyleBackColor = true;
            // 
            // rBNoCounter
            // 
            this.rBNoCounter.AutoSize = true;
            this.rBNoCounter.Checked = true;
            this.rBNoCounter.Location = new System.Drawing.Point(20, 37);
            this.rBNoCounter.Margin = new System.Windows.Forms.Padding(6);
            this.rBNoCounter.Name = "rBNoCounter";
            this.rBNoCounter.Size = new System.Drawing.Size(145, 29);
            this.rBNoCounter.TabIndex = 23;
            this.rBNoCounter.TabStop = true;
            this.rBNoCounter.Text = "no counter";
            this.rBNoCounter.UseVisualStyleBackColor = true;
            this.rBNoCounter.CheckedChanged += new System.EventHandler(this.rBNoCounter_CheckedChanged);
            // 
            // cBSecondADC
            // 
            this.cBSecondADC.AutoSize = true;
            this.cBSecondADC.Checked = true;
            this.cBSecondADC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBSecondADC.Location = new System.Drawing.Point(24, 99);
            this.cBSecondADC.Name = "cBSecondADC";
            this.cBSecondADC.Size = new System.Drawing.Size(221, 29);
            this.cBSecondADC.TabIndex = 30;
            this.cBSecondADC.Text = "Second ADC 1015";
            this.cBSecondADC.UseVisualStyleBackColor = true;
            this.cBSecondADC.CheckedChanged += new System.EventHandler(this.cBSecondADC_CheckedChanged);
            // 
            // cBOnlyPos
            // 
            this.cBOnlyPos.AutoSize = true;
            this.cBOnlyPos.Checked = true;
            this.cBOnlyPos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBOnlyPos.Location = new System.Drawing.Point(25, 134);
            this.cBOnlyPos.Name = "cBOnlyPos";
            this.cBOnlyPos.Size = new System.Drawing.Size(379, 29);
            this.cBOnlyPos.TabIndex = 31;
            this.cBOnlyPos.Text = "Only positive Voltage Single ended";
            this.cBOnlyPos.UseVisualStyleBackColor = true;
            // 
            // rB100khz
            // 
            this.rB100khz.AutoSize = true;
            this.rB100khz.Location = new System.Drawing.Point(499, 98);
            this.rB100khz.Name = "rB100khz";
            this.rB100khz.Size = new System.Drawing.Size(122, 29);
            this.rB100khz.TabIndex = 32;
            this.rB100khz.Text = "100 kHz";
            this.rB100khz.UseVisualStyleBackColor = true;
            // 
            // rB400khz
            // 
            this.rB400khz.AutoSize = true;
            this.rB400khz.Checked = true;
            this.rB400khz.Location = new System.Drawing.Point(670, 98);
            this.rB400khz.Name = "rB400khz";
            this.rB400khz.Size = new System.Drawing.Size(122, 29);
            this.rB400khz.TabIndex = 33;
            this.rB400khz.TabStop = true;
            this.rB400khz.Text = "400 kHz";
            this.rB400khz.UseVisualStyleBackColor = true;
            // 
            // rBGain23
            // 
            this.rBGain23.AutoSize = true;
            this.rBGain23.Location = new System.Drawing.Point(12, 11);
            this.rBGain23.Name = "rBGain23";
            this.rBGain23.Size = new System.Drawing.Size(222, 29);
            this.rBGain23.TabIndex = 9;
            this.rBGain23.Text = "Gain 2/3  +-15 Volt";
            this.rBGain23.UseVisualStyleBackColor = true;
            this.rBGain23.CheckedChanged += new System.EventHandler(this.rBGain23_CheckedChanged);
            // 
            // rBGain1
            // 
            this.rBGain1.AutoSize = true;
            this.rBGain1.Checked = true;
            this.rBGain1.Location = new System.Drawing.Point(12, 44);
            this.rBGain1.Name = "rBGain1";
            this.rBGain1.Size = new System.Drawing.Size(222, 29);
            this.rBGain1.TabIndex = 10;
            this.rBGain1.TabStop = true;
            this.rBGain1.Text = "Gain 1     +-10 Volt";
            this.rBGain1.UseVisualStyleBackColor = true;
            this.rBGain1.CheckedChanged += new System.EventHandler(this.rBGain23_CheckedChanged);
            // 
            // rBGain2
            // 
            this.rBGain2.AutoSize = true;
            this.rBGain2.Location = new System.Drawing.Point(12, 79);
            this.rBGain2.Name = "rBGain2";
            this.rBGain2.Size = new System.Drawing.Size(210, 29);
            this.rBGain2.TabIndex = 11;
            this.rBGain2.Text = "Gain 2     +-5 Volt";
            this.rBGain2.UseVisualStyleBackColor = true;
            this.rBGain2.CheckedChanged += new System.EventHandler(this.rBGain23_CheckedChanged);
            // 
            // rBGain4
            // 
            this.rBGain4.AutoSize = true;
            this.rBGain4.Location = new System.Drawing.Point(12, 114);
            this.rBGain4.Name = "rBGain4";
            this.rBGain4.Size = new System.Drawing.Size(228, 29);
            this.rBGain4.TabIndex = 12;
            this.rBGain4.Text = "Gain 4     +-2.5 Volt";
            this.rBGain4.UseVisualStyleBackColor = true;
            this.rBGain4.CheckedChanged += new System.EventHandler(this.rBGain23_CheckedChanged);
            // 
            // rBGain8
            // 
            this.rBGain8.AutoSize = true;
            this.rBGain8.Location = new System.Drawing.Point(12, 149);
            this.rBGain8.Name = "rBGain8";
            this.rBGain8.Size = new System.Drawing.Size(240, 29);
            this.rBGain8.TabIndex = 13;
            this.rBGain8.Text = "Gain 8     +-1.25 Volt";
            this.rBGain8.UseVisualStyleBackColor = true;
            this.rBGain8.CheckedChanged += new System.EventHandler(this.rBGain23_CheckedChanged);
            // 
            // rBGain16
            // 
            this.rBGain16.AutoSize = true;
            this.rBGain16.Location = new System.Drawing.Point(12, 184);
            this.rBGain16.Name = "rBGain16";
            this.rBGain16.Size = new System.Drawing.Size(252, 29);
            this.rBGain16.TabIndex = 14;
            this.rBGain16.Text = "Gain 16   +-0.625 Volt";
            this.rBGain16.UseVisualStyleBackColor = true;
            this.rBGain16.CheckedChanged += new System.EventHandler(this.rBGain23_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rBGain23);
            this.panel3.Controls.Add(this.rBGain16);
            this.panel3.Controls.Add(this.rBGain1);
            this.panel3.Controls.Add(this.rBGain2);
            this.panel3.Controls.Add(this.rBGain8);
            this.panel3.Controls.Add(this.rBGain4);
            this.panel3.Location = new System.Drawing.Point(12, 331);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(414, 238);
            this.panel3.TabIndex = 34;
            // 
            // rBWithVD
            // 
            this.rBWithVD.AutoSize = true;
            this.rBWithVD.Location = new System.Drawing.Point(179, 53);
            this.rBWithVD.Name = "rBWithVD";
            this.rBWithVD.Size = new System.Drawing.Size(133, 29);
            this.rBWithVD.TabIndex = 35;
            this.rBWithVD.Text = "With v. d.";
            this.rBWithVD.UseVisualStyleBackColor = true;
            // 
            // rBVoltDevider
            // 
            this.rBVoltDevider.AutoSize = true;
            this.rBVoltDevider.Checked = true;
            this.rBVoltDevider.Location = new System.Drawing.Point(35, 53);
            this.rBVoltDevider.Name = "rBVoltDevider";
            this.rBVoltDevider.Size = new System.Drawing.Size(117, 29);
            this.rBVoltDevider.TabIndex = 36;
            this.rBVoltDevider.TabStop = true;
            this.rBVoltDevider.Text = "No v. d.";
            this.rBVoltDevider.UseVisualStyleBackColor = true;
            this.rBVoltDevider.CheckedChanged += new System.EventHandler(this.rBVoltDevider_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rBVoltDevider);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.rBWithVD);
            this.panel4.Location = new System.Drawing.Point(12, 575);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(414, 112);
            this.panel4.TabIndex = 38;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(194, 25);
            this.label6.TabIndex = 0;
            this.label6.Text = "Voltage Divider 1/2";
            // 
            // gBPresets
            // 
            this.gBPresets.Controls.Add(this.rBSerie);
            this.gBPresets.Controls.Add(this.rBProto2);
            this.gBPresets.Controls.Add(this.rBproto1);
            this.gBPresets.Location = new System.Drawing.Point(457, 692);
            this.gBPresets.Name = "gBPresets";
            this.gBPresets.Size = new System.Drawing.Size(426, 332);
            this.gBPresets.TabIndex = 31;
            this.gBPresets.TabStop = false;
            this.gBPresets.Text = "Presets";
            // 
            // rBSerie
            // 
            this.rBSerie.AutoSize = true;
            this.rBSerie.Location = new System.Drawing.Point(42, 180);
            this.rBSerie.Name = "rBSerie";
            this.rBSerie.Size = new System.Drawing.Size(147, 29);
            this.rBSerie.TabIndex = 2;
            this.rBSerie.Text = "First Serie ";
            this.rBSerie.UseVisualStyleBackColor = true;
            this.rBSerie.CheckedChanged += new System.EventHandler(this.rBSerie_CheckedChanged);
            // 
            // rBProto2
            // 
            this.rBProto2.AutoSize = true;
            this.rBProto2.Location = new System.Drawing.Point(42, 121);
            this.rBProto2.Name = "rBProto2";
            this.rBProto2.Size = new System.Drawing.Size(196, 29);
            this.rBProto2.TabIndex = 1;
            this.rBProto2.Text = "Prototype 2 Box";
            this.rBProto2.UseVisualStyleBackColor = true;
            this.rBProto2.CheckedChanged += new System.EventHandler(this.rBProto2_CheckedChanged);
            // 
            // rBproto1
            // 
            this.rBproto1.AutoSize = true;
            this.rBproto1.Checked = true;
            this.rBproto1.Location = new System.Drawing.Point(42, 64);
            this.rBproto1.Name = "rBproto1";
            this.rBproto1.Size = new System.Drawing.Size(284, 29);
            this.rBproto1.TabIndex = 0;
            this.rBproto1.TabStop = true;
            this.rBproto1.Text = "Prototype 1 Temp control";
            this.rBproto1.UseVisualStyleBackColor = true;
            this.rBproto1.CheckedChanged += new System.EventHandler(this.rBproto1_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.but17V);
            this.groupBox2.Controls.Add(this.butneg99V);
            this.groupBox2.Controls.Add(this.but0Volt);
            this.groupBox2.Controls.Add(this.but99Volt);
            this.groupBox2.Location = new System.Drawing.Point(925, 179);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(315, 426);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Help for quick settings for calibration";
            // 
            // but17V
            // 
            this.but17V.Location = new System.Drawing.Point(40, 352);
            this.but17V.Name = "but17V";
            this.but17V.Size = new System.Drawing.Size(208, 68);
            this.but17V.TabIndex = 3;
            this.but17V.Text = "DACs on1.7 Volt";
            this.but17V.UseVisualStyleBackColor = true;
            this.but17V.Click += new System.EventHandler(this.but17V_Click);
            // 
            // butneg99V
            // 
            this.butneg99V.Location = new System.Drawing.Point(40, 262);
            this.butneg99V.Name = "butneg99V";
            this.butneg99V.Size = new System.Drawing.Size(208, 68);
            this.butneg99V.TabIndex = 2;
            this.butneg99V.Text = "DACs on -9.9 Volt";
            this.butneg99V.UseVisualStyleBackColor = true;
            this.butneg99V.Click += new System.EventHandler(this.butneg99V_Click);
            // 
            // but0Volt
            // 
            this.but0Volt.Location = new System.Drawing.Point(40, 173);
            this.but0Volt.Name = "but0Volt";
            this.but0Volt.Size = new System.Drawing.Size(208, 68);
            this.but0Volt.TabIndex = 1;
            this.but0Volt.Text = "DACs on 0 Volt";
            this.but0Volt.UseVisualStyleBackColor = true;
            this.but0Volt.Click += new System.EventHandler(this.but0Volt_Click);
            // 
            // but99Volt
            // 
            this.but99Volt.Location = new System.Drawing.Point(40, 87);
            this.but99Volt.Name = "but99Volt";
            this.but99Volt.Size = new System.Drawing.Size(208, 68);
            this.but99Volt.TabIndex = 0;
            this.but99Volt.Text = "DACs on 9.9 Volt";
            this.but99Volt.UseVisualStyleBackColor = true;
            this.but99Volt.Click += new System.EventHandler(this.but99Volt_Click);
            // 
            // but10V
            // 
            this.but10V.Location = new System.Drawing.Point(965, 628);
            this.but10V.Name = "but10V";
            this.but10V.Size = new System.Drawing.Size(208, 68);
            this.but10V.TabIndex = 40;
            this.but10V.Text = "DACs on 10 Volt";
            this.but10V.UseVisualStyleBackColor = true;
            this.but10V.Click += new System.EventHandler(this.but10V_Click);
            // 
            // butM10V
            // 
            this.butM10V.Location = new System.Drawing.Point(965, 727);
            this.butM10V.Name = "butM10V";
            this.butM10V.Size = new System.Drawing.Size(208, 68);
            this.butM10V.TabIndex = 41;
            this.butM10V.Text = "DACs on -10 Volt";
            this.butM10V.UseVisualStyleBackColor = true;
            this.butM10V.Click += new System.EventHandler(this.butM10V_Click);
            // 
            // labBufHigh
            // 
            this.labBufHigh.AutoSize = true;
            this.labBufHigh.Location = new System.Drawing.Point(981, 840);
            this.labBufHigh.Name = "labBufHigh";
            this.labBufHigh.Size = new System.Drawing.Size(68, 25);
            this.labBufHigh.TabIndex = 42;
            this.labBufHigh.Text = "High=";
            // 
            // labBufLow
            // 
            this.labBufLow.AutoSize = true;
            this.labBufLow.Location = new System.Drawing.Point(981, 876);
            this.labBufLow.Name = "labBufLow";
            this.labBufLow.Size = new System.Drawing.Size(63, 25);
            this.labBufLow.TabIndex = 43;
            this.labBufLow.Text = "Low=";
            // 
            // I2CCH341
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 1074);
            this.Controls.Add(this.labBufLow);
            this.Controls.Add(this.labBufHigh);
            this.Controls.Add(this.butM10V);
            this.Controls.Add(this.but10V);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gBPresets);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.rB400khz);
            this.Controls.Add(this.rB100khz);
            this.Controls.Add(this.cBOnlyPos);
            this.Controls.Add(this.cBSecondADC);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gBCounter);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5NOK);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.butInit);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "I2CCH341";
            this.Text = "I2C Ch341 ADC ADS1015 DAC  MCP4725";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DAQmx_Basic_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numAO0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAO1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuDVCCMCP4725)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gBCounter.ResumeLayout(false);
            this.gBCounter.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.gBPresets.ResumeLayout(false);
            this.gBPresets.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.NumericUpDown numAO0;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.NumericUpDown numAO1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button butInit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label label5NOK;
        private System.Windows.Forms.TextBox tBAI0;
        private System.Windows.Forms.TextBox tBAI1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rBRange05V;
        private System.Windows.Forms.RadioButton rBRangeStand;
        private System.Windows.Forms.Timer timerAnzeigeZeiten;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rBAI1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rBA2;
        private System.Windows.Forms.Button butZero;
        private System.Windows.Forms.Label labcnt;
        public System.Windows.Forms.RadioButton rBCnt1;
        public System.Windows.Forms.RadioButton rBCnt2;
        private System.Windows.Forms.Label labPosCnt;
        private System.Windows.Forms.GroupBox gBCounter;
        private System.Windows.Forms.RadioButton rBNoCounter;
        public System.Windows.Forms.RadioButton rBWithCounter;
        private System.Windows.Forms.CheckBox cBSecondDAC;
        private System.Windows.Forms.CheckBox cBSecondADC;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nuDVCCMCP4725;
        private System.Windows.Forms.CheckBox cBOnlyPos;
        private System.Windows.Forms.RadioButton rB100khz;
        private System.Windows.Forms.RadioButton rB400khz;
        private System.Windows.Forms.RadioButton rBGain16;
        private System.Windows.Forms.RadioButton rBGain8;
        private System.Windows.Forms.RadioButton rBGain4;
        private System.Windows.Forms.RadioButton rBGain2;
        private System.Windows.Forms.RadioButton rBGain1;
        private System.Windows.Forms.RadioButton rBGain23;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rBWithVD;
        private System.Windows.Forms.RadioButton rBVoltDevider;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rB0to5Volt;
        private System.Windows.Forms.GroupBox gBPresets;
        private System.Windows.Forms.RadioButton rBSerie;
        private System.Windows.Forms.RadioButton rBProto2;
        private System.Windows.Forms.RadioButton rBproto1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button but99Volt;
        private System.Windows.Forms.Button but17V;
        private System.Windows.Forms.Button butneg99V;
        private System.Windows.Forms.Button but0Volt;
        private System.Windows.Forms.Button but10V;
        private System.Windows.Forms.Button butM10V;
        private System.Windows.Forms.Label labBufHigh;
        private System.Windows.Forms.Label labBufLow;
    }
}
