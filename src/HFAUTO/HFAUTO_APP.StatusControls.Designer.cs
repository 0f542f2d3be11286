using System;
using System.Drawing;
using System.Windows.Forms;

namespace HFAUTO
{
    public partial class HFAUTO_APP
    {
        /// <summary>
        /// Lays out tagged panel controls; many carry two separate tooltips.
        /// </summary>
        void InitializeStatusControls()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HFAUTO_APP));
            CK_POLL_MAX.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            CK_POLL_MAX.Location = new System.Drawing.Point(178, 103);
            CK_POLL_MAX.Name = "CK_POLL_MAX";
            CK_POLL_MAX.Size = new System.Drawing.Size(99, 17);
            CK_POLL_MAX.TabIndex = 13;
            CK_POLL_MAX.Tag = "DEV";
            CK_POLL_MAX.Text = "Poll Max L/C";
            toolTip_STD_APP_1.SetToolTip(CK_POLL_MAX, "Poll Max / Min - L/C Values Periodically");              // 1st ToolTip
            toolTip_STD_APP_2.SetToolTip(CK_POLL_MAX, "Poll When Display is Refreshed, One Time Only");      // 2nd ToolTip
            CK_POLL_MAX.UseVisualStyleBackColor = true;
            CK_POLL_MAX.CheckedChanged += new System.EventHandler(CK_POLL_MAX_CheckedChanged);
            // 
            // CK_RECV_W
            // 
            this.CK_RECV_W.AutoSize = true;
            this.CK_RECV_W.Checked = true;
            this.CK_RECV_W.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CK_RECV_W.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CK_RECV_W.Location = new System.Drawing.Point(102, 86);
            this.CK_RECV_W.Name = "CK_RECV_W";
            this.CK_RECV_W.Size = new System.Drawing.Size(75, 17);
            this.CK_RECV_W.TabIndex = 10;
            this.CK_RECV_W.Tag = "DEV";
            this.CK_RECV_W.Text = "RECV W";
            this.toolTip_STD_APP_1.SetToolTip(this.CK_RECV_W, "Enable Processing of W Responses");
            this.CK_RECV_W.UseVisualStyleBackColor = true;
            this.CK_RECV_W.CheckedChanged += new System.EventHandler(this.CK_RECV_W_CheckedChanged);
            // 
            // CK_RECV_Y
            // 
            this.CK_RECV_Y.AutoSize = true;
            this.CK_RECV_Y.Checked = true;
            this.CK_RECV_Y.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CK_RECV_Y.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CK_RECV_Y.Location = new System.Drawing.Point(102, 103);
            this.CK_RECV_Y.Name = "CK_RECV_Y";
            this.CK_RECV_Y.Size = new System.Drawing.Size(71, 17);
            this.CK_RECV_Y.TabIndex = 11;
            this.CK_RECV_Y.Tag = "DEV";
            this.CK_RECV_Y.Text = "RECV Y";
            this.toolTip_STD_APP_1.SetToolTip(this.CK_RECV_Y, "Enable Processing of Y Responses");
            this.CK_RECV_Y.UseVisualStyleBackColor = true;
            this.CK_RECV_Y.CheckedChanged += new System.EventHandler(this.CK_RECV_Y_CheckedChanged);
            // 
            // B_Y
            // 
            this.B_Y.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_Y.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Y.Location = new System.Drawing.Point(75, 129);
            this.B_Y.Name = "B_Y";
            this.B_Y.Size = new System.Drawing.Size(63, 21);
            this.B_Y.TabIndex = 17;
            this.B_Y.Tag = "DEV";
            this.B_Y.Text = "Recv Y";
            this.toolTip_STD_APP_1.SetToolTip(this.B_Y, "Receive ONE Y Response Only");            // 1st ToolTip
            this.toolTip_STD_APP_2.SetToolTip(this.B_Y, "Background Color is RED when Active");    // 2nd ToolTip
            this.B_Y.UseVisualStyleBackColor = true;
            this.B_Y.Click += new System.EventHandler(this.B_Y_Click);
            // 
            // TW_ITER_ADJUST
            // 
            this.TW_ITER_ADJUST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TW_ITER_ADJUST.Location = new System.Drawing.Point(478, 14);
            this.TW_ITER_ADJUST.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TW_ITER_ADJUST.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TW_ITER_ADJUST.Name = "TW_ITER_ADJUST";
            this.TW_ITER_ADJUST.Size = new System.Drawing.Size(55, 20);
            this.TW_ITER_ADJUST.TabIndex = 120;
            this.TW_ITER_ADJUST.Tag = "DEV";
            this.toolTip_STD_APP_1.SetToolTip(TW_ITER_ADJUST, "Iteration Limit for Adjust Tuning Cycle");
            this.toolTip_STD_APP_2.SetToolTip(TW_ITER_ADJUST, "Adjust Tuning Cycle will\r\nIteratively Improve Tuning Solution in MANUAL mode\r\n");
            this.TW_ITER_ADJUST.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TW_ITER_ADJUST.ValueChanged += new System.EventHandler(this.TW_ITER_ADJUST_ValueChanged);
            // 
            // B_W
            // 
            this.B_W.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_W.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_W.Location = new System.Drawing.Point(12, 129);
            this.B_W.Name = "B_W";
            this.B_W.Size = new System.Drawing.Size(63, 21);
            this.B_W.TabIndex = 16;
            this.B_W.Tag = "DEV";
            this.B_W.Text = "Recv W";
            this.toolTip_STD_APP_1.SetToolTip(this.B_W, "Receive ONE W Response Only");            // 1st ToolTip
            this.toolTip_STD_APP_2.SetToolTip(this.B_W, "Background Color is RED when Active");    // 2nd ToolTip
            this.B_W.UseVisualStyleBackColor = true;
            this.B_W.Click += new System.EventHandler(this.B_W_Click);
            // 
            // L_HEX_Response_2
            // 
            this.L_HEX_Response_2.AutoSize = true;
            this.L_HEX_Response_2.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_HEX_Response_2.Location = new System.Drawing.Point(6, 224);
            this.L_HEX_Response_2.Name = "L_HEX_Response_2";
            this.L_HEX_Response_2.Size = new System.Drawing.Size(120, 18);
            this.L_HEX_Response_2.TabIndex = 25;
            this.L_HEX_Response_2.Tag = "DEV";
            this.L_HEX_Response_2.Text = "HEX Response 2";
            this.toolTip_STD_APP_1.SetToolTip(this.L_HEX_Response_2, "HEX Display of Response Y");
            this.toolTip_STD_APP_2.SetToolTip(this.L_HEX_Response_2, "Normally Hidden, Click to Show/Hide");
            // 
            // L_HEX_Command_2
            // 
            this.L_HEX_Command_2.AutoSize = true;
            this.L_HEX_Command_2.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_HEX_Command_2.Location = new System.Drawing.Point(6, 192);
            this.L_HEX_Command_2.Name = "L_HEX_Command_2";
            this.L_HEX_Command_2.Size = new System.Drawing.Size(112, 18);
            this.L_HEX_Command_2.TabIndex = 23;
            this.L_HEX_Command_2.Tag = "DEV";
            this.L_HEX_Command_2.Text = "HEX Command 2";
            this.toolTip_STD_APP_1.SetToolTip(this.L_HEX_Command_2, "HEX Display of Command 2");
            this.toolTip_STD_APP_2.SetToolTip(this.L_HEX_Command_2, "Normally Hidden, Click to Show/Hide");
            // 
            // L_FirmwareVersionRawValue
            // 
            this.L_FirmwareVersionRawValue.AutoSize = true;
            this.L_FirmwareVersionRawValue.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_FirmwareVersionRawValue.Location = new System.Drawing.Point(277, 177);
            this.L_FirmwareVersionRawValue.Name = "L_FirmwareVersionRawValue";
            this.L_FirmwareVersionRawValue.Size = new System.Drawing.Size(104, 18);
            this.L_FirmwareVersionRawValue.TabIndex = 7;
            this.L_FirmwareVersionRawValue.Tag = "DEV";
            this.L_FirmwareVersionRawValue.Text = "F/W Ver: nnn";
            this.toolTip_STD_APP_1.SetToolTip(this.L_FirmwareVersionRawValue, "Raw Firmware Version");
            this.toolTip_STD_APP_2.SetToolTip(this.L_FirmwareVersionRawValue, "Raw Value Before Scaling by 1/100");
            // 
            // B_AbortMove
            // 
            this.B_AbortMove.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_AbortMove.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_AbortMove.Location = new System.Drawing.Point(361, 50);
            this.B_AbortMove.Name = "B_AbortMove";
            this.B_AbortMove.Size = new System.Drawing.Size(82, 24);
            this.B_AbortMove.TabIndex = 34;
            this.B_AbortMove.Tag = "PRI";
            this.B_AbortMove.Text = "Abort";
            this.toolTip1.SetToolTip(this.B_AbortMove, "Abort ALL Move Operations\r\nEspeciallly Those Related to Adjust");
            this.B_AbortMove.UseVisualStyleBackColor = true;
            this.B_AbortMove.Click += new System.EventHandler(this.B_AbortMove_Click);
            // 
            // L_ATU_BAND
            // 
            this.L_ATU_BAND.AutoSize = true;
            this.L_ATU_BAND.BackColor = System.Drawing.SystemColors.Control;
            this.L_ATU_BAND.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_ATU_BAND.Location = new System.Drawing.Point(155, 222);
            this.L_ATU_BAND.Name = "L_ATU_BAND";
            this.L_ATU_BAND.Size = new System.Drawing.Size(66, 13);
            this.L_ATU_BAND.TabIndex = 49;
            this.L_ATU_BAND.Tag = "PRI";
            this.L_ATU_BAND.Text = "Band=N/A";
            this.toolTip1.SetToolTip(this.L_ATU_BAND, resources.GetString("L_ATU_BAND.ToolTip"));
            // 
            // L_PWR_Current
            // 
            this.L_PWR_Current.AutoSize = true;
            this.L_PWR_Current.BackColor = System.Drawing.SystemColors.Control;
            this.L_PWR_Current.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_PWR_Current.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.L_PWR_Current.Location = new System.Drawing.Point(154, 308);
            this.L_PWR_Current.Name = "L_PWR_Current";
            this.L_PWR_Current.Size = new System.Drawing.Size(110, 22);
            this.L_PWR_Current.TabIndex = 38;
            this.L_PWR_Current.Tag = "SEC";
            this.L_PWR_Current.Text = "PWR= N,NNN";
            this.toolTip1.SetToolTip(this.L_PWR_Current, "HF-AUTO Current Power Reading, Watts");
            this.toolTip2.SetToolTip(this.L_PWR_Current, resources.GetString("L_PWR_Current.ToolTip"));
            // 
            // L_Setup_AutoStore
            // 
            this.L_Setup_AutoStore.AutoSize = true;
            this.L_Setup_AutoStore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.L_Setup_AutoStore.Location = new System.Drawing.Point(26, 677);
            this.L_Setup_AutoStore.Name = "L_Setup_AutoStore";
            this.L_Setup_AutoStore.Size = new System.Drawing.Size(101, 13);
            this.L_Setup_AutoStore.TabIndex = 79;
            this.L_Setup_AutoStore.Tag = "DET";
            this.L_Setup_AutoStore.Text = "AUTO STORE?=";
            this.toolTip1.SetToolTip(this.L_Setup_AutoStore, "AUTO Store F/L/C During AUTOTUNE ?");
            this.toolTip2.SetToolTip(this.L_Setup_AutoStore, "ON / OFF, Recommend ON");
            // 
            // L_Setup_BacklightOption
            // 
            this.L_Setup_BacklightOption.AutoSize = true;
            this.L_Setup_BacklightOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.L_Setup_BacklightOption.Location = new System.Drawing.Point(26, 578);
            this.L_Setup_BacklightOption.Name = "L_Setup_BacklightOption";
            this.L_Setup_BacklightOption.Size = new System.Drawing.Size(83, 13);
            this.L_Setup_BacklightOption.TabIndex = 72;
            this.L_Setup_BacklightOption.Tag = "DET";
            this.L_Setup_BacklightOption.Text = "BACKLIGHT=";
            this.toolTip1.SetToolTip(this.L_Setup_BacklightOption, "Backlight Brightness and Mode");
            this.toolTip2.SetToolTip(this.L_Setup_BacklightOption, "1, 2, 1 Delay, 2 Delay");
            // 
            // L_Setup_StepperMotorSpeed
            // 
            this.L_Setup_StepperMotorSpeed.AutoSize = true;
            this.L_Setup_StepperMotorSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.L_Setup_StepperMotorSpeed.Location = new System.Drawing.Point(26, 621);
            this.L_Setup_StepperMotorSpeed.Name = "L_Setup_StepperMotorSpeed";
            this.L_Setup_StepperMotorSpeed.Size = new System.Drawing.Size(116, 13);
            this.L_Setup_StepperMotorSpeed.TabIndex = 75;
            this.L_Setup_StepperMotorSpeed.Tag = "DET";
            this.L_Setup_StepperMotorSpeed.Text = "STEPPER SPEED=";
            this.toolTip1.SetToolTip(this.L_Setup_StepperMotorSpeed, "Stepper Motor Speed");
            this.toolTip2.SetToolTip(this.L_Setup_StepperMotorSpeed, "HIGH / MED / LOW");
            // 
            // L_Setup_Last_SWR_Display
            // 
            this.L_Setup_Last_SWR_Display.AutoSize = true;
            this.L_Setup_Last_SWR_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.L_Setup_Last_SWR_Display.Location = new System.Drawing.Point(26, 705);
            this.L_Setup_Last_SWR_Display.Name = "L_Setup_Last_SWR_Display";
            this.L_Setup_Last_SWR_Display.Size = new System.Drawing.Size(141, 13);
            this.L_Setup_Last_SWR_Display.TabIndex = 81;
            this.L_Setup_Last_SWR_Display.Tag = "DET";
            this.L_Setup_Last_SWR_Display.Text = "LAST SWR DISPLAY?=";
            this.toolTip1.SetToolTip(this.L_Setup_Last_SWR_Display, "Display Last SWR ?");
            this.toolTip2.SetToolTip(this.L_Setup_Last_SWR_Display, "YES / NO\r\nRecommend YES");
            // 
            // L_Setup_Last_PWR_Display
            // 
            this.L_Setup_Last_PWR_Display.AutoSize = true;
            this.L_Setup_Last_PWR_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.L_Setup_Last_PWR_Display.Location = new System.Drawing.Point(26, 719);
            this.L_Setup_Last_PWR_Display.Name = "L_Setup_Last_PWR_Display";
            this.L_Setup_Last_PWR_Display.Size = new System.Drawing.Size(141, 13);
            this.L_Setup_Last_PWR_Display.TabIndex = 82;
            this.L_Setup_Last_PWR_Display.Tag = "DET";
            this.L_Setup_Last_PWR_Display.Text = "LAST PWR DISPLAY?=";
            this.toolTip1.SetToolTip(this.L_Setup_Last_PWR_Display, "Display Last Power ?");
            this.toolTip2.SetToolTip(this.L_Setup_Last_PWR_Display, "YES / NO\r\nRecommend NO when using HFAUTO Software");
            // 
            // L_Setup_AutomaticAntennaSwitching
            // 
            this.L_Setup_AutomaticAntennaSwitching.AutoSize = true;
            this.L_Setup_AutomaticAntennaSwitching.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.L_Setup_AutomaticAntennaSwitching.Location = new System.Drawing.Point(26, 635);
            this.L_Setup_AutomaticAntennaSwitching.Name = "L_Setup_AutomaticAntennaSwitching";
            this.L_Setup_AutomaticAntennaSwitching.Size = new System.Drawing.Size(101, 13);
            this.L_Setup_AutomaticAntennaSwitching.TabIndex = 76;
            this.L_Setup_AutomaticAntennaSwitching.Tag = "DET";
            this.L_Setup_AutomaticAntennaSwitching.Text = "AUTO ANT SW?";
            this.toolTip1.SetToolTip(this.L_Setup_AutomaticAntennaSwitching, "Auto Antenna Swiching by Band Enabled ?");
            this.toolTip2.SetToolTip(this.L_Setup_AutomaticAntennaSwitching, "YES / NO\r\nRecommend NO");
            // 
            // L_Setup_DelayTune_SWR
            // 
            this.L_Setup_DelayTune_SWR.AutoSize = true;
            this.L_Setup_DelayTune_SWR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.L_Setup_DelayTune_SWR.Location = new System.Drawing.Point(26, 691);
            this.L_Setup_DelayTune_SWR.Name = "L_Setup_DelayTune_SWR";
            this.L_Setup_DelayTune_SWR.Size = new System.Drawing.Size(132, 13);
            this.L_Setup_DelayTune_SWR.TabIndex = 80;
            this.L_Setup_DelayTune_SWR.Tag = "DET";
            this.L_Setup_DelayTune_SWR.Text = "DELAY TUNE SWR?=";
            this.toolTip1.SetToolTip(this.L_Setup_DelayTune_SWR, "Delay Before Retuning ?");
            this.toolTip2.SetToolTip(this.L_Setup_DelayTune_SWR, "YES / NO\r\nRecommend YES");
            // 
            // L_Setup_RetuneDelay
            // 
            this.L_Setup_RetuneDelay.AutoSize = true;
            this.L_Setup_RetuneDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.L_Setup_RetuneDelay.Location = new System.Drawing.Point(26, 649);
            this.L_Setup_RetuneDelay.Name = "L_Setup_RetuneDelay";
            this.L_Setup_RetuneDelay.Size = new System.Drawing.Size(109, 13);
            this.L_Setup_RetuneDelay.TabIndex = 77;
            this.L_Setup_RetuneDelay.Tag = "DET";
            this.L_Setup_RetuneDelay.Text = "RETUNE DELAY=";
            this.toolTip1.SetToolTip(this.L_Setup_RetuneDelay, "Delay Time Before Retuning ?");
            this.toolTip2.SetToolTip(this.L_Setup_RetuneDelay, "1, 2, 3 Seconds");
            // 
            // L_Setup_PowerUpAntenna
            // 
            this.L_Setup_PowerUpAntenna.AutoSize = true;
            this.L_Setup_PowerUpAntenna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.L_Setup_PowerUpAntenna.Location = new System.Drawing.Point(26, 663);
            this.L_Setup_PowerUpAntenna.Name = "L_Setup_PowerUpAntenna";
            this.L_Setup_PowerUpAntenna.Size = new System.Drawing.Size(93, 13);
            this.L_Setup_PowerUpAntenna.TabIndex = 78;
            this.L_Setup_PowerUpAntenna.Tag = "DET";
            this.L_Setup_PowerUpAntenna.Text = "PWR UP ANT=";
            this.toolTip1.SetToolTip(this.L_Setup_PowerUpAntenna, "HF-AUTO Antenna Selected on Power Up");
            this.toolTip2.SetToolTip(this.L_Setup_PowerUpAntenna, "1, 2, 3");
            // 
            // L_Setup_PowerRange
            // 
            this.L_Setup_PowerRange.AutoSize = true;
            this.L_Setup_PowerRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.L_Setup_PowerRange.Location = new System.Drawing.Point(26, 549);
            this.L_Setup_PowerRange.Name = "L_Setup_PowerRange";
            this.L_Setup_PowerRange.Size = new System.Drawing.Size(107, 13);
            this.L_Setup_PowerRange.TabIndex = 71;
            this.L_Setup_PowerRange.Tag = "DET";
            this.L_Setup_PowerRange.Text = "POWER RANGE=";
            this.toolTip1.SetToolTip(this.L_Setup_PowerRange, "Power Range");
            this.toolTip2.SetToolTip(this.L_Setup_PowerRange, "100, 250, 1000, 2500");
            // 
            // L_Setup_MARS_FreqAdjust
            // 
            this.L_Setup_MARS_FreqAdjust.AutoSize = true;
            this.L_Setup_MARS_FreqAdjust.BackColor = System.Drawing.SystemColors.Control;
            this.L_Setup_MARS_FreqAdjust.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.L_Setup_MARS_FreqAdjust.Location = new System.Drawing.Point(26, 733);
            this.L_Setup_MARS_FreqAdjust.Name = "L_Setup_MARS_FreqAdjust";
            this.L_Setup_MARS_FreqAdjust.Size = new System.Drawing.Size(138, 13);
            this.L_Setup_MARS_FreqAdjust.TabIndex = 83;
            this.L_Setup_MARS_FreqAdjust.Tag = "DET";
            this.L_Setup_MARS_FreqAdjust.Text = "MARS FREQ ADJUST=";
            this.toolTip1.SetToolTip(this.L_Setup_MARS_FreqAdjust, "160m vs MARS Frequency Boundary Near 2 MHz");
            this.toolTip2.SetToolTip(this.L_Setup_MARS_FreqAdjust, "Use Extra Inductor or NOT\r\n1928 - 2116, Recommend 2009");
            // 
            // L_Setup_PowerUpMode
            // 
            this.L_Setup_PowerUpMode.AutoSize = true;
            this.L_Setup_PowerUpMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.L_Setup_PowerUpMode.Location = new System.Drawing.Point(26, 592);
            this.L_Setup_PowerUpMode.Name = "L_Setup_PowerUpMode";
            this.L_Setup_PowerUpMode.Size = new System.Drawing.Size(104, 13);
            this.L_Setup_PowerUpMode.TabIndex = 74;
            this.L_Setup_PowerUpMode.Tag = "DET";
            this.L_Setup_PowerUpMode.Text = "PWR UP MODE=";
            this.toolTip1.SetToolTip(this.L_Setup_PowerUpMode, "HF-AUTO Operating Mode Used on Power Up");
            this.toolTip2.SetToolTip(this.L_Setup_PowerUpMode, "BYPASS, AUTO, MANUAL");
            // 
            // L_Setup_SWR_TuneLevel
            // 
            this.L_Setup_SWR_TuneLevel.AutoSize = true;
            this.L_Setup_SWR_TuneLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.L_Setup_SWR_TuneLevel.Location = new System.Drawing.Point(26, 563);
            this.L_Setup_SWR_TuneLevel.Name = "L_Setup_SWR_TuneLevel";
            this.L_Setup_SWR_TuneLevel.Size = new System.Drawing.Size(123, 13);
            this.L_Setup_SWR_TuneLevel.TabIndex = 73;
            this.L_Setup_SWR_TuneLevel.Tag = "DET";
            this.L_Setup_SWR_TuneLevel.Text = "SWR TUNE LEVEL=";
            this.toolTip1.SetToolTip(this.L_Setup_SWR_TuneLevel, "Auto Tuning SWR Level");
            this.toolTip2.SetToolTip(this.L_Setup_SWR_TuneLevel, "SWR Limit 1.04 to 1.65, Recommended Setting: 1.50\r\nAUTO mode will tune when SWR is" +
        " greater than this.\r\nAuto Tune Cycle will Continue until SWR is less than this.");
            // 
            // L_Status_Move_L
            // 
            this.L_Status_Move_L.AutoSize = true;
            this.L_Status_Move_L.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Status_Move_L.Location = new System.Drawing.Point(237, 560);
            this.L_Status_Move_L.Name = "L_Status_Move_L";
            this.L_Status_Move_L.Size = new System.Drawing.Size(56, 13);
            this.L_Status_Move_L.TabIndex = 86;
            this.L_Status_Move_L.Tag = "DET";
            this.L_Status_Move_L.Text = "Move L=";
            this.toolTip1.SetToolTip(this.L_Status_Move_L, "Status of Inductor L Move Request");
            this.toolTip2.SetToolTip(this.L_Status_Move_L, "Working / Done");
            // 
            // L_Status_Move_C
            // 
            this.L_Status_Move_C.AutoSize = true;
            this.L_Status_Move_C.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Status_Move_C.Location = new System.Drawing.Point(237, 574);
            this.L_Status_Move_C.Name = "L_Status_Move_C";
            this.L_Status_Move_C.Size = new System.Drawing.Size(57, 13);
            this.L_Status_Move_C.TabIndex = 87;
            this.L_Status_Move_C.Tag = "DET";
            this.L_Status_Move_C.Text = "Move C=";
            this.toolTip1.SetToolTip(this.L_Status_Move_C, "Status of Capacitor C Move Request");
            this.toolTip2.SetToolTip(this.L_Status_Move_C, "Working / Done");
            // 
            // L_Status_RF
            // 
            this.L_Status_RF.AutoSize = true;
            this.L_Status_RF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Status_RF.Location = new System.Drawing.Point(338, 560);
            this.L_Status_RF.Name = "L_Status_RF";
            this.L_Status_RF.Size = new System.Drawing.Size(30, 13);
            this.L_Status_RF.TabIndex = 91;
            this.L_Status_RF.Tag = "DET";
            this.L_Status_RF.Text = "RF=";
            this.toolTip1.SetToolTip(this.L_Status_RF, "RF Transmission Status");
            this.toolTip2.SetToolTip(this.L_Status_RF, "RF PWR / NO RF");
            // 
            // L_Async_Messages
            // 
            this.L_Async_Messages.AutoSize = true;
            this.L_Async_Messages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Async_Messages.Location = new System.Drawing.Point(338, 573);
            this.L_Async_Messages.Name = "L_Async_Messages";
            this.L_Async_Messages.Size = new System.Drawing.Size(81, 13);
            this.L_Async_Messages.TabIndex = 92;
            this.L_Async_Messages.Tag = "DET";
            this.L_Async_Messages.Text = "Async Msgs=";
            this.toolTip1.SetToolTip(this.L_Async_Messages, "Unsolicited Message Status");
            this.toolTip2.SetToolTip(this.L_Async_Messages, "ON / OFF");
            // 
            // L_Status_Store
            // 
            this.L_Status_Store.AutoSize = true;
            this.L_Status_Store.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Status_Store.Location = new System.Drawing.Point(237, 589);
            this.L_Status_Store.Name = "L_Status_Store";
            this.L_Status_Store.Size = new System.Drawing.Size(44, 13);
            this.L_Status_Store.TabIndex = 89;
            this.L_Status_Store.Tag = "DET";
            this.L_Status_Store.Text = "Store=";
            this.toolTip1.SetToolTip(this.L_Status_Store, "Status of Store F / L / C Settings Request");
            this.toolTip2.SetToolTip(this.L_Status_Store, "Working or Done");
            // 
            // L_Status_Move_F
            // 
            this.L_Status_Move_F.AutoSize = true;
            this.L_Status_Move_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Status_Move_F.Location = new System.Drawing.Point(237, 546);
            this.L_Status_Move_F.Name = "L_Status_Move_F";
            this.L_Status_Move_F.Size = new System.Drawing.Size(56, 13);
            this.L_Status_Move_F.TabIndex = 85;
            this.L_Status_Move_F.Tag = "DET";
            this.L_Status_Move_F.Text = "Move F=";
            this.toolTip1.SetToolTip(this.L_Status_Move_F, "Status of Frequency Move Request");
            this.toolTip2.SetToolTip(this.L_Status_Move_F, "Working / Done");
            // 
            // L_Status_AutoTune
            // 
            this.L_Status_AutoTune.AutoSize = true;
            this.L_Status_AutoTune.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Status_AutoTune.Location = new System.Drawing.Point(338, 589);
            this.L_Status_AutoTune.Name = "L_Status_AutoTune";
            this.L_Status_AutoTune.Size = new System.Drawing.Size(69, 13);
            this.L_Status_AutoTune.TabIndex = 88;
            this.L_Status_AutoTune.Tag = "DET";
            this.L_Status_AutoTune.Text = "AutoTune=";
            this.toolTip1.SetToolTip(this.L_Status_AutoTune, "Status of AutoTune Cycle");
            this.toolTip2.SetToolTip(this.L_Status_AutoTune, "N/A, Working, Done");
            // 
            // L_Status_SetupOption
            // 
            this.L_Status_SetupOption.AutoSize = true;
            this.L_Status_SetupOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Status_SetupOption.Location = new System.Drawing.Point(237, 603);
            this.L_Status_SetupOption.Name = "L_Status_SetupOption";
            this.L_Status_SetupOption.Size = new System.Drawing.Size(47, 13);
            this.L_Status_SetupOption.TabIndex = 93;
            this.L_Status_SetupOption.Tag = "DET";
            this.L_Status_SetupOption.Text = "Setup=";
            this.toolTip1.SetToolTip(this.L_Status_SetupOption, "Setup Mode Option");
            this.toolTip2.SetToolTip(this.L_Status_SetupOption, "Only Applies to Setup Mode");
            // 
            // L_Status_ReplyMode
            // 
            this.L_Status_ReplyMode.AutoSize = true;
            this.L_Status_ReplyMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Status_ReplyMode.Location = new System.Drawing.Point(338, 545);
            this.L_Status_ReplyMode.Name = "L_Status_ReplyMode";
            this.L_Status_ReplyMode.Size = new System.Drawing.Size(50, 13);
            this.L_Status_ReplyMode.TabIndex = 90;
            this.L_Status_ReplyMode.Tag = "DET";
            this.L_Status_ReplyMode.Text = "MODE=";
            this.toolTip1.SetToolTip(this.L_Status_ReplyMode, "Current HF-AUTO Operating Mode");
            this.toolTip2.SetToolTip(this.L_Status_ReplyMode, "AUTO, MANUAL, BYPASS, SETUP");
            // 
            // L_CAP_CurrentValue_8
            // 
            this.L_CAP_CurrentValue_8.AutoSize = true;
            this.L_CAP_CurrentValue_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_CAP_CurrentValue_8.Location = new System.Drawing.Point(374, 662);
            this.L_CAP_CurrentValue_8.Name = "L_CAP_CurrentValue_8";
            this.L_CAP_CurrentValue_8.Size = new System.Drawing.Size(36, 13);
            this.L_CAP_CurrentValue_8.TabIndex = 101;
            this.L_CAP_CurrentValue_8.Tag = "DET";
            this.L_CAP_CurrentValue_8.Text = "[nnn]";
            this.toolTip1.SetToolTip(this.L_CAP_CurrentValue_8, "Current Capacitor Value");
            this.toolTip2.SetToolTip(this.L_CAP_CurrentValue_8, "Derived from Potentiometer");
            // 
            // L_CAP_MaximumValue_8
            // 
            this.L_CAP_MaximumValue_8.AutoSize = true;
            this.L_CAP_MaximumValue_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_CAP_MaximumValue_8.Location = new System.Drawing.Point(374, 648);
            this.L_CAP_MaximumValue_8.Name = "L_CAP_MaximumValue_8";
            this.L_CAP_MaximumValue_8.Size = new System.Drawing.Size(36, 13);
            this.L_CAP_MaximumValue_8.TabIndex = 100;
            this.L_CAP_MaximumValue_8.Tag = "DET";
            this.L_CAP_MaximumValue_8.Text = "[nnn]";
            this.toolTip1.SetToolTip(this.L_CAP_MaximumValue_8, "Maximum Capacitor Value");
            this.toolTip2.SetToolTip(this.L_CAP_MaximumValue_8, "Derived from Potentiometer");
            // 
            // L_CAP_MinimumValue_8
            // 
            this.L_CAP_MinimumValue_8.AutoSize = true;
            this.L_CAP_MinimumValue_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_CAP_MinimumValue_8.Location = new System.Drawing.Point(374, 634);
            this.L_CAP_MinimumValue_8.Name = "L_CAP_MinimumValue_8";
            this.L_CAP_MinimumValue_8.Size = new System.Drawing.Size(36, 13);
            this.L_CAP_MinimumValue_8.TabIndex = 99;
            this.L_CAP_MinimumValue_8.Tag = "DET";
            this.L_CAP_MinimumValue_8.Text = "[nnn]";
            this.toolTip1.SetToolTip(this.L_CAP_MinimumValue_8, "Minimum Capacitor Value");
            this.toolTip2.SetToolTip(this.L_CAP_MinimumValue_8, "Derived from Potentiometer");
            // 
            // L_CAP_CurrentCount
            // 
            this.L_CAP_CurrentCount.AutoSize = true;
            this.L_CAP_CurrentCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_CAP_CurrentCount.Location = new System.Drawing.Point(237, 676);
            this.L_CAP_CurrentCount.Name = "L_CAP_CurrentCount";
            this.L_CAP_CurrentCount.Size = new System.Drawing.Size(87, 13);
            this.L_CAP_CurrentCount.TabIndex = 98;
            this.L_CAP_CurrentCount.Tag = "DET";
            this.L_CAP_CurrentCount.Text = "CUR COUNT=";
            this.toolTip1.SetToolTip(this.L_CAP_CurrentCount, "Current Capacitor Step Count");
            this.toolTip2.SetToolTip(this.L_CAP_CurrentCount, "Derived from Stepper Motor");
            // 
            // L_CAP_CurrentValue
            // 
            this.L_CAP_CurrentValue.AutoSize = true;
            this.L_CAP_CurrentValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_CAP_CurrentValue.Location = new System.Drawing.Point(237, 662);
            this.L_CAP_CurrentValue.Name = "L_CAP_CurrentValue";
            this.L_CAP_CurrentValue.Size = new System.Drawing.Size(84, 13);
            this.L_CAP_CurrentValue.TabIndex = 97;
            this.L_CAP_CurrentValue.Tag = "DET";
            this.L_CAP_CurrentValue.Text = "CUR VALUE=";
            this.toolTip1.SetToolTip(this.L_CAP_CurrentValue, "Current Capacitor Value * 8");
            this.toolTip2.SetToolTip(this.L_CAP_CurrentValue, "Derived from Potentiometer");
            // 
            // L_CAP_MaximumValue
            // 
            this.L_CAP_MaximumValue.AutoSize = true;
            this.L_CAP_MaximumValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_CAP_MaximumValue.Location = new System.Drawing.Point(237, 648);
            this.L_CAP_MaximumValue.Name = "L_CAP_MaximumValue";
            this.L_CAP_MaximumValue.Size = new System.Drawing.Size(84, 13);
            this.L_CAP_MaximumValue.TabIndex = 96;
            this.L_CAP_MaximumValue.Tag = "DET";
            this.L_CAP_MaximumValue.Text = "MAX VALUE=";
            this.toolTip1.SetToolTip(this.L_CAP_MaximumValue, "Maximum Capacitor Value * 8");
            this.toolTip2.SetToolTip(this.L_CAP_MaximumValue, "Derived from Potentiometer");
            // 
            // L_CAP_MinimumValue
            // 
            this.L_CAP_MinimumValue.AutoSize = true;
            this.L_CAP_MinimumValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_CAP_MinimumValue.Location = new System.Drawing.Point(237, 634);
            this.L_CAP_MinimumValue.Name = "L_CAP_MinimumValue";
            this.L_CAP_MinimumValue.Size = new System.Drawing.Size(81, 13);
            this.L_CAP_MinimumValue.TabIndex = 95;
            this.L_CAP_MinimumValue.Tag = "DET";
            this.L_CAP_MinimumValue.Text = "MIN VALUE=";
            this.toolTip1.SetToolTip(this.L_CAP_MinimumValue, "Minimum Capacitor Value * 8");
            this.toolTip2.SetToolTip(this.L_CAP_MinimumValue, "Derived from Potentiometer");
            // 
            // L_IND_CurrentCount_16
            // 
            this.L_IND_CurrentCount_16.AutoSize = true;
            this.L_IND_CurrentCount_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_IND_CurrentCount_16.Location = new System.Drawing.Point(374, 735);
            this.L_IND_CurrentCount_16.Name = "L_IND_CurrentCount_16";
            this.L_IND_CurrentCount_16.Size = new System.Drawing.Size(36, 13);
            this.L_IND_CurrentCount_16.TabIndex = 108;
            this.L_IND_CurrentCount_16.Tag = "DET";
            this.L_IND_CurrentCount_16.Text = "[nnn]";
            this.toolTip1.SetToolTip(this.L_IND_CurrentCount_16, "Current Inductor L Value");
            this.toolTip2.SetToolTip(this.L_IND_CurrentCount_16, "Current Count / 16");
            // 
            // L_IND_MaximumCount_16
            // 
            this.L_IND_MaximumCount_16.AutoSize = true;
            this.L_IND_MaximumCount_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_IND_MaximumCount_16.Location = new System.Drawing.Point(374, 722);
            this.L_IND_MaximumCount_16.Name = "L_IND_MaximumCount_16";
            this.L_IND_MaximumCount_16.Size = new System.Drawing.Size(36, 13);
            this.L_IND_MaximumCount_16.TabIndex = 107;
            this.L_IND_MaximumCount_16.Tag = "DET";
            this.L_IND_MaximumCount_16.Text = "[nnn]";
            this.toolTip1.SetToolTip(this.L_IND_MaximumCount_16, "Minimum Inductor L Value");
            this.toolTip2.SetToolTip(this.L_IND_MaximumCount_16, "Maxumum Count / 16");
            // 
            // L_IND_MinimumCount_16
            // 
            this.L_IND_MinimumCount_16.AutoSize = true;
            this.L_IND_MinimumCount_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_IND_MinimumCount_16.Location = new System.Drawing.Point(374, 707);
            this.L_IND_MinimumCount_16.Name = "L_IND_MinimumCount_16";
            this.L_IND_MinimumCount_16.Size = new System.Drawing.Size(36, 13);
            this.L_IND_MinimumCount_16.TabIndex = 106;
            this.L_IND_MinimumCount_16.Tag = "DET";
            this.L_IND_MinimumCount_16.Text = "[nnn]";
            this.toolTip1.SetToolTip(this.L_IND_MinimumCount_16, "Minimum Inductor L Value");
            this.toolTip2.SetToolTip(this.L_IND_MinimumCount_16, "Minimum Count / 16");
            // 
            // L_IND_CurrentCount
            // 
            this.L_IND_CurrentCount.AutoSize = true;
            this.L_IND_CurrentCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_IND_CurrentCount.Location = new System.Drawing.Point(237, 735);
            this.L_IND_CurrentCount.Name = "L_IND_CurrentCount";
            this.L_IND_CurrentCount.Size = new System.Drawing.Size(87, 13);
            this.L_IND_CurrentCount.TabIndex = 105;
            this.L_IND_CurrentCount.Tag = "DET";
            this.L_IND_CurrentCount.Text = "CUR COUNT=";
            this.toolTip1.SetToolTip(this.L_IND_CurrentCount, "Current Inductor L Step Count");
            this.toolTip2.SetToolTip(this.L_IND_CurrentCount, "Derived from Stepper Motor");
            // 
            // L_IND_MaximumCount
            // 
            this.L_IND_MaximumCount.AutoSize = true;
            this.L_IND_MaximumCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_IND_MaximumCount.Location = new System.Drawing.Point(237, 722);
            this.L_IND_MaximumCount.Name = "L_IND_MaximumCount";
            this.L_IND_MaximumCount.Size = new System.Drawing.Size(87, 13);
            this.L_IND_MaximumCount.TabIndex = 104;
            this.L_IND_MaximumCount.Tag = "DET";
            this.L_IND_MaximumCount.Text = "MAX COUNT=";
            this.toolTip1.SetToolTip(this.L_IND_MaximumCount, "Maximum Inductor L Step Count");
            this.toolTip2.SetToolTip(this.L_IND_MaximumCount, "Derived from Stepper Motor");
            // 
            // L_IND_MinimumCount
            // 
            this.L_IND_MinimumCount.AutoSize = true;
            this.L_IND_MinimumCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_IND_MinimumCount.Location = new System.Drawing.Point(237, 707);
            this.L_IND_MinimumCount.Name = "L_IND_MinimumCount";
            this.L_IND_MinimumCount.Size = new System.Drawing.Size(84, 13);
            this.L_IND_MinimumCount.TabIndex = 103;
            this.L_IND_MinimumCount.Tag = "DET";
            this.L_IND_MinimumCount.Text = "MIN COUNT=";
            this.toolTip1.SetToolTip(this.L_IND_MinimumCount, "Minimum Inductor L Step Count");
            this.toolTip2.SetToolTip(this.L_IND_MinimumCount, "Derived from Stepper Motor");
            // 
            // L_Message0
            // 
            this.L_Message0.AutoSize = true;
            this.L_Message0.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Message0.ForeColor = System.Drawing.Color.FromArgb(C_Color_Rich, ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.L_Message0.Location = new System.Drawing.Point(6, 468);
            this.L_Message0.Name = "L_Message0";
            this.L_Message0.Size = new System.Drawing.Size(85, 18);
            this.L_Message0.TabIndex = 67;
            this.L_Message0.Tag = "SEC";
            this.L_Message0.Text = "Message0";
            this.toolTip1.SetToolTip(this.L_Message0, "Informational Status Message #1");
            // 
            // L_Message1
            // 
            this.L_Message1.AutoSize = true;
            this.L_Message1.ForeColor = System.Drawing.Color.DarkRed;
            this.L_Message1.Location = new System.Drawing.Point(6, 486);
            this.L_Message1.Name = "L_Message1";
            this.L_Message1.Size = new System.Drawing.Size(64, 13);
            this.L_Message1.TabIndex = 68;
            this.L_Message1.Tag = "SEC";
            this.L_Message1.Text = "Message1";
            this.toolTip1.SetToolTip(this.L_Message1, "Error Message #2");
            // 
            // L_Message3
            // 
            this.L_Message3.AutoSize = true;
            this.L_Message3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Message3.Location = new System.Drawing.Point(6, 512);
            this.L_Message3.Name = "L_Message3";
            this.L_Message3.Size = new System.Drawing.Size(73, 15);
            this.L_Message3.TabIndex = 69;
            this.L_Message3.Tag = "SEC";
            this.L_Message3.Text = "Message3";
            this.toolTip1.SetToolTip(this.L_Message3, "Error Message #3");
            // 
            // L_ATU_SETUP
            // 
            this.L_ATU_SETUP.AutoSize = true;
            this.L_ATU_SETUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.L_ATU_SETUP.Location = new System.Drawing.Point(11, 530);
            this.L_ATU_SETUP.Name = "L_ATU_SETUP";
            this.L_ATU_SETUP.Size = new System.Drawing.Size(86, 17);
            this.L_ATU_SETUP.TabIndex = 70;
            this.L_ATU_SETUP.Tag = "DET";
            this.L_ATU_SETUP.Text = "ATU Setup";
            this.toolTip1.SetToolTip(this.L_ATU_SETUP, "Current HF-AUTO Setup Options");
            // 
            // L_ATU_STATUS
            // 
            this.L_ATU_STATUS.AutoSize = true;
            this.L_ATU_STATUS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.L_ATU_STATUS.Location = new System.Drawing.Point(219, 530);
            this.L_ATU_STATUS.Name = "L_ATU_STATUS";
            this.L_ATU_STATUS.Size = new System.Drawing.Size(90, 17);
            this.L_ATU_STATUS.TabIndex = 84;
            this.L_ATU_STATUS.Tag = "DET";
            this.L_ATU_STATUS.Text = "ATU Status";
            this.toolTip1.SetToolTip(this.L_ATU_STATUS, "Current HF-AUTO Status");
            this.toolTip2.SetToolTip(this.L_ATU_STATUS, "Operaing Mode\r\nL / C Settings\r\nOther Status Items");
            // 
            // L_CAP_STATUS
            // 
            this.L_CAP_STATUS.AutoSize = true;
            this.L_CAP_STATUS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.L_CAP_STATUS.Location = new System.Drawing.Point(219, 615);
            this.L_CAP_STATUS.Name = "L_CAP_STATUS";
            this.L_CAP_STATUS.Size = new System.Drawing.Size(128, 17);
            this.L_CAP_STATUS.TabIndex = 94;
            this.L_CAP_STATUS.Tag = "DET";
            this.L_CAP_STATUS.Text = "Capacitor Status";
            this.toolTip1.SetToolTip(this.L_CAP_STATUS, "Capacitor Status");
            // 
            // L_IND_STATUS
            // 
            this.L_IND_STATUS.AutoSize = true;
            this.L_IND_STATUS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.L_IND_STATUS.Location = new System.Drawing.Point(219, 689);
            this.L_IND_STATUS.Name = "L_IND_STATUS";
            this.L_IND_STATUS.Size = new System.Drawing.Size(118, 17);
            this.L_IND_STATUS.TabIndex = 102;
            this.L_IND_STATUS.Tag = "DET";
            this.L_IND_STATUS.Text = "Inductor Status";
            this.toolTip1.SetToolTip(this.L_IND_STATUS, "Inductor Status");
            // 
            // CK_EXT_MEM
            // 
            this.CK_EXT_MEM.AutoSize = true;
            this.CK_EXT_MEM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CK_EXT_MEM.Location = new System.Drawing.Point(361, 142);
            this.CK_EXT_MEM.Name = "CK_EXT_MEM";
            this.CK_EXT_MEM.Size = new System.Drawing.Size(82, 17);
            this.CK_EXT_MEM.TabIndex = 23;
            this.CK_EXT_MEM.Tag = "PRI";
            this.CK_EXT_MEM.Text = "EXT MEM";
            this.toolTip1.SetToolTip(this.CK_EXT_MEM, "Use External Antenna Memory\r\ninstead of HFAUTO Internal Memroy");
            this.toolTip2.SetToolTip(this.CK_EXT_MEM, "Applies When CAT CTRL Enabled\r\n");
            this.CK_EXT_MEM.UseVisualStyleBackColor = true;
            this.CK_EXT_MEM.CheckedChanged += new System.EventHandler(this.CK_EXT_MEM_CheckedChanged);
            // 
            // L_RCS_ANT
            // 
            this.L_RCS_ANT.AutoSize = true;
            this.L_RCS_ANT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_RCS_ANT.Location = new System.Drawing.Point(374, 289);
            this.L_RCS_ANT.Name = "L_RCS_ANT";
            this.L_RCS_ANT.Size = new System.Drawing.Size(61, 13);
            this.L_RCS_ANT.TabIndex = 44;
            this.L_RCS_ANT.Tag = "SEC";
            this.L_RCS_ANT.Text = "Antenna=";
            this.toolTip1.SetToolTip(this.L_RCS_ANT, "Antenna Selected \r\nby External Antenna Switch Software");
            // 
            // L_RCS_AntennaSelectionMethod
            // 
            this.L_RCS_AntennaSelectionMethod.AutoSize = true;
            this.L_RCS_AntennaSelectionMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_RCS_AntennaSelectionMethod.Location = new System.Drawing.Point(374, 315);
            this.L_RCS_AntennaSelectionMethod.Name = "L_RCS_AntennaSelectionMethod";
            this.L_RCS_AntennaSelectionMethod.Size = new System.Drawing.Size(113, 13);
            this.L_RCS_AntennaSelectionMethod.TabIndex = 46;
            this.L_RCS_AntennaSelectionMethod.Tag = "SEC";
            this.L_RCS_AntennaSelectionMethod.Text = "Selection Method=";
            this.toolTip1.SetToolTip(this.L_RCS_AntennaSelectionMethod, "Antenna Selection Method \r\nUsed by External Antenna Switch Software");
            this.toolTip2.SetToolTip(this.L_RCS_AntennaSelectionMethod, "AUTO - Selected According to TX Frequency\r\nMANUAL - Selection from List Box\r\nREMOTE" +
        " - Selected by HFAUTO Remote Control");
            // 
            // L_ANT_SW_AVAILABLE
            // 
            this.L_ANT_SW_AVAILABLE.AutoSize = true;
            this.L_ANT_SW_AVAILABLE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_ANT_SW_AVAILABLE.Location = new System.Drawing.Point(374, 276);
            this.L_ANT_SW_AVAILABLE.Name = "L_ANT_SW_AVAILABLE";
            this.L_ANT_SW_AVAILABLE.Size = new System.Drawing.Size(158, 13);
            this.L_ANT_SW_AVAILABLE.TabIndex = 43;
            this.L_ANT_SW_AVAILABLE.Tag = "SEC";
            this.L_ANT_SW_AVAILABLE.Text = "RCS ANT SW=AVAILABLE";
            this.toolTip1.SetToolTip(this.L_ANT_SW_AVAILABLE, "RCS External Antenna Switching Software Availability:\r\nAvailable\r\nNOT Available");
            this.toolTip2.SetToolTip(this.L_ANT_SW_AVAILABLE, "Based on Receiving UDP Packets from Antenna Switch Application");
            // 
            // L_ATU_AVAILABLE
            // 
            this.L_ATU_AVAILABLE.AutoSize = true;
            this.L_ATU_AVAILABLE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_ATU_AVAILABLE.Location = new System.Drawing.Point(374, 257);
            this.L_ATU_AVAILABLE.Name = "L_ATU_AVAILABLE";
            this.L_ATU_AVAILABLE.Size = new System.Drawing.Size(134, 13);
            this.L_ATU_AVAILABLE.TabIndex = 47;
            this.L_ATU_AVAILABLE.Tag = "SEC";
            this.L_ATU_AVAILABLE.Text = "HF-AUTO=AVAILABLE";
            this.toolTip1.SetToolTip(this.L_ATU_AVAILABLE, "HF-AUTO ATU Availability:\r\nAvailable\r\nNot AVAILABLE");
            this.toolTip2.SetToolTip(this.L_ATU_AVAILABLE, "Based on Receiving RS-232 Messages from ATU");
            // 
            // B_ERASE
            // 
            this.B_ERASE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_ERASE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_ERASE.Location = new System.Drawing.Point(295, 25);
            this.B_ERASE.Name = "B_ERASE";
            this.B_ERASE.Size = new System.Drawing.Size(58, 25);
            this.B_ERASE.TabIndex = 15;
            this.B_ERASE.Tag = "PRI";
            this.B_ERASE.Text = "Erase";
            this.toolTip1.SetToolTip(this.B_ERASE, "Erase External Antenna Memory");
            this.toolTip2.SetToolTip(this.B_ERASE, "Dialog to Select:\r\n1) Entire Antenna\r\n2) Frequency Range\r\n3) Single Frequency");
            this.B_ERASE.UseVisualStyleBackColor = true;
            this.B_ERASE.Click += new System.EventHandler(this.B_ERASE_Click);
            // 
            // B_ADJUST
            // 
            this.B_ADJUST.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_ADJUST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_ADJUST.Location = new System.Drawing.Point(361, 25);
            this.B_ADJUST.Name = "B_ADJUST";
            this.B_ADJUST.Size = new System.Drawing.Size(82, 24);
            this.B_ADJUST.TabIndex = 20;
            this.B_ADJUST.Tag = "PRI";
            this.B_ADJUST.Text = "Adjust";
            this.toolTip1.SetToolTip(this.B_ADJUST, "Further Adjust Current Tuning Solution for Improvement");
            this.toolTip2.SetToolTip(this.B_ADJUST, resources.GetString("B_ADJUST.ToolTip"));
            this.B_ADJUST.UseVisualStyleBackColor = false;
            this.B_ADJUST.Click += new System.EventHandler(this.B_ADJUST_Click);
            // 
            // B_SAVE
            // 
            this.B_SAVE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.B_SAVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_SAVE.Location = new System.Drawing.Point(295, 50);
            this.B_SAVE.Name = "B_SAVE";
            this.B_SAVE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.B_SAVE.Size = new System.Drawing.Size(58, 25);
            this.B_SAVE.TabIndex = 17;
            this.B_SAVE.Tag = "PRI";
            this.B_SAVE.Text = "Save";
            this.toolTip1.SetToolTip(this.B_SAVE, "Save Current L/C Tuning Solution for CAT TX Frequency F\r\nIn External Memory");
            this.toolTip2.SetToolTip(this.B_SAVE, "EXT ANT MEM must be ON");
            this.B_SAVE.UseVisualStyleBackColor = true;
            this.B_SAVE.Click += new System.EventHandler(this.B_SAVE_Click);
            // 
            // CK_AUTO_SAVE
            // 
            this.CK_AUTO_SAVE.AutoSize = true;
            this.CK_AUTO_SAVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CK_AUTO_SAVE.Location = new System.Drawing.Point(361, 158);
            this.CK_AUTO_SAVE.Name = "CK_AUTO_SAVE";
            this.CK_AUTO_SAVE.Size = new System.Drawing.Size(96, 17);
            this.CK_AUTO_SAVE.TabIndex = 24;
            this.CK_AUTO_SAVE.Tag = "PRI";
            this.CK_AUTO_SAVE.Text = "AUTO SAVE";
            this.toolTip1.SetToolTip(this.CK_AUTO_SAVE, "Automatically Save Tuning Solution to External Memory\r\nafter Successful AutoTune C" +
        "ycle \r\nor Adjust Tune Cycle\r\n");
            this.toolTip2.SetToolTip(this.CK_AUTO_SAVE, "Store in External Memory when Enabled\r\n");
            this.CK_AUTO_SAVE.UseVisualStyleBackColor = true;
            this.CK_AUTO_SAVE.CheckedChanged += new System.EventHandler(this.CK_AUTO_SAVE_CheckedChanged);
            // 
            // L_CAT_TX_FREQ
            // 
            this.L_CAT_TX_FREQ.AutoSize = true;
            this.L_CAT_TX_FREQ.BackColor = System.Drawing.SystemColors.Control;
            this.L_CAT_TX_FREQ.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_CAT_TX_FREQ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L_CAT_TX_FREQ.Location = new System.Drawing.Point(1, 75);
            this.L_CAT_TX_FREQ.Name = "L_CAT_TX_FREQ";
            this.L_CAT_TX_FREQ.Size = new System.Drawing.Size(136, 17);
            this.L_CAT_TX_FREQ.TabIndex = 41;
            this.L_CAT_TX_FREQ.Tag = "PRI";
            this.L_CAT_TX_FREQ.Text = "TX=G.MMM,KKK.HHH";
            this.L_CAT_TX_FREQ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.L_CAT_TX_FREQ, "TX Frequency from CAT Control Application");
            this.toolTip2.SetToolTip(this.L_CAT_TX_FREQ, "Only Appears if HFAUTO is Coupled to a CAT CTRL Application");
            // 
            // L_RCS_BAND
            // 
            this.L_RCS_BAND.AutoSize = true;
            this.L_RCS_BAND.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_RCS_BAND.Location = new System.Drawing.Point(374, 301);
            this.L_RCS_BAND.Name = "L_RCS_BAND";
            this.L_RCS_BAND.Size = new System.Drawing.Size(43, 13);
            this.L_RCS_BAND.TabIndex = 45;
            this.L_RCS_BAND.Tag = "SEC";
            this.L_RCS_BAND.Text = "Band=";
            this.toolTip1.SetToolTip(this.L_RCS_BAND, "Band Selected \r\nby External Antenna Switch Software");
            // 
            // G_AntennaSelection
            // 
            this.G_AntennaSelection.Controls.Add(this.RB_NONE);
            this.G_AntennaSelection.Controls.Add(this.RB_HFAUTO);
            this.G_AntennaSelection.Controls.Add(this.RB_MANUAL);
            this.G_AntennaSelection.Controls.Add(this.RB_AUTO);
            this.G_AntennaSelection.Controls.Add(this.RB_REMOTE);
            this.G_AntennaSelection.Location = new System.Drawing.Point(428, 360);
            this.G_AntennaSelection.Name = "G_AntennaSelection";
            this.G_AntennaSelection.Size = new System.Drawing.Size(82, 90);
            this.G_AntennaSelection.TabIndex = 50;
            this.G_AntennaSelection.TabStop = false;
            this.G_AntennaSelection.Tag = "SEC";
            this.G_AntennaSelection.Text = "Selection:";
            this.toolTip1.SetToolTip(this.G_AntennaSelection, "Antenna Selection Method");
            // 
            // RB_NONE
            // 
            this.RB_NONE.AutoSize = true;
            this.RB_NONE.Location = new System.Drawing.Point(9, 12);
            this.RB_NONE.Name = "RB_NONE";
            this.RB_NONE.Size = new System.Drawing.Size(55, 17);
            this.RB_NONE.TabIndex = 4;
            this.RB_NONE.Tag = "SEC";
            this.RB_NONE.Text = "None";
            this.toolTip1.SetToolTip(this.RB_NONE, "NO Antenna Selection\r\nUser must use the Antenna Port 1, 2, 3\r\nAntenna Name and Ba" +
        "nd are Unknown");
            this.RB_NONE.UseVisualStyleBackColor = true;
            this.RB_NONE.CheckedChanged += new System.EventHandler(this.RB_NONE_CheckedChanged);
            // 
            // RB_HFAUTO
            // 
            this.RB_HFAUTO.Location = new System.Drawing.Point(9, 72);
            this.RB_HFAUTO.Name = "RB_HFAUTO";
            this.RB_HFAUTO.Size = new System.Drawing.Size(75, 17);
            this.RB_HFAUTO.TabIndex = 3;
            this.RB_HFAUTO.Tag = "SEC";
            this.RB_HFAUTO.Text = "HFAUTO";
            this.toolTip1.SetToolTip(this.RB_HFAUTO, "Antenna Selected by HFAUTO\r\nAutomatic Antenna Port Setup Option");
            this.RB_HFAUTO.UseVisualStyleBackColor = true;
            this.RB_HFAUTO.CheckedChanged += new System.EventHandler(this.RB_HFAUTO_CheckedChanged);
            // 
            // RB_MANUAL
            // 
            this.RB_MANUAL.Location = new System.Drawing.Point(9, 42);
            this.RB_MANUAL.Name = "RB_MANUAL";
            this.RB_MANUAL.Size = new System.Drawing.Size(66, 17);
            this.RB_MANUAL.TabIndex = 1;
            this.RB_MANUAL.Tag = "SEC";
            this.RB_MANUAL.Text = "Manual";
            this.toolTip1.SetToolTip(this.RB_MANUAL, "Manual Antenna Selection \r\nfrom Antennas ListBox");
            this.RB_MANUAL.UseVisualStyleBackColor = true;
            this.RB_MANUAL.CheckedChanged += new System.EventHandler(this.RB_MANUAL_CheckedChanged);
            // 
            // RB_AUTO
            // 
            this.RB_AUTO.AutoSize = true;
            this.RB_AUTO.Location = new System.Drawing.Point(9, 27);
            this.RB_AUTO.Name = "RB_AUTO";
            this.RB_AUTO.Size = new System.Drawing.Size(51, 17);
            this.RB_AUTO.TabIndex = 0;
            this.RB_AUTO.Tag = "SEC";
            this.RB_AUTO.Text = "Auto";
            this.toolTip1.SetToolTip(this.RB_AUTO, "Antenna Seleted Using \r\nTX CAT Frequency \r\nwith [Antennas] and [Bands] Sections");
            this.RB_AUTO.UseVisualStyleBackColor = true;
            this.RB_AUTO.CheckedChanged += new System.EventHandler(this.RB_AUTO_CheckedChanged);
            // 
            // RB_REMOTE
            // 
            this.RB_REMOTE.Location = new System.Drawing.Point(9, 57);
            this.RB_REMOTE.Name = "RB_REMOTE";
            this.RB_REMOTE.Size = new System.Drawing.Size(68, 17);
            this.RB_REMOTE.TabIndex = 2;
            this.RB_REMOTE.Tag = "SEC";
            this.RB_REMOTE.Text = "Remote";
            this.toolTip1.SetToolTip(this.RB_REMOTE, "Antenna Selected by \r\nRCS External Antenna Switch Application");
            this.RB_REMOTE.UseVisualStyleBackColor = true;
            this.RB_REMOTE.CheckedChanged += new System.EventHandler(this.RB_REMOTE_CheckedChanged);
            // 
            // G_AntennaDisplay
            // 
            this.G_AntennaDisplay.Controls.Add(this.RB_BEST);
            this.G_AntennaDisplay.Controls.Add(this.RB_ALL);
            this.G_AntennaDisplay.Location = new System.Drawing.Point(360, 360);
            this.G_AntennaDisplay.Name = "G_AntennaDisplay";
            this.G_AntennaDisplay.Size = new System.Drawing.Size(67, 48);
            this.G_AntennaDisplay.TabIndex = 51;
            this.G_AntennaDisplay.TabStop = false;
            this.G_AntennaDisplay.Tag = "SEC";
            this.G_AntennaDisplay.Text = "Display:";
            this.toolTip1.SetToolTip(this.G_AntennaDisplay, "Antenna Display Method");
        }
    }
}
