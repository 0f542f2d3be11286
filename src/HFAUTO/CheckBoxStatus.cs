/*
 * Keeps a three-way check state as its own enum and converts it to and from text and the WinForms
 * CheckState. Parse reads words in any letter case. Set_CheckState and Get_CheckState map member
 * for member, and each of the three methods falls back to unchecked for anything it does not
 * recognise.
 */
using System.Windows.Forms;

namespace HFAUTO
{
    public class CheckBoxStatus
	{
        /// <summary>
        /// The numbers equal those of CheckState (Unchecked 0, Checked 1, Indeterminate 2), though
        /// the conversions map by switch rather than by casting.
        /// </summary>
        public enum Enum { UNCHECKED = 0, CHECKED = 1, INDETERMINATE = 2 };
        public Enum Value = Enum.UNCHECKED;

        public CheckBoxStatus(Enum theInitialValue = Enum.UNCHECKED)
		{
            Value = theInitialValue;
        }
        /// <summary>
        /// Overrides object.ToString, so a call through an object reference also returns the enum name.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }
        /// <summary>
        /// Accepts yes, true or checked and no, false or unchecked in any letter case, plus
        /// indeterminate. For example "True" becomes CHECKED, while an unknown word keeps UNCHECKED
        /// from the reset. A null argument throws at ToUpper.
        /// </summary>
        public void Parse(string theString)
        {
            string TmpString = theString.ToUpper();

            Value = Enum.UNCHECKED;
            switch (TmpString)
            {
                case "YES":
                case "TRUE":
                case "CHECKED":
                    Value = Enum.CHECKED;
                    break;
                case "NO":
                case "FALSE":
                case "UNCHECKED":
                    Value = Enum.UNCHECKED;
                    break;
                case "INDETERMINATE":
                    Value = Enum.INDETERMINATE;
                    break;
                default:
                    break;
            }
        }

        public void Set_CheckState(CheckState theCheckState)
        {
            switch (theCheckState)
            {
                case CheckState.Checked:
                    Value = Enum.CHECKED;
                    break;

                case CheckState.Unchecked:
                    Value = Enum.UNCHECKED;
                    break;

                case CheckState.Indeterminate:
                    Value = Enum.INDETERMINATE;
                    break;

                // Reached only for a CheckState cast from a number outside its three members.
                default:
                    Value = Enum.UNCHECKED;
                    break;
            }
        }

        public CheckState Get_CheckState()
        {
            CheckState theCheckState = CheckState.Unchecked;

            switch (Value)
            {
                case Enum.CHECKED:
                    theCheckState = CheckState.Checked;
                    break;

                case Enum.UNCHECKED:
                    theCheckState = CheckState.Unchecked;
                    break;

                case Enum.INDETERMINATE:
                    theCheckState = CheckState.Indeterminate;
                    break;

                default:
                    break;
            }
            return theCheckState;
        }
	}
}
