/*
 * Checks GetMemoryModules against the machine running the test. It needs at least one module, and
 * each module must have non-empty text fields plus a positive capacity and speed.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Unit test class for memory module device information.
    /// </summary>
    [TestClass]
    public sealed class MemoryModuleUnitTest
    {
        [TestMethod]
        public void GetMemoryModulesTest()
        {
            IList<MemoryModule> modules = MemoryModule.GetMemoryModules();
            Assert.IsNotNull(modules, "MemoryModule.GetMemoryModules() returned null.");
            // Entries whose DeviceLocator is "SYSTEM ROM" are dropped before the list is built. A
            // machine that reports only such entries fails here.
            Assert.IsTrue((0 < modules.Count), "MemoryModule.GetMemoryModules() returned an IList with a Count of zero.");
            foreach (MemoryModule module in modules) {
                Assert.IsNotNull(module, "MemoryModule.GetMemoryModules() returned an IList containing a null MemoryModule instance.");
                Assert.IsFalse(String.IsNullOrEmpty(module.Name), "MemoryModule.GetMemoryModules() returned an IList containing a MemoryModule instance with either a null or empty Name property.");
                Assert.IsFalse(String.IsNullOrEmpty(module.Description), "MemoryModule.GetMemoryModules() returned an IList containing a MemoryModule instance with either a null or empty Description property.");
                Assert.IsFalse(String.IsNullOrEmpty(module.Id), "MemoryModule.GetMemoryModules() returned an IList containing a MemoryModule instance with either a null or empty DeviceId property.");
                // Convert.ToInt64 turns a missing (null) Capacity property into 0, so a module
                // without that value fails here.
                Assert.IsTrue(0 < module.Capacity, "MemoryModule.GetMemoryModules() returned an IList containing a MemoryModule instance with an invalid value for the Capacity property.");
                // A null Speed from WMI likewise becomes 0 through Convert.ToInt32 and fails this
                // check.
                Assert.IsTrue(0 < module.Speed, "MemoryModule.GetMemoryModules() returned an IList containing a MemoryModule instance with an invalid value for the Speed property.");
            }
        }
    }
}
