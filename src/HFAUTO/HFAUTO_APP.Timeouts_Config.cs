/*
 * Counts down per-poll timeouts and delays for the ATU, RCS, CAT link, component synchronisation
 * and component motion, and loads and saves the application's settings in the INI config file.
 * Each Reset method turns a millisecond limit into a number of motion-control polls by dividing it
 * by m_PollingInterval_MotionControl. The matching Apply method, called once per poll, decrements
 * that count and sets a status flag when it runs out. Within a poll, Timeout_Apply_Sync must run
 * before Components_Moving_Apply, because it refreshes the counts-changed flag that
 * Components_Moving_Apply reads. Loading runs the base class first and then the form sections in a
 * fixed order, ending with network validation, with m_ConfigIsLoading raised around them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Net.Sockets; // UdpClient
using System.Net; // IPEndPoint

using INICFG_LIB;
using STD_APP;

namespace HFAUTO
{
    public partial class HFAUTO_APP : STD_APP.StdApp
    {

        #region "TIMEOUT TRACKING Functions"

        /// <summary>
        /// Called once per poll. If Timeout_Reset_ATU set the counter to 3, the ATU is reported
        /// available on the next three polls while the counter falls to 0. From the fourth poll on
        /// it is reported timed out until the next reset. After either branch, m_ATU_Available is
        /// the inverse of the timeout status.
        /// </summary>
        private void Timeout_Apply_ATU()
        {
            if ((m_HFAUTO.m_Data.m_Timeout_Counter_ATU > 0))
            {
                m_HFAUTO.m_Data.m_Timeout_Counter_ATU = (m_HFAUTO.m_Data.m_Timeout_Counter_ATU - 1);
                m_Timeout_Status_ATU = false;
                m_ATU_Available = !m_Timeout_Status_ATU;
            }
            else if ((m_HFAUTO.m_Data.m_Timeout_Counter_ATU <= 0))
            {
                // Reached for a zero or negative count; the flag stays set on every poll until a
                // reset reloads the counter.
                m_Timeout_Status_ATU = true;
                m_ATU_Available = !m_Timeout_Status_ATU;
            }
        }

        /// <summary>
        /// Integer division truncates: a 5000 ms limit at a 250 ms polling interval gives 20 polls,
        /// and 1100 ms gives 4. m_ATU_Available is not touched here, so it keeps its last value
        /// until the next Timeout_Apply_ATU. A zero polling interval throws DivideByZeroException.
        /// </summary>
        private void Timeout_Reset_ATU()
        {
            m_HFAUTO.m_Data.m_Timeout_Counter_ATU = m_HFAUTO.m_Data.m_Timeout_Limit_ATU / m_PollingInterval_MotionControl;
            m_Timeout_Status_ATU = false;
        }

        /// <summary>
        /// Same countdown as the ATU pair, but the counter and limit live on the application rather
        /// than in m_HFAUTO.m_Data.
        /// </summary>
        private void Timeout_Apply_RCS()
        {
            if ((m_Timeout_Counter_RCS > 0))
            {
                m_Timeout_Counter_RCS = m_Timeout_Counter_RCS - 1;
                m_Timeout_Status_RCS = false;
                m_RCS_Available = !m_Timeout_Status_RCS;
            }
            else if ((m_Timeout_Counter_RCS <= 0))
            {
                m_Timeout_Status_RCS = true;
                m_RCS_Available = !m_Timeout_Status_RCS;
            }
        }

        private void Timeout_Reset_RCS()
        {
            // Truncating integer division, as in Timeout_Reset_ATU; m_RCS_Available only changes
            // on the next Apply.
            m_Timeout_Counter_RCS = m_Timeout_Limit_RCS / m_PollingInterval_MotionControl;
            m_Timeout_Status_RCS = false;
        }

        /// <summary>
        /// Unlike the ATU and RCS timeouts, a limit of zero or below switches the CAT timeout off,
        /// so the status stays false however many polls pass. The status is returned as well as
        /// stored, so a caller can test it in one step.
        /// </summary>
        private bool Timeout_Apply_CAT()
        {
            if ((m_Timeout_Limit_CAT <= 0))
            {
                m_Timeout_Status_CAT = false;
            }
            else if ((m_Timeout_Counter_CAT > 0))
            {
                m_Timeout_Counter_CAT -= 1;
                m_Timeout_Status_CAT = false;
            }
            else
            {
                m_Timeout_Status_CAT = true;
            }

            return m_Timeout_Status_CAT;
        }

        private void Timeout_Reset_CAT()
        {
            // With a 1000 ms limit at 250 ms this gives 4, so the fifth Apply after the reset is
            // the first to report a timeout.
            m_Timeout_Counter_CAT = m_Timeout_Limit_CAT / m_PollingInterval_MotionControl;
            m_Timeout_Status_CAT = false;
        }

        /// <summary>
        /// Opposite sense to the timeouts: true means the delay has elapsed. A limit of zero or
        /// below means no delay, so it reports elapsed at once. With 750 ms at 250 ms the counter
        /// is 3, and the fourth Apply after a reset is the first to return true.
        /// </summary>
        private bool Delay_Apply_CAT()
        {
            if ((m_Delay_Limit_CAT <= 0))
            {
                m_Delay_Status_CAT = true;
            }
            else if ((m_Delay_Counter_CAT > 0))
            {
                m_Delay_Counter_CAT -= 1;
                m_Delay_Status_CAT = false;
            }
            else
            {
                m_Delay_Status_CAT = true;
            }

            return m_Delay_Status_CAT;
        }

        private void Delay_Reset_CAT()
        {
            m_Delay_Counter_CAT = m_Delay_Limit_CAT / m_PollingInterval_MotionControl;
            // A limit of zero or below marks the delay as elapsed straight away. A positive limit
            // shorter than one interval, such as 100 ms at 250 ms, gives 0 ticks; the status then
            // stays false until the first Apply sees the zero counter.
            m_Delay_Status_CAT = m_Delay_Limit_CAT <= 0;
        }

        /// <summary>
        /// Starts by assuming the components are moving. The counter uses the SYNC limit, so one
        /// setting governs both the sync timeout and how long the counts must stay quiet.
        /// </summary>
        private void Components_Moving_Reset()
        {
            m_Timeout_Counter_Components_Moving = m_Timeout_Limit_SYNC / m_PollingInterval_MotionControl;
            m_Timeout_Status_Components_Moving = true;
        }

        /// <summary>
        /// Reports motion until the component counts have stayed unchanged for a whole SYNC window.
        /// Any change reloads the counter, and a poll returns false only once the counter has
        /// reached zero. At 2000 ms and 250 ms the counter is 8, so the ninth unchanged poll after
        /// the last change is the first to return false.
        /// </summary>
        private bool Components_Moving_Apply()
        {
            var returnValue = true;

            // Timeout_Apply_Sync has already compared the counts in this poll (the compare stores
            // the new counts as the previous ones), so the flag it refreshed tells of a change.
            if (m_Component_Counts_Changed) 
            {
                m_Timeout_Counter_Components_Moving = m_Timeout_Limit_SYNC / m_PollingInterval_MotionControl;
            }
            else if (m_Timeout_Counter_Components_Moving > 0) 
            {
                m_Timeout_Counter_Components_Moving-- ;            
            }
            else
            { 
                returnValue = false;
            }

            m_Timeout_Status_Components_Moving = returnValue;

            return returnValue;
        }

        /// <summary>
        /// Counts down only on polls where the counts changed and no move is reported in progress.
        /// Any other poll clears the status but leaves the counter where it was, so later
        /// qualifying polls carry on from that count rather than restarting. The status turns true
        /// on a qualifying poll that finds the counter already at zero.
        /// </summary>
        private bool Timeout_Apply_Sync()
        {
            // Both checks run first to refresh the flags tested below; Components_Moving_Apply
            // later in the same poll reads the counts-changed flag refreshed here.
            Check_Component_Counts_Changed();
            Check_Component_Move_In_Progress();

            if ((m_Component_Counts_Changed && (!m_Component_Move_In_Progress)))
            {
                if ((m_Timeout_Counter_SYNC > 0))
                {
                    m_Timeout_Counter_SYNC--;
                    m_Timeout_Status_SYNC = false;
                }
                else
                {
                    m_Timeout_Status_SYNC = true;
                }
            }
            else
            {
                m_Timeout_Status_SYNC = false;
            }

            return m_Timeout_Status_SYNC;
        }

        private void Timeout_Reset_Sync()
        {
            // Same truncating conversion as the other resets, using the SYNC limit that
            // Components_Moving_Reset also uses.
            m_Timeout_Counter_SYNC = m_Timeout_Limit_SYNC / m_PollingInterval_MotionControl;
            m_Timeout_Status_SYNC = false;
        }

        /// <summary>
        /// Treated as in progress when either the inductor or the capacitor move status is WRKG,
        /// or when the frequency move status is WRKG.
        /// </summary>
        private bool Check_Component_Move_In_Progress()
        {
            if ((!((m_HFAUTO.m_Data.m_Status_Move_Inductor_L.Value != (OP_Status.Enum.WRKG))
                && (m_HFAUTO.m_Data.m_Status_Move_Capacitor_C.Value != (OP_Status.Enum.WRKG))))
                || (m_HFAUTO.m_Data.m_Status_Move_Frequency_F.Value == (OP_Status.Enum.WRKG)))
            {
                // The flag is rewritten on every call, so it reflects only the latest move
                // statuses.
                m_Component_Move_In_Progress = true;
            }
            else
            {
                m_Component_Move_In_Progress = false;
            }

            return m_Component_Move_In_Progress;
        }

        /// <summary>
        /// Compares against the counts remembered at the last change and updates them only when one
        /// differs, so two calls in the same poll return true and then false. On the first call the
        /// comparison is against the starting values of the previous-count fields.
        /// </summary>
        private bool Check_Component_Counts_Changed()
        {
            if ((m_Status_Capacitor_Count_Previous == m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount)
                && (m_Status_Inductor_Count_Previous == m_HFAUTO.m_Data.m_Status_InductorCurrentCount))
            {
                m_Component_Counts_Changed = false;
            }
            else
            {
                m_Status_Capacitor_Count_Previous = m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount;
                m_Status_Inductor_Count_Previous = m_HFAUTO.m_Data.m_Status_InductorCurrentCount;
                m_Component_Counts_Changed = true;
            }

            return m_Component_Counts_Changed;
        }

        #endregion

        #region "APP SPECIFIC CONFIG FILE FUNCTIONS"

        /// <summary>
        /// The &amp;= operator does not short-circuit, so the data and form loads still run after
        /// an earlier step fails; the result is true only if all three succeed.
        /// </summary>
        public override bool ConfigLoad()
        {
            bool returnValue = true;

            returnValue &= base.ConfigLoad();
            returnValue &= ConfigLoad_Data();
            returnValue &= ConfigLoad_Form();

            return returnValue;
        }

        /// <summary>
        /// Only forwards to the base data load and returns its result.
        /// </summary>
        public override bool ConfigLoad_Data()
        {
            bool returnValue = true;

            returnValue &= base.ConfigLoad_Data();

            return returnValue;
        }

        public override bool ConfigLoad_Form()
        {
            bool returnValue = true;

            // Raised for the whole form load, validation included, and lowered only after the last
            // step returns.
            m_ConfigIsLoading = true;

            returnValue &= base.ConfigLoad_Form();
            returnValue &= ConfigLoad_Section_Timing();
            returnValue &= ConfigLoad_Section_Network();
            returnValue &= ConfigLoad_Section_HFAUTO();
            // The serial section checks the saved port name against CB_SerialPort's items, so
            // those items must already be filled when this runs.
            returnValue &= ConfigLoad_Section_Serial_IO();
            returnValue &= ConfigLoad_Section_Function();
            returnValue &= ConfigLoad_Section_Debugging_FormLoaded();
            returnValue &= ConfigLoad_Section_Display_BarGraph();
            returnValue &= ConfigLoad_Section_Weather();
            returnValue &= ConfigLoad_Section_Antennas_Names();
            returnValue &= ConfigLoad_Section_Antennas_PortAssignments();
            returnValue &= ConfigLoad_Section_Bands();
            // Runs after ConfigLoad_Section_Network has built both lists it checks; a failed check
            // makes the whole load return false after its message box.
            returnValue &= Validate_Parameters_Network();
            m_ConfigIsLoading = false;

            return returnValue;
        }

        /// <summary>
        /// Saves the base settings first, then the form sections, then the data; &amp;= keeps every
        /// step running even after one fails.
        /// </summary>
        public override bool ConfigSave()
        {
            bool returnValue = true;

            returnValue &= base.ConfigSave();
            returnValue &= ConfigSave_Form();
            returnValue &= ConfigSave_Data();

            return returnValue;
        }

        /// <summary>
        /// This method writes the HFAUTO, serial I/O, timing and function sections. The network,
        /// weather, band and antenna sections read in ConfigLoad_Form are not written here.
        /// </summary>
        public override bool ConfigSave_Form()
        {
            bool returnValue = true;

            returnValue &= base.ConfigSave_Form();
            returnValue &= ConfigSave_Section_HFAUTO();
            returnValue &= ConfigSave_Section_Serial_IO();
            returnValue &= ConfigSave_Section_Timing();
            returnValue &= ConfigSave_Section_Function();
            // The external memory is held only while EXT MEM is on; unticking it saved the file.
            if (m_CK_EXT_MEM) returnValue &= ExternalMemory_Save("");

            return returnValue;
        }

        public override bool ConfigSave_Data()
        {
            bool returnValue = true;

            // Raised for the length of the data save.
            m_ConfigIsLoading = true;

            returnValue &= base.ConfigSave_Data();

            m_ConfigIsLoading = false;

            return returnValue;
        }

        /// <summary>
        /// Read into startup fields rather than into the live m_HFAUTO.m_Data values that
        /// ConfigSave_Section_HFAUTO writes back. The port conversion is given 1 as its fallback
        /// value.
        /// </summary>
        private bool ConfigLoad_Section_HFAUTO()
        {
            bool returnValue = true;

            m_HFAUTO_Mode_Startup.Parse(Globals.ConfigFile.GetParameter(C_Section_HFAUTO, C_HFAUTO_MODE));
            m_HFAUTO_AntennaPort_Startup = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter(C_Section_HFAUTO, C_HFAUTO_PORT), 1);
           
            return returnValue;
        }

        private bool ConfigSave_Section_HFAUTO()
        {
            bool returnValue = true;

            // Writes the mode and port in use now under the same keys the load reads, so the next
            // load takes them as startup values.
            Globals.ConfigFile.SetParameter(C_Section_HFAUTO, C_HFAUTO_MODE, m_HFAUTO.m_Data.m_Mode.ToString(), "Mode From Previous Session", IniConfigFile.C_Default_Comment_Column);
            Globals.ConfigFile.SetParameter(C_Section_HFAUTO, C_HFAUTO_PORT, m_HFAUTO.m_Data.m_AntennaPort.ToString(), "Antenna Port from Previous Session", IniConfigFile.C_Default_Comment_Column);

            return returnValue;
        }

        /// <summary>
        /// Returns false if either list fails. Each failure shows its own message box, so both can
        /// appear in one call.
        /// </summary>
        private bool Validate_Parameters_Network()
        {
            bool returnValue = true;
            string Pattern = "";

            // Matches the whole string: numbers separated by whitespace, with optional trailing
            // whitespace; the outer ? also accepts an empty string. "12020 12030" passes, while
            // "12020,12030" and " 12020" (leading space) fail.
            Pattern = @"^(((\d+\s+))*\d+\s*)?$";

            if (!Regex.IsMatch(m_RCVR_Port_List, Pattern))
            {
                returnValue = false;
                MessageBox.Show(string.Format("HFAUTO:\r\nRCVR Port List is Invalid:{0}", m_RCVR_Port_List)
                    + "\r\nSYNTAX IS:\r\nOne or More Port Numbers Separated by Spaces"
                    + "\r\nEXAMPLE\r\n12020 12030 12040");
            }

            Pattern = @"^((\d+\.\d+\.\d+\.\d+:\d+\s+)*(\d+\.\d+\.\d+\.\d+:\d+\s*))?$";
        
            if (!Regex.IsMatch(m_XMTR_Address_List,Pattern))
            {
                returnValue = false;

                MessageBox.Show(string.Format("HFAUTO:\r\nXMTR Address List is Invalid:{0}", m_XMTR_Address_List)
                    + "\r\nSYNTAX IS:\r\nOne or More IP-End-Addresses Separated by Spaces"
                    + "\r\nAn IP-End-Address is an IP Number followed by a Colon followed by a Port Number"
                    + "\r\nEXAMPLE\r\n127.0.0.1:12030 192.168.0.255:12050");
             }

            return returnValue;
        }

        #region "ConfigSave_Section_Serial_IO"

        private bool ConfigSave_Section_Serial_IO_PortName()
        {
            var returnValue = true;

            // Writes the current name, which is empty after a load that rejected the configured
            // port.
            Globals.ConfigFile.SetParameter(C_Section_Serial_IO, C_Parm_SerialPort_Name, m_SerialPortName, "Current Serial I/O Port Name", IniConfigFile.C_Default_Comment_Column);

            return returnValue;
        }

        #endregion

        public override bool ConfigLoad_Section_Debugging()
        {
            bool returnValue = true;

            // The base debugging settings are loaded first, then the Debug key is read with false
            // as the fallback.
            returnValue &= base.ConfigLoad_Section_Debugging();

            m_EnableDebugging = CONV_LIB.Conv.StringToBoolean(Globals.ConfigFile.GetParameter("Debugging", "Debug"), false, "YES,TRUE,1", "NO,FALSE,0");

            return returnValue;
        }

        protected bool ConfigLoad_Section_Debugging_FormLoaded()
        {
            bool returnValue = true;

            // Read during ConfigLoad_Form, apart from the debugging override; the current
            // m_HFAUTO.m_Cmds value is passed as the fallback.
            m_HFAUTO.m_Cmds = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Debugging", "Cmds"), m_HFAUTO.m_Cmds);

            return returnValue;
        }

        private bool ConfigLoad_Section_Network()
        {
            bool returnValue = true;

            // RETRIEVE ALL XMTR ADDRESSES (UDP_BROADCAST*)
            m_XMTR_Address_List = "";
            // The \S+ needs at least one non-space character after the key name, so only suffixed
            // keys match here and the unsuffixed key is read separately below. The constant is put
            // into the pattern as it stands.
            string Pattern = string.Format("^{0}\\S+", C_Parm_UDP_Broadcast);
           
            ArrayList Keys = Globals.ConfigFile.GetKeys("Network", Pattern);
            foreach (string key in Keys)
            {
                // RETRIEVE UDP ADDRESS FROM CONFIG FILE
                string str = Globals.ConfigFile.GetParameter("Network", key);

                // Entries are joined with single spaces, the separator that
                // Validate_Parameters_Network expects.
                if (m_XMTR_Address_List != string.Empty) m_XMTR_Address_List += " ";
                m_XMTR_Address_List += str;
            }

            // RETRIEVE TRADITIONAL XMTR ADDRESSES (UDP_BROADCAST)
            string theBroadcastAddress = Globals.ConfigFile.GetParameter("Network", C_Parm_UDP_Broadcast);

            // The unsuffixed entry is added last: suffixed values a and b plus an unsuffixed value
            // c give "a b c".
            if (theBroadcastAddress != string.Empty)
            {
                // ADD ADDRESS TO LIST
                if (m_XMTR_Address_List != string.Empty) m_XMTR_Address_List += " ";
                m_XMTR_Address_List += theBroadcastAddress;
            }

            m_RCVR_Port_List = "";
            // Same suffixed-key scan as for the transmit addresses, this time for receive ports.
            string theReceivePattern = string.Format("^{0}\\S+", C_Parm_UDP_Receive);

            var theReceiveKeys = Globals.ConfigFile.GetKeys("Network", theReceivePattern);
            foreach (string key in theReceiveKeys)
            {
                // RETRIEVE UDP PARAMETERS FROM CONFIG FILE
                string thePort = Globals.ConfigFile.GetParameter("Network", key);

                if (m_RCVR_Port_List != string.Empty) m_RCVR_Port_List += " ";
                m_RCVR_Port_List += thePort;
            }

            // RETRIEVE TRADITIONAL PORT (UDP_RECEIVE)
            string theReceivePort = Globals.ConfigFile.GetParameter("Network", C_Parm_UDP_Receive);

            if (theReceivePort != string.Empty)
            {
                if (m_RCVR_Port_List != string.Empty) m_RCVR_Port_List += " ";
                m_RCVR_Port_List += theReceivePort;
            }

            // The defaults apply only when neither suffixed nor unsuffixed keys gave any text.
            if (m_XMTR_Address_List.Length <= 0) m_XMTR_Address_List = C_Default_UDP_Broadcast;
            if (m_RCVR_Port_List.Length <= 0) m_RCVR_Port_List = C_Default_UDP_Receive;

            // These three strings are stored as read, without validation.
            m_User_CAT_Source = Globals.ConfigFile.GetParameter("Network", C_Parm_User_CAT_Source);
            m_User_XML_DocName = Globals.ConfigFile.GetParameter("Network", C_Parm_User_XML_DocName);
            m_User_XML_FreqField = Globals.ConfigFile.GetParameter("Network", C_Parm_User_XML_FreqField);
            
            return returnValue;
        }

        private bool ConfigSave_Section_Serial_IO()
        {
            bool returnValue = true;

            // Auto-connect is written before the port name.
            ConfigSave_Section_Serial_IO_AutoConn();
            ConfigSave_Section_Serial_IO_PortName();

            return returnValue;
        }

        private bool ConfigSave_Section_Serial_IO_AutoConn()
        {
            var returnValue = true;

            // Written as YES or NO, both in the lists the load's parser accepts. The startup flag
            // follows the box, so the saved and in-memory settings agree.
            Globals.ConfigFile.SetParameter(C_Section_Serial_IO, C_Parm_SerialPort_AutoConn, CONV_LIB.Conv.BooleanToString(CK_AUTO_CONN.Checked, "YES", "NO"), "Serial I/O Auto Connect", IniConfigFile.C_Default_Comment_Column);
            m_Startup_Serial_IO = CK_AUTO_CONN.Checked;

            return returnValue;
        }

        private bool ConfigLoad_Section_Serial_IO()
        {
            bool returnValue = true;

            // Both reads come before the validity check, because the invalid-name branch must
            // override the auto-connect setting that was just read.
            returnValue &= ConfigLoad_Section_Serial_IO_PortName();
            returnValue &= ConfigLoad_Section_Serial_IO_AutoConn();
            
            if (Serial_IO_PortName_Valid())
            {
                CB_SerialPort.Text = m_SerialPortName;
            }
            else
            {
                // With the name cleared, the next save writes an empty port name.
                m_SerialPortName = "";
                CK_AUTO_CONN.Checked = false;
                m_Startup_Serial_IO = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Rejects an empty name and any name not among CB_SerialPort's items. If the combo is
        /// empty when this runs, every configured port is rejected.
        /// </summary>
        private bool Serial_IO_PortName_Valid()
        {
            bool returnValue = true;

            if (m_SerialPortName.Length <= 0)
                returnValue = false;
            else if (!CB_SerialPort.Items.Contains(m_SerialPortName))
                returnValue = false; 

            return returnValue;
        }

        private bool ConfigLoad_Section_Serial_IO_PortName()
        {
            bool returnValue = true;

            m_SerialPortName = Globals.ConfigFile.GetParameter(C_Section_Serial_IO, C_Parm_SerialPort_Name);

            return returnValue;
        }

        private bool ConfigLoad_Section_Serial_IO_AutoConn()
        {
            bool returnValue = true;

            // False is the fallback when the value is missing.
            CK_AUTO_CONN.Checked = CONV_LIB.Conv.StringToBoolean(Globals.ConfigFile.GetParameter(C_Section_Serial_IO, C_Parm_SerialPort_AutoConn), false, "YES,TRUE,1", "NO,FALSE,0");
            m_Startup_Serial_IO = CK_AUTO_CONN.Checked;

            return returnValue;
        }

        #region "ConfigLoad_Section_Timing"

        private bool ConfigLoad_Section_Timing()
        {
            bool returnValue = true;

            // Missing values fall back either to the field's current value or to C_Default_Delay,
            // depending on the line.
            m_Timeout_W_Y_Message = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Timeout_W_Y_Message), m_Timeout_W_Y_Message);
            // The chained assignment gives m_HFAUTO.m_Data and the form the same display interval.
            // It must be read before m_Timeout_PowerPeak divides by it below.
            m_HFAUTO.m_Data.m_Polling_Interval_Display = m_Polling_Interval_Display = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Polling_Display), m_Polling_Interval_Display);
            m_PollingInterval_PositionStatus = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Polling_Status), m_PollingInterval_PositionStatus);
            // The motion interval read here is the divisor in every Reset method above.
            m_PollingInterval_MotionControl = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Polling_Motion), m_PollingInterval_MotionControl);

            m_Timeout_Limit_SYNC = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Timeout_SYNC), m_Timeout_Limit_SYNC);
            Set_Thumbwheel_Value(ref TW_TIMEOUT_SYNC, m_Timeout_Limit_SYNC);

            m_Timeout_Limit_CAT = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Timeout_CAT), m_Timeout_Limit_CAT);
            // CAT timeout and delay are kept in milliseconds but shown in seconds, so 2500 shows
            // as 2.5. The decimal cast keeps the fraction that integer division would drop.
            Set_Thumbwheel_Value(ref TW_CAT_Timeout, ((decimal)m_Timeout_Limit_CAT) / 1000);

            m_Delay_Limit_CAT = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Delay_CAT), m_Delay_Limit_CAT);
            Set_Thumbwheel_Value(ref TW_CAT_Delay, ((decimal)m_Delay_Limit_CAT) / 1000);

            m_Average_Factor = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Average_Factor), m_Average_Factor);
            Set_Thumbwheel_Value(ref TW_Average_Time_Constant, m_Average_Factor);

            m_Timeout_Limit_RCS = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Timeout_RCS), m_Timeout_Limit_RCS);
            m_HFAUTO.m_Data.m_Timeout_Limit_ATU = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Timeout_ATU), m_HFAUTO.m_Data.m_Timeout_Limit_ATU);

            // Turned into display ticks at load time: 3000 ms at a 250 ms display interval gives
            // 12. A missing entry falls back to the default 3000 ms, not to the field, which
            // already holds ticks. A zero display interval throws here.
            m_Timeout_PowerPeak = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Timeout_PowerPeak), 3000) / m_Polling_Interval_Display;
           
            // These delays share the C_Default_Delay fallback rather than keeping their current
            // values.
            m_HFAUTO.m_Data.m_Delay_None = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Delay_None), C_Default_Delay);
            m_HFAUTO.m_Data.m_Delay_Tiny = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Delay_Tiny), C_Default_Delay);
            m_HFAUTO.m_Data.m_Delay_Query = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Delay_Query), C_Default_Delay);
            m_HFAUTO.m_Data.m_Delay_Medium = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Delay_Medium), C_Default_Delay);
            m_HFAUTO.m_Data.m_Delay_Button = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Delay_Button), C_Default_Delay);
            m_HFAUTO.m_Data.m_Delay_Status = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Delay_Status), C_Default_Delay);
            m_HFAUTO.m_Data.m_Delay_Semaphore = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Delay_Semaphore), C_Default_Delay);

            m_Delay_Move_Slow = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Delay_Move_Slow), C_Default_Delay);
            Set_Thumbwheel_Value(ref TW_DELAY_MOVE_LONG, m_Delay_Move_Slow); 

            m_Delay_Move_Fast = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Delay_Move_Fast), C_Default_Delay);
            Set_Thumbwheel_Value(ref TW_DELAY_MOVE_SHORT, m_Delay_Move_Fast);
            
            m_Delay_Msg_Display = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Delay_Msg_Display), C_Default_Delay);
            Set_Thumbwheel_Value(ref TW_DELAY_MSG_DISPLAY, m_Delay_Msg_Display);

            m_Delay_Position_Verify = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Delay_Pos_Verify), C_Default_Delay);
            Set_Thumbwheel_Value(ref TW_DELAY_POS_VERIFY, m_Delay_Position_Verify);

            m_Delay_Move_C = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Delay_Move_C), C_Default_Delay);
            m_Delay_Move_L = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Delay_Move_L), C_Default_Delay);
            m_Delay_Move_F = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Delay_Move_F), C_Default_Delay);

            // Retry counts keep their current values when the key is missing.
            m_Retries_Move_C = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Retries_Move_C), m_Retries_Move_C);
            m_Retries_Move_L = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Retries_Move_L), m_Retries_Move_L);
            m_Retries_Move_F = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Retries_Move_F), m_Retries_Move_F);

            m_Timeout_Motion = CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter("Timing", C_Parm_Timeout_Motion), m_Timeout_Motion);
            Set_Thumbwheel_Value(ref TW_TIMEOUT_MOTION, m_Timeout_Motion);

            return returnValue;
        }

        #endregion

        #region "ConfigSave_Section_Timing"

        /// <summary>
        /// Writes only some of the timing keys that ConfigLoad_Section_Timing reads. Polling
        /// intervals, RCS, ATU, power peak, the m_HFAUTO.m_Data delays, the per-component move
        /// delays and the retries are not written back here.
        /// </summary>
        private bool ConfigSave_Section_Timing()
        {
            var returnValue = true;
            
            Globals.ConfigFile.SetParameter("Timing", C_Parm_Timeout_SYNC, m_Timeout_Limit_SYNC.ToString(), "SYNC Timeout in ms", IniConfigFile.C_Default_Comment_Column);
            // CAT values are written in milliseconds, the unit the load expects before it divides
            // by 1000 for display.
            Globals.ConfigFile.SetParameter("Timing", C_Parm_Timeout_CAT, m_Timeout_Limit_CAT.ToString(), "CAT Timeout in ms", IniConfigFile.C_Default_Comment_Column);
            Globals.ConfigFile.SetParameter("Timing", C_Parm_Delay_CAT, m_Delay_Limit_CAT.ToString(), "CAT Delay in ms", IniConfigFile.C_Default_Comment_Column);
            Globals.ConfigFile.SetParameter("Timing", C_Parm_Average_Factor, m_Average_Factor.ToString(), "Averaging Factor", IniConfigFile.C_Default_Comment_Column);
            
            Globals.ConfigFile.SetParameter("Timing", C_Delay_Move_Slow, m_Delay_Move_Slow.ToString(), "Delay: Motion Slow", IniConfigFile.C_Default_Comment_Column);
            Globals.ConfigFile.SetParameter("Timing", C_Delay_Move_Fast, m_Delay_Move_Fast.ToString(), "Delay: Motion Fast", IniConfigFile.C_Default_Comment_Column);
            Globals.ConfigFile.SetParameter("Timing", C_Delay_Msg_Display, m_Delay_Msg_Display.ToString(), "Delay: Message Display", IniConfigFile.C_Default_Comment_Column);
            Globals.ConfigFile.SetParameter("Timing", C_Delay_Pos_Verify, m_Delay_Position_Verify.ToString(), "Delay: Position Verify", IniConfigFile.C_Default_Comment_Column);
            Globals.ConfigFile.SetParameter("Timing", C_Parm_Timeout_Motion, m_Timeout_Motion.ToString(), "Timeout: L/C Motion Timeout (ms)", IniConfigFile.C_Default_Comment_Column);

            return returnValue;
        }

        /// <summary>
        /// Clamps the value into the control's Minimum to Maximum range, since assigning an
        /// out-of-range Value to a NumericUpDown throws ArgumentOutOfRangeException. With a maximum
        /// of 10, a value of 12 shows as 10.
        /// </summary>
        private void Set_Thumbwheel_Value(ref NumericUpDown theThumbwheel, decimal theValue)
        {
            if (theValue > theThumbwheel.Maximum)
                theThumbwheel.Value = theThumbwheel.Maximum;
            else if (theValue < theThumbwheel.Minimum)
                theThumbwheel.Value = theThumbwheel.Minimum;
            else
                theThumbwheel.Value = theValue;
        }
        #endregion

        #endregion
    }
}
