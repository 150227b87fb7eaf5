namespace AConInfo
{
    partial class FromAControlInfo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pictureBoxGer = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxGer (signal flow picture, German; the art is missing: blank placeholder)
            // 
            this.pictureBoxGer.Image = new System.Drawing.Bitmap(480, 240);
            this.pictureBoxGer.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxGer.Name = "pictureBoxGer";
            this.pictureBoxGer.Size = new System.Drawing.Size(480, 240);
            this.pictureBoxGer.TabStop = false;
            this.pictureBoxGer.Visible = false;
            // 
            // pictureBox1 (signal flow picture, English; blank placeholder)
            // 
            this.pictureBox1.Image = new System.Drawing.Bitmap(480, 240);
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(480, 240);
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 262);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(480, 90);
            this.label1.Text = "Adaptive control: the controller runs in real time against the ADC/DAC card (or the hardware " +
                "simulation). Choose the controller type and its parameters, the test signal (step, impulse or binary " +
                "sequence) and start with RUN. With online identification active, the plant model (K, T1, T2) is " +
                "estimated recursively (RLS) from the measured data; with adaption active, the controller is redesigned " +
                "from the identified model.";
            // 
            // FromAControlInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 362);
            this.Controls.Add(this.pictureBoxGer);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Name = "FromAControlInfo";
            this.ShowIcon = false;
            this.Text = "Adaptive control - help";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FromAControlInfo_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.PictureBox pictureBoxGer;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
    }
}
