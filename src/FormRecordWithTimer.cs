using System;
using System.IO;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// Schedules the start of a recording. OK saves iSecondsBeforeStartingRecording (above 0) and
    /// bScheduleStartRecordingHidden; the caller then starts the countdown. "Cancel scheduled
    /// start" sets bquitscheduledstartrecording. bok is true after either of them only.
    /// </summary>
    public partial class FormRecordWithTimer : Form
    {
        public bool bok = false;
        public bool bquitscheduledstartrecording = false;

        public FormRecordWithTimer()
        {
            InitializeComponent();
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "IDR_STR_START_MENU_SCHEDULE");
            label1.Text = ini.Read(sl, "IDD_RECORDWITHTIMER_SECONDS");
            checkBoxHidden.Text = ini.Read(sl, "IDD_RECORDWITHTIMER_HIDDEN");
            buttonQuit.Text = ini.Read(sl, "IDD_RECORDWITHTIMER_QUIT");
            buttonOK.Text = ini.Read(sl, "IDD_STR_OK");
            buttonCancel.Text = ini.Read(sl, "IDD_STR_CANCEL");
        }

        private void FormRecordWithTimer_Load(object sender, EventArgs e)
        {
            SetLang();
            // A finished countdown leaves 0 in the setting, below the box's minimum of 1.
            numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, Properties.Settings.Default.iSecondsBeforeStartingRecording));
            checkBoxHidden.Checked = Properties.Settings.Default.bScheduleStartRecordingHidden;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.iSecondsBeforeStartingRecording = (int)numericUpDown1.Value;
            Properties.Settings.Default.bScheduleStartRecordingHidden = checkBoxHidden.Checked;
            Properties.Settings.Default.Save();
            bok = true;
            Close();
        }

        /// <summary>
        /// The caller stops its countdown; clearing bCronometerBackwardsOn keeps the next toolbar
        /// from resuming it.
        /// </summary>
        private void buttonQuit_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.bCronometerBackwardsOn = false;
            Properties.Settings.Default.Save();
            bquitscheduledstartrecording = true;
            bok = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            bok = false;
            Close();
        }
    }
}
