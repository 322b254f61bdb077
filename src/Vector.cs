/*
 * Holds a mutable three-component double vector; the arithmetic methods change the instance in
 * place, so callers who need the old value must call getClone first. rotateInto works through the
 * static tempMat, which is shared by every instance and must be assigned before the first call.
 */
using System;

public class Vector
{
    private double x;
    private double y;
    private double z;

    public static Matrix tempMat;

    public Vector(double newX, double newY, double newZ)
    {
        x = newX;
        y = newY;
        z = newZ;
    }

    public bool equals(Vector B, double epsilon)
    {
        // Tolerance is checked per component, not as a distance: (0,0,0) and (0.1,0.1,0.1) are
        // equal with epsilon 0.1.
        if (Math.Abs(x - B.x) > epsilon) return false;

        else if (Math.Abs(y - B.y) > epsilon) return false;

        else if (Math.Abs(z - B.z) > epsilon) return false;

        else return true;
    }

    public Vector getClone() => new Vector(x, y, z);

    public void copy(Vector B)
    {
        x = B.x;
        y = B.y;
        z = B.z;
    }

    public double magnitude() => Math.Sqrt(x * x + y * y + z * z);

    public void add(Vector B)
    {
        x += B.x;
        y += B.y;
        z += B.z;
    }

    public void add(double dX, double dY, double dZ)
    {
        x += dX;
        y += dY;
        z += dZ;
    }

    public void subtract(Vector B)
    {
        x -= B.x;
        y -= B.y;
        z -= B.z;
    }

    public void subtract(double dX, double dY, double dZ)
    {
        x -= dX;
        y -= dY;
        z -= dZ;
    }

    public void multiply(double b)
    {
        x *= b;
        y *= b;
        z *= b;
    }

    /// <summary>
    /// A zero vector gives 1/0, infinity, so every component becomes NaN.
    /// </summary>
    public void normalize() => multiply(1.0 / magnitude());

    public double dotProd(Vector B) => x * B.x + y * B.y + z * B.z;

    public void crossProd(Vector B)
    {
        // The new x and y are held in temporaries so the new z still uses the old x and y.
        double xNew = y * B.z - z * B.y;
        double yNew = z * B.x - x * B.z;
        z = x * B.y - y * B.x;
        x = xNew;
        y = yNew;
    }

    public double getX() => x;
    public double getY() => y;
    public double getZ() => z;

    public void rotateInto(Matrix B)
    {
        // B is copied before inverting, so B itself is left unchanged.
        tempMat.copy(B);
        tempMat.inverse();
        tempMat.multiply(this);
    }

    public void rotateIntoInverse(Matrix B) => B.multiply(this);

    public void forceVector(double newX, double newY, double newZ)
    {
        x = newX;
        y = newY;
        z = newZ;
    }

    public override string ToString() => $"({x}, {y}, {z})";
}
