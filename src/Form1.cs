/*
 * A Windows Forms test harness for a native FM radio module loaded from CarTFTFM.dll through
 * P/Invoke. Loading the form initialises the hardware, copies the module's volume onto the track
 * bar and fills the frequency box; closing the form deinitialises it. Each button calls one native
 * function and writes the result to the multiline log box through ShowMessage. The frequency field
 * is shared by the load, tune and scan handlers, and the tune and scan handlers overwrite it.
 */
#region

using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

#endregion

namespace RadiatorPluginTest
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starting value shown in the frequency box at load. The tune and scan handlers replace
        /// it.
        /// </summary>
        private int frequency = 10640;

        public Form1()
        {
            InitializeComponent();
        }

        #region DLL IMPORTS

        /// <summary>
        /// Each member is a distinct power of two, so members combine with bitwise OR. For example,
        /// FM_TUNE | FM_RDS is 1 + 2048 = 2049, which prints as 0x801 in hex.
        /// </summary>
        [Flags]
        public enum ModuleCapabilities
        {
            FM_TUNE = 1,
            FM_TUNEMUTED = 2,
            FM_MUTEUNMUTE = 4,
            FM_GETVOLUME = 8,
            FM_SETVOLUMEBYVALUE = 16,
            FM_SETVOLUMEUPDOWN = 32,
            FM_BASSTREBLE = 64,
            FM_ISSTEREO = 128,
            FM_SETSTEREO = 256,
            FM_GETSIGNAL = 512,
            FM_AMRANGE = 1024,
            FM_RDS = 2048,
            FM_SCANSTATION = 4096
        }

        /// <summary>
        /// MarshalAs LPStr makes the marshaller read the returned pointer as a null-terminated ANSI
        /// string, whatever CharSet says.
        /// </summary>
        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static extern string GetModuleName();

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern int GetModuleInfo();

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern bool HWInit();

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern bool HWDeInit();

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static extern string GetModuleComment();

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern void TuneFreq(int Freq);

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern void TuneFreqMuted(int Freq);

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern void SetMute(byte Mute);

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern int ScanStation(bool DirectionUp, int FreqToSearchFrom);

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern short GetVolume();

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern void SetVolume(short Left, short Right);

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern void VolumeUpDown(int Step);

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern void SetBass(short Bass);

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern short GetBass();

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern void SetTreble(short Trebble);

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern short GetTreble();

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern bool IsStereo();

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern void SetStereo(byte Stereo);

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern short GetSignal();

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern bool GetRdsStation(out int PiCode, StringBuilder Station);

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern bool GetRdsText(StringBuilder Radiotext);

        /// <summary>
        /// Sequential layout of seven shorts. The field order and types must match the native
        /// structure byte for byte, because GetRdsTime fills it directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct RdsTime
        {
            public short Year;
            public short Month;
            public short Day;
            public short DayOfWeek;
            public short Hour;
            public short Minute;
            public short Second;
        }

        [DllImport("CarTFTFM.dll", CharSet = CharSet.Auto)]
        public static extern bool GetRdsTime(out RdsTime Time);

        #endregion

        /// <summary>
        /// If HWInit fails, the handler returns early. The track bar and the frequency box then
        /// keep their designer defaults, and no further native calls are made here.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (HWInit())
                ShowMessage("Init successful.");
            else
            {
                ShowMessage("Init has failed!");
                return;
            }

            // Setting Value raises ValueChanged, so SetVolume is called back with the same level.
            // TrackBar throws ArgumentOutOfRangeException if GetVolume returns a value outside 0
            // to 15.
            trackBarVolume.Value = GetVolume();

            // 10640 / 100.0 is shown as "106.40". Invariant culture keeps "." as the separator.
            textBoxFreq.Text = (frequency/100.0).ToString("0.00", CultureInfo.InvariantCulture);
        }

        private void ShowMessage(string s)
        {
            // Appends a CRLF after each message, so every call adds one line to the log.
            textBox1.AppendText(s + "\r\n");
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // HWDeInit is called on every close, even when HWInit failed at load. A failure only
            // shows a dialog and does not cancel the close.
            if (!HWDeInit())
                MessageBox.Show(this, "The deinit has failed!");
        }

        private void buttonModulName_Click(object sender, EventArgs e)
        {
            ShowMessage(string.Format("Modul name: {0}", GetModuleName()));
        }

        private void trackBarVolume_ValueChanged(object sender, EventArgs e)
        {
            // The same level goes to both channels. The track bar range of 0 to 15 fits in a
            // short.
            SetVolume((short) trackBarVolume.Value, (short) trackBarVolume.Value);
        }

        private void buttonTuneFreq_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxFreq.Text))
                return;

            // Invariant culture makes "." the decimal separator on any locale; non-numeric text is
            // ignored like an empty box. "90.1" times 1000 gives about 90100, rounded to the nearest kHz.
            double megahertz;
            if (!double.TryParse(textBoxFreq.Text, NumberStyles.Float | NumberStyles.AllowThousands,
                                 CultureInfo.InvariantCulture, out megahertz))
                return;
            frequency = (int)Math.Round(megahertz*1000.0);
            TuneFreq(frequency);
        }

        private void buttonTuneDown_Click(object sender, EventArgs e)
        {
            // The scan starts from 0, not from the stored frequency. The result is divided by 1000
            // for display, so 90100 becomes "90.10".
            frequency = ScanStation(false, 0);
            textBoxFreq.Text = (frequency / 1000.0).ToString("0.00", CultureInfo.InvariantCulture);
        }

        private void buttonTuneUp_Click(object sender, EventArgs e)
        {
            frequency = ScanStation(true, 0);
            textBoxFreq.Text = (frequency / 1000.0).ToString("0.00", CultureInfo.InvariantCulture);
        }

        private void buttonRdsStation_Click(object sender, EventArgs e)
        {
            // The buffer capacity limits how many characters the native side may write. The PI
            // code and the returned flag are not used here.
            StringBuilder station = new StringBuilder(9);
            int pi;
            GetRdsStation(out pi, station);
            ShowMessage(string.Format("RDS station: {0}", station));
        }

        private void buttonRdsText_Click(object sender, EventArgs e)
        {
            // Room for 250 characters of radiotext. Whatever the buffer holds after the call is
            // logged.
            StringBuilder radiotext = new StringBuilder(250);
            GetRdsText(radiotext);
            ShowMessage(string.Format("RDS text: {0}", radiotext));
        }

        private void buttonTime_Click(object sender, EventArgs e)
        {
            RdsTime time = new RdsTime();
            GetRdsTime(out time);
            // Prints the time and then the date. DayOfWeek is read but not shown.
            ShowMessage(String.Format("RDS time: {0}:{1}:{2}  {3}-{4}-{5}", time.Hour, time.Minute, time.Second,
                                      time.Year, time.Month, time.Day));
        }

        private void buttonModuleInfo_Click(object sender, EventArgs e)
        {
            int info = GetModuleInfo();
            // The integer is shown in uppercase hex, for example 2049 as "0x801".
            ShowMessage(String.Format("Module info: 0x{0}", info.ToString("X")));
        }
    }
}
