using System;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// An error that carries the id under which it was already published.
    /// </summary>
    public interface IPublishedException
    {
        Guid PublicationId { get; }
    }
}
