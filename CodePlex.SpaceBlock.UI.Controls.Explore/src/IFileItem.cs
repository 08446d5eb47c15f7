using System;

namespace CodePlex.SpaceBlock
{
    /// <summary>
    /// A file shown in a files grid.
    /// </summary>
    public interface IFileItem
    {
        DateTime? LastModified { get; }
    }
}
