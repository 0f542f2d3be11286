/*
 * Declares a callback taking one message string and returning an int.
 */
namespace TCPIP_LIB
{
    public delegate int ReceiveRoutine(string theMessage);
}
