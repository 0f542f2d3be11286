/*
 * Paints the tuner control window from current state, with no logic beyond choosing colors, text,
 * visibility and enabled flags. Each method reads either fields of HFAUTO_APP (event flags, AUTO
 * SWR flags, movement statuses, checkbox mirrors) or the shared model in m_HFAUTO.m_Data, and
 * writes the matching labels and buttons. The methods do not call one another and need no fixed
 * order. The exceptions are that B_STORE is colored by one method and enabled by another, and that
 * the components method also writes m_FirmwareVersion back into the model. A white-on-red look
 * usually marks an active or selected item, and the system Control colors mark a neutral one.
 * Because they set WinForms control properties, these methods must run on the thread that owns the
 * controls.
 */
using System;
using System.IO.Compression;
using System.Drawing;
using System.Windows.Forms;

using GLOBALS;
using CONV_LIB;
using XML_LIB;
using INICFG_LIB;
using JRNL_LIB;
using DTG_LIB;
using TCPIP_LIB;
using HELP_LIB;
using STD_APP;



namespace HFAUTO
{
    public partial class HFAUTO_APP : StdApp
    {
        //**********************************************************************************
        // Display Eventss
        //**********************************************************************************
        private void Display_ATU_Status_Events()
        {
            // EVENTS
            if (m_Event_FrequencyChange)
            {
                // Each event flag drives one label: a set flag paints it white on red and a
                // cleared flag restores black on white. The look depends only on the flag's value
                // at this call, never on earlier calls.
                L_Event_Frequency.ForeColor = System.Drawing.Color.White;
                L_Event_Frequency.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                L_Event_Frequency.ForeColor = System.Drawing.Color.Black;
                L_Event_Frequency.BackColor = System.Drawing.Color.White;
            }

            if (m_Event_StatusChange)
            {
                L_Event_Status.ForeColor = System.Drawing.Color.White;
                L_Event_Status.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                L_Event_Status.ForeColor = System.Drawing.Color.Black;
                L_Event_Status.BackColor = System.Drawing.Color.White;
            }

            if (m_Event_ControlChange)
            {
                L_Event_Control.ForeColor = System.Drawing.Color.White;
                L_Event_Control.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                L_Event_Control.ForeColor = System.Drawing.Color.Black;
                L_Event_Control.BackColor = System.Drawing.Color.White;
            }

            // The antenna-display and autotune-done flags use the same red highlight, so the five
            // event labels can be lit in any combination at once.
            if (m_Event_AntennaDisplay)
            {
                L_Event_AntennaDisplay.ForeColor = System.Drawing.Color.White;
                L_Event_AntennaDisplay.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                L_Event_AntennaDisplay.ForeColor = System.Drawing.Color.Black;
                L_Event_AntennaDisplay.BackColor = System.Drawing.Color.White;
            }

            if (m_Event_Autotune_Done)
            {
                L_Event_Autotune_Done.ForeColor = System.Drawing.Color.White;
                L_Event_Autotune_Done.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                L_Event_Autotune_Done.ForeColor = System.Drawing.Color.Black;
                L_Event_Autotune_Done.BackColor = System.Drawing.Color.White;
            }

            // Availability labels differ from the event labels: the text stays white in both
            // states and only the background switches, green when m_ATU_Available is set and red
            // when it is not, so this label never falls back to a neutral look.
            if (m_ATU_Available)
            {
                L_Status_ATU.ForeColor = System.Drawing.Color.White;
                L_Status_ATU.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                L_Status_ATU.ForeColor = System.Drawing.Color.White;
                L_Status_ATU.BackColor = System.Drawing.Color.Red;
            }

            // Same green/red scheme for the RCS availability flag, decided independently of the
            // ATU flag above.
            if (m_RCS_Available)
            {
                L_Status_RCS.ForeColor = System.Drawing.Color.White;
                L_Status_RCS.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                L_Status_RCS.ForeColor = System.Drawing.Color.White;
                L_Status_RCS.BackColor = System.Drawing.Color.Red;
            }

            // AUTO SWR
            if (m_AUTO_SWR_Frequency_Change)
            {
                // Unlike the event labels, a set frequency-change flag in the AUTO SWR group is
                // shown on green rather than red.
                L_AUTO_SWR_FREQ_CHANGE.ForeColor = System.Drawing.Color.White;
                L_AUTO_SWR_FREQ_CHANGE.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                L_AUTO_SWR_FREQ_CHANGE.ForeColor = System.Drawing.Color.Black;
                L_AUTO_SWR_FREQ_CHANGE.BackColor = System.Drawing.Color.White;
            }

            // High is tested before low, so if both flags are set the label reads "SWR" with an up
            // arrow (U+2191) on red, and m_AUTO_SWR_LOW is not looked at.
            if (m_AUTO_SWR_HIGH)
            {
                L_AUTO_SWR_STATUS.ForeColor = System.Drawing.Color.White;
                L_AUTO_SWR_STATUS.BackColor = System.Drawing.Color.Red;
                L_AUTO_SWR_STATUS.Text = "SWR\x2191";
            }
            else
            {
                // Reached only when the high flag is clear: a set low flag gives "SWR" with a down
                // arrow (U+2193) on green, and neither flag set gives the neutral "SWR?" text.
                if (m_AUTO_SWR_LOW)
                {
                    L_AUTO_SWR_STATUS.ForeColor = System.Drawing.Color.White;
                    L_AUTO_SWR_STATUS.BackColor = System.Drawing.Color.Green;
                    L_AUTO_SWR_STATUS.Text = "SWR\x2193";
                }
                else
                {
                    L_AUTO_SWR_STATUS.ForeColor = System.Drawing.Color.Black;
                    L_AUTO_SWR_STATUS.BackColor = System.Drawing.Color.White;
                    L_AUTO_SWR_STATUS.Text = "SWR?";
                }
            }

            // The power label always shows an arrow, up on red when m_AUTO_SWR_POWER is set and
            // down in black on white otherwise. It has no separate unknown text as the SWR label
            // has.
            if (m_AUTO_SWR_POWER)
            {
                L_AUTO_SWR_POWER_STATUS.ForeColor = System.Drawing.Color.White;
                L_AUTO_SWR_POWER_STATUS.BackColor = System.Drawing.Color.Red;
                L_AUTO_SWR_POWER_STATUS.Text = "PWR\x2191";
            }
            else
            {
                L_AUTO_SWR_POWER_STATUS.ForeColor = System.Drawing.Color.Black;
                L_AUTO_SWR_POWER_STATUS.BackColor = System.Drawing.Color.White;
                L_AUTO_SWR_POWER_STATUS.Text = "PWR\x2193";
            }

            // Visibility is set after the colors and text, so the three AUTO SWR labels stay
            // current even while hidden. INDETERMINATE counts as enabled here just like CHECKED,
            // and any other value of m_CK_AUTO_SWR hides all three together.
            if ((m_CK_AUTO_SWR.Value == CheckBoxStatus.Enum.CHECKED) || (m_CK_AUTO_SWR.Value == CheckBoxStatus.Enum.INDETERMINATE))
            {
                L_AUTO_SWR_FREQ_CHANGE.Visible = true;
                L_AUTO_SWR_STATUS.Visible = true;
                L_AUTO_SWR_POWER_STATUS.Visible = true;
            }
            else
            {
                L_AUTO_SWR_FREQ_CHANGE.Visible = false;
                L_AUTO_SWR_STATUS.Visible = false;
                L_AUTO_SWR_POWER_STATUS.Visible = false;
            }
        }

        // Display
        private void Display_ATU_Status_Movement()
        {
            // Frequency
            switch (m_MoveStatus_Frequency)
            {
                // Each axis label maps its move status to fixed text and colors: WRKG shows "Move"
                // on green, DONE shows "Stop" in neutral black on white, WAIT is white on red, and
                // UNKN is yellow on red. The capacitor and inductor switches below use the same
                // table with their own prefix letter.
                case EventStatus.WRKG:
                    L_Moving_Frequency.Text = "F Move";
                    L_Moving_Frequency.ForeColor = System.Drawing.Color.White;
                    L_Moving_Frequency.BackColor = System.Drawing.Color.Green;
                    break;
                case EventStatus.DONE:
                    L_Moving_Frequency.Text = "F Stop";
                    L_Moving_Frequency.ForeColor = System.Drawing.Color.Black;
                    L_Moving_Frequency.BackColor = System.Drawing.Color.White;
                    break;
                case EventStatus.WAIT:
                    L_Moving_Frequency.Text = "F Wait";
                    L_Moving_Frequency.ForeColor = System.Drawing.Color.White;
                    L_Moving_Frequency.BackColor = System.Drawing.Color.Red;
                    break;
                case EventStatus.UNKN:
                    L_Moving_Frequency.Text = "F Unknown";
                    L_Moving_Frequency.ForeColor = System.Drawing.Color.Yellow;
                    L_Moving_Frequency.BackColor = System.Drawing.Color.Red;
                    break;
                // Any EventStatus value not listed above lands here. It is shown in the same
                // yellow on red as UNKN and differs only in its "Error" text.
                default:
                    L_Moving_Frequency.Text = "F Error";
                    L_Moving_Frequency.ForeColor = System.Drawing.Color.Yellow;
                    L_Moving_Frequency.BackColor = System.Drawing.Color.Red;
                    break;
            }

            // Capacitor
            switch (m_MoveStatus_Capacitor)
            {
                // Capacitor movement uses the same mapping as the frequency switch, with the
                // prefix "C".
                case EventStatus.WRKG:
                    L_Moving_Capacitor.Text = "C Move";
                    L_Moving_Capacitor.ForeColor = System.Drawing.Color.White;
                    L_Moving_Capacitor.BackColor = System.Drawing.Color.Green;
                    break;
                case EventStatus.DONE:
                    L_Moving_Capacitor.Text = "C Stop";
                    L_Moving_Capacitor.ForeColor = System.Drawing.Color.Black;
                    L_Moving_Capacitor.BackColor = System.Drawing.Color.White;
                    break;
                case EventStatus.WAIT:
                    L_Moving_Capacitor.Text = "C Wait";
                    L_Moving_Capacitor.ForeColor = System.Drawing.Color.White;
                    L_Moving_Capacitor.BackColor = System.Drawing.Color.Red;
                    break;
                case EventStatus.UNKN:
                    L_Moving_Capacitor.Text = "C Unknown";
                    L_Moving_Capacitor.ForeColor = System.Drawing.Color.Yellow;
                    L_Moving_Capacitor.BackColor = System.Drawing.Color.Red;
                    break;
                default:
                    L_Moving_Capacitor.Text = "C Error";
                    L_Moving_Capacitor.ForeColor = System.Drawing.Color.Yellow;
                    L_Moving_Capacitor.BackColor = System.Drawing.Color.Red;
                    break;
            }

            // Inductor
            switch (m_MoveStatus_Inductor)
            {
                // Inductor movement uses the same mapping again, with the prefix "L".
                case EventStatus.WRKG:
                    L_Moving_Inductor.Text = "L Move";
                    L_Moving_Inductor.ForeColor = System.Drawing.Color.White;
                    L_Moving_Inductor.BackColor = System.Drawing.Color.Green;
                    break;
                case EventStatus.DONE:
                    L_Moving_Inductor.Text = "L Stop";
                    L_Moving_Inductor.ForeColor = System.Drawing.Color.Black;
                    L_Moving_Inductor.BackColor = System.Drawing.Color.White;
                    break;
                case EventStatus.WAIT:
                    L_Moving_Inductor.Text = "L Wait";
                    L_Moving_Inductor.ForeColor = System.Drawing.Color.White;
                    L_Moving_Inductor.BackColor = System.Drawing.Color.Red;
                    break;
                case EventStatus.UNKN:
                    L_Moving_Inductor.Text = "L Unknown";
                    L_Moving_Inductor.ForeColor = System.Drawing.Color.Yellow;
                    L_Moving_Inductor.BackColor = System.Drawing.Color.Red;
                    break;
                default:
                    L_Moving_Inductor.Text = "L Error";
                    L_Moving_Inductor.ForeColor = System.Drawing.Color.Yellow;
                    L_Moving_Inductor.BackColor = System.Drawing.Color.Red;
                    break;
            }
        }

        // Display
        private void Display_ATU_Status_Components()
        {
            // Current Status
            L_Status_ReplyMode.Text = String.Format("MODE={0}", m_HFAUTO.m_Data.m_Status_ReplyOption);
            // The mode and setup values go to String.Format as they are, while the status fields
            // from AutoTune onward get an explicit ToString(). If one of those fields were null,
            // the explicit call would throw, whereas a null passed straight to String.Format
            // prints as empty.
            L_Status_SetupOption.Text = String.Format("Setup={0}", m_HFAUTO.m_Data.m_SetupStatus);
            L_Status_AutoTune.Text = String.Format("AutoTune={0}", m_HFAUTO.m_Data.m_Status_AutoTune.ToString());
            L_Status_RF.Text = String.Format("RF={0}", m_HFAUTO.m_Data.m_Status_RF_Power.ToString());
            L_Status_Move_F.Text = String.Format("Move F={0}", m_HFAUTO.m_Data.m_Status_Move_Frequency_F.ToString());
            L_Status_Move_L.Text = String.Format("Move L={0}", m_HFAUTO.m_Data.m_Status_Move_Inductor_L.ToString());
            L_Status_Move_C.Text = String.Format("Move C={0}", m_HFAUTO.m_Data.m_Status_Move_Capacitor_C.ToString());
            L_Status_Store.Text = String.Format("Store={0}", m_HFAUTO.m_Data.m_Status_Store_Memory.ToString());
            L_Async_Messages.Text = String.Format("Async Msgs={0}", m_HFAUTO.m_Data.m_Status_Unsolicited_Messages.ToString());
            // L_CAP_STATUS and L_CAP_CurrentCount both show m_Status_CapacitorCurrentCount, so the
            // same number appears twice under different captions.
            L_CAP_STATUS.Text = String.Format("Capacitor = {0}", m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount);
            L_CAP_MinimumValue.Text = String.Format("MIN VALUE = {0}", m_HFAUTO.m_Data.m_Status_CapacitorMinimumValue);
            // The bracketed companion labels show each raw capacitor value divided by 8. For
            // example, a minimum value of 1000 shows "MIN VALUE = 1000" here and "[125]" beside
            // it. The inductor group below divides by 16 instead.
            L_CAP_MinimumValue_8.Text = String.Format("[{0}]", m_HFAUTO.m_Data.m_Status_CapacitorMinimumValue / 8);
            L_CAP_MaximumValue.Text = String.Format("MAX VALUE = {0}", m_HFAUTO.m_Data.m_Status_CapacitorMaximumValue);
            L_CAP_MaximumValue_8.Text = String.Format("[{0}]", m_HFAUTO.m_Data.m_Status_CapacitorMaximumValue / 8);
            L_CAP_CurrentValue.Text = String.Format("CUR VALUE = {0}", m_HFAUTO.m_Data.m_Status_CapacitorCurrentValue);
            L_CAP_CurrentValue_8.Text = String.Format("[{0}]", m_HFAUTO.m_Data.m_Status_CapacitorCurrentValue / 8);
            L_CAP_CurrentCount.Text = String.Format("CUR COUNT = {0}", m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount);
            // Inductor fields are counts rather than values, and the summary label and CUR COUNT
            // again repeat m_Status_InductorCurrentCount.
            L_IND_STATUS.Text = String.Format("Inductor = {0}", m_HFAUTO.m_Data.m_Status_InductorCurrentCount);
            L_IND_MinimumCount.Text = String.Format("MIN COUNT = {0}", m_HFAUTO.m_Data.m_Status_InductorMinimumCount);
            // Example: a minimum count of 320 shows "MIN COUNT = 320" and "[20]", since 320 / 16 =
            // 20.
            L_IND_MinimumCount_16.Text = String.Format("[{0}]", m_HFAUTO.m_Data.m_Status_InductorMinimumCount / 16);
            L_IND_MaximumCount.Text = String.Format("MAX COUNT = {0}", m_HFAUTO.m_Data.m_Status_InductorMaximumCount);
            L_IND_MaximumCount_16.Text = String.Format("[{0}]", m_HFAUTO.m_Data.m_Status_InductorMaximumCount / 16);
            L_IND_CurrentCount.Text = String.Format("CUR COUNT = {0}", m_HFAUTO.m_Data.m_Status_InductorCurrentCount);
            L_IND_CurrentCount_16.Text = String.Format("[{0}]", m_HFAUTO.m_Data.m_Status_InductorCurrentCount / 16);
            // The raw firmware number is displayed unscaled, before the scaled copy below is
            // derived from it.
            L_FirmwareVersionRawValue.Text = String.Format("F/W Ver: {0}", m_HFAUTO.m_Data.m_Status_FirmwareVersion);
            // Besides painting, this method writes back into the data model: m_FirmwareVersion
            // becomes the raw status value divided by the double 100.0, so 123 gives 1.23 and the
            // fraction is kept. Code reading m_FirmwareVersion therefore sees the value from the
            // most recent call of this method.
            m_HFAUTO.m_Data.m_FirmwareVersion = m_HFAUTO.m_Data.m_Status_FirmwareVersion / 100.0;
        }

        //**********************************************************************************
        //Display ONE SHOT BUTTONS
        //**********************************************************************************
        private void Display_ATU_Status_OneShotButtons()
        {
            // Each one-shot flag from m_HFAUTO.m_Data lights its button white on red while set and
            // returns it to the default Control background with black text while clear. Both
            // colors are written on every call, so each button follows its flag without any
            // separate reset step.
            B_W.BackColor = m_HFAUTO.m_Data.m_RECV_W_OneShot ? System.Drawing.Color.Red : System.Drawing.SystemColors.Control;
            B_W.ForeColor = m_HFAUTO.m_Data.m_RECV_W_OneShot ? System.Drawing.Color.White : System.Drawing.Color.Black;

            B_Y.BackColor = m_HFAUTO.m_Data.m_RECV_Y_OneShot ? System.Drawing.Color.Red : System.Drawing.SystemColors.Control;
            B_Y.ForeColor = m_HFAUTO.m_Data.m_RECV_Y_OneShot ? System.Drawing.Color.White : System.Drawing.Color.Black;

            B_RECV_DATA.BackColor = m_HFAUTO.m_Data.m_RECV_Data_OneShot ? System.Drawing.Color.Red : System.Drawing.SystemColors.Control;
            B_RECV_DATA.ForeColor = m_HFAUTO.m_Data.m_RECV_Data_OneShot ? System.Drawing.Color.White : System.Drawing.Color.Black;

            B_RECV_BUFFER.BackColor = m_HFAUTO.m_Data.m_RECV_Buffer_OneShot ? System.Drawing.Color.Red : System.Drawing.SystemColors.Control;
            B_RECV_BUFFER.ForeColor = m_HFAUTO.m_Data.m_RECV_Buffer_OneShot ? System.Drawing.Color.White : System.Drawing.Color.Black;

            B_RECV_MESSAGE.BackColor = m_HFAUTO.m_Data.m_RECV_Y_OneShot ? System.Drawing.Color.Red : System.Drawing.SystemColors.Control;
            B_RECV_MESSAGE.ForeColor = m_HFAUTO.m_Data.m_RECV_Y_OneShot ? System.Drawing.Color.White : System.Drawing.Color.Black;
        }

        //**********************************************************************************
        // WARNING
        //**********************************************************************************
        private void Display_Warning_LastPowerON()
        {
            // Nothing
        }

        //**********************************************************************************
        // SYNC Button
        //**********************************************************************************
        private void Display_SYNC_Button()
        {
            // Priority order matters here. If any axis is in WAIT, the button turns dark orange
            // and the method returns at once, so an ERRR or WRKG on another axis is not shown. For
            // example, F=WRKG, C=WAIT, L=ERRR gives orange.
            if ((m_HFAUTO.m_Data.m_Status_Move_Frequency_F.Value == OP_Status.Enum.WAIT) ||
                (m_HFAUTO.m_Data.m_Status_Move_Capacitor_C.Value == OP_Status.Enum.WAIT) ||
                (m_HFAUTO.m_Data.m_Status_Move_Inductor_L.Value == OP_Status.Enum.WAIT))
            {
                B_SYNC.BackColor = System.Drawing.Color.DarkOrange;
                B_SYNC.ForeColor = System.Drawing.Color.White;
                return;
            }

            // Reached only when no axis is waiting: a single error on any of the three axes turns
            // the button red, even if the others are working.
            if ((m_HFAUTO.m_Data.m_Status_Move_Frequency_F.Value == OP_Status.Enum.ERRR) ||
                (m_HFAUTO.m_Data.m_Status_Move_Capacitor_C.Value == OP_Status.Enum.ERRR) ||
                (m_HFAUTO.m_Data.m_Status_Move_Inductor_L.Value == OP_Status.Enum.ERRR))
            {
                B_SYNC.BackColor = System.Drawing.Color.Red;
                B_SYNC.ForeColor = System.Drawing.Color.White;
                return;
            }

            // Green only when no axis is waiting or in error and at least one axis is working.
            if ((m_HFAUTO.m_Data.m_Status_Move_Frequency_F.Value == OP_Status.Enum.WRKG) ||
                (m_HFAUTO.m_Data.m_Status_Move_Capacitor_C.Value == OP_Status.Enum.WRKG) ||
                (m_HFAUTO.m_Data.m_Status_Move_Inductor_L.Value == OP_Status.Enum.WRKG))
            {
                B_SYNC.BackColor = System.Drawing.Color.Green;
                B_SYNC.ForeColor = System.Drawing.Color.White;
                return;
            }

            // All three axes are in some state other than WAIT, ERRR or WRKG, so the button
            // returns to the default colors.
            B_SYNC.BackColor = System.Drawing.SystemColors.Control;
            B_SYNC.ForeColor = System.Drawing.Color.Black;
        }

        //**********************************************************************************
        private void Display_STORE_MEM_Button()
        {
            // B_STORE's colors follow the store status. Display_Button_Store separately sets
            // whether the same button is enabled, so the two methods share B_STORE without
            // overwriting each other's property.
            switch (m_HFAUTO.m_Data.m_Status_Store_Memory.Value)
            {
                case OP_Status.Enum.ERRR:
                    B_STORE.BackColor = System.Drawing.Color.Red;
                    B_STORE.ForeColor = System.Drawing.Color.White;
                    break;
                case OP_Status.Enum.WRKG:
                    B_STORE.BackColor = System.Drawing.Color.Green;
                    B_STORE.ForeColor = System.Drawing.Color.White;
                    break;
                case OP_Status.Enum.WAIT:
                    B_STORE.BackColor = System.Drawing.Color.Yellow;
                    B_STORE.ForeColor = System.Drawing.Color.Black;
                    break;
                // Any other store status restores the system colors, using ControlText for the
                // text where most methods here use plain black.
                default:
                    B_STORE.BackColor = System.Drawing.SystemColors.Control;
                    B_STORE.ForeColor = System.Drawing.SystemColors.ControlText;
                    break;
            }
        }

        //**********************************************************************************
        // Highlight the Buttons
        //**********************************************************************************
        private void Display_SelectedMode()
        {
            // Exactly one of the four mode buttons is highlighted white on red. Every case writes
            // all eight color properties, so no highlight from the previous mode survives a mode
            // change.
            switch (m_HFAUTO.m_Data.m_Mode.Value)
            {
                case HFAUTO_Mode.Enum.MANUAL:
                    B_MANUAL.BackColor = System.Drawing.Color.Red;
                    B_MANUAL.ForeColor = System.Drawing.Color.White;
                    B_AUTO.BackColor = System.Drawing.SystemColors.Control;
                    B_AUTO.ForeColor = System.Drawing.Color.Black;
                    B_BYPASS.BackColor = System.Drawing.SystemColors.Control;
                    B_BYPASS.ForeColor = System.Drawing.Color.Black;
                    B_SETUP.BackColor = System.Drawing.SystemColors.Control;
                    B_SETUP.ForeColor = System.Drawing.Color.Black;
                    break;
                case HFAUTO_Mode.Enum.AUTO:
                    B_MANUAL.BackColor = System.Drawing.SystemColors.Control;
                    B_MANUAL.ForeColor = System.Drawing.Color.Black;
                    B_AUTO.BackColor = System.Drawing.Color.Red;
                    B_AUTO.ForeColor = System.Drawing.Color.White;
                    B_BYPASS.BackColor = System.Drawing.SystemColors.Control;
                    B_BYPASS.ForeColor = System.Drawing.Color.Black;
                    B_SETUP.BackColor = System.Drawing.SystemColors.Control;
                    B_SETUP.ForeColor = System.Drawing.Color.Black;
                    break;
                case HFAUTO_Mode.Enum.BYPASS:
                    B_MANUAL.BackColor = System.Drawing.SystemColors.Control;
                    B_MANUAL.ForeColor = System.Drawing.Color.Black;
                    B_AUTO.BackColor = System.Drawing.SystemColors.Control;
                    B_AUTO.ForeColor = System.Drawing.Color.Black;
                    B_BYPASS.BackColor = System.Drawing.Color.Red;
                    B_BYPASS.ForeColor = System.Drawing.Color.White;
                    B_SETUP.BackColor = System.Drawing.SystemColors.Control;
                    B_SETUP.ForeColor = System.Drawing.Color.Black;
                    break;
                case HFAUTO_Mode.Enum.SETUP:
                    B_MANUAL.BackColor = System.Drawing.SystemColors.Control;
                    B_MANUAL.ForeColor = System.Drawing.Color.Black;
                    B_AUTO.BackColor = System.Drawing.SystemColors.Control;
                    B_AUTO.ForeColor = System.Drawing.Color.Black;
                    B_BYPASS.BackColor = System.Drawing.SystemColors.Control;
                    B_BYPASS.ForeColor = System.Drawing.Color.Black;
                    B_SETUP.BackColor = System.Drawing.Color.Red;
                    B_SETUP.ForeColor = System.Drawing.Color.White;
                    break;
                // An unrecognized mode leaves all four buttons neutral, so none appears selected.
                default:
                    B_MANUAL.BackColor = System.Drawing.SystemColors.Control;
                    B_MANUAL.ForeColor = System.Drawing.Color.Black;
                    B_AUTO.BackColor = System.Drawing.SystemColors.Control;
                    B_AUTO.ForeColor = System.Drawing.Color.Black;
                    B_BYPASS.BackColor = System.Drawing.SystemColors.Control;
                    B_BYPASS.ForeColor = System.Drawing.Color.Black;
                    B_SETUP.BackColor = System.Drawing.SystemColors.Control;
                    B_SETUP.ForeColor = System.Drawing.Color.Black;
                    break;
            }
        }

        // Highlight selected
        private void Display_SelectedAntenna()
        {
            // m_AntennaPort is compared with the literal ports 1 to 3, and each case rewrites all
            // three buttons. Any other number, such as 0 or 4, leaves none highlighted.
            switch (m_HFAUTO.m_Data.m_AntennaPort)
            {
                case 1:
                    B_1.BackColor = System.Drawing.Color.Red;
                    B_1.ForeColor = System.Drawing.Color.White;
                    B_2.BackColor = System.Drawing.SystemColors.Control;
                    B_2.ForeColor = System.Drawing.Color.Black;
                    B_3.BackColor = System.Drawing.SystemColors.Control;
                    B_3.ForeColor = System.Drawing.Color.Black;
                    break;
                case 2:
                    B_1.BackColor = System.Drawing.SystemColors.Control;
                    B_1.ForeColor = System.Drawing.Color.Black;
                    B_2.BackColor = System.Drawing.Color.Red;
                    B_2.ForeColor = System.Drawing.Color.White;
                    B_3.BackColor = System.Drawing.SystemColors.Control;
                    B_3.ForeColor = System.Drawing.Color.Black;
                    break;
                case 3:
                    B_1.BackColor = System.Drawing.SystemColors.Control;
                    B_1.ForeColor = System.Drawing.Color.Black;
                    B_2.BackColor = System.Drawing.SystemColors.Control;
                    B_2.ForeColor = System.Drawing.Color.Black;
                    B_3.BackColor = System.Drawing.Color.Red;
                    B_3.ForeColor = System.Drawing.Color.White;
                    break;
                default:
                    B_1.BackColor = System.Drawing.SystemColors.Control;
                    B_1.ForeColor = System.Drawing.Color.Black;
                    B_2.BackColor = System.Drawing.SystemColors.Control;
                    B_2.ForeColor = System.Drawing.Color.Black;
                    B_3.BackColor = System.Drawing.SystemColors.Control;
                    B_3.ForeColor = System.Drawing.Color.Black;
                    break;
            }
        }

        // Highlight if Auto is ON
        private void Display_AutoAntennaSelection()
        {
            // Only the ON value of the setting lights the button; any other value shows "HFA OFF"
            // in neutral colors.
            if (m_HFAUTO.m_Data.m_SetupAutoAntennaSwitchEnabled.Value == OnOff.Enum.ON)
            {
                B_AUTO_ANTENNA.Text = "HFA ON";
                B_AUTO_ANTENNA.BackColor = System.Drawing.Color.Red;
                B_AUTO_ANTENNA.ForeColor = System.Drawing.Color.White;
                // The radio button is only ever forced on here, never off, so turning the setting
                // off leaves RB_HFAUTO as it was. The check limits the write to the case where the
                // state would change, since changing a RadioButton's Checked state raises its
                // CheckedChanged event.
                if (RB_HFAUTO.Checked == false)
                {
                    RB_HFAUTO.Checked = true;
                }
            }
            else
            {
                B_AUTO_ANTENNA.Text = "HFA OFF";
                B_AUTO_ANTENNA.BackColor = System.Drawing.SystemColors.Control;
                B_AUTO_ANTENNA.ForeColor = System.Drawing.Color.Black;
            }
        }

        //**********************************************************************************
        // DISPLAY BUTTON
        //**********************************************************************************
        private void Display_Button_ConnectDisconnect()
        {
            // The caption reports the serial link state as returned by IsSerialPortOpen:
            // "Connected" on red while it is open, "Disconnected" in neutral colors otherwise.
            // This method only shows the state; it does not open or close anything.
            if (m_HFAUTO.IsSerialPortOpen())
            {
                B_ConnectDisconnect.Text = "Connected";
                B_ConnectDisconnect.BackColor = System.Drawing.Color.Red;
                B_ConnectDisconnect.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                B_ConnectDisconnect.Text = "Disconnected";
                B_ConnectDisconnect.BackColor = System.Drawing.SystemColors.Control;
                B_ConnectDisconnect.ForeColor = System.Drawing.Color.Black;
            }
        }

        //**********************************************************************************
        // DISPLAY COMPLEX BUTTONS
        //**********************************************************************************
        private void Display_Button_Store()
        {
            // Store is enabled only in MANUAL mode; AUTO, BYPASS, SETUP or any other mode disables
            // it.
            if (m_HFAUTO.m_Data.m_Mode.Value == HFAUTO_Mode.Enum.MANUAL)
            {
                B_STORE.Enabled = true;
            }
            else
            {
                B_STORE.Enabled = false;
            }
        }

        //**********************************************************************************
        private void Display_Button_Save()
        {
            // Save and Erase (below) are gated by the same CK_EXT_MEM checkbox, so they are always
            // enabled and disabled together.
            if (CK_EXT_MEM.Checked)
            {
                B_SAVE.Enabled = true;
            }
            else
            {
                B_SAVE.Enabled = false;
            }
        }

        //**********************************************************************************
        private void Display_Button_Erase()
        {
            if (CK_EXT_MEM.Checked)
            {
                B_ERASE.Enabled = true;
            }
            else
            {
                B_ERASE.Enabled = false;
            }
        }

        //**********************************************************************************
        private void Display_Button_SYNC()
        {
            // This writes only slot 3 of the shared message color arrays, which other code applies
            // to a control; nothing here touches a control directly.
            if (m_Timeout_Status_SYNC)
            {
                // With CAT control checked, MANUAL or AUTO mode alone is enough to set the yellow
                // background and red text.
                if (CK_CAT_CTRL.Checked && ((m_HFAUTO.m_Data.m_Mode.Value == HFAUTO_Mode.Enum.MANUAL) || (m_HFAUTO.m_Data.m_Mode.Value == HFAUTO_Mode.Enum.AUTO)))
                {
                    m_Message_BackColor[3] = System.Drawing.Color.Yellow;
                    m_Message_ForeColor[3] = System.Drawing.Color.Red;
                }
                else
                {
                    // In BYPASS mode the CK_CAT_BYPASS box must also be checked. When the timeout
                    // flag is clear or neither condition holds, this method leaves slot 3
                    // unchanged.
                    if (CK_CAT_CTRL.Checked && (m_HFAUTO.m_Data.m_Mode.Value == HFAUTO_Mode.Enum.BYPASS) && CK_CAT_BYPASS.Checked)
                    {
                        m_Message_BackColor[3] = System.Drawing.Color.Yellow;
                        m_Message_ForeColor[3] = System.Drawing.Color.Red;
                    }
                }
            }
        }

        //**********************************************************************************
        // STBY / OPER: the AUTO SWR state, and the RTS line that Set_AMP_PTT drives
        //**********************************************************************************
        private void Display_Button_STBY_OPER()
        {
            // GetProperties is called before the caption and colors are read, so the button takes
            // whatever m_Caption, m_ForeColor and m_BackColor hold after that call.
            m_AUTO_SWR_Status.GetProperties();
            B_STBY_OPER.Text = m_AUTO_SWR_Status.m_Caption;
            B_STBY_OPER.ForeColor = m_AUTO_SWR_Status.m_ForeColor;
            B_STBY_OPER.BackColor = m_AUTO_SWR_Status.m_BackColor;
            // The label reads the serial port's RtsEnable property directly rather than a stored
            // flag. It shows an up arrow while RTS is enabled and a down arrow otherwise.
            L_AMP_PTT.Text = m_HFAUTO.m_Data.m_SerialPort.RtsEnable ? "PTT↑" : "PTT↓";
        }

        //**********************************************************************************
        // CAT Control
        //**********************************************************************************
        private void Display_Button_CAT_CTRL()
        {
            // This reads the m_CK_CAT_CTRL field, not the CK_CAT_CTRL checkbox that
            // Display_Button_SYNC uses. The off state uses WindowText on ButtonFace rather than
            // the black on Control used elsewhere in this class.
            if (m_CK_CAT_CTRL)
            {
                B_CAT_CTRL.ForeColor = System.Drawing.Color.White;
                B_CAT_CTRL.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                B_CAT_CTRL.ForeColor = System.Drawing.SystemColors.WindowText;
                B_CAT_CTRL.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
        }

        //**********************************************************************************
        // DISPLAY STEPPER SELECTION
        //**********************************************************************************
        private void Display_SelectedStepper(StepperSelection theSelectedStepper)
        {
            // Unlike the other display methods, the selection comes in as a parameter instead of
            // being read from a field. At most one of the two labels is highlighted; NONE or any
            // unlisted value leaves both neutral.
            switch (theSelectedStepper.Value)
            {
                case StepperSelection.Enum.NONE:
                    L_CAP.BackColor = System.Drawing.SystemColors.Control;
                    L_CAP.ForeColor = System.Drawing.Color.Black;
                    L_IND.BackColor = System.Drawing.SystemColors.Control;
                    L_IND.ForeColor = System.Drawing.Color.Black;
                    break;
                case StepperSelection.Enum.CAP:
                    L_CAP.BackColor = System.Drawing.Color.Red;
                    L_CAP.ForeColor = System.Drawing.Color.White;
                    L_IND.BackColor = System.Drawing.SystemColors.Control;
                    L_IND.ForeColor = System.Drawing.Color.Black;
                    break;
                case StepperSelection.Enum.IND:
                    L_CAP.BackColor = System.Drawing.SystemColors.Control;
                    L_CAP.ForeColor = System.Drawing.Color.Black;
                    L_IND.BackColor = System.Drawing.Color.Red;
                    L_IND.ForeColor = System.Drawing.Color.White;
                    break;
                default:
                    L_CAP.BackColor = System.Drawing.SystemColors.Control;
                    L_CAP.ForeColor = System.Drawing.Color.Black;
                    L_IND.BackColor = System.Drawing.SystemColors.Control;
                    L_IND.ForeColor = System.Drawing.Color.Black;
                    break;
            }
        }
    }
}
