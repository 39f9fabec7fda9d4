/*
 * Thin wrappers around native handle and collection types, plus the module's load, unload and
 * locking bookkeeping. Every typed handle is read as one 32-bit pointer word at offset 0. Typed
 * construct, assign, release and access calls are cast step by step down to the Standard_Transient
 * helpers, which hold the only logic: copy the word, then call BeginScope or EndScope. A second
 * group decides whether managed initialization may run and counts app domain initializations. It
 * also stores load-failure messages in a GCHandle-backed root so a failure can be reported with
 * the stage that failed. A last group creates a shared lock object lazily and frees it when its
 * reference count returns to zero.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// Aspect_AspectLine handles add no state of their own, so assignment reinterprets both
    /// pointers as MMgt_TShared handles. The result is the copy-and-BeginScope step of
    /// AssignStandardTransient, and the destination pointer is returned so calls can be chained.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_Aspect_AspectLine* AssignAspectAspectLine(Handle_Aspect_AspectLine* self, Handle_Aspect_AspectLine* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Two hops before the shared logic: Graphic3d_AspectLine3d to Aspect_AspectLine, then to
    /// MMgt_TShared. Every Assign wrapper below follows this pattern of casting toward the base
    /// handle and returning self.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_Graphic3d_AspectLine3d* AssignGraphic3dAspectLine3d(Handle_Graphic3d_AspectLine3d* self, Handle_Graphic3d_AspectLine3d* aHandle)
    {
        AssignAspectAspectLine((Handle_Aspect_AspectLine*)self, (Handle_Aspect_AspectLine*)aHandle);
        return self;
    }

    /// <summary>
    /// Release goes through ReleaseMMgtTShared and ends in EndScope on the same pointer word that
    /// assignment filled.
    /// </summary>
    internal static unsafe void ReleaseAspectAspectLine(Handle_Aspect_AspectLine* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    [SpecialName]
    internal static unsafe Handle_Aspect_AspectFillArea* AssignAspectAspectFillArea(Handle_Aspect_AspectFillArea* self, Handle_Aspect_AspectFillArea* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// The fill-area handles use the same two-level chain as the line-aspect handles, through
    /// Aspect_AspectFillArea.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_Graphic3d_AspectFillArea3d* AssignGraphic3dAspectFillArea3d(Handle_Graphic3d_AspectFillArea3d* self, Handle_Graphic3d_AspectFillArea3d* aHandle)
    {
        AssignAspectAspectFillArea((Handle_Aspect_AspectFillArea*)self, (Handle_Aspect_AspectFillArea*)aHandle);
        return self;
    }

    internal static unsafe void ReleaseAspectAspectFillArea(Handle_Aspect_AspectFillArea* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    [SpecialName]
    internal static unsafe Handle_Graphic3d_AspectText3d* AssignGraphic3dAspectText3d(Handle_Graphic3d_AspectText3d* self, Handle_Graphic3d_AspectText3d* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_Graphic3d_HSetOfGroup* AssignGraphic3dHSetOfGroup(Handle_Graphic3d_HSetOfGroup* self, Handle_Graphic3d_HSetOfGroup* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Map-node handles are assigned through the TCollection_MapNode handle rather than directly
    /// through MMgt_TShared.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_Graphic3d_StdMapNodeOfMapOfStructure* AssignGraphic3dStdMapNodeOfMapOfStructure(Handle_Graphic3d_StdMapNodeOfMapOfStructure* self, Handle_Graphic3d_StdMapNodeOfMapOfStructure* aHandle)
    {
        AssignTCollectionMapNode((Handle_TCollection_MapNode*)self, (Handle_TCollection_MapNode*)aHandle);
        return self;
    }

    /// <summary>
    /// Passes 1 as the second argument to DeleteMapOfStructure; the meaning of that flag is decided
    /// inside that call, not here.
    /// </summary>
    internal static unsafe void DestroyGraphic3dMapOfStructure(Graphic3d_MapOfStructure* self)
    {
        DeleteMapOfStructure(self, 1);
    }

    [SpecialName]
    internal static unsafe Handle_Graphic3d_SequenceNodeOfSequenceOfStructure* AssignGraphic3dSequenceNodeOfSequenceOfStructure(Handle_Graphic3d_SequenceNodeOfSequenceOfStructure* self, Handle_Graphic3d_SequenceNodeOfSequenceOfStructure* aHandle)
    {
        AssignTCollectionSeqNode((Handle_TCollection_SeqNode*)self, (Handle_TCollection_SeqNode*)aHandle);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_Visual3d_Layer* AssignVisual3dLayer(Handle_Visual3d_Layer* self, Handle_Visual3d_Layer* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Each std overload here reinterprets the pointer as another std type and forwards. Several
    /// reach DestroyIteratorBase after one or two hops; for example, de goes to dj, and dj goes to
    /// the base.
    /// </summary>
    internal static unsafe void DestroyIterator(std.de* self)
    {
        DestroyIterator((std.dj*)self);
    }

    internal static unsafe void DestroyIterator(std.df* self)
    {
        DestroyIterator((std.dk*)self);
    }

    internal static unsafe void DestroyIterator(std.dg* self)
    {
        DestroyIterator((std.dl*)self);
    }

    internal static unsafe void DestroyIterator(std.dh* self)
    {
        DestroyIterator((std.dk*)self);
    }

    /// <summary>
    /// For dj, both destruction and assignment work purely on the shared _Iterator_base part.
    /// </summary>
    internal static unsafe void DestroyIterator(std.dj* self)
    {
        DestroyIteratorBase((std._Iterator_base*)self);
    }

    [SpecialName]
    internal static unsafe std.dj* AssignIterator(std.dj* self, std.dj* other)
    {
        AssignIteratorBase((std._Iterator_base*)self, (std._Iterator_base*)other);
        return self;
    }

    /// <summary>
    /// dk adds one hop: it forwards to dn, which then reaches the iterator base.
    /// </summary>
    internal static unsafe void DestroyIterator(std.dk* self)
    {
        DestroyIterator((std.dn*)self);
    }

    [SpecialName]
    internal static unsafe std.dk* AssignIterator(std.dk* self, std.dk* other)
    {
        AssignIterator((std.dn*)self, (std.dn*)other);
        return self;
    }

    internal static unsafe void DestroyIterator(std.dl* self)
    {
        DestroyIteratorBase((std._Iterator_base*)self);
    }

    [SpecialName]
    internal static unsafe std.dl* AssignIterator(std.dl* self, std.dl* other)
    {
        AssignIteratorBase((std._Iterator_base*)self, (std._Iterator_base*)other);
        return self;
    }

    internal static unsafe void DestroyIterator(std.dn* self)
    {
        DestroyIteratorBase((std._Iterator_base*)self);
    }

    [SpecialName]
    internal static unsafe std.dn* AssignIterator(std.dn* self, std.dn* other)
    {
        AssignIteratorBase((std._Iterator_base*)self, (std._Iterator_base*)other);
        return self;
    }

    /// <summary>
    /// Releases the extended string's storage through FreeExtendedString; after this the string
    /// must not be read.
    /// </summary>
    internal static unsafe void DestroyTCollectionExtendedString(TCollection_ExtendedString* self)
    {
        FreeExtendedString(self);
    }

    /// <summary>
    /// Forwards the requested byte count unchanged to StandardAllocate; a size of 0 is passed
    /// through as is.
    /// </summary>
    internal static unsafe void* Allocate(uint size)
    {
        return StandardAllocate(size);
    }

    /// <summary>
    /// Default construction only writes NullHandle into the pointer word. BeginScope is not called,
    /// so an empty handle starts with no scope.
    /// </summary>
    internal static unsafe Handle_Standard_Transient* ConstructStandardTransient(Handle_Standard_Transient* self)
    {
        *(int*)self = NullHandle;
        return self;
    }

    /// <summary>
    /// A null item is replaced by NullHandle. Any other pointer is stored as its 32-bit value, and
    /// then BeginScope is called on the handle. Example: anItem == null stores NullHandle's value,
    /// while a non-null item stores its own address.
    /// </summary>
    internal static unsafe Handle_Standard_Transient* ConstructStandardTransient(Handle_Standard_Transient* self, Standard_Transient* anItem)
    {
        Standard_Transient* item;
        if (anItem != null)
        {
            item = anItem;
        }
        else
        {
            item = (Standard_Transient*)NullHandle;
        }
        *(int*)self = (int)item;
        // Called only after the word has been written, so BeginScope sees the new item.
        BeginScope(self);
        return self;
    }

    /// <summary>
    /// Copies the source handle's pointer word into self and then calls BeginScope. The previous
    /// word in self is overwritten without an EndScope call here.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_Standard_Transient* AssignStandardTransient(Handle_Standard_Transient* self, Handle_Standard_Transient* aHandle)
    {
        *(int*)self = *(int*)aHandle;
        BeginScope(self);
        return self;
    }

    /// <summary>
    /// Differs from AssignStandardTransient: it reads the raw item through AccessStandardTransient
    /// and hands it to AssignItem, which decides how the old and new items are handled.
    /// </summary>
    internal static unsafe Handle_Standard_Transient* SetStandardTransient(Handle_Standard_Transient* self, Handle_Standard_Transient* aHandle)
    {
        AssignItem(self, AccessStandardTransient(aHandle));
        return self;
    }

    /// <summary>
    /// Dereference, Access and Get all return the stored word cast back to a Standard_Transient
    /// pointer. None of them checks for NullHandle.
    /// </summary>
    internal static unsafe Standard_Transient* DereferenceStandardTransient(Handle_Standard_Transient* self)
    {
        return (Standard_Transient*)*(int*)self;
    }

    internal static unsafe Standard_Transient* AccessStandardTransient(Handle_Standard_Transient* self)
    {
        return (Standard_Transient*)*(int*)self;
    }

    /// <summary>
    /// Compares the two stored words and returns a C-style int: 1 for the same item, 0 otherwise.
    /// </summary>
    internal static unsafe int EqualStandardTransient(Handle_Standard_Transient* self, Handle_Standard_Transient* right)
    {
        return *(int*)self == *(int*)right ? 1 : 0;
    }

    /// <summary>
    /// Unlike EqualStandardTransient, the right side is a raw item pointer, compared against the
    /// stored word as a native integer.
    /// </summary>
    internal static unsafe int NotEqualStandardTransient(Handle_Standard_Transient* self, Standard_Transient* right)
    {
        return *(int*)self != (nint)right ? 1 : 0;
    }

    internal static unsafe Standard_Transient* GetStandardTransient(Handle_Standard_Transient* self)
    {
        return (Standard_Transient*)*(int*)self;
    }

    /// <summary>
    /// Both MMgt_TShared constructors add nothing beyond the Standard_Transient versions: the empty
    /// form writes NullHandle, and the item form also calls BeginScope.
    /// </summary>
    internal static unsafe Handle_MMgt_TShared* ConstructMMgtTShared(Handle_MMgt_TShared* self)
    {
        ConstructStandardTransient((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe Handle_MMgt_TShared* ConstructMMgtTShared(Handle_MMgt_TShared* self, MMgt_TShared* anItem)
    {
        ConstructStandardTransient((Handle_Standard_Transient*)self, (Standard_Transient*)anItem);
        return self;
    }

    /// <summary>
    /// This is the convergence point for most typed Assign wrappers in the file, so a change here
    /// affects every handle type that casts through MMgt_TShared.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_MMgt_TShared* AssignMMgtTShared(Handle_MMgt_TShared* self, Handle_MMgt_TShared* aHandle)
    {
        AssignStandardTransient((Handle_Standard_Transient*)self, (Handle_Standard_Transient*)aHandle);
        return self;
    }

    /// <summary>
    /// Releasing calls EndScope on the handle, which pairs with the BeginScope done by the item
    /// constructor or by assignment.
    /// </summary>
    internal static unsafe void ReleaseMMgtTShared(Handle_MMgt_TShared* self)
    {
        EndScope((Handle_Standard_Transient*)self);
    }

    [SpecialName]
    internal static unsafe Handle_TCollection_MapNode* AssignTCollectionMapNode(Handle_TCollection_MapNode* self, Handle_TCollection_MapNode* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_Aspect_Grid* AssignAspectGrid(Handle_Aspect_Grid* self, Handle_Aspect_Grid* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_Graphic3d_Structure* AssignGraphic3dStructure(Handle_Graphic3d_Structure* self, Handle_Graphic3d_Structure* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_Aspect_PixMap* AssignAspectPixMap(Handle_Aspect_PixMap* self, Handle_Aspect_PixMap* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Persistent handles skip MMgt_TShared and go straight to the Standard_Transient assignment,
    /// with a matching EndScope on release.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_Standard_Persistent* AssignStandardPersistent(Handle_Standard_Persistent* self, Handle_Standard_Persistent* aHandle)
    {
        AssignStandardTransient((Handle_Standard_Transient*)self, (Handle_Standard_Transient*)aHandle);
        return self;
    }

    internal static unsafe void ReleaseStandardPersistent(Handle_Standard_Persistent* self)
    {
        EndScope((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Returns whatever AssignColor returns, not necessarily self.
    /// </summary>
    internal static unsafe Quantity_Color* SetQuantityColor(Quantity_Color* self, Quantity_Color* Other)
    {
        return AssignColor(self, Other);
    }

    /// <summary>
    /// The length is read as a 32-bit int at byte offset 16 of the base sequence, so the layout of
    /// that native type must keep the count at that position.
    /// </summary>
    internal static unsafe int GetSequenceLength(TCollection_BaseSequence* self)
    {
        return *(int*)((nint)self + 16);
    }

    /// <summary>
    /// Typed getters cast the handle to Standard_Transient, read the item word, and cast the result
    /// to the requested type. No type check is made.
    /// </summary>
    internal static unsafe AIS_InteractiveContext* GetAISInteractiveContext(Handle_AIS_InteractiveContext* self)
    {
        return (AIS_InteractiveContext*)GetStandardTransient((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// The construction chain here runs AIS_InteractiveObject to SelectMgr_SelectableObject to
    /// PrsMgr_PresentableObject to MMgt_TShared, and ends in the item constructor that calls
    /// BeginScope.
    /// </summary>
    internal static unsafe Handle_PrsMgr_PresentableObject* ConstructPrsMgrPresentableObject(Handle_PrsMgr_PresentableObject* self, PrsMgr_PresentableObject* anItem)
    {
        ConstructMMgtTShared((Handle_MMgt_TShared*)self, (MMgt_TShared*)anItem);
        return self;
    }

    internal static unsafe Handle_SelectMgr_SelectableObject* ConstructSelectMgrSelectableObject(Handle_SelectMgr_SelectableObject* self, SelectMgr_SelectableObject* anItem)
    {
        ConstructPrsMgrPresentableObject((Handle_PrsMgr_PresentableObject*)self, (PrsMgr_PresentableObject*)anItem);
        return self;
    }

    internal static unsafe Handle_AIS_InteractiveObject* ConstructAISInteractiveObject(Handle_AIS_InteractiveObject* self, AIS_InteractiveObject* anItem)
    {
        ConstructSelectMgrSelectableObject((Handle_SelectMgr_SelectableObject*)self, (SelectMgr_SelectableObject*)anItem);
        return self;
    }

    internal static unsafe SelectMgr_SelectionManager* GetSelectMgrSelectionManager(Handle_SelectMgr_SelectionManager* self)
    {
        return (SelectMgr_SelectionManager*)GetStandardTransient((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Returns the address of a field at offset 32 inside the context, not a copy. The handle stays
    /// owned by the context and is only valid while the context lives.
    /// </summary>
    internal static unsafe Handle_SelectMgr_SelectionManager* GetSelectionManager(AIS_InteractiveContext* self)
    {
        return (Handle_SelectMgr_SelectionManager*)((nint)self + 32);
    }

    internal static unsafe TopLoc_SListOfItemLocation* SetTopLocSListOfItemLocation(TopLoc_SListOfItemLocation* self, TopLoc_SListOfItemLocation* Other)
    {
        return AssignList(self, Other);
    }

    /// <summary>
    /// A TopLoc_Location is treated as its item-location list, so setting a location is a list
    /// assignment through AssignList.
    /// </summary>
    internal static unsafe TopLoc_Location* SetTopLocLocation(TopLoc_Location* self, TopLoc_Location* other)
    {
        SetTopLocSListOfItemLocation((TopLoc_SListOfItemLocation*)self, (TopLoc_SListOfItemLocation*)other);
        return self;
    }

    /// <summary>
    /// A TopLoc list is reinterpreted as a handle to its first node and assigned through that node
    /// handle.
    /// </summary>
    [SpecialName]
    internal static unsafe TopLoc_SListOfItemLocation* AssignTopLocSListOfItemLocation(TopLoc_SListOfItemLocation* self, TopLoc_SListOfItemLocation* other)
    {
        AssignTopLocSListNodeOfSListOfItemLocation((Handle_TopLoc_SListNodeOfSListOfItemLocation*)self, (Handle_TopLoc_SListNodeOfSListOfItemLocation*)other);
        return self;
    }

    /// <summary>
    /// Releasing the list releases only the node handle that sits at its start.
    /// </summary>
    internal static unsafe void ReleaseTopLocSListOfItemLocation(TopLoc_SListOfItemLocation* self)
    {
        ReleaseTopLocSListNodeOfSListOfItemLocation((Handle_TopLoc_SListNodeOfSListOfItemLocation*)self);
    }

    /// <summary>
    /// Reads the 32-bit int at byte offset 148 of the object and returns it reinterpreted as
    /// unsigned, so negative stored values come back as large uints.
    /// </summary>
    internal static unsafe uint ajr(AIS_InteractiveObject* self)
    {
        return (uint)(*(int*)((nint)self + 148));
    }

    /// <summary>
    /// Reads the 32-bit int at byte offset 192 of the object as a signed value.
    /// </summary>
    internal static unsafe int ajs(AIS_InteractiveObject* self)
    {
        return *(int*)((nint)self + 192);
    }

    /// <summary>
    /// Returns a pointer to the shape field at offset 208 inside the AIS_Shape. The caller gets an
    /// alias into the object, not a copy.
    /// </summary>
    internal static unsafe TopoDS_Shape* GetShape(AIS_Shape* self)
    {
        return (TopoDS_Shape*)((nint)self + 208);
    }

    /// <summary>
    /// Document and application handles are constructed empty through the Standard_Transient
    /// constructor, which only writes NullHandle.
    /// </summary>
    internal static unsafe Handle_CDM_Document* ConstructCDMDocument(Handle_CDM_Document* self)
    {
        ConstructStandardTransient((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe Handle_TDocStd_Document* ConstructTDocStdDocument(Handle_TDocStd_Document* self)
    {
        ConstructCDMDocument((Handle_CDM_Document*)self);
        return self;
    }

    internal static unsafe void ReleaseCDMDocument(Handle_CDM_Document* self)
    {
        EndScope((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Uses the AssignItem path with the raw item, like SetStandardTransient, rather than the
    /// word-copy assignment.
    /// </summary>
    internal static unsafe Handle_TDocStd_Document* SetTDocStdDocument(Handle_TDocStd_Document* self, Handle_TDocStd_Document* aHandle)
    {
        AssignItem((Handle_Standard_Transient*)self, AccessStandardTransient((Handle_Standard_Transient*)aHandle));
        return self;
    }

    internal static unsafe TDocStd_Document* GetTDocStdDocument(Handle_TDocStd_Document* self)
    {
        return (TDocStd_Document*)GetStandardTransient((Handle_Standard_Transient*)self);
    }

    internal static unsafe Handle_TDF_Attribute* ConstructTDFAttribute(Handle_TDF_Attribute* self)
    {
        ConstructMMgtTShared((Handle_MMgt_TShared*)self);
        return self;
    }

    internal static unsafe Handle_TDF_Attribute* ConstructTDFAttribute(Handle_TDF_Attribute* self, TDF_Attribute* anItem)
    {
        ConstructMMgtTShared((Handle_MMgt_TShared*)self, (MMgt_TShared*)anItem);
        return self;
    }

    internal static unsafe void ReleaseTDFAttribute(Handle_TDF_Attribute* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    internal static unsafe XCAFDoc_ShapeTool* GetXCAFDocShapeTool(Handle_XCAFDoc_ShapeTool* self)
    {
        return (XCAFDoc_ShapeTool*)GetStandardTransient((Handle_Standard_Transient*)self);
    }

    internal static unsafe Handle_CDM_Application* ConstructCDMApplication(Handle_CDM_Application* self)
    {
        ConstructStandardTransient((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe Handle_CDM_Application* ConstructCDMApplication(Handle_CDM_Application* self, CDM_Application* anItem)
    {
        ConstructStandardTransient((Handle_Standard_Transient*)self, (Standard_Transient*)anItem);
        return self;
    }

    /// <summary>
    /// Reads the pointer word at offset 8 of the label node; a zero word comes back as null, which
    /// means there is no child.
    /// </summary>
    internal static unsafe TDF_LabelNode* GetFirstChild(TDF_LabelNode* self)
    {
        return (TDF_LabelNode*)*(int*)((nint)self + 8);
    }

    /// <summary>
    /// The label's first word is taken as its node pointer and then asked for a first child. It
    /// returns 1 if one exists and 0 otherwise. The label must hold a non-null node, because the
    /// node is dereferenced without a check.
    /// </summary>
    internal static unsafe uint HasChild(TDF_Label* self)
    {
        return GetFirstChild((TDF_LabelNode*)*(int*)self) != null ? 1u : 0u;
    }

    /// <summary>
    /// Argument order is reversed compared with AssignTDFLabel: self is the source and target
    /// receives the copy and is returned.
    /// </summary>
    internal static unsafe TDF_Label* CopyTDFLabel(TDF_Label* self, TDF_Label* target)
    {
        AssignTDFLabel(target, self);
        return target;
    }

    /// <summary>
    /// The iterator's first word is its current node. A nonzero word means another child remains;
    /// zero means iteration is finished.
    /// </summary>
    internal static unsafe uint HasMoreChildren(TDF_ChildIterator* self)
    {
        return *(int*)self != 0 ? 1u : 0u;
    }

    /// <summary>
    /// Builds a label in target from the iterator's current node word. Callers should check
    /// HasMoreChildren first, or the label receives a zero node.
    /// </summary>
    internal static unsafe TDF_Label* GetChildLabel(TDF_ChildIterator* self, TDF_Label* target)
    {
        ConstructTDFLabel(target, (TDF_LabelNode**)self);
        return target;
    }

    /// <summary>
    /// Labels are a single node-pointer word, so assignment is one 32-bit copy with no scope calls.
    /// </summary>
    [SpecialName]
    internal static unsafe TDF_Label* AssignTDFLabel(TDF_Label* self, TDF_Label* other)
    {
        *(int*)self = *(int*)other;
        return self;
    }

    /// <summary>
    /// The word is read from the node pointer's location; the node it refers to is not
    /// dereferenced.
    /// </summary>
    internal static unsafe TDF_Label* ConstructTDFLabel(TDF_Label* self, TDF_LabelNode** node)
    {
        *(int*)self = *(int*)node;
        return self;
    }

    internal static unsafe Handle_TNaming_NamedShape* ConstructTNamingNamedShape(Handle_TNaming_NamedShape* self)
    {
        ConstructTDFAttribute((Handle_TDF_Attribute*)self);
        return self;
    }

    internal static unsafe TNaming_NamedShape* GetTNamingNamedShape(Handle_TNaming_NamedShape* self)
    {
        return (TNaming_NamedShape*)GetStandardTransient((Handle_Standard_Transient*)self);
    }

    internal static unsafe Handle_TDataStd_Real* ConstructTDataStdReal(Handle_TDataStd_Real* self)
    {
        ConstructTDFAttribute((Handle_TDF_Attribute*)self);
        return self;
    }

    internal static unsafe Handle_TDataStd_Real* ConstructTDataStdReal(Handle_TDataStd_Real* self, TDataStd_Real* anItem)
    {
        ConstructTDFAttribute((Handle_TDF_Attribute*)self, (TDF_Attribute*)anItem);
        return self;
    }

    internal static unsafe TDataStd_Real* GetTDataStdReal(Handle_TDataStd_Real* self)
    {
        return (TDataStd_Real*)GetStandardTransient((Handle_Standard_Transient*)self);
    }

    internal static unsafe Handle_TDataStd_Name* ConstructTDataStdName(Handle_TDataStd_Name* self)
    {
        ConstructTDFAttribute((Handle_TDF_Attribute*)self);
        return self;
    }

    internal static unsafe Handle_TDataStd_Name* ConstructTDataStdName(Handle_TDataStd_Name* self, TDataStd_Name* anItem)
    {
        ConstructTDFAttribute((Handle_TDF_Attribute*)self, (TDF_Attribute*)anItem);
        return self;
    }

    internal static unsafe TDataStd_Name* GetTDataStdName(Handle_TDataStd_Name* self)
    {
        return (TDataStd_Name*)GetStandardTransient((Handle_Standard_Transient*)self);
    }

    internal static unsafe Handle_TDataStd_Comment* ConstructTDataStdComment(Handle_TDataStd_Comment* self)
    {
        ConstructTDFAttribute((Handle_TDF_Attribute*)self);
        return self;
    }

    internal static unsafe Handle_TDataStd_Comment* ConstructTDataStdComment(Handle_TDataStd_Comment* self, TDataStd_Comment* anItem)
    {
        ConstructTDFAttribute((Handle_TDF_Attribute*)self, (TDF_Attribute*)anItem);
        return self;
    }

    internal static unsafe TDataStd_Comment* GetTDataStdComment(Handle_TDataStd_Comment* self)
    {
        return (TDataStd_Comment*)GetStandardTransient((Handle_Standard_Transient*)self);
    }

    internal static unsafe Handle_TDataStd_UAttribute* ConstructTDataStdUAttribute(Handle_TDataStd_UAttribute* self, TDataStd_UAttribute* anItem)
    {
        ConstructTDFAttribute((Handle_TDF_Attribute*)self, (TDF_Attribute*)anItem);
        return self;
    }

    internal static unsafe TDataStd_UAttribute* GetTDataStdUAttribute(Handle_TDataStd_UAttribute* self)
    {
        return (TDataStd_UAttribute*)GetStandardTransient((Handle_Standard_Transient*)self);
    }

    internal static unsafe Handle_TDataStd_IntegerArray* ConstructTDataStdIntegerArray(Handle_TDataStd_IntegerArray* self, TDataStd_IntegerArray* anItem)
    {
        ConstructTDFAttribute((Handle_TDF_Attribute*)self, (TDF_Attribute*)anItem);
        return self;
    }

    internal static unsafe TDataStd_IntegerArray* GetTDataStdIntegerArray(Handle_TDataStd_IntegerArray* self)
    {
        return (TDataStd_IntegerArray*)GetStandardTransient((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Application handles chain from TDocStd_Application to CDF_Application to CDM_Application to
    /// Standard_Transient, and the item form ends in BeginScope.
    /// </summary>
    internal static unsafe Handle_CDF_Application* ConstructCDFApplication(Handle_CDF_Application* self)
    {
        ConstructCDMApplication((Handle_CDM_Application*)self);
        return self;
    }

    internal static unsafe Handle_CDF_Application* ConstructCDFApplication(Handle_CDF_Application* self, CDF_Application* anItem)
    {
        ConstructCDMApplication((Handle_CDM_Application*)self, (CDM_Application*)anItem);
        return self;
    }

    internal static unsafe Handle_TDocStd_Application* ConstructTDocStdApplication(Handle_TDocStd_Application* self)
    {
        ConstructCDFApplication((Handle_CDF_Application*)self);
        return self;
    }

    internal static unsafe Handle_TDocStd_Application* ConstructTDocStdApplication(Handle_TDocStd_Application* self, TDocStd_Application* anItem)
    {
        ConstructCDFApplication((Handle_CDF_Application*)self, (CDF_Application*)anItem);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_TDocStd_Application* AssignTDocStdApplication(Handle_TDocStd_Application* self, Handle_TDocStd_Application* aHandle)
    {
        AssignStandardTransient((Handle_Standard_Transient*)self, (Handle_Standard_Transient*)aHandle);
        return self;
    }

    /// <summary>
    /// FCApplicationOCC adds one more level above TDocStd_Application for construction and for
    /// assignment.
    /// </summary>
    internal static unsafe Handle_FCApplicationOCC* ConstructFCApplicationOCC(Handle_FCApplicationOCC* self)
    {
        ConstructTDocStdApplication((Handle_TDocStd_Application*)self);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_FCApplicationOCC* AssignFCApplicationOCC(Handle_FCApplicationOCC* self, Handle_FCApplicationOCC* aHandle)
    {
        AssignTDocStdApplication((Handle_TDocStd_Application*)self, (Handle_TDocStd_Application*)aHandle);
        return self;
    }

    internal static unsafe Handle_FCApplicationOCC* ConstructFCApplicationOCC(Handle_FCApplicationOCC* self, FCApplicationOCC* anItem)
    {
        ConstructTDocStdApplication((Handle_TDocStd_Application*)self, (TDocStd_Application*)anItem);
        return self;
    }

    /// <summary>
    /// Two Set overloads: this one takes the item out of another handle, while the next one passes
    /// a raw item pointer straight to AssignItem.
    /// </summary>
    internal static unsafe Handle_FCApplicationOCC* SetFCApplicationOCC(Handle_FCApplicationOCC* self, Handle_FCApplicationOCC* aHandle)
    {
        AssignItem((Handle_Standard_Transient*)self, AccessStandardTransient((Handle_Standard_Transient*)aHandle));
        return self;
    }

    internal static unsafe Handle_FCApplicationOCC* SetFCApplicationOCC(Handle_FCApplicationOCC* self, FCApplicationOCC* anItem)
    {
        AssignItem((Handle_Standard_Transient*)self, (Standard_Transient*)anItem);
        return self;
    }

    internal static unsafe FCApplicationOCC* GetFCApplicationOCC(Handle_FCApplicationOCC* self)
    {
        return (FCApplicationOCC*)GetStandardTransient((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Get and Access are the same operation here, and both return the stored word unchecked.
    /// </summary>
    internal static unsafe FCApplicationOCC* AccessFCApplicationOCC(Handle_FCApplicationOCC* self)
    {
        return (FCApplicationOCC*)GetStandardTransient((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Every attribute release below, including Name, Comment, Real, IntegerArray, UAttribute,
    /// XCAFDoc_ShapeTool and TNaming_NamedShape, goes through ReleaseTDFAttribute and then
    /// ReleaseMMgtTShared to EndScope.
    /// </summary>
    internal static unsafe void ReleaseTDataStdName(Handle_TDataStd_Name* self)
    {
        ReleaseTDFAttribute((Handle_TDF_Attribute*)self);
    }

    internal static unsafe void ReleaseTDataStdComment(Handle_TDataStd_Comment* self)
    {
        ReleaseTDFAttribute((Handle_TDF_Attribute*)self);
    }

    internal static unsafe void ReleaseTDataStdReal(Handle_TDataStd_Real* self)
    {
        ReleaseTDFAttribute((Handle_TDF_Attribute*)self);
    }

    internal static unsafe void ReleaseTDataStdIntegerArray(Handle_TDataStd_IntegerArray* self)
    {
        ReleaseTDFAttribute((Handle_TDF_Attribute*)self);
    }

    internal static unsafe void ReleaseTDataStdUAttribute(Handle_TDataStd_UAttribute* self)
    {
        ReleaseTDFAttribute((Handle_TDF_Attribute*)self);
    }

    internal static unsafe void ReleaseTDocStdDocument(Handle_TDocStd_Document* self)
    {
        ReleaseCDMDocument((Handle_CDM_Document*)self);
    }

    internal static unsafe void ReleaseXCAFDocShapeTool(Handle_XCAFDoc_ShapeTool* self)
    {
        ReleaseTDFAttribute((Handle_TDF_Attribute*)self);
    }

    internal static unsafe void ReleaseAISInteractiveContext(Handle_AIS_InteractiveContext* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    internal static unsafe void ReleaseSelectMgrSelectionManager(Handle_SelectMgr_SelectionManager* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    internal static unsafe void ReleaseTNamingNamedShape(Handle_TNaming_NamedShape* self)
    {
        ReleaseTDFAttribute((Handle_TDF_Attribute*)self);
    }

    /// <summary>
    /// uint.MaxValue in __native_dllmain_reason is the value checked here to mean that no DllMain
    /// call is in progress.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInDllMain()
    {
        return __native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// A reason of 1 is the process-attach value used by Windows DllMain.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInProcessAttach()
    {
        return __native_dllmain_reason == 1u;
    }

    /// <summary>
    /// A reason of 0 is the process-detach value used by Windows DllMain.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInProcessDetach()
    {
        return __native_dllmain_reason == 0u;
    }

    /// <summary>
    /// Same convention as IsInDllMain, applied to the separate __native_vcclrit_reason field.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInVcclrit()
    {
        return __native_vcclrit_reason != uint.MaxValue;
    }

    /// <summary>
    /// Returns true outside DllMain or when the vcclrit reason is set. Inside DllMain otherwise, it
    /// returns true only for reasons other than attach and detach. Example: a reason of 2 gives
    /// true, and a reason of 1 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSafeForManagedCode()
    {
        bool result;
        if (!IsInDllMain())
        {
            result = true;
        }
        else
        {
            if (IsInVcclrit())
            {
                result = true;
            }
            else
            {
                result = !IsInProcessAttach() && !IsInProcessDetach();
            }
        }
        return result;
    }

    /// <summary>
    /// Returns 0 unconditionally. GC.KeepAlive on a constant does not change any state in this
    /// module.
    /// </summary>
    internal static unsafe int DefaultDomainCallback(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Returns true if per-process parts exist and are not yet initialized. It also returns true if
    /// native parts exist, NativeInitialized is false and the native startup state is still
    /// uninitialized. Example: per-process parts already done, with native parts present but
    /// uninitialized, gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsProcessInitialization()
    {
        int flag;
        if (!HasPerProcessParts() || ProcessInitialized)
        {
            // Reached only when per-process work is absent or already done, so native
            // initialization alone decides the result.
            if (!HasNativeParts() || NativeInitialized || __native_startup_state != __enative_startup_state.__uninitialized)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
        }
        else
        {
            flag = 1;
        }
        return flag != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDefaultDomainEntered()
    {
        return DefaultDomainEntered;
    }

    /// <summary>
    /// The Reset helpers each set one flag, counter or Progress state back to its default, and do
    /// nothing else.
    /// </summary>
    internal static void ResetInitialized()
    {
        Initialized = 0;
    }

    internal static void ResetUninitialized()
    {
        Uninitialized = 0;
    }

    internal static void ResetIsDefaultDomain()
    {
        IsDefaultDomain = false;
    }

    internal static void ResetVtableProgress()
    {
        VtableProgress = default(CrtImplementationDetails.Progress.State);
    }

    internal static void ResetNativeProgress()
    {
        NativeProgress = default(CrtImplementationDetails.Progress.State);
    }

    internal static void ResetProcessProgress()
    {
        ProcessProgress = default(CrtImplementationDetails.Progress.State);
    }

    internal static void ResetAppDomainProgress()
    {
        AppDomainProgress = default(CrtImplementationDetails.Progress.State);
    }

    /// <summary>
    /// The failure message is stored in the root first. If EnterDefaultDomain throws and the
    /// exception reaches Initialize's catch, that message is the one reported.
    /// </summary>
    internal static unsafe void InitializeDefaultDomain(CrtImplementationDetails.LanguageSupport* self)
    {
        SetGCRoot((gcroot_String*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        EnterDefaultDomain();
    }

    /// <summary>
    /// Sets the stage message before registering OnDomainUnload, so a registration failure is
    /// reported with this text.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* self)
    {
        SetGCRoot((gcroot_String*)self, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUnloadHandler(new EventHandler(OnDomainUnload));
    }

    internal static void UninitializeAppDomain()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Must run in the default app domain, which is checked only by Debug.Assert. It runs the exit
    /// callback and clears ProcessInitialized.
    /// </summary>
    internal static unsafe int UninitializeDefaultDomain(void* cookie)
    {
        Debug.Assert(AppDomain.CurrentDomain.IsDefaultAppDomain(), "This function must be called in the default domain");
        _exit_callback();
        ProcessInitialized = false;
        // _cexit runs and the native startup state is reset only when this module did the native
        // initialization itself.
        if (NativeInitializedByModule)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            NativeInitializedByModule = false;
        }
        // Cleared in both branches, so the next NeedsProcessInitialization check sees native work
        // as pending again.
        NativeInitialized = false;
        return 0;
    }

    /// <summary>
    /// Initialized must be set, and the Exchange on Uninitialized lets only the first call proceed.
    /// A second unload event for the same domain does nothing.
    /// </summary>
    [PrePrepareMethod()]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void OnDomainUnload(object source, EventArgs arguments)
    {
        if (Initialized != 0 && Interlocked.Exchange(ref Uninitialized, 1) == 0)
        {
            // The count is decremented before the app domain callbacks run. The domain that brings
            // it to zero is the one that also leaves the default domain.
            bool isLast = Interlocked.Decrement(ref InitializationCount) == 0;
            UninitializeAppDomain();
            if (isLast)
            {
                ExitDefaultDomain();
            }
        }
    }

    /// <summary>
    /// Undoes the increment made in Initialize and does the same per-domain and last-domain
    /// teardown as OnDomainUnload, but without the Uninitialized guard.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static unsafe void CleanupAfterFailure(CrtImplementationDetails.LanguageSupport* self, Exception innerException)
    {
        try
        {
            bool isLast = Interlocked.Decrement(ref InitializationCount) == 0;
            UninitializeAppDomain();
            if (isLast)
            {
                ExitDefaultDomain();
            }
        }
        catch (Exception error)
        {
            // An error during cleanup is combined with the original load exception, so neither one
            // is lost.
            ThrowModuleLoadCleanupException(innerException, error);
        }
    }

    /// <summary>
    /// Sets the generic failure message, counts this initialization and runs InitializeModule. On
    /// any exception it undoes the count and throws a module load exception that carries the
    /// message currently held in the root.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void Initialize(CrtImplementationDetails.LanguageSupport* self)
    {
        bool incremented = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetGCRoot((gcroot_String*)self, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The empty try with the work in finally, inside a constrained region, keeps a thread
            // abort from landing between the increment and the flag write, so the two stay
            // consistent.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref InitializationCount);
                incremented = true;
            }
            InitializeModule(self);
        }
        catch (Exception error)
        {
            // Cleanup runs only if the count was actually raised; otherwise decrementing would
            // drive InitializationCount below its true value.
            if (incremented)
            {
                CleanupAfterFailure(self, error);
            }
            // GetGCRoot returns the last stage message written by SetGCRoot, which tells the
            // caller where loading stopped.
            ThrowModuleLoadException(GetGCRoot((gcroot_String*)self), error);
        }
    }

    /// <summary>
    /// The language-support object starts with a GC root, so the root must be constructed before
    /// any SetGCRoot or GetGCRoot call.
    /// </summary>
    internal static unsafe CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(CrtImplementationDetails.LanguageSupport* self)
    {
        ConstructGCRoot((gcroot_String*)self);
        return self;
    }

    internal static unsafe void DestroyLanguageSupport(CrtImplementationDetails.LanguageSupport* self)
    {
        DestroyGCRoot((gcroot_String*)self);
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its value as a 32-bit word in the
    /// root. Later calls rebuild the GCHandle from that word.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe gcroot_String* ConstructGCRoot(gcroot_String* self)
    {
        IntPtr pointer = (nint)GCHandle.Alloc(null);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }

    /// <summary>
    /// Frees the handle and zeroes the word. Calling Set or Get on the root after this would try to
    /// rebuild a handle from 0.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void DestroyGCRoot(gcroot_String* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Only the handle's target changes; the stored word stays the same, so existing copies of the
    /// root see the new string.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe gcroot_String* SetGCRoot(gcroot_String* self, string text)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = text;
        return self;
    }

    /// <summary>
    /// Casts the target to string. If no target has been set, the result is null.
    /// </summary>
    internal static unsafe string GetGCRoot(gcroot_String* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (string)handle.Target;
    }

    /// <summary>
    /// An exception filter. When the first field of the exception record equals a fixed code it
    /// calls terminate; otherwise it returns 0, so the search for a handler continues.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityPermission(SecurityAction.Assert, UnmanagedCode = true)]
    internal static unsafe int UnwindFilter(_EXCEPTION_POINTERS* pExPtrs)
    {
        EHExceptionRecord* record = (EHExceptionRecord*)*(int*)pExPtrs;
        if (*(int*)record == -529697949)
        {
            terminate();
        }
        return 0;
    }

    /// <summary>
    /// Returns null when no handle has been allocated. Otherwise it returns the GCHandle rebuilt
    /// from LockHandle, boxed as a ValueType.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe ValueType GetLockHandle()
    {
        ValueType result;
        if (LockHandle != null)
        {
            IntPtr pointer = new IntPtr(LockHandle);
            result = GCHandle.FromIntPtr(pointer);
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Clears LockHandle before AllocateLockHandle, so the previous value is dropped and not freed
    /// here.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void SetLockObject(object value)
    {
        LockHandle = null;
        AllocateLockHandle(value);
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockInitialized()
    {
        return GetLockObject() != null;
    }

    /// <summary>
    /// The first reference creates the lock object and resets the count to 0 before incrementing.
    /// Example: on a fresh module the count goes 0 to 1, and a second call makes it 2.
    /// </summary>
    [DebuggerStepThrough]
    internal static void AddLockReference()
    {
        if (!IsLockInitialized())
        {
            SetLockObject(new object());
            LockReferenceCount = 0;
        }
        LockReferenceCount = LockReferenceCount + 1;
    }

    /// <summary>
    /// Each AddLockReference must be matched by one call here. When the count reaches 0 the lock
    /// handle is freed, and the next Add creates a new lock object.
    /// </summary>
    [DebuggerStepThrough]
    internal static void RemoveLockReference()
    {
        // Checked only in debug builds; in release builds an extra call drives the count below
        // zero.
        Debug.Assert(LockReferenceCount > 0, "Reference count must be greater than zero");
        LockReferenceCount = LockReferenceCount - 1;
        if (LockReferenceCount == 0)
        {
            Debug.Assert(IsLockInitialized(), "Lock must be initialized");
            FreeLockHandle();
        }
    }

    /// <summary>
    /// Monitor.Enter blocks until the lock is available. Callers must pair it with ExitLock on the
    /// same thread.
    /// </summary>
    [DebuggerStepThrough]
    internal static void EnterLock()
    {
        Monitor.Enter(GetLockObject());
    }

    [DebuggerStepThrough]
    internal static void ExitLock()
    {
        Monitor.Exit(GetLockObject());
    }

    /// <summary>
    /// Does not attempt a non-blocking enter. It skips locking only when no lock object exists, and
    /// returns whether it entered the lock.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool taken = false;
        if (IsLockInitialized())
        {
            EnterLock();
            taken = true;
        }
        return taken;
    }

    /// <summary>
    /// Returns false without calling Monitor.Exit when no lock object exists, so it pairs naturally
    /// with TryEnterLock.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool released = false;
        if (IsLockInitialized())
        {
            ExitLock();
            released = true;
        }
        return released;
    }

    /// <summary>
    /// Adds a reference, creating the lock if needed, and then reports whether the lock object
    /// exists afterwards.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TakeLockReference()
    {
        AddLockReference();
        return IsLockInitialized();
    }

    /// <summary>
    /// Drops one reference through RemoveLockReference, which frees the lock handle when the count
    /// reaches zero.
    /// </summary>
    [DebuggerStepThrough]
    internal static void ReleaseLockReference()
    {
        RemoveLockReference();
    }
}
