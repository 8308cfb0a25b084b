/*
 * Records multi-user touch and speech input from a MultiModalMultiUserIntegrator as CSV study
 * data. The integrator's gesture and speech events overwrite a per-user SpeechAndGestureInputClass
 * snapshot. A WinForms timer samples the snapshot of every checked user on each tick, shows it in
 * a label and, while recording, appends it as a row segment to SavedInput. Per-user flag arrays
 * keep a touch-down or touch-up from being overwritten before a tick has sampled it. All of these
 * arrays are created only when the integrator raises Started, so handlers that index them depend
 * on that event having run.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using AxDIAMONDTOUCHLib;
using GestureEngine;

namespace GsiDemo
{
    /// <summary>
    /// Values double as indexes into cbDataRecordingOptions; None is last so its value equals the
    /// number of real modes.
    /// </summary>
    public enum RecordModes { GestureBoundsAndSpeech = 0, GestureSignal = 1, None = 2 };

    public class GsiStudyRecorder : System.Windows.Forms.Form
    {
        /// <summary>
        /// Equals 2, so only GestureBoundsAndSpeech and GestureSignal are offered in the mode list.
        /// </summary>
        public const int TotalRecordingModes = (int)RecordModes.None;

        private System.Windows.Forms.GroupBox grpOutput;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTitle;
        private MultiModalMultiUserIntegrator multiModalMultiUserIntegrator1;
        private System.Windows.Forms.Timer DisplayTimer;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// One snapshot per user, overwritten by each integrator event and read by every timer
        /// tick.
        /// </summary>
        private SpeechAndGestureInputClass[] CurrentInput;
        private System.Collections.ArrayList OutputLabels;
        /// <summary>
        /// True while the user's touch is down, between a GestureDown and the next GestureUp.
        /// </summary>
        private bool[] TouchDown;
        /// <summary>
        /// False while a saved down or up event has not yet been emitted by a tick; moves and
        /// queued ups wait until it is true again.
        /// </summary>
        private bool[] TouchUpDownRecorded;
        private System.Windows.Forms.Button btnRecord;
        private System.Windows.Forms.Button btnSaveStudy;
        /// <summary>
        /// Replaced in the Started handler by the integrator's gesture client count.
        /// </summary>
        private int MAXUSERS = 4;
        private System.Windows.Forms.TrackBar tbRecordSpeed;
        private System.Windows.Forms.TextBox txtFileName;
        /// <summary>
        /// Set when a touch-up must be emitted on a later tick instead of overwriting a pending
        /// down.
        /// </summary>
        private bool[] TouchUpQueued;
        private System.Windows.Forms.Label lblRecordingInterval;
        private System.Windows.Forms.CheckedListBox clbUsers;
        private System.Windows.Forms.Label lblRecordUsers;
        private bool[] EnableUserRecording;
        private System.Windows.Forms.Label lblRecordData;
        private System.Windows.Forms.CheckBox cbShowOutput;
        private System.Windows.Forms.ComboBox cbDataRecordingOptions;
        private bool m_fRecordMode = false;
        /// <summary>
        /// Accumulated CSV text: a header built by btnRecord_Click, then one line per tick while
        /// m_fRecordMode is true.
        /// </summary>
        private string SavedInput;
        private bool m_fShowOutput = true;
        private int TotalRecords = 0;
        private bool m_fStopRecording = false;
        /// <summary>
        /// Reset when recording starts; each tick stamps rows with elapsed time from this value.
        /// </summary>
        private System.TimeSpan RecordingStartTime=DateTime.Now.TimeOfDay;  

        public GsiStudyRecorder()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //Start the integrator
            InitializeSystem();
        }

        /// <summary>
        /// The sampling period in milliseconds; setting it changes how often DisplayTimer_Tick
        /// produces a row.
        /// </summary>
        public int RecordInterval
        {
            get
            {
                return this.DisplayTimer.Interval;
            }
            set
            {
                this.DisplayTimer.Interval = value;
            }
        }

        public void InitializeSystem()
        {
            //register integrator events
            multiModalMultiUserIntegrator1.GestureDown += new GestureEngine.GestureEventHandler(multiModalMultiUserIntegrator1_GestureDown);
            multiModalMultiUserIntegrator1.GestureUp += new GestureEngine.GestureEventHandler(multiModalMultiUserIntegrator1_GestureUp);
            this.multiModalMultiUserIntegrator1.GestureMove += new GestureEngine.GestureEventHandler(this.multiModalMultiUserIntegrator1_GestureMove);
            multiModalMultiUserIntegrator1.SpeechAudioLevel += new GsiDemo.SpeechAudioLevelEventHandler(multiModalMultiUserIntegrator1_SpeechAudioLevel);
            multiModalMultiUserIntegrator1.SpeechHypothesis += new SpeechHypothesisEventHandler(multiModalMultiUserIntegrator1_SpeechHypothesis);
            multiModalMultiUserIntegrator1.SpeechRecognition += new SpeechRecognitionEventHandler(multiModalMultiUserIntegrator1_SpeechRecognition);
            multiModalMultiUserIntegrator1.Started += new System.EventHandler(multiModalMultiUserIntegrator1_Started);

            //Start multiModalMultiUserIntegrator1 after events have been registered
            multiModalMultiUserIntegrator1.Start();

            //Show the Dialog
            this.Show();
        }

        //This is called after the MultiModalMultiUserIntegrator is done initializing
        private void multiModalMultiUserIntegrator1_Started(object sender, System.EventArgs e)
        {
            //Initialize system variables
            MAXUSERS = multiModalMultiUserIntegrator1.GetTotalGestureClients();
            // The per-user arrays are sized here rather than in the constructor because the user
            // count is only known once the integrator has started.
            CurrentInput = new SpeechAndGestureInputClass[MAXUSERS];
            TouchDown = new bool[MAXUSERS];
            TouchUpDownRecorded = new bool[MAXUSERS];
            TouchUpQueued = new bool[MAXUSERS];
            EnableUserRecording = new bool[MAXUSERS];

            //Initalize system varaiables
            for (int x = 0; x < MAXUSERS; x++)
            {
                CurrentInput[x] = new SpeechAndGestureInputClass();
                TouchDown[x] = false;
                // Starts true so the first move or queued up is not held back waiting for an
                // unrecorded event.
                TouchUpDownRecorded[x] = true;
                TouchUpQueued[x] = false;
                EnableUserRecording[x] = false;
                this.clbUsers.Items.Add("User " + x.ToString());
                // Only users 0 and 1 start checked; the tick loop samples only checked users.
                this.clbUsers.SetItemChecked(x,(x<2));

            }
            //register all the labels in an array making display easier
            OutputLabels = new ArrayList();
            OutputLabels.Add(label1);
            OutputLabels.Add(label2);
            OutputLabels.Add(label3);
            OutputLabels.Add(label4);

            //The recording modes to the select list
            for (int x = 0; x < TotalRecordingModes; x++)
                this.cbDataRecordingOptions.Items.Add(((RecordModes)x).ToString());
            // Selecting index 0 fires cbDataRecordingOptions_SelectedIndexChanged, which sets the
            // header title for the default mode.
            this.cbDataRecordingOptions.SelectedIndex = 0;

            //Start the timer
            DisplayTimer.Start();

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    // The timer is stopped and disposed before the container so no tick runs
                    // during teardown.
                    DisplayTimer.Stop();
                    DisplayTimer.Dispose();
                    DisplayTimer = null;
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GsiStudyRecorder));
            this.grpOutput = new System.Windows.Forms.GroupBox();
            this.cbShowOutput = new System.Windows.Forms.CheckBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.multiModalMultiUserIntegrator1 = new GsiDemo.MultiModalMultiUserIntegrator();
            this.DisplayTimer = new System.Windows.Forms.Timer(this.components);
            this.btnRecord = new System.Windows.Forms.Button();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnSaveStudy = new System.Windows.Forms.Button();
            this.tbRecordSpeed = new System.Windows.Forms.TrackBar();
            this.lblRecordingInterval = new System.Windows.Forms.Label();
            this.clbUsers = new System.Windows.Forms.CheckedListBox();
            this.lblRecordUsers = new System.Windows.Forms.Label();
            this.lblRecordData = new System.Windows.Forms.Label();
            this.cbDataRecordingOptions = new System.Windows.Forms.ComboBox();
            this.grpOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbRecordSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOutput
            // 
            this.grpOutput.Controls.Add(this.cbShowOutput);
            this.grpOutput.Controls.Add(this.lblTitle);
            this.grpOutput.Controls.Add(this.label4);
            this.grpOutput.Controls.Add(this.label3);
            this.grpOutput.Controls.Add(this.label2);
            this.grpOutput.Controls.Add(this.label1);
            this.grpOutput.Location = new System.Drawing.Point(8, 8);
            this.grpOutput.Name = "grpOutput";
            this.grpOutput.Size = new System.Drawing.Size(656, 152);
            this.grpOutput.TabIndex = 0;
            this.grpOutput.TabStop = false;
            this.grpOutput.Text = "Integrator Output";
            // 
            // cbShowOutput
            // 
            this.cbShowOutput.Checked = true;
            this.cbShowOutput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowOutput.Location = new System.Drawing.Point(8, 0);
            this.cbShowOutput.Name = "cbShowOutput";
            this.cbShowOutput.Size = new System.Drawing.Size(112, 16);
            this.cbShowOutput.TabIndex = 5;
            this.cbShowOutput.Text = "Display GSI Input";
            this.cbShowOutput.CheckedChanged += new System.EventHandler(this.cbShowOutput_CheckedChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(8, 24);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(640, 24);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "User, Time, Speech Volume, Speech Recognition, Speech Hypothesis, Touch Event, X," +
                " Y, Posture, left, right, top, bottom";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(640, 24);
            this.label4.TabIndex = 3;
            this.label4.Text = "3";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(640, 24);
            this.label3.TabIndex = 2;
            this.label3.Text = "2";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(640, 24);
            this.label2.TabIndex = 1;
            this.label2.Text = "1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(640, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "0";
            // 
            // multiModalMultiUserIntegrator1
            // 
            this.multiModalMultiUserIntegrator1.BackColor = System.Drawing.Color.MidnightBlue;
            this.multiModalMultiUserIntegrator1.Location = new System.Drawing.Point(680, 16);
            this.multiModalMultiUserIntegrator1.Name = "multiModalMultiUserIntegrator1";
            this.multiModalMultiUserIntegrator1.Size = new System.Drawing.Size(136, 96);
            this.multiModalMultiUserIntegrator1.TabIndex = 1;
            // 
            // DisplayTimer
            // 
            this.DisplayTimer.Interval = 66;
            this.DisplayTimer.Tick += new System.EventHandler(this.DisplayTimer_Tick);
            // 
            // btnRecord
            // 
            this.btnRecord.Location = new System.Drawing.Point(8, 288);
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Size = new System.Drawing.Size(296, 24);
            this.btnRecord.TabIndex = 2;
            this.btnRecord.Text = "Start Recording";
            this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.AutoSize = false;
            this.txtFileName.Location = new System.Drawing.Point(312, 288);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(248, 24);
            this.txtFileName.TabIndex = 3;
            this.txtFileName.Text = "Study.csv";
            this.txtFileName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFileName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFileName_MouseDown);
            // 
            // btnSaveStudy
            // 
            this.btnSaveStudy.Location = new System.Drawing.Point(568, 288);
            this.btnSaveStudy.Name = "btnSaveStudy";
            this.btnSaveStudy.Size = new System.Drawing.Size(96, 24);
            this.btnSaveStudy.TabIndex = 4;
            this.btnSaveStudy.Text = "Save";
            this.btnSaveStudy.Click += new System.EventHandler(this.btnSaveStudy_Click);
            // 
            // tbRecordSpeed
            // 
            this.tbRecordSpeed.Location = new System.Drawing.Point(0, 232);
            this.tbRecordSpeed.Maximum = 1000;
            this.tbRecordSpeed.Minimum = 10;
            this.tbRecordSpeed.Name = "tbRecordSpeed";
            this.tbRecordSpeed.Size = new System.Drawing.Size(296, 45);
            this.tbRecordSpeed.SmallChange = 10;
            this.tbRecordSpeed.TabIndex = 5;
            this.tbRecordSpeed.TickFrequency = 100;
            this.tbRecordSpeed.Value = 66;
            this.tbRecordSpeed.Scroll += new System.EventHandler(this.tbRecordSpeed_Scroll);
            // 
            // lblRecordingInterval
            // 
            this.lblRecordingInterval.Location = new System.Drawing.Point(8, 216);
            this.lblRecordingInterval.Name = "lblRecordingInterval";
            this.lblRecordingInterval.Size = new System.Drawing.Size(288, 16);
            this.lblRecordingInterval.TabIndex = 6;
            this.lblRecordingInterval.Text = "Recording Interval 66ms";
            // 
            // clbUsers
            // 
            this.clbUsers.CheckOnClick = true;
            this.clbUsers.Location = new System.Drawing.Point(312, 184);
            this.clbUsers.Name = "clbUsers";
            this.clbUsers.Size = new System.Drawing.Size(352, 94);
            this.clbUsers.TabIndex = 7;
            // 
            // lblRecordUsers
            // 
            this.lblRecordUsers.Location = new System.Drawing.Point(312, 168);
            this.lblRecordUsers.Name = "lblRecordUsers";
            this.lblRecordUsers.Size = new System.Drawing.Size(352, 16);
            this.lblRecordUsers.TabIndex = 8;
            this.lblRecordUsers.Text = "Record the following users";
            // 
            // lblRecordData
            // 
            this.lblRecordData.Location = new System.Drawing.Point(8, 168);
            this.lblRecordData.Name = "lblRecordData";
            this.lblRecordData.Size = new System.Drawing.Size(280, 16);
            this.lblRecordData.TabIndex = 9;
            this.lblRecordData.Text = "Record the Following Data";
            // 
            // cbDataRecordingOptions
            // 
            this.cbDataRecordingOptions.Location = new System.Drawing.Point(8, 184);
            this.cbDataRecordingOptions.Name = "cbDataRecordingOptions";
            this.cbDataRecordingOptions.Size = new System.Drawing.Size(296, 21);
            this.cbDataRecordingOptions.TabIndex = 10;
            this.cbDataRecordingOptions.Text = "Data Recording Options";
            this.cbDataRecordingOptions.SelectedIndexChanged += new System.EventHandler(this.cbDataRecordingOptions_SelectedIndexChanged);
            // 
            // GsiStudyRecorder
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(672, 318);
            this.Controls.Add(this.cbDataRecordingOptions);
            this.Controls.Add(this.btnRecord);
            this.Controls.Add(this.lblRecordData);
            this.Controls.Add(this.lblRecordUsers);
            this.Controls.Add(this.clbUsers);
            this.Controls.Add(this.lblRecordingInterval);
            this.Controls.Add(this.tbRecordSpeed);
            this.Controls.Add(this.btnSaveStudy);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.multiModalMultiUserIntegrator1);
            this.Controls.Add(this.grpOutput);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GsiStudyRecorder";
            this.Text = "GSI Study Recorder";
            this.grpOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbRecordSpeed)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new GsiStudyRecorder());
        }



        //Save the latest input for a given User
        private void SaveGesture(int ID, GestureEngine.GestureEventArgs gesture, AxDIAMONDTOUCHLib._DDiamondTouchEvents_TouchEvent e)
        {
            // Overwrites the user's stored touch data; only the latest event before a tick is
            // sampled.
            CurrentInput[ID].SaveGestureInfo(gesture, e);
        }

        private void multiModalMultiUserIntegrator1_GestureDown(GestureEngine.GestureEventArgs gesture, AxDIAMONDTOUCHLib._DDiamondTouchEvents_TouchEvent e)
        {
            // The event type is forced to TouchDown so the sampled row reports a down even if the
            // engine sent another code.
            TouchDown[e.receiverId] = true;
            e.eventType = (int)TouchType.TouchDown;
            SaveGesture(e.receiverId, gesture, e);
            // Marks the down as pending so moves are ignored and a following up is queued until a
            // tick has emitted it.
            TouchUpDownRecorded[e.receiverId] = false;
        }

        private void multiModalMultiUserIntegrator1_GestureUp(GestureEngine.GestureEventArgs gesture, AxDIAMONDTOUCHLib._DDiamondTouchEvents_TouchEvent e)
        {
            //if user is done with previous TouchDown, wait until after next TouchDown event (the up event is sent at the same time
            //the next down event is sent)
            if (TouchDown[e.receiverId] && !TouchUpDownRecorded[e.receiverId])
                TouchUpQueued[e.receiverId] = true;
            else
            {
                //if Userr just touched the table but there was no down event, queue the up event for the next recorded event
                if (!TouchDown[e.receiverId])
                {
                    // An up with no prior down, such as a tap, is stored as a down with a queued
                    // up, giving a down row followed by an up row.
                    e.eventType = (int)TouchType.TouchDown;
                    TouchUpQueued[e.receiverId] = true;
                }
                else
                    e.eventType = (int)TouchType.TouchUp;

                SaveGesture(e.receiverId, gesture, e);
                TouchUpDownRecorded[e.receiverId] = false;
            }

            // The touch is over in every branch, so later moves are ignored.
            TouchDown[e.receiverId] = false;
        }

        private void multiModalMultiUserIntegrator1_GestureMove(GestureEngine.GestureEventArgs gesture, AxDIAMONDTOUCHLib._DDiamondTouchEvents_TouchEvent e)
        {
            // Moves are stored only when the down has already been emitted, so they never replace
            // a pending down.
            if (TouchDown[e.receiverId] && TouchUpDownRecorded[e.receiverId])
            {
                e.eventType = (int)TouchType.TouchMove;
                SaveGesture(e.receiverId, gesture, e);
            }
        }

        private void multiModalMultiUserIntegrator1_SpeechAudioLevel(int UserId, int AudioLevel)
        {
            // Speech values are stored by user index and appear in the next row sampled for that
            // user.
            CurrentInput[UserId].SpeechAudioLevel = AudioLevel;
        }

        private void multiModalMultiUserIntegrator1_SpeechHypothesis(int UserId, string Hypothesis)
        {
            CurrentInput[UserId].SpeechHypothesis = Hypothesis;
        }

        private void multiModalMultiUserIntegrator1_SpeechRecognition(int UserId, int SpeechIndex)
        {
            CurrentInput[UserId].SpeechRecognition = SpeechIndex;
        }

        /// <summary>
        /// Raised once per tick after all users are processed, whether or not recording is on.
        /// </summary>
        public event EventHandler OnRecord;

        private void DisplayTimer_Tick(object sender, System.EventArgs e)
        {
            
            //For each user that has records selected
            for (int x = 0; x < MAXUSERS; x++ )
                if(CheckState.Checked == this.clbUsers.GetItemCheckState(x))
                {

                    //If the TouchUp event was queued, the hand is off the object
                    if (TouchUpQueued[x] && TouchUpDownRecorded[x])
                    {
                        CurrentInput[x].TouchInfo.eventType = (int)TouchType.TouchUp;
                        TouchUpQueued[x] = false;
                        TouchUpDownRecorded[x] = true;
                    }

                    //Display the last input
                    string sOutput = "";

                    // Stamps the row with time elapsed since RecordingStartTime, even when not
                    // recording.
                    CurrentInput[x].Time = DateTime.Now.TimeOfDay.Subtract(RecordingStartTime);
                    
                    switch (cbDataRecordingOptions.SelectedIndex)
                    {
                        case (int)RecordModes.GestureBoundsAndSpeech:
                        {
                            sOutput = CurrentInput[x].ToString();
                            break;
                        }

                        case (int)RecordModes.GestureSignal:
                        {
                            // GestureSignal rows have three fields (user, x segments, y segments),
                            // matching the "3," column count written in the header.
                            sOutput = x.ToString() + "," + CurrentInput[x].TouchInfo.xSegmentCount + 
                                "," + CurrentInput[x].TouchInfo.ySegmentCount+"," ;
                            break;
                        }

                    }

                    //Display the output
                    if (cbShowOutput.Checked)
                    {

                        Label lblOutput = (Label)OutputLabels[x];
                        lblOutput.Text = sOutput;
                    }

                    // Rows for all checked users are concatenated into one line; the line break is
                    // added after the loop.
                    if (m_fRecordMode)  //If in record mode, save the output
                        SavedInput += sOutput;

                    // Clearing speech fields after sampling makes each recognition and hypothesis
                    // appear in one row only.
                    if (CurrentInput[x].SpeechRecognition != -1) CurrentInput[x].SpeechRecognition = -1;
                    if (CurrentInput[x].SpeechHypothesis != "") CurrentInput[x].SpeechHypothesis = "";
                    if (!TouchUpDownRecorded[x])
                        TouchUpDownRecorded[x] = true;

                    // After an up row is emitted with nothing queued, the touch data is cleared so
                    // later rows show no stale touch.
                    if ((int)TouchType.TouchUp == CurrentInput[x].TouchInfo.eventType && !TouchUpQueued[x])
                        CurrentInput[x].ClearGestureInfo();

                    // A down row whose touch has already lifted with no queued up gets an up
                    // queued, so the next tick emits the matching up.
                    if (((int)TouchType.TouchDown == CurrentInput[x].TouchInfo.eventType) && !TouchDown[x] && !TouchUpQueued[x])
                    {
                        TouchUpDownRecorded[x] = true;
                        TouchUpQueued[x] = true;
                    }
                }

            if (null != OnRecord) OnRecord(this, new System.EventArgs());

            // Ends the line holding all checked users' rows for this tick.
            if (m_fRecordMode) SavedInput += "\r\n";

            TotalRecords++;

            // Stopping is deferred to the tick so the final line is complete before the count is
            // prepended.
            if (m_fStopRecording)
            {
                btnRecord.Text = "Start Recording";
                btnRecord.BackColor = SystemColors.Control;
                m_fRecordMode = false;
                m_fStopRecording = false;

                // Prepends the tick count to the header. Example: two users in mode 0 over 50
                // ticks gives a first line of "50,2,13,".
                SavedInput = TotalRecords.ToString() + SavedInput;

            }


        }

        private void btnRecord_Click(object sender, System.EventArgs e)
        {
            if (!m_fRecordMode)
            {
                // The header's first line holds the checked-user count and per-user column count;
                // the record count is prepended when recording stops.
                SavedInput = "," + clbUsers.CheckedItems.Count + ",";
                switch (cbDataRecordingOptions.SelectedIndex)
                {
                    case (int)RecordModes.GestureBoundsAndSpeech:
                    {
                        SavedInput += "13,";
                        break;
                    }
                    case (int)RecordModes.GestureSignal:
                    {
                        SavedInput += "3,";
                        break;
                    }
                    

                }

                SavedInput += "\r\n";

                // Repeats the column titles once per checked user, matching the per-user row
                // segments on each line.
                for (int x = 0; x < clbUsers.CheckedItems.Count; x++)
                    SavedInput += lblTitle.Text;

                SavedInput += "\r\n";

                btnRecord.Text = "Stop Recording";
                btnRecord.BackColor = Color.Salmon;

                m_fStopRecording = false;
                m_fRecordMode = true;
                // Zeroing the start time and record count here makes row times and the final count
                // relative to this recording.
                RecordingStartTime = DateTime.Now.TimeOfDay;
                TotalRecords = 0;
            }
            else
                m_fStopRecording = true;
        }

        private void btnSaveStudy_Click(object sender, System.EventArgs e)
        {

            // Forces the .csv extension; a name ending with another extension keeps it and gains
            // .csv after it.
            if (!txtFileName.Text.EndsWith(".csv")) txtFileName.Text += ".csv";
            
            // FileMode.Create overwrites any file with the same name, and the StudyData folder
            // under the startup path must already exist.
            FileStream fStream = new FileStream(Application.StartupPath + "\\StudyData\\" + txtFileName.Text, FileMode.Create);
            StreamWriter streamWriter = new StreamWriter(fStream);
            streamWriter.Write(SavedInput);
            streamWriter.Close();
            fStream.Close();
        }

        private void tbRecordSpeed_Scroll(object sender, System.EventArgs e)
        {
            // The trackbar allows 10 to 1000 ms, and that setting becomes the recording interval
            // directly.
            DisplayTimer.Interval = tbRecordSpeed.Value;
            lblRecordingInterval.Text = "Recording Interval " + tbRecordSpeed.Value + "ms";
        }


        private void cbShowOutput_CheckedChanged(object sender, System.EventArgs e)
        {
            m_fShowOutput = cbShowOutput.Checked;
        }

        private void cbDataRecordingOptions_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (cbDataRecordingOptions.SelectedIndex)
            {
                case (int)RecordModes.GestureBoundsAndSpeech:
                {

                    // The header title follows the chosen mode; btnRecord_Click copies it into the
                    // saved header.
                    lblTitle.Text = SpeechAndGestureInputClass.getOutputTitle();
                    break;
                }

                case (int)RecordModes.GestureSignal:
                {
                    lblTitle.Text = "User, x segments, y segments,";
                    break;
                }
            }
        }

        private void txtFileName_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Clears the file name on every mouse press in the box so a new name can be typed.
            this.txtFileName.Text = "";
        }






    }
}
