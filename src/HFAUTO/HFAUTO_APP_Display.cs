/*
 * Refreshes the main window from a timer-driven display pass, and builds the setup-menu prompts,
 * the antenna checklist, the link status label, the developer readout and a pop-up for received
 * packet text. Each tick starts a BackgroundWorker whose only work is to count the pass. Its
 * completion handler then runs the display routines in a fixed order and re-enables the display
 * timer. The routines share form fields that are filled elsewhere, such as the data block in
 * m_HFAUTO, the response counters, the CAT frequency and the pending packet text. The same tick
 * also carries out pending configuration reloads and restart requests.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Text;

using GLOBALS;
using INICFG_LIB;
using CONV_LIB;
using DTG_LIB;
using STD_APP;

namespace HFAUTO
{
    public partial class HFAUTO_APP : StdApp
    {
        /// <summary>
        /// This builds the two setup-menu prompt lines. Line 0 shows the current menu item and its
        /// value, and line 1 gives the button hint.
        /// </summary>
        /// <summary>
        /// Starts a display pass when the previous one has finished; the pass itself runs on the
        /// UI thread when the worker completes. The reload and restart requests of the editors
        /// and of the import are carried out here as well.
        /// </summary>
        private void TimerTick_DisplayTimer(object theSender, EventArgs e)
        {
            // Polling can be switched off through m_CK_DisplayPoll without stopping the timer
            // itself, so reload and restart requests below are still handled on every tick.
            if (m_CK_DisplayPoll)
            {
                // The IsBusy test allows only one pass to run at a time. A tick that arrives while
                // a pass is still running starts nothing and waits for a later tick.
                if (!m_Thread_Display.IsBusy)
                {
                    // A fresh worker is built for every pass with its handlers attached. The field
                    // then refers to the newest worker, so the IsBusy test on the next tick checks
                    // the pass started here.
                    m_Thread_Display = new BackgroundWorker();
                    m_Thread_Display.WorkerReportsProgress = false;
                    m_Thread_Display.WorkerSupportsCancellation = true;
                    m_Thread_Display.DoWork += new DoWorkEventHandler(ThreadFunction_Display);
                    m_Thread_Display.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ThreadComplete_Display);
                    m_Thread_Display.RunWorkerAsync();
                }
            }

            // The reload is checked on every tick, whether or not polling is on. The section name
            // is read from m_Section_Reload_Name at that moment.
            if (m_Config_Reload) ConfigReload_Section(m_Section_Reload_Name);
            if (m_Application_Restart)
            {
                // The restart flag is cleared before the reload so one request triggers one full
                // reload. "*" is passed as the section name for this case.
                m_Application_Restart = false;
                ConfigReload_Section("*");
            }
        }

        private void ThreadFunction_Display(System.Object sender, DoWorkEventArgs e)
        {
            // The worker does nothing but count passes. The total is shown in the TIMERS part of
            // the developer readout. All real display work happens in the completion handler.
            m_Timer_Events_Total_Display++;
        }

        private void ThreadComplete_Display(System.Object sender, RunWorkerCompletedEventArgs e)
        {
            // Warnings come first and the SWR chart sample comes last. Send_UDP_Status runs inside
            // the same pass, so status is sent at the display rate.
            Display_Warnings();
            Display_CAT_Info();
            Display_ATU();
            Display_DebugInfo();
            Display_UDP_Packet();
            Send_UDP_Status();
            Display_Button_Store();
            Display_Button_Save();
            Display_Button_Erase();
            Display_Button_SYNC();
            Display_Button_CAT_CTRL();
            Display_Button_STBY_OPER();
            Record_SWR_Chart();
            // The display timer is enabled only after every routine above has returned. Ticks that
            // would arrive during a slow pass are therefore not raised until it finishes.
            m_Timer_Display.Enabled = true;
        }

        private void Display_Setup()
        {
            // The item name comes from the enum name with underscores turned into spaces. For
            // example, Power_Range becomes "Power Range".
            string setup_Value = m_HFAUTO.m_Data.m_Setup.ToString().Replace('_', ' ');

            // L_Message3 is blanked before each rebuild, so any earlier text there is cleared
            // whenever a setup prompt is shown.
            L_Message3.Text = "";
            Set_Message_Colors();

            // The UDP receive and send indicators are shown only in Operational_Mode and are
            // hidden on every setup page.
            if (SetupSelection.Operational_Mode == m_HFAUTO.m_Data.m_Setup)
            {
                L_UDP_RX.Visible = true;
                L_UDP_TX.Visible = true;
            }
            else
            {
                L_UDP_RX.Visible = false;
                L_UDP_TX.Visible = false;
            }

            switch (m_HFAUTO.m_Data.m_Setup)
            {
                case SetupSelection.Operational_Mode:
                // Operational_Mode shares its text with default, so any setup value without its
                // own case shows the operational prompt. Set_Message_Colors gives that case the
                // red-on-white colours, though.
                default:
                    m_Message[0] = "Operational Mode";
                    m_Message[1] = "C={50 to 195}  L={140 to 580}";
                    break;

                case SetupSelection.Power_Range:
                    // The enum value gets the same underscore-to-space treatment as the item name,
                    // followed by "Watts".
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.m_Data.m_SetupPowerRange.ToString().Replace('_', ' ')} Watts";
                    m_Message[1] = "Use  <<  or  >>  buttons to select Power Range";
                    break;

                case SetupSelection.Tuning_Level:
                    // "F2" gives two decimals, so a limit of 1.5 shows as "1.50 SWR". The hint
                    // gives the range 1.05 to 1.65 as text only; this method does not enforce it.
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.m_Data.m_SetupTuningLevel.ToString("F2").Replace('_', ' ')} SWR";
                    m_Message[1] = "Use  +  or  -  buttons to set SWR Tuning Limit = {1.05 to 1.65}";
                    break;

                case SetupSelection.Back_Light_Option:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.m_Data.m_SetupBacklightOption.ToString().Replace('_', ' ')}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select Back Light Option";
                    break;

                case SetupSelection.Power_Up_Mode:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.m_Data.m_SetupPowerUpMode.ToString().Replace('_', ' ')}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select Power Up Mode";
                    break;

                case SetupSelection.Display_SWR_TX:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.m_Data.m_Setup_Display_SWR_or_TX.ToString().Replace('_', ' ')}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select SWR or TX";
                    break;

                case SetupSelection.Stepper_Speed:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.m_Data.m_SetupStepperSpeed.ToString().Replace('_', ' ')}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select Stepper Motor Speed";
                    break;

                case SetupSelection.Auto_Antenna_Select:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.m_Data.m_SetupAutoAntennaSwitchEnabled.ToString().Replace('_', ' ')}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select Auto Antenna Selection ON/OFF";
                    break;

                case SetupSelection.Antenna_160m:
                    // For the per-band antenna items, the stored setting is turned into text by
                    // m_HFAUTO.ANT_or_BYP rather than by ToString. All band items from 160m to 6m
                    // follow this pattern.
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna160)}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select 160m Antenna";
                    break;

                case SetupSelection.Antenna_80m:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna80)}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select 80m Antenna";
                    break;

                case SetupSelection.Antenna_60m:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna60)}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select 60m Antenna";
                    break;

                case SetupSelection.Antenna_40m:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna40)}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select 40m Antenna";
                    break;

                case SetupSelection.Antenna_30m:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna30)}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select 30m Antenna";
                    break;

                case SetupSelection.Antenna_20m:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna20)}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select 20m Antenna";
                    break;

                case SetupSelection.Antenna_17m:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna17)}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select 17m Antenna";
                    break;

                case SetupSelection.Antenna_15m:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna15)}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select 15m Antenna";
                    break;

                case SetupSelection.Antenna_12m:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna12)}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select 12m Antenna";
                    break;

                case SetupSelection.Antenna_10m:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna10)}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select 10m Antenna";
                    break;

                case SetupSelection.Antenna_6m:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna6)}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select 6m Antenna";
                    break;

                case SetupSelection.Retune_Delay:
                    // The delay value is printed with "Seconds" added. The << and >> buttons step
                    // it, per the hint.
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.m_Data.m_SetupRetuneDelay.ToString().Replace('_', ' ')} Seconds";
                    m_Message[1] = "Use  <<  or  >>  buttons to select Retune Delay";
                    break;

                case SetupSelection.Power_Up_Antenna:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.m_Data.m_SetupPowerUpAntenna.ToString().Replace('_', ' ')}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select Power Up Antenna";
                    break;

                case SetupSelection.Auto_Store:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.m_Data.m_SetupAutoStoreEnabled.ToString().Replace('_', ' ')}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select Auto Store ON/OFF";
                    break;

                case SetupSelection.Delay_Tune_SWR:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.m_Data.m_SetupRetuneDelayEnabled.ToString().Replace('_', ' ')}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select Delay Tune SWR ON/OFF";
                    break;

                case SetupSelection.Display_Last_SWR:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.m_Data.m_SetupDisplayLast_SWR_Enabled.ToString().Replace('_', ' ')}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select Display Last SWR ON/OFF";
                    break;

                case SetupSelection.Display_Last_PWR:
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.m_Data.m_SetupDisplayLastPowerEnabled.ToString().Replace('_', ' ')}";
                    m_Message[1] = "Use  <<  or  >>  buttons to select Display Last Power ON/OFF";
                    break;

                case SetupSelection.MARS_Min_L_Tune:
                    m_Message[0] = $"Setup: {setup_Value}";
                    m_Message[1] = "Use  >>  button to set  L  to MIN, then  +  or  -  to Adjust  C";
                    break;

                case SetupSelection.MARS_Max_L_Tune:
                    m_Message[0] = $"Setup: {setup_Value}";
                    m_Message[1] = "Use  >>  button to set  L  to MAX, then  +  or  -  to Adjust  C";
                    break;

                case SetupSelection.MARS_Freq_Adjust:
                    // The MARS frequency limit is shown with ToString and the underscore
                    // replacement, and its hint says it is changed with + and -.
                    m_Message[0] = $"Setup: {setup_Value}: {m_HFAUTO.m_Data.m_Setup_MARS_Frequency.ToString().Replace('_', ' ')}";
                    m_Message[1] = "Use  +  or  -  buttons to set MARS Frequency Limit";
                    break;
            }
        }

        /// <summary>
        /// Chooses colours for the two prompt lines from the current setup item. Operational_Mode
        /// gets black on light green. Every other value falls to default and gets a red top line
        /// and a black second line on white.
        /// </summary>
        private void Set_Message_Colors()
        {
            switch (m_HFAUTO.m_Data.m_Setup)
            {
                // The default label is placed first, but switch order does not matter in C#.
                // Operational_Mode still takes its own case.
                default:
                    m_Message_ForeColor[0] = System.Drawing.Color.Red;
                    m_Message_ForeColor[1] = System.Drawing.Color.Black;

                    m_Message_BackColor[0] = System.Drawing.Color.White;
                    m_Message_BackColor[1] = System.Drawing.Color.White;
                    break;

                case SetupSelection.Operational_Mode:
                    m_Message_ForeColor[0] = System.Drawing.Color.Black;
                    m_Message_ForeColor[1] = System.Drawing.Color.Black;

                    m_Message_BackColor[0] = System.Drawing.Color.LightGreen;
                    m_Message_BackColor[1] = System.Drawing.Color.LightGreen;
                    break;
            }

            return;
        }

        /// <summary>
        /// Lists every configured antenna and ticks the ones marked active. If m_ConfiguredAntennas
        /// is null, the existing list and its size are left as they are.
        /// </summary>
        private void Display_AvailableAntennas_All()
        {
            if (null != m_ConfiguredAntennas)
            {
                CKLB_AvailableAntennas.Items.Clear();

                foreach (string antenna in m_ConfiguredAntennas)
                {
                    // A name that appears twice in the configured list is added only once.
                    if (!CKLB_AvailableAntennas.Items.Contains(antenna))
                        CKLB_AvailableAntennas.Items.Add(antenna);

                    // The active flag is read per antenna from the C_Section_ActiveAntennas
                    // section of the config file, keyed by the antenna name.
                    string antennaEnabled = Globals.ConfigFile.GetParameter(C_Section_ActiveAntennas, antenna);

                    // Only the exact string "YES" ticks the box. Any other value, including "yes"
                    // or a missing entry, leaves it unticked.
                    CheckState enabled = ("YES" == antennaEnabled) ? CheckState.Checked : CheckState.Unchecked;
                    int count = CKLB_AvailableAntennas.Items.Count;
                    // The check state goes to the last row in the list, which is the row just
                    // added when the name was new.
                    CKLB_AvailableAntennas.SetItemCheckState(count - 1, enabled);
                }

                Resize_CKLB_AvailableAntennas();
            }
        }

        /// <summary>
        /// Lists only the antennas whose band range holds the current CAT transmit frequency,
        /// ticked by the same YES rule as the full list. Antennas that are not also in
        /// m_ConfiguredAntennas are skipped.
        /// </summary>
        private void Display_AvailableAntennas_Best()
        {
            // The frequency is divided by 1000 and cast to int to match the band limits. For
            // example, 7074500 becomes 7074.
            int freq = (int)(m_CAT_TX_Frequency / 1000);

            // The list is cleared before matching. If no band matches, or m_ConfiguredAntennas is
            // null, the list ends up empty and shrinks to zero height.
            CKLB_AvailableAntennas.Items.Clear();

            foreach (BandItem bi in m_BandList)
            {
                int low = bi.LowFreq;
                int high = bi.HighFreq;

                // Both limits are inclusive. With LowFreq 7000 and HighFreq 7300, both 7000 and
                // 7300 match.
                if (low <= freq && freq <= high)
                {
                    if (null != m_ConfiguredAntennas && m_ConfiguredAntennas.Contains(bi.AntennaName))
                    {
                        // The duplicate test keeps an antenna listed by several matching bands
                        // from appearing twice. The check state is set on the antenna's own row.
                        if (!CKLB_AvailableAntennas.Items.Contains(bi.AntennaName))
                            CKLB_AvailableAntennas.Items.Add(bi.AntennaName);

                        string antennaEnabled = Globals.ConfigFile.GetParameter(C_Section_ActiveAntennas, bi.AntennaName);

                        CheckState enabled = ("YES" == antennaEnabled) ? CheckState.Checked : CheckState.Unchecked;
                        // IndexOf finds the antenna's row even when an earlier matching band
                        // already added it, so the tick always goes to that name's row.
                        CKLB_AvailableAntennas.SetItemCheckState(CKLB_AvailableAntennas.Items.IndexOf(bi.AntennaName), enabled);
                    }
                }
            }

            Resize_CKLB_AvailableAntennas();
        }

        /// <summary>
        /// Sizes the checklist to fit its rows exactly, with no scrollbar space. Each row counts as
        /// the font height plus the bottom margin. For example, 4 items with a font height of 15
        /// and a margin of 3 give 4×15 + 4×3 = 72. The width is kept as it is.
        /// </summary>
        private void Resize_CKLB_AvailableAntennas()
        {
            Size clbSize = CKLB_AvailableAntennas.Size;

            clbSize.Height = CKLB_AvailableAntennas.Font.Height * CKLB_AvailableAntennas.Items.Count +
                CKLB_AvailableAntennas.Margin.Bottom * CKLB_AvailableAntennas.Items.Count;

            CKLB_AvailableAntennas.Size = clbSize;
        }

        /// <summary>
        /// Timeout must run before Show, because Show only reads the two flags that Timeout updates
        /// on this call.
        /// </summary>
        private void Display_Status_COMM()
        {
            Display_Status_COMM_Timeout();
            Display_Status_COMM_Show();
        }

        /// <summary>
        /// Tracks W and Y replies separately. A changed response count, in either direction, marks
        /// that reply OK and reloads its countdown. Each call without a change then counts the
        /// countdown down. For example, with m_Timeout_W_Y_Message 3000 and
        /// m_Polling_Interval_Display 500, the countdown is 6. The flag stays true for six
        /// unchanged calls and goes false on the seventh.
        /// </summary>
        private void Display_Status_COMM_Timeout()
        {
            if (m_ResponseCount_W_Previous != m_HFAUTO.m_Data.m_ResponseCount_W)
            {
                m_Msg_OK_W = true;
                m_ResponseCount_W_Previous = m_HFAUTO.m_Data.m_ResponseCount_W;
                // The countdown is a number of calls, not a time. The timeout is converted by
                // dividing it by the polling interval, so the period only works out if this runs
                // once per display interval.
                m_Timeout_Counter_Status_COMM_W = m_Timeout_W_Y_Message / m_Polling_Interval_Display;
            }
            else
            {
                if (m_Timeout_Counter_Status_COMM_W > 0)
                    m_Timeout_Counter_Status_COMM_W--;
                else
                    m_Msg_OK_W = false;
            }

            if (m_ResponseCount_Y_Previous != m_HFAUTO.m_Data.m_ResponseCount_Y)
            {
                m_Msg_OK_Y = true;
                m_ResponseCount_Y_Previous = m_HFAUTO.m_Data.m_ResponseCount_Y;
                m_Timeout_Counter_Status_COMM_Y = m_Timeout_W_Y_Message / m_Polling_Interval_Display;
            }
            else
            {
                if (m_Timeout_Counter_Status_COMM_Y > 0)
                    m_Timeout_Counter_Status_COMM_Y--;
                else
                    m_Msg_OK_Y = false;
            }
        }

        /// <summary>
        /// Maps the two reply flags to one label. Both OK gives green. A missing Y gives orange. A
        /// missing W gives orange-red. Neither gives red.
        /// </summary>
        private void Display_Status_COMM_Show()
        {
            if (m_Msg_OK_W)
            {
                if (m_Msg_OK_Y)
                {
                    L_COMM_STATUS.Text = "COMM OK";
                    L_COMM_STATUS.ForeColor = System.Drawing.Color.Black;
                    L_COMM_STATUS.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    L_COMM_STATUS.Text = "NO Y MSG";
                    L_COMM_STATUS.ForeColor = System.Drawing.Color.Black;
                    L_COMM_STATUS.BackColor = System.Drawing.Color.Orange;
                }
            }
            else
            {
                if (m_Msg_OK_Y)
                {
                    L_COMM_STATUS.Text = "NO W MSG";
                    L_COMM_STATUS.ForeColor = System.Drawing.Color.White;
                    L_COMM_STATUS.BackColor = System.Drawing.Color.OrangeRed;
                }
                else
                {
                    L_COMM_STATUS.Text = "NO W or Y MSG";
                    L_COMM_STATUS.ForeColor = System.Drawing.Color.White;
                    L_COMM_STATUS.BackColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Fills the developer readout from counters across the program. With m_CK_DEV_INFO off,
        /// the text is blanked but the label's visibility is left unchanged.
        /// </summary>
        private void Display_DebugInfo()
        {
            if (!m_CK_DEV_INFO)
            {
                L_DebuggingInfo.Text = "";
                return;
            }

            // The readout is shown only when debugging is on and the release is a development
            // release. Otherwise it is hidden and no text is built.
            L_DebuggingInfo.Visible = (m_EnableDebugging && m_DevelopmentRelease);
            if (false == L_DebuggingInfo.Visible)
                return;

            // The header, function and last-command values are printed as characters, while the
            // wheel value is cast to int and printed as a number.
            L_CommandHeader.Text = string.Format("Hdr={0}", (char)m_HFAUTO.m_Data.m_Status_CommandHeader);
            L_CommandFunction.Text = string.Format("Cmd={0}", (char)m_HFAUTO.m_Data.m_Status_CommandFunction);
            L_CommandWheel.Text = string.Format("Wheel={0}", (int)m_HFAUTO.m_Data.m_Status_CommandWheel);
            L_ReplyType.Text = string.Format("Response={0}", m_HFAUTO.m_Data.m_Status_ReplyHeader);
            L_LastCommand.Text = string.Format("LastCmd={0}", (char)m_HFAUTO.m_Data.m_MostRecentRequestCommand);

            // All sections are collected in one StringBuilder with CRLF line breaks and assigned
            // to the label in one step at the end.
            StringBuilder debugInfo = new StringBuilder("");

            debugInfo.Append(string.Format(
                "APPLICATION:\r\n  Expire={0}, Warning={1}, Development={2}, Debugging={3}, Cmds={4}\r\n",
                m_Expire, m_Warning, m_DevelopmentRelease, m_EnableDebugging, m_HFAUTO.m_Cmds));

            debugInfo.Append(string.Format(
                "UDP\r\n"));
            debugInfo.Append(string.Format(
                "   XMTR ADDR LIST = {0}\r\n",
                m_XMTR_Address_List));
            debugInfo.Append(string.Format(
                "   RCVR PORT LIST = {0}\r\n",
                m_RCVR_Port_List));
            debugInfo.Append(string.Format(
                "   SEND={0}, HFAUTO={1}\r\n",
                m_UDP_SEND, m_UDP_HFAUTO));
            debugInfo.Append(string.Format(
                "   RECV={0}, IGNORE={1}, UNKNOWN={2},\r\n",
                m_UDP_RECV, m_UDP_IgnoredPacket, m_UDP_UnknownPacket));
            debugInfo.Append(string.Format(
                "   N1MM: Contact={0}, N1MM Rotor={1}, N1MM AppInfo={2}\r\n",
                m_UDP_N1MM_ContactInfo, m_UDP_N1MM_ROTOR, m_UDP_N1MM_AppInfo));
            // The radio-info counters are listed in the same order as the format placeholders, {0}
            // to {10}. Adding a source means adding both a placeholder and an argument.
            debugInfo.Append(string.Format(
                "   Radio: ALL={0}, N1MM={1}, FLDIGI={2}, DXLAB={3}, DXLog{4} Logger32={5}, FRStack={6}, Log4OM={7}, W1TR={8}, DDUTIL={9}, USER={10}\r\n",
                m_UDP_RadioInfo_ALL, m_UDP_RadioInfo_N1MM, m_UDP_RadioInfo_FLDIGI, m_UDP_RadioInfo_DXLAB, m_UDP_RadioInfo_DXLog, m_UDP_RadioInfo_Logger32, m_UDP_RadioInfo_FRStack, m_UDP_RadioInfo_Log4OM, m_UDP_RadioInfo_W1TR, m_UDP_DDUTIL, m_UDP_RadioInfo_User));
            debugInfo.Append(string.Format(
                "   RCS-8/10: Status={0}, Command={1}, Remote={2}, Host={3}\r\n",
                m_UDP_RCS_8_10_Status, m_UDP_RCS_8_10_Command, m_UDP_RCS_REMOTE_Status, m_UDP_RCS_8_10_Host));

            debugInfo.Append(string.Format(
                "TIMERS:\r\n"));
            debugInfo.Append(string.Format(
                "  Display Timer={0}ms: Total={1}\r\n",
                m_Timer_Display.Interval, m_Timer_Events_Total_Display));
            debugInfo.Append(string.Format(
                "  Status Timer={0}ms: Total={1}\r\n",
                m_Timer_PositionStatus.Interval, m_TimerEvents_PositionStatus));
            debugInfo.Append(string.Format(
                "  Motion Timer={0}ms: Total={1}\r\n",
                m_Timer_MotionControl.Interval, m_TimerEvents_MotionControl));

            debugInfo.Append(string.Format(
                "SERIAL I/O: Events={0}, Bytes={1}, Sync Error={2}, Messages = {3}\r\n",
                m_HFAUTO.m_Data.m_Serial_IO_Events, m_HFAUTO.m_Data.m_TotalByteCount, m_HFAUTO.m_Data.m_SyncErrorCount, m_HFAUTO.m_Data.m_MessageCount));
            // Each queue shows its live Count next to the recorded maximum and reset counts, with
            // the shared buffer limit on the line above.
            debugInfo.Append(string.Format(
                "QUEUES: Limit={0}\r\n  Buffer: Count={1}, Max={2}, Reset={3},\r\n  Message: Count={4}, Max={5}, Reset={6}\r\n",
                m_HFAUTO.m_Buffer_Count_Limit,
                m_HFAUTO.m_Queue_Buffer.Count, m_HFAUTO.m_Queue_Buffer_Max_Count, m_HFAUTO.m_Queue_Buffer_Reset_Count,
                m_HFAUTO.m_Queue_Message.Count, m_HFAUTO.m_Queue_Message_Max_Count, m_HFAUTO.m_Queue_Message_Reset_Count));

            debugInfo.Append(string.Format(
                "COMMANDS = {0}\r\n",
                m_HFAUTO.m_Data.m_CommandCount));
            // The labels map the single-letter command counters to their meanings, so this readout
            // is the key to the m_CommandCount_x field letters.
            debugInfo.Append(string.Format(
                "   Wheel={0}, MODE={1}, LEFT={2}, SELECT={3}, RIGHT={4}, ANT={5}\r\n",
                m_HFAUTO.m_Data.m_CommandCount_V, m_HFAUTO.m_Data.m_CommandCount_M, m_HFAUTO.m_Data.m_CommandCount_L, m_HFAUTO.m_Data.m_CommandCount_S, m_HFAUTO.m_Data.m_CommandCount_R, m_HFAUTO.m_Data.m_CommandCount_O));
            debugInfo.Append(string.Format(
                "   AUTO={0}, MANUAL={1}, BYPASS={2}, SETUP={3}\r\n",
                m_HFAUTO.m_Data.m_CommandCount_a, m_HFAUTO.m_Data.m_CommandCount_m, m_HFAUTO.m_Data.m_CommandCount_b, m_HFAUTO.m_Data.m_CommandCount_s));
            debugInfo.Append(string.Format(
                "   ANT1={0}, ANT2={1}, ANT3={2}\r\n",
                m_HFAUTO.m_Data.m_CommandCount_1, m_HFAUTO.m_Data.m_CommandCount_2, m_HFAUTO.m_Data.m_CommandCount_3));
            debugInfo.Append(string.Format(
                "   DISABLE={0}, ENABLE={1}\r\n",
                m_HFAUTO.m_Data.m_CommandCount_k, m_HFAUTO.m_Data.m_CommandCount_j));
            debugInfo.Append(string.Format(
                "   REQ MAX={0}, REQ CUR={1}, STORE={2}\r\n",
                m_HFAUTO.m_Data.m_CommandCount_l, m_HFAUTO.m_Data.m_CommandCount_v, m_HFAUTO.m_Data.m_CommandCount_r));
            debugInfo.Append(string.Format(
                "   MOVE: FREQ={0}, L={1}, C={2}\r\n",
                m_HFAUTO.m_Data.m_CommandCount_t, m_HFAUTO.m_Data.m_CommandCount_q, m_HFAUTO.m_Data.m_CommandCount_u));

            debugInfo.Append(string.Format(
                "RESPONSES = {0}, INVALID = {1}\r\n",
                m_HFAUTO.m_Data.m_ResponseCount_Total, m_HFAUTO.m_Data.m_ResponseCount_Invalid));
            debugInfo.Append(string.Format(
                "   W Responses = {0}, CKSUM Errors={1}\r\n",
                m_HFAUTO.m_Data.m_ResponseCount_W, m_HFAUTO.m_Data.m_CKSUM_ErrorCount_W));
            debugInfo.Append(string.Format(
                "   Y Responses = {0}, CKSUM Errors={1}\r\n",
                m_HFAUTO.m_Data.m_ResponseCount_Y, m_HFAUTO.m_Data.m_CKSUM_ErrorCount_Y));
            debugInfo.Append(string.Format(
                "     C-r={0}, N={1} - Store\r\n",
                m_HFAUTO.m_Data.m_ResponseCount_Y_C_r, m_HFAUTO.m_Data.m_ResponseCount_Y_N));
            debugInfo.Append(string.Format(
                "     Move  Freq F  Ind L   Cap C\r\n"));
            // The Y reply counters are grouped by reply letter and then by the move type: t for
            // frequency, q for L and u for C, as the column header above shows.
            debugInfo.Append(string.Format(
                "     C={0},  C-t={1},  C-q={2},  C-u={3} - Completed\r\n",
                m_HFAUTO.m_Data.m_ResponseCount_Y_C, m_HFAUTO.m_Data.m_ResponseCount_Y_C_t, m_HFAUTO.m_Data.m_ResponseCount_Y_C_q, m_HFAUTO.m_Data.m_ResponseCount_Y_C_u));
            debugInfo.Append(string.Format(
                "     B={0},  B-t={1},  B-q={2},  B-u={3} - AUTO / PWR > 20w\r\n",
                m_HFAUTO.m_Data.m_ResponseCount_Y_B, m_HFAUTO.m_Data.m_ResponseCount_Y_B_t, m_HFAUTO.m_Data.m_ResponseCount_Y_B_q, m_HFAUTO.m_Data.m_ResponseCount_Y_B_u));
            debugInfo.Append(string.Format(
                "     I={0},  I-t={1},  I-q={2},  I-u={3} - Invalid Value\r\n",
                m_HFAUTO.m_Data.m_ResponseCount_Y_I, m_HFAUTO.m_Data.m_ResponseCount_Y_I_t, m_HFAUTO.m_Data.m_ResponseCount_Y_I_q, m_HFAUTO.m_Data.m_ResponseCount_Y_I_u));
            debugInfo.Append(string.Format(
                "     e={0} - AutoTune Complete\r\n",
                m_HFAUTO.m_Data.m_ResponseCount_Y_e));
            debugInfo.Append(string.Format(
                "     k={0} Disable Msgs, j={1} Enable Msgs\r\n",
                m_HFAUTO.m_Data.m_ResponseCount_Y_k, m_HFAUTO.m_Data.m_ResponseCount_Y_j));
            debugInfo.Append(string.Format(
                "     l={0}  Min/Max L/C, v={1} Current L/C + F/W Ver\r\n",
                m_HFAUTO.m_Data.m_ResponseCount_Y_l, m_HFAUTO.m_Data.m_ResponseCount_Y_v));
            // This row breaks down the status-field replies by their value. "?" shows the
            // m_ResponseCount_Y_12 counter.
            debugInfo.Append(string.Format(
                "     Status: A={0} AutoTune, N={1} NO RF, C={2} RF PWR, 0={3}, ?={4}\r\n",
                m_HFAUTO.m_Data.m_ResponseCount_Y_12_A, m_HFAUTO.m_Data.m_ResponseCount_Y_12_N, m_HFAUTO.m_Data.m_ResponseCount_Y_12_C, m_HFAUTO.m_Data.m_ResponseCount_Y_12_0, m_HFAUTO.m_Data.m_ResponseCount_Y_12));

            debugInfo.Append(string.Format(
                "ATU STATUS:\r\n"));
            debugInfo.Append(string.Format(
                "   AutoTune={0},  Power={1},  Store Mem={2}\r\n",
                m_HFAUTO.m_Data.m_Status_AutoTune.ToString(),
                m_HFAUTO.m_Data.m_Status_RF_Power.ToString(),
                m_HFAUTO.m_Data.m_Status_Store_Memory.ToString()));
            debugInfo.Append(string.Format(
                "   Move F={0},  Move L={1},  Move C={2}\r\n",
                m_HFAUTO.m_Data.m_Status_Move_Frequency_F.ToString(),
                m_HFAUTO.m_Data.m_Status_Move_Inductor_L.ToString(),
                m_HFAUTO.m_Data.m_Status_Move_Capacitor_C.ToString()));

            debugInfo.Append(string.Format("[Antennas] Item:\r\n"));
            debugInfo.Append(string.Format(
                "   ANT={0},  PORT={1}\r\n",
                m_AntennaPortItem.AntennaName, m_AntennaPortItem.AntennaPort));

            debugInfo.Append(string.Format("[Bands] Item:\r\n"));
            // The frequency here uses the same division by 1000 as the band matching, so it can be
            // compared directly with LOW and HIGH.
            debugInfo.Append(string.Format(
                "   FREQ={0},  BAND={1}, ANT={2},  WX={3},  LOW={4}, HIGH={5}\r\n",
                m_CAT_TX_Frequency / 1000, m_BandItem.BandName, m_BandItem.AntennaName, m_BandItem.Weather, m_BandItem.LowFreq, m_BandItem.HighFreq));

            debugInfo.Append(string.Format("EXTERNAL MEMORY INTERPOLATED TUNING SOLUTION:\r\n"));
            // The tuning solution is printed field by field from m_TuningSolution as it currently
            // stands.
            debugInfo.Append(string.Format(
                "   Freq={0}, Ant={1} WX={2}, C={3}, L={4}, SWR={5}\r\n",
                m_TuningSolution.Frequency, m_TuningSolution.Antenna, m_TuningSolution.Weather, m_TuningSolution.CapacitorCount, m_TuningSolution.InductorCount, m_TuningSolution.SWR));

            L_DebuggingInfo.Text = debugInfo.ToString();
        }

        /// <summary>
        /// Turns a comma-separated memory record into labelled text. The field order is antenna,
        /// weather, frequency, L, C, SWR. GetUpperBound(0) is the last index, so any field past the
        /// end of the record shows as "N/A". For example, "ANT1,DRY,14074" gives L=N/A, C=N/A,
        /// SWR=N/A.
        /// </summary>
        private string FormatExternalMemory(string theExternalMemory)
        {
            string[] sArray = theExternalMemory.Split(',');
            // Split always returns at least one element, so the antenna is taken even from an
            // empty string. In that case it is empty rather than "N/A".
            string antenna = (sArray.GetUpperBound(0) >= 0) ? sArray[0] : "N/A";
            string weather = (sArray.GetUpperBound(0) >= 1) ? sArray[1] : "N/A";
            string frequency = (sArray.GetUpperBound(0) >= 2) ? sArray[2] : "N/A";
            string l_value = (sArray.GetUpperBound(0) >= 3) ? sArray[3] : "N/A";
            string c_value = (sArray.GetUpperBound(0) >= 4) ? sArray[4] : "N/A";
            string swr = (sArray.GetUpperBound(0) >= 5) ? sArray[5] : "N/A";

            return $"ANT={antenna}, WX={weather}, FREQ={frequency}, L={l_value}, C={c_value}, SWR={swr}";
        }

        /// <summary>
        /// Opens a new window with the pending packet text whenever m_UDP_Packet_Display is not
        /// empty, and clears m_UDP_Show_Packet.
        /// </summary>
        private void Display_UDP_Packet()
        {
            if (string.Empty != m_UDP_Packet_Display)
            {
                m_UDP_Show_Packet = false;
                m_UDP_Packet_Display_Form = new System.Windows.Forms.Form();
                TextBox tb = new TextBox();
                tb.Multiline = true;
                tb.ScrollBars = ScrollBars.Both;
                // The text box is sized to the form's client area and anchored on all four sides,
                // so it resizes along with the window.
                tb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                tb.Size = m_UDP_Packet_Display_Form.ClientSize;
                m_UDP_Packet_Display_Form.Controls.Add(tb);
                tb.Text = m_UDP_Packet_Display;
                m_UDP_Packet_Display_Form.Show();
                m_UDP_Packet_Display_Form.BringToFront();

                // The pending text is cleared after the window opens, so each packet text is shown
                // once and not reopened on the next pass.
                m_UDP_Packet_Display = "";
            }
        }
    }
}
