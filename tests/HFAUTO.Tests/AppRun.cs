using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace HFAUTO.Tests
{
    /// <summary>
    /// Runs the program's main window in a test: a fresh settings folder holding the shipped settings
    /// file, the window shown and its timers pumped, and access to its controls and fields.
    /// </summary>
    public static class AppRun
    {
        /// <summary>The repository folder, for the stand-ins in stubs/.</summary>
        public static string Repository => Environment.GetEnvironmentVariable("HFAUTO_REPO");

        public static string TunerPort => Environment.GetEnvironmentVariable("HFAUTO_TEST_PORT") ?? "/dev/ttyUSB7";

        /// <summary>A new settings folder with the shipped HFAUTO.ini; returns the path of that file.</summary>
        public static string NewSettings()
        {
            string theHome = Path.Combine(Path.GetTempPath(), "hfauto_" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", theHome);
            Directory.CreateDirectory(Path.Combine(theHome, "HFAUTO"));
            string theIni = Path.Combine(theHome, "HFAUTO", "HFAUTO.ini");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HFAUTO.ini"), theIni);
            return theIni;
        }

        public static HFAUTO_APP Start()
        {
            HFAUTO_APP theApp = new HFAUTO_APP(new string[0]);
            theApp.Show();
            Pump(1500);
            return theApp;
        }

        /// <summary>Pumps the window's messages until the time is up or the condition holds.</summary>
        public static bool Pump(int theMilliseconds, Func<bool> theUntil = null)
        {
            DateTime theEnd = DateTime.Now.AddMilliseconds(theMilliseconds);
            while (DateTime.Now < theEnd)
            {
                Application.DoEvents();
                if (theUntil != null && theUntil()) return true;
                Thread.Sleep(10);
            }
            return theUntil == null || theUntil();
        }

        public static T Find<T>(Form theForm, string theName) where T : Control
        {
            return (T)theForm.Controls.Find(theName, true)[0];
        }

        public static object Get(object theObject, string theField)
        {
            return theObject.GetType().GetField(theField, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(theObject);
        }

        public static void Set(object theObject, string theField, object theValue)
        {
            theObject.GetType().GetField(theField, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(theObject, theValue);
        }

        public static object Call(object theObject, string theMethod, params object[] theArgs)
        {
            return theObject.GetType().GetMethod(theMethod, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(theObject, theArgs);
        }

        public static HFAUTO Driver(HFAUTO_APP theApp) => (HFAUTO)Get(theApp, "m_HFAUTO");

        /// <summary>The open form of the given type, e.g. an editor the Tools menu opened.</summary>
        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>
        /// Answers the next modal dialog (file dialog, message box, ERASE dialog) as a user would: types the
        /// file name into its name box when one is given, then presses the button with that text.
        /// </summary>
        public static void Answer(string theButton, string theFileName = null, Action<Form> theFill = null)
        {
            System.Windows.Forms.Timer theTimer = new System.Windows.Forms.Timer { Interval = 200 };
            theTimer.Tick += (o, e) =>
            {
                Form theDialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (theDialog == null) return;
                theTimer.Stop();
                if (theFileName != null) All<ComboBox>(theDialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = theFileName;
                theFill?.Invoke(theDialog);
                All<Button>(theDialog).First(b => b.Text.Replace("&", "") == theButton).PerformClick();
            };
            theTimer.Start();
        }

        private static System.Collections.Generic.IEnumerable<T> All<T>(Control theParent) where T : Control
        {
            foreach (Control theChild in theParent.Controls)
            {
                if (theChild is T) yield return (T)theChild;
                foreach (T theInner in All<T>(theChild)) yield return theInner;
            }
        }

        /// <summary>Closes the window and every other form the test left open.</summary>
        public static void Close(Form theForm)
        {
            foreach (Form theOther in Application.OpenForms.Cast<Form>().Where(f => f != theForm).ToList()) theOther.Close();
            theForm.Close();
            Pump(300);
        }
    }
}
