/*
 * Drives the tuner's capacitor, inductor and frequency moves from a polling timer. Each tick
 * starts one background pass, unless the last pass is still busy. The pass calls Timeouts_Apply,
 * Check_StatusChanges and Perform_Automatic_Control in turn, then carries out at most one
 * requested move, picked from the m_MoveEnabled_* flags in a fixed priority. Each move clears its
 * own flag, marks its status WAIT, and starts a BackgroundWorker that sends a move command, polls
 * the device data for a done flag and retries; a completion handler then marks the statuses DONE.
 * A both-elements move runs the capacitor worker first and starts the inductor worker from its
 * completion handler. The file also holds the band/antenna/port lookup, auto-save to external
 * memory and event-change detection.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;


using CONV_LIB;


namespace HFAUTO
{
    public partial class HFAUTO_APP
    {

        /// <summary>
        /// A new BackgroundWorker with fresh handlers is made for every pass.
        /// m_Thread_MotionControl must already hold a worker before the first tick, because IsBusy
        /// is read on it.
        /// </summary>
        private void TimerTick_MotionTimer(object theSender, EventArgs e)
        {
            if (m_CK_ControlPoll)
            {
                if (!m_Thread_MotionControl.IsBusy)
                {
                    m_Thread_MotionControl = new BackgroundWorker();
                    m_Thread_MotionControl.WorkerReportsProgress = false;
                    m_Thread_MotionControl.WorkerSupportsCancellation = true;
                    m_Thread_MotionControl.DoWork += new DoWorkEventHandler(ThreadFunction_MotionControl);
                    m_Thread_MotionControl.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ThreadComplete_MotionControl);
                    m_Thread_MotionControl.RunWorkerAsync();
                }
                else
                {
                    m_MoveStatus_MotionThread = EventStatus.WAIT;
                }
            }
        }

        private void ThreadComplete_MotionControl(object sender, RunWorkerCompletedEventArgs e)

        {
        }

        private void ThreadFunction_MotionControl(object sender, DoWorkEventArgs e)

        {
            // Clears any abort left over from an earlier pass before this one starts.
            m_AbortMove = false;
            m_TimerEvents_MotionControl++;

            if (m_HFAUTO.m_Data.m_SerialPort.IsOpen)
            {
                Perform_System_Control();
            }
            else
            {
                // With the serial port closed, no control runs and the ATU is flagged unavailable;
                // nothing in this method sets it back.
                m_ATU_Available = false;
            }

        }

        ////////////////////////
        // Motion Control Functions

        private void Perform_System_Control()
        {
            // The loop body runs once, ending at the break. Each return leaves early when a stage
            // has set m_AbortMove, so the later stages are skipped for this pass.
            while (true)
            {
                Timeouts_Apply();
                Check_StatusChanges(); //Get EventChanges and operate if you can,  Set New CATVFO defaults
                if (m_AbortMove) return;

                Perform_Automatic_Control(); //Operate if needed
                if (m_AbortMove) return;

                Perform_Motion_Control(); //Operate if able

                if (m_AbortMove) return;

                break;
            }
        }

        private void Perform_Motion_Control()

        {
            // Only the first set flag is served per pass, in the order frequency, capacitor,
            // inductor, both. The other flags stay set and are served on later passes, since each
            // Move_* method clears only its own flag.
            if (m_MoveEnabled_Frequency) Move_Frequency(); 
            else if (m_MoveEnabled_Capacitor) Move_Capacitor(); 
            else if (m_MoveEnabled_Inductor) Move_Inductor(); 
            else if (m_MoveEnabled_Both) Move_Both();
        }

        private void CancelThreads_Motion()
        {
            // CancelAsync only sets CancellationPending and does not stop a running worker. It
            // throws InvalidOperationException when the worker does not support cancellation,
            // hence each check. All four fields must already hold workers.
            if (m_Thread_Adjust.WorkerSupportsCancellation) m_Thread_Adjust.CancelAsync();
            if (m_Thread_MoveCapacitor.WorkerSupportsCancellation) m_Thread_MoveCapacitor.CancelAsync();
            if (m_Thread_MoveInductor.WorkerSupportsCancellation) m_Thread_MoveInductor.CancelAsync();
            if (m_Thread_MoveFrequency.WorkerSupportsCancellation) m_Thread_MoveFrequency.CancelAsync();
        }


        ////////////////////////
        // Frequency Motion 

        private void Move_Frequency()
        {
            // The request flag is consumed here even when the target is out of range and no worker
            // starts.
            m_MoveEnabled_Frequency = false;

            // Restarts the verify count that Assure_Component_Positions_Frequency and
            // Assure_Component_Positions_L_C decrement.
            m_Iterations_Verify_Counter = m_Iterations_Verify;

            m_MoveStatus_Frequency = EventStatus.WAIT;

            m_AbortMove = false;


            // Targets below 1700 or above 54000 start no move and leave the status at WAIT: 1699
            // is dropped, while 14200 starts a worker. Unlike the capacitor and inductor moves,
            // this one does not cancel the other motion workers first.
            if (m_MoveValue_Frequency < 1700) m_MoveStatus_Frequency = EventStatus.WAIT;
            else if (m_MoveValue_Frequency > 54000) m_MoveStatus_Frequency = EventStatus.WAIT;
            else if (!m_Thread_MoveFrequency.IsBusy)
            {
                m_Thread_MoveFrequency = new BackgroundWorker();
                m_Thread_MoveFrequency.WorkerReportsProgress = false;
                m_Thread_MoveFrequency.WorkerSupportsCancellation = true;
                m_Thread_MoveFrequency.DoWork += new DoWorkEventHandler(ThreadFunction_MoveFrequency);
                m_Thread_MoveFrequency.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ThreadComplete_MoveFrequency);
                m_Thread_MoveFrequency.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Records the L/C positions the tuner reached, for later checks by
        /// Component_Positions_Are_Correct_Frequency.
        /// </summary>
        private void ThreadComplete_MoveFrequency(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both statuses become DONE however the worker ended, including when its retries ran
            // out.
            m_MoveStatus_MotionThread = EventStatus.DONE;
            m_MoveStatus_Frequency = EventStatus.DONE;

            m_MoveValue_Frequency_Capacitor = m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount;
            m_MoveValue_Frequency_Inductor= m_HFAUTO.m_Data.m_Status_InductorCurrentCount;
        }

        private void ThreadFunction_MoveFrequency(object sender, DoWorkEventArgs e)
        {
            // Clears the extra-inductor-change request, because the capacitor and inductor workers
            // call this same function to serve it.
            m_Event_ExtraInductorChange = false;
            
            // The target is read once, so a later change to m_MoveValue_Frequency does not affect
            // this run's retries.
            Int32 moveval = m_MoveValue_Frequency;
 
            
            m_MoveStatus_MotionThread = EventStatus.WRKG;
            m_MoveStatus_Frequency = EventStatus.WRKG;

            // Starting positions, compared after each attempt to tell whether that attempt moved
            // anything.
            int myCap = m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount;
            int myInd = m_HFAUTO.m_Data.m_Status_InductorCurrentCount;

            for (int ix = 0; ix < m_Retries_Move_F; ix++)
            {
                Components_Moving_Reset();
                // Components_Moving_Reset runs before every send, ahead of the wait below that
                // reads m_Timeout_Status_Components_Moving.
                m_HFAUTO.SendMoveCommand(116, moveval);

                    while (true)
                {
                    if
                    (
                        m_HFAUTO.m_Data.m_MoveFrequencyDone == true
                    )
                    {
                        break;
                    }

                    // The wait ends on the done flag or when m_Timeout_Status_Components_Moving
                    // turns false, whichever comes first, sleeping m_Delay_Move_Fast between
                    // checks.
                    if (m_Timeout_Status_Components_Moving == false) break;
                    Thread.Sleep(m_Delay_Move_Fast);
                    
                }

                // Retries stop once an attempt leaves both counts unchanged. Example: if C goes
                // from 100 to 150 on the first attempt, it retries; if the second attempt leaves C
                // at 150 and L unchanged, it returns. With m_Retries_Move_F at zero, no command is
                // sent.
                if (myCap == m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount &&
                    myInd == m_HFAUTO.m_Data.m_Status_InductorCurrentCount) return;

                myCap = m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount; 
                myInd = m_HFAUTO.m_Data.m_Status_InductorCurrentCount;
                
            }
        }

        ////////////////////////
        // Capacitor Motion Control

        private void Move_Capacitor()
        {
            m_MoveEnabled_Capacitor = false;

            m_MoveStatus_Capacitor = EventStatus.WAIT;

            m_AbortMove = false;

            // If the capacitor worker is still running, the cancel request does not end it at
            // once. IsBusy then stays true and no new move starts, although the request flag is
            // already cleared.
            CancelThreads_Motion();

            if (!m_Thread_MoveCapacitor.IsBusy)
            {
                m_Thread_MoveCapacitor = new BackgroundWorker();
                m_Thread_MoveCapacitor.WorkerReportsProgress = false;
                m_Thread_MoveCapacitor.WorkerSupportsCancellation = true;
                m_Thread_MoveCapacitor.DoWork += new DoWorkEventHandler(ThreadFunction_MoveCapacitor);
                m_Thread_MoveCapacitor.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ThreadComplete_MoveCapacitor);
                m_Thread_MoveCapacitor.RunWorkerAsync();
            }
    }

        private void ThreadComplete_MoveCapacitor(object sender, RunWorkerCompletedEventArgs e)
        {

            // Capacitor completion also marks the frequency move DONE, since the capacitor worker
            // may have run a frequency move itself for an extra inductor change.
            m_MoveStatus_MotionThread = EventStatus.DONE;
            m_MoveStatus_Capacitor = EventStatus.DONE;
            m_MoveStatus_Frequency = EventStatus.DONE;
        }

        private void ThreadFunction_MoveCapacitor(object sender, DoWorkEventArgs e)
        {
            Int32 moveval;

            // Extra inductor change events still work (but less often)
            if (m_Event_ExtraInductorChange)
            {
                // Skipped in BYPASS mode. Otherwise the tuner is switched to Auto, a frequency
                // move runs synchronously on this worker thread, and the previous mode's button is
                // pressed again. ThreadFunction_MoveFrequency clears m_Event_ExtraInductorChange,
                // so this happens once per request.
                if (m_ATU_OperatingMode != HFAUTO_Mode.Enum.BYPASS)
                {
                    HFAUTO_Mode.Enum thisMode = m_ATU_OperatingMode;

                    m_HFAUTO.AutoButton_Click();
                    // Example: a CAT frequency of 14200000 gives a target of 14200; the cast drops
                    // any fraction.
                    m_MoveValue_Frequency = (int) (m_CAT_TX_Frequency / 1000);
                    ThreadFunction_MoveFrequency(sender, e);


                    //restore old mode
                    switch (thisMode)
                    {
                        case HFAUTO_Mode.Enum.BYPASS: m_HFAUTO.BypassButton_Click(); break;
                        case HFAUTO_Mode.Enum.AUTO: m_HFAUTO.AutoButton_Click(); break;
                        case HFAUTO_Mode.Enum.MANUAL: m_HFAUTO.ManualButton_Click(); break;
                    }
                    // A mode other than the three listed presses no button, but the field is still
                    // set back to the saved value.
                    m_ATU_OperatingMode = thisMode;
                }
            }


            // The target is snapshotted after the optional frequency move. The success check below
            // rereads m_MoveValue_Capacitor rather than using moveval.
            moveval = m_MoveValue_Capacitor;

            m_MoveStatus_MotionThread = EventStatus.WRKG;
            m_MoveStatus_Capacitor = EventStatus.WRKG;

            for (Int32 ix = 0; ix < m_Retries_Move_C; ix++)
            {
                Components_Moving_Reset();
                m_HFAUTO.SendMoveCommand(117, moveval);

                while (true)
                {
                    if
                    (
                        m_HFAUTO.m_Data.m_MoveCapacitorDone == true
                    )
                    {
                        break;
                    }

                    if (m_Timeout_Status_Components_Moving == false) break;
                    Thread.Sleep(m_Delay_Move_Fast);
                }

                // Success needs an exact match with no tolerance; otherwise the command is resent
                // until m_Retries_Move_C attempts are used.
                if (m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount == m_MoveValue_Capacitor) return;
            }
        }

        ////////////////////////
        // Inductor Motion Control

        private void Move_Inductor()
        {
            m_MoveEnabled_Inductor = false;

            m_MoveStatus_Inductor = EventStatus.WAIT;
            m_AbortMove = false;

            CancelThreads_Motion();


            // Targets outside the inductor limits the device reported start no move and leave the
            // status at WAIT. With limits 10 and 500, both 9 and 501 are dropped. While the
            // reported maximum is still 0, every positive target is dropped.
            if (m_MoveValue_Inductor < m_HFAUTO.m_Data.m_Status_InductorMinimumCount) m_MoveStatus_Inductor = EventStatus.WAIT;
            else if (m_MoveValue_Inductor > m_HFAUTO.m_Data.m_Status_InductorMaximumCount) m_MoveStatus_Inductor = EventStatus.WAIT;
            else if (!m_Thread_MoveInductor.IsBusy)
            {
                m_Thread_MoveInductor = new BackgroundWorker();
                m_Thread_MoveInductor.WorkerReportsProgress = false;
                m_Thread_MoveInductor.WorkerSupportsCancellation = true;
                m_Thread_MoveInductor.DoWork += new DoWorkEventHandler(ThreadFunction_MoveInductor);
                m_Thread_MoveInductor.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ThreadComplete_MoveInductor);
                m_Thread_MoveInductor.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Ends both a single inductor move and the second half of a both-elements move, so in the
        /// latter the motion status reaches DONE only after the inductor step.
        /// </summary>
        private void ThreadComplete_MoveInductor(object sender, RunWorkerCompletedEventArgs e)
        {
            m_MoveStatus_MotionThread = EventStatus.DONE;
            m_MoveStatus_Inductor = EventStatus.DONE;
            m_MoveStatus_Frequency = EventStatus.DONE;
        }

        /// <summary>
        /// When the positions are off, this spends one verify iteration, pauses the calling thread
        /// for m_Delay_Position_Verify, and sets the three change flags. The counter is only
        /// decremented here; it is reset by Move_Frequency and Move_Both.
        /// </summary>
        private void Assure_Component_Positions_L_C()
        {
            if (!Component_Positions_Are_Correct_L_C())
            {
                m_Iterations_Verify_Counter--;

                Thread.Sleep(m_Delay_Position_Verify);

                m_Event_ControlChange = true;
                m_Event_StatusChange = true;
                m_Event_FrequencyChange = true;
            }
        }
        /// <summary>
        /// Both elements must be within tolerance. Example: with a tolerance of 3 and a target of
        /// 200, counts from 197 to 203 pass, while 204 gives a difference of 4 and fails.
        /// </summary>
        private bool Component_Positions_Are_Correct_L_C()
        {
            bool TF = true;

            // Differences are always higher than actual difference because
            //  of the delay between reading some position values and the time it takes
            //  to get to them.

            Int32 diffC = m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount - m_MoveValue_Capacitor;
            if (Math.Abs(diffC) > m_Tolerance_Capacitor) TF = false;

            Int32 diffL = m_HFAUTO.m_Data.m_Status_InductorCurrentCount - m_MoveValue_Inductor;
            if (Math.Abs(diffL) > m_Tolerance_Inductor) TF = false;

            return (TF);
        }


        private void Assure_Component_Positions_Frequency()
        {
            if (!Component_Positions_Are_Correct_Frequency())
            {
                m_Iterations_Verify_Counter--;

                Thread.Sleep(m_Delay_Position_Verify);

                m_Event_ControlChange = true;
                m_Event_StatusChange = true;
                m_Event_FrequencyChange = true;
            }
        }

        /// <summary>
        /// Same test as Component_Positions_Are_Correct_L_C, but against the positions
        /// ThreadComplete_MoveFrequency recorded after the last frequency move rather than the
        /// requested L/C targets.
        /// </summary>
        private bool Component_Positions_Are_Correct_Frequency()
        {
            bool TF = true;

            // Differences are always higher than actual difference because
            //  of the delay between reading some position values and the time it takes
            //  to get to them.

            Int32 diffC = m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount - m_MoveValue_Frequency_Capacitor;
            if (Math.Abs(diffC) > m_Tolerance_Capacitor) TF = false;

            Int32 diffL = m_HFAUTO.m_Data.m_Status_InductorCurrentCount - m_MoveValue_Frequency_Inductor;
            if (Math.Abs(diffL) > m_Tolerance_Inductor) TF = false;

            return (TF);
        }

        private void ThreadFunction_MoveInductor(object sender, DoWorkEventArgs e)
        {
            Int32 moveval;

            // Extra inductor change events still work (but less often)
            if
            (
                m_Event_ExtraInductorChange
            )
            {
                // Same handling as in ThreadFunction_MoveCapacitor. Unless the mode is BYPASS, the
                // capacitor step of a both-elements move has already cleared the flag, so the
                // frequency move is not repeated here.
                if (m_ATU_OperatingMode != HFAUTO_Mode.Enum.BYPASS)
                {
                    HFAUTO_Mode.Enum thisMode = m_ATU_OperatingMode;

                    m_HFAUTO.AutoButton_Click();
                    m_MoveValue_Frequency = (int)(m_CAT_TX_Frequency / 1000);
                    ThreadFunction_MoveFrequency(sender, e);


                    //restore old mode
                    switch(thisMode)
                    {
                        case HFAUTO_Mode.Enum.BYPASS: m_HFAUTO.BypassButton_Click(); break;
                        case HFAUTO_Mode.Enum.AUTO: m_HFAUTO.AutoButton_Click(); break;
                        case HFAUTO_Mode.Enum.MANUAL: m_HFAUTO.ManualButton_Click(); break;
                    }
                    m_ATU_OperatingMode = thisMode;
               }



            }


            moveval = m_MoveValue_Inductor; 

            m_MoveStatus_MotionThread = EventStatus.WRKG;
            m_MoveStatus_Inductor = EventStatus.WRKG;


            for (Int32 ix = 0; ix < m_Retries_Move_L; ix++)
            {
                Components_Moving_Reset();
                m_HFAUTO.SendMoveCommand(113, moveval);


                while (true)
                {
                    if (m_HFAUTO.m_Data.m_MoveInductorDone == true) break;

                    if (m_Timeout_Status_Components_Moving == false) break;
                    Thread.Sleep(m_Delay_Move_Fast);
                }


                // As for the capacitor, an exact match ends the retries, and the check rereads
                // m_MoveValue_Inductor rather than using moveval.
                if (m_HFAUTO.m_Data.m_Status_InductorCurrentCount == m_MoveValue_Inductor) return;
            }
        }

        ////////////////////////
        // Both Motion Control

        private void Move_Both()
        {
            m_MoveEnabled_Both = false;

            m_Iterations_Verify_Counter = m_Iterations_Verify;
            m_MoveStatus_Capacitor = EventStatus.WAIT;
            m_MoveStatus_Inductor = EventStatus.WAIT;
            m_AbortMove = false;

            CancelThreads_Motion();

            // Only the inductor target is range-checked, and an out-of-range target is marked
            // ERROR rather than WAIT. The upper bound allows 20 counts beyond the reported
            // maximum: with a maximum of 500, 520 is accepted and 521 rejected.
            if (m_MoveValue_Inductor < m_HFAUTO.m_Data.m_Status_InductorMinimumCount) m_MoveStatus_Inductor = EventStatus.ERROR;
            else if (m_MoveValue_Inductor > (20 + m_HFAUTO.m_Data.m_Status_InductorMaximumCount)) m_MoveStatus_Inductor = EventStatus.ERROR;
            else if (!m_Thread_MoveCapacitor.IsBusy)
            {
                m_Thread_MoveCapacitor = new BackgroundWorker();
                m_Thread_MoveCapacitor.WorkerReportsProgress = false;
                m_Thread_MoveCapacitor.WorkerSupportsCancellation = true;
                m_Thread_MoveCapacitor.DoWork += new DoWorkEventHandler(ThreadFunction_MoveCapacitor);
                // Completion goes to ThreadComplete_MoveBoth instead of
                // ThreadComplete_MoveCapacitor; that handler chains the inductor move.
                m_Thread_MoveCapacitor.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ThreadComplete_MoveBoth);
                m_Thread_MoveCapacitor.RunWorkerAsync();
            }
        }


        /// <summary>
        /// Runs when the capacitor step ends, whether it reached its target or ran out of retries,
        /// and starts the inductor step. m_MoveStatus_MotionThread is left as it is until
        /// ThreadComplete_MoveInductor runs.
        /// </summary>
        private void ThreadComplete_MoveBoth(object sender, RunWorkerCompletedEventArgs e)
        {
            m_MoveStatus_Capacitor = EventStatus.DONE;

            // If an inductor worker is still running, the cancel request does not stop it at once.
            // IsBusy then stays true and the inductor step of this move is not started.
            CancelThreads_Motion();

            if(!m_Thread_MoveInductor.IsBusy)
            {
                m_Thread_MoveInductor = new BackgroundWorker();
                m_Thread_MoveInductor.WorkerReportsProgress = false;
                m_Thread_MoveInductor.WorkerSupportsCancellation = true;
                m_Thread_MoveInductor.DoWork += new DoWorkEventHandler(ThreadFunction_MoveInductor);
                m_Thread_MoveInductor.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ThreadComplete_MoveInductor);
                m_Thread_MoveInductor.RunWorkerAsync();
            }
        }

        private void Get_AntennaSelectionMethod()
        {
            // Applies only to HFAUTO and NONE. The antenna label is built from the device's port,
            // so port 2 gives ANT#2, and the band comes from the effective frequency. Other
            // methods leave both fields untouched.
            switch (m_ATU_AntennaSelectionMethod.Value)
            {
                case AntennaSelectionMethod.Enum.HFAUTO:
                case AntennaSelectionMethod.Enum.NONE:
                    m_ATU_Antenna = String.Format("ANT#{0}", m_HFAUTO.m_Data.m_AntennaPort);
                    m_ATU_Band = Translate_Frequency_To_Band(m_Effective_Frequency);
                    break;
                default:
                    break;
            }
        }


        private void Get_Antenna_And_Port()
        {
            // For AUTO, the band entry is chosen by frequency and weather; for MANUAL and REMOTE,
            // the current antenna must match as well. m_BandItem is replaced in both cases, but
            // the antenna, band and port change only when the found entry has a non-empty antenna
            // name. HFAUTO and NONE leave m_BandItem as it was.
            switch (m_ATU_AntennaSelectionMethod.Value)
            {
                case AntennaSelectionMethod.Enum.AUTO:
                    m_BandItem = Find_BandItem_Frequency(m_Effective_Frequency, m_Weather, ref m_BandList);
                    if (m_BandItem.AntennaName != String.Empty)
                    {
                        m_ATU_Antenna = m_BandItem.AntennaName;
                        m_ATU_Band = m_BandItem.BandName;
                        Set_HFAUTO_Port(Get_ATU_PORT(m_ATU_Antenna));
                    }
                    break;
                case AntennaSelectionMethod.Enum.MANUAL:
                case AntennaSelectionMethod.Enum.REMOTE:
                    m_BandItem = Find_BandItem_Frequency_Antenna(m_Effective_Frequency, m_Weather, m_ATU_Antenna, ref m_BandList);
                    if (m_BandItem.AntennaName != String.Empty)
                    {
                        m_ATU_Antenna = m_BandItem.AntennaName;
                        m_ATU_Band = m_BandItem.BandName;
                        Set_HFAUTO_Port(Get_ATU_PORT(m_ATU_Antenna));
                    }
                    break;
                default:
                    break;
            }
        }






        private void Perform_AUTO_SAVE()
        {

            // The flag is cleared first, so one finished autotune triggers at most one save, even
            // when saving is switched off.
            m_Event_Autotune_Done = false;


            if (m_CK_AUTO_SAVE && m_CK_EXT_MEM)
            {
                m_Effective_Frequency = Get_Effective_Frequency();

                // The tolerance acts as a percentage of the frequency: 14200 with 0.5 gives 71, so
                // entries from 14129 to 14271 for this antenna and weather are erased before the
                // new L, C and SWR are stored. The cast truncates, so a very small tolerance gives
                // a zero-width range.
                int offset = (int)(m_Effective_Frequency * m_External_Memory_Erase_Tolerance * 0.01);

                ExternalMemory_EraseAntenna(m_Effective_Frequency - offset,
                                            m_Effective_Frequency + offset,
                                            m_ATU_Antenna, m_Weather);

                ExternalMemory_AddSettings(m_ATU_Antenna, m_Weather,
                                            m_Effective_Frequency,
                                            m_HFAUTO.m_Data.m_Status_InductorCurrentCount,
                                            m_HFAUTO.m_Data.m_Status_CapacitorCurrentCount,
                                            m_HFAUTO.m_Data.m_SWR);
            }
        }

        private void Detect_EventChange()
        {


            // Runs first because it refreshes m_BandItem, whose mode is applied just below; a
            // pending save and then frequency-change handling follow.
            Get_Antenna_And_Port();


            // The band's mode is applied only when auto mode is checked, and an UNKNOWN mode
            // leaves the device mode alone.
            if (m_CK_AUTO_MODE)
                if (m_BandItem.OperatingMode.Value != HFAUTO_Mode.Enum.UNKNOWN)
                    Set_HFAUTO_Mode(m_BandItem.OperatingMode.Value);


            if (m_Event_Autotune_Done)
                Perform_AUTO_SAVE();




            if (m_Event_FrequencyChange)
            {
                // INDETERMINATE counts the same as CHECKED here.
                if (m_CK_AUTO_SWR.Value == CheckBoxStatus.Enum.CHECKED 
                    || m_CK_AUTO_SWR.Value == CheckBoxStatus.Enum.INDETERMINATE)
                    m_AUTO_SWR_Frequency_Change = true;
                else
                    m_AUTO_SWR_Frequency_Change=false;

                m_AUTO_SWR_HIGH = false;
                m_AUTO_SWR_LOW  = false;

                m_Event_FrequencyChange = false;
                // The immediate frequency-change flag is turned into the delayed one, so this
                // block runs once per change.
                m_Event_FrequencyChange_Delayed = true;

                Delay_Reset_CAT();

                // On the window's thread: the state machine sets CK_AUTO_MODE.
                Invoke(new Action(AUTO_SWR_Status_Change));
            }
        }

        /// <summary>
        /// Reports whether any AUTO_SWR input changed since the last call. Every comparison runs
        /// without stopping at the first hit, so each previous value is brought up to date and each
        /// change is reported once. The two _Changed flags are only read here, never cleared.
        /// </summary>
        private Boolean Detect_AUTO_SWR_Change()
        {
            Boolean TF = false;

            if (m_AUTO_SWR_CheckBox_Changed)
            {
                TF = true;
            }


            if (m_AUTO_SWR_Operate_Status_Changed)
            {
                TF = true;
            }

            if (m_AUTO_SWR_Frequency_Change_Previous != m_AUTO_SWR_Frequency_Change)
            {
                m_AUTO_SWR_Frequency_Change_Previous = m_AUTO_SWR_Frequency_Change;
                TF = true;
            }

            if (m_AUTO_SWR_HIGH_Previous != m_AUTO_SWR_HIGH)
            {
                m_AUTO_SWR_HIGH_Previous = m_AUTO_SWR_HIGH;
                TF = true;
            }

            if (m_AUTO_SWR_LOW_Previous != m_AUTO_SWR_LOW)
            {
                m_AUTO_SWR_LOW_Previous = m_AUTO_SWR_LOW;
                TF = true;
            }


            if (m_AUTO_SWR_POWER_Previous != m_AUTO_SWR_POWER)
            {
                m_AUTO_SWR_POWER_Previous = m_AUTO_SWR_POWER;
                TF = true;
            }

            return TF;
        }

        /// <summary>
        /// Only null fields make an item invalid; empty strings, such as an empty Weather, still
        /// pass.
        /// </summary>
        private Boolean isValid_BandItem(BandItem theBandItem)
        {
            Boolean TF = true;

            if (theBandItem.AntennaName == null) TF = false;
            if (theBandItem.BandName == null) TF = false;
            if (theBandItem.OperatingMode == null) TF = false;
            if (theBandItem.Weather == null) TF = false;
            return TF;
        }


    }

}
