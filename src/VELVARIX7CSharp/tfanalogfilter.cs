/*
 * Lets the user define an analog transfer function from counts of real and complex zeros and
 * poles, a gain and a delay, and turns it into Bode magnitude and phase tables. The four count
 * spinners add or remove named rows in the parameter grid, and their handlers keep FAaktnr,
 * FAaktnc, FAaktpr, FAaktpc and their sum FAaktmaxi in step. The .zk loader moves those spinners
 * first and then fills the grid. Every frequency-range edit ends in the shared fields w_start,
 * endw, dek and w_zahl, which FAwritewedit shows again. calcbode reads the grid and the range and
 * writes text tables into Memo1, Memo2 and Memo3. The draw buttons call it before plotting, while
 * the data-save button writes whatever the memos hold at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace VELVARIX7CSharp
{
    /// <summary>
    /// Closing the form only hides it, so one instance keeps its grid, its counts and its range for
    /// the next time it is shown.
    /// </summary>
    public class TFAnalogfilter : Form
    {
        /// <summary>
        /// Created in the constructor with this form passed in, and shown by the mesh toolbar
        /// button.
        /// </summary>
        public Meshform meshform;
        /// <summary>
        /// Owner form that supplies number conversion, the data tools, the main chart and the curve
        /// buttons this form uses.
        /// </summary>
        public FormMain meinMain;
        /// <summary>
        /// First grid column, the row-name column; every count change sorts the grid ascending by
        /// it.
        /// </summary>
        private DataGridViewColumn colsort;
        /// <summary>
        /// Start radian frequency of the sweep; calcbode begins each run here.
        /// </summary>
        public double w_start;
        /// <summary>
        /// End radian frequency, kept equal to w_start times 10 to the power dek by FAwritewedit.
        /// </summary>
        public double endw;
        /// <summary>
        /// Number of decades between w_start and endw; edits to the end fields recompute it as
        /// log10(endw / w_start).
        /// </summary>
        public double dek;
        /// <summary>
        /// Number of sweep points, capped at anzahl by the points handlers.
        /// </summary>
        public int w_zahl;
        /// <summary>
        /// Sum of the four counts, which is the number of grid rows that hold zero and pole
        /// parameters.
        /// </summary>
        public int FAaktmaxi;
        public int FAaktnr;
        public int FAaktnc;
        public int FAaktpr;
        public int FAaktpc;
        /// <summary>
        /// Gain that every magnitude starts from in calcbode; a negative value is flipped there and
        /// costs a half turn of phase.
        /// </summary>
        public double FAkaf = 1.0;
        public const double pi = 3.141592653589793;
        /// <summary>
        /// Delay coefficient; calcbode subtracts w times this value from each phase.
        /// </summary>
        public double FAtzaf;
        public double t1af;
        public double t2af;
        public double FAt0;
        private string CRLF = "\r\n";
        private string bottomtitle = "";
        private string FilterName = "new";
        private string points = "Points";
        /// <summary>
        /// Next row index for each of the four row families; each ValueChanged handler moves its
        /// index one step at a time until it equals its spinner.
        /// </summary>
        private int nr_col_index = 0;
        private int nc_col_index = 0;
        private int pr_col_index = 0;
        private int pc_col_index = 0;
        /// <summary>
        /// Natural log of 10, used with Math.Exp to raise 10 to a power.
        /// </summary>
        double ln10 = Math.Log(10.0);
        /// <summary>
        /// Upper limit for the number of sweep points, shown in the points label.
        /// </summary>
        int anzahl = 32767;
        private string wrongfileformat = "wrong file format";
        private string radianfrequencyw = "Radian Frequency w";

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton_openZK;
        private ToolStripButton toolStripButton_safeZK;
        private ToolStripButton toolStripButton_writeF;
        private ToolStripButton toolStripButton_writeP;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton_safeDAT;
        private ToolStripButton toolStripButton_help;
        private ToolStripButton toolStripButton_mesh;
        private ToolStripSeparator toolStripSeparator2;
        private TabControl tabControl1;
        private TabPage tabPage_BodePar;
        private TabPage tabPage_Ftable;
        private TabPage tabPage_phi_table;
        private TabPage tabPage_F_and_phiTable;
        private TextBox ecomment;
        private GroupBox Rglinlog;
        private RadioButton radioButton_log;
        private RadioButton radioButton_lin;
        private Label label1;
        private Label label_realZeroes;
        private Label label_maxDB;
        private Label label_decades;
        private Label label_f_End;
        private Label label_f_Start;
        private Label label_points;
        private Label label_w_End;
        private Label label_wStart;
        private NumericUpDown nc;
        private NumericUpDown pr;
        private NumericUpDown pc;
        private TextBox ETz;
        private TextBox Edmaxdb;
        private TextBox Edek;
        private TextBox Efend;
        private TextBox Efstart;
        private TextBox Epoints;
        private TextBox Ewend;
        private TextBox Ewstart;
        private Label label_delay;
        private Label label_dcGain;
        private Label label_complexPoles;
        private Label label_realPoles;
        private Label label_complexZeroes;
        private StatusStrip StatusBar1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        public NumericUpDown nr;
        public TextBox EK;
        public DataGridView StringGrid1;
        private ToolStripButton toolStripButton2;
        private TextBox Memo1;
        private TextBox Memo2;
        private TextBox Memo3;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private GroupBox groupBox1;
        private RadioButton rb270;
        private RadioButton rb180;
        private RadioButton rbNophwrap;
        private SaveFileDialog saveFileDialog2;
        private Label labelFN;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private GroupBox groupBox5;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private TextBox Elogw;
        private Label label2;
        private TextBox ElogwEnd;
        private Label label3;
        private ToolStripButton toolStripButton1;
        private Label labelComm;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripProgressBar toolStripProgressBar1;

        private IContainer components = null;

        /// <summary>
        /// Builds the controls, then sets the default sweep of 1000 points from w = 0.01 across 4
        /// decades, so FAwritewedit shows an end of 100.
        /// </summary>
        public TFAnalogfilter(FormMain m)
        {
            InitializeComponent();
            meshform = new Meshform(this);
            meinMain = m;
            colsort = StringGrid1.Columns[0];
            w_zahl = 1000;
            dek = 4.0;
            w_start = 0.01;
            FAwritewedit();
            label_points.Text = points + "< " + anzahl.ToString();
        }


        /// <summary>
        /// Writes a fixed text into the second status bar item.
        /// </summary>
        public void ApplicationEvents1Hint(object sender)
        {
            StatusBar1.Items[1].Text = "ApplicationEvents1Hint";
        }





        /// <summary>
        /// Linear spacing has no use for a decade count, so that field and its label are hidden.
        /// </summary>
        private void radioButton_lin_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_lin.Checked)
            {
                Edek.Visible = false;
                label_decades.Visible = false;
            }
        }

        private void radioButton_log_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_log.Checked)
            {
                Edek.Visible = true;
                label_decades.Visible = true;
            }
        }

        /// <summary>
        /// Rewrites every range field from w_start and dek, using f = w / 2π for the frequency
        /// fields. Example: w_start 0.01 and dek 4 give endw 100, f start about 0.0015915, f end
        /// about 15.915, and log fields -2 and 2.
        /// </summary>
        private void FAwritewedit()
        {
            Ewstart.Text = w_start.ToString("G10");
            endw = w_start * Math.Exp(ln10 * dek);
            Ewend.Text = endw.ToString("G10");
            Efstart.Text = (w_start / 2.0 / pi).ToString("G10");
            Efend.Text = (endw / 2.0 / pi).ToString("G10");
            Edek.Text = dek.ToString("G10");
            Epoints.Text = w_zahl.ToString("G10");
            Elogw.Text = Math.Log10(w_start).ToString("G10");
            ElogwEnd.Text = Math.Log10(endw).ToString("G10");
        }

        /// <summary>
        /// A new start keeps dek, so the end moves with it. Example: start 0.1 with 4 decades gives
        /// endw 1000.
        /// </summary>
        private void EwstartExit(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(Ewstart.Text, ref this.w_start);
            this.FAwritewedit();
        }

        private void EdekExit(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(this.Edek.Text, ref this.dek);
            this.FAwritewedit();
        }

        /// <summary>
        /// The edit holds a frequency f, so the local is seeded with the current f and the result
        /// is scaled back to radians by 2π before the fields are redrawn.
        /// </summary>
        private void EfstartExit(object sender, EventArgs e)
        {
            double result = this.w_start / 2.0 / TFAnalogfilter.pi;
            this.meinMain.ConvertToDouble(this.Efstart.Text, ref result);
            this.w_start = result * 2.0 * TFAnalogfilter.pi;
            this.FAwritewedit();
        }

        /// <summary>
        /// A new end keeps w_start and derives the decade count instead. Example: endw 1000 with
        /// start 0.01 gives dek 5.
        /// </summary>
        private void EwendExit(object sender, EventArgs e)
        {
            this.meinMain.ConvertToDouble(this.Ewend.Text, ref this.endw);
            this.dek = Math.Log10(this.endw / this.w_start);
            this.FAwritewedit();
        }

        /// <summary>
        /// Same as the radian end edit, but the value is a frequency f that is first turned into w
        /// = 2πf.
        /// </summary>
        private void EfendExit(object sender, EventArgs e)
        {
            double result = this.endw / 2.0 / TFAnalogfilter.pi;
            this.meinMain.ConvertToDouble(this.Efend.Text, ref result);
            this.endw = result * 2.0 * TFAnalogfilter.pi;
            this.dek = Math.Log10(this.endw / this.w_start);
            this.FAwritewedit();
        }

        /// <summary>
        /// Text that does not parse falls back to 100 points, and values above anzahl are cut to
        /// anzahl; both cases write the corrected value back.
        /// </summary>
        private void EpiontsExit(object sender, EventArgs e)
        {
            if(!Int32.TryParse(Epoints.Text, out w_zahl))
            {
                w_zahl = 100;
                Epoints.Text = "100";
            }
            if (w_zahl > this.anzahl)
            {
                w_zahl = this.anzahl;
                Epoints.Text = w_zahl.ToString();
            }
        }

        private void EKExit(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(this.EK.Text, ref this.FAkaf);
        }

        private void ETzExit(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(this.ETz.Text, ref this.FAtzaf);
        }

        /// <summary>
        /// Enter (character code 13) applies the decade edit at once, without waiting for the field
        /// to lose focus.
        /// </summary>
        private void Edek_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == 13)
                EdekExit(sender, e);
        }

        /// <summary>
        /// The field holds log10 of the start, so the start becomes 10 to that power. Example: -3
        /// gives w_start 0.001, and the end follows through the unchanged dek.
        /// </summary>
        private void Elogw_Leave(object sender, EventArgs e)
        {
            double result = Math.Log10(w_start);
            this.meinMain.ConvertToDouble(this.Elogw.Text, ref result);
            this.w_start = Math.Exp(result * ln10);
            this.FAwritewedit();
        }

        private void Elogw_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == 13)
                Elogw_Leave(sender, e);
        }

        /// <summary>
        /// Sets the end from its log10, then derives dek from the ratio to the start. Example: 3
        /// with start 0.01 gives dek 5.
        /// </summary>
        private void ElogwEnd_Leave(object sender, EventArgs e)
        {
            double result = Math.Log10(this.endw);
            this.meinMain.ConvertToDouble(this.ElogwEnd.Text, ref result);
            this.endw = Math.Exp(result * ln10);
            this.dek = Math.Log10(this.endw / this.w_start);
            this.FAwritewedit();
        }

        private void ElogwEnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == 13)
                ElogwEnd_Leave(sender, e);
        }

        /// <summary>
        /// Pulls the points, start and end straight from their text fields before a calculation, so
        /// values typed without leaving a field still count. dek is derived from end and start
        /// here, and the decade text is not read.
        /// </summary>
        private void readw_values()
        {
            if (!Int32.TryParse(Epoints.Text, out w_zahl))
            {
                w_zahl = 100;
                Epoints.Text = "100";
            }
            if (w_zahl > anzahl)
            {
                w_zahl = anzahl;
                Epoints.Text = w_zahl.ToString();
            }
            meinMain.ConvertToDouble(this.Ewstart.Text, ref this.w_start);
            meinMain.ConvertToDouble(this.Ewend.Text, ref this.endw);
            this.dek = Math.Log10(this.endw / this.w_start);
            this.FAwritewedit();
        }

        private void toolStripButton_mesh_Click(object sender, EventArgs e)
        {
            this.meshform.Show();
        }

        /// <summary>
        /// Reads the chosen .zk file line by line into a list and hands it to the form loader; the
        /// Bode tab is selected first so the loaded values are visible. Any failure is shown as the
        /// exception text.
        /// </summary>
        private void toolStripButton_openZK_Click(object sender, EventArgs ev)
        {
            try
            {
                List<string> mSL = new List<string> { };

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    tabControl1.SelectedTab = tabPage_BodePar;
                    labelFN.Text = openFileDialog1.FileName;
                    FilterName = Path.GetFileName(openFileDialog1.FileName);
                    StreamReader inFile = new StreamReader(openFileDialog1.FileName, Encoding.Default);
                    string line = "";
                    while (line != null)
                    {
                        line = inFile.ReadLine();
                        if (line != null) mSL.Add(line);
                    }
                    inFile.Close();
                    copyList2AnalogFilterForm(mSL);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        public void copyList2AnalogFilterForm(List<string> pList)
        {
            int t = 0;
            int SLcount = pList.Count;
            int i;
            string[] valLine = new string[10];

            ecomment.Text = pList[0];
            meinMain.datatools.Str2NString(pList[1], ref valLine, ' ');
            // The spinner is moved one step at a time so each step fires its ValueChanged handler
            // and adds or removes exactly one grid row. A field that does not parse leaves t at 0
            // and clears that family.
            Int32.TryParse(valLine[0], out t);
            while (t > nr.Value) nr.Value++;
            while (t < nr.Value) nr.Value--;
            FAaktnr = (int)nr.Value;
            Int32.TryParse(valLine[1], out t);
            while (t > nc.Value) nc.Value++;
            while (t < nc.Value) nc.Value--;
            FAaktnc = (int)nc.Value;
            Int32.TryParse(valLine[2], out t);
            while (t > pr.Value) pr.Value++;
            while (t < pr.Value) pr.Value--;
            FAaktpr = (int)pr.Value;
            Int32.TryParse(valLine[3], out t);
            while (t > pc.Value) pc.Value++;
            while (t < pc.Value) pc.Value--;
            FAaktpc = (int)pc.Value;

            this.meinMain.ConvertToDouble(valLine[4], ref FAkaf);
            EK.Text = FAkaf.ToString();
            // The file must hold the comment, the count line and one line per row, which is maxi +
            // 2 lines; shorter files are rejected with a message after the counts and gain have
            // already been applied.
            FAaktmaxi = FAaktnr + FAaktnc + FAaktpr + FAaktpc;
            if ((FAaktmaxi + 2) > SLcount) MessageBox.Show(wrongfileformat);
            else
            {
                // Row values are written by position, file line i going to grid row i - 2, so the
                // file's row order has to match the grid's sorted order.
                for (i = 2; i <= FAaktmaxi + 1; i++)
                {
                    meinMain.datatools.Str2NString(pList[i], ref valLine, ' ');

                    double mdbl = 0.0;
                    meinMain.ConvertToDouble(valLine[0], ref mdbl);
                    StringGrid1.Rows[i - 2].Cells[1].Value = mdbl.ToString();
                    meinMain.ConvertToDouble(valLine[1], ref mdbl);
                    StringGrid1.Rows[i - 2].Cells[2].Value = mdbl.ToString();
                }
                // After the loop i equals maxi + 2, the first line after the rows; it is read as
                // the delay only when the file has it.
                if (i < SLcount)
                {
                    meinMain.ConvertToDouble(pList[i], ref FAtzaf);
                    ETz.Text = FAtzaf.ToString();                    
                }
                meinMain.fa2d.labelActFilter.Text = FilterName;
            }
        }


        /// <summary>
        /// Sends the phase table text in Memo2 to the main chart with log or linear x axis to match
        /// the spacing choice; the chart helper's result is returned unchanged.
        /// </summary>
        public int drawPhi()
        {
            LoadOpt mdp = new LoadOpt();
            mdp.init();
            mdp.XaxisLog = radioButton_log.Checked;
            mdp.toptitle = FilterName + "  " + Epoints.Text + "  " + points;
            mdp.bottomtitle = bottomtitle;
            mdp.legend = "AnaFilt Phi";
            meinMain.BringToFront();
            int tRes = meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1, Memo2, ref this.meinMain.minmaxMain, mdp);
            this.meinMain.enableCurveButtons();
            return tRes;
        }

        /// <summary>
        /// Recalculates first so the phase table matches the current inputs; a positive result from
        /// drawing counts as an error and is shown, otherwise the magnitude and phase buttons on
        /// the main form are enabled.
        /// </summary>
        public void toolStripButton_writeP_Click(object sender, EventArgs e)
        {
            calcbode();
            int t = drawPhi();

            if (t > 0) MessageBox.Show(meinMain.errorConvert + t.ToString());
            else
            {
                meinMain.enableCurveButtons();

                meinMain.ToolButton21MagA.Enabled = true;
                meinMain.ToolButton22PhiA.Enabled = true;
            }
        }


        /// <summary>
        /// Same as drawPhi, but sends the magnitude table in Memo1.
        /// </summary>
        public int drawMag()
        {
            LoadOpt mdp = new LoadOpt();
            mdp.init();
            mdp.XaxisLog = radioButton_log.Checked;
            mdp.toptitle = FilterName + "  " + Epoints.Text + "  " + points;
            mdp.bottomtitle = bottomtitle;
            mdp.legend = "AnaFilt Mag";
            meinMain.BringToFront();
            int tRes = meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1, Memo1, ref this.meinMain.minmaxMain, mdp);
            this.meinMain.enableCurveButtons();
            return tRes;
        }

        /// <summary>
        /// Recalculates, then draws the magnitude curve with the same result handling as the phase
        /// button.
        /// </summary>
        public void toolStripButton_writeF_Click(object sender, EventArgs e)
        {
            calcbode();
            int t = drawMag();

            if (t > 0) MessageBox.Show(meinMain.errorConvert + t.ToString());
            else
            {
                meinMain.enableCurveButtons();

                meinMain.ToolButton21MagA.Enabled = true;
                meinMain.ToolButton22PhiA.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the .zk format that the loader reads: comment, a line with the counts and gain,
        /// one line per grid row, and the delay last. Empty cells are written as empty text.
        /// </summary>
        private void toolStripButton_safeZK_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                List<string> mSL = new List<string> {};
                 
                mSL.Add(this.ecomment.Text);
                mSL.Add(this.FAaktnr.ToString() + " " + this.FAaktnc.ToString() + " " + this.FAaktpr.ToString() + " " + this.FAaktpc.ToString() + " " + this.FAkaf.ToString());
                for (int i = 1; i <= this.FAaktmaxi; i++)
                {
                    mSL.Add(this.StringGrid1.Rows[i - 1].Cells[1].Value?.ToString() + " " + this.StringGrid1.Rows[i - 1].Cells[2].Value?.ToString());
                }
                mSL.Add(FAtzaf.ToString());
                StreamWriter mSW;
                mSW = new StreamWriter(this.saveFileDialog1.FileName);
                foreach (string zl in mSL)
                {
                    mSW.WriteLine(zl);
                }
                mSW.Close();
               
            }
        }

        /// <summary>
        /// Takes the counts from the spinners and resets the start to 0.01 before reading the other
        /// range fields from their current text.
        /// </summary>
        private void TFAnalogfilter_Load(object sender, EventArgs e)
        {
            this.FAaktnr = (int)this.nr.Value;
            this.FAaktnc = (int)this.nc.Value;
            this.FAaktpr = (int)this.pr.Value;
            this.FAaktpc = (int)this.pc.Value;
            this.w_start = 0.01;
            this.Ewstart.Text = w_start.ToString();
            meinMain.ConvertToDouble(this.Ewend.Text, ref this.endw);
            meinMain.ConvertToDouble(this.Edek.Text, ref this.dek);
            Int32.TryParse(this.Epoints.Text, out this.w_zahl);
            this.Efstart.Text = (w_start / 2.0 / TFAnalogfilter.pi).ToString();
            this.Efend.Text = (this.endw / 2.0 / TFAnalogfilter.pi).ToString();
        }

        /// <summary>
        /// Only recomputes FAaktmaxi as the sum of the four counts.
        /// </summary>
        private void FAwriteheadlines()
        {
            try
            {
                this.FAaktmaxi = this.FAaktnr + this.FAaktnc + this.FAaktpc + this.FAaktpr;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Computes one magnitude and phase per sweep point from the grid parameters and appends
        /// them as text lines to the three memos. The toolbar and count spinners are disabled for
        /// the run, so the grid size cannot change under the loop.
        /// </summary>
        public void calcbode()
        {

            double dw;
            int y;
            int i;
            double dekstep;
            int j;

            double mult;
            double offs;
            double mag;
            double phi;
            double t1;
            double t2;

            double re;
            double im;
            double magdb;

            double piebenel;
            double dreihalbepi;
            double dephase;
            double dmaxdb = 0.0;
            double vg;
            double vk;
            // Sized from FAaktmaxi on entry; index 1 holds the grid's second column and index 2
            // its third, with row and column 0 unused.
            double[,] ABkdef = new double[3, FAaktmaxi + 1];

            this.readw_values();

            dw = this.w_start;
            // Factor between neighbouring log-spaced points. Example: 4 decades over 1000 points
            // gives 10^(4/999), about 1.00926.
            dekstep = Math.Exp(Math.Log(10.0) * this.dek / (this.w_zahl - 1));

            // Step between linearly spaced points. Example: 0.01 to 100 over 1000 points gives
            // about 0.10009.
            offs = (this.endw - dw) / (this.w_zahl - 1);
            mult = 57.29577951308232;
            piebenel = Math.PI / 2.0;
            dephase = 2.0 * Math.PI;
            dreihalbepi = 4.71238898038469;

            this.Memo1.Clear();
            this.Memo2.Clear();
            this.Memo3.Clear();
            this.Memo1.Visible = false;
            this.Memo2.Visible = false;
            this.Memo3.Visible = false;

            // Every parameter cell must hold a value, because each one is read through ToString.
            for (i = 1; i <= FAaktmaxi; i++)
            {
                for (j = 1; j < 3; j++)
                {
                    meinMain.ConvertToDouble(StringGrid1.Rows[i-1].Cells[j].Value.ToString(), ref ABkdef[j, i]);
                }
                this.meinMain.ConvertToDouble(this.EK.Text, ref this.FAkaf);
            }

            this.toolStripProgressBar1.Visible = true;
            this.toolStripProgressBar1.Maximum = w_zahl;
            this.toolStrip1.Enabled = false;
            this.nr.Enabled = false;
            this.nc.Enabled = false;
            this.pr.Enabled = false;
            this.pc.Enabled = false;

            for (y = 0; y <= w_zahl - 1; y++)
            {
                this.toolStripProgressBar1.Value = y;
                // DoEvents lets the progress bar repaint during long runs; the toolbar and count
                // controls stay disabled while the loop is running.
                Application.DoEvents();
                // j is the offset of the current family's rows inside ABkdef; the four loops read
                // real zeros, complex zeros, real poles and complex poles from consecutive blocks,
                // in that order.
                j = 0;
                phi = 0.0;
                mag = this.FAkaf;
                // Each real zero multiplies by sqrt(1 + (wT)²) and adds atan(wT). Example: at wT =
                // 1 the magnitude grows by about 1.414 and the phase by π/4.
                for (i = 1; i <= this.FAaktnr; i++)
                {
                    t1 = ABkdef[1, i + j];
                    t2 = dw * t1;
                    mag = mag * Math.Sqrt(1.0 + t2 * t2);
                    phi = phi + Math.Atan2(t2, 1.0);
                }
                j = this.FAaktnr;
                // Each complex zero uses re = 1 - w²/wo² and im = 2dw/wo, with d from the second
                // column and wo from the third. Example: at w = wo, re is 0 and the magnitude is
                // multiplied by 2d.
                for (i = 1; i <= this.FAaktnc; i++)
                {
                    t1 = 2.0 * ABkdef[1, i + j];
                    t2 = ABkdef[2, i + j];
                    im = t1 * dw / t2;
                    re = 1.0 - dw * dw / t2 / t2;
                    mag = mag * Math.Sqrt(re * re + im * im);
                    phi = phi + Math.Atan2(im, re);
                }
                j = j + this.FAaktnc;
                // Real poles mirror the real zeros: the same factor divides the magnitude and the
                // same angle is subtracted.
                for (i = 1; i <= this.FAaktpr; i++)
                {
                    t1 = ABkdef[1, i + j];
                    t2 = dw * t1;
                    mag = mag / Math.Sqrt(1.0 + t2 * t2);
                    phi = phi - Math.Atan2(t2, 1.0);
                }
                j = j + this.FAaktpr;
                // Complex poles mirror the complex zeros with division and subtraction.
                for (i = 1; i <= this.FAaktpc; i++)
                {
                    t1 = 2.0 * ABkdef[1, i + j];
                    t2 = ABkdef[2, i + j];
                    im = t1 * dw / t2;
                    re = 1.0 - dw * dw / t2 / t2;
                    mag = mag / Math.Sqrt(re * re + im * im);
                    phi = phi - Math.Atan2(im, re);
                }
                phi = phi - dw * this.FAtzaf;
                // Every factor above is a non-negative square root, so only a negative gain makes
                // mag negative; it is stored as a positive magnitude with π less phase.
                if (mag < 0.0)
                {
                    mag = Math.Abs(mag);
                    phi = phi - Math.PI;
                }

                // Wraps the phase into -3π/2 to π/2 or into -π to π, depending on the choice; with
                // the third option the phase is left unwrapped.
                if (rb270.Checked)
                {
                    while (phi < -dreihalbepi)
                        phi = phi + dephase;
                    while (phi > piebenel)
                        phi = phi - dephase;
                }
                if (rb180.Checked)
                {
                    while (phi < -Math.PI)
                        phi = phi + dephase;
                    while (phi > Math.PI)
                        phi = phi - dephase;
                }
                // The x value is taken before dw moves on, so each line carries its own point's
                // frequency, written as dw / 2π.
                string s = (dw / 2.0 / Math.PI).ToString();
                if (radioButton_lin.Checked)
                {
                    dw = dw + offs;

                }
                else
                {
                    dw = dw * dekstep;
                }

                this.meinMain.ConvertToDouble(this.Edmaxdb.Text, ref dmaxdb);
                // The dB field bounds the output. Example: 120 dB gives vg = 10^6, so any
                // magnitude above 10^6 is written as +120 and any below 10^-6 as -120.
                vg = Math.Exp(this.ln10 * dmaxdb / 20.0);
                vk = 1.0 / vg;
                if (mag < vk)
                    magdb = -dmaxdb;
                else if (mag > vg)
                    magdb = dmaxdb;
                else
                    magdb = 20.0 * Math.Log10(mag);
                string s2 = magdb.ToString();
                string s3 = (phi * mult).ToString();
                // Every line except the last ends with CRLF, so the tables carry no trailing line
                // break.
                if (y < w_zahl - 1)
                {
                    Memo1.AppendText(s + " " + s2 + CRLF);
                    Memo2.AppendText(s + " " + s3 + CRLF);
                    Memo3.AppendText(s + " " + s2 + " " + s3 + CRLF);
                }
                else
                {
                    Memo1.AppendText(s + " " + s2);
                    Memo2.AppendText(s + " " + s3);
                    Memo3.AppendText(s + " " + s2+  " " +s3);
                }
            }
            this.Memo1.Visible = true;
            this.Memo2.Visible = true;
            this.Memo3.Visible = true;
            this.toolStripProgressBar1.Visible = false;
            this.toolStrip1.Enabled = true;
            this.nr.Enabled = true;
            this.nc.Enabled = true;
            this.pr.Enabled = true;
            this.pc.Enabled = true;
            // Set after each run, so the charts get this x-axis title only once a calculation has
            // finished.
            bottomtitle = "<-- " + radianfrequencyw + "-->";
        }

        /// <summary>
        /// Switches the visible texts and tooltips to German, and swaps which info picture is
        /// shown.
        /// </summary>
        public void deutsch()
        {
            Text = "Modifiziere analoges Filter für Bodediagramm";
            this.label_realZeroes.Text = "reelle Nullstellen (n_r)";
            this.label_complexZeroes.Text = "komplexe Nullstellen (nc)";
            this.label_realPoles.Text = "reelle Polstellen (p_r)";
            this.label_complexPoles.Text = "komplexe Polstellen (pc)";
            this.label_dcGain.Text = "DC-Verstärkung";
            this.label_delay.Text = "Totzeit";
            this.label1.Text = "Bode-Diagramm-Parameter";
            this.label_points.Text = "Punkte";
            this.label_decades.Text = "Dekaden";
            this.groupBox2.Text = "Start Frequenz";
            this.groupBox3.Text = "End-Frequenz";
            this.groupBox4.Text = "Kurvenparameter";
            this.groupBox5.Text = "Phasen- Wrapping";
            this.toolStripButton_openZK.ToolTipText = "Lade analoges Filter als *.zk-file";
            this.toolStripButton_safeZK.ToolTipText = "Speichere analoges Filter als *.zk-file";
            this.toolStripButton_help.ToolTipText = " Zeige Info an";
            this.toolStripButton_mesh.ToolTipText = "Zeige 3D- Betragsgebirge";
            this.toolStripButton_safeDAT.ToolTipText = "Speichere Bode- Daten als *.bdf, *,gpf und *.gpp- Datei";
            this.toolStripButton_safeZK.ToolTipText = "Speichere *.zk- Datei";
            this.toolStripButton_writeF.ToolTipText = "Zeichne Betragskurve in Main Form";
            this.toolStripButton_writeP.ToolTipText = "Zeichne Phasenkurve in Main Form";
            this.toolStripButton2.ToolTipText = "Schließe das Fenster";
            this.toolStripButton1.ToolTipText = "Öffne Frequenz- Rechner";
            this.bottomtitle = "Kreisfrequenz w";
            this.radianfrequencyw = "Kreisfrequenz w";
            this.FilterName = "neu";
            this.Rglinlog.Text = "Punkt Abstand";
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.None;
            this.pictureBox1.Visible = false;
            this.pictureBox2.Visible = true;
            this.pictureBox2.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Keeps one grid row per real zero. Rows are named from a resource prefix plus an index;
        /// growing from 1 to 3 adds rows ending in 1 and 2, and shrinking back removes them by
        /// name.
        /// </summary>
        private void nr_ValueChanged(object sender, EventArgs e)
        {
            DataGridViewRowCollection mDGRC = StringGrid1.Rows;

            // Rows are inserted or removed one at a time until the row count matches the spinner.
            // Rows are named by prefix and index, and the removal finds the row whose name carries
            // the highest index.
            while (nr_col_index < nr.Value)
            {
                DataGridViewRow NewRow;
                NewRow = new DataGridViewRow();
                string[] s = new string[] { VELVARIX7CSharp.Properties.Resources.nr_string + nr_col_index.ToString(), "0", "0" };
                NewRow.CreateCells(StringGrid1, s);
                this.StringGrid1.Rows.Insert(nr_col_index, NewRow);
                nr_col_index++;
            }
            while (nr_col_index > nr.Value)
            {
                if (nr.Value >= 0)
                {
                    nr_col_index--;
                    string vergleich = VELVARIX7CSharp.Properties.Resources.nr_string + nr_col_index.ToString();
                    for (int i = 0; i < mDGRC.Count; i++)
                    {
                        if (mDGRC[i].Cells[0].Value == null) continue;
                        if (mDGRC[i].Cells[0].Value.ToString() == vergleich)
                        {
                            StringGrid1.Rows.Remove(mDGRC[i]);
                        }
                    }
                }
            }
            // The count comes from the row index, which the loops above keep in step with the
            // spinner.
            FAaktnr = nr_col_index;
            FAwriteheadlines();
            StringGrid1.Sort(this.colsort, ListSortDirection.Ascending);
        }

        /// <summary>
        /// Same row bookkeeping as for real zeros, for complex zeros with their own name prefix and
        /// index.
        /// </summary>
        private void nc_ValueChanged(object sender, EventArgs e)
        {
            DataGridViewRowCollection mDGRC = StringGrid1.Rows;

            while (nc_col_index < nc.Value)
            {
                DataGridViewRow NewRow;
                NewRow = new DataGridViewRow();
                string[] s = new string[] { VELVARIX7CSharp.Properties.Resources.nc_string + nc_col_index.ToString(), "0", "0" };
                NewRow.CreateCells(StringGrid1, s);
                this.StringGrid1.Rows.Insert(nc_col_index, NewRow);
                nc_col_index++;
            }
            while (nc_col_index > nc.Value)
            {
                if (nc.Value >= 0)
                {
                    nc_col_index--;
                    string vergleich = VELVARIX7CSharp.Properties.Resources.nc_string + nc_col_index.ToString();
                    for (int i = 0; i < mDGRC.Count; i++)
                    {
                        if (mDGRC[i].Cells[0].Value == null) continue;
                        if (mDGRC[i].Cells[0].Value.ToString() == vergleich)
                        {
                            StringGrid1.Rows.Remove(mDGRC[i]);
                        }
                    }
                }
            }
            FAaktnc = nc_col_index;
            FAwriteheadlines();
            StringGrid1.Sort(this.colsort, ListSortDirection.Ascending);
        }

        /// <summary>
        /// Same row bookkeeping, for real poles.
        /// </summary>
        private void pr_ValueChanged(object sender, EventArgs e)
        {
            DataGridViewRowCollection mDGRC = StringGrid1.Rows;

            while (pr_col_index < pr.Value)
            {
                DataGridViewRow NewRow;
                NewRow = new DataGridViewRow();
                string[] s = new string[] { VELVARIX7CSharp.Properties.Resources.pr_string + pr_col_index.ToString(), "0", "0" };
                NewRow.CreateCells(StringGrid1, s);
                this.StringGrid1.Rows.Insert(pr_col_index, NewRow);
                pr_col_index++;
            }
            while (pr_col_index > pr.Value)
            {
                if (pr.Value >= 0)
                {
                    pr_col_index--;
                    string vergleich = VELVARIX7CSharp.Properties.Resources.pr_string + pr_col_index.ToString();
                    for (int i = 0; i < mDGRC.Count; i++)
                    {
                        if (mDGRC[i].Cells[0].Value == null) continue;
                        if (mDGRC[i].Cells[0].Value.ToString() == vergleich)
                        {
                            StringGrid1.Rows.Remove(mDGRC[i]);
                        }
                    }

                }
            }
            FAaktpr = pr_col_index;
            FAwriteheadlines();
            StringGrid1.Sort(this.colsort, ListSortDirection.Ascending);
        }

        /// <summary>
        /// Same row bookkeeping, for complex poles.
        /// </summary>
        private void pc_ValueChanged(object sender, EventArgs e)
        {
            DataGridViewRowCollection mDGRC = StringGrid1.Rows;

            while (pc_col_index < pc.Value)
            {
                DataGridViewRow NewRow;
                NewRow = new DataGridViewRow();
                string[] s = new string[] { VELVARIX7CSharp.Properties.Resources.pc_string + pc_col_index.ToString(), "0", "0" };
                NewRow.CreateCells(StringGrid1, s);
                this.StringGrid1.Rows.Insert(pc_col_index, NewRow);
                pc_col_index++;
            }
            while (pc_col_index > pc.Value)
            {
                if (pc.Value >= 0)
                {
                    pc_col_index--;
                    string vergleich = VELVARIX7CSharp.Properties.Resources.pc_string + pc_col_index.ToString();
                    for (int i = 0; i < mDGRC.Count; i++)
                    {
                        if (mDGRC[i].Cells[0].Value == null) continue;
                        if (mDGRC[i].Cells[0].Value.ToString() == vergleich)
                        {
                            StringGrid1.Rows.Remove(mDGRC[i]);
                        }
                    }

                }
            }
            FAaktpc = pc_col_index;
            FAwriteheadlines();
            StringGrid1.Sort(this.colsort, ListSortDirection.Ascending);
        }

        /// <summary>
        /// Hides rather than closes, matching the closing handler.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Shows the info box only while the help button is checked.
        /// </summary>
        private void toolStripButton_help_Click(object sender, EventArgs e)
        {
            this.groupBox5.Visible = this.toolStripButton_help.Checked;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary>
        /// Suggests the name of the last opened .zk file, then writes the magnitude table to .gpf,
        /// the phase table to .gpp and the combined table to .bdf under that base name. The memos
        /// are written as they are, without recalculating.
        /// </summary>
        private void toolStripButton_safeDAT_Click(object sender, EventArgs e)
        {
            saveFileDialog2.FileName = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                string mfn = saveFileDialog2.FileName;
                string mdfn = Path.ChangeExtension(mfn, ".gpf");
                StreamWriter mSW = new StreamWriter(mdfn);
                mSW.Write(Memo1.Text);
                mSW.Close();
                mdfn = Path.ChangeExtension(mfn, ".gpp");
                mSW = new StreamWriter(mdfn);
                mSW.Write(Memo2.Text);
                mSW.Close();
                mdfn = Path.ChangeExtension(mfn, ".bdf");
                mSW = new StreamWriter(mdfn);
                mSW.Write(Memo3.Text);
                mSW.Close();
            }
        }

        /// <summary>
        /// Cancels every close and hides instead, so the instance stays usable after the user
        /// closes the window.
        /// </summary>
        private void TFAnalogfilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Shows the owner form's frequency calculator.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            meinMain.frmxwcalc.Show();
        }

        /// <summary>
        /// Disposes the designer components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their events; the count spinners fire their row
        /// handlers and the range fields fire their Leave handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TFAnalogfilter));
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton_openZK = new ToolStripButton();
            this.toolStripButton_safeZK = new ToolStripButton();
            this.toolStripButton_writeF = new ToolStripButton();
            this.toolStripButton_writeP = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton_safeDAT = new ToolStripButton();
            this.toolStripButton_help = new ToolStripButton();
            this.toolStripButton_mesh = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.tabControl1 = new TabControl();
            this.tabPage_BodePar = new TabPage();
            this.labelComm = new Label();
            this.groupBox5 = new GroupBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.groupBox4 = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.rb270 = new RadioButton();
            this.rb180 = new RadioButton();
            this.rbNophwrap = new RadioButton();
            this.Edmaxdb = new TextBox();
            this.label_maxDB = new Label();
            this.Epoints = new TextBox();
            this.label_points = new Label();
            this.groupBox3 = new GroupBox();
            this.ElogwEnd = new TextBox();
            this.label3 = new Label();
            this.Ewend = new TextBox();
            this.Efend = new TextBox();
            this.Edek = new TextBox();
            this.label_w_End = new Label();
            this.label_f_End = new Label();
            this.label_decades = new Label();
            this.groupBox2 = new GroupBox();
            this.Elogw = new TextBox();
            this.label2 = new Label();
            this.Ewstart = new TextBox();
            this.Efstart = new TextBox();
            this.label_wStart = new Label();
            this.label_f_Start = new Label();
            this.labelFN = new Label();
            this.StatusBar1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.label_delay = new Label();
            this.label_dcGain = new Label();
            this.label_complexPoles = new Label();
            this.label_realPoles = new Label();
            this.label_complexZeroes = new Label();
            this.label_realZeroes = new Label();
            this.nr = new NumericUpDown();
            this.nc = new NumericUpDown();
            this.pr = new NumericUpDown();
            this.pc = new NumericUpDown();
            this.EK = new TextBox();
            this.ETz = new TextBox();
            this.Rglinlog = new GroupBox();
            this.radioButton_log = new RadioButton();
            this.radioButton_lin = new RadioButton();
            this.label1 = new Label();
            this.StringGrid1 = new DataGridView();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.ecomment = new TextBox();
            this.tabPage_Ftable = new TabPage();
            this.Memo1 = new TextBox();
            this.tabPage_phi_table = new TabPage();
            this.Memo2 = new TextBox();
            this.tabPage_F_and_phiTable = new TabPage();
            this.Memo3 = new TextBox();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.saveFileDialog2 = new SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_BodePar.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.StatusBar1.SuspendLayout();
            this.nr.BeginInit();
            this.nc.BeginInit();
            this.pr.BeginInit();
            this.pc.BeginInit();
            this.Rglinlog.SuspendLayout();
            ((ISupportInitialize)this.StringGrid1).BeginInit();
            this.tabPage_Ftable.SuspendLayout();
            this.tabPage_phi_table.SuspendLayout();
            this.tabPage_F_and_phiTable.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip1.ImageScalingSize = new Size(30, 30);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton_openZK, this.toolStripButton_safeZK, this.toolStripButton_writeF, this.toolStripButton_writeP, this.toolStripSeparator1, this.toolStripButton2, this.toolStripButton_safeDAT, this.toolStripButton_help, this.toolStripButton_mesh, this.toolStripSeparator2, this.toolStripButton1 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(747, 37);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripButton_openZK.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_openZK.Image = (Image)Properties.Resources.laodanalog;
            this.toolStripButton_openZK.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_openZK.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_openZK.Name = "toolStripButton_openZK";
            this.toolStripButton_openZK.Size = new Size(30, 34);
            this.toolStripButton_openZK.TextAlign = ContentAlignment.MiddleRight;
            this.toolStripButton_openZK.ToolTipText = "Laod .zk - filter file";
            this.toolStripButton_openZK.Click += new EventHandler(this.toolStripButton_openZK_Click);
            this.toolStripButton_safeZK.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_safeZK.Image = (Image)Properties.Resources.SaveZK;
            this.toolStripButton_safeZK.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_safeZK.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_safeZK.Name = "toolStripButton_safeZK";
            this.toolStripButton_safeZK.Size = new Size(30, 34);
            this.toolStripButton_safeZK.Text = "zk";
            this.toolStripButton_safeZK.ToolTipText = "Store .zk- filter file";
            this.toolStripButton_safeZK.Click += new EventHandler(this.toolStripButton_safeZK_Click);
            this.toolStripButton_writeF.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_writeF.Image = (Image)Properties.Resources.DrawMag;
            this.toolStripButton_writeF.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_writeF.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_writeF.Name = "toolStripButton_writeF";
            this.toolStripButton_writeF.Size = new Size(30, 34);
            this.toolStripButton_writeF.Text = "F";
            this.toolStripButton_writeF.ToolTipText = "Draw bode plot magnitude curve in main graph";
            this.toolStripButton_writeF.Click += new EventHandler(this.toolStripButton_writeF_Click);
            this.toolStripButton_writeP.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_writeP.Image = Properties.Resources.drawphase;
            this.toolStripButton_writeP.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_writeP.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_writeP.Name = "toolStripButton_writeP";
            this.toolStripButton_writeP.Size = new Size(30, 34);
            this.toolStripButton_writeP.Text = "phi";
            this.toolStripButton_writeP.ToolTipText = "Draw bode plot phase curve in main graph";
            this.toolStripButton_writeP.Click += new EventHandler(this.toolStripButton_writeP_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 37);
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = (Image)Properties.Resources.Close2;
            this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(30, 34);
            this.toolStripButton2.Text = "X";
            this.toolStripButton2.ToolTipText = "Close window";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            this.toolStripButton_safeDAT.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_safeDAT.Image = (Image)Properties.Resources.savedat;
            this.toolStripButton_safeDAT.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_safeDAT.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_safeDAT.Name = "toolStripButton_safeDAT";
            this.toolStripButton_safeDAT.Size = new Size(30, 34);
            this.toolStripButton_safeDAT.Text = ".dat";
            this.toolStripButton_safeDAT.ToolTipText = "Store curve values into three files .bdf, .gpp and .gpf -file";
            this.toolStripButton_safeDAT.Click += new EventHandler(this.toolStripButton_safeDAT_Click);
            this.toolStripButton_help.CheckOnClick = true;
            this.toolStripButton_help.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_help.Image = (Image)Properties.Resources.Help;
            this.toolStripButton_help.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_help.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_help.Name = "toolStripButton_help";
            this.toolStripButton_help.Size = new Size(30, 34);
            this.toolStripButton_help.Text = "?";
            this.toolStripButton_help.Click += new EventHandler(this.toolStripButton_help_Click);
            this.toolStripButton_mesh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_mesh.Image = (Image)Properties.Resources.Mesh;
            this.toolStripButton_mesh.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_mesh.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_mesh.Name = "toolStripButton_mesh";
            this.toolStripButton_mesh.Size = new Size(30, 34);
            this.toolStripButton_mesh.Text = "Plot";
            this.toolStripButton_mesh.Click += new EventHandler(this.toolStripButton_mesh_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 37);
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = (Image)Properties.Resources.Compute;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(34, 34);
            this.toolStripButton1.Text = "open frequ calculator";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.tabControl1.Controls.Add((Control)this.tabPage_BodePar);
            this.tabControl1.Controls.Add((Control)this.tabPage_Ftable);
            this.tabControl1.Controls.Add((Control)this.tabPage_phi_table);
            this.tabControl1.Controls.Add((Control)this.tabPage_F_and_phiTable);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 37);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(747, 668);
            this.tabControl1.TabIndex = 1;
            this.tabPage_BodePar.BackColor = Color.Gainsboro;
            this.tabPage_BodePar.Controls.Add((Control)this.labelComm);
            this.tabPage_BodePar.Controls.Add((Control)this.groupBox5);
            this.tabPage_BodePar.Controls.Add((Control)this.groupBox4);
            this.tabPage_BodePar.Controls.Add((Control)this.groupBox3);
            this.tabPage_BodePar.Controls.Add((Control)this.groupBox2);
            this.tabPage_BodePar.Controls.Add((Control)this.labelFN);
            this.tabPage_BodePar.Controls.Add((Control)this.StatusBar1);
            this.tabPage_BodePar.Controls.Add((Control)this.label_delay);
            this.tabPage_BodePar.Controls.Add((Control)this.label_dcGain);
            this.tabPage_BodePar.Controls.Add((Control)this.label_complexPoles);
            this.tabPage_BodePar.Controls.Add((Control)this.label_realPoles);
            this.tabPage_BodePar.Controls.Add((Control)this.label_complexZeroes);
            this.tabPage_BodePar.Controls.Add((Control)this.label_realZeroes);
            this.tabPage_BodePar.Controls.Add((Control)this.nr);
            this.tabPage_BodePar.Controls.Add((Control)this.nc);
            this.tabPage_BodePar.Controls.Add((Control)this.pr);
            this.tabPage_BodePar.Controls.Add((Control)this.pc);
            this.tabPage_BodePar.Controls.Add((Control)this.EK);
            this.tabPage_BodePar.Controls.Add((Control)this.ETz);
            this.tabPage_BodePar.Controls.Add((Control)this.Rglinlog);
            this.tabPage_BodePar.Controls.Add((Control)this.label1);
            this.tabPage_BodePar.Controls.Add((Control)this.StringGrid1);
            this.tabPage_BodePar.Controls.Add((Control)this.ecomment);
            tabPage_BodePar.Location = new Point(4, 22);
            tabPage_BodePar.Name = "tabPage_BodePar";
            tabPage_BodePar.Padding = new Padding(3);
            tabPage_BodePar.Size = new Size(739, 642);
            tabPage_BodePar.TabIndex = 0;
            tabPage_BodePar.Text = "BodePar";
            labelComm.AutoSize = true;
            labelComm.Location = new Point(436, 24);
            labelComm.Name = "labelComm";
            labelComm.Size = new Size(50, 13);
            labelComm.TabIndex = 37;
            labelComm.Text = "Filter Info";
            groupBox5.Controls.Add((Control)pictureBox2);
            groupBox5.Controls.Add((Control)pictureBox1);
            groupBox5.Location = new Point(8, 492);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(675, 122);
            groupBox5.TabIndex = 36;
            groupBox5.TabStop = false;
            groupBox5.Text = "Info";
            groupBox5.Visible = false;
            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(348, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(173, 122);
            pictureBox2.TabIndex = 1;
            pictureBox2.TabStop = false;
            pictureBox2.Visible = false;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(63, 10);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(197, 112);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            groupBox4.Controls.Add((Control)groupBox1);
            groupBox4.Controls.Add((Control)Edmaxdb);
            groupBox4.Controls.Add((Control)label_maxDB);
            groupBox4.Controls.Add((Control)Epoints);
            groupBox4.Controls.Add((Control)label_points);
            groupBox4.Location = new Point(398, 280);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(248, 122);
            groupBox4.TabIndex = 35;
            groupBox4.TabStop = false;
            groupBox4.Text = "Curve Params";
            groupBox1.Controls.Add((Control)rb270);
            groupBox1.Controls.Add((Control)rb180);
            groupBox1.Controls.Add((Control)rbNophwrap);
            groupBox1.Location = new Point(101, 16);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(136, 100);
            groupBox1.TabIndex = 31;
            groupBox1.TabStop = false;
            groupBox1.Text = "Phase-wrapping";
            rb270.AutoSize = true;
            rb270.Checked = true;
            rb270.Location = new Point(18, 67);
            rb270.Name = "rb270";
            rb270.Size = new Size(109, 17);
            rb270.TabIndex = 2;
            rb270.TabStop = true;
            rb270.Text = "Phase wrap -270°";
            rb270.UseVisualStyleBackColor = true;
            rb180.AutoSize = true;
            rb180.Location = new Point(18, 44);
            rb180.Name = "rb180";
            rb180.Size = new Size(109, 17);
            rb180.TabIndex = 1;
            rb180.Text = "Phase wrap -180°";
            rb180.UseVisualStyleBackColor = true;
            rbNophwrap.AutoSize = true;
            rbNophwrap.Location = new Point(18, 23);
            rbNophwrap.Name = "rbNophwrap";
            rbNophwrap.Size = new Size(39, 17);
            rbNophwrap.TabIndex = 0;
            rbNophwrap.Text = "No";
            rbNophwrap.UseVisualStyleBackColor = true;
            Edmaxdb.Location = new Point(6, 59);
            Edmaxdb.Name = "Edmaxdb";
            Edmaxdb.Size = new Size(80, 20);
            Edmaxdb.TabIndex = 10;
            Edmaxdb.Text = "120";
            label_maxDB.AutoSize = true;
            label_maxDB.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_maxDB.Location = new Point(3, 82);
            label_maxDB.Name = "label_maxDB";
            label_maxDB.Size = new Size(54, 13);
            label_maxDB.TabIndex = 23;
            label_maxDB.Text = "+- max dB";
            Epoints.Location = new Point(6, 16);
            Epoints.Name = "Epoints";
            Epoints.Size = new Size(80, 20);
            Epoints.TabIndex = 6;
            Epoints.Text = " ";
            Epoints.Leave += new EventHandler(EpiontsExit);
            label_points.AutoSize = true;
            label_points.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_points.Location = new Point(6, 39);
            label_points.Name = "label_points";
            label_points.Size = new Size(59, 13);
            label_points.TabIndex = 19;
            label_points.Text = "points (<...)";
            groupBox3.Controls.Add((Control)ElogwEnd);
            groupBox3.Controls.Add((Control)label3);
            groupBox3.Controls.Add((Control)Ewend);
            groupBox3.Controls.Add((Control)Efend);
            groupBox3.Controls.Add((Control)Edek);
            groupBox3.Controls.Add((Control)label_w_End);
            groupBox3.Controls.Add((Control)label_f_End);
            groupBox3.Controls.Add((Control)label_decades);
            groupBox3.Location = new Point(197, 280);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(195, 189);
            groupBox3.TabIndex = 34;
            groupBox3.TabStop = false;
            groupBox3.Text = "End frequency";
            ElogwEnd.Location = new Point(6, 134);
            ElogwEnd.Name = "ElogwEnd";
            ElogwEnd.Size = new Size(80, 20);
            ElogwEnd.TabIndex = 23;
            ElogwEnd.Text = " ";
            ElogwEnd.KeyPress += new KeyPressEventHandler(ElogwEnd_KeyPress);
            ElogwEnd.Leave += new EventHandler(ElogwEnd_Leave);
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label3.Location = new Point(6, 157);
            label3.Name = "label3";
            label3.Size = new Size(67, 13);
            label3.TabIndex = 24;
            label3.Text = "x= log w end";
            Ewend.Location = new Point(6, 16);
            Ewend.Name = "Ewend";
            Ewend.Size = new Size(80, 20);
            Ewend.TabIndex = 5;
            Ewend.Text = " ";
            Ewend.Leave += new EventHandler(EwendExit);
            Efend.Location = new Point(6, 75);
            Efend.Name = "Efend";
            Efend.Size = new Size(80, 20);
            Efend.TabIndex = 8;
            Efend.Text = " ";
            Efend.Leave += new EventHandler(EfendExit);
            Edek.Location = new Point(109, 16);
            Edek.Name = "Edek";
            Edek.Size = new Size(80, 20);
            Edek.TabIndex = 9;
            Edek.Text = " ";
            Edek.KeyPress += new KeyPressEventHandler(Edek_KeyPress);
            Edek.Leave += new EventHandler(EdekExit);
            label_w_End.AutoSize = true;
            label_w_End.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_w_End.Location = new Point(6, 39);
            label_w_End.Name = "label_w_End";
            label_w_End.Size = new Size(36, 13);
            label_w_End.TabIndex = 18;
            label_w_End.Text = "w-end";
            label_f_End.AutoSize = true;
            label_f_End.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_f_End.Location = new Point(6, 98);
            label_f_End.Name = "label_f_End";
            label_f_End.Size = new Size(31, 13);
            label_f_End.TabIndex = 21;
            label_f_End.Text = "f-end";
            label_decades.AutoSize = true;
            label_decades.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_decades.Location = new Point(109, 39);
            label_decades.Name = "label_decades";
            label_decades.Size = new Size(48, 13);
            label_decades.TabIndex = 22;
            label_decades.Text = "decades";
            groupBox2.Controls.Add((Control)Elogw);
            groupBox2.Controls.Add((Control)label2);
            groupBox2.Controls.Add((Control)Ewstart);
            groupBox2.Controls.Add((Control)Efstart);
            groupBox2.Controls.Add((Control)label_wStart);
            groupBox2.Controls.Add((Control)label_f_Start);
            groupBox2.Location = new Point(91, 280);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(100, 189);
            groupBox2.TabIndex = 33;
            groupBox2.TabStop = false;
            groupBox2.Text = "Start frequency";
            Elogw.Location = new Point(7, 134);
            Elogw.Name = "Elogw";
            Elogw.Size = new Size(80, 20);
            Elogw.TabIndex = 21;
            Elogw.Text = " ";
            Elogw.KeyPress += new KeyPressEventHandler(Elogw_KeyPress);
            Elogw.Leave += new EventHandler(Elogw_Leave);
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label2.Location = new Point(7, 157);
            label2.Name = "label2";
            label2.Size = new Size(69, 13);
            label2.TabIndex = 22;
            label2.Text = "x= log w start";
            Ewstart.Location = new Point(7, 16);
            Ewstart.Name = "Ewstart";
            Ewstart.Size = new Size(80, 20);
            Ewstart.TabIndex = 4;
            Ewstart.Text = " ";
            Ewstart.Leave += new EventHandler(EwstartExit);
            Efstart.Location = new Point(7, 75);
            Efstart.Name = "Efstart";
            Efstart.Size = new Size(80, 20);
            Efstart.TabIndex = 7;
            Efstart.Text = " ";
            Efstart.Leave += new EventHandler(EfstartExit);
            label_wStart.AutoSize = true;
            label_wStart.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_wStart.Location = new Point(6, 39);
            label_wStart.Name = "label_wStart";
            label_wStart.Size = new Size(38, 13);
            label_wStart.TabIndex = 17;
            label_wStart.Text = "w-start";
            label_f_Start.AutoSize = true;
            label_f_Start.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_f_Start.Location = new Point(7, 98);
            label_f_Start.Name = "label_f_Start";
            label_f_Start.Size = new Size(33, 13);
            label_f_Start.TabIndex = 20;
            label_f_Start.Text = "f-start";
            labelFN.AutoSize = true;
            labelFN.Location = new Point(24, 3);
            labelFN.Name = "labelFN";
            labelFN.Size = new Size(0, 13);
            labelFN.TabIndex = 32;
            StatusBar1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabel2, toolStripProgressBar1 });
            StatusBar1.Location = new Point(3, 617);
            StatusBar1.Name = "StatusBar1";
            StatusBar1.Size = new Size(733, 22);
            StatusBar1.TabIndex = 30;
            StatusBar1.Text = "statusStrip1";
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(0, 17);
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new Size(0, 17);
            toolStripProgressBar1.Name = "toolStripProgressBar1";
            toolStripProgressBar1.Size = new Size(200, 16);
            toolStripProgressBar1.Visible = false;
            label_delay.AutoSize = true;
            label_delay.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_delay.Location = new Point(588, 218);
            label_delay.Name = "label_delay";
            label_delay.Size = new Size(32, 13);
            label_delay.TabIndex = 29;
            label_delay.Text = "delay";
            label_dcGain.AutoSize = true;
            label_dcGain.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_dcGain.Location = new Point(588, 192);
            label_dcGain.Name = "label_dcGain";
            label_dcGain.Size = new Size(47, 13);
            label_dcGain.TabIndex = 28;
            label_dcGain.Text = "DC-Gain";
            label_complexPoles.AutoSize = true;
            label_complexPoles.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_complexPoles.Location = new Point(588, 149);
            label_complexPoles.Name = "label_complexPoles";
            label_complexPoles.Size = new Size(95, 13);
            label_complexPoles.TabIndex = 27;
            label_complexPoles.Text = "complex poles (pc)";
            label_realPoles.AutoSize = true;
            label_realPoles.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_realPoles.Location = new Point(588, 123);
            label_realPoles.Name = "label_realPoles";
            label_realPoles.Size = new Size(76, 13);
            label_realPoles.TabIndex = 26;
            label_realPoles.Text = "real poles (p_r)";
            label_complexZeroes.AutoSize = true;
            label_complexZeroes.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_complexZeroes.Location = new Point(588, 97);
            label_complexZeroes.Name = "label_complexZeroes";
            label_complexZeroes.Size = new Size(101, 13);
            label_complexZeroes.TabIndex = 25;
            label_complexZeroes.Text = "complex zeroes (nc)";
            label_realZeroes.AutoSize = true;
            label_realZeroes.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_realZeroes.Location = new Point(588, 71);
            label_realZeroes.Name = "label_realZeroes";
            label_realZeroes.Size = new Size(82, 13);
            label_realZeroes.TabIndex = 24;
            label_realZeroes.Text = "real zeroes (n_r)";
            nr.Location = new Point(462, 69);
            nr.Name = "nr";
            nr.Size = new Size(100, 20);
            nr.TabIndex = 16;
            nr.ValueChanged += new EventHandler(nr_ValueChanged);
            nc.Location = new Point(462, 95);
            nc.Name = "nc";
            nc.Size = new Size(100, 20);
            nc.TabIndex = 15;
            nc.ValueChanged += new EventHandler(nc_ValueChanged);
            pr.Location = new Point(462, 121);
            pr.Name = "pr";
            pr.Size = new Size(100, 20);
            pr.TabIndex = 14;
            pr.ValueChanged += new EventHandler(pr_ValueChanged);
            pc.Location = new Point(462, 147);
            pc.Name = "pc";
            pc.Size = new Size(100, 20);
            pc.TabIndex = 13;
            pc.ValueChanged += new EventHandler(pc_ValueChanged);
            EK.Location = new Point(462, 189);
            EK.Name = "EK";
            EK.Size = new Size(100, 20);
            EK.TabIndex = 12;
            EK.Text = "1.0";
            EK.Leave += new EventHandler(EKExit);
            ETz.Location = new Point(462, 215);
            ETz.Name = "ETz";
            ETz.Size = new Size(100, 20);
            ETz.TabIndex = 11;
            ETz.Text = "0";
            ETz.Leave += new EventHandler(ETzExit);
            Rglinlog.Controls.Add((Control)radioButton_log);
            Rglinlog.Controls.Add((Control)radioButton_lin);
            Rglinlog.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Rglinlog.Location = new Point(21, 280);
            Rglinlog.Name = "Rglinlog";
            Rglinlog.Size = new Size(64, 84);
            Rglinlog.TabIndex = 3;
            Rglinlog.TabStop = false;
            Rglinlog.Text = "Point Distance";
            radioButton_log.AutoSize = true;
            radioButton_log.Checked = true;
            radioButton_log.Location = new Point(6, 61);
            radioButton_log.Name = "radioButton_log";
            radioButton_log.Size = new Size(39, 17);
            radioButton_log.TabIndex = 1;
            radioButton_log.TabStop = true;
            radioButton_log.Text = "log";
            radioButton_log.UseVisualStyleBackColor = true;
            radioButton_log.CheckedChanged += new EventHandler(radioButton_log_CheckedChanged);
            radioButton_lin.AutoSize = true;
            radioButton_lin.Location = new Point(6, 38);
            radioButton_lin.Name = "radioButton_lin";
            radioButton_lin.Size = new Size(35, 17);
            radioButton_lin.TabIndex = 0;
            radioButton_lin.Text = "lin";
            radioButton_lin.UseVisualStyleBackColor = true;
            radioButton_lin.CheckedChanged += new EventHandler(radioButton_lin_CheckedChanged);
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label1.Location = new Point(18, 255);
            label1.Name = "label1";
            label1.Size = new Size(153, 16);
            label1.TabIndex = 2;
            label1.Text = "Bode-Plot Parameter";
            StringGrid1.AllowUserToAddRows = false;
            StringGrid1.BackgroundColor = SystemColors.Control;
            StringGrid1.BorderStyle = BorderStyle.Fixed3D;
            StringGrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            StringGrid1.Columns.AddRange(new DataGridViewColumn[] { Column3, Column1, Column2 });
            StringGrid1.Location = new Point(21, 65);
            StringGrid1.Name = "StringGrid1";
            StringGrid1.Size = new Size(409, 176);
            StringGrid1.TabIndex = 1;
            Column3.Frozen = true;
            Column3.HeaderText = "*.zk";
            Column3.Name = "Column3";
            Column3.Width = 50;
            Column1.Frozen = true;
            Column1.HeaderText = "T or d";
            Column1.Name = "Column1";
            Column1.Width = 150;
            Column2.Frozen = true;
            Column2.HeaderText = "wo";
            Column2.Name = "Column2";
            Column2.Width = 150;
            ecomment.Location = new Point(21, 21);
            ecomment.Name = "ecomment";
            ecomment.Size = new Size(409, 20);
            ecomment.TabIndex = 0;
            tabPage_Ftable.Controls.Add((Control)Memo1);
            tabPage_Ftable.Location = new Point(4, 22);
            tabPage_Ftable.Name = "tabPage_Ftable";
            tabPage_Ftable.Padding = new Padding(3);
            tabPage_Ftable.Size = new Size(739, 601);
            tabPage_Ftable.TabIndex = 1;
            tabPage_Ftable.Text = "|F|-table";
            tabPage_Ftable.UseVisualStyleBackColor = true;
            Memo1.Dock = DockStyle.Fill;
            Memo1.Location = new Point(3, 3);
            Memo1.Multiline = true;
            Memo1.Name = "Memo1";
            Memo1.ScrollBars = ScrollBars.Vertical;
            Memo1.Size = new Size(733, 595);
            Memo1.TabIndex = 0;
            tabPage_phi_table.Controls.Add((Control)Memo2);
            tabPage_phi_table.Location = new Point(4, 22);
            tabPage_phi_table.Name = "tabPage_phi_table";
            tabPage_phi_table.Size = new Size(739, 601);
            tabPage_phi_table.TabIndex = 2;
            tabPage_phi_table.Text = "phi-table";
            tabPage_phi_table.UseVisualStyleBackColor = true;
            Memo2.Dock = DockStyle.Fill;
            Memo2.Location = new Point(0, 0);
            Memo2.Multiline = true;
            Memo2.Name = "Memo2";
            Memo2.ScrollBars = ScrollBars.Vertical;
            Memo2.Size = new Size(739, 601);
            Memo2.TabIndex = 1;
            tabPage_F_and_phiTable.Controls.Add((Control)Memo3);
            tabPage_F_and_phiTable.Location = new Point(4, 22);
            tabPage_F_and_phiTable.Name = "tabPage_F_and_phiTable";
            tabPage_F_and_phiTable.Size = new Size(739, 601);
            tabPage_F_and_phiTable.TabIndex = 3;
            tabPage_F_and_phiTable.Text = "|F|+phi-table";
            tabPage_F_and_phiTable.UseVisualStyleBackColor = true;
            Memo3.Dock = DockStyle.Fill;
            Memo3.Location = new Point(0, 0);
            Memo3.Multiline = true;
            Memo3.Name = "Memo3";
            Memo3.ScrollBars = ScrollBars.Vertical;
            Memo3.Size = new Size(739, 601);
            Memo3.TabIndex = 1;
            openFileDialog1.Filter = "ZK-Files|*.zk|all|*.*";
            saveFileDialog1.DefaultExt = "ZK";
            saveFileDialog1.Filter = "ZK-Files|*.zk|all|*.*";
            saveFileDialog2.Filter = "Bode-files|*.bdf;*.gpp;*.gpf|All|*.*";
            saveFileDialog2.Title = "Only filename, Extensions automatically generated";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(747, 705);
            Controls.Add((Control)this.tabControl1);
            Controls.Add((Control)this.toolStrip1);
            Name = "TFAnalogfilter";
            ShowIcon = false;
            this.Text = "Define analog filter parameters conv. by Jan Example";
            FormClosing += new FormClosingEventHandler(this.TFAnalogfilter_FormClosing);
            Load += new EventHandler(this.TFAnalogfilter_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            tabPage_BodePar.ResumeLayout(false);
            tabPage_BodePar.PerformLayout();
            groupBox5.ResumeLayout(false);
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            StatusBar1.ResumeLayout(false);
            StatusBar1.PerformLayout();
            nr.EndInit();
            nc.EndInit();
            pr.EndInit();
            pc.EndInit();
            Rglinlog.ResumeLayout(false);
            Rglinlog.PerformLayout();
            ((ISupportInitialize)StringGrid1).EndInit();
            tabPage_Ftable.ResumeLayout(false);
            tabPage_Ftable.PerformLayout();
            tabPage_phi_table.ResumeLayout(false);
            tabPage_phi_table.PerformLayout();
            tabPage_F_and_phiTable.ResumeLayout(false);
            tabPage_F_and_phiTable.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
