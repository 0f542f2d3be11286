/*
 * Moves settings between the shared configuration file and the form. The load methods read each
 * key, convert it with Conv, and put the result into a member field, its matching check box, radio
 * button or thumbwheel, or both. The save method writes only member fields and a few
 * m_HFAUTO.m_Data flags back to the "Function" section, with booleans as YES or NO and doubles in
 * the N2 format. Display loading reads bar graph limits and exponents from the "Display" section
 * and fits the bar graph length to the room left on the form. Antenna loading reads names and port
 * assignments, then reapplies the stored antenna display method.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using static System.Windows.Forms.Control;

using static System.Net.Mime.MediaTypeNames;
using static HFAUTO.HFAUTO_APP;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using System.Windows.Forms.VisualStyles;

using System.Net.Mail;
using CONV_LIB;
using STD_APP;

namespace HFAUTO
{
    public partial class HFAUTO_APP : StdApp
    {

        /// <summary>
        /// Reads the settings of the "Function" section into fields and controls, so the form and
        /// the fields agree right after loading. Numeric settings pass the field's current value as
        /// Conv's second argument, so the value the field already holds is offered when an entry
        /// cannot be converted.
        /// </summary>
        private bool ConfigLoad_Section_Function()
        {
            // Nothing below clears Result, so the method reports true whatever the file contains.
            bool Result = true;

            // The ID and the external memory file name are kept as raw text with no conversion.
            m_ID = Globals.ConfigFile.GetParameter("Function", C_Parm_ID);

            m_ExternalMemoryFilename = Globals.ConfigFile.GetParameter("Function", C_Parm_ExternalMemoryFilename);
            // The chained assignment gives the check box and m_CK_AUTO_MODE the same parsed value;
            // the save method later reads the field, not the box.
            CK_AUTO_MODE.Checked = m_CK_AUTO_MODE = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_AUTO_MODE));
            // AUTO SWR is held as an object with Parse, Get_CheckState and ToString rather than a
            // bool, so it can be shown as a three-state box and written back as text by the save
            // method.
            m_CK_AUTO_SWR.Parse(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_AUTO_SWR));
            CK_AUTO_SWR.CheckState = m_CK_AUTO_SWR.Get_CheckState();

            CK_CAT_CTRL.Checked = m_CK_CAT_CTRL = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_CAT_CTRL));
            CK_CAT_BYPASS.Checked = m_CK_CAT_BYPASS = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_CAT_IN_BYPASS));
            CK_EXT_MEM.Checked = m_CK_EXT_MEM = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_EXT_MEM));
            CK_AUTO_SAVE.Checked = m_CK_AUTO_SAVE = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_AUTO_SAVE));
            CK_AUTO_SYNC.Checked = m_CK_AUTO_SYNC = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_AUTO_SYNC));
            CK_HFAUTO_FREQ.Checked = m_CK_HFAUTO_FREQ = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_HFAUTO_FREQ));
            CK_LinearDisplay.Checked = m_CK_LinearDisplay = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_Linear_Display));
            // Here the chain runs the other way: the check state converted from the text is given
            // to the box first and then copied into m_CK_PWR_RANGE_CheckState, which is what the
            // save method writes.
            m_CK_PWR_RANGE_CheckState = CK_PWR_RANGE.CheckState = Conv.StringToCheckState(Globals.ConfigFile.GetParameter("Function", C_Parm_Select_POWER_RANGE));
            CK_ALWAYS_ON_TOP.Checked = m_CK_ALWAYS_ON_TOP = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_ALWAYS_ON_TOP));
            CK_DEV_INFO.Checked = m_CK_DEV_INFO = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_DEV_INFO));

            // The tune power limit goes into its field only; no thumbwheel shows it.
            m_Tune_Power_Limit = Conv.StringToInt32(Globals.ConfigFile.GetParameter("Function", C_Parm_Limit_Tune_Power), m_Tune_Power_Limit);
            // Each thumbwheel line first updates the field, then passes the control by ref to
            // Set_Thumbwheel_Value so the display shows the loaded number.
            m_IterationLimit_Adjust = Conv.StringToInt32(Globals.ConfigFile.GetParameter("Function", C_Parm_Iterations_Adjust), m_IterationLimit_Adjust); Set_Thumbwheel_Value(ref TW_ITER_ADJUST, m_IterationLimit_Adjust);
            // Double fields are cast to decimal only for the thumbwheel; the field itself keeps
            // the double.
            m_SWR_AlertLimit = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Function", C_Parm_SWR_AlertLimit), m_SWR_AlertLimit); Set_Thumbwheel_Value(ref TW_SWR_ALERT_LIMIT, (decimal)m_SWR_AlertLimit);
            m_SWR_TuningLimit = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Function", C_Parm_SWR_TuningLimit), m_SWR_TuningLimit); Set_Thumbwheel_Value(ref TW_SWR_TUNING_LIMIT, (decimal)m_SWR_TuningLimit);
            // The hysteresis has no thumbwheel, so only the field changes.
            m_AUTO_SWR_TuningHysteresis = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Function", C_AUTO_SWR_Hysteresis), m_AUTO_SWR_TuningHysteresis);
            m_AUTO_SWR_TuningThreshold = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Function", C_Parm_AUTO_SWR_TuningLimit), m_AUTO_SWR_TuningThreshold); Set_Thumbwheel_Value(ref TW_AUTO_SWR_TUNING_LIMIT, (decimal)m_AUTO_SWR_TuningThreshold);
            m_AUTO_SWR_FrequencyLimit = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Function", C_Parm_AUTO_SWR_FrequencyLimit), m_AUTO_SWR_FrequencyLimit); Set_Thumbwheel_Value(ref TW_AUTO_SWR_FREQ_LIMIT, (decimal)m_AUTO_SWR_FrequencyLimit);
            m_SWR_ChangeThreshold = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Function", C_Parm_SWR_ChangeThreshold), m_SWR_ChangeThreshold); Set_Thumbwheel_Value(ref TW_SWR_CHANGE_THRESHOLD, (decimal)m_SWR_ChangeThreshold);
            m_Tolerance_Inductor = Conv.StringToInt32(Globals.ConfigFile.GetParameter("Function", C_Parm_Tolerance_Inductor), m_Tolerance_Inductor); Set_Thumbwheel_Value(ref TW_TOL_L, m_Tolerance_Inductor);
            m_Tolerance_Capacitor = Conv.StringToInt32(Globals.ConfigFile.GetParameter("Function", C_Parm_Tolerance_Capacitor), m_Tolerance_Capacitor); Set_Thumbwheel_Value(ref TW_TOL_C, m_Tolerance_Capacitor);
            m_Iterations_Verify = Conv.StringToInt32(Globals.ConfigFile.GetParameter("Function", C_Parm_Iterations_Verify), m_Iterations_Verify); Set_Thumbwheel_Value(ref TW_ITER_VERIFY, m_Iterations_Verify);
            m_IterationLimit_Adjust = Conv.StringToInt32(Globals.ConfigFile.GetParameter("Function", C_Parm_Iterations_Adjust), m_IterationLimit_Adjust); Set_Thumbwheel_Value(ref TW_ITER_ADJUST, m_IterationLimit_Adjust);
            m_FrequencyThreshold = Conv.StringToInt32(Globals.ConfigFile.GetParameter("Function", C_Parm_FrequencyThreshold), m_FrequencyThreshold); Set_Thumbwheel_Value(ref TW_FrequencyThreshold, m_FrequencyThreshold);
            m_External_Memory_Erase_Tolerance = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Function", C_Parm_External_Memory_Erase_Tolerance), m_External_Memory_Erase_Tolerance); Set_Thumbwheel_Value(ref TW_EXT_MEM_FREQ_ERASE_THRESHOLD, (decimal)m_External_Memory_Erase_Tolerance);
            m_Frequency_Change_Threshold_GOTO_F_Command = Conv.StringToInt32(Globals.ConfigFile.GetParameter("Function", C_Parm_GOTO_F_Frequency_Change_Threshold), m_Frequency_Change_Threshold_GOTO_F_Command); Set_Thumbwheel_Value(ref TW_GOTO_F_FREQ_THRESHOLD, m_Frequency_Change_Threshold_GOTO_F_Command);
            // The three firmware version bounds are loaded into fields only, with no control
            // showing them.
            m_Firmware_Version_Minimum = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Function", C_Parm_Firmware_Version_Minimum), m_Firmware_Version_Minimum);
            m_Firmware_Version_Current = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Function", C_Parm_Firmware_Version_Current), m_Firmware_Version_Current);
            m_Firmware_Version_Maximum = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Function", C_Parm_Firmware_Version_Maximum), m_Firmware_Version_Maximum);
            // These two flags go straight into m_HFAUTO.m_Data with no check box involved.
            m_HFAUTO.m_Data.m_Use_CKSUM = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_CKSUM));
            m_HFAUTO.m_Data.m_Show_SYNC_Error = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_SYNC_Errors));
            m_LastPowerRestore = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_LastPowerRestore));

            // Only the check boxes are set for these three; the save method reads the matching
            // flags from m_HFAUTO.m_Data instead of from the boxes.
            CK_RECV_DATA.Checked = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_RECV_DATA));
            CK_RECV_BUFFER.Checked = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_RECV_BUFFER));
            CK_RECV_MESSAGES.Checked = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_RECV_MESSAGES));
            CK_CAT_RECV.Checked = m_CK_CAT_RECV = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_CAT_RECV));
            CK_CAT_SEND.Checked = m_CK_CAT_SEND = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_CAT_SEND));
            CK_POLL_CURR.Checked = m_CK_POLL_CURR = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_POLL_CURR));
            CK_POLL_MAX.Checked = m_CK_POLL_MAX = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_POLL_MAX));
            CK_StatusPoll.Checked = m_CK_StatusPoll = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_POLL_STATUS));
            CK_DisplayPoll.Checked = m_CK_DisplayPoll = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_POLL_DISPLAY));
            CK_ControlPoll.Checked = m_CK_ControlPoll = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_POLL_CONTROL));
            // The debug message and debug log boxes are loaded here, in the middle of this method,
            // since their keys live in the same "Function" section.
            ConfigLoad_Section_Logging();
            CK_RECV_W.Checked = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_RECV_W));
            // The box value is copied into m_HFAUTO.m_Data because the save method reads RECV W,
            // and RECV Y below, from there rather than from the boxes.
            m_HFAUTO.m_Data.m_CK_RECV_W = CK_RECV_W.Checked;
            CK_RECV_Y.Checked = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_RECV_Y));
            m_HFAUTO.m_Data.m_CK_RECV_Y = CK_RECV_Y.Checked;
            m_AUTO_SWR_Status.Parse(Globals.ConfigFile.GetParameter("Function", C_Parm_Status_AUTO_SWR));
            Set_AMP_PTT();
            // The parsed display method is passed to RB_Update_AntennaDisplayMethod, the same call
            // ConfigLoad_Section_Antennas makes again after the antennas are reloaded.
            m_ATU_AntennaDisplayMethod.Parse(Globals.ConfigFile.GetParameter("Function", C_Parm_Status_ATU_AntennaDisplayMethod));
            RB_Update_AntennaDisplayMethod(m_ATU_AntennaDisplayMethod);
            m_ATU_AntennaSelectionMethod.Parse(Globals.ConfigFile.GetParameter("Function", C_Parm_Status_ATU_AntennaSelectionMethod));
            RB_Update_AntennaSelectionMethod(m_ATU_AntennaSelectionMethod);

            // This key is a literal string rather than a C_Parm constant, and the save method
            // writes the same literal, so both must change together.
            m_RadioSelection = (Globals.ConfigFile.GetParameter("Function", "N1MM.RadioSelection"));
            // The stored text is matched against radio button names and the matching button is
            // checked. Any other text falls to the default and checks RB_Radio_1, while
            // m_RadioSelection itself keeps the text exactly as read.
            switch (m_RadioSelection)
            {
                case "RB_Radio_1":
                    RB_Radio_1.Checked = true;
                    break;
                case "RB_Radio_2":
                    RB_Radio_2.Checked = true;
                    break;
                case "RB_Radio_3":
                    RB_Radio_3.Checked = true;
                    break;
                case "RB_Radio_4":
                    RB_Radio_4.Checked = true;
                    break;
                case "RB_Radio_Focus":
                    RB_Radio_Focus.Checked = true;
                    break;
                case "RB_Radio_Active":
                    RB_Radio_Active.Checked = true;
                    break;
                case "RB_Radio_ALL":
                    RB_Radio_ALL.Checked = true;
                    break;
                default:
                    RB_Radio_1.Checked = true;
                    break;
            };

            m_ATU_Antenna = Globals.ConfigFile.GetParameter("Function", C_Parm_Status_ATU_SelectedAntenna);
            // The manual selection starts equal to the loaded antenna, so both name the same
            // antenna until something changes one of them.
            m_ATU_Antenna_ManuallySelected = m_ATU_Antenna;
            m_User_Level = Globals.ConfigFile.GetParameter("Function", C_Parm_Status_User_Level);
            // The queue limit is an Int64 held on m_HFAUTO, so it is converted with ConvertToInt64
            // instead of the StringTo helpers.
            m_HFAUTO.m_Buffer_Count_Limit = Conv.ConvertToInt64(Globals.ConfigFile.GetParameter("Function", C_Parm_MAX_Queue_Count), m_HFAUTO.m_Buffer_Count_Limit);
            return Result;
        }

        /// <summary>
        /// Writes field values into the "Function" section, each with a fourth text argument
        /// describing the entry, and returns true. It reads fields and m_HFAUTO.m_Data and never
        /// the controls, so a control change must already have reached its field to be saved.
        /// </summary>
        private bool ConfigSave_Section_Function()
        {
            bool Result = true;

            // Booleans are written as YES or NO through Conv.BooleanToString.
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_AUTO_MODE, Conv.BooleanToString(m_CK_AUTO_MODE, "YES", "NO"), "Enable AUTO MODE");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_AUTO_SWR, m_CK_AUTO_SWR.ToString(), "AUTO SWR Mode");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_CAT_CTRL, Conv.BooleanToString(m_CK_CAT_CTRL, "YES", "NO"), "Enable CAT Control");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_CAT_IN_BYPASS, Conv.BooleanToString(m_CK_CAT_BYPASS, "YES", "NO"), "Enable CAT IN BYPASS");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_EXT_MEM, Conv.BooleanToString(m_CK_EXT_MEM, "YES", "NO"), "Enable EXT MEM");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_AUTO_SAVE, Conv.BooleanToString(m_CK_AUTO_SAVE, "YES", "NO"), "Enable AUTO SAVE");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_AUTO_SYNC, Conv.BooleanToString(m_CK_AUTO_SYNC, "YES", "NO"), "Enable AUTO SYNC");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_HFAUTO_FREQ, Conv.BooleanToString(m_CK_HFAUTO_FREQ, "YES", "NO"), "Enable Use of HFAUTO ATU Frequency When NO CAT");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_Linear_Display, Conv.BooleanToString(m_CK_LinearDisplay, "YES", "NO"), "Select Linear vs Non-Linear Bar Graph Display");
            // The power range is written as the CheckState enum name from ToString, such as
            // Checked or Indeterminate.
            Globals.ConfigFile.SetParameter("Function", C_Parm_Select_POWER_RANGE, m_CK_PWR_RANGE_CheckState.ToString(), "Select PWR Graph Scaling");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_ALWAYS_ON_TOP, Conv.BooleanToString(m_CK_ALWAYS_ON_TOP, "YES", "NO"), "HFAUTO GUI Always On Top");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_DEV_INFO, Conv.BooleanToString(m_CK_DEV_INFO, "YES", "NO"), "Display of Development Information");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_RECV_DATA, Conv.BooleanToString(m_HFAUTO.m_Data.m_RECV_DATA, "YES", "NO"), "Enable Serial I/O Receive Data Bursts");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_RECV_BUFFER, Conv.BooleanToString(m_HFAUTO.m_Data.m_RECV_BUFFER, "YES", "NO"), "Enable Serial I/O Receive Buffers");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_RECV_MESSAGES, Conv.BooleanToString(m_HFAUTO.m_Data.m_RECV_MESSAGES, "YES", "NO"), "Enable Serial I/O Receive Messages");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_CAT_RECV, Conv.BooleanToString(m_CK_CAT_RECV, "YES", "NO"), "Enable CAT Receive");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_CAT_SEND, Conv.BooleanToString(m_CK_CAT_SEND, "YES", "NO"), "Enable CAT Send");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_POLL_CURR, Conv.BooleanToString(m_CK_POLL_CURR, "YES", "NO"), "Enable POLL CURR");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_POLL_MAX, Conv.BooleanToString(m_CK_POLL_MAX, "YES", "NO"), "Enable POLL MAX");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_POLL_STATUS, Conv.BooleanToString(m_CK_StatusPoll, "YES", "NO"), "Enable POLL STATUS");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_POLL_DISPLAY, Conv.BooleanToString(m_CK_DisplayPoll, "YES", "NO"), "Enable POLL DISPLAY");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_POLL_CONTROL, Conv.BooleanToString(m_CK_ControlPoll, "YES", "NO"), "Enable POLL CONTROL");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_RECV_W, Conv.BooleanToString(m_HFAUTO.m_Data.m_CK_RECV_W, "YES", "NO"), "Enable RECV W");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_RECV_Y, Conv.BooleanToString(m_HFAUTO.m_Data.m_CK_RECV_Y, "YES", "NO"), "Enable RECV Y");
            // The debug flags are written from m_CK_DebugMessages and m_CK_DebugLogging, while
            // ConfigLoad_Section_Logging loads the same keys into the CK_DebugMsgs and CK_DebugLog
            // boxes.
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_DebugMsgs, Conv.BooleanToString(m_CK_DebugMessages, "YES", "NO"), "Enable Debug Messages");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Enable_DebugLog, Conv.BooleanToString(m_CK_DebugLogging, "YES", "NO"), "Enable Debug Logging");
            // The status and method objects are written with their own ToString, the counterpart
            // of the Parse calls used on load.
            Globals.ConfigFile.SetParameter("Function", C_Parm_Status_AUTO_SWR, m_AUTO_SWR_Status.ToString(), "AUTO SWR Status");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Status_ATU_AntennaSelectionMethod, m_ATU_AntennaSelectionMethod.ToString(), "ATU Antenna Selection Method Status");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Status_ATU_AntennaDisplayMethod, m_ATU_AntennaDisplayMethod.ToString(), "ATU Antenna Display Method Status");
            Globals.ConfigFile.SetParameter("Function", "N1MM.RadioSelection", m_RadioSelection, "N1MM Radio Selection Status");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Status_ATU_SelectedAntenna, m_ATU_Antenna, "Currently Selected Antenna");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Status_Weather, m_Weather, "Currently Selected Weather");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Status_User_Level, m_User_Level, "Current User Level");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Iterations_Verify, m_IterationLimit_Verify.ToString(), "Verification Iteration Limit");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Iterations_Adjust, m_IterationLimit_Adjust.ToString(), "Adjustment Iteration Limit");
            // N2 writes two decimals, so an SWR alert limit of 2.5 is stored as 2.50 and any finer
            // digits are rounded away in the file.
            Globals.ConfigFile.SetParameter("Function", C_Parm_SWR_AlertLimit, m_SWR_AlertLimit.ToString("N2"), "SWR Alert Limit");
            Globals.ConfigFile.SetParameter("Function", C_Parm_SWR_TuningLimit, m_SWR_TuningLimit.ToString("N2"), "SWR Tuning Limit");
            Globals.ConfigFile.SetParameter("Function", C_Parm_AUTO_SWR_TuningLimit, m_AUTO_SWR_TuningThreshold.ToString("N2"), "AUTO SWR Tuning Limit");
            Globals.ConfigFile.SetParameter("Function", C_Parm_AUTO_SWR_FrequencyLimit, m_AUTO_SWR_FrequencyLimit.ToString("N2"), "AUTO SWR Frequency Limit %");
            Globals.ConfigFile.SetParameter("Function", C_Parm_SWR_ChangeThreshold, m_SWR_ChangeThreshold.ToString("N2"), "SWR Change Threshold");
            // Integer settings use plain ToString with no format.
            Globals.ConfigFile.SetParameter("Function", C_Parm_Tolerance_Inductor, m_Tolerance_Inductor.ToString(), "Inductor Move Tolerance");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Tolerance_Capacitor, m_Tolerance_Capacitor.ToString(), "Capacitor Move Tolerance");
            Globals.ConfigFile.SetParameter("Function", C_Parm_Iterations_Verify, m_Iterations_Verify.ToString(), "Verification Iteration Limit");
            Globals.ConfigFile.SetParameter("Function", C_Parm_FrequencyThreshold, m_FrequencyThreshold.ToString(), "EXT MEM FREQ Threshold (KHz): for Adjacent Tuning Solutions");
            Globals.ConfigFile.SetParameter("Function", C_Parm_External_Memory_Erase_Tolerance, m_External_Memory_Erase_Tolerance.ToString("N2"), "External Memory Erase Freq Tolerance %");
            Globals.ConfigFile.SetParameter("Function", C_Parm_GOTO_F_Frequency_Change_Threshold, m_Frequency_Change_Threshold_GOTO_F_Command.ToString(), "GOTO F Frequency Change Threshold KHz");
            // The Int64 queue limit on m_HFAUTO is written with plain ToString.
            Globals.ConfigFile.SetParameter("Function", C_Parm_MAX_Queue_Count, m_HFAUTO.m_Buffer_Count_Limit.ToString(), "MAX Queue Count");
            return Result;
        }

        /// <summary>
        /// The debug messages and the debug log file, kept in the "Function" section.
        /// </summary>
        private bool ConfigLoad_Section_Logging()
        {

            // Only the boxes are set; the m_CK_DebugMessages and m_CK_DebugLogging fields that the
            // save method writes are not assigned here.
            CK_DebugMsgs.Checked = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_DebugMsgs));
            CK_DebugLog.Checked = Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Function", C_Parm_Enable_DebugLog));

            return true;
        }

        /// <summary>
        /// Reloads the bar graph scaling; the linear display handler then applies it.
        /// </summary>
        private bool ConfigLoad_Section_Display()
        {
            // The bar graph values are read first so that Startup_KLUDGE runs with them in place;
            // its own outcome is not part of the returned value.
            bool Result = ConfigLoad_Section_Display_BarGraph();
            Startup_KLUDGE();
            return Result;
        }

        /// <summary>
        /// Reads the bar graph limits and exponent scaling values from the "Display" section, then
        /// works out the bar graph length from the configured width and the room left on the form.
        /// </summary>
        private bool ConfigLoad_Section_Display_BarGraph()
        {
            bool Result = true;

            m_MAX_PWR_EXTRA = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Display", C_BarGraph_PWR_Extra), m_MAX_PWR_EXTRA);
            m_MAX_SWR_Linear = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Display", C_BarGraph_Max_SWR_Linear), m_MAX_SWR_Linear);
            m_MAX_SWR_NonLinear = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Display", C_BarGraph_Max_SWR_NonLinear), m_MAX_SWR_NonLinear);
            m_MAX_PWR_Linear = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Display", C_BarGraph_Max_PWR_Linear), m_MAX_PWR_Linear);
            m_MAX_PWR_NonLinear = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Display", C_BarGraph_Max_PWR_NonLinear), m_MAX_PWR_NonLinear);
            m_Exponent_Scaling_PWR_Linear = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Display", C_Exponent_Scaling_PWR_Linear), m_Exponent_Scaling_PWR_Linear);
            m_Exponent_Scaling_PWR_NonLinear = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Display", C_Exponent_Scaling_PWR_NonLinear), m_Exponent_Scaling_PWR_NonLinear);
            m_Exponent_Scaling_SWR_Linear = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Display", C_Exponent_Scaling_SWR_Linear), m_Exponent_Scaling_SWR_Linear);
            m_Exponent_Scaling_SWR_NonLinear = Conv.StringToDouble(Globals.ConfigFile.GetParameter("Display", C_Exponent_Scaling_SWR_NonLinear), m_Exponent_Scaling_SWR_NonLinear);
            m_BarGraphLength = Conv.StringToInt32(Globals.ConfigFile.GetParameter("Display", C_BarGraph_Width), m_BarGraphLength);
            // The width key is read again with 0 as Conv's second argument, and the check three
            // lines down treats any value of 0 or below as no configured width.
            int theConfiguredWidth = Conv.StringToInt32(Globals.ConfigFile.GetParameter("Display", C_BarGraph_Width), 0);
            // The available width is the form width minus the power graph panel's width and a 20
            // pixel margin.
            int theAvailableWidth = this.Width - (P_PWR_GRAPH.Width + 20);
            // Example: a form 900 wide with a 300 wide panel leaves 580, so a configured 700
            // becomes 580 while a configured 400 stays 400.
            m_BarGraphLength = Math.Min(theConfiguredWidth, theAvailableWidth);
            // When the configured width is 0 or negative, the width of the TB_Bar_Graph_Length
            // control is used instead of the smaller value.
            m_BarGraphLength = (theConfiguredWidth <= 0) ? TB_Bar_Graph_Length.Width : m_BarGraphLength;
            return Result;
        }

        /// <summary>
        /// Loads antenna names, then port assignments, then redraws with the display method already
        /// held in m_ATU_AntennaDisplayMethod. The &amp;= operator does not short-circuit, so both
        /// loaders run even when the first returns false, and the result is false if either did.
        /// </summary>
        private bool ConfigLoad_Section_Antennas()
        {
            bool Result = true;
            Result &= ConfigLoad_Section_Antennas_Names();
            Result &= ConfigLoad_Section_Antennas_PortAssignments();
            RB_Update_AntennaDisplayMethod(m_ATU_AntennaDisplayMethod); 
            return Result;
        }

        /// <summary>
        /// Stores into m_ConfiguredAntennas what GetKeys returns for the antennas section and the
        /// given pattern, which matches runs of characters that are neither semicolons nor
        /// whitespace; the method always returns true.
        /// </summary>
        private bool ConfigLoad_Section_Antennas_Names()
        {
            bool Result = true;
            m_ConfiguredAntennas = Globals.ConfigFile.GetKeys(C_Section_Antennas, @"[^;\s]+");
            return Result;
        }
    }
}
