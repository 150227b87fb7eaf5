/*
 * Fits a parametric model, chosen by radio buttons and evaluated through funk_ableit, to the
 * measured curve held as curve 0 of chart2D1, and draws the model as curve 1. readidentparam loads
 * the model type and the values in the parameter boxes into the shared 1-based array parameter.
 * ButtonInitVal_Click estimates start values from the shape of the curve, and ButtonOptimize_Click
 * refines them by damped least-squares steps built on the normal equations that berechne_y_a_sum
 * accumulates into ata and q. Both finish through writeresulttoparbox and
 * BitBtnDrawIdentCurve_Click, which redraw the model and report the error sumproz. Other handlers
 * load curve data, convert between two forms of four controller parameters, open the save window
 * and hide the form instead of closing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO; 
namespace idregress
{
	public partial class F_Regress : Form
    {
          #region readidentparam()
        /// <summary>
        /// Sets regrtyp and the default anzparam from the checked model button; if no button is
        /// checked, both keep their previous values. All seven boxes are then parsed into
        /// parameter[1..7] whatever anzparam is, and index 0 is not used. Every evaluation path
        /// calls this first, because funk_ableit reads both regrtyp and parameter.
        /// </summary>
        private void readidentparam()
        {
            if (rbpt1.Checked) {regrtyp = "PT1"; anzparam = 4;}
            if (rbit1.Checked) { regrtyp = "IT1"; anzparam = 4; }
            if (rbpt2.Checked) { regrtyp = "PT2"; anzparam = 5; }
            if (rb2pt1.Checked) { regrtyp = "2PT1"; anzparam = 5; }
            if (rbpoly.Checked) { regrtyp = "poly"; anzparam = 7; }
            if (rbexp.Checked) { regrtyp = "ex"; anzparam = 3; }
            if (rbhyp1.Checked) { regrtyp = "pol2"; anzparam = 4; }
            if (rbhyp2.Checked) { regrtyp = "pol3"; anzparam = 5; }
            if (rbpid.Checked) { regrtyp = "pid"; anzparam = 5; }
            if (rBI2T1.Checked) { regrtyp = "i2t1"; anzparam = 5; }
            if (rB3PT1.Checked) { regrtyp = "3pt1"; anzparam = 6; }
 
            meinMain.ConvertToDouble(par1.Text, ref parameter[1]);
            meinMain.ConvertToDouble(par2.Text, ref parameter[2]);
            meinMain.ConvertToDouble(par3.Text, ref parameter[3]);
            meinMain.ConvertToDouble(par4.Text, ref parameter[4]);
            meinMain.ConvertToDouble(par5.Text, ref parameter[5]);
            meinMain.ConvertToDouble(par6.Text, ref parameter[6]);
            meinMain.ConvertToDouble(par7.Text, ref parameter[7]);
        }
        #endregion
        #region writeresulttoparbox
        /// <summary>
        /// Writes parameters and the error with 14 significant digits ("G14"), so a later
        /// readidentparam gets back nearly the same doubles. It also shows the iteration count
        /// itact, in the steps box and in the status line.
        /// </summary>
        private void writeresulttoparbox()
        {
            par1.Text = parameter[1].ToString("G14");
            par2.Text = parameter[2].ToString("G14");
            par3.Text = parameter[3].ToString("G14");
            par4.Text = parameter[4].ToString("G14");
            par5.Text = parameter[5].ToString("G14");
            par6.Text = parameter[6].ToString("G14");
            par7.Text = parameter[7].ToString("G14");
            lssum.Text = sumproz.ToString("G14");
            steps.Text = itact.ToString();
            toolStripSL1.Text="s= "+sumproz.ToString("G14")+"   "+itact.ToString()+Strsteps;

        }
        #endregion
        #region berechne_y_a_sum
        /// <summary>
        /// For each of the first anzpunkte points of curve 0, funk_ableit gives the model value f
        /// and the partial derivatives aa[1..anzpar]. The residual y = measured - f is accumulated
        /// into ata (sum of aa[i]*aa[j], 0-based) and q (sum of aa[i]*y, 1-based). On return sumR
        /// holds the sum of squared residuals, and sumproz holds the RMS residual as a percentage
        /// of the mean model value. Example: four residuals of 1 give sumR 4 and RMS 1; with a mean
        /// f of 50, sumproz is 2. With withdraw set, the model curve is also redrawn.
        /// </summary>
        private void berechne_y_a_sum(int anzpar,int anzpunkte,bool withdraw) 
        {							
            double x = 0.0;
            double y = 0.0;
            double f = 0.0;
            int i = 0;
            int j = 0;
            int k = 0;
            double[] aa = new double[maxpar];
            double[] ww;
            double lsum = 0.0;
            double fsum = 0.0;
            lsum = 0;
            fsum = 0;
            // Clears only the anzpar-by-anzpar block of ata and q[1..anzpar], the entries the loop
            // below accumulates into.
            for (i = 1; i <= anzpar; i++) 
            {
                for (j = 1; j <= anzpar; j++) ata[i - 1, j - 1] = 0.0;
                q[i] = 0.0;
            }
            // With two curves present, the old model curve is removed so that the setPoint(1, ...)
            // calls below build it again from the current parameters.
            if (withdraw && chart2D1.Counter == 2) chart2D1.clearLast();
            for (k = 0; k < anzpunkte; k++)
            {
                ww = chart2D1.getPoint(0, k);
                x = ww[0];
                funk_ableit(x, parameter, regrtyp, ref f, aa);
                if (withdraw) chart2D1.setPoint(1, x, f);
                y = ww[1] - f;
                lsum += y * y;
                fsum += f;
                for (i = 1; i <= anzpar; i++)
                {
                    // Only the upper triangle is computed, and each entry is mirrored so ata stays
                    // symmetric.
                    for (j = i; j <= anzpar; j++)
                    {
                        ata[i - 1, j - 1] = ata[i - 1, j - 1] + aa[i] * aa[j];
                        ata[j - 1, i - 1] = ata[i - 1, j - 1];
                    }
                    q[i] = q[i] + aa[i] * y;
                } 
            }
            sumR = lsum;
            fsum = fsum / anzpunkte;
            if (withdraw) {chart2D1.startDrawing();}
            // A mean model value of exactly zero is replaced by a tiny value, so the division
            // below cannot fail; sumproz is then very large.
            if (fsum == 0) fsum = 0.0000000001;
            // The sign of sumproz follows the sign of the mean model value, which is why callers
            // compare Math.Abs(sumproz) with the tolerance.
            sumproz = 100 * Math.Sqrt(sumR / anzpunkte) / fsum;
        }
 
        #endregion
        #region Button "calculate"
        /// <summary>
        /// Requires exactly one measured curve once any old model curve is removed. It evaluates
        /// the model at every x of curve 0, stores the result as curve 1, lists x and y in Memo1 in
        /// invariant-culture text and widens the xminR..ymaxR bounds. It then sets the titles and
        /// recomputes the error without drawing again. The init and optimize handlers call it at
        /// the end to refresh the display.
        /// </summary>
        private void BitBtnDrawIdentCurve_Click(object sender, EventArgs e)
        {
            int i = 0;
            double x = 0.0;
            double y = 0.0;
            double[] aa = new double[maxpar];
            readidentparam();
  
            Memo1.Clear();
            // Removing the model curve first lets the Counter == 1 test succeed when a fit is
            // already shown.
            if (chart2D1.Counter == 2) chart2D1.clearLast();
            if (chart2D1.Counter == 1)//wenn genau eine Messkurve vorhanden ist
            {
                chart2D1.CurveNames[1] = identdata;

                // Uses the field anzpunkte as set by loading, init or optimize, not a count read
                // here, so it must match the points of curve 0.
                for (i = 0; i <= (anzpunkte - 1); i++)
                {
                    double[] ww = chart2D1.getPoint(0, i); x = ww[0];
                    funk_ableit(x, parameter, regrtyp, ref y, aa);
                    chart2D1.setPoint(1, x, y);
                    Memo1.AppendText(x.ToString(System.Globalization.CultureInfo.InvariantCulture) + "  " + y.ToString(System.Globalization.CultureInfo.InvariantCulture) + Environment.NewLine);
                    // The bounds are only widened here and never reset in this method.
                    if (x > xmaxR) xmaxR = x;
                    if (x < xminR) xminR = x;
                    if (y > ymaxR) ymaxR = y;
                    if (y < yminR) yminR = y;
                }
                chart2D1.autoScaling();
                chart2D1.startDrawing();
                chart2D1.TopTitle = identdata + "   " + DateTime.Now.ToString("F") + "    " + anzpunkte.ToString() + pts + "2" + cvs;
                string param;
                // Parameters 1 to 3 are always listed; nbDisPar decides how many of 4 to 7 follow,
                // as label=text pairs taken from the boxes as they are.
                param = lpar1.Text + "=" + par1.Text + ", " + lpar2.Text + "=" + par2.Text + ", " + lpar3.Text + "=" + par3.Text;
                if (nbDisPar >= 4) param = param + ", " + lpar4.Text + "=" + par4.Text;
                if (nbDisPar >= 5) param = param + ", " + lpar5.Text + "=" + par5.Text;
                if (nbDisPar >= 6) param = param + ", " + lpar6.Text + "=" + par6.Text;
                if (nbDisPar >= 7) param = param + ", " + lpar7.Text + "=" + par7.Text;
                chart2D1.BottomTitle = param;
                // withdraw is false because curve 1 was just drawn above; the call only refreshes
                // sumR and sumproz.
                berechne_y_a_sum(anzparam, anzpunkte, false);
                lssum.Text = sumproz.ToString("G14");
                TSData.Text = "ASCII Data " + Identified;
                TB15Save.Enabled = true;
                TabControl.SelectedIndex = 0;
                butCopyToMain.Enabled = true;
             }
             else MessageBox.Show(Rnocurve);
        }
        #endregion
        #region ButtonInit...
        /// <summary>
        /// With more than three points, derives start values from the shape of curve 0 for the
        /// current regrtyp and stores them in parameter. A type without a branch keeps the values
        /// read from the boxes. It then clears the slots above nbofpar.Maximum, shows the values
        /// and redraws through BitBtnDrawIdentCurve_Click.
        /// </summary>
        private void ButtonInitVal_Click(object sender, EventArgs e)
        {
            int i = 0;
            double xa= 0.0, ya= 0.0, yxa = 0.0, yintend= 0.0, xend= 0.0;
            double rate= 0.0, wert= 0.0;
            double tau= 0.0, poly = 0.0;
            double dypunktx= 0.0;
            double deltat = 0.0, delta = 0.0, deltax = 0.0;
            double n = 0.0, w = 0.0, tt = 0.0, x1a = 0.0, x0a = 0.0, xmt = 0.0;
            double tt1 = 0.0, t1 = 0.0, ym = 0.0, y1 = 0.0, y0 = 0.0, yend = 0.0, ss = 0.0;
            double vari = 0.0;

            readidentparam();
            anzpunkte = chart2D1.CurvePoints[0];
            if (chart2D1.Counter == 2) chart2D1.clearLast();

            toolStripSL1.Text = "Punkte der Kurve= " + anzpunkte.ToString();
            // Startwerte bestimmen, Vorbereitung PT1,IT1,2PT1
            if (anzpunkte > 3)
            {
                double[] w1, w2;
                // Uses the first point, the last point (xend, yend) and the first point past
                // xend/2, and rate is the total rise divided by the rise at that point. Example:
                // ya 0, yend 0.75 at xend 2, midpoint rise y1 0.5 gives rate 1.5, parameter[1] =
                // 0.5/0.5 = 1 and parameter[2] = -2/ln(0.25) ≈ 1.443.
                if (regrtyp == "PT1")
                {
                    w2 = chart2D1.getPoint(0, anzpunkte - 1);
                    w1 = chart2D1.getPoint(0, 0);
                    xend = w2[0];
                    ya = w1[1];
                    yend = w2[1];
                    ym = yend - ya;
                    i = 1;
                    // Starts at index 1 and stops one point after x passes xend/2 is reached, so
                    // w1 is the first point with x > xend/2.
                    do
                    {
                        w1 = chart2D1.getPoint(0, i);
                        i = i + 1;
                    }
                    while (w1[0] <= xend / 2);

                    xmt = w1[0];
                    y1 = w1[1] - ya;
                    rate = ym / y1;
                    // A rate close to 2 means half the rise happened at half the time; the
                    // toolinear message is shown and large values scaled by 100 are used instead
                    // of the formula.
                    if (Math.Abs(rate - 2) < 0.01)
                    {
                        MessageBox.Show(toolinear, "Info", MessageBoxButtons.OK);
                        parameter[1] = 100 * (yend - ya);
                        parameter[2] = 100 * xend;
                    }
                    else
                    {
                        parameter[1] = y1 / (2 - rate);
                        parameter[2] = -xend / Math.Log(1 - ym / parameter[1]);
                    }
                    parameter[3] = ya;
                }
                // Finds the first point whose y passes the midway value yintend, searching upward
                // or downward according to the sign of the total change. The slope from there to
                // the end becomes parameter[1], and parameter[2] is the x where a line with that
                // slope through the end point comes back to ya. Example: ya 0, yend 10 at xend 10,
                // crossing at xmt 5 gives wert 1 and parameter[2] 0.
                if (regrtyp == "IT1")
                {
                    w2 = chart2D1.getPoint(0, anzpunkte - 1);
                    xend = w2[0];
                    yend = w2[1];
                    w1 = chart2D1.getPoint(0, 0);
                    ya = w1[1];
                    yintend = ya + (yend - ya) / 2;
                    i = 1;
                    if (yend > ya)
                    {
                        do
                        {
                            w1 = chart2D1.getPoint(0, i);
                            i = i + 1;
                        }
                        while (w1[1] <= yintend);
                    }
                    else
                    {
                        do
                        {
                            w1 = chart2D1.getPoint(0, i);
                            i = i + 1;
                        }
                        while (w1[1] >= yintend);
                    }
                    xmt = w1[0];
                    // If the crossing is at or beyond the end, the parameters keep their read
                    // values.
                    if (xmt >= xend) MessageBox.Show(noresult, "Info", MessageBoxButtons.OK);
                    else
                    {
                        wert = (yend - yintend) / (xend - xmt);
                        parameter[2] = xend - (yend - ya) / wert;
                        parameter[1] = wert;
                        parameter[3] = ya;
                        parameter[4] = 0.0;
                    }
                }
                // wert is chosen so that wert*x*x/2 equals the total rise at xend. Example: rise 8
                // at xend 4 gives 2*8/16 = 1. parameter[2] always starts at 1.
                if (regrtyp == "i2t1")
                {
                    w2 = chart2D1.getPoint(0, anzpunkte - 1);
                    xend = w2[0];
                    yend = w2[1];
                    w1 = chart2D1.getPoint(0, 0);
                    ya = w1[1];

                    wert = (yend - ya) * 2.0 / xend / xend;
                    parameter[2] = 1.0;
                    parameter[1] = wert;
                    parameter[3] = ya;
                    parameter[4] = 0.0;

                }
                // Finds the peak ym and its position xmt, the final rise y1, and the first point
                // above 80% of the final rise. n is the relative overshoot of the peak over the
                // final value, and its logarithm sets parameter[2]. Example: peak rise 1.2 and
                // final rise 1 give n 0.2, w ≈ -1.609 and tt ≈ 0.456.
                if (regrtyp == "PT2")
                {
                    // A very low start value, so the first point always becomes the provisional
                    // maximum.
                    ym = -1000000000000000000000000000.0;
                    xmt = 0.0;
                    w1 = chart2D1.getPoint(0, 0);
                    ya = w1[1];
                    for (i = 0; i <= (anzpunkte - 1); i++)
                    {
                        w2 = chart2D1.getPoint(0, i);
                        if (ym < w2[1])
                        {
                            ym = w2[1];
                            xmt = w2[0];
                        }
                    }
                    ym = ym - ya;
                    w2 = chart2D1.getPoint(0, anzpunkte - 1);
                    y1 = w2[1] - ya;
                    y0 = y1 * 0.8;
                    i = 1;
                    do
                    {
                        w2 = chart2D1.getPoint(0, i);
                        i = i + 1;
                    }
                    while (w2[1] - ya <= y0);

                    x1a = w2[0];
                    // Extends the line through (x1a, y0) and the peak (xmt, ym) back to zero rise,
                    // giving the start offset x0a.
                    x0a = x1a - y0 / (ym - y0) * (xmt - x1a);
                    // Runs only when the peak differs from the final value by more than 1% of the
                    // peak; otherwise the values read from the boxes are kept.
                    if (Math.Abs((ym - y1) / ym) > 0.01)
                    {
                        n = ym / y1 - 1;
                        if (n > 0.0000000001) w = Math.Log(n);
                        else MessageBox.Show(noresult, "Info", MessageBoxButtons.OK);
                        tt = -w / Math.Sqrt(9.869604401089358 + w * w);
                        t1 = 3.141592653589793 / (xmt - x0a);
                        parameter[1] = y1;
                        parameter[2] = tt;
                        parameter[3] = t1 / Math.Sqrt(1 - tt * tt);
                        parameter[4] = ya;
                        parameter[5] = x0a;
                    }
                }
                // Scans consecutive pairs (i-1, i) for i from 1 to anzpunkte-2 for the steepest
                // slope: largest for a rising curve, smallest for a falling one. It keeps the left
                // point (xa, yxa) of that pair. tau is the time this tangent needs to cover the
                // total rise, and deltat is where it meets the level ya. Example: rise 10, slope 2
                // at (3, 4), ya 0 give tau 5, deltat 1 and delta 0.2.
                if (regrtyp == "2PT1")
                {
                    w2 = chart2D1.getPoint(0, anzpunkte - 1);
                    xend = w2[0];
                    yend = w2[1];
                    w1 = chart2D1.getPoint(0, 0);
                    ya = w1[1];
                    y1 = yend - ya;
                    if (y1 > 0) ss = -1000000000000000000000000000.0;
                    else ss = 1000000000000000000000000000.0;
                    i = 1;
                    for (; i <= (anzpunkte - 2); i++)
                    {
                        w1 = chart2D1.getPoint(0, i);
                        w2 = chart2D1.getPoint(0, i - 1);
                        dypunktx = w1[1] - w2[1];
                        deltax = w1[0] - w2[0];
                        // A pair with equal x counts as slope 0 instead of dividing by zero.
                        if (deltax != 0) vari = dypunktx / deltax;
                        else vari = 0;

                        if (y1 > 0)
                        {
                            if (vari > ss)
                            {
                                ss = vari;
                                xa = w2[0];
                                yxa = w2[1];
                            }
                        }
                        else if (vari < ss)
                        {
                            ss = vari;
                            xa = w2[0];
                            yxa = w2[1];
                        }
                    }
                    tau = y1 / ss;
                    deltat = xa - (yxa - ya) / ss;
                    delta = deltat / tau;
                    x0a = 0;

                    // When deltat is not positive, the block below still stores y1 and ya, with
                    // tt1, t1 and x0a left at 0.
                    if (deltat <= 0.0) MessageBox.Show(noresult, "Info", MessageBoxButtons.OK);
                    else
                    {
                        // Three ranges of delta: below 0.016 the tangent values are used directly;
                        // above deltapmax fixed fractions of tau are used and the excess time goes
                        // into the offset x0a; between the two, polynomials in delta give tt1 and
                        // t1.
                        if (delta < 0.016)
                        {
                            tt1 = tau;
                            t1 = deltat;
                            x0a = 0.0000000001;
                        }
                        else
                        {
                            if (delta > deltapmax)
                            {
                                tt1 = 0.4753 * tau;
                                t1 = 0.2696 * tau;
                                x0a = deltat - deltapmax * tau;
                            }
                            else
                            {
                                // Both fifth-degree polynomials are evaluated in Horner form, one
                                // multiply-add per coefficient.
                                poly = 360860.0 * delta - 67431.0;
                                poly = poly * delta + 4947.39;
                                poly = poly * delta - 134.565;
                                poly = poly * delta + 6.3816;
                                poly = poly * delta + 0.99851;
                                tt1 = tau / poly;
                                poly = 254327.0 * delta - 46758.1;
                                poly = poly * delta + 3257.62;
                                poly = poly * delta - 74.0624;
                                poly = poly * delta + 1.82806;
                                poly = poly * delta - 0.00013794;
                                t1 = tt1 * poly;
                                x0a = 0.00001;
                            }
                        }
                    }
                    parameter[1] = y1;
                    parameter[2] = tt1;
                    parameter[3] = t1;
                    parameter[4] = ya;
                    parameter[5] = x0a;
                }

                // With the Reuter option, repeats the 2PT1 estimate but stores the offset in
                // parameter[4] and ya in parameter[5], the reverse of 2PT1.
                if (regrtyp == "3pt1")
                {
                    if (rBInit3PTReuter.Checked)
                    {
                        w2 = chart2D1.getPoint(0, anzpunkte - 1);
                        xend = w2[0];
                        yend = w2[1];
                        w1 = chart2D1.getPoint(0, 0);
                        ya = w1[1];
                        y1 = yend - ya;
                        if (y1 > 0) ss = -1000000000000000000000000000.0;
                        else ss = 1000000000000000000000000000.0;
                        i = 1;
                        for (; i <= (anzpunkte - 2); i++)
                        {
                            w1 = chart2D1.getPoint(0, i);
                            w2 = chart2D1.getPoint(0, i - 1);
                            dypunktx = w1[1] - w2[1];
                            deltax = w1[0] - w2[0];
                            if (deltax != 0) vari = dypunktx / deltax;
                            else vari = 0;

                            if (y1 > 0)
                            {
                                if (vari > ss)
                                {
                                    ss = vari;
                                    xa = w2[0];
                                    yxa = w2[1];
                                }
                            }
                            else if (vari < ss)
                            {
                                ss = vari;
                                xa = w2[0];
                                yxa = w2[1];
                            }
                        }
                        tau = y1 / ss;
                        deltat = xa - (yxa - ya) / ss;
                        delta = deltat / tau;
                        x0a = 0;

                        if (deltat <= 0.0) MessageBox.Show(noresult, "Info", MessageBoxButtons.OK);
                        else
                        {
                            if (delta < 0.016)
                            {
                                tt1 = tau;
                                t1 = deltat;
                                x0a = 0.0000000001;
                            }
                            else
                            {
                                if (delta > deltapmax)
                                {
                                    tt1 = 0.4753 * tau;
                                    t1 = 0.2696 * tau;
                                    x0a = deltat - deltapmax * tau;
                                }
                                else
                                {
                                    poly = 360860.0 * delta - 67431.0;
                                    poly = poly * delta + 4947.39;
                                    poly = poly * delta - 134.565;
                                    poly = poly * delta + 6.3816;
                                    poly = poly * delta + 0.99851;
                                    tt1 = tau / poly;
                                    poly = 254327.0 * delta - 46758.1;
                                    poly = poly * delta + 3257.62;
                                    poly = poly * delta - 74.0624;
                                    poly = poly * delta + 1.82806;
                                    poly = poly * delta - 0.00013794;
                                    t1 = tt1 * poly;
                                    x0a = 0.00001;
                                }
                            }
                        }
                        parameter[1] = y1;
                        parameter[2] = tt1;
                        parameter[3] = t1;
                        parameter[5] = ya;
                        parameter[4] = x0a;
                    }
                    else //component model for IT1
                    {
                        // Without that option, the values read from the boxes are reused:
                        // parameter[6] is cleared and parameters 4 and 5 trade places.
                        parameter[6] = 0.0;
                        double xswap = parameter[5];
                        parameter[5] = parameter[4];
                        parameter[4] = xswap;

                    }
                }
                // Takes xoa as the first x where y has moved a tenth of the total change from the
                // first value. It fits a line through the end point with the slope of the last
                // part (tv, intercept tn) and a second line from the early value steplks toward a
                // point a third of the way to the minimum. Their intersection gives ordl and kp. x
                // is measured from xoa throughout.
                if (regrtyp == "pid")
                {
                    //Probiereinstellung PID nach Reuter
                    double steprks, steplks, ordl, xoa, tdeltat, tangent;
                    double tv, tn, tp, kp, ta, XXend, YYend;
                    int jp1, jp2, jpt;
                    int jps = 0;

                    w2 = chart2D1.getPoint(0, anzpunkte - 1);
                    YYend = w2[1];
                    w1 = chart2D1.getPoint(0, 0);
                    y1 = w1[1];
                    y0 = (YYend - y1) / 10;
                    i = 0;
                    do
                    {
                        w1 = chart2D1.getPoint(0, i);
                        i = i + 1;
                    }
                    while (Math.Abs(w1[1] - y1) < y0);

                    // After the loop, i is one past the index of the point found, so jp1 and
                    // steplks refer to the following point.
                    xoa = w1[0];
                    XXend = w2[0] - xoa;
                    jp1 = i;
                    w1 = chart2D1.getPoint(0, jp1);
                    steplks = w1[1];
                    // Convert.ToInt32 rounds to the nearest index. Example: jp1 10 and 101 points
                    // give 10 + 90*0.6 = 64.
                    jp2 = Convert.ToInt32(jp1 + (anzpunkte - 1 - jp1) * 0.6);
                    w1 = chart2D1.getPoint(0, jp2);
                    steprks = w1[1];
                    deltax = YYend;
                    // Starts from YYend as the bound, so jps stays 0 unless some later point lies
                    // below the end value.
                    for (i = jp1; i <= (anzpunkte - 1); i++)
                    {
                        w1 = chart2D1.getPoint(0, i);
                        if (w1[1] < deltax)
                        {
                            deltax = w1[1];
                            jps = i;
                        }
                    }
                    // Integer division; the tangent point lies a third of the index distance from
                    // jp1 to the minimum.
                    jpt = jp1 + (jps - jp1) / 3;
                    w1 = chart2D1.getPoint(0, jpt);
                    ta = w1[0] - xoa;
                    tdeltat = w1[1];
                    // The slope is the change from jp2 to the end divided by 0.4 of the time span.
                    tv = YYend - steprks;
                    tv = tv / 0.4 / XXend;
                    //coeff a = tv
                    tn = -0.6 * YYend + steprks;
                    tn = tn * 2.5;
                    //coeff b = tn
                    tp = -tn / tv;

                    //steigung der tangente zur wendestelle
                    tangent = (tdeltat - steplks) / ta;
                    // x where the line tv*x + tn meets the line tangent*x + steplks; kp is the
                    // height of both lines there.
                    ordl = (steplks - tn) / (tv - tangent);
                    kp = tv * ordl + tn;
                    tn = ordl - tp;
                    ta = steplks * ordl / kp;
                    parameter[1] = kp;
                    parameter[2] = tn;
                    parameter[3] = ta;
                    parameter[4] = ordl;
                    parameter[5] = y1;
                    parameter[6] = xoa;

                }
                if (regrtyp == "dt2")
                {
                    double ymin, yact;
                    ym = -1e200;
                    xmt = 0.0;
                    ymin = 1e200;
                    w1 = chart2D1.getPoint(0, 0);
                    y1 = w1[1];
                    for (i = 0; i <= (anzpunkte - 1); i++)
                    {
                        w2 = chart2D1.getPoint(0, i);
                        yact = w2[1];
                        if (ym < yact)
                        {
                            ym = yact;
                            xmt = w2[0];
                        }
                        if (ymin > yact)
                        {
                            ymin = yact;
                        }
                    }
                    if (Math.Abs(ymin - y1) > 0.0000000001)
                    {
                        n = (ym - y1) / (-ymin + y1);
                        if (n > 0.0000000001) w = Math.Log(n);
                        else MessageBox.Show(noresult, "Info", MessageBoxButtons.OK);
                        tt = w / Math.Sqrt(9.869604401089358 + w * w);
                        t1 = 1 / xmt / Math.Sqrt(1 - tt * tt) * Math.Atan(Math.Sqrt(1 - tt * tt) / tt);
                        parameter[1] = (ym - y1) / t1 / Math.Exp(-tt * t1 * xmt);//schätzung Verstärkung aus dem Maximum
                        parameter[2] = tt;
                        parameter[3] = t1;
                        parameter[4] = y1;
                        parameter[5] = 0;
                    }
                }
            }
            else //wenn höchstens 3 punkte vorhanden sind
            {
                MessageBox.Show(Rnocurve);
            }

            // Clears the slots above nbofpar.Maximum, so values beyond the allowed parameter count
            // are not shown or used later.
            for (i = (int)nbofpar.Maximum + 1; i < maxpar; i++) parameter[i] = 0;
            writeresulttoparbox();
            BitBtnDrawIdentCurve_Click(sender, e);
            TB15Save.Enabled = true;
        }
        #endregion
        #region TB15Save_Click
        /// <summary>
        /// Passes chart2D1 to the main form's save window, restores it if minimized and brings it
        /// to the front without waiting for it.
        /// </summary>
        private void TB15Save_Click(object sender, EventArgs e)
        {
            meinMain.frmsavecurve.RefToChart2D = chart2D1;
            if (meinMain.frmsavecurve.WindowState == FormWindowState.Minimized) meinMain.frmsavecurve.WindowState = FormWindowState.Normal;
            meinMain.frmsavecurve.Show();
            meinMain.frmsavecurve.BringToFront();
        }
        #endregion
        #region Optimize
        /// <summary>
        /// The parameter count comes from nbofpar, which overrides the default set by
        /// readidentparam. cc[i] limits the relative change of parameter i in one step, with 0
        /// meaning no limit. deltasum is the tolerance and itzahl the iteration limit. Iteration
        /// starts only if the initial |sumproz| exceeds the tolerance.
        /// </summary>
        private void ButtonOptimize_Click(object sender, EventArgs e)
        {
            int i = 0;
            int j = 0;
            int status = 0;
            double nn = 0.0, ln = 0.0, rr = 0.0, mik = 0.0, amax = 0.0;
            double deltax = 0.0;
            double[] aa = new double[maxpar];
            double[] bb = new double[maxpar];
            double[] cc = new double[maxpar];
            double[] dd = new double[maxpar];
            double[] differ = new double[maxpar];
 
            tsBStop.Visible = true;
            readidentparam();

            anzpunkte = chart2D1.CurvePoints[0];
            anzparam = (int)nbofpar.Value;
            // Clears the per-parameter limits; only the types listed below get nonzero ones, and
            // parameter 2 of PT2 gets the fixed factor 0.9.
            for (i = 1; i <= anzparam; i++) cc[i] = 0.0;
            if (regrtyp == "PT1") {
                cc[1] = deltapmax;
                cc[2] = deltapmax;
                cc[4] = deltapmax;
            }
            if (regrtyp == "IT1") {
                cc[1] = deltapmax;
                cc[2] = deltapmax;
                cc[4] = deltapmax;
            }
            if (regrtyp == "2PT1") {
                cc[1] = deltapmax;
                cc[2] = deltapmax;
                cc[3] = deltapmax;
            }
            if (regrtyp == "PT2") {
                cc[1] = deltapmax;
                cc[2] = 0.9;
                cc[5] = deltapmax;
            }
            if (regrtyp == "ex") {
                cc[1] = deltapmax;
                cc[2] = deltapmax;
            }

            meinMain.ConvertToDouble(tolEdit2.Text, ref deltasum);
            itzahl = (int)maxnbit.Value;

            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Maximum = itzahl + 1;
            berechne_y_a_sum(anzparam, anzpunkte, false);
            itact = 0;
            if (Math.Abs(sumproz) > deltasum) {
                bool cond; 
                bool cond2; 
                do
                {
                    // mik keeps the sum before this step, for the acceptance and stopping tests
                    // below.
                    mik = sumR;
                    // A status of 0 is the only case that uses the inverse: then aa = inverse(ata)
                    // * q is the Gauss-Newton step. Otherwise the step falls back to -bb = 2q.
                    status = matinve.matinv(ref ata, anzparam, ref nn, ref ln);
                    if (status == 0)
                    {
                        for (i = 1; i <= anzparam; i++)
                        {
                            aa[i] = 0;
                            for (j = 1; j <= anzparam; j++)
                            {
                                // After matinv, ata holds the inverse in place, so this product is
                                // the Gauss-Newton step; ata is rebuilt by the next
                                // berechne_y_a_sum call.
                                aa[i] = aa[i] + ata[j - 1, i - 1] * q[j];
                                bb[j] = -2 * q[j];
                            }
                        }
                    }
                    else
                    {
                        for (i = 1; i <= anzparam; i++)
                        {
                            bb[i] = -2 * q[i];
                            aa[i] = -bb[i];
                        }
                    }
                    rr = 0;
                    // rr is the dot product of bb = -2q, the gradient of the sum, with the chosen
                    // step. If it is positive, the step goes uphill, so steepest descent -bb is used.
                    for (i = 1; i <= anzparam; i++) rr = rr + bb[i] * aa[i];
                    if (rr > 0)
                        for (i = 1; i <= anzparam; i++) aa[i] = -bb[i];
                    // dd[i] shrinks the step so parameter i moves by at most a factor cc[i] down
                    // or 1/cc[i] up. Example: parameter 2, step -1.5, cc 0.5: the ratio -0.75 is
                    // below -0.5, so dd = (2/-1.5)*(-0.5) ≈ 0.667 and the new value is 1, exactly
                    // half.
                    for (i = 1; i <= anzparam; i++)
                    {
                        deltax = cc[i];
                        dd[i] = 1;
                        if (parameter[i] != 0)
                            if (deltax != 0)
                            {
                                if (aa[i] / parameter[i] < (deltax - 1)) dd[i] = (parameter[i] / aa[i]) * (deltax - 1);
                                if (aa[i] / parameter[i] > ((1 / deltax) - 1)) dd[i] = (parameter[i] / aa[i]) * ((1 / deltax) - 1);
                            }
                    }
                    // The smallest factor, capped at 1, scales every component, so the direction
                    // of the step is kept.
                    rr = 1;
                    for (i = 1; i <= anzparam; i++) if (dd[i] < rr) rr = dd[i];
                    for (i = 1; i <= anzparam; i++) differ[i] = parameter[i];
                    // Halving line search: tries differ + rr*aa, then halves rr. A step is
                    // accepted when the relative change of sumR is below deltasum or the sum fell.
                    // Below 1e-10 it stops and keeps the last parameters tried.
                    do
                    {
                        for (i = 1; i <= anzparam; i++) parameter[i] = differ[i] + rr * aa[i];
                        berechne_y_a_sum(anzparam, anzpunkte, false);
                        rr = rr / 2;
                        // Only for PT2 does parameter 2 have to stay below 1 for a decreasing sum
                        // to count.
                        if (regrtyp == "PT2") amax = parameter[2]; else amax = 0;
                        cond = (Math.Abs(sumR - mik) / mik < deltasum) ||
                            ((sumR < mik) && (amax < 1));
                    }
                    while (!(cond || (rr <= 0.0000000001)));
                    // Recomputes at the accepted parameters, which rebuilds ata and q for the next
                    // inversion and draws the model.
                    berechne_y_a_sum(anzparam, anzpunkte, true);
                    itact++; 
                    toolStripProgressBar1.Value = itact;
                    // Lets the form repaint and handle input between iterations of this otherwise
                    // blocking loop.
                    Application.DoEvents();
                    // Iterates while the count is within itzahl, the relative improvement is at
                    // least deltasum and |sumproz| is still above deltasum.
                    cond2 = (itact <= itzahl) && (!(Math.Abs(mik - sumR) / mik < deltasum)) &&
                 (!(Math.Abs(sumproz) < deltasum));
                }
                while (cond2);
            }//abbruch bei iteration oder sum_error unterschritten

            toolStripProgressBar1.Visible = false;
            tsBStop.Visible = false;
            writeresulttoparbox();
            CalcPT1GAResults();
            BitBtnDrawIdentCurve_Click(sender, e);
            TB15Save.Enabled = true;
        }
        #endregion
		#region TBLoad_Click
		/// <summary>
		/// Shows the load dialog modally; on OK it resets the bounds, takes the dialog's settings,
		/// titles them with the file name, clears the chart and converts the dialog text into
		/// curves.
		/// </summary>
		private void TBLoad_Click_1(object sender, EventArgs e)
		{
			frmLO.ShowDialog();//Kurvendaten einlesen

			if (frmLO.DialogResult == DialogResult.OK)
			{				
                minmaxRegr.init();
				LOregr = frmLO.LO1;
				string myfile = Path.GetFileName(frmLO.openFileDialog1.FileName);
				LOregr.bottomtitle = "input file " + myfile;
				LOregr.legend =  myfile;
				chart2D1.clearAll();
				int stat = meinMain.datatools.ConvertTB2Chart(ref chart2D1, frmLO.textBox1,
					LOregr);
				//read result of reading operation
				if (stat > 0) MessageBox.Show(errorfile + stat.ToString()); //stat enthält Zeilennr Fehler
				else
				{
					// update the elements on this dialog which are dependent 
					// on the new data
					ButtonInitVal.Enabled = true;
					ButtonOptimize.Enabled = true;
					TBDrawidentcurve.Enabled = true;
					BitBtnDrawIdentCurve.Enabled = true;
					TSData.Text = "ASCII Data " + Imported;
					TB15Save.Enabled = true;
					TabControl.SelectedIndex = 0;
					// Takes the point count of the last curve loaded; init and optimize read it
					// again from CurvePoints[0].
					anzpunkte = LOregr.nbofpointslastcurve;
				}//if stat=0 dann
			}
		}
		#endregion
        #region enable/disable parameter
        /// <summary>
        /// Resets parameter fields 3 to 7 to plain colors, then highlights fields 3 up to anzparam.
        /// Example: a value of 5 highlights fields 3, 4 and 5. Fields 1 and 2 are not changed here.
        /// </summary>
        private void nbofpar_ValueChanged(object sender, EventArgs e)
        {
            anzparam = (int)nbofpar.Value;
            lpar3.ForeColor = Color.Black; par3.BackColor = Color.White;
            lpar4.ForeColor = Color.Black; par4.BackColor = Color.White;
            lpar5.ForeColor = Color.Black; par5.BackColor = Color.White;
            lpar6.ForeColor = Color.Black; par6.BackColor = Color.White;
            lpar7.ForeColor = Color.Black; par7.BackColor = Color.White;
            if (anzparam >= 3)
            {
                lpar3.ForeColor = Color.DarkBlue;
                par3.BackColor = Color.Aquamarine;
            }
            if (anzparam >= 4)
            {
                lpar4.ForeColor = Color.DarkBlue;
                par4.BackColor = Color.Aquamarine;
            }
            if (anzparam >= 5)
            {
                lpar5.ForeColor = Color.DarkBlue;
                par5.BackColor = Color.Aquamarine;
            }
            if (anzparam >= 6)
            {
                lpar6.ForeColor = Color.DarkBlue;
                par6.BackColor = Color.Aquamarine;
            }
            if (anzparam >= 7)
            {
                lpar7.ForeColor = Color.DarkBlue;
                par7.BackColor = Color.Aquamarine;
            }
        }
        #endregion
        #region BBbode2par_Click
        /// <summary>
        /// Converts K, T, dzr and durg from Edit1-4 into par1-4: K*(T+dzr)/T, T+dzr, T*dzr/(T+dzr)
        /// and dzr/durg. Example: K 2, T 4, dzr 1, durg 0.5 give 2.5, 5, 0.8 and 2;
        /// BBpar2bode_Click turns these back into 2, 4, 1 and 0.5.
        /// </summary>
        private void BBbode2par_Click(object sender, EventArgs e)
        {
            double K=0.0, durg=0.0, dzr = 0.0, Tn = 0.0, Tv = 0.0;
            double T=0.0,K2 =0.0;
            
            meinMain.ConvertToDouble(Edit1.Text, ref K);
            meinMain.ConvertToDouble(Edit2.Text, ref T);
            meinMain.ConvertToDouble(Edit3.Text, ref dzr);
            meinMain.ConvertToDouble(Edit4.Text, ref durg);
            
            K2 = K*(T  + dzr )/T ;
            Tn = T + dzr;
            Tv = T * dzr / (T + dzr) ;
            durg = dzr / durg;
            par1.Text=K2.ToString("G10");
            par2.Text = Tn.ToString("G10");
            par3.Text = Tv.ToString("G10");
            par4.Text = durg.ToString("G10");
        }
        /// <summary>
        /// Same conversion as BBbode2par_Click, from Edit5-8 into Spar1-4.
        /// </summary>
        private void BBbode2parS_Click(object sender, EventArgs e)
        {
            double K=0.0, durg=0.0, dzr = 0.0, Tn = 0.0, Tv = 0.0;
            double T=0.0,K2=0.0;
            meinMain.ConvertToDouble(Edit5.Text, ref K);
            meinMain.ConvertToDouble(Edit6.Text, ref T);
            meinMain.ConvertToDouble(Edit7.Text, ref dzr);
            meinMain.ConvertToDouble(Edit8.Text, ref durg);
            
            K2 = K * (T + dzr) / T;
            Tn = T + dzr;
            Tv = T*dzr / (T + dzr);
            durg = dzr / durg;
            Spar1.Text = K2.ToString("G10");
            Spar2.Text = Tn.ToString("G10");
            Spar3.Text = Tv.ToString("G10");
            Spar4.Text = durg.ToString("G10");
        }
        /// <summary>
        /// Inverts BBbode2par_Click: Tn*(1±p)/2 with p = sqrt(1 - 4*Tv/Tn) are the two times whose
        /// sum is Tn and whose product is Tn*Tv. Example: Tn 5, Tv 0.8 give p 0.6, the times 4 and
        /// 1, and 0.5*2.5*1.6 = 2 for the first box. When p is negative, a message is shown and
        /// zeros are written.
        /// </summary>
        private void BBpar2bode_Click(object sender, EventArgs e)
        {
            double K=0.0, durg=0.0, dzr = 0.0, Tn = 0.0, Tv = 0.0;
            double T=0.0, p =0.0,K2=0.0;
            meinMain.ConvertToDouble(par1.Text, ref K);
            meinMain.ConvertToDouble(par2.Text, ref Tn);
            meinMain.ConvertToDouble(par3.Text, ref Tv);
            meinMain.ConvertToDouble(par4.Text, ref durg);
            
            // A zero Tn is replaced by a tiny value so that 4*Tv/Tn can be computed.
            if (Tn == 0) Tn = 0.0000000001;
            p = 1 - 4 * Tv / Tn;
            if (p < 0) MessageBox.Show(conversionimpossible, "Info", MessageBoxButtons.OK);
            else
            {
                p = Math.Sqrt(p);
                T = 0.5 * K * (1 + p);
                K2 = 0.5 * Tn * (1 + p);
                dzr = 0.5 * Tn * (1 - p);
            }
            Edit1.Text= T.ToString("G10");
            Edit2.Text= K2.ToString("G10");
            Edit3.Text= dzr.ToString("G10");
            Edit4.Text = (dzr / durg).ToString("G10");
        }
        #endregion
        # region BBpar2bodeS_Click
        /// <summary>
        /// Same inversion as BBpar2bode_Click, from Spar1-4 into Edit5-8.
        /// </summary>
        private void BBpar2bodeS_Click(object sender, EventArgs e)
        {
            double K=0.0, durg=0.0, dzr = 0.0, Tn = 0.0, Tv = 0.0;
            double T=0.0, p =0.0,K2=0.0;
            meinMain.ConvertToDouble(Spar1.Text, ref K);
            meinMain.ConvertToDouble(Spar2.Text, ref Tn);
            meinMain.ConvertToDouble(Spar3.Text, ref Tv);
            meinMain.ConvertToDouble(Spar4.Text, ref durg);
            
            if (Tn == 0) Tn = 0.0000000001;
            p = 1 - 4 * Tv / Tn;
            if (p < 0) MessageBox.Show(conversionimpossible, "Info", MessageBoxButtons.OK);
            else
            {
                p = Math.Sqrt(p);
                T = 0.5 * K * (1 + p);
                K2 = 0.5 * Tn * (1 + p);
                dzr = 0.5 * Tn * (1 - p);
            }
            Edit5.Text= T.ToString("G10");
            Edit6.Text= K2.ToString("G10");
            Edit7.Text= dzr.ToString("G10");
            Edit8.Text = (dzr / durg).ToString("G10");
        }

        #endregion
        /// <summary>
        /// Hides the form; only for PT1, IT1, 2PT1 and 3pt1 is the model type passed on to
        /// meinMain.regessionOK.
        /// </summary>
        private void OKbt1_Click(object sender, EventArgs e)
        {
            this.Hide();
            if(regrtyp=="2PT1" || regrtyp == "IT1" || regrtyp == "PT1" || regrtyp=="3pt1")
            meinMain.regessionOK(regrtyp);

        }
        /// <summary>
        /// Cancels the close so the form instance survives and can be shown again; it is hidden and
        /// _microTimer is stopped.
        /// </summary>
        private void F_Regress_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Visible = false;
            _microTimer.Stop();
            
        }
	}//class
}//namespace
