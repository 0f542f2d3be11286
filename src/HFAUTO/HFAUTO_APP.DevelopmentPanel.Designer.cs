namespace HFAUTO
{
    partial class HFAUTO_APP
    {
        private void InitializeDevelopmentPanel( )
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( HFAUTO_APP ) );
            this.B_STORE.Tag                                                  = "PRI";
            this.B_STORE.Text                                                 = "Store";
            this.toolTip1.SetToolTip( this.B_STORE ,
                                      "Store Current L/C Tuning Solution for Current ATU Frequency F\r\nIn Local HFAUTO Memory" );
            this.toolTip2.SetToolTip( this.B_STORE ,
                                      "Power Must Be > 20w\r\nOperating Mode must be MANUAL" );
            this.B_STORE.UseVisualStyleBackColor                              = true;
            this.B_STORE.Click                                                += new System.EventHandler( this.B_STORE_Click );
            // 
            // L_ATU_ANTENNA
            // 
            this.L_ATU_ANTENNA.AutoSize                                       = true;
            this.L_ATU_ANTENNA.BackColor                                      = System.Drawing.SystemColors.Control;
            this.L_ATU_ANTENNA.Font                                           = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                       8.25F ,
                                                                                                       System.Drawing.FontStyle.Bold ,
                                                                                                       System.Drawing.GraphicsUnit.Point ,
                                                                                                       ( ( byte )( 0 ) ) );
            this.L_ATU_ANTENNA.Location                                       = new System.Drawing.Point( 155 ,
                                                                                                          208 );
            this.L_ATU_ANTENNA.Name                                           = "L_ATU_ANTENNA";
            this.L_ATU_ANTENNA.Size                                           = new System.Drawing.Size( 84 ,
                                                                                                         13 );
            this.L_ATU_ANTENNA.TabIndex                                       = 48;
            this.L_ATU_ANTENNA.Tag                                            = "PRI";
            this.L_ATU_ANTENNA.Text                                           = "Antenna=N/A";
            this.toolTip1.SetToolTip( this.L_ATU_ANTENNA ,
                                      resources.GetString( "L_ATU_ANTENNA.ToolTip" ) );
            this.toolTip2.SetToolTip( this.L_ATU_ANTENNA ,
                                      "Only Appears if HFAUTO is Coupled to a Antenna Control Application\r\nAUTO ANT or AUTO MODE Must Be Selected" );
            // 
            // CK_AUTO_MODE
            // 
            this.CK_AUTO_MODE.AutoSize                                        = true;
            this.CK_AUTO_MODE.Font                                            = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.CK_AUTO_MODE.Location                                        = new System.Drawing.Point( 361 ,
                                                                                                          77 );
            this.CK_AUTO_MODE.Name                                            = "CK_AUTO_MODE";
            this.CK_AUTO_MODE.Size                                            = new System.Drawing.Size( 100 ,
                                                                                                         17 );
            this.CK_AUTO_MODE.TabIndex                                        = 19;
            this.CK_AUTO_MODE.Tag                                             = "PRI";
            this.CK_AUTO_MODE.Text                                            = "AUTO MODE";
            this.toolTip1.SetToolTip( this.CK_AUTO_MODE ,
                                      "Automatically Select MODE {BYPASS, MANUAL, AUTO}\r\nusing CAT Freq or ATU Freq \r\nusing [Antennas] and [Bands] Information\r\n" );
            this.CK_AUTO_MODE.UseVisualStyleBackColor                         = true;
            this.CK_AUTO_MODE.CheckedChanged                                  += new System.EventHandler( this.CK_AUTO_MODE_CheckedChanged );
            // 
            // T_SetValue
            // 
            this.T_SetValue.Font                                              = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.T_SetValue.Location                                          = new System.Drawing.Point( 12 ,
                                                                                                          43 );
            this.T_SetValue.Multiline                                         = true;
            this.T_SetValue.Name                                              = "T_SetValue";
            this.T_SetValue.Size                                              = new System.Drawing.Size( 55 ,
                                                                                                         20 );
            this.T_SetValue.TabIndex                                          = 3;
            this.T_SetValue.Tag                                               = "DEV";
            this.toolTip2.SetToolTip( this.T_SetValue ,
                                      "Integer Value Within Range:\r\nF - 1700 - 55000\r\nC - Min Value - Max Value\r\nL - Unknown" );
            this.toolTip1.SetToolTip( this.T_SetValue ,
                                      "Value Used by F, C, L Buttons" );
            // 
            // L_SetupOptions
            // 
            this.L_SetupOptions.AutoSize                                      = true;
            this.L_SetupOptions.Font                                          = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_SetupOptions.Location                                      = new System.Drawing.Point( 7 ,
                                                                                                          385 );
            this.L_SetupOptions.Name                                          = "L_SetupOptions";
            this.L_SetupOptions.Size                                          = new System.Drawing.Size( 141 ,
                                                                                                         13 );
            this.L_SetupOptions.TabIndex                                      = 59;
            this.L_SetupOptions.Tag                                           = "SEC";
            this.L_SetupOptions.Text                                          = "HFAUTO Setup Options";
            this.toolTip1.SetToolTip( this.L_SetupOptions ,
                                      "Antenna Selection Controls" );
            // 
            // G_Development
            // 
            this.G_Development.Controls.Add( this.L_EXT_MEM_FREQ_ERASE_THRESHOLD );
            this.G_Development.Controls.Add( this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD );
            this.G_Development.Controls.Add( this.L_EFF_FREQ_CHG_THRESH );
            this.G_Development.Controls.Add( this.TW_GOTO_F_FREQ_THRESHOLD );
            this.G_Development.Controls.Add( this.B_UDP_Show_Ignored_Packet );
            this.G_Development.Controls.Add( this.B_UDP_Generate_Packet );
            this.G_Development.Controls.Add( this.B_UDP_Show_Packet );
            this.G_Development.Controls.Add( this.CK_ShowDebug );
            this.G_Development.Controls.Add( this.B_RECV_MESSAGE );
            this.G_Development.Controls.Add( this.B_RECV_BUFFER );
            this.G_Development.Controls.Add( this.B_RECV_DATA );
            this.G_Development.Controls.Add( this.CK_RECV_MESSAGES );
            this.G_Development.Controls.Add( this.CK_RECV_BUFFER );
            this.G_Development.Controls.Add( this.CK_RECV_DATA );
            this.G_Development.Controls.Add( this.L_TIMEOUT_MOTION );
            this.G_Development.Controls.Add( this.TW_TIMEOUT_MOTION );
            this.G_Development.Controls.Add( this.B_FindFrequency );
            this.G_Development.Controls.Add( this.CK_ControlPoll );
            this.G_Development.Controls.Add( this.CK_DebugTrap );
            this.G_Development.Controls.Add( this.B_StatusTimerOneShot );
            this.G_Development.Controls.Add( this.L_Value );
            this.G_Development.Controls.Add( this.L_LastCommand );
            this.G_Development.Controls.Add( this.CK_DisplayPoll );
            this.G_Development.Controls.Add( this.L_TIMEOUT_SYNC );
            this.G_Development.Controls.Add( this.CK_StatusPoll );
            this.G_Development.Controls.Add( this.TW_TIMEOUT_SYNC );
            this.G_Development.Controls.Add( this.L_DELAY_POS_VERIFY );
            this.G_Development.Controls.Add( this.CK_CAT_RECV );
            this.G_Development.Controls.Add( this.TW_DELAY_POS_VERIFY );
            this.G_Development.Controls.Add( this.CK_CAT_SEND );
            this.G_Development.Controls.Add( this.L_CommandHeader );
            this.G_Development.Controls.Add( this.B_SetFrequency );
            this.G_Development.Controls.Add( this.L_ReplyType );
            this.G_Development.Controls.Add( this.T_SetValue );
            this.G_Development.Controls.Add( this.L_TOL_C );
            this.G_Development.Controls.Add( this.L_CommandWheel );
            this.G_Development.Controls.Add( this.L_TOL_L );
            this.G_Development.Controls.Add( this.CK_DebugLog );
            this.G_Development.Controls.Add( this.B_SetCapacitor );
            this.G_Development.Controls.Add( this.CK_DebugMsgs );
            this.G_Development.Controls.Add( this.TW_TOL_C );
            this.G_Development.Controls.Add( this.L_CommandFunction );
            this.G_Development.Controls.Add( this.TW_TOL_L );
            this.G_Development.Controls.Add( this.L_ITER_VERIFY );
            this.G_Development.Controls.Add( this.L_DELAY_MSG_DISPLAY );
            this.G_Development.Controls.Add( this.B_SetInductor );
            this.G_Development.Controls.Add( this.L_DELAY_MOVE_LONG );
            this.G_Development.Controls.Add( this.B_EnableAutotuneResponse );
            this.G_Development.Controls.Add( this.L_DELAY_MOVE_SHORT );
            this.G_Development.Controls.Add( this.TW_DELAY_MSG_DISPLAY );
            this.G_Development.Controls.Add( this.TW_ITER_VERIFY );
            this.G_Development.Controls.Add( this.TW_DELAY_MOVE_LONG );
            this.G_Development.Controls.Add( this.B_RequestTunerLimits );
            this.G_Development.Controls.Add( this.TW_DELAY_MOVE_SHORT );
            this.G_Development.Controls.Add( this.B_RequestTunerCounts );
            this.G_Development.Controls.Add( this.B_DisplayTimerOneShot );
            this.G_Development.Controls.Add( this.CK_POLL_CURR );
            this.G_Development.Controls.Add( this.L_ITER_ADJUST );
            this.G_Development.Controls.Add( this.CK_POLL_MAX );
            this.G_Development.Controls.Add( this.CK_RECV_W );
            this.G_Development.Controls.Add( this.CK_RECV_Y );
            this.G_Development.Controls.Add( this.B_Y );
            this.G_Development.Controls.Add( this.TW_ITER_ADJUST );
            this.G_Development.Controls.Add( this.B_W );
            this.G_Development.Controls.Add( this.L_HEX_Command_1 );
            this.G_Development.Controls.Add( this.L_HEX_Response_1 );
            this.G_Development.Controls.Add( this.L_HEX_Response_2 );
            this.G_Development.Controls.Add( this.L_HEX_Command_2 );
            this.G_Development.Controls.Add( this.L_FirmwareVersionRawValue );
            this.G_Development.Font                                           = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         12F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.G_Development.Location                                       = new System.Drawing.Point( 592 ,
                                                                                                          1 );
            this.G_Development.Name                                           = "G_Development";
            this.G_Development.Size                                           = new System.Drawing.Size( 547 ,
                                                                                                         304 );
            this.G_Development.TabIndex                                       = 109;
            this.G_Development.TabStop                                        = false;
            this.G_Development.Tag                                            = "DEV";
            this.G_Development.Text                                           = "Development Information";
            this.toolTip1.SetToolTip( this.G_Development ,
                                      "Group of Debug Controls and Display Fields" );
            this.toolTip2.SetToolTip( this.G_Development ,
                                      "Debugging Command Buttons\r\nDebugging Status CheckBoxes\r\nCommand / Response Display Fields" );
            // 
            // L_EXT_MEM_FREQ_ERASE_THRESHOLD
            // 
            this.L_EXT_MEM_FREQ_ERASE_THRESHOLD.AutoSize                      = true;
            this.L_EXT_MEM_FREQ_ERASE_THRESHOLD.Font                          = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_EXT_MEM_FREQ_ERASE_THRESHOLD.Location                      = new System.Drawing.Point( 364 ,
                                                                                                          285 );
            this.L_EXT_MEM_FREQ_ERASE_THRESHOLD.Name                          = "L_EXT_MEM_FREQ_ERASE_THRESHOLD";
            this.L_EXT_MEM_FREQ_ERASE_THRESHOLD.Size                          = new System.Drawing.Size( 112 ,
                                                                                                         13 );
            this.L_EXT_MEM_FREQ_ERASE_THRESHOLD.TabIndex                      = 185;
            this.L_EXT_MEM_FREQ_ERASE_THRESHOLD.Tag                           = "DEV";
            this.L_EXT_MEM_FREQ_ERASE_THRESHOLD.Text                          = "EXT MEM Erase %";
            this.L_EXT_MEM_FREQ_ERASE_THRESHOLD.TextAlign                     = System.Drawing.ContentAlignment.TopRight;
            // 
            // TW_EXT_MEM_FREQ_ERASE_THRESHOLD
            // 
            this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD.DecimalPlaces                = 2;
            this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD.Font                         = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD.Increment                    = new decimal( new int[] { 1 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         131072 } );
            this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD.Location                     = new System.Drawing.Point( 478 ,
                                                                                                          281 );
            this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD.Maximum                      = new decimal( new int[] { 10 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD.Minimum                      = new decimal( new int[] { 1 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         131072 } );
            this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD.Name                         = "TW_EXT_MEM_FREQ_ERASE_THRESHOLD";
            this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD.Size                         = new System.Drawing.Size( 55 ,
                                                                                                         20 );
            this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD.TabIndex                     = 184;
            this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD.Tag                          = "DEV";
            this.toolTip_STD_APP_1.SetToolTip( this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD ,
                                               "Percentage of Frequency HI / LO to Erase\r\nwhen saving new EXT MEM tuning solution" );
            this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD.Value                        = new decimal( new int[] { 15 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         131072 } );
            this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD.ValueChanged                 += new System.EventHandler( this.TW_EXT_MEM_FREQ_ERASE_THRESHOLD_ValueChanged );

            // 
            // L_EFF_FREQ_CHG_THRESH
            // 
            this.L_EFF_FREQ_CHG_THRESH.AutoSize                               = true;
            this.L_EFF_FREQ_CHG_THRESH.Font                                   = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_EFF_FREQ_CHG_THRESH.Location                               = new System.Drawing.Point( 370 ,
                                                                                                          265 );
            this.L_EFF_FREQ_CHG_THRESH.Name                                   = "L_EFF_FREQ_CHG_THRESH";
            this.L_EFF_FREQ_CHG_THRESH.Size                                   = new System.Drawing.Size( 106 ,
                                                                                                         13 );
            this.L_EFF_FREQ_CHG_THRESH.TabIndex                               = 183;
            this.L_EFF_FREQ_CHG_THRESH.Tag                                    = "DEV";
            this.L_EFF_FREQ_CHG_THRESH.Text                                   = "GO F Thresh KHz";
            this.L_EFF_FREQ_CHG_THRESH.TextAlign                              = System.Drawing.ContentAlignment.TopRight;
            // 
            // TW_GOTO_F_FREQ_THRESHOLD
            // 
            this.TW_GOTO_F_FREQ_THRESHOLD.Font                                = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.TW_GOTO_F_FREQ_THRESHOLD.Increment                           = new decimal( new int[] { 10 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_GOTO_F_FREQ_THRESHOLD.Location                            = new System.Drawing.Point( 478 ,
                                                                                                          261 );
            this.TW_GOTO_F_FREQ_THRESHOLD.Maximum                             = new decimal( new int[] { 10000 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_GOTO_F_FREQ_THRESHOLD.Name                                = "TW_GOTO_F_FREQ_THRESHOLD";
            this.TW_GOTO_F_FREQ_THRESHOLD.Size                                = new System.Drawing.Size( 55 ,
                                                                                                         20 );
            this.TW_GOTO_F_FREQ_THRESHOLD.TabIndex                            = 182;
            this.TW_GOTO_F_FREQ_THRESHOLD.Tag                                 = "DEV";
            this.toolTip_STD_APP_1.SetToolTip( this.TW_GOTO_F_FREQ_THRESHOLD ,
                                               "Frequency Change Threshold KHz for GOTO F Command\r\nZERO Disables GOTO F Command\r\nExcept for 160m transition\r\n" );
            this.TW_GOTO_F_FREQ_THRESHOLD.Value                               = new decimal( new int[] { 1000 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_GOTO_F_FREQ_THRESHOLD.ValueChanged                        += new System.EventHandler( this.TW_GOTO_F_FREQ_THRESHOLD_ValueChanged );
            // 
            // B_UDP_Show_Ignored_Packet
            // 
            this.B_UDP_Show_Ignored_Packet.FlatAppearance.MouseDownBackColor  = System.Drawing.Color.Green;
            this.B_UDP_Show_Ignored_Packet.Font                               = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.B_UDP_Show_Ignored_Packet.Location                           = new System.Drawing.Point( 264 ,
                                                                                                          151 );
            this.B_UDP_Show_Ignored_Packet.Name                               = "B_UDP_Show_Ignored_Packet";
            this.B_UDP_Show_Ignored_Packet.Size                               = new System.Drawing.Size( 63 ,
                                                                                                         21 );
            this.B_UDP_Show_Ignored_Packet.TabIndex                           = 181;
            this.B_UDP_Show_Ignored_Packet.Tag                                = "DEV";
            this.B_UDP_Show_Ignored_Packet.Text                               = "IGN SH";
            this.toolTip_STD_APP_1.SetToolTip( this.B_UDP_Show_Ignored_Packet ,
                                               "Show Next Ignored UDP CAT Packet" );
            this.B_UDP_Show_Ignored_Packet.UseVisualStyleBackColor            = true;
            this.B_UDP_Show_Ignored_Packet.Click                              += new System.EventHandler( this.B_UDP_Show_Ignored_Packet_Click );
            // 
            // B_UDP_Generate_Packet
            // 
            this.B_UDP_Generate_Packet.FlatAppearance.MouseDownBackColor      = System.Drawing.Color.Green;
            this.B_UDP_Generate_Packet.Font                                   = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.B_UDP_Generate_Packet.Location                               = new System.Drawing.Point( 327 ,
                                                                                                          150 );
            this.B_UDP_Generate_Packet.Name                                   = "B_UDP_Generate_Packet";
            this.B_UDP_Generate_Packet.Size                                   = new System.Drawing.Size( 63 ,
                                                                                                         21 );
            this.B_UDP_Generate_Packet.TabIndex                               = 176;
            this.B_UDP_Generate_Packet.Tag                                    = "DEV";
            this.B_UDP_Generate_Packet.Text                                   = "UDP GN";
            this.toolTip_STD_APP_1.SetToolTip( this.B_UDP_Generate_Packet ,
                                               "Generate UDP CAT Packet" );
            this.B_UDP_Generate_Packet.UseVisualStyleBackColor                = true;
            this.B_UDP_Generate_Packet.Click                                  += new System.EventHandler( this.B_UDP_Generate_Packet_Click );
            // 
            // B_UDP_Show_Packet
            // 
            this.B_UDP_Show_Packet.FlatAppearance.MouseDownBackColor          = System.Drawing.Color.Green;
            this.B_UDP_Show_Packet.Font                                       = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.B_UDP_Show_Packet.Location                                   = new System.Drawing.Point( 201 ,
                                                                                                          151 );
            this.B_UDP_Show_Packet.Name                                       = "B_UDP_Show_Packet";
            this.B_UDP_Show_Packet.Size                                       = new System.Drawing.Size( 63 ,
                                                                                                         21 );
            this.B_UDP_Show_Packet.TabIndex                                   = 175;
            this.B_UDP_Show_Packet.Tag                                        = "DEV";
            this.B_UDP_Show_Packet.Text                                       = "UDP SH";
            this.toolTip_STD_APP_1.SetToolTip( this.B_UDP_Show_Packet ,
                                               "Show Next UDP CAT Packet" );
            this.B_UDP_Show_Packet.UseVisualStyleBackColor                    = true;
            this.B_UDP_Show_Packet.Click                                      += new System.EventHandler( this.B_UDP_Show_Packet_Click );
            // 
            // CK_ShowDebug
            // 
            this.CK_ShowDebug.AutoSize                                        = true;
            this.CK_ShowDebug.Checked                                         = true;
            this.CK_ShowDebug.CheckState                                      = System.Windows.Forms.CheckState.Checked;
            this.CK_ShowDebug.Font                                            = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.CK_ShowDebug.Location                                        = new System.Drawing.Point( 277 ,
                                                                                                          18 );
            this.CK_ShowDebug.Name                                            = "CK_ShowDebug";
            this.CK_ShowDebug.Size                                            = new System.Drawing.Size( 98 ,
                                                                                                         17 );
            this.CK_ShowDebug.TabIndex                                        = 174;
            this.CK_ShowDebug.Tag                                             = "DEV";
            this.CK_ShowDebug.Text                                            = "Show Debug";
            this.toolTip_STD_APP_1.SetToolTip( this.CK_ShowDebug ,
                                               "Show Debug Information" );
            this.toolTip_STD_APP_2.SetToolTip( this.CK_ShowDebug ,
                                               "Enable / Disable Flag for Debugging Code" );
            this.CK_ShowDebug.UseVisualStyleBackColor                         = true;
            this.CK_ShowDebug.CheckedChanged                                  += new System.EventHandler( this.CK_ShowDebug_CheckedChanged );
            // 
            // B_RECV_MESSAGE
            // 
            this.B_RECV_MESSAGE.FlatAppearance.MouseDownBackColor             = System.Drawing.Color.Green;
            this.B_RECV_MESSAGE.Font                                          = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.B_RECV_MESSAGE.Location                                      = new System.Drawing.Point( 138 ,
                                                                                                          151 );
            this.B_RECV_MESSAGE.Name                                          = "B_RECV_MESSAGE";
            this.B_RECV_MESSAGE.Size                                          = new System.Drawing.Size( 63 ,
                                                                                                         21 );
            this.B_RECV_MESSAGE.TabIndex                                      = 149;
            this.B_RECV_MESSAGE.Tag                                           = "DEV";
            this.B_RECV_MESSAGE.Text                                          = "Recv M";
            this.toolTip_STD_APP_1.SetToolTip( this.B_RECV_MESSAGE ,
                                               "Receive ONE Message Only" );
            this.toolTip_STD_APP_2.SetToolTip( this.B_RECV_MESSAGE ,
                                               "Background Color is RED when Active" );
            this.B_RECV_MESSAGE.UseVisualStyleBackColor                       = true;
            this.B_RECV_MESSAGE.Click                                         += new System.EventHandler( this.B_RECV_MESSAGE_Click );
            // 
            // B_RECV_BUFFER
            // 
            this.B_RECV_BUFFER.FlatAppearance.MouseDownBackColor              = System.Drawing.Color.Green;
            this.B_RECV_BUFFER.Font                                           = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.B_RECV_BUFFER.Location                                       = new System.Drawing.Point( 75 ,
                                                                                                          151 );
            this.B_RECV_BUFFER.Name                                           = "B_RECV_BUFFER";
            this.B_RECV_BUFFER.Size                                           = new System.Drawing.Size( 63 ,
                                                                                                         21 );
            this.B_RECV_BUFFER.TabIndex                                       = 148;
            this.B_RECV_BUFFER.Tag                                            = "DEV";
            this.B_RECV_BUFFER.Text                                           = "Recv B";
            this.toolTip_STD_APP_1.SetToolTip( this.B_RECV_BUFFER ,
                                               "Receive ONE Buffer Only" );
            this.toolTip_STD_APP_2.SetToolTip( this.B_RECV_BUFFER ,
                                               "Background Color is RED when Active" );
            this.B_RECV_BUFFER.UseVisualStyleBackColor                        = true;
            this.B_RECV_BUFFER.Click                                          += new System.EventHandler( this.B_RECV_BUFFER_Click );
            // 
            // B_RECV_DATA
            // 
            this.B_RECV_DATA.FlatAppearance.MouseDownBackColor                = System.Drawing.Color.Green;
            this.B_RECV_DATA.Font                                             = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.B_RECV_DATA.Location                                         = new System.Drawing.Point( 12 ,
                                                                                                          151 );
            this.B_RECV_DATA.Name                                             = "B_RECV_DATA";
            this.B_RECV_DATA.Size                                             = new System.Drawing.Size( 63 ,
                                                                                                         21 );
            this.B_RECV_DATA.TabIndex                                         = 147;
            this.B_RECV_DATA.Tag                                              = "DEV";
            this.B_RECV_DATA.Text                                             = "Recv D";
            this.toolTip_STD_APP_1.SetToolTip( this.B_RECV_DATA ,
                                               "Receive ONE Data Burst Only" );
            this.toolTip_STD_APP_2.SetToolTip( this.B_RECV_DATA ,
                                               "Background Color is RED when Active" );
            this.B_RECV_DATA.UseVisualStyleBackColor                          = true;
            this.B_RECV_DATA.Click                                            += new System.EventHandler( this.B_RECV_DATA_Click );
            // 
            // CK_RECV_MESSAGES
            // 
            this.CK_RECV_MESSAGES.AutoSize                                    = true;
            this.CK_RECV_MESSAGES.Checked                                     = true;
            this.CK_RECV_MESSAGES.CheckState                                  = System.Windows.Forms.CheckState.Checked;
            this.CK_RECV_MESSAGES.Font                                        = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.CK_RECV_MESSAGES.Location                                    = new System.Drawing.Point( 178 ,
                                                                                                          69 );
            this.CK_RECV_MESSAGES.Name                                        = "CK_RECV_MESSAGES";
            this.CK_RECV_MESSAGES.Size                                        = new System.Drawing.Size( 82 ,
                                                                                                         17 );
            this.CK_RECV_MESSAGES.TabIndex                                    = 146;
            this.CK_RECV_MESSAGES.Tag                                         = "DEV";
            this.CK_RECV_MESSAGES.Text                                        = "REC MSG";
            this.toolTip_STD_APP_1.SetToolTip( this.CK_RECV_MESSAGES ,
                                               "Enable Processing of Messages" );
            this.CK_RECV_MESSAGES.UseVisualStyleBackColor                     = true;
            this.CK_RECV_MESSAGES.CheckedChanged                              += new System.EventHandler( this.CK_RECV_MESSAGES_CheckedChanged );
            // 
            // CK_RECV_BUFFER
            // 
            this.CK_RECV_BUFFER.AutoSize                                      = true;
            this.CK_RECV_BUFFER.Checked                                       = true;
            this.CK_RECV_BUFFER.CheckState                                    = System.Windows.Forms.CheckState.Checked;
            this.CK_RECV_BUFFER.Font                                          = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.CK_RECV_BUFFER.Location                                      = new System.Drawing.Point( 102 ,
                                                                                                          69 );
            this.CK_RECV_BUFFER.Name                                          = "CK_RECV_BUFFER";
            this.CK_RECV_BUFFER.Size                                          = new System.Drawing.Size( 79 ,
                                                                                                         17 );
            this.CK_RECV_BUFFER.TabIndex                                      = 145;
            this.CK_RECV_BUFFER.Tag                                           = "DEV";
            this.CK_RECV_BUFFER.Text                                          = "REC BUF";
            this.toolTip_STD_APP_1.SetToolTip( this.CK_RECV_BUFFER ,
                                               "Enable Processing of Buffers" );
            this.CK_RECV_BUFFER.UseVisualStyleBackColor                       = true;
            this.CK_RECV_BUFFER.CheckedChanged                                += new System.EventHandler( this.CK_RECV_BUFFER_CheckedChanged );
            // 
            // CK_RECV_DATA
            // 
            this.CK_RECV_DATA.AutoSize                                        = true;
            this.CK_RECV_DATA.Checked                                         = true;
            this.CK_RECV_DATA.CheckState                                      = System.Windows.Forms.CheckState.Checked;
            this.CK_RECV_DATA.Font                                            = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.CK_RECV_DATA.Location                                        = new System.Drawing.Point( 12 ,
                                                                                                          69 );
            this.CK_RECV_DATA.Name                                            = "CK_RECV_DATA";
            this.CK_RECV_DATA.Size                                            = new System.Drawing.Size( 88 ,
                                                                                                         17 );
            this.CK_RECV_DATA.TabIndex                                        = 144;
            this.CK_RECV_DATA.Tag                                             = "DEV";
            this.CK_RECV_DATA.Text                                            = "REC DATA";
            this.toolTip_STD_APP_1.SetToolTip( this.CK_RECV_DATA ,
                                               "Enable Processing of HFAUTO Data" );
            this.CK_RECV_DATA.UseVisualStyleBackColor                         = true;
            this.CK_RECV_DATA.CheckedChanged                                  += new System.EventHandler( this.CK_RECV_DATA_CheckedChanged );
            // 
            // L_TIMEOUT_MOTION
            // 
            this.L_TIMEOUT_MOTION.AutoSize                                    = true;
            this.L_TIMEOUT_MOTION.Font                                        = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_TIMEOUT_MOTION.Location                                    = new System.Drawing.Point( 407 ,
                                                                                                          59 );
            this.L_TIMEOUT_MOTION.Name                                        = "L_TIMEOUT_MOTION";
            this.L_TIMEOUT_MOTION.Size                                        = new System.Drawing.Size( 69 ,
                                                                                                         13 );
            this.L_TIMEOUT_MOTION.TabIndex                                    = 143;
            this.L_TIMEOUT_MOTION.Tag                                         = "DEV";
            this.L_TIMEOUT_MOTION.Text                                        = "Move TMO";
            this.L_TIMEOUT_MOTION.TextAlign                                   = System.Drawing.ContentAlignment.TopRight;
            // 
            // TW_TIMEOUT_MOTION
            // 
            this.TW_TIMEOUT_MOTION.Font                                       = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.TW_TIMEOUT_MOTION.Increment                                  = new decimal( new int[] { 10 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_TIMEOUT_MOTION.Location                                   = new System.Drawing.Point( 478 ,
                                                                                                          56 );
            this.TW_TIMEOUT_MOTION.Maximum                                    = new decimal( new int[] { 5000 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_TIMEOUT_MOTION.Minimum                                    = new decimal( new int[] { 1 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_TIMEOUT_MOTION.Name                                       = "TW_TIMEOUT_MOTION";
            this.TW_TIMEOUT_MOTION.Size                                       = new System.Drawing.Size( 55 ,
                                                                                                         20 );
            this.TW_TIMEOUT_MOTION.TabIndex                                   = 142;
            this.TW_TIMEOUT_MOTION.Tag                                        = "DEV";
            this.toolTip_STD_APP_1.SetToolTip( this.TW_TIMEOUT_MOTION ,
                                               "L/C Component Motion Timeout (ms)" );
            this.toolTip_STD_APP_2.SetToolTip( this.TW_TIMEOUT_MOTION ,
                                               "Used to Check Component Position After Timout" );
            this.TW_TIMEOUT_MOTION.Value                                      = new decimal( new int[] { 400 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_TIMEOUT_MOTION.ValueChanged                               += new System.EventHandler( this.TW_TIMEOUT_MOTION_ValueChanged );
            // 
            // B_FindFrequency
            // 
            this.B_FindFrequency.FlatAppearance.MouseDownBackColor            = System.Drawing.Color.Green;
            this.B_FindFrequency.Font                                         = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         9F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.B_FindFrequency.Location                                     = new System.Drawing.Point( 67 ,
                                                                                                          20 );
            this.B_FindFrequency.Name                                         = "B_FindFrequency";
            this.B_FindFrequency.Size                                         = new System.Drawing.Size( 55 ,
                                                                                                         23 );
            this.B_FindFrequency.TabIndex                                     = 34;
            this.B_FindFrequency.Tag                                          = "DEV";
            this.B_FindFrequency.Text                                         = "Find";
            this.toolTip1.SetToolTip( this.B_FindFrequency ,
                                      "Find Tuning Solution for F (Debug)\r\nin External Memory\r\nDisplayed in EXTERNAL MEMORY at bottom" );
            this.toolTip2.SetToolTip( this.B_FindFrequency ,
                                      "Enter Value for F in TextBox Before Using" );
            this.B_FindFrequency.UseVisualStyleBackColor                      = true;
            this.B_FindFrequency.Click                                        += new System.EventHandler( this.B_FindFrequency_Click );
            // 
            // CK_ControlPoll
            // 
            this.CK_ControlPoll.AutoSize                                      = true;
            this.CK_ControlPoll.Checked                                       = true;
            this.CK_ControlPoll.CheckState                                    = System.Windows.Forms.CheckState.Checked;
            this.CK_ControlPoll.Font                                          = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.CK_ControlPoll.Location                                      = new System.Drawing.Point( 277 ,
                                                                                                         69 );
            this.CK_ControlPoll.Name                                          = "CK_ControlPoll";
            this.CK_ControlPoll.Size                                          = new System.Drawing.Size( 91 ,
                                                                                                         17 );
            this.CK_ControlPoll.TabIndex                                      = 33;
            this.CK_ControlPoll.Tag                                           = "DEV";
            this.CK_ControlPoll.Text                                          = "Control Poll";
            this.toolTip_STD_APP_1.SetToolTip( this.CK_ControlPoll ,
                                               "Enable Control Timer" );
            this.toolTip_STD_APP_2.SetToolTip( this.CK_ControlPoll ,
                                               "Periodic Control of L/C Motion" );
            this.CK_ControlPoll.UseVisualStyleBackColor                       = true;
            this.CK_ControlPoll.CheckedChanged                                += new System.EventHandler( this.CK_ControlPoll_CheckedChanged );
            // 
            // CK_DebugTrap
            // 
            this.CK_DebugTrap.AutoSize                                        = true;
            this.CK_DebugTrap.Font                                            = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.CK_DebugTrap.Location                                        = new System.Drawing.Point( 277 ,
                                                                                                          86 );
            this.CK_DebugTrap.Name                                            = "CK_DebugTrap";
            this.CK_DebugTrap.Size                                            = new System.Drawing.Size( 93 ,
                                                                                                         17 );
            this.CK_DebugTrap.TabIndex                                        = 31;
            this.CK_DebugTrap.Tag                                             = "DEV";
            this.CK_DebugTrap.Text                                            = "Debug Trap";
            this.toolTip_STD_APP_1.SetToolTip( this.CK_DebugTrap ,
                                               "Enable Debugging Trap" );
            this.toolTip_STD_APP_2.SetToolTip( this.CK_DebugTrap ,
                                               "Enable / Disable Flag for Debugging Code" );
            this.CK_DebugTrap.UseVisualStyleBackColor                         = true;
            this.CK_DebugTrap.CheckedChanged                                  += new System.EventHandler( this.CK_DebugTrap_CheckedChanged );
            // 
            // B_StatusTimerOneShot
            // 
            this.B_StatusTimerOneShot.FlatAppearance.MouseDownBackColor       = System.Drawing.Color.Green;
            this.B_StatusTimerOneShot.Font                                    = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.B_StatusTimerOneShot.Location                                = new System.Drawing.Point( 264 ,
                                                                                                          129 );
            this.B_StatusTimerOneShot.Name                                    = "B_StatusTimerOneShot";
            this.B_StatusTimerOneShot.Size                                    = new System.Drawing.Size( 63 ,
                                                                                                         21 );
            this.B_StatusTimerOneShot.TabIndex                                = 20;
            this.B_StatusTimerOneShot.Tag                                     = "DEV";
            this.B_StatusTimerOneShot.Text                                    = "Status";
            this.toolTip_STD_APP_1.SetToolTip( this.B_StatusTimerOneShot ,
                                               "Generate Status Request, One Shot" );
            this.toolTip_STD_APP_2.SetToolTip( this.B_StatusTimerOneShot ,
                                               "Used for Debugging when Timer CheckBox is UnChecked" );
            this.B_StatusTimerOneShot.UseVisualStyleBackColor                 = true;
            this.B_StatusTimerOneShot.Click                                   += new System.EventHandler( this.B_StatusTimerOneShot_Click );
            // 
            // L_Value
            // 
            this.L_Value.AutoSize                                             = true;
            this.L_Value.Font                                                 = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_Value.Location                                             = new System.Drawing.Point( 73 ,
                                                                                                          47 );
            this.L_Value.Name                                                 = "L_Value";
            this.L_Value.Size                                                 = new System.Drawing.Size( 39 ,
                                                                                                         13 );
            this.L_Value.TabIndex                                             = 4;
            this.L_Value.Tag                                                  = "DEV";
            this.L_Value.Text                                                 = "Value";
            // 
            // L_LastCommand
            // 
            this.L_LastCommand.AutoSize                                       = true;
            this.L_LastCommand.Font                                           = new System.Drawing.Font( "Consolas" ,
                                                                                                         11.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_LastCommand.Location                                       = new System.Drawing.Point( 167 ,
                                                                                                          244 );
            this.L_LastCommand.Name                                           = "L_LastCommand";
            this.L_LastCommand.Size                                           = new System.Drawing.Size( 80 ,
                                                                                                         18 );
            this.L_LastCommand.TabIndex                                       = 29;
            this.L_LastCommand.Tag                                            = "DEV";
            this.L_LastCommand.Text                                           = "LastCmd=x";
            this.toolTip_STD_APP_1.SetToolTip( this.L_LastCommand ,
                                               "Last Command Issued" );
            this.toolTip_STD_APP_2.SetToolTip( this.L_LastCommand ,
                                               "Applies to Request Commands Only" );
            // 
            // CK_DisplayPoll
            // 
            this.CK_DisplayPoll.AutoSize                                      = true;
            this.CK_DisplayPoll.Checked                                       = true;
            this.CK_DisplayPoll.CheckState                                    = System.Windows.Forms.CheckState.Checked;
            this.CK_DisplayPoll.Font                                          = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.CK_DisplayPoll.Location                                      = new System.Drawing.Point( 277 ,
                                                                                                          35 );
            this.CK_DisplayPoll.Name                                          = "CK_DisplayPoll";
            this.CK_DisplayPoll.Size                                          = new System.Drawing.Size( 92 ,
                                                                                                         17 );
            this.CK_DisplayPoll.TabIndex                                      = 15;
            this.CK_DisplayPoll.Tag                                           = "DEV";
            this.CK_DisplayPoll.Text                                          = "Display Poll";
            this.toolTip_STD_APP_1.SetToolTip( this.CK_DisplayPoll ,
                                               "Enable Display Timer" );
            this.toolTip_STD_APP_2.SetToolTip( this.CK_DisplayPoll ,
                                               "Periodic Display of GUI" );
            this.CK_DisplayPoll.UseVisualStyleBackColor                       = true;
            this.CK_DisplayPoll.CheckedChanged                                += new System.EventHandler( this.CK_DisplayPoll_CheckedChanged );
            // 
            // L_TIMEOUT_SYNC
            // 
            this.L_TIMEOUT_SYNC.AutoSize                                      = true;
            this.L_TIMEOUT_SYNC.Font                                          = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_TIMEOUT_SYNC.Location                                      = new System.Drawing.Point( 429 ,
                                                                                                          206 );
            this.L_TIMEOUT_SYNC.Name                                          = "L_TIMEOUT_SYNC";
            this.L_TIMEOUT_SYNC.Size                                          = new System.Drawing.Size( 47 ,
                                                                                                         13 );
            this.L_TIMEOUT_SYNC.TabIndex                                      = 141;
            this.L_TIMEOUT_SYNC.Tag                                           = "DEV";
            this.L_TIMEOUT_SYNC.Text                                          = "Sync T";
            this.L_TIMEOUT_SYNC.TextAlign                                     = System.Drawing.ContentAlignment.TopRight;
            // 
            // CK_StatusPoll
            // 
            this.CK_StatusPoll.AutoSize                                       = true;
            this.CK_StatusPoll.Checked                                        = true;
            this.CK_StatusPoll.CheckState                                     = System.Windows.Forms.CheckState.Checked;
            this.CK_StatusPoll.Font                                           = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.CK_StatusPoll.Location                                       = new System.Drawing.Point( 277 ,
                                                                                                          52 );
            this.CK_StatusPoll.Name                                           = "CK_StatusPoll";
            this.CK_StatusPoll.Size                                           = new System.Drawing.Size( 87 ,
                                                                                                         17 );
            this.CK_StatusPoll.TabIndex                                       = 14;
            this.CK_StatusPoll.Tag                                            = "DEV";
            this.CK_StatusPoll.Text                                           = "Status Poll";
            this.toolTip_STD_APP_1.SetToolTip( this.CK_StatusPoll ,
                                               "Enable Status Timer" );
            this.toolTip_STD_APP_2.SetToolTip( this.CK_StatusPoll ,
                                               "Periodic Polling of HFAUTO L/C Position" );
            this.CK_StatusPoll.UseVisualStyleBackColor                        = true;
            this.CK_StatusPoll.CheckedChanged                                 += new System.EventHandler( this.CK_StatusPoll_CheckedChanged );
            // 
            // TW_TIMEOUT_SYNC
            // 
            this.TW_TIMEOUT_SYNC.Font                                         = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.TW_TIMEOUT_SYNC.Increment                                    = new decimal( new int[] { 10 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_TIMEOUT_SYNC.Location                                     = new System.Drawing.Point( 479 ,
                                                                                                          202 );
            this.TW_TIMEOUT_SYNC.Maximum                                      = new decimal( new int[] { 50000 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_TIMEOUT_SYNC.Minimum                                      = new decimal( new int[] { 1 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_TIMEOUT_SYNC.Name                                         = "TW_TIMEOUT_SYNC";
            this.TW_TIMEOUT_SYNC.Size                                         = new System.Drawing.Size( 55 ,
                                                                                                         20 );
            this.TW_TIMEOUT_SYNC.TabIndex                                     = 140;
            this.TW_TIMEOUT_SYNC.Tag                                          = "DEV";
            this.toolTip_STD_APP_1.SetToolTip( this.TW_TIMEOUT_SYNC ,
                                               "SYNC Timeout Delay (ms)" );
            this.toolTip_STD_APP_2.SetToolTip( this.TW_TIMEOUT_SYNC ,
                                               "Delay after which RE-SYNC is Initiated\r\nIf L/C Positions are not as requested" );
            this.TW_TIMEOUT_SYNC.Value                                        = new decimal( new int[] { 200 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_TIMEOUT_SYNC.ValueChanged                                 += new System.EventHandler( this.TW_TIMEOUT_SYNC_ValueChanged );
            // 
            // L_DELAY_POS_VERIFY
            // 
            this.L_DELAY_POS_VERIFY.AutoSize                                  = true;
            this.L_DELAY_POS_VERIFY.Font                                      = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_DELAY_POS_VERIFY.Location                                  = new System.Drawing.Point( 430 ,
                                                                                                          185 );
            this.L_DELAY_POS_VERIFY.Name                                      = "L_DELAY_POS_VERIFY";
            this.L_DELAY_POS_VERIFY.Size                                      = new System.Drawing.Size( 46 ,
                                                                                                         13 );
            this.L_DELAY_POS_VERIFY.TabIndex                                  = 139;
            this.L_DELAY_POS_VERIFY.Tag                                       = "DEV";
            this.L_DELAY_POS_VERIFY.Text                                      = "Verif D";
            this.L_DELAY_POS_VERIFY.TextAlign                                 = System.Drawing.ContentAlignment.TopRight;
            // 
            // TW_DELAY_POS_VERIFY
            // 
            this.TW_DELAY_POS_VERIFY.Font                                     = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.TW_DELAY_POS_VERIFY.Increment                                = new decimal( new int[] { 10 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_DELAY_POS_VERIFY.Location                                 = new System.Drawing.Point( 478 ,
                                                                                                          181 );
            this.TW_DELAY_POS_VERIFY.Maximum                                  = new decimal( new int[] { 50000 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_DELAY_POS_VERIFY.Minimum                                  = new decimal( new int[] { 1 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_DELAY_POS_VERIFY.Name                                     = "TW_DELAY_POS_VERIFY";
            this.TW_DELAY_POS_VERIFY.Size                                     = new System.Drawing.Size( 55 ,
                                                                                                         20 );
            this.TW_DELAY_POS_VERIFY.TabIndex                                 = 138;
            this.TW_DELAY_POS_VERIFY.Tag                                      = "DEV";
            this.toolTip_STD_APP_1.SetToolTip( this.TW_DELAY_POS_VERIFY ,
                                               "Move Verification Delay (ms)" );
            this.toolTip_STD_APP_2.SetToolTip( this.TW_DELAY_POS_VERIFY ,
                                               "Delay Used to Check \r\nActual vs Requested Position\r\nFor Frequency F, Inductor L, Capacitor C\r\n" );
            this.TW_DELAY_POS_VERIFY.Value                                    = new decimal( new int[] { 200 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_DELAY_POS_VERIFY.ValueChanged                             += new System.EventHandler( this.TW_DELAY_POS_VERIFY_ValueChanged );
            // 
            // CK_CAT_SEND
            // 
            this.CK_CAT_SEND.AutoSize                                         = true;
            this.CK_CAT_SEND.Checked                                          = true;
            this.CK_CAT_SEND.CheckState                                       = System.Windows.Forms.CheckState.Checked;
            this.CK_CAT_SEND.Font                                             = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.CK_CAT_SEND.Location                                         = new System.Drawing.Point( 12 ,
                                                                                                          103 );
            this.CK_CAT_SEND.Name                                             = "CK_CAT_SEND";
            this.CK_CAT_SEND.Size                                             = new System.Drawing.Size( 88 ,
                                                                                                         17 );
            this.CK_CAT_SEND.TabIndex                                         = 9;
            this.CK_CAT_SEND.Tag                                              = "DEV";
            this.CK_CAT_SEND.Text                                             = "CAT SEND";
            this.toolTip_STD_APP_1.SetToolTip( this.CK_CAT_SEND ,
                                               "Enable CAT Broadcast" );
            this.toolTip_STD_APP_2.SetToolTip( this.CK_CAT_SEND ,
                                               "Relay UDP to Other Applications\r\nHFAUTO Status\r\nOperating Mode, Frequency, Power, SWR, \r\nAntenna 1,2,3,\r\nL Setting, \r\nC Setting" );
            this.CK_CAT_SEND.UseVisualStyleBackColor                          = true;
            this.CK_CAT_SEND.CheckedChanged                                   += new System.EventHandler( this.CK_CAT_SEND_CheckedChanged );
            this.CK_CAT_SEND.MouseDown                                        += new System.Windows.Forms.MouseEventHandler( this.CK_CAT_SEND_MouseDown );
            // 
            // L_CommandHeader
            // 
            this.L_CommandHeader.AutoSize                                     = true;
            this.L_CommandHeader.Font                                         = new System.Drawing.Font( "Consolas" ,
                                                                                                         11.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_CommandHeader.Location                                     = new System.Drawing.Point( 6 ,
                                                                                                          244 );
            this.L_CommandHeader.Name                                         = "L_CommandHeader";
            this.L_CommandHeader.Size                                         = new System.Drawing.Size( 48 ,
                                                                                                         18 );
            this.L_CommandHeader.TabIndex                                     = 26;
            this.L_CommandHeader.Tag                                          = "DEV";
            this.L_CommandHeader.Text                                         = "Hdr=x";
            this.toolTip_STD_APP_1.SetToolTip( this.L_CommandHeader ,
                                               "Command Header" );
            // 
            // L_ReplyType
            // 
            this.L_ReplyType.AutoSize                                         = true;
            this.L_ReplyType.Font                                             = new System.Drawing.Font( "Consolas" ,
                                                                                                         11.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_ReplyType.Location                                         = new System.Drawing.Point( 255 ,
                                                                                                          244 );
            this.L_ReplyType.Name                                             = "L_ReplyType";
            this.L_ReplyType.Size                                             = new System.Drawing.Size( 88 ,
                                                                                                         18 );
            this.L_ReplyType.TabIndex                                         = 30;
            this.L_ReplyType.Tag                                              = "DEV";
            this.L_ReplyType.Text                                             = "Response=x";
            this.toolTip_STD_APP_1.SetToolTip( this.L_ReplyType ,
                                               "Message Reply" );
            this.toolTip_STD_APP_2.SetToolTip( this.L_ReplyType ,
                                               "Specific to Command" );
            // 
            // L_TOL_C
            // 
            this.L_TOL_C.AutoSize                                             = true;
            this.L_TOL_C.Font                                                 = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_TOL_C.Location                                             = new System.Drawing.Point( 439 ,
                                                                                                          81 );
            this.L_TOL_C.Name                                                 = "L_TOL_C";
            this.L_TOL_C.Size                                                 = new System.Drawing.Size( 37 ,
                                                                                                         13 );
            this.L_TOL_C.TabIndex                                             = 133;
            this.L_TOL_C.Tag                                                  = "DEV";
            this.L_TOL_C.Text                                                 = "C Tol";
            this.L_TOL_C.TextAlign                                            = System.Drawing.ContentAlignment.TopRight;
            // 
            // L_CommandWheel
            // 
            this.L_CommandWheel.AutoSize                                      = true;
            this.L_CommandWheel.Font                                          = new System.Drawing.Font( "Consolas" ,
                                                                                                         11.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_CommandWheel.Location                                      = new System.Drawing.Point( 103 ,
                                                                                                          244 );
            this.L_CommandWheel.Name                                          = "L_CommandWheel";
            this.L_CommandWheel.Size                                          = new System.Drawing.Size( 64 ,
                                                                                                         18 );
            this.L_CommandWheel.TabIndex                                      = 28;
            this.L_CommandWheel.Tag                                           = "DEV";
            this.L_CommandWheel.Text                                          = "Wheel=x";
            this.toolTip_STD_APP_1.SetToolTip( this.L_CommandWheel ,
                                               "Command Wheel Value" );
            // 
            // L_TOL_L
            // 
            this.L_TOL_L.AutoSize                                             = true;
            this.L_TOL_L.Font                                                 = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_TOL_L.Location                                             = new System.Drawing.Point( 440 ,
                                                                                                          101 );
            this.L_TOL_L.Name                                                 = "L_TOL_L";
            this.L_TOL_L.Size                                                 = new System.Drawing.Size( 36 ,
                                                                                                         13 );
            this.L_TOL_L.TabIndex                                             = 132;
            this.L_TOL_L.Tag                                                  = "DEV";
            this.L_TOL_L.Text                                                 = "L Tol";
            this.L_TOL_L.TextAlign                                            = System.Drawing.ContentAlignment.TopRight;
            // 
            // CK_DebugLog
            // 
            this.CK_DebugLog.AutoSize                                         = true;
            this.CK_DebugLog.Font                                             = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.CK_DebugLog.Location                                         = new System.Drawing.Point( 331 ,
                                                                                                          103 );
            this.CK_DebugLog.Name                                             = "CK_DebugLog";
            this.CK_DebugLog.Size                                             = new System.Drawing.Size( 47 ,
                                                                                                         17 );
            this.CK_DebugLog.TabIndex                                         = 135;
            this.CK_DebugLog.Tag                                              = "DEV";
            this.CK_DebugLog.Text                                             = "Log";
            this.toolTip_STD_APP_1.SetToolTip( this.CK_DebugLog ,
                                               "Enable Debug Log" );
            this.CK_DebugLog.UseVisualStyleBackColor                          = true;
            this.CK_DebugLog.CheckedChanged                                   += new System.EventHandler( this.CK_DebugLog_CheckedChanged );
            // 
            // CK_DebugMsgs
            // 
            this.CK_DebugMsgs.AutoSize                                        = true;
            this.CK_DebugMsgs.Font                                            = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.CK_DebugMsgs.Location                                        = new System.Drawing.Point( 277 ,
                                                                                                          103 );
            this.CK_DebugMsgs.Name                                            = "CK_DebugMsgs";
            this.CK_DebugMsgs.Size                                            = new System.Drawing.Size( 55 ,
                                                                                                         17 );
            this.CK_DebugMsgs.TabIndex                                        = 134;
            this.CK_DebugMsgs.Tag                                             = "DEV";
            this.CK_DebugMsgs.Text                                            = "Msgs";
            this.toolTip_STD_APP_1.SetToolTip( this.CK_DebugMsgs ,
                                               "Enable Debug Messages" );
            this.CK_DebugMsgs.UseVisualStyleBackColor                         = true;
            this.CK_DebugMsgs.CheckedChanged                                  += new System.EventHandler( this.CK_DebugMsgs_CheckedChanged );
            // 
            // TW_TOL_C
            // 
            this.TW_TOL_C.Font                                                = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.TW_TOL_C.Location                                            = new System.Drawing.Point( 478 ,
                                                                                                          78 );
            this.TW_TOL_C.Maximum                                             = new decimal( new int[] { 20 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_TOL_C.Name                                                = "TW_TOL_C";
            this.TW_TOL_C.Size                                                = new System.Drawing.Size( 55 ,
                                                                                                         20 );
            this.TW_TOL_C.TabIndex                                            = 130;
            this.TW_TOL_C.Tag                                                 = "DEV";
            this.toolTip_STD_APP_1.SetToolTip( this.TW_TOL_C ,
                                               "C Position Count Tolerance" );
            this.toolTip_STD_APP_2.SetToolTip( this.TW_TOL_C ,
                                               "Used for Position Checking" );
            this.TW_TOL_C.Value                                               = new decimal( new int[] { 1 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_TOL_C.ValueChanged                                        += new System.EventHandler( this.TW_TOL_C_ValueChanged );
            // 
            // L_CommandFunction
            // 
            this.L_CommandFunction.AutoSize                                   = true;
            this.L_CommandFunction.Font                                       = new System.Drawing.Font( "Consolas" ,
                                                                                                         11.25F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_CommandFunction.Location                                   = new System.Drawing.Point( 55 ,
                                                                                                          244 );
            this.L_CommandFunction.Name                                       = "L_CommandFunction";
            this.L_CommandFunction.Size                                       = new System.Drawing.Size( 48 ,
                                                                                                         18 );
            this.L_CommandFunction.TabIndex                                   = 27;
            this.L_CommandFunction.Tag                                        = "DEV";
            this.L_CommandFunction.Text                                       = "Cmd=x";
            this.toolTip_STD_APP_1.SetToolTip( this.L_CommandFunction ,
                                               "Command Function" );
            // 
            // TW_TOL_L
            // 
            this.TW_TOL_L.Font                                                = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.TW_TOL_L.Location                                            = new System.Drawing.Point( 478 ,
                                                                                                          98 );
            this.TW_TOL_L.Maximum                                             = new decimal( new int[] { 50 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_TOL_L.Name                                                = "TW_TOL_L";
            this.TW_TOL_L.Size                                                = new System.Drawing.Size( 55 ,
                                                                                                         20 );
            this.TW_TOL_L.TabIndex                                            = 129;
            this.TW_TOL_L.Tag                                                 = "DEV";
            this.toolTip_STD_APP_1.SetToolTip( this.TW_TOL_L ,
                                               "L Position Count Tolerance" );
            this.toolTip_STD_APP_2.SetToolTip( this.TW_TOL_L ,
                                               "Used for Position Checking" );
            this.TW_TOL_L.Value                                               = new decimal( new int[] { 1 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_TOL_L.ValueChanged                                        += new System.EventHandler( this.TW_TOL_L_ValueChanged );
            // 
            // L_ITER_VERIFY
            // 
            this.L_ITER_VERIFY.AutoSize                                       = true;
            this.L_ITER_VERIFY.Font                                           = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_ITER_VERIFY.Location                                       = new System.Drawing.Point( 414 ,
                                                                                                          38 );
            this.L_ITER_VERIFY.Name                                           = "L_ITER_VERIFY";
            this.L_ITER_VERIFY.Size                                           = new System.Drawing.Size( 62 ,
                                                                                                         13 );
            this.L_ITER_VERIFY.TabIndex                                       = 131;
            this.L_ITER_VERIFY.Tag                                            = "DEV";
            this.L_ITER_VERIFY.Text                                           = "Verify Iter";
            this.L_ITER_VERIFY.TextAlign                                      = System.Drawing.ContentAlignment.TopRight;
            // 
            // L_DELAY_MSG_DISPLAY
            // 
            this.L_DELAY_MSG_DISPLAY.AutoSize                                 = true;
            this.L_DELAY_MSG_DISPLAY.Font                                     = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_DELAY_MSG_DISPLAY.Location                                 = new System.Drawing.Point( 433 , 164 );
            this.L_DELAY_MSG_DISPLAY.Name                                     = "L_DELAY_MSG_DISPLAY";
            this.L_DELAY_MSG_DISPLAY.Size                                     = new System.Drawing.Size( 43 , 13 );
            this.L_DELAY_MSG_DISPLAY.TabIndex                                 = 127;
            this.L_DELAY_MSG_DISPLAY.Tag                                      = "DEV";
            this.L_DELAY_MSG_DISPLAY.Text                                     = "Msg D";
            this.L_DELAY_MSG_DISPLAY.TextAlign                                = System.Drawing.ContentAlignment.TopRight;
            // 
            // L_DELAY_MOVE_LONG
            // 
            this.L_DELAY_MOVE_LONG.AutoSize                                   = true;
            this.L_DELAY_MOVE_LONG.Font                                       = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_DELAY_MOVE_LONG.Location                                   = new System.Drawing.Point( 428 ,
                                                                                                          144 );
            this.L_DELAY_MOVE_LONG.Name                                       = "L_DELAY_MOVE_LONG";
            this.L_DELAY_MOVE_LONG.Size                                       = new System.Drawing.Size( 48 ,
                                                                                                         13 );
            this.L_DELAY_MOVE_LONG.TabIndex                                   = 126;
            this.L_DELAY_MOVE_LONG.Tag                                        = "DEV";
            this.L_DELAY_MOVE_LONG.Text                                       = "Long D";
            this.L_DELAY_MOVE_LONG.TextAlign                                  = System.Drawing.ContentAlignment.TopRight;
            // 
            // L_DELAY_MOVE_SHORT
            // 
            this.L_DELAY_MOVE_SHORT.AutoSize                                  = true;
            this.L_DELAY_MOVE_SHORT.Font                                      = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_DELAY_MOVE_SHORT.Location                                  = new System.Drawing.Point( 426 ,
                                                                                                          124 );
            this.L_DELAY_MOVE_SHORT.Name                                      = "L_DELAY_MOVE_SHORT";
            this.L_DELAY_MOVE_SHORT.Size                                      = new System.Drawing.Size( 50 ,
                                                                                                         13 );
            this.L_DELAY_MOVE_SHORT.TabIndex                                  = 125;
            this.L_DELAY_MOVE_SHORT.Tag                                       = "DEV";
            this.L_DELAY_MOVE_SHORT.Text                                      = "Short D";
            this.L_DELAY_MOVE_SHORT.TextAlign                                 = System.Drawing.ContentAlignment.TopRight;
            // 
            // TW_DELAY_MSG_DISPLAY
            // 
            this.TW_DELAY_MSG_DISPLAY.Font                                    = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.TW_DELAY_MSG_DISPLAY.Increment                               = new decimal( new int[] { 100 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_DELAY_MSG_DISPLAY.Location                                = new System.Drawing.Point( 478 ,
                                                                                                          161 );
            this.TW_DELAY_MSG_DISPLAY.Maximum                                 = new decimal( new int[] { 50000 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_DELAY_MSG_DISPLAY.Minimum                                 = new decimal( new int[] { 1 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_DELAY_MSG_DISPLAY.Name                                    = "TW_DELAY_MSG_DISPLAY";
            this.TW_DELAY_MSG_DISPLAY.Size                                    = new System.Drawing.Size( 55 ,
                                                                                                         20 );
            this.TW_DELAY_MSG_DISPLAY.TabIndex                                = 123;
            this.TW_DELAY_MSG_DISPLAY.Tag                                     = "DEV";
            this.toolTip_STD_APP_1.SetToolTip( this.TW_DELAY_MSG_DISPLAY ,
                                               "Message Display Delay (ms)" );
            this.toolTip_STD_APP_2.SetToolTip( this.TW_DELAY_MSG_DISPLAY ,
                                               "Used for Debugging\r\nFollowing Move Frequency Procedure\r\n" );
            this.TW_DELAY_MSG_DISPLAY.Value                                   = new decimal( new int[] { 10000 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_DELAY_MSG_DISPLAY.ValueChanged                            += new System.EventHandler( this.TW_DELAY_MSG_DISPLAY_ValueChanged );
            // 
            // TW_ITER_VERIFY
            // 
            this.TW_ITER_VERIFY.Font                                          = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.TW_ITER_VERIFY.Location                                      = new System.Drawing.Point( 478 ,
                                                                                                          34 );
            this.TW_ITER_VERIFY.Maximum                                       = new decimal( new int[] { 20 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_ITER_VERIFY.Minimum                                       = new decimal( new int[] { 1 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_ITER_VERIFY.Name                                          = "TW_ITER_VERIFY";
            this.TW_ITER_VERIFY.Size                                          = new System.Drawing.Size( 55 ,
                                                                                                         20 );
            this.TW_ITER_VERIFY.TabIndex                                      = 128;
            this.TW_ITER_VERIFY.Tag                                           = "DEV";
            this.toolTip_STD_APP_1.SetToolTip( this.TW_ITER_VERIFY ,
                                               "Iteration Limit for Verification" );
            this.toolTip_STD_APP_2.SetToolTip( this.TW_ITER_VERIFY ,
                                               "Used to Check Actual vs Requested Position" );
            this.TW_ITER_VERIFY.Value                                         = new decimal( new int[] { 4 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_ITER_VERIFY.ValueChanged                                  += new System.EventHandler( this.TW_ITER_VERIFY_ValueChanged );
            // 
            // TW_DELAY_MOVE_LONG
            // 
            this.TW_DELAY_MOVE_LONG.Font                                      = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.TW_DELAY_MOVE_LONG.Increment                                 = new decimal( new int[] { 10 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_DELAY_MOVE_LONG.Location                                  = new System.Drawing.Point( 478 ,
                                                                                                          142 );
            this.TW_DELAY_MOVE_LONG.Maximum                                   = new decimal( new int[] { 50000 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_DELAY_MOVE_LONG.Minimum                                   = new decimal( new int[] { 1 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_DELAY_MOVE_LONG.Name                                      = "TW_DELAY_MOVE_LONG";
            this.TW_DELAY_MOVE_LONG.Size                                      = new System.Drawing.Size( 55 ,
                                                                                                         20 );
            this.TW_DELAY_MOVE_LONG.TabIndex                                  = 122;
            this.TW_DELAY_MOVE_LONG.Tag                                       = "DEV";
            this.toolTip_STD_APP_1.SetToolTip( this.TW_DELAY_MOVE_LONG ,
                                               "Long Motion Delay (ms)" );
            this.toolTip_STD_APP_2.SetToolTip( this.TW_DELAY_MOVE_LONG ,
                                               "Used when sensing SWR\r\nDuring Adjust Cycle" );
            this.TW_DELAY_MOVE_LONG.Value                                     = new decimal( new int[] { 100 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_DELAY_MOVE_LONG.ValueChanged                              += new System.EventHandler( this.TW_DELAY_MOVE_LONG_ValueChanged );
            // 
            // B_RequestTunerLimits
            // 
            this.B_RequestTunerLimits.FlatAppearance.MouseDownBackColor       = System.Drawing.Color.Green;
            this.B_RequestTunerLimits.Font                                    = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.B_RequestTunerLimits.Location                                = new System.Drawing.Point( 201 ,
                                                                                                          129 );
            this.B_RequestTunerLimits.Name                                    = "B_RequestTunerLimits";
            this.B_RequestTunerLimits.Size                                    = new System.Drawing.Size( 63 ,
                                                                                                         21 );
            this.B_RequestTunerLimits.TabIndex                                = 19;
            this.B_RequestTunerLimits.Tag                                     = "DEV";
            this.B_RequestTunerLimits.Text                                    = "Max L/C";
            this.toolTip_STD_APP_1.SetToolTip( this.B_RequestTunerLimits ,
                                               "Request: Tuner Max / Min Limits" );
            this.B_RequestTunerLimits.UseVisualStyleBackColor                 = true;
            this.B_RequestTunerLimits.Click                                   += new System.EventHandler( this.B_RequestTunerLimits_Click );
            // 
            // TW_DELAY_MOVE_SHORT
            // 
            this.TW_DELAY_MOVE_SHORT.Font                                     = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.TW_DELAY_MOVE_SHORT.Location                                 = new System.Drawing.Point( 478 ,
                                                                                                          121 );
            this.TW_DELAY_MOVE_SHORT.Maximum                                  = new decimal( new int[] { 1000 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_DELAY_MOVE_SHORT.Minimum                                  = new decimal( new int[] { 1 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_DELAY_MOVE_SHORT.Name                                     = "TW_DELAY_MOVE_SHORT";
            this.TW_DELAY_MOVE_SHORT.Size                                     = new System.Drawing.Size( 55 ,
                                                                                                         20 );
            this.TW_DELAY_MOVE_SHORT.TabIndex                                 = 121;
            this.TW_DELAY_MOVE_SHORT.Tag                                      = "DEV";
            this.toolTip_STD_APP_1.SetToolTip( this.TW_DELAY_MOVE_SHORT ,
                                               "Short Motion Delay (ms)" );
            this.toolTip_STD_APP_2.SetToolTip( this.TW_DELAY_MOVE_SHORT ,
                                               "Used when moving quickly" );
            this.TW_DELAY_MOVE_SHORT.Value                                    = new decimal( new int[] { 10 ,
                                                                                                         0 ,
                                                                                                         0 ,
                                                                                                         0 } );
            this.TW_DELAY_MOVE_SHORT.ValueChanged                             += new System.EventHandler( this.TW_DELAY_MOVE_SHORT_ValueChanged );
            // 
            // B_RequestTunerCounts
            // 
            this.B_RequestTunerCounts.FlatAppearance.MouseDownBackColor      = System.Drawing.Color.Green;
            this.B_RequestTunerCounts.Font                                   = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                        8F ,
                                                                                                        System.Drawing.FontStyle.Bold ,
                                                                                                        System.Drawing.GraphicsUnit.Point ,
                                                                                                        ( ( byte )( 0 ) ) );
            this.B_RequestTunerCounts.Location                               = new System.Drawing.Point( 138 ,
                                                                                                        129 );
            this.B_RequestTunerCounts.Name                                   = "B_RequestTunerCounts";
            this.B_RequestTunerCounts.Size                                   = new System.Drawing.Size( 63 ,
                                                                                                        21 );
            this.B_RequestTunerCounts.TabIndex                               = 18;
            this.B_RequestTunerCounts.Tag                                    = "DEV";
            this.B_RequestTunerCounts.Text                                   = "Cur L/C";
            this.toolTip_STD_APP_1.SetToolTip( this.B_RequestTunerCounts ,
                                               "Request: Tuner Counts and Firmware Version" );
            this.B_RequestTunerCounts.UseVisualStyleBackColor                = true;
            this.B_RequestTunerCounts.Click                                  += new System.EventHandler( this.B_RequestTunerCounts_Click );
            // 
            // B_DisplayTimerOneShot
            // 
            this.B_DisplayTimerOneShot.FlatAppearance.MouseDownBackColor     = System.Drawing.Color.Green;
            this.B_DisplayTimerOneShot.Font                                  = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                        8F ,
                                                                                                        System.Drawing.FontStyle.Bold ,
                                                                                                        System.Drawing.GraphicsUnit.Point ,
                                                                                                        ( ( byte )( 0 ) ) );
            this.B_DisplayTimerOneShot.Location                              = new System.Drawing.Point( 327 ,
                                                                                                        129 );
            this.B_DisplayTimerOneShot.Name                                  = "B_DisplayTimerOneShot";
            this.B_DisplayTimerOneShot.Size                                  = new System.Drawing.Size( 63 ,
                                                                                                        21 );
            this.B_DisplayTimerOneShot.TabIndex                              = 21;
            this.B_DisplayTimerOneShot.Tag                                   = "DEV";
            this.B_DisplayTimerOneShot.Text                                  = "Display";
            this.toolTip_STD_APP_1.SetToolTip( this.B_DisplayTimerOneShot ,
                                               "Generate Display Timer Event, One Shot" );
            this.toolTip_STD_APP_2.SetToolTip( this.B_DisplayTimerOneShot ,
                                               "Used for Debugging when Timer CheckBox is UnChecked" );
            this.B_DisplayTimerOneShot.UseVisualStyleBackColor               = true;
            this.B_DisplayTimerOneShot.Click                                 += new System.EventHandler( this.B_DisplayTimerOneShot_Click );
            // 
            // CK_POLL_CURR
            // 
            this.CK_POLL_CURR.AutoSize                                       = true;
            this.CK_POLL_CURR.Checked                                        = true;
            this.CK_POLL_CURR.CheckState                                     = System.Windows.Forms.CheckState.Checked;
            this.CK_POLL_CURR.Font                                           = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                        8.25F ,
                                                                                                        System.Drawing.FontStyle.Bold ,
                                                                                                        System.Drawing.GraphicsUnit.Point ,
                                                                                                        ( ( byte )( 0 ) ) );
            this.CK_POLL_CURR.Location                                       = new System.Drawing.Point( 178 ,
                                                                                                        86 );
            this.CK_POLL_CURR.Name                                           = "CK_POLL_CURR";
            this.CK_POLL_CURR.Size                                           = new System.Drawing.Size( 95 ,
                                                                                                        17 );
            this.CK_POLL_CURR.TabIndex                                       = 12;
            this.CK_POLL_CURR.Tag                                            = "DEV";
            this.CK_POLL_CURR.Text                                           = "Poll Cur L/C";
            this.toolTip_STD_APP_1.SetToolTip( this.CK_POLL_CURR ,
                                               "Poll Current L/C Values Periodically" );
            this.toolTip_STD_APP_2.SetToolTip( this.CK_POLL_CURR ,
                                               "Polling when Display is Refreshed" );
            this.CK_POLL_CURR.UseVisualStyleBackColor                        = true;
            this.CK_POLL_CURR.CheckedChanged                                 += new System.EventHandler( this.CK_POLL_CURR_CheckedChanged );
            // 
            // L_ITER_ADJUST
            // 
            this.L_ITER_ADJUST.AutoSize                                       = true;
            this.L_ITER_ADJUST.Font                                           = new System.Drawing.Font( "Microsoft Sans Serif" ,
                                                                                                         8F ,
                                                                                                         System.Drawing.FontStyle.Bold ,
                                                                                                         System.Drawing.GraphicsUnit.Point ,
                                                                                                         ( ( byte )( 0 ) ) );
            this.L_ITER_ADJUST.Location                                       = new System.Drawing.Point( 411 ,
                                                                                                          18 );
            this.L_ITER_ADJUST.Name                                           = "L_ITER_ADJUST";
            this.L_ITER_ADJUST.Size                                           = new System.Drawing.Size( 65 ,
                                                                                                         13 );
            this.L_ITER_ADJUST.TabIndex                                       = 124;
            this.L_ITER_ADJUST.Tag                                            = "DEV";
            this.L_ITER_ADJUST.Text                                           = "Adjust Iter";
            this.L_ITER_ADJUST.TextAlign                                      = System.Drawing.ContentAlignment.TopRight;
            // 
            // CK_POLL_MAX
            // 
            this.CK_POLL_MAX.AutoSize                                        = true;
            this.CK_POLL_MAX.Checked                                         = true;
            this.CK_POLL_MAX.CheckState                                      = System.Windows.Forms.CheckState.Checked;
        }
    }
}
