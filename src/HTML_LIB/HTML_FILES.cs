/*
 * Loads HTML from a file the user picks into the shared m_HtmlString, and writes that same string
 * to a file the user picks. Loading also appends the text to the caller's string, while saving
 * does not touch it. Both return CC_Error_File_System when the dialog closes without OK.
 */
using APP_LIB;
using System;
using System.IO;
using System.Windows.Forms;

namespace HTML_LIB
{
    public static partial class HTML
    {
        //#########################################################################################
        /// <summary>
        /// Gets HTML code from a file.
        /// </summary>
        /// <param name="theResultString">Accumulated results of html fetch.</param>
        /// <returns>An application return code</returns>
        public static AppErrorCode HTML_Load( ref string theResultString )
        {
            String Path;
            AppErrorCode ReturnValue;

            OpenFileDialog FileOpener = new OpenFileDialog();

            FileOpener.Filter = "HTML File|*.htm;*.html;*.mht";
            DialogResult Dr = FileOpener.ShowDialog();

            if ( Dr == DialogResult.OK )
            {
                ReturnValue = AppErrorCode.CC_Okay;
                Path = FileOpener.FileName;
                // ReadAllText detects the encoding from a byte order mark and otherwise reads
                // UTF-8; a read error is thrown to the caller, leaving m_HtmlString unchanged.
                m_HtmlString = File.ReadAllText( Path );

                theResultString += m_HtmlString;
            }
            else
            {
                // A cancelled dialog counts as a file-system error, and m_HtmlString keeps its
                // earlier content.
                ReturnValue = AppErrorCode.CC_Error_File_System;
            }

            FileOpener.Dispose();
            return ReturnValue;
        }

        //#########################################################################################
        /// <summary>
        /// Saves HTML to a file
        /// </summary>
        /// <param name="theResultString">Accumulated results of html fetch.</param>
        /// <returns>An application return code</returns>
        public static AppErrorCode HTML_Save( ref string theResultString )
        {
            String Path;
            AppErrorCode Rc;

            SaveFileDialog FileSaver = new SaveFileDialog();

            FileSaver.Filter = "HTML File|*.htm;*.html;*.mht";
            DialogResult Dr = FileSaver.ShowDialog();

            if ( Dr == DialogResult.OK )
            {
                Rc = AppErrorCode.CC_Okay;
                Path = FileSaver.FileName;
                // Writes whatever m_HtmlString holds, which is empty if nothing has assigned it
                // yet, and overwrites an existing file.
                File.WriteAllText( Path, m_HtmlString );
            }
            else
            {
                Rc = AppErrorCode.CC_Error_File_System;
            }

            FileSaver.Dispose();
            return Rc;
        }
    }
}
