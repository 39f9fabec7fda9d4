using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;

internal partial class Module1
{
    [SpecialName]
    internal static unsafe Handle_Aspect_AspectLine* ahx(Handle_Aspect_AspectLine* self, Handle_Aspect_AspectLine* aHandle)
    {
        ph((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_Graphic3d_AspectLine3d* ahy(Handle_Graphic3d_AspectLine3d* self, Handle_Graphic3d_AspectLine3d* aHandle)
    {
        ahx((Handle_Aspect_AspectLine*)self, (Handle_Aspect_AspectLine*)aHandle);
        return self;
    }

    internal static unsafe void ahz(Handle_Aspect_AspectLine* self)
    {
        pj((Handle_MMgt_TShared*)self);
    }

    [SpecialName]
    internal static unsafe Handle_Aspect_AspectFillArea* aia(Handle_Aspect_AspectFillArea* self, Handle_Aspect_AspectFillArea* aHandle)
    {
        ph((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_Graphic3d_AspectFillArea3d* aib(Handle_Graphic3d_AspectFillArea3d* self, Handle_Graphic3d_AspectFillArea3d* aHandle)
    {
        aia((Handle_Aspect_AspectFillArea*)self, (Handle_Aspect_AspectFillArea*)aHandle);
        return self;
    }

    internal static unsafe void aic(Handle_Aspect_AspectFillArea* self)
    {
        pj((Handle_MMgt_TShared*)self);
    }

    [SpecialName]
    internal static unsafe Handle_Graphic3d_AspectText3d* aid(Handle_Graphic3d_AspectText3d* self, Handle_Graphic3d_AspectText3d* aHandle)
    {
        ph((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_Graphic3d_HSetOfGroup* aie(Handle_Graphic3d_HSetOfGroup* self, Handle_Graphic3d_HSetOfGroup* aHandle)
    {
        ph((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_Graphic3d_StdMapNodeOfMapOfStructure* aif(Handle_Graphic3d_StdMapNodeOfMapOfStructure* self, Handle_Graphic3d_StdMapNodeOfMapOfStructure* aHandle)
    {
        pi((Handle_TCollection_MapNode*)self, (Handle_TCollection_MapNode*)aHandle);
        return self;
    }

    internal static unsafe void aig(Graphic3d_MapOfStructure* self)
    {
        aom(self, 1);
    }

    [SpecialName]
    internal static unsafe Handle_Graphic3d_SequenceNodeOfSequenceOfStructure* aih(Handle_Graphic3d_SequenceNodeOfSequenceOfStructure* self, Handle_Graphic3d_SequenceNodeOfSequenceOfStructure* aHandle)
    {
        AssignTCollectionSeqNode((Handle_TCollection_SeqNode*)self, (Handle_TCollection_SeqNode*)aHandle);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_Visual3d_Layer* aii(Handle_Visual3d_Layer* self, Handle_Visual3d_Layer* aHandle)
    {
        ph((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe void aij(std.de* self)
    {
        air((std.dj*)self);
    }

    internal static unsafe void ail(std.df* self)
    {
        ait((std.dk*)self);
    }

    internal static unsafe void ain(std.dg* self)
    {
        aiv((std.dl*)self);
    }

    internal static unsafe void aip(std.dh* self)
    {
        ait((std.dk*)self);
    }

    internal static unsafe void air(std.dj* self)
    {
        nq((std._Iterator_base*)self);
    }

    [SpecialName]
    internal static unsafe std.dj* ais(std.dj* self, std.dj* other)
    {
        no((std._Iterator_base*)self, (std._Iterator_base*)other);
        return self;
    }

    internal static unsafe void ait(std.dk* self)
    {
        aix((std.dn*)self);
    }

    [SpecialName]
    internal static unsafe std.dk* aiu(std.dk* self, std.dk* other)
    {
        aiy((std.dn*)self, (std.dn*)other);
        return self;
    }

    internal static unsafe void aiv(std.dl* self)
    {
        nq((std._Iterator_base*)self);
    }

    [SpecialName]
    internal static unsafe std.dl* aiw(std.dl* self, std.dl* other)
    {
        no((std._Iterator_base*)self, (std._Iterator_base*)other);
        return self;
    }

    internal static unsafe void aix(std.dn* self)
    {
        nq((std._Iterator_base*)self);
    }

    [SpecialName]
    internal static unsafe std.dn* aiy(std.dn* self, std.dn* other)
    {
        no((std._Iterator_base*)self, (std._Iterator_base*)other);
        return self;
    }

    internal static unsafe void aja(TCollection_ExtendedString* self)
    {
        art((void*)self);
    }

    internal static unsafe void* ajb(uint size)
    {
        void* memory = aqo(size);
        return memory;
    }

    internal static unsafe Handle_Standard_Transient* ow(Handle_Standard_Transient* self)
    {
        *(int*)self = -16973824;
        return self;
    }

    internal static unsafe Handle_Standard_Transient* ow(Handle_Standard_Transient* self, Standard_Transient* anItem)
    {
        Standard_Transient* item;
        if (anItem != null)
        {
            item = anItem;
        }
        else
        {
            item = (Standard_Transient*)(-16973824);
        }
        *(int*)self = (int)item;
        anq(self);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_Standard_Transient* ow(Handle_Standard_Transient* self, Handle_Standard_Transient* aHandle)
    {
        *(int*)self = *(int*)aHandle;
        anq(self);
        return self;
    }

    internal static unsafe Handle_Standard_Transient* ajc(Handle_Standard_Transient* self, Handle_Standard_Transient* aHandle)
    {
        aqd(self, avm(aHandle));
        Handle_Standard_Transient* result = self;
        return result;
    }

    internal static unsafe Standard_Transient* ajd(Handle_Standard_Transient* self)
    {
        Standard_Transient* result = (Standard_Transient*)*(int*)self;
        return result;
    }

    internal static unsafe Standard_Transient* avm(Handle_Standard_Transient* self)
    {
        Standard_Transient* result = (Standard_Transient*)*(int*)self;
        return result;
    }

    internal static unsafe int aje(Handle_Standard_Transient* self, Handle_Standard_Transient* right)
    {
        int equal;
        equal = *(int*)self == *(int*)right ? 1 : 0;
        int result = equal;
        return result;
    }

    internal static unsafe int ajf(Handle_Standard_Transient* self, Standard_Transient* right)
    {
        int different;
        different = !(*(int*)self == (nint)right) ? 1 : 0;
        int result = different;
        return result;
    }

    internal static unsafe Standard_Transient* ajg(Handle_Standard_Transient* self)
    {
        Standard_Transient* result = (Standard_Transient*)*(int*)self;
        return result;
    }

    internal static unsafe Handle_MMgt_TShared* ph(Handle_MMgt_TShared* self)
    {
        ow((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe Handle_MMgt_TShared* ph(Handle_MMgt_TShared* self, MMgt_TShared* anItem)
    {
        ow((Handle_Standard_Transient*)self, (Standard_Transient*)anItem);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_MMgt_TShared* ph(Handle_MMgt_TShared* self, Handle_MMgt_TShared* aHandle)
    {
        ow((Handle_Standard_Transient*)self, (Handle_Standard_Transient*)aHandle);
        return self;
    }

    internal static unsafe void pj(Handle_MMgt_TShared* self)
    {
        EndScope((Handle_Standard_Transient*)self);
    }

    [SpecialName]
    internal static unsafe Handle_TCollection_MapNode* pi(Handle_TCollection_MapNode* self, Handle_TCollection_MapNode* aHandle)
    {
        ph((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_Aspect_Grid* uv(Handle_Aspect_Grid* self, Handle_Aspect_Grid* aHandle)
    {
        ph((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_Graphic3d_Structure* uu(Handle_Graphic3d_Structure* self, Handle_Graphic3d_Structure* aHandle)
    {
        ph((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_Aspect_PixMap* pw(Handle_Aspect_PixMap* self, Handle_Aspect_PixMap* aHandle)
    {
        ph((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_Standard_Persistent* op(Handle_Standard_Persistent* self, Handle_Standard_Persistent* aHandle)
    {
        ow((Handle_Standard_Transient*)self, (Handle_Standard_Transient*)aHandle);
        return self;
    }

    internal static unsafe void aoj(Handle_Standard_Persistent* self)
    {
        EndScope((Handle_Standard_Transient*)self);
    }

    internal static unsafe Quantity_Color* ajh(Quantity_Color* self, Quantity_Color* Other)
    {
        Quantity_Color* result = aul(self, Other);
        return result;
    }

    internal static unsafe int aji(TCollection_BaseSequence* self)
    {
        int result = *(int*)((nint)self + 16);
        return result;
    }

    internal static unsafe AIS_InteractiveContext* ajj(Handle_AIS_InteractiveContext* self)
    {
        AIS_InteractiveContext* result = (AIS_InteractiveContext*)ajg((Handle_Standard_Transient*)self);
        return result;
    }

    internal static unsafe Handle_PrsMgr_PresentableObject* wf(Handle_PrsMgr_PresentableObject* self, PrsMgr_PresentableObject* anItem)
    {
        ph((Handle_MMgt_TShared*)self, (MMgt_TShared*)anItem);
        return self;
    }

    internal static unsafe Handle_SelectMgr_SelectableObject* wg(Handle_SelectMgr_SelectableObject* self, SelectMgr_SelectableObject* anItem)
    {
        wf((Handle_PrsMgr_PresentableObject*)self, (PrsMgr_PresentableObject*)anItem);
        return self;
    }

    internal static unsafe Handle_AIS_InteractiveObject* wi(Handle_AIS_InteractiveObject* self, AIS_InteractiveObject* anItem)
    {
        wg((Handle_SelectMgr_SelectableObject*)self, (SelectMgr_SelectableObject*)anItem);
        return self;
    }

    internal static unsafe SelectMgr_SelectionManager* ajk(Handle_SelectMgr_SelectionManager* self)
    {
        SelectMgr_SelectionManager* result = (SelectMgr_SelectionManager*)ajg((Handle_Standard_Transient*)self);
        return result;
    }

    internal static unsafe Handle_SelectMgr_SelectionManager* ajl(AIS_InteractiveContext* self)
    {
        Handle_SelectMgr_SelectionManager* result = (Handle_SelectMgr_SelectionManager*)((nint)self + 32);
        return result;
    }

    internal static unsafe TopLoc_SListOfItemLocation* ajm(TopLoc_SListOfItemLocation* self, TopLoc_SListOfItemLocation* Other)
    {
        TopLoc_SListOfItemLocation* result = aps(self, Other);
        return result;
    }

    internal static unsafe TopLoc_Location* ajo(TopLoc_Location* self, TopLoc_Location* other)
    {
        ajm((TopLoc_SListOfItemLocation*)self, (TopLoc_SListOfItemLocation*)other);
        TopLoc_Location* result = self;
        return result;
    }

    [SpecialName]
    internal static unsafe TopLoc_SListOfItemLocation* ann(TopLoc_SListOfItemLocation* self, TopLoc_SListOfItemLocation* other)
    {
        AssignTopLocSListNodeOfSListOfItemLocation((Handle_TopLoc_SListNodeOfSListOfItemLocation*)self, (Handle_TopLoc_SListNodeOfSListOfItemLocation*)other);
        return self;
    }

    internal static unsafe void xr(TopLoc_SListOfItemLocation* self)
    {
        ReleaseTopLocSListNodeOfSListOfItemLocation((Handle_TopLoc_SListNodeOfSListOfItemLocation*)self);
    }

    internal static unsafe uint ajr(AIS_InteractiveObject* self)
    {
        uint result = (uint)(*(int*)((nint)self + 148));
        return result;
    }

    internal static unsafe int ajs(AIS_InteractiveObject* self)
    {
        int result = *(int*)((nint)self + 192);
        return result;
    }

    internal static unsafe TopoDS_Shape* ajt(AIS_Shape* self)
    {
        TopoDS_Shape* result = (TopoDS_Shape*)((nint)self + 208);
        return result;
    }

    internal static unsafe Handle_CDM_Document* ads(Handle_CDM_Document* self)
    {
        ow((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe Handle_TDocStd_Document* adt(Handle_TDocStd_Document* self)
    {
        ads((Handle_CDM_Document*)self);
        return self;
    }

    internal static unsafe void adu(Handle_CDM_Document* self)
    {
        EndScope((Handle_Standard_Transient*)self);
    }

    internal static unsafe Handle_TDocStd_Document* aju(Handle_TDocStd_Document* self, Handle_TDocStd_Document* aHandle)
    {
        aqd((Handle_Standard_Transient*)self, avm((Handle_Standard_Transient*)aHandle));
        Handle_TDocStd_Document* result = self;
        return result;
    }

    internal static unsafe TDocStd_Document* ajv(Handle_TDocStd_Document* self)
    {
        TDocStd_Document* result = (TDocStd_Document*)ajg((Handle_Standard_Transient*)self);
        return result;
    }

    internal static unsafe Handle_TDF_Attribute* adw(Handle_TDF_Attribute* self)
    {
        ph((Handle_MMgt_TShared*)self);
        return self;
    }

    internal static unsafe Handle_TDF_Attribute* adw(Handle_TDF_Attribute* self, TDF_Attribute* anItem)
    {
        ph((Handle_MMgt_TShared*)self, (MMgt_TShared*)anItem);
        return self;
    }

    internal static unsafe void ady(Handle_TDF_Attribute* self)
    {
        pj((Handle_MMgt_TShared*)self);
    }

    internal static unsafe XCAFDoc_ShapeTool* ajw(Handle_XCAFDoc_ShapeTool* self)
    {
        XCAFDoc_ShapeTool* result = (XCAFDoc_ShapeTool*)ajg((Handle_Standard_Transient*)self);
        return result;
    }

    internal static unsafe Handle_CDM_Application* aeu(Handle_CDM_Application* self)
    {
        ow((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe Handle_CDM_Application* aeu(Handle_CDM_Application* self, CDM_Application* anItem)
    {
        ow((Handle_Standard_Transient*)self, (Standard_Transient*)anItem);
        return self;
    }

    internal static unsafe TDF_LabelNode* ajx(TDF_LabelNode* self)
    {
        TDF_LabelNode* result = (TDF_LabelNode*)*(int*)((nint)self + 8);
        return result;
    }

    internal static unsafe uint ajy(TDF_Label* self)
    {
        int hasNode;
        hasNode = ajx((TDF_LabelNode*)*(int*)self) != null ? 1 : 0;
        uint result = (uint)hasNode;
        return result;
    }

    internal static unsafe TDF_Label* ajz(TDF_Label* self, TDF_Label* target)
    {
        aqj(target, self);
        TDF_Label* result = target;
        return result;
    }

    internal static unsafe uint aka(TDF_ChildIterator* self)
    {
        int hasMore;
        hasMore = *(int*)self != 0 ? 1 : 0;
        uint result = (uint)hasMore;
        return result;
    }

    internal static unsafe TDF_Label* akb(TDF_ChildIterator* self, TDF_Label* target)
    {
        aqe(target, (TDF_LabelNode**)self);
        TDF_Label* result = target;
        return result;
    }

    [SpecialName]
    internal static unsafe TDF_Label* aqj(TDF_Label* self, TDF_Label* other)
    {
        *(int*)self = *(int*)other;
        return self;
    }

    internal static unsafe TDF_Label* aqe(TDF_Label* self, TDF_LabelNode** node)
    {
        *(int*)self = *(int*)node;
        return self;
    }

    internal static unsafe Handle_TNaming_NamedShape* afs(Handle_TNaming_NamedShape* self)
    {
        adw((Handle_TDF_Attribute*)self);
        return self;
    }

    internal static unsafe TNaming_NamedShape* akc(Handle_TNaming_NamedShape* self)
    {
        TNaming_NamedShape* result = (TNaming_NamedShape*)ajg((Handle_Standard_Transient*)self);
        return result;
    }

    internal static unsafe Handle_TDataStd_Real* aft(Handle_TDataStd_Real* self)
    {
        adw((Handle_TDF_Attribute*)self);
        return self;
    }

    internal static unsafe Handle_TDataStd_Real* aft(Handle_TDataStd_Real* self, TDataStd_Real* anItem)
    {
        adw((Handle_TDF_Attribute*)self, (TDF_Attribute*)anItem);
        return self;
    }

    internal static unsafe TDataStd_Real* akd(Handle_TDataStd_Real* self)
    {
        TDataStd_Real* result = (TDataStd_Real*)ajg((Handle_Standard_Transient*)self);
        return result;
    }

    internal static unsafe Handle_TDataStd_Name* afx(Handle_TDataStd_Name* self)
    {
        adw((Handle_TDF_Attribute*)self);
        return self;
    }

    internal static unsafe Handle_TDataStd_Name* afx(Handle_TDataStd_Name* self, TDataStd_Name* anItem)
    {
        adw((Handle_TDF_Attribute*)self, (TDF_Attribute*)anItem);
        return self;
    }

    internal static unsafe TDataStd_Name* ake(Handle_TDataStd_Name* self)
    {
        TDataStd_Name* result = (TDataStd_Name*)ajg((Handle_Standard_Transient*)self);
        return result;
    }

    internal static unsafe Handle_TDataStd_Comment* agf(Handle_TDataStd_Comment* self)
    {
        adw((Handle_TDF_Attribute*)self);
        return self;
    }

    internal static unsafe Handle_TDataStd_Comment* agf(Handle_TDataStd_Comment* self, TDataStd_Comment* anItem)
    {
        adw((Handle_TDF_Attribute*)self, (TDF_Attribute*)anItem);
        return self;
    }

    internal static unsafe TDataStd_Comment* akf(Handle_TDataStd_Comment* self)
    {
        TDataStd_Comment* result = (TDataStd_Comment*)ajg((Handle_Standard_Transient*)self);
        return result;
    }

    internal static unsafe Handle_TDataStd_UAttribute* agh(Handle_TDataStd_UAttribute* self, TDataStd_UAttribute* anItem)
    {
        adw((Handle_TDF_Attribute*)self, (TDF_Attribute*)anItem);
        return self;
    }

    internal static unsafe TDataStd_UAttribute* akg(Handle_TDataStd_UAttribute* self)
    {
        TDataStd_UAttribute* result = (TDataStd_UAttribute*)ajg((Handle_Standard_Transient*)self);
        return result;
    }

    internal static unsafe Handle_TDataStd_IntegerArray* agi(Handle_TDataStd_IntegerArray* self, TDataStd_IntegerArray* anItem)
    {
        adw((Handle_TDF_Attribute*)self, (TDF_Attribute*)anItem);
        return self;
    }

    internal static unsafe TDataStd_IntegerArray* akh(Handle_TDataStd_IntegerArray* self)
    {
        TDataStd_IntegerArray* result = (TDataStd_IntegerArray*)ajg((Handle_Standard_Transient*)self);
        return result;
    }

    internal static unsafe Handle_CDF_Application* agk(Handle_CDF_Application* self)
    {
        aeu((Handle_CDM_Application*)self);
        return self;
    }

    internal static unsafe Handle_CDF_Application* agk(Handle_CDF_Application* self, CDF_Application* anItem)
    {
        aeu((Handle_CDM_Application*)self, (CDM_Application*)anItem);
        return self;
    }

    internal static unsafe Handle_TDocStd_Application* agl(Handle_TDocStd_Application* self)
    {
        agk((Handle_CDF_Application*)self);
        return self;
    }

    internal static unsafe Handle_TDocStd_Application* agl(Handle_TDocStd_Application* self, TDocStd_Application* anItem)
    {
        agk((Handle_CDF_Application*)self, (CDF_Application*)anItem);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_TDocStd_Application* agl(Handle_TDocStd_Application* self, Handle_TDocStd_Application* aHandle)
    {
        ow((Handle_Standard_Transient*)self, (Handle_Standard_Transient*)aHandle);
        return self;
    }

    internal static unsafe Handle_FCApplicationOCC* aki(Handle_FCApplicationOCC* self)
    {
        agl((Handle_TDocStd_Application*)self);
        return self;
    }

    [SpecialName]
    internal static unsafe Handle_FCApplicationOCC* aki(Handle_FCApplicationOCC* self, Handle_FCApplicationOCC* aHandle)
    {
        agl((Handle_TDocStd_Application*)self, (Handle_TDocStd_Application*)aHandle);
        return self;
    }

    internal static unsafe Handle_FCApplicationOCC* aki(Handle_FCApplicationOCC* self, FCApplicationOCC* anItem)
    {
        agl((Handle_TDocStd_Application*)self, (TDocStd_Application*)anItem);
        return self;
    }

    internal static unsafe Handle_FCApplicationOCC* akj(Handle_FCApplicationOCC* self, Handle_FCApplicationOCC* aHandle)
    {
        aqd((Handle_Standard_Transient*)self, avm((Handle_Standard_Transient*)aHandle));
        Handle_FCApplicationOCC* result = self;
        return result;
    }

    internal static unsafe Handle_FCApplicationOCC* akj(Handle_FCApplicationOCC* self, FCApplicationOCC* anItem)
    {
        aqd((Handle_Standard_Transient*)self, (Standard_Transient*)anItem);
        Handle_FCApplicationOCC* result = self;
        return result;
    }

    internal static unsafe FCApplicationOCC* akk(Handle_FCApplicationOCC* self)
    {
        FCApplicationOCC* result = (FCApplicationOCC*)ajg((Handle_Standard_Transient*)self);
        return result;
    }

    internal static unsafe FCApplicationOCC* avn(Handle_FCApplicationOCC* self)
    {
        FCApplicationOCC* result = (FCApplicationOCC*)ajg((Handle_Standard_Transient*)self);
        return result;
    }

    internal static unsafe void akl(Handle_TDataStd_Name* self)
    {
        ady((Handle_TDF_Attribute*)self);
    }

    internal static unsafe void akm(Handle_TDataStd_Comment* self)
    {
        ady((Handle_TDF_Attribute*)self);
    }

    internal static unsafe void akn(Handle_TDataStd_Real* self)
    {
        ady((Handle_TDF_Attribute*)self);
    }

    internal static unsafe void ako(Handle_TDataStd_IntegerArray* self)
    {
        ady((Handle_TDF_Attribute*)self);
    }

    internal static unsafe void akp(Handle_TDataStd_UAttribute* self)
    {
        ady((Handle_TDF_Attribute*)self);
    }

    internal static unsafe void akq(Handle_TDocStd_Document* self)
    {
        adu((Handle_CDM_Document*)self);
    }

    internal static unsafe void akr(Handle_XCAFDoc_ShapeTool* self)
    {
        ady((Handle_TDF_Attribute*)self);
    }

    internal static unsafe void aks(Handle_AIS_InteractiveContext* self)
    {
        pj((Handle_MMgt_TShared*)self);
    }

    internal static unsafe void akt(Handle_SelectMgr_SelectionManager* self)
    {
        pj((Handle_MMgt_TShared*)self);
    }

    internal static unsafe void aku(Handle_TNaming_NamedShape* self)
    {
        ady((Handle_TDF_Attribute*)self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInDllMain()
    {
        int flag;
        flag = __native_dllmain_reason != uint.MaxValue ? 1 : 0;
        bool result = flag != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInProcessAttach()
    {
        int flag;
        flag = __native_dllmain_reason == 1u ? 1 : 0;
        bool result = flag != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInProcessDetach()
    {
        int flag;
        flag = __native_dllmain_reason == 0u ? 1 : 0;
        bool result = flag != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInVcclrit()
    {
        int flag;
        flag = __native_vcclrit_reason != uint.MaxValue ? 1 : 0;
        bool result = flag != 0;
        return result;
    }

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
                int flag;
                flag = !IsInProcessAttach() && !IsInProcessDetach() ? 1 : 0;
                result = flag != 0;
            }
        }
        return result;
    }

    internal static unsafe int DefaultDomainCallback(void* cookie)
    {
        GC.KeepAlive((object)int.MaxValue);
        int result = 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsProcessInitialization()
    {
        int flag;
        if (!HasPerProcessParts() || ProcessInitialized)
        {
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
        bool result = flag != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDefaultDomainEntered()
    {
        bool result = DefaultDomainEntered;
        return result;
    }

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

    internal static unsafe void InitializeDefaultDomain(CrtImplementationDetails.LanguageSupport* self)
    {
        SetGCRoot((gcroot_String*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        EnterDefaultDomain();
    }

    [DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* self)
    {
        EventHandler handler = null;
        SetGCRoot((gcroot_String*)self, "The C++ module failed to load during registration for the unload events.\n");
        handler = new EventHandler(OnDomainUnload);
        RegisterUnloadHandler(handler);
    }

    internal static void UninitializeAppDomain()
    {
        _app_exit_callback();
    }

    internal static unsafe int UninitializeDefaultDomain(void* cookie)
    {
        Debug.Assert(AppDomain.CurrentDomain.IsDefaultAppDomain(), "This function must be called in the default domain");
        _exit_callback();
        ProcessInitialized = false;
        if (NativeInitializedByModule)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            NativeInitializedByModule = false;
        }
        NativeInitialized = false;
        int result = 0;
        return result;
    }

    [PrePrepareMethod()]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void OnDomainUnload(object source, EventArgs arguments)
    {
        if (Initialized != 0 && Interlocked.Exchange(ref Uninitialized, 1) == 0)
        {
            int last;
            last = Interlocked.Decrement(ref InitializationCount) == 0 ? 1 : 0;
            bool isLast = last != 0;
            UninitializeAppDomain();
            if (isLast)
            {
                ExitDefaultDomain();
            }
        }
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static unsafe void CleanupAfterFailure(CrtImplementationDetails.LanguageSupport* self, Exception innerException)
    {
        Exception error = null;
        bool isLast;
        try
        {
            int last;
            last = Interlocked.Decrement(ref InitializationCount) == 0 ? 1 : 0;
            isLast = last != 0;
            UninitializeAppDomain();
            if (isLast)
            {
                ExitDefaultDomain();
            }
        }
        catch (Exception caught)
        {
            error = caught;
            ThrowModuleLoadCleanupException(innerException, error);
        }
    }

    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void Initialize(CrtImplementationDetails.LanguageSupport* self)
    {
        bool incremented;
        Exception error = null;
        incremented = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetGCRoot((gcroot_String*)self, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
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
        catch (Exception caught)
        {
            error = caught;
            if (incremented)
            {
                CleanupAfterFailure(self, error);
            }
            ThrowModuleLoadException(GetGCRoot((gcroot_String*)self), error);
        }
    }

    internal static unsafe CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(CrtImplementationDetails.LanguageSupport* self)
    {
        ConstructGCRoot((gcroot_String*)self);
        return self;
    }

    internal static unsafe void DestroyLanguageSupport(CrtImplementationDetails.LanguageSupport* self)
    {
        DestroyGCRoot((gcroot_String*)self);
    }

    [DebuggerStepThrough]
    internal static unsafe gcroot_String* ConstructGCRoot(gcroot_String* self)
    {
        IntPtr pointer = (nint)GCHandle.Alloc((object)null);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }

    [DebuggerStepThrough]
    internal static unsafe void DestroyGCRoot(gcroot_String* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    [DebuggerStepThrough]
    internal static unsafe gcroot_String* SetGCRoot(gcroot_String* self, string text)
    {
        gcroot_String* result;
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = (object)text;
        result = self;
        return result;
    }

    internal static unsafe string GetGCRoot(gcroot_String* self)
    {
        string result;
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        result = (string)handle.Target;
        return result;
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityPermission(SecurityAction.Assert, UnmanagedCode = true)]
    internal static unsafe int UnwindFilter(_EXCEPTION_POINTERS* pExPtrs)
    {
        int result;
        EHExceptionRecord* record = (EHExceptionRecord*)*(int*)pExPtrs;
        if (*(int*)record != -529697949)
        {
        }
        else
        {
            terminate();
        }
        result = 0;
        return result;
    }

    [DebuggerStepThrough]
    internal static unsafe ValueType GetLockHandle()
    {
        ValueType result;
        if (LockHandle != null)
        {
            IntPtr pointer = new IntPtr(LockHandle);
            result = (ValueType)GCHandle.FromIntPtr(pointer);
        }
        else
        {
            result = null;
        }
        return result;
    }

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
        int initialized;
        initialized = GetLockObject() != null ? 1 : 0;
        bool result = initialized != 0;
        return result;
    }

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

    [DebuggerStepThrough]
    internal static void RemoveLockReference()
    {
        byte positive;
        positive = (byte)(LockReferenceCount > 0 ? 1 : 0);
        Debug.Assert(positive != 0, "Reference count must be greater than zero");
        LockReferenceCount = LockReferenceCount - 1;
        if (LockReferenceCount == 0)
        {
            Debug.Assert(IsLockInitialized(), "Lock must be initialized");
            FreeLockHandle();
        }
    }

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
        bool result = taken;
        return result;
    }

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
        bool result = released;
        return result;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TakeLockReference()
    {
        AddLockReference();
        bool result = IsLockInitialized();
        return result;
    }

    [DebuggerStepThrough]
    internal static void ReleaseLockReference()
    {
        RemoveLockReference();
    }
}
