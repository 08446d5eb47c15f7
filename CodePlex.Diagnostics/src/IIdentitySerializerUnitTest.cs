/*
 * Round-trips a GenericIdentity through IIdentitySerializer and checks that its name,
 * authentication type and IsAuthenticated value come back the same, including for a name with
 * non-ASCII letters.
 */
using System.Security.Principal;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Unit test class for IIdentity serializer.
    /// </summary>
    [TestClass]
    public sealed class IIdentitySerializerUnitTest
    {
        [TestMethod]
        public void IIdentitySerializationUnitTest()
        {
            IIdentity identity = new GenericIdentity("diagnostics", "Forms");
            string serializedIdentity = IIdentitySerializer.Serialize(identity);
            Assert.IsFalse(string.IsNullOrEmpty(serializedIdentity), "Serialized identity is either null or an empty string.");
            IIdentity   deserializedIdentity = IIdentitySerializer.Deserialize(serializedIdentity);
            Assert.IsNotNull(deserializedIdentity, "Deserialized IIdentity is null.");
            Assert.AreEqual(identity.Name, deserializedIdentity.Name, "Serialized IIdentity contains an invalid Name.");
            Assert.AreEqual(identity.AuthenticationType, deserializedIdentity.AuthenticationType, "Serialized IIdentity contains an invalid AuthenticationType.");
            // GenericIdentity reports authenticated for any non-empty name, so true is expected on
            // both sides here.
            Assert.AreEqual(identity.IsAuthenticated, deserializedIdentity.IsAuthenticated, "Serialized IIdentity contains an invalid IsAuthenticated.");
        }

        [TestMethod]
        public void LocalizedNameSurvivesSoapUnitTest()
        {
            // The verbatim string holds a single backslash and non-ASCII letters. Both must pass
            // unchanged through the UTF-8 decode in Serialize and the re-encode in Deserialize.
            IIdentity identity = new GenericIdentity(@"MÜNCHEN\jürgen", "Forms");
            Assert.AreEqual(identity.Name, IIdentitySerializer.Deserialize(IIdentitySerializer.Serialize(identity)).Name);
        }
    }
}
