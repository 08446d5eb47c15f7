using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Unit test class for OperatingSystem base class.
    /// </summary>
    [TestClass]
    public sealed class OperatingSystemUnitTest
    {
        /// <summary>
        /// Tests that the OperatingSystem constructor is successful.
        /// </summary>
        [TestMethod]
        public void GetOperatingSystemTest()
        {
            OperatingSystem operatingSystem = new OperatingSystem();
            Assert.IsNotNull(operatingSystem);
            // Needs the WMI Name to have text before its first '|'.
            Assert.IsFalse(string.IsNullOrEmpty(operatingSystem.Name));
        }
    }
}
