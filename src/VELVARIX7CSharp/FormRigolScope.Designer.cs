namespace VELVARIX7CSharp
{
    partial class FormRigolScope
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
            this.btWerteDarstellen = new System.Windows.Forms.Button();
            this.btWerte_holen = new System.Windows.Forms.Button();
            this.tBRigol = new System.Windows.Forms.TextBox();
            this.butConnect = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.butRemote = new System.Windows.Forms.Button();
            this.butDisconnect = new System.Windows.Forms.Button();
            this.textBoxKey = new System.Windows.Forms.TextBox();
            this.cBPreview = new System.Windows.Forms.CheckBox();
            this.butOpenprintScreen = new System.Windows.Forms.Button();
            this.cBoxChannel = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btWerteDarstellen
            // 
            this.btWerteDarstellen.Location = new System.Drawing.Point(292, 131);
            this.btWerteDarstellen.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btWerteDarstellen.Name = "btWerteDarstellen";
            this.btWerteDarstellen.Size = new System.Drawing.Size(266, 44);
            this.btWerteDarstellen.TabIndex = 1;
            this.btWerteDarstellen.Text = "Display in  Chart";
            this.btWerteDarstellen.UseVisualStyleBackColor = true;
            this.btWerteDarstellen.Click += new System.EventHandler(this.btWerteDarstellen_Click);
            // 
            // btWerte_holen
            // 
            this.btWerte_holen.Enabled = false;
            this.btWerte_holen.Location = new System.Drawing.Point(292, 79);
            this.btWerte_holen.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btWerte_holen.Name = "btWerte_holen";
            this.btWerte_holen.Size = new System.Drawing.Size(266, 44);
            this.btWerte_holen.TabIndex = 2;
            this.btWerte_holen.Text = "Fetch values from Scope holen";
            this.btWerte_holen.UseVisualStyleBackColor = true;
            this.btWerte_holen.Click += new System.EventHandler(this.btWerte_holen_Click);
            // 
            // tBRigol
            // 
            this.tBRigol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBRigol.ForeColor = System.Drawing.Color.Black;
            this.tBRigol.Location = new System.Drawing.Point(0, 194);
            this.tBRigol.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.tBRigol.Multiline = true;
            this.tBRigol.Name = "tBRigol";
            this.tBRigol.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBRigol.Size = new System.Drawing.Size(936, 823);
            this.tBRigol.TabIndex = 3;
            // 
            // butConnect
            // 
            this.butConnect.Location = new System.Drawing.Point(34, 23);
            this.butConnect.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.butConnect.Name = "butConnect";
            this.butConnect.Size = new System.Drawing.Size(246, 44);
            this.butConnect.TabIndex = 4;
            this.butConnect.Text = "Connect with Scope";
            this.butConnect.UseVisualStyleBackColor = true;
            this.butConnect.Click += new System.EventHandler(this.butConnect_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "192.168.100.50",
            "192.168.100.51",
            "192.168.100.52",
            "192.168.100.53",
            "192.168.100.54",
            "192.168.100.55",
            "192.168.100.56",
            "192.168.100.57",
            "192.168.100.58",
            "192.168.100.59",
            "192.168.100.60"});
            this.comboBox1.Location = new System.Drawing.Point(34, 79);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(242, 33);
            this.comboBox1.TabIndex = 5;
            this.comboBox1.Text = "192.168.100.50";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.butRemote);
            this.panel1.Controls.Add(this.butDisconnect);
            this.panel1.Controls.Add(this.textBoxKey);
            this.panel1.Controls.Add(this.cBPreview);
            this.panel1.Controls.Add(this.butOpenprintScreen);
            this.panel1.Controls.Add(this.cBoxChannel);
            this.panel1.Controls.Add(this.butConnect);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.btWerteDarstellen);
            this.panel1.Controls.Add(this.btWerte_holen);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(936, 194);
            this.panel1.TabIndex = 6;
            // 
            // butRemote
            // 
            this.butRemote.Enabled = false;
            this.butRemote.Location = new System.Drawing.Point(714, 79);
            this.butRemote.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.butRemote.Name = "butRemote";
            this.butRemote.Size = new System.Drawing.Size(198, 44);
            this.butRemote.TabIndex = 12;
            this.butRemote.Text = "Remote Clear";
            this.butRemote.UseVisualStyleBackColor = true;
            this.butRemote.Click += new System.EventHandler(this.butRemote_Click);
            // 
            // butDisconnect
            // 
            this.butDisconnect.Enabled = false;
            this.butDisconnect.Location = new System.Drawing.Point(34, 131);
            this.butDisconnect.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.butDisconnect.Name = "butDisconnect";
            this.butDisconnect.Size = new System.Drawing.Size(246, 44);
            this.butDisconnect.TabIndex = 11;
            this.butDisconnect.Text = "Disconnect";
            this.butDisconnect.UseVisualStyleBackColor = true;
            this.butDisconnect.Click += new System.EventHandler(this.butDisconnect_Click);
            // 
            // textBoxKey
            // 
            this.textBoxKey.Location = new System.Drawing.Point(592, 135);
            this.textBoxKey.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.textBoxKey.Name = "textBoxKey";
            this.textBoxKey.Size = new System.Drawing.Size(316, 31);
            this.textBoxKey.TabIndex = 10;
            this.textBoxKey.Text = "Software\\MELVIFEN\\Velvarix";
            this.textBoxKey.Visible = false;
            // 
            // cBPreview
            // 
            this.cBPreview.AutoSize = true;
            this.cBPreview.Location = new System.Drawing.Point(592, 79);
            this.cBPreview.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.cBPreview.Name = "cBPreview";
            this.cBPreview.Size = new System.Drawing.Size(120, 29);
            this.cBPreview.TabIndex = 8;
            this.cBPreview.Text = "Preview";
            this.cBPreview.UseVisualStyleBackColor = true;
            // 
            // butOpenprintScreen
            // 
            this.butOpenprintScreen.Enabled = false;
            this.butOpenprintScreen.Location = new System.Drawing.Point(592, 27);
            this.butOpenprintScreen.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.butOpenprintScreen.Name = "butOpenprintScreen";
            this.butOpenprintScreen.Size = new System.Drawing.Size(320, 44);
            this.butOpenprintScreen.TabIndex = 7;
            this.butOpenprintScreen.Text = "Scope Screen Shot";
            this.butOpenprintScreen.UseVisualStyleBackColor = true;
            this.butOpenprintScreen.Click += new System.EventHandler(this.butOpenprintScreen_Click);
            // 
            // cBoxChannel
            // 
            this.cBoxChannel.FormattingEnabled = true;
            this.cBoxChannel.Items.AddRange(new object[] {
            "CHAN1",
            "CHAN2",
            "CHAN3",
            "CHAN4"});
            this.cBoxChannel.Location = new System.Drawing.Point(292, 27);
            this.cBoxChannel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.cBoxChannel.Name = "cBoxChannel";
            this.cBoxChannel.Size = new System.Drawing.Size(262, 33);
            this.cBoxChannel.TabIndex = 6;
            this.cBoxChannel.Text = "CHAN1";
            // 
            // FormRigolScope
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 1017);
            this.Controls.Add(this.tBRigol);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "FormRigolScope";
            this.Text = "Interface zu Rigol DS 1074B von Max Mustermann V2.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.FormRigolScope_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       

        #endregion
    }
}
