/*
 * Wraps an error raised on a thread under the ThreadException resource message and keeps it as
 * InnerException; it has no state of its own, so it serializes as its base does.
 */
using System;
using System.Runtime.Serialization;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Wraps an error raised on a thread.
    /// </summary>
    [Serializable]
    public class ThreadException : Exception
    {
        public ThreadException(Exception innerException)
            : base(SR.GetString(SR.ThreadException), innerException)
        {
        }

        protected ThreadException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
