/*
 * Exercises ExceptionProvider.Publish through MSTest in three groups: two tests require
 * ArgumentNullException when the exception or the identity is null, three publish a divide-by-zero
 * under the current Windows identity and pass if nothing is thrown, and two check that an
 * exception already carrying a publication id is not published twice. Each test that needs a real
 * exception forces one by dividing zero by zero inside a loop, so the exception has a real stack
 * trace. Identities come from WindowsIdentity.GetCurrent except where null is the case under test.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Security.Principal;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using CodePlex.Diagnostics;

namespace CodePlex.Diagnostics.Providers {
    [TestClass]
    public sealed class ExceptionProviderUnitTest {
        [TestMethod]
        [ExpectedExceptionAttribute(typeof(ArgumentNullException))]
        public void ExceptionProviderExceptionArgumentNullUnitTest()
        {
            // A valid identity is passed so that the exception is the only null argument, and the
            // ArgumentNullException the attribute expects must come from that check.
            var identity = WindowsIdentity.GetCurrent();
            ExceptionProvider.Publish(null, identity);
        }

        [TestMethod]
        [ExpectedExceptionAttribute(typeof(ArgumentNullException))]
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "Microsoft.VisualStudio.TestTools.UnitTesting.Assert.Inconclusive(System.String)",
            Justification = "CA1303 okay within unit tests")]
        public void ExceptionProviderIIdentityArgumentNullUnitTest()
        {
            try {
                for (int index = 0; index < 10; index++) {
                    // On the first pass index is 0, and integer division of 0 by 0 throws
                    // DivideByZeroException, so the loop never runs a second time.
                    index /= index;
                }
                // Runs only if the division did not throw; the DivideByZeroException handler does
                // not catch AssertInconclusiveException, so the test is reported inconclusive and
                // does not pass.
                Assert.Inconclusive("Failed to generate test exception to use for publication.");
            }
            catch (DivideByZeroException exception) {
                // The wrapped exception is valid and only the identity is null, so the expected
                // ArgumentNullException has to come from the identity check.
                ExceptionProvider.Publish(new TargetInvocationException(exception), null);
            }
        }

        [TestMethod]
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "Microsoft.VisualStudio.TestTools.UnitTesting.Assert.Inconclusive(System.String)",
            Justification = "CA1303 okay within unit tests")]
        public void DefaultExceptionProviderUnitTest()
        {
            try
            {
                for (int index = 0; index < 10; index++)
                {
                    index /= index;
                }
                Assert.Inconclusive("Failed to generate test exception to use for publication.");
            }
            catch (DivideByZeroException exception)
            {
                var identity = WindowsIdentity.GetCurrent();
                // This test passes as long as publishing a TargetInvocationException that wraps
                // the divide-by-zero throws nothing; the returned id is not checked.
                ExceptionProvider.Publish(new TargetInvocationException(exception), identity);
            }
        }

        [TestMethod]
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "Microsoft.VisualStudio.TestTools.UnitTesting.Assert.Inconclusive(System.String)",
            Justification = "CA1303 okay within unit tests")]
        public void UnhandledExceptionUnitTest() {
            try {
                for (int index = 0; index < 10; index++) {
                    index /= index;
                }
                Assert.Inconclusive("Failed to generate test exception to use for publication.");
            }
            catch (DivideByZeroException exception) {
                var identity = WindowsIdentity.GetCurrent();
                // Same flow with UnhandledException as the wrapper, so its publication path is the
                // one exercised.
                ExceptionProvider.Publish(new UnhandledException(exception), identity);
            }
        }

        [TestMethod]
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "Microsoft.VisualStudio.TestTools.UnitTesting.Assert.Inconclusive(System.String)",
            Justification = "CA1303 okay within unit tests")]
        public void ThreadExceptionUnitTest() {
            try {
                for (int index = 0; index < 10; index++) {
                    index /= index;
                }
                Assert.Inconclusive("Failed to generate test exception to use for publication.");
            }
            catch (DivideByZeroException exception) {
                var identity = WindowsIdentity.GetCurrent();
                // Same flow again, with ThreadException as the wrapper.
                ExceptionProvider.Publish(new ThreadException(exception), identity);
            }
        }

        [TestMethod]
        public void PublishedExceptionUnitTest() {
            try {
                try { // trigger a known exception
                    for (int index = 0; index < 10; index++) {
                        index /= index;
                    }
                    Assert.Inconclusive("Failed to generate test exception to use for publication.");
                }
                catch (DivideByZeroException exception) {
                    // publish the exception
                    var identity = WindowsIdentity.GetCurrent();
                    // Publish returns the publication id as a Guid, and an empty Guid is treated
                    // as a sign that nothing was published.
                    var publicationId = ExceptionProvider.Publish(new TargetInvocationException(exception), identity);
                    Assert.AreNotEqual(publicationId, Guid.Empty); // confirm it was published

                    // send the exception back through...
                    throw new PublishedException(publicationId, new TargetInvocationException(exception));
                }
            }
            catch (PublishedException pe) {
                // The caught PublishedException carries the id from the first publication, and the
                // assertion below requires Publish to return that same id rather than a new one.
                Assert.IsNotNull(pe);
                var identity = WindowsIdentity.GetCurrent();
                var publicationId = ExceptionProvider.Publish(pe, identity); // publish the exception again
                Assert.AreEqual(pe.PublicationId, publicationId); // confirm the exception wasn't published again
            }
        }

        [TestMethod]
        public void PublishedFaultExceptionUnitTest() {
            try {
                try { // trigger a known exception
                    for (int index = 0; index < 10; index++) {
                        index /= index;
                    }
                    Assert.Inconclusive("Failed to generate test exception to use for publication.");
                }
                catch (DivideByZeroException exception) {
                    // publish the exception
                    var identity = WindowsIdentity.GetCurrent();
                    // Unlike the other tests, this one publishes the raw DivideByZeroException
                    // without a wrapper.
                    var publicationId = ExceptionProvider.Publish(exception, identity);
                    Assert.AreNotEqual(publicationId, Guid.Empty); // confirm it was published

                    // send the exception back through...
                    throw new PublishedFaultException(publicationId, exception.Message);
                }
            }
            catch (PublishedFaultException pfe) {
                // The non-generic PublishedFaultException keeps only the id and the message, not
                // the original exception, yet republishing it must still return the first id.
                Assert.IsNotNull(pfe);
                var identity = WindowsIdentity.GetCurrent();
                var publicationId = ExceptionProvider.Publish(pfe, identity); // publish the exception again
                Assert.AreEqual(pfe.PublicationId, publicationId); // confirm the exception wasn't published again
            }

            // In the second scenario the generic PublishedFaultException carries the
            // TargetInvocationException itself, and the same single-publication rule is checked
            // for it.
            try {
                try { // trigger a known exception
                    for (int index = 0; index < 10; index++) {
                        index /= index;
                    }
                    Assert.Inconclusive("Failed to generate test exception to use for publication.");
                }
                catch (DivideByZeroException exception) {
                    // publish the exception
                    var identity = WindowsIdentity.GetCurrent();
                    var publicationId = ExceptionProvider.Publish(new TargetInvocationException(exception), identity);
                    Assert.AreNotEqual(publicationId, Guid.Empty); // confirm it was published

                    // send the exception back through...
                    throw new PublishedFaultException<TargetInvocationException>(publicationId, new TargetInvocationException(exception));
                }
            }
            catch (PublishedFaultException<TargetInvocationException> pfe) {
                Assert.IsNotNull(pfe);
                var identity = WindowsIdentity.GetCurrent();
                var publicationId = ExceptionProvider.Publish(pfe, identity); // publish the exception again
                Assert.AreEqual(pfe.PublicationId, publicationId); // confirm the exception wasn't published again
            }
        }
    }
}
