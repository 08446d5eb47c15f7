namespace CodePlex.Diagnostics.Providers
{
    /// <summary>
    /// The priority of a log entry.
    /// </summary>
    public enum LoggingPriority
    {
        Normal,
    }
}
