namespace VELVARIX7CSharp
{
    partial class FContrdes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private static T put<T>(T c, System.Windows.Forms.Control parent, int x, int y, int w, string text) where T : System.Windows.Forms.Control
        {
            c.Location = new System.Drawing.Point(x, y);
            c.Size = new System.Drawing.Size(w, c is System.Windows.Forms.GroupBox ? c.Height : 22);
            c.Text = text;
            parent.Controls.Add(c);
            return c;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.gBModel = put(new System.Windows.Forms.GroupBox { Height = 210 }, this, 8, 8, 200, "Process model");
            this.rb2pt1 = put(new System.Windows.Forms.RadioButton { Checked = true }, gBModel, 10, 20, 180, "2PT1");
            this.rbit1 = put(new System.Windows.Forms.RadioButton(), gBModel, 10, 42, 180, "IT1");
            this.rbpt1 = put(new System.Windows.Forms.RadioButton(), gBModel, 10, 64, 180, "PT1");
            this.rBPT3 = put(new System.Windows.Forms.RadioButton(), gBModel, 10, 86, 180, "3PT1");
            this.rBPT4 = put(new System.Windows.Forms.RadioButton(), gBModel, 10, 108, 180, "4PT1");
            this.rbfz = put(new System.Windows.Forms.RadioButton(), gBModel, 10, 130, 185, "F(z) of the digital filter");
            this.labdegree = put(new System.Windows.Forms.Label(), gBModel, 10, 158, 110, "degree n");
            this.degreen = put(new System.Windows.Forms.NumericUpDown { Minimum = 1, Maximum = 20, Value = 2 }, gBModel, 125, 156, 60, "2");
            this.labdelay = put(new System.Windows.Forms.Label(), gBModel, 10, 182, 110, "dead time n·T0");
            this.nudDelayDF = put(new System.Windows.Forms.NumericUpDown { Maximum = 99 }, gBModel, 125, 180, 60, "0");
            this.gBDesign = put(new System.Windows.Forms.GroupBox { Height = 92 }, this, 8, 222, 200, "Design for");
            this.rbideal = put(new System.Windows.Forms.RadioButton { Checked = true }, gBDesign, 10, 20, 180, "ideal");
            this.rbreal = put(new System.Windows.Forms.RadioButton(), gBDesign, 10, 42, 180, "real (+T0)");
            this.rBAnalog = put(new System.Windows.Forms.RadioButton(), gBDesign, 10, 64, 180, "analog");
            this.labK = put(new System.Windows.Forms.Label(), this, 220, 14, 120, "K");
            this.edk = put(new System.Windows.Forms.TextBox(), this, 345, 12, 80, "1");
            this.labT1 = put(new System.Windows.Forms.Label(), this, 220, 40, 120, "T1 in s");
            this.Edt1 = put(new System.Windows.Forms.TextBox(), this, 345, 38, 80, "1");
            this.labT2 = put(new System.Windows.Forms.Label(), this, 220, 66, 120, "T2 in s");
            this.Edt2 = put(new System.Windows.Forms.TextBox(), this, 345, 64, 80, "0.5");
            this.labT3 = put(new System.Windows.Forms.Label(), this, 220, 92, 120, "T3 in s");
            this.par4 = put(new System.Windows.Forms.TextBox(), this, 345, 90, 80, "0.2");
            this.labT4 = put(new System.Windows.Forms.Label(), this, 220, 118, 120, "T4 in s");
            this.par5 = put(new System.Windows.Forms.TextBox(), this, 345, 116, 80, "0.1");
            this.labTt = put(new System.Windows.Forms.Label(), this, 220, 144, 120, "dead time Tt in s");
            this.edtt = put(new System.Windows.Forms.TextBox(), this, 345, 142, 80, "0");
            this.labphir = put(new System.Windows.Forms.Label(), this, 220, 170, 120, "phase margin in °");
            this.edphir = put(new System.Windows.Forms.TextBox(), this, 345, 168, 80, "60");
            this.labT0 = put(new System.Windows.Forms.Label(), this, 220, 196, 120, "sample time T0 in s");
            this.edto = put(new System.Windows.Forms.TextBox(), this, 345, 194, 80, "0.1");
            this.labAutoTZ = put(new System.Windows.Forms.Label(), this, 220, 222, 120, "d = Tt/T0");
            this.tbAutoTZ = put(new System.Windows.Forms.TextBox { ReadOnly = true }, this, 345, 220, 80, "0");
            this.labDesIV = put(new System.Windows.Forms.Label(), this, 220, 248, 120, "DB(v+1): q0/q0min");
            this.tBstDesIV = put(new System.Windows.Forms.TextBox(), this, 345, 246, 80, "1");
            this.labcomment = put(new System.Windows.Forms.Label(), this, 220, 274, 120, "comment");
            this.tBcomment = put(new System.Windows.Forms.TextBox(), this, 345, 272, 200, "");
            this.butDesign = put(new System.Windows.Forms.Button(), this, 445, 12, 100, "Design");
            this.OKBtn = put(new System.Windows.Forms.Button(), this, 445, 42, 100, "OK");
            this.tBresult = put(new System.Windows.Forms.TextBox { Multiline = true, ReadOnly = true, ScrollBars = System.Windows.Forms.ScrollBars.Both, WordWrap = false }, this, 8, 320, 540, "");
            this.tBresult.Height = 230;
            this.tBresult.Font = new System.Drawing.Font("Courier New", 8F);
            this.rb2pt1.CheckedChanged += new System.EventHandler(this.rb2pt1_Click);
            this.rbit1.CheckedChanged += new System.EventHandler(this.rbit1_Click);
            this.rbpt1.CheckedChanged += new System.EventHandler(this.rbpt1_Click);
            this.rBPT3.CheckedChanged += new System.EventHandler(this.rBPT3_Click);
            this.rBPT4.CheckedChanged += new System.EventHandler(this.rBPT4_Click);
            this.rbfz.CheckedChanged += new System.EventHandler(this.rbfz_Click);
            this.butDesign.Click += new System.EventHandler(this.design_Click);
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            this.ClientSize = new System.Drawing.Size(556, 558);
            this.Name = "FContrdes";
            this.Text = "Controller Design";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FContrdes_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox gBModel, gBDesign;
        public System.Windows.Forms.RadioButton rb2pt1, rbit1, rbpt1, rBPT3, rBPT4, rbfz, rbideal, rbreal, rBAnalog;
        public System.Windows.Forms.NumericUpDown degreen, nudDelayDF;
        public System.Windows.Forms.TextBox edk, Edt1, Edt2, par4, par5, edtt, edphir, edto, tbAutoTZ, tBstDesIV, tBcomment;
        private System.Windows.Forms.TextBox tBresult;
        private System.Windows.Forms.Label labdegree, labdelay, labK, labT1, labT2, labT3, labT4, labTt, labphir, labT0, labAutoTZ, labDesIV, labcomment;
        private System.Windows.Forms.Button butDesign, OKBtn;
    }
}
