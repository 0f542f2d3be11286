/*
 * Drives the program's UDP side end to end. Start writes fresh settings with a receive port and a
 * broadcast target taken from FreePort, then starts the window. Send posts UTF-8 XML packets to
 * that receive port. Results are read back through AppRun.Get on the m_UDP_ counters and
 * m_CAT_TX_Frequency, or from the window's labels and the tuner's data. Every wait goes through
 * AppRun.Pump with a condition, so the window's handlers and timers run while the test waits.
 * Tests that need the tuner to move go through ConnectManual first, and every test closes its
 * window at the end.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using INICFG_LIB;
using Xunit;

namespace HFAUTO.Tests
{
    /// <summary>
    /// The UDP network from the window: packets sent to the program's receive port on 127.0.0.1 as a logging program,
    /// the USER form and the antenna switch send them, and the status it sends with CAT SEND. Each test gives the
    /// program receive and broadcast ports of its own, so the tests do not meet the default ports.
    /// </summary>
    public class NetworkTests
    {
        /// <summary>
        /// RadioInfo packet with {0} as the radio number and {1} as both Freq and TXFreq; the tests
        /// expect ten times Freq as the CAT TX frequency, e.g. 709000 gives 7090000.
        /// </summary>
        private const string C_Radio = "<?xml version=\"1.0\" encoding=\"utf-8\"?><RadioInfo><App>N1MM</App><RadioNr>{0}</RadioNr><Freq>{1}</Freq><TXFreq>{1}</TXFreq><ActiveRadioNr>1</ActiveRadioNr><FocusRadioNr>1</FocusRadioNr></RadioInfo>";
        /// <summary>
        /// Antenna switch status with {0} as the antenna name; the band and the method are fixed at
        /// 20m and REMOTE.
        /// </summary>
        private const string C_Switch = "<RCS_Status><Antenna>{0}</Antenna><Band>20m</Band><Method>REMOTE</Method></RCS_Status>";

        /// <summary>
        /// Binds a UDP socket to port 0 on loopback so the system picks an unused port, reads that
        /// port back, then releases it for the program to bind.
        /// </summary>
        private static int FreePort()
        {
            using (UdpClient theClient = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                return ((IPEndPoint)theClient.Client.LocalEndPoint).Port;
        }

        /// <summary>Starts the program listening on a free port, with the settings changed as given; returns the port.</summary>
        private static int Start(out HFAUTO_APP theApp, Action<IniConfigFile> theSettings = null)
        {
            int thePort = FreePort();
            IniConfigFile theFile = new IniConfigFile(AppRun.NewSettings(), false);
            theFile.SetParameter("Network", "UDP_Receive", thePort.ToString());
            // A second free port is the broadcast target, so the program's status goes to a port
            // the test does not read unless a test replaces this setting.
            theFile.SetParameter("Network", "UDP_Broadcast", "127.0.0.1:" + FreePort());
            // The caller's changes run after the defaults above, so they can override UDP_Receive
            // or UDP_Broadcast, and all of it happens before AppRun.Start so the program starts
            // with them.
            theSettings?.Invoke(theFile);
            theApp = AppRun.Start();
            return thePort;
        }

        private static void Send(int thePort, string thePacket)
        {
            // A new unbound client for each packet; the byte count comes from the same UTF-8
            // encoding as the bytes, so multi-byte characters are sent whole.
            using (UdpClient theClient = new UdpClient())
                theClient.Send(Encoding.UTF8.GetBytes(thePacket), Encoding.UTF8.GetByteCount(thePacket), "127.0.0.1", thePort);
        }

        /// <summary>
        /// Reads the program's m_UDP_ counter of that name, e.g. "RECV" reads m_UDP_RECV.
        /// </summary>
        private static long Count(HFAUTO_APP theApp, string theCounter) => (long)AppRun.Get(theApp, "m_UDP_" + theCounter);

        /// <summary>
        /// The CAT TX frequency the program last accepted; the tests expect 0 while no packet has
        /// been taken.
        /// </summary>
        private static long TX(HFAUTO_APP theApp) => (long)AppRun.Get(theApp, "m_CAT_TX_Frequency");

        /// <summary>Connects to the tuner stand-in and puts it in MANUAL, where it takes moves.</summary>
        private static HFAUTO ConnectManual(HFAUTO_APP theApp)
        {
            AppRun.Find<ComboBox>(theApp, "CB_SerialPort").Text = AppRun.TunerPort;
            AppRun.Find<Button>(theApp, "B_ConnectDisconnect").PerformClick();
            HFAUTO theDriver = AppRun.Driver(theApp);
            // More than two W replies shows the tuner is answering before MANUAL is pressed.
            Assert.True(AppRun.Pump(3000, () => theDriver.m_Data.m_ResponseCount_W > 2));
            AppRun.Find<Button>(theApp, "B_MANUAL").PerformClick();
            Assert.True(AppRun.Pump(3000, () => theDriver.m_Data.m_Mode.Value == HFAUTO_Mode.Enum.MANUAL));
            return theDriver;
        }

        [Fact]
        public void With_CAT_CTRL_The_Tuner_Goes_To_The_Radio_Frequency()
        {
            int thePort = Start(out HFAUTO_APP theApp);
            HFAUTO theDriver = ConnectManual(theApp);
            // With CAT CTRL ticked, a received radio frequency is passed on to the tuner as a
            // move.
            AppRun.Find<CheckBox>(theApp, "CK_CAT_CTRL").Checked = true;

            Send(thePort, string.Format(C_Radio, 1, 2107400));
            // L_CAT_SRC names the sending program from the packet's App element.
            Assert.True(AppRun.Pump(3000, () => AppRun.Find<Label>(theApp, "L_CAT_SRC").Text == "CAT=N1MM"));
            // Worked through: Freq 2107400 is taken as 21074000, and the tuner is then moved to
            // 21074, that value divided by 1000.
            Assert.Equal(21074000L, TX(theApp));
            // The move takes seconds, so this wait is the longest.
            Assert.True(AppRun.Pump(8000, () => theDriver.m_Data.m_Frequency == 21074));
            AppRun.Close(theApp);
        }

        [Fact]
        public void Receives_Generates_And_Sends_The_Tuner_Status()
        {
            using (UdpClient theListener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                int theListenPort = ((IPEndPoint)theListener.Client.LocalEndPoint).Port;
                // Its own port is on the broadcast list too, so the program hears its own status.
                int theOwnPort = Start(out HFAUTO_APP theApp, f => f.SetParameter("Network", "UDP_Broadcast",
                    "127.0.0.1:" + theListenPort + " 127.0.0.1:" + f.GetParameter("Network", "UDP_Receive")));

                // The Generate click is followed by asserts with no pump, so the generated packet
                // is counted and applied within the click itself: 14200000 under RadioInfo_N1MM.
                AppRun.Find<CheckBox>(theApp, "CK_DEV_INFO").Checked = true;
                AppRun.Find<Button>(theApp, "B_UDP_Generate_Packet").PerformClick();
                Assert.Equal(14200000L, TX(theApp));
                Assert.Equal(1L, Count(theApp, "RadioInfo_N1MM"));

                // A USER packet carries a fraction and a factor of 1000: 7100.5 becomes 7100500,
                // against the factor of 10 for RadioInfo.
                Send(theOwnPort, "<USER><Freq>7100.5</Freq></USER>");
                Assert.True(AppRun.Pump(2000, () => TX(theApp) == 7100500));
                // After a USER packet the current CAT source is the one kept for USER packets.
                Assert.Equal(AppRun.Get(theApp, "m_User_CAT_Source"), AppRun.Get(theApp, "m_CAT_Source"));
                Assert.Equal(1L, Count(theApp, "RadioInfo_User"));

                // CAT SEND starts the status broadcast to both listed ports.
                AppRun.Find<CheckBox>(theApp, "CK_CAT_SEND").Checked = true;
                Assert.True(AppRun.Pump(3000, () => theListener.Available > 0));
                IPEndPoint theSender = null;
                // Only the first datagram is read, and it is checked by substring since its values
                // change.
                string theStatus = Encoding.UTF8.GetString(theListener.Receive(ref theSender));
                Assert.Contains("<HFAUTO><App>HFAUTO</App><Mode>", theStatus);
                Assert.Contains("<SWR>", theStatus);
                // The status coming back on the program's own receive port is counted under
                // HFAUTO, and it leaves the CAT frequency at the USER value.
                Assert.True(AppRun.Pump(2000, () => Count(theApp, "HFAUTO") > 0));
                Assert.True(Count(theApp, "SEND") > 0);
                Assert.Equal(7100500L, TX(theApp));
                AppRun.Close(theApp);
            }
        }

        [Fact]
        public void Only_The_Chosen_Radio_Is_Taken_A_Malformed_Packet_Is_Unknown_And_Nothing_Is_Decoded_Without_CAT_RECV()
        {
            int thePort = Start(out HFAUTO_APP theApp);

            // Radio 2 is not the chosen radio at start, so this counts as ignored; the cut-off XML
            // after it counts as unknown, and neither sets a frequency.
            Send(thePort, string.Format(C_Radio, 2, 709000));
            Send(thePort, "<RadioInfo><Freq>14");
            Assert.True(AppRun.Pump(2000, () => Count(theApp, "UnknownPacket") == 1 && Count(theApp, "IgnoredPacket") == 1));
            Assert.Equal(0L, TX(theApp));

            // With ALL radios chosen, the same radio 2 packet is taken, and with Show Packet
            // clicked it also appears raw in a form's TextBox.
            AppRun.Find<RadioButton>(theApp, "RB_Radio_ALL").Checked = true;
            AppRun.Find<CheckBox>(theApp, "CK_DEV_INFO").Checked = true;
            AppRun.Find<Button>(theApp, "B_UDP_Show_Packet").PerformClick();
            string thePacket = string.Format(C_Radio, 2, 709000);
            Send(thePort, thePacket);
            Assert.True(AppRun.Pump(2000, () => TX(theApp) == 7090000));
            // Searches every open form for a TextBox holding exactly the sent text.
            Assert.True(AppRun.Pump(2000, () => Application.OpenForms.Cast<Form>().Any(f => f.Controls.OfType<TextBox>().Any(t => t.Text == thePacket))));

            // With CAT RECV off, packets are still received and counted but not decoded.
            AppRun.Find<CheckBox>(theApp, "CK_CAT_RECV").Checked = false;
            Send(thePort, string.Format(C_Radio, 1, 1000000));
            // Four packets in all reached the port: radio 2, the cut-off one, radio 2 again, and
            // this radio 1 packet.
            Assert.True(AppRun.Pump(2000, () => Count(theApp, "RECV") == 4));
            // An extra pump gives a late decode time to show before the frequency is checked.
            AppRun.Pump(200);
            Assert.Equal(7090000L, TX(theApp));
            // Both RadioInfo packets since ALL was chosen count here, though only the first was
            // applied.
            Assert.Equal(2L, Count(theApp, "RadioInfo_ALL"));
            // Closes the packet forms; ToList copies the list first because closing a form removes
            // it from OpenForms.
            foreach (Form theForm in Application.OpenForms.Cast<Form>().Where(f => f != theApp).ToList()) theForm.Close();
            AppRun.Close(theApp);
        }

        [Fact]
        public void Remote_Antenna_Follows_The_Switch_And_Is_Lost_After_Its_Timeout()
        {
            int thePort = Start(out HFAUTO_APP theApp, f =>
            {
                // A 600 time-out lets the switch be counted lost within the final 3000 wait once
                // packets stop.
                f.SetParameter("Timing", "Timeout.RCS", "600");
                // Adds a 20m entry for the Dipole antenna, which the loop expects on tuner port 1.
                f.SetParameter("Bands", "20m_Wire", "14000,14350,AUTO,Dipole");
            });
            HFAUTO theDriver = ConnectManual(theApp);
            AppRun.Find<CheckBox>(theApp, "CK_CAT_CTRL").Checked = true;
            Send(thePort, string.Format(C_Radio, 1, 1407400));
            Send(thePort, string.Format(C_Switch, "Beam"));
            // The switch counts as available once its status arrives, and the radio packet's
            // 1407400 gives 14074000.
            Assert.True(AppRun.Pump(2000, () => (bool)AppRun.Get(theApp, "m_RCS_Available") && TX(theApp) == 14074000));

            AppRun.Find<RadioButton>(theApp, "RB_REMOTE").Checked = true;
            Assert.True(AppRun.Find<RadioButton>(theApp, "RB_REMOTE").Checked);
            foreach (string theAntenna in new[] { "Beam", "Dipole" })
            {
                // Expected tuner port for each name: Beam on 3, Dipole on 1.
                int thePortNr = theAntenna == "Beam" ? 3 : 1;
                // The status is sent again every 100 ms, well inside the 600 time-out, until the
                // tuner reports the expected port.
                Assert.True(AppRun.Pump(4000, () =>
                {
                    Send(thePort, string.Format(C_Switch, theAntenna));
                    AppRun.Pump(100);
                    return theDriver.m_Data.m_AntennaPort == thePortNr;
                }), theAntenna);
                Assert.Equal("Antenna=" + theAntenna, AppRun.Find<Label>(theApp, "L_RCS_ANT").Text);
            }
            Assert.Equal(AntennaSelectionMethod.Enum.REMOTE, ((AntennaSelectionMethod)AppRun.Get(theApp, "m_RCS_AntennaSelectionMethod")).Value);
            Assert.True(Count(theApp, "RCS_REMOTE_Status") > 1);

            // No switch packets follow, so after the RCS time-out the switch is lost and the label
            // says so.
            Assert.True(AppRun.Pump(3000, () => !(bool)AppRun.Get(theApp, "m_RCS_Available")));
            Assert.True(AppRun.Pump(1000, () => AppRun.Find<Label>(theApp, "L_ANT_SW_AVAILABLE").Text == "RCS ANT SW S/W=NOT AVAILABLE"));
            AppRun.Close(theApp);
        }
    }
}
