using System;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.IO;
using System.Xml;

using STD_APP;
using TCPIP_LIB;
using CONV_LIB;
using INICFG_LIB;
using JRNL_LIB;
using GLOBALS;

namespace HFAUTO
{
    public partial class HFAUTO_APP : StdApp
    {

		#region Native Code

		private void L_Firmware_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// Only the Expert level can toggle debugging here, and only with the right button.
				if (m_User_Level == "Expert")
				{
					// The text is built from the value before the toggle below, so it names the
					// action being taken.
					string DisplayString = string.Format("{0} Debug Info Display",m_EnableDebugging ? "Disable " : "Enable ");
					string Error = "";
					string LogString = "";

					DisplayFunction(DisplayString);
					LogFunction(DisplayString, 3);
					m_EnableDebugging = !m_EnableDebugging;
					// Setting Checked raises CK_ShowDebug_CheckedChanged, which copies the box
					// back into m_EnableDebugging. The toggle comes first so that both agree.
					CK_ShowDebug.Checked = m_EnableDebugging;

					Show_DevelopmentDebugControls(m_DevelopmentRelease, m_EnableDebugging);

					DisplayStatusError(Error, LogString);
					LogStatusError(Error, LogString, 4, 5);
				}
			}
		}
		
		/// <summary>
		/// Controls tagged PRI are shown at every user level, SEC from Intermediate on and DET to
		/// the Expert only; the DEV controls follow the development setting.
		/// </summary>
		private void Show_Controls_By_User_Level(string theUserLevel)
		{
			Show_Controls_By_Tag(Controls, "PRI", true);
			Show_Controls_By_Tag(Controls, "SEC", (theUserLevel == "Intermediate") || (theUserLevel == "Expert"));
			Show_Controls_By_Tag(Controls, "DET", theUserLevel == "Expert");
			Show_DevelopmentDebugControls(m_DevelopmentRelease, m_EnableDebugging);
		}

		/// <summary>
		/// The DEV controls are shown in a development release; the debugging information only
		/// when debugging is enabled as well.
		/// </summary>
		private void Show_DevelopmentDebugControls(bool theDevelopmentRelease, bool theEnableDebugging)
		{
			Show_Controls_By_Tag(Controls, "DEV", theDevelopmentRelease);
			L_DebuggingInfo.Visible = theDevelopmentRelease && theEnableDebugging;
		}

		private void Show_Controls_By_Tag(Control.ControlCollection theControls, string theTag, bool theVisible)
		{
			foreach (Control theControl in theControls)
			{
				// Tag is matched as a string. A control with no tag, or a tag of another type, is
				// left alone, but its children are still searched.
				if ((theControl.Tag as string) == theTag) theControl.Visible = theVisible;
				// The recursion reaches controls inside panels and group boxes. A hidden container
				// hides its children whatever their own tag.
				Show_Controls_By_Tag(theControl.Controls, theTag, theVisible);
			}
		}

		private void CB_UserLevel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string DisplayString = "Select User Level";
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			m_User_Level = CB_UserLevel.Text;

			Show_Controls_By_User_Level(m_User_Level);

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void TW_FrequencyThreshold_ValueChanged(object sender, System.EventArgs e)
		{
			string DisplayString = "Adjust Frequency Tolerance";
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			m_FrequencyThreshold = (int)TW_FrequencyThreshold.Value;

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void TW_CAT_Timeout_ValueChanged(object sender, System.EventArgs e)
		{
			string DisplayString = "Adjust CAT Timeout";
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			// The control is in seconds and the limit in milliseconds: 2.5 gives 2500, and
			// fractions below 1 ms are dropped.
			m_Timeout_Limit_CAT = (int)(1000 * TW_CAT_Timeout.Value);

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void TW_CAT_Delay_ValueChanged(object sender, System.EventArgs e)
		{
			string DisplayString = "Adjust CAT Delay";
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			// As above, seconds become milliseconds: 0.25 gives 250.
			m_Delay_Limit_CAT = (int)(1000 * TW_CAT_Delay.Value);

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void TW_Average_Time_Constant_ValueChanged(object sender, System.EventArgs e)
		{
			string DisplayString = "Adjust Averaging Time Constant";
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			m_Average_Factor = (int)TW_Average_Time_Constant.Value;

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void TW_TIMEOUT_MOTION_ValueChanged(object sender, System.EventArgs e)
		{
			string DisplayString = "Adjust Motion Timeout";
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			m_Timeout_Motion = (int)TW_TIMEOUT_MOTION.Value;

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void B_SWR_Click(object sender, System.EventArgs e)
		{
			string DisplayString = string.Format("{0} SWR Chart Recording",m_SWR_ChartActive ? "Disable " : "Enable "); 
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);
			
			if (m_SWR_ChartActive)
			{
				m_SWR_ChartActive = false;
				B_SWR.ForeColor = System.Drawing.SystemColors.ControlText;
				B_SWR.BackColor = System.Drawing.SystemColors.Control;
			}
			else
			{
				m_SWR_ChartActive = true;
				m_SWR_Frequency_Previous = 0;	// a new recording starts with the current frequency
				B_SWR.ForeColor = Color.White;
				B_SWR.BackColor = Color.Green;

				// Hour and minute are joined without a separator, because ':' is not allowed in
				// Windows file names. The stamp reads yyyy-MM-dd HHmm in UTC.
				m_SWR_DateTimeStamp =
					DateTime.UtcNow.Year.ToString("0000") + "-" +
					DateTime.UtcNow.Month.ToString("00") + "-" +
					DateTime.UtcNow.Day.ToString("00") + " " +
					DateTime.UtcNow.Hour.ToString("00") + "" +
					DateTime.UtcNow.Minute.ToString("00");

				// The SWR folder sits in the configuration file's directory.
				if (!Directory.Exists(Globals.ConfigFile.Directory + @"\SWR"))
					Directory.CreateDirectory(Globals.ConfigFile.Directory + @"\SWR");

				m_SWR_Filename = Globals.ConfigFile.Directory + @"\SWR\SWR " + m_ATU_Antenna + " " + m_SWR_DateTimeStamp + ".csv";

				// AppendAllText creates the file. Starting again in the same minute for the same
				// antenna appends to the same file, after a second header line.
				File.AppendAllText(m_SWR_Filename, "Antenna, Frequency, SWR\r\n");
			}
						
			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		/// <summary>
		/// While the chart is on, a row "Antenna, Frequency, SWR" is written each time the tuner's
		/// frequency changes.
		/// </summary>
		private void Record_SWR_Chart()
		{
			// A row is written only when the frequency differs from the last row's, so a repeated
			// frequency adds nothing.
			if (!m_SWR_ChartActive || m_HFAUTO.m_Data.m_Frequency == m_SWR_Frequency_Previous) return;

			m_SWR_Frequency_Previous = m_HFAUTO.m_Data.m_Frequency;
			// Invariant culture keeps the SWR's decimal point from becoming a comma, which would
			// split the CSV column. Antenna 2 at 14200 with SWR 1.456 gives "2, 14200, 1.46".
			File.AppendAllText(m_SWR_Filename, string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{0}, {1}, {2:0.00}\r\n", m_ATU_Antenna, m_SWR_Frequency_Previous, m_HFAUTO.m_Data.m_SWR));
		}

		private void CB_Weather_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string DisplayString = "Select Weather Condition";
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			int Index = CB_Weather.SelectedIndex;

			// SelectedIndex is -1 when nothing is selected. In that case the weather stays as it
			// was and the log says so.
			if (Index >= 0)
			{
				m_Weather = CB_Weather.Items[Index].ToString();
				CB_Weather.Text = m_Weather;

				Set_Control_Events();
			}
			else
			{
				LogString = "Invalid Weather Selection";
			}

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void L_CAP_Click(object sender, System.EventArgs e)
		{
			string DisplayString = "Select Capacitor C for Adjustment";
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			// The select button is pressed only when the inductor is selected, so clicking this
			// label while the capacitor is selected does nothing.
			if (m_HFAUTO.m_Data.m_SelectedStepper.Value != StepperSelection.Enum.CAP)
				m_HFAUTO.SelectButton_Click();

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void L_IND_Click(object sender, System.EventArgs e)
		{
			string DisplayString = "Select Inductor L for Adjustment";
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			// The select button is pressed only when the capacitor is selected, so clicking this
			// label while the inductor is selected does nothing.
			if (m_HFAUTO.m_Data.m_SelectedStepper.Value != StepperSelection.Enum.IND)
				m_HFAUTO.SelectButton_Click();

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void L_CAP_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int iDelta;

			iDelta = e.Delta;
			// One step is taken per wheel event, whatever the size of Delta; a Delta of 0 does
			// nothing.
			if (iDelta > 0)
				m_HFAUTO.PlusButton_Click();
			else if (iDelta < 0)
				m_HFAUTO.MinusButton_Click();
		}

		private void L_IND_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int iDelta;

			iDelta = e.Delta;
			if (iDelta > 0)
				m_HFAUTO.PlusButton_Click();
			else if (iDelta < 0)
				m_HFAUTO.MinusButton_Click();
		}

		private void TW_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			NumericUpDown TW;

			TW = (NumericUpDown)sender;

			// A double click jumps to an end: from the maximum to the minimum, from the minimum to
			// the maximum, and from anything between to the minimum. The sender must be a
			// NumericUpDown, or the cast throws.
			if (TW.Value >= TW.Maximum)
				TW.Value = TW.Minimum;
			else if (TW.Value <= TW.Minimum)
				TW.Value = TW.Maximum;
			else
				TW.Value = TW.Minimum;
		}


		#endregion

		private void CK_ALWAYS_ON_TOP_CheckedChanged(object sender, System.EventArgs e)
		{
			string DisplayString = string.Format("{0} Always On Top",CK_ALWAYS_ON_TOP.Checked ? "Enable " : "Disable "); 
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			m_CK_ALWAYS_ON_TOP = CK_ALWAYS_ON_TOP.Checked;
			this.TopMost = m_CK_ALWAYS_ON_TOP;

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void B_UDP_Show_Packet_Click(object sender, System.EventArgs e)
		{
			string DisplayString = string.Format("{0} Show UDP Packet", m_UDP_Show_Packet ? "Disable " : "Enable ");
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			// Keep_UDP_Packet reads this for every decoded packet.
			m_UDP_Show_Packet = true;

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void B_UDP_Show_Ignored_Packet_Click(object sender, System.EventArgs e)
		{
			string DisplayString = string.Format("{0} Show IgnoredUDP Packet", m_UDP_Show_Packet_Ignored ? "Disable " : "Enable ");
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			// Keep_UDP_Packet clears this request after keeping one ignored or unknown packet, so
			// each click shows one such packet.
			m_UDP_Show_Packet_Ignored = true;

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void B_UDP_Generate_Packet_Click(object sender, EventArgs e)
		{
			string DisplayString = "Generate UDP CAT Packet";
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			Generate_UDP_CAT_Packet();

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		/// <summary>
		/// Gets a Prettified XML Example 
		/// and sends it to the Decode_UDP_Packet() method. 
		/// </summary>
		private void Generate_UDP_CAT_Packet()
		{
			// The configured packet goes straight to the decoder and bypasses Receive_UDP_Packet.
			// It is decoded even with CAT RECV off, and it does not add to the receive count.
			Decode_UDP_Packet(Globals.ConfigFile.GetParameter(C_Section_UDP_Packet, C_Parm_CAT_Packet));
		}

		/// <summary>
		/// Listens on the receive ports and sends to the broadcast addresses of [Network]. A port
		/// that cannot be opened is reported, and the program goes on without the network.
		/// </summary>
		private void StartNetwork()
		{
			try
			{
				m_XCVR = new UDP_XCVR_GROUP(m_RCVR_Port_List, m_XMTR_Address_List, Receive_UDP_Packet, C_PortSharing, C_Broadcast);
			}
			catch (Exception ex)
			{
				// A null transceiver means no network; Send_UDP_Status and StopNetwork check for
				// it.
				m_XCVR = null;
				DisplayStatusError("Network NOT Started", ex.Message);
			}
		}

		private void StopNetwork()
		{
			if (m_XCVR != null) m_XCVR.Close();
			// Clearing it after the close makes a second call do nothing.
			m_XCVR = null;
		}

		// Every packet is counted; it is decoded only while CAT RECV is on.
		private int Receive_UDP_Packet(string thePacket)
		{
			m_UDP_RECV++;
			if (m_CK_CAT_RECV) Decode_UDP_Packet(thePacket);
			return 0;
		}

		// The last status sent by CAT SEND, and when it went out.
		private string m_UDP_Status_Sent = "";
		/// <summary>
		/// MinValue makes the first status go out at once.
		/// </summary>
		private DateTime m_UDP_Status_Time = DateTime.MinValue;

		/// <summary>
		/// Decodes a received packet, XML text, by its root element and counts it by source:
		/// RadioInfo, a logging program's radio (App names the program, N1MM when absent; Freq and
		/// TXFreq in units of 10 Hz; only the radio chosen by the N1MM radio selection is taken);
		/// the USER form ([Network] USER.XML_DocName as root, USER.XML_FreqField in kHz);
		/// RCS_Status from the antenna switch (Antenna, Band, Method: None, Auto, Manual, CW, SSB,
		/// Digital or REMOTE, which counts as its REMOTE status), RCS_Command and RCS_Host; N1MM's
		/// contactinfo, N1MMRotor and AppInfo, and HFAUTO's own status. Known packets that carry
		/// nothing used here are ignored; text that is not XML, or has another root, is unknown.
		/// Runs on the socket thread, so it sets fields only.
		/// </summary>
		private void Decode_UDP_Packet(string thePacket)
		{
			XmlDocument theDocument = new XmlDocument();
			bool isIgnored = false;

			try
			{
				theDocument.LoadXml(thePacket);
			}
			catch (XmlException)
			{
				// LoadXml throws XmlException for text that is not well formed, an empty packet
				// included. Such text is counted as unknown, never as ignored.
				m_UDP_UnknownPacket++;
				Keep_UDP_Packet(thePacket, true);
				return;
			}

			XmlElement theRoot = theDocument.DocumentElement;

			// The user form is tried before the switch, so a USER.XML_DocName equal to a known
			// root such as RadioInfo takes this path, and that root's own handling never runs.
			if (string.Equals(theRoot.Name, m_User_XML_DocName, StringComparison.OrdinalIgnoreCase))
			{
				m_UDP_RadioInfo_User++;
				// The field is in kHz, so 14200.5 becomes 14200500 Hz; the cast drops any part
				// below 1 Hz.
				m_CAT_RX_Frequency = (long)(1000 * Conv.StringToDouble(Get_UDP_Field(theRoot, m_User_XML_FreqField)));
				// The user form carries a single frequency, so transmit is taken equal to receive.
				m_CAT_TX_Frequency = m_CAT_RX_Frequency;
				m_CAT_Source = m_User_CAT_Source;
				Timeout_Reset_CAT();
				Keep_UDP_Packet(thePacket, false);
				return;
			}

			switch (theRoot.Name.ToUpper())
			{
				case "RADIOINFO":
					m_UDP_RadioInfo_ALL++;
					string theApp = Get_UDP_Field(theRoot, "App");
					if (theApp == string.Empty) theApp = "N1MM";
					// An App not listed here is counted only in the total, yet it is still decoded
					// when it is the selected radio.
					switch (theApp.ToUpper())
					{
						case "N1MM": m_UDP_RadioInfo_N1MM++; break;
						case "DXLAB": m_UDP_RadioInfo_DXLAB++; break;
						case "DXLOG": m_UDP_RadioInfo_DXLog++; break;
						case "LOGGER32": m_UDP_RadioInfo_Logger32++; break;
						case "FRSTACK": m_UDP_RadioInfo_FRStack++; break;
						case "LOG4OM": m_UDP_RadioInfo_Log4OM++; break;
						case "FLDIGI": m_UDP_RadioInfo_FLDIGI++; break;
						case "W1TR": m_UDP_RadioInfo_W1TR++; break;
						case "DDUTIL": m_UDP_DDUTIL++; break;
					}
					if (Is_Selected_Radio(theRoot))
					{
						// Freq and TXFreq come in units of 10 Hz, so 1420000 gives 14200000 Hz.
						m_CAT_RX_Frequency = Conv.Freq_10HZ_to_1HZ(Get_UDP_Field(theRoot, "Freq"));
						m_CAT_TX_Frequency = Conv.Freq_10HZ_to_1HZ(Get_UDP_Field(theRoot, "TXFreq"));
						m_CAT_Source = theApp;
						Timeout_Reset_CAT();
					}
					else
					{
						// A RadioInfo of another radio is still counted by its App above, and then
						// counted as ignored.
						isIgnored = true;
					}
					break;

				case "RCS_STATUS":
					m_RCS_Antenna = Get_UDP_Field(theRoot, "Antenna");
					m_RCS_Band = Get_UDP_Field(theRoot, "Band");
					m_RCS_AntennaSelectionMethod.Parse(Get_UDP_Field(theRoot, "Method"));
					if (m_RCS_AntennaSelectionMethod.Value == AntennaSelectionMethod.Enum.REMOTE)
						m_UDP_RCS_REMOTE_Status++;
					else
						m_UDP_RCS_8_10_Status++;
					// With antenna selection REMOTE the switch's antenna is the tuner's antenna.
					if (m_ATU_AntennaSelectionMethod.Value == AntennaSelectionMethod.Enum.REMOTE) m_ATU_Antenna = m_RCS_Antenna;
					Timeout_Reset_RCS();
					break;

				case "RCS_COMMAND": m_UDP_RCS_8_10_Command++; isIgnored = true; break;
				case "RCS_HOST": m_UDP_RCS_8_10_Host++; isIgnored = true; break;
				case "CONTACTINFO": m_UDP_N1MM_ContactInfo++; isIgnored = true; break;
				case "N1MMROTOR": m_UDP_N1MM_ROTOR++; isIgnored = true; break;
				case "APPINFO": m_UDP_N1MM_AppInfo++; isIgnored = true; break;
				case "HFAUTO": m_UDP_HFAUTO++; isIgnored = true; break;

				// Unknown roots return here, so they are kept for display as ignored but never add
				// to the ignored count.
				default:
					m_UDP_UnknownPacket++;
					Keep_UDP_Packet(thePacket, true);
					return;
			}

			if (isIgnored) m_UDP_IgnoredPacket++;
			Keep_UDP_Packet(thePacket, isIgnored);
		}

		/// <summary>
		/// Keeps the packet for the display tick when Show packet (a decoded one) or Show ignored
		/// packet (an ignored or unknown one) asks for it; the ignored request is taken once.
		/// </summary>
		private void Keep_UDP_Packet(string thePacket, bool isIgnored)
		{
			// While Show packet is on, each decoded packet replaces the one on display.
			if (!isIgnored && m_UDP_Show_Packet) m_UDP_Packet_Display = thePacket;
			if (isIgnored && m_UDP_Show_Packet_Ignored)
			{
				m_UDP_Show_Packet_Ignored = false;
				m_UDP_Packet_Display = thePacket;
			}
		}

		/// <summary>
		/// The text of the root's child element of that name, whatever its case; "" when absent.
		/// </summary>
		private string Get_UDP_Field(XmlElement theRoot, string theName)
		{
			// Only direct children are searched, and the first match wins. An empty element and a
			// missing one both give "".
			foreach (XmlNode theNode in theRoot.ChildNodes)
				if (string.Equals(theNode.Name, theName, StringComparison.OrdinalIgnoreCase)) return theNode.InnerText.Trim();
			return "";
		}

		/// <summary>
		/// Whether a RadioInfo packet is of the radio that the N1MM radio selection names: radio
		/// 1 to 4, the radio with the focus, the active radio, or all. An empty or unknown
		/// selection shows Radio 1 checked, and is taken as Radio 1.
		/// </summary>
		private bool Is_Selected_Radio(XmlElement theRadioInfo)
		{
			string theRadioNr = Get_UDP_Field(theRadioInfo, "RadioNr");

			// The cases are the radio buttons' control names, stored by the
			// RB_Radio_*_CheckedChanged handlers. Renaming a button makes its choice fall to the
			// default.
			switch (m_RadioSelection)
			{
				case "RB_Radio_2": return theRadioNr == "2";
				case "RB_Radio_3": return theRadioNr == "3";
				case "RB_Radio_4": return theRadioNr == "4";
				// The numbers are compared as text, so "01" does not match "1". A packet lacking
				// both RadioNr and FocusRadioNr matches, since "" equals "". The same holds for
				// ActiveRadioNr below.
				case "RB_Radio_Focus": return theRadioNr == Get_UDP_Field(theRadioInfo, "FocusRadioNr");
				case "RB_Radio_Active": return theRadioNr == Get_UDP_Field(theRadioInfo, "ActiveRadioNr");
				case "RB_Radio_ALL": return true;
				default: return theRadioNr == "1";
			}
		}

		/// <summary>
		/// While CAT SEND is ticked, sends the tuner's status to the broadcast addresses as an XML
		/// packet of source HFAUTO: mode, frequency (kHz), power (W), SWR, antenna port, L and C
		/// counts. It goes out when the status changes, and once a second while it does not.
		/// Runs on the display tick.
		/// </summary>
		private void Send_UDP_Status()
		{
			if (!m_CK_CAT_SEND || m_XCVR == null) return;

			// Invariant culture keeps the decimal point of SWR a '.' whatever the locale, so 1.234
			// is sent as 1.23.
			string thePacket = string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"<?xml version=\"1.0\" encoding=\"utf-8\"?><HFAUTO><App>HFAUTO</App><Mode>{0}</Mode><Freq>{1}</Freq><Power>{2}</Power><SWR>{3:0.00}</SWR><Antenna>{4}</Antenna><L>{5}</L><C>{6}</C></HFAUTO>",
				m_HFAUTO.m_Data.m_Mode.Value, m_HFAUTO.m_Data.m_Frequency, m_HFAUTO.m_Data.m_Power, m_HFAUTO.m_Data.m_SWR,
				m_HFAUTO.m_Data.m_AntennaPort, m_HFAUTO.m_Data.m_Status_InductorCurrentCount, m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount);

			// The whole packet is compared, so a change in any field sends at once. An unchanged
			// status goes out again at the first tick after a second has passed.
			if ((thePacket == m_UDP_Status_Sent) && (DateTime.Now < m_UDP_Status_Time.AddSeconds(1))) return;

			// These are set before the send, so a send that throws is not retried until the status
			// changes or the second has passed.
			m_UDP_Status_Sent = thePacket;
			m_UDP_Status_Time = DateTime.Now;
			try
			{
				m_XCVR.Send(thePacket);
				m_UDP_SEND++;
			}
			catch (Exception ex)
			{
				DisplayStatusError("CAT SEND Failed", ex.Message);
			}
		}

		private void RB_Radio_1_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged fires on the button being cleared as well as on the one being set, so
			// only the button now checked writes the selection.
			if (RB_Radio_1.Checked)
				m_RadioSelection = RB_Radio_1.Name;
		}

		private void RB_Radio_2_CheckedChanged(object sender, EventArgs e)
		{
			if (RB_Radio_2.Checked)
				m_RadioSelection = RB_Radio_2.Name;
		}

		private void RB_Radio_3_CheckedChanged(object sender, EventArgs e)
		{
			if (RB_Radio_3.Checked)
				m_RadioSelection = RB_Radio_3.Name;
		}

		private void RB_Radio_4_CheckedChanged(object sender, EventArgs e)
		{
			if (RB_Radio_4.Checked)
				m_RadioSelection = RB_Radio_4.Name;
		}

		private void RB_Radio_Focus_CheckedChanged(object sender, EventArgs e)
		{
			if (RB_Radio_Focus.Checked)
				m_RadioSelection = RB_Radio_Focus.Name;
		}

		private void RB_Radio_Active_CheckedChanged(object sender, EventArgs e)
		{
			if (RB_Radio_Active.Checked)
				m_RadioSelection = RB_Radio_Active.Name;
		}

		private void RB_Radio_ALL_CheckedChanged(object sender, EventArgs e)
		{
			if (RB_Radio_ALL.Checked)
				m_RadioSelection = RB_Radio_ALL.Name;
		}

		private void CB_Test_Function_SelectedIndexChanged(object sender, EventArgs e)
		{
			int Index = CB_Test_Function.SelectedIndex;

			if (Index >= 0)
			{
				string Function = CB_Test_Function.Items[Index].ToString();

				// GET and SET read or write the configuration entry named by the section and key
				// boxes; any other item runs Test_Default.
				switch (Function)
				{
					case "GET":
						Test_Get();
						break;
					case "SET":
						Test_Set();
						break;
					default:
						Test_Default();
						break;
				}
			}
		}

		private void Test_Get()
		{
			string FunctionString = "Test Get";
			string Error = "";
			string LogString = "";

			DisplayFunction(FunctionString);

			string Section = T_Test_Section.Text;
			string Key = T_Test_Key.Text;

			// Get Parameter.
			T_Test_Value.Text = Globals.ConfigFile.GetParameter(Section, Key);

			DisplayStatusError(Error, LogString);
		}

		private void Test_Set()
		{
			string FunctionString = "Test Set";
			string Error = "";
			string LogString = "";

			DisplayFunction(FunctionString);

			string Section = T_Test_Section.Text;
			string Key = T_Test_Key.Text;
			string Value = T_Test_Value.Text;

			// Set Parameter.
			Globals.ConfigFile.SetParameter(Section, Key, Value,"", IniConfigFile.C_Default_Comment_Column);

			DisplayStatusError(Error, LogString);
		}

		private void Test_Default()
		{
			string FunctionString = "Test Default";
			string Error = "";
			string LogString = "";

			DisplayFunction(FunctionString);

			DisplayStatusError(Error, LogString);
		}

		private void CK_ShowDebug_CheckedChanged(object sender, EventArgs e)
		{
			// As in the firmware label toggle, the text uses the value before the change.
			string DisplayString = string.Format("{0} Debug Info Display", m_EnableDebugging ? "Disable " : "Enable "); 
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			m_CK_ShowDebug = CK_ShowDebug.Checked;

			m_EnableDebugging = m_CK_ShowDebug;

			Show_DevelopmentDebugControls(m_DevelopmentRelease, m_EnableDebugging);

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void CK_StatusPoll_CheckedChanged(object sender, EventArgs e)
		{
			string DisplayString = string.Format("{0} Status Poll", CK_StatusPoll.Checked ? "Enable " : "Disable ");

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			m_CK_StatusPoll = CK_StatusPoll.Checked;
		}

		private void CK_DisplayPoll_CheckedChanged(object sender, EventArgs e)
		{
			string DisplayString = string.Format("{0} Display Poll", CK_DisplayPoll.Checked ? "Enable " : "Disable ");

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			m_CK_DisplayPoll = CK_DisplayPoll.Checked;
		}

		private void CK_ControlPoll_CheckedChanged(object sender, EventArgs e)
		{
			string DisplayString = string.Format("{0} Control Poll", CK_ControlPoll.Checked ? "Enable " : "Disable ");

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			m_CK_ControlPoll = CK_ControlPoll.Checked;
		}

		private void CK_DebugTrap_CheckedChanged(object sender, EventArgs e)
		{
			string DisplayString = string.Format("{0} Debug Trap",CK_DebugTrap.Checked ? "Enable " : "Disable "); 
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			m_CK_DebugTrap = CK_DebugTrap.Checked;

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void CK_POLL_CURR_CheckedChanged(object sender, EventArgs e)
		{
			string DisplayString = string.Format("{0} Poll Cur L/C",CK_POLL_CURR.Checked ? "Enable " : "Disable "); 
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			m_CK_POLL_CURR = CK_POLL_CURR.Checked;

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void CK_POLL_MAX_CheckedChanged(object sender, EventArgs e)
		{
			string DisplayString = string.Format("{0} Poll Max L/C", CK_POLL_MAX.Checked ? "Enable " : "Disable ");
			string Error = "";
			string LogString = "";

			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			m_CK_POLL_MAX = CK_POLL_MAX.Checked;

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		private void B_STBY_OPER_Click(object sender, EventArgs e)
		{
			string DisplayString = "";
			string Error = "";
			string LogString = "";

			// The checks go in this order because IsOpen cannot be read on a null port. On any
			// failure the status is set directly and the state machine does not run.
			if (m_HFAUTO.m_Data.m_SerialPort == null)
			{
				LogString = "Port Is Null";
				m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.NOCOMM;
			}
			else if (!m_HFAUTO.m_Data.m_SerialPort.IsOpen)
			{
				LogString = "Port Not Connected";
				m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.DISC;
			}
			else if (!m_HFAUTO.m_Version2_Hardware_Available)
			{
				LogString = "Version 2 Hardware Not Available";
				m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.VER1;
			}
			else
			{
				// AUTO_SWR_Status_Change takes this request and moves the status on from where it
				// is.
				m_AUTO_SWR_Operate_Status_Changed = true;
				AUTO_SWR_Status_Change();
			}

			// This runs whether or not the status changed.
			Set_AMP_PTT();

			// The text is read after the change, so it shows the resulting status.
			DisplayString = "Operate Status: " + m_AUTO_SWR_Status.Value.ToString();
			DisplayFunction(DisplayString);
			LogFunction(DisplayString, 3);

			DisplayStatusError(Error, LogString);
			LogStatusError(Error, LogString, 4, 5);
		}

		/// <summary>
		/// Advances the AUTO SWR status one step per call. The operate and check box flags are
		/// one-shot requests, cleared when taken, and the frequency change flag is taken in OPER.
		/// INDETERMINATE acts like CHECKED, except that a finished tune ends in DONE instead of
		/// OPER. Set_AMP_PTT follows every pass.
		/// </summary>
		private void AUTO_SWR_Status_Change()
		{
			switch (m_AUTO_SWR_Status.Value)
			{
				case AUTO_SWR_Status.Enum.UNKNOWN:
				case AUTO_SWR_Status.Enum.INVALID:
				// Unknown and invalid statuses only drop pending requests, so pressing operate
				// there has no effect.
				default:
					if (m_AUTO_SWR_Operate_Status_Changed)
						m_AUTO_SWR_Operate_Status_Changed = false;
					if (m_AUTO_SWR_CheckBox_Changed)
						m_AUTO_SWR_CheckBox_Changed = false;
					break;

				case AUTO_SWR_Status.Enum.NOCOMM:
					// NOCOMM leaves only once a port exists. Otherwise the request is spent and
					// the status stays.
					if (m_AUTO_SWR_Operate_Status_Changed)
					{
						m_AUTO_SWR_Operate_Status_Changed = false;
						if (m_HFAUTO.m_Data.m_SerialPort != null)
							m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.STBY;
					}
					break;

				case AUTO_SWR_Status.Enum.DISC:
					if (m_AUTO_SWR_Operate_Status_Changed)
					{
						m_AUTO_SWR_Operate_Status_Changed = false;
						if (m_HFAUTO.m_Data.m_SerialPort.IsOpen)
							m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.STBY;
					}
					break;

				case AUTO_SWR_Status.Enum.VER1:
					if (m_AUTO_SWR_Operate_Status_Changed)
					{
						m_AUTO_SWR_Operate_Status_Changed = false;
						m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.STBY;
					}
					if (m_AUTO_SWR_CheckBox_Changed)
					{
						m_AUTO_SWR_CheckBox_Changed = false;
						string Error = "";
						string LogString = "Unable to Change AUTO SWR when Version 2 Hardware Not Installed";
						DisplayStatusError(Error, LogString);
					}
					break;

				case AUTO_SWR_Status.Enum.STBY:
					if (m_AUTO_SWR_Operate_Status_Changed)
					{
						m_AUTO_SWR_Operate_Status_Changed = false;
						// With the check box ticked or indeterminate, operate goes to FREQ;
						// unticked goes straight to OPER.
						switch (m_CK_AUTO_SWR.Value)
						{
							case CheckBoxStatus.Enum.CHECKED:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.FREQ;
								break;
							case CheckBoxStatus.Enum.INDETERMINATE:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.FREQ;
								break;
							case CheckBoxStatus.Enum.UNCHECKED:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.OPER;
								break;
						}
					}
					else if (m_AUTO_SWR_CheckBox_Changed)
					{
						m_AUTO_SWR_CheckBox_Changed = false;

						switch (m_CK_AUTO_SWR.Value)
						{
							case CheckBoxStatus.Enum.CHECKED:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.FREQ;
								break;
							case CheckBoxStatus.Enum.INDETERMINATE:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.FREQ;
								break;
							case CheckBoxStatus.Enum.UNCHECKED:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.OPER;
								break;
						}

					}

					break;

				case AUTO_SWR_Status.Enum.OPER:
					// In OPER a frequency change is taken ahead of the operate and check box
					// requests, so those wait for the next pass.
					if (m_AUTO_SWR_Frequency_Change)
					{
						m_AUTO_SWR_Frequency_Change = false;

						switch (m_CK_AUTO_SWR.Value)
						{
							case CheckBoxStatus.Enum.CHECKED:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.FREQ;
								break;
							case CheckBoxStatus.Enum.INDETERMINATE:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.FREQ;
								break;
							case CheckBoxStatus.Enum.UNCHECKED:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.OPER;
								break;
						}
					}
					else if (m_AUTO_SWR_Operate_Status_Changed)
					{
						m_AUTO_SWR_Operate_Status_Changed = false;
						m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.STBY;
					}
					else if (m_AUTO_SWR_CheckBox_Changed)
					{
						m_AUTO_SWR_CheckBox_Changed = false;

						switch (m_CK_AUTO_SWR.Value)
						{
							case CheckBoxStatus.Enum.CHECKED:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.FREQ;
								break;
							case CheckBoxStatus.Enum.INDETERMINATE:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.FREQ;
								break;
							case CheckBoxStatus.Enum.UNCHECKED:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.OPER;
								break;
						}

					}
					else if (m_AUTO_SWR_HIGH)
					{
						// With SWR high and the check box unticked no case applies, so the status
						// stays OPER and no tune starts.
						switch (m_CK_AUTO_SWR.Value)
						{
							case CheckBoxStatus.Enum.CHECKED:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.TUNE;
								m_HFAUTO.AutoButton_Click();
								CK_AUTO_MODE.Checked = false;
								break;
							case CheckBoxStatus.Enum.INDETERMINATE:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.TUNE;
								m_HFAUTO.AutoButton_Click();
								CK_AUTO_MODE.Checked = false;
								break;
						}

					}
					break;

				case AUTO_SWR_Status.Enum.FREQ:
					if (m_AUTO_SWR_Operate_Status_Changed)
					{
						m_AUTO_SWR_Operate_Status_Changed = false;
						m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.STBY;
					}
					else if (m_AUTO_SWR_CheckBox_Changed)
					{
						m_AUTO_SWR_CheckBox_Changed = false;
						switch (m_CK_AUTO_SWR.Value)
						{
							case CheckBoxStatus.Enum.CHECKED:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.FREQ;
								break;
							case CheckBoxStatus.Enum.INDETERMINATE:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.FREQ;
								break;
							case CheckBoxStatus.Enum.UNCHECKED:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.OPER;
								break;
						}
					}
					else if (m_AUTO_SWR_LOW && m_AUTO_SWR_POWER)
					{
						// CHECKED and UNCHECKED both go to OPER; only INDETERMINATE goes to DONE.
						if (m_CK_AUTO_SWR.Value == CheckBoxStatus.Enum.UNCHECKED)
						{
							m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.OPER;
						}
						else if (m_CK_AUTO_SWR.Value == CheckBoxStatus.Enum.CHECKED)
						{
							m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.OPER;
						}
						else if (m_CK_AUTO_SWR.Value == CheckBoxStatus.Enum.INDETERMINATE)
						{
							m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.DONE;
						}
					}
					else if (m_AUTO_SWR_HIGH)
					{
						if (m_CK_AUTO_SWR.Value == CheckBoxStatus.Enum.INDETERMINATE)
						{
							m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.TUNE;
							m_HFAUTO.AutoButton_Click();
							CK_AUTO_MODE.Checked = false;
						}
						else if (m_CK_AUTO_SWR.Value == CheckBoxStatus.Enum.CHECKED)
						{
							m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.TUNE;
							m_HFAUTO.AutoButton_Click();
							CK_AUTO_MODE.Checked = false;
						}
					}
					break;

				case AUTO_SWR_Status.Enum.TUNE:
					if (m_AUTO_SWR_Operate_Status_Changed)
					{
						m_AUTO_SWR_Operate_Status_Changed = false;
						switch (m_CK_AUTO_SWR.Value)
						{
							case CheckBoxStatus.Enum.CHECKED:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.FREQ;
								break;
							case CheckBoxStatus.Enum.INDETERMINATE:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.FREQ;
								break;
							case CheckBoxStatus.Enum.UNCHECKED:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.OPER;
								break;
						}
					}
					else if (m_AUTO_SWR_CheckBox_Changed)
					{
						m_AUTO_SWR_CheckBox_Changed = false;
						m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.STBY;
					}
					else if (m_AUTO_SWR_POWER && m_AUTO_SWR_LOW && (m_MoveStatus_Capacitor == EventStatus.DONE) && (m_MoveStatus_Inductor == EventStatus.DONE))
					{
						switch (m_CK_AUTO_SWR.Value)
						{
							case CheckBoxStatus.Enum.CHECKED:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.OPER;
								m_HFAUTO.ManualButton_Click();
								CK_AUTO_MODE.Checked = false;
								break;
							case CheckBoxStatus.Enum.INDETERMINATE:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.DONE;
								m_HFAUTO.ManualButton_Click();
								CK_AUTO_MODE.Checked = false;
								break;
							case CheckBoxStatus.Enum.UNCHECKED:
								m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.OPER;
								break;
						}
					}
					break;

				case AUTO_SWR_Status.Enum.DONE:
					if (m_AUTO_SWR_Operate_Status_Changed)
					{
						m_AUTO_SWR_Operate_Status_Changed = false;
						m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.STBY;
					}
					else if (m_AUTO_SWR_CheckBox_Changed)
					{
						m_AUTO_SWR_CheckBox_Changed = false;
						m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.STBY;
					}
					if (!m_AUTO_SWR_POWER && m_AUTO_SWR_LOW)
					{
						m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.OPER;
						m_HFAUTO.ManualButton_Click();
					}
					else if (!m_AUTO_SWR_POWER && m_AUTO_SWR_HIGH)
					{
						m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.SWR;
						m_HFAUTO.AutoButton_Click();
					}
					break;

				case AUTO_SWR_Status.Enum.SWR:
					if (m_AUTO_SWR_Operate_Status_Changed)
					{
						m_AUTO_SWR_Operate_Status_Changed = false;
						m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.STBY;
						m_HFAUTO.AutoButton_Click();
					}
					else if (m_AUTO_SWR_CheckBox_Changed)
					{
						m_AUTO_SWR_CheckBox_Changed = false;
						m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.STBY;
					}
					else if (m_AUTO_SWR_LOW)
					{
						m_HFAUTO.ManualButton_Click();
						CK_AUTO_MODE.Checked = false;
						m_AUTO_SWR_Status.Value = AUTO_SWR_Status.Enum.OPER;
					}
					else
					{
						// Each pass in SWR without a low SWR presses auto again.
						m_HFAUTO.AutoButton_Click();
						CK_AUTO_MODE.Checked = false;
					}
					break;
			}
			Set_AMP_PTT();
		}

		private void L_PWR_Maximum_MouseUp(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Right:
					// A right click clears the held maximum power; other buttons do nothing.
					m_Power_Maximum = 0;
					break;
				default:
					break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Owned components are disposed only on an explicit dispose, not when called from a
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
