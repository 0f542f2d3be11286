/*
 * Runs an automatic tuner adjustment on a background worker, and supplies the DataGridView
 * validators and countdown timers the application uses. ThreadFunction_Adjust takes a snapshot of
 * the live tuner state and passes it to AdjustProcedure. AdjustProcedure selects the inductor and
 * then the capacitor in turn and calls Move_Algorithm to sweep each one; the caller then compares
 * the result with the snapshot to decide success and optional saving. All motion code reads
 * position and SWR from m_HFAUTO.m_Data and checks the shared m_CancelThread flag between steps,
 * so a cancel takes effect at the next check. The validators that return an ArrayList build a new
 * one per call, empty when nothing fails, and the timeout helpers count down once per call and
 * raise a status flag at zero.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Net;



using GLOBALS;
using CONV_LIB;
using TCPIP_LIB;

using XML_LIB;

using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

using STD_APP;

namespace HFAUTO
{
    public partial class HFAUTO_APP : StdApp
    {

        //
        //  ===================================================================================
        //
        //                                  ADJUST
        //
        //  ===================================================================================
        //

        private void ThreadFunction_Adjust(object sender, DoWorkEventArgs e)
        {
            //
            //  This procedure is intended to be a generic motion syatem.  No ATU specific
            //  references are allowed.
            //

            m_Adjust_Finished = false;
            m_Message[3] = "";

            // Takes a snapshot of the live tuner state before anything moves; the adjusted result
            // must beat this baseline for the run to count as successful.
            TuningSolution theTuningSolution_Baseline_Starting = new TuningSolution();
            {
                theTuningSolution_Baseline_Starting.Antenna = m_ATU_Antenna;
                theTuningSolution_Baseline_Starting.Weather = m_Weather;
                // The int cast drops any fraction: a transmit frequency of 14250600 becomes 14250.
                theTuningSolution_Baseline_Starting.Frequency = (int) (m_CAT_TX_Frequency / 1000);
                theTuningSolution_Baseline_Starting.CapacitorCount = m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount;
                theTuningSolution_Baseline_Starting.InductorCount = m_HFAUTO.m_Data.m_Status_InductorCurrentCount;
                theTuningSolution_Baseline_Starting.SWR = m_HFAUTO.m_Data.m_SWR;

                TuningSolution_Report(theTuningSolution_Baseline_Starting, theComment: "Starting Solution", theLevel: 3);
            }

          

            // AdjustProcedure blocks this worker thread until the SWR meets the tuning limit, the
            // iteration limit runs out or m_CancelThread is seen.
            TuningSolution theTuningSolution_Baseline_Adjusted = AdjustProcedure( theTuningSolution_Baseline_Starting, sender, e );

            TuningSolution_Report(theTuningSolution_Baseline_Adjusted, theComment: "Adjusted Solution", theLevel: 6);

            // Success needs an SWR strictly lower than the starting snapshot. A run cancelled
            // before its first capture returns SWR int.MaxValue, so it always lands in the failure
            // branch.
            if (theTuningSolution_Baseline_Adjusted.SWR < theTuningSolution_Baseline_Starting.SWR)
            {
                m_TuningSolutionSuccessful = true;
                LogMessage("Solution SUCCESSFUL", 7);

                if (CK_AUTO_SAVE.Checked)
                {
                    // The pause gives the status data one slow-move delay to update.
                    // TuningSolution_Capture then overwrites the counts and SWR with the live
                    // values, keeping antenna, weather and frequency from the adjusted solution.
                    System.Threading.Thread.Sleep(m_Delay_Move_Slow);
                    TuningSolution_Capture(ref theTuningSolution_Baseline_Adjusted);
                    SaveTuningSolution(theTuningSolution_Baseline_Adjusted);
                    ExternalMemory_Save("");
                    LogMessage("Solution SAVED", 8);
                }
                else
                {
                    LogMessage("Solution NOT SAVED", 8);
                }
            }
            else
            {
                m_TuningSolutionSuccessful = false;
                LogMessage("Solution NOT Successful", 7);
            }

            // Both flags are true for C_Delay_MomentaryDisplay. After that, m_Adjust_Enabled drops
            // to false while m_Adjust_Finished stays true, so anything reading the flags during
            // the pause sees the enabled-and-finished state only briefly.
            m_Adjust_Enabled = true;
            m_Adjust_Finished = true;
            System.Threading.Thread.Sleep(C_Delay_MomentaryDisplay);

            m_Adjust_Enabled = false;
            m_Adjust_Finished = true;
            // A cancelled run is reported as such to ThreadComplete_Adjust. Clearing the cancel
            // flag here keeps the next run from aborting at its first check.
            e.Cancel = m_CancelThread;
            m_CancelThread = false;

        }
        /// <summary>
        /// Sweeps the inductor and then the capacitor, up to m_IterationLimit_Adjust cycles. It
        /// returns as soon as the SWR is at or below m_SWR_TuningLimit or m_CancelThread is set.
        /// The returned solution copies antenna, weather and frequency from the start argument,
        /// while its counts and SWR come from the last capture or sweep. When the limit runs out, a
        /// failure status is shown and the last state is still returned.
        /// </summary>
        private TuningSolution AdjustProcedure( TuningSolution theTuningSolution_Start, object sender, DoWorkEventArgs e )
        {
            //
            //  This procedure is intended to be a generic motion syatem.  No ATU specific
            //  references are allowed.
            //

            //
            //  Inductor and Capacitor Count are Absolute Positions From [0]
            //



            string LogText = "";

            // Counts of 0 and SWR int.MaxValue reach the caller only when the run is cancelled
            // before the first capture; the caller's strict SWR comparison then reports failure.
            TuningSolution theCurrentTuningSolution = new TuningSolution();
            {
                theCurrentTuningSolution.Antenna = theTuningSolution_Start.Antenna;
                theCurrentTuningSolution.Weather = theTuningSolution_Start.Weather;
                theCurrentTuningSolution.Frequency = theTuningSolution_Start.Frequency;
                theCurrentTuningSolution.InductorCount = 0;
                theCurrentTuningSolution.CapacitorCount = 0;
                theCurrentTuningSolution.SWR = int.MaxValue;
            }




            // A cancel that is already set returns the placeholder solution before any button is
            // pressed or any stepper moves.
            if( m_CancelThread )
            {
                LogText = "Adjust Procedure ABORTED Before Starting";
                LogMessage( LogText, 6 );
                return theCurrentTuningSolution;
            }

            StepperSelection theOriginalSelectedStepper = m_HFAUTO.m_Data.m_SelectedStepper;

            m_HFAUTO.ManualButton_Click();


            TuningSolution_Report( theTuningSolution_Start, theComment: "ORIGINAL TUNING SOLUTION", theLevel: 3 );

            for ( int iteration = 0; iteration < m_IterationLimit_Adjust; iteration++ )
            {
                // Each cycle starts from the live counts and SWR, so the solution reflects where
                // the previous sweeps actually left the components.
                TuningSolution_Capture( ref theCurrentTuningSolution );

                if ( m_CancelThread )
                {
                    LogText = string.Format( "Adjust ABORTED Before Iteration Loop: Cycle={0}", iteration );
                    LogMessage( LogText, 6 );
                    return theCurrentTuningSolution;
                }
                // The tuning limit is tested before any motion, so an antenna that is already
                // matched returns at once with no stepper selected or moved.
                if ( m_SWR_TuningLimit >= theCurrentTuningSolution.SWR )
                {
                    TuningSolution_Report( theCurrentTuningSolution,
                                           theComment: string.Format( "TUNING SOLUTION FOUND: Before Adjusting: {0} Cycle={1}", m_HFAUTO.m_Data.m_SelectedStepper.Value.ToString(), iteration ),
                                           theLevel: 6 );
                    return theCurrentTuningSolution;
                }





                // Set Component = Inductor

                while( m_HFAUTO.m_Data.m_SelectedStepper.Value != StepperSelection.Enum.IND )
                {
                    // Each press advances the selection. The fast-move pause lets
                    // m_SelectedStepper update before the loop condition reads it again, and
                    // pressing stops once it reads IND.
                    m_HFAUTO.SelectButton_Click();
                    System.Threading.Thread.Sleep( m_Delay_Move_Fast );
                }

                LogText = string.Format( "ADJUST {0}", m_HFAUTO.m_Data.m_SelectedStepper.Value.ToString() );
                LogMessage( LogText, 4 );

                if( m_CancelThread )
                {
                    LogText = string.Format( "Adjust ABORTED Before Adjusting {0}", m_HFAUTO.m_Data.m_SelectedStepper.Value.ToString() );
                    LogMessage( LogText, 5 );
                    return theCurrentTuningSolution;
                }
                if( m_SWR_TuningLimit >= theCurrentTuningSolution.SWR)
                {
                    TuningSolution_Report( theCurrentTuningSolution,
                                           theComment: string.Format( "TUNING SOLUTION FOUND: After Adjusting {0}", m_HFAUTO.m_Data.m_SelectedStepper.Value.ToString() ),
                                           theLevel: 5 );
                    return theCurrentTuningSolution;
                }



                // Move_Algorithm assigns theCurrentTuningSolution through ref when SWR reaches the
                // tuning limit during a sweep, or when the centre position has a lower SWR than
                // the value passed in.
                Move_Algorithm( ref theCurrentTuningSolution, m_HFAUTO.m_Data.m_SelectedStepper, sender, e );

                if( m_CancelThread )
                {
                    LogText = string.Format( "Adjust ABORTED: After Adjusting {0}: Cycle={1}", m_HFAUTO.m_Data.m_SelectedStepper.Value, iteration );
                    LogMessage( LogText, 5 );
                    return theCurrentTuningSolution;
                }
                // Tests the solution as the inductor sweep left it, before switching to the
                // capacitor.
                if ( theCurrentTuningSolution.SWR <= m_SWR_TuningLimit )
                {
                    TuningSolution_Report( theCurrentTuningSolution,
                                           theComment: string.Format( "TUNING SOLUTION FOUND: After Adjusting {0} Cycle={1}", m_HFAUTO.m_Data.m_SelectedStepper.Value.ToString(), iteration ),
                                           theLevel: 5 );

                    return theCurrentTuningSolution;
                }



                // Set Component = Capacitor

                while( m_HFAUTO.m_Data.m_SelectedStepper.Value != StepperSelection.Enum.CAP )
                {
                    // Same selection loop as for the inductor, now pressing until the selection
                    // reads CAP.
                    m_HFAUTO.SelectButton_Click();
                    System.Threading.Thread.Sleep( m_Delay_Move_Fast );
                }

                LogText = string.Format( "ADJUST {0}", m_HFAUTO.m_Data.m_SelectedStepper.Value.ToString() );
                LogMessage( LogText, 4 );


                if( m_CancelThread)
                {
                    LogText = string.Format( "Adjust ABORTED Before Adjusting {0}", m_HFAUTO.m_Data.m_SelectedStepper.Value.ToString() );
                    LogMessage( LogText, 5 );
                    return theCurrentTuningSolution;

                }
                if( m_SWR_TuningLimit >= theCurrentTuningSolution.SWR)
                {
                    TuningSolution_Report( theCurrentTuningSolution,
                                           theComment: string.Format( "TUNING SOLUTION FOUND: After Adjusting {0}", m_HFAUTO.m_Data.m_SelectedStepper.Value.ToString() ),
                                           theLevel: 5 );
                    return theCurrentTuningSolution;
                }




                // The capacitor sweep ends the cycle. If the limit is not met, the loop goes on,
                // and the next cycle recaptures before selecting the inductor again.
                Move_Algorithm( ref theCurrentTuningSolution, m_HFAUTO.m_Data.m_SelectedStepper, sender, e );
                if ( theCurrentTuningSolution.SWR <= m_SWR_TuningLimit )
                {
                    TuningSolution_Report( theCurrentTuningSolution,
                                           theComment: string.Format( "TUNING SOLUTION FOUND: After Adjusting {0} Cycle={1}", m_HFAUTO.m_Data.m_SelectedStepper.Value.ToString(), iteration ),
                                           theLevel: 5 );
                    return theCurrentTuningSolution;
                }

            }

            // Reached only when every cycle ran without meeting the limit or seeing a cancel. The
            // last state is still returned so the caller can compare it with the start.
            DisplayStatusError( "FAILED: Solution NOT Found", "" );
            return theCurrentTuningSolution;

        }


        /// <summary>
        /// Overwrites the counts and SWR with the tuner's latest status values; antenna, weather
        /// and frequency are left unchanged.
        /// </summary>
        private void TuningSolution_Capture( ref TuningSolution theTuningSolution )
        {
            theTuningSolution.CapacitorCount = m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount;
            theTuningSolution.InductorCount = m_HFAUTO.m_Data.m_Status_InductorCurrentCount;
            theTuningSolution.SWR = m_HFAUTO.m_Data.m_SWR;
        }
        /// <summary>
        /// Writes one log line at theLevel: the comment, then a colon and the fixed field list ANT,
        /// WX, FREQ, L, C and SWR taken from the solution.
        /// </summary>
        private void TuningSolution_Report( TuningSolution theTuningSolution, string theComment = "", int theLevel = 3 )
        {
            string LogText = theComment;
            LogText += string.Format( ": ANT={0}, WX={1}, FREQ={2}, L={3}, C={4}, SWR={5}",
                                      theTuningSolution.Antenna,
                                      theTuningSolution.Weather,
                                      theTuningSolution.Frequency,
                                      theTuningSolution.InductorCount,
                                      theTuningSolution.CapacitorCount,
                                      theTuningSolution.SWR );
            LogMessage( LogText, theLevel );
        }


        /// <summary>
        /// Sends command byte 86 with argument 1; Component_DecreasePosition sends the same command
        /// with 255. Move_Algorithm counts each call as one relative position of whichever stepper
        /// the selection loops in AdjustProcedure left selected.
        /// </summary>
        private void Component_IncreasePosition()
        {
            m_HFAUTO.SendCommand( (byte) 86, (byte) 1 );
        }
        private void Component_DecreasePosition()
        {
            m_HFAUTO.SendCommand( (byte) 86, (byte) 255 );
        }
        // The position of the component that the tuner last reported in its W message.
        private int Component_Position( StepperSelection theComponent )
        {
            return ( theComponent.Value == StepperSelection.Enum.IND ) ? m_HFAUTO.m_Data.m_Inductor : m_HFAUTO.m_Data.m_Capacitor;
        }




        /// <summary>
        /// This is a two-sided sweep of the selected component. It moves up until SWR rises past
        /// the threshold, returns to the start, moves down the same way, then parks midway between
        /// the two marks. It returns early if SWR reaches the tuning limit or the run is cancelled.
        /// A sweep also ends where the component reaches its end of travel.
        /// </summary>
        private void Move_Algorithm( ref TuningSolution theBaselineTuningSolution, StepperSelection theComponent, object sender, DoWorkEventArgs e )
        {
            // Inductor sweeps log at levels 3 to 5 and capacitor sweeps at 6 to 8, because the log
            // calls below use Level, Level + 1 and Level + 2.
            int Level;
            if( theComponent.Value == StepperSelection.Enum.IND )
                Level = 3;
            else Level = 6;


            //
            //  Capture SWR
            //

            TuningSolution TuningSolution_Current = theBaselineTuningSolution;

            double SWR_Low = 0.0;               //  Updated Later
            // Position counts steps relative to where this sweep began, positive upward. The
            // return-to-start and centring loops drive it back to a target without reading SWR.
            int Position = 0;

            TuningSolution_Report( TuningSolution_Current, theComment: string.Format( "START at REL POS={0}", Position ), theLevel: Level + 1 );

            string LogText = string.Format( "SWR Limit={0}, SWR Change={1}, Adjust Iter={2}, Move Slow={3}, Move Fast={4}",
                                             m_SWR_TuningLimit,
                                             m_SWR_ChangeThreshold,
                                             m_IterationLimit_Adjust,
                                             m_Delay_Move_Slow,
                                             m_Delay_Move_Fast );
            LogMessage( LogText, Level + 2 );

            //
            //  Move High Until 1:1
            //

            TuningSolution TuningSolution_High;
            int Position_High = 0;

            TuningSolution TuningSolution_Low;
            int Position_Low = 0;

            TuningSolution TuningSolution_Final;
            int Position_Final = 0;

            // SWR_Low tracks the lowest SWR seen in this sweep, so the sweep ends once SWR climbs
            // more than m_SWR_ChangeThreshold above the best value, not above the starting value.
            SWR_Low = TuningSolution_Current.SWR;
            // Trace with a threshold of 0.3 and readings 2.0, 1.8, 1.6, 1.7, 1.95: each reading
            // within 0.3 of the minimum so far keeps the loop going. The loop stops after 1.95,
            // which exceeds 1.6 + 0.3, leaving Position at 4.
            while ( TuningSolution_Current.SWR <= SWR_Low + m_SWR_ChangeThreshold )
            {
                if ( m_CancelThread )
                {
                    LogMessage( string.Format( "Adjust ABORTED Moving {0} Positive at REL POS={1}", theComponent.ToString(), Position ), Level );
                    return;
                }

                SWR_Low = Math.Min( SWR_Low, TuningSolution_Current.SWR );

                // Reads the reported position before the step, so the end-of-travel check below
                // can tell whether the step moved anything.
                int Position_Component = Component_Position( theComponent );
                Component_IncreasePosition();
                Position++;
                // The capture that follows reads whatever SWR the tuner reported during this slow
                // delay.
                System.Threading.Thread.Sleep( m_Delay_Move_Slow );

                TuningSolution_Capture( ref TuningSolution_Current );
                TuningSolution_Report( TuningSolution_Current, theComment: string.Format( "Moving Higher at REL POS={0}", Position ), theLevel: Level + 2 );

                // Reaching the tuning limit ends the whole sweep at once. The component stays at
                // this position, and the return to start and the downward sweep are skipped.
                if ( TuningSolution_Current.SWR <= m_SWR_TuningLimit )
                {
                    theBaselineTuningSolution = TuningSolution_Current;
                    return;
                }

                // At the end of travel the step leaves the component where it was, and a flat SWR
                // would never end the sweep: the step is not counted and the sweep ends here.
                if ( Component_Position( theComponent ) == Position_Component )
                {
                    Position--;
                    break;
                }
            }

            // The high mark is the first position past the threshold or, at end of travel, the
            // last position a step actually reached.
            TuningSolution_High = TuningSolution_Current;
            Position_High = Position;
            TuningSolution_Report( TuningSolution_High, theComment: string.Format( "High Mark REL POS={0}", Position_High ), theLevel: Level + 1 );


            //
            //  Move to Start
            //
            while ( Position > 0 )
            {
                if ( m_CancelThread )
                {
                    LogMessage( string.Format( "Adjust ABORTED Moving {0} Lower to Start at REL POS={1}", theComponent.ToString(), Position ), Level );
                    return;
                }

                // Steps back without reading SWR, so the shorter m_Delay_Move_Fast is used between
                // steps.
                Component_DecreasePosition();
                Position--;
                System.Threading.Thread.Sleep( m_Delay_Move_Fast );
            }

            while ( Position < 0 )
            {
                if ( m_CancelThread )
                {
                    LogMessage( string.Format( "Adjust ABORTED Moving {0} Higher to Start at REL POS={1}", theComponent.ToString(), Position ), Level );
                    return;
                }

                // Mirror of the loop above for a negative offset; between them, Position ends at
                // 0.
                Component_IncreasePosition();
                Position++;
                System.Threading.Thread.Sleep( m_Delay_Move_Fast );
            }

            // Recaptures at the start position, so the downward sweep measures its threshold from
            // the SWR here rather than from the high mark.
            TuningSolution_Capture( ref TuningSolution_Current );
            TuningSolution_Report( TuningSolution_Current, theComment: string.Format( "Start Pos REL POS={0}", Position ), theLevel: Level + 1 );


            //
            //  Move Low Until 1:1
            //
            SWR_Low = TuningSolution_Current.SWR;
            // Same rules as the upward sweep with the direction reversed. Position goes negative,
            // and at end of travel the uncounted step is restored with Position++, so the low mark
            // is 0 or below.
            while ( TuningSolution_Current.SWR <= SWR_Low + m_SWR_ChangeThreshold )
            {
                if ( m_CancelThread )
                {
                    LogMessage( string.Format( "Adjust ABORTED Moving {0} Negative at REL POS={1}", theComponent.ToString(), Position ), Level + 2 );
                    return;
                }

                SWR_Low = Math.Min( SWR_Low, TuningSolution_Current.SWR );

                int Position_Component = Component_Position( theComponent );
                Component_DecreasePosition();
                Position--;
                System.Threading.Thread.Sleep( m_Delay_Move_Slow );

                TuningSolution_Capture( ref TuningSolution_Current );
                TuningSolution_Report( TuningSolution_Current, theComment: string.Format( "Moving Lower at REL POS={0}", Position ), theLevel: Level + 2 );

                if ( TuningSolution_Current.SWR <= m_SWR_TuningLimit )
                {
                    theBaselineTuningSolution = TuningSolution_Current;
                    return;
                }

                // End-of-travel check as in the upward sweep: if the reported position did not
                // change, the step is not counted.
                if ( Component_Position( theComponent ) == Position_Component )
                {
                    Position++;
                    break;
                }
            }

            TuningSolution_Low = TuningSolution_Current;
            Position_Low = Position;
            TuningSolution_Report( TuningSolution_Low, theComment: string.Format( "Low Mark REL POS={0}", Position_Low ), theLevel: Level + 1 );


            //
            //  Move to Center
            //
            Position_Final = (Position_Low + Position_High) / 2;
            // Position_Final is the midpoint of the two marks, with integer division truncating
            // toward zero. Marks -2 and 4 give 1, marks -3 and 4 give 0, and marks -5 and 2 give
            // -1.
            while ( Position > Position_Final )
            {
                if ( m_CancelThread )
                {
                    LogMessage( string.Format( "Adjust ABORTED Moving {0} Lower to Center at REL POS={1}", theComponent.ToString(), Position ), Level + 2 );
                    return;
                }

                Component_DecreasePosition();
                Position--;
                System.Threading.Thread.Sleep( m_Delay_Move_Fast );
            }

            // Steps from the low mark up toward the midpoint with fast moves and no SWR reads.
            while ( Position < Position_Final )
            {
                if ( m_CancelThread )
                {
                    LogMessage( string.Format( "Adjust ABORTED Moving {0} Higher to Center at REL POS={1}", theComponent.ToString(), Position ), Level + 2 );
                    return;
                }

                Component_IncreasePosition();
                Position++;
                System.Threading.Thread.Sleep( m_Delay_Move_Fast );
            }

            // The centre SWR is measured once on arrival. It replaces the baseline only when
            // strictly lower, but the component stays at the centre either way.
            TuningSolution_Capture( ref TuningSolution_Current );
            TuningSolution_Final = TuningSolution_Current;
            TuningSolution_Report( TuningSolution_Final, theComment: string.Format( "Center Mark REL POS={0}", Position ), theLevel: Level + 1 );


            //
            //  Update Baseline
            //
            if ( TuningSolution_Final.SWR < theBaselineTuningSolution.SWR )
                theBaselineTuningSolution = TuningSolution_Final;
        }





        //
        //  ===================================================================================
        //
        //                                  DATAGRID VALIDATION
        //
        //  ===================================================================================
        //
        public void Display_Error_Messages( Form theForm, ref ArrayList theErrors )
        {
            // Each call creates a new Error_Message_Form and stores it in m_Error_Message_Form,
            // replacing the reference to any form opened earlier.
            m_Error_Message_Form = new Error_Message_Form();
            {
                m_Error_Message_Form.m_HFAUTO_APP = this;

                m_Error_Message_Form.m_ErrorMessage = "";
                // Messages are joined with no separator; each validator string ends in a blank
                // line, which keeps them apart in the form.
                foreach( string theErrorString in theErrors )
                    m_Error_Message_Form.m_ErrorMessage += theErrorString;
                m_Error_Message_Form.Show();

                // Places the window so its left edge meets theForm's right edge at the same top.
                // Point is a struct, so the adjusted copy has to be assigned back to Location.
                Point thePoint = theForm.Location;
                thePoint.X += theForm.Width;

                m_Error_Message_Form.Location = thePoint;
                m_Error_Message_Form.BringToFront();
            }
        }

        /// <summary>
        /// Adds a row read from the settings file. Its cells hold their values before the row joins
        /// the grid, so no half-filled row is validated (Mono's Rows.Add raises CellValueChanged
        /// for each cell it fills).
        /// </summary>
        public static void Add_DataGrid_Row( DataGridView theDataGridView, params object[] theValues )
        {
            DataGridViewRow theRow = new DataGridViewRow();
            // CreateCells builds one cell per grid column from the column templates and fills them
            // from theValues in order.
            theRow.CreateCells( theDataGridView, theValues );
            theDataGridView.Rows.Add( theRow );
        }

        /// <summary>
        /// Returns an empty string when theRowIndex is outside the grid. Otherwise it returns a
        /// header line naming the grid and row, then each cell as [`value'] followed by three
        /// spaces, then CRLF. A null cell shows as [`(null)'].
        /// </summary>
        public static string Display_DataGrid_Row( ref DataGridView theDataGridView, int theRowIndex )
        {
            string theRowText = "";

            int RowCount = theDataGridView.RowCount;
            int ColumnCount = theDataGridView.ColumnCount;

            if( theRowIndex >= 0 && theRowIndex < RowCount )
            {
                theRowText += string.Format( "Data Grid: {0} Row: [{1}]\r\n", theDataGridView.Name, theRowIndex );
                for ( int theColumnIndex = 0; theColumnIndex < ColumnCount; theColumnIndex++ )
                {
                    object cellValue = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex].Value;
                    string theCellText = cellValue != null ? cellValue.ToString() : "(null)";
                    theRowText += "[`" + theCellText + "']";
                    theRowText += "   ";
                }
                theRowText += "\r\n";
            }
            return theRowText;
        }
        // Utility function to check if a row is populated
        public static ArrayList Validate_Row_Populated( ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex )
        {
            // Returns one message when the row mixes null and non-null cells. The list is empty
            // when the row is all null, all set or out of range.
            ArrayList ErrorList = new ArrayList();



            if( Check_Row_Is_Partially_Populated( ref theDataGridView, theRowIndex ) )
            {
                string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                theErrorText += "Row is Partially Populated, ALL Fields Must Be Populated\r\n\r\n";
                ErrorList.Add( theErrorText );

            }

            return ErrorList;
        }
        public static bool Check_Row_Is_Partially_Populated( ref DataGridView theDataGridView, int theRowIndex )
        {
            // Only null counts as empty, so a cell holding an empty string counts as filled. An
            // out-of-range row, or a grid with no columns, leaves both flags true and returns
            // false.
            bool theIsPartiallyPopulated = false;

            bool theAllCellsFilled = true;
            bool theAllCellsEmpty = true;

            int RowCount = theDataGridView.RowCount;
            int ColumnCount = theDataGridView.ColumnCount;

            if( theRowIndex >= 0 && theRowIndex < RowCount )
            {
                for ( int theColumnIndex = 0; theColumnIndex < ColumnCount; theColumnIndex++ )
                {
                    object cellValue = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex].Value;
                    if ( cellValue == null )
                    {
                        theAllCellsFilled = false;
                    }
                    else
                    {
                        theAllCellsEmpty = false;

                    }
                }
            }
            // A row is partial only when it has at least one null cell and at least one non-null
            // cell.
            if( theAllCellsFilled || theAllCellsEmpty )
                theIsPartiallyPopulated = false;
            else theIsPartiallyPopulated = true;


            return theIsPartiallyPopulated;
        }


        // Utility method for validating Name
        public static ArrayList Check_For_Valid_Section_Parameter_Name( ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex )
        {
            ArrayList ErrorList = new ArrayList();



            // Cell values are cast to string, so a non-string value throws InvalidCastException. A
            // null cell skips the check entirely, while an empty string is still tested against
            // the pattern.
            object cellValue = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex].Value;
            string theString = cellValue != null ? (string) cellValue : "";


            if ( cellValue!= null )
            {
                // Passing depends only on C_Valid_Section_Parameter_Name_Pattern; the explanation
                // added below is fixed text kept apart from that pattern.
                if ( !Regex.IsMatch( theString, C_Valid_Section_Parameter_Name_Pattern ) )
                {
                    string theHeaderText = theDataGridView.Columns[theColumnIndex].HeaderText;

                    string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                    theErrorText += string.Format( "Item [`{0}'], Row [{1}], Column [{2}] {3}: is NOT Valid Section / Parameter Name\r\n", theString, theRowIndex, theColumnIndex, theHeaderText );
                    theErrorText += "Must be One or More Letters, Digits, or Punctuation Except for Equal Sign `='\r\n";
                    theErrorText += "Allowable Punctuation: ! @ # $ % & * ( ) _ - + { } [ ] < > / | \\ , . ?\r\n\r\n";
                    ErrorList.Add( theErrorText );
                }
            }

            return ErrorList;
        }

        public static ArrayList Check_For_Valid_XML_Node_Name( ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex )
        {
            ArrayList ErrorList = new ArrayList();


            // Same null and cast rules as the section name check, tested against
            // C_Valid_XML_Node_Name_Pattern.
            object cellValue = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex].Value;
            string theString = cellValue != null ? (string) cellValue : "";


            if ( cellValue != null )
            {
                if ( !Regex.IsMatch( theString, C_Valid_XML_Node_Name_Pattern ) )
                {
                    string theHeaderText = theDataGridView.Columns[theColumnIndex].HeaderText;

                    string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                    theErrorText += string.Format( "Item [`{0}'], Row [{1}], Column [{2}] {3}: is NOT a Valid XML Node Name\r\nMust be a Letter Followed by Zero or More Letters or Digits\r\n\r\n",
                                    theString, theRowIndex, theColumnIndex, theHeaderText );
                    ErrorList.Add( theErrorText );
                }
            }

            return ErrorList;
        }

        public static ArrayList Check_For_Valid_Antenna_Port( ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex )
        {
            //
            //      1) Valid from 1, 2, or 3
            //

            ArrayList ErrorList = new ArrayList();
            string theErrorText = "";

            // Null and empty string are treated alike and pass. Any other text must satisfy
            // C_Valid_HFAUTO_Antenna_Ports.Contains.
            object theCellValue = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex].Value;
            string theContent = theCellValue != null ? (string) theCellValue : "";

            if ( theContent != string.Empty )
            {
                if ( !C_Valid_HFAUTO_Antenna_Ports.Contains( theContent ) )
                {
                    string ColumnHeaderText = theDataGridView.Columns[theColumnIndex].HeaderText;
                    theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                    theErrorText += string.Format( "Item `{0}', Row >{1}< Column [{2}] {3}: Invalid, must be 1, 2, or 3\r\n\r\n", theContent, theRowIndex, theColumnIndex, ColumnHeaderText );
                    ErrorList.Add( theErrorText );
                }
            }

            return ErrorList;
        }

        public static ArrayList Check_Valid_Operating_Mode( ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex )
        {
            ArrayList ErrorList = new ArrayList();

            string theHeaderText = theDataGridView.Columns[theColumnIndex].HeaderText;

            // Null or empty passes. Other text is accepted only if
            // C_Valid_HFAUTO_Operating_Modes.Contains returns true for it, so the comparison rules
            // come from that collection.
            object cellValue = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex].Value;
            string Field = cellValue != null ? (string) cellValue : "";
            if( Field != String.Empty )
            {
                if( !C_Valid_HFAUTO_Operating_Modes.Contains( Field ) )
                {
                    string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                    theErrorText += string.Format( "Operating Mode |{0}|, Row [{1}], Column [{2}] {3}: is NOT Valid\r\nMust be AUTO, BYPASS, or MANUAL\r\n\r\n", Field, theRowIndex, theColumnIndex, theHeaderText );
                    ErrorList.Add( theErrorText );
                }
            }

            return ErrorList;
        }


        public static ArrayList Check_Valid_Frequency( ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex )
        {
            ArrayList ErrorList = new ArrayList();

            string theHeaderText = theDataGridView.Columns[theColumnIndex].HeaderText;

            // Null or empty passes. int.TryParse with default settings also accepts a leading sign
            // and surrounding white space, so "-5" or " 7000 " passes. Only the parse is checked,
            // not a range.
            object cellValue = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex].Value;
            string Field = cellValue != null ? (string) cellValue : "";
            if ( Field != String.Empty )
            {
                int theInteger;
                if ( !int.TryParse( Field, out theInteger ) )
                {
                    string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                    theErrorText += string.Format( "Item |{0}|, Row [{1}], Column [{2}] {3}: is NOT Valid Name\r\nMust be One or More Digits Representing an Integer\r\n\r\n", Field, theRowIndex, theColumnIndex, theHeaderText );
                    ErrorList.Add( theErrorText );
                }
            }

            return ErrorList;
        }


        public static ArrayList Check_Valid_Frequency_Range( ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex1, int theColumnIndex2 )
        {
            ArrayList ErrorList = new ArrayList();

            string Text_Column_LOW = theDataGridView.Columns[theColumnIndex1].HeaderText;
            string Text_Column_HIGH = theDataGridView.Columns[theColumnIndex2].HeaderText;

            // The checks run in order and stop at the first failure, so at most one message comes
            // back. For example, "7000" and "7300" pass, equal values pass, and "7300" with "7000"
            // fails the last test.
            object cellValue_1 = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex1].Value;
            object cellValue_2 = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex2].Value;

            int theLowFrequency = 0;
            int theHighFrequency = 0;
            
            // Unlike the single-cell checks, a null here is an error. An empty string reaches
            // TryParse and is reported as not a valid integer.
            if( cellValue_1 == null )
            {
                string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                theErrorText += string.Format( "LOW FREQ in Row [{0}], Column [{1}] {2}: Cannot Be EMPTY\r\nMust be One or More Digits Representing an Integer\r\n\r\n", theRowIndex, theColumnIndex1, Text_Column_LOW );
                ErrorList.Add( theErrorText );
            }
            else if( cellValue_2 == null )
            {
                string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                theErrorText += string.Format( "HIGH FREQ in Row [{0}], Column [{1}] {2}: Cannot Be EMPTY\r\nMust be One or More Digits Representing an Integer\r\n\r\n", theRowIndex, theColumnIndex2, Text_Column_HIGH );
                ErrorList.Add( theErrorText );
            }
            else if( !int.TryParse( (string) cellValue_1, out theLowFrequency ) )
            {
                string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                theErrorText += string.Format( "LOW FREQ |{0}| in Row [{1}], Column [{2}] {3}: is NOT a Valid Integer\r\nMust be One or More Digits Representing an Integer\r\n\r\n", (string) cellValue_1, theRowIndex, theColumnIndex1, Text_Column_LOW );
                ErrorList.Add( theErrorText );
            }
            else if( !int.TryParse( (string) cellValue_2, out theHighFrequency ) )
            {
                string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                theErrorText += string.Format( "HIGH FREQ |{0}| in Row [{1}], Column [{2}] {3}: is NOT a Valid Integer\r\nMust be One or More Digits Representing an Integer\r\n\r\n", (string) cellValue_2, theRowIndex, theColumnIndex2, Text_Column_HIGH );
                ErrorList.Add( theErrorText );
            }
            else if( theLowFrequency > theHighFrequency )
            {
                string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                // The arguments come in the order low, high, then column indexes and headers; the
                // numbered placeholders pick them out of that order.
                theErrorText += string.Format( "In Row [{0}], Low Frequency |{1}| Column [{3}] {4} Cannot Be Greater Than High Frequency |{2}| Column [{5}] {6}\r\n\r\n", theRowIndex, theLowFrequency, theHighFrequency, theColumnIndex1, Text_Column_LOW, theColumnIndex2, Text_Column_HIGH );
                ErrorList.Add( theErrorText );
            }

            return ErrorList;
        }





        // General
        public static ArrayList Check_For_Duplicates( ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex )
        {
            //
            //  Iterate Columns
            //  Iterate Rows
            //  Compare [Row_n] Column_NR to [Row_0 .. n-1] Column_NR
            //

            ArrayList ErrorList = new ArrayList();

            int RowCount = theDataGridView.RowCount;

            object cellValue;

            // Each row is compared with every earlier row in the column, so equal values give one
            // message per pair. In a grid of four or more rows, rows 0, 1 and 2 all holding "A"
            // give three messages. The bound RowCount - 1 keeps the last grid row from being row1.
            for ( int row1 = 0; row1 < RowCount - 1; row1++ )
            {
                cellValue = theDataGridView.Rows[row1].Cells[theColumnIndex].Value;
                // Values are compared by their ToString text. Null and empty cells become empty
                // text, which never counts as a duplicate.
                string Value1 = cellValue != null ? cellValue.ToString() : "";

                for ( int row2 = 0; row2 < row1; row2++ )
                {
                    cellValue = theDataGridView.Rows[row2].Cells[theColumnIndex].Value;
                    string Value2 = cellValue != null ? cellValue.ToString() : "";


                    if ( string.Empty != Value1 && Value1 == Value2 )
                    {
                        string theHeaderText = theDataGridView.Columns[theColumnIndex].HeaderText;

                        string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                        theErrorText += string.Format( "Column [{0}] {1}: Rows {2} and {3} Both = [`{4}']\r\n\r\n", theColumnIndex, theHeaderText, row1, row2, Value1 );
                        ErrorList.Add( theErrorText );
                    }
                }
            }

            return ErrorList;
        }


        // General
        public static ArrayList Check_For_Duplicates( ref DataGridView theDataGridView, int theRowIndex, ref ArrayList theColumns )
        {
            ArrayList ErrorList = new ArrayList();

            bool NoError = true;

            int RowCount = theDataGridView.RowCount;

            int theRowIndex1 = 0;
            int theRowIndex2 = 0;

            // Columns are checked one at a time, not as a combined key, and each column with any
            // duplicate adds exactly one message.
            foreach( int theColumnIndex in theColumns )
            {
                NoError = true;

                for ( int rowIndexL = 0; rowIndexL < RowCount; rowIndexL++ )
                {
                    object cellValueL = theDataGridView.Rows[rowIndexL].Cells[theColumnIndex].Value;
                    string valueL = cellValueL != null ? cellValueL.ToString() : "";

                    for ( int rowIndexG = 0; rowIndexG < rowIndexL; rowIndexG++ )
                    {
                        object cellValueG = theDataGridView.Rows[rowIndexG].Cells[theColumnIndex].Value;
                        string valueG = cellValueG != null ? cellValueG.ToString() : "";

                        if( valueL != string.Empty && valueL == valueG )
                        {
                            theRowIndex1 = rowIndexL;
                            theRowIndex2 = rowIndexG;
                            NoError = false;
                            // break leaves only the inner loop, so scanning goes on. The message
                            // names the later row of the last matching pair found and the first
                            // earlier row it matched.
                            break;
                        }
                    }
                }

                if( !NoError )
                {
                    string theErrorText = "Duplicate Columns in Rows:\r\n";
                    theErrorText += Display_DataGrid_Row( ref theDataGridView, theRowIndex1 );
                    theErrorText += Display_DataGrid_Row( ref theDataGridView, theRowIndex2 );

                    // The message lists every column in theColumns, not only the one that held the
                    // duplicate.
                    foreach( int theColumnIndex2 in theColumns )
                    {
                        string theHeaderText = theDataGridView.Columns[theColumnIndex2].HeaderText;
                        theErrorText += string.Format( "Column [{0}] {1},  ", theColumnIndex2, theHeaderText );
                    }
                    theErrorText = theErrorText.Trim( ',' );
                    theErrorText += "\r\n\r\n";

                    ErrorList.Add( theErrorText );
                }
            }
            return ErrorList;
        }

        public static ArrayList Validate_IP_Address( ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex )
        {
            ArrayList ErrorList = new ArrayList();

            // A null cell passes, and an empty string gets its own message. Otherwise
            // IPAddress.TryParse decides, and it accepts IPv6 text as well as dotted IPv4.
            object cellValue = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex].Value;
            if ( cellValue != null )
            {
                string theIP = cellValue.ToString();

                if ( theIP == string.Empty )
                {
                    string theHeaderText = theDataGridView.Columns[theColumnIndex].HeaderText;
                    string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                    theErrorText += string.Format( "IP Address in Row [{1}], Column [{2}] {3} is EMPTY\r\nEach of 4 Octets must be 0 to 255 separated by a dot (.)\r\nExample: 192.168.0.1\r\n\r\n", theIP, theRowIndex, theColumnIndex, theHeaderText );
                    ErrorList.Add( theErrorText );

                }
                else
                {
                    IPAddress ipAddressOut;
                    if ( !IPAddress.TryParse( theIP, out ipAddressOut ) )
                    {
                        string theHeaderText = theDataGridView.Columns[theColumnIndex].HeaderText;
                        string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                        theErrorText += string.Format( "IP Address [`{0}'], in Row [{1}], Column [{2}] {3} is Invalid\r\nEach of 4 Octets must be 0 to 255 separated by a dot (.)\r\nExample: 192.168.0.1\r\n\r\n", theIP, theRowIndex, theColumnIndex, theHeaderText );
                        ErrorList.Add( theErrorText );
                    }
                }
            }



            return ErrorList;
        }



        public static ArrayList Validate_IP_Port( ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex )
        {
            ArrayList ErrorList = new ArrayList();
            ArrayList ErrorList2 = new ArrayList();

            object cellValue = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex].Value;
            // A null cell passes with no message, while an empty string is reported as an error in
            // the else branch.
            if ( cellValue != null )
            {
                string thePortStr = cellValue.ToString();
                if ( thePortStr != string.Empty )
                {
                    // When parsing fails, thePortInt is 0, which passes the range test, so a
                    // non-numeric port gives only the invalid-integer message. "70000" parses and
                    // gives only the range message.
                    bool isValid = Int32.TryParse( thePortStr, out int thePortInt );

                    if ( !isValid )
                    {
                        string theHeaderText = theDataGridView.Columns[theColumnIndex].HeaderText;
                        string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                        theErrorText += string.Format( "Port [`{0}'] in Row [{1}], Column [{2}] {3} is an Invalid Integer\r\n\r\n", thePortStr, theRowIndex, theColumnIndex, theHeaderText );
                        ErrorList.Add( theErrorText );
                    }
                    if ( thePortInt < 0 || thePortInt > 65535 )
                    {
                        string theHeaderText = theDataGridView.Columns[theColumnIndex].HeaderText;
                        string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                        theErrorText += string.Format( "Port [`{0}'] in Row [{1}], Column [{2}] {3} is an Invalid Port NR\r\nPort Nr Must be 0 to 65535\r\n\r\n", thePortInt, theRowIndex, theColumnIndex, theHeaderText );
                        ErrorList.Add( theErrorText );
                    }
                    // The duplicate scan covers the whole port column, and its messages are
                    // appended even when this row's value is itself valid.
                    ErrorList2 = Check_For_Duplicates( ref theDataGridView, theRowIndex, theColumnIndex );
                    if ( ErrorList2.Count > 0 )
                    {
                        foreach ( string errorString in ErrorList2 )
                            ErrorList.Add( errorString );
                    }
                }
                else
                {
                    string theHeaderText = theDataGridView.Columns[theColumnIndex].HeaderText;
                    string theErrorText = Display_DataGrid_Row( ref theDataGridView, theRowIndex );
                    theErrorText += string.Format( "Port [`{0}'] in Row [{1}], Column [{2}] {3} Cannot Be Empty String\r\n\r\n", "", theRowIndex, theColumnIndex, theHeaderText );
                    ErrorList.Add( theErrorText );
                }
            }



            return ErrorList;
        }



        //
        //  ===================================================================================
        //
        //                              TIMEOUT APPLY / CLEAR
        //
        //  ===================================================================================
        //

        private void Timeouts_Apply()
        {
            // Calls each countdown or delay step in turn, then Components_Moving_Apply; each call
            // advances every one of them by a single step.
            Timeout_Apply_ATU();
            Timeout_Apply_RCS();
            Timeout_Apply_CAT();
            Delay_Apply_CAT();
            Timeout_Apply_Sync();

            Components_Moving_Apply();
        }
        private void Timeouts_Reset()
        {
            // The reset refills the three motion countdowns first, then resets the others in the
            // same order the apply method uses.
            Timeout_Reset_Motion();
            Timeout_Reset_ATU();
            Timeout_Reset_RCS();
            Timeout_Reset_CAT();
            Delay_Reset_CAT();
            Timeout_Reset_Sync();

            Components_Moving_Reset();
        }


        private void Timeout_Apply_Motion()
        {
            // Advances the F, C and L motion countdowns once each; each keeps its own counter and
            // status field.
            Timeout_Apply_Motion_F();
            Timeout_Apply_Motion_C();
            Timeout_Apply_Motion_L();
        }
        private void Timeout_Reset_Motion()
        {
            Timeout_Reset_Motion_F();
            Timeout_Reset_Motion_C();
            Timeout_Reset_Motion_L();
        }

        private void Timeout_Apply_Motion_F()
        {
            // The status stays false while counting down, becomes true on the first call that
            // finds the counter at 0, and stays true on later calls until a reset.
            if ( m_Timeout_Counter_Move_F > 0 )
            {
                m_Timeout_Counter_Move_F--;
                m_Timeout_Status_Move_F = false;
            }
            else
            {
                m_Timeout_Status_Move_F = true;
            }
        }
        private void Timeout_Reset_Motion_F()
        {
            // The counter holds the number of polls that fit in the delay. With a delay of 500 and
            // a polling interval of 100 it starts at 5, so calls 1 to 5 count down to 0 and call 6
            // sets the status true.
            m_Timeout_Counter_Move_F = m_Delay_Move_F / m_PollingInterval_MotionControl;
            m_Timeout_Status_Move_F = false;
        }

        private void Timeout_Apply_Motion_C()
        {
            // Same countdown rule as the F counter, applied to the C counter and status.
            if ( m_Timeout_Counter_Move_C > 0 )
            {
                m_Timeout_Counter_Move_C--;
                m_Timeout_Status_Move_C = false;
            }
            else
            {
                m_Timeout_Status_Move_C = true;
            }
        }
        private void Timeout_Reset_Motion_C()
        {
            m_Timeout_Counter_Move_C = m_Delay_Move_F / m_PollingInterval_MotionControl;
            m_Timeout_Status_Move_C = false;
        }

        private void Timeout_Apply_Motion_L()
        {
            // Same countdown rule as the F counter, applied to the L counter and status.
            if ( m_Timeout_Counter_Move_L > 0 )
            {
                m_Timeout_Counter_Move_L--;
                m_Timeout_Status_Move_L = false;
            }
            else
            {
                m_Timeout_Status_Move_L = true;
            }
        }
        private void Timeout_Reset_Motion_L()
        {
            // The L counter is refilled from m_Delay_Move_L with the same arithmetic as the F
            // reset, and its status cleared.
            m_Timeout_Counter_Move_L = m_Delay_Move_L / m_PollingInterval_MotionControl;
            m_Timeout_Status_Move_L = false;
        }
    }

}
