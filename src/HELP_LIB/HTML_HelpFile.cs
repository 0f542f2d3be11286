using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Windows;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.ComponentModel;
using APP_LIB;

namespace HELP_LIB
{
	/// <summary>
	/// Locates an application's HTML help file, creates a basic one if it is missing, opens it in a
	/// chosen browser and wires F1 handlers onto form controls.
	/// </summary>
	public class HTML_HelpFile
	{
		private const string C_Section_Options = "Options";
		private const string C_MasterHelpRoot = "MasterHelpRoot";
		private const string C_Browser = "Browser";

		public const string c_DefaultFilename = "Help.htm";

		public const string c_EmptyHead = "<html>\r\n<head>\r\n</head>\r\n<body>\r\n"; 
		public const string c_EmptyTail = "</body>\r\n</html>"; 

		private const string c_Browser_EDGE = @"C:\Program Files (x86)\Microsoft\Edge\Application\msedge.exe";
		private const string c_Browser_MSIE = @"C:\Program Files\Internet Explorer\iexplore.exe";
		private const string c_Browser_FireFox = @"C:\Apps\FireFox\firefox.exe";
		private const string c_Browser_Chrome = @"C:\Program Files (x86)\Google\Chrome\Application\chrome.exe";
		private const string c_Browser_Opera = @"C:\Program Files (x86)\Opera\opera.exe";
		private const string c_Browser_Default = @"C:\Program Files (x86)\Microsoft\Edge\Application\msedge.exe";


		#region CAService_For_Other_Application
		/**************************************************************************************************
		** 
		** CAService_For_Other_Applications
		** --------------------------
		** class HTML_HelpFile                              
		** 
		**************************************************************************************************/
		#region HTML_HelpFile

		#region Properties
		public string Browser { get { return m_Browser; } set { m_Browser = value; } }
		private string m_Browser = "";

		public string Filename { get { return m_HelpFilename; } set { m_HelpFilename = value; } }
		private string m_HelpFilename = ""; //File name (no path info)

		public string Directory { get { return m_HelpDirectory; } set { m_HelpDirectory = value; } }
		private string m_HelpDirectory = ""; // Directory

		public string Fullpath { get { return m_HelpFullpath; } set { m_HelpFullpath = value; } }
		private string m_HelpFullpath = ""; // Full path
		#endregion


		#region I/O
		public HTML_HelpFile(string theFilename = "", string theBrowser = "")
		{
			string configDirectory = AppInfo.GetConfigDirectory();
			string programPath = Application.ExecutablePath;
			string programAlias = Path.GetFileNameWithoutExtension(programPath);

			// With no filename given, the help file is the executable's name with ".htm" in the
			// configuration directory, e.g. MyApp.exe gives <config>\MyApp.htm.
			m_HelpFullpath = ((string.Empty == theFilename) ? configDirectory + @"\" + programAlias + ".htm" : theFilename);
			m_HelpDirectory = Path.GetDirectoryName(m_HelpFullpath);
			m_HelpFilename = Path.GetFileName(m_HelpFullpath);
			m_Browser = ((string.Empty == theBrowser) ? c_Browser_EDGE: theBrowser);

			// In the Windows Forms designer the usage mode is Designtime, so no help file is
			// created while a form is only being edited.
			if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
			{
				Initialize();
			}
		}


		public void Initialize()
		{
			// Only a missing file is written, so existing help content is never overwritten.
			if (!File.Exists(m_HelpFullpath))
			{
				string initialContents =c_EmptyHead + 
					"DEFAULT HELP FILE<br>\r\n" +
					string.Format("Application={0}<br>\r\n", AppInfo.GetApplicationConfigInfo()) +
					string.Format("Created={0}<br>\r\n", DateTime.Now) + 
					c_EmptyTail;
				
				System.IO.File.AppendAllText(m_HelpFullpath, initialContents);
			}
		}
		#endregion

		#region Operations

		/// <summary>
		/// Opens the help file, or its tag variant, at an optional bookmark. An empty browser
		/// argument uses the instance's Browser setting.
		/// </summary>
		public int DisplayHelp(string theBookmark = "", string theTag="", string theBrowser ="")
		{
			int status;

			string fileUrl = "";
			string filename = "";
			string browser = "";
			string pattern = @"\.exe";

			if (theBrowser == string.Empty)
				browser = m_Browser;
			else
				browser = theBrowser;

			// A value containing ".exe" (any case) is taken as a browser path as given. Anything
			// else is read as a case-insensitive browser name, and unknown names fall back to
			// Edge.
			if (!Regex.IsMatch(browser, pattern, RegexOptions.IgnoreCase))
			{
				browser = browser.ToUpper();

				switch (browser)
				{

					case "MSIE":
						browser = c_Browser_MSIE;
						break;
					case "EDGE":
						browser = c_Browser_EDGE;
						break;
					case "FIREFOX":
						browser = c_Browser_FireFox;
						break;
					case "CHROME":
						browser = c_Browser_Chrome;
						break;
					case "OPERA":
						browser = c_Browser_Opera;
						break;
					default:
						browser = c_Browser_EDGE;
						break;
				}
			}

			if (theTag.Length > 0)
			{
				// A tag selects a variant page next to the main file, e.g. C:\Cfg\App.htm with tag
				// "Setup" gives C:\Cfg\App_Setup.htm.
				filename = Path.Combine(Path.GetDirectoryName(m_HelpFullpath),
				Path.GetFileNameWithoutExtension(m_HelpFullpath)
				+ "_" + theTag + Path.GetExtension(m_HelpFullpath));
			}
			else
			{
				filename = m_HelpFullpath;
			}

			if (File.Exists(filename))
			{
				fileUrl = @"file:///" + filename;
				if (theBookmark.Length > 0) fileUrl += @"#" + theBookmark;
				// The whole URL is quoted so that a path containing spaces reaches the browser as
				// one argument.
				fileUrl = "\"" + fileUrl + "\"";

				try
				{
					Process.Start(browser, fileUrl);
					status = 0;
				}
				catch
				{
					// If the chosen browser cannot be started, Edge is tried once. An exception
					// thrown here is not caught and reaches the caller.
					Process.Start(c_Browser_EDGE, fileUrl);
					status = 1;
				}
			}
			else
			{
				status = 2;
			}

			// 0 means opened in the requested browser, 1 means opened in Edge after a failure, and
			// 2 means the help file (or tag variant) does not exist.
			return status;
		}

		#endregion

		#endregion HTML_HelpFile
		#endregion CAService_For_Other_Application


		#region Context Help
		/// <summary>
		/// Typical list of control types for which the form context help function will be installed for.
		/// </summary>
		public static string[] c_CommonControlTypeNamesForContextHelp = new string[]
		{
			"Form",
			"TextBox",
			"RichTextBox",
			"Button",
			"CheckBox",
			"ComboBox",
			"CheckedListBox",
			"RadioButton",
			"ListBox",
			"Label",
			"NumericUpDown",
			"CheckedListBox",
			"DateTimePicker",
			"MaskedTextBox",
			"MonthCalendar",
			"ProgressBar",
			"TreeView" ,
			"ListView",
			"WebBrowser",
			"GroupBox",
			"TabControl",
			"TabPage",
			"MenuStrip",
			"StatusStrip",
			"ToolStrip",
			"ToolStripContainer",
			"TabControl",
			"ProgressBar",
			"DataGridView",
			"FlowLayoutPanel",
			"Panel",
			"SplitContainer",
			"TableLayoutPanel",
			"ContextMenuStrip"
		};


		/// <summary>
		/// Install pointers to delegate to a single point of response for F1 context help for all 
		/// conceivable controls on a form from field level help 
		/// </summary>
		/// <param name="theForm">the form on which to install context help</param>
		/// <param name="theHelpDelegate">the delegate response address </param>
		/// <param name="theNoHelpDelegate">the delegate response for when there is no help available </param>
		/// <param name="theIncludedControlTypeNames">option list of control types to include</param>
		/// <param name="theIncludedControlNames">option list of control names to include</param>
		/// <param name="theExcludedControlNames">option list of control names to exclude</param>
		public static void SetupContextHelp(Form theForm, HelpEventHandler theHelpDelegate, HelpEventHandler theNoHelpDelegate, string[] theIncludedControlTypeNames = null, string[] theIncludedControlNames = null, string[] theExcludedControlNames = null, string theMainTag = "", string theTabTagPattern = "")
		{
			// Null option lists act as empty lists, so passing no type or name list installs no
			// handlers at all.
			ArrayList includedControlTypeNames = new ArrayList();  // control type names to include
			if (theIncludedControlTypeNames != null) includedControlTypeNames.AddRange(theIncludedControlTypeNames);

			ArrayList includedControlNames = new ArrayList(); // control names to include
			if (theIncludedControlNames != null) includedControlNames.AddRange(theIncludedControlNames);

			ArrayList excludedControlNames = new ArrayList(); // control names to exclude 
			if (theExcludedControlNames != null) excludedControlNames.AddRange(theExcludedControlNames);

			string containerTag = "";

			// Variable for main tabs on a form
			string containerName = "";
			Type containerType = null;
			string containerTypeName = "";

			// Variable for page tabs in a main tab on a form
			string tabName = "";
			Type tabType = null;
			string tabTypeName = "";

			// Variable for controls on a form are are within 
			// tabs or not
			string controlName = "";
			Type controlType = null;
			string controlTypeName = "";

			// Only the form's direct children are visited, plus the children of tab pages inside a
			// top-level TabControl. Controls nested deeper, such as those in panels or group
			// boxes, get no handler.
			foreach (Control cControl in theForm.Controls)
			{
				containerName = cControl.Name;
				containerType = cControl.GetType();
				// Type names are compared without their namespace, so a control of another
				// namespace is matched by its own short name.
				containerTypeName = containerType.Name;

				// Control that are in main tabs require a special treatment!
				// i.e., Different controls will have different context sensitive help responses!
				if (containerTypeName == "TabControl")
				{
					foreach (Control cControl2 in cControl.Controls)
					{
						tabName = cControl2.Name;
						tabType = cControl2.GetType();
						tabTypeName = tabType.Name;

						if (tabTypeName == "TabPage")
						{
							// The tag is the part of the tab page name after the pattern, e.g.
							// "tabPage_General" with pattern "_" gives "General". Without a
							// pattern every page uses theMainTag.
							if (theTabTagPattern.Length > 0)
								containerTag = tabName.Substring(
									tabName.IndexOf(theTabTagPattern) + theTabTagPattern.Length);
							else
								containerTag = theMainTag;

							foreach (Control cControl3 in cControl2.Controls)
							{
								controlName = cControl3.Name;
								controlType = cControl3.GetType();
								controlTypeName = controlType.Name;

								// A control qualifies if either its type or its name is listed.
								// The excluded-name list overrides both.
								if (
									((includedControlTypeNames.Contains(controlTypeName))
									|| (includedControlNames.Contains(controlName)))
									&
									 (!excludedControlNames.Contains(controlName))
										)
								{
									if ((cControl.Tag == null) || (cControl.Tag.ToString() == string.Empty))
									{
										cControl3.HelpRequested += theNoHelpDelegate;
									}
									else
									{
										cControl3.HelpRequested += theHelpDelegate;
									}
								}

							}
							
						}
					}
				}
				else
				{
					if (
						((includedControlTypeNames.Contains(containerTypeName))
						|| (includedControlNames.Contains(containerName)))
						&
						 (!excludedControlNames.Contains(containerName))
							)
					{
						if ((cControl.Tag == null) || (cControl.Tag.ToString() == string.Empty))
						{
							cControl.HelpRequested += theNoHelpDelegate;
						}
						else
						{
							cControl.HelpRequested += theHelpDelegate;
						}
					}

				}
			
			}
		}
		#endregion Context Help
	}
}
