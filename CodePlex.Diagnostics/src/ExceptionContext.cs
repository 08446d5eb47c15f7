using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Security.Principal;
using System.Threading;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// An error to publish, with the identity, assembly, process, thread and domain it was raised in.
    /// </summary>
    public sealed class ExceptionContext
    {
        public ExceptionContext(Exception exception, IIdentity identity, Assembly assembly, Process process, Thread thread, AppDomain appDomain)
        {
            this.Id = Guid.NewGuid();
            this.Exception = exception;
            this.IIdentity = identity;
            this.Assembly = assembly;
            this.Process = process;
            this.Thread = thread;
            this.AppDomain = appDomain;
        }

        /// <summary>
        /// Gets the publication id shared by every error of the chain.
        /// </summary>
        public Guid Id { get; private set; }

        public Exception Exception { get; private set; }

        public IIdentity IIdentity { get; private set; }

        public Assembly Assembly { get; private set; }

        public Process Process { get; private set; }

        public Thread Thread { get; private set; }

        public AppDomain AppDomain { get; private set; }

        public string MachineName
        {
            get { return Environment.MachineName; }
        }

        public int ProcessorCount
        {
            get { return Environment.ProcessorCount; }
        }

        public IPAddress IPAddress
        {
            get { return Dns.GetHostAddresses(Dns.GetHostName())[0]; }
        }

        public string OperatingSystem
        {
            get { return new OperatingSystem().Name; }
        }

        /// <summary>
        /// Gets whether the assembly was built for debugging, with the JIT optimizer disabled.
        /// </summary>
        public bool AssemblyDebugBuild
        {
            get
            {
                DebuggableAttribute debuggable = (DebuggableAttribute)Attribute.GetCustomAttribute(this.Assembly, typeof(DebuggableAttribute));
                return debuggable != null && debuggable.IsJITOptimizerDisabled;
            }
        }
    }
}
