/*
 * Drives Form1 through its named controls the way a user would and checks the results. Each test
 * points FM_STATIONS at the station list or clears it, then opens a fresh form and clicks buttons.
 * It then asserts on the log box, the frequency box, the volume slider and Form1's static module
 * calls. xUnit builds a new class instance per test and calls Dispose after it, so every test gets
 * its own form. Open must run before Log, Freq or Click, which all read the form field.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace RadiatorPluginTest.Tests
{
    // Each test opens Form1 as Program.Main does, with the tuner stand-in and stubs/stations.txt.
    public class Form1Tests : IDisposable
    {
        private Form1 form;

        private Form1 Open(bool withStations = true)
        {
            // Passing null removes the variable, so the form starts with no station list.
            Environment.SetEnvironmentVariable("FM_STATIONS",
                withStations ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stations.txt") : null);
            form = new Form1();
            form.Show();
            return form;
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private string Log
        {
            get { return form.Controls["textBox1"].Text; }
        }

        private string Freq
        {
            get { return form.Controls["textBoxFreq"].Text; }
            set { form.Controls["textBoxFreq"].Text = value; }
        }

        /// <summary>
        /// PerformClick raises the button's Click event, running the same handler a user's click
        /// would.
        /// </summary>
        private void Click(string button)
        {
            ((Button) form.Controls[button]).PerformClick();
        }

        [Fact]
        public void Start_InitsModuleAndShowsItsVolumeAndFrequency()
        {
            Open();
            Assert.Contains("Init successful.\r\n", Log);
            Assert.Equal(Form1.GetVolume(), ((TrackBar) form.Controls["trackBarVolume"]).Value);
            Assert.NotEqual(0, Form1.GetVolume());
            Assert.Equal("106.40", Freq);
        }

        [Fact]
        public void Start_WithoutStationList_ReportsFailureAndLeavesControls()
        {
            Open(false);
            Assert.Contains("Init has failed!", Log);
            // With init failed, the slider keeps 0 and the box keeps its unformatted text, whereas
            // a successful start writes two decimals.
            Assert.Equal(0, ((TrackBar) form.Controls["trackBarVolume"]).Value);
            Assert.Equal("90.1", Freq);
        }

        [Fact]
        public void GetModuleName_LogsTheModulesName()
        {
            Open();
            Click("buttonModulName");
            Assert.Contains("Modul name: Simulated FM tuner\r\n", Log);
        }

        [Fact]
        public void GetModuleInfo_LogsCapabilityBitsInHex()
        {
            Open();
            Click("buttonModuleInfo");
            Assert.Contains("Module info: 0x1819\r\n", Log);
        }

        [Fact]
        public void VolumeSlider_SetsModuleVolume()
        {
            Open();
            ((TrackBar) form.Controls["trackBarVolume"]).Value = 13;
            Assert.Equal(13, Form1.GetVolume());
        }

        [Fact]
        public void TuneFreq_TunesTheBoxsFrequencyAndIgnoresAnEmptyBox()
        {
            Open();
            Freq = "90.1";
            Click("buttonTuneFreq");
            // The empty-box click must leave 90.1 tuned, which is why the station read afterwards
            // is still Radio 1.
            Freq = "";
            Click("buttonTuneFreq");
            Click("buttonRdsStation");
            Assert.Contains("RDS station: Radio 1\r\n", Log);
        }

        [Fact]
        public void Scan_FindsNextStationEachWayAndWrapsRoundTheBand()
        {
            Open();
            Freq = "106.4";
            Click("buttonTuneFreq");
            // The expected values imply 106.4 is the highest listed station and 88.3 the lowest,
            // so scanning up from 106.4 wraps to 88.30, and scanning down from 88.30 wraps back.
            Click("buttonTuneUp");
            Assert.Equal("88.30", Freq);
            Click("buttonTuneUp");
            Assert.Equal("90.10", Freq);
            Click("buttonTuneDown");
            Assert.Equal("88.30", Freq);
            Click("buttonTuneDown");
            Assert.Equal("106.40", Freq);
        }

        [Fact]
        public void Rds_LogsTunedStationsNameTextAndTime()
        {
            Open();
            Freq = "94.3";
            Click("buttonTuneFreq");
            Click("buttonRdsStation");
            Click("buttonRdsText");
            Click("buttonTime");
            DateTime today = DateTime.Today;
            Assert.Contains("RDS station: Jazz FM\r\nRDS text: Late night jazz with the house band\r\n", Log);
            // string.Format writes month and day without padding, for example 3 rather than 03.
            // The log must also put two spaces between the time and the date.
            Assert.Matches(new Regex(string.Format(@"RDS time: \d+:\d+:\d+  {0}-{1}-{2}\r\n",
                                                   today.Year, today.Month, today.Day)), Log);
        }

        [Fact]
        public void Close_DeinitsTheModule()
        {
            Open().Close();
            // HWDeInit ran on close: the module is no longer initialised.
            Assert.False(Form1.HWDeInit());
        }
    }
}
