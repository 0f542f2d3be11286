/*
 * Refreshes the status labels and graph panels of a Windows Forms tuner window from fields shared
 * across this partial class, chiefly the tuner readings in m_HFAUTO.m_Data and the CAT and RCS
 * fields. Grouping methods such as Display_ATU, Display_CAT_Info and Display_ATU_Status call leaf
 * methods in a fixed order. Each leaf method writes label text and picks green, yellow, red,
 * orange or blue colors to signal status. Display_ATU_Info also keeps running state: auto-SWR
 * flags, smoothed power and SWR averages, a held peak that clears after a run of zero-power calls,
 * and a per-frequency maximum. Display_PWR_SWR compares readings with stored previous values and
 * invalidates the grid and graph panels only when a value they draw has changed.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using STD_APP;
using DTG_LIB;
using CONV_LIB;
using System.Media;
using System.Linq;
using GLOBALS;
using HELP_LIB;

namespace HFAUTO
{
	public partial class HFAUTO_APP : StdApp
	{
		#region Display
		private void Display_Warnings()
		{
			Display_Warning_LastPowerON();
			Display_Status_COMM();
		}

		/// <summary>
		/// Display_ATU_Info runs first because it updates the averages, peak and maximum fields
		/// that the later calls and any repaint read.
		/// </summary>
		private void Display_ATU()
		{
			Display_ATU_Info();
			Display_ATU_Setup();
			Display_ATU_Status();
		}

		private void Display_CAT_Info()
		{
			Display_CAT_Section();
			Display_ATU_Section();
			Display_RCS_Section();
		}

		private void Display_CAT_Section()
		{
			Display_CAT_Source();
			Display_CAT_Frequency();
		}

		private void Display_ATU_Section()
		{
			Display_ATU_Available();
			Display_ATU_Band();
			Display_ATU_Antenna();
		}

		private void Display_RCS_Section()
		{
			Display_RCS_Available();
			Display_RCS_Antenna();
			Display_RCS_Band();

			Display_RCS_Antenna_Selection_Method();
			
		}

		/// <summary>
		/// An empty band shows n/a on red, and any other band shows on green. Length is read
		/// without a null check, so m_ATU_Band must be non-null here, unlike the RCS fields below.
		/// </summary>
		private void Display_ATU_Band()
		{
			if (m_ATU_Band.Length <= 0)
			{
				L_ATU_BAND.Text = string.Format("Band={0}", "n/a");
				L_ATU_BAND.BackColor = C_Color_Background_Red;
			}
			else
			{
				L_ATU_BAND.Text = string.Format("Band={0}", m_ATU_Band);
				L_ATU_BAND.BackColor = C_Color_Background_Green;
			}
		}

		private void Display_ATU_Antenna()
		{
			// The text is written before the check, so an empty antenna still shows as "Antenna="
			// on a red background.
			L_ATU_ANTENNA.Text = string.Format("Antenna={0}", m_ATU_Antenna );
			if (m_ATU_Antenna.Length <= 0)
			{
				L_ATU_ANTENNA.BackColor = C_Color_Background_Red;
			}
			else
			{
				L_ATU_ANTENNA.BackColor = C_Color_Background_Green;
			}
		}

		private void Display_CAT_Frequency()
		{
			L_CAT_RX_FREQ.Text = string.Format("RX={0}", Display_Frequency(m_CAT_RX_Frequency));
			L_CAT_TX_FREQ.Text = string.Format("TX={0}", Display_Frequency(m_CAT_TX_Frequency));

			// Matching RX and TX (simplex) turns both labels green. When they differ, TX turns red
			// and RX yellow to flag split operation.
			if (m_CAT_RX_Frequency == m_CAT_TX_Frequency)
			{
				L_CAT_TX_FREQ.ForeColor = Color.Black;
				L_CAT_TX_FREQ.BackColor = C_Color_Background_Green;
				L_CAT_RX_FREQ.ForeColor = Color.Black;
				L_CAT_RX_FREQ.BackColor = C_Color_Background_Green;
			}
			else
			{
				L_CAT_TX_FREQ.ForeColor = Color.Black;
				L_CAT_TX_FREQ.BackColor = C_Color_Background_Red;
				L_CAT_RX_FREQ.ForeColor = Color.Black;
				L_CAT_RX_FREQ.BackColor = C_Color_Background_Yellow;
			}

			// These zero checks run after the split check, so they override its colors per label.
			// For example, RX=0 and TX=0 are equal and first turn green, then both end as red on
			// yellow with the text NONE.
			if (m_CAT_RX_Frequency == 0)
			{
				L_CAT_RX_FREQ.ForeColor = Color.Red;
				L_CAT_RX_FREQ.BackColor = C_Color_Background_Yellow;
			}
			if (m_CAT_TX_Frequency == 0)
			{
				L_CAT_TX_FREQ.ForeColor = Color.Red;
				L_CAT_TX_FREQ.BackColor = C_Color_Background_Yellow;
			}
		}

		private void Display_CAT_Source()
		{
			L_CAT_SRC.Text = string.Format("CAT={0}", m_CAT_Source);

			// Only "NONE" is flagged, as red on yellow. LOGGER, N1MM and any other source name all
			// get the same black-on-green look.
			switch (m_CAT_Source)
			{
				case "NONE":
					L_CAT_SRC.BackColor = C_Color_Background_Yellow;
					L_CAT_SRC.ForeColor = Color.Red;
					break;
				case "LOGGER":
					L_CAT_SRC.ForeColor = Color.Black;
					L_CAT_SRC.BackColor = C_Color_Background_Green;
					break;
				case "N1MM":
					L_CAT_SRC.ForeColor = Color.Black;
					L_CAT_SRC.BackColor = C_Color_Background_Green;
					break;
				default:
					L_CAT_SRC.ForeColor = Color.Black;
					L_CAT_SRC.BackColor = C_Color_Background_Green;
					break;
			}
		}

		private void Display_ATU_Available()
		{
			if (m_ATU_Available == true)
			{
				L_ATU_AVAILABLE.Text = "HF-AUTO ATU=AVAILABLE";
				L_ATU_AVAILABLE.ForeColor = Color.Black;
				L_ATU_AVAILABLE.BackColor = C_Color_Background_Green;
				// m_ATU_Available_Previous detects the change from not available to available, so
				// m_Flag_StartupInitialization is set once per reconnection rather than on every
				// refresh. The previous value is stored after the check, at the end of the method.
				if (m_ATU_Available_Previous == false)
				{
					m_Flag_StartupInitialization = true;
				}

			}
			else
			{
				L_ATU_AVAILABLE.Text = "HF-AUTO ATU=NOT AVAILABLE";
				L_ATU_AVAILABLE.ForeColor = Color.Black;
				L_ATU_AVAILABLE.BackColor = C_Color_Background_Red;
			}
			m_ATU_Available_Previous = m_ATU_Available;
		}

		private void Display_RCS_Available()
		{
			if (m_RCS_Available == true)
			{
				L_ANT_SW_AVAILABLE.Text = "RCS ANT SW S/W=AVAILABLE";
				L_ANT_SW_AVAILABLE.ForeColor = Color.Black;
				L_ANT_SW_AVAILABLE.BackColor = C_Color_Background_Green;
				// The detail labels appear only for the "Expert" user level. When the software is
				// available but the level is different, their visibility is left as it was. When
				// it is unavailable they are hidden at any level.
				if (m_User_Level == "Expert")
				{
					L_RCS_ANT.Visible = true;
					L_RCS_BAND.Visible = true;
					L_RCS_AntennaSelectionMethod.Visible = true;
				}
			}
			else
			{
				L_ANT_SW_AVAILABLE.Text = "RCS ANT SW S/W=NOT AVAILABLE";
				L_ANT_SW_AVAILABLE.ForeColor = Color.Black;
				L_ANT_SW_AVAILABLE.BackColor = C_Color_Background_Red;
				{
					L_RCS_ANT.Visible = false;
					L_RCS_BAND.Visible = false;
					L_RCS_AntennaSelectionMethod.Visible = false;
				}
			}
		}

		private void Display_RCS_Antenna()
		{
			// A null antenna returns early and leaves the label showing its last text. An empty
			// string instead shows "Antenna=" on red.
			if (m_RCS_Antenna is null)
			{
				return;
			}

			L_RCS_ANT.Text = string.Format("Antenna={0}", m_RCS_Antenna);
			if (m_RCS_Antenna.Length <= 0)
			{
				L_RCS_ANT.BackColor = C_Color_Background_Red;
			}
			else
			{
				L_RCS_ANT.BackColor = C_Color_Background_Green;
			}

		}

		private void Display_RCS_Band()
		{
			// Same rule as the antenna label: null keeps the previous text, empty turns red, and
			// anything else turns green.
			if (m_RCS_Band is null)
			{
				return;
			}

			L_RCS_BAND.Text = string.Format("Band={0}", m_RCS_Band);
			if (m_RCS_Band.Length <= 0)
			{
				L_RCS_BAND.BackColor = C_Color_Background_Red;
			}
			else
			{
				L_RCS_BAND.BackColor = C_Color_Background_Green;
			}
		}

		private void Display_RCS_Antenna_Selection_Method()
		{
			L_RCS_AntennaSelectionMethod.Text = string.Format("Selection Method={0}", m_RCS_AntennaSelectionMethod.ToString());
			// "None", "Auto", "Manual", "CW", "SSB", "Digital"

			switch (m_RCS_AntennaSelectionMethod.Value)
			{
				case AntennaSelectionMethod.Enum.None:
				default:
					L_RCS_AntennaSelectionMethod.ForeColor = Color.Black;
					L_RCS_AntennaSelectionMethod.BackColor = C_Color_Background_Red;
					break;
				
				case AntennaSelectionMethod.Enum.Auto:
					L_RCS_AntennaSelectionMethod.ForeColor = Color.Red;
					L_RCS_AntennaSelectionMethod.BackColor = C_Color_Background_Yellow;
					break;

				case AntennaSelectionMethod.Enum.Manual:
					L_RCS_AntennaSelectionMethod.ForeColor = Color.Black;
					L_RCS_AntennaSelectionMethod.BackColor = C_Color_Background_Green;
					break;

				case AntennaSelectionMethod.Enum.CW:
					L_RCS_AntennaSelectionMethod.ForeColor = Color.Black;
					L_RCS_AntennaSelectionMethod.BackColor = C_Color_Background_Orange;
					break;
				
				case AntennaSelectionMethod.Enum.SSB:
					L_RCS_AntennaSelectionMethod.ForeColor = Color.Black;
					L_RCS_AntennaSelectionMethod.BackColor = C_Color_Background_Blue;
					break;
				
				case AntennaSelectionMethod.Enum.Digital:
					L_RCS_AntennaSelectionMethod.ForeColor = Color.Black;
					L_RCS_AntennaSelectionMethod.BackColor = C_Color_Background_Red;
					break;
			}
		}

		// Display text for frequency, comment if is zero.
		private string Display_Frequency(long theFrequencyHz)
		{
			string StatusText = "";
			// Hertz are divided by 1000 and formatted with N3, which uses the current culture's
			// group and decimal separators. For example, 14074000 Hz becomes 14074.000 kHz, shown
			// as "14,074.000" under an English culture. Zero or negative input gives "NONE"
			// instead.
			double theFrequencyKhz = Convert.ToDouble(theFrequencyHz) / 1000.0;

			if (theFrequencyHz <= 0)
			{
				StatusText = "NONE";
			}
			else
			{
				StatusText = theFrequencyKhz.ToString("N3");
			}
			return StatusText;
		}

		private void Display_ATU_Info()
		{
			double theAverageFactor = m_Average_Factor;
			double thePower_Average = m_Power_Average;
			double thePower = m_HFAUTO.m_Data.m_Power;
			double theSWR = m_HFAUTO.m_Data.m_SWR;

			// The auto-SWR flags are computed only while the box is checked or indeterminate. HIGH
			// and LOW are exact complements around the threshold, and equality counts as low. For
			// example, with a threshold of 1.5 an SWR of 1.5 sets LOW, while 1.51 sets HIGH.
			if (m_CK_AUTO_SWR.Value == CheckBoxStatus.Enum.CHECKED ||
				m_CK_AUTO_SWR.Value == CheckBoxStatus.Enum.INDETERMINATE)
			{
				m_AUTO_SWR_POWER = thePower > 0;
				m_AUTO_SWR_HIGH = theSWR > m_AUTO_SWR_TuningThreshold;
				m_AUTO_SWR_LOW = theSWR <= m_AUTO_SWR_TuningThreshold;
			}
			else
			{
				m_AUTO_SWR_POWER = false;
				m_AUTO_SWR_HIGH = false;
				m_AUTO_SWR_LOW = false;
			}


			// While power is present the frequency-change flag is cleared, and the high/low SWR
			// flags are set only while the auto-SWR box is enabled.
			if (thePower > 0)
			{
				// Any transmitted power clears the pending frequency-change flag, whatever the
				// state of the auto-SWR box.
				m_AUTO_SWR_Frequency_Change = false;
				if (m_AUTO_SWR_POWER) { if (theSWR > m_AUTO_SWR_TuningThreshold) m_AUTO_SWR_HIGH = true; else m_AUTO_SWR_LOW = true; }
			}
	
			// The averages move only on a successful RF power read, so failed reads do not pull
			// them toward zero. Each is an exponential average: new = (k·old + reading)/(1+k). For
			// example, with k=3, an old average of 40 and a power of 100, the result is
			// (120+100)/4 = 55. A k of 0 makes the average equal the latest reading.
			if (m_HFAUTO.m_Data.m_Status_RF_Power.Value == OP_Status.Enum.SUCCESS)
			{
				thePower_Average = (theAverageFactor * thePower_Average + thePower) / (1 + theAverageFactor);
				// The power average is stored as an int rounded up, and the next call starts from
				// that rounded value, so rounding up carries forward. The SWR average stays a
				// double.
				m_Power_Average = 	(int) Math.Ceiling(thePower_Average);
				m_SWR_Average = (theAverageFactor * m_SWR_Average + m_HFAUTO.m_Data.m_SWR) / (1 + theAverageFactor);
			}

			L_FirmwareVersion.Text = string.Format("F/W v{0}", m_HFAUTO.m_Data.m_FirmwareVersion.ToString("F2"));
			L_Mode.Text = string.Format("MODE={0}", m_HFAUTO.m_Data.m_Mode);
			L_ANT_NR.Text = string.Format("ANT#={0}", m_HFAUTO.m_Data.m_AntennaPort);
			L_FREQ.Text = string.Format("F={0}", m_HFAUTO.m_Data.m_Frequency.ToString("N0"));
			L_PWR_Current.Text = string.Format("{0}= {1}", m_HFAUTO.m_Data.m_PowerMeasurement, m_HFAUTO.m_Data.m_Power.ToString("N0"));
			L_PWR_Average.Text = string.Format("Pavg={0}", m_Power_Average.ToString("N0"));
			L_PWR_Peak.Text = string.Format("Peak={0}", m_Power_Peak.ToString("N0"));
			L_PWR_Maximum.Text = string.Format("Pmax={0}", m_Power_Maximum.ToString("N0"));

			
			L_SWR_Current.Text = string.Format("SWR= {0}", m_HFAUTO.m_Data.m_SWR.ToString("F2"));
			L_SWR_Average.Text = string.Format("Savg={0}", m_SWR_Average.ToString("F2"));
			L_SWR_TuneLevel.Text = string.Format("Stun={0}", m_HFAUTO.m_Data.m_SetupTuningLevel.ToString("F2"));
			L_SWR_WarningLevel.Text = string.Format("Swrn={0}", m_SWR_AlertLimit.ToString("F2"));
			L_CAP.Text = string.Format("C={0}", m_HFAUTO.m_Data.m_Capacitor);
			L_IND.Text = string.Format("L={0}", m_HFAUTO.m_Data.m_Inductor);
			L_ErrorMessage.Text = m_HFAUTO.m_Data.m_ErrorMessage;
			// Shows the last two commands sent to the tuner as hex. Display_Command_as_HEX needs
			// each array to hold at least three bytes.
			L_HEX_Command_1.Text = Display_Command_as_HEX(m_HFAUTO.m_Data.m_HFAUTO_LastCommand);
			L_HEX_Command_2.Text = Display_Command_as_HEX(m_HFAUTO.m_Data.m_HFAUTO_PreviousCommand);
			L_HEX_Response_1.Text = m_HFAUTO.m_MessageHexDisplay_W;
			L_HEX_Response_2.Text = m_HFAUTO.m_MessageHexDisplay_Y;

			// Display Items

			Display_SelectedAntenna();
			Display_SelectedMode();
			Display_SYNC_Button();
			Display_STORE_MEM_Button();
			Display_AutoAntennaSelection();
			Display_SWR();
			Display_SelectedStepper(m_HFAUTO.m_Data.m_SelectedStepper);
			Display_Setup();

			// Peak
			if (m_Frequency_Previous != m_HFAUTO.m_Data.m_Frequency)
			{
				// A new tuner frequency restarts the maximum from the current power and forces a
				// redraw, so Pmax reflects only the present frequency.
				m_Frequency_Previous = m_HFAUTO.m_Data.m_Frequency;
				m_Power_Maximum = m_HFAUTO.m_Data.m_Power;
				L_PWR_Maximum.Text = string.Format("Pmax={0}", m_Power_Maximum.ToString("N0"));
				Display_PWR_SWR();
			}
			if (m_HFAUTO.m_Data.m_Power > 0)
			{
				// While power is present, Pmax takes the largest of itself, the held peak and the
				// current reading.
				m_Power_Maximum = Math.Max(Math.Max(m_Power_Maximum, m_Power_Peak), m_HFAUTO.m_Data.m_Power);
			}

			// Count Down to Clear Peak Display
			if (m_HFAUTO.m_Data.m_Power > 0)
			{
				// Transmitting raises the held peak and restarts the countdown. Each later
				// zero-power call counts up toward m_Timeout_PowerPeak.
				m_Power_Peak = Math.Max(m_Power_Peak, m_HFAUTO.m_Data.m_Power);
				m_Timeout_Counter_PowerPeak = 0;
			}
			else
			{
				if (m_Timeout_Counter_PowerPeak < m_Timeout_PowerPeak)
				{
					m_Timeout_Counter_PowerPeak += 1;
				}
				else if (m_Timeout_Counter_PowerPeak == m_Timeout_PowerPeak)
				{
					// On the call where the counter equals the timeout, the peak and average are
					// cleared once. The counter then moves one past the timeout, so neither branch
					// runs again until power returns. For example, with a timeout of 5, the sixth
					// zero-power call after a transmission does the clearing.
					m_Power_Peak = 0;
					m_Timeout_Counter_PowerPeak += 1;
					Display_PWR_SWR();
					// The average is zeroed after the redraw above. The change check below then
					// sees the new average and redraws again in the same call.
					m_Power_Average = 0;
				}
			}
			
			// These *_Previous fields are a separate change tracker from the m_Previous_* fields
			// inside Display_PWR_SWR. The tuning level's stored value is not updated here;
			// Display_PWR_SWR updates it.
			if (m_HFAUTO.m_Data.m_Power != m_Power_Previous ||
				m_Power_Average != m_Power_Average_Previous ||
				m_HFAUTO.m_Data.m_SWR != m_SWR_Previous ||
				m_SWR_Average != m_SWR_Average_Previous  ||
				m_Setup_Tuning_Level_Previous != m_HFAUTO.m_Data.m_SetupTuningLevel )
			{
				m_Power_Previous = m_HFAUTO.m_Data.m_Power;
				m_Power_Average_Previous = m_Power_Average;
				m_SWR_Previous = m_HFAUTO.m_Data.m_SWR;
				m_SWR_Average_Previous = m_SWR_Average;
				Display_PWR_SWR();
			}
		}

		/// <summary>
		/// Zeroing the change-tracking fields makes the next Display_PWR_SWR call see any nonzero
		/// range or reading as a change, so it invalidates the matching panels.
		/// </summary>
		private void Reset_Previous_PWR_SWR_Values()
		{
			m_Previous_PowerRange = 0;
			m_Previous_Power = 0;
			m_Previous_Power_Average = 0;
			m_Previous_SWR = 0.0;
			m_Previous_SWR_Average = 0.0;
		}

		private void Display_PWR_SWR()
		{
			// Unchecked scales to the held peak. Checked uses the tuner's own range in watts (its
			// range codes 0, 1 and 2 are 15, 120 and 1500 W), falling back to the peak for any
			// other code. Indeterminate scales to the configured maximum power.
			switch (m_CK_PWR_RANGE_CheckState)
			{
				case CheckState.Unchecked:
					m_PowerRange = CalculatePowerRange(m_Power_Peak);
					break;
				case CheckState.Checked:
					if (m_HFAUTO.m_Data.m_PowerRange < 0 || m_HFAUTO.m_Data.m_PowerRange > 2) m_PowerRange = CalculatePowerRange(m_Power_Peak); else m_PowerRange = new[] { 15, 120, 1500 }[m_HFAUTO.m_Data.m_PowerRange];
					break;
				case CheckState.Indeterminate:
					m_PowerRange = CalculatePowerRange((int)m_MAX_PWR);
					break;
			} 

			// A different range rescales the axes, so both grid panels are invalidated. The graph
			// panels are invalidated separately below, only when their own values change.
			if (m_Previous_PowerRange != m_PowerRange)
			{
				m_Previous_PowerRange = m_PowerRange;
				P_PWR_GRID.Invalidate(P_PWR_GRID.ClientRectangle);
				P_SWR_GRID.Invalidate(P_SWR_GRID.ClientRectangle);
			}

			// The power bar is redrawn only when the current power or the smoothed average differs
			// from what it last drew.
			if (m_Previous_Power_Average != m_Power_Average || m_Previous_Power != m_HFAUTO.m_Data.m_Power)
			{
				m_Previous_Power_Average = m_Power_Average;
				m_Previous_Power = m_HFAUTO.m_Data.m_Power;
				P_PWR_GRAPH.Invalidate(P_PWR_GRAPH.ClientRectangle);
			}

			// The tuning level is tracked here too, because the SWR graph depends on it as well as
			// on the readings.
			if (m_Previous_SWR_Average != m_SWR_Average ||
				m_Previous_SWR != m_HFAUTO.m_Data.m_SWR ||
				m_Setup_Tuning_Level_Previous != m_HFAUTO.m_Data.m_SetupTuningLevel)
			{
				m_Previous_SWR_Average = m_SWR_Average;
				m_Previous_SWR = m_HFAUTO.m_Data.m_SWR;
				m_Setup_Tuning_Level_Previous = m_HFAUTO.m_Data.m_SetupTuningLevel;
				P_SWR_GRAPH.Invalidate(P_SWR_GRAPH.ClientRectangle);
			}
		}

		private void Display_SWR()
		{
			// The alert limit is tested first, so an SWR above it is always white on red, even
			// though it also exceeds the tuning level. For example, with an alert of 3.0 and a
			// tune level of 1.5, an SWR of 2.0 shows red on yellow and 1.4 shows white on green.
			if (m_HFAUTO.m_Data.m_SWR > m_SWR_AlertLimit)
			{
				L_SWR_Current.ForeColor = Color.White;
				L_SWR_Current.BackColor = Color.Red;
			}
			else if (m_HFAUTO.m_Data.m_SWR > m_HFAUTO.m_Data.m_SetupTuningLevel)
			{
				L_SWR_Current.ForeColor = Color.Red;
				L_SWR_Current.BackColor = Color.Yellow;
			}
			else
			{
				L_SWR_Current.ForeColor = Color.White;
				L_SWR_Current.BackColor = Color.ForestGreen;
			}
		}

		private string Display_Command_as_HEX(byte[] theCommand)
		{
			int theMessageSequenceNumber = 0;
			int theSequenceNumber = 0;
			char theResponse = ' ';
			string HexMessage = "";

			// Byte 2 is read as a signed sequence number: values from 128 up wrap negative, e.g.
			// 128 becomes -128, 200 becomes -56 and 255 becomes -1.
			theSequenceNumber = Convert.ToInt32(theCommand[2]);
			if (theSequenceNumber >= 128) theSequenceNumber -= 256;
			// Byte 0 is read into a local that is not used below. Byte 1 is read as a character
			// and shown in the annotation.
			theMessageSequenceNumber = Convert.ToInt32(theCommand[0]);
			theResponse = Convert.ToChar(theCommand[1]);

			HexMessage = Conv.BytesToHex(theCommand, " ");

			// A zero byte 1 replaces the whole hex text with "----". Otherwise the hex from
			// Conv.BytesToHex is suffixed with the character and the signed sequence number. For
			// example, bytes 05 56 00 give "<V,0> Release", while 05 56 01 give "<V,1> Command".
			if (theResponse > 0)
			{
				if (theSequenceNumber == 0 && theResponse == 'V')
					HexMessage += string.Format(" - <{0},{1}> Release", theResponse, theSequenceNumber);
				else
					HexMessage += string.Format(" - <{0},{1}> Command", theResponse, theSequenceNumber);
			}
			else
			{
				HexMessage = "----";
			}

			return HexMessage;
		}

		private void Display_ATU_Setup()
		{
			L_Setup_PowerRange.Text = string.Format("POWER RANGE = {0}", m_HFAUTO.m_Data.m_SetupPowerRange);
			L_Setup_SWR_TuneLevel.Text = string.Format("SWR TUNE LEVEL = {0}", m_HFAUTO.m_Data.m_SetupTuningLevel);
			L_Setup_BacklightOption.Text = string.Format("BACKLIGHT = {0}", m_HFAUTO.m_Data.m_SetupBacklightOption);
			L_Setup_PowerUpMode.Text = string.Format("PWR UP MODE = {0}", m_HFAUTO.m_Data.m_SetupPowerUpMode);
			L_Setup_SWR_or_TX.Text = string.Format("DISPLAY = {0}", m_HFAUTO.m_Data.m_Setup_Display_SWR_or_TX);
			L_Setup_StepperMotorSpeed.Text = string.Format("STEPPER SPEED = {0}", m_HFAUTO.m_Data.m_SetupStepperSpeed);
			L_Setup_AutomaticAntennaSwitching.Text = string.Format("AUTO ANT SW? = {0}", m_HFAUTO.m_Data.m_SetupAutoAntennaSwitchEnabled);
			L_Setup_RetuneDelay.Text = string.Format("RETUNE DELAY = {0}s", m_HFAUTO.m_Data.m_SetupRetuneDelay);
			L_Setup_PowerUpAntenna.Text = string.Format("PWR UP ANT = {0}", m_HFAUTO.m_Data.m_SetupPowerUpAntenna);
			L_Setup_AutoStore.Text = string.Format("AUTO STORE? = {0}", m_HFAUTO.m_Data.m_SetupAutoStoreEnabled);
			L_Setup_DelayTune_SWR.Text = string.Format("DELAY TUNE SWR? = {0}", m_HFAUTO.m_Data.m_SetupRetuneDelayEnabled);
			L_Setup_Last_SWR_Display.Text = string.Format("LAST SWR DISPLAY? = {0}", m_HFAUTO.m_Data.m_SetupDisplayLast_SWR_Enabled);
			L_Setup_Last_PWR_Display.Text = string.Format("LAST PWR DISPLAY? = {0}", m_HFAUTO.m_Data.m_SetupDisplayLastPowerEnabled);
			L_Setup_MARS_FreqAdjust.Text = string.Format("MARS FREQ ADJUST = {0}", m_HFAUTO.m_Data.m_Setup_MARS_Frequency);

			// The per-band antenna labels are filled from the tuner setup only while automatic
			// antenna switching is ON. Otherwise every band shows n/a.
			if (m_HFAUTO.m_Data.m_SetupAutoAntennaSwitchEnabled.Value == OnOff.Enum.ON)
			{
				L_160.Text = string.Format("160m={0}", m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna160));
				L_80.Text = string.Format("80m={0}", m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna80));
				L_60.Text = string.Format("60m={0}", m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna60));
				L_40.Text = string.Format("40m={0}", m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna40));
				L_30.Text = string.Format("30m={0}", m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna30));
				L_20.Text = string.Format("20m={0}", m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna20));
				L_17.Text = string.Format("17m={0}", m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna17));
				L_15.Text = string.Format("15m={0}", m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna15));
				L_12.Text = string.Format("12m={0}", m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna12));
				L_10.Text = string.Format("10m={0}", m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna10));
				L_6.Text = string.Format("6m={0}", m_HFAUTO.ANT_or_BYP(m_HFAUTO.m_Data.m_SetupAntenna6));
			}
			else
			{
				L_160.Text = string.Format("160m={0}", "n/a");
				L_80.Text = string.Format("80m={0}", "n/a");
				L_60.Text = string.Format("60m={0}", "n/a");
				L_40.Text = string.Format("40m={0}", "n/a");
				L_30.Text = string.Format("30m={0}", "n/a");
				L_20.Text = string.Format("20m={0}", "n/a");
				L_17.Text = string.Format("17m={0}", "n/a");
				L_15.Text = string.Format("15m={0}", "n/a");
				L_12.Text = string.Format("12m={0}", "n/a");
				L_10.Text = string.Format("10m={0}", "n/a");
				L_6.Text = string.Format("6m={0}", "n/a");
			}
		}

		private void Display_ATU_Status()
		{
			Display_ATU_Status_Components();
			Display_ATU_Status_Firmware();
			Display_ATU_Status_OneShotButtons();
			Display_ATU_Status_Movement();
			Display_ATU_Status_Events();

			Display_ATU_Status_TuningSolution();
			Display_ATU_Status_BandItem();
		}

		private void Display_ATU_Status_TuningSolution()
		{

			// A solution is shown only when both external memory and CAT control are on. External
			// memory is checked first, so when both are off the message names EXT MEM.
			if (m_CK_EXT_MEM)
			{
				if (m_CK_CAT_CTRL)
				{
					L_TuningSolution.ForeColor = Color.Black;
					L_TuningSolution.Text = Display_Tuning_Solution(m_TuningSolution);
					// "NO " matches the NO TUNING SOLUTION text from Display_Tuning_Solution,
					// which is then drawn in red.
					if (L_TuningSolution.Text.Contains("NO "))
					{
						L_TuningSolution.ForeColor = Color.Red;

					}
					else
					{
						L_TuningSolution.ForeColor = Color.Black;
					}
				}
				else
				{
					L_TuningSolution.ForeColor = Color.Red;
					L_TuningSolution.Text = ("Ext-Mem:    CAT CTRL NOT ACTIVE");
				}
			}
			else
			{
				L_TuningSolution.ForeColor = Color.Red;
				L_TuningSolution.Text = ("Ext-Mem:    EXT MEM NOT ACTIVE");
			}
		}

		private void Display_ATU_Status_BandItem()
		{
			string theMessage = Display_Band_Item(m_BandItem);
			L_BandItem.Text = theMessage;
			// This is a case-sensitive substring test. It catches the "Band-Item=NONE" messages
			// built by Display_Band_Item and shows them red on yellow.
			if (theMessage.Contains("NO"))
			{
				L_BandItem.ForeColor = Color.Red;
				L_BandItem.BackColor = Color.Yellow;
			}
			else
			{
				L_BandItem.ForeColor = Color.Black;
				L_BandItem.BackColor = SystemColors.Control;
				// This assignment replaces the SystemColors.Control set just before, so the label
				// ends up matching the form's own background.
				L_BandItem.BackColor = this.BackColor;
			}
		}

		private string Display_Tuning_Solution(TuningSolution theTuningSolution)
		{
			string theMessage = "";

			// An SWR at or above double.MaxValue is treated as the marker for no stored solution.
			// Any other value is printed with the solution's antenna, weather and counts.
			if (theTuningSolution.SWR >= double.MaxValue)
			{
				theMessage = "Ext-Mem:    NO TUNING SOLUTION";
			}
			else
			{
				theMessage = String.Format("Ext-Mem:    FREQ={0}, ANT={1}, WX={2}, C={3}, L={4}, SWR={5:F2}",
				m_Effective_Frequency,
				theTuningSolution.Antenna,
				theTuningSolution.Weather,
				theTuningSolution.CapacitorCount,
				theTuningSolution.InductorCount,
				theTuningSolution.SWR
				);
			}
			return theMessage;
		}

		private string Display_Band_Item(BandItem theBandItem)
		{
			string theMessage = "";

			// A null AntennaName does not equal string.Empty, so it falls through to the frequency
			// test. In both NONE cases the message shows the current ATU antenna and weather
			// rather than the item's own.
			if (theBandItem.AntennaName == string.Empty)
			{
				
				theMessage = String.Format("Band-Item=NONE, Freq={0}, Ant={1}, WX={2}",
					m_Effective_Frequency,
					m_ATU_Antenna,
					m_Weather
					);
			}
			else if (theBandItem.HighFreq == 0 && theBandItem.LowFreq == 0)
			{
				theMessage = String.Format("Band-Item=NONE, Freq={0}, Ant={1}, WX={2}",
					m_Effective_Frequency,
					m_ATU_Antenna,
					m_Weather
					);
			}
			else
			{
				theMessage = String.Format("Band-Item: FREQ={0}, ANT={1}, WX={2}, Mode={3}, LO={4}, HI={5}, Band={6}",
				m_Effective_Frequency,
				theBandItem.AntennaName,
				theBandItem.Weather,
				theBandItem.OperatingMode.Value,
				theBandItem.LowFreq,
				theBandItem.HighFreq,
				theBandItem.BandName
				);
			}


			return theMessage;
		}

		private void Display_ATU_Status_Firmware()
		{
			// The order of tests decides the class. For example, with a minimum of 1.0, current
			// 1.2 and maximum 1.5: 0.9 is experimental, 1.1 compatible, 1.2 current, 1.3 newer and
			// 1.6 incompatible-new. Current is an exact double equality test.
			if (m_HFAUTO.m_Data.m_FirmwareVersion < 1.0)
				Display_ATU_Status_Firmware_Experimental();
			else if (m_HFAUTO.m_Data.m_FirmwareVersion < m_Firmware_Version_Minimum)
				Display_ATU_Status_Firmware_Incompatible_Old();
			else if (m_HFAUTO.m_Data.m_FirmwareVersion > m_Firmware_Version_Maximum)
				Display_ATU_Status_Firmware_Incompatible_New();
			else if (m_HFAUTO.m_Data.m_FirmwareVersion == m_Firmware_Version_Current)
				Display_ATU_Status_Firmware_Current();
			else if (m_HFAUTO.m_Data.m_FirmwareVersion > m_Firmware_Version_Current)
				Display_ATU_Status_Firmware_New();
			else
				Display_ATU_Status_Firmware_Compatible();
		}

		private void Display_ATU_Status_Firmware_Experimental()
		{
			L_FirmwareVersion.ForeColor = SystemColors.ControlText;
			L_FirmwareVersion.BackColor = C_Color_Background_Blue;
			L_FirmwareComment.Text = "Experimental Version";
			L_FirmwareComment.ForeColor = SystemColors.ControlText;
			L_FirmwareComment.BackColor = C_Color_Background_Blue;
		}

		private void Display_ATU_Status_Firmware_Incompatible_Old()
		{
			L_FirmwareVersion.ForeColor = Color.White;
			L_FirmwareVersion.BackColor = Color.Red;
			// Only the two incompatible cases write to m_Message slots 0 and 1. The other firmware
			// states leave those slots as they were.
			m_Message[0] = "USING INCOMPATIBLE FIRMWARE VERSION - Possible Failure";
			m_Message_ForeColor[0] = Color.White;
			m_Message_BackColor[0] = Color.Red;
			m_Message[1] = string.Format("Firmware Version {0} or Higher Must Be Installed", m_Firmware_Version_Minimum.ToString("F2"));
			m_Message_ForeColor[1] = Color.Red;
			m_Message_BackColor[1] = SystemColors.Control;

			L_FirmwareComment.Text = "Incompatible Version?";
			L_FirmwareComment.ForeColor = Color.White;
			L_FirmwareComment.BackColor = Color.Red;
		}

		private void Display_ATU_Status_Firmware_Incompatible_New()
		{
			L_FirmwareVersion.ForeColor = Color.White;
			L_FirmwareVersion.BackColor = Color.Red;
			m_Message[0] = "USING INCOMPATIBLE FIRMWARE VERSION - Possible Function Errors";
			m_Message_ForeColor[0] = Color.White;
			m_Message_BackColor[0] = Color.Red;
			m_Message[1] = string.Format("Firmware Version {0} or Lower Should Be Installed", m_Firmware_Version_Maximum.ToString("F2"));
			m_Message_ForeColor[1] = Color.Red;
			m_Message_BackColor[1] = SystemColors.Control;

			L_FirmwareComment.Text = "Function Errors?";
			L_FirmwareComment.ForeColor = Color.White;
			L_FirmwareComment.BackColor = Color.Red;
		}

		private void Display_ATU_Status_Firmware_Compatible()
		{
			L_FirmwareVersion.ForeColor = SystemColors.ControlText;
			L_FirmwareVersion.BackColor = C_Color_Background_Orange;
			// Compatible means at or above the minimum but below the current version, so the
			// comment names the current version to update to.
			L_FirmwareComment.Text = string.Format("Current is {0}", m_Firmware_Version_Current.ToString("F2"));
			L_FirmwareComment.ForeColor = SystemColors.ControlText;
			L_FirmwareComment.BackColor = C_Color_Background_Orange;
		}

		private void Display_ATU_Status_Firmware_Current()
		{
			L_FirmwareVersion.ForeColor = SystemColors.ControlText;
			L_FirmwareVersion.BackColor = C_Color_Background_Green;
			L_FirmwareComment.Text = "Current Version";
			L_FirmwareComment.ForeColor = SystemColors.ControlText;
			L_FirmwareComment.BackColor = C_Color_Background_Green;
		}

		private void Display_ATU_Status_Firmware_New()
		{
			L_FirmwareVersion.ForeColor = SystemColors.ControlText;
			L_FirmwareVersion.BackColor = C_Color_Background_Blue;
			// Newer means above current but within the maximum, so it is still accepted and only
			// flagged blue.
			L_FirmwareComment.Text = string.Format("Newer than {0} Current", m_Firmware_Version_Current.ToString("F2"));
			L_FirmwareComment.ForeColor = SystemColors.ControlText;
			L_FirmwareComment.BackColor = C_Color_Background_Blue;
		}

		#endregion
	}
}
