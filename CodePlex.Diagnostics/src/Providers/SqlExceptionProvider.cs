/*
 * Writes an exception chain to a SQL Server database through stored procedures. The object
 * overload stores its ExceptionContext in the ExceptionContext property, and the per-exception
 * writer reads that property for machine, assembly, thread, app domain, process and publication
 * id, so it needs the property set first. The chain is then unwound so that the innermost
 * exception is written first and each outer row can point to the row it wraps. Each exception is
 * written in its own transaction, in this order: machine and hardware rows, then target site,
 * assembly, thread, app domain and process rows, and last the exception row that references their
 * ids. Any failure is swallowed, and that exception's rows are rolled back.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Management;
using System.Security.Principal;
using System.Transactions;

namespace CodePlex.Diagnostics.Providers
{
    /// <summary>
    /// Database-backed provider; the connection string is read from the CodePlex.Diagnostics entry
    /// of the configuration file each time an exception is written.
    /// </summary>
    public sealed class SqlExceptionProvider : ExceptionProviderBase
    {
        /// <summary>
        /// Thread entry point: anything that is not an ExceptionContext, including null, leaves the
        /// property null and publishes nothing.
        /// </summary>
        public override void Publish(object context)
        {
            this.ExceptionContext = context as ExceptionContext;

            if (this.ExceptionContext != null)
            {
                this.Publish(this.ExceptionContext.Exception, this.ExceptionContext.IIdentity);
            }
        }

        /// <summary>
        /// Orders the chain for writing. For A wrapping B wrapping C, the loop pushes A and B and
        /// stops at C, which is pushed last; popping then writes C, B, A, so each outer exception
        /// is written after the one it wraps.
        /// </summary>
        public override void Publish(Exception ex, IIdentity identity)
        {
            Stack<Exception> exceptionStack = new Stack<Exception>();

            while (ex.InnerException != null)
            {
                exceptionStack.Push(ex);
                ex = ex.InnerException;
            }

            exceptionStack.Push(ex);
            // Starts empty so the innermost error is stored with no inner error. Each call then
            // overwrites it with the id of the row just written, or null where none was.
            int? innerExceptionId = null;
            // A do-while is enough because the stack always holds at least the innermost
            // exception.
            do
            {
                this.Publish(exceptionStack.Pop(), identity, ref innerExceptionId);
            } while (exceptionStack.Count > 0);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "refactorings planned")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "refactorings planned")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Attempting to publish an exception should not inhibit calling code if an exception is thrown here.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification = "refactorings planned")]
        private void Publish(Exception ex, IIdentity identity, ref int? innerExceptionId)
        {
            // Ids of the rows this call writes, taken from output parameters; targetSiteId is the
            // only one left null on a normal run, when the exception has no target site.
            int? machineId = null;
            int? targetSiteId = null;
            int? assemblyId = null;
            int? threadId = null;
            int? appDomainId = null;
            int? processId = null;
            // The id of the error this one wraps. innerExceptionId stays null until this error's row
            // is written, so if it is not, the next, outer error is stored with no inner error
            // rather than linked to an older row.
            int? wrappedExceptionId = innerExceptionId;
            innerExceptionId = null;
            // Everything thrown below is caught and ignored so publishing never throws into the
            // caller. Because Complete is then not reached, disposing the scope rolls back any
            // rows already written for this exception.
            try
            {
                // The connection is opened inside the scope, so it enlists in its transaction and
                // all the inserts below commit or roll back together.
                using (TransactionScope transactionScope = new TransactionScope())
                using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["CodePlex.Diagnostics"].ConnectionString))
                {
                    #region Publish the details of the machine
                    connection.Open();
                    // GET Machine Info
                    using (SqlCommand command = new SqlCommand("usp_MachineInsert", connection))
                    {
                        // The procedure returns the new machine row id through the @MachineId
                        // output parameter; the processor, graphics and exception rows use that
                        // id.
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add(new SqlParameter("@MachineId", SqlDbType.Int, 4));
                        command.Parameters["@MachineId"].Direction = ParameterDirection.Output;
                        command.Parameters.AddWithValue("@MachineName", this.ExceptionContext.MachineName);
                        command.Parameters.AddWithValue("@MachineIPAddress", this.ExceptionContext.IPAddress.ToString());
                        command.Parameters.AddWithValue("@OSVersion", this.ExceptionContext.OperatingSystem);
                        command.Parameters.AddWithValue("@ProcessorCount", this.ExceptionContext.ProcessorCount);

                        // A host that reports no memory module, as some virtual machines do, is
                        // stored with no memory at speed 0.
                        IList<MemoryModule> memoryModules = MemoryModule.GetMemoryModules();
                        // The minimum is seeded with the first module's speed so the loop can only
                        // lower it. For modules of 4096 at 1333 and 4096 at 1066, totalMemory ends
                        // at 8192 and minSpeed at 1066.
                        int minSpeed = memoryModules.Count == 0 ? 0 : memoryModules[0].Speed;
                        long totalMemory = 0;

                        foreach (MemoryModule mem in memoryModules)
                        {
                            totalMemory = totalMemory + mem.Capacity;

                            if (minSpeed > mem.Speed)
                            {
                                minSpeed = mem.Speed;
                            }
                        }

                        command.Parameters.AddWithValue("@InstalledMemory", totalMemory);
                        command.Parameters.AddWithValue("@InstalledMemorySpeed", minSpeed);
                        command.ExecuteNonQuery();
                        // The output value is only filled in after ExecuteNonQuery, and it is
                        // typed object, so it is converted here.
                        machineId = Convert.ToInt32(command.Parameters["@MachineId"].Value, CultureInfo.CurrentCulture);
                    }

                    // Can be Multiple Processors on a Machine
                    foreach (var item in Processor.GetProcessors())
                    {
                        using (SqlCommand command = new SqlCommand("usp_ProcessorInsert", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            command.Parameters.Add(new SqlParameter("@ProcessorId", SqlDbType.Int, 4));
                            command.Parameters["@ProcessorId"].Direction = ParameterDirection.Output;
                            command.Parameters.AddWithValue("@MachineId", machineId);
                            command.Parameters.AddWithValue("@DeviceId", item.Id);
                            command.Parameters.AddWithValue("@Architecture", item.Architecture);
                            command.Parameters.AddWithValue("@Name", item.Name);
                            command.Parameters.AddWithValue("@Description", item.Description);
                            command.Parameters.AddWithValue("@Manufacturer", item.Manufacturer);

                            // DBNull.Value is passed explicitly because ADO.NET does not send a
                            // parameter whose value is null to the procedure.
                            if (item.NumberOfCores != null)
                            {
                                command.Parameters.AddWithValue("@Cores", item.NumberOfCores);
                            }
                            else
                            {
                                command.Parameters.AddWithValue("@Cores", DBNull.Value);
                            }

                            command.ExecuteNonQuery();
                        }
                    }

                    // Can be multiple Graphics processors on a machine
                    foreach (var item in GraphicsProcessor.GetGraphicsProcessors())
                    {
                        using (SqlCommand command = new SqlCommand("usp_GraphicsProcessorInsert", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            command.Parameters.Add(new SqlParameter("@GraphicsProcessorId", SqlDbType.Int, 4));
                            command.Parameters["@GraphicsProcessorId"].Direction = ParameterDirection.Output;
                            command.Parameters.AddWithValue("@MachineId", machineId);
                            command.Parameters.AddWithValue("@DeviceId", item.Id);
                            command.Parameters.AddWithValue("@Name", item.Name);
                            command.Parameters.AddWithValue("@Description", item.Description);
                            command.Parameters.AddWithValue("@InstalledMemory", item.Memory);

                            // A missing driver version is stored as NULL; otherwise it is stored
                            // as the text of ToString.
                            if (item.DriverVersion == null)
                            {
                                command.Parameters.AddWithValue("@DriverVersion", DBNull.Value);
                            }
                            else
                            {
                                command.Parameters.AddWithValue("@DriverVersion", item.DriverVersion.ToString());
                            }

                            command.ExecuteNonQuery();
                        }
                    }
                    #endregion

                    #region Publish Site, AppDomain and Exception information
                    // Only 1 instance per exception
                    if (ex.TargetSite != null)
                    {
                        using (SqlCommand command = new SqlCommand("usp_TargetSiteInsert", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            command.Parameters.Add(new SqlParameter("@TargetSiteId", SqlDbType.Int, 4));
                            command.Parameters["@TargetSiteId"].Direction = ParameterDirection.Output;
                            command.Parameters.AddWithValue("@IsAssembly", ex.TargetSite.IsAssembly);
                            command.Parameters.AddWithValue("@IsAbstract", ex.TargetSite.IsAbstract);
                            command.Parameters.AddWithValue("@IsConstructor", ex.TargetSite.IsConstructor);
                            command.Parameters.AddWithValue("@IsFamily", ex.TargetSite.IsFamily);
                            command.Parameters.AddWithValue("@IsFamilyAndAssembly", ex.TargetSite.IsFamilyAndAssembly);
                            command.Parameters.AddWithValue("@IsFamilyOrAssembly", ex.TargetSite.IsFamilyOrAssembly);
                            command.Parameters.AddWithValue("@IsFinal", ex.TargetSite.IsFinal);
                            command.Parameters.AddWithValue("@IsHideBySignature", ex.TargetSite.IsHideBySig);
                            command.Parameters.AddWithValue("@IsPrivate", ex.TargetSite.IsPrivate);
                            command.Parameters.AddWithValue("@IsPublic", ex.TargetSite.IsPublic);
                            command.Parameters.AddWithValue("@IsSpecialName", ex.TargetSite.IsSpecialName);
                            command.Parameters.AddWithValue("@IsStatic", ex.TargetSite.IsStatic);
                            command.Parameters.AddWithValue("@IsVirtual", ex.TargetSite.IsVirtual);
                            command.ExecuteNonQuery();
                            targetSiteId = Convert.ToInt32(command.Parameters["@TargetSiteId"].Value, CultureInfo.CurrentCulture);
                        }
                    }

                    // The assembly, thread, app domain and process rows describe what the caller
                    // captured in the ExceptionContext, not the exception, so every exception of
                    // one chain is written with the same values.
                    using (SqlCommand command = new SqlCommand("usp_AssemblyInsert", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add(new SqlParameter("@AssemblyId", SqlDbType.Int, 4));
                        command.Parameters["@AssemblyId"].Direction = ParameterDirection.Output;
                        command.Parameters.AddWithValue("@CodeBase", this.ExceptionContext.Assembly.CodeBase);
                        // EntryPoint is null for a library assembly, which has no Main method.
                        if (this.ExceptionContext.Assembly.EntryPoint == null)
                        {
                            command.Parameters.AddWithValue("@EntryPoint", DBNull.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@EntryPoint", this.ExceptionContext.Assembly.EntryPoint.Name);
                        }

                        command.Parameters.AddWithValue("@FullName", this.ExceptionContext.Assembly.FullName);
                        command.Parameters.AddWithValue("@GlobalAssemblyCache", this.ExceptionContext.Assembly.GlobalAssemblyCache);
                        command.Parameters.AddWithValue("@HostContext", this.ExceptionContext.Assembly.HostContext);
                        command.Parameters.AddWithValue("@ImageRuntimeVersion", this.ExceptionContext.Assembly.ImageRuntimeVersion);
                        command.Parameters.AddWithValue("@Location", this.ExceptionContext.Assembly.Location);
                        command.Parameters.AddWithValue("@ManifestModule", this.ExceptionContext.Assembly.ManifestModule.FullyQualifiedName);
                        command.Parameters.AddWithValue("@DebugBuild", this.ExceptionContext.AssemblyDebugBuild);
                        command.ExecuteNonQuery();
                        assemblyId = Convert.ToInt32(command.Parameters["@AssemblyId"].Value, CultureInfo.CurrentCulture);
                    }

                    // Thread is the one captured in the context when publishing was requested, not
                    // the worker thread running this code.
                    using (SqlCommand command = new SqlCommand("usp_ThreadInsert", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add(new SqlParameter("@ThreadId", SqlDbType.Int, 4));
                        command.Parameters["@ThreadId"].Direction = ParameterDirection.Output;
                        command.Parameters.AddWithValue("@IsAlive", this.ExceptionContext.Thread.IsAlive);
                        command.Parameters.AddWithValue("@IsBackground", this.ExceptionContext.Thread.IsBackground);
                        command.Parameters.AddWithValue("@IsThreadPoolThread", this.ExceptionContext.Thread.IsThreadPoolThread);
                        command.Parameters.AddWithValue("@ManagedThreadId", this.ExceptionContext.Thread.ManagedThreadId);
                        // Unnamed threads and empty names are both stored as NULL.
                        if (string.IsNullOrEmpty(this.ExceptionContext.Thread.Name))
                        {
                            command.Parameters.AddWithValue("@Name", DBNull.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@Name", this.ExceptionContext.Thread.Name);
                        }

                        // Priority, state and cultures are stored as their text forms.
                        command.Parameters.AddWithValue("@Priority", this.ExceptionContext.Thread.Priority.ToString());
                        command.Parameters.AddWithValue("@ThreadState", this.ExceptionContext.Thread.ThreadState.ToString());
                        command.Parameters.AddWithValue("@CurrentCulture", this.ExceptionContext.Thread.CurrentCulture.ToString());
                        command.Parameters.AddWithValue("@CurrentUICulture", this.ExceptionContext.Thread.CurrentUICulture.ToString());
                        command.ExecuteNonQuery();
                        threadId = Convert.ToInt32(command.Parameters["@ThreadId"].Value, CultureInfo.CurrentCulture);
                    }

                    using (SqlCommand command = new SqlCommand("usp_AppDomainInsert", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add(new SqlParameter("@AppDomainId", SqlDbType.Int, 4));
                        command.Parameters["@AppDomainId"].Direction = ParameterDirection.Output;
                        command.Parameters.AddWithValue("@BaseDirectory", this.ExceptionContext.AppDomain.BaseDirectory);
                        // DomainManager is null when the app domain has no custom manager.
                        if (this.ExceptionContext.AppDomain.DomainManager != null)
                        {
                            command.Parameters.AddWithValue("@DomainManager", this.ExceptionContext.AppDomain.DomainManager.ToString());
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@DomainManager", DBNull.Value);
                        }

                        command.Parameters.AddWithValue("@FriendlyName", this.ExceptionContext.AppDomain.FriendlyName);
                        command.Parameters.AddWithValue("@Id", this.ExceptionContext.AppDomain.Id);
                        command.ExecuteNonQuery();
                        appDomainId = Convert.ToInt32(command.Parameters["@AppDomainId"].Value, CultureInfo.CurrentCulture);
                    }

                    using (SqlCommand command = new SqlCommand("usp_ProcessInsert", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add(new SqlParameter("@ProcessId", SqlDbType.Int, 4));
                        command.Parameters["@ProcessId"].Direction = ParameterDirection.Output;
                        command.Parameters.AddWithValue("@BasePriority", this.ExceptionContext.Process.BasePriority);
                        // ExitCode and ExitTime can only be read after the process has exited, so
                        // a running process gets NULL for both.
                        if (this.ExceptionContext.Process.HasExited)
                        {
                            command.Parameters.AddWithValue("@ExitCode", this.ExceptionContext.Process.ExitCode);
                            command.Parameters.AddWithValue("@ExitTime", this.ExceptionContext.Process.ExitTime);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@ExitCode", DBNull.Value);
                            command.Parameters.AddWithValue("@ExitTime", DBNull.Value);
                        }

                        command.Parameters.AddWithValue("@HasExited", this.ExceptionContext.Process.HasExited);
                        command.Parameters.AddWithValue("@Id", this.ExceptionContext.Process.Id);
                        command.Parameters.AddWithValue("@NonpagedSystemMemorySize64", this.ExceptionContext.Process.NonpagedSystemMemorySize64);
                        command.Parameters.AddWithValue("@PagedMemorySize64", this.ExceptionContext.Process.PagedMemorySize64);
                        command.Parameters.AddWithValue("@PagedSystemMemorySize64", this.ExceptionContext.Process.PagedSystemMemorySize64);
                        command.Parameters.AddWithValue("@PeakPagedMemorySize64", this.ExceptionContext.Process.PeakPagedMemorySize64);
                        command.Parameters.AddWithValue("@PeakVirtualMemorySize64", this.ExceptionContext.Process.PeakVirtualMemorySize64);
                        command.Parameters.AddWithValue("@PeakWorkingSet64", this.ExceptionContext.Process.PeakWorkingSet64);
                        command.Parameters.AddWithValue("@PriorityBoostEnabled", this.ExceptionContext.Process.PriorityBoostEnabled);
                        command.Parameters.AddWithValue("@PrivateMemorySize64", this.ExceptionContext.Process.PrivateMemorySize64);
                        // TimeSpan values such as processor times are stored as their string form.
                        command.Parameters.AddWithValue("@PrivilegedProcessorTime", this.ExceptionContext.Process.PrivilegedProcessorTime.ToString());
                        command.Parameters.AddWithValue("@ProcessName", this.ExceptionContext.Process.ProcessName);
                        // ProcessorAffinity is an IntPtr bitmask; ToInt64 turns it into a number
                        // that can be stored whether the process is 32- or 64-bit.
                        command.Parameters.AddWithValue("@ProcessorAffinity", this.ExceptionContext.Process.ProcessorAffinity.ToInt64());
                        command.Parameters.AddWithValue("@Responding", this.ExceptionContext.Process.Responding);
                        command.Parameters.AddWithValue("@SessionId", this.ExceptionContext.Process.SessionId);
                        command.Parameters.AddWithValue("@StartTime", this.ExceptionContext.Process.StartTime);
                        command.Parameters.AddWithValue("@Threads", this.ExceptionContext.Process.Threads.Count);
                        command.Parameters.AddWithValue("@TotalProcessorTime", this.ExceptionContext.Process.TotalProcessorTime.ToString());
                        command.Parameters.AddWithValue("@UserProcessorTime", this.ExceptionContext.Process.UserProcessorTime.ToString());
                        command.Parameters.AddWithValue("@VirtualMemorySize64", this.ExceptionContext.Process.VirtualMemorySize64);
                        command.Parameters.AddWithValue("@WorkingSet64", this.ExceptionContext.Process.WorkingSet64);
                        command.ExecuteNonQuery();
                        processId = Convert.ToInt32(command.Parameters["@ProcessId"].Value, CultureInfo.CurrentCulture);
                    }

                    // The exception row ties together the ids gathered above, so it must be
                    // written last.
                    using (SqlCommand command = new SqlCommand("usp_ExceptionInsert", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add(new SqlParameter("@ExceptionId", SqlDbType.Int, 4));
                        command.Parameters["@ExceptionId"].Direction = ParameterDirection.Output;
                        // assemblyId always has a value here: its insert runs on every path, and a
                        // failure there would already have jumped to the catch.
                        command.Parameters.AddWithValue("@AssemblyId", assemblyId.Value);
                        // Every exception of one chain shares the context's Id; this groups the
                        // rows of one publication, and ExceptionProvider returns the same Id.
                        command.Parameters.AddWithValue("@PublicationId", this.ExceptionContext.Id);
                        // Optional foreign keys become NULL when unset. Only targetSiteId can
                        // actually be null here, since the other ids come from inserts that always
                        // run.
                        if (targetSiteId.HasValue)
                        {
                            command.Parameters.AddWithValue("@TargetSiteId", targetSiteId.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TargetSiteId", DBNull.Value);
                        }

                        if (threadId.HasValue)
                        {
                            command.Parameters.AddWithValue("@ThreadId", threadId.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@ThreadId", DBNull.Value);
                        }

                        if (appDomainId.HasValue)
                        {
                            command.Parameters.AddWithValue("@AppDomainId", appDomainId.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@AppDomainId", DBNull.Value);
                        }

                        if (machineId.HasValue)
                        {
                            command.Parameters.AddWithValue("@MachineId", machineId.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@MachineId", DBNull.Value);
                        }

                        // HelpLink, Source and StackTrace are stored as NULL when null or empty,
                        // never as an empty string.
                        if (string.IsNullOrEmpty(ex.HelpLink))
                        {
                            command.Parameters.AddWithValue("@HelpLink", DBNull.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@HelpLink", ex.HelpLink);
                        }

                        command.Parameters.AddWithValue("@ExceptionType", ex.GetType().ToString());
                        int? hr = GetHResult(ex);
                        command.Parameters.AddWithValue("@HResult", hr.Value);

                        // Links to the row of the exception this one wraps; the innermost
                        // exception, or one whose wrapped row failed to write, gets NULL.
                        if (wrappedExceptionId.HasValue)
                        {
                            command.Parameters.AddWithValue("@InnerExceptionID", wrappedExceptionId.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@InnerExceptionID", DBNull.Value);
                        }

                        bool? isTransient = GetIsTransient(ex);
                        command.Parameters.AddWithValue("@IsTransient", isTransient.Value);

                        command.Parameters.AddWithValue("@Message", ex.Message);

                        if (string.IsNullOrEmpty(ex.Source))
                        {
                            command.Parameters.AddWithValue("@Source", DBNull.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@Source", ex.Source);
                        }

                        // StackTrace is empty for an exception that was created but never thrown.
                        if (string.IsNullOrEmpty(ex.StackTrace))
                        {
                            command.Parameters.AddWithValue("@StackTrace", DBNull.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@StackTrace", ex.StackTrace);
                        }

                        command.Parameters.AddWithValue("@ProcessID", processId);

                        // The serialized exception and identity XML are stored as NULL when the
                        // serializer returns nothing.
                        string serializedXml = ExceptionSerializer.Serialize(ex);
                        if (string.IsNullOrEmpty(serializedXml))
                        {
                            command.Parameters.AddWithValue("@SerializedExceptionXml", DBNull.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@SerializedExceptionXml", serializedXml);
                        }

                        string iidentityXml = IIdentitySerializer.Serialize(identity);
                        if (string.IsNullOrEmpty(iidentityXml))
                        {
                            command.Parameters.AddWithValue("@SerializedIIdentityXml", DBNull.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@SerializedIIdentityXml", iidentityXml);
                        }

                        // The identity's name, authentication state and type are also stored as
                        // separate columns, beside its serialized XML.
                        command.Parameters.AddWithValue("@IIdentityName", identity.Name);
                        command.Parameters.AddWithValue("@IIdentityIsAuthenticated", identity.IsAuthenticated);
                        command.Parameters.AddWithValue("@IIdentityAuthenticationType", identity.AuthenticationType);
                        command.ExecuteNonQuery();
                        // Returned through ref so that the outer exception written next in the
                        // caller's loop records this row as its inner exception. This line is
                        // reached only when the insert succeeded.
                        innerExceptionId = Convert.ToInt32(command.Parameters["@ExceptionID"].Value, CultureInfo.CurrentCulture);
                        connection.Close();
                    }

                    // Marks the scope for commit; the commit itself happens when the scope is
                    // disposed at the end of the using, and only if no insert above threw.
                    transactionScope.Complete();
                    #endregion
                }
            }
            catch
            {
                // Exception Provider Shouldn't Throw!!
            }
        }
    }
}
