// Stand-in for the C++/CLI runtime that a mixed assembly links (the CRT's managed start and exit
// code): its types, the module's start-up state, the start itself (the static constructor below),
// the default-domain and unload plumbing, the lock's handle, the exit callbacks, and the STL debug
// iterator lists. Written from this module's callers.
using System;
using System.Runtime.InteropServices;

namespace CrtImplementationDetails
{
    // Its error message, a gcroot_String, lies at +0.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct LanguageSupport { }

    internal static class Progress
    {
        internal enum State { NotStarted, Started, Finished }
    }

    internal class ModuleLoadException : Exception
    {
        internal ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }
}

namespace std
{
    internal unsafe struct _Container_base
    {
        internal _Iterator_base* First;
    }

    internal unsafe struct _Iterator_base
    {
        internal _Container_base* Container;
        internal _Iterator_base* Next;
    }

    internal struct de { }
    internal struct df { }
    internal struct dg { }
    internal struct dh { }
    internal struct dj { }
    internal struct dk { }
    internal struct dl { }
    internal struct dn { }
}

// A gcroot: a GCHandle kept in 4 bytes.
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct gcroot_String { }

internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

// The exception record's address lies at +0.
internal struct _EXCEPTION_POINTERS { }

// The exception code lies at +0.
internal struct EHExceptionRecord { }

internal partial class Module1
{
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;
    internal static int Initialized;
    internal static int Uninitialized;
    internal static int InitializationCount;
    internal static bool IsDefaultDomain;
    internal static bool ProcessInitialized;
    internal static bool NativeInitialized;
    internal static bool DefaultDomainEntered;
    internal static bool NativeInitializedByModule;
    internal static CrtImplementationDetails.Progress.State VtableProgress;
    internal static CrtImplementationDetails.Progress.State NativeProgress;
    internal static CrtImplementationDetails.Progress.State ProcessProgress;
    internal static CrtImplementationDetails.Progress.State AppDomainProgress;
    internal static unsafe void* LockHandle;
    internal static int LockReferenceCount;

    // The module's start.
    static unsafe Module1()
    {
        CrtImplementationDetails.LanguageSupport support;
        ConstructLanguageSupport(&support);
        try
        {
            if (IsSafeForManagedCode())
            {
                Initialize(&support);
            }
        }
        finally
        {
            DestroyLanguageSupport(&support);
        }
    }

    internal static unsafe void InitializeModule(CrtImplementationDetails.LanguageSupport* self)
    {
        ResetInitialized();
        ResetUninitialized();
        ResetIsDefaultDomain();
        ResetVtableProgress();
        ResetNativeProgress();
        ResetProcessProgress();
        ResetAppDomainProgress();
        IsDefaultDomain = AppDomain.CurrentDomain.IsDefaultAppDomain();
        if (IsDefaultDomain)
        {
            InitializeDefaultDomain(self);
        }
        if (NeedsProcessInitialization())
        {
            SetGCRoot((gcroot_String*)self, "The C++ module failed to load during native initialization.\n");
            NativeProgress = CrtImplementationDetails.Progress.State.Started;
            // The startup state goes straight to initialized here. The CRT's native initialization
            // first moves through initializing and runs the module's native initializer tables.
            __native_startup_state = __enative_startup_state.__initialized;
            NativeInitialized = true;
            NativeInitializedByModule = true;
            NativeProgress = CrtImplementationDetails.Progress.State.Finished;
            SetGCRoot((gcroot_String*)self, "The C++ module failed to load during process initialization.\n");
            ProcessProgress = CrtImplementationDetails.Progress.State.Started;
            TakeLockReference();
            ProcessInitialized = true;
            ProcessProgress = CrtImplementationDetails.Progress.State.Finished;
        }
        SetGCRoot((gcroot_String*)self, "The C++ module failed to load during appdomain initialization.\n");
        AppDomainProgress = CrtImplementationDetails.Progress.State.Started;
        TakeLockReference();
        AppDomainProgress = CrtImplementationDetails.Progress.State.Finished;
        Initialized = 1;
        RegisterUnloadEvents(self);
    }

    internal static unsafe void EnterDefaultDomain()
    {
        DefaultDomainCallback(null);
        DefaultDomainEntered = true;
    }

    internal static bool HasPerProcessParts()
    {
        // This is fixed at true here, whereas the CRT works it out from the module's initializer
        // tables.
        return true;
    }

    internal static bool HasNativeParts()
    {
        return true;
    }

    internal static unsafe void ExitDefaultDomain()
    {
        if (IsDefaultDomainEntered())
        {
            UninitializeDefaultDomain(null);
            DefaultDomainEntered = false;
        }
    }

    internal static void RegisterUnloadHandler(EventHandler handler)
    {
        AppDomain.CurrentDomain.DomainUnload += handler;
        AppDomain.CurrentDomain.ProcessExit += handler;
    }

    internal static void ThrowModuleLoadException(string message, Exception innerException)
    {
        throw new CrtImplementationDetails.ModuleLoadException(message, innerException);
    }

    internal static void ThrowModuleLoadCleanupException(Exception innerException, Exception nestedException)
    {
        throw new CrtImplementationDetails.ModuleLoadException(nestedException.Message, new AggregateException(innerException, nestedException));
    }

    internal static unsafe void AllocateLockHandle(object value)
    {
        LockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    internal static object GetLockObject()
    {
        ValueType handle = GetLockHandle();
        return handle != null ? ((GCHandle)handle).Target : null;
    }

    internal static unsafe void FreeLockHandle()
    {
        GCHandle.FromIntPtr(new IntPtr(LockHandle)).Free();
        LockHandle = null;
    }

    internal static void _app_exit_callback()
    {
        if (AppDomainProgress == CrtImplementationDetails.Progress.State.Finished)
        {
            ReleaseLockReference();
        }
    }

    internal static void _exit_callback()
    {
        if (ProcessInitialized)
        {
            ReleaseLockReference();
        }
    }

    internal static void _cexit()
    {
        // Only the console is flushed here. The CRT's _cexit also runs the registered atexit
        // functions and flushes every C stream.
        Console.Out.Flush();
        Console.Error.Flush();
    }

    internal static void terminate()
    {
        // This fails the process at once. The CRT's terminate instead runs the installed terminate
        // handler, which calls abort by default.
        Environment.FailFast("terminate() was called for a C++ exception.");
    }

    // An iterator leaves its container's list of iterators.
    internal static unsafe void DestroyIteratorBase(std._Iterator_base* self)
    {
        if (self->Container != null)
        {
            std._Iterator_base** link = &self->Container->First;
            while (*link != null && *link != self)
            {
                link = &(*link)->Next;
            }
            if (*link == self)
            {
                *link = self->Next;
            }
        }
        self->Container = null;
        self->Next = null;
    }

    // An iterator assigned from another joins the other's container's list.
    internal static unsafe void AssignIteratorBase(std._Iterator_base* self, std._Iterator_base* other)
    {
        if (self->Container != other->Container)
        {
            DestroyIteratorBase(self);
            if (other->Container != null)
            {
                self->Container = other->Container;
                self->Next = other->Container->First;
                other->Container->First = self;
            }
        }
    }
}
