/*
 * Loads postures from a text file that holds a header with the posture count and feature count,
 * then for each posture a name line, k Mu values and k by k Sigma values. Parsing walks one
 * position through the text and skips fixed character counts between sections, so the layout must
 * match exactly. EnablePosture and DisablePosture keep TotalEnabled in step with the flags.
 */
using System;
using System.IO;
using MathNet.Numerics.LinearAlgebra;

namespace GestureEngine.Postures
{
    public class PostureSet
    {
        int m_TotalFeatures;
        int m_TotalPostures;
        public Posture[] m_Postures;
        int m_TotalEnabled;

        public int TotalEnabled { get { return m_TotalEnabled; } }
        public int TotalPostures { get { return m_TotalPostures; } }
        public int TotalFeatures { get { return m_TotalFeatures; } }

        public void EnablePosture(int PostureIndex)
        {
            // Out-of-range indices are ignored, and the count moves only when the flag flips, so
            // repeated calls are not counted twice.
            if (PostureIndex >= m_TotalPostures || PostureIndex < 0)
                return;
            if (!m_Postures[PostureIndex].Enabled)
                m_TotalEnabled++;
            m_Postures[PostureIndex].Enabled = true;
        }
        public void DisablePosture(int PostureIndex)
        {
            if (PostureIndex >= m_TotalPostures || PostureIndex < 0)
                return;
            if (m_Postures[PostureIndex].Enabled)
                m_TotalEnabled--;
            m_Postures[PostureIndex].Enabled = false;
        }

        public PostureSet(string FileName)
        {
            FileStream pf = new FileStream(FileName, FileMode.Open);
            StreamReader sr = new StreamReader(pf);
            string tmp = sr.ReadToEnd();
            pf.Close();

            int st_pos = 0, ed_pos, value;

            // Each header number ends at a space; a header starting "3 25 " gives 3 postures of 25
            // features.
            ed_pos = tmp.IndexOf(' ', st_pos);
            value = int.Parse(tmp.Substring(st_pos, ed_pos - st_pos));
            m_TotalPostures = value;
            // Every posture starts enabled.
            m_TotalEnabled = m_TotalPostures;
            st_pos = ed_pos + 1;

            ed_pos = tmp.IndexOf(' ', st_pos);
            value = int.Parse(tmp.Substring(st_pos, ed_pos - st_pos));
            m_TotalFeatures = value;

            m_Postures = new Posture[m_TotalPostures];

            Matrix deltaMatrix = new Matrix(m_TotalFeatures, m_TotalFeatures); // delta matrix is added in from matlab.
            for (int i = 0; i < m_TotalFeatures; i++)
                deltaMatrix[i, i] = 0.5;

            ed_pos++;
            for (int i = 0; i < m_TotalPostures; i++)
            {
                // Each name starts two characters past the previous position and runs to the next
                // carriage return; five fixed characters are then skipped before the Mu values.
                st_pos = ed_pos + 2;
                ed_pos = tmp.IndexOf('\r', st_pos);
                m_Postures[i] = new Posture(tmp.Substring(st_pos, ed_pos - st_pos), m_TotalFeatures);

                ed_pos += 5;
                for (int j = 0; j < m_TotalFeatures; j++)
                {
                    // Each value runs from one past the last position to the next space, so every
                    // number, including the last on a line, must be followed by a space; otherwise
                    // IndexOf returns -1 and Substring throws.
                    st_pos = ed_pos + 1;
                    ed_pos = tmp.IndexOf(' ', st_pos);
                    double dvalue = double.Parse(tmp.Substring(st_pos, ed_pos - st_pos));
                    m_Postures[i].Mu[0, j] = dvalue;
                }
                // Eight fixed characters lie between the last Mu value and the first Sigma value.
                ed_pos += 8;
                for (int j = 0; j < m_TotalFeatures; j++)
                {
                    for (int k = 0; k < m_TotalFeatures; k++)
                    {
                        st_pos = ed_pos + 1;
                        ed_pos = tmp.IndexOf(' ', st_pos);
                        double dvalue = double.Parse(tmp.Substring(st_pos, ed_pos - st_pos));
                        m_Postures[i].Sigma[j, k] = dvalue;
                    }
                    // One more character is skipped after each Sigma row's trailing space.
                    ed_pos += 1;
                }

                // adding deltaMatrix => this is for copying matlab code.
                m_Postures[i].Sigma.Add(deltaMatrix);
            }
        }
    }
}
