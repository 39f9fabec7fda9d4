internal partial class Module1
{
    /// <summary>
    /// Makes self refer to the same grid as aHandle by reinterpreting both as Aspect_Grid handles
    /// and handing them to AssignAspectGrid. The result of that call is dropped because self is the
    /// same pointer either way. Returning self lets callers chain assignments the way a C++
    /// assignment operator does. The cast only reinterprets the pointer and converts nothing, so a
    /// rectangular-grid handle must start with the same layout as a grid handle.
    /// </summary>
    internal static unsafe Handle_Aspect_RectangularGrid* AssignAspectRectangularGrid(Handle_Aspect_RectangularGrid* self, 
        Handle_Aspect_RectangularGrid* aHandle)
    {
        AssignAspectGrid((Handle_Aspect_Grid*)self, (Handle_Aspect_Grid*)aHandle);
        return self;
    }

    /// <summary>
    /// Releases a grid handle at the shared base level. Every Release method in this file ends at
    /// ReleaseMMgtTShared, either directly like this one or after one to three hops through its
    /// base types. A new Release wrapper should therefore forward to the nearest base release, not
    /// duplicate the work.
    /// </summary>
    internal static unsafe void ReleaseAspectGrid(Handle_Aspect_Grid* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    /// <summary>
    /// Takes two hops to reach the shared work: V3d rectangular grid, then Aspect rectangular grid,
    /// then AssignAspectGrid. Both casts go up the same chain, so self and aHandle always arrive at
    /// the grid level as the same handle type.
    /// </summary>
    internal static unsafe Handle_V3d_RectangularGrid* AssignV3dRectangularGrid(Handle_V3d_RectangularGrid* self, 
        Handle_V3d_RectangularGrid* aHandle)
    {
        AssignAspectRectangularGrid((Handle_Aspect_RectangularGrid*)self, (Handle_Aspect_RectangularGrid*)aHandle);
        return self;
    }

    /// <summary>
    /// Mirrors the assignment chain by releasing through ReleaseAspectGrid. Assignment and release
    /// of a rectangular grid therefore pass through the same base type.
    /// </summary>
    internal static unsafe void ReleaseAspectRectangularGrid(Handle_Aspect_RectangularGrid* self)
    {
        ReleaseAspectGrid((Handle_Aspect_Grid*)self);
    }

    /// <summary>
    /// Does the same as the rectangular version but for circular grids, and also lands in
    /// AssignAspectGrid. Rectangular and circular grid handles therefore share one assignment path
    /// below this point.
    /// </summary>
    internal static unsafe Handle_Aspect_CircularGrid* AssignAspectCircularGrid(Handle_Aspect_CircularGrid* self, 
        Handle_Aspect_CircularGrid* aHandle)
    {
        AssignAspectGrid((Handle_Aspect_Grid*)self, (Handle_Aspect_Grid*)aHandle);
        return self;
    }

    /// <summary>
    /// Makes two hops, V3d circular grid to Aspect circular grid to Aspect grid, in the same way as
    /// AssignV3dRectangularGrid.
    /// </summary>
    internal static unsafe Handle_V3d_CircularGrid* AssignV3dCircularGrid(Handle_V3d_CircularGrid* self, 
        Handle_V3d_CircularGrid* aHandle)
    {
        AssignAspectCircularGrid((Handle_Aspect_CircularGrid*)self, (Handle_Aspect_CircularGrid*)aHandle);
        return self;
    }

    /// <summary>
    /// Pairs with AssignAspectCircularGrid: the release also goes through the grid level before
    /// reaching the shared base.
    /// </summary>
    internal static unsafe void ReleaseAspectCircularGrid(Handle_Aspect_CircularGrid* self)
    {
        ReleaseAspectGrid((Handle_Aspect_Grid*)self);
    }

    /// <summary>
    /// Skips every intermediate type: both handles are cast straight to MMgt_TShared handles and
    /// assigned there. Most Assign methods in this file take this one-step form. The others forward
    /// to a closer base, which then reaches the shared base itself.
    /// </summary>
    internal static unsafe Handle_Graphic3d_Group* AssignGraphic3dGroup(Handle_Graphic3d_Group* self, 
        Handle_Graphic3d_Group* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_Aspect_AspectMarker* AssignAspectAspectMarker(Handle_Aspect_AspectMarker* self, 
        Handle_Aspect_AspectMarker* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Makes two hops, 3d marker to Aspect marker to the shared base. The matching release below
    /// goes through the Aspect marker level.
    /// </summary>
    internal static unsafe Handle_Graphic3d_AspectMarker3d* AssignGraphic3dAspectMarker3d(Handle_Graphic3d_AspectMarker3d* self, 
        Handle_Graphic3d_AspectMarker3d* aHandle)
    {
        AssignAspectAspectMarker((Handle_Aspect_AspectMarker*)self, (Handle_Aspect_AspectMarker*)aHandle);
        return self;
    }

    internal static unsafe void ReleaseAspectAspectMarker(Handle_Aspect_AspectMarker* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    internal static unsafe Handle_V3d_Plane* AssignV3dPlane(Handle_V3d_Plane* self, 
        Handle_V3d_Plane* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_Graphic3d_DataStructureManager* AssignGraphic3dDataStructureManager(Handle_Graphic3d_DataStructureManager* self, 
        Handle_Graphic3d_DataStructureManager* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Routes a view handle through the data-structure-manager assignment, which then assigns at
    /// the shared base. It is released through ReleaseGraphic3dDataStructureManager.
    /// </summary>
    internal static unsafe Handle_Visual3d_View* AssignVisual3dView(Handle_Visual3d_View* self, 
        Handle_Visual3d_View* aHandle)
    {
        AssignGraphic3dDataStructureManager((Handle_Graphic3d_DataStructureManager*)self, (Handle_Graphic3d_DataStructureManager*)aHandle);
        return self;
    }

    internal static unsafe void ReleaseGraphic3dDataStructureManager(Handle_Graphic3d_DataStructureManager* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    internal static unsafe Handle_TColStd_HArray2OfReal* AssignTColStdHArray2OfReal(Handle_TColStd_HArray2OfReal* self, 
        Handle_TColStd_HArray2OfReal* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_TCollection_SeqNode* AssignTCollectionSeqNode(Handle_TCollection_SeqNode* self, 
        Handle_TCollection_SeqNode* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Assigns a sequence node through the generic sequence-node level, so it is released with
    /// ReleaseTCollectionSeqNode. AssignAISSequenceNodeOfSequenceOfInteractive,
    /// AssignSelectMgrSequenceNodeOfSequenceOfSelection and AssignPrsMgrSequenceNodeOfPresentations
    /// follow the same path.
    /// </summary>
    internal static unsafe Handle_TColStd_SequenceNodeOfSequenceOfAddress* AssignTColStdSequenceNodeOfSequenceOfAddress(Handle_TColStd_SequenceNodeOfSequenceOfAddress* self, 
        Handle_TColStd_SequenceNodeOfSequenceOfAddress* aHandle)
    {
        AssignTCollectionSeqNode((Handle_TCollection_SeqNode*)self, (Handle_TCollection_SeqNode*)aHandle);
        return self;
    }

    internal static unsafe void ReleaseTCollectionSeqNode(Handle_TCollection_SeqNode* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    internal static unsafe Handle_Graphic3d_TextureRoot* AssignGraphic3dTextureRoot(Handle_Graphic3d_TextureRoot* self, 
        Handle_Graphic3d_TextureRoot* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Makes two hops, environment texture to texture root to the shared base. It pairs with
    /// ReleaseGraphic3dTextureRoot.
    /// </summary>
    internal static unsafe Handle_Graphic3d_TextureEnv* AssignGraphic3dTextureEnv(Handle_Graphic3d_TextureEnv* self, 
        Handle_Graphic3d_TextureEnv* aHandle)
    {
        AssignGraphic3dTextureRoot((Handle_Graphic3d_TextureRoot*)self, (Handle_Graphic3d_TextureRoot*)aHandle);
        return self;
    }

    internal static unsafe void ReleaseGraphic3dTextureRoot(Handle_Graphic3d_TextureRoot* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    internal static unsafe Handle_Visual3d_ClipPlane* AssignVisual3dClipPlane(Handle_Visual3d_ClipPlane* self, 
        Handle_Visual3d_ClipPlane* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_Visual3d_Light* AssignVisual3dLight(Handle_Visual3d_Light* self, 
        Handle_Visual3d_Light* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_Visual3d_HSetOfClipPlane* AssignVisual3dHSetOfClipPlane(Handle_Visual3d_HSetOfClipPlane* self, 
        Handle_Visual3d_HSetOfClipPlane* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_Visual3d_HSetOfLight* AssignVisual3dHSetOfLight(Handle_Visual3d_HSetOfLight* self, 
        Handle_Visual3d_HSetOfLight* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_Graphic3d_Plotter* AssignGraphic3dPlotter(Handle_Graphic3d_Plotter* self, 
        Handle_Graphic3d_Plotter* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_V3d_LayerMgr* AssignV3dLayerMgr(Handle_V3d_LayerMgr* self, 
        Handle_V3d_LayerMgr* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_Aspect_ColorScale* AssignAspectColorScale(Handle_Aspect_ColorScale* self, 
        Handle_Aspect_ColorScale* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_Aspect_Driver* AssignAspectDriver(Handle_Aspect_Driver* self, 
        Handle_Aspect_Driver* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Forwards a plotter-driver handle to the driver level, which assigns at the shared base.
    /// ReleaseAspectDriver is the matching release.
    /// </summary>
    internal static unsafe Handle_PlotMgt_PlotterDriver* AssignPlotMgtPlotterDriver(Handle_PlotMgt_PlotterDriver* self, 
        Handle_PlotMgt_PlotterDriver* aHandle)
    {
        AssignAspectDriver((Handle_Aspect_Driver*)self, (Handle_Aspect_Driver*)aHandle);
        return self;
    }

    internal static unsafe void ReleaseAspectDriver(Handle_Aspect_Driver* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    /// <summary>
    /// Assigns an Image pixmap through AssignAspectPixMap. The matching release,
    /// ReleaseAspectPixMap, then goes straight to the shared base.
    /// </summary>
    internal static unsafe Handle_Image_PixMap* AssignImagePixMap(Handle_Image_PixMap* self, 
        Handle_Image_PixMap* aHandle)
    {
        AssignAspectPixMap((Handle_Aspect_PixMap*)self, (Handle_Aspect_PixMap*)aHandle);
        return self;
    }

    internal static unsafe void ReleaseAspectPixMap(Handle_Aspect_PixMap* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    internal static unsafe Handle_AIS_InteractiveContext* AssignAISInteractiveContext(Handle_AIS_InteractiveContext* self, 
        Handle_AIS_InteractiveContext* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_PrsMgr_PresentableObject* AssignPrsMgrPresentableObject(Handle_PrsMgr_PresentableObject* self, 
        Handle_PrsMgr_PresentableObject* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_SelectMgr_SelectableObject* AssignSelectMgrSelectableObject(Handle_SelectMgr_SelectableObject* self, 
        Handle_SelectMgr_SelectableObject* aHandle)
    {
        AssignPrsMgrPresentableObject((Handle_PrsMgr_PresentableObject*)self, (Handle_PrsMgr_PresentableObject*)aHandle);
        return self;
    }

    internal static unsafe void ReleasePrsMgrPresentableObject(Handle_PrsMgr_PresentableObject* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    /// <summary>
    /// Assigns at the selectable level. That level forwards to the presentable level, which assigns
    /// at the shared base, so an interactive-object assignment crosses three levels in all.
    /// </summary>
    internal static unsafe Handle_AIS_InteractiveObject* AssignAISInteractiveObject(Handle_AIS_InteractiveObject* self, 
        Handle_AIS_InteractiveObject* aHandle)
    {
        AssignSelectMgrSelectableObject((Handle_SelectMgr_SelectableObject*)self, (Handle_SelectMgr_SelectableObject*)aHandle);
        return self;
    }

    /// <summary>
    /// Releases one level down, at the presentable object. The chain mirrors
    /// AssignSelectMgrSelectableObject.
    /// </summary>
    internal static unsafe void ReleaseSelectMgrSelectableObject(Handle_SelectMgr_SelectableObject* self)
    {
        ReleasePrsMgrPresentableObject((Handle_PrsMgr_PresentableObject*)self);
    }

    internal static unsafe Handle_AIS_GlobalStatus* AssignAISGlobalStatus(Handle_AIS_GlobalStatus* self, 
        Handle_AIS_GlobalStatus* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Assigns a data-map node through AssignTCollectionMapNode rather than through MMgt_TShared
    /// directly.
    /// </summary>
    internal static unsafe Handle_AIS_DataMapNodeOfDataMapOfIOStatus* AssignAISDataMapNodeOfDataMapOfIOStatus(Handle_AIS_DataMapNodeOfDataMapOfIOStatus* self, 
        Handle_AIS_DataMapNodeOfDataMapOfIOStatus* aHandle)
    {
        AssignTCollectionMapNode((Handle_TCollection_MapNode*)self, (Handle_TCollection_MapNode*)aHandle);
        return self;
    }

    /// <summary>
    /// Hands the map to DeleteDataMapOfIOStatus with a second argument of 1. The Destroy methods
    /// for presentable, selectable and interactive objects pass 0 instead. Keep each argument as
    /// written unless you change the delete helper in step.
    /// </summary>
    internal static unsafe void DestroyAISDataMapOfIOStatus(AIS_DataMapOfIOStatus* self)
    {
        DeleteDataMapOfIOStatus(self, 1);
    }

    internal static unsafe Handle_SelectMgr_SelectionManager* AssignSelectMgrSelectionManager(Handle_SelectMgr_SelectionManager* self, 
        Handle_SelectMgr_SelectionManager* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_PrsMgr_PresentationManager* AssignPrsMgrPresentationManager(Handle_PrsMgr_PresentationManager* self, 
        Handle_PrsMgr_PresentationManager* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Makes two hops, 3d presentation manager to presentation manager to the shared base.
    /// AssignPrsMgrPresentationManager2d below reuses the same middle level.
    /// </summary>
    internal static unsafe Handle_PrsMgr_PresentationManager3d* AssignPrsMgrPresentationManager3d(Handle_PrsMgr_PresentationManager3d* self, 
        Handle_PrsMgr_PresentationManager3d* aHandle)
    {
        AssignPrsMgrPresentationManager((Handle_PrsMgr_PresentationManager*)self, (Handle_PrsMgr_PresentationManager*)aHandle);
        return self;
    }

    internal static unsafe void ReleasePrsMgrPresentationManager(Handle_PrsMgr_PresentationManager* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    internal static unsafe Handle_SelectMgr_ViewerSelector* AssignSelectMgrViewerSelector(Handle_SelectMgr_ViewerSelector* self, 
        Handle_SelectMgr_ViewerSelector* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Makes two hops, 3d viewer selector to viewer selector to the shared base.
    /// ReleaseSelectMgrViewerSelector is the release at that middle level.
    /// </summary>
    internal static unsafe Handle_StdSelect_ViewerSelector3d* AssignStdSelectViewerSelector3d(Handle_StdSelect_ViewerSelector3d* self, 
        Handle_StdSelect_ViewerSelector3d* aHandle)
    {
        AssignSelectMgrViewerSelector((Handle_SelectMgr_ViewerSelector*)self, (Handle_SelectMgr_ViewerSelector*)aHandle);
        return self;
    }

    internal static unsafe void ReleaseSelectMgrViewerSelector(Handle_SelectMgr_ViewerSelector* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    internal static unsafe Handle_SelectMgr_Filter* AssignSelectMgrFilter(Handle_SelectMgr_Filter* self, 
        Handle_SelectMgr_Filter* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Assigns a composition filter at the plain filter level. The filter level then assigns at the
    /// shared base.
    /// </summary>
    internal static unsafe Handle_SelectMgr_CompositionFilter* AssignSelectMgrCompositionFilter(Handle_SelectMgr_CompositionFilter* self, 
        Handle_SelectMgr_CompositionFilter* aHandle)
    {
        AssignSelectMgrFilter((Handle_SelectMgr_Filter*)self, (Handle_SelectMgr_Filter*)aHandle);
        return self;
    }

    internal static unsafe void ReleaseSelectMgrFilter(Handle_SelectMgr_Filter* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    /// <summary>
    /// Takes the longest filter chain here: OrFilter to CompositionFilter to Filter to
    /// MMgt_TShared, which is three forwarding calls before the shared work.
    /// </summary>
    internal static unsafe Handle_SelectMgr_OrFilter* AssignSelectMgrOrFilter(Handle_SelectMgr_OrFilter* self, 
        Handle_SelectMgr_OrFilter* aHandle)
    {
        AssignSelectMgrCompositionFilter((Handle_SelectMgr_CompositionFilter*)self, (Handle_SelectMgr_CompositionFilter*)aHandle);
        return self;
    }

    /// <summary>
    /// Mirrors the filter assignment chain: composition filter, then filter, then shared base.
    /// </summary>
    internal static unsafe void ReleaseSelectMgrCompositionFilter(Handle_SelectMgr_CompositionFilter* self)
    {
        ReleaseSelectMgrFilter((Handle_SelectMgr_Filter*)self);
    }

    internal static unsafe Handle_Prs3d_Drawer* AssignPrs3dDrawer(Handle_Prs3d_Drawer* self, 
        Handle_Prs3d_Drawer* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_AIS_LocalContext* AssignAISLocalContext(Handle_AIS_LocalContext* self, 
        Handle_AIS_LocalContext* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_AIS_DataMapNodeOfDataMapOfILC* AssignAISDataMapNodeOfDataMapOfILC(Handle_AIS_DataMapNodeOfDataMapOfILC* self, 
        Handle_AIS_DataMapNodeOfDataMapOfILC* aHandle)
    {
        AssignTCollectionMapNode((Handle_TCollection_MapNode*)self, (Handle_TCollection_MapNode*)aHandle);
        return self;
    }

    /// <summary>
    /// Works like DestroyAISDataMapOfIOStatus for the ILC map and passes the same second argument
    /// of 1 to its delete helper.
    /// </summary>
    internal static unsafe void DestroyAISDataMapOfILC(AIS_DataMapOfILC* self)
    {
        DeleteDataMapOfILC(self, 1);
    }

    internal static unsafe Handle_AIS_SequenceNodeOfSequenceOfInteractive* AssignAISSequenceNodeOfSequenceOfInteractive(Handle_AIS_SequenceNodeOfSequenceOfInteractive* self, 
        Handle_AIS_SequenceNodeOfSequenceOfInteractive* aHandle)
    {
        AssignTCollectionSeqNode((Handle_TCollection_SeqNode*)self, (Handle_TCollection_SeqNode*)aHandle);
        return self;
    }

    /// <summary>
    /// Assigns an AIS drawer through the Prs3d drawer level. It is released through
    /// ReleasePrs3dDrawer.
    /// </summary>
    internal static unsafe Handle_AIS_Drawer* AssignAISDrawer(Handle_AIS_Drawer* self, 
        Handle_AIS_Drawer* aHandle)
    {
        AssignPrs3dDrawer((Handle_Prs3d_Drawer*)self, (Handle_Prs3d_Drawer*)aHandle);
        return self;
    }

    internal static unsafe void ReleasePrs3dDrawer(Handle_Prs3d_Drawer* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    internal static unsafe Handle_Prs3d_BasicAspect* AssignPrs3dBasicAspect(Handle_Prs3d_BasicAspect* self, 
        Handle_Prs3d_BasicAspect* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Assigns a line aspect through the basic-aspect level. AssignPrs3dShadingAspect further down
    /// uses the same route, so both aspect kinds share ReleasePrs3dBasicAspect.
    /// </summary>
    internal static unsafe Handle_Prs3d_LineAspect* AssignPrs3dLineAspect(Handle_Prs3d_LineAspect* self, 
        Handle_Prs3d_LineAspect* aHandle)
    {
        AssignPrs3dBasicAspect((Handle_Prs3d_BasicAspect*)self, (Handle_Prs3d_BasicAspect*)aHandle);
        return self;
    }

    internal static unsafe void ReleasePrs3dBasicAspect(Handle_Prs3d_BasicAspect* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    internal static unsafe Handle_SelectBasics_EntityOwner* AssignSelectBasicsEntityOwner(Handle_SelectBasics_EntityOwner* self, 
        Handle_SelectBasics_EntityOwner* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Makes two hops, SelectMgr entity owner to SelectBasics entity owner to the shared base.
    /// </summary>
    internal static unsafe Handle_SelectMgr_EntityOwner* AssignSelectMgrEntityOwner(Handle_SelectMgr_EntityOwner* self, 
        Handle_SelectMgr_EntityOwner* aHandle)
    {
        AssignSelectBasicsEntityOwner((Handle_SelectBasics_EntityOwner*)self, (Handle_SelectBasics_EntityOwner*)aHandle);
        return self;
    }

    internal static unsafe void ReleaseSelectBasicsEntityOwner(Handle_SelectBasics_EntityOwner* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    internal static unsafe Handle_Geom_Transformation* AssignGeomTransformation(Handle_Geom_Transformation* self, 
        Handle_Geom_Transformation* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Traced in full, assigning a shape goes AIS_Shape, AIS_InteractiveObject,
    /// SelectMgr_SelectableObject, PrsMgr_PresentableObject, then AssignMMgtTShared. That is four
    /// forwarding calls, each reinterpreting the same two pointers, and self comes back unchanged.
    /// </summary>
    internal static unsafe Handle_AIS_Shape* AssignAISShape(Handle_AIS_Shape* self, 
        Handle_AIS_Shape* aHandle)
    {
        AssignAISInteractiveObject((Handle_AIS_InteractiveObject*)self, (Handle_AIS_InteractiveObject*)aHandle);
        return self;
    }

    /// <summary>
    /// Releases through the selectable level, then the presentable level, then the shared base.
    /// This three-step chain matches the one AssignAISInteractiveObject uses.
    /// </summary>
    internal static unsafe void ReleaseAISInteractiveObject(Handle_AIS_InteractiveObject* self)
    {
        ReleaseSelectMgrSelectableObject((Handle_SelectMgr_SelectableObject*)self);
    }

    internal static unsafe Handle_TopoDS_TShape* AssignTopoDSTShape(Handle_TopoDS_TShape* self, 
        Handle_TopoDS_TShape* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_TopLoc_SListNodeOfSListOfItemLocation* AssignTopLocSListNodeOfSListOfItemLocation(Handle_TopLoc_SListNodeOfSListOfItemLocation* self, 
        Handle_TopLoc_SListNodeOfSListOfItemLocation* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Releases a location list node directly at the shared base. It pairs with
    /// AssignTopLocSListNodeOfSListOfItemLocation just above.
    /// </summary>
    internal static unsafe void ReleaseTopLocSListNodeOfSListOfItemLocation(Handle_TopLoc_SListNodeOfSListOfItemLocation* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    internal static unsafe Handle_TopLoc_Datum3D* AssignTopLocDatum3D(Handle_TopLoc_Datum3D* self, 
        Handle_TopLoc_Datum3D* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Treats the whole location as its item-location list and releases that. A location's state,
    /// as this code handles it, is what that list holds. AssignTopLocLocation relies on the same
    /// view.
    /// </summary>
    internal static unsafe void DestroyTopLocLocation(TopLoc_Location* self)
    {
        ReleaseTopLocSListOfItemLocation((TopLoc_SListOfItemLocation*)self);
    }

    /// <summary>
    /// Assigns a shape-list node through the map-node assignment. It uses the same call as the
    /// data-map nodes above.
    /// </summary>
    internal static unsafe Handle_TopoDS_ListNodeOfListOfShape* AssignTopoDSListNodeOfListOfShape(Handle_TopoDS_ListNodeOfListOfShape* self, 
        Handle_TopoDS_ListNodeOfListOfShape* aHandle)
    {
        AssignTCollectionMapNode((Handle_TCollection_MapNode*)self, (Handle_TCollection_MapNode*)aHandle);
        return self;
    }

    internal static unsafe void ReleaseTopoDSTShape(Handle_TopoDS_TShape* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    /// <summary>
    /// Copies other into self by assigning the underlying item-location lists. Like the handle
    /// assigns, it returns self so that calls can be chained. DestroyTopLocLocation releases
    /// through the same list view.
    /// </summary>
    internal static unsafe TopLoc_Location* AssignTopLocLocation(TopLoc_Location* self, 
        TopLoc_Location* other)
    {
        AssignTopLocSListOfItemLocation((TopLoc_SListOfItemLocation*)self, (TopLoc_SListOfItemLocation*)other);
        return self;
    }

    /// <summary>
    /// Assigns an integer-list node through AssignTCollectionMapNode, in the same way as
    /// AssignTopoDSListNodeOfListOfShape.
    /// </summary>
    internal static unsafe Handle_TColStd_ListNodeOfListOfInteger* AssignTColStdListNodeOfListOfInteger(Handle_TColStd_ListNodeOfListOfInteger* self, 
        Handle_TColStd_ListNodeOfListOfInteger* aHandle)
    {
        AssignTCollectionMapNode((Handle_TCollection_MapNode*)self, (Handle_TCollection_MapNode*)aHandle);
        return self;
    }

    internal static unsafe Handle_SelectMgr_Selection* AssignSelectMgrSelection(Handle_SelectMgr_Selection* self, 
        Handle_SelectMgr_Selection* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_SelectMgr_SequenceNodeOfSequenceOfSelection* AssignSelectMgrSequenceNodeOfSequenceOfSelection(Handle_SelectMgr_SequenceNodeOfSequenceOfSelection* self, 
        Handle_SelectMgr_SequenceNodeOfSequenceOfSelection* aHandle)
    {
        AssignTCollectionSeqNode((Handle_TCollection_SeqNode*)self, (Handle_TCollection_SeqNode*)aHandle);
        return self;
    }

    /// <summary>
    /// Assigns a Prs3d presentation at the Graphic3d structure level. It is released through
    /// ReleasePrs3dPresentation, which goes through ReleaseGraphic3dStructure.
    /// </summary>
    internal static unsafe Handle_Prs3d_Presentation* AssignPrs3dPresentation(Handle_Prs3d_Presentation* self, 
        Handle_Prs3d_Presentation* aHandle)
    {
        AssignGraphic3dStructure((Handle_Graphic3d_Structure*)self, (Handle_Graphic3d_Structure*)aHandle);
        return self;
    }

    internal static unsafe void ReleaseGraphic3dStructure(Handle_Graphic3d_Structure* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    internal static unsafe Handle_PrsMgr_SequenceNodeOfPresentations* AssignPrsMgrSequenceNodeOfPresentations(Handle_PrsMgr_SequenceNodeOfPresentations* self, 
        Handle_PrsMgr_SequenceNodeOfPresentations* aHandle)
    {
        AssignTCollectionSeqNode((Handle_TCollection_SeqNode*)self, (Handle_TCollection_SeqNode*)aHandle);
        return self;
    }

    internal static unsafe Handle_PrsMgr_Presentation* AssignPrsMgrPresentation(Handle_PrsMgr_Presentation* self, 
        Handle_PrsMgr_Presentation* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Makes two hops, 3d presentation to presentation to the shared base.
    /// ReleasePrsMgrPresentation is the release at that middle level.
    /// </summary>
    internal static unsafe Handle_PrsMgr_Presentation3d* AssignPrsMgrPresentation3d(Handle_PrsMgr_Presentation3d* self, 
        Handle_PrsMgr_Presentation3d* aHandle)
    {
        AssignPrsMgrPresentation((Handle_PrsMgr_Presentation*)self, (Handle_PrsMgr_Presentation*)aHandle);
        return self;
    }

    internal static unsafe void ReleasePrsMgrPresentation(Handle_PrsMgr_Presentation* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    /// <summary>
    /// Assigns a PrsMgr_Prs handle through the Prs3d presentation level, and from there through the
    /// Graphic3d structure level. That is two forwarding calls before the structure assignment.
    /// </summary>
    internal static unsafe Handle_PrsMgr_Prs* AssignPrsMgrPrs(Handle_PrsMgr_Prs* self, 
        Handle_PrsMgr_Prs* aHandle)
    {
        AssignPrs3dPresentation((Handle_Prs3d_Presentation*)self, (Handle_Prs3d_Presentation*)aHandle);
        return self;
    }

    /// <summary>
    /// Goes down to the structure level and then to the shared base, mirroring
    /// AssignPrs3dPresentation.
    /// </summary>
    internal static unsafe void ReleasePrs3dPresentation(Handle_Prs3d_Presentation* self)
    {
        ReleaseGraphic3dStructure((Handle_Graphic3d_Structure*)self);
    }

    internal static unsafe Handle_Prs3d_ShadingAspect* AssignPrs3dShadingAspect(Handle_Prs3d_ShadingAspect* self, 
        Handle_Prs3d_ShadingAspect* aHandle)
    {
        AssignPrs3dBasicAspect((Handle_Prs3d_BasicAspect*)self, (Handle_Prs3d_BasicAspect*)aHandle);
        return self;
    }

    internal static unsafe Handle_Prs3d_Projector* AssignPrs3dProjector(Handle_Prs3d_Projector* self, 
        Handle_Prs3d_Projector* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    internal static unsafe Handle_PrsMgr_PresentationManager2d* AssignPrsMgrPresentationManager2d(Handle_PrsMgr_PresentationManager2d* self, 
        Handle_PrsMgr_PresentationManager2d* aHandle)
    {
        AssignPrsMgrPresentationManager((Handle_PrsMgr_PresentationManager*)self, (Handle_PrsMgr_PresentationManager*)aHandle);
        return self;
    }

    internal static unsafe Handle_Graphic2d_GraphicObject* AssignGraphic2dGraphicObject(Handle_Graphic2d_GraphicObject* self, 
        Handle_Graphic2d_GraphicObject* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Deletes the presentable object through DeletePresentableObject with a second argument of 0.
    /// DestroySelectableObject and DestroyInteractiveObject pass the same 0 to their own delete
    /// helpers.
    /// </summary>
    internal static unsafe void DestroyPresentableObject(PrsMgr_PresentableObject* self)
    {
        DeletePresentableObject(self, 0);
    }

    /// <summary>
    /// Reads the 32-bit int at byte offset 28 of the native object without calling into it. The
    /// result is only right while the object's in-memory layout puts that field at offset 28. A
    /// null self is not checked, so the read itself fails.
    /// </summary>
    internal static unsafe int GetPresentationType(PrsMgr_PresentableObject* self)
    {
        return *(int*)((nint)self + 28);
    }

    internal static unsafe void DestroySelectableObject(SelectMgr_SelectableObject* self)
    {
        DeleteSelectableObject(self, 0);
    }

    internal static unsafe void DestroyInteractiveObject(AIS_InteractiveObject* self)
    {
        DeleteInteractiveObject(self, 0);
    }

    /// <summary>
    /// Reports whether a display mode is set by testing the int at byte offset 196, the same field
    /// that GetDisplayMode returns. The value -1 means no mode. For example, a stored 1 gives 1,
    /// and a stored -1 gives 0.
    /// </summary>
    internal static unsafe uint HasDisplayMode(AIS_InteractiveObject* self)
    {
        int flag;
        // Only the exact value -1 counts as unset. Any other value, including other negative
        // numbers such as -2, makes the method return 1.
        if (*(int*)((nint)self + 196) != -1)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        return (uint)flag;
    }

    /// <summary>
    /// Returns the raw field with no check, so an object without a display mode yields -1 here.
    /// Call HasDisplayMode first when -1 must not reach a caller.
    /// </summary>
    internal static unsafe int GetDisplayMode(AIS_InteractiveObject* self)
    {
        return *(int*)((nint)self + 196);
    }

    /// <summary>
    /// Reads an 8-byte double at byte offset 136 of the native object, using the same direct-layout
    /// access as the other getters.
    /// </summary>
    internal static unsafe double GetTransparency(AIS_InteractiveObject* self)
    {
        return *(double*)((nint)self + 136);
    }

    /// <summary>
    /// Reinterprets the int at byte offset 152 as unsigned and returns it unchanged. A stored 0
    /// gives 0, a stored 1 gives 1, and a stored -1 would come back as 4294967295. Treat the result
    /// as zero or nonzero, not as an exact 1.
    /// </summary>
    internal static unsafe uint HasColor(AIS_InteractiveObject* self)
    {
        return (uint)(*(int*)((nint)self + 152));
    }

    /// <summary>
    /// Returns the 32-bit int at byte offset 124, again with no null check and a fixed dependence
    /// on the object layout.
    /// </summary>
    internal static unsafe int GetInteractiveObjectValue(AIS_InteractiveObject* self)
    {
        return *(int*)((nint)self + 124);
    }

    /// <summary>
    /// Forwards to the interactive-object assignment, so a trihedron handle travels the same
    /// four-level chain as AIS_Shape. AssignAISAxis, AssignAISPoint and AssignAISPlane do the same.
    /// </summary>
    internal static unsafe Handle_AIS_Trihedron* AssignAISTrihedron(Handle_AIS_Trihedron* self, 
        Handle_AIS_Trihedron* aHandle)
    {
        AssignAISInteractiveObject((Handle_AIS_InteractiveObject*)self, (Handle_AIS_InteractiveObject*)aHandle);
        return self;
    }

    internal static unsafe Handle_Geom_Geometry* AssignGeomGeometry(Handle_Geom_Geometry* self, 
        Handle_Geom_Geometry* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)self, (Handle_MMgt_TShared*)aHandle);
        return self;
    }

    /// <summary>
    /// Assigns an axis placement at the geometry level, which then assigns at the shared base.
    /// </summary>
    internal static unsafe Handle_Geom_AxisPlacement* AssignGeomAxisPlacement(Handle_Geom_AxisPlacement* self, 
        Handle_Geom_AxisPlacement* aHandle)
    {
        AssignGeomGeometry((Handle_Geom_Geometry*)self, (Handle_Geom_Geometry*)aHandle);
        return self;
    }

    internal static unsafe void ReleaseGeomGeometry(Handle_Geom_Geometry* self)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)self);
    }

    /// <summary>
    /// Makes three hops, Axis2Placement to AxisPlacement to Geometry to MMgt_TShared. It is
    /// released through ReleaseGeomAxisPlacement and then ReleaseGeomGeometry.
    /// </summary>
    internal static unsafe Handle_Geom_Axis2Placement* AssignGeomAxis2Placement(Handle_Geom_Axis2Placement* self, 
        Handle_Geom_Axis2Placement* aHandle)
    {
        AssignGeomAxisPlacement((Handle_Geom_AxisPlacement*)self, (Handle_Geom_AxisPlacement*)aHandle);
        return self;
    }

    /// <summary>
    /// Mirrors the geometry assignment chain: axis placement, then geometry, then shared base.
    /// </summary>
    internal static unsafe void ReleaseGeomAxisPlacement(Handle_Geom_AxisPlacement* self)
    {
        ReleaseGeomGeometry((Handle_Geom_Geometry*)self);
    }

    internal static unsafe Handle_AIS_Axis* AssignAISAxis(Handle_AIS_Axis* self, 
        Handle_AIS_Axis* aHandle)
    {
        AssignAISInteractiveObject((Handle_AIS_InteractiveObject*)self, (Handle_AIS_InteractiveObject*)aHandle);
        return self;
    }

    internal static unsafe Handle_AIS_Point* AssignAISPoint(Handle_AIS_Point* self, 
        Handle_AIS_Point* aHandle)
    {
        AssignAISInteractiveObject((Handle_AIS_InteractiveObject*)self, (Handle_AIS_InteractiveObject*)aHandle);
        return self;
    }

    internal static unsafe Handle_AIS_Plane* AssignAISPlane(Handle_AIS_Plane* self, 
        Handle_AIS_Plane* aHandle)
    {
        AssignAISInteractiveObject((Handle_AIS_InteractiveObject*)self, (Handle_AIS_InteractiveObject*)aHandle);
        return self;
    }

    /// <summary>
    /// Assigns a wire handle at the TopoDS_TShape level, so wires are released through
    /// ReleaseTopoDSTShape.
    /// </summary>
    internal static unsafe Handle_TopoDS_TWire* AssignTopoDSTWire(Handle_TopoDS_TWire* self, 
        Handle_TopoDS_TWire* aHandle)
    {
        AssignTopoDSTShape((Handle_TopoDS_TShape*)self, (Handle_TopoDS_TShape*)aHandle);
        return self;
    }

    /// <summary>
    /// Assigns a shell at the TShape level in the same way as a wire. Both topology kinds share one
    /// assign and one release path below this point.
    /// </summary>
    internal static unsafe Handle_TopoDS_TShell* AssignTopoDSTShell(Handle_TopoDS_TShell* self, 
        Handle_TopoDS_TShell* aHandle)
    {
        AssignTopoDSTShape((Handle_TopoDS_TShape*)self, (Handle_TopoDS_TShape*)aHandle);
        return self;
    }
}
