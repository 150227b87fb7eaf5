namespace VELVARIX7CSharp
{
    partial class FormME2600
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
            this.label3 = new System.Windows.Forms.Label();
            this.tBAI0 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tBAI1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numAO0 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numAO1 = new System.Windows.Forms.NumericUpDown();
            this.butInit = new System.Windows.Forms.Button();
            this.label5NOK = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numAO0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAO1)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 18);
            this.label3.Text = "AI 0 Wert:";
            // 
            // tBAI0
            // 
            this.tBAI0.Location = new System.Drawing.Point(73, 15);
            this.tBAI0.Size = new System.Drawing.Size(100, 20);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Text = "AI 1 Wert:";
            // 
            // tBAI1
            // 
            this.tBAI1.Location = new System.Drawing.Point(73, 45);
            this.tBAI1.Size = new System.Drawing.Size(100, 20);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(195, 18);
            this.label4.Text = "AO 0 Wert:";
            // 
            // numAO0
            // 
            this.numAO0.DecimalPlaces = 1;
            this.numAO0.Location = new System.Drawing.Point(256, 15);
            this.numAO0.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numAO0.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.numAO0.Size = new System.Drawing.Size(120, 20);
            this.numAO0.ValueChanged += new System.EventHandler(this.numAO0_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(195, 48);
            this.label2.Text = "AO 1 Wert:";
            // 
            // numAO1
            // 
            this.numAO1.DecimalPlaces = 1;
            this.numAO1.Location = new System.Drawing.Point(256, 45);
            this.numAO1.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numAO1.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.numAO1.Size = new System.Drawing.Size(120, 20);
            this.numAO1.ValueChanged += new System.EventHandler(this.numAO1_ValueChanged);
            // 
            // butInit
            // 
            this.butInit.Location = new System.Drawing.Point(44, 90);
            this.butInit.Size = new System.Drawing.Size(75, 23);
            this.butInit.Text = "Init";
            this.butInit.Click += new System.EventHandler(this.butInit_Click);
            // 
            // label5NOK
            // 
            this.label5NOK.AutoSize = true;
            this.label5NOK.Location = new System.Drawing.Point(134, 95);
            this.label5NOK.Text = "NOK";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormME2600
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 130);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tBAI0);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tBAI1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numAO0);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numAO1);
            this.Controls.Add(this.butInit);
            this.Controls.Add(this.label5NOK);
            this.Name = "FormME2600";
            this.Text = "Meilhaus Me 2600";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numAO0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAO1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tBAI0;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tBAI1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numAO0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numAO1;
        private System.Windows.Forms.Button butInit;
        private System.Windows.Forms.Label label5NOK;
        private System.Windows.Forms.Timer timer1;
    }
}
