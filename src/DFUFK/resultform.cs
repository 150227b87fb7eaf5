/*
 * Lays out the pole and zero result dialog: two StringGrids for numerator and denominator roots, a
 * K label, and OK and Close buttons returning DialogResult.OK or Cancel, also bound to Enter and
 * Escape.
 */
using System.Windows.Forms;

namespace DFUFK
{
	/// <summary>
	/// Result of the pole and zero search in DFUFK1: the roots of numerator and denominator, the
	/// stability and the gain. Shown modal; OK hands the factored form on, Close does not.
	/// </summary>
	public class resultform : System.Windows.Forms.Form
	{
		public StringGrid resultnum;
		public StringGrid resultdenom;
		public Label label1;
		public Label label2;
		public Label Label3;
		public Label Labelk;
		private Label labelK;
		public Button button1;
		public Button button2;

		public resultform()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.resultnum = new DFUFK.StringGrid();
			this.label2 = new System.Windows.Forms.Label();
			this.resultdenom = new DFUFK.StringGrid();
			this.Label3 = new System.Windows.Forms.Label();
			this.labelK = new System.Windows.Forms.Label();
			this.Labelk = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.resultnum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.resultdenom)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Text = "Numerator roots";
			// 
			// resultnum
			// 
			this.resultnum.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			this.resultnum.Location = new System.Drawing.Point(12, 28);
			this.resultnum.Name = "resultnum";
			this.resultnum.Size = new System.Drawing.Size(500, 130);
			this.resultnum.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 166);
			this.label2.Name = "label2";
			this.label2.Text = "Denominator roots";
			// 
			// resultdenom
			// 
			this.resultdenom.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			this.resultdenom.Location = new System.Drawing.Point(12, 185);
			this.resultdenom.Name = "resultdenom";
			this.resultdenom.Size = new System.Drawing.Size(500, 130);
			this.resultdenom.TabIndex = 1;
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(12, 327);
			this.Label3.Name = "Label3";
			// 
			// labelK
			// 
			this.labelK.AutoSize = true;
			this.labelK.Location = new System.Drawing.Point(150, 327);
			this.labelK.Name = "labelK";
			this.labelK.Text = "K =";
			// 
			// Labelk
			// 
			this.Labelk.AutoSize = true;
			this.Labelk.Location = new System.Drawing.Point(180, 327);
			this.Labelk.Name = "Labelk";
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(330, 322);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(85, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "OK";
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(427, 322);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(85, 23);
			this.button2.TabIndex = 3;
			this.button2.Text = "Close";
			// 
			// resultform
			// 
			this.AcceptButton = this.button1;
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(524, 357);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.resultnum);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.resultdenom);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.labelK);
			this.Controls.Add(this.Labelk);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Name = "resultform";
			this.ShowIcon = false;
			this.Text = "Pole and zero search";
			((System.ComponentModel.ISupportInitialize)(this.resultnum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.resultdenom)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
