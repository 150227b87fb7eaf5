/*
 * A form that reads the current waveforms and settings from an oscilloscope through the parent
 * form's `mbSession`, draws them on a fixed-scale chart and prints the chart in landscape. `Load`
 * fixes the axes once and adds two text-only legend lines. `button2_Click` does the rest in order:
 * it queries the trigger mode, reads each shown channel and MATH, reads the time base and trigger
 * settings, fills the series and legend, and prints. The fields hold the results of the latest
 * query and pass them between those steps. Closing only hides the form, so the same instance and
 * its chart survive.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace VELVARIX7CSharp
{
    public class FormRigolSreenShot : Form
    {
#region VARIABLES

        string strXInc, strXOr, strTimeBaseScale, strTrigEdgeSour, strTrigEdgeLev, strTrigEdgeSlop, strTrigPulseMod;

        double dbXInc, dbXOr, dbTimeBaseScale, dbTrigEdgeLev;

        /// <summary>
        /// Index 0–3 is channels 1–4 and index 4 is MATH. After the ×25, `dbYInc` is volts per 25
        /// raw counts, which is one grid line on the 0–200 axis. For example, a YINC of 0.04 gives
        /// 1.00 V in the legend.
        /// </summary>
        double[] dbYInc = new double[5]; double[] dbYOr = new double[5];
        string[] strYInc = new string[4]; string[] strYOr = new string[4];

        string[] strMATHInc = new string[1]; string[] strMATHOr = new string[1];

        /// <summary>
        /// MATH gets three spaces here, so the legend's two-space check adds no coupling suffix for
        /// it.
        /// </summary>
        string[] strCoupMode = new string[5];

        /// <summary>
        /// Holds one time value for each of the 600 samples that NORM mode returns.
        /// </summary>
        double[] dbBufferX = new double[600];

  

        /// <summary>
        /// Indices 0–4 flag the traces in `Channels` order and 5–9 flag their position markers. A
        /// channel's two flags are always set or cleared together.
        /// </summary>
        int[] intChanDisp = new int[10];

        /// <summary>
        /// These strings are used to look up series by name in `chart1.Series`, so they must match
        /// the names given in `InitializeComponent`. Their order also fixes the index used into
        /// every per-channel array.
        /// </summary>
        string[] Channels = { "Channel 1", "Channel 2", "Channel 3", "Channel 4", "MATH", "Position 1", "Position 2", "Position 3", "Position 4", "Pos MATH" };        

        PageSetupDialog pageSetupDialog1;
        PrintDialog printDialog1;
        PrintDocument page = new PrintDocument();

        Button button2;

        FormRigolScope back;

        string TrigModus;
#endregion
        protected internal Chart chart1;
        LegendItem legendTimeScale = new LegendItem();
        LegendItem legendTriggerLevel = new LegendItem();
        Button button1;

        /// <summary>
        /// Each entry receives a raw `ReadByteArray` reply; the 11-byte header is then shifted out
        /// in place.
        /// </summary>
        byte[][] btWavChannel = new byte[5][];

        private IContainer components = null;

        /// <summary>
        /// `m` must not be null, because `Load` and both button handlers dereference `back`.
        /// </summary>
        public FormRigolSreenShot(FormRigolScope m)
        {
            InitializeComponent();
            back = m;
        }

        private void FormRigolSreenShot_Load(object sender, EventArgs e)
        {
            // With preview off, the window shrinks to 200×100, which cuts off most of the 947×712
            // chart.
            if (back.cBPreview.Checked == false) Size = new Size(200, 100);
            // The Y range 0–200 with an interval of 25 gives eight divisions and replaces the −2…6
            // range set in the designer. The transparent labels leave the grid without numbers.
            chart1.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.Transparent;
            chart1.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.Transparent;
            chart1.ChartAreas[0].AxisY.Maximum = 200;
            chart1.ChartAreas[0].AxisY.Minimum = 0;
            chart1.ChartAreas[0].AxisY.Interval = 25;

            // Transparent markers make these items text-only lines; their `Name` is filled in at
            // print time.
            chart1.Legends[0].CustomItems.Add(legendTimeScale);
            legendTimeScale.BorderColor= Color.Transparent;
            legendTimeScale.Color = Color.Transparent;

            chart1.Legends[0].CustomItems.Add(legendTriggerLevel);
            legendTriggerLevel.BorderColor = Color.Transparent;
            legendTriggerLevel.Color = Color.Transparent;

        }

        private void button2_Click(object sender, EventArgs e)
        {
            try 
            {
                back.mbSession.Write(":TRIG:MODE?");
                // The four-character reply is later inserted into the `:SOUR?` and `:LEV?`
                // commands and compared with `VIDEO`, `PULS` and `PATT`.
                TrigModus=back.mbSession.ReadString(4); 
                if (TrigModus == "VIDE") TrigModus = "VIDEO";

                // A reply shorter than three characters makes `Substring` throw, and the outer
                // catch handles it.
                if (TrigModus.Substring(0, 3) != "ALT")
                {
                    #region DATA SELECTION
                    back.mbSession.Write(":WAV:POIN:MODE NORM"); //NORMal = 600
                    back.mbSession.Write(":WAV:FORM BYTE");

                    #region asking displayed channels

                    // All ten flags are reset first, so a channel switched off since the last
                    // print is not drawn again.
                    for (int i = 0; i < 10; i++)
                    {
                        intChanDisp[i] = 0;
                    }

                    for (int i = 1; i < 5; i++)
                    {
                        back.mbSession.Write(":CHAN" + i.ToString() + ":DISP?");
                        if (Convert.ToInt16(back.mbSession.ReadString()) == 1)
                        {
                            intChanDisp[i - 1] = 1;
                            // Channel `i` uses slots `i-1` and `i+4`; for example, channel 2 sets
                            // flags 1 and 6.
                            intChanDisp[i + 4] = 1;
                            try
                            {
                                back.mbSession.Write(":WAV:DATA? CHAN" + i.ToString());
                                btWavChannel[i - 1] = back.mbSession.ReadByteArray();
                                // This moves the 600 samples after the 11-byte header to the
                                // front. A reply shorter than 611 bytes throws and lands in the
                                // catch below.
                                Array.Copy(btWavChannel[i - 1], 11, btWavChannel[i - 1], 0, 600);

                                back.mbSession.Write(":WAV:YINC? CHAN" + i.ToString());
                                strYInc[i - 1] = back.mbSession.ReadString();
                                dbYInc[i - 1] = double.Parse(strYInc[i - 1], CultureInfo.InvariantCulture) * 25;

                                back.mbSession.Write(":WAV:YOR? CHAN" + i.ToString());
                                strYOr[i - 1] = back.mbSession.ReadString();
                                dbYOr[i - 1] = double.Parse(strYOr[i - 1], CultureInfo.InvariantCulture);

                                back.mbSession.Write(":CHAN" + i.ToString() + ":COUP?");
                                strCoupMode[i - 1] = back.mbSession.ReadString();
                            }
                            catch (Exception hm)
                            {
                                MessageBox.Show("Keine Werte im Kanal Nr.:" + i.ToString(), " Kanalwahl korrekt ? ");
                                // Clearing both flags keeps the drawing loop away from this
                                // channel's incomplete data.
                                intChanDisp[i - 1] = 0;
                                intChanDisp[i + 4] = 0;
                                string Nummer = hm.Message;
                            }

                        }
                    }

                    #endregion

                    #region asking mathematics

                    back.mbSession.Write(":MATH:DISP?");
                    if (Convert.ToInt16(back.mbSession.ReadString()) == 1)
                    {
                        intChanDisp[4] = 1; intChanDisp[9] = 1;
                        back.mbSession.Write(":WAV:DATA? MATH");
                        btWavChannel[4] = back.mbSession.ReadByteArray();

                        // Unlike the channels, a failure here is not caught locally, so it aborts
                        // the whole print.
                        Array.Copy(btWavChannel[4], 11, btWavChannel[4], 0, 600);
                        back.mbSession.Write(":WAV:YINC? MATH");
                        strMATHInc[0] = back.mbSession.ReadString();
                        dbYInc[4] = double.Parse(strMATHInc[0], CultureInfo.InvariantCulture) * 25;  // * 25 only cosmetics, no meaning

                        back.mbSession.Write(":WAV:YOR? MATH");
                        strMATHOr[0] = back.mbSession.ReadString();
                        dbYOr[4] = double.Parse(strMATHOr[0], CultureInfo.InvariantCulture);
                        strCoupMode[4] = "   ";
                    }

                    #endregion

                    back.mbSession.Write(":WAV:XINC? CHAN1"); //Chan alle Chan gleiche Aufloesung
                    strXInc = back.mbSession.ReadString();
                    dbXInc = double.Parse(strXInc, CultureInfo.InvariantCulture);

                    back.mbSession.Write(":WAV:XOR? CHAN1");
                    strXOr = back.mbSession.ReadString();
                    dbXOr = double.Parse(strXOr, CultureInfo.InvariantCulture);

                    // This snaps the X origin to a whole multiple of XINC. For example, −0.00305 /
                    // 0.0001 = −30.5, which `Math.Round` takes to −30, giving −0.003.
                    dbXOr = Math.Round(dbXOr / dbXInc) * dbXInc;
                    for (int i = 0; i < 600; i++) dbBufferX[i] = dbXInc * i + dbXOr;

                    back.mbSession.Write(":TIM:SCAL?");
                    strTimeBaseScale = back.mbSession.ReadString();
                    dbTimeBaseScale = double.Parse(strTimeBaseScale, CultureInfo.InvariantCulture);

                    // Source and level are read under the current mode's subsystem, while the
                    // slope always comes from `EDGE`.
                    back.mbSession.Write(":TRIG:" + TrigModus + ":SOUR?");
                    strTrigEdgeSour = back.mbSession.ReadString();

                    back.mbSession.Write(":TRIG:" + TrigModus + ":LEV?");
                    strTrigEdgeLev = back.mbSession.ReadString();
                    dbTrigEdgeLev = double.Parse(strTrigEdgeLev, CultureInfo.InvariantCulture);

                    back.mbSession.Write(":TRIG:EDGE:SLOP?");
                    strTrigEdgeSlop = back.mbSession.ReadString();

                    back.mbSession.Write(":TRIGger:PULSe:MODE?");
                    strTrigPulseMod = back.mbSession.ReadString();

                    #endregion
                    #region DEFINE CHART STYLE


                    // Every series is emptied and hidden from the legend before drawing, so
                    // nothing from the previous print remains.
                    foreach (string Channel in Channels)
                    {

                        chart1.Series[Channel].Points.Clear();
                        chart1.Series[Channel].IsVisibleInLegend = false;


                        if (intChanDisp[Array.IndexOf(Channels, Channel)] == 1)
                        {

                            if (Array.IndexOf(Channels, Channel) < 5)
                            {
                                string s = string.Empty;
                                // Only the first two characters of the coupling reply pick the
                                // suffix; an empty string stays when none match.
                                if (strCoupMode[Array.IndexOf(Channels, Channel)].Substring(0, 2) == "DC") s = " = ";       
                                if (strCoupMode[Array.IndexOf(Channels, Channel)].Substring(0, 2) == "AC") s = " ~ ";
                                if (strCoupMode[Array.IndexOf(Channels, Channel)].Substring(0, 2) == "GN") s = " GND ";
                                if (strCoupMode[Array.IndexOf(Channels, Channel)].Substring(0, 2) == "  ") s = string.Empty;
                                       
                                chart1.Series[Channel].IsVisibleInLegend = true;

                          // For MATH (index 4), this text is replaced right below.
                          chart1.Series[Channel].LegendText = "CH " + (Array.IndexOf(Channels, Channel) + 1).ToString() + ": " +
                                    dbYInc[Array.IndexOf(Channels, Channel)].ToString("f2") + " V" + s;

                               if (Array.IndexOf(Channels, Channel) == 4)
                                   chart1.Series[Channel].LegendText = "MathScale:  " + 
                                       dbYInc[Array.IndexOf(Channels, Channel)].ToString("f2") + " V" + s;

                                  
                                  
                                for (int i = 0; i < 600; i++)
                                {
                            
                                    // Each plotted value is 200 minus the raw byte, so a byte of
                                    // 25 plots at 175 and a byte of 200 at 0.
                                    chart1.Series[Channel].Points.AddXY(dbBufferX[i], 200 - btWavChannel[Array.IndexOf(Channels, Channel)][i]);
                                }
                            }
                            else      // Positions
                            {
                                // Draws a short horizontal marker over samples 5–24. Because
                                // `dbYInc` already contains ×25, the height works out to YOR/YINC
                                // + 100; for example, YOR 0.5 and YINC 0.02 give 125.
                                for (int i = 5; i < 25; i++)
                                {
                                    chart1.Series[Channel].Points.AddXY(dbBufferX[i], dbYOr[Array.IndexOf(Channels, Channel) - 5] / dbYInc[Array.IndexOf(Channels, Channel) - 5] * 25 + 100);
                                }
                            }
                        }
                    }
                    // The X grid spacing is one twelfth of the span from sample 0 to sample 599.
                    chart1.ChartAreas[0].AxisX.Minimum = dbBufferX[0];

                    chart1.ChartAreas[0].AxisX.Interval = Math.Abs(dbBufferX[0] - dbBufferX[599]) / 12;

                    // The text shown for a custom legend item is its `Name`.
                    legendTimeScale.Name = "TB:  " + dbTimeBaseScale.ToString() + " s";

                    string f = string.Empty;
                    // Each later check overrides the earlier ones, so pulse, video and pattern
                    // modes replace the slope character.
                    if (strTrigEdgeSlop.Substring(0, 3) == "POS") f = "\uE001";
                    if (strTrigEdgeSlop.Substring(0, 3) == "NEG") f = "\uE002";
                    if (strTrigEdgeSlop.Substring(0, 3) == "ALT") f = "\uE003";

                    if (TrigModus == "PULS" && strTrigPulseMod.Substring(0, 1) == "+") f = "\uE004";
                    if (TrigModus == "PULS" && strTrigPulseMod.Substring(0, 1) == "-") f = "\uE005";

                    if (TrigModus == "VIDEO") f = "\uE006";

                    if (TrigModus == "PATT") f = "Pat";

                    string g = string.Empty;
                    // For a channel source, the single character at index 7 of the reply is used,
                    // which needs at least eight characters.
                    if (strTrigEdgeSour.Substring(0, 3) == "CHA") g = strTrigEdgeSour.Substring(7, 1);
                    if (strTrigEdgeSour.Substring(0, 3) == "EXT") g = "E";
                    if (strTrigEdgeSour.Substring(0, 3) == "ACL") g = "AC";

                    legendTriggerLevel.Name = f + "  " + g + "   " + dbTrigEdgeLev.ToString() + " V";

                    this.chart1.Titles[0].Text = "                Labor für Regelungstechnik   " + DateTime.Now.ToString();
 
                    #endregion
                    #region DEFINE PAGE
                    // Margins are left, right, top and bottom in hundredths of an inch.
                    PageSettings newPageSettings = new PageSettings();
                    newPageSettings.Landscape = true;
                    System.Drawing.Printing.Margins margins = new System.Drawing.Printing.Margins(80, 82, 0, 0);
                    newPageSettings.Margins = margins;
                    // The chart's own `PrintDocument` renders the chart, so it replaces the one
                    // created with the field.
                    page = this.chart1.Printing.PrintDocument;
                    page.DefaultPageSettings = newPageSettings;

                    #endregion
                    #region PRINT PAGE

                    // Prints directly to the default printer without showing a dialog.
                    page.Print();

                    #endregion
                }
                else MessageBox.Show("Drucken bei alternierenden Trigger nicht möglich!");
                    // Despite the indentation, this is not part of the `else`; it runs after
                    // either branch unless an exception skipped it.
                    back.mbSession.Write(":KEY:LOCK DIS");
            }

            catch (Exception en)
            {
                // Every query, parse or print failure above ends here with its message; the unlock
                // command is then not sent.
                MessageBox.Show("Print von FFT noch nicht möglich  \r\n" + en.Message);
  
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close and hiding instead keeps the chart and all query results in
            // this instance.
            e.Cancel = true;
            this.Hide();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Sends the same key-unlock command that follows a print, without querying or
            // printing.
            back.mbSession.Write(":KEY:LOCK DIS");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one chart area, a bottom-docked legend and ten line series named as in
        /// `Channels`; `Load` overrides the Y range set here.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            Series series5 = new Series();
            Series series6 = new Series();
            Series series7 = new Series();
            Series series8 = new Series();
            Series series9 = new Series();
            Series series10 = new Series();
            Title title1 = new Title();
            this.pageSetupDialog1 = new PageSetupDialog();
            this.printDialog1 = new PrintDialog();
            this.chart1 = new Chart();
            this.button2 = new Button();
            this.button1 = new Button();
            ((ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // chart1
            // 
            this.chart1.BackImageAlignment = ChartImageAlignmentStyle.Center;
            chartArea1.AxisX.IsMarginVisible = false;
            chartArea1.AxisX.MinorTickMark.Enabled = true;
            chartArea1.AxisY.Crossing = 0;
            chartArea1.AxisY.Interval = 1;
            chartArea1.AxisY.LabelStyle.ForeColor = Color.Transparent;
            chartArea1.AxisY.Maximum = 6;
            chartArea1.AxisY.Minimum = -2;
            chartArea1.AxisY.MinorTickMark.Enabled = true;
            chartArea1.CursorY.Interval = 2;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 100F;
            chartArea1.InnerPlotPosition.Width = 100F;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Docking = Docking.Bottom;
            legend1.HeaderSeparator = LegendSeparatorStyle.ThickLine;
            legend1.Name = "Legend1";
            legend1.TableStyle = LegendTableStyle.Wide;
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(44, 69);
            this.chart1.Name = "chart1";
            series1.BorderWidth = 10;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Line;
            series1.Color = Color.DarkGoldenrod;
            series1.Legend = "Legend1";
            series1.MarkerBorderWidth = 5;
            series1.Name = "Channel 1";
            series2.BorderWidth = 10;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Line;
            series2.Color = Color.DodgerBlue;
            series2.Legend = "Legend1";
            series2.Name = "Channel 2";
            series3.BorderWidth = 10;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Line;
            series3.Color = Color.Fuchsia;
            series3.Legend = "Legend1";
            series3.Name = "Channel 3";
            series4.BorderWidth = 10;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = SeriesChartType.Line;
            series4.Color = Color.Blue;
            series4.Legend = "Legend1";
            series4.Name = "Channel 4";
            series5.BorderWidth = 10;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = SeriesChartType.Line;
            series5.Color = Color.FromArgb(64, 0, 64);
            series5.Legend = "Legend1";
            series5.Name = "MATH";
            series6.BorderWidth = 10;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = SeriesChartType.Line;
            series6.Color = Color.DarkGoldenrod;
            series6.IsVisibleInLegend = false;
            series6.Legend = "Legend1";
            series6.Name = "Position 1";
            series7.BorderWidth = 10;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = SeriesChartType.Line;
            series7.Color = Color.DodgerBlue;
            series7.IsVisibleInLegend = false;
            series7.Legend = "Legend1";
            series7.Name = "Position 2";
            series8.BorderWidth = 10;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = SeriesChartType.Line;
            series8.Color = Color.Fuchsia;
            series8.IsVisibleInLegend = false;
            series8.Legend = "Legend1";
            series8.Name = "Position 3";
            series9.BorderWidth = 10;
            series9.ChartArea = "ChartArea1";
            series9.ChartType = SeriesChartType.Line;
            series9.Color = Color.Blue;
            series9.IsVisibleInLegend = false;
            series9.Legend = "Legend1";
            series9.Name = "Position 4";
            series10.BorderWidth = 10;
            series10.ChartArea = "ChartArea1";
            series10.ChartType = SeriesChartType.Line;
            series10.Color = Color.FromArgb(64, 0, 64);
            series10.IsVisibleInLegend = false;
            series10.Legend = "Legend1";
            series10.Name = "Pos MATH";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Series.Add(series5);
            this.chart1.Series.Add(series6);
            this.chart1.Series.Add(series7);
            this.chart1.Series.Add(series8);
            this.chart1.Series.Add(series9);
            this.chart1.Series.Add(series10);
            this.chart1.Size = new Size(947, 712);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            title1.Alignment = ContentAlignment.MiddleLeft;
            title1.Name = "Title1";
            this.chart1.Titles.Add(title1);
            // 
            // button2
            // 
            this.button2.Location = new Point(44, 22);
            this.button2.Name = "button2";
            this.button2.Size = new Size(110, 23);
            this.button2.TabIndex = 0;
            this.button2.Text = "Print Screen";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(1000, 759);
            this.button1.Name = "button1";
            this.button1.Size = new Size(34, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Rmt";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // FormRigolSreenShot
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1043, 803);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.chart1);
            this.Name = "FormRigolSreenShot";
            this.Text = " Rigol Scope Print Screenshot by Jan Beispiel";
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new EventHandler(this.FormRigolSreenShot_Load);
            ((ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
