/*
 * Covers the identification and controller-setup side of the adaptive control form. It turns typed
 * 2PT1 and IT1 plant parameters into discrete difference-equation coefficients in dataGridView1.
 * It runs a recursive least-squares estimator whose steps share the fields psi, gamma, kovmat,
 * einh, tetaid, ui and uindelay; the steps work as korrekvec, then schaetzvec, then kovmatrix,
 * because the last two rely on the psi and gamma that korrekvec leaves behind, and initident
 * resets all of that state. Estimated or loaded coefficients use one padded layout for display,
 * files and controller design: a-coefficients at 1..n, b0 at n+1, b-coefficients from n+2. Further
 * handlers load and save coefficient files, inspect a binary excitation string, draw histograms
 * and measured channels, and apply presets.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
namespace AdaptControl
{
    public partial class FormAdaptControl : Form
    {
        // Buttons für zwei Fuzzy Varianten
        private void but2PT1toFZ_Click(object sender, EventArgs e)
        {   // PSD-Gewichtsvektor von 2PT1-System 
            // The sample time in seconds, taken from t0rtc, is the T0 of the zero-order-hold
            // discretization below.
            fT0 = t0rtc;          // in sec
            meinMain.ConvertToDouble(tBnumKm2PT1.Text, ref fKm);
            meinMain.ConvertToDouble(tBnumT12PT1.Text, ref fT1);
            meinMain.ConvertToDouble(tBnumT22PT1.Text, ref fT2);
            double d_t1, d_t2, bb0, wert1, wert2;
            // The formulas take fT1 as the larger time constant, so the two are swapped when
            // needed; the swapped values stay in the fields.
            if (fT1 < fT2)
            {
                double hilf = fT2;
                fT2 = fT1;
                fT1 = hilf;
            }
            // d_t1 and d_t2 are the discrete poles exp(-T0/T). With T0 = 0.01 and T1 = 0.1, d_t1 =
            // exp(-0.1) ≈ 0.9048.
            d_t1 = Math.Exp(-fT0 / fT1);
            d_t2 = Math.Exp(-fT0 / fT2);
            bb0 = fKm * fT1 * fT2 / (fT2 - fT1);
            wert1 = 1.0 / fT1 - 1.0 / fT2 - d_t2 / fT1 + d_t1 / fT2;
            wert2 = (1.0 / fT1 - 1.0 / fT2) * d_t1 * d_t2 - d_t1 / fT1 + d_t2 / fT2;
            // The denominator 1 + a1·z^-1 + a2·z^-2 equals (1 - d_t1·z^-1)(1 - d_t2·z^-1), which
            // gives a1 = -(d_t1 + d_t2) and a2 = d_t1·d_t2.
            fa1 = -d_t1 - d_t2;
            fa2 = d_t1 * d_t2;
            // b1 + b2 works out to K·(1 - d_t1)(1 - d_t2) = K·(1 + a1 + a2), so the discrete
            // static gain (b1 + b2)/(1 + a1 + a2) stays K.
            fb1 = bb0 * wert1;
            fb2 = bb0 * wert2;
            // Row 0 is left as it is. Rows 1 and 2 receive the a coefficient in column 0 and the b
            // coefficient in column 1, and Dmgrad records order 2.
            dataGridView1.RowCount = 3;  // alternativ: anscheinend wird RowCount bereits beim Start intern auf ein hohes Limit gesetzt
            Dmgrad = 2;
            dataGridView1.Rows[1].Cells[0].Value = fa1.ToString();
            dataGridView1.Rows[1].Cells[1].Value = fb1.ToString();
            dataGridView1.Rows[2].Cells[0].Value = fa2.ToString();
            dataGridView1.Rows[2].Cells[1].Value = fb2.ToString();

            // The PFC file label is cleared because the grid now holds values computed from typed
            // parameters, not a loaded file.
            labPFCfile.Text = "";
            labelTyp.Text = "2PT1";
        }
        private void butIT1toFZ_Click(object sender, EventArgs e)
        {   // PSD-Gewichtsvektor von IT1-System
            fT0 = t0rtc;          // in sec
            meinMain.ConvertToDouble(tBnumKIT1.Text, ref fKm);
            meinMain.ConvertToDouble(tBnumTIT1.Text, ref fT1);
            double d_t;
            // k_T0 is K·T1 here. With m = T0/T1 the discrete IT1 model has poles 1 and exp(-m),
            // which gives a1 = -1 - d and a2 = d.
            double k_T0 = fKm * fT1;
            double m = fT0 / fT1;
            d_t = Math.Exp(-m);
            fa1 = -1.0 - d_t;
            fa2 = d_t;
            // Example with K = 1, T1 = 0.1, T0 = 0.01: m = 0.1, d ≈ 0.904837, a1 ≈ -1.904837, a2 ≈
            // 0.904837, b1 ≈ 0.1·0.004837 ≈ 0.000484, b2 ≈ 0.1·0.004679 ≈ 0.000468.
            fb1 = k_T0 * (m - 1.0 + d_t);
            fb2 = -k_T0 * (m * d_t - 1.0 + d_t);
            dataGridView1.RowCount = 3;  // alternativ: anscheinend wird RowCount bereits beim Start intern auf ein hohes Limit gesetzt
            Dmgrad = 2;
            dataGridView1.Rows[1].Cells[0].Value = fa1.ToString();
            dataGridView1.Rows[1].Cells[1].Value = fb1.ToString();
            dataGridView1.Rows[2].Cells[0].Value = fa2.ToString();
            dataGridView1.Rows[2].Cells[1].Value = fb2.ToString();

            labPFCfile.Text = "";
            labelTyp.Text = "IT1";
        }
        //********************************************************************************
        //********************************************************************************
        #region vector and matrix aritmetics for RLS
        //--- vectorial scalar product -> scalar
        private void ZVecMultVec(double[] vec1, double[] vec2, ref double wertz, int a)
        {
            // Only the first a entries take part, so the arrays may be longer than the active
            // order.
            wertz = 0;
            for (int i = 0; i < a; i++)
                wertz += vec2[i] * vec1[i];
        }
        //******************************************************************************
        // ----  matrixmulltiplikation    mat3=mat1* mat2  
        private void MatMultMat(double[,] mat1, double[,] mat2, ref double[,] mat3, int a)
        {
            // Only the upper-left a×a block is used. mat3 is written while mat1 and mat2 are still
            // being read, so it must be a different array from both; kovmatrix keeps separate
            // buffers for this.
            int i, j;
            for (i = 0; i < a; i++)
                for (j = 0; j < a; j++)
                {
                    double sum = 0.0;
                    for (int k = 0; k < a; k++)
                        sum += mat1[i, k] * mat2[k, j];
                    mat3[i, j] = sum;
                }
        }
        //
        //******************************************************************************
        // ----   Matrix mal Vektor   vec3 = mat1*vec2
        private void MatMultVec(double[,] mat1, double[] vec1, ref double[] vec3, int a)
        {
            // vec3 must be a different array from vec1, because every row reads all of vec1 after
            // earlier rows of vec3 have been written.
            int i, j;
            for (i = 0; i < a; i++)
            {
                double sum = 0.0;
                for (j = 0; j < a; j++)
                    sum += mat1[i, j] * vec1[j];
                vec3[i] = sum;
            }
        }
        //******************************************************************************
        // ----  vektor*szalar vec1*sc=vec3                     
        private void VecMultSc(double[] vec1, double Sc, ref double[] vec3, int a)
        {
            // vec3 may be the same array as vec1, since each element is read before it is written
            // at the same index.
            for (int i = 0; i < a; i++)
                vec3[i] = vec1[i] * Sc;
        }
        //******************************************************************************
        private void VecAddVec(double[] vec1, double[] vec2, ref double[] vec3, int a)
        {
            for (int i = 0; i < a; i++)
                vec3[i] = vec1[i] + vec2[i];
        }
        //******************************************************************************
        //-------------------------------------------
        // subtrahiert Matrizen mat1-mat2
        private void MatSubMat(double[,] mat1, double[,] mat2, ref double[,] mat3, int a)
        {
            // The subtraction is element by element, so mat3 may be the same array as either
            // input.
            for (int i = 0; i < a; i++)
                for (int j = 0; j < a; j++)
                    mat3[i, j] = mat1[i, j] - mat2[i, j];
        }
        //------------------------------------------
        // ----  mat*szalar mat1*sc=mat1                     
        private void MatMultSc(ref double[,] mat1, double sc, int a)
        {
            // The matrix is divided by sc, not multiplied: the factor is 1/sc. A near-zero sc with
            // |sc| ≤ 1e-10 uses the fixed factor 1e10 instead of dividing. Example: sc = 0.99
            // scales every entry by about 1.0101.
            if (Math.Abs(sc) > 1e-10)
                sc = 1.0 / sc;
            else sc = 1e10;
            for (int i = 0; i < a; i++)
                for (int j = 0; j < a; j++)
                    mat1[i, j] = mat1[i, j] * sc;
        }
        //------------------------------------------
        private void VecMultZVec(double[] Vec1, double[] ZVec2, ref double[,] mat3, int a)
        {
            // This is the outer product: an a×a matrix of rank one with mat3[i,j] =
            // Vec1[i]·ZVec2[j].
            for (int i = 0; i < a; i++)
                for (int j = 0; j < a; j++)
                    mat3[i, j] = Vec1[i] * ZVec2[j];
        }
        #endregion
        //********************  Identifikationsteil *************************************
        private void schaetzvec(double xi, ref double[] tetai, int ni, double[] gamma)
        {
            // hh ends up as the prediction error e = xi - psiᵀ·teta over 2·ni entries (ni output
            // and ni input coefficients).
            double hh = 0.0;
            double[] id1 = new double[maxnp2];
            double[] id2 = new double[maxnp2];
            int axx = 2 * ni;

            // psi must already hold this sample's regression vector, and gamma its gain, as
            // korrekvec leaves them.
            ZVecMultVec(psi, tetai, ref hh, axx);
            hh = xi - hh;
            VecMultSc(gamma, hh, ref id1, axx);
            VecAddVec(tetai, id1, ref id2, axx);
            // The sum goes through id2 and is copied back, so the caller's tetai array is updated
            // in place: teta ← teta + gamma·e.
            for (int i = 0; i < axx; i++)
                tetai[i] = id2[i];
        }
        //*****************************************************************************
        private void kovmatrix(int ni, ref double[,] psfni, double[] gamma, double vf)
        {
            int axx = 2 * ni;
            double[,] hilf = new double[maxnp2, maxnp2];
            double[,] hilf2 = new double[maxnp2, maxnp2];

            // This is the covariance update P ← (I - gamma·psiᵀ)·P / vf, with einh as the
            // identity. It must use the same gamma and psi as the matching schaetzvec call.
            // Dividing by a vf below 1 enlarges P each step, so older samples lose weight.
            VecMultZVec(gamma, psi, ref hilf, axx);
            MatSubMat(einh, hilf, ref hilf2, axx);
            // hilf is reused as the output here; this works because the product reads only hilf2
            // and psfni.
            MatMultMat(hilf2, psfni, ref hilf, axx);
            MatMultSc(ref hilf, vf, axx);
            // The result is copied element by element, so the caller keeps the same psfni array
            // object.
            for (int i = 0; i < axx; i++)
                for (int j = 0; j < axx; j++)
                    psfni[i, j] = hilf[i, j];
        }
        //******************************************************************************
        private void initident(double ai, int ni, double uis)
        { /* ai Diag mat. samplezeiten */
            // The whole maxnp2-sized state is reset regardless of ni, so a later change of order
            // starts from cleared arrays. kovmat becomes ai times the identity; a large ai, such
            // as the 100 stored in alpha, lets the first samples move the estimate strongly.
            int axx = maxnp2;
            ui = 0;
            uis = 0;
            for (int i = 0; i < axx; i++)
                for (int j = 0; j < axx; j++)
                    if (i == j) kovmat[i, j] = ai; else kovmat[i, j] = 0;
            for (int i = 0; i < axx; i++)
                for (int j = 0; j < axx; j++)
                    if (i == j) einh[i, j] = 1; else einh[i, j] = 0;
            for (int i = 0; i < axx; i++)
            { gamma[i] = 0; psi[i] = 0; tetaid[i] = 0; }
            // This clears the input delay line that korrekvec reads, together with ui, the delayed
            // input it places in psi.
            for (int i = 0; i < MaxDelay; i++) uindelay[i] = 0;
        }
        //******************************************************************************
        private void korrekvec(double uin, double xi, int ni, double[,] psfni, ref double[] gamma, double vf, int del)
        {
            double h1 = 0.0;
            int axx = 2 * ni;
            double[] h2 = new double[maxnp2];
            // The whole psi array shifts by one place. Entries 0..ni-1 then hold past outputs,
            // negated, and entries ni..2ni-1 hold past inputs. The new output goes to psi[0], and
            // psi[ni] is overwritten with ui, so the oldest output does not spill into the input
            // half.
            for (int k = 112; k > 0; k--) psi[k] = psi[k - 1];
            psi[0] = xi * -1.0;
            psi[ni] = ui;
            // The gain is gamma = P·psi / (vf + psiᵀ·P·psi); h2 holds P·psi and h1 the reciprocal
            // of the denominator.
            MatMultVec(psfni, psi, ref h2, axx);
            ZVecMultVec(psi, h2, ref h1, axx);
            h1 = h1 + vf;
            h1 = 1.0 / h1;
            VecMultSc(h2, h1, ref gamma, axx);
            // The new input enters the delay line only after psi was built, so psi[ni] uses the ui
            // read on the previous call. Example with del = 1: after calls with uin = a and then
            // b, the second call reads uindelay[1] = a, and a enters psi on the call after that.
            uindelay[0] = uin;
            ui = uindelay[del];
            // The shift runs after the read, so uindelay[del] holds the input from del calls
            // earlier.
            for (int k = 99; k > 0; k--)
            {
                uindelay[k] = uindelay[k - 1];
            }
        }
        //********************  Identifikationsteil  Ende *************************
        //********************  Controllerentwurfsteil  ***************************
        // setzt b0 für IE1-Regler auf null
        private void teta2tetab0()
        {
            // The zero-based estimate tetaid is mapped into the padded layout: a-coefficients at
            // 1..m, b-coefficients at m+2..2m+1, with slots 0 and m+1 (b0) left zero. Example with
            // m = 2: tetaid[0] and [1] go to 1 and 2, tetaid[2] and [3] go to 4 and 5.
            for (int i = 0; i < maxnp2; i++) tetaIdent_b0[i] = 0.0;
            for (int i = 0; i < mgradIdent; i++)
            {
                tetaIdent_b0[i + 1] = tetaid[i];
                tetaIdent_b0[i + mgradIdent + 2] = tetaid[i + mgradIdent];
            }
            // alpha is the diagonal value that butInitControl passes to initident for a fresh
            // covariance.
            alpha = 100.0;
        }
        //********************  Controllerentwurfsteil  ***************************
        private void teta2Controller()
        {
            // Same mapping as teta2tetab0, into teta2Con; the zero at index m+1 is the b0 slot.
            for (int i = 0; i < maxnp2; i++)
                teta2Con[i] = 0.0;
            for (int i = 0; i < mgradIdent; i++)
            { teta2Con[i + 1] = tetaid[i];
              teta2Con[i + mgradIdent + 2] = tetaid[i + mgradIdent];
            }
            alpha = 100.0;
        }
        private void calccontroller()
        {   teta2Controller();
            // Only Ncon values 6, 7 and 8 produce controller parameters; any other value leaves
            // pv, qv and the other parameter vectors unchanged.
            switch( Ncon)
            { case 6: meinMain.datatools.DB_aus_teta(teta2Con, ref pv , ref qv, mgradIdent);
                     break;
              case 7: meinMain.datatools.DB1_aus_teta(teta2Con, ref p1v, ref q1v, mgradIdent,1.0);
                     break;
              case 8: meinMain.datatools.OR_aus_teta(teta2Con,ref p2v,ref q2v,mgradIdent,ref f3or);
                     break;
            }
        }
        //
        private void teta2DisplayIdent(double[] teta)
        {
            string tpident = "";
            // kt_aus_tetab0 turns the coefficient vector into a gain, time constants and a type
            // string; the code after it only shows and plots these.
            meinMain.datatools.kt_aus_tetab0(ref _K, ref _T1, ref _T2, t0rtc, teta, mgradIdent, ref TypIdent, ref tpident);
            labelType.Text = "Type=  " + TypIdent;
            tBKident.Text = _K.ToString("G8");
 
            if( cBEnableDisplay.Checked)
            {   gBParIdent.Enabled = true;
            }
            else
            {
                gBParIdent.Enabled = false;
            }
            // The type string decides which boxes are shown. For PT2 the two boxes are labelled wo
            // and d, and only 2PT1 feeds chart2D2.
            if (TypIdent == "PT1" || TypIdent == "IT1")
            {
                tBT2Ident.Visible = false;
                labT2ident.Visible = false;
                labT1ident.Text = "T1";
            }
            if (TypIdent == "2PT1")
            {
                tBT2Ident.Visible = true;
                labT2ident.Visible = true;
                labT1ident.Text = "T1";
                labT2ident.Text = "T2";
                double sp = _T2;
                // _T1 is swapped to be the larger time constant before it is shown and plotted,
                // the same order but2PT1toFZ_Click uses.
                if (_T1 < _T2)
                {
                    _T2 = _T1;
                    _T1 = sp;
                }
                if (cBEnableDisplay.Checked)
                {
                    if (rBIdentK.Checked) chart2D2.scopeChart(0, _K);
                    if (rBIdentT1.Checked) chart2D2.scopeChart(0, _T1);
                    if (rBIdentT2.Checked) chart2D2.scopeChart(0, _T2);
                }
            }
            if (TypIdent == "PT2")
            {
                tBT2Ident.Visible = true;
                labT2ident.Visible = true;
                labT1ident.Text = "wo";
                labT2ident.Text = "d";
            }
            tBT1Ident.Text = _T1.ToString("G8");
            tBT2Ident.Text = _T2.ToString("G8");
        }
        // PFC-Parameter mit identifizierten Strecken laden
        private void KT2PFC()
        {
            // Identified values move into the PFC input boxes only when the identified type
            // matches the selected PFC plant model. They are copied as displayed text, so they
            // carry G8 precision.
            if (TypIdent == "PT1" && (rbPT1.Checked||rBPT1Bay.Checked))
                {
                    tBnumKmPT1.Text = tBKident.Text;
                    tBnumT1PT1.Text = tBT1Ident.Text;
                    calcPFC_Parameters();
                }
            if (TypIdent == "2PT1" && rB2PT1_3.Checked)
                {
                    tBnumKm2PT1.Text = tBKident.Text;
                    tBnumT12PT1.Text = tBT1Ident.Text;
                    tBnumT22PT1.Text = tBT2Ident.Text;
                    calcPFC_Parameters();
                }
        }
        // Parameterkopieren
        private void tetaidtocell(double[] teta)
        {
            // Row 0 shows the fixed leading 1 and b0 from teta[m+1]; row i shows teta[i] and
            // teta[m+1+i]. Example with m = 2: the rows hold (1, teta[3]), (teta[1], teta[4]) and
            // (teta[2], teta[5]).
            dataGridViewProcessPar.Rows[0].Cells[0].Value = "1";
            dataGridViewProcessPar.Rows[0].Cells[1].Value = teta[mgradIdent + 1].ToString("G8");
            dataGridViewProcessPar.Rows[0].HeaderCell.Value = "0";
            for (int i = 1; i <= mgradIdent; i++)
            {
                dataGridViewProcessPar.Rows[i].Cells[0].Value = teta[i].ToString("G8");
                dataGridViewProcessPar.Rows[i].Cells[1].Value = teta[mgradIdent + 1 + i].ToString("G8");
                dataGridViewProcessPar.Rows[i].HeaderCell.Value = i.ToString();
            }
        }
        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            mgradIdent = (int)numericUpDown4.Value;
            // The grid needs order + 1 rows because row 0 carries b0.
            dataGridViewProcessPar.RowCount = (int)numericUpDown4.Value + 1;
        }
        private void butSaveIdentProc_Click(object sender, EventArgs e)
        {
            if (saveFileDialogIdentFz.ShowDialog() == DialogResult.OK)
            {
                // Bfztodf_Click_1 reads this layout back: a title line, the order, order + 1 lines
                // of "a b", the sample time, then two zero lines.
                List<string> ind = new List<string>();
                ind.Add("From RLS online identification");
                ind.Add(numericUpDown4.Value.ToString());
                // The loop runs order + 1 times over grid rows 0..order; an empty cell is written
                // as an empty string through the null-conditional ToString.
                for (decimal dezii = 1.0M; dezii <= numericUpDown4.Value + 1; dezii++)
                {   ind.Add(dataGridViewProcessPar.Rows[(int)dezii - 1].Cells[0].Value?.ToString() + " " + dataGridViewProcessPar.Rows[(int)dezii - 1].Cells[1].Value?.ToString());
                }
                ind.Add(t0rtc.ToString());
                ind.Add("0");
                ind.Add("0");    // Ziel setz Anregungsbl?cke rechts / links
                StreamWriter outd = new StreamWriter(saveFileDialogIdentFz.FileName);
                foreach (string element in ind)
                {
                    outd.WriteLine(element);
                }
                outd.Close();
            }
        }
        private void butInitControl_Click(object sender, EventArgs e)
        {
            // In this order the estimator is cleared with alpha as the covariance diagonal, then
            // the controller is initialised and its parameters are loaded from the controller
            // design.
            initident(alpha, mgradIdent, 0.0);
            initController();
            readpv_valuesfromconrdes();              // laden der parameter aus dem Reglerdesign
        }

        private void rbIdeal_CheckedChanged(object sender, EventArgs e)
        {
            meinMain.frmSimul.rbIdeal.Checked = rbIdeal.Checked;
        }

        private void rbReal_CheckedChanged(object sender, EventArgs e)
        {
            meinMain.frmSimul.rbReal.Checked = rbReal.Checked;
        }
        //--- Chart2D buttons clicked
        private void tsbClearAll_Click(object sender, EventArgs e)
        {   chart2D1.clearAll();
            // The min/max tracker passed into every chart conversion below is reset together with
            // the chart.
            minmax.init();
        }

        private void TSBClearLast_Click(object sender, EventArgs e)
        {
            chart2D1.clearLast();
        }

        private void timerDraw_Elapsed(object sender, System.Timers.ElapsedEventArgs e)   // draws multichart with alternating channels after stop
        {
            // The timer is disabled first so each start gives one redraw; the redraw handler runs
            // with a null event argument.
            timerDraw.Enabled = false;
            butdrawAgain_Click(sender, null);

        }
        //--- draw again
        private void butdrawAgain_Click(object sender, System.EventArgs e)
        {
            if (cbDisplayX.Checked)
            {   LOrtc.legend = "X " + legendText;
                if (rBStud.Checked) LOrtc.legend += "-stud";
                int nAnz = meinMain.datatools.ConvertArray2ChartAdd(ref chart2D1, ayval, (int)numPoints.Value, ref minmax, LOrtc);

            }
            if (cbDisplayXr.Checked)
            { 
                LOrtc.legend = "Xr " + legendText;
                // Sample-and-hold drawing is switched on only for the Xr curve and reset right
                // after, so the W curve is drawn without it.
                LOrtc.WithSampleAndHold = cBxrWithSH.Checked;
                if (rBStud.Checked) LOrtc.legend += "-stud";
                int nAnz = meinMain.datatools.ConvertArray2ChartAdd(ref chart2D1, axrval,(int)numPoints.Value, ref minmax, LOrtc);
                LOrtc.WithSampleAndHold = false;
            }
            if (cbDisplayW.Checked)
            {   LOrtc.legend = "W " + legendText;
                if (rBStud.Checked) LOrtc.legend += "-stud";
                int nAnz = meinMain.datatools.ConvertArray2ChartAdd(ref chart2D1, awval, (int)numPoints.Value, ref minmax, LOrtc);

            }
           
        }

        // impulse buttons and handlers
        private void rbImpulsAutostop_CheckedChanged(object sender, EventArgs e)
        {
            // Autostop impulse mode shows the binary-sequence controls, sets binRand and recOn,
            // and disables the RSR and step-response buttons; leaving the mode clears both flags
            // and hides the controls.
            if (rbImpulsAutostop.Checked)
            {   butLoadBinary.Visible = true;
                binRand = true;
                label8.Visible = true;
                tbPulse.Visible = true;
                cBOpenLoop.Visible = true;
                recOn = true;
                buttonRSR.Enabled = false;
                butProcStepResp.Enabled = false;
            }
            else
            {   butLoadBinary.Visible = false;
                binRand = false;
                label8.Visible = false;
                tbPulse.Visible = false;
                recOn = false;
                cBOpenLoop.Visible = false;
                

            }
        }
        private void butLoadBinary_Click(object sender, EventArgs e)
        {
            if (openFileDialogBinary.ShowDialog() == DialogResult.OK)
            {   StreamReader inl = new StreamReader(openFileDialogBinary.FileName, System.Text.Encoding.Default);
                // Only the first line of the chosen file is kept, as the bit string.
                binaryfile = inl.ReadLine();
                meinMain.frmRTdevice.label3.Text = Path.GetFileName(openFileDialogBinary.FileName);
                inl.Close();
            }
        }
        private void butCheckBin_Click(object sender, EventArgs e)
        {
            // An item is checked exactly when its text occurs somewhere in binaryfile.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                if (binaryfile.IndexOf(checkedListBox1.Items[i].ToString()) == -1) checkedListBox1.SetItemChecked(i, false);
                else checkedListBox1.SetItemChecked(i, true);
        }
        //
        private void butChckDispar_Click(object sender, EventArgs e)
        {
        int    temp, n;
        string ss1;
        n = binaryfile.Length;

        // All 26 disparity entries are cleared before the scan.
        for (int i = 0; i < 26; i++)
        {
            checkLBDisparity.SetItemChecked(i, false);
        }
        // The running disparity starts at -1 and moves +1 for each '1' and -1 for each '0'. Any
        // other character leaves it unchanged but still marks the current level.
        temp = -1;
        for (int i = 0; i < n; i++)
        {
            ss1 = binaryfile.Substring(i, 1);
            if (ss1 == "1") temp++;
            if (ss1 == "0") temp--;
            int index = temp;
            // The level is clamped to -13..12 and mapped to index 12 - level, which lies in 0..25.
            // Example "110": levels 0, 1, 0 check items 12, 11 and 12.
            if (index > 12) index = 12; if (index < -13) index = -13;
            index=12-index;
            checkLBDisparity.SetItemChecked(index, true);
        }
        }
        #region Histograms
        private void butDrawHist_Click(object sender, EventArgs e)
        {
            tbLastValuesX.Clear();
            // Bins are 0.01 ms wide, so bin i prints as i/100 ms. The last bin is skipped in the
            // loop and printed afterwards without a trailing line break.
            int n = histT0.Length - 1;
            for (int i = 0; i < n; i++)
            {
                tbLastValuesX.AppendText((i / 100.0) + " " + histT0[i] + CRLF);
            }
            tbLastValuesX.AppendText((n / 100.0) + " " + histT0[n]);
            LOrtc.bottomtitle = "time in msec";
            LOrtc.legend = "Histogramm T0";
            int i2=meinMain.datatools.ConvertTB2ChartAdd(ref chart2D1, tbLastValuesX, ref minmax, LOrtc);
            labelHist.Text = histcnt.ToString();
            // MaxT0 is counted in Stopwatch ticks; multiplying by 1000 and dividing by
            // Stopwatch.Frequency gives milliseconds.
            labelMaxT0.Text = " Max T0: " + ((MaxT0 * 1000.0 / Stopwatch.Frequency).ToString("f2")+" ms");
        }

        private void cBHistogram_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling either way clears both histograms and the sample counter. The maxima are
            // reset only when the option is switched off.
            histcnt = 0;
            for (int i = 0; i < histdT.Length; i++) histdT[i] = 0;
            for (int i = 0; i < histT0.Length; i++) histT0[i] = 0;
            if (!cBHistogram.Checked) 
            {   labelHist.Text = "no histogram";
                MaxT0 = 0.0;
                MaxdT = 0.0;
                butDrawHist.Enabled = false;
                butDrawHistDt.Enabled = false;
            }
            else
            {   butDrawHist.Enabled = true;
                butDrawHistDt.Enabled = true;
            }
        }
        private void butDrawHistDt_Click(object sender, EventArgs e)
        {
            // This gives the same listing as butDrawHist_Click, for histdT: bin i prints as i/100
            // ms, and the last bin is written without a trailing line break.
            tBLastValuesXr.Clear();
            int n = histdT.Length - 1;
            for (int i = 0; i < n; i++)
            {
                tBLastValuesXr.AppendText((i / 100.0) + " " + histdT[i] + CRLF);
            }
            tBLastValuesXr.AppendText((n / 100.0) + " " + histdT[n]);
            LOrtc.bottomtitle = " time in msec";
            LOrtc.legend = "Histogramm DT";
            int n2=meinMain.datatools.ConvertTB2ChartAdd(ref chart2D1, tBLastValuesXr, ref minmax, LOrtc);
            // MaxdT is also in Stopwatch ticks and is converted to milliseconds the same way.
            labelHist.Text = histcnt.ToString() + " Max: " + ((MaxdT * 1000.0 / Stopwatch.Frequency).ToString()+" ms");

        }
        #endregion
        //---
        private void nudSignalIn_ValueChanged(object sender, EventArgs e)
        {

        }

        private void nudChanDA_ValueChanged(object sender, EventArgs e)
        {
            // The fuzzy output channel follows the chosen D/A channel.
            nudOutFuz.Value=nudChanDA.Value;
        }

        private void BLoadFuz_Click(object sender, EventArgs e)
        {
            meinMain.frmFuzEdit.Show();
            // The editor form is shown first, then its own load handler runs with this click's
            // arguments.
            meinMain.frmFuzEdit.buttonLoadFuz_Click(sender,e);

        }

        private void butFuzEditor_Click(object sender, EventArgs e)
        {
            meinMain.frmFuzEdit.Show();
        }
        // Einlesen Controllerdefinition
        private void Bfztodf_Click_1(object sender, EventArgs e)
        {
            // All lines are read first. The expected format is the one butSaveIdentProc_Click
            // writes: title, order, b0 row, order rows of "a b", sample time.
            List<string> inl = new List<string>();
            if (openFileDialogFZPfc.ShowDialog() == DialogResult.OK)
            {   StreamReader inl2 = new StreamReader(openFileDialogFZPfc.FileName, System.Text.Encoding.Default);
                string rstr = "";
                while (rstr != null)
                {   rstr = inl2.ReadLine();
                    if (rstr != null)
                    {
                        inl.Add(rstr);
                    }
                }
                inl2.Close();
                int n, i;
                n = inl.Count;
                string[] hs = new string[filtnb];
                labPFCfile.Text = Path.GetFileName(openFileDialogFZPfc.FileName);
                // Orders above 4 are rejected. The check below needs order + 4 lines: title,
                // order, the b0 row, order coefficient rows and the sample time.
                Dmgrad = Convert.ToInt32(inl[1]);
                if (Dmgrad <= 4)
                {
                    for (i = 0; i < tetaPFC.Length; i++) tetaPFC[i] = 0;
                    if (Dmgrad + 4 > n) MessageBox.Show(meinMain.fdigfilt.wrongfileformat);
                    else
                    {   dataGridView1.RowCount = Dmgrad+1;
                        meinMain.datatools.Str2NString(inl[2], ref hs, ' ');
                        // A nonzero b0 triggers a message but is still stored at tetaPFC[order +
                        // 1].
                        if (hs[1] != "0")
                        { 
                            MessageBox.Show(meinMain.fcontrdes.b0notpossible); 
                            meinMain.ConvertToDouble(hs[1], ref tetaPFC[Dmgrad + 1]);
                        }
                        else tetaPFC[Dmgrad + 1]=0.0;  // only PT1 ermöglichen
                        for (i = 3; i <= Dmgrad + 2; i++)
                        {
                            meinMain.datatools.Str2NString(inl[i], ref hs, ' ');
                            dataGridView1.Rows[i - 2].Cells[0].Value = hs[0];
                            
                            meinMain.ConvertToDouble(hs[0], ref tetaPFC[i - 2]);
                            dataGridView1.Rows[i - 2].Cells[1].Value = hs[1];
                            meinMain.ConvertToDouble(hs[1], ref tetaPFC[i - 1 + Dmgrad]);
                        }
                        // After the loop i equals order + 3, the index of the sample-time line;
                        // numTimeInterval shows that time in milliseconds.
                        meinMain.ConvertToDouble(inl[i], ref t0rtc);
                        numTimeInterval.Value = (decimal)(t0rtc * 1000);
                    }

                    // Orders up to 2 are turned back into K and time constants and select the
                    // matching PFC model (PT1, 2PT1 or IT1). Orders 3 and 4 only select rBFZ2 and
                    // set the type label.
                    if (Dmgrad <= 2)
                    {   // PFC Parameter nur für PT1, 2PT1 und IT1 bestimmen
                        double KL=0.0, T1L=0.0, T2L=0.0;
                        string TyId = "";
                        string tpid = "";
                        meinMain.datatools.kt_aus_tetab0(ref KL, ref T1L, ref T2L, t0rtc, tetaPFC, Dmgrad, ref TyId, ref tpid);
                        labelTyp.Text = "Type=  " + TyId;
                        if (TyId == "PT1")
                        {
                            tBnumKmPT1.Text = KL.ToString("f5"); tBnumT1PT1.Text = T1L.ToString("f5");
                            rBPT1Bay.Checked = true;
                        }
                        else if (TyId == "2PT1")
                        {
                            tBnumKm2PT1.Text = KL.ToString("f5"); tBnumT12PT1.Text = T1L.ToString("f5"); tBnumT22PT1.Text = T2L.ToString("f5");
                            rBFZ2.Checked = true;
                        }
                        else if (TyId == "IT1")
                        {
                            tBnumKIT1.Text = KL.ToString("f5"); tBnumTIT1.Text = T1L.ToString("f5");
                            rBIT1PFC.Checked = true;
                            
                        }
                    }
                    else if (Dmgrad == 3)
                    {   rBFZ2.Checked = true;
                        labelTyp.Text = "DB bay n=3 ";
                    }
                    else
                    {
                        rBFZ2.Checked = true;
                        labelTyp.Text = "DB bay n=4 ";
                    }
                }
                else MessageBox.Show(nlarger2notpossible);
            }
        }
        //
        // Aktivieren des Prozessfilters
        private void cBPFCFilteractive_CheckedChanged(object sender, EventArgs e)
        {
            double k=0.0, tf=0.0;
            // The coefficients are a1 = -exp(-T0/Tf) and b1 = k·(1 + a1), so the static gain b1/(1
            // + a1) equals k. Example with T0 = 0.01 and Tf = 0.1: a1 ≈ -0.9048 and b1 ≈ 0.0952·k.
            if (cBPFCFilteractive.Checked && rBFZ2.Checked)
            {   meinMain.ConvertToDouble(tBPFCprocessFiltK.Text, ref k);
                meinMain.ConvertToDouble(tBPFCprocessFiltT.Text, ref tf);
                fPFCfiltA1 = -Math.Exp(-t0rtc / tf);
                fPFCfiltB1 = k * (1.0 + fPFCfiltA1);
            }
            else
            {   fPFCfiltA1 = 0.0; fPFCfiltB1 = 1.0;
            }

        }
        //
        private void cbIdentificationActive_CheckedChanged(object sender, EventArgs e)
        {
            // Adaptation can be enabled only while identification is on; switching identification
            // off also unchecks adaptation.
            if (cbIdentificationActive.Checked)
            {
                cbAdaptionActive.Enabled = true;
                chart2D2.Visible = true;
                if (rbIdeal.Checked) MessageBox.Show(Identsensfulreal);
            }
            else
            {
                cbAdaptionActive.Checked = false;
                cbAdaptionActive.Enabled = false;
                chart2D2.Visible = false;
            }
        }

        private void PFCmodPT1delay_ValueChanged(object sender, EventArgs e)
        {
            // The PT1 model delay is stored as a whole number of samples.
            dPFCm = (int)PFCmodPT1delay.Value;
        }

        private void PFCmod2PT1Delay_ValueChanged(object sender, EventArgs e)
        {
            dPFCm2 = (int)PFCmod2PT1Delay.Value;
        }
        //
        private void buttonActPFCChanges_Click(object sender, EventArgs e)
        {
            calcPFC_Parameters();
        }

        private void nudDelayDBC_ValueChanged(object sender, EventArgs e)
        {
            d_DBC = (int)nudDelayDBC.Value;
        }
        //
        private void gb2PT1_Enter(object sender, EventArgs e)
        {

        }
        //
        private void butUnitStep_Click(object sender, EventArgs e)
        {
            tbAmp.Text = "1";
            tbUoff.Text = "0";
        }
        //
        private void numPoints_ValueChanged(object sender, EventArgs e)
        {
            // After nUD1_2_5 adjusts the value, the pulse length becomes half the point count,
            // truncated: 1001 points give 500.
            meinMain.nUD1_2_5(numPoints, 1.0, 50000.0);
            double hh1 = (double)numPoints.Value / 2.0;
            tbPulse.Text = Math.Truncate(hh1).ToString();
        }

        private void butInitSimul_Click(object sender, EventArgs e)
        {
            
            // For hardware simulation the simulator filter is re-initialised. For NI-DAQmx the run
            // is stopped and then the DAQ form's zero handler is called.
            if(meinMain.hardwareSimulationToolStripMenuItem.Checked) 
                meinMain.frmSimul.initFilter();
            if (meinMain.toolStripMenuItemNIDAQmx.Checked)
            {   buttonStop_Click(null, null);
                meinMain.frmDACmx.butZero_Click(null, null);
            }


        }

        private void FormAdaptControl_Activated(object sender, EventArgs e)
        {
            // The init button is offered only when simulation or NI-DAQmx is the selected device.
            if (meinMain.hardwareSimulationToolStripMenuItem.Checked||meinMain.toolStripMenuItemNIDAQmx.Checked)
                butInitSimul.Visible = true;
            else

                butInitSimul.Visible = false;
        }

        private void butDelToContr_Click(object sender, EventArgs e)
        {
            // The RLS identification delay is copied into all three controller delay settings, so
            // model and controllers use the same dead time.
            nudDelayDBC.Value = nuDDelayRLSIdent.Value;
            PFCmod2PT1Delay.Value = nuDDelayRLSIdent.Value ;
            PFCmodPT1delay.Value = nuDDelayRLSIdent.Value;
        }

        private void groupBox9_Enter(object sender, EventArgs e)
        {

        }
        #region Identifikation Parameter Einstellungen
        private void rBslow_CheckedChanged(object sender, EventArgs e)
        {
 
                // Each preset writes its factor into the box and parses it into wichtung: 0.999
                // for slow, 0.99 for medium, 0.95 for fast.
                tBVFident.Text = "0.999";
                meinMain.ConvertToDouble(tBVFident.Text, ref wichtung);
 
        }

        private void rBfast_CheckedChanged(object sender, EventArgs e)
        {
            tBVFident.Text = "0.95";
            meinMain.ConvertToDouble(tBVFident.Text, ref wichtung);
        }

        private void rBmedium_CheckedChanged(object sender, EventArgs e)
        {
            tBVFident.Text = "0.99";
            meinMain.ConvertToDouble(tBVFident.Text, ref wichtung);
        }
        #endregion
        #region Kaskadenregelung
        //  berechnet Allpol für konventionelle gerechnete Kaskaderegelung
        private void butCalcCasc_Click(object sender, EventArgs e)
        {
            // q0ac takes Ka directly; q1ic = -Ki and q0ic = Ki·(1 + T0/Tn). Example with Ki = 2,
            // T0 = 0.01 and Tn = 0.1: q1ic = -2 and q0ic = 2.2.
            double p = 0.0;
            meinMain.ConvertToDouble(tBKa.Text, ref p);
            q0ac = p;
            meinMain.ConvertToDouble(tBKi.Text, ref p);
            q1ic = -p;
            meinMain.ConvertToDouble(tBTn.Text, ref p);
            q0ic = -q1ic*(1.0+t0rtc/p);

        }
        #endregion
        #region Voreinstellungen Photoinduktives Labor für zu führende Streckenparmeter
        //-- Voreinstellungen für Controller im PhoInduktiv Lab  -----
        private void rBAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            // Basic mode hides the advanced controls and switches to tab 1; rBPFCcon stays visible
            // in both modes.
            if (rBAdvanced.Checked)
            {
                groupBox13.Visible = true;
                rBPFCcon.Visible = true;
                rBFuzzy.Visible = true;
                grBoxInitPI.Visible = true;
                rbImpulsAutostop.Visible = true;
                advanced = true;
            }
            else
            {
                groupBox13.Visible = false;
                Tabs.SelectedIndex = 1;
                rbImpulsAutostop.Visible = false;
                rBPFCcon.Visible = true;
                rBFuzzy.Visible = false;
                grBoxInitPI.Visible = false;
                advanced = false;
            }
        }
        #endregion
        #region Thermostrecken für PhoInduk
        public double templin(double x)
         {
            //-------described with CPolyfit into n=6-Polynom  with  x as t/300
            double[] polyc= new double[]{0.036062155824614, 1.6671935360783, -0.1433015755851, -0.13578444411253, 0.050573991064708, -0.0063151177921761, 0.00026915715662378};
              // x is clamped to 0..10 and the degree-6 polynomial is evaluated in Horner form, so
              // inputs outside the range return the end values; x = 0 returns polyc[0].
              double temp, valuep,limx;
              limx = x;
              if (limx < 0.0)
                  limx = 0.0;
              if (limx > 10.0)
                   limx = 10.0;
              //  simulation via polynomial
              temp = polyc[6] * limx + polyc[5];
              temp = temp * limx + polyc[4];
              temp = temp * limx + polyc[3];
              temp = temp * limx + polyc[2];
              temp = temp * limx + polyc[1];
              valuep = temp * limx + polyc[0];
              return valuep;
         }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when managed resources are being released; the base form
            // then finishes its own disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }//classend
}//namspaceend
