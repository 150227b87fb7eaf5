/*
 * Runs a form that drives analog inputs and outputs over I2C through the native ch341dll library,
 * with every bus transfer going through CH341StreamI2C on device index 0. Init opens the device,
 * picks the bus rate, writes a configuration to one or two input chips built from the gain, range
 * and sign settings, then starts a 300 ms timer that polls and shows the readings. Changing either
 * numeric output control scales its value into a 12-bit code and writes it to the DAC address
 * chosen by the preset buttons. All transfers share WriteBuf and ReadBuf, and initOK gates every
 * read and write, so nothing reaches the bus until Init has succeeded.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace I2C
{
    /// <summary>
    /// Summary description for I2CCH341.
    /// </summary>
    public partial class I2CCH341 : System.Windows.Forms.Form
    {
        [DllImport("ch341dll.DLL")]
        public static extern long CH341OpenDevice(Int32 i);

        [DllImport("ch341dll.DLL")]
        public static extern void CH341CloseDevice(Int32 iIndex);

        /// <summary>
        /// Passing ref to a buffer's first element hands the native call that element's address;
        /// wlen and rlen give how many bytes of WriteBuf and ReadBuf the transfer uses, and the
        /// bool result is ignored everywhere here.
        /// </summary>
        [DllImport("ch341dll.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern bool CH341StreamI2C(Int32 iIndex, Int32 wlen, ref byte WBuf, Int32 rlen, ref byte RBuf);


        [DllImport("ch341dll.DLL")]
        public static extern long CH341SetStream(Int32 iIndex, Int32 iMode);

       
        private void startMessung()
        {
            try
            {
            }
            catch (NationalInstruments.DAQmx.DaqException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

       

        /// <summary>
        /// Set only by butInit_Click; InputI2C and OutputI2C do nothing while it is false.
        /// </summary>
        private bool initOK = false;
        private string NoInit = "No Init possible";
        private double AD0Display = 0;
        private double DA0Display = 0;
        private Stopwatch stopwatch1 = new Stopwatch();
        /// <summary>
        /// Output limits in volts. OutputI2C clamps to them, and the range handlers copy them onto
        /// both numeric controls.
        /// </summary>
        private int MinO = -10;
        private int MaxO = 10;
        /// <summary>
        /// Shared scratch buffers for every transfer, all made on the UI thread. WriteBuf[1] and
        /// WriteBuf[2] are shown after each DAC write, so any other transfer overwrites what those
        /// labels read next.
        /// </summary>
        private byte[] WriteBuf = new byte[10];
        private byte[] ReadBuf = new byte[10];
        /// <summary>
        /// Tick accumulators summed by timer1_Tick and averaged and cleared once a second by
        /// timerAnzeigeZeiten_Tick.
        /// </summary>
        private long dtend = 0;
        private long dt = 0;
        private long dtavr = 0;
        private long cntT0 = 0;
        private long dtavr2 = 0;
        /// <summary>
        /// Set in butInit_Click from rbGain. gainfactor divides every reading, and lsbGain is ORed
        /// into the configuration byte.
        /// </summary>
        private double gainfactor = 1;
        private byte lsbGain = 3;
        private double InputOffset = 0;
        private int rbGain = 1;
        /// <summary>
        /// Either 1 or 0.5, set by the voltage-divider radio button. Dividing by 0.5 doubles each
        /// reading.
        /// </summary>
        private double gainVD = 1;

        /// <summary>
        /// Hex strings parsed with Convert.ToByte(s, 16) on every DAC write. The preset handlers
        /// replace them, and the next write uses the new value.
        /// </summary>
        private string DacAdr1 = "C4";
        private string DacAdr2 = "C2";

        public I2CCH341()
        {
            InitializeComponent();
            stopwatch1.Start();
            // The designer sets these boxes to Checked before their CheckedChanged handlers are
            // attached, so the dependent visibility has to be synced here once.
            panel2.Visible = cBSecondADC.Checked;
            label2.Visible = cBSecondDAC.Checked;
            numAO1.Visible = cBSecondDAC.Checked;
            
        }

        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Cancelling the close and hiding keeps the form instance and its fields, including
            // initOK, for a later Show. Polling stops and the averages are reset.
            e.Cancel = true;          
            this.Hide();
            if (timer1.Enabled)
            {
                timer1.Stop();
                dtavr = 0;
                dtavr2 = 0;
            }
           
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // The first dt is the gap between two back-to-back stopwatch reads, added to dtavr.
            // The second segment, started below, spans only the channel 0 read and goes into
            // dtavr2.
            long swval1sav = stopwatch1.ElapsedTicks;
            dtend = stopwatch1.ElapsedTicks;
            dt = dtend - swval1sav;
            dtavr += dt;
            swval1sav = stopwatch1.ElapsedTicks;
            double d = 0;

            InputI2C(0, ref d);
            dt = stopwatch1.ElapsedTicks - swval1sav;
            dtavr2 += dt;
            cntT0 += 1;
            tBAI0.Text = d.ToString("f3");
            if (cBSecondADC.Checked)
            {
                // d is reused. When the second box is unchecked, only channel 0 is read.
                InputI2C(1, ref d);
                tBAI1.Text = d.ToString("f3");
            }
        }

        private void timerAnzeigeZeiten_Tick(object sender, System.EventArgs e)
        {
            if (cntT0 > 0)
            {
                // The tick sum is divided by the count in integer arithmetic before it is
                // converted to ms. For example, dtavr2 = 60000 over cntT0 = 3 at Frequency
                // 10000000 gives 20000 / 10000000 × 1000 = 2.000 ms.
                double zeit1 = (double)(dtavr / cntT0) / (double)System.Diagnostics.Stopwatch.Frequency * 1000;
                toolStripStatusLabel2.Text = "DtAD= " + zeit1.ToString("f3"); 
                double zeit2 = (double)(dtavr2 / cntT0) / (double)System.Diagnostics.Stopwatch.Frequency * 1000;
                toolStripStatusLabel2.Text = toolStripStatusLabel2.Text + " ms  DtDA= " + zeit2.ToString("f3") + " ms"; 
                dtavr2 = 0;
                dtavr = 0;
                cntT0 = 0;
            }
        }

        private void butInit_Click(object sender, System.EventArgs e)
        {
            try
            {
                
                long ret = CH341OpenDevice(0);
                // Only the low 32 bits of the return are compared. A result whose low 32 bits are
                // all ones counts as failure.
                if ((uint)ret != 0xFFFFFFFF)
                {
                    label5NOK.Text = "Chip open with" + ret.ToString("X16");
                    initOK = true;
                }
                else
                {
                    label5NOK.Text = "No Chip could be opened";
                    initOK = false;
                }
                if (initOK)
                {
                    byte lsb = 0;
                    byte msb = 0;

                    // The stream mode value is picked only by the rate radio button.
                    if (rB400khz.Checked) CH341SetStream(0, 0x62); else CH341SetStream(0, 0x61);

                    // Output range chosen by the radio buttons. The 0–10 button takes priority,
                    // then 0–5, and any other selection falls back to ±10.
                    if (rBRange05V.Checked)
                    {
                        MinO = 0;
                        MaxO = 10;
                    }
                    else if (rB0to5Volt.Checked)
                    {
                        MinO = 0;
                        MaxO = 5;
                    }
                    else
                    {
                        MinO = -10;
                        MaxO = 10;
                    }

                    // This bit is ORed with lsbGain below, so the byte sent carries both the sign
                    // setting and the gain.
                    if (cBOnlyPos.Checked) lsb = Convert.ToByte("40",16);
                    else lsb =  Convert.ToByte("00",16);

                    numAO0.Maximum = MaxO;
                    numAO1.Maximum = MaxO;
                    numAO0.Minimum = MinO;
                    numAO1.Minimum = MinO;

                    // rbGain comes from rBGain23_CheckedChanged. A value matching no case leaves
                    // gainfactor and lsbGain as they were.
                    switch (rbGain)
                    {
                        case 23:
                            gainfactor = 2.0/3;
                            lsbGain = 0;
                            break;
                        case 1:
                            gainfactor = 1;
                            lsbGain = 0x02;
                            break;
                        case 2:
                            gainfactor = 2;
                            lsbGain = 0x04;
                            break;
                        case 4:
                            gainfactor = 4;
                            lsbGain = 0x06;
                            break;
                        case 8:
                            gainfactor = 8;
                            lsbGain = 0x08;
                            break;
                        case 16:
                            gainfactor = 16;
                            lsbGain = 0x0a;
                            break;
                    }
                    // Example: with single-ended checked and gain 1, lsb = 0x40 | 0x02 = 0x42.
                    // Note that the byte named lsb is sent before the one named msb.
                    msb = Convert.ToByte("e3",16);
                    lsb |= lsbGain;

                    WriteBuf[0] = Convert.ToByte("92", 16);
                    WriteBuf[1] = Convert.ToByte("01", 16);
                    WriteBuf[2] = lsb;
                    WriteBuf[3] = msb;
                    // A four-byte write with nothing read, followed by a two-byte write that
                    // completes setup of the first input chip.
                    CH341StreamI2C(0, 4, ref WriteBuf[0], 0, ref ReadBuf[0]);

                    WriteBuf[0] = Convert.ToByte("92", 16);
                    WriteBuf[1] = Convert.ToByte("00", 16);

                    CH341StreamI2C(0, 2, ref WriteBuf[0], 0, ref ReadBuf[0]);

                    // The second input chip gets the same lsb and msb, differing only in the
                    // leading byte.
                    if (cBSecondADC.Checked)
                    {
                        WriteBuf[0] = Convert.ToByte("94", 16);
                        WriteBuf[1] = Convert.ToByte("01", 16);
                        WriteBuf[2] = lsb;
                        WriteBuf[3] = msb;
                        CH341StreamI2C(0, 4, ref WriteBuf[0], 0, ref ReadBuf[0]);

                        WriteBuf[0] = Convert.ToByte("94", 16);
                        WriteBuf[1] = Convert.ToByte("00", 16);

                        CH341StreamI2C(0, 2, ref WriteBuf[0], 0, ref ReadBuf[0]);
                    }
                    // Polling starts only after configuration. A repeated Init on a running timer
                    // just rewrites the configuration.
                    timer1.Start();
                    timerAnzeigeZeiten.Enabled = true;
                    initOK = true;
                }
                else MessageBox.Show(NoInit);
            }
            catch
            {
                // Any exception from the native calls or conversions ends up here. initOK keeps
                // whatever value it held when the exception was thrown.
                MessageBox.Show("gecatched");
            }
        }

        private void DAQmx_Basic_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            
            label5NOK.Text = " No Chip open";
            // This runs only on a close that is not cancelled in Form1_FormClosing.
            CH341CloseDevice(0);
        }
        /// <summary>
        /// val is left untouched when initOK is false or chan is neither 0 nor 1.
        /// </summary>
        public void InputI2C(short chan, ref double val)
        {
            if (initOK)
            {
                if (chan == 0)
                {
                    WriteBuf[0] = Convert.ToByte("93", 16);
                    WriteBuf[1] = Convert.ToByte("02", 16);
                    // The two-byte write is followed by a two-byte read into ReadBuf[0..1].
                    CH341StreamI2C(0, 2, ref WriteBuf[0], 2, ref ReadBuf[0]);
                    {
                        sbyte msb = (sbyte)(ReadBuf[0]);
                        // The signed first byte times 16, plus the top nibble of the second, gives
                        // a value in −2048..2047. Example: 0x7F,0xF0 → 127×16 + 15 = 2047, and
                        // 2047 / 204.7 = 10.0 at gain 1.
                        int ival = msb * 16 + ReadBuf[1] / 16;
                        val = ival / 204.7 + InputOffset;
                        // Example: ival 1023 at gain 2 with the divider gives 1023 / 204.7 ≈
                        // 4.998, then / 2 = 2.499, then / 0.5 = 4.998.
                        val = val / gainfactor / gainVD;
                    }
                }
                if (chan == 1)
                {
                    WriteBuf[0] = Convert.ToByte("95", 16);
                    WriteBuf[1] = Convert.ToByte("02", 16);
                    CH341StreamI2C(0, 2, ref WriteBuf[0], 2, ref ReadBuf[0]);
                    {
                        sbyte msb = (sbyte)(ReadBuf[0]);
                        int ival = msb * 16 + ReadBuf[1] / 16;
                        val = ival / 204.7 + InputOffset;
                        val = val / gainfactor / gainVD;
                    }
                }
                // Holds the last value read from either channel.
                AD0Display = val;
            }
        }

        private void cBSecondADC_CheckedChanged(object sender, System.EventArgs e)
        {
            panel2.Visible = cBSecondADC.Checked;
        }

        private void rBNoCounter_CheckedChanged(object sender, System.EventArgs e)
        {
            
            if (rBNoCounter.Checked)
            {
                labPosCnt.Visible = false;
                rBCnt1.Visible = false;
                rBAI1.Visible = false;
                labPosCnt.Visible = false;
                rBCnt2.Visible = false;
                rBA2.Visible = false;
                labcnt.Visible = false;
            }
            else
            {
                rBCnt1.Visible = true;
                rBAI1.Visible = true;
                rBCnt2.Visible = true;
                rBA2.Visible = true;
                // Called with null arguments to resync the label text and counter visibility with
                // whichever radio buttons are now checked.
                rBCnt1_CheckedChanged(null, null);
                rBA2_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// Shared by all six gain buttons, so a change runs it both for the button losing the check
        /// and the one gaining it. Each run re-executes Init so the new gain is written to the chip
        /// and used in scaling.
        /// </summary>
        private void rBGain23_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rBGain23.Checked) rbGain = 23;
            if (rBGain1.Checked) rbGain = 1;
            if (rBGain2.Checked) rbGain = 2;
            if (rBGain4.Checked) rbGain = 4;
            if (rBGain8.Checked) rbGain = 8;
            if (rBGain16.Checked) rbGain = 16;
            butInit_Click(null, null);
        }

        /// <summary>
        /// Wired to both rBCnt1 and rBAI1, so it runs whichever of the pair changes.
        /// </summary>
        private void rBCnt1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rBCnt1.Checked)
            {
                label3.Text = "Counter 1";
                labPosCnt.Visible = true;
            }
            else
            {
                label3.Text = "AI 0 Wert=";
                labPosCnt.Visible = false;
            }
        }

        /// <summary>
        /// Wired to both rBCnt2 and rBA2.
        /// </summary>
        private void rBA2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rBCnt2.Checked)
            {
                label1.Text = "Counter 2";
                labcnt.Visible = true;
            }
            else
            {
                label1.Text = "AI 1 Wert=";
                labcnt.Visible = false;
            }
        }

        /// <summary>
        /// Only gainVD affects the readings. The label texts just double the ranges shown when the
        /// divider is selected.
        /// </summary>
        private void rBVoltDevider_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rBVoltDevider.Checked)
            {
                rBGain23.Text = "Gain 2/3  +-15 Volt";
                rBGain1.Text = "Gain 1     +-10 Volt";
                rBGain2.Text = "Gain 2     +-5 Volt";
                rBGain4.Text = "Gain 4     +-2.5 Volt";
                rBGain8.Text = "Gain 8     +-1.25 Volt";
                rBGain16.Text = "Gain 16   +-0.625 Volt";
                gainVD = 1;
            }
            else
            {
                rBGain23.Text = "Gain 2/3  +-30 Volt";
                rBGain1.Text = "Gain 1     +-15 Volt";
                rBGain2.Text = "Gain 2     +-10 Volt";
                rBGain4.Text = "Gain 4     +-5 Volt";
                rBGain8.Text = "Gain 8     +-2.5 Volt";
                rBGain16.Text = "Gain 16   +-1.25 Volt";
                gainVD = 0.5;
            }
        }

        private void rB0to5Volt_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rB0to5Volt.Checked) MinO = 0;
            MaxO = 5;
            numAO0.Maximum = MaxO;
            numAO1.Maximum = MaxO;
            numAO0.Minimum = MinO;
            numAO1.Minimum = MinO;
        }

        /// <summary>
        /// Setting these controls fires their own handlers, which update the output range.
        /// cBOnlyPos only takes effect at the next Init.
        /// </summary>
        private void rBproto1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rBproto1.Checked)
            {
                rBRange05V.Checked = true;
                cBOnlyPos.Checked = true;
                DacAdr1 = "C4";
                DacAdr2 = "C2";
            }
        }

        private void rBProto2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rBProto2.Checked)
            {
                cBOnlyPos.Checked = false;
                rBRangeStand.Checked = true;
                DacAdr1 = "C0";
                DacAdr2 = "C6";
            }
        }

        private void rBSerie_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rBSerie.Checked)
            {
                cBOnlyPos.Checked = false;
                rBRangeStand.Checked = true;
                DacAdr1 = "C0";
                DacAdr2 = "C2";
            }
        }

        private void cBSecondDAC_CheckedChanged(object sender, System.EventArgs e)
        {
            label2.Visible = cBSecondDAC.Checked;
            numAO1.Visible = cBSecondDAC.Checked;
        }

        private void rBRangeStand_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rBRangeStand.Checked) MinO = -10;
            MaxO = 10;
            numAO0.Maximum = MaxO;
            numAO1.Maximum = MaxO;
            numAO0.Minimum = MinO;
            numAO1.Minimum = MinO;
        }

        /// <summary>
        /// Narrowing Maximum or Minimum makes each NumericUpDown move its own Value into range,
        /// which can fire ValueChanged and write to the DACs.
        /// </summary>
        private void rBRange05V_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rBRange05V.Checked) MinO = 0;
            MaxO = 10;
            numAO0.Maximum = MaxO;
            numAO1.Maximum = MaxO;
            numAO0.Minimum = MinO;
            numAO1.Minimum = MinO;
        }

        private void but99Volt_Click(object sender, System.EventArgs e)
        {
            // Setting Value outside Minimum..Maximum throws ArgumentOutOfRangeException, so
            // presets are limited to the control's current range.
            numAO0.Value = ClampToRange(numAO0, (decimal)9.9);
            numAO1.Value = ClampToRange(numAO1, (decimal)9.9);
        }

        /// <summary>
        /// Example: for a control limited to 0..5, a request of 9.9 becomes 5.
        /// </summary>
        private static decimal ClampToRange(NumericUpDown n, decimal v)
        {
            return Math.Max(n.Minimum, Math.Min(n.Maximum, v));
        }

        private void but0Volt_Click(object sender, System.EventArgs e)
        {
            // 0 and 1.7 lie inside every range the handlers here set, so these presets need no
            // clamping.
            numAO0.Value = (decimal)0.0;
            numAO1.Value = (decimal)0.0;

        }

        private void butneg99V_Click(object sender, System.EventArgs e)
        {
            numAO0.Value = ClampToRange(numAO0, (decimal)-9.9);
            numAO1.Value = ClampToRange(numAO1, (decimal)-9.9);

        }

        private void but17V_Click(object sender, System.EventArgs e)
        {
            numAO0.Value = (decimal)1.7;
            numAO1.Value = (decimal)1.7;

        }

        private void but10V_Click(object sender, System.EventArgs e)
        {
            numAO0.Value = ClampToRange(numAO0, (decimal)10.0);
            numAO1.Value = ClampToRange(numAO1, (decimal)10.0);
        }

        private void butM10V_Click(object sender, System.EventArgs e)
        {
            numAO0.Value = ClampToRange(numAO0, (decimal)-10.0);
            numAO1.Value = ClampToRange(numAO1, (decimal)-10.0);
        }

        private void numAO0_ValueChanged(object sender, System.EventArgs e)
        {
            double ax0 = (double)numAO0.Value;
            OutputI2C(0, ax0);
            // Shows the two data bytes just written in hex, for example "08" and "00" for 0 V in
            // the ±10 range. If initOK is false, the labels show older buffer contents.
            labBufHigh.Text = WriteBuf[1].ToString("X2");
            labBufLow.Text = WriteBuf[2].ToString("X2");
        }

        private void numAO1_ValueChanged(object sender, System.EventArgs e)
        {
            double ax0 = (double)numAO1.Value;
            OutputI2C(1, ax0);
            labBufHigh.Text = WriteBuf[1].ToString("X2");
            labBufLow.Text = WriteBuf[2].ToString("X2");
        }

        public void OutputI2C(short chan, double val)
        {
            // The value is clamped to MinO..MaxO before any scaling, so the code computed below
            // stays within 0..4095 for the range chosen.
            if (val > MaxO) val = MaxO;
            if (val < MinO)
                val = MinO;

            if (initOK)
            {
                int lng;
                // Example: 0 V in the ±10 range gives (0 + 10) / 20 × 4095 = 2047.5. Math.Round
                // rounds the midpoint to even, giving 2048.
                if (rB0to5Volt.Checked)
                    lng = (int)Math.Round(val / 5 * 4095);
                else
                    lng = (int)Math.Round((val + 10) / 20 * 4095);

                // Rescales for the supply entered in mV using integer division. With 4000 mV, 2048
                // becomes 2560, while 4095 becomes 5118 and is capped at 4095.
                int lneu = lng * 5000 / (int)nuDVCCMCP4725.Value;
                if (lneu > 4095) lneu = 4095;
                if (chan == 0)
                {
                    WriteBuf[0] = Convert.ToByte(DacAdr1, 16);
                    // Splits the code into its high and low parts. For example, 2560 gives msb 10
                    // (0x0A) and a remainder of 0.
                    byte msb = Convert.ToByte((lneu / 256));
                    WriteBuf[1] = msb;
                    WriteBuf[2] = Convert.ToByte(lneu - msb * 256);
                    // A three-byte write: the address byte followed by the two code bytes.
                    CH341StreamI2C(0, 3, ref WriteBuf[0], 0, ref ReadBuf[0]);
                }
                if (chan == 1)
                {
                    WriteBuf[0] = Convert.ToByte(DacAdr2, 16);
                    byte msb = Convert.ToByte((lneu / 256));
                    WriteBuf[1] = msb;
                    WriteBuf[2] = Convert.ToByte(lneu - msb * 256);
                    CH341StreamI2C(0, 3, ref WriteBuf[0], 0, ref ReadBuf[0]);
                }
                DA0Display = val;
            }
        }
        public void butZero_Click(object sender, System.EventArgs e)
        {
            // Nothing is started unless Init has succeeded.
            if (initOK)
            {
                startMessung();
            }
        }

    }
}
