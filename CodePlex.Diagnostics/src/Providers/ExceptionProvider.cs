/*
 * Records an exception once and returns the Guid that identifies the record. Publish first
 * searches the exception and its inner chain for one that already carries a publication id, and
 * returns that id without writing anything. Otherwise it captures the calling assembly, process,
 * thread and app domain in an ExceptionContext. It runs the provider's object overload of Publish
 * on a new thread, waits for it to finish, then returns the context's Id.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Security.Principal;
using System.Threading;

namespace CodePlex.Diagnostics.Providers
{
    /// <summary>
    /// Provides publishing logic for CodePlex.Diagnostics
    /// </summary>
    public static class ExceptionProvider
    {
        /// <summary>
        /// Publish an Exception
        /// </summary>
        /// <param name="ex">An Exception</param>
        /// <param name="identity">Identity Context</param>
        /// <returns>A unique reference identifier for the published exception</returns>
        public static Guid Publish(Exception ex, IIdentity identity)
        {
            if (ex == null)
            {
                throw new ArgumentNullException("ex");
            }

            if (identity == null)
            {
                throw new ArgumentNullException("identity");
            }

            Guid? publicationId = GetPublicationId(ex);
            if (publicationId != null)
            {
                return publicationId.Value;
            }

            ExceptionProviderBase exceptionProvider = ExceptionProviderBase.CreateInstance();

            Thread exceptionThread = new Thread(exceptionProvider.Publish);
            ExceptionContext context = new ExceptionContext(ex, identity, Assembly.GetCallingAssembly(), Process.GetCurrentProcess(), Thread.CurrentThread, AppDomain.CurrentDomain);
            exceptionThread.Start(context);
            // Join makes the call synchronous, so context.Id is read only after the worker has
            // finished with the context.
            exceptionThread.Join();

            return context.Id;
        }

        /// <summary>
        /// Checks the outer exception first, then recurses inward; the first one implementing
        /// IPublishedException wins, and null means no exception in the chain has one.
        /// </summary>
        private static Guid? GetPublicationId(Exception ex)
        {
            // iterate through it's inner exceptions, find a publication id
            IPublishedException pubEx = ex as IPublishedException;
            if (pubEx != null)
            {
                return pubEx.PublicationId;
            }
            else
            {
                if (ex.InnerException != null)
                {
                    return GetPublicationId(ex.InnerException);
                }
            }

            return null;
        }
    }
}
