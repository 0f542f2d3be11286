/*
 * Polls the tuner for its element limits and positions on a timer, using a background worker, and
 * can trigger a function sync when no move is running. Each tick starts a worker only if status
 * polling is on and the previous pass has ended. A pass asks for limits while any of the four is
 * zero, and asks for positions only once all four are known.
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
        /// m_Thread_PositionStatus must already hold a worker before the first tick, because IsBusy
        /// is read on it. While the worker is busy, the tick is skipped.
        /// </summary>
        private void TimerTick_PositionStatus(object theSender, EventArgs e)
        {
            if (m_CK_StatusPoll)
            {
                if (!m_Thread_PositionStatus.IsBusy)
                {
                    m_Thread_PositionStatus = new BackgroundWorker();
                    m_Thread_PositionStatus.WorkerReportsProgress = false;
                    m_Thread_PositionStatus.WorkerSupportsCancellation = true;
                    m_Thread_PositionStatus.DoWork += new DoWorkEventHandler(ThreadFunction_PositionStatus);
                    m_Thread_PositionStatus.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ThreadComplete_PositionStatus);
                    m_Thread_PositionStatus.RunWorkerAsync();
                }
            }
        }

        private void ThreadComplete_PositionStatus(System.Object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the timer after every pass, however the worker ended.
            m_Timer_PositionStatus.Enabled = true;
        }

        private void ThreadFunction_PositionStatus(System.Object sender, DoWorkEventArgs e)

        {
            m_TimerEvents_PositionStatus++;

            if (m_HFAUTO.m_Data.m_SerialPort.IsOpen)
            {
                if (m_CK_StatusPoll) Request_TuningElement_Status();

                // Sync runs only for AUTO, MANUAL and BYPASS. AUTO and MANUAL need CAT control or
                // HFAUTO frequency checked; BYPASS needs CAT bypass or HFAUTO frequency. The
                // single | evaluates both booleans and gives the same result as ||.
                if (m_CK_AUTO_SYNC)
                    switch (m_HFAUTO.m_Data.m_Mode.Value)
                    {
                        case HFAUTO_Mode.Enum.AUTO:
                        case HFAUTO_Mode.Enum.MANUAL:
                            if (m_CK_CAT_CTRL | m_CK_HFAUTO_FREQ) Perform_AutoSync();
                            break;

                        case HFAUTO_Mode.Enum.BYPASS:
                            if (m_CK_CAT_BYPASS | m_CK_HFAUTO_FREQ) Perform_AutoSync();
                            break;
                    }
            }
            else
            {
                m_ATU_Available = false;
            }

        }

        private void Perform_AutoSync()
        {
            // Sync is held off while any of the three device move statuses is WRKG, so it does not
            // start during a reported frequency, capacitor or inductor move.
            if (m_HFAUTO.m_Data.m_Status_Move_Frequency_F.Value != OP_Status.Enum.WRKG
            && m_HFAUTO.m_Data.m_Status_Move_Capacitor_C.Value != OP_Status.Enum.WRKG
            && m_HFAUTO.m_Data.m_Status_Move_Inductor_L.Value != OP_Status.Enum.WRKG)
            {
                B_SYNC_Functions();
            }
        }

        private void Request_TuningElement_Status()
        {

            // Both polls need the port open and POLL_CURR checked; the limit poll also needs
            // POLL_MAX.
            if (m_HFAUTO.m_Data.m_SerialPort.IsOpen)
                if (m_CK_POLL_CURR) // if polling current tuning element positions
                {
                    Poll_InductorCapacitorMaxMinValues();
                    Poll_InductorCapacitorPositions();
                }
        }

        private void Poll_InductorCapacitorMaxMinValues()
        {
            // A zero limit counts as not yet known, so the request repeats each pass until all
            // four are nonzero, then stops. m_Delay_Query separates the button press from the
            // command.
            if
            (
                (m_HFAUTO.m_Data.m_Status_InductorMaximumCount == 0)
                || (m_HFAUTO.m_Data.m_Status_InductorMinimumCount == 0)
                || (m_HFAUTO.m_Data.m_Status_CapacitorMaximumValue == 0)
                || (m_HFAUTO.m_Data.m_Status_CapacitorMinimumValue == 0)
            )
                if (m_CK_POLL_MAX) // if polling maximum and minimum positions
                {
                    m_HFAUTO.ButtonClick('l');
                    Thread.Sleep(m_HFAUTO.m_Data.m_Delay_Query);
                    m_HFAUTO.SendCommand(86, 0);
                }
        }

        private void Poll_InductorCapacitorPositions()
        {
            // The opposite test: positions are requested only once all four limits are nonzero.
            if
            (
                (m_HFAUTO.m_Data.m_Status_InductorMaximumCount != 0)
                && (m_HFAUTO.m_Data.m_Status_InductorMinimumCount != 0)
                && (m_HFAUTO.m_Data.m_Status_CapacitorMaximumValue != 0)
                && (m_HFAUTO.m_Data.m_Status_CapacitorMinimumValue != 0)
            )
                if (m_CK_POLL_CURR)
                {
                    m_HFAUTO.ButtonClick('v');
                    Thread.Sleep(m_HFAUTO.m_Data.m_Delay_Query);
                    m_HFAUTO.SendCommand(86, 0);
                }
        }

    }

}
