namespace VELVARIX7CSharp.RealTimeController
{
    partial class FormCSIIrap1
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
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.cBKranPosReglerOn = new System.Windows.Forms.CheckBox();
            this.cBKranUnterPendelOn = new System.Windows.Forms.CheckBox();
            this.cBPendelgeschwindigkeit = new System.Windows.Forms.CheckBox();
            this.cBPendPosRegler = new System.Windows.Forms.CheckBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.labelTrVal = new System.Windows.Forms.Label();
            this.buttonStop = new System.Windows.Forms.Button();
            this.labelDA0 = new System.Windows.Forms.Label();
            this.labelAD0 = new System.Windows.Forms.Label();
            this.labelAD1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.labeltestWert = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSSLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.butSetZero = new System.Windows.Forms.Button();
            this.radioButtonDiv10 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(222, 23);
            this.buttonStart.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(200, 44);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "Start Timer 6 ms";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(24, 23);
            this.buttonReset.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(186, 44);
            this.buttonReset.TabIndex = 1;
            this.buttonReset.Text = "Position Zero";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // cBKranPosReglerOn
            // 
            this.cBKranPosReglerOn.AutoSize = true;
            this.cBKranPosReglerOn.Location = new System.Drawing.Point(90, 144);
            this.cBKranPosReglerOn.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.cBKranPosReglerOn.Name = "cBKranPosReglerOn";
            this.cBKranPosReglerOn.Size = new System.Drawing.Size(281, 29);
            this.cBKranPosReglerOn.TabIndex = 2;
            this.cBKranPosReglerOn.Text = "Pivot- Position Controller";
            this.cBKranPosReglerOn.UseVisualStyleBackColor = true;
            // 
            // cBKranUnterPendelOn
            // 
            this.cBKranUnterPendelOn.AutoSize = true;
            this.cBKranUnterPendelOn.Location = new System.Drawing.Point(90, 208);
            this.cBKranUnterPendelOn.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.cBKranUnterPendelOn.Name = "cBKranUnterPendelOn";
            this.cBKranUnterPendelOn.Size = new System.Drawing.Size(350, 29);
            this.cBKranUnterPendelOn.TabIndex = 3;
            this.cBKranUnterPendelOn.Text = "Controller pivot under pendulum";
            this.cBKranUnterPendelOn.UseVisualStyleBackColor = true;
            // 
            // cBPendelgeschwindigkeit
            // 
            this.cBPendelgeschwindigkeit.AutoSize = true;
            this.cBPendelgeschwindigkeit.Location = new System.Drawing.Point(90, 279);
            this.cBPendelgeschwindigkeit.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.cBPendelgeschwindigkeit.Name = "cBPendelgeschwindigkeit";
            this.cBPendelgeschwindigkeit.Size = new System.Drawing.Size(302, 29);
            this.cBPendelgeschwindigkeit.TabIndex = 4;
            this.cBPendelgeschwindigkeit.Text = "Controller pendulum speed";
            this.cBPendelgeschwindigkeit.UseVisualStyleBackColor = true;
            // 
            // cBPendPosRegler
            // 
            this.cBPendPosRegler.AutoSize = true;
            this.cBPendPosRegler.Location = new System.Drawing.Point(90, 348);
            this.cBPendPosRegler.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.cBPendPosRegler.Name = "cBPendPosRegler";
            this.cBPendPosRegler.Size = new System.Drawing.Size(322, 29);
            this.cBPendPosRegler.TabIndex = 5;
            this.cBPendPosRegler.Text = "Controller Pendulum Position";
            this.cBPendPosRegler.UseVisualStyleBackColor = true;
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(94, 488);
            this.trackBar1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.trackBar1.Maximum = 50;
            this.trackBar1.Minimum = -50;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(444, 90);
            this.trackBar1.TabIndex = 6;
            this.trackBar1.TickFrequency = 10;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // labelTrVal
            // 
            this.labelTrVal.AutoSize = true;
            this.labelTrVal.Location = new System.Drawing.Point(112, 581);
            this.labelTrVal.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelTrVal.Name = "labelTrVal";
            this.labelTrVal.Size = new System.Drawing.Size(91, 25);
            this.labelTrVal.TabIndex = 7;
            this.labelTrVal.Text = "Value=0";
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(434, 23);
            this.buttonStop.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(254, 44);
            this.buttonStop.TabIndex = 8;
            this.buttonStop.Text = "Stop Timer";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // labelDA0
            // 
            this.labelDA0.AutoSize = true;
            this.labelDA0.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDA0.ForeColor = System.Drawing.SystemColors.Desktop;
            this.labelDA0.Location = new System.Drawing.Point(708, 110);
            this.labelDA0.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelDA0.Name = "labelDA0";
            this.labelDA0.Size = new System.Drawing.Size(131, 51);
            this.labelDA0.TabIndex = 9;
            this.labelDA0.Text = "DA0=";
            // 
            // labelAD0
            // 
            this.labelAD0.AutoSize = true;
            this.labelAD0.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAD0.ForeColor = System.Drawing.SystemColors.Desktop;
            this.labelAD0.Location = new System.Drawing.Point(708, 190);
            this.labelAD0.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelAD0.Name = "labelAD0";
            this.labelAD0.Size = new System.Drawing.Size(131, 51);
            this.labelAD0.TabIndex = 10;
            this.labelAD0.Text = "AD0=";
            // 
            // labelAD1
            // 
            this.labelAD1.AutoSize = true;
            this.labelAD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAD1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.labelAD1.Location = new System.Drawing.Point(708, 263);
            this.labelAD1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelAD1.Name = "labelAD1";
            this.labelAD1.Size = new System.Drawing.Size(131, 51);
            this.labelAD1.TabIndex = 11;
            this.labelAD1.Text = "AD1=";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(748, 33);
            this.label18.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(133, 25);
            this.label18.TabIndex = 12;
            this.label18.Text = "No  AD-Card";
            // 
            // labeltestWert
            // 
            this.labeltestWert.AutoSize = true;
            this.labeltestWert.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labeltestWert.ForeColor = System.Drawing.SystemColors.Desktop;
            this.labeltestWert.Location = new System.Drawing.Point(708, 348);
            this.labeltestWert.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labeltestWert.Name = "labeltestWert";
            this.labeltestWert.Size = new System.Drawing.Size(33, 51);
            this.labeltestWert.TabIndex = 13;
            this.labeltestWert.Text = " ";
            // 
            // timer1
            // 
            this.timer1.Interval = 400;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSSLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 855);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 28, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1316, 22);
            this.statusStrip1.TabIndex = 14;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSSLabel1
            // 
            this.tSSLabel1.Name = "tSSLabel1";
            this.tSSLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // butSetZero
            // 
            this.butSetZero.Location = new System.Drawing.Point(118, 631);
            this.butSetZero.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.butSetZero.Name = "butSetZero";
            this.butSetZero.Size = new System.Drawing.Size(184, 60);
            this.butSetZero.TabIndex = 15;
            this.butSetZero.Text = "Track set to 0";
            this.butSetZero.UseVisualStyleBackColor = true;
            this.butSetZero.Click += new System.EventHandler(this.butSetZero_Click);
            // 
            // radioButtonDiv10
            // 
            this.radioButtonDiv10.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonDiv10.Location = new System.Drawing.Point(346, 631);
            this.radioButtonDiv10.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.radioButtonDiv10.Name = "radioButtonDiv10";
            this.radioButtonDiv10.Size = new System.Drawing.Size(254, 60);
            this.radioButtonDiv10.TabIndex = 17;
            this.radioButtonDiv10.TabStop = true;
            this.radioButtonDiv10.Text = "Track -Values / 10";
            this.radioButtonDiv10.UseVisualStyleBackColor = true;
            this.radioButtonDiv10.Click += new System.EventHandler(this.radioButtonDiv10_Click);
            // 
            // FormCSIIrap1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1316, 877);
            this.Controls.Add(this.radioButtonDiv10);
            this.Controls.Add(this.butSetZero);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.labeltestWert);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.labelAD1);
            this.Controls.Add(this.labelAD0);
            this.Controls.Add(this.labelDA0);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.labelTrVal);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.cBPendPosRegler);
            this.Controls.Add(this.cBPendelgeschwindigkeit);
            this.Controls.Add(this.cBKranUnterPendelOn);
            this.Controls.Add(this.cBKranPosReglerOn);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.buttonStart);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "FormCSIIrap1";
            this.Text = "CS II exp. 2 : Vertical pendulum crane hardware rack-and-pinion drive stud version";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDRTKranregler_FormClosing);
            this.Load += new System.EventHandler(this.FormCSIIrap_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.CheckBox cBKranPosReglerOn;
        private System.Windows.Forms.CheckBox cBKranUnterPendelOn;
        private System.Windows.Forms.CheckBox cBPendelgeschwindigkeit;
        private System.Windows.Forms.CheckBox cBPendPosRegler;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label labelTrVal;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Label labelDA0;
        private System.Windows.Forms.Label labelAD0;
        private System.Windows.Forms.Label labelAD1;
        public System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label labeltestWert;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tSSLabel1;
        private System.Windows.Forms.Button butSetZero;
        private System.Windows.Forms.RadioButton radioButtonDiv10;
    }
}
