/*
 * Handles the tuner form's buttons, check boxes and paint events. Value buttons read the shared
 * T_SetValue box, parse and range-check it, then record a capacitor, inductor or frequency target
 * and raise an m_MoveEnabled_ flag; these handlers move nothing themselves. Other buttons send
 * one-character commands through m_HFAUTO.ButtonClick, or raise one-shot flags in m_HFAUTO.m_Data.
 * External memory is read and written as tuning solutions keyed by antenna, weather and frequency.
 * Check box handlers copy the control state into m_CK_ fields and set m_Event_ControlChange and
 * m_Event_FrequencyChange. Results go around as a two-element array of status and error, where an
 * empty error means success, and most handlers end by showing and logging it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.IO;
using STD_APP;
namespace HFAUTO
{
    public partial class HFAUTO_APP : StdApp
    {
        #region FIND_COMMANDS
        #region SET_FREQUENCY
        /// <summary>
        /// Looks up the stored solution for the current m_ATU_Antenna, m_Weather and the given
        /// frequency, then queues a move of both capacitor and inductor to its counts. The lookup
        /// result is kept in m_TuningSolution even when it is rejected. An SWR above 5.0 counts as
        /// "no solution", so an entry with SWR 5.0 is still used. On success m_MoveEnabled_Both is
        /// raised and the verify counter is reloaded from m_Iterations_Verify, so the move logic
        /// starts a fresh round of verification.
        /// </summary>
        string[] Set_Tuning_Solution_By_Frequency_External_Memory(int theFrequency)
        {
            // Index 0 holds the status text and index 1 the error text. Callers test index 1
            // against string.Empty to decide whether the step succeeded.
            string[] return_error = new string[] { "", "" };
            string msg;

            TuningSolution a = Find_ExternalMemoryItem(m_ATU_Antenna, m_Weather, theFrequency);
            m_TuningSolution = a;

            if (a.SWR > 5.0)
            {
                return_error[1] = string.Format("No Tuning Solution for FREQ={0}, ANTENNA={1}, WEATHER={2} EXISTS", theFrequency, m_ATU_Antenna, m_Weather);
            }
            else
            {
                // Only the targets are stored here. The actual movement waits until
                // m_MoveEnabled_Both is seen as true.
                m_MoveValue_Inductor = a.InductorCount;
                m_MoveValue_Capacitor = a.CapacitorCount;

                msg = string.Format("Use External Memory for Frequency={0}, C={1}, L={2}", theFrequency, m_MoveValue_Capacitor, m_MoveValue_Inductor);
                LogMessage(msg, 3);

                m_MoveEnabled_Both = true;
                m_Iterations_Verify_Counter = m_Iterations_Verify;
            }
            return return_error;
        }

        /// <summary>
        /// Leaves the choice of L and C to the tuner's own memory. It only records the target
        /// frequency, raises the frequency move flag and the frequency-change event, and reloads
        /// the verify counter. It never returns an error.
        /// </summary>
        private string[] Set_Tuning_Solution_By_Frequency_Internal_Memory(int theFrequency)
        {
            string[] return_error = new string[] { "", "" };
            string msg = "";
            LogMessage("B_SetFrequency_Click() - m_AbortMove = true;", 7);
            m_MoveValue_Frequency = theFrequency;

            msg = string.Format("Use Internal Memory for Frequency={0}", theFrequency);
            LogMessage(msg, 3);

            m_MoveEnabled_Frequency = true;
            m_Event_FrequencyChange = true;
            m_Iterations_Verify_Counter = m_Iterations_Verify;

            return return_error;
        }

        /// <summary>
        /// Accepts 1700 through 54000 inclusive. For example, 1699 gives the LOW message, 54001
        /// gives the HIGH message, and 1700 and 54000 both pass. A value can fail only one of the
        /// two tests, so the second assignment never overwrites the first.
        /// </summary>
        private string[] Validate_Frequency_Value(int theFrequency)
        {
            string[] return_error = new string[] { "", "" };

            if (theFrequency < 1700) return_error[1] = string.Format("Frequency F={0} is too LOW < {1}", theFrequency, 1700);
            if (theFrequency > 54000) return_error[1] = string.Format("Frequency F={0} is too HIGH, > {1}", theFrequency, 54000);

            return return_error;
        }

        /// <summary>
        /// Looks up a tuning solution for the typed frequency without moving anything. The result
        /// is only logged and kept in m_TuningSolution. Lookup needs EXT MEM checked, and with it
        /// unchecked the handler reports an error instead.
        /// </summary>
        private void B_FindFrequency_Click(object sender, EventArgs e)
        {
            string[] return_error = new string[] { "", "" };
            int F = 0;
            string memory_type = "";

            string theTextF = T_SetValue.Text;
            // If parsing fails, F stays 0 and the error branch below chooses between "empty" and
            // "syntax" messages. Only a parsed value goes on to range validation.
            if (int.TryParse(theTextF, out F))
            {
                return_error = Validate_Frequency_Value(F);
                if (return_error[1] == string.Empty)
                {
                    if (CK_EXT_MEM.Checked)
                    {
                        memory_type = "EXTERNAL";
                        return_error = Find_Tuning_Solution_By_Frequency_External_Memory(F);
                    }
                    else
                    {
                        memory_type = "INTERNAL";
                        return_error[1] = string.Format("{0} Memory Cannot Be Used, Enable EXT MEM", memory_type);
                    }
                }
            }
            else
            {
                if (string.Empty == theTextF) return_error[1] = "No Frequency Specified";
                else return_error[1] = "Syntax Error in Frequency Specified";
            }

            // The function name is built from the raw text rather than F, so a bad entry is shown
            // as typed. It always says EXTERNAL, even when the internal-memory error was reported.
            string theFunctionName = string.Format("Find TUN SOLN for FREQ {0} in EXTERNAL Memory", theTextF);
            DisplayFunction(theFunctionName);
            LogMessage(theFunctionName, 3);
            LogFunction(theFunctionName, 3, true);
            DisplayStatusError(return_error);
            LogStatusError(return_error[0], return_error[1], 4, 5);
        }

        /// <summary>
        /// Same lookup and SWR &gt; 5.0 rejection as
        /// Set_Tuning_Solution_By_Frequency_External_Memory, but it leaves the move values, move
        /// flags and verify counter untouched. Only m_TuningSolution changes. The C and L it logs
        /// are read from the solution itself.
        /// </summary>
        private string[] Find_Tuning_Solution_By_Frequency_External_Memory(int theFrequency)
        {
            string[] return_error = new string[] { "", "" };
            string msg;

            TuningSolution a = Find_ExternalMemoryItem(m_ATU_Antenna, m_Weather, theFrequency);
            m_TuningSolution = a;
            if (a.SWR > 5.0)
            {
                return_error[1] = string.Format("No Tuning Solution for FREQ={0}, ANTENNA={1}, WEATHER={2} EXISTS", theFrequency, m_ATU_Antenna, m_Weather);
            }
            else
            {
                msg = string.Format("Use External Memory for Frequency={0}, C={1}, L={2}", theFrequency, a.CapacitorCount, a.InductorCount);
                LogMessage(msg, 3);
            }
            return return_error;
        }
        #endregion SET_FREQUENCY
        #region SET_CAPACITOR
        /// <summary>
        /// Moves the capacitor to the count typed in T_SetValue. The value must parse as an int and
        /// pass Validate_Capacitor_Value before Set_Capacitor records it. When parsing fails,
        /// TryParse leaves theCapacitorValue at 0, so the logged function name reads "Value=0".
        /// </summary>
        private void B_SetCapacitor_Click(object sender, EventArgs e)
        {
            string[] return_error = new string[] { "", "" };
            int theCapacitorValue = 0;

            string theValue = T_SetValue.Text;
            if (int.TryParse(theValue, out theCapacitorValue))
            {
                return_error = Validate_Capacitor_Value(theCapacitorValue);
                if (return_error[1] == string.Empty)
                    return_error = Set_Capacitor(theCapacitorValue);
            }
            else
            {
                if (string.Empty == theValue) return_error[1] = "No Capacitor Value Specified";
                else return_error[1] = "Syntax Error in Capacitor Value Specified";
            }

            string theFunctionName = string.Format("Move C to Value={0}", theCapacitorValue);
            DisplayFunction(theFunctionName);
            LogMessage(theFunctionName, 3);
            LogFunction(theFunctionName, 3, true);
            DisplayStatusError(return_error);
            LogStatusError(return_error[0], return_error[1], 4, 5);
        }

        /// <summary>
        /// Records the capacitor target and raises m_MoveEnabled_Capacitor. Nothing is sent to the
        /// tuner here. It always returns an empty status and error.
        /// </summary>
        private string[] Set_Capacitor(int theCapacitorValue)
        {
            string[] return_error = new string[] { "", "" };
            LogMessage("B_SetCapacitor_Click() - m_AbortMove = true;", 7);

            m_MoveValue_Capacitor = theCapacitorValue;

            m_MoveEnabled_Capacitor = true;

            LogMessage(string.Format("Move C to Value={0}", theCapacitorValue), 3);
            return return_error;
        }

        /// <summary>
        /// Has no limit checks and returns an empty error for every value. This means any int that
        /// parses is passed to Set_Capacitor.
        /// </summary>
        private string[] Validate_Capacitor_Value(int theCapacitorValue)
        {
            string[] return_error = new string[] { "", "" };
            return return_error;
        }
        #endregion SET_CAPACITOR
        #region SET_INDUCTOR
        /// <summary>
        /// Same flow as the capacitor button, but for the inductor. Here the validation step does
        /// apply the tuner-reported limits.
        /// </summary>
        private void B_SetInductor_Click(object sender, EventArgs e)
        {
            string[] return_error = new string[] { "", "" };
            int theInductorCount = 0;

            string theValue = T_SetValue.Text;
            if (int.TryParse(theValue, out theInductorCount))
            {
                return_error = Validate_Inductor_Count(theInductorCount);
                if (return_error[1] == string.Empty)
                    return_error = Set_Inductor(theInductorCount);
            }
            else
            {
                if (string.Empty == theValue) return_error[1] = "No Inductor Count Specified";
                else return_error[1] = "Syntax Error in Inductor Count Specified";
            }

            string theFunctionName = string.Format("Move L to Value={0}", theInductorCount);
            DisplayFunction(theFunctionName);
            LogMessage(theFunctionName, 3);
            LogFunction(theFunctionName, 3, true);
            DisplayStatusError(return_error);
            LogStatusError(return_error[0], return_error[1], 4, 5);
        }

        /// <summary>
        /// Stores the inductor target and raises m_MoveEnabled_Inductor for the move logic to act
        /// on. It never returns an error.
        /// </summary>
        private string[] Set_Inductor(int theInductorCount)
        {
            string[] return_error = new string[] { "", "" };
            LogMessage("B_SetInductor_Click() - m_AbortMove = true;", 7);

            m_MoveValue_Inductor = theInductorCount;

            m_MoveEnabled_Inductor = true;

            LogMessage(string.Format("Move L to Value={0}", theInductorCount), 3);
            return return_error;
        }

        /// <summary>
        /// The bounds come from the limit counts held in m_HFAUTO.m_Data, and both ends are
        /// inclusive. For example, with a minimum of 0 and a maximum of 100, the values 0 and 100
        /// pass and 101 reports HIGH.
        /// </summary>
        private string[] Validate_Inductor_Count(int theInductorCount)
        {
            string[] return_error = new string[] { "", "" };
            int inductorMinimum = m_HFAUTO.m_Data.m_Status_InductorMinimumCount;
            int inductorMaximum = m_HFAUTO.m_Data.m_Status_InductorMaximumCount;
            if (theInductorCount < inductorMinimum) return_error[1] = string.Format("Inductor L={0} is too LOW < {1}", theInductorCount, inductorMinimum);
            if (theInductorCount > inductorMaximum) return_error[1] = string.Format("Inductor L={0} is too HIGH >{1}", theInductorCount, inductorMaximum);
            return return_error;
        }
        #endregion SET_INDUCTOR
        #endregion FIND_COMMANDS

        #region ABORT_COMMANDS
        /// <summary>
        /// Stops any adjustment and pending moves by clearing the adjust and per-element move
        /// flags. It also sets m_CancelThread and m_AbortMove, which other code reads. No error is
        /// ever produced.
        /// </summary>
        private void B_AbortMove_Click(object sender, EventArgs e)
        {
            string theFunctionName = "Abort Move In Progress";
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // Move Cancellation
            m_CancelThread = true;
            m_Adjust_Enabled = false;
            m_Adjust_Finished = false;

            m_MoveEnabled_Frequency = false;
            m_MoveEnabled_Capacitor = false;
            m_MoveEnabled_Inductor = false;
            m_AbortMove = true;
            LogMessage("B_AbortMove_Click() - m_AbortMove = true;", 8);
            LogMessage("B_AbortMove_Click() - m_AbortMove = true", 6);

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }
        #endregion ABORT_COMMANDS
        #region CONTROL_COMMANDS
        /// <summary>
        /// Toggles unsolicited autotune messages based on the last reported state. ENABLED sends
        /// 'k' to turn them off, and DISABLED or any other state sends 'j' to turn them on. The
        /// displayed name describes the action requested, not a confirmed new state.
        /// </summary>
        private void B_EnableAutotuneResponse_Click(object sender, EventArgs e)
        {
            string theFunctionName = "";
            string theStatus = "";
            string theError = "";

            switch (m_HFAUTO.m_Data.m_Status_Unsolicited_Messages.Value)
            {
                case OP_Status.Enum.ENABLED:
                    m_HFAUTO.ButtonClick('k');
                    theFunctionName = "Disable Autotune Response";
                    break;
                case OP_Status.Enum.DISABLED:
                    m_HFAUTO.ButtonClick('j');
                    theFunctionName = "Enable Autotune Response";
                    break;
                default:
                    m_HFAUTO.ButtonClick('j');
                    theFunctionName = "Enable Autotune Response";
                    break;
            }

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }

        private void B_RequestTunerLimits_Click(object sender, EventArgs e)
        {
            string theFunctionName = "REQ Tuner Limits";
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // Asks the tuner for its limits with the 'l' command. Any reply is handled outside
            // this method.
            m_HFAUTO.ButtonClick('l');

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }

        /// <summary>
        /// Runs one display refresh by hand. This only happens while display polling
        /// (m_CK_DisplayPoll) is off. Otherwise it just reports that the timer is still enabled.
        /// </summary>
        private void B_DisplayTimerOneShot_Click(object sender, EventArgs e)
        {
            string theFunctionName = "Display Timer One-Shot Event";
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            if (!m_CK_DisplayPoll)
            {
                Display_ATU();
            }
            else
                theStatus = "Timer Still Enabled";

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }

        private void B_StatusTimerOneShot_Click(object sender, EventArgs e)
        {
            string theFunctionName = "Status Timer One-Shot Event";
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // While status polling is off, this does one poll cycle by hand. Element status is
            // requested first, then automatic control runs, the same two steps the polling timer
            // performs.
            if (!m_CK_StatusPoll)
            {
                Request_TuningElement_Status();
                Perform_Automatic_Control();
            }
            else
                theStatus = "Timer Still Enabled";

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }
        #endregion CONTROL_COMMANDS
        #region STATUS_COMMANDS
        /// <summary>
        /// Sends 'v' to ask for the current element counts and the firmware version.
        /// </summary>
        private void B_RequestTunerCounts_Click(object sender, EventArgs e)
        {
            string theFunctionName = "REQ Current Counts and F/W Ver";
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            m_HFAUTO.ButtonClick('v');

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }
        #endregion STATUS_COMMANDS
        #region GRAPHICS_COMMANDS
        #region POWER
        /// <summary>
        /// Each of the four paint handlers passes the same set of arguments to its drawing routine.
        /// These are live power and SWR from m_HFAUTO.m_Data, the form's average, peak and maximum
        /// power, the power range and the setup tuning level.
        /// </summary>
        private void P_PWR_GRID_Paint(object sender, PaintEventArgs e)
        {
            Display_PWR_GRID(e, m_HFAUTO.m_Data.m_Power, m_Power_Average, m_Power_Peak, m_Power_Maximum, m_PowerRange,
                m_HFAUTO.m_Data.m_SWR, m_SWR_Average, m_HFAUTO.m_Data.m_SetupTuningLevel);
        }

        private void P_PWR_GRAPH_Paint(object sender, PaintEventArgs e)
        {
            Display_PWR_GRAPH(e, m_HFAUTO.m_Data.m_Power, m_Power_Average, m_Power_Peak, m_Power_Maximum, m_PowerRange,
                m_HFAUTO.m_Data.m_SWR, m_SWR_Average, m_HFAUTO.m_Data.m_SetupTuningLevel);
        }
        #endregion POWER
        #region SWR
        private void P_SWR_GRID_Paint(object sender, PaintEventArgs e)
        {
            Display_SWR_GRID(e, m_HFAUTO.m_Data.m_Power, m_Power_Average, m_Power_Peak, m_Power_Maximum, m_PowerRange,
                m_HFAUTO.m_Data.m_SWR, m_SWR_Average, m_HFAUTO.m_Data.m_SetupTuningLevel);
        }

        private void P_SWR_GRAPH_Paint(object sender, PaintEventArgs e)
        {
            Display_SWR_GRAPH(e, m_HFAUTO.m_Data.m_Power, m_Power_Average, m_Power_Peak, m_Power_Maximum, m_PowerRange,
                m_HFAUTO.m_Data.m_SWR, m_SWR_Average, m_HFAUTO.m_Data.m_SetupTuningLevel);
        }
        #endregion SWR
        /// <summary>
        /// Syncs the ATU to the CAT frequency by calling Set_Control_Events through
        /// B_SYNC_Functions. No result is checked, so the status and error stay empty.
        /// </summary>
        private void B_SYNC_Click(object sender, EventArgs e)
        {
            string theFunctionName = "Move ATU L/C to CAT FREQ";
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            B_SYNC_Functions();

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }

        private void B_SYNC_Functions()
        {
            Set_Control_Events();
        }
        /// <summary>
        /// Stores the current setting in the tuner's internal memory, and only does so when EXT MEM
        /// is unchecked. It needs at least 20 W of power and MANUAL mode; failing either marks
        /// m_Status_Store_Memory as FAILED. With EXT MEM checked nothing is stored and no error is
        /// shown, yet m_Event_ControlChange is still raised.
        /// </summary>
        private void B_STORE_Click(object sender, EventArgs e)
        {
            string theFunctionName = string.Format("Store Tuning Solution in HF-AUTO ATU Internal Memory");
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            m_Event_ControlChange = true;

            if (!CK_EXT_MEM.Checked)
            {
                // Power of exactly 20 passes. The power check runs before the mode check, so low
                // power is reported even when the mode is also wrong.
                if (m_HFAUTO.m_Data.m_Power < 20)
                {
                    m_HFAUTO.m_Data.m_Status_Store_Memory.Value = OP_Status.Enum.FAILED;
                    theError = "Power Output TOO LOW < 20 Watts";
                }
                else if (m_HFAUTO.m_Data.m_Mode.Value != HFAUTO_Mode.Enum.MANUAL)
                {
                    m_HFAUTO.m_Data.m_Status_Store_Memory.Value = OP_Status.Enum.FAILED;
                    theError = "Must be in MANUAL Mode";
                }
                else
                    m_HFAUTO.MemorizeButton_Click();
            }

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }

        /// <summary>
        /// Writes the tuner's present inductor and capacitor counts and SWR into external memory at
        /// the effective frequency for m_ATU_Antenna, then saves the store. A frequency of 0 or
        /// less means neither CAT nor the ATU supplied one, so nothing is written.
        /// </summary>
        private void B_SAVE_Click(object sender, EventArgs e)
        {
            string theFunctionName = string.Format("Store Tuning Solution in in External Memory");
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            m_Event_ControlChange = true;

            int theFrequency = Get_Effective_Frequency();
            if (theFrequency <= 0)
                theError = "Frequency is ZERO: NO CAT or ATU";
            else if (!CK_EXT_MEM.Checked)
                theError = "External Memory not Enabled, use EXT MEM CheckBox";
            else
            {
                SaveTuningSolution(m_ATU_Antenna, theFrequency, m_HFAUTO.m_Data.m_Status_InductorCurrentCount,
                    m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount, m_HFAUTO.m_Data.m_SWR);
                // SaveTuningSolution only changes the in-memory store. This call writes it out so
                // the new entry lasts.
                ExternalMemory_Save("");
            }

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }

        #region ADD_EXTERNAL_MEMORY

        /// <summary>
        /// Unpacks a TuningSolution into the detailed overload. The entry is filed under the
        /// current m_Weather, not any weather value held in the solution.
        /// </summary>
        private void SaveTuningSolution(TuningSolution theTuningSolution)
        {
            SaveTuningSolution(theTuningSolution.Antenna, theTuningSolution.Frequency, theTuningSolution.InductorCount, theTuningSolution.CapacitorCount, theTuningSolution.SWR);
        }

        /// <summary>
        /// Replaces, rather than adds beside, any entries near this frequency for the same antenna
        /// and weather. The tolerance is m_External_Memory_Erase_Tolerance percent of the
        /// frequency, truncated to an int. For example, 14000 with a tolerance of 0.5 gives 70, so
        /// 13930 through 14070 is erased before the new entry is added. A tolerance of 0 erases
        /// only the exact frequency.
        /// </summary>
        private void SaveTuningSolution(string theAntenna, int theFrequency, int theInductorPosition, int theCapacitorPosition, double theSWR)
        {
            int theFrequencyTolerance = (int)(theFrequency * m_External_Memory_Erase_Tolerance * 0.01);
            ExternalMemory_EraseAntenna(theFrequency - theFrequencyTolerance, theFrequency + theFrequencyTolerance, theAntenna, m_Weather);
            ExternalMemory_AddSettings(theAntenna, m_Weather, theFrequency, theInductorPosition,
                theCapacitorPosition, theSWR);
        }
        #endregion ADD_EXTERNAL_MEMORY
        /// <summary>
        /// Each of the five receive buttons here only raises its one-shot flag in m_HFAUTO.m_Data.
        /// Whatever reads that flag handles the single reception, and the button reports no error.
        /// </summary>
        private void B_W_Click(object sender, EventArgs e)
        {
            string theFunctionName = string.Format("Receive W Responses - One Shot");
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            m_HFAUTO.m_Data.m_RECV_W_OneShot = true;

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }

        private void B_Y_Click(object sender, EventArgs e)
        {
            string theFunctionName = string.Format("Receive Y Responses - One Shot");
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            m_HFAUTO.m_Data.m_RECV_Y_OneShot = true;

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }

        private void B_RECV_DATA_Click(object sender, EventArgs e)
        {
            string theFunctionName = "Receive Data Burst - One Shot";
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            m_HFAUTO.m_Data.m_RECV_Data_OneShot = true;

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }

        private void B_RECV_BUFFER_Click(object sender, EventArgs e)
        {
            string theFunctionName = "Receive Buffer - One Shot";
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            m_HFAUTO.m_Data.m_RECV_Buffer_OneShot = true;

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }

        private void B_RECV_MESSAGE_Click(object sender, EventArgs e)
        {
            string theFunctionName = "Receive Message - One Shot";
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            m_HFAUTO.m_Data.m_RECV_Message_OneShot = true;

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }

        /// <summary>
        /// Erases external-memory entries for the current antenna and weather inside a frequency
        /// range picked in Dialog_EraseAntenna. The dialog opens 20 pixels below and to the right
        /// of the form's corner, preset with the antenna and weather.
        /// </summary>
        private void B_ERASE_Click(object sender, EventArgs e)
        {
            string theFunctionName = "Erase EXT MEM: ANT & FREQ Range & WX CONDX";
            string theStatus = "";
            string theError = "";

            int erase_lower_limit = 0;
            int erase_upper_limit = 0;

            Dialog_EraseAntenna Dialog = new Dialog_EraseAntenna();
            Dialog.X = Location.X + 20;
            Dialog.Y = Location.Y + 20;
            Dialog.Antenna = m_ATU_Antenna;
            Dialog.Weather = m_Weather;

            DisplayFunction(theFunctionName);
            LogMessage(theFunctionName, 3);
            m_Event_ControlChange = true;

            // With no antenna set, the handler shows the message and returns before the dialog and
            // before LogStatusError. An empty antenna name is never used as an erase key.
            if (m_ATU_Antenna.Length <= 0)
            {
                theStatus = "Complete";
                theError = "Antenna Not Specified";
                DisplayStatusError(theStatus, theError);
                return;
            }

            if (CK_EXT_MEM.Checked)
            {
                if (Dialog.ShowDialog() == DialogResult.OK)
                {
                    erase_lower_limit = Dialog.LowerLimit;
                    erase_upper_limit = Dialog.UpperLimit;

                    // Equal limits are allowed and erase a single frequency. Only a reversed range
                    // is refused, and nothing is erased in that case.
                    if (erase_lower_limit > erase_upper_limit)
                    {
                        theStatus = "Low Limit > High Limit";
                        theError = "ERASE Failed";
                    }
                    else
                    {
                        ExternalMemory_EraseAntenna(erase_lower_limit, erase_upper_limit, m_ATU_Antenna, m_Weather);
                        // Saves the store right after the erase so the removal lasts.
                        ExternalMemory_Save("");
                    }
                }
                else
                {
                    theStatus = "Memory Erase Cancelled";
                }
            }
            else
                theError = "External Memory NOT Enabled";

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }

        /// <summary>
        /// Toggles the background adjustment of the tuning solution. Turning it on unchecks CAT
        /// CTRL first, which runs CK_CAT_CTRL_CheckedChanged and so also clears CAT BYPASS and AUTO
        /// SYNC. It then clears m_CancelThread before a fresh worker starts, so the new run isn't
        /// stopped at once. m_Thread_Adjust must already hold a worker, because IsBusy is read
        /// before any new one is made.
        /// </summary>
        private void B_ADJUST_Click(object sender, EventArgs e)
        {
            string theFunctionName = (m_Adjust_Enabled ? "Disable " : "Enable ") + "AutoTune Solution Adjustment";
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);
            // if "Adjust Enable" is FALSE; move to TRUE
            if (!m_Adjust_Enabled)
            {
                CK_CAT_CTRL.Checked = false;
                m_CancelThread = false;
                m_Adjust_Enabled = true;
                m_Adjust_Finished = false;

                // A new BackgroundWorker with its DoWork, completion and progress handlers is
                // created only when the previous one has finished. If it is still busy, the flags
                // are set but no new run starts and the status is left empty.
                if (!m_Thread_Adjust.IsBusy)
                {
                    m_Thread_Adjust = new BackgroundWorker();
                    m_Thread_Adjust.WorkerReportsProgress = true;
                    m_Thread_Adjust.WorkerSupportsCancellation = true;
                    m_Thread_Adjust.DoWork += new DoWorkEventHandler(ThreadFunction_Adjust);
                    m_Thread_Adjust.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ThreadComplete_Adjust);
                    m_Thread_Adjust.ProgressChanged += new ProgressChangedEventHandler(Progress_Adjust);
                    m_Thread_Adjust.RunWorkerAsync();
                    theStatus = "Adjust Procedure Started";
                }
            }
            else
            {
                // Stopping sets both the shared m_CancelThread flag and the worker's
                // CancellationPending through CancelAsync. The worker ends only when
                // ThreadFunction_Adjust checks one of them.
                m_CancelThread = true;
                m_Adjust_Enabled = false;
                m_Adjust_Finished = false;
                if (m_Thread_Adjust.WorkerSupportsCancellation)
                    m_Thread_Adjust.CancelAsync();
                theStatus = "Adjust Procedure Cancelled";
            }

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }
        /// <summary>
        /// The next three buttons pass straight through to the ActiveAntennas helpers and do no
        /// display or logging of their own.
        /// </summary>
        private void B_CLEAR_ALL_Click(object sender, EventArgs e)
        {
            ActiveAntennas_ClearAll();
        }

        private void B_SET_ALL_Click(object sender, EventArgs e)
        {
            ActiveAntennas_SelectAll();
        }

        private void B_SAVE_ALL_Click(object sender, EventArgs e)
        {
            ActiveAntennas_SaveAll();
        }

        #endregion GRAPHICS_COMMANDS

        #region CHECKBOXES

        #region COM_PORT_AUTOCONNECT
        /// <summary>
        /// The name text is built from CK_AUTO_CONN.Checked. The only other work is writing the
        /// serial auto-connect section of the config through ConfigSave_Section_Serial_IO_AutoConn.
        /// </summary>
        private void CK_AUTO_COM_CheckedChanged(object sender, EventArgs e)
        {
            string theFunctionName = string.Format("{0} AUTO COM", CK_AUTO_CONN.Checked ? "Enable " : "Disable ");
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            ConfigSave_Section_Serial_IO_AutoConn();

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }
        #endregion COM_PORT_AUTOCONNECT
        #region CAT_RECV
        private void CK_CAT_RECV_CheckedChanged(object sender, EventArgs e)
        {
            string theFunctionName = string.Format("{0} CAT UDP RECV", CK_CAT_RECV.Checked ? "Enable " : "Disable ");
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // m_CK_CAT_RECV is the copy that the rest of the code reads. It is kept in step with
            // every change to the box.
            m_CK_CAT_RECV = CK_CAT_RECV.Checked;

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }

        /// <summary>
        /// Runs on any mouse press. It copies m_CK_CAT_RECV back into the box so it shows the
        /// field's current value. Setting Checked raises CheckedChanged only if the value really
        /// differs.
        /// </summary>
        private void CK_CAT_RECV_MouseDown(object sender, MouseEventArgs e)
        {
            string theFunctionName = "RGT CLK: Update CAT RECV Status";
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            CK_CAT_RECV.Checked = m_CK_CAT_RECV;

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }
        #endregion CAT_RECV
        #region CAT_SEND
        private void CK_CAT_SEND_CheckedChanged(object sender, EventArgs e)
        {
            string theFunctionName = string.Format("{0} CAT UDP SEND", CK_CAT_SEND.Checked ? "Enable " : "Disable ");
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            m_CK_CAT_SEND = CK_CAT_SEND.Checked;

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }

        /// <summary>
        /// Works like the CAT RECV mouse handler, restoring the box from m_CK_CAT_SEND.
        /// </summary>
        private void CK_CAT_SEND_MouseDown(object sender, MouseEventArgs e)
        {
            string theFunctionName = "RGT CLK: Update CAT SEND Status";
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            CK_CAT_SEND.Checked = m_CK_CAT_SEND;

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }
        #endregion CAT_SEND
        #region CAT_CTRL
        /// <summary>
        /// Turning off CAT frequency tracking also unchecks CAT BYPASS and AUTO SYNC, which run
        /// their own handlers. AUTO SYNC in turn rechecks CAT CTRL when it is enabled. The two
        /// boxes therefore stay consistent without looping, because CheckedChanged fires only on a
        /// real change.
        /// </summary>
        private void CK_CAT_CTRL_CheckedChanged(object sender, EventArgs e)
        {
            string theFunctionName = string.Format("{0} CAT Control Frequency Tracking", CK_CAT_CTRL.Checked ? "Enable " : "Disable ");
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            m_CK_CAT_CTRL = CK_CAT_CTRL.Checked;

            if (!m_CK_CAT_CTRL)
            {
                CK_CAT_BYPASS.Checked = false;
                CK_AUTO_SYNC.Checked = false;
            }
            // These event flags tell the control logic to re-evaluate the settings and the
            // frequency after the change.
            m_Event_ControlChange = true;
            m_Event_FrequencyChange = true;

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }
        #endregion CAT_CTRL
        #region HFAUTO_FREQUENCY_AS_BACKUP
        /// <summary>
        /// Records whether the tuner's own frequency may be used as a backup. It raises both change
        /// events so the frequency source is reconsidered.
        /// </summary>
        private void CK_HFAUTO_FREQ_CheckedChanged(object sender, EventArgs e)
        {
            string theFunctionName = string.Format("{0} Use of HFAUTO ATU Frequency as Backup",
                CK_HFAUTO_FREQ.Checked ? "Enable " : "Disable ");
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            m_CK_HFAUTO_FREQ = CK_HFAUTO_FREQ.Checked;

            m_Event_ControlChange = true;
            m_Event_FrequencyChange = true;

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }
        #endregion HFAUTO_FREQUENCY_AS_BACKUP
        #region AUTO_MODE
        /// <summary>
        /// Copies AUTO MODE into m_CK_AUTO_MODE and raises both change events.
        /// </summary>
        private void CK_AUTO_MODE_CheckedChanged(object sender, EventArgs e)
        {
            string theFunctionName = string.Format("{0} AUTO MODE", CK_AUTO_MODE.Checked ? "Enable " : "Disable ");
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            m_CK_AUTO_MODE = CK_AUTO_MODE.Checked;

            m_Event_ControlChange = true;
            m_Event_FrequencyChange = true;

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }
        #endregion AUTO_MODE

        #region AUTO_SWR
        /// <summary>
        /// Three states map to active, disabled and warning. When m_AUTO_SWR_Status is VER1, the
        /// box is forced back to Unchecked. Doing so raises this handler again, and that second run
        /// sees VER1 too and leaves Unchecked as it is, so the chain stops there.
        /// </summary>
        private void CK_AUTO_SWR_CheckStateChanged(object sender, EventArgs e)
        {
            string theStatusDescriptor = "";
            switch (CK_AUTO_SWR.CheckState)
            {
                case CheckState.Checked: theStatusDescriptor = "is in ACTIVE MODE"; break;
                case CheckState.Unchecked: theStatusDescriptor = "is DISABLED"; break;
                case CheckState.Indeterminate: theStatusDescriptor = "is in WARNING MODE"; break;
            }
            string theStatus = "";
            string theError = "";

            if (m_AUTO_SWR_Status.Value == AUTO_SWR_Status.Enum.VER1)
            {
                CK_AUTO_SWR.CheckState = CheckState.Unchecked;
                theStatusDescriptor = "is DISABLED";
                theError = string.Format("Unable to Change AUTO SWR Status");
            }

            string theFunctionName = "AUTO SWR " + theStatusDescriptor;
            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // The cast relies on CheckBoxStatus.Enum using the same numbers as CheckState:
            // Unchecked is 0, Checked is 1 and Indeterminate is 2.
            m_CK_AUTO_SWR.Value = (CheckBoxStatus.Enum)CK_AUTO_SWR.CheckState;
            // The flag is set before Detect_AUTO_SWR_Change is called. AUTO_SWR_Status_Change runs
            // only when that call reports a change.
            m_AUTO_SWR_CheckBox_Changed = true;
            if (Detect_AUTO_SWR_Change())
            {
                AUTO_SWR_Status_Change();
            }

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }
        #endregion AUTO_SWR
        #region EXT_MEM

        /// <summary>
        /// Checking loads external memory from the file, and unchecking saves it first. Unchecking
        /// also clears AUTO SAVE, since AUTO SAVE requires external memory.
        /// </summary>
        private void CK_EXT_MEM_CheckedChanged(object sender, EventArgs e)
        {
            string theFunctionName = string.Format("{0} External Memory", CK_EXT_MEM.Checked ? "Enable " : "Disable ");
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            m_Event_ControlChange = true;
            m_Event_FrequencyChange = true;

            m_CK_EXT_MEM = CK_EXT_MEM.Checked;

            if (m_CK_EXT_MEM)
                ExternalMemory_Load("");
            else
            {
                ExternalMemory_Save("");
                CK_AUTO_SAVE.Checked = false;
            }

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }

        private void CK_AUTO_SAVE_CheckedChanged(object sender, EventArgs e)
        {
            string theFunctionName = string.Format("{0} AUTO SAVE", CK_AUTO_SAVE.Checked ? "Enable " : "Disable ");
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            m_CK_AUTO_SAVE = CK_AUTO_SAVE.Checked;

            // Enabling AUTO SAVE turns on EXT MEM too, which runs its handler and loads memory.
            // Turning AUTO SAVE off leaves EXT MEM alone.
            if (m_CK_AUTO_SAVE)
                CK_EXT_MEM.Checked = true;

            m_Event_ControlChange = true;
            m_Event_FrequencyChange = true;

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }
        #endregion EXT_MEM
        #region AUTO_SYNC
        /// <summary>
        /// Enabling AUTO SYNC forces CAT CTRL on. It also captures the current capacitor and
        /// inductor counts as the frequency-move baseline. Disabling it changes only the field and
        /// the events.
        /// </summary>
        private void CK_AUTO_SYNC_CheckedChanged(object sender, EventArgs e)
        {
            string theFunctionName = string.Format("{0} AUTO SYNC", CK_AUTO_SYNC.Checked ? "Enable " : "Disable ");
            string theStatus = "";
            string theError = "";

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            m_CK_AUTO_SYNC = CK_AUTO_SYNC.Checked;

            if (m_CK_AUTO_SYNC)
            {
                CK_CAT_CTRL.Checked = true;
                m_MoveValue_Frequency_Capacitor = m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount;
                m_MoveValue_Frequency_Inductor = m_HFAUTO.m_Data.m_Status_InductorCurrentCount;
            }
            m_Event_ControlChange = true;
            m_Event_FrequencyChange = true;

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }
        #endregion AUTO_SYNC
        #region USE_PWR_RANGE

        /// <summary>
        /// Picks the scale for the power bar. Unchecked uses the maximum observed power, Checked
        /// uses the HFAUTO range, and Indeterminate uses the config file setting.
        /// </summary>
        private void CK_PWR_RANGE_CheckStateChanged(object sender, EventArgs e)
        {
            string theFunctionName = "Scale Power Bar Graph Using ";
            string theStatus = "";
            string theError = "";

            switch (CK_PWR_RANGE.CheckState)
            {
                case CheckState.Unchecked: theFunctionName += "Maximum Observed Power"; break;
                case CheckState.Checked: theFunctionName += "HFAUTO Power Range"; break;
                case CheckState.Indeterminate: theFunctionName += "Config File [Function] Enable.PowerRange"; break;
            }

            DisplayFunction(theFunctionName);
            LogFunction(theFunctionName, 3, true);

            // In WinForms, Checked is true for both Checked and Indeterminate. That is why the
            // full CheckState is also stored, so the two can be told apart.
            m_CK_PWR_RANGE = CK_PWR_RANGE.Checked;
            m_CK_PWR_RANGE_CheckState = CK_PWR_RANGE.CheckState;
            m_Event_ControlChange = true;
            m_Event_FrequencyChange = true;

            // The previous power and SWR values are cleared before redrawing, so the new scale
            // isn't compared with readings drawn under the old one.
            Reset_Previous_PWR_SWR_Values();
            Display_PWR_SWR();

            DisplayStatusError(theStatus, theError);
            LogStatusError(theStatus, theError, 4, 5);
        }
        #endregion USE_PWR_RANGE

        #endregion CHECKBOXES
    }
}
