/*
 * Opens each Tools menu editor from the running app, edits its grids and presses its buttons. It
 * then checks the settings file, the app's reloaded fields and any error form. Accepted saves are
 * checked by polling the app's state for up to 2000 ms. Refused saves must leave the file
 * unchanged and keep the editor open.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using INICFG_LIB;
using Xunit;

namespace HFAUTO.Tests
{
    /// <summary>
    /// The Tools menu editors load their sections, SAVE validates and writes, and the program reloads the section.
    /// </summary>
    public class EditorTests
    {
        /// <summary>
        /// Calls the named menu handler with the app as sender, lets 300 ms of messages run so the
        /// editor can open, then returns the open form of type T.
        /// </summary>
        private static T Open<T>(HFAUTO_APP theApp, string theMenuHandler) where T : Form
        {
            AppRun.Call(theApp, theMenuHandler, theApp, EventArgs.Empty);
            AppRun.Pump(300);
            return AppRun.OpenForm<T>();
        }

        [Fact]
        public void Antennas_And_Bands_Save_Reloads_And_A_Bad_Port_Saves_Nothing()
        {
            string theIni = AppRun.NewSettings();
            HFAUTO_APP theApp = AppRun.Start();

            Antennas_Bands_Edit_Form theForm = Open<Antennas_Bands_Edit_Form>(theApp, "AntennasBandsSections_Edit");
            DataGridView theAntennas = AppRun.Find<DataGridView>(theForm, "DG_Antennas");
            Assert.Equal("Dipole", theAntennas.Rows[0].Cells[0].Value);
            // Adds a new antenna Loop on port 2 and points row 3 of the band grid, column 4, at
            // it. The save is then checked three ways: in the app's antenna list, in the file and
            // in the band look-up.
            HFAUTO_APP.Add_DataGrid_Row(theAntennas, "Loop", "2", "Small Loop");
            AppRun.Find<DataGridView>(theForm, "DG_Bands").Rows[3].Cells[4].Value = "Loop";
            AppRun.Find<Button>(theForm, "B_SAVE_ANT").PerformClick();
            Assert.True(AppRun.Pump(2000, () => ((ArrayList)AppRun.Get(theApp, "m_ConfiguredAntennas")).Contains("Loop")));
            Assert.Equal("2", new IniConfigFile(theIni, false).GetParameter("Antennas", "Loop"));
            // The new antenna is listed and chosen by its band at once.
            Assert.Contains("Loop", AppRun.Find<CheckedListBox>(theApp, "CKLB_AvailableAntennas").Items.Cast<object>());
            // 7150 with DRY weather falls in the band whose row was set to Loop, so the look-up
            // returns that antenna with no restart.
            BandItem theBand = (BandItem)AppRun.Call(theApp, "Find_BandItem_Frequency", 7150, "DRY", AppRun.Get(theApp, "m_BandList"));
            Assert.Equal("Loop", theBand.AntennaName);

            theForm = Open<Antennas_Bands_Edit_Form>(theApp, "AntennasBandsSections_Edit");
            // Cell 2 of row 0 gets text with a non-ASCII letter and the port becomes 4. The save
            // is refused with an error quoting that text, and the file still holds Dipole=1.
            AppRun.Find<DataGridView>(theForm, "DG_Antennas").Rows[0].Cells[2].Value = "Câble";
            AppRun.Find<DataGridView>(theForm, "DG_Antennas").Rows[0].Cells[1].Value = "4";
            AppRun.Find<Button>(theForm, "B_SAVE_ANT").PerformClick();
            AppRun.Pump(300);
            Assert.Contains("`Câble'", AppRun.OpenForm<Error_Message_Form>().m_ErrorMessage);
            Assert.Contains("[Câble]", ((RichTextBox)AppRun.Get(AppRun.OpenForm<Error_Message_Form>(), "RT_ErrorMessage")).Text);
            Assert.Equal("1", new IniConfigFile(theIni, false).GetParameter("Antennas", "Dipole"));

            // Defaults puts the port of row 0 back to 1 in the grid.
            AppRun.Find<Button>(theForm, "B_DEFAULTS_ANT").PerformClick();
            Assert.Equal("1", AppRun.Find<DataGridView>(theForm, "DG_Antennas").Rows[0].Cells[1].Value);
            AppRun.OpenForm<Error_Message_Form>().Close();
            theForm.Close();
            AppRun.Close(theApp);
        }

        [Fact]
        public void Network_Save_With_Empty_Broadcast_Grid_And_A_Spaced_User_Value()
        {
            string theIni = AppRun.NewSettings();
            // A user value containing a space is written before the start, to check that the
            // editor shows it whole in one cell.
            new IniConfigFile(theIni, false).SetParameter("Network", "USER.XML_FreqField", "Freq Hz");
            HFAUTO_APP theApp = AppRun.Start();

            Network_Edit_Form theForm = Open<Network_Edit_Form>(theApp, "NetworkSection_Edit");
            DataGridView theUser = AppRun.Find<DataGridView>(theForm, "DG_User_CAT_Packet");
            Assert.Equal(3, theUser.RowCount);
            Assert.Equal("Freq Hz", theUser.Rows[2].Cells[1].Value);
            AppRun.Find<Button>(theForm, "B_CLEAR_NWK").PerformClick();
            // After the clear, one receive port 12345 is added with an empty second cell. The save
            // must go through with no error form, and the app's port list becomes 12345.
            HFAUTO_APP.Add_DataGrid_Row(AppRun.Find<DataGridView>(theForm, "DG_Receive_Ports"), "12345", "");
            AppRun.Find<Button>(theForm, "B_SAVE_NWK").PerformClick();
            Assert.True(AppRun.Pump(2000, () => (string)AppRun.Get(theApp, "m_RCVR_Port_List") == "12345"));
            Assert.Null(AppRun.OpenForm<Error_Message_Form>()?.m_ErrorMessage);
            AppRun.Close(theApp);
        }

        [Fact]
        public void Network_Duplicate_Ports_Are_Refused()
        {
            AppRun.NewSettings();
            HFAUTO_APP theApp = AppRun.Start();
            Network_Edit_Form theForm = Open<Network_Edit_Form>(theApp, "NetworkSection_Edit");
            // 12040 is added as a receive port again. The refused save shows an error form and
            // leaves the editor undisposed.
            HFAUTO_APP.Add_DataGrid_Row(AppRun.Find<DataGridView>(theForm, "DG_Receive_Ports"), "12040", "");
            AppRun.Find<Button>(theForm, "B_SAVE_NWK").PerformClick();
            AppRun.Pump(300);
            Assert.NotNull(AppRun.OpenForm<Error_Message_Form>());
            Assert.False(theForm.IsDisposed);
            AppRun.OpenForm<Error_Message_Form>().Close();
            theForm.Close();
            AppRun.Close(theApp);
        }

        [Fact]
        public void Weather_Save_Reloads_The_Weather_List()
        {
            string theIni = AppRun.NewSettings();
            HFAUTO_APP theApp = AppRun.Start();
            Weather_Edit_Form theForm = Open<Weather_Edit_Form>(theApp, "WeatherSection_Edit");
            DataGridView theGrid = AppRun.Find<DataGridView>(theForm, "DG_Weather_Conditions");
            // A row with a comment and no name is refused, and nothing is saved.
            HFAUTO_APP.Add_DataGrid_Row(theGrid, null, "Unnamed");
            // RowCount - 2 is the index of the row just added, one above the grid's last row.
            int theUnnamed = theGrid.RowCount - 2;
            HFAUTO_APP.Add_DataGrid_Row(theGrid, "ICE", "Frozen");
            AppRun.Find<Button>(theForm, "B_SAVE_WX").PerformClick();
            AppRun.Pump(300);
            Assert.NotNull(AppRun.OpenForm<Error_Message_Form>());
            Assert.DoesNotContain("ICE", File.ReadAllText(theIni));

            // Naming the refused row FOG lets the second save through, and both new names then
            // reach the main weather combo.
            theGrid.Rows[theUnnamed].Cells[0].Value = "FOG";
            AppRun.Find<Button>(theForm, "B_SAVE_WX").PerformClick();
            Assert.True(AppRun.Pump(2000, () => AppRun.Find<ComboBox>(theApp, "CB_Weather").Items.Contains("ICE")));
            Assert.Contains("FOG", AppRun.Find<ComboBox>(theApp, "CB_Weather").Items.Cast<object>());
            AppRun.Close(theApp);
        }
    }
}
