/*
 * Loads the "Antennas" and "Bands" sections of the program's configuration file into two editable
 * grids, checks the user's edits, and writes the grids back into those sections. On load, each
 * section is read into a key list and an entry list, and each entry is split into grid cells. Each
 * cell edit runs cell, row and column checks through dispatchers that pick the checks for
 * whichever grid raised the event. SAVE runs the same checks over the whole grid and only then
 * writes rows back. It also removes config keys whose rows are gone, and asks the application to
 * reload the configuration once both sections pass.
 */
using System;

using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using INICFG_LIB;


namespace HFAUTO
{
    /// <summary>
    /// The antennas grid has three columns: name, port and comment. The bands grid has seven: name,
    /// low frequency, high frequency, mode, antenna, weather and comment. The middle five band
    /// columns map to the comma-separated value of a Bands entry.
    /// </summary>
    public class Antennas_Bands_Edit_Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Assigned by the code that opens the form; the Load handler uses it at once, so it must
        /// be set before the form is shown.
        /// </summary>
        public HFAUTO_APP m_HFAUTO_APP;
        /// <summary>
        /// The raw section text is passed by reference to IniConfigFile.Get_Section_Entries
        /// together with the key list to produce the entry list.
        /// </summary>
        string m_Antennas_Section_Contents = "";
        /// <summary>
        /// Used as a parallel list with m_Antennas_Section_Entries: the entry for a key is read at
        /// that key's position in this list.
        /// </summary>
        ArrayList m_Antennas_Section_Keys = new ArrayList();
        ArrayList m_Antennas_Section_Entries = new ArrayList();
        string m_Bands_Section_Contents = "";
        ArrayList m_Bands_Section_Keys = new ArrayList();
        ArrayList m_Bands_Section_Entries = new ArrayList();
        ArrayList m_Errors = new ArrayList();
        private ToolTip toolTip1;
        private ToolTip toolTip2;
        private DataGridView DG_Antennas;
        private DataGridView DG_Bands;
        private Button B_SAVE_ANT;
        private Button B_CANCEL_ANT;
        private Label L_Antennas;
        private Label L_Bands;
        private DataGridViewTextBoxColumn Antenna_Name;
        private DataGridViewTextBoxColumn Antenna_Port;
        private DataGridViewTextBoxColumn Antenna_Comment;
        private DataGridViewTextBoxColumn Band_Name;
        private DataGridViewTextBoxColumn Band_Low_Freq;
        private DataGridViewTextBoxColumn Band_High_Freq;
        private DataGridViewTextBoxColumn Band_Mode;
        private DataGridViewTextBoxColumn Band_Antenna;
        private DataGridViewTextBoxColumn Band_Weather;
        private DataGridViewTextBoxColumn Band_Comment;
        private Button B_CLEAR_ANT;
        private Button B_RESTORE_ANT;
        private Button B_DEFAULTS_ANT;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel L_Function;
        private ToolStripStatusLabel L_Status;
        private ToolStripStatusLabel L_Error;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem MI_MainMenu_Help;
        private System.ComponentModel.IContainer components = null;

        public Antennas_Bands_Edit_Form()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Both sections must be read into the member lists before the Get_*_Entries calls, because
        /// those calls only walk the lists and add rows from them.
        /// </summary>
        private void Antennas_Bands_Edit_Form_Load(object sender, EventArgs e)
        {
            m_HFAUTO_APP.ActivateContextHelp(this, "PRI");

            Get_Antennas_Section("Antennas");
            Get_Bands_Section("Bands");

            Get_Antennas_Entries();
            Get_Bands_Entries();
        }

        /*
         * INPUTS
         * theSectionName
         * 
         * OUTPUTS
         * m_Antennas_Section_Contents
         * m_Antennas_Section_Keys
         * m_Antennas_Section_Entries
         */
        private void Get_Antennas_Section(string theSectionName)
        {
            m_Antennas_Section_Contents = m_HFAUTO_APP.Globals.ConfigFile.GetSection(theSectionName, true, true);
            // The pattern matches one or more characters that are neither ';' nor whitespace, so a
            // key ends at the first semicolon or space.
            m_Antennas_Section_Keys = m_HFAUTO_APP.Globals.ConfigFile.GetKeys(theSectionName, "[^;\\s]+");
            // Get_Antennas_Entries reads this list by a key's position in m_Antennas_Section_Keys,
            // so the two lists are relied on to line up index by index.
            m_Antennas_Section_Entries = IniConfigFile.Get_Section_Entries(ref m_Antennas_Section_Contents, ref m_Antennas_Section_Keys);
        }

        /*
         * INPUTS
         * theSectionName
         * 
         * OUTPUTS
         * m_Bands_Section_Contents
         * m_Bands_Section_Keys
         * m_Bands_Section_Entries
         */
        private void Get_Bands_Section(string theSectionName)
        {
            // Fills the band lists the same way as Get_Antennas_Section, with the same key pattern
            // and the same index pairing of keys and entries.
            m_Bands_Section_Contents = m_HFAUTO_APP.Globals.ConfigFile.GetSection(theSectionName, true, true);
            m_Bands_Section_Keys = m_HFAUTO_APP.Globals.ConfigFile.GetKeys(theSectionName, "[^;\\s]+");
            m_Bands_Section_Entries = IniConfigFile.Get_Section_Entries(ref m_Bands_Section_Contents, ref m_Bands_Section_Keys);
        }

        /// <summary>
        /// Only appends rows to DG_Antennas and never clears it, so callers other than Load clear
        /// the grid first to avoid doubled rows.
        /// </summary>
        private void Get_Antennas_Entries()
        {
            string theKey;
            string theFieldsStr;
            string theDescription;

            // for each key in the Section
            foreach (string _key in m_Antennas_Section_Keys)
            {
                // IndexOf returns the first match, so if a key appears twice in the section, both
                // passes read the first key's entry line.
                int theIndex = m_Antennas_Section_Keys.IndexOf(_key);
                string theEntryLine = (string)m_Antennas_Section_Entries[theIndex];

                // Entries that split into fewer than three fields are skipped, so they never reach
                // the grid and are not written back on save.
                ArrayList theFields = IniConfigFile.Get_Entry_Fields(ref theEntryLine);

                // if there are at least 3 fields
                if (theFields.Count >= 3)
                {
                    // Field 0 is the key, field 1 the value (the port) and field 2 the trailing
                    // description, which is trimmed of surrounding whitespace.
                    theKey = (string)theFields[0];
                    theDescription = (string)theFields[2];
                    theDescription = theDescription.Trim();
                    theFieldsStr = (string)theFields[1];

                    // Fills the three grid columns in their order: name, port, comment.
                    HFAUTO_APP.Add_DataGrid_Row(DG_Antennas, theKey,         theFieldsStr,      theDescription);
                }
            }
        }

        /// <summary>
        /// Loads DG_Bands from the band lists the same way Get_Antennas_Entries loads antennas, but
        /// spreads the value over five columns.
        /// </summary>
        private void Get_Bands_Entries()
        {
            string theKey;
            string theFieldsStr;
            string theDescription;

            // for each key in the Section
            foreach (string _key in m_Bands_Section_Keys)
            {
                int theIndex = m_Bands_Section_Keys.IndexOf(_key);
                string theEntryLine = (string)m_Bands_Section_Entries[theIndex];

                ArrayList theFields = IniConfigFile.Get_Entry_Fields(ref theEntryLine);

                // if there are at least 3 fields; ex:
                // 40CW;	7000,7040,CW,ant1,Normal;	40 Meter CW
                if (theFields.Count >= 3)
                {
                    theKey = (string)theFields[0];
                    theDescription = (string)theFields[2];
                    theDescription = theDescription.Trim();
                    theFieldsStr = (string)theFields[1];

                    // For the value "7000,7040,CW,ant1,Normal" this gives five parts: low 7000,
                    // high 7040, mode CW, antenna ant1 and weather Normal.
                    string[] theValueParts = theFieldsStr.Split(',');

                    // GetUpperBound(0) is Length - 1, so each test checks that the part exists. A
                    // short value such as "7000,7040" leaves mode, antenna and weather empty
                    // instead of throwing.
                    string loFreq = (0 <= theValueParts.GetUpperBound(0)) ? theValueParts[0] : "";
                    string hiFreq = (1 <= theValueParts.GetUpperBound(0)) ? theValueParts[1] : "";
                    string theMode = (2 <= theValueParts.GetUpperBound(0)) ? theValueParts[2] : "";
                    string theAnt = (3 <= theValueParts.GetUpperBound(0)) ? theValueParts[3] : "";
                    string theWeather = (4 <= theValueParts.GetUpperBound(0)) ? theValueParts[4] : "";

                    // Arguments follow the seven band columns in order, with the trimmed
                    // description in the last (comment) column.
                    HFAUTO_APP.Add_DataGrid_Row(DG_Bands, theKey, loFreq, hiFreq, theMode, theAnt, theWeather, theDescription);
                }
            }
        }

        /// <summary>
        /// The two grids overlap on the form: the antennas grid spans x 15 to 923 and the bands
        /// grid starts at x 487. Clicking a label raises its grid above the other.
        /// </summary>
        private void L_Antennas_Click(object sender, EventArgs e)
        {
            this.BringToFront();
            DG_Antennas.BringToFront();
        }

        private void L_Bands_Click(object sender, EventArgs e)
        {
            this.BringToFront();
            DG_Bands.BringToFront();
        }

        /// <summary>
        /// Clears the status and error display before saving. Save_Configuration closes the form
        /// only if both grids pass validation.
        /// </summary>
        private void B_SAVE_ANT_Click(object sender, EventArgs e)
        {
            string theFunction = "Save Antennas and Bands and Close Form";
            string theStatus = "";
            string theError = "";

            m_HFAUTO_APP.DisplayFunction(theFunction, null);
            m_HFAUTO_APP.LogFunction(theFunction, 3, true);

            m_HFAUTO_APP.DisplayStatusError(theStatus, theError);
            m_HFAUTO_APP.LogStatusError(theStatus, theError, 4, 5);

            Save_Configuration();
        }

        /// <summary>
        /// Closes without touching the configuration; grid edits reach the config object only
        /// through Save_Configuration.
        /// </summary>
        private void B_CANCEL_ANT_Click(object sender, EventArgs e)
        {
            string theFunction = "Close Antennas and Bands Form Without Saving ";
            string theStatus = "";
            string theError = "";

            m_HFAUTO_APP.DisplayFunction(theFunction, null);
            m_HFAUTO_APP.LogFunction(theFunction, 3, true);

            m_HFAUTO_APP.DisplayStatusError(theStatus, theError);
            m_HFAUTO_APP.LogStatusError(theStatus, theError, 4, 5);

            this.Close();
        }

        /// <summary>
        /// Empties only the grids. The configuration is unchanged until SAVE, and saving an empty
        /// grid then removes every key of that section through the Delete_*_Unused_Keys methods.
        /// </summary>
        private void B_CLEAR_ANT_Click(object sender, EventArgs e)
        {
            string theFunction = "Clear Antennas and Bands Form";
            string theStatus = "";
            string theError = "";

            m_HFAUTO_APP.DisplayFunction(theFunction, null);
            m_HFAUTO_APP.LogFunction(theFunction, 3, true);

            // Clear_Grid keeps the grid's trailing new-row line, so the user can still type new
            // rows after a clear.
            Clear_Grid(ref DG_Antennas);
            Clear_Grid(ref DG_Bands);

            m_HFAUTO_APP.DisplayStatusError(theStatus, theError);
            m_HFAUTO_APP.LogStatusError(theStatus, theError, 4, 5);
        }

        /// <summary>
        /// Rebuilds both grids from the current in-memory "Antennas" and "Bands" sections,
        /// discarding unsaved grid edits.
        /// </summary>
        private void B_RESTORE_ANT_Click(object sender, EventArgs e)
        {
            string theFunction = "Restore Antennas And Bands Form";
            string theStatus = "";
            string theError = "";

            m_HFAUTO_APP.DisplayFunction(theFunction, null);
            m_HFAUTO_APP.LogFunction(theFunction, 3, true);

            // Grids are cleared first because the Get_*_Entries methods only append rows.
            Clear_Grid(ref DG_Antennas);
            Clear_Grid(ref DG_Bands);

            Get_Antennas_Section("Antennas");
            Get_Bands_Section("Bands");

            Get_Antennas_Entries();
            Get_Bands_Entries();

            m_HFAUTO_APP.DisplayStatusError(theStatus, theError);
            m_HFAUTO_APP.LogStatusError(theStatus, theError, 4, 5);
        }

        /// <summary>
        /// Fills the grids from the "Antennas.Default" and "Bands.Default" sections. Nothing is
        /// written until SAVE, which stores these rows under "Antennas" and "Bands".
        /// </summary>
        private void B_DEFAULTS_ANT_Click(object sender, EventArgs e)
        {
            string theFunction = "Load Antennas And Bands Form With Defaults";
            string theStatus = "";
            string theError = "";

            m_HFAUTO_APP.DisplayFunction(theFunction, null);
            m_HFAUTO_APP.LogFunction(theFunction, 3, true);

            Clear_Grid(ref DG_Antennas);
            Clear_Grid(ref DG_Bands);

            Get_Antennas_Section("Antennas.Default");
            Get_Bands_Section("Bands.Default");

            Get_Antennas_Entries();
            Get_Bands_Entries();

            m_HFAUTO_APP.DisplayStatusError(theStatus, theError);
            m_HFAUTO_APP.LogStatusError(theStatus, theError, 4, 5);
        }

        /// <summary>
        /// Removes all rows except the last one, which is the grid's new-row line when the grid
        /// lets users add rows and which cannot be removed.
        /// </summary>
        private void Clear_Grid(ref DataGridView theDataGridView)
        {
            // Counts down from RowCount - 2 so removals do not shift rows still to be visited;
            // with 4 rows (3 data + new-row line) it removes indexes 2, 1, 0.
            for (int i = (theDataGridView.RowCount - 2); i >= 0; --i)
                theDataGridView.Rows.RemoveAt(i);
        }

        /// <summary>
        /// Each section is handled in three steps: remove keys missing from the grid, write the
        /// header comments, then validate and write the rows.
        /// </summary>
        private void Save_Configuration()
        {
            bool theSaveStatus = true;

            // The key removal and the header run before validation, so they are applied to the
            // config object even when the following save call returns false.
            Delete_Antennas_Section_Unused_Keys();
            Create_Antennas_Section_Header();
            // &= does not short-circuit, so Save_Bands_Info always runs and reports its own errors
            // even after the antennas save fails.
            theSaveStatus &= Save_Antennas_Info();

            Delete_Bands_Section_Unused_Keys();
            Create_Bands_Section_Header();
            theSaveStatus &= Save_Bands_Info();

            // Only when both grids passed validation is the form closed and a reload requested;
            // otherwise the form stays open so the user can fix the reported rows.
            if (theSaveStatus)
            {
                this.Close();
                // Sets the reload section name to "Antennas" together with the reload flag, which
                // the application reads elsewhere.
                m_HFAUTO_APP.m_Section_Reload_Name = "Antennas";
                m_HFAUTO_APP.m_Config_Reload = true;
            }
        }

        private void Antennas_Bands_Edit_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Compares the keys now in the "Antennas" section with the names in the grid and blanks
        /// every section key that no grid row carries.
        /// </summary>
        private void Delete_Antennas_Section_Unused_Keys()
        {
            ArrayList theAntennasSectionKeys = m_HFAUTO_APP.Globals.ConfigFile.GetKeys("Antennas", "[^;\\s]+");
            ArrayList theGridKeys = new ArrayList();

            //Delete all the Key Values not in the gridview
            //Aka the User deleted one or more rows from the Grid
            for (int i = 0; i < (DG_Antennas.Rows.Count - 1); i++)
            {
                // The loop stops one short of Rows.Count to skip the trailing new-row line; null
                // or empty names are left out of the grid key list.
                object theKeyObject = DG_Antennas.Rows[i].Cells[0].Value;
                string theKey = (theKeyObject != null) ? theKeyObject.ToString() : "";

                if (string.Empty != theKey)
                    theGridKeys.Add(theKey);
            }

            // Calling SetParameter with an empty value and comment is how this form removes a key
            // the user deleted from the grid. Keys that are still in the grid are rewritten later
            // by Save_Antennas_Info.
            foreach (string _key in theAntennasSectionKeys)
            {
                if (false == theGridKeys.Contains(_key))
                    m_HFAUTO_APP.Globals.ConfigFile.SetParameter("Antennas", _key, "", "", IniConfigFile.C_Default_Comment_Column);
            }
        }

        /// <summary>
        /// Writes three comment lines, placed with FilePos.PRE and GroupPos.Bottom under the name
        /// "A", on every save.
        /// </summary>
        private void Create_Antennas_Section_Header()
        {
            m_HFAUTO_APP.Globals.ConfigFile.SetComment("Antennas", "A", "......................................................", FilePos.PRE, GroupPos.Bottom);
            m_HFAUTO_APP.Globals.ConfigFile.SetComment("Antennas", "A", " This Section Is Automatically Created", FilePos.PRE, GroupPos.Bottom);
            m_HFAUTO_APP.Globals.ConfigFile.SetComment("Antennas", "A", "......................................................", FilePos.PRE, GroupPos.Bottom);
        }

        /// <summary>
        /// Returns true and writes every row only if the whole grid validates. A single error
        /// anywhere means no antenna row is written.
        /// </summary>
        private bool Save_Antennas_Info()
        {
            bool theStatus = true;

            object theObject;
            ArrayList theErrors = new ArrayList();

            // Errors come back as ready-made message strings, in the order cell checks, row
            // checks, column checks.
            theErrors = Validate_Entire_DataGrid(ref DG_Antennas);

            if (theErrors.Count <= 0)
            {
                // The loop stops at the first row whose name cell is null. That is normally the
                // trailing new-row line, but a row in the middle with a null name also ends the
                // writing there.
                for (int i = 0; i < DG_Antennas.Rows.Count; i++)
                {
                    theObject = DG_Antennas.Rows[i].Cells[0].Value;
                    string theKey = (theObject != null) ? theObject.ToString() : "";
                    // the first row at the end is always EMPTY; hence end-of-data[i]
                    if (null == theObject)
                        break;

                    theObject = DG_Antennas.Rows[i].Cells[1].Value;
                    string theValue = (theObject != null) ? theObject.ToString() : "";

                    theObject = DG_Antennas.Rows[i].Cells[2].Value;
                    // A non-null comment gets one leading space, so it is separated from the
                    // column where it is placed.
                    string theComment = (theObject != null) ? (" " + theObject.ToString()) : "";

                    // Overwrites or adds the key with the port as its value, using the library's
                    // default comment column.
                    m_HFAUTO_APP.Globals.ConfigFile.SetParameter("Antennas", theKey, theValue, theComment, IniConfigFile.C_Default_Comment_Column);
                    L_Status.Text = string.Format("Status: OK");

                }
            }
            else
            {
                // Shows all collected messages through the application and puts the error count in
                // the status bar, e.g. "Status: 3 Errors".
                m_HFAUTO_APP.Display_Error_Messages(this, ref theErrors);
                theStatus = false;
                L_Status.Text = string.Format("Status: {0} Errors", theErrors.Count);
            }

            return theStatus;
        }

        /// <summary>
        /// Does for the "Bands" section what Delete_Antennas_Section_Unused_Keys does for
        /// "Antennas": each section key with no matching grid name is blanked.
        /// </summary>
        private void Delete_Bands_Section_Unused_Keys()
        {
            ArrayList theBandsSectionKeys = m_HFAUTO_APP.Globals.ConfigFile.GetKeys("Bands", "[^;\\s]+");
            ArrayList theGridKeys = new ArrayList();

            //Delete all the Key Values not in the gridview
            //Aka the User deleted one or more rows from the Grid
            for(int i = 0; i < (DG_Bands.Rows.Count - 1); i++)
            {
                object theKeyObject = DG_Bands.Rows[i].Cells[0].Value;
                string theKey = (theKeyObject != null) ? theKeyObject.ToString() : "";

                if (string.Empty != theKey)
                    theGridKeys.Add(theKey);
            }

            foreach(string _key in theBandsSectionKeys)
            {
                if(false == theGridKeys.Contains(_key))
                    m_HFAUTO_APP.Globals.ConfigFile.SetParameter("Bands", _key, "", "", IniConfigFile.C_Default_Comment_Column);
            }
        }

        /// <summary>
        /// Writes the same three header comment lines as Create_Antennas_Section_Header, but into
        /// the "Bands" section.
        /// </summary>
        private void Create_Bands_Section_Header()
        {
            m_HFAUTO_APP.Globals.ConfigFile.SetComment("Bands", "A", "......................................................", FilePos.PRE, GroupPos.Bottom);
            m_HFAUTO_APP.Globals.ConfigFile.SetComment("Bands", "A", " This Section Is Automatically Created", FilePos.PRE, GroupPos.Bottom);
            m_HFAUTO_APP.Globals.ConfigFile.SetComment("Bands", "A", "......................................................", FilePos.PRE, GroupPos.Bottom);
        }

        /// <summary>
        /// Produces the row summary placed at the top of each validation message: the grid name and
        /// row index on one line, then each cell as `value' followed by " : ".
        /// </summary>
        private string Display_DataGrid_Row(ref DataGridView theDataGridView, int theRowIndex)
        {
            string DisplayString = "";
            int theDataGridRowCount = theDataGridView.RowCount;
            int theDataGridColumnCount = theDataGridView.ColumnCount;

            // An index outside the grid yields an empty string instead of throwing.
            if (((theRowIndex >= 0) && (theRowIndex < theDataGridRowCount)))
            {
                DisplayString += string.Format("Data Grid: {0} Row: [{1}]\r\n", theDataGridView.Name, theRowIndex);

                for (int iColumnIndex = 0; iColumnIndex < theDataGridColumnCount; ++iColumnIndex)
                {
                    object theObject = theDataGridView.Rows[theRowIndex].Cells[iColumnIndex].Value;
                    // Null cells are shown as "(null)", so a cell that was never set can be told
                    // apart from an empty string, which shows as `'.
                    string theItem = (theObject != null) ? theObject.ToString() : "(null)";

                    DisplayString += "`" + theItem + "'";
                    DisplayString += " : ";
                }

                DisplayString += "\r\n";
            }

            return DisplayString;
        }

        /// <summary>
        /// Returns true only when the row has at least one non-empty cell and at least one null or
        /// empty cell; a fully empty or fully filled row gives false.
        /// </summary>
        private bool Check_Row_Is_Partially_Populated(ref DataGridView theDataGridView, int theRowIndex)
        {
            bool ret = false;

            bool theRowEmpty = true;
            bool theRowFull = true;

            int theDataGridRowCount = theDataGridView.RowCount;
            int theDataGridColumnCount = theDataGridView.ColumnCount;

            // For an out-of-range index no cell is read, both flags stay true, and the result is
            // false.
            if (((theRowIndex >= 0) && (theRowIndex < theDataGridRowCount)))
            {
                for (int iColumnIndex = 0; iColumnIndex < theDataGridColumnCount; ++iColumnIndex)
                {
                    object theObject = theDataGridView.Rows[theRowIndex].Cells[iColumnIndex].Value;
                    if (theObject == null)
                    {
                        theRowFull = false;
                    }
                    else
                    {
                        string theItem = theObject.ToString();

                        if (string.Empty == theItem)
                            theRowFull = false;
                        else
                            theRowEmpty = false;
                    }
                }
            }

            if (theRowEmpty || theRowFull)
                ret = false;
            else
                ret = true;

            return ret;
        }

        /// <summary>
        /// Runs every check over the whole grid, used before saving: each cell, then each row, then
        /// each column. The trailing new-row line is skipped in the first two loops.
        /// </summary>
        private ArrayList Validate_Entire_DataGrid(ref DataGridView theDataGridView)
        {
            ArrayList theErrors = new ArrayList();
            ArrayList theResponse = new ArrayList(); ;
            int theRowCount = theDataGridView.RowCount;
            int theColumnCount = theDataGridView.ColumnCount;

            // Cell Data Validation
            for (int iRow = 0; iRow < (theRowCount - 1); ++iRow)
            {
                for (int iColumn = 0; iColumn < theColumnCount; ++iColumn)
                {
                    // Validate_Cell dispatches on which grid is passed, so the same loop serves
                    // both grids.
                    theResponse = this.Validate_Cell(ref theDataGridView, iRow, iColumn);
                    foreach (string e in theResponse)
                        theErrors.Add(e);
                }
            }

            // Row Data Validation
            for (int iRow = 0; iRow < (theRowCount - 1); ++iRow)
            {
                // The column argument defaults to int.MaxValue, which makes Validate_Row_Bands
                // also run the low/high frequency range check.
                theResponse = this.Validate_Row(ref theDataGridView, iRow);
                foreach (string e in theResponse)
                    theErrors.Add(e);
            }

            // Column Data Validation
            for (int iColumn = 0; iColumn < theColumnCount; ++iColumn)
            {
                // int.MaxValue is passed as the row index because these checks cover a whole
                // column; only column 0 does anything, which is the duplicate-name check.
                theResponse = this.Validate_Column(ref theDataGridView, int.MaxValue, iColumn);
                foreach (string e in theResponse)
                    theErrors.Add(e);
            }

            return theErrors;
        }

        /// <summary>
        /// Validates DG_Bands and, if no error is found, writes each row as a key, a comma-joined
        /// value and a comment, with the comment placed at column 57.
        /// </summary>
        private bool Save_Bands_Info()
        {
            bool ret = true;

            object theObject;
            ArrayList theErrors = new ArrayList();

            theErrors = Validate_Entire_DataGrid(ref DG_Bands);

            if (theErrors.Count <= 0)
            {
                for (int i = 0; i < DG_Bands.Rows.Count; i++)
                {
                    // the first row at the end is always EMPTY; hence end-of-data[i]
                    // End of Data == EMPTY
                    int theColumnCount = DG_Bands.Columns.Count;

                    theObject = DG_Bands.Rows[i].Cells[0].Value;
                    string theKey = (theObject != null) ? theObject.ToString() : "";

                    // Like the antennas save, the loop ends at the first null name, normally the
                    // trailing new-row line.
                    if (null == theObject)
                        break;

                    string theValue = "";
                    // Joins columns 1 through Count-2 (low, high, mode, antenna, weather),
                    // appending a comma after each non-null cell. Null cells add nothing, so later
                    // values move up one place.
                    for (int theIndex = 1; theIndex < (theColumnCount - 1); ++theIndex)
                    {
                        theObject = DG_Bands.Rows[i].Cells[theIndex].Value;
                        theValue += (theObject != null) ? theObject.ToString() + "," : "";
                    }

                    // Trims spaces and commas at both ends. "7000,7040,CW,ant1,Normal," becomes
                    // "7000,7040,CW,ant1,Normal", and with an empty weather "7000,7040,CW,ant1,,"
                    // becomes "7000,7040,CW,ant1".
                    theValue = theValue.Trim(' ',',');

                    // The last grid column is always taken as the comment, whatever the column
                    // count.
                    theObject = DG_Bands.Rows[i].Cells[theColumnCount - 1].Value;
                    string theComment = (theObject != null) ? theObject.ToString() : "";

                    m_HFAUTO_APP.Globals.ConfigFile.SetParameter("Bands", theKey, theValue, theComment, 57);
                    L_Status.Text = string.Format("Status: OK");
                }
            }
            else
            {
                m_HFAUTO_APP.Display_Error_Messages(this, ref theErrors);
                ret = false;
                L_Status.Text = string.Format("Status: {0} Errors", theErrors.Count);
            }

            return ret;
        }

        /// <summary>
        /// Shared by both grids. It checks one edited cell right away, then that cell's row and its
        /// column, and shows every message found.
        /// </summary>
        private void DG_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView theDataGridView = (DataGridView)sender;
            ArrayList theErrors = new ArrayList();
            ArrayList theResponse = new ArrayList();
            // An index of -1 marks a header cell, which has no value to check.
            int theRowIndex = e.RowIndex;
            int theColumnIndex = e.ColumnIndex;

            // Not an item of Interest
            if (-1 == theRowIndex)
                return;

            if (-1 == theColumnIndex)
                return;

            {
                L_Function.Text = string.Format("Function: Validate Cell[{0},{1}]", theRowIndex, theColumnIndex);

                // Cell check first: name syntax, port, frequency, mode, antenna or weather,
                // depending on the column.
                theResponse = this.Validate_Cell(ref theDataGridView, theRowIndex, theColumnIndex);
                foreach (string er in theResponse)
                    theErrors.Add(er);

                // Passing the edited column lets Validate_Row_Bands skip the range check while
                // only column 0 or 1 has changed, so the high frequency need not be filled in yet.
                theResponse = this.Validate_Row(ref theDataGridView, theRowIndex, theColumnIndex);
                foreach (string er in theResponse)
                    theErrors.Add(er);

                // Only column 0 has a column check (duplicate names); for other columns this adds
                // nothing.
                theResponse = this.Validate_Column(ref theDataGridView, theRowIndex, theColumnIndex);
                foreach (string er in theResponse)
                    theErrors.Add(er);

                if (theErrors.Count > 0)
                {
                    m_HFAUTO_APP.Display_Error_Messages(this, ref theErrors);
                    // The status text here carries only the count, such as "2 Errors", without the
                    // "Status:" prefix used by the save path.
                    L_Status.Text = string.Format("{0} Errors", theErrors.Count);
                }
                else
                {
                    L_Status.Text = string.Format("Status: OK");
                }
            }
        }

        /// <summary>
        /// Picks the row check by comparing the grid with the two grid fields; any other grid gets
        /// an empty list.
        /// </summary>
        private ArrayList Validate_Row(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex = int.MaxValue)
        {
            ArrayList theErrors = new ArrayList();

            if (theDataGridView == DG_Antennas)
                theErrors = Validate_Row_Antennas(ref theDataGridView, theRowIndex, theColumnIndex);

            if (theDataGridView == DG_Bands)
                theErrors = Validate_Row_Bands(ref theDataGridView, theRowIndex, theColumnIndex);

            return theErrors;
        }

        private ArrayList Validate_Row_Antennas(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex = int.MaxValue)
        {
            // An antenna row is checked only for being populated; the meaning of that check sits
            // in HFAUTO_APP.Validate_Row_Populated.
            return HFAUTO_APP.Validate_Row_Populated(ref theDataGridView, theRowIndex, theColumnIndex);
        }

        /// <summary>
        /// Adds the populated-row messages and, once the edited column is 2 or later (or
        /// int.MaxValue from a full validation), the low/high range check on columns 1 and 2.
        /// </summary>
        private ArrayList Validate_Row_Bands(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex = int.MaxValue)
        {
            ArrayList theRetErrors = new ArrayList();
            ArrayList theErrors = new ArrayList();

            theErrors = HFAUTO_APP.Validate_Row_Populated(ref theDataGridView, theRowIndex, theColumnIndex);
            foreach (string s in theErrors)
                theRetErrors.Add(s);

            if (2 <= theColumnIndex)
            {
                theErrors = this.Check_Valid_Frequency_Range(ref theDataGridView, theRowIndex, 1, 2);
                foreach (string e in theErrors)
                    theRetErrors.Add(e);
            }

            return theRetErrors;
        }

        /// <summary>
        /// Picks the column check by comparing the grid with the two grid fields; any other grid
        /// gets an empty list.
        /// </summary>
        private ArrayList Validate_Column(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            ArrayList theErrors = new ArrayList();

            if (theDataGridView == DG_Antennas)
                theErrors = Validate_Column_Antennas(ref theDataGridView, theRowIndex, theColumnIndex);

            if (theDataGridView == DG_Bands)
                theErrors = Validate_Column_Bands(ref theDataGridView, theRowIndex, theColumnIndex);

            return theErrors;
        }

        private ArrayList Validate_Column_Antennas(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            ArrayList theRetErrors = new ArrayList();
            ArrayList theErrors = new ArrayList();

            // Name column only: columns 1 and 2 fall through to default and add no column-level
            // errors.
            switch (theColumnIndex)
            {
                case 0:
                    theErrors = HFAUTO_APP.Check_For_Duplicates(ref theDataGridView, theRowIndex, theColumnIndex);
                    foreach (string e in theErrors)
                        theRetErrors.Add(e);
                    break;
                case 1:
                // Anything allowed which has already been tested above:
                // valid characters
                case 2:
                // Anything allowed which has already been tested above:
                // valid characters
                default:
                    break;
            }

            return theRetErrors;
        }

        /// <summary>
        /// For bands, only the name column is checked for duplicates; frequency order is handled by
        /// the row check.
        /// </summary>
        private ArrayList Validate_Column_Bands(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            ArrayList theRetErrors = new ArrayList();
            ArrayList theErrors = new ArrayList();

            switch (theColumnIndex)
            {
                case 0:
                    theErrors = HFAUTO_APP.Check_For_Duplicates(ref theDataGridView, theRowIndex, theColumnIndex);
                    foreach (string e in theErrors)
                        theRetErrors.Add(e);
                    break;
                // Ranges are validated during the 2nd value (HighFrequency)
                default:
                    break;
            }

            return theRetErrors;
        }

        /// <summary>
        /// For a band cell the antennas grid is passed as well, so the antenna column can be
        /// checked against the names in that grid.
        /// </summary>
        private ArrayList Validate_Cell(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            ArrayList theErrors = new ArrayList();

            if (theDataGridView == DG_Antennas)
                theErrors = Validate_Cell_Antennas(ref theDataGridView, theRowIndex, theColumnIndex);

            if (theDataGridView == DG_Bands)
                theErrors = Validate_Cell_Bands(ref DG_Antennas, ref theDataGridView, theRowIndex, theColumnIndex);

            return theErrors;
        }

        /// <summary>
        /// Maps antenna columns to checks: 0 name syntax, 1 port, 2 comment (not checked).
        /// </summary>
        private ArrayList Validate_Cell_Antennas(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            ArrayList theRetErrors = new ArrayList();
            ArrayList theErrors;

            switch (theColumnIndex)
            {
                case 0:
                    theErrors = Validate_Antenna_Name(ref theDataGridView, theRowIndex, theColumnIndex);
                    foreach (string er in theErrors)
                        theRetErrors.Add(er);
                    break;
                case 1:
                    theErrors = Validate_Antenna_Port(ref theDataGridView, theRowIndex, theColumnIndex);
                    foreach (string er in theErrors)
                        theRetErrors.Add(er);
                    break;
                case 2:
                    // Anything legal so far
                    break;
                default:
                    break;
            }

            return theRetErrors;
        }

        private ArrayList Validate_Antenna_Name(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            return HFAUTO_APP.Check_For_Valid_Section_Parameter_Name(ref theDataGridView, theRowIndex, theColumnIndex);
        }

        private ArrayList Validate_Antenna_Port(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            return HFAUTO_APP.Check_For_Valid_Antenna_Port(ref theDataGridView, theRowIndex, theColumnIndex);
        }

        /// <summary>
        /// Maps band columns to checks: 0 name syntax, 1 and 2 frequency (both through
        /// HFAUTO_APP.Check_Valid_Frequency), 3 mode, 4 antenna (must be in the antennas grid), 5
        /// weather, 6 comment (not checked).
        /// </summary>
        private ArrayList Validate_Cell_Bands(ref DataGridView theDataGridView_Antennas, ref DataGridView theDataGridView_Bands, int theRowIndex, int theColumnIndex)
        {
            ArrayList theErrors = new ArrayList();

            switch (theColumnIndex)
            {
                case 0:
                    theErrors = HFAUTO_APP.Check_For_Valid_Section_Parameter_Name(ref theDataGridView_Bands, theRowIndex, theColumnIndex);
                    break;
                case 1:
                    theErrors = HFAUTO_APP.Check_Valid_Frequency(ref theDataGridView_Bands, theRowIndex, theColumnIndex);
                    break;
                case 2:
                    theErrors = HFAUTO_APP.Check_Valid_Frequency(ref theDataGridView_Bands, theRowIndex, theColumnIndex);
                    break;
                case 3:
                    theErrors = HFAUTO_APP.Check_Valid_Operating_Mode(ref theDataGridView_Bands, theRowIndex, theColumnIndex);
                    break;
                case 4:
                    // Uses the antennas grid as it is on screen, including unsaved edits, not the
                    // saved section.
                    theErrors = Check_Valid_Antenna(ref theDataGridView_Antennas, ref theDataGridView_Bands, theRowIndex, theColumnIndex);
                    break;
                case 5:
                    theErrors = Check_Valid_Weather_Condition(ref theDataGridView_Bands, theRowIndex, theColumnIndex);
                    break;
                case 6:
                    // Anything legal so far
                    break;
                default:
                    break;
            }
            return theErrors;
        }

        /*
         * Validate:
         * 
         * 40CW;	350,400CW,ant1,Normal;	40 Meter CW Data DX Edge
         * 30CW;	1003,1008,CW,ant1,Normal;	30 Meter CW Data
         * 20CW;	14000,14070,CW,ant1,Normal;	20 Meter CW Data DX Edge
         * 20Data;	14095,14099,CW,ant1,Normal;	20 Meter Data USB Edge
         */

        //
        // Must return a string formatted by Display_DataGrid_Row()
        //
        private ArrayList Check_Valid_Frequency(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            ArrayList theErrors = new ArrayList();
            string theFieldName = theDataGridView.Columns[theColumnIndex].HeaderText;
            object theObject = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex].Value;
            // A null cell becomes "" and is accepted here, since an empty cell is left to the
            // row-populated check.
            string theData = (theObject != null) ? (string)theObject : "";

            // if theData is Empty, it will be caught by the Row Not Fully Populated Test
            // So do nothing with this column if no data present
            if (theData != string.Empty)
            {
                int theFreq;
                // int.TryParse accepts an optional sign and surrounding whitespace, so "7000" and
                // " -5 " pass while "7.04" or "7000kHz" are rejected.
                if (!int.TryParse(theData, out theFreq))
                {
                    string theErrorMessage = Display_DataGrid_Row(ref theDataGridView, theRowIndex);
                    theErrorMessage += string.Format("Item `{0}', Row [{1}], Column [{2}] {3}: is NOT Valid Name\r\n" +
                              "Must be One or More Digits Representing an Integer\r\n\r\n",
                              theData,
                              theRowIndex, theColumnIndex, theFieldName);
                    theErrors.Add(theErrorMessage);
                }

            }

            return theErrors;
        }

        /// <summary>
        /// Returns at most one message. The checks run in order: low null, high null, low not an
        /// integer, high not an integer, low greater than high; the first failure wins.
        /// </summary>
        private ArrayList Check_Valid_Frequency_Range(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex1, int theColumnIndex2)
        {
            ArrayList theErrors = new ArrayList();
            string theFieldName1 = theDataGridView.Columns[theColumnIndex1].HeaderText;
            string theFieldName2 = theDataGridView.Columns[theColumnIndex2].HeaderText;
            object theObject1 = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex1].Value;
            object theObject2 = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex2].Value;
            int theFreq1 = 0;
            int theFreq2 = 0;

            if (theObject1 == null)
            {
                string theErrorMessage = Display_DataGrid_Row(ref theDataGridView, theRowIndex);
                theErrorMessage += string.Format("LOW FREQ in Row [{0}], Column [{1}] {2}: Cannot Be EMPTY\r\n" +
                          "Must be One or More Digits Representing an Integer\r\n\r\n",
                          theRowIndex, theColumnIndex1, theFieldName1);
                theErrors.Add(theErrorMessage);
            }
            else if (theObject2 == null)
            {
                string theErrorMessage = Display_DataGrid_Row(ref theDataGridView, theRowIndex);
                theErrorMessage += string.Format("HIGH FREQ in Row [{0}], Column [{1}] {2}: Cannot Be EMPTY\r\n" +
                          "Must be One or More Digits Representing an Integer\r\n\r\n",
                          theRowIndex, theColumnIndex2, theFieldName2);
                theErrors.Add(theErrorMessage);
            }
            else if (!int.TryParse((string)theObject1, out theFreq1))
            {
                string theErrorMessage = Display_DataGrid_Row(ref theDataGridView, theRowIndex);
                theErrorMessage += string.Format("LOW FREQ `{0}' in Row [{1}], Column [{2}] {3}: is NOT a Valid Integer\r\n" +
                          "Must be One or More Digits Representing an Integer\r\n\r\n",
                          (string)theObject1,
                          theRowIndex, theColumnIndex1, theFieldName1);
                theErrors.Add(theErrorMessage);
            }
            else if (!int.TryParse((string)theObject2, out theFreq2))
            {
                string theErrorMessage = Display_DataGrid_Row(ref theDataGridView, theRowIndex);
                theErrorMessage += string.Format("HIGH FREQ `{0}' in Row [{1}], Column [{2}] {3}: is NOT a Valid Integer\r\n" +
                          "Must be One or More Digits Representing an Integer\r\n\r\n",
                          (string)theObject2,
                          theRowIndex, theColumnIndex2, theFieldName2);
                theErrors.Add(theErrorMessage);
            }
            else
            {
                // Equal values pass, so a one-point segment such as 7000 to 7000 is accepted,
                // while 7040 to 7000 is rejected.
                if (theFreq1 > theFreq2)
                {
                    string theErrorMessage = Display_DataGrid_Row(ref theDataGridView, theRowIndex);
                    theErrorMessage += string.Format("Low Frequency `{1}' Column [{3}] {4} Cannot Be Greater Than \r\nHigh Frequency `{2}' Column [{5}] {6}\r\n\r\n",
                              theRowIndex,
                              theFreq1, theFreq2, theColumnIndex1, theFieldName1, theColumnIndex2, theFieldName2);
                    theErrors.Add(theErrorMessage);
                }

            }
            return theErrors;
        }

        /*
		 * Validate that Antenna Exists in Antenna List
		 *
		 * 40CW;		7000,7040,CW,ant1,Normal;		40 Meter CW
		 * 
		 */
        private ArrayList Check_Valid_Antenna(ref DataGridView theDataGridView_Antennas, ref DataGridView theDataGridView_Bands, int theRowIndex, int theColumnIndex)
        {
            // Checks that the band's antenna name equals a name in column 0 of the antennas grid.
            ArrayList theErrors = new ArrayList();
            object theObject;
            ArrayList theAntennaKeys = new ArrayList();
            int theRowCount = theDataGridView_Antennas.RowCount;

            // Walks every row, including the trailing new-row line; null names are skipped so they
            // never match.
            for (int iRow = 0; iRow < theRowCount; ++iRow)
            {
                theObject = theDataGridView_Antennas.Rows[iRow].Cells[0].Value;
                if (theObject != null)
                    theAntennaKeys.Add(theObject.ToString());
            }

            string theFieldName = theDataGridView_Bands.Columns[theColumnIndex].HeaderText;
            theObject = theDataGridView_Bands.Rows[theRowIndex].Cells[theColumnIndex].Value;
            // An empty antenna cell is not checked here; the row-populated check deals with it.
            string theData = (theObject != null) ? (string)theObject : "";

            // if theData is not EMPTY, check if exists in Antenna_List
            // The situation Where theData=Empty is caught by Row Not Fully Populated Test
            if (theData != string.Empty)
            {
                // ArrayList.Contains compares strings with Equals, so "Ant1" does not match
                // "ant1".
                if (false == theAntennaKeys.Contains(theData))
                {
                    string theErrorMessage = Display_DataGrid_Row(ref theDataGridView_Bands, theRowIndex);
                    theErrorMessage += string.Format("Antenna Name `{0}' in Row [{1}], Column [{2}] {3}: Does NOT EXIST in the Antennas List\r\n" +
                              "Must Exist in the Antennas List\r\n\r\n",
                              theData,
                              theRowIndex, theColumnIndex, theFieldName);
                    theErrors.Add(theErrorMessage);
                }
            }


            return theErrors;
        }

        /// <summary>
        /// A null weather cell is an error, an empty string is allowed, and any other text must be
        /// one of the application's weather names.
        /// </summary>
        private ArrayList Check_Valid_Weather_Condition(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            ArrayList theErrors = new ArrayList();
            string theFieldName = theDataGridView.Columns[theColumnIndex].HeaderText;
            object theObject = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex].Value;

            if (theObject != null)
            {
                string theCond = theObject.ToString();

                if (theCond != string.Empty)
                {
                    // m_WeatherNames belongs to the application object, so the allowed conditions
                    // are not defined in this form.
                    if (!m_HFAUTO_APP.m_WeatherNames.Contains(theCond))
                    {
                        string theErrorMessage = Display_DataGrid_Row(ref theDataGridView, theRowIndex);
                        theErrorMessage += string.Format("Weather Condition `{0}' in Row [{1}], Column [{2}] {3}: Does NOT EXIST in the Weather Conditions List\r\n\r\n",
                        theCond,
                        theRowIndex, theColumnIndex, theFieldName);
                        theErrors.Add(theErrorMessage);
                    }
                }
            }
            else
            {
                // Null means the cell was never set; a user who wants no condition must still
                // leave an empty string in the cell.
                string theErrorMessage = Display_DataGrid_Row(ref theDataGridView, theRowIndex);
                theErrorMessage += string.Format("Weather Condition in Row [{0}], Column [{1}] {2}: Is Not Specified, but can be BLANK\r\n\r\n",
                theRowIndex, theColumnIndex, theFieldName);
                theErrors.Add(theErrorMessage);
            }

            return theErrors;
        }

        /// <summary>
        /// Passes the form's screen location as the help request point, and the application chooses
        /// the help to show.
        /// </summary>
        private void TS_Help_Click(object sender, EventArgs e)
        {
            HelpEventArgs theHelpArgs = new HelpEventArgs(this.Location);
            m_HFAUTO_APP.ControlHelpRequested(this, theHelpArgs);
        }

        /// <summary>
        /// A left click reaches TS_Help_Click through the Click event; only a right click toggles
        /// context-help mode here.
        /// </summary>
        private void MI_MainMenu_Help_MouseUp(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    ToggleContextHelp(sender, e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// In Windows Forms the title-bar help button shows only when both the maximize and
        /// minimize boxes are off, so those are switched opposite to HelpButton. The menu item's
        /// check mark and colors show the current mode.
        /// </summary>
        private void ToggleContextHelp(object sender, MouseEventArgs e)
        {
            if (this.HelpButton)
            {
                this.HelpButton = false;
                this.MaximizeBox = true;
                this.MinimizeBox = true;
                MI_MainMenu_Help.Checked = false;
                MI_MainMenu_Help.ForeColor = Color.Black;
                MI_MainMenu_Help.BackColor = SystemColors.Control;
            }
            else
            {
                this.HelpButton = true;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                MI_MainMenu_Help.Checked = true;
                MI_MainMenu_Help.ForeColor = Color.Red;
                MI_MainMenu_Help.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the two tooltips, before the
        /// base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.DG_Antennas = new System.Windows.Forms.DataGridView();
            this.Antenna_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Antenna_Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Antenna_Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DG_Bands = new System.Windows.Forms.DataGridView();
            this.Band_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Band_Low_Freq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Band_High_Freq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Band_Mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Band_Antenna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Band_Weather = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Band_Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.B_SAVE_ANT = new System.Windows.Forms.Button();
            this.B_CANCEL_ANT = new System.Windows.Forms.Button();
            this.L_Antennas = new System.Windows.Forms.Label();
            this.L_Bands = new System.Windows.Forms.Label();
            this.B_CLEAR_ANT = new System.Windows.Forms.Button();
            this.B_RESTORE_ANT = new System.Windows.Forms.Button();
            this.B_DEFAULTS_ANT = new System.Windows.Forms.Button();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.L_Function = new System.Windows.Forms.ToolStripStatusLabel();
            this.L_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.L_Error = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MI_MainMenu_Help = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.DG_Antennas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DG_Bands)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DG_Antennas
            // 
            this.DG_Antennas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.DG_Antennas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DG_Antennas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DG_Antennas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Antenna_Name,
            this.Antenna_Port,
            this.Antenna_Comment});
            // Set once the columns exist: Mono's grid sizes the cells of the new-row line as each column is added.
            this.DG_Antennas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DG_Antennas.Location = new System.Drawing.Point(15, 47);
            this.DG_Antennas.Name = "DG_Antennas";
            this.DG_Antennas.Size = new System.Drawing.Size(908, 591);
            this.DG_Antennas.TabIndex = 0;
            this.toolTip1.SetToolTip(this.DG_Antennas, "Antenna Edit Grid");
            this.DG_Antennas.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DG_CellValueChanged);
            // 
            // Antenna_Name
            // 
            this.Antenna_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Antenna_Name.HeaderText = "Antenna Name";
            this.Antenna_Name.Name = "Antenna_Name";
            this.Antenna_Name.ToolTipText = "Antenna Name";
            this.Antenna_Name.Width = 95;
            // 
            // Antenna_Port
            // 
            this.Antenna_Port.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Antenna_Port.HeaderText = "Antenna Port";
            this.Antenna_Port.Name = "Antenna_Port";
            this.Antenna_Port.ToolTipText = "HF-AUTO Antenna Port Nr";
            this.Antenna_Port.Width = 87;
            // 
            // Antenna_Comment
            // 
            this.Antenna_Comment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Antenna_Comment.HeaderText = "Comment";
            this.Antenna_Comment.Name = "Antenna_Comment";
            this.Antenna_Comment.ToolTipText = "Comment";
            this.Antenna_Comment.Width = 76;
            // 
            // DG_Bands
            // 
            this.DG_Bands.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DG_Bands.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DG_Bands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DG_Bands.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Band_Name,
            this.Band_Low_Freq,
            this.Band_High_Freq,
            this.Band_Mode,
            this.Band_Antenna,
            this.Band_Weather,
            this.Band_Comment});
            // Set once the columns exist: Mono's grid sizes the cells of the new-row line as each column is added.
            this.DG_Bands.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DG_Bands.Location = new System.Drawing.Point(487, 47);
            this.DG_Bands.Name = "DG_Bands";
            this.DG_Bands.Size = new System.Drawing.Size(758, 591);
            this.DG_Bands.TabIndex = 1;
            this.toolTip1.SetToolTip(this.DG_Bands, "Band Edit Grid");
            this.DG_Bands.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DG_CellValueChanged);
            // 
            // Band_Name
            // 
            this.Band_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Band_Name.HeaderText = "Band Name";
            this.Band_Name.Name = "Band_Name";
            this.Band_Name.ToolTipText = "Band Segment Name";
            this.Band_Name.Width = 81;
            // 
            // Band_Low_Freq
            // 
            this.Band_Low_Freq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Band_Low_Freq.HeaderText = "Low Freq KHz";
            this.Band_Low_Freq.Name = "Band_Low_Freq";
            this.Band_Low_Freq.ToolTipText = "Low Freq in KHz of Band Segment";
            this.Band_Low_Freq.Width = 91;
            // 
            // Band_High_Freq
            // 
            this.Band_High_Freq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Band_High_Freq.HeaderText = "High Freq KHz";
            this.Band_High_Freq.Name = "Band_High_Freq";
            this.Band_High_Freq.ToolTipText = "High Freq KHz of Band Segment";
            this.Band_High_Freq.Width = 93;
            // 
            // Band_Mode
            // 
            this.Band_Mode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Band_Mode.HeaderText = "Operating Mode";
            this.Band_Mode.Name = "Band_Mode";
            this.Band_Mode.ToolTipText = "HF-AUTO Operating Mode";
            this.Band_Mode.Width = 99;
            // 
            // Band_Antenna
            // 
            this.Band_Antenna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Band_Antenna.HeaderText = "Antenna";
            this.Band_Antenna.Name = "Band_Antenna";
            this.Band_Antenna.ToolTipText = "Antenna Name";
            this.Band_Antenna.Width = 72;
            // 
            // Band_Weather
            // 
            this.Band_Weather.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Band_Weather.HeaderText = "Weather";
            this.Band_Weather.Name = "Band_Weather";
            this.Band_Weather.ToolTipText = "Weather Condition";
            this.Band_Weather.Width = 73;
            // 
            // Band_Comment
            // 
            this.Band_Comment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Band_Comment.HeaderText = "Comment";
            this.Band_Comment.Name = "Band_Comment";
            this.Band_Comment.ToolTipText = "Comment";
            this.Band_Comment.Width = 76;
            // 
            // B_SAVE_ANT
            // 
            this.B_SAVE_ANT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.B_SAVE_ANT.Location = new System.Drawing.Point(12, 645);
            this.B_SAVE_ANT.Name = "B_SAVE_ANT";
            this.B_SAVE_ANT.Size = new System.Drawing.Size(75, 23);
            this.B_SAVE_ANT.TabIndex = 2;
            this.B_SAVE_ANT.Text = "SAVE";
            this.toolTip1.SetToolTip(this.B_SAVE_ANT, "Save Configuration and Exit");
            this.B_SAVE_ANT.UseVisualStyleBackColor = true;
            this.B_SAVE_ANT.Click += new System.EventHandler(this.B_SAVE_ANT_Click);
            // 
            // B_CANCEL_ANT
            // 
            this.B_CANCEL_ANT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.B_CANCEL_ANT.Location = new System.Drawing.Point(93, 645);
            this.B_CANCEL_ANT.Name = "B_CANCEL_ANT";
            this.B_CANCEL_ANT.Size = new System.Drawing.Size(75, 23);
            this.B_CANCEL_ANT.TabIndex = 3;
            this.B_CANCEL_ANT.Text = "CANCEL";
            this.toolTip1.SetToolTip(this.B_CANCEL_ANT, "Exit Without Saving Configuration\r\n");
            this.B_CANCEL_ANT.UseVisualStyleBackColor = true;
            this.B_CANCEL_ANT.Click += new System.EventHandler(this.B_CANCEL_ANT_Click);
            // 
            // L_Antennas
            // 
            this.L_Antennas.AutoSize = true;
            this.L_Antennas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Antennas.Location = new System.Drawing.Point(12, 31);
            this.L_Antennas.Name = "L_Antennas";
            this.L_Antennas.Size = new System.Drawing.Size(164, 13);
            this.L_Antennas.TabIndex = 4;
            this.L_Antennas.Text = "Antennas Section Edit Form";
            this.toolTip1.SetToolTip(this.L_Antennas, "Click to Bring Antennas List Forward");
            this.L_Antennas.Click += new System.EventHandler(this.L_Antennas_Click);
            // 
            // L_Bands
            // 
            this.L_Bands.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.L_Bands.AutoSize = true;
            this.L_Bands.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Bands.Location = new System.Drawing.Point(484, 31);
            this.L_Bands.Name = "L_Bands";
            this.L_Bands.Size = new System.Drawing.Size(146, 13);
            this.L_Bands.TabIndex = 5;
            this.L_Bands.Text = "Bands Section Edit Form";
            this.toolTip1.SetToolTip(this.L_Bands, "Click to Bring Bands List Forward");
            this.L_Bands.Click += new System.EventHandler(this.L_Bands_Click);
            // 
            // B_CLEAR_ANT
            // 
            this.B_CLEAR_ANT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.B_CLEAR_ANT.Location = new System.Drawing.Point(174, 645);
            this.B_CLEAR_ANT.Name = "B_CLEAR_ANT";
            this.B_CLEAR_ANT.Size = new System.Drawing.Size(75, 23);
            this.B_CLEAR_ANT.TabIndex = 6;
            this.B_CLEAR_ANT.Text = "CLEAR";
            this.toolTip1.SetToolTip(this.B_CLEAR_ANT, "Clear Configuration");
            this.B_CLEAR_ANT.UseVisualStyleBackColor = true;
            this.B_CLEAR_ANT.Click += new System.EventHandler(this.B_CLEAR_ANT_Click);
            // 
            // B_RESTORE_ANT
            // 
            this.B_RESTORE_ANT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.B_RESTORE_ANT.Location = new System.Drawing.Point(255, 645);
            this.B_RESTORE_ANT.Name = "B_RESTORE_ANT";
            this.B_RESTORE_ANT.Size = new System.Drawing.Size(75, 23);
            this.B_RESTORE_ANT.TabIndex = 7;
            this.B_RESTORE_ANT.Text = "RESTORE";
            this.toolTip1.SetToolTip(this.B_RESTORE_ANT, "Restore Last Saved Configuration");
            this.B_RESTORE_ANT.UseVisualStyleBackColor = true;
            this.B_RESTORE_ANT.Click += new System.EventHandler(this.B_RESTORE_ANT_Click);
            // 
            // B_DEFAULTS_ANT
            // 
            this.B_DEFAULTS_ANT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.B_DEFAULTS_ANT.Location = new System.Drawing.Point(336, 645);
            this.B_DEFAULTS_ANT.Name = "B_DEFAULTS_ANT";
            this.B_DEFAULTS_ANT.Size = new System.Drawing.Size(75, 23);
            this.B_DEFAULTS_ANT.TabIndex = 8;
            this.B_DEFAULTS_ANT.Text = "DEFAULTS";
            this.toolTip1.SetToolTip(this.B_DEFAULTS_ANT, "Load Default Configuration");
            this.B_DEFAULTS_ANT.UseVisualStyleBackColor = true;
            this.B_DEFAULTS_ANT.Click += new System.EventHandler(this.B_DEFAULTS_ANT_Click);
            // 
            // toolTip2
            // 
            this.toolTip2.AutoPopDelay = 5000;
            this.toolTip2.InitialDelay = 5000;
            this.toolTip2.IsBalloon = true;
            this.toolTip2.ReshowDelay = 100;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.L_Function,
            this.L_Status,
            this.L_Error});
            this.statusStrip1.Location = new System.Drawing.Point(0, 682);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1260, 22);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // L_Function
            // 
            this.L_Function.Name = "L_Function";
            this.L_Function.Size = new System.Drawing.Size(57, 17);
            this.L_Function.Text = "Function:";
            // 
            // L_Status
            // 
            this.L_Status.Name = "L_Status";
            this.L_Status.Size = new System.Drawing.Size(42, 17);
            this.L_Status.Text = "Status:";
            // 
            // L_Error
            // 
            this.L_Error.Name = "L_Error";
            this.L_Error.Size = new System.Drawing.Size(35, 17);
            this.L_Error.Text = "Error:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_MainMenu_Help});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1260, 24);
            this.menuStrip1.TabIndex = 10;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MI_MainMenu_Help
            // 
            this.MI_MainMenu_Help.Name = "MI_MainMenu_Help";
            this.MI_MainMenu_Help.Size = new System.Drawing.Size(44, 20);
            this.MI_MainMenu_Help.Tag = "PRI";
            this.MI_MainMenu_Help.Text = "Help";
            this.MI_MainMenu_Help.ToolTipText = "Get Help for Antennas and Bands Edit Form";
            this.MI_MainMenu_Help.Click += new System.EventHandler(this.TS_Help_Click);
            this.MI_MainMenu_Help.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MI_MainMenu_Help_MouseUp);
            // 
            // Antennas_Bands_Edit_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1260, 704);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.B_DEFAULTS_ANT);
            this.Controls.Add(this.B_RESTORE_ANT);
            this.Controls.Add(this.B_CLEAR_ANT);
            this.Controls.Add(this.L_Bands);
            this.Controls.Add(this.L_Antennas);
            this.Controls.Add(this.B_CANCEL_ANT);
            this.Controls.Add(this.B_SAVE_ANT);
            this.Controls.Add(this.DG_Bands);
            this.Controls.Add(this.DG_Antennas);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Antennas_Bands_Edit_Form";
            this.Tag = "PRI";
            this.Text = "Antennas Bands Edit Form";
            this.toolTip1.SetToolTip(this, "Antenna and Band Edit Form");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Antennas_Bands_Edit_Form_FormClosing);
            this.Load += new System.EventHandler(this.Antennas_Bands_Edit_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DG_Antennas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DG_Bands)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
