namespace INICFG_LIB
{
    /// <summary>
    /// Where a new comment group goes among the comment lines already in the head of the section.
    /// The lines of one group always follow each other in the order they were written.
    /// </summary>
    public enum GroupPos
    {
        /// <summary>Below the comment lines already there.</summary>
        Bottom,
        /// <summary>On the next line after the comment lines already there.</summary>
        NextCommentLine,
        /// <summary>Above the comment lines already there.</summary>
        Precede_Comment
    }
}
