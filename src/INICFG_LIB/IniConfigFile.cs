using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace INICFG_LIB
{
    /// <summary>
    /// A settings file in INI form, held in memory and written back to disk on every change.
    /// Lines look like
    /// <code>
    /// [Section]
    /// ;comment line
    /// key = value                            ;comment
    /// </code>
    /// Section names and keys are found regardless of case, as Windows does for INI files.
    /// </summary>
    public class IniConfigFile
    {
        /// <summary>Column of the ';' when a comment is set without one.</summary>
        public const int C_Default_Comment_Column = 41;

        /// <summary>One line of a section; Key is set for an entry line, Group for a SetComment line.</summary>
        private class IniLine
        {
            public string Text;
            public string Key;
            public string Group;

            public IniLine(string theText)
            {
                Text = theText;
                string theTrimmed = theText.Trim();
                if (theTrimmed.Length > 0 && theTrimmed[0] != ';' && theTrimmed[0] != '#')
                    Key = Get_Line_Key(theTrimmed);
            }
        }

        /// <summary>A section: its [name] line and the lines below it. The lines above the first section have no name.</summary>
        private class IniSection
        {
            public string Name;
            public string HeaderText;
            public List<IniLine> Lines = new List<IniLine>();
        }

        private readonly string m_Filename;
        private readonly List<IniSection> m_Sections;
        private readonly object m_Lock = new object();

        // The comment group being written by consecutive SetComment calls, and its last line.
        private IniSection m_CommentSection;
        private string m_CommentGroup;
        private IniLine m_CommentLine;

        /// <summary>
        /// Loads theFilename. A missing file is created empty (with its folder) when theCreate is
        /// true; otherwise the settings start empty and the file appears with the first change.
        /// </summary>
        public IniConfigFile(string theFilename, bool theCreate)
        {
            m_Filename = theFilename;

            if (File.Exists(m_Filename))
            {
                m_Sections = Parse(File.ReadAllLines(m_Filename));
            }
            else
            {
                m_Sections = Parse(new string[0]);
                if (theCreate)
                {
                    if (Directory.Length > 0)
                        System.IO.Directory.CreateDirectory(Directory);
                    File.WriteAllText(m_Filename, "");
                }
            }
        }

        /// <summary>
        /// The folder of the settings file: the path up to its last '\' or '/'.
        /// </summary>
        public string Directory
        {
            get
            {
                int theIndex = m_Filename.LastIndexOfAny(new char[] { '\\', '/' });
                return (theIndex >= 0) ? m_Filename.Substring(0, theIndex) : "";
            }
        }

        /// <summary>
        /// The value of theKey without its ';' comment and outer white space; "" when the section
        /// or key is missing.
        /// </summary>
        public string GetParameter(string theSection, string theKey)
        {
            lock (m_Lock)
            {
                IniLine theLine = FindEntry(FindSection(theSection), theKey);
                return (theLine != null) ? Get_Line_Value(theLine.Text) : "";
            }
        }

        /// <summary>
        /// Sets theKey to theValue, adding the section and key when missing. An existing comment
        /// is kept. An empty value removes the key, as the editors do with the keys they drop.
        /// </summary>
        public void SetParameter(string theSection, string theKey, string theValue)
        {
            SetEntry(theSection, theKey, theValue, null, 0);
        }

        /// <summary>
        /// Sets theKey to theValue with theComment after a ';' at column 41; an empty comment
        /// writes none. An empty value removes the key.
        /// </summary>
        public void SetParameter(string theSection, string theKey, string theValue, string theComment)
        {
            SetEntry(theSection, theKey, theValue, theComment, C_Default_Comment_Column);
        }

        /// <summary>
        /// Sets theKey to theValue, padding "key = value" so the ';' of theComment stands at
        /// theCommentColumn (1 = first column). An empty value removes the key.
        /// </summary>
        public void SetParameter(string theSection, string theKey, string theValue, string theComment, int theCommentColumn)
        {
            SetEntry(theSection, theKey, theValue, theComment, theCommentColumn);
        }

        /// <summary>
        /// The keys of theSection, in file order, that theKeyRegex matches as a whole: "[^;\s]+"
        /// gives every key, "^UDP_Receive\S+" the numbered UDP_Receive keys. Empty for a missing
        /// section.
        /// </summary>
        public ArrayList GetKeys(string theSection, string theKeyRegex)
        {
            ArrayList theKeys = new ArrayList();
            Regex theRegex = new Regex("^(?:" + theKeyRegex + ")$");

            lock (m_Lock)
            {
                IniSection theIniSection = FindSection(theSection);
                if (theIniSection != null)
                {
                    foreach (IniLine theLine in theIniSection.Lines)
                    {
                        if (theLine.Key != null && theRegex.IsMatch(theLine.Key))
                            theKeys.Add(theLine.Key);
                    }
                }
            }
            return theKeys;
        }

        /// <summary>
        /// True when the file holds a [theSection] line.
        /// </summary>
        public bool SectionExists(string theSection)
        {
            lock (m_Lock)
            {
                return FindSection(theSection) != null;
            }
        }

        /// <summary>
        /// The text of theSection as in the file, one line per file line; "" for a missing
        /// section. theIncludeName adds the [name] line, theIncludeComments the comment and blank
        /// lines.
        /// </summary>
        public string GetSection(string theSection, bool theIncludeName, bool theIncludeComments)
        {
            List<string> theText = new List<string>();

            lock (m_Lock)
            {
                IniSection theIniSection = FindSection(theSection);
                if (theIniSection == null)
                    return "";

                if (theIncludeName)
                    theText.Add(theIniSection.HeaderText);

                foreach (IniLine theLine in theIniSection.Lines)
                {
                    if (theIncludeComments || theLine.Key != null)
                        theText.Add(theLine.Text);
                }
            }
            return string.Join(Environment.NewLine, theText);
        }

        /// <summary>
        /// The entry line of each key in theKeys, taken from theSectionContents (a GetSection
        /// result): entry i belongs to key i, "" where a key has no line. A key listed twice gets
        /// its first line both times.
        /// </summary>
        public static ArrayList Get_Section_Entries(ref string theSectionContents, ref ArrayList theKeys)
        {
            ArrayList theEntries = new ArrayList();
            string[] theLines = theSectionContents.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);

            foreach (object theKey in theKeys)
            {
                string theEntry = "";
                foreach (string theLine in theLines)
                {
                    IniLine theIniLine = new IniLine(theLine);
                    if (theIniLine.Key != null && string.Equals(theIniLine.Key, (string)theKey, StringComparison.OrdinalIgnoreCase))
                    {
                        theEntry = theLine.Trim();
                        break;
                    }
                }
                theEntries.Add(theEntry);
            }
            return theEntries;
        }

        /// <summary>
        /// Splits an entry line "key = value ;comment" into fields: [0] the key, then the value
        /// split at white space (one field per word, "" when empty; commas do not split, so
        /// "1800,2000,AUTO,DIPOLE,DRY" is one field), and last the text after the first ';' ("" when
        /// there is none). So there are always at least 3 fields: "UDP_Receive = 12040 12060 ;ports"
        /// gives UDP_Receive, 12040, 12060, ports.
        /// </summary>
        public static ArrayList Get_Entry_Fields(ref string theEntryLine)
        {
            ArrayList theFields = new ArrayList();
            int theCommentIndex = theEntryLine.IndexOf(';');

            theFields.Add(Get_Line_Key(theEntryLine));

            string[] theWords = Get_Line_Value(theEntryLine).Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (theWords.Length == 0)
                theFields.Add("");
            foreach (string theWord in theWords)
                theFields.Add(theWord);

            theFields.Add((theCommentIndex >= 0) ? theEntryLine.Substring(theCommentIndex + 1) : "");
            return theFields;
        }

        /// <summary>
        /// Writes the comment line ";theComment" into the comment group theKey of theSection (made
        /// when missing); the group lives in the head of the section (see FilePos, GroupPos).
        /// Consecutive calls for the same group add its lines in order; the first call of a new
        /// run replaces the group's previous lines, so saving a banner again does not pile it up.
        /// Comment lines read from the file in that head count as previous lines too.
        /// </summary>
        public void SetComment(string theSection, string theKey, string theComment, FilePos thePos, GroupPos theGroupPos)
        {
            lock (m_Lock)
            {
                IniSection theIniSection = FindSection(theSection) ?? AddSection(theSection);
                IniLine theNewLine = new IniLine(";" + theComment) { Group = theKey };
                int theIndex;

                if (m_CommentSection == theIniSection && m_CommentGroup == theKey)
                {
                    theIndex = theIniSection.Lines.IndexOf(m_CommentLine) + 1;
                }
                else
                {
                    // Drops the group's old lines and the comments read from the file in the head.
                    for (int i = FirstEntryIndex(theIniSection) - 1; i >= 0; i--)
                    {
                        IniLine theLine = theIniSection.Lines[i];
                        if (theLine.Key == null && theLine.Text.TrimStart().StartsWith(";") && (theLine.Group == null || theLine.Group == theKey))
                            theIniSection.Lines.RemoveAt(i);
                    }

                    // Only other groups' comment lines are left in the head now.
                    theIndex = 0;
                    if (theGroupPos != GroupPos.Precede_Comment)
                    {
                        for (int i = 0; i < FirstEntryIndex(theIniSection); i++)
                        {
                            if (theIniSection.Lines[i].Group != null)
                                theIndex = i + 1;
                        }
                    }
                }

                theIniSection.Lines.Insert(theIndex, theNewLine);
                Save();

                m_CommentSection = theIniSection;
                m_CommentGroup = theKey;
                m_CommentLine = theNewLine;
            }
        }

        /// <summary>
        /// Writes the sections named in theSectionNames, as they are now, into theFilename (".ini"
        /// is added when the name has no extension), replacing that file. Returns { status, error }:
        /// the error is "" on success; sections not found are named in the status.
        /// </summary>
        public string[] Export_Sections(string theFilename, ref ArrayList theSectionNames)
        {
            string[] theResult = new string[] { "", "" };
            string theTarget = (Path.GetExtension(theFilename) == "") ? theFilename + ".ini" : theFilename;
            List<string> theText = new List<string>();
            ArrayList theMissing = new ArrayList();
            int theCount = 0;

            lock (m_Lock)
            {
                foreach (string theName in theSectionNames)
                {
                    IniSection theIniSection = FindSection(theName);
                    if (theIniSection == null)
                    {
                        theMissing.Add(theName);
                        continue;
                    }
                    theText.Add(theIniSection.HeaderText);
                    foreach (IniLine theLine in TrimmedLines(theIniSection))
                        theText.Add(theLine.Text);
                    theText.Add("");
                    theCount++;
                }
            }

            try
            {
                File.WriteAllLines(theTarget, theText);
                theResult[0] = string.Format("{0} Sections EXPORTED to {1}", theCount, theTarget) + Not_Found_Note(theMissing);
            }
            catch (Exception ex)
            {
                theResult[0] = "Sections NOT EXPORTED";
                theResult[1] = string.Format("Cannot write {0}: {1}", theTarget, ex.Message);
            }
            return theResult;
        }

        /// <summary>
        /// Replaces (or adds) each section named in theSectionNames with the one in theFilename,
        /// then saves; sections the file lacks stay as they are. Returns { status, error }: the
        /// error is "" on success, else why nothing was imported.
        /// </summary>
        public string[] Import_Sections(string theFilename, ref ArrayList theSectionNames)
        {
            string[] theResult = new string[] { "", "" };
            List<IniSection> theImported;
            ArrayList theMissing = new ArrayList();
            int theCount = 0;

            try
            {
                theImported = Parse(File.ReadAllLines(theFilename));
            }
            catch (Exception ex)
            {
                theResult[0] = "Sections NOT IMPORTED";
                theResult[1] = string.Format("Cannot read {0}: {1}", theFilename, ex.Message);
                return theResult;
            }

            lock (m_Lock)
            {
                m_CommentSection = null;
                foreach (string theName in theSectionNames)
                {
                    IniSection theSource = theImported.Find(s => s.Name != null && string.Equals(s.Name, theName, StringComparison.OrdinalIgnoreCase));
                    if (theSource == null)
                    {
                        theMissing.Add(theName);
                        continue;
                    }
                    IniSection theTarget = FindSection(theName) ?? AddSection(theName);
                    theTarget.Lines.Clear();
                    foreach (IniLine theLine in TrimmedLines(theSource))
                        theTarget.Lines.Add(new IniLine(theLine.Text));
                    theTarget.Lines.Add(new IniLine(""));
                    theCount++;
                }
                if (theCount > 0)
                    Save();
            }

            theResult[0] = (theCount == 0) ? "Sections NOT IMPORTED" : string.Format("{0} Sections IMPORTED from {1}", theCount, theFilename) + Not_Found_Note(theMissing);
            theResult[1] = (theCount == 0) ? string.Format("None of the sections found in {0}", theFilename) : "";
            return theResult;
        }

        /// <summary>
        /// Sets, or with an empty value removes, an entry. theComment null keeps the old comment
        /// and its column.
        /// </summary>
        private void SetEntry(string theSection, string theKey, string theValue, string theComment, int theCommentColumn)
        {
            lock (m_Lock)
            {
                m_CommentSection = null;
                theValue = (theValue ?? "").Trim();

                IniSection theIniSection = FindSection(theSection);
                IniLine theLine = FindEntry(theIniSection, theKey);

                if (theValue.Length == 0)
                {
                    if (theLine == null)
                        return;
                    theIniSection.Lines.Remove(theLine);
                    Save();
                    return;
                }

                if (theComment == null)
                {
                    int theOldIndex = (theLine != null) ? theLine.Text.IndexOf(';') : -1;
                    theComment = (theOldIndex >= 0) ? theLine.Text.Substring(theOldIndex + 1) : "";
                    theCommentColumn = theOldIndex + 1;
                }

                string theText = theKey.Trim() + " = " + theValue;
                if (theComment.Length > 0)
                    theText = ((theText.Length < theCommentColumn - 1) ? theText.PadRight(theCommentColumn - 1) : theText + " ") + ";" + theComment;

                if (theLine != null)
                {
                    theLine.Text = theText;
                }
                else
                {
                    if (theIniSection == null)
                        theIniSection = AddSection(theSection);
                    int theIndex = theIniSection.Lines.FindLastIndex(l => l.Key != null);
                    if (theIndex < 0)
                        theIndex = theIniSection.Lines.FindLastIndex(l => l.Text.Trim().Length > 0);
                    theIniSection.Lines.Insert(theIndex + 1, new IniLine(theText));
                }
                Save();
            }
        }

        private IniSection FindSection(string theSection)
        {
            return m_Sections.Find(s => s.Name != null && string.Equals(s.Name, theSection, StringComparison.OrdinalIgnoreCase));
        }

        private static IniLine FindEntry(IniSection theSection, string theKey)
        {
            if (theSection == null)
                return null;
            return theSection.Lines.Find(l => l.Key != null && string.Equals(l.Key, theKey.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        private static int FirstEntryIndex(IniSection theSection)
        {
            int theIndex = theSection.Lines.FindIndex(l => l.Key != null);
            return (theIndex < 0) ? theSection.Lines.Count : theIndex;
        }

        /// <summary>
        /// Adds an empty section at the end of the file, after a blank line.
        /// </summary>
        private IniSection AddSection(string theSection)
        {
            List<IniLine> theLast = m_Sections[m_Sections.Count - 1].Lines;
            if ((m_Sections.Count > 1 || theLast.Count > 0) && (theLast.Count == 0 || theLast[theLast.Count - 1].Text.Trim().Length > 0))
                theLast.Add(new IniLine(""));

            IniSection theIniSection = new IniSection { Name = theSection, HeaderText = "[" + theSection + "]" };
            m_Sections.Add(theIniSection);
            return theIniSection;
        }

        /// <summary>
        /// ", NOT FOUND: a, b" for the named sections that were missing, or "".
        /// </summary>
        private static string Not_Found_Note(ArrayList theMissing)
        {
            return (theMissing.Count > 0) ? ", NOT FOUND: " + string.Join(", ", theMissing.ToArray()) : "";
        }

        /// <summary>
        /// The lines of a section without its trailing blank lines.
        /// </summary>
        private static List<IniLine> TrimmedLines(IniSection theSection)
        {
            List<IniLine> theLines = new List<IniLine>(theSection.Lines);
            while (theLines.Count > 0 && theLines[theLines.Count - 1].Text.Trim().Length == 0)
                theLines.RemoveAt(theLines.Count - 1);
            return theLines;
        }

        /// <summary>
        /// Splits file lines into sections; the first (unnamed) one holds the lines above any [name].
        /// </summary>
        private static List<IniSection> Parse(string[] theLines)
        {
            List<IniSection> theSections = new List<IniSection> { new IniSection() };

            foreach (string theText in theLines)
            {
                string theTrimmed = theText.Trim();
                int theClose = theTrimmed.IndexOf(']');
                if (theTrimmed.StartsWith("[") && theClose > 0)
                    theSections.Add(new IniSection { Name = theTrimmed.Substring(1, theClose - 1).Trim(), HeaderText = theText });
                else
                    theSections[theSections.Count - 1].Lines.Add(new IniLine(theText));
            }
            return theSections;
        }

        /// <summary>
        /// The key of an entry line: the text before the first '=' or ';', trimmed.
        /// </summary>
        private static string Get_Line_Key(string theLine)
        {
            int theEnd = theLine.IndexOfAny(new char[] { '=', ';' });
            return ((theEnd < 0) ? theLine : theLine.Substring(0, theEnd)).Trim();
        }

        /// <summary>
        /// The value of an entry line: the text between '=' and the first ';', trimmed.
        /// </summary>
        private static string Get_Line_Value(string theLine)
        {
            int theEquals = theLine.IndexOf('=');
            int theComment = theLine.IndexOf(';');
            if (theEquals < 0 || (theComment >= 0 && theComment < theEquals))
                return "";
            int theEnd = (theComment < 0) ? theLine.Length : theComment;
            return theLine.Substring(theEquals + 1, theEnd - theEquals - 1).Trim();
        }

        /// <summary>
        /// Writes every line back to the file.
        /// </summary>
        private void Save()
        {
            List<string> theText = new List<string>();
            foreach (IniSection theSection in m_Sections)
            {
                if (theSection.Name != null)
                    theText.Add(theSection.HeaderText);
                foreach (IniLine theLine in theSection.Lines)
                    theText.Add(theLine.Text);
            }
            File.WriteAllLines(m_Filename, theText);
        }
    }
}
