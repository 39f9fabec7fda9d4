internal partial class Module1
{
    /// <summary>
    /// Makes the solid handle at target take on aHandle by viewing both pointers as shape-handle
    /// pointers and letting AssignTopoDSTShape do the work. The cast holds only while
    /// Handle_TopoDS_TSolid keeps the same memory layout as Handle_TopoDS_TShape, because the base
    /// routine writes through the pointer without knowing the derived type. The SpecialName
    /// attribute flags the method so that tools may treat its name as special.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TopoDS_TSolid* AssignTSolidHandle(Handle_TopoDS_TSolid* target, Handle_TopoDS_TSolid* aHandle)
    {
        AssignTopoDSTShape((Handle_TopoDS_TShape*)target, (Handle_TopoDS_TShape*)aHandle);
        // Returns the target pointer, not aHandle. The caller can then chain assignments or go on
        // using the derived-typed destination without casting back, the way a C++ assignment
        // operator returns its left side.
        return target;
    }
    /// <summary>
    /// Compound-solid variant with the same flow as the solid handle. Both pointers are cast up to
    /// the shape handle and passed to AssignTopoDSTShape, so any change to that routine reaches
    /// this method as well.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TopoDS_TCompSolid* AssignTCompSolidHandle(Handle_TopoDS_TCompSolid* target, Handle_TopoDS_TCompSolid* aHandle)
    {
        AssignTopoDSTShape((Handle_TopoDS_TShape*)target, (Handle_TopoDS_TShape*)aHandle);
        return target;
    }
    /// <summary>
    /// Compound handles follow the same shape-level path. The result is target itself after the
    /// base call, not a new handle.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TopoDS_TCompound* AssignTCompoundHandle(Handle_TopoDS_TCompound* target, Handle_TopoDS_TCompound* aHandle)
    {
        AssignTopoDSTShape((Handle_TopoDS_TShape*)target, (Handle_TopoDS_TShape*)aHandle);
        return target;
    }
    /// <summary>
    /// Surface handles go through the geometry-level routine AssignGeomGeometry. The curve handle
    /// below uses the same routine, so a change there affects both.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Geom_Surface* AssignGeomSurfaceHandle(Handle_Geom_Surface* target, Handle_Geom_Surface* aHandle)
    {
        AssignGeomGeometry((Handle_Geom_Geometry*)target, (Handle_Geom_Geometry*)aHandle);
        return target;
    }
    /// <summary>
    /// Triangulation handles are assigned directly at the MMgtTShared level, with no intermediate
    /// Poly or geometry step. The only layout requirement is compatibility with
    /// Handle_MMgt_TShared.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Poly_Triangulation* AssignPolyTriangulationHandle(Handle_Poly_Triangulation* target, Handle_Poly_Triangulation* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// Curve handles share AssignGeomGeometry with surface handles. target is updated through the
    /// geometry-handle view, and the curve-typed pointer is handed back.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Geom_Curve* AssignGeomCurveHandle(Handle_Geom_Curve* target, Handle_Geom_Curve* aHandle)
    {
        AssignGeomGeometry((Handle_Geom_Geometry*)target, (Handle_Geom_Geometry*)aHandle);
        return target;
    }
    /// <summary>
    /// The 3D polygon handle is assigned straight at the MMgtTShared level, like the triangulation
    /// handle.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Poly_Polygon3D* AssignPolyPolygon3DHandle(Handle_Poly_Polygon3D* target, Handle_Poly_Polygon3D* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The polygon-on-triangulation handle is also assigned through AssignMMgtTShared. It does not
    /// pass through the triangulation handle's method, even though the names are related.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Poly_PolygonOnTriangulation* AssignPolygonOnTriangulationHandle(Handle_Poly_PolygonOnTriangulation* target, Handle_Poly_PolygonOnTriangulation* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// Base step for 2D geometry. The 3D surface and curve handles go through AssignGeomGeometry,
    /// but this handle is assigned directly at the MMgtTShared level. AssignGeom2dCurveHandle
    /// builds on this method.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Geom2d_Geometry* AssignGeom2dGeometryHandle(Handle_Geom2d_Geometry* target, Handle_Geom2d_Geometry* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// Two-step chain. The 2D curve handle is cast to the 2D geometry handle and passed to
    /// AssignGeom2dGeometryHandle, which casts again to the MMgtTShared handle. Both casts must
    /// stay layout-compatible for the chain to hold.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Geom2d_Curve* AssignGeom2dCurveHandle(Handle_Geom2d_Curve* target, Handle_Geom2d_Curve* aHandle)
    {
        AssignGeom2dGeometryHandle((Handle_Geom2d_Geometry*)target, (Handle_Geom2d_Geometry*)aHandle);
        return target;
    }
    /// <summary>
    /// Counterpart of AssignGeom2dGeometryHandle. It releases the handle at target through the same
    /// MMgtTShared view that the assignment uses, by calling ReleaseMMgtTShared.
    /// </summary>
    internal static unsafe void DestroyGeom2dGeometryHandle(Handle_Geom2d_Geometry* target)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)target);
    }
    /// <summary>
    /// The 2D polygon handle is assigned directly through AssignMMgtTShared, in parallel with the
    /// 3D polygon handle above.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Poly_Polygon2D* AssignPolyPolygon2DHandle(Handle_Poly_Polygon2D* target, Handle_Poly_Polygon2D* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The topological face handle is assigned through AssignTopoDSTShape. The BRep face handle
    /// below reaches the same routine through this method.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TopoDS_TFace* AssignTopoDSTFaceHandle(Handle_TopoDS_TFace* target, Handle_TopoDS_TFace* aHandle)
    {
        AssignTopoDSTShape((Handle_TopoDS_TShape*)target, (Handle_TopoDS_TShape*)aHandle);
        return target;
    }
    /// <summary>
    /// The BRep face handle is first cast to the topological face handle and passed to
    /// AssignTopoDSTFaceHandle, which casts once more to the shape handle. The final work is done
    /// by AssignTopoDSTShape, with target as the destination.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_BRep_TFace* AssignBRepTFaceHandle(Handle_BRep_TFace* target, Handle_BRep_TFace* aHandle)
    {
        AssignTopoDSTFaceHandle((Handle_TopoDS_TFace*)target, (Handle_TopoDS_TFace*)aHandle);
        return target;
    }
    /// <summary>
    /// Releases a face handle through the shape-level ReleaseTopoDSTShape. This matches the shape
    /// level at which AssignTopoDSTFaceHandle assigns it.
    /// </summary>
    internal static unsafe void DestroyTopoDSTFaceHandle(Handle_TopoDS_TFace* target)
    {
        ReleaseTopoDSTShape((Handle_TopoDS_TShape*)target);
    }
    /// <summary>
    /// The vertex handle uses the same shape-level assignment as the face handle.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TopoDS_TVertex* AssignTopoDSTVertexHandle(Handle_TopoDS_TVertex* target, Handle_TopoDS_TVertex* aHandle)
    {
        AssignTopoDSTShape((Handle_TopoDS_TShape*)target, (Handle_TopoDS_TShape*)aHandle);
        return target;
    }
    /// <summary>
    /// The BRep vertex handle goes through AssignTopoDSTVertexHandle and then AssignTopoDSTShape.
    /// Returning target lets the caller keep the BRep-typed pointer.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_BRep_TVertex* AssignBRepTVertexHandle(Handle_BRep_TVertex* target, Handle_BRep_TVertex* aHandle)
    {
        AssignTopoDSTVertexHandle((Handle_TopoDS_TVertex*)target, (Handle_TopoDS_TVertex*)aHandle);
        return target;
    }
    /// <summary>
    /// Mirrors DestroyTopoDSTFaceHandle. After the cast to the shape handle, ReleaseTopoDSTShape
    /// sees only the base part of the vertex handle.
    /// </summary>
    internal static unsafe void DestroyTopoDSTVertexHandle(Handle_TopoDS_TVertex* target)
    {
        ReleaseTopoDSTShape((Handle_TopoDS_TShape*)target);
    }
    /// <summary>
    /// The point representation handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_BRep_PointRepresentation* AssignPointRepresentationHandle(Handle_BRep_PointRepresentation* target, Handle_BRep_PointRepresentation* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// Node handle of the point-representation list. The element handle above goes through
    /// AssignMMgtTShared, but this node handle goes through AssignTCollectionMapNode, so list nodes
    /// and map nodes share one base routine here.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_BRep_ListNodeOfListOfPointRepresentation* AssignListNodeOfPointRepresentationHandle(Handle_BRep_ListNodeOfListOfPointRepresentation* target, Handle_BRep_ListNodeOfListOfPointRepresentation* aHandle)
    {
        AssignTCollectionMapNode((Handle_TCollection_MapNode*)target, (Handle_TCollection_MapNode*)aHandle);
        return target;
    }
    /// <summary>
    /// The progress indicator handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Message_ProgressIndicator* AssignProgressIndicatorHandle(Handle_Message_ProgressIndicator* target, Handle_Message_ProgressIndicator* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// Assigns at the Standard_Persistent level instead of MMgtTShared. This handle, and the
    /// persistent shape handle built on it, use AssignStandardPersistent, and
    /// DestroyExternShareableHandle releases through ReleaseStandardPersistent.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_ObjMgt_ExternShareable* AssignExternShareableHandle(Handle_ObjMgt_ExternShareable* target, Handle_ObjMgt_ExternShareable* aHandle)
    {
        AssignStandardPersistent((Handle_Standard_Persistent*)target, (Handle_Standard_Persistent*)aHandle);
        return target;
    }
    /// <summary>
    /// The persistent shape handle is chained through AssignExternShareableHandle and then
    /// AssignStandardPersistent. The two casts assume that each handle type in the chain shares the
    /// layout of the next one down.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_PTopoDS_HShape* AssignPTopoDSHShapeHandle(Handle_PTopoDS_HShape* target, Handle_PTopoDS_HShape* aHandle)
    {
        AssignExternShareableHandle((Handle_ObjMgt_ExternShareable*)target, (Handle_ObjMgt_ExternShareable*)aHandle);
        return target;
    }
    /// <summary>
    /// Releases via ReleaseStandardPersistent. This pairs with the persistent-level assignment used
    /// by AssignExternShareableHandle.
    /// </summary>
    internal static unsafe void DestroyExternShareableHandle(Handle_ObjMgt_ExternShareable* target)
    {
        ReleaseStandardPersistent((Handle_Standard_Persistent*)target);
    }
    /// <summary>
    /// The storage schema handle is assigned at the MMgtTShared level. AssignShapeSchemaHandle
    /// further down builds on this method.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Storage_Schema* AssignStorageSchemaHandle(Handle_Storage_Schema* target, Handle_Storage_Schema* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The typed callback handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Storage_TypedCallBack* AssignStorageTypedCallBackHandle(Handle_Storage_TypedCallBack* target, Handle_Storage_TypedCallBack* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The callback map node is assigned through AssignTCollectionMapNode, like the other map-node
    /// handles in this class.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Storage_DataMapNodeOfMapOfCallBack* AssignCallBackMapNodeHandle(Handle_Storage_DataMapNodeOfMapOfCallBack* target, Handle_Storage_DataMapNodeOfMapOfCallBack* aHandle)
    {
        AssignTCollectionMapNode((Handle_TCollection_MapNode*)target, (Handle_TCollection_MapNode*)aHandle);
        return target;
    }
    /// <summary>
    /// Tears down a callback map value, not a handle, by calling DeleteMapOfCallBack with target
    /// and the fixed second argument 1. This method does nothing besides that one call.
    /// </summary>
    internal static unsafe void DestroyStorageMapOfCallBack(Storage_MapOfCallBack* target)
    {
        DeleteMapOfCallBack(target, 1);
    }
    /// <summary>
    /// The callback handle is assigned at the MMgtTShared level, separately from the typed callback
    /// handle.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Storage_CallBack* AssignStorageCallBackHandle(Handle_Storage_CallBack* target, Handle_Storage_CallBack* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The schema array handle is assigned at the MMgtTShared level, not through the schema
    /// handle's own method.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Storage_HArrayOfSchema* AssignStorageHArrayOfSchemaHandle(Handle_Storage_HArrayOfSchema* target, Handle_Storage_HArrayOfSchema* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The storage data handle is assigned at the MMgtTShared level. The header, type, root and
    /// internal data handles that follow use the same base routine.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Storage_Data* AssignStorageDataHandle(Handle_Storage_Data* target, Handle_Storage_Data* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The header data handle uses the same MMgtTShared path as the storage data handle.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Storage_HeaderData* AssignStorageHeaderDataHandle(Handle_Storage_HeaderData* target, Handle_Storage_HeaderData* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The type data handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Storage_TypeData* AssignStorageTypeDataHandle(Handle_Storage_TypeData* target, Handle_Storage_TypeData* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The root data handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Storage_RootData* AssignStorageRootDataHandle(Handle_Storage_RootData* target, Handle_Storage_RootData* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The ASCII string sequence handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColStd_HSequenceOfAsciiString* AssignHSequenceOfAsciiStringHandle(Handle_TColStd_HSequenceOfAsciiString* target, Handle_TColStd_HSequenceOfAsciiString* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The internal data handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Storage_InternalData* AssignStorageInternalDataHandle(Handle_Storage_InternalData* target, Handle_Storage_InternalData* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The root sequence handle is assigned at the MMgtTShared level. Its nodes use
    /// AssignSeqOfRootNodeHandle instead.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Storage_HSeqOfRoot* AssignStorageHSeqOfRootHandle(Handle_Storage_HSeqOfRoot* target, Handle_Storage_HSeqOfRoot* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The single root handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Storage_Root* AssignStorageRootHandle(Handle_Storage_Root* target, Handle_Storage_Root* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The HPArray handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Storage_HPArray* AssignStorageHPArrayHandle(Handle_Storage_HPArray* target, Handle_Storage_HPArray* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The shape schema handle is cast to the storage schema handle and chained through
    /// AssignStorageSchemaHandle into AssignMMgtTShared.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_ShapeSchema* AssignShapeSchemaHandle(Handle_ShapeSchema* target, Handle_ShapeSchema* aHandle)
    {
        AssignStorageSchemaHandle((Handle_Storage_Schema*)target, (Handle_Storage_Schema*)aHandle);
        return target;
    }
    /// <summary>
    /// Releases a schema handle through ReleaseMMgtTShared, matching the base level used by
    /// AssignStorageSchemaHandle.
    /// </summary>
    internal static unsafe void DestroyStorageSchemaHandle(Handle_Storage_Schema* target)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)target);
    }
    /// <summary>
    /// The root sequence node handle is assigned through AssignTCollectionSeqNode. In this class,
    /// sequence nodes use that routine, while map and list nodes use AssignTCollectionMapNode.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Storage_SequenceNodeOfSeqOfRoot* AssignSeqOfRootNodeHandle(Handle_Storage_SequenceNodeOfSeqOfRoot* target, Handle_Storage_SequenceNodeOfSeqOfRoot* aHandle)
    {
        AssignTCollectionSeqNode((Handle_TCollection_SeqNode*)target, (Handle_TCollection_SeqNode*)aHandle);
        return target;
    }
    /// <summary>
    /// The persistent topological shape handle is assigned directly at the Standard_Persistent
    /// level, not through AssignExternShareableHandle.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_PTopoDS_TShape* AssignPTopoDSTShapeHandle(Handle_PTopoDS_TShape* target, Handle_PTopoDS_TShape* aHandle)
    {
        AssignStandardPersistent((Handle_Standard_Persistent*)target, (Handle_Standard_Persistent*)aHandle);
        return target;
    }
    /// <summary>
    /// The persistent location item handle is assigned at the Standard_Persistent level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_PTopLoc_ItemLocation* AssignPTopLocItemLocationHandle(Handle_PTopLoc_ItemLocation* target, Handle_PTopLoc_ItemLocation* aHandle)
    {
        AssignStandardPersistent((Handle_Standard_Persistent*)target, (Handle_Standard_Persistent*)aHandle);
        return target;
    }
    /// <summary>
    /// The persistent datum handle is assigned at the Standard_Persistent level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_PTopLoc_Datum3D* AssignPTopLocDatum3DHandle(Handle_PTopLoc_Datum3D* target, Handle_PTopLoc_Datum3D* aHandle)
    {
        AssignStandardPersistent((Handle_Standard_Persistent*)target, (Handle_Standard_Persistent*)aHandle);
        return target;
    }
    /// <summary>
    /// The persistent ASCII string handle is assigned at the Standard_Persistent level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_PCollection_HAsciiString* AssignPCollectionHAsciiStringHandle(Handle_PCollection_HAsciiString* target, Handle_PCollection_HAsciiString* aHandle)
    {
        AssignStandardPersistent((Handle_Standard_Persistent*)target, (Handle_Standard_Persistent*)aHandle);
        return target;
    }
    /// <summary>
    /// The node of the transient-to-persistent map is assigned through AssignTCollectionMapNode.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_PTColStd_DataMapNodeOfTransientPersistentMap* AssignTransientPersistentMapNodeHandle(Handle_PTColStd_DataMapNodeOfTransientPersistentMap* target, Handle_PTColStd_DataMapNodeOfTransientPersistentMap* aHandle)
    {
        AssignTCollectionMapNode((Handle_TCollection_MapNode*)target, (Handle_TCollection_MapNode*)aHandle);
        return target;
    }
    /// <summary>
    /// Destroys a map value by calling DeleteTransientPersistentMap with the fixed argument 1. It
    /// has the same form as DestroyStorageMapOfCallBack.
    /// </summary>
    internal static unsafe void DestroyTransientPersistentMap(PTColStd_TransientPersistentMap* target)
    {
        DeleteTransientPersistentMap(target, 1);
    }
    /// <summary>
    /// The base work session handle is assigned at the MMgtTShared level.
    /// AssignXSControlWorkSessionHandle chains through this method.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_IFSelect_WorkSession* AssignIFSelectWorkSessionHandle(Handle_IFSelect_WorkSession* target, Handle_IFSelect_WorkSession* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The XSControl work session handle is cast to the IFSelect work session handle and then,
    /// inside that method, to the MMgtTShared handle.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_XSControl_WorkSession* AssignXSControlWorkSessionHandle(Handle_XSControl_WorkSession* target, Handle_XSControl_WorkSession* aHandle)
    {
        AssignIFSelectWorkSessionHandle((Handle_IFSelect_WorkSession*)target, (Handle_IFSelect_WorkSession*)aHandle);
        return target;
    }
    /// <summary>
    /// Releases a work session handle through ReleaseMMgtTShared. DestroyXSControlWorkSessionHandle
    /// reuses this method.
    /// </summary>
    internal static unsafe void DestroyIFSelectWorkSessionHandle(Handle_IFSelect_WorkSession* target)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)target);
    }
    /// <summary>
    /// The transient sequence node handle is assigned through AssignTCollectionSeqNode.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColStd_SequenceNodeOfSequenceOfTransient* AssignSequenceOfTransientNodeHandle(Handle_TColStd_SequenceNodeOfSequenceOfTransient* target, Handle_TColStd_SequenceNodeOfSequenceOfTransient* aHandle)
    {
        AssignTCollectionSeqNode((Handle_TCollection_SeqNode*)target, (Handle_TCollection_SeqNode*)aHandle);
        return target;
    }
    /// <summary>
    /// Destroys a sequence value by clearing it with ClearSequenceOfTransient. No separate release
    /// call follows.
    /// </summary>
    internal static unsafe void DestroySequenceOfTransient(TColStd_SequenceOfTransient* target)
    {
        ClearSequenceOfTransient(target);
    }
    /// <summary>
    /// The shape sequence node handle is assigned through AssignTCollectionSeqNode.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TopTools_SequenceNodeOfSequenceOfShape* AssignSequenceOfShapeNodeHandle(Handle_TopTools_SequenceNodeOfSequenceOfShape* target, Handle_TopTools_SequenceNodeOfSequenceOfShape* aHandle)
    {
        AssignTCollectionSeqNode((Handle_TCollection_SeqNode*)target, (Handle_TCollection_SeqNode*)aHandle);
        return target;
    }
    /// <summary>
    /// Destroys a shape sequence value through ClearSequenceOfShape alone, in the same way as the
    /// transient sequence.
    /// </summary>
    internal static unsafe void DestroySequenceOfShape(TopTools_SequenceOfShape* target)
    {
        ClearSequenceOfShape(target);
    }
    /// <summary>
    /// The interface model handle is assigned at the MMgtTShared level. The IGES and STEP model
    /// handles below chain through this method.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Interface_InterfaceModel* AssignInterfaceModelHandle(Handle_Interface_InterfaceModel* target, Handle_Interface_InterfaceModel* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The transient sequence handle is assigned at the MMgtTShared level, unlike the sequence
    /// nodes.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColStd_HSequenceOfTransient* AssignHSequenceOfTransientHandle(Handle_TColStd_HSequenceOfTransient* target, Handle_TColStd_HSequenceOfTransient* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// Delegates to DestroyIFSelectWorkSessionHandle, which releases at the MMgtTShared level. This
    /// mirrors the two-step assignment in AssignXSControlWorkSessionHandle.
    /// </summary>
    internal static unsafe void DestroyXSControlWorkSessionHandle(Handle_XSControl_WorkSession* target)
    {
        DestroyIFSelectWorkSessionHandle((Handle_IFSelect_WorkSession*)target);
    }
    /// <summary>
    /// The IGES model handle is chained through AssignInterfaceModelHandle into AssignMMgtTShared.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_IGESData_IGESModel* AssignIGESModelHandle(Handle_IGESData_IGESModel* target, Handle_IGESData_IGESModel* aHandle)
    {
        AssignInterfaceModelHandle((Handle_Interface_InterfaceModel*)target, (Handle_Interface_InterfaceModel*)aHandle);
        return target;
    }
    /// <summary>
    /// Releases an interface model handle at the MMgtTShared level, which is where the IGES and
    /// STEP model handles are assigned as well.
    /// </summary>
    internal static unsafe void DestroyInterfaceModelHandle(Handle_Interface_InterfaceModel* target)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)target);
    }
    /// <summary>
    /// The controller handle is assigned at the MMgtTShared level. The IGES controller handle
    /// builds on this method.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_XSControl_Controller* AssignXSControlControllerHandle(Handle_XSControl_Controller* target, Handle_XSControl_Controller* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The IGES controller handle is cast to the XSControl controller handle and then to the
    /// MMgtTShared handle.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_IGESControl_Controller* AssignIGESControlControllerHandle(Handle_IGESControl_Controller* target, Handle_IGESControl_Controller* aHandle)
    {
        AssignXSControlControllerHandle((Handle_XSControl_Controller*)target, (Handle_XSControl_Controller*)aHandle);
        return target;
    }
    /// <summary>
    /// Releases a controller handle through ReleaseMMgtTShared. Deleting a controller value is done
    /// separately by DestroyIGESControlController.
    /// </summary>
    internal static unsafe void DestroyXSControlControllerHandle(Handle_XSControl_Controller* target)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)target);
    }
    /// <summary>
    /// The profile handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MoniTool_Profile* AssignMoniToolProfileHandle(Handle_MoniTool_Profile* target, Handle_MoniTool_Profile* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The transient dictionary handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Dico_DictionaryOfTransient* AssignDictionaryOfTransientHandle(Handle_Dico_DictionaryOfTransient* target, Handle_Dico_DictionaryOfTransient* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The option handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MoniTool_Option* AssignMoniToolOptionHandle(Handle_MoniTool_Option* target, Handle_MoniTool_Option* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The work library handle is assigned at the Standard_Transient level with
    /// AssignStandardTransient, not AssignMMgtTShared. The global library nodes and the specific
    /// module handle further down use the same routine.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_IFSelect_WorkLibrary* AssignWorkLibraryHandle(Handle_IFSelect_WorkLibrary* target, Handle_IFSelect_WorkLibrary* aHandle)
    {
        AssignStandardTransient((Handle_Standard_Transient*)target, (Handle_Standard_Transient*)aHandle);
        return target;
    }
    /// <summary>
    /// The protocol handle is assigned at the MMgtTShared level. The IGES data protocol handle
    /// chains through this method.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Interface_Protocol* AssignInterfaceProtocolHandle(Handle_Interface_Protocol* target, Handle_Interface_Protocol* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The sign text handle is assigned at the MMgtTShared level. It is the bottom of the SignType
    /// and Signature chain.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MoniTool_SignText* AssignSignTextHandle(Handle_MoniTool_SignText* target, Handle_MoniTool_SignText* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The sign type handle is cast to the sign text handle and assigned through
    /// AssignSignTextHandle.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Interface_SignType* AssignSignTypeHandle(Handle_Interface_SignType* target, Handle_Interface_SignType* aHandle)
    {
        AssignSignTextHandle((Handle_MoniTool_SignText*)target, (Handle_MoniTool_SignText*)aHandle);
        return target;
    }
    /// <summary>
    /// Releases a sign text handle through ReleaseMMgtTShared. DestroySignTypeHandle delegates
    /// here.
    /// </summary>
    internal static unsafe void DestroySignTextHandle(Handle_MoniTool_SignText* target)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)target);
    }
    /// <summary>
    /// Three-step chain: Signature to SignType to SignText to MMgtTShared. Each cast in the chain
    /// must stay layout-compatible with the next for target to be updated correctly.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_IFSelect_Signature* AssignSignatureHandle(Handle_IFSelect_Signature* target, Handle_IFSelect_Signature* aHandle)
    {
        AssignSignTypeHandle((Handle_Interface_SignType*)target, (Handle_Interface_SignType*)aHandle);
        return target;
    }
    /// <summary>
    /// Releases a sign type handle by delegating to DestroySignTextHandle, one level down its
    /// assignment chain.
    /// </summary>
    internal static unsafe void DestroySignTypeHandle(Handle_Interface_SignType* target)
    {
        DestroySignTextHandle((Handle_MoniTool_SignText*)target);
    }
    /// <summary>
    /// The actor base handle for transient processes is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_ActorOfProcessForTransient* AssignActorOfProcessForTransientHandle(Handle_Transfer_ActorOfProcessForTransient* target, Handle_Transfer_ActorOfProcessForTransient* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The transient-process actor handle is chained through
    /// AssignActorOfProcessForTransientHandle.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_ActorOfTransientProcess* AssignActorOfTransientProcessHandle(Handle_Transfer_ActorOfTransientProcess* target, Handle_Transfer_ActorOfTransientProcess* aHandle)
    {
        AssignActorOfProcessForTransientHandle((Handle_Transfer_ActorOfProcessForTransient*)target, (Handle_Transfer_ActorOfProcessForTransient*)aHandle);
        return target;
    }
    /// <summary>
    /// Releases a transient actor handle through ReleaseMMgtTShared.
    /// </summary>
    internal static unsafe void DestroyActorOfProcessForTransientHandle(Handle_Transfer_ActorOfProcessForTransient* target)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)target);
    }
    /// <summary>
    /// The actor base handle for finder processes is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_ActorOfProcessForFinder* AssignActorOfProcessForFinderHandle(Handle_Transfer_ActorOfProcessForFinder* target, Handle_Transfer_ActorOfProcessForFinder* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The finder-process actor handle is chained through AssignActorOfProcessForFinderHandle.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_ActorOfFinderProcess* AssignActorOfFinderProcessHandle(Handle_Transfer_ActorOfFinderProcess* target, Handle_Transfer_ActorOfFinderProcess* aHandle)
    {
        AssignActorOfProcessForFinderHandle((Handle_Transfer_ActorOfProcessForFinder*)target, (Handle_Transfer_ActorOfProcessForFinder*)aHandle);
        return target;
    }
    /// <summary>
    /// Releases a finder actor handle through ReleaseMMgtTShared.
    /// </summary>
    internal static unsafe void DestroyActorOfProcessForFinderHandle(Handle_Transfer_ActorOfProcessForFinder* target)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)target);
    }
    /// <summary>
    /// The HAsciiString sequence handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColStd_HSequenceOfHAsciiString* AssignHSequenceOfHAsciiStringHandle(Handle_TColStd_HSequenceOfHAsciiString* target, Handle_TColStd_HSequenceOfHAsciiString* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The integer sequence node handle is assigned through AssignTCollectionSeqNode.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColStd_SequenceNodeOfSequenceOfInteger* AssignSequenceOfIntegerNodeHandle(Handle_TColStd_SequenceNodeOfSequenceOfInteger* target, Handle_TColStd_SequenceNodeOfSequenceOfInteger* aHandle)
    {
        AssignTCollectionSeqNode((Handle_TCollection_SeqNode*)target, (Handle_TCollection_SeqNode*)aHandle);
        return target;
    }
    /// <summary>
    /// The HAsciiString array handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Interface_HArray1OfHAsciiString* AssignHArray1OfHAsciiStringHandle(Handle_Interface_HArray1OfHAsciiString* target, Handle_Interface_HArray1OfHAsciiString* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The finder process base handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_ProcessForFinder* AssignProcessForFinderHandle(Handle_Transfer_ProcessForFinder* target, Handle_Transfer_ProcessForFinder* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The finder process handle is cast to the process base handle and chained into
    /// AssignMMgtTShared.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Transfer_FinderProcess* AssignFinderProcessHandle(Handle_Transfer_FinderProcess* target, Handle_Transfer_FinderProcess* aHandle)
    {
        AssignProcessForFinderHandle((Handle_Transfer_ProcessForFinder*)target, (Handle_Transfer_ProcessForFinder*)aHandle);
        return target;
    }
    /// <summary>
    /// Releases a finder process handle through ReleaseMMgtTShared.
    /// </summary>
    internal static unsafe void DestroyProcessForFinderHandle(Handle_Transfer_ProcessForFinder* target)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)target);
    }
    /// <summary>
    /// Deletes an IGES controller value by calling DeleteIGESControlController with 0u as the
    /// second argument. The two map destroy methods above pass 1 in that position.
    /// </summary>
    internal static unsafe void DestroyIGESControlController(IGESControl_Controller* target)
    {
        DeleteIGESControlController(target, 0u);
    }
    /// <summary>
    /// The IGES data protocol handle is chained through AssignInterfaceProtocolHandle into
    /// AssignMMgtTShared.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_IGESData_Protocol* AssignIGESDataProtocolHandle(Handle_IGESData_Protocol* target, Handle_IGESData_Protocol* aHandle)
    {
        AssignInterfaceProtocolHandle((Handle_Interface_Protocol*)target, (Handle_Interface_Protocol*)aHandle);
        return target;
    }
    /// <summary>
    /// Releases a protocol handle through ReleaseMMgtTShared.
    /// </summary>
    internal static unsafe void DestroyInterfaceProtocolHandle(Handle_Interface_Protocol* target)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)target);
    }
    /// <summary>
    /// The general library node handle is assigned at the MMgtTShared level, while the global
    /// general library node uses AssignStandardTransient.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Interface_NodeOfGeneralLib* AssignNodeOfGeneralLibHandle(Handle_Interface_NodeOfGeneralLib* target, Handle_Interface_NodeOfGeneralLib* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The general module handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Interface_GeneralModule* AssignGeneralModuleHandle(Handle_Interface_GeneralModule* target, Handle_Interface_GeneralModule* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The global general library node handle is assigned at the Standard_Transient level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Interface_GlobalNodeOfGeneralLib* AssignGlobalNodeOfGeneralLibHandle(Handle_Interface_GlobalNodeOfGeneralLib* target, Handle_Interface_GlobalNodeOfGeneralLib* aHandle)
    {
        AssignStandardTransient((Handle_Standard_Transient*)target, (Handle_Standard_Transient*)aHandle);
        return target;
    }
    /// <summary>
    /// The specific library node handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_IGESData_NodeOfSpecificLib* AssignNodeOfSpecificLibHandle(Handle_IGESData_NodeOfSpecificLib* target, Handle_IGESData_NodeOfSpecificLib* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The IGES entity handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_IGESData_IGESEntity* AssignIGESEntityHandle(Handle_IGESData_IGESEntity* target, Handle_IGESData_IGESEntity* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The specific module handle is assigned at the Standard_Transient level, unlike the general
    /// module.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_IGESData_SpecificModule* AssignSpecificModuleHandle(Handle_IGESData_SpecificModule* target, Handle_IGESData_SpecificModule* aHandle)
    {
        AssignStandardTransient((Handle_Standard_Transient*)target, (Handle_Standard_Transient*)aHandle);
        return target;
    }
    /// <summary>
    /// The global specific library node handle is assigned at the Standard_Transient level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_IGESData_GlobalNodeOfSpecificLib* AssignGlobalNodeOfSpecificLibHandle(Handle_IGESData_GlobalNodeOfSpecificLib* target, Handle_IGESData_GlobalNodeOfSpecificLib* aHandle)
    {
        AssignStandardTransient((Handle_Standard_Transient*)target, (Handle_Standard_Transient*)aHandle);
        return target;
    }
    /// <summary>
    /// The typed value handle is assigned at the MMgtTShared level. The interface typed value and
    /// static handles chain through this method.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MoniTool_TypedValue* AssignMoniToolTypedValueHandle(Handle_MoniTool_TypedValue* target, Handle_MoniTool_TypedValue* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The interface typed value handle is cast to the MoniTool typed value handle and assigned
    /// through that method.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Interface_TypedValue* AssignInterfaceTypedValueHandle(Handle_Interface_TypedValue* target, Handle_Interface_TypedValue* aHandle)
    {
        AssignMoniToolTypedValueHandle((Handle_MoniTool_TypedValue*)target, (Handle_MoniTool_TypedValue*)aHandle);
        return target;
    }
    /// <summary>
    /// Releases a typed value handle through ReleaseMMgtTShared. DestroyInterfaceTypedValueHandle
    /// delegates here.
    /// </summary>
    internal static unsafe void DestroyMoniToolTypedValueHandle(Handle_MoniTool_TypedValue* target)
    {
        ReleaseMMgtTShared((Handle_MMgt_TShared*)target);
    }
    /// <summary>
    /// Three-step chain: Static to interface TypedValue to MoniTool TypedValue to MMgtTShared.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Interface_Static* AssignInterfaceStaticHandle(Handle_Interface_Static* target, Handle_Interface_Static* aHandle)
    {
        AssignInterfaceTypedValueHandle((Handle_Interface_TypedValue*)target, (Handle_Interface_TypedValue*)aHandle);
        return target;
    }
    /// <summary>
    /// Releases an interface typed value handle by delegating one level down to
    /// DestroyMoniToolTypedValueHandle.
    /// </summary>
    internal static unsafe void DestroyInterfaceTypedValueHandle(Handle_Interface_TypedValue* target)
    {
        DestroyMoniToolTypedValueHandle((Handle_MoniTool_TypedValue*)target);
    }
    /// <summary>
    /// The AsciiString array handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TColStd_HArray1OfAsciiString* AssignHArray1OfAsciiStringHandle(Handle_TColStd_HArray1OfAsciiString* target, Handle_TColStd_HArray1OfAsciiString* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The integer dictionary handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Dico_DictionaryOfInteger* AssignDictionaryOfIntegerHandle(Handle_Dico_DictionaryOfInteger* target, Handle_Dico_DictionaryOfInteger* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The HAsciiString handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TCollection_HAsciiString* AssignHAsciiStringHandle(Handle_TCollection_HAsciiString* target, Handle_TCollection_HAsciiString* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The extended string handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TCollection_HExtendedString* AssignHExtendedStringHandle(Handle_TCollection_HExtendedString* target, Handle_TCollection_HExtendedString* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The messenger handle is assigned at the MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Message_Messenger* AssignMessengerHandle(Handle_Message_Messenger* target, Handle_Message_Messenger* aHandle)
    {
        AssignMMgtTShared((Handle_MMgt_TShared*)target, (Handle_MMgt_TShared*)aHandle);
        return target;
    }
    /// <summary>
    /// The STEP model handle is chained through AssignInterfaceModelHandle, like the IGES model
    /// handle, and so released at the same MMgtTShared level.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepData_StepModel* AssignStepModelHandle(Handle_StepData_StepModel* target, Handle_StepData_StepModel* aHandle)
    {
        AssignInterfaceModelHandle((Handle_Interface_InterfaceModel*)target, (Handle_Interface_InterfaceModel*)aHandle);
        return target;
    }
}
