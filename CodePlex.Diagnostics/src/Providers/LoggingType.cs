namespace CodePlex.Diagnostics.Providers
{
    /// <summary>
    /// The kind of a log entry.
    /// </summary>
    public enum LoggingType
    {
        Success,
    }
}
