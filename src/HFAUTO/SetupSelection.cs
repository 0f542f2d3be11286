/*
 * Names the tuner setup items as one enum whose members take their numbers from their position,
 * counting up from zero.
 */
namespace HFAUTO
{
    #region Enumerations

    /// <summary>
    /// Values are implicit, so inserting, removing or reordering a member changes the value of
    /// every later one and breaks the numbers in the trailing comments.
    /// </summary>
    public enum SetupSelection
    {
        Operational_Mode, // = 00,
        Power_Range, // = 01,
        Tuning_Level, // = 02,
        Back_Light_Option, // = 03,
        Power_Up_Mode, // = 04,
        Display_SWR_TX, // = 05,
        Stepper_Speed, // = 06,
        Unassigned_07, // = 07,
        Auto_Antenna_Select, // = 08,
        Antenna_160m, // = 09,
        Antenna_80m, // = 10,
        Antenna_60m, // = 11,
        Antenna_40m, // = 12,
        Antenna_30m, // = 13,
        Antenna_20m, // = 14,
        Antenna_17m, // = 15,
        Antenna_15m, // = 16,
        Antenna_12m, // = 17,
        Antenna_10m, // = 18,
        Antenna_6m, // = 19,
        Retune_Delay, // = 20,
        Unassigned_15, // = 21,
        Power_Up_Antenna, // = 22,
        Unassigned_17, // = 23,
        Auto_Store, // = 24,
        Unassigned_19, // = 25,
        Delay_Tune_SWR, // = 26,
        Display_Last_SWR, // = 27,
        Display_Last_PWR, // = 28,
        MARS_Min_L_Tune, // = 29,
        MARS_Max_L_Tune, // = 30,
        MARS_Freq_Adjust, // = 31,
        /// <summary>
        /// End_Of_List gets 32, which equals the count of members declared before it.
        /// </summary>
        End_Of_List, // = 32,
    }
    #endregion
}
