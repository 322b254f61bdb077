/*
 * Holds a cloned 3x3 array of doubles, inverts it in place and multiplies a Vector by it,
 * overwriting that vector.
 */
using System;

public class Matrix
{
    private double[,] m;

    public Matrix(double[,] newM) => m = (double[,])newM.Clone();

    public void copy(Matrix B) => m = (double[,])B.m.Clone();

    public void inverse()
    {
        // Each entry of the inverse is a cofactor over the determinant; cyclic indices give the sign.
        double[,] a = m;
        // a keeps the old entries, so cofactors never read overwritten ones.
        m = new double[3, 3];
        for (int i = 0; i < 3; i++)
            for (int j = 0; j < 3; j++)
                m[j, i] = a[(i + 1) % 3, (j + 1) % 3] * a[(i + 2) % 3, (j + 2) % 3]
                        - a[(i + 1) % 3, (j + 2) % 3] * a[(i + 2) % 3, (j + 1) % 3];
        // Row 0 expansion: for the example M this gives 2·12 + 0·(−4) + 1·1 = 25.
        double det = a[0, 0] * m[0, 0] + a[0, 1] * m[1, 0] + a[0, 2] * m[2, 0];
        for (int i = 0; i < 3; i++)
            for (int j = 0; j < 3; j++)
                m[i, j] /= det;
    }

    /// <summary>
    /// All three rows are summed before forceVector writes.
    /// </summary>
    public void multiply(Vector v) => v.forceVector(row(0, v), row(1, v), row(2, v));

    private double row(int i, Vector v) => m[i, 0] * v.getX() + m[i, 1] * v.getY() + m[i, 2] * v.getZ();
}
