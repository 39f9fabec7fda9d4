/*
 * Checks the reference counting that the handle functions do on objects from the OCC arena. Each
 * test allocates a block and points 4-byte handles, kept in ints, at it through typed wrappers. It
 * then reads the object's count at +4 after each construction, copy, assignment and release. The
 * tests rely on the allocator handing a freed block out again for the next request of the same
 * size, so getting the same address back shows the object was freed.
 */
using Xunit;

// Handles are 4 bytes, so the tests keep them in ints.
public unsafe class HandleTests
{
    /// <summary>
    /// This matches the stub's null handle value, so a test can check a released handle by
    /// comparing its int.
    /// </summary>
    internal const int NullHandle = -16973824;

    internal static int Count(void* item) => ((int*)item)[1];

    [Fact]
    public void TypedHandlesCountTheirObjectAndTheLastOneFreesIt()
    {
        var item = (AIS_InteractiveObject*)Module1.Allocate(40);
        int held, copy, other;
        Module1.ConstructAISInteractiveObject((Handle_AIS_InteractiveObject*)&held, item);
        Assert.Equal(1, Count(item));

        Module1.AssignAISShape((Handle_AIS_Shape*)&copy, (Handle_AIS_Shape*)&held);
        Assert.Equal(2, Count(item));
        Assert.Equal(1, Module1.EqualStandardTransient((Handle_Standard_Transient*)&held, (Handle_Standard_Transient*)&copy));

        Module1.ConstructStandardTransient((Handle_Standard_Transient*)&other);
        Module1.SetStandardTransient((Handle_Standard_Transient*)&other, (Handle_Standard_Transient*)&copy);
        Assert.Equal(3, Count(item));
        Assert.True(Module1.GetStandardTransient((Handle_Standard_Transient*)&other) == item);

        Module1.ReleaseAISInteractiveObject((Handle_AIS_InteractiveObject*)&held);
        Module1.ReleaseAISInteractiveObject((Handle_AIS_InteractiveObject*)&copy);
        // The two releases take the count from 3 down to 1, and the handle in other still keeps
        // the object alive.
        Assert.Equal(1, Count(item));
        Module1.ReleaseAISInteractiveContext((Handle_AIS_InteractiveContext*)&other);
        Assert.Equal(1, Module1.NotEqualStandardTransient((Handle_Standard_Transient*)&other, (Standard_Transient*)item));
        // Once the last handle is released the block is freed, so the next 40-byte allocation
        // returns the same address.
        Assert.True(item == Module1.Allocate(40));
    }

    [Fact]
    public void PersistentHandleCopyAndReleaseMoveTheCount()
    {
        void* item = Module1.Allocate(24);
        int held, copy;
        Module1.ConstructStandardTransient((Handle_Standard_Transient*)&held, (Standard_Transient*)item);

        Module1.AssignPTopoDSHShapeHandle((Handle_PTopoDS_HShape*)&copy, (Handle_PTopoDS_HShape*)&held);
        Assert.Equal(2, Count(item));
        Module1.DestroyExternShareableHandle((Handle_ObjMgt_ExternShareable*)&copy);
        Assert.Equal(1, Count(item));
        // The released handle must read as null afterwards, not as the old address.
        Assert.Equal(NullHandle, copy);
    }

    [Fact]
    public void NullHandlesAndSelfAssignmentLeaveCountsAlone()
    {
        void* item = Module1.Allocate(32);
        int held, empty, copy;
        Module1.ConstructTDocStdApplication((Handle_TDocStd_Application*)&held, (TDocStd_Application*)item);
        Module1.ConstructStandardTransient((Handle_Standard_Transient*)&empty);

        Module1.AssignGeom2dCurveHandle((Handle_Geom2d_Curve*)&copy, (Handle_Geom2d_Curve*)&empty);
        Assert.Equal(NullHandle, copy);
        Module1.DestroyGeom2dGeometryHandle((Handle_Geom2d_Geometry*)&copy);
        Module1.SetStandardTransient((Handle_Standard_Transient*)&copy, (Handle_Standard_Transient*)&empty);
        Assert.Equal(NullHandle, copy);

        // Assigning a handle to itself, then again to the object it already holds, must both leave
        // the count at 1.
        Module1.SetFCApplicationOCC((Handle_FCApplicationOCC*)&held, (Handle_FCApplicationOCC*)&held);
        Module1.SetFCApplicationOCC((Handle_FCApplicationOCC*)&held, (FCApplicationOCC*)item);
        Assert.Equal(1, Count(item));
        Assert.True(Module1.GetFCApplicationOCC((Handle_FCApplicationOCC*)&held) == item);
        // The handle still holds the object, so its block is not handed out again.
        Assert.False(item == Module1.Allocate(32));
    }
}
