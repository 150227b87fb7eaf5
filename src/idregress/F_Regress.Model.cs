/*
 * Computes model values and their parameter derivatives, switches the active model and its
 * parameter boxes, and generates simulated data. funk_ableit returns f and the derivative vector
 * aa for one x, and the simulation calls it once per sample point. setmodel stores the chosen type
 * in simtyp or regrtyp and sizes the parameter boxes; for regression it also sets nbDisPar and the
 * nbofpar maximum, then refreshes through nbofpar_ValueChanged. Simulated points go to chart curve
 * 0, to Memo1 and to tvalues, and anzpunkte takes their count.
 */
using System;
using System.Windows.Forms;

namespace idregress
{
	public partial class F_Regress : Form
	{
		#region funk_ableit
		/// <summary>
		/// Model value f at x and the partial derivatives aa[i] = df/dp[i] (p and aa 1-based).
		/// Step responses are Uoffs + K*g(x-Tdel) with p[1] = K, then the shape parameters, then
		/// Uoffs and Tdel; before Tdel f = Uoffs. PT1/2PT1/3pt1: K,T1(,T2,T3); IT1 K/(s(1+sT1)),
		/// i2t1 K/(s^2(1+sT1)); PT2 K,d,w0; dt2 K*w0^2*s/(s^2+2d*w0*s+w0^2); pid K(1+1/(sTi)+sTd/(1+sT1)).
		/// </summary>
		private void funk_ableit(double x, double[] p, string typ, ref double f, double[] aa)
		{
			int i, j;
			// Clearing is required because the step responses accumulate into aa with += and -=,
			// and each model writes only its own entries.
			Array.Clear(aa, 0, aa.Length);
			switch (typ)
			{
				// The derivatives are the basis terms x^(i-1): at x = 2, aa[1..7] = 1, 2, 4, 8,
				// 16, 32, 64, and f is their sum weighted by p.
				case "poly": f = 0; for (i = 1; i <= 7; i++) { aa[i] = Math.Pow(x, i - 1); f += p[i] * aa[i]; } return;
				// For f = p1*exp(p2*x) + p3, df/dp2 = p1*x*exp(p2*x), which reuses aa[1].
				case "ex": aa[1] = Math.Exp(p[2] * x); aa[2] = p[1] * x * aa[1]; aa[3] = 1; f = p[1] * aa[1] + p[3]; return;
				case "pol2": { double d = 1 + p[2] * x; f = (p[1] + p[3] * x + p[4] * x * x) / d;
					// df/dp2 is -x*N/d^2, which equals -f*x/d, so the already computed f is
					// reused.
					aa[1] = 1 / d; aa[2] = -f * x / d; aa[3] = x / d; aa[4] = x * x / d; return; }
				case "pol3": { double d = 1 + p[2] * x + p[3] * x * x; f = (p[1] + p[4] * x + p[5] * x * x) / d;
					aa[1] = 1 / d; aa[2] = -f * x / d; aa[3] = -f * x * x / d; aa[4] = x / d; aa[5] = x * x / d; return; }
			}
			// m: index of the last shape parameter; Uoffs is p[m+1], Tdel p[m+2]
			int m = (typ == "3pt1" || typ == "pid") ? 4 : (typ == "PT1" || typ == "IT1" || typ == "i2t1") ? 2 : 3;
			// The delay shifts time. For PT1, m = 2 gives Uoffs = p[3] and Tdel = p[4]; for pid, m
			// = 4 gives p[5] and p[6].
			double t = x - p[m + 2], g = 0, gt = 0, e;
			f = p[m + 1];
			// df/dUoffs is 1 even before the delay. The early return leaves every other derivative
			// at zero from the clear.
			aa[m + 1] = 1;
			if (t < 0) return;
			switch (typ)
			{
				// gt collects dg/dt for the Tdel derivative. The time constants must differ,
				// because c divides by their differences. For PT1 the loop runs once with c = 1,
				// giving g = 1 - exp(-t/T1).
				case "PT1": case "2PT1": case "3pt1": // g = 1 - sum c_i exp(-t/T_i), c_i = T_i^(n-1)/prod(T_i-T_j)
					g = 1;
					for (i = 2; i <= m; i++)
					{
						double c = Math.Pow(p[i], m - 2);
						for (j = 2; j <= m; j++) if (j != i) c /= p[i] - p[j];
						e = c * Math.Exp(-t / p[i]);
						g -= e; gt += e / p[i];
						// This is the derivative of c*exp(-t/T_i) with respect to T_i: the power
						// T_i^(m-2) contributes (m-2)/T_i and the exponential contributes t/T_i^2.
						// The sign flips because g subtracts e.
						aa[i] -= e * ((m - 2) / p[i] + t / p[i] / p[i]);
						// Each factor 1/(T_i - T_j) in c changes with both T_i and T_j, with
						// opposite signs.
						for (j = 2; j <= m; j++) if (j != i) { aa[i] += e / (p[i] - p[j]); aa[j] -= e / (p[i] - p[j]); }
					}
					break;
				case "IT1":
					e = Math.Exp(-t / p[2]);
					g = t - p[2] * (1 - e); gt = 1 - e; aa[2] = e * t / p[2] - (1 - e);
					break;
				case "i2t1":
					e = Math.Exp(-t / p[2]);
					g = t * t / 2 - p[2] * t + p[2] * p[2] * (1 - e); gt = t - p[2] * (1 - e);
					aa[2] = -t + 2 * p[2] * (1 - e) - t * e;
					break;
				case "PT2": case "dt2":
				{
					// s = sqrt(1 - d^2) holds only for d < 1, and tau is the time normalised by
					// w0.
					double d = p[2], w0 = p[3], s = Math.Sqrt(1 - d * d), tau = w0 * t;
					double co = Math.Cos(s * tau), si = Math.Sin(s * tau);
					e = Math.Exp(-d * tau);
					if (typ == "PT2")
					{
						g = 1 - e * (co + d / s * si); gt = w0 / s * e * si;
						aa[2] = e * (tau * co / (s * s) - si / (s * s * s)); aa[3] = t * e * si / s;
					}
					else
					{
						g = w0 / s * e * si; gt = w0 * w0 * e * (co - d / s * si);
						aa[2] = w0 * e * (d * si / (s * s * s) - tau * si / s - d * tau * co / (s * s));
						aa[3] = e * si / s + tau * e * (co - d / s * si);
					}
					break;
				}
				case "pid":
					e = Math.Exp(-t / p[4]);
					g = 1 + t / p[2] + p[3] / p[4] * e; gt = 1 / p[2] - p[3] * e / (p[4] * p[4]);
					aa[2] = -t / (p[2] * p[2]); aa[3] = e / p[4]; aa[4] = p[3] * e * (t - p[4]) / (p[4] * p[4] * p[4]);
					break;
			}
			// The shape derivatives so far are for g alone; f = Uoffs + K*g scales them by K, and
			// df/dK is g itself.
			for (i = 2; i <= m; i++) aa[i] *= p[1];
			aa[1] = g;
			// Since t = x - Tdel, df/dTdel = -K*dg/dt.
			aa[m + 2] = -p[1] * gt;
			f += p[1] * g;
		}
		#endregion

		#region model choice
		/// <summary>
		/// Sets the model type, the labels of the parameter boxes (names separated by commas; their
		/// number is the parameter count) and which boxes are shown; sim selects the Simulation tab.
		/// </summary>
		private void setmodel(bool sim, string typ, string names)
		{
			string[] n = names.Split(',');
			// Each tab has seven label/box pairs, enough for the polynomial's seven parameters.
			Label[] l = sim ? new Label[] { LSpar1, LSpar2, LSpar3, LSpar4, LSpar5, LSpar6, LSpar7 } : new Label[] { lpar1, lpar2, lpar3, lpar4, lpar5, lpar6, lpar7 };
			TextBox[] b = sim ? new TextBox[] { Spar1, Spar2, Spar3, Spar4, Spar5, Spar6, Spar7 } : new TextBox[] { par1, par2, par3, par4, par5, par6, par7 };
			for (int i = 0; i < 7; i++)
			{
				// The number of names decides which boxes are visible: "K,T1,Uoffs,Tdel" shows
				// four and hides three.
				l[i].Visible = b[i].Visible = i < n.Length;
				if (i < n.Length) l[i].Text = n[i];
			}
			// The Simulation tab needs only the type, so the regression state below stays
			// untouched.
			if (sim) { simtyp = typ; PanelpidS.Visible = typ == "pid"; return; }
			regrtyp = typ;
			nbDisPar = n.Length;
			nbofpar.Maximum = n.Length;
			Panelpid.Visible = typ == "pid";
			// This is called with null arguments to reapply the optimised-parameter count after
			// its maximum changed.
			nbofpar_ValueChanged(null, null);
		}
		private void rbpt1_Click(object sender, EventArgs e) { setmodel(false, "PT1", "K,T1,Uoffs,Tdel"); }
		private void rbit1_Click(object sender, EventArgs e) { setmodel(false, "IT1", "K,T1,Uoffs,Tdel"); }
		private void rbpt2_Click(object sender, EventArgs e) { setmodel(false, "PT2", "K,d,w0,Uoffs,Tdel"); }
		private void rb2pt1_Click(object sender, EventArgs e) { setmodel(false, "2PT1", "K,T1,T2,Uoffs,Tdel"); }
		private void rbpoly_Click(object sender, EventArgs e) { setmodel(false, "poly", "a,b,c,d,e,f,g"); }
		private void rbexp_Click(object sender, EventArgs e) { setmodel(false, "ex", "K1,K2,K3"); }
		private void rbhyp1_Click(object sender, EventArgs e) { setmodel(false, "pol2", "a,b,c,d"); }
		private void rbhyp2_Click(object sender, EventArgs e) { setmodel(false, "pol3", "a,b,c,d,e"); }
		private void rbpid_Click(object sender, EventArgs e) { setmodel(false, "pid", "K,Ti,Td,T1,Uoffs,Tdel"); }
		private void rbdt2_Click(object sender, EventArgs e) { setmodel(false, "dt2", "K,d,w0,Uoffs,Tdel"); }
		private void rB3PT1_Click(object sender, EventArgs e) { setmodel(false, "3pt1", "K,T1,T2,T3,Uoffs,Tdel"); }
		/// <summary>
		/// Unlike the Click handlers, this fires on deselection too, so it acts only when the
		/// button becomes checked.
		/// </summary>
		private void rBI2T1_CheckedChanged(object sender, EventArgs e) { if (rBI2T1.Checked) setmodel(false, "i2t1", "K,T1,Uoffs,Tdel"); }

		private void RBSpt1_Click(object sender, EventArgs e) { setmodel(true, "PT1", "K,T1,Uoffs,Tdel"); }
		private void RBSit1_Click(object sender, EventArgs e) { setmodel(true, "IT1", "K,T1,Uoffs,Tdel"); }
		private void RBSpt2_Click(object sender, EventArgs e) { setmodel(true, "PT2", "K,d,w0,Uoffs,Tdel"); }
		private void RBS2pt1_Click(object sender, EventArgs e) { setmodel(true, "2PT1", "K,T1,T2,Uoffs,Tdel"); }
		private void RBSpoly_Click(object sender, EventArgs e) { setmodel(true, "poly", "a,b,c,d,e,f,g"); }
		private void RBSexp_Click(object sender, EventArgs e) { setmodel(true, "ex", "K1,K2,K3"); }
		private void RBShyp1_Click(object sender, EventArgs e) { setmodel(true, "pol2", "a,b,c,d"); }
		private void RBShyp2_Click(object sender, EventArgs e) { setmodel(true, "pol3", "a,b,c,d,e"); }
		private void RBSpid_Click(object sender, EventArgs e) { setmodel(true, "pid", "K,Ti,Td,T1,Uoffs,Tdel"); }
		private void RBSDt2_Click(object sender, EventArgs e) { setmodel(true, "dt2", "K,d,w0,Uoffs,Tdel"); }
		private void rBS3PT1_Click(object sender, EventArgs e) { setmodel(true, "3pt1", "K,T1,T2,T3,Uoffs,Tdel"); }
		private void rBSI2T1_Click(object sender, EventArgs e) { setmodel(true, "i2t1", "K,T1,Uoffs,Tdel"); }
		#endregion

		#region Simulation
		/// <summary>
		/// Draws the simulation model over efrom..eto with Epoints points plus uniform noise of
		/// amplitude enoise as curve 0 and lists it in Memo1, so it can be identified or copied.
		/// </summary>
		private void BitBtnStartSimulation_Click(object sender, EventArgs e)
		{
			double[] p = new double[maxpar];
			double[] aa = new double[maxpar];
			double von = 0, bis = 0, rausch = 0, y = 0;
			TextBox[] b = { Spar1, Spar2, Spar3, Spar4, Spar5, Spar6, Spar7 };
			// p is 1-based, and hidden boxes are read as well; the model uses only its own
			// indices.
			for (int i = 0; i < 7; i++) meinMain.ConvertToDouble(b[i].Text, ref p[i + 1]);
			meinMain.ConvertToDouble(efrom.Text, ref von);
			meinMain.ConvertToDouble(eto.Text, ref bis);
			meinMain.ConvertToDouble(enoise.Text, ref rausch);
			// simpoints is validated here even if the focus never left the box.
			Epoints_Leave(sender, e);
			Random rnd = new Random();
			chart2D1.clearAll();
			Memo1.Clear();
			for (int k = 0; k < simpoints; k++)
			{
				// The points are evenly spaced with both ends included: 0 to 10 with 101 points
				// gives a step of 0.1.
				tvalues[k] = von + k * (bis - von) / (simpoints - 1);
				funk_ableit(tvalues[k], p, simtyp, ref y, aa);
				// The noise is uniform in [-rausch, rausch).
				y += rausch * (2 * rnd.NextDouble() - 1);
				chart2D1.setPoint(0, tvalues[k], y);
				// Invariant culture keeps '.' as the decimal separator on any locale.
				Memo1.AppendText(tvalues[k].ToString(System.Globalization.CultureInfo.InvariantCulture) + "  " + y.ToString(System.Globalization.CultureInfo.InvariantCulture) + Environment.NewLine);
			}
			chart2D1.CurveNames[0] = simulateddata;
			chart2D1.updateNames();
			chart2D1.autoScaling();
			chart2D1.startDrawing();
			ButtonInitVal.Enabled = true;
			ButtonOptimize.Enabled = true;
			TBDrawidentcurve.Enabled = true;
			BitBtnDrawIdentCurve.Enabled = true;
			TSData.Text = "ASCII Data " + Simulated;
			TB15Save.Enabled = true;
			butCopyToMain.Enabled = true;
			TabControl.SelectedIndex = 0;
			// The simulated points become the data set for identification.
			anzpunkte = simpoints;
		}

		private void Epoints_Leave(object sender, EventArgs e)
		{
			// Non-numeric input falls back to 100 points; larger values are capped at rcnvaluesmax
			// below.
			if (!Int32.TryParse(Epoints.Text, out simpoints))
			{
				simpoints = 100;
				Epoints.Text = "100";
			}
			if (simpoints > rcnvaluesmax)
			{
				simpoints = rcnvaluesmax;
				Epoints.Text = simpoints.ToString();
			}
		}
		#endregion

		private void Cancelbtn2_Click_1(object sender, EventArgs e)
		{
			// The form is hidden rather than closed, so its state remains for the next time it is
			// shown.
			this.Hide();
		}

		private void ToolButton13help_Click_1(object sender, EventArgs e)
		{
			// BringToFront raises the help window even if it is already open behind this form.
			fhelp.Show();
			fhelp.BringToFront();
		}
		private void help_Click(object sender, EventArgs e) { ToolButton13help_Click_1(sender, e); }
		private void HelpBtn1_Click(object sender, EventArgs e) { ToolButton13help_Click_1(sender, e); }
	}
}
