using System;
using System.Linq;
using System.Text;

namespace HFAUTO
{
#region Structures

    /// <summary>
    /// Structure for storing defined bands of operation for setting the Remote HF AUTO Tuner
    /// </summary>
    public struct BandItem
    {
        /// <summary>
        /// Name of the band band being defined
        /// </summary>
        public string BandName;

        /// <summary>
        /// Lowest frequency for the band being defined in Kilo-Hertz
        /// </summary>
        public int LowFreq;

        /// <summary>
        /// Highest frequency for the band being defined in Kilo-Hertz
        /// </summary>
        public int HighFreq;

        /// <summary>
        /// Operating mamode for the band (Autotune or Manual)
        /// </summary>
        public HFAUTO_Mode OperatingMode;

        /// <summary>
        /// Name of the antenna to be used for the band being defined
        /// </summary>
        public string AntennaName;

        /// <summary>
        /// Name of the weather conditions where this band is to be used
        /// </summary>
        public string Weather;
    }

    /// <summary>
    /// Structure for storing the Antenna Port assignment when defining bands of operation
    /// </summary>
    public struct AntennaPortItem
    {
        /// <summary>
        /// Name of the Antenna being defined
        /// </summary>
        public string AntennaName;

        /// <summary>
        /// Antenna Port assigned to the antenna being defined as defined in the HFAUTO Manual
        /// </summary>
        public int AntennaPort;
    }

    /// <summary>
    /// Object containing the serial port parameters and sending and receiving buffers used for a HFAUTO Tuner
    /// </summary>
    public class HFAutoData
    {
        /// <summary>
        /// Serial port object configured as defined in the Manual.
        /// Baud Rate 4800, Data 8 Bits, Parity None, Stop bits 2 bits
        /// </summary>
        public System.IO.Ports.SerialPort m_SerialPort;
    
        /// <summary>
        /// The first four bytes of the most recent command sent
        /// </summary>
        public byte[] m_HFAUTO_LastCommand;

        /// <summary>
        /// The first four bytes of the command sent before the most recent one
        /// </summary>
        public byte[] m_HFAUTO_PreviousCommand;

        /// <summary>
        /// Buffer containing the most recent send command being built from the HFAutoData object
        /// </summary>
        public byte[] m_HFAUTO_SendCommand;

        /// <summary>
        /// Most recent received messages from the serial port built into the messages buffer
        /// </summary>
        public byte[] m_HFAUTO_Message;

        /// <summary>
        /// Maximum power
        /// </summary>
        public int m_MaxPower;

        /// <summary>
        /// Holds the text of the most recent error reported by the library. It starts empty.
        /// </summary>
        public string m_DLL_ErrorMessage = "";

        /// <summary>
        /// Firmware version of the HFAUTO Tuner Gateway PCB
        /// </summary>
        public double m_FirmwareVersion = 0.0;

        /// <summary>
        /// Negative Delay = -1
        /// </summary>
        public int m_Delay_Negative = -1;

        /// <summary>
        /// No Delay = 0
        /// </summary>
        public int m_Delay_None = 0;

        /// <summary>
        /// Convert tiny seconds to milliseconds = 1
        /// </summary>
        public int m_Delay_Tiny = 1;

        /// <summary>
        /// Convert Query seconds to milliseconds = 12 
        /// </summary>
        public int m_Delay_Query = 12;

        /// <summary>
        /// Convert medium seconds to milliseconds = 24 
        /// </summary>
        public int m_Delay_Medium = 24;

        /// <summary>
        /// Convert button pushing time in seconds to milliseconds = 100 
        /// </summary>
        public int m_Delay_Button = 100;

        /// <summary>
        /// Convert manual status message time in seconds to milliseconds = 5 
        /// </summary>
        public int m_Delay_Status = 5;

        /// <summary>
        /// Convert long seconds to milliseconds = 1000 
        /// </summary>
        public int m_Delay_Semaphore = 1000;

        // Condition Flags

        /// <summary>
        /// Flag for when the Send function has the W command header and function
        /// </summary>
        public bool m_CK_WAIT_Flag = false;

        /// <summary>
        /// Flag for when the Send function has the X command header and function
        /// </summary>
        public bool m_CK_PREMPT_Flag = false;

        /// <summary>
        /// Flag for when the Callback function for when unread messages from the serial port are read
        /// </summary>
        public bool m_CK_RX_QUEUE_Flag = false;

        /// <summary>
        /// Flag for when the Callback function where 10 byte command are transmitted over the serial port
        /// </summary>
        public bool m_CK_TX_QUEUE_Flag = false;

        // Timeout Counters
        /// <summary>
        /// Timeout counter Limit for tuning flag (W) in milliseconds.
        /// </summary>
        public int m_Timeout_Limit_Wait_F = 0;

        /// <summary>
        /// Counter containing the timeout count for tuning flag (W) in milliseconds. 
        /// </summary>
        public int m_Timeout_Counter_Wait_F = 0;

        /// <summary>
        /// Timeout counter Limit for inductor Manual L command in milliseconds.
        /// </summary>
        public int m_Timeout_Limit_Wait_L = 0;

        /// <summary>
        /// Counter containing the timeout count for inductor Manual L command response in milliseconds. 
        /// </summary>
        public int m_Timeout_Counter_L = 0;

        /// <summary>
        /// Timeout counter Limit for capacitor Manual C command in milliseconds.
        /// </summary>
        public int m_Timeout_Limit_Wait_C = 0;

        /// <summary>
        /// Counter containing the timeout count for manual capacitor command (C) in milliseconds. 
        /// </summary>
        public int m_Timeout_Counter_C = 0;

        /// <summary>
        /// Generic Timeout counter Limit in milliseconds.
        /// </summary>
        public int m_Timeout_Limit_Fixed = 0;

        /// <summary>
        /// Character string with the most recent message sent or received
        /// </summary>
        public string m_ErrorMessage = "";

        /// <summary>
        /// Mode of operation of the tuner set by byte 2
        /// </summary>
        public HFAUTO_Mode m_Mode = new HFAUTO_Mode(HFAUTO_Mode.Enum.STARTUP);

        /// <summary>
        /// Frequency of operation of the tuner in Kilo-Hertz
        /// </summary>
        public int m_Frequency = 0;

        /// <summary>
        /// RF Power applied to the load in Watts
        /// </summary>
        public int m_Power = 0;

        /// <summary>
        /// SWR On the load to the power applied the tuner
        /// </summary>
        public double m_SWR = 0.0;

        /// <summary>
        /// The Measurement Method used by the Power Meter in the HFAuto Tuner
        /// </summary>
        public PowerMeasurementMethod m_PowerMeasurement = new PowerMeasurementMethod(PowerMeasurementMethod.Enum.PWR);

        /// <summary>
        /// Power Range of the power applied to the HFAuto Tuner
        /// 0 = 15w, 1 = 120w, 2 = 1500w
        /// </summary>
        public int m_PowerRange = 0;

        /// <summary>
        /// Selected Antenna Port
        /// </summary>
        public int m_AntennaPort = 0;

        /// <summary>
        /// Current value of the capacitor
        /// </summary>
        public int m_Capacitor = 0;

        /// <summary>
        /// Current value of the inductor
        /// </summary>
        public int m_Inductor = 0;

        /// <summary>
        /// Currently selected stepper
        /// </summary>
        public StepperSelection m_SelectedStepper = new StepperSelection(StepperSelection.Enum.UNKNOWN);

        // Setup items are for sending to the HFAuto Tuner
        public SetupSelection m_Setup = SetupSelection.Operational_Mode;
        /// <summary>
        /// These setup values are what gets sent to the tuner for the matching SetupSelection item.
        /// They are kept separate from the live readings above, so they do not change when the
        /// tuner reports status.
        /// </summary>
        public int m_SetupPowerRange = 0;
        public double m_SetupTuningLevel = 0.0;
        public BackLightOption m_SetupBacklightOption = new BackLightOption(BackLightOption.Enum.DIM);
        public PowerUpMode m_SetupPowerUpMode = new PowerUpMode(PowerUpMode.Enum.BYPASS);
        public Display_SWR_or_TX m_Setup_Display_SWR_or_TX = new Display_SWR_or_TX(Display_SWR_or_TX.Enum.SWR);
        public StepperSpeed m_SetupStepperSpeed = new StepperSpeed(StepperSpeed.Enum.HIGH);
        public OnOff m_SetupAutoAntennaSwitchEnabled = new OnOff(OnOff.Enum.OFF);
        /// <summary>
        /// One antenna port per band, matching the SetupSelection items Antenna_160m through
        /// Antenna_6m.
        /// </summary>
        public int m_SetupAntenna160 = 0;
        public int m_SetupAntenna80 = 0;
        public int m_SetupAntenna60 = 0;
        public int m_SetupAntenna40 = 0;
        public int m_SetupAntenna30 = 0;
        public int m_SetupAntenna20 = 0;
        public int m_SetupAntenna17 = 0;
        public int m_SetupAntenna15 = 0;
        public int m_SetupAntenna12 = 0;
        public int m_SetupAntenna10 = 0;
        public int m_SetupAntenna6 = 0;
        public int m_SetupRetuneDelay = 0;
        public int m_SetupPowerUpAntenna = 0;
        public OnOff m_SetupAutoStoreEnabled = new OnOff(OnOff.Enum.ON);
        public OnOff m_SetupRetuneDelayEnabled = new OnOff(OnOff.Enum.ON);
        public OnOff m_SetupDisplayLast_SWR_Enabled = new OnOff(OnOff.Enum.ON);
        public OnOff m_SetupDisplayLastPowerEnabled = new OnOff(OnOff.Enum.ON);
        public int m_Setup_MARS_Frequency = 0;

        // Status Items are responses are responses to requests from the host program to the HFAuto Tuner
        public OP_Status m_Status_AutoTune = new OP_Status(OP_Status.Enum.BLANK);
        /// <summary>
        /// Each status below is paired with a Done flag. The status holds the tuner's reply state,
        /// and the flag records that the operation has finished.
        /// </summary>
        public bool m_AutoTuneDone = false;
        public OP_Status m_Status_RF_Power = new OP_Status(OP_Status.Enum.BLANK);
        public OP_Status m_Status_Move_Frequency_F = new OP_Status(OP_Status.Enum.BLANK);
        public bool m_MoveFrequencyDone = false;
        public OP_Status m_Status_Move_Inductor_L = new OP_Status(OP_Status.Enum.BLANK);
        public bool m_MoveInductorDone = false;
        public OP_Status m_Status_Move_Capacitor_C = new OP_Status(OP_Status.Enum.BLANK);
        public bool m_MoveCapacitorDone = false;
        public OP_Status m_Status_Store_Memory = new OP_Status(OP_Status.Enum.BLANK);
        public bool m_StoreMemoryDone = false;
        public OP_Status m_Status_Unsolicited_Messages = new OP_Status(OP_Status.Enum.BLANK);
        //Generic Status Items

        public byte m_Status_CommandHeader = 0x20;
        public byte m_Status_CommandFunction = 0x20;
        /// <summary>
        /// The wheel byte starts at zero rather than a space, unlike the header and function bytes.
        /// </summary>
        public byte m_Status_CommandWheel = 0x00;
        public string m_Status_ReplyHeader = "";
        public string m_Status_ReplyOption = "";

        //Generic most recent request command

        public byte m_MostRecentRequestCommand = 0x20;

        public string m_SetupStatus = "";

        // Status Status Items are completion 

        public int m_Status_CapacitorMinimumValue = 0;
        public int m_Status_CapacitorMaximumValue = 0;
        public int m_Status_CapacitorCurrentValue = 0;
        public int m_Status_CapacitorCurrentCount = 0;
        public int m_Status_InductorMinimumCount = 0;
        public int m_Status_InductorMaximumCount = 0;
        public int m_Status_InductorCurrentCount = 0;
        public int m_Status_FirmwareVersion = 0;

        // Debug/Test Items

        // Serial Port Stuff
        // Sentence Options
        public bool m_Use_CKSUM = true;
        public bool m_Show_SYNC_Error = true;

        // Messages to be displayed
        public bool m_CK_RECV_W = true;    // Receive W or Z messages from HFAuto Tuner
        /// <summary>
        /// Each message category has an enable flag and a OneShot flag. The OneShot flag lets a
        /// category be shown once without leaving it permanently enabled.
        /// </summary>
        public bool m_RECV_W_OneShot = false;   // Receive Message One Time Only from HFAuto Tuner

        public bool m_CK_RECV_Y = true;         // Receive Y from HFAuto Tuner
        public bool m_RECV_Y_OneShot = false;   // Receive Message One Time Only from HFAuto Tuner

        public bool m_RECV_DATA = true;     // Receive All Data from HFAuto Tuner
        public bool m_RECV_Data_OneShot = false;   // Receive Message One Time Only from HFAuto Tuner

        public bool m_RECV_BUFFER = true;         // Receive Control Buffer Stuff from HFAuto Tuner
        public bool m_RECV_Buffer_OneShot = false;   // Receive Message One Time Only from HFAuto Tuner

        public bool m_RECV_MESSAGES = true;     // Receive All Messages from HFAuto Tuner
        public bool m_RECV_Message_OneShot = false;   // Receive Message One Time Only from HFAuto Tuner

        // Counters and other data items
        public long m_MaximumBufferSize = 0;
        public long m_CurrentBufferSize = 0;
        public long m_BufferResetCount = 0;

        //Serial_Timer and Callback Items
        public long m_SIO_Timer_Events_NoMessages = 0;
        public long m_SIO_Timer_Events_MultipleMessages = 0;

        //Command Id Counters
        public long m_CommandCount = 0;
        public long m_CommandCount_V = 0;
        public long m_CommandCount_M = 0;
        public long m_CommandCount_S = 0;
        public long m_CommandCount_L = 0;
        public long m_CommandCount_R = 0;
        public long m_CommandCount_O = 0;
        public long m_CommandCount_a = 0;
        public long m_CommandCount_b = 0;
        public long m_CommandCount_m = 0;
        public long m_CommandCount_s = 0;
        public long m_CommandCount_1 = 0;
        public long m_CommandCount_2 = 0;
        public long m_CommandCount_3 = 0;
        public long m_CommandCount_j = 0;
        public long m_CommandCount_k = 0;
        public long m_CommandCount_l = 0;
        public long m_CommandCount_v = 0;
        public long m_CommandCount_r = 0;
        public long m_CommandCount_t = 0;
        public long m_CommandCount_q = 0;
        public long m_CommandCount_u = 0;

        //Serial_IO Events
        public long m_Serial_IO_Events = 0;
        public long m_TotalByteCount = 0;
        /// <summary>
        /// Incremented when the received byte stream loses sync with the message framing.
        /// </summary>
        public long m_SyncErrorCount = 0;

        //Message Counters
        public long m_BufferCount = 0;
        public long m_MessageCount = 0;
        public long m_ResponseCount_Total = 0;
        public long m_ResponseCount_Invalid = 0;
        public long m_ResponseCount_W = 0;
        public long m_CKSUM_ErrorCount_W = 0;
        public long m_ResponseCount_Y = 0;
        public long m_CKSUM_ErrorCount_Y = 0;
        /// <summary>
        /// Reply counters are named by reply header, then option, then sub-option. For example,
        /// Y_C_t counts Y replies with option C and sub-option t.
        /// </summary>
        public long m_ResponseCount_Y_C = 0;
        public long m_ResponseCount_Y_C_t = 0;
        public long m_ResponseCount_Y_C_q = 0;
        public long m_ResponseCount_Y_C_u = 0;
        public long m_ResponseCount_Y_C_r = 0;
        public long m_ResponseCount_Y_N = 0;
        public long m_ResponseCount_Y_B = 0;
        public long m_ResponseCount_Y_B_t = 0;
        public long m_ResponseCount_Y_B_q = 0;
        public long m_ResponseCount_Y_B_u = 0;
        public long m_ResponseCount_Y_I = 0;
        public long m_ResponseCount_Y_I_t = 0;
        public long m_ResponseCount_Y_I_q = 0;
        public long m_ResponseCount_Y_I_u = 0;
        public long m_ResponseCount_Y_e = 0;
        public long m_ResponseCount_Y_j = 0;
        public long m_ResponseCount_Y_k = 0;
        public long m_ResponseCount_Y_l = 0;
        public long m_ResponseCount_Y_v = 0;
        public long m_ResponseCount_Y_12_A = 0;
        public long m_ResponseCount_Y_12_N = 0;
        public long m_ResponseCount_Y_12_C = 0;
        public long m_ResponseCount_Y_12_0 = 0;
        public long m_ResponseCount_Y_12 = 0;

        //Timeout Items
        public int m_Timeout_Counter_ATU = 0;
        /// <summary>
        /// The limit is in milliseconds: 2000 ms is 2 seconds before the ATU operation is treated
        /// as timed out.
        /// </summary>
        public int m_Timeout_Limit_ATU = 2000;	// 2 seconds

        /// <summary>
        /// Zero is the initial value and is not otherwise constrained here.
        /// </summary>
        public int m_Polling_Interval_Display = 0;

        /// <summary>
        /// Initializes the HFAutoData object with serial port parameters and buffers
        /// </summary>
        public HFAutoData()
        {
            // Building the port and buffers here means a new object never holds a null serial port
            // or null buffer, so callers can index the buffers before any traffic has happened.
            InitializeData();
        }

        // Initialize Serial Port Data
        private void InitializeData()
        {
            // All settings below only take effect if they are applied before the port is opened;
            // changing them on an open port reconfigures it while it may be mid-message.
            m_SerialPort = new System.IO.Ports.SerialPort();
            // Line format 4800 baud, 8 data bits, no parity, 2 stop bits. Each byte therefore
            // takes 11 bit times, about 2.3 ms, so a 10 byte command takes about 23 ms on the
            // wire.
            m_SerialPort.BaudRate = 4800;
            m_SerialPort.DataBits = 8;
            // Zero bytes are kept in the input stream (DiscardNull is false by default and is not
            // set: Mono's SerialPort does not implement its setter), so a message may contain 0x00
            // without losing a byte and shifting the fixed-length framing.
            m_SerialPort.DtrEnable = false;
            // The encoding only affects the string-based read and write calls. Byte-array reads
            // and writes pass the raw bytes through unchanged.
            m_SerialPort.Encoding = System.Text.Encoding.UTF8;
            // With no hardware or software handshake and both DTR and RTS held low, nothing
            // throttles either side. Reads must keep up with the tuner's output.
            m_SerialPort.Handshake = System.IO.Ports.Handshake.None;
            m_SerialPort.Parity = System.IO.Ports.Parity.None;
            m_SerialPort.RtsEnable = false;
            m_SerialPort.StopBits = System.IO.Ports.StopBits.Two;

            // Serial Port Sending items for sending - Just to prevent crashes
            m_HFAUTO_LastCommand     = new byte[4];
            for (int i = 0 ; i< m_HFAUTO_LastCommand.Length ; i++) m_HFAUTO_LastCommand[i] = 0;
            m_HFAUTO_PreviousCommand      = new byte[4];
            for (int i = 0; i < m_HFAUTO_PreviousCommand.Length; i++) m_HFAUTO_PreviousCommand[i] = 0;
            m_HFAUTO_SendCommand   = new byte[10];
            for (int i = 0; i < m_HFAUTO_SendCommand.Length; i++) m_HFAUTO_SendCommand[i] = 0;

            // Serial Port Receiving items for receiving - Just to prevent crashes
            m_HFAUTO_Message    = new byte[13];
            for (int i = 0; i < m_HFAUTO_Message.Length; i++) m_HFAUTO_Message[i] = 0;
        }

    }
    #endregion
}
