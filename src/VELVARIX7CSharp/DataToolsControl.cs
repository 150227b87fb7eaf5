using System;

namespace VELVARIX7CSharp
{
    /// <summary>
    /// Regelungstechnische Rechnungen: F(s) nach F(z) und zurück, DB(v), DB(v+1) und OR aus teta.
    /// teta-Aufbau ("tetab0"): teta[1..m] = a_i, teta[m+1] = b0, teta[m+1+i] = b_i,
    /// y(k) = -Σ a_i y(k-i) + Σ b_i u(k-i).
    /// </summary>
    public partial class DataTools
    {
        static double ai(double[] teta, int m, int i) { return i == 0 ? 1.0 : (i <= m ? teta[i] : 0.0); }
        static double bi(double[] teta, int m, int i) { return (i >= 1 && i <= m) ? teta[m + 1 + i] : 0.0; }

        /// <summary>
        /// Sprunginvariante (Halteglied) Diskretisierung. model: 0 2PT1, 1 IT1, 2 PT1, 3 PT2, 4 3PT1, 5 4PT1;
        /// KT = K, T1 (PT2: d), T2 (PT2: w0), T0 in s, T3, T4. Füllt teta, der Rest wird 0.
        /// </summary>
        public void kttoteta(int model, double[] KT, ref double[] teta)
        {
            int m = new int[] { 2, 2, 1, 2, 3, 4 }[model];
            double K = KT[0], T0 = KT[3];
            // Zustandsmodell als Kette, Ausgang x0, Eingang an x(m-1)
            double[,] M = new double[m + 1, m + 1];
            if (model == 3)
            {   // PT2: x0' = x1, x1' = w0²(K u - x0) - 2 d w0 x1
                double d = KT[1], w0 = KT[2];
                M[0, 1] = T0; M[1, 0] = -w0 * w0 * T0; M[1, 1] = -2 * d * w0 * T0; M[1, 2] = K * w0 * w0 * T0;
            }
            else
            {
                double[] T = { KT[1], KT[2], KT[4], KT[5] };
                for (int j = 0; j < m; j++)
                {
                    if (model == 1 && j == 0) { M[0, 1] = T0; continue; }   // IT1: Integrator vor dem PT1
                    M[j, j] = -T0 / T[model == 1 ? 0 : j];
                    M[j, j + 1] = (j == m - 1 ? K : 1.0) * T0 / T[model == 1 ? 0 : j];
                }
            }
            // exp(M) durch Skalieren und Quadrieren: Phi = E[0..m-1,0..m-1], Gamma = E[.,m]
            double nrm = 0;
            foreach (double v in M) nrm = Math.Max(nrm, Math.Abs(v));
            int s = Math.Max(0, (int)Math.Ceiling(Math.Log(nrm * 2 + 1e-300, 2)) + 1);
            int n = m + 1;
            double[,] E = new double[n, n], P = new double[n, n];
            for (int i = 0; i < n; i++) { E[i, i] = 1; P[i, i] = 1; }
            for (int k = 1; k <= 20; k++)
            {
                P = mul(P, M, n, Math.Pow(2, -s) / k);
                for (int i = 0; i < n; i++) for (int j = 0; j < n; j++) E[i, j] += P[i, j];
            }
            for (int k = 0; k < s; k++) E = mul(E, E, n, 1.0);
            // Nenner: charakteristisches Polynom von Phi (Faddeev-LeVerrier), a_k = c_k
            double[] c = new double[m + 1];
            c[0] = 1;
            double[,] N = new double[n, n];
            for (int k = 1; k <= m; k++)
            {
                N = mul(E, N, m, 1.0);
                for (int i = 0; i < m; i++) N[i, i] += c[k - 1];
                double tr = 0;
                double[,] EN = mul(E, N, m, 1.0);
                for (int i = 0; i < m; i++) tr += EN[i, i];
                c[k] = -tr / k;
            }
            // Zähler: b = A(z^-1)(1 - z^-1) H(z^-1), H = Sprungantwort h(k)
            double[] x = new double[m], g = new double[m + 1];
            double hold = 0;
            for (int k = 1; k <= m; k++)
            {
                double[] xn = new double[m];
                for (int i = 0; i < m; i++) { xn[i] = E[i, m]; for (int j = 0; j < m; j++) xn[i] += E[i, j] * x[j]; }
                x = xn;
                g[k] = x[0] - hold; hold = x[0];
            }
            for (int i = 1; i < teta.Length; i++) teta[i] = 0.0;
            for (int i = 1; i <= m; i++)
            {
                teta[i] = c[i];
                for (int j = 0; j < i; j++) teta[m + 1 + i] += c[j] * g[i - j];
            }
        }

        static double[,] mul(double[,] A, double[,] B, int n, double f)
        {
            double[,] C = new double[A.GetLength(0), A.GetLength(0)];
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                    for (int k = 0; k < n; k++) C[i, j] += A[i, k] * B[k, j] * f;
            return C;
        }

        /// <summary>
        /// Umkehrung von kttoteta für m = 1, 2: type PT1, IT1, 2PT1 (T1 >= T2) oder PT2 (T1 = d, T2 = w0).
        /// err = "" bei Erfolg.
        /// </summary>
        public void kt_aus_tetab0(ref double K, ref double T1, ref double T2, double T0, double[] teta, int m, ref string type, ref string err)
        {
            err = "";
            double a1 = teta[1], a2 = m == 2 ? teta[2] : 0.0, sb = teta[m + 1];
            for (int i = 1; i <= m; i++) sb += teta[m + 1 + i];
            double disc = a1 * a1 / 4 - a2;
            T2 = 0;
            if (m == 1 && a1 < 0 && a1 > -1)
            { type = "PT1"; T1 = -T0 / Math.Log(-a1); K = sb / (1 + a1); }
            else if (m == 2 && Math.Abs(1 + a1 + a2) < 1e-3 * (1 - a2) && a2 > 0 && a2 < 1)   // Pol bei z = 1 (±0.1 %, identifizierte Modelle)
            { type = "IT1"; T1 = -T0 / Math.Log(a2); K = sb / (T0 * (1 - a2)); }
            else if (m == 2 && disc >= 0 && -a1 / 2 + Math.Sqrt(disc) < 1 && -a1 / 2 - Math.Sqrt(disc) > 0)
            {
                type = "2PT1"; K = sb / (1 + a1 + a2);
                T1 = -T0 / Math.Log(-a1 / 2 + Math.Sqrt(disc)); T2 = -T0 / Math.Log(-a1 / 2 - Math.Sqrt(disc));
            }
            else if (m == 2 && disc < 0 && a2 > 0)
            {   // konjugiert komplexe Pole r·e^(±jφ): d·w0 = -ln(r)/T0, w0·sqrt(1-d²) = φ/T0
                double r = Math.Sqrt(a2), sig = -Math.Log(r) / T0, wd = Math.Acos(-a1 / (2 * r)) / T0;
                type = "PT2"; K = sb / (1 + a1 + a2);
                T2 = Math.Sqrt(sig * sig + wd * wd); T1 = sig / T2;
            }
            else { type = "F(z)"; err = "F(z) is not a PT1, IT1, 2PT1 or PT2 model"; }
        }

        /// <summary>
        /// DeadBeat DB(v): q0 = 1/Σb, q_i = q0·a_i, p_i = q0·b_i, so that xr_db gives
        /// u(k) = Σ q_i e(k-i) + Σ p_i u(k-i-d) and y reaches w after m (+d) steps.
        /// </summary>
        public void DB_aus_teta(double[] teta, ref double[] p, ref double[] q, int m)
        {
            double sb = 0;
            for (int i = 1; i <= m; i++) sb += bi(teta, m, i);
            p[0] = 0;
            for (int i = 0; i <= m; i++)
            {
                q[i] = ai(teta, m, i) / sb;
                if (i > 0) p[i] = bi(teta, m, i) / sb;
            }
        }

        /// <summary>
        /// DeadBeat DB(v+1): Q = q0(1 - z^-1/α)A, P = q0(1 - z^-1/α)B with 1/α = 1 - 1/(q0 Σb),
        /// q0 = x·q0min, q0min = 1/((1 - a1)Σb) (then u(1) = u(0)). y reaches w after m+1 (+d) steps.
        /// </summary>
        public void DB1_aus_teta(double[] teta, ref double[] p, ref double[] q, int m, double x)
        {
            double sb = 0;
            for (int i = 1; i <= m; i++) sb += bi(teta, m, i);
            double q0 = x / ((1 - teta[1]) * sb), ia = 1 - 1 / (q0 * sb);
            p[0] = 0;
            for (int i = 0; i <= m + 1; i++)
            {
                q[i] = q0 * (ai(teta, m, i) - (i > 0 ? ia * ai(teta, m, i - 1) : 0));
                if (i > 0) p[i] = q0 * (bi(teta, m, i) - ia * bi(teta, m, i - 1));
            }
        }

        /// <summary>
        /// OR-Regler für xr_or: u(k) = f3·w + q1·x(k+1) + Σ_{i=2..m}(q_i x(k+2-i) - p_i u(k+1-i)) mit der
        /// Modellvorhersage x(k+1) (Strecke z^-1·B/A, wie in xr_or). Mit P = 1 + Σ p_i z^(1-i) und
        /// Q = Σ q_i z^(1-i) ist das Nennerpolynom A·P - B·Q; hier = 1 gesetzt (endliche Einstellzeit
        /// m+1 Schritte), f3 = 1/Σb für stationäre Genauigkeit. p[1] = 1, q[0] ungenutzt.
        /// </summary>
        public void OR_aus_teta(double[] teta, ref double[] p, ref double[] q, int m, ref double f3)
        {
            // Unbekannte: p2..pm (Index 0..m-2), q1..qm (Index m-1..2m-2); Gleichungen: z^-k, k=1..2m-1
            int n = 2 * m - 1;
            double[,] M = new double[n, n];
            double[] r = new double[n];
            double sb = 0;
            for (int i = 1; i <= m; i++) sb += bi(teta, m, i);
            for (int k = 1; k <= n; k++)
            {
                r[k - 1] = -ai(teta, m, k);
                for (int j = 1; j <= m - 1; j++) if (k - j >= 0) M[k - 1, j - 1] = ai(teta, m, k - j);
                for (int j = 0; j <= m - 1; j++) if (k - j >= 0) M[k - 1, m - 1 + j] = -bi(teta, m, k - j);
            }
            double d1 = 0, d2 = 0;
            new matinvert.matinvert1().matinv(ref M, n, ref d1, ref d2);
            p[0] = 0; q[0] = 0; p[1] = 1;
            for (int i = 0; i < n; i++)
            {
                double v = 0;
                for (int j = 0; j < n; j++) v += M[i, j] * r[j];
                if (i < m - 1) p[i + 2] = v; else q[i - m + 2] = v;
            }
            f3 = 1 / sb;
        }
    }
}
