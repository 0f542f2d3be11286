using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace STD_APP
{
    /// <summary>
    /// The base form of an application: its Globals (settings file, help file, journal), the main menu
    /// with Tools, the status line, the form size controls, context help and the configuration hooks
    /// that the application overrides. ConfigLoad runs once the form is built, before the Load event.
    /// </summary>
    public class StdApp : Form
    {
        private const string C_Section_Form = "Form";
        private const string C_Parm_Size = "Size";
        private const string C_Parm_Location = "Location";

        public GLOBALS.Globals Globals { get; }

        protected bool m_EnableDebugging = false;
        protected bool m_DevelopmentRelease = false;
        protected bool m_ConfigIsLoading = false;
        protected string[] m_CommandLineArgs = new string[0];

        protected System.ComponentModel.IContainer components_STD_APP = new System.ComponentModel.Container();
        protected ToolTip toolTipBasicForm1;
        protected ToolTip toolTipBasicApp1;
        protected ToolTip toolTip_STD_APP_1;
        protected ToolTip toolTip_STD_APP_2;
        protected MenuStrip MS_MainMenu = new MenuStrip();
        protected ToolStripMenuItem MI_MainMenu_Tools = new ToolStripMenuItem("Tools");
        protected Button B_SIZE = new Button();
        protected NumericUpDown TW_SIZE = new NumericUpDown();
        protected StatusStrip SS_Status = new StatusStrip();
        protected ToolStripStatusLabel L_STD_APP_Function = new ToolStripStatusLabel();
        protected ToolStripStatusLabel L_STD_APP_Status = new ToolStripStatusLabel();
        protected ToolStripStatusLabel L_STD_APP_Error = new ToolStripStatusLabel();

        public StdApp()
        {
            Globals = new GLOBALS.Globals();

            toolTipBasicForm1 = new ToolTip(components_STD_APP);
            toolTipBasicApp1 = new ToolTip(components_STD_APP);
            toolTip_STD_APP_1 = new ToolTip(components_STD_APP);
            toolTip_STD_APP_2 = new ToolTip(components_STD_APP);

            MS_MainMenu.Items.Add(MI_MainMenu_Tools);
            MS_MainMenu.Dock = DockStyle.Top;
            MainMenuStrip = MS_MainMenu;

            TW_SIZE.Name = "TW_SIZE";
            TW_SIZE.Minimum = 1;
            TW_SIZE.Maximum = 9;
            TW_SIZE.Size = new Size(36, 20);
            TW_SIZE.ValueChanged += TW_SIZE_ValueChanged;
            B_SIZE.Name = "B_SIZE";
            B_SIZE.Text = "SIZE";
            B_SIZE.Size = new Size(44, 20);
            B_SIZE.MouseUp += B_SIZE_MouseUp;
            TW_SIZE.Anchor = B_SIZE.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            L_STD_APP_Error.ForeColor = Color.Red;
            SS_Status.Items.AddRange(new ToolStripItem[] { L_STD_APP_Function, L_STD_APP_Status, L_STD_APP_Error });

            Controls.Add(TW_SIZE);
            Controls.Add(B_SIZE);
            Controls.Add(SS_Status);
            Controls.Add(MS_MainMenu);
        }

        /// <summary>
        /// The settings are loaded once the derived form is built, before the Load event handlers run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The derived form lays its controls out from the top of its client area: they move
            // below the menu, and the form grows by the menu and the status line.
            foreach (Control theControl in Controls)
                if ((theControl.Dock == DockStyle.None) && (theControl != TW_SIZE) && (theControl != B_SIZE)) theControl.Top += MS_MainMenu.Height;
            ClientSize = new Size(ClientSize.Width, ClientSize.Height + MS_MainMenu.Height + SS_Status.Height);
            TW_SIZE.Location = new Point(ClientSize.Width - 90, 2);
            B_SIZE.Location = new Point(ClientSize.Width - 48, 2);

            ConfigLoad();
            base.OnLoad(e);
        }

        #region Display

        /// <summary>
        /// Shows the function now running on the status line and writes it to the journal.
        /// </summary>
        public void DisplayFunction(string theFunction, object theExtra = null)
        {
            Show_Status_Text(L_STD_APP_Function, theFunction);
            Globals.Journal.WriteTS("Function: " + theFunction);
        }

        /// <summary>
        /// Shows the status and the error of the last function; the texts that are not empty go to the journal.
        /// </summary>
        public void DisplayStatusError(string theStatus, string theError)
        {
            Show_Status_Text(L_STD_APP_Status, theStatus);
            Show_Status_Text(L_STD_APP_Error, theError);
            if (theStatus.Length > 0) Globals.Journal.WriteTS("Status: " + theStatus);
            if (theError.Length > 0) Globals.Journal.WriteTS("Error: " + theError);
        }

        /// <summary>
        /// The form with a {status, error} pair.
        /// </summary>
        public void DisplayStatusError(string[] theStatusError)
        {
            DisplayStatusError(theStatusError[0], theStatusError[1]);
        }

        // Worker threads report too, so the label is set on the thread that owns the form.
        private void Show_Status_Text(ToolStripStatusLabel theLabel, string theText)
        {
            if (InvokeRequired)
                BeginInvoke(new Action(() => theLabel.Text = theText));
            else
                theLabel.Text = theText;
        }

        #endregion

        #region Help

        /// <summary>
        /// Installs the F1 handler on the controls of the form.
        /// </summary>
        public void ActivateContextHelp(Form theForm, string theTag)
        {
            HELP_LIB.HTML_HelpFile.SetupContextHelp(theForm, ControlHelpRequested, ControlHelpRequested,
                HELP_LIB.HTML_HelpFile.c_CommonControlTypeNamesForContextHelp, null, null, theTag);
        }

        /// <summary>
        /// Opens the help file at the bookmark named like the control that asked for help.
        /// </summary>
        public void ControlHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string theBookmark = (sender is Control) ? ((Control)sender).Name : "";
            int theStatus = Globals.HelpFile.DisplayHelp(theBookmark);
            DisplayStatusError(theStatus == 2 ? "" : "Help " + Globals.HelpFile.Fullpath, theStatus == 2 ? "Help File NOT Found: " + Globals.HelpFile.Fullpath : "");
            hlpevent.Handled = true;
        }

        #endregion

        #region Configuration

        protected virtual void Process_Command_Line(string[] theArgs)
        {
            m_CommandLineArgs = theArgs;
            if (theArgs.Length > 0) Globals.Journal.WriteTS("Command Line: " + string.Join(" ", theArgs));
        }

        public virtual bool ConfigLoad()
        {
            bool returnValue = true;

            returnValue &= ConfigLoad_Section_Debugging();
            returnValue &= ConfigLoad_Section_Form();

            return returnValue;
        }

        public virtual bool ConfigLoad_Data() { return true; }

        public virtual bool ConfigLoad_Form() { return true; }

        public virtual bool ConfigSave() { return true; }

        public virtual bool ConfigSave_Form() { return true; }

        public virtual bool ConfigSave_Data() { return true; }

        public virtual bool ConfigLoad_Section_Debugging() { return true; }

        /// <summary>
        /// A section of the settings file was changed by another part of the program; the derived form reloads it.
        /// </summary>
        public virtual void ConfigReload_Section(string theSectionName)
        {
            Globals.Journal.WriteTS("Reload Section: " + theSectionName);
        }

        /// <summary>
        /// Starts the program again with the same arguments and closes this instance.
        /// </summary>
        protected virtual void SystemRestart()
        {
            Process.Start(Application.ExecutablePath, string.Join(" ", m_CommandLineArgs));
            Close();
        }

        // [Form] Size = the selected size number, Size.N = width,height, Location = x,y
        private bool ConfigLoad_Section_Form()
        {
            TW_SIZE.Value = Math.Max(TW_SIZE.Minimum, Math.Min(TW_SIZE.Maximum, CONV_LIB.Conv.StringToInt32(Globals.ConfigFile.GetParameter(C_Section_Form, C_Parm_Size), 1)));
            Apply_Form_Size();
            string[] theLocation = Globals.ConfigFile.GetParameter(C_Section_Form, C_Parm_Location).Split(',');
            if (theLocation.Length == 2)
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(CONV_LIB.Conv.StringToInt32(theLocation[0], Location.X), CONV_LIB.Conv.StringToInt32(theLocation[1], Location.Y));
            }
            return true;
        }

        private void Apply_Form_Size()
        {
            string[] theSize = Globals.ConfigFile.GetParameter(C_Section_Form, C_Parm_Size + "." + TW_SIZE.Value).Split(',');
            if (theSize.Length == 2)
                Size = new Size(CONV_LIB.Conv.StringToInt32(theSize[0], Size.Width), CONV_LIB.Conv.StringToInt32(theSize[1], Size.Height));
        }

        private void TW_SIZE_ValueChanged(object sender, EventArgs e)
        {
            Apply_Form_Size();
        }

        // Left click saves the size under the selected number and the location; right click toggles the scroll bars.
        private void B_SIZE_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AutoScroll = !AutoScroll;
                return;
            }
            Globals.ConfigFile.SetParameter(C_Section_Form, C_Parm_Size, TW_SIZE.Value.ToString());
            Globals.ConfigFile.SetParameter(C_Section_Form, C_Parm_Size + "." + TW_SIZE.Value, Size.Width + "," + Size.Height);
            Globals.ConfigFile.SetParameter(C_Section_Form, C_Parm_Location, Location.X + "," + Location.Y);
            DisplayStatusError("Size and Location Saved", "");
        }

        #endregion
    }
}
