/*
 * Checks GetProcessors against the machine running the test. It needs at least one cpu. Every
 * entry must have non-empty text fields, and its AddressWidth must be 32 or 64.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Unit test class for cpu device information.
    /// </summary>
    [TestClass]
    public sealed class ProcessorUnitTest
    {
        [TestMethod]
        public void GetProcessorsTest()
        {
            IList<Processor> processors = Processor.GetProcessors();
            Assert.IsNotNull(processors, "Processor.GetProcessors() returned null.");
            // Fails on a machine with no Win32_Processor rows, even though the method itself may
            // return an empty list.
            Assert.IsTrue((0 < processors.Count), "Processor.GetProcessors() returned an IList with a Count of zero.");
            foreach (Processor processor in processors) {
                Assert.IsNotNull(processor, "Processor.GetProcessors() returned an IList containing a null Processor instance.");
                Assert.IsFalse(String.IsNullOrEmpty(processor.Name), "Processor.GetProcessors() returned an IList containing a Processor instance with either a null or empty Name property.");
                Assert.IsFalse(String.IsNullOrEmpty(processor.Description), "Processor.GetProcessors() returned an IList containing a Processor instance with either a null or empty Description property.");
                Assert.IsFalse(String.IsNullOrEmpty(processor.Id), "Processor.GetProcessors() returned an IList containing a Processor instance with either a null or empty DeviceId property.");
                Assert.IsNotNull(processor.Architecture, "Processor.GetProcessors() returned an IList containing a Processor instance with a null Architecture property.");
                // A missing AddressWidth property becomes 0 in GetProcessors and fails here. So
                // does any width other than 32 or 64.
                Assert.IsTrue((32 == processor.AddressWidth) || (64 == processor.AddressWidth), "Processor.GetProcessors() returned an IList containing a Processor instance with an invalid AddressWidth property.");
            }
        }
    }
}
