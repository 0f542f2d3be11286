/*
 * Declares one part of the partial HFAUTO_APP class, which derives from STD_APP.StdApp. It holds
 * the section names and dotted key names under which settings are stored, a few default values,
 * colour levels, and the Windows Forms controls, timers and state fields the class works with. The
 * only behaviour here is the pair of background-worker handlers for an adjustment run. The
 * progress handler does nothing. The completed handler picks an abort or finish message from the
 * worker's Cancelled flag or m_CancelThread, waits two seconds, clears m_CancelThread, and then
 * shows the message through the base class's DisplayStatusError.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading; // for TIMER
using System.Timers;
using System.Windows.Forms;

using ComboBox = System.Windows.Forms.ComboBox;     // this is specified to remove ambiguity with cnostants defined elsewhere
using ListBox = System.Windows.Forms.ListBox;      // this is needed as well

using STD_APP;
using INICFG_LIB;
using JRNL_LIB;
using CONV_LIB;
using XML_LIB;

using System.Security.Cryptography;
using TCPIP_LIB;
using System.Drawing.Drawing2D;
using Microsoft.Win32;

namespace HFAUTO
{
    public partial class HFAUTO_APP : STD_APP.StdApp
    {
        // ========================================
        // User Help
        // ========================================
        private Error_Message_Form m_Error_Message_Form;

        // ========================================
        // CONSTANTS
        // ========================================
        public const string C_Valid_Section_Parameter_Name_Pattern = @"^[A-Za-z0-9!#-/:-<>-@\[-`{-~]+$";
        /// <summary>
        /// A node name must start with an ASCII letter and may continue with letters and digits
        /// only. So "Band40" matches, while "40m", "Delay.Move.C" and the empty string do not. The
        /// section and parameter pattern above is looser: its ranges admit every printable ASCII
        /// character except the space, the double quote and the equals sign. A dotted key such as
        /// "Delay.Move.C" therefore passes that pattern but fails this one.
        /// </summary>
        public const string C_Valid_XML_Node_Name_Pattern   = @"^[A-Za-z][A-Za-z0-9]*$";
        // The antenna ports and operating modes that an antenna or band entry may name.
        public static readonly string[] C_Valid_HFAUTO_Antenna_Ports = { "1", "2", "3" };
        /// <summary>
        /// Both arrays are static readonly, which fixes the array references but not their
        /// elements. Any code that can reach them can still overwrite an entry, and every later
        /// comparison against the array would see the new text. Three ports are listed as digit
        /// strings and three modes as upper-case words.
        /// </summary>
        public static readonly string[] C_Valid_HFAUTO_Operating_Modes = { "AUTO", "BYPASS", "MANUAL" };

        // Defined sections
        public const string C_Section_Serial_IO = "Serial_IO";

        /// <summary>
        /// Section names are single words or underscore-joined words with no dots, unlike the
        /// dotted parameter keys further down. Six sections are named in this group besides
        /// Serial_IO above.
        /// </summary>
        public const string C_Section_Antennas = "Antennas";
        public const string C_Section_Bands = "Bands";
        public const string C_Section_HFAUTO = "HFAUTO";
        public const string C_Section_ActiveAntennas = "ActiveAntennas";
        public const string C_Section_Weather = "Weather";
        public const string C_Section_UDP_Packet = "UDP_Packet";

        /// <summary>
        /// The text begins with a dot, matching the dotted style of the key names. Appended to a
        /// key such as "BarGraph.Width", it would form "BarGraph.Width.Default".
        /// </summary>
        public const string C_DOT_Default = ".Default";

        // HFAUTO.MODE and PORT are used to control which version is to be used.
        public const string C_HFAUTO_MODE = "HFAUTO.MODE";
        /// <summary>
        /// Like most string constants here, the value is the name under which a setting is stored,
        /// not the setting itself. Changing the text makes lookups use a different entry, while
        /// renaming the constant changes only the source. This key and C_HFAUTO_MODE both begin
        /// with "HFAUTO.", the same word as the HFAUTO section name.
        /// </summary>
        public const string C_HFAUTO_PORT = "HFAUTO.PORT";

        // Section [BarGraph]
        public const string C_BarGraph_Width = "BarGraph.Width";
        /// <summary>
        /// The bar graph keys share the "BarGraph." prefix. Width and the extra power amount are
        /// single keys, not split by display style like the maximum keys below.
        /// </summary>
        public const string C_BarGraph_PWR_Extra = "BarGraph.PWR.Extra";

        /// <summary>
        /// The four maximum keys cover each pairing of quantity (SWR or PWR) with display style
        /// (Linear or NonLinear), and the quantity always comes before "MAX".
        /// </summary>
        public const string C_BarGraph_Max_SWR_Linear = "BarGraph.SWR.MAX.Linear";
        public const string C_BarGraph_Max_SWR_NonLinear = "BarGraph.SWR.MAX.NonLinear";
        public const string C_BarGraph_Max_PWR_Linear = "BarGraph.PWR.MAX.Linear";
        public const string C_BarGraph_Max_PWR_NonLinear = "BarGraph.PWR.MAX.NonLinear";

        /// <summary>
        /// The four exponent keys cover the same four pairings as the maximum keys above. They
        /// start with "Exponent.Scaling." rather than "BarGraph.", so a lookup by the BarGraph
        /// prefix would not find them.
        /// </summary>
        public const string C_Exponent_Scaling_PWR_Linear = "Exponent.Scaling.PWR.Linear";
        public const string C_Exponent_Scaling_PWR_NonLinear = "Exponent.Scaling.PWR.NonLinear";
        public const string C_Exponent_Scaling_SWR_Linear = "Exponent.Scaling.SWR.Linear";
        public const string C_Exponent_Scaling_SWR_NonLinear = "Exponent.Scaling.SWR.NonLinear";

        //
        // ID Definition
        //
        public const string C_Parm_ID = "ID";

        //
        // Limit.Tune_Power Definition
        //
        public const string C_Parm_Limit_Tune_Power = "Limit.Tune_Power";
        //
        // Tuning_Solution_Tolerance Definition
        //
        public const string C_Parm_Tuning_Solution_Tolerance = "Tuning_Solution_Tolerance";

        /// <summary>
        /// The checksum and sync-error switches follow the "Enable." form of the other switch keys.
        /// Their last parts, "CKSUM" and "SYNC_Errors", differ in case style.
        /// </summary>
        public const string C_Parm_Enable_CKSUM = "Enable.CKSUM";
        public const string C_Parm_Enable_SYNC_Errors = "Enable.SYNC_Errors";

        public const string C_Parm_Enable_LastPowerRestore = "Enable.LastPowerRestore";

        /// <summary>
        /// The three receive keys share the prefix "Enable.RECV.". C_Parm_Enable_RECV_MESSAGES
        /// holds the shorter text "Enable.RECV.MSGS", so the stored name does not match the
        /// constant's own wording.
        /// </summary>
        public const string C_Parm_Enable_RECV_DATA = "Enable.RECV.DATA";
        public const string C_Parm_Enable_RECV_BUFFER = "Enable.RECV.BUFFER";
        public const string C_Parm_Enable_RECV_MESSAGES = "Enable.RECV.MSGS";

        // Select how the SWR and PWR are displayed by the HFAUTO
        public const string C_Parm_Enable_Linear_Display = "Enable.Linear.Display";

        // Select how the full power range is used on startup
        public const string C_Parm_Select_POWER_RANGE = "Select.PowerRange";

        public const string C_Parm_Enable_ALWAYS_ON_TOP = "Enable.AlwaysOnTop";

        //
        // Select CAT Commands - Independent feature selection on startup
        //
        public const string C_Parm_Enable_CAT_RECV = "Enable.CAT.RECV";
        /// <summary>
        /// The send and control keys sit beside the receive key under the common prefix
        /// "Enable.CAT.", one key per feature.
        /// </summary>
        public const string C_Parm_Enable_CAT_SEND = "Enable.CAT.SEND";
        public const string C_Parm_Enable_CAT_CTRL = "Enable.CAT.CTRL";

        /// <summary>
        /// These two switches use the "Enable." prefix but belong to no shared sub-group. The
        /// second part names the subject: HFAUTO for one, DEV for the other.
        /// </summary>
        public const string C_Parm_Enable_HFAUTO_FREQ = "Enable.HFAUTO.FREQ";
        public const string C_Parm_Enable_DEV_INFO = "Enable.DEV.INFO";

        //
        // Tune and SWR options
        //
        public const string C_Enable_AUTO_ANT = "Enable.AUTO.ANT";
        /// <summary>
        /// C_Enable_AUTO_ANT, C_Operate_Standby and C_AUTO_SWR_Hysteresis lack the C_Parm_ prefix
        /// their neighbours carry. Their values are setting names all the same.
        /// </summary>
        public const string C_Parm_Enable_AUTO_MODE = "Enable.AUTO.MODE";
        public const string C_Operate_Standby = "OperateStandby.Status";
        /// <summary>
        /// The status key reads "AUTO_SWR.Status" with an underscore, while the enable key below
        /// reads "Enable.AUTO.SWR" with a dot between AUTO and SWR. Neither name can be made from
        /// the other by adding or removing a prefix.
        /// </summary>
        public const string C_Parm_Status_AUTO_SWR = "AUTO_SWR.Status";
        public const string C_Parm_Enable_AUTO_SWR = "Enable.AUTO.SWR";
        public const string C_Parm_Enable_AUTO_SAVE = "Enable.AUTO.SAVE";
        public const string C_Parm_Enable_AUTO_SYNC = "Enable.AUTO.SYNC";
        
        // Default support options
        public const string C_Parm_Enable_EXT_MEM = "Enable.EXT.MEM";
        /// <summary>
        /// The POLL switches cover current, maximum, status, display and control values. The
        /// control key is spelled "Enable.Poll.CONTROL" with Poll in mixed case, so building these
        /// names from a shared "Enable.POLL." prefix would not produce it.
        /// </summary>
        public const string C_Parm_Enable_POLL_CURR = "Enable.POLL.CURR";
        public const string C_Parm_Enable_POLL_MAX = "Enable.POLL.MAX";
        public const string C_Parm_Enable_POLL_STATUS = "Enable.POLL.STATUS";
        public const string C_Parm_Enable_POLL_DISPLAY = "Enable.POLL.DISPLAY";
        public const string C_Parm_Enable_POLL_CONTROL = "Enable.Poll.CONTROL";
        public const string C_Parm_Enable_RECV_W = "Enable.RECV.W";
        public const string C_Parm_Enable_RECV_Y = "Enable.RECV.Y";
        /// <summary>
        /// The value is "Enable.CAT_BYPASS", joined by an underscore, while the constant's name
        /// reads CAT_IN_BYPASS.
        /// </summary>
        public const string C_Parm_Enable_CAT_IN_BYPASS = "Enable.CAT_BYPASS";
        public const string C_Parm_Enable_DebugMsgs = "Enable.Debug.Messages";
        public const string C_Parm_Enable_DebugLog = "Enable.Debug.Log";

        // Define the MEMORY file for all band/frequency/setting values
        public const string C_Parm_ExternalMemoryFilename = "ExternalMemory.Filename";

        /// <summary>
        /// This holds the same text as C_Parm_N1MM_RadioSelection further down, so both constants
        /// name one setting. A change to either string has to be made to the other, or the two will
        /// refer to different entries.
        /// </summary>
        public const string C_N1MM_RadioSelection = "N1MM.RadioSelection";
        /// <summary>
        /// Three antenna keys cover the selection method, the display method and the antenna at the
        /// tuner. The first two share the "Antenna.Method." prefix; the third is "Antenna.ATU".
        /// </summary>
        public const string C_Parm_Status_ATU_AntennaSelectionMethod = "Antenna.Method.Selection";
        public const string C_Parm_Status_ATU_AntennaDisplayMethod = "Antenna.Method.Display";
        public const string C_Parm_Status_ATU_SelectedAntenna = "Antenna.ATU";

        /// <summary>
        /// This holds the same text as C_Section_Weather. Whichever constant a caller uses, the
        /// string looked up is "Weather".
        /// </summary>
        public const string C_Weather = "Weather";

        //
        // Tuning Options
        //
        public const string C_Parm_Iterations_Adjust = "Iterations.Adjust";

        /// <summary>
        /// The slow and fast movement delays share the "Delay.Move." prefix with the per-letter
        /// movement delays C, L and F declared further down. A prefix search on "Delay.Move." would
        /// therefore return all five.
        /// </summary>
        public const string C_Delay_Move_Slow = "Delay.Move.Slow";
        public const string C_Delay_Move_Fast = "Delay.Move.Fast";
        public const string C_Delay_Msg_Display = "Delay.Msg_Display";
        public const string C_Delay_Pos_Verify = "Delay.Pos_Verify";

        /// <summary>
        /// Tuning, automatic tuning, frequency percentage, hysteresis and alert limits all sit
        /// under "SWR.Limit.". The change threshold below uses "SWR.Threshold." instead.
        /// </summary>
        public const string C_Parm_SWR_TuningLimit = "SWR.Limit.Tuning";
        public const string C_Parm_AUTO_SWR_TuningLimit = "SWR.Limit.AutoTuning";
        public const string C_Parm_AUTO_SWR_FrequencyLimit = "SWR.Limit.FreqencyPercentage";
        public const string C_AUTO_SWR_Hysteresis = "SWR.Limit.Hysteresis";
        public const string C_Parm_SWR_AlertLimit = "SWR.Limit.Alert";

        public const string C_Parm_SWR_ChangeThreshold = "SWR.Threshold.Change";

        /// <summary>
        /// Inductor and capacitor tolerances are separate keys, so each can hold its own value.
        /// "Tolerance.Frequency" further down shares the "Tolerance." prefix, even though its
        /// constant is named C_Parm_FrequencyThreshold.
        /// </summary>
        public const string C_Parm_Tolerance_Inductor = "Tolerance.Inductor";
        public const string C_Parm_Tolerance_Capacitor = "Tolerance.Capacitor";
        public const string C_Parm_Iterations_Verify = "Iterations.Verify";

        public const string C_Parm_Algorithm = "Algorithm";

        public const string C_Parm_FrequencyThreshold = "Tolerance.Frequency";
        /// <summary>
        /// The erase tolerance key begins with "EXT.MEM.", the same words that end the
        /// Enable.EXT.MEM switch key. The GOTO_F threshold key stands on its own prefix.
        /// </summary>
        public const string C_Parm_External_Memory_Erase_Tolerance = "EXT.MEM.Erase.Tolerance";
        public const string C_Parm_GOTO_F_Frequency_Change_Threshold = "GOTO_F.Frequency.Change.Threshold";

        //
        // Test Firmware Versions
        //
        public const string C_Parm_Firmware_Version_Minimum = "FW.Version.Minimum";
        /// <summary>
        /// The current and maximum firmware keys share "FW.Version." with the minimum key above,
        /// giving three entries under one prefix.
        /// </summary>
        public const string C_Parm_Firmware_Version_Current = "FW.Version.Current";
        public const string C_Parm_Firmware_Version_Maximum = "FW.Version.Maximum";

        //
        // Set access level by user
        //
        public const string C_Parm_Status_User_Level = "UserLevel";

        public const string C_Parm_N1MM_RadioSelection = "N1MM.RadioSelection";

        public const string C_Parm_MAX_Queue_Count = "MAX_Queue_Count";

        /// <summary>
        /// Unlike the key names around it, this is a value: two port numbers, 12040 and 12060,
        /// separated by a single space. C_Parm_UDP_Receive below is the key name that goes with
        /// this kind of setting.
        /// </summary>
        public const string C_Default_UDP_Receive = "12040 12060";
        /// <summary>
        /// This is also a value: a host and a port joined by a colon. The host is the loopback
        /// address and the port is 12080.
        /// </summary>
        public const string C_Default_UDP_Broadcast = "127.0.0.1:12080";
        public const string C_Parm_UDP_Receive = "UDP_Receive";

        public const string C_Parm_UDP_Broadcast = "UDP_Broadcast";

        /// <summary>
        /// The three user keys share the upper-case prefix "USER.": an XML document name, a
        /// frequency field name and a CAT source.
        /// </summary>
        public const string C_Parm_User_XML_DocName = "USER.XML_DocName";
        public const string C_Parm_User_XML_FreqField = "USER.XML_FreqField";
        public const string C_Parm_User_CAT_Source = "USER.CAT_Source";

        /// <summary>
        /// The serial port name and the auto-connect flag both live under the "SerialPort." prefix.
        /// </summary>
        public const string C_Parm_SerialPort_Name = "SerialPort.Name";
        public const string C_Parm_SerialPort_AutoConn = "SerialPort.AutoConn";

        /// <summary>
        /// The value is in milliseconds, since ThreadComplete_Adjust passes it directly to
        /// Task.Delay; 2000 gives a two-second pause.
        /// </summary>
        public const int C_Delay_MomentaryDisplay = 2000;

        /// <summary>
        /// This is an int, 50, rather than a setting name like the Delay.* strings nearby.
        /// </summary>
        public const int C_Default_Delay = 50;

        /// <summary>
        /// Three polling keys share "Polling.". The Timeout.* group that follows holds seven names,
        /// from W_Y_Message to Motion.
        /// </summary>
        public const string C_Parm_Polling_Display = "Polling.Display";
        public const string C_Parm_Polling_Status = "Polling.Status";
        public const string C_Parm_Polling_Motion = "Polling.Motion";

        public const string C_Parm_Timeout_W_Y_Message = "Timeout.W_Y_Message";

        public const string C_Parm_Timeout_SYNC = "Timeout.SYNC";
        public const string C_Parm_Timeout_CAT = "Timeout.CAT";
        public const string C_Parm_Timeout_RCS = "Timeout.RCS";
        public const string C_Parm_Timeout_ATU = "Timeout.ATU";
        public const string C_Parm_Timeout_PowerPeak = "Timeout.Power.Peak";

        public const string C_Parm_Timeout_Motion = "Timeout.Motion";

        /// <summary>
        /// The averaging key is a single word with no dot, unlike nearly every other parameter key.
        /// </summary>
        public const string C_Parm_Average_Factor = "AverageFactor";

        /// <summary>
        /// Seven Delay.* keys run from CAT to Status, with Delay.Semaphore below as an eighth.
        /// </summary>
        public const string C_Parm_Delay_CAT = "Delay.CAT";
        public const string C_Parm_Delay_None = "Delay.None";
        public const string C_Parm_Delay_Tiny = "Delay.Tiny";
        public const string C_Parm_Delay_Query = "Delay.Query";
        public const string C_Parm_Delay_Medium = "Delay.Medium";
        public const string C_Parm_Delay_Button = "Delay.Button";
        public const string C_Parm_Delay_Status = "Delay.Status";

        public const string C_Parm_Delay_Semaphore = "Delay.Semaphore";

        /// <summary>
        /// Movement delays and movement retries each come as a C, L, F triple. Each delay key has a
        /// retry key with the same final letter, for example Delay.Move.C and Retries.Move.C.
        /// </summary>
        public const string C_Parm_Delay_Move_C = "Delay.Move.C";
        public const string C_Parm_Delay_Move_L = "Delay.Move.L";
        public const string C_Parm_Delay_Move_F = "Delay.Move.F";

        public const string C_Parm_Retries_Move_C = "Retries.Move.C";
        public const string C_Parm_Retries_Move_L = "Retries.Move.L";
        public const string C_Parm_Retries_Move_F = "Retries.Move.F";

        public const string C_Parm_Weather_Names = "Weather.Names";
        public const string C_Parm_Status_Weather = "Weather.Current";
        /// <summary>
        /// This is a value, not a key name: "ANY" is the default weather name, kept beside the
        /// Weather.Names and Weather.Current keys.
        /// </summary>
        public const string C_Default_Weather_Name = "ANY";

        /// <summary>
        /// The key uses an underscore and no dot, like the two UDP keys above.
        /// </summary>
        public const string C_Parm_CAT_Packet = "CAT_Packet";

        // ========================================
        // Variables / Routine Access Only
        // ========================================
        private ArrayList m_ConfiguredAntennas;

        // ========================================
        // Variables / Used with SUB-SYSTEMS
        // ========================================
        public string m_N1MM_RadioSelection;

        // ========================================
        // Variables / Window Elements
        // ========================================
        private System.Windows.Forms.Timer m_Timer_PositionStatus;
        /// <summary>
        /// Timer is written out in full because System.Threading and System.Timers are also
        /// imported and each defines its own Timer, so the bare name would be ambiguous. A
        /// System.Windows.Forms.Timer raises Tick on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer m_Timer_MotionControl;

        /// <summary>
        /// The seven levels run 255, 192, 127, 63, 31, 15 and 0 on the 0 to 255 channel scale. From
        /// 127 downward, each step is about half the one before: 127 to 63 to 31 to 15.
        /// </summary>
        private const Int32 C_Color_Full = 255;
        private const Int32 C_Color_Rich = 192;
        private const Int32 C_Color_Mild = 127;
        private const Int32 C_Color_Light = 63;
        private const Int32 C_Color_Pale = 31;
        private const Int32 C_Color_Trace = 15;
        private const Int32 C_Color_None = 0;

        /// <summary>
        /// Read as an alpha value on the same 0 to 255 scale, 63 is about one quarter opaque.
        /// </summary>
        private const Int32 C_Color_Alpha = 63;        // Identical to "Light"

        // ========================================
        // Display update synchronization
        // ========================================
        private System.Windows.Forms.Timer m_Timer_Display;

        // ========================================
        // TEMP Windows
        // ========================================
        private const bool C_CheckForIllegalCrossThreadCalls = true;    // Set to True to defend against this condition.

        // ========================================
        // Control Section
        // ========================================
        private HFAUTO m_HFAUTO;

        // ========================================
        // Defaults
        // ========================================
        private OnOff m_Last_PWR_Option;

        // ========================================
        // UDP Packet Display
        // ========================================
        public bool m_UDP_Show_Packet;
        /// <summary>
        /// Both flags are public fields with no property in front of them, so any code holding the
        /// instance can read or change them directly.
        /// </summary>
        public bool m_UDP_Show_Packet_Ignored;
        /// <summary>
        /// The field is typed as the base Form, so only Form members are reachable through it
        /// without a cast.
        /// </summary>
        private Form m_UDP_Packet_Display_Form;

        // ========================================
        // Labels
        // ========================================
        private System.Windows.Forms.Label L_FirmwareVersion;
        private System.Windows.Forms.Label L_Mode;

        // The Action Area
        private System.Windows.Forms.Button B_Left;

        private System.Windows.Forms.Button B_Select;
        private System.Windows.Forms.Button B_Right;

        private System.Windows.Forms.Button B_Minus;
        private System.Windows.Forms.Button B_Plus;

        // The Status Area
        private System.Windows.Forms.Label L_CAP;

        private System.Windows.Forms.Label L_IND;
        private System.Windows.Forms.Label L_SWR_Current;
        private System.Windows.Forms.Label L_FREQ;
        private System.Windows.Forms.Label L_ANT_NR;

        // ========================================
        // Message Area Controls
        // ========================================
        private System.Windows.Forms.ComboBox CB_SerialPort;

        private System.Windows.Forms.Button B_SETUP;

        private System.Windows.Forms.Button B_BYPASS;
        private System.Windows.Forms.Button B_MANUAL;

        private System.Windows.Forms.Button B_AUTO;

        private System.Windows.Forms.ComboBox CB_SetupOptions;

        private System.Windows.Forms.Button B_ConnectDisconnect;

        private System.Windows.Forms.CheckBox CK_AUTO_CONN;
        private System.Windows.Forms.Label L_ErrorMessage;

        /// <summary>
        /// The command and response hex labels come in pairs numbered 1 and 2. The second pair is
        /// declared further down among the development controls.
        /// </summary>
        private System.Windows.Forms.Label L_HEX_Response_1;
        private System.Windows.Forms.Label L_HEX_Command_1;

        private System.Windows.Forms.Button B_AUTO_ANTENNA;

        /// <summary>
        /// There are three numbered buttons, the same count as the entries in
        /// C_Valid_HFAUTO_Antenna_Ports.
        /// </summary>
        private System.Windows.Forms.Button B_1;
        private System.Windows.Forms.Button B_2;
        private System.Windows.Forms.Button B_3;

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;

        private System.Windows.Forms.Label L_CAT_RX_FREQ;
        private System.Windows.Forms.CheckBox CK_DisplayPoll;
        private System.Windows.Forms.CheckBox CK_StatusPoll;
        private System.Windows.Forms.CheckBox CK_CAT_RECV;
        private System.Windows.Forms.Label L_CAT_SRC;
        private System.Windows.Forms.Label L_CommandFunction;
        private System.Windows.Forms.Label L_FirmwareVersionRawValue;

        private System.Windows.Forms.Button B_SetFrequency;
        private System.Windows.Forms.TextBox T_SetValue;
        private System.Windows.Forms.Button B_SetCapacitor;
        private System.Windows.Forms.Button B_SetInductor;
        private System.Windows.Forms.Label L_CommandWheel;
        private System.Windows.Forms.Label L_ReplyType;
        private System.Windows.Forms.Label L_CommandHeader;
        private System.Windows.Forms.Button B_EnableAutotuneResponse;
        private System.Windows.Forms.Button B_RequestTunerLimits;
        private System.Windows.Forms.Button B_RequestTunerCounts;
        private System.Windows.Forms.Label L_HEX_Response_2;
        private System.Windows.Forms.Button B_DisplayTimerOneShot;
        private System.Windows.Forms.CheckBox CK_CAT_SEND;
        private System.Windows.Forms.Label L_HEX_Command_2;
        private System.Windows.Forms.CheckBox CK_PWR_RANGE;
        private System.Windows.Forms.Label L_PWR_Peak;
        private System.Windows.Forms.Label L_DebuggingInfo;
        private System.Windows.Forms.Label L_PWR_Maximum;
        private System.Windows.Forms.CheckBox CK_CAT_CTRL;
        private System.Windows.Forms.Button B_SYNC;
        private System.Windows.Forms.Button B_STORE;

        private System.Windows.Forms.Label L_ATU_ANTENNA;
        private System.Windows.Forms.CheckBox CK_AUTO_MODE;
        private System.Windows.Forms.Label L_LastCommand;
        private System.Windows.Forms.CheckBox CK_POLL_CURR;
        private System.Windows.Forms.CheckBox CK_POLL_MAX;
        private System.Windows.Forms.CheckBox CK_RECV_W;
        private System.Windows.Forms.CheckBox CK_RECV_Y;
        private System.Windows.Forms.Button B_W;
        private System.Windows.Forms.Button B_Y;
        private System.Windows.Forms.Label L_SetupOptions;

        // ========================================
        // Initialization of the Error Area Messages
        // ========================================
        private System.Windows.Forms.Label L_Message0;

        private System.Windows.Forms.Label L_Message1;
        private System.Windows.Forms.Label L_Message3;

        // ========================================
        // Dynamic SERIES Controls
        // ========================================
        private System.Windows.Forms.GroupBox G_Development;

        private System.Windows.Forms.Button B_StatusTimerOneShot;
        private System.Windows.Forms.Label L_Value;

        // ========================================
        // SETUP Labels
        // ========================================
        private System.Windows.Forms.Label L_ATU_BAND;

        private System.Windows.Forms.Label L_PWR_Current;
        private System.Windows.Forms.Label L_Setup_AutoStore;
        private System.Windows.Forms.Label L_Setup_BacklightOption;

        // * Prefix L_Setup is to identify all the dynamic labels
        private System.Windows.Forms.Label L_Setup_StepperMotorSpeed;

        private System.Windows.Forms.Label L_Setup_Last_SWR_Display;
        private System.Windows.Forms.Label L_Setup_Last_PWR_Display;
        private System.Windows.Forms.Label L_Setup_AutomaticAntennaSwitching;
        private System.Windows.Forms.Label L_Setup_DelayTune_SWR;
        private System.Windows.Forms.Label L_Setup_RetuneDelay;
        private System.Windows.Forms.Label L_Setup_PowerUpAntenna;
        private System.Windows.Forms.Label L_Setup_PowerRange;
        private System.Windows.Forms.Label L_Setup_MARS_FreqAdjust;
        private System.Windows.Forms.Label L_Setup_PowerUpMode;
        private System.Windows.Forms.Label L_Setup_SWR_TuneLevel;
        private System.Windows.Forms.Label L_ATU_SETUP;

        private System.Windows.Forms.Label L_Status_Move_L;
        private System.Windows.Forms.Label L_Status_Move_C;
        private System.Windows.Forms.Label L_Status_RF;
        private System.Windows.Forms.Label L_Async_Messages;
        private System.Windows.Forms.Label L_Status_Store;
        private System.Windows.Forms.Label L_Status_Move_F;
        private System.Windows.Forms.Label L_Status_AutoTune;
        private System.Windows.Forms.Label L_Status_SetupOption;
        private System.Windows.Forms.Label L_Status_ReplyMode;

        // Various Status
        private System.Windows.Forms.Label L_ATU_STATUS;

        private System.Windows.Forms.Label L_CAP_CurrentValue_8;
        private System.Windows.Forms.Label L_CAP_MaximumValue_8;
        private System.Windows.Forms.Label L_CAP_MinimumValue_8;
        private System.Windows.Forms.Label L_CAP_CurrentCount;
        private System.Windows.Forms.Label L_CAP_CurrentValue;
        private System.Windows.Forms.Label L_CAP_MaximumValue;
        private System.Windows.Forms.Label L_CAP_MinimumValue;
        private System.Windows.Forms.Label L_CAP_STATUS;

        private System.Windows.Forms.Label L_IND_CurrentCount_16;
        private System.Windows.Forms.Label L_IND_MaximumCount_16;
        private System.Windows.Forms.Label L_IND_MinimumCount_16;
        private System.Windows.Forms.Label L_IND_CurrentCount;
        private System.Windows.Forms.Label L_IND_MaximumCount;
        private System.Windows.Forms.Label L_IND_MinimumCount;
        private System.Windows.Forms.Label L_IND_STATUS;
        private System.Windows.Forms.CheckBox CK_EXT_MEM;

        // ========================================
        // Features
        // ========================================
        private System.Windows.Forms.Label L_RCS_ANT;

        private System.Windows.Forms.Label L_RCS_AntennaSelectionMethod;
        private System.Windows.Forms.Label L_ANT_SW_AVAILABLE;
        private System.Windows.Forms.Label L_ATU_AVAILABLE;
        private System.Windows.Forms.Button B_ERASE;
        private System.Windows.Forms.Button B_ADJUST;
        private System.Windows.Forms.Button B_SAVE;
        private System.Windows.Forms.CheckBox CK_AUTO_SAVE;

        private System.Windows.Forms.Label L_CAT_TX_FREQ;
        private System.Windows.Forms.GroupBox G_AntennaSelection;
        private System.Windows.Forms.RadioButton RB_MANUAL;
        private System.Windows.Forms.RadioButton RB_AUTO;
        private System.Windows.Forms.RadioButton RB_REMOTE;
        private System.Windows.Forms.GroupBox G_AntennaDisplay;
        private System.Windows.Forms.RadioButton RB_BEST;
        private System.Windows.Forms.RadioButton RB_ALL;
        private System.Windows.Forms.Label L_AvailableAntennas;

        // ========================================
        // Bands and Memory Support
        // ========================================
        private System.Windows.Forms.Label L_RCS_BAND;

        // HFAUTO Control options

        private System.Windows.Forms.CheckBox CK_HFAUTO_FREQ;

        private System.Windows.Forms.CheckBox CK_ControlPoll;
        private System.Windows.Forms.CheckBox CK_DebugTrap;
        private System.Windows.Forms.CheckBox CK_CAT_BYPASS;
        private System.Windows.Forms.Label L_FirmwareComment;

        // ========================================
        // TW values
        // ========================================
        private System.Windows.Forms.NumericUpDown TW_SWR_TUNING_LIMIT;

        private System.Windows.Forms.Label L_SWR_TUNING_LIMIT;
        private System.Windows.Forms.NumericUpDown TW_SWR_CHANGE_THRESHOLD;
        private System.Windows.Forms.Label L_SWR_CHANGE_THRESHOLD;
        private System.Windows.Forms.NumericUpDown TW_ITER_ADJUST;
        private System.Windows.Forms.NumericUpDown TW_DELAY_MOVE_SHORT;
        private System.Windows.Forms.NumericUpDown TW_DELAY_MOVE_LONG;
        private System.Windows.Forms.NumericUpDown TW_DELAY_MSG_DISPLAY;
        private System.Windows.Forms.Label L_ITER_ADJUST;
        private System.Windows.Forms.Label L_DELAY_MOVE_SHORT;
        private System.Windows.Forms.Label L_DELAY_MOVE_LONG;
        private System.Windows.Forms.Label L_DELAY_MSG_DISPLAY;
        private System.Windows.Forms.NumericUpDown TW_ITER_VERIFY;
        private System.Windows.Forms.NumericUpDown TW_TOL_L;
        private System.Windows.Forms.NumericUpDown TW_TOL_C;
        private System.Windows.Forms.Label L_ITER_VERIFY;
        private System.Windows.Forms.Label L_TOL_L;
        private System.Windows.Forms.Label L_TOL_C;
        private System.Windows.Forms.CheckBox CK_DebugMsgs;
        private System.Windows.Forms.CheckBox CK_DebugLog;
        private System.Windows.Forms.Label L_DELAY_POS_VERIFY;
        private System.Windows.Forms.NumericUpDown TW_DELAY_POS_VERIFY;
        private System.Windows.Forms.Label L_TIMEOUT_SYNC;
        private System.Windows.Forms.NumericUpDown TW_TIMEOUT_SYNC;

        private System.Windows.Forms.Button B_AbortMove;

        // ========================================
        // Advanced option selection
        // ========================================
        private System.Windows.Forms.ComboBox CB_UserLevel;

        private System.Windows.Forms.Label L_UserLevel;
        private System.Windows.Forms.Label L_FrequencyThreshold;
        private System.Windows.Forms.NumericUpDown TW_FrequencyThreshold;
        private System.Windows.Forms.Button B_FindFrequency;
        private System.Windows.Forms.NumericUpDown TW_SWR_ALERT_LIMIT;
        private System.Windows.Forms.Label L_SWR_WARN_LIMIT;
        private System.Windows.Forms.Label L_Message2;
        private System.Windows.Forms.Button B_SETUP2;
        private System.Windows.Forms.Label L_ANTENNA_SELECTION_OPTIONS;
        private System.Windows.Forms.Label L_TIMEOUT_MOTION;
        private System.Windows.Forms.NumericUpDown TW_TIMEOUT_MOTION;
        private System.Windows.Forms.Button B_SWR;
        private System.Windows.Forms.CheckedListBox CKLB_AvailableAntennas;

        private System.Windows.Forms.Button B_CLEAR_ALL;
        private System.Windows.Forms.Button B_SET_ALL;
        private System.Windows.Forms.Button B_SAVE_ALL;

        private System.Windows.Forms.ComboBox CB_Weather;
        private System.Windows.Forms.Label L_Weather;
        private System.Windows.Forms.CheckBox CK_RECV_DATA;
        private System.Windows.Forms.CheckBox CK_RECV_MESSAGES;
        private System.Windows.Forms.CheckBox CK_RECV_BUFFER;
        private System.Windows.Forms.Button B_RECV_MESSAGE;
        private System.Windows.Forms.Button B_RECV_BUFFER;

        private System.Windows.Forms.Button B_RECV_DATA;

        // ========================================
        // Event Manager
        // ========================================
        private System.Windows.Forms.Label L_Event_Status;
        private System.Windows.Forms.Label L_Event_Control;
        private System.Windows.Forms.Label L_Event_Frequency;
        private System.Windows.Forms.Label L_Event_AntennaDisplay;
        private System.Windows.Forms.Label L_Moving_Frequency;
        private System.Windows.Forms.NumericUpDown TW_CAT_Timeout;
        private System.Windows.Forms.Label L_CAT_Timeout;

        // ========================================
        // Virtual Physical Panel Contents
        // ========================================
        private System.Windows.Forms.Label L_Heading_Status;

        private System.Windows.Forms.Label L_Setup_SWR_or_TX;
        private System.Windows.Forms.CheckBox CK_ShowDebug;
        private System.Windows.Forms.CheckBox CK_DEV_INFO;
        private System.Windows.Forms.RadioButton RB_HFAUTO;

        // ========================================
        // Non-Functional Markers
        // ========================================
        private System.Windows.Forms.Label L_AUTO_ANT_SELECTION;

        /// <summary>
        /// The band labels are declared out of numeric order. Field declaration order has no effect
        /// on where controls appear, which depends on the properties set on each control.
        /// </summary>
        private System.Windows.Forms.Label L_160;
        private System.Windows.Forms.Label L_80;
        private System.Windows.Forms.Label L_60;
        private System.Windows.Forms.Label L_40;
        private System.Windows.Forms.Label L_30;
        private System.Windows.Forms.Label L_20;
        private System.Windows.Forms.Label L_6;
        private System.Windows.Forms.Label L_10;
        private System.Windows.Forms.Label L_12;
        private System.Windows.Forms.Label L_15;
        private System.Windows.Forms.Label L_17;

        private System.Windows.Forms.Label L_Moving_Inductor;
        private System.Windows.Forms.Label L_Moving_Capacitor;

        // * Time of last Event
        private System.Windows.Forms.Label L_Heading_Event;

        private System.Windows.Forms.Label L_Status_RCS;

        private System.Windows.Forms.Label L_Status_ATU;

        private System.Windows.Forms.Label L_Event_Autotune_Done;
        private System.Windows.Forms.RadioButton RB_NONE;
        private System.Windows.Forms.Label L_TuningSolution;
        private System.Windows.Forms.Label L_BandItem;
        private System.Windows.Forms.CheckBox CK_ALWAYS_ON_TOP;
        private System.Windows.Forms.Button B_CAT_CTRL;
        private System.Windows.Forms.CheckBox CK_AUTO_SWR;
        private System.Windows.Forms.Label L_COMM_STATUS;
        private System.Windows.Forms.Label L_PWR_Average;
        private System.Windows.Forms.Label L_SWR_Average;
        private System.Windows.Forms.NumericUpDown TW_Average_Time_Constant;
        private System.Windows.Forms.Label L_Average_Time_Constant;
        private System.Windows.Forms.Label L_SWR_TuneLevel;
        private System.Windows.Forms.Label L_SWR_WarningLevel;
        private System.Windows.Forms.NumericUpDown TW_CAT_Delay;
        private System.Windows.Forms.Label L_CAT_Delay;
        private System.Windows.Forms.GroupBox G_Radio;
        private System.Windows.Forms.RadioButton RB_Radio_Focus;
        private System.Windows.Forms.RadioButton RB_Radio_2;
        private System.Windows.Forms.RadioButton RB_Radio_1;
        private System.Windows.Forms.Button B_UDP_Show_Packet;
        private System.Windows.Forms.RadioButton RB_Radio_Active;
        private System.Windows.Forms.NumericUpDown TW_AUTO_SWR_TUNING_LIMIT;
        private System.Windows.Forms.Label L_AUTO_SWR_TUNING_LIMIT;
        private System.Windows.Forms.RadioButton RB_Radio_ALL;
        private System.Windows.Forms.Button B_UDP_Generate_Packet;
        private System.Windows.Forms.RadioButton RB_Radio_4;
        private System.Windows.Forms.RadioButton RB_Radio_3;
        private System.Windows.Forms.CheckBox CK_AUTO_SYNC;

        // ========================================
        // TEST FUNCTIONS
        // ========================================
        private System.Windows.Forms.ComboBox CB_Test_Function;

        private System.Windows.Forms.TextBox T_Test_Value;
        private System.Windows.Forms.TextBox T_Test_Section;
        private System.Windows.Forms.TextBox T_Test_Key;
        private System.Windows.Forms.Label L_Test_Key;
        private System.Windows.Forms.Label L_Test_Section;
        private System.Windows.Forms.Label L_Test_Value;
        private System.Windows.Forms.Label L_Test_Function;
        private System.Windows.Forms.Label L_UDP_RX;
        private System.Windows.Forms.Label L_UDP_TX;
        /// <summary>
        /// Power and SWR each get a grid panel, a grid label and a graph panel, giving two matching
        /// sets of the same three controls.
        /// </summary>
        private System.Windows.Forms.Panel P_PWR_GRID;
        private System.Windows.Forms.Label L_PWR_GRID;
        private System.Windows.Forms.Panel P_PWR_GRAPH;
        private System.Windows.Forms.Panel P_SWR_GRID;
        private System.Windows.Forms.Label L_SWR_GRID;
        private System.Windows.Forms.Panel P_SWR_GRAPH;
        private System.Windows.Forms.Label L_SerialPort;
        private System.Windows.Forms.Button B_STBY_OPER;

        // ========================================
        // External Amplifier
        // ========================================
        private System.Windows.Forms.Label L_AMP_PTT;

        private System.Windows.Forms.NumericUpDown TW_AUTO_SWR_FREQ_LIMIT;
        private System.Windows.Forms.Label L_AUTO_SWR_FREQ_DELTA;
        private System.Windows.Forms.Button B_UDP_Show_Ignored_Packet;

        private System.Windows.Forms.TextBox TB_Bar_Graph_Length;

        private System.Windows.Forms.Button B_Antennas;
        private System.Windows.Forms.Label L_Testing;
        private System.Windows.Forms.Label L_EXT_MEM_FREQ_ERASE_THRESHOLD;
        private System.Windows.Forms.NumericUpDown TW_EXT_MEM_FREQ_ERASE_THRESHOLD;
        private System.Windows.Forms.Label L_EFF_FREQ_CHG_THRESH;
        private System.Windows.Forms.NumericUpDown TW_GOTO_F_FREQ_THRESHOLD;
        private System.Windows.Forms.Label L_AUTO_SWR_FREQ_CHANGE;
        private System.Windows.Forms.Label L_AUTO_SWR_POWER_STATUS;
        private System.Windows.Forms.Label L_AUTO_SWR_STATUS;
        private System.Windows.Forms.CheckBox CK_LinearDisplay;
        /// <summary>
        /// Both flags are const, so any branch that tests them is decided at compile time, and
        /// changing either one needs a rebuild.
        /// </summary>
        private const bool C_PortSharing = true;
        private const bool C_Broadcast = true;
        private UDP_XCVR_GROUP m_XCVR;


        // Handler for progress.
        private void Progress_Adjust(object sender, ProgressChangedEventArgs e)
        {
        }

        // Handler for completed. Executed in UI thread so can update UI directly.
        private async void ThreadComplete_Adjust(object sender, RunWorkerCompletedEventArgs e)
        {
            // theStatusMessage is overwritten by one branch or the other in every case, so its
            // empty starting value is never shown.
            String theStatusMessage = "";
            String theErrorMessage = "";
            
            
            // The run counts as aborted if the worker reports cancellation or if m_CancelThread is
            // set. A stop request recorded only in that flag still produces "ABORT ADJUST", even
            // when the worker finished normally.
            if (e.Cancelled || m_CancelThread)
                theStatusMessage = "ABORT ADJUST";
            else
                theStatusMessage = "FINISHED ADJUST";
            
            // This waits C_Delay_MomentaryDisplay (2000 ms) before the status line is written. The
            // completed handler runs on the UI thread, which goes on serving the window meanwhile.
            await System.Threading.Tasks.Task.Delay(C_Delay_MomentaryDisplay);
            // The flag is cleared only after the pause, so it stays set through the two seconds
            // and is false before the message appears. Any value written to it during the wait is
            // cleared as well.
            m_CancelThread = false;
            // This is the single point where the end of an adjustment run is reported to the user.
            // The second line (theErrorMessage) is always empty here.
            base.DisplayStatusError(theStatusMessage, theErrorMessage);
        }
    } // End of class definition
} // End of namespace
