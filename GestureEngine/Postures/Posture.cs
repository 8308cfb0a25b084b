/*
 * Holds one posture's Gaussian model: a name, a 1 by k mean row Mu and a k by k covariance Sigma,
 * filled in by PostureSet; PostureExaminer scores only postures whose Enabled flag is set.
 * ToString prints the name and both matrices row by row.
 */
using MathNet.Numerics.LinearAlgebra;

namespace GestureEngine.Postures
{
    public class Posture
    {
        public bool Enabled;
        public string Name;
        public Matrix Mu;
        public Matrix Sigma;

        public Posture(string PostureName, int TotalFeatures)
        {
            Enabled = true;
            Name = PostureName;
            // Mu is a single row, so the 1 by k observation built by the examiner can be
            // subtracted from it directly.
            Mu = new Matrix(1, TotalFeatures);
            Sigma = new Matrix(TotalFeatures, TotalFeatures);
        }

        public override string ToString()
        {
            string result = Name + "\r\n";
            result += "Mu\r\n";
            result += printMatrix(Mu);
            result += "\r\nSigma\r\n";
            result += printMatrix(Sigma);

            return result;
        }       

        private string printMatrix(Matrix m)
        {
            string result = "";

            if (m == null) return result;

            for(int i=0;i<m.RowCount;i++)
            {
                for (int j = 0; j < m.ColumnCount; j++)
                {
                    result += m[i, j].ToString() + " ";
                }

                result += "\r\n";
            }

            return result;
        }
    }
}
