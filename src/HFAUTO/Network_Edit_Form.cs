/*
 * A dialog that edits the "Network" section of the application's INI configuration in three grids:
 * UDP broadcast address and port pairs, UDP receive ports, and user CAT packet parameters. On
 * Load, and on Restore or Defaults, Get_Network_Section reads the section text, its key list and
 * its entry list into shared fields. Each Get_*_Entries method then selects keys by prefix, finds
 * each entry through the key's position in that shared list, and splits it into grid rows. Save
 * first sets every key the grids no longer account for to an empty value, writes header and footer
 * comments, then validates and writes each grid, closing and flagging the application for a reload
 * only when all three grids pass. Editing any cell runs cell, row and column validation for that
 * position and updates the status strip.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using GLOBALS;
using HFAUTO;
using INICFG_LIB;

namespace HFAUTO
{
    /// <summary>
    /// Form whose grid contents are written back to the "Network" section only through Save; the
    /// caller must assign m_HFAUTO_APP before the form loads.
    /// </summary>
    public class Network_Edit_Form : Form
    {
        /// <summary>
        /// Dereferenced as soon as Load runs (ActivateContextHelp, config access), so it must be
        /// set before Show or ShowDialog or Load throws.
        /// </summary>
        public HFAUTO_APP m_HFAUTO_APP;

        /// <summary>
        /// Replaced by a new instance on every call to Display_Error_Messages; only the latest
        /// error window is referenced here.
        /// </summary>
        private Error_Message_Form m_Error_Message_Form;

        /// <summary>
        /// Columns: 0 = receive port, 1 = comment. Users can add rows, so the grid carries a
        /// trailing new-row placeholder.
        /// </summary>
        private System.Windows.Forms.DataGridView DG_Receive_Ports;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
        /// <summary>
        /// Columns: 0 = parameter name (read-only), 1 = value, 2 = comment. Users cannot add or
        /// delete rows, so its rows come only from the configuration.
        /// </summary>
        private System.Windows.Forms.DataGridView DG_User_CAT_Packet;
        private System.Windows.Forms.Button B_SAVE_NWK;
        private System.Windows.Forms.Button B_CANCEL_NWK;
        private System.Windows.Forms.Label L_Broadcast_Address;
        private System.Windows.Forms.Label L_Receive_Ports;
        private System.Windows.Forms.Label L_User_CAT_Packet;
        private System.Windows.Forms.DataGridViewTextBoxColumn COL_Receive_Port;
        private System.Windows.Forms.DataGridViewTextBoxColumn Receive_Port_Comment;
        /// <summary>
        /// Columns: 0 = IP address, 1 = port, 2 = comment; saved as one "address:port" value per
        /// row.
        /// </summary>
        private System.Windows.Forms.DataGridView DG_Broadcast_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn COL_BCST_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn COL_BCST_Port;
        private System.Windows.Forms.DataGridViewTextBoxColumn COL_BCST_Comment;
        private System.Windows.Forms.Button B_CLEAR_NWK;
        private System.Windows.Forms.Button B_RESTORE_NWK;
        private System.Windows.Forms.Button B_DEFAULTS_NWK;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel L_Function;
        private System.Windows.Forms.ToolStripStatusLabel L_Status;
        private System.Windows.Forms.ToolStripStatusLabel L_Error;
        private System.Windows.Forms.DataGridViewTextBoxColumn Parameter_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Parameter_Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn User_UDP_Comment;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MI_MainMenu_Help;

        /// <summary>
        /// Raw text of the last section loaded, which is "Network" or "Network.Default" depending
        /// on the last load button.
        /// </summary>
        private String m_Network_Section_Contents = "";
        /// <summary>
        /// Parallel to m_Network_Section_Entries: the index of a key here selects its entry there,
        /// and the Get_*_Entries methods depend on that alignment.
        /// </summary>
        private ArrayList m_Network_Section_Keys = new ArrayList();
        private ArrayList m_Network_Section_Entries = new ArrayList();

        private ArrayList m_Errors = new ArrayList();

        /// <summary>
        /// Owns the two tool tips; disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only; the configuration is read later in the Load handler.
        /// </summary>
        public Network_Edit_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Get_Network_Section must run before the three fillers, because they index into the key
        /// and entry lists it fills.
        /// </summary>
        private void Network_Edit_Form_Load(object sender, EventArgs e)
        {
            // Activate Context/Control Sensitive Help 
            m_HFAUTO_APP.ActivateContextHelp(this, "PRI");

            Get_Network_Section("Network");

            Get_Broadcast_Address_Entries("Network");
            Get_Receive_Port_Entries("Network");
            Get_User_CAT_Entries("Network");
        }
        /// <summary>
        /// Refreshes all three shared fields together so the key list and the entry list stay
        /// aligned. The key pattern matches any run of characters that are neither ';' nor
        /// whitespace.
        /// </summary>
        private void Get_Network_Section(String theSection)
        {
            // Call GetSection() to Return the String m_Network_Section_Contents
            // Containing the Contents of the theSection given as an argument
            m_Network_Section_Contents = m_HFAUTO_APP.Globals.ConfigFile.GetSection(theSection, true, true);

            // Get the Section Key Names
            m_Network_Section_Keys = m_HFAUTO_APP.Globals.ConfigFile.GetKeys(theSection, @"[^;\s]+");

            // Get the Entries as an ArrayList of Strings
            m_Network_Section_Entries = IniConfigFile.Get_Section_Entries(ref m_Network_Section_Contents, ref m_Network_Section_Keys);
        }
        /// <summary>
        /// Each key beginning with "UDP_Broadcast" becomes one row. The key must also appear in
        /// m_Network_Section_Keys; otherwise IndexOf returns -1 and the entry lookup throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void Get_Broadcast_Address_Entries(String theSection)
        {
            String pattern = String.Format(@"^{0}.*$", "UDP_Broadcast");
            ArrayList theMatchingKeys = m_HFAUTO_APP.Globals.ConfigFile.GetKeys(theSection, pattern);

            foreach (string theKey in theMatchingKeys)
            {
                int theIndex = m_Network_Section_Keys.IndexOf(theKey);
                String theEntry = (String)m_Network_Section_Entries[theIndex];

                ArrayList theFields = IniConfigFile.Get_Entry_Fields(ref theEntry);

                String theIPAddressPort = (theFields.Count >= 2) ? (String)theFields[1] : "";
                String[] theIPPortFields = theIPAddressPort.Split(':');// address:port

                // Split always returns at least one element, so the address is always set. With no
                // ':' in the value the port becomes "".
                String theIPAddress = (theIPPortFields.GetUpperBound(0) >= 0) ? theIPPortFields[0] : "";
                String theIPPortNr = (theIPPortFields.GetUpperBound(0) >= 1) ? theIPPortFields[1] : "";


                // At least three fields are required, so for a two-field entry the value itself is
                // not taken as the comment.
                String theComment = (theFields.Count >= 3) ? (string)theFields[theFields.Count - 1] : "";
                theComment = theComment.Trim();

                HFAUTO_APP.Add_DataGrid_Row(DG_Broadcast_Address, theIPAddress, theIPPortNr, theComment);

            }
        }
        /// <summary>
        /// One configuration entry can yield several rows. For fields [key, "5000", "5001", "rx"]
        /// the loop adds (5000, rx) and (5001, rx). With only [key, "5000"] the loop adds no rows.
        /// </summary>
        private void Get_Receive_Port_Entries(String theSection)
        {
            String pattern = String.Format(@"^{0}.*$", "UDP_Receive");
            ArrayList theMatchingKeys = m_HFAUTO_APP.Globals.ConfigFile.GetKeys(theSection, pattern);

            foreach (string theKey in theMatchingKeys)
            {
                int theIndex = m_Network_Section_Keys.IndexOf(theKey);
                String theEntry = (String)m_Network_Section_Entries[theIndex];

                ArrayList theFields = IniConfigFile.Get_Entry_Fields(ref theEntry);

                // The last field is always treated as the comment, even when it is the only field
                // after the key.
                String theComment = (theFields.Count >= 1) ? (string)theFields[theFields.Count - 1] : "";
                theComment = theComment.Trim();

                // Starts after the key in field 0 and stops before the comment in the last field.
                for (int j = 1; j < theFields.Count - 1; j++)
                {
                    String theIPPort = (String)theFields[j];
                    HFAUTO_APP.Add_DataGrid_Row(DG_Receive_Ports, theIPPort, theComment);
                }
            }
        }
        /// <summary>
        /// "USER." is placed into the regex unescaped, so the dot matches any character: "USERX1"
        /// is selected as well as "USER.X1".
        /// </summary>
        private void Get_User_CAT_Entries(String theSection)
        {
            String pattern = String.Format(@"^{0}.*$", "USER.");
            ArrayList theMatchingKeys = m_HFAUTO_APP.Globals.ConfigFile.GetKeys(theSection, pattern);

            foreach (string theKey in theMatchingKeys)
            {
                int theIndex = m_Network_Section_Keys.IndexOf(theKey);
                String theEntry = (String)m_Network_Section_Entries[theIndex];

                ArrayList theFields = IniConfigFile.Get_Entry_Fields(ref theEntry);

                // One row an entry: field 0 is the parameter name, the fields between it and the last
                // are its value and the last field is the comment.
                {
                    String theParmName = (string)theFields[0];

                    // Joins the middle fields with spaces. For [name, "A", "B", "c"] the value is
                    // "A B". For [name, "x"] the range length is max(0, 0), giving an empty value
                    // with comment "x".
                    String theParmValue = string.Join(" ", theFields.GetRange(1, Math.Max(0, theFields.Count - 2)).ToArray());
                    String theComment = (theFields.Count >= 2) ? (string)theFields[theFields.Count - 1] : "";
                    theComment = theComment.Trim();

                    HFAUTO_APP.Add_DataGrid_Row(DG_User_CAT_Packet, theParmName, theParmValue, theComment);
                }
            }
        }

        /// <summary>
        /// Status and Error stay empty, so the logged outcome is blank whether saving succeeded or
        /// not. Validation failures are shown by the save routines themselves.
        /// </summary>
        private void B_SAVE_NWK_Click(object sender, EventArgs e)
        {
            // Save Network Configuration
            String Function = "Save Network Configuration and Close Form";
            String Status = "";
            String Error = "";

            m_HFAUTO_APP.DisplayFunction(Function, null);
            m_HFAUTO_APP.LogFunction(Function, 3, true);

            this.Save_Network_Configuration();

            m_HFAUTO_APP.DisplayStatusError(Status, Error);
            m_HFAUTO_APP.LogStatusError(Status, Error, 4, 5);

        }
        /// <summary>
        /// Closes without touching the configuration; all grid edits are discarded.
        /// </summary>
        private void B_CANCEL_NWK_Click(object sender, EventArgs e)
        {
            // Close Network Edit Form Dialog
            String Function = "Close Network Form Without Saving ";
            String Status = "";
            String Error = "";

            m_HFAUTO_APP.DisplayFunction(Function, null);
            m_HFAUTO_APP.LogFunction(Function, 3, true);

            m_HFAUTO_APP.DisplayStatusError(Status, Error);
            m_HFAUTO_APP.LogStatusError(Status, Error, 4, 5);

            Close();
        }

        /// <summary>
        /// Empties only the grids. The file changes only if Save follows, and then every existing
        /// "Network" key is set to an empty value.
        /// </summary>
        private void B_CLEAR_NWK_Click(object sender, EventArgs e)
        {
            // Clear Network Edit Form Entries
            String Function = "Clear Network Form";
            String Status = "";
            String Error = "";

            m_HFAUTO_APP.DisplayFunction(Function, null);
            m_HFAUTO_APP.LogFunction(Function, 3, true);

            Clear_Grid(ref DG_Broadcast_Address);
            Clear_Grid(ref DG_Receive_Ports);
            Clear_Grid(ref DG_User_CAT_Packet);

            m_HFAUTO_APP.DisplayStatusError(Status, Error);
            m_HFAUTO_APP.LogStatusError(Status, Error, 4, 5);
        }
        /// <summary>
        /// Clears the grids, then refills them from the "Network" section as currently held by the
        /// configuration object.
        /// </summary>
        private void B_RESTORE_NWK_Click(object sender, EventArgs e)
        {
            // Restore Network Edit Form Entries
            String Function = "Restore Network Form";
            String Status = "";
            String Error = "";

            m_HFAUTO_APP.DisplayFunction(Function, null);
            m_HFAUTO_APP.LogFunction(Function, 3, true);

            Clear_Grid(ref DG_Broadcast_Address);
            Clear_Grid(ref DG_Receive_Ports);
            Clear_Grid(ref DG_User_CAT_Packet);

            Get_Network_Section("Network");

            Get_Broadcast_Address_Entries("Network");
            Get_Receive_Port_Entries("Network");
            Get_User_CAT_Entries("Network");
           
            m_HFAUTO_APP.DisplayStatusError(Status, Error);
            m_HFAUTO_APP.LogStatusError(Status, Error, 4, 5);

        }
        /// <summary>
        /// Loads "Network.Default" into the same shared fields and grids. Save still writes to
        /// "Network", so saving after this copies the defaults into the live section.
        /// </summary>
        private void B_DEFAULTS_NWK_Click(object sender, EventArgs e)
        {
            // Load Network Edit Form Entries with Defaults
            String Function = "Load Network Form with Default Values";
            String Status = "";
            String Error = "";

            m_HFAUTO_APP.DisplayFunction(Function, null);
            m_HFAUTO_APP.LogFunction(Function, 3, true);

            Clear_Grid(ref DG_Broadcast_Address);
            Clear_Grid(ref DG_Receive_Ports);
            Clear_Grid(ref DG_User_CAT_Packet);

            Get_Network_Section("Network.Default");

            Get_Broadcast_Address_Entries("Network.Default");
            Get_Receive_Port_Entries("Network.Default");
            Get_User_CAT_Entries("Network.Default");

            m_HFAUTO_APP.DisplayStatusError(Status, Error);
            m_HFAUTO_APP.LogStatusError(Status, Error, 4, 5);

        }

        /// <summary>
        /// Works backwards from the last data row, so earlier indices stay valid while rows are
        /// removed. When the grid has a placeholder row the count excludes it: with RowCount 4,
        /// rows 2, 1 and 0 are removed. A grid holding only the placeholder gives -1 and removes
        /// nothing.
        /// </summary>
        private void Clear_Grid(ref DataGridView theDataGridView)
        {
            // Remove rows from End of Grid to first row
            // The new-row placeholder (if the grid has one) cannot be removed
            int theLastRow = theDataGridView.AllowUserToAddRows ? theDataGridView.RowCount - 2 : theDataGridView.RowCount - 1;
            for (int i = theLastRow; i >= 0; i--)
            {
                theDataGridView.Rows.RemoveAt(i);
            }
        }

        /// <summary>
        /// The order of steps matters. Unused keys are worked out from the grids before any
        /// writing, then header and footer comments are set, then the three grids are saved.
        /// Because &amp;= always evaluates its right side, every grid is attempted, so a valid grid
        /// is written even when another fails. Only when all three pass does the form close and set
        /// the reload flags.
        /// </summary>
        private void Save_Network_Configuration()
        {
            bool isOk = true;

            // Delete any unused keys in the [Network] so that there is no accumulation of trivial keys 
            this.Delete_Network_Section_Unused_Keys();

            Create_Network_Section_Header();
            Create_Network_Section_Footer();
            isOk &= Save_Broadcast_Address_Info();

            isOk &= Save_Receive_PortInfo();

            isOk &= Save_USER_CAT_Info();

            if (isOk)
            {
                Close();
                m_HFAUTO_APP.m_Section_Reload_Name = "Network";
                m_HFAUTO_APP.m_Config_Reload = true;
            }

        }
        /// <summary>
        /// Wired in InitializeComponent but empty, so closing never prompts and is never cancelled.
        /// </summary>
        private void Network_Edit_Form_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the key names that Save will write: "UDP_Broadcast.0".."n-1" and
        /// "UDP_Receive.0".."n-1" by row position, plus each CAT parameter name as typed. Each key
        /// list stops at the first row with a null column-0 cell, such as the placeholder row. Any
        /// other key found in "Network" gets an empty value and comment. For example, if the file
        /// holds UDP_Broadcast.0 to .3 and the grid has two rows, .2 and .3 are emptied.
        /// </summary>
        private void Delete_Network_Section_Unused_Keys()
        {
            // Get List of all Keys in Section
            ArrayList theList = this.m_HFAUTO_APP.Globals.ConfigFile.GetKeys("Network", @"[^;\s]+");

            // Build List of Keys to Keep
            ArrayList theKeepKeys = new ArrayList();

            object theData;

            // Row position, not cell content, decides the key suffix, matching the numbering used
            // by Save_Broadcast_Address_Info.
            for (Int32 r = 0; r < DG_Broadcast_Address.RowCount; ++r)
            {
                theData = DG_Broadcast_Address.Rows[r].Cells[0].Value;
                if (theData == null) break;// end of data

                String theKey = String.Format("UDP_Broadcast.{0}", r);
                theKeepKeys.Add(theKey);
            }

            for (Int32 r = 0; r < DG_Receive_Ports.RowCount; ++r)
            {
                theData = DG_Receive_Ports.Rows[r].Cells[0].Value;
                if (theData == null) break;// end of data

                String theKey = String.Format("UDP_Receive.{0}", r);
                theKeepKeys.Add(theKey);
            }

            for (Int32 r = 0; r < DG_User_CAT_Packet.RowCount; ++r)
            {
                theData = DG_User_CAT_Packet.Rows[r].Cells[0].Value;
                if (theData == null) break;// end of data

                String theString = theData != null ? theData.ToString() : "";

                theKeepKeys.Add(theString);
            }

            // Search for Keys Not in KeepKeys and Remove them 
            foreach (string aKey in theList)
            {
                if (theKeepKeys.Contains(aKey)) continue;

                this.m_HFAUTO_APP.Globals.ConfigFile.SetParameter("Network", aKey, "", "", IniConfigFile.C_Default_Comment_Column);
            }
        }
        /// <summary>
        /// Sets three comment lines under key "A" of "Network" on every save.
        /// </summary>
        private void Create_Network_Section_Header()
        {
            // Create [Network] Header Comment
            this.m_HFAUTO_APP.Globals.ConfigFile.SetComment("Network", "A", "......................................................",
                FilePos.Top_Of_File, GroupPos.Precede_Comment);

            this.m_HFAUTO_APP.Globals.ConfigFile.SetComment("Network", "A", " This Section Is Automatically Created",
                FilePos.Top_Of_File, GroupPos.Precede_Comment);

            this.m_HFAUTO_APP.Globals.ConfigFile.SetComment("Network", "A", "......................................................",
                FilePos.Top_Of_File, GroupPos.Precede_Comment);
        }
        /// <summary>
        /// Same three lines as the header, but under key "Z".
        /// </summary>
        private void Create_Network_Section_Footer()
        {
            // Create [Network] Footer Comment
            this.m_HFAUTO_APP.Globals.ConfigFile.SetComment("Network", "Z", "......................................................",
                FilePos.Top_Of_File, GroupPos.Precede_Comment);

            this.m_HFAUTO_APP.Globals.ConfigFile.SetComment("Network", "Z", " This Section Is Automatically Created",
                FilePos.Top_Of_File, GroupPos.Precede_Comment);

            this.m_HFAUTO_APP.Globals.ConfigFile.SetComment("Network", "Z", "......................................................",
                FilePos.Top_Of_File, GroupPos.Precede_Comment);

        }
        /// <summary>
        /// Runs three passes and concatenates their messages in order: every cell, then every row
        /// (column int.MaxValue), then every column (row int.MaxValue). Loops cover RowCount, so a
        /// new-row placeholder is checked too. An empty result means the grid may be saved.
        /// </summary>
        private ArrayList Validate_Entire_DataGrid(ref DataGridView theDataGridView)
        {

            ArrayList theErrorMessages = new ArrayList();
            ArrayList theReturnedErrorMessages = new ArrayList();

            int ROW_Count = theDataGridView.RowCount;
            int COL_Count = theDataGridView.ColumnCount;

            for (int iROW = 0; iROW < ROW_Count; iROW++)
            {
                for (int iCOL = 0; iCOL < COL_Count; iCOL++)
                {
                    theReturnedErrorMessages = Validate_Cell(ref theDataGridView, iROW, iCOL);
                    foreach (String theMessage in theReturnedErrorMessages)
                    {
                        theErrorMessages.Add(theMessage);
                    }
                }
            }

            for (int iROW = 0; iROW < ROW_Count; iROW++)
            {
                theReturnedErrorMessages = Validate_Row(ref theDataGridView, iROW, int.MaxValue);
                foreach (String theMessage in theReturnedErrorMessages)
                {
                    theErrorMessages.Add(theMessage);
                }
            }

            for (int iCOL = 0; iCOL < COL_Count; iCOL++)
            {
                theReturnedErrorMessages = Validate_Column(ref theDataGridView, int.MaxValue, iCOL);
                foreach (String theMessage in theReturnedErrorMessages)
                {
                    theErrorMessages.Add(theMessage);
                }
            }

            return theErrorMessages;
        }
        private bool Save_Broadcast_Address_Info()
        {
            bool isOk = true;
            // UDP Broadcast Address DataGrid Save

            object theData;

            ArrayList theErrorsList = Validate_Entire_DataGrid(ref DG_Broadcast_Address);

            if (theErrorsList.Count <= 0)
            {
                for (int r = 0; r < DG_Broadcast_Address.RowCount; ++r)
                {
                    String theKeyString = String.Format("UDP_Broadcast.{0}", r);
                    theKeyString = theKeyString.Trim();

                    theData = DG_Broadcast_Address.Rows[r].Cells[0].Value;
                    // The address is read before the null check so the check and the value come
                    // from the same cell read.
                    String theIPAddress = theData != null ? theData.ToString() : "";

                    if (theData == null) break;

                    theData = DG_Broadcast_Address.Rows[r].Cells[1].Value;
                    String theIPPort = theData != null ? theData.ToString() : "";

                    String theValueString = theIPAddress + ":" + theIPPort;
                    theValueString = theValueString.Trim();

                    theData = DG_Broadcast_Address.Rows[r].Cells[2].Value;
                    String theComment = theData != null ? theData.ToString() : "";

                    this.m_HFAUTO_APP.Globals.ConfigFile.SetParameter("Network", theKeyString, theValueString, theComment, IniConfigFile.C_Default_Comment_Column);
                }

                L_Status.Text = String.Format("Status: OK");
            }
            else
            {
                Display_Error_Messages(ref theErrorsList);
                isOk = false;

                L_Status.Text = String.Format("Status: {0} Errors", theErrorsList.Count);
            }
            return isOk;
        }
        /// <summary>
        /// Writes nothing unless the whole grid validates. Each row r becomes key "UDP_Receive.r"
        /// holding one port, with no address part. The status reads OK only once at least one row
        /// is written, so an empty grid leaves the previous status text.
        /// </summary>
        private bool Save_Receive_PortInfo()
        {
            bool isOk = true;
            // UDP Receive IP-Port Numbers DataGrid Save

            object theData;

            ArrayList theErrorsList = Validate_Entire_DataGrid(ref DG_Receive_Ports);

            if (theErrorsList.Count <= 0)
            {
                for (int r = 0; r < DG_Receive_Ports.RowCount; ++r)
                {
                    String theKeyString = String.Format("UDP_Receive.{0}", r);
                    theKeyString = theKeyString.Trim();

                    theData = DG_Receive_Ports.Rows[r].Cells[0].Value;
                    String theValue = theData != null ? theData.ToString() : "";
                    theValue = theValue.Trim();

                    if (theData == null) break;

                    theData = DG_Receive_Ports.Rows[r].Cells[1].Value;
                    String theComment = theData != null ? theData.ToString() : "";

                    this.m_HFAUTO_APP.Globals.ConfigFile.SetParameter("Network", theKeyString, theValue, theComment, IniConfigFile.C_Default_Comment_Column);
                    L_Status.Text = String.Format("Status: OK");
                }
            }
            else
            {
                Display_Error_Messages(ref theErrorsList);
                isOk = false;

                L_Status.Text = String.Format("Status: {0} Errors", theErrorsList.Count);
            }
            return isOk;
        }

        /// <summary>
        /// Formats one row for error text. Row 2 of DG_Receive_Ports holding "5000" and null gives
        /// "Data Grid: DG_Receive_Ports Row: [2]" and a line "`5000' : `(null)' : ". An
        /// out-of-range index returns "".
        /// </summary>
        private String Display_DataGrid_Row(ref DataGridView theDataGridView, int theRowIndex)
        {
            String theMessage = "";

            int NrRows = theDataGridView.RowCount;
            int NrCols = theDataGridView.ColumnCount;

            if (theRowIndex >= 0 && theRowIndex < NrRows)
            {
                theMessage += String.Format("Data Grid: {0} Row: [{1}]\r\n",
                    theDataGridView.Name, theRowIndex);

                for (int iCol = 0; iCol < NrCols; iCol++)
                {
                    Object theValue = theDataGridView.Rows[theRowIndex].Cells[iCol].Value;
                    String theString = theValue != null ? theValue.ToString() : "(null)";

                    theMessage += "`" + theString + "'";
                    theMessage += " : ";
                }
                theMessage += "\r\n";
            }

            return theMessage;
        }
        /// <summary>
        /// Joins the messages with no separator, so each message must carry its own line breaks.
        /// The window is modeless and is moved after Show so its left edge lines up with this
        /// form's right edge (Location.X + Width).
        /// </summary>
        private void Display_Error_Messages(ref ArrayList theErrorMessages)
        {
            m_Error_Message_Form = new Error_Message_Form();       // Error Display Form
            m_Error_Message_Form.m_HFAUTO_APP = m_HFAUTO_APP;
            m_Error_Message_Form.m_ErrorMessage = "";

            foreach (String theMessage in theErrorMessages)
            {
                m_Error_Message_Form.m_ErrorMessage += theMessage;
            }

            m_Error_Message_Form.Show();
            m_Error_Message_Form.BringToFront();

            Point theEditFormPosition = this.Location;
            theEditFormPosition.X += this.Width;
            m_Error_Message_Form.Location = theEditFormPosition;
        }


        /// <summary>
        /// Accepts only a letter followed by letters or digits: "Port1" passes, while "1Port" and
        /// "Port_1" fail. A null cell produces no message. The cell value is cast to string.
        /// </summary>
        private ArrayList Check_For_Valid_Name(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            ArrayList theMessages = new ArrayList();

            String thePattern = @"^[A-Za-z][A-Za-z0-9]*$";

            object theData = theDataGridView.Rows[theRowIndex].Cells[theColumnIndex].Value;
            String theString = theData != null ? (string)theData : "";

            if (theData != null)
            {
                bool isMatch = Regex.IsMatch(theString, thePattern);
                if (!isMatch)
                {
                    String theHeaderText = theDataGridView.Columns[theColumnIndex].HeaderText;

                    String theMessage = Display_DataGrid_Row(ref theDataGridView, theRowIndex);
                    theMessage += String.Format("Item `{0}', Row [{1}], Column [{2}] {3}: is NOT Valid Name\r\nMust be One or More Letters, Digits, or Punctuation Excluding Equal Sign `='\r\n\r\n",
                        theString, theRowIndex, theColumnIndex, theHeaderText);
                    theMessages.Add(theMessage);
                }
            }
            return theMessages;
        }

        /// <summary>
        /// Writes nothing unless the whole grid validates. Each row's trimmed column 0 is used
        /// directly as the key and its trimmed column 1 as the value, so no numbering is involved.
        /// Writing stops at the first null name, and success leaves the status text unchanged.
        /// </summary>
        private bool Save_USER_CAT_Info()
        {
            bool isOk = true;
            // User Defined CAT Packet DataGrid Save

            object theData;

            ArrayList theErrorsList = Validate_Entire_DataGrid(ref DG_User_CAT_Packet);

            if (theErrorsList.Count <= 0)
            {
                for (int r = 0; r < DG_User_CAT_Packet.RowCount; ++r)
                {
                    theData = DG_User_CAT_Packet.Rows[r].Cells[0].Value;
                    String theParmName = theData != null ? theData.ToString() : "";
                    theParmName = theParmName.Trim();

                    if (theData == null) break;

                    theData = DG_User_CAT_Packet.Rows[r].Cells[1].Value;
                    String theValue = theData != null ? theData.ToString() : "";
                    theValue = theValue.Trim();

                    theData = DG_User_CAT_Packet.Rows[r].Cells[2].Value;
                    String theComment = theData != null ? theData.ToString() : "";

                    this.m_HFAUTO_APP.Globals.ConfigFile.SetParameter("Network", theParmName, theValue, theComment, IniConfigFile.C_Default_Comment_Column);
                }
            }
            else
            {
                Display_Error_Messages(ref theErrorsList);
                isOk = false;

                L_Status.Text = String.Format("Status: {0} Errors", theErrorsList.Count);
            }
            return isOk;
        }

        // 8888888 Data Grid Validation 888888
        private void DG_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Shared by all three grids through their CellValueChanged wiring; the sender
            // identifies which grid's rules apply.
            DataGridView theDataGridView = (DataGridView)sender;

            ArrayList theErrorMessages = new ArrayList();
            ArrayList theReturnedErrorMessages = new ArrayList();

            int theRowIndex = e.RowIndex;
            int theColumnIndex = e.ColumnIndex;
            // Header cells report negative indices and are ignored.
            if (theRowIndex < 0 || theColumnIndex < 0) return;

            L_Function.Text = String.Format("Function: Validate Cell[{0},{1}]", theRowIndex, theColumnIndex);

            // Checks only the edited position: its cell, its row and its column, in that order.
            theReturnedErrorMessages = Validate_Cell(ref theDataGridView, theRowIndex, theColumnIndex);
            foreach (String theMessage in theReturnedErrorMessages)
            {
                theErrorMessages.Add(theMessage);
            }

            theReturnedErrorMessages = Validate_Row(ref theDataGridView, theRowIndex, theColumnIndex);
            foreach (String theMessage in theReturnedErrorMessages)
            {
                theErrorMessages.Add(theMessage);
            }

            theReturnedErrorMessages = Validate_Column(ref theDataGridView, theRowIndex, theColumnIndex);
            foreach (String theMessage in theReturnedErrorMessages)
            {
                theErrorMessages.Add(theMessage);
            }

            if (theErrorMessages.Count > 0)
            {
                // Uses the application-level error display rather than this form's
                // Display_Error_Messages, then marks the status and error labels in yellow.
                m_HFAUTO_APP.Display_Error_Messages(this, ref theErrorMessages);

                L_Status.Text = String.Format("Status: {0} Errors", theErrorMessages.Count);

                L_Status.ForeColor = System.Drawing.Color.Blue;
                L_Status.BackColor = System.Drawing.Color.Yellow;

                L_Error.Text = String.Format("Error: Cell Has Errors");
                L_Error.ForeColor = System.Drawing.Color.Red;
                L_Error.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                L_Status.Text = String.Format("Status: OK");
                L_Status.ForeColor = System.Drawing.SystemColors.ControlText;
                L_Status.BackColor = System.Drawing.SystemColors.Control;

                L_Error.Text = "Error: None";
                L_Error.ForeColor = System.Drawing.SystemColors.ControlText;
                L_Error.BackColor = System.Drawing.SystemColors.Control;
            }
        }
        /// <summary>
        /// Picks the grid by reference equality with the three fields; any other grid returns an
        /// empty list.
        /// </summary>
        private ArrayList Validate_Cell(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            ArrayList theErrorMessages = new ArrayList();
            ArrayList theReturnedErrorMessages = new ArrayList();

            // Validate Individual Cell
            if (theDataGridView == DG_Broadcast_Address)
                theReturnedErrorMessages = Validate_Cell_DG_Broadcast_Address(ref theDataGridView, theRowIndex, theColumnIndex);
            else if (theDataGridView == DG_Receive_Ports)
                theReturnedErrorMessages = Validate_Cell_DG_Receive_Ports(ref theDataGridView, theRowIndex, theColumnIndex);
            else if (theDataGridView == DG_User_CAT_Packet)
                theReturnedErrorMessages = Validate_Cell_DG_User_CAT_Packet(ref theDataGridView, theRowIndex, theColumnIndex);

            foreach (String theMessage in theReturnedErrorMessages)
            {
                theErrorMessages.Add(theMessage);
            }

            return theErrorMessages;
        }
        /// <summary>
        /// Starts with the application's row-populated check, then appends the grid's duplicate
        /// check. A column of int.MaxValue means the whole row, as passed by
        /// Validate_Entire_DataGrid.
        /// </summary>
        private ArrayList Validate_Row(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex = int.MaxValue)
        {
            ArrayList theErrorMessages = new ArrayList();
            ArrayList theReturnedErrorMessages = new ArrayList();

            // Check to see if Row is Populated
            theErrorMessages = HFAUTO_APP.Validate_Row_Populated(ref theDataGridView, theRowIndex, theColumnIndex);

            if (theDataGridView == DG_Broadcast_Address)
                theReturnedErrorMessages = Validate_Row_DG_Broadcast_Address(ref theDataGridView, theRowIndex, theColumnIndex);
            else if (theDataGridView == DG_Receive_Ports)
                theReturnedErrorMessages = Validate_Row_DG_Receive_Ports(ref theDataGridView, theRowIndex, theColumnIndex);
            else if (theDataGridView == DG_User_CAT_Packet)
                theReturnedErrorMessages = Validate_Row_DG_User_CAT_Packet(ref theDataGridView, theRowIndex, theColumnIndex);

            foreach (String theMessage in theReturnedErrorMessages)
            {
                theErrorMessages.Add(theMessage);
            }
            return theErrorMessages;
            

        }
        /// <summary>
        /// Each grid-specific column check returns an empty list, so this pass adds no messages.
        /// </summary>
        private ArrayList Validate_Column(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            ArrayList theErrorMessages = new ArrayList();
            ArrayList theReturnedErrorMessages = new ArrayList();

            if (theDataGridView == DG_Broadcast_Address)
                theReturnedErrorMessages = Validate_Column_DG_Broadcast_Address(ref theDataGridView, theRowIndex, theColumnIndex);
            else if (theDataGridView == DG_Receive_Ports)
                theReturnedErrorMessages = Validate_Column_DG_Receive_Ports(ref theDataGridView, theRowIndex, theColumnIndex);
            else if (theDataGridView == DG_User_CAT_Packet)
                theReturnedErrorMessages = Validate_Column_DG_User_CAT_Packet(ref theDataGridView, theRowIndex, theColumnIndex);

            foreach (String theMessage in theReturnedErrorMessages)
            {
                theErrorMessages.Add(theMessage);
            }
            return theErrorMessages;
        }

        /// <summary>
        /// Passes columns 0 (address) and 1 (port) to the application's duplicate check.
        /// </summary>
        private ArrayList Validate_Row_DG_Broadcast_Address(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex = int.MaxValue)
        {
            ArrayList theDataGridViewIndexes = new ArrayList();
            theDataGridViewIndexes.Add(0); // Must be Unique
            theDataGridViewIndexes.Add(1); // Must be Unique

            // Check for Duplicate in Data Grid Cells With theDataGridViewIndexes
            return HFAUTO_APP.Check_For_Duplicates(ref theDataGridView, theRowIndex, ref theDataGridViewIndexes);
        }
        /// <summary>
        /// Only the port column is passed to the duplicate check.
        /// </summary>
        private ArrayList Validate_Row_DG_Receive_Ports(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex = int.MaxValue)
        {
            ArrayList theDataGridViewIndexes = new ArrayList();
            theDataGridViewIndexes.Add(0); // Must be Unique


            // Check for Duplicate in Data Grid Cells With theDataGridViewIndexes
            return HFAUTO_APP.Check_For_Duplicates(ref theDataGridView, theRowIndex, ref theDataGridViewIndexes);
        }
        /// <summary>
        /// Both the name and value columns are passed to the duplicate check.
        /// </summary>
        private ArrayList Validate_Row_DG_User_CAT_Packet(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex = int.MaxValue)
        {
            ArrayList theDataGridViewIndexes = new ArrayList();
            theDataGridViewIndexes.Add(0); // Must be Unique
            theDataGridViewIndexes.Add(1); // Must be Unique

            // Check for Duplicate in Data Grid Cells With theDataGridViewIndexes
            return HFAUTO_APP.Check_For_Duplicates(ref theDataGridView, theRowIndex, ref theDataGridViewIndexes);
        }
        private ArrayList Validate_Column_DG_Broadcast_Address(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            ArrayList theErrorMessages = new ArrayList();

            return theErrorMessages;
        }
        private ArrayList Validate_Column_DG_Receive_Ports(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            ArrayList theErrorMessages = new ArrayList();

            return theErrorMessages;
        }
        private ArrayList Validate_Column_DG_User_CAT_Packet(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            ArrayList theErrorMessages = new ArrayList();

            return theErrorMessages;
        }

        /// <summary>
        /// Column 0 is checked as an IP address and column 1 as a port. The comment column, and any
        /// other index, passes unchecked.
        /// </summary>
        private ArrayList Validate_Cell_DG_Broadcast_Address(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            // Check for valid IP Address
            ArrayList theErrorMessages = new ArrayList();
            ArrayList theReturnedErrorMessages = new ArrayList();

            switch (theColumnIndex)
            {
                case 0:              // IP Address           
                    theReturnedErrorMessages = HFAUTO_APP.Validate_IP_Address(ref theDataGridView, theRowIndex, theColumnIndex);
                    foreach (String theMessage in theReturnedErrorMessages)
                    {
                        theErrorMessages.Add(theMessage);
                    }
                    break;

                case 1: // IP Address Port, no Leading Zeros
                    theReturnedErrorMessages = HFAUTO_APP.Validate_IP_Port(ref theDataGridView, theRowIndex, theColumnIndex);
                    foreach (String theMessage in theReturnedErrorMessages)
                    {
                        theErrorMessages.Add(theMessage);
                    }
                    break;

                case 2: // Comment String - Any Character Possible
                    break;

            }
            return theErrorMessages;
        }
        /// <summary>
        /// Only the port column is checked; the comment accepts any text.
        /// </summary>
        private ArrayList Validate_Cell_DG_Receive_Ports(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            // Check for valid IP Port, No Leading Zeros
            ArrayList theErrorMessages = new ArrayList();
            ArrayList theReturnedErrorMessages = new ArrayList();

            switch (theColumnIndex)
            {
                case 0:              // IP Port, No Leading Zeros          
                    theReturnedErrorMessages = HFAUTO_APP.Validate_IP_Port(ref theDataGridView, theRowIndex, theColumnIndex);
                    foreach (String theMessage in theReturnedErrorMessages)
                    {
                        theErrorMessages.Add(theMessage);
                    }
                    break;

                case 1: // Comment String - Any Character Possible

                    break;
            }
            return theErrorMessages;
        }
        /// <summary>
        /// Column 0 is validated as a section parameter name and column 1 as an XML node name; the
        /// comment column is not checked. Column 0 is read-only in the grid, so it is reached
        /// mainly through the whole-grid pass at save.
        /// </summary>
        private ArrayList Validate_Cell_DG_User_CAT_Packet(ref DataGridView theDataGridView, int theRowIndex, int theColumnIndex)
        {
            ArrayList theErrorMessages = new ArrayList();

            switch (theColumnIndex)
            {
                case 0:              // Parameter Name
                    theErrorMessages = HFAUTO_APP.Check_For_Valid_Section_Parameter_Name(ref theDataGridView, theRowIndex, theColumnIndex);
                    break;

                case 1:              // XML Node Name
                    theErrorMessages = HFAUTO_APP.Check_For_Valid_XML_Node_Name(ref theDataGridView, theRowIndex, theColumnIndex);
                    break;
            }
            return theErrorMessages;
        }



        /// <summary>
        /// Passes the form's location as the point of the help request.
        /// </summary>
        private void TS_Help_Click(object sender, EventArgs e)
        {
            HelpEventArgs he = new HelpEventArgs(Location);
            m_HFAUTO_APP.ControlHelpRequested(this, he);
        }
        /// <summary>
        /// A right click toggles context-help mode. Left clicks are handled by the Click handler
        /// (TS_Help_Click).
        /// </summary>
        private void MI_MainMenu_Help_MouseUp(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    ToggleContextHelp(sender, e);
                    return;
                default:
                    return;
            }
        }
        /// <summary>
        /// WinForms shows the title-bar help button only when both MaximizeBox and MinimizeBox are
        /// false, so these three properties switch together. The red-on-yellow, checked menu item
        /// marks that help mode is on.
        /// </summary>
        private void ToggleContextHelp(object sender, MouseEventArgs e)
        {
            if (HelpButton)
            {
                HelpButton = false;
                MaximizeBox = true;
                MinimizeBox = true;
                this.MI_MainMenu_Help.Checked = false;
                this.MI_MainMenu_Help.ForeColor = Color.Black;
                this.MI_MainMenu_Help.BackColor = System.Drawing.SystemColors.Control;
            }
            else
            {
                HelpButton = true;
                MaximizeBox = false;
                MinimizeBox = false;
                this.MI_MainMenu_Help.Checked = true;
                this.MI_MainMenu_Help.ForeColor = Color.Red;
                this.MI_MainMenu_Help.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Disposes the container holding the tool tips, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires every grid's CellValueChanged to
        /// DG_CellValueChanged, plus the button, Load and FormClosing handlers. DG_User_CAT_Packet
        /// has user row adding and deleting turned off, while the other two grids keep their
        /// new-row placeholder, which Clear_Grid and the save loops account for.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DG_Receive_Ports = new System.Windows.Forms.DataGridView();
            this.COL_Receive_Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Receive_Port_Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.DG_User_CAT_Packet = new System.Windows.Forms.DataGridView();
            this.Parameter_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Parameter_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User_UDP_Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.B_SAVE_NWK = new System.Windows.Forms.Button();
            this.B_CANCEL_NWK = new System.Windows.Forms.Button();
            this.L_Broadcast_Address = new System.Windows.Forms.Label();
            this.L_Receive_Ports = new System.Windows.Forms.Label();
            this.L_User_CAT_Packet = new System.Windows.Forms.Label();
            this.DG_Broadcast_Address = new System.Windows.Forms.DataGridView();
            this.COL_BCST_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COL_BCST_Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COL_BCST_Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.B_CLEAR_NWK = new System.Windows.Forms.Button();
            this.B_RESTORE_NWK = new System.Windows.Forms.Button();
            this.B_DEFAULTS_NWK = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.L_Function = new System.Windows.Forms.ToolStripStatusLabel();
            this.L_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.L_Error = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MI_MainMenu_Help = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.DG_Receive_Ports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DG_User_CAT_Packet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DG_Broadcast_Address)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DG_Receive_Ports
            // 
            this.DG_Receive_Ports.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DG_Receive_Ports.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DG_Receive_Ports.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.COL_Receive_Port,
            this.Receive_Port_Comment});
            this.DG_Receive_Ports.Location = new System.Drawing.Point(12, 242);
            this.DG_Receive_Ports.Name = "DG_Receive_Ports";
            this.DG_Receive_Ports.Size = new System.Drawing.Size(510, 197);
            this.DG_Receive_Ports.TabIndex = 1;
            this.DG_Receive_Ports.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DG_CellValueChanged);
            // 
            // COL_Receive_Port
            // 
            this.COL_Receive_Port.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.COL_Receive_Port.HeaderText = "UDP Receive Port";
            this.COL_Receive_Port.Name = "COL_Receive_Port";
            this.COL_Receive_Port.ToolTipText = "Port Nr";
            this.COL_Receive_Port.Width = 110;
            // 
            // Receive_Port_Comment
            // 
            this.Receive_Port_Comment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Receive_Port_Comment.HeaderText = "Comment";
            this.Receive_Port_Comment.Name = "Receive_Port_Comment";
            this.Receive_Port_Comment.ToolTipText = "Comment for Recv Port Nr";
            this.Receive_Port_Comment.Width = 76;
            // 
            // toolTip2
            // 
            this.toolTip2.AutoPopDelay = 5000;
            this.toolTip2.InitialDelay = 5000;
            this.toolTip2.IsBalloon = true;
            this.toolTip2.ReshowDelay = 100;
            // 
            // DG_User_CAT_Packet
            // 
            this.DG_User_CAT_Packet.AllowUserToAddRows = false;
            this.DG_User_CAT_Packet.AllowUserToDeleteRows = false;
            this.DG_User_CAT_Packet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DG_User_CAT_Packet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DG_User_CAT_Packet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Parameter_Name,
            this.Parameter_Value,
            this.User_UDP_Comment});
            this.DG_User_CAT_Packet.Location = new System.Drawing.Point(12, 460);
            this.DG_User_CAT_Packet.Name = "DG_User_CAT_Packet";
            this.DG_User_CAT_Packet.Size = new System.Drawing.Size(510, 161);
            this.DG_User_CAT_Packet.TabIndex = 8;
            this.DG_User_CAT_Packet.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DG_CellValueChanged);
            // 
            // Parameter_Name
            // 
            this.Parameter_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Parameter_Name.HeaderText = "Parameter Name";
            this.Parameter_Name.Name = "Parameter_Name";
            this.Parameter_Name.ReadOnly = true;
            this.Parameter_Name.ToolTipText = "USER CAT Parameter Name";
            this.Parameter_Name.Width = 102;
            // 
            // Parameter_Value
            // 
            this.Parameter_Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Parameter_Value.HeaderText = "Parameter Value";
            this.Parameter_Value.Name = "Parameter_Value";
            this.Parameter_Value.ToolTipText = "USER CAT Parameter Value";
            this.Parameter_Value.Width = 101;
            // 
            // User_UDP_Comment
            // 
            this.User_UDP_Comment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.User_UDP_Comment.HeaderText = "Comment";
            this.User_UDP_Comment.Name = "User_UDP_Comment";
            this.User_UDP_Comment.ToolTipText = "Comment for USER CAT Parameter and Value";
            this.User_UDP_Comment.Width = 76;
            // 
            // B_SAVE_NWK
            // 
            this.B_SAVE_NWK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.B_SAVE_NWK.Location = new System.Drawing.Point(12, 629);
            this.B_SAVE_NWK.Name = "B_SAVE_NWK";
            this.B_SAVE_NWK.Size = new System.Drawing.Size(75, 23);
            this.B_SAVE_NWK.TabIndex = 9;
            this.B_SAVE_NWK.Text = "SAVE";
            this.toolTip1.SetToolTip(this.B_SAVE_NWK, "Save Configuration and Exit");
            this.B_SAVE_NWK.UseVisualStyleBackColor = true;
            this.B_SAVE_NWK.Click += new System.EventHandler(this.B_SAVE_NWK_Click);
            // 
            // B_CANCEL_NWK
            // 
            this.B_CANCEL_NWK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.B_CANCEL_NWK.Location = new System.Drawing.Point(93, 629);
            this.B_CANCEL_NWK.Name = "B_CANCEL_NWK";
            this.B_CANCEL_NWK.Size = new System.Drawing.Size(75, 23);
            this.B_CANCEL_NWK.TabIndex = 10;
            this.B_CANCEL_NWK.Text = "CANCEL";
            this.toolTip1.SetToolTip(this.B_CANCEL_NWK, "Exit Without Saving Configuration");
            this.B_CANCEL_NWK.UseVisualStyleBackColor = true;
            this.B_CANCEL_NWK.Click += new System.EventHandler(this.B_CANCEL_NWK_Click);
            // 
            // L_Broadcast_Address
            // 
            this.L_Broadcast_Address.AutoSize = true;
            this.L_Broadcast_Address.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Broadcast_Address.Location = new System.Drawing.Point(12, 37);
            this.L_Broadcast_Address.Name = "L_Broadcast_Address";
            this.L_Broadcast_Address.Size = new System.Drawing.Size(215, 13);
            this.L_Broadcast_Address.TabIndex = 11;
            this.L_Broadcast_Address.Text = "UDP Broadast Address Configuration";
            // 
            // L_Receive_Ports
            // 
            this.L_Receive_Ports.AutoSize = true;
            this.L_Receive_Ports.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Receive_Ports.Location = new System.Drawing.Point(12, 228);
            this.L_Receive_Ports.Name = "L_Receive_Ports";
            this.L_Receive_Ports.Size = new System.Drawing.Size(253, 13);
            this.L_Receive_Ports.TabIndex = 12;
            this.L_Receive_Ports.Text = "UDP Receive Port Configuration for 0.0.0.0";
            // 
            // L_User_CAT_Packet
            // 
            this.L_User_CAT_Packet.AutoSize = true;
            this.L_User_CAT_Packet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_User_CAT_Packet.Location = new System.Drawing.Point(12, 446);
            this.L_User_CAT_Packet.Name = "L_User_CAT_Packet";
            this.L_User_CAT_Packet.Size = new System.Drawing.Size(183, 13);
            this.L_User_CAT_Packet.TabIndex = 13;
            this.L_User_CAT_Packet.Text = "User Defined UDP CAT Packet";
            // 
            // DG_Broadcast_Address
            // 
            this.DG_Broadcast_Address.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DG_Broadcast_Address.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DG_Broadcast_Address.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.COL_BCST_Address,
            this.COL_BCST_Port,
            this.COL_BCST_Comment});
            // Set once the columns exist: Mono's grid sizes the cells of the new-row line as each column is added.
            this.DG_Broadcast_Address.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DG_Broadcast_Address.Location = new System.Drawing.Point(12, 51);
            this.DG_Broadcast_Address.Name = "DG_Broadcast_Address";
            this.DG_Broadcast_Address.Size = new System.Drawing.Size(510, 163);
            this.DG_Broadcast_Address.TabIndex = 0;
            this.DG_Broadcast_Address.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DG_CellValueChanged);
            // 
            // COL_BCST_Address
            // 
            this.COL_BCST_Address.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.COL_BCST_Address.HeaderText = "UDP Broadcast Address";
            this.COL_BCST_Address.Name = "COL_BCST_Address";
            this.COL_BCST_Address.ToolTipText = "IP Address";
            this.COL_BCST_Address.Width = 134;
            // 
            // COL_BCST_Port
            // 
            this.COL_BCST_Port.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.COL_BCST_Port.HeaderText = "UDP Broadcast Port";
            this.COL_BCST_Port.Name = "COL_BCST_Port";
            this.COL_BCST_Port.ToolTipText = "Port for IP Address";
            this.COL_BCST_Port.Width = 117;
            // 
            // COL_BCST_Comment
            // 
            this.COL_BCST_Comment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.COL_BCST_Comment.HeaderText = "Comment";
            this.COL_BCST_Comment.Name = "COL_BCST_Comment";
            this.COL_BCST_Comment.ToolTipText = "Comment for UDP Broadcast Address & Port";
            this.COL_BCST_Comment.Width = 76;
            // 
            // B_CLEAR_NWK
            // 
            this.B_CLEAR_NWK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.B_CLEAR_NWK.Location = new System.Drawing.Point(174, 629);
            this.B_CLEAR_NWK.Name = "B_CLEAR_NWK";
            this.B_CLEAR_NWK.Size = new System.Drawing.Size(75, 23);
            this.B_CLEAR_NWK.TabIndex = 14;
            this.B_CLEAR_NWK.Text = "CLEAR";
            this.toolTip1.SetToolTip(this.B_CLEAR_NWK, "Clear Configuration");
            this.B_CLEAR_NWK.UseVisualStyleBackColor = true;
            this.B_CLEAR_NWK.Click += new System.EventHandler(this.B_CLEAR_NWK_Click);
            // 
            // B_RESTORE_NWK
            // 
            this.B_RESTORE_NWK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.B_RESTORE_NWK.Location = new System.Drawing.Point(255, 629);
            this.B_RESTORE_NWK.Name = "B_RESTORE_NWK";
            this.B_RESTORE_NWK.Size = new System.Drawing.Size(75, 23);
            this.B_RESTORE_NWK.TabIndex = 15;
            this.B_RESTORE_NWK.Text = "RESTORE";
            this.toolTip1.SetToolTip(this.B_RESTORE_NWK, "Restore Last Saved Configuraiton");
            this.B_RESTORE_NWK.UseVisualStyleBackColor = true;
            this.B_RESTORE_NWK.Click += new System.EventHandler(this.B_RESTORE_NWK_Click);
            // 
            // B_DEFAULTS_NWK
            // 
            this.B_DEFAULTS_NWK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.B_DEFAULTS_NWK.Location = new System.Drawing.Point(336, 629);
            this.B_DEFAULTS_NWK.Name = "B_DEFAULTS_NWK";
            this.B_DEFAULTS_NWK.Size = new System.Drawing.Size(75, 23);
            this.B_DEFAULTS_NWK.TabIndex = 16;
            this.B_DEFAULTS_NWK.Text = "DEFAULTS";
            this.toolTip1.SetToolTip(this.B_DEFAULTS_NWK, "Load Default Configuration");
            this.B_DEFAULTS_NWK.UseVisualStyleBackColor = true;
            this.B_DEFAULTS_NWK.Click += new System.EventHandler(this.B_DEFAULTS_NWK_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.L_Function,
            this.L_Status,
            this.L_Error});
            this.statusStrip1.Location = new System.Drawing.Point(0, 660);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(534, 22);
            this.statusStrip1.TabIndex = 17;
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
            this.menuStrip1.Size = new System.Drawing.Size(534, 24);
            this.menuStrip1.TabIndex = 18;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MI_MainMenu_Help
            // 
            this.MI_MainMenu_Help.Name = "MI_MainMenu_Help";
            this.MI_MainMenu_Help.Size = new System.Drawing.Size(44, 20);
            this.MI_MainMenu_Help.Text = "Help";
            this.MI_MainMenu_Help.ToolTipText = "Get Help for Network Edit Form";
            this.MI_MainMenu_Help.Click += new System.EventHandler(this.TS_Help_Click);
            this.MI_MainMenu_Help.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MI_MainMenu_Help_MouseUp);
            // 
            // Network_Edit_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 682);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.B_DEFAULTS_NWK);
            this.Controls.Add(this.B_RESTORE_NWK);
            this.Controls.Add(this.B_CLEAR_NWK);
            this.Controls.Add(this.L_User_CAT_Packet);
            this.Controls.Add(this.L_Receive_Ports);
            this.Controls.Add(this.L_Broadcast_Address);
            this.Controls.Add(this.B_CANCEL_NWK);
            this.Controls.Add(this.B_SAVE_NWK);
            this.Controls.Add(this.DG_User_CAT_Packet);
            this.Controls.Add(this.DG_Receive_Ports);
            this.Controls.Add(this.DG_Broadcast_Address);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Network_Edit_Form";
            this.Tag = "PRI";
            this.Text = "Network Edit Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Network_Edit_Form_FormClosing);
            this.Load += new System.EventHandler(this.Network_Edit_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DG_Receive_Ports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DG_User_CAT_Packet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DG_Broadcast_Address)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
