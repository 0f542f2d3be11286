/*
 * Drives the whole HFAUTO_APP window through AppRun in five xUnit tests, each starting from fresh
 * settings and closing the app at the end. Dialog answers are given through AppRun.Answer before
 * the call that opens the dialog. Private handlers and fields are reached by name through
 * AppRun.Call and AppRun.Get. Tests that open a file in another program point the Browser and
 * Editor options at a stub, then wait for the log named by HFAUTO_OPEN_LOG and read what it
 * records.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using INICFG_LIB;
using Xunit;

namespace HFAUTO.Tests
{
    /// <summary>
    /// Export and import of the user sections, the GET/SET test box, reload by section, the debug log,
    /// the message log viewer, help and the SWR chart.
    /// </summary>
    public class ConfigLogHelpTests
    {
        /// <summary>
        /// Sets HFAUTO_OPEN_LOG to open.log beside the settings file and writes the stub path into
        /// the Browser and Editor options. The tests call it before AppRun.Start, so the options
        /// are already in the file when the app starts. It returns the log path for the caller to
        /// poll.
        /// </summary>
        private static string Open_Log(string theIni)
        {
            string theOpenLog = Path.Combine(Path.GetDirectoryName(theIni), "open.log");
            Environment.SetEnvironmentVariable("HFAUTO_OPEN_LOG", theOpenLog);
            IniConfigFile theFile = new IniConfigFile(theIni, false);
            theFile.SetParameter("Options", "Browser", Path.Combine(AppRun.Repository, "stubs", "open.exe"));
            theFile.SetParameter("Options", "Editor", Path.Combine(AppRun.Repository, "stubs", "open.exe"));
            return theOpenLog;
        }

        [Fact]
        public void User_Sections_Export_And_Import_Through_The_Tools_Menu_Ask_For_A_Restart()
        {
            string theIni = AppRun.NewSettings();
            string theExport = Path.Combine(Path.GetDirectoryName(theIni), "Sections.ini");
            HFAUTO_APP theApp = AppRun.Start();
            ((Timer)AppRun.Get(theApp, "m_Timer_Display")).Enabled = false;

            // The Save answer has no extension, yet the export is read from Sections.ini, so the
            // handler adds .ini to the chosen name.
            AppRun.Answer("Save", Path.ChangeExtension(theExport, null));
            AppRun.Call(theApp, "Export_User_Sections", theApp, EventArgs.Empty);
            Assert.Equal("3", new IniConfigFile(theExport, false).GetParameter("Antennas", "Beam"));

            // The exported file is changed on disk to Beam=2. After the import, the live
            // ConfigFile value therefore proves the section came from the file, and the import
            // also flags a restart.
            new IniConfigFile(theExport, false).SetParameter("Antennas", "Beam", "2");
            AppRun.Answer("Open", theExport);
            AppRun.Call(theApp, "Import_User_Sections", theApp, EventArgs.Empty);
            Assert.Equal("2", theApp.Globals.ConfigFile.GetParameter("Antennas", "Beam"));
            Assert.True((bool)AppRun.Get(theApp, "m_Application_Restart"));
            AppRun.Close(theApp);
        }

        [Fact]
        public void Test_Box_Sets_And_Gets_And_A_Section_Reload_Applies_It()
        {
            AppRun.NewSettings();
            HFAUTO_APP theApp = AppRun.Start();
            AppRun.Find<TextBox>(theApp, "T_Test_Section").Text = "Timing";
            AppRun.Find<TextBox>(theApp, "T_Test_Key").Text = "Timeout.CAT";
            AppRun.Find<TextBox>(theApp, "T_Test_Value").Text = "4000";
            ComboBox theFunction = AppRun.Find<ComboBox>(theApp, "CB_Test_Function");
            // Choosing SET in the combo writes Timeout.CAT=4000 to Timing at once. The value box
            // is then cleared, so choosing GET must refill it from the file.
            theFunction.SelectedIndex = theFunction.Items.IndexOf("SET");
            AppRun.Find<TextBox>(theApp, "T_Test_Value").Text = "";
            theFunction.SelectedIndex = theFunction.Items.IndexOf("GET");
            Assert.Equal("4000", AppRun.Find<TextBox>(theApp, "T_Test_Value").Text);

            // Reloading only Timing turns the stored 4000 ms into 4 in the CAT timeout box.
            theApp.ConfigReload_Section("Timing");
            Assert.Equal(4, (int)AppRun.Find<NumericUpDown>(theApp, "TW_CAT_Timeout").Value);
            AppRun.Close(theApp);
        }

        [Fact]
        public void Debug_Log_Is_Written_And_Viewed_From_The_Tools_Menu()
        {
            string theIni = AppRun.NewSettings();
            string theOpenLog = Open_Log(theIni);
            HFAUTO_APP theApp = AppRun.Start();
            AppRun.Find<CheckBox>(theApp, "CK_DebugLog").Checked = true;
            AppRun.Find<Button>(theApp, "B_SYNC").PerformClick();
            // Single() also checks that the one SYNC click, made with debug logging on, produced
            // exactly one debug log.
            string theLog = Directory.GetFiles(Path.Combine(Path.GetDirectoryName(theIni), "Logs"), "HFAUTO Debug *.log").Single();
            Assert.Contains("Move ATU L/C to CAT FREQ", File.ReadAllText(theLog));

            ToolStripMenuItem theTools = (ToolStripMenuItem)AppRun.Get(theApp, "MI_MainMenu_Tools");
            ToolStripItem theView = theTools.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "View Message Logs");
            AppRun.Answer("Open", theLog);
            theView.PerformClick();
            // Opening goes through the stub, so the test polls for up to 3000 ms until its log
            // appears.
            Assert.True(AppRun.Pump(3000, () => File.Exists(theOpenLog)));
            Assert.Contains(Path.GetFileName(theLog), File.ReadAllText(theOpenLog));
            AppRun.Close(theApp);
        }

        [Fact]
        public void F1_And_The_Editor_Help_Menu_Open_The_Help_File_In_The_Browser()
        {
            string theOpenLog = Open_Log(AppRun.NewSettings());
            HFAUTO_APP theApp = AppRun.Start();
            Button theAuto = AppRun.Find<Button>(theApp, "B_AUTO");
            // OnHelpRequested is protected, so it is invoked by reflection to act as F1 on B_AUTO.
            // The help link carries the control name as its anchor.
            typeof(Control).GetMethod("OnHelpRequested", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(theAuto, new object[] { new HelpEventArgs(theAuto.Location) });
            Assert.True(AppRun.Pump(3000, () => File.Exists(theOpenLog)));
            Assert.Contains("HFAUTO.htm#B_AUTO", File.ReadAllText(theOpenLog));

            AppRun.Call(theApp, "WeatherSection_Edit", theApp, EventArgs.Empty);
            AppRun.Pump(300);
            ((ToolStripMenuItem)AppRun.Get(AppRun.OpenForm<Weather_Edit_Form>(), "MI_MainMenu_Help")).PerformClick();
            // The editor's help menu adds a second line to the same log, and that line must also
            // point into HFAUTO.htm.
            Assert.True(AppRun.Pump(3000, () => File.ReadAllLines(theOpenLog).Length == 2));
            Assert.Contains("HFAUTO.htm#", File.ReadAllLines(theOpenLog)[1]);
            AppRun.Close(theApp);
        }

        [Fact]
        public void Swr_Chart_Writes_A_Row_When_The_Frequency_Changes()
        {
            string theIni = AppRun.NewSettings();
            HFAUTO_APP theApp = AppRun.Start();
            AppRun.Set(theApp, "m_ATU_Antenna", "Beam");
            AppRun.Find<Button>(theApp, "B_SWR").PerformClick();
            // With recording on and the Beam antenna set, changing the frequency writes one row
            // under the header. The SWR of 1.5 is written with two decimals, as 1.50.
            AppRun.Driver(theApp).m_Data.m_Frequency = 7100;
            AppRun.Driver(theApp).m_Data.m_SWR = 1.5;
            string theChart = Directory.GetFiles(Path.Combine(Path.GetDirectoryName(theIni), "SWR"), "SWR Beam *.csv").Single();
            Assert.True(AppRun.Pump(2000, () => File.ReadAllLines(theChart).Length == 2));
            Assert.Equal(new[] { "Antenna, Frequency, SWR", "Beam, 7100, 1.50" }, File.ReadAllLines(theChart));

            // Off and on again: the new recording starts with the current frequency.
            AppRun.Find<Button>(theApp, "B_SWR").PerformClick();
            AppRun.Find<Button>(theApp, "B_SWR").PerformClick();
            // Rows are counted over every SWR Beam file, not just the first, so a second chart
            // file is counted too. Two matching rows in total mean the restart wrote 7100 again.
            Func<int> theRows = () => Directory.GetFiles(Path.GetDirectoryName(theChart), "SWR Beam *.csv").SelectMany(File.ReadAllLines).Count(theLine => theLine == "Beam, 7100, 1.50");
            Assert.True(AppRun.Pump(2000, () => theRows() == 2));
            AppRun.Close(theApp);
        }
    }
}
