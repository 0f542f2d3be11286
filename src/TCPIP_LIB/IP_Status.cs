/*
 * Names the states of an IP link, UDP or TCP.
 */
namespace TCPIP_LIB
{
    public enum IP_Status
    {
        /// <summary>
        /// Listed first, so default(IP_Status) is IP_Inactive.
        /// </summary>
        IP_Inactive,
        IP_UDP_Active,
        IP_TCP_Active,
        IP_TCP_Connected,
        IP_TCP_UnableToConnect,
        IP_Error,
        IP_Unknown
    }
}
