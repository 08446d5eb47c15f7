/*
 * Checks GetGraphicsProcessors against the machine running the test, so the result depends on that
 * machine's WMI data. It needs at least one gpu. Every entry must have a name, a description, an
 * id and a driver version.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Unit test class for gpu device information.
    /// </summary>
    [TestClass]
    public sealed class GraphicsProcessorUnitTest
    {
        [TestMethod]
        public void GetGraphicsProcessorsTest()
        {
            IList<GraphicsProcessor> processors = GraphicsProcessor.GetGraphicsProcessors();
            Assert.IsNotNull(processors, "GraphicsProcessor.GetGraphicsProcessors() returned null.");
            // A machine with no Win32_VideoController entries fails here, even though the method
            // is allowed to return an empty list.
            Assert.IsTrue((0 < processors.Count), "GraphicsProcessor.GetGraphicsProcessors() returned an IList with a Count of zero.");
            foreach (GraphicsProcessor graphicsProcessor in processors) {
                Assert.IsNotNull(graphicsProcessor, "GraphicsProcessor.GetGraphicsProcessors() returned an IList containing a null GraphicsProcessor instance.");
                Assert.IsFalse(String.IsNullOrEmpty(graphicsProcessor.Name), "GraphicsProcessor.GetGraphicsProcessors() returned an IList containing a GraphicsProcessor instance with either a null or empty Name property.");
                Assert.IsFalse(String.IsNullOrEmpty(graphicsProcessor.Description), "GraphicsProcessor.GetGraphicsProcessors() returned an IList containing a GraphicsProcessor instance with either a null or empty Description property.");
                Assert.IsFalse(String.IsNullOrEmpty(graphicsProcessor.Id), "GraphicsProcessor.GetGraphicsProcessors() returned an IList containing a GraphicsProcessor instance with either a null or empty DeviceId property.");
                // GetGraphicsProcessors sets DriverVersion only when WMI gives a non-empty string.
                // An adapter without one fails this assert.
                Assert.IsNotNull(graphicsProcessor.DriverVersion, "GraphicsProcessor.GetGraphicsProcessors() returned an IList containing a GraphicsProcessor instance with a null DriverVersion property.");
            }
        }
    }
}
