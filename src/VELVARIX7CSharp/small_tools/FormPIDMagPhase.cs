/*
 * Computes the frequency response of a PID controller from K, Tn and Tv over a logarithmic
 * frequency sweep. It lists frequency, gain in dB and phase in degrees in textBoxTable, then plots
 * gain and phase from that table on FormMain's chart. Closing only hides the form, so the inputs
 * are kept for the next use.
 */
using System;
using System.Windows.Forms;
using smallTools;

namespace VELVARIX7CSharp.small_tools
{
    /// <summary>Magnitude and phase of a PID controller (menu Some Tools).</summary>
    public class FormPIDMagPhase : Form
    {
        private FormMain meinMain;
        private TextBox textBoxK, textBoxTn, textBoxTv, textBoxFrom, textBoxTo, textBoxPoints, textBoxTable;
        private Label labelK, labelTn, labelTv, labelFrom, labelTo, labelPoints, labelTable;
        private Button buttonDraw;

        public FormPIDMagPhase(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
            FormClosing += delegate (object s, FormClosingEventArgs e) { e.Cancel = true; Hide(); };
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            textBoxK = calcbox.box(this, "K", ref labelK, "K", 8, 30, false);
            textBoxTn = calcbox.box(this, "Tn", ref labelTn, "Tn in s", 8, 56, false);
            textBoxTv = calcbox.box(this, "Tv", ref labelTv, "Tv in s", 8, 82, false);
            textBoxFrom = calcbox.box(this, "From", ref labelFrom, "f from in Hz", 8, 108, false);
            textBoxTo = calcbox.box(this, "To", ref labelTo, "f to in Hz", 8, 134, false);
            textBoxPoints = calcbox.box(this, "Points", ref labelPoints, "points per decade", 8, 160, false);
            textBoxTv.Text = "0.1"; textBoxFrom.Text = "0.01"; textBoxTo.Text = "100"; textBoxPoints.Text = "20";
            labelTable = new Label { Name = "labelTable", Text = "f in Hz, |F| in dB, phase in deg", Location = new System.Drawing.Point(270, 8), Size = new System.Drawing.Size(250, 20) };
            textBoxTable = new TextBox { Name = "textBoxTable", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Location = new System.Drawing.Point(270, 30), Size = new System.Drawing.Size(250, 154) };
            buttonDraw = new Button { Name = "buttonDraw", Text = "Draw", Location = new System.Drawing.Point(170, 192), Size = new System.Drawing.Size(90, 24) };
            buttonDraw.Click += new EventHandler(buttonDraw_Click);
            Controls.Add(labelTable); Controls.Add(textBoxTable); Controls.Add(buttonDraw);
            ClientSize = new System.Drawing.Size(530, 226);
            Text = "PID Mag Phase";
            ResumeLayout(false);
        }

        public void deutsch()
        {
            Text = "PID Betrag Phase";
            labelFrom.Text = "f von in Hz"; labelTo.Text = "f bis in Hz"; labelPoints.Text = "Punkte pro Dekade";
            labelTable.Text = "f in Hz, |F| in dB, Phase in Grad";
            buttonDraw.Text = "Zeichnen";
        }

        private void buttonDraw_Click(object sender, EventArgs e)
        {
            double[] v = calcbox.read(meinMain, textBoxK, textBoxTn, textBoxTv, textBoxFrom, textBoxTo, textBoxPoints);
            if (v == null) return;
            double K = v[0], Tn = v[1], Tv = v[2];
            // The sweep covers both end frequencies. For 0.01 to 100 Hz at 20 points per decade,
            // log10(10000) = 4 and 20·4 = 80, so there are 81 points. The 1e-9 stops a result like
            // 79.9999 from flooring to 79. If To is below From, n ≤ 0 and the table is empty.
            int n = (int)Math.Floor(v[5] * Math.Log10(v[4] / v[3]) + 1e-9) + 1;
            string[] table = new string[Math.Max(n, 0)];
            for (int i = 0; i < table.Length; i++)
            {
                // Point i lies at From·10^(i/points). With From 0.01 Hz and 20 points per decade,
                // i = 20 gives 0.1 Hz.
                double f = v[3] * Math.Pow(10, i / v[5]), w = 2 * Math.PI * f;
                // F(jw) = K (1 + 1/(jw Tn) + jw Tv) = K (1 + j x), x = w Tv - 1/(w Tn): |F| = |K| sqrt(1 + x²) in dB, phase = atan2(K x, K) in deg
                double x = w * Tv - 1 / (w * Tn);
                // Example with K=1, Tn=1 s, Tv=0.1 s at f=1 Hz: w=6.283, x=0.628−0.159=0.469. This
                // gives 20·log10(√1.22) ≈ 0.86 dB and atan2(0.469, 1) ≈ 25.1°. A negative K moves
                // the phase by about 180°.
                table[i] = f.ToString("g5") + " " + (20 * Math.Log10(Math.Abs(K) * Math.Sqrt(1 + x * x))).ToString("g5") + " " + (Math.Atan2(K * x, K) * 180 / Math.PI).ToString("g5");
            }
            textBoxTable.Lines = table;
            // two curves (columns 1 and 2 of the table) on the main chart, as the analog filter draws its Bode curves
            LoadOpt mdp = new LoadOpt();
            mdp.XaxisLog = true;
            mdp.toptitle = "PID K=" + K.ToString("g5") + " Tn=" + Tn.ToString("g5") + " Tv=" + Tv.ToString("g5");
            mdp.bottomtitle = "f in Hz";
            // Brings the main window to the front so the new curves can be seen.
            meinMain.BringToFront();
            for (int c = 1; c <= 2; c++)
            {
                mdp.selectedCurve = c;
                mdp.legend = c == 1 ? "PID Mag" : "PID Phi";
                // The loop returns at the first conversion error, so a failed gain curve also
                // skips the phase curve and enableCurveButtons.
                int t = meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1, textBoxTable, ref meinMain.minmaxMain, mdp);
                if (t > 0) { MessageBox.Show(meinMain.errorConvert + t.ToString()); return; }
            }
            meinMain.enableCurveButtons();
        }
    }
}
