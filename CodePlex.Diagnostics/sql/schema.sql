-- The CodePlex.Diagnostics schema: one table per stored procedure, and each usp_* procedure that
-- SqlExceptionProvider and LoggingProvider call. It is written in PostgreSQL's dialect for the
-- SQL Server stand-in of stubs/SqlServer, which runs each procedure call as the function of the
-- same name; each function gives back the procedure's output parameter, the new row's id.

CREATE TABLE Machine (
    MachineId serial PRIMARY KEY,
    MachineName text, MachineIPAddress text, OSVersion text, ProcessorCount integer,
    InstalledMemory bigint, InstalledMemorySpeed integer);

CREATE FUNCTION usp_MachineInsert(MachineName text, MachineIPAddress text, OSVersion text, ProcessorCount integer,
    InstalledMemory bigint, InstalledMemorySpeed integer, OUT MachineId integer) LANGUAGE sql AS $$
    INSERT INTO Machine (MachineName, MachineIPAddress, OSVersion, ProcessorCount, InstalledMemory, InstalledMemorySpeed)
    VALUES (MachineName, MachineIPAddress, OSVersion, ProcessorCount, InstalledMemory, InstalledMemorySpeed)
    RETURNING MachineId $$;

CREATE TABLE Processor (
    ProcessorId serial PRIMARY KEY,
    MachineId integer, DeviceId text, Architecture integer, Name text, Description text, Manufacturer text, Cores integer);

CREATE FUNCTION usp_ProcessorInsert(MachineId integer, DeviceId text, Architecture integer, Name text, Description text,
    Manufacturer text, Cores integer, OUT ProcessorId integer) LANGUAGE sql AS $$
    INSERT INTO Processor (MachineId, DeviceId, Architecture, Name, Description, Manufacturer, Cores)
    VALUES (MachineId, DeviceId, Architecture, Name, Description, Manufacturer, Cores)
    RETURNING ProcessorId $$;

CREATE TABLE GraphicsProcessor (
    GraphicsProcessorId serial PRIMARY KEY,
    MachineId integer, DeviceId text, Name text, Description text, InstalledMemory bigint, DriverVersion text);

CREATE FUNCTION usp_GraphicsProcessorInsert(MachineId integer, DeviceId text, Name text, Description text,
    InstalledMemory bigint, DriverVersion text, OUT GraphicsProcessorId integer) LANGUAGE sql AS $$
    INSERT INTO GraphicsProcessor (MachineId, DeviceId, Name, Description, InstalledMemory, DriverVersion)
    VALUES (MachineId, DeviceId, Name, Description, InstalledMemory, DriverVersion)
    RETURNING GraphicsProcessorId $$;

CREATE TABLE TargetSite (
    TargetSiteId serial PRIMARY KEY,
    IsAssembly boolean, IsAbstract boolean, IsConstructor boolean, IsFamily boolean, IsFamilyAndAssembly boolean,
    IsFamilyOrAssembly boolean, IsFinal boolean, IsHideBySignature boolean, IsPrivate boolean, IsPublic boolean,
    IsSpecialName boolean, IsStatic boolean, IsVirtual boolean);

CREATE FUNCTION usp_TargetSiteInsert(IsAssembly boolean, IsAbstract boolean, IsConstructor boolean, IsFamily boolean,
    IsFamilyAndAssembly boolean, IsFamilyOrAssembly boolean, IsFinal boolean, IsHideBySignature boolean, IsPrivate boolean,
    IsPublic boolean, IsSpecialName boolean, IsStatic boolean, IsVirtual boolean, OUT TargetSiteId integer) LANGUAGE sql AS $$
    INSERT INTO TargetSite (IsAssembly, IsAbstract, IsConstructor, IsFamily, IsFamilyAndAssembly, IsFamilyOrAssembly,
        IsFinal, IsHideBySignature, IsPrivate, IsPublic, IsSpecialName, IsStatic, IsVirtual)
    VALUES (IsAssembly, IsAbstract, IsConstructor, IsFamily, IsFamilyAndAssembly, IsFamilyOrAssembly,
        IsFinal, IsHideBySignature, IsPrivate, IsPublic, IsSpecialName, IsStatic, IsVirtual)
    RETURNING TargetSiteId $$;

CREATE TABLE Assembly (
    AssemblyId serial PRIMARY KEY,
    CodeBase text, EntryPoint text, FullName text, GlobalAssemblyCache boolean, HostContext bigint,
    ImageRuntimeVersion text, Location text, ManifestModule text, DebugBuild boolean);

CREATE FUNCTION usp_AssemblyInsert(CodeBase text, EntryPoint text, FullName text, GlobalAssemblyCache boolean,
    HostContext bigint, ImageRuntimeVersion text, Location text, ManifestModule text, DebugBuild boolean,
    OUT AssemblyId integer) LANGUAGE sql AS $$
    INSERT INTO Assembly (CodeBase, EntryPoint, FullName, GlobalAssemblyCache, HostContext, ImageRuntimeVersion,
        Location, ManifestModule, DebugBuild)
    VALUES (CodeBase, EntryPoint, FullName, GlobalAssemblyCache, HostContext, ImageRuntimeVersion,
        Location, ManifestModule, DebugBuild)
    RETURNING AssemblyId $$;

CREATE TABLE Thread (
    ThreadId serial PRIMARY KEY,
    IsAlive boolean, IsBackground boolean, IsThreadPoolThread boolean, ManagedThreadId integer, Name text,
    Priority text, ThreadState text, CurrentCulture text, CurrentUICulture text);

CREATE FUNCTION usp_ThreadInsert(IsAlive boolean, IsBackground boolean, IsThreadPoolThread boolean, ManagedThreadId integer,
    Name text, Priority text, ThreadState text, CurrentCulture text, CurrentUICulture text,
    OUT ThreadId integer) LANGUAGE sql AS $$
    INSERT INTO Thread (IsAlive, IsBackground, IsThreadPoolThread, ManagedThreadId, Name, Priority, ThreadState,
        CurrentCulture, CurrentUICulture)
    VALUES (IsAlive, IsBackground, IsThreadPoolThread, ManagedThreadId, Name, Priority, ThreadState,
        CurrentCulture, CurrentUICulture)
    RETURNING ThreadId $$;

CREATE TABLE AppDomain (
    AppDomainId serial PRIMARY KEY,
    BaseDirectory text, DomainManager text, FriendlyName text, Id integer);

CREATE FUNCTION usp_AppDomainInsert(BaseDirectory text, DomainManager text, FriendlyName text, Id integer,
    OUT AppDomainId integer) LANGUAGE sql AS $$
    INSERT INTO AppDomain (BaseDirectory, DomainManager, FriendlyName, Id)
    VALUES (BaseDirectory, DomainManager, FriendlyName, Id)
    RETURNING AppDomainId $$;

CREATE TABLE Process (
    ProcessId serial PRIMARY KEY,
    BasePriority integer, ExitCode integer, ExitTime timestamp, HasExited boolean, Id integer,
    NonpagedSystemMemorySize64 bigint, PagedMemorySize64 bigint, PagedSystemMemorySize64 bigint,
    PeakPagedMemorySize64 bigint, PeakVirtualMemorySize64 bigint, PeakWorkingSet64 bigint,
    PriorityBoostEnabled boolean, PrivateMemorySize64 bigint, PrivilegedProcessorTime text, ProcessName text,
    ProcessorAffinity bigint, Responding boolean, SessionId integer, StartTime timestamp, Threads integer,
    TotalProcessorTime text, UserProcessorTime text, VirtualMemorySize64 bigint, WorkingSet64 bigint);

CREATE FUNCTION usp_ProcessInsert(BasePriority integer, ExitCode integer, ExitTime timestamp, HasExited boolean, Id integer,
    NonpagedSystemMemorySize64 bigint, PagedMemorySize64 bigint, PagedSystemMemorySize64 bigint,
    PeakPagedMemorySize64 bigint, PeakVirtualMemorySize64 bigint, PeakWorkingSet64 bigint,
    PriorityBoostEnabled boolean, PrivateMemorySize64 bigint, PrivilegedProcessorTime text, ProcessName text,
    ProcessorAffinity bigint, Responding boolean, SessionId integer, StartTime timestamp, Threads integer,
    TotalProcessorTime text, UserProcessorTime text, VirtualMemorySize64 bigint, WorkingSet64 bigint,
    OUT ProcessId integer) LANGUAGE sql AS $$
    INSERT INTO Process (BasePriority, ExitCode, ExitTime, HasExited, Id, NonpagedSystemMemorySize64, PagedMemorySize64,
        PagedSystemMemorySize64, PeakPagedMemorySize64, PeakVirtualMemorySize64, PeakWorkingSet64, PriorityBoostEnabled,
        PrivateMemorySize64, PrivilegedProcessorTime, ProcessName, ProcessorAffinity, Responding, SessionId, StartTime,
        Threads, TotalProcessorTime, UserProcessorTime, VirtualMemorySize64, WorkingSet64)
    VALUES (BasePriority, ExitCode, ExitTime, HasExited, Id, NonpagedSystemMemorySize64, PagedMemorySize64,
        PagedSystemMemorySize64, PeakPagedMemorySize64, PeakVirtualMemorySize64, PeakWorkingSet64, PriorityBoostEnabled,
        PrivateMemorySize64, PrivilegedProcessorTime, ProcessName, ProcessorAffinity, Responding, SessionId, StartTime,
        Threads, TotalProcessorTime, UserProcessorTime, VirtualMemorySize64, WorkingSet64)
    RETURNING ProcessId $$;

CREATE TABLE Exception (
    ExceptionId serial PRIMARY KEY,
    AssemblyId integer, PublicationId uuid, TargetSiteId integer, ThreadId integer, AppDomainId integer,
    MachineId integer, HelpLink text, ExceptionType text, HResult integer, InnerExceptionID integer,
    IsTransient boolean, Message text, Source text, StackTrace text, ProcessID integer, SerializedExceptionXml text,
    SerializedIIdentityXml text, IIdentityName text, IIdentityIsAuthenticated boolean, IIdentityAuthenticationType text);

CREATE FUNCTION usp_ExceptionInsert(AssemblyId integer, PublicationId uuid, TargetSiteId integer, ThreadId integer,
    AppDomainId integer, MachineId integer, HelpLink text, ExceptionType text, HResult integer, InnerExceptionID integer,
    IsTransient boolean, Message text, Source text, StackTrace text, ProcessID integer, SerializedExceptionXml text,
    SerializedIIdentityXml text, IIdentityName text, IIdentityIsAuthenticated boolean, IIdentityAuthenticationType text,
    OUT ExceptionId integer) LANGUAGE sql AS $$
    INSERT INTO Exception (AssemblyId, PublicationId, TargetSiteId, ThreadId, AppDomainId, MachineId, HelpLink,
        ExceptionType, HResult, InnerExceptionID, IsTransient, Message, Source, StackTrace, ProcessID,
        SerializedExceptionXml, SerializedIIdentityXml, IIdentityName, IIdentityIsAuthenticated, IIdentityAuthenticationType)
    VALUES (AssemblyId, PublicationId, TargetSiteId, ThreadId, AppDomainId, MachineId, HelpLink,
        ExceptionType, HResult, InnerExceptionID, IsTransient, Message, Source, StackTrace, ProcessID,
        SerializedExceptionXml, SerializedIIdentityXml, IIdentityName, IIdentityIsAuthenticated, IIdentityAuthenticationType)
    RETURNING ExceptionId $$;

CREATE TABLE Log (
    LogId serial PRIMARY KEY,
    Message text, Priority text, Type text, IIdentityName text);

CREATE FUNCTION usp_LogInsert(Message text, Priority text, Type text, IIdentityName text, OUT LogId integer) LANGUAGE sql AS $$
    INSERT INTO Log (Message, Priority, Type, IIdentityName)
    VALUES (Message, Priority, Type, IIdentityName)
    RETURNING LogId $$;
