/*
 * Summarises a set of equal-length feature vectors as a mean row Mu and a sample covariance matrix
 * Sigma. Both are computed once in the constructor, and ToString prints them row by row. Each list
 * entry must be a double[] with at least TotalFeatures values. When the list is empty, Mu and
 * Sigma stay null.
 */
using System.Collections;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.Statistics;

namespace GestureEngine.Features
{
    public class FeatureAnalyzer
    {
        ArrayList m_FeatureList = null;
        public Matrix Mu = null;
        public Matrix Sigma = null;
        int m_TotalFeatures = 0;
        int m_TotalData = 0;

        public FeatureAnalyzer(ArrayList FeatureList, int TotalFeatures)
        {
            m_FeatureList = FeatureList;
            m_TotalFeatures = TotalFeatures;
            m_TotalData = m_FeatureList.Count;
            if (m_TotalData <= 0) return;

            // Mu is 1 × TotalFeatures. One Accumulator per feature gathers that feature's running
            // mean over all vectors.
            Mu = new Matrix( 1, m_TotalFeatures );
            Accumulator[] a = new Accumulator[m_TotalFeatures];
            for (int i = 0; i < m_TotalFeatures; i++)
                a[i] = new Accumulator();

            for (int i = 0; i < m_TotalData; i++ )
            {
                double[] f = (double[])m_FeatureList[i];
                for (int j = 0; j < m_TotalFeatures; j++)
                    a[j].Add( f[j] );
            }
            for (int j = 0; j < m_TotalFeatures; j++)
                Mu[0, j] = a[j].Mean;

            // Sigma sums the outer product of each vector's deviation from Mu. For [1,2] and
            // [3,6], Mu is [2,4] and both deviations give [[1,2],[2,4]], so the sum is
            // [[2,4],[4,8]]; with N-1 = 1 that sum is the result.
            Sigma = new Matrix(m_TotalFeatures, m_TotalFeatures);
            for (int i = 0; i < m_TotalData; i++)
            {
                double[] f = (double[])m_FeatureList[i];
                Matrix Temp = new Matrix(f,1);
                Temp.Subtract(Mu);
                // The clone lets Temp stay a row while its copy becomes a column, so column times
                // row gives the square TotalFeatures × TotalFeatures term.
                Matrix TempTranspose = Temp.Clone();
                TempTranspose.Transpose();

                Temp = TempTranspose * Temp;
                Sigma.Add(Temp);            
            }
            // Divides by N-1 for the sample covariance; a single vector leaves Sigma zero.
            if (m_TotalData > 1)
                Sigma.Multiply(1.0 / (m_TotalData - 1));
        }

        public override string ToString()
        {
            string str = "Mu\r\n";
            str += printMatrix(Mu);
            str += "Sigma\r\n";
            str += printMatrix(Sigma);
            return str;
        }

        private string printMatrix(Matrix m)
        {
            // A null matrix, as after an empty list, prints nothing, so only the headers appear.
            if (m == null)
                return "";

            string str = "";
            for (int i = 0; i < m.RowCount; i++)
            {
                for (int j = 0; j < m.ColumnCount; j++)
                    str += m[i, j].ToString() + " ";
                str += "\r\n";
            }

            return str;
        }
    }
}
