#pragma warning disable 1591
using System.Windows.Forms;
using System.ComponentModel;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.StartPanel;
using static STD_APP.StdApp;
using System.Diagnostics.Eventing.Reader;
using System.Security.Policy;
using System.Diagnostics.PerformanceData;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using System.IO.Ports;
using GLOBALS;
using TCPIP_LIB;
using INICFG_LIB;
using CONV_LIB;
using DTG_LIB;
using HELP_LIB;
using JRNL_LIB;
using XML_LIB;
using static HFAUTO.HFAUTO_APP;




namespace HFAUTO
{
    /// <summary>
    /// HFAUTO Application Driver
    /// </summary>
    public partial class HFAUTO_APP : STD_APP.StdApp
	{

		private void InitializeZOrderAndEndLayout()
		{
			this.Controls.SetChildIndex(this.CB_SerialPort, 0);
			this.Controls.SetChildIndex(this.CK_HFAUTO_FREQ, 0);
			this.Controls.SetChildIndex(this.CK_CAT_BYPASS, 0);
			this.Controls.SetChildIndex(this.L_FirmwareComment, 0);
			this.Controls.SetChildIndex(this.TW_SWR_TUNING_LIMIT, 0);
			this.Controls.SetChildIndex(this.L_UserLevel, 0);
			this.Controls.SetChildIndex(this.B_AbortMove, 0);
			this.Controls.SetChildIndex(this.L_Message2, 0);
			this.Controls.SetChildIndex(this.B_SETUP2, 0);
			this.Controls.SetChildIndex(this.L_ANTENNA_SELECTION_OPTIONS, 0);
			this.Controls.SetChildIndex(this.B_SWR, 0);
			this.Controls.SetChildIndex(this.CB_Weather, 0);
			this.Controls.SetChildIndex(this.L_Weather, 0);
			this.Controls.SetChildIndex(this.L_Event_Status, 0);
			this.Controls.SetChildIndex(this.L_Event_Control, 0);
			this.Controls.SetChildIndex(this.L_Event_Frequency, 0);
			this.Controls.SetChildIndex(this.L_Event_AntennaDisplay, 0);
			this.Controls.SetChildIndex(this.L_Moving_Frequency, 0);
			this.Controls.SetChildIndex(this.L_Heading_Status, 0);
			this.Controls.SetChildIndex(this.L_Setup_SWR_or_TX, 0);
			this.Controls.SetChildIndex(CK_DEV_INFO, 0);
			this.Controls.SetChildIndex(L_AUTO_ANT_SELECTION, 0);
			this.Controls.SetChildIndex(L_160, 0);
			this.Controls.SetChildIndex(L_80, 0);
			this.Controls.SetChildIndex(L_60, 0);
			this.Controls.SetChildIndex(L_40, 0);
			this.Controls.SetChildIndex(L_30, 0);
			this.Controls.SetChildIndex(L_20, 0);
			this.Controls.SetChildIndex(CB_UserLevel, 0);
			this.Controls.SetChildIndex(L_17, 0);
			this.Controls.SetChildIndex(L_15, 0);
			this.Controls.SetChildIndex(L_12, 0);
			this.Controls.SetChildIndex(L_10, 0);
			this.Controls.SetChildIndex(L_6, 0);
			this.Controls.SetChildIndex(L_Moving_Inductor, 0);
			this.Controls.SetChildIndex(L_Moving_Capacitor, 0);
			this.Controls.SetChildIndex(this.L_Heading_Event, 0);
			this.Controls.SetChildIndex(this.L_Status_RCS, 0);
			this.Controls.SetChildIndex(this.L_Status_ATU, 0);
			this.Controls.SetChildIndex(this.L_Event_Autotune_Done, 0);
			this.Controls.SetChildIndex(this.L_CAP, 0);
			this.Controls.SetChildIndex(this.L_IND, 0);
			this.Controls.SetChildIndex(this.CK_ALWAYS_ON_TOP, 0);
			this.Controls.SetChildIndex(this.B_CAT_CTRL, 0);
			this.Controls.SetChildIndex(this.CK_AUTO_SWR, 0);
			this.Controls.SetChildIndex(this.L_COMM_STATUS, 0);
			this.Controls.SetChildIndex(this.L_PWR_Average, 0);
			this.Controls.SetChildIndex(this.L_SWR_Average, 0);
			this.Controls.SetChildIndex(this.L_SWR_TuneLevel, 0);
			this.Controls.SetChildIndex(this.L_SWR_WarningLevel, 0);
			this.Controls.SetChildIndex(this.L_SWR_CHANGE_THRESHOLD, 0);
			this.Controls.SetChildIndex(this.TW_SWR_CHANGE_THRESHOLD, 0);
			this.Controls.SetChildIndex(this.L_SWR_WARN_LIMIT, 0);
			this.Controls.SetChildIndex(this.TW_SWR_ALERT_LIMIT, 0);
			this.Controls.SetChildIndex(this.TW_FrequencyThreshold, 0);
			this.Controls.SetChildIndex(this.L_FrequencyThreshold, 0);
			this.Controls.SetChildIndex(this.L_CAT_Timeout, 0);
			this.Controls.SetChildIndex(this.TW_CAT_Timeout, 0);
			this.Controls.SetChildIndex(this.L_CAT_Delay, 0);
			this.Controls.SetChildIndex(this.TW_CAT_Delay, 0);
			this.Controls.SetChildIndex(this.L_Average_Time_Constant, 0);
			this.Controls.SetChildIndex(this.TW_Average_Time_Constant, 0);
			this.Controls.SetChildIndex(this.G_Radio, 0);
			this.Controls.SetChildIndex(this.L_AUTO_SWR_TUNING_LIMIT, 0);
			this.Controls.SetChildIndex(this.TW_AUTO_SWR_TUNING_LIMIT, 0);
			this.Controls.SetChildIndex(this.T_Test_Value, 0);
			this.Controls.SetChildIndex(this.CK_AUTO_SYNC, 0);
			this.Controls.SetChildIndex(this.CB_Test_Function, 0);
			this.Controls.SetChildIndex(this.L_Test_Value, 0);
			this.Controls.SetChildIndex(this.L_Test_Function, 0);
			this.Controls.SetChildIndex(this.B_CLEAR_ALL, 0);
			this.Controls.SetChildIndex(this.B_SET_ALL, 0);
			this.Controls.SetChildIndex(this.B_SAVE_ALL, 0);
			this.Controls.SetChildIndex(this.P_PWR_GRID, 0);
			this.Controls.SetChildIndex(this.P_SWR_GRAPH, 0);
			this.Controls.SetChildIndex(this.P_SWR_GRID, 0);
			this.Controls.SetChildIndex(this.P_PWR_GRAPH, 0);
			this.Controls.SetChildIndex(this.L_SerialPort, 0);
			this.Controls.SetChildIndex(this.B_STBY_OPER, 0);
			this.Controls.SetChildIndex(this.L_AMP_PTT, 0);
			this.Controls.SetChildIndex(this.L_AUTO_SWR_FREQ_DELTA, 0);
			this.Controls.SetChildIndex(this.TW_AUTO_SWR_FREQ_LIMIT, 0);
			this.Controls.SetChildIndex(this.G_AntennaSelection, 0);
			this.Controls.SetChildIndex(this.L_TuningSolution, 0);
			this.Controls.SetChildIndex(this.L_BandItem, 0);
			this.Controls.SetChildIndex(this.CKLB_AvailableAntennas, 0);
			this.Controls.SetChildIndex(this.T_Test_Key, 0);
			this.Controls.SetChildIndex(this.TW_SIZE, 0);
			this.Controls.SetChildIndex(this.T_Test_Section, 0);
			this.Controls.SetChildIndex(this.B_SIZE, 0);
			this.Controls.SetChildIndex(this.L_Test_Section, 0);
			this.Controls.SetChildIndex(this.B_Antennas, 0);
			this.Controls.SetChildIndex(this.L_Test_Key, 0);
			this.Controls.SetChildIndex(this.L_Testing, 0);
			this.Controls.SetChildIndex(this.L_AUTO_SWR_FREQ_CHANGE, 0);
			this.Controls.SetChildIndex(this.L_AUTO_SWR_POWER_STATUS, 0);
			this.Controls.SetChildIndex(this.L_AUTO_SWR_STATUS, 0);
			((System.ComponentModel.ISupportInitialize)(this.TW_SIZE)).EndInit();
			this.G_Development.ResumeLayout(false);
			this.G_Development.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_GOTO_F_FREQ_THRESHOLD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_TIMEOUT_MOTION)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_TIMEOUT_SYNC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_DELAY_POS_VERIFY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_TOL_C)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_TOL_L)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_DELAY_MSG_DISPLAY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_ITER_VERIFY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_DELAY_MOVE_LONG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_DELAY_MOVE_SHORT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_ITER_ADJUST)).EndInit();
			this.G_AntennaSelection.ResumeLayout(false);
			this.G_AntennaSelection.PerformLayout();
			this.G_AntennaDisplay.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TW_SWR_TUNING_LIMIT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_SWR_CHANGE_THRESHOLD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_FrequencyThreshold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_SWR_ALERT_LIMIT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_CAT_Timeout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_Average_Time_Constant)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TW_CAT_Delay)).EndInit();
			this.G_Radio.ResumeLayout(false);
			this.G_Radio.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TW_AUTO_SWR_TUNING_LIMIT)).EndInit();
			this.P_PWR_GRID.ResumeLayout(false);
			this.P_PWR_GRID.PerformLayout();
			this.P_PWR_GRAPH.ResumeLayout(false);
			this.P_PWR_GRAPH.PerformLayout();
			this.P_SWR_GRID.ResumeLayout(false);
			this.P_SWR_GRID.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TW_AUTO_SWR_FREQ_LIMIT)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
#pragma warning restore 1591
