/*
 * Listens on a list of UDP ports and sends to a list of address:port destinations. The constructor
 * binds one UdpClient per port and starts an asynchronous receive on each. Received decodes each
 * packet as UTF-8 and passes it to the ReceiveRoutine on the callback thread. It then starts the
 * next receive while Status stays IP_UDP_Active. Send pushes each packet through one shared
 * transmitter to every destination, and Close clears Status and closes all clients, which ends the
 * receive loops.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace TCPIP_LIB
{
    /// <summary>
    /// A group of UDP receivers and transmitters: it listens on each port of a space-separated port
    /// list ("12040 12060") and hands every received packet, as text, to the ReceiveRoutine on a
    /// worker thread; Send writes a packet to each address:port of a space-separated address list
    /// ("127.0.0.1:12080").
    /// </summary>
    public class UDP_XCVR_GROUP
    {
        private readonly List<UdpClient> m_Receivers = new List<UdpClient>();
        private readonly List<IPEndPoint> m_Destinations = new List<IPEndPoint>();
        private readonly UdpClient m_Transmitter = new UdpClient();
        private readonly ReceiveRoutine m_ReceiveRoutine;

        public IP_Status Status { get; private set; } = IP_Status.IP_Inactive;

        public UDP_XCVR_GROUP(string thePortList, string theAddressList, ReceiveRoutine theReceiveRoutine, bool thePortSharing, bool theBroadcast)
        {
            m_ReceiveRoutine = theReceiveRoutine;
            m_Transmitter.EnableBroadcast = theBroadcast;

            foreach (string thePort in thePortList.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                UdpClient theReceiver = new UdpClient();
                // The reuse option is set before Bind so that, with port sharing on, other sockets
                // can bind the same port.
                theReceiver.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, thePortSharing);
                theReceiver.EnableBroadcast = theBroadcast;
                theReceiver.Client.Bind(new IPEndPoint(IPAddress.Any, int.Parse(thePort)));
                m_Receivers.Add(theReceiver);
                theReceiver.BeginReceive(Received, theReceiver);
            }

            foreach (string theAddress in theAddressList.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] theParts = theAddress.Split(':');
                m_Destinations.Add(new IPEndPoint(IPAddress.Parse(theParts[0]), int.Parse(theParts[1])));
            }

            Status = IP_Status.IP_UDP_Active;
        }

        private void Received(IAsyncResult theResult)
        {
            UdpClient theReceiver = (UdpClient)theResult.AsyncState;
            IPEndPoint theSender = null;
            byte[] thePacket;

            try
            {
                thePacket = theReceiver.EndReceive(theResult, ref theSender);
            }
            catch (ObjectDisposedException)
            {
                return; // the group was closed
            }
            catch (SocketException)
            {
                // A socket error loses only this packet; the receiver is still re-armed below.
                thePacket = null;
            }

            if (thePacket != null) m_ReceiveRoutine(Encoding.UTF8.GetString(thePacket));
            // Each BeginReceive yields one packet, so listening goes on only because the next
            // receive is started here.
            if (Status == IP_Status.IP_UDP_Active) theReceiver.BeginReceive(Received, theReceiver);
        }

        /// <summary>
        /// Sends the text to every address of the group.
        /// </summary>
        public void Send(string theMessage)
        {
            byte[] thePacket = Encoding.UTF8.GetBytes(theMessage);
            foreach (IPEndPoint theDestination in m_Destinations) m_Transmitter.Send(thePacket, thePacket.Length, theDestination);
        }

        public void Close()
        {
            // Status drops first so that a callback still running does not start a new receive on
            // a closed client.
            Status = IP_Status.IP_Inactive;
            foreach (UdpClient theReceiver in m_Receivers) theReceiver.Close();
            m_Transmitter.Close();
        }
    }
}
