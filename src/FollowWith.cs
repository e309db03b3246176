namespace FenlaLia
{
    /// <summary>
    /// What follows a part of a doc comment entry: its tag, the start of a continuation line, or its body text.
    /// </summary>
    public enum FollowWith
    {
        Nothing = 0,
        Space,
        Indent,
        Newline,
        AlignColumn
    }
}
