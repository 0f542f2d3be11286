/*
 * Holds the state and event handlers of a StdApp-based main window whose buttons pass actions to
 * the m_HFAUTO object once its serial port is open. The fields cover tuning limits, timeouts, CAT
 * and RCS data, antenna and band lists, display scaling and background workers. Construction
 * handles the command line, builds the form and sets up the application; the Load handler then
 * starts the system, and closing saves the configuration before shutdown. Most handlers share one
 * shape: show and log a function text, check the port, forward the action, raise m_Event flags,
 * then show and log a status and error pair. Antenna selection by port reads the Antennas and
 * ActiveAntennas configuration sections, and what it changes depends on the current antenna
 * selection method. A configuration reload dispatches by section name and stops and restarts
 * network, timers or serial I/O around the reload of their own settings.
 */
using System;
using CONV_LIB;
using DTG_LIB;
using GLOBALS;
using STD_APP;
using HELP_LIB;
using INICFG_LIB;
using TCPIP_LIB;

//=========================================================================================================================
//=========================================================================================================================

namespace HFAUTO
{
    public partial class HFAUTO_APP : StdApp
    {
        //=========================================================================================================================
        //--STATIC DATA
        private int m_Delay_Move_Slow = 200;
        /// <summary>
        /// Field initializers run before the constructor body, so these starting values are in
        /// place before Process_Command_Line and InitializeApplication run; the slow move delay of
        /// 200 is ten times the fast one of 20.
        /// </summary>
        private int m_Delay_Move_Fast = 20;
        private int m_Delay_Msg_Display = 1000;
        private int m_Delay_Position_Verify = 50;
        private int m_IterationLimit_Adjust = 10;
        private int m_IterationLimit_Verify = 10;
        /// <summary>
        /// Starts false, so no tuning solution counts as successful until something sets it.
        /// </summary>
        private bool m_TuningSolutionSuccessful = false;
        /// <summary>
        /// SWR figures in this class are ratios: the tuning limit 1.02 is below the AUTO threshold
        /// 1.5, which is below the alert limit of 3.0 set further down.
        /// </summary>
        private double m_SWR_ChangeThreshold = 0.02;
        private int m_Tolerance_Inductor = 1;
        private int m_Tolerance_Capacitor = 1;
        /// <summary>
        /// Verify iterations start at 1 with their counter at 0, while the adjust and verify
        /// iteration limits both start at 10.
        /// </summary>
        private int m_Iterations_Verify = 1;
        private int m_Iterations_Verify_Counter = 0;
        private double m_SWR_TuningLimit = 1.02;
        private double m_AUTO_SWR_TuningThreshold = 1.5;
        private double m_AUTO_SWR_TuningHysteresis = 0.1;
        private double m_AUTO_SWR_FrequencyLimit = 1.0;
        private int m_FrequencyThreshold = 100;
        /// <summary>
        /// Each of the components-moving, F, C, L, ATU, RCS, CAT and SYNC timeouts has a bool
        /// status flag here; all flags start false and all counters start at zero.
        /// </summary>
        private int m_Timeout_Counter_Components_Moving = 0;
        private bool m_Timeout_Status_Components_Moving = false;
        private bool m_Timeout_Status_Move_F = false;
        private bool m_Timeout_Status_Move_C = false;
        private bool m_Timeout_Status_Move_L = false;
        private bool m_Timeout_Status_ATU = false;
        private bool m_Timeout_Status_RCS = false;
        private bool m_Timeout_Status_CAT = false;
        private bool m_Delay_Status_CAT = false;
        private bool m_Timeout_Status_SYNC = false;
        private bool m_Component_Counts_Changed = false;
        private bool m_Component_Move_In_Progress = false;
        private int m_Expire = -1;
        private int m_Warning = 7;
        /// <summary>
        /// The startup mode starts UNKNOWN and the startup antenna port starts at 1, the first of
        /// the three ports the antenna buttons can select.
        /// </summary>
        private HFAUTO_Mode m_HFAUTO_Mode_Startup = new HFAUTO_Mode(HFAUTO_Mode.Enum.UNKNOWN);
        private int m_HFAUTO_AntennaPort_Startup = 1;
        private double m_SWR_AlertLimit = 3.0;
        private int m_Tune_Power_Limit = 90;
        public int m_Timeout_W_Y_Message = 50;
        private int m_Polling_Interval_Display = 50;
        private long m_Timer_Events_Total_Display = 0;
        private int m_Average_Factor = 9;
        /// <summary>
        /// The CAT delay limit starts at 0 while the CAT, RCS and SYNC timeout limits start at
        /// 9000, 3000 and 1000; each limit has its own counter beside it.
        /// </summary>
        private int m_Delay_Limit_CAT = 0;
        private int m_Delay_Counter_CAT = 0;
        private int m_Timeout_Limit_CAT = 9000;
        private int m_Timeout_Counter_CAT = 0;
        private int m_Timeout_Limit_RCS = 3000;
        private int m_Timeout_Counter_RCS = 0;
        private int m_Timeout_Counter_Move_F = 0;
        private int m_Timeout_Counter_Move_C = 0;
        private int m_Timeout_Counter_Move_L = 0;
        private int m_Timeout_Limit_SYNC = 1000;
        private int m_Timeout_Counter_SYNC = 0;
        /// <summary>
        /// Previous component counts start at zero, matching the cleared m_Component_Counts_Changed
        /// flag above.
        /// </summary>
        private int m_Status_Inductor_Count_Previous = 0;
        private int m_Status_Capacitor_Count_Previous = 0;

        //.... RCS DATA
        private bool m_RCS_Available = false;
        /// <summary>
        /// Current and previous copies of RCS availability and antenna start equal, false and
        /// empty.
        /// </summary>
        private bool m_RCS_Available_Previous = false;
        private string m_RCS_Antenna = "";
        private string m_RCS_Antenna_Previous = "";
        private string m_RCS_Band = "";
        /// <summary>
        /// A default-constructed selection method, separate from the ATU selection method that
        /// Select_Antenna_By_Port switches on.
        /// </summary>
        private AntennaSelectionMethod m_RCS_AntennaSelectionMethod = new AntennaSelectionMethod();

        //.... CAT DATA
        private string m_CAT_Source = "NONE";
        /// <summary>
        /// CAT source starts as "NONE", unlike m_User_CAT_Source further down, which holds "USER".
        /// </summary>
        private int m_Effective_Frequency = 0;
        /// <summary>
        /// The GOTO F threshold of 1000 is ten times m_FrequencyThreshold above, which is 100.
        /// </summary>
        private int m_Frequency_Change_Threshold_GOTO_F_Command = 1000;
        /// <summary>
        /// CAT receive and transmit frequencies are long, while m_Effective_Frequency, the ATU
        /// previous frequency and the validated frequency in B_SetFrequency_Click are int.
        /// </summary>
        private long m_CAT_RX_Frequency = 0;
        private long m_CAT_TX_Frequency = 0;
        private long m_CAT_TX_Frequency_Previous = 0;

        //.... BANDS,WEATHER,PORTS
        private System.Collections.ArrayList m_BandList = new System.Collections.ArrayList();
        /// <summary>
        /// These lists are untyped ArrayLists, so each item is stored as object and must be cast
        /// back when read; m_WeatherNames is the public one.
        /// </summary>
        public System.Collections.ArrayList m_WeatherNames = new System.Collections.ArrayList();
        private System.Collections.ArrayList m_PortAssignmentList = new System.Collections.ArrayList();

        //.... FROM CONFIG FILE
        private int m_Delay_Move_C = 50;
        /// <summary>
        /// Capacitor, inductor and frequency moves each start with a delay of 50 and 5 retries.
        /// </summary>
        private int m_Delay_Move_L = 50;
        private int m_Delay_Move_F = 50;
        private int m_Retries_Move_C = 5;
        private int m_Retries_Move_L = 5;
        private int m_Retries_Move_F = 5;
        private bool m_CK_AUTO_MODE = false;
        /// <summary>
        /// The AUTO SWR box keeps a CheckBoxStatus wrapper that starts UNCHECKED, while the other
        /// options are plain bools.
        /// </summary>
        private CheckBoxStatus m_CK_AUTO_SWR = new CheckBoxStatus(CheckBoxStatus.Enum.UNCHECKED);
        private bool m_CK_CAT_CTRL = false;
        private bool m_CK_CAT_BYPASS = false;
        private bool m_CK_EXT_MEM = false;
        private bool m_CK_AUTO_SAVE = false;
        private bool m_CK_AUTO_SYNC = false;
        private bool m_CK_HFAUTO_FREQ = false;
        private bool m_CK_PWR_RANGE = false;
        /// <summary>
        /// Holds the full three-state CheckState of the power-range box beside the plain bool
        /// m_CK_PWR_RANGE.
        /// </summary>
        private System.Windows.Forms.CheckState m_CK_PWR_RANGE_CheckState = System.Windows.Forms.CheckState.Unchecked;
        private bool m_CK_LinearDisplay = false;
        private bool m_CK_ALWAYS_ON_TOP = false;
        private bool m_CK_DEV_INFO = false;
        private bool m_CK_CAT_RECV = false;
        private bool m_CK_CAT_SEND = false;
        private bool m_CK_POLL_CURR = false;
        private bool m_CK_POLL_MAX = false;

        //.... DEBUGGING
        private bool m_CK_ShowDebug = false;
        /// <summary>
        /// All debugging switches start false.
        /// </summary>
        private bool m_CK_StatusPoll = false;
        private bool m_CK_DisplayPoll = false;
        private bool m_CK_ControlPoll = false;
        private bool m_CK_DebugTrap = false;

        //.... TIMER CONTROLS
        private bool m_Event_ControlChange = false;
        /// <summary>
        /// In this file these flags are only ever set true, by the mode, connect and antenna
        /// handlers; nothing here clears them.
        /// </summary>
        private bool m_Event_StatusChange = false;
        private bool m_Event_FrequencyChange = false;
        private bool m_Event_ExtraInductorChange = false;
        private bool m_Event_FrequencyChange_Delayed = false;
        private bool m_Event_AntennaDisplay = false;
        private bool m_Event_Autotune_Done = false;

        //.... THREADING
        private EventStatus m_MoveStatus_Frequency = EventStatus.UNKN;
        /// <summary>
        /// Each move status starts UNKN.
        /// </summary>
        private EventStatus m_MoveStatus_Capacitor = EventStatus.UNKN;
        private EventStatus m_MoveStatus_Inductor = EventStatus.UNKN;
        private EventStatus m_MoveStatus_MotionThread = EventStatus.UNKN;
        /// <summary>
        /// Position and motion polling intervals both start at 50, with event counters at zero and
        /// a motion timeout of 400.
        /// </summary>
        private int m_PollingInterval_PositionStatus = 50;
        private long m_TimerEvents_PositionStatus = 0;
        private int m_PollingInterval_MotionControl = 50;
        private long m_TimerEvents_MotionControl = 0;
        private int m_Timeout_Motion = 400;

        //.... ATU STATUS
        private string m_ATU_Band = "";
        /// <summary>
        /// ATU band and antenna start empty; Select_Antenna_By_Port writes both.
        /// </summary>
        private string m_ATU_Antenna = "";
        private HFAUTO_Mode.Enum m_ATU_OperatingMode = HFAUTO_Mode.Enum.UNKNOWN;
        private HFAUTO_Mode.Enum m_ATU_OperatingMode_Previous = HFAUTO_Mode.Enum.UNKNOWN;
        /// <summary>
        /// The operating mode is kept as current, previous and saved copies, all starting UNKNOWN.
        /// </summary>
        private HFAUTO_Mode.Enum m_ATU_OperatingMode_Saved = HFAUTO_Mode.Enum.UNKNOWN;
        private string m_Weather = "";
        private string m_Weather_Default = "";
        private string m_ATU_Antenna_Previous = "";
        private string m_ATU_Antenna_ManuallySelected = "";
        private int m_ATU_Frequency_Previous = 0;
        private bool m_ATU_Available = false;
        private bool m_ATU_Available_Previous = false;
        private AntennaSelectionMethod m_ATU_AntennaSelectionMethod = new AntennaSelectionMethod();
        private AntennaSelectionMethod m_ATU_AntennaSelectionMethod_Previous = new AntennaSelectionMethod();
        private AntennaDisplayMethod m_ATU_AntennaDisplayMethod = new AntennaDisplayMethod();
        private AntennaDisplayMethod m_ATU_AntennaDisplayMethod_Previous = new AntennaDisplayMethod();
        /// <summary>
        /// Previous autotune and RF power states both start OFF.
        /// </summary>
        private OP_Status m_Status_AutoTune_Previous = new OP_Status(OP_Status.Enum.OFF);
        private OP_Status m_Status_RF_Power_Previous = new OP_Status(OP_Status.Enum.OFF);

        //.... ADJUST CONTROL STATIC DATA
        private bool m_Adjust_Enabled = false;
        /// <summary>
        /// Adjust starts idle: not enabled and already finished.
        /// </summary>
        private bool m_Adjust_Finished = true;

        //.... THREADING - BACKGROUND WORKER.
        private System.ComponentModel.BackgroundWorker m_Thread_MotionControl = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Workers are created with the form, but no DoWork handlers or RunWorkerAsync calls appear
        /// in this file.
        /// </summary>
        private System.ComponentModel.BackgroundWorker m_Thread_PositionStatus = new System.ComponentModel.BackgroundWorker();
        private System.ComponentModel.BackgroundWorker m_Thread_Adjust = new System.ComponentModel.BackgroundWorker();
        private System.ComponentModel.BackgroundWorker m_Thread_MoveFrequency = new System.ComponentModel.BackgroundWorker();
        private System.ComponentModel.BackgroundWorker m_Thread_MoveInductor = new System.ComponentModel.BackgroundWorker();
        private System.ComponentModel.BackgroundWorker m_Thread_MoveCapacitor = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Frequency, capacitor and inductor moves each have an enable flag and a target value, all
        /// starting false and zero.
        /// </summary>
        private bool m_MoveEnabled_Frequency = false;
        private int m_MoveValue_Frequency = 0;
        private bool m_MoveEnabled_Capacitor = false;
        private int m_MoveValue_Capacitor = 0;
        private bool m_MoveEnabled_Inductor = false;
        private int m_MoveValue_Inductor = 0;
        private bool m_MoveEnabled_Both = false;
        private bool m_AbortMove = false;
        private int m_MoveValue_Frequency_Capacitor = 0;
        private int m_MoveValue_Frequency_Inductor = 0;

        //.... AUTOTUNING - BACKGROUND WORKER.
        private AUTO_SWR_Status m_AUTO_SWR_Status = new AUTO_SWR_Status(AUTO_SWR_Status.Enum.STBY);
        /// <summary>
        /// The frequency-change flag starts true while its previous copy starts false, so the two
        /// differ from the start; the LOW, HIGH and POWER pairs all start false.
        /// </summary>
        private bool m_AUTO_SWR_Frequency_Change = true;
        private bool m_AUTO_SWR_Frequency_Change_Previous = false;
        private bool m_AUTO_SWR_LOW = false;
        private bool m_AUTO_SWR_LOW_Previous = false;
        private bool m_AUTO_SWR_HIGH = false;
        private bool m_AUTO_SWR_HIGH_Previous = false;
        private bool m_AUTO_SWR_POWER = false;
        private bool m_AUTO_SWR_POWER_Previous = false;
        private bool m_AUTO_SWR_CheckBox_Changed = false;
        private bool m_AUTO_SWR_Operate_Status_Changed = false;

        //.... DISPLAY GRAPHICS
        private double m_MAX_PWR_EXTRA = 1.1;
        /// <summary>
        /// The active SWR maximum starts equal to the linear maximum of 3.5 rather than the
        /// non-linear 5.0, and m_CK_LinearDisplay starts false.
        /// </summary>
        private double m_MAX_SWR = 3.5;
        private double m_MAX_SWR_Linear = 3.5;
        private double m_MAX_SWR_NonLinear = 5.0;
        private double m_MAX_PWR = 2500.0;
        private double m_MAX_PWR_Linear = 2500.0;
        private double m_MAX_PWR_NonLinear = 2500.0;
        /// <summary>
        /// Bar graphs start 300 long with an SWR scaling factor of 1.0.
        /// </summary>
        private int m_BarGraphLength = 300;
        private double m_SWR_ScalingFactor = 1.0;
        private int m_PowerRange = 1;
        private int m_Previous_PowerRange = 0;
        private int m_Previous_Power_Average = 0;
        private int m_Previous_Power = 0;
        private double m_Previous_SWR_Average = 0.0;
        private double m_Previous_SWR = 0.0;
        /// <summary>
        /// The active exponents start at 0.5 for both power and SWR, matching neither their linear
        /// value of 1.0 nor their non-linear values of 0.3 and 0.4.
        /// </summary>
        private double m_Exponent_Scaling_PWR = 0.5;
        private double m_Exponent_Scaling_PWR_Linear = 1.0;
        private double m_Exponent_Scaling_PWR_NonLinear = 0.3;
        private double m_Exponent_Scaling_SWR = 0.5;
        private double m_Exponent_Scaling_SWR_Linear = 1.0;
        private double m_Exponent_Scaling_SWR_NonLinear = 0.4;
        /// <summary>
        /// FromArgb takes alpha, red, green and blue in that order: green uses only the green
        /// channel and red only the red channel, both at C_Color_Alpha; the yellow, blue and orange
        /// entries use C_Color_Mild as alpha.
        /// </summary>
        private System.Drawing.Color C_Color_Background_Green = System.Drawing.Color.FromArgb(C_Color_Alpha, C_Color_None, C_Color_Full, C_Color_None);
        private System.Drawing.Color C_Color_Background_Red = System.Drawing.Color.FromArgb(C_Color_Alpha, C_Color_Full, C_Color_None, C_Color_None);
        private System.Drawing.Color C_Color_Background_Yellow = System.Drawing.Color.FromArgb(C_Color_Mild, C_Color_Full, C_Color_Full, C_Color_None);
        private System.Drawing.Color C_Color_Background_Blue = System.Drawing.Color.FromArgb(C_Color_Mild, C_Color_Mild, C_Color_Rich, C_Color_Full);
        private System.Drawing.Color C_Color_Background_Orange = System.Drawing.Color.FromArgb(C_Color_Mild, C_Color_Full, C_Color_Mild, C_Color_Trace);

        //.... MISCELLANEOUS
        private bool m_Flag_StartupInitialization = false;
        /// <summary>
        /// Startup initialization starts false while loading setup options starts true.
        /// </summary>
        private bool m_LoadSetupOptions = true;
        private int m_Timeout_PowerPeak = 3000;
        private int m_Timeout_Counter_PowerPeak = 0;
        private long m_Frequency_Previous = 0;
        private int m_Power_Maximum = 0;
        private int m_Power_Peak = 0;
        private int m_Power_Average = 0;
        private int m_Power_Average_Previous = 0;
        private int m_Power_Previous = 0;
        /// <summary>
        /// SWR and its average start at 1.0 while the previous average starts at 0.0, so the two
        /// averages differ on the first comparison.
        /// </summary>
        private double m_SWR_Previous = 1.0;
        private double m_SWR_Average = 1.0;
        private double m_SWR_Average_Previous = 0.0;
        private double m_Setup_Tuning_Level_Previous = 0.0;

        //.... THREAD TO DISPLAY STATUS
        private System.ComponentModel.BackgroundWorker m_Thread_Display = new System.ComponentModel.BackgroundWorker();

        //.... UTILITY DATA
        private string[] m_Message = new string[10];
        /// <summary>
        /// Messages, foreground and background colours are parallel arrays of 10 entries, one
        /// colour pair per message slot.
        /// </summary>
        private System.Drawing.Color[] m_Message_ForeColor = new System.Drawing.Color[10];
        private System.Drawing.Color[] m_Message_BackColor = new System.Drawing.Color[10];
        /// <summary>
        /// Previous W and Y response counts and their timeout counters start at zero, with both
        /// message-OK flags true.
        /// </summary>
        private long m_ResponseCount_W_Previous = 0;
        private long m_ResponseCount_Y_Previous = 0;
        private long m_Timeout_Counter_Status_COMM_W = 0;
        private long m_Timeout_Counter_Status_COMM_Y = 0;
        private bool m_Msg_OK_W = true;
        private bool m_Msg_OK_Y = true;

        //.... FILES AND MEMORY
        string m_ExternalMemoryFilename = "ExternalMemory.csv";
        /// <summary>
        /// The memory file name has no directory part, so a file call given it unchanged resolves
        /// it against the process's current directory; the erase tolerance starts at 0.15.
        /// </summary>
        System.Collections.ArrayList m_ExternalMemory = new System.Collections.ArrayList();
        double m_External_Memory_Erase_Tolerance = 0.15;

        //.... DATA
        private string m_ID = "";

        //... PUBLIC DATA
        public bool m_Application_Restart = false;
        /// <summary>
        /// Public, unlike most fields here, so code outside this class can read or set the reload
        /// request and the section name.
        /// </summary>
        public bool m_Config_Reload = false;
        public string m_Section_Reload_Name = "";

        //.... DATA
        private bool m_LastPowerRestore = false;
        /// <summary>
        /// SystemRestart sets m_Startup_Serial_IO true; CB_SerialPort_TextChanged stores the
        /// selected port name in m_SerialPortName.
        /// </summary>
        private string m_SerialPortName = "";
        private bool m_Startup_Serial_IO = false;
        public bool m_Status_Operate_Standby_Saved = false;

        //.... FIRMWARE
        private double m_Firmware_Version_Minimum = 2.35;
        /// <summary>
        /// Firmware bounds satisfy minimum 2.35 ≤ current 2.36 ≤ maximum 2.38.
        /// </summary>
        private double m_Firmware_Version_Current = 2.36;
        private double m_Firmware_Version_Maximum = 2.38;

        //.... NETWORK
        private AntennaPortItem m_AntennaPortItem = new AntennaPortItem();
        /// <summary>
        /// Each of these items is default-constructed together with the form.
        /// </summary>
        private BandItem m_BandItem = new BandItem();
        private TuningSolution m_TuningSolution = new TuningSolution();
        //strings to hold receive/transmit list
        private string m_RCVR_Port_List = "";
        /// <summary>
        /// Both lists start as empty strings.
        /// </summary>
        private string m_XMTR_Address_List = "";

        //.... USER
        string m_User_Level = "";

        //.... USER XML FILE DEFINITIONS
        private string m_User_XML_DocName = "USER";         //.... User Generated XML File - NAME EXCLUDES EXTENSION.
        private string m_User_XML_FreqField = "Freq";

        //.... SERIAL COMMAND PROCESS
        private string m_Debug_Log_Filename = "";
        /// <summary>
        /// Debug messages and logging start off with an empty log file name.
        /// </summary>
        private bool m_CK_DebugMessages = false;
        private bool m_CK_DebugLogging = false;

        //.... MORE SHARED DATA
        private bool m_CancelThread = false;
        /// <summary>
        /// The cancel flag starts false and the UDP display text starts empty.
        /// </summary>
        private string m_UDP_Packet_Display = "";

        //-------
        private string m_RadioSelection = "";
        /// <summary>
        /// The SWR chart starts inactive, with empty stamp and file name and a previous frequency
        /// of 0.
        /// </summary>
        private bool m_SWR_ChartActive = false;
        private string m_SWR_DateTimeStamp = "";
        private string m_SWR_Filename = "";
        private int m_SWR_Frequency_Previous = 0;
        private string m_Antenna_Selection_Method = "";

        //.... FORM COMPONENTS
        private System.ComponentModel.IContainer components = null;

        //.... USER CAT
        string m_User_CAT_Source = "USER";

        //.... UDP DATA
        long m_UDP_SEND = 0;
        /// <summary>
        /// Each UDP packet kind has its own long counter, and every counter starts at zero.
        /// </summary>
        long m_UDP_HFAUTO = 0;
        long m_UDP_RECV = 0;
        long m_UDP_UnknownPacket = 0;
        long m_UDP_IgnoredPacket = 0;
        long m_UDP_DDUTIL = 0;
        long m_UDP_RadioInfo_ALL = 0;
        long m_UDP_RadioInfo_N1MM = 0;
        long m_UDP_RadioInfo_DXLAB = 0;
        long m_UDP_RadioInfo_DXLog = 0;
        long m_UDP_RadioInfo_Logger32 = 0;
        long m_UDP_RadioInfo_FRStack = 0;
        long m_UDP_RadioInfo_Log4OM = 0;
        long m_UDP_N1MM_ContactInfo = 0;
        long m_UDP_N1MM_ROTOR = 0;
        long m_UDP_N1MM_AppInfo = 0;
        long m_UDP_RadioInfo_FLDIGI = 0;
        long m_UDP_RadioInfo_W1TR = 0;
        long m_UDP_RCS_8_10_Status = 0;
        long m_UDP_RCS_REMOTE_Status = 0;
        long m_UDP_RCS_8_10_Command = 0;
        long m_UDP_RCS_8_10_Host = 0;
        long m_UDP_EXT_CMD = 0;
        long m_UDP_RadioInfo_User = 0;

        #region .... FORM AND WINDOW STUFF

        //=========================================================================================================================
        //=========================================================================================================================
        //==  STATIC INITIALIZATION
 
        public HFAUTO_APP(string[] theArgs)
        {
            // Arguments reach the base class before InitializeComponent creates the controls, and
            // InitializeApplication runs only after both.
            Process_Command_Line(theArgs);
            InitializeComponent();
            InitializeApplication();
        }
        //=========================================================================================================================
        //===== PROCEDURE TO PROCESS COMMAND LINE ARGUMENTS 
        protected override void Process_Command_Line(string[] theArgs)
        {
            // Adds nothing of its own; every argument is handled by StdApp.
            base.Process_Command_Line(theArgs);
        }
        //=========================================================================================================================
        //=========================================================================================================================
        //== ENTRY    -  EVENT HANDLER.
                                               
        private void HFAUTO_APP_Load(object sender, EventArgs e)
        {
            // Form initialization, system startup and Startup_KLUDGE run in that order each time
            // the form loads.
            Initialize_Form();
            SystemStartup();
            Startup_KLUDGE();
        }
        //=========================================================================================================================
        //=========================================================================================================================
        //== EXIT    -  EVENT HANDLER.
        private void HFAUTO_APP_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The configuration is saved while the application is still running, and only then is
            // the system shut down; e.Cancel is never set, so the close always goes ahead.
            ConfigSave();
            SystemShutdown();
        }
        //=========================================================================================================================
        //=== PROCEDURE TO PROCESS CONFIG FILE RELOAD COMMAND
        public override void ConfigReload_Section(string theSectionName)
        {
            // The reload name is set to "*" whatever section is passed, and the reload request
            // flag is cleared once the base class has handled the section.
            m_Section_Reload_Name = "*";
            base.ConfigReload_Section(theSectionName);
            m_Config_Reload = false;
            switch (theSectionName)
            {
                default:
                // An unrecognised section name is only shown in a message box and nothing is
                // reloaded.
                System.Windows.Forms.MessageBox.Show(theSectionName);
                break;

                case "*":
                // "*" stands for every section and restarts the whole system instead of loading
                // sections one by one.
                SystemRestart();
                break;
                //.....
                case "ConfigControl":
                // ConfigControl, Options and Debugging all fall through to the same
                // debugging-section load.
                case "Options":
                case "Debugging":
                ConfigLoad_Section_Debugging();
                break;

                case "Logging":
                ConfigLoad_Section_Logging();
                break;

                case "HFAUTO":
                ConfigLoad_Section_HFAUTO();
                break;


                case "Network":
                // The network is stopped before its settings change and started again with the new
                // values; Timing and Serial_IO below follow the same stop, load, start order.
                StopNetwork();
                ConfigLoad_Section_Network();
                StartNetwork();
                break;

                case "Timing":
                StopTimers();
                ConfigLoad_Section_Timing();
                StartTimers();
                break;


                case "Serial_IO":
                Stop_Serial_IO();
                ConfigLoad_Section_Serial_IO();
                Start_Serial_IO();

                break;


                case "Display":
                ConfigLoad_Section_Display();
                break;

                case "Function":
                ConfigLoad_Section_Function();
                break;

                case "Weather":
                ConfigLoad_Section_Weather();
                break;

                // Reloading antennas also reloads bands and resets control events, because band
                // data is loaded together with the antenna assignments. A new antenna gets its
                // [ActiveAntennas] entry first, so the list and the band search take it at once.
                case "Antennas":
                Initialize_ActiveAntennas();
                ConfigLoad_Section_Antennas();
                ConfigLoad_Section_Bands();
                Set_Control_Events();
                break;

                case "Bands":
                // Control events are reset after the bands load, so they are set from the new band
                // data.
                ConfigLoad_Section_Bands();
                Set_Control_Events();
                break;

            }
        }
        //=========================================================================================================================
        //===== PROCEDURE TO RESTART THE APPLICATION
        protected override void SystemRestart()
        {
            // The flag is set before the base restart and this class's shutdown, so it is already
            // true when either of them runs.
            m_Startup_Serial_IO = true;
            base.SystemRestart();
            SystemShutdown();
        }
        #endregion

        #region .... 1st ROW - CONTROL BUTTONS -------

        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_SETUP_Click(object sender, EventArgs e)
        {
            //....
            string theFunction = "Enter HF-AUTO Setup Mode";
            // Only the error text can end up non-empty here; the status text stays empty on every
            // path.
            string theStatusMessage = "";
            string theErrorMessage = "";
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);

            //....
            if (m_HFAUTO.m_Data.m_SerialPort.IsOpen == true)
            {
                //....
                ClearSetupComboBox();

                //....
                m_HFAUTO.SetupButton_Click();

                //....
                Initialize_SetupOptionsComboBox();
            }
            else
            {
                // With the port closed, the setup combo box is still cleared, so stale setup
                // options never stay listed.
                ClearSetupComboBox();
                theErrorMessage = "Serial Port Not Open";
            }

            //....
            Display_PWR_SWR();

            //....
            CK_AUTO_MODE.Checked = false;

            //....
            DisplayStatusError(theStatusMessage, theErrorMessage);
            // Whatever the port state, the PWR/SWR display is refreshed and CK_AUTO_MODE is
            // unchecked before this status is reported.
            LogStatusError(theStatusMessage, theErrorMessage, 4, 5);
        }
        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_BYPASS_Click(object sender, EventArgs e)
        {
            //....
            string theFunction = "Enter HF-AUTO Bypass Mode";
            string theStatusMessage = "";
            string theErrorMessage = "";
            
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);
            // The setup combo box is cleared before the port check and again inside it, so it is
            // cleared whether or not the port is open.
            ClearSetupComboBox();
            if (m_HFAUTO.m_Data.m_SerialPort.IsOpen == true)
            {
                ClearSetupComboBox();
                m_HFAUTO.BypassButton_Click();
            }
            else
            {
                theErrorMessage = "Serial Port Not Open";
            }

            //....
            m_Event_ControlChange = true;
            // Both event flags are raised and CK_AUTO_MODE is unchecked even when the port is
            // closed and the bypass command was not sent.
            m_Event_FrequencyChange = true;
            CK_AUTO_MODE.Checked = false;

            //....
            DisplayStatusError(theStatusMessage, theErrorMessage);
            LogStatusError(theStatusMessage, theErrorMessage, 4, 5);

        }
        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_MANUAL_Click(object sender, EventArgs e)
        {
            //....
            string theFunction = "Enter HF-AUTO Manual Mode";
            string theStatusMessage = "";
            string theErrorMessage = "";
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);

            //....
            ClearSetupComboBox();
            // As in bypass mode, the combo box is already cleared before this check, so a closed
            // port still empties it.
            if (m_HFAUTO.m_Data.m_SerialPort.IsOpen == true)
            {
                //....
                ClearSetupComboBox();

                //.....
                m_HFAUTO.ManualButton_Click();
            }
            else
            {
                theErrorMessage = "Serial Port Not Open";
            }

            //....
            m_Event_ControlChange = true;
            // Raised on both branches, like bypass, so a failed manual request still queues
            // control and frequency change handling.
            m_Event_FrequencyChange = true;
            CK_AUTO_MODE.Checked = false;

            //....
            DisplayStatusError(theStatusMessage, theErrorMessage);
            LogStatusError(theStatusMessage, theErrorMessage, 4, 5);
        }
        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_AUTO_Click(object sender, EventArgs e)
        {
            //....
            string theFunction = "Enter HF-AUTO Auto Mode";
            string theStatusMessage = "";
            string theErrorMessage = "";
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);

            //....
            if (m_HFAUTO.m_Data.m_SerialPort.IsOpen == true)
            {
                //....
                ClearSetupComboBox();

                //....
                m_HFAUTO.AutoButton_Click();
            }
            else
            {
                // Unlike bypass and manual, auto mode clears the setup combo box only when the
                // port is open.
                theErrorMessage = "Serial Port Not Open";
            }

            //....
            m_Event_ControlChange = true;
            // Raised on both branches, and CK_AUTO_MODE is unchecked even though this handler asks
            // for auto mode.
            m_Event_FrequencyChange = true;
            CK_AUTO_MODE.Checked = false;

            //....
            DisplayStatusError(theStatusMessage, theErrorMessage);
            LogStatusError(theStatusMessage, theErrorMessage, 4, 5);
        }
        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_ConnectDisconnect_Click(object sender, EventArgs e)
        {
            //....
            string theFunction = (m_HFAUTO.m_Data.m_SerialPort.IsOpen == true) ? "Disconnect Serial Port" : "Connect Serial Port";
            // The function text was picked from the port state before the toggle, so it names the
            // action about to be taken: "Disconnect" when the port is open now.
            string theStatusMessage = "";
            string theErrorMessage = "";
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);

            //....
            if (CB_SerialPort.Text.Length > 0)
            {
                // A non-empty port name is all that is checked before the toggle; the toggle both
                // opens and closes the port.
                m_HFAUTO.SerialPort_ConnectDisconnect();
                if (m_HFAUTO.m_Data.m_SerialPort.IsOpen == true)
                {
                    // Hardware check and AMP PTT setup run only when the toggle left the port
                    // open, that is, after a connect.
                    m_HFAUTO.Check_Version2_Hardware();
                    Set_AMP_PTT();
                }
                // The button is redrawn only on the branch where a toggle happened.
                Display_Button_ConnectDisconnect();
            }
            else
            {
                //.... NO COM PORT SELECTED
                DisplayFunction("Connect Serial Port");
                // No port name is entered, so nothing is toggled and this error is shown at once.
                DisplayStatusError("","Invalid COM Port");
            }

            //....
            if (m_HFAUTO.m_Data.m_SerialPort.IsOpen == true)
            {
                // Checked again after both branches, so autotune cycle messages are enabled and a
                // control change raised whenever the port ends up open.
                Enable_AutoTuneCycleMessages();
                m_Event_ControlChange = true;
            }

            //....
            theErrorMessage = m_HFAUTO.m_Data.m_DLL_ErrorMessage;
            // Runs on both branches, so after the no-port branch the final display shows whatever
            // DLL error text is current.
            DisplayStatusError(theStatusMessage, theErrorMessage);
            LogStatusError(theStatusMessage, theErrorMessage, 4, 5);
        }
        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void CB_SerialPort_TextChanged(object sender, EventArgs e)
        {
            //....
            string theFunction = "Select Serial Port Name";
            string theStatusMessage = "";
            string theErrorMessage = "";
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);


            // Fires on every text change, so each edit of the port box passes the partial or full
            // name to m_HFAUTO at once.
            m_SerialPortName = CB_SerialPort.Text;
            m_HFAUTO.SetSerialPortName(m_SerialPortName);
            theErrorMessage = m_HFAUTO.m_Data.m_DLL_ErrorMessage;
            // The name is saved to the Serial_IO configuration only when m_HFAUTO reports no error
            // for it.
            if (theErrorMessage.Length == 0) ConfigSave_Section_Serial_IO_PortName();
            DisplayStatusError(theStatusMessage, theErrorMessage);
            LogStatusError(theStatusMessage, theErrorMessage, 4, 5);
        }

        #endregion

        #region .... 2nd ROW  - LEFT/RIGHT CONTROLS -----------

        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_Select_Click(object sender, EventArgs e)
        {
            //....
            string theFunction = "HFAUTO SELECT - Button Click";
            string theStatusMessage = "";
            string theErrorMessage = "";
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);

            //....
            m_HFAUTO.SelectButton_Click();

            //....
            theErrorMessage = m_HFAUTO.m_Data.m_DLL_ErrorMessage;
            // These handlers check no port state; any failure shows up only through the DLL error
            // text read here.
            DisplayStatusError(theStatusMessage, theErrorMessage);
            LogStatusError(theStatusMessage, theErrorMessage, 4, 5);
        }
        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_Left_Click(object sender, EventArgs e)
        {
            //....
            string theFunction = "HFAUTO LEFT - Button Click";
            string theStatusMessage = "";
            string theErrorMessage = "";
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);

            //....
            m_HFAUTO.LeftButton_Click();

            //....
            theErrorMessage = m_HFAUTO.m_Data.m_DLL_ErrorMessage;
            DisplayStatusError(theStatusMessage, theErrorMessage);
            LogStatusError(theStatusMessage, theErrorMessage, 4, 5);
        }
        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_Right_Click(object sender, EventArgs e)
        {
            //....
            string theFunction = "HFAUTO RIGHT - Button Click";
            string theStatusMessage = "";
            string theErrorMessage = "";
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);

            //....
            m_HFAUTO.RightButton_Click();

            //....
            theErrorMessage = m_HFAUTO.m_Data.m_DLL_ErrorMessage;
            DisplayStatusError(theStatusMessage, theErrorMessage);
            LogStatusError(theStatusMessage, theErrorMessage, 4, 5);
        }
        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_Minus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //....
            string theFunction = "HFAUTO WHEEL LEFT - Button Press";
            // Press and release go to separate m_HFAUTO calls, so the button's action spans from
            // MouseDown to MouseUp.
            string theStatusMessage = "";
            string theErrorMessage = "";
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);

            //....
            m_HFAUTO.MinusButton_Press();

            //....
            theErrorMessage = m_HFAUTO.m_Data.m_DLL_ErrorMessage;
            DisplayStatusError(theStatusMessage, theErrorMessage);
            LogStatusError(theStatusMessage, theErrorMessage, 4, 5);
        }
        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_Minus_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //....
            string theFunction = "HFAUTO WHEEL LEFT - Button Release";
            // Release half of the left-wheel pair started in B_Minus_MouseDown.
            string theStatusMessage = "";
            string theErrorMessage = "";
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);

            //....
            m_HFAUTO.MinusButton_Release();

            //....
            theErrorMessage = m_HFAUTO.m_Data.m_DLL_ErrorMessage;
            DisplayStatusError(theStatusMessage, theErrorMessage);
            LogStatusError(theStatusMessage, theErrorMessage, 4, 5);
        }
        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_Plus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //....
            string theFunction = "HFAUTO WHEEL RIGHT - Button Press";
            // Press half of the right-wheel pair; B_Plus_MouseUp sends the matching release.
            string theStatusMessage = "";
            string theErrorMessage = "";
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);

            //....
            m_HFAUTO.PlusButton_Press();

            //....
            theErrorMessage = m_HFAUTO.m_Data.m_DLL_ErrorMessage;
            DisplayStatusError(theStatusMessage, theErrorMessage);
            LogStatusError(theStatusMessage, theErrorMessage, 4, 5);
        }
        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_Plus_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //....
            string theFunction = "HFAUTO WHEEL - Right Button Release";
            // Release half of the right-wheel pair begun in B_Plus_MouseDown.
            string theStatusMessage = "";
            string theErrorMessage = "";
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);

            //....
            m_HFAUTO.PlusButton_Release();

            //....
            theErrorMessage = m_HFAUTO.m_Data.m_DLL_ErrorMessage;
            DisplayStatusError(theStatusMessage, theErrorMessage);
            LogStatusError(theStatusMessage, theErrorMessage, 4, 5);
        }
        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_CAT_CTRL_Click(object sender, EventArgs e)
        {
            //....
            string theFunction = "Toggle CAT Control ON/OFF";
            // The status pair is never filled, so this handler shows and logs empty status and
            // error text.
            string[] theStatus = { "", "" };
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);

            //....
            CK_CAT_CTRL.Checked = !CK_CAT_CTRL.Checked;

            //....
            DisplayStatusError(theStatus);
            // Only the checkbox is flipped here; no CAT command is sent from this handler.
            LogStatusError(theStatus, 4, 5);
        }
        //=========================================================================================================================

        #endregion

        #region .... 3rd ROW  - ANTENNA SELECTION

        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_1_Click(object sender, EventArgs e)
        {
            //....
            string theFunction = "Select Antenna On Port 1";
            // Index 0 of the status pair holds the status text and index 1 the error text.
            string[] theStatus = { "", "" };
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);

            //....
            theStatus = Select_Antenna_By_Port(1);
            // The port is selected with two successive calls; theStatus keeps the result of the
            // second.
            theStatus = Select_Antenna_By_Port(1);
            // Both event flags are raised whether or not the selection succeeded.
            m_Event_ControlChange = true;
            m_Event_FrequencyChange = true;

            //....
            DisplayStatusError(theStatus);
            LogStatusError(theStatus, 4, 5);
        }
        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_2_Click(object sender, EventArgs e)
        {
            //....
            string theFunction = "Select Antenna On Port 2";
            string[] theStatus = { "", "" };
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);

            //....
            theStatus = Select_Antenna_By_Port(2);
            // Same two-call selection as port 1; only the second call's status is shown.
            theStatus = Select_Antenna_By_Port(2);
            m_Event_ControlChange = true;
            m_Event_FrequencyChange = true;

            //....
            DisplayStatusError(theStatus);
            LogStatusError(theStatus, 4, 5);
        }
        //=========================================================================================================================
        //=== PROCEDURE TO    
        private void B_3_Click(object sender, EventArgs e)
        {
            // ....
            string theFunction = "Select Antenna On Port 3";
            string[] theStatus = { "", "" };
            DisplayFunction(theFunction);
            LogFunction(theFunction, 3, true);

            //....
            theStatus = Select_Antenna_By_Port(3);
            // Same two-call selection as ports 1 and 2, with the event flags raised in the
            // opposite order.
            theStatus = Select_Antenna_By_Port(3);
            m_Event_FrequencyChange = true;
            m_Event_ControlChange = true;

            //....
            DisplayStatusError(theStatus);
            LogStatusError(theStatus, 4, 5);
        }
        //=========================================================================================================================
        private string[] Select_Antenna_By_Port(int thePortNr)
        {
            //....
            string[] theStatus = { "", "" };

            //....
            switch (m_ATU_AntennaSelectionMethod.Value)
            {
                // With no selection method the port is switched at once and the antenna gets a
                // generic name: port 2 gives "ANT#2".
                case AntennaSelectionMethod.Enum.NONE:
                Set_HFAUTO_Port(thePortNr);
                m_ATU_Antenna = String.Format("ANT#{0}", thePortNr);
                // The band comes from m_Effective_Frequency, not from the antenna, in every case
                // of this switch that sets it.
                m_ATU_Band = Translate_Frequency_To_Band(m_Effective_Frequency);
                theStatus[0] = String.Format("Antenna Port={0} Selected Directly", thePortNr);
                break;

                case AntennaSelectionMethod.Enum.MANUAL:
                case AntennaSelectionMethod.Enum.AUTO:
                case AntennaSelectionMethod.Enum.HFAUTO:
                // Get_Antenna_Name returns an empty string when no configured antenna uses this
                // port.
                string theAntenna = Get_Antenna_Name(thePortNr);
                if (theAntenna == String.Empty)
                {
                    // An unassigned port is still switched to, and the ATU antenna becomes the
                    // empty string.
                    Set_HFAUTO_Port(thePortNr);
                    m_ATU_Antenna = theAntenna;
                    m_ATU_Band = Translate_Frequency_To_Band(m_Effective_Frequency);
                    theStatus[0] = String.Format("Port {0} Has No Antenna Assigned", thePortNr);
                }
                else
                {
                    if (Antenna_Is_Active(theAntenna))
                    {
                        m_ATU_Antenna = theAntenna;
                        m_ATU_Band = Translate_Frequency_To_Band(m_Effective_Frequency);
                        theStatus[0] = String.Format("Port {0} Selected Using Antenna {1}", thePortNr, theAntenna);


                        // Checking RB_MANUAL comes before the port switch; the radio button is
                        // checked only on this active-antenna path.
                        RB_MANUAL.Checked = true;


                        Set_HFAUTO_Port(thePortNr);
                    }
                    else
                    {
                        // An inactive antenna is recorded as the ATU antenna and its band updated,
                        // but Set_HFAUTO_Port is not called, so the port stays as it was.
                        theStatus[0] = String.Format("Antenna {0} Is NOT Active", theAntenna);
                        m_ATU_Antenna = theAntenna;
                        m_ATU_Band = Translate_Frequency_To_Band(m_Effective_Frequency);
                    }
                }
                break;

                case AntennaSelectionMethod.Enum.REMOTE:
                // In REMOTE mode nothing is changed and only the error text is set; a method value
                // not listed in this switch leaves both texts empty.
                theStatus[1] = String.Format("Cannot Do in Ant Sel Method={0}", m_ATU_AntennaSelectionMethod.Value, this.ToString());
                break;
            }

            //....
            return theStatus;
        }
        //=========================================================================================================================
        private bool Antenna_Is_Active(string theAntenna)
        {
            // Reads the antenna's entry in the ActiveAntennas section, accepting YES, TRUE or 1
            // for true and NO, FALSE or 0 for false, with false passed as the default.
            return Conv.StringToBoolean(Globals.ConfigFile.GetParameter(C_Section_ActiveAntennas, theAntenna), false, "YES,TRUE,1", "NO,FALSE,0");
        }
        //=========================================================================================================================
        private string Get_Antenna_Name(int theAntennaPort)
        {
            //.... 
            string theResult = "";

            //....   GET KEYS FROM ANTENNAS SECTION
            System.Collections.ArrayList theKeys = Globals.ConfigFile.GetKeys(C_Section_Antennas, @"[^;\s]+");

            //....
            foreach (string theAntenna in theKeys)
            {
                // A key whose value is not a number parses to the default 0, so such keys could
                // only ever match port 0, which the port buttons never request.
                int thePort = Conv.StringToInt32(Globals.ConfigFile.GetParameter(C_Section_Antennas, theAntenna), 0);
                // The first key in the order GetKeys returns wins; a second antenna on the same
                // port is never returned.
                if (thePort == theAntennaPort)
                {
                    theResult = theAntenna;
                    break;
                }
            }
            // An empty string means no key in the Antennas section maps to the requested port.
            return theResult;
        }

        #endregion

        #region .... SET POSITION CONTROLS

        //=========================================================================================================================
        private void B_SetFrequency_Click(object sender, EventArgs e)
        {
            //....
            string[] theStatus = { "", "" };
            // The frequency stays 0 and the memory type empty unless parsing and validation both
            // succeed.
            int theFrequency = 0;
            string theInput = T_SetValue.Text;
            string theType = "";

            //....
            if (int.TryParse(theInput, out theFrequency))
            {
                //.... VALIDATE FREQUENCY
                theStatus = Validate_Frequency_Value(theFrequency);
                // A memory lookup runs only when validation leaves the error text empty; otherwise
                // the validation status is reported as is.
                if (theStatus[1] == string.Empty)
                {
                    // CK_EXT_MEM picks the memory: checked uses the external memory, unchecked the
                    // internal one.
                    if (CK_EXT_MEM.Checked)
                    {
                        theType = "EXTERNAL";
                        theStatus = Set_Tuning_Solution_By_Frequency_External_Memory(theFrequency);
                    }
                    else
                    {
                        theType = "INTERNAL";
                        theStatus = Set_Tuning_Solution_By_Frequency_Internal_Memory(theFrequency);
                    }
                }

            }
            else
            {
                // int.TryParse also fails on decimals such as "14.2" and on values beyond the int
                // range, and both get the syntax error.
                if (String.Empty == theInput) theStatus[1] = "No Frequency Specified";
                else theStatus[1] = "Syntax Error in Frequency Specified";
            }

            //....
            string theFunction = String.Format("Move L/C to Freq {0} {1} Memory", theInput, theType);
            // The function text is built after the work, from the raw input: "14074" with
            // CK_EXT_MEM unchecked gives "Move L/C to Freq 14074 INTERNAL Memory".
            DisplayFunction(theFunction);
            LogMessage(theFunction, 3);
            LogFunction(theFunction, 3, true);

            //....
            DisplayStatusError(theStatus);
            // The status pair is split into its status and error strings for logging.
            LogStatusError(theStatus[0], theStatus[1], 4, 5);
        }

        #endregion
    }
}
