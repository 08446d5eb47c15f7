/*
 * Looks up localized strings by key from one shared ResourceManager. GetString creates the single
 * SR instance on first use, guarded by a lock. It then asks for the key in the calling thread's
 * current UI culture.
 */
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Provides string resources with great flexibility.
    /// </summary>
    internal sealed class SR
    {
        /// <summary>
        /// Each constant is a resource key whose value equals its own name.
        /// ResourceManager.GetString returns null for a key that is not in the resources.
        /// </summary>
        internal const string InvalidSoapEncodedIIdentity = "InvalidSoapEncodedIIdentity";
        internal const string InvalidSoapEncodedException = "InvalidSoapEncodedException";
        internal const string InvalidLogEntry = "InvalidLogEntry";
        internal const string PublishedException = "PublishedException";
        internal const string UnhandledException = "UnhandledException";
        internal const string ThreadException = "ThreadException";
        internal const string PublicationId = "PublicationId";

        static object internalSyncObject;
        static SR instance;

        ResourceManager resources;

        SR()
        {
            // The base name must match the embedded resource name in the assembly that contains
            // SR, or lookups will fail.
            this.resources = new ResourceManager("CodePlex.Diagnostics.CodePlex.Diagnostics", GetType().Assembly);
        }

        public static CultureInfo Culture
        {
            // Read at each call, so two threads with different UI cultures can get different text
            // for the same key.
            get { return Thread.CurrentThread.CurrentUICulture; }
        }

        public ResourceManager ResourceManager
        {
            get { return this.resources; }
        }

        static object InternalSyncObject
        {
            get
            {
                if (null == internalSyncObject) {
                    object newObject = new object();
                    // If two threads race, only the first object stored is kept. The return line
                    // reads the field, so both threads get that same object.
                    Interlocked.CompareExchange(ref internalSyncObject, newObject, null);
                }
                return internalSyncObject;
            }
        }

        public static string GetString(string name)
        {
            SR sys = GetInstance();
            if (null == sys) {
                return null;
            }
            return sys.ResourceManager.GetString(name, Culture);
        }

        private static SR GetInstance()
        {
            if (null == instance) {

                // The second null check inside the lock stops two threads from both building an
                // instance after both passed the first check.
                lock (InternalSyncObject) {
                    if (null == instance) {
                        instance = new SR();
                    }
                }
            }

            return instance;
        }
    }
}
