// The module's one short example: the module starts itself on first use, an OCC object is held
// through typed handles until its last handle frees it, a native field is read through an accessor,
// and process exit runs the module's exit.
using System;

internal static unsafe class Program
{
    /// <summary>
    /// Reads the object's second 32-bit word, which the example prints after each handle change as
    /// the count.
    /// </summary>
    private static int Count(void* item) => ((int*)item)[1];

    private static void Main()
    {
        Console.WriteLine($"module started: initialized {Module1.Initialized}, default domain {Module1.IsDefaultDomain}, lock {Module1.IsLockInitialized()}");

        // Each handle is one int holding the object's address, so a local int gives a handle its
        // storage.
        var item = (AIS_InteractiveObject*)Module1.Allocate(200);
        int held, copy, other;
        Module1.ConstructAISInteractiveObject((Handle_AIS_InteractiveObject*)&held, item);
        Console.WriteLine($"wrapped in a handle: count {Count(item)}");
        Module1.AssignAISShape((Handle_AIS_Shape*)&copy, (Handle_AIS_Shape*)&held);
        Console.WriteLine($"copied as a shape handle: count {Count(item)}");
        Module1.ConstructStandardTransient((Handle_Standard_Transient*)&other);
        Module1.SetStandardTransient((Handle_Standard_Transient*)&other, (Handle_Standard_Transient*)&copy);
        Console.WriteLine($"assigned to another handle: count {Count(item)}");

        *(int*)((byte*)item + 196) = 3;
        Console.WriteLine($"display mode read through the accessor: has {Module1.HasDisplayMode(item)}, mode {Module1.GetDisplayMode(item)}");

        Module1.ReleaseAISInteractiveObject((Handle_AIS_InteractiveObject*)&held);
        Console.WriteLine($"first handle released: count {Count(item)}");
        Module1.ReleaseAISInteractiveObject((Handle_AIS_InteractiveObject*)&copy);
        Console.WriteLine($"second handle released: count {Count(item)}");
        Module1.ReleaseAISInteractiveContext((Handle_AIS_InteractiveContext*)&other);
        // A fresh 200-byte allocation is compared with the old address to show the freed block is
        // handed out again.
        Console.WriteLine($"last handle released: object freed, its block handed out again {item == Module1.Allocate(200)}");

        AppDomain.CurrentDomain.ProcessExit += (sender, arguments) =>
            Console.WriteLine($"after the module's exit: native {Module1.NativeInitialized}, per-process {Module1.ProcessInitialized}, lock {Module1.IsLockInitialized()}, startup {Module1.__native_startup_state}");
    }
}
