namespace AdaptControl
{
    partial class FormAdaptControl
    {
        /// <summary>
        /// Second designer part: the rest of groupBox10, the process and excitation boxes of the
        /// Parameters tab, the "More parameters" tab and the "Last X" tab.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.groupBox10.Controls.Add(this.label29);
            this.groupBox10.Controls.Add(this.groupBox11);
            this.groupBox10.Controls.Add(this.buttonPQenter);
            this.groupBox10.Location = new System.Drawing.Point(1064, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(560, 645);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Controller Parameters";
            //
            // nudDelayDBC
            //
            this.nudDelayDBC.Location = new System.Drawing.Point(460, 262);
            this.nudDelayDBC.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudDelayDBC.Name = "nudDelayDBC";
            this.nudDelayDBC.Size = new System.Drawing.Size(80, 31);
            this.nudDelayDBC.TabIndex = 3;
            this.nudDelayDBC.ValueChanged += new System.EventHandler(this.nudDelayDBC_ValueChanged);
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(280, 265);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(170, 25);
            this.label34.TabIndex = 2;
            this.label34.Text = "Dead time DB/OR";
            //
            // groupBoxLimit
            //
            this.groupBoxLimit.Controls.Add(this.label38);
            this.groupBoxLimit.Controls.Add(this.label37);
            this.groupBoxLimit.Controls.Add(this.tBLowLimit);
            this.groupBoxLimit.Controls.Add(this.cbLimitation);
            this.groupBoxLimit.Controls.Add(this.label32);
            this.groupBoxLimit.Controls.Add(this.tbLimitation);
            this.groupBoxLimit.Location = new System.Drawing.Point(20, 365);
            this.groupBoxLimit.Name = "groupBoxLimit";
            this.groupBoxLimit.Size = new System.Drawing.Size(520, 145);
            this.groupBoxLimit.TabIndex = 6;
            this.groupBoxLimit.TabStop = false;
            this.groupBoxLimit.Text = "Limitation Xr";
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(440, 95);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(37, 25);
            this.label38.TabIndex = 5;
            this.label38.Text = "[V]";
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(225, 95);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(66, 25);
            this.label37.TabIndex = 3;
            this.label37.Text = "min -";
            //
            // tBLowLimit
            //
            this.tBLowLimit.Location = new System.Drawing.Point(305, 90);
            this.tBLowLimit.Name = "tBLowLimit";
            this.tBLowLimit.Size = new System.Drawing.Size(110, 31);
            this.tBLowLimit.TabIndex = 4;
            this.tBLowLimit.Text = "10";
            //
            // cbLimitation
            //
            this.cbLimitation.AutoSize = true;
            this.cbLimitation.Checked = true;
            this.cbLimitation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLimitation.Location = new System.Drawing.Point(20, 40);
            this.cbLimitation.Name = "cbLimitation";
            this.cbLimitation.Size = new System.Drawing.Size(130, 29);
            this.cbLimitation.TabIndex = 0;
            this.cbLimitation.Text = "Active +-";
            this.cbLimitation.UseVisualStyleBackColor = true;
            this.cbLimitation.CheckedChanged += new System.EventHandler(this.cbLimitation_CheckedChanged);
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(20, 95);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(50, 25);
            this.label32.TabIndex = 1;
            this.label32.Text = "max";
            //
            // tbLimitation
            //
            this.tbLimitation.Location = new System.Drawing.Point(90, 90);
            this.tbLimitation.Name = "tbLimitation";
            this.tbLimitation.Size = new System.Drawing.Size(110, 31);
            this.tbLimitation.TabIndex = 2;
            this.tbLimitation.Text = "10";
            //
            // dataGridViewControllerPar
            //
            this.dataGridViewControllerPar.AllowUserToAddRows = false;
            this.dataGridViewControllerPar.AllowUserToDeleteRows = false;
            this.dataGridViewControllerPar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewControllerPar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewControllerPar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4});
            this.dataGridViewControllerPar.Location = new System.Drawing.Point(20, 37);
            this.dataGridViewControllerPar.Name = "dataGridViewControllerPar";
            this.dataGridViewControllerPar.RowHeadersWidth = 60;
            this.dataGridViewControllerPar.Size = new System.Drawing.Size(520, 210);
            this.dataGridViewControllerPar.TabIndex = 0;
            //
            // Column3
            //
            this.Column3.HeaderText = "q";
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // Column4
            //
            this.Column4.HeaderText = "p";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // tbComp
            //
            this.tbComp.Location = new System.Drawing.Point(220, 315);
            this.tbComp.Name = "tbComp";
            this.tbComp.Size = new System.Drawing.Size(110, 31);
            this.tbComp.TabIndex = 5;
            this.tbComp.Text = "0";
            this.toolTip1.SetToolTip(this.tbComp, "Compensation of the dead zone");
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(20, 318);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(170, 25);
            this.label29.TabIndex = 4;
            this.label29.Text = "Dead zone comp.";
            //
            // groupBox11
            //
            this.groupBox11.Controls.Add(this.rbReal);
            this.groupBox11.Controls.Add(this.rbIdeal);
            this.groupBox11.Location = new System.Drawing.Point(20, 520);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(520, 100);
            this.groupBox11.TabIndex = 7;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Mode";
            //
            // rbReal
            //
            this.rbReal.AutoSize = true;
            this.rbReal.Checked = true;
            this.rbReal.Location = new System.Drawing.Point(20, 45);
            this.rbReal.Name = "rbReal";
            this.rbReal.Size = new System.Drawing.Size(80, 29);
            this.rbReal.TabIndex = 0;
            this.rbReal.TabStop = true;
            this.rbReal.Text = "real";
            this.rbReal.UseVisualStyleBackColor = true;
            this.rbReal.CheckedChanged += new System.EventHandler(this.rbReal_CheckedChanged);
            //
            // rbIdeal
            //
            this.rbIdeal.AutoSize = true;
            this.rbIdeal.Location = new System.Drawing.Point(200, 45);
            this.rbIdeal.Name = "rbIdeal";
            this.rbIdeal.Size = new System.Drawing.Size(88, 29);
            this.rbIdeal.TabIndex = 1;
            this.rbIdeal.Text = "ideal";
            this.rbIdeal.UseVisualStyleBackColor = true;
            this.rbIdeal.CheckedChanged += new System.EventHandler(this.rbIdeal_CheckedChanged);
            //
            // buttonPQenter
            //
            this.buttonPQenter.Location = new System.Drawing.Point(20, 255);
            this.buttonPQenter.Name = "buttonPQenter";
            this.buttonPQenter.Size = new System.Drawing.Size(220, 46);
            this.buttonPQenter.TabIndex = 1;
            this.buttonPQenter.Text = "Enter p-q";
            this.toolTip1.SetToolTip(this.buttonPQenter, "Take over the changed p-q values");
            this.buttonPQenter.UseVisualStyleBackColor = true;
            this.buttonPQenter.Click += new System.EventHandler(this.buttonPQenter_Click);
            //
            // groupBox8
            //
            this.groupBox8.Controls.Add(this.cBSignalInversion);
            this.groupBox8.Controls.Add(this.cBPowerLin);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.nudChanDA);
            this.groupBox8.Controls.Add(this.label21);
            this.groupBox8.Controls.Add(this.nudSignalIn);
            this.groupBox8.Controls.Add(this.textBox5);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.textBox4);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Location = new System.Drawing.Point(1636, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(374, 645);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Process parameters";
            //
            // cBSignalInversion
            //
            this.cBSignalInversion.AutoSize = true;
            this.cBSignalInversion.Location = new System.Drawing.Point(20, 180);
            this.cBSignalInversion.Name = "cBSignalInversion";
            this.cBSignalInversion.Size = new System.Drawing.Size(200, 29);
            this.cBSignalInversion.TabIndex = 4;
            this.cBSignalInversion.Text = "Signal inversion";
            this.cBSignalInversion.UseVisualStyleBackColor = true;
            //
            // cBPowerLin
            //
            this.cBPowerLin.AutoSize = true;
            this.cBPowerLin.Location = new System.Drawing.Point(20, 225);
            this.cBPowerLin.Name = "cBPowerLin";
            this.cBPowerLin.Size = new System.Drawing.Size(200, 29);
            this.cBPowerLin.TabIndex = 5;
            this.cBPowerLin.Text = "Power lineariser";
            this.toolTip1.SetToolTip(this.cBPowerLin, "Linearises the power curve of the temperature control");
            this.cBPowerLin.UseVisualStyleBackColor = true;
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(20, 135);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(215, 25);
            this.label24.TabIndex = 2;
            this.label24.Text = "DA output";
            //
            // nudChanDA
            //
            this.nudChanDA.Location = new System.Drawing.Point(260, 130);
            this.nudChanDA.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudChanDA.Name = "nudChanDA";
            this.nudChanDA.Size = new System.Drawing.Size(90, 31);
            this.nudChanDA.TabIndex = 3;
            this.nudChanDA.ValueChanged += new System.EventHandler(this.nudChanDA_ValueChanged);
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(20, 85);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(205, 25);
            this.label21.TabIndex = 0;
            this.label21.Text = "Signal X at channel";
            //
            // nudSignalIn
            //
            this.nudSignalIn.Location = new System.Drawing.Point(260, 80);
            this.nudSignalIn.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudSignalIn.Name = "nudSignalIn";
            this.nudSignalIn.Size = new System.Drawing.Size(90, 31);
            this.nudSignalIn.TabIndex = 1;
            this.nudSignalIn.ValueChanged += new System.EventHandler(this.nudSignalIn_ValueChanged);
            //
            // textBox5
            //
            this.textBox5.Location = new System.Drawing.Point(130, 325);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(220, 31);
            this.textBox5.TabIndex = 7;
            this.textBox5.Text = "V";
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(20, 330);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(50, 25);
            this.label20.TabIndex = 8;
            this.label20.Text = "Unit";
            //
            // textBox4
            //
            this.textBox4.Location = new System.Drawing.Point(130, 275);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(220, 31);
            this.textBox4.TabIndex = 6;
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(20, 280);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 25);
            this.label19.TabIndex = 9;
            this.label19.Text = "Process";
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(20, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(140, 25);
            this.label18.TabIndex = 10;
            this.label18.Text = "ADC: no card";
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.cBxrWithSH);
            this.groupBox3.Controls.Add(this.butUnitStep);
            this.groupBox3.Controls.Add(this.cBOpenLoop);
            this.groupBox3.Controls.Add(this.butLoadBinary);
            this.groupBox3.Controls.Add(this.grBoxInitPI);
            this.groupBox3.Controls.Add(this.cbNoiseZ1);
            this.groupBox3.Controls.Add(this.tbNoiseZ1);
            this.groupBox3.Controls.Add(this.tbPulse);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.groupBox7);
            this.groupBox3.Controls.Add(this.groupBox6);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.tbUoff);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.tbAmp);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Location = new System.Drawing.Point(12, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1040, 645);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Excitation";
            //
            // cBxrWithSH
            //
            this.cBxrWithSH.AutoSize = true;
            this.cBxrWithSH.Location = new System.Drawing.Point(740, 345);
            this.cBxrWithSH.Name = "cBxrWithSH";
            this.cBxrWithSH.Size = new System.Drawing.Size(280, 29);
            this.cBxrWithSH.TabIndex = 14;
            this.cBxrWithSH.Text = "Xr with Sample && Hold";
            this.cBxrWithSH.UseVisualStyleBackColor = true;
            //
            // butUnitStep
            //
            this.butUnitStep.Location = new System.Drawing.Point(740, 280);
            this.butUnitStep.Name = "butUnitStep";
            this.butUnitStep.Size = new System.Drawing.Size(230, 50);
            this.butUnitStep.TabIndex = 13;
            this.butUnitStep.Text = "Unit step";
            this.toolTip1.SetToolTip(this.butUnitStep, "Back to the unit step function");
            this.butUnitStep.UseVisualStyleBackColor = true;
            this.butUnitStep.Click += new System.EventHandler(this.butUnitStep_Click);
            //
            // cBOpenLoop
            //
            this.cBOpenLoop.AutoSize = true;
            this.cBOpenLoop.Location = new System.Drawing.Point(740, 390);
            this.cBOpenLoop.Name = "cBOpenLoop";
            this.cBOpenLoop.Size = new System.Drawing.Size(140, 29);
            this.cBOpenLoop.TabIndex = 15;
            this.cBOpenLoop.Text = "Open loop";
            this.cBOpenLoop.UseVisualStyleBackColor = true;
            this.cBOpenLoop.Visible = false;
            //
            // butLoadBinary
            //
            this.butLoadBinary.Location = new System.Drawing.Point(740, 435);
            this.butLoadBinary.Name = "butLoadBinary";
            this.butLoadBinary.Size = new System.Drawing.Size(230, 50);
            this.butLoadBinary.TabIndex = 16;
            this.butLoadBinary.Text = "Load binary";
            this.toolTip1.SetToolTip(this.butLoadBinary, "Load the bit sequence of the binary random signal");
            this.butLoadBinary.UseVisualStyleBackColor = true;
            this.butLoadBinary.Visible = false;
            this.butLoadBinary.Click += new System.EventHandler(this.butLoadBinary_Click);
            //
            // grBoxInitPI
            //
            this.grBoxInitPI.Controls.Add(this.label14);
            this.grBoxInitPI.Controls.Add(this.label12);
            this.grBoxInitPI.Controls.Add(this.label10);
            this.grBoxInitPI.Controls.Add(this.label6);
            this.grBoxInitPI.Controls.Add(this.tBiniQ1);
            this.grBoxInitPI.Controls.Add(this.tBiniTn);
            this.grBoxInitPI.Controls.Add(this.tBiniQ0);
            this.grBoxInitPI.Controls.Add(this.tbIniKr);
            this.grBoxInitPI.Location = new System.Drawing.Point(340, 380);
            this.grBoxInitPI.Name = "grBoxInitPI";
            this.grBoxInitPI.Size = new System.Drawing.Size(380, 150);
            this.grBoxInitPI.TabIndex = 4;
            this.grBoxInitPI.TabStop = false;
            this.grBoxInitPI.Text = "Init PI";
            this.grBoxInitPI.Visible = false;
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(195, 95);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 25);
            this.label14.TabIndex = 6;
            this.label14.Text = "Tn";
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(195, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 25);
            this.label12.TabIndex = 4;
            this.label12.Text = "Kr";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 25);
            this.label10.TabIndex = 2;
            this.label10.Text = "q1";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 25);
            this.label6.TabIndex = 0;
            this.label6.Text = "q0";
            //
            // tBiniQ1
            //
            this.tBiniQ1.Location = new System.Drawing.Point(60, 90);
            this.tBiniQ1.Name = "tBiniQ1";
            this.tBiniQ1.Size = new System.Drawing.Size(110, 31);
            this.tBiniQ1.TabIndex = 3;
            this.tBiniQ1.Text = "-1";
            this.tBiniQ1.Leave += new System.EventHandler(this.tBiniQ0_Leave);
            //
            // tBiniTn
            //
            this.tBiniTn.Location = new System.Drawing.Point(245, 90);
            this.tBiniTn.Name = "tBiniTn";
            this.tBiniTn.Size = new System.Drawing.Size(110, 31);
            this.tBiniTn.TabIndex = 7;
            this.tBiniTn.Leave += new System.EventHandler(this.tbIniKr_Leave);
            //
            // tBiniQ0
            //
            this.tBiniQ0.Location = new System.Drawing.Point(60, 40);
            this.tBiniQ0.Name = "tBiniQ0";
            this.tBiniQ0.Size = new System.Drawing.Size(110, 31);
            this.tBiniQ0.TabIndex = 1;
            this.tBiniQ0.Text = "1.1";
            this.tBiniQ0.Leave += new System.EventHandler(this.tBiniQ0_Leave);
            //
            // tbIniKr
            //
            this.tbIniKr.Location = new System.Drawing.Point(245, 40);
            this.tbIniKr.Name = "tbIniKr";
            this.tbIniKr.Size = new System.Drawing.Size(110, 31);
            this.tbIniKr.TabIndex = 5;
            this.tbIniKr.Leave += new System.EventHandler(this.tbIniKr_Leave);
            //
            // cbNoiseZ1
            //
            this.cbNoiseZ1.AutoSize = true;
            this.cbNoiseZ1.Location = new System.Drawing.Point(740, 190);
            this.cbNoiseZ1.Name = "cbNoiseZ1";
            this.cbNoiseZ1.Size = new System.Drawing.Size(160, 29);
            this.cbNoiseZ1.TabIndex = 11;
            this.cbNoiseZ1.Text = "Noise at Z1";
            this.toolTip1.SetToolTip(this.cbNoiseZ1, "Can be used for LS offline identification");
            this.cbNoiseZ1.UseVisualStyleBackColor = true;
            //
            // tbNoiseZ1
            //
            this.tbNoiseZ1.Location = new System.Drawing.Point(840, 228);
            this.tbNoiseZ1.Name = "tbNoiseZ1";
            this.tbNoiseZ1.Size = new System.Drawing.Size(130, 31);
            this.tbNoiseZ1.TabIndex = 12;
            this.tbNoiseZ1.Text = "0";
            //
            // tbPulse
            //
            this.tbPulse.Location = new System.Drawing.Point(840, 140);
            this.tbPulse.Name = "tbPulse";
            this.tbPulse.Size = new System.Drawing.Size(130, 31);
            this.tbPulse.TabIndex = 10;
            this.tbPulse.Text = "50";
            this.tbPulse.Visible = false;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(740, 145);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 25);
            this.label8.TabIndex = 9;
            this.label8.Text = "Pulse";
            this.label8.Visible = false;
            //
            // groupBox7
            //
            this.groupBox7.Controls.Add(this.rBInitWithCascRap);
            this.groupBox7.Controls.Add(this.rbInitialXByCon);
            this.groupBox7.Controls.Add(this.rbInitialUoffByPI);
            this.groupBox7.Controls.Add(this.tbXroff);
            this.groupBox7.Controls.Add(this.rbInitialUoffByP);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.rbInitialXroff);
            this.groupBox7.Controls.Add(this.rbInitialXr0);
            this.groupBox7.Location = new System.Drawing.Point(340, 37);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(380, 330);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Initial values after RUN";
            //
            // rBInitWithCascRap
            //
            this.rBInitWithCascRap.AutoSize = true;
            this.rBInitWithCascRap.Location = new System.Drawing.Point(20, 237);
            this.rBInitWithCascRap.Name = "rBInitWithCascRap";
            this.rBInitWithCascRap.Size = new System.Drawing.Size(290, 29);
            this.rBInitWithCascRap.TabIndex = 7;
            this.rBInitWithCascRap.Text = "Uoff controlled by casc. rap";
            this.rBInitWithCascRap.UseVisualStyleBackColor = true;
            this.rBInitWithCascRap.CheckedChanged += new System.EventHandler(this.rBInitWithCascRap_CheckedChanged);
            //
            // rbInitialXByCon
            //
            this.rbInitialXByCon.AutoSize = true;
            this.rbInitialXByCon.Location = new System.Drawing.Point(20, 277);
            this.rbInitialXByCon.Name = "rbInitialXByCon";
            this.rbInitialXByCon.Size = new System.Drawing.Size(340, 29);
            this.rbInitialXByCon.TabIndex = 8;
            this.rbInitialXByCon.Text = "Uoff controlled by selected con.";
            this.rbInitialXByCon.UseVisualStyleBackColor = true;
            this.rbInitialXByCon.CheckedChanged += new System.EventHandler(this.rbInitialXByCon_CheckedChanged);
            //
            // rbInitialUoffByPI
            //
            this.rbInitialUoffByPI.AutoSize = true;
            this.rbInitialUoffByPI.Location = new System.Drawing.Point(20, 197);
            this.rbInitialUoffByPI.Name = "rbInitialUoffByPI";
            this.rbInitialUoffByPI.Size = new System.Drawing.Size(300, 29);
            this.rbInitialUoffByPI.TabIndex = 6;
            this.rbInitialUoffByPI.Text = "Uoff controlled by casc. con.";
            this.rbInitialUoffByPI.UseVisualStyleBackColor = true;
            this.rbInitialUoffByPI.CheckedChanged += new System.EventHandler(this.rbInitialUoffByPI_CheckedChanged);
            //
            // tbXroff
            //
            this.tbXroff.Location = new System.Drawing.Point(250, 114);
            this.tbXroff.Name = "tbXroff";
            this.tbXroff.Size = new System.Drawing.Size(110, 31);
            this.tbXroff.TabIndex = 4;
            this.tbXroff.Text = "0";
            this.tbXroff.Visible = false;
            //
            // rbInitialUoffByP
            //
            this.rbInitialUoffByP.AutoSize = true;
            this.rbInitialUoffByP.Location = new System.Drawing.Point(20, 157);
            this.rbInitialUoffByP.Name = "rbInitialUoffByP";
            this.rbInitialUoffByP.Size = new System.Drawing.Size(250, 29);
            this.rbInitialUoffByP.TabIndex = 5;
            this.rbInitialUoffByP.Text = "Uoff controlled by PI";
            this.rbInitialUoffByP.UseVisualStyleBackColor = true;
            this.rbInitialUoffByP.CheckedChanged += new System.EventHandler(this.rbInitialUoffByP_CheckedChanged);
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(180, 117);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 25);
            this.label17.TabIndex = 3;
            this.label17.Text = "Xroff";
            this.label17.Visible = false;
            //
            // rbInitialXroff
            //
            this.rbInitialXroff.AutoSize = true;
            this.rbInitialXroff.Location = new System.Drawing.Point(20, 77);
            this.rbInitialXroff.Name = "rbInitialXroff";
            this.rbInitialXroff.Size = new System.Drawing.Size(150, 29);
            this.rbInitialXroff.TabIndex = 1;
            this.rbInitialXroff.Text = "Xr = Xroff";
            this.rbInitialXroff.UseVisualStyleBackColor = true;
            this.rbInitialXroff.CheckedChanged += new System.EventHandler(this.rbInitialXroff_CheckedChanged);
            //
            // rbInitialXr0
            //
            this.rbInitialXr0.AutoSize = true;
            this.rbInitialXr0.Checked = true;
            this.rbInitialXr0.Location = new System.Drawing.Point(20, 37);
            this.rbInitialXr0.Name = "rbInitialXr0";
            this.rbInitialXr0.Size = new System.Drawing.Size(100, 29);
            this.rbInitialXr0.TabIndex = 0;
            this.rbInitialXr0.TabStop = true;
            this.rbInitialXr0.Text = "Xr = 0";
            this.rbInitialXr0.UseVisualStyleBackColor = true;
            this.rbInitialXr0.CheckedChanged += new System.EventHandler(this.rbInitialXr0_CheckedChanged);
            //
            // groupBox6
            //
            this.groupBox6.Controls.Add(this.rbXrAfterStepZero);
            this.groupBox6.Controls.Add(this.rbXrAfterStepLastX);
            this.groupBox6.Location = new System.Drawing.Point(20, 387);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(300, 125);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Xr after autostop";
            //
            // rbXrAfterStepZero
            //
            this.rbXrAfterStepZero.AutoSize = true;
            this.rbXrAfterStepZero.Checked = true;
            this.rbXrAfterStepZero.Location = new System.Drawing.Point(20, 37);
            this.rbXrAfterStepZero.Name = "rbXrAfterStepZero";
            this.rbXrAfterStepZero.Size = new System.Drawing.Size(100, 29);
            this.rbXrAfterStepZero.TabIndex = 0;
            this.rbXrAfterStepZero.TabStop = true;
            this.rbXrAfterStepZero.Text = "Xr = 0";
            this.rbXrAfterStepZero.UseVisualStyleBackColor = true;
            //
            // rbXrAfterStepLastX
            //
            this.rbXrAfterStepLastX.AutoSize = true;
            this.rbXrAfterStepLastX.Location = new System.Drawing.Point(20, 77);
            this.rbXrAfterStepLastX.Name = "rbXrAfterStepLastX";
            this.rbXrAfterStepLastX.Size = new System.Drawing.Size(190, 29);
            this.rbXrAfterStepLastX.TabIndex = 1;
            this.rbXrAfterStepLastX.Text = "Xr = last value";
            this.rbXrAfterStepLastX.UseVisualStyleBackColor = true;
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.rbSignalAtZ2);
            this.groupBox5.Controls.Add(this.rbSignalAtZ1);
            this.groupBox5.Controls.Add(this.rbSignalAtW);
            this.groupBox5.Location = new System.Drawing.Point(20, 212);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(300, 165);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Signal AMP at";
            //
            // rbSignalAtZ2
            //
            this.rbSignalAtZ2.AutoSize = true;
            this.rbSignalAtZ2.Location = new System.Drawing.Point(20, 117);
            this.rbSignalAtZ2.Name = "rbSignalAtZ2";
            this.rbSignalAtZ2.Size = new System.Drawing.Size(65, 29);
            this.rbSignalAtZ2.TabIndex = 2;
            this.rbSignalAtZ2.Text = "Z2";
            this.rbSignalAtZ2.UseVisualStyleBackColor = true;
            //
            // rbSignalAtZ1
            //
            this.rbSignalAtZ1.AutoSize = true;
            this.rbSignalAtZ1.Location = new System.Drawing.Point(20, 77);
            this.rbSignalAtZ1.Name = "rbSignalAtZ1";
            this.rbSignalAtZ1.Size = new System.Drawing.Size(65, 29);
            this.rbSignalAtZ1.TabIndex = 1;
            this.rbSignalAtZ1.Text = "Z1";
            this.rbSignalAtZ1.UseVisualStyleBackColor = true;
            //
            // rbSignalAtW
            //
            this.rbSignalAtW.AutoSize = true;
            this.rbSignalAtW.Checked = true;
            this.rbSignalAtW.Location = new System.Drawing.Point(20, 37);
            this.rbSignalAtW.Name = "rbSignalAtW";
            this.rbSignalAtW.Size = new System.Drawing.Size(65, 29);
            this.rbSignalAtW.TabIndex = 0;
            this.rbSignalAtW.TabStop = true;
            this.rbSignalAtW.Text = "W";
            this.rbSignalAtW.UseVisualStyleBackColor = true;
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.rbRectContinous);
            this.groupBox4.Controls.Add(this.rbImpulsAutostop);
            this.groupBox4.Controls.Add(this.rbStepAutostop);
            this.groupBox4.Location = new System.Drawing.Point(20, 37);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(300, 165);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Sequence";
            //
            // rbRectContinous
            //
            this.rbRectContinous.AutoSize = true;
            this.rbRectContinous.Location = new System.Drawing.Point(20, 77);
            this.rbRectContinous.Name = "rbRectContinous";
            this.rbRectContinous.Size = new System.Drawing.Size(210, 29);
            this.rbRectContinous.TabIndex = 1;
            this.rbRectContinous.Text = "cont. rectangle";
            this.rbRectContinous.UseVisualStyleBackColor = true;
            this.rbRectContinous.CheckedChanged += new System.EventHandler(this.rbRectContinous_CheckedChanged);
            //
            // rbImpulsAutostop
            //
            this.rbImpulsAutostop.AutoSize = true;
            this.rbImpulsAutostop.Location = new System.Drawing.Point(20, 117);
            this.rbImpulsAutostop.Name = "rbImpulsAutostop";
            this.rbImpulsAutostop.Size = new System.Drawing.Size(230, 29);
            this.rbImpulsAutostop.TabIndex = 2;
            this.rbImpulsAutostop.Text = "Impulse, autostop";
            this.rbImpulsAutostop.UseVisualStyleBackColor = true;
            this.rbImpulsAutostop.CheckedChanged += new System.EventHandler(this.rbImpulsAutostop_CheckedChanged);
            this.rbImpulsAutostop.Click += new System.EventHandler(this.rbImpulsAutostop_Click);
            //
            // rbStepAutostop
            //
            this.rbStepAutostop.AutoSize = true;
            this.rbStepAutostop.Checked = true;
            this.rbStepAutostop.Location = new System.Drawing.Point(20, 37);
            this.rbStepAutostop.Name = "rbStepAutostop";
            this.rbStepAutostop.Size = new System.Drawing.Size(200, 29);
            this.rbStepAutostop.TabIndex = 0;
            this.rbStepAutostop.TabStop = true;
            this.rbStepAutostop.Text = "Step, autostop";
            this.rbStepAutostop.UseVisualStyleBackColor = true;
            this.rbStepAutostop.CheckedChanged += new System.EventHandler(this.rbStepAutostop_CheckedChanged);
            //
            // tbUoff
            //
            this.tbUoff.Location = new System.Drawing.Point(840, 90);
            this.tbUoff.Name = "tbUoff";
            this.tbUoff.Size = new System.Drawing.Size(130, 31);
            this.tbUoff.TabIndex = 8;
            this.tbUoff.Text = "0";
            this.tbUoff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbUoff_KeyDown);
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(740, 95);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 25);
            this.label16.TabIndex = 7;
            this.label16.Text = "Uoff";
            //
            // tbAmp
            //
            this.tbAmp.Location = new System.Drawing.Point(840, 40);
            this.tbAmp.Name = "tbAmp";
            this.tbAmp.Size = new System.Drawing.Size(130, 31);
            this.tbAmp.TabIndex = 6;
            this.tbAmp.Text = "1";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(740, 45);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 25);
            this.label15.TabIndex = 5;
            this.label15.Text = "AMP";
            //
            // tabPage3AdvPar
            //
            this.tabPage3AdvPar.Controls.Add(this.chart2D2);
            this.tabPage3AdvPar.Controls.Add(this.panel1);
            this.tabPage3AdvPar.Location = new System.Drawing.Point(8, 39);
            this.tabPage3AdvPar.Name = "tabPage3AdvPar";
            this.tabPage3AdvPar.Padding = new System.Windows.Forms.Padding(6);
            this.tabPage3AdvPar.Size = new System.Drawing.Size(2022, 833);
            this.tabPage3AdvPar.TabIndex = 2;
            this.tabPage3AdvPar.Text = "More parameters";
            this.tabPage3AdvPar.UseVisualStyleBackColor = true;
            //
            // chart2D2
            //
            this.chart2D2.BottomTitle = "";
            this.chart2D2.CurveColor0 = System.Drawing.Color.Blue;
            this.chart2D2.CurveColor1 = System.Drawing.Color.Red;
            this.chart2D2.CurveColor2 = System.Drawing.Color.Green;
            this.chart2D2.CurveColor3 = System.Drawing.Color.Black;
            this.chart2D2.CurveColor4 = System.Drawing.Color.Orange;
            this.chart2D2.CurveColor5 = System.Drawing.Color.Fuchsia;
            this.chart2D2.CurveColor6 = System.Drawing.Color.Cyan;
            this.chart2D2.CurveColor7 = System.Drawing.Color.Brown;
            this.chart2D2.CurveColor8 = System.Drawing.Color.Purple;
            this.chart2D2.CurveColor9 = System.Drawing.Color.Yellow;
            this.chart2D2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart2D2.IsY2 = new bool[10];
            this.chart2D2.Location = new System.Drawing.Point(1116, 6);
            this.chart2D2.Name = "chart2D2";
            this.chart2D2.Size = new System.Drawing.Size(900, 821);
            this.chart2D2.TabIndex = 1;
            this.chart2D2.TopTitle = "";
            this.chart2D2.Visible = false;
            this.chart2D2.XGap = 1F;
            this.chart2D2.XGrid = true;
            this.chart2D2.XMajGrid = float.NaN;
            this.chart2D2.XMax = 100F;
            this.chart2D2.Y2Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.Auto;
            this.chart2D2.YGap = 1F;
            this.chart2D2.YGrid = true;
            this.chart2D2.YMajGrid = float.NaN;
            this.chart2D2.YMax = 10F;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.cbIdentificationActive);
            this.panel1.Controls.Add(this.cbAdaptionActive);
            this.panel1.Controls.Add(this.cBEnableDisplay);
            this.panel1.Controls.Add(this.gBParIdent);
            this.panel1.Controls.Add(this.cbDA1impulse);
            this.panel1.Controls.Add(this.nudChanImpulse);
            this.panel1.Controls.Add(this.groupBox9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1110, 821);
            this.panel1.TabIndex = 0;
            //
            // cBEnableDisplay
            //
            this.cBEnableDisplay.AutoSize = true;
            this.cBEnableDisplay.Location = new System.Drawing.Point(24, 107);
            this.cBEnableDisplay.Name = "cBEnableDisplay";
            this.cBEnableDisplay.Size = new System.Drawing.Size(190, 29);
            this.cBEnableDisplay.TabIndex = 15;
            this.cBEnableDisplay.Text = "Enable display";
            this.cBEnableDisplay.UseVisualStyleBackColor = true;
            this.cBEnableDisplay.CheckedChanged += new System.EventHandler(this.cBEnableDisplay_CheckedChanged);
            //
            // gBParIdent
            //
            this.gBParIdent.Controls.Add(this.label61);
            this.gBParIdent.Controls.Add(this.nuDXmin);
            this.gBParIdent.Controls.Add(this.label60);
            this.gBParIdent.Controls.Add(this.nuDXmax);
            this.gBParIdent.Controls.Add(this.nudDisplayIdent);
            this.gBParIdent.Controls.Add(this.label53);
            this.gBParIdent.Controls.Add(this.rBIdentT2);
            this.gBParIdent.Controls.Add(this.rBIdentT1);
            this.gBParIdent.Controls.Add(this.rBIdentK);
            this.gBParIdent.Location = new System.Drawing.Point(12, 150);
            this.gBParIdent.Name = "gBParIdent";
            this.gBParIdent.Size = new System.Drawing.Size(520, 200);
            this.gBParIdent.TabIndex = 16;
            this.gBParIdent.TabStop = false;
            this.gBParIdent.Text = "Display of identified values";
            //
            // label61
            //
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(160, 145);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(70, 25);
            this.label61.TabIndex = 7;
            this.label61.Text = "Y min";
            //
            // nuDXmin
            //
            this.nuDXmin.DecimalPlaces = 1;
            this.nuDXmin.Location = new System.Drawing.Point(360, 140);
            this.nuDXmin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nuDXmin.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.nuDXmin.Name = "nuDXmin";
            this.nuDXmin.Size = new System.Drawing.Size(130, 31);
            this.nuDXmin.TabIndex = 8;
            //
            // label60
            //
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(160, 95);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(74, 25);
            this.label60.TabIndex = 5;
            this.label60.Text = "Y max";
            //
            // nuDXmax
            //
            this.nuDXmax.DecimalPlaces = 1;
            this.nuDXmax.Location = new System.Drawing.Point(360, 90);
            this.nuDXmax.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nuDXmax.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.nuDXmax.Name = "nuDXmax";
            this.nuDXmax.Size = new System.Drawing.Size(130, 31);
            this.nuDXmax.TabIndex = 6;
            this.nuDXmax.Value = new decimal(new int[] { 10, 0, 0, 0 });
            //
            // nudDisplayIdent
            //
            this.nudDisplayIdent.Location = new System.Drawing.Point(360, 40);
            this.nudDisplayIdent.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudDisplayIdent.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDisplayIdent.Name = "nudDisplayIdent";
            this.nudDisplayIdent.Size = new System.Drawing.Size(130, 31);
            this.nudDisplayIdent.TabIndex = 4;
            this.nudDisplayIdent.Value = new decimal(new int[] { 100, 0, 0, 0 });
            //
            // label53
            //
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(160, 45);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(90, 25);
            this.label53.TabIndex = 3;
            this.label53.Text = "X range";
            //
            // rBIdentT2
            //
            this.rBIdentT2.AutoSize = true;
            this.rBIdentT2.Location = new System.Drawing.Point(20, 117);
            this.rBIdentT2.Name = "rBIdentT2";
            this.rBIdentT2.Size = new System.Drawing.Size(65, 29);
            this.rBIdentT2.TabIndex = 2;
            this.rBIdentT2.Text = "T2";
            this.rBIdentT2.UseVisualStyleBackColor = true;
            //
            // rBIdentT1
            //
            this.rBIdentT1.AutoSize = true;
            this.rBIdentT1.Location = new System.Drawing.Point(20, 77);
            this.rBIdentT1.Name = "rBIdentT1";
            this.rBIdentT1.Size = new System.Drawing.Size(65, 29);
            this.rBIdentT1.TabIndex = 1;
            this.rBIdentT1.Text = "T1";
            this.rBIdentT1.UseVisualStyleBackColor = true;
            //
            // rBIdentK
            //
            this.rBIdentK.AutoSize = true;
            this.rBIdentK.Checked = true;
            this.rBIdentK.Location = new System.Drawing.Point(20, 37);
            this.rBIdentK.Name = "rBIdentK";
            this.rBIdentK.Size = new System.Drawing.Size(60, 29);
            this.rBIdentK.TabIndex = 0;
            this.rBIdentK.TabStop = true;
            this.rBIdentK.Text = "K";
            this.rBIdentK.UseVisualStyleBackColor = true;
            //
            // nudChanImpulse
            //
            this.nudChanImpulse.Location = new System.Drawing.Point(260, 602);
            this.nudChanImpulse.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudChanImpulse.Name = "nudChanImpulse";
            this.nudChanImpulse.Size = new System.Drawing.Size(90, 31);
            this.nudChanImpulse.TabIndex = 17;
            this.nudChanImpulse.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // groupBox9
            //
            this.groupBox9.Controls.Add(this.rBslow);
            this.groupBox9.Controls.Add(this.rBmedium);
            this.groupBox9.Controls.Add(this.rBfast);
            this.groupBox9.Controls.Add(this.label55);
            this.groupBox9.Controls.Add(this.tBT2Ident);
            this.groupBox9.Controls.Add(this.labT2ident);
            this.groupBox9.Controls.Add(this.butDelToContr);
            this.groupBox9.Controls.Add(this.nuDDelayRLSIdent);
            this.groupBox9.Controls.Add(this.label54);
            this.groupBox9.Controls.Add(this.labelType);
            this.groupBox9.Controls.Add(this.dataGridViewProcessPar);
            this.groupBox9.Controls.Add(this.butInitControl);
            this.groupBox9.Controls.Add(this.butSaveIdentProc);
            this.groupBox9.Controls.Add(this.numericUpDown4);
            this.groupBox9.Controls.Add(this.label28);
            this.groupBox9.Controls.Add(this.tBVFident);
            this.groupBox9.Controls.Add(this.tBT1Ident);
            this.groupBox9.Controls.Add(this.tBAlpha);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Controls.Add(this.label26);
            this.groupBox9.Controls.Add(this.labT1ident);
            this.groupBox9.Controls.Add(this.tBKident);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Location = new System.Drawing.Point(560, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(540, 810);
            this.groupBox9.TabIndex = 18;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Identified process parameters";
            this.groupBox9.Enter += new System.EventHandler(this.groupBox9_Enter);
            //
            // rBslow
            //
            this.rBslow.AutoSize = true;
            this.rBslow.Location = new System.Drawing.Point(20, 280);
            this.rBslow.Name = "rBslow";
            this.rBslow.Size = new System.Drawing.Size(85, 29);
            this.rBslow.TabIndex = 8;
            this.rBslow.Text = "slow";
            this.rBslow.UseVisualStyleBackColor = true;
            this.rBslow.CheckedChanged += new System.EventHandler(this.rBslow_CheckedChanged);
            //
            // rBmedium
            //
            this.rBmedium.AutoSize = true;
            this.rBmedium.Checked = true;
            this.rBmedium.Location = new System.Drawing.Point(150, 280);
            this.rBmedium.Name = "rBmedium";
            this.rBmedium.Size = new System.Drawing.Size(115, 29);
            this.rBmedium.TabIndex = 9;
            this.rBmedium.TabStop = true;
            this.rBmedium.Text = "medium";
            this.rBmedium.UseVisualStyleBackColor = true;
            this.rBmedium.CheckedChanged += new System.EventHandler(this.rBmedium_CheckedChanged);
            //
            // rBfast
            //
            this.rBfast.AutoSize = true;
            this.rBfast.Location = new System.Drawing.Point(310, 280);
            this.rBfast.Name = "rBfast";
            this.rBfast.Size = new System.Drawing.Size(80, 29);
            this.rBfast.TabIndex = 10;
            this.rBfast.Text = "fast";
            this.rBfast.UseVisualStyleBackColor = true;
            this.rBfast.CheckedChanged += new System.EventHandler(this.rBfast_CheckedChanged);
            //
            // label55
            //
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(20, 245);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(200, 25);
            this.label55.TabIndex = 7;
            this.label55.Text = "Speed of adaption";
            //
            // tBT2Ident
            //
            this.tBT2Ident.Location = new System.Drawing.Point(120, 470);
            this.tBT2Ident.Name = "tBT2Ident";
            this.tBT2Ident.Size = new System.Drawing.Size(200, 31);
            this.tBT2Ident.TabIndex = 16;
            //
            // labT2ident
            //
            this.labT2ident.AutoSize = true;
            this.labT2ident.Location = new System.Drawing.Point(20, 475);
            this.labT2ident.Name = "labT2ident";
            this.labT2ident.Size = new System.Drawing.Size(37, 25);
            this.labT2ident.TabIndex = 15;
            this.labT2ident.Text = "T2";
            //
            // butDelToContr
            //
            this.butDelToContr.Location = new System.Drawing.Point(300, 85);
            this.butDelToContr.Name = "butDelToContr";
            this.butDelToContr.Size = new System.Drawing.Size(220, 44);
            this.butDelToContr.TabIndex = 4;
            this.butDelToContr.Text = "-->Controller";
            this.toolTip1.SetToolTip(this.butDelToContr, "Copy the delay to the controllers");
            this.butDelToContr.UseVisualStyleBackColor = true;
            this.butDelToContr.Click += new System.EventHandler(this.butDelToContr_Click);
            //
            // nuDDelayRLSIdent
            //
            this.nuDDelayRLSIdent.Location = new System.Drawing.Point(420, 40);
            this.nuDDelayRLSIdent.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nuDDelayRLSIdent.Name = "nuDDelayRLSIdent";
            this.nuDDelayRLSIdent.Size = new System.Drawing.Size(100, 31);
            this.nuDDelayRLSIdent.TabIndex = 3;
            //
            // label54
            //
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(300, 45);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(67, 25);
            this.label54.TabIndex = 2;
            this.label54.Text = "delay";
            //
            // labelType
            //
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(20, 330);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(70, 25);
            this.labelType.TabIndex = 11;
            this.labelType.Text = "Type=";
            //
            // dataGridViewProcessPar
            //
            this.dataGridViewProcessPar.AllowUserToAddRows = false;
            this.dataGridViewProcessPar.AllowUserToDeleteRows = false;
            this.dataGridViewProcessPar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewProcessPar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewProcessPar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridViewProcessPar.Location = new System.Drawing.Point(20, 515);
            this.dataGridViewProcessPar.Name = "dataGridViewProcessPar";
            this.dataGridViewProcessPar.RowHeadersWidth = 60;
            this.dataGridViewProcessPar.Size = new System.Drawing.Size(500, 220);
            this.dataGridViewProcessPar.TabIndex = 17;
            //
            // Column1
            //
            this.Column1.HeaderText = "ai";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // Column2
            //
            this.Column2.HeaderText = "bi";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // butInitControl
            //
            this.butInitControl.Location = new System.Drawing.Point(20, 745);
            this.butInitControl.Name = "butInitControl";
            this.butInitControl.Size = new System.Drawing.Size(300, 50);
            this.butInitControl.TabIndex = 18;
            this.butInitControl.Text = "Read from controller design";
            this.toolTip1.SetToolTip(this.butInitControl, "Restart identification and load the controllers from the controller design");
            this.butInitControl.UseVisualStyleBackColor = true;
            this.butInitControl.Click += new System.EventHandler(this.butInitControl_Click);
            //
            // butSaveIdentProc
            //
            this.butSaveIdentProc.Location = new System.Drawing.Point(340, 745);
            this.butSaveIdentProc.Name = "butSaveIdentProc";
            this.butSaveIdentProc.Size = new System.Drawing.Size(180, 50);
            this.butSaveIdentProc.TabIndex = 19;
            this.butSaveIdentProc.Text = "Save F(z)";
            this.toolTip1.SetToolTip(this.butSaveIdentProc, "Save the identified process as .fz file");
            this.butSaveIdentProc.UseVisualStyleBackColor = true;
            this.butSaveIdentProc.Click += new System.EventHandler(this.butSaveIdentProc_Click);
            //
            // numericUpDown4
            //
            this.numericUpDown4.Location = new System.Drawing.Point(180, 40);
            this.numericUpDown4.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDown4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(90, 31);
            this.numericUpDown4.TabIndex = 1;
            this.numericUpDown4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(20, 45);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(90, 25);
            this.label28.TabIndex = 0;
            this.label28.Text = "Order n";
            //
            // tBVFident
            //
            this.tBVFident.Location = new System.Drawing.Point(240, 190);
            this.tBVFident.Name = "tBVFident";
            this.tBVFident.Size = new System.Drawing.Size(130, 31);
            this.tBVFident.TabIndex = 6;
            this.tBVFident.Text = "0.99";
            //
            // tBT1Ident
            //
            this.tBT1Ident.Location = new System.Drawing.Point(120, 420);
            this.tBT1Ident.Name = "tBT1Ident";
            this.tBT1Ident.Size = new System.Drawing.Size(200, 31);
            this.tBT1Ident.TabIndex = 14;
            //
            // tBAlpha
            //
            this.tBAlpha.Location = new System.Drawing.Point(240, 140);
            this.tBAlpha.Name = "tBAlpha";
            this.tBAlpha.Size = new System.Drawing.Size(130, 31);
            this.tBAlpha.TabIndex = 5;
            this.tBAlpha.Text = "100";
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(20, 195);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(180, 25);
            this.label27.TabIndex = 20;
            this.label27.Text = "Forgetting factor";
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(20, 145);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(200, 25);
            this.label26.TabIndex = 21;
            this.label26.Text = "Start covariance";
            //
            // labT1ident
            //
            this.labT1ident.AutoSize = true;
            this.labT1ident.Location = new System.Drawing.Point(20, 425);
            this.labT1ident.Name = "labT1ident";
            this.labT1ident.Size = new System.Drawing.Size(37, 25);
            this.labT1ident.TabIndex = 13;
            this.labT1ident.Text = "T1";
            //
            // tBKident
            //
            this.tBKident.Location = new System.Drawing.Point(120, 370);
            this.tBKident.Name = "tBKident";
            this.tBKident.Size = new System.Drawing.Size(200, 31);
            this.tBKident.TabIndex = 12;
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(20, 375);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(26, 25);
            this.label23.TabIndex = 22;
            this.label23.Text = "K";
            //
            // tabPage5x
            //
            this.tabPage5x.Controls.Add(this.tbLastValuesX);
            this.tabPage5x.Controls.Add(this.toolStrip5LastX);
            this.tabPage5x.Location = new System.Drawing.Point(8, 39);
            this.tabPage5x.Name = "tabPage5x";
            this.tabPage5x.Padding = new System.Windows.Forms.Padding(6);
            this.tabPage5x.Size = new System.Drawing.Size(2022, 833);
            this.tabPage5x.TabIndex = 3;
            this.tabPage5x.Text = "Last X-Values";
            this.tabPage5x.UseVisualStyleBackColor = true;
            this.tabPage5x.Enter += new System.EventHandler(this.tabPage5x_Enter);
            //
            // tbLastValuesX
            //
            this.tbLastValuesX.AcceptsReturn = true;
            this.tbLastValuesX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLastValuesX.Location = new System.Drawing.Point(6, 42);
            this.tbLastValuesX.Multiline = true;
            this.tbLastValuesX.Name = "tbLastValuesX";
            this.tbLastValuesX.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLastValuesX.Size = new System.Drawing.Size(2010, 785);
            this.tbLastValuesX.TabIndex = 12;
            //
            // toolStrip5LastX
            //
            this.toolStrip5LastX.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip5LastX.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbClearX_,
            this.tsbSaveX_,
            this.tsbReportX_});
            this.toolStrip5LastX.Location = new System.Drawing.Point(6, 6);
            this.toolStrip5LastX.Name = "toolStrip5LastX";
            this.toolStrip5LastX.Size = new System.Drawing.Size(2010, 36);
            this.toolStrip5LastX.TabIndex = 13;
            this.toolStrip5LastX.Text = "toolStrip5";
            //
            // tsbClearX_
            //
            this.tsbClearX_.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClearX_.Image = global::VELVARIX7CSharp.Properties.Resources.ReportClear;
            this.tsbClearX_.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbClearX_.Name = "tsbClearX_";
            this.tsbClearX_.Size = new System.Drawing.Size(46, 30);
            this.tsbClearX_.Text = "Clear";
            this.tsbClearX_.Click += new System.EventHandler(this.tsbClearX__Click_1);
            //
            // tsbSaveX_
            //
            this.tsbSaveX_.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveX_.Image = global::VELVARIX7CSharp.Properties.Resources.savesim;
            this.tsbSaveX_.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveX_.Name = "tsbSaveX_";
            this.tsbSaveX_.Size = new System.Drawing.Size(46, 30);
            this.tsbSaveX_.Text = "toolStripButton4";
            this.tsbSaveX_.ToolTipText = "Store last x-values as sim-file";
            this.tsbSaveX_.Click += new System.EventHandler(this.tsbSaveX__Click_1);
            //
            // tsbReportX_
            //
            this.tsbReportX_.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbReportX_.Image = global::VELVARIX7CSharp.Properties.Resources.Report1;
            this.tsbReportX_.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReportX_.Name = "tsbReportX_";
            this.tsbReportX_.Size = new System.Drawing.Size(46, 30);
            this.tsbReportX_.Text = "toolStripButton1";
            this.tsbReportX_.ToolTipText = "Generate report of last x- values";
            this.tsbReportX_.Click += new System.EventHandler(this.tsbReportX__Click_1);
            //
            // tabPage4LastXr
            //
            this.tabPage4LastXr.Controls.Add(this.tBLastValuesXr);
            this.tabPage4LastXr.Controls.Add(this.toolStrip5Xr);
        }
    }
}
