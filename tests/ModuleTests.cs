using System;
using Xunit;

// The module's start, exit and lock are static state: xunit.runner.json keeps the tests from running
// in parallel, and each test leaves the module started.
public unsafe class ModuleTests
{
    private static void Restart()
    {
        c.LanguageSupport support;
        Module1.ama(&support);
        Module1.alz(&support);
        Module1.amb(&support);
    }

    [Fact]
    public void ModuleInitializerStartsTheModule()
    {
        Assert.Equal(1, Module1.mi);
        Assert.True(Module1.md);
        Assert.False(Module1.ald());
        Assert.True(Module1.ale());
        Assert.True(Module1.amm());
    }

    [Fact]
    public void ExitRunsOnceAndClearsTheModulesState()
    {
        Module1.alx(null, EventArgs.Empty);
        Assert.False(Module1.mq || Module1.ms || Module1.nb || Module1.ale());
        Assert.Equal(__enative_startup_state.__uninitialized, Module1.__native_startup_state);
        Assert.False(Module1.amm());
        int count = Module1.mt;
        Module1.alx(null, EventArgs.Empty);
        Assert.Equal(count, Module1.mt);

        Restart();
        Assert.Equal(1, Module1.mi);
        Assert.True(Module1.amm() && Module1.mq && Module1.ale());
    }

    [Fact]
    public void LockIsFreedOnlyWhenEveryTakeIsReleased()
    {
        Module1.alx(null, EventArgs.Empty);
        Assert.False(Module1.amr());
        Assert.True(Module1.amt());
        Assert.True(Module1.amt());
        Assert.True(Module1.amr());
        Assert.True(Module1.ams());
        Module1.amu();
        Assert.True(Module1.amm());
        Module1.amu();
        Assert.False(Module1.amm());
        Assert.False(Module1.ams());
        Restart();
    }

    [Fact]
    public void LoaderChecksAndUnwindFilter()
    {
        try
        {
            Assert.True(Module1.akz());
            Module1.__native_dllmain_reason = 1;
            Assert.False(Module1.akz());
            Module1.__native_vcclrit_reason = 1;
            Assert.True(Module1.akz());
        }
        finally
        {
            Module1.__native_dllmain_reason = uint.MaxValue;
            Module1.__native_vcclrit_reason = uint.MaxValue;
        }

        var record = (int*)Module1.ajb(8);
        var pointers = (int*)Module1.ajb(8);
        record[0] = unchecked((int)0xC0000005);
        pointers[0] = (int)record;
        Assert.Equal(0, Module1.amg((_EXCEPTION_POINTERS*)pointers));
    }
}
