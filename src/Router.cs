/*
 * Wraps a native router object behind a .NET class and forwards each property access and method
 * call through adaptagramsPINVOKE, with the stored native handle as the first argument. Objects
 * passed in are reduced to their native handles through each type's getCPtr. Native results come
 * back either as plain values or as new wrapper objects, and each wrapper's ownership flag decides
 * whether disposing it frees native memory. After some calls, an exception recorded during the
 * native call is rethrown in managed code. Two virtual methods can be overridden in subclasses,
 * and the public constructor registers callback delegates so native code reaches those overrides.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so callers can free the native router at a known point; the finalizer is
/// only a fallback for wrappers that were never disposed.
/// </summary>
public class Router : IDisposable {
  /// <summary>
  /// Handle to the native router, zeroed by Dispose. HandleRef keeps this wrapper reachable until a
  /// native call that uses the handle has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native router. The public constructor sets it; the
  /// internal constructor takes it from its caller. Dispose clears it before deleting, so the
  /// delete can run at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates handed to native code for overridden methods. Keeping them in fields stops the
  /// garbage collector from collecting them while native code may still call through them. Each
  /// stays null when the subclass does not override the matching method.
  /// </summary>
  private SwigDelegateRouter_0 swigDelegate0;
  private SwigDelegateRouter_1 swigDelegate1;

  /// <summary>
  /// Wraps an existing native pointer without creating anything; cMemoryOwn decides whether Dispose
  /// deletes it. This path does not register director callbacks.
  /// </summary>
  internal Router(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Tolerates null: a null Router becomes a zero handle, so passing null on to a native call sends
  /// a null pointer instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(Router obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same path, so an owned native router is still deleted.
  /// </summary>
  ~Router() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serialises concurrent Dispose calls, including the one from the
    // finalizer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so any later Dispose treats the pointer as no longer
          // owned.
          swigCMemOwn = false;
          adaptagramsPINVOKE.delete_Router(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose do nothing. Any later native call from this
        // wrapper passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed even when there was nothing to free, since the wrapper holds no
      // other resource.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a native router from the flags word and takes ownership of it. SwigDirectorConnect
  /// must run after the chained constructor, because it passes swigCPtr, which only exists once
  /// that constructor has assigned it.
  /// </summary>
  public Router(uint flags) : this(adaptagramsPINVOKE.new_Router(flags), true) {
  SwigDirectorConnect();
  }

  /// <summary>
  /// The three list properties return non-owning wrappers, so disposing the returned object never
  /// deletes the router's list. A zero native pointer yields null, and the setter passes the
  /// value's handle to the native assignment.
  /// </summary>
  public SWIGTYPE_p_std__listT_Avoid__Obstacle_p_t m_obstacles {
    set {
      adaptagramsPINVOKE.Router_m_obstacles_set(swigCPtr, SWIGTYPE_p_std__listT_Avoid__Obstacle_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = adaptagramsPINVOKE.Router_m_obstacles_get(swigCPtr);
      SWIGTYPE_p_std__listT_Avoid__Obstacle_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__listT_Avoid__Obstacle_p_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__listT_Avoid__ConnRef_p_t connRefs {
    set {
      adaptagramsPINVOKE.Router_connRefs_set(swigCPtr, SWIGTYPE_p_std__listT_Avoid__ConnRef_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = adaptagramsPINVOKE.Router_connRefs_get(swigCPtr);
      SWIGTYPE_p_std__listT_Avoid__ConnRef_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__listT_Avoid__ConnRef_p_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__listT_Avoid__ClusterRef_p_t clusterRefs {
    set {
      adaptagramsPINVOKE.Router_clusterRefs_set(swigCPtr, SWIGTYPE_p_std__listT_Avoid__ClusterRef_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = adaptagramsPINVOKE.Router_clusterRefs_get(swigCPtr);
      SWIGTYPE_p_std__listT_Avoid__ClusterRef_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__listT_Avoid__ClusterRef_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the list properties, this getter wraps the native result with ownership set to true, so
  /// disposing the returned wrapper frees the native object it points to. The invisGraph,
  /// visOrthogGraph, contains, vertices and enclosingClusters properties follow the same pattern.
  /// </summary>
  public SWIGTYPE_p_EdgeList visGraph {
    set {
      adaptagramsPINVOKE.Router_visGraph_set(swigCPtr, SWIGTYPE_p_EdgeList.getCPtr(value));
      // If the native setter recorded an exception, it is rethrown here after the call returns, so
      // callers get a .NET exception instead of a silent failure.
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_EdgeList ret = new SWIGTYPE_p_EdgeList(adaptagramsPINVOKE.Router_visGraph_get(swigCPtr), true);
      // The exception check comes after the wrapper is built, so a thrown exception leaves that
      // wrapper unreferenced, and only its finalizer will dispose it.
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_EdgeList invisGraph {
    set {
      adaptagramsPINVOKE.Router_invisGraph_set(swigCPtr, SWIGTYPE_p_EdgeList.getCPtr(value));
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_EdgeList ret = new SWIGTYPE_p_EdgeList(adaptagramsPINVOKE.Router_invisGraph_get(swigCPtr), true);
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_EdgeList visOrthogGraph {
    set {
      adaptagramsPINVOKE.Router_visOrthogGraph_set(swigCPtr, SWIGTYPE_p_EdgeList.getCPtr(value));
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_EdgeList ret = new SWIGTYPE_p_EdgeList(adaptagramsPINVOKE.Router_visOrthogGraph_get(swigCPtr), true);
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_ContainsMap contains {
    set {
      adaptagramsPINVOKE.Router_contains_set(swigCPtr, SWIGTYPE_p_ContainsMap.getCPtr(value));
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_ContainsMap ret = new SWIGTYPE_p_ContainsMap(adaptagramsPINVOKE.Router_contains_get(swigCPtr), true);
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_VertInfList vertices {
    set {
      adaptagramsPINVOKE.Router_vertices_set(swigCPtr, SWIGTYPE_p_VertInfList.getCPtr(value));
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_VertInfList ret = new SWIGTYPE_p_VertInfList(adaptagramsPINVOKE.Router_vertices_get(swigCPtr), true);
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_ContainsMap enclosingClusters {
    set {
      adaptagramsPINVOKE.Router_enclosingClusters_set(swigCPtr, SWIGTYPE_p_ContainsMap.getCPtr(value));
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_ContainsMap ret = new SWIGTYPE_p_ContainsMap(adaptagramsPINVOKE.Router_enclosingClusters_get(swigCPtr), true);
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// This flag, the other boolean flags and st_checked_edges pass straight through to native fields
  /// with no managed caching, so every get reads the current native value.
  /// </summary>
  public bool PartialTime {
    set {
      adaptagramsPINVOKE.Router_PartialTime_set(swigCPtr, value);
    } 
    get {
      bool ret = adaptagramsPINVOKE.Router_PartialTime_get(swigCPtr);
      return ret;
    } 
  }

  public bool SimpleRouting {
    set {
      adaptagramsPINVOKE.Router_SimpleRouting_set(swigCPtr, value);
    } 
    get {
      bool ret = adaptagramsPINVOKE.Router_SimpleRouting_get(swigCPtr);
      return ret;
    } 
  }

  public bool ClusteredRouting {
    set {
      adaptagramsPINVOKE.Router_ClusteredRouting_set(swigCPtr, value);
    } 
    get {
      bool ret = adaptagramsPINVOKE.Router_ClusteredRouting_get(swigCPtr);
      return ret;
    } 
  }

  public bool IgnoreRegions {
    set {
      adaptagramsPINVOKE.Router_IgnoreRegions_set(swigCPtr, value);
    } 
    get {
      bool ret = adaptagramsPINVOKE.Router_IgnoreRegions_get(swigCPtr);
      return ret;
    } 
  }

  public bool UseLeesAlgorithm {
    set {
      adaptagramsPINVOKE.Router_UseLeesAlgorithm_set(swigCPtr, value);
    } 
    get {
      bool ret = adaptagramsPINVOKE.Router_UseLeesAlgorithm_get(swigCPtr);
      return ret;
    } 
  }

  public bool InvisibilityGrph {
    set {
      adaptagramsPINVOKE.Router_InvisibilityGrph_set(swigCPtr, value);
    } 
    get {
      bool ret = adaptagramsPINVOKE.Router_InvisibilityGrph_get(swigCPtr);
      return ret;
    } 
  }

  public bool SelectiveReroute {
    set {
      adaptagramsPINVOKE.Router_SelectiveReroute_set(swigCPtr, value);
    } 
    get {
      bool ret = adaptagramsPINVOKE.Router_SelectiveReroute_get(swigCPtr);
      return ret;
    } 
  }

  public bool PartialFeedback {
    set {
      adaptagramsPINVOKE.Router_PartialFeedback_set(swigCPtr, value);
    } 
    get {
      bool ret = adaptagramsPINVOKE.Router_PartialFeedback_get(swigCPtr);
      return ret;
    } 
  }

  public bool RubberBandRouting {
    set {
      adaptagramsPINVOKE.Router_RubberBandRouting_set(swigCPtr, value);
    } 
    get {
      bool ret = adaptagramsPINVOKE.Router_RubberBandRouting_get(swigCPtr);
      return ret;
    } 
  }

  public int st_checked_edges {
    set {
      adaptagramsPINVOKE.Router_st_checked_edges_set(swigCPtr, value);
    } 
    get {
      int ret = adaptagramsPINVOKE.Router_st_checked_edges_get(swigCPtr);
      return ret;
    } 
  }

  public void setTransactionUse(bool transactions) {
    adaptagramsPINVOKE.Router_setTransactionUse(swigCPtr, transactions);
  }

  public bool transactionUse() {
    bool ret = adaptagramsPINVOKE.Router_transactionUse(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native bool result unchanged; no managed state is touched.
  /// </summary>
  public bool processTransaction() {
    bool ret = adaptagramsPINVOKE.Router_processTransaction(swigCPtr);
    return ret;
  }

  public void deleteShape(ShapeRef shape) {
    adaptagramsPINVOKE.Router_deleteShape(swigCPtr, ShapeRef.getCPtr(shape));
  }

  /// <summary>
  /// moveShape has three overloads that call separate native entry points: a new polygon with an
  /// explicit first_move, a new polygon with first_move left to the native side, and a relative
  /// offset. The offset form passes xDiff and yDiff as plain doubles, for example 5 and -2, with no
  /// Polygon wrapper. Only the polygon forms check for a pending exception.
  /// </summary>
  public void moveShape(ShapeRef shape, Polygon newPoly, bool first_move) {
    adaptagramsPINVOKE.Router_moveShape__SWIG_0(swigCPtr, ShapeRef.getCPtr(shape), Polygon.getCPtr(newPoly), first_move);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes no first_move value, so the native entry point decides it.
  /// </summary>
  public void moveShape(ShapeRef shape, Polygon newPoly) {
    adaptagramsPINVOKE.Router_moveShape__SWIG_1(swigCPtr, ShapeRef.getCPtr(shape), Polygon.getCPtr(newPoly));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void moveShape(ShapeRef shape, double xDiff, double yDiff) {
    adaptagramsPINVOKE.Router_moveShape__SWIG_2(swigCPtr, ShapeRef.getCPtr(shape), xDiff, yDiff);
  }

  public void deleteJunction(JunctionRef junction) {
    adaptagramsPINVOKE.Router_deleteJunction(swigCPtr, JunctionRef.getCPtr(junction));
  }

  public void deleteConnector(ConnRef connector) {
    adaptagramsPINVOKE.Router_deleteConnector(swigCPtr, ConnRef.getCPtr(connector));
  }

  /// <summary>
  /// Mirrors moveShape: an absolute Point position, or a relative offset passed as two doubles.
  /// Only the Point form checks for a pending exception.
  /// </summary>
  public void moveJunction(JunctionRef junction, Point newPosition) {
    adaptagramsPINVOKE.Router_moveJunction__SWIG_0(swigCPtr, JunctionRef.getCPtr(junction), Point.getCPtr(newPosition));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void moveJunction(JunctionRef junction, double xDiff, double yDiff) {
    adaptagramsPINVOKE.Router_moveJunction__SWIG_1(swigCPtr, JunctionRef.getCPtr(junction), xDiff, yDiff);
  }

  /// <summary>
  /// The enum is cast to its int value for the native call, so RoutingParameter's numeric values
  /// must match the native enumeration. The one-argument overload omits value and leaves it to the
  /// native side.
  /// </summary>
  public void setRoutingParameter(RoutingParameter parameter, double value) {
    adaptagramsPINVOKE.Router_setRoutingParameter__SWIG_0(swigCPtr, (int)parameter, value);
  }

  public void setRoutingParameter(RoutingParameter parameter) {
    adaptagramsPINVOKE.Router_setRoutingParameter__SWIG_1(swigCPtr, (int)parameter);
  }

  public double routingParameter(RoutingParameter parameter) {
    double ret = adaptagramsPINVOKE.Router_routingParameter(swigCPtr, (int)parameter);
    return ret;
  }

  public void setRoutingOption(RoutingOption option, bool value) {
    adaptagramsPINVOKE.Router_setRoutingOption(swigCPtr, (int)option, value);
  }

  public bool routingOption(RoutingOption option) {
    bool ret = adaptagramsPINVOKE.Router_routingOption(swigCPtr, (int)option);
    return ret;
  }

  /// <summary>
  /// Takes the same RoutingParameter enum as setRoutingParameter, with the same int cast, and a
  /// one-argument form that omits penVal.
  /// </summary>
  public void setRoutingPenalty(RoutingParameter penType, double penVal) {
    adaptagramsPINVOKE.Router_setRoutingPenalty__SWIG_0(swigCPtr, (int)penType, penVal);
  }

  public void setRoutingPenalty(RoutingParameter penType) {
    adaptagramsPINVOKE.Router_setRoutingPenalty__SWIG_1(swigCPtr, (int)penType);
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when the native pointer is zero, so disposing the result
  /// never frees the native object.
  /// </summary>
  public SWIGTYPE_p_HyperedgeRerouter hyperedgeRerouter() {
    IntPtr cPtr = adaptagramsPINVOKE.Router_hyperedgeRerouter(swigCPtr);
    SWIGTYPE_p_HyperedgeRerouter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_HyperedgeRerouter(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each outputInstanceToSVG and outputDiagram... overload that takes a string or a list checks
  /// for a pending exception. The argument-less forms do not.
  /// </summary>
  public void outputInstanceToSVG(string filename) {
    adaptagramsPINVOKE.Router_outputInstanceToSVG__SWIG_0(swigCPtr, filename);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void outputInstanceToSVG() {
    adaptagramsPINVOKE.Router_outputInstanceToSVG__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Overridable id source. When a subclass overrides it, managed calls that reach this base body,
  /// such as base.newObjectId() from the override, use the explicit Router entry point. That entry
  /// runs the native base implementation instead of dispatching back through the director to the
  /// override and recursing. Without an override, the ordinary native entry is used.
  /// </summary>
  public virtual uint newObjectId() {
    // The reflection check runs on every call, not only at construction.
    uint ret = (SwigDerivedClassHasMethod("newObjectId", swigMethodTypes0)) ? adaptagramsPINVOKE.Router_newObjectIdSwigExplicitRouter(swigCPtr) : adaptagramsPINVOKE.Router_newObjectId(swigCPtr);
    return ret;
  }

  public bool objectIdIsUnused(uint id) {
    bool ret = adaptagramsPINVOKE.Router_objectIdIsUnused(swigCPtr, id);
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch as newObjectId. Native code reaches an override through swigDelegate1,
  /// passing elapsedTime, phaseNumber, totalPhases and proportion, and the override's bool result
  /// goes back to native.
  /// </summary>
  public virtual bool shouldContinueTransactionWithProgress(uint elapsedTime, uint phaseNumber, uint totalPhases, double proportion) {
    bool ret = (SwigDerivedClassHasMethod("shouldContinueTransactionWithProgress", swigMethodTypes1)) ? adaptagramsPINVOKE.Router_shouldContinueTransactionWithProgressSwigExplicitRouter(swigCPtr, elapsedTime, phaseNumber, totalPhases, proportion) : adaptagramsPINVOKE.Router_shouldContinueTransactionWithProgress(swigCPtr, elapsedTime, phaseNumber, totalPhases, proportion);
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership, so disposing it frees its native memory.
  /// </summary>
  public SWIGTYPE_p_HyperedgeNewAndDeletedObjectLists newAndDeletedObjectListsFromHyperedgeImprovement() {
    SWIGTYPE_p_HyperedgeNewAndDeletedObjectLists ret = new SWIGTYPE_p_HyperedgeNewAndDeletedObjectLists(adaptagramsPINVOKE.Router_newAndDeletedObjectListsFromHyperedgeImprovement(swigCPtr), true);
    return ret;
  }

  public void setDebugHandler(SWIGTYPE_p_Avoid__DebugHandler handler) {
    adaptagramsPINVOKE.Router_setDebugHandler(swigCPtr, SWIGTYPE_p_Avoid__DebugHandler.getCPtr(handler));
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null for a zero pointer, mirroring how setDebugHandler passes
  /// only the handler's handle.
  /// </summary>
  public SWIGTYPE_p_Avoid__DebugHandler debugHandler() {
    IntPtr cPtr = adaptagramsPINVOKE.Router_debugHandler(swigCPtr);
    SWIGTYPE_p_Avoid__DebugHandler ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Avoid__DebugHandler(cPtr, false);
    return ret;
  }

  public void processActions() {
    adaptagramsPINVOKE.Router_processActions(swigCPtr);
  }

  public void deleteCluster(ClusterRef cluster) {
    adaptagramsPINVOKE.Router_deleteCluster(swigCPtr, ClusterRef.getCPtr(cluster));
  }

  /// <summary>
  /// The method returns nothing, so any result reaches the caller only through the list whose
  /// handle is passed in. The same holds for attachedConns below.
  /// </summary>
  public void attachedShapes(SWIGTYPE_p_std__listT_unsigned_int_t shapes, uint shapeId, uint type) {
    adaptagramsPINVOKE.Router_attachedShapes(swigCPtr, SWIGTYPE_p_std__listT_unsigned_int_t.getCPtr(shapes), shapeId, type);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void attachedConns(SWIGTYPE_p_std__listT_unsigned_int_t conns, uint shapeId, uint type) {
    adaptagramsPINVOKE.Router_attachedConns(swigCPtr, SWIGTYPE_p_std__listT_unsigned_int_t.getCPtr(conns), shapeId, type);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void markPolylineConnectorsNeedingReroutingForDeletedObstacle(Obstacle obstacle) {
    adaptagramsPINVOKE.Router_markPolylineConnectorsNeedingReroutingForDeletedObstacle(swigCPtr, Obstacle.getCPtr(obstacle));
  }

  public void generateContains(SWIGTYPE_p_Avoid__VertInf pt) {
    adaptagramsPINVOKE.Router_generateContains(swigCPtr, SWIGTYPE_p_Avoid__VertInf.getCPtr(pt));
  }

  public void printInfo() {
    adaptagramsPINVOKE.Router_printInfo(swigCPtr);
  }

  public void regenerateStaticBuiltGraph() {
    adaptagramsPINVOKE.Router_regenerateStaticBuiltGraph(swigCPtr);
  }

  public void destroyOrthogonalVisGraph() {
    adaptagramsPINVOKE.Router_destroyOrthogonalVisGraph(swigCPtr);
  }

  public void setStaticGraphInvalidated(bool invalidated) {
    adaptagramsPINVOKE.Router_setStaticGraphInvalidated(swigCPtr, invalidated);
  }

  /// <summary>
  /// Both overloads return an owning wrapper; the argument-less form omits the selector.
  /// </summary>
  public SWIGTYPE_p_ConnType validConnType(SWIGTYPE_p_ConnType select) {
    SWIGTYPE_p_ConnType ret = new SWIGTYPE_p_ConnType(adaptagramsPINVOKE.Router_validConnType__SWIG_0(swigCPtr, SWIGTYPE_p_ConnType.getCPtr(select)), true);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ConnType validConnType() {
    SWIGTYPE_p_ConnType ret = new SWIGTYPE_p_ConnType(adaptagramsPINVOKE.Router_validConnType__SWIG_1(swigCPtr), true);
    return ret;
  }

  public bool isInCrossingPenaltyReroutingStage() {
    bool ret = adaptagramsPINVOKE.Router_isInCrossingPenaltyReroutingStage(swigCPtr);
    return ret;
  }

  public void markAllObstaclesAsMoved() {
    adaptagramsPINVOKE.Router_markAllObstaclesAsMoved(swigCPtr);
  }

  /// <summary>
  /// A non-zero result is wrapped as a non-owning ShapeRef, so disposing it never deletes the
  /// shape; a zero pointer gives null. The pending-exception check comes after wrapping, so an
  /// exception discards that wrapper.
  /// </summary>
  public ShapeRef shapeContainingPoint(Point point) {
    IntPtr cPtr = adaptagramsPINVOKE.Router_shapeContainingPoint(swigCPtr, Point.getCPtr(point));
    ShapeRef ret = (cPtr == IntPtr.Zero) ? null : new ShapeRef(cPtr, false);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void performContinuationCheck(uint phaseNumber, uint stepNumber, uint totalSteps) {
    adaptagramsPINVOKE.Router_performContinuationCheck(swigCPtr, phaseNumber, stepNumber, totalSteps);
  }

  public void registerSettingsChange() {
    adaptagramsPINVOKE.Router_registerSettingsChange(swigCPtr);
  }

  public void setTopologyAddon(AvoidTopologyAddonInterface topologyAddon) {
    adaptagramsPINVOKE.Router_setTopologyAddon(swigCPtr, AvoidTopologyAddonInterface.getCPtr(topologyAddon));
  }

  public void improveOrthogonalTopology() {
    adaptagramsPINVOKE.Router_improveOrthogonalTopology(swigCPtr);
  }

  /// <summary>
  /// The argument-less overloads here and below call separate native entry points that omit atEnds
  /// or optimisedForConnectorType, so the native side chooses those values.
  /// </summary>
  public bool existsOrthogonalSegmentOverlap(bool atEnds) {
    bool ret = adaptagramsPINVOKE.Router_existsOrthogonalSegmentOverlap__SWIG_0(swigCPtr, atEnds);
    return ret;
  }

  public bool existsOrthogonalSegmentOverlap() {
    bool ret = adaptagramsPINVOKE.Router_existsOrthogonalSegmentOverlap__SWIG_1(swigCPtr);
    return ret;
  }

  public bool existsOrthogonalFixedSegmentOverlap(bool atEnds) {
    bool ret = adaptagramsPINVOKE.Router_existsOrthogonalFixedSegmentOverlap__SWIG_0(swigCPtr, atEnds);
    return ret;
  }

  public bool existsOrthogonalFixedSegmentOverlap() {
    bool ret = adaptagramsPINVOKE.Router_existsOrthogonalFixedSegmentOverlap__SWIG_1(swigCPtr);
    return ret;
  }

  public bool existsOrthogonalTouchingPaths() {
    bool ret = adaptagramsPINVOKE.Router_existsOrthogonalTouchingPaths(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native int result unchanged, unlike the bool-returning checks around it.
  /// </summary>
  public int existsCrossings(bool optimisedForConnectorType) {
    int ret = adaptagramsPINVOKE.Router_existsCrossings__SWIG_0(swigCPtr, optimisedForConnectorType);
    return ret;
  }

  public int existsCrossings() {
    int ret = adaptagramsPINVOKE.Router_existsCrossings__SWIG_1(swigCPtr);
    return ret;
  }

  public bool existsInvalidOrthogonalPaths() {
    bool ret = adaptagramsPINVOKE.Router_existsInvalidOrthogonalPaths(swigCPtr);
    return ret;
  }

  public void outputDiagramSVG(string instanceName, SWIGTYPE_p_std__listT_Avoid__LineRep_t lineReps) {
    adaptagramsPINVOKE.Router_outputDiagramSVG__SWIG_0(swigCPtr, instanceName, SWIGTYPE_p_std__listT_Avoid__LineRep_t.getCPtr(lineReps));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void outputDiagramSVG(string instanceName) {
    adaptagramsPINVOKE.Router_outputDiagramSVG__SWIG_1(swigCPtr, instanceName);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void outputDiagramSVG() {
    adaptagramsPINVOKE.Router_outputDiagramSVG__SWIG_2(swigCPtr);
  }

  public void outputDiagramText(string instanceName) {
    adaptagramsPINVOKE.Router_outputDiagramText__SWIG_0(swigCPtr, instanceName);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void outputDiagramText() {
    adaptagramsPINVOKE.Router_outputDiagramText__SWIG_1(swigCPtr);
  }

  public void outputDiagram(string instanceName) {
    adaptagramsPINVOKE.Router_outputDiagram__SWIG_0(swigCPtr, instanceName);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void outputDiagram() {
    adaptagramsPINVOKE.Router_outputDiagram__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Registers callbacks with the native router. For each of the two virtual methods, a delegate is
  /// created only if the runtime type overrides it, and null is passed for that slot otherwise. For
  /// example, a subclass overriding only newObjectId sends swigDelegate0 and a null swigDelegate1.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("newObjectId", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateRouter_0(SwigDirectornewObjectId);
    if (SwigDerivedClassHasMethod("shouldContinueTransactionWithProgress", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateRouter_1(SwigDirectorshouldContinueTransactionWithProgress);
    adaptagramsPINVOKE.Router_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance members, and reports whether its declaring type is a strict subclass of
  /// Router. For a plain Router the declaring type is Router itself, and IsSubclassOf returns
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Router));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback targets that native code invokes through the delegates. Each calls the virtual
  /// method, so dispatch reaches the subclass override.
  /// </summary>
  private uint SwigDirectornewObjectId() {
    return newObjectId();
  }

  private bool SwigDirectorshouldContinueTransactionWithProgress(uint elapsedTime, uint phaseNumber, uint totalPhases, double proportion) {
    return shouldContinueTransactionWithProgress(elapsedTime, phaseNumber, totalPhases, proportion);
  }

  /// <summary>
  /// These signatures must match the native callback slots: no arguments returning uint, and uint,
  /// uint, uint, double returning bool.
  /// </summary>
  public delegate uint SwigDelegateRouter_0();
  public delegate bool SwigDelegateRouter_1(uint elapsedTime, uint phaseNumber, uint totalPhases, double proportion);

  /// <summary>
  /// Parameter-type lists for the reflection lookup. Being static, they are set before any
  /// constructor calls SwigDirectorConnect. Each must match its virtual method's signature exactly,
  /// or GetMethod finds no method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(uint), typeof(uint), typeof(uint), typeof(double) };
}

}
