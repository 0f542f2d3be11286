namespace HFAUTO
{
    public partial class HFAUTO_APP : STD_APP.StdApp
    {
        private void InitializeComponent()
        {
            this.components =  new System.ComponentModel.Container();
            this.L_FirmwareVersion = new System.Windows.Forms.Label();
            this.L_Mode = new System.Windows.Forms.Label();
            this.B_Left = new System.Windows.Forms.Button();
            this.B_Select = new System.Windows.Forms.Button();
            this.B_Right = new System.Windows.Forms.Button();
            this.B_Minus = new System.Windows.Forms.Button();
            this.B_Plus = new System.Windows.Forms.Button();
            this.L_CAP = new System.Windows.Forms.Label();
            this.L_IND = new System.Windows.Forms.Label();
            this.L_SWR_Current = new System.Windows.Forms.Label();
            this.L_FREQ = new System.Windows.Forms.Label();
            this.L_ANT_NR = new System.Windows.Forms.Label();
            this.CB_SerialPort = new System.Windows.Forms.ComboBox();
            this.B_SETUP = new System.Windows.Forms.Button();
            this.B_BYPASS = new System.Windows.Forms.Button();
            this.B_MANUAL = new System.Windows.Forms.Button();
            this.B_AUTO = new System.Windows.Forms.Button();
            this.CB_SetupOptions = new System.Windows.Forms.ComboBox();
            this.B_ConnectDisconnect = new System.Windows.Forms.Button();
            this.CK_AUTO_CONN = new System.Windows.Forms.CheckBox();
            this.L_ErrorMessage = new System.Windows.Forms.Label();
            this.L_HEX_Response_1 = new System.Windows.Forms.Label();
            this.L_HEX_Command_1 = new System.Windows.Forms.Label();
            this.B_AUTO_ANTENNA = new System.Windows.Forms.Button();
            this.B_1 = new System.Windows.Forms.Button();
            this.B_2 = new System.Windows.Forms.Button();
            this.B_3 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.L_CAT_RX_FREQ = new System.Windows.Forms.Label();
            this.CK_CAT_RECV = new System.Windows.Forms.CheckBox();
            this.L_CAT_SRC = new System.Windows.Forms.Label();
            this.B_SetFrequency = new System.Windows.Forms.Button();
            this.B_SetCapacitor = new System.Windows.Forms.Button();
            this.B_SetInductor = new System.Windows.Forms.Button();
            this.B_EnableAutotuneResponse = new System.Windows.Forms.Button();
            this.CK_PWR_RANGE = new System.Windows.Forms.CheckBox();
            this.L_PWR_Peak = new System.Windows.Forms.Label();
            this.L_PWR_Maximum = new System.Windows.Forms.Label();
            this.CK_CAT_CTRL = new System.Windows.Forms.CheckBox();
            this.B_SYNC = new System.Windows.Forms.Button();
            this.B_STORE = new System.Windows.Forms.Button();
            this.L_ATU_ANTENNA = new System.Windows.Forms.Label();
            this.CK_AUTO_MODE = new System.Windows.Forms.CheckBox();
            this.T_SetValue = new System.Windows.Forms.TextBox();
            this.L_SetupOptions = new System.Windows.Forms.Label();
            this.G_Development = new System.Windows.Forms.GroupBox();
            this.L_EXT_MEM_FREQ_ERASE_THRESHOLD = new System.Windows.Forms.Label();
            this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD = new System.Windows.Forms.NumericUpDown();
            this.L_EFF_FREQ_CHG_THRESH = new System.Windows.Forms.Label();
            this.TW_GOTO_F_FREQ_THRESHOLD = new System.Windows.Forms.NumericUpDown();
            this.B_UDP_Show_Ignored_Packet = new System.Windows.Forms.Button();
            this.B_UDP_Generate_Packet = new System.Windows.Forms.Button();
            this.B_UDP_Show_Packet = new System.Windows.Forms.Button();
            this.CK_ShowDebug = new System.Windows.Forms.CheckBox();
            this.B_RECV_MESSAGE = new System.Windows.Forms.Button();
            this.B_RECV_BUFFER = new System.Windows.Forms.Button();
            this.B_RECV_DATA = new System.Windows.Forms.Button();
            this.CK_RECV_MESSAGES = new System.Windows.Forms.CheckBox();
            this.CK_RECV_BUFFER = new System.Windows.Forms.CheckBox();
            this.CK_RECV_DATA = new System.Windows.Forms.CheckBox();
            this.L_TIMEOUT_MOTION = new System.Windows.Forms.Label();
            this.TW_TIMEOUT_MOTION = new System.Windows.Forms.NumericUpDown();
            this.B_FindFrequency = new System.Windows.Forms.Button();
            this.CK_ControlPoll = new System.Windows.Forms.CheckBox();
            this.CK_DebugTrap = new System.Windows.Forms.CheckBox();
            this.B_StatusTimerOneShot = new System.Windows.Forms.Button();
            this.L_Value = new System.Windows.Forms.Label();
            this.L_LastCommand = new System.Windows.Forms.Label();
            this.CK_DisplayPoll = new System.Windows.Forms.CheckBox();
            this.L_TIMEOUT_SYNC = new System.Windows.Forms.Label();
            this.CK_StatusPoll = new System.Windows.Forms.CheckBox();
            this.TW_TIMEOUT_SYNC = new System.Windows.Forms.NumericUpDown();
            this.L_DELAY_POS_VERIFY = new System.Windows.Forms.Label();
            this.TW_DELAY_POS_VERIFY = new System.Windows.Forms.NumericUpDown();
            this.CK_CAT_SEND = new System.Windows.Forms.CheckBox();
            this.L_CommandHeader = new System.Windows.Forms.Label();
            this.L_ReplyType = new System.Windows.Forms.Label();
            this.L_TOL_C = new System.Windows.Forms.Label();
            this.L_CommandWheel = new System.Windows.Forms.Label();
            this.L_TOL_L = new System.Windows.Forms.Label();
            this.CK_DebugLog = new System.Windows.Forms.CheckBox();
            this.CK_DebugMsgs = new System.Windows.Forms.CheckBox();
            this.TW_TOL_C = new System.Windows.Forms.NumericUpDown();
            this.L_CommandFunction = new System.Windows.Forms.Label();
            this.TW_TOL_L = new System.Windows.Forms.NumericUpDown();
            this.L_ITER_VERIFY = new System.Windows.Forms.Label();
            this.L_DELAY_MSG_DISPLAY = new System.Windows.Forms.Label();
            this.L_DELAY_MOVE_LONG = new System.Windows.Forms.Label();
            this.L_DELAY_MOVE_SHORT = new System.Windows.Forms.Label();
            this.TW_DELAY_MSG_DISPLAY = new System.Windows.Forms.NumericUpDown();
            this.TW_ITER_VERIFY = new System.Windows.Forms.NumericUpDown();
            this.TW_DELAY_MOVE_LONG = new System.Windows.Forms.NumericUpDown();
            this.B_RequestTunerLimits = new System.Windows.Forms.Button();
            this.TW_DELAY_MOVE_SHORT = new System.Windows.Forms.NumericUpDown();
            this.B_RequestTunerCounts = new System.Windows.Forms.Button();
            this.B_DisplayTimerOneShot = new System.Windows.Forms.Button();
            this.CK_POLL_CURR = new System.Windows.Forms.CheckBox();
            this.L_ITER_ADJUST = new System.Windows.Forms.Label();
            this.CK_POLL_MAX = new System.Windows.Forms.CheckBox();
            this.CK_RECV_W = new System.Windows.Forms.CheckBox();
            this.CK_RECV_Y = new System.Windows.Forms.CheckBox();
            this.B_Y = new System.Windows.Forms.Button();
            this.TW_ITER_ADJUST = new System.Windows.Forms.NumericUpDown();
            this.B_W = new System.Windows.Forms.Button();
            this.L_HEX_Response_2 = new System.Windows.Forms.Label();
            this.L_HEX_Command_2 = new System.Windows.Forms.Label();
            this.L_FirmwareVersionRawValue = new System.Windows.Forms.Label();
            this.B_AbortMove = new System.Windows.Forms.Button();
            this.L_ATU_BAND = new System.Windows.Forms.Label();
            this.L_PWR_Current = new System.Windows.Forms.Label();
            this.L_Setup_AutoStore = new System.Windows.Forms.Label();
            this.L_Setup_BacklightOption = new System.Windows.Forms.Label();
            this.L_Setup_StepperMotorSpeed = new System.Windows.Forms.Label();
            this.L_Setup_Last_SWR_Display = new System.Windows.Forms.Label();
            this.L_Setup_Last_PWR_Display = new System.Windows.Forms.Label();
            this.L_Setup_AutomaticAntennaSwitching = new System.Windows.Forms.Label();
            this.L_Setup_DelayTune_SWR = new System.Windows.Forms.Label();
            this.L_Setup_RetuneDelay = new System.Windows.Forms.Label();
            this.L_Setup_PowerUpAntenna = new System.Windows.Forms.Label();
            this.L_Setup_PowerRange = new System.Windows.Forms.Label();
            this.L_Setup_MARS_FreqAdjust = new System.Windows.Forms.Label();
            this.L_Setup_PowerUpMode = new System.Windows.Forms.Label();
            this.L_Setup_SWR_TuneLevel = new System.Windows.Forms.Label();
            this.L_Status_Move_L = new System.Windows.Forms.Label();
            this.L_Status_Move_C = new System.Windows.Forms.Label();
            this.L_Status_RF = new System.Windows.Forms.Label();
            this.L_Async_Messages = new System.Windows.Forms.Label();
            this.L_Status_Store = new System.Windows.Forms.Label();
            this.L_Status_Move_F = new System.Windows.Forms.Label();
            this.L_Status_AutoTune = new System.Windows.Forms.Label();
            this.L_Status_SetupOption = new System.Windows.Forms.Label();
            this.L_Status_ReplyMode = new System.Windows.Forms.Label();
            this.L_CAP_CurrentValue_8 = new System.Windows.Forms.Label();
            this.L_CAP_MaximumValue_8 = new System.Windows.Forms.Label();
            this.L_CAP_MinimumValue_8 = new System.Windows.Forms.Label();
            this.L_CAP_CurrentCount = new System.Windows.Forms.Label();
            this.L_CAP_CurrentValue = new System.Windows.Forms.Label();
            this.L_CAP_MaximumValue = new System.Windows.Forms.Label();
            this.L_CAP_MinimumValue = new System.Windows.Forms.Label();
            this.L_IND_CurrentCount_16 = new System.Windows.Forms.Label();
            this.L_IND_MaximumCount_16 = new System.Windows.Forms.Label();
            this.L_IND_MinimumCount_16 = new System.Windows.Forms.Label();
            this.L_IND_CurrentCount = new System.Windows.Forms.Label();
            this.L_IND_MaximumCount = new System.Windows.Forms.Label();
            this.L_IND_MinimumCount = new System.Windows.Forms.Label();
            this.L_Message0 = new System.Windows.Forms.Label();
            this.L_Message1 = new System.Windows.Forms.Label();
            this.L_Message3 = new System.Windows.Forms.Label();
            this.L_ATU_SETUP = new System.Windows.Forms.Label();
            this.L_ATU_STATUS = new System.Windows.Forms.Label();
            this.L_CAP_STATUS = new System.Windows.Forms.Label();
            this.L_IND_STATUS = new System.Windows.Forms.Label();
            this.CK_EXT_MEM = new System.Windows.Forms.CheckBox();
            this.L_RCS_ANT = new System.Windows.Forms.Label();
            this.L_RCS_AntennaSelectionMethod = new System.Windows.Forms.Label();
            this.L_ANT_SW_AVAILABLE = new System.Windows.Forms.Label();
            this.L_ATU_AVAILABLE = new System.Windows.Forms.Label();
            this.B_ERASE = new System.Windows.Forms.Button();
            this.B_ADJUST = new System.Windows.Forms.Button();
            this.B_SAVE = new System.Windows.Forms.Button();
            this.CK_AUTO_SAVE = new System.Windows.Forms.CheckBox();
            this.L_CAT_TX_FREQ = new System.Windows.Forms.Label();
            this.L_RCS_BAND = new System.Windows.Forms.Label();
            this.G_AntennaSelection = new System.Windows.Forms.GroupBox();
            this.RB_NONE = new System.Windows.Forms.RadioButton();
            this.RB_HFAUTO = new System.Windows.Forms.RadioButton();
            this.RB_MANUAL = new System.Windows.Forms.RadioButton();
            this.RB_AUTO = new System.Windows.Forms.RadioButton();
            this.RB_REMOTE = new System.Windows.Forms.RadioButton();
            this.G_AntennaDisplay = new System.Windows.Forms.GroupBox();
            this.RB_BEST = new System.Windows.Forms.RadioButton();
            this.RB_ALL = new System.Windows.Forms.RadioButton();
            this.L_AvailableAntennas = new System.Windows.Forms.Label();
            this.CK_HFAUTO_FREQ = new System.Windows.Forms.CheckBox();
            this.CK_CAT_BYPASS = new System.Windows.Forms.CheckBox();
            this.L_FirmwareComment = new System.Windows.Forms.Label();
            this.TW_SWR_TUNING_LIMIT = new System.Windows.Forms.NumericUpDown();
            this.TW_SWR_CHANGE_THRESHOLD = new System.Windows.Forms.NumericUpDown();
            this.CB_UserLevel = new System.Windows.Forms.ComboBox();
            this.TW_FrequencyThreshold = new System.Windows.Forms.NumericUpDown();
            this.TW_SWR_ALERT_LIMIT = new System.Windows.Forms.NumericUpDown();
            this.B_SETUP2 = new System.Windows.Forms.Button();
            this.L_ANTENNA_SELECTION_OPTIONS = new System.Windows.Forms.Label();
            this.B_SWR = new System.Windows.Forms.Button();
            this.B_CLEAR_ALL = new System.Windows.Forms.Button();
            this.B_SET_ALL = new System.Windows.Forms.Button();
            this.B_SAVE_ALL = new System.Windows.Forms.Button();
            this.TW_CAT_Timeout = new System.Windows.Forms.NumericUpDown();
            this.L_Setup_SWR_or_TX = new System.Windows.Forms.Label();
            this.CK_DEV_INFO = new System.Windows.Forms.CheckBox();
            this.L_AUTO_ANT_SELECTION = new System.Windows.Forms.Label();
            this.L_160 = new System.Windows.Forms.Label();
            this.L_80 = new System.Windows.Forms.Label();
            this.L_60 = new System.Windows.Forms.Label();
            this.L_40 = new System.Windows.Forms.Label();
            this.L_30 = new System.Windows.Forms.Label();
            this.L_20 = new System.Windows.Forms.Label();
            this.L_6 = new System.Windows.Forms.Label();
            this.L_10 = new System.Windows.Forms.Label();
            this.L_12 = new System.Windows.Forms.Label();
            this.L_15 = new System.Windows.Forms.Label();
            this.L_17 = new System.Windows.Forms.Label();
            this.CB_Weather = new System.Windows.Forms.ComboBox();
            this.L_Weather = new System.Windows.Forms.Label();
            this.L_Event_Status = new System.Windows.Forms.Label();
            this.L_Event_Control = new System.Windows.Forms.Label();
            this.L_Event_Frequency = new System.Windows.Forms.Label();
            this.L_Event_AntennaDisplay = new System.Windows.Forms.Label();
            this.L_Moving_Frequency = new System.Windows.Forms.Label();
            this.L_Heading_Status = new System.Windows.Forms.Label();
            this.L_Moving_Inductor = new System.Windows.Forms.Label();
            this.L_Moving_Capacitor = new System.Windows.Forms.Label();
            this.L_Heading_Event = new System.Windows.Forms.Label();
            this.L_Status_RCS = new System.Windows.Forms.Label();
            this.L_Status_ATU = new System.Windows.Forms.Label();
            this.L_Event_Autotune_Done = new System.Windows.Forms.Label();
            this.L_TuningSolution = new System.Windows.Forms.Label();
            this.L_BandItem = new System.Windows.Forms.Label();
            this.CK_ALWAYS_ON_TOP = new System.Windows.Forms.CheckBox();
            this.B_CAT_CTRL = new System.Windows.Forms.Button();
            this.L_PWR_Average = new System.Windows.Forms.Label();
            this.L_SWR_Average = new System.Windows.Forms.Label();
            this.TW_Average_Time_Constant = new System.Windows.Forms.NumericUpDown();
            this.L_SWR_TuneLevel = new System.Windows.Forms.Label();
            this.L_SWR_WarningLevel = new System.Windows.Forms.Label();
            this.TW_CAT_Delay = new System.Windows.Forms.NumericUpDown();
            this.G_Radio = new System.Windows.Forms.GroupBox();
            this.RB_Radio_4 = new System.Windows.Forms.RadioButton();
            this.RB_Radio_3 = new System.Windows.Forms.RadioButton();
            this.RB_Radio_ALL = new System.Windows.Forms.RadioButton();
            this.RB_Radio_Active = new System.Windows.Forms.RadioButton();
            this.RB_Radio_Focus = new System.Windows.Forms.RadioButton();
            this.RB_Radio_2 = new System.Windows.Forms.RadioButton();
            this.RB_Radio_1 = new System.Windows.Forms.RadioButton();
            this.TW_AUTO_SWR_TUNING_LIMIT = new System.Windows.Forms.NumericUpDown();
            this.CK_AUTO_SYNC = new System.Windows.Forms.CheckBox();
            this.L_COMM_STATUS = new System.Windows.Forms.Label();
            this.P_PWR_GRID = new System.Windows.Forms.Panel();
            this.L_PWR_GRID = new System.Windows.Forms.Label();
            this.P_PWR_GRAPH = new System.Windows.Forms.Panel();
            this.TB_Bar_Graph_Length = new System.Windows.Forms.TextBox();
            this.P_SWR_GRID = new System.Windows.Forms.Panel();
            this.L_SWR_GRID = new System.Windows.Forms.Label();
            this.P_SWR_GRAPH = new System.Windows.Forms.Panel();
            this.B_STBY_OPER = new System.Windows.Forms.Button();
            this.L_AMP_PTT = new System.Windows.Forms.Label();
            this.TW_AUTO_SWR_FREQ_LIMIT = new System.Windows.Forms.NumericUpDown();
            this.L_DebuggingInfo = new System.Windows.Forms.Label();
            this.L_Test_Key = new System.Windows.Forms.Label();
            this.L_Test_Section = new System.Windows.Forms.Label();
            this.T_Test_Section = new System.Windows.Forms.TextBox();
            this.T_Test_Key = new System.Windows.Forms.TextBox();
            this.CKLB_AvailableAntennas = new System.Windows.Forms.CheckedListBox();
            this.B_Antennas = new System.Windows.Forms.Button();
            this.CK_AUTO_SWR = new System.Windows.Forms.CheckBox();
            this.CB_Test_Function = new System.Windows.Forms.ComboBox();
            this.T_Test_Value = new System.Windows.Forms.TextBox();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.L_SWR_TUNING_LIMIT = new System.Windows.Forms.Label();
            this.L_SWR_CHANGE_THRESHOLD = new System.Windows.Forms.Label();
            this.L_UserLevel = new System.Windows.Forms.Label();
            this.L_FrequencyThreshold = new System.Windows.Forms.Label();
            this.L_SWR_WARN_LIMIT = new System.Windows.Forms.Label();
            this.L_Message2 = new System.Windows.Forms.Label();
            this.L_CAT_Timeout = new System.Windows.Forms.Label();
            this.L_Average_Time_Constant = new System.Windows.Forms.Label();
            this.L_CAT_Delay = new System.Windows.Forms.Label();
            this.L_AUTO_SWR_TUNING_LIMIT = new System.Windows.Forms.Label();
            this.L_Test_Value = new System.Windows.Forms.Label();
            this.L_Test_Function = new System.Windows.Forms.Label();
            this.L_UDP_RX = new System.Windows.Forms.Label();
            this.L_UDP_TX = new System.Windows.Forms.Label();
            this.L_SerialPort = new System.Windows.Forms.Label();
            this.L_AUTO_SWR_FREQ_DELTA = new System.Windows.Forms.Label();
            this.L_Testing = new System.Windows.Forms.Label();
            this.L_AUTO_SWR_FREQ_CHANGE = new System.Windows.Forms.Label();
            this.L_AUTO_SWR_POWER_STATUS = new System.Windows.Forms.Label();
            this.L_AUTO_SWR_STATUS = new System.Windows.Forms.Label();
            this.CK_LinearDisplay = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.TW_SIZE)).BeginInit();
            this.G_Development.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_GOTO_F_FREQ_THRESHOLD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_TIMEOUT_MOTION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_TIMEOUT_SYNC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_DELAY_POS_VERIFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_TOL_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_TOL_L)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_DELAY_MSG_DISPLAY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_ITER_VERIFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_DELAY_MOVE_LONG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_DELAY_MOVE_SHORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_ITER_ADJUST)).BeginInit();
            this.G_AntennaSelection.SuspendLayout();
            this.G_AntennaDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TW_SWR_TUNING_LIMIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_SWR_CHANGE_THRESHOLD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_FrequencyThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_SWR_ALERT_LIMIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_CAT_Timeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_Average_Time_Constant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TW_CAT_Delay)).BeginInit();
            this.G_Radio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TW_AUTO_SWR_TUNING_LIMIT)).BeginInit();
            this.P_PWR_GRID.SuspendLayout();
            this.P_PWR_GRAPH.SuspendLayout();
            this.P_SWR_GRID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TW_AUTO_SWR_FREQ_LIMIT)).BeginInit();
            this.SuspendLayout();
            // 
            // TW_SIZE
            // 
            this.toolTip_STD_APP_1.SetToolTip(this.TW_SIZE, "Select Size of Form\r\nRight Click Select Number of Sizes");
            this.toolTip_STD_APP_2.SetToolTip(this.TW_SIZE, "Number of Sizes Configurable in Configuration File");
            // 
            // B_SIZE
            // 
            this.toolTip_STD_APP_1.SetToolTip(this.B_SIZE, "Left Click:    SAVE Size and Location of Form\r\nRight Click: TOGGLE Scroll Bars" +
                    " ON/OFF\r\nShift + Left Click:   SET Size Specific Location\r\nCTRL + Left Clic" +
                    "k:  CLEAR Size Specific Location\r\n");
            this.toolTip_STD_APP_2.SetToolTip(this.B_SIZE, "Left Click:    SAVE Size and Location of Form\r\nRight Click: TOGGLE Scroll Bars" +
                    " ON/OFF\r\nShift + Left Click:   SET Size Specific Location\r\nCTRL + Left Clic" +
                    "k:  CLEAR Size Specific Location\r\n");
            // 
            // L_FirmwareVersion
            // 
            this.L_FirmwareVersion.AutoSize = true;
            this.L_FirmwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_FirmwareVersion.Location = new System.Drawing.Point(0, 170);
            this.L_FirmwareVersion.Name = "L_FirmwareVersion";
            this.L_FirmwareVersion.Size = new System.Drawing.Size(59, 13);
            this.L_FirmwareVersion.TabIndex = 21;
            this.L_FirmwareVersion.Tag = "PRI";
            this.L_FirmwareVersion.Text = "F/W vn.nn";
            this.toolTip1.SetToolTip(this.L_FirmwareVersion, "Displays HFAUTO Firmware Version");
            this.toolTip2.SetToolTip(this.L_FirmwareVersion, "Right Click Hides / Shows Debug Information");
            this.L_FirmwareVersion.MouseUp += new System.Windows.Forms.MouseEventHandler(this.L_Firmware_MouseUp);
            // 
            // L_Mode
            // 
            this.L_Mode.AutoSize = true;
            this.L_Mode.BackColor = System.Drawing.SystemColors.Control;
            this.L_Mode.Font = new System.Drawing.Font("Consolas", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Mode.Location = new System.Drawing.Point(1, 269);
            this.L_Mode.Name = "L_Mode";
            this.L_Mode.Size = new System.Drawing.Size(50, 22);
            this.L_Mode.TabIndex = 31;
            this.L_Mode.Tag = "SEC";
            this.L_Mode.Text = "MODE";
            this.toolTip1.SetToolTip(this.L_Mode, "HF-AUTO Operating Mode");
            // 
            // B_Left
            // 
            this.B_Left.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_Left.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Left.Location = new System.Drawing.Point(132, 350);
            this.B_Left.Name = "B_Left";
            this.B_Left.Size = new System.Drawing.Size(35, 23);
            this.B_Left.TabIndex = 55;
            this.B_Left.Tag = "SEC";
            this.B_Left.Text = "<<";
            this.toolTip1.SetToolTip(this.B_Left, "Press the LEFT Button on HF-AUTO");
            this.B_Left.UseVisualStyleBackColor = true;
            this.B_Left.Click += new System.EventHandler(this.B_Left_Click);
            // 
            // B_Select
            // 
            this.B_Select.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_Select.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Select.Location = new System.Drawing.Point(69, 350);
            this.B_Select.Name = "B_Select";
            this.B_Select.Size = new System.Drawing.Size(61, 23);
            this.B_Select.TabIndex = 56;
            this.B_Select.Tag = "SEC";
            this.B_Select.Text = "Select";
            this.toolTip1.SetToolTip(this.B_Select, "Press the SELECT Button on HF-AUTO");
            this.toolTip2.SetToolTip(this.B_Select, "This is infact the WHEEL or KNOB");
            this.B_Select.UseVisualStyleBackColor = true;
            this.B_Select.Click += new System.EventHandler(this.B_Select_Click);
            // 
            // B_Right
            // 
            this.B_Right.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_Right.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Right.Location = new System.Drawing.Point(212, 350);
            this.B_Right.Name = "B_Right";
            this.B_Right.Size = new System.Drawing.Size(35, 23);
            this.B_Right.TabIndex = 57;
            this.B_Right.Tag = "SEC";
            this.B_Right.Text = ">>";
            this.toolTip1.SetToolTip(this.B_Right, "Press the RIGHT Button on HF-AUTO");
            this.B_Right.UseVisualStyleBackColor = true;
            this.B_Right.Click += new System.EventHandler(this.B_Right_Click);
            // 
            // B_Minus
            // 
            this.B_Minus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_Minus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Minus.Location = new System.Drawing.Point(169, 350);
            this.B_Minus.Name = "B_Minus";
            this.B_Minus.Size = new System.Drawing.Size(20, 23);
            this.B_Minus.TabIndex = 60;
            this.B_Minus.Tag = "SEC";
            this.B_Minus.Text = "-";
            this.toolTip1.SetToolTip(this.B_Minus, "Turn Wheel Knob to Decrease Value");
            this.toolTip2.SetToolTip(this.B_Minus, "Rate of Changes Increases with Press Duration");
            this.B_Minus.UseVisualStyleBackColor = true;
            this.B_Minus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.B_Minus_MouseDown);
            this.B_Minus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.B_Minus_MouseUp);
            // 
            // B_Plus
            // 
            this.B_Plus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_Plus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Plus.Location = new System.Drawing.Point(190, 350);
            this.B_Plus.Name = "B_Plus";
            this.B_Plus.Size = new System.Drawing.Size(20, 23);
            this.B_Plus.TabIndex = 61;
            this.B_Plus.Tag = "SEC";
            this.B_Plus.Text = "+";
            this.toolTip1.SetToolTip(this.B_Plus, "Turn Wheel Knob to Increase Value");
            this.toolTip2.SetToolTip(this.B_Plus, "Rate of Changes Increases with Press Duration");
            this.B_Plus.UseVisualStyleBackColor = true;
            this.B_Plus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.B_Plus_MouseDown);
            this.B_Plus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.B_Plus_MouseUp);
            // 
            // L_CAP
            // 
            this.L_CAP.AutoSize = true;
            this.L_CAP.BackColor = System.Drawing.SystemColors.Control;
            this.L_CAP.Font = new System.Drawing.Font("Consolas", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_CAP.Location = new System.Drawing.Point(1, 308);
            this.L_CAP.Name = "L_CAP";
            this.L_CAP.Size = new System.Drawing.Size(60, 22);
            this.L_CAP.TabIndex = 33;
            this.L_CAP.Tag = "SEC";
            this.L_CAP.Text = "C=NNN";
            this.toolTip1.SetToolTip(this.L_CAP, "Capacitor C Setting, \r\nSelected for Adjustment when RED\r\nLEFT CLICK: Select C\r\nM" +
                    "OUSE WHEEL: Adjust UP or DOWN");
            this.toolTip2.SetToolTip(this.L_CAP, "Typical Range 50 - 200");
            this.L_CAP.Click += new System.EventHandler(this.L_CAP_Click);
            // 
            // L_IND
            // 
            this.L_IND.AutoSize = true;
            this.L_IND.BackColor = System.Drawing.SystemColors.Control;
            this.L_IND.Font = new System.Drawing.Font("Consolas", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_IND.Location = new System.Drawing.Point(66, 308);
            this.L_IND.Name = "L_IND";
            this.L_IND.Size = new System.Drawing.Size(60, 22);
            this.L_IND.TabIndex = 35;
            this.L_IND.Tag = "SEC";
            this.L_IND.Text = "L=NNN";
            this.toolTip1.SetToolTip(this.L_IND, "Inductor L Setting, \r\nSelected for Adjustment when RED\r\nLEFT CLICK: Select CL\r\nMO" +
                    "USE WHEEL: Adjust UP or DOWN");
            this.toolTip2.SetToolTip(this.L_IND, "Typical Range 140 - 580");
            this.L_IND.Click += new System.EventHandler(this.L_IND_Click);
            // 
            // L_SWR_Current
            // 
            this.L_SWR_Current.AutoSize = true;
            this.L_SWR_Current.BackColor = System.Drawing.SystemColors.Control;
            this.L_SWR_Current.Font = new System.Drawing.Font("Consolas", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_SWR_Current.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.L_SWR_Current.Location = new System.Drawing.Point(259, 308);
            this.L_SWR_Current.Name = "L_SWR_Current";
            this.L_SWR_Current.Size = new System.Drawing.Size(100, 22);
            this.L_SWR_Current.TabIndex = 39;
            this.L_SWR_Current.Tag = "SEC";
            this.L_SWR_Current.Text = "SWR= N.NN";
            this.toolTip1.SetToolTip(this.L_SWR_Current, "HF-AUTO Current SWR Reading\r\nWHITE on GREEN: Value Below HF-AUTO SWR Tune Level" +
                    "\r\nRED on YELLOW: Value Exceeds HF-AUTO SWR Tune Level\r\nWHITE on RED: Value Ex" +
                    "ceeds SWR Warn Level");
            this.toolTip2.SetToolTip(this.L_SWR_Current, "Persistent or NOT Depending on\r\nHF-AUTO Setup: Last SWR Display ON or OFF");
            // 
            // L_FREQ
            // 
            this.L_FREQ.AutoSize = true;
            this.L_FREQ.BackColor = System.Drawing.SystemColors.Control;
            this.L_FREQ.Font = new System.Drawing.Font("Consolas", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_FREQ.Location = new System.Drawing.Point(66, 288);
            this.L_FREQ.Name = "L_FREQ";
            this.L_FREQ.Size = new System.Drawing.Size(90, 22);
            this.L_FREQ.TabIndex = 34;
            this.L_FREQ.Tag = "SEC";
            this.L_FREQ.Text = "F=NN,NNN";
            this.toolTip1.SetToolTip(this.L_FREQ, "Transmit Frequency Measured by HF-AUTO");
            this.toolTip2.SetToolTip(this.L_FREQ, "Only Appears After a Transmission has been Made");
            // 
            // L_ANT_NR
            // 
            this.L_ANT_NR.AutoSize = true;
            this.L_ANT_NR.BackColor = System.Drawing.SystemColors.Control;
            this.L_ANT_NR.Font = new System.Drawing.Font("Consolas", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_ANT_NR.Location = new System.Drawing.Point(1, 288);
            this.L_ANT_NR.Name = "L_ANT_NR";
            this.L_ANT_NR.Size = new System.Drawing.Size(70, 22);
            this.L_ANT_NR.TabIndex = 32;
            this.L_ANT_NR.Tag = "SEC";
            this.L_ANT_NR.Text = "ANT#=N";
            this.toolTip1.SetToolTip(this.L_ANT_NR, "HF-AUTO Antenna Port Selection");
            this.toolTip2.SetToolTip(this.L_ANT_NR, "Use Antenna Button, or 1, 2, 3 Button");
            // 
            // CB_SerialPort
            // 
            this.CB_SerialPort.FormattingEnabled = true;
            this.CB_SerialPort.Location = new System.Drawing.Point(170, 404);
            this.CB_SerialPort.Name = "CB_SerialPort";
            this.CB_SerialPort.Size = new System.Drawing.Size(78, 21);
            this.CB_SerialPort.TabIndex = 63;
            this.CB_SerialPort.Tag = "SEC";
            this.toolTip1.SetToolTip(this.CB_SerialPort, "List of Available COM Ports");
            this.toolTip2.SetToolTip(this.CB_SerialPort, "Preset to Previously Used Value on Application Startup");
            this.CB_SerialPort.TextChanged += new System.EventHandler(this.CB_SerialPort_TextChanged);
            // 
            // B_SETUP
            // 
            this.B_SETUP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_SETUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_SETUP.Location = new System.Drawing.Point(75, 50);
            this.B_SETUP.Name = "B_SETUP";
            this.B_SETUP.Size = new System.Drawing.Size(73, 25);
            this.B_SETUP.TabIndex = 9;
            this.B_SETUP.Tag = "PRI";
            this.B_SETUP.Text = "Setup";
            this.toolTip1.SetToolTip(this.B_SETUP, "Select HF-AUTO SETUP Mode");
            this.toolTip2.SetToolTip(this.B_SETUP, "ComboBox Contains Setup Options");
            this.B_SETUP.UseVisualStyleBackColor = true;
            this.B_SETUP.Click += new System.EventHandler(this.B_SETUP_Click);
            // 
            // B_BYPASS
            // 
            this.B_BYPASS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_BYPASS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_BYPASS.Location = new System.Drawing.Point(75, 26);
            this.B_BYPASS.Name = "B_BYPASS";
            this.B_BYPASS.Size = new System.Drawing.Size(73, 25);
            this.B_BYPASS.TabIndex = 7;
            this.B_BYPASS.Tag = "PRI";
            this.B_BYPASS.Text = "Bypass";
            this.toolTip1.SetToolTip(this.B_BYPASS, "Select BYPASS Operating Mode");
            this.toolTip2.SetToolTip(this.B_BYPASS, "RF passes through HF-AUTO without tuning elements involved");
            this.B_BYPASS.UseVisualStyleBackColor = true;
            this.B_BYPASS.Click += new System.EventHandler(this.B_BYPASS_Click);
            // 
            // B_MANUAL
            // 
            this.B_MANUAL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_MANUAL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_MANUAL.Location = new System.Drawing.Point(0, 26);
            this.B_MANUAL.Name = "B_MANUAL";
            this.B_MANUAL.Size = new System.Drawing.Size(73, 25);
            this.B_MANUAL.TabIndex = 6;
            this.B_MANUAL.Tag = "PRI";
            this.B_MANUAL.Text = "Manual";
            this.toolTip1.SetToolTip(this.B_MANUAL, "Select MANUAL Operating Mode");
            this.toolTip2.SetToolTip(this.B_MANUAL, "Manual Tuning of Capacitor C and Inductor L");
            this.B_MANUAL.UseVisualStyleBackColor = true;
            this.B_MANUAL.Click += new System.EventHandler(this.B_MANUAL_Click);
            // 
            // B_AUTO
            // 
            this.B_AUTO.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_AUTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_AUTO.Location = new System.Drawing.Point(0, 50);
            this.B_AUTO.Name = "B_AUTO";
            this.B_AUTO.Size = new System.Drawing.Size(73, 25);
            this.B_AUTO.TabIndex = 8;
            this.B_AUTO.Tag = "PRI";
            this.B_AUTO.Text = "Auto";
            this.toolTip1.SetToolTip(this.B_AUTO, "Select AUTO Operating Mode");
            this.toolTip2.SetToolTip(this.B_AUTO, "AutomaticTuning of Capacitor C and Inductor L");
            this.B_AUTO.UseVisualStyleBackColor = true;
            this.B_AUTO.Click += new System.EventHandler(this.B_AUTO_Click);
            // 
            // CB_SetupOptions
            // 
            this.CB_SetupOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_SetupOptions.FormattingEnabled = true;
            this.CB_SetupOptions.Location = new System.Drawing.Point(7, 401);
            this.CB_SetupOptions.Name = "CB_SetupOptions";
            this.CB_SetupOptions.Size = new System.Drawing.Size(160, 24);
            this.CB_SetupOptions.TabIndex = 66;
            this.CB_SetupOptions.Tag = "SEC";
            this.toolTip1.SetToolTip(this.CB_SetupOptions, "List of HFAUTO SETUP Mode Options");
            this.toolTip2.SetToolTip(this.CB_SetupOptions, "Select an Option to Set It");
            this.CB_SetupOptions.TextChanged += new System.EventHandler(this.CB_SetupOptions_TextChanged);
            // 
            // B_ConnectDisconnect
            // 
            this.B_ConnectDisconnect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_ConnectDisconnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_ConnectDisconnect.Location = new System.Drawing.Point(169, 381);
            this.B_ConnectDisconnect.Name = "B_ConnectDisconnect";
            this.B_ConnectDisconnect.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.B_ConnectDisconnect.Size = new System.Drawing.Size(97, 23);
            this.B_ConnectDisconnect.TabIndex = 65;
            this.B_ConnectDisconnect.Tag = "SEC";
            this.B_ConnectDisconnect.Text = "Disconnected";
            this.toolTip1.SetToolTip(this.B_ConnectDisconnect, "Open / Close Serial Port Connection");
            this.toolTip2.SetToolTip(this.B_ConnectDisconnect, "Button Color RED indicates Currently Connected");
            this.B_ConnectDisconnect.UseVisualStyleBackColor = true;
            this.B_ConnectDisconnect.Click += new System.EventHandler(this.B_ConnectDisconnect_Click);
            // 
            // CK_AUTO_CONN
            // 
            this.CK_AUTO_CONN.AutoSize = true;
            this.CK_AUTO_CONN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CK_AUTO_CONN.Location = new System.Drawing.Point(252, 407);
            this.CK_AUTO_CONN.Name = "CK_AUTO_CONN";
            this.CK_AUTO_CONN.Size = new System.Drawing.Size(85, 17);
            this.CK_AUTO_CONN.TabIndex = 64;
            this.CK_AUTO_CONN.Tag = "SEC";
            this.CK_AUTO_CONN.Text = "Auto Conn";
            this.toolTip1.SetToolTip(this.CK_AUTO_CONN, "Automatically Start Serial Port");
            this.toolTip2.SetToolTip(this.CK_AUTO_CONN, "Get Previous Port Name from Configuration File");
            this.CK_AUTO_CONN.UseVisualStyleBackColor = true;
            this.CK_AUTO_CONN.CheckedChanged += new System.EventHandler(this.CK_AUTO_COM_CheckedChanged);
            // 
            // L_ErrorMessage
            // 
            this.L_ErrorMessage.AutoSize = true;
            this.L_ErrorMessage.BackColor = System.Drawing.SystemColors.Control;
            this.L_ErrorMessage.Font = new System.Drawing.Font("Consolas", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_ErrorMessage.ForeColor = System.Drawing.Color.Red;
            this.L_ErrorMessage.Location = new System.Drawing.Point(1, 250);
            this.L_ErrorMessage.Name = "L_ErrorMessage";
            this.L_ErrorMessage.Size = new System.Drawing.Size(60, 22);
            this.L_ErrorMessage.TabIndex = 30;
            this.L_ErrorMessage.Tag = "SEC";
            this.L_ErrorMessage.Text = "ERROR";
            this.toolTip1.SetToolTip(this.L_ErrorMessage, "Error Message");
            this.toolTip2.SetToolTip(this.L_ErrorMessage, "Displays ONLY if an Error Occurred");
            // 
            // L_HEX_Response_1
            // 
            this.L_HEX_Response_1.AutoSize = true;
            this.L_HEX_Response_1.Font = new System.Drawing.Font("Consolas", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_HEX_Response_1.Location = new System.Drawing.Point(6, 208);
            this.L_HEX_Response_1.Name = "L_HEX_Response_1";
            this.L_HEX_Response_1.Size = new System.Drawing.Size(120, 18);
            this.L_HEX_Response_1.TabIndex = 24;
            this.L_HEX_Response_1.Tag = "DEV";
            this.L_HEX_Response_1.Text = "HEX Response 1";
            this.toolTip_STD_APP_1.SetToolTip(this.L_HEX_Response_1, "HEX Display of Response W");
            this.toolTip_STD_APP_2.SetToolTip(this.L_HEX_Response_1, "Normally Hidden, Click to Show/Hide");
            // 
            // L_HEX_Command_1
            // 
            this.L_HEX_Command_1.AutoSize = true;
            this.L_HEX_Command_1.Font = new System.Drawing.Font("Consolas", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_HEX_Command_1.Location = new System.Drawing.Point(6, 176);
            this.L_HEX_Command_1.Name = "L_HEX_Command_1";
            this.L_HEX_Command_1.Size = new System.Drawing.Size(112, 18);
            this.L_HEX_Command_1.TabIndex = 22;
            this.L_HEX_Command_1.Tag = "DEV";
            this.L_HEX_Command_1.Text = "HEX Command 1";
            this.toolTip_STD_APP_1.SetToolTip(this.L_HEX_Command_1, "HEX Display of Command 1");
            this.toolTip_STD_APP_2.SetToolTip(this.L_HEX_Command_1, "Normally Hidden, Click to Show/Hide");
            // 
            // B_AUTO_ANTENNA
            // 
            this.B_AUTO_ANTENNA.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_AUTO_ANTENNA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_AUTO_ANTENNA.Location = new System.Drawing.Point(150, 26);
            this.B_AUTO_ANTENNA.Name = "B_AUTO_ANTENNA";
            this.B_AUTO_ANTENNA.Size = new System.Drawing.Size(57, 25);
            this.B_AUTO_ANTENNA.TabIndex = 10;
            this.B_AUTO_ANTENNA.Tag = "PRI";
            this.B_AUTO_ANTENNA.Text = "HFA";
            this.toolTip1.SetToolTip(this.B_AUTO_ANTENNA, "Toggle HFAUTO Internal Setup Option ON /OFF\r\nAutomatic Antenna Selection by Band" +
                    "\r\n");
            this.B_AUTO_ANTENNA.UseVisualStyleBackColor = true;
            this.B_AUTO_ANTENNA.Click += new System.EventHandler(this.B_AUTO_ANTENNA_Click);
            // 
            // B_1
            // 
            this.B_1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_1.Location = new System.Drawing.Point(150, 50);
            this.B_1.Name = "B_1";
            this.B_1.Size = new System.Drawing.Size(29, 25);
            this.B_1.TabIndex = 11;
            this.B_1.Tag = "PRI";
            this.B_1.Text = "1";
            this.toolTip1.SetToolTip(this.B_1, "Select Antenna Port 1");
            this.toolTip2.SetToolTip(this.B_1, "Antenna Port is the Output Coax Connector \r\non the Rear Panel");
            this.B_1.UseVisualStyleBackColor = true;
            this.B_1.Click += new System.EventHandler(this.B_1_Click);
            // 
            // B_2
            // 
            this.B_2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_2.Location = new System.Drawing.Point(178, 50);
            this.B_2.Name = "B_2";
            this.B_2.Size = new System.Drawing.Size(29, 25);
            this.B_2.TabIndex = 12;
            this.B_2.Tag = "PRI";
            this.B_2.Text = "2";
            this.toolTip1.SetToolTip(this.B_2, "Select Antenna Port 2");
            this.toolTip2.SetToolTip(this.B_2, "Antenna Port is the Output Coax Connector \r\non the Rear Panel");
            this.B_2.UseVisualStyleBackColor = true;
            this.B_2.Click += new System.EventHandler(this.B_2_Click);
            // 
            // B_3
            // 
            this.B_3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_3.Location = new System.Drawing.Point(206, 50);
            this.B_3.Name = "B_3";
            this.B_3.Size = new System.Drawing.Size(29, 25);
            this.B_3.TabIndex = 13;
            this.B_3.Tag = "PRI";
            this.B_3.Text = "3";
            this.toolTip1.SetToolTip(this.B_3, "Select Antenna Port 3");
            this.toolTip2.SetToolTip(this.B_3, "Antenna Port is the Output Coax Connector \r\non the Rear Panel");
            this.B_3.UseVisualStyleBackColor = true;
            this.B_3.Click += new System.EventHandler(this.B_3_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 12000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // L_CAT_RX_FREQ
            // 
            this.L_CAT_RX_FREQ.AutoSize = true;
            this.L_CAT_RX_FREQ.BackColor = System.Drawing.SystemColors.Control;
            this.L_CAT_RX_FREQ.Font = new System.Drawing.Font("Consolas", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_CAT_RX_FREQ.Location = new System.Drawing.Point(133, 75);
            this.L_CAT_RX_FREQ.Name = "L_CAT_RX_FREQ";
            this.L_CAT_RX_FREQ.Size = new System.Drawing.Size(136, 17);
            this.L_CAT_RX_FREQ.TabIndex = 42;
            this.L_CAT_RX_FREQ.Tag = "PRI";
            this.L_CAT_RX_FREQ.Text = "RX=G,MMM,KKK.HHH";
            this.L_CAT_RX_FREQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.L_CAT_RX_FREQ, "RX Frequency from CAT Control Application");
            this.toolTip2.SetToolTip(this.L_CAT_RX_FREQ, "Only Appears if HFAUTO is Coupled to a CAT CTRL Application");
            // 
            // CK_CAT_RECV
            // 
            this.CK_CAT_RECV.AutoSize = true;
            this.CK_CAT_RECV.Checked = true;
            this.CK_CAT_RECV.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CK_CAT_RECV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CK_CAT_RECV.Location = new System.Drawing.Point(12, 86);
            this.CK_CAT_RECV.Name = "CK_CAT_RECV";
            this.CK_CAT_RECV.Size = new System.Drawing.Size(87, 17);
            this.CK_CAT_RECV.TabIndex = 8;
            this.CK_CAT_RECV.Tag = "DEV";
            this.CK_CAT_RECV.Text = "CAT RECV";
            this.toolTip1.SetToolTip(this.CK_CAT_RECV, "Enable CAT Receive");
            this.toolTip2.SetToolTip(this.CK_CAT_RECV, "UDP from Other Applications:\r\nN1MM, FLDIGI, PRIRENIA Rig Ctrl, PRIRENIA Ant Ctrl\r\nTransceiv" +
                    "er Frequency\r\nExternally Antenna Name\r\n");
            this.CK_CAT_RECV.UseVisualStyleBackColor = true;
            this.CK_CAT_RECV.CheckedChanged += new System.EventHandler(this.CK_CAT_RECV_CheckedChanged);
            this.CK_CAT_RECV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CK_CAT_RECV_MouseDown);
            // 
            // L_CAT_SRC
            // 
            this.L_CAT_SRC.AutoSize = true;
            this.L_CAT_SRC.BackColor = System.Drawing.SystemColors.Control;
            this.L_CAT_SRC.Font = new System.Drawing.Font("Consolas", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_CAT_SRC.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.L_CAT_SRC.Location = new System.Drawing.Point(265, 75);
            this.L_CAT_SRC.Name = "L_CAT_SRC";
            this.L_CAT_SRC.Size = new System.Drawing.Size(88, 17);
            this.L_CAT_SRC.TabIndex = 40;
            this.L_CAT_SRC.Tag = "PRI";
            this.L_CAT_SRC.Text = "CAT=AAAAAA";
            this.L_CAT_SRC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.L_CAT_SRC, "CAT Control Application Currently Active");
            this.toolTip2.SetToolTip(this.L_CAT_SRC, "Name of CAT Control Application: \r\ne.g. N1MM, FLDIGI, PRIRENIA, USER, etc.");
            // 
            // B_SetFrequency
            // 
            this.B_SetFrequency.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_SetFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_SetFrequency.Location = new System.Drawing.Point(12, 20);
            this.B_SetFrequency.Name = "B_SetFrequency";
            this.B_SetFrequency.Size = new System.Drawing.Size(55, 23);
            this.B_SetFrequency.TabIndex = 0;
            this.B_SetFrequency.Tag = "DEV";
            this.B_SetFrequency.Text = "Freq";
            this.toolTip1.SetToolTip(this.B_SetFrequency, "Move L and C (Debug)\r\nto Memorized Tuning Solution for F\r\nInternal Memory: Use L/C" +
                    " Tuning Solution in HF-AUTO\r\nExternal Memory: Use L/C Tuning Solution in Externa" +
                    "l Memory");
            this.toolTip2.SetToolTip(this.B_SetFrequency, "Enter Value for F in TextBox Before Using");
            this.B_SetFrequency.UseVisualStyleBackColor = true;
            this.B_SetFrequency.Click += new System.EventHandler(this.B_SetFrequency_Click);
            // 
            // B_SetCapacitor
            // 
            this.B_SetCapacitor.Cursor = System.Windows.Forms.Cursors.Default;
            this.B_SetCapacitor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_SetCapacitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_SetCapacitor.Location = new System.Drawing.Point(122, 20);
            this.B_SetCapacitor.Name = "B_SetCapacitor";
            this.B_SetCapacitor.Size = new System.Drawing.Size(55, 23);
            this.B_SetCapacitor.TabIndex = 1;
            this.B_SetCapacitor.Tag = "DEV";
            this.B_SetCapacitor.Text = "Cap C";
            this.toolTip1.SetToolTip(this.B_SetCapacitor, "Move Capacitor C (Debug)\r\nto Given Position");
            this.toolTip2.SetToolTip(this.B_SetCapacitor, "Enter Value for C in TextBox Before Using");
            this.B_SetCapacitor.UseVisualStyleBackColor = true;
            this.B_SetCapacitor.Click += new System.EventHandler(this.B_SetCapacitor_Click);
            // 
            // B_SetInductor
            // 
            this.B_SetInductor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_SetInductor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_SetInductor.Location = new System.Drawing.Point(122, 42);
            this.B_SetInductor.Name = "B_SetInductor";
            this.B_SetInductor.Size = new System.Drawing.Size(55, 23);
            this.B_SetInductor.TabIndex = 2;
            this.B_SetInductor.Tag = "DEV";
            this.B_SetInductor.Text = "Ind L";
            this.toolTip1.SetToolTip(this.B_SetInductor, "Move Inductor L(Debug)\r\nto Given Position");
            this.toolTip2.SetToolTip(this.B_SetInductor, "Enter Value for L in TextBox Before Using");
            this.B_SetInductor.UseVisualStyleBackColor = true;
            this.B_SetInductor.Click += new System.EventHandler(this.B_SetInductor_Click);
            // 
            // B_EnableAutotuneResponse
            // 
            this.B_EnableAutotuneResponse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_EnableAutotuneResponse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_EnableAutotuneResponse.Location = new System.Drawing.Point(198, 20);
            this.B_EnableAutotuneResponse.Name = "B_EnableAutotuneResponse";
            this.B_EnableAutotuneResponse.Size = new System.Drawing.Size(73, 23);
            this.B_EnableAutotuneResponse.TabIndex = 5;
            this.B_EnableAutotuneResponse.Tag = "DEV";
            this.B_EnableAutotuneResponse.Text = "Msg XXX";
            this.toolTip1.SetToolTip(this.B_EnableAutotuneResponse, "Enable AutoTune Asynchronous Response Message");
            this.toolTip2.SetToolTip(this.B_EnableAutotuneResponse, "Unanticipated Response When AutoTune Completes");
            this.B_EnableAutotuneResponse.UseVisualStyleBackColor = true;
            this.B_EnableAutotuneResponse.Click += new System.EventHandler(this.B_EnableAutotuneResponse_Click);
            // 
            // CK_PWR_RANGE
            // 
            this.CK_PWR_RANGE.AutoSize = true;
            this.CK_PWR_RANGE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CK_PWR_RANGE.Location = new System.Drawing.Point(63, 207);
            this.CK_PWR_RANGE.Name = "CK_PWR_RANGE";
            this.CK_PWR_RANGE.Size = new System.Drawing.Size(96, 17);
            this.CK_PWR_RANGE.TabIndex = 25;
            this.CK_PWR_RANGE.Tag = "PRI";
            this.CK_PWR_RANGE.Text = "PWR Range";
            this.CK_PWR_RANGE.ThreeState = true;
            this.toolTip1.SetToolTip(this.CK_PWR_RANGE, "Bar Graph Scaling Option\r\nChecked: Use Use HFAUTO Power Range to Scale\r\nUnchecked:" +
                    " Use Maximum Power (Pmax) to Scale\r\nIndeterminate: Use Configured BarGraph.PW" +
                    "R.MAX to Scale\r\n");
            this.CK_PWR_RANGE.UseVisualStyleBackColor = true;
            this.CK_PWR_RANGE.CheckStateChanged += new System.EventHandler(this.CK_PWR_RANGE_CheckStateChanged);
            // 
            // L_PWR_Peak
            // 
            this.L_PWR_Peak.AutoSize = true;
            this.L_PWR_Peak.BackColor = System.Drawing.SystemColors.Control;
            this.L_PWR_Peak.Font = new System.Drawing.Font("Consolas", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_PWR_Peak.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.L_PWR_Peak.Location = new System.Drawing.Point(154, 269);
            this.L_PWR_Peak.Name = "L_PWR_Peak";
            this.L_PWR_Peak.Size = new System.Drawing.Size(110, 22);
            this.L_PWR_Peak.TabIndex = 37;
            this.L_PWR_Peak.Tag = "SEC";
            this.L_PWR_Peak.Text = "Peak=N,NNN";
            this.toolTip1.SetToolTip(this.L_PWR_Peak, "Peak Power Calculated During Last Transmission");
            this.toolTip2.SetToolTip(this.L_PWR_Peak, "Resets After Timeout Following End of Transmission");
            // 
            // L_PWR_Maximum
            // 
            this.L_PWR_Maximum.AutoSize = true;
            this.L_PWR_Maximum.BackColor = System.Drawing.SystemColors.Control;
            this.L_PWR_Maximum.Font = new System.Drawing.Font("Consolas", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_PWR_Maximum.Location = new System.Drawing.Point(154, 250);
            this.L_PWR_Maximum.Name = "L_PWR_Maximum";
            this.L_PWR_Maximum.Size = new System.Drawing.Size(110, 22);
            this.L_PWR_Maximum.TabIndex = 36;
            this.L_PWR_Maximum.Tag = "SEC";
            this.L_PWR_Maximum.Text = "Pmax=N,NNN";
            this.toolTip1.SetToolTip(this.L_PWR_Maximum, "Maximum Power Calculated\r\nfor All Past Transmissions \r\non This Frequency\r\n\r\nRigh" +
                    "t Click Clears Value to ZERO\r\n");
            this.toolTip2.SetToolTip(this.L_PWR_Maximum, "Resets when Freqeuncy Changes and New Transmission Begins\r\n\r\nRight Click Clears Va" +
                    "lue to ZERO\r\n");
            this.L_PWR_Maximum.MouseUp += new System.Windows.Forms.MouseEventHandler(this.L_PWR_Maximum_MouseUp);
            // 
            // CK_CAT_CTRL
            // 
            this.CK_CAT_CTRL.AutoSize = true;
            this.CK_CAT_CTRL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CK_CAT_CTRL.Location = new System.Drawing.Point(361, 109);
            this.CK_CAT_CTRL.Name = "CK_CAT_CTRL";
            this.CK_CAT_CTRL.Size = new System.Drawing.Size(86, 17);
            this.CK_CAT_CTRL.TabIndex = 18;
            this.CK_CAT_CTRL.Tag = "PRI";
            this.CK_CAT_CTRL.Text = "CAT CTRL";
            this.toolTip1.SetToolTip(this.CK_CAT_CTRL, "Enable CAT Control \r\nL/C Tracking of TX VFO");
            this.toolTip2.SetToolTip(this.CK_CAT_CTRL, "Uses CAT TX Freq or ATU Freq\r\nPresets L/C Tuning Solution from Memory\r\nBoth Interna" +
                    "l and External (EXT MEM)");
            this.CK_CAT_CTRL.UseVisualStyleBackColor = true;
            this.CK_CAT_CTRL.CheckedChanged += new System.EventHandler(this.CK_CAT_CTRL_CheckedChanged);
            // 
            // B_SYNC
            // 
            this.B_SYNC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_SYNC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_SYNC.Location = new System.Drawing.Point(237, 26);
            this.B_SYNC.Name = "B_SYNC";
            this.B_SYNC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.B_SYNC.Size = new System.Drawing.Size(57, 25);
            this.B_SYNC.TabIndex = 14;
            this.B_SYNC.Tag = "PRI";
            this.B_SYNC.Text = "Sync";
            this.toolTip1.SetToolTip(this.B_SYNC, "Move ATU L / C Tuning Elements to Memorized Tuning Solution\r\nfor Current CAT Freq" +
                    "uency");
            this.toolTip2.SetToolTip(this.B_SYNC, "One Time Only, NOT Continuous CAT Control Tracking");
            this.B_SYNC.UseVisualStyleBackColor = true;
            this.B_SYNC.Click += new System.EventHandler(this.B_SYNC_Click);
            // 
            // B_STORE
            // 
            this.B_STORE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_STORE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_STORE.Location = new System.Drawing.Point(237, 50);
            this.B_STORE.Name = "B_STORE";
            this.B_STORE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.B_STORE.Size = new System.Drawing.Size(57, 25);
            this.B_STORE.TabIndex = 16;
            this.InitializeDevelopmentPanel();
            this.InitializeStatusControls();
            this.InitializeLimitsStatusGraphs();
            this.InitializeTestControlsAndForm();
            this.InitializeZOrderAndEndLayout();
        }
    }
}
