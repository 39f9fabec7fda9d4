// Stand-in for the C++/CLI runtime that a mixed assembly links (the CRT's managed start and exit
// code): its types, the module's start-up state, the start itself (the static constructor below),
// the default-domain and unload plumbing, the lock's handle, the exit callbacks, and the STL debug
// iterator lists. Written from this module's callers.
using System;
using System.Runtime.InteropServices;

namespace c
{
    // Its error message, an fz, lies at +0.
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
internal struct fz { }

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
    internal static int mi;
    internal static int ly;
    internal static int mt;
    internal static bool md;
    internal static bool mq;
    internal static bool ms;
    internal static bool mr;
    internal static bool nb;
    internal static c.Progress.State ml;
    internal static c.Progress.State mg;
    internal static c.Progress.State mo;
    internal static c.Progress.State mb;
    internal static unsafe void* nj;
    internal static int nk;

    // The module's start.
    static unsafe Module1()
    {
        c.LanguageSupport support;
        ama(&support);
        try
        {
            if (akz())
            {
                alz(&support);
            }
        }
        finally
        {
            amb(&support);
        }
    }

    internal static unsafe void alt(c.LanguageSupport* self)
    {
        alg();
        alh();
        ali();
        alj();
        alk();
        all();
        alm();
        md = AppDomain.CurrentDomain.IsDefaultAppDomain();
        if (md)
        {
            alo(self);
        }
        if (ald())
        {
            ame((fz*)self, "The C++ module failed to load during native initialization.\n");
            mg = c.Progress.State.Started;
            __native_startup_state = __enative_startup_state.__initialized;
            ms = true;
            nb = true;
            mg = c.Progress.State.Finished;
            ame((fz*)self, "The C++ module failed to load during process initialization.\n");
            mo = c.Progress.State.Started;
            amt();
            mq = true;
            mo = c.Progress.State.Finished;
        }
        ame((fz*)self, "The C++ module failed to load during appdomain initialization.\n");
        mb = c.Progress.State.Started;
        amt();
        mb = c.Progress.State.Finished;
        mi = 1;
        als(self);
    }

    internal static unsafe void alf()
    {
        ala(null);
        mr = true;
    }

    internal static bool alb()
    {
        return true;
    }

    internal static bool alc()
    {
        return true;
    }

    internal static unsafe void alw()
    {
        if (ale())
        {
            alv(null);
            mr = false;
        }
    }

    internal static void aur(EventHandler handler)
    {
        AppDomain.CurrentDomain.DomainUnload += handler;
        AppDomain.CurrentDomain.ProcessExit += handler;
    }

    internal static void auo(string message, Exception innerException)
    {
        throw new c.ModuleLoadException(message, innerException);
    }

    internal static void auq(Exception innerException, Exception nestedException)
    {
        throw new c.ModuleLoadException(nestedException.Message, new AggregateException(innerException, nestedException));
    }

    internal static unsafe void amj(object value)
    {
        nj = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    internal static object amk()
    {
        ValueType handle = amh();
        return handle != null ? ((GCHandle)handle).Target : null;
    }

    internal static unsafe void aml()
    {
        GCHandle.FromIntPtr(new IntPtr(nj)).Free();
        nj = null;
    }

    internal static void _app_exit_callback()
    {
        if (mb == c.Progress.State.Finished)
        {
            amu();
        }
    }

    internal static void _exit_callback()
    {
        if (mq)
        {
            amu();
        }
    }

    internal static void _cexit()
    {
        Console.Out.Flush();
        Console.Error.Flush();
    }

    internal static void terminate()
    {
        Environment.FailFast("terminate() was called for a C++ exception.");
    }

    // An iterator leaves its container's list of iterators.
    internal static unsafe void nq(std._Iterator_base* self)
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
    internal static unsafe void no(std._Iterator_base* self, std._Iterator_base* other)
    {
        if (self->Container != other->Container)
        {
            nq(self);
            if (other->Container != null)
            {
                self->Container = other->Container;
                self->Next = other->Container->First;
                other->Container->First = self;
            }
        }
    }
}
