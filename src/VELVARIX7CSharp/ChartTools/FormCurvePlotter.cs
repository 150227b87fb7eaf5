/*
 * Samples one chosen test function at evenly spaced x values and adds the result as a new curve on
 * the main form's chart. The OK handler parses xmax and amplitude into fields, then calls function
 * once per point. function reads the frequency box on every call and sets the legend text as a
 * side effect. Changing the point count removes the last curve, if any, and replots through the OK
 * handler. Closing only hides the dialog, so one instance and its entered values are reused.
 */
namespace VELVARIX7CSharp.ChartTools
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FormCurvePlotter : Form
    {
        /// <summary>
        /// Owning form; it supplies the chart, number parsing and the message text.
        /// </summary>
        private FormMain meinMain;
        private double amp = 0.0;
        private Button buttonCancel;
        private Button buttonOK;
        public CheckBox cBSandHold;
        private IContainer components = null;
        public string leg;
        private Label label1;
        private Label label4;
        private Label label5;
        private Label label6;
        public RadioButton radioButtonCos;
        public RadioButton radioButtonExp;
        public RadioButton radioButtonSin;
        private RadioButton rB4;
        public NumericUpDown numericUpDown1;
        private TextBox tBPar1;
        private TextBox tBpar2;
        private TextBox textBox1;
        /// <summary>
        /// Written by the OK handler and read by function, where the s-curve branch depends on it.
        /// </summary>
        public double Xmax = 0.0;

        public FormCurvePlotter(FormMain m)
        {
            this.InitializeComponent();
            this.meinMain = m;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The new curve's 1-based number; the chart slot is num - 1, and at most 10 curves are
            // allowed.
            int num = this.meinMain.chart2D1.Counter + 1;
            if (num > 10)
            {
                MessageBox.Show(this.meinMain.notmorethan10curves);
            }
            else
            {
                this.meinMain.ConvertToDouble(this.tBPar1.Text, ref this.Xmax);
                this.meinMain.ConvertToDouble(this.tBpar2.Text, ref this.amp);
                this.meinMain.chart2D1.Visible = true;
                this.meinMain.enableCurveButtons();
                int num2 = (int) this.numericUpDown1.Value;
                for (int i = 0; i < num2; i++)
                {
                    // Points run from 0 to Xmax inclusive, e.g. 100 points with Xmax 10 give a
                    // step of 10/99. xx is the next sample's x, so with sample and hold each value
                    // is also drawn there, giving a flat step.
                    double x = (this.Xmax * i) / ((double) (num2 - 1));
                    double xx = (this.Xmax * (i + 1)) / ((double) (num2 - 1));
                    double y = this.function(x);
                    this.meinMain.chart2D1.setPoint(num - 1, x, y);
                    if (this.cBSandHold.Checked)
                    {
                        this.meinMain.chart2D1.setPoint(num - 1, xx, y);
                    }
                }
                // The legend is set as a side effect of function(), so it has to be read after the
                // loop.
                this.meinMain.chart2D1.CurveNames[num - 1] = this.leg;
                this.meinMain.chart2D1.updateNames();
                this.meinMain.chart2D1.autoScaling();
                this.meinMain.chart2D1.startDrawing();
            }
        }

        private void FormCurvePlotter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the instance alive so it can be shown again.
            e.Cancel = true;
            this.Hide();
        }

        public double function(double x)
        {
            double num;
            double num2 = 0.0;
            double num3 = 0.0;
            // Parsed on each call, so a frequency edit takes effect at the next replot.
            this.meinMain.ConvertToDouble(this.textBox1.Text, ref num3);
            // Branches are independent; if no option is checked the result stays 0 and the legend
            // is unchanged.
            if (this.radioButtonExp.Checked)
            {
                double num4 = 0.3;
                double num5 = 0.2;
                double num6 = 224.0;
                // The amplitude field is not used here; at x = 0 this gives 224 * (1 - 2 + 1) = 0,
                // and it approaches 224 for large x.
                num2 = num6 * (1.0 - (2.0 * Math.Exp((-x / num4))) + Math.Exp((-x / num5)));
                this.leg = "1-exp";
            }
            if (this.radioButtonCos.Checked)
            {
                num2 = this.amp * Math.Cos((((2.0 * Math.PI) * num3) * x) + 2.4434609527920612);
                this.leg = "Cosinus " + this.textBox1.Text + " kHz";
                if (this.cBSandHold.Checked)
                {
                    this.leg = this.leg + " +S&H";
                }
            }
            if (this.radioButtonSin.Checked)
            {
                num2 = this.amp * Math.Sin((((2.0 * Math.PI) * num3) * x) + 2.4434609527920612);
                this.leg = "Sinus " + this.textBox1.Text + " kHz";
                if (this.cBSandHold.Checked)
                {
                    this.leg = this.leg + " +S&H";
                }
            }
            if (this.rB4.Checked)
            {
                this.leg = "s-curve";
                // The two halves meet at Xmax/2 with value amp*Xmax²/4; at x = Xmax the second
                // half gives amp*Xmax²/2.
                if (x < (this.Xmax / 2.0))
                {
                    num = this.amp * x;
                    num2 = num * x;
                }
                else
                {
                    num = this.amp * (((this.Xmax * this.Xmax) / 2.0) - ((2.0 * x) * this.Xmax) + (x * x));
                    num2 = -num;
                }
            }
            return num2;
        }

        private void InitializeComponent()
        {
            this.radioButtonExp = new RadioButton();
            this.radioButtonCos = new RadioButton();
            this.radioButtonSin = new RadioButton();
            this.label1 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.rB4 = new RadioButton();
            this.tBPar1 = new TextBox();
            this.tBpar2 = new TextBox();
            this.textBox1 = new TextBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.cBSandHold = new CheckBox();
            this.numericUpDown1.BeginInit();
            base.SuspendLayout();
            this.radioButtonExp.AutoSize = true;
            this.radioButtonExp.Location = new System.Drawing.Point(0x8a, 0x62);
            this.radioButtonExp.Name = "radioButtonExp";
            this.radioButtonExp.Size = new System.Drawing.Size(0x33, 0x11);
            this.radioButtonExp.TabIndex = 9;
            this.radioButtonExp.Text = "1-exp";
            this.radioButtonExp.UseVisualStyleBackColor = true;
            this.radioButtonCos.AutoSize = true;
            this.radioButtonCos.Location = new System.Drawing.Point(70, 0x62);
            this.radioButtonCos.Name = "radioButtonCos";
            this.radioButtonCos.Size = new System.Drawing.Size(0x3e, 0x11);
            this.radioButtonCos.TabIndex = 8;
            this.radioButtonCos.Text = "Cosinus";
            this.radioButtonCos.UseVisualStyleBackColor = true;
            this.radioButtonSin.AutoSize = true;
            this.radioButtonSin.Checked = true;
            this.radioButtonSin.Location = new System.Drawing.Point(13, 0x62);
            this.radioButtonSin.Name = "radioButtonSin";
            this.radioButtonSin.Size = new System.Drawing.Size(0x33, 0x11);
            this.radioButtonSin.TabIndex = 7;
            this.radioButtonSin.TabStop = true;
            this.radioButtonSin.Text = "Sinus";
            this.radioButtonSin.UseVisualStyleBackColor = true;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x57, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x24, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Points";
            int[] bits = new int[] { 60, 0, 0, 0 };
            this.numericUpDown1.Increment = new decimal(bits);
            this.numericUpDown1.Location = new System.Drawing.Point(13, 12);
            int[] objArray2 = new int[] { 0x1388, 0, 0, 0 };
            this.numericUpDown1.Maximum = new decimal(objArray2);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(0x44, 20);
            this.numericUpDown1.TabIndex = 10;
            int[] objArray3 = new int[] { 100, 0, 0, 0 };
            this.numericUpDown1.Value = new decimal(objArray3);
            this.numericUpDown1.ValueChanged += new EventHandler(this.numericUpDown1_ValueChanged);
            this.buttonOK.Image = Properties.Resources.OK;
            this.buttonOK.Location = new System.Drawing.Point(13, 0x84);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(0x52, 0x21);
            this.buttonOK.TabIndex = 12;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.Image = Properties.Resources.Close2;
            this.buttonCancel.Location = new System.Drawing.Point(0x72, 0x84);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(0x4b, 0x21);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.rB4.AutoSize = true;
            this.rB4.Location = new System.Drawing.Point(0xc3, 0x62);
            this.rB4.Name = "rB4";
            this.rB4.Size = new System.Drawing.Size(60, 0x11);
            this.rB4.TabIndex = 14;
            this.rB4.TabStop = true;
            this.rB4.Text = "s-curve";
            this.rB4.UseVisualStyleBackColor = true;
            this.tBPar1.Location = new System.Drawing.Point(0x81, 11);
            this.tBPar1.Name = "tBPar1";
            this.tBPar1.Size = new System.Drawing.Size(0x47, 20);
            this.tBPar1.TabIndex = 15;
            this.tBPar1.Text = "10";
            this.tBpar2.Location = new System.Drawing.Point(0xe4, 11);
            this.tBpar2.Name = "tBpar2";
            this.tBpar2.Size = new System.Drawing.Size(0x47, 20);
            this.tBpar2.TabIndex = 0x10;
            this.tBpar2.Text = "1";
            this.textBox1.Location = new System.Drawing.Point(0x10, 0x2c);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(0x41, 20);
            this.textBox1.TabIndex = 0x13;
            this.textBox1.Text = " 1";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0x57, 0x2f);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "f";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0x8b, 0x22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x1f, 13);
            this.label5.TabIndex = 0x15;
            this.label5.Text = "xmax";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0xf3, 0x24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x1b, 13);
            this.label6.TabIndex = 0x16;
            this.label6.Text = "amp";
            this.cBSandHold.AutoSize = true;
            this.cBSandHold.Location = new System.Drawing.Point(0xd1, 0x8d);
            this.cBSandHold.Name = "cBSandHold";
            this.cBSandHold.Size = new System.Drawing.Size(0x84, 0x11);
            this.cBSandHold.TabIndex = 0x17;
            this.cBSandHold.Text = "With Sample and Hold";
            this.cBSandHold.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x15a, 0xca);
            base.Controls.Add(this.cBSandHold);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.tBpar2);
            base.Controls.Add(this.tBPar1);
            base.Controls.Add(this.rB4);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonOK);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.numericUpDown1);
            base.Controls.Add(this.radioButtonExp);
            base.Controls.Add(this.radioButtonCos);
            base.Controls.Add(this.radioButtonSin);
            base.Name = "FormCurvePlotter";
            base.ShowIcon = false;
            this.Text = "Curve Plotter";
            base.FormClosing += new FormClosingEventHandler(this.FormCurvePlotter_FormClosing);
            this.numericUpDown1.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            this.meinMain.nUD1_2_5(this.numericUpDown1, 10.0, 10000.0);
            // The previous curve is removed first so that a count change replaces it instead of
            // adding another.
            if (this.meinMain.chart2D1.Counter > 0)
            {
                this.meinMain.chart2D1.clearLast();
            }
            this.buttonOK_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only the base disposal runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
