using VELVARIX7CSharp.RealTimeController;
namespace VELVARIX7CSharp.Init
{
	partial class FInit
	{
        private System.Windows.Forms.TextBox tBSource;
        private System.Windows.Forms.TextBox tBDest;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button butCopy;
        private System.Windows.Forms.Label labelOK;
        private System.Windows.Forms.TextBox tBCurrDir;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button butUseIt;
		
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by this form.
		/// </summary>
		/// <param name="disposing">
		/// True if managed resources should be disposed; otherwise, false.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.tBSource = new System.Windows.Forms.TextBox();
            this.tBDest = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.butCopy = new System.Windows.Forms.Button();
            this.labelOK = new System.Windows.Forms.Label();
            this.tBCurrDir = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.butUseIt = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tBSource
            // 
            this.tBSource.Location = new System.Drawing.Point(12, 74);
            this.tBSource.Name = "tBSource";
            this.tBSource.Size = new System.Drawing.Size(472, 20);
            this.tBSource.TabIndex = 0;
            this.tBSource.Text = "X:\\Project VelvarixC#\\solVelvarix\\projwindf\\Init\\";
            // 
            // tBDest
            // 
            this.tBDest.Location = new System.Drawing.Point(12, 131);
            this.tBDest.Name = "tBDest";
            this.tBDest.Size = new System.Drawing.Size(472, 20);
            this.tBDest.TabIndex = 1;
            this.tBDest.Text = "X:\\Project VelvarixC#\\solVelvarix\\projwindf\\RealTimeController\\";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(199, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Path of empty files of student control Box";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Path of these files in the project";
            // 
            // butCopy
            // 
            this.butCopy.Location = new System.Drawing.Point(12, 169);
            this.butCopy.Name = "butCopy";
            this.butCopy.Size = new System.Drawing.Size(275, 23);
            this.butCopy.TabIndex = 4;
            this.butCopy.Text = "Copy files (destoyes all changes in FormStudcontrol)";
            this.butCopy.UseVisualStyleBackColor = true;
            this.butCopy.Click += new System.EventHandler(this.butCopy_Click);
            // 
            // labelOK
            // 
            this.labelOK.AutoSize = true;
            this.labelOK.Location = new System.Drawing.Point(125, 229);
            this.labelOK.Name = "labelOK";
            this.labelOK.Size = new System.Drawing.Size(0, 13);
            this.labelOK.TabIndex = 5;
            // 
            // tBCurrDir
            // 
            this.tBCurrDir.Location = new System.Drawing.Point(128, 205);
            this.tBCurrDir.Name = "tBCurrDir";
            this.tBCurrDir.Size = new System.Drawing.Size(356, 20);
            this.tBCurrDir.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 208);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Current directory";
            // 
            // butUseIt
            // 
            this.butUseIt.Location = new System.Drawing.Point(12, 224);
            this.butUseIt.Name = "butUseIt";
            this.butUseIt.Size = new System.Drawing.Size(92, 23);
            this.butUseIt.TabIndex = 8;
            this.butUseIt.Text = "Use cur dir";
            this.butUseIt.UseVisualStyleBackColor = true;
            this.butUseIt.Click += new System.EventHandler(this.butUseIt_Click);
            // 
            // FInit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 256);
            this.Controls.Add(this.butUseIt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tBCurrDir);
            this.Controls.Add(this.labelOK);
            this.Controls.Add(this.butCopy);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tBDest);
            this.Controls.Add(this.tBSource);
            this.Name = "FInit";
            this.Text = "Init FormStudControl";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FInit_FormClosing);
            this.Load += new System.EventHandler(this.FInit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
	}
}
