/*
 * Runs a digital filter in real time between an ADC input channel and a DAC output channel. The
 * coefficient grid is filled in one of three ways: from K/T parameters through datatools.kttoteta,
 * by copying from the digital filter window, or by loading an .fz file. ReadDataGridToFilter then
 * copies the grid into DF1/DF2, and only those arrays are used while running. After Start, each
 * MicroTimer event calls Filterstep, which reads one ADC sample, evaluates the difference
 * equation, optionally clamps the result, passes it through a delay line and writes it to the DAC.
 * The timer event accumulates timing sums that timer1_Tick turns into readouts and then resets, so
 * both handlers share those fields.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using MicroLibrary;
// ReSharper disable All

namespace VELVARIX7CSharp.Hardwaretools
{
    public partial class FDigitalRTFilter : Form
    {
        //
        // Hilfsvariablen für simulierten DA/AD
        //
        private FormMain meinMain;
        /// <summary>
        /// Drives the filter steps; its Interval is in microseconds, so 10000 is 10 ms.
        /// </summary>
        private readonly MicroTimer _microTimer;
        /// <summary>
        /// Filter degree set by the selected K/T model and passed to tetatocell to size the grid
        /// (PT1 gives 1; 2PT1, IT1 and PT2 give 2; 3PT1 gives 3; 4PT1 gives 4).
        /// </summary>
        private int _mgradcd;
        //
        // Hilfsvariablen für den Filter
        //
        public const int max2n = 40;
        /// <summary>
        /// Length of every history and coefficient array. Filterstep indexes up to degree+1, so the
        /// degree used at run time must stay below maxgrad-1.
        /// </summary>
        private const int maxgrad = 20;

        /// <summary>
        /// Coefficient vector as filled by kttoteta and Bfztodf. For degree m, a_i is at [i] for
        /// i=1..m and b_i is at [m+1+i] for i=0..m. For example, m=2 gives a1,a2 at [1],[2] and
        /// b0,b1,b2 at [3],[4],[5].
        /// </summary>
        private double[] tetacd = new double[max2n];
        /// <summary>
        /// Model parameters: [0]=K (par1), [1]=par2, [2]=par3, [3]=sample time in seconds,
        /// [4]=par4, [5]=par5.
        /// </summary>
        private readonly double[] KT = new double[13];
        /// <summary>
        /// Model index passed to kttoteta: 0=2PT1, 1=IT1, 2=PT1, 3=PT2, 4=3PT1, 5=4PT1.
        /// </summary>
        private int processmodel = 0;
        /// <summary>
        /// Last values for channels 0 and 1. Filterstep also overwrites dacVal0 with each ADC
        /// sample so the status line shows it.
        /// </summary>
        private double dacVal0 = 0;
        private double dacVal1 = 0;

        /// <summary>
        /// Inputs with a magnitude below this count as zero in Filterstep. It is set from par3 only
        /// in IT1 mode and reset to 0 for every other model.
        /// </summary>
        private double DeadZone = 0.0;
        /// <summary>
        /// Delayed filter output last sent to the DAC, kept for the status line.
        /// </summary>
        private double OutToAdc = 0.0;
        // Showmessage-Variablen
        private string ThereisnoFilter = "There is no Filter";
        private string processinput = "Process input ";
        private string processoutput = "Process output ";
        private string IsNonsense = "Filter together with Hardwaresimulation is nonsense";
        private string SelectADC = "Please select first an ADC- card";
        /// <summary>
        /// Output of the most recent step, y[k-1]. It is shifted into Dxout[1] at the start of the
        /// next step, so Start and Reset must zero it together with the histories.
        /// </summary>
        private double sum;
        /// <summary>
        /// Symmetric output clamp in volts, applied only while cBLimit is checked. It is re-read
        /// from tBLimit on Leave, on Enter and when the box is checked.
        /// </summary>
        private double limit = 10;
        /// <summary>
        /// Input history: Dxein[j] holds x[k-j+1], so index 1 is the newest sample.
        /// </summary>
        private readonly double[] Dxein = new double[maxgrad];
        /// <summary>
        /// Output history: Dxout[j] holds y[k-j].
        /// </summary>
        private readonly double[] Dxout = new double[maxgrad];
        /// <summary>
        /// Denominator coefficients a_i at index i (1..degree). a0 is taken to be 1 and never read.
        /// </summary>
        private readonly double[] DF1 = new double[maxgrad];
        /// <summary>
        /// Numerator coefficients b_i at index i (0..degree).
        /// </summary>
        private readonly double[] DF2 = new double[maxgrad];
        /// <summary>
        /// Output delay line. Index d holds the result from d steps ago, so nuDDelay can pick
        /// 0..100 steps.
        /// </summary>
        private readonly double[] delay = new double[101];
        private double stoptm = 0;
        /// <summary>
        /// Runs for the life of the form; every timing value below is in its ticks.
        /// </summary>
        private readonly Stopwatch stopwatch = new Stopwatch();
        /// <summary>
        /// Timing sums shared between EventVomMMTimer (which adds to them) and timer1_Tick (which
        /// averages, shows and clears them).
        /// </summary>
        private double timeAvr = 0;
        private double timeAvrMM = 0;
        private double starttmMM;
        private double stoptmMM = 0;
        /// <summary>
        /// Shortest step duration since the last readout. timer1_Tick sets it to 1e10 so the next
        /// measured step replaces it.
        /// </summary>
        private double TimeMin = 0;
        /// <summary>
        /// Steps counted since the last readout. It starts at 1 so the first tick's division is not
        /// by zero.
        /// </summary>
        private int cntMM = 1;
        private int t1cnt;
        /// <summary>
        /// Ensures the card warning in FDigitalRTFilter_Activated appears at most once per showing
        /// of the form.
        /// </summary>
        private bool showOnce;



        /// <summary>
        /// The window is created once with its owner form. The MicroTimer is configured here but
        /// not started until butStart_Click.
        /// </summary>
        public FDigitalRTFilter(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
            // erzeuge einen neuen Hochgeschwindigkeits-Zeitsteurer
            _microTimer = new MicroTimer();  
            _microTimer.MicroTimerElapsed +=
                new MicroTimer.MicroTimerElapsedEventHandler(EventVomMMTimer);
            _microTimer.Interval = 10000;  // fange auf 10 msec
            stopwatch.Start();
        }



        /// <summary>
        /// Computes the initial coefficients from the default K/T fields and radio button (2PT1 in
        /// the designer), so the grid has rows before any filtering or editing.
        /// </summary>
        private void FormHardwareSimul_Load(object sender, System.EventArgs e)
        {
            butCalcFz_Click(null, null);

        }

        /// <summary>
        /// Only channels 0 and 1 are stored; any other channel number is ignored.
        /// </summary>
        public void outputSimul(short chan,double val)
        {
            if (chan == 0) dacVal0 = val;
            if (chan == 1) dacVal1 = val;
        }
        // don't close use hide
        private void FormHardwareSimul_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Cancelling the close keeps the instance, its settings and a possibly running
            // MicroTimer alive; the form is only hidden.
            e.Cancel = true;
            showOnce = false;  // next try allows the message
            this.Hide();
        }


        /// <summary>
        /// Switches message strings, captions and tooltips to German; texts not listed here keep
        /// their English designer values.
        /// </summary>
        public void deutsch()
        {
            ThereisnoFilter = "Es gibt kein Filter";
            processinput = "Strecke Eingang ";
            processoutput = "Strecke Ausgang ";
            gBSimulProc.Text = "Digitales Filter, AD Eingang und DA (Ausgang) wählbar";
            groupBoxKT.Text = "Definiere K/T";
            groupBoxFz.Text = "Berechnetes F(z)";
            gBLimit.Text = "Begrenzung";
            cBLimit.Text = "Aktivieren";
            labelDuration.Text = "Mittlere Dauer: ";
            labelMinDur.Text = "kleinste Dauer:";
            toolTip1.SetToolTip(butWriteToProcess, "Aktiviere geänderte Daten");
            butWriteToProcess.Text = "Schreibe zur Strecke";
            butCopyFromDF.Text = "Hole aus Digitalen Filter";
            toolTip1.SetToolTip(Btofz, "Speichere F(z) in eine *.fz- Datei");
            toolTip1.SetToolTip(Bfztodf, "Lade *.fz- Datei und ggf errechne die K-T- Werte");
            butCalcFz.Text = "Berechne Fz";
            IsNonsense = "Filter zusammen mit Hardwaresimulation ist doch wohl Blödsinn";
            SelectADC = "Bitte zuerst ADC- Karte wählen";
            label1.Text = "Gewählte Karte: ";
            cBAutoConvert.Text = "Auto. Konvert in PTx";
        }


        // show  Operating Environment
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // With the default 100 ms interval of a Forms timer, t1cnt/10 in the status line
            // advances about once per second.
            t1cnt++;
            // Clamping here only limits the values shown; Filterstep writes its own output
            // separately.
            if (dacVal0 > 10.0) dacVal0 = 10.0;
            if (dacVal0 < -10.0) dacVal0 = -10.0;
            if (dacVal1 > 10.0) dacVal1 = 10.0;
            if (dacVal1 < -10.0) dacVal1 = -10.0;
            tSLab1.Text = processinput + dacVal0.ToString("F2") + processoutput
                + OutToAdc.ToString("F2") + "  " + (t1cnt/10).ToString();
            // Converts tick sums to milliseconds: sum / count / Frequency * 1000. For example,
            // 1,000,000 ticks over 10 steps at 10 MHz gives 100,000 ticks, which is 10 ms. The
            // counters are then cleared so each readout covers only the last interval.
            if (cntMM > 0)
            {
                labelPeriod.Text = (timeAvrMM / cntMM / (float)Stopwatch.Frequency * 1000.0).ToString("F4") + " msec";
                labelDurationTime.Text = (timeAvr / cntMM / (float)Stopwatch.Frequency * 1000.0).ToString("F4") + " msec";
                labelMinDurNb.Text = (TimeMin / (float)Stopwatch.Frequency * 1000.0).ToString("F4") + " msec";
                timeAvrMM = 0;
                timeAvr = 0;
                cntMM = 0;
                TimeMin = 1e10;
            }
        }
        private void FormHardwareSimul_VisibleChanged(object sender, System.EventArgs e)
        {
            // Status and timing updates run only while the window is shown.
            timer1.Enabled = this.Visible;
        }

        //
        //
        // Verwaltung des digitalen Filters
        //*********************
        //
        //
        private void tetatocell()
        {
            // Rebuilds the grid with _mgradcd+1 rows. Row 0 holds the fixed a0 of 1 and b0; row i
            // holds a_i and b_i, read from tetacd in the layout described at its declaration.
            dataGridView1.RowCount = 0;
            dataGridView1.Rows.Add(new object[] { "1", tetacd[_mgradcd + 1].ToString("G8") });
            dataGridView1.Rows[0].HeaderCell.Value = "0";
            for (int i = 1; (i <= _mgradcd); i++)
            {
                dataGridView1.Rows.Add(new object[] { tetacd[i].ToString("G8"), tetacd[_mgradcd + 1 + i].ToString("G8") });

                dataGridView1.Rows[i].HeaderCell.Value = i.ToString();
            }
        }

        /// <summary>
        /// Shows or hides the K/T inputs. par4 appears only for 3PT1 or 4PT1, and par5 only for
        /// 4PT1, and then only when on is true.
        /// </summary>
        private void T1T2Visible(bool on)
        {
            lpar2.Visible = on;
            lpar3.Visible = on;
            par2.Visible = on;
            par3.Visible = on;
            if (rBPT3.Checked && on)
            {
                lpar4.Visible = on;
                par4.Visible = on;
            }
            else
            {
                lpar4.Visible = false;
                par4.Visible = false;
            }
            if (rBPT4.Checked && on)
            {
                lpar4.Visible = on;
                par4.Visible = on;
                lpar5.Visible = on;
                par5.Visible = on;
            }
            else
            {
                lpar5.Visible = false;
                par5.Visible = false;
            }
            BitBtnt1down.Visible = on;
            BitBtnt1minus.Visible = on;
            BitBtnt1up.Visible = on;
            BitBtnt2up.Visible = on;
            BitBtnt2down.Visible = on;
            butCalcFz.Visible = on;
        }

        /// <summary>
        /// Central recompute routine called by most controls. The checked radio button sets
        /// processmodel, _mgradcd and the extra parameters. Outside F(z) mode, K, par2 and the
        /// sample time are then read, kttoteta produces tetacd, and the grid is rebuilt. Every path
        /// ends in ReadDataGridToFilter, so the running filter always matches the grid.
        /// </summary>
        private void butCalcFz_Click(object sender, System.EventArgs e)
        {
            if (rB2PT1.Checked)
            {
                processmodel = 0;
                _mgradcd = 2;
                meinMain.ConvertToDouble(par3.Text, ref KT[2]);
            }
            // The else belongs only to the IT1 test, so every other model clears DeadZone,
            // including F(z) mode.
            if (rBIT1.Checked)
            {
                processmodel = 1;
                _mgradcd = 2;
                meinMain.ConvertToDouble(par3.Text, ref DeadZone);
                KT[2] = 0;
            }
            else DeadZone = 0.0;
            if (rBPT1.Checked)
            {
                processmodel = 2;
                KT[2] = 0;
                _mgradcd = 1;
            }
            if (rBPT2.Checked)
            {
                processmodel = 3;
                meinMain.ConvertToDouble(par3.Text, ref KT[2]);
                _mgradcd = 2;
            }
            if (rBPT3.Checked)
            {
                processmodel = 4; // 3PT1
                meinMain.ConvertToDouble(par3.Text, ref KT[2]);
                meinMain.ConvertToDouble(par4.Text, ref KT[4]);
                _mgradcd = 3;
            }
            if (rBPT4.Checked)
            {
                processmodel = 5; // 4PT1
                meinMain.ConvertToDouble(par3.Text, ref KT[2]);
                meinMain.ConvertToDouble(par4.Text, ref KT[4]);
                meinMain.ConvertToDouble(par5.Text, ref KT[5]);
                _mgradcd = 4;
            }
            if (!rBFz.Checked)  // eine Reglergleichung
            {
                meinMain.ConvertToDouble(par1.Text, ref KT[0]);
                meinMain.ConvertToDouble(par2.Text, ref KT[1]);
                // SpEdpT0 is in milliseconds; for example, 10 becomes 0.01 s on the next line.
                meinMain.ConvertToDouble(SpEdpT0.Text, ref KT[3]); // in msec
                KT[3] = KT[3] * 1e-3; // umrechnen in sec
                meinMain.datatools.kttoteta(processmodel, KT, ref tetacd);
                degreen.Value = _mgradcd;
                tetatocell();
                T1T2Visible(true);
                butCopyFromDF.Visible = false;
                degreen.Enabled = false;
            }
            // In F(z) mode nothing above changes the grid, so this only reloads DF1/DF2 from the
            // current grid.
            ReadDataGridToFilter();
        }
        /// <summary>
        /// Each model handler recomputes first and then relabels the inputs. For PT2, par2 and par3
        /// are labelled d and wo; for IT1, par3 is labelled DZ and feeds DeadZone.
        /// </summary>
        private void rB2PT1_Click(object sender, System.EventArgs e)
        {
            butCalcFz_Click(sender,e);
            lpar2.Text = "T1";
            lpar3.Text = "T2";
            lpar3.Visible = true;
            par3.Visible = true;
            lpar4.Visible = false;
            par4.Visible = false;
        }

        private void rBPT1_Click(object sender, System.EventArgs e)
        {
            butCalcFz_Click(sender, e);
            lpar2.Text = "T1";
            lpar3.Text = "";
            par3.Visible = false;
            lpar4.Visible = false;
            par4.Visible = false;
            BitBtnt2down.Visible = false;
            BitBtnt2up.Visible = false;

        }

        private void rBIT1_Click(object sender, System.EventArgs e)
        {
            butCalcFz_Click(sender, e);
            lpar2.Text = "T1";
            lpar3.Text = "DZ";
            par3.Visible = true;
            lpar4.Visible = false;
            par4.Visible = false;
        }

        private void rBPT2_Click(object sender, System.EventArgs e)
        {
            butCalcFz_Click(sender, e);
            lpar2.Text = "d";
            lpar3.Text = "wo";
            par3.Visible = true;
            lpar4.Visible = false;
            par4.Visible = false;
        }

        /// <summary>
        /// F(z) mode leaves the coefficients untouched and lets the user edit the degree and grid
        /// directly.
        /// </summary>
        private void rBFz_Click(object sender, System.EventArgs e)
        {
            T1T2Visible(false);
            butCopyFromDF.Visible = true;
            degreen.Enabled = true;
        }

        /// <summary>
        /// Sets the model state without rebuilding the grid; the recompute for 3PT1 happens in
        /// rBPT3_CheckedChanged.
        /// </summary>
        private void rBPT3_Click(object sender, System.EventArgs e)
        {
            processmodel = 4;
            meinMain.ConvertToDouble(par3.Text, ref KT[2]);
            meinMain.ConvertToDouble(par4.Text, ref KT[4]);
            lpar3.Visible = true;
            par3.Visible = true;
            lpar4.Visible = true;
            par4.Visible = true;
            _mgradcd = 3;
        }

        /// <summary>
        /// CheckedChanged fires both when the button becomes checked and when it is cleared, so
        /// butCalcFz_Click runs on either change.
        /// </summary>
        private void rBPT3_CheckedChanged(object sender, System.EventArgs e)
        {
            butCalcFz_Click(sender, e);
            lpar2.Text = "T1";
            lpar3.Text = "T2";
            lpar3.Visible = true;
            par3.Visible = true;
            lpar4.Visible = true;
            par4.Visible = true;
        }

        private void rBPT4_CheckedChanged(object sender, System.EventArgs e)
        {
            butCalcFz_Click(sender, e);
            lpar2.Text = "T1";
            lpar3.Text = "T2";
            lpar3.Visible = true;
            par3.Visible = true;
            lpar4.Visible = true;
            par4.Visible = true;
            lpar5.Visible = true;
            par5.Visible = true;
        }

        /// <summary>
        /// Sets the 4PT1 model state only; the grid rebuild happens in rBPT4_CheckedChanged.
        /// </summary>
        private void rBPT4_Click(object sender, System.EventArgs e)
        {
            processmodel = 5;
            meinMain.ConvertToDouble(par3.Text, ref KT[2]);
            meinMain.ConvertToDouble(par4.Text, ref KT[4]);
            meinMain.ConvertToDouble(par5.Text, ref KT[5]);
            _mgradcd = 4;
        }

        /// <summary>
        /// Doubles K, for example 1 to 2. In K/T mode the recompute at the end rebuilds the grid
        /// from the new K; in F(z) mode the grid's b column is scaled directly and then reloaded.
        /// </summary>
        private void Bkup_Click(object sender, System.EventArgs e)
        {
            double mtetz = 0;
            meinMain.ConvertToDouble(par1.Text, ref mtetz);
            par1.Text = (mtetz * 2).ToString("G8");
            if (rBFz.Checked)
            {
                // In F(z) mode scaling the gain means scaling every b_i, b0 in row 0 included.
                for (int i = 0; (i <= degreen.Value); i++)
                {
                    meinMain.ConvertToDouble(dataGridView1.Rows[i].Cells[1].Value.ToString(), ref mtetz);
                    mtetz = mtetz * 2;
                    dataGridView1.Rows[i].Cells[1].Value = mtetz.ToString();
                }
            }
            butCalcFz_Click(sender, e);
        }

        /// <summary>
        /// Same as Bkup_Click, but halves K and, in F(z) mode, every b_i.
        /// </summary>
        private void Bkdown_Click(object sender, System.EventArgs e)
        {
            double mtetz = 0;
            meinMain.ConvertToDouble(par1.Text, ref mtetz);
            par1.Text = (mtetz/2).ToString("G8");
            if (rBFz.Checked)
            {
                for (int i = 0; (i <= degreen.Value); i++)
                {
                    meinMain.ConvertToDouble(dataGridView1.Rows[i].Cells[1].Value.ToString(), ref mtetz);
                    mtetz = mtetz / 2;
                    dataGridView1.Rows[i].Cells[1].Value = mtetz.ToString();
                }
            }
            butCalcFz_Click(sender, e);
        }

        /// <summary>
        /// Negates K and, in F(z) mode, every b_i, which inverts the filter output.
        /// </summary>
        private void BitBtnkminus_Click(object sender, System.EventArgs e)
        {
            double mtetz = 0;
            meinMain.ConvertToDouble(par1.Text, ref mtetz);
            par1.Text = (-mtetz).ToString("G8");
            if (rBFz.Checked)
            {
                for (int i = 0; (i <= degreen.Value); i++)
                {
                    meinMain.ConvertToDouble(dataGridView1.Rows[i].Cells[1].Value.ToString(), ref mtetz);
                    mtetz = mtetz * (-1);
                    dataGridView1.Rows[i].Cells[1].Value = mtetz.ToString();
                }
            }
            butCalcFz_Click(sender, e);
        }

        /// <summary>
        /// The T1 buttons double, halve or negate par2 and recompute. Under PT2 this field is
        /// labelled d.
        /// </summary>
        private void BitBtnt1up_Click(object sender, System.EventArgs e)
        {
            double mtetz = 0;
            meinMain.ConvertToDouble(par2.Text, ref mtetz);
            par2.Text = (mtetz * 2).ToString("G8");
            butCalcFz_Click(sender, e);
        }

        private void BitBtnt1down_Click(object sender, System.EventArgs e)
        {
            double mtetz = 0;
            meinMain.ConvertToDouble(par2.Text, ref mtetz);
            par2.Text = (mtetz/2).ToString("G8");
            butCalcFz_Click(sender, e);
        }

        private void BitBtnt1minus_Click(object sender, System.EventArgs e)
        {
            double mtetz = 0;
            meinMain.ConvertToDouble(par2.Text, ref mtetz);
            par2.Text = (-mtetz).ToString("G8");
            butCalcFz_Click(sender, e);
        }

        /// <summary>
        /// The T2 buttons double or halve par3 and recompute. Under PT2 this is wo, and under IT1
        /// it is the dead zone.
        /// </summary>
        private void BitBtnt2up_Click(object sender, System.EventArgs e)
        {
            double mtetz = 0;
            meinMain.ConvertToDouble(par3.Text, ref mtetz);
            par3.Text = (mtetz * 2).ToString("G8");
            butCalcFz_Click(sender, e);
        }

        private void BitBtnt2down_Click(object sender, System.EventArgs e)
        {
            double mtetz = 0;
            meinMain.ConvertToDouble(par3.Text, ref mtetz);
            par3.Text = (mtetz/2).ToString("G8");
            butCalcFz_Click(sender, e);
        }

        /// <summary>
        /// Changing the sample time changes the discrete coefficients, so the grid is recomputed.
        /// </summary>
        private void SpEdpT0_ValueChanged(object sender, System.EventArgs e)
        {
            butCalcFz_Click(sender, e);
        }

        private void tabControl1_Click(object sender, System.EventArgs e)
        {
            butCalcFz_Click(sender, e);
        }

        /// <summary>
        /// Dmgrad of 0 in the digital filter window means it holds no filter. Otherwise its columns
        /// 1 and 2 are copied into a and b here.
        /// </summary>
        private void butCopyFromDF_Click(object sender, System.EventArgs e)
        {
            if (meinMain.fdigfilt.Dmgrad == 0)
                MessageBox.Show(ThereisnoFilter);
            else
            {
                // Setting the degree first runs degreen_ValueChanged, which resizes the grid so
                // the rows written below exist.
                degreen.Value = meinMain.fdigfilt.Dmgrad;
                for (int i = 0; (i <= degreen.Value); i++)
                {
                    dataGridView1.Rows[i].Cells[0].Value = meinMain.fdigfilt.dataGridView1.Rows[i].Cells[1].Value;
                    dataGridView1.Rows[i].Cells[1].Value = meinMain.fdigfilt.dataGridView1.Rows[i].Cells[2].Value;
                }
            }
        }

        private void degreen_ValueChanged(object sender, System.EventArgs e)
        {
            // Keeps exactly degree+1 rows: row 0 for b0 plus one row per coefficient pair.
            dataGridView1.RowCount = (int)degreen.Value + 1;
            for (int i = (int)0; (i <= degreen.Value); i++)
            {
                dataGridView1.Rows[i].HeaderCell.Value = i.ToString();
            }
        }
        /// <summary>
        /// Copies the grid into DF1/DF2. Column 0 of row 0 (a0) is not read, so the filter treats
        /// the equation as normalised to a0=1. Hiding butWriteToProcess marks the grid and filter
        /// as in sync again.
        /// </summary>
        private void ReadDataGridToFilter()
        {
            meinMain.ConvertToDouble(dataGridView1.Rows[0].Cells[1].Value.ToString(), ref DF2[0]);
            for (int i = 1; (i <= degreen.Value); i++)
            {
                meinMain.ConvertToDouble(dataGridView1.Rows[i].Cells[0].Value.ToString(), ref DF1[i]);
                meinMain.ConvertToDouble(dataGridView1.Rows[i].Cells[1].Value.ToString(), ref DF2[i]);
            }
            butWriteToProcess.Visible = false;

        }

        /// <summary>
        /// execute one filter step   can be used in a non realtime version
        /// </summary>

        private void Filterstep()
        {

            // Evaluates y[k] = b0 x[k] + sum over i=1..m of (b_i x[k-i] - a_i y[k-i]), using the
            // degree shown in degreen.
            int i;
            int mg = (int) degreen.Value;

            // Shifts both histories one place, oldest first, so no value is overwritten before it
            // is moved. The previous output then enters at index 1.
            for (i = mg + 1; i >= 2; i--)
            {
                Dxout[i] = Dxout[i - 1];
                Dxein[i] = Dxein[i - 1];
            }
            Dxout[1] = sum;

            sum = 0;
            double valinin = 0;
            meinMain.ADCinput((short)nudChanAD.Value, ref valinin);
            Dxein[1] = valinin;
            dacVal0 = valinin;   // process input, shown in the status line
            // Inputs inside ±DeadZone count as zero. DeadZone is nonzero only for the IT1 model.
            if (Math.Abs(dacVal0) < DeadZone) Dxein[1] = 0;
            // With m=1 the sum is b0*x[k] - a1*y[k-1] + b1*x[k-1], since Dxein[2] now holds the
            // previous input.
            sum = DF2[0] * Dxein[1];   // make new sum
            for (i = 1; (i <= mg); i++)
            {

                sum = sum - DF1[i] * Dxout[i];
                sum = sum + DF2[i] * Dxein[i + 1];
            }
            // Clamping happens before the delay line, so stored future outputs are already limited
            // and the next step's y[k-1] is the clamped value.
            if (cBLimit.Checked)
            {
                if (sum > limit) sum = limit;
                if (sum < -limit) sum = -limit;
            }
            // Shifts from the end so each slot receives its predecessor. With a delay of 3, the
            // DAC gets the sum computed three steps earlier.
            for (i = delay.Length - 1; i > 0; i--) delay[i] = delay[i - 1];
            delay[0] = sum;
            int dl = (int)nuDDelay.Value;
            OutToAdc = delay[dl];   // process output, shown in the status line
            meinMain.DACoutput((short)nudChanDA.Value, delay[dl]);
        }

        /// <summary>
        /// will be taken when dt ist small
        /// Hol- und Stellwerte auslesen, Regler ausrechnen
        /// und Zeitverzögerung
        /// </summary>

        void EventVomMMTimer(object sender, MicroTimerEventArgs timerEventArgs)
        {

            // The period is measured from the previous event's start tick. The first event after
            // opening measures from tick 0 or from the last run.
            starttmMM = stoptmMM;
            stoptmMM = stopwatch.ElapsedTicks;
            timeAvrMM = timeAvrMM + (stoptmMM - starttmMM);
            cntMM++;
            Filterstep();
            stoptm = stopwatch.ElapsedTicks;
            // Duration of this step alone, from the start mark to after Filterstep; it feeds the
            // average and minimum shown by timer1_Tick.
            double mendtime = stoptm - stoptmMM;
            timeAvr = timeAvr + mendtime;
            if (mendtime < TimeMin) TimeMin = mendtime;
        }

        private void butStart_Click(object sender, System.EventArgs e)
        {
            // SpEdpT0 is in milliseconds and MicroTimer expects microseconds; for example, 10
            // becomes 10000.
            _microTimer.Interval = (long)SpEdpT0.Value*1000;   // now in microseconds
            butStart.Enabled = false;
            butStop.Enabled = true;
            // Coefficients are reloaded and all histories and the delay line zeroed before the
            // timer starts, so the first step begins from rest with the current grid.
            ReadDataGridToFilter();   // and start with it
            for (int i = 0; i < maxgrad; i++)
            {
                Dxein[i] = 0;
                Dxout[i] = 0;
            }
            for (int i = 0; i < (int)delay.Length; i++) delay[i] = 0;
            sum = 0;
            _microTimer.Start();

        }

        private void butStop_Click(object sender, System.EventArgs e)
        {
            butStart.Enabled = true;
            butStop.Enabled = false;
            _microTimer.Stop();
        }

        private void cBLimit_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cBLimit.Checked)
            {
                tBLimit.Visible = true;
                labelLimit.Visible = true;
                // Re-reads the limit when clamping is enabled, because the box may have been
                // edited while hidden.
                meinMain.ConvertToDouble(tBLimit.Text, ref limit);
            }
            else
            {
                tBLimit.Visible = false;
                labelLimit.Visible = false;
            }
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Grid edits do not reach the running filter until butWriteToProcess, butCalcFz_Click
            // or Start calls ReadDataGridToFilter.
            butWriteToProcess.Visible = true;
        }

        private void butWriteToProcess_Click(object sender, System.EventArgs e)
        {
            ReadDataGridToFilter();
            butWriteToProcess.Visible = false;
        }

        private void tBLimit_Leave(object sender, System.EventArgs e)
        {
            meinMain.ConvertToDouble(tBLimit.Text, ref limit);
        }

        private void tBLimit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // 13 is the Enter key, which applies the limit just as leaving the box does.
            if (e.KeyChar == 13) tBLimit_Leave(sender, e);
        }

        /// <summary>
        /// Writes an .fz file line by line: comment, degree, one "a b" line per grid row, sample
        /// time in seconds, delay in steps, and a final 0. For example, degree 2 with 10 ms gives 8
        /// lines, with 0.01 on the sixth.
        /// </summary>
        private void Btofz_Click(object sender, System.EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                List<string> List = new List<string>();
                
                // For 3PT1 and 4PT1 the comment is replaced by the type tag and parameters, so
                // Bfztodf can restore them from the first line.
                if (rBPT3.Checked == true)
                tBcomment.Text = "3PT1 " + par1.Text + " " +  par2.Text + " " +  par3.Text + " " + par4.Text;
                if (rBPT4.Checked == true)
                tBcomment.Text = "4PT1 " + par1.Text + " " + par2.Text + " " + par3.Text + " " + par4.Text + " " + par5.Text;
                List.Add(tBcomment.Text);
                List.Add(degreen.Value.ToString());
                for (int i = 1; i <= degreen.Value + 1; i++)
                {
                    List.Add(dataGridView1.Rows[i-1].Cells[0].Value + " " + dataGridView1.Rows[i-1].Cells[1].Value);
                }
                double T0 = 0;
                meinMain.ConvertToDouble(SpEdpT0.Text, ref T0);
                List.Add((T0/ (double)1000.0).ToString());
                List.Add(nuDDelay.Value.ToString());
                List.Add("0"); 
                System.IO.StreamWriter file = new System.IO.StreamWriter(saveFileDialog1.FileName);
                foreach (string list in List)
                {
                    file.WriteLine(list);
                }
                file.Close();
            }
        }

        /// <summary>
        /// Reads an .fz file in the layout written by Btofz. It restores the model from the comment
        /// or, for degree below 3, from the coefficients. It fills the grid and tetacd and sets the
        /// sample time and delay.
        /// </summary>
        private void Bfztodf_Click(object sender, System.EventArgs e)
        {
            var List = new List<string>();
            double T0 = 0.0;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamReader file = new StreamReader(openFileDialog1.FileName, Encoding.Default);  // encoding for special ß letter
                string s = "";
                while (s != null)
                {
                    s = file.ReadLine();
                    if (s != null)
                    {
                        List.Add(s);
                    }
                }
                file.Close();
                int n = List.Count;
                string[] workstring = new string[10];
                tBcomment.Text = List[0];
                if (tBcomment.Text.Length > 0)
                {
                    tBcomment.Visible = true;  // zeige nur wenn aktiv
                    // The else below binds to the inner type test. A comment of four or more
                    // characters with auto-convert checked that is not 3PT1 or 4PT1 selects F(z);
                    // a shorter comment or auto-convert off changes no radio button.
                    if (tBcomment.Text.Length > 3 && cBAutoConvert.Checked)
                    if ((tBcomment.Text.Substring(0, 4) == "3PT1") || (tBcomment.Text.Substring(0, 4) == "4PT1"))
                    {
                            meinMain.datatools.Str2NString(List[0], ref workstring, ' ');
                            par1.Text = workstring[1];
                            par2.Text = workstring[2];
                            par3.Text = workstring[3];
                            par4.Text = workstring[4];
                            if (tBcomment.Text.Substring(0, 4) == "4PT1")
                            {
                                par5.Text = workstring[5];
                                // Checking the button fires its CheckedChanged handler, which
                                // rebuilds the grid from the parsed parameters. The file's own
                                // coefficients are written over it further down.
                                rBPT4.Checked = true;
                                rBPT4_Click(null, null);
                            }
                            else
                            {
                                rBPT3.Checked = true;
                                rBPT3_Click(null, null);
                            }


                    }
                    else rBFz.Checked = true;
                }
                var help = Convert.ToInt32(List[1]);
                degreen.Value = help;
                tetacd.Initialize();
                // A valid file needs at least degree+4 lines: comment, degree, degree+1
                // coefficient rows and the sample time. For example, degree 2 needs 6. The delay
                // line after that is optional.
                if (help + 4 > n) MessageBox.Show(meinMain.fdigfilt.wrongfileformat);

                else
                {
                    meinMain.datatools.Str2NString(List[2], ref workstring, ' ');
                    // input int digfilt grid
                    dataGridView1.Rows[0].Cells[0].Value = workstring[0];
                    dataGridView1.Rows[0].Cells[1].Value = workstring[1];
                    // The coefficients go into tetacd in the same layout kttoteta produces, so
                    // kt_aus_tetab0 below can read them. Row r puts a_r at [r] and b_r at
                    // [r+1+degree].
                    meinMain.ConvertToDouble(workstring[1], ref tetacd[help + 1]);
                    int i;
                    for (i = 3; (i <= help + 2); i++)
                    {
                        meinMain.datatools.Str2NString(List[i], ref workstring, ' ');
                        dataGridView1.Rows[i - 2].Cells[0].Value = workstring[0];
                        meinMain.ConvertToDouble(workstring[0], ref tetacd[i - 2]);
                        dataGridView1.Rows[i - 2].Cells[1].Value = workstring[1];
                        meinMain.ConvertToDouble(workstring[1], ref tetacd[i - 1 + help]);
                    }
                    // i has left the loop at degree+3, the index of the sample-time line. The
                    // value is in seconds and is shown in milliseconds, so 0.01 becomes 10.
                    meinMain.ConvertToDouble(List[i], ref T0);
                    SpEdpT0.Text = (T0*1000.0).ToString("G16");
                    if (n > i+1)
                    if (List[i + 1] != "") nuDDelay.Value = Convert.ToInt32(List[i + 1]);
                }
                // Only degrees 1 and 2 are converted back to K/T. T0 is still 0 here if the file
                // failed the length check.
                if ((help < 3)&&(cBAutoConvert.Checked==true))
                {
                    rBFz.Checked = true;  // sonst unsichtbar
                    double k = 0;
                    double t1 = 0;
                    double t2 = 0;
                    string type = "";
                    string erro = "";
                    meinMain.datatools.kt_aus_tetab0(ref k, ref t1, ref t2, T0, tetacd, help, ref type, ref erro);
                    labelType.Text = "Type=  " + type;
                    par1.Text = k.ToString("G8");
                    // The larger time constant always goes to par2 (T1). For example, t1=0.02 and
                    // t2=0.1 give par2=0.1 and par3=0.02.
                    if (t2 > t1)
                    {
                        par3.Text = t1.ToString("G8");
                        par2.Text = t2.ToString("G8");
                    }
                    else
                    {
                        par2.Text = t1.ToString("G8");
                        par3.Text = t2.ToString("G8");
                    }
                    // Each recognised type checks its radio button and runs its click handler,
                    // which recomputes the grid from the recovered K/T values. An unknown type
                    // stays in F(z) mode.
                    if (type == "PT1")
                    {
                        rBPT1.Checked = true;
                        rBPT1_Click(sender, e);
                    }
                    else
                    if (type == "2PT1")
                    {
                        rB2PT1.Checked = true;
                        rB2PT1_Click(sender, e);
                    }
                    else
                    if (type == "IT1")
                    {
                        rBIT1.Checked = true;
                        rBIT1_Click(sender, e);
                    }
                    else
                    if (type == "PT2")
                    {
                        rBPT2.Checked = true;
                        rBPT2_Click(sender, e);
                    }
                    else rBFz.Checked = true;
                }
            }
        }
        // test show error message the first time
        private void FDigitalRTFilter_Activated(object sender, System.EventArgs e)
        {
            // Both warnings share showOnce, so only one appears until the form is closed or hidden
            // again.
            label4.Text = meinMain.selectedADC;
            if (meinMain.selectedADC == "HW- Simul")
            {
                if (!showOnce)
                {
                    showOnce = true;
                    MessageBox.Show(IsNonsense);
                }
            }
            if (meinMain.selectedADC=="no card")
            {
                if (!showOnce)
                {
                    showOnce = true;
                    MessageBox.Show(SelectADC);
                }
            }
            label4.Text = meinMain.selectedADC;
        }

        /// <summary>
        /// Stops filtering and clears the delay line, both histories and the last output. The
        /// coefficients are kept, so Start resumes from rest with the same filter.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            butStop_Click(null,null);
            for (int i = 0; i < (int)delay.Length; i++) delay[i] = 0;
            for (int i = 0; i < (int)Dxout.Length; i++) Dxout[i] = 0;
            for (int i = 0; i < (int)Dxein.Length; i++) Dxein[i] = 0;
            sum = 0;
        }
    }
}
