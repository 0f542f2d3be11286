/*
 * Declares a callback type taking no arguments and returning nothing.
 */
namespace TCPIP_LIB
{
    public delegate void NotifyRoutine();
}
