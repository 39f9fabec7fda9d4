/*
 * Tests the module's startup, shutdown, lock reference counting, loader checks and unwind filter
 * against its static state. OnDomainUnload shuts the module down, and Restart brings it back so
 * the next test finds it started again.
 */
using System;
using Xunit;

// The module's start, exit and lock are static state: xunit.runner.json keeps the tests from running
// in parallel, and each test leaves the module started.
public unsafe class ModuleTests
{
    private static void Restart()
    {
        CrtImplementationDetails.LanguageSupport support;
        // Builds a language-support object on the stack, runs Initialize with it, then destroys
        // it; afterwards the tests expect Initialized to be 1 and the lock and default domain set
        // up again.
        Module1.ConstructLanguageSupport(&support);
        Module1.Initialize(&support);
        Module1.DestroyLanguageSupport(&support);
    }

    [Fact]
    public void ModuleInitializerStartsTheModule()
    {
        // These checks hold from the module initializer alone, before any test has run Restart.
        Assert.Equal(1, Module1.Initialized);
        Assert.True(Module1.IsDefaultDomain);
        Assert.False(Module1.NeedsProcessInitialization());
        Assert.True(Module1.IsDefaultDomainEntered());
        Assert.True(Module1.IsLockInitialized());
    }

    [Fact]
    public void ExitRunsOnceAndClearsTheModulesState()
    {
        Module1.OnDomainUnload(null, EventArgs.Empty);
        Assert.False(Module1.ProcessInitialized || Module1.NativeInitialized || Module1.NativeInitializedByModule || Module1.IsDefaultDomainEntered());
        Assert.Equal(__enative_startup_state.__uninitialized, Module1.__native_startup_state);
        Assert.False(Module1.IsLockInitialized());
        // The count after the first unload is kept so that the second unload can be shown to
        // change nothing.
        int count = Module1.InitializationCount;
        Module1.OnDomainUnload(null, EventArgs.Empty);
        Assert.Equal(count, Module1.InitializationCount);

        Restart();
        Assert.Equal(1, Module1.Initialized);
        Assert.True(Module1.IsLockInitialized() && Module1.ProcessInitialized && Module1.IsDefaultDomainEntered());
    }

    [Fact]
    public void LockIsFreedOnlyWhenEveryTakeIsReleased()
    {
        Module1.OnDomainUnload(null, EventArgs.Empty);
        // With the lock freed by the unload, entering fails until a reference is taken, and two
        // takes need two releases before the lock is freed.
        Assert.False(Module1.TryEnterLock());
        Assert.True(Module1.TakeLockReference());
        Assert.True(Module1.TakeLockReference());
        Assert.True(Module1.TryEnterLock());
        Assert.True(Module1.TryExitLock());
        Module1.ReleaseLockReference();
        Assert.True(Module1.IsLockInitialized());
        Module1.ReleaseLockReference();
        Assert.False(Module1.IsLockInitialized());
        Assert.False(Module1.TryExitLock());
        Restart();
    }

    [Fact]
    public void LoaderChecksAndUnwindFilter()
    {
        try
        {
            Assert.True(Module1.IsSafeForManagedCode());
            // A nonzero dllmain reason on its own makes the check fail, and setting the vcclrit
            // reason as well makes it pass again.
            Module1.__native_dllmain_reason = 1;
            Assert.False(Module1.IsSafeForManagedCode());
            Module1.__native_vcclrit_reason = 1;
            Assert.True(Module1.IsSafeForManagedCode());
        }
        finally
        {
            // Both reasons are reset in finally so that a failed assertion does not leave them
            // changed for later tests.
            Module1.__native_dllmain_reason = uint.MaxValue;
            Module1.__native_vcclrit_reason = uint.MaxValue;
        }

        var record = (int*)Module1.Allocate(8);
        var pointers = (int*)Module1.Allocate(8);
        record[0] = unchecked((int)0xC0000005);
        pointers[0] = (int)record;
        // The exception record's first int holds the code, and the pointers block's first int
        // points at the record; for this code the filter returns 0.
        Assert.Equal(0, Module1.UnwindFilter((_EXCEPTION_POINTERS*)pointers));
    }
}
