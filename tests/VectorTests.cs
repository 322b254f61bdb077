/*
 * xUnit checks of Vector arithmetic, length, products, tolerance equality and Matrix-driven
 * rotation, mostly by comparing ToString output in the form "(x, y, z)".
 */
using Xunit;

public class VectorTests
{
    [Fact]
    public void moveAndScale()
    {
        Vector v = new Vector(1, 2, 3);
        Vector c = v.getClone();
        v.add(new Vector(1, 1, 1));
        v.add(1, 2, 3);
        v.subtract(new Vector(1, 2, 1));
        v.subtract(1, 1, 2);
        v.multiply(2);
        // (1,2,3) + (1,1,1) + (1,2,3) − (1,2,1) − (1,1,2) = (1,2,4), then doubled.
        Assert.Equal("(2, 4, 8)", v.ToString());
        Assert.Equal("(1, 2, 3)", c.ToString());
        c.copy(v);
        v.forceVector(7, 8, 9);
        // c keeps its copied value after v changes.
        Assert.Equal("(2, 4, 8)", c.ToString());
        Assert.Equal("(7, 8, 9)", v.ToString());
    }

    [Fact]
    public void lengthAndDirection()
    {
        Vector v = new Vector(3, 0, 4);
        Assert.Equal(5, v.magnitude());
        v.normalize();
        Assert.True(v.equals(new Vector(0.6, 0, 0.8), 1e-12));
        Vector zero = new Vector(0, 0, 0);
        zero.normalize();
        // Normalizing the zero vector yields NaN rather than an exception.
        Assert.True(double.IsNaN(zero.getX()));
    }

    [Fact]
    public void products()
    {
        Vector v = new Vector(1, 2, 3);
        Assert.Equal(32, v.dotProd(new Vector(4, 5, 6)));
        v.crossProd(new Vector(4, 5, 6));
        // (2·6−3·5, 3·4−1·6, 1·5−2·4), stored back in v.
        Assert.Equal("(-3, 6, -3)", v.ToString());
    }

    [Fact]
    public void equalsWithinEpsilon()
    {
        Vector v = new Vector(1, 1, 1);
        // Differences of exactly 0.5 pass, so the bound is inclusive.
        Assert.True(v.equals(new Vector(1.5, 0.5, 1.5), 0.5));
        Assert.False(v.equals(new Vector(2, 1, 1), 0.5));
        Assert.False(v.equals(new Vector(1, 2, 1), 0.5));
        Assert.False(v.equals(new Vector(1, 1, 2), 0.5));
    }

    [Fact]
    public void rotation()
    {
        Matrix M = new Matrix(new double[,] { { 2, 0, 1 }, { 1, 3, 0 }, { 0, 1, 4 } });
        Vector.tempMat = new Matrix(new double[3, 3]);
        Vector v = new Vector(1, 2, 3);
        v.rotateIntoInverse(M);
        // M·(1,2,3) = (2+3, 1+6, 2+12); the static tempMat is set before rotating.
        Assert.Equal("(5, 7, 14)", v.ToString());
        v.rotateInto(M);
        Assert.True(v.equals(new Vector(1, 2, 3), 1e-12));
        v.rotateIntoInverse(M);
        // Same result again, so M was left unchanged.
        Assert.Equal("(5, 7, 14)", v.ToString());
    }
}
