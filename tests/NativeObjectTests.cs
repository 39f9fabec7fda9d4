/*
 * Tests the module's helpers for native objects: handles, colours, labels, child iterators,
 * strings, sequences, maps, interactive objects and iterator lists. Each native object is a block
 * from Allocate, filled with ints at the offsets the module reads. Count from HandleTests reads an
 * object's reference count. Some checks confirm that a block was freed by asking Allocate for the
 * same size and getting the same address back.
 */
using Xunit;
using static HandleTests;

// Native objects are made with Allocate, laid out as the module's offsets read them.
public unsafe class NativeObjectTests
{
    private static int* NewObjectHeldBy(int* handle)
    {
        var item = (int*)Module1.Allocate(16);
        // Constructs the handle at the given address to hold a new 16-byte object, so the object's
        // count starts at one and later releases can be traced with Count.
        Module1.ConstructStandardTransient((Handle_Standard_Transient*)handle, (Standard_Transient*)item);
        return item;
    }

    [Fact]
    public void ValueCopiesShareLocationsAndCopyColoursLabelsAndStrings()
    {
        int location, copy, other;
        int* node = NewObjectHeldBy(&location);
        // AssignTopLocLocation copies the handle, and SetTopLocLocation copies it into a handle
        // that was first constructed empty, so three handles share node and its count is 3.
        Module1.AssignTopLocLocation((TopLoc_Location*)&copy, (TopLoc_Location*)&location);
        Module1.ConstructStandardTransient((Handle_Standard_Transient*)&other);
        Module1.SetTopLocLocation((TopLoc_Location*)&other, (TopLoc_Location*)&location);
        Assert.Equal(3, Count(node));
        Module1.DestroyTopLocLocation((TopLoc_Location*)&location);
        Module1.DestroyTopLocLocation((TopLoc_Location*)&copy);
        Assert.Equal(1, Count(node));
        Module1.DestroyTopLocLocation((TopLoc_Location*)&other);
        // Destroying the last handle frees node, so the next 16-byte Allocate returns the same
        // address.
        Assert.True(node == Module1.Allocate(16));

        float* colour = stackalloc float[] { 0.25f, 0.5f, 0.75f };
        float* target = stackalloc float[3];
        Module1.SetQuantityColor((Quantity_Color*)target, (Quantity_Color*)colour);
        Assert.Equal(new[] { 0.25f, 0.5f, 0.75f }, new[] { target[0], target[1], target[2] });

        var parent = (int*)Module1.Allocate(16);
        var child = (int*)Module1.Allocate(16);
        // The parent's third int points at its first child; HasChild reads it, so the child, whose
        // third int is zero, reports none.
        parent[2] = (int)child;
        int iterator = (int)child, label, childLabel;
        // An iterator is one int pointing at the current label: a nonzero value means more
        // children, and GetChildLabel copies that pointer out.
        Assert.Equal(1u, Module1.HasMoreChildren((TDF_ChildIterator*)&iterator));
        Module1.GetChildLabel((TDF_ChildIterator*)&iterator, (TDF_Label*)&childLabel);
        Assert.Equal((int)child, childLabel);
        iterator = (int)parent;
        Module1.CopyTDFLabel((TDF_Label*)&iterator, (TDF_Label*)&label);
        Assert.Equal(1u, Module1.HasChild((TDF_Label*)&label));
        Assert.Equal(0u, Module1.HasChild((TDF_Label*)&childLabel));
        iterator = 0;
        Assert.Equal(0u, Module1.HasMoreChildren((TDF_ChildIterator*)&iterator));

        var buffer = Module1.Allocate(8);
        // The string is a buffer pointer followed by a length of 3; destroying it frees the buffer
        // and zeroes both fields.
        int* text = stackalloc int[] { (int)buffer, 3 };
        Module1.DestroyTCollectionExtendedString((TCollection_ExtendedString*)text);
        Assert.Equal(new[] { 0, 0 }, new[] { text[0], text[1] });
        Assert.True(buffer == Module1.Allocate(8));
    }

    [Fact]
    public void TeardownReleasesWhatSequencesMapsAndObjectsHold()
    {
        var sequence = (int*)Module1.Allocate(20);
        var first = (int*)Module1.Allocate(20);
        var second = (int*)Module1.Allocate(20);
        int* one = NewObjectHeldBy(first + 4);
        int* two = NewObjectHeldBy(second + 4);
        // Each node links to the other through its third and fourth ints and holds an object
        // through the handle in its fifth int. The sequence's first two ints point at the nodes,
        // and its fifth int holds the length 2.
        first[2] = (int)second;
        second[3] = (int)first;
        sequence[0] = (int)first;
        sequence[1] = (int)second;
        sequence[4] = 2;
        // Teardown walks the nodes and releases each held object to a count of 0, leaving the
        // length at 0.
        Module1.DestroySequenceOfTransient((TColStd_SequenceOfTransient*)sequence);
        Assert.Equal(0, Count(one));
        Assert.Equal(0, Count(two));
        Assert.Equal(0, Module1.GetSequenceLength((TCollection_BaseSequence*)sequence));

        var map = (int*)Module1.Allocate(12);
        var buckets = (int*)Module1.Allocate(8);
        var entry = (int*)Module1.Allocate(20);
        int* key = NewObjectHeldBy(entry + 3);
        int* status = NewObjectHeldBy(entry + 4);
        // The one entry sits in the second bucket, and its fourth and fifth ints hold the key and
        // status handles.
        buckets[1] = (int)entry;
        map[0] = (int)buckets;
        map[1] = 2;
        map[2] = 1;
        Module1.DestroyAISDataMapOfIOStatus((AIS_DataMapOfIOStatus*)map);
        Assert.Equal(0, Count(key));
        Assert.Equal(0, Count(status));

        var shape = (int*)Module1.Allocate(200);
        var presentations = (int*)Module1.Allocate(20);
        int* presentation = NewObjectHeldBy(presentations + 4);
        // The presentations sequence starts at the object's third int, with both node pointers on
        // one node and a length of 1. Destroying the object releases that node's presentation,
        // empties the sequence and clears the object's first int.
        shape[0] = 1;
        shape[2] = shape[3] = (int)presentations;
        shape[6] = 1;
        Module1.DestroyInteractiveObject((AIS_InteractiveObject*)shape);
        Assert.Equal(0, Count(presentation));
        Assert.Equal(0, Module1.GetSequenceLength((TCollection_BaseSequence*)(shape + 2)));
        Assert.Equal(0, shape[0]);
    }

    [Fact]
    public void AccessorsReadTheDisplayModeAndTheContextsSelectionManager()
    {
        // The display mode is the int at byte 196: -1 reports no mode, while 2 reports a mode and
        // is returned.
        var item = (byte*)Module1.Allocate(200);
        *(int*)(item + 196) = -1;
        Assert.Equal(0u, Module1.HasDisplayMode((AIS_InteractiveObject*)item));
        *(int*)(item + 196) = 2;
        Assert.Equal(1u, Module1.HasDisplayMode((AIS_InteractiveObject*)item));
        Assert.Equal(2, Module1.GetDisplayMode((AIS_InteractiveObject*)item));

        var context = (AIS_InteractiveContext*)Module1.Allocate(40);
        // GetSelectionManager returns the address of the handle inside the context, so a handle
        // constructed there makes GetSelectMgrSelectionManager return the object it holds.
        int* manager = NewObjectHeldBy((int*)Module1.GetSelectionManager(context));
        Assert.True(Module1.GetSelectMgrSelectionManager(Module1.GetSelectionManager(context)) == manager);
    }

    [Fact]
    public void IteratorsJoinTheirContainersListOnAssignAndLeaveItOnDestroy()
    {
        // The container lists its iterators from First through each iterator's Next, and each
        // iterator points back through Container.
        std._Container_base container;
        std._Iterator_base first, second;
        container.First = &first;
        first.Container = &container;
        first.Next = null;
        second.Container = null;
        second.Next = null;

        // Assigning first to second joins second to the same container, at the head of the list
        // ahead of first.
        Module1.AssignIterator((std.dl*)&second, (std.dl*)&first);
        Assert.True(container.First == &second && second.Next == &first && second.Container == &container);
        // Destroying second unlinks it and clears its Container, leaving first at the head again.
        Module1.DestroyIterator((std.dl*)&second);
        Assert.True(container.First == &first && first.Next == null && second.Container == null);
    }
}
