/*
 * Edits the coefficients of a digital transfer function F(z) of degree m in a grid. Row 0 holds
 * the leading numerator coefficient, and rows 1..m hold ai (denominator) and bi (numerator).
 * calcbodedig evaluates the frequency response at points spaced linearly or logarithmically
 * between a start and an end angular frequency, writing magnitude (dB) and phase (degrees) tables
 * that DrawMag and DrawPhi hand to the main form's chart and that can be saved as text files.
 * Filters are loaded from and saved to line-based .fz files in one shared layout, and the
 * coefficients can also be written to the registry. The same coefficients drive a real-time
 * difference equation: buttonDFon_Click copies them into DF1/DF2 via initDF and starts a
 * microsecond timer whose handler reads an ADC channel, filters the sample using the Dxein/Dxout
 * histories and writes a DAC channel through meinMain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace VELVARIX7CSharp
{
    public class FDigitalFilter : Form
    {
        /// <summary>
        /// Length of the history and coefficient arrays; indices up to Dmgrad + 1 are used, and
        /// degreen caps the degree at 12.
        /// </summary>
        public const int maxgrad = 20;
        /// <summary>
        /// Filter output of the last timer tick; it is kept between ticks so the next tick can push
        /// it into Dxout[1] before computing a new one.
        /// </summary>
        private double sum = 0;
        /// <summary>
        /// Input history: after the shift in the timer handler, Dxein[1] is the newest sample x[k]
        /// and Dxein[j + 1] is x[k - j].
        /// </summary>
        public double[] Dxein = new double[maxgrad];
        /// <summary>
        /// Output history: Dxout[j] holds y[k - j], the output from j ticks earlier.
        /// </summary>
        public double[] Dxout = new double[maxgrad];
        /// <summary>
        /// DF1[1..m] are the denominator coefficients ai and DF2[0..m] the numerator coefficients
        /// bi, copied from the grid by initDF; DF1[0] is not used.
        /// </summary>
        public double[] DF1 = new double[maxgrad];
        public double[] DF2 = new double[maxgrad];

        private string radianfrequencyw = "Radian Frequency w";
        private string points = "Points";
        /// <summary>
        /// Sweep range: Dw_start and Dendw are angular frequencies, Ddek is the number of decades
        /// between them and Dw_zahl is the point count; FAwritewedit keeps Dendw = Dw_start *
        /// 10^Ddek.
        /// </summary>
        private double Dw_start;
        private double Dendw;
        private double Ddek;
        private int Dw_zahl;
        public int Dmgrad = 0;
        private double ln10 = Math.Log(10.0);
        const double pi = Math.PI;
        /// <summary>
        /// Design sampling time, read from .fz files and shown read-only in Et0des. t0run is the
        /// sampling time used for the response and the timer, and tzint is a dead time counted in
        /// multiples of t0run.
        /// </summary>
        public double t0des = 0.314;
        private double tzint;
        private double t0run;
        public string coeff;
        public string wrongfileformat;
        public string bottomtitle;
        private FormMain meinMain;
        /// <summary>
        /// Upper limit for the number of sweep points.
        /// </summary>
        int anzahl = 32767;
        /// <summary>
        /// Row object that the constructor inserts once as grid row 0.
        /// </summary>
        private DataGridViewRow row = new DataGridViewRow();
        private string CRLF = "\r\n";
        private double stoptm;
        /// <summary>
        /// Drives EventVomMMTimer; its Interval is in microseconds, so 10000 means 10 ms.
        /// </summary>
        private readonly MicroLibrary.MicroTimer _microTimer;
        /// <summary>
        /// Started in the constructor and never stopped, so ElapsedTicks serves as a running clock
        /// for all timing fields below.
        /// </summary>
        private System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();

        /// <summary>
        /// starttmMM and stoptmMM are the tick counts at the previous and current timer callback.
        /// timeAvrMM sums the gaps between callbacks, timeAvr sums the handler run times, TimeMin
        /// keeps the shortest run time and cntMM counts callbacks since the last display update.
        /// </summary>
        private double starttmMM;
        private double stoptmMM;
        private double timeAvr = 0;
        private double timeAvrMM = 0;
        private double TimeMin = 0;
        private int cntMM = 1;  

        /// <summary>
        /// Mirrors cBImpulseOn so the timer handler reads a plain field.
        /// </summary>
        private bool impulson = false;
        /// <summary>
        /// Sets a 0.01 rad/s start with 4 decades and 1000 points, so FAwritewedit shows an end of
        /// 100 rad/s. Grid row 0 is seeded with 1 in both columns at degree 0, giving F(z) = 1. The
        /// timer is only configured here; buttonDFon_Click starts it.
        /// </summary>
        public FDigitalFilter(FormMain m)
        {
            
            InitializeComponent();
            meinMain = m;
            
            Dw_start = 0.01;
            Ddek = 4;
            Dw_zahl = 1000;
            FAwritewedit();


            dataGridView1.Rows.Insert(0, row);

            coeff = "coeff";
            dataGridView1.Rows[0].Cells[0].Value = "coeff 0";
            dataGridView1.Rows[0].Cells[1].Value = "1";
            dataGridView1.Rows[0].Cells[2].Value = "1";

            wrongfileformat = "Wrong file format";

            label_points.Text = points + "< " + anzahl.ToString();
            _microTimer = new MicroLibrary.MicroTimer();
            _microTimer.MicroTimerElapsed += new MicroLibrary.MicroTimer.MicroTimerElapsedEventHandler(EventVomMMTimer);
            _microTimer.Interval = 10000; // 100 Hz
            stopwatch.Start();
        }

        /// <summary>
        /// Replaces the visible texts with German ones; it also changes the points word used in
        /// chart titles and resets FilterName.
        /// </summary>
        public void deutsch()
        {
            this.Text = "Modifiziere digitales Filter für Bodediagramm";
            label9.Text = "Grad m des Filters";
            label11.Text = "Entwurfsabtastzeit";
            label12.Text = "Laufzeit - Abtastzeit";
            labelFN.Text = "Keine Datei";
            labelContDelay.Text = "freie Totzeit";
            label10.Text = "Totzeit n*To";
            label1.Text = "Bode-Diagramm-Parameter";

            points = "Punkte";
            label_points.Text = "Punkte";
            label_decades.Text = "Dekaden";
            groupBox5.Text = "Start Frequenz";
            groupBox3.Text = "End-Frequenz";
            groupBox4.Text = "Kurvenparameter";
            groupBox2.Text = "Phasen- Wrapping";

            open.ToolTipText = "Lade digitales Filter als *.fz-Datei";
            save.ToolTipText = "Speichere digitales Filter als *.fz-Datei";
            toolStripButton1.ToolTipText = "Speichere Bode- Daten als *.bdf, *,gpf und *.gpp- Datei";
            toolStripButtonWriteF.ToolTipText = "Zeichne Betragskurve in Main Form";
            toolStripButtonWritephi.ToolTipText = "Zeichne Phasenkurve in Main Form";
            close.ToolTipText = "Schließe das Fenster";
            toolStripButton2.ToolTipText = "Öffne Frequenz- Rechner";
            FilterName = "neu";

            groupBoxDF.Text = "Digitales Echtzeitfilter";
            buttonDFoff.Text = "Deaktivieren";
            buttonDFon.Text = "Aktivieren";
            labelSelADC.Text = "gewähltes AD- Modul: ";
            labelADCCard.Text = "Nix";
            label1.Text = "Periode To";
            labelDuration.Text = "Rechenzeit: ";
            labelMinDur.Text = "Minimalwert :";
            cBFilteron.Text = "Filter aus, dann Abtast-Halte-Glied" ;
        }
        private void degreen_ValueChanged(object sender, EventArgs e)
        {
            while (dataGridView1.RowCount < degreen.Value + 1)
            {
                // Adds rows at the end until the grid holds rows 0..degree. The value may change
                // by more than 1 per event.
                dataGridView1.Rows.Insert(dataGridView1.RowCount, 1);
                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[0].Value = coeff + " " + (dataGridView1.RowCount - 1).ToString();
            }
            while (dataGridView1.RowCount > degreen.Value + 1)
            {
                // Removes the last row until the grid holds degree+1 rows again.
                dataGridView1.Rows.RemoveAt(dataGridView1.RowCount - 1);
            }

            // Dmgrad is the degree used by calcbodedig, initDF and the timer handler, and it is
            // set only after the grid has matching rows.
            Dmgrad = (int)degreen.Value;
        }

        /// <summary>
        /// Evaluates F(e^{jwT}) = (b0 + sum of bj e^{-jjwT}) / (1 + sum of aj e^{-jjwT}) with T =
        /// t0run at Dw_zahl frequencies, appending one line per point to each table. All inputs are
        /// read afresh from the text boxes and grid, so callers must commit pending grid edits
        /// first.
        /// </summary>
        private void calcbodedig()
        {
            double a;
            double b;
            double c;
            double d;
            double e;
            double f;

            double xx;
            double h;
            double i;
            int j;
            int k;

            double m;
            double n;
            double p;
            double q;

            double var1;
            double var2;
            double var3;
            double var4;

            // Layout: [1..m] holds ai from column 1 of rows 1..m, [m + 1] holds b0 from row 0, and
            // [m + 1 + j] holds bj from column 2 of row j. Row 0's column 1 is not read; the
            // denominator's leading term is the constant 1 set in var3.
            double[] coeffarray = new double[41];
            double err = 0;
            double delay = 0;

            string aw;
            string anm;
            string aph;

            // The tables are cleared and hidden while the sweep appends to them, then shown again
            // after the loop.
            tBMagnitude.Clear();
            tBPhi.Clear();
            textBox3.Clear();
            tBMagnitude.Visible = false;
            tBPhi.Visible = false;
            textBox3.Visible = false;

            meinMain.ConvertToDouble(Et0run.Text, ref t0run);
            meinMain.ConvertToDouble(Etz.Text, ref tzint);
            meinMain.ConvertToDouble(tBContDelay.Text, ref delay);
         
            readw_values();

            meinMain.ConvertToDouble(Edmaxdb.Text, ref err);
            // Clipping limits for the magnitude ratio. With the default 120 dB, h = 10^6 and i =
            // 10^-6, so ratios outside that band are written as +120 or -120 dB instead of their
            // logarithm.
            h = Math.Exp(ln10 * err / 20);
            i = 1 / h;
           
            meinMain.ConvertToDouble(dataGridView1.Rows[0].Cells[2].Value.ToString(),ref coeffarray[Dmgrad + 1]);
            
            for (j = 1; j <= Dmgrad ; j++)
            {

                meinMain.ConvertToDouble(dataGridView1.Rows[j].Cells[1].Value?.ToString() ?? "0",ref coeffarray[j]);
                meinMain.ConvertToDouble(dataGridView1.Rows[j].Cells[2].Value?.ToString() ?? "0",ref coeffarray[j + Dmgrad + 1]);
            }

            a = Dw_start;
            // Step factors: logarithmic points multiply by c = 10^(Ddek/(Dw_zahl - 1)), so that
            // the last point lands on Dendw. For example, 4 decades over 1000 points gives c =
            // 10^(4/999) ≈ 1.0093. Linear points add b instead.
            c = Math.Exp(Math.Log(10) * Ddek / (Dw_zahl - 1));
            b = (Dendw - a) / (Dw_zahl - 1);
            
            
            f = 180 / pi;
            // m, p and n are pi/2, 2*pi and 3*pi/2, the bounds used by the phase-wrap loops.
            m = pi / 2;
            p = 2 * pi;
            n = 3 * pi / 2;

            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Maximum = Dw_zahl;
            for (k = 0; k <= Dw_zahl - 1; k++)
            {
                toolStripProgressBar1.Value = k;
                // DoEvents lets the progress bar repaint during a long sweep.
                Application.DoEvents();

                // xx is the normalised angle w*T; each term j uses e^{-j*xx}, split into a cosine
                // part and a negative sine part.
                xx = a * t0run;

                // var1 and var2 accumulate the real and imaginary parts of the numerator, starting
                // at b0; var3 and var4 do the same for the denominator, starting at 1.
                var1 = coeffarray[1 + Dmgrad];
                var2 = 0;

                var3 = 1;
                var4 = 0;

                for (j = 1; j <= Dmgrad; j++)
                {
                    q = coeffarray[1 + j + Dmgrad];
                    var1 += q * Math.Cos(j * xx);

                    var2 -= q * Math.Sin(j * xx);

                    q = coeffarray[j];
                    var3 += q * Math.Cos(j * xx);

                    var4 -= q * Math.Sin(j * xx);
                }

                e = Math.Sqrt((var1 * var1 + var2 * var2) / (var3 * var3 + var4 * var4));
                d = Math.Atan2(var2, var1) - Math.Atan2(var4, var3);
                // A pure delay adds -w*(tzint*t0run + delay) radians. For example, tzint = 2,
                // t0run = 0.01 s and delay = 0 at w = 10 rad/s subtract 0.2 rad.
                d -= (tzint * t0run + delay) * a;

                // -270° wrapping maps the phase into [-3pi/2, pi/2] and -180° maps it into [-pi,
                // pi]; with no wrapping, the raw atan2 difference minus the delay term is kept.
                if (rb270.Checked == true && rb180.Checked == false && rbNophwrap.Checked == false)
                {
                    while (d < -n)
                        d += p;
                    while (d > m)
                        d -= p;
                }
                if (rb270.Checked == false && rb180.Checked == true && rbNophwrap.Checked == false)
                {
                    while (d < -pi)
                        d += p;
                    while (d > pi)
                        d -= p;
                }

                // The first value of each line is w/(2*pi), taken before a is advanced to the next
                // point.
                aw = (a / 2.0 / pi).ToString("G16");
                if (radioButton_lin.Checked == true)
                    a += b;
                else
                    a = a * c;
                // Outside the band the dB value is clamped to ±err; inside it is 20*log10 of the
                // ratio.
                if (e < i)
                    var1 = -err;
                else if (e > h)
                    var1 = err;
                else
                    var1 = 20 * Math.Log10(e);

                anm = (var1).ToString("G16");
                aph = (d * f).ToString("G16");

                tBMagnitude.AppendText("      " + aw + " " + anm + CRLF);
                tBPhi.AppendText("      " + aw + " " + aph + CRLF);
                textBox3.AppendText("      " + aw + " " + anm + " " + aph + CRLF);
            }
            tBMagnitude.Visible = true;
            tBPhi.Visible = true;
            textBox3.Visible = true;
            toolStripProgressBar1.Visible = false;
            // Used as the chart's bottom title by DrawMag and DrawPhi.
            bottomtitle = "<-- " + radianfrequencyw + "-->";
        }

        private void Etz_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking the info label opens ecomment for editing; ecomment_Leave copies the
        /// text back and hides the box again.
        /// </summary>
        private void commlab_DoubleClick(object sender, EventArgs e)
        {
            ecomment.Visible = true;
            ecomment.Text = commlab.Text;
        }

        private void ecomment_Leave(object sender, EventArgs e)
        {
            ecomment.Visible = false;
            commlab.Text = ecomment.Text;
        }
        /// <summary>
        /// Leaving each sampling-time box stores its parsed value in the matching field.
        /// </summary>
        private void Etz_Leave(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(Etz.Text, ref tzint);
        }

        private void Et0des_Leave(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(Et0des.Text, ref t0des);
        }

        /// <summary>
        /// A zero value is replaced by 1e-4 s, and the text is also copied into the step-response
        /// form's Et0run box.
        /// </summary>
        private void Et0run_Leave(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(Et0run.Text, ref t0run);
            if (t0run == 0.0)
                t0run = 1.0E-4;
            meinMain.fstepresp.Et0run.Text = Et0run.Text;
        }
       
        private string FilterName;

        /// <summary>
        /// Reads the chosen file line by line into a list and hands it to
        /// copyList2DigitalFilterForm. Any exception, including a non-integer degree line, is shown
        /// in a message box.
        /// </summary>
        private void open_Click_1(object sender, EventArgs e)
        {
            try
            {
                List<string> strList = new List<string>();

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string outstr;
                    tabControl1.SelectedTab = tabpage1;
                    
                    labelFN.Text = openFileDialog1.FileName;
                    FilterName = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);

                    StreamReader datei = new StreamReader(openFileDialog1.FileName, Encoding.Default);

                    outstr = "";
                    while (outstr != null)
                    {
                        outstr = datei.ReadLine();

                        if (outstr != null)
                        {
                            strList.Add(outstr);
                        }
                    }

                    datei.Close();
                    copyList2DigitalFilterForm(strList);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }
        }
        
        public void copyList2DigitalFilterForm(List<string> pList)
        {
            int j;
            int length = pList.Count;
            string[] text = new string[10];

            ecomment.Text = pList[0];
            ecomment.Visible = true;
            // Convert.ToInt32 throws on text that is not an integer.
            double tzahl = Convert.ToInt32(pList[1]);
            // Lowering degreen once per extra row fires degreen_ValueChanged each time, which
            // trims the grid down to row 0. This happens even when the format check below then
            // fails.
            int l = dataGridView1.RowCount - 1;
            for (j = 0; j < l; j++)
                degreen.Value--;

            if (tzahl  + 4 > length)
                MessageBox.Show(wrongfileformat);
            
            else
            {
                meinMain.datatools.Str2NString(pList[2], ref text,' ');
                dataGridView1.Rows[0].Cells[1].Value = text[0];
                dataGridView1.Rows[0].Cells[2].Value = text[1];

                // Each step raises degreen first, so degreen_ValueChanged adds row j - 2 before
                // its cells are written. After the loop, j = m + 3, the index of the t0des line.
                for (j = 3; j <= tzahl + 2; j++)
                {
                    degreen.Value++;
                    meinMain.datatools.Str2NString(pList[j], ref text,' ');
                    dataGridView1.Rows[j - 2].Cells[1].Value = text[0];
                    dataGridView1.Rows[j - 2].Cells[2].Value = text[1];
                }
                meinMain.ConvertToDouble(pList[j], ref t0des);
                Et0des.Text = t0des.ToString("G16");

                // The run sampling time starts equal to the design one.
                Et0run.Text = Et0des.Text;

                if (length > j + 1)
                {
                    meinMain.ConvertToDouble(pList[j + 1], ref tzint);
                    Etz.Text = tzint.ToString("G16");
                }

                if (length > j + 2)
                {
                    
                    // An empty delay line keeps the current tBContDelay text.
                    if (pList[j + 2] != "")
                    {
                        tBContDelay.Text = pList[j + 2]; 
                    }
                }
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing only hides the form, so the grid, settings and any running timer remain for the
        /// next Show.
        /// </summary>
        private void FDigitalFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }

        /// <summary>
        /// Derives Dendw = Dw_start * 10^Ddek and writes start and end as angular frequency, as
        /// frequency w/2pi and as log10 w. For example, 0.01 and 4 decades give 100, then 0.00159
        /// and 15.9, then -2 and 2. Every range editor calls this after changing Dw_start, Dendw or
        /// Ddek.
        /// </summary>
        private void FAwritewedit()
        {
            Ewstart.Text = Dw_start.ToString("G10");

            Dendw = Dw_start * Math.Exp(ln10 * Ddek);
            Ewend.Text = Dendw.ToString("G10");

            Efstart.Text = (Dw_start / 2.0 / pi).ToString("G10");
            Efend.Text = (Dendw / 2.0 / pi).ToString("G10");

            Edek.Text = Ddek.ToString("G10");
            Epoints.Text = Dw_zahl.ToString("G10");

            Elogw.Text = Math.Log10(Dw_start).ToString("G10");
            ElogwEnd.Text = Math.Log10(Dendw).ToString("G10");
        }

        private void Ewstart_Leave(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(Ewstart.Text, ref Dw_start);
            FAwritewedit();
        }

        /// <summary>
        /// f is seeded with the current start frequency before the box text is converted, and the
        /// result is turned back into angular frequency.
        /// </summary>
        private void Efstart_Leave(object sender, EventArgs e)
        {
            double f = Dw_start / 2.0 / pi;
            meinMain.ConvertToDouble(Efstart.Text, ref f);
            Dw_start = f * 2.0 * pi;
            FAwritewedit();
        }

        /// <summary>
        /// An end value changes the decade count, from which FAwritewedit recomputes Dendw and the
        /// other boxes.
        /// </summary>
        private void Ewend_Leave(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(Ewend.Text, ref Dendw);
            Ddek = Math.Log10(Dendw / Dw_start);
            FAwritewedit();
        }

        private void Efend_Leave(object sender, EventArgs e)
        {
            double j = Dendw / 2.0 / pi;
            meinMain.ConvertToDouble(Efend.Text, ref j);
            Dendw = j * 2.0 * pi;
            Ddek = Math.Log10(Dendw / Dw_start);
            FAwritewedit();
        }

        private void Edek_Leave(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(Edek.Text, ref Ddek);
            FAwritewedit();
        }

        /// <summary>
        /// Pressing Enter applies the decade count without leaving the box.
        /// </summary>
        private void Edek_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Edek_Leave(sender, e);
        }

        /// <summary>
        /// Text that is not an integer resets the count to 100, and values above anzahl are cut to
        /// anzahl.
        /// </summary>
        private void Epoints_Leave(object sender, EventArgs e)
        {
            if (!Int32.TryParse(Epoints.Text, out Dw_zahl))
            {
                Dw_zahl = 100;
                Epoints.Text = "100";
            }

            if (Dw_zahl > anzahl)
            {
                Dw_zahl = anzahl;
                Epoints.Text = Dw_zahl.ToString();
            }
        }

        /// <summary>
        /// The box holds log10 w, so 10^b becomes the new start.
        /// </summary>
        private void Elogw_Leave(object sender, EventArgs e)
        {
            double b = Math.Log10(Dw_start); 
            meinMain.ConvertToDouble(Elogw.Text, ref b);
            Dw_start = Math.Exp(b * ln10);
            FAwritewedit();
        }

        private void ElogwEnd_Leave(object sender, EventArgs e)
        {
            double f = Math.Log10(Dendw);
            meinMain.ConvertToDouble(ElogwEnd.Text, ref f);
            Dendw = Math.Exp(f * ln10);
            Ddek = Math.Log10(Dendw / Dw_start);
            FAwritewedit();
        }
        /// <summary>
        /// Reloads the point count and the start and end w from their boxes before each sweep, so
        /// values typed without leaving a box are still used. Ddek is then recomputed from them.
        /// </summary>
        private void readw_values()
        {
            if (!Int32.TryParse(Epoints.Text, out Dw_zahl))
            {
                Dw_zahl = 100;
                Epoints.Text = "100";
            }

            if (Dw_zahl > anzahl)
            {
                Dw_zahl = anzahl;
                Epoints.Text = Dw_zahl.ToString();
            }

            meinMain.ConvertToDouble(Ewstart.Text, ref Dw_start);
            meinMain.ConvertToDouble(Ewend.Text, ref Dendw);
            Ddek = Math.Log10(Dendw / Dw_start);
            FAwritewedit();
        }
        
        /// <summary>
        /// Passes the phase table to meinMain.datatools.ConvertTB2ChartAdd for the main chart, with
        /// a log x axis when log spacing is selected. It returns that call's result, which callers
        /// treat as an error code when it is above 0.
        /// </summary>
        public int DrawPhi()
        {
            LoadOpt opts = new LoadOpt();
            opts.init();
            opts.XaxisLog = radioButton_log.Checked;
            opts.toptitle = FilterName + "  " + Epoints.Text + "  " + points;
            opts.legend = "DigFilt Phi";
            opts.bottomtitle = bottomtitle;

            meinMain.BringToFront();

            int err = meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1, tBPhi, ref meinMain.minmaxMain, opts);

            meinMain.enableCurveButtons();
            return err;
        }
        /// <summary>
        /// EndEdit commits a cell still being edited, so calcbodedig reads its value.
        /// </summary>
        public void toolStripButtonWritephi_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            calcbodedig();
            int err = DrawPhi();
            if (err > 0)
                MessageBox.Show(meinMain.errorConvert + err.ToString());
            else
            {
                meinMain.enableCurveButtons();
                meinMain.ToolButton17PhiD.Enabled = true;
                meinMain.ToolButton23MagD.Enabled = true;
                meinMain.BringToFront();
            }
            
        }
        public int DrawMag()
        {
            LoadOpt opts = new LoadOpt();
            opts.init();
            opts.XaxisLog = radioButton_log.Checked;
            opts.toptitle = FilterName + "  " + Epoints.Text + "  " + points;
            opts.legend = "DigFilt Mag";
            opts.bottomtitle = bottomtitle;

            meinMain.BringToFront();

            int err = meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1, tBMagnitude, ref meinMain.minmaxMain, opts);
            
            meinMain.enableCurveButtons();
            
            return err;
        }
        /// <summary>
        /// Same flow as the phase button, but it draws the magnitude table and also enables
        /// meinMain.ToolButton19SR.
        /// </summary>
        public void toolStripButtonWriteF_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            calcbodedig();
            int err = DrawMag();
            if (err > 0)
                MessageBox.Show(meinMain.errorConvert + err.ToString());
            else
            {
                meinMain.enableCurveButtons();
                meinMain.ToolButton17PhiD.Enabled = true;
                meinMain.ToolButton23MagD.Enabled = true;
                meinMain.ToolButton19SR.Enabled = true;
            }
            
        }

        #region Realzeitfilter- Funktionen
        /// <summary>
        /// Handles one sample of the real-time filter. With the filter on, it computes y[k] =
        /// b0*x[k] + the sum over j of (bj*x[k-j] - aj*y[k-j]) using DF1/DF2 from initDF; with it
        /// off, the ADC value goes straight to the DAC. The impulse channel is set to 1 while the
        /// work runs and back to 0 afterwards, and the gap since the previous call and the
        /// handler's own run time are accumulated for timerDisplay_Tick.
        /// </summary>
        private void EventVomMMTimer(object sender, MicroLibrary.MicroTimerEventArgs timerEventArgs)
        {
            int j;
            double inputVal = 0;
            
            starttmMM = stoptmMM;
            stoptmMM = stopwatch.ElapsedTicks;
            timeAvrMM += stoptmMM - starttmMM;
            cntMM++; 
            //statt ms wird hier im microsec- Raster gearbeitet

            
                if (cBFilteron.Checked)
                {
                    
                    // Shifts both histories one place older, from index m + 1 down to 2, then
                    // stores the previous tick's output as y[k-1] in Dxout[1].
                    for (j = Dmgrad + 1; j >= 2; j--)
                    {
                        Dxout[j] = Dxout[j - 1];
                        Dxein[j] = Dxein[j - 1];
                    }
                    Dxout[1] = sum;
                    sum = 0;
                }
                if (impulson)
                    meinMain.DACoutput((Int16)nudChanImpulse.Value, 1);
                // If the ADC is off, inputVal stays 0.
                if (cBADon.Checked)
                    meinMain.ADCinput((Int16)nudChanAD.Value, ref inputVal);
                if (cBFilteron.Checked)
                {
                    Dxein[1] = inputVal;
                    // For example, with m = 1: sum = b0*x[k] - a1*y[k-1] + b1*x[k-1].
                    sum = DF2[0] * Dxein[1];

                    for (j = 1; j <= Dmgrad; j++)
                    {
                        sum -= DF1[j] * Dxout[j];
                        sum += DF2[j] * Dxein[j + 1];
                    }
                }
                else
                    sum = inputVal;
                if (cBDACon.Checked)
                    meinMain.DACoutput((Int16)nudChanDA.Value, sum);
            
            
            if (impulson)
                meinMain.DACoutput((Int16)nudChanImpulse.Value, 0);

            // test is the time in Stopwatch ticks from the start of this callback to here.
            stoptm = stopwatch.ElapsedTicks;
            double test = stoptm - stoptmMM;
            timeAvr += test; 
            if (test < TimeMin)
                TimeMin = test; 
        }

        /// <summary>
        /// Stops the real-time filter and hides its timing labels; the histories keep their values
        /// until initDF clears them.
        /// </summary>
        private void buttonDFoff_Click(object sender, EventArgs e)
        {
            labelDurationTime.Visible = false;
            labelDuration.Visible = false;
            labelPeriod.Visible = false;
            label1.Visible = false;
            labelMinDurNb.Visible = false;
            labelMinDur.Visible = false;


            _microTimer.Stop();
            timerDisplay.Enabled = false;
        }

        /// <summary>
        /// Writes the grid to registry values under the current user. The numerator string starts
        /// with m followed by b0..bm, the denominator string holds a0..am followed by the Etz text,
        /// and Et0run is stored separately.
        /// </summary>
        private void butStopq2Reg_Click(object sender, EventArgs e)
        {
            string Regaddress = @"Software\MELVIFEN\Velvarix";
            string coefffColumn2 = "";
            string CoefffColumn3;
            int noRows = dataGridView1.RowCount - 1;
            coefffColumn2 = noRows.ToString() + " " + dataGridView1.Rows[0].Cells[2].Value.ToString();
            CoefffColumn3 = dataGridView1.Rows[0].Cells[1].Value.ToString();

            for (int i = 1; i <= noRows; i++)
            {
                coefffColumn2 = coefffColumn2 + " " + (dataGridView1.Rows[i].Cells[2].Value?.ToString() ?? "0");
                CoefffColumn3 = CoefffColumn3 + " " + (dataGridView1.Rows[i].Cells[1].Value?.ToString() ?? "0");

            }
            CoefffColumn3 = CoefffColumn3 + " " + Etz.Text.ToString(); 
                 
            TestRegistry.RegistryUtils.WriteValue(TestRegistry.RegistryRootKeys.HKEY_CURRENT_USER, Regaddress, "Num FZ", coefffColumn2, true);
            TestRegistry.RegistryUtils.WriteValue(TestRegistry.RegistryRootKeys.HKEY_CURRENT_USER, Regaddress, "Denom Fz", CoefffColumn3, true);
            TestRegistry.RegistryUtils.WriteValue(TestRegistry.RegistryRootKeys.HKEY_CURRENT_USER, Regaddress, "PIDT1 T0", Et0run.Text.ToString(), true);
        }

       

        /// <summary>
        /// Clears the histories for indices 0..m and loads DF1[1..m] = ai and DF2[0..m] = bi from
        /// the grid; null cells in rows 1..m are read as the text "0".
        /// </summary>
        public void initDF()
        {
            for (int i = 0; i <= Dmgrad; i++)
            {
                Dxein[i] = 0;
                Dxout[i] = 0;
            }

            for (int i = 1; i <= Dmgrad; i++)
            {
                meinMain.ConvertToDouble(
                    dataGridView1.Rows[i].Cells[1].Value?.ToString() ?? "0", ref DF1[i]);
                meinMain.ConvertToDouble(
                    dataGridView1.Rows[i].Cells[2].Value?.ToString() ?? "0", ref DF2[i]);
            }
            meinMain.ConvertToDouble(
                    dataGridView1.Rows[0].Cells[2].Value.ToString(), ref DF2[0]);
        }

        /// <summary>
        /// Loads the coefficients and converts Et0run from seconds to the timer's microseconds, so
        /// 0.001 s gives 1000. err is seeded with the current interval in seconds. The display
        /// timer then refreshes the statistics.
        /// </summary>
        private void buttonDFon_Click(object sender, EventArgs e)
        {
            labelDurationTime.Visible = true;
            labelDuration.Visible = true;
            labelPeriod.Visible = true;
            label1.Visible = true;
            labelMinDurNb.Visible = true;
            labelMinDur.Visible = true;

            initDF();
            double err = _microTimer.Interval / 1000000.0;
            meinMain.ConvertToDouble(Et0run.Text, ref err);
            _microTimer.Interval = (long)(err * 1000000);
            _microTimer.Start();
            timerDisplay.Enabled = true;
        }

        /// <summary>
        /// Runs every 500 ms. It converts the summed Stopwatch ticks to mean period and mean run
        /// time in ms, plus the shortest run time, then resets the sums. TimeMin is set to a large
        /// value so the next callback's run time replaces it.
        /// </summary>
        private void timerDisplay_Tick(object sender, EventArgs e)
        {
            if (cntMM > 0)
            {
                labelPeriod.Text = (timeAvrMM / cntMM / (float)System.Diagnostics.Stopwatch.Frequency * 1000).ToString("F4") + " msec";
                labelDurationTime.Text = (timeAvr / cntMM / (float)System.Diagnostics.Stopwatch.Frequency * 1000).ToString("F4") + " msec";
                labelMinDurNb.Text = (TimeMin / (float)System.Diagnostics.Stopwatch.Frequency * 1000).ToString("F4") + " msec";
                timeAvrMM = 0;
                timeAvr = 0;
                cntMM = 0;
                TimeMin = 10000000000; 
            }
        }
        
        private void cBImpulseOn_CheckedChanged(object sender, EventArgs e)
        {
            impulson = cBImpulseOn.Checked;
        }

        #endregion Realzeitfilterfunktionen

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            meinMain.frmxwcalc.Show();
        }

        /// <summary>
        /// Writes the magnitude table to .gpf, the phase table to .gpp and the combined table to
        /// .bdf, all under the chosen base name. The dialog is preset with the name of the last
        /// opened .fz file.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            saveFileDialog2.FileName = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
        
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                string FileName = saveFileDialog2.FileName;
                string CompName = Path.ChangeExtension(FileName, ".gpf");

                StreamWriter datei1 = new StreamWriter(CompName);
                datei1.Write(tBMagnitude.Text);
                datei1.Close();

                CompName = Path.ChangeExtension(FileName, ".gpp");

                StreamWriter datei2 = new StreamWriter(CompName);
                datei2.Write(tBPhi.Text);   
                datei2.Close();

                CompName = Path.ChangeExtension(FileName, ".bdf");
                StreamWriter datei3 = new StreamWriter(CompName);
                datei3.Write(textBox3.Text);   
                datei3.Close();
            }
        }

        /// <summary>
        /// Writes the same .fz layout that copyList2DigitalFilterForm reads: comment, degree,
        /// degree + 1 "ai bi" lines, design sampling time, Etz text and delay text.
        /// </summary>
        private void save_Click_1(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                List<string> strList = new List<string>();

                strList.Add(ecomment.Text);
                strList.Add(degreen.Value.ToString());

                for (int i = 1; i <= degreen.Value + 1; i++)
                {
                    strList.Add(dataGridView1.Rows[i - 1].Cells[1].Value?.ToString() + " " + dataGridView1.Rows[i - 1].Cells[2].Value?.ToString());
                }

                strList.Add(Et0des.Text);
                strList.Add(Etz.Text);
                strList.Add(tBContDelay.Text);

                StreamWriter w = new StreamWriter(saveFileDialog1.FileName);
                foreach (var str in strList)
                {
                    w.WriteLine(str);
                }
                w.Close();
            }
        }

        private void close_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Also wired to the form's Deactivate event, so a pending cell edit is committed when the
        /// window loses focus.
        /// </summary>
        private void dataGridView1_Leave(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. Values other code depends on include degreen's maximum of
        /// 12, Epoints' default of 1000, Edmaxdb's 120 dB, -270° wrapping and log spacing as
        /// defaults, and a 500 ms display timer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDigitalFilter));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.open = new System.Windows.Forms.ToolStripButton();
            this.save = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWriteF = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWritephi = new System.Windows.Forms.ToolStripButton();
            this.close = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tBPhi = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tBMagnitude = new System.Windows.Forms.TextBox();
            this.tabpage1 = new System.Windows.Forms.TabPage();
            this.groupBoxDF = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudChanImpulse = new System.Windows.Forms.NumericUpDown();
            this.nudChanDA = new System.Windows.Forms.NumericUpDown();
            this.nudChanAD = new System.Windows.Forms.NumericUpDown();
            this.labelMinDurNb = new System.Windows.Forms.Label();
            this.labelMinDur = new System.Windows.Forms.Label();
            this.cBImpulseOn = new System.Windows.Forms.CheckBox();
            this.cBFilteron = new System.Windows.Forms.CheckBox();
            this.cBDACon = new System.Windows.Forms.CheckBox();
            this.cBADon = new System.Windows.Forms.CheckBox();
            this.labelDurationTime = new System.Windows.Forms.Label();
            this.labelPeriod = new System.Windows.Forms.Label();
            this.labelDuration = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelADCCard = new System.Windows.Forms.Label();
            this.labelSelADC = new System.Windows.Forms.Label();
            this.buttonDFoff = new System.Windows.Forms.Button();
            this.buttonDFon = new System.Windows.Forms.Button();
            this.tBContDelay = new System.Windows.Forms.TextBox();
            this.labelContDelay = new System.Windows.Forms.Label();
            this.labelFN = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rb270 = new System.Windows.Forms.RadioButton();
            this.rb180 = new System.Windows.Forms.RadioButton();
            this.rbNophwrap = new System.Windows.Forms.RadioButton();
            this.Edmaxdb = new System.Windows.Forms.TextBox();
            this.label_maxDB = new System.Windows.Forms.Label();
            this.Epoints = new System.Windows.Forms.TextBox();
            this.label_points = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.butStopq2Reg = new System.Windows.Forms.Button();
            this.ElogwEnd = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Ewend = new System.Windows.Forms.TextBox();
            this.Efend = new System.Windows.Forms.TextBox();
            this.Edek = new System.Windows.Forms.TextBox();
            this.label_w_End = new System.Windows.Forms.Label();
            this.label_f_End = new System.Windows.Forms.Label();
            this.label_decades = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Elogw = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Ewstart = new System.Windows.Forms.TextBox();
            this.Efstart = new System.Windows.Forms.TextBox();
            this.label_wStart = new System.Windows.Forms.Label();
            this.label_f_Start = new System.Windows.Forms.Label();
            this.Rglinlog = new System.Windows.Forms.GroupBox();
            this.radioButton_log = new System.Windows.Forms.RadioButton();
            this.radioButton_lin = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.commlab = new System.Windows.Forms.Label();
            this.ecomment = new System.Windows.Forms.TextBox();
            this.Etz = new System.Windows.Forms.TextBox();
            this.Et0des = new System.Windows.Forms.TextBox();
            this.Et0run = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.degreen = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.timerDisplay = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabpage1.SuspendLayout();
            this.groupBoxDF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanImpulse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanAD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.Rglinlog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.degreen)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.open,
            this.save,
            this.toolStripButtonWriteF,
            this.toolStripButtonWritephi,
            this.close,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(2066, 33);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // open
            // 
            this.open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.open.Image = global::VELVARIX7CSharp.Properties.Resources.loadfz1;
            this.open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.open.Name = "open";
            this.open.Size = new System.Drawing.Size(30, 30);
            this.open.Text = "toolStripButton1";
            this.open.ToolTipText = "Load *.fz digital filter file";
            this.open.Click += new System.EventHandler(this.open_Click_1);
            // 
            // save
            // 
            this.save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.save.Image = global::VELVARIX7CSharp.Properties.Resources.savefz;
            this.save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(30, 30);
            this.save.Text = "toolStripButton2";
            this.save.ToolTipText = "Save *.fz digital filter file";
            this.save.Click += new System.EventHandler(this.save_Click_1);
            // 
            // toolStripButtonWriteF
            // 
            this.toolStripButtonWriteF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWriteF.Image = global::VELVARIX7CSharp.Properties.Resources.DrawMag;
            this.toolStripButtonWriteF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWriteF.Name = "toolStripButtonWriteF";
            this.toolStripButtonWriteF.Size = new System.Drawing.Size(30, 30);
            this.toolStripButtonWriteF.Text = "toolStripButton4";
            this.toolStripButtonWriteF.ToolTipText = "Calculate bode plot and draw Mag";
            this.toolStripButtonWriteF.Click += new System.EventHandler(this.toolStripButtonWriteF_Click);
            // 
            // toolStripButtonWritephi
            // 
            this.toolStripButtonWritephi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWritephi.Image = global::VELVARIX7CSharp.Properties.Resources.drawphase;
            this.toolStripButtonWritephi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWritephi.Name = "toolStripButtonWritephi";
            this.toolStripButtonWritephi.Size = new System.Drawing.Size(30, 30);
            this.toolStripButtonWritephi.Text = "toolStripButton5";
            this.toolStripButtonWritephi.ToolTipText = "Calculate bode plot and draw phase";
            this.toolStripButtonWritephi.Click += new System.EventHandler(this.toolStripButtonWritephi_Click);
            // 
            // close
            // 
            this.close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.close.Image = global::VELVARIX7CSharp.Properties.Resources.Close1;
            this.close.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(30, 30);
            this.close.Text = "toolStripButton6";
            this.close.ToolTipText = "Close window";
            this.close.Click += new System.EventHandler(this.close_Click_1);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::VELVARIX7CSharp.Properties.Resources.savedat;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.ToolTipText = "Save  bode plot as *.bdf, *.gpf and *.gpp file";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 33);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::VELVARIX7CSharp.Properties.Resources.Compute;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.ToolTipText = "Open freq calculator";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Fz-Files|*.fz|all|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "fz";
            this.saveFileDialog1.Filter = "Fz-Files|*.fz|all|*.*";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.textBox3);
            this.tabPage4.Location = new System.Drawing.Point(8, 39);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(6);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(6);
            this.tabPage4.Size = new System.Drawing.Size(2050, 1151);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "mag+phase-table";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // textBox3
            // 
            this.textBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox3.Location = new System.Drawing.Point(6, 6);
            this.textBox3.Margin = new System.Windows.Forms.Padding(6);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox3.Size = new System.Drawing.Size(2038, 1139);
            this.textBox3.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tBPhi);
            this.tabPage3.Location = new System.Drawing.Point(8, 39);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(6);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(6);
            this.tabPage3.Size = new System.Drawing.Size(2050, 1151);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "phase-table";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tBPhi
            // 
            this.tBPhi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBPhi.Location = new System.Drawing.Point(6, 6);
            this.tBPhi.Margin = new System.Windows.Forms.Padding(6);
            this.tBPhi.Multiline = true;
            this.tBPhi.Name = "tBPhi";
            this.tBPhi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBPhi.Size = new System.Drawing.Size(2038, 1139);
            this.tBPhi.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tBMagnitude);
            this.tabPage2.Location = new System.Drawing.Point(8, 39);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(6);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(6);
            this.tabPage2.Size = new System.Drawing.Size(2050, 1151);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "mag-table";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tBMagnitude
            // 
            this.tBMagnitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBMagnitude.Location = new System.Drawing.Point(6, 6);
            this.tBMagnitude.Margin = new System.Windows.Forms.Padding(6);
            this.tBMagnitude.Multiline = true;
            this.tBMagnitude.Name = "tBMagnitude";
            this.tBMagnitude.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBMagnitude.Size = new System.Drawing.Size(2038, 1139);
            this.tBMagnitude.TabIndex = 0;
            this.tBMagnitude.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // tabpage1
            // 
            this.tabpage1.Controls.Add(this.groupBoxDF);
            this.tabpage1.Controls.Add(this.tBContDelay);
            this.tabpage1.Controls.Add(this.labelContDelay);
            this.tabpage1.Controls.Add(this.labelFN);
            this.tabpage1.Controls.Add(this.pictureBox1);
            this.tabpage1.Controls.Add(this.groupBox4);
            this.tabpage1.Controls.Add(this.groupBox3);
            this.tabpage1.Controls.Add(this.groupBox5);
            this.tabpage1.Controls.Add(this.Rglinlog);
            this.tabpage1.Controls.Add(this.label18);
            this.tabpage1.Controls.Add(this.commlab);
            this.tabpage1.Controls.Add(this.ecomment);
            this.tabpage1.Controls.Add(this.Etz);
            this.tabpage1.Controls.Add(this.Et0des);
            this.tabpage1.Controls.Add(this.Et0run);
            this.tabpage1.Controls.Add(this.dataGridView1);
            this.tabpage1.Controls.Add(this.label14);
            this.tabpage1.Controls.Add(this.label13);
            this.tabpage1.Controls.Add(this.label12);
            this.tabpage1.Controls.Add(this.label11);
            this.tabpage1.Controls.Add(this.label10);
            this.tabpage1.Controls.Add(this.label9);
            this.tabpage1.Controls.Add(this.degreen);
            this.tabpage1.Location = new System.Drawing.Point(8, 39);
            this.tabpage1.Margin = new System.Windows.Forms.Padding(6);
            this.tabpage1.Name = "tabpage1";
            this.tabpage1.Padding = new System.Windows.Forms.Padding(6);
            this.tabpage1.Size = new System.Drawing.Size(2050, 1151);
            this.tabpage1.TabIndex = 0;
            this.tabpage1.Text = "Bode par";
            this.tabpage1.UseVisualStyleBackColor = true;
            // 
            // groupBoxDF
            // 
            this.groupBoxDF.Controls.Add(this.label3);
            this.groupBoxDF.Controls.Add(this.label2);
            this.groupBoxDF.Controls.Add(this.nudChanImpulse);
            this.groupBoxDF.Controls.Add(this.nudChanDA);
            this.groupBoxDF.Controls.Add(this.nudChanAD);
            this.groupBoxDF.Controls.Add(this.labelMinDurNb);
            this.groupBoxDF.Controls.Add(this.labelMinDur);
            this.groupBoxDF.Controls.Add(this.cBImpulseOn);
            this.groupBoxDF.Controls.Add(this.cBFilteron);
            this.groupBoxDF.Controls.Add(this.cBDACon);
            this.groupBoxDF.Controls.Add(this.cBADon);
            this.groupBoxDF.Controls.Add(this.labelDurationTime);
            this.groupBoxDF.Controls.Add(this.labelPeriod);
            this.groupBoxDF.Controls.Add(this.labelDuration);
            this.groupBoxDF.Controls.Add(this.label1);
            this.groupBoxDF.Controls.Add(this.labelADCCard);
            this.groupBoxDF.Controls.Add(this.labelSelADC);
            this.groupBoxDF.Controls.Add(this.buttonDFoff);
            this.groupBoxDF.Controls.Add(this.buttonDFon);
            this.groupBoxDF.Location = new System.Drawing.Point(1428, 65);
            this.groupBoxDF.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxDF.Name = "groupBoxDF";
            this.groupBoxDF.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxDF.Size = new System.Drawing.Size(558, 790);
            this.groupBoxDF.TabIndex = 45;
            this.groupBoxDF.TabStop = false;
            this.groupBoxDF.Text = "Real time Digital Filter";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(164, 660);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 25);
            this.label3.TabIndex = 18;
            this.label3.Text = "Chan DA";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 660);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 25);
            this.label2.TabIndex = 17;
            this.label2.Text = "Chan AD";
            // 
            // nudChanImpulse
            // 
            this.nudChanImpulse.Location = new System.Drawing.Point(372, 538);
            this.nudChanImpulse.Margin = new System.Windows.Forms.Padding(6);
            this.nudChanImpulse.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudChanImpulse.Name = "nudChanImpulse";
            this.nudChanImpulse.Size = new System.Drawing.Size(70, 31);
            this.nudChanImpulse.TabIndex = 16;
            this.nudChanImpulse.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudChanDA
            // 
            this.nudChanDA.Location = new System.Drawing.Point(164, 608);
            this.nudChanDA.Margin = new System.Windows.Forms.Padding(6);
            this.nudChanDA.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudChanDA.Name = "nudChanDA";
            this.nudChanDA.Size = new System.Drawing.Size(70, 31);
            this.nudChanDA.TabIndex = 15;
            // 
            // nudChanAD
            // 
            this.nudChanAD.Location = new System.Drawing.Point(38, 608);
            this.nudChanAD.Margin = new System.Windows.Forms.Padding(6);
            this.nudChanAD.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudChanAD.Name = "nudChanAD";
            this.nudChanAD.Size = new System.Drawing.Size(70, 31);
            this.nudChanAD.TabIndex = 14;
            // 
            // labelMinDurNb
            // 
            this.labelMinDurNb.AutoSize = true;
            this.labelMinDurNb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMinDurNb.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelMinDurNb.Location = new System.Drawing.Point(316, 275);
            this.labelMinDurNb.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelMinDurNb.Name = "labelMinDurNb";
            this.labelMinDurNb.Size = new System.Drawing.Size(47, 37);
            this.labelMinDurNb.TabIndex = 13;
            this.labelMinDurNb.Text = "---";
            this.labelMinDurNb.Visible = false;
            // 
            // labelMinDur
            // 
            this.labelMinDur.AutoSize = true;
            this.labelMinDur.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMinDur.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelMinDur.Location = new System.Drawing.Point(30, 275);
            this.labelMinDur.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelMinDur.Name = "labelMinDur";
            this.labelMinDur.Size = new System.Drawing.Size(278, 37);
            this.labelMinDur.TabIndex = 12;
            this.labelMinDur.Text = "Minimum Duration";
            this.labelMinDur.Visible = false;
            // 
            // cBImpulseOn
            // 
            this.cBImpulseOn.AutoSize = true;
            this.cBImpulseOn.Location = new System.Drawing.Point(38, 546);
            this.cBImpulseOn.Margin = new System.Windows.Forms.Padding(6);
            this.cBImpulseOn.Name = "cBImpulseOn";
            this.cBImpulseOn.Size = new System.Drawing.Size(233, 29);
            this.cBImpulseOn.TabIndex = 11;
            this.cBImpulseOn.Text = "Impulse on DA B on";
            this.cBImpulseOn.UseVisualStyleBackColor = true;
            this.cBImpulseOn.CheckedChanged += new System.EventHandler(this.cBImpulseOn_CheckedChanged);
            // 
            // cBFilteron
            // 
            this.cBFilteron.AutoSize = true;
            this.cBFilteron.Checked = true;
            this.cBFilteron.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBFilteron.Location = new System.Drawing.Point(38, 502);
            this.cBFilteron.Margin = new System.Windows.Forms.Padding(6);
            this.cBFilteron.Name = "cBFilteron";
            this.cBFilteron.Size = new System.Drawing.Size(317, 29);
            this.cBFilteron.TabIndex = 10;
            this.cBFilteron.Text = "Filter on, if off, Sample&&Hold";
            this.cBFilteron.UseVisualStyleBackColor = true;
            // 
            // cBDACon
            // 
            this.cBDACon.AutoSize = true;
            this.cBDACon.Checked = true;
            this.cBDACon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBDACon.Location = new System.Drawing.Point(38, 458);
            this.cBDACon.Margin = new System.Windows.Forms.Padding(6);
            this.cBDACon.Name = "cBDACon";
            this.cBDACon.Size = new System.Drawing.Size(118, 29);
            this.cBDACon.TabIndex = 9;
            this.cBDACon.Text = "DAC on";
            this.cBDACon.UseVisualStyleBackColor = true;
            // 
            // cBADon
            // 
            this.cBADon.AutoSize = true;
            this.cBADon.Checked = true;
            this.cBADon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBADon.Location = new System.Drawing.Point(38, 413);
            this.cBADon.Margin = new System.Windows.Forms.Padding(6);
            this.cBADon.Name = "cBADon";
            this.cBADon.Size = new System.Drawing.Size(118, 29);
            this.cBADon.TabIndex = 8;
            this.cBADon.Text = "ADC on";
            this.cBADon.UseVisualStyleBackColor = true;
            // 
            // labelDurationTime
            // 
            this.labelDurationTime.AutoSize = true;
            this.labelDurationTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDurationTime.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelDurationTime.Location = new System.Drawing.Point(316, 227);
            this.labelDurationTime.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelDurationTime.Name = "labelDurationTime";
            this.labelDurationTime.Size = new System.Drawing.Size(47, 37);
            this.labelDurationTime.TabIndex = 7;
            this.labelDurationTime.Text = "---";
            this.labelDurationTime.Visible = false;
            // 
            // labelPeriod
            // 
            this.labelPeriod.AutoSize = true;
            this.labelPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPeriod.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelPeriod.Location = new System.Drawing.Point(316, 179);
            this.labelPeriod.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new System.Drawing.Size(47, 37);
            this.labelPeriod.TabIndex = 6;
            this.labelPeriod.Text = "---";
            this.labelPeriod.Visible = false;
            // 
            // labelDuration
            // 
            this.labelDuration.AutoSize = true;
            this.labelDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDuration.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelDuration.Location = new System.Drawing.Point(32, 227);
            this.labelDuration.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelDuration.Name = "labelDuration";
            this.labelDuration.Size = new System.Drawing.Size(205, 37);
            this.labelDuration.TabIndex = 5;
            this.labelDuration.Text = "Duration Avr.";
            this.labelDuration.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(32, 179);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 37);
            this.label1.TabIndex = 4;
            this.label1.Text = "Period To";
            this.label1.Visible = false;
            // 
            // labelADCCard
            // 
            this.labelADCCard.AutoSize = true;
            this.labelADCCard.Location = new System.Drawing.Point(266, 127);
            this.labelADCCard.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelADCCard.Name = "labelADCCard";
            this.labelADCCard.Size = new System.Drawing.Size(63, 25);
            this.labelADCCard.TabIndex = 3;
            this.labelADCCard.Text = "None";
            // 
            // labelSelADC
            // 
            this.labelSelADC.AutoSize = true;
            this.labelSelADC.Location = new System.Drawing.Point(32, 127);
            this.labelSelADC.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelSelADC.Name = "labelSelADC";
            this.labelSelADC.Size = new System.Drawing.Size(223, 25);
            this.labelSelADC.TabIndex = 2;
            this.labelSelADC.Text = "Selected ADC-module";
            // 
            // buttonDFoff
            // 
            this.buttonDFoff.Location = new System.Drawing.Point(230, 63);
            this.buttonDFoff.Margin = new System.Windows.Forms.Padding(6);
            this.buttonDFoff.Name = "buttonDFoff";
            this.buttonDFoff.Size = new System.Drawing.Size(192, 44);
            this.buttonDFoff.TabIndex = 1;
            this.buttonDFoff.Text = "Deactivate";
            this.buttonDFoff.UseVisualStyleBackColor = true;
            this.buttonDFoff.Click += new System.EventHandler(this.buttonDFoff_Click);
            // 
            // buttonDFon
            // 
            this.buttonDFon.Location = new System.Drawing.Point(38, 63);
            this.buttonDFon.Margin = new System.Windows.Forms.Padding(6);
            this.buttonDFon.Name = "buttonDFon";
            this.buttonDFon.Size = new System.Drawing.Size(150, 44);
            this.buttonDFon.TabIndex = 0;
            this.buttonDFon.Text = "Activate";
            this.buttonDFon.UseVisualStyleBackColor = true;
            this.buttonDFon.Click += new System.EventHandler(this.buttonDFon_Click);
            // 
            // tBContDelay
            // 
            this.tBContDelay.Location = new System.Drawing.Point(1036, 179);
            this.tBContDelay.Margin = new System.Windows.Forms.Padding(6);
            this.tBContDelay.Name = "tBContDelay";
            this.tBContDelay.Size = new System.Drawing.Size(132, 31);
            this.tBContDelay.TabIndex = 43;
            this.tBContDelay.Text = "0";
            // 
            // labelContDelay
            // 
            this.labelContDelay.AutoSize = true;
            this.labelContDelay.Location = new System.Drawing.Point(1194, 185);
            this.labelContDelay.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelContDelay.Name = "labelContDelay";
            this.labelContDelay.Size = new System.Drawing.Size(223, 25);
            this.labelContDelay.TabIndex = 44;
            this.labelContDelay.Text = "continuous delay Tdel";
            // 
            // labelFN
            // 
            this.labelFN.AutoSize = true;
            this.labelFN.Location = new System.Drawing.Point(40, 33);
            this.labelFN.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelFN.Name = "labelFN";
            this.labelFN.Size = new System.Drawing.Size(80, 25);
            this.labelFN.TabIndex = 42;
            this.labelFN.Text = "No File";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(46, 904);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(676, 137);
            this.pictureBox1.TabIndex = 41;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Controls.Add(this.Edmaxdb);
            this.groupBox4.Controls.Add(this.label_maxDB);
            this.groupBox4.Controls.Add(this.Epoints);
            this.groupBox4.Controls.Add(this.label_points);
            this.groupBox4.Location = new System.Drawing.Point(800, 529);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox4.Size = new System.Drawing.Size(496, 292);
            this.groupBox4.TabIndex = 40;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Curve Params";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rb270);
            this.groupBox2.Controls.Add(this.rb180);
            this.groupBox2.Controls.Add(this.rbNophwrap);
            this.groupBox2.Location = new System.Drawing.Point(202, 31);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox2.Size = new System.Drawing.Size(272, 192);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Phase-wrapping";
            // 
            // rb270
            // 
            this.rb270.AutoSize = true;
            this.rb270.Checked = true;
            this.rb270.Location = new System.Drawing.Point(36, 129);
            this.rb270.Margin = new System.Windows.Forms.Padding(6);
            this.rb270.Name = "rb270";
            this.rb270.Size = new System.Drawing.Size(213, 29);
            this.rb270.TabIndex = 2;
            this.rb270.TabStop = true;
            this.rb270.Text = "Phase wrap -270°";
            this.rb270.UseVisualStyleBackColor = true;
            // 
            // rb180
            // 
            this.rb180.AutoSize = true;
            this.rb180.Location = new System.Drawing.Point(36, 85);
            this.rb180.Margin = new System.Windows.Forms.Padding(6);
            this.rb180.Name = "rb180";
            this.rb180.Size = new System.Drawing.Size(213, 29);
            this.rb180.TabIndex = 1;
            this.rb180.Text = "Phase wrap -180°";
            this.rb180.UseVisualStyleBackColor = true;
            // 
            // rbNophwrap
            // 
            this.rbNophwrap.AutoSize = true;
            this.rbNophwrap.Location = new System.Drawing.Point(36, 44);
            this.rbNophwrap.Margin = new System.Windows.Forms.Padding(6);
            this.rbNophwrap.Name = "rbNophwrap";
            this.rbNophwrap.Size = new System.Drawing.Size(70, 29);
            this.rbNophwrap.TabIndex = 0;
            this.rbNophwrap.Text = "No";
            this.rbNophwrap.UseVisualStyleBackColor = true;
            // 
            // Edmaxdb
            // 
            this.Edmaxdb.Location = new System.Drawing.Point(12, 113);
            this.Edmaxdb.Margin = new System.Windows.Forms.Padding(6);
            this.Edmaxdb.Name = "Edmaxdb";
            this.Edmaxdb.Size = new System.Drawing.Size(156, 31);
            this.Edmaxdb.TabIndex = 10;
            this.Edmaxdb.Text = "120";
            // 
            // label_maxDB
            // 
            this.label_maxDB.AutoSize = true;
            this.label_maxDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_maxDB.Location = new System.Drawing.Point(6, 158);
            this.label_maxDB.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_maxDB.Name = "label_maxDB";
            this.label_maxDB.Size = new System.Drawing.Size(113, 26);
            this.label_maxDB.TabIndex = 23;
            this.label_maxDB.Text = "+- max dB";
            // 
            // Epoints
            // 
            this.Epoints.Location = new System.Drawing.Point(12, 31);
            this.Epoints.Margin = new System.Windows.Forms.Padding(6);
            this.Epoints.Name = "Epoints";
            this.Epoints.Size = new System.Drawing.Size(156, 31);
            this.Epoints.TabIndex = 6;
            this.Epoints.Text = "1000";
            this.Epoints.Leave += new System.EventHandler(this.Epoints_Leave);
            // 
            // label_points
            // 
            this.label_points.AutoSize = true;
            this.label_points.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_points.Location = new System.Drawing.Point(12, 75);
            this.label_points.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_points.Name = "label_points";
            this.label_points.Size = new System.Drawing.Size(121, 26);
            this.label_points.TabIndex = 19;
            this.label_points.Text = "points (<...)";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.butStopq2Reg);
            this.groupBox3.Controls.Add(this.ElogwEnd);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.Ewend);
            this.groupBox3.Controls.Add(this.Efend);
            this.groupBox3.Controls.Add(this.Edek);
            this.groupBox3.Controls.Add(this.label_w_End);
            this.groupBox3.Controls.Add(this.label_f_End);
            this.groupBox3.Controls.Add(this.label_decades);
            this.groupBox3.Location = new System.Drawing.Point(398, 529);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox3.Size = new System.Drawing.Size(390, 337);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "End frequency";
            // 
            // butStopq2Reg
            // 
            this.butStopq2Reg.Location = new System.Drawing.Point(218, 254);
            this.butStopq2Reg.Name = "butStopq2Reg";
            this.butStopq2Reg.Size = new System.Drawing.Size(156, 74);
            this.butStopq2Reg.TabIndex = 46;
            this.butStopq2Reg.Text = "sto ai, bi to Registry";
            this.butStopq2Reg.UseVisualStyleBackColor = true;
            this.butStopq2Reg.Click += new System.EventHandler(this.butStopq2Reg_Click);
            // 
            // ElogwEnd
            // 
            this.ElogwEnd.Location = new System.Drawing.Point(12, 254);
            this.ElogwEnd.Margin = new System.Windows.Forms.Padding(6);
            this.ElogwEnd.Name = "ElogwEnd";
            this.ElogwEnd.Size = new System.Drawing.Size(156, 31);
            this.ElogwEnd.TabIndex = 23;
            this.ElogwEnd.Text = "0";
            this.ElogwEnd.Leave += new System.EventHandler(this.ElogwEnd_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(12, 298);
            this.label16.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(135, 26);
            this.label16.TabIndex = 24;
            this.label16.Text = "x= log w end";
            // 
            // Ewend
            // 
            this.Ewend.Location = new System.Drawing.Point(12, 31);
            this.Ewend.Margin = new System.Windows.Forms.Padding(6);
            this.Ewend.Name = "Ewend";
            this.Ewend.Size = new System.Drawing.Size(156, 31);
            this.Ewend.TabIndex = 5;
            this.Ewend.Text = "100";
            this.Ewend.Leave += new System.EventHandler(this.Ewend_Leave);
            // 
            // Efend
            // 
            this.Efend.AcceptsReturn = true;
            this.Efend.Location = new System.Drawing.Point(12, 142);
            this.Efend.Margin = new System.Windows.Forms.Padding(6);
            this.Efend.Name = "Efend";
            this.Efend.Size = new System.Drawing.Size(156, 31);
            this.Efend.TabIndex = 8;
            this.Efend.Text = "0";
            this.Efend.Leave += new System.EventHandler(this.Efend_Leave);
            // 
            // Edek
            // 
            this.Edek.Location = new System.Drawing.Point(218, 31);
            this.Edek.Margin = new System.Windows.Forms.Padding(6);
            this.Edek.Name = "Edek";
            this.Edek.Size = new System.Drawing.Size(156, 31);
            this.Edek.TabIndex = 9;
            this.Edek.Text = "4";
            this.Edek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edek_KeyPress);
            this.Edek.Leave += new System.EventHandler(this.Edek_Leave);
            // 
            // label_w_End
            // 
            this.label_w_End.AutoSize = true;
            this.label_w_End.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_w_End.Location = new System.Drawing.Point(12, 75);
            this.label_w_End.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_w_End.Name = "label_w_End";
            this.label_w_End.Size = new System.Drawing.Size(71, 26);
            this.label_w_End.TabIndex = 18;
            this.label_w_End.Text = "w-end";
            // 
            // label_f_End
            // 
            this.label_f_End.AutoSize = true;
            this.label_f_End.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_f_End.Location = new System.Drawing.Point(12, 187);
            this.label_f_End.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_f_End.Name = "label_f_End";
            this.label_f_End.Size = new System.Drawing.Size(61, 26);
            this.label_f_End.TabIndex = 21;
            this.label_f_End.Text = "f-end";
            // 
            // label_decades
            // 
            this.label_decades.AutoSize = true;
            this.label_decades.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_decades.Location = new System.Drawing.Point(218, 75);
            this.label_decades.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_decades.Name = "label_decades";
            this.label_decades.Size = new System.Drawing.Size(94, 26);
            this.label_decades.TabIndex = 22;
            this.label_decades.Text = "decades";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Elogw);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.Ewstart);
            this.groupBox5.Controls.Add(this.Efstart);
            this.groupBox5.Controls.Add(this.label_wStart);
            this.groupBox5.Controls.Add(this.label_f_Start);
            this.groupBox5.Location = new System.Drawing.Point(186, 529);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox5.Size = new System.Drawing.Size(200, 337);
            this.groupBox5.TabIndex = 38;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Start frequency";
            // 
            // Elogw
            // 
            this.Elogw.Location = new System.Drawing.Point(12, 254);
            this.Elogw.Margin = new System.Windows.Forms.Padding(6);
            this.Elogw.Name = "Elogw";
            this.Elogw.Size = new System.Drawing.Size(156, 31);
            this.Elogw.TabIndex = 21;
            this.Elogw.Text = "0";
            this.Elogw.Leave += new System.EventHandler(this.Elogw_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(12, 298);
            this.label17.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(141, 26);
            this.label17.TabIndex = 22;
            this.label17.Text = "x= log w start";
            // 
            // Ewstart
            // 
            this.Ewstart.Location = new System.Drawing.Point(14, 31);
            this.Ewstart.Margin = new System.Windows.Forms.Padding(6);
            this.Ewstart.Name = "Ewstart";
            this.Ewstart.Size = new System.Drawing.Size(156, 31);
            this.Ewstart.TabIndex = 4;
            this.Ewstart.Text = "0.01";
            this.Ewstart.Leave += new System.EventHandler(this.Ewstart_Leave);
            // 
            // Efstart
            // 
            this.Efstart.Location = new System.Drawing.Point(14, 142);
            this.Efstart.Margin = new System.Windows.Forms.Padding(6);
            this.Efstart.Name = "Efstart";
            this.Efstart.Size = new System.Drawing.Size(156, 31);
            this.Efstart.TabIndex = 7;
            this.Efstart.Text = "0";
            this.Efstart.Leave += new System.EventHandler(this.Efstart_Leave);
            // 
            // label_wStart
            // 
            this.label_wStart.AutoSize = true;
            this.label_wStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_wStart.Location = new System.Drawing.Point(14, 75);
            this.label_wStart.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_wStart.Name = "label_wStart";
            this.label_wStart.Size = new System.Drawing.Size(77, 26);
            this.label_wStart.TabIndex = 17;
            this.label_wStart.Text = "w-start";
            // 
            // label_f_Start
            // 
            this.label_f_Start.AutoSize = true;
            this.label_f_Start.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_f_Start.Location = new System.Drawing.Point(14, 187);
            this.label_f_Start.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_f_Start.Name = "label_f_Start";
            this.label_f_Start.Size = new System.Drawing.Size(67, 26);
            this.label_f_Start.TabIndex = 20;
            this.label_f_Start.Text = "f-start";
            // 
            // Rglinlog
            // 
            this.Rglinlog.Controls.Add(this.radioButton_log);
            this.Rglinlog.Controls.Add(this.radioButton_lin);
            this.Rglinlog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rglinlog.Location = new System.Drawing.Point(46, 529);
            this.Rglinlog.Margin = new System.Windows.Forms.Padding(6);
            this.Rglinlog.Name = "Rglinlog";
            this.Rglinlog.Padding = new System.Windows.Forms.Padding(6);
            this.Rglinlog.Size = new System.Drawing.Size(128, 183);
            this.Rglinlog.TabIndex = 37;
            this.Rglinlog.TabStop = false;
            this.Rglinlog.Text = "point distance";
            // 
            // radioButton_log
            // 
            this.radioButton_log.AutoSize = true;
            this.radioButton_log.Checked = true;
            this.radioButton_log.Location = new System.Drawing.Point(14, 119);
            this.radioButton_log.Margin = new System.Windows.Forms.Padding(6);
            this.radioButton_log.Name = "radioButton_log";
            this.radioButton_log.Size = new System.Drawing.Size(72, 30);
            this.radioButton_log.TabIndex = 1;
            this.radioButton_log.TabStop = true;
            this.radioButton_log.Text = "log";
            this.radioButton_log.UseVisualStyleBackColor = true;
            // 
            // radioButton_lin
            // 
            this.radioButton_lin.AutoSize = true;
            this.radioButton_lin.Location = new System.Drawing.Point(14, 67);
            this.radioButton_lin.Margin = new System.Windows.Forms.Padding(6);
            this.radioButton_lin.Name = "radioButton_lin";
            this.radioButton_lin.Size = new System.Drawing.Size(65, 30);
            this.radioButton_lin.TabIndex = 0;
            this.radioButton_lin.Text = "lin";
            this.radioButton_lin.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(40, 481);
            this.label18.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(271, 30);
            this.label18.TabIndex = 36;
            this.label18.Text = "Bode-Plot Parameter";
            // 
            // commlab
            // 
            this.commlab.AutoSize = true;
            this.commlab.Location = new System.Drawing.Point(872, 69);
            this.commlab.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.commlab.Name = "commlab";
            this.commlab.Size = new System.Drawing.Size(101, 25);
            this.commlab.TabIndex = 30;
            this.commlab.Text = "Filter Info";
            this.commlab.DoubleClick += new System.EventHandler(this.commlab_DoubleClick);
            // 
            // ecomment
            // 
            this.ecomment.Location = new System.Drawing.Point(46, 63);
            this.ecomment.Margin = new System.Windows.Forms.Padding(6);
            this.ecomment.Name = "ecomment";
            this.ecomment.Size = new System.Drawing.Size(810, 31);
            this.ecomment.TabIndex = 29;
            this.ecomment.Leave += new System.EventHandler(this.ecomment_Leave);
            // 
            // Etz
            // 
            this.Etz.Location = new System.Drawing.Point(1036, 129);
            this.Etz.Margin = new System.Windows.Forms.Padding(6);
            this.Etz.Name = "Etz";
            this.Etz.Size = new System.Drawing.Size(132, 31);
            this.Etz.TabIndex = 11;
            this.Etz.Text = "0";
            this.Etz.Leave += new System.EventHandler(this.Etz_Leave);
            // 
            // Et0des
            // 
            this.Et0des.Location = new System.Drawing.Point(1038, 317);
            this.Et0des.Margin = new System.Windows.Forms.Padding(6);
            this.Et0des.Name = "Et0des";
            this.Et0des.ReadOnly = true;
            this.Et0des.Size = new System.Drawing.Size(136, 31);
            this.Et0des.TabIndex = 8;
            this.Et0des.Text = "1";
            this.Et0des.Leave += new System.EventHandler(this.Et0des_Leave);
            // 
            // Et0run
            // 
            this.Et0run.Location = new System.Drawing.Point(1038, 394);
            this.Et0run.Margin = new System.Windows.Forms.Padding(6);
            this.Et0run.Name = "Et0run";
            this.Et0run.Size = new System.Drawing.Size(136, 31);
            this.Et0run.TabIndex = 7;
            this.Et0run.Text = "1";
            this.Et0run.Leave += new System.EventHandler(this.Et0run_Leave);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1,
            this.Column1,
            this.Column2});
            this.dataGridView1.Location = new System.Drawing.Point(46, 129);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(6);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(926, 346);
            this.dataGridView1.TabIndex = 28;
            this.dataGridView1.Leave += new System.EventHandler(this.dataGridView1_Leave);
            // 
            // col1
            // 
            this.col1.HeaderText = "*.FZ";
            this.col1.Name = "col1";
            this.col1.Width = 50;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ai";
            this.Column1.Name = "Column1";
            this.Column1.Width = 180;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "bi";
            this.Column2.Name = "Column2";
            this.Column2.Width = 180;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(1190, 408);
            this.label14.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(23, 25);
            this.label14.TabIndex = 26;
            this.label14.Text = "s";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(1198, 323);
            this.label13.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 25);
            this.label13.TabIndex = 25;
            this.label13.Text = "s";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(1034, 438);
            this.label12.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(252, 25);
            this.label12.TabIndex = 24;
            this.label12.Text = "runtime sampling time To";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(1034, 363);
            this.label11.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(245, 25);
            this.label11.TabIndex = 23;
            this.label11.Text = "design sampling time To";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(1194, 135);
            this.label10.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(115, 25);
            this.label10.TabIndex = 22;
            this.label10.Text = "delay n*To";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1194, 71);
            this.label9.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(147, 25);
            this.label9.TabIndex = 21;
            this.label9.Text = "degree of F(z)";
            // 
            // degreen
            // 
            this.degreen.Location = new System.Drawing.Point(1038, 65);
            this.degreen.Margin = new System.Windows.Forms.Padding(6);
            this.degreen.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.degreen.Name = "degreen";
            this.degreen.Size = new System.Drawing.Size(82, 31);
            this.degreen.TabIndex = 12;
            this.degreen.ValueChanged += new System.EventHandler(this.degreen_ValueChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabpage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(2066, 1198);
            this.tabControl1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.statusStrip1);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 33);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2066, 1198);
            this.panel1.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 1176);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 28, 0);
            this.statusStrip1.Size = new System.Drawing.Size(2066, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(400, 31);
            this.toolStripProgressBar1.Visible = false;
            // 
            // timerDisplay
            // 
            this.timerDisplay.Interval = 500;
            this.timerDisplay.Tick += new System.EventHandler(this.timerDisplay_Tick);
            // 
            // FDigitalFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2066, 1231);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FDigitalFilter";
            this.ShowIcon = false;
            this.Text = "Definition of Digital Filter coefficients";
            this.Deactivate += new System.EventHandler(this.dataGridView1_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDigitalFilter_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabpage1.ResumeLayout(false);
            this.tabpage1.PerformLayout();
            this.groupBoxDF.ResumeLayout(false);
            this.groupBoxDF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanImpulse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanAD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.Rglinlog.ResumeLayout(false);
            this.Rglinlog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.degreen)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton open;
        private System.Windows.Forms.ToolStripButton save;
        private System.Windows.Forms.ToolStripButton toolStripButtonWriteF;
        private System.Windows.Forms.ToolStripButton toolStripButtonWritephi;
        private System.Windows.Forms.ToolStripButton close;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox tBPhi;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox tBMagnitude;
        private System.Windows.Forms.TabPage tabpage1;
        private System.Windows.Forms.Label commlab;
        private System.Windows.Forms.TextBox ecomment;
        private System.Windows.Forms.TextBox Et0des;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rb270;
        private System.Windows.Forms.RadioButton rb180;
        private System.Windows.Forms.RadioButton rbNophwrap;
        private System.Windows.Forms.TextBox Edmaxdb;
        private System.Windows.Forms.Label label_maxDB;
        private System.Windows.Forms.TextBox Epoints;
        private System.Windows.Forms.Label label_points;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox ElogwEnd;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox Ewend;
        private System.Windows.Forms.TextBox Efend;
        private System.Windows.Forms.TextBox Edek;
        private System.Windows.Forms.Label label_w_End;
        private System.Windows.Forms.Label label_f_End;
        private System.Windows.Forms.Label label_decades;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox Elogw;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox Ewstart;
        private System.Windows.Forms.TextBox Efstart;
        private System.Windows.Forms.Label label_wStart;
        private System.Windows.Forms.Label label_f_Start;
        private System.Windows.Forms.GroupBox Rglinlog;
        private System.Windows.Forms.RadioButton radioButton_log;
        private System.Windows.Forms.RadioButton radioButton_lin;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelFN;
        private System.Windows.Forms.TextBox tBContDelay;
        private System.Windows.Forms.Label labelContDelay;
        private System.Windows.Forms.GroupBox groupBoxDF;
        private System.Windows.Forms.Button buttonDFoff;
        private System.Windows.Forms.Button buttonDFon;
        private System.Windows.Forms.CheckBox cBADon;
        private System.Windows.Forms.Label labelDurationTime;
        private System.Windows.Forms.Label labelPeriod;
        private System.Windows.Forms.Label labelDuration;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelSelADC;
        private System.Windows.Forms.CheckBox cBFilteron;
        private System.Windows.Forms.CheckBox cBDACon;
        private System.Windows.Forms.CheckBox cBImpulseOn;
        private System.Windows.Forms.Timer timerDisplay;
        /// <summary>
        /// labelADCCard, dataGridView1, Et0run, degreen and Etz are public, so code outside this
        /// class can read and set them.
        /// </summary>
        public System.Windows.Forms.Label labelADCCard;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.Label labelMinDurNb;
        private System.Windows.Forms.Label labelMinDur;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudChanImpulse;
        private System.Windows.Forms.NumericUpDown nudChanDA;
        private System.Windows.Forms.NumericUpDown nudChanAD;
        public System.Windows.Forms.TextBox Et0run;
        public System.Windows.Forms.NumericUpDown degreen;
        public System.Windows.Forms.TextBox Etz;
        private System.Windows.Forms.Button butStopq2Reg;
    }
}
