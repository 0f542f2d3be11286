/*
 * Lets the user edit the list of weather condition names kept in the "Weather" section of the
 * configuration file, shown as a grid with a name column and a comment column. Load, RESTORE and
 * DEFAULTS each refill the grid by calling Get_Weather_Section and then Get_Weather_Entries, which
 * share the section text, key list and entry list held in fields. Each edited cell is checked as
 * it changes. SAVE checks the whole grid again, blanks keys that no row will fill, and writes each
 * row back as "Weather.<row>". The caller must set m_HFAUTO_APP before the form loads, because
 * every handler reports through it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DTG_LIB;
using GLOBALS;
using HFAUTO;
using INICFG_LIB;
using JRNL_LIB;

namespace HFAUTO
{
    public class Weather_Edit_Form : Form

    {
        /// <summary>
        /// The caller must set this before Show: Load and every button handler dereference it, so
        /// if it is null the first event fails.
        /// </summary>
        public HFAUTO_APP m_HFAUTO_APP;

        /// <summary>
        /// Raw text of the section read last; it is a field so Get_Section_Entries can take it by
        /// ref.
        /// </summary>
        string m_Weather_Section_Contents = "";
        /// <summary>
        /// Keys and entries are parallel lists: the entry for a key sits at the key's index in the
        /// entries list, and Get_Weather_Entries depends on that pairing.
        /// </summary>
        ArrayList m_Weather_Section_Keys = new ArrayList();
        ArrayList m_Weather_Section_Entries = new ArrayList();

        private System.ComponentModel.IContainer components = null;

        private ToolTip toolTip1;
        private Button B_SAVE_WX;
        private Button B_CANCEL_WX;
        private DataGridView DG_Weather_Conditions;
        private Label L_Weather_Conditions;
        private DataGridViewTextBoxColumn COL_Weather_Condition;
        private DataGridViewTextBoxColumn COL_Comment;
        private Button B_CLEAR_WX;
        private Button B_RESTORE_WX;
        private Button B_DEFAULTS_WX;
        private ToolTip toolTip2;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel L_Status;
        private ToolStripStatusLabel L_Function;
        private ToolStripStatusLabel L_Error;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem MI_MainMenu_Help;

        public Weather_Edit_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The "PRI" string passed here is the same value set as Tag on the form, its buttons, the
        /// grid and the Help item. Help is activated before the grid is filled from the saved
        /// "Weather" section.
        /// </summary>
        private void Weather_Edit_Form_Load(object sender, EventArgs e)
        {
            m_HFAUTO_APP.ActivateContextHelp(this, "PRI");

            Get_Weather_Section("Weather");

            Get_Weather_Entries();
        }

        /// <summary>
        /// Reads the named section in three steps that must stay in this order: the raw contents,
        /// then the keys matching the regex (a run with no semicolon or whitespace), then the
        /// entries split from the contents by those keys. All three fields are replaced, so the
        /// next Get_Weather_Entries sees only this section.
        /// </summary>
        private void Get_Weather_Section(string theSectionName)
        {
            m_Weather_Section_Contents = m_HFAUTO_APP.Globals.ConfigFile.GetSection(theSectionName, true, true);

            m_Weather_Section_Keys = m_HFAUTO_APP.Globals.ConfigFile.GetKeys(theSectionName, "[^;\\s]+");

            m_Weather_Section_Entries = IniConfigFile.Get_Section_Entries(ref m_Weather_Section_Contents, ref m_Weather_Section_Keys);
        }

        /// <summary>
        /// Appends one grid row per key. It never clears the grid, so every caller clears it first;
        /// otherwise rows would pile up.
        /// </summary>
        private void Get_Weather_Entries()
        {
            foreach (string wEntryKey in m_Weather_Section_Keys)
            {
                // IndexOf returns the first match, so a key that appears twice would read the same
                // entry both times.
                int wEntryIndex = m_Weather_Section_Keys.IndexOf(wEntryKey);
                string wEntry = (string)m_Weather_Section_Entries[wEntryIndex];
                ArrayList wEntryFields = IniConfigFile.Get_Entry_Fields(ref wEntry);

                //  Ignore short entries.
                if (wEntryFields.Count < 3)
                    continue;

                // Field 1 becomes the condition name and field 2 the comment. Field 0 is not
                // shown, and any fields past index 2 are ignored.
                string wValueName = (string)wEntryFields[1];
                string wValueComment = (string)wEntryFields[2];
                wValueComment = wValueComment.Trim();

                HFAUTO_APP.Add_DataGrid_Row(DG_Weather_Conditions, wValueName, wValueComment);
            }
        }

        /// <summary>
        /// Status and error stay empty here, because Save_Configuration writes its own result to
        /// the status bar. If the save fails, the form stays open so the user can correct the
        /// flagged cells.
        /// </summary>
        private void B_SAVE_WX_Click(object sender, EventArgs e)
        {
            string wFunction = "Save Weather Configuration and Close Form";
            string wStatus = "";
            string wError = "";

            m_HFAUTO_APP.DisplayFunction(wFunction, null);
            m_HFAUTO_APP.LogFunction(wFunction, 3, true);

            bool wResult = Save_Configuration();

            m_HFAUTO_APP.DisplayStatusError(wStatus, wError);
            m_HFAUTO_APP.LogStatusError(wStatus, wError, 4, 5);

            if (wResult)
            {
                // The reload name and flag on the application object are set only after a
                // successful save; a failed save leaves them unchanged.
                Close();

                m_HFAUTO_APP.m_Section_Reload_Name = "Weather";
                m_HFAUTO_APP.m_Config_Reload = true;
            }
        }

        private void B_CANCEL_WX_Click(object sender, EventArgs e)
        {
            string wFunction = "Close Weather Form Without Saving";
            string wStatus = "";
            string wError = "";

            m_HFAUTO_APP.DisplayFunction(wFunction, null);
            m_HFAUTO_APP.LogFunction(wFunction, 3, true);

            m_HFAUTO_APP.DisplayStatusError(wStatus, wError);
            m_HFAUTO_APP.LogStatusError(wStatus, wError, 4, 5);

            Close();
        }

        /// <summary>
        /// Only empties the grid. The file is unchanged until SAVE runs, and SAVE would then blank
        /// every existing "Weather" key.
        /// </summary>
        private void B_CLEAR_WX_Click(object sender, EventArgs e)
        {
            string wFunction = "Clear Weather Form";
            string wStatus = "";
            string wError = "";

            m_HFAUTO_APP.DisplayFunction(wFunction, null);
            m_HFAUTO_APP.LogFunction(wFunction, 3, true);

            Clear_Grid(ref DG_Weather_Conditions);

            m_HFAUTO_APP.DisplayStatusError(wStatus, wError);
            m_HFAUTO_APP.LogStatusError(wStatus, wError, 4, 5);
        }

        /// <summary>
        /// Discards unsaved edits by clearing the grid and reading the "Weather" section from the
        /// configuration file again.
        /// </summary>
        private void B_RESTORE_WX_Click(object sender, EventArgs e)
        {
            string wFunction = "Restore Weather Form";
            string wStatus = "";
            string wError = "";

            m_HFAUTO_APP.DisplayFunction(wFunction, null);
            m_HFAUTO_APP.LogFunction(wFunction, 3, true);

            Clear_Grid(ref DG_Weather_Conditions);
            Get_Weather_Section("Weather");
            Get_Weather_Entries();

            m_HFAUTO_APP.DisplayStatusError(wStatus, wError);
            m_HFAUTO_APP.LogStatusError(wStatus, wError, 4, 5);
        }

        /// <summary>
        /// Fills the grid from "Weather.Default" and leaves the file alone. The defaults become the
        /// saved list only when SAVE writes them under "Weather".
        /// </summary>
        private void B_DEFAULTS_WX_Click(object sender, EventArgs e)
        {
            string wFunction = "Load Weather Form with Default Values";
            string wStatus = "";
            string wError = "";

            m_HFAUTO_APP.DisplayFunction(wFunction, null);
            m_HFAUTO_APP.LogFunction(wFunction, 3, true);

            Clear_Grid(ref DG_Weather_Conditions);
            Get_Weather_Section("Weather.Default");
            Get_Weather_Entries();

            m_HFAUTO_APP.DisplayStatusError(wStatus, wError);
            m_HFAUTO_APP.LogStatusError(wStatus, wError, 4, 5);
        }

        /// <summary>
        /// Removes rows from the bottom up, starting at RowCount - 2 so the grid's trailing new-row
        /// placeholder is kept, since DataGridView does not allow that row to be removed. With
        /// three data rows RowCount is 4, so rows 2, 1 and 0 are removed. Working backwards keeps
        /// the remaining indexes valid while rows are removed.
        /// </summary>
        private void Clear_Grid(ref DataGridView theDataGridView)
        {
            for (int wIndex = theDataGridView.RowCount - 2; wIndex >= 0; wIndex--)
            {
                theDataGridView.Rows.RemoveAt(wIndex);
            }
        }

        /// <summary>
        /// Closing runs no checks, so both CANCEL and the window's close box drop unsaved edits.
        /// </summary>
        private void Weather_Edit_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            return;
        }

        /// <summary>
        /// Builds the set of key names the save will write, "Weather.0" up to "Weather.&lt;n-1&gt;"
        /// for n data rows; Rows.Count - 1 leaves out the new-row placeholder. Every existing key
        /// outside that set, whatever its form, is then written with an empty value and comment.
        /// Example: with 3 rows and Weather.0 to Weather.4 on file, Weather.3 and Weather.4 are
        /// blanked.
        /// </summary>
        private void Delete_Weather_Section_Unused_Keys()
        {
            //  Build the list of entry keys to be saved
            //  - the parameter names correspond to the datagrid row numbers.
            ArrayList wEntryKeys = m_HFAUTO_APP.Globals.ConfigFile.GetKeys("Weather", "[^;\\s]+");
            ArrayList wActiveEntryKeys = new ArrayList();
            for (int wRow = 0; wRow < DG_Weather_Conditions.Rows.Count - 1; wRow++)
            {
                string wEntryKey = String.Format("{0}.{1}", "Weather", wRow);

                wActiveEntryKeys.Add(wEntryKey);
            }

            //  Identify entry keys not used in the datagrid and delete them.
            foreach (string wEntryKey in wEntryKeys)
            {
                if (!wActiveEntryKeys.Contains(wEntryKey))
                {
                    m_HFAUTO_APP.Globals.ConfigFile.SetParameter("Weather", wEntryKey, "", "", IniConfigFile.C_Default_Comment_Column);
                }
            }
        }

        /// <summary>
        /// Writes three comment lines under group "A" of the "Weather" section each time a save
        /// runs.
        /// </summary>
        private void Create_Weather_Section_Header()
        {
            m_HFAUTO_APP.Globals.ConfigFile.SetComment("Weather", "A", "......................................................",
                                                       FilePos.CurrGroup, GroupPos.NextCommentLine);
            m_HFAUTO_APP.Globals.ConfigFile.SetComment("Weather", "A", " This Section Is Automatically Created",
                                                       FilePos.CurrGroup, GroupPos.NextCommentLine);
            m_HFAUTO_APP.Globals.ConfigFile.SetComment("Weather", "A", "......................................................",
                                                       FilePos.CurrGroup, GroupPos.NextCommentLine);
        }

        /// <summary>
        /// Returns true, and writes the file, only when the full-grid check finds no errors;
        /// otherwise it shows the errors and writes nothing. Unused keys are blanked before rows
        /// are written, so a shorter list leaves no old trailing entries behind.
        /// </summary>
        private bool Save_Configuration()
        {
            bool wResult = true;

            //  Check for DataGridView errors.
            ArrayList wDataGridViewErrors = Validate_Entire_DataGrid(ref DG_Weather_Conditions);
            if (wDataGridViewErrors.Count <= 0)
            {
                Delete_Weather_Section_Unused_Keys();
                Create_Weather_Section_Header();

                // The loop runs to Rows.Count, which includes the new-row placeholder; that row's
                // empty name cell ends the loop through the null check below.
                for (int wRow = 0; wRow < DG_Weather_Conditions.Rows.Count; wRow++)
                {
                    //  Form the parameter entry name.
                    string wParameterName = String.Format("{0}.{1}", "Weather", wRow);

                    //  Set the parameter Description.
                    object wConditionObject = DG_Weather_Conditions.Rows[wRow].Cells[0].Value;
                    string wConditionName = (wConditionObject != null) ? wConditionObject.ToString() : "";
                    // A row with no name ends the loop, so rows after it are not written.
                    if ((wConditionObject == null))
                        break;

                    //  Set the parameter Comment.
                    object wParameterComment = DG_Weather_Conditions.Rows[wRow].Cells[1].Value;
                    string wComment = (wParameterComment != null) ? wParameterComment.ToString() : "";

                    //  Write the parameter to the configuration file.
                    m_HFAUTO_APP.Globals.ConfigFile.SetParameter(
                                                                 "Weather",
                                                                 wParameterName,
                                                                 wConditionName,
                                                                 wComment,
                                                                 IniConfigFile.C_Default_Comment_Column);
                }
                L_Status.Text = String.Format("Status: OK");
                L_Status.ForeColor = SystemColors.ControlText;
                L_Status.BackColor = SystemColors.Control;
                L_Error.Text = "Error: None";
                L_Error.ForeColor = SystemColors.ControlText;
                L_Error.BackColor = SystemColors.Control;
                
            }
            else
            {
                m_HFAUTO_APP.Display_Error_Messages(this, ref wDataGridViewErrors);
                wResult = false;
                L_Status.Text = String.Format("Status: {0} Errors", wDataGridViewErrors.Count);
                L_Status.ForeColor = Color.Blue;
                L_Status.BackColor = Color.Yellow;
                L_Error.Text = "Error: Configuration NOT Saved";
                L_Error.ForeColor = Color.Red;
                L_Error.BackColor = Color.Yellow;
            }

            return wResult;
        }

        /// <summary>
        /// Collects errors from three passes: every cell, a row check on column 0 of each row, and
        /// a check on each column. RowCount includes the new-row placeholder, so that row is
        /// checked too.
        /// </summary>
        private ArrayList Validate_Entire_DataGrid(ref DataGridView theDataGridView)
        {
            ArrayList wErrors = new ArrayList();
            ArrayList wCellErrors = new ArrayList();
            int wNumberOfRows = theDataGridView.RowCount;
            int wNumberOfColumns = theDataGridView.ColumnCount;

            for (int wRow = 0; wRow < wNumberOfRows; wRow++)
            {
                for (int wColumn = 0; wColumn < wNumberOfColumns; wColumn++)
                {
                    wCellErrors = Validate_Cell(ref theDataGridView, wRow, wColumn);
                    foreach (string wError in wCellErrors)
                        wErrors.Add(wError);
                }
            }

            for (int wRow = 0; wRow < wNumberOfRows; wRow++)
            {
                // Column 0 runs the populated-row check on every row.
                wCellErrors = Validate_Row(ref theDataGridView, wRow, 0);
                foreach (string wError in wCellErrors)
                    wErrors.Add(wError);
            }

            for (int wColumn = 0; wColumn < wNumberOfColumns; wColumn++)
            {
                // Unlike the edit handler, which passes the changed row, this pass gives the
                // duplicate check Int32.MaxValue as the row.
                wCellErrors = Validate_Column(ref theDataGridView, Int32.MaxValue, wColumn);
                foreach (string wError in wCellErrors)
                    wErrors.Add(wError);
            }

            return wErrors;
        }

        /// <summary>
        /// Runs the cell, row and column checks for only the edited cell and shows the combined
        /// result in the status bar. Negative indexes, as raised for header cells, are skipped.
        /// </summary>
        private void DG_Weather_Conditions_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView wDataGridView = (DataGridView)sender;

            ArrayList wErrors = new ArrayList();
            ArrayList wCellErrors = new ArrayList();

            int wRow = e.RowIndex;
            int wColumn = e.ColumnIndex;

            if ((wRow >= 0) && (wColumn >= 0))
            {
                this.L_Function.Text = String.Format("Function: Validate Cell[{0},{1}]", wRow, wColumn);

                wCellErrors = Validate_Cell(ref wDataGridView, wRow, wColumn);
                foreach (string wCellError in wCellErrors)
                    wErrors.Add(wCellError);

                wCellErrors = Validate_Row(ref wDataGridView, wRow, wColumn);
                foreach (string wCellError in wCellErrors)
                    wErrors.Add(wCellError);

                wCellErrors = Validate_Column(ref wDataGridView, wRow, wColumn);
                foreach (string wCellError in wCellErrors)
                    wErrors.Add(wCellError);

                if (wErrors.Count > 0)
                {
                    m_HFAUTO_APP.Display_Error_Messages(this, ref wErrors);

                    L_Status.Text = String.Format("Status: {0} Errors", wErrors.Count);
                    L_Status.ForeColor = Color.Blue;
                    L_Status.BackColor = Color.Yellow;
                    L_Error.Text = String.Format("Error: Cell Has Errors");
                    L_Error.ForeColor = Color.Red;
                    L_Error.BackColor = Color.Yellow;
                }
                else
                {
                    L_Status.Text = String.Format("Status: OK");
                    L_Status.ForeColor = SystemColors.ControlText;
                    L_Status.BackColor = SystemColors.Control;
                    L_Error.Text = "Error: None";
                    L_Error.ForeColor = SystemColors.ControlText;
                    L_Error.BackColor = SystemColors.Control;
                }
            }

            return;
        }

        /// <summary>
        /// Only column 0, the condition name, is checked; the comment column and any other index
        /// return an empty list.
        /// </summary>
        private ArrayList Validate_Cell(
                                        ref DataGridView theDataGridView,
                                        int theRowIndex, int theColumnIndex)

        {
            ArrayList wErrors = new ArrayList();
            ArrayList wCellErrors = new ArrayList();

            switch (theColumnIndex)
            {
                case 0:
                    wCellErrors = Validate_Weather_Name(ref theDataGridView, theRowIndex, theColumnIndex);
                    foreach (string wCellError in wCellErrors)
                        wErrors.Add(wCellError);
                    break;
                case 1:
                    break;
            }

            return wErrors;
        }

        /// <summary>
        /// With the default column of Int32.MaxValue no case matches and the list is empty; the
        /// populated-row check runs only when column 0 is passed.
        /// </summary>
        private ArrayList Validate_Row(
                                       ref DataGridView theDataGridView,
                                       int theRowIndex, int theColumnIndex = Int32.MaxValue)
        {
            ArrayList wErrors = new ArrayList();
            ArrayList wCellErrors = new ArrayList();

            switch (theColumnIndex)
            {
                case 0:
                    wCellErrors = HFAUTO_APP.Validate_Row_Populated(ref theDataGridView, theRowIndex, theColumnIndex);
                    foreach (string wCellError in wCellErrors)
                        wErrors.Add(wCellError);
                    break;
                case 1:
                    break;
            }

            return wErrors;
        }

        /// <summary>
        /// The duplicate check applies only to the name column; any other column returns an empty
        /// list.
        /// </summary>
        private ArrayList Validate_Column(
                                          ref DataGridView theDataGridView,
                                          int theRowIndex, int theColumnIndex)
        {
            ArrayList wErrors = new ArrayList();
            ArrayList wCellErrors = new ArrayList();

            switch (theColumnIndex)
            {
                case 0:
                    wCellErrors = HFAUTO_APP.Check_For_Duplicates(ref theDataGridView, theRowIndex, theColumnIndex);
                    foreach (string wCellError in wCellErrors)
                        wErrors.Add(wCellError);
                    break;
                case 1:
                    break;
            }

            return wErrors;
        }

        /// <summary>
        /// Copies the errors from the shared section-parameter name check into a new list.
        /// </summary>
        private ArrayList Validate_Weather_Name(
                                                ref DataGridView theDataGridView,
                                                int theRowIndex, int theColumnIndex)
        {
            ArrayList wErrors = new ArrayList();
            ArrayList wCellErrors = new ArrayList();

            wCellErrors = HFAUTO_APP.Check_For_Valid_Section_Parameter_Name(ref theDataGridView, theRowIndex, theColumnIndex);
            if (wCellErrors.Count > 0)
            {
                foreach (string wCellError in wCellErrors)
                    wErrors.Add(wCellError);
            }

            return wErrors;
        }

        /// <summary>
        /// Raises the application's help request, using the form's top-left corner as the help
        /// location.
        /// </summary>
        private void TS_Help_Click(object sender, EventArgs e)
        {
            HelpEventArgs wHelpArgs = new HelpEventArgs(this.Location);
            m_HFAUTO_APP.ControlHelpRequested(this, wHelpArgs);
        }

        /// <summary>
        /// Only a right-button release toggles context-help mode; the other buttons do nothing
        /// here.
        /// </summary>
        private void MI_MainMenu_Help_MouseUp(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    ToggleContextHelp(sender, e);
                    break;
                case MouseButtons.Middle:
                    break;
                case MouseButtons.XButton1:
                    break;
                case MouseButtons.XButton2:
                    break;
                case MouseButtons.None:
                    break;
            }
        }

        /// <summary>
        /// Windows Forms shows the caption Help button only when both MaximizeBox and MinimizeBox
        /// are false, so those two change together with HelpButton. The Help item's check mark and
        /// its red-on-yellow colors show which mode is on.
        /// </summary>
        private void ToggleContextHelp(object sender, MouseEventArgs e)
        {
            if (HelpButton)
            {
                HelpButton = false;
                MaximizeBox = true;
                MinimizeBox = true;

                MI_MainMenu_Help.Checked = false;
                MI_MainMenu_Help.ForeColor = Color.Black;
                MI_MainMenu_Help.BackColor = SystemColors.Control;
            }
            else
            {
                HelpButton = true;
                MaximizeBox = false;
                MinimizeBox = false;

                MI_MainMenu_Help.Checked = true;
                MI_MainMenu_Help.ForeColor = Color.Red;
                MI_MainMenu_Help.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Disposes the components container, which owns both tooltips, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and connects every handler, then sets layout between
        /// BeginInit/SuspendLayout and EndInit/ResumeLayout so the grid and strips are laid out
        /// once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolTip1 = new ToolTip(components);
            toolTip2 = new ToolTip(components);
            B_SAVE_WX = new Button();
            B_SAVE_WX.Click += new EventHandler(B_SAVE_WX_Click);
            B_CANCEL_WX = new Button();
            B_CANCEL_WX.Click += new EventHandler(B_CANCEL_WX_Click);
            DG_Weather_Conditions = new DataGridView();
            DG_Weather_Conditions.CellValueChanged += new DataGridViewCellEventHandler(DG_Weather_Conditions_CellValueChanged);
            COL_Weather_Condition = new DataGridViewTextBoxColumn();
            COL_Comment = new DataGridViewTextBoxColumn();
            L_Weather_Conditions = new Label();
            B_CLEAR_WX = new Button();
            B_CLEAR_WX.Click += new EventHandler(B_CLEAR_WX_Click);
            B_RESTORE_WX = new Button();
            B_RESTORE_WX.Click += new EventHandler(B_RESTORE_WX_Click);
            B_DEFAULTS_WX = new Button();
            B_DEFAULTS_WX.Click += new EventHandler(B_DEFAULTS_WX_Click);
            statusStrip1 = new StatusStrip();
            L_Function = new ToolStripStatusLabel();
            L_Status = new ToolStripStatusLabel();
            L_Error = new ToolStripStatusLabel();
            menuStrip1 = new MenuStrip();
            MI_MainMenu_Help = new ToolStripMenuItem();
            MI_MainMenu_Help.Click += new EventHandler(TS_Help_Click);
            MI_MainMenu_Help.MouseUp += new MouseEventHandler(MI_MainMenu_Help_MouseUp);
            ((System.ComponentModel.ISupportInitialize)DG_Weather_Conditions).BeginInit();
            statusStrip1.SuspendLayout();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            //
            //B_SAVE_WX
            //
            B_SAVE_WX.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            B_SAVE_WX.Location = new Point(13, 226);
            B_SAVE_WX.Name = "B_SAVE_WX";
            B_SAVE_WX.Size = new Size(75, 23);
            B_SAVE_WX.TabIndex = 0;
            B_SAVE_WX.Tag = "PRI";
            B_SAVE_WX.Text = "SAVE";
            toolTip1.SetToolTip(B_SAVE_WX, "Save Configuration and Exit");
            B_SAVE_WX.UseVisualStyleBackColor = true;
            //
            //B_CANCEL_WX
            //
            B_CANCEL_WX.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            B_CANCEL_WX.Location = new Point(95, 226);
            B_CANCEL_WX.Name = "B_CANCEL_WX";
            B_CANCEL_WX.Size = new Size(75, 23);
            B_CANCEL_WX.TabIndex = 1;
            B_CANCEL_WX.Tag = "PRI";
            B_CANCEL_WX.Text = "CANCEL";
            toolTip1.SetToolTip(B_CANCEL_WX, "Exit Without Saving Configuration");
            B_CANCEL_WX.UseVisualStyleBackColor = true;
            //
            //DG_Weather_Conditions
            //
            DG_Weather_Conditions.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)));
            DG_Weather_Conditions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DG_Weather_Conditions.Columns.AddRange(new DataGridViewColumn[] { COL_Weather_Condition, COL_Comment });
            DG_Weather_Conditions.Location = new Point(12, 45);
            DG_Weather_Conditions.Name = "DG_Weather_Conditions";
            DG_Weather_Conditions.Size = new Size(404, 175);
            DG_Weather_Conditions.TabIndex = 2;
            DG_Weather_Conditions.Tag = "PRI";
            toolTip1.SetToolTip(DG_Weather_Conditions, "Edit Weather Condition Name and Comment");
            //
            //COL_Weather_Condition
            //
            COL_Weather_Condition.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            COL_Weather_Condition.HeaderText = "Weather Condition";
            COL_Weather_Condition.Name = "COL_Weather_Condition";
            COL_Weather_Condition.ToolTipText = "Weather Condition";
            COL_Weather_Condition.Width = 110;
            //
            //COL_Comment
            //
            COL_Comment.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            COL_Comment.HeaderText = "Comment";
            COL_Comment.Name = "COL_Comment";
            COL_Comment.ToolTipText = "Comment";
            COL_Comment.Width = 76;
            //
            //L_Weather_Conditions
            //
            L_Weather_Conditions.AutoSize = true;
            L_Weather_Conditions.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            L_Weather_Conditions.Location = new Point(12, 29);
            L_Weather_Conditions.Name = "L_Weather_Conditions";
            L_Weather_Conditions.Size = new Size(210, 13);
            L_Weather_Conditions.TabIndex = 3;
            L_Weather_Conditions.Text = "Available Weather Condition Names";
            //
            //B_CLEAR_WX
            //
            B_CLEAR_WX.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            B_CLEAR_WX.Location = new Point(176, 226);
            B_CLEAR_WX.Name = "B_CLEAR_WX";
            B_CLEAR_WX.Size = new Size(75, 23);
            B_CLEAR_WX.TabIndex = 4;
            B_CLEAR_WX.Tag = "PRI";
            B_CLEAR_WX.Text = "CLEAR";
            toolTip1.SetToolTip(B_CLEAR_WX, "Clear All Rows and Columns");
            B_CLEAR_WX.UseVisualStyleBackColor = true;
            //
            //B_RESTORE_WX
            //
            B_RESTORE_WX.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            B_RESTORE_WX.Location = new Point(257, 226);
            B_RESTORE_WX.Name = "B_RESTORE_WX";
            B_RESTORE_WX.Size = new Size(75, 23);
            B_RESTORE_WX.TabIndex = 5;
            B_RESTORE_WX.Tag = "PRI";
            B_RESTORE_WX.Text = "RESTORE";
            toolTip1.SetToolTip(B_RESTORE_WX, "Restore Last Saved Configuration");
            B_RESTORE_WX.UseVisualStyleBackColor = true;
            //
            //B_DEFAULTS_WX
            //
            B_DEFAULTS_WX.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            B_DEFAULTS_WX.Location = new Point(338, 226);
            B_DEFAULTS_WX.Name = "B_DEFAULTS_WX";
            B_DEFAULTS_WX.Size = new Size(75, 23);
            B_DEFAULTS_WX.TabIndex = 6;
            B_DEFAULTS_WX.Tag = "PRI";
            B_DEFAULTS_WX.Text = "DEFAULTS";
            toolTip1.SetToolTip(B_DEFAULTS_WX, "Set Configuration to Defaults");
            B_DEFAULTS_WX.UseVisualStyleBackColor = true;
            //
            //statusStrip1
            //
            statusStrip1.Items.AddRange(new ToolStripItem[] { L_Function, L_Status, L_Error });
            statusStrip1.Location = new Point(0, 253);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(428, 22);
            statusStrip1.TabIndex = 7;
            statusStrip1.Text = "statusStrip1";
            //
            //L_Function
            //
            L_Function.Name = "L_Function";
            L_Function.Size = new Size(57, 17);
            L_Function.Text = "Function:";
            L_Function.ToolTipText = "Function Description";
            //
            //L_Status
            //
            L_Status.Name = "L_Status";
            L_Status.Size = new Size(61, 17);
            L_Status.Text = "Status: OK";
            L_Status.ToolTipText = "Function Status";
            //
            //L_Error
            //
            L_Error.Name = "L_Error";
            L_Error.Size = new Size(67, 17);
            L_Error.Text = "Error: None";
            L_Error.ToolTipText = "Function Error";
            //
            //menuStrip1
            //
            menuStrip1.Items.AddRange(new ToolStripItem[] { MI_MainMenu_Help });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(428, 24);
            menuStrip1.TabIndex = 8;
            menuStrip1.Text = "menuStrip1";
            //
            //MI_MainMenu_Help
            //
            MI_MainMenu_Help.Name = "MI_MainMenu_Help";
            MI_MainMenu_Help.Size = new Size(44, 20);
            MI_MainMenu_Help.Tag = "PRI";
            MI_MainMenu_Help.Text = "Help";
            MI_MainMenu_Help.ToolTipText = "Get Help for Weather Edit Form";
            //
            //Weather_Edit_Form
            //
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(428, 275);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            Controls.Add(B_DEFAULTS_WX);
            Controls.Add(B_RESTORE_WX);
            Controls.Add(B_CLEAR_WX);
            Controls.Add(L_Weather_Conditions);
            Controls.Add(DG_Weather_Conditions);
            Controls.Add(B_CANCEL_WX);
            Controls.Add(B_SAVE_WX);
            HelpButton = true;
            MainMenuStrip = menuStrip1;
            Name = "Weather_Edit_Form";
            Tag = "PRI";
            Text = "Weather Edit Form";
            FormClosing += Weather_Edit_Form_FormClosing;
            Load += Weather_Edit_Form_Load;
            ((System.ComponentModel.ISupportInitialize)DG_Weather_Conditions).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
