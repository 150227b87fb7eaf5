namespace VELVARIX7CSharp
{
    partial class frmLoadOptions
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
            this.butFile = new System.Windows.Forms.Button();
            this.labelSep = new System.Windows.Forms.Label();
            this.labelSkip = new System.Windows.Forms.Label();
            this.labelColumn = new System.Windows.Forms.Label();
            this.labelFactor = new System.Windows.Forms.Label();
            this.labelOffset = new System.Windows.Forms.Label();
            this.labelDelay = new System.Windows.Forms.Label();
            this.cBSeparator = new System.Windows.Forms.ComboBox();
            this.nUDSkip = new System.Windows.Forms.NumericUpDown();
            this.nUDColumn = new System.Windows.Forms.NumericUpDown();
            this.tBFactor = new System.Windows.Forms.TextBox();
            this.tBOffset = new System.Windows.Forms.TextBox();
            this.tBDelay = new System.Windows.Forms.TextBox();
            this.cBXLog = new System.Windows.Forms.CheckBox();
            this.cBSandH = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.labelTop = new System.Windows.Forms.Label();
            this.tBTop = new System.Windows.Forms.TextBox();
            this.labelBottom = new System.Windows.Forms.Label();
            this.tBBottom = new System.Windows.Forms.TextBox();
            this.labelLegend = new System.Windows.Forms.Label();
            this.tBLegend = new System.Windows.Forms.TextBox();
            this.butOK = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.nUDSkip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDColumn)).BeginInit();
            this.SuspendLayout();
            // 
            // butFile
            // 
            this.butFile.Location = new System.Drawing.Point(12, 12);
            this.butFile.Size = new System.Drawing.Size(120, 28);
            this.butFile.Text = "File ...";
            this.butFile.UseVisualStyleBackColor = true;
            this.butFile.Click += new System.EventHandler(this.butFile_Click);
            this.butFile.Name = "butFile";
            // 
            // labelSep
            // 
            this.labelSep.AutoSize = true;
            this.labelSep.Location = new System.Drawing.Point(12, 52);
            this.labelSep.Text = "Separator";
            this.labelSep.Name = "labelSep";
            // 
            // labelSkip
            // 
            this.labelSkip.AutoSize = true;
            this.labelSkip.Location = new System.Drawing.Point(12, 80);
            this.labelSkip.Text = "Skip first lines";
            this.labelSkip.Name = "labelSkip";
            // 
            // labelColumn
            // 
            this.labelColumn.AutoSize = true;
            this.labelColumn.Location = new System.Drawing.Point(12, 108);
            this.labelColumn.Text = "Column of y";
            this.labelColumn.Name = "labelColumn";
            // 
            // labelFactor
            // 
            this.labelFactor.AutoSize = true;
            this.labelFactor.Location = new System.Drawing.Point(12, 136);
            this.labelFactor.Text = "Factor";
            this.labelFactor.Name = "labelFactor";
            // 
            // labelOffset
            // 
            this.labelOffset.AutoSize = true;
            this.labelOffset.Location = new System.Drawing.Point(12, 164);
            this.labelOffset.Text = "Offset";
            this.labelOffset.Name = "labelOffset";
            // 
            // labelDelay
            // 
            this.labelDelay.AutoSize = true;
            this.labelDelay.Location = new System.Drawing.Point(12, 192);
            this.labelDelay.Text = "Delay";
            this.labelDelay.Name = "labelDelay";
            // 
            // cBSeparator
            // 
            this.cBSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBSeparator.Items.AddRange(new object[] { "Space", "Tab", ";", "," });
            this.cBSeparator.Location = new System.Drawing.Point(130, 49);
            this.cBSeparator.Size = new System.Drawing.Size(100, 21);
            this.cBSeparator.Name = "cBSeparator";
            // 
            // nUDSkip
            // 
            this.nUDSkip.Location = new System.Drawing.Point(130, 77);
            this.nUDSkip.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nUDSkip.Size = new System.Drawing.Size(100, 20);
            this.nUDSkip.Name = "nUDSkip";
            // 
            // nUDColumn
            // 
            this.nUDColumn.Location = new System.Drawing.Point(130, 105);
            this.nUDColumn.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nUDColumn.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUDColumn.Size = new System.Drawing.Size(100, 20);
            this.nUDColumn.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUDColumn.Name = "nUDColumn";
            // 
            // tBFactor
            // 
            this.tBFactor.Location = new System.Drawing.Point(130, 133);
            this.tBFactor.Size = new System.Drawing.Size(100, 20);
            this.tBFactor.Text = "1";
            this.tBFactor.Name = "tBFactor";
            // 
            // tBOffset
            // 
            this.tBOffset.Location = new System.Drawing.Point(130, 161);
            this.tBOffset.Size = new System.Drawing.Size(100, 20);
            this.tBOffset.Text = "0";
            this.tBOffset.Name = "tBOffset";
            // 
            // tBDelay
            // 
            this.tBDelay.Location = new System.Drawing.Point(130, 189);
            this.tBDelay.Size = new System.Drawing.Size(100, 20);
            this.tBDelay.Text = "0";
            this.tBDelay.Name = "tBDelay";
            // 
            // cBXLog
            // 
            this.cBXLog.AutoSize = true;
            this.cBXLog.Location = new System.Drawing.Point(12, 218);
            this.cBXLog.Text = "X axis logarithmic";
            this.cBXLog.UseVisualStyleBackColor = true;
            this.cBXLog.Name = "cBXLog";
            // 
            // cBSandH
            // 
            this.cBSandH.AutoSize = true;
            this.cBSandH.Location = new System.Drawing.Point(12, 242);
            this.cBSandH.Text = "With sample and hold";
            this.cBSandH.UseVisualStyleBackColor = true;
            this.cBSandH.Name = "cBSandH";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(250, 12);
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(370, 245);
            this.textBox1.WordWrap = false;
            this.textBox1.Name = "textBox1";
            // 
            // labelTop
            // 
            this.labelTop.AutoSize = true;
            this.labelTop.Location = new System.Drawing.Point(12, 272);
            this.labelTop.Text = "Top title";
            this.labelTop.Name = "labelTop";
            // 
            // tBTop
            // 
            this.tBTop.Location = new System.Drawing.Point(130, 269);
            this.tBTop.Size = new System.Drawing.Size(490, 20);
            this.tBTop.Name = "tBTop";
            // 
            // labelBottom
            // 
            this.labelBottom.AutoSize = true;
            this.labelBottom.Location = new System.Drawing.Point(12, 300);
            this.labelBottom.Text = "Bottom title";
            this.labelBottom.Name = "labelBottom";
            // 
            // tBBottom
            // 
            this.tBBottom.Location = new System.Drawing.Point(130, 297);
            this.tBBottom.Size = new System.Drawing.Size(490, 20);
            this.tBBottom.Name = "tBBottom";
            // 
            // labelLegend
            // 
            this.labelLegend.AutoSize = true;
            this.labelLegend.Location = new System.Drawing.Point(12, 328);
            this.labelLegend.Text = "Legend";
            this.labelLegend.Name = "labelLegend";
            // 
            // tBLegend
            // 
            this.tBLegend.Location = new System.Drawing.Point(130, 325);
            this.tBLegend.Size = new System.Drawing.Size(490, 20);
            this.tBLegend.Name = "tBLegend";
            // 
            // butOK
            // 
            this.butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOK.Location = new System.Drawing.Point(130, 360);
            this.butOK.Size = new System.Drawing.Size(90, 30);
            this.butOK.Text = "OK";
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            this.butOK.Name = "butOK";
            // 
            // butCancel
            // 
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Location = new System.Drawing.Point(230, 360);
            this.butCancel.Size = new System.Drawing.Size(90, 30);
            this.butCancel.Text = "Cancel";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Name = "butCancel";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Text files (*.txt;*.dat;*.csv)|*.txt;*.dat;*.csv|All files (*.*)|*.*";
            // 
            // frmLoadOptions
            // 
            this.AcceptButton = this.butOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(632, 402);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.tBLegend);
            this.Controls.Add(this.labelLegend);
            this.Controls.Add(this.tBBottom);
            this.Controls.Add(this.labelBottom);
            this.Controls.Add(this.tBTop);
            this.Controls.Add(this.labelTop);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.cBSandH);
            this.Controls.Add(this.cBXLog);
            this.Controls.Add(this.tBDelay);
            this.Controls.Add(this.tBOffset);
            this.Controls.Add(this.tBFactor);
            this.Controls.Add(this.nUDColumn);
            this.Controls.Add(this.nUDSkip);
            this.Controls.Add(this.cBSeparator);
            this.Controls.Add(this.labelDelay);
            this.Controls.Add(this.labelOffset);
            this.Controls.Add(this.labelFactor);
            this.Controls.Add(this.labelColumn);
            this.Controls.Add(this.labelSkip);
            this.Controls.Add(this.labelSep);
            this.Controls.Add(this.butFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoadOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Load graphic file";
            ((System.ComponentModel.ISupportInitialize)(this.nUDSkip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDColumn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button butFile;
        private System.Windows.Forms.Label labelSep;
        private System.Windows.Forms.Label labelSkip;
        private System.Windows.Forms.Label labelColumn;
        private System.Windows.Forms.Label labelFactor;
        private System.Windows.Forms.Label labelOffset;
        private System.Windows.Forms.Label labelDelay;
        private System.Windows.Forms.ComboBox cBSeparator;
        private System.Windows.Forms.NumericUpDown nUDSkip;
        private System.Windows.Forms.NumericUpDown nUDColumn;
        private System.Windows.Forms.TextBox tBFactor;
        private System.Windows.Forms.TextBox tBOffset;
        private System.Windows.Forms.TextBox tBDelay;
        private System.Windows.Forms.CheckBox cBXLog;
        private System.Windows.Forms.CheckBox cBSandH;
        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label labelTop;
        private System.Windows.Forms.TextBox tBTop;
        private System.Windows.Forms.Label labelBottom;
        private System.Windows.Forms.TextBox tBBottom;
        private System.Windows.Forms.Label labelLegend;
        private System.Windows.Forms.TextBox tBLegend;
        private System.Windows.Forms.Button butOK;
        private System.Windows.Forms.Button butCancel;
        public System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
