/*
 * Wraps an error chain that was already published, together with its publication id, under the
 * PublishedException resource message. The id survives binary serialization because GetObjectData
 * writes it under the SR.PublicationId key and the serialization constructor reads it back.
 */
using System;
using System.Runtime.Serialization;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Wraps an error that was already published, with its publication id.
    /// </summary>
    [Serializable]
    public class PublishedException : Exception, IPublishedException
    {
        public PublishedException(Guid publicationId, Exception innerException)
            : base(SR.GetString(SR.PublishedException), innerException)
        {
            this.PublicationId = publicationId;
        }

        protected PublishedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This must use the key GetObjectData writes, or deserialization throws.
            this.PublicationId = (Guid)info.GetValue(SR.PublicationId, typeof(Guid));
        }

        public Guid PublicationId { get; private set; }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(SR.PublicationId, this.PublicationId);
        }
    }
}
