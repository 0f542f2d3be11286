using System;
using System.Collections;
using System.Windows.Forms;

namespace HFAUTO
{
    public partial class HFAUTO_APP : STD_APP.StdApp
{
        private void CK_LinearDisplay_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the PWR/SWR bar graph between linear and non-linear scaling and recomputes
            // the SWR scaling factor. The previous readings are then reset so the redraw does not
            // compare against values drawn on the old scale.
            string theFunctionName;
            string theStatusErrorMessage;
            string theDisplayErrorMessage;
            double theMaxScalar;

            theFunctionName = "";
            theStatusErrorMessage = "";
            theDisplayErrorMessage = "";

            // capture values of checkbox
            m_CK_LinearDisplay = CK_LinearDisplay.Checked;

            // using brute force to setup different graphing for Linear Display (as closely as I know)
            if (m_CK_LinearDisplay)
            {
                // modify use of BarGraphLength by PWR & SWR
                theFunctionName = "Set PWR / BAR Graph Display to LINEAR";
                // All four values are swapped together, so exponent and maximum always come from
                // the same mode. Changing only some of them would mix the linear and non-linear
                // scaling.
                m_Exponent_Scaling_PWR = m_Exponent_Scaling_PWR_Linear;
                m_Exponent_Scaling_SWR = m_Exponent_Scaling_SWR_Linear;
                m_MAX_PWR = m_MAX_PWR_Linear;
                m_MAX_SWR = m_MAX_SWR_Linear;

                // compute the scaling factor using initial MAX_SWR
                theMaxScalar = Math.Max(1.0, m_MAX_SWR);
                // Dividing by (max - 1.0 + 0.1) maps the SWR range that starts at 1.0 onto the bar
                // length. Clamping to at least 1.0 keeps the divisor at 0.1 or more, so it is
                // never zero or negative. Example: bar length 200 with MAX_SWR 3.0 gives 200 /
                // 2.1, about 95.2 units per SWR step.
                m_SWR_ScalingFactor = m_BarGraphLength / (theMaxScalar - 1.0 + 0.1);
            }
            else
            {
                // modify use of BarGraphLength by PWR & SWR
                theFunctionName = "Set PWR / BAR Graph Display to NON-LINEAR";
                m_Exponent_Scaling_PWR = m_Exponent_Scaling_PWR_NonLinear;
                m_Exponent_Scaling_SWR = m_Exponent_Scaling_SWR_NonLinear;
                m_MAX_PWR = m_MAX_PWR_NonLinear;
                m_MAX_SWR = m_MAX_SWR_NonLinear;

                // compute the scaling factor using initial MAX_SWR
                theMaxScalar = Math.Max(1.0, m_MAX_SWR);
                // This is the same formula as the linear branch, but it uses the non-linear
                // MAX_SWR assigned just above. The max values must be set before this line, or the
                // factor is computed from the previous mode's limit.
                m_SWR_ScalingFactor = m_BarGraphLength / (theMaxScalar - 1.0 + 0.1);
            }

            // reset the Previous PWR & SWR
            Reset_Previous_PWR_SWR_Values();

            // update the display
            Display_PWR_SWR();

            // Display update
            DisplayFunction(theFunctionName);
            // The status and display error strings stay empty in this handler, so the error
            // display and log calls always receive empty messages.
            LogFunction(theFunctionName, 3, true);

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// Copies the checkbox state into the receive-data flag of the tuner data. Logging runs
        /// before the flag is written, so the log entry shows the intended new state.
        /// </summary>
        private void CK_RECV_DATA_CheckedChanged(object sender, EventArgs e)
        {
            // execute this code when the checkbox is checked or unchecked
            string theFunctionName = string.Format("{0} Receive HFAUTO Data", (CK_RECV_DATA.Checked ? "Enable " : "Disable "));

            // FB Variables
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code begin
            m_HFAUTO.m_Data.m_RECV_DATA = CK_RECV_DATA.Checked;
            // actual code end

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// Mirrors the receive-buffer checkbox into the tuner data flag.
        /// </summary>
        private void CK_RECV_BUFFER_CheckedChanged(object sender, EventArgs e)
        {
            // execute this code when the checkbox is checked or unchecked
            string theFunctionName = string.Format("{0} Receive Buffers", (CK_RECV_BUFFER.Checked ? "Enable " : "Disable "));

            // FB Variables
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code begin
            m_HFAUTO.m_Data.m_RECV_BUFFER = CK_RECV_BUFFER.Checked;
            // actual code end

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// Mirrors the receive-messages checkbox into the tuner data flag.
        /// </summary>
        private void CK_RECV_MESSAGES_CheckedChanged(object sender, EventArgs e)
        {
            // execute this code when the checkbox is checked or unchecked
            string theFunctionName = string.Format("{0} Receive Messages", (CK_RECV_MESSAGES.Checked ? "Enable " : "Disable "));

            // FB Variables
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code begin
            m_HFAUTO.m_Data.m_RECV_MESSAGES = CK_RECV_MESSAGES.Checked;
            // actual code end

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// Mirrors the W-response checkbox into the tuner data flag.
        /// </summary>
        private void CK_RECV_W_CheckedChanged(object sender, EventArgs e)
        {
            // execute this code when the checkbox is checked or unchecked
            string theFunctionName = string.Format("{0} Receive W Responses", (CK_RECV_W.Checked ? "Enable " : "Disable "));

            // FB Variables
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code begin
            m_HFAUTO.m_Data.m_CK_RECV_W = CK_RECV_W.Checked;
            // actual code end

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// Mirrors the Y-response checkbox into the tuner data flag.
        /// </summary>
        private void CK_RECV_Y_CheckedChanged(object sender, EventArgs e)
        {
            // execute this code when the checkbox is checked or unchecked
            string theFunctionName = string.Format("{0} Receive Y Responses", (CK_RECV_Y.Checked ? "Enable " : "Disable "));

            // FB Variables
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code begin
            m_HFAUTO.m_Data.m_CK_RECV_Y = CK_RECV_Y.Checked;
            // actual code end

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }







// antennas controls activity ================================================

        private void B_Antennas_MouseUp(object sender, MouseEventArgs e)
        {
            // A left release shows the antenna list and clears its selection. A right release
            // hides the list. Other buttons do nothing.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Show the Available Antenna controls
                    AvailableAntennaControls_Show(true);
                    // The selection is cleared after the list is shown, so no item is left
                    // selected from an earlier visit.
                    Initialize_CKLB_AvailableAntennas_Selected();

                    break;

                case MouseButtons.Right:
                    // close the antenna controls
                    AvailableAntennaControls_Show(false);
                    break;
            }
        }

        /// <summary>
        /// Setting SelectedIndex to -1 raises SelectedIndexChanged, whose handler does nothing.
        /// </summary>
        private void Initialize_CKLB_AvailableAntennas_Selected()
        {
            // initialize the selected antenna index to -1 = unselected clear any tagging
            CKLB_AvailableAntennas.SelectedIndex = -1;
        }

        /// <summary>
        /// Shows or hides the antenna list along with its SET/CLEAR/SAVE buttons. The display
        /// checkboxes are always given the opposite visibility, so the two groups never show at the
        /// same time.
        /// </summary>
        private void AvailableAntennaControls_Show(bool theVisibility)
        {
            string theFunctionName = "";
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            theFunctionName = string.Format("{0} Available Antenna List", (theVisibility ? "SHOW" : "HIDE"));

            CKLB_AvailableAntennas.Visible = theVisibility;
            L_AvailableAntennas.Visible = theVisibility;
            B_SET_ALL.Visible = theVisibility;
            B_CLEAR_ALL.Visible = theVisibility;
            B_SAVE_ALL.Visible = theVisibility;

            // hide the display checkboxes while the antenna list is shown
            CK_LinearDisplay.Visible = !theVisibility;
            CK_PWR_RANGE.Visible = !theVisibility;

            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// Writes every listed antenna to the active-antennas section as YES/ACTIVE or NO/INACTIVE
        /// according to its check state. Antennas found in the antennas section but absent from the
        /// list get empty values there. An empty list therefore blanks every key read from the
        /// antennas section.
        /// </summary>
        private void ActiveAntennas_SaveAll()
        {
            // this saves all of the change to the active antennas

            // for our change, we need
            // (a) for all in the available list, set the active value to the CHECKED/ACTIVE state
            // (b) for all in the original list that are not on the available list, clear the active value

            // this is the original available list
            ArrayList theExistingList = Globals.ConfigFile.GetKeys(C_Section_Antennas, @"[^;\s]+");

            // this is the list of antennas in our current list
            ArrayList theNewList = new ArrayList();
            string theAntennaName;      // antenna name (no 1st ";")
            string theActiveValue;      // 1st column value = YES/NO
            string theActiveText;       // 2nd column value = ACTIVE/INACTIVE (after ";")

            // Only a fully Checked item counts as active. Indeterminate is written as NO.
            for (int i = 0; i < CKLB_AvailableAntennas.Items.Count; i++)
            {
                // get the antenna name
                theAntennaName = CKLB_AvailableAntennas.Items[i].ToString();
                // add it to the new list
                theNewList.Add(theAntennaName);

                // determine the antenna Active State = YES/NO
                bool theActiveBool = (CKLB_AvailableAntennas.GetItemCheckState(i) == CheckState.Checked);
                theActiveValue = CONV_LIB.Conv.BooleanToString(theActiveBool, "YES", "NO");
                theActiveText = (theActiveBool ? "ACTIVE" : "INACTIVE");

                // set this value in the config file
                Globals.ConfigFile.SetParameter(C_Section_ActiveAntennas, theAntennaName, theActiveValue, theActiveText);
            }

            // compare the new list to the original list
            foreach (string theAntenna in theExistingList)
            {
                // if the original antenna is NOT on the NewList, clear its value
                if (!theNewList.Contains(theAntenna))
                {
                    // set this value in the config file
                    Globals.ConfigFile.SetParameter(C_Section_ActiveAntennas, theAntenna, "", "");
                }
            }

            // display message
            string theFunctionName = "";
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            theFunctionName = string.Format("Save Antenna Statuses");

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// Logs first, then checks every listed item. This does not write to the config file; a
        /// save step is needed to persist it.
        /// </summary>
        private void ActiveAntennas_SelectAll()
        {
            string theFunctionName = "";
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            theFunctionName = string.Format("Set All Antennas Active");

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);

            // loop through all elements and set the CkBox
            for (int i = 0; i < CKLB_AvailableAntennas.Items.Count; i++)
            {
                CKLB_AvailableAntennas.SetItemCheckState(i, CheckState.Checked);
            }
        }

        /// <summary>
        /// Logs first, then unchecks every listed item. Like select-all, it is not persisted until
        /// saved.
        /// </summary>
        private void ActiveAntennas_ClearAll()
        {
            string theFunctionName = "";
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            theFunctionName = string.Format("Set All Antennas Inactive");

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);

            // loop through all elements and set the CkBox
            for (int i = 0; i < CKLB_AvailableAntennas.Items.Count; i++)
            {
                CKLB_AvailableAntennas.SetItemCheckState(i, CheckState.Unchecked);
            }
        }

        private void CKLB_AvailableAntennas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // this event occurs anytime we use >>> SelectedIndex = value
        }

        private void CKLB_AvailableAntennas_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }

        private void CKLB_AvailableAntennas_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Indeterminate becomes Unchecked, as Checked does, so repeated inversion settles into the
        /// Checked/Unchecked cycle. The Indeterminate initial value applies only to values outside
        /// the three cases.
        /// </summary>
        private CheckState Invert_CheckState(CheckState theCheckState)
        {
            CheckState theNewCheckState = CheckState.Indeterminate;

            switch (theCheckState)
            {
                case CheckState.Checked:
                    theNewCheckState = CheckState.Unchecked;
                    break;
                case CheckState.Unchecked:
                    theNewCheckState = CheckState.Checked;
                    break;
                case CheckState.Indeterminate:
                    theNewCheckState = CheckState.Unchecked;
                    break;
            }

            return theNewCheckState;
        }

        /// <summary>
        /// Passes left and right presses to their own handlers. Other buttons are ignored.
        /// </summary>
        private void CKLB_AvailableAntennas_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    CKLB_AvailableAntennas_MouseDownLeft(sender, e);
                    break;

                case MouseButtons.Right:
                    CKLB_AvailableAntennas_MouseDownRight(sender, e);
                    break;
            }
        }

        private void CKLB_AvailableAntennas_MouseDownLeft(object sender, MouseEventArgs e)
        {
        }

        private void CKLB_AvailableAntennas_MouseDownRight(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Passes left and right releases on the list to their own handlers. Only the right release
        /// does any work.
        /// </summary>
        private void CKLB_AvailableAntennas_MouseUp(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    CKLB_AvailableAntennas_MouseUpLeft(sender, e);
                    break;

                case MouseButtons.Right:
                    CKLB_AvailableAntennas_MouseUpRight(sender, e);
                    break;
            }
        }

        private void CKLB_AvailableAntennas_MouseUpLeft(object sender, MouseEventArgs e)
        {
        }

        private void CKLB_AvailableAntennas_MouseUpRight(object sender, MouseEventArgs e)
        {
            CKLB_AvailableAntennas_SelectAntenna();
        }

        /// <summary>
        /// Manually selects the highlighted antenna. The method returns without logging when
        /// nothing is selected (index -1), which also guards the SelectedItem dereferences below.
        /// </summary>
        private void CKLB_AvailableAntennas_SelectAntenna()
        {
            int theSelectedIndex = CKLB_AvailableAntennas.SelectedIndex;

            // error handling for no antenna selected
            if (theSelectedIndex < 0)
            {
                return;
            }

            CheckState theCheckState = CKLB_AvailableAntennas.GetItemCheckState(theSelectedIndex);

            // Fill in variables for this procedure
            string theFunctionName = string.Format("Manually Select Antenna={0}", CKLB_AvailableAntennas.SelectedItem.ToString());
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";


            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // Actual Code Begins Here
            string theAntennaName = m_ATU_Antenna_ManuallySelected = CKLB_AvailableAntennas.SelectedItem.ToString();
            bool theActiveBoolean = (theCheckState == CheckState.Checked);

            // Only a fully Checked item may be selected. Otherwise the method only reports that
            // the antenna is not active.
            if (theActiveBoolean)
            {
                // need to force selection of ANT SEL to MANUAL
                RB_MANUAL.Checked = true;

                // select it
                Select_Antenna(theAntennaName);
            }
            else
            {
                // notify of error
                theDisplayErrorMessage = string.Format("Antenna {0} Not Active", theAntennaName);
            }

            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// The order matters. The name is stored first because the port lookup reads it, and the
        /// band is recomputed from the effective frequency after the port change.
        /// </summary>
        private void Select_Antenna(string theAntennaName)
        {
            // save the antenna name
            m_ATU_Antenna = theAntennaName;

            // assign the ATU_PORT
            // send the HF-AUTO command
            Set_HFAUTO_Port(Get_ATU_PORT(m_ATU_Antenna));

            // will need to redetermine the band
            m_ATU_Band = Translate_Frequency_To_Band(m_Effective_Frequency);

            Set_Control_Events();
        }






/// <summary>
/// Passes the chosen setup option to the tuner only in SETUP mode. In any other mode it just
/// reports an error and leaves the option unchanged.
/// </summary>
private void CB_SetupOptions_TextChanged(object sender, EventArgs e)
        {
            // this only need updating if we are in SETUP mode

            string theFunctionName = "";
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // proceed if in SETUP mode
            if(m_HFAUTO.m_Data.m_Mode.Value == HFAUTO_Mode.Enum.SETUP)
            {
                SetupSelection theSetupSelection = Lookup_SetupOption(CB_SetupOptions.Text);

                // select the setup option
                m_HFAUTO.SelectSetupOption(theSetupSelection);
                theFunctionName = string.Format("Select Setup Option {0}", theSetupSelection.ToString());
            }
            else
            {
                theFunctionName = "Select Setup Option";
                theDisplayErrorMessage = "NOT in SETUP Mode";
            }

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// Toggles automatic selection indirectly through the radio buttons. When auto is ON,
        /// checking AUTO makes its handler turn switching off. When auto is OFF, checking HFAUTO
        /// makes its handler turn it on.
        /// </summary>
        private void B_AUTO_ANTENNA_Click(object sender, EventArgs e)
        {
            // determine if the tuner is in auto mode
            bool theAutoMode = (m_HFAUTO.m_Data.m_SetupAutoAntennaSwitchEnabled.Value == OnOff.Enum.ON);

            // execute this code when the button clicked
            string theFunctionName = string.Format("{0} HFAUTO Automatic Antenna Selection", (theAutoMode ? "Disable" : "Enable"));
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code begin
            if (theAutoMode)
            {
                // If AUTO is already checked, no CheckedChanged fires and switching stays on,
                // although the enable/disable message has already been logged.
                RB_AUTO.Checked = true; // this will "toggle" the auto antenna switch selection
            }
            else
            {
                RB_HFAUTO.Checked = true; // this will "toggle" the auto antenna switch selection
            }

            // actual code end

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// NONE only records the method and leaves the antenna as displayed. Like the other
        /// exclusive methods, it turns off tuner-side auto switching.
        /// </summary>
        private void RB_NONE_CheckedChanged(object sender, EventArgs e)
        {
            // I added a "NONE" for antenna selection...It will never Active Send...It will just display the selected antenna
            // execute this when the radio button is selected
            string theFunctionName = "Use Antenna Selection: NONE";
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // when selected
            if (RB_NONE.Checked)
            {
                // Display update
                DisplayFunction(theFunctionName);
                LogFunction(theFunctionName, 3, true);

                // actual code
                // force the ANT_SEL_METHOD to NONE
                m_ATU_AntennaSelectionMethod.Value = AntennaSelectionMethod.Enum.NONE;

                // if auto antenna switching is enabled, turn it off
                if (m_HFAUTO.m_Data.m_SetupAutoAntennaSwitchEnabled.Value == OnOff.Enum.ON) m_HFAUTO.ToggleAutoAntennaSelect();

                // debug message display
                DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
                LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);

                // setup Event Trigger
                m_Event_ControlChange = true;
                m_Event_FrequencyChange = true;

                // capture the current selection
                m_Antenna_Selection_Method = RB_NONE.Name;
            }
        }


        /// <summary>
        /// AUTO chooses the antenna in the app, so tuner-side auto switching is turned off to stop
        /// the two from conflicting.
        /// </summary>
        private void RB_AUTO_CheckedChanged(object sender, EventArgs e)
        {
            // execute this when the radio button is selected
            string theFunctionName = "Use Antenna Selection: AUTO";
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // when selected
            if (RB_AUTO.Checked)
            {
                // Display update
                DisplayFunction(theFunctionName);
                LogFunction(theFunctionName, 3, true);

                // actual code
                // force the ANT_SEL_METHOD to AUTO
                m_ATU_AntennaSelectionMethod.Value = AntennaSelectionMethod.Enum.AUTO;

                // if auto antenna switching is enabled, turn it off
                if (m_HFAUTO.m_Data.m_SetupAutoAntennaSwitchEnabled.Value == OnOff.Enum.ON) m_HFAUTO.ToggleAutoAntennaSelect();

                // debug message display
                DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
                LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);

                // setup Event Trigger
                m_Event_ControlChange = true;
                m_Event_FrequencyChange = true;

                // capture the current selection
                m_Antenna_Selection_Method = RB_AUTO.Name;
            }
        }

        /// <summary>
        /// MANUAL also turns off tuner-side auto switching, so the chosen antenna is not
        /// overridden.
        /// </summary>
        private void RB_MANUAL_CheckedChanged(object sender, EventArgs e)
        {
            // execute this when the radio button is selected
            string theFunctionName = "Use Antenna Selection: MANUAL";
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // when selected
            if (RB_MANUAL.Checked)
            {
                // Display update
                DisplayFunction(theFunctionName);
                LogFunction(theFunctionName, 3, true);

                // actual code
                // force the ANT_SEL_METHOD to MANUAL
                m_ATU_AntennaSelectionMethod.Value = AntennaSelectionMethod.Enum.MANUAL;

                // if auto antenna switching is enabled, turn it off
                if (m_HFAUTO.m_Data.m_SetupAutoAntennaSwitchEnabled.Value == OnOff.Enum.ON) m_HFAUTO.ToggleAutoAntennaSelect();

                // debug message display
                DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
                LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);

                // setup Event Trigger
                m_Event_ControlChange = true;
                m_Event_FrequencyChange = true;

                // capture the current selection
                m_Antenna_Selection_Method = RB_MANUAL.Name;
            }
        }

        /// <summary>
        /// REMOTE applies only when the remote switch is available. Otherwise the status error is
        /// set and AUTO is checked instead, which runs AUTO's handler from inside this one.
        /// </summary>
        private void RB_REMOTE_CheckedChanged(object sender, EventArgs e)
        {
            // execute this when the radio button is selected
            string theFunctionName = "Use Antenna Selection: REMOTE";
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // when selected
            if (RB_REMOTE.Checked)
            {
                // Display update
                DisplayFunction(theFunctionName);
                LogFunction(theFunctionName, 3, true);

                // actual code
                if (m_RCS_Available)
                {
                    // force the ANT_SEL_METHOD to REMOTE
                    m_ATU_AntennaSelectionMethod.Value = AntennaSelectionMethod.Enum.REMOTE;

                    // make sure that the remote will be in remote
                    if (m_RCS_AntennaSelectionMethod.Value != AntennaSelectionMethod.Enum.REMOTE) theStatusErrorMessage = "EXT ANT SEL is NOT REMOTE, Change It to REMOTE";

                    // if auto antenna switching is enabled, turn it off
                    if (m_HFAUTO.m_Data.m_SetupAutoAntennaSwitchEnabled.Value == OnOff.Enum.ON) m_HFAUTO.ToggleAutoAntennaSelect();
                }
                else
                {
                    // notify remote antenna switch is not available....probably set to DIRECT or AUTO
                    theStatusErrorMessage = "EXT ANT SW NOT Available";

                    // also force the button back to Automatic
                    this.RB_AUTO.Checked = true;
                }

                // debug message display
                DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
                LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);

                // setup Event Trigger
                m_Event_ControlChange = true;
                m_Event_FrequencyChange = true;

                // capture the current selection; without the switch AUTO's handler has captured AUTO
                if (m_RCS_Available) m_Antenna_Selection_Method = RB_REMOTE.Name;
            }
        }

        /// <summary>
        /// Unlike the other methods, this runs on both check and uncheck. It turns tuner auto
        /// switching on when HFAUTO is chosen and off when it is left, and it never writes the
        /// selection method name.
        /// </summary>
        private void RB_HFAUTO_CheckedChanged(object sender, EventArgs e)
        {
            // Implement the NEW HFAUTO Automatic Antenna Selection
            string theFunctionName = "Use Antenna Selection: HFAUTO Automatic";
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // when selected
            if (RB_HFAUTO.Checked)
            {
                theFunctionName = "Use HFAUTO Automatic Antenna Selection";

                // Display update
                DisplayFunction(theFunctionName);
                LogFunction(theFunctionName, 3, true);

                // actual code
                // force the ANT_SEL_METHOD to HFAUTO - ANTCUP2 has problems with INS/DEL commands every 6 seconds
                m_ATU_AntennaSelectionMethod.Value = AntennaSelectionMethod.Enum.HFAUTO;

                // if auto antenna switching is NOT enabled, turn it on
                if (m_HFAUTO.m_Data.m_SetupAutoAntennaSwitchEnabled.Value == OnOff.Enum.OFF) m_HFAUTO.ToggleAutoAntennaSelect();
            }
            else
            {
                // if auto antenna switching is enabled, turn it off
                if (m_HFAUTO.m_Data.m_SetupAutoAntennaSwitchEnabled.Value == OnOff.Enum.ON) m_HFAUTO.ToggleAutoAntennaSelect();
            }

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);

            // setup Event Trigger
            m_Event_ControlChange = true;
            m_Event_FrequencyChange = true;
        }

        /// <summary>
        /// Sets the display method and raises the antenna-display flag, so the list is rebuilt on
        /// the next pass.
        /// </summary>
        private void RB_ALL_CheckedChanged(object sender, EventArgs e)
        {
            // execute this when the radio button is selected
            string theFunctionName = "Display ALL Available Antennas";
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // when selected
            if (RB_ALL.Checked)
            {
                // Display update
                DisplayFunction(theFunctionName);
                LogFunction(theFunctionName, 3, true);

                // actual code
                // set the antenna display method to ALL
                m_ATU_AntennaDisplayMethod.Value = AntennaDisplayMethod.Enum.ALL;

                // we need the display code to re-execute
                m_Event_AntennaDisplay = true;
                m_Event_ControlChange = true;

                // debug message display
                DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
                LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
            }
        }

        /// <summary>
        /// Sets the BEST display method and asks for the antenna display to be rebuilt.
        /// </summary>
        private void RB_BEST_CheckedChanged(object sender, EventArgs e)
        {
            // execute this when the radio button is selected
            string theFunctionName = "Display BEST Available Antennas";
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // when selected
            if (RB_BEST.Checked)
            {
                // Display update
                DisplayFunction(theFunctionName);
                LogFunction(theFunctionName, 3, true);

                // actual code
                // set the antenna display method to BEST
                m_ATU_AntennaDisplayMethod.Value = AntennaDisplayMethod.Enum.BEST;

                // we need the display code to re-execute
                m_Event_AntennaDisplay = true;
                m_Event_ControlChange = true;

                // debug message display
                DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
                LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
            }
        }

        /// <summary>
        /// Enabling bypass tracking forces CAT control on, since bypass depends on it. Disabling
        /// bypass leaves CAT control as it is.
        /// </summary>
        private void CK_CAT_BYPASS_CheckedChanged(object sender, EventArgs e)
        {
            // execute this code when the checkbox is checked or unchecked
            string theFunctionName = string.Format("{0} CAT Tracking in BYPASS Mode", (CK_CAT_BYPASS.Checked ? "Enable " : "Disable "));

            // FB Variables
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // actual code begin
            m_CK_CAT_BYPASS = CK_CAT_BYPASS.Checked;

            // when CK_CAT_BYPASS is checked, CK_CAT_CTRL should be checked as well
            if (m_CK_CAT_BYPASS) CK_CAT_CTRL.Checked = true;

            // actual code end

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // setup event code here
            m_Event_ControlChange = true;
            m_Event_FrequencyChange = true;

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }


        /// <summary>
        /// The decimal numeric value is copied into the field as a double.
        /// </summary>
        private void TW_SWR_TUNING_LIMIT_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Changed SWR Tuning Limit to {0}", TW_SWR_TUNING_LIMIT.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_SWR_TuningLimit = (double)TW_SWR_TUNING_LIMIT.Value;

            // actual code ends here

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// Copies the numeric value into the automatic SWR threshold as a double.
        /// </summary>
        private void TW_AUTO_SWR_TUNING_LIMIT_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Changed AUTO SWR Tuning Threshold to {0}", TW_AUTO_SWR_TUNING_LIMIT.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_AUTO_SWR_TuningThreshold = (double)TW_AUTO_SWR_TUNING_LIMIT.Value;

            // actual code ends here

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// The value is a percentage.
        /// </summary>
        private void TW_AUTO_SWR_FREQ_LIMIT_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Changed AUTO SWR Frequency Tolerance % to {0}", TW_AUTO_SWR_FREQ_LIMIT.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_AUTO_SWR_FrequencyLimit = (double)TW_AUTO_SWR_FREQ_LIMIT.Value;

            // actual code ends here

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }


        private void TW_SWR_ALERT_LIMIT_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Changed SWR Alert Limit to {0}", TW_SWR_ALERT_LIMIT.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_SWR_AlertLimit = (double)TW_SWR_ALERT_LIMIT.Value;

            // actual code ends here

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        private void TW_SWR_CHANGE_THRESHOLD_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Changed SWR Change Threshold to {0}", TW_SWR_CHANGE_THRESHOLD.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_SWR_ChangeThreshold = (double)TW_SWR_CHANGE_THRESHOLD.Value;

            // actual code ends here

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// The decimal value is cast to int, which truncates any fractional part.
        /// </summary>
        private void TW_ITER_ADJUST_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Changed ADJUST Iterations to {0}", TW_ITER_ADJUST.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_IterationLimit_Adjust = (int)TW_ITER_ADJUST.Value;

            // actual code ends here

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// The SHORT control feeds the field named Fast.
        /// </summary>
        private void TW_DELAY_MOVE_SHORT_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Changed SHORT Move Delay to {0} ms", TW_DELAY_MOVE_SHORT.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_Delay_Move_Fast = (int)TW_DELAY_MOVE_SHORT.Value;

            // actual code ends here

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// The LONG control feeds the field named Slow. This handler logs the status error but does
        /// not display it.
        /// </summary>
        private void TW_DELAY_MOVE_LONG_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Changed LONG Move Delay to {0} ms", TW_DELAY_MOVE_LONG.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_Delay_Move_Slow = (int)TW_DELAY_MOVE_LONG.Value;

            // actual code ends here

            // debug message display
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        private void TW_DELAY_MSG_DISPLAY_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Changed MSG Display Delay to {0} ms", TW_DELAY_MSG_DISPLAY.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_Delay_Msg_Display = (int)TW_DELAY_MSG_DISPLAY.Value;

            // actual code ends here

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        private void TW_DELAY_POS_VERIFY_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Changed POS Verify Delay to {0} ms", TW_DELAY_POS_VERIFY.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_Delay_Position_Verify = (int)TW_DELAY_POS_VERIFY.Value;

            // actual code ends here

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        private void TW_TOL_C_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Changed CAP C POS TOL to {0}", TW_TOL_C.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_Tolerance_Capacitor = (int)TW_TOL_C.Value;

            // actual code ends here

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        private void TW_TOL_L_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Changed IND L POS TOL to {0}", TW_TOL_L.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_Tolerance_Inductor = (int)TW_TOL_L.Value;

            // actual code ends here

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);

        }

        /// <summary>
        /// The value is stored as an iteration count, though the message labels it milliseconds.
        /// </summary>
        private void TW_ITER_VERIFY_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Changed VERIFY Timeout to {0} ms", TW_ITER_VERIFY.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_Iterations_Verify = (int)TW_ITER_VERIFY.Value;

            // actual code ends here

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        private void TW_TIMEOUT_SYNC_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Changed SYNC Timeout to {0} ms", TW_TIMEOUT_SYNC.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_Timeout_Limit_SYNC = (int)TW_TIMEOUT_SYNC.Value;

            // actual code ends here

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// The value is in kHz, truncated to int.
        /// </summary>
        private void TW_GOTO_F_FREQ_THRESHOLD_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Change GOTO F Freq Change Threshold to {0} KHz", TW_GOTO_F_FREQ_THRESHOLD.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_Frequency_Change_Threshold_GOTO_F_Command = (int)TW_GOTO_F_FREQ_THRESHOLD.Value;

            // actual code ends here

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }


        /// <summary>
        /// The value is a percentage stored as a double.
        /// </summary>
        private void TW_EXT_MEM_FREQ_ERASE_THRESHOLD_ValueChanged(object sender, EventArgs e)
        {
            // execute this code when the number changes
            string theFunctionName = string.Format("Change EXT MEM Frequency Erase Threshold to {0} %", TW_EXT_MEM_FREQ_ERASE_THRESHOLD.Value);
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code goes here
            m_External_Memory_Erase_Tolerance = (double)TW_EXT_MEM_FREQ_ERASE_THRESHOLD.Value;

            // actual code ends here

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// A new filename with a date-time suffix is built each time logging is enabled, so every
        /// enable starts a separate log. Disabling keeps the last name.
        /// </summary>
        private void CK_DebugLog_CheckedChanged(object sender, EventArgs e)
        {
            string theFunctionName = (CK_DebugLog.Checked ? "Enable " : "Disable ") + "Debug Message Logging";
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // captures the UI state
            m_CK_DebugLogging = CK_DebugLog.Checked;

            // create the DEBUG message file path and name - each time enabled
            if (m_CK_DebugLogging)
            {
                // create the debug filename
                m_Debug_Log_Filename = Globals.ConfigFile.Directory + "\\Logs\\" + "HFAUTO Debug " + DTG_LIB.DTG.Create_Filename_DTG_Suffix("T", "") + ".log";

                // Log and display the function
                DisplayFunction(theFunctionName);
                LogFunction(theFunctionName, 3, true);

                DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
                LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
            }
            else
            {
                // Log and display the function
                DisplayFunction(theFunctionName);
                LogFunction(theFunctionName, 3, true);

                DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
                LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
            }
        }

        /// <summary>
        /// Only the display flag is captured here; logging is controlled separately.
        /// </summary>
        private void CK_DebugMsgs_CheckedChanged(object sender, EventArgs e)
        {
            string theFunctionName = (CK_DebugMsgs.Checked ? "Enable " : "Disable ") + "Debug Message Display";
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // captures the UI state
            m_CK_DebugMessages = CK_DebugMsgs.Checked;
            
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }

        /// <summary>
        /// A right release toggles the development controls, and only at the Expert user level. The
        /// message is built before the toggle, so it names the action about to happen.
        /// </summary>
        private void L_DLL_Identity_MouseUp(object sender, MouseEventArgs e)
        {
            // right mouse click to enable/disable development and debug mode
            if (e.Button == MouseButtons.Right)
            {
                if (m_User_Level == "Expert")
                {
                    // toggle Development Code
                    string theFunctionName = (m_DevelopmentRelease ? "Disable " : "Enable ") + "Development Mode Controls";
                    string theStatusErrorMessage = "";
                    string theDisplayErrorMessage = "";

                    // Log and display the function
                    DisplayFunction(theFunctionName);
                    LogFunction(theFunctionName, 3, true);
                    m_DevelopmentRelease = !m_DevelopmentRelease;
                    Show_DevelopmentDebugControls(m_DevelopmentRelease, m_EnableDebugging);

                    DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
                    LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
                }
            }
        }

        /// <summary>
        /// The development flag always follows this checkbox, which overrides any earlier
        /// right-click toggle.
        /// </summary>
        private void CK_DEV_INFO_CheckedChanged(object sender, EventArgs e)
        {
            // execute this code when the checkbox is checked or unchecked
            string theFunctionName = string.Format("{0} Development Info Display", (CK_DEV_INFO.Checked ? "Enable " : "Disable "));
            string theStatusErrorMessage = "";
            string theDisplayErrorMessage = "";

            // Display update
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // actual code begin
            m_CK_DEV_INFO = CK_DEV_INFO.Checked;

            // always make this match
            m_DevelopmentRelease = m_CK_DEV_INFO;

            // this does too
            Show_DevelopmentDebugControls(m_DevelopmentRelease, m_EnableDebugging);

            // actual code end

            // debug message display
            DisplayStatusError(theStatusErrorMessage, theDisplayErrorMessage);
            LogStatusError(theStatusErrorMessage, theDisplayErrorMessage, 4, 5);
        }
    }
}
