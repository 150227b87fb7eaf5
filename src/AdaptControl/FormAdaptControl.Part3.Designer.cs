using System.Windows.Forms;

namespace AdaptControl {
  public partial class FormAdaptControl : Form {


    #region designer stuff
    private void InitializeComponentPart3() {
      this.tabPage4LastXr.Location = new System.Drawing.Point(8, 39);
      this.tabPage4LastXr.Margin = new System.Windows.Forms.Padding(6);
      this.tabPage4LastXr.Name = "tabPage4LastXr";
      this.tabPage4LastXr.Padding = new System.Windows.Forms.Padding(6);
      this.tabPage4LastXr.Size = new System.Drawing.Size(2022, 833);
      this.tabPage4LastXr.TabIndex = 6;
      this.tabPage4LastXr.Text = "Last Xr-Values";
      this.tabPage4LastXr.UseVisualStyleBackColor = true;
      // 
      // tBLastValuesXr
      // 
      this.tBLastValuesXr.AcceptsReturn = true;
      this.tBLastValuesXr.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tBLastValuesXr.Location = new System.Drawing.Point(6, 42);
      this.tBLastValuesXr.Margin = new System.Windows.Forms.Padding(6);
      this.tBLastValuesXr.Multiline = true;
      this.tBLastValuesXr.Name = "tBLastValuesXr";
      this.tBLastValuesXr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.tBLastValuesXr.Size = new System.Drawing.Size(2010, 785);
      this.tBLastValuesXr.TabIndex = 12;
      // 
      // toolStrip5Xr
      // 
      this.toolStrip5Xr.ImageScalingSize = new System.Drawing.Size(26, 26);
      this.toolStrip5Xr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsbClearXr,
                this.tsbSaveXr,
                this.tsbReportXr});
      this.toolStrip5Xr.Location = new System.Drawing.Point(6, 6);
      this.toolStrip5Xr.Name = "toolStrip5Xr";
      this.toolStrip5Xr.Size = new System.Drawing.Size(2010, 36);
      this.toolStrip5Xr.TabIndex = 13;
      this.toolStrip5Xr.Text = "toolStrip5";
      // 
      // tsbClearXr
      // 
      this.tsbClearXr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbClearXr.Image = global::VELVARIX7CSharp.Properties.Resources.ReportClear;
      this.tsbClearXr.ImageTransparentColor = System.Drawing.Color.White;
      this.tsbClearXr.Name = "tsbClearXr";
      this.tsbClearXr.Size = new System.Drawing.Size(46, 30);
      this.tsbClearXr.Text = "Clear";
      this.tsbClearXr.Click += new System.EventHandler(this.tsbClearXr_Click);
      // 
      // tsbSaveXr
      // 
      this.tsbSaveXr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbSaveXr.Image = global::VELVARIX7CSharp.Properties.Resources.savesim;
      this.tsbSaveXr.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbSaveXr.Name = "tsbSaveXr";
      this.tsbSaveXr.Size = new System.Drawing.Size(46, 30);
      this.tsbSaveXr.Text = "toolStripButton4";
      this.tsbSaveXr.ToolTipText = "Store last Xr-values as sim-file";
      this.tsbSaveXr.Click += new System.EventHandler(this.tsbSaveXr_Click);
      // 
      // tsbReportXr
      // 
      this.tsbReportXr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbReportXr.Image = global::VELVARIX7CSharp.Properties.Resources.Report1;
      this.tsbReportXr.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbReportXr.Name = "tsbReportXr";
      this.tsbReportXr.Size = new System.Drawing.Size(46, 30);
      this.tsbReportXr.Text = "toolStripButton1";
      this.tsbReportXr.ToolTipText = "Generate report of last Xr- values ";
      this.tsbReportXr.Click += new System.EventHandler(this.tsbReportXr_Click);
      // 
      // tabPage7LastW
      // 
      this.tabPage7LastW.Controls.Add(this.tBLastValuesW);
      this.tabPage7LastW.Controls.Add(this.toolStrip5W);
      this.tabPage7LastW.Location = new System.Drawing.Point(8, 39);
      this.tabPage7LastW.Margin = new System.Windows.Forms.Padding(6);
      this.tabPage7LastW.Name = "tabPage7LastW";
      this.tabPage7LastW.Padding = new System.Windows.Forms.Padding(6);
      this.tabPage7LastW.Size = new System.Drawing.Size(2022, 833);
      this.tabPage7LastW.TabIndex = 7;
      this.tabPage7LastW.Text = "Last W-Values";
      this.tabPage7LastW.UseVisualStyleBackColor = true;
      // 
      // tBLastValuesW
      // 
      this.tBLastValuesW.AcceptsReturn = true;
      this.tBLastValuesW.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tBLastValuesW.Location = new System.Drawing.Point(6, 42);
      this.tBLastValuesW.Margin = new System.Windows.Forms.Padding(6);
      this.tBLastValuesW.Multiline = true;
      this.tBLastValuesW.Name = "tBLastValuesW";
      this.tBLastValuesW.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.tBLastValuesW.Size = new System.Drawing.Size(2010, 785);
      this.tBLastValuesW.TabIndex = 13;
      // 
      // toolStrip5W
      // 
      this.toolStrip5W.ImageScalingSize = new System.Drawing.Size(26, 26);
      this.toolStrip5W.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsbClearW,
                this.tsbsaveW,
                this.tsbReportW});
      this.toolStrip5W.Location = new System.Drawing.Point(6, 6);
      this.toolStrip5W.Name = "toolStrip5W";
      this.toolStrip5W.Size = new System.Drawing.Size(2010, 36);
      this.toolStrip5W.TabIndex = 12;
      this.toolStrip5W.Text = "toolStrip5";
      // 
      // tsbClearW
      // 
      this.tsbClearW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbClearW.Image = global::VELVARIX7CSharp.Properties.Resources.ReportClear;
      this.tsbClearW.ImageTransparentColor = System.Drawing.Color.White;
      this.tsbClearW.Name = "tsbClearW";
      this.tsbClearW.Size = new System.Drawing.Size(46, 30);
      this.tsbClearW.Text = "Clear";
      this.tsbClearW.Click += new System.EventHandler(this.tsbClearW_Click);
      // 
      // tsbsaveW
      // 
      this.tsbsaveW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbsaveW.Image = global::VELVARIX7CSharp.Properties.Resources.savesim;
      this.tsbsaveW.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbsaveW.Name = "tsbsaveW";
      this.tsbsaveW.Size = new System.Drawing.Size(46, 30);
      this.tsbsaveW.Text = "toolStripButton4";
      this.tsbsaveW.ToolTipText = "Store last w- values as sim-file";
      this.tsbsaveW.Click += new System.EventHandler(this.tsbsaveW_Click);
      // 
      // tsbReportW
      // 
      this.tsbReportW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbReportW.Image = global::VELVARIX7CSharp.Properties.Resources.Report1;
      this.tsbReportW.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbReportW.Name = "tsbReportW";
      this.tsbReportW.Size = new System.Drawing.Size(46, 30);
      this.tsbReportW.Text = "toolStripButton1";
      this.tsbReportW.ToolTipText = "Generate report of last w- values";
      this.tsbReportW.Click += new System.EventHandler(this.tsbReportW_Click);
      // 
      // tabPage6ConPar
      // 
      this.tabPage6ConPar.Controls.Add(this.butAktivatepqChange);
      this.tabPage6ConPar.Controls.Add(this.butLoadContr);
      this.tabPage6ConPar.Controls.Add(this.butSaveContr);
      this.tabPage6ConPar.Controls.Add(this.label7);
      this.tabPage6ConPar.Controls.Add(this.tbBeforePQenter);
      this.tabPage6ConPar.Location = new System.Drawing.Point(8, 39);
      this.tabPage6ConPar.Margin = new System.Windows.Forms.Padding(6);
      this.tabPage6ConPar.Name = "tabPage6ConPar";
      this.tabPage6ConPar.Padding = new System.Windows.Forms.Padding(6);
      this.tabPage6ConPar.Size = new System.Drawing.Size(2022, 833);
      this.tabPage6ConPar.TabIndex = 5;
      this.tabPage6ConPar.Text = "Controller Set";
      this.tabPage6ConPar.UseVisualStyleBackColor = true;
      // 
      // butAktivatepqChange
      // 
      this.butAktivatepqChange.Location = new System.Drawing.Point(1138, 265);
      this.butAktivatepqChange.Margin = new System.Windows.Forms.Padding(6);
      this.butAktivatepqChange.Name = "butAktivatepqChange";
      this.butAktivatepqChange.Size = new System.Drawing.Size(286, 60);
      this.butAktivatepqChange.TabIndex = 6;
      this.butAktivatepqChange.Text = "Activate p-q-change";
      this.butAktivatepqChange.UseVisualStyleBackColor = true;
      this.butAktivatepqChange.Click += new System.EventHandler(this.butAktivatepqChange_Click);
      // 
      // butLoadContr
      // 
      this.butLoadContr.Image = global::VELVARIX7CSharp.Properties.Resources.loadcon;
      this.butLoadContr.Location = new System.Drawing.Point(1138, 108);
      this.butLoadContr.Margin = new System.Windows.Forms.Padding(6);
      this.butLoadContr.Name = "butLoadContr";
      this.butLoadContr.Size = new System.Drawing.Size(72, 60);
      this.butLoadContr.TabIndex = 5;
      this.toolTip1.SetToolTip(this.butLoadContr, "load complete controller Set and overwrites old values");
      this.butLoadContr.UseVisualStyleBackColor = true;
      this.butLoadContr.Click += new System.EventHandler(this.butLoadContr_Click);
      // 
      // butSaveContr
      // 
      this.butSaveContr.Image = global::VELVARIX7CSharp.Properties.Resources.savecon;
      this.butSaveContr.Location = new System.Drawing.Point(1138, 37);
      this.butSaveContr.Margin = new System.Windows.Forms.Padding(6);
      this.butSaveContr.Name = "butSaveContr";
      this.butSaveContr.Size = new System.Drawing.Size(72, 60);
      this.butSaveContr.TabIndex = 4;
      this.toolTip1.SetToolTip(this.butSaveContr, "Save complete Controller Set");
      this.butSaveContr.UseCompatibleTextRendering = true;
      this.butSaveContr.UseVisualStyleBackColor = true;
      this.butSaveContr.Click += new System.EventHandler(this.butSaveContr_Click);
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(16, 6);
      this.label7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(235, 25);
      this.label7.TabIndex = 3;
      this.label7.Text = "p-q-list of all controllers";
      // 
      // tbBeforePQenter
      // 
      this.tbBeforePQenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
      this.tbBeforePQenter.Location = new System.Drawing.Point(12, 37);
      this.tbBeforePQenter.Margin = new System.Windows.Forms.Padding(6);
      this.tbBeforePQenter.Multiline = true;
      this.tbBeforePQenter.Name = "tbBeforePQenter";
      this.tbBeforePQenter.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.tbBeforePQenter.Size = new System.Drawing.Size(1110, 621);
      this.tbBeforePQenter.TabIndex = 0;
      this.tbBeforePQenter.WordWrap = false;
      this.tbBeforePQenter.TextChanged += new System.EventHandler(this.tbBeforePQenter_TextChanged);
      // 
      // tabPagePFC
      // 
      this.tabPagePFC.Controls.Add(this.gBPFCParams);
      this.tabPagePFC.Controls.Add(this.butLoadPFC);
      this.tabPagePFC.Controls.Add(this.butStorePFC);
      this.tabPagePFC.Controls.Add(this.gBDBBayOptions);
      this.tabPagePFC.Controls.Add(this.numHDBBay);
      this.tabPagePFC.Controls.Add(this.labDBBay2h);
      this.tabPagePFC.Controls.Add(this.labDBBay1);
      this.tabPagePFC.Controls.Add(this.tBDistComp);
      this.tabPagePFC.Controls.Add(this.setDiscComp);
      this.tabPagePFC.Controls.Add(this.rbInsteadDiv);
      this.tabPagePFC.Controls.Add(this.rBinsteadDist);
      this.tabPagePFC.Controls.Add(this.rBInsteadYk1);
      this.tabPagePFC.Controls.Add(this.cBy2Out);
      this.tabPagePFC.Controls.Add(this.labelTyp);
      this.tabPagePFC.Controls.Add(this.labPFCfile);
      this.tabPagePFC.Controls.Add(this.Bfztodf);
      this.tabPagePFC.Controls.Add(this.gBIT1);
      this.tabPagePFC.Controls.Add(this.dataGridView1);
      this.tabPagePFC.Controls.Add(this.cBModelLimited);
      this.tabPagePFC.Controls.Add(this.buttonActPFCChanges);
      this.tabPagePFC.Controls.Add(this.gbReglerWahl);
      this.tabPagePFC.Controls.Add(this.gb2PT1);
      this.tabPagePFC.Controls.Add(this.gbPT1);
      this.tabPagePFC.Controls.Add(this.gbPFCParam);
      this.tabPagePFC.Location = new System.Drawing.Point(8, 39);
      this.tabPagePFC.Margin = new System.Windows.Forms.Padding(6);
      this.tabPagePFC.Name = "tabPagePFC";
      this.tabPagePFC.Size = new System.Drawing.Size(2022, 833);
      this.tabPagePFC.TabIndex = 8;
      this.tabPagePFC.Text = "PFC + DB Bay-Parameters";
      this.tabPagePFC.UseVisualStyleBackColor = true;
      // 
      // gBPFCParams
      // 
      this.gBPFCParams.Controls.Add(this.labLambda);
      this.gBPFCParams.Controls.Add(this.lablambda2h);
      this.gBPFCParams.Controls.Add(this.lab1MinusLambda);
      this.gBPFCParams.Controls.Add(this.labA0);
      this.gBPFCParams.Controls.Add(this.labDistGain);
      this.gBPFCParams.Controls.Add(this.labKiT0);
      this.gBPFCParams.Controls.Add(this.labDeffective);
      this.gBPFCParams.Controls.Add(this.labIt1distgain);
      this.gBPFCParams.Controls.Add(this.labProcGain);
      this.gBPFCParams.Location = new System.Drawing.Point(1555, 25);
      this.gBPFCParams.Name = "gBPFCParams";
      this.gBPFCParams.Size = new System.Drawing.Size(435, 348);
      this.gBPFCParams.TabIndex = 65;
      this.gBPFCParams.TabStop = false;
      this.gBPFCParams.Text = "PFC Params";
      this.gBPFCParams.Enter += new System.EventHandler(this.groupBox14_Enter);
      // 
      // labLambda
      // 
      this.labLambda.AutoSize = true;
      this.labLambda.Location = new System.Drawing.Point(37, 37);
      this.labLambda.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labLambda.Name = "labLambda";
      this.labLambda.Size = new System.Drawing.Size(94, 25);
      this.labLambda.TabIndex = 45;
      this.labLambda.Text = "lambda=";
      // 
      // lablambda2h
      // 
      this.lablambda2h.AutoSize = true;
      this.lablambda2h.Location = new System.Drawing.Point(37, 62);
      this.lablambda2h.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.lablambda2h.Name = "lablambda2h";
      this.lablambda2h.Size = new System.Drawing.Size(116, 25);
      this.lablambda2h.TabIndex = 46;
      this.lablambda2h.Text = "lambda^h=";
      // 
      // lab1MinusLambda
      // 
      this.lab1MinusLambda.AutoSize = true;
      this.lab1MinusLambda.Location = new System.Drawing.Point(37, 93);
      this.lab1MinusLambda.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.lab1MinusLambda.Name = "lab1MinusLambda";
      this.lab1MinusLambda.Size = new System.Drawing.Size(135, 25);
      this.lab1MinusLambda.TabIndex = 47;
      this.lab1MinusLambda.Text = "1-lambda^h=";
      // 
      // labA0
      // 
      this.labA0.AutoSize = true;
      this.labA0.Location = new System.Drawing.Point(37, 118);
      this.labA0.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labA0.Name = "labA0";
      this.labA0.Size = new System.Drawing.Size(50, 25);
      this.labA0.TabIndex = 48;
      this.labA0.Text = "A0=";
      // 
      // labDistGain
      // 
      this.labDistGain.AutoSize = true;
      this.labDistGain.Location = new System.Drawing.Point(37, 143);
      this.labDistGain.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labDistGain.Name = "labDistGain";
      this.labDistGain.Size = new System.Drawing.Size(106, 25);
      this.labDistGain.TabIndex = 49;
      this.labDistGain.Text = "DistGain=";
      // 
      // labKiT0
      // 
      this.labKiT0.AutoSize = true;
      this.labKiT0.Location = new System.Drawing.Point(37, 200);
      this.labKiT0.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labKiT0.Name = "labKiT0";
      this.labKiT0.Size = new System.Drawing.Size(68, 25);
      this.labKiT0.TabIndex = 53;
      this.labKiT0.Text = "KiTo=";
      // 
      // labDeffective
      // 
      this.labDeffective.AutoSize = true;
      this.labDeffective.Location = new System.Drawing.Point(37, 225);
      this.labDeffective.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labDeffective.Name = "labDeffective";
      this.labDeffective.Size = new System.Drawing.Size(36, 25);
      this.labDeffective.TabIndex = 54;
      this.labDeffective.Text = "d=";
      this.labDeffective.Click += new System.EventHandler(this.label60_Click);
      // 
      // labIt1distgain
      // 
      this.labIt1distgain.AutoSize = true;
      this.labIt1distgain.Location = new System.Drawing.Point(37, 252);
      this.labIt1distgain.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labIt1distgain.Name = "labIt1distgain";
      this.labIt1distgain.Size = new System.Drawing.Size(124, 25);
      this.labIt1distgain.TabIndex = 55;
      this.labIt1distgain.Text = "IT1DistGain";
      // 
      // labProcGain
      // 
      this.labProcGain.AutoSize = true;
      this.labProcGain.Location = new System.Drawing.Point(37, 175);
      this.labProcGain.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labProcGain.Name = "labProcGain";
      this.labProcGain.Size = new System.Drawing.Size(149, 25);
      this.labProcGain.TabIndex = 56;
      this.labProcGain.Text = "Process gain=";
      // 
      // butLoadPFC
      // 
      this.butLoadPFC.Location = new System.Drawing.Point(1283, 94);
      this.butLoadPFC.Name = "butLoadPFC";
      this.butLoadPFC.Size = new System.Drawing.Size(215, 58);
      this.butLoadPFC.TabIndex = 64;
      this.butLoadPFC.Text = "Load PFC data";
      this.butLoadPFC.UseVisualStyleBackColor = true;
      this.butLoadPFC.Click += new System.EventHandler(this.butLoadPFC_Click);
      // 
      // butStorePFC
      // 
      this.butStorePFC.Location = new System.Drawing.Point(1283, 23);
      this.butStorePFC.Name = "butStorePFC";
      this.butStorePFC.Size = new System.Drawing.Size(215, 58);
      this.butStorePFC.TabIndex = 63;
      this.butStorePFC.Text = "Store all PFC data";
      this.butStorePFC.UseVisualStyleBackColor = true;
      this.butStorePFC.Click += new System.EventHandler(this.butStorePFC_Click);
      // 
      // gBDBBayOptions
      // 
      this.gBDBBayOptions.Controls.Add(this.rBDistBrimevo);
      this.gBDBBayOptions.Controls.Add(this.rBDistCalcRichalet);
      this.gBDBBayOptions.Controls.Add(this.cBiHswithTo1);
      this.gBDBBayOptions.Controls.Add(this.groupBoxXFilt);
      this.gBDBBayOptions.Controls.Add(this.cBY2correction);
      this.gBDBBayOptions.Controls.Add(this.cBDistComp);
      this.gBDBBayOptions.Controls.Add(this.nUDDistTimeConstant);
      this.gBDBBayOptions.Controls.Add(this.label59);
      this.gBDBBayOptions.Location = new System.Drawing.Point(762, 533);
      this.gBDBBayOptions.Name = "gBDBBayOptions";
      this.gBDBBayOptions.Size = new System.Drawing.Size(607, 262);
      this.gBDBBayOptions.TabIndex = 62;
      this.gBDBBayOptions.TabStop = false;
      this.gBDBBayOptions.Text = "Some options to F(z) DB Bay";
      // 
      // rBDistBrimevo
      // 
      this.rBDistBrimevo.AutoSize = true;
      this.rBDistBrimevo.Location = new System.Drawing.Point(225, 219);
      this.rBDistBrimevo.Name = "rBDistBrimevo";
      this.rBDistBrimevo.Size = new System.Drawing.Size(157, 29);
      this.rBDistBrimevo.TabIndex = 46;
      this.rBDistBrimevo.Text = "Dist Brimevo";
      this.rBDistBrimevo.UseVisualStyleBackColor = true;
      this.rBDistBrimevo.CheckedChanged += new System.EventHandler(this.rBDistBrimevo_CheckedChanged);
      // 
      // rBDistCalcRichalet
      // 
      this.rBDistCalcRichalet.AutoSize = true;
      this.rBDistCalcRichalet.Checked = true;
      this.rBDistCalcRichalet.Location = new System.Drawing.Point(45, 219);
      this.rBDistCalcRichalet.Name = "rBDistCalcRichalet";
      this.rBDistCalcRichalet.Size = new System.Drawing.Size(164, 29);
      this.rBDistCalcRichalet.TabIndex = 45;
      this.rBDistCalcRichalet.TabStop = true;
      this.rBDistCalcRichalet.Text = "Dist Richalet";
      this.rBDistCalcRichalet.UseVisualStyleBackColor = true;
      this.rBDistCalcRichalet.CheckedChanged += new System.EventHandler(this.rBDistCalcRichalet_CheckedChanged);
      // 
      // cBiHswithTo1
      // 
      this.cBiHswithTo1.AutoSize = true;
      this.cBiHswithTo1.Location = new System.Drawing.Point(13, 45);
      this.cBiHswithTo1.Margin = new System.Windows.Forms.Padding(6);
      this.cBiHswithTo1.Name = "cBiHswithTo1";
      this.cBiHswithTo1.Size = new System.Drawing.Size(213, 29);
      this.cBiHswithTo1.TabIndex = 40;
      this.cBiHswithTo1.Text = "h adapted with y1";
      this.cBiHswithTo1.UseVisualStyleBackColor = true;
      this.cBiHswithTo1.CheckedChanged += new System.EventHandler(this.cBiHswithTo1_CheckedChanged);
      // 
      // groupBoxXFilt
      // 
      this.groupBoxXFilt.Controls.Add(this.cBPFCFilteractive);
      this.groupBoxXFilt.Controls.Add(this.label49);
      this.groupBoxXFilt.Controls.Add(this.tBPFCprocessFiltT);
      this.groupBoxXFilt.Controls.Add(this.label50);
      this.groupBoxXFilt.Controls.Add(this.tBPFCprocessFiltK);
      this.groupBoxXFilt.Location = new System.Drawing.Point(358, 33);
      this.groupBoxXFilt.Margin = new System.Windows.Forms.Padding(6);
      this.groupBoxXFilt.Name = "groupBoxXFilt";
      this.groupBoxXFilt.Padding = new System.Windows.Forms.Padding(6);
      this.groupBoxXFilt.Size = new System.Drawing.Size(240, 171);
      this.groupBoxXFilt.TabIndex = 39;
      this.groupBoxXFilt.TabStop = false;
      this.groupBoxXFilt.Text = "PT1 Process filter";
      // 
      // cBPFCFilteractive
      // 
      this.cBPFCFilteractive.AutoSize = true;
      this.cBPFCFilteractive.Location = new System.Drawing.Point(20, 129);
      this.cBPFCFilteractive.Margin = new System.Windows.Forms.Padding(6);
      this.cBPFCFilteractive.Name = "cBPFCFilteractive";
      this.cBPFCFilteractive.Size = new System.Drawing.Size(157, 29);
      this.cBPFCFilteractive.TabIndex = 36;
      this.cBPFCFilteractive.Text = "Filter Active";
      this.toolTip1.SetToolTip(this.cBPFCFilteractive, "Filter is only active in F(z) DB Bay");
      this.cBPFCFilteractive.UseVisualStyleBackColor = true;
      this.cBPFCFilteractive.CheckedChanged += new System.EventHandler(this.cBPFCFilteractive_CheckedChanged);
      // 
      // label49
      // 
      this.label49.AutoSize = true;
      this.label49.Location = new System.Drawing.Point(14, 85);
      this.label49.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label49.Name = "label49";
      this.label49.Size = new System.Drawing.Size(43, 25);
      this.label49.TabIndex = 21;
      this.label49.Text = "T1:";
      // 
      // tBPFCprocessFiltT
      // 
      this.tBPFCprocessFiltT.Location = new System.Drawing.Point(90, 79);
      this.tBPFCprocessFiltT.Margin = new System.Windows.Forms.Padding(6);
      this.tBPFCprocessFiltT.Name = "tBPFCprocessFiltT";
      this.tBPFCprocessFiltT.Size = new System.Drawing.Size(102, 31);
      this.tBPFCprocessFiltT.TabIndex = 35;
      this.tBPFCprocessFiltT.Text = "0.1";
      // 
      // label50
      // 
      this.label50.AutoSize = true;
      this.label50.Location = new System.Drawing.Point(14, 35);
      this.label50.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label50.Name = "label50";
      this.label50.Size = new System.Drawing.Size(49, 25);
      this.label50.TabIndex = 22;
      this.label50.Text = "Km:";
      // 
      // tBPFCprocessFiltK
      // 
      this.tBPFCprocessFiltK.Location = new System.Drawing.Point(90, 29);
      this.tBPFCprocessFiltK.Margin = new System.Windows.Forms.Padding(6);
      this.tBPFCprocessFiltK.Name = "tBPFCprocessFiltK";
      this.tBPFCprocessFiltK.Size = new System.Drawing.Size(102, 31);
      this.tBPFCprocessFiltK.TabIndex = 34;
      this.tBPFCprocessFiltK.Text = "1";
      // 
      // cBY2correction
      // 
      this.cBY2correction.AutoSize = true;
      this.cBY2correction.Location = new System.Drawing.Point(13, 86);
      this.cBY2correction.Margin = new System.Windows.Forms.Padding(6);
      this.cBY2correction.Name = "cBY2correction";
      this.cBY2correction.Size = new System.Drawing.Size(213, 29);
      this.cBY2correction.TabIndex = 41;
      this.cBY2correction.Text = "h adapted with y2";
      this.cBY2correction.UseVisualStyleBackColor = true;
      // 
      // cBDistComp
      // 
      this.cBDistComp.AutoSize = true;
      this.cBDistComp.Location = new System.Drawing.Point(13, 127);
      this.cBDistComp.Margin = new System.Windows.Forms.Padding(6);
      this.cBDistComp.Name = "cBDistComp";
      this.cBDistComp.Size = new System.Drawing.Size(303, 29);
      this.cBDistComp.TabIndex = 42;
      this.cBDistComp.Text = "Disturbance Compensation";
      this.toolTip1.SetToolTip(this.cBDistComp, "Only implemented  in F(z) Bay degree 1 + 2");
      this.cBDistComp.UseVisualStyleBackColor = true;
      // 
      // nUDDistTimeConstant
      // 
      this.nUDDistTimeConstant.Location = new System.Drawing.Point(61, 157);
      this.nUDDistTimeConstant.Margin = new System.Windows.Forms.Padding(6);
      this.nUDDistTimeConstant.Name = "nUDDistTimeConstant";
      this.nUDDistTimeConstant.Size = new System.Drawing.Size(102, 31);
      this.nUDDistTimeConstant.TabIndex = 43;
      this.nUDDistTimeConstant.ValueChanged += new System.EventHandler(this.nUDDistTimeConstant_ValueChanged);
      // 
      // label59
      // 
      this.label59.AutoSize = true;
      this.label59.Location = new System.Drawing.Point(161, 157);
      this.label59.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label59.Name = "label59";
      this.label59.Size = new System.Drawing.Size(178, 25);
      this.label59.TabIndex = 44;
      this.label59.Text = "Dist.- Filter tc.*T0";
      // 
      // numHDBBay
      // 
      this.numHDBBay.Location = new System.Drawing.Point(896, 133);
      this.numHDBBay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numHDBBay.Name = "numHDBBay";
      this.numHDBBay.Size = new System.Drawing.Size(120, 31);
      this.numHDBBay.TabIndex = 61;
      this.numHDBBay.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
      this.numHDBBay.Visible = false;
      // 
      // labDBBay2h
      // 
      this.labDBBay2h.AutoSize = true;
      this.labDBBay2h.Location = new System.Drawing.Point(757, 135);
      this.labDBBay2h.Name = "labDBBay2h";
      this.labDBBay2h.Size = new System.Drawing.Size(133, 25);
      this.labDBBay2h.TabIndex = 60;
      this.labDBBay2h.Text = "h for DB Bay";
      this.labDBBay2h.Visible = false;
      // 
      // labDBBay1
      // 
      this.labDBBay1.AutoSize = true;
      this.labDBBay1.Location = new System.Drawing.Point(757, MaxDelay);
      this.labDBBay1.Name = "labDBBay1";
      this.labDBBay1.Size = new System.Drawing.Size(395, 25);
      this.labDBBay1.TabIndex = 59;
      this.labDBBay1.Text = "Params and coefficients for F(z) DB Bay";
      this.labDBBay1.Visible = false;
      // 
      // tBDistComp
      // 
      this.tBDistComp.Location = new System.Drawing.Point(1578, 405);
      this.tBDistComp.Margin = new System.Windows.Forms.Padding(4);
      this.tBDistComp.Name = "tBDistComp";
      this.tBDistComp.Size = new System.Drawing.Size(152, 31);
      this.tBDistComp.TabIndex = 58;
      this.tBDistComp.Visible = false;
      // 
      // setDiscComp
      // 
      this.setDiscComp.Location = new System.Drawing.Point(1754, 405);
      this.setDiscComp.Margin = new System.Windows.Forms.Padding(4);
      this.setDiscComp.Name = "setDiscComp";
      this.setDiscComp.Size = new System.Drawing.Size(166, 35);
      this.setDiscComp.TabIndex = 57;
      this.setDiscComp.Text = "Set Distcomp";
      this.setDiscComp.UseVisualStyleBackColor = true;
      this.setDiscComp.Visible = false;
      this.setDiscComp.Click += new System.EventHandler(this.setDiscComp_Click);
      // 
      // rbInsteadDiv
      // 
      this.rbInsteadDiv.AutoSize = true;
      this.rbInsteadDiv.Location = new System.Drawing.Point(220, 598);
      this.rbInsteadDiv.Margin = new System.Windows.Forms.Padding(6);
      this.rbInsteadDiv.Name = "rbInsteadDiv";
      this.rbInsteadDiv.Size = new System.Drawing.Size(71, 29);
      this.rbInsteadDiv.TabIndex = 52;
      this.rbInsteadDiv.TabStop = true;
      this.rbInsteadDiv.Text = "div";
      this.rbInsteadDiv.UseVisualStyleBackColor = true;
      // 
      // rBinsteadDist
      // 
      this.rBinsteadDist.AutoSize = true;
      this.rBinsteadDist.Location = new System.Drawing.Point(220, 566);
      this.rBinsteadDist.Margin = new System.Windows.Forms.Padding(6);
      this.rBinsteadDist.Name = "rBinsteadDist";
      this.rBinsteadDist.Size = new System.Drawing.Size(111, 29);
      this.rBinsteadDist.TabIndex = 51;
      this.rBinsteadDist.TabStop = true;
      this.rBinsteadDist.Text = "Disturb";
      this.rBinsteadDist.UseVisualStyleBackColor = true;
      // 
      // rBInsteadYk1
      // 
      this.rBInsteadYk1.AutoSize = true;
      this.rBInsteadYk1.Checked = true;
      this.rBInsteadYk1.Location = new System.Drawing.Point(220, 533);
      this.rBInsteadYk1.Margin = new System.Windows.Forms.Padding(6);
      this.rBInsteadYk1.Name = "rBInsteadYk1";
      this.rBInsteadYk1.Size = new System.Drawing.Size(103, 29);
      this.rBInsteadYk1.TabIndex = 50;
      this.rBInsteadYk1.TabStop = true;
      this.rBInsteadYk1.Text = "y(k+1)";
      this.rBInsteadYk1.UseVisualStyleBackColor = true;
      // 
      // cBy2Out
      // 
      this.cBy2Out.AutoSize = true;
      this.cBy2Out.Location = new System.Drawing.Point(40, 533);
      this.cBy2Out.Margin = new System.Windows.Forms.Padding(6);
      this.cBy2Out.Name = "cBy2Out";
      this.cBy2Out.Size = new System.Drawing.Size(162, 29);
      this.cBy2Out.TabIndex = 39;
      this.cBy2Out.Text = "Instead of xr";
      this.cBy2Out.UseVisualStyleBackColor = true;
      // 
      // labelTyp
      // 
      this.labelTyp.AutoSize = true;
      this.labelTyp.Location = new System.Drawing.Point(854, 488);
      this.labelTyp.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labelTyp.Name = "labelTyp";
      this.labelTyp.Size = new System.Drawing.Size(0, 25);
      this.labelTyp.TabIndex = 38;
      // 
      // labPFCfile
      // 
      this.labPFCfile.AutoSize = true;
      this.labPFCfile.Location = new System.Drawing.Point(854, 433);
      this.labPFCfile.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labPFCfile.Name = "labPFCfile";
      this.labPFCfile.Size = new System.Drawing.Size(78, 25);
      this.labPFCfile.TabIndex = 37;
      this.labPFCfile.Text = "           ";
      // 
      // Bfztodf
      // 
      this.Bfztodf.Image = global::VELVARIX7CSharp.Properties.Resources.loadfz2;
      this.Bfztodf.Location = new System.Drawing.Point(762, 440);
      this.Bfztodf.Margin = new System.Windows.Forms.Padding(6);
      this.Bfztodf.Name = "Bfztodf";
      this.Bfztodf.Size = new System.Drawing.Size(68, 63);
      this.Bfztodf.TabIndex = 36;
      this.toolTip1.SetToolTip(this.Bfztodf, "Load from *.fz file");
      this.Bfztodf.UseVisualStyleBackColor = true;
      this.Bfztodf.Click += new System.EventHandler(this.Bfztodf_Click_1);
      // 
      // gBIT1
      // 
      this.gBIT1.Controls.Add(this.butIT1toFZ);
      this.gBIT1.Controls.Add(this.tBnumTIT1);
      this.gBIT1.Controls.Add(this.label41);
      this.gBIT1.Controls.Add(this.tBnumKIT1);
      this.gBIT1.Controls.Add(this.label42);
      this.gBIT1.Enabled = false;
      this.gBIT1.Location = new System.Drawing.Point(510, 208);
      this.gBIT1.Margin = new System.Windows.Forms.Padding(6);
      this.gBIT1.Name = "gBIT1";
      this.gBIT1.Padding = new System.Windows.Forms.Padding(6);
      this.gBIT1.Size = new System.Drawing.Size(240, 313);
      this.gBIT1.TabIndex = 35;
      this.gBIT1.TabStop = false;
      this.gBIT1.Text = "IT1-Model";
      // 
      // butIT1toFZ
      // 
      this.butIT1toFZ.Location = new System.Drawing.Point(18, 257);
      this.butIT1toFZ.Margin = new System.Windows.Forms.Padding(6);
      this.butIT1toFZ.Name = "butIT1toFZ";
      this.butIT1toFZ.Size = new System.Drawing.Size(185, 44);
      this.butIT1toFZ.TabIndex = 37;
      this.butIT1toFZ.Text = "--> F(z) DB Bay";
      this.butIT1toFZ.UseVisualStyleBackColor = true;
      this.butIT1toFZ.Click += new System.EventHandler(this.butIT1toFZ_Click);
      // 
      // tBnumTIT1
      // 
      this.tBnumTIT1.Location = new System.Drawing.Point(90, 87);
      this.tBnumTIT1.Margin = new System.Windows.Forms.Padding(6);
      this.tBnumTIT1.Name = "tBnumTIT1";
      this.tBnumTIT1.Size = new System.Drawing.Size(102, 31);
      this.tBnumTIT1.TabIndex = 35;
      this.tBnumTIT1.Text = "0.03";
      // 
      // label41
      // 
      this.label41.AutoSize = true;
      this.label41.Location = new System.Drawing.Point(14, 92);
      this.label41.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label41.Name = "label41";
      this.label41.Size = new System.Drawing.Size(43, 25);
      this.label41.TabIndex = 21;
      this.label41.Text = "T1:";
      // 
      // tBnumKIT1
      // 
      this.tBnumKIT1.Location = new System.Drawing.Point(90, 37);
      this.tBnumKIT1.Margin = new System.Windows.Forms.Padding(6);
      this.tBnumKIT1.Name = "tBnumKIT1";
      this.tBnumKIT1.Size = new System.Drawing.Size(102, 31);
      this.tBnumKIT1.TabIndex = 34;
      this.tBnumKIT1.Text = "3";
      // 
      // label42
      // 
      this.label42.AutoSize = true;
      this.label42.Location = new System.Drawing.Point(14, 42);
      this.label42.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label42.Name = "label42";
      this.label42.Size = new System.Drawing.Size(49, 25);
      this.label42.TabIndex = 22;
      this.label42.Text = "Km:";
      // 
      // dataGridView1
      // 
      this.dataGridView1.AllowUserToAddRows = false;
      this.dataGridView1.AllowUserToDeleteRows = false;
      this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
      this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
      this.dataGridView1.Location = new System.Drawing.Point(762, 171);
      this.dataGridView1.Margin = new System.Windows.Forms.Padding(6);
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.RowHeadersWidth = 82;
      this.dataGridView1.Size = new System.Drawing.Size(736, 252);
      this.dataGridView1.TabIndex = 34;
      this.dataGridView1.Visible = false;
      // 
      // dataGridViewTextBoxColumn1
      // 
      this.dataGridViewTextBoxColumn1.HeaderText = "ai";
      this.dataGridViewTextBoxColumn1.MinimumWidth = filtnb;
      this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
      this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.dataGridViewTextBoxColumn1.Width = 160;
      // 
      // dataGridViewTextBoxColumn2
      // 
      this.dataGridViewTextBoxColumn2.HeaderText = "bi";
      this.dataGridViewTextBoxColumn2.MinimumWidth = filtnb;
      this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
      this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.dataGridViewTextBoxColumn2.Width = 160;
      // 
      // cBModelLimited
      // 
      this.cBModelLimited.AutoSize = true;
      this.cBModelLimited.Checked = true;
      this.cBModelLimited.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cBModelLimited.Location = new System.Drawing.Point(40, 488);
      this.cBModelLimited.Margin = new System.Windows.Forms.Padding(6);
      this.cBModelLimited.Name = "cBModelLimited";
      this.cBModelLimited.Size = new System.Drawing.Size(218, 29);
      this.cBModelLimited.TabIndex = 33;
      this.cBModelLimited.Text = "Model Out Limited";
      this.cBModelLimited.UseVisualStyleBackColor = true;
      // 
      // buttonActPFCChanges
      // 
      this.buttonActPFCChanges.Location = new System.Drawing.Point(762, 25);
      this.buttonActPFCChanges.Margin = new System.Windows.Forms.Padding(6);
      this.buttonActPFCChanges.Name = "buttonActPFCChanges";
      this.buttonActPFCChanges.Size = new System.Drawing.Size(232, 58);
      this.buttonActPFCChanges.TabIndex = 4;
      this.buttonActPFCChanges.Text = "Activate changes";
      this.buttonActPFCChanges.UseVisualStyleBackColor = true;
      this.buttonActPFCChanges.Click += new System.EventHandler(this.buttonActPFCChanges_Click);
      // 
      // gbReglerWahl
      // 
      this.gbReglerWahl.Controls.Add(this.PFCmod2PT1Delay);
      this.gbReglerWahl.Controls.Add(this.label52);
      this.gbReglerWahl.Controls.Add(this.rBIT1PFC);
      this.gbReglerWahl.Controls.Add(this.rBFZ2);
      this.gbReglerWahl.Controls.Add(this.rB2PT1_3);
      this.gbReglerWahl.Controls.Add(this.rBPT1Bay);
      this.gbReglerWahl.Controls.Add(this.rbPT1);
      this.gbReglerWahl.Location = new System.Drawing.Point(12, 6);
      this.gbReglerWahl.Margin = new System.Windows.Forms.Padding(6);
      this.gbReglerWahl.Name = "gbReglerWahl";
      this.gbReglerWahl.Padding = new System.Windows.Forms.Padding(6);
      this.gbReglerWahl.Size = new System.Drawing.Size(240, 471);
      this.gbReglerWahl.TabIndex = 32;
      this.gbReglerWahl.TabStop = false;
      this.gbReglerWahl.Text = "PFC - Model select";
      // 
      // PFCmod2PT1Delay
      // 
      this.PFCmod2PT1Delay.Location = new System.Drawing.Point(96, 344);
      this.PFCmod2PT1Delay.Margin = new System.Windows.Forms.Padding(6);
      this.PFCmod2PT1Delay.Name = "PFCmod2PT1Delay";
      this.PFCmod2PT1Delay.Size = new System.Drawing.Size(106, 31);
      this.PFCmod2PT1Delay.TabIndex = 39;
      this.PFCmod2PT1Delay.ValueChanged += new System.EventHandler(this.PFCmod2PT1Delay_ValueChanged);
      // 
      // label52
      // 
      this.label52.AutoSize = true;
      this.label52.Location = new System.Drawing.Point(20, 348);
      this.label52.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label52.Name = "label52";
      this.label52.Size = new System.Drawing.Size(64, 25);
      this.label52.TabIndex = 38;
      this.label52.Text = "delay";
      // 
      // rBIT1PFC
      // 
      this.rBIT1PFC.AutoSize = true;
      this.rBIT1PFC.Location = new System.Drawing.Point(28, 246);
      this.rBIT1PFC.Margin = new System.Windows.Forms.Padding(6);
      this.rBIT1PFC.Name = "rBIT1PFC";
      this.rBIT1PFC.Size = new System.Drawing.Size(121, 29);
      this.rBIT1PFC.TabIndex = 39;
      this.rBIT1PFC.Text = "IT1 PFC";
      this.rBIT1PFC.UseVisualStyleBackColor = true;
      this.rBIT1PFC.CheckedChanged += new System.EventHandler(this.rb2PT1_CheckedChanged);
      // 
      // rBFZ2
      // 
      this.rBFZ2.AutoSize = true;
      this.rBFZ2.Location = new System.Drawing.Point(28, 290);
      this.rBFZ2.Margin = new System.Windows.Forms.Padding(6);
      this.rBFZ2.Name = "rBFZ2";
      this.rBFZ2.Size = new System.Drawing.Size(159, 29);
      this.rBFZ2.TabIndex = 38;
      this.rBFZ2.Text = "F(z) DB Bay";
      this.rBFZ2.UseVisualStyleBackColor = true;
      this.rBFZ2.CheckedChanged += new System.EventHandler(this.rb2PT1_CheckedChanged);
      // 
      // rB2PT1_3
      // 
      this.rB2PT1_3.AutoSize = true;
      this.rB2PT1_3.Location = new System.Drawing.Point(28, 202);
      this.rB2PT1_3.Margin = new System.Windows.Forms.Padding(6);
      this.rB2PT1_3.Name = "rB2PT1_3";
      this.rB2PT1_3.Size = new System.Drawing.Size(142, 29);
      this.rB2PT1_3.TabIndex = 3;
      this.rB2PT1_3.Text = "2PT1 PFC";
      this.rB2PT1_3.UseVisualStyleBackColor = true;
      this.rB2PT1_3.CheckedChanged += new System.EventHandler(this.rb2PT1_CheckedChanged);
      // 
      // rBPT1Bay
      // 
      this.rBPT1Bay.AutoSize = true;
      this.rBPT1Bay.Location = new System.Drawing.Point(28, 77);
      this.rBPT1Bay.Margin = new System.Windows.Forms.Padding(6);
      this.rBPT1Bay.Name = "rBPT1Bay";
      this.rBPT1Bay.Size = new System.Drawing.Size(160, 29);
      this.rBPT1Bay.TabIndex = 2;
      this.rBPT1Bay.Text = "PT1 DB Bay";
      this.rBPT1Bay.UseVisualStyleBackColor = true;
      this.rBPT1Bay.CheckedChanged += new System.EventHandler(this.rbPT1_CheckedChanged);
      // 
      // rbPT1
      // 
      this.rbPT1.AutoSize = true;
      this.rbPT1.Checked = true;
      this.rbPT1.Location = new System.Drawing.Point(28, 37);
      this.rbPT1.Margin = new System.Windows.Forms.Padding(6);
      this.rbPT1.Name = "rbPT1";
      this.rbPT1.Size = new System.Drawing.Size(131, 29);
      this.rbPT1.TabIndex = 0;
      this.rbPT1.TabStop = true;
      this.rbPT1.Text = "PT1-PFC";
      this.rbPT1.UseVisualStyleBackColor = true;
      this.rbPT1.CheckedChanged += new System.EventHandler(this.rbPT1_CheckedChanged);
      // 
      // gb2PT1
      // 
      this.gb2PT1.Controls.Add(this.but2PT1toFZ);
      this.gb2PT1.Controls.Add(this.tBnumT22PT1);
      this.gb2PT1.Controls.Add(this.labhPropoasal);
      this.gb2PT1.Controls.Add(this.tBnumT12PT1);
      this.gb2PT1.Controls.Add(this.labtwPFC);
      this.gb2PT1.Controls.Add(this.labPFC_T2);
      this.gb2PT1.Controls.Add(this.label35);
      this.gb2PT1.Controls.Add(this.tBnumKm2PT1);
      this.gb2PT1.Controls.Add(this.label36);
      this.gb2PT1.Enabled = false;
      this.gb2PT1.Location = new System.Drawing.Point(258, 208);
      this.gb2PT1.Margin = new System.Windows.Forms.Padding(6);
      this.gb2PT1.Name = "gb2PT1";
      this.gb2PT1.Padding = new System.Windows.Forms.Padding(6);
      this.gb2PT1.Size = new System.Drawing.Size(240, 313);
      this.gb2PT1.TabIndex = 31;
      this.gb2PT1.TabStop = false;
      this.gb2PT1.Text = "2PT1-Model";
      this.gb2PT1.Enter += new System.EventHandler(this.gb2PT1_Enter);
      // 
      // but2PT1toFZ
      // 
      this.but2PT1toFZ.Location = new System.Drawing.Point(19, 257);
      this.but2PT1toFZ.Margin = new System.Windows.Forms.Padding(6);
      this.but2PT1toFZ.Name = "but2PT1toFZ";
      this.but2PT1toFZ.Size = new System.Drawing.Size(197, 44);
      this.but2PT1toFZ.TabIndex = 37;
      this.but2PT1toFZ.Text = "--> F(z) DB Bay";
      this.but2PT1toFZ.UseVisualStyleBackColor = true;
      this.but2PT1toFZ.Click += new System.EventHandler(this.but2PT1toFZ_Click);
      // 
      // tBnumT22PT1
      // 
      this.tBnumT22PT1.Location = new System.Drawing.Point(90, 137);
      this.tBnumT22PT1.Margin = new System.Windows.Forms.Padding(6);
      this.tBnumT22PT1.Name = "tBnumT22PT1";
      this.tBnumT22PT1.Size = new System.Drawing.Size(102, 31);
      this.tBnumT22PT1.TabIndex = 36;
      this.tBnumT22PT1.Text = "0.08";
      // 
      // labhPropoasal
      // 
      this.labhPropoasal.AutoSize = true;
      this.labhPropoasal.Location = new System.Drawing.Point(14, 221);
      this.labhPropoasal.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labhPropoasal.Name = "labhPropoasal";
      this.labhPropoasal.Size = new System.Drawing.Size(60, 25);
      this.labhPropoasal.TabIndex = 30;
      this.labhPropoasal.Text = "h=    ";
      // 
      // tBnumT12PT1
      // 
      this.tBnumT12PT1.Location = new System.Drawing.Point(90, 87);
      this.tBnumT12PT1.Margin = new System.Windows.Forms.Padding(6);
      this.tBnumT12PT1.Name = "tBnumT12PT1";
      this.tBnumT12PT1.Size = new System.Drawing.Size(102, 31);
      this.tBnumT12PT1.TabIndex = 35;
      this.tBnumT12PT1.Text = "0.03";
      // 
      // labtwPFC
      // 
      this.labtwPFC.AutoSize = true;
      this.labtwPFC.Location = new System.Drawing.Point(16, 196);
      this.labtwPFC.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labtwPFC.Name = "labtwPFC";
      this.labtwPFC.Size = new System.Drawing.Size(45, 25);
      this.labtwPFC.TabIndex = 29;
      this.labtwPFC.Text = "tw=";
      // 
      // labPFC_T2
      // 
      this.labPFC_T2.AutoSize = true;
      this.labPFC_T2.Location = new System.Drawing.Point(14, 142);
      this.labPFC_T2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labPFC_T2.Name = "labPFC_T2";
      this.labPFC_T2.Size = new System.Drawing.Size(43, 25);
      this.labPFC_T2.TabIndex = 21;
      this.labPFC_T2.Text = "T2:";
      // 
      // label35
      // 
      this.label35.AutoSize = true;
      this.label35.Location = new System.Drawing.Point(14, 92);
      this.label35.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label35.Name = "label35";
      this.label35.Size = new System.Drawing.Size(43, 25);
      this.label35.TabIndex = 21;
      this.label35.Text = "T1:";
      // 
      // tBnumKm2PT1
      // 
      this.tBnumKm2PT1.Location = new System.Drawing.Point(90, 37);
      this.tBnumKm2PT1.Margin = new System.Windows.Forms.Padding(6);
      this.tBnumKm2PT1.Name = "tBnumKm2PT1";
      this.tBnumKm2PT1.Size = new System.Drawing.Size(102, 31);
      this.tBnumKm2PT1.TabIndex = 34;
      this.tBnumKm2PT1.Text = "3";
      // 
      // label36
      // 
      this.label36.AutoSize = true;
      this.label36.Location = new System.Drawing.Point(14, 42);
      this.label36.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label36.Name = "label36";
      this.label36.Size = new System.Drawing.Size(49, 25);
      this.label36.TabIndex = 22;
      this.label36.Text = "Km:";
      // 
      // gbPT1
      // 
      this.gbPT1.Controls.Add(this.PFCmodPT1delay);
      this.gbPT1.Controls.Add(this.label51);
      this.gbPT1.Controls.Add(this.label31);
      this.gbPT1.Controls.Add(this.tBnumT1PT1);
      this.gbPT1.Controls.Add(this.label33);
      this.gbPT1.Controls.Add(this.tBnumKmPT1);
      this.gbPT1.Location = new System.Drawing.Point(258, 6);
      this.gbPT1.Margin = new System.Windows.Forms.Padding(6);
      this.gbPT1.Name = "gbPT1";
      this.gbPT1.Padding = new System.Windows.Forms.Padding(6);
      this.gbPT1.Size = new System.Drawing.Size(240, 190);
      this.gbPT1.TabIndex = 30;
      this.gbPT1.TabStop = false;
      this.gbPT1.Text = "PT1-Model";
      // 
      // PFCmodPT1delay
      // 
      this.PFCmodPT1delay.Location = new System.Drawing.Point(90, 129);
      this.PFCmodPT1delay.Margin = new System.Windows.Forms.Padding(6);
      this.PFCmodPT1delay.Name = "PFCmodPT1delay";
      this.PFCmodPT1delay.Size = new System.Drawing.Size(106, 31);
      this.PFCmodPT1delay.TabIndex = 37;
      this.PFCmodPT1delay.ValueChanged += new System.EventHandler(this.PFCmodPT1delay_ValueChanged);
      // 
      // label51
      // 
      this.label51.AutoSize = true;
      this.label51.Location = new System.Drawing.Point(14, 133);
      this.label51.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label51.Name = "label51";
      this.label51.Size = new System.Drawing.Size(41, 25);
      this.label51.TabIndex = 36;
      this.label51.Text = "del";
      // 
      // label31
      // 
      this.label31.AutoSize = true;
      this.label31.Location = new System.Drawing.Point(14, 88);
      this.label31.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label31.Name = "label31";
      this.label31.Size = new System.Drawing.Size(43, 25);
      this.label31.TabIndex = 21;
      this.label31.Text = "T1:";
      // 
      // tBnumT1PT1
      // 
      this.tBnumT1PT1.Location = new System.Drawing.Point(90, 79);
      this.tBnumT1PT1.Margin = new System.Windows.Forms.Padding(6);
      this.tBnumT1PT1.Name = "tBnumT1PT1";
      this.tBnumT1PT1.Size = new System.Drawing.Size(102, 31);
      this.tBnumT1PT1.TabIndex = 35;
      this.tBnumT1PT1.Text = "0.1";
      // 
      // label33
      // 
      this.label33.AutoSize = true;
      this.label33.Location = new System.Drawing.Point(14, 35);
      this.label33.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label33.Name = "label33";
      this.label33.Size = new System.Drawing.Size(49, 25);
      this.label33.TabIndex = 22;
      this.label33.Text = "Km:";
      // 
      // tBnumKmPT1
      // 
      this.tBnumKmPT1.Location = new System.Drawing.Point(90, 29);
      this.tBnumKmPT1.Margin = new System.Windows.Forms.Padding(6);
      this.tBnumKmPT1.Name = "tBnumKmPT1";
      this.tBnumKmPT1.Size = new System.Drawing.Size(102, 31);
      this.tBnumKmPT1.TabIndex = 34;
      this.tBnumKmPT1.Text = "3";
      // 
      // gbPFCParam
      // 
      this.gbPFCParam.Controls.Add(this.labLambdaH);
      this.gbPFCParam.Controls.Add(this.numTr);
      this.gbPFCParam.Controls.Add(this.label22);
      this.gbPFCParam.Controls.Add(this.numH);
      this.gbPFCParam.Controls.Add(this.label30);
      this.gbPFCParam.Location = new System.Drawing.Point(510, 6);
      this.gbPFCParam.Margin = new System.Windows.Forms.Padding(6);
      this.gbPFCParam.Name = "gbPFCParam";
      this.gbPFCParam.Padding = new System.Windows.Forms.Padding(6);
      this.gbPFCParam.Size = new System.Drawing.Size(232, 190);
      this.gbPFCParam.TabIndex = 21;
      this.gbPFCParam.TabStop = false;
      this.gbPFCParam.Text = "PFC-Parameter";
      // 
      // labLambdaH
      // 
      this.labLambdaH.AutoSize = true;
      this.labLambdaH.Location = new System.Drawing.Point(14, 142);
      this.labLambdaH.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labLambdaH.Name = "labLambdaH";
      this.labLambdaH.Size = new System.Drawing.Size(189, 25);
      this.labLambdaH.TabIndex = 38;
      this.labLambdaH.Text = "Lambda^h=0.7788";
      // 
      // numTr
      // 
      this.numTr.DecimalPlaces = 3;
      this.numTr.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
      this.numTr.Location = new System.Drawing.Point(86, 88);
      this.numTr.Margin = new System.Windows.Forms.Padding(6);
      this.numTr.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
      this.numTr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
      this.numTr.Name = "numTr";
      this.numTr.Size = new System.Drawing.Size(126, 31);
      this.numTr.TabIndex = 26;
      this.numTr.Value = new decimal(new int[] {
            8,
            0,
            0,
            131072});
      this.numTr.ValueChanged += new System.EventHandler(this.buttonActPFCChanges_Click);
      // 
      // label22
      // 
      this.label22.AutoSize = true;
      this.label22.Location = new System.Drawing.Point(14, 92);
      this.label22.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(42, 25);
      this.label22.TabIndex = 24;
      this.label22.Text = "Tc:";
      // 
      // numH
      // 
      this.numH.Location = new System.Drawing.Point(86, 38);
      this.numH.Margin = new System.Windows.Forms.Padding(6);
      this.numH.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.numH.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numH.Name = "numH";
      this.numH.Size = new System.Drawing.Size(126, 31);
      this.numH.TabIndex = 25;
      this.numH.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
      this.numH.ValueChanged += new System.EventHandler(this.buttonActPFCChanges_Click);
      // 
      // label30
      // 
      this.label30.AutoSize = true;
      this.label30.Location = new System.Drawing.Point(14, 42);
      this.label30.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label30.Name = "label30";
      this.label30.Size = new System.Drawing.Size(30, 25);
      this.label30.TabIndex = 23;
      this.label30.Text = "h:";
      // 
      // tabPBinary
      // 
      this.tabPBinary.Controls.Add(this.label62);
      this.tabPBinary.Controls.Add(this.butCalcCasc);
      this.tabPBinary.Controls.Add(this.label58);
      this.tabPBinary.Controls.Add(this.label57);
      this.tabPBinary.Controls.Add(this.label56);
      this.tabPBinary.Controls.Add(this.tBTn);
      this.tabPBinary.Controls.Add(this.tBKi);
      this.tabPBinary.Controls.Add(this.tBKa);
      this.tabPBinary.Controls.Add(this.checkLBDisparity);
      this.tabPBinary.Controls.Add(this.butChckDispar);
      this.tabPBinary.Controls.Add(this.checkedListBox1);
      this.tabPBinary.Controls.Add(this.butCheckBin);
      this.tabPBinary.Controls.Add(this.labelBinFile);
      this.tabPBinary.Controls.Add(this.button1);
      this.tabPBinary.Location = new System.Drawing.Point(8, 39);
      this.tabPBinary.Margin = new System.Windows.Forms.Padding(6);
      this.tabPBinary.Name = "tabPBinary";
      this.tabPBinary.Padding = new System.Windows.Forms.Padding(6);
      this.tabPBinary.Size = new System.Drawing.Size(2022, 833);
      this.tabPBinary.TabIndex = 9;
      this.tabPBinary.Text = "Binary File";
      this.tabPBinary.UseVisualStyleBackColor = true;
      // 
      // label62
      // 
      this.label62.AutoSize = true;
      this.label62.Location = new System.Drawing.Point(1092, 96);
      this.label62.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label62.Name = "label62";
      this.label62.Size = new System.Drawing.Size(470, 25);
      this.label62.TabIndex = 37;
      this.label62.Text = "Calculates black rap cascaded controller values";
      // 
      // butCalcCasc
      // 
      this.butCalcCasc.Location = new System.Drawing.Point(1112, 371);
      this.butCalcCasc.Margin = new System.Windows.Forms.Padding(6);
      this.butCalcCasc.Name = "butCalcCasc";
      this.butCalcCasc.Size = new System.Drawing.Size(150, 44);
      this.butCalcCasc.TabIndex = 36;
      this.butCalcCasc.Text = "calc";
      this.butCalcCasc.UseVisualStyleBackColor = true;
      this.butCalcCasc.Click += new System.EventHandler(this.butCalcCasc_Click);
      // 
      // label58
      // 
      this.label58.AutoSize = true;
      this.label58.Location = new System.Drawing.Point(1352, 308);
      this.label58.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label58.Name = "label58";
      this.label58.Size = new System.Drawing.Size(42, 25);
      this.label58.TabIndex = 35;
      this.label58.Text = "Tni";
      // 
      // label57
      // 
      this.label57.AutoSize = true;
      this.label57.Location = new System.Drawing.Point(1340, 250);
      this.label57.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label57.Name = "label57";
      this.label57.Size = new System.Drawing.Size(31, 25);
      this.label57.TabIndex = 34;
      this.label57.Text = "Ki";
      // 
      // label56
      // 
      this.label56.AutoSize = true;
      this.label56.Location = new System.Drawing.Point(1328, 171);
      this.label56.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label56.Name = "label56";
      this.label56.Size = new System.Drawing.Size(38, 25);
      this.label56.TabIndex = 33;
      this.label56.Text = "Ka";
      // 
      // tBTn
      // 
      this.tBTn.Location = new System.Drawing.Point(1090, 296);
      this.tBTn.Margin = new System.Windows.Forms.Padding(6);
      this.tBTn.Name = "tBTn";
      this.tBTn.Size = new System.Drawing.Size(196, 31);
      this.tBTn.TabIndex = 32;
      this.tBTn.Text = "1";
      // 
      // tBKi
      // 
      this.tBKi.Location = new System.Drawing.Point(1090, 238);
      this.tBKi.Margin = new System.Windows.Forms.Padding(6);
      this.tBKi.Name = "tBKi";
      this.tBKi.Size = new System.Drawing.Size(196, 31);
      this.tBKi.TabIndex = 31;
      this.tBKi.Text = "0.8";
      // 
      // tBKa
      // 
      this.tBKa.Location = new System.Drawing.Point(1090, 165);
      this.tBKa.Margin = new System.Windows.Forms.Padding(6);
      this.tBKa.Name = "tBKa";
      this.tBKa.Size = new System.Drawing.Size(196, 31);
      this.tBKa.TabIndex = 30;
      this.tBKa.Text = "25";
      // 
      // checkLBDisparity
      // 
      this.checkLBDisparity.FormattingEnabled = true;
      this.checkLBDisparity.Items.AddRange(new object[] {
            "+13",
            "+12",
            "+11",
            "+10",
            "+9",
            "+8",
            "+7",
            "+6",
            "+5",
            "+4",
            "+3",
            "+2",
            "+1",
            "-1",
            "-2",
            "-3",
            "-4",
            "-5",
            "-6",
            "-7",
            "-8",
            "-9",
            "-10",
            "-11",
            "-12",
            "-13"});
      this.checkLBDisparity.Location = new System.Drawing.Point(702, 12);
      this.checkLBDisparity.Margin = new System.Windows.Forms.Padding(6);
      this.checkLBDisparity.Name = "checkLBDisparity";
      this.checkLBDisparity.Size = new System.Drawing.Size(136, 732);
      this.checkLBDisparity.TabIndex = 29;
      // 
      // butChckDispar
      // 
      this.butChckDispar.Location = new System.Drawing.Point(530, 98);
      this.butChckDispar.Margin = new System.Windows.Forms.Padding(6);
      this.butChckDispar.Name = "butChckDispar";
      this.butChckDispar.Size = new System.Drawing.Size(150, 75);
      this.butChckDispar.TabIndex = 23;
      this.butChckDispar.Text = "Check disparity";
      this.butChckDispar.UseVisualStyleBackColor = true;
      this.butChckDispar.Click += new System.EventHandler(this.butChckDispar_Click);
      // 
      // checkedListBox1
      // 
      this.checkedListBox1.FormattingEnabled = true;
      this.checkedListBox1.Items.AddRange(new object[] {
            "0000",
            "1111",
            "00000",
            "11111",
            "000000",
            "111111",
            "0000000",
            "1111111",
            "00000000",
            "11111111",
            "000000000",
            "111111111",
            "0000000000",
            "1111111111",
            "00000000000",
            "11111111111"});
      this.checkedListBox1.Location = new System.Drawing.Point(262, 98);
      this.checkedListBox1.Margin = new System.Windows.Forms.Padding(6);
      this.checkedListBox1.Name = "checkedListBox1";
      this.checkedListBox1.Size = new System.Drawing.Size(232, 396);
      this.checkedListBox1.TabIndex = 22;
      // 
      // butCheckBin
      // 
      this.butCheckBin.Location = new System.Drawing.Point(54, 98);
      this.butCheckBin.Margin = new System.Windows.Forms.Padding(6);
      this.butCheckBin.Name = "butCheckBin";
      this.butCheckBin.Size = new System.Drawing.Size(150, 44);
      this.butCheckBin.TabIndex = 20;
      this.butCheckBin.Text = "Check File";
      this.butCheckBin.UseVisualStyleBackColor = true;
      this.butCheckBin.Click += new System.EventHandler(this.butCheckBin_Click);
      // 
      // labelBinFile
      // 
      this.labelBinFile.AutoSize = true;
      this.labelBinFile.Location = new System.Drawing.Point(256, 52);
      this.labelBinFile.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labelBinFile.Name = "labelBinFile";
      this.labelBinFile.Size = new System.Drawing.Size(124, 25);
      this.labelBinFile.TabIndex = 19;
      this.labelBinFile.Text = "File: no File";
      // 
      // button1
      // 
      this.button1.Location = new System.Drawing.Point(54, 42);
      this.button1.Margin = new System.Windows.Forms.Padding(6);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(150, 44);
      this.button1.TabIndex = 18;
      this.button1.Text = "Load Binary";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Visible = false;
      this.button1.Click += new System.EventHandler(this.butLoadBinary_Click);
      // 
      // tabPageFuzzy
      // 
      this.tabPageFuzzy.Controls.Add(this.label48);
      this.tabPageFuzzy.Controls.Add(this.label44);
      this.tabPageFuzzy.Controls.Add(this.butActivateChangeFuz);
      this.tabPageFuzzy.Controls.Add(this.gBOut);
      this.tabPageFuzzy.Controls.Add(this.gBIn2);
      this.tabPageFuzzy.Controls.Add(this.gBFuzzyFile);
      this.tabPageFuzzy.Controls.Add(this.gBIn1);
      this.tabPageFuzzy.Location = new System.Drawing.Point(8, 39);
      this.tabPageFuzzy.Margin = new System.Windows.Forms.Padding(6);
      this.tabPageFuzzy.Name = "tabPageFuzzy";
      this.tabPageFuzzy.Padding = new System.Windows.Forms.Padding(6);
      this.tabPageFuzzy.Size = new System.Drawing.Size(2022, 833);
      this.tabPageFuzzy.TabIndex = filtnb;
      this.tabPageFuzzy.Text = "Fuzzy";
      this.tabPageFuzzy.UseVisualStyleBackColor = true;
      // 
      // label48
      // 
      this.label48.AutoSize = true;
      this.label48.Location = new System.Drawing.Point(1332, 96);
      this.label48.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label48.Name = "label48";
      this.label48.Size = new System.Drawing.Size(399, 25);
      this.label48.TabIndex = 11;
      this.label48.Text = "and Button RUN and StartRSR is clicked";
      // 
      // label44
      // 
      this.label44.AutoSize = true;
      this.label44.Location = new System.Drawing.Point(1332, 62);
      this.label44.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label44.Name = "label44";
      this.label44.Size = new System.Drawing.Size(353, 25);
      this.label44.TabIndex = filtnb;
      this.label44.Text = "runs if \"rect continuous\" is activated";
      // 
      // butActivateChangeFuz
      // 
      this.butActivateChangeFuz.Location = new System.Drawing.Point(1048, 352);
      this.butActivateChangeFuz.Margin = new System.Windows.Forms.Padding(6);
      this.butActivateChangeFuz.Name = "butActivateChangeFuz";
      this.butActivateChangeFuz.Size = new System.Drawing.Size(232, 58);
      this.butActivateChangeFuz.TabIndex = 9;
      this.butActivateChangeFuz.Text = "Activate changes";
      this.butActivateChangeFuz.UseVisualStyleBackColor = true;
      this.butActivateChangeFuz.Click += new System.EventHandler(this.butActivateChangeFuz_Click);
      // 
      // gBOut
      // 
      this.gBOut.Controls.Add(this.labFuzOut);
      this.gBOut.Controls.Add(this.tBOutFuz);
      this.gBOut.Controls.Add(this.pBOutFuz);
      this.gBOut.Controls.Add(this.label39);
      this.gBOut.Controls.Add(this.nudOutFuz);
      this.gBOut.Location = new System.Drawing.Point(636, 327);
      this.gBOut.Margin = new System.Windows.Forms.Padding(6);
      this.gBOut.Name = "gBOut";
      this.gBOut.Padding = new System.Windows.Forms.Padding(6);
      this.gBOut.Size = new System.Drawing.Size(400, 279);
      this.gBOut.TabIndex = 8;
      this.gBOut.TabStop = false;
      this.gBOut.Text = "Output";
      // 
      // labFuzOut
      // 
      this.labFuzOut.AutoSize = true;
      this.labFuzOut.Location = new System.Drawing.Point(140, 229);
      this.labFuzOut.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labFuzOut.Name = "labFuzOut";
      this.labFuzOut.Size = new System.Drawing.Size(24, 25);
      this.labFuzOut.TabIndex = 4;
      this.labFuzOut.Text = "0";
      // 
      // tBOutFuz
      // 
      this.tBOutFuz.Location = new System.Drawing.Point(18, 140);
      this.tBOutFuz.Margin = new System.Windows.Forms.Padding(6);
      this.tBOutFuz.Name = "tBOutFuz";
      this.tBOutFuz.Size = new System.Drawing.Size(158, 31);
      this.tBOutFuz.TabIndex = 3;
      this.tBOutFuz.Text = "10";
      // 
      // pBOutFuz
      // 
      this.pBOutFuz.Location = new System.Drawing.Point(12, 217);
      this.pBOutFuz.Margin = new System.Windows.Forms.Padding(6);
      this.pBOutFuz.Name = "pBOutFuz";
      this.pBOutFuz.Size = new System.Drawing.Size(368, 44);
      this.pBOutFuz.TabIndex = 2;
      // 
      // label39
      // 
      this.label39.AutoSize = true;
      this.label39.Location = new System.Drawing.Point(12, 98);
      this.label39.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label39.Name = "label39";
      this.label39.Size = new System.Drawing.Size(167, 25);
      this.label39.TabIndex = 1;
      this.label39.Text = "DA Out Channel";
      // 
      // nudOutFuz
      // 
      this.nudOutFuz.Enabled = false;
      this.nudOutFuz.Location = new System.Drawing.Point(12, 48);
      this.nudOutFuz.Margin = new System.Windows.Forms.Padding(6);
      this.nudOutFuz.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudOutFuz.Name = "nudOutFuz";
      this.nudOutFuz.Size = new System.Drawing.Size(168, 31);
      this.nudOutFuz.TabIndex = 0;
      // 
      // gBIn2
      // 
      this.gBIn2.Controls.Add(this.labFuzIn2);
      this.gBIn2.Controls.Add(this.pBIn2);
      this.gBIn2.Controls.Add(this.label25);
      this.gBIn2.Controls.Add(this.label40);
      this.gBIn2.Controls.Add(this.tBMin2);
      this.gBIn2.Controls.Add(this.tBMax2);
      this.gBIn2.Controls.Add(this.rBI2);
      this.gBIn2.Controls.Add(this.rBD2);
      this.gBIn2.Controls.Add(this.rbP2);
      this.gBIn2.Controls.Add(this.label45);
      this.gBIn2.Controls.Add(this.tBGain2);
      this.gBIn2.Location = new System.Drawing.Point(24, 327);
    }
    #endregion
  }
}
