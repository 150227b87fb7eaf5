namespace CraneModelMirevio
{
    partial class FormCraneModelMirevio
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonRestPos = new System.Windows.Forms.Button();
            this.tbAmplitude = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbX = new System.Windows.Forms.TextBox();
            this.cbPositionGeneratorOn = new System.Windows.Forms.CheckBox();
            this.cbAutomaticalStandUp = new System.Windows.Forms.CheckBox();
            this.buttonAccept12Clock = new System.Windows.Forms.Button();
            this.buttonAccept6Clock = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timerDisplay = new System.Windows.Forms.Timer(this.components);
            this.timerDrawing = new System.Windows.Forms.Timer(this.components);
            this.labelCMT0 = new System.Windows.Forms.Label();
            this.labelCMdT = new System.Windows.Forms.Label();
            this.labelCMdTMAX = new System.Windows.Forms.Label();
            this.labelT0 = new System.Windows.Forms.Label();
            this.labeldT = new System.Windows.Forms.Label();
            this.labeldTMAX = new System.Windows.Forms.Label();
            this.rbWithoutDamping = new System.Windows.Forms.RadioButton();
            this.rbWithDamping = new System.Windows.Forms.RadioButton();
            this.rbFixedDamped = new System.Windows.Forms.RadioButton();
            this.rbStanding = new System.Windows.Forms.RadioButton();
            this.rbAutoscillation = new System.Windows.Forms.RadioButton();
            this.rbStop = new System.Windows.Forms.RadioButton();
            this.rbZero = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.rbPosHand = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.labTB2 = new System.Windows.Forms.Label();
            this.labTBPI = new System.Windows.Forms.Label();
            this.trackBar4 = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRestPos
            // 
            this.buttonRestPos.Location = new System.Drawing.Point(28, 15);
            this.buttonRestPos.Name = "buttonRestPos";
            this.buttonRestPos.Size = new System.Drawing.Size(75, 28);
            this.buttonRestPos.TabIndex = 0;
            this.buttonRestPos.Text = "Rest Pos";
            this.buttonRestPos.UseVisualStyleBackColor = true;
            this.buttonRestPos.Click += new System.EventHandler(this.buttonRestPos_Click);
            // 
            // tbAmplitude
            // 
            this.tbAmplitude.Location = new System.Drawing.Point(123, 20);
            this.tbAmplitude.Name = "tbAmplitude";
            this.tbAmplitude.Size = new System.Drawing.Size(52, 20);
            this.tbAmplitude.TabIndex = 1;
            this.tbAmplitude.Text = "2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Amplitude";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "X";
            this.label2.Visible = false;
            // 
            // tbX
            // 
            this.tbX.Location = new System.Drawing.Point(37, 58);
            this.tbX.Name = "tbX";
            this.tbX.Size = new System.Drawing.Size(52, 20);
            this.tbX.TabIndex = 4;
            this.tbX.Visible = false;
            // 
            // cbPositionGeneratorOn
            // 
            this.cbPositionGeneratorOn.AutoSize = true;
            this.cbPositionGeneratorOn.Location = new System.Drawing.Point(27, 231);
            this.cbPositionGeneratorOn.Name = "cbPositionGeneratorOn";
            this.cbPositionGeneratorOn.Size = new System.Drawing.Size(126, 17);
            this.cbPositionGeneratorOn.TabIndex = 9;
            this.cbPositionGeneratorOn.Text = "Position generator on";
            this.cbPositionGeneratorOn.UseVisualStyleBackColor = true;
            // 
            // cbAutomaticalStandUp
            // 
            this.cbAutomaticalStandUp.AutoSize = true;
            this.cbAutomaticalStandUp.Location = new System.Drawing.Point(27, 281);
            this.cbAutomaticalStandUp.Name = "cbAutomaticalStandUp";
            this.cbAutomaticalStandUp.Size = new System.Drawing.Size(125, 17);
            this.cbAutomaticalStandUp.TabIndex = 11;
            this.cbAutomaticalStandUp.Text = "Automatical stand up";
            this.cbAutomaticalStandUp.UseVisualStyleBackColor = true;
            // 
            // buttonAccept12Clock
            // 
            this.buttonAccept12Clock.Location = new System.Drawing.Point(28, 397);
            this.buttonAccept12Clock.Name = "buttonAccept12Clock";
            this.buttonAccept12Clock.Size = new System.Drawing.Size(101, 41);
            this.buttonAccept12Clock.TabIndex = 15;
            this.buttonAccept12Clock.Text = "Accept 12 o´clock";
            this.buttonAccept12Clock.UseVisualStyleBackColor = true;
            this.buttonAccept12Clock.Visible = false;
            this.buttonAccept12Clock.Click += new System.EventHandler(this.buttonAccept12Clock_Click);
            // 
            // buttonAccept6Clock
            // 
            this.buttonAccept6Clock.Location = new System.Drawing.Point(28, 444);
            this.buttonAccept6Clock.Name = "buttonAccept6Clock";
            this.buttonAccept6Clock.Size = new System.Drawing.Size(102, 35);
            this.buttonAccept6Clock.TabIndex = 16;
            this.buttonAccept6Clock.Text = "Accept 6 o´clock";
            this.buttonAccept6Clock.UseVisualStyleBackColor = true;
            this.buttonAccept6Clock.Visible = false;
            this.buttonAccept6Clock.Click += new System.EventHandler(this.buttonAccept6Clock_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(301, 16);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(76, 27);
            this.buttonStart.TabIndex = 17;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Visible = false;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(461, 15);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(74, 27);
            this.buttonClose.TabIndex = 18;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(198, 469);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Minimum = -100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(365, 45);
            this.trackBar1.SmallChange = 10;
            this.trackBar1.TabIndex = 19;
            this.trackBar1.TickFrequency = 10;
            this.trackBar1.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(174, 95);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 200);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // timerDisplay
            // 
            this.timerDisplay.Tick += new System.EventHandler(this.timerDisplay_Tick);
            // 
            // timerDrawing
            // 
            this.timerDrawing.Tick += new System.EventHandler(this.timerDrawing_Tick);
            // 
            // labelCMT0
            // 
            this.labelCMT0.AutoSize = true;
            this.labelCMT0.Location = new System.Drawing.Point(195, 332);
            this.labelCMT0.Name = "labelCMT0";
            this.labelCMT0.Size = new System.Drawing.Size(26, 13);
            this.labelCMT0.TabIndex = 21;
            this.labelCMT0.Text = "T0=";
            // 
            // labelCMdT
            // 
            this.labelCMdT.AutoSize = true;
            this.labelCMdT.Location = new System.Drawing.Point(195, 350);
            this.labelCMdT.Name = "labelCMdT";
            this.labelCMdT.Size = new System.Drawing.Size(26, 13);
            this.labelCMdT.TabIndex = 22;
            this.labelCMdT.Text = "dT=";
            // 
            // labelCMdTMAX
            // 
            this.labelCMdTMAX.AutoSize = true;
            this.labelCMdTMAX.Location = new System.Drawing.Point(195, 367);
            this.labelCMdTMAX.Name = "labelCMdTMAX";
            this.labelCMdTMAX.Size = new System.Drawing.Size(49, 13);
            this.labelCMdTMAX.TabIndex = 23;
            this.labelCMdTMAX.Text = "dTMAX=";
            // 
            // labelT0
            // 
            this.labelT0.AutoSize = true;
            this.labelT0.Location = new System.Drawing.Point(237, 333);
            this.labelT0.Name = "labelT0";
            this.labelT0.Size = new System.Drawing.Size(0, 13);
            this.labelT0.TabIndex = 24;
            // 
            // labeldT
            // 
            this.labeldT.AutoSize = true;
            this.labeldT.Location = new System.Drawing.Point(237, 350);
            this.labeldT.Name = "labeldT";
            this.labeldT.Size = new System.Drawing.Size(0, 13);
            this.labeldT.TabIndex = 25;
            // 
            // labeldTMAX
            // 
            this.labeldTMAX.AutoSize = true;
            this.labeldTMAX.Location = new System.Drawing.Point(237, 369);
            this.labeldTMAX.Name = "labeldTMAX";
            this.labeldTMAX.Size = new System.Drawing.Size(0, 13);
            this.labeldTMAX.TabIndex = 26;
            // 
            // rbWithoutDamping
            // 
            this.rbWithoutDamping.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWithoutDamping.AutoSize = true;
            this.rbWithoutDamping.Location = new System.Drawing.Point(27, 112);
            this.rbWithoutDamping.Name = "rbWithoutDamping";
            this.rbWithoutDamping.Size = new System.Drawing.Size(99, 23);
            this.rbWithoutDamping.TabIndex = 27;
            this.rbWithoutDamping.TabStop = true;
            this.rbWithoutDamping.Text = "Without Damping";
            this.rbWithoutDamping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWithoutDamping.UseVisualStyleBackColor = true;
            this.rbWithoutDamping.CheckedChanged += new System.EventHandler(this.rbWithoutDamping_CheckedChanged);
            // 
            // rbWithDamping
            // 
            this.rbWithDamping.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWithDamping.Location = new System.Drawing.Point(27, 141);
            this.rbWithDamping.Name = "rbWithDamping";
            this.rbWithDamping.Size = new System.Drawing.Size(98, 23);
            this.rbWithDamping.TabIndex = 28;
            this.rbWithDamping.TabStop = true;
            this.rbWithDamping.Text = "With damping";
            this.rbWithDamping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWithDamping.UseVisualStyleBackColor = true;
            this.rbWithDamping.CheckedChanged += new System.EventHandler(this.rbWithDamping_CheckedChanged);
            // 
            // rbFixedDamped
            // 
            this.rbFixedDamped.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbFixedDamped.Location = new System.Drawing.Point(27, 170);
            this.rbFixedDamped.Name = "rbFixedDamped";
            this.rbFixedDamped.Size = new System.Drawing.Size(99, 25);
            this.rbFixedDamped.TabIndex = 29;
            this.rbFixedDamped.TabStop = true;
            this.rbFixedDamped.Text = "Fixed damped";
            this.rbFixedDamped.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbFixedDamped.UseVisualStyleBackColor = true;
            this.rbFixedDamped.CheckedChanged += new System.EventHandler(this.rbFixedDamped_CheckedChanged);
            // 
            // rbStanding
            // 
            this.rbStanding.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbStanding.Location = new System.Drawing.Point(27, 201);
            this.rbStanding.Name = "rbStanding";
            this.rbStanding.Size = new System.Drawing.Size(99, 24);
            this.rbStanding.TabIndex = 30;
            this.rbStanding.TabStop = true;
            this.rbStanding.Text = "Standing";
            this.rbStanding.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbStanding.UseVisualStyleBackColor = true;
            this.rbStanding.CheckedChanged += new System.EventHandler(this.rbStanding_CheckedChanged);
            // 
            // rbAutoscillation
            // 
            this.rbAutoscillation.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAutoscillation.Location = new System.Drawing.Point(27, 254);
            this.rbAutoscillation.Name = "rbAutoscillation";
            this.rbAutoscillation.Size = new System.Drawing.Size(99, 21);
            this.rbAutoscillation.TabIndex = 31;
            this.rbAutoscillation.TabStop = true;
            this.rbAutoscillation.Text = "Autoscillation";
            this.rbAutoscillation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbAutoscillation.UseVisualStyleBackColor = true;
            this.rbAutoscillation.CheckedChanged += new System.EventHandler(this.rbAutoscillation_CheckedChanged);
            // 
            // rbStop
            // 
            this.rbStop.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbStop.Location = new System.Drawing.Point(28, 304);
            this.rbStop.Name = "rbStop";
            this.rbStop.Size = new System.Drawing.Size(98, 22);
            this.rbStop.TabIndex = 32;
            this.rbStop.TabStop = true;
            this.rbStop.Text = "Stop";
            this.rbStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbStop.UseVisualStyleBackColor = true;
            this.rbStop.CheckedChanged += new System.EventHandler(this.rbStop_CheckedChanged);
            // 
            // rbZero
            // 
            this.rbZero.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbZero.Location = new System.Drawing.Point(28, 367);
            this.rbZero.Name = "rbZero";
            this.rbZero.Size = new System.Drawing.Size(98, 24);
            this.rbZero.TabIndex = 34;
            this.rbZero.TabStop = true;
            this.rbZero.Text = "Zero";
            this.rbZero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbZero.UseVisualStyleBackColor = true;
            this.rbZero.CheckedChanged += new System.EventHandler(this.rbZero_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(397, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 35;
            this.label6.Text = "STOPPED";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(293, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(242, 13);
            this.label7.TabIndex = 36;
            this.label7.Text = "PLEASE SET THE PENDULUM AT 12 O´CLOCK";
            this.label7.Visible = false;
            // 
            // rbPosHand
            // 
            this.rbPosHand.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPosHand.Location = new System.Drawing.Point(28, 332);
            this.rbPosHand.Name = "rbPosHand";
            this.rbPosHand.Size = new System.Drawing.Size(97, 26);
            this.rbPosHand.TabIndex = 33;
            this.rbPosHand.TabStop = true;
            this.rbPosHand.Text = "Pos by hand";
            this.rbPosHand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPosHand.UseVisualStyleBackColor = true;
            this.rbPosHand.CheckedChanged += new System.EventHandler(this.rbPosHand_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(183, 310);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 13);
            this.label8.TabIndex = 37;
            this.label8.Text = "NO ADC selected";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(358, 310);
            this.trackBar2.Maximum = 250;
            this.trackBar2.Minimum = 20;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(219, 45);
            this.trackBar2.TabIndex = 38;
            this.trackBar2.TickFrequency = 10;
            this.trackBar2.Value = 100;
            // 
            // trackBar3
            // 
            this.trackBar3.Location = new System.Drawing.Point(355, 361);
            this.trackBar3.Maximum = 250;
            this.trackBar3.Minimum = 10;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(219, 45);
            this.trackBar3.TabIndex = 39;
            this.trackBar3.TickFrequency = 10;
            this.trackBar3.Value = 100;
            // 
            // labTB2
            // 
            this.labTB2.AutoSize = true;
            this.labTB2.Location = new System.Drawing.Point(397, 345);
            this.labTB2.Name = "labTB2";
            this.labTB2.Size = new System.Drawing.Size(47, 13);
            this.labTB2.TabIndex = 40;
            this.labTB2.Text = "PD-Gain";
            // 
            // labTBPI
            // 
            this.labTBPI.AutoSize = true;
            this.labTBPI.Location = new System.Drawing.Point(396, 393);
            this.labTBPI.Name = "labTBPI";
            this.labTBPI.Size = new System.Drawing.Size(42, 13);
            this.labTBPI.TabIndex = 41;
            this.labTBPI.Text = "PI-Gain";
            // 
            // trackBar4
            // 
            this.trackBar4.Location = new System.Drawing.Point(358, 409);
            this.trackBar4.Maximum = 2500;
            this.trackBar4.Minimum = 10;
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.Size = new System.Drawing.Size(219, 45);
            this.trackBar4.TabIndex = 42;
            this.trackBar4.TickFrequency = 10;
            this.trackBar4.Value = 100;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(396, 441);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 43;
            this.label3.Text = "P1-TN in sec";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(195, 391);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 44;
            this.label4.Text = "label4";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(195, 409);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "label5";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(195, 425);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 46;
            this.label9.Text = "label9";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(196, 441);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 47;
            this.label10.Text = "label10";
            // 
            // FormCraneModelMirevio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 526);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.trackBar4);
            this.Controls.Add(this.labTBPI);
            this.Controls.Add(this.labTB2);
            this.Controls.Add(this.trackBar3);
            this.Controls.Add(this.trackBar2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.rbZero);
            this.Controls.Add(this.rbPosHand);
            this.Controls.Add(this.rbStop);
            this.Controls.Add(this.rbAutoscillation);
            this.Controls.Add(this.rbStanding);
            this.Controls.Add(this.rbFixedDamped);
            this.Controls.Add(this.rbWithDamping);
            this.Controls.Add(this.rbWithoutDamping);
            this.Controls.Add(this.labeldTMAX);
            this.Controls.Add(this.labeldT);
            this.Controls.Add(this.labelT0);
            this.Controls.Add(this.labelCMdTMAX);
            this.Controls.Add(this.labelCMdT);
            this.Controls.Add(this.labelCMT0);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonAccept6Clock);
            this.Controls.Add(this.buttonAccept12Clock);
            this.Controls.Add(this.cbAutomaticalStandUp);
            this.Controls.Add(this.cbPositionGeneratorOn);
            this.Controls.Add(this.tbX);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbAmplitude);
            this.Controls.Add(this.buttonRestPos);
            this.Name = "FormCraneModelMirevio";
            this.Text = "FormCraneModelMirevio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCraneModelMirevio_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonRestPos;
        private System.Windows.Forms.TextBox tbAmplitude;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbX;
        private System.Windows.Forms.CheckBox cbPositionGeneratorOn;
        private System.Windows.Forms.CheckBox cbAutomaticalStandUp;
        private System.Windows.Forms.Button buttonAccept12Clock;
        private System.Windows.Forms.Button buttonAccept6Clock;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timerDisplay;
        private System.Windows.Forms.Timer timerDrawing;
        private System.Windows.Forms.Label labelCMT0;
        private System.Windows.Forms.Label labelCMdT;
        private System.Windows.Forms.Label labelCMdTMAX;
        private System.Windows.Forms.Label labelT0;
        private System.Windows.Forms.Label labeldT;
        private System.Windows.Forms.Label labeldTMAX;
        private System.Windows.Forms.RadioButton rbWithoutDamping;
        private System.Windows.Forms.RadioButton rbWithDamping;
        private System.Windows.Forms.RadioButton rbFixedDamped;
        private System.Windows.Forms.RadioButton rbStanding;
        private System.Windows.Forms.RadioButton rbAutoscillation;
        private System.Windows.Forms.RadioButton rbStop;
        private System.Windows.Forms.RadioButton rbZero;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton rbPosHand;
        public System.Windows.Forms.Label label8;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.TrackBar trackBar3;
        private System.Windows.Forms.Label labTB2;
        private System.Windows.Forms.Label labTBPI;
        private System.Windows.Forms.TrackBar trackBar4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
    }
}
