/*
 * Divides by zero and wraps the DivideByZeroException in a TargetInvocationException. It publishes
 * that chain for the current Windows identity and prints the id, then publishes the chain again
 * wrapped in a PublishedException that carries that id. Last, it writes one log line.
 */
using System;
using System.Reflection;
using System.Security.Principal;
using CodePlex.Diagnostics;
using CodePlex.Diagnostics.Providers;

namespace CodePlex.Diagnostics.Examples
{
    /// <summary>
    /// Publishes an error chain, publishes it again inside a PublishedException (the same id comes
    /// back, and nothing is written again) and logs a line.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            IIdentity identity = WindowsIdentity.GetCurrent();
            try
            {
                try
                {
                    // The divisor is a variable because dividing by a constant zero is a
                    // compile-time error in C#.
                    int zero = 0;
                    Console.WriteLine(1 / zero);
                }
                catch (DivideByZeroException exception)
                {
                    throw new TargetInvocationException(exception);
                }
            }
            catch (TargetInvocationException chain)
            {
                Guid publicationId = ExceptionProvider.Publish(chain, identity);
                Console.WriteLine("Published the chain as {0}", publicationId);
                // Both ids are printed so that they can be compared.
                Guid again = ExceptionProvider.Publish(new PublishedException(publicationId, chain), identity);
                Console.WriteLine("Published it again inside a PublishedException: {0}", again);
            }

            LoggingProvider.Log("The example ran.", LoggingPriority.Normal, LoggingType.Success, identity);
            Console.WriteLine("Logged a line.");
        }
    }
}
