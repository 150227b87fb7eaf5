/*
 * Designs digital controllers for a plant model that comes either from the entered gain and time
 * constants or from the coefficient grid of the digital filter form. design_Click reads the inputs
 * and turns the model into the coefficient vector tetacd. From tetacd it derives the DB(v),
 * DB(v+1) and OR coefficient sets. For time-constant models it also computes P, PD, PI and PID
 * settings through gain and FpidPQ.KTnTv2q. All results stay in public fields that another form
 * reads after OK, and the result box lists every coefficient set side by side.
 */
using System;
using System.Windows.Forms;

namespace VELVARIX7CSharp
{
    /// <summary>
    /// Reglerentwurf: aus dem Streckenmodell (K, T1..T4, Tt, T0 oder F(z) des digitalen Filters)
    /// werden P, PD, PI, PID (Phasenreserve edphir), DB(v), DB(v+1) und OR berechnet.
    /// FormAdaptControl übernimmt die Sätze mit readpv_valuesfromconrdes (OK).
    /// </summary>
    public partial class FContrdes : Form
    {
        private FormMain meinMain;
        /// <summary>
        /// Results of the time-constant design: q0p for P, q0d/q1d for PD, q0n/q1n for PI,
        /// q0i/q1i/q2i for PID; f3or is returned by the OR design.
        /// </summary>
        public double q0p, q0n, q1n, q0d, q1d, q0i, q1i, q2i, f3or;
        /// <summary>
        /// Copies of K, T1 and T2 from the last design that used typed-in time constants; an F(z)
        /// design leaves them unchanged.
        /// </summary>
        public double k2pt1cd, t12pt1cd, t22pt1cd;
        public int _mgradcd = 2;
        /// <summary>
        /// q/p coefficient pairs of DB(v), DB(v+1) and OR, filled by the datatools calls and
        /// cleared before each design so entries above the new degree do not linger.
        /// </summary>
        public double[] qv = new double[114], pv = new double[114], q1v = new double[114], p1v = new double[114];
        /// <summary>
        /// tetacd holds a_1..a_m at indices 1..m and b_0..b_m from index m+1 on; a_0 = 1 is implied
        /// and index 0 is not read as a coefficient.
        /// </summary>
        public double[] q2v = new double[114], p2v = new double[114], tetacd = new double[114];
        /// <summary>
        /// Message texts are fields so that deutsch can replace them.
        /// </summary>
        public string b0notpossible = "b0 <> 0 is not possible";
        public string nofilter = "The digital filter holds no F(z)";

        public FContrdes(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
            // Shows the fields of the 2PT1 model and runs one design with the default inputs, so
            // the result box is filled before the first click.
            rb2pt1_Click(null, null);
            design_Click(null, null);
        }

        public void deutsch()
        {
            Text = "Entwurf digitaler PID- Regler";
            gBModel.Text = "Streckenmodell"; gBDesign.Text = "Entwurf für";
            labdegree.Text = "Grad n"; labdelay.Text = "Totzeit n·T0";
            labTt.Text = "Totzeit Tt in s"; labphir.Text = "Phasenreserve in °"; labT0.Text = "Abtastzeit T0 in s";
            labAutoTZ.Text = "d = Tt/T0"; labDesIV.Text = "DB(v+1): q0/q0min"; labcomment.Text = "Kommentar";
            rbreal.Text = "real (+T0)"; butDesign.Text = "Entwurf";
            b0notpossible = "b0 <> 0 ist nicht möglich";
            nofilter = "Das digitale Filter enthält kein F(z)";
        }

        // Modellwahl: nur die benötigten Felder sichtbar
        private void fields(bool t2, bool t3, bool t4)
        {
            Edt2.Visible = labT2.Visible = t2; par4.Visible = labT3.Visible = t3; par5.Visible = labT4.Visible = t4;
            // K and T1 are hidden only when the model comes from F(z), because the filter
            // coefficients then replace them.
            edk.Visible = Edt1.Visible = labK.Visible = labT1.Visible = !rbfz.Checked;
        }
        public void rb2pt1_Click(object sender, EventArgs e) { fields(true, false, false); }
        public void rbit1_Click(object sender, EventArgs e) { fields(false, false, false); }
        public void rbpt1_Click(object sender, EventArgs e) { fields(false, false, false); }
        public void rBPT3_Click(object sender, EventArgs e) { fields(true, true, false); }
        public void rBPT4_Click(object sender, EventArgs e) { fields(true, true, true); }
        public void rbfz_Click(object sender, EventArgs e)
        {
            fields(false, false, false);
            // Takes the filter degree only if a filter exists; degree 0 leaves the control
            // unchanged.
            if (meinMain.fdigfilt.Dmgrad > 0) degreen.Value = meinMain.fdigfilt.Dmgrad;
        }

        public void design_Click(object sender, EventArgs e)
        {
            // Defaults apply wherever ConvertToDouble leaves its ref argument untouched.
            double K = 1, T1 = 1, T2 = 1, T3 = 1, T4 = 1, Tt = 0, phir = 60, T0 = 0.1, x = 1;
            meinMain.ConvertToDouble(edto.Text, ref T0);
            meinMain.ConvertToDouble(edtt.Text, ref Tt);
            meinMain.ConvertToDouble(edphir.Text, ref phir);
            meinMain.ConvertToDouble(tBstDesIV.Text, ref x);
            foreach (double[] v in new[] { qv, pv, q1v, p1v, q2v, p2v }) Array.Clear(v, 0, v.Length);
            // PT2 is never chosen here, but it stays in the lookup list used further down.
            string type = rbit1.Checked ? "IT1" : rbpt1.Checked ? "PT1" : rBPT3.Checked ? "3PT1" : rBPT4.Checked ? "4PT1" : "2PT1";
            if (rbfz.Checked)
            {   // F(z) aus dem digitalen Filter: Spalte 1 = a_i, Spalte 2 = b_i
                if (meinMain.fdigfilt.Dmgrad == 0) { MessageBox.Show(nofilter); return; }
                _mgradcd = meinMain.fdigfilt.Dmgrad;
                Array.Clear(tetacd, 0, tetacd.Length);
                for (int i = 0; i <= _mgradcd; i++)
                {
                    // Column 1 holds a_i (a_0 is skipped because it is taken as 1) and column 2
                    // holds b_i, stored from index m+1.
                    if (i > 0) meinMain.ConvertToDouble(meinMain.fdigfilt.dataGridView1.Rows[i].Cells[1].Value.ToString(), ref tetacd[i]);
                    meinMain.ConvertToDouble(meinMain.fdigfilt.dataGridView1.Rows[i].Cells[2].Value.ToString(), ref tetacd[_mgradcd + 1 + i]);
                }
                // A nonzero b0 only raises a message; the design still goes on with it.
                if (tetacd[_mgradcd + 1] != 0) MessageBox.Show(b0notpossible);
                // The extra delay steps add to the entered dead time, e.g. 2 steps at T0 = 0.1 add
                // 0.2 s.
                Tt += (double)nudDelayDF.Value * T0;
                string err = "";
                // For degree 1 or 2 this call may set K, T1, T2 and type through ref so that the
                // PID design can run; higher degrees get type F(z) and skip it.
                if (_mgradcd <= 2) meinMain.datatools.kt_aus_tetab0(ref K, ref T1, ref T2, T0, tetacd, _mgradcd, ref type, ref err);
                else type = "F(z)";
            }
            else
            {
                meinMain.ConvertToDouble(edk.Text, ref K);
                meinMain.ConvertToDouble(Edt1.Text, ref T1);
                meinMain.ConvertToDouble(Edt2.Text, ref T2);
                meinMain.ConvertToDouble(par4.Text, ref T3);
                meinMain.ConvertToDouble(par5.Text, ref T4);
                int model = Array.IndexOf(new[] { "2PT1", "IT1", "PT1", "PT2", "3PT1", "4PT1" }, type);
                // Degree by model index: 2PT1 2, IT1 2, PT1 1, PT2 2, 3PT1 3, 4PT1 4.
                _mgradcd = new[] { 2, 2, 1, 2, 3, 4 }[model];
                // The parameter order K, T1, T2, T0, T3, T4 is the order kttoteta receives.
                meinMain.datatools.kttoteta(model, new double[] { K, T1, T2, T0, T3, T4 }, ref tetacd);
                degreen.Value = _mgradcd;
                k2pt1cd = K; t12pt1cd = T1; t22pt1cd = T2;
            }
            // Dead time in samples, e.g. Tt = 0.3 and T0 = 0.1 show 3.
            tbAutoTZ.Text = Math.Round(Tt / T0).ToString();
            meinMain.datatools.DB_aus_teta(tetacd, ref pv, ref qv, _mgradcd);
            meinMain.datatools.DB1_aus_teta(tetacd, ref p1v, ref q1v, _mgradcd, x);
            // The OR design also returns f3or, which is printed under the table.
            meinMain.datatools.OR_aus_teta(tetacd, ref p2v, ref q2v, _mgradcd, ref f3or);
            string res = "";
            if (type != "PT2" && type != "F(z)")
            {   // Kompensation der größten Zeitkonstanten, Verstärkung aus der Phasenreserve bei
                // Tt + T0/2 (Halteglied) + T0 (real); IT1: Tn aus der Phasenreserve (symmetrisches Optimum)
                double[] T = type == "2PT1" ? new[] { T1, T2 } : type == "3PT1" ? new[] { T1, T2, T3 } : type == "4PT1" ? new[] { T1, T2, T3, T4 } : new[] { T1 };
                // Descending order puts the largest time constant in T[0], which P, PD and PI
                // compensate.
                Array.Sort(T); Array.Reverse(T);
                // Td collects the delays the controller must tolerate: the dead time, half a
                // sample for the hold unless the analog box is checked, and one more sample when
                // real is checked.
                double Td = Tt + (rBAnalog.Checked ? 0 : 0.5 * T0) + (rbreal.Checked ? T0 : 0), ph = phir * Math.PI / 180;
                // With phir = 60 degrees, sin = 0.866 and r is about 13.9, the symmetric-optimum
                // spread between Tn and the delay.
                double r = (1 + Math.Sin(ph)) / (1 - Math.Sin(ph)), inf = double.PositiveInfinity;
                bool it1 = type == "IT1";
                double Ta = it1 ? r * Td : T[0], Tb = it1 ? T1 : (T.Length > 1 ? T[1] : 0);
                // PID zeros (1+sTa)(1+sTb) = 1 + s(Ta+Tb) + s²TaTb give Tn = Ta+Tb and Tv =
                // TaTb/(Ta+Tb); e.g. 2 s and 0.5 s give Tn = 2.5 s and Tv = 0.4 s.
                double TnI = it1 ? r * (T1 + Td) : T[0], TnID = Ta + Tb, TvID = Ta * Tb / (Ta + Tb);
                bool an = rBAnalog.Checked;
                // An infinite Tn means no integral part: kp uses Tv = 0, and kd uses Tv = T[0].
                double kp = gain(K, T, it1, Td, T0, ph, inf, 0, an), kd = gain(K, T, it1, Td, T0, ph, inf, T[0], an);
                double ki = gain(K, T, it1, Td, T0, ph, TnI, 0, an), kid = gain(K, T, it1, Td, T0, ph, TnID, TvID, an), q2 = 0;
                q0p = kp;
                // Backward-difference PD: with kd = 2, T[0] = 1 and T0 = 0.1, q0 = 22 and q1 =
                // -20.
                q0d = kd * (1 + T[0] / T0); q1d = -kd * T[0] / T0;
                // With Tv = 0 the PI q2 comes out 0 and is dropped.
                FpidPQ.KTnTv2q(ki, TnI, 0, T0, ref q0n, ref q1n, ref q2);
                FpidPQ.KTnTv2q(kid, TnID, TvID, T0, ref q0i, ref q1i, ref q2i);
                res = string.Format("P   K={0:g5}  q0={1:g6}\r\nPD  K={2:g5} Tv={3:g5}  q0={4:g6} q1={5:g6}\r\nPI  K={6:g5} Tn={7:g5}  q0={8:g6} q1={9:g6}\r\n" +
                    "PID K={10:g5} Tn={11:g5} Tv={12:g5}  q0={13:g6} q1={14:g6} q2={15:g6}\r\n", kp, q0p, kd, T[0], q0d, q1d, ki, TnI, q0n, q1n, kid, TnID, TvID, q0i, q1i, q2i);
            }
            res += type + "  m=" + _mgradcd + "\r\ni  a  b  |  DB(v) q p  |  DB(v+1) q p  |  OR q p\r\n";
            // Rows run to m+1; the a column prints 1 at row 0 and 0 above m.
            for (int i = 0; i <= _mgradcd + 1; i++)
                res += i + ":  " + (i == 0 ? 1 : i <= _mgradcd ? tetacd[i] : 0).ToString("g5") + "  " + (i <= _mgradcd ? tetacd[_mgradcd + 1 + i] : 0).ToString("g5") +
                       "  |  " + qv[i].ToString("g5") + "  " + pv[i].ToString("g5") + "  |  " + q1v[i].ToString("g5") + "  " + p1v[i].ToString("g5") +
                       "  |  " + q2v[i].ToString("g5") + "  " + p2v[i].ToString("g5") + "\r\n";
            tBresult.Text = res + "f3(OR)=" + f3or.ToString("g6");
        }

        /// <summary>
        /// Reglerverstärkung, bei der die Phase des offenen Kreises C·G·e^(-jw(Td - T0/2)) bei der
        /// Durchtrittsfrequenz -180° + Phasenreserve ist (Suche von w = π/T0 abwärts). C ist der
        /// diskrete Regler mit K = 1 (u = q0 e + q1 e1 (+ q2 e2 + u1)), G = B/A aus tetacd;
        /// analog: C = 1 + j(wTv - 1/(wTn)), G = Ks/(s)/Π(1 + sT).
        /// </summary>
        private double gain(double Ks, double[] T, bool it1, double Td, double T0, double ph, double Tn, double Tv, bool analog)
        {
            // Without an integral part the discrete controller is c0 + c1·z^-1, which is 1 + Tv/T0
            // and -Tv/T0, so plain P when Tv = 0.
            double best = -1e9, k = 0, c0 = 1 + Tv / T0, c1 = -Tv / T0, c2 = 0;
            // Only the digital path with finite Tn divides by (1 - z^-1); the analog path puts
            // 1/(wTn) straight into the imaginary part.
            bool integ = !analog && Tn < double.PositiveInfinity;
            if (integ) FpidPQ.KTnTv2q(1, Tn, Tv, T0, ref c0, ref c1, ref c2);
            for (int i = 0; i <= 1400; i++)
            {
                // 1401 frequencies, 200 per decade, from π/T0 down seven decades.
                double w = Math.PI / T0 * Math.Pow(10, -i / 200.0), th = w * T0;
                // Frequency response of c0 + c1 e^-jθ + c2 e^-2jθ at θ = wT0.
                double re = analog ? 1 : c0 + c1 * Math.Cos(th) + c2 * Math.Cos(2 * th);
                double im = analog ? w * Tv - 1 / (w * Tn) : -c1 * Math.Sin(th) - c2 * Math.Sin(2 * th);
                double phi = Math.Atan2(im, re) - w * Td, mag = Math.Sqrt(re * re + im * im), pc = it1 ? -Math.PI / 2 : 0, mc = Ks / (it1 ? w : 1);
                // 1 - e^-jθ has magnitude 2 sin(θ/2) and phase π/2 - θ/2, so dividing by it adds
                // the summation.
                if (integ) { phi -= Math.PI / 2 - th / 2; mag /= 2 * Math.Sin(th / 2); }
                // Continuous plant: K/(jw for IT1)/Π(1 + jwT); in digital mode only the phase pc
                // survives, as a reference branch.
                foreach (double t in T) { pc -= Math.Atan(w * t); mc /= Math.Sqrt(1 + w * t * w * t); }
                if (!analog)
                {   // Phase von B/A: der Zweig nahe der kontinuierlichen Phase mit T0/2 Haltegliedverzögerung
                    double ar = 0, ai = 0, br = 0, bi = 0;
                    for (int j = 0; j <= _mgradcd; j++)
                    {
                        double a = j == 0 ? 1 : tetacd[j], b = tetacd[_mgradcd + 1 + j];
                        ar += a * Math.Cos(j * th); ai -= a * Math.Sin(j * th); br += b * Math.Cos(j * th); bi -= b * Math.Sin(j * th);
                    }
                    // Picks the 2π branch of angle(B/A) + θ/2 that lies nearest the continuous
                    // phase; the +θ/2 cancels the half-sample hold already counted in Td.
                    pc += Math.IEEERemainder(Math.Atan2(bi, br) - Math.Atan2(ai, ar) - pc + th / 2, 2 * Math.PI);
                    // In digital mode the magnitude is |B/A| alone, so Ks plays no part there.
                    mc = Math.Sqrt((br * br + bi * bi) / (ar * ar + ai * ai));
                }
                phi += pc; mag *= mc;
                // The first frequency from the top that reaches -180° + reserve gives the gain
                // that makes the loop magnitude 1 there.
                if (phi >= ph - Math.PI) return 1 / mag;
                // If no frequency reaches the reserve, the gain at the frequency with the best
                // phase is kept.
                if (phi > best) { best = phi; k = 1 / mag; }
            }
            return k;
        }

        public void OKBtn_Click(object sender, EventArgs e)
        {
            meinMain.frmadaptcon.readpv_valuesfromconrdes();
            // Hiding instead of closing keeps the entered values and results for the next opening.
            Hide();
        }

        private void FContrdes_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps this instance reusable; FormMain holds it.
            e.Cancel = true;
            Hide();
        }
    }
}
