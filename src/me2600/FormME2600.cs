using System;
using System.Windows.Forms;

namespace VELVARIX7CSharp
{
    /// <summary>
    /// Meilhaus ME-2600 card through the ME-iDS driver, device 1 (the ME-4660 window starts at
    /// device 0): analog inputs on subdevice 4
    /// (channels 0..15), analog outputs 0 and 1 on subdevices 5 and 6. The card converts with 12
    /// bits, so 0..4095 counts span -10..+10 V.
    /// </summary>
    public partial class FormME2600 : Form
    {
        private FormMain meinMain;
        int device = 1;
        int error;
        meIDS_CS.meIDS.meIOSingle_t[] io_single = new meIDS_CS.meIDS.meIOSingle_t[1];

        public FormME2600(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
        }

        private void butInit_Click(object sender, EventArgs e)
        {
            error = meIDS_CS.meIDS.meOpen(0);
            if (error == 0)
                error = meIDS_CS.meIDS.meIOSingleConfig(device, 5, 0, 0, 0x00060001, 0x00070001, 0x00080001, 0, 0);
            if (error == 0)
                error = meIDS_CS.meIDS.meIOSingleConfig(device, 6, 0, 0, 0x00060001, 0x00070001, 0x00080001, 0, 0);
            label5NOK.Text = error == 0 ? "OK" : "NOK";
            // Shows the inputs every 500 ms once the card is open.
            timer1.Enabled = error == 0;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
            timer1.Enabled = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            double analog = 0;
            inputME(0, ref analog);
            tBAI0.Text = analog.ToString("f3");
            inputME(1, ref analog);
            tBAI1.Text = analog.ToString("f3");
        }

        private void numAO0_ValueChanged(object sender, EventArgs e)
        {
            outputMe(0, (double)numAO0.Value);
        }

        private void numAO1_ValueChanged(object sender, EventArgs e)
        {
            outputMe(1, (double)numAO1.Value);
        }

        /// <summary>
        /// Writes val, limited to -10..+10 V, to output 0 (subdevice 5) or 1 (subdevice 6).
        /// </summary>
        public void outputMe(short chan, double val)
        {
            if (val > 10)
                val = 10;
            if (val < -10)
                val = -10;
            io_single[0].iDevice = device;
            io_single[0].iSubdevice = chan == 1 ? 6 : 5;
            io_single[0].iChannel = 0;
            io_single[0].iDir = 0x000F0002;
            io_single[0].iValue = (int)Math.Round((val + 10) * 4095 / 20);
            error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);
        }

        /// <summary>
        /// Reads input chan (limited to 0..15) in volts.
        /// </summary>
        public void inputME(short chan, ref double val)
        {
            io_single[0].iDevice = device;
            io_single[0].iSubdevice = 4;
            io_single[0].iChannel = Math.Max(0, Math.Min(15, (int)chan));
            io_single[0].iDir = 0x000F0001;
            error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);
            val = io_single[0].iValue / 4095.0 * 20.0 - 10.0;
        }
    }
}
