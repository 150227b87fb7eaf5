using System;

namespace matinvert
{
    /// <summary>Matrix inversion by Gauss-Jordan elimination with partial pivoting.</summary>
    public class matinvert1
    {
        /// <summary>
        /// Inverts the leading n x n block of a in place. det gets the determinant, pivmin the
        /// smallest pivot. Returns 0 on success, 1 for a singular matrix (a is then undefined).
        /// </summary>
        public int matinv(ref double[,] a, int n, ref double det, ref double pivmin)
        {
            int[] perm = new int[n];
            det = 1;
            pivmin = double.MaxValue;
            double scale = 0;
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                    scale = Math.Max(scale, Math.Abs(a[i, j]));
            if (scale == 0) return 1;
            for (int k = 0; k < n; k++)
            {
                int p = k;
                for (int i = k + 1; i < n; i++)
                    if (Math.Abs(a[i, k]) > Math.Abs(a[p, k])) p = i;
                double piv = a[p, k];
                if (Math.Abs(piv) <= 1e-14 * scale) return 1;
                perm[k] = p;
                if (p != k)
                {
                    det = -det;
                    for (int j = 0; j < n; j++) { double t = a[k, j]; a[k, j] = a[p, j]; a[p, j] = t; }
                }
                det *= piv;
                pivmin = Math.Min(pivmin, Math.Abs(piv));
                a[k, k] = 1;
                for (int j = 0; j < n; j++) a[k, j] /= piv;
                for (int i = 0; i < n; i++)
                {
                    if (i == k) continue;
                    double f = a[i, k];
                    if (f == 0) continue;
                    a[i, k] = 0;
                    for (int j = 0; j < n; j++) a[i, j] -= f * a[k, j];
                }
            }
            // undo the row exchanges as column exchanges, in reverse order
            for (int k = n - 1; k >= 0; k--)
                if (perm[k] != k)
                    for (int i = 0; i < n; i++) { double t = a[i, k]; a[i, k] = a[i, perm[k]]; a[i, perm[k]] = t; }
            return 0;
        }
    }
}
