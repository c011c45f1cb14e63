/*
 * Declares the P/Invoke entry points into the native adaptagrams library and the channel that
 * carries native argument errors back as .NET exceptions. Instance entries take the wrapper's own
 * HandleRef first, which keeps the wrapper alive until the call returns so its finalizer cannot
 * delete the native object mid-call; results come back as raw IntPtr for the caller to wrap with
 * or without ownership. Several forms of one native member appear as numbered __SWIG_n variants
 * that differ in their trailing arguments.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native entry points, one per member that the wrappers call, each exported by the native
/// library as CSharp_ followed by the member's name. The native side cannot throw across the
/// boundary: it reports an argument error through a registered callback, which parks the exception
/// in SWIGPendingException for the wrapper to rethrow after the call.
/// </summary>
class adaptagramsPINVOKE {

  /// <summary>
  /// Registers the argument-exception callbacks with the native side. Its static constructor runs
  /// when adaptagramsPINVOKE is first used, before any native call.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Matches the native callback signature: the error message first, then the parameter name.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    // Kept in static fields so the collector never reclaims a delegate the native side holds.
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Takes the three callbacks in a fixed order: general argument error, null argument,
    /// out-of-range argument.
    /// </summary>
    [DllImport("adaptagrams", EntryPoint="CSharp_SWIGRegisterExceptionArgumentCallbacks")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks(ExceptionArgumentDelegate argumentDelegate, ExceptionArgumentDelegate argumentNullDelegate, ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// ArgumentException takes the message first and the parameter name second.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentException(message, paramName));
    }

    /// <summary>
    /// ArgumentNullException and ArgumentOutOfRangeException take the parameter name first, so the
    /// two strings are swapped here compared with the callback's order.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Static field initialisers run before this body, so all three delegates exist when they are
    /// registered.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionArgumentCallbacks(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating this instance while adaptagramsPINVOKE initialises is what ties the helper's static
  /// constructor to this class's first use.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// The exception a native call raised on this thread, until the wrapper retrieves it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread keeps its own slot, so an error raised by a native call is rethrown by the
    /// wrapper on the same thread; threads other than the first start from the default null, which
    /// matches this initialiser.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// A second exception before the first is retrieved means an error was lost, which is fatal.
    /// </summary>
    public static void Set(Exception e) {
      // The new exception becomes the inner exception of the fatal one, and the earlier exception
      // stays stored.
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code is missing and thus will be lost", e);
      pendingException = e;
    }

    public static Exception Retrieve() {
      // Reading clears the slot so the next native call starts with nothing pending; with nothing
      // pending this returns null, which is why wrappers check Pending first.
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// An explicit static constructor makes the runtime initialise swigExceptionHelper before the
  /// first member of this class is used, and not lazily at the first field access.
  /// </summary>
  static adaptagramsPINVOKE() {
  }

  /// <summary>
  /// Native destructor for a box; AvoidBox.Dispose calls it once, while the wrapper owns the box,
  /// and zeroes its handle afterwards.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_delete_AvoidBox")]
  public static extern void delete_AvoidBox(HandleRef jarg1);

  /// <summary>
  /// AvoidBox wraps this result as a Point with ownership false, and turns a zero result into null.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_AvoidBox_min_get")]
  public static extern IntPtr AvoidBox_min_get(HandleRef jarg1);

  /// <summary>
  /// Same contract as AvoidBox_min_get.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_AvoidBox_max_get")]
  public static extern IntPtr AvoidBox_max_get(HandleRef jarg1);

  /// <summary>
  /// Cluster entries: a destructor, a constructor taking no arguments, and three members that each
  /// take the cluster's handle and one more native handle.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_delete_Cluster")]
  public static extern void delete_Cluster(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Cluster_computeBoundary")]
  public static extern void Cluster_computeBoundary(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Cluster_printCreationCode")]
  public static extern void Cluster_printCreationCode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Cluster_outputToSVG")]
  public static extern void Cluster_outputToSVG(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Constructors return a raw pointer; whether the wrapper owns it depends on the flag the caller
  /// passes when wrapping it.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_new_Cluster")]
  public static extern IntPtr new_Cluster();

  /// <summary>
  /// ClusterRef's constructor wraps the result as owned and then checks for a pending argument
  /// error.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_new_ClusterRef")]
  public static extern IntPtr new_ClusterRef(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  /// <summary>
  /// ColaEdge.Dispose calls this only while its wrapper owns the pair.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_delete_ColaEdge")]
  public static extern void delete_ColaEdge(HandleRef jarg1);

  /// <summary>
  /// first and second are read-only from C#, as only getters are declared for them.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_ColaEdge_first_get")]
  public static extern uint ColaEdge_first_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_ColaEdge_second_get")]
  public static extern uint ColaEdge_second_get(HandleRef jarg1);

  /// <summary>
  /// Returns a new native list, which CompoundConstraint wraps with ownership true.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_CompoundConstraint_getCurrSubConstraintAlternatives")]
  public static extern IntPtr CompoundConstraint_getCurrSubConstraintAlternatives(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// These compound-constraint entries take the object's handle, then the dimension as an int (0
  /// horizontal, 1 vertical, per Dim), then handles to the native collections.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_CompoundConstraint_generateVariables")]
  public static extern void CompoundConstraint_generateVariables(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_CompoundConstraint_generateSeparationConstraints")]
  public static extern void CompoundConstraint_generateSeparationConstraints(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("adaptagrams", EntryPoint="CSharp_CompoundConstraint_updatePosition")]
  public static extern void CompoundConstraint_updatePosition(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The second handle is the FILE wrapper that CompoundConstraint.printCreationCode passes
  /// through.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_CompoundConstraint_printCreationCode")]
  public static extern void CompoundConstraint_printCreationCode(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a managed string that CompoundConstraint.toString hands back unchanged.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_CompoundConstraint_toString")]
  public static extern string CompoundConstraint_toString(HandleRef jarg1);

  /// <summary>
  /// Unlike most constructors here, ConnRef's caller does not check for a pending exception after
  /// this one.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_new_ConnRef")]
  public static extern IntPtr new_ConnRef(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Upcast entries take and return raw IntPtr, not HandleRef, because they run on a fresh pointer
  /// before the wrapper has stored its handle, the way JunctionRef hands its base class the upcast
  /// pointer.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_ConvexCluster_SWIGUpcast")]
  public static extern IntPtr ConvexCluster_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// ConvexCluster has the Cluster member set under its own entry points, plus get/set pairs for
  /// two members.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_ConvexCluster_computeBoundary")]
  public static extern void ConvexCluster_computeBoundary(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_ConvexCluster_printCreationCode")]
  public static extern void ConvexCluster_printCreationCode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_ConvexCluster_outputToSVG")]
  public static extern void ConvexCluster_outputToSVG(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Each _set entry takes the object handle and a handle to the new value; the matching _get
  /// returns a raw pointer for the caller to wrap.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_ConvexCluster_hullRIDs_set")]
  public static extern void ConvexCluster_hullRIDs_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_ConvexCluster_hullRIDs_get")]
  public static extern IntPtr ConvexCluster_hullRIDs_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_ConvexCluster_hullCorners_set")]
  public static extern void ConvexCluster_hullCorners_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_ConvexCluster_hullCorners_get")]
  public static extern IntPtr ConvexCluster_hullCorners_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_ConvexCluster")]
  public static extern IntPtr new_ConvexCluster();

  /// <summary>
  /// CriticalFailure has two constructors, the second without the trailing string, and a what entry
  /// returning a string; strings cross as ANSI, the default for DllImport without a CharSet.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_delete_CriticalFailure")]
  public static extern void delete_CriticalFailure(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_CriticalFailure__SWIG_0")]
  public static extern IntPtr new_CriticalFailure__SWIG_0(string jarg1, string jarg2, int jarg3, string jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_CriticalFailure__SWIG_1")]
  public static extern IntPtr new_CriticalFailure__SWIG_1(string jarg1, string jarg2, int jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_CriticalFailure_what")]
  public static extern string CriticalFailure_what(HandleRef jarg1);

  /// <summary>
  /// DesiredPosition exposes four fields as get/set pairs: an unsigned id and three doubles.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_delete_DesiredPosition")]
  public static extern void delete_DesiredPosition(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_DesiredPosition_id_set")]
  public static extern void DesiredPosition_id_set(HandleRef jarg1, uint jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_DesiredPosition_id_get")]
  public static extern uint DesiredPosition_id_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_DesiredPosition_x_set")]
  public static extern void DesiredPosition_x_set(HandleRef jarg1, double jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_DesiredPosition_x_get")]
  public static extern double DesiredPosition_x_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_DesiredPosition_y_set")]
  public static extern void DesiredPosition_y_set(HandleRef jarg1, double jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_DesiredPosition_y_get")]
  public static extern double DesiredPosition_y_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_DesiredPosition_weight_set")]
  public static extern void DesiredPosition_weight_set(HandleRef jarg1, double jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_DesiredPosition_weight_get")]
  public static extern double DesiredPosition_weight_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_DesiredPosition")]
  public static extern IntPtr new_DesiredPosition();

  /// <summary>
  /// Used in JunctionRef's constructor to get the base pointer for Obstacle while JunctionRef keeps
  /// the original pointer.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_JunctionRef_SWIGUpcast")]
  public static extern IntPtr JunctionRef_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// JunctionRef's constructor checks for a pending argument error right after this call.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_new_JunctionRef")]
  public static extern IntPtr new_JunctionRef(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Polygon.Dispose calls this once, while the wrapper owns the polygon.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_delete_Polygon")]
  public static extern void delete_Polygon(HandleRef jarg1);

  /// <summary>
  /// Takes the point count as int; the Polygon(int) constructor wraps the result as owned.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_new_Polygon")]
  public static extern IntPtr new_Polygon(int jarg1);

  /// <summary>
  /// Returns the count as uint, the same type as the index that Polygon_at and Polygon_setPoint
  /// take.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Polygon_size")]
  public static extern uint Polygon_size(HandleRef jarg1);

  /// <summary>
  /// Polygon.at wraps the result without ownership and does not check for a pending error.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Polygon_at")]
  public static extern IntPtr Polygon_at(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Polygon.setPoint checks for a pending exception after this call, so an argument error here
  /// surfaces there; the example's Rect helper calls it for indices 0 to 3 of a four-point polygon.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Polygon_setPoint")]
  public static extern void Polygon_setPoint(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// Arguments run least x, greatest x, least y, greatest y; new Rectangle(5, 15, 2, 12) in the
  /// example spans x 5..15 and y 2..12.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_new_Rectangle")]
  public static extern IntPtr new_Rectangle(double jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// The four getters read back the bounds; the example calls them after removeoverlaps to print
  /// where the rectangles ended up.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Rectangle_getMinX")]
  public static extern double Rectangle_getMinX(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Rectangle_getMaxX")]
  public static extern double Rectangle_getMaxX(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Rectangle_getMinY")]
  public static extern double Rectangle_getMinY(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Rectangle_getMaxY")]
  public static extern double Rectangle_getMaxY(HandleRef jarg1);

  /// <summary>
  /// RectanglePtrs.Dispose calls this once, while its wrapper owns the vector.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_delete_RectanglePtrs")]
  public static extern void delete_RectanglePtrs(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_RectanglePtrs")]
  public static extern IntPtr new_RectanglePtrs();

  /// <summary>
  /// A null Rectangle becomes a zero handle here.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_RectanglePtrs_Add")]
  public static extern void RectanglePtrs_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_delete_Router")]
  public static extern void delete_Router(HandleRef jarg1);

  /// <summary>
  /// Takes the router's flags as uint; the example passes 2.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_new_Router")]
  public static extern IntPtr new_Router(uint jarg1);

  /// <summary>
  /// Get/set pairs for router members follow: each _set takes a handle to the new value, and each
  /// _get returns a raw pointer.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_m_obstacles_set")]
  public static extern void Router_m_obstacles_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_m_obstacles_get")]
  public static extern IntPtr Router_m_obstacles_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_connRefs_set")]
  public static extern void Router_connRefs_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_connRefs_get")]
  public static extern IntPtr Router_connRefs_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_clusterRefs_set")]
  public static extern void Router_clusterRefs_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_clusterRefs_get")]
  public static extern IntPtr Router_clusterRefs_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_visGraph_set")]
  public static extern void Router_visGraph_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_visGraph_get")]
  public static extern IntPtr Router_visGraph_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_invisGraph_set")]
  public static extern void Router_invisGraph_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_invisGraph_get")]
  public static extern IntPtr Router_invisGraph_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_visOrthogGraph_set")]
  public static extern void Router_visOrthogGraph_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_visOrthogGraph_get")]
  public static extern IntPtr Router_visOrthogGraph_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_contains_set")]
  public static extern void Router_contains_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_contains_get")]
  public static extern IntPtr Router_contains_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_vertices_set")]
  public static extern void Router_vertices_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_vertices_get")]
  public static extern IntPtr Router_vertices_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_enclosingClusters_set")]
  public static extern void Router_enclosingClusters_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_enclosingClusters_get")]
  public static extern IntPtr Router_enclosingClusters_get(HandleRef jarg1);

  /// <summary>
  /// The flags below are bool get/set pairs; bool crosses as a four-byte value, the DllImport
  /// default.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_PartialTime_set")]
  public static extern void Router_PartialTime_set(HandleRef jarg1, bool jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_PartialTime_get")]
  public static extern bool Router_PartialTime_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_SimpleRouting_set")]
  public static extern void Router_SimpleRouting_set(HandleRef jarg1, bool jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_SimpleRouting_get")]
  public static extern bool Router_SimpleRouting_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_ClusteredRouting_set")]
  public static extern void Router_ClusteredRouting_set(HandleRef jarg1, bool jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_ClusteredRouting_get")]
  public static extern bool Router_ClusteredRouting_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_IgnoreRegions_set")]
  public static extern void Router_IgnoreRegions_set(HandleRef jarg1, bool jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_IgnoreRegions_get")]
  public static extern bool Router_IgnoreRegions_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_UseLeesAlgorithm_set")]
  public static extern void Router_UseLeesAlgorithm_set(HandleRef jarg1, bool jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_UseLeesAlgorithm_get")]
  public static extern bool Router_UseLeesAlgorithm_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_InvisibilityGrph_set")]
  public static extern void Router_InvisibilityGrph_set(HandleRef jarg1, bool jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_InvisibilityGrph_get")]
  public static extern bool Router_InvisibilityGrph_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_SelectiveReroute_set")]
  public static extern void Router_SelectiveReroute_set(HandleRef jarg1, bool jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_SelectiveReroute_get")]
  public static extern bool Router_SelectiveReroute_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_PartialFeedback_set")]
  public static extern void Router_PartialFeedback_set(HandleRef jarg1, bool jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_PartialFeedback_get")]
  public static extern bool Router_PartialFeedback_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_RubberBandRouting_set")]
  public static extern void Router_RubberBandRouting_set(HandleRef jarg1, bool jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_RubberBandRouting_get")]
  public static extern bool Router_RubberBandRouting_get(HandleRef jarg1);

  /// <summary>
  /// An int counter, read and written like the flags above.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_st_checked_edges_set")]
  public static extern void Router_st_checked_edges_set(HandleRef jarg1, int jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_st_checked_edges_get")]
  public static extern int Router_st_checked_edges_get(HandleRef jarg1);

  /// <summary>
  /// A bool setter and its matching getter.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_setTransactionUse")]
  public static extern void Router_setTransactionUse(HandleRef jarg1, bool jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_transactionUse")]
  public static extern bool Router_transactionUse(HandleRef jarg1);

  /// <summary>
  /// Returns a bool; the example calls it after moving a shape and ignores the result.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_processTransaction")]
  public static extern bool Router_processTransaction(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_deleteShape")]
  public static extern void Router_deleteShape(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Three moveShape forms: a handle and a bool, a handle alone, or two doubles after the shape;
  /// the example's moveShape(right, 50, 100) passes two numbers.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_moveShape__SWIG_0")]
  public static extern void Router_moveShape__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_moveShape__SWIG_1")]
  public static extern void Router_moveShape__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_moveShape__SWIG_2")]
  public static extern void Router_moveShape__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_deleteJunction")]
  public static extern void Router_deleteJunction(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_deleteConnector")]
  public static extern void Router_deleteConnector(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// moveJunction comes in the handle form and the two-double form, without a bool form.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_moveJunction__SWIG_0")]
  public static extern void Router_moveJunction__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_moveJunction__SWIG_1")]
  public static extern void Router_moveJunction__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  /// <summary>
  /// The parameter travels as an int, and the second form omits the value; setRoutingPenalty has
  /// the same two forms.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_setRoutingParameter__SWIG_0")]
  public static extern void Router_setRoutingParameter__SWIG_0(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_setRoutingParameter__SWIG_1")]
  public static extern void Router_setRoutingParameter__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_routingParameter")]
  public static extern double Router_routingParameter(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Option setter and getter, with the option as an int and its state as a bool.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_setRoutingOption")]
  public static extern void Router_setRoutingOption(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_routingOption")]
  public static extern bool Router_routingOption(HandleRef jarg1, int jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_setRoutingPenalty__SWIG_0")]
  public static extern void Router_setRoutingPenalty__SWIG_0(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_setRoutingPenalty__SWIG_1")]
  public static extern void Router_setRoutingPenalty__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_hyperedgeRerouter")]
  public static extern IntPtr Router_hyperedgeRerouter(HandleRef jarg1);

  /// <summary>
  /// Two forms, with a file name string and without one.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_outputInstanceToSVG__SWIG_0")]
  public static extern void Router_outputInstanceToSVG__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_outputInstanceToSVG__SWIG_1")]
  public static extern void Router_outputInstanceToSVG__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Entries ending in SwigExplicitRouter pair with a plain entry of the same signature, as
  /// TestConvergence's operator entries do.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_newObjectIdSwigExplicitRouter")]
  public static extern uint Router_newObjectIdSwigExplicitRouter(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_newObjectId")]
  public static extern uint Router_newObjectId(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_objectIdIsUnused")]
  public static extern bool Router_objectIdIsUnused(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Three uint arguments and a double follow the router handle, again in an Explicit and a plain
  /// form.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_shouldContinueTransactionWithProgressSwigExplicitRouter")]
  public static extern bool Router_shouldContinueTransactionWithProgressSwigExplicitRouter(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4, double jarg5);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_shouldContinueTransactionWithProgress")]
  public static extern bool Router_shouldContinueTransactionWithProgress(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4, double jarg5);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_newAndDeletedObjectListsFromHyperedgeImprovement")]
  public static extern IntPtr Router_newAndDeletedObjectListsFromHyperedgeImprovement(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_setDebugHandler")]
  public static extern void Router_setDebugHandler(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_debugHandler")]
  public static extern IntPtr Router_debugHandler(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_processActions")]
  public static extern void Router_processActions(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_deleteCluster")]
  public static extern void Router_deleteCluster(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// attachedShapes and attachedConns each take a second handle and two uints.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_attachedShapes")]
  public static extern void Router_attachedShapes(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_attachedConns")]
  public static extern void Router_attachedConns(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_markPolylineConnectorsNeedingReroutingForDeletedObstacle")]
  public static extern void Router_markPolylineConnectorsNeedingReroutingForDeletedObstacle(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_generateContains")]
  public static extern void Router_generateContains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_printInfo")]
  public static extern void Router_printInfo(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_regenerateStaticBuiltGraph")]
  public static extern void Router_regenerateStaticBuiltGraph(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_destroyOrthogonalVisGraph")]
  public static extern void Router_destroyOrthogonalVisGraph(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_setStaticGraphInvalidated")]
  public static extern void Router_setStaticGraphInvalidated(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// validConnType has a form with one more handle and one without; both return a raw pointer.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_validConnType__SWIG_0")]
  public static extern IntPtr Router_validConnType__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_validConnType__SWIG_1")]
  public static extern IntPtr Router_validConnType__SWIG_1(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_isInCrossingPenaltyReroutingStage")]
  public static extern bool Router_isInCrossingPenaltyReroutingStage(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_markAllObstaclesAsMoved")]
  public static extern void Router_markAllObstaclesAsMoved(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_shapeContainingPoint")]
  public static extern IntPtr Router_shapeContainingPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_performContinuationCheck")]
  public static extern void Router_performContinuationCheck(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_registerSettingsChange")]
  public static extern void Router_registerSettingsChange(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_setTopologyAddon")]
  public static extern void Router_setTopologyAddon(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_improveOrthogonalTopology")]
  public static extern void Router_improveOrthogonalTopology(HandleRef jarg1);

  /// <summary>
  /// The existsOrthogonal checks come with and without a bool argument, and return bool.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_existsOrthogonalSegmentOverlap__SWIG_0")]
  public static extern bool Router_existsOrthogonalSegmentOverlap__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_existsOrthogonalSegmentOverlap__SWIG_1")]
  public static extern bool Router_existsOrthogonalSegmentOverlap__SWIG_1(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_existsOrthogonalFixedSegmentOverlap__SWIG_0")]
  public static extern bool Router_existsOrthogonalFixedSegmentOverlap__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_existsOrthogonalFixedSegmentOverlap__SWIG_1")]
  public static extern bool Router_existsOrthogonalFixedSegmentOverlap__SWIG_1(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_existsOrthogonalTouchingPaths")]
  public static extern bool Router_existsOrthogonalTouchingPaths(HandleRef jarg1);

  /// <summary>
  /// existsCrossings returns an int, not a bool, in both its forms.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_existsCrossings__SWIG_0")]
  public static extern int Router_existsCrossings__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_existsCrossings__SWIG_1")]
  public static extern int Router_existsCrossings__SWIG_1(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_existsInvalidOrthogonalPaths")]
  public static extern bool Router_existsInvalidOrthogonalPaths(HandleRef jarg1);

  /// <summary>
  /// outputDiagramSVG takes a name and an extra handle, a name only, or neither; the example passes
  /// a temp-folder path with no extension.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_outputDiagramSVG__SWIG_0")]
  public static extern void Router_outputDiagramSVG__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_outputDiagramSVG__SWIG_1")]
  public static extern void Router_outputDiagramSVG__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_outputDiagramSVG__SWIG_2")]
  public static extern void Router_outputDiagramSVG__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// outputDiagramText and outputDiagram each have a form with a name and a form without.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_outputDiagramText__SWIG_0")]
  public static extern void Router_outputDiagramText__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_outputDiagramText__SWIG_1")]
  public static extern void Router_outputDiagramText__SWIG_1(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_outputDiagram__SWIG_0")]
  public static extern void Router_outputDiagram__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Router_outputDiagram__SWIG_1")]
  public static extern void Router_outputDiagram__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Takes two delegates, which the caller has to keep reachable while native code may call them,
  /// as TestConvergence does with its delegate field.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Router_director_connect")]
  public static extern void Router_director_connect(HandleRef jarg1, Router.SwigDelegateRouter_0 jarg2, Router.SwigDelegateRouter_1 jarg3);

  /// <summary>
  /// Four pin constructors: after the shape and a uint, the first takes two doubles, a bool, a
  /// double and a uint; the second drops the bool; the third takes one more uint; the fourth takes
  /// nothing more.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_new_ShapeConnectionPin__SWIG_0")]
  public static extern IntPtr new_ShapeConnectionPin__SWIG_0(HandleRef jarg1, uint jarg2, double jarg3, double jarg4, bool jarg5, double jarg6, uint jarg7);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_ShapeConnectionPin__SWIG_1")]
  public static extern IntPtr new_ShapeConnectionPin__SWIG_1(HandleRef jarg1, uint jarg2, double jarg3, double jarg4, double jarg5, uint jarg6);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_ShapeConnectionPin__SWIG_2")]
  public static extern IntPtr new_ShapeConnectionPin__SWIG_2(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_ShapeConnectionPin__SWIG_3")]
  public static extern IntPtr new_ShapeConnectionPin__SWIG_3(HandleRef jarg1, uint jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_ShapeConnectionPin_setConnectionCost")]
  public static extern void ShapeConnectionPin_setConnectionCost(HandleRef jarg1, double jarg2);

  /// <summary>
  /// position comes with and without an extra handle, and returns a raw pointer either way.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_ShapeConnectionPin_position__SWIG_0")]
  public static extern IntPtr ShapeConnectionPin_position__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_ShapeConnectionPin_position__SWIG_1")]
  public static extern IntPtr ShapeConnectionPin_position__SWIG_1(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_ShapeConnectionPin_directions")]
  public static extern uint ShapeConnectionPin_directions(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_ShapeConnectionPin_setExclusive")]
  public static extern void ShapeConnectionPin_setExclusive(HandleRef jarg1, bool jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_ShapeConnectionPin_isExclusive")]
  public static extern bool ShapeConnectionPin_isExclusive(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_ShapeConnectionPin_ids")]
  public static extern IntPtr ShapeConnectionPin_ids(HandleRef jarg1);

  /// <summary>
  /// ShapeRef's upcast, with the same raw-pointer contract as JunctionRef_SWIGUpcast.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_ShapeRef_SWIGUpcast")]
  public static extern IntPtr ShapeRef_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Two constructors, with and without a trailing uint.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_new_ShapeRef__SWIG_0")]
  public static extern IntPtr new_ShapeRef__SWIG_0(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_ShapeRef__SWIG_1")]
  public static extern IntPtr new_ShapeRef__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_ShapeRef_polygon")]
  public static extern IntPtr ShapeRef_polygon(HandleRef jarg1);

  /// <summary>
  /// The int is a ShapeTransformationType value, numbered from 0 for Clockwise90 to 4 for FlipY.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_ShapeRef_transformConnectionPinPositions")]
  public static extern void ShapeRef_transformConnectionPinPositions(HandleRef jarg1, int jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_ShapeRef_position")]
  public static extern IntPtr ShapeRef_position(HandleRef jarg1);

  /// <summary>
  /// TopologyAddonInterface entries: construction, clone and release, then layout hooks that take
  /// several handles and, for moveTo and applyForcesAndConstraints, an int.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_delete_TopologyAddonInterface")]
  public static extern void delete_TopologyAddonInterface(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_TopologyAddonInterface")]
  public static extern IntPtr new_TopologyAddonInterface();

  [DllImport("adaptagrams", EntryPoint="CSharp_TopologyAddonInterface_clone")]
  public static extern IntPtr TopologyAddonInterface_clone(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_TopologyAddonInterface_freeAssociatedObjects")]
  public static extern void TopologyAddonInterface_freeAssociatedObjects(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_TopologyAddonInterface_handleResizes")]
  public static extern void TopologyAddonInterface_handleResizes(HandleRef jarg1, HandleRef jarg2, uint jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8);

  [DllImport("adaptagrams", EntryPoint="CSharp_TopologyAddonInterface_computePathLengths")]
  public static extern void TopologyAddonInterface_computePathLengths(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// computeStress and applyForcesAndConstraints return a double; useTopologySolver returns a bool.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_TopologyAddonInterface_computeStress")]
  public static extern double TopologyAddonInterface_computeStress(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_TopologyAddonInterface_useTopologySolver")]
  public static extern bool TopologyAddonInterface_useTopologySolver(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_TopologyAddonInterface_makeFeasible")]
  public static extern void TopologyAddonInterface_makeFeasible(HandleRef jarg1, bool jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_TopologyAddonInterface_moveTo")]
  public static extern void TopologyAddonInterface_moveTo(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("adaptagrams", EntryPoint="CSharp_TopologyAddonInterface_applyForcesAndConstraints")]
  public static extern double TopologyAddonInterface_applyForcesAndConstraints(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8, double jarg9);

  /// <summary>
  /// Unsigneds.Dispose calls this once, while the wrapper owns the vector.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_delete_Unsigneds")]
  public static extern void delete_Unsigneds(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_Unsigneds")]
  public static extern IntPtr new_Unsigneds();

  /// <summary>
  /// Returns the size as uint, which Unsigneds.Count casts to int.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Unsigneds_size")]
  public static extern uint Unsigneds_size(HandleRef jarg1);

  /// <summary>
  /// The index crosses as int, the same type as the indexer's parameter.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Unsigneds_getitem")]
  public static extern uint Unsigneds_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reached from TestConvergence.Dispose or its finalizer, at most once per wrapper.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_delete_TestConvergence")]
  public static extern void delete_TestConvergence(HandleRef jarg1);

  /// <summary>
  /// old_stress and iterations have getters and setters; tolerance and maxiterations have only
  /// getters.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_TestConvergence_old_stress_set")]
  public static extern void TestConvergence_old_stress_set(HandleRef jarg1, double jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_TestConvergence_old_stress_get")]
  public static extern double TestConvergence_old_stress_get(HandleRef jarg1);

  /// <summary>
  /// Three constructors: tolerance and iteration limit, tolerance alone, or neither; each
  /// TestConvergence constructor wraps the result as owned.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_new_TestConvergence__SWIG_0")]
  public static extern IntPtr new_TestConvergence__SWIG_0(double jarg1, uint jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_TestConvergence__SWIG_1")]
  public static extern IntPtr new_TestConvergence__SWIG_1(double jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_TestConvergence__SWIG_2")]
  public static extern IntPtr new_TestConvergence__SWIG_2();

  /// <summary>
  /// TestConvergence calls this Explicit entry when a subclass overrides the operator, and the
  /// plain entry below otherwise.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_TestConvergence_ColaTestConvergenceOperatorSwigExplicitTestConvergence")]
  public static extern bool TestConvergence_ColaTestConvergenceOperatorSwigExplicitTestConvergence(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_TestConvergence_ColaTestConvergenceOperator")]
  public static extern bool TestConvergence_ColaTestConvergenceOperator(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_TestConvergence_reset")]
  public static extern void TestConvergence_reset(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_TestConvergence_tolerance_get")]
  public static extern double TestConvergence_tolerance_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_TestConvergence_maxiterations_get")]
  public static extern uint TestConvergence_maxiterations_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_TestConvergence_iterations_set")]
  public static extern void TestConvergence_iterations_set(HandleRef jarg1, uint jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_TestConvergence_iterations_get")]
  public static extern uint TestConvergence_iterations_get(HandleRef jarg1);

  /// <summary>
  /// Receives the delegate that TestConvergence.SwigDirectorConnect passes, which is null when
  /// there is no override.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_TestConvergence_director_connect")]
  public static extern void TestConvergence_director_connect(HandleRef jarg1, TestConvergence.SwigDelegateTestConvergence_0 jarg2);

  /// <summary>
  /// A native double array: newDoubleArray takes the element count, the get and set entries take an
  /// int index, and deleteDoubleArray releases the array.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_doubleArraySet")]
  public static extern void doubleArraySet(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_doubleArrayGet")]
  public static extern double doubleArrayGet(HandleRef jarg1, int jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_newDoubleArray")]
  public static extern IntPtr newDoubleArray(int jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_deleteDoubleArray")]
  public static extern void deleteDoubleArray(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_conjugate")]
  public static extern int conjugate(int jarg1);

  /// <summary>
  /// generateXConstraints takes a trailing bool that generateYConstraints lacks.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_generateXConstraints")]
  public static extern void generateXConstraints(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_generateYConstraints")]
  public static extern void generateYConstraints(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// removeoverlaps comes with one handle, with two handles and a bool, or with two handles.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_removeoverlaps__SWIG_0")]
  public static extern void removeoverlaps__SWIG_0(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_removeoverlaps__SWIG_1")]
  public static extern void removeoverlaps__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_removeoverlaps__SWIG_2")]
  public static extern void removeoverlaps__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a bool; the example prints it after removeoverlaps.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_noRectangleOverlaps")]
  public static extern bool noRectangleOverlaps(HandleRef jarg1);

  /// <summary>
  /// Entries ending in _get with no arguments read a native global on each call, and none of these
  /// has a matching _set.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_freeWeight_get")]
  public static extern double freeWeight_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_DEFAULT_CONSTRAINT_PRIORITY_get")]
  public static extern uint DEFAULT_CONSTRAINT_PRIORITY_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_PRIORITY_NONOVERLAP_get")]
  public static extern uint PRIORITY_NONOVERLAP_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_generateVariablesAndConstraints")]
  public static extern void generateVariablesAndConstraints(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("adaptagrams", EntryPoint="CSharp_generateVariables")]
  public static extern void generateVariables(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_bounds")]
  public static extern IntPtr bounds(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_dijkstra")]
  public static extern void dijkstra(uint jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("adaptagrams", EntryPoint="CSharp_setupVarsAndConstraints")]
  public static extern void setupVarsAndConstraints(uint jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8);

  [DllImport("adaptagrams", EntryPoint="CSharp_setVariableDesiredPositions")]
  public static extern void setVariableDesiredPositions(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// convex has a form with a leading uint and one without.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_convex__SWIG_0")]
  public static extern void convex__SWIG_0(uint jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_convex__SWIG_1")]
  public static extern void convex__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Geometry helpers: each takes handles to native values and returns a double, bool or int
  /// directly, so none of their results needs wrapping.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_euclideanDist")]
  public static extern double euclideanDist(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_manhattanDist")]
  public static extern double manhattanDist(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_totalLength")]
  public static extern double totalLength(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_angle")]
  public static extern double angle(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_segmentIntersect")]
  public static extern bool segmentIntersect(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_segmentShapeIntersect")]
  public static extern bool segmentShapeIntersect(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// inPoly, pointOnLine, colinear and vecDir each have a form with a trailing bool or double and a
  /// shorter form without it.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_inPoly__SWIG_0")]
  public static extern bool inPoly__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_inPoly__SWIG_1")]
  public static extern bool inPoly__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_inPolyGen")]
  public static extern bool inPolyGen(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_inValidRegion")]
  public static extern bool inValidRegion(bool jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("adaptagrams", EntryPoint="CSharp_cornerSide")]
  public static extern int cornerSide(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_pointOnLine__SWIG_0")]
  public static extern bool pointOnLine__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_pointOnLine__SWIG_1")]
  public static extern bool pointOnLine__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_colinear__SWIG_0")]
  public static extern bool colinear__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_colinear__SWIG_1")]
  public static extern bool colinear__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_inBetween")]
  public static extern bool inBetween(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_vecDir__SWIG_0")]
  public static extern int vecDir__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_vecDir__SWIG_1")]
  public static extern int vecDir__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// projection returns a raw pointer, unlike the helpers above.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_projection")]
  public static extern IntPtr projection(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// DONT_INTERSECT, DO_INTERSECT and PARALLEL are int constants, the same type that
  /// segmentIntersectPoint and rayIntersectPoint return.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_DONT_INTERSECT_get")]
  public static extern int DONT_INTERSECT_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_DO_INTERSECT_get")]
  public static extern int DO_INTERSECT_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_PARALLEL_get")]
  public static extern int PARALLEL_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_segmentIntersectPoint")]
  public static extern int segmentIntersectPoint(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("adaptagrams", EntryPoint="CSharp_rayIntersectPoint")]
  public static extern int rayIntersectPoint(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("adaptagrams", EntryPoint="CSharp_rotationalAngle")]
  public static extern double rotationalAngle(HandleRef jarg1);

  /// <summary>
  /// These two constants are 16-bit, the same width as Point's vn field.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_kUnassignedVertexNumber_get")]
  public static extern ushort kUnassignedVertexNumber_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_kShapeConnectionPin_get")]
  public static extern ushort kShapeConnectionPin_get();

  /// <summary>
  /// uint constants, with no setters.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_runningTo_get")]
  public static extern uint runningTo_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_runningFrom_get")]
  public static extern uint runningFrom_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_runningToAndFrom_get")]
  public static extern uint runningToAndFrom_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_zeroParamValue_get")]
  public static extern double zeroParamValue_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_chooseSensibleParamValue_get")]
  public static extern double chooseSensibleParamValue_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_CROSSING_NONE_get")]
  public static extern uint CROSSING_NONE_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_CROSSING_TOUCHES_get")]
  public static extern uint CROSSING_TOUCHES_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_CROSSING_SHARES_PATH_get")]
  public static extern uint CROSSING_SHARES_PATH_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_CROSSING_SHARES_PATH_AT_END_get")]
  public static extern uint CROSSING_SHARES_PATH_AT_END_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_CROSSING_SHARES_FIXED_SEGMENT_get")]
  public static extern uint CROSSING_SHARES_FIXED_SEGMENT_get();

  /// <summary>
  /// splitBranchingSegments with and without its trailing double.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_splitBranchingSegments__SWIG_0")]
  public static extern void splitBranchingSegments__SWIG_0(HandleRef jarg1, bool jarg2, HandleRef jarg3, double jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_splitBranchingSegments__SWIG_1")]
  public static extern void splitBranchingSegments__SWIG_1(HandleRef jarg1, bool jarg2, HandleRef jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_validateBendPoint")]
  public static extern bool validateBendPoint(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// CONNECTIONPIN_ constants are uints, the type of the second argument to the pin constructors.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_CONNECTIONPIN_UNSET_get")]
  public static extern uint CONNECTIONPIN_UNSET_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_CONNECTIONPIN_CENTRE_get")]
  public static extern uint CONNECTIONPIN_CENTRE_get();

  /// <summary>
  /// ATTACH_POS_ values are doubles, the type of the position arguments the pin constructors take;
  /// the example passes RIGHT and CENTRE.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_ATTACH_POS_TOP_get")]
  public static extern double ATTACH_POS_TOP_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_ATTACH_POS_CENTRE_get")]
  public static extern double ATTACH_POS_CENTRE_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_ATTACH_POS_BOTTOM_get")]
  public static extern double ATTACH_POS_BOTTOM_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_ATTACH_POS_LEFT_get")]
  public static extern double ATTACH_POS_LEFT_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_ATTACH_POS_RIGHT_get")]
  public static extern double ATTACH_POS_RIGHT_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_ATTACH_POS_MIN_OFFSET_get")]
  public static extern double ATTACH_POS_MIN_OFFSET_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_ATTACH_POS_MAX_OFFSET_get")]
  public static extern double ATTACH_POS_MAX_OFFSET_get();

  [DllImport("adaptagrams", EntryPoint="CSharp_setNodeVariables")]
  public static extern void setNodeVariables(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Six doubles in and one double out, with no handles.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_crossProduct")]
  public static extern double crossProduct(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6);

  /// <summary>
  /// Lock has a constructor without arguments and one taking a uint and two doubles.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_new_Lock__SWIG_0")]
  public static extern IntPtr new_Lock__SWIG_0();

  [DllImport("adaptagrams", EntryPoint="CSharp_new_Lock__SWIG_1")]
  public static extern IntPtr new_Lock__SWIG_1(uint jarg1, double jarg2, double jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_Lock_getID")]
  public static extern uint Lock_getID(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Lock_pos")]
  public static extern double Lock_pos(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Node's id has only a getter, while rect and var are get/set pairs of raw pointers.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Node_id_get")]
  public static extern uint Node_id_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Node_rect_set")]
  public static extern void Node_rect_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Node_rect_get")]
  public static extern IntPtr Node_rect_get(HandleRef jarg1);

  /// <summary>
  /// Two Node constructors: after the id, either two handles or one.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_new_Node__SWIG_0")]
  public static extern IntPtr new_Node__SWIG_0(uint jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_Node__SWIG_1")]
  public static extern IntPtr new_Node__SWIG_1(uint jarg1, HandleRef jarg2);

  /// <summary>
  /// setDesiredPos with two doubles or with one.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Node_setDesiredPos__SWIG_0")]
  public static extern void Node_setDesiredPos__SWIG_0(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_Node_setDesiredPos__SWIG_1")]
  public static extern void Node_setDesiredPos__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Node_initialPos")]
  public static extern double Node_initialPos(HandleRef jarg1, int jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Node_finalPos")]
  public static extern double Node_finalPos(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Node_posOnLine")]
  public static extern double Node_posOnLine(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_Node_getVarConst")]
  public static extern IntPtr Node_getVarConst(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Node_var_set")]
  public static extern void Node_var_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Node_var_get")]
  public static extern IntPtr Node_var_get(HandleRef jarg1);

  /// <summary>
  /// Obstacle entries take the base pointer an upcast produced, the pointer JunctionRef passes to
  /// its Obstacle base.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Obstacle_id")]
  public static extern uint Obstacle_id(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Obstacle_polygon")]
  public static extern IntPtr Obstacle_polygon(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Obstacle_router")]
  public static extern IntPtr Obstacle_router(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Obstacle_position")]
  public static extern IntPtr Obstacle_position(HandleRef jarg1);

  /// <summary>
  /// setNewPoly is the only Obstacle entry here that takes a second handle.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Obstacle_setNewPoly")]
  public static extern void Obstacle_setNewPoly(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Obstacle_firstVert")]
  public static extern IntPtr Obstacle_firstVert(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Obstacle_lastVert")]
  public static extern IntPtr Obstacle_lastVert(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Obstacle_routingBox")]
  public static extern IntPtr Obstacle_routingBox(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Obstacle_routingPolygon")]
  public static extern IntPtr Obstacle_routingPolygon(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Obstacle_attachedConnectors")]
  public static extern IntPtr Obstacle_attachedConnectors(HandleRef jarg1);

  /// <summary>
  /// OrthogonalEdgeConstraint has the CompoundConstraint entries under its own names, adds
  /// generateTopologyConstraints, and exposes left and right as uint get/set pairs.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_OrthogonalEdgeConstraint_SWIGUpcast")]
  public static extern IntPtr OrthogonalEdgeConstraint_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The constructor takes an int and then two uints.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_new_OrthogonalEdgeConstraint")]
  public static extern IntPtr new_OrthogonalEdgeConstraint(int jarg1, uint jarg2, uint jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_OrthogonalEdgeConstraint_getCurrSubConstraintAlternatives")]
  public static extern IntPtr OrthogonalEdgeConstraint_getCurrSubConstraintAlternatives(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_OrthogonalEdgeConstraint_generateVariables")]
  public static extern void OrthogonalEdgeConstraint_generateVariables(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_OrthogonalEdgeConstraint_generateSeparationConstraints")]
  public static extern void OrthogonalEdgeConstraint_generateSeparationConstraints(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("adaptagrams", EntryPoint="CSharp_OrthogonalEdgeConstraint_generateTopologyConstraints")]
  public static extern void OrthogonalEdgeConstraint_generateTopologyConstraints(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("adaptagrams", EntryPoint="CSharp_OrthogonalEdgeConstraint_printCreationCode")]
  public static extern void OrthogonalEdgeConstraint_printCreationCode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_OrthogonalEdgeConstraint_toString")]
  public static extern string OrthogonalEdgeConstraint_toString(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_OrthogonalEdgeConstraint_left_set")]
  public static extern void OrthogonalEdgeConstraint_left_set(HandleRef jarg1, uint jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_OrthogonalEdgeConstraint_left_get")]
  public static extern uint OrthogonalEdgeConstraint_left_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_OrthogonalEdgeConstraint_right_set")]
  public static extern void OrthogonalEdgeConstraint_right_set(HandleRef jarg1, uint jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_OrthogonalEdgeConstraint_right_get")]
  public static extern uint OrthogonalEdgeConstraint_right_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_OrthogonalEdgeConstraint_vpscConstraint_set")]
  public static extern void OrthogonalEdgeConstraint_vpscConstraint_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_OrthogonalEdgeConstraint_vpscConstraint_get")]
  public static extern IntPtr OrthogonalEdgeConstraint_vpscConstraint_get(HandleRef jarg1);

  /// <summary>
  /// PageBoundaryConstraints has constructors of five and four doubles, addShape with a uint and
  /// two doubles, and margin getters that take an int.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_PageBoundaryConstraints_SWIGUpcast")]
  public static extern IntPtr PageBoundaryConstraints_SWIGUpcast(IntPtr jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_PageBoundaryConstraints__SWIG_0")]
  public static extern IntPtr new_PageBoundaryConstraints__SWIG_0(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_PageBoundaryConstraints__SWIG_1")]
  public static extern IntPtr new_PageBoundaryConstraints__SWIG_1(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_PageBoundaryConstraints_addShape")]
  public static extern void PageBoundaryConstraints_addShape(HandleRef jarg1, uint jarg2, double jarg3, double jarg4);

  [DllImport("adaptagrams", EntryPoint="CSharp_PageBoundaryConstraints_toString")]
  public static extern string PageBoundaryConstraints_toString(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_PageBoundaryConstraints_getCurrSubConstraintAlternatives")]
  public static extern IntPtr PageBoundaryConstraints_getCurrSubConstraintAlternatives(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_PageBoundaryConstraints_generateVariables")]
  public static extern void PageBoundaryConstraints_generateVariables(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_PageBoundaryConstraints_generateSeparationConstraints")]
  public static extern void PageBoundaryConstraints_generateSeparationConstraints(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("adaptagrams", EntryPoint="CSharp_PageBoundaryConstraints_updatePosition")]
  public static extern void PageBoundaryConstraints_updatePosition(HandleRef jarg1, int jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_PageBoundaryConstraints_getActualLeftMargin")]
  public static extern double PageBoundaryConstraints_getActualLeftMargin(HandleRef jarg1, int jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_PageBoundaryConstraints_getActualRightMargin")]
  public static extern double PageBoundaryConstraints_getActualRightMargin(HandleRef jarg1, int jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_PageBoundaryConstraints_printCreationCode")]
  public static extern void PageBoundaryConstraints_printCreationCode(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Point entries: x and y are double pairs, id is a uint pair and vn a ushort pair, each readable
  /// and writable.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_delete_Point")]
  public static extern void delete_Point(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Point_x_set")]
  public static extern void Point_x_set(HandleRef jarg1, double jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Point_x_get")]
  public static extern double Point_x_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Point_y_set")]
  public static extern void Point_y_set(HandleRef jarg1, double jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Point_y_get")]
  public static extern double Point_y_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Point_id_set")]
  public static extern void Point_id_set(HandleRef jarg1, uint jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Point_id_get")]
  public static extern uint Point_id_get(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_Point_vn_set")]
  public static extern void Point_vn_set(HandleRef jarg1, ushort jarg2);

  [DllImport("adaptagrams", EntryPoint="CSharp_Point_vn_get")]
  public static extern ushort Point_vn_get(HandleRef jarg1);

  /// <summary>
  /// Two constructors: no arguments, or x and y.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_new_Point__SWIG_0")]
  public static extern IntPtr new_Point__SWIG_0();

  [DllImport("adaptagrams", EntryPoint="CSharp_new_Point__SWIG_1")]
  public static extern IntPtr new_Point__SWIG_1(double jarg1, double jarg2);

  /// <summary>
  /// equals with a trailing double and without one.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_Point_equals__SWIG_0")]
  public static extern bool Point_equals__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("adaptagrams", EntryPoint="CSharp_Point_equals__SWIG_1")]
  public static extern bool Point_equals__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Constructor and destructor for a native delete_object, with no other members declared here.
  /// </summary>
  [DllImport("adaptagrams", EntryPoint="CSharp_delete_delete_object")]
  public static extern void delete_delete_object(HandleRef jarg1);

  [DllImport("adaptagrams", EntryPoint="CSharp_new_delete_object")]
  public static extern IntPtr new_delete_object();
}

}
