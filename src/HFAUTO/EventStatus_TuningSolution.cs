using System.Windows.Forms;
using DTG_LIB;
using GLOBALS;
using HELP_LIB;
using JRNL_LIB;
using XML_LIB;


namespace HFAUTO
{
    /// <summary>
    /// DONE, WAIT and WRKG take 1 to 3. ERROR is fixed at 5, so no member has value 4.
    /// </summary>
    enum EventStatus : int
    {
        UNKN,
        DONE,
        WAIT,
        WRKG,
        ERROR = 5
    }
    public struct TuningSolution
    {
        public string Antenna;
        public string Weather;
        public int Frequency;
        public int InductorCount; //  Number of Inductors in Tuning Solution
        public int CapacitorCount; //  Number of Capacitors in Tuning Solution
        public double SWR;      //  Standing Wave Ratio
    }
}
