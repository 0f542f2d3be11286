using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;
using System.Text;
using System.Windows.Forms;

using STD_APP;
using TCPIP_LIB;
using GLOBALS;

namespace HFAUTO
{
    public partial class HFAUTO_APP : STD_APP.StdApp
    {
        #region Windows Form Designer generated code

        void InitializeTestControlsAndForm()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HFAUTO_APP));
            //
            // L_DebuggingInfo
            //
            this.L_DebuggingInfo.Name = "L_DebuggingInfo";
            this.L_DebuggingInfo.Size = new System.Drawing.Size(109, 13);
            this.L_DebuggingInfo.TabIndex = 5;
            this.L_DebuggingInfo.Tag = "DEV";
            this.L_DebuggingInfo.Text = "Debug Information";
            this.toolTip_STD_APP_1.SetToolTip(this.L_DebuggingInfo, "Debug Information");
            this.toolTip_STD_APP_2.SetToolTip(this.L_DebuggingInfo, resources.GetString("L_DebuggingInfo.ToolTip"));
            this.toolTip2.SetToolTip(this.L_DebuggingInfo, resources.GetString("L_DebuggingInfo.ToolTip1"));
            //
            // L_Test_Key
            //
            this.L_Test_Key.AutoSize = true;
            this.L_Test_Key.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.L_Test_Key.Location = new System.Drawing.Point(1031, 609);
            this.L_Test_Key.Name = "L_Test_Key";
            this.L_Test_Key.Size = new System.Drawing.Size(32, 13);
            this.L_Test_Key.TabIndex = 180;
            this.L_Test_Key.Tag = "DEV";
            this.L_Test_Key.Text = "Key:";
            this.L_Test_Key.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // L_Test_Section
            //
            this.L_Test_Section.AutoSize = true;
            this.L_Test_Section.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.L_Test_Section.Location = new System.Drawing.Point(1030, 588);
            this.L_Test_Section.Name = "L_Test_Section";
            this.L_Test_Section.Size = new System.Drawing.Size(33, 13);
            this.L_Test_Section.TabIndex = 179;
            this.L_Test_Section.Tag = "DEV";
            this.L_Test_Section.Text = "Sec:";
            this.L_Test_Section.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // T_Test_Section
            //
            this.T_Test_Section.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.T_Test_Section.Location = new System.Drawing.Point(1064, 586);
            this.T_Test_Section.Multiline = true;
            this.T_Test_Section.Name = "T_Test_Section";
            this.T_Test_Section.Size = new System.Drawing.Size(60, 20);
            this.T_Test_Section.TabIndex = 178;
            this.T_Test_Section.Tag = "DEV";
            //
            // T_Test_Key
            //
            this.T_Test_Key.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.T_Test_Key.Location = new System.Drawing.Point(1064, 607);
            this.T_Test_Key.Multiline = true;
            this.T_Test_Key.Name = "T_Test_Key";
            this.T_Test_Key.Size = new System.Drawing.Size(60, 20);
            this.T_Test_Key.TabIndex = 177;
            this.T_Test_Key.Tag = "DEV";
            //
            // CKLB_AvailableAntennas
            //
            this.CKLB_AvailableAntennas.FormattingEnabled = true;
            this.CKLB_AvailableAntennas.Location = new System.Drawing.Point(84, 234);
            this.CKLB_AvailableAntennas.MaximumSize = new System.Drawing.Size(120, 200);
            this.CKLB_AvailableAntennas.Name = "CKLB_AvailableAntennas";
            this.CKLB_AvailableAntennas.Size = new System.Drawing.Size(120, 19);
            this.CKLB_AvailableAntennas.TabIndex = 156;
            this.CKLB_AvailableAntennas.Tag = "PRI";
            this.toolTip_STD_APP_2.SetToolTip(this.CKLB_AvailableAntennas, "Left Click:             Select Antenna in List\r\nLeft Click Again: Toggle CheckB" +
                    "ox\r\nRight Click:          Select Antenna for Use\r\n");
            this.toolTip_STD_APP_1.SetToolTip(this.CKLB_AvailableAntennas, "Left Click:             Select Antenna in List\r\nLeft Click Again: Toggle CheckB" +
                    "ox\r\nRight Click:          Select Antenna for Use\r\n");
            this.CKLB_AvailableAntennas.Visible = false;
            this.CKLB_AvailableAntennas.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CKLB_AvailableAntennas_ItemCheck);
            this.CKLB_AvailableAntennas.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CKLB_AvailableAntennas_MouseClick);
            this.CKLB_AvailableAntennas.SelectedIndexChanged += new System.EventHandler(this.CKLB_AvailableAntennas_SelectedIndexChanged);
            this.CKLB_AvailableAntennas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CKLB_AvailableAntennas_MouseDown);
            this.CKLB_AvailableAntennas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CKLB_AvailableAntennas_MouseUp);
            //
            // B_Antennas
            //
            this.B_Antennas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_Antennas.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.B_Antennas.Location = new System.Drawing.Point(0, 227);
            this.B_Antennas.Name = "B_Antennas";
            this.B_Antennas.Size = new System.Drawing.Size(84, 25);
            this.B_Antennas.TabIndex = 222;
            this.B_Antennas.Tag = "PRI";
            this.B_Antennas.Text = "Antennas";
            this.toolTip_STD_APP_1.SetToolTip(this.B_Antennas, "Left Click:   Show Available Antennas List\r\nRight Click: Hide Available Antenna" +
                    "s List");
            this.toolTip_STD_APP_2.SetToolTip(this.B_Antennas, "Left Click:   Show Available Antennas List\r\nRight Click: Hide Available Antenna" +
                    "s List\r\n");
            this.B_Antennas.UseVisualStyleBackColor = true;
            this.B_Antennas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.B_Antennas_MouseUp);
            //
            // CK_AUTO_SWR
            //
            this.CK_AUTO_SWR.AutoSize = true;
            this.CK_AUTO_SWR.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.CK_AUTO_SWR.Location = new System.Drawing.Point(361, 93);
            this.CK_AUTO_SWR.Name = "CK_AUTO_SWR";
            this.CK_AUTO_SWR.Size = new System.Drawing.Size(93, 17);
            this.CK_AUTO_SWR.TabIndex = 198;
            this.CK_AUTO_SWR.Tag = "PRI";
            this.CK_AUTO_SWR.Text = "AUTO SWR";
            this.CK_AUTO_SWR.ThreeState = true;
            this.toolTip_STD_APP_1.SetToolTip(this.CK_AUTO_SWR, "UnChecked - AUTO SWR Disabled\r\nChecked - AUTO SWR Enabled\r\nIndeterminate - AUTO" +
                    " SWR Extended Mode\r\n\r\n");
            this.toolTip_STD_APP_2.SetToolTip(this.CK_AUTO_SWR, resources.GetString("CK_AUTO_SWR.ToolTip"));
            this.CK_AUTO_SWR.UseVisualStyleBackColor = true;
            this.CK_AUTO_SWR.CheckStateChanged += new System.EventHandler(this.CK_AUTO_SWR_CheckStateChanged);
            //
            // CB_Test_Function
            //
            this.CB_Test_Function.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.CB_Test_Function.FormattingEnabled = true;
            this.CB_Test_Function.Items.AddRange(new object[] {
            "",
            "GET",
            "SET"});
            this.CB_Test_Function.Location = new System.Drawing.Point(1064, 561);
            this.CB_Test_Function.Name = "CB_Test_Function";
            this.CB_Test_Function.Size = new System.Drawing.Size(60, 21);
            this.CB_Test_Function.TabIndex = 180;
            this.CB_Test_Function.Tag = "DEV";
            this.CB_Test_Function.SelectedIndexChanged += new System.EventHandler(this.CB_Test_Function_SelectedIndexChanged);
            //
            // T_Test_Value
            //
            this.T_Test_Value.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.T_Test_Value.Location = new System.Drawing.Point(1064, 540);
            this.T_Test_Value.Multiline = true;
            this.T_Test_Value.Name = "T_Test_Value";
            this.T_Test_Value.Size = new System.Drawing.Size(60, 20);
            this.T_Test_Value.TabIndex = 179;
            this.T_Test_Value.Tag = "DEV";
            //
            // toolTip2
            //
            this.toolTip2.AutomaticDelay = 5000;
            this.toolTip2.AutoPopDelay = 90000;
            this.toolTip2.InitialDelay = 5000;
            this.toolTip2.IsBalloon = true;
            this.toolTip2.ReshowDelay = 1000;
            //
            // L_SWR_TUNING_LIMIT
            //
            this.L_SWR_TUNING_LIMIT.AutoSize = true;
            this.L_SWR_TUNING_LIMIT.Location = new System.Drawing.Point(460, 45);
            this.L_SWR_TUNING_LIMIT.Name = "L_SWR_TUNING_LIMIT";
            this.L_SWR_TUNING_LIMIT.Size = new System.Drawing.Size(69, 13);
            this.L_SWR_TUNING_LIMIT.TabIndex = 117;
            this.L_SWR_TUNING_LIMIT.Tag = "PRI";
            this.L_SWR_TUNING_LIMIT.Text = "SWR Tune";
            //
            // L_SWR_CHANGE_THRESHOLD
            //
            this.L_SWR_CHANGE_THRESHOLD.AutoSize = true;
            this.L_SWR_CHANGE_THRESHOLD.Location = new System.Drawing.Point(460, 64);
            this.L_SWR_CHANGE_THRESHOLD.Name = "L_SWR_CHANGE_THRESHOLD";
            this.L_SWR_CHANGE_THRESHOLD.Size = new System.Drawing.Size(48, 13);
            this.L_SWR_CHANGE_THRESHOLD.TabIndex = 119;
            this.L_SWR_CHANGE_THRESHOLD.Tag = "PRI";
            this.L_SWR_CHANGE_THRESHOLD.Text = "∆ SWR";
            //
            // L_UserLevel
            //
            this.L_UserLevel.AutoSize = true;
            this.L_UserLevel.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.L_UserLevel.Location = new System.Drawing.Point(191, 170);
            this.L_UserLevel.Name = "L_UserLevel";
            this.L_UserLevel.Size = new System.Drawing.Size(72, 13);
            this.L_UserLevel.TabIndex = 143;
            this.L_UserLevel.Tag = "PRI";
            this.L_UserLevel.Text = "User Level:";
            //
            // L_FrequencyThreshold
            //
            this.L_FrequencyThreshold.AutoSize = true;
            this.L_FrequencyThreshold.Location = new System.Drawing.Point(460, 102);
            this.L_FrequencyThreshold.Name = "L_FrequencyThreshold";
            this.L_FrequencyThreshold.Size = new System.Drawing.Size(62, 13);
            this.L_FrequencyThreshold.TabIndex = 147;
            this.L_FrequencyThreshold.Tag = "PRI";
            this.L_FrequencyThreshold.Text = "FREQ Tol";
            //
            // L_SWR_WARN_LIMIT
            //
            this.L_SWR_WARN_LIMIT.AutoSize = true;
            this.L_SWR_WARN_LIMIT.Location = new System.Drawing.Point(460, 83);
            this.L_SWR_WARN_LIMIT.Name = "L_SWR_WARN_LIMIT";
            this.L_SWR_WARN_LIMIT.Size = new System.Drawing.Size(70, 13);
            this.L_SWR_WARN_LIMIT.TabIndex = 149;
            this.L_SWR_WARN_LIMIT.Tag = "PRI";
            this.L_SWR_WARN_LIMIT.Text = "SWR Warn";
            //
            // L_Message2
            //
            this.L_Message2.AutoSize = true;
            this.L_Message2.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.L_Message2.ForeColor = System.Drawing.Color.DarkRed;
            this.L_Message2.Location = new System.Drawing.Point(6, 499);
            this.L_Message2.Name = "L_Message2";
            this.L_Message2.Size = new System.Drawing.Size(64, 13);
            this.L_Message2.TabIndex = 151;
            this.L_Message2.Text = "Message2";
            //
            // L_CAT_Timeout
            //
            this.L_CAT_Timeout.AutoSize = true;
            this.L_CAT_Timeout.Location = new System.Drawing.Point(460, 121);
            this.L_CAT_Timeout.Name = "L_CAT_Timeout";
            this.L_CAT_Timeout.Size = new System.Drawing.Size(62, 13);
            this.L_CAT_Timeout.TabIndex = 170;
            this.L_CAT_Timeout.Tag = "PRI";
            this.L_CAT_Timeout.Text = "CAT TMO";
            //
            // L_Average_Time_Constant
            //
            this.L_Average_Time_Constant.AutoSize = true;
            this.L_Average_Time_Constant.Location = new System.Drawing.Point(460, 159);
            this.L_Average_Time_Constant.Name = "L_Average_Time_Constant";
            this.L_Average_Time_Constant.Size = new System.Drawing.Size(58, 13);
            this.L_Average_Time_Constant.TabIndex = 203;
            this.L_Average_Time_Constant.Tag = "PRI";
            this.L_Average_Time_Constant.Text = "AVG T/C";
            //
            // L_CAT_Delay
            //
            this.L_CAT_Delay.AutoSize = true;
            this.L_CAT_Delay.Location = new System.Drawing.Point(460, 140);
            this.L_CAT_Delay.Name = "L_CAT_Delay";
            this.L_CAT_Delay.Size = new System.Drawing.Size(59, 13);
            this.L_CAT_Delay.TabIndex = 207;
            this.L_CAT_Delay.Tag = "PRI";
            this.L_CAT_Delay.Text = "CAT DLY";
            //
            // L_AUTO_SWR_TUNING_LIMIT
            //
            this.L_AUTO_SWR_TUNING_LIMIT.AutoSize = true;
            this.L_AUTO_SWR_TUNING_LIMIT.Location = new System.Drawing.Point(460, 7);
            this.L_AUTO_SWR_TUNING_LIMIT.Name = "L_AUTO_SWR_TUNING_LIMIT";
            this.L_AUTO_SWR_TUNING_LIMIT.Size = new System.Drawing.Size(74, 13);
            this.L_AUTO_SWR_TUNING_LIMIT.TabIndex = 210;
            this.L_AUTO_SWR_TUNING_LIMIT.Tag = "PRI";
            this.L_AUTO_SWR_TUNING_LIMIT.Text = "AUTO SWR";
            //
            // L_Test_Value
            //
            this.L_Test_Value.AutoSize = true;
            this.L_Test_Value.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.L_Test_Value.Location = new System.Drawing.Point(1020, 542);
            this.L_Test_Value.Name = "L_Test_Value";
            this.L_Test_Value.Size = new System.Drawing.Size(43, 13);
            this.L_Test_Value.TabIndex = 181;
            this.L_Test_Value.Tag = "DEV";
            this.L_Test_Value.Text = "Value:";
            this.L_Test_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // L_Test_Function
            //
            this.L_Test_Function.AutoSize = true;
            this.L_Test_Function.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.L_Test_Function.Location = new System.Drawing.Point(1024, 564);
            this.L_Test_Function.Name = "L_Test_Function";
            this.L_Test_Function.Size = new System.Drawing.Size(39, 13);
            this.L_Test_Function.TabIndex = 213;
            this.L_Test_Function.Tag = "DEV";
            this.L_Test_Function.Text = "Func:";
            this.L_Test_Function.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // L_UDP_RX
            //
            this.L_UDP_RX.AutoSize = true;
            this.L_UDP_RX.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.L_UDP_RX.Location = new System.Drawing.Point(187, 473);
            this.L_UDP_RX.Name = "L_UDP_RX";
            this.L_UDP_RX.Size = new System.Drawing.Size(51, 13);
            this.L_UDP_RX.TabIndex = 214;
            this.L_UDP_RX.Text = "UDP_RX";
            //
            // L_UDP_TX
            //
            this.L_UDP_TX.AutoSize = true;
            this.L_UDP_TX.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.L_UDP_TX.Location = new System.Drawing.Point(187, 487);
            this.L_UDP_TX.Name = "L_UDP_TX";
            this.L_UDP_TX.Size = new System.Drawing.Size(50, 13);
            this.L_UDP_TX.TabIndex = 215;
            this.L_UDP_TX.Text = "UDP_TX";
            //
            // L_SerialPort
            //
            this.L_SerialPort.AutoSize = true;
            this.L_SerialPort.Location = new System.Drawing.Point(268, 386);
            this.L_SerialPort.Name = "L_SerialPort";
            this.L_SerialPort.Size = new System.Drawing.Size(66, 13);
            this.L_SerialPort.TabIndex = 216;
            this.L_SerialPort.Text = "Serial Port";
            //
            // L_AUTO_SWR_FREQ_DELTA
            //
            this.L_AUTO_SWR_FREQ_DELTA.AutoSize = true;
            this.L_AUTO_SWR_FREQ_DELTA.Location = new System.Drawing.Point(460, 26);
            this.L_AUTO_SWR_FREQ_DELTA.Name = "L_AUTO_SWR_FREQ_DELTA";
            this.L_AUTO_SWR_FREQ_DELTA.Size = new System.Drawing.Size(57, 13);
            this.L_AUTO_SWR_FREQ_DELTA.TabIndex = 220;
            this.L_AUTO_SWR_FREQ_DELTA.Tag = "PRI";
            this.L_AUTO_SWR_FREQ_DELTA.Text = "∆ Freq %";
            //
            // L_Testing
            //
            this.L_Testing.AutoSize = true;
            this.L_Testing.Location = new System.Drawing.Point(1064, 524);
            this.L_Testing.Name = "L_Testing";
            this.L_Testing.Size = new System.Drawing.Size(49, 13);
            this.L_Testing.TabIndex = 223;
            this.L_Testing.Tag = "DEV";
            this.L_Testing.Text = "Testing";
            //
            // L_AUTO_SWR_FREQ_CHANGE
            //
            this.L_AUTO_SWR_FREQ_CHANGE.AutoSize = true;
            this.L_AUTO_SWR_FREQ_CHANGE.Location = new System.Drawing.Point(312, 188);
            this.L_AUTO_SWR_FREQ_CHANGE.Name = "L_AUTO_SWR_FREQ_CHANGE";
            this.L_AUTO_SWR_FREQ_CHANGE.Size = new System.Drawing.Size(40, 13);
            this.L_AUTO_SWR_FREQ_CHANGE.TabIndex = 224;
            this.L_AUTO_SWR_FREQ_CHANGE.Text = "ΔFreq";
            //
            // L_AUTO_SWR_POWER_STATUS
            //
            this.L_AUTO_SWR_POWER_STATUS.AutoSize = true;
            this.L_AUTO_SWR_POWER_STATUS.Location = new System.Drawing.Point(221, 188);
            this.L_AUTO_SWR_POWER_STATUS.Name = "L_AUTO_SWR_POWER_STATUS";
            this.L_AUTO_SWR_POWER_STATUS.Size = new System.Drawing.Size(43, 13);
            this.L_AUTO_SWR_POWER_STATUS.TabIndex = 226;
            this.L_AUTO_SWR_POWER_STATUS.Text = "PWR?";
            //
            // L_AUTO_SWR_STATUS
            //
            this.L_AUTO_SWR_STATUS.AutoSize = true;
            this.L_AUTO_SWR_STATUS.Location = new System.Drawing.Point(266, 188);
            this.L_AUTO_SWR_STATUS.Name = "L_AUTO_SWR_STATUS";
            this.L_AUTO_SWR_STATUS.Size = new System.Drawing.Size(43, 13);
            this.L_AUTO_SWR_STATUS.TabIndex = 227;
            this.L_AUTO_SWR_STATUS.Text = "SWR?";
            //
            // CK_LinearDisplay
            //
            this.CK_LinearDisplay.AutoSize = true;
            this.CK_LinearDisplay.Location = new System.Drawing.Point(3, 207);
            this.CK_LinearDisplay.Name = "CK_LinearDisplay";
            this.CK_LinearDisplay.Size = new System.Drawing.Size(61, 17);
            this.CK_LinearDisplay.TabIndex = 0;
            this.CK_LinearDisplay.Tag = "PRI";
            this.CK_LinearDisplay.Text = "Linear";
            this.toolTip_STD_APP_1.SetToolTip(this.CK_LinearDisplay, "Determine Scaling Format for PWR / SWR Bar Graph");
            this.toolTip_STD_APP_2.SetToolTip(this.CK_LinearDisplay, "Checked:     Use Linear Format\r\nUnchecked: Use NonLinear Format");
            this.CK_LinearDisplay.UseVisualStyleBackColor = true;
            this.CK_LinearDisplay.CheckedChanged += new System.EventHandler(this.CK_LinearDisplay_CheckedChanged);
            //
            // HFAUTO_APP
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 785);
            this.Controls.Add(this.L_AUTO_SWR_STATUS);
            this.Controls.Add(this.L_AUTO_SWR_POWER_STATUS);
            this.Controls.Add(this.L_AUTO_SWR_FREQ_CHANGE);
            this.Controls.Add(this.L_Testing);
            this.Controls.Add(this.L_Test_Key);
            this.Controls.Add(this.B_Antennas);
            this.Controls.Add(this.L_Test_Section);
            this.Controls.Add(this.T_Test_Section);
            this.Controls.Add(this.T_Test_Key);
            this.Controls.Add(this.CKLB_AvailableAntennas);
            this.Controls.Add(this.L_BandItem);
            this.Controls.Add(this.L_TuningSolution);
            this.Controls.Add(this.G_AntennaSelection);
            this.Controls.Add(this.TW_AUTO_SWR_FREQ_LIMIT);
            this.Controls.Add(this.L_AUTO_SWR_FREQ_DELTA);
            this.Controls.Add(this.L_AMP_PTT);
            this.Controls.Add(this.B_STBY_OPER);
            this.Controls.Add(this.L_SerialPort);
            this.Controls.Add(this.P_PWR_GRAPH);
            this.Controls.Add(this.P_SWR_GRID);
            this.Controls.Add(this.P_SWR_GRAPH);
            this.Controls.Add(this.P_PWR_GRID);
            this.Controls.Add(this.B_SAVE_ALL);
            this.Controls.Add(this.B_SET_ALL);
            this.Controls.Add(this.B_CLEAR_ALL);
            this.Controls.Add(this.L_Test_Function);
            this.Controls.Add(this.L_Test_Value);
            this.Controls.Add(this.CB_Test_Function);
            this.Controls.Add(this.CK_AUTO_SYNC);
            this.Controls.Add(this.T_Test_Value);
            this.Controls.Add(this.TW_AUTO_SWR_TUNING_LIMIT);
            this.Controls.Add(this.L_AUTO_SWR_TUNING_LIMIT);
            this.Controls.Add(this.G_Radio);
            this.Controls.Add(this.TW_Average_Time_Constant);
            this.Controls.Add(this.L_Average_Time_Constant);
            this.Controls.Add(this.TW_CAT_Delay);
            this.Controls.Add(this.L_CAT_Delay);
            this.Controls.Add(this.TW_CAT_Timeout);
            this.Controls.Add(this.L_CAT_Timeout);
            this.Controls.Add(this.L_FrequencyThreshold);
            this.Controls.Add(this.TW_FrequencyThreshold);
            this.Controls.Add(this.TW_SWR_ALERT_LIMIT);
            this.Controls.Add(this.L_SWR_WARN_LIMIT);
            this.Controls.Add(this.TW_SWR_CHANGE_THRESHOLD);
            this.Controls.Add(this.L_SWR_CHANGE_THRESHOLD);
            this.Controls.Add(this.L_SWR_WarningLevel);
            this.Controls.Add(this.L_SWR_TuneLevel);
            this.Controls.Add(this.L_SWR_Average);
            this.Controls.Add(this.L_PWR_Average);
            this.Controls.Add(this.L_COMM_STATUS);
            this.Controls.Add(this.CK_AUTO_SWR);
            this.Controls.Add(this.B_CAT_CTRL);
            this.Controls.Add(this.CK_ALWAYS_ON_TOP);
            this.Controls.Add(this.L_IND);
            this.Controls.Add(this.L_CAP);
            this.Controls.Add(this.L_Event_Autotune_Done);
            this.Controls.Add(this.L_Status_ATU);
            this.Controls.Add(this.L_Status_RCS);
            this.Controls.Add(this.L_Heading_Event);
            this.Controls.Add(this.L_Moving_Capacitor);
            this.Controls.Add(this.L_Moving_Inductor);
            this.Controls.Add(this.L_6);
            this.Controls.Add(this.L_10);
            this.Controls.Add(this.L_12);
            this.Controls.Add(this.L_15);
            this.Controls.Add(this.L_17);
            this.Controls.Add(this.CB_UserLevel);
            this.Controls.Add(this.L_20);
            this.Controls.Add(this.L_30);
            this.Controls.Add(this.L_40);
            this.Controls.Add(this.L_60);
            this.Controls.Add(this.L_80);
            this.Controls.Add(this.L_160);
            this.Controls.Add(this.L_AUTO_ANT_SELECTION);
            this.Controls.Add(this.CK_DEV_INFO);
            this.Controls.Add(this.L_Setup_SWR_or_TX);
            this.Controls.Add(this.L_Heading_Status);
            this.Controls.Add(this.L_Moving_Frequency);
            this.Controls.Add(this.L_Event_AntennaDisplay);
            this.Controls.Add(this.L_Event_Frequency);
            this.Controls.Add(this.L_Event_Control);
            this.Controls.Add(this.L_Event_Status);
            this.Controls.Add(this.L_Weather);
            this.Controls.Add(this.CB_Weather);
            this.Controls.Add(this.B_SWR);
            this.Controls.Add(this.L_ANTENNA_SELECTION_OPTIONS);
            this.Controls.Add(this.B_SETUP2);
            this.Controls.Add(this.L_Message2);
            this.Controls.Add(this.B_AbortMove);
            this.Controls.Add(this.L_UserLevel);
            this.Controls.Add(this.TW_SWR_TUNING_LIMIT);
            this.Controls.Add(this.L_FirmwareComment);
            this.Controls.Add(this.CK_CAT_BYPASS);
            this.Controls.Add(this.CK_HFAUTO_FREQ);
            this.Controls.Add(this.CB_SerialPort);
            this.Controls.Add(this.B_ConnectDisconnect);
            this.Controls.Add(this.L_RCS_BAND);
            this.Controls.Add(this.L_AvailableAntennas);
            this.Controls.Add(this.G_AntennaDisplay);
            this.Controls.Add(this.L_CAT_TX_FREQ);
            this.Controls.Add(this.CK_AUTO_SAVE);
            this.Controls.Add(this.B_SAVE);
            this.Controls.Add(this.B_ADJUST);
            this.Controls.Add(this.B_ERASE);
            this.Controls.Add(this.L_ATU_AVAILABLE);
            this.Controls.Add(this.L_ANT_SW_AVAILABLE);
            this.Controls.Add(this.L_RCS_AntennaSelectionMethod);
            this.Controls.Add(this.L_RCS_ANT);
            this.Controls.Add(this.CK_EXT_MEM);
            this.Controls.Add(this.L_IND_STATUS);
            this.Controls.Add(this.L_IND_CurrentCount_16);
            this.Controls.Add(this.L_IND_MaximumCount_16);
            this.Controls.Add(this.L_IND_MinimumCount_16);
            this.Controls.Add(this.L_IND_CurrentCount);
            this.Controls.Add(this.L_IND_MaximumCount);
            this.Controls.Add(this.L_IND_MinimumCount);
            this.Controls.Add(this.L_CAP_STATUS);
            this.Controls.Add(this.L_CAP_CurrentValue_8);
            this.Controls.Add(this.L_CAP_MaximumValue_8);
            this.Controls.Add(this.L_CAP_MinimumValue_8);
            this.Controls.Add(this.L_CAP_CurrentCount);
            this.Controls.Add(this.L_CAP_CurrentValue);
            this.Controls.Add(this.L_CAP_MaximumValue);
            this.Controls.Add(this.L_CAP_MinimumValue);
            this.Controls.Add(this.L_ATU_STATUS);
            this.Controls.Add(this.L_Status_Move_L);
            this.Controls.Add(this.L_Status_Move_C);
            this.Controls.Add(this.L_Status_RF);
            this.Controls.Add(this.L_Async_Messages);
            this.Controls.Add(this.L_Status_Store);
            this.Controls.Add(this.L_Status_Move_F);
            this.Controls.Add(this.L_Status_AutoTune);
            this.Controls.Add(this.L_Status_SetupOption);
            this.Controls.Add(this.L_Status_ReplyMode);
            this.Controls.Add(this.L_ATU_SETUP);
            this.Controls.Add(this.L_Setup_AutoStore);
            this.Controls.Add(this.L_Setup_BacklightOption);
            this.Controls.Add(this.L_Setup_StepperMotorSpeed);
            this.Controls.Add(this.L_Setup_Last_SWR_Display);
            this.Controls.Add(this.L_Setup_Last_PWR_Display);
            this.Controls.Add(this.L_Setup_AutomaticAntennaSwitching);
            this.Controls.Add(this.L_Setup_DelayTune_SWR);
            this.Controls.Add(this.L_Setup_RetuneDelay);
            this.Controls.Add(this.L_Setup_PowerUpAntenna);
            this.Controls.Add(this.L_Setup_PowerRange);
            this.Controls.Add(this.L_Setup_MARS_FreqAdjust);
            this.Controls.Add(this.L_Setup_PowerUpMode);
            this.Controls.Add(this.L_Setup_SWR_TuneLevel);
            this.Controls.Add(this.L_ATU_BAND);
            this.Controls.Add(this.L_ATU_ANTENNA);
            this.Controls.Add(this.L_PWR_Maximum);
            this.Controls.Add(this.L_CAT_RX_FREQ);
            this.Controls.Add(this.L_PWR_Peak);
            this.Controls.Add(this.L_Message3);
            this.Controls.Add(this.L_Message1);
            this.Controls.Add(this.L_SWR_Current);
            this.Controls.Add(this.L_PWR_Current);
            this.Controls.Add(this.L_Message0);
            this.Controls.Add(this.L_Mode);
            this.Controls.Add(this.L_ErrorMessage);
            this.Controls.Add(this.L_FREQ);
            this.Controls.Add(this.L_SetupOptions);
            this.Controls.Add(this.CK_AUTO_MODE);
            this.Controls.Add(this.B_STORE);
            this.Controls.Add(this.L_DebuggingInfo);
            this.Controls.Add(this.B_SYNC);
            this.Controls.Add(this.CK_CAT_CTRL);
            this.Controls.Add(this.B_3);
            this.Controls.Add(this.B_2);
            this.Controls.Add(this.B_1);
            this.Controls.Add(this.B_AUTO_ANTENNA);
            this.Controls.Add(this.CK_AUTO_CONN);
            this.Controls.Add(this.CB_SetupOptions);
            this.Controls.Add(this.B_AUTO);
            this.Controls.Add(this.B_MANUAL);
            this.Controls.Add(this.B_BYPASS);
            this.Controls.Add(this.B_SETUP);
            this.Controls.Add(this.L_ANT_NR);
            this.Controls.Add(this.B_Plus);
            this.Controls.Add(this.B_Minus);
            this.Controls.Add(this.B_Right);
            this.Controls.Add(this.B_Select);
            this.Controls.Add(this.B_Left);
            this.Controls.Add(this.L_FirmwareVersion);
            this.Controls.Add(this.G_Development);
            this.Controls.Add(this.L_SWR_TUNING_LIMIT);
            this.Controls.Add(this.L_UDP_TX);
            this.Controls.Add(this.L_UDP_RX);
            this.Controls.Add(this.L_CAT_SRC);
            this.Controls.Add(this.CK_PWR_RANGE);
            this.Controls.Add(this.CK_LinearDisplay);
            this.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HFAUTO_APP";
            this.Text = "HFAUTO SERVER";
            this.toolTip1.SetToolTip(this, "Select Antenna");
            this.toolTipBasicForm1.SetToolTip(this, "Basic Form");
            this.toolTipBasicApp1.SetToolTip(this, "Basic App");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HFAUTO_APP_FormClosing);
            this.Load += new System.EventHandler(this.HFAUTO_APP_Load);
            this.Controls.SetChildIndex(this.CK_LinearDisplay, 0);
            this.Controls.SetChildIndex(this.CK_PWR_RANGE, 0);
            this.Controls.SetChildIndex(this.L_CAT_SRC, 0);
            this.Controls.SetChildIndex(this.L_UDP_RX, 0);
            this.Controls.SetChildIndex(this.L_UDP_TX, 0);
            this.Controls.SetChildIndex(this.L_SWR_TUNING_LIMIT, 0);
            this.Controls.SetChildIndex(this.G_Development, 0);
            this.Controls.SetChildIndex(this.L_FirmwareVersion, 0);
            this.Controls.SetChildIndex(this.B_Left, 0);
            this.Controls.SetChildIndex(this.B_Select, 0);
            this.Controls.SetChildIndex(this.B_Right, 0);
            this.Controls.SetChildIndex(this.B_Minus, 0);
            this.Controls.SetChildIndex(this.B_Plus, 0);
            this.Controls.SetChildIndex(this.L_ANT_NR, 0);
            this.Controls.SetChildIndex(this.B_SETUP, 0);
            this.Controls.SetChildIndex(this.B_BYPASS, 0);
            this.Controls.SetChildIndex(this.B_MANUAL, 0);
            this.Controls.SetChildIndex(this.B_AUTO, 0);
            this.Controls.SetChildIndex(this.CB_SetupOptions, 0);
            this.Controls.SetChildIndex(this.CK_AUTO_CONN, 0);
            this.Controls.SetChildIndex(this.B_AUTO_ANTENNA, 0);
            this.Controls.SetChildIndex(this.B_1, 0);
            this.Controls.SetChildIndex(this.B_2, 0);
            this.Controls.SetChildIndex(this.B_3, 0);
            this.Controls.SetChildIndex(this.CK_CAT_CTRL, 0);
            this.Controls.SetChildIndex(this.B_SYNC, 0);
            this.Controls.SetChildIndex(this.L_DebuggingInfo, 0);
            this.Controls.SetChildIndex(this.B_STORE, 0);
            this.Controls.SetChildIndex(this.CK_AUTO_MODE, 0);
            this.Controls.SetChildIndex(this.L_SetupOptions, 0);
            this.Controls.SetChildIndex(this.L_FREQ, 0);
            this.Controls.SetChildIndex(this.L_ErrorMessage, 0);
            this.Controls.SetChildIndex(this.L_Mode, 0);
            this.Controls.SetChildIndex(this.L_Message0, 0);
            this.Controls.SetChildIndex(this.L_PWR_Current, 0);
            this.Controls.SetChildIndex(this.L_SWR_Current, 0);
            this.Controls.SetChildIndex(this.L_Message1, 0);
            this.Controls.SetChildIndex(this.L_Message3, 0);
            this.Controls.SetChildIndex(this.L_PWR_Peak, 0);
            this.Controls.SetChildIndex(this.L_CAT_RX_FREQ, 0);
            this.Controls.SetChildIndex(this.L_PWR_Maximum, 0);
            this.Controls.SetChildIndex(this.L_ATU_ANTENNA, 0);
            this.Controls.SetChildIndex(this.L_ATU_BAND, 0);
            this.Controls.SetChildIndex(this.L_Setup_SWR_TuneLevel, 0);
            this.Controls.SetChildIndex(this.L_Setup_PowerUpMode, 0);
            this.Controls.SetChildIndex(this.L_Setup_MARS_FreqAdjust, 0);
            this.Controls.SetChildIndex(this.L_Setup_PowerRange, 0);
            this.Controls.SetChildIndex(this.L_Setup_PowerUpAntenna, 0);
            this.Controls.SetChildIndex(this.L_Setup_RetuneDelay, 0);
            this.Controls.SetChildIndex(this.L_Setup_DelayTune_SWR, 0);
            this.Controls.SetChildIndex(this.L_Setup_AutomaticAntennaSwitching, 0);
            this.Controls.SetChildIndex(this.L_Setup_Last_PWR_Display, 0);
            this.Controls.SetChildIndex(this.L_Setup_Last_SWR_Display, 0);
            this.Controls.SetChildIndex(this.L_Setup_StepperMotorSpeed, 0);
            this.Controls.SetChildIndex(this.L_Setup_BacklightOption, 0);
            this.Controls.SetChildIndex(this.L_Setup_AutoStore, 0);
            this.Controls.SetChildIndex(this.L_ATU_SETUP, 0);
            this.Controls.SetChildIndex(this.L_Status_ReplyMode, 0);
            this.Controls.SetChildIndex(this.L_Status_SetupOption, 0);
            this.Controls.SetChildIndex(this.L_Status_AutoTune, 0);
            this.Controls.SetChildIndex(this.L_Status_Move_F, 0);
            this.Controls.SetChildIndex(this.L_Status_Store, 0);
            this.Controls.SetChildIndex(this.L_Async_Messages, 0);
            this.Controls.SetChildIndex(this.L_Status_RF, 0);
            this.Controls.SetChildIndex(this.L_Status_Move_C, 0);
            this.Controls.SetChildIndex(this.L_Status_Move_L, 0);
            this.Controls.SetChildIndex(this.L_ATU_STATUS, 0);
            this.Controls.SetChildIndex(this.L_CAP_MinimumValue, 0);
            this.Controls.SetChildIndex(this.L_CAP_MaximumValue, 0);
            this.Controls.SetChildIndex(this.L_CAP_CurrentValue, 0);
            this.Controls.SetChildIndex(this.L_CAP_CurrentCount, 0);
            this.Controls.SetChildIndex(this.L_CAP_MinimumValue_8, 0);
            this.Controls.SetChildIndex(this.L_CAP_MaximumValue_8, 0);
            this.Controls.SetChildIndex(this.L_CAP_CurrentValue_8, 0);
            this.Controls.SetChildIndex(this.L_CAP_STATUS, 0);
            this.Controls.SetChildIndex(this.L_IND_MinimumCount, 0);
            this.Controls.SetChildIndex(this.L_IND_MaximumCount, 0);
            this.Controls.SetChildIndex(this.L_IND_CurrentCount, 0);
            this.Controls.SetChildIndex(this.L_IND_MinimumCount_16, 0);
            this.Controls.SetChildIndex(this.L_IND_MaximumCount_16, 0);
            this.Controls.SetChildIndex(this.L_IND_CurrentCount_16, 0);
            this.Controls.SetChildIndex(this.L_IND_STATUS, 0);
            this.Controls.SetChildIndex(this.CK_EXT_MEM, 0);
            this.Controls.SetChildIndex(this.L_RCS_ANT, 0);
            this.Controls.SetChildIndex(this.L_RCS_AntennaSelectionMethod, 0);
            this.Controls.SetChildIndex(this.L_ANT_SW_AVAILABLE, 0);
            this.Controls.SetChildIndex(this.L_ATU_AVAILABLE, 0);
            this.Controls.SetChildIndex(this.B_ERASE, 0);
            this.Controls.SetChildIndex(this.B_ADJUST, 0);
            this.Controls.SetChildIndex(this.B_SAVE, 0);
            this.Controls.SetChildIndex(this.CK_AUTO_SAVE, 0);
            this.Controls.SetChildIndex(this.L_CAT_TX_FREQ, 0);
            this.Controls.SetChildIndex(this.G_AntennaDisplay, 0);
            this.Controls.SetChildIndex(this.L_AvailableAntennas, 0);
            this.Controls.SetChildIndex(this.L_RCS_BAND, 0);
            this.Controls.SetChildIndex(this.B_ConnectDisconnect, 0);
        }
        #endregion
    }
}
