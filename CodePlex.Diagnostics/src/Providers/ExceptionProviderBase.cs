using System;
using System.Configuration;
using System.Security.Principal;

namespace CodePlex.Diagnostics.Providers
{
    /// <summary>
    /// The base of every exception provider; the application's configuration names the one to use.
    /// </summary>
    public abstract class ExceptionProviderBase
    {
        /// <summary>
        /// Gets or sets the context of the error being published.
        /// </summary>
        protected ExceptionContext ExceptionContext { get; set; }

        /// <summary>
        /// Creates the provider whose type the "CodePlex.Diagnostics" configuration section names.
        /// </summary>
        public static ExceptionProviderBase CreateInstance()
        {
            Provider provider = (Provider)ConfigurationManager.GetSection("CodePlex.Diagnostics");
            return (ExceptionProviderBase)Activator.CreateInstance(Type.GetType(provider.Type, true));
        }

        /// <summary>
        /// Publishes the <see cref="ExceptionContext"/> handed to a publishing thread.
        /// </summary>
        public abstract void Publish(object context);

        /// <summary>
        /// Publishes an error chain for an identity.
        /// </summary>
        public abstract void Publish(Exception ex, IIdentity identity);

        protected static int? GetHResult(Exception ex)
        {
            return ex.HResult;
        }

        protected static bool? GetIsTransient(Exception ex)
        {
            return ex is TimeoutException;
        }
    }
}
