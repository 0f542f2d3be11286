using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CONV_LIB;
using DTG_LIB;
using STD_APP;

namespace HFAUTO
{
	/// <summary>
	/// Summary description for HFAUTO_APP.
	/// </summary>
	public partial class HFAUTO_APP : STD_APP.StdApp
	{
		#region InitializeApplication

        private void InitializeApplication()
        {
            // Cross-thread checking is turned on, so any control touched from a non-UI thread
            // throws instead of failing silently.
            Control.CheckForIllegalCrossThreadCalls = true;
            ActivateContextHelp(this, "");
            Initialize_Data();
        }

		#endregion
		#region Initialization
		
		//
		// Initialize Active Antenna Section if it does not exist
		//
		
		/// <summary>
		/// Initialize [ActiveAntennas] section and subsections. 
		/// If section does not exist create section and set all [Antennas] keys to YES.
		/// If section exists, ensure that all [Antenna] keys have a matching [ActiveAntennas] key set to YES.
		/// </summary>
		private void Initialize_ActiveAntennas()
		{
			// On a first run there is no [ActiveAntennas] section, so every antenna starts out
			// active.
			if (!Globals.ConfigFile.SectionExists(C_Section_ActiveAntennas))
			{
				string yes = Conv.BooleanToString(true, "YES", "NO");
				
				// Keys are matched with the pattern [^;\s]+, a run of characters with no semicolon
				// and no whitespace.
				ArrayList aal = Globals.ConfigFile.GetKeys(C_Section_Antennas, @"[^;\s]+");
				
				foreach (string aak in aal)
				{
					// The first null or empty key ends the loop with break, so no key after it is
					// marked active.
					if (aak == null) break;
					if (aak == String.Empty) break;
					
					Globals.ConfigFile.SetParameter(C_Section_ActiveAntennas, aak, yes);
				}
			}
			else
			{
				ArrayList aal_antennas = Globals.ConfigFile.GetKeys(C_Section_Antennas, @"[^;\s]+");
				ArrayList aal_activeantennas = Globals.ConfigFile.GetKeys(C_Section_ActiveAntennas, @"[^;\s]+");
				
				// Entries left in [ActiveAntennas] whose antenna is gone from [Antennas] are set
				// to an empty value rather than removed, so they no longer read as YES.
				foreach (string aak in aal_activeantennas) if (!aal_antennas.Contains(aak))
					Globals.ConfigFile.SetParameter(C_Section_ActiveAntennas, aak, "");
				
				// Every antenna in [Antennas] without an [ActiveAntennas] entry is added as
				// active, so a newly added antenna shows up checked by default.
				foreach (string aak in aal_antennas) if (!aal_activeantennas.Contains(aak))
					Globals.ConfigFile.SetParameter(C_Section_ActiveAntennas, aak, "YES");
				
			}
			return;
		}
		/// <summary>
		/// Add listeners (callbacks) to move Thumb Wheel with mouse MouseWheel up-down.
		/// </summary>
		private void Initialize_ThumbWheel_Handlers()
		{
			L_CAP.MouseWheel +=  new MouseEventHandler(L_CAP_MouseWheel);
			L_IND.MouseWheel +=  new MouseEventHandler(L_IND_MouseWheel);
		}
		/// <summary>
		/// Initialize Data, HMI Buttons.
		/// </summary>
		private void Initialize_Data()
		{
			m_HFAUTO = new HFAUTO();

			// Placeholder tuner values are set before any tuner data is read, so later steps never
			// see unset fields.
			Setup_DummyData();
			// Active antennas must be reconciled before any antenna list is shown, because the
			// check boxes read [ActiveAntennas].
			Initialize_ActiveAntennas();
			Initialize_ThumbWheel_Handlers();
			
			m_Power_Previous = 0;
			m_Power_Peak = 0;
			m_SWR_Previous = 0;
			// RB_ALL is checked after RB_BEST. If the two are grouped, All ends up as the selected
			// display.
			RB_BEST.Checked = true;		// Show Best Solutions Only
			RB_ALL.Checked = true;		// Show All SOlutions

			m_Timeout_Counter_CAT = 0;
			m_Timeout_Counter_RCS = 0;
			m_Timeout_Counter_PowerPeak = 0;
			// All timeout counters are reset together so no stale timeout fires on the first tick.
			m_HFAUTO.m_Data.m_Timeout_Counter_ATU = 0;

			m_MoveStatus_Frequency = EventStatus.DONE;
			m_MoveStatus_Capacitor = EventStatus.DONE;
			m_MoveStatus_Inductor  = EventStatus.DONE;

			m_MoveStatus_MotionThread = EventStatus.DONE;

			Initialize_ComPort_ComboBox();
			Initialize_Messages();
			
			Validate_Parameters_Network();
			
			// Given Config data and HMI Control Settings initialize HMI Control Settings.
			// Save initial Control Settings m_CK_AUTO_ANT and m_CK_AUTO_MODE
			
			Apply_AUTO_ANT_and_AUTO_MODE();

			// Initialize HMI Antenna Selection Method
			
			RB_Update_AntennaSelectionMethod(m_ATU_AntennaSelectionMethod);

            // Initialize HMI RCS and CAT Send amd Receive Message Indicators

            m_CK_CAT_RECV = CK_CAT_RECV.Checked;
            m_CK_CAT_SEND = CK_CAT_SEND.Checked;

        // Establish Debug Log name since Smart Tuner may be installed on Read Only Volume

            m_Debug_Log_Filename = Globals.ConfigFile.Directory + @"\Logs" + @"\HFAUTO Debug " + DTG.Get_Current_DTG_Marker() + ".log";

        // Startup Initialization is COMPLETE
        //
        // When Startup Initialization was occurring some events were causing the
        // startup process to fail because some required data was not yet initialized.
        //
        // Example: When this routine sets CB_ANTPort = 1 an 'OnChange_ANTPort'
        // event is caused and executed WHILE the code is attempting to initialize
        //
        	m_Flag_StartupInitialization = true;
        }

        #endregion

        #region Array Lists

        private bool Compare_ArrayLists(ArrayList ArrayList1, ArrayList ArrayList2)
        {
            bool identical = true;

            // Lists of different length are never identical. Equal counts are compared element by
            // element after sorting, so order does not matter but duplicates do: {A,A,B} and
            // {A,B,B} are different.
            if (ArrayList1.Count != ArrayList2.Count)
            {
                identical = false;
            }
            else
            {
                // Sort reorders both callers' lists in place, so callers see them sorted after the
                // call. Elements must be mutually comparable or Sort throws.
                ArrayList1.Sort();
                ArrayList2.Sort();

                for (int i = 0; i < ArrayList1.Count; i++)
                {
                    // object.Equals treats two null entries as equal and compares strings by
                    // value.
                    if (!object.Equals(ArrayList1[i], ArrayList2[i]))
                    {
                        identical = false;
                        break;
                    }
                }
            }

            return identical;
        }

        #endregion

        #region Messages

        private void Initialize_Messages()
        {
            // The message arrays are assumed to hold at least 10 entries.
            for (int i = 0; i < 10; i++)
            {
                m_Message[i] = "";
                m_Message_ForeColor[i] = SystemColors.ControlText;
                m_Message_BackColor[i] = SystemColors.Control;
            }
            return;
        }

		#endregion

		#region Setup Timers

		private void Setup_Timer_Display()
		{
			//
			// Display Activity Timer
			//

			this.m_Timer_Display = new System.Windows.Forms.Timer();
			
			// Timers are created disabled, so no tick runs until they are started elsewhere.
			this.m_Timer_Display.Enabled = false;
			this.m_Timer_Display.Interval = m_Polling_Interval_Display;
			this.m_Timer_Display.Tick += new System.EventHandler( TimerTick_DisplayTimer );    
			
			return;
		}

		//

		private void Setup_Timer_PositionStatus()
		{
			//
			// Position Status Timer
			//

			this.m_Timer_PositionStatus = new System.Windows.Forms.Timer();
			
			this.m_Timer_PositionStatus.Enabled = false;
			this.m_Timer_PositionStatus.Interval = m_PollingInterval_PositionStatus;
			this.m_Timer_PositionStatus.Tick += new System.EventHandler( TimerTick_PositionStatus );    
			
			return;
		}
		
		//
		
		private void Setup_Timer_Motion()
		{
			//
			// Motion Update Timer
			//

			this.m_Timer_MotionControl = new System.Windows.Forms.Timer();
			
			this.m_Timer_MotionControl.Enabled = false;
			this.m_Timer_MotionControl.Interval = m_PollingInterval_MotionControl;
			this.m_Timer_MotionControl.Tick += new System.EventHandler( TimerTick_MotionTimer );    
			
			return;
		}

		#endregion

		#region Start and Stop

		/// <summary>
		/// Creates and starts the timers, starts the network, opens the serial port when it is to
		/// connect at start, and reads the tuner's setup and last state.
		/// </summary>
		private void SystemStartup()
		{
			Setup_Timer_Display();
			Setup_Timer_PositionStatus();
			Setup_Timer_Motion();
			StartTimers();
			StartNetwork();
			Start_Serial_IO();
			Initialize_AfterStartup();
		}

		private void SystemShutdown()
		{
			StopTimers();
			StopNetwork();
			Stop_Serial_IO();
		}

		// The intervals are set again, since a reload of [Timing] may have changed them.
		private void StartTimers()
		{
			m_Timer_Display.Interval = m_Polling_Interval_Display;
			m_Timer_PositionStatus.Interval = m_PollingInterval_PositionStatus;
			m_Timer_MotionControl.Interval = m_PollingInterval_MotionControl;
			m_Timer_Display.Enabled = true;
			m_Timer_PositionStatus.Enabled = true;
			m_Timer_MotionControl.Enabled = true;
		}

		private void StopTimers()
		{
			m_Timer_Display.Enabled = false;
			m_Timer_PositionStatus.Enabled = false;
			m_Timer_MotionControl.Enabled = false;
		}

		private void Start_Serial_IO()
		{
			if (m_Startup_Serial_IO) SerialPortAutoOpen();
			Display_Button_ConnectDisconnect();
		}

		private void Stop_Serial_IO()
		{
			if (m_HFAUTO.IsSerialPortOpen()) m_HFAUTO.SerialPort_ConnectDisconnect();
			Display_Button_ConnectDisconnect();
		}

		#endregion

		#region Setup Test Data

		private void Setup_DummyData()
		{
			m_HFAUTO.m_Data.m_FirmwareVersion = 0;

			m_HFAUTO.m_Data.m_Mode.Value = HFAUTO_Mode.Enum.BYPASS;
			
			m_HFAUTO.m_Data.m_AntennaPort = 1;
			m_HFAUTO.m_Data.m_Frequency = 0;
			m_HFAUTO.m_Data.m_Power = 0;
			m_HFAUTO.m_Data.m_SWR = 1.0;
			m_HFAUTO.m_Data.m_Capacitor = 0;
			m_HFAUTO.m_Data.m_Inductor = 0;

			m_HFAUTO.m_Data.m_SelectedStepper.Value = StepperSelection.Enum.BOTH;

			m_HFAUTO.m_Data.m_Setup = SetupSelection.Operational_Mode;

			m_HFAUTO.m_Data.m_SetupPowerRange = 1000;
			m_HFAUTO.m_Data.m_SetupTuningLevel = 1;
			
			m_HFAUTO.m_Data.m_SetupBacklightOption.Value = BackLightOption.Enum.DIM;
			m_HFAUTO.m_Data.m_SetupPowerUpMode = new PowerUpMode(PowerUpMode.Enum.BYPASS);
			m_HFAUTO.m_Data.m_Setup_Display_SWR_or_TX = new Display_SWR_or_TX(Display_SWR_or_TX.Enum.SWR); 
			m_HFAUTO.m_Data.m_SetupStepperSpeed.Value = StepperSpeed.Enum.MED;
			
			m_HFAUTO.m_Data.m_SetupAutoAntennaSwitchEnabled.Value = OnOff.Enum.OFF;
			
			m_HFAUTO.m_Data.m_SetupAntenna160 = 1;
			m_HFAUTO.m_Data.m_SetupAntenna80 = 2;
			m_HFAUTO.m_Data.m_SetupAntenna60 = 3;
			m_HFAUTO.m_Data.m_SetupAntenna40 = 1;
			m_HFAUTO.m_Data.m_SetupAntenna30 = 2;
			m_HFAUTO.m_Data.m_SetupAntenna20 = 3;
			m_HFAUTO.m_Data.m_SetupAntenna17 = 1;
			m_HFAUTO.m_Data.m_SetupAntenna15 = 2;
			m_HFAUTO.m_Data.m_SetupAntenna12 = 3;
			m_HFAUTO.m_Data.m_SetupAntenna10 = 1;
			m_HFAUTO.m_Data.m_SetupAntenna6 = 2;
			
			m_HFAUTO.m_Data.m_SetupRetuneDelay = 2;
			m_HFAUTO.m_Data.m_SetupPowerUpAntenna = 1;

			m_HFAUTO.m_Data.m_SetupAutoStoreEnabled.Value = OnOff.Enum.OFF;
			m_HFAUTO.m_Data.m_SetupRetuneDelayEnabled.Value = OnOff.Enum.OFF;
			
			m_HFAUTO.m_Data.m_SetupDisplayLast_SWR_Enabled.Value = OnOff.Enum.OFF;
			m_HFAUTO.m_Data.m_SetupDisplayLastPowerEnabled.Value = OnOff.Enum.ON;
			m_HFAUTO.m_Data.m_Setup_MARS_Frequency = 2001;
			return;
		}

		#endregion

		#region ComboBox Support, Display

		/// <summary>
		/// Initialize SetupOptions ComboBox with SetupSelection options.
		/// </summary>
		private void Initialize_SetupOptionsComboBox()
		{
			string selection;
			int b_sel = (int)SetupSelection.Antenna_160m;
			int e_sel = (int)SetupSelection.Antenna_6m;
			
			bool auto_setup_option = m_HFAUTO.m_Data.m_SetupAutoAntennaSwitchEnabled.Value == OnOff.Enum.ON;
			
			// SetupSelection values 1 to 31 are tried in turn, and any name containing
			// "Unassigned" is left out.
			for (int i = 1; i < (int)SetupSelection.End_Of_List; i++)
			{
				selection = ((SetupSelection) i).ToString();
				
				// Skip Unassigned setup options.
				if (selection.IndexOf("Unassigned", 0) >= 0) continue;
				
				// Skip low band options when HF-AUTO automatic antenna switching is Enabled.
				if ((auto_setup_option) && (b_sel <= i) && (i <= e_sel)) continue;
				
				CB_SetupOptions.Items.Add(selection);
			}
			// With automatic switching OFF, no antenna selection method button is left checked.
			if (m_HFAUTO.m_Data.m_SetupAutoAntennaSwitchEnabled.Value == OnOff.Enum.OFF)
			{
				RB_AUTO.Checked = false;
				RB_MANUAL.Checked = false;
				RB_REMOTE.Checked = false;
				RB_NONE.Checked = false;
			}
		}
		/// <summary>
		/// The SetupSelection named by a text of the SetupOptions ComboBox; a text that names none
		/// keeps the tuner's current setup item.
		/// </summary>
		private SetupSelection Lookup_SetupOption(string theText)
		{
			for (SetupSelection theOption = SetupSelection.Operational_Mode; theOption < SetupSelection.End_Of_List; theOption++)
				if (theOption.ToString() == theText) return theOption;
			return m_HFAUTO.m_Data.m_Setup;
		}
		private void ClearSetupComboBox()
		{
			CB_SetupOptions.Items.Clear();
			CB_SetupOptions.Text = "";
			
		}
		/// <summary>
		/// Scan COM port, initialize COM port ComboBox.
		/// </summary>
		private void Initialize_ComPort_ComboBox()
		{
            foreach (String ap in System.IO.Ports.SerialPort.GetPortNames()) CB_SerialPort.Items.Add(ap);
        }
		/// <summary>
		/// Get Available antennas and associated port assignments.
		/// List available antennas in Available Antennas CheckedListBox CKLB.
		/// </summary>
		private void Initialize_AvailableAntennas_CheckedListBox()
		{
			ArrayList aal;
			// The CAT receive frequency is divided by 1000 and truncated, for example 14074500
			// becomes 14074, before the best antennas are looked up.
			int freq = (int)(m_CAT_RX_Frequency / 1000);
			if (m_ATU_AntennaDisplayMethod.Value == AntennaDisplayMethod.Enum.BEST)
			{
				aal = Get_BestAntennas(freq);
			}
			else
			{
				aal = Get_AvailableAntennas();
			}
			
			CKLB_AvailableAntennas.Items.Clear();
			//
			// Display Available Antennas
			//
			foreach (string antenna in aal)
			{
				CKLB_AvailableAntennas.Items.Add(antenna);
				string active = Globals.ConfigFile.GetParameter(C_Section_ActiveAntennas, antenna);
				// A missing or unrecognized value reads as false, so that antenna is listed
				// unchecked.
				CheckState cs = Conv.StringToBoolean(active, false,"YES,TRUE,1", "NO,FALSE,0") ? CheckState.Checked : CheckState.Unchecked;
				// Items.Count - 1 is the index of the item just added, so each check state goes
				// with its own antenna.
				CKLB_AvailableAntennas.SetItemCheckState(CKLB_AvailableAntennas.Items.Count - 1, cs);
			}

			// If all antennas don't fit CheckListBox (CKLB) vertically, resize
			// width to fit all antennas in two rows at the bottom of the window.
			
			Resize_CKLB_AvailableAntennas();
		}
		#endregion
	
		#region SerialPort Support

		/// <summary>
		/// Open Serial Port if CK_AUTO_CONN CheckBox is enabled.
		/// </summary>
		private void SerialPortAutoOpen()
		{
			// The port is opened only when auto-connect is checked, a port name has been chosen,
			// and the port is not already open.
			if (CK_AUTO_CONN.Checked)
			if (CB_SerialPort.Text.Length > 0)
			if (!m_HFAUTO.IsSerialPortOpen())
			{
				m_HFAUTO.SerialPort_ConnectDisconnect();
				Set_AMP_PTT();
			}
		}
		
		#endregion
		
		#region Initialize Windows Forms
		
		// New Program Load
		
		private void Initialize_AfterStartup()
		{
			// After program is all loaded do test show controls
			
			GetSetupOptions();	// Get DISP_Last_PWR setting
			
			Initialize_HFAUTO_Status();
			
		}
		
		/// <summary>
		/// Event Driven Initialization of HFAUTO and 'last known settings'
		/// </summary>
		private void Initialize_HFAUTO_Status()
		{	// Restore Last Known Settings
			
			// The saved startup mode and antenna port are restored first, before the current
			// antenna and SWR are requested.
			Set_HFAUTO_Mode(m_HFAUTO_Mode_Startup.Value);
			Set_HFAUTO_Port(m_HFAUTO_AntennaPort_Startup);
			
			// Display Current HFAUTO antenna and SWR
			
			m_HFAUTO.ButtonClick( 'j' );
			m_HFAUTO.ButtonClick( 'k' );
			// These flags mark the antenna display and controls for a refresh.
			m_Event_AntennaDisplay = true;
			m_Event_ControlChange = true;

		}

		//
	
		private void Initialize_Form()
		{	const string FunctionName = "Load Form";
			string  sResult = "";
			string  sError  = "";

			DisplayFunction(FunctionName);

			// User level
			
			// m_User_Level determines which main window control fields are visible.
			
            Install_Menus();

		// Read m_EnableDebugging; it controls 'development'
		
			CK_ShowDebug.Checked = m_EnableDebugging;

		// Load ConfigFile Sections
			
			if (!ConfigLoad_Section_Antennas_PortAssignments())
				sError           = "Invalid Port Assignment";
			
			if (!ConfigLoad_Section_Bands()) 
				sError           = "Invalid Band Specification";
		
			Show_DevelopmentDebugControls(m_DevelopmentRelease, m_EnableDebugging);
			
			Display_Message_Expiration();
			Display_Message_ExpirationWarning();

			// Display Available Antennas

			if (RB_ALL.Checked)   Display_AvailableAntennas_All();
			if (RB_BEST.Checked)  Display_AvailableAntennas_Best();
			
		// Set User Level

            CB_UserLevel.Items.Add("Beginner");
            CB_UserLevel.Items.Add("Intermediate");
            CB_UserLevel.Items.Add("Expert");
            CB_UserLevel.Text = m_User_Level;
			Show_Controls_By_User_Level(m_User_Level);
			
			// With a non-empty ID, the ID is put in front of the window title.
			if (m_ID.Length > 0) this.Text = m_ID + " - " + this.Text;
			DisplayStatusError(sResult, sError);
		} 

        // m_Expire is the number of days left to this release, negative when it does not expire;
        // the warning is given m_Warning days ahead.
        private void Display_Message_Expiration()
        {
            if (m_Expire == 0)
                MessageBox.Show("This Release of HFAUTO Has EXPIRED", this.Text);
        }

        private void Display_Message_ExpirationWarning()
        {
            if ((m_Expire > 0) && (m_Expire <= m_Warning))
                MessageBox.Show(string.Format("This Release of HFAUTO Expires in {0} Days", m_Expire), this.Text);
        }

        private void Startup_KLUDGE()
        {
            // Toggling the check box twice leaves its value unchanged but raises its change event
            // twice.
            CK_LinearDisplay.Checked = !CK_LinearDisplay.Checked;
            CK_LinearDisplay.Checked = !CK_LinearDisplay.Checked;
        }

		#endregion
		#region Menu Tool Items
		
		//
		// Menu Tool Item Installation
		//
		
		private void Install_Menus()
		{
			Install_Menu_Separator();
			
			// Install Main Menu Access to Network and Antennas and Bands Edit Form

			Install_Menu_EditNetworkSection();
			Install_Menu_EditAntennasAndBandsSection();
			Install_Menu_EditWeatherSection();
			
			Install_Menu_Separator();
			
			// Install Main Menu Access to External Memory Maintenance Functions

			Install_Menu_EditExternalMemory();
			Install_Menu_ClearExternalMemory();
			
			Install_Menu_ExportExternalMemory();
			Install_Menu_ImportExternalMemory();
			
			Install_Menu_Separator();

			// Install Main Menu Access to Export and Import User Sections
			
			Install_Menu_Export_User_Sections();
			Install_Menu_Import_User_Sections();

			Install_Menu_ViewMessageLogs();
		}


		
		#region Serial Port Connect/Disconnect
		
		
		/// <summary>
		/// Connect or Disconnect Serial Port setup but don't run SetupHFAUTO(),
		/// that can be initiated later
		/// </summary>
		private void ConnectDisconnect_SerialPort()
		{
			if (CB_SerialPort.Text.Length > 0)
			{
				m_HFAUTO.SerialPort_ConnectDisconnect();
				Display_Button_ConnectDisconnect();
			}
			else
			{
				DisplayFunction("Connect Serial Port");
				DisplayStatusError("", "Invalid COM Port");	
			}
		}


		#endregion

		#region GUI File Editing
		
		/// <summary>
		/// Install Main Menu Separator Bar.
		/// </summary>
		private void Install_Menu_Separator()
		{
			MI_MainMenu_Tools.DropDownItems.Add(new ToolStripSeparator());
		}	
		/// <summary>
		/// Install Main Menu Item access to the Network Section GUI Editor.
		/// </summary>
		private void Install_Menu_EditNetworkSection()
		{
			ToolStripMenuItem mi_sub_tool = new ToolStripMenuItem();
			
			mi_sub_tool.Text         = "GUI Edit Network Section";
			mi_sub_tool.ToolTipText  = "Edit Network Section Using GUI";
			
			mi_sub_tool.Click += new System.EventHandler(this.NetworkSection_Edit);
			MI_MainMenu_Tools.DropDownItems.Add(mi_sub_tool);
		}
		/// <summary>
		/// Install Main Menu Item access to the Antennas and Bands Sections GUI Editor.
		/// </summary>
		private void Install_Menu_EditAntennasAndBandsSection()
		{
			ToolStripMenuItem mi_sub_tool = new ToolStripMenuItem();
			
			mi_sub_tool.Text         = "GUI Edit Antennas And Bands Sections";
			mi_sub_tool.ToolTipText  = "Edit Antennas and Bands Sections Using GUI";
			
			mi_sub_tool.Click += new System.EventHandler(this.AntennasBandsSections_Edit);
			MI_MainMenu_Tools.DropDownItems.Add(mi_sub_tool);
		}
		/// <summary>
		/// Install Main Menu Item access to the Weather Section GUI Editor.
		/// </summary>
		private void Install_Menu_EditWeatherSection()
		{
			ToolStripMenuItem mi_sub_tool = new ToolStripMenuItem();
			
			mi_sub_tool.Text         = "GUI Edit Weather Section";
			mi_sub_tool.ToolTipText  = "Edit Weather Section Using GUI";
			
			mi_sub_tool.Click += new System.EventHandler(this.WeatherSection_Edit);
			MI_MainMenu_Tools.DropDownItems.Add(mi_sub_tool);
		}

		/// <summary>
		/// Install Main Menu Item access to the External Memory File Using Notepad
		/// or User Specified Editor.
		/// </summary>
		private void Install_Menu_EditExternalMemory()
		{
			ToolStripMenuItem mi_sub_tool = new ToolStripMenuItem();
			
			mi_sub_tool.Text         = "Edit External Memory";
			mi_sub_tool.ToolTipText  = "Edit External Memory File Using NotePad or Other Editor";
			
			mi_sub_tool.Click += new System.EventHandler(this.ExternalMemory_Edit);
			MI_MainMenu_Tools.DropDownItems.Add(mi_sub_tool);
		}
		/// <summary>
		/// Install Main Menu Item access to User Defined External Memory Clear Process.
		/// </summary>
		private void Install_Menu_ClearExternalMemory()
		{
			ToolStripMenuItem mi_sub_tool = new ToolStripMenuItem();
			
			mi_sub_tool.Text         = "Clear External Memory";
			mi_sub_tool.ToolTipText  = "Clear External Memory: Remove ALL Tuning Solutions for ALL Antennas";
			
			mi_sub_tool.Click += new System.EventHandler(this.ExternalMemory_Clear);
			MI_MainMenu_Tools.DropDownItems.Add(mi_sub_tool);
		}
		/// <summary>
		/// Install Main Menu Item access to User Defined External Memory Export Process.
		/// </summary>
		private void Install_Menu_ExportExternalMemory()
		{
			ToolStripMenuItem mi_sub_tool = new ToolStripMenuItem();
			
			mi_sub_tool.Text         = "Export External Memory";
			mi_sub_tool.ToolTipText  = "Export External Memory to User Selected File";
			
			mi_sub_tool.Click += new System.EventHandler(this.ExternalMemory_Export);
			MI_MainMenu_Tools.DropDownItems.Add(mi_sub_tool);
		}
		/// <summary>
		/// Install Main Menu Item access to User Defined External Memory Import Process.
		/// </summary>
		private void Install_Menu_ImportExternalMemory()
		{
			ToolStripMenuItem mi_sub_tool = new ToolStripMenuItem();
			
			mi_sub_tool.Text         = "Import External Memory";
			mi_sub_tool.ToolTipText  = "Import External Memory from User Selected File";
			
			mi_sub_tool.Click += new System.EventHandler(this.ExternalMemory_Import);
			MI_MainMenu_Tools.DropDownItems.Add(mi_sub_tool);
		}
		/// <summary>
		/// Install Main Menu Item access to User Defined User Sections Export Process.
		/// </summary>
		private void Install_Menu_Export_User_Sections()
		{
			ToolStripMenuItem mi_sub_tool = new ToolStripMenuItem();
			
			mi_sub_tool.Text         = "Export User Sections";
			mi_sub_tool.ToolTipText  = "Export User Sections:\n[Serial_IO], [Netowrk], [Antennas], and [Bands]\nConfig File Sections to User Selected File";
			
			mi_sub_tool.Click += new System.EventHandler(this.Export_User_Sections);
			MI_MainMenu_Tools.DropDownItems.Add(mi_sub_tool);
		}
		/// <summary>
		/// Install Main Menu Item access to User Defined User Sections Import Process.
		/// </summary>
		private void Install_Menu_Import_User_Sections()
		{
			ToolStripMenuItem mi_sub_tool = new ToolStripMenuItem();
			
			mi_sub_tool.Text         = "Import User Sections";
			mi_sub_tool.ToolTipText  = "Import User Sections:\n[Serial_IO], [Netowrk], [Antennas], and [Bands]\nConfig File Sections from User Selected File";
			
			mi_sub_tool.Click += new System.EventHandler(this.Import_User_Sections);
			MI_MainMenu_Tools.DropDownItems.Add(mi_sub_tool);
		}
		/// <summary>
		/// Install Main Menu Item access to viewing Message Logs.
		/// </summary>
		private void Install_Menu_ViewMessageLogs()
		{
			ToolStripMenuItem mi_sub_tool = new ToolStripMenuItem();
			
			mi_sub_tool.Text         = "View Message Logs";
			mi_sub_tool.ToolTipText  = "View List of Message Logs, Select One for Viewing";
			
			mi_sub_tool.Click += new System.EventHandler(this.MessageLogs_View);
			MI_MainMenu_Tools.DropDownItems.Add(mi_sub_tool);
		}

		/// <summary>
		/// Supports Main Menu Item access to the Network Section GUI Editor.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void NetworkSection_Edit(object sender, System.EventArgs e)
		{
			const string FunctionName  = "EDIT Network Section";
			string  sResult            = "";
			string  sError             = "";

			DisplayFunction  (FunctionName);

		// '(20,20) is a small offset to make sure that this session window is visible
		//    i.e., not hidden under the parent session window.
			
            Size act_offset = new System.Drawing.Size(20, 20);

            Network_Edit_Form ns_edit_form = new Network_Edit_Form();
			ns_edit_form.m_HFAUTO_APP = this;
			ns_edit_form.Show();
			ns_edit_form.BringToFront();
			// The offset is applied after Show, so the form first appears at its default place and
			// then moves 20 pixels right and down from this window.
			System.Drawing.Point loc = this.Location;
			loc.X += act_offset.Width;
			loc.Y += act_offset.Height;
			ns_edit_form.Location = loc;

			DisplayStatusError(sResult, sError);
		}

	// Access to Antennas and Bands Sections

		private void AntennasBandsSections_Edit(object sender, System.EventArgs e)
		{
			const string FunctionName = "EDIT Antennas and Bands Sections";
			string  sResult           = "";
			string  sError            = "";

			DisplayFunction  (FunctionName);

            Size act_offset = new System.Drawing.Size(20, 20);

            Antennas_Bands_Edit_Form antennas_bands_edit_form = new Antennas_Bands_Edit_Form();
			antennas_bands_edit_form.m_HFAUTO_APP = this;
			antennas_bands_edit_form.Show();
			System.Drawing.Point loc = this.Location;
			loc.X += act_offset.Width;
			loc.Y += act_offset.Height;
			antennas_bands_edit_form.Location = loc;

			DisplayStatusError(sResult, sError);
		}
        
        // Access to Weather Section

		private void WeatherSection_Edit(object sender, System.EventArgs e)
		{
			const string FunctionName = "EDIT Weather Section";
			string  sResult           = "";
			string  sError            = "";

			DisplayFunction  (FunctionName);

            Size act_offset = new System.Drawing.Size(20, 20);

            Weather_Edit_Form weather_edit_form = new Weather_Edit_Form();
			weather_edit_form.m_HFAUTO_APP = this;
			weather_edit_form.Show();
			System.Drawing.Point loc = this.Location;
			loc.X += act_offset.Width;
			loc.Y += act_offset.Height;
			weather_edit_form.Location = loc;

			DisplayStatusError(sResult, sError);
		}
        
        /// <summary>
		/// Support Main Menu Item access to User Defined External Memory File Export.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ExternalMemory_Export(object sender, System.EventArgs e)
		{
			const string FunctionName  = "EXPORT External Memory File";
			string  sResult            = "";
			string  sError             = "";

		// Prepare for export by asking for Export File and re-load External Memory

            DisplayFunction(FunctionName);
			
			System.Windows.Forms.SaveFileDialog lf_dialog = new System.Windows.Forms.SaveFileDialog();

			lf_dialog.AddExtension     = true;
            lf_dialog.CheckFileExists  = false;
            lf_dialog.CheckPathExists  = true;
            lf_dialog.DefaultExt       = "csv";
            lf_dialog.InitialDirectory = Globals.ConfigFile.Directory;
            lf_dialog.RestoreDirectory = true;
            lf_dialog.Title            = "Enter External Memory Filename to EXPORT (Without Filetype)";
            lf_dialog.ValidateNames    = true;

            DialogResult lf_Result     = lf_dialog.ShowDialog();
            string export_filename     = "";
            string reload_filename     = "";
			
			switch (lf_Result)
			{
				case DialogResult.OK:
				
					export_filename    = lf_dialog.FileName;
                    reload_filename    = "";
                    
                    // An empty name reloads External Memory from its usual file before the export,
                    // so the export holds what is in memory.
                    ExternalMemory_Load(reload_filename);
					ExternalMemory_Save(export_filename);
					break;
				
				case DialogResult.Cancel:
					
					sResult            = "External Memory NOT EXPORTED";
					break;
                }
            
            DisplayStatusError(sResult, sError);
        }
        /// <summary>
		/// Support Main Menu Item access to User Defined External Memory File Import
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ExternalMemory_Import(object sender, System.EventArgs e)
		{
			const string FunctionName  = "IMPORT External Memory File";
			string  sResult            = "";
			string  sError             = "";

		// Prepare for import by asking for Import File and re-load External Memory

            DisplayFunction(FunctionName);
			
			System.Windows.Forms.OpenFileDialog lf_dialog = new System.Windows.Forms.OpenFileDialog();

            lf_dialog.AddExtension     = false;
            lf_dialog.CheckFileExists  = true;
            lf_dialog.CheckPathExists  = true;
            lf_dialog.Filter           = "Config File|*.csv";
            lf_dialog.InitialDirectory = Globals.ConfigFile.Directory;
            lf_dialog.RestoreDirectory = true;
            lf_dialog.Title            = "Select External Memory Filename to IMPORT";
            lf_dialog.ValidateNames    = true;

            DialogResult lf_Result     = lf_dialog.ShowDialog();
            string export_filename     = "";
            string reload_filename     = "";
			
			switch (lf_Result)
			{
				case DialogResult.OK:
				
					export_filename    = "";
                    reload_filename    = lf_dialog.FileName;
                    
                    // An import loads the chosen file, and saving with an empty name writes it
                    // back to the usual External Memory file.
                    ExternalMemory_Load(reload_filename);
					ExternalMemory_Save(export_filename);
					break;
					
				case DialogResult.Cancel:
					
					sResult            = "External Memory NOT IMPORTED";
					break;
            }

            DisplayStatusError(sResult, sError);
        }
        /// <summary>
		/// Support Main Menu Item access to Export User Sections.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void Export_User_Sections(object sender, System.EventArgs e)
		{
			const string FunctionName  = "EXPORT User Sections";
            string[] funcmsg           = new string[] {"", ""};

		// Prepare for export by asking for Export File

            DisplayFunction(FunctionName);
			
			System.Windows.Forms.SaveFileDialog lf_dialog = new System.Windows.Forms.SaveFileDialog();

			lf_dialog.AddExtension     = true;
            lf_dialog.CheckFileExists  = false;
            lf_dialog.CheckPathExists  = true;
            lf_dialog.DefaultExt       = "ini";
            lf_dialog.InitialDirectory = Globals.ConfigFile.Directory;
            lf_dialog.RestoreDirectory = true;
            lf_dialog.Title            = "Enter Antennas and Bands Filename to EXPORT (Without Filetype)";
            lf_dialog.ValidateNames    = true;

            DialogResult lf_Result     = lf_dialog.ShowDialog();
			
			switch (lf_Result)
			{
				case DialogResult.OK:
				
					string export_filename   = lf_dialog.FileName;
		            // Export and import use the same five sections. Keep these two lists the same
		            // or imported files will not match exported ones.
		            string[] SectionNames    = { C_Section_Serial_IO, "Network", "Weather", C_Section_Antennas, C_Section_Bands};
		            ArrayList SectionNameAL  = new ArrayList();
		            foreach (string name in SectionNames) SectionNameAL.Add(name);
		            funcmsg                  = Globals.ConfigFile.Export_Sections(export_filename, ref SectionNameAL);
		            break;
		            
				case DialogResult.Cancel:
		            funcmsg[0]           = "Antennas and Bands NOT EXPORTED";
		            break;
            }
            DisplayStatusError(funcmsg);
        }
		
		/// <summary>
		/// Support Main Menu Item access to Import User Sections.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void Import_User_Sections(object sender, System.EventArgs e)
		{
			const string FunctionName  = "IMPORT User Sections";
            string[] funcmsg           = new string[] {"", ""};

		// Prepare for import by asking for Import File

            DisplayFunction(FunctionName);
			
			System.Windows.Forms.OpenFileDialog lf_dialog = new System.Windows.Forms.OpenFileDialog();

			lf_dialog.AddExtension     = false;
            lf_dialog.CheckFileExists  = true;
            lf_dialog.CheckPathExists  = true;
            lf_dialog.Filter           = "Config File|*.ini";
            lf_dialog.InitialDirectory = Globals.ConfigFile.Directory;
            lf_dialog.RestoreDirectory = true;
            lf_dialog.Title            = "Select Old Config File to IMPORT";
            lf_dialog.ValidateNames    = true;

            DialogResult lf_Result     = lf_dialog.ShowDialog();
			
			switch (lf_Result)
			{
				case DialogResult.OK:
				
					string import_filename   = lf_dialog.FileName;
		            string[] SectionNames    = { C_Section_Serial_IO, "Network", "Weather", C_Section_Antennas, C_Section_Bands};
            		
		            ArrayList SectionNameAL  = new ArrayList();
			            foreach (string name in SectionNames) SectionNameAL.Add(name);
		            funcmsg                  = Globals.ConfigFile.Import_Sections(import_filename, ref SectionNameAL);
		            
                    // After an import, a restart and a reload of every section ("*") are flagged,
                    // since the loaded settings are now out of date.
                    m_Application_Restart    = true;
                    m_Section_Reload_Name    = "*";
		            break;
				case DialogResult.Cancel:
		            funcmsg[0]               = "User Sections NOT IMPORTED";
		            break;
            }

		    DisplayStatusError(funcmsg);
        }
		
		/// <summary>
		/// Support Main Menu Item access to viewing a selected Message Log.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MessageLogs_View(object sender, System.EventArgs e)
		{
			const string FunctionName = "VIEW Message Logs";
			string  sResult           = "";
			string  sError            = "";
			
			DialogResult lf_Result;

            DisplayFunction(FunctionName);
					
			System.Windows.Forms.OpenFileDialog lf_dialog = new System.Windows.Forms.OpenFileDialog();

            lf_dialog.AddExtension     = false;
            lf_dialog.CheckFileExists  = true;
            lf_dialog.CheckPathExists  = true;
            lf_dialog.Filter           = "Debug Message Logs|*.log";
            lf_dialog.InitialDirectory = Globals.Journal.Directory;
            lf_dialog.RestoreDirectory = true;
            lf_dialog.Title            = "Select Message Log Filename to View";
            lf_dialog.ValidateNames    = true;

            lf_Result = lf_dialog.ShowDialog();
			
			switch (lf_Result)
			{
				case DialogResult.OK:

				string log_filename   = lf_dialog.FileName;
				// The viewer program comes from [Options] Editor. The log path is quoted so paths
				// with spaces still open.
				string editor            = Globals.ConfigFile.GetParameter("Options", "Editor");
				System.Diagnostics.Process.Start(editor, "\"" + log_filename + "\"");
				break;
					
				case DialogResult.Cancel:					
					sResult = "Message Log NOT Viewed";
					break;
			}	
			DisplayStatusError(sResult, sError);
		}
		
		#endregion

		#region HF-AUTO Setup Options
		
		/// <summary>
		/// Issue setup, cycle through Setup Options, [re]set the hfauto.ini DISP_Last_PWR.
		/// </summary>
		private void TurnOff_DisplayLastPower()
		{
			HFAUTO_Mode current_mode = m_HFAUTO.m_Data.m_Mode;
	
			m_HFAUTO.SetupButton_Click();
			// If no bytes have been received after Setup is pressed, the method returns at once
			// and never walks the setup options.
			if (m_HFAUTO.m_Data.m_TotalByteCount <= 0) return;

			m_HFAUTO.SelectSetupOption(SetupSelection.Display_Last_PWR);
            
            // When Display_Last_Power is OFF, a Right click is sent while that option is shown.
            if (m_HFAUTO.m_Data.m_SetupDisplayLastPowerEnabled.Value == OnOff.Enum.OFF)
			m_HFAUTO.RightButton_Click();

			// Moving to the End_Of_List option ends the setup walk before the mode button is pressed
			// again.
			m_HFAUTO.SelectSetupOption(SetupSelection.End_Of_List);
			
			// The tuner goes back to the mode it had before Setup was pressed. Any value not
			// listed is treated as BYPASS.
			switch (current_mode.Value)
			{
				default:
				case HFAUTO_Mode.Enum.BYPASS:
					m_HFAUTO.BypassButton_Click();
					break;
			
				case HFAUTO_Mode.Enum.MANUAL:
					m_HFAUTO.ManualButton_Click();
					break;
			
				case HFAUTO_Mode.Enum.AUTO:
					m_HFAUTO.AutoButton_Click();
					break;
			}
		}
		/// <summary>
		/// Cycle through HF -AUTO Setup Options 'Turning Off' HF-AUTO's internal Auto Setup and Auto Tune cycles.
		/// </summary>
		private void Enable_AutoTuneCycleMessages()
		{
            m_HFAUTO.ButtonClick( 'j' );
			m_HFAUTO.ButtonClick( 'k' );
		}
		/// <summary>
		/// Cycle through HF -AUTO Setup Options, acquiring 'Last Known' Setup Option.
		/// This is necessary when [re]setting the DISP_Last_PWR option, which seems to
		/// always reset DISP_Last_SWR.
		/// </summary>
		private void GetSetupOptions()
		{
			const string FunctionName = "Get Setup Options";

			string sResult            = "Waiting for HF-AUTO ATU to Cycle Through Setup Options";
			string sError             = "";

			DisplayFunction(FunctionName);
			DisplayStatusError(sResult, sError);
			
			HFAUTO_Mode current_mode   = m_HFAUTO.m_Data.m_Mode;
			string      current_string = current_mode.ToString();
	
			m_HFAUTO.SetupButton_Click();

            // The loop steps through at most C_Setup_Walk_Max (34) setup options and stops early
            // once End_Of_List is reached. If End_Of_List never comes up, it ends after 34 Select clicks.
            for (int i = 0; i < HFAUTO.C_Setup_Walk_Max; i++)
            {
                // The Display_Last_Power value is saved to m_Last_PWR_Option before any change, so
                // Restore_LastPowerOption can put it back later. If it is OFF, a Left click is
                // sent.
                if (m_HFAUTO.m_Data.m_Setup == SetupSelection.Display_Last_PWR)
				{
					m_Last_PWR_Option = m_HFAUTO.m_Data.m_SetupDisplayLastPowerEnabled;
					if (m_HFAUTO.m_Data.m_SetupDisplayLastPowerEnabled.Value == OnOff.Enum.OFF)
					m_HFAUTO.LeftButton_Click();

				}
				
				if (m_HFAUTO.m_Data.m_Setup == SetupSelection.End_Of_List) {break;}
				m_HFAUTO.SelectButton_Click();
            }
            // The mode was saved as text before Setup was pressed, so the tuner can be returned to
            // its old mode afterwards.
            current_mode.Parse(current_string);
			
			// An unknown mode falls through to BYPASS by default.
			switch (current_mode.Value)
			{
				default:
				case HFAUTO_Mode.Enum.BYPASS:
					m_HFAUTO.BypassButton_Click();
					break;
			
				case HFAUTO_Mode.Enum.MANUAL:
					m_HFAUTO.ManualButton_Click();
					break;
			
				case HFAUTO_Mode.Enum.AUTO:
					m_HFAUTO.AutoButton_Click();
					break;
			}
            sResult            = "Setup Options Acquired";
			DisplayStatusError(sResult, sError);
		}
		/// <summary>
		/// Cycle through HF -AUTO Setup Options, restoring 'Last Known' Setup Option.
		/// </summary>
		private void Restore_LastPowerOption()
		{
			const string FunctionName = "Restore Setup Options";

			string sResult            = "Waiting for HF-AUTO ATU to Cycle Through Setup Options";
			string sError             = "";

			DisplayFunction(FunctionName);
			DisplayStatusError(sResult, sError);
			
			HFAUTO_Mode current_mode   = m_HFAUTO.m_Data.m_Mode;
			HFAUTO_Mode restore_mode   = current_mode;
			string      current_string = current_mode.ToString();
	
            m_HFAUTO.SetupButton_Click();

            for (int i = 0; i < HFAUTO.C_Setup_Walk_Max; i++)
            {
                // A Left click is sent only when the current Display_Last_Power state differs from
                // the value saved by GetSetupOptions. That leaves this option as it was when it
                // was read.
                if (m_HFAUTO.m_Data.m_Setup == SetupSelection.Display_Last_PWR)
					if (m_HFAUTO.m_Data.m_SetupDisplayLastPowerEnabled != m_Last_PWR_Option)
					m_HFAUTO.LeftButton_Click();

				if (m_HFAUTO.m_Data.m_Setup == SetupSelection.End_Of_List) {break;}
				m_HFAUTO.SelectButton_Click();
            }
            restore_mode.Parse(current_string);
			
			switch (restore_mode.Value)
			{
				default:
				case HFAUTO_Mode.Enum.BYPASS:
					m_HFAUTO.BypassButton_Click();
					break;
			
				case HFAUTO_Mode.Enum.MANUAL:
					m_HFAUTO.ManualButton_Click();
					break;
			
				case HFAUTO_Mode.Enum.AUTO:
					m_HFAUTO.AutoButton_Click();
					break;
			}
			sResult            = "Setup Options Restored";
			DisplayStatusError(sResult, sError);
        }
		
		#endregion

		#endregion

	}
}
