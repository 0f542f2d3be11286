/*
 * Tests the CSV memory of tuning solutions through a running app. Each row holds antenna, weather,
 * frequency in kHz, inductor count, capacitor count and SWR. Start_With_Memory writes the file
 * before the app starts and switches external memory on. Look-ups call the private
 * Find_ExternalMemoryItem. ERASE and the Tools menu items are driven with dialog answers set
 * beforehand.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace HFAUTO.Tests
{
    /// <summary>
    /// The external memory of tuning solutions: SAVE, look-up, ERASE and the Tools menu items.
    /// </summary>
    public class ExternalMemoryTests
    {
        /// <summary>
        /// Writes the given lines as ExternalMemory.csv beside fresh settings; with no lines the
        /// file is empty. The wait for B_SAVE lasts up to 500 ms, and its result is not checked.
        /// </summary>
        private static HFAUTO_APP Start_With_Memory(out string theCsv, params string[] theLines)
        {
            string theIni = AppRun.NewSettings();
            theCsv = Path.Combine(Path.GetDirectoryName(theIni), "ExternalMemory.csv");
            File.WriteAllLines(theCsv, theLines);
            HFAUTO_APP theApp = AppRun.Start();
            AppRun.Find<CheckBox>(theApp, "CK_EXT_MEM").Checked = true;
            AppRun.Pump(500, () => AppRun.Find<Button>(theApp, "B_SAVE").Enabled);
            return theApp;
        }

        /// <summary>
        /// Looks up with the weather fixed to DRY.
        /// </summary>
        private static TuningSolution Find(HFAUTO_APP theApp, string theAntenna, int theFrequency)
        {
            return (TuningSolution)AppRun.Call(theApp, "Find_ExternalMemoryItem", theAntenna, "DRY", theFrequency);
        }

        [Fact]
        public void Save_Writes_The_Solution_For_The_Antenna_Weather_And_CAT_Frequency()
        {
            HFAUTO_APP theApp = Start_With_Memory(out string theCsv);
            AppRun.Set(theApp, "m_ATU_Antenna", "Beam");
            // The CAT transmit frequency of 14200000 Hz is stored as 14200, and the SWR 1.25 comes
            // from the driver data.
            AppRun.Set(theApp, "m_CAT_TX_Frequency", 14200000L);
            AppRun.Find<CheckBox>(theApp, "CK_CAT_CTRL").Checked = true;
            AppRun.Driver(theApp).m_Data.m_SWR = 1.25;
            AppRun.Find<Button>(theApp, "B_SAVE").PerformClick();
            Assert.Contains("Beam,DRY,14200,0,0,1.25", File.ReadAllLines(theCsv));
            AppRun.Close(theApp);
        }

        [Fact]
        public void Look_Up_Is_Exact_Interpolated_Or_At_An_Edge_Of_The_Antennas_Own_Block()
        {
            HFAUTO_APP theApp = Start_With_Memory(out _, "Beam,DRY,14000,100,60,1.10", "Beam,DRY,14400,200,80,1.20", "Beam2,DRY,14100,999,99,1.00");
            // Beam's rows are at 14000 and 14400, and 14200 lies halfway between them. The counts
            // therefore interpolate to 150 inductors (100 to 200) and 70 capacitors (60 to 80).
            // The Beam2 row at 14100 lies in between but plays no part.
            TuningSolution theExact = Find(theApp, "Beam", 14000);
            Assert.Equal(100, theExact.InductorCount);
            TuningSolution theBetween = Find(theApp, "Beam", 14200);
            Assert.Equal(150, theBetween.InductorCount);
            Assert.Equal(70, theBetween.CapacitorCount);
            // 14450 is past Beam's last row, so that row's counts come back with an SWR of 3.0.
            // 15000 gets no solution and returns an SWR of double.MaxValue.
            TuningSolution theEdge = Find(theApp, "Beam", 14450);
            Assert.Equal(200, theEdge.InductorCount);
            Assert.Equal(3.0, theEdge.SWR);
            Assert.Equal(double.MaxValue, Find(theApp, "Beam", 15000).SWR);
            AppRun.Close(theApp);
        }

        [Fact]
        public void Erase_Removes_The_Range_Of_This_Antenna_Only()
        {
            HFAUTO_APP theApp = Start_With_Memory(out string theCsv, "Beam,DRY,14000,100,60,1.10", "Beam,DRY,14400,200,80,1.20", "Beam2,DRY,14100,999,99,1.00");
            AppRun.Set(theApp, "m_ATU_Antenna", "Beam");
            // The ERASE dialog gets 13000 to 14200 in its first two NumericUpDowns in control
            // order. Beam's 14000 row goes, while Beam2's 14100 row stays even though it lies
            // inside that range.
            AppRun.Answer("ERASE", null, theDialog =>
            {
                NumericUpDown[] theBoxes = Array.ConvertAll(Array.FindAll(Controls_Of(theDialog), c => c is NumericUpDown), c => (NumericUpDown)c);
                theBoxes[0].Value = 13000;
                theBoxes[1].Value = 14200;
            });
            AppRun.Find<Button>(theApp, "B_ERASE").PerformClick();
            Assert.Equal(new[] { "Beam,DRY,14400,200,80,1.20", "Beam2,DRY,14100,999,99,1.00" }, File.ReadAllLines(theCsv));
            AppRun.Close(theApp);
        }

        [Fact]
        public void Closing_With_EXT_MEM_Off_Leaves_The_File_As_Last_Saved()
        {
            HFAUTO_APP theApp = Start_With_Memory(out string theCsv, "Beam,DRY,14000,100,60,1.10", "Beam,DRY,14400,200,80,1.20");
            AppRun.Find<CheckBox>(theApp, "CK_EXT_MEM").Checked = false;
            AppRun.Close(theApp);
            // A second start and close must also leave the file exactly as written.
            AppRun.Close(AppRun.Start());
            Assert.Equal(new[] { "Beam,DRY,14000,100,60,1.10", "Beam,DRY,14400,200,80,1.20" }, File.ReadAllLines(theCsv));
        }

        private static Control[] Controls_Of(Form theForm)
        {
            // Copies the form's top-level controls into an array so that Array.FindAll can filter
            // them.
            Control[] theControls = new Control[theForm.Controls.Count];
            theForm.Controls.CopyTo(theControls, 0);
            return theControls;
        }

        [Fact]
        public void Tools_Menu_Edit_Export_Clear_And_Import()
        {
            HFAUTO_APP theApp = Start_With_Memory(out string theCsv, "Beam,DRY,14000,100,60,1.10");
            string theOpenLog = Path.Combine(Path.GetDirectoryName(theCsv), "open.log");
            Environment.SetEnvironmentVariable("HFAUTO_OPEN_LOG", theOpenLog);
            // The SpreadSheet option points at the stub, so the file opened by Edit shows up in
            // its log.
            theApp.Globals.ConfigFile.SetParameter("Options", "SpreadSheet", Path.Combine(AppRun.Repository, "stubs", "open.exe"));

            AppRun.Call(theApp, "ExternalMemory_Edit", theApp, EventArgs.Empty);
            Assert.True(AppRun.Pump(3000, () => File.Exists(theOpenLog)));
            Assert.Contains("ExternalMemory.csv", File.ReadAllText(theOpenLog));

            string theExport = Path.Combine(Path.GetDirectoryName(theCsv), "Export.csv");
            AppRun.Answer("Save", Path.ChangeExtension(theExport, null));
            AppRun.Call(theApp, "ExternalMemory_Export", theApp, EventArgs.Empty);
            Assert.Equal(File.ReadAllLines(theCsv), File.ReadAllLines(theExport));

            AppRun.Answer("OK");
            AppRun.Call(theApp, "ExternalMemory_Clear", theApp, EventArgs.Empty);
            // Clear with OK keeps a copy as ExternalMemory(1).csv and leaves the memory file
            // blank.
            Assert.Equal(new[] { "Beam,DRY,14000,100,60,1.10" }, File.ReadAllLines(Path.Combine(Path.GetDirectoryName(theCsv), "ExternalMemory(1).csv")));
            Assert.Empty(File.ReadAllText(theCsv).Trim());
            // With no memory file there is nothing to back up, and the memory is cleared all the same.
            File.Delete(theCsv);
            AppRun.Answer("OK");
            AppRun.Call(theApp, "ExternalMemory_Clear", theApp, EventArgs.Empty);
            Assert.True(File.Exists(theCsv));
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(theCsv), "ExternalMemory(2).csv")));

            AppRun.Answer("Open", theExport);
            AppRun.Call(theApp, "ExternalMemory_Import", theApp, EventArgs.Empty);
            Assert.Equal(File.ReadAllLines(theExport), File.ReadAllLines(theCsv));
            AppRun.Close(theApp);
        }
    }
}
