/*
 * Turns an exception into SOAP text and back again. It uses a SoapFormatter over a MemoryStream,
 * with UTF-8 converting between the stream's bytes and the string. Serialize traces the type name
 * and returns null for exception types that are not serializable or that are generic. Deserialize
 * rejects null or empty text and traces the type it rebuilt. A string from Serialize is meant to
 * be passed to Deserialize unchanged.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Text;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Provides Serialization and Deserialization capabilities for the Exception type.
    /// </summary>
    public static class ExceptionSerializer
    {
        public static string Serialize(Exception exception)
        {
            if (null == exception) {
                throw new ArgumentNullException("exception");
            }
            Type type = exception.GetType();
            // Unsupported types give null rather than an exception. If that null is passed
            // straight to Deserialize, it throws ArgumentException.
            if (false == type.IsSerializable) {
                return null;
            }
            else if (true == type.IsGenericType) {
                return null;
            }
            Trace.Write("Serializing ");
            Trace.Write(exception.GetType().ToString());
            Trace.WriteLine(".");
            Trace.Flush();
            IFormatter formatter = new SoapFormatter();
            using (MemoryStream stream = new MemoryStream()) {
                formatter.Serialize(stream, exception);
                UTF8Encoding encoder = new UTF8Encoding();
                // Serialize leaves the stream position at the end, so it must be rewound before
                // the bytes can be copied out.
                stream.Seek(0, SeekOrigin.Begin);
                byte[] serializedException = new byte[stream.Length];
                stream.Read(serializedException, 0, serializedException.Length);
                // Decoding as UTF-8 is the counterpart of the GetBytes call in Deserialize, which
                // turns the text back into the same bytes.
                return encoder.GetString(serializedException);
            }
        }

        public static Exception Deserialize(string soap)
        {
            if (String.IsNullOrEmpty(soap)) {
                throw new ArgumentException(SR.GetString(SR.InvalidSoapEncodedException), @"soap");
            }
            IFormatter formatter = new SoapFormatter();
            using (MemoryStream stream = new MemoryStream()) {
                UTF8Encoding encoder = new UTF8Encoding();
                byte[] serializedException = encoder.GetBytes(soap);
                stream.Write(serializedException, 0, serializedException.Length);
                // Without this rewind the formatter would start reading at the end of what was
                // just written.
                stream.Seek(0, SeekOrigin.Begin);
                // The "as" cast gives null when the deserialized root object is not an Exception.
                Exception deserializedException = formatter.Deserialize(stream) as Exception;
                Trace.Write("Deserializing ");
                Trace.Write(deserializedException.GetType().ToString());
                Trace.WriteLine(".");
                Trace.Flush();
                return deserializedException;
            }
        }
    }
}
