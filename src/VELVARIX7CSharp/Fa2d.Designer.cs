namespace VELVARIX7CSharp
{
    partial class Fa2d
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fa2d));
            this.ControlBar1 = new System.Windows.Forms.ToolStrip();
            this.ToolBCancel = new System.Windows.Forms.ToolStripButton();
            this.ToolBinfo = new System.Windows.Forms.ToolStripButton();
            this.ToolBOK = new System.Windows.Forms.ToolStripButton();
            this.Label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rBtrapezoidal = new System.Windows.Forms.RadioButton();
            this.rBRectangular = new System.Windows.Forms.RadioButton();
            this.Et0des = new System.Windows.Forms.TextBox();
            this.Efo = new System.Windows.Forms.TextBox();
            this.Efo2 = new System.Windows.Forms.TextBox();
            this.Ewo = new System.Windows.Forms.TextBox();
            this.Ewo2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Designt0 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Warning = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelActFilter = new System.Windows.Forms.Label();
            this.ControlBar1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ControlBar1
            // 
            this.ControlBar1.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.ControlBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolBCancel,
            this.ToolBinfo,
            this.ToolBOK});
            this.ControlBar1.Location = new System.Drawing.Point(0, 0);
            this.ControlBar1.Name = "ControlBar1";
            this.ControlBar1.Size = new System.Drawing.Size(428, 37);
            this.ControlBar1.TabIndex = 0;
            this.ControlBar1.Text = "toolStrip1";
            // 
            // ToolBCancel
            // 
            this.ToolBCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBCancel.Image = ((System.Drawing.Image)(resources.GetObject("ToolBCancel.Image")));
            this.ToolBCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBCancel.Name = "ToolBCancel";
            this.ToolBCancel.Size = new System.Drawing.Size(34, 34);
            this.ToolBCancel.Text = "Close and ignore results";
            this.ToolBCancel.Click += new System.EventHandler(this.ToolBCancel_Click);
            // 
            // ToolBinfo
            // 
            this.ToolBinfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBinfo.Image = ((System.Drawing.Image)(resources.GetObject("ToolBinfo.Image")));
            this.ToolBinfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBinfo.Name = "ToolBinfo";
            this.ToolBinfo.Size = new System.Drawing.Size(34, 34);
            this.ToolBinfo.Text = "Help info";
            this.ToolBinfo.Click += new System.EventHandler(this.ToolBinfo_Click);
            // 
            // ToolBOK
            // 
            this.ToolBOK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBOK.Image = ((System.Drawing.Image)(resources.GetObject("ToolBOK.Image")));
            this.ToolBOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBOK.Name = "ToolBOK";
            this.ToolBOK.Size = new System.Drawing.Size(34, 34);
            this.ToolBOK.Text = "Calc digital filter and store results into digital filter window";
            this.ToolBOK.Click += new System.EventHandler(this.ToolBOK_Click);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(33, 77);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(94, 13);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Actual analog filter";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rBtrapezoidal);
            this.groupBox1.Controls.Add(this.rBRectangular);
            this.groupBox1.Location = new System.Drawing.Point(30, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(202, 85);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "method";
            // 
            // rBtrapezoidal
            // 
            this.rBtrapezoidal.AutoSize = true;
            this.rBtrapezoidal.Checked = true;
            this.rBtrapezoidal.Location = new System.Drawing.Point(22, 54);
            this.rBtrapezoidal.Name = "rBtrapezoidal";
            this.rBtrapezoidal.Size = new System.Drawing.Size(76, 17);
            this.rBtrapezoidal.TabIndex = 1;
            this.rBtrapezoidal.TabStop = true;
            this.rBtrapezoidal.Text = "trapezodial";
            this.rBtrapezoidal.UseVisualStyleBackColor = true;
            // 
            // rBRectangular
            // 
            this.rBRectangular.AutoSize = true;
            this.rBRectangular.Location = new System.Drawing.Point(22, 31);
            this.rBRectangular.Name = "rBRectangular";
            this.rBRectangular.Size = new System.Drawing.Size(78, 17);
            this.rBRectangular.TabIndex = 0;
            this.rBRectangular.Text = "rectangular";
            this.rBRectangular.UseVisualStyleBackColor = true;
            // 
            // Et0des
            // 
            this.Et0des.Location = new System.Drawing.Point(244, 173);
            this.Et0des.Name = "Et0des";
            this.Et0des.Size = new System.Drawing.Size(106, 20);
            this.Et0des.TabIndex = 3;
            this.Et0des.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Et0des_KeyPress);
            this.Et0des.Leave += new System.EventHandler(this.Et0des_Leave);
            // 
            // Efo
            // 
            this.Efo.Location = new System.Drawing.Point(31, 274);
            this.Efo.Name = "Efo";
            this.Efo.Size = new System.Drawing.Size(100, 20);
            this.Efo.TabIndex = 4;
            this.Efo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Efo_KeyPress);
            this.Efo.Leave += new System.EventHandler(this.Efo_Leave);
            // 
            // Efo2
            // 
            this.Efo2.Location = new System.Drawing.Point(244, 274);
            this.Efo2.Name = "Efo2";
            this.Efo2.Size = new System.Drawing.Size(106, 20);
            this.Efo2.TabIndex = 5;
            this.Efo2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Efo2_KeyPress);
            this.Efo2.Leave += new System.EventHandler(this.Efo2_Leave);
            // 
            // Ewo
            // 
            this.Ewo.Location = new System.Drawing.Point(30, 340);
            this.Ewo.Name = "Ewo";
            this.Ewo.Size = new System.Drawing.Size(100, 20);
            this.Ewo.TabIndex = 6;
            this.Ewo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Ewo_KeyPress);
            this.Ewo.Leave += new System.EventHandler(this.Ewo_Leave);
            // 
            // Ewo2
            // 
            this.Ewo2.Location = new System.Drawing.Point(244, 337);
            this.Ewo2.Name = "Ewo2";
            this.Ewo2.Size = new System.Drawing.Size(105, 20);
            this.Ewo2.TabIndex = 7;
            this.Ewo2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Ewo2_KeyPress);
            this.Ewo2.Leave += new System.EventHandler(this.Ewo2_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(356, 174);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "s";
            // 
            // Designt0
            // 
            this.Designt0.AutoSize = true;
            this.Designt0.Location = new System.Drawing.Point(245, 209);
            this.Designt0.Name = "Designt0";
            this.Designt0.Size = new System.Drawing.Size(122, 13);
            this.Designt0.TabIndex = 9;
            this.Designt0.Text = "Design sampling time To";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(140, 275);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Hz";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(356, 274);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Hz";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(138, 342);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "1/s";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(356, 337);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "1/s";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 377);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(135, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Sampling rad frequency wo";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(244, 376);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 13);
            this.label10.TabIndex = 13;
            this.label10.Text = "Shannon limit wo/2";
            // 
            // Warning
            // 
            this.Warning.AutoSize = true;
            this.Warning.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Warning.Location = new System.Drawing.Point(30, 411);
            this.Warning.Name = "Warning";
            this.Warning.Size = new System.Drawing.Size(194, 13);
            this.Warning.TabIndex = 14;
            this.Warning.Text = "Calculation will destroy old digital filter !!!";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(31, 445);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(127, 17);
            this.checkBox1.TabIndex = 15;
            this.checkBox1.Text = "avoid future warnings";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 297);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Sampling frequency";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(244, 297);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Shannon frequncy";
            // 
            // labelActFilter
            // 
            this.labelActFilter.AutoSize = true;
            this.labelActFilter.Location = new System.Drawing.Point(138, 77);
            this.labelActFilter.Name = "labelActFilter";
            this.labelActFilter.Size = new System.Drawing.Size(33, 13);
            this.labelActFilter.TabIndex = 18;
            this.labelActFilter.Text = "None";
            // 
            // Fa2d
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 501);
            this.Controls.Add(this.labelActFilter);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.Warning);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Designt0);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Ewo2);
            this.Controls.Add(this.Ewo);
            this.Controls.Add(this.Efo2);
            this.Controls.Add(this.Efo);
            this.Controls.Add(this.Et0des);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.ControlBar1);
            this.Name = "Fa2d";
            this.ShowIcon = false;
            this.Text = "Calculation of digital filter";
            this.Activated += new System.EventHandler(this.Fa2d_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fa2d_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ControlBar1.ResumeLayout(false);
            this.ControlBar1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip ControlBar1;
        private System.Windows.Forms.ToolStripButton ToolBCancel;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.ToolStripButton ToolBinfo;
        private System.Windows.Forms.ToolStripButton ToolBOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rBtrapezoidal;
        private System.Windows.Forms.RadioButton rBRectangular;
        private System.Windows.Forms.TextBox Et0des;
        private System.Windows.Forms.TextBox Efo;
        private System.Windows.Forms.TextBox Efo2;
        private System.Windows.Forms.TextBox Ewo;
        private System.Windows.Forms.TextBox Ewo2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Designt0;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label Warning;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label labelActFilter;
    }
}
