/*
 * Reads the antenna, band and weather sections of the configuration into the lists the tuner logic
 * uses, and sets the two radio-button groups from stored selection values. Antenna port pairs are
 * built from the configured antenna names. Each band line is checked against a fixed pattern,
 * split on commas, and cross-checked against the antenna names and the weather names. Because of
 * that cross-check, the weather section must be loaded before the bands. Only the band loader can
 * return false, and it does so after showing the problem in a message box; the antenna and weather
 * loaders always return true.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

using INICFG_LIB;

using CONV_LIB;

namespace HFAUTO
{
    public partial class HFAUTO_APP
    {

        /// <summary>
        /// Builds a fresh list with one name/port pair per configured antenna, in the order of
        /// m_ConfiguredAntennas.
        /// </summary>
        private Boolean ConfigLoad_Section_Antennas_PortAssignments()
        {
            Boolean TF = true;

            m_PortAssignmentList = new ArrayList();

            String s;
            foreach (String KEY in m_ConfiguredAntennas)
            {
                // A null name ends the scan, so any names after it get no port entry.
                if (KEY == null)
                {
                    break;
                }

                s = Globals.ConfigFile.GetParameter(C_Section_Antennas, KEY);

                AntennaPortItem apiTemp;

                apiTemp = new AntennaPortItem();

                apiTemp.AntennaName = KEY; 
                apiTemp.AntennaPort = Conv.StringToInt32(s, 1);

                m_PortAssignmentList.Add(apiTemp);
            }
            return TF;
        }

        private Boolean ConfigLoad_Section_Bands()
        {
            Boolean TF = true;

            // Each key the config returns for this pattern is treated as a band name, and its
            // value as the band spec.
            ArrayList keys = Globals.ConfigFile.GetKeys(C_Section_Bands, "[^;\\s]+");
            m_BandList = new ArrayList();

            String S;
            String[] S_Pieces;

            foreach (String KEY in keys)
            {

                S = Globals.ConfigFile.GetParameter(C_Section_Bands, KEY);

                // A line that fails the pattern is reported and skipped, but the loop goes on. An
                // unknown antenna or weather name below instead stops the loop, and the bands
                // added so far stay in the list.
                if (Validate_BandSpecification(S))
                {

                    // Example: 160m=1800,2000,AUTO,160-Dipole,DRY gives LowFreq 1800, HighFreq
                    // 2000, mode AUTO, antenna 160-Dipole and weather DRY. A spec that passed
                    // validation always splits into at least four pieces, so only the weather
                    // piece at index 4 can be missing, and any pieces after it are ignored.
                    S_Pieces = S.Split(new char[] { ',' });

                    BandItem bi_temp;
                    bi_temp = new BandItem();

                    // The mode object is created as UNKNOWN before the third piece is parsed into
                    // it.
                    bi_temp.OperatingMode = new HFAUTO_Mode(HFAUTO_Mode.Enum.UNKNOWN);

                    bi_temp.BandName = KEY;
                    bi_temp.LowFreq = (S_Pieces.GetUpperBound(0) >= 0) ? Conv.StringToInt32(S_Pieces[0], 0) : 0;
                    bi_temp.HighFreq = (S_Pieces.GetUpperBound(0) >= 1) ? Conv.StringToInt32(S_Pieces[1], 0) : 55000;

                    if (S_Pieces.GetUpperBound(0) >= 2)
                        bi_temp.OperatingMode.Parse(S_Pieces[2]);
                    else
                        bi_temp.OperatingMode.Parse("BYPASS");


                    bi_temp.AntennaName = (S_Pieces.GetUpperBound(0) >= 3) ? S_Pieces[3] : "NONE";

                    // ArrayList.Contains compares strings exactly, so the antenna piece must match
                    // an antenna key in case and spelling.
                    if (!m_ConfiguredAntennas.Contains(bi_temp.AntennaName))
                    {
                        System.Windows.Forms.MessageBox.Show(
                            String.Format("HFAUTO:\r\nAntenna Name {0} is not in [Antennas] Section: {1}={2}",
                                          bi_temp.AntennaName, KEY, S));
                        TF = false;
                        break;
                    }


                    bi_temp.Weather = (S_Pieces.GetUpperBound(0) >= 4) ? S_Pieces[4] : "";

                    // An empty weather piece skips this check. Any other value must be one of the
                    // names ConfigLoad_Section_Weather collected, so that loader has to run first.
                    if ((bi_temp.Weather != String.Empty) && !(m_WeatherNames.Contains(bi_temp.Weather)))
                    {
                        System.Windows.Forms.MessageBox.Show(
                            String.Format("HFAUTO:\r\nWeather Name {0} is not in [Function] Section, Weather.Names: {1}={2}",
                                          bi_temp.Weather, KEY, S));
                        TF = false;
                        break;
                    }

                    m_BandList.Add(bi_temp);
                    
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(
                        String.Format("HFAUTO:\r\nBand Spec Syntax is Invalid: {0}={1}",
                        KEY, S)
                        + "\r\nSYNTAX IS:"
                        + "\r\n<Band>=<LowEdge>,<HighEdge>,<Mode>,<Antenna>[,<Weather>]"
                        + "\r\nEXAMPLE:"
                        + "\r\n160m=1800,2000,AUTO,160-Dipole,DRY" 
                        + "\r\nWHERE " 
                        + "\r\n<Band> is a Word" 
                        + "\r\n<LowEdge> and <HighEdge> are Frequencies in KHz"
                        + "\r\n<Mode> is AUTO or MANUAL or BYPASS"
                        + "\r\n<Antenna> is a Word with no dashes or commas"
                        + "\r\nWeather> is an optional Word with no dashes or commas"

                        );
                    TF = false;
                }

            }
            return TF;
        }

        /// <summary>
        /// Rebuilds m_WeatherNames and the weather combo box together, so they hold the same names
        /// in the same order.
        /// </summary>
        private Boolean ConfigLoad_Section_Weather()
        {
            Boolean TF = true;

            m_WeatherNames.Clear();
            this.CB_Weather.Items.Clear();

            // Matches keys that begin with Weather followed by at least one non-space character,
            // such as Weather1.
            String RegSearch = String.Format("^{0}\\S+", "Weather");  // regsearch
            ArrayList keys = Globals.ConfigFile.GetKeys("Weather", RegSearch);

            foreach (String KEY in keys)
            {
                if (KEY == C_Parm_Weather_Names) continue; // skip the name list parm

                String name = Globals.ConfigFile.GetParameter("Weather", KEY);
                // A value that appears under several keys is added once, at the position of its
                // first occurrence.
                if (!m_WeatherNames.Contains(name))
                {
                    m_WeatherNames.Add(name);
                    this.CB_Weather.Items.Add(name);
                }
            }

            // With no weather keys, C_Default_Weather_Name becomes the only choice, so the list is
            // never empty and index 0 below always exists.
            if (!(m_WeatherNames.Count > 0))
            {
                m_WeatherNames.Add(C_Default_Weather_Name);
                this.CB_Weather.Items.Add(C_Default_Weather_Name);
            }

            m_Weather_Default = (String)m_WeatherNames[0];

            //grab the default weather from the ini
            m_Weather = Globals.ConfigFile.GetParameter("Function", C_Parm_Status_Weather);

            // A saved weather that is not in the list falls back to the first name.
            if (!m_WeatherNames.Contains(m_Weather)) m_Weather = m_Weather_Default;

            this.CB_Weather.Text = m_Weather;

            return TF;
        }

        private Boolean Validate_BandSpecification(String myBandSpec)
        {
            Boolean TF = true;

            // The pattern requires two unsigned integer fields, an upper-case mode word and a
            // non-empty fourth part. 1800,2000,AUTO,Dipole passes, while 1800,2000,auto,Dipole and
            // 1800,2000,AUTO, both fail.
            if (!Regex.IsMatch(myBandSpec, "^\\d+,\\d+,(AUTO|MANUAL|BYPASS),.+")) TF = false;

            return TF;
        }


        /// <summary>
        /// Checks the radio button that matches the stored selection method. Only the default
        /// branch also writes back to the passed object.
        /// </summary>
        private void RB_Update_AntennaSelectionMethod(AntennaSelectionMethod theAntennaSelectionMethod)
        {
            switch (theAntennaSelectionMethod.Value)
            {
                case AntennaSelectionMethod.Enum.HFAUTO: RB_HFAUTO.Checked = true; break;
                case AntennaSelectionMethod.Enum.AUTO: RB_AUTO.Checked = true; break;
                case AntennaSelectionMethod.Enum.MANUAL: RB_MANUAL.Checked = true; break;
                case AntennaSelectionMethod.Enum.REMOTE: RB_REMOTE.Checked = true; break;
                case AntennaSelectionMethod.Enum.NONE: RB_NONE.Checked = true; break;
                // A method not saved yet shows HFAUTO, and takes it even when that button is checked already.
                default: RB_HFAUTO.Checked = true; theAntennaSelectionMethod.Value = AntennaSelectionMethod.Enum.HFAUTO; break;
            }
        }


        private void RB_Update_AntennaDisplayMethod(AntennaDisplayMethod theAntennaDisplayMethod)
        {
            switch (theAntennaDisplayMethod.Value)
            {
                // In each branch the button is checked and the matching antenna display is
                // refreshed, so the shown list agrees with the checked button.
                case AntennaDisplayMethod.Enum.BEST: RB_BEST.Checked = true; Display_AvailableAntennas_Best(); break;
                // An unknown value is shown as ALL.
                case AntennaDisplayMethod.Enum.ALL:
                default: RB_ALL.Checked = true; Display_AvailableAntennas_All(); break;
            }
        }

    }

}
