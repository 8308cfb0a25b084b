// Stand-in for Math.NET Iridium's non-generic Matrix and Accumulator, which no registry serves:
// only the members GestureEngine calls, each handing its arithmetic to the MathNet.Numerics package.
using MathNet.Numerics.Statistics;
using Dense = MathNet.Numerics.LinearAlgebra.Matrix<double>;

namespace MathNet.Numerics.LinearAlgebra
{
    public class Matrix
    {
        Dense m;

        Matrix(Dense values) { m = values; }

        public Matrix(int rows, int columns) : this(Dense.Build.Dense(rows, columns)) { }

        /// <summary>Values packed column by column, so new Matrix(f, 1) is one row.</summary>
        public Matrix(double[] packed, int rows) : this(Dense.Build.Dense(rows, packed.Length / rows, (double[])packed.Clone())) { }

        public double this[int i, int j] { get { return m[i, j]; } set { m[i, j] = value; } }

        public int RowCount { get { return m.RowCount; } }

        public int ColumnCount { get { return m.ColumnCount; } }

        public Matrix Clone() { return new Matrix(m.Clone()); }

        /// <summary>Transposes this matrix in place.</summary>
        public void Transpose() { m = m.Transpose(); }

        public double Determinant() { return m.Determinant(); }

        public Matrix Inverse() { return new Matrix(m.Inverse()); }

        /// <summary>Adds b to this matrix in place.</summary>
        public void Add(Matrix b) { m.Add(b.m, m); }

        /// <summary>Subtracts b from this matrix in place.</summary>
        public void Subtract(Matrix b) { m.Subtract(b.m, m); }

        /// <summary>Scales this matrix in place.</summary>
        public void Multiply(double s) { m.Multiply(s, m); }

        public static Matrix operator -(Matrix a, Matrix b) { return new Matrix(a.m - b.m); }

        public static Matrix operator *(Matrix a, Matrix b) { return new Matrix(a.m * b.m); }
    }
}

namespace MathNet.Numerics.Statistics
{
    public class Accumulator
    {
        RunningStatistics s = new RunningStatistics();

        public void Add(double value) { s.Push(value); }

        public double Mean { get { return s.Mean; } }
    }
}
