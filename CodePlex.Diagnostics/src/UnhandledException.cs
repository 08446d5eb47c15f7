/*
 * Wraps an error that no code handled under the UnhandledException resource message and keeps it
 * as InnerException; it has no state of its own, so it serializes as its base does.
 */
using System;
using System.Runtime.Serialization;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Wraps an error that no code handled.
    /// </summary>
    [Serializable]
    public class UnhandledException : Exception
    {
        public UnhandledException(Exception innerException)
            : base(SR.GetString(SR.UnhandledException), innerException)
        {
        }

        protected UnhandledException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
