/*
 * Gives service faults an IPublishedException publication id, in two forms: one with a free reason
 * text, and one with a typed detail whose reason is always the PublishedException resource text.
 * Both write the id under the SR.PublicationId key when serialized and read it back from that key,
 * so the key must stay the same on both sides.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// A service fault for an error that was already published, with its publication id.
    /// </summary>
    [Serializable]
    public class PublishedFaultException : FaultException, IPublishedException
    {
        /// <summary>
        /// The reason is used as given, and none of the publication id goes into it.
        /// </summary>
        public PublishedFaultException(Guid publicationId, string reason)
            : base(reason)
        {
            this.PublicationId = publicationId;
        }

        protected PublishedFaultException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.PublicationId = (Guid)info.GetValue(SR.PublicationId, typeof(Guid));
        }

        public Guid PublicationId { get; private set; }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(SR.PublicationId, this.PublicationId);
        }
    }

    /// <summary>
    /// A service fault with a detail for an error that was already published, with its publication id.
    /// </summary>
    [Serializable]
    public class PublishedFaultException<T> : FaultException<T>, IPublishedException
    {
        /// <summary>
        /// Any T can serve as the detail. The reason is the fixed resource text, so callers tell
        /// these faults apart by their detail and id.
        /// </summary>
        public PublishedFaultException(Guid publicationId, T detail)
            : base(detail, SR.GetString(SR.PublishedException))
        {
            this.PublicationId = publicationId;
        }

        protected PublishedFaultException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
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
