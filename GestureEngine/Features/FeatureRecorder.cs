/*
 * Collects feature vectors in memory and saves them to, or loads them from, a plain text file.
 * Each save or load runs once on a thread-pool timer started by SaveRawData, LoadRawData or
 * LoadRawDataAndAppend. The timer field doubles as a busy flag, so a new file operation is refused
 * until the callback clears it, which FileIoFinished reports. The text holds a header line of
 * user, feature count and row count, then one line per vector of space-separated values.
 */
using System;
using System.Collections;
using GestureEngine;
using System.IO;
using System.Threading;

namespace GestureEngine.Features
{
    public class FeatureRecorder
    {
        /// <summary>
        /// Each entry is a double[] of m_TotalFeatures values.
        /// </summary>
        public ArrayList m_RecordedFeatures = null;
        int m_user;
        public int m_TotalFeatures;
        public string m_FileName;
        /// <summary>
        /// Picks the direction of the next file operation: true writes, false reads.
        /// </summary>
        bool m_fSave;
        Timer m_FileIoTimer;

        public bool FileIoFinished
        {
            // True when no file operation is pending or running.
            get { return m_FileIoTimer == null; }
        }

        public FeatureRecorder(int user)
        {
            m_TotalFeatures = 0;
            m_RecordedFeatures = new ArrayList();
            m_user = user;
            m_fSave = true;
            m_FileIoTimer = null;
        }

        /// <summary>
        /// Runs on a pool thread. Saving builds the whole text first, then overwrites m_FileName.
        /// Loading parses the same layout and appends rows to m_RecordedFeatures.
        /// </summary>
        void FileIoTimer(Object sender)
        {
            if (m_fSave)
            {
                string str = "";

                int N = m_RecordedFeatures.Count;
                // The header ends with a space before the line break, and the parser below relies
                // on that.
                str = m_user.ToString() + " " + m_TotalFeatures + " " + N + " \r\n";

                for (int j = 0; j < N; j++)
                {
                    double[] features = (double[])m_RecordedFeatures[j];
                    for (int i = 0; i < m_TotalFeatures; i++)
                        str += features[i].ToString() + " ";

                    // Each row also ends with a trailing space before its line break.
                    str += "\r\n";
                }
                FileStream file = new FileStream(m_FileName, FileMode.Create);
                StreamWriter sw = new StreamWriter(file);

                try
                {
                    lock (sw)
                    {
                        sw.Write(str);
                        sw.Flush();
                    }
                }
                catch
                { }
                file.Close();
            }
            else
            {
                string str = "";
                FileStream myFile = new FileStream(m_FileName, FileMode.Open);
                StreamReader sr = new StreamReader(myFile);
                // A malformed or cut-off file stops the parse; the rows read by then stay, the
                // file is closed and the timer cleared as after a full load.
                try
                {
                    str = sr.ReadToEnd();

                    int position = 0;
                    // Reads the three header numbers, each one ended by a space.
                    int index = str.IndexOf(' ');
                    string str2 = str.Substring(position, (index - position));
                    m_user = int.Parse(str2);

                    position = index + 1;
                    index = str.IndexOf(' ', position);
                    str2 = str.Substring(position, (index - position));
                    // The file's count replaces m_TotalFeatures, also when appending.
                    m_TotalFeatures = int.Parse(str2);

                    position = index + 1;
                    index = str.IndexOf(' ', position);
                    str2 = str.Substring(position, (index - position));
                    int N = int.Parse(str2);

                    for (int j = 0; j < N; j++)
                    {
                        // Skips the line break. index sits on the space before \r\n, so +2 lands
                        // on \n and the next value starts one after it; for a header of 5 25 3,
                        // the first value begins right after that \n.
                        index += 2;
                        double[] features = new double[m_TotalFeatures];
                        for (int k = 0; k < m_TotalFeatures; k++)
                        {
                            position = index + 1;
                            index = str.IndexOf(' ', position);
                            str2 = str.Substring(position, (index - position));
                            // Each value is read up to its trailing space, so every row must end
                            // with a space before its line break.
                            features[k] = double.Parse(str2);
                        }
                        m_RecordedFeatures.Add(features);
                    }
                }
                catch
                { }
                myFile.Close();
            }
            // Clearing the timer reopens the recorder for the next save or load.
            m_FileIoTimer.Dispose();
            m_FileIoTimer = null;
        }

        /// <summary>
        /// The first event fixes m_TotalFeatures if none is set. Its values are copied into a new
        /// array, so later changes to e.m_features do not reach the list.
        /// </summary>
        public void AddEvent(FeatureEventArgs e)
        {
            if (m_TotalFeatures == 0)
                m_TotalFeatures = e.TotalFeatures;

            double[] f = new double[m_TotalFeatures];
            for (int i = 0; i < m_TotalFeatures; i++)
                f[i] = e.m_features[i];

            m_RecordedFeatures.Add(f);
        }

        public bool SaveRawData(string filename)
        {
            // Refused while another save or load is pending.
            if (m_FileIoTimer == null)
            {
                m_fSave = true;
                m_FileName = filename;
                // The timer is assigned before it starts, then fires once, immediately, off the
                // caller's thread; the callback clears it.
                m_FileIoTimer = new Timer(new TimerCallback(FileIoTimer), null, Timeout.Infinite, Timeout.Infinite);
                m_FileIoTimer.Change(0, Timeout.Infinite);
                return true;
            }
            return false;
        }
 
        public bool LoadRawData(string filename)
        {
            // Refused while another operation runs or when the file is missing.
            if (m_FileIoTimer == null && File.Exists(filename))
            {
                // The list is cleared first; LoadRawDataAndAppend skips this and adds the file's
                // rows to the existing ones.
                m_RecordedFeatures.Clear();
                m_fSave = false;
                m_FileName = filename;
                    m_FileIoTimer = new Timer(new TimerCallback(FileIoTimer), null, Timeout.Infinite, Timeout.Infinite);
                    m_FileIoTimer.Change(0, Timeout.Infinite);
                return true;
            }
            return false;
        }
 
        public bool LoadRawDataAndAppend(string filename)
        {
            if (m_FileIoTimer == null && File.Exists(filename))
            {
                m_fSave = false;
                m_FileName = filename;
                m_FileIoTimer = new Timer(new TimerCallback(FileIoTimer), null, Timeout.Infinite, Timeout.Infinite);
                m_FileIoTimer.Change(0, Timeout.Infinite);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Removes the vectors only; m_TotalFeatures keeps its value.
        /// </summary>
        public void Clear()
        {
            m_RecordedFeatures.Clear();
        }

        public int Count
        {
            get { return m_RecordedFeatures.Count; }
        }
     }
}
