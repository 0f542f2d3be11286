/*
 * Shows an error message in a rich text box, with each word marked by a backtick before it and an
 * apostrophe after it drawn in red on yellow. On Load, the message is copied into the box.
 * Find_Words_To_Highlight then collects the distinct marked words, and Highlight_Words colours
 * every occurrence of each. Finally the marks are stripped from the box's RTF.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace HFAUTO
{
    public class Error_Message_Form : Form
    {
        public HFAUTO_APP m_HFAUTO_APP;
        /// <summary>
        /// Read only in the Load handler, so it must be set before the form is shown.
        /// </summary>
        public string m_ErrorMessage;

        private RichTextBox RT_ErrorMessage;
        private IContainer components = null;

        public Error_Message_Form()
        {
            InitializeComponent();
        }

        private void Error_Message_Form_Load(object sender, EventArgs e)
        {
            RT_ErrorMessage.Text = m_ErrorMessage;

            ArrayList WordsToHighlight = Find_Words_To_Highlight(RT_ErrorMessage.Text);

            Highlight_Words(ref RT_ErrorMessage, ref WordsToHighlight);

            // Strips the marks from the RTF rather than from Text, so the colours set by
            // Highlight_Words survive. Every backtick and apostrophe in the message is removed,
            // not only those used as marks; the RTF escape \'hh of a non-ASCII character stays.
            RT_ErrorMessage.Rtf = Regex.Replace(RT_ErrorMessage.Rtf, @"`|(?<!\\)'", "");

            // Clears the last highlight selection and puts the caret at the start.
            RT_ErrorMessage.Select(0, 0);
        }

        /// <summary>
        /// For "bad `x' near `y' and `x'" this returns ["x", "y"]: duplicates are skipped, and a
        /// backtick with no later apostrophe ends the scan.
        /// </summary>
        private ArrayList Find_Words_To_Highlight(string theMessage)
        {
            ArrayList WordsToHighlight = new ArrayList();

            int StartIndex = 0;

            while (true)
            {
                if (StartIndex < 0) break;

                int IndexOpen = theMessage.IndexOf('`', StartIndex);

                if (IndexOpen < 0) break;

                int IndexClose = theMessage.IndexOf('\'', IndexOpen);

                if (IndexClose < 0) break;

                string WordToHighlight = theMessage.Substring(IndexOpen + 1, (IndexClose - IndexOpen) - 1);

                if (!WordsToHighlight.Contains(WordToHighlight)) WordsToHighlight.Add(WordToHighlight);

                // Resuming at the closing apostrophe lets the next search find the following
                // backtick.
                StartIndex = IndexClose;
            }

            return WordsToHighlight;
        }

        /// <summary>
        /// Runs while the marks are still in the text, so found indices line up with Select
        /// positions.
        /// </summary>
        private void Highlight_Words(ref RichTextBox theRT, ref ArrayList theWordsToHighlight)
        {
            foreach (string theWord in theWordsToHighlight)
            {
                int StartIndex = 0;

                while (true)
                {
                    // The text is searched as RichTextBox.Find with no options would, ignoring case, and
                    // an empty word is not found; Mono's Find runs past the end of its document.
                    int WordBeginIndex = (theWord.Length == 0) ? -1 : theRT.Text.IndexOf(theWord, StartIndex, StringComparison.CurrentCultureIgnoreCase);

                    if (WordBeginIndex >= 0)
                    {
                        theRT.Select(WordBeginIndex, theWord.Length);
                        theRT.SelectionBackColor = Color.Yellow;
                        theRT.SelectionColor = Color.Red;

                        // search for another matching string.

                    }
                    else
                    {
                        break;
                    }

                    // Advancing by one rather than by the word length also catches overlapping
                    // occurrences.
                    StartIndex = WordBeginIndex + 1;
                }
            }
        }

        private void Error_Message_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The box is anchored on all four sides, so it resizes with the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.RT_ErrorMessage = new RichTextBox();
            this.SuspendLayout();
            // 
            // RT_ErrorMessage
            // 
            this.RT_ErrorMessage.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.RT_ErrorMessage.BackColor = Color.MistyRose;
            this.RT_ErrorMessage.Location = new Point(-1, -1);
            this.RT_ErrorMessage.Name = "RT_ErrorMessage";
            this.RT_ErrorMessage.Size = new Size(554, 109);
            this.RT_ErrorMessage.TabIndex = 0;
            this.RT_ErrorMessage.Text = "";
            // 
            // Error_Message_Form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(553, 108);
            this.Controls.Add(this.RT_ErrorMessage);
            this.Name = "Error_Message_Form";
            this.Text = "Error Message Form";
            this.FormClosing += new FormClosingEventHandler(this.Error_Message_Form_FormClosing);
            this.Load += new EventHandler(this.Error_Message_Form_Load);
            this.ResumeLayout(false);
        }

    }

}
