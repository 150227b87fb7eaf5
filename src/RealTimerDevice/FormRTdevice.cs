/*
 * Plots a measured value in blue and, optionally, a setpoint in green as a trace that sweeps
 * across a picture box, adding one segment per DrawRT call. DrawRT turns volts into pixel rows
 * using stepy and startP. The voltage-range handler and the resize handler recompute both from
 * height, range and pos0V. The time-range handler sets tdisplay, which DrawRT combines with width
 * and T0 to get the horizontal step. At the right edge the trace wraps to x = 0.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Sockets;
using System.Timers;
using  VELVARIX7CSharp;

namespace RealTimerDevice
{
	/// <summary>
	/// Real-time display of a measured value and a setpoint.
	/// </summary>
	public class FormRTdevice : System.Windows.Forms.Form
	{	
		// variables
		private System.Drawing.Graphics gPB;
		private Pen p;
		private Pen wp;
		private Point poi1;
		private Point wp1;
		private Point poi2;
		private Point wp2;
		private SolidBrush pbrush;

		private VELVARIX7CSharp.FormMain meinMain;

		/// <summary>
		/// While false, the next DrawRT call only records start points and draws nothing.
		/// </summary>
		private bool xindex = false;
		/// <summary>
		/// Cleared during a resize so DrawRT skips drawing while gPB is being replaced.
		/// </summary>
		private bool drawOK = true;
		private int wy;
		private int y;
		/// <summary>
		/// Pixels per volt; startP is the pixel row of 0 V. With height 200, range 20 and pos0V
		/// 0.5, stepy is 10 and startP is 100, so +10 V maps to y 0 and -10 V to y 200.
		/// </summary>
		private int stepy = 10;
		private int height;
		private int width;
		private int startP = 100;
		public int x = 0;
		private int range = 20;
		private double tdisplay = 2;
		private double pos0V = 0.5;
		/// <summary>
		/// Holds the fractional x so that steps smaller than a pixel still add up.
		/// </summary>
		public double xreal = 0;
		private double stepx = 3.0;
		
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxUrange;
		private System.Windows.Forms.Label label2;
		
		private System.Windows.Forms.ComboBox comboBoxTrange;
		
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
				
		private System.Windows.Forms.CheckBox cBStayOnTop;
		private System.Windows.Forms.CheckBox cBWithoutClear;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.Label label6;
		public System.Windows.Forms.Label label3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormRTdevice(VELVARIX7CSharp.FormMain m)
		{
			//
			// Required for Windows Form Designer support
			//
			meinMain = m;
			
			InitializeComponent();
			//
			// Create a new brush.
			//
			pbrush = new SolidBrush(Color.White);
			//
			// Create a new pen.
			//
			p = new Pen(Color.Blue, 1);
			wp = new Pen(Color.Green, 1);
						
			height = 200;
			width = 600;
			xreal = 0;
			gPB = Graphics.FromHwnd(pictureBox1.Handle);
		}

		private void FormRTdevice_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Hides instead of closing, so this instance and its trace state can be shown again.
			e.Cancel = true;
			this.Visible = false;
		}

		private void FormRTdevice_Load(object sender, System.EventArgs e)
		{
			pictureBox1.BackColor = Color.White;
		}

		public void DrawRT(double w, double val, bool drawW, double T0)
		{
			if (drawOK)
			{
				// Only val is clamped; the setpoint w is not.
				if (val > 20) val = 20;
				if (val < -20) val = -20;

				// Pixels per call, for example width 600, T0 0.01 and tdisplay 2 give 3, so 200
				// calls cross the width.
				stepx = width * T0 / tdisplay;
				wy = (int)(startP - w * stepy);
				if (!xindex || x < 0)
				{
					x = 0;
					xreal = 0;
					y = (int)(startP - val * stepy);
					poi1 = new Point(x, y);
					xindex = true;
					wp1 = new Point(x, wy);
				}
				else
				{
					xreal = xreal + stepx;
					x = (int)xreal;
					wp2 = new Point(x, wy);
				
					y = (int)(startP - val * stepy);
					// On wrap no segment is drawn; both start points move to the left edge for the
					// next call.
					if (xreal >= width)
					{
						xreal = 0;
						x = 0;
						poi2 = new Point(x, y);
						wp2 = new Point(x, wy);
					}
					else
					{
						poi2 = new Point(x, y);
						wp2 = new Point(x, wy);
						gPB.DrawLine(p, poi1, poi2);
						if (drawW)
						{
							gPB.DrawLine(wp, wp1, wp2);
						}
					}
					wp1 = wp2;
					poi1 = poi2;
					// Whites out a 30-pixel strip just right of the new point, erasing the older
					// trace ahead of the pen.
					if (!cBWithoutClear.Checked)
						gPB.FillRectangle(pbrush, x + 1, 0, 30, pictureBox1.Height);
				}
			}
		}
		
		

		private void comboBoxUrange_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// If no entry matches, range and pos0V keep their previous values.
			if (comboBoxUrange.SelectedItem.ToString() == "-10V bis +10V")
			{	
				range = 20;
				pos0V = 0.5;
			}
			if (comboBoxUrange.SelectedItem.ToString() == "  -5V bis +5V")
			{	
				range = 10;
				pos0V = 0.5;
			}
			if (comboBoxUrange.SelectedItem.ToString() == "  -2V bis +2V")
			{	
				range = 4;
				pos0V = 0.5;
			}
			if (comboBoxUrange.SelectedItem.ToString() == "  -1V bis +1V")
			{	
				range = 2;
				pos0V = 0.5;
			}
			if (comboBoxUrange.SelectedItem.ToString() == "   0V bis +10V")
			{	
				range = 10;
				pos0V = 1.0;
			}
			if (comboBoxUrange.SelectedItem.ToString() == "   0V bis +5V")
			{	
				range = 5;
				pos0V = 1.0;
			}
			if (comboBoxUrange.SelectedItem.ToString() == "   0V bis +2V")
			{	
				range = 2;
				pos0V = 1.0;
			}
			if (comboBoxUrange.SelectedItem.ToString() == "   0V bis +1V")
			{	
				range = 1;
				pos0V = 1.0;
			}
			if (comboBoxUrange.SelectedItem.ToString() == "   3V bis 6V")
			{	
				range = 3;
				pos0V = 2.0;
			}


			// Integer division: height 200 and range 3 give 66, and pos0V 2.0 gives startP 400, so
			// 3 V lands at y 202 and 6 V at y 4.
			stepy = height / range;
			startP = (int)(System.Math.Round(height * pos0V));

			
		}

		private void comboBoxTrange_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// DrawRT reads tdisplay on every call, so the new step applies from the next sample.
			if (comboBoxTrange.SelectedItem.ToString() == "5 sec")
			{	
				
				tdisplay = 5.0;
			}
			if (comboBoxTrange.SelectedItem.ToString() == "2 sec")
			{	
				
				tdisplay = 2.0;
			}
			if (comboBoxTrange.SelectedItem.ToString() == "1 sec")
			{	
				
				tdisplay = 1.0;
			}
			if (comboBoxTrange.SelectedItem.ToString() == "10 sec")
			{	
				
				tdisplay = 10.0;
			}
			if (comboBoxTrange.SelectedItem.ToString() == "20 sec")
			{	
				
				tdisplay = 20.0;
			}
			if (comboBoxTrange.SelectedItem.ToString() == "0.1 sec")
			{	
				
				tdisplay = 0.1;
			}
			if (comboBoxTrange.SelectedItem.ToString() == "0.5 sec")
			{	
				
				tdisplay = 0.5;
			}
		}

		
		private void pictureBox1_SizeChanged(object sender, System.EventArgs e)
		{
			drawOK = false;
			
			// Replaces the Graphics after a resize, then applies the same scaling rules as the
			// range handler.
			if(gPB != null) gPB.Dispose();

			gPB = Graphics.FromHwnd(pictureBox1.Handle);
			
			height = pictureBox1.Height;
			width = pictureBox1.Width;
			stepy = height / range;
			startP = (int)(System.Math.Round(height * pos0V));
			
			drawOK = true;
		}

		private void cBStayOnTop_CheckedChanged(object sender, System.EventArgs e)
		{
			TopMost = cBStayOnTop.Checked;
		}

		/// <summary>
		/// xindex stays true, so the next DrawRT draws a segment from the top-left corner (0,0) to
		/// its new point.
		/// </summary>
		public void Clear()
		{
			x = 0;
			xreal = 0;
			poi1 = new Point(0, 0);
			wp1 = new Point(0, 0);

			SolidBrush pbrush = new SolidBrush(System.Drawing.Color.White);
			gPB.FillRectangle(pbrush, 0, 0, pictureBox1.Width, pictureBox1.Height);
		}
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxUrange = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxTrange = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.cBWithoutClear = new System.Windows.Forms.CheckBox();
			this.cBStayOnTop = new System.Windows.Forms.CheckBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(22, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "U-range";
			// 
			// comboBoxUrange
			// 
			this.comboBoxUrange.DisplayMember = "-10V bis +10V";
			this.comboBoxUrange.FormattingEnabled = true;
			this.comboBoxUrange.Items.AddRange(new object[] {
            "-10V bis +10V",
            "  -5V bis +5V",
            "  -2V bis +2V",
            "  -1V bis +1V",
            "   0V bis +10V",
            "   0V bis +5V",
            "   0V bis +2V",
            "   0V bis +1V",
            "   3V bis 6V"});
			this.comboBoxUrange.Location = new System.Drawing.Point(12, 25);
			this.comboBoxUrange.Name = "comboBoxUrange";
			this.comboBoxUrange.Size = new System.Drawing.Size(98, 21);
			this.comboBoxUrange.TabIndex = 2;
			this.comboBoxUrange.Text = "-10V bis +10V";
			this.comboBoxUrange.SelectedIndexChanged += new System.EventHandler(this.comboBoxUrange_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(148, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "t-range";
			// 
			// comboBoxTrange
			// 
			this.comboBoxTrange.FormattingEnabled = true;
			this.comboBoxTrange.Items.AddRange(new object[] {
            "5 sec",
            "2 sec",
            "1 sec",
            "10 sec",
            "20 sec",
            "0.5 sec",
            "0.1 sec"});
			this.comboBoxTrange.Location = new System.Drawing.Point(123, 25);
			this.comboBoxTrange.Name = "comboBoxTrange";
			this.comboBoxTrange.Size = new System.Drawing.Size(93, 21);
			this.comboBoxTrange.TabIndex = 4;
			this.comboBoxTrange.Text = "2s";
			this.comboBoxTrange.SelectedIndexChanged += new System.EventHandler(this.comboBoxTrange_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(306, 33);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(25, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "      ";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(370, 33);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(28, 13);
			this.label6.TabIndex = 8;
			this.label6.Text = "       ";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.cBWithoutClear);
			this.panel1.Controls.Add(this.cBStayOnTop);
			this.panel1.Controls.Add(this.comboBoxUrange);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.comboBoxTrange);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(602, 56);
			this.panel1.TabIndex = 9;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(306, 13);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(28, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "       ";
			// 
			// cBWithoutClear
			// 
			this.cBWithoutClear.AutoSize = true;
			this.cBWithoutClear.Location = new System.Drawing.Point(497, 32);
			this.cBWithoutClear.Name = "cBWithoutClear";
			this.cBWithoutClear.Size = new System.Drawing.Size(90, 17);
			this.cBWithoutClear.TabIndex = 10;
			this.cBWithoutClear.Text = "Without Clear";
			this.cBWithoutClear.UseVisualStyleBackColor = true;
			// 
			// cBStayOnTop
			// 
			this.cBStayOnTop.AutoSize = true;
			this.cBStayOnTop.Location = new System.Drawing.Point(497, 12);
			this.cBStayOnTop.Name = "cBStayOnTop";
			this.cBStayOnTop.Size = new System.Drawing.Size(86, 17);
			this.cBStayOnTop.TabIndex = 9;
			this.cBStayOnTop.Text = "Stay On Top";
			this.cBStayOnTop.UseVisualStyleBackColor = true;
			this.cBStayOnTop.CheckedChanged += new System.EventHandler(this.cBStayOnTop_CheckedChanged);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Location = new System.Drawing.Point(0, 56);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(602, 202);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.SizeChanged += new System.EventHandler(this.pictureBox1_SizeChanged);
			// 
			// FormRTdevice
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(602, 258);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.panel1);
			this.Name = "FormRTdevice";
			this.Text = "FormRTdevice";
			this.Load += new System.EventHandler(this.FormRTdevice_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRTdevice_FormClosing);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
	
}
