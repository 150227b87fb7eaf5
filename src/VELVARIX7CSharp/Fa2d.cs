/*
 * Converts the analog filter held in the main form's analog filter window into a digital filter
 * for a design sampling time To, by trapezoidal (bilinear) or rectangular integration. The five
 * text fields all edit one shared value, t0des. Each commit, on Leave or Enter, parses its field,
 * recomputes t0des and redisplays every field through outfreq. ToolBOK_Click reads the factor
 * table and gain from the analog form, multiplies the factors into two coefficient polynomials and
 * hands them as a string list to the digital filter form. Closing only hides the form, so t0des
 * persists between uses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VELVARIX7CSharp
{
    public partial class Fa2d : Form
    {
        /// <summary>
        /// Design sampling time To in seconds, starting at 0.1. Every field on the form is derived
        /// from it, and ToolBOK_Click uses it in every coefficient.
        /// </summary>
        double t0des;
        double FAkaf;   //der im Nenner des digitalen Filters auftretende Vorfaktor (c0=1 hier)

        /// <summary>
        /// Main form, through which the analog filter data is read and the digital filter, the step
        /// response run field and a tool button are updated.
        /// </summary>
        FormMain meinMain;
        /// <summary>
        /// Help window created once in the constructor and shown again on each help click.
        /// </summary>
        Finfoa2d fa2dinfo;

        public Fa2d(FormMain mm)
        {
            InitializeComponent();
            meinMain = mm;       // access FormMain
            // Set before outfreq so the fields open showing 0.1 s and its derived frequencies.
            t0des = 0.1;
            outfreq();
            fa2dinfo = new Finfoa2d();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
             
        }

        /// <summary>
        /// Used for the (wr·To)² terms of the second-order factors.
        /// </summary>
        private double sqr(double x)
        {
            return x * x;
        }

        /// <summary>
        /// Builds two polynomials in x, with the array index as the power of x; the substitutions
        /// below take x as one sample of delay. The first FAaktnr first-order and FAaktnc
        /// second-order factors go into a, and the FAaktpr and FAaktpc factors that follow go into
        /// b. Each factor becomes a short polynomial in x and is multiplied in from the top index
        /// down, so lower coefficients are still unchanged when they are read. b keeps b[0] = 1,
        /// and the constant each b factor is divided by is gathered in ga and multiplied into a.
        /// </summary>
        private void ToolBOK_Click(object sender, EventArgs e)
        {
            int i, j, k, L1, L2;
            int L = 0;
            // Total degree, with each second-order factor adding two, so indices 0..aktmax hold
            // every coefficient. Example: one first-order and one second-order factor for a plus
            // one second-order factor for b give aktmax 5.
            int aktmax =
                 meinMain.fanalogfilter.FAaktnr
                + 2 * meinMain.fanalogfilter.FAaktnc
                + meinMain.fanalogfilter.FAaktpr
                + 2 * meinMain.fanalogfilter.FAaktpc;


            //allokiere Arrays
            double[] b = new double[aktmax + 1];       // fuer den Zaehler
            double[] a = new double[aktmax + 1];       // fuer den Nenner
            // Row i holds factor i in columns 1 and 2; row 0 and column 0 are not used.
            double[,] ed = new double[aktmax + 1, 3];  // zwischengespeicherte Daten im lin. Analogfilter

            //es muss sichergestellt sein, dass der Abtastabstand auch akzeptiert wird, wenn der Focus noch nicht
            //den Control verlassen hat
            Et0des_Leave(sender, e);

            // Daten  umspeichern
            meinMain.ConvertToDouble(meinMain.fanalogfilter.EK.Text, ref FAkaf);

            // Grid row i-1 fills ed row i, in the order the loops consume them: FAaktnr rows, then
            // FAaktnc, FAaktpr and FAaktpc rows. Each second-order factor uses one row with both
            // columns.
            for (i = 1; i <= meinMain.fanalogfilter.FAaktmaxi; i++)
            {
                meinMain.ConvertToDouble(meinMain.fanalogfilter.StringGrid1.Rows[i - 1].Cells[1].Value.ToString(), ref ed[i, 1]);
                meinMain.ConvertToDouble(meinMain.fanalogfilter.StringGrid1.Rows[i - 1].Cells[2].Value.ToString(), ref ed[i, 2]);
            }

            for (i = 1; i <= meinMain.fanalogfilter.FAaktmaxi; i++)
            {
                    b[i] = 0.0;
                    a[i] = 0.0;
            }
 
             
            // Both polynomials start as the constant 1, so each factor multiplied in builds on it.
            b[0] = 1.0;   a[0] = 1.0;
            double s, wr, ga, d1, d2, d3;


            // Trapezintegration
            if (rBtrapezoidal.Checked)
            {   // () fuer 1. Ordnung reelle Polynome)

                   k = 0;



                for (i = 1; i <= meinMain.fanalogfilter.FAaktnr; i++)
                {
                    wr = ed[i + k, 1];
                    // Substituting p = (2/To)(1 - x)/(1 + x) in 1 + wr·p and multiplying by (1 +
                    // x) gives d1 + d2·x. Example: wr = 0.1 and To = 0.1 give d1 = 3 and d2 = -1,
                    // so a = [3, -1]. The (1 + x) factors left out here are restored by the
                    // balancing step below.
                    d1 = 1.0 + 2.0 * wr / t0des;
                    d2 = 1.0 - 2.0 * wr / t0des;
                    // Assigned rather than accumulated, because the top coefficient is still zero
                    // while the degree built so far is below aktmax.
                    a[aktmax] = a[aktmax - 1] * d2;
                    for (j = aktmax - 1; j >= 1; j--)
                        a[j] = a[j] * d1 + a[j - 1] * d2;
                    a[0] = a[0] * d1;
                   }

            // (**) fuer 2. Ordnung reelle Polynome

                 k = meinMain.fanalogfilter.FAaktnr;
                    
                for (i = 1; i <= meinMain.fanalogfilter.FAaktnc; i++)
                {   // (**) fuer 2. Ordnung
                    s = ed[i + k, 1];
                    wr = ed[i + k, 2];
                    // The same substitution in 1 + 2·s·p/wr + (p/wr)², multiplied by (1 + x)²,
                    // gives d1 + d2·x + d3·x².
                    d1 = 1.0 + 4.0 * s / wr / t0des + 4.0 / sqr(wr * t0des);
                    d2 = 2.0 - 8.0 / sqr(wr * t0des);
                    d3 = 1.0 - 4.0 * s / wr / t0des + 4.0 / sqr(wr * t0des);
                    a[aktmax] = a[aktmax - 2] * d3;
                    // Skipped when aktmax is 2, where index aktmax - 3 would be -1. a[1] is then
                    // set by the line after the loop.
                    if (aktmax > 2) a[aktmax - 1] = a[aktmax - 3] * d3 + a[aktmax - 2] * d2;
                    for (j = aktmax - 2; j >= 2; j--)
                        a[j] = a[j] * d1 + a[j - 1] * d2 + a[j - 2] * d3;
                    a[1] = a[1] * d1 + a[0] * d2;
                    a[0] = a[0] * d1;
                }
                    

            k += meinMain.fanalogfilter.FAaktnc;
            // ga starts from the gain read from EK and gathers the reciprocal of each b factor's
            // constant term; it is applied to all of a afterwards.
            ga = FAkaf; // (#) 2. Faktor fuer den Nenner

            for (i = 1; i <= meinMain.fanalogfilter.FAaktpr; i++)
            {
                wr = ed[i + k, 1];
                // Dividing by the constant term keeps b[0] at 1, since these loops never write
                // b[0]. Example: wr = 0.1 and To = 0.1 give d1 = 1/3 and d2 = -1/3, so b = [1,
                // -1/3] and ga becomes FAkaf/3.
                d1 = 1.0 / (1.0 + 2.0 * wr / t0des);
                d2 = (1.0 - 2.0 * wr / t0des) * d1;
                ga *= d1;
                b[aktmax] = b[aktmax - 1] * d2;
                for (j = aktmax - 1; j >= 1; j--)
                    b[j] = b[j] + b[j - 1] * d2;
            }
            k += meinMain.fanalogfilter.FAaktpr;

            for (i = 1; i <= meinMain.fanalogfilter.FAaktpc; i++)
            {
                s = ed[i + k, 1];
                wr = ed[i + k, 2];
                // Second-order factor normalized the same way, so its constant term 1 leaves b[0]
                // unchanged.
                d1 = 1.0 / (1.0 + 4.0 * s / wr / t0des + 4.0 / sqr(wr * t0des));
                d2 = d1 * (2.0 - 8.0 / sqr(wr * t0des));
                d3 = d1 * (1.0 - 4.0 * s / wr / t0des + 4.0 / sqr(wr * t0des));
                ga *= d1;
                b[aktmax] = b[aktmax - 2] * d3;
                if (aktmax > 2) b[aktmax - 1] = b[aktmax - 3] * d3 + b[aktmax - 2] * d2;
                for (j = aktmax - 2; j >= 2; j--)
                    b[j] = b[j] + b[j - 1] * d2 + b[j - 2] * d3;
                b[1] = b[1] + b[0] * d2;
            }

            // Applies the gain and every b normalization constant to each a coefficient, after all
            // factors are in.
            for (i = 0; i <= aktmax; i++)
                a[i] = a[i] * ga;  // noch im Nenner der Ausdruecke auftretende konstante Faktoren

            // L1 and L2 are the degrees of a and b, and each trapezoid factor left out one (1 + x)
            // per degree. Only the difference remains, so the lower-degree polynomial is
            // multiplied by (1 + x) that many times; adding the previous coefficient from the top
            // down does this multiplication. Example: L1 = 1 and L2 = 2 run one pass on a.
            L1 = meinMain.fanalogfilter.FAaktnr + 2 * meinMain.fanalogfilter.FAaktnc;
            L2 = meinMain.fanalogfilter.FAaktpr + 2 * meinMain.fanalogfilter.FAaktpc;

            if (L2 == L1) L = L2;
            else if (L2 > L1)
            {
                L = L2;
                for (i = L1; i <= L2 - 1; i++)
                {
                    a[aktmax] = a[aktmax - 1];
                    for (j = aktmax - 1; j >= 1; j--)
                        a[j] += a[j - 1];
                }

            }
            else
            {
                L = L1;
                for (i = L2; i <= L1 - 1; i++)
                {
                    b[aktmax] = b[aktmax - 1];
                    for (j = aktmax - 1; j >= 1; j--)
                        b[j] += b[j - 1];
                }

            }


            }

            // Rechteckintegration durchfuehren
            if (rBRectangular.Checked)
            {   // () fuer 1. Ordnung reelle Polynome)

                k = 0;



                for (i = 1; i <= meinMain.fanalogfilter.FAaktnr; i++)
                {
                    wr = ed[i + k, 1];
                    // The backward difference p = (1 - x)/To in 1 + wr·p gives d1 + d2·x directly,
                    // with no (1 + x) term. Example: wr = 0.1 and To = 0.1 give a = [2, -1].
                    d1 = 1.0 + wr / t0des;
                    d2 = -wr / t0des;
                    a[aktmax] = a[aktmax - 1] * d2;
                    for (j = aktmax - 1; j >= 1; j--)
                        a[j] = a[j] * d1 + a[j - 1] * d2;
                    a[0] = a[0] * d1;
                }

                // (**) fuer 2. Ordnung reelle Polynome

                k = meinMain.fanalogfilter.FAaktnr;

                for (i = 1; i <= meinMain.fanalogfilter.FAaktnc; i++)
                {   // (**) fuer 2. Ordnung
                    s = ed[i + k, 1];
                    wr = ed[i + k, 2];
                    // The same backward difference in 1 + 2·s·p/wr + (p/wr)² gives these three
                    // coefficients of 1, x and x².
                    d1 = 1.0 + 2.0 * s / wr / t0des + 1.0 / sqr(wr * t0des);
                    d2 = -2.0 * s / wr / t0des - 2.0 / sqr(wr * t0des);
                    d3 = 1.0 / sqr(wr * t0des);
                    a[aktmax] = a[aktmax - 2] * d3;
                    if (aktmax > 2) a[aktmax - 1] = a[aktmax - 3] * d3 + a[aktmax - 2] * d2;
                    for (j = aktmax - 2; j >= 2; j--)
                        a[j] = a[j] * d1 + a[j - 1] * d2 + a[j - 2] * d3;
                    a[1] = a[1] * d1 + a[0] * d2;
                    a[0] = a[0] * d1;
                }


                k += meinMain.fanalogfilter.FAaktnc;
                ga = FAkaf; // (#) 2. Faktor fuer den Nenner

                for (i = 1; i <= meinMain.fanalogfilter.FAaktpr; i++)
                {
                    wr = ed[i + k, 1];
                    // Normalized as in the trapezoid branch, so b[0] stays 1 and ga collects the
                    // divisor.
                    d1 = 1.0 / (1.0 + wr / t0des);
                    d2 = -wr / t0des * d1;
                    ga *= d1;
                    b[aktmax] = b[aktmax - 1] * d2;
                    for (j = aktmax - 1; j >= 1; j--)
                        b[j] = b[j] + b[j - 1] * d2;
                }
                k += meinMain.fanalogfilter.FAaktpr;

                for (i = 1; i <= meinMain.fanalogfilter.FAaktpc; i++)
                {
                    s = ed[i + k, 1];
                    wr = ed[i + k, 2];
                    d1 = 1.0 / (1.0 + 2.0 * s / wr / t0des + 1.0 / sqr(wr * t0des));
                    d2 = d1 * (-2.0 * s / wr / t0des - 2.0 / sqr(wr * t0des));
                    d3 = d1 * (1.0 / sqr(wr * t0des));
                    ga *= d1;
                    b[aktmax] = b[aktmax - 2] * d3;
                    if (aktmax > 2) b[aktmax - 1] = b[aktmax - 3] * d3 + b[aktmax - 2] * d2;
                    for (j = aktmax - 2; j >= 2; j--)
                        b[j] = b[j] + b[j - 1] * d2 + b[j - 2] * d3;
                    b[1] = b[1] + b[0] * d2;
                }

               for (i = 0; i <= aktmax; i++)
                    a[i] = a[i] * ga;  // noch im Nenner der Ausdruecke auftretende konstante Faktoren

                L1 = meinMain.fanalogfilter.FAaktnr + 2 * meinMain.fanalogfilter.FAaktnc;
                L2 = meinMain.fanalogfilter.FAaktpr + 2 * meinMain.fanalogfilter.FAaktpc;

                // No balancing is done, since this method adds no (1 + x) factors. L is the larger
                // degree, and coefficients above the smaller polynomial's degree are still zero.
                if (L2 < L1) L = L1;
                else L = L2;

        }


            // Abspeichern und Weitergeben an den Digitalfilterdialog

            List<string> sl = new List<string>();

            // List format: the title, the order L, "1 a0", then L lines "b[i] a[i]", To, 0 sample
            // delays and the analog dead time. Only indices 0 to L are written.
            sl.Add("Converted from analog Filter " + labelActFilter.Text);
            sl.Add(L.ToString());
            // Written as the literal 1, which matches b[0] because the normalization never changes
            // it.
            sl.Add("1 " + a[0].ToString());
            for (i = 1; i <= L; i++)
            {
                sl.Add(b[i].ToString() + " " + a[i].ToString());
            }
            sl.Add (t0des.ToString() );
            sl.Add("0");
            sl.Add(meinMain.fanalogfilter.FAtzaf.ToString());
            // Copies To into the step response form's run field and enables ToolButton19SR.
            meinMain.fstepresp.Et0run.Text = t0des.ToString();
            meinMain.fdigfilt.copyList2DigitalFilterForm(sl);
            meinMain.ToolButton19SR.Enabled = true;



            // Hidden rather than closed, so the form and t0des remain for the next call.
            this.Hide();
        }




        private void ToolBinfo_Click(object sender, EventArgs e)
        {
            fa2dinfo.Show();  
        }



        private void ToolBCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }


        /// <summary>
        /// Replaces the designer's English captions with German ones. For the tool buttons, only
        /// the tooltips change.
        /// </summary>
        public void deutsch()
        {
            this.Text = "Modifiziere digitales Filter";
            Label1.Text = "Analoges Filter";
            label4.Text = "Abtastfrequenz fo";
            label6.Text = "Shannongrenze fo/2";
            label8.Text = "Abtastkreisfrequenz wo";
            label10.Text = "Shannongrenze wo/2";
            Designt0.Text = "Entwurfsabtastzeit To";
            Warning.Text = "Berechnung zerst" + '\u00f6' + "rt altes digitales Filter ! ";
            checkBox1.Text = "Keine obige Warnung mehr";
            groupBox1.Text = "Methode";
            rBRectangular.Text = "Rechteckintegration";
            rBtrapezoidal.Text = "Trapezint. (bilin.)";
            ToolBCancel.ToolTipText = "Schlie" + '\u00df' + "e ohne Berechnung";
            ToolBinfo.ToolTipText = "Hinweis zu den Konversionsmethoden";
            ToolBOK.ToolTipText = "Schlie" + '\u00df' + "e mit Berechnung der dig. Filterkoeffizienten";
        }

        // berechnet und gibt die Frequenzen aus
        private void outfreq()
        {
            // Example: To = 0.1 shows fo = 10, fo/2 = 5, wo = 2π/0.1 ≈ 62.83 and wo/2 ≈ 31.42.
            Et0des.Text = t0des.ToString();
            Efo.Text = (1.0 / t0des).ToString();
            Efo2.Text = (1.0 / t0des / 2.0).ToString();
            Ewo.Text = (2.0 * Math.PI / t0des).ToString();
            Ewo2.Text = (Math.PI / t0des).ToString();
        }

// Leave fuer jedes Eingabefeld erforderlich, da sonst ctrl-S (=speichern) zu unzulaessigen Ergebnissen fuehren kann
        private void Et0des_Leave(object sender, EventArgs e)
        {
            // Parses the typed To, then redisplays all fields, this one included, from the stored
            // value.
            meinMain.ConvertToDouble(Et0des.Text, ref t0des);
            outfreq();
        }

        private void Efo_Leave(object sender, EventArgs e)
        {
            // frac is seeded with the current frequency, so if ConvertToDouble leaves its ref
            // argument unchanged, t0des comes back as its old value. Example: entering 20 Hz sets
            // To to 0.05 s.
            double frac = 1.0 / t0des;
            meinMain.ConvertToDouble(Efo.Text, ref frac);
            t0des = 1.0 / frac;
            outfreq();
        }

        //damit das globale t0d nicht vollends zerstoert wird
        private void Ewo_Leave(object sender, EventArgs e)
        {
            // Same pattern with wo = 2π/To; entering 62.83 gives To ≈ 0.1.
            double frac = 2.0 * Math.PI / t0des;
            meinMain.ConvertToDouble(Ewo.Text, ref frac);
            t0des = 2.0 * Math.PI / frac;
            outfreq();
        }


        private void Efo2_Leave(object sender, EventArgs e)
        {
            // fo/2 equals 0.5/To, so the inverse is 0.5/frac; entering 10 gives To = 0.05.
            double frac = 1.0 / t0des / 2.0;
            meinMain.ConvertToDouble(Efo2.Text, ref frac);
            t0des = 0.5 / frac;
            outfreq();
        }

        private void Ewo2_Leave(object sender, EventArgs e)
        {
            // wo/2 equals π/To and is inverted the same way.
            double frac = Math.PI / t0des;
            meinMain.ConvertToDouble(Ewo2.Text, ref frac);
            t0des = Math.PI / frac;
            outfreq();
        }

        private void Fa2d_Activated(object sender, EventArgs e)
        {
          
        }

        private void Et0des_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the field at once, as leaving it would.
            if (e.KeyChar == '\r') Et0des_Leave(sender, e);
        }


        private void Efo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Efo_Leave(sender, e);

        }

        private void Efo2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Efo2_Leave(sender, e);

        }

        private void Ewo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Ewo_Leave(sender, e);

        }

        private void Ewo2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Ewo2_Leave(sender, e);

        }

        private void Fa2d_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close and hiding keeps this instance and its t0des for the next time
            // it is shown.
            e.Cancel = true;
            this.Hide();
        }

  
    }
}
