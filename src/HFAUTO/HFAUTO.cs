// HFAUTO tuner driver: the serial link between this program and the automatic antenna tuner.
//
// Line: 4800 baud, 8 data bits, no parity, 2 stop bits, no handshake (set up by HFAutoData). RTS belongs to the
// application (amplifier PTT enable); the driver does not touch it.
//
// COMMAND, host -> tuner, 10 bytes (m_Data.m_HFAUTO_SendCommand):
//   [0]    header 'W' (0x57)
//   [1]    function letter: V M S L R O a m b s 1 2 3 j k l v r t q u
//   [2]    argument byte, read as signed: V = +1 (1) / -1 (255) / release (0); O = antenna port 1..3, or 0 = toggle
//          automatic antenna selection; 0 for every other letter
//   [3-6]  32-bit value, big-endian: t = frequency in kHz, q = inductor count, u = capacitor count; else 0
//   [7]    0 (reserved)
//   [8]    flags: bit 0 set = byte 9 holds a checksum (m_Data.m_Use_CKSUM)
//   [9]    checksum = (sum of bytes 0..8) AND 0xFF when flag bit 0 is set, else 0
//
// MESSAGE, tuner -> host, 13 bytes (m_Data.m_HFAUTO_Message); 16-bit values are big-endian:
//   [0]    'W' routine status (about every 50 ms, and at once after each button command) or 'Y' reply / event
//   [11]   checksum = (sum of bytes 0..10) AND 0xFF, always sent; checked when m_Data.m_Use_CKSUM is on
//   [12]   status: 'A' auto-tune running, 'C' RF power present, 'N' no RF, 0 none (SETUP)
//   W  [1]    bits 0-1 antenna port 1..3, bits 2-3 selected stepper (0 none, 1 C, 2 L),
//             bits 4-5 power meter range (0 = 15 W, 1 = 120 W, 2 = 1500 W), bit 6 meter AVG (else PWR),
//             bit 7 automatic antenna selection on
//      [2]    mode 'A' AUTO, 'M' MANUAL, 'B' BYPASS, 'S' SETUP
//      [3-4]  frequency kHz     [5-6] inductor L     [7] capacitor C
//      [8-10] not SETUP: power W (12 bits) << 12 | SWR x 100 (12 bits), 24 bits big-endian
//             SETUP:     [8] setup item 0..32 (SetupSelection), [9-10] the value of that item (see DecodeSetupValue)
//   Y  [1]    option: C completed, N store refused, B refused (AUTO or power > 20 W), I invalid value,
//             e auto-tune complete (only while asynchronous messages are on), j messages on, k messages off,
//             l limits, v counts and firmware
//      [2]    command letter for C / N / B / I (t q u r), else 0
//      [3-10] four 16-bit words: l = L min count, L max count, C min value, C max value;
//             v = L count, C count, C value (potentiometer, C count x 8), firmware raw (236 = 2.36);
//             C / N / B / I / e = L count, C count, frequency kHz, SWR x 100
//
// Framing: a message starts with 'W' or 'Y'; other leading bytes are dropped and counted once per run as a sync
// loss. A 13-byte frame with a bad checksum counts as a checksum error of its kind and only its first byte is
// dropped, so the framing resynchronises on the next header.
//
// Diagnostics (m_Data): m_CK_RECV_W / m_CK_RECV_Y show the last W / Y in hex (m_MessageHexDisplay_W/_Y);
// m_RECV_DATA, m_RECV_BUFFER and m_RECV_MESSAGES write each block read, the framing buffer left after each block and
// each framed message in hex to the trace listeners (as m_Cmds does for the commands sent). Each one-shot
// (m_RECV_W_OneShot, m_RECV_Data_OneShot, ...) shows or writes the next one once.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace HFAUTO
{
    /// <summary>
    /// Driver of the HF automatic antenna tuner: builds and sends commands, receives and decodes the tuner's W and Y
    /// messages into <see cref="m_Data"/>, and emulates the tuner's front-panel buttons. Errors are not thrown: their
    /// text is left in m_Data.m_DLL_ErrorMessage, which each public action clears first.
    /// </summary>
    public class HFAUTO
    {
        #region Public Data

        /// <summary>
        /// Serial port, buffers, live tuner readings, setup values, statuses and counters.
        /// </summary>
        public HFAutoData m_Data;

        /// <summary>
        /// Command trace level ([Debugging] Cmds): above 0 every command sent is written to the trace listeners.
        /// </summary>
        public int m_Cmds = 0;

        /// <summary>
        /// Largest number of entries either receive queue may hold; beyond it the queue is emptied and its reset count
        /// goes up ([Function] MAX_Queue_Count). 0 or less means no limit.
        /// </summary>
        public long m_Buffer_Count_Limit = 100;

        /// <summary>
        /// Blocks of received bytes waiting for the decoder thread.
        /// </summary>
        public Queue<byte[]> m_Queue_Buffer = new Queue<byte[]>();
        public long m_Queue_Buffer_Max_Count = 0;
        public long m_Queue_Buffer_Reset_Count = 0;

        /// <summary>
        /// Framed 13-byte messages waiting to be decoded.
        /// </summary>
        public Queue<byte[]> m_Queue_Message = new Queue<byte[]>();
        public long m_Queue_Message_Max_Count = 0;
        public long m_Queue_Message_Reset_Count = 0;

        /// <summary>
        /// Hex text of the most recent W message (1) and Y message (2), updated while that kind is enabled for display
        /// (m_CK_RECV_W / m_CK_RECV_Y) or its one-shot flag is set.
        /// </summary>
        public string m_MessageHexDisplay_W = "";
        public string m_MessageHexDisplay_Y = "";

        /// <summary>
        /// True when the tuner reported firmware 2.00 or later (raw 200) to Check_Version2_Hardware: the hardware with
        /// the amplifier PTT interlock that OPER / AUTO SWR need.
        /// </summary>
        public bool m_Version2_Hardware_Available = false;

        #endregion

        #region Private Data

        private const byte C_Header_Command = (byte)'W';
        private const byte C_Header_W = (byte)'W';
        private const byte C_Header_Y = (byte)'Y';
        private const int C_Message_Length = 13;
        private const int C_Wait_Tuner_ms = 300;        // longest wait for the W that follows a button command
        private const int C_Wait_Reply_ms = 2000;       // longest wait for the 'v' reply of Check_Version2_Hardware (ends at the reply)
        private const int C_Status_Hold_ms = 250;       // a DONE status is held this long before READY
        private const int C_Default_Poll_ms = 50;       // motion poll interval used when none is known
        public const int C_Setup_Walk_Max = 34;         // Select presses that visit every setup item
        private const int C_Silent_ms = 1000;           // no message for this long: the tuner is not answering

        private readonly object m_SendLock = new object();
        private readonly AutoResetEvent m_BufferEvent = new AutoResetEvent(false);
        private readonly List<byte> m_Framing = new List<byte>();
        private Thread m_ReaderThread;
        private Thread m_DecoderThread;
        private volatile bool m_Running = false;
        private bool m_SyncLost = false;
        private DateTime m_LastMessageTime = DateTime.MinValue;
        private DateTime m_AutoTuneDoneTime = DateTime.MinValue;
        private DateTime m_RF_DoneTime = DateTime.MinValue;
        private Timer m_RepeatTimer;
        private int m_RepeatDirection = 0;
        private DateTime m_RepeatStart;

        private static readonly BackLightOption.Enum[] s_BackLight =
            { BackLightOption.Enum.DIM, BackLightOption.Enum.BRT, BackLightOption.Enum.DIM_TMO, BackLightOption.Enum.BRT_TMO };
        private static readonly PowerUpMode.Enum[] s_PowerUpMode =
            { PowerUpMode.Enum.BYPASS, PowerUpMode.Enum.MANUAL, PowerUpMode.Enum.AUTO, PowerUpMode.Enum.SETUP };
        private static readonly StepperSpeed.Enum[] s_StepperSpeed =
            { StepperSpeed.Enum.HIGH, StepperSpeed.Enum.MED, StepperSpeed.Enum.LOW };

        #endregion

        /// <summary>
        /// Creates the driver with a fresh HFAutoData (its constructor sets up the port: 4800 8N2, buffers).
        /// </summary>
        public HFAUTO()
        {
            m_Data = new HFAutoData();
        }

        #region Serial Port

        /// <summary>
        /// Opens the serial port when closed, closes it when open. Opening starts the reader and decoder threads.
        /// </summary>
        public void SerialPort_ConnectDisconnect()
        {
            m_Data.m_DLL_ErrorMessage = "";
            try
            {
                if (IsSerialPortOpen())
                {
                    Close();
                }
                else
                {
                    Open();
                }
            }
            catch (Exception ex)
            {
                m_Data.m_DLL_ErrorMessage = string.Format("Serial port {0}: {1}", m_Data.m_SerialPort.PortName, ex.Message);
            }
        }

        /// <summary>
        /// Sets the name of the port to open. A name the system does not list is still kept (it may appear later), but
        /// reported in m_DLL_ErrorMessage; the name cannot change while the port is open.
        /// </summary>
        public void SetSerialPortName(string thePortName)
        {
            m_Data.m_DLL_ErrorMessage = "";
            try
            {
                if (string.IsNullOrEmpty(thePortName))
                {
                    m_Data.m_DLL_ErrorMessage = "No serial port name";
                }
                else if (IsSerialPortOpen())
                {
                    if (thePortName != m_Data.m_SerialPort.PortName)
                        m_Data.m_DLL_ErrorMessage = string.Format("Serial port {0} is open: disconnect before choosing {1}", m_Data.m_SerialPort.PortName, thePortName);
                }
                else
                {
                    m_Data.m_SerialPort.PortName = thePortName;
                    if (Array.FindIndex(SerialPort.GetPortNames(), theName => string.Equals(theName, thePortName, StringComparison.OrdinalIgnoreCase)) < 0)
                        m_Data.m_DLL_ErrorMessage = string.Format("Serial port {0} does not exist", thePortName);
                }
            }
            catch (Exception ex)
            {
                m_Data.m_DLL_ErrorMessage = string.Format("Serial port {0}: {1}", thePortName, ex.Message);
            }
        }

        /// <summary>
        /// True while the serial port is open.
        /// </summary>
        public bool IsSerialPortOpen()
        {
            return (m_Data.m_SerialPort != null) && m_Data.m_SerialPort.IsOpen;
        }

        /// <summary>
        /// Asks the tuner for its counts and firmware ('v') and waits for the reply; firmware 2.00 or later means
        /// version 2 hardware (m_Version2_Hardware_Available).
        /// </summary>
        public void Check_Version2_Hardware()
        {
            m_Data.m_DLL_ErrorMessage = "";
            long theReplies = m_Data.m_ResponseCount_Y_v;
            if (!Send((byte)'v', 0, 0)) return;
            DateTime theLimit = DateTime.UtcNow.AddMilliseconds(C_Wait_Reply_ms);
            while (m_Data.m_ResponseCount_Y_v == theReplies && DateTime.UtcNow < theLimit && IsSerialPortOpen())
                Thread.Sleep(5);
            if (m_Data.m_ResponseCount_Y_v == theReplies)
                m_Data.m_DLL_ErrorMessage = "No firmware version reply from the tuner";
            m_Version2_Hardware_Available = (m_Data.m_Status_FirmwareVersion >= 200);
        }

        private void Open()
        {
            SerialPort thePort = m_Data.m_SerialPort;
            thePort.ReadTimeout = 100;
            thePort.WriteTimeout = 1000;
            thePort.Open();
            thePort.DiscardInBuffer();
            lock (m_Queue_Buffer) m_Queue_Buffer.Clear();
            lock (m_Queue_Message) m_Queue_Message.Clear();
            m_Framing.Clear();
            m_SyncLost = false;
            m_LastMessageTime = DateTime.UtcNow;    // a newly opened tuner gets the silence allowance to start talking
            m_Running = true;
            // Mono's SerialPort raises no DataReceived event, so a thread reads the port instead.
            m_ReaderThread = new Thread(ReaderLoop) { IsBackground = true, Name = "HFAUTO serial reader" };
            m_DecoderThread = new Thread(DecoderLoop) { IsBackground = true, Name = "HFAUTO message decoder" };
            m_ReaderThread.Start();
            m_DecoderThread.Start();
        }

        private void Close()
        {
            StopRepeat();
            m_Running = false;
            m_BufferEvent.Set();
            m_Data.m_SerialPort.Close();
            if (m_ReaderThread != null) m_ReaderThread.Join(1000);
            if (m_DecoderThread != null) m_DecoderThread.Join(1000);
            m_ReaderThread = null;
            m_DecoderThread = null;
        }

        #endregion

        #region Buttons

        /// <summary>SETUP button: enters the setup menu at its first item; returns once the tuner has reported it.</summary>
        public void SetupButton_Click() { PressButton((byte)'s', 0); }

        /// <summary>BYPASS button (also leaves SETUP).</summary>
        public void BypassButton_Click() { PressButton((byte)'b', 0); }

        /// <summary>MANUAL button (also leaves SETUP).</summary>
        public void ManualButton_Click() { PressButton((byte)'m', 0); }

        /// <summary>AUTO button (also leaves SETUP).</summary>
        public void AutoButton_Click() { PressButton((byte)'a', 0); }

        /// <summary>SELECT (knob push): toggles the C / L stepper, or in SETUP steps to the next item.</summary>
        public void SelectButton_Click() { PressButton((byte)'S', 0); }

        /// <summary>LEFT button: in SETUP the previous value of the item shown.</summary>
        public void LeftButton_Click() { PressButton((byte)'L', 0); }

        /// <summary>RIGHT button: in SETUP the next value of the item shown.</summary>
        public void RightButton_Click() { PressButton((byte)'R', 0); }

        /// <summary>
        /// Stores the current L / C for the current frequency in the tuner's memory ('r'). The reply (Y C r, or Y N
        /// when refused) sets m_Status_Store_Memory and m_StoreMemoryDone.
        /// </summary>
        public void MemorizeButton_Click()
        {
            m_Data.m_DLL_ErrorMessage = "";
            m_Data.m_StoreMemoryDone = false;
            m_Data.m_Status_Store_Memory.Value = OP_Status.Enum.WRKG;
            if (!Send((byte)'r', 0, 0)) m_Data.m_Status_Store_Memory.Value = OP_Status.Enum.ERRR;
        }

        /// <summary>ANT button with a port: selects antenna port 1, 2 or 3.</summary>
        public void AntennaButton_Click(int theAntennaPort)
        {
            if ((theAntennaPort < 1) || (theAntennaPort > 3))
            {
                m_Data.m_DLL_ErrorMessage = string.Format("Antenna port {0} is not 1, 2 or 3", theAntennaPort);
                return;
            }
            PressButton((byte)'O', (byte)theAntennaPort);
        }

        /// <summary>ANT button without a port: switches the tuner's automatic antenna selection on or off.</summary>
        public void ToggleAutoAntennaSelect() { PressButton((byte)'O', 0); }

        /// <summary>Wheel one step up (V +1, then release).</summary>
        public void PlusButton_Click() { WheelClick(1); }

        /// <summary>Wheel one step down (V -1, then release).</summary>
        public void MinusButton_Click() { WheelClick(-1); }

        /// <summary>Starts turning the wheel up: V +1 repeated, faster the longer the button is held.</summary>
        public void PlusButton_Press() { StartRepeat(1); }

        /// <summary>Starts turning the wheel down: V -1 repeated, faster the longer the button is held.</summary>
        public void MinusButton_Press() { StartRepeat(-1); }

        /// <summary>Stops the wheel and sends the release (V 0).</summary>
        public void PlusButton_Release() { StopRepeat(); SendCommand((byte)'V', 0); }

        /// <summary>Stops the wheel and sends the release (V 0).</summary>
        public void MinusButton_Release() { StopRepeat(); SendCommand((byte)'V', 0); }

        /// <summary>
        /// Sends one function letter with no argument (mode letters a m b s, ports 1 2 3, requests j k l v, ...),
        /// without waiting for the tuner.
        /// </summary>
        public void ButtonClick(char theCommand)
        {
            m_Data.m_DLL_ErrorMessage = "";
            Send((byte)theCommand, 0, 0);
        }

        /// <summary>
        /// Sends a function letter with its argument byte, e.g. SendCommand(86, 1) = wheel +1, (86, 255) = wheel -1,
        /// (86, 0) = wheel release.
        /// </summary>
        public void SendCommand(byte theCommand, byte theValue)
        {
            m_Data.m_DLL_ErrorMessage = "";
            Send(theCommand, theValue, 0);
        }

        /// <summary>
        /// Sends a move: 116 't' to a frequency in kHz, 113 'q' the inductor to a count, 117 'u' the capacitor to a
        /// count. The matching status goes to WRKG and its Done flag to false until the tuner's Y reply.
        /// </summary>
        public void SendMoveCommand(byte theCommand, int theValue)
        {
            m_Data.m_DLL_ErrorMessage = "";
            switch ((char)theCommand)
            {
                case 't':
                    m_Data.m_MoveFrequencyDone = false;
                    m_Data.m_Status_Move_Frequency_F.Value = OP_Status.Enum.WRKG;
                    break;
                case 'q':
                    m_Data.m_MoveInductorDone = false;
                    m_Data.m_Status_Move_Inductor_L.Value = OP_Status.Enum.WRKG;
                    break;
                case 'u':
                    m_Data.m_MoveCapacitorDone = false;
                    m_Data.m_Status_Move_Capacitor_C.Value = OP_Status.Enum.WRKG;
                    break;
            }
            if (!Send(theCommand, 0, theValue))
                SetMoveStatus((char)theCommand, OP_Status.Enum.ERRR);
        }

        /// <summary>
        /// In SETUP, presses Select until the tuner shows the given item (at most one full walk of the menu).
        /// </summary>
        public void SelectSetupOption(SetupSelection theOption)
        {
            m_Data.m_DLL_ErrorMessage = "";
            if (m_Data.m_Mode.Value != HFAUTO_Mode.Enum.SETUP)
            {
                m_Data.m_DLL_ErrorMessage = "Tuner is not in SETUP mode";
                return;
            }
            for (int i = 0; (i < C_Setup_Walk_Max) && (m_Data.m_Setup != theOption); i++)
            {
                SelectButton_Click();
                if (m_Data.m_DLL_ErrorMessage.Length > 0) return;
            }
            if (m_Data.m_Setup != theOption)
                m_Data.m_DLL_ErrorMessage = string.Format("Setup item {0} not reached", theOption);
        }

        /// <summary>
        /// Text for a per-band antenna setting: "BYP" for 0 (bypass), "ANT1".."ANT3" for a port.
        /// </summary>
        public string ANT_or_BYP(int theAntennaPort)
        {
            if (theAntennaPort == 0) return "BYP";
            if ((theAntennaPort >= 1) && (theAntennaPort <= 3)) return "ANT" + theAntennaPort;
            return "?";
        }

        private void PressButton(byte theCommand, byte theArgument)
        {
            m_Data.m_DLL_ErrorMessage = "";
            long theCount = m_Data.m_ResponseCount_W;
            if (!Send(theCommand, theArgument, 0)) return;
            // A silent tuner (nothing received for a while) is not waited for.
            if ((DateTime.UtcNow - m_LastMessageTime).TotalMilliseconds > C_Silent_ms) return;
            // The tuner answers a button with a W at once. One W may already be on its way, so the second W after the
            // command is the first that surely shows its effect.
            DateTime theLimit = DateTime.UtcNow.AddMilliseconds(C_Wait_Tuner_ms);
            while ((m_Data.m_ResponseCount_W < theCount + 2) && (DateTime.UtcNow < theLimit) && IsSerialPortOpen())
                Thread.Sleep(2);
        }

        private void WheelClick(int theDirection)
        {
            m_Data.m_DLL_ErrorMessage = "";
            if (Send((byte)'V', (byte)(sbyte)theDirection, 0)) Send((byte)'V', 0, 0);
        }

        private void StartRepeat(int theDirection)
        {
            m_Data.m_DLL_ErrorMessage = "";
            StopRepeat();
            if (!Send((byte)'V', (byte)(sbyte)theDirection, 0)) return;
            m_RepeatDirection = theDirection;
            m_RepeatStart = DateTime.UtcNow;
            m_RepeatTimer = new Timer(RepeatTick, null, 300, Timeout.Infinite);
        }

        private void StopRepeat()
        {
            Timer theTimer = m_RepeatTimer;
            m_RepeatTimer = null;
            m_RepeatDirection = 0;
            if (theTimer != null) theTimer.Dispose();
        }

        private void RepeatTick(object theState)
        {
            Timer theTimer = m_RepeatTimer;
            int theDirection = m_RepeatDirection;
            if ((theTimer == null) || (theDirection == 0) || !IsSerialPortOpen()) return;
            Send((byte)'V', (byte)(sbyte)theDirection, 0);
            // 200 ms between steps at first, down to 40 ms after about 1.6 s of holding.
            double theHeld = (DateTime.UtcNow - m_RepeatStart).TotalMilliseconds;
            int theInterval = Math.Max(40, 200 - (int)(theHeld / 10));
            try { theTimer.Change(theInterval, Timeout.Infinite); } catch (ObjectDisposedException) { }
        }

        #endregion

        #region Sending

        private bool Send(byte theFunction, byte theArgument, int theValue)
        {
            if (!IsSerialPortOpen())
            {
                m_Data.m_DLL_ErrorMessage = "Serial Port Not Open";
                return false;
            }
            lock (m_SendLock)
            {
                byte[] theCommand = m_Data.m_HFAUTO_SendCommand;
                Array.Clear(theCommand, 0, theCommand.Length);
                theCommand[0] = C_Header_Command;
                theCommand[1] = theFunction;
                theCommand[2] = theArgument;
                theCommand[3] = (byte)(theValue >> 24);
                theCommand[4] = (byte)(theValue >> 16);
                theCommand[5] = (byte)(theValue >> 8);
                theCommand[6] = (byte)theValue;
                if (m_Data.m_Use_CKSUM)
                {
                    theCommand[8] = 1;
                    theCommand[9] = Checksum(theCommand, 9);
                }
                try
                {
                    m_Data.m_SerialPort.Write(theCommand, 0, theCommand.Length);
                }
                catch (Exception ex)
                {
                    m_Data.m_DLL_ErrorMessage = string.Format("Send '{0}': {1}", (char)theFunction, ex.Message);
                    return false;
                }
                Array.Copy(m_Data.m_HFAUTO_LastCommand, m_Data.m_HFAUTO_PreviousCommand, m_Data.m_HFAUTO_PreviousCommand.Length);
                Array.Copy(theCommand, m_Data.m_HFAUTO_LastCommand, m_Data.m_HFAUTO_LastCommand.Length);
                m_Data.m_Status_CommandHeader = theCommand[0];
                m_Data.m_Status_CommandFunction = theFunction;
                m_Data.m_Status_CommandWheel = theArgument;
                if (theFunction != (byte)'V') m_Data.m_MostRecentRequestCommand = theFunction;
                CountCommand((char)theFunction);
                if (m_Cmds > 0)
                    System.Diagnostics.Trace.WriteLine(string.Format("HFAUTO TX {0}", BitConverter.ToString(theCommand)));
            }
            return true;
        }

        private void CountCommand(char theFunction)
        {
            m_Data.m_CommandCount++;
            switch (theFunction)
            {
                case 'V': m_Data.m_CommandCount_V++; break;
                case 'M': m_Data.m_CommandCount_M++; break;
                case 'S': m_Data.m_CommandCount_S++; break;
                case 'L': m_Data.m_CommandCount_L++; break;
                case 'R': m_Data.m_CommandCount_R++; break;
                case 'O': m_Data.m_CommandCount_O++; break;
                case 'a': m_Data.m_CommandCount_a++; break;
                case 'b': m_Data.m_CommandCount_b++; break;
                case 'm': m_Data.m_CommandCount_m++; break;
                case 's': m_Data.m_CommandCount_s++; break;
                case '1': m_Data.m_CommandCount_1++; break;
                case '2': m_Data.m_CommandCount_2++; break;
                case '3': m_Data.m_CommandCount_3++; break;
                case 'j': m_Data.m_CommandCount_j++; break;
                case 'k': m_Data.m_CommandCount_k++; break;
                case 'l': m_Data.m_CommandCount_l++; break;
                case 'v': m_Data.m_CommandCount_v++; break;
                case 'r': m_Data.m_CommandCount_r++; break;
                case 't': m_Data.m_CommandCount_t++; break;
                case 'q': m_Data.m_CommandCount_q++; break;
                case 'u': m_Data.m_CommandCount_u++; break;
            }
        }

        private static byte Checksum(byte[] theBytes, int theLength)
        {
            int theSum = 0;
            for (int i = 0; i < theLength; i++) theSum += theBytes[i];
            return (byte)theSum;
        }

        #endregion

        #region Receiving

        private void ReaderLoop()
        {
            byte[] theBuffer = new byte[256];
            while (m_Running)
            {
                int theCount;
                try
                {
                    theCount = m_Data.m_SerialPort.Read(theBuffer, 0, theBuffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception ex)
                {
                    if (m_Running) m_Data.m_DLL_ErrorMessage = "Serial read: " + ex.Message;
                    break;
                }
                if (theCount <= 0) continue;
                byte[] theBlock = new byte[theCount];
                Array.Copy(theBuffer, theBlock, theCount);
                m_Data.m_Serial_IO_Events++;
                m_Data.m_TotalByteCount += theCount;
                if (m_Data.m_RECV_DATA || m_Data.m_RECV_Data_OneShot)
                {
                    m_Data.m_RECV_Data_OneShot = false;
                    TraceHex("RX DATA", theBlock, theCount);
                }
                m_Data.m_CK_RX_QUEUE_Flag = true;
                lock (m_Queue_Buffer)
                {
                    m_Queue_Buffer.Enqueue(theBlock);
                    TrackQueue(m_Queue_Buffer, ref m_Queue_Buffer_Max_Count, ref m_Queue_Buffer_Reset_Count);
                }
                m_BufferEvent.Set();
            }
        }

        private void TraceHex(string theWhat, byte[] theBytes, int theLength)
        {
            System.Diagnostics.Trace.WriteLine(string.Format("HFAUTO {0}: {1}", theWhat, BitConverter.ToString(theBytes, 0, theLength).Replace('-', ' ')));
        }

        private void TrackQueue(Queue<byte[]> theQueue, ref long theMaxCount, ref long theResetCount)
        {
            if (theQueue.Count > theMaxCount) theMaxCount = theQueue.Count;
            if ((m_Buffer_Count_Limit > 0) && (theQueue.Count > m_Buffer_Count_Limit))
            {
                theQueue.Clear();
                theResetCount++;
            }
        }

        private void DecoderLoop()
        {
            while (m_Running)
            {
                m_BufferEvent.WaitOne(100);
                while (true)
                {
                    byte[] theBlock;
                    lock (m_Queue_Buffer)
                    {
                        if (m_Queue_Buffer.Count == 0) break;
                        theBlock = m_Queue_Buffer.Dequeue();
                    }
                    m_Data.m_BufferCount++;
                    int theMessages = Frame(theBlock);
                    if (m_Data.m_RECV_BUFFER || m_Data.m_RECV_Buffer_OneShot)
                    {
                        m_Data.m_RECV_Buffer_OneShot = false;
                        TraceHex(string.Format("RX BUFFER {0} messages, left", theMessages), m_Framing.ToArray(), m_Framing.Count);
                    }
                    if (theMessages == 0) m_Data.m_SIO_Timer_Events_NoMessages++;
                    else if (theMessages > 1) m_Data.m_SIO_Timer_Events_MultipleMessages++;
                    while (true)
                    {
                        byte[] theMessage;
                        lock (m_Queue_Message)
                        {
                            if (m_Queue_Message.Count == 0) break;
                            theMessage = m_Queue_Message.Dequeue();
                        }
                        if (m_Data.m_RECV_MESSAGES || m_Data.m_RECV_Message_OneShot)
                        {
                            m_Data.m_RECV_Message_OneShot = false;
                            TraceHex("RX MESSAGE", theMessage, theMessage.Length);
                        }
                        try
                        {
                            Decode(theMessage);
                        }
                        catch (Exception ex)
                        {
                            m_Data.m_DLL_ErrorMessage = "Message decode: " + ex.Message;
                        }
                    }
                }
                m_Data.m_CK_RX_QUEUE_Flag = false;
            }
        }

        /// <summary>
        /// Adds received bytes to the framing buffer and moves every complete message to m_Queue_Message.
        /// </summary>
        private int Frame(byte[] theBlock)
        {
            int theMessages = 0;
            m_Framing.AddRange(theBlock);
            while (m_Framing.Count > 0)
            {
                byte theHeader = m_Framing[0];
                if ((theHeader != C_Header_W) && (theHeader != C_Header_Y))
                {
                    if (!m_SyncLost)
                    {
                        m_SyncLost = true;
                        m_Data.m_SyncErrorCount++;
                        if (m_Data.m_Show_SYNC_Error) m_Data.m_ErrorMessage = "Serial stream lost message sync";
                    }
                    m_Framing.RemoveAt(0);
                    continue;
                }
                if (m_Framing.Count < C_Message_Length) break;
                byte[] theMessage = m_Framing.GetRange(0, C_Message_Length).ToArray();
                if (m_Data.m_Use_CKSUM && (Checksum(theMessage, 11) != theMessage[11]))
                {
                    if (theHeader == C_Header_W) m_Data.m_CKSUM_ErrorCount_W++; else m_Data.m_CKSUM_ErrorCount_Y++;
                    m_Framing.RemoveAt(0);
                    continue;
                }
                m_SyncLost = false;
                m_Framing.RemoveRange(0, C_Message_Length);
                m_Data.m_MessageCount++;
                theMessages++;
                lock (m_Queue_Message)
                {
                    m_Queue_Message.Enqueue(theMessage);
                    TrackQueue(m_Queue_Message, ref m_Queue_Message_Max_Count, ref m_Queue_Message_Reset_Count);
                }
            }
            m_Data.m_CurrentBufferSize = m_Framing.Count;
            if (m_Framing.Count > m_Data.m_MaximumBufferSize) m_Data.m_MaximumBufferSize = m_Framing.Count;
            return theMessages;
        }

        #endregion

        #region Decoding

        private static int Word(byte[] theMessage, int theIndex)
        {
            return (theMessage[theIndex] << 8) | theMessage[theIndex + 1];
        }

        private void Decode(byte[] theMessage)
        {
            Array.Copy(theMessage, m_Data.m_HFAUTO_Message, C_Message_Length);
            m_LastMessageTime = DateTime.UtcNow;
            m_Data.m_ResponseCount_Total++;
            // Any message proves the tuner is there: reload its availability counter, counted in motion-poll ticks
            // like the application's own Timeout_Reset_ATU (the display interval stands in for the motion interval;
            // both default to 50 ms).
            int theTick = (m_Data.m_Polling_Interval_Display > 0) ? m_Data.m_Polling_Interval_Display : C_Default_Poll_ms;
            m_Data.m_Timeout_Counter_ATU = m_Data.m_Timeout_Limit_ATU / theTick;

            if (theMessage[0] == C_Header_W)
            {
                m_Data.m_ResponseCount_W++;
                if (m_Data.m_CK_RECV_W || m_Data.m_RECV_W_OneShot)
                {
                    m_MessageHexDisplay_W = BitConverter.ToString(theMessage).Replace('-', ' ');
                    m_Data.m_RECV_W_OneShot = false;
                }
                DecodeW(theMessage);
            }
            else
            {
                m_Data.m_ResponseCount_Y++;
                if (m_Data.m_CK_RECV_Y || m_Data.m_RECV_Y_OneShot)
                {
                    m_MessageHexDisplay_Y = BitConverter.ToString(theMessage).Replace('-', ' ');
                    m_Data.m_RECV_Y_OneShot = false;
                }
                DecodeY(theMessage);
            }
            DecodeStatus(theMessage[12]);
        }

        private void DecodeW(byte[] theMessage)
        {
            byte theFlags = theMessage[1];
            m_Data.m_AntennaPort = theFlags & 0x03;
            switch ((theFlags >> 2) & 0x03)
            {
                case 1: m_Data.m_SelectedStepper.Value = StepperSelection.Enum.CAP; break;
                case 2: m_Data.m_SelectedStepper.Value = StepperSelection.Enum.IND; break;
                default: m_Data.m_SelectedStepper.Value = StepperSelection.Enum.NONE; break;
            }
            m_Data.m_PowerRange = (theFlags >> 4) & 0x03;
            m_Data.m_PowerMeasurement.Value = ((theFlags & 0x40) != 0) ? PowerMeasurementMethod.Enum.AVG : PowerMeasurementMethod.Enum.PWR;
            m_Data.m_SetupAutoAntennaSwitchEnabled.Value = ((theFlags & 0x80) != 0) ? OnOff.Enum.ON : OnOff.Enum.OFF;

            switch ((char)theMessage[2])
            {
                case 'A': m_Data.m_Mode.Value = HFAUTO_Mode.Enum.AUTO; break;
                case 'M': m_Data.m_Mode.Value = HFAUTO_Mode.Enum.MANUAL; break;
                case 'B': m_Data.m_Mode.Value = HFAUTO_Mode.Enum.BYPASS; break;
                case 'S': m_Data.m_Mode.Value = HFAUTO_Mode.Enum.SETUP; break;
                default: m_Data.m_Mode.Value = HFAUTO_Mode.Enum.INVALID; break;
            }
            m_Data.m_Status_ReplyHeader = "W";
            m_Data.m_Status_ReplyOption = m_Data.m_Mode.ToString();
            m_Data.m_Frequency = Word(theMessage, 3);
            m_Data.m_Inductor = Word(theMessage, 5);
            m_Data.m_Capacitor = theMessage[7];

            if (m_Data.m_Mode.Value == HFAUTO_Mode.Enum.SETUP)
            {
                m_Data.m_Power = 0;
                m_Data.m_SWR = 0.0;
                m_Data.m_Setup = (SetupSelection)Math.Min((int)theMessage[8], (int)SetupSelection.End_Of_List);
                m_Data.m_SetupStatus = string.Format("{0}={1}", m_Data.m_Setup, DecodeSetupValue(m_Data.m_Setup, Word(theMessage, 9)));
            }
            else
            {
                int thePowerSWR = (theMessage[8] << 16) | (theMessage[9] << 8) | theMessage[10];
                m_Data.m_Power = thePowerSWR >> 12;
                m_Data.m_SWR = (thePowerSWR & 0xFFF) / 100.0;
                if (m_Data.m_Power > m_Data.m_MaxPower) m_Data.m_MaxPower = m_Data.m_Power;
                m_Data.m_Setup = SetupSelection.Operational_Mode;
                m_Data.m_SetupStatus = "";
            }
        }

        /// <summary>
        /// Stores the value the tuner shows for a setup item into the matching m_Setup* field and returns it as text.
        /// Values: power range in W (100/250/1000/2500); tuning level SWR x 100; back light 0 DIM, 1 BRT, 2 DIM_TMO,
        /// 3 BRT_TMO; power-up mode 0 BYPASS, 1 MANUAL, 2 AUTO, 3 SETUP; display 0 SWR, 1 TX; stepper speed 0 HIGH,
        /// 1 MED, 2 LOW; on/off items 0 OFF, 1 ON; band antennas 0 bypass or port 1..3; retune delay in s; power-up
        /// antenna port; MARS frequency in kHz.
        /// </summary>
        private string DecodeSetupValue(SetupSelection theItem, int theValue)
        {
            OnOff.Enum theOnOff = (theValue != 0) ? OnOff.Enum.ON : OnOff.Enum.OFF;
            switch (theItem)
            {
                case SetupSelection.Power_Range: m_Data.m_SetupPowerRange = theValue; break;
                case SetupSelection.Tuning_Level: m_Data.m_SetupTuningLevel = theValue / 100.0; return m_Data.m_SetupTuningLevel.ToString("F2");
                case SetupSelection.Back_Light_Option:
                    if (theValue < s_BackLight.Length) m_Data.m_SetupBacklightOption.Value = s_BackLight[theValue];
                    return m_Data.m_SetupBacklightOption.ToString();
                case SetupSelection.Power_Up_Mode:
                    if (theValue < s_PowerUpMode.Length) m_Data.m_SetupPowerUpMode.Value = s_PowerUpMode[theValue];
                    return m_Data.m_SetupPowerUpMode.ToString();
                case SetupSelection.Display_SWR_TX:
                    m_Data.m_Setup_Display_SWR_or_TX.Value = (theValue != 0) ? Display_SWR_or_TX.Enum.TX : Display_SWR_or_TX.Enum.SWR;
                    return m_Data.m_Setup_Display_SWR_or_TX.ToString();
                case SetupSelection.Stepper_Speed:
                    if (theValue < s_StepperSpeed.Length) m_Data.m_SetupStepperSpeed.Value = s_StepperSpeed[theValue];
                    return m_Data.m_SetupStepperSpeed.ToString();
                case SetupSelection.Auto_Antenna_Select: m_Data.m_SetupAutoAntennaSwitchEnabled.Value = theOnOff; return theOnOff.ToString();
                case SetupSelection.Antenna_160m: m_Data.m_SetupAntenna160 = theValue; return ANT_or_BYP(theValue);
                case SetupSelection.Antenna_80m: m_Data.m_SetupAntenna80 = theValue; return ANT_or_BYP(theValue);
                case SetupSelection.Antenna_60m: m_Data.m_SetupAntenna60 = theValue; return ANT_or_BYP(theValue);
                case SetupSelection.Antenna_40m: m_Data.m_SetupAntenna40 = theValue; return ANT_or_BYP(theValue);
                case SetupSelection.Antenna_30m: m_Data.m_SetupAntenna30 = theValue; return ANT_or_BYP(theValue);
                case SetupSelection.Antenna_20m: m_Data.m_SetupAntenna20 = theValue; return ANT_or_BYP(theValue);
                case SetupSelection.Antenna_17m: m_Data.m_SetupAntenna17 = theValue; return ANT_or_BYP(theValue);
                case SetupSelection.Antenna_15m: m_Data.m_SetupAntenna15 = theValue; return ANT_or_BYP(theValue);
                case SetupSelection.Antenna_12m: m_Data.m_SetupAntenna12 = theValue; return ANT_or_BYP(theValue);
                case SetupSelection.Antenna_10m: m_Data.m_SetupAntenna10 = theValue; return ANT_or_BYP(theValue);
                case SetupSelection.Antenna_6m: m_Data.m_SetupAntenna6 = theValue; return ANT_or_BYP(theValue);
                case SetupSelection.Retune_Delay: m_Data.m_SetupRetuneDelay = theValue; break;
                case SetupSelection.Power_Up_Antenna: m_Data.m_SetupPowerUpAntenna = theValue; break;
                case SetupSelection.Auto_Store: m_Data.m_SetupAutoStoreEnabled.Value = theOnOff; return theOnOff.ToString();
                case SetupSelection.Delay_Tune_SWR: m_Data.m_SetupRetuneDelayEnabled.Value = theOnOff; return theOnOff.ToString();
                case SetupSelection.Display_Last_SWR: m_Data.m_SetupDisplayLast_SWR_Enabled.Value = theOnOff; return theOnOff.ToString();
                case SetupSelection.Display_Last_PWR: m_Data.m_SetupDisplayLastPowerEnabled.Value = theOnOff; return theOnOff.ToString();
                case SetupSelection.MARS_Freq_Adjust: m_Data.m_Setup_MARS_Frequency = theValue; break;
            }
            return theValue.ToString();
        }

        private void DecodeY(byte[] theMessage)
        {
            char theOption = (char)theMessage[1];
            char theLetter = (char)theMessage[2];
            string theText = (theLetter == '\0') ? theOption.ToString() : string.Format("{0} {1}", theOption, theLetter);
            m_Data.m_Status_ReplyHeader = "Y " + theText;

            switch (theOption)
            {
                case 'C':
                    m_Data.m_ResponseCount_Y_C++;
                    SetCounts(theMessage);
                    switch (theLetter)
                    {
                        case 't': m_Data.m_ResponseCount_Y_C_t++; break;
                        case 'q': m_Data.m_ResponseCount_Y_C_q++; break;
                        case 'u': m_Data.m_ResponseCount_Y_C_u++; break;
                        case 'r':
                            m_Data.m_ResponseCount_Y_C_r++;
                            m_Data.m_Status_Store_Memory.Value = OP_Status.Enum.DONE;
                            m_Data.m_StoreMemoryDone = true;
                            break;
                    }
                    SetMoveStatus(theLetter, OP_Status.Enum.DONE);
                    m_Data.m_ErrorMessage = string.Format("{0} completed", CommandName(theLetter));
                    break;
                case 'N':
                    m_Data.m_ResponseCount_Y_N++;
                    m_Data.m_Status_Store_Memory.Value = OP_Status.Enum.ERRR;
                    m_Data.m_StoreMemoryDone = true;
                    m_Data.m_ErrorMessage = "Store refused by the tuner (MANUAL and RF power needed)";
                    break;
                case 'B':
                    m_Data.m_ResponseCount_Y_B++;
                    if (theLetter == 't') m_Data.m_ResponseCount_Y_B_t++;
                    if (theLetter == 'q') m_Data.m_ResponseCount_Y_B_q++;
                    if (theLetter == 'u') m_Data.m_ResponseCount_Y_B_u++;
                    SetMoveStatus(theLetter, OP_Status.Enum.ERRR);
                    m_Data.m_ErrorMessage = string.Format("{0} refused: AUTO mode or power > 20 W", CommandName(theLetter));
                    break;
                case 'I':
                    m_Data.m_ResponseCount_Y_I++;
                    if (theLetter == 't') m_Data.m_ResponseCount_Y_I_t++;
                    if (theLetter == 'q') m_Data.m_ResponseCount_Y_I_q++;
                    if (theLetter == 'u') m_Data.m_ResponseCount_Y_I_u++;
                    SetMoveStatus(theLetter, OP_Status.Enum.ERRR);
                    m_Data.m_ErrorMessage = string.Format("{0} refused: value out of range", CommandName(theLetter));
                    break;
                case 'e':
                    m_Data.m_ResponseCount_Y_e++;
                    SetCounts(theMessage);
                    AutoTuneDone(DateTime.UtcNow);
                    m_Data.m_ErrorMessage = string.Format("AutoTune complete: SWR {0:F2}", Word(theMessage, 9) / 100.0);
                    break;
                case 'j':
                    m_Data.m_ResponseCount_Y_j++;
                    m_Data.m_Status_Unsolicited_Messages.Value = OP_Status.Enum.ENABLED;
                    break;
                case 'k':
                    m_Data.m_ResponseCount_Y_k++;
                    m_Data.m_Status_Unsolicited_Messages.Value = OP_Status.Enum.DISABLED;
                    break;
                case 'l':
                    m_Data.m_ResponseCount_Y_l++;
                    m_Data.m_Status_InductorMinimumCount = Word(theMessage, 3);
                    m_Data.m_Status_InductorMaximumCount = Word(theMessage, 5);
                    m_Data.m_Status_CapacitorMinimumValue = Word(theMessage, 7);
                    m_Data.m_Status_CapacitorMaximumValue = Word(theMessage, 9);
                    break;
                case 'v':
                    m_Data.m_ResponseCount_Y_v++;
                    m_Data.m_Status_InductorCurrentCount = Word(theMessage, 3);
                    m_Data.m_Status_CapacitorCurrentCount = Word(theMessage, 5);
                    m_Data.m_Status_CapacitorCurrentValue = Word(theMessage, 7);
                    m_Data.m_Status_FirmwareVersion = Word(theMessage, 9);
                    m_Data.m_FirmwareVersion = m_Data.m_Status_FirmwareVersion / 100.0;
                    break;
                default:
                    m_Data.m_ResponseCount_Invalid++;
                    break;
            }

            switch (theMessage[12])
            {
                case (byte)'A': m_Data.m_ResponseCount_Y_12_A++; break;
                case (byte)'N': m_Data.m_ResponseCount_Y_12_N++; break;
                case (byte)'C': m_Data.m_ResponseCount_Y_12_C++; break;
                case 0: m_Data.m_ResponseCount_Y_12_0++; break;
                default: m_Data.m_ResponseCount_Y_12++; break;
            }
        }

        /// <summary>The auto-tune has ended: DONE, held from this time until READY (see DecodeStatus).</summary>
        private void AutoTuneDone(DateTime theTime)
        {
            m_Data.m_Status_AutoTune.Value = OP_Status.Enum.DONE;
            m_Data.m_AutoTuneDone = true;
            m_AutoTuneDoneTime = theTime;
        }

        private void SetCounts(byte[] theMessage)
        {
            m_Data.m_Status_InductorCurrentCount = Word(theMessage, 3);
            m_Data.m_Status_CapacitorCurrentCount = Word(theMessage, 5);
        }

        private void SetMoveStatus(char theLetter, OP_Status.Enum theStatus)
        {
            switch (theLetter)
            {
                case 't':
                    m_Data.m_Status_Move_Frequency_F.Value = theStatus;
                    m_Data.m_MoveFrequencyDone = true;
                    break;
                case 'q':
                    m_Data.m_Status_Move_Inductor_L.Value = theStatus;
                    m_Data.m_MoveInductorDone = true;
                    break;
                case 'u':
                    m_Data.m_Status_Move_Capacitor_C.Value = theStatus;
                    m_Data.m_MoveCapacitorDone = true;
                    break;
            }
        }

        private static string CommandName(char theLetter)
        {
            switch (theLetter)
            {
                case 't': return "Move F";
                case 'q': return "Move L";
                case 'u': return "Move C";
                case 'r': return "Store";
            }
            return "Command " + theLetter;
        }

        /// <summary>
        /// Status byte of every message. RF power: SUCCESS while RF is measured, DONE when it stops, READY after the
        /// hold time. Auto-tune: WRKG while the tuner tunes; DONE when the status leaves 'A' or a Y e comes (see
        /// DecodeY), so the end of a tune is seen with the asynchronous messages off too; READY after the hold time.
        /// </summary>
        private void DecodeStatus(byte theStatus)
        {
            DateTime theNow = DateTime.UtcNow;
            bool theRF = (theStatus == (byte)'C') || (theStatus == (byte)'A');

            if (theRF)
            {
                m_Data.m_Status_RF_Power.Value = OP_Status.Enum.SUCCESS;
            }
            else if (theStatus == (byte)'N')
            {
                if (m_Data.m_Status_RF_Power.Value == OP_Status.Enum.SUCCESS)
                {
                    m_Data.m_Status_RF_Power.Value = OP_Status.Enum.DONE;
                    m_RF_DoneTime = theNow;
                }
                else if ((m_Data.m_Status_RF_Power.Value != OP_Status.Enum.DONE) || ((theNow - m_RF_DoneTime).TotalMilliseconds >= C_Status_Hold_ms))
                {
                    m_Data.m_Status_RF_Power.Value = OP_Status.Enum.READY;
                }
            }

            if (theStatus == (byte)'A')
            {
                m_Data.m_Status_AutoTune.Value = OP_Status.Enum.WRKG;
            }
            else if (m_Data.m_Status_AutoTune.Value == OP_Status.Enum.WRKG)
            {
                AutoTuneDone(theNow);
            }
            else if ((m_Data.m_Status_AutoTune.Value != OP_Status.Enum.DONE) || ((theNow - m_AutoTuneDoneTime).TotalMilliseconds >= C_Status_Hold_ms))
            {
                m_Data.m_Status_AutoTune.Value = OP_Status.Enum.READY;
            }
        }

        #endregion
    }
}
