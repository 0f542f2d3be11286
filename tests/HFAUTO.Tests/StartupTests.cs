/*
 * Runs the program twice on one settings file. The first run changes the user level and the
 * antenna method from the window and then closes; the file is read directly with IniConfigFile,
 * and the second run must show the same values. A second test spoils one number in the file before
 * start and checks the value loaded.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using INICFG_LIB;
using Xunit;

namespace HFAUTO.Tests
{
    /// <summary>
    /// The program starts on a fresh settings folder, saves on close, and reloads that on the next start.
    /// </summary>
    public class StartupTests
    {
        [Fact]
        public void Starts_Saves_On_Close_And_Reloads_On_The_Next_Start()
        {
            string theIni = AppRun.NewSettings();
            HFAUTO_APP theApp = AppRun.Start();
            Assert.Equal("HFAUTO SERVER", theApp.Text);
            Assert.True(AppRun.Find<Button>(theApp, "B_AUTO").Visible);
            Assert.True(AppRun.Find<Label>(theApp, "L_Setup_AutoStore").Visible);
            // The tuner's port is among the serial ports offered.
            Assert.Contains(TunerPortName(), AppRun.Find<ComboBox>(theApp, "CB_SerialPort").Items.Cast<object>());
            AppRun.Find<ComboBox>(theApp, "CB_UserLevel").Text = "Beginner";
            AppRun.Pump(200);
            Assert.False(AppRun.Find<Label>(theApp, "L_Setup_AutoStore").Visible);
            Assert.False(AppRun.Find<Label>(theApp, "L_Message0").Visible);
            Assert.True(AppRun.Find<Button>(theApp, "B_AUTO").Visible);
            AppRun.Find<RadioButton>(theApp, "RB_AUTO").Checked = true;
            AppRun.Close(theApp);

            // Each check opens the file anew, so it reads what the close wrote.
            Assert.Equal("Beginner", new IniConfigFile(theIni, false).GetParameter("Function", "UserLevel"));
            Assert.Equal("AUTO", new IniConfigFile(theIni, false).GetParameter("Function", "Antenna.Method.Selection"));
            Assert.Equal("BYPASS", new IniConfigFile(theIni, false).GetParameter("HFAUTO", "HFAUTO.MODE"));

            theApp = AppRun.Start();
            Assert.Equal("Beginner", AppRun.Find<ComboBox>(theApp, "CB_UserLevel").Text);
            // Before any tuner reports, the saved antenna selection method is the one shown and used.
            Assert.True(AppRun.Find<RadioButton>(theApp, "RB_AUTO").Checked);
            AppRun.Close(theApp);
            Assert.Equal("AUTO", new IniConfigFile(theIni, false).GetParameter("Function", "Antenna.Method.Selection"));
        }

        [Fact]
        public void A_Bad_Number_In_The_Settings_Starts_With_The_Default()
        {
            string theIni = AppRun.NewSettings();
            // Turns the 50 of Polling.Display into abc; the program must still start with 50.
            File.WriteAllText(theIni, File.ReadAllText(theIni).Replace("Polling.Display = 50", "Polling.Display = abc"));
            HFAUTO_APP theApp = AppRun.Start();
            Assert.Equal(50, (int)AppRun.Get(theApp, "m_Polling_Interval_Display"));
            AppRun.Close(theApp);
        }

        private static string TunerPortName() => AppRun.TunerPort;
    }
}
