/*
 * Checks that exceptions survive a round trip through ExceptionSerializer.Serialize and
 * Deserialize. One test compares the public fields of a real thrown exception. One checks that a
 * PublishedException keeps its type and its PublicationId. One checks that a message with
 * non-ASCII text stays the same.
 */
using System;
using System.Diagnostics;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Unit test class for Exception serializer.
    /// </summary>
    [TestClass]
    public sealed class ExceptionSerializerUnitTest
    {
        [TestMethod]
        public void ExceptionSerializationUnitTest()
        {
            try {
                // index starts at 0, so index /= index divides 0 by 0 on the first pass and
                // throws. The loop body therefore never finishes.
                for (int index = 0; index < 10; index++) {
                    index /= index;
                }
                // Only reached if the division did not throw. Assert.Inconclusive throws its own
                // exception type, which the catch below does not catch.
                Assert.Inconclusive("ExceptionSerializationUnitTest is inconclusive, failed to generate the sample DivideByZeroException.");
            }
            catch (DivideByZeroException exception) {
                string serializedException = ExceptionSerializer.Serialize(exception);
                Assert.IsFalse(String.IsNullOrEmpty(serializedException), "Serialized exception is either null or an empty string.");
                // The "as" cast gives null if the rebuilt object has a different type, and the
                // IsNotNull assert then reports that.
                DivideByZeroException deserializedException = ExceptionSerializer.Deserialize(serializedException) as DivideByZeroException;
                Assert.IsNotNull(deserializedException);
                Assert.AreEqual(exception.HelpLink, deserializedException.HelpLink, "Serialized exception contains an invalid HelpLink.");
                Assert.AreEqual(exception.Message, deserializedException.Message, "Serialized exception contains an invalid Message.");
                Assert.AreEqual(exception.Source, deserializedException.Source, "Serialized exception contains an invalid Source.");
                // StackTrace is compared as well, so the formatter must carry the captured trace
                // text across the round trip.
                Assert.AreEqual(exception.StackTrace, deserializedException.StackTrace, "Serialized exception contains an invalid StackTrace.");
            }
        }

        [TestMethod]
        public void PublishedExceptionKeepsItsIdThroughSoapUnitTest()
        {
            Guid publicationId = Guid.NewGuid();
            PublishedException published = new PublishedException(publicationId, new DivideByZeroException());
            // The direct cast throws if Deserialize gives back any other type. If Serialize
            // returned null for this type, Deserialize throws ArgumentException instead.
            PublishedException deserialized = (PublishedException)ExceptionSerializer.Deserialize(ExceptionSerializer.Serialize(published));
            Assert.AreEqual(publicationId, deserialized.PublicationId);
            Assert.AreEqual(published.Message, deserialized.Message);
        }

        [TestMethod]
        public void LocalizedMessageSurvivesSoapUnitTest()
        {
            // The non-ASCII letters test the UTF-8 decode in Serialize together with the re-encode
            // in Deserialize.
            Exception exception = new InvalidOperationException("Überlauf: Division durch Null");
            Assert.AreEqual(exception.Message, ExceptionSerializer.Deserialize(ExceptionSerializer.Serialize(exception)).Message);
        }
    }
}
