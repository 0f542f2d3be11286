using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CONV_LIB
{
	public class Conv
	{

		/// <summary>
		/// Rewrites line endings so every LF ends up preceded by exactly one CR. A CR followed by
		/// LF is copied once, "a\r\nb" stays "a\r\nb". A lone CR with no LF right after it is
		/// dropped, so "a\rb" becomes "ab". Null gives "".
		/// </summary>
		public static string LF_to_CRLF(string theString)
		{   // This converts a string containing LF to a string with CRLF
			// That means anywhere that a '\n' is found, a '\r' will be inserted
			// before it. If the string already has the '\r', then no change.
			string retval = "";
			int CRPos, LFPos;
			int Start = 0;

			if (theString != null)
			{
				int Length = theString.Length;

				do
				{
					// Both searches restart from Start on each pass; the branches below always
					// move Start past the nearer of the two characters.
					CRPos = theString.IndexOf('\r', Start);
					LFPos = theString.IndexOf('\n', Start);

					if (CRPos < 0)	// no CR?
					{
						if (LFPos < 0)	// no LF?
						{  // Just stuff the rest of the string into retval
							retval += theString.Substring(Start);
							break;
						}
						else	// no CR, but there is a LF
						{  // Add string up to the LF followed by CRLF
							retval += theString.Substring(Start, (LFPos - Start));
							retval += "\r\n";
							Start = LFPos + 1;
						}
					}
					else		// there is a CR
					{
						if (LFPos < 0)	// no LF? Does not matter if there is CR
						{  // Just stuff the rest of the string up to
						   // the CR into retval
							retval += theString.Substring(Start, (CRPos - Start));
							Start = CRPos + 1;
						}
						else	// LF and CR
						{
							if (LFPos < CRPos)	// LF before the CR
							{  // Add string up to the LF followed by CRLF
								retval += theString.Substring(Start, (LFPos - Start));
								retval += "\r\n";
								Start = LFPos + 1;
							}
							else	// CR before LF
							{
								// The CR is skipped here; it is written back only if the next pass
								// meets an LF, which then emits "\r\n".
								retval += theString.Substring(Start, (CRPos - Start));
								Start = CRPos + 1;
							}
						}
					}

				} while (Start < Length);		// repeat until end of string is reached
			}

			else       // We have been passed a Null string
				retval = "";

			return retval;
		}

		/// <summary>
		/// Each char becomes the byte with the same code. Convert.ToByte throws OverflowException
		/// for any char above 255, so text outside that range aborts the whole call.
		/// </summary>
		public static byte[] StringToBytes(string theString)
		{   // This converts a string into an array of bytes
			if (theString == null) theString = "";

			char StrChar;
			int Length = theString.Length;
			Byte[] Bytes = new byte[Length];

			if (theString != null)
			{
				for (int i = 0; i < Length; i++)
				{
					// The string is read one char at a time, so a surrogate pair is two chars, and
					// each is over 255 and throws.
					StrChar = Convert.ToChar(theString.Substring(i, 1));
					Bytes[i] = Convert.ToByte(StrChar);
				}
			}

			return Bytes;
		}

		public static byte[] ConvertToBytes(string theString)
		{
			return StringToBytes(theString);
		}

		public static string BytesToString(Byte[] theBytes)
		{   // This converts an array of bytes into a string
			string retval = "";

			if (theBytes != null)
			{
				int Length = theBytes.Length;
				for (int i = 0; i < Length; i++)
					retval += ConvertToString(theBytes[i]);
			}

			return retval;
		}

		public static string ConvertToString(Byte[] theBytes)
		{
			return BytesToString(theBytes);
		}

		/// <summary>
		/// Maps the byte to the char with the same code (0 to 255), so this reverses StringToBytes
		/// for that range.
		/// </summary>
		public static string ByteToString(byte theByte)
		{   // This converts a byte into a one-character string
			return Convert.ToString(Convert.ToChar(theByte));
		}

		public static string ConvertToString(byte theByte)
		{
			return ByteToString(theByte);
		}

		public static string ByteToHex(byte theByte)
		{	// Converts a byte to a 2-character HEX string
			int i, j;
			string returnValue = "";

            // The high nibble selects the first digit and the low nibble the second; 0x6E gives
            // "6" and "E".
            i = (theByte & 0xF0) >> 4;
            j = theByte & 0x0F;

			returnValue += "0123456789ABCDEF".Substring(i, 1);
			returnValue += "0123456789ABCDEF".Substring(j, 1);

			return returnValue;
		}

		/// <summary>
		/// The digits 0 to 9 and A to F, in either case, are recognized. Any other character counts
		/// as 0, so "1g" gives 0x10.
		/// </summary>
		public static byte HexToByte(string theHexPair)
		{	// Converts a 2-character string into a Byte
			// Allowable hex values in a pair of characters are 0x00-0xFF
			// If the pair does not contain a valid hex pair,
			// a 0x00 value will be returned - NOT an error
			byte returnValue = 0;

			// Null input throws here, before any length check can return 0x00.
			if (theHexPair.Length != 2) // Is this a hex pair?
				return returnValue;        // If not return 0x00

			string first_char = theHexPair.Substring(0, 1).ToUpperInvariant();
			string second_char = theHexPair.Substring(1, 1).ToUpperInvariant();

			int pos1 = "0123456789ABCDEF".IndexOf(first_char);
			pos1 = (pos1 >= 0) ? pos1 : 0;

			int pos2 = "0123456789ABCDEF".IndexOf(second_char);
			pos2 = (pos2 >= 0) ? pos2 : 0;

			int calculatedValue = 16 * pos1 + pos2;

			returnValue = (Byte)calculatedValue;

			return returnValue;
		}

		public static string ConvertToHex(byte theByte)
		{   // Alias for ByteToHex
			return ByteToHex(theByte);
		}

		public static string BytesToHex(Byte[] theBytes, string theSeparator = " ")
		{	// This converts an array of bytes into a string of hex pairs with a separator
			// between each group of 2 hex digits. The default separator is a space.
			// The result is something like "20 2C 00 6E 01".
			// If you do not want a separator, pass in an empty string
			string retval = "";

			if(theBytes != null)
			{
				// GetUpperBound is inclusive, hence the <= in the loop below.
				int UpperBound = theBytes.GetUpperBound(0);
				for(int i = theBytes.GetLowerBound(0); i <= UpperBound; i++)
				{
					// Checking the built text rather than the index means that with an empty
					// separator every pair is simply run together.
					if(retval.Length > 0)				// Not first time
						retval += theSeparator;		// add a space before next pair

					retval += ConvertToHex(theBytes[i]);
				}
			}

			return retval;
		}

		public static string ConvertToHex(byte[] theBytes)
		{   // Alias for BytesToHex
			// Uses the default separator of a space
			return BytesToHex(theBytes, " ");
		}

		/// <summary>
		/// Each pair comes from the cast below, which keeps only the low 8 bits of the char. 'A'
		/// gives "41", but U+0141 also gives "41". This is unlike StringToBytes, which throws for
		/// such chars.
		/// </summary>
		public static string StringToHex(string theString)
		{   // This converts a string into a string of hex pairs
			// without a separator. The result is something
			// like "202C006E01".
			string retVal = "";
			char[] Ch = new char[10];

			if (theString != null)
			{
				byte Val;
				for (int i=0; i < theString.Length; i++)
				{
					Ch = theString.ToCharArray(i, 1);
					Val = (byte)Ch[0];
					retVal += ConvertToHex(Val);
				}
			}

			return retVal;
		}

		public static string ConvertToHex(string theString)
		{   // Alias for StringToHex
			return StringToHex(theString);
		}

		public static string ByteToBinary(byte theByte)
		{   // This converts a byte into a string of one's and zero's
			string returnValue = "";
			byte BitMask = 0x80;

			for (int i=7; i >= 0; i--)
			{
				if((BitMask & theByte) != 0)
					returnValue += "1";
				else
					returnValue += "0";
				BitMask >>= 1;
			}

			return returnValue;
		}

		public static string ConvertToBinary(byte theByte)
		{   // Alias for ByteToBinary
			return ByteToBinary(theByte);
		}

		/// <summary>
		/// Every byte gives exactly 8 digits, so { 0x05, 0xFF } gives "00000101 11111111".
		/// </summary>
		public static string BytesToBinary(byte[] theBytes)
		{   // This converts an array of bytes into a string of one's & zero's
			// seperated by a space
			string returnValue = "";

			if (theBytes != null)
			{
				int Length = theBytes.Length;
				for (int i=0; i < Length; i++)
				{
					if(returnValue.Length > 0)		// Not first time
						returnValue += " ";			// add a space before next group

					returnValue +=  ConvertToBinary(theBytes[i]);
				}
			}

			return returnValue;
		}

		public static string ConvertToBinary(byte[] theBytes)
		{   // Alias for BytesToBinary
			return BytesToBinary(theBytes);
		}


		/// <summary>
		/// Convert.ToInt64 with base 16 accepts an optional "0x" prefix. Sixteen digits with the
		/// top bit set come back negative: "FFFFFFFFFFFFFFFF" gives "-1". Text that is not valid
		/// hex returns theDefault.
		/// </summary>
		public static string HexToDecimal(string theHex, string theDefault = "0")
		{	// Converts Hex string like  "0xE002" to Decimal string like "57346"
			string returnValue = "";
         Int64 theValue = 0;

			if (theHex == null)
          returnValue = theDefault;

			else if (theHex.Length <= 0)
          returnValue = theDefault;

			else
			{
				try
				{
					theValue = Convert.ToInt64(theHex, 16);
					returnValue = string.Format("{0:d}", theValue);
				}
				catch
				{
					returnValue = theDefault;
				}
			}

			return returnValue;
		}

		/// <summary>
		/// X8 pads to at least 8 digits: "57346" gives "0x0000E002". A negative value prints all 16
		/// digits, so "-1" gives "0xFFFFFFFFFFFFFFFF".
		/// </summary>
		public static string DecimalToHex(string theDec, string theDefault = "00000000")
		{	// Converts a decimal unsigned integer in a string into a hex string
			string returnValue;

			if (theDec == null)
          returnValue = theDefault;

			else if (theDec.Length <= 0)
          returnValue = theDefault;

			else
			{
				try
				{
					Int64 theValue = Convert.ToInt64(theDec);
					returnValue = string.Format("0x{0:X8}", theValue);
				}
				catch
				{
					returnValue = theDefault;
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Null, empty, non-numeric or out-of-range text all return theDefault. Parsing follows the
		/// current culture, as do the Int16, Int64, Single and Double versions below.
		/// </summary>
		public static int StringToInt32(string theNumericString, int theDefault = 0)
		{
			int theInt;

			if (theNumericString == null)
          theInt = theDefault;

			else if (theNumericString.Length <= 0)
			  theInt = theDefault;

      else
			{
				try
				{
					theInt = Convert.ToInt32(theNumericString);
				}
				catch
				{
					theInt = theDefault;
				}
			}

			return theInt;
		}

		public static int ConvertToInt32(string theNumericString, int theDefault = 0)
		{
			return StringToInt32(theNumericString, theDefault);
		}

		public static Int16 StringToInt16(string theNumericString, Int16 theDefault = 0)
		{
			Int16 theInt;

			if (theNumericString == null)
				theInt = theDefault;

			else if (theNumericString.Length <= 0)
				theInt = theDefault;

      else
			{
				try
				{
					theInt = Convert.ToInt16(theNumericString);
				}
				catch
				{
					theInt = theDefault;
				}
			}

			return theInt;
		}

		public static Int16 ConvertToInt16(string theNumericString, Int16 theDefault = 0)
		{
			return StringToInt16(theNumericString, theDefault);
		}


		public static Int64 StringToInt64(string theNumericString, Int64 theDefault = 0)
		{
			Int64 theInt;

			if (theNumericString == null)
				theInt = theDefault;

			else if (theNumericString.Length <= 0)
				theInt = theDefault;

      else
			{
				try
				{
					theInt = Convert.ToInt64(theNumericString);
				}
				catch
				{
					theInt = theDefault;
				}
			}

			return theInt;
		}

		public static Int64 ConvertToInt64(string theNumericString, Int64 theDefault = 0)
		{
			return StringToInt64(theNumericString, theDefault);
		}


		/// <summary>
		/// The decimal separator expected here is the current culture's, so "14.2" may not parse on
		/// a machine that uses a comma.
		/// </summary>
		public static Single StringToSingle(string theNumericString, Single theDefault = 0)
		{
			Single theSingle;

			if (theNumericString == null)
				theSingle = theDefault;

			else if (theNumericString.Length <= 0)
				theSingle = theDefault;

      else
			{
				try
				{
					theSingle = Convert.ToSingle(theNumericString);
				}
				catch
				{
					theSingle = theDefault;
				}
			}

			return theSingle;
		}

		public static Single ConvertToSingle(string theNumericString, Single theDefault = 0)
		{
			return StringToSingle(theNumericString, theDefault);
		}

		
		public static double StringToDouble(string theNumericString, double theDefault = 0)
		{
			double theDouble;

			if (theNumericString == null)
				theDouble = theDefault;

			else if (theNumericString.Length <= 0)
				theDouble = theDefault;

      else
			{
				try
				{
					theDouble = Convert.ToDouble(theNumericString);
				}
				catch
				{
					theDouble = theDefault;
				}
			}

			return theDouble;
		}

		public static double ConvertToDouble(string theNumericString, double theDefault = 0)
		{
			return StringToDouble(theNumericString, theDefault);
		}

		
		#region Ham Specific Conversions

		/// <summary>
		/// Letters are mapped to digits before the K test, and K has no mapping, so any K or KW in
		/// the result forces "1000". For example "BE" gives "75" and "AT" gives "10". Text that is
		/// still not an integer after mapping gives "100", as does an empty string. A null argument
		/// throws from Regex.Replace.
		/// </summary>
		public static string Translate_Cut_Numbers(string theCutNumber)
		{	// Black Cat Systems cut numbers were simple numerice values (up to 4 digits)
			// a "K2Amp" CPC-100 uses letters in place of some of the digits.
			// This translates those letters into digtis for calculation and display purposes
			int theValue;
			string TheString = theCutNumber;

			TheString = Regex.Replace(TheString, "T", "0", RegexOptions.IgnoreCase);
			TheString = Regex.Replace(TheString, "A", "1", RegexOptions.IgnoreCase);
			TheString = Regex.Replace(TheString, "U", "2", RegexOptions.IgnoreCase);
			TheString = Regex.Replace(TheString, "V", "3", RegexOptions.IgnoreCase);
			TheString = Regex.Replace(TheString, "E", "5", RegexOptions.IgnoreCase);
			TheString = Regex.Replace(TheString, "B", "7", RegexOptions.IgnoreCase);
			TheString = Regex.Replace(TheString, "D", "8", RegexOptions.IgnoreCase);
			TheString = Regex.Replace(TheString, "N", "9", RegexOptions.IgnoreCase);

			// "KW" contains "K", so both branches set the same value.
			if (TheString.Contains("KW"))
				TheString = "1000";
			else if (TheString.Contains("K"))
				TheString = "1000";

			if (TheString.Length > 0)
			{
				try
				{
					theValue = Convert.ToInt32(TheString);
				}
				catch
				{
					theValue = 100;
				}
			}
			else
				theValue = 100;

			return theValue.ToString();
		}

		public static string Freq_MHz_to_Wavelength(string theFreqMHz)
		{	// Returns the commonly used wavelength strings as per IARU recommendations

         string retVal;
			double Freq = Convert.ToDouble(theFreqMHz);

			if (Freq < 0.1)
				retVal = "LO";

			else if (Freq <= 0.137)
				retVal = "2190m";

			else if (Freq <= 0.479)
				retVal = "630m";

			else if (Freq <= 0.504)
				retVal = "560m";

			else if (Freq <= 2.0)
				retVal = "160m";

			else if (Freq <= 4.0)
				retVal = "80m";

			else if (Freq <= 5.41)
				retVal = "60m";

			else if (Freq <= 7.3)
				retVal = "40m";

			else if (Freq <= 10.15)
				retVal = "30m";

			else if (Freq <= 14.35)
				retVal = "20m";
			
			else if (Freq <= 18.168)
				retVal = "17m";
			
			else if (Freq <= 21.45)
				retVal = "15m";
			
			else if (Freq <= 24.99)
				retVal = "12m";
			
			else if (Freq <= 27.9)
            retVal = "11m";

			else if (Freq <= 29.7)
            retVal = "10m";
			
			else if (Freq <= 54.0)
				retVal = "6m";

			else if (Freq < 148.0)
				retVal = "2m";

			else if (Freq < 225.0)
				retVal = "1.25m";

			else if (Freq < 450.0)
				retVal = "70cm";

			else if (Freq < 928.0) 
				retVal = "33cm";

			else if (Freq < 1300)
				retVal = "23cm";

			else if (Freq < 2450)
				retVal = "13cm";

			else if (Freq < 3500)
				retVal = "9cm";

			else if (Freq < 5925)
				retVal = "6cm";

			else if (Freq < 10500)
				retVal = "3cm";

			else if (Freq < 24250)
				retVal = "1.25cm";

			else if (Freq < 47200)
				retVal = "6mm";

			else if (Freq < 81000)
				retVal = "4mm";

			else if (Freq < 120020)
				retVal = "2.5mm";

			else if (Freq < 151100)
				retVal = "2mm";

			else if (Freq < 250000)
				retVal = "1mm";

			else
				retVal = "HI";


			return retVal;
		}

		#endregion

		#region Frequency Conversion Routines



		/// <summary>
		/// Any parse failure gives "". 14074000 gives "14.074".
		/// </summary>
		public static string Freq_Hz_to_MHz(string theFrequencyHzString)
		{	// Returns a string representing frequency in MHz
			// Use this to eliminate rounding errors
			string retVal;

			try
			{
				double freqInHz = Convert.ToDouble(theFrequencyHzString);

				// 1000000.0f is exactly representable as a float, so the divisor is exactly one
				// million after widening to double.
				double temp = freqInHz / 1000000.0f;

				retVal = Convert.ToString(temp);
			}
			catch
			{
				retVal = "";
			}

			return retVal;
		}

		public static string Freq_MHz_to_Hz(string theFrequencyMHzString)
		{
			string retVal;

			try
			{
				double freqInMHz = Convert.ToDouble(theFrequencyMHzString);

				// Rounded, so that a product that lands just below a whole number, from binary
				// rounding of the input, does not come out 1 Hz low.
				long temp = (long)Math.Round(freqInMHz * 1000000.0f);

				retVal = Convert.ToString(temp);
			}
			catch
			{
				retVal = "";
			}

			return retVal;
		}

		public static string Freq_KHz_to_Hz(string theFrequencyKHzString)
		{
			string retVal;

			try
			{
				double freqInKHz = Convert.ToDouble(theFrequencyKHzString);

				// A long holds frequencies above 2147483 kHz; rounded as in Freq_MHz_to_Hz.
				long temp = (long)Math.Round(freqInKHz * 1000);

				retVal = Convert.ToString(temp);
			}
			catch
			{
				retVal = "";
			}

			return retVal;
		}

		/// <summary>
		/// Null or text that does not parse gives theDefault, with any fraction of the default cut
		/// off by the cast. The parse follows the current culture.
		/// </summary>
		public static Int64 Freq_10HZ_to_1HZ(string theNumericString, double theDefault = 0)
		{   // Special for the IC-746 Pro type of radio which returns frequencies in 10Hz
			// Will convert a freq rx'd in 10Hz to 1Hz units
			// 14652000 units of 10Hz = 146520000 Hz or 146.520000 MHz
			// Returns the same frequency but in units of 1 Hz, 146520000  Hz
			Int64 theInt = 0;
			Double theDouble = 0;

			if (theNumericString == null)
				theInt = (Int64)theDefault;

			else if (!Double.TryParse(theNumericString, out theDouble))
				theInt = (Int64)theDefault;

			else
			{
				// For example 14652000 times 10 gives 146520000. A fractional input is truncated
				// after scaling, so 1.55 gives 15.
				theInt = (Int64)(10 * theDouble);
			}

			return theInt;
		}

		public static Int64 Convert_10HZ_to_1HZ(string theNumericString, double theDefault = 0)
		{
			return Freq_10HZ_to_1HZ(theNumericString, theDefault);
		}

		#endregion


		#region Text Conversion Routines

		/// <summary>
		/// \w matches letters, digits and underscore. Each run is capitalized in place, so "MY
		/// NAME" gives "My Name" and "MyName" gives "Myname". Separators are kept as they are.
		/// </summary>
		public static string CamelCase(string theString)
		{	// MyName convert to Myname
			// MY NAME convert to My Name
			string returnValue = "";

			if (theString != null)
			{
				returnValue = theString;

				MatchCollection MC = Regex.Matches(theString, @"\w+");

				int Length = MC.Count;
				for (int i = 0; i < Length; i++)
				{
					Match M = MC[i];
					string Temp = M.Value;
					string FirstChar = Temp.Substring(0, 1).ToUpper();
					string RestChars = Temp.Substring(1).ToLower();
					Temp = FirstChar + RestChars;

					int Start = M.Index;
					int TheLength = M.Length;

					// Indexes come from matching the original text but are applied to the text
					// being rebuilt. This only stays aligned because each replacement is assumed
					// to keep the word's length.
					if(Start > 0)
                  returnValue = returnValue.Substring(0, Start) + Temp + returnValue.Substring(Start + TheLength);
               else
                  returnValue = Temp + returnValue.Substring(Start + TheLength);
				}
			}

			return returnValue;
		}

		#endregion

		#region Miscellaneous Conversion Routines

		public static string BooleanToString(bool theBoolean, string theTrueValue = "YES", string theFalseValue = "NO")
		{
			string returnValue = "";

			if (theBoolean)
				returnValue = theTrueValue;
			else
				returnValue = theFalseValue;

			return returnValue;
		}

		public static string ConvertToString(bool theBoolean, string theTrueValue = "YES", string theFalseValue = "NO")
		{
			return BooleanToString(theBoolean, theTrueValue, theFalseValue);
		}

		/// <summary>
		/// Matching is exact and case-sensitive, so "yes" returns theDefaultValue. The false list
		/// is checked after the true list, so a word in both lists yields false. Either list may be
		/// separated by commas, semicolons or spaces.
		/// </summary>
		public static bool StringToBoolean(string theString, bool theDefaultValue = false, string theTrueValues = "YES,TRUE,1", string theFalseValues = "NO,FALSE,0")
		{
			bool returnValue = theDefaultValue;

			if (theString != null)
			{
				char[] Delimiters = new char[3] { ',', ';', ' ' };
				string[] WordsTrue = theTrueValues.Split(Delimiters);
				string[] WordsFalse = theFalseValues.Split(Delimiters);

				for (int i = WordsTrue.GetLowerBound(0); i <= WordsTrue.GetUpperBound(0); i++)
					if (theString == WordsTrue[i])
						returnValue = true;

				for (int i = WordsFalse.GetLowerBound(0); i <= WordsFalse.GetUpperBound(0); i++)
					if (theString == WordsFalse[i])
						returnValue = false;
			}

			return returnValue;
		}

		public static bool ConvertToBoolean(string theString, bool theDefaultValue = false, string theTrueValues = "YES,TRUE,1", string theFalseValues = "NO,FALSE,0")
		{
			return StringToBoolean(theString, theDefaultValue, theTrueValues, theFalseValues);
		}

		#endregion

		#region String Functions

		/// <summary>
		/// A non-positive theLength means no limit, and null stays null.
		/// </summary>
		public static string Truncate(string theString, int theLength)
		{   // Truncates a string to not exceed a certain length
			string retVal;

			if (theString == null)
				retVal = null;

			else if (theLength <= 0)
				retVal = theString;

			else if (theString.Length <= theLength)
				retVal = theString;

			else
				retVal = theString.Substring(0, theLength);

			return retVal;
		}

		#endregion

		#region CheckBox Conversions

		public static string CheckStateToString(CheckBox theCheckBox)
		{
			return theCheckBox.CheckState.ToString();
		}

		public static string ConvertToString(CheckBox theCheckBox)
		{
			return CheckStateToString(theCheckBox);
		}

		/// <summary>
		/// Matching ignores case, and any unknown text gives Unchecked. Null input throws at
		/// ToUpper.
		/// </summary>
		public static CheckState StringToCheckState(string theCheckStateString)
		{   // Preset for unChecked and over-write from string value
			CheckState retVal = CheckState.Unchecked;
			switch (theCheckStateString.ToUpper())
			{
				case "UNCHECKED":
					retVal = CheckState.Unchecked;
					break;
				case "NO":
					retVal = CheckState.Unchecked;
					break;
				case "CHECKED":
					retVal = CheckState.Checked;
					break;
				case "YES":
					retVal = CheckState.Checked;
					break;
				case "INDETERMINATE":
					retVal = CheckState.Indeterminate;
					break;
				default:
					retVal = CheckState.Unchecked;
					break;
			}

			return retVal;
		}

		public static CheckState ConvertToCheckState(string theCheckState)
		{
			return StringToCheckState(theCheckState);
		}

		#endregion

		/// <summary>
		/// Odd-length input returns a one-byte array holding 0x00. An empty string gives an empty
		/// array, and null throws. Each pair goes through HexToByte.
		/// </summary>
		public static byte[] HexToBytes(string theHexString)
		{	// Expects a hex pair string in the format: "F0350014"
			byte[] retVal = new byte[1];
			int TheLength = theHexString.Length;
			int NoOfBytes = TheLength/2;

			if (TheLength !=  (NoOfBytes*2)) // Is this a hex pair?
				return retVal;        // If not return 0x00

			retVal = new byte[NoOfBytes];
			
			for(int i = 0; i < NoOfBytes; i++)
			{
				string hexString = theHexString.Substring(i*2, 2);
				retVal[i] = Conv.HexToByte(hexString);
			}

			return retVal;
		}   

	}	// EOF: class Conv
}	// EOF: namespace CONV_LIB
