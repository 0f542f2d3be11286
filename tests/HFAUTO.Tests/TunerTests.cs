/*
 * Exercises the tuner jobs through the window. StartConnected unkeys the tuner through its control
 * file, writes fresh settings, starts the window and connects. Dispose closes the window and
 * unkeys again, so a failed test leaves neither the port nor the power on. Key writes the power
 * and frequency the tuner works with, while Raise, SetValue, Check and Mode act on the window's
 * controls as a user would. Results are read from the driver's m_Data, from labels, and from
 * private fields through AppRun.Get. Because the tuner keeps its state between tests, several
 * tests put the mode back to MANUAL and the power to 0 before they end.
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
    /// The tuner jobs from the window against the tuner stand-in: each test starts the program on fresh settings,
    /// connects to the stand-in's port and drives the window's controls. The stand-in is shared by all tests, so each
    /// test sets the mode, power and values it needs.
    /// </summary>
    public class TunerTests : IDisposable
    {
        /// <summary>
        /// The running test's window, kept so that Dispose can close it after a failed assertion.
        /// </summary>
        private HFAUTO_APP m_App;

        /// <summary>Closes the window even when a test failed, so that the next test finds the port free.</summary>
        public void Dispose()
        {
            // Skips a window that the test already closed.
            if (m_App != null && !m_App.IsDisposed) AppRun.Close(m_App);
            // Unkeys so the next test starts without power.
            Key(0, 14200);
        }

        /// <summary>
        /// One control file per tuner port in the temp folder, named from the port's file name.
        /// </summary>
        private static string ControlFile => Path.Combine(Path.GetTempPath(), "hfauto_tuner_" + Path.GetFileName(AppRun.TunerPort) + ".ctl");

        /// <summary>Keys the stand-in with this power on this frequency (power 0 unkeys).</summary>
        private static void Key(int thePower, int theFrequency)
        {
            // Each write replaces the whole file and sets silent=0, so any Key call also ends the
            // silent state the time-out test sets.
            File.WriteAllText(ControlFile, string.Format("power={0} freq={1} silent=0\n", thePower, theFrequency));
        }

        private HFAUTO_APP StartConnected(Action<string> theSettings = null)
        {
            // Unkeys before starting so the connect sees no power left by an earlier test.
            Key(0, 14200);
            string theIni = AppRun.NewSettings();
            // The callback gets the ini path before start, either to edit the settings or to keep
            // the path.
            if (theSettings != null) theSettings(theIni);
            // Kept in m_App so Dispose closes it even when the test fails.
            HFAUTO_APP theApp = m_App = AppRun.Start();
            Connect(theApp);
            return theApp;
        }

        private static void Connect(HFAUTO_APP theApp)
        {
            AppRun.Find<ComboBox>(theApp, "CB_SerialPort").Text = AppRun.TunerPort;
            AppRun.Find<Button>(theApp, "B_ConnectDisconnect").PerformClick();
            HFAUTO theDriver = AppRun.Driver(theApp);
            // Waits for more than two W replies and a known inductor maximum, so the limits are in
            // place before any move.
            Assert.True(AppRun.Pump(3000, () => theDriver.m_Data.m_ResponseCount_W > 2 && theDriver.m_Data.m_Status_InductorMaximumCount > 0));
        }

        private static void Click(HFAUTO_APP theApp, string theButton)
        {
            AppRun.Find<Button>(theApp, theButton).PerformClick();
        }

        /// <summary>Raises a mouse or click event on a control as the window would (OnMouseWheel, OnMouseUp, ...).</summary>
        private static void Raise(Control theControl, string theMethod, EventArgs theArgs)
        {
            // The On... methods are protected on Control, so they are found by reflection and
            // invoked with the given args, which runs the control's handlers as a real event
            // would.
            typeof(Control).GetMethod(theMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(theControl, new object[] { theArgs });
        }

        private static MouseEventArgs Mouse(MouseButtons theButton, int theDelta = 0)
        {
            // One click at 5,5 inside the control; a delta of 120 is one wheel notch, and the
            // tests expect one stepper count per notch.
            return new MouseEventArgs(theButton, 1, 5, 5, theDelta);
        }

        /// <summary>Presses a mode button and waits until the tuner reports that mode.</summary>
        private static void Mode(HFAUTO_APP theApp, string theButton, HFAUTO_Mode.Enum theMode)
        {
            Click(theApp, theButton);
            // Waits for the mode the tuner reports, not only for the button press.
            Assert.True(AppRun.Pump(2000, () => AppRun.Driver(theApp).m_Data.m_Mode.Value == theMode));
        }

        private static void SetValue(HFAUTO_APP theApp, string theButton, string theValue)
        {
            // The set buttons read their value from T_SetValue, so the text goes in first.
            AppRun.Find<TextBox>(theApp, "T_SetValue").Text = theValue;
            Click(theApp, theButton);
        }

        private static void Check(HFAUTO_APP theApp, string theCheckBox, bool theChecked)
        {
            AppRun.Find<CheckBox>(theApp, theCheckBox).Checked = theChecked;
            // A short pump lets the check handler, and any timer it starts, run.
            AppRun.Pump(100);
        }

        /// <summary>The status and the error the window shows in its status strip.</summary>
        private static string StatusText(HFAUTO_APP theApp, string theLabel = "L_STD_APP_Status")
        {
            // Status strip labels are read as fields through AppRun.Get; L_STD_APP_Status is the
            // default.
            return ((ToolStripStatusLabel)AppRun.Get(theApp, theLabel)).Text;
        }

        private static string ErrorText(HFAUTO_APP theApp) => StatusText(theApp, "L_STD_APP_Error");

        [Fact]
        public void Connects_To_The_Tuner_And_Disconnects_And_A_Wrong_Port_Is_Reported()
        {
            HFAUTO_APP theApp = StartConnected();
            HFAUTO theDriver = AppRun.Driver(theApp);
            Button theButton = AppRun.Find<Button>(theApp, "B_ConnectDisconnect");
            // Connecting also reads the firmware: v2.36 is reported as the current version and
            // marks version 2 hardware.
            Assert.True(AppRun.Pump(2000, () => theButton.Text == "Connected" && AppRun.Find<Label>(theApp, "L_FirmwareComment").Text == "Current Version"));
            Assert.True(theDriver.m_Version2_Hardware_Available);
            Assert.Equal("F/W v2.36", AppRun.Find<Label>(theApp, "L_FirmwareVersion").Text);

            // A second press disconnects and closes the port.
            theButton.PerformClick();
            AppRun.Pump(300);
            Assert.False(theDriver.IsSerialPortOpen());
            Assert.Equal("Disconnected", theButton.Text);

            // Typing the name of a port that does not exist sets the driver's error at once,
            // before any connect.
            AppRun.Find<ComboBox>(theApp, "CB_SerialPort").Text = "/dev/ttyNONE9";
            Assert.Contains("does not exist", theDriver.m_Data.m_DLL_ErrorMessage);
            theButton.PerformClick();
            AppRun.Pump(300);
            Assert.False(theDriver.IsSerialPortOpen());
            // The failed connect shows in the error strip, and the window stays open.
            Assert.StartsWith("Serial port /dev/ttyNONE9", ErrorText(theApp));
            Assert.True(theApp.Visible);
            AppRun.Close(theApp);
        }

        [Fact]
        public void Mode_Buttons_Set_The_Tuner_Mode_And_Clear_Auto_Mode()
        {
            HFAUTO_APP theApp = StartConnected();
            // AUTO MODE is ticked first, to show that a mode button clears it.
            Check(theApp, "CK_AUTO_MODE", true);
            Mode(theApp, "B_MANUAL", HFAUTO_Mode.Enum.MANUAL);
            Assert.False(AppRun.Find<CheckBox>(theApp, "CK_AUTO_MODE").Checked);
            // The active mode's button turns red once the display updates.
            Assert.True(AppRun.Pump(1000, () => AppRun.Find<Button>(theApp, "B_MANUAL").BackColor == System.Drawing.Color.Red));
            Assert.Equal("MODE=MANUAL", AppRun.Find<Label>(theApp, "L_Mode").Text);
            Mode(theApp, "B_AUTO", HFAUTO_Mode.Enum.AUTO);
            Mode(theApp, "B_SETUP", HFAUTO_Mode.Enum.SETUP);
            // SETUP fills the setup option list, and BYPASS empties it.
            Assert.Contains("MARS_Freq_Adjust", AppRun.Find<ComboBox>(theApp, "CB_SetupOptions").Items.Cast<object>());
            Mode(theApp, "B_BYPASS", HFAUTO_Mode.Enum.BYPASS);
            Assert.Empty(AppRun.Find<ComboBox>(theApp, "CB_SetupOptions").Items);

            // After a disconnect, a mode button reports the closed port instead of sending.
            Click(theApp, "B_ConnectDisconnect");
            Click(theApp, "B_AUTO");
            Assert.Equal("Serial Port Not Open", ErrorText(theApp));
            AppRun.Close(theApp);
        }

        [Fact]
        public void Front_Panel_Select_Wheel_Plus_Minus_Left_And_Right()
        {
            HFAUTO_APP theApp = StartConnected();
            HFAUTO theDriver = AppRun.Driver(theApp);
            Mode(theApp, "B_MANUAL", HFAUTO_Mode.Enum.MANUAL);

            Label theInductor = AppRun.Find<Label>(theApp, "L_IND");
            // Clicking the L label selects the inductor stepper.
            Raise(theInductor, "OnClick", EventArgs.Empty);
            Assert.True(AppRun.Pump(1000, () => theDriver.m_Data.m_SelectedStepper.Value == StepperSelection.Enum.IND));
            int theL = theDriver.m_Data.m_Inductor;
            // One notch up gives theL + 1, and one notch down brings it back to theL.
            Raise(theInductor, "OnMouseWheel", Mouse(MouseButtons.None, 120));
            Assert.True(AppRun.Pump(1000, () => theDriver.m_Data.m_Inductor == theL + 1));
            Raise(theInductor, "OnMouseWheel", Mouse(MouseButtons.None, -120));
            Assert.True(AppRun.Pump(1000, () => theDriver.m_Data.m_Inductor == theL));

            // Select switches the stepper from IND to CAP.
            Click(theApp, "B_Select");
            Assert.True(AppRun.Pump(1000, () => theDriver.m_Data.m_SelectedStepper.Value == StepperSelection.Enum.CAP));
            int theC = theDriver.m_Data.m_Capacitor;
            Raise(AppRun.Find<Label>(theApp, "L_CAP"), "OnMouseWheel", Mouse(MouseButtons.None, -120));
            Assert.True(AppRun.Pump(1000, () => theDriver.m_Data.m_Capacitor == theC - 1));
            Button thePlus = AppRun.Find<Button>(theApp, "B_Plus");
            // Holding + for 800 ms repeats the step, so at least two counts are added.
            Raise(thePlus, "OnMouseDown", Mouse(MouseButtons.Left));
            AppRun.Pump(800);
            Raise(thePlus, "OnMouseUp", Mouse(MouseButtons.Left));
            Assert.True(AppRun.Pump(1000, () => theDriver.m_Data.m_Capacitor >= theC + 2));
            theC = theDriver.m_Data.m_Capacitor;
            Button theMinus = AppRun.Find<Button>(theApp, "B_Minus");
            // A press released at once steps exactly one count.
            Raise(theMinus, "OnMouseDown", Mouse(MouseButtons.Left));
            Raise(theMinus, "OnMouseUp", Mouse(MouseButtons.Left));
            Assert.True(AppRun.Pump(1000, () => theDriver.m_Data.m_Capacitor == theC - 1));

            // In SETUP, Select steps through the items and Left / Right change the value shown.
            Mode(theApp, "B_SETUP", HFAUTO_Mode.Enum.SETUP);
            Click(theApp, "B_Select");
            Assert.True(AppRun.Pump(1000, () => theDriver.m_Data.m_Setup == SetupSelection.Power_Range));
            int theRange = theDriver.m_Data.m_SetupPowerRange;
            // Right changes the power range, and Left brings it back to the value read before.
            Click(theApp, "B_Right");
            Assert.True(AppRun.Pump(1000, () => theDriver.m_Data.m_SetupPowerRange != theRange));
            Click(theApp, "B_Left");
            Assert.True(AppRun.Pump(1000, () => theDriver.m_Data.m_SetupPowerRange == theRange));
            // Back to MANUAL, since the tuner keeps its mode for the next test.
            Mode(theApp, "B_MANUAL", HFAUTO_Mode.Enum.MANUAL);
            AppRun.Close(theApp);
        }

        [Fact]
        public void Set_Frequency_Capacitor_Inductor_Find_And_Abort()
        {
            HFAUTO_APP theApp = StartConnected();
            HFAUTO theDriver = AppRun.Driver(theApp);
            Check(theApp, "CK_DEV_INFO", true);
            Mode(theApp, "B_MANUAL", HFAUTO_Mode.Enum.MANUAL);

            // A frequency move is done when the tuner reports 7100 and the window's move status
            // reads DONE.
            SetValue(theApp, "B_SetFrequency", "7100");
            Assert.True(AppRun.Pump(8000, () => theDriver.m_Data.m_Frequency == 7100 && AppRun.Get(theApp, "m_MoveStatus_Frequency").ToString() == "DONE"));
            // Without a CAT frequency a C or L move is made as it is, with no auto-tune before it.
            long theTunes = theDriver.m_Data.m_CommandCount_a + theDriver.m_Data.m_CommandCount_t;
            SetValue(theApp, "B_SetCapacitor", "100");
            Assert.True(AppRun.Pump(8000, () => theDriver.m_Data.m_Capacitor == 100 && theDriver.m_Data.m_Status_CapacitorCurrentCount == 100));
            Assert.Equal(theTunes, theDriver.m_Data.m_CommandCount_a + theDriver.m_Data.m_CommandCount_t);
            SetValue(theApp, "B_SetInductor", "400");
            Assert.True(AppRun.Pump(8000, () => theDriver.m_Data.m_Inductor == 400 && theDriver.m_Data.m_Status_InductorCurrentCount == 400));

            // Values out of range are refused with the limit named: L above 580, frequency below
            // 1700.
            SetValue(theApp, "B_SetInductor", "600");
            Assert.Equal("Inductor L=600 is too HIGH >580", ErrorText(theApp));
            SetValue(theApp, "B_SetFrequency", "1000");
            Assert.Equal("Frequency F=1000 is too LOW < 1700", ErrorText(theApp));

            // Find refuses to work with internal memory.
            SetValue(theApp, "B_FindFrequency", "7100");
            Assert.Equal("INTERNAL Memory Cannot Be Used, Enable EXT MEM", ErrorText(theApp));
            // With EXT MEM and HFAUTO FREQ on, SAVE stores the present L=400 and C=100 for 7100,
            // and Find then returns that pair with no error.
            Check(theApp, "CK_EXT_MEM", true);
            Check(theApp, "CK_HFAUTO_FREQ", true);
            AppRun.Pump(500);
            Click(theApp, "B_SAVE");
            SetValue(theApp, "B_FindFrequency", "7100");
            Assert.Equal("", ErrorText(theApp));
            TuningSolution theSolution = (TuningSolution)AppRun.Get(theApp, "m_TuningSolution");
            Assert.Equal(400, theSolution.InductorCount);
            Assert.Equal(100, theSolution.CapacitorCount);

            // An aborted move that has not started yet is not made.
            Check(theApp, "CK_ControlPoll", false);
            SetValue(theApp, "B_SetInductor", "300");
            Click(theApp, "B_AbortMove");
            Check(theApp, "CK_ControlPoll", true);
            AppRun.Pump(1500);
            Assert.Equal(400, theDriver.m_Data.m_Inductor);
            AppRun.Close(theApp);
        }

        [Fact]
        public void Adjust_Lowers_The_SWR_By_Sweeping_L_Then_C()
        {
            HFAUTO_APP theApp = StartConnected();
            HFAUTO theDriver = AppRun.Driver(theApp);
            Check(theApp, "CK_DEV_INFO", true);
            Mode(theApp, "B_MANUAL", HFAUTO_Mode.Enum.MANUAL);
            // Port 1, then L 330 and C 110; with 10 keyed at 14200 the test waits for an SWR above
            // 2 as the starting point.
            Click(theApp, "B_1");
            SetValue(theApp, "B_SetInductor", "330");
            Assert.True(AppRun.Pump(8000, () => theDriver.m_Data.m_Status_InductorCurrentCount == 330));
            SetValue(theApp, "B_SetCapacitor", "110");
            Assert.True(AppRun.Pump(8000, () => theDriver.m_Data.m_Status_CapacitorCurrentCount == 110));
            Key(10, 14200);
            Assert.True(AppRun.Pump(2000, () => theDriver.m_Data.m_SWR > 2.0));
            double theStart = theDriver.m_Data.m_SWR;

            // A second press cancels: the run ends as an abort.
            Click(theApp, "B_ADJUST");
            // The first press enables adjustment and the second disables it; the run in progress
            // ends as ABORT ADJUST, and m_Adjust_Enabled drops after that.
            Assert.Equal("Enable AutoTune Solution Adjustment", StatusText(theApp, "L_STD_APP_Function"));
            Click(theApp, "B_ADJUST");
            Assert.Equal("Disable AutoTune Solution Adjustment", StatusText(theApp, "L_STD_APP_Function"));
            Assert.True(AppRun.Pump(10000, () => StatusText(theApp) == "ABORT ADJUST"), StatusText(theApp));
            Assert.True(AppRun.Pump(5000, () => !(bool)AppRun.Get(theApp, "m_Adjust_Enabled")));

            // A full run, allowed 60 s: it must finish successfully with the SWR under 1.2, and
            // both L and C must end away from 330 and 110.
            Click(theApp, "B_ADJUST");
            Assert.True(AppRun.Pump(60000, () => (bool)AppRun.Get(theApp, "m_Adjust_Finished") && !(bool)AppRun.Get(theApp, "m_Adjust_Enabled")));
            Assert.True((bool)AppRun.Get(theApp, "m_TuningSolutionSuccessful"));
            Assert.True(AppRun.Pump(5000, () => StatusText(theApp) == "FINISHED ADJUST"), StatusText(theApp));
            Assert.True(theDriver.m_Data.m_SWR < 1.2, "SWR " + theStart + " -> " + theDriver.m_Data.m_SWR);
            Assert.NotEqual(330, theDriver.m_Data.m_Inductor);
            Assert.NotEqual(110, theDriver.m_Data.m_Capacitor);

            // L at its end of travel with the SWR pegged: the upward sweep ends there and the downward one begins.
            SetValue(theApp, "B_SetInductor", "580");
            Assert.True(AppRun.Pump(8000, () => theDriver.m_Data.m_Status_InductorCurrentCount == 580));
            // Keyed at 3300, the SWR stays high, so the sweep must turn back from 580 to below 570
            // before the second press stops it.
            Key(10, 3300);
            Click(theApp, "B_ADJUST");
            Assert.True(AppRun.Pump(10000, () => theDriver.m_Data.m_Inductor < 570), "L " + theDriver.m_Data.m_Inductor);
            Click(theApp, "B_ADJUST");
            Assert.True(AppRun.Pump(10000, () => !(bool)AppRun.Get(theApp, "m_Adjust_Enabled")));
            // Unkeyed before closing, for the next test.
            Key(0, 14200);
            AppRun.Close(theApp);
        }

        // The serial shim reads SERIAL_SHIM_LINES from the process environment when a modem line changes.
        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern int setenv(string theName, string theValue, int theOverwrite);

        /// <summary>
        /// Called in the finally below, so later tests write no line file.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern int unsetenv(string theName);

        [Fact]
        public void STBY_OPER_Drives_The_Amplifier_PTT_Line_And_AUTO_SWR_Retunes_A_High_SWR()
        {
            // A new file name for each run, so the line state of an earlier run is never read.
            string theLines = Path.Combine(Path.GetTempPath(), "hfauto_lines_" + Guid.NewGuid().ToString("N"));
            // Set before StartConnected, so the first line change after the connect is already
            // written to this file.
            setenv("SERIAL_SHIM_LINES", theLines, 1);
            try
            {
                HFAUTO_APP theApp = StartConnected();
                HFAUTO theDriver = AppRun.Driver(theApp);
                Check(theApp, "CK_DEV_INFO", true);
                Mode(theApp, "B_MANUAL", HFAUTO_Mode.Enum.MANUAL);
                Click(theApp, "B_1");
                SetValue(theApp, "B_SetInductor", "330");
                Assert.True(AppRun.Pump(8000, () => theDriver.m_Data.m_Status_InductorCurrentCount == 330));
                // Reads the AUTO SWR state through its string form.
                Func<string> theStatus = () => AppRun.Get(theApp, "m_AUTO_SWR_Status").ToString();

                // STBY / OPER: the RTS line enables the amplifier's PTT only in OPER (RTS low). The button shows
                // the state, the PTT label the line.
                Button theButton = AppRun.Find<Button>(theApp, "B_STBY_OPER");
                // Waits up to a second for both the button caption and the PTT label.
                Func<string, string, bool> theShown = (theCaption, thePTT) =>
                    AppRun.Pump(1000, () => theButton.Text == theCaption && AppRun.Find<Label>(theApp, "L_AMP_PTT").Text == thePTT);
                // Right after the connect the state is STBY with RTS high.
                Assert.Equal("RTS=1 DTR=0", File.ReadAllText(theLines).Trim());
                Assert.True(theShown("STBY", "PTT↑"));
                // Each press toggles the state: OPER drops RTS and turns the button red, and STBY
                // raises RTS again.
                Click(theApp, "B_STBY_OPER");
                Assert.Equal("OPER", theStatus());
                Assert.Equal("RTS=0 DTR=0", File.ReadAllText(theLines).Trim());
                Assert.True(theShown("OPER", "PTT↓"));
                Assert.Equal(System.Drawing.Color.Red, theButton.BackColor);
                Click(theApp, "B_STBY_OPER");
                Assert.Equal("STBY", theStatus());
                Assert.Equal("RTS=1 DTR=0", File.ReadAllText(theLines).Trim());
                Assert.True(theShown("STBY", "PTT↑"));
                // This third press leaves OPER on before AUTO SWR is ticked.
                Click(theApp, "B_STBY_OPER");

                // AUTO SWR: a high SWR under power makes the tuner AUTO tune, then MANUAL and OPER again.
                AppRun.Find<CheckBox>(theApp, "CK_AUTO_SWR").CheckState = CheckState.Checked;
                // Ticking AUTO SWR moves the state from OPER to FREQ and raises RTS.
                Assert.Equal("FREQ", theStatus());
                Assert.Equal("RTS=1 DTR=0", File.ReadAllText(theLines).Trim());
                // Power at 14200 with L still at 330: the state goes to TUNE with the tuner in
                // AUTO, then back to OPER in MANUAL, with the SWR under 1.5 and RTS low.
                Key(50, 14200);
                Assert.True(AppRun.Pump(3000, () => theStatus() == "TUNE" && theDriver.m_Data.m_Mode.Value == HFAUTO_Mode.Enum.AUTO));
                Assert.True(AppRun.Pump(10000, () => theStatus() == "OPER" && theDriver.m_Data.m_Mode.Value == HFAUTO_Mode.Enum.MANUAL));
                Assert.True(theDriver.m_Data.m_SWR < 1.5);
                Assert.Equal("RTS=0 DTR=0", File.ReadAllText(theLines).Trim());

                // TUNE ends only when both moves are done: an inductor move still working keeps it.
                Key(0, 14200);
                // Power goes off first, then TUNE is forced by hand while the inductor move is
                // marked as still working.
                Assert.True(AppRun.Pump(2000, () => !(bool)AppRun.Get(theApp, "m_AUTO_SWR_POWER")));
                ((AUTO_SWR_Status)AppRun.Get(theApp, "m_AUTO_SWR_Status")).Value = AUTO_SWR_Status.Enum.TUNE;
                // The enum type comes from the field's current value, so the name WRKG is parsed
                // without naming the type.
                AppRun.Set(theApp, "m_MoveStatus_Inductor", Enum.Parse(AppRun.Get(theApp, "m_MoveStatus_Inductor").GetType(), "WRKG"));
                Key(50, 14200);
                // With power back and the inductor still WRKG, TUNE is still the state after half
                // a second.
                Assert.True(AppRun.Pump(2000, () => (bool)AppRun.Get(theApp, "m_AUTO_SWR_POWER")));
                AppRun.Pump(500);
                Assert.Equal("TUNE", theStatus());

                // AUTO SWR off: the SWR flags stay down under power.
                AppRun.Find<CheckBox>(theApp, "CK_AUTO_SWR").CheckState = CheckState.Unchecked;
                // Unticked: the high and low SWR flags both stay down although power is still
                // keyed.
                AppRun.Pump(500);
                Assert.False((bool)AppRun.Get(theApp, "m_AUTO_SWR_HIGH") || (bool)AppRun.Get(theApp, "m_AUTO_SWR_LOW"));
                Key(0, 14200);
            }
            finally
            {
                // Runs even after a failed assertion.
                unsetenv("SERIAL_SHIM_LINES");
            }
        }

        [Fact]
        public void The_Tuners_Own_Auto_Tune_Is_Saved_To_External_Memory_With_AUTO_SAVE()
        {
            HFAUTO_APP theApp = StartConnected();
            HFAUTO theDriver = AppRun.Driver(theApp);
            Check(theApp, "CK_DEV_INFO", true);
            Mode(theApp, "B_MANUAL", HFAUTO_Mode.Enum.MANUAL);
            // Port 1 and C 90 before the tune; the saved entry below starts with Dipole, the port
            // 1 antenna.
            Click(theApp, "B_1");
            SetValue(theApp, "B_SetCapacitor", "90");
            Assert.True(AppRun.Pump(8000, () => theDriver.m_Data.m_Status_CapacitorCurrentCount == 90));
            // A connect leaves the tuner's asynchronous messages off: the end of the tune is seen in its status.
            Assert.Equal(OP_Status.Enum.DISABLED, theDriver.m_Data.m_Status_Unsolicited_Messages.Value);
            // AUTO SAVE with the tuner frequency as the source; AUTO mode then lets power start
            // the tuner's own tune.
            Check(theApp, "CK_AUTO_SAVE", true);
            Check(theApp, "CK_HFAUTO_FREQ", true);
            Mode(theApp, "B_AUTO", HFAUTO_Mode.Enum.AUTO);

            Key(50, 14200);
            // The end of the tune is seen as m_AutoTuneDone together with an entry in the window's
            // external memory list.
            Assert.True(AppRun.Pump(8000, () => theDriver.m_Data.m_AutoTuneDone && ((System.Collections.ArrayList)AppRun.Get(theApp, "m_ExternalMemory")).Count > 0));
            string theEntry = (string)((System.Collections.ArrayList)AppRun.Get(theApp, "m_ExternalMemory"))[0];
            // The entry begins with the antenna, DRY and the frequency, then the L and C counts
            // the tuner reported after the tune.
            Assert.StartsWith("Dipole,DRY,14200," + theDriver.m_Data.m_Status_InductorCurrentCount + "," + theDriver.m_Data.m_Status_CapacitorCurrentCount + ",", theEntry);
            Assert.True(theDriver.m_Data.m_SWR < 1.3);
            Assert.Equal(0, theDriver.m_Data.m_ResponseCount_Y_e);
            Key(0, 14200);
            Mode(theApp, "B_MANUAL", HFAUTO_Mode.Enum.MANUAL);

            // This button turns the asynchronous messages on; the test does not close the window,
            // Dispose does.
            Click(theApp, "B_EnableAutotuneResponse");
            Assert.Equal("Enable Autotune Response", StatusText(theApp, "L_STD_APP_Function"));
            Assert.True(AppRun.Pump(1000, () => theDriver.m_Data.m_Status_Unsolicited_Messages.Value == OP_Status.Enum.ENABLED));
        }

        [Fact]
        public void PWR_Range_Scales_The_Power_Bar_To_The_Tuners_Range_In_Watts()
        {
            HFAUTO_APP theApp = StartConnected();
            // With power range on, 50 keyed makes the bar's range 120 and 10 makes it 15; Dispose
            // closes the window.
            AppRun.Find<CheckBox>(theApp, "CK_PWR_RANGE").CheckState = CheckState.Checked;
            Key(50, 14200);
            Assert.True(AppRun.Pump(2000, () => (int)AppRun.Get(theApp, "m_PowerRange") == 120), AppRun.Get(theApp, "m_PowerRange").ToString());
            Key(10, 14200);
            Assert.True(AppRun.Pump(2000, () => (int)AppRun.Get(theApp, "m_PowerRange") == 15), AppRun.Get(theApp, "m_PowerRange").ToString());
            Key(0, 14200);
        }

        [Fact]
        public void Antenna_And_Mode_Follow_The_Band_Of_The_Tuner_Frequency()
        {
            HFAUTO_APP theApp = StartConnected();
            HFAUTO theDriver = AppRun.Driver(theApp);
            // BYPASS at 7100 with no power; from here the band picks both the antenna and the
            // mode.
            Mode(theApp, "B_BYPASS", HFAUTO_Mode.Enum.BYPASS);
            Key(0, 7100);
            Check(theApp, "CK_HFAUTO_FREQ", true);
            Check(theApp, "CK_AUTO_MODE", true);
            AppRun.Find<RadioButton>(theApp, "RB_AUTO").Checked = true;
            // 7100 selects port 2 (Vertical) and AUTO mode, while the tuner's own antenna
            // switching stays OFF.
            Assert.True(AppRun.Pump(3000, () => theDriver.m_Data.m_AntennaPort == 2 && theDriver.m_Data.m_Mode.Value == HFAUTO_Mode.Enum.AUTO));
            Assert.Equal("Vertical", AppRun.Get(theApp, "m_ATU_Antenna"));
            Assert.Equal(OnOff.Enum.OFF, theDriver.m_Data.m_SetupAutoAntennaSwitchEnabled.Value);
            Key(0, 14200);
            // 14200 moves the tuner to port 3 (Beam).
            Assert.True(AppRun.Pump(3000, () => theDriver.m_Data.m_AntennaPort == 3 && (string)AppRun.Get(theApp, "m_ATU_Antenna") == "Beam"));
            // At 12000 the tuner is still on port 3 after a second of pumping.
            Key(0, 12000);
            AppRun.Pump(1000);
            Assert.Equal(3, theDriver.m_Data.m_AntennaPort);
        }

        [Fact]
        public void Antenna_By_Port_Button_And_By_The_Antenna_List_And_Active_Antennas_Saved()
        {
            string theIni = null;
            // The callback only keeps the ini path, to read it after SAVE ALL.
            HFAUTO_APP theApp = StartConnected(theFile => theIni = theFile);
            HFAUTO theDriver = AppRun.Driver(theApp);
            Mode(theApp, "B_MANUAL", HFAUTO_Mode.Enum.MANUAL);
            // Port button 2 picks Vertical and switches the selection method to MANUAL.
            Click(theApp, "B_2");
            Assert.True(AppRun.Pump(2000, () => theDriver.m_Data.m_AntennaPort == 2), StatusText(theApp) + "|" + ErrorText(theApp) + "|" + AppRun.Get(theApp, "m_ATU_AntennaSelectionMethod") + "|" + theDriver.m_Data.m_AntennaPort);
            Assert.Equal("Vertical", AppRun.Get(theApp, "m_ATU_Antenna"));
            Assert.True(AppRun.Find<RadioButton>(theApp, "RB_MANUAL").Checked);

            // A left mouse up on B_Antennas shows the antenna list, and a right mouse up on a
            // selected item moves the tuner to it.
            Raise(AppRun.Find<Button>(theApp, "B_Antennas"), "OnMouseUp", Mouse(MouseButtons.Left));
            CheckedListBox theList = AppRun.Find<CheckedListBox>(theApp, "CKLB_AvailableAntennas");
            Assert.True(theList.Visible);
            theList.SelectedIndex = theList.Items.IndexOf("Beam");
            Raise(theList, "OnMouseUp", Mouse(MouseButtons.Right));
            Assert.True(AppRun.Pump(2000, () => theDriver.m_Data.m_AntennaPort == 3));
            Assert.Equal("Beam", AppRun.Get(theApp, "m_ATU_Antenna"));

            // Unticking an antenna makes it inactive, and SAVE ALL writes YES or NO for each
            // antenna.
            theList.SetItemChecked(theList.Items.IndexOf("Vertical"), false);
            Click(theApp, "B_SAVE_ALL");
            Assert.Equal("NO", new IniConfigFile(theIni, false).GetParameter("ActiveAntennas", "Vertical"));
            Assert.Equal("YES", new IniConfigFile(theIni, false).GetParameter("ActiveAntennas", "Beam"));
            // An inactive antenna is refused both from its port button and from the list, and the
            // port stays 3.
            Click(theApp, "B_2");
            Assert.Equal("Antenna Vertical Is NOT Active", StatusText(theApp));
            theList.SelectedIndex = theList.Items.IndexOf("Vertical");
            Raise(theList, "OnMouseUp", Mouse(MouseButtons.Right));
            Assert.Equal("Antenna Vertical Not Active", ErrorText(theApp));
            AppRun.Pump(500);
            Assert.Equal(3, theDriver.m_Data.m_AntennaPort);
        }

        [Fact]
        public void Store_In_The_Tuner_Memory_Needs_20_W_And_MANUAL()
        {
            HFAUTO_APP theApp = StartConnected();
            HFAUTO theDriver = AppRun.Driver(theApp);
            Mode(theApp, "B_MANUAL", HFAUTO_Mode.Enum.MANUAL);
            // 10 keyed in MANUAL: STORE is enabled but refused under 20 W, and the memory status
            // reads FAILED.
            Key(10, 14200);
            Assert.True(AppRun.Pump(2000, () => theDriver.m_Data.m_Power == 10 && AppRun.Find<Button>(theApp, "B_STORE").Enabled));
            Click(theApp, "B_STORE");
            Assert.Equal("Power Output TOO LOW < 20 Watts", ErrorText(theApp));
            Assert.Equal(OP_Status.Enum.FAILED, theDriver.m_Data.m_Status_Store_Memory.Value);
            // At 50 the store completes.
            Key(50, 14200);
            Assert.True(AppRun.Pump(2000, () => theDriver.m_Data.m_Power == 50));
            Click(theApp, "B_STORE");
            Assert.True(AppRun.Pump(2000, () => theDriver.m_Data.m_StoreMemoryDone && theDriver.m_Data.m_Status_Store_Memory.Value == OP_Status.Enum.DONE));
            Key(0, 14200);
            // In AUTO the STORE button is disabled; MANUAL is set again for the next test.
            Mode(theApp, "B_AUTO", HFAUTO_Mode.Enum.AUTO);
            Assert.True(AppRun.Pump(1000, () => !AppRun.Find<Button>(theApp, "B_STORE").Enabled));
            Mode(theApp, "B_MANUAL", HFAUTO_Mode.Enum.MANUAL);
        }

        [Fact]
        public void Status_Polling_Shows_Limits_Counts_And_The_Firmware_Check()
        {
            HFAUTO_APP theApp = StartConnected();
            HFAUTO theDriver = AppRun.Driver(theApp);
            Check(theApp, "CK_DEV_INFO", true);
            // Limits from the tuner: inductor 140 to 580 counts, capacitor up to 1560.
            Assert.True(AppRun.Pump(2000, () => AppRun.Find<Label>(theApp, "L_IND_MaximumCount").Text == "MAX COUNT = 580"));
            Assert.Equal("MIN COUNT = 140", AppRun.Find<Label>(theApp, "L_IND_MinimumCount").Text);
            Assert.Equal("MAX VALUE = 1560", AppRun.Find<Label>(theApp, "L_CAP_MaximumValue").Text);
            Assert.Equal("F/W v2.36", AppRun.Find<Label>(theApp, "L_FirmwareVersion").Text);
            Assert.Equal("Current Version", AppRun.Find<Label>(theApp, "L_FirmwareComment").Text);

            Mode(theApp, "B_MANUAL", HFAUTO_Mode.Enum.MANUAL);
            Raise(AppRun.Find<Label>(theApp, "L_IND"), "OnClick", EventArgs.Empty);
            Assert.True(AppRun.Pump(1000, () => theDriver.m_Data.m_SelectedStepper.Value == StepperSelection.Enum.IND));
            Raise(AppRun.Find<Label>(theApp, "L_IND"), "OnMouseWheel", Mouse(MouseButtons.None, 120));
            // One wheel notch; the current count label and the tuner's status count both follow
            // the new L.
            Assert.True(AppRun.Pump(2000, () => AppRun.Find<Label>(theApp, "L_IND_CurrentCount").Text == "CUR COUNT = " + theDriver.m_Data.m_Inductor
                && theDriver.m_Data.m_Status_InductorCurrentCount == theDriver.m_Data.m_Inductor));

            // With status polling off and 300 ms to settle, the Y_v reply count stays put for 500
            // ms.
            Check(theApp, "CK_StatusPoll", false);
            AppRun.Pump(300);
            long theReplies = theDriver.m_Data.m_ResponseCount_Y_v;
            AppRun.Pump(500);
            Assert.Equal(theReplies, theDriver.m_Data.m_ResponseCount_Y_v);
            // Each request button sends one query and gets one reply.
            Click(theApp, "B_RequestTunerCounts");
            Assert.True(AppRun.Pump(1000, () => theDriver.m_Data.m_ResponseCount_Y_v == theReplies + 1));
            long theLimits = theDriver.m_Data.m_ResponseCount_Y_l;
            Click(theApp, "B_RequestTunerLimits");
            Assert.True(AppRun.Pump(1000, () => theDriver.m_Data.m_ResponseCount_Y_l == theLimits + 1));

            // With its timer off, the status one-shot polls the counts once, the display one-shot shows once.
            Click(theApp, "B_StatusTimerOneShot");
            // theReplies + 2 counts both the request button above and this one-shot.
            Assert.True(AppRun.Pump(1000, () => theDriver.m_Data.m_ResponseCount_Y_v == theReplies + 2));
            // With display polling off, a wheel step changes the tuner's L but the label keeps its
            // old text.
            Check(theApp, "CK_DisplayPoll", false);
            AppRun.Pump(300);
            Label theLabel = AppRun.Find<Label>(theApp, "L_IND");
            Raise(theLabel, "OnMouseWheel", Mouse(MouseButtons.None, 120));
            Assert.True(AppRun.Pump(1000, () => theLabel.Text != "L=" + theDriver.m_Data.m_Inductor));
            AppRun.Pump(300);
            Assert.NotEqual("L=" + theDriver.m_Data.m_Inductor, theLabel.Text);
            // The display one-shot updates the label within the click, so the assertion needs no
            // pump.
            Click(theApp, "B_DisplayTimerOneShot");
            Assert.Equal("L=" + theDriver.m_Data.m_Inductor, theLabel.Text);
        }

        [Fact]
        public void Firmware_Below_The_Minimum_Is_Reported_With_The_Minimum()
        {
            // The minimum is raised above the tuner's 2.36 before start.
            HFAUTO_APP theApp = StartConnected(theIni => new IniConfigFile(theIni, false).SetParameter("Function", "FW.Version.Minimum", "2.40"));
            Assert.True(AppRun.Pump(2000, () => AppRun.Find<Label>(theApp, "L_FirmwareComment").Text == "Incompatible Version?"));
            string[] theMessages = (string[])AppRun.Get(theApp, "m_Message");
            System.Drawing.Color[] theColors = (System.Drawing.Color[])AppRun.Get(theApp, "m_Message_ForeColor");
            Assert.Equal("Firmware Version 2.40 or Higher Must Be Installed", theMessages[1]);
            Assert.Equal(System.Drawing.Color.White, theColors[0]);
            Assert.Equal(System.Drawing.Color.Red, theColors[1]);
        }

        [Fact]
        public void Motion_Loop_Waits_For_A_Long_Move_And_Times_Out_A_Silent_Tuner()
        {
            HFAUTO_APP theApp = StartConnected();
            HFAUTO theDriver = AppRun.Driver(theApp);
            Check(theApp, "CK_DEV_INFO", true);
            Mode(theApp, "B_MANUAL", HFAUTO_Mode.Enum.MANUAL);
            SetValue(theApp, "B_SetInductor", "150");
            // Starts from a low L so that the next move is a long one.
            Assert.True(AppRun.Pump(8000, () => theDriver.m_Data.m_Status_InductorCurrentCount == 150 && AppRun.Get(theApp, "m_MoveStatus_Inductor").ToString() == "DONE"));

            // A move longer than the SYNC window is sent once: the wait goes on while the counts change.
            long theMoves = theDriver.m_Data.m_CommandCount_q;
            SetValue(theApp, "B_SetInductor", "570");
            Assert.True(AppRun.Pump(10000, () => theDriver.m_Data.m_Status_InductorCurrentCount == 570 && AppRun.Get(theApp, "m_MoveStatus_Inductor").ToString() == "DONE"));
            // A single q command covers the whole move from 150 to 570.
            Assert.Equal(theMoves + 1, theDriver.m_Data.m_CommandCount_q);

            // A tuner that stops talking is no longer available after the ATU time-out.
            Assert.True((bool)AppRun.Get(theApp, "m_ATU_Available"));
            // silent=1 stops the replies; the ATU label shows NOT AVAILABLE within four seconds,
            // and AVAILABLE again once silent=0 lets the replies resume.
            File.WriteAllText(ControlFile, "silent=1\n");
            Assert.True(AppRun.Pump(4000, () => AppRun.Find<Label>(theApp, "L_ATU_AVAILABLE").Text == "HF-AUTO ATU=NOT AVAILABLE"));
            File.WriteAllText(ControlFile, "silent=0\n");
            Assert.True(AppRun.Pump(2000, () => AppRun.Find<Label>(theApp, "L_ATU_AVAILABLE").Text == "HF-AUTO ATU=AVAILABLE"));
        }

        [Fact]
        public void Setup_Walk_At_Start_And_Setup_Menu_From_The_Combo_Box()
        {
            string theIni = AppRun.NewSettings();
            IniConfigFile theSettings = new IniConfigFile(theIni, false);
            // Port name and AutoConn are set in the file so the program connects by itself at
            // start, in MANUAL.
            theSettings.SetParameter("Serial_IO", "SerialPort.Name", AppRun.TunerPort);
            theSettings.SetParameter("Serial_IO", "SerialPort.AutoConn", "YES");
            theSettings.SetParameter("HFAUTO", "HFAUTO.MODE", "MANUAL");
            Key(0, 14200);
            HFAUTO_APP theApp = m_App = AppRun.Start();
            HFAUTO theDriver = AppRun.Driver(theApp);
            // The port is open right after Start, with at least 32 S commands already sent by the
            // setup walk.
            Assert.True(theDriver.IsSerialPortOpen());
            Assert.True(theDriver.m_Data.m_CommandCount_S >= 32);
            Assert.True(AppRun.Pump(2000, () => theDriver.m_Data.m_Mode.Value == HFAUTO_Mode.Enum.MANUAL));
            // Setup values read during the walk are shown at once.
            Assert.Equal("MARS FREQ ADJUST = 2009", AppRun.Find<Label>(theApp, "L_Setup_MARS_FreqAdjust").Text);
            Assert.Equal("LAST PWR DISPLAY? = ON", AppRun.Find<Label>(theApp, "L_Setup_Last_PWR_Display").Text);

            Mode(theApp, "B_SETUP", HFAUTO_Mode.Enum.SETUP);
            ComboBox theOptions = AppRun.Find<ComboBox>(theApp, "CB_SetupOptions");
            // Choosing an option in the list sets the tuner's setup item within the assignment
            // itself.
            theOptions.Text = "Stepper_Speed";
            Assert.Equal(SetupSelection.Stepper_Speed, theDriver.m_Data.m_Setup);
            theOptions.Text = "MARS_Freq_Adjust";
            Assert.Equal(SetupSelection.MARS_Freq_Adjust, theDriver.m_Data.m_Setup);
            Assert.True(AppRun.Pump(1000, () => AppRun.Find<Label>(theApp, "L_Status_SetupOption").Text == "Setup=MARS_Freq_Adjust=2009"));
            Mode(theApp, "B_MANUAL", HFAUTO_Mode.Enum.MANUAL);
            // Outside SETUP the list refuses a choice with an error.
            theOptions.Text = "Power_Range";
            Assert.Equal("NOT in SETUP Mode", ErrorText(theApp));
        }

        [Fact]
        public void Serial_Diagnostics_One_Shots_And_Hex_Views()
        {
            HFAUTO_APP theApp = StartConnected();
            HFAUTO theDriver = AppRun.Driver(theApp);
            Check(theApp, "CK_DEV_INFO", true);
            // W replies show in L_HEX_Response_1 as hex beginning 57.
            Assert.True(AppRun.Pump(1000, () => AppRun.Find<Label>(theApp, "L_HEX_Response_1").Text.StartsWith("57 ")));

            // W and Y hex views: off, then one message each by the one-shots.
            Check(theApp, "CK_RECV_W", false);
            Check(theApp, "CK_RECV_Y", false);
            // Clears the stored hex strings, so empty labels prove that no new message was shown.
            theDriver.m_MessageHexDisplay_W = theDriver.m_MessageHexDisplay_Y = "";
            Click(theApp, "B_RequestTunerCounts");
            AppRun.Pump(300);
            Assert.Equal("", AppRun.Find<Label>(theApp, "L_HEX_Response_1").Text);
            Assert.Equal("", AppRun.Find<Label>(theApp, "L_HEX_Response_2").Text);
            // The W and Y one-shots show one message each, and the W one-shot resets itself
            // afterwards.
            Click(theApp, "B_W");
            Click(theApp, "B_Y");
            Assert.True(AppRun.Pump(1000, () => AppRun.Find<Label>(theApp, "L_HEX_Response_1").Text.StartsWith("57 ")
                && AppRun.Find<Label>(theApp, "L_HEX_Response_2").Text.StartsWith("59 ")));
            Assert.False(theDriver.m_Data.m_RECV_W_OneShot);

            // Received data, buffers and messages go to the trace while ticked; each one-shot writes the next one.
            StringWriter theTrace = new StringWriter();
            System.Diagnostics.TextWriterTraceListener theListener = new System.Diagnostics.TextWriterTraceListener(theTrace);
            System.Diagnostics.Trace.Listeners.Add(theListener);
            try
            {
                // Counts the trace lines that begin with HFAUTO followed by the given kind.
                Func<string, int> theCount = theWhat => theTrace.ToString().Split('\n').Count(theLine => theLine.StartsWith("HFAUTO " + theWhat));
                foreach (string theKind in new[] { "DATA", "BUFFER", "MESSAGE" })
                {
                    // MESSAGE uses CK_RECV_MESSAGES and B_RECV_MESSAGE; the other kinds follow
                    // CK_RECV_ and B_RECV_ plus the kind.
                    string theCheckBox = theKind == "MESSAGE" ? "CK_RECV_MESSAGES" : "CK_RECV_" + theKind;
                    Check(theApp, theCheckBox, true);
                    // Ticked gives more than three lines within a second; unticked keeps the count
                    // still; the one-shot adds exactly one line.
                    Assert.True(AppRun.Pump(1000, () => theCount("RX " + theKind) > 3), theKind);
                    Check(theApp, theCheckBox, false);
                    AppRun.Pump(200);
                    int theLines = theCount("RX " + theKind);
                    AppRun.Pump(300);
                    Assert.Equal(theLines, theCount("RX " + theKind));
                    Click(theApp, theKind == "MESSAGE" ? "B_RECV_MESSAGE" : "B_RECV_" + theKind);
                    AppRun.Pump(500);
                    Assert.Equal(theLines + 1, theCount("RX " + theKind));
                }
                Assert.Contains("HFAUTO RX MESSAGE: 57 ", theTrace.ToString());
            }
            finally
            {
                // Removed in finally, so the listener does not outlive the test.
                System.Diagnostics.Trace.Listeners.Remove(theListener);
            }

            // Command hex views (the polls stopped, so the last command stays): the argument byte is shown signed.
            Check(theApp, "CK_StatusPoll", false);
            AppRun.Pump(300);
            // Sent directly while status polling is stopped, so it stays the last command: 128 as
            // a byte is 0x80, shown as 80 and read signed as -128.
            theDriver.SendCommand((byte)'O', 128);
            Assert.True(AppRun.Pump(1000, () => AppRun.Find<Label>(theApp, "L_HEX_Command_1").Text == "57 4F 80 00 - <O,-128> Command"),
                AppRun.Find<Label>(theApp, "L_HEX_Command_1").Text);
        }
    }
}
