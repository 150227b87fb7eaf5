namespace VELVARIX7CSharp
{
    partial class Finfoa2d
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "Conversion of the analog filter into a digital filter with the design sampling time To.\r\n\r\n" +
                "Rectangular integration (backward difference): each integration 1/s is replaced by a sum of rectangles, " +
                "s = (1 - z^-1) / To. A factor (1 + T s) becomes (1 + T/To) - (T/To) z^-1. Stable analog filters stay stable, " +
                "but the frequency response only matches well below the Shannon limit fo/2, so choose To small against the " +
                "smallest time constant (about To < T/10).\r\n\r\n" +
                "Trapezoidal integration (bilinear, Tustin): the integration uses trapezoids, s = (2/To) (1 - z^-1) / (1 + z^-1). " +
                "A factor (1 + T s) becomes (1 + 2T/To) + (1 - 2T/To) z^-1. Stable filters stay stable and the whole frequency " +
                "axis is mapped onto 0 .. fo/2: magnitudes are kept, but frequencies near fo/2 are compressed (warping). " +
                "If numerator and denominator differ in order, factors (1 + z^-1) fill up the shorter polynomial.\r\n\r\n" +
                "The calculation replaces the current digital filter.";
            // 
            // Finfoa2d
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.Controls.Add(this.textBox1);
            this.Name = "Finfoa2d";
            this.ShowIcon = false;
            this.Text = "Conversion methods";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Finfoa2d_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
    }
}
