using System;
using System.IO;
using System.Windows.Forms;
using DTG_LIB;
using APP_LIB;

namespace JRNL_LIB {
	public class Journal {
		public string Fullpath         { get => m_JournalFullpath;  set => m_JournalFullpath = value; }
        public string Directory        { get => Path.GetDirectoryName( m_JournalFullpath );  
			set {
				// The directory and file name are joined with a backslash, so the new value should
				// not end with one.
				m_JournalFullpath = value + @"\" 
								  + Path.GetFileName( m_JournalFullpath );
			}
		}
		public string Filename         { get => Path.GetFileName( m_JournalFullpath );
            set {
                m_JournalFullpath = Path.GetDirectoryName(m_JournalFullpath) + @"\"
                                  + value;
            }
        }
        public int LogLevelDefault     { get => m_LogLevelDefault;  set => m_LogLevelDefault   = value; }
        public int LogLevelThreshold   { get => m_LogLevelThreshold;  set => m_LogLevelThreshold = value; }

        // Constructor
        public Journal( string theFullpath = "" ) {
			string theApplicationDir = AppInfo.GetConfigDirectory();
			string theAssemblyFullpath = Application.ExecutablePath;
			string theAssemblyFilename = Path.GetFileNameWithoutExtension(theAssemblyFullpath);
			// The leading space separates the executable name from the time stamp in the file
			// name.
			string theTSsuffix = " " + DTG.Create_Filename_DTG_Suffix("_", "");
			string theLogDirectory = theApplicationDir + @"\Logs";
			string theLogFilename = theAssemblyFilename + theTSsuffix + ".log";
            // An empty argument selects the dated default under the configuration directory's Logs
            // folder. Any other value is used verbatim as the full path.
            m_JournalFullpath = string.Empty == theFullpath ? theLogDirectory + @"\" + theLogFilename : theFullpath;
            // The default Logs folder is created even when a custom path was given. Write and
            // WriteTS create the folder of the actual path on their own.
            if ( false == System.IO.Directory.Exists( theLogDirectory ) ) System.IO.Directory.CreateDirectory( theLogDirectory );
		}

		public void Clear() {
		    // With an empty path, or no existing file, nothing is deleted.
		    if ( m_JournalFullpath.Length > 0 ) {
		    	if ( File.Exists( m_JournalFullpath ) ) File.Delete( m_JournalFullpath );
		    }
		}

        public void Write( string theJournalEntry, int theLoggingLevel = c_Default_LogingLevel, string theAlternateJournalFullpath = "" ) {
		    // The folder is checked on every call because Fullpath or Directory may have been
		    // changed since construction. A bare file name or an empty Fullpath has none to create.
		    if ( m_JournalFullpath.Length > 0 && Directory.Length > 0 && false == System.IO.Directory.Exists( Directory ) ) System.IO.Directory.CreateDirectory( Directory );
		    int theEntryLevel = c_Default_LogingLevel;
		    // A negative level or c_Default_LogingLevel resolves to this Journal's own threshold,
		    // so such an entry always passes the check below. Any other level is compared as
		    // given: with a threshold of 3, level 2 is dropped, level 5 is written.
		    if ( theLoggingLevel < 0 ) theEntryLevel = m_LogLevelThreshold;				// Set to Threshold for this Journal if theLoggingLevel is negative
		    else if ( c_Default_LogingLevel == theLoggingLevel ) theEntryLevel = m_LogLevelThreshold;     // Set to Default for this Journal if theLoggingLevel is c_Default_LogingLevel
		    else theEntryLevel = theLoggingLevel;											// Keep given logging level
		    // The test is inclusive, so an entry at exactly the threshold is written.
		    if ( theEntryLevel >= m_LogLevelThreshold ) {								// Only HIGH Level journal items get output
				// Each entry ends with CRLF, so there is one entry per line.
				string theFullText = theJournalEntry + "\r\n";
				// An empty Fullpath suppresses the main journal, and an empty alternate path
				// suppresses the copy. AppendAllText creates a missing file.
				if ( m_JournalFullpath.Length > 0 ) File.AppendAllText( m_JournalFullpath,          theFullText );
		        if ( theAlternateJournalFullpath.Length > 0 ) File.AppendAllText( theAlternateJournalFullpath, theFullText );
		    }
		}

		public void WriteTS( string theJournalEntry, int theLoggingLevel = c_Default_LogingLevel, string theAlternateJournalFullpath = "" ) {
		    if ( m_JournalFullpath.Length > 0 && Directory.Length > 0 && false == System.IO.Directory.Exists( Directory ) ) System.IO.Directory.CreateDirectory( Directory );
		    int theEntryLevel = c_Default_LogingLevel;
		    if ( theLoggingLevel < 0 ) theEntryLevel = m_LogLevelThreshold;				// Set to Threshold for this Journal if theLoggingLevel is negative
		    else if ( c_Default_LogingLevel == theLoggingLevel ) theEntryLevel = m_LogLevelThreshold;     // Set to Default for this Journal if theLoggingLevel is c_Default_LogingLevel
		    else theEntryLevel = theLoggingLevel;											// Keep given logging level
		    if ( theEntryLevel >= m_LogLevelThreshold ) {								// Only HIGH Level journal items get output
				string theTSprefix = DTG.Create_Filename_DTG_Suffix("-", "");
				string theFullText = theTSprefix + " " + theJournalEntry + "\r\n";
				if ( m_JournalFullpath.Length > 0 ) File.AppendAllText( m_JournalFullpath,          theFullText );
		        if ( theAlternateJournalFullpath.Length > 0 ) File.AppendAllText( theAlternateJournalFullpath, theFullText );
		    }
		}

        public void WriteHeader( string theHeaderMessage, int theLoggingLevel = c_Default_LogingLevel, string theAlternateJournalFullpath = "" ) {
		    int theEntryLevel = c_Default_LogingLevel;
		    if ( theLoggingLevel < 0 ) theEntryLevel = m_LogLevelThreshold;				// Set to Threshold for this Journal if theLoggingLevel is negative
		    else if ( c_Default_LogingLevel == theLoggingLevel ) theEntryLevel = m_LogLevelThreshold;     // Set to Default for this Journal if theLoggingLevel is c_Default_LogingLevel
		    else theEntryLevel = theLoggingLevel;											// Keep given logging level
		    if ( theEntryLevel >= m_LogLevelThreshold ) {								// Only HIGH Level journal items get output
				// DateTime.ToString() uses the current culture, so the banner format varies by
				// machine settings.
				var theTimestampStr = System.DateTime.Now.ToString();
				// The inner calls pass c_Default_LogingLevel, so once this outer check passes,
				// both lines are always written. Only the first line is copied to the alternate
				// file; the "Begin Processing" line goes to the main journal only.
				WriteTS( string.Format( "{0}", theHeaderMessage ),          c_Default_LogingLevel, theAlternateJournalFullpath );
				WriteTS( string.Format( "Begin Processing: {0}",  theTimestampStr ), c_Default_LogingLevel, ""                         );
			}
        }

        public void WriteTrailer( string theTrailerMessage, int theLoggingLevel = c_Default_LogingLevel, string theAlternateJournalFullpath = "" ) {
		    int theEntryLevel = c_Default_LogingLevel;
		    if ( theLoggingLevel < 0 ) theEntryLevel = m_LogLevelThreshold;				// Set to Threshold for this Journal if theLoggingLevel is negative
		    else if ( c_Default_LogingLevel == theLoggingLevel ) theEntryLevel = m_LogLevelThreshold;     // Set to Default for this Journal if theLoggingLevel is c_Default_LogingLevel
		    else theEntryLevel = theLoggingLevel;											// Keep given logging level
		    if ( theEntryLevel >= m_LogLevelThreshold ) {								// Only HIGH Level journal items get output
				var theTimestampStr = System.DateTime.Now.ToString();
                // Unlike WriteHeader, both trailer lines are also copied to the alternate file.
                // The order is reversed, so the message comes last.
                WriteTS( string.Format( "End Processing: {0}", theTimestampStr ),          c_Default_LogingLevel, theAlternateJournalFullpath );
                WriteTS( string.Format( "{0}",                 theTrailerMessage ),         c_Default_LogingLevel, theAlternateJournalFullpath );
		    }
        }

		// Private Fields
		string m_JournalFullpath = "";
		int m_LogLevelDefault = 0;
		int m_LogLevelThreshold = 0;

		/// <summary>
		/// This value is a marker meaning "use this Journal's threshold", not a real level.
		/// </summary>
		const int c_Default_LogingLevel = 9999; // Flag to use the default threshold level
	} // class Journal
} // namespace JRNL_LIB
