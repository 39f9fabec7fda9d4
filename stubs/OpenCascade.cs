// Stand-in for OpenCASCADE 6, the native CAD kernel that this module calls into. It holds the OCC
// types the module names (empty: the module only casts pointers to them and reads fixed 32-bit
// offsets), Standard::Allocate over a low arena, the handles' begin/end of scope and assignment,
// and the copies and teardown of the values, collections and objects that the module hands to OCC.
// Written from this module's callers; layouts are the 32-bit ones that the module's offsets read.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
    // A handle holds its object's address, or this value when it is null.
    private const int NullHandle = -16973824;

    // The module keeps addresses in ints, so every native object lies in one arena mapped below 2 GiB.
    private const long ArenaHint = 0x10000000;
    private const long ArenaSize = 64L << 20;
    private static readonly object arenaLock = new object();
    private static readonly Dictionary<uint, Stack<long>> freeBlocks = new Dictionary<uint, Stack<long>>();
    private static long arenaNext;
    private static long arenaEnd;

    private unsafe delegate void NodeRelease(byte* node);

    [DllImport("libc")]
    private static extern IntPtr mmap(IntPtr address, UIntPtr length, int protection, int flags, int descriptor, IntPtr offset);

    // Standard::Allocate: a zeroed block from the low arena; a freed block of the same size is used again.
    internal static unsafe void* StandardAllocate(uint size)
    {
        uint rounded = (size + 7u) & ~7u;
        lock (arenaLock)
        {
            byte* block;
            if (freeBlocks.TryGetValue(rounded, out Stack<long> blocks) && blocks.Count > 0)
            {
                block = (byte*)blocks.Pop();
                for (uint i = 0; i < rounded; i += 8)
                {
                    *(long*)(block + i) = 0;
                }
                return block;
            }
            if (arenaEnd == 0)
            {
                long mapped = (long)mmap(new IntPtr(ArenaHint), new UIntPtr((ulong)ArenaSize), 3, 0x22, -1, IntPtr.Zero);
                if (mapped <= 0 || mapped + ArenaSize > int.MaxValue)
                {
                    throw new OutOfMemoryException($"The OCC arena was mapped at 0x{mapped:X}, not below 2 GiB.");
                }
                arenaNext = mapped;
                arenaEnd = mapped + ArenaSize;
            }
            // Once the 64 MiB arena is used up, allocation throws here. OCC's allocator draws on
            // the process heap instead.
            if (arenaNext + 8 + rounded > arenaEnd)
            {
                throw new OutOfMemoryException("The OCC arena is full.");
            }
            *(uint*)arenaNext = rounded;
            block = (byte*)arenaNext + 8;
            arenaNext += 8 + rounded;
            return block;
        }
    }

    // Standard::Free: the block goes back to the arena for the next allocation of its size.
    private static unsafe void Free(void* block)
    {
        uint size = *(uint*)((byte*)block - 8);
        lock (arenaLock)
        {
            if (!freeBlocks.TryGetValue(size, out Stack<long> blocks))
            {
                freeBlocks[size] = blocks = new Stack<long>();
            }
            blocks.Push((long)block);
        }
    }

    // Handle_Standard_Transient::BeginScope: one more reference to the object (+4 is its count).
    internal static unsafe void BeginScope(Handle_Standard_Transient* self)
    {
        if (*(int*)self != NullHandle)
        {
            *(int*)(*(int*)self + 4) += 1;
        }
    }

    // Handle_Standard_Transient::EndScope: one reference less; the last one frees the object.
    internal static unsafe void EndScope(Handle_Standard_Transient* self)
    {
        int item = *(int*)self;
        if (item == NullHandle)
        {
            return;
        }
        // The last reference frees the block without any destructor running. In OCC it calls the
        // object's virtual Delete instead.
        if (--*(int*)(item + 4) == 0)
        {
            Free((void*)item);
        }
        *(int*)self = NullHandle;
    }

    // Handle_Standard_Transient::Assign: leave the old object, take the new one (null gives a null handle).
    internal static unsafe void AssignItem(Handle_Standard_Transient* self, Standard_Transient* item)
    {
        int value = item != null ? (int)item : NullHandle;
        if (*(int*)self == value)
        {
            return;
        }
        EndScope(self);
        *(int*)self = value;
        BeginScope(self);
    }

    // TopLoc_SListOfItemLocation::Assign: the list is its node's handle.
    internal static unsafe TopLoc_SListOfItemLocation* AssignList(TopLoc_SListOfItemLocation* self, TopLoc_SListOfItemLocation* other)
    {
        SetStandardTransient((Handle_Standard_Transient*)self, (Handle_Standard_Transient*)other);
        return self;
    }

    // Quantity_Color::Assign: its three float components.
    internal static unsafe Quantity_Color* AssignColor(Quantity_Color* self, Quantity_Color* other)
    {
        for (int i = 0; i < 3; i++)
        {
            ((float*)self)[i] = ((float*)other)[i];
        }
        return self;
    }

    // TCollection_ExtendedString::Destroy: {buffer address, length}.
    internal static unsafe void FreeExtendedString(void* self)
    {
        int buffer = *(int*)self;
        if (buffer != 0)
        {
            Free((void*)buffer);
        }
        *(int*)self = 0;
        *((int*)self + 1) = 0;
    }

    // TCollection_BaseSequence::Clear. Header: {first node, last, current, current index, size};
    // node: {vtable, count, next +8, previous +12, value +16}.
    private static unsafe void ClearSequence(void* self, NodeRelease release)
    {
        FreeNodes(*(int*)self, release);
        for (int i = 0; i < 5; i++)
        {
            ((int*)self)[i] = 0;
        }
    }

    // Sequence and map nodes are chained through +8: each releases what it holds, then is freed.
    private static unsafe void FreeNodes(int node, NodeRelease release)
    {
        while (node != 0)
        {
            int next = *(int*)(node + 8);
            release((byte*)node);
            Free((void*)node);
            node = next;
        }
    }

    private static unsafe void ReleaseAt(byte* node, int offset)
    {
        EndScope((Handle_Standard_Transient*)(node + offset));
    }

    // TColStd_SequenceOfTransient::Clear: each node holds a handle.
    internal static unsafe void ClearSequenceOfTransient(TColStd_SequenceOfTransient* self)
    {
        ClearSequence(self, node => ReleaseAt(node, 16));
    }

    // TopTools_SequenceOfShape::Clear: each node holds a shape {TShape handle, location's node handle, orientation}.
    internal static unsafe void ClearSequenceOfShape(TopTools_SequenceOfShape* self)
    {
        ClearSequence(self, node =>
        {
            ReleaseAt(node, 16);
            ReleaseAt(node, 20);
        });
    }

    // A map's destructor. Header: {bucket array, bucket count, size}; node: {vtable, count, next +8, key +12, value}.
    private static unsafe void DestroyMap(void* self, uint flag, NodeRelease release)
    {
        int* header = (int*)self;
        int* buckets = (int*)header[0];
        if (buckets != null)
        {
            for (int i = 0; i < header[1]; i++)
            {
                FreeNodes(buckets[i], release);
            }
            Free(buckets);
        }
        header[0] = header[1] = header[2] = 0;
        if (flag != 0)
        {
            Free(self);
        }
    }

    // Graphic3d_MapOfStructure: structure handle keys.
    internal static unsafe void DeleteMapOfStructure(Graphic3d_MapOfStructure* self, uint flag)
    {
        DestroyMap(self, flag, node => ReleaseAt(node, 12));
    }

    // AIS_DataMapOfIOStatus: object handle keys, status handle values.
    internal static unsafe void DeleteDataMapOfIOStatus(AIS_DataMapOfIOStatus* self, uint flag)
    {
        DestroyMap(self, flag, node =>
        {
            ReleaseAt(node, 12);
            ReleaseAt(node, 16);
        });
    }

    // AIS_DataMapOfILC: integer keys, local-context handle values.
    internal static unsafe void DeleteDataMapOfILC(AIS_DataMapOfILC* self, uint flag)
    {
        DestroyMap(self, flag, node => ReleaseAt(node, 16));
    }

    // Storage_MapOfCallBack: string keys {buffer, length}, callback handle values.
    internal static unsafe void DeleteMapOfCallBack(Storage_MapOfCallBack* self, uint flag)
    {
        DestroyMap(self, flag, node =>
        {
            FreeExtendedString(node + 12);
            ReleaseAt(node, 20);
        });
    }

    // PTColStd_TransientPersistentMap: transient handle keys, persistent handle values.
    internal static unsafe void DeleteTransientPersistentMap(PTColStd_TransientPersistentMap* self, uint flag)
    {
        DestroyMap(self, flag, node =>
        {
            ReleaseAt(node, 12);
            ReleaseAt(node, 16);
        });
    }

    // An object's destructor: its vtable slot is cleared, and its block freed when the flag asks.
    private static unsafe void DestroyObject(void* self, uint flag)
    {
        *(int*)self = 0;
        // Any nonzero flag frees the block here, while an MSVC deleting destructor frees only when
        // the flag's low bit is set.
        if (flag != 0)
        {
            Free(self);
        }
    }

    // PrsMgr_PresentableObject: its presentations are a sequence of handles at +8.
    internal static unsafe void DeletePresentableObject(PrsMgr_PresentableObject* self, uint flag)
    {
        ClearSequence((byte*)self + 8, node => ReleaseAt(node, 16));
        DestroyObject(self, flag);
    }

    internal static unsafe void DeleteSelectableObject(SelectMgr_SelectableObject* self, uint flag)
    {
        // This only forwards to the presentable-object teardown, so nothing releases the
        // selections that OCC's SelectMgr_SelectableObject destructor releases.
        DeletePresentableObject((PrsMgr_PresentableObject*)self, flag);
    }

    internal static unsafe void DeleteInteractiveObject(AIS_InteractiveObject* self, uint flag)
    {
        // This only forwards, unlike OCC, whose AIS_InteractiveObject destructor also releases its
        // handle members such as the drawer.
        DeleteSelectableObject((SelectMgr_SelectableObject*)self, flag);
    }

    internal static unsafe void DeleteIGESControlController(IGESControl_Controller* self, uint flag)
    {
        // Only the vtable slot is cleared. OCC's destructor would also release the handles held by
        // the XSControl_Controller base.
        DestroyObject(self, flag);
    }
}

internal struct AIS_DataMapOfILC { }
internal struct AIS_DataMapOfIOStatus { }
internal struct AIS_InteractiveContext { }
internal struct AIS_InteractiveObject { }
internal struct AIS_Shape { }
internal struct CDF_Application { }
internal struct CDM_Application { }
internal struct Graphic3d_MapOfStructure { }
internal struct Handle_AIS_Axis { }
internal struct Handle_AIS_DataMapNodeOfDataMapOfILC { }
internal struct Handle_AIS_DataMapNodeOfDataMapOfIOStatus { }
internal struct Handle_AIS_Drawer { }
internal struct Handle_AIS_GlobalStatus { }
internal struct Handle_AIS_InteractiveContext { }
internal struct Handle_AIS_InteractiveObject { }
internal struct Handle_AIS_LocalContext { }
internal struct Handle_AIS_Plane { }
internal struct Handle_AIS_Point { }
internal struct Handle_AIS_SequenceNodeOfSequenceOfInteractive { }
internal struct Handle_AIS_Shape { }
internal struct Handle_AIS_Trihedron { }
internal struct Handle_Aspect_AspectFillArea { }
internal struct Handle_Aspect_AspectLine { }
internal struct Handle_Aspect_AspectMarker { }
internal struct Handle_Aspect_CircularGrid { }
internal struct Handle_Aspect_ColorScale { }
internal struct Handle_Aspect_Driver { }
internal struct Handle_Aspect_Grid { }
internal struct Handle_Aspect_PixMap { }
internal struct Handle_Aspect_RectangularGrid { }
internal struct Handle_BRep_ListNodeOfListOfPointRepresentation { }
internal struct Handle_BRep_PointRepresentation { }
internal struct Handle_BRep_TFace { }
internal struct Handle_BRep_TVertex { }
internal struct Handle_CDF_Application { }
internal struct Handle_CDM_Application { }
internal struct Handle_CDM_Document { }
internal struct Handle_Dico_DictionaryOfInteger { }
internal struct Handle_Dico_DictionaryOfTransient { }
internal struct Handle_Geom2d_Curve { }
internal struct Handle_Geom2d_Geometry { }
internal struct Handle_Geom_Axis2Placement { }
internal struct Handle_Geom_AxisPlacement { }
internal struct Handle_Geom_Curve { }
internal struct Handle_Geom_Geometry { }
internal struct Handle_Geom_Surface { }
internal struct Handle_Geom_Transformation { }
internal struct Handle_Graphic2d_GraphicObject { }
internal struct Handle_Graphic3d_AspectFillArea3d { }
internal struct Handle_Graphic3d_AspectLine3d { }
internal struct Handle_Graphic3d_AspectMarker3d { }
internal struct Handle_Graphic3d_AspectText3d { }
internal struct Handle_Graphic3d_DataStructureManager { }
internal struct Handle_Graphic3d_Group { }
internal struct Handle_Graphic3d_HSetOfGroup { }
internal struct Handle_Graphic3d_Plotter { }
internal struct Handle_Graphic3d_SequenceNodeOfSequenceOfStructure { }
internal struct Handle_Graphic3d_StdMapNodeOfMapOfStructure { }
internal struct Handle_Graphic3d_Structure { }
internal struct Handle_Graphic3d_TextureEnv { }
internal struct Handle_Graphic3d_TextureRoot { }
internal struct Handle_IFSelect_Signature { }
internal struct Handle_IFSelect_WorkLibrary { }
internal struct Handle_IFSelect_WorkSession { }
internal struct Handle_IGESControl_Controller { }
internal struct Handle_IGESData_GlobalNodeOfSpecificLib { }
internal struct Handle_IGESData_IGESEntity { }
internal struct Handle_IGESData_IGESModel { }
internal struct Handle_IGESData_NodeOfSpecificLib { }
internal struct Handle_IGESData_Protocol { }
internal struct Handle_IGESData_SpecificModule { }
internal struct Handle_Image_PixMap { }
internal struct Handle_Interface_GeneralModule { }
internal struct Handle_Interface_GlobalNodeOfGeneralLib { }
internal struct Handle_Interface_HArray1OfHAsciiString { }
internal struct Handle_Interface_InterfaceModel { }
internal struct Handle_Interface_NodeOfGeneralLib { }
internal struct Handle_Interface_Protocol { }
internal struct Handle_Interface_SignType { }
internal struct Handle_Interface_Static { }
internal struct Handle_Interface_TypedValue { }
internal struct Handle_MMgt_TShared { }
internal struct Handle_Message_Messenger { }
internal struct Handle_Message_ProgressIndicator { }
internal struct Handle_MoniTool_Option { }
internal struct Handle_MoniTool_Profile { }
internal struct Handle_MoniTool_SignText { }
internal struct Handle_MoniTool_TypedValue { }
internal struct Handle_ObjMgt_ExternShareable { }
internal struct Handle_PCollection_HAsciiString { }
internal struct Handle_PTColStd_DataMapNodeOfTransientPersistentMap { }
internal struct Handle_PTopLoc_Datum3D { }
internal struct Handle_PTopLoc_ItemLocation { }
internal struct Handle_PTopoDS_HShape { }
internal struct Handle_PTopoDS_TShape { }
internal struct Handle_PlotMgt_PlotterDriver { }
internal struct Handle_Poly_Polygon2D { }
internal struct Handle_Poly_Polygon3D { }
internal struct Handle_Poly_PolygonOnTriangulation { }
internal struct Handle_Poly_Triangulation { }
internal struct Handle_Prs3d_BasicAspect { }
internal struct Handle_Prs3d_Drawer { }
internal struct Handle_Prs3d_LineAspect { }
internal struct Handle_Prs3d_Presentation { }
internal struct Handle_Prs3d_Projector { }
internal struct Handle_Prs3d_ShadingAspect { }
internal struct Handle_PrsMgr_PresentableObject { }
internal struct Handle_PrsMgr_Presentation { }
internal struct Handle_PrsMgr_Presentation3d { }
internal struct Handle_PrsMgr_PresentationManager { }
internal struct Handle_PrsMgr_PresentationManager2d { }
internal struct Handle_PrsMgr_PresentationManager3d { }
internal struct Handle_PrsMgr_Prs { }
internal struct Handle_PrsMgr_SequenceNodeOfPresentations { }
internal struct Handle_SelectBasics_EntityOwner { }
internal struct Handle_SelectMgr_CompositionFilter { }
internal struct Handle_SelectMgr_EntityOwner { }
internal struct Handle_SelectMgr_Filter { }
internal struct Handle_SelectMgr_OrFilter { }
internal struct Handle_SelectMgr_SelectableObject { }
internal struct Handle_SelectMgr_Selection { }
internal struct Handle_SelectMgr_SelectionManager { }
internal struct Handle_SelectMgr_SequenceNodeOfSequenceOfSelection { }
internal struct Handle_SelectMgr_ViewerSelector { }
internal struct Handle_ShapeSchema { }
internal struct Handle_Standard_Persistent { }
internal struct Handle_Standard_Transient { }
internal struct Handle_StdSelect_ViewerSelector3d { }
internal struct Handle_StepData_StepModel { }
internal struct Handle_Storage_CallBack { }
internal struct Handle_Storage_Data { }
internal struct Handle_Storage_DataMapNodeOfMapOfCallBack { }
internal struct Handle_Storage_HArrayOfSchema { }
internal struct Handle_Storage_HPArray { }
internal struct Handle_Storage_HSeqOfRoot { }
internal struct Handle_Storage_HeaderData { }
internal struct Handle_Storage_InternalData { }
internal struct Handle_Storage_Root { }
internal struct Handle_Storage_RootData { }
internal struct Handle_Storage_Schema { }
internal struct Handle_Storage_SequenceNodeOfSeqOfRoot { }
internal struct Handle_Storage_TypeData { }
internal struct Handle_Storage_TypedCallBack { }
internal struct Handle_TColStd_HArray1OfAsciiString { }
internal struct Handle_TColStd_HArray2OfReal { }
internal struct Handle_TColStd_HSequenceOfAsciiString { }
internal struct Handle_TColStd_HSequenceOfHAsciiString { }
internal struct Handle_TColStd_HSequenceOfTransient { }
internal struct Handle_TColStd_ListNodeOfListOfInteger { }
internal struct Handle_TColStd_SequenceNodeOfSequenceOfAddress { }
internal struct Handle_TColStd_SequenceNodeOfSequenceOfInteger { }
internal struct Handle_TColStd_SequenceNodeOfSequenceOfTransient { }
internal struct Handle_TCollection_HAsciiString { }
internal struct Handle_TCollection_HExtendedString { }
internal struct Handle_TCollection_MapNode { }
internal struct Handle_TCollection_SeqNode { }
internal struct Handle_TDF_Attribute { }
internal struct Handle_TDataStd_Comment { }
internal struct Handle_TDataStd_IntegerArray { }
internal struct Handle_TDataStd_Name { }
internal struct Handle_TDataStd_Real { }
internal struct Handle_TDataStd_UAttribute { }
internal struct Handle_TDocStd_Application { }
internal struct Handle_TDocStd_Document { }
internal struct Handle_TNaming_NamedShape { }
internal struct Handle_TopLoc_Datum3D { }
internal struct Handle_TopLoc_SListNodeOfSListOfItemLocation { }
internal struct Handle_TopTools_SequenceNodeOfSequenceOfShape { }
internal struct Handle_TopoDS_ListNodeOfListOfShape { }
internal struct Handle_TopoDS_TCompSolid { }
internal struct Handle_TopoDS_TCompound { }
internal struct Handle_TopoDS_TFace { }
internal struct Handle_TopoDS_TShape { }
internal struct Handle_TopoDS_TShell { }
internal struct Handle_TopoDS_TSolid { }
internal struct Handle_TopoDS_TVertex { }
internal struct Handle_TopoDS_TWire { }
internal struct Handle_Transfer_ActorOfFinderProcess { }
internal struct Handle_Transfer_ActorOfProcessForFinder { }
internal struct Handle_Transfer_ActorOfProcessForTransient { }
internal struct Handle_Transfer_ActorOfTransientProcess { }
internal struct Handle_Transfer_FinderProcess { }
internal struct Handle_Transfer_ProcessForFinder { }
internal struct Handle_V3d_CircularGrid { }
internal struct Handle_V3d_LayerMgr { }
internal struct Handle_V3d_Plane { }
internal struct Handle_V3d_RectangularGrid { }
internal struct Handle_Visual3d_ClipPlane { }
internal struct Handle_Visual3d_HSetOfClipPlane { }
internal struct Handle_Visual3d_HSetOfLight { }
internal struct Handle_Visual3d_Layer { }
internal struct Handle_Visual3d_Light { }
internal struct Handle_Visual3d_View { }
internal struct Handle_XCAFDoc_ShapeTool { }
internal struct Handle_XSControl_Controller { }
internal struct Handle_XSControl_WorkSession { }
internal struct IGESControl_Controller { }
internal struct MMgt_TShared { }
internal struct PTColStd_TransientPersistentMap { }
internal struct PrsMgr_PresentableObject { }
internal struct Quantity_Color { }
internal struct SelectMgr_SelectableObject { }
internal struct SelectMgr_SelectionManager { }
internal struct Standard_Transient { }
internal struct Storage_MapOfCallBack { }
internal struct TColStd_SequenceOfTransient { }
internal struct TCollection_BaseSequence { }
internal struct TCollection_ExtendedString { }
internal struct TDF_Attribute { }
internal struct TDF_ChildIterator { }
internal struct TDF_Label { }
internal struct TDF_LabelNode { }
internal struct TDataStd_Comment { }
internal struct TDataStd_IntegerArray { }
internal struct TDataStd_Name { }
internal struct TDataStd_Real { }
internal struct TDataStd_UAttribute { }
internal struct TDocStd_Application { }
internal struct TDocStd_Document { }
internal struct TNaming_NamedShape { }
internal struct TopLoc_Location { }
internal struct TopLoc_SListOfItemLocation { }
internal struct TopTools_SequenceOfShape { }
internal struct TopoDS_Shape { }
internal struct XCAFDoc_ShapeTool { }
