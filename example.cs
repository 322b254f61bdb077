/*
 * Top-level script, using the src project, that prints Vector arithmetic, products and
 * normalization, then applies Matrix M to b and reverses it.
 */
#:project src
Vector a = new Vector(3, 0, 4), b = new Vector(1, 2, 3);
Console.WriteLine($"magnitude {a.magnitude()}, dot {a.dotProd(b)}, equal {a.equals(b, 0.1)}");
Vector c = a.getClone();
c.add(b); c.multiply(2); Console.WriteLine($"(a + b) * 2 = {c}");
c.copy(a); c.crossProd(b); Console.WriteLine($"a x b = {c}");
a.normalize(); Console.WriteLine($"a normalized = {a}");
Matrix M = new Matrix(new double[,] { { 2, 0, 1 }, { 1, 3, 0 }, { 0, 1, 4 } });
Vector.tempMat = new Matrix(new double[3, 3]);
// b = (1, 2, 3) becomes (5, 7, 14).
b.rotateIntoInverse(M); Console.WriteLine($"M b = {b}");
b.rotateInto(M); Console.WriteLine($"back = {b}");
