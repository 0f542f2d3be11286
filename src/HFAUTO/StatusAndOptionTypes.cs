/*
 * Wraps each HFAUTO status or option as a small class with a public Value of its own nested Enum,
 * so a setting can be written as text with ToString and read back from text with Parse. Every
 * Parse first resets Value to that enum's UNKNOWN member. It then steps one integer at a time
 * through the enum's values, stopping at INVALID or, in AntennaDisplayMethod, just before it, and
 * keeps the member whose name equals the string. A string that matches nothing, including null,
 * therefore leaves UNKNOWN. Matching uses ordinal, case-sensitive string equality, so text must
 * use the enum's exact spelling. Only OP_Status also maps BLANK and N_A to and from the empty
 * string and "N/A".
 */
using System;

namespace HFAUTO
    {
    // Options for the state of the Operation. For most are normally set to Unknown and used for internal flags.
    public class OP_Status
        {
        /// <summary>
        /// Value starts at UNKNOWN (0), the same value Parse falls back to; it is a public field,
        /// so callers may also set it directly.
        /// </summary>
        public Enum Value = Enum.UNKNOWN;

        public OP_Status( Enum theInitialValue = Enum.UNKNOWN)
            {
            Value  = theInitialValue;
            }

        public override string ToString()
            {
            // Every member prints its enum name, for example WRKG prints "WRKG", except the two
            // that the switch overrides.
            String result = Value.ToString();
            switch( Value )
                {
                case Enum.BLANK:       result = "";              break;
                case Enum.N_A :         result = "N/A";           break;
                }
            return result;
            }

        public void Parse( String theString )
            {
            Value = Enum.UNKNOWN;
            // The loop walks the integer values 0 (UNKNOWN) through 17 (INVALID) and relies on the
            // members being numbered without gaps. A string such as "DONE" sets Value to DONE.
            for( Enum theOption = OP_Status.Enum.UNKNOWN; theOption <= Enum.INVALID; theOption++ )  if( theString == theOption.ToString() )  Value = theOption;

            // This switch runs after the name loop so that the text written by ToString reads
            // back: "N/A" gives N_A and "" gives BLANK. The names "N_A" and "BLANK" are already
            // matched by the loop, and null matches no case and leaves UNKNOWN.
            switch( theString )
                {
                case "N/A":          Value = Enum.N_A;         break;
                case "":             Value = Enum.BLANK;       break;
                }

            }

        /// <summary>
        /// Members are numbered in order from UNKNOWN = 0 to INVALID = 17. INVALID is the upper
        /// bound of the Parse loop, so any member added after it would never be parsed.
        /// </summary>
        public enum  Enum
            {
            UNKNOWN = 0,
            BLANK,          // If not a valid IP address
            N_A,
            WRKG,           // Testing some tuners
            DONE,           // Some tuners have finished 
            NO_RF,          // Power down occurred, the tuner will be put in bypass mode
            RF_PWR,         // Power up occurred, the tuner will be taken out of bypass mode ASAP.
            RANGE,
            OFF,            // For RF_PWR
            ON,             // For RF_PWR
            WAIT,           // A move is queued and not yet sent
            ERRR,           // The tuner refused or rejected the command
            READY,          // Ready for the next event
            FAILED,
            SUCCESS,
            ENABLED,        // For the unsolicited messages
            DISABLED,

            INVALID,
            };
        }
    //-------------------------------------------------------------------------------------------
    public class HFAUTO_Mode
        {
        /// <summary>
        /// Same pattern as OP_Status without the display overrides: ToString gives the bare enum
        /// name and Parse accepts only that name.
        /// </summary>
        public Enum Value = Enum.UNKNOWN;

        public HFAUTO_Mode( Enum theInitialValue = Enum.UNKNOWN)
            {
            Value  = theInitialValue;
            }

        public override string ToString()
            {
            return Value.ToString();
            }

        public void Parse( String theString )
            {
            Value = Enum.UNKNOWN;
            // Values run from 0 (UNKNOWN) to 6 (INVALID). "AUTO" parses to 2, while "auto" matches
            // nothing and yields UNKNOWN.
            for( Enum theOption = HFAUTO_Mode.Enum.UNKNOWN; theOption <= Enum.INVALID; theOption++ )  if( theString == theOption.ToString() )  Value = theOption;
            }

        public enum  Enum
            {
            UNKNOWN = 0,
            STARTUP,
            AUTO,
            MANUAL,
            BYPASS,
            SETUP,

            INVALID,
            };
        }
    //-------------------------------------------------------------------------------------------
    public class PowerMeasurementMethod
        {
        public Enum Value = Enum.UNKNOWN;

        public PowerMeasurementMethod( Enum theInitialValue = Enum.UNKNOWN)
            {
            Value  = theInitialValue;
            }

        public override string ToString()
            {
            return Value.ToString();
            }

        public void Parse( String theString )
            {
            Value = Enum.UNKNOWN;
            // AVG is 1 and PWR is 2; any other spelling, such as "Avg", leaves UNKNOWN.
            for( Enum theOption = PowerMeasurementMethod.Enum.UNKNOWN; theOption <= Enum.INVALID; theOption++ )  if( theString == theOption.ToString() )  Value = theOption;
            }

        public enum  Enum
            {
            UNKNOWN = 0,
            AVG,
            PWR,

            INVALID,
            };
        }
    //-------------------------------------------------------------------------------------------
    public class StepperSelection
        {
        public Enum Value = Enum.UNKNOWN;

        public StepperSelection( Enum theInitialValue = Enum.UNKNOWN )
            {
            Value  = theInitialValue;
            }

        public override string ToString()
            {
            return Value.ToString();
            }

        public void Parse( String theString )
            {
            Value = Enum.UNKNOWN;
            // Parsing starts at 0, the value shared by UNKNOWN and NONE, so CAP is 1, IND is 2, BOTH
            // is 3 and INVALID is 4.
            for( Enum theOption = StepperSelection.Enum.UNKNOWN; theOption <= Enum.INVALID; theOption++  )  if( theString == theOption.ToString() )  Value = theOption;
            }

        public enum  Enum
            {
            UNKNOWN = 0,
            /// <summary>
            /// NONE is an alias of UNKNOWN, both 0. A Value that was never parsed, or failed to
            /// parse, therefore also compares equal to NONE, and reading back either name gives 0.
            /// </summary>
            NONE = 0,
            CAP,
            IND,
            BOTH,

            INVALID,
            };
        }
    //-------------------------------------------------------------------------------------------
    public class BackLightOption
        {
        public Enum Value = Enum.UNKNOWN;

        public BackLightOption( Enum theInitialValue = Enum.UNKNOWN )
            {
            Value = theInitialValue;
            }

        public override string ToString()
            {
            return Value.ToString();
            }

        public void Parse( String theString )
            {
            Value = Enum.UNKNOWN;
            // DIM is 1, BRT 2, DIM_TMO 3 and BRT_TMO 4, and the underscored names must match
            // exactly.
            for( Enum theOption = BackLightOption.Enum.UNKNOWN; theOption <= Enum.INVALID; theOption++  )  if( theString == theOption.ToString() )  Value = theOption;
            }

        public enum Enum
            {
            UNKNOWN = 0,
            DIM,
            BRT,
            DIM_TMO,
            BRT_TMO,

            INVALID,
            };
        }
    //-------------------------------------------------------------------------------------------
    public class PowerUpMode
        {
        public Enum Value = Enum.UNKNOWN;

        public PowerUpMode( Enum theInitialValue = Enum.UNKNOWN )
            {
            Value = theInitialValue;
            }

        public override string ToString()
            {
            return Value.ToString();
            }

        public void Parse( String theString )
            {
            Value = Enum.UNKNOWN;
            // These names overlap HFAUTO_Mode but are numbered differently: SETUP is 1 here and 5
            // there. Converting between the two enums by integer changes the meaning, while
            // converting through ToString and Parse keeps the name.
            for( Enum theOption = PowerUpMode.Enum.UNKNOWN; theOption <= Enum.INVALID; theOption++ )  if( theString == theOption.ToString() )  Value = theOption;
            }

        public enum Enum
            {
            UNKNOWN = 0,
            SETUP,
            AUTO,
            MANUAL,
            BYPASS,

            INVALID,
            };
        }
    //-------------------------------------------------------------------------------------------
    public class Display_SWR_or_TX
        {
        public Enum Value = Enum.UNKNOWN;

        public Display_SWR_or_TX( Enum theInitialValue = Enum.UNKNOWN )
            {
            Value = theInitialValue;
            }

        public override string ToString()
            {
            return Value.ToString();
            }

        public void Parse( String theString )
            {
            Value = Enum.UNKNOWN;
            // The loop starts at SWR because SWR is 0 here, and it covers 0 (SWR), 1 (TX) and 2
            // (INVALID). UNKNOWN is 3, past INVALID, so its name is never tested, but the reset
            // above still yields it when nothing matches.
            for( Enum theOption = Display_SWR_or_TX.Enum.SWR; theOption <= Enum.INVALID; theOption++ )  if( theString == theOption.ToString() )  Value = theOption;
            }

        /// <summary>
        /// UNKNOWN is set explicitly to 3 while SWR takes 0. A zero cast or default(Enum) therefore
        /// gives SWR, not UNKNOWN, and only the field initializer and the Parse reset produce
        /// UNKNOWN.
        /// </summary>
        public enum  Enum
            {
            UNKNOWN = 3,
            SWR = 0,
            TX,

            INVALID,
            };
        }
    //-------------------------------------------------------------------------------------------
    public class StepperSpeed
        {
        public Enum Value = Enum.UNKNOWN;

        public StepperSpeed( Enum theInitialValue = Enum.UNKNOWN )
            {
            Value = theInitialValue;
            }

        public override string ToString()
            {
            return Value.ToString();
            }

        public void Parse( String theString )
            {
            Value = Enum.UNKNOWN;
            for( Enum theOption = StepperSpeed.Enum.HIGH; theOption <= Enum.INVALID; theOption++ )  if( theString == theOption.ToString() )  Value = theOption;
            }

        /// <summary>
        /// HIGH is 0, MED 1 and LOW 2. INVALID follows LOW and becomes 3, the same value as
        /// UNKNOWN. The Parse loop covers 0 through 3, and both the name "UNKNOWN" and the name
        /// "INVALID" leave Value at 3.
        /// </summary>
        public enum  Enum
            {
            UNKNOWN = 3,
            HIGH = 0,
            MED,
            LOW,

            INVALID,
            };
        }
    //-------------------------------------------------------------------------------------------
    public class OnOff
        {
        public Enum Value = Enum.UNKNOWN;

        public OnOff( Enum theInitialValue = Enum.UNKNOWN )
            {
            Value = theInitialValue;
            }

        public override string ToString()
            {
            return Value.ToString();
            }

        public void Parse( String theString )
            {
            Value = Enum.UNKNOWN;
            // OFF is 1 and ON is 2; text such as "On", "1" or "true" does not match and leaves
            // UNKNOWN.
            for( Enum theOption = OnOff.Enum.UNKNOWN; theOption <= Enum.INVALID; theOption++ )  if( theString == theOption.ToString() )  Value = theOption;
            }

        public enum  Enum
            {
            UNKNOWN = 0,
            OFF,
            ON,

            INVALID,
            };
        }

    //-----------------------------------------------------------------------------------------------
    // Control selection of which antenna to use
    public class AntennaSelectionMethod
        {
        public Enum Value = Enum.UNKNOWN;

        /// <summary>
        /// Unlike the other wrappers, this constructor takes no initial value, so a caller must
        /// assign Value or call Parse to get anything other than UNKNOWN.
        /// </summary>
        public AntennaSelectionMethod( )
            {
            Value = Enum.UNKNOWN;
            }

        public override string ToString()
            {
            return Value.ToString();
            }

        public void Parse( String theString )
            {
            Value = AntennaSelectionMethod.Enum.UNKNOWN;
            // The comparison is case-sensitive, so "AUTO" parses to AUTO (2) and "Auto" to Auto
            // (7). The two spellings remain separate members, and a test against one will not
            // match the other.
            for( Enum theOption = AntennaSelectionMethod.Enum.UNKNOWN; theOption <= Enum.INVALID; theOption++ )  if( theString == theOption.ToString() )  Value = theOption;
            }

        public enum Enum 
           {
            /// <summary>
            /// MANUAL through NONE take 1 to 5, the mixed-case names None through Digital take 6 to
            /// 11, and INVALID is 12.
            /// </summary>
            UNKNOWN = 0,
            MANUAL,
            AUTO,
            REMOTE,
            HFAUTO,
            NONE,
            // The selection methods that the remote antenna switch reports
            None,
            Auto,
            Manual,
            CW,
            SSB,
            Digital,

            INVALID,
            };
        }
    //---------------------------------------------------------------------------------------------------
    // Control how to display the selected antenna.
    public class AntennaDisplayMethod
        {
        public Enum Value = Enum.UNKNOWN;

        public AntennaDisplayMethod( )
            {
            // Also sets UNKNOWN here, repeating the field initializer; there is no constructor
            // taking an initial value.
            Value = Enum.UNKNOWN;
            }

        public override string ToString()
            {
            return Value.ToString();
            }

        public void Parse( String theString )
            {
            Value = AntennaDisplayMethod.Enum.UNKNOWN;
            // Unlike the other Parse methods, this loop stops before INVALID, so it tests only
            // UNKNOWN, ALL and BEST. The string "INVALID" finds no match and leaves UNKNOWN.
            for( Enum theOption = AntennaDisplayMethod.Enum.UNKNOWN; theOption < Enum.INVALID; theOption++ )  if( theString == theOption.ToString() )  Value = theOption;
            }

        public enum Enum
            {
            /// <summary>
            /// ALL is 1, BEST is 2 and INVALID is 3.
            /// </summary>
            UNKNOWN = 0,
            ALL,
            BEST,

            INVALID,
            };
        }
    }
