namespace es_PendelDemo10
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.btStRe = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.btStopp = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chart2D1 = new ChartTool.Chart2D();
            this.rBcartBlack = new System.Windows.Forms.RadioButton();
            this.rBCartSilver = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rBDoppelPendel = new System.Windows.Forms.RadioButton();
            this.rBEinfachPendel = new System.Windows.Forms.RadioButton();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Wagen Position        :";
            // 
            // btStRe
            // 
            this.btStRe.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btStRe.Location = new System.Drawing.Point(31, 57);
            this.btStRe.Name = "btStRe";
            this.btStRe.Size = new System.Drawing.Size(363, 71);
            this.btStRe.TabIndex = 3;
            this.btStRe.Text = "Start / Reset";
            this.btStRe.UseVisualStyleBackColor = true;
            this.btStRe.Click += new System.EventHandler(this.btStRe_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 572);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(814, 22);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel3.Text = "toolStripStatusLabel3";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(28, 223);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Ausgangsspannung:";
            // 
            // btStopp
            // 
            this.btStopp.BackColor = System.Drawing.Color.Red;
            this.btStopp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btStopp.Location = new System.Drawing.Point(629, 57);
            this.btStopp.Name = "btStopp";
            this.btStopp.Size = new System.Drawing.Size(155, 71);
            this.btStopp.TabIndex = 1;
            this.btStopp.Text = "Stopp";
            this.btStopp.UseVisualStyleBackColor = false;
            this.btStopp.Click += new System.EventHandler(this.btStopp_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(28, 183);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 13);
            this.label9.TabIndex = 30;
            this.label9.Text = "Pendel_Kurz Position:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 204);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Pendel_Lang Position:";
            // 
            // chart2D1
            // 
            this.chart2D1.AllClearButton = false;
            this.chart2D1.AutoScaleButton = false;
            this.chart2D1.BackColorButton = false;
            this.chart2D1.BottomTitle = "Pendel Welle:  blau             Pendel Gelenk :  rot";
            this.chart2D1.ButtonLinLog = false;
            this.chart2D1.ButtonPanel = false;
            this.chart2D1.ColorBlackButton = false;
            this.chart2D1.CurveColor0 = System.Drawing.Color.Blue;
            this.chart2D1.CurveColor1 = System.Drawing.Color.Red;
            this.chart2D1.CurveColor2 = System.Drawing.Color.Green;
            this.chart2D1.CurveColor3 = System.Drawing.Color.Cyan;
            this.chart2D1.CurveColor4 = System.Drawing.Color.Orange;
            this.chart2D1.CurveColor5 = System.Drawing.Color.LightGreen;
            this.chart2D1.CurveColor6 = System.Drawing.Color.Purple;
            this.chart2D1.CurveColor7 = System.Drawing.Color.Pink;
            this.chart2D1.CurveColor8 = System.Drawing.Color.Brown;
            this.chart2D1.CurveColor9 = System.Drawing.Color.Yellow;
            this.chart2D1.EditorButton = false;
            this.chart2D1.Germanlanguage = false;
            this.chart2D1.InfoButton = false;
            this.chart2D1.IsY2 = new bool[] {
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false};
            this.chart2D1.LastClearButton = false;
            this.chart2D1.LegendButton = false;
            this.chart2D1.LoadButton = false;
            this.chart2D1.Location = new System.Drawing.Point(31, 255);
            this.chart2D1.MinimumSize = new System.Drawing.Size(500, 300);
            this.chart2D1.Name = "chart2D1";
            this.chart2D1.PenScaleButton = false;
            this.chart2D1.PrintButton = false;
            this.chart2D1.SaveButton = false;
            this.chart2D1.ScallingButton = false;
            this.chart2D1.Size = new System.Drawing.Size(753, 300);
            this.chart2D1.TabIndex = 33;
            this.chart2D1.TitleButton = false;
            this.chart2D1.TopTitle = "Pendel   (Radiant)";
            this.chart2D1.XGap = 0D;
            this.chart2D1.XGrid = false;
            this.chart2D1.XGridButton = false;
            this.chart2D1.XLOG = false;
            this.chart2D1.XMajGrid = 1D;
            this.chart2D1.XMax = 1D;
            this.chart2D1.XMin = 0D;
            this.chart2D1.XMinGrid = 0D;
            this.chart2D1.Y2Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.Auto;
            this.chart2D1.Y2Grid = false;
            this.chart2D1.YGap = 0.1D;
            this.chart2D1.YGrid = true;
            this.chart2D1.YGridButton = false;
            this.chart2D1.YMajGrid = double.NaN;
            this.chart2D1.YMax = double.NaN;
            this.chart2D1.YMin = double.NaN;
            this.chart2D1.YMinGrid = 0D;
            this.chart2D1.ZoomButton = false;
            // 
            // rBcartBlack
            // 
            this.rBcartBlack.AutoSize = true;
            this.rBcartBlack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBcartBlack.Location = new System.Drawing.Point(15, 47);
            this.rBcartBlack.Name = "rBcartBlack";
            this.rBcartBlack.Size = new System.Drawing.Size(95, 24);
            this.rBcartBlack.TabIndex = 35;
            this.rBcartBlack.Text = "black cart";
            this.rBcartBlack.UseVisualStyleBackColor = true;
            // 
            // rBCartSilver
            // 
            this.rBCartSilver.AutoSize = true;
            this.rBCartSilver.Checked = true;
            this.rBCartSilver.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBCartSilver.Location = new System.Drawing.Point(15, 17);
            this.rBCartSilver.Name = "rBCartSilver";
            this.rBCartSilver.Size = new System.Drawing.Size(93, 24);
            this.rBCartSilver.TabIndex = 34;
            this.rBCartSilver.TabStop = true;
            this.rBCartSilver.Text = "silver cart";
            this.rBCartSilver.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rBCartSilver);
            this.groupBox1.Controls.Add(this.rBcartBlack);
            this.groupBox1.Location = new System.Drawing.Point(425, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(125, 81);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modell Type:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rBDoppelPendel);
            this.groupBox2.Controls.Add(this.rBEinfachPendel);
            this.groupBox2.Location = new System.Drawing.Point(425, 160);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(125, 76);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Invertierte Pendel :";
            // 
            // rBDoppelPendel
            // 
            this.rBDoppelPendel.AutoSize = true;
            this.rBDoppelPendel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBDoppelPendel.Location = new System.Drawing.Point(15, 46);
            this.rBDoppelPendel.Name = "rBDoppelPendel";
            this.rBDoppelPendel.Size = new System.Drawing.Size(75, 24);
            this.rBDoppelPendel.TabIndex = 0;
            this.rBDoppelPendel.Text = "double";
            this.rBDoppelPendel.UseVisualStyleBackColor = true;
            // 
            // rBEinfachPendel
            // 
            this.rBEinfachPendel.AutoSize = true;
            this.rBEinfachPendel.Checked = true;
            this.rBEinfachPendel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBEinfachPendel.Location = new System.Drawing.Point(15, 16);
            this.rBEinfachPendel.Name = "rBEinfachPendel";
            this.rBEinfachPendel.Size = new System.Drawing.Size(68, 24);
            this.rBEinfachPendel.TabIndex = 0;
            this.rBEinfachPendel.TabStop = true;
            this.rBEinfachPendel.Text = "single";
            this.rBEinfachPendel.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 594);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chart2D1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btStopp);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btStRe);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "Invertierendes Pendel Quansar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btStRe;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btStopp;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private ChartTool.Chart2D chart2D1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        public System.Windows.Forms.RadioButton rBcartBlack;
        public System.Windows.Forms.RadioButton rBCartSilver;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rBDoppelPendel;
        private System.Windows.Forms.RadioButton rBEinfachPendel;
    }
}
