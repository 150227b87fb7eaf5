namespace VELVARIX7CSharp.Hardwaretools
{
    partial class FDigitalRTFilter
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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gBSimulProc = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.rBPT4 = new System.Windows.Forms.RadioButton();
            this.rBPT3 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.nudChanDA = new System.Windows.Forms.NumericUpDown();
            this.nudChanAD = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gBTiming = new System.Windows.Forms.GroupBox();
            this.butStart = new System.Windows.Forms.Button();
            this.butStop = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.labelMinDurNb = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SpEdpT0 = new System.Windows.Forms.NumericUpDown();
            this.labelMinDur = new System.Windows.Forms.Label();
            this.labelDuration = new System.Windows.Forms.Label();
            this.labelDurationTime = new System.Windows.Forms.Label();
            this.labelPeriod = new System.Windows.Forms.Label();
            this.gBLimit = new System.Windows.Forms.GroupBox();
            this.labelLimit = new System.Windows.Forms.Label();
            this.tBLimit = new System.Windows.Forms.TextBox();
            this.cBLimit = new System.Windows.Forms.CheckBox();
            this.groupBoxFz = new System.Windows.Forms.GroupBox();
            this.cBAutoConvert = new System.Windows.Forms.CheckBox();
            this.labelType = new System.Windows.Forms.Label();
            this.tBcomment = new System.Windows.Forms.TextBox();
            this.Bfztodf = new System.Windows.Forms.Button();
            this.Btofz = new System.Windows.Forms.Button();
            this.butWriteToProcess = new System.Windows.Forms.Button();
            this.butCopyFromDF = new System.Windows.Forms.Button();
            this.Ldegree = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.degreen = new System.Windows.Forms.NumericUpDown();
            this.groupBoxKT = new System.Windows.Forms.GroupBox();
            this.lpar5 = new System.Windows.Forms.Label();
            this.par5 = new System.Windows.Forms.TextBox();
            this.lpar4 = new System.Windows.Forms.Label();
            this.par4 = new System.Windows.Forms.TextBox();
            this.labelDelay = new System.Windows.Forms.Label();
            this.nuDDelay = new System.Windows.Forms.NumericUpDown();
            this.butCalcFz = new System.Windows.Forms.Button();
            this.BitBtnt1minus = new System.Windows.Forms.Button();
            this.BitBtnkminus = new System.Windows.Forms.Button();
            this.BitBtnt2down = new System.Windows.Forms.Button();
            this.BitBtnt2up = new System.Windows.Forms.Button();
            this.BitBtnt1down = new System.Windows.Forms.Button();
            this.BitBtnt1up = new System.Windows.Forms.Button();
            this.Bkdown = new System.Windows.Forms.Button();
            this.Bkup = new System.Windows.Forms.Button();
            this.lpar3 = new System.Windows.Forms.Label();
            this.lpar2 = new System.Windows.Forms.Label();
            this.lpar1 = new System.Windows.Forms.Label();
            this.par3 = new System.Windows.Forms.TextBox();
            this.par2 = new System.Windows.Forms.TextBox();
            this.par1 = new System.Windows.Forms.TextBox();
            this.rBFz = new System.Windows.Forms.RadioButton();
            this.rBPT2 = new System.Windows.Forms.RadioButton();
            this.rB2PT1 = new System.Windows.Forms.RadioButton();
            this.rBIT1 = new System.Windows.Forms.RadioButton();
            this.rBPT1 = new System.Windows.Forms.RadioButton();
            this.timer2 = new System.Timers.Timer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSLab1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.gBSimulProc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanAD)).BeginInit();
            this.gBTiming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpEdpT0)).BeginInit();
            this.gBLimit.SuspendLayout();
            this.groupBoxFz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.degreen)).BeginInit();
            this.groupBoxKT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuDDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timer2)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // gBSimulProc
            // 
            this.gBSimulProc.Controls.Add(this.button1);
            this.gBSimulProc.Controls.Add(this.rBPT4);
            this.gBSimulProc.Controls.Add(this.rBPT3);
            this.gBSimulProc.Controls.Add(this.label5);
            this.gBSimulProc.Controls.Add(this.label6);
            this.gBSimulProc.Controls.Add(this.nudChanDA);
            this.gBSimulProc.Controls.Add(this.nudChanAD);
            this.gBSimulProc.Controls.Add(this.label4);
            this.gBSimulProc.Controls.Add(this.label1);
            this.gBSimulProc.Controls.Add(this.gBTiming);
            this.gBSimulProc.Controls.Add(this.gBLimit);
            this.gBSimulProc.Controls.Add(this.groupBoxFz);
            this.gBSimulProc.Controls.Add(this.groupBoxKT);
            this.gBSimulProc.Controls.Add(this.rBFz);
            this.gBSimulProc.Controls.Add(this.rBPT2);
            this.gBSimulProc.Controls.Add(this.rB2PT1);
            this.gBSimulProc.Controls.Add(this.rBIT1);
            this.gBSimulProc.Controls.Add(this.rBPT1);
            this.gBSimulProc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBSimulProc.Location = new System.Drawing.Point(0, 0);
            this.gBSimulProc.Margin = new System.Windows.Forms.Padding(6);
            this.gBSimulProc.Name = "gBSimulProc";
            this.gBSimulProc.Padding = new System.Windows.Forms.Padding(6);
            this.gBSimulProc.Size = new System.Drawing.Size(1454, 1065);
            this.gBSimulProc.TabIndex = 2;
            this.gBSimulProc.TabStop = false;
            this.gBSimulProc.Text = "Filter Type  DAC and ADC is selectable";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1012, 623);
            this.button1.Margin = new System.Windows.Forms.Padding(6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 44);
            this.button1.TabIndex = 31;
            this.button1.Text = "Reset Filter";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // rBPT4
            // 
            this.rBPT4.AutoSize = true;
            this.rBPT4.Location = new System.Drawing.Point(26, 281);
            this.rBPT4.Margin = new System.Windows.Forms.Padding(6);
            this.rBPT4.Name = "rBPT4";
            this.rBPT4.Size = new System.Drawing.Size(94, 29);
            this.rBPT4.TabIndex = 30;
            this.rBPT4.TabStop = true;
            this.rBPT4.Text = "4PT1";
            this.rBPT4.UseVisualStyleBackColor = true;
            this.rBPT4.CheckedChanged += new System.EventHandler(this.rBPT4_CheckedChanged);
            this.rBPT4.Click += new System.EventHandler(this.rBPT4_Click);
            // 
            // rBPT3
            // 
            this.rBPT3.AutoSize = true;
            this.rBPT3.Location = new System.Drawing.Point(26, 237);
            this.rBPT3.Margin = new System.Windows.Forms.Padding(6);
            this.rBPT3.Name = "rBPT3";
            this.rBPT3.Size = new System.Drawing.Size(94, 29);
            this.rBPT3.TabIndex = 29;
            this.rBPT3.TabStop = true;
            this.rBPT3.Text = "3PT1";
            this.rBPT3.UseVisualStyleBackColor = true;
            this.rBPT3.CheckedChanged += new System.EventHandler(this.rBPT3_CheckedChanged);
            this.rBPT3.Click += new System.EventHandler(this.rBPT3_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(776, 681);
            this.label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 25);
            this.label5.TabIndex = 28;
            this.label5.Text = "Chan DA";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(650, 681);
            this.label6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 25);
            this.label6.TabIndex = 27;
            this.label6.Text = "Chan AD";
            // 
            // nudChanDA
            // 
            this.nudChanDA.Location = new System.Drawing.Point(776, 629);
            this.nudChanDA.Margin = new System.Windows.Forms.Padding(6);
            this.nudChanDA.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudChanDA.Name = "nudChanDA";
            this.nudChanDA.Size = new System.Drawing.Size(70, 31);
            this.nudChanDA.TabIndex = 26;
            // 
            // nudChanAD
            // 
            this.nudChanAD.Location = new System.Drawing.Point(650, 629);
            this.nudChanAD.Margin = new System.Windows.Forms.Padding(6);
            this.nudChanAD.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudChanAD.Name = "nudChanAD";
            this.nudChanAD.Size = new System.Drawing.Size(70, 31);
            this.nudChanAD.TabIndex = 25;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label4.Location = new System.Drawing.Point(856, 592);
            this.label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 30);
            this.label4.TabIndex = 24;
            this.label4.Text = "no card";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(644, 592);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 30);
            this.label1.TabIndex = 23;
            this.label1.Text = "Selected Card: ";
            // 
            // gBTiming
            // 
            this.gBTiming.Controls.Add(this.butStart);
            this.gBTiming.Controls.Add(this.butStop);
            this.gBTiming.Controls.Add(this.label2);
            this.gBTiming.Controls.Add(this.labelMinDurNb);
            this.gBTiming.Controls.Add(this.label3);
            this.gBTiming.Controls.Add(this.SpEdpT0);
            this.gBTiming.Controls.Add(this.labelMinDur);
            this.gBTiming.Controls.Add(this.labelDuration);
            this.gBTiming.Controls.Add(this.labelDurationTime);
            this.gBTiming.Controls.Add(this.labelPeriod);
            this.gBTiming.Location = new System.Drawing.Point(26, 681);
            this.gBTiming.Margin = new System.Windows.Forms.Padding(6);
            this.gBTiming.Name = "gBTiming";
            this.gBTiming.Padding = new System.Windows.Forms.Padding(6);
            this.gBTiming.Size = new System.Drawing.Size(538, 298);
            this.gBTiming.TabIndex = 3;
            this.gBTiming.TabStop = false;
            this.gBTiming.Text = "Timing";
            // 
            // butStart
            // 
            this.butStart.Location = new System.Drawing.Point(12, 37);
            this.butStart.Margin = new System.Windows.Forms.Padding(6);
            this.butStart.Name = "butStart";
            this.butStart.Size = new System.Drawing.Size(150, 44);
            this.butStart.TabIndex = 20;
            this.butStart.Text = "Start";
            this.butStart.UseVisualStyleBackColor = true;
            this.butStart.Click += new System.EventHandler(this.butStart_Click);
            // 
            // butStop
            // 
            this.butStop.Location = new System.Drawing.Point(12, 92);
            this.butStop.Margin = new System.Windows.Forms.Padding(6);
            this.butStop.Name = "butStop";
            this.butStop.Size = new System.Drawing.Size(150, 44);
            this.butStop.TabIndex = 21;
            this.butStop.Text = "Stop";
            this.butStop.UseVisualStyleBackColor = true;
            this.butStop.Click += new System.EventHandler(this.butStop_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(430, 46);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 25);
            this.label2.TabIndex = 1;
            this.label2.Text = "To in ms";
            // 
            // labelMinDurNb
            // 
            this.labelMinDurNb.AutoSize = true;
            this.labelMinDurNb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMinDurNb.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelMinDurNb.Location = new System.Drawing.Point(298, 237);
            this.labelMinDurNb.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelMinDurNb.Name = "labelMinDurNb";
            this.labelMinDurNb.Size = new System.Drawing.Size(47, 37);
            this.labelMinDurNb.TabIndex = 19;
            this.labelMinDurNb.Text = "---";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.Location = new System.Drawing.Point(10, 160);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(156, 37);
            this.label3.TabIndex = 14;
            this.label3.Text = "Period To";
            // 
            // SpEdpT0
            // 
            this.SpEdpT0.Location = new System.Drawing.Point(268, 42);
            this.SpEdpT0.Margin = new System.Windows.Forms.Padding(6);
            this.SpEdpT0.Name = "SpEdpT0";
            this.SpEdpT0.Size = new System.Drawing.Size(150, 31);
            this.SpEdpT0.TabIndex = 0;
            this.SpEdpT0.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.SpEdpT0.ValueChanged += new System.EventHandler(this.SpEdpT0_ValueChanged);
            // 
            // labelMinDur
            // 
            this.labelMinDur.AutoSize = true;
            this.labelMinDur.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMinDur.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelMinDur.Location = new System.Drawing.Point(10, 237);
            this.labelMinDur.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelMinDur.Name = "labelMinDur";
            this.labelMinDur.Size = new System.Drawing.Size(278, 37);
            this.labelMinDur.TabIndex = 18;
            this.labelMinDur.Text = "Minimum Duration";
            // 
            // labelDuration
            // 
            this.labelDuration.AutoSize = true;
            this.labelDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDuration.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelDuration.Location = new System.Drawing.Point(10, 198);
            this.labelDuration.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelDuration.Name = "labelDuration";
            this.labelDuration.Size = new System.Drawing.Size(205, 37);
            this.labelDuration.TabIndex = 15;
            this.labelDuration.Text = "Duration Avr.";
            // 
            // labelDurationTime
            // 
            this.labelDurationTime.AutoSize = true;
            this.labelDurationTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDurationTime.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelDurationTime.Location = new System.Drawing.Point(298, 198);
            this.labelDurationTime.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelDurationTime.Name = "labelDurationTime";
            this.labelDurationTime.Size = new System.Drawing.Size(47, 37);
            this.labelDurationTime.TabIndex = 17;
            this.labelDurationTime.Text = "---";
            // 
            // labelPeriod
            // 
            this.labelPeriod.AutoSize = true;
            this.labelPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPeriod.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelPeriod.Location = new System.Drawing.Point(298, 160);
            this.labelPeriod.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new System.Drawing.Size(47, 37);
            this.labelPeriod.TabIndex = 16;
            this.labelPeriod.Text = "---";
            // 
            // gBLimit
            // 
            this.gBLimit.Controls.Add(this.labelLimit);
            this.gBLimit.Controls.Add(this.tBLimit);
            this.gBLimit.Controls.Add(this.cBLimit);
            this.gBLimit.Location = new System.Drawing.Point(26, 579);
            this.gBLimit.Margin = new System.Windows.Forms.Padding(6);
            this.gBLimit.Name = "gBLimit";
            this.gBLimit.Padding = new System.Windows.Forms.Padding(6);
            this.gBLimit.Size = new System.Drawing.Size(538, 88);
            this.gBLimit.TabIndex = 22;
            this.gBLimit.TabStop = false;
            this.gBLimit.Text = "Limitation";
            // 
            // labelLimit
            // 
            this.labelLimit.AutoSize = true;
            this.labelLimit.Location = new System.Drawing.Point(430, 38);
            this.labelLimit.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelLimit.Name = "labelLimit";
            this.labelLimit.Size = new System.Drawing.Size(26, 25);
            this.labelLimit.TabIndex = 2;
            this.labelLimit.Text = "V";
            this.labelLimit.Visible = false;
            // 
            // tBLimit
            // 
            this.tBLimit.AcceptsReturn = true;
            this.tBLimit.Location = new System.Drawing.Point(218, 33);
            this.tBLimit.Margin = new System.Windows.Forms.Padding(6);
            this.tBLimit.Name = "tBLimit";
            this.tBLimit.Size = new System.Drawing.Size(196, 31);
            this.tBLimit.TabIndex = 1;
            this.tBLimit.Text = "10";
            this.tBLimit.Visible = false;
            this.tBLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBLimit_KeyPress);
            this.tBLimit.Leave += new System.EventHandler(this.tBLimit_Leave);
            // 
            // cBLimit
            // 
            this.cBLimit.AutoSize = true;
            this.cBLimit.Checked = true;
            this.cBLimit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBLimit.Location = new System.Drawing.Point(12, 37);
            this.cBLimit.Margin = new System.Windows.Forms.Padding(6);
            this.cBLimit.Name = "cBLimit";
            this.cBLimit.Size = new System.Drawing.Size(162, 29);
            this.cBLimit.TabIndex = 0;
            this.cBLimit.Text = "Enable Limit";
            this.cBLimit.UseVisualStyleBackColor = true;
            this.cBLimit.CheckedChanged += new System.EventHandler(this.cBLimit_CheckedChanged);
            // 
            // groupBoxFz
            // 
            this.groupBoxFz.Controls.Add(this.cBAutoConvert);
            this.groupBoxFz.Controls.Add(this.labelType);
            this.groupBoxFz.Controls.Add(this.tBcomment);
            this.groupBoxFz.Controls.Add(this.Bfztodf);
            this.groupBoxFz.Controls.Add(this.Btofz);
            this.groupBoxFz.Controls.Add(this.butWriteToProcess);
            this.groupBoxFz.Controls.Add(this.butCopyFromDF);
            this.groupBoxFz.Controls.Add(this.Ldegree);
            this.groupBoxFz.Controls.Add(this.dataGridView1);
            this.groupBoxFz.Controls.Add(this.degreen);
            this.groupBoxFz.Location = new System.Drawing.Point(638, 37);
            this.groupBoxFz.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxFz.Name = "groupBoxFz";
            this.groupBoxFz.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxFz.Size = new System.Drawing.Size(750, 527);
            this.groupBoxFz.TabIndex = 13;
            this.groupBoxFz.TabStop = false;
            this.groupBoxFz.Text = "Resulting F(z)";
            // 
            // cBAutoConvert
            // 
            this.cBAutoConvert.AutoSize = true;
            this.cBAutoConvert.Checked = true;
            this.cBAutoConvert.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBAutoConvert.Location = new System.Drawing.Point(446, 61);
            this.cBAutoConvert.Name = "cBAutoConvert";
            this.cBAutoConvert.Size = new System.Drawing.Size(256, 29);
            this.cBAutoConvert.TabIndex = 23;
            this.cBAutoConvert.Text = "Auto. convert into PTx";
            this.cBAutoConvert.UseVisualStyleBackColor = true;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(108, 52);
            this.labelType.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(42, 25);
            this.labelType.TabIndex = 21;
            this.labelType.Text = "     ";
            // 
            // tBcomment
            // 
            this.tBcomment.Location = new System.Drawing.Point(446, 21);
            this.tBcomment.Margin = new System.Windows.Forms.Padding(6);
            this.tBcomment.Name = "tBcomment";
            this.tBcomment.Size = new System.Drawing.Size(288, 31);
            this.tBcomment.TabIndex = 20;
            this.tBcomment.Text = "IT1";
            // 
            // Bfztodf
            // 
            this.Bfztodf.Image = global::VELVARIX7CSharp.Properties.Resources.loadfz2;
            this.Bfztodf.Location = new System.Drawing.Point(374, 17);
            this.Bfztodf.Margin = new System.Windows.Forms.Padding(6);
            this.Bfztodf.Name = "Bfztodf";
            this.Bfztodf.Size = new System.Drawing.Size(68, 63);
            this.Bfztodf.TabIndex = 19;
            this.toolTip1.SetToolTip(this.Bfztodf, "Load F(z) from *fz file");
            this.Bfztodf.UseVisualStyleBackColor = true;
            this.Bfztodf.Click += new System.EventHandler(this.Bfztodf_Click);
            // 
            // Btofz
            // 
            this.Btofz.Image = global::VELVARIX7CSharp.Properties.Resources.savefz1;
            this.Btofz.Location = new System.Drawing.Point(294, 17);
            this.Btofz.Margin = new System.Windows.Forms.Padding(6);
            this.Btofz.Name = "Btofz";
            this.Btofz.Size = new System.Drawing.Size(68, 63);
            this.Btofz.TabIndex = 18;
            this.toolTip1.SetToolTip(this.Btofz, "Save F(z) as *fz file");
            this.Btofz.UseVisualStyleBackColor = true;
            this.Btofz.Click += new System.EventHandler(this.Btofz_Click);
            // 
            // butWriteToProcess
            // 
            this.butWriteToProcess.Location = new System.Drawing.Point(12, 463);
            this.butWriteToProcess.Margin = new System.Windows.Forms.Padding(6);
            this.butWriteToProcess.Name = "butWriteToProcess";
            this.butWriteToProcess.Size = new System.Drawing.Size(270, 44);
            this.butWriteToProcess.TabIndex = 17;
            this.butWriteToProcess.Text = "Write to process";
            this.butWriteToProcess.UseVisualStyleBackColor = true;
            this.butWriteToProcess.Visible = false;
            this.butWriteToProcess.Click += new System.EventHandler(this.butWriteToProcess_Click);
            // 
            // butCopyFromDF
            // 
            this.butCopyFromDF.Location = new System.Drawing.Point(294, 463);
            this.butCopyFromDF.Margin = new System.Windows.Forms.Padding(6);
            this.butCopyFromDF.Name = "butCopyFromDF";
            this.butCopyFromDF.Size = new System.Drawing.Size(444, 44);
            this.butCopyFromDF.TabIndex = 16;
            this.butCopyFromDF.Text = "Copy from Digital Filter Window";
            this.butCopyFromDF.UseVisualStyleBackColor = true;
            this.butCopyFromDF.Visible = false;
            this.butCopyFromDF.Click += new System.EventHandler(this.butCopyFromDF_Click);
            // 
            // Ldegree
            // 
            this.Ldegree.AutoSize = true;
            this.Ldegree.Location = new System.Drawing.Point(108, 27);
            this.Ldegree.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Ldegree.Name = "Ldegree";
            this.Ldegree.Size = new System.Drawing.Size(153, 25);
            this.Ldegree.TabIndex = 15;
            this.Ldegree.Text = "degree of  F(z)";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView1.Location = new System.Drawing.Point(12, 109);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(6);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 50;
            this.dataGridView1.Size = new System.Drawing.Size(726, 341);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ai";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 150;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "bi";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 150;
            // 
            // degreen
            // 
            this.degreen.Location = new System.Drawing.Point(12, 33);
            this.degreen.Margin = new System.Windows.Forms.Padding(6);
            this.degreen.Name = "degreen";
            this.degreen.Size = new System.Drawing.Size(84, 31);
            this.degreen.TabIndex = 14;
            this.degreen.ValueChanged += new System.EventHandler(this.degreen_ValueChanged);
            // 
            // groupBoxKT
            // 
            this.groupBoxKT.Controls.Add(this.lpar5);
            this.groupBoxKT.Controls.Add(this.par5);
            this.groupBoxKT.Controls.Add(this.lpar4);
            this.groupBoxKT.Controls.Add(this.par4);
            this.groupBoxKT.Controls.Add(this.labelDelay);
            this.groupBoxKT.Controls.Add(this.nuDDelay);
            this.groupBoxKT.Controls.Add(this.butCalcFz);
            this.groupBoxKT.Controls.Add(this.BitBtnt1minus);
            this.groupBoxKT.Controls.Add(this.BitBtnkminus);
            this.groupBoxKT.Controls.Add(this.BitBtnt2down);
            this.groupBoxKT.Controls.Add(this.BitBtnt2up);
            this.groupBoxKT.Controls.Add(this.BitBtnt1down);
            this.groupBoxKT.Controls.Add(this.BitBtnt1up);
            this.groupBoxKT.Controls.Add(this.Bkdown);
            this.groupBoxKT.Controls.Add(this.Bkup);
            this.groupBoxKT.Controls.Add(this.lpar3);
            this.groupBoxKT.Controls.Add(this.lpar2);
            this.groupBoxKT.Controls.Add(this.lpar1);
            this.groupBoxKT.Controls.Add(this.par3);
            this.groupBoxKT.Controls.Add(this.par2);
            this.groupBoxKT.Controls.Add(this.par1);
            this.groupBoxKT.Location = new System.Drawing.Point(188, 37);
            this.groupBoxKT.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxKT.Name = "groupBoxKT";
            this.groupBoxKT.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxKT.Size = new System.Drawing.Size(376, 485);
            this.groupBoxKT.TabIndex = 12;
            this.groupBoxKT.TabStop = false;
            this.groupBoxKT.Text = "Define K / T";
            // 
            // lpar5
            // 
            this.lpar5.AutoSize = true;
            this.lpar5.Location = new System.Drawing.Point(4, 277);
            this.lpar5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lpar5.Name = "lpar5";
            this.lpar5.Size = new System.Drawing.Size(37, 25);
            this.lpar5.TabIndex = 24;
            this.lpar5.Text = "T4";
            this.lpar5.Visible = false;
            // 
            // par5
            // 
            this.par5.Location = new System.Drawing.Point(56, 271);
            this.par5.Margin = new System.Windows.Forms.Padding(6);
            this.par5.Name = "par5";
            this.par5.Size = new System.Drawing.Size(196, 31);
            this.par5.TabIndex = 23;
            this.par5.Text = "0.01";
            this.par5.Visible = false;
            // 
            // lpar4
            // 
            this.lpar4.AutoSize = true;
            this.lpar4.Location = new System.Drawing.Point(4, 219);
            this.lpar4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lpar4.Name = "lpar4";
            this.lpar4.Size = new System.Drawing.Size(37, 25);
            this.lpar4.TabIndex = 22;
            this.lpar4.Text = "T3";
            this.lpar4.Visible = false;
            // 
            // par4
            // 
            this.par4.Location = new System.Drawing.Point(56, 213);
            this.par4.Margin = new System.Windows.Forms.Padding(6);
            this.par4.Name = "par4";
            this.par4.Size = new System.Drawing.Size(196, 31);
            this.par4.TabIndex = 21;
            this.par4.Text = "0.6";
            this.par4.Visible = false;
            // 
            // labelDelay
            // 
            this.labelDelay.AutoSize = true;
            this.labelDelay.Location = new System.Drawing.Point(32, 352);
            this.labelDelay.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelDelay.Name = "labelDelay";
            this.labelDelay.Size = new System.Drawing.Size(151, 25);
            this.labelDelay.TabIndex = 20;
            this.labelDelay.Text = "Delay in To-Int";
            // 
            // nuDDelay
            // 
            this.nuDDelay.Location = new System.Drawing.Point(204, 348);
            this.nuDDelay.Margin = new System.Windows.Forms.Padding(6);
            this.nuDDelay.Name = "nuDDelay";
            this.nuDDelay.Size = new System.Drawing.Size(104, 31);
            this.nuDDelay.TabIndex = 19;
            // 
            // butCalcFz
            // 
            this.butCalcFz.Image = global::VELVARIX7CSharp.Properties.Resources.Compute;
            this.butCalcFz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCalcFz.Location = new System.Drawing.Point(56, 406);
            this.butCalcFz.Margin = new System.Windows.Forms.Padding(6);
            this.butCalcFz.Name = "butCalcFz";
            this.butCalcFz.Size = new System.Drawing.Size(200, 44);
            this.butCalcFz.TabIndex = 16;
            this.butCalcFz.Text = "Calc F(z) >>>";
            this.butCalcFz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butCalcFz.UseVisualStyleBackColor = true;
            this.butCalcFz.Click += new System.EventHandler(this.butCalcFz_Click);
            // 
            // BitBtnt1minus
            // 
            this.BitBtnt1minus.Image = global::VELVARIX7CSharp.Properties.Resources.minus;
            this.BitBtnt1minus.Location = new System.Drawing.Point(316, 98);
            this.BitBtnt1minus.Margin = new System.Windows.Forms.Padding(6);
            this.BitBtnt1minus.Name = "BitBtnt1minus";
            this.BitBtnt1minus.Size = new System.Drawing.Size(34, 38);
            this.BitBtnt1minus.TabIndex = 15;
            this.BitBtnt1minus.UseVisualStyleBackColor = true;
            this.BitBtnt1minus.Click += new System.EventHandler(this.BitBtnt1minus_Click);
            // 
            // BitBtnkminus
            // 
            this.BitBtnkminus.Image = global::VELVARIX7CSharp.Properties.Resources.minus;
            this.BitBtnkminus.Location = new System.Drawing.Point(316, 40);
            this.BitBtnkminus.Margin = new System.Windows.Forms.Padding(6);
            this.BitBtnkminus.Name = "BitBtnkminus";
            this.BitBtnkminus.Size = new System.Drawing.Size(34, 38);
            this.BitBtnkminus.TabIndex = 14;
            this.BitBtnkminus.UseVisualStyleBackColor = true;
            this.BitBtnkminus.Click += new System.EventHandler(this.BitBtnkminus_Click);
            // 
            // BitBtnt2down
            // 
            this.BitBtnt2down.Image = global::VELVARIX7CSharp.Properties.Resources.arrawdown;
            this.BitBtnt2down.Location = new System.Drawing.Point(266, 175);
            this.BitBtnt2down.Margin = new System.Windows.Forms.Padding(6);
            this.BitBtnt2down.Name = "BitBtnt2down";
            this.BitBtnt2down.Size = new System.Drawing.Size(38, 27);
            this.BitBtnt2down.TabIndex = 13;
            this.BitBtnt2down.UseVisualStyleBackColor = true;
            this.BitBtnt2down.Click += new System.EventHandler(this.BitBtnt2down_Click);
            // 
            // BitBtnt2up
            // 
            this.BitBtnt2up.Image = global::VELVARIX7CSharp.Properties.Resources.arrowup;
            this.BitBtnt2up.Location = new System.Drawing.Point(266, 148);
            this.BitBtnt2up.Margin = new System.Windows.Forms.Padding(6);
            this.BitBtnt2up.Name = "BitBtnt2up";
            this.BitBtnt2up.Size = new System.Drawing.Size(38, 27);
            this.BitBtnt2up.TabIndex = 12;
            this.BitBtnt2up.UseVisualStyleBackColor = true;
            this.BitBtnt2up.Click += new System.EventHandler(this.BitBtnt2up_Click);
            // 
            // BitBtnt1down
            // 
            this.BitBtnt1down.Image = global::VELVARIX7CSharp.Properties.Resources.arrawdown;
            this.BitBtnt1down.Location = new System.Drawing.Point(266, 117);
            this.BitBtnt1down.Margin = new System.Windows.Forms.Padding(6);
            this.BitBtnt1down.Name = "BitBtnt1down";
            this.BitBtnt1down.Size = new System.Drawing.Size(38, 27);
            this.BitBtnt1down.TabIndex = 11;
            this.BitBtnt1down.UseVisualStyleBackColor = true;
            this.BitBtnt1down.Click += new System.EventHandler(this.BitBtnt1down_Click);
            // 
            // BitBtnt1up
            // 
            this.BitBtnt1up.Image = global::VELVARIX7CSharp.Properties.Resources.arrowup;
            this.BitBtnt1up.Location = new System.Drawing.Point(266, 90);
            this.BitBtnt1up.Margin = new System.Windows.Forms.Padding(6);
            this.BitBtnt1up.Name = "BitBtnt1up";
            this.BitBtnt1up.Size = new System.Drawing.Size(38, 27);
            this.BitBtnt1up.TabIndex = 10;
            this.BitBtnt1up.UseVisualStyleBackColor = true;
            this.BitBtnt1up.Click += new System.EventHandler(this.BitBtnt1up_Click);
            // 
            // Bkdown
            // 
            this.Bkdown.Image = global::VELVARIX7CSharp.Properties.Resources.arrawdown;
            this.Bkdown.Location = new System.Drawing.Point(266, 60);
            this.Bkdown.Margin = new System.Windows.Forms.Padding(6);
            this.Bkdown.Name = "Bkdown";
            this.Bkdown.Size = new System.Drawing.Size(38, 27);
            this.Bkdown.TabIndex = 9;
            this.Bkdown.UseVisualStyleBackColor = true;
            this.Bkdown.Click += new System.EventHandler(this.Bkdown_Click);
            // 
            // Bkup
            // 
            this.Bkup.Image = global::VELVARIX7CSharp.Properties.Resources.arrowup;
            this.Bkup.Location = new System.Drawing.Point(266, 33);
            this.Bkup.Margin = new System.Windows.Forms.Padding(6);
            this.Bkup.Name = "Bkup";
            this.Bkup.Size = new System.Drawing.Size(38, 27);
            this.Bkup.TabIndex = 8;
            this.Bkup.UseVisualStyleBackColor = true;
            this.Bkup.Click += new System.EventHandler(this.Bkup_Click);
            // 
            // lpar3
            // 
            this.lpar3.AutoSize = true;
            this.lpar3.Location = new System.Drawing.Point(4, 160);
            this.lpar3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lpar3.Name = "lpar3";
            this.lpar3.Size = new System.Drawing.Size(37, 25);
            this.lpar3.TabIndex = 7;
            this.lpar3.Text = "T2";
            // 
            // lpar2
            // 
            this.lpar2.AutoSize = true;
            this.lpar2.Location = new System.Drawing.Point(4, 104);
            this.lpar2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lpar2.Name = "lpar2";
            this.lpar2.Size = new System.Drawing.Size(37, 25);
            this.lpar2.TabIndex = 6;
            this.lpar2.Text = "T1";
            // 
            // lpar1
            // 
            this.lpar1.AutoSize = true;
            this.lpar1.Location = new System.Drawing.Point(4, 46);
            this.lpar1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lpar1.Name = "lpar1";
            this.lpar1.Size = new System.Drawing.Size(26, 25);
            this.lpar1.TabIndex = 5;
            this.lpar1.Text = "K";
            // 
            // par3
            // 
            this.par3.Location = new System.Drawing.Point(56, 154);
            this.par3.Margin = new System.Windows.Forms.Padding(6);
            this.par3.Name = "par3";
            this.par3.Size = new System.Drawing.Size(196, 31);
            this.par3.TabIndex = 4;
            this.par3.Text = "0.02";
            // 
            // par2
            // 
            this.par2.Location = new System.Drawing.Point(56, 98);
            this.par2.Margin = new System.Windows.Forms.Padding(6);
            this.par2.Name = "par2";
            this.par2.Size = new System.Drawing.Size(196, 31);
            this.par2.TabIndex = 3;
            this.par2.Text = "0.1";
            // 
            // par1
            // 
            this.par1.Location = new System.Drawing.Point(56, 40);
            this.par1.Margin = new System.Windows.Forms.Padding(6);
            this.par1.Name = "par1";
            this.par1.Size = new System.Drawing.Size(196, 31);
            this.par1.TabIndex = 2;
            this.par1.Text = "1";
            // 
            // rBFz
            // 
            this.rBFz.AutoSize = true;
            this.rBFz.Location = new System.Drawing.Point(26, 327);
            this.rBFz.Margin = new System.Windows.Forms.Padding(6);
            this.rBFz.Name = "rBFz";
            this.rBFz.Size = new System.Drawing.Size(81, 29);
            this.rBFz.TabIndex = 11;
            this.rBFz.Text = "F(z)";
            this.rBFz.UseVisualStyleBackColor = true;
            this.rBFz.Click += new System.EventHandler(this.rBFz_Click);
            // 
            // rBPT2
            // 
            this.rBPT2.AutoSize = true;
            this.rBPT2.Location = new System.Drawing.Point(26, 192);
            this.rBPT2.Margin = new System.Windows.Forms.Padding(6);
            this.rBPT2.Name = "rBPT2";
            this.rBPT2.Size = new System.Drawing.Size(82, 29);
            this.rBPT2.TabIndex = 10;
            this.rBPT2.Text = "PT2";
            this.rBPT2.UseVisualStyleBackColor = true;
            this.rBPT2.Click += new System.EventHandler(this.rBPT2_Click);
            // 
            // rB2PT1
            // 
            this.rB2PT1.AutoSize = true;
            this.rB2PT1.Checked = true;
            this.rB2PT1.Location = new System.Drawing.Point(26, 146);
            this.rB2PT1.Margin = new System.Windows.Forms.Padding(6);
            this.rB2PT1.Name = "rB2PT1";
            this.rB2PT1.Size = new System.Drawing.Size(94, 29);
            this.rB2PT1.TabIndex = 9;
            this.rB2PT1.TabStop = true;
            this.rB2PT1.Text = "2PT1";
            this.rB2PT1.UseVisualStyleBackColor = true;
            this.rB2PT1.Click += new System.EventHandler(this.rB2PT1_Click);
            // 
            // rBIT1
            // 
            this.rBIT1.AutoSize = true;
            this.rBIT1.Location = new System.Drawing.Point(26, 102);
            this.rBIT1.Margin = new System.Windows.Forms.Padding(6);
            this.rBIT1.Name = "rBIT1";
            this.rBIT1.Size = new System.Drawing.Size(73, 29);
            this.rBIT1.TabIndex = 8;
            this.rBIT1.Text = "IT1";
            this.rBIT1.UseVisualStyleBackColor = true;
            this.rBIT1.Click += new System.EventHandler(this.rBIT1_Click);
            // 
            // rBPT1
            // 
            this.rBPT1.AutoSize = true;
            this.rBPT1.Location = new System.Drawing.Point(26, 56);
            this.rBPT1.Margin = new System.Windows.Forms.Padding(6);
            this.rBPT1.Name = "rBPT1";
            this.rBPT1.Size = new System.Drawing.Size(82, 29);
            this.rBPT1.TabIndex = 7;
            this.rBPT1.Text = "PT1";
            this.rBPT1.UseVisualStyleBackColor = true;
            this.rBPT1.Click += new System.EventHandler(this.rBPT1_Click);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.SynchronizingObject = this;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSLab1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 1065);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 28, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1454, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSLab1
            // 
            this.tSLab1.Name = "tSLab1";
            this.tSLab1.Size = new System.Drawing.Size(0, 17);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "fz";
            this.saveFileDialog1.Filter = "Fz-Files|*.fz|all|*.*";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Fz-Files|*.fz|all|*.*";
            // 
            // FDigitalRTFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1454, 1087);
            this.Controls.Add(this.gBSimulProc);
            this.Controls.Add(this.statusStrip1);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FDigitalRTFilter";
            this.ShowIcon = false;
            this.Text = "Digital Realtime Filter";
            this.Activated += new System.EventHandler(this.FDigitalRTFilter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormHardwareSimul_FormClosing);
            this.Load += new System.EventHandler(this.FormHardwareSimul_Load);
            this.VisibleChanged += new System.EventHandler(this.FormHardwareSimul_VisibleChanged);
            this.gBSimulProc.ResumeLayout(false);
            this.gBSimulProc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanAD)).EndInit();
            this.gBTiming.ResumeLayout(false);
            this.gBTiming.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpEdpT0)).EndInit();
            this.gBLimit.ResumeLayout(false);
            this.gBLimit.PerformLayout();
            this.groupBoxFz.ResumeLayout(false);
            this.groupBoxFz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.degreen)).EndInit();
            this.groupBoxKT.ResumeLayout(false);
            this.groupBoxKT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuDDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timer2)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox gBSimulProc;
        private System.Windows.Forms.RadioButton rBFz;
        private System.Windows.Forms.RadioButton rBPT2;
        private System.Windows.Forms.RadioButton rB2PT1;
        private System.Windows.Forms.RadioButton rBIT1;
        private System.Windows.Forms.RadioButton rBPT1;
        private System.Windows.Forms.GroupBox groupBoxKT;
        private System.Windows.Forms.TextBox par3;
        private System.Windows.Forms.TextBox par2;
        private System.Windows.Forms.TextBox par1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lpar3;
        private System.Windows.Forms.Label lpar2;
        private System.Windows.Forms.Label lpar1;
        private System.Windows.Forms.Button Bkdown;
        private System.Windows.Forms.Button Bkup;
        private System.Windows.Forms.Button BitBtnt2down;
        private System.Windows.Forms.Button BitBtnt2up;
        private System.Windows.Forms.Button BitBtnt1down;
        private System.Windows.Forms.Button BitBtnt1up;
        private System.Windows.Forms.Button BitBtnkminus;
        private System.Windows.Forms.Button BitBtnt1minus;
        private System.Windows.Forms.GroupBox groupBoxFz;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.NumericUpDown degreen;
        private System.Windows.Forms.Label Ldegree;
        private System.Windows.Forms.Button butCalcFz;
        private System.Windows.Forms.Button butCopyFromDF;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Timers.Timer timer2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tSLab1;
        private System.Windows.Forms.Button butStop;
        private System.Windows.Forms.Button butStart;
        private System.Windows.Forms.Label labelMinDurNb;
        private System.Windows.Forms.Label labelMinDur;
        private System.Windows.Forms.Label labelDurationTime;
        private System.Windows.Forms.Label labelPeriod;
        private System.Windows.Forms.Label labelDuration;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox gBLimit;
        private System.Windows.Forms.Label labelLimit;
        private System.Windows.Forms.TextBox tBLimit;
        private System.Windows.Forms.CheckBox cBLimit;
        private System.Windows.Forms.GroupBox gBTiming;
        private System.Windows.Forms.Button butWriteToProcess;
        public System.Windows.Forms.NumericUpDown SpEdpT0;
        private System.Windows.Forms.Button Btofz;
        private System.Windows.Forms.Button Bfztodf;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox tBcomment;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudChanDA;
        private System.Windows.Forms.NumericUpDown nudChanAD;
        private System.Windows.Forms.Label labelDelay;
        private System.Windows.Forms.NumericUpDown nuDDelay;
        private System.Windows.Forms.Label lpar4;
        private System.Windows.Forms.TextBox par4;
        private System.Windows.Forms.RadioButton rBPT3;
        private System.Windows.Forms.RadioButton rBPT4;
        private System.Windows.Forms.Label lpar5;
        private System.Windows.Forms.TextBox par5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox cBAutoConvert;
    }
}
