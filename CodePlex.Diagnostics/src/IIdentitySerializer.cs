/*
 * Turns an IIdentity into SOAP text and back again. It uses a SoapFormatter over a MemoryStream,
 * with UTF-8 converting between bytes and string. Serialize returns null for identity types that
 * are not serializable or that are generic, and it traces the type before writing. Deserialize
 * rejects null or empty text, rebuilds the object and traces its type.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Security.Principal;
using System.Text;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Provides Serialization and Deserialization capabilities for the IIdentity type.
    /// </summary>
    public static class IIdentitySerializer
    {
        public static string Serialize(IIdentity identity)
        {
            if (null == identity) {
                throw new ArgumentNullException("identity");
            }
            Type type = identity.GetType();
            // Returning null lets callers skip identities the formatter cannot write. If that null
            // is passed on to Deserialize, it throws ArgumentException.
            if (false == type.IsSerializable) {
                return null;
            }
            else if (true == type.IsGenericType) {
                return null;
            }
            Trace.Write("Serializing ");
            Trace.Write(type.ToString());
            Trace.WriteLine(".");
            Trace.Flush();
            IFormatter formatter = new SoapFormatter();
            using (MemoryStream stream = new MemoryStream()) {
                formatter.Serialize(stream, identity);
                UTF8Encoding encoder = new UTF8Encoding();
                // The position sits at the end after writing, so it is reset to 0 before the bytes
                // are copied into the array.
                stream.Seek(0, SeekOrigin.Begin);
                byte[] serializedIdentity = new byte[stream.Length];
                stream.Read(serializedIdentity, 0, serializedIdentity.Length);
                // The UTF-8 decoding here matches the encoding in Deserialize, so the two methods
                // move the same bytes between them.
                return encoder.GetString(serializedIdentity);
            }
        }

        public static IIdentity Deserialize(string soap)
        {
            if (String.IsNullOrEmpty(soap)) {
                throw new ArgumentException(SR.GetString(SR.InvalidSoapEncodedIIdentity), @"soap");
            }
            IFormatter formatter = new SoapFormatter();
            using (MemoryStream stream = new MemoryStream()) {
                UTF8Encoding encoder = new UTF8Encoding();
                byte[] serializedIdentity = encoder.GetBytes(soap);
                stream.Write(serializedIdentity, 0, serializedIdentity.Length);
                // Rewinding makes the formatter read from the first byte that was written.
                stream.Seek(0, SeekOrigin.Begin);
                // Gives null when the root object is not an IIdentity.
                IIdentity deserializedIdentity = formatter.Deserialize(stream) as IIdentity;
                Trace.Write("Deserializing ");
                Trace.Write(deserializedIdentity.GetType().ToString());
                Trace.WriteLine(".");
                Trace.Flush();
                return deserializedIdentity;
            }
        }
    }
}
