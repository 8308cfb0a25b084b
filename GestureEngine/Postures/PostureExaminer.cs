/*
 * Scores one feature vector against every posture of a PostureSet using a multivariate normal
 * density, then returns the index of the highest score. The scores stay in PostureResults, which
 * PostureEngine reads after each call. Disabled postures score -1, and three postures found by
 * name once in the constructor are forced to zero when fixed feature rules fail.
 */
using System;
using MathNet.Numerics.LinearAlgebra;
using GestureEngine.Features;

namespace GestureEngine.Postures
{
    public class PostureExaminer
    {
        public PostureSet m_postures;
        int m_TotalFeatures;
        int m_TotalPostures;
       
        public double[] PostureResults;

        int m_ArmIndex = -1;
        int m_FiveFingerIndex = -1;
        int m_ChopIndex = -1;

        public PostureExaminer(PostureSet postures)
        {
            m_postures = postures;
            m_TotalFeatures = m_postures.TotalFeatures;
            m_TotalPostures = m_postures.TotalPostures;            
            
            m_ArmIndex      = -1;
            m_FiveFingerIndex = -1;
            m_ChopIndex     = -1;

            // Keeps the first posture whose name contains each case-sensitive substring; -1 means
            // no such posture, which skips that posture's rule.
            for (int i = 0; i < m_TotalPostures; i++)
            {
                if (-1 == m_ArmIndex && -1 != m_postures.m_Postures[i].Name.IndexOf("Arm"))
                    m_ArmIndex = i;

                if (-1 == m_FiveFingerIndex && -1 != m_postures.m_Postures[i].Name.IndexOf("Five Finger"))
                    m_FiveFingerIndex = i;

                if (-1 == m_ChopIndex && -1 != m_postures.m_Postures[i].Name.IndexOf("One Chop"))
                    m_ChopIndex = i;
            }
        }

        public int PostureFromFeatures(FeatureEventArgs e)
        {            
            // A vector of a different length returns -1 without writing PostureResults, so the
            // previous call's scores remain there.
            if (m_TotalFeatures != e.TotalFeatures)
                return -1;
            
            Matrix o = new Matrix(1, m_TotalFeatures);
            for (int i = 0; i < m_TotalFeatures; i++)
                o[0, i] = e.m_features[i];
            
            PostureResults = new double[m_TotalPostures];

            double maxResult = 0.0;
            int maxResultIndex = 0;
            for (int i = 0; i < m_TotalPostures; i++)
            {
                if (m_postures.m_Postures[i].Enabled)
                    PostureResults[i] = NormPdf(o, m_postures.m_Postures[i].Mu, m_postures.m_Postures[i].Sigma);
                else
                    PostureResults[i] = -1.0f;
            }

            // hard coded constraints based on the number of features expected the analyzer to have.
            if (m_ArmIndex != -1 && e.m_features[(int)FeatureList.BoxLength1] < 300000)
                PostureResults[m_ArmIndex] = 0.0f;
            // Zeroing keeps these postures below any positive score. For example, a
            // SegmentCountTot of 5 zeroes the Five Finger posture.
            if (m_FiveFingerIndex != -1 && e.m_features[(int)FeatureList.SegmentCountTot] < 6)
                PostureResults[m_FiveFingerIndex] = 0.0f;
            if (m_ChopIndex != -1 && e.m_features[(int)FeatureList.BoxLength2] > 85000)
                PostureResults[m_ChopIndex] = 0.0f;

            // The search is seeded from index 0, so on equal top scores the earlier index wins,
            // and 0 is returned even when every score is -1.
            for (int i = 0; i < m_TotalPostures; i++)
            {
                if (0 == i)
                {
                    maxResult = PostureResults[i];
                    maxResultIndex = i;
                }
                else if (PostureResults[i] > maxResult)
                {
                    maxResult = PostureResults[i];
                    maxResultIndex = i;
                }               
            }
            
            return maxResultIndex;
        }

        private double NormPdf(Matrix obs, Matrix Mu, Matrix Sigma)
        {
            // A singular covariance has no inverse, so that posture scores -1.
            if (Sigma.Determinant() == 0.0)
                return -1.0;
            
            // Computes (2π)^(-k/2) times det(Σ)^(-1/2) times exp(-0.5 d Σ⁻¹ dᵀ), where d = obs -
            // Mu is a 1 by k row; its transposed clone is the k by 1 column, which makes the
            // product 1 by 1. When obs equals Mu, the exponent is 0 and the score is just the
            // leading factor.
            Matrix oM = obs - Mu;
            Matrix oMt = oM.Clone();
            oMt.Transpose();

            Matrix resultMatrix = oM * Sigma.Inverse() * oMt;
            resultMatrix.Multiply(-0.5f);
            
            double result = (1.0 / (Math.Pow(2.0 * Math.PI, m_TotalFeatures / 2.0) *
                        Math.Pow(Sigma.Determinant(), 0.5))) * Math.Exp(resultMatrix[0, 0]);
            return result;
        }
    }
}
