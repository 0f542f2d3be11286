/*
 * Checks IniConfigFile against real files. Each test writes through one instance and reads back
 * through a new instance or the raw lines, so only what reached the disk counts. Each test gets
 * its own folder named with a fresh GUID, which Dispose deletes. The tests cover values with
 * aligned comments, key filters by regular expression, splitting entries into fields, section
 * banners, and exporting and importing sections.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using INICFG_LIB;
using Xunit;

namespace HFAUTO.Tests
{
    /// <summary>
    /// IniConfigFile over real files in a temporary folder, read back by new instances.
    /// </summary>
    public class IniConfigFileTests : IDisposable
    {
        private readonly string m_Folder;
        private readonly string m_Filename;

        public IniConfigFileTests()
        {
            // xUnit makes a new instance for each test, so every test gets its own folder path.
            m_Folder = Path.Combine(Path.GetTempPath(), "IniConfigFileTests_" + Guid.NewGuid().ToString("N"));
            m_Filename = m_Folder + "\\HFAUTO.ini";
        }

        public void Dispose()
        {
            // The check allows for a test that never created the folder.
            if (Directory.Exists(m_Folder))
                Directory.Delete(m_Folder, true);
        }

        [Fact]
        public void Parameters_And_Comments_Survive_A_Reload()
        {
            IniConfigFile theFile = new IniConfigFile(m_Filename, true);
            Assert.True(File.Exists(m_Filename));

            // The argument 41 puts the comment at column 41, so the ';' sits at index 40. The
            // second call changes only the value; the comment set by the first call stays on the
            // line.
            theFile.SetParameter("Timing", "Timeout.CAT", "9000", "CAT Timeout in ms", 41);
            theFile.SetParameter("Timing", "Timeout.CAT", "8000");
            theFile.SetParameter("Function", "ID", "HF1", "Station");

            IniConfigFile theReload = new IniConfigFile(m_Filename, false);
            Assert.Equal("8000", theReload.GetParameter("Timing", "Timeout.CAT"));
            Assert.Equal("HF1", theReload.GetParameter("Function", "ID"));
            // A missing key or a missing section reads as the empty string.
            Assert.Equal("", theReload.GetParameter("Timing", "Timeout.SYNC"));
            Assert.Equal("", theReload.GetParameter("NoSuchSection", "ID"));

            string theLine = File.ReadAllLines(m_Filename).First(l => l.StartsWith("Timeout.CAT"));
            Assert.Equal(40, theLine.IndexOf(';'));
            Assert.EndsWith(";CAT Timeout in ms", theLine);
            Assert.Equal(m_Folder, theReload.Directory);
        }

        [Fact]
        public void Keys_Sections_And_Entry_Fields_Follow_The_Editors()
        {
            IniConfigFile theFile = new IniConfigFile(m_Filename, true);
            theFile.SetParameter("Network", "UDP_Receive", "12040 12060", "old ports", 41);
            theFile.SetParameter("Network", "UDP_Receive.0", "12040", "", 41);
            theFile.SetParameter("Network", "USER.CAT_Source", "USER", "", 41);
            theFile.SetParameter("Bands", "160m", "1800,2000,AUTO,DIPOLE,DRY", " Top Band", 57);
            theFile.SetParameter("Bands", "80m", "3500,4000,MANUAL,DIPOLE", "", 57);

            Assert.True(theFile.SectionExists("Network"));
            Assert.False(theFile.SectionExists("Weather"));
            // The pattern [^;\s]+ lists every key in file order. ^UDP_Receive\S+ needs at least
            // one more character after UDP_Receive, so the bare UDP_Receive key drops out.
            Assert.Equal(new[] { "UDP_Receive", "UDP_Receive.0", "USER.CAT_Source" }, theFile.GetKeys("Network", @"[^;\s]+").Cast<string>());
            Assert.Equal(new[] { "UDP_Receive.0" }, theFile.GetKeys("Network", "^UDP_Receive\\S+").Cast<string>());

            // An empty value removes the key, as the editors do with rows the user deleted.
            theFile.SetParameter("Bands", "80m", "", "", 41);
            Assert.Equal(new[] { "160m" }, theFile.GetKeys("Bands", "[^;\\s]+").Cast<string>());

            // The section text and the key list give the entries. Get_Entry_Fields then splits one
            // entry into key, value and comment: a comma list stays one field, and the comment
            // keeps its leading space but loses the ';'.
            string theContents = theFile.GetSection("Bands", true, true);
            ArrayList theKeys = theFile.GetKeys("Bands", "[^;\\s]+");
            ArrayList theEntries = IniConfigFile.Get_Section_Entries(ref theContents, ref theKeys);
            string theEntry = (string)theEntries[0];
            ArrayList theFields = IniConfigFile.Get_Entry_Fields(ref theEntry);
            Assert.Equal(new[] { "160m", "1800,2000,AUTO,DIPOLE,DRY", " Top Band" }, theFields.Cast<string>());

            // Space-separated values split into one field each: key, 12040, 12060, then the
            // comment.
            string thePorts = "UDP_Receive = 12040 12060 ;old ports";
            Assert.Equal(new[] { "UDP_Receive", "12040", "12060", "old ports" }, IniConfigFile.Get_Entry_Fields(ref thePorts).Cast<string>());
        }

        [Fact]
        public void Section_Banner_Is_Replaced_Not_Repeated()
        {
            IniConfigFile theFile = new IniConfigFile(m_Filename, true);
            theFile.SetParameter("Antennas", "Dipole", "1", " 80m", 41);

            // Reopening the file and setting the same three banner lines twice must still leave
            // one banner. The header, three banner lines and the Dipole line make the five
            // non-blank lines.
            for (int i = 0; i < 2; i++)
            {
                theFile = new IniConfigFile(m_Filename, false);
                theFile.SetComment("Antennas", "A", "....", FilePos.PRE, GroupPos.Bottom);
                theFile.SetComment("Antennas", "A", " Automatically Created", FilePos.PRE, GroupPos.Bottom);
                theFile.SetComment("Antennas", "A", "....", FilePos.PRE, GroupPos.Bottom);
                theFile.SetParameter("Antennas", "Dipole", "2", " 80m", 41);
            }

            string[] theLines = File.ReadAllLines(m_Filename).Where(l => l.Trim().Length > 0).ToArray();
            Assert.Equal(new[] { "[Antennas]", ";....", "; Automatically Created", ";...." }, theLines.Take(4));
            Assert.Equal(5, theLines.Length);
            Assert.Equal("2", theFile.GetParameter("Antennas", "Dipole"));
        }

        [Fact]
        public void Exported_Sections_Import_Into_Another_File()
        {
            IniConfigFile theFile = new IniConfigFile(m_Filename, true);
            theFile.SetParameter("Antennas", "Dipole", "1", " 80m", 41);
            theFile.SetParameter("Bands", "160m", "1800,2000,AUTO,Dipole", "", 57);
            theFile.SetParameter("Timing", "Timeout.CAT", "9000");

            ArrayList theNames = new ArrayList { "Antennas", "Bands", "Weather" };
            // Saved has no extension, and the import below reads Saved.ini. Weather does not
            // exist, so two sections are written and the message names the missing one. An empty
            // second element means no error.
            string[] theExport = theFile.Export_Sections(m_Folder + "\\Saved", ref theNames);
            Assert.Equal("", theExport[1]);
            Assert.Contains("2 Sections EXPORTED", theExport[0]);
            Assert.Contains("Weather", theExport[0]);

            IniConfigFile theOther = new IniConfigFile(m_Folder + "\\Other.ini", true);
            theOther.SetParameter("Antennas", "Beam", "2");
            // The import replaces the whole Antennas section, so Beam is gone, and Timing, never
            // exported, is not added.
            string[] theImport = theOther.Import_Sections(m_Folder + "\\Saved.ini", ref theNames);
            Assert.Equal("", theImport[1]);

            IniConfigFile theReload = new IniConfigFile(m_Folder + "\\Other.ini", false);
            Assert.Equal(new[] { "Dipole" }, theReload.GetKeys("Antennas", "[^;\\s]+").Cast<string>());
            Assert.Equal("1800,2000,AUTO,Dipole", theReload.GetParameter("Bands", "160m"));
            Assert.False(theReload.SectionExists("Timing"));

            string[] theMissing = theOther.Import_Sections(m_Folder + "\\NoSuchFile.ini", ref theNames);
            Assert.NotEqual("", theMissing[1]);
        }
    }
}
