/*
 * Simulates analog I/O hardware for the controller: outputSimul stores the DAC value it is given,
 * and inputSimul returns an ADC value. On the manual tab the returned value comes from two
 * sliders. On the simulated-process tab it comes from a discrete transfer function F(z) driven by
 * the last DAC value. The coefficients are built from K/T parameters through
 * meinMain.datatools.kttoteta or loaded from an .fz file, shown in dataGridView1, and copied into
 * DF1/DF2 by ReadDataGridToFilter. Filterstep advances the difference equation by one sample. It
 * runs inside inputSimul when synchronized with the controller, or on each MicroTimer callback
 * started by butStart, whose timing statistics timer1_Tick shows and then resets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using MicroLibrary;
using VELVARIX7CSharp.Properties;

namespace VELVARIX7CSharp.Hardwaretools
{
    public class FormHardwareSimul : Form
    {
        /// <summary>
        /// Owning main form; supplies locale-aware number parsing (ConvertToDouble), datatools
        /// conversions and access to the digital filter and adaptive controller windows.
        /// </summary>
        private FormMain meinMain;

        /// <summary>
        /// Drives Filterstep when not synchronized; butStart sets its Interval from SpEdpT0
        /// milliseconds times 1000, so the unit is microseconds (the initial 10000 is 10 ms).
        /// </summary>
        private readonly MicroTimer _microTimer;


        /// <summary>
        /// dacVal0/dacVal1 keep the last value per channel for display only; dacvalx keeps the last
        /// value written on any channel, after the optional nonlinearity, and is the filter input.
        /// </summary>
        private double dacVal0 = 0;
        private double dacVal1 = 0;
        private double dacvalx = 0;


        /// <summary>
        /// FilterOut is the latest simulated process output; OutToAdc is the last value shown in
        /// the status bar.
        /// </summary>
        private double FilterOut = 0;
        private double OutToAdc = 0;

        /// <summary>
        /// Degree of the model F(z) chosen in butCalcFz_Click.
        /// </summary>
        private int _mgradcd;
        public const int max2n = 40;
        /// <summary>
        /// Layout used by tetatocell and Bfztodf: tetacd[1..n] hold a1..an and tetacd[n+1..2n+1]
        /// hold b0..bn; for n = 2, a1, a2 sit at [1], [2] and b0, b1, b2 at [3], [4], [5].
        /// </summary>
        private double[] tetacd = new double[max2n];
        /// <summary>
        /// KT[0] = K (par1), KT[1] = par2, KT[2] = par3, KT[3] = sample time in seconds, KT[4] =
        /// par4, KT[5] = par5.
        /// </summary>
        private double[] KT = new double[13];
        /// <summary>
        /// Dead-time shift register: delay[0] is the newest filter output and nuDDelay picks the
        /// index read back, so 101 slots cover delays 0 to 100 samples.
        /// </summary>
        private double[] delay = new double[101];
        /// <summary>
        /// butCalcFz_Click also uses 4 for 3PT1 and 5 for 4PT1.
        /// </summary>
        private int processmodel = 0; //0: 2PT1, 1: IT1, 2: PT1, 3: PT2

        /// <summary>
        /// Nonzero only for IT1 (read from par3); Filterstep treats inputs whose magnitude is below
        /// it as zero.
        /// </summary>
        private double DeadZone = 0;
        /// <summary>
        /// Message and status-bar texts kept in fields so deutsch() can replace them before they
        /// are used.
        /// </summary>
        private string ThereisnoFilter = "There is no Filter";
        private string idealAlgTogettherwithbo =
            "Ideal controller together with bo wont work";

        private string processinput = "Process input ";
        private string processoutput = "Process output ";

        /// <summary>
        /// Wires the MicroTimer callback but does not start it; the stopwatch starts here, so all
        /// tick stamps are measured from construction.
        /// </summary>
        public FormHardwareSimul(FormMain m)
        {
            InitializeComponent();

            meinMain = m;

            _microTimer = new MicroTimer();
            _microTimer.MicroTimerElapsed +=
                new MicroTimer.MicroTimerElapsedEventHandler(EventVomMMTimer);
            _microTimer.Interval = 10000;
            stopwatch.Start();
        }

        /// <summary>
        /// syncCheck applies the initial Sync state (stopping the free-running timer when checked),
        /// then the first F(z) is computed from the designer defaults (IT1 checked).
        /// </summary>
        private void FormHardwareSimul_Load(object sender, EventArgs e)
        {
            syncCheck();
            tabControl1.SelectedTab = tabPageSimProc;
            // Sender and args are not used by the handler, so nulls are fine.
            butCalcFz_Click(null, null);
        }
        /// <summary>
        /// Size of the history and coefficient arrays; degreen allows at most maxgrad - 2 = 18, so
        /// Filterstep's highest index mg + 1 = 19 is the last element.
        /// </summary>
        private const int maxgrad = 20;
        /// <summary>
        /// Holds the most recent filter output between calls; Filterstep moves it into Dxout[1]
        /// before computing the next one.
        /// </summary>
        private double sum = 0;
        /// <summary>
        /// Clamp magnitude for the output in volts; the default 10 matches tBLimit's initial text.
        /// </summary>
        private double limit = 10;
        /// <summary>
        /// Dxein[1..] are the current and past inputs and Dxout[1..] the past outputs, with index 1
        /// newest; DF1[1..n] are the a coefficients and DF2[0..n] the b coefficients.
        /// </summary>
        private readonly double[] Dxein = new double[maxgrad];
        private readonly double[] Dxout = new double[maxgrad];
        private readonly double[] DF1 = new double[maxgrad];
        private readonly double[] DF2 = new double[maxgrad];

        /// <summary>
        /// Maps the actuator value through a degree-6 polynomial evaluated with Horner's scheme,
        /// from g (x^6) down to the constant a.
        /// </summary>
        private double tempNonlin(double x)
        {
            double a = 0.0024236199095019;
            double b = 0.29910960304402;
            double c = 0.077963703757021;
            double d = 0.12457307178116;
            double e = -0.029019098793364;
            double f = 0.0021978619909503;
            double g = -0.000054960784313727;
            // The input is clamped to 0..10, so any negative value returns the constant term a,
            // and anything above 10 returns the value at 10.
            if (x < 0) x = 0;
            if (x > 10) x = 10;
            double y = g*x + f;
            y = y*x + e;
            y = y*x + d;
            y = y*x + c;
            y = y*x + b;
            y = y*x + a;
            return y;
        }

        /// <summary>
        /// Called when the controller writes a DAC channel.
        /// </summary>
        public void outputSimul(short chan, double val)
        {
            if (chan == 0) dacVal0 = val;
            if (chan == 1) dacVal1 = val;
            // Set for every channel number, so any DAC channel drives the simulated process.
            dacvalx = val;
            // The nonlinearity changes only the filter input; the displayed DAC values stay raw.
            if (cBPowerNonLin.Checked) dacvalx = tempNonlin(dacvalx);
        }

        private System.Diagnostics.Stopwatch stopwatch =
            new System.Diagnostics.Stopwatch();


        /// <summary>
        /// starttmMM/stoptmMM are stopwatch stamps of consecutive timer callbacks. timeAvrMM sums
        /// the periods and timeAvr sums the Filterstep durations. TimeMin is the shortest duration
        /// and cntMM counts callbacks; timer1_Tick averages and resets them all.
        /// </summary>
        private double stoptm;
        private double starttmMM;
        private double stoptmMM;

        private double timeAvr = 0;
        private double timeAvrMM = 0;
        private double TimeMin = 0;
        private int cntMM = 1;


        /// <summary>
        /// Slider values in volts, updated in the trackBar handlers.
        /// </summary>
        private double tbValue1;
        private double tbValue2;

        /// <summary>
        /// Called when the controller reads an ADC channel; on the manual tab, val keeps its
        /// incoming value for channels other than 0 and 1.
        /// </summary>
        public void inputSimul(short chan, ref double val)
        {
            // Index 0 is tabPageManCon, the first page added to tabControl1.
            if (tabControl1.SelectedIndex == 0)
            {
                if (chan == 0)
                    val = tbValue1;
                if (chan == 1)
                    val = tbValue2;
                // The status bar shows slider 1 whichever channel was read.
                OutToAdc = tbValue1;
            }
            else
            {
                // When synchronized, every read advances the model one sample, so the simulated
                // sample rate equals the controller's read rate. Otherwise the MicroTimer advances
                // it and this only returns the latest output.
                if (cBSync.Checked)
                {
                    Filterstep();
                }
                // On the simulated tab, every channel gets the same process output.
                val = FilterOut;
                OutToAdc = FilterOut;
            }
        }

        /// <summary>
        /// Cancelling and hiding keeps the form and its filter state for the next Show; hiding
        /// raises VisibleChanged, which stops timer1.
        /// </summary>
        private void FormHardwareSimul_FormClosing(object sender,
                                                   FormClosingEventArgs e)
        {
            e.Cancel = true; // this cancels the close event.
            this.Hide();
        }

        /// <summary>
        /// Switches visible texts to German; the message fields are replaced too because they are
        /// read later.
        /// </summary>
        public void deutsch()
        {
            //speichern, teilweise schon verwendete strings
            ThereisnoFilter = "Es gibt kein Filter";
            idealAlgTogettherwithbo =
                "Idealer Reglerzusammen mit bo geht leider nicht";
            processinput = "Strecke Eingang ";
            processoutput = "Strecke Ausgang ";
            // alle anderen in form deutsch direkt aufgerufen
            tabPageManCon.Text = "Manuell";
            tabPageSimProc.Text = "Simulierte Strecke";
            gBmanual.Text = "Manueller Test";
            gBSimulProc.Text =
                "Simulierte Strecke, DAx ist Eingang, ADx ist Ausgang";
            groupBoxKT.Text = "Definiere K/T";
            groupBoxFz.Text = "Berechnetes F(z)";
            gBLimit.Text = "Begrenzung";
            cBLimit.Text = "Aktivieren";
            cBSync.Text = "Synchron mit Regler";
            labelDuration.Text = "Mittlere Dauer: ";
            labelMinDur.Text = "kleinste Dauer:";
            toolTip1.SetToolTip(butWriteToProcess,
                                "Aktiviere geänderte Daten");
            butWriteToProcess.Text = "Schreibe zur Strecke";
            butCopyFromDF.Text = "Hole aus Digitalen Filter";
            toolTip1.SetToolTip(Btofz, "Speichere F(z) in eine *.fz- Datei");
            toolTip1.SetToolTip(Bfztodf,
                                "Lade *.fz- Datei und ggf errechne die K-T- Werte");
            butCalcFz.Text = "Berechne Fz";
            label4.Text = "Rauschen in mV";
            cBAutoConvert.Text = "Auto. Konvert in PTx";
            cBPowerNonLin.Text = "Aktiviere Aktuatornichtlinearität";
            labAddDC.Text = "Zusätzlicher Offset";
            Ldegree.Text = "Grad von F(z)";
        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            // Slider range -100..100 gives -10..10 V; a position of 37 reads as 3.7.
            tbValue1 = trackBar1.Value/10.0;
            // Updated at once so the status bar follows the slider before the controller reads it.
            OutToAdc = tbValue1;
        }

        private void trackBar2_ValueChanged(object sender, EventArgs e)
        {
            tbValue2 = trackBar2.Value/10.0;
        }

        private int t1cnt = 0;

        /// <summary>
        /// UI refresh; timer1 has no Interval set, so it uses the WinForms default of 100 ms, and
        /// t1cnt/10 counts roughly in seconds.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            t1cnt++;
            // Clamping to ±10 keeps 5*(v+10) within the progress bar's default 0..100: -10 gives
            // 0, 0 gives 50 and 10 gives 100. The clamp is written back, so the label shows the
            // clamped value too.
            if (dacVal0 > 10) dacVal0 = 10;
            if (dacVal0 < -10) dacVal0 = -10;
            progressBar1.Value = (int) (5*(dacVal0 + 10));
            labelValADC0.Text = tbValue1.ToString("F2");
            if (dacVal1 > 10) dacVal1 = 10;
            if (dacVal1 < -10) dacVal1 = -10;
            progressBar2.Value = (int) (5*(dacVal1 + 10));
            labelValADC1.Text = tbValue2.ToString("F2");

            labelValDAC0.Text = dacVal0.ToString("F2");
            labelValDAC1.Text = dacVal1.ToString("F2");
            tSLab1.Text = processinput + dacVal0.ToString("F2") + processoutput
                          + OutToAdc.ToString("F2") + "  " + (t1cnt/10);
            // Averages cover the callbacks since the last tick; while the MicroTimer is idle,
            // cntMM stays 0 after the first reset, so the labels keep their last values.
            if (cntMM > 0)
            {
                // Ticks are converted to ms by dividing by Stopwatch.Frequency and multiplying by
                // 1000; with 10,000,000 ticks/s, 2,000,000 summed ticks over 20 callbacks give 10
                // ms.
                labelPeriod.Text = (timeAvrMM/cntMM/(float) Stopwatch.Frequency*1000).ToString("F4") +
                                   " msec";
                labelDurationTime.Text = (timeAvr/cntMM/(float) Stopwatch.Frequency*1000).ToString("F4")
                                           + " msec";
                labelMinDurNb.Text = (TimeMin/(float) Stopwatch.Frequency*1000).ToString(
                    "F4") + " msec";
                timeAvrMM = 0;
                timeAvr = 0;
                cntMM = 0;
                // A large start value lets the next measured duration replace it.
                TimeMin = 1e10;
            }
        }

        private void FormHardwareSimul_VisibleChanged(object sender, EventArgs e)
        {
            // The refresh timer runs only while the form is shown.
            timer1.Enabled = this.Visible;
        }

        private void rBmanual_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the grid from tetacd. Row 0 holds a0 = 1 and b0; rows 1..n hold a_i and b_i,
        /// and row headers show the index.
        /// </summary>
        private void tetatocell()
        {
            dataGridView1.RowCount = 0;
            dataGridView1.Rows.Add(new object[]
                                       {
                                           "1",
                                           tetacd[_mgradcd + 1].ToString("G8")
                                       });
            dataGridView1.Rows[0].HeaderCell.Value = "0";
            for (int a = 1; a <= _mgradcd; a++)
            {
                dataGridView1.Rows.Add(new object[]
                                           {
                                               tetacd[a].ToString("G8"),
                                               tetacd[_mgradcd + 1 + a].ToString("G8")
                                           });
                dataGridView1.Rows[a].HeaderCell.Value = a.ToString();
            }
        }

        /// <summary>
        /// Shows or hides the K/T inputs and their step buttons; false is used in F(z) mode. par4
        /// and par5 appear only for 3PT1/4PT1, and PT1 hides the second time constant.
        /// </summary>
        private void T1T2Visible(bool on)
        {
            lpar2.Visible = on;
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
            butCalcFz.Visible = on;
            lpar3.Visible = on;
            par3.Visible = on;
            BitBtnt2up.Visible = on;
            BitBtnt2down.Visible = on;
            if (rBPT1.Checked)
            {
                lpar3.Visible = false;
                par3.Visible = false;
                BitBtnt2up.Visible = false;
                BitBtnt2down.Visible = false;
            }
        }

        /// <summary>
        /// Reads the parameters of the checked model, sets processmodel and the degree, and
        /// converts K/T into tetacd. It then shows tetacd in the grid and reloads DF1/DF2 from the
        /// grid. Filter history is not cleared here.
        /// </summary>
        private void butCalcFz_Click(object sender, EventArgs e)
        {
            if (rB2PT1.Checked)
            {
                processmodel = 0;
                _mgradcd = 2;
                meinMain.ConvertToDouble(par3.Text, ref KT[2]);
            }
            if (rBIT1.Checked)
            {
                processmodel = 1;
                _mgradcd = 2;
                // For IT1, par3 is read as the dead zone instead of a time constant, and KT[2] is
                // zeroed.
                meinMain.ConvertToDouble(par3.Text, ref DeadZone);
                KT[2] = 0;
            }
            else DeadZone = 0;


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
            if (rBPT4.Checked)
            {
                processmodel = 5;
                meinMain.ConvertToDouble(par3.Text, ref KT[2]);
                meinMain.ConvertToDouble(par4.Text, ref KT[4]);
                meinMain.ConvertToDouble(par5.Text, ref KT[5]);
                _mgradcd = 4;
            }
            if (rBPT3.Checked)
            {
                processmodel = 4;
                meinMain.ConvertToDouble(par3.Text, ref KT[2]);
                meinMain.ConvertToDouble(par4.Text, ref KT[4]);
                _mgradcd = 3;
            }

            // In F(z) mode the grid as edited is the source and no K/T conversion runs.
            if (!rBFz.Checked)
            {
                meinMain.ConvertToDouble(par1.Text, ref KT[0]);
                meinMain.ConvertToDouble(par2.Text, ref KT[1]);
                meinMain.ConvertToDouble(SpEdpT0.Text, ref KT[3]);
                // SpEdpT0 is in ms and the conversion expects seconds: 100 becomes 0.1.
                KT[3] = KT[3]*0.001;
                meinMain.datatools.kttoteta(processmodel, KT, ref tetacd);
                // Setting the degree raises degreen_ValueChanged, which resizes the grid before
                // tetatocell refills it.
                degreen.Value = _mgradcd;

                tetatocell();
                T1T2Visible(true);
                butCopyFromDF.Visible = false;
                degreen.Enabled = false;
            }

            // Zeroing first means coefficients beyond the new degree, including DF2[n+1] read by
            // the ideal branch, are left at zero.
            for (int i = 0; i < maxgrad; i++)
            {
                DF1[i] = 0;
                DF2[i] = 0;
            }
            ReadDataGridToFilter();
        }

        /// <summary>
        /// Resets the input/output history, the last output and the dead-time line so the process
        /// starts from rest; the coefficients are kept.
        /// </summary>
        public void initFilter()
        {
            for (int ii = 0; ii < Dxein.Length; ii++)
            {
                Dxein[ii] = 0;
                Dxout[ii] = 0;
            }
            sum = 0;
            for (int i = 0; i < delay.Length; i++) delay[i] = 0;
        }

        /// <summary>
        /// Each model handler recalculates first and then relabels the parameter fields; the labels
        /// do not affect the calculation.
        /// </summary>
        private void rB2PT1_Click(object sender, EventArgs e)
        {
            butCalcFz_Click(sender, e);
            lpar2.Text = "T1";
            lpar3.Text = "T2";
            lpar3.Visible = true;
            lpar4.Visible = false;
            par4.Visible = false;
            par3.Visible = true;
        }

        private void rBPT1_Click(object sender, EventArgs e)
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

        /// <summary>
        /// The third field is relabeled DZ because IT1 reads the dead zone from it.
        /// </summary>
        private void rBIT1_Click(object sender, EventArgs e)
        {
            butCalcFz_Click(sender, e);
            lpar2.Text = "T1";
            lpar3.Text = "DZ";
            par3.Visible = true;
            lpar4.Visible = false;
            par4.Visible = false;
        }

        /// <summary>
        /// For PT2 the second and third fields are labeled d and wo.
        /// </summary>
        private void rBPT2_Click(object sender, EventArgs e)
        {
            butCalcFz_Click(sender, e);
            lpar2.Text = "d";
            lpar3.Text = "wo";
            par3.Visible = true;
            lpar4.Visible = false;
            par4.Visible = false;
        }

        /// <summary>
        /// Switches to editing the grid directly: the K/T inputs are hidden, the degree can be
        /// changed and coefficients can be copied from the digital filter window.
        /// </summary>
        private void rBFz_Click(object sender, EventArgs e)
        {
            T1T2Visible(false);
            butCopyFromDF.Visible = true;
            degreen.Enabled = true;
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so leaving 3PT1 also triggers a
        /// recalculation.
        /// </summary>
        private void rBPT3_CheckedChanged(object sender, EventArgs e)
        {
            butCalcFz_Click(sender, e);
            lpar2.Text = "T1";
            lpar3.Text = "T2";
            lpar3.Visible = true;
            par3.Visible = true;
            lpar4.Visible = true;
            par4.Visible = true;
        }

        private void rBPT4_CheckedChanged(object sender, EventArgs e)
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
        /// Doubles K. In F(z) mode it also doubles b1..bn in grid rows 1..degree (row 0's b0 is not
        /// touched), then recalculates so DF1/DF2 pick up the change.
        /// </summary>
        private void Bkup_Click(object sender, EventArgs e)
        {
            double ak = 0;
            meinMain.ConvertToDouble(par1.Text, ref ak);
            par1.Text = (ak*2).ToString("G8");
            if (rBFz.Checked)
            {
                for (int i = 1; i <= degreen.Value; i++)
                {
                    meinMain.ConvertToDouble(dataGridView1.Rows[i].Cells[1].Value.ToString(), ref ak);
                    ak = ak*2;
                    dataGridView1.Rows[i].Cells[1].Value = ak.ToString();
                }
            }
            butCalcFz_Click(sender, e);
        }

        /// <summary>
        /// Halves K, and in F(z) mode b1..bn in rows 1..degree, then recalculates.
        /// </summary>
        private void Bkdown_Click(object sender, EventArgs e)
        {
            double ak = 0;
            meinMain.ConvertToDouble(par1.Text, ref ak);
            par1.Text = (ak/2).ToString("G8");
            if (rBFz.Checked)
            {
                for (int i = 1; i <= degreen.Value; i++)
                {
                    meinMain.ConvertToDouble(dataGridView1.Rows[i].Cells[1].Value.ToString(), ref ak);
                    ak = ak/2;
                    dataGridView1.Rows[i].Cells[1].Value = ak.ToString();
                }
            }
            butCalcFz_Click(sender, e);
        }

        /// <summary>
        /// Negates K, and in F(z) mode b1..bn in rows 1..degree, then recalculates.
        /// </summary>
        private void BitBtnkminus_Click(object sender, EventArgs e)
        {
            double ak = 0;
            meinMain.ConvertToDouble(par1.Text, ref ak);
            par1.Text = (-ak).ToString("G8");
            if (rBFz.Checked)
            {
                for (int i = 1; i <= degreen.Value; i++)
                {
                    meinMain.ConvertToDouble(dataGridView1.Rows[i].Cells[1].Value.ToString(), ref ak);
                    ak = ak*-1;
                    dataGridView1.Rows[i].Cells[1].Value = ak.ToString();
                }
            }
            butCalcFz_Click(sender, e);
        }

        /// <summary>
        /// The T1 buttons double, halve or negate par2; the T2 buttons double or halve par3. Each
        /// then recalculates.
        /// </summary>
        private void BitBtnt1up_Click(object sender, EventArgs e)
        {
            double ak = 0;
            meinMain.ConvertToDouble(par2.Text, ref ak);
            par2.Text = (ak*2).ToString("G8");
            butCalcFz_Click(sender, e);
        }

        private void BitBtnt1down_Click(object sender, EventArgs e)
        {
            double ak = 0;
            meinMain.ConvertToDouble(par2.Text, ref ak);
            par2.Text = (ak/2).ToString("G8");
            butCalcFz_Click(sender, e);
        }

        private void BitBtnt1minus_Click(object sender, EventArgs e)
        {
            double ak = 0;
            meinMain.ConvertToDouble(par2.Text, ref ak);
            par2.Text = (-ak).ToString("G8");
            butCalcFz_Click(sender, e);
        }

        private void BitBtnt2up_Click(object sender, EventArgs e)
        {
            double ak = 0;
            meinMain.ConvertToDouble(par3.Text, ref ak);
            par3.Text = (ak*2).ToString("G8");
            butCalcFz_Click(sender, e);
        }

        private void BitBtnt2down_Click(object sender, EventArgs e)
        {
            double ak = 0;
            meinMain.ConvertToDouble(par3.Text, ref ak);
            par3.Text = (ak/2).ToString("G8");
            butCalcFz_Click(sender, e);
        }

        /// <summary>
        /// The sample time enters the discretization, so F(z) is recomputed, and the same value is
        /// pushed to the adaptive controller's time interval.
        /// </summary>
        private void SpEdpT0_ValueChanged(object sender, EventArgs e)
        {
            butCalcFz_Click(sender, e);
            meinMain.frmadaptcon.numTimeInterval.Value = SpEdpT0.Value;
        }

        private void tabControl1_Click(object sender, EventArgs e)
        {
            butCalcFz_Click(sender, e);
        }

        /// <summary>
        /// Copies the degree and coefficient columns 1 and 2 of the digital filter window into
        /// columns 0 and 1 here. A degree of 0 means no filter exists. Setting degreen first
        /// resizes the grid so rows 0..degree exist.
        /// </summary>
        private void butCopyFromDF_Click(object sender, EventArgs e)
        {
            if (meinMain.fdigfilt.Dmgrad == 0)
                MessageBox.Show(ThereisnoFilter);
            else
            {
                degreen.Value = meinMain.fdigfilt.Dmgrad;
                for (int a = 0; a <= degreen.Value; a++)
                {
                    dataGridView1.Rows[a].Cells[0].Value = meinMain.fdigfilt.dataGridView1.Rows[a].Cells[1].Value;
                    dataGridView1.Rows[a].Cells[1].Value = meinMain.fdigfilt.dataGridView1.Rows[a].Cells[2].Value;
                }
            }
        }

        /// <summary>
        /// Keeps the grid at degree + 1 rows, numbered 0..degree.
        /// </summary>
        private void degreen_ValueChanged(object sender, EventArgs e)
        {
            dataGridView1.RowCount = (int) degreen.Value + 1;
            for (int a = 0; a <= degreen.Value; a++)
            {
                dataGridView1.Rows[a].HeaderCell.Value = a.ToString();
            }
        }

        /// <summary>
        /// Row 0's b value goes to DF2[0]. Rows 1..degree fill DF1 and DF2, and empty cells there
        /// read as 0. The write button is hidden because the filter now matches the grid.
        /// </summary>
        private void ReadDataGridToFilter()
        {
            meinMain.ConvertToDouble(dataGridView1.Rows[0].Cells[1].Value.ToString(), ref DF2[0]);
            for (int a = 1; a <= degreen.Value; a++)
            {
                meinMain.ConvertToDouble(dataGridView1.Rows[a].Cells[0].Value?.ToString() ?? "0", ref DF1[a]);
                meinMain.ConvertToDouble(dataGridView1.Rows[a].Cells[1].Value?.ToString() ?? "0", ref DF2[a]);
            }
            butWriteToProcess.Visible = false;
        }

        /// <summary>
        /// Advances y[k] = b0*x[k] + Σ(−a_i*y[k−i] + b_i*x[k−i]) by one sample, with x[k] in
        /// Dxein[1] and y[k−1] in Dxout[1]. Example: degree 1, b0 = 0, b1 = 0.5, a1 = −0.5,
        /// constant input 1 gives 0, 0.5, 0.75, … toward 1. The ideal branch shifts the b's one
        /// place: b1 multiplies x[k], b2 multiplies x[k−1], and b0 is unused.
        /// </summary>
        private void Filterstep()
        {
            int i = 0;
            int mg = (int) degreen.Value;

            // Shifting from the highest index down moves each older value before it is
            // overwritten.
            for (i = mg + 1; i >= 2; i--)
            {
                Dxout[i] = Dxout[i - 1];
                Dxein[i] = Dxein[i - 1];
            }
            // The previous output becomes y[k−1] before sum is reused for the new output.
            Dxout[1] = sum;
            sum = 0;
            Dxein[1] = dacvalx;
            if (Math.Abs(dacvalx) < DeadZone) Dxein[1] = 0;
            if (rbIdeal.Checked)
            {
                sum = DF2[1]*Dxein[1];
                for (i = 1; i <= mg; i++)
                {
                    sum = sum - DF1[i]*Dxout[i];
                    sum = sum + DF2[i + 1]*Dxein[i + 1];
                }
            }
            else
            {
                sum = DF2[0]*Dxein[1];
                for (i = 1; i <= mg; i++)
                {
                    sum = sum - DF1[i]*Dxout[i];
                    sum = sum + DF2[i]*Dxein[i + 1];
                }
            }

            // The clamp acts before the dead-time line, so delayed values are clamped too; noise
            // and offset are added afterwards and can push the output past the limit.
            if (cBLimit.Checked)
            {
                if (sum > limit) sum = limit;
                if (sum < -limit) sum = -limit;
            }
            // The whole line shifts every step whatever the selected delay, so changing nuDDelay
            // later still finds past values.
            for (int k = delay.Length - 1; k > 0; k--) delay[k] = delay[k - 1];
            delay[0] = sum;
            // 0 returns the value just computed; 3 returns the one from three steps earlier.
            int adl = (int) nuDDelay.Value;
            // Next(1000) − 500 lies in −500..499, so with noise = 100 (mV) the added term ranges
            // from −0.05 to 0.0499 V. offset is the extra DC in volts from trackBar3.
            FilterOut = delay[adl] + noise*(NoiseGen.Next(1000) - 500)/1000/1000 + offset;
        }

        private Random NoiseGen = new Random();
        private double offset = 0;
        private double noise = 0;

        /// <summary>
        /// MicroTimer callback. The period is the stamp difference between this callback and the
        /// previous one, and the duration is the time Filterstep takes. The first period after a
        /// start reaches back to the previous run's last callback or to the stopwatch start.
        /// </summary>
        private void EventVomMMTimer(object sender, MicroTimerEventArgs timerEventArgs)
        {
            starttmMM = stoptmMM;
            stoptmMM = stopwatch.ElapsedTicks;
            timeAvrMM = timeAvrMM + stoptmMM - starttmMM;
            cntMM++;
            Filterstep();
            stoptm = stopwatch.ElapsedTicks;
            double diff = stoptm - stoptmMM;
            timeAvr += diff;
            if (diff < TimeMin) TimeMin = diff;
        }

        private void butStart_Click(object sender, EventArgs e)
        {
            // The cast applies to Value before the multiplication: 100 ms becomes 100000 µs.
            _microTimer.Interval = (long) SpEdpT0.Value*1000;
            butStart.Enabled = false;
            butStop.Enabled = true;
            // Coefficients are reloaded from the grid and the history is cleared so each run
            // starts from rest with the displayed F(z).
            for (int i = 0; i < DF1.Length; i++)
            {
                DF1[i] = 0;
                DF2[i] = 0;
            }
            ReadDataGridToFilter();
            initFilter();
            _microTimer.Start();
        
        }
        private void butStop_Click(object sender, EventArgs e)
        {
            butStart.Enabled = true;
            butStop.Enabled = false;
            _microTimer.Stop();
        }

        /// <summary>
        /// The limit is parsed when the clamp is enabled; when disabled, Filterstep skips clamping
        /// but keeps the last parsed value.
        /// </summary>
        private void cBLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (cBLimit.Checked)
            {
                tBLimit.Visible = true;
                labelLimit.Visible = true;
                meinMain.ConvertToDouble(tBLimit.Text, ref limit);
            }
            else
            {
                tBLimit.Visible = false;
                labelLimit.Visible = false;
            }
        }

        /// <summary>
        /// With Sync on, the timing group is hidden and the MicroTimer is stopped, so only
        /// inputSimul advances the model. The ideal algorithm does not use b0, so a warning appears
        /// when ideal is selected and the loaded b0 is nonzero.
        /// </summary>
        private void syncCheck()
        {
            if (cBSync.Checked)
            {
                gBTiming.Visible = false;
                Object o = new object();
                EventArgs e = new EventArgs();
                butStop_Click(o, e);
                if (rbIdeal.Checked && (DF2[0] != 0))
                    MessageBox.Show(idealAlgTogettherwithbo);
            }
            else
            {
                gBTiming.Visible = true;
            }
        }

        private void cBSync_CheckedChanged(object sender, EventArgs e)
        {
            syncCheck();
        }

        /// <summary>
        /// Any cell change, including programmatic ones, offers the write button; the running
        /// filter keeps its old coefficients until it is clicked.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender,
                                                    DataGridViewCellEventArgs e)
        {
            butWriteToProcess.Visible = true;
        }

        private void but0V_Click(object sender, EventArgs e)
        {
            trackBar3.Value = 0;
        }

        private void butAny_Click(object sender, EventArgs e)
        {
            // The cast applies before the multiplication; nuDAny's −10..10 maps onto trackBar3's
            // −100..100.
            trackBar3.Value = (int) nuDAny.Value*10;
        }

        private void trackBar3_ValueChanged(object sender, EventArgs e)
        {
            // The slider value in tenths becomes the DC offset in volts added to every output.
            labAddDC.Text = (trackBar3.Value/10.0).ToString("f1");
            offset = trackBar3.Value/10.0;
        }

        private void butWriteToProcess_Click(object sender, EventArgs e)
        {
            ReadDataGridToFilter();
            butWriteToProcess.Visible = false;
        }

        private void tBLimit_Leave(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(tBLimit.Text, ref limit);
        }

        /// <summary>
        /// Enter applies the limit the same way as leaving the box.
        /// </summary>
        private void tBLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') tBLimit_Leave(sender, e);
        }

        /// <summary>
        /// Writes an .fz text file: the comment, the degree, degree + 1 lines "a b", the sample
        /// time in seconds, the delay and a final "0". For 3PT1/4PT1 the comment is replaced by the
        /// model name and parameters so loading can restore them.
        /// </summary>
        private void Btofz_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                List<string> s = new List<string>();
                if (rBPT3.Checked)
                    tBcomment.Text = "3PT1 " + par1.Text + " " + par2.Text + " " + par3.Text + " " + par4.Text;
                if (rBPT4.Checked)
                    tBcomment.Text = "4PT1 " + par1.Text + " " + par2.Text + " " + par3.Text + " " +
                                     par4.Text + " " +
                                     par5.Text;
                s.Add(tBcomment.Text);
                s.Add(degreen.Value.ToString());
                // Rows 0..degree; a degree of 2 writes three coefficient lines, eight lines in
                // all.
                for (int i = 1; i <= degreen.Value + 1; i++)
                {
                    s.Add(dataGridView1.Rows[i - 1].Cells[0].Value + " " +
                          dataGridView1.Rows[i - 1].Cells[1].Value);
                }
                double ad = 0;
                meinMain.ConvertToDouble(SpEdpT0.Text, ref ad);
                // ms to seconds: 100 becomes 0.1.
                s.Add((ad/1000).ToString());
                s.Add(nuDDelay.Value.ToString());
                s.Add("0");
                StreamWriter sw = new StreamWriter(saveFileDialog1.FileName);
                foreach (string l in s)
                {
                    sw.WriteLine(l);
                }
                sw.Close();
            }
        }

        /// <summary>
        /// Reads an .fz file. A 3PT1/4PT1 comment restores those parameters; coefficients go into
        /// the grid and tetacd; then the sample time and delay are read. For degree ≤ 2 with auto
        /// convert on, K/T values and a model type are derived and selected; otherwise the grid is
        /// loaded into the filter.
        /// </summary>
        private void Bfztodf_Click(object sender, EventArgs e)
        {
            List<string> s = new List<string>();
            double dt = 0;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamReader sr = new StreamReader(openFileDialog1.FileName, Encoding.Default);
                string line = "";
                while (line != null)
                {
                    line = sr.ReadLine();
                    if (line != null)
                    {
                        s.Add(line);
                    }
                }
                sr.Close();
                int i;
                int slen;
                slen = s.Count;
                string[] ss = new String[10];
                tBcomment.Text = s[0];
                if (tBcomment.Text.Length > 0)
                {
                    tBcomment.Visible = true;
                    // The length test avoids Substring on short comments. The following else binds
                    // to the prefix test, so F(z) mode is chosen only when auto convert is on and
                    // the comment starts with neither prefix.
                    if (tBcomment.Text.Length > 3 && cBAutoConvert.Checked) if ((tBcomment.Text.Substring(0, 4) == "3PT1") || (tBcomment.Text.Substring(0, 4) == "4PT1"))
                        {
                            meinMain.datatools.Str2NString(s[0], ref ss, ' ');
                            par1.Text = ss[1];
                            par2.Text = ss[2];
                            par3.Text = ss[3];
                            par4.Text = ss[4];
                            // Setting Checked raises CheckedChanged only when the state changes;
                            // the explicit handler calls make sure the recalculation and
                            // relabeling run in any case.
                            rBPT3.Checked = true;
                            if (tBcomment.Text.Substring(0, 4) == "4PT1")
                            {
                                par5.Text = ss[5];
                                rBPT4.Checked = true;
                                rBPT4_CheckedChanged(null, null);
                            }
                            else
                            {
                                rBPT3.Checked = true;
                                rBPT3_CheckedChanged(null, null);
                            }
                        }
                        else rBFz.Checked = true;
                }
                // Setting the degree resizes the grid rows before they are filled below.
                int mgra = Convert.ToInt32(s[1]);
                degreen.Value = mgra;
                tetacd.Initialize();
                // A valid file needs the comment, the degree, degree + 1 coefficient lines and the
                // sample time: degree + 4 lines, e.g. 6 for degree 2.
                if (mgra + 4 > slen)
                    MessageBox.Show(meinMain.fdigfilt.wrongfileformat);
                else
                {
                    meinMain.datatools.Str2NString(s[2], ref ss, ' ');
                    dataGridView1.Rows[0].Cells[0].Value = ss[0];
                    dataGridView1.Rows[0].Cells[1].Value = ss[1];
                    // b0 goes to tetacd[degree + 1], matching tetatocell's layout; a0 is only
                    // shown.
                    meinMain.ConvertToDouble(ss[1], ref tetacd[mgra + 1]);
                    for (i = 3; i <= mgra + 2; i++)
                    {
                        meinMain.datatools.Str2NString(s[i], ref ss, ' ');
                        dataGridView1.Rows[i - 2].Cells[0].Value = ss[0];
                        meinMain.ConvertToDouble(ss[0], ref tetacd[i - 2]);
                        dataGridView1.Rows[i - 2].Cells[1].Value = ss[1];
                        meinMain.ConvertToDouble(ss[1], ref tetacd[i - 1 + mgra]);
                    }

                    // After the loop i = degree + 3, the sample-time line in seconds; the optional
                    // next line is the delay.
                    meinMain.ConvertToDouble(s[i], ref dt);
                    if (slen > i + 1) if (s[i + 1] != "")
                            nuDDelay.Value = Convert.ToInt32(s[i + 1]);
                }

                // Derives K and two time constants plus a type name from the coefficients; the
                // larger time constant is put into par2 and the smaller into par3.
                if ((mgra < 3) && cBAutoConvert.Checked)
                {
                    double k = 0;
                    double t1 = 0;
                    double t2 = 0;
                    string ss1 = "";
                    string ss2 = "";

                    meinMain.datatools.kt_aus_tetab0(ref k, ref t1, ref t2, dt, tetacd, mgra, ref ss1, ref ss2);
                    labelType.Text = "Type=  " + ss1;
                    par1.Text = k.ToString("G8");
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
                    // Setting Checked does not raise Click, so each model's click handler is
                    // called explicitly to recalculate and relabel.
                    if (ss1 == "PT1")
                    {
                        rBPT1.Checked = true;
                        rBPT1_Click(sender, e);
                    }
                    else if (ss1 == "2PT1")
                    {
                        rB2PT1.Checked = true;
                        rB2PT1_Click(sender, e);
                    }
                    else if (ss1 == "IT1")
                    {
                        rBIT1.Checked = true;
                        rBIT1_Click(sender, e);
                    }
                    else if (ss1 == "PT2")
                    {
                        rBPT2.Checked = true;
                        rBPT2_Click(sender, e);
                    }
                    else rBFz.Checked = true;
                }
                else ReadDataGridToFilter();
                // Seconds back to ms for the sample-time control: 0.1 becomes 100.
                SpEdpT0.Text = (dt*1000).ToString("G16");
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The noise amplitude in mV is reparsed on every keystroke and used by Filterstep from
            // the next step.
            meinMain.ConvertToDouble(textBox1.Text, ref noise);
        }

        private void buttonClearFilter_Click(object sender, EventArgs e)
        {
            // Resets the process state without touching the coefficients or stopping the timer.
            initFilter();
        }

        private System.ComponentModel.IContainer components = null;

        private GroupBox gBmanual;
        private Label labelDac2;
        private Label labelDAC1;
        private Label labelAdc2;
        private Label labelADC1;
        private TrackBar trackBar2;
        private TrackBar trackBar1;
        private ProgressBar progressBar2;
        private ProgressBar progressBar1;
        private System.Windows.Forms.Timer timer1;
        private Label labelValDAC1;
        private Label labelValDAC0;
        private Label labelValADC0;
        private Label labelValADC1;
        private Label label1;
        private GroupBox gBSimulProc;
        private RadioButton rBFz;
        private RadioButton rBPT2;
        private RadioButton rB2PT1;
        private RadioButton rBIT1;
        private RadioButton rBPT1;
        private GroupBox groupBoxKT;
        private TextBox par3;
        private TextBox par2;
        private TextBox par1;
        private Label label2;
        private Label lpar3;
        private Label lpar2;
        private Label lpar1;
        private Button Bkdown;
        private Button Bkup;
        private Button BitBtnt2down;
        private Button BitBtnt2up;
        private Button BitBtnt1down;
        private Button BitBtnt1up;
        private Button BitBtnkminus;
        private Button BitBtnt1minus;
        private GroupBox groupBoxFz;
        private DataGridView dataGridView1;
        private NumericUpDown degreen;
        private Label Ldegree;
        private Button butCalcFz;
        private Button butCopyFromDF;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private TabControl tabControl1;
        private TabPage tabPageManCon;
        private TabPage tabPageSimProc;
        private System.Timers.Timer timer2;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tSLab1;
        private Button butStop;
        private Button butStart;
        private Label labelMinDurNb;
        private Label labelMinDur;
        private Label labelDurationTime;
        private Label labelPeriod;
        private Label labelDuration;
        private Label label3;
        private GroupBox gBLimit;
        private Label labelLimit;
        private TextBox tBLimit;
        private CheckBox cBLimit;
        private GroupBox gBTiming;
        private Button butWriteToProcess;
        public NumericUpDown SpEdpT0;
        public CheckBox cBSync;
        private Button Btofz;
        private Button Bfztodf;
        private ToolTip toolTip1;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private TextBox tBcomment;
        private Label labelType;
        private GroupBox groupBox11;
        public RadioButton rbReal;
        public RadioButton rbIdeal;
        private Label label4;
        private TextBox textBox1;
        private Label labelDelay;
        private NumericUpDown nuDDelay;
        private Button buttonClearFilter;
        private RadioButton rBPT3;
        private Label lpar4;
        private TextBox par4;
        private RadioButton rBPT4;
        private Label lpar5;
        private TextBox par5;
        private Label labAddDC;
        private TrackBar trackBar3;
        private Button but0V;
        private NumericUpDown nuDAny;
        private Button butAny;
        private CheckBox cBPowerNonLin;
        private CheckBox cBAutoConvert;

        /// <summary>
        /// Releases the designer container, which owns timer1 and toolTip1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. Defaults that matter to the logic: IT1, Sync, Limit,
        /// real algorithm and auto convert start checked. SpEdpT0 starts at 100 ms (range
        /// 0..10000). degreen's maximum is maxgrad − 2. Both ADC sliders and the offset slider span
        /// −100..100.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gBmanual = new GroupBox();
            this.label1 = new Label();
            this.labelValADC1 = new Label();
            this.labelValDAC1 = new Label();
            this.labelValADC0 = new Label();
            this.labelValDAC0 = new Label();
            this.trackBar2 = new TrackBar();
            this.trackBar1 = new TrackBar();
            this.progressBar2 = new ProgressBar();
            this.progressBar1 = new ProgressBar();
            this.labelDac2 = new Label();
            this.labelDAC1 = new Label();
            this.labelAdc2 = new Label();
            this.labelADC1 = new Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gBSimulProc = new GroupBox();
            this.cBPowerNonLin = new CheckBox();
            this.nuDAny = new NumericUpDown();
            this.butAny = new Button();
            this.but0V = new Button();
            this.labAddDC = new Label();
            this.trackBar3 = new TrackBar();
            this.rBPT4 = new RadioButton();
            this.rBPT3 = new RadioButton();
            this.buttonClearFilter = new Button();
            this.label4 = new Label();
            this.textBox1 = new TextBox();
            this.groupBox11 = new GroupBox();
            this.rbReal = new RadioButton();
            this.rbIdeal = new RadioButton();
            this.cBSync = new CheckBox();
            this.gBTiming = new GroupBox();
            this.butStart = new Button();
            this.butStop = new Button();
            this.labelMinDurNb = new Label();
            this.label3 = new Label();
            this.labelMinDur = new Label();
            this.labelDuration = new Label();
            this.labelDurationTime = new Label();
            this.labelPeriod = new Label();
            this.label2 = new Label();
            this.gBLimit = new GroupBox();
            this.labelLimit = new Label();
            this.tBLimit = new TextBox();
            this.cBLimit = new CheckBox();
            this.SpEdpT0 = new NumericUpDown();
            this.groupBoxFz = new GroupBox();
            this.labelType = new Label();
            this.tBcomment = new TextBox();
            this.Bfztodf = new Button();
            this.Btofz = new Button();
            this.butWriteToProcess = new Button();
            this.butCopyFromDF = new Button();
            this.Ldegree = new Label();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.degreen = new NumericUpDown();
            this.groupBoxKT = new GroupBox();
            this.lpar5 = new Label();
            this.par5 = new TextBox();
            this.lpar4 = new Label();
            this.par4 = new TextBox();
            this.labelDelay = new Label();
            this.nuDDelay = new NumericUpDown();
            this.butCalcFz = new Button();
            this.BitBtnt1minus = new Button();
            this.BitBtnkminus = new Button();
            this.BitBtnt2down = new Button();
            this.BitBtnt2up = new Button();
            this.BitBtnt1down = new Button();
            this.BitBtnt1up = new Button();
            this.Bkdown = new Button();
            this.Bkup = new Button();
            this.lpar3 = new Label();
            this.lpar2 = new Label();
            this.lpar1 = new Label();
            this.par3 = new TextBox();
            this.par2 = new TextBox();
            this.par1 = new TextBox();
            this.rBFz = new RadioButton();
            this.rBPT2 = new RadioButton();
            this.rB2PT1 = new RadioButton();
            this.rBIT1 = new RadioButton();
            this.rBPT1 = new RadioButton();
            this.tabControl1 = new TabControl();
            this.tabPageManCon = new TabPage();
            this.tabPageSimProc = new TabPage();
            this.timer2 = new System.Timers.Timer();
            this.statusStrip1 = new StatusStrip();
            this.tSLab1 = new ToolStripStatusLabel();
            this.toolTip1 = new ToolTip(this.components);
            this.saveFileDialog1 = new SaveFileDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.cBAutoConvert = new CheckBox();
            this.gBmanual.SuspendLayout();
            ((ISupportInitialize) (this.trackBar2)).BeginInit();
            ((ISupportInitialize) (this.trackBar1)).BeginInit();
            this.gBSimulProc.SuspendLayout();
            ((ISupportInitialize) (this.nuDAny)).BeginInit();
            ((ISupportInitialize) (this.trackBar3)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.gBTiming.SuspendLayout();
            this.gBLimit.SuspendLayout();
            ((ISupportInitialize) (this.SpEdpT0)).BeginInit();
            this.groupBoxFz.SuspendLayout();
            ((ISupportInitialize) (this.dataGridView1)).BeginInit();
            ((ISupportInitialize) (this.degreen)).BeginInit();
            this.groupBoxKT.SuspendLayout();
            ((ISupportInitialize) (this.nuDDelay)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageManCon.SuspendLayout();
            this.tabPageSimProc.SuspendLayout();
            ((ISupportInitialize) (this.timer2)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBmanual
            // 
            this.gBmanual.Controls.Add(this.label1);
            this.gBmanual.Controls.Add(this.labelValADC1);
            this.gBmanual.Controls.Add(this.labelValDAC1);
            this.gBmanual.Controls.Add(this.labelValADC0);
            this.gBmanual.Controls.Add(this.labelValDAC0);
            this.gBmanual.Controls.Add(this.trackBar2);
            this.gBmanual.Controls.Add(this.trackBar1);
            this.gBmanual.Controls.Add(this.progressBar2);
            this.gBmanual.Controls.Add(this.progressBar1);
            this.gBmanual.Controls.Add(this.labelDac2);
            this.gBmanual.Controls.Add(this.labelDAC1);
            this.gBmanual.Controls.Add(this.labelAdc2);
            this.gBmanual.Controls.Add(this.labelADC1);
            this.gBmanual.Location = new Point(12, 17);
            this.gBmanual.Margin = new Padding(6);
            this.gBmanual.Name = "gBmanual";
            this.gBmanual.Padding = new Padding(6);
            this.gBmanual.Size = new Size(974, 438);
            this.gBmanual.TabIndex = 0;
            this.gBmanual.TabStop = false;
            this.gBmanual.Text = "Manual Test";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(892, 62);
            this.label1.Margin = new Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 25);
            this.label1.TabIndex = 10;
            this.label1.Text = "Volt";
            // 
            // labelValADC1
            // 
            this.labelValADC1.AutoSize = true;
            this.labelValADC1.Location = new Point(892, 200);
            this.labelValADC1.Margin = new Padding(6, 0, 6, 0);
            this.labelValADC1.Name = "labelValADC1";
            this.labelValADC1.Size = new Size(24, 25);
            this.labelValADC1.TabIndex = 2;
            this.labelValADC1.Text = "0";
            // 
            // labelValDAC1
            // 
            this.labelValDAC1.AutoSize = true;
            this.labelValDAC1.Location = new Point(892, 354);
            this.labelValDAC1.Margin = new Padding(6, 0, 6, 0);
            this.labelValDAC1.Name = "labelValDAC1";
            this.labelValDAC1.Size = new Size(24, 25);
            this.labelValDAC1.TabIndex = 9;
            this.labelValDAC1.Text = "0";
            // 
            // labelValADC0
            // 
            this.labelValADC0.AutoSize = true;
            this.labelValADC0.Location = new Point(892, 119);
            this.labelValADC0.Margin = new Padding(6, 0, 6, 0);
            this.labelValADC0.Name = "labelValADC0";
            this.labelValADC0.Size = new Size(24, 25);
            this.labelValADC0.TabIndex = 1;
            this.labelValADC0.Text = "0";
            // 
            // labelValDAC0
            // 
            this.labelValDAC0.AutoSize = true;
            this.labelValDAC0.Location = new Point(892, 298);
            this.labelValDAC0.Margin = new Padding(6, 0, 6, 0);
            this.labelValDAC0.Name = "labelValDAC0";
            this.labelValDAC0.Size = new Size(24, 25);
            this.labelValDAC0.TabIndex = 8;
            this.labelValDAC0.Text = "0";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new Point(122, 200);
            this.trackBar2.Margin = new Padding(6);
            this.trackBar2.Maximum = 100;
            this.trackBar2.Minimum = -100;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new Size(730, 90);
            this.trackBar2.TabIndex = 7;
            this.trackBar2.ValueChanged += new EventHandler(this.trackBar2_ValueChanged);
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new Point(122, 119);
            this.trackBar1.Margin = new Padding(6);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Minimum = -100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new Size(730, 90);
            this.trackBar1.TabIndex = 6;
            this.trackBar1.ValueChanged += new EventHandler(this.trackBar1_ValueChanged);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new Point(122, 354);
            this.progressBar2.Margin = new Padding(6);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new Size(730, 44);
            this.progressBar2.TabIndex = 5;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(122, 298);
            this.progressBar1.Margin = new Padding(6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(730, 44);
            this.progressBar1.TabIndex = 4;
            // 
            // labelDac2
            // 
            this.labelDac2.AutoSize = true;
            this.labelDac2.Location = new Point(32, 354);
            this.labelDac2.Margin = new Padding(6, 0, 6, 0);
            this.labelDac2.Name = "labelDac2";
            this.labelDac2.Size = new Size(74, 25);
            this.labelDac2.TabIndex = 3;
            this.labelDac2.Text = "DAC 1";
            // 
            // labelDAC1
            // 
            this.labelDAC1.AutoSize = true;
            this.labelDAC1.Location = new Point(34, 298);
            this.labelDAC1.Margin = new Padding(6, 0, 6, 0);
            this.labelDAC1.Name = "labelDAC1";
            this.labelDAC1.Size = new Size(74, 25);
            this.labelDAC1.TabIndex = 2;
            this.labelDAC1.Text = "DAC 0";
            // 
            // labelAdc2
            // 
            this.labelAdc2.AutoSize = true;
            this.labelAdc2.Location = new Point(34, 200);
            this.labelAdc2.Margin = new Padding(6, 0, 6, 0);
            this.labelAdc2.Name = "labelAdc2";
            this.labelAdc2.Size = new Size(74, 25);
            this.labelAdc2.TabIndex = 1;
            this.labelAdc2.Text = "ADC 1";
            // 
            // labelADC1
            // 
            this.labelADC1.AutoSize = true;
            this.labelADC1.Location = new Point(34, 119);
            this.labelADC1.Margin = new Padding(6, 0, 6, 0);
            this.labelADC1.Name = "labelADC1";
            this.labelADC1.Size = new Size(80, 25);
            this.labelADC1.TabIndex = 0;
            this.labelADC1.Text = "ADC 0 ";
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // gBSimulProc
            // 
            this.gBSimulProc.Controls.Add(this.cBPowerNonLin);
            this.gBSimulProc.Controls.Add(this.nuDAny);
            this.gBSimulProc.Controls.Add(this.butAny);
            this.gBSimulProc.Controls.Add(this.but0V);
            this.gBSimulProc.Controls.Add(this.labAddDC);
            this.gBSimulProc.Controls.Add(this.trackBar3);
            this.gBSimulProc.Controls.Add(this.rBPT4);
            this.gBSimulProc.Controls.Add(this.rBPT3);
            this.gBSimulProc.Controls.Add(this.buttonClearFilter);
            this.gBSimulProc.Controls.Add(this.label4);
            this.gBSimulProc.Controls.Add(this.textBox1);
            this.gBSimulProc.Controls.Add(this.groupBox11);
            this.gBSimulProc.Controls.Add(this.cBSync);
            this.gBSimulProc.Controls.Add(this.gBTiming);
            this.gBSimulProc.Controls.Add(this.label2);
            this.gBSimulProc.Controls.Add(this.gBLimit);
            this.gBSimulProc.Controls.Add(this.SpEdpT0);
            this.gBSimulProc.Controls.Add(this.groupBoxFz);
            this.gBSimulProc.Controls.Add(this.groupBoxKT);
            this.gBSimulProc.Controls.Add(this.rBFz);
            this.gBSimulProc.Controls.Add(this.rBPT2);
            this.gBSimulProc.Controls.Add(this.rB2PT1);
            this.gBSimulProc.Controls.Add(this.rBIT1);
            this.gBSimulProc.Controls.Add(this.rBPT1);
            this.gBSimulProc.Dock = DockStyle.Fill;
            this.gBSimulProc.Location = new Point(6, 6);
            this.gBSimulProc.Margin = new Padding(6);
            this.gBSimulProc.Name = "gBSimulProc";
            this.gBSimulProc.Padding = new Padding(6);
            this.gBSimulProc.Size = new Size(1416, 996);
            this.gBSimulProc.TabIndex = 2;
            this.gBSimulProc.TabStop = false;
            this.gBSimulProc.Text = "Simulated Processes, any DAC is Input,  any ADC is Output";
            // 
            // cBPowerNonLin
            // 
            this.cBPowerNonLin.AutoSize = true;
            this.cBPowerNonLin.Location = new Point(1036, 694);
            this.cBPowerNonLin.Margin = new Padding(6);
            this.cBPowerNonLin.Name = "cBPowerNonLin";
            this.cBPowerNonLin.Size = new Size(304, 29);
            this.cBPowerNonLin.TabIndex = 35;
            this.cBPowerNonLin.Text = "Activate Power nonlinearity";
            this.toolTip1.SetToolTip(this.cBPowerNonLin, "Nonlinearity caused by phase angle modulated power");
            this.cBPowerNonLin.UseVisualStyleBackColor = true;
            // 
            // nuDAny
            // 
            this.nuDAny.Location = new Point(1130, 887);
            this.nuDAny.Margin = new Padding(6);
            this.nuDAny.Maximum = new decimal(new int[] {10, 0, 0, 0});
            this.nuDAny.Minimum = new decimal(new int[] {10, 0, 0, -2147483648});
            this.nuDAny.Name = "nuDAny";
            this.nuDAny.Size = new Size(76, 31);
            this.nuDAny.TabIndex = 34;
            this.nuDAny.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // butAny
            // 
            this.butAny.Location = new Point(1218, 881);
            this.butAny.Margin = new Padding(6);
            this.butAny.Name = "butAny";
            this.butAny.Size = new Size(110, 44);
            this.butAny.TabIndex = 33;
            this.butAny.Text = "<--This";
            this.butAny.UseVisualStyleBackColor = true;
            this.butAny.Click += new EventHandler(this.butAny_Click);
            // 
            // but0V
            // 
            this.but0V.Location = new Point(1080, 881);
            this.but0V.Margin = new Padding(6);
            this.but0V.Name = "but0V";
            this.but0V.Size = new Size(38, 44);
            this.but0V.TabIndex = 32;
            this.but0V.Text = "0";
            this.but0V.UseVisualStyleBackColor = true;
            this.but0V.Click += new EventHandler(this.but0V_Click);
            // 
            // labAddDC
            // 
            this.labAddDC.AutoSize = true;
            this.labAddDC.Location = new Point(850, 881);
            this.labAddDC.Margin = new Padding(6, 0, 6, 0);
            this.labAddDC.Name = "labAddDC";
            this.labAddDC.Size = new Size(149, 25);
            this.labAddDC.TabIndex = 31;
            this.labAddDC.Text = "Additional DC ";
            // 
            // trackBar3
            // 
            this.trackBar3.Location = new Point(848, 779);
            this.trackBar3.Margin = new Padding(6);
            this.trackBar3.Maximum = 100;
            this.trackBar3.Minimum = -100;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new Size(480, 90);
            this.trackBar3.TabIndex = 30;
            this.trackBar3.ValueChanged += new EventHandler(this.trackBar3_ValueChanged);
            // 
            // rBPT4
            // 
            this.rBPT4.AutoSize = true;
            this.rBPT4.Location = new Point(26, 287);
            this.rBPT4.Margin = new Padding(6);
            this.rBPT4.Name = "rBPT4";
            this.rBPT4.Size = new Size(94, 29);
            this.rBPT4.TabIndex = 29;
            this.rBPT4.TabStop = true;
            this.rBPT4.Text = "4PT1";
            this.rBPT4.UseVisualStyleBackColor = true;
            this.rBPT4.CheckedChanged += new EventHandler(this.rBPT4_CheckedChanged);
            // 
            // rBPT3
            // 
            this.rBPT3.AutoSize = true;
            this.rBPT3.Location = new Point(26, 240);
            this.rBPT3.Margin = new Padding(6);
            this.rBPT3.Name = "rBPT3";
            this.rBPT3.Size = new Size(94, 29);
            this.rBPT3.TabIndex = 28;
            this.rBPT3.TabStop = true;
            this.rBPT3.Text = "3PT1";
            this.rBPT3.UseVisualStyleBackColor = true;
            this.rBPT3.CheckedChanged += new EventHandler(this.rBPT3_CheckedChanged);
            // 
            // buttonClearFilter
            // 
            this.buttonClearFilter.Location = new Point(848, 629);
            this.buttonClearFilter.Margin = new Padding(6);
            this.buttonClearFilter.Name = "buttonClearFilter";
            this.buttonClearFilter.Size = new Size(176, 44);
            this.buttonClearFilter.TabIndex = 27;
            this.buttonClearFilter.Text = "Clear Filter";
            this.buttonClearFilter.UseVisualStyleBackColor = true;
            this.buttonClearFilter.Click += new EventHandler(this.buttonClearFilter_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(842, 735);
            this.label4.Margin = new Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(127, 25);
            this.label4.TabIndex = 26;
            this.label4.Text = "Noise in mV";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(848, 690);
            this.textBox1.Margin = new Padding(6);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(172, 31);
            this.textBox1.TabIndex = 25;
            this.textBox1.Text = "0";
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rbReal);
            this.groupBox11.Controls.Add(this.rbIdeal);
            this.groupBox11.Location = new Point(638, 608);
            this.groupBox11.Margin = new Padding(6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new Padding(6);
            this.groupBox11.Size = new Size(132, 154);
            this.groupBox11.TabIndex = 24;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Algorithm";
            // 
            // rbReal
            // 
            this.rbReal.AutoSize = true;
            this.rbReal.Checked = true;
            this.rbReal.Location = new Point(12, 88);
            this.rbReal.Margin = new Padding(6);
            this.rbReal.Name = "rbReal";
            this.rbReal.Size = new Size(79, 29);
            this.rbReal.TabIndex = 1;
            this.rbReal.TabStop = true;
            this.rbReal.Text = "real";
            this.rbReal.UseVisualStyleBackColor = true;
            // 
            // rbIdeal
            // 
            this.rbIdeal.AutoSize = true;
            this.rbIdeal.Location = new Point(12, 42);
            this.rbIdeal.Margin = new Padding(6);
            this.rbIdeal.Name = "rbIdeal";
            this.rbIdeal.Size = new Size(89, 29);
            this.rbIdeal.TabIndex = 0;
            this.rbIdeal.Text = "ideal";
            this.rbIdeal.UseVisualStyleBackColor = true;
            // 
            // cBSync
            // 
            this.cBSync.AutoSize = true;
            this.cBSync.Checked = true;
            this.cBSync.CheckState = CheckState.Checked;
            this.cBSync.Location = new Point(26, 575);
            this.cBSync.Margin = new Padding(6);
            this.cBSync.Name = "cBSync";
            this.cBSync.Size = new Size(258, 29);
            this.cBSync.TabIndex = 23;
            this.cBSync.Text = "Synchron to Controller";
            this.cBSync.UseVisualStyleBackColor = true;
            this.cBSync.CheckedChanged += new EventHandler(this.cBSync_CheckedChanged);
            // 
            // gBTiming
            // 
            this.gBTiming.Controls.Add(this.butStart);
            this.gBTiming.Controls.Add(this.butStop);
            this.gBTiming.Controls.Add(this.labelMinDurNb);
            this.gBTiming.Controls.Add(this.label3);
            this.gBTiming.Controls.Add(this.labelMinDur);
            this.gBTiming.Controls.Add(this.labelDuration);
            this.gBTiming.Controls.Add(this.labelDurationTime);
            this.gBTiming.Controls.Add(this.labelPeriod);
            this.gBTiming.Location = new Point(12, 619);
            this.gBTiming.Margin = new Padding(6);
            this.gBTiming.Name = "gBTiming";
            this.gBTiming.Padding = new Padding(6);
            this.gBTiming.Size = new Size(552, 298);
            this.gBTiming.TabIndex = 3;
            this.gBTiming.TabStop = false;
            this.gBTiming.Text = "Timing";
            // 
            // butStart
            // 
            this.butStart.Location = new Point(12, 37);
            this.butStart.Margin = new Padding(6);
            this.butStart.Name = "butStart";
            this.butStart.Size = new Size(150, 44);
            this.butStart.TabIndex = 20;
            this.butStart.Text = "Start";
            this.butStart.UseVisualStyleBackColor = true;
            this.butStart.Click += new EventHandler(this.butStart_Click);
            // 
            // butStop
            // 
            this.butStop.Location = new Point(12, 92);
            this.butStop.Margin = new Padding(6);
            this.butStop.Name = "butStop";
            this.butStop.Size = new Size(150, 44);
            this.butStop.TabIndex = 21;
            this.butStop.Text = "Stop";
            this.butStop.UseVisualStyleBackColor = true;
            this.butStop.Click += new EventHandler(this.butStop_Click);
            // 
            // labelMinDurNb
            // 
            this.labelMinDurNb.AutoSize = true;
            this.labelMinDurNb.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.labelMinDurNb.ForeColor = SystemColors.ActiveCaption;
            this.labelMinDurNb.Location = new Point(298, 237);
            this.labelMinDurNb.Margin = new Padding(6, 0, 6, 0);
            this.labelMinDurNb.Name = "labelMinDurNb";
            this.labelMinDurNb.Size = new Size(47, 37);
            this.labelMinDurNb.TabIndex = 19;
            this.labelMinDurNb.Text = "---";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.label3.ForeColor = SystemColors.ActiveCaption;
            this.label3.Location = new Point(10, 160);
            this.label3.Margin = new Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(156, 37);
            this.label3.TabIndex = 14;
            this.label3.Text = "Period To";
            // 
            // labelMinDur
            // 
            this.labelMinDur.AutoSize = true;
            this.labelMinDur.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.labelMinDur.ForeColor = SystemColors.ActiveCaption;
            this.labelMinDur.Location = new Point(10, 237);
            this.labelMinDur.Margin = new Padding(6, 0, 6, 0);
            this.labelMinDur.Name = "labelMinDur";
            this.labelMinDur.Size = new Size(278, 37);
            this.labelMinDur.TabIndex = 18;
            this.labelMinDur.Text = "Minimum Duration";
            // 
            // labelDuration
            // 
            this.labelDuration.AutoSize = true;
            this.labelDuration.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.labelDuration.ForeColor = SystemColors.ActiveCaption;
            this.labelDuration.Location = new Point(10, 198);
            this.labelDuration.Margin = new Padding(6, 0, 6, 0);
            this.labelDuration.Name = "labelDuration";
            this.labelDuration.Size = new Size(205, 37);
            this.labelDuration.TabIndex = 15;
            this.labelDuration.Text = "Duration Avr.";
            // 
            // labelDurationTime
            // 
            this.labelDurationTime.AutoSize = true;
            this.labelDurationTime.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.labelDurationTime.ForeColor = SystemColors.ActiveCaption;
            this.labelDurationTime.Location = new Point(298, 198);
            this.labelDurationTime.Margin = new Padding(6, 0, 6, 0);
            this.labelDurationTime.Name = "labelDurationTime";
            this.labelDurationTime.Size = new Size(47, 37);
            this.labelDurationTime.TabIndex = 17;
            this.labelDurationTime.Text = "---";
            // 
            // labelPeriod
            // 
            this.labelPeriod.AutoSize = true;
            this.labelPeriod.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.labelPeriod.ForeColor = SystemColors.ActiveCaption;
            this.labelPeriod.Location = new Point(298, 160);
            this.labelPeriod.Margin = new Padding(6, 0, 6, 0);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new Size(47, 37);
            this.labelPeriod.TabIndex = 16;
            this.labelPeriod.Text = "---";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(460, 579);
            this.label2.Margin = new Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(94, 25);
            this.label2.TabIndex = 1;
            this.label2.Text = "To in ms";
            // 
            // gBLimit
            // 
            this.gBLimit.Controls.Add(this.labelLimit);
            this.gBLimit.Controls.Add(this.tBLimit);
            this.gBLimit.Controls.Add(this.cBLimit);
            this.gBLimit.Location = new Point(12, 475);
            this.gBLimit.Margin = new Padding(6);
            this.gBLimit.Name = "gBLimit";
            this.gBLimit.Padding = new Padding(6);
            this.gBLimit.Size = new Size(552, 88);
            this.gBLimit.TabIndex = 22;
            this.gBLimit.TabStop = false;
            this.gBLimit.Text = "Limitation";
            // 
            // labelLimit
            // 
            this.labelLimit.AutoSize = true;
            this.labelLimit.Location = new Point(430, 38);
            this.labelLimit.Margin = new Padding(6, 0, 6, 0);
            this.labelLimit.Name = "labelLimit";
            this.labelLimit.Size = new Size(26, 25);
            this.labelLimit.TabIndex = 2;
            this.labelLimit.Text = "V";
            this.labelLimit.Visible = false;
            // 
            // tBLimit
            // 
            this.tBLimit.AcceptsReturn = true;
            this.tBLimit.Location = new Point(218, 33);
            this.tBLimit.Margin = new Padding(6);
            this.tBLimit.Name = "tBLimit";
            this.tBLimit.Size = new Size(196, 31);
            this.tBLimit.TabIndex = 1;
            this.tBLimit.Text = "10";
            this.tBLimit.Visible = false;
            this.tBLimit.KeyPress += new KeyPressEventHandler(this.tBLimit_KeyPress);
            this.tBLimit.Leave += new EventHandler(this.tBLimit_Leave);
            // 
            // cBLimit
            // 
            this.cBLimit.AutoSize = true;
            this.cBLimit.Checked = true;
            this.cBLimit.CheckState = CheckState.Checked;
            this.cBLimit.Location = new Point(12, 37);
            this.cBLimit.Margin = new Padding(6);
            this.cBLimit.Name = "cBLimit";
            this.cBLimit.Size = new Size(162, 29);
            this.cBLimit.TabIndex = 0;
            this.cBLimit.Text = "Enable Limit";
            this.cBLimit.UseVisualStyleBackColor = true;
            this.cBLimit.CheckedChanged += new EventHandler(this.cBLimit_CheckedChanged);
            // 
            // SpEdpT0
            // 
            this.SpEdpT0.Location = new Point(298, 575);
            this.SpEdpT0.Margin = new Padding(6);
            this.SpEdpT0.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            this.SpEdpT0.Name = "SpEdpT0";
            this.SpEdpT0.Size = new Size(150, 31);
            this.SpEdpT0.TabIndex = 0;
            this.SpEdpT0.Value = new decimal(new int[] {100, 0, 0, 0});
            this.SpEdpT0.ValueChanged += new EventHandler(this.SpEdpT0_ValueChanged);
            // 
            // groupBoxFz
            // 
            this.groupBoxFz.Controls.Add(this.cBAutoConvert);
            this.groupBoxFz.Controls.Add(this.labelType);
            this.groupBoxFz.Controls.Add(this.tBcomment);
            this.groupBoxFz.Controls.Add(this.Bfztodf);
            this.groupBoxFz.Controls.Add(this.Btofz);
            this.groupBoxFz.Controls.Add(this.butWriteToProcess);
            this.groupBoxFz.Controls.Add(this.butCopyFromDF);
            this.groupBoxFz.Controls.Add(this.Ldegree);
            this.groupBoxFz.Controls.Add(this.dataGridView1);
            this.groupBoxFz.Controls.Add(this.degreen);
            this.groupBoxFz.Location = new Point(638, 37);
            this.groupBoxFz.Margin = new Padding(6);
            this.groupBoxFz.Name = "groupBoxFz";
            this.groupBoxFz.Padding = new Padding(6);
            this.groupBoxFz.Size = new Size(750, 527);
            this.groupBoxFz.TabIndex = 13;
            this.groupBoxFz.TabStop = false;
            this.groupBoxFz.Text = "Resulting F(z)";
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new Point(108, 52);
            this.labelType.Margin = new Padding(6, 0, 6, 0);
            this.labelType.Name = "labelType";
            this.labelType.Size = new Size(42, 25);
            this.labelType.TabIndex = 21;
            this.labelType.Text = "     ";
            // 
            // tBcomment
            // 
            this.tBcomment.Location = new Point(446, 21);
            this.tBcomment.Margin = new Padding(6);
            this.tBcomment.Name = "tBcomment";
            this.tBcomment.Size = new Size(288, 31);
            this.tBcomment.TabIndex = 20;
            this.tBcomment.Text = "comment";
            this.tBcomment.Visible = false;
            // 
            // Bfztodf
            // 
            this.Bfztodf.Image = Resources.loadfz2;
            this.Bfztodf.Location = new Point(374, 17);
            this.Bfztodf.Margin = new Padding(6);
            this.Bfztodf.Name = "Bfztodf";
            this.Bfztodf.Size = new Size(68, 63);
            this.Bfztodf.TabIndex = 19;
            this.toolTip1.SetToolTip(this.Bfztodf, "Load F(z) from *fz file");
            this.Bfztodf.UseVisualStyleBackColor = true;
            this.Bfztodf.Click += new EventHandler(this.Bfztodf_Click);
            // 
            // Btofz
            // 
            this.Btofz.Image = Resources.savefz1;
            this.Btofz.Location = new Point(294, 17);
            this.Btofz.Margin = new Padding(6);
            this.Btofz.Name = "Btofz";
            this.Btofz.Size = new Size(68, 63);
            this.Btofz.TabIndex = 18;
            this.toolTip1.SetToolTip(this.Btofz, "Save F(z) as *fz file");
            this.Btofz.UseVisualStyleBackColor = true;
            this.Btofz.Click += new EventHandler(this.Btofz_Click);
            // 
            // butWriteToProcess
            // 
            this.butWriteToProcess.Location = new Point(12, 463);
            this.butWriteToProcess.Margin = new Padding(6);
            this.butWriteToProcess.Name = "butWriteToProcess";
            this.butWriteToProcess.Size = new Size(270, 44);
            this.butWriteToProcess.TabIndex = 17;
            this.butWriteToProcess.Text = "Write to process";
            this.butWriteToProcess.UseVisualStyleBackColor = true;
            this.butWriteToProcess.Visible = false;
            this.butWriteToProcess.Click += new EventHandler(this.butWriteToProcess_Click);
            // 
            // butCopyFromDF
            // 
            this.butCopyFromDF.Location = new Point(294, 463);
            this.butCopyFromDF.Margin = new Padding(6);
            this.butCopyFromDF.Name = "butCopyFromDF";
            this.butCopyFromDF.Size = new Size(444, 44);
            this.butCopyFromDF.TabIndex = 16;
            this.butCopyFromDF.Text = "Copy from Digital Filter Window";
            this.butCopyFromDF.UseVisualStyleBackColor = true;
            this.butCopyFromDF.Visible = false;
            this.butCopyFromDF.Click += new EventHandler(this.butCopyFromDF_Click);
            // 
            // Ldegree
            // 
            this.Ldegree.AutoSize = true;
            this.Ldegree.Location = new Point(117, 30);
            this.Ldegree.Margin = new Padding(6, 0, 6, 0);
            this.Ldegree.Name = "Ldegree";
            this.Ldegree.Size = new Size(153, 25);
            this.Ldegree.TabIndex = 15;
            this.Ldegree.Text = "degree of  F(z)";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.Column1,
                this.Column2});
            this.dataGridView1.Location = new Point(12, 104);
            this.dataGridView1.Margin = new Padding(6);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 50;
            this.dataGridView1.Size = new Size(726, 346);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ai";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 150;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "bi";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 150;
            // 
            // degreen
            // 
            this.degreen.Location = new Point(12, 33);
            this.degreen.Margin = new Padding(6);
            this.degreen.Maximum = maxgrad - 2;
            this.degreen.Name = "degreen";
            this.degreen.Size = new Size(84, 31);
            this.degreen.TabIndex = 14;
            this.degreen.ValueChanged += new EventHandler(this.degreen_ValueChanged);
            // 
            // groupBoxKT
            // 
            this.groupBoxKT.Controls.Add(this.lpar5);
            this.groupBoxKT.Controls.Add(this.par5);
            this.groupBoxKT.Controls.Add(this.lpar4);
            this.groupBoxKT.Controls.Add(this.par4);
            this.groupBoxKT.Controls.Add(this.labelDelay);
            this.groupBoxKT.Controls.Add(this.nuDDelay);
            this.groupBoxKT.Controls.Add(this.butCalcFz);
            this.groupBoxKT.Controls.Add(this.BitBtnt1minus);
            this.groupBoxKT.Controls.Add(this.BitBtnkminus);
            this.groupBoxKT.Controls.Add(this.BitBtnt2down);
            this.groupBoxKT.Controls.Add(this.BitBtnt2up);
            this.groupBoxKT.Controls.Add(this.BitBtnt1down);
            this.groupBoxKT.Controls.Add(this.BitBtnt1up);
            this.groupBoxKT.Controls.Add(this.Bkdown);
            this.groupBoxKT.Controls.Add(this.Bkup);
            this.groupBoxKT.Controls.Add(this.lpar3);
            this.groupBoxKT.Controls.Add(this.lpar2);
            this.groupBoxKT.Controls.Add(this.lpar1);
            this.groupBoxKT.Controls.Add(this.par3);
            this.groupBoxKT.Controls.Add(this.par2);
            this.groupBoxKT.Controls.Add(this.par1);
            this.groupBoxKT.Location = new Point(188, 37);
            this.groupBoxKT.Margin = new Padding(6);
            this.groupBoxKT.Name = "groupBoxKT";
            this.groupBoxKT.Padding = new Padding(6);
            this.groupBoxKT.Size = new Size(376, 427);
            this.groupBoxKT.TabIndex = 12;
            this.groupBoxKT.TabStop = false;
            this.groupBoxKT.Text = "Define K / T";
            // 
            // lpar5
            // 
            this.lpar5.AutoSize = true;
            this.lpar5.Location = new Point(4, 271);
            this.lpar5.Margin = new Padding(6, 0, 6, 0);
            this.lpar5.Name = "lpar5";
            this.lpar5.Size = new Size(37, 25);
            this.lpar5.TabIndex = 22;
            this.lpar5.Text = "T4";
            this.lpar5.Visible = false;
            // 
            // par5
            // 
            this.par5.Location = new Point(56, 265);
            this.par5.Margin = new Padding(6);
            this.par5.Name = "par5";
            this.par5.Size = new Size(196, 31);
            this.par5.TabIndex = 21;
            this.par5.Text = "0.01";
            this.par5.Visible = false;
            // 
            // lpar4
            // 
            this.lpar4.AutoSize = true;
            this.lpar4.Location = new Point(4, 219);
            this.lpar4.Margin = new Padding(6, 0, 6, 0);
            this.lpar4.Name = "lpar4";
            this.lpar4.Size = new Size(37, 25);
            this.lpar4.TabIndex = 20;
            this.lpar4.Text = "T3";
            this.lpar4.Visible = false;
            // 
            // par4
            // 
            this.par4.Location = new Point(56, 213);
            this.par4.Margin = new Padding(6);
            this.par4.Name = "par4";
            this.par4.Size = new Size(196, 31);
            this.par4.TabIndex = 19;
            this.par4.Text = "0.6";
            this.par4.Visible = false;
            // 
            // labelDelay
            // 
            this.labelDelay.AutoSize = true;
            this.labelDelay.Location = new Point(36, 319);
            this.labelDelay.Margin = new Padding(6, 0, 6, 0);
            this.labelDelay.Name = "labelDelay";
            this.labelDelay.Size = new Size(151, 25);
            this.labelDelay.TabIndex = 18;
            this.labelDelay.Text = "Delay in To-Int";
            // 
            // nuDDelay
            // 
            this.nuDDelay.Location = new Point(208, 315);
            this.nuDDelay.Margin = new Padding(6);
            this.nuDDelay.Name = "nuDDelay";
            this.nuDDelay.Size = new Size(104, 31);
            this.nuDDelay.TabIndex = 17;
            // 
            // butCalcFz
            // 
            this.butCalcFz.Image = Resources.Compute;
            this.butCalcFz.ImageAlign = ContentAlignment.MiddleLeft;
            this.butCalcFz.Location = new Point(64, 365);
            this.butCalcFz.Margin = new Padding(6);
            this.butCalcFz.Name = "butCalcFz";
            this.butCalcFz.Size = new Size(200, 44);
            this.butCalcFz.TabIndex = 16;
            this.butCalcFz.Text = "Calc F(z) >>>";
            this.butCalcFz.TextAlign = ContentAlignment.MiddleRight;
            this.butCalcFz.UseVisualStyleBackColor = true;
            this.butCalcFz.Click += new EventHandler(this.butCalcFz_Click);
            // 
            // BitBtnt1minus
            // 
            this.BitBtnt1minus.Image = Resources.minus;
            this.BitBtnt1minus.Location = new Point(316, 98);
            this.BitBtnt1minus.Margin = new Padding(6);
            this.BitBtnt1minus.Name = "BitBtnt1minus";
            this.BitBtnt1minus.Size = new Size(34, 38);
            this.BitBtnt1minus.TabIndex = 15;
            this.BitBtnt1minus.UseVisualStyleBackColor = true;
            this.BitBtnt1minus.Click += new EventHandler(this.BitBtnt1minus_Click);
            // 
            // BitBtnkminus
            // 
            this.BitBtnkminus.Image = Resources.minus;
            this.BitBtnkminus.Location = new Point(316, 40);
            this.BitBtnkminus.Margin = new Padding(6);
            this.BitBtnkminus.Name = "BitBtnkminus";
            this.BitBtnkminus.Size = new Size(34, 38);
            this.BitBtnkminus.TabIndex = 14;
            this.BitBtnkminus.UseVisualStyleBackColor = true;
            this.BitBtnkminus.Click += new EventHandler(this.BitBtnkminus_Click);
            // 
            // BitBtnt2down
            // 
            this.BitBtnt2down.Image = Resources.arrawdown;
            this.BitBtnt2down.Location = new Point(266, 175);
            this.BitBtnt2down.Margin = new Padding(6);
            this.BitBtnt2down.Name = "BitBtnt2down";
            this.BitBtnt2down.Size = new Size(38, 27);
            this.BitBtnt2down.TabIndex = 13;
            this.BitBtnt2down.UseVisualStyleBackColor = true;
            this.BitBtnt2down.Click += new EventHandler(this.BitBtnt2down_Click);
            // 
            // BitBtnt2up
            // 
            this.BitBtnt2up.Image = Resources.arrowup;
            this.BitBtnt2up.Location = new Point(266, 148);
            this.BitBtnt2up.Margin = new Padding(6);
            this.BitBtnt2up.Name = "BitBtnt2up";
            this.BitBtnt2up.Size = new Size(38, 27);
            this.BitBtnt2up.TabIndex = 12;
            this.BitBtnt2up.UseVisualStyleBackColor = true;
            this.BitBtnt2up.Click += new EventHandler(this.BitBtnt2up_Click);
            // 
            // BitBtnt1down
            // 
            this.BitBtnt1down.Image = Resources.arrawdown;
            this.BitBtnt1down.Location = new Point(266, 117);
            this.BitBtnt1down.Margin = new Padding(6);
            this.BitBtnt1down.Name = "BitBtnt1down";
            this.BitBtnt1down.Size = new Size(38, 27);
            this.BitBtnt1down.TabIndex = 11;
            this.BitBtnt1down.UseVisualStyleBackColor = true;
            this.BitBtnt1down.Click += new EventHandler(this.BitBtnt1down_Click);
            // 
            // BitBtnt1up
            // 
            this.BitBtnt1up.Image = Resources.arrowup;
            this.BitBtnt1up.Location = new Point(266, 90);
            this.BitBtnt1up.Margin = new Padding(6);
            this.BitBtnt1up.Name = "BitBtnt1up";
            this.BitBtnt1up.Size = new Size(38, 27);
            this.BitBtnt1up.TabIndex = 10;
            this.BitBtnt1up.UseVisualStyleBackColor = true;
            this.BitBtnt1up.Click += new EventHandler(this.BitBtnt1up_Click);
            // 
            // Bkdown
            // 
            this.Bkdown.Image = Resources.arrawdown;
            this.Bkdown.Location = new Point(266, 60);
            this.Bkdown.Margin = new Padding(6);
            this.Bkdown.Name = "Bkdown";
            this.Bkdown.Size = new Size(38, 27);
            this.Bkdown.TabIndex = 9;
            this.Bkdown.UseVisualStyleBackColor = true;
            this.Bkdown.Click += new EventHandler(this.Bkdown_Click);
            // 
            // Bkup
            // 
            this.Bkup.Image = Resources.arrowup;
            this.Bkup.Location = new Point(266, 33);
            this.Bkup.Margin = new Padding(6);
            this.Bkup.Name = "Bkup";
            this.Bkup.Size = new Size(38, 27);
            this.Bkup.TabIndex = 8;
            this.Bkup.UseVisualStyleBackColor = true;
            this.Bkup.Click += new EventHandler(this.Bkup_Click);
            // 
            // lpar3
            // 
            this.lpar3.AutoSize = true;
            this.lpar3.Location = new Point(4, 162);
            this.lpar3.Margin = new Padding(6, 0, 6, 0);
            this.lpar3.Name = "lpar3";
            this.lpar3.Size = new Size(37, 25);
            this.lpar3.TabIndex = 7;
            this.lpar3.Text = "T2";
            // 
            // lpar2
            // 
            this.lpar2.AutoSize = true;
            this.lpar2.Location = new Point(4, 104);
            this.lpar2.Margin = new Padding(6, 0, 6, 0);
            this.lpar2.Name = "lpar2";
            this.lpar2.Size = new Size(37, 25);
            this.lpar2.TabIndex = 6;
            this.lpar2.Text = "T1";
            // 
            // lpar1
            // 
            this.lpar1.AutoSize = true;
            this.lpar1.Location = new Point(4, 46);
            this.lpar1.Margin = new Padding(6, 0, 6, 0);
            this.lpar1.Name = "lpar1";
            this.lpar1.Size = new Size(26, 25);
            this.lpar1.TabIndex = 5;
            this.lpar1.Text = "K";
            // 
            // par3
            // 
            this.par3.Location = new Point(56, 156);
            this.par3.Margin = new Padding(6);
            this.par3.Name = "par3";
            this.par3.Size = new Size(196, 31);
            this.par3.TabIndex = 4;
            this.par3.Text = "0.0";
            // 
            // par2
            // 
            this.par2.Location = new Point(56, 98);
            this.par2.Margin = new Padding(6);
            this.par2.Name = "par2";
            this.par2.Size = new Size(196, 31);
            this.par2.TabIndex = 3;
            this.par2.Text = "1.5";
            // 
            // par1
            // 
            this.par1.Location = new Point(56, 40);
            this.par1.Margin = new Padding(6);
            this.par1.Name = "par1";
            this.par1.Size = new Size(196, 31);
            this.par1.TabIndex = 2;
            this.par1.Text = "3.1415";
            // 
            // rBFz
            // 
            this.rBFz.AutoSize = true;
            this.rBFz.Location = new Point(26, 333);
            this.rBFz.Margin = new Padding(6);
            this.rBFz.Name = "rBFz";
            this.rBFz.Size = new Size(81, 29);
            this.rBFz.TabIndex = 11;
            this.rBFz.Text = "F(z)";
            this.rBFz.UseVisualStyleBackColor = true;
            this.rBFz.Click += new EventHandler(this.rBFz_Click);
            // 
            // rBPT2
            // 
            this.rBPT2.AutoSize = true;
            this.rBPT2.Location = new Point(26, 194);
            this.rBPT2.Margin = new Padding(6);
            this.rBPT2.Name = "rBPT2";
            this.rBPT2.Size = new Size(82, 29);
            this.rBPT2.TabIndex = 10;
            this.rBPT2.Text = "PT2";
            this.rBPT2.UseVisualStyleBackColor = true;
            this.rBPT2.Click += new EventHandler(this.rBPT2_Click);
            // 
            // rB2PT1
            // 
            this.rB2PT1.AutoSize = true;
            this.rB2PT1.Location = new Point(26, 148);
            this.rB2PT1.Margin = new Padding(6);
            this.rB2PT1.Name = "rB2PT1";
            this.rB2PT1.Size = new Size(94, 29);
            this.rB2PT1.TabIndex = 9;
            this.rB2PT1.Text = "2PT1";
            this.rB2PT1.UseVisualStyleBackColor = true;
            this.rB2PT1.Click += new EventHandler(this.rB2PT1_Click);
            // 
            // rBIT1
            // 
            this.rBIT1.AutoSize = true;
            this.rBIT1.Checked = true;
            this.rBIT1.Location = new Point(26, 102);
            this.rBIT1.Margin = new Padding(6);
            this.rBIT1.Name = "rBIT1";
            this.rBIT1.Size = new Size(73, 29);
            this.rBIT1.TabIndex = 8;
            this.rBIT1.TabStop = true;
            this.rBIT1.Text = "IT1";
            this.rBIT1.UseVisualStyleBackColor = true;
            this.rBIT1.Click += new EventHandler(this.rBIT1_Click);
            // 
            // rBPT1
            // 
            this.rBPT1.AutoSize = true;
            this.rBPT1.Location = new Point(26, 56);
            this.rBPT1.Margin = new Padding(6);
            this.rBPT1.Name = "rBPT1";
            this.rBPT1.Size = new Size(82, 29);
            this.rBPT1.TabIndex = 7;
            this.rBPT1.Text = "PT1";
            this.rBPT1.UseVisualStyleBackColor = true;
            this.rBPT1.Click += new EventHandler(this.rBPT1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageManCon);
            this.tabControl1.Controls.Add(this.tabPageSimProc);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Margin = new Padding(6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1444, 1055);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.Click += new EventHandler(this.tabControl1_Click);
            // 
            // tabPageManCon
            // 
            this.tabPageManCon.Controls.Add(this.gBmanual);
            this.tabPageManCon.Location = new Point(8, 39);
            this.tabPageManCon.Margin = new Padding(6);
            this.tabPageManCon.Name = "tabPageManCon";
            this.tabPageManCon.Padding = new Padding(6);
            this.tabPageManCon.Size = new Size(1428, 1008);
            this.tabPageManCon.TabIndex = 0;
            this.tabPageManCon.Text = "Manual Control";
            this.tabPageManCon.UseVisualStyleBackColor = true;
            // 
            // tabPageSimProc
            // 
            this.tabPageSimProc.Controls.Add(this.gBSimulProc);
            this.tabPageSimProc.Location = new Point(8, 39);
            this.tabPageSimProc.Margin = new Padding(6);
            this.tabPageSimProc.Name = "tabPageSimProc";
            this.tabPageSimProc.Padding = new Padding(6);
            this.tabPageSimProc.Size = new Size(1428, 1008);
            this.tabPageSimProc.TabIndex = 1;
            this.tabPageSimProc.Text = "Simulated Process";
            this.tabPageSimProc.UseVisualStyleBackColor = true;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.SynchronizingObject = this;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new Size(32, 32);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.tSLab1});
            this.statusStrip1.Location = new Point(0, 1055);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new Padding(2, 0, 28, 0);
            this.statusStrip1.Size = new Size(1444, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSLab1
            // 
            this.tSLab1.Name = "tSLab1";
            this.tSLab1.Size = new Size(0, 17);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "fz";
            this.saveFileDialog1.Filter = "Fz-Files|*.fz|all|*.*";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Fz-Files|*.fz|all|*.*";
            // 
            // cBAutoConvert
            // 
            this.cBAutoConvert.AutoSize = true;
            this.cBAutoConvert.Checked = true;
            this.cBAutoConvert.CheckState = CheckState.Checked;
            this.cBAutoConvert.Location = new Point(446, 66);
            this.cBAutoConvert.Name = "cBAutoConvert";
            this.cBAutoConvert.Size = new Size(256, 29);
            this.cBAutoConvert.TabIndex = 22;
            this.cBAutoConvert.Text = "Auto. convert into PTx";
            this.cBAutoConvert.UseVisualStyleBackColor = true;
            // 
            // FormHardwareSimul
            // 
            this.AutoScaleDimensions = new SizeF(12F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1444, 1077);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Margin = new Padding(6);
            this.Name = "FormHardwareSimul";
            this.ShowIcon = false;
            this.Text = "Hardware Simulator";
            this.FormClosing += new FormClosingEventHandler(this.FormHardwareSimul_FormClosing);
            this.Load += new EventHandler(this.FormHardwareSimul_Load);
            this.VisibleChanged += new EventHandler(this.FormHardwareSimul_VisibleChanged);
            this.gBmanual.ResumeLayout(false);
            this.gBmanual.PerformLayout();
            ((ISupportInitialize) (this.trackBar2)).EndInit();
            ((ISupportInitialize) (this.trackBar1)).EndInit();
            this.gBSimulProc.ResumeLayout(false);
            this.gBSimulProc.PerformLayout();
            ((ISupportInitialize) (this.nuDAny)).EndInit();
            ((ISupportInitialize) (this.trackBar3)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.gBTiming.ResumeLayout(false);
            this.gBTiming.PerformLayout();
            this.gBLimit.ResumeLayout(false);
            this.gBLimit.PerformLayout();
            ((ISupportInitialize) (this.SpEdpT0)).EndInit();
            this.groupBoxFz.ResumeLayout(false);
            this.groupBoxFz.PerformLayout();
            ((ISupportInitialize) (this.dataGridView1)).EndInit();
            ((ISupportInitialize) (this.degreen)).EndInit();
            this.groupBoxKT.ResumeLayout(false);
            this.groupBoxKT.PerformLayout();
            ((ISupportInitialize) (this.nuDDelay)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageManCon.ResumeLayout(false);
            this.tabPageSimProc.ResumeLayout(false);
            ((ISupportInitialize) (this.timer2)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
