/*
 * Exercises the library classes directly, without the main window. Covered are Conv's text
 * conversions and their fallbacks, the Journal's level threshold and paths, the default help file
 * and context help, Globals' settings folder, and network fetches. The HTTP tests serve pages from
 * an HttpListener on a background thread, and the FTP test starts a pyftpdlib server as a child
 * process. Both servers use a port found free by FreePort and are stopped in a finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using APP_LIB;
using CONV_LIB;
using GLOBALS;
using HELP_LIB;
using HTML_LIB;
using JRNL_LIB;
using Xunit;

namespace HFAUTO.Tests
{
    /// <summary>
    /// The library parts: Conv's conversions, the journal, the help file, Globals' settings folder, and the HTML and
    /// FTP fetches from servers started on 127.0.0.1.
    /// </summary>
    public class LibraryTests
    {
        [Fact]
        public void Conv_Conversions_Fall_Back_On_Bad_Text()
        {
            // Unparsable, empty or null text returns the given default, so 25x gives 7.
            Assert.Equal(250, Conv.StringToInt32("250", 7));
            Assert.Equal(7, Conv.StringToInt32("25x", 7));
            Assert.Equal(7, Conv.StringToInt32("", 7));
            Assert.Equal(7, Conv.StringToInt32(null, 7));
            // 14.25 is turned into text with the current culture, so the text carries that
            // culture's decimal separator.
            Assert.Equal(14.25, Conv.StringToDouble((14.25).ToString(), 1.5));
            Assert.Equal(1.5, Conv.StringToDouble("abc", 1.5));

            Assert.True(Conv.StringToBoolean("YES"));
            // The second argument counts only when the text is not recognised, as with null. NO
            // and a lowercase yes still decide the result.
            Assert.False(Conv.StringToBoolean("NO", true));
            Assert.True(Conv.StringToBoolean("yes", true));
            Assert.True(Conv.StringToBoolean(null, true));
            // The word lists here are split by ';', ',' or a space. A word found in both the true
            // and the false list gives false.
            Assert.True(Conv.StringToBoolean("ON", false, "ON;ENABLED", "OFF DISABLED"));
            Assert.False(Conv.StringToBoolean("BOTH", true, "YES,BOTH", "NO,BOTH"));

            Assert.Equal("YES", Conv.BooleanToString(true));
            Assert.Equal("OFF", Conv.BooleanToString(false, "ON", "OFF"));

            // Unknown text maps to Unchecked.
            Assert.Equal(CheckState.Checked, Conv.StringToCheckState("yes"));
            Assert.Equal(CheckState.Indeterminate, Conv.StringToCheckState("indeterminate"));
            Assert.Equal(CheckState.Unchecked, Conv.StringToCheckState("maybe"));
        }

        [Fact]
        public void Conv_Frequencies_Round_To_The_Hertz_And_Hex_Takes_Either_Case()
        {
            // 2.000002 MHz becomes 2000002 Hz. 2400000 kHz becomes 2400000000 Hz, which is beyond
            // the Int32 range, so it comes back as text.
            Assert.Equal("2000002", Conv.Freq_MHz_to_Hz((2.000002).ToString()));
            Assert.Equal("2400000000", Conv.Freq_KHz_to_Hz("2400000"));
            Assert.Equal(0xFF, Conv.HexToByte("ff"));
            Assert.Equal(new byte[] { 0x0A, 0x1B }, Conv.HexToBytes("0a1B"));
        }

        [Fact]
        public void Journal_Writes_Time_Stamped_Lines_At_Or_Above_Its_Threshold()
        {
            string theConfigDirectory = Path.GetDirectoryName(AppRun.NewSettings());
            Journal theJournal = new Journal();
            // With a threshold of 3, level 5 is kept and level 2 is dropped. The call with no
            // level is also kept, so its default level is at least 3.
            theJournal.LogLevelThreshold = 3;
            theJournal.WriteTS("kept", 5);
            theJournal.WriteTS("dropped", 2);
            theJournal.WriteTS("at threshold");

            // The log lands in the Logs folder under the settings folder made by NewSettings.
            string[] theFiles = Directory.GetFiles(Path.Combine(theConfigDirectory, "Logs"), "*.log");
            Assert.Single(theFiles);
            string[] theLines = File.ReadAllLines(theFiles[0]);
            Assert.Equal(2, theLines.Length);
            // Each line starts with an eight-digit stamp and a six-digit stamp joined by a dash,
            // then one space and the text.
            Assert.Matches(@"^\d{8}-\d{6} kept$", theLines[0]);
            Assert.Matches(@"^\d{8}-\d{6} at threshold$", theLines[1]);

            // No folder to make: an empty path writes nothing, a bare file name writes in the working folder.
            new Journal("").WriteHeader("nowhere");
            string theWorkingDirectory = Environment.CurrentDirectory;
            // The working folder is changed so that a bare file name lands in the test's folder.
            // It is restored in finally so later tests keep their own.
            Environment.CurrentDirectory = theConfigDirectory;
            try
            {
                new Journal("bare.log").WriteTS("here");
            }
            finally
            {
                Environment.CurrentDirectory = theWorkingDirectory;
            }
            Assert.EndsWith(" here", File.ReadAllText(Path.Combine(theConfigDirectory, "bare.log")).Trim());
        }

        [Fact]
        public void Help_File_Is_Written_Only_When_None_Exists()
        {
            string theConfigDirectory = Path.GetDirectoryName(AppRun.NewSettings());
            string theHelp = Path.Combine(theConfigDirectory, "HFAUTO.htm");

            // Fullpath is compared after its backslashes are replaced with '/'.
            Assert.Equal(theHelp, new Globals().HelpFile.Fullpath.Replace('\\', '/'));
            Assert.Contains("DEFAULT HELP FILE", File.ReadAllText(theHelp));

            File.WriteAllText(theHelp, "<html>own help</html>");
            // Building an HTML_HelpFile over an existing file leaves the file's text untouched.
            new HTML_HelpFile(theHelp);
            Assert.Equal("<html>own help</html>", File.ReadAllText(theHelp));

            string theMht = Path.Combine(theConfigDirectory, "HFAUTO.mht");
            File.WriteAllText(theMht, "mht help");
            // Once HFAUTO.mht exists, a new Globals picks it as the help file instead of
            // HFAUTO.htm and does not rewrite it.
            Assert.Equal(theMht, new Globals().HelpFile.Fullpath.Replace('\\', '/'));
            Assert.Equal("mht help", File.ReadAllText(theMht));
        }

        [Fact]
        public void Context_Help_Reaches_Controls_On_Tab_Pages_And_Passes_Controls_Of_Other_Namespaces()
        {
            int theHelp = 0;
            Button theButton = new Button();
            TabPage thePage = new TabPage { Name = "tabPage_General" };
            thePage.Controls.AddRange(new Control[] { theButton, new Label() });
            TabControl theTabs = new TabControl { Tag = "PRI" };
            theTabs.TabPages.Add(thePage);
            Form theForm = new Form();
            // Knob's full type name is shorter than the forms namespace prefix, and
            // SetupContextHelp must get through it.
            theForm.Controls.AddRange(new Control[] { theTabs, new Knob() });
            // Sets up context help on the form with a counter as the help handler. The button on
            // the tab page must reach the handler, while the TabControl tagged PRI must not.
            HTML_HelpFile.SetupContextHelp(theForm, (s, e) => theHelp++, (s, e) => { }, HTML_HelpFile.c_CommonControlTypeNamesForContextHelp);

            // OnHelpRequested is protected, so reflection raises it as F1 would.
            MethodInfo theRaise = typeof(Control).GetMethod("OnHelpRequested", BindingFlags.Instance | BindingFlags.NonPublic);
            theRaise.Invoke(theButton, new object[] { new HelpEventArgs(theButton.Location) });
            Assert.Equal(1, theHelp);
            theRaise.Invoke(theTabs, new object[] { new HelpEventArgs(theTabs.Location) });
            Assert.Equal(1, theHelp);
        }

        [Fact]
        public void Globals_Makes_The_Settings_File_In_The_Config_Folder()
        {
            string theHome = Path.Combine(Path.GetTempPath(), "hfauto_" + Guid.NewGuid().ToString("N"));
            // XDG_CONFIG_HOME points at a new temporary folder. Globals then makes HFAUTO under
            // it, with the settings file and a Logs folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", theHome);
            string theConfigDirectory = Path.Combine(theHome, "HFAUTO");

            Globals theGlobals = new Globals();
            Assert.Equal(theConfigDirectory, theGlobals.Directory);
            Assert.True(File.Exists(Path.Combine(theConfigDirectory, "HFAUTO.ini")));
            Assert.True(Directory.Exists(Path.Combine(theConfigDirectory, "Logs")));

            theGlobals.ConfigFile.SetParameter("Options", "Browser", "FIREFOX");
            // A fresh Globals reads the Browser option written through the first instance's
            // ConfigFile.
            Assert.Equal("FIREFOX", new Globals().HelpFile.Browser);
        }

        [Fact]
        public void Html_Fetches_A_Page_And_Reports_A_Network_Error()
        {
            int thePort = FreePort();
            HttpListener theServer = new HttpListener();
            theServer.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", thePort));
            theServer.Start();
            Thread theThread = new Thread(() => Serve(theServer)) { IsBackground = true };
            theThread.Start();
            try
            {
                string thePage = "";
                // Get_HTTP takes an address with no scheme, and the page body comes back in the
                // ref string.
                Assert.Equal(AppErrorCode.CC_Okay, HTML.Get_HTTP(string.Format("127.0.0.1:{0}/index.html", thePort), ref thePage));
                Assert.Equal("<html>page /index.html</html>", thePage);

                string theResult = "";
                string theURL = string.Format("http://127.0.0.1:{0}/other.html", thePort);
                Assert.Equal(AppErrorCode.CC_Okay, HTML.HTML_GetHttps(ref theResult, theURL));
                // HTML_GetHttps puts a URL= line and a content type line ahead of the body.
                Assert.StartsWith("URL=" + theURL + "\r\n", theResult);
                Assert.Contains("Content type is text/html", theResult);
                Assert.EndsWith("<html>page /other.html</html>", theResult);

                // A page fetched before is not added to the next one.
                HTML.m_URL = string.Format("127.0.0.1:{0}/first.html", thePort);
                string theFirst = "";
                HTML.HTML_Get(ref theFirst);
                theResult = "";
                Assert.Equal(AppErrorCode.CC_Okay, HTML.HTML_GetHttps(ref theResult, theURL));
                Assert.DoesNotContain("first.html", theResult);
            }
            finally
            {
                theServer.Stop();
            }

            // A port freed by FreePort has no listener, so both calls fail with CC_Error_Network.
            // Each result still starts with the URL= line.
            int theClosedPort = FreePort();
            string theError = "";
            Assert.Equal(AppErrorCode.CC_Error_Network, HTML.HTML_GetHttps(ref theError, string.Format("http://127.0.0.1:{0}/", theClosedPort)));
            Assert.StartsWith("URL=", theError);
            string theFailedPage = "";
            Assert.Equal(AppErrorCode.CC_Error_Network, HTML.Get_HTTP(string.Format("http://127.0.0.1:{0}/", theClosedPort), ref theFailedPage));
            Assert.StartsWith(string.Format("URL=http://127.0.0.1:{0}/\r\n", theClosedPort), theFailedPage);
        }

        [Fact]
        public void Ftp_Downloads_A_File_Anonymously()
        {
            string theFolder = Path.Combine(Path.GetTempPath(), "hfauto_ftp_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(theFolder);
            File.WriteAllText(Path.Combine(theFolder, "readme.txt"), "tuner notes\n");
            int thePort = FreePort();
            // python3 runs pyftpdlib on loopback, serving theFolder. Standard error is read
            // asynchronously and dropped, so the server's output is consumed.
            Process theServer = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                string.Format("-m pyftpdlib -i 127.0.0.1 -p {0} -d {1}", thePort, theFolder)) { UseShellExecute = false, RedirectStandardError = true });
            theServer.ErrorDataReceived += (s, e) => { };
            theServer.BeginErrorReadLine();
            try
            {
                Assert.True(WaitListening(thePort, 10000));
                string theResult = "";
                FTP.FTP_GetWeb(ref theResult, string.Format("ftp://127.0.0.1:{0}/readme.txt", thePort));
                // The result is the file text followed by the 226 reply line.
                Assert.Matches(new Regex("^tuner notes\n226 "), theResult);
            }
            finally
            {
                theServer.Kill();
                theServer.WaitForExit(2000);
                Directory.Delete(theFolder, true);
            }
        }

        private static int FreePort()
        {
            // Binding to port 0 lets the system pick a free port, which is read back and released
            // before the method returns.
            TcpListener theListener = new TcpListener(IPAddress.Loopback, 0);
            theListener.Start();
            int thePort = ((IPEndPoint)theListener.LocalEndpoint).Port;
            theListener.Stop();
            return thePort;
        }

        private static bool WaitListening(int thePort, int theMilliseconds)
        {
            // Tries to connect every 100 ms until a connection succeeds or the time runs out.
            DateTime theEnd = DateTime.Now.AddMilliseconds(theMilliseconds);
            while (DateTime.Now < theEnd)
            {
                try
                {
                    using (TcpClient theClient = new TcpClient("127.0.0.1", thePort)) return true;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            return false;
        }

        /// <summary>Answers every request with a small HTML page naming the path asked for.</summary>
        private static void Serve(HttpListener theServer)
        {
            // Stopping the listener ends the wait in GetContext with an exception. That ends the
            // loop, and the exception is dropped.
            try
            {
                while (theServer.IsListening)
                {
                    HttpListenerContext theContext = theServer.GetContext();
                    // The body is HTML naming the request path, e.g. <html>page
                    // /index.html</html>. Its length is set before the body is written.
                    byte[] theBody = Encoding.UTF8.GetBytes("<html>page " + theContext.Request.Url.AbsolutePath + "</html>");
                    theContext.Response.ContentType = "text/html";
                    theContext.Response.ContentLength64 = theBody.Length;
                    theContext.Response.OutputStream.Write(theBody, 0, theBody.Length);
                    theContext.Response.Close();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}

/// <summary>A user control outside the forms namespace, with a full name shorter than "System.Windows.Forms.".</summary>
public class Knob : UserControl
{
}
