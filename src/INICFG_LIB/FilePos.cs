namespace INICFG_LIB
{
    /// <summary>
    /// Where SetComment puts a comment group in its section. All three values put it in the head
    /// of the section, the lines between the [name] line and the first entry.
    /// </summary>
    public enum FilePos
    {
        /// <summary>Before the section's entries.</summary>
        PRE,
        /// <summary>Where the group already is (the head of the section).</summary>
        CurrGroup,
        /// <summary>At the top of the section's text.</summary>
        Top_Of_File
    }
}
