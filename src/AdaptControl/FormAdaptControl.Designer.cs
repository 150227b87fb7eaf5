namespace AdaptControl
{
    partial class FormAdaptControl
    {
        private void InitializeComponentPart4()
        {
            this.gBIn2.Margin = new System.Windows.Forms.Padding(6);
            this.gBIn2.Name = "gBIn2";
            this.gBIn2.Padding = new System.Windows.Forms.Padding(6);
            this.gBIn2.Size = new System.Drawing.Size(600, 279);
            this.gBIn2.TabIndex = 6;
            this.gBIn2.TabStop = false;
            this.gBIn2.Text = "Input 2";
            //
            // labFuzIn2
            //
            this.labFuzIn2.AutoSize = true;
            this.labFuzIn2.Location = new System.Drawing.Point(232, 229);
            this.labFuzIn2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labFuzIn2.Name = "labFuzIn2";
            this.labFuzIn2.Size = new System.Drawing.Size(24, 25);
            this.labFuzIn2.TabIndex = 12;
            this.labFuzIn2.Text = "0";
            //
            // pBIn2
            //
            this.pBIn2.Location = new System.Drawing.Point(38, 217);
            this.pBIn2.Margin = new System.Windows.Forms.Padding(6);
            this.pBIn2.Name = "pBIn2";
            this.pBIn2.Size = new System.Drawing.Size(486, 44);
            this.pBIn2.TabIndex = 11;
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(408, 187);
            this.label25.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 25);
            this.label25.TabIndex = filtnb;
            this.label25.Text = "Min";
            //
            // label40
            //
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(408, 92);
            this.label40.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 25);
            this.label40.TabIndex = 9;
            this.label40.Text = "Max";
            //
            // tBMin2
            //
            this.tBMin2.Location = new System.Drawing.Point(414, 140);
            this.tBMin2.Margin = new System.Windows.Forms.Padding(6);
            this.tBMin2.Name = "tBMin2";
            this.tBMin2.Size = new System.Drawing.Size(106, 31);
            this.tBMin2.TabIndex = 8;
            this.tBMin2.Text = "-0.99";
            //
            // tBMax2
            //
            this.tBMax2.Location = new System.Drawing.Point(414, 48);
            this.tBMax2.Margin = new System.Windows.Forms.Padding(6);
            this.tBMax2.Name = "tBMax2";
            this.tBMax2.Size = new System.Drawing.Size(106, 31);
            this.tBMax2.TabIndex = 7;
            this.tBMax2.Text = "0.99";
            //
            // rBI2
            //
            this.rBI2.AutoSize = true;
            this.rBI2.Enabled = false;
            this.rBI2.Location = new System.Drawing.Point(246, 142);
            this.rBI2.Margin = new System.Windows.Forms.Padding(6);
            this.rBI2.Name = "rBI2";
            this.rBI2.Size = new System.Drawing.Size(127, 29);
            this.rBI2.TabIndex = 6;
            this.rBI2.Text = "Integrate";
            this.rBI2.UseVisualStyleBackColor = true;
            this.rBI2.Visible = false;
            //
            // rBD2
            //
            this.rBD2.AutoSize = true;
            this.rBD2.Checked = true;
            this.rBD2.Location = new System.Drawing.Point(246, 94);
            this.rBD2.Margin = new System.Windows.Forms.Padding(6);
            this.rBD2.Name = "rBD2";
            this.rBD2.Size = new System.Drawing.Size(75, 29);
            this.rBD2.TabIndex = 5;
            this.rBD2.TabStop = true;
            this.rBD2.Text = "Diff";
            this.rBD2.UseVisualStyleBackColor = true;
            //
            // rbP2
            //
            this.rbP2.AutoSize = true;
            this.rbP2.Location = new System.Drawing.Point(246, 50);
            this.rbP2.Margin = new System.Windows.Forms.Padding(6);
            this.rbP2.Name = "rbP2";
            this.rbP2.Size = new System.Drawing.Size(117, 29);
            this.rbP2.TabIndex = 4;
            this.rbP2.Text = "proport.";
            this.rbP2.UseVisualStyleBackColor = true;
            //
            // label45
            //
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(32, 92);
            this.label45.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(144, 25);
            this.label45.TabIndex = 1;
            this.label45.Text = "Gain Factor K";
            //
            // tBGain2
            //
            this.tBGain2.Location = new System.Drawing.Point(38, 48);
            this.tBGain2.Margin = new System.Windows.Forms.Padding(6);
            this.tBGain2.Name = "tBGain2";
            this.tBGain2.Size = new System.Drawing.Size(162, 31);
            this.tBGain2.TabIndex = 0;
            this.tBGain2.Text = "0.1";
            //
            // gBFuzzyFile
            //
            this.gBFuzzyFile.Controls.Add(this.butFuzEditor);
            this.gBFuzzyFile.Controls.Add(this.BLoadFuz);
            this.gBFuzzyFile.Controls.Add(this.labelFuzFile);
            this.gBFuzzyFile.Location = new System.Drawing.Point(636, 35);
            this.gBFuzzyFile.Margin = new System.Windows.Forms.Padding(6);
            this.gBFuzzyFile.Name = "gBFuzzyFile";
            this.gBFuzzyFile.Padding = new System.Windows.Forms.Padding(6);
            this.gBFuzzyFile.Size = new System.Drawing.Size(644, 281);
            this.gBFuzzyFile.TabIndex = 7;
            this.gBFuzzyFile.TabStop = false;
            this.gBFuzzyFile.Text = "Fuzzy File";
            //
            // butFuzEditor
            //
            this.butFuzEditor.Location = new System.Drawing.Point(140, 94);
            this.butFuzEditor.Margin = new System.Windows.Forms.Padding(6);
            this.butFuzEditor.Name = "butFuzEditor";
            this.butFuzEditor.Size = new System.Drawing.Size(192, 63);
            this.butFuzEditor.TabIndex = 21;
            this.butFuzEditor.Text = "Fuzzy Editor";
            this.butFuzEditor.UseVisualStyleBackColor = true;
            this.butFuzEditor.Click += new System.EventHandler(this.butFuzEditor_Click);
            //
            // BLoadFuz
            //
            this.BLoadFuz.Image = global::VELVARIX7CSharp.Properties.Resources.loadfz2;
            this.BLoadFuz.Location = new System.Drawing.Point(42, 94);
            this.BLoadFuz.Margin = new System.Windows.Forms.Padding(6);
            this.BLoadFuz.Name = "BLoadFuz";
            this.BLoadFuz.Size = new System.Drawing.Size(68, 63);
            this.BLoadFuz.TabIndex = 20;
            this.BLoadFuz.UseVisualStyleBackColor = true;
            this.BLoadFuz.Click += new System.EventHandler(this.BLoadFuz_Click);
            //
            // labelFuzFile
            //
            this.labelFuzFile.AutoSize = true;
            this.labelFuzFile.Location = new System.Drawing.Point(36, 48);
            this.labelFuzFile.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelFuzFile.Name = "labelFuzFile";
            this.labelFuzFile.Size = new System.Drawing.Size(80, 25);
            this.labelFuzFile.TabIndex = 0;
            this.labelFuzFile.Text = "No File";
            //
            // gBIn1
            //
            this.gBIn1.Controls.Add(this.labFuzIn1);
            this.gBIn1.Controls.Add(this.pBIn1);
            this.gBIn1.Controls.Add(this.label46);
            this.gBIn1.Controls.Add(this.label47);
            this.gBIn1.Controls.Add(this.tBMin1);
            this.gBIn1.Controls.Add(this.tBMax1);
            this.gBIn1.Controls.Add(this.rBI1);
            this.gBIn1.Controls.Add(this.rBD1);
            this.gBIn1.Controls.Add(this.rBP1);
            this.gBIn1.Controls.Add(this.label43);
            this.gBIn1.Controls.Add(this.tBGain1);
            this.gBIn1.Location = new System.Drawing.Point(24, 35);
            this.gBIn1.Margin = new System.Windows.Forms.Padding(6);
            this.gBIn1.Name = "gBIn1";
            this.gBIn1.Padding = new System.Windows.Forms.Padding(6);
            this.gBIn1.Size = new System.Drawing.Size(600, 281);
            this.gBIn1.TabIndex = 5;
            this.gBIn1.TabStop = false;
            this.gBIn1.Text = "Input 1";
            //
            // labFuzIn1
            //
            this.labFuzIn1.AutoSize = true;
            this.labFuzIn1.Location = new System.Drawing.Point(232, 237);
            this.labFuzIn1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labFuzIn1.Name = "labFuzIn1";
            this.labFuzIn1.Size = new System.Drawing.Size(24, 25);
            this.labFuzIn1.TabIndex = 12;
            this.labFuzIn1.Text = "0";
            //
            // pBIn1
            //
            this.pBIn1.Location = new System.Drawing.Point(38, 225);
            this.pBIn1.Margin = new System.Windows.Forms.Padding(6);
            this.pBIn1.Name = "pBIn1";
            this.pBIn1.Size = new System.Drawing.Size(486, 44);
            this.pBIn1.TabIndex = 11;
            //
            // label46
            //
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(408, 187);
            this.label46.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(47, 25);
            this.label46.TabIndex = filtnb;
            this.label46.Text = "Min";
            //
            // label47
            //
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(408, 92);
            this.label47.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(53, 25);
            this.label47.TabIndex = 9;
            this.label47.Text = "Max";
            //
            // tBMin1
            //
            this.tBMin1.Location = new System.Drawing.Point(414, 140);
            this.tBMin1.Margin = new System.Windows.Forms.Padding(6);
            this.tBMin1.Name = "tBMin1";
            this.tBMin1.Size = new System.Drawing.Size(106, 31);
            this.tBMin1.TabIndex = 8;
            this.tBMin1.Text = "-9.9";
            //
            // tBMax1
            //
            this.tBMax1.Location = new System.Drawing.Point(414, 48);
            this.tBMax1.Margin = new System.Windows.Forms.Padding(6);
            this.tBMax1.Name = "tBMax1";
            this.tBMax1.Size = new System.Drawing.Size(106, 31);
            this.tBMax1.TabIndex = 7;
            this.tBMax1.Text = "9.9";
            //
            // rBI1
            //
            this.rBI1.AutoSize = true;
            this.rBI1.Enabled = false;
            this.rBI1.Location = new System.Drawing.Point(246, 142);
            this.rBI1.Margin = new System.Windows.Forms.Padding(6);
            this.rBI1.Name = "rBI1";
            this.rBI1.Size = new System.Drawing.Size(127, 29);
            this.rBI1.TabIndex = 6;
            this.rBI1.Text = "Integrate";
            this.rBI1.UseVisualStyleBackColor = true;
            this.rBI1.Visible = false;
            //
            // rBD1
            //
            this.rBD1.AutoSize = true;
            this.rBD1.Location = new System.Drawing.Point(246, 94);
            this.rBD1.Margin = new System.Windows.Forms.Padding(6);
            this.rBD1.Name = "rBD1";
            this.rBD1.Size = new System.Drawing.Size(75, 29);
            this.rBD1.TabIndex = 5;
            this.rBD1.Text = "Diff";
            this.rBD1.UseVisualStyleBackColor = true;
            //
            // rBP1
            //
            this.rBP1.AutoSize = true;
            this.rBP1.Checked = true;
            this.rBP1.Location = new System.Drawing.Point(246, 50);
            this.rBP1.Margin = new System.Windows.Forms.Padding(6);
            this.rBP1.Name = "rBP1";
            this.rBP1.Size = new System.Drawing.Size(117, 29);
            this.rBP1.TabIndex = 4;
            this.rBP1.TabStop = true;
            this.rBP1.Text = "proport.";
            this.rBP1.UseVisualStyleBackColor = true;
            //
            // label43
            //
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(32, 92);
            this.label43.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(144, 25);
            this.label43.TabIndex = 1;
            this.label43.Text = "Gain Factor K";
            //
            // tBGain1
            //
            this.tBGain1.Location = new System.Drawing.Point(38, 48);
            this.tBGain1.Margin = new System.Windows.Forms.Padding(6);
            this.tBGain1.Name = "tBGain1";
            this.tBGain1.Size = new System.Drawing.Size(162, 31);
            this.tBGain1.TabIndex = 0;
            this.tBGain1.Text = "1";
            //
            // tsbClearX
            //
            this.tsbClearX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClearX.Image = global::VELVARIX7CSharp.Properties.Resources.ReportClear;
            this.tsbClearX.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbClearX.Name = "tsbClearX";
            this.tsbClearX.Size = new System.Drawing.Size(30, 30);
            this.tsbClearX.Text = "Clear";
            //
            // tsbSaveFileX
            //
            this.tsbSaveFileX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveFileX.Image = global::VELVARIX7CSharp.Properties.Resources.savesim;
            this.tsbSaveFileX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveFileX.Name = "tsbSaveFileX";
            this.tsbSaveFileX.Size = new System.Drawing.Size(30, 30);
            this.tsbSaveFileX.Text = "toolStripButton4";
            //
            // tsbReportX
            //
            this.tsbReportX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbReportX.Image = global::VELVARIX7CSharp.Properties.Resources.Report1;
            this.tsbReportX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReportX.Name = "tsbReportX";
            this.tsbReportX.Size = new System.Drawing.Size(30, 30);
            this.tsbReportX.Text = "toolStripButton1";
            //
            // toolStripButton15
            //
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Image = global::VELVARIX7CSharp.Properties.Resources.ReportClear;
            this.toolStripButton15.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton15.Text = "Clear";
            //
            // toolStripButton16
            //
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton16.Image = global::VELVARIX7CSharp.Properties.Resources.savesim;
            this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton16.Text = "toolStripButton4";
            //
            // toolStripButton13
            //
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = global::VELVARIX7CSharp.Properties.Resources.ReportClear;
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton13.Text = "Clear";
            //
            // toolStripButton14
            //
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = global::VELVARIX7CSharp.Properties.Resources.savesim;
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton14.Text = "toolStripButton4";
            //
            // toolStrip1
            //
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rsbHelp,
            this.toolStripSeparator1,
            this.TSBClearLast,
            this.tsbClearAll,
            this.tsbWriteReport,
            this.tsbGreenOK,
            this.tsbClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(2038, 36);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            //
            // rsbHelp
            //
            this.rsbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.rsbHelp.Image = global::VELVARIX7CSharp.Properties.Resources.Help;
            this.rsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rsbHelp.Name = "rsbHelp";
            this.rsbHelp.Size = new System.Drawing.Size(46, 30);
            this.rsbHelp.Text = "Help";
            this.rsbHelp.Click += new System.EventHandler(this.rsbHelp_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 36);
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
            // tsbWriteReport
            //
            this.tsbWriteReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWriteReport.Image = global::VELVARIX7CSharp.Properties.Resources.savesim;
            this.tsbWriteReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWriteReport.Name = "tsbWriteReport";
            this.tsbWriteReport.Size = new System.Drawing.Size(46, 30);
            this.tsbWriteReport.Text = "Save any curve as .sim -file";
            this.tsbWriteReport.Click += new System.EventHandler(this.tsbWriteReport_Click);
            //
            // tsbGreenOK
            //
            this.tsbGreenOK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbGreenOK.Image = global::VELVARIX7CSharp.Properties.Resources.OK2;
            this.tsbGreenOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGreenOK.Name = "tsbGreenOK";
            this.tsbGreenOK.Size = new System.Drawing.Size(46, 30);
            this.tsbGreenOK.Text = "OK, close and store values";
            this.tsbGreenOK.Click += new System.EventHandler(this.toolStripButton18_Click);
            //
            // tsbClose
            //
            this.tsbClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClose.Image = global::VELVARIX7CSharp.Properties.Resources.Close2;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(46, 30);
            this.tsbClose.Text = "Close Window";
            this.tsbClose.Click += new System.EventHandler(this.toolStripButton19_Click);
            //
            // panel2
            //
            this.panel2.Controls.Add(this.butInitSimul);
            this.panel2.Controls.Add(this.groupBox13);
            this.panel2.Controls.Add(this.labXFiltered);
            this.panel2.Controls.Add(this.labelMaxPoints);
            this.panel2.Controls.Add(this.groupBox12);
            this.panel2.Controls.Add(this.labeldTMAX);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.labeldT);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.labelT0);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.cbRealtimeDevice);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.numPoints);
            this.panel2.Controls.Add(this.numTimeInterval);
            this.panel2.Controls.Add(this.cBUnitSR);
            this.panel2.Controls.Add(this.butProcStepResp);
            this.panel2.Controls.Add(this.buttonRSR);
            this.panel2.Controls.Add(this.buttonStop);
            this.panel2.Controls.Add(this.buttonRUN);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 36);
            this.panel2.Margin = new System.Windows.Forms.Padding(6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2038, 258);
            this.panel2.TabIndex = 1;
            //
            // butInitSimul
            //
            this.butInitSimul.Location = new System.Drawing.Point(20, 181);
            this.butInitSimul.Margin = new System.Windows.Forms.Padding(6);
            this.butInitSimul.Name = "butInitSimul";
            this.butInitSimul.Size = new System.Drawing.Size(164, 50);
            this.butInitSimul.TabIndex = 31;
            this.butInitSimul.Text = "Init process";
            this.toolTip1.SetToolTip(this.butInitSimul, "If hardwaresimulator is running this clears the filter variables");
            this.butInitSimul.UseVisualStyleBackColor = true;
            this.butInitSimul.Click += new System.EventHandler(this.butInitSimul_Click);
            //
            // groupBox13
            //
            this.groupBox13.Controls.Add(this.labelMaxT0);
            this.groupBox13.Controls.Add(this.labelHist);
            this.groupBox13.Controls.Add(this.butDrawHistDt);
            this.groupBox13.Controls.Add(this.butDrawHist);
            this.groupBox13.Controls.Add(this.cBHistogram);
            this.groupBox13.Location = new System.Drawing.Point(1724, 25);
            this.groupBox13.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox13.Size = new System.Drawing.Size(274, 221);
            this.groupBox13.TabIndex = 30;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Timing Histogram";
            //
            // labelMaxT0
            //
            this.labelMaxT0.AutoSize = true;
            this.labelMaxT0.Location = new System.Drawing.Point(56, 190);
            this.labelMaxT0.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelMaxT0.Name = "labelMaxT0";
            this.labelMaxT0.Size = new System.Drawing.Size(77, 25);
            this.labelMaxT0.TabIndex = 4;
            this.labelMaxT0.Text = "Max=0";
            //
            // labelHist
            //
            this.labelHist.AutoSize = true;
            this.labelHist.Location = new System.Drawing.Point(56, 165);
            this.labelHist.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelHist.Name = "labelHist";
            this.labelHist.Size = new System.Drawing.Size(142, 25);
            this.labelHist.TabIndex = 3;
            this.labelHist.Text = "No Histogram";
            //
            // butDrawHistDt
            //
            this.butDrawHistDt.Enabled = false;
            this.butDrawHistDt.Location = new System.Drawing.Point(36, 123);
            this.butDrawHistDt.Margin = new System.Windows.Forms.Padding(6);
            this.butDrawHistDt.Name = "butDrawHistDt";
            this.butDrawHistDt.Size = new System.Drawing.Size(228, 44);
            this.butDrawHistDt.TabIndex = 2;
            this.butDrawHistDt.Text = "Draw Histogram dt";
            this.butDrawHistDt.UseVisualStyleBackColor = true;
            this.butDrawHistDt.Click += new System.EventHandler(this.butDrawHistDt_Click);
            //
            // butDrawHist
            //
            this.butDrawHist.Enabled = false;
            this.butDrawHist.Location = new System.Drawing.Point(36, 69);
            this.butDrawHist.Margin = new System.Windows.Forms.Padding(6);
            this.butDrawHist.Name = "butDrawHist";
            this.butDrawHist.Size = new System.Drawing.Size(228, 44);
            this.butDrawHist.TabIndex = 1;
            this.butDrawHist.Text = "Draw Histogram T0";
            this.butDrawHist.UseVisualStyleBackColor = true;
            this.butDrawHist.Click += new System.EventHandler(this.butDrawHist_Click);
            //
            // cBHistogram
            //
            this.cBHistogram.AutoSize = true;
            this.cBHistogram.Location = new System.Drawing.Point(36, 37);
            this.cBHistogram.Margin = new System.Windows.Forms.Padding(6);
            this.cBHistogram.Name = "cBHistogram";
            this.cBHistogram.Size = new System.Drawing.Size(224, 29);
            this.cBHistogram.TabIndex = 0;
            this.cBHistogram.Text = "Activate Histogram";
            this.cBHistogram.UseVisualStyleBackColor = true;
            this.cBHistogram.CheckedChanged += new System.EventHandler(this.cBHistogram_CheckedChanged);
            //
            // labXFiltered
            //
            this.labXFiltered.AutoSize = true;
            this.labXFiltered.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labXFiltered.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labXFiltered.Location = new System.Drawing.Point(1414, 181);
            this.labXFiltered.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labXFiltered.Name = "labXFiltered";
            this.labXFiltered.Size = new System.Drawing.Size(75, 37);
            this.labXFiltered.TabIndex = 29;
            this.labXFiltered.Text = "xrfilt";
            //
            // labelMaxPoints
            //
            this.labelMaxPoints.AutoSize = true;
            this.labelMaxPoints.Location = new System.Drawing.Point(376, 158);
            this.labelMaxPoints.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelMaxPoints.Name = "labelMaxPoints";
            this.labelMaxPoints.Size = new System.Drawing.Size(131, 25);
            this.labelMaxPoints.TabIndex = 28;
            this.labelMaxPoints.Text = "Max Points=";
            //
            // groupBox12
            //
            this.groupBox12.Controls.Add(this.label3);
            this.groupBox12.Controls.Add(this.label4);
            this.groupBox12.Controls.Add(this.label5);
            this.groupBox12.Controls.Add(this.labelX);
            this.groupBox12.Controls.Add(this.labelXr);
            this.groupBox12.Controls.Add(this.labelW);
            this.groupBox12.Location = new System.Drawing.Point(770, 17);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox12.Size = new System.Drawing.Size(424, 213);
            this.groupBox12.TabIndex = 27;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "runtime values";
            //
            // saveFileDialogSim
            //
            this.saveFileDialogSim.DefaultExt = "sim";
            this.saveFileDialogSim.Filter = "Sim-Files|*.sim|All|*.*";
            //
            // timer1
            //
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // timer2
            //
            this.timer2.Interval = 300;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            //
            // statusStrip1
            //
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 1357);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 28, 0);
            this.statusStrip1.Size = new System.Drawing.Size(2038, 42);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            //
            // toolStripStatusLabel1
            //
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(239, 32);
            this.toolStripStatusLabel1.Text = "                                ";
            //
            // tStripProgressBar1
            //
            this.tStripProgressBar1.Name = "tStripProgressBar1";
            this.tStripProgressBar1.Size = new System.Drawing.Size(800, 31);
            this.tStripProgressBar1.Visible = false;
            //
            // toolStripButton3
            //
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::VELVARIX7CSharp.Properties.Resources.ReportClear;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton3.Text = "Clear";
            //
            // toolStripButton4
            //
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::VELVARIX7CSharp.Properties.Resources.savedat;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton4.Text = "toolStripButton4";
            //
            // saveDialogCon
            //
            this.saveDialogCon.DefaultExt = "con";
            this.saveDialogCon.Filter = "Contr-Files|*.con|All|*.*|PFC|*.pfc";
            //
            // openFileDialogCon
            //
            this.openFileDialogCon.Filter = "Contr-Files|*.con|All|*.*|PFC|*.pfc";
            //
            // saveFileDialogIdentFz
            //
            this.saveFileDialogIdentFz.DefaultExt = "fz";
            this.saveFileDialogIdentFz.Filter = "F(z)|*.fz|All|*.*";
            //
            // timerDraw
            //
            this.timerDraw.SynchronizingObject = this;
            this.timerDraw.Elapsed += new System.Timers.ElapsedEventHandler(this.timerDraw_Elapsed);
            //
            // openFileDialogFZPfc
            //
            this.openFileDialogFZPfc.Filter = "FZ|*.fz|All|*.*|PFC|*.pfc";
            //
            // rBAdvanced
            //
            this.rBAdvanced.AutoSize = true;
            this.rBAdvanced.Location = new System.Drawing.Point(854, 19);
            this.rBAdvanced.Margin = new System.Windows.Forms.Padding(6);
            this.rBAdvanced.Name = "rBAdvanced";
            this.rBAdvanced.Size = new System.Drawing.Size(191, 29);
            this.rBAdvanced.TabIndex = 5;
            this.rBAdvanced.Text = "Advanced View";
            this.rBAdvanced.UseVisualStyleBackColor = true;
            this.rBAdvanced.CheckedChanged += new System.EventHandler(this.rBAdvanced_CheckedChanged);
            //
            // rBSimple
            //
            this.rBSimple.AutoSize = true;
            this.rBSimple.Checked = true;
            this.rBSimple.Location = new System.Drawing.Point(630, 19);
            this.rBSimple.Margin = new System.Windows.Forms.Padding(6);
            this.rBSimple.Name = "rBSimple";
            this.rBSimple.Size = new System.Drawing.Size(160, 29);
            this.rBSimple.TabIndex = 6;
            this.rBSimple.TabStop = true;
            this.rBSimple.Text = "Simple View";
            this.rBSimple.UseVisualStyleBackColor = true;
            this.rBSimple.CheckedChanged += new System.EventHandler(this.rBAdvanced_CheckedChanged);
            //
            // FormAdaptControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2038, 1399);
            this.Controls.Add(this.rBSimple);
            this.Controls.Add(this.rBAdvanced);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FormAdaptControl";
            this.ShowIcon = false;
            this.Text = "Advanced adaptive control";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormAdaptControl_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAdaptiveControl_FormClosing_1);
            this.Load += new System.EventHandler(this.FormStudControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeInterval)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBoxVersion.ResumeLayout(false);
            this.groupBoxVersion.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.Tabs.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPagePar.ResumeLayout(false);
            this.tabPagePar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuDWInputChan)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelayDBC)).EndInit();
            this.groupBoxLimit.ResumeLayout(false);
            this.groupBoxLimit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewControllerPar)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalIn)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grBoxInitPI.ResumeLayout(false);
            this.grBoxInitPI.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage3AdvPar.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gBParIdent.ResumeLayout(false);
            this.gBParIdent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuDXmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDXmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDisplayIdent)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuDDelayRLSIdent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanImpulse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProcessPar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            this.tabPage5x.ResumeLayout(false);
            this.tabPage5x.PerformLayout();
            this.toolStrip5LastX.ResumeLayout(false);
            this.toolStrip5LastX.PerformLayout();
            this.tabPage4LastXr.ResumeLayout(false);
            this.tabPage4LastXr.PerformLayout();
            this.toolStrip5Xr.ResumeLayout(false);
            this.toolStrip5Xr.PerformLayout();
            this.tabPage7LastW.ResumeLayout(false);
            this.tabPage7LastW.PerformLayout();
            this.toolStrip5W.ResumeLayout(false);
            this.toolStrip5W.PerformLayout();
            this.tabPage6ConPar.ResumeLayout(false);
            this.tabPage6ConPar.PerformLayout();
            this.tabPagePFC.ResumeLayout(false);
            this.tabPagePFC.PerformLayout();
            this.gBPFCParams.ResumeLayout(false);
            this.gBPFCParams.PerformLayout();
            this.gBDBBayOptions.ResumeLayout(false);
            this.gBDBBayOptions.PerformLayout();
            this.groupBoxXFilt.ResumeLayout(false);
            this.groupBoxXFilt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDDistTimeConstant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHDBBay)).EndInit();
            this.gBIT1.ResumeLayout(false);
            this.gBIT1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.gbReglerWahl.ResumeLayout(false);
            this.gbReglerWahl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PFCmod2PT1Delay)).EndInit();
            this.gb2PT1.ResumeLayout(false);
            this.gb2PT1.PerformLayout();
            this.gbPT1.ResumeLayout(false);
            this.gbPT1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PFCmodPT1delay)).EndInit();
            this.gbPFCParam.ResumeLayout(false);
            this.gbPFCParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numH)).EndInit();
            this.tabPBinary.ResumeLayout(false);
            this.tabPBinary.PerformLayout();
            this.tabPageFuzzy.ResumeLayout(false);
            this.tabPageFuzzy.PerformLayout();
            this.gBOut.ResumeLayout(false);
            this.gBOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutFuz)).EndInit();
            this.gBIn2.ResumeLayout(false);
            this.gBIn2.PerformLayout();
            this.gBFuzzyFile.ResumeLayout(false);
            this.gBFuzzyFile.PerformLayout();
            this.gBIn1.ResumeLayout(false);
            this.gBIn1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerDraw)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
