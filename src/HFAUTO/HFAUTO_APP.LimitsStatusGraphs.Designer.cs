namespace HFAUTO
    {
public partial class HFAUTO_APP : STD_APP.StdApp
    {
        private void InitializeLimitsStatusGraphs()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HFAUTO_APP));
            RB_BEST.Location = new System.Drawing.Point(10, 28);
            RB_BEST.Name = "RB_BEST";
            RB_BEST.Size = new System.Drawing.Size(50, 17);
            RB_BEST.TabIndex = 1;
            RB_BEST.TabStop = true;
            RB_BEST.Tag = "SEC";
            RB_BEST.Text = "Best";
            toolTip1.SetToolTip(RB_BEST, "Display Only BEST Antennas");
            toolTip2.SetToolTip(RB_BEST, "Antenna With Frequency Range That Includes TX CAT Frequency in a [Bands] Section Item");
            RB_BEST.UseVisualStyleBackColor = true;
            RB_BEST.CheckedChanged += new System.EventHandler(RB_BEST_CheckedChanged);
            RB_BEST.Click += new System.EventHandler(RB_BEST_CheckedChanged);
            // 
            // RB_ALL
            // 
            RB_ALL.Location = new System.Drawing.Point(10, 13);
            RB_ALL.Name = "RB_ALL";
            RB_ALL.Size = new System.Drawing.Size(39, 17);
            RB_ALL.TabIndex = 0;
            RB_ALL.TabStop = true;
            RB_ALL.Tag = "SEC";
            RB_ALL.Text = "All";
            toolTip1.SetToolTip(RB_ALL, "Display ALL Available Antennas");
            toolTip2.SetToolTip(RB_ALL, "From [Antennas] section");
            RB_ALL.UseVisualStyleBackColor = true;
            RB_ALL.CheckedChanged += new System.EventHandler(RB_ALL_CheckedChanged);
            RB_ALL.Click += new System.EventHandler(RB_ALL_CheckedChanged);
            // 
            // L_AvailableAntennas
            // 
            L_AvailableAntennas.AutoSize = true;
            L_AvailableAntennas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_AvailableAntennas.Location = new System.Drawing.Point(87, 208);
            L_AvailableAntennas.Name = "L_AvailableAntennas";
            L_AvailableAntennas.Size = new System.Drawing.Size(64, 26);
            L_AvailableAntennas.TabIndex = 52;
            L_AvailableAntennas.Tag = "PRI";
            L_AvailableAntennas.Text = "Available \r\nAntennas:";
            toolTip1.SetToolTip(L_AvailableAntennas, "\r\n");
            L_AvailableAntennas.Visible = false;
            // 
            // CK_HFAUTO_FREQ
            // 
            CK_HFAUTO_FREQ.AutoSize = true;
            CK_HFAUTO_FREQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            CK_HFAUTO_FREQ.Location = new System.Drawing.Point(361, 190);
            CK_HFAUTO_FREQ.Name = "CK_HFAUTO_FREQ";
            CK_HFAUTO_FREQ.Size = new System.Drawing.Size(113, 17);
            CK_HFAUTO_FREQ.TabIndex = 110;
            CK_HFAUTO_FREQ.Tag = "PRI";
            CK_HFAUTO_FREQ.Text = "HFAUTO FREQ";
            toolTip1.SetToolTip(CK_HFAUTO_FREQ, "Use HFAUTO ATU Frquency (F GUI ITem)\r\nwhen CAT TX Frequency (TX GUI ITem) is NOT AVALABLE");
            CK_HFAUTO_FREQ.UseVisualStyleBackColor = true;
            CK_HFAUTO_FREQ.CheckedChanged += new System.EventHandler(CK_HFAUTO_FREQ_CheckedChanged);
            // 
            // CK_CAT_BYPASS
            // 
            CK_CAT_BYPASS.AutoSize = true;
            CK_CAT_BYPASS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            CK_CAT_BYPASS.Location = new System.Drawing.Point(361, 126);
            CK_CAT_BYPASS.Name = "CK_CAT_BYPASS";
            CK_CAT_BYPASS.Size = new System.Drawing.Size(102, 17);
            CK_CAT_BYPASS.TabIndex = 111;
            CK_CAT_BYPASS.Tag = "PRI";
            CK_CAT_BYPASS.Text = "CAT BYPASS";
            toolTip1.SetToolTip(CK_CAT_BYPASS, "Enable CAT Control \r\nL/C Tracking of TX VFO\r\nin BYPASS Mode as well as MANUAL or AUTO");
            toolTip2.SetToolTip(CK_CAT_BYPASS, resources.GetString("CK_CAT_BYPASS.ToolTip"));
            CK_CAT_BYPASS.UseVisualStyleBackColor = true;
            CK_CAT_BYPASS.CheckedChanged += new System.EventHandler(CK_CAT_BYPASS_CheckedChanged);
            // 
            // L_FirmwareComment
            // 
            L_FirmwareComment.AutoSize = true;
            L_FirmwareComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            L_FirmwareComment.Location = new System.Drawing.Point(63, 170);
            L_FirmwareComment.Name = "L_FirmwareComment";
            L_FirmwareComment.Size = new System.Drawing.Size(51, 13);
            L_FirmwareComment.TabIndex = 115;
            L_FirmwareComment.Tag = "PRI";
            L_FirmwareComment.Text = "Comment";
            toolTip1.SetToolTip(L_FirmwareComment, "Displays HFAUTO Firmware Version");
            toolTip2.SetToolTip(L_FirmwareComment, "Right Click Hides / Shows Debug Information");
            L_FirmwareComment.MouseUp += new System.Windows.Forms.MouseEventHandler(L_Firmware_MouseUp);
            // 
            // TW_SWR_TUNING_LIMIT
            // 
            TW_SWR_TUNING_LIMIT.DecimalPlaces = 2;
            TW_SWR_TUNING_LIMIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TW_SWR_TUNING_LIMIT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            TW_SWR_TUNING_LIMIT.Location = new System.Drawing.Point(531, 41);
            TW_SWR_TUNING_LIMIT.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            TW_SWR_TUNING_LIMIT.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            TW_SWR_TUNING_LIMIT.Name = "TW_SWR_TUNING_LIMIT";
            TW_SWR_TUNING_LIMIT.Size = new System.Drawing.Size(55, 20);
            TW_SWR_TUNING_LIMIT.TabIndex = 116;
            TW_SWR_TUNING_LIMIT.Tag = "PRI";
            toolTip2.SetToolTip(TW_SWR_TUNING_LIMIT, "Adjust Tuning Cycle terminates when SWR is  below this limit");
            toolTip1.SetToolTip(TW_SWR_TUNING_LIMIT, "SWR Tuning Limit \r\nfor Adjust Tuning Cycle");
            TW_SWR_TUNING_LIMIT.Value = new decimal(new int[] {
            103,
            0,
            0,
            131072});
            TW_SWR_TUNING_LIMIT.ValueChanged += new System.EventHandler(TW_SWR_TUNING_LIMIT_ValueChanged);
            // 
            // TW_SWR_CHANGE_THRESHOLD
            // 
            TW_SWR_CHANGE_THRESHOLD.DecimalPlaces = 2;
            TW_SWR_CHANGE_THRESHOLD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            TW_SWR_CHANGE_THRESHOLD.Location = new System.Drawing.Point(531, 60);
            TW_SWR_CHANGE_THRESHOLD.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            131072});
            TW_SWR_CHANGE_THRESHOLD.Name = "TW_SWR_CHANGE_THRESHOLD";
            TW_SWR_CHANGE_THRESHOLD.Size = new System.Drawing.Size(55, 20);
            TW_SWR_CHANGE_THRESHOLD.TabIndex = 118;
            TW_SWR_CHANGE_THRESHOLD.Tag = "PRI";
            toolTip2.SetToolTip(TW_SWR_CHANGE_THRESHOLD, "SWR change must be greater than this value to be considered significant");
            toolTip1.SetToolTip(TW_SWR_CHANGE_THRESHOLD, "SWR Change Threshold");
            TW_SWR_CHANGE_THRESHOLD.Value = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            TW_SWR_CHANGE_THRESHOLD.ValueChanged += new System.EventHandler(TW_SWR_CHANGE_THRESHOLD_ValueChanged);
            // 
            // CB_UserLevel
            // 
            CB_UserLevel.FormattingEnabled = true;
            CB_UserLevel.Location = new System.Drawing.Point(259, 166);
            CB_UserLevel.Name = "CB_UserLevel";
            CB_UserLevel.Size = new System.Drawing.Size(93, 21);
            CB_UserLevel.TabIndex = 142;
            CB_UserLevel.Tag = "PRI";
            toolTip1.SetToolTip(CB_UserLevel, "Select User Level");
            CB_UserLevel.SelectedIndexChanged += new System.EventHandler(CB_UserLevel_SelectedIndexChanged);
            // 
            // TW_FrequencyThreshold
            // 
            TW_FrequencyThreshold.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            TW_FrequencyThreshold.Location = new System.Drawing.Point(531, 98);
            TW_FrequencyThreshold.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            TW_FrequencyThreshold.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            TW_FrequencyThreshold.Name = "TW_FrequencyThreshold";
            TW_FrequencyThreshold.Size = new System.Drawing.Size(55, 20);
            TW_FrequencyThreshold.TabIndex = 146;
            TW_FrequencyThreshold.Tag = "PRI";
            toolTip2.SetToolTip(TW_FrequencyThreshold, "If a CAT Frequency is Farther Away than this\r\nfrom  an External Memory Stored Tuning Solution,\r\nit is considered a NO MATCH when CAT CTRL is Enabled");
            toolTip1.SetToolTip(TW_FrequencyThreshold, "External Memory Frequency Tolerance (KHz)");
            TW_FrequencyThreshold.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            TW_FrequencyThreshold.ValueChanged += new System.EventHandler(TW_FrequencyThreshold_ValueChanged);
            // 
            // TW_SWR_ALERT_LIMIT
            // 
            TW_SWR_ALERT_LIMIT.DecimalPlaces = 2;
            TW_SWR_ALERT_LIMIT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            TW_SWR_ALERT_LIMIT.Location = new System.Drawing.Point(531, 79);
            TW_SWR_ALERT_LIMIT.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            131072});
            TW_SWR_ALERT_LIMIT.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            TW_SWR_ALERT_LIMIT.Name = "TW_SWR_ALERT_LIMIT";
            TW_SWR_ALERT_LIMIT.Size = new System.Drawing.Size(55, 20);
            TW_SWR_ALERT_LIMIT.TabIndex = 148;
            TW_SWR_ALERT_LIMIT.Tag = "PRI";
            toolTip2.SetToolTip(TW_SWR_ALERT_LIMIT, "SWR is Colored WHITE on RED \r\nwhen Equal to or Exceeding this Level");
            toolTip1.SetToolTip(TW_SWR_ALERT_LIMIT, "SWR Warn Level");
            TW_SWR_ALERT_LIMIT.Value = new decimal(new int[] {
            300,
            0,
            0,
            131072});
            TW_SWR_ALERT_LIMIT.ValueChanged += new System.EventHandler(TW_SWR_ALERT_LIMIT_ValueChanged);
            // 
            // B_SETUP2
            // 
            B_SETUP2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            B_SETUP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            B_SETUP2.Location = new System.Drawing.Point(7, 350);
            B_SETUP2.Name = "B_SETUP2";
            B_SETUP2.Size = new System.Drawing.Size(61, 23);
            B_SETUP2.TabIndex = 152;
            B_SETUP2.Tag = "SEC";
            B_SETUP2.Text = "Setup";
            toolTip1.SetToolTip(B_SETUP2, "Select HF-AUTO SETUP Mode");
            toolTip2.SetToolTip(B_SETUP2, "ComboBox Contains Setup Options");
            B_SETUP2.UseVisualStyleBackColor = true;
            B_SETUP2.Click += new System.EventHandler(B_SETUP_Click);
            // 
            // L_ANTENNA_SELECTION_OPTIONS
            // 
            L_ANTENNA_SELECTION_OPTIONS.AutoSize = true;
            L_ANTENNA_SELECTION_OPTIONS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_ANTENNA_SELECTION_OPTIONS.Location = new System.Drawing.Point(361, 348);
            L_ANTENNA_SELECTION_OPTIONS.Name = "L_ANTENNA_SELECTION_OPTIONS";
            L_ANTENNA_SELECTION_OPTIONS.Size = new System.Drawing.Size(196, 13);
            L_ANTENNA_SELECTION_OPTIONS.TabIndex = 153;
            L_ANTENNA_SELECTION_OPTIONS.Tag = "SEC";
            L_ANTENNA_SELECTION_OPTIONS.Text = "ANTENNA SELECTION METHOD";
            toolTip1.SetToolTip(L_ANTENNA_SELECTION_OPTIONS, "Antenna Selection Options");
            // 
            // B_SWR
            // 
            B_SWR.Location = new System.Drawing.Point(361, 1);
            B_SWR.Name = "B_SWR";
            B_SWR.Size = new System.Drawing.Size(82, 24);
            B_SWR.TabIndex = 154;
            B_SWR.Tag = "PRI";
            B_SWR.Text = "SWR Chart";
            toolTip1.SetToolTip(B_SWR, "Activate / Deactivate SWR Charting Mode");
            toolTip2.SetToolTip(B_SWR, "When SWR Charting Mode is active:\r\nAntenna Name, Frequency KHz, and SWR data points are recorded\r\nin the SWR Chart Log\r\nWhich is named after the Antenna and Date Time Stamp\r\n");
            B_SWR.UseVisualStyleBackColor = true;
            B_SWR.Click += new System.EventHandler(B_SWR_Click);
            // 
            // B_CLEAR_ALL
            // 
            B_CLEAR_ALL.Location = new System.Drawing.Point(206, 234);
            B_CLEAR_ALL.Name = "B_CLEAR_ALL";
            B_CLEAR_ALL.Size = new System.Drawing.Size(75, 23);
            B_CLEAR_ALL.TabIndex = 157;
            B_CLEAR_ALL.Tag = "PRI";
            B_CLEAR_ALL.Text = "Clear ALL";
            toolTip1.SetToolTip(B_CLEAR_ALL, "CLEAR CheckBoxes for ALL Antennas\r\nALL Antennas Become INACTIVE");
            B_CLEAR_ALL.UseVisualStyleBackColor = true;
            B_CLEAR_ALL.Visible = false;
            B_CLEAR_ALL.Click += new System.EventHandler(B_CLEAR_ALL_Click);
            // 
            // B_SET_ALL
            // 
            B_SET_ALL.Location = new System.Drawing.Point(206, 257);
            B_SET_ALL.Name = "B_SET_ALL";
            B_SET_ALL.Size = new System.Drawing.Size(75, 23);
            B_SET_ALL.TabIndex = 158;
            B_SET_ALL.Tag = "PRI";
            B_SET_ALL.Text = "Set ALL";
            toolTip1.SetToolTip(B_SET_ALL, "SET CheckBoxes for ALL Antennas\r\nALL Antennas Become ACTIVE");
            B_SET_ALL.UseVisualStyleBackColor = true;
            B_SET_ALL.Visible = false;
            B_SET_ALL.Click += new System.EventHandler(B_SET_ALL_Click);
            // 
            // B_SAVE_ALL
            // 
            B_SAVE_ALL.Location = new System.Drawing.Point(206, 280);
            B_SAVE_ALL.Name = "B_SAVE_ALL";
            B_SAVE_ALL.Size = new System.Drawing.Size(75, 23);
            B_SAVE_ALL.TabIndex = 159;
            B_SAVE_ALL.Tag = "PRI";
            B_SAVE_ALL.Text = "Save ALL";
            toolTip1.SetToolTip(B_SAVE_ALL, "SAVE Active / Inactive Status \r\nof ALL Antennas to Configuration File");
            B_SAVE_ALL.UseVisualStyleBackColor = true;
            B_SAVE_ALL.Visible = false;
            B_SAVE_ALL.Click += new System.EventHandler(B_SAVE_ALL_Click);
            // 
            // TW_CAT_Timeout
            // 
            TW_CAT_Timeout.Location = new System.Drawing.Point(531, 117);
            TW_CAT_Timeout.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            TW_CAT_Timeout.Name = "TW_CAT_Timeout";
            TW_CAT_Timeout.Size = new System.Drawing.Size(55, 20);
            TW_CAT_Timeout.TabIndex = 169;
            TW_CAT_Timeout.Tag = "PRI";
            toolTip2.SetToolTip(TW_CAT_Timeout, "Value of 0 \r\nCAT Timeout Disabled\r\n");
            toolTip1.SetToolTip(TW_CAT_Timeout, "CAT Timeout (sec)\r\nDouble Click to Toggle\r\nBetween MAX and MIN Limits");
            TW_CAT_Timeout.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            TW_CAT_Timeout.ValueChanged += new System.EventHandler(TW_CAT_Timeout_ValueChanged);
            TW_CAT_Timeout.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(TW_MouseDoubleClick);
            // 
            // L_Setup_SWR_or_TX
            // 
            L_Setup_SWR_or_TX.AutoSize = true;
            L_Setup_SWR_or_TX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            L_Setup_SWR_or_TX.Location = new System.Drawing.Point(26, 606);
            L_Setup_SWR_or_TX.Name = "L_Setup_SWR_or_TX";
            L_Setup_SWR_or_TX.Size = new System.Drawing.Size(87, 13);
            L_Setup_SWR_or_TX.TabIndex = 173;
            L_Setup_SWR_or_TX.Tag = "DET";
            L_Setup_SWR_or_TX.Text = "DISPLAY XXX";
            toolTip1.SetToolTip(L_Setup_SWR_or_TX, "HF-AUTO Operating Mode Used on Power Up");
            toolTip2.SetToolTip(L_Setup_SWR_or_TX, "BYPASS, AUTO, MANUAL");
            // 
            // CK_DEV_INFO
            // 
            CK_DEV_INFO.AutoSize = true;
            CK_DEV_INFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            CK_DEV_INFO.Location = new System.Drawing.Point(361, 238);
            CK_DEV_INFO.Name = "CK_DEV_INFO";
            CK_DEV_INFO.Size = new System.Drawing.Size(84, 17);
            CK_DEV_INFO.TabIndex = 174;
            CK_DEV_INFO.Tag = "PRI";
            CK_DEV_INFO.Text = "DEV INFO";
            toolTip1.SetToolTip(CK_DEV_INFO, "Show Development Information");
            toolTip2.SetToolTip(CK_DEV_INFO, "Use Larger SIZE\r\nDEV INFO is Shown to RIGHT");
            CK_DEV_INFO.UseVisualStyleBackColor = true;
            CK_DEV_INFO.CheckedChanged += new System.EventHandler(CK_DEV_INFO_CheckedChanged);
            // 
            // L_AUTO_ANT_SELECTION
            // 
            L_AUTO_ANT_SELECTION.AutoSize = true;
            L_AUTO_ANT_SELECTION.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            L_AUTO_ANT_SELECTION.Location = new System.Drawing.Point(422, 615);
            L_AUTO_ANT_SELECTION.Name = "L_AUTO_ANT_SELECTION";
            L_AUTO_ANT_SELECTION.Size = new System.Drawing.Size(106, 17);
            L_AUTO_ANT_SELECTION.TabIndex = 175;
            L_AUTO_ANT_SELECTION.Tag = "DET";
            L_AUTO_ANT_SELECTION.Text = "Auto Antenna";
            toolTip1.SetToolTip(L_AUTO_ANT_SELECTION, "Capacitor Status");
            // 
            // L_160
            // 
            L_160.AutoSize = true;
            L_160.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_160.Location = new System.Drawing.Point(422, 634);
            L_160.Name = "L_160";
            L_160.Size = new System.Drawing.Size(68, 13);
            L_160.TabIndex = 176;
            L_160.Tag = "DET";
            L_160.Text = "160m=xxxx";
            toolTip1.SetToolTip(L_160, "160m Auto Antenna Port");
            // 
            // L_80
            // 
            L_80.AutoSize = true;
            L_80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_80.Location = new System.Drawing.Point(430, 650);
            L_80.Name = "L_80";
            L_80.Size = new System.Drawing.Size(61, 13);
            L_80.TabIndex = 177;
            L_80.Tag = "DET";
            L_80.Text = "80m=xxxx";
            toolTip1.SetToolTip(L_80, "80m Auto Antenna Port");
            // 
            // L_60
            // 
            L_60.AutoSize = true;
            L_60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_60.Location = new System.Drawing.Point(430, 666);
            L_60.Name = "L_60";
            L_60.Size = new System.Drawing.Size(61, 13);
            L_60.TabIndex = 178;
            L_60.Tag = "DET";
            L_60.Text = "60m=xxxx";
            toolTip1.SetToolTip(L_60, "60m Auto Antenna Port");
            // 
            // L_40
            // 
            L_40.AutoSize = true;
            L_40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_40.Location = new System.Drawing.Point(430, 683);
            L_40.Name = "L_40";
            L_40.Size = new System.Drawing.Size(61, 13);
            L_40.TabIndex = 179;
            L_40.Tag = "DET";
            L_40.Text = "40m=xxxx";
            toolTip1.SetToolTip(L_40, "40m Auto Antenna Port");
            // 
            // L_30
            // 
            L_30.AutoSize = true;
            L_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_30.Location = new System.Drawing.Point(430, 698);
            L_30.Name = "L_30";
            L_30.Size = new System.Drawing.Size(61, 13);
            L_30.TabIndex = 180;
            L_30.Tag = "DET";
            L_30.Text = "30m=xxxx";
            toolTip1.SetToolTip(L_30, "30m Auto Antenna Port");
            // 
            // L_20
            // 
            L_20.AutoSize = true;
            L_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_20.Location = new System.Drawing.Point(430, 714);
            L_20.Name = "L_20";
            L_20.Size = new System.Drawing.Size(61, 13);
            L_20.TabIndex = 181;
            L_20.Tag = "DET";
            L_20.Text = "20m=xxxx";
            toolTip1.SetToolTip(L_20, "20m Auto Antenna Port");
            // 
            // L_6
            // 
            L_6.AutoSize = true;
            L_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_6.Location = new System.Drawing.Point(518, 714);
            L_6.Name = "L_6";
            L_6.Size = new System.Drawing.Size(54, 13);
            L_6.TabIndex = 186;
            L_6.Tag = "DET";
            L_6.Text = "6m=xxxx";
            toolTip1.SetToolTip(L_6, "6m Auto Antenna Port");
            // 
            // L_10
            // 
            L_10.AutoSize = true;
            L_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_10.Location = new System.Drawing.Point(510, 698);
            L_10.Name = "L_10";
            L_10.Size = new System.Drawing.Size(61, 13);
            L_10.TabIndex = 185;
            L_10.Tag = "DET";
            L_10.Text = "10m=xxxx";
            toolTip1.SetToolTip(L_10, "10m Auto Antenna Port");
            // 
            // L_12
            // 
            L_12.AutoSize = true;
            L_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_12.Location = new System.Drawing.Point(510, 683);
            L_12.Name = "L_12";
            L_12.Size = new System.Drawing.Size(61, 13);
            L_12.TabIndex = 184;
            L_12.Tag = "DET";
            L_12.Text = "12m=xxxx";
            toolTip1.SetToolTip(L_12, "12m Auto Antenna Port");
            // 
            // L_15
            // 
            L_15.AutoSize = true;
            L_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_15.Location = new System.Drawing.Point(510, 666);
            L_15.Name = "L_15";
            L_15.Size = new System.Drawing.Size(61, 13);
            L_15.TabIndex = 183;
            L_15.Tag = "DET";
            L_15.Text = "15m=xxxx";
            toolTip1.SetToolTip(L_15, "15m Auto Antenna Port");
            // 
            // L_17
            // 
            L_17.AutoSize = true;
            L_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_17.Location = new System.Drawing.Point(510, 650);
            L_17.Name = "L_17";
            L_17.Size = new System.Drawing.Size(61, 13);
            L_17.TabIndex = 182;
            L_17.Tag = "DET";
            L_17.Text = "17m=xxxx";
            toolTip1.SetToolTip(L_17, "17m Auto Antenna Port");
            // 
            // CB_Weather
            // 
            CB_Weather.FormattingEnabled = true;
            CB_Weather.Location = new System.Drawing.Point(288, 362);
            CB_Weather.Name = "CB_Weather";
            CB_Weather.Size = new System.Drawing.Size(74, 21);
            CB_Weather.TabIndex = 160;
            CB_Weather.Tag = "SEC";
            toolTip1.SetToolTip(CB_Weather, "LIst of Weather Conditions");
            CB_Weather.SelectedIndexChanged += new System.EventHandler(CB_Weather_SelectedIndexChanged);
            // 
            // L_Weather
            // 
            L_Weather.AutoSize = true;
            L_Weather.Location = new System.Drawing.Point(288, 348);
            L_Weather.Name = "L_Weather";
            L_Weather.Size = new System.Drawing.Size(59, 13);
            L_Weather.TabIndex = 161;
            L_Weather.Tag = "SEC";
            L_Weather.Text = "Weather:";
            toolTip1.SetToolTip(L_Weather, "Weather Conditions");
            // 
            // L_Event_Status
            // 
            L_Event_Status.AutoSize = true;
            L_Event_Status.Location = new System.Drawing.Point(528, 215);
            L_Event_Status.Name = "L_Event_Status";
            L_Event_Status.Size = new System.Drawing.Size(43, 13);
            L_Event_Status.TabIndex = 163;
            L_Event_Status.Tag = "SEC";
            L_Event_Status.Text = "Status";
            toolTip1.SetToolTip(L_Event_Status, "ATU Status Change Event");
            // 
            // L_Event_Control
            // 
            L_Event_Control.AutoSize = true;
            L_Event_Control.Location = new System.Drawing.Point(528, 202);
            L_Event_Control.Name = "L_Event_Control";
            L_Event_Control.Size = new System.Drawing.Size(47, 13);
            L_Event_Control.TabIndex = 164;
            L_Event_Control.Tag = "SEC";
            L_Event_Control.Text = "Control";
            toolTip1.SetToolTip(L_Event_Control, "GUI Control Change Event");
            // 
            // L_Event_Frequency
            // 
            L_Event_Frequency.AutoSize = true;
            L_Event_Frequency.Location = new System.Drawing.Point(528, 189);
            L_Event_Frequency.Name = "L_Event_Frequency";
            L_Event_Frequency.Size = new System.Drawing.Size(66, 13);
            L_Event_Frequency.TabIndex = 165;
            L_Event_Frequency.Tag = "SEC";
            L_Event_Frequency.Text = "Frequency";
            toolTip1.SetToolTip(L_Event_Frequency, "Frequency Change Event");
            // 
            // L_Event_AntennaDisplay
            // 
            L_Event_AntennaDisplay.AutoSize = true;
            L_Event_AntennaDisplay.Location = new System.Drawing.Point(528, 228);
            L_Event_AntennaDisplay.Name = "L_Event_AntennaDisplay";
            L_Event_AntennaDisplay.Size = new System.Drawing.Size(54, 13);
            L_Event_AntennaDisplay.TabIndex = 167;
            L_Event_AntennaDisplay.Tag = "SEC";
            L_Event_AntennaDisplay.Text = "Antenna";
            toolTip1.SetToolTip(L_Event_AntennaDisplay, "Antenna Display Method Change Event");
            // 
            // L_Moving_Frequency
            // 
            L_Moving_Frequency.AutoSize = true;
            L_Moving_Frequency.Location = new System.Drawing.Point(472, 215);
            L_Moving_Frequency.Name = "L_Moving_Frequency";
            L_Moving_Frequency.Size = new System.Drawing.Size(44, 13);
            L_Moving_Frequency.TabIndex = 168;
            L_Moving_Frequency.Tag = "SEC";
            L_Moving_Frequency.Text = "F Stop";
            toolTip1.SetToolTip(L_Moving_Frequency, "Move Frequency Status:\r\nGREEN / MOVE\r\nNORMAL / STOP\r\nRED / WAIT");
            toolTip2.SetToolTip(L_Moving_Frequency, "Used With Internal Memroy");
            // 
            // L_Heading_Status
            // 
            L_Heading_Status.AutoSize = true;
            L_Heading_Status.Location = new System.Drawing.Point(460, 175);
            L_Heading_Status.Name = "L_Heading_Status";
            L_Heading_Status.Size = new System.Drawing.Size(60, 13);
            L_Heading_Status.TabIndex = 172;
            L_Heading_Status.Tag = "SEC";
            L_Heading_Status.Text = "STATUS:";
            toolTip1.SetToolTip(L_Heading_Status, "Current Statuses");
            // 
            // L_Moving_Inductor
            // 
            L_Moving_Inductor.AutoSize = true;
            L_Moving_Inductor.Location = new System.Drawing.Point(472, 241);
            L_Moving_Inductor.Name = "L_Moving_Inductor";
            L_Moving_Inductor.Size = new System.Drawing.Size(44, 13);
            L_Moving_Inductor.TabIndex = 187;
            L_Moving_Inductor.Tag = "SEC";
            L_Moving_Inductor.Text = "L Stop";
            toolTip1.SetToolTip(L_Moving_Inductor, "Move Inductor Status:\r\nGREEN / MOVE\r\nNORMAL / STOP\r\nRED / WAIT");
            toolTip2.SetToolTip(L_Moving_Inductor, "Used With External Memory");
            // 
            // L_Moving_Capacitor
            // 
            L_Moving_Capacitor.AutoSize = true;
            L_Moving_Capacitor.Location = new System.Drawing.Point(472, 228);
            L_Moving_Capacitor.Name = "L_Moving_Capacitor";
            L_Moving_Capacitor.Size = new System.Drawing.Size(45, 13);
            L_Moving_Capacitor.TabIndex = 188;
            L_Moving_Capacitor.Tag = "SEC";
            L_Moving_Capacitor.Text = "C Stop";
            toolTip1.SetToolTip(L_Moving_Capacitor, "Move Capacitor Status:\r\nGREEN / MOVE\r\nNORMAL / STOP\r\nRED / WAIT");
            toolTip2.SetToolTip(L_Moving_Capacitor, "Used With External Memory");
            // 
            // L_Heading_Event
            // 
            L_Heading_Event.AutoSize = true;
            L_Heading_Event.Location = new System.Drawing.Point(526, 175);
            L_Heading_Event.Name = "L_Heading_Event";
            L_Heading_Event.Size = new System.Drawing.Size(52, 13);
            L_Heading_Event.TabIndex = 189;
            L_Heading_Event.Tag = "SEC";
            L_Heading_Event.Text = "EVENT:";
            toolTip1.SetToolTip(L_Heading_Event, "Pending Events");
            // 
            // L_Status_RCS
            // 
            L_Status_RCS.AutoSize = true;
            L_Status_RCS.Location = new System.Drawing.Point(472, 202);
            L_Status_RCS.Name = "L_Status_RCS";
            L_Status_RCS.Size = new System.Drawing.Size(32, 13);
            L_Status_RCS.TabIndex = 190;
            L_Status_RCS.Tag = "SEC";
            L_Status_RCS.Text = "RCS";
            toolTip1.SetToolTip(L_Status_RCS, "RCS Antenna Switch Software Available:\r\nGREEN = YES\r\nRED = NO");
            // 
            // L_Status_ATU
            // 
            L_Status_ATU.AutoSize = true;
            L_Status_ATU.Location = new System.Drawing.Point(472, 189);
            L_Status_ATU.Name = "L_Status_ATU";
            L_Status_ATU.Size = new System.Drawing.Size(32, 13);
            L_Status_ATU.TabIndex = 191;
            L_Status_ATU.Tag = "SEC";
            L_Status_ATU.Text = "ATU";
            toolTip1.SetToolTip(L_Status_ATU, "HF-AUTO ATU Available:\r\nGREEN = YES\r\nRED = NO");
            // 
            // L_Event_Autotune_Done
            // 
            L_Event_Autotune_Done.AutoSize = true;
            L_Event_Autotune_Done.Location = new System.Drawing.Point(528, 241);
            L_Event_Autotune_Done.Name = "L_Event_Autotune_Done";
            L_Event_Autotune_Done.Size = new System.Drawing.Size(62, 13);
            L_Event_Autotune_Done.TabIndex = 193;
            L_Event_Autotune_Done.Tag = "SEC";
            L_Event_Autotune_Done.Text = "AutoTune";
            toolTip1.SetToolTip(L_Event_Autotune_Done, "Autotune Complete Event");
            // 
            // L_TuningSolution
            // 
            L_TuningSolution.AutoSize = true;
            L_TuningSolution.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_TuningSolution.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            L_TuningSolution.Location = new System.Drawing.Point(6, 439);
            L_TuningSolution.Name = "L_TuningSolution";
            L_TuningSolution.Size = new System.Drawing.Size(81, 15);
            L_TuningSolution.TabIndex = 194;
            L_TuningSolution.Tag = "SEC";
            L_TuningSolution.Text = "Tuning Solution";
            toolTip1.SetToolTip(L_TuningSolution, "Calculated Tuning Solution\r\nUsing Two Adjacent Tuning Solutions\r\nStored in External Memory");
            // 
            // L_BandItem
            // 
            L_BandItem.AutoSize = true;
            L_BandItem.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_BandItem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            L_BandItem.Location = new System.Drawing.Point(6, 454);
            L_BandItem.Name = "L_BandItem";
            L_BandItem.Size = new System.Drawing.Size(54, 15);
            L_BandItem.TabIndex = 195;
            L_BandItem.Tag = "SEC";
            L_BandItem.Text = "Band Item";
            toolTip1.SetToolTip(L_BandItem, "Currently Active [Bands] Item");
            // 
            // CK_ALWAYS_ON_TOP
            // 
            CK_ALWAYS_ON_TOP.AutoSize = true;
            CK_ALWAYS_ON_TOP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            CK_ALWAYS_ON_TOP.Location = new System.Drawing.Point(361, 222);
            CK_ALWAYS_ON_TOP.Name = "CK_ALWAYS_ON_TOP";
            CK_ALWAYS_ON_TOP.Size = new System.Drawing.Size(106, 17);
            CK_ALWAYS_ON_TOP.TabIndex = 196;
            CK_ALWAYS_ON_TOP.Tag = "PRI";
            CK_ALWAYS_ON_TOP.Text = "ALWAYS TOP";
            toolTip1.SetToolTip(CK_ALWAYS_ON_TOP, "Enable / Disable ALWAYS ON TOP");
            toolTip2.SetToolTip(CK_ALWAYS_ON_TOP, "Always On Top means\r\nThe GUI Window will not be covered up\r\nby other windows on the screen.");
            CK_ALWAYS_ON_TOP.UseVisualStyleBackColor = true;
            CK_ALWAYS_ON_TOP.CheckedChanged += new System.EventHandler(CK_ALWAYS_ON_TOP_CheckedChanged);
            // 
            // B_CAT_CTRL
            // 
            B_CAT_CTRL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            B_CAT_CTRL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            B_CAT_CTRL.Location = new System.Drawing.Point(206, 26);
            B_CAT_CTRL.Name = "B_CAT_CTRL";
            B_CAT_CTRL.Size = new System.Drawing.Size(29, 25);
            B_CAT_CTRL.TabIndex = 197;
            B_CAT_CTRL.Tag = "PRI";
            B_CAT_CTRL.Text = "C";
            toolTip1.SetToolTip(B_CAT_CTRL, "Toggle CAT Control ON/OFF");
            B_CAT_CTRL.UseVisualStyleBackColor = true;
            B_CAT_CTRL.Click += new System.EventHandler(B_CAT_CTRL_Click);
            // 
            // L_PWR_Average
            // 
            L_PWR_Average.AutoSize = true;
            L_PWR_Average.BackColor = System.Drawing.SystemColors.Control;
            L_PWR_Average.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_PWR_Average.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            L_PWR_Average.Location = new System.Drawing.Point(154, 288);
            L_PWR_Average.Name = "L_PWR_Average";
            L_PWR_Average.Size = new System.Drawing.Size(110, 22);
            L_PWR_Average.TabIndex = 200;
            L_PWR_Average.Tag = "SEC";
            L_PWR_Average.Text = "Pavg=N,NNN";
            toolTip1.SetToolTip(L_PWR_Average, "Average Calculated Power Reading, Watts");
            toolTip2.SetToolTip(L_PWR_Average, "Only Updates Average if Power > 0");
            // 
            // L_SWR_Average
            // 
            L_SWR_Average.AutoSize = true;
            L_SWR_Average.BackColor = System.Drawing.SystemColors.Control;
            L_SWR_Average.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_SWR_Average.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            L_SWR_Average.Location = new System.Drawing.Point(259, 288);
            L_SWR_Average.Name = "L_SWR_Average";
            L_SWR_Average.Size = new System.Drawing.Size(100, 22);
            L_SWR_Average.TabIndex = 201;
            L_SWR_Average.Tag = "SEC";
            L_SWR_Average.Text = "Savg=N.NN";
            toolTip1.SetToolTip(L_SWR_Average, "Average SWR Reading\r\n");
            toolTip2.SetToolTip(L_SWR_Average, "Persistent or NOT Depending on\r\nHF-AUTO Setup Option: \r\nLast SWR Display ON or OFF");
            // 
            // TW_Average_Time_Constant
            // 
            TW_Average_Time_Constant.Location = new System.Drawing.Point(531, 155);
            TW_Average_Time_Constant.Name = "TW_Average_Time_Constant";
            TW_Average_Time_Constant.Size = new System.Drawing.Size(55, 20);
            TW_Average_Time_Constant.TabIndex = 202;
            TW_Average_Time_Constant.Tag = "PRI";
            toolTip2.SetToolTip(TW_Average_Time_Constant, "AVG(new) = (AVG * AVG_TC + ITEM) / (1 + AVG_TC)");
            toolTip1.SetToolTip(TW_Average_Time_Constant, "Averaging Time Constant\r\nDouble Click to Toggle\r\nBetween MAX and MIN Limits");
            TW_Average_Time_Constant.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            TW_Average_Time_Constant.ValueChanged += new System.EventHandler(TW_Average_Time_Constant_ValueChanged);
            TW_Average_Time_Constant.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(TW_MouseDoubleClick);
            // 
            // L_SWR_TuneLevel
            // 
            L_SWR_TuneLevel.AutoSize = true;
            L_SWR_TuneLevel.BackColor = System.Drawing.SystemColors.ButtonFace;
            L_SWR_TuneLevel.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_SWR_TuneLevel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            L_SWR_TuneLevel.Location = new System.Drawing.Point(259, 269);
            L_SWR_TuneLevel.Name = "L_SWR_TuneLevel";
            L_SWR_TuneLevel.Size = new System.Drawing.Size(100, 22);
            L_SWR_TuneLevel.TabIndex = 204;
            L_SWR_TuneLevel.Tag = "SEC";
            L_SWR_TuneLevel.Text = "Stun=N.NN";
            toolTip1.SetToolTip(L_SWR_TuneLevel, "HF-AUTO Setup Option\r\nAuto Tuning SWR Level");
            toolTip2.SetToolTip(L_SWR_TuneLevel, "Persistent or NOT Depending on\r\nHF-AUTO Setup: Last SWR Display ON or OFF");
            // 
            // L_SWR_WarningLevel
            // 
            L_SWR_WarningLevel.AutoSize = true;
            L_SWR_WarningLevel.BackColor = System.Drawing.SystemColors.ButtonFace;
            L_SWR_WarningLevel.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_SWR_WarningLevel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            L_SWR_WarningLevel.Location = new System.Drawing.Point(259, 250);
            L_SWR_WarningLevel.Name = "L_SWR_WarningLevel";
            L_SWR_WarningLevel.Size = new System.Drawing.Size(100, 22);
            L_SWR_WarningLevel.TabIndex = 205;
            L_SWR_WarningLevel.Tag = "SEC";
            L_SWR_WarningLevel.Text = "Swrn=N.NN";
            toolTip1.SetToolTip(L_SWR_WarningLevel, "SWR Warn Level\r\nSet by SWR Warn ThumbWheel");
            toolTip2.SetToolTip(L_SWR_WarningLevel, "SWR Field Turns\r\nWhite on Green Normally\r\nRed on Yellow if SWR > SWR Tuning Level\r\nWhite on Red if SWR > SWR Warning Level");
            // 
            // TW_CAT_Delay
            // 
            TW_CAT_Delay.DecimalPlaces = 1;
            TW_CAT_Delay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            TW_CAT_Delay.Location = new System.Drawing.Point(531, 136);
            TW_CAT_Delay.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            TW_CAT_Delay.Name = "TW_CAT_Delay";
            TW_CAT_Delay.Size = new System.Drawing.Size(55, 20);
            TW_CAT_Delay.TabIndex = 206;
            TW_CAT_Delay.Tag = "PRI";
            toolTip2.SetToolTip(TW_CAT_Delay, "Use When Immediate CAT Move \r\nis Distracting\r\nSuch as S&P Contesting\r\nGeneral Listening");
            toolTip1.SetToolTip(TW_CAT_Delay, "CAT Delay (sec)\r\nCAT Move is Delayed for S&P Tuning\r\nDouble Click to Toggle\r\nBetween MAX and MIN Limits");
            TW_CAT_Delay.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            TW_CAT_Delay.ValueChanged += new System.EventHandler(TW_CAT_Delay_ValueChanged);
            TW_CAT_Delay.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(TW_MouseDoubleClick);
            // 
            // G_Radio
            // 
            G_Radio.Controls.Add(RB_Radio_4);
            G_Radio.Controls.Add(RB_Radio_3);
            G_Radio.Controls.Add(RB_Radio_ALL);
            G_Radio.Controls.Add(RB_Radio_Active);
            G_Radio.Controls.Add(RB_Radio_Focus);
            G_Radio.Controls.Add(RB_Radio_2);
            G_Radio.Controls.Add(RB_Radio_1);
            G_Radio.Location = new System.Drawing.Point(511, 360);
            G_Radio.Name = "G_Radio";
            G_Radio.Size = new System.Drawing.Size(78, 91);
            G_Radio.TabIndex = 208;
            G_Radio.TabStop = false;
            G_Radio.Tag = "SEC";
            G_Radio.Text = "Radio:";
            toolTip1.SetToolTip(G_Radio, "Select N1MM Radio for CAT");
            // 
            // RB_Radio_4
            // 
            RB_Radio_4.AutoSize = true;
            RB_Radio_4.Location = new System.Drawing.Point(39, 26);
            RB_Radio_4.Name = "RB_Radio_4";
            RB_Radio_4.Size = new System.Drawing.Size(32, 17);
            RB_Radio_4.TabIndex = 6;
            RB_Radio_4.TabStop = true;
            RB_Radio_4.Tag = "SEC";
            RB_Radio_4.Text = "4";
            toolTip1.SetToolTip(RB_Radio_4, "Always Select Radio 4");
            RB_Radio_4.UseVisualStyleBackColor = true;
            RB_Radio_4.CheckedChanged += new System.EventHandler(RB_Radio_4_CheckedChanged);
            // 
            // RB_Radio_3
            // 
            RB_Radio_3.AutoSize = true;
            RB_Radio_3.Location = new System.Drawing.Point(39, 11);
            RB_Radio_3.Name = "RB_Radio_3";
            RB_Radio_3.Size = new System.Drawing.Size(32, 17);
            RB_Radio_3.TabIndex = 5;
            RB_Radio_3.TabStop = true;
            RB_Radio_3.Tag = "SEC";
            RB_Radio_3.Text = "3";
            toolTip1.SetToolTip(RB_Radio_3, "Always Select Radio 3");
            RB_Radio_3.UseVisualStyleBackColor = true;
            RB_Radio_3.CheckedChanged += new System.EventHandler(RB_Radio_3_CheckedChanged);
            // 
            // RB_Radio_ALL
            // 
            RB_Radio_ALL.AutoSize = true;
            RB_Radio_ALL.Location = new System.Drawing.Point(5, 72);
            RB_Radio_ALL.Name = "RB_Radio_ALL";
            RB_Radio_ALL.Size = new System.Drawing.Size(47, 17);
            RB_Radio_ALL.TabIndex = 4;
            RB_Radio_ALL.TabStop = true;
            RB_Radio_ALL.Tag = "SEC";
            RB_Radio_ALL.Text = "ALL";
            toolTip1.SetToolTip(RB_Radio_ALL, "Select ALL Radios");
            RB_Radio_ALL.UseVisualStyleBackColor = true;
            RB_Radio_ALL.CheckedChanged += new System.EventHandler(RB_Radio_ALL_CheckedChanged);
            // 
            // RB_Radio_Active
            // 
            RB_Radio_Active.AutoSize = true;
            RB_Radio_Active.Location = new System.Drawing.Point(5, 56);
            RB_Radio_Active.Name = "RB_Radio_Active";
            RB_Radio_Active.Size = new System.Drawing.Size(61, 17);
            RB_Radio_Active.TabIndex = 3;
            RB_Radio_Active.TabStop = true;
            RB_Radio_Active.Tag = "SEC";
            RB_Radio_Active.Text = "Active";
            toolTip1.SetToolTip(RB_Radio_Active, "Select Active Radio");
            RB_Radio_Active.UseVisualStyleBackColor = true;
            RB_Radio_Active.CheckedChanged += new System.EventHandler(RB_Radio_Active_CheckedChanged);
            // 
            // RB_Radio_Focus
            // 
            RB_Radio_Focus.AutoSize = true;
            RB_Radio_Focus.Location = new System.Drawing.Point(5, 41);
            RB_Radio_Focus.Name = "RB_Radio_Focus";
            RB_Radio_Focus.Size = new System.Drawing.Size(59, 17);
            RB_Radio_Focus.TabIndex = 2;
            RB_Radio_Focus.TabStop = true;
            RB_Radio_Focus.Text = "Focus";
            toolTip1.SetToolTip(RB_Radio_Focus, "Select Radio with Focus");
            RB_Radio_Focus.UseVisualStyleBackColor = true;
            RB_Radio_Focus.CheckedChanged += new System.EventHandler(RB_Radio_Focus_CheckedChanged);
            // 
            // RB_Radio_2
            // 
            RB_Radio_2.AutoSize = true;
            RB_Radio_2.Location = new System.Drawing.Point(5, 26);
            RB_Radio_2.Name = "RB_Radio_2";
            RB_Radio_2.Size = new System.Drawing.Size(32, 17);
            RB_Radio_2.TabIndex = 2;
            RB_Radio_2.TabStop = true;
            RB_Radio_2.Tag = "SEC";
            RB_Radio_2.Text = "2";
            toolTip1.SetToolTip(RB_Radio_2, "Always Select Radio 2");
            RB_Radio_2.UseVisualStyleBackColor = true;
            RB_Radio_2.CheckedChanged += new System.EventHandler(RB_Radio_2_CheckedChanged);
            // 
            // RB_Radio_1
            // 
            RB_Radio_1.AutoSize = true;
            RB_Radio_1.Location = new System.Drawing.Point(5, 11);
            RB_Radio_1.Name = "RB_Radio_1";
            RB_Radio_1.Size = new System.Drawing.Size(32, 17);
            RB_Radio_1.TabIndex = 0;
            RB_Radio_1.TabStop = true;
            RB_Radio_1.Tag = "SEC";
            RB_Radio_1.Text = "1";
            toolTip1.SetToolTip(RB_Radio_1, "Always Select Radio 1");
            RB_Radio_1.UseVisualStyleBackColor = true;
            RB_Radio_1.CheckedChanged += new System.EventHandler(RB_Radio_1_CheckedChanged);
            // 
            // TW_AUTO_SWR_TUNING_LIMIT
            // 
            TW_AUTO_SWR_TUNING_LIMIT.BackColor = System.Drawing.SystemColors.Window;
            TW_AUTO_SWR_TUNING_LIMIT.DecimalPlaces = 2;
            TW_AUTO_SWR_TUNING_LIMIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TW_AUTO_SWR_TUNING_LIMIT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            TW_AUTO_SWR_TUNING_LIMIT.Location = new System.Drawing.Point(531, 3);
            TW_AUTO_SWR_TUNING_LIMIT.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            TW_AUTO_SWR_TUNING_LIMIT.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            TW_AUTO_SWR_TUNING_LIMIT.Name = "TW_AUTO_SWR_TUNING_LIMIT";
            TW_AUTO_SWR_TUNING_LIMIT.ReadOnly = true;
            TW_AUTO_SWR_TUNING_LIMIT.Size = new System.Drawing.Size(55, 20);
            TW_AUTO_SWR_TUNING_LIMIT.TabIndex = 209;
            TW_AUTO_SWR_TUNING_LIMIT.Tag = "PRI";
            toolTip2.SetToolTip(TW_AUTO_SWR_TUNING_LIMIT, "Adjust Tuning Cycle terminates when SWR is  below this limit");
            toolTip1.SetToolTip(TW_AUTO_SWR_TUNING_LIMIT, "SWR Tuning Limit \r\nfor AUTO SWR");
            TW_AUTO_SWR_TUNING_LIMIT.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            TW_AUTO_SWR_TUNING_LIMIT.ValueChanged += new System.EventHandler(TW_AUTO_SWR_TUNING_LIMIT_ValueChanged);
            // 
            // CK_AUTO_SYNC
            // 
            CK_AUTO_SYNC.AutoSize = true;
            CK_AUTO_SYNC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            CK_AUTO_SYNC.Location = new System.Drawing.Point(361, 174);
            CK_AUTO_SYNC.Name = "CK_AUTO_SYNC";
            CK_AUTO_SYNC.Size = new System.Drawing.Size(97, 17);
            CK_AUTO_SYNC.TabIndex = 211;
            CK_AUTO_SYNC.Tag = "PRI";
            CK_AUTO_SYNC.Text = "AUTO SYNC";
            toolTip1.SetToolTip(CK_AUTO_SYNC, "Continuously Verify L/C Position\r\nIn CAT CTRL Mode\r\nUsing EXT MEM\r\nUpdate L/C if They Drift\r\n");
            toolTip2.SetToolTip(CK_AUTO_SYNC, "L/C Posiitions are not completely stable\r\nafter being commanded to a position.\r\nSoftware performs assurance that firmware does not.\r\n");
            CK_AUTO_SYNC.UseVisualStyleBackColor = true;
            CK_AUTO_SYNC.CheckedChanged += new System.EventHandler(CK_AUTO_SYNC_CheckedChanged);
            // 
            // L_COMM_STATUS
            // 
            L_COMM_STATUS.AutoSize = true;
            L_COMM_STATUS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            L_COMM_STATUS.Location = new System.Drawing.Point(0, 183);
            L_COMM_STATUS.Name = "L_COMM_STATUS";
            L_COMM_STATUS.Size = new System.Drawing.Size(73, 13);
            L_COMM_STATUS.TabIndex = 199;
            L_COMM_STATUS.Text = "COMM Status";
            toolTip1.SetToolTip(L_COMM_STATUS, "Status of HFAUTO Response Messages");
            toolTip2.SetToolTip(L_COMM_STATUS, "W Message is Routine Broadcast\r\nY Message is by Request Only");
            // 
            // P_PWR_GRID
            // 
            P_PWR_GRID.BackColor = System.Drawing.Color.FromArgb(C_Color_Rich, C_Color_Full, C_Color_Rich);
            P_PWR_GRID.Controls.Add(L_PWR_GRID);
            P_PWR_GRID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            P_PWR_GRID.Location = new System.Drawing.Point(1, 93);
            P_PWR_GRID.Name = "P_PWR_GRID";
            P_PWR_GRID.Size = new System.Drawing.Size(352, 21);
            P_PWR_GRID.TabIndex = 23;
            P_PWR_GRID.Tag = "PRI";
            toolTip1.SetToolTip(P_PWR_GRID, "Power and SWR Bar Graph");
            P_PWR_GRID.Paint += new System.Windows.Forms.PaintEventHandler(P_PWR_GRID_Paint);
            // 
            // L_PWR_GRID
            // 
            L_PWR_GRID.AutoSize = true;
            L_PWR_GRID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_PWR_GRID.Location = new System.Drawing.Point(2, 8);
            L_PWR_GRID.Name = "L_PWR_GRID";
            L_PWR_GRID.Size = new System.Drawing.Size(40, 13);
            L_PWR_GRID.TabIndex = 0;
            L_PWR_GRID.Tag = "PRI";
            L_PWR_GRID.Text = "PWR:";
            toolTip1.SetToolTip(L_PWR_GRID, "Power Bar Graph");
            toolTip2.SetToolTip(L_PWR_GRID, "Yellow Marker is Recent Peak Power");
            // 
            // P_PWR_GRAPH
            // 
            P_PWR_GRAPH.BackColor = System.Drawing.Color.FromArgb(C_Color_Rich, C_Color_Full, C_Color_Rich);
            P_PWR_GRAPH.Controls.Add(TB_Bar_Graph_Length);
            P_PWR_GRAPH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            P_PWR_GRAPH.Location = new System.Drawing.Point(1, 114);
            P_PWR_GRAPH.Name = "P_PWR_GRAPH";
            P_PWR_GRAPH.Size = new System.Drawing.Size(352, 15);
            P_PWR_GRAPH.TabIndex = 24;
            P_PWR_GRAPH.Tag = "PRI";
            toolTip1.SetToolTip(P_PWR_GRAPH, "Power and SWR Bar Graph");
            P_PWR_GRAPH.Paint += new System.Windows.Forms.PaintEventHandler(P_PWR_GRAPH_Paint);
            // 
            // TB_Bar_Graph_Length
            // 
            TB_Bar_Graph_Length.Location = new System.Drawing.Point(51, -1);
            TB_Bar_Graph_Length.Name = "TB_Bar_Graph_Length";
            TB_Bar_Graph_Length.Size = new System.Drawing.Size(300, 20);
            TB_Bar_Graph_Length.TabIndex = 221;
            TB_Bar_Graph_Length.Visible = false;
            // 
            // P_SWR_GRID
            // 
            P_SWR_GRID.BackColor = System.Drawing.Color.FromArgb(C_Color_Rich, C_Color_Full, C_Color_Rich);
            P_SWR_GRID.Controls.Add(L_SWR_GRID);
            P_SWR_GRID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            P_SWR_GRID.Location = new System.Drawing.Point(1, 129);
            P_SWR_GRID.Name = "P_SWR_GRID";
            P_SWR_GRID.Size = new System.Drawing.Size(352, 21);
            P_SWR_GRID.TabIndex = 24;
            P_SWR_GRID.Tag = "PRI";
            toolTip1.SetToolTip(P_SWR_GRID, "Power and SWR Bar Graph");
            P_SWR_GRID.Paint += new System.Windows.Forms.PaintEventHandler(P_SWR_GRID_Paint);
            // 
            // L_SWR_GRID
            // 
            L_SWR_GRID.AutoSize = true;
            L_SWR_GRID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_SWR_GRID.Location = new System.Drawing.Point(2, 7);
            L_SWR_GRID.Name = "L_SWR_GRID";
            L_SWR_GRID.Size = new System.Drawing.Size(40, 13);
            L_SWR_GRID.TabIndex = 0;
            L_SWR_GRID.Tag = "PRI";
            L_SWR_GRID.Text = "SWR:";
            toolTip1.SetToolTip(L_SWR_GRID, "Power Bar Graph");
            toolTip2.SetToolTip(L_SWR_GRID, "Yellow Marker is Recent Peak Power");
            // 
            // P_SWR_GRAPH
            // 
            P_SWR_GRAPH.BackColor = System.Drawing.Color.FromArgb(C_Color_Rich, C_Color_Full, C_Color_Rich);
            P_SWR_GRAPH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            P_SWR_GRAPH.Location = new System.Drawing.Point(1, 150);
            P_SWR_GRAPH.Name = "P_SWR_GRAPH";
            P_SWR_GRAPH.Size = new System.Drawing.Size(352, 15);
            P_SWR_GRAPH.TabIndex = 24;
            P_SWR_GRAPH.Tag = "PRI";
            toolTip1.SetToolTip(P_SWR_GRAPH, "Power and SWR Bar Graph");
            P_SWR_GRAPH.Paint += new System.Windows.Forms.PaintEventHandler(P_SWR_GRAPH_Paint);
            // 
            // B_STBY_OPER
            // 
            B_STBY_OPER.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            B_STBY_OPER.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            B_STBY_OPER.Location = new System.Drawing.Point(295, 1);
            B_STBY_OPER.Name = "B_STBY_OPER";
            B_STBY_OPER.Size = new System.Drawing.Size(58, 25);
            B_STBY_OPER.TabIndex = 217;
            B_STBY_OPER.Tag = "PRI";
            B_STBY_OPER.Text = "OPER";
            toolTip1.SetToolTip(B_STBY_OPER, "Toggle AMP PTT - STBY / OPER");
            toolTip2.SetToolTip(B_STBY_OPER, resources.GetString("B_STBY_OPER.ToolTip"));
            B_STBY_OPER.UseVisualStyleBackColor = true;
            B_STBY_OPER.Click += new System.EventHandler(B_STBY_OPER_Click);
            // 
            // L_AMP_PTT
            // 
            L_AMP_PTT.AutoSize = true;
            L_AMP_PTT.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            L_AMP_PTT.Location = new System.Drawing.Point(258, 3);
            L_AMP_PTT.Name = "L_AMP_PTT";
            L_AMP_PTT.Size = new System.Drawing.Size(36, 17);
            L_AMP_PTT.TabIndex = 218;
            L_AMP_PTT.Tag = "PRI";
            L_AMP_PTT.Text = "PTT↑";
            toolTip1.SetToolTip(L_AMP_PTT, "PTT↑ (Green) indicates AMP PTT Enabled\r\nPTT↓ (Grey)indicates AMP PTT Disabled\r\n");
            // 
            // TW_AUTO_SWR_FREQ_LIMIT
            // 
            TW_AUTO_SWR_FREQ_LIMIT.DecimalPlaces = 2;
            TW_AUTO_SWR_FREQ_LIMIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TW_AUTO_SWR_FREQ_LIMIT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            TW_AUTO_SWR_FREQ_LIMIT.Location = new System.Drawing.Point(531, 22);
            TW_AUTO_SWR_FREQ_LIMIT.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            TW_AUTO_SWR_FREQ_LIMIT.Name = "TW_AUTO_SWR_FREQ_LIMIT";
            TW_AUTO_SWR_FREQ_LIMIT.Size = new System.Drawing.Size(55, 20);
            TW_AUTO_SWR_FREQ_LIMIT.TabIndex = 219;
            TW_AUTO_SWR_FREQ_LIMIT.Tag = "PRI";
            toolTip2.SetToolTip(TW_AUTO_SWR_FREQ_LIMIT, "Percentage of Frequency Deviation Permitted\r\nBetween Last Transmission Frequency (ATU FREQ) and\r\nCAT TX Frequency\r\nBefore FREQ Alert is Issued");
            toolTip1.SetToolTip(TW_AUTO_SWR_FREQ_LIMIT, "AUTO SWR Frequency Limit %\r\nBefore FREQ Alert Issued\r\n");
            TW_AUTO_SWR_FREQ_LIMIT.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            TW_AUTO_SWR_FREQ_LIMIT.ValueChanged += new System.EventHandler(TW_AUTO_SWR_FREQ_LIMIT_ValueChanged);
            // 
            // L_DebuggingInfo
            // 
            L_DebuggingInfo.AutoSize = true;
            L_DebuggingInfo.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            L_DebuggingInfo.Location = new System.Drawing.Point(589, 308);
        }
    }
    }
