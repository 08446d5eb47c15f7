/*
 * Logs one Normal-priority Success message under the current Windows identity; there are no
 * assertions, so the test passes whenever LoggingProvider.Log throws nothing.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CodePlex.Diagnostics.Providers {
    [TestClass]
    public sealed class LoggingProviderUnitTest {
        [TestMethod]
        public void DefaultLoggingProviderUnitTest()
        {
            var identity = WindowsIdentity.GetCurrent();
            LoggingProvider.Log("Hello World", LoggingPriority.Normal, LoggingType.Success, identity);
        }
    }
}
