/*
 * Runs the automatic control of the tuner from polled state and draws its power and SWR bar
 * graphs. Check_StatusChanges compares the current CAT, tuner and RCS values with stored
 * "previous" copies and raises event flags. Perform_Automatic_Control reads those flags, runs AUTO
 * SWR, event detection and CAT control, and clears most of the flags at the end. Band lookups
 * match a frequency against m_BandList, filtered by active antennas and weather, and drive antenna
 * and mode selection by pressing tuner keys through m_HFAUTO.ButtonClick. The paint helpers share
 * one origin layout and the same scaling functions, so bars, markers and grid ticks line up.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using INICFG_LIB;
using CONV_LIB;
using DTG_LIB;
using STD_APP;

namespace HFAUTO	
{
	public partial class HFAUTO_APP : StdApp
	{
		private void Perform_CAT_Control()
		{
			// Acts only while the CAT delay is active and a delayed frequency change is pending.
			// The pending flag is cleared first, so each delayed change is handled once.
			if (m_Delay_Status_CAT == true)
			{
				if (m_Event_FrequencyChange_Delayed == true)
				{
					m_Event_FrequencyChange_Delayed = false;
					// Read (m_Inductor, m_Capacitor) from External Memory
					if (m_CK_EXT_MEM == true)
					{
						// With external memory on, the stored tuning for the current antenna,
						// weather and effective frequency gives target capacitor and inductor
						// counts. Without it, only a frequency move is requested.
						m_TuningSolution = Find_ExternalMemoryItem(m_ATU_Antenna, m_Weather, m_Effective_Frequency);
					
						if ((m_ATU_OperatingMode == HFAUTO_Mode.Enum.AUTO)||(m_ATU_OperatingMode == HFAUTO_Mode.Enum.MANUAL)||((m_ATU_OperatingMode == HFAUTO_Mode.Enum.BYPASS)&&(m_CK_CAT_BYPASS == true)))
						{
							m_MoveValue_Capacitor = m_TuningSolution.CapacitorCount;
							m_MoveValue_Inductor = m_TuningSolution.InductorCount;

							// Both motors are enabled only when the stored SWR is below 5. A worse
							// stored result still loads the move values but leaves the move
							// disabled.
							if (m_TuningSolution.SWR < 5)
							{
								m_MoveEnabled_Both = true;
							}
						}
					}
					else
					{
						if ((m_ATU_OperatingMode == HFAUTO_Mode.Enum.AUTO)||(m_ATU_OperatingMode == HFAUTO_Mode.Enum.MANUAL)||((m_ATU_OperatingMode == HFAUTO_Mode.Enum.BYPASS)&&(m_CK_CAT_BYPASS == true)))
						{
							m_MoveValue_Frequency = m_Effective_Frequency;
							m_MoveEnabled_Frequency = true;
						}
					}
				}
			}
		}


		private void Set_AMP_PTT()
		{
			// The serial port's RTS line is dropped while AUTO SWR is in OPER and raised in every
			// other state.
			if (m_AUTO_SWR_Status.Value == AUTO_SWR_Status.Enum.OPER)
			{
				m_HFAUTO.m_Data.m_SerialPort.RtsEnable = false;
			}
			else
			{
				m_HFAUTO.m_Data.m_SerialPort.RtsEnable = true;
			}
		}

		/// <summary>
		/// Moves the AUTO SWR state machine on whenever one of its inputs changed: the check box,
		/// STBY/OPER, a frequency change, or the SWR high / low and power flags of the display.
		/// The state machine sets CK_AUTO_MODE, so it runs on the window's thread.
		/// </summary>
		private void Perform_AUTO_SWR()
		{
			// Invoke is synchronous, so this thread waits until the window's thread has finished
			// the state change.
			if (Detect_AUTO_SWR_Change()) Invoke(new Action(AUTO_SWR_Status_Change));
		}


		/// <summary>
		/// m_Event_FrequencyChange is not reset here, although Set_Control_Events raises it
		/// together with the other three flags.
		/// </summary>
		private void Clear_Control_Events()
		{
			m_Event_StatusChange = false;
			m_Event_ControlChange = false;
			m_Event_AntennaDisplay = false;
		}
		
	
		/// <summary>
		/// Raising all flags makes the next Check_StatusChanges erase the stored previous status,
		/// so every status check reports a change again.
		/// </summary>
		private void Set_Control_Events()
		{
			m_Event_StatusChange = true;
			m_Event_ControlChange = true;
			m_Event_AntennaDisplay = true;
			m_Event_FrequencyChange = true;
		}
	

		private void Perform_Automatic_Control()
		{
			// Checked and indeterminate both run AUTO SWR. Unchecked skips it, but the rest of the
			// pass still runs.
			switch (m_CK_AUTO_SWR.Value)
			{
				case CheckBoxStatus.Enum.UNCHECKED:
				{
					break;
				}
				case CheckBoxStatus.Enum.CHECKED:
				{
					Perform_AUTO_SWR();
					break;
				}
				case CheckBoxStatus.Enum.INDETERMINATE:
				{
					Perform_AUTO_SWR();
					break;
				}
			}
		
			Get_AntennaSelectionMethod();
			// Event detection runs only when a status or control change was flagged in this pass,
			// and before Clear_Control_Events drops those flags.
			if (m_Event_StatusChange || m_Event_ControlChange)
			{
				Detect_EventChange();
			}
			
			// CAT control is needed whenever either frequency source is enabled, because both can
			// supply the effective frequency.
			if ((m_CK_CAT_CTRL == true ) || (m_CK_HFAUTO_FREQ == true))
			{
				Perform_CAT_Control();
			}
			
			Clear_Control_Events();
		}

	
		private string Translate_Frequency_To_Band(int theFrequency)
		{
			string ReturnVal = "NONE";

			// Thresholds are tested from highest to lowest. A band includes both of its edges, so
			// 14000 and 14350 give "20m", while 14351 gives "14-18 MHz". Zero or negative values
			// give "N/A".
			if (theFrequency > 54000) ReturnVal = "VHF";
			else if (theFrequency >= 50000) ReturnVal = "6m";
			else if (theFrequency > 29700) ReturnVal = "30-50 MHz";
			else if (theFrequency >= 28000) ReturnVal = "10m";
			else if (theFrequency >= 28000) ReturnVal = "10m";
			else if (theFrequency > 27500) ReturnVal = "27 MHz";
			else if (theFrequency > 26900) ReturnVal = "CB";
			else if (theFrequency > 24990) ReturnVal = "25-27 Mhz";
			else if (theFrequency >= 24890) ReturnVal = "12m";
			else if (theFrequency > 21450) ReturnVal = "22-25 Mhz";
			else if (theFrequency >= 21000) ReturnVal = "15m";
			else if (theFrequency > 18168) ReturnVal = "18-21 MHz";
			else if (theFrequency >= 18068) ReturnVal = "17m";
			else if (theFrequency > 14350) ReturnVal = "14-18 MHz";
			else if (theFrequency >= 14000) ReturnVal = "20m";
			else if (theFrequency > 10150) ReturnVal = "10-14 MHz";
			else if (theFrequency >= 10100) ReturnVal = "30m";
			else if (theFrequency >  7300) ReturnVal = "7-10 MHz";
			else if (theFrequency >= 7000) ReturnVal = "40m";
			else if (theFrequency >  5405) ReturnVal = "5-7 MHz";
			else if (theFrequency >= 5330) ReturnVal = "60m";
			else if (theFrequency >  4000) ReturnVal = "4-5 Mhz";
			else if (theFrequency >= 3500) ReturnVal = "80m";
			else if (theFrequency >  3000) ReturnVal = "3 MHz";
			else if (theFrequency >  2000) ReturnVal = "2 MHz";
			else if (theFrequency >= 1800) ReturnVal = "160m";
			else if (theFrequency >   500) ReturnVal = "AM BCST";
			else if (theFrequency >  0) ReturnVal = "LF";
			else ReturnVal = "N/A";

			return ReturnVal;
		}


		
		/// <summary>
		/// The CAT value is divided by 1000 to match the tuner's frequency scale before the two
		/// sources are compared. For example, 14200000 becomes 14200.
		/// </summary>
		private int Get_Effective_Frequency()
		{
			int CAT_TX_Frequency = (int)(m_CAT_TX_Frequency / 1000);
			int HFAUTO_Frequency = m_HFAUTO.m_Data.m_Frequency;
			return Calculate_Effective_Frequency(CAT_TX_Frequency, HFAUTO_Frequency);
		}

		/// <summary>
		/// Chooses the CAT frequency first, then the tuner's own frequency, and otherwise 0. Only
		/// enabled sources with a positive value count. Example: with CAT control on, CAT 14200 and
		/// tuner 7100 give 14200. With CAT 0 and tuner-frequency on, the result is 7100. With both
		/// sources off, the result is 0.
		/// </summary>
		private int Calculate_Effective_Frequency(int theCAT_TX_Frequency, int theHFAUTO_Frequency)
		{
			int ReturnVal = 0;

			if (m_CK_CAT_CTRL == true)
			{
				if (theCAT_TX_Frequency > 0)
				{
					ReturnVal = theCAT_TX_Frequency;
				}
				else
				{
					if (m_CK_HFAUTO_FREQ == true)
					{
						if (theHFAUTO_Frequency > 0)
						{
							ReturnVal = theHFAUTO_Frequency;
						}
						else
						{
							ReturnVal = 0;
						}
					}
					else
					{
						ReturnVal = 0;
					}
				}
			}
			else
			{
				if (m_CK_HFAUTO_FREQ == true)
				{
					if (theHFAUTO_Frequency > 0)
					{
						ReturnVal = theHFAUTO_Frequency;
					}
					else
					{
						ReturnVal = 0;
					}
				}
				else
				{
					ReturnVal = 0;
				}
			}
			return ReturnVal;
		}


		private void Check_StatusChanges()
		{
			// Flags left set from the last pass reset every stored previous value, so each check
			// below reports a fresh change and the status line is redrawn. The third message is
			// cleared too.
			if (m_Event_StatusChange || m_Event_ControlChange)
			{
				ErasePreviousStatus();
				m_Message[2] = "";
			}

			// Each check updates its own stored previous values, so a change is reported once and
			// then settles until the value moves again.
			if (Check_FrequencyChange() == true ) 
			{
				m_Event_StatusChange = true;
				m_Event_FrequencyChange = true;
			}

			if	(Check_RCS_StatusChange() == true )
			{
				m_Event_StatusChange = true;
			}

			if (Check_ATU_StatusChange() == true )
			{
				m_Event_StatusChange = true;
			}

			if (Check_Autotune_Done() == true)
			{
				m_Event_AntennaDisplay = true;
			}

		}

		private void ErasePreviousStatus()
		{
			m_RCS_Available_Previous = false;
			m_RCS_Antenna_Previous = "UNKNOWN";
			m_ATU_Antenna_Previous = "UNKNOWN";
			m_ATU_AntennaDisplayMethod_Previous.Value = AntennaDisplayMethod.Enum.UNKNOWN;
			m_ATU_AntennaSelectionMethod_Previous.Value = AntennaSelectionMethod.Enum.UNKNOWN;
		}


		/// <summary>
		/// Compares the commanded capacitor and inductor counts with the counts the tuner reports.
		/// The result is true only when both match exactly.
		/// </summary>
		private bool Check_CorrectPositions()
		{
			bool C_OK = (m_MoveValue_Capacitor == m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount);
			bool L_OK = (m_MoveValue_Inductor == m_HFAUTO.m_Data.m_Status_InductorCurrentCount);
			
			return C_OK & L_OK;
		}


		private bool Check_FrequencyChange()
		{
			bool ReturnVal = false;

			int CAT_TX_Frequency = (int)(m_CAT_TX_Frequency / 1000);
			int HFAUTO_Frequency = m_HFAUTO.m_Data.m_Frequency;
			int EffectiveFrequency = Calculate_Effective_Frequency(CAT_TX_Frequency, HFAUTO_Frequency);

			// These checks look for a crossing of the MARS setup frequency between the CAT and
			// tuner values, in either direction. They also look for a jump larger than the GOTO-F
			// threshold. Any of these sets the extra inductor event, but only while there is a
			// CAT frequency. A threshold of 0 or less turns off the distance test. The event is
			// only ever set here, never cleared.
			if (CAT_TX_Frequency > 0 && CAT_TX_Frequency != HFAUTO_Frequency)
			{
				if ((CAT_TX_Frequency > m_HFAUTO.m_Data.m_Setup_MARS_Frequency) && !(HFAUTO_Frequency > m_HFAUTO.m_Data.m_Setup_MARS_Frequency))
				{
					m_Event_ExtraInductorChange = true;
				}
					
				if (!(CAT_TX_Frequency > m_HFAUTO.m_Data.m_Setup_MARS_Frequency) && (HFAUTO_Frequency > m_HFAUTO.m_Data.m_Setup_MARS_Frequency))
				{
					m_Event_ExtraInductorChange = true;
				}

				int FreqDist = Math.Abs(CAT_TX_Frequency - HFAUTO_Frequency);
				if (m_Frequency_Change_Threshold_GOTO_F_Command > 0)
				{
					if (FreqDist > m_Frequency_Change_Threshold_GOTO_F_Command)
					{
						m_Event_ExtraInductorChange = true;
					}
				}
			}

			// Reports a change only when the effective frequency differs from the stored one.
			// Example: with 14200 stored and 14250 computed, it stores 14250 and returns true. The
			// next call with the same value returns false. AUTO SWR is also told about the change.
			if (m_Effective_Frequency != EffectiveFrequency)
			{
				m_Effective_Frequency = EffectiveFrequency;
				ReturnVal = true;
				m_AUTO_SWR_Frequency_Change = true;
			}

			return ReturnVal;
		}


		private bool Check_RCS_StatusChange()
		{
			bool ReturnVal = false;

			// After ErasePreviousStatus, the previous antenna is "UNKNOWN", so any other current
			// antenna name counts as a change.
			if (m_RCS_Available_Previous != m_RCS_Available)
			{
				ReturnVal = true;
				m_RCS_Available_Previous = m_RCS_Available;
			}

			if (m_RCS_Antenna_Previous != m_RCS_Antenna)
			{
				ReturnVal = true;
				m_RCS_Antenna_Previous = m_RCS_Antenna;
			}
							
			return ReturnVal;
		}
			
		private bool Check_ATU_StatusChange()
		{
			bool ReturnVal = false;

			// The operating mode is re-read from the tuner data on every call, which overwrites
			// any mode set locally through Set_HFAUTO_Mode.
			m_ATU_OperatingMode = m_HFAUTO.m_Data.m_Mode.Value;
			if (m_ATU_OperatingMode_Previous != m_ATU_OperatingMode)
			{
				m_ATU_OperatingMode_Previous = m_ATU_OperatingMode;
				ReturnVal = true;
			}

			if (m_ATU_Antenna_Previous != m_ATU_Antenna)
			{
				ReturnVal = true;
				m_ATU_Antenna_Previous = m_ATU_Antenna;
			}

			// A change of display method also asks for the antenna display to be redrawn, besides
			// counting as a status change.
			if (m_ATU_AntennaDisplayMethod_Previous.Value != m_ATU_AntennaDisplayMethod.Value)
			{
				ReturnVal = true;
				m_Event_AntennaDisplay = true;
				m_ATU_AntennaDisplayMethod_Previous.Value = m_ATU_AntennaDisplayMethod.Value;
			}

			if (m_ATU_AntennaSelectionMethod_Previous.Value != m_ATU_AntennaSelectionMethod.Value)
			{
				ReturnVal = true;
				m_ATU_AntennaSelectionMethod_Previous.Value = m_ATU_AntennaSelectionMethod.Value;
			}

			return ReturnVal;
		}

		/// <summary>
		/// Detects DONE-to-READY edges by comparing against values saved on the previous call. A
		/// DONE-to-READY edge on RF power clears the autotune-done event. The same edge on autotune
		/// sets it and returns true. The previous values are updated on every call, so each edge is
		/// seen only once, and only if a poll falls while the status shows DONE.
		/// </summary>
		private bool Check_Autotune_Done()
		{
			bool ReturnVal = false;

			if (m_Status_RF_Power_Previous.Value == OP_Status.Enum.DONE)
			{
				if (m_HFAUTO.m_Data.m_Status_RF_Power.Value == OP_Status.Enum.READY)
				{
					m_Event_Autotune_Done = false;
				}
			}
			m_Status_RF_Power_Previous.Value = m_HFAUTO.m_Data.m_Status_RF_Power.Value;

			if (m_Status_AutoTune_Previous.Value == OP_Status.Enum.DONE)
			{
				if (m_HFAUTO.m_Data.m_Status_AutoTune.Value == OP_Status.Enum.READY)
				{
					m_Event_Autotune_Done = true;
					m_Event_StatusChange = true;
					ReturnVal = true;
				}
			}
			m_Status_AutoTune_Previous.Value = m_HFAUTO.m_Data.m_Status_AutoTune.Value;

			return ReturnVal;
		}

		private void Apply_AUTO_ANT_and_AUTO_MODE()
		{
			// The raw CAT frequency is used here, not the effective frequency, so with no CAT
			// frequency the lookups run with 0.
			int Frequency = (int)m_CAT_TX_Frequency / 1000;		
			int NewAntennaPort = Get_ATU_PORT(m_ATU_Antenna);
			BandItem BandScratchPad = new BandItem();
			HFAUTO_Mode ModeScratchPad = new HFAUTO_Mode(HFAUTO_Mode.Enum.UNKNOWN);

			// AUTO ANT and AUTO MODE
			if ((m_ATU_AntennaSelectionMethod.Value == AntennaSelectionMethod.Enum.REMOTE)&&(CK_AUTO_MODE.Checked == true))
			{
				BandScratchPad =  Find_BandItem_Frequency(Frequency, m_Weather, ref m_BandList); 
				if (BandScratchPad.BandName.Length > 0)
				{
					m_ATU_Band = BandScratchPad.BandName;
					m_ATU_Antenna = BandScratchPad.AntennaName;
					NewAntennaPort = Get_ATU_PORT(m_ATU_Antenna);
					
					Perform_Hysteresis(BandScratchPad, Frequency, NewAntennaPort);

					if (m_HFAUTO.m_Data.m_AntennaPort != NewAntennaPort)
					{
						Set_HFAUTO_Port(NewAntennaPort);
					}	
				
					if (m_HFAUTO.m_Data.m_Mode.Value != BandScratchPad.OperatingMode.Value)
					{
						Set_HFAUTO_Mode(BandScratchPad.OperatingMode.Value);
					}
				}
				else
				{
					// When no band covers the frequency, the tuner falls back to AUTO mode.
					m_HFAUTO.ButtonClick(Decode_Mode(HFAUTO_Mode.Enum.AUTO));
					Set_HFAUTO_Mode(HFAUTO_Mode.Enum.AUTO);
				}
				return;
			}
			
			// AUTO ANT but NOT AUTO MODE
			if (m_ATU_AntennaSelectionMethod.Value == AntennaSelectionMethod.Enum.REMOTE) 
			{
				BandScratchPad = Find_BandItem_Frequency_Antenna(Frequency, m_Weather, m_ATU_Antenna, ref m_BandList);	
				if (BandScratchPad.BandName.Length > 0)
				{
					m_ATU_Band = BandScratchPad.BandName;
					m_ATU_Antenna = BandScratchPad.AntennaName;
					NewAntennaPort = Get_ATU_PORT(m_ATU_Antenna);
					
					Perform_Hysteresis(BandScratchPad, Frequency, NewAntennaPort);

					if (m_HFAUTO.m_Data.m_AntennaPort != NewAntennaPort)
					{
						Set_HFAUTO_Port(NewAntennaPort);
					}	
				}
				else
				{
					// When the current antenna has no band here, AUTO MODE is checked again; it
					// can be set on the window's thread while this runs.
					if (CK_AUTO_MODE.Checked == true)
					{
						Set_HFAUTO_Mode(HFAUTO_Mode.Enum.AUTO);
					}
				}
				return; 
			}


			// AUTO MODE but NOT AUTO ANT
			if (CK_AUTO_MODE.Checked == true)
			{
				BandScratchPad = Find_BandItem_Frequency_Antenna(Frequency, m_Weather, m_ATU_Antenna, ref m_BandList);
				if (BandScratchPad.BandName.Length > 0)
				{
					m_ATU_Band = BandScratchPad.BandName;
					m_ATU_Antenna = BandScratchPad.AntennaName;
					NewAntennaPort = Get_ATU_PORT(m_ATU_Antenna);

					Perform_Hysteresis(BandScratchPad, Frequency, NewAntennaPort);

					if (m_HFAUTO.m_Data.m_AntennaPort != NewAntennaPort)
					{
						Set_HFAUTO_Port(NewAntennaPort);
					}

					if (m_HFAUTO.m_Data.m_Mode.Value != BandScratchPad.OperatingMode.Value)
					{
						Set_HFAUTO_Mode(BandScratchPad.OperatingMode.Value);						
					}
				}
				else
				{
					Set_HFAUTO_Mode(HFAUTO_Mode.Enum.AUTO);						
				}
				return;
			}
		}

		/// <summary>
		/// Presses the antenna and mode keys only when the band item has a known mode and the
		/// frequency is not exactly on a band edge. Example: for a band from 14000 to 14350, 14000
		/// and 14350 cause no key press here, while 14001 does, if the port or mode differs.
		/// </summary>
		private void Perform_Hysteresis(BandItem theBandItem, int theFrequency, int theAntennaPort)
		{
			if (theBandItem.OperatingMode.Value != HFAUTO_Mode.Enum.UNKNOWN)
			{
				//	AUTO_ANT
				if (m_ATU_AntennaSelectionMethod.Value == AntennaSelectionMethod.Enum.REMOTE)
				{
					if (theFrequency != theBandItem.LowFreq && theFrequency != theBandItem.HighFreq && theAntennaPort != m_HFAUTO.m_Data.m_AntennaPort)
					{
						m_HFAUTO.AntennaButton_Click(theAntennaPort);
					}
				}

				//	AUTO_MODE
				if (CK_AUTO_MODE.Checked == true)
				{
					if (theFrequency != theBandItem.LowFreq && theFrequency != theBandItem.HighFreq && theBandItem.OperatingMode != m_HFAUTO.m_Data.m_Mode)
					{
						m_HFAUTO.ButtonClick(Decode_Mode(theBandItem.OperatingMode.Value));
					}

				}
			}
		}

		private void Check_AutoSaveEvent()
		{
			// The autotune-done flag is cleared before saving, so one finished tune is saved only
			// once.
			if ( (CK_EXT_MEM.Checked == true) && (CK_AUTO_SAVE.Checked == true) && (m_HFAUTO.m_Data.m_AutoTuneDone == true))
			{
				m_HFAUTO.m_Data.m_AutoTuneDone = false;

				// The tolerance is a percentage of the raw CAT frequency. For example, 14200000
				// with a tolerance of 1 gives 142000, so stored entries from 14058000 to 14342000
				// for this antenna and weather are erased before the new counts and SWR are added.
				long theTolFrequency = (long)(m_CAT_TX_Frequency * m_External_Memory_Erase_Tolerance * 0.01);
				
				ExternalMemory_EraseAntenna((int)(m_CAT_TX_Frequency - theTolFrequency), (int)(m_CAT_TX_Frequency + theTolFrequency), m_ATU_Antenna, m_Weather);
				// The new entry is stored at the frequency divided by 1000, while the erase range
				// above uses the raw value.
				ExternalMemory_AddSettings(m_ATU_Antenna, m_Weather, (int)(m_CAT_TX_Frequency / 1000), m_HFAUTO.m_Data.m_Status_InductorCurrentCount, m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount, m_HFAUTO.m_Data.m_SWR);
				ExternalMemory_Save("");
			}
		}


		/// <summary>
		/// Each listed mode maps to one key letter. BYPASS and every unlisted value, such as
		/// UNKNOWN, both give 'b'.
		/// </summary>
		private char	Decode_Mode(HFAUTO_Mode.Enum theMode)
		{
			char ReturnVal = 'x';

			switch (theMode)
			{
				default:
				{
					ReturnVal = 'b';
					break;
				}
				case HFAUTO_Mode.Enum.BYPASS:
				{
					ReturnVal = 'b';
					break;
				}
				case HFAUTO_Mode.Enum.MANUAL:
				{
					ReturnVal = 'm';
					break;
				}
				case HFAUTO_Mode.Enum.AUTO:
				{
					ReturnVal = 'a';
					break;
				}
				case HFAUTO_Mode.Enum.SETUP:
				{
					ReturnVal = 's';
					break;
				}
			}
			return ReturnVal;
		}



		private void	Set_HFAUTO_Mode(HFAUTO_Mode.Enum theMode)
		{
			// The local mode is set at once, before the tuner reports it back.
			m_ATU_OperatingMode = theMode;
			m_HFAUTO.ButtonClick(Decode_Mode(theMode));
		}


		private void	Set_HFAUTO_Port(int thePort)
		{
			// Only ports 1 to 3 are sent, as the digit key itself, so port 2 becomes '2'. Any
			// other port number is ignored.
			if ((thePort >=1) && (thePort <= 3))
			{
				m_HFAUTO.ButtonClick(System.Convert.ToChar(thePort.ToString()));
			}
		}


		private BandItem Find_BandItem_Frequency(int theFrequency, string theWeather, ref ArrayList theBandElementList)
		{
			// The default result has an empty band name and UNKNOWN mode, and callers test
			// BandName.Length to see whether anything matched.
			BandItem ReturnVal = new BandItem();

			ReturnVal.OperatingMode			= new HFAUTO_Mode(HFAUTO_Mode.Enum.UNKNOWN);
			ReturnVal.LowFreq				= 0;
			ReturnVal.HighFreq				= 0;
			ReturnVal.AntennaName			= "";
			ReturnVal.BandName				= "";
			ReturnVal.Weather				= "";
			ReturnVal.OperatingMode.Value	= HFAUTO_Mode.Enum.UNKNOWN;

			// The first item in list order wins. Its range includes both edges, its antenna must
			// be marked active in the active antennas section of the config, and its weather must
			// equal the requested weather.
			foreach(BandItem CurrentBandItem in theBandElementList)
			{
				if(theFrequency < CurrentBandItem.LowFreq)
				{
					continue;
				}

				if(theFrequency > CurrentBandItem.HighFreq)
				{
					continue;
				}

				// An antenna that is missing from the active section or cannot be parsed counts as
				// inactive, since the default is false.
				string Scratchpad = Globals.ConfigFile.GetParameter(C_Section_ActiveAntennas, CurrentBandItem.AntennaName);
				bool State = Conv.StringToBoolean(Scratchpad, false, "YES,TRUE,1", "NO,FALSE,0");
				if(!State)
				{
					continue;
				}

				if(CurrentBandItem.Weather != theWeather)
				{
					continue;
				}

				ReturnVal = CurrentBandItem;
				break;
			}

			// Try Blank Weather
			if (theWeather != "" && ReturnVal.AntennaName == string.Empty) ReturnVal = Find_BandItem_Frequency(theFrequency, "", ref theBandElementList);

			return ReturnVal;
		}

		//
		// AUTO_SELECT may return the wrong answer for the specified antenna.
		// This function assumes that the antenna is to be specified and available.
		//
		private BandItem Find_BandItem_Frequency_Antenna(int theFrequency, string theWeather, string theAntennaName, ref ArrayList theBandElementList)
		{
			// Unlike Find_BandItem_Frequency, this search only accepts items for the given
			// antenna.
			BandItem ReturnVal = new BandItem();

			ReturnVal.OperatingMode = new HFAUTO_Mode(HFAUTO_Mode.Enum.UNKNOWN);
			ReturnVal.LowFreq = 0;
			ReturnVal.HighFreq = 0;
			ReturnVal.AntennaName = "";
			ReturnVal.BandName = "";
			ReturnVal.OperatingMode.Value = HFAUTO_Mode.Enum.UNKNOWN;

			foreach(BandItem CurrentBandItem in theBandElementList)
			{
				if(theFrequency < CurrentBandItem.LowFreq)
				{
					continue;
				}

				if(theFrequency > CurrentBandItem.HighFreq)
				{
					continue;
				}

				if (theAntennaName != CurrentBandItem.AntennaName)
				{
					continue;
				}

				string Scratchpad = Globals.ConfigFile.GetParameter(C_Section_ActiveAntennas, theAntennaName);

				bool State = Conv.StringToBoolean(Scratchpad, false, "YES,TRUE,1", "NO,FALSE,0");
				if(!State)
				{
					continue;
				}

				// Blank requested weather accepts an item of any weather, so the retry below
				// matches the first active item for this antenna whatever its weather.
				if(CurrentBandItem.Weather != theWeather && theWeather != string.Empty)
				{
					continue;
				}

				ReturnVal = CurrentBandItem;
				break;
			}

			// Try Blank Weather
			if (theWeather != "" && ReturnVal.AntennaName == string.Empty) ReturnVal = Find_BandItem_Frequency_Antenna(theFrequency, "", theAntennaName, ref theBandElementList);

			return ReturnVal;
		}



		private	int Get_ATU_PORT(string theAntenna)
		{
			// An empty antenna name maps to port 1, and so does a missing or unparsable port in
			// the antennas section. Example: an antenna configured as "3" gives 3. Each non-empty
			// lookup is also recorded in m_AntennaPortItem.
			int ResultInt = 1;

			if(!(theAntenna.Length > 0))
			{
				ResultInt = 1;
			}
			else
			{
				string ResultStr = Globals.ConfigFile.GetParameter(C_Section_Antennas, theAntenna);
				m_AntennaPortItem.AntennaName = theAntenna;
				ResultInt = Conv.StringToInt32(ResultStr, 1);
				m_AntennaPortItem.AntennaPort = ResultInt;
			}
			return ResultInt;
		}


		private HFAUTO_Mode Get_ATU_MODE(string theAntenna, int theFrequency)
		{
			BandItem theBandItem = new BandItem();

			theBandItem = this.Find_BandItem_Frequency_Antenna(theFrequency, m_Weather, theAntenna, ref m_BandList);
			// Returns UNKNOWN when the antenna has no band covering the frequency, because the
			// lookup's default item carries that mode.
			HFAUTO_Mode ReturnVal = theBandItem.OperatingMode;
			return ReturnVal;
		}

		private string Get_BestAntenna(int theFrequency)
		{
			BandItem theBandItem = new BandItem();

			theBandItem = this.Find_BandItem_Frequency(theFrequency, m_Weather, ref m_BandList);

			// Returns an empty name when no active antenna covers the frequency for the current
			// weather or for blank weather.
			string ReturnVal = theBandItem.AntennaName;
			return ReturnVal;
		}

		private ArrayList	Get_AvailableAntennas()
		{
			// The keys of the antennas section are taken, as runs of characters other than
			// semicolons and whitespace.
			return Globals.ConfigFile.GetKeys(HFAUTO_APP.C_Section_Antennas, @"[^;\s]+");
		}


		/// <summary>
		/// Collects every antenna whose band includes the frequency, edges included, in list order.
		/// Unlike the lookups above, it ignores active state and weather, and an antenna appears
		/// once for each matching band.
		/// </summary>
		private ArrayList	Get_BestAntennas(int theFrequency)
		{
			ArrayList ReturnVal = new ArrayList();

			foreach (BandItem CurrentBandItem in m_BandList)
			{
				if (CurrentBandItem.LowFreq <= theFrequency && theFrequency <= CurrentBandItem.HighFreq)
					ReturnVal.Add(CurrentBandItem.AntennaName);
			}
			return ReturnVal;
		}

		//
		// HFAUTO Graphic Stuff
		//
		private void	Display_PWR_GRID(PaintEventArgs e,	int thePower,			
													int thePowerAvg, 		
													int thePowerPeak,	
													int thePowerMaximum,	
													int thePowerRange,	
													double theSWR,			
													double theSWR_Avg,		
													double theSWR_TuningLevel )
		{
			// The widest and tallest of the two grid labels sets the left offset, so the power and
			// SWR scales start at the same X.
			int CommonHeight = 0;
			CommonHeight = Math.Max(CommonHeight, L_PWR_GRID.Height);
			CommonHeight = Math.Max(CommonHeight, L_SWR_GRID.Height);

			int CommonWidth = 0;
			CommonWidth = Math.Max(CommonWidth, L_PWR_GRID.Width);
			CommonWidth = Math.Max(CommonWidth, L_SWR_GRID.Width);

			Size mySize_Daughter		= new Size(CommonWidth, CommonHeight);
			Size myMargin				= new Size(10, 2);

			Point Origin				= new Point();
			Origin.X = P_PWR_GRID.Left + mySize_Daughter.Width + myMargin.Width;
			// The grid baseline sits 2 pixels above the bottom of the panel, and tick marks grow
			// upward from it.
			Origin.Y = P_PWR_GRID.Height - myMargin.Height;
			
			Display_PWR_GRID_Markings(e, Origin, thePowerRange);
		}


		private void	Display_PWR_GRAPH  (PaintEventArgs e,	int thePower,			
													int thePowerAvg, 		
													int thePowerPeak,		
													int thePowerMaximum,	
													int thePowerRange,		
													double theSWR,			
													double theSWR_Avg,		
													double theSWR_TuningLevel)
		{
			int CommonHeight = 0;
			CommonHeight = Math.Max(CommonHeight, L_PWR_GRID.Height);
			CommonHeight = Math.Max(CommonHeight, L_SWR_GRID.Height);

			int CommonWidth = 0;
			CommonWidth = Math.Max(CommonWidth, L_PWR_GRID.Width);
			CommonWidth = Math.Max(CommonWidth, L_SWR_GRID.Width);

			Size mySize_Daughter		= new Size(CommonWidth, CommonHeight);
			Size myMargin				= new Size(10, 2);
			Size myMargin2				= new Size(0,3);

			Point Origin				= new Point();
			// Uses the same X origin as the power grid, so the bars line up with its ticks.
			Origin.X = P_PWR_GRAPH.Left + mySize_Daughter.Width + myMargin.Width;
			Origin.Y = 0;

			Point ItemOrigin			= Origin;
			// The live power bar is drawn 3 pixels above the panel's middle, and the average bar 3
			// pixels below it. The peak and maximum markers sit on the average bar.
			ItemOrigin.Y = P_PWR_GRAPH.Height / 2 - myMargin2.Height;

			Point ItemOrigin2			= Origin;
			ItemOrigin2.Y = P_PWR_GRAPH.Height / 2 + myMargin2.Height;

			Color ColorPower			= Color.Red;
			Color ColorPowerAvg			= Color.Orange;
			
			Display_PWR_Bar		(e, ItemOrigin,  thePower,      thePowerRange, ColorPower);
			Display_PWR_Bar		(e, ItemOrigin2, thePowerAvg,	thePowerRange, ColorPowerAvg);
			Display_PWR_Marker	(e, ItemOrigin2, thePowerPeak,  thePowerMaximum, thePowerRange);
		}


		private void	Display_SWR_GRID(PaintEventArgs e,	int thePower,			
												int thePowerAvg, 		
												int thePowerPeak,		
												int thePowerMaximum,	
												int thePowerRange,	
												double theSWR,			
												double theSWR_Avg,		
												double theSWR_TuningLevel)
		{
			int CommonHeight = 0;
			CommonHeight = Math.Max(CommonHeight, L_PWR_GRID.Height);
			CommonHeight = Math.Max(CommonHeight, L_SWR_GRID.Height);

			int CommonWidth = 0;
			CommonWidth = Math.Max(CommonWidth, L_PWR_GRID.Width);
			CommonWidth = Math.Max(CommonWidth, L_SWR_GRID.Width);

			Size mySize_Daughter		= new Size(CommonWidth, CommonHeight);
			Size myMargin				= new Size(10, 2);

			Point Origin				= new Point();
			Origin.X = P_SWR_GRID.Left + mySize_Daughter.Width + myMargin.Width;
			Origin.Y = P_SWR_GRID.Height - myMargin.Height;

			Color ColorTick				= Color.ForestGreen;
			Color ColorThreshold		= Color.LimeGreen;
			Size  SizeTick              = new Size(5, 5);

			Display_SWR_GRID_Markings(e, Origin);
		}


		private void	Display_SWR_GRAPH  (PaintEventArgs e,	int thePower,			
													int thePowerAvg, 		
													int thePowerPeak,		
													int thePowerMaximum,	
													int thePowerRange,		
													double theSWR,			
													double theSWR_Avg,		
													double theSWR_TuningLevel)
		{
			int CommonHeight = 0;
			CommonHeight = Math.Max(CommonHeight, L_PWR_GRID.Height);
			CommonHeight = Math.Max(CommonHeight, L_SWR_GRID.Height);

			int CommonWidth = 0;
			CommonWidth = Math.Max(CommonWidth, L_PWR_GRID.Width);
			CommonWidth = Math.Max(CommonWidth, L_SWR_GRID.Width);

			Size mySize_Daughter		= new Size(CommonWidth, CommonHeight);
			Size myMargin				= new Size(10, 2);
			Size myMargin2				= new Size(0,3);
			
			Point Origin				= new Point();
			Point ItemOrigin			= new Point();
			Point ItemOrigin2			= new Point();

			Origin.X = P_SWR_GRAPH.Left + mySize_Daughter.Width + myMargin.Width;
			Origin.Y = 0;
			
			ItemOrigin2 = Origin;
			// The live SWR bar sits above the middle and the average bar below it. The
			// tuning-level marker is drawn on the average bar.
			ItemOrigin2.Y = P_SWR_GRAPH.Height / 2 - myMargin2.Height;

			ItemOrigin = Origin;
			ItemOrigin.Y = P_SWR_GRAPH.Height / 2 + myMargin2.Height;

			Color ColorSWR				= Color.ForestGreen;
			Color ColorSWR_Avg			= Color.LimeGreen;
			
			Display_SWR_Bar		(e, ItemOrigin2, theSWR,		ColorSWR);
			Display_SWR_Bar		(e, ItemOrigin,  theSWR_Avg,	ColorSWR_Avg);
			Display_SWR_TuningLevelMarker(e, ItemOrigin, theSWR_TuningLevel);
		}


		// The bar length of a power: the share of the range raised to the power exponent, so the
		// non-linear exponent stretches the low end of the scale.
		private int		Scale_PWR_Bar(double thePower, int thePowerRange)
		{
			// The share is clamped to 0..1, so power above the range draws a full bar and a range
			// of 0 or less draws nothing. Example: range 100, power 25, exponent 0.5 and length
			// 200 give share 0.25, then 0.5, then 100 pixels.
			double theShare = (thePowerRange <= 0) ? 0.0 : Math.Max(0.0, Math.Min(1.0, thePower / thePowerRange));
			return (int)(m_BarGraphLength * Math.Pow(theShare, m_Exponent_Scaling_PWR));
		}

		// The bar length of an SWR: SWR 1.0 at the origin, MAX SWR at the end of the linear scale
		// of m_SWR_ScalingFactor, bent by the SWR exponent.
		private int		Scale_SWR_Bar(double theSWR)
		{
			// Since the scaling factor times the span is the bar length, the result is the bar
			// length times the bent share. Example: length 200 and factor 50 give span 4. SWR 3
			// gives share 0.5 and, with exponent 1, 100 pixels. SWR 5 or more fills the bar, and
			// SWR below 1 gives 0.
			double theSpan = m_BarGraphLength / m_SWR_ScalingFactor;
			double theShare = Math.Max(0.0, Math.Min(1.0, (theSWR - 1.0) / theSpan));
			return (int)(m_SWR_ScalingFactor * theSpan * Math.Pow(theShare, m_Exponent_Scaling_SWR));
		}

		private void	Display_PWR_Bar(PaintEventArgs e, Point theOrigin, int thePower, int thePowerRange, Color theColor)
		{
			// The bar is 4 pixels tall and centred on the origin's Y. The brush is disposed after
			// each fill.
			using (SolidBrush theBrush = new SolidBrush(theColor))
				e.Graphics.FillRectangle(theBrush, theOrigin.X, theOrigin.Y - 2, Scale_PWR_Bar(thePower, thePowerRange), 4);
		}

		// The peak is a black tick across the bar, the maximum since the last reset a red one.
		private void	Display_PWR_Marker(PaintEventArgs e, Point theOrigin, int thePowerPeak, int thePowerMaximum, int thePowerRange)
		{
			int thePeakX = theOrigin.X + Scale_PWR_Bar(thePowerPeak, thePowerRange);
			int theMaximumX = theOrigin.X + Scale_PWR_Bar(thePowerMaximum, thePowerRange);
			// The red maximum tick is drawn first, so when both values fall on the same pixel, the
			// black peak tick shows on top.
			e.Graphics.DrawLine(Pens.Red, theMaximumX, theOrigin.Y - 4, theMaximumX, theOrigin.Y + 4);
			e.Graphics.DrawLine(Pens.Black, thePeakX, theOrigin.Y - 4, thePeakX, theOrigin.Y + 4);
		}

		// Ticks and watt labels at every tenth of the range, on the baseline.
		private void	Display_PWR_GRID_Markings(PaintEventArgs e, Point theOrigin, int thePowerRange)
		{
			// Draws eleven ticks from 0 to the full range. Ticks 0, 5 and 10 are 6 pixels tall,
			// the rest 3. Even ticks are labelled, so range 100 gives labels 0, 20, 40, 60, 80 and
			// 100. Tick positions go through Scale_PWR_Bar, so they follow the same curve as the
			// bars.
			using (Font theFont = new Font("Microsoft Sans Serif", 6f))
				for (int i = 0; i <= 10; i++)
				{
					double thePower = thePowerRange * i / 10.0;
					int theX = theOrigin.X + Scale_PWR_Bar(thePower, thePowerRange);
					e.Graphics.DrawLine(Pens.DarkRed, theX, theOrigin.Y, theX, theOrigin.Y - ((i % 5 == 0) ? 6 : 3));
					if (i % 2 == 0)
						e.Graphics.DrawString(thePower.ToString("0"), theFont, Brushes.DarkRed, theX - 6, theOrigin.Y - 18);
				}
		}

		private void	Display_SWR_Bar(PaintEventArgs e, Point theOrigin, double theSWR, Color theColor)
		{
			// Uses the same 4-pixel bar geometry as the power bar, with length from Scale_SWR_Bar.
			using (SolidBrush theBrush = new SolidBrush(theColor))
				e.Graphics.FillRectangle(theBrush, theOrigin.X, theOrigin.Y - 2, Scale_SWR_Bar(theSWR), 4);
		}

		// Ticks at every half SWR unit from 1.0 to MAX SWR, labelled on the whole units.
		private void	Display_SWR_GRID_Markings(PaintEventArgs e, Point theOrigin)
		{
			// The 0.01 slack keeps the last step from being lost to rounding in the loop. Example:
			// MAX SWR 3 gives ticks at 1.0, 1.5, 2.0, 2.5 and 3.0, with labels on 1.0, 2.0 and
			// 3.0.
			using (Font theFont = new Font("Microsoft Sans Serif", 6f))
				for (double theSWR = 1.0; theSWR <= m_MAX_SWR + 0.01; theSWR += 0.5)
				{
					int theX = theOrigin.X + Scale_SWR_Bar(theSWR);
					bool theWholeUnit = Math.Abs(theSWR - Math.Round(theSWR)) < 0.01;
					e.Graphics.DrawLine(Pens.ForestGreen, theX, theOrigin.Y, theX, theOrigin.Y - (theWholeUnit ? 6 : 3));
					if (theWholeUnit)
						e.Graphics.DrawString(theSWR.ToString("0.0"), theFont, Brushes.ForestGreen, theX - 6, theOrigin.Y - 18);
				}
		}

		private void	Display_SWR_TuningLevelMarker(PaintEventArgs e, Point theOrigin, double theSWR_TuningLevel)
		{
			// The marker is an 8-pixel blue tick placed with the same scaling as the SWR bars.
			int theX = theOrigin.X + Scale_SWR_Bar(theSWR_TuningLevel);
			e.Graphics.DrawLine(Pens.Blue, theX, theOrigin.Y - 4, theX, theOrigin.Y + 4);
		}


		private int	CalculatePowerRange	(int thePower)
		{
			int ReturnVal;

			// Picks the smallest of 10, 25, 100, 250 and 1000 that is not below the power, and
			// 2500 above that. Example: 101 gives 250. Zero or negative power gives 10.
			if (thePower <=    10) ReturnVal =	  10;
			else if (thePower <=    25) ReturnVal =	  25;
			else if (thePower <=   100) ReturnVal =	 100;
			else if (thePower <=   250) ReturnVal =  250;
			else if (thePower <=  1000) ReturnVal = 1000;
			else					    ReturnVal = 2500;

			return ReturnVal;
		}
	}
}
