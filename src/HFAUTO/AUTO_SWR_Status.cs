/*
 * Holds one status from a fixed set and turns it into a short caption with foreground and
 * background colours. Parse reads text into Value and falls back to STBY, and GetProperties then
 * fills the caption and colour fields from Value. Parse never touches those fields, so a caller
 * must run GetProperties after each change of Value before reading m_Caption, m_ForeColor or
 * m_BackColor.
 */
using System.Drawing;

namespace HFAUTO
{
    public class AUTO_SWR_Status
	{
        /// <summary>
        /// Parse walks these members by ordinal from 0 up to INVALID, so INVALID must stay last:
        /// the loop would never reach a member added after it.
        /// </summary>
        public enum Enum { UNKNOWN, NOCOMM, DISC, VER1, OPER, STBY, FREQ, SWR, TUNE, DONE, INVALID };
        public Enum Value = Enum.STBY;

        /// <summary>
        /// These hold an empty caption and white on black until GetProperties first runs, and they
        /// do not follow later changes of Value on their own.
        /// </summary>
        public string m_Caption = "";
        public Color m_ForeColor = Color.White;
        public Color m_BackColor = Color.Black;

        public AUTO_SWR_Status( Enum theInitialValue = Enum.STBY )
		{
            Value = theInitialValue;
        }
        /// <summary>
        /// Overrides object.ToString; the loop in Parse relies on this returning the enum name.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }
        /// <summary>
        /// Upper-cases the text and compares it with each member name. For example "tune" becomes
        /// "TUNE", the loop matches at ordinal 8 and stores TUNE, while "xyz" matches nothing and
        /// leaves STBY. A null argument throws at ToUpper.
        /// </summary>
        public void Parse(string theString)
        {
            string TmpString = theString.ToUpper();

            int loop = 0;
            AUTO_SWR_Status tmpStatus = new AUTO_SWR_Status(Enum.STBY);
            // Resetting first makes unmatched text give STBY instead of keeping the previous
            // value.
            Value = Enum.STBY;

            // A scratch instance gives the name for each ordinal without changing this Value
            // during the search.
            for (loop = 0; loop <= (int)Enum.INVALID; loop++)
            {
                tmpStatus.Value = (Enum)loop;
                if (tmpStatus.ToString() == TmpString)
                {
                    Value = tmpStatus.Value;
                    break;
                }
            }
            // Assigns the same member as the loop for every name, and the default case keeps the
            // loop's result.
            switch (TmpString)
            {
                case "UNKNOWN":
                    Value = Enum.UNKNOWN;
                    break;
                case "NOCOMM":
                    Value = Enum.NOCOMM;
                    break;
                case "DISC":
                    Value = Enum.DISC;
                    break;
                case "VER1":
                    Value = Enum.VER1;
                    break;
                case "OPER":
                    Value = Enum.OPER;
                    break;
                case "STBY":
                    Value = Enum.STBY;
                    break;
                case "FREQ":
                    Value = Enum.FREQ;
                    break;
                case "SWR":
                    Value = Enum.SWR;
                    break;
                case "TUNE":
                    Value = Enum.TUNE;
                    break;
                case "DONE":
                    Value = Enum.DONE;
                    break;
                case "INVALID":
                    Value = Enum.INVALID;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// For example TUNE gives "TUNE" in white on blue, and STBY gives black text on the system
        /// Control colour.
        /// </summary>
        public void GetProperties()
		{
            switch (Value)
            {
                case Enum.DISC:
                    m_Caption = "DISC";
                    m_ForeColor = Color.Black;
                    m_BackColor = Color.Yellow;
                    break;

                case Enum.FREQ:
                    m_Caption = "FREQ";
                    m_ForeColor = Color.Black;
                    m_BackColor = Color.Orange;
                    break;

                case Enum.INVALID:
                    m_Caption = "INVAL";
                    m_ForeColor = Color.White;
                    m_BackColor = Color.Black;
                    break;

                case Enum.NOCOMM:
                    m_Caption = "COM?";
                    m_ForeColor = Color.White;
                    m_BackColor = Color.Violet;
                    break;

                case Enum.OPER:
                    m_Caption = "OPER";
                    m_ForeColor = Color.White;
                    m_BackColor = Color.Red;
                    break;

                case Enum.STBY:
                    m_Caption = "STBY";
                    m_ForeColor = Color.Black;
                    m_BackColor = Color.FromKnownColor(KnownColor.Control);
                    break;

                case Enum.SWR:
                    m_Caption = "SWR";
                    m_ForeColor = Color.Red;
                    m_BackColor = Color.Yellow;
                    break;

                case Enum.TUNE:
                    m_Caption = "TUNE";
                    m_ForeColor = Color.White;
                    m_BackColor = Color.Blue;
                    break;

                case Enum.DONE:
                    m_Caption = "DONE";
                    m_ForeColor = Color.White;
                    m_BackColor = Color.Green;
                    break;

                case Enum.UNKNOWN:
                    m_Caption = "UNKN";
                    m_ForeColor = Color.White;
                    m_BackColor = Color.Black;
                    break;

                // VER1 shows the same caption as OPER and is told apart only by black on light
                // green instead of white on red.
                case Enum.VER1:
                    m_Caption = "OPER";
                    m_ForeColor = Color.Black;
                    m_BackColor = Color.LightGreen;
                    break;

                default:
                    break;
            }
        }
	}
}
