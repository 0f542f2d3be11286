/*
 * Keeps a list of stored tuner settings in memory as comma-separated lines (antenna, weather,
 * five-digit kHz frequency, inductor count, capacitor count, SWR), and loads and saves that list
 * to a file in the configuration directory. A lookup tries the requested weather, then the default
 * weather, then any weather. Each try scans the sorted list for the antenna's block and returns an
 * exact match, an interpolation between the nearest lower and higher entries, or a single nearby
 * edge entry. Every method here shares m_ExternalMemory, and the searches rely on it being sorted,
 * which Load and Save do. The Edit and Clear handlers save or reset the file around launching an
 * editor or making a backup, and the logging helpers put level-numbered messages into m_Message
 * slots and optionally into a debug log file.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using STD_APP;
using TCPIP_LIB;
using CONV_LIB;
using Button = System.Windows.Forms.Button;
using Socket = System.Net.Sockets.Socket;
using DTG_LIB;
using INICFG_LIB;
using XML_LIB;

namespace HFAUTO
{
    public partial class HFAUTO_APP : StdApp
    {
        /// <summary>
        /// Opens the memory file in an external program, first flushing the in-memory list to disk
        /// when external memory is enabled so the program sees the current entries.
        /// </summary>
        private void ExternalMemory_Edit(object sender, EventArgs e)
        {
            var theFunction = "EDIT External Memory File";
            var theStatus = "";
            var theError = "";

            // Display Function Information 
            DisplayFunction(theFunction, null);

            // SpreadSheet
            var theProg = "";
            // theProg is always empty at this point, so the SpreadSheet option is read first,
            // Editor only if that is empty, and NotePad only if both are empty.
            if (string.Empty == theProg)
                theProg = Globals.ConfigFile.GetParameter("Options", "SpreadSheet");
            if (string.Empty == theProg)
                theProg = Globals.ConfigFile.GetParameter("Options", "Editor");
            if (string.Empty == theProg)
                theProg = "NotePad";

            var theFilename = Globals.ConfigFile.Directory + "\\" + m_ExternalMemoryFilename;


            // Disable Middleware and External Memory 
            var isMiddlewareActive = false;
            var isExternalMemoryActive = false;
            // The save happens before the check boxes are cleared, while the enabled state is
            // still known.
            if (CK_EXT_MEM.Checked)
                ExternalMemory_Save();
            isMiddlewareActive = CK_CAT_CTRL.Checked;
            isExternalMemoryActive = CK_EXT_MEM.Checked;
            // Both options are switched off while the file is handed to the external program and
            // then put back to the states captured just above.
            CK_CAT_CTRL.Checked = false;
            CK_EXT_MEM.Checked = false;

            if (File.Exists(theFilename))
            {
                // The path is wrapped in quotes so a directory containing spaces reaches the
                // program as one argument; disposing the returned Process only releases the handle
                // and leaves the program running.
                Process.Start(theProg, "\"" + theFilename + "\"")?.Dispose();
            }
            else
            {
                // When no file exists, saving an empty list creates one so the program opens an
                // existing file; this also drops any entries held in memory.
                m_ExternalMemory.Clear();
                ExternalMemory_Save();
                Process.Start(theProg, "\"" + theFilename + "\"")?.Dispose();
            }

            // Reenable Middleware and External Memory 
            CK_CAT_CTRL.Checked = isMiddlewareActive;
            CK_EXT_MEM.Checked = isExternalMemoryActive;

            // Display the Status and Error
            DisplayStatusError(theStatus, theError);
        }
        /// <summary>
        /// Backs up the memory file under a numbered name after confirmation, then deletes it and
        /// leaves an empty list and an empty file in its place.
        /// </summary>
        private void ExternalMemory_Clear(object sender, EventArgs e)
        {
            var theFunction = "CLEAR External Memory File";
            var theStatus = "";
            var theError = "";

            // Display Function Information 
            DisplayFunction(theFunction, null);

            var theFilename = Globals.ConfigFile.Directory + "\\" + m_ExternalMemoryFilename;
            var theDirectoryName = Path.GetDirectoryName(theFilename);
            var theFilenameWithoutExtension = Path.GetFileNameWithoutExtension(theFilename);
            var theExtension = Path.GetExtension(theFilename);
            var theNewFilename = "";
            var theBackupNumber = 1;

            while (true)
            {
                // The counter goes in parentheses before the extension and climbs until the name
                // is unused; for example, with Memory(1).csv already present beside Memory.csv,
                // the backup becomes Memory(2).csv.
                theNewFilename = theDirectoryName + "\\" + theFilenameWithoutExtension + "(" + theBackupNumber.ToString() + ")" + theExtension;
                if (!File.Exists(theNewFilename))
                {
                    break;
                }
                theBackupNumber++;
            }

            // The chosen backup name is shown in the warning so the user knows where the old
            // entries will go before agreeing.
            var theResult = MessageBox.Show(
                "HFAUTO:\r\nDo You REALLY Want to Clear External Memory?\r\nThis Will Erase ALL Stored Tuning Solutions from External Memory!\r\n" +
                $"Backup File Name Will Be: {Path.GetFileName(theNewFilename)}", "WARNING", MessageBoxButtons.OKCancel);
            switch (theResult)
            {
                case DialogResult.OK:
                    break;
                // Cancel, which is also what closing the box returns, reports the cancellation and
                // leaves the file and list untouched.
                case DialogResult.Cancel:
                    theStatus = "Operation Cancelled";
                    DisplayStatusError(theStatus, theError);
                    return;
            }

            ///////////////////////////////////////////
            // A memory file never saved, or removed, has nothing to back up.
            if (File.Exists(theFilename)) File.Copy(theFilename, theNewFilename);
            // File.Delete raises no error when the file is already absent, so this also runs after
            // the guarded copy was skipped.
            File.Delete(theFilename);
            ///////////////////////////////////////////

            m_ExternalMemory.Clear();
            // Saving the cleared list writes an empty memory file, so later loads start from
            // nothing.
            ExternalMemory_Save();

            // Display the Status and Error
            DisplayStatusError(theStatus, theError);
        }
        /// <summary>
        /// Looks up a setting in three tiers: the requested weather, then the default weather, then
        /// any weather for the antenna, returning the first tier that yields a result.
        /// </summary>
        private TuningSolution Find_ExternalMemoryItem(string theAntenna, string theWeather, int theFrequency)
        {
            // An SWR of double.MaxValue marks "no solution"; a helper result counts as found only
            // when its SWR is lower, so real entries and the 3.0 edge results are both accepted.
            TuningSolution MyDefaultTuningSolution = default(TuningSolution);
            MyDefaultTuningSolution.Antenna = "";
            MyDefaultTuningSolution.Weather = "";
            MyDefaultTuningSolution.CapacitorCount = 0;
            MyDefaultTuningSolution.Frequency = 0;
            MyDefaultTuningSolution.InductorCount = 0;
            MyDefaultTuningSolution.SWR = double.MaxValue;

            // The loop body runs once; each break is an early exit after the first successful
            // tier.
            while (true)
            {
                // First Search for Specific Weather or Empty for Anywhere
                var theReturn = Find_ExternalMemoryItemHelper(theAntenna, theWeather, theFrequency);
                if (theReturn.SWR < MyDefaultTuningSolution.SWR)
                {
                    MyDefaultTuningSolution = theReturn;
                    break;
                }

                // Second Search for Default Weather 
                theReturn = Find_ExternalMemoryItemHelper(theAntenna, m_Weather_Default, theFrequency);
                if (theReturn.SWR < MyDefaultTuningSolution.SWR)
                {
                    MyDefaultTuningSolution = theReturn;
                    break;
                }

                // Third Search for Any Weather 
                theReturn = Find_ExternalMemoryItemHelper(theAntenna, string.Empty, theFrequency);
                if (theReturn.SWR < MyDefaultTuningSolution.SWR)
                {
                    MyDefaultTuningSolution = theReturn;
                    break;
                }

                // No Match Found 
                break;
            }

            return MyDefaultTuningSolution;
        }
        /// <summary>
        /// Searches one antenna/weather block for the frequency, returning an exact entry, an
        /// interpolated one, an edge entry with SWR forced to 3.0, or the not-found result with SWR
        /// double.MaxValue.
        /// </summary>
        private TuningSolution Find_ExternalMemoryItemHelper(string theAntenna, string theWeather, int theFrequency)
        {
            // Format of Each Line: Antenna,Weather,Frequency,InductorCount,CapacitorCount,SWR
            // Frequency: 5 Digits in KHz
            // SWR: 2 Decimals

            var theMessage = "";
            theMessage = $"Search EXT MEM for ANT={theAntenna}, WX={theWeather}, FREQ={theFrequency}";
            LogMessage(theMessage, 3);

            // Return Tuning Solution
            var theStringDelimiter = new char[] { ',', };


            // Find Block for This Antenna Type
            var theTemp = "";
            string[] theTokens;
            int i;
            // These hold list indices of the exact match, the closest entry below, and the first
            // entry above the frequency; -1 means none was seen.
            var iExact = -1;
            var iLow = -1;
            var iHigh = -1;
            var isBlockFound = false;
            TuningSolution theTuningSolution = default(TuningSolution);

            // Return when Item Not Found
            theTuningSolution.Antenna = "";
            theTuningSolution.Weather = ""; ;
            theTuningSolution.Frequency = 0;
            theTuningSolution.InductorCount = 0;
            theTuningSolution.CapacitorCount = 0;
            // These are the not-found values returned when no block exists.
            theTuningSolution.SWR = double.MaxValue;


            // Search for the Start of the Block 
            isBlockFound = false;
            // Antenna and weather are matched as the line's first two fields, so an empty weather
            // accepts the first line of the antenna. This depends on the list being sorted so
            // each antenna/weather block is contiguous.
            for (i = 0; i < m_ExternalMemory.Count; i++)
            {
                theTemp = (string)m_ExternalMemory[i];
                // The trailing comma keeps an antenna name from matching a longer one that starts
                // the same way, such as "Dip" against "Dipole,...".
                if (theTemp.StartsWith(theAntenna + ","))
                {
                    if (theWeather == string.Empty || theTemp.StartsWith(theAntenna + "," + theWeather + ","))
                    {
                        isBlockFound = true;
                        break;
                    }
                }
            }
            if (isBlockFound)
            {
                theMessage = $"Block of Entries for ANT={theAntenna} WX={theWeather} FOUND at Index={i}";
                LogMessage(theMessage, 4);
            }
            else
            {
                theMessage = $"Block of Entries for ANT={theAntenna} WX={theWeather} NOT FOUND at Index={i}";
                LogMessage(theMessage, 4);
                return theTuningSolution;
            }


            // Search Block for Exact Match and Lower and Higher Bands
            isBlockFound = false;
            // The scan starts at the block's first line and relies on sorting to keep the block
            // contiguous and in ascending frequency.
            for (int j = i; j < m_ExternalMemory.Count; j++)
            {
                theMessage = $"Searching at Index={j}";
                LogMessage(theMessage, 5);
                theTemp = (string)m_ExternalMemory[j];
                // The line is split before the empty check; an empty line gives a single token and
                // is skipped, while every other line must have at least six fields for the
                // indexing below.
                theTokens = theTemp.Split(theStringDelimiter);

                // Skip Empty Line
                if (theTemp.Length <= 0)
                {
                    continue;
                }


                    // Fill the Processing Tuning Solution
                    theTuningSolution.Antenna = theTokens[0];
                    theTuningSolution.Weather = theTokens[1];
                    theTuningSolution.Frequency = Conv.StringToInt32(theTokens[2], 0);
                    theTuningSolution.InductorCount = Conv.StringToInt32(theTokens[3], 0);
                    theTuningSolution.CapacitorCount = Conv.StringToInt32(theTokens[4], 0);
                    theTuningSolution.SWR = Conv.StringToDouble(theTokens[5], 0d);

                    theMessage =
                            $"Considering Item={j}, ANT={theTuningSolution.Antenna}, WX={theTuningSolution.Weather}, FREQ={theTuningSolution.Frequency}, C={theTuningSolution.CapacitorCount}, L={theTuningSolution.InductorCount}, SWR={theTuningSolution.SWR}";
                    LogMessage(theMessage, 6);

                    // Check if End of Antenna/Weather Block
                    if (theTuningSolution.Antenna != theAntenna || (theWeather != string.Empty && theTuningSolution.Weather != theWeather))
                    {
                        theMessage = $"End of Block: ANT={theAntenna} WX={theWeather}";
                        LogMessage(theMessage, 6);

                        // Antenna Block Done: Use Higher Band if Threshold Reached - Lower Band if Threshold Reached
                        break;
                    }

                    // Check Frequency Match
                    if (theTuningSolution.Frequency == theFrequency)
                    {
                        // Frequency Found End Loop 
                        iExact = j;
                        // This re-reads line j, so the fields match the values just parsed.
                        theTemp = (string)m_ExternalMemory[iExact];
                        theTokens = theTemp.Split(theStringDelimiter);

                        // Fill the Return Tuning Solution
                        theTuningSolution.Antenna = theTokens[0];
                        theTuningSolution.Weather = theTokens[1];
                        theTuningSolution.Frequency = Conv.StringToInt32(theTokens[2], 0);
                        theTuningSolution.InductorCount = Conv.StringToInt32(theTokens[3], 0);
                        theTuningSolution.CapacitorCount = Conv.StringToInt32(theTokens[4], 0);
                        theTuningSolution.SWR = Conv.StringToDouble(theTokens[5], 0d);
                        theMessage =
                                $"Exact Match Found: iExact={iExact}, ANT={theTuningSolution.Antenna}, WX={theTuningSolution.Weather}, FREQ={theTuningSolution.Frequency}, C={theTuningSolution.CapacitorCount}, L={theTuningSolution.InductorCount}, SWR={theTuningSolution.SWR}";
                        LogMessage(theMessage, 5);
                        return theTuningSolution;
                    }

                    // Saturate
                    if (theTuningSolution.Frequency > theFrequency)
                    {
                        iHigh = j;
                        theMessage = $"Higher Index={iHigh}";
                        LogMessage(theMessage, 7);
                        break;
                    }

                    // Save the Lower Threshold 
                    else if (theTuningSolution.Frequency < theFrequency)
                    {
                        // Each lower entry overwrites iLow, so it ends as the closest entry below
                        // the frequency.
                        iLow = j;
                        theMessage = $"Lower Index={iLow}";
                        LogMessage(theMessage, 8);
                        continue;
                    }
            }
            // Entries on both sides of the frequency give an interpolation; for example, entries
            // at 07000 and 07200 with a request for 7100 use iLow at 07000 and iHigh at 07200.
            if (iLow >= 0 && iHigh >= 0)
            {
                // Interpolate 
                theTuningSolution = Interpolate(theFrequency, iLow, iHigh);
                theMessage =
                        $"Interpolate ANT={theAntenna}, WX={theWeather}, LOW{iLow}, FREQ={theFrequency}, HIGH={iHigh}";
                LogMessage(theMessage, 4);

                theMessage =
                        $"Virtual Tuning Solution: iLow={iLow}, iHigh={iHigh}, ANT={theTuningSolution.Antenna}, WX={theTuningSolution.Weather}, FREQ={theTuningSolution.Frequency}, C={theTuningSolution.CapacitorCount}, L={theTuningSolution.InductorCount}, SWR={theTuningSolution.SWR}";
                LogMessage(theMessage, 5);
                return theTuningSolution;
            }
            else
            {
                // Only lower entries were seen, so the frequency lies above every entry in the
                // block.
                if (iLow >= 0)
                {
                    var theLine = (string)m_ExternalMemory[iLow];
                    var theTokens1 = theLine.Split(theStringDelimiter);

                    // Fill the Edge Tuning Solution
                    TuningSolution theEdgeTuningSolution = default(TuningSolution);
                    theEdgeTuningSolution.Antenna = theTokens1[0];
                    theEdgeTuningSolution.Weather = theTokens1[1];
                    theEdgeTuningSolution.Frequency = Conv.StringToInt32(theTokens1[2], 0);
                    theEdgeTuningSolution.InductorCount = Conv.StringToInt32(theTokens1[3], 0);
                    theEdgeTuningSolution.CapacitorCount = Conv.StringToInt32(theTokens1[4], 0);
                    theEdgeTuningSolution.SWR = Conv.StringToDouble(theTokens1[5], 0d);

                    // Only an edge entry within m_FrequencyThreshold kHz is used; with a threshold
                    // of 50, a request for 7150 accepts a top entry at 7120 (30 away) but rejects
                    // one at 7090 (60 away).
                    if ((theFrequency - theEdgeTuningSolution.Frequency) <= m_FrequencyThreshold)
                    {
                        theMessage = "Using Lower Edge";
                        LogMessage(theMessage, 4);
                        theMessage =
                                $"Using Lower Edge Item: iLow={iLow}, iHigh={iHigh}, ANT={theEdgeTuningSolution.Antenna}, WX={theEdgeTuningSolution.Weather}, FREQ={theEdgeTuningSolution.Frequency}, C={theEdgeTuningSolution.CapacitorCount}, L={theEdgeTuningSolution.InductorCount}, SWR={theEdgeTuningSolution.SWR}";
                        LogMessage(theMessage, 5);

                        // Mark as Low Confidence 
                        theEdgeTuningSolution.SWR = 3.0;
                        return theEdgeTuningSolution;
                    }
                    theMessage = $"Lower Edge={theEdgeTuningSolution.Frequency} More than {m_FrequencyThreshold} KHz from FREQ={theFrequency}";
                    LogMessage(theMessage, 4);

                    // No Useable Tuning Solution Found
                    theMessage = "No Useable Tuning Solution Found";
                    LogMessage(theMessage, 5);
                }
                else if (iHigh >= 0)
                {
                    var theLine = (string)m_ExternalMemory[iHigh];
                    var theTokens1 = theLine.Split(theStringDelimiter);

                    // Fill the Edge Tuning Solution
                    TuningSolution theEdgeTuningSolution = default(TuningSolution);
                    theEdgeTuningSolution.Antenna = theTokens1[0];
                    theEdgeTuningSolution.Weather = theTokens1[1];
                    theEdgeTuningSolution.Frequency = Conv.StringToInt32(theTokens1[2], 0);
                    theEdgeTuningSolution.InductorCount = Conv.StringToInt32(theTokens1[3], 0);
                    theEdgeTuningSolution.CapacitorCount = Conv.StringToInt32(theTokens1[4], 0);
                    theEdgeTuningSolution.SWR = Conv.StringToDouble(theTokens1[5], 0d);

                    // This is the same threshold test, measured upward from the frequency.
                    if ((theEdgeTuningSolution.Frequency - theFrequency) <= m_FrequencyThreshold)
                    {
                        theMessage = "Using Upper Edge";
                        LogMessage(theMessage, 4);
                        theMessage =
                                $"Using Upper Edge Item: iLow={iLow}, iHigh={iHigh}, ANT={theEdgeTuningSolution.Antenna}, WX={theEdgeTuningSolution.Weather}, FREQ={theEdgeTuningSolution.Frequency}, C={theEdgeTuningSolution.CapacitorCount}, L={theEdgeTuningSolution.InductorCount}, SWR={theEdgeTuningSolution.SWR}";
                        LogMessage(theMessage, 5);

                        // Mark as Low Confidence 
                        theEdgeTuningSolution.SWR = 3.0;
                        return theEdgeTuningSolution;
                    }

                    theMessage = $"Upper Edge={theEdgeTuningSolution.Frequency} More than {m_FrequencyThreshold} KHz from FREQ={theFrequency}";
                    LogMessage(theMessage, 4);

                    // No Useable Tuning Solution Found
                    theMessage = "No Useable Tuning Solution Found";
                    LogMessage(theMessage, 5);
                }

                // Return when Item Not Found
                theMessage = "No Useable Tuning Solution Found";
                LogMessage(theMessage, 6);
                // These values restore the not-found marker, so the caller moves on to its next
                // tier.
                theTuningSolution.Antenna = "";
                theTuningSolution.Weather = "";
                theTuningSolution.CapacitorCount = 0;
                theTuningSolution.InductorCount = 0;
                theTuningSolution.SWR = double.MaxValue;
                return theTuningSolution;
            }
        }
        /// <summary>
        /// Interpolates linearly between two list entries; for example, 07000 L=10 C=20 SWR 1.20
        /// and 07200 L=14 C=30 SWR 1.60 at 7100 give a fraction of 0.5, L=12, C=25 and SWR 1.40.
        /// </summary>
        private TuningSolution Interpolate(int theFrequency, int theLowerIndex, int theHigherIndex)
        {
            var theStringDelimiter = new char[] { ',', };
            var theLowerLine = (string)m_ExternalMemory[theLowerIndex];
            var theTokens = theLowerLine.Split(theStringDelimiter);
            TuningSolution theLowerTuningSolution = default(TuningSolution);
            theLowerTuningSolution.Antenna = theTokens[0];
            theLowerTuningSolution.Weather = theTokens[1];
            theLowerTuningSolution.Frequency = Conv.StringToInt32(theTokens[2], 0);
            theLowerTuningSolution.InductorCount = Conv.StringToInt32(theTokens[3], 0);
            theLowerTuningSolution.CapacitorCount = Conv.StringToInt32(theTokens[4], 0);
            theLowerTuningSolution.SWR = Conv.StringToDouble(theTokens[5], 0d);

            var theHigherLine = (string)m_ExternalMemory[theHigherIndex];
            var theTokens1 = theHigherLine.Split(theStringDelimiter);
            TuningSolution theHigherTuningSolution = default(TuningSolution);
            theHigherTuningSolution.Antenna = theTokens1[0];
            theHigherTuningSolution.Weather = theTokens1[1];
            theHigherTuningSolution.Frequency = Conv.StringToInt32(theTokens1[2], 0);
            theHigherTuningSolution.InductorCount = Conv.StringToInt32(theTokens1[3], 0);
            theHigherTuningSolution.CapacitorCount = Conv.StringToInt32(theTokens1[4], 0);
            theHigherTuningSolution.SWR = Conv.StringToDouble(theTokens1[5], 0d);

            // The helper passes a lower entry below the frequency and a higher one above it, so
            // the denominator is positive and the fraction lies strictly between 0 and 1.
            var theFraction = (double)(theFrequency - theLowerTuningSolution.Frequency) / (double)(theHigherTuningSolution.Frequency - theLowerTuningSolution.Frequency);

            TuningSolution InterpolatedTuningSolution = default(TuningSolution);
            InterpolatedTuningSolution.Antenna = theLowerTuningSolution.Antenna;
            InterpolatedTuningSolution.Weather = theLowerTuningSolution.Weather;
            InterpolatedTuningSolution.Frequency = theFrequency;
            // The int cast truncates toward zero; a step of -5 with fraction 0.5 gives -2, which
            // stays nearer the lower entry's count.
            InterpolatedTuningSolution.CapacitorCount = theLowerTuningSolution.CapacitorCount + (int)(theFraction * (theHigherTuningSolution.CapacitorCount - theLowerTuningSolution.CapacitorCount));
            InterpolatedTuningSolution.InductorCount = theLowerTuningSolution.InductorCount +  (int)(theFraction * (theHigherTuningSolution.InductorCount - theLowerTuningSolution.InductorCount));
            // SWR is interpolated without truncation; antenna and weather are copied from the
            // lower entry.
            InterpolatedTuningSolution.SWR = theLowerTuningSolution.SWR + theFraction * (theHigherTuningSolution.SWR - theLowerTuningSolution.SWR);
            
            return InterpolatedTuningSolution;
        }
        /// <summary>
        /// Removes entries whose frequency falls within the inclusive limits, optionally only for
        /// one antenna and one weather; an empty antenna or weather matches every line.
        /// </summary>
        private void ExternalMemory_EraseAntenna(int theLowerFrequencyLimit, int theUpperFrequencyLimit , string theAntenna = "", string theWeather = "")
        {
            // Format of Each Line: Antenna,Weather,Frequency,InductorCount,CapacitorCount,SWR

            // Count Data Items
            var theCount = m_ExternalMemory.Count;

            // Compare Each Data Item 
            var theTemp = "";
            string[] theTokens;
            var theStringDelimiter = new char[] { ',', };
            // The loop runs from the end so that RemoveAt shifts only entries that have already
            // been checked.
            for (int i = theCount - 1; i >= 0; i--)
            {
                theTemp = (string)m_ExternalMemory[i];

                // Check for Antenna Match
                if (theAntenna.Length > 0 && !theTemp.StartsWith(theAntenna + ","))
                    continue;

                // Check for Weather Match
                if (theWeather.Length > 0 && (theTemp + ",").Split(theStringDelimiter)[1] != theWeather)
                    continue;

                // Parse to Extract the Frequency
                theTokens = theTemp.Split(theStringDelimiter);
                var theFrequency = Conv.StringToInt32(theTokens[2], 0);

                // Remove if Within the Frequency Limits
                if (theLowerFrequencyLimit <= theFrequency && theFrequency <= theUpperFrequencyLimit)
                {
                    m_ExternalMemory.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Replaces the in-memory list with the lines of the given file, or the default memory file
        /// when no name is passed; a missing file leaves the list empty.
        /// </summary>
        private void ExternalMemory_Load(string theFilename = "")
        {
            m_ExternalMemory.Clear();

            string theLoadFilename;
            if (theFilename.Length > 0)
                theLoadFilename = theFilename;
            else
                theLoadFilename = Globals.ConfigFile.Directory + "\\" + m_ExternalMemoryFilename;

            if (File.Exists(theLoadFilename))
            {
                m_ExternalMemory = new ArrayList(File.ReadAllLines(theLoadFilename));
            }
            // Sorting after loading gives the block searches their contiguous, frequency-ordered
            // layout, even when the file was edited out of order.
            m_ExternalMemory.Sort();
        }
        /// <summary>
        /// Writes the sorted list to the given file, or to the default memory file, replacing its
        /// contents.
        /// </summary>
        private bool ExternalMemory_Save(string theFilename = "")
        {
            var theReturn = true;

            string theSaveFilename;
            if (theFilename.Length > 0)
                theSaveFilename = theFilename;
            else
                theSaveFilename = Globals.ConfigFile.Directory + "\\" + m_ExternalMemoryFilename;

            // Deleting first makes the append below act as an overwrite; AppendAllLines creates
            // the file even when the list is empty.
            if (File.Exists(theSaveFilename))
                File.Delete(theSaveFilename);
            // The in-memory list is sorted too, not just the written copy.
            m_ExternalMemory.Sort();
            var theArray = (string[])m_ExternalMemory.ToArray(typeof(string));
            File.AppendAllLines(theSaveFilename, theArray);
            // The result is true on every return; a file error is raised as an exception rather
            // than reported as false.
            return theReturn;
        }
        private void ExternalMemory_AddSettings(string theAntenna, string theWeather, int theFrequency, int theInductorCount, int theCapacitorCount, double theSWR)
        {
            // Builds a line in the stored format; for example, Dipole, Dry, 7100, 12, 25 and 1.456
            // give "Dipole,Dry,07100,12,25,1.46".
            var theValue = $"{theAntenna},{theWeather},{theFrequency:00000},{theInductorCount},{theCapacitorCount},{theSWR:N2}";
            // The new line goes at the end; the list is re-sorted only by Save and Load.
            m_ExternalMemory.Add(theValue);
        }
        /// <summary>
        /// Ignores empty messages; otherwise it stores the message in the m_Message slot for its
        /// level and, when logging is on, appends a timestamped line to the debug log.
        /// </summary>
        private void LogMessage(string theMessage, int theMessageLevel = 0)
        {
            var theErrorMessage = "";
            if (theMessage.Length > 0)
            {
                if (m_CK_DebugMessages)
                {
                    // Levels beyond the array's upper bound are not stored but can still be
                    // written to the log.
                    if (theMessageLevel <= m_Message.GetUpperBound(0))
                        m_Message[theMessageLevel] = theMessage;
                }

                if (m_CK_DebugLogging)
                {
                    // Level 0 adds no tag; level 4, for example, adds " [4] " between the
                    // timestamp and the text.
                    var theLevel = theMessageLevel == 0 ? " " : " [" + theMessageLevel.ToString() + "] ";
                    var theLogMessage = DTG.Create_Filename_DTG_Suffix("T", "") + theLevel + theMessage + "\r\n";
                    try
                    {
                        System.IO.File.AppendAllText(m_Debug_Log_Filename, theLogMessage);
                    }
                    catch (Exception ex)
                    {
                        // A failed write turns off both debug check boxes and the logging flag, so
                        // later calls stop trying to write.
                        theErrorMessage = ex.Message;
                        CK_DebugMsgs.Checked = false;
                        CK_DebugLog.Checked = false;
                        m_CK_DebugLogging = false;
                    }
                }
            }
        }
        /// <summary>
        /// Logs a function name at its level and, by default, clears the slots for levels 3 through
        /// 8 used by the search messages, so old details do not appear under the new function.
        /// </summary>
        public void LogFunction(string theFunction, int theFunctionLevel = 3, bool theDeleteMessages = true)
        {
            if (theFunction.Length > 0)
            {
                LogMessage(theFunction, theFunctionLevel);
                if (theDeleteMessages)
                {
                    // m_Message must have an upper bound of at least 8, or this loop goes out of
                    // range.
                    for (int i = 3; i <= 8; i++)
                        m_Message[i] = "";
                }
            }
        }
        public void LogStatusError(string theStatus, string theError, int theStatusLevel = 4, int theErrorLevel = 5)
        {
            // A pair is logged only when at least one part is non-empty; LogMessage then skips
            // whichever part is empty.
            if (theStatus.Length > 0 || theError.Length > 0)
            {
                LogMessage(theStatus, theStatusLevel);
                LogMessage(theError, theErrorLevel);
            }
        }
        private void LogStatusError(string[] theStatusError, int theStatusLevel = 4, int theErrorLevel = 5)
        {
            // An upper bound below 1 means fewer than two elements, so a dimension error is logged
            // at levels 4 and 5 instead of a status and error.
            if (theStatusError.GetUpperBound(0) < 1)
                LogStatusError("", "Status/Error Insufficient dimensions", 4, 5);
            else
                LogStatusError(theStatusError[0], theStatusError[1], theStatusLevel, theErrorLevel);
        }
    }
}
