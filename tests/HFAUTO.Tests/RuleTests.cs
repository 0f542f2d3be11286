/*
 * Starts the program on fresh settings and calls its private Translate_Frequency_To_Band through
 * AppRun.Call, then blanks Timeout.Power.Peak and reloads the Timing section twice to see the peak
 * time-out survive.
 */
using Xunit;

namespace HFAUTO.Tests
{
    /// <summary>
    /// Rules the jobs rest on: the band a frequency falls in, and a Timing reload keeping its time-outs.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void A_Band_Includes_Both_Edges_And_A_Timing_Reload_Keeps_The_Power_Peak_Time_Out()
        {
            AppRun.NewSettings();
            HFAUTO_APP theApp = AppRun.Start();
            string Band(int theFrequency) => (string)AppRun.Call(theApp, "Translate_Frequency_To_Band", theFrequency);
            // Both edges belong to the band: 14000 and 14350 give 20m, 14351 falls into the wider
            // 14-18 MHz range, and 1799, just under 160m's 1800, gives AM BCST.
            Assert.Equal("20m", Band(14000));
            Assert.Equal("20m", Band(14350));
            Assert.Equal("14-18 MHz", Band(14351));
            Assert.Equal("40m", Band(7000));
            Assert.Equal("160m", Band(1800));
            Assert.Equal("AM BCST", Band(1799));

            // With the value empty, both reloads keep the time-out at 3000 / 50, which is 60.
            theApp.Globals.ConfigFile.SetParameter("Timing", "Timeout.Power.Peak", "");
            theApp.ConfigReload_Section("Timing");
            theApp.ConfigReload_Section("Timing");
            Assert.Equal(3000 / 50, (int)AppRun.Get(theApp, "m_Timeout_PowerPeak"));
            AppRun.Close(theApp);
        }
    }
}
