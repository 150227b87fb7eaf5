/*
 * Checks that matinv inverts the leading 3×3 block of a 4×4 array in place and returns 0, by
 * multiplying the result with a kept copy, and that a singular matrix gives a non-zero return.
 */
using matinvert;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    public class MatInvTests
    {
        [Fact]
        public void InverseTimesMatrixIsIdentity_SingularGivesNonZero()
        {
            double[,] m = { { 4, 2, 0, 0 }, { 1, 3, 1, 0 }, { 0, 5, 3, 0 }, { 0, 0, 0, 9 } };
            // The clone keeps the original for the product check, since matinv overwrites a
            // through ref.
            double[,] a = (double[,])m.Clone();
            double d1 = 0, d2 = 0;
            Assert.Equal(0, new matinvert1().matinv(ref a, 3, ref d1, ref d2));
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                {
                    double s = 0;
                    for (int k = 0; k < 3; k++) s += a[i, k] * m[k, j];
                    Assert.Equal(i == j ? 1.0 : 0.0, s, 9);
                }
            Assert.Equal(9, a[3, 3]);   // outside the leading block: untouched
            double[,] sing = { { 1, 2 }, { 2, 4 } };
            // The second row is twice the first, so the determinant is 0.
            Assert.NotEqual(0, new matinvert1().matinv(ref sing, 2, ref d1, ref d2));
        }
    }
}
