using System;
using System.IO;
using System.Windows.Forms;

using INICFG_LIB;
using HELP_LIB;
using JRNL_LIB;
using APP_LIB;

namespace GLOBALS
{
    public class Globals
    {
        public string m_Config_File_Name = "";

        //Constant declarations


        private const string C_Section_Options = "Options";
        private const string C_Parm_Browser = "Browser";

        //Member variable declarations.

        public DateTime m_StartTime;
        public DateTime m_StopTime;

        //INI File handling
        private string m_WorkingDirectory;
        private IniConfigFile m_ConfigFile;
        private HTML_HelpFile m_HelpFile;

        private Journal m_Journal;

        //Property set methods.
        public IniConfigFile ConfigFile
        {
            get{return m_ConfigFile;}
            set{m_ConfigFile = value;}
        }

        public HTML_HelpFile HelpFile
        {
            get { return m_HelpFile; }
            set { m_HelpFile = value; }
        }

        public Journal Journal
        {
            get { return m_Journal; }
            set { m_Journal = value; }
        }

        public string Directory
        {
            get { return m_WorkingDirectory; }
            set{m_WorkingDirectory = value;}
        }

        public Globals(string theWorkingDirectory = "")
        {
            //If the working directory argument is provided, use it, else use the application's configuration directory.
            m_WorkingDirectory = string.Empty == theWorkingDirectory ? AppInfo.GetConfigDirectory() : theWorkingDirectory;

            //Create the configuration file handler.
            string s_ConfigFileName = string.Empty;

            // With the product name "Tool" and the folder C:\Cfg, the settings file is
            // C:\Cfg\Tool.ini.
            if (m_Config_File_Name == string.Empty)
                s_ConfigFileName = m_WorkingDirectory + "\\" + Application.ProductName + ".ini";
            else
                s_ConfigFileName = m_WorkingDirectory + "\\" + s_ConfigFileName;

            m_ConfigFile = new INICFG_LIB.IniConfigFile(s_ConfigFileName, true);

            //Retrieve the name of the web browser from the .ini file. 
            string s_BrowserName = m_ConfigFile.GetParameter(C_Section_Options, C_Parm_Browser);

            //Identify the help file.
            string s_HelpFile_mht = m_WorkingDirectory + "\\" + Application.ProductName + ".mht";
            string s_HelpFile_htm = m_WorkingDirectory + "\\" + Application.ProductName + ".htm";

            string s_HelpFileName;

            // The .mht document is preferred. Otherwise the .htm name is used even if that file
            // does not exist either.
            if(File.Exists(s_HelpFile_mht))
                s_HelpFileName = s_HelpFile_mht;
            else
                s_HelpFileName = s_HelpFile_htm;

            // The browser name from the settings file is passed as read. If the Browser entry is
            // absent, the value is whatever GetParameter returns for a missing entry.
            m_HelpFile = new HTML_HelpFile(s_HelpFileName, s_BrowserName);

            //Determine the complete filename of the log file.
            string s_LogFileName = m_WorkingDirectory + "\\Logs" + "\\" + Application.ProductName + ".log";

            m_Journal = new Journal(s_LogFileName);
        }

        /// <summary>
        ///  This Method searches for the passed file in the passed directory and any downward directories.
        /// </summary>
        /// <param name="theFilename"> The Filename of the file that we are searching for.</param>
        /// <param name="theDirectory"> The directory in which to look for the file.</param>
        /// <param name="theDownDirectoryLimit"> The directory from which downward searches are not allowed.</param>
        /// <param name="theUpDirectoryLimit"> The directory from which upward searches are not allowed.</param>
        /// <param name="theStopLimit"> A limit on the number of attempts.</param>
        /// <returns> The full pathname of the file if found, "" if it is not found.</returns>
        public static string FindFile(string theFilename, string theDirectory = "", string theDownDirectoryLimit = "", string theUpDirectoryLimit = "", int theStopLimit = 11)
        {
            string s_FullFilename = "";
            string s_StartUpDirectory = "";

            // Ends the recursion once the depth budget is used up and reports the file as not
            // found.
            if(theStopLimit <=  0)
                return "";

            // With no start folder, the search starts in the process's current directory, which is
            // also used as both limits.
            if(theDirectory.Length <= 0)
            {
                s_StartUpDirectory = System.IO.Directory.GetCurrentDirectory();
                s_FullFilename = FindFile(theFilename, s_StartUpDirectory, s_StartUpDirectory,
                s_StartUpDirectory, theStopLimit - 1);
            }
            else
            {
                s_FullFilename = theDirectory + "\\" + theFilename;
                if(!File.Exists(s_FullFilename))
                    s_FullFilename = "";

                if(s_FullFilename.Length <= 0) // Not In This Subdirectory
                {
                    string[] s_SubDirectories;

                    try
                    {
                        s_SubDirectories = System.IO.Directory.GetDirectories(theDirectory);
                    }
                    catch
                    {
                        // A folder that cannot be listed, for example for lack of access, is
                        // treated as having no subfolders rather than ending the search.
                        s_SubDirectories = new string[0];
                    }

                    int s_NumberOfDirectores = s_SubDirectories.GetLength(0);

                        for(var i=0; i < s_NumberOfDirectores; i++)
                        {
                        string s_CurrentDirectory = s_SubDirectories[i];

                        // Skipping the down limit keeps a search that has climbed to a parent from
                        // going back into the child it just came from.
                        if(s_CurrentDirectory !=  theDownDirectoryLimit)
                            s_FullFilename = FindFile(theFilename, s_CurrentDirectory, theDownDirectoryLimit, theDirectory, theStopLimit-1);

                        // Stops at the first match, so subfolders are searched depth-first in the
                        // order GetDirectories returns them.
                        if(s_FullFilename.Length > 0)
                        {
                            break;
                        }
                            }
                }

                if(s_FullFilename.Length <= 0)
                {
                    try
                    {
                        // At a drive root GetParent returns null, and the exception from reading
                        // FullName lands in the catch below as "not found".
                        string s_ParentDirectory = System.IO.Directory.GetParent(theDirectory).FullName;

                        // Does not climb to the up limit, so the search never goes back above the
                        // folder a downward search started from.
                        if(s_ParentDirectory != theUpDirectoryLimit)
                            s_FullFilename = FindFile(theFilename, s_ParentDirectory, theDirectory, theUpDirectoryLimit, theStopLimit - 1);
                        else
                            s_FullFilename = "";
                    }
                    catch
                    {
                        s_FullFilename = "";
                    }
                }
            }

            return s_FullFilename;
        }
    }
}
