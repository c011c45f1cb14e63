/*
 * Exposes a native layout and geometry library's free functions and values to C# as static members
 * of one class, each forwarding to a matching entry in adaptagramsPINVOKE. Wrapper arguments are
 * reduced to raw native pointers with getCPtr before each call, and the enum Dim crosses the
 * boundary as an int. Most calls then check for an exception the native side recorded and rethrow
 * it in C#, so every wrapped call runs in the order native call, pending check, return. Newly
 * created native results are wrapped with the ownership flag true, while newDoubleArray wraps its
 * pointer with false and is paired with deleteDoubleArray.
 */
namespace Cola {
using System;

/// <summary>
/// Holds only static members and keeps no state of its own, so every effect of a call lives in the
/// native objects reached through the pointers passed in.
/// </summary>
public class adaptagrams {
  /// <summary>
  /// Writes val at index i of a native double array. The index is passed through unchecked, so keep
  /// it between 0 and the size given to newDoubleArray minus one. Unlike most methods here, no
  /// pending-exception check follows the call.
  /// </summary>
  public static void doubleArraySet(SWIGTYPE_p_double a, int i, double val) {
    adaptagramsPINVOKE.doubleArraySet(SWIGTYPE_p_double.getCPtr(a), i, val);
  }

  /// <summary>
  /// Reads element i from a native double array with the same unchecked index rule as
  /// doubleArraySet. For example, after newDoubleArray(3) and doubleArraySet(a, 2, 1.5),
  /// doubleArrayGet(a, 2) gives back 1.5.
  /// </summary>
  public static double doubleArrayGet(SWIGTYPE_p_double a, int i) {
    double ret = adaptagramsPINVOKE.doubleArrayGet(SWIGTYPE_p_double.getCPtr(a), i);
    return ret;
  }

  public static SWIGTYPE_p_double newDoubleArray(int size) {
    IntPtr cPtr = adaptagramsPINVOKE.newDoubleArray(size);
    // A zero native pointer becomes null instead of a wrapper, so callers must test for null
    // before passing the result on. The false flag differs from the true used for bounds and
    // projection results, so release this memory with deleteDoubleArray.
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Frees the array behind the wrapper. The wrapper object still holds the old pointer afterwards,
  /// so it must not be passed to doubleArrayGet, doubleArraySet or this method again.
  /// </summary>
  public static void deleteDoubleArray(SWIGTYPE_p_double a) {
    adaptagramsPINVOKE.deleteDoubleArray(SWIGTYPE_p_double.getCPtr(a));
  }

  public static Dim conjugate(Dim d) {
    // The enum is cast to int for the native call and the int result is cast back to Dim. C# does
    // not check enum casts, so an int with no matching Dim member would still come back without
    // error.
    Dim ret = (Dim)adaptagramsPINVOKE.conjugate((int)d);
    return ret;
  }

  /// <summary>
  /// Nothing is returned; any effect is visible only through the native containers behind rs, vars
  /// and cs. The flag is passed unchanged to the native function.
  /// </summary>
  public static void generateXConstraints(RectanglePtrs rs, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vars, SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t cs, bool useNeighbourLists) {
    adaptagramsPINVOKE.generateXConstraints(RectanglePtrs.getCPtr(rs), SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vars), SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t.getCPtr(cs), useNeighbourLists);
    // Native failures are recorded rather than thrown across the boundary. This check turns a
    // recorded failure into a C# exception here, so without it the call would appear to succeed.
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as generateXConstraints but with no neighbour-list flag, so the native function
  /// decides that behaviour for this dimension.
  /// </summary>
  public static void generateYConstraints(RectanglePtrs rs, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vars, SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t cs) {
    adaptagramsPINVOKE.generateYConstraints(RectanglePtrs.getCPtr(rs), SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vars), SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t.getCPtr(cs));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three removeoverlaps overloads map to three distinct native entries with the suffixes _0,
  /// _1 and _2. C# picks one by argument list: this one passes only the rectangles.
  /// </summary>
  public static void removeoverlaps(RectanglePtrs rs) {
    adaptagramsPINVOKE.removeoverlaps__SWIG_0(RectanglePtrs.getCPtr(rs));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a native set of unsigned ints and a thirdPass flag. Both are handed to the native side
  /// exactly as given.
  /// </summary>
  public static void removeoverlaps(RectanglePtrs rs, SWIGTYPE_p_std__setT_unsigned_int_t arg1, bool thirdPass) {
    adaptagramsPINVOKE.removeoverlaps__SWIG_1(RectanglePtrs.getCPtr(rs), SWIGTYPE_p_std__setT_unsigned_int_t.getCPtr(arg1), thirdPass);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the set but no thirdPass flag, so the native entry supplies that choice itself.
  /// </summary>
  public static void removeoverlaps(RectanglePtrs rs, SWIGTYPE_p_std__setT_unsigned_int_t arg1) {
    adaptagramsPINVOKE.removeoverlaps__SWIG_2(RectanglePtrs.getCPtr(rs), SWIGTYPE_p_std__setT_unsigned_int_t.getCPtr(arg1));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool noRectangleOverlaps(RectanglePtrs rs) {
    // The result is held until the pending check passes, so a failed native call throws instead of
    // returning a bool that means nothing.
    bool ret = adaptagramsPINVOKE.noRectangleOverlaps(RectanglePtrs.getCPtr(rs));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each get reads the value from the native side again and nothing is cached. The same holds for
  /// every property in this class.
  /// </summary>
  public static double freeWeight { get {
    double ret = adaptagramsPINVOKE.freeWeight_get();
    return ret;
  } 
}

  /// <summary>
  /// Unsigned value read from the native side on each access.
  /// </summary>
  public static uint DEFAULT_CONSTRAINT_PRIORITY { get {
    uint ret = adaptagramsPINVOKE.DEFAULT_CONSTRAINT_PRIORITY_get();
    return ret;
  } 
}

  public static uint PRIORITY_NONOVERLAP { get {
    uint ret = adaptagramsPINVOKE.PRIORITY_NONOVERLAP_get();
    return ret;
  } 
}

  public static void generateVariablesAndConstraints(CompoundConstraintPtrs ccs, Dim dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vars, SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t cs, RectanglePtrs bbs) {
    // Dim is sent as its int value. The variable and constraint vectors, together with bbs, are
    // passed by pointer, so any native changes to them are seen by the caller.
    adaptagramsPINVOKE.generateVariablesAndConstraints(CompoundConstraintPtrs.getCPtr(ccs), (int)dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vars), SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t.getCPtr(cs), RectanglePtrs.getCPtr(bbs));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void generateVariables(CompoundConstraintPtrs ccs, Dim dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vars) {
    // Like generateVariablesAndConstraints, but it passes only the compound constraints, the
    // dimension and the variable vector.
    adaptagramsPINVOKE.generateVariables(CompoundConstraintPtrs.getCPtr(ccs), (int)dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vars));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Rectangle bounds(RectanglePtrs rs) {
    // The returned native rectangle is wrapped with ownership true, and this happens before the
    // pending check. So when the native call failed, the method throws instead of handing back
    // that wrapper.
    Rectangle ret = new Rectangle(adaptagramsPINVOKE.bounds(RectanglePtrs.getCPtr(rs)), true);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// d is a raw double pointer of the same type newDoubleArray returns, so such an array can be
  /// passed in and read afterwards with doubleArrayGet. s and n are unsigned and go through
  /// unchanged.
  /// </summary>
  public static void dijkstra(uint s, uint n, SWIGTYPE_p_double d, ColaEdges es, SWIGTYPE_p_std__valarrayT_double_t eLengths) {
    adaptagramsPINVOKE.dijkstra(s, n, SWIGTYPE_p_double.getCPtr(d), ColaEdges.getCPtr(es), SWIGTYPE_p_std__valarrayT_double_t.getCPtr(eLengths));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes eight arguments to one native call; the containers vs, cs and coords are passed by
  /// pointer, so any changes made to them natively are shared with the caller.
  /// </summary>
  public static void setupVarsAndConstraints(uint n, CompoundConstraintPtrs ccs, Dim dim, RectanglePtrs boundingBoxes, RootCluster clusterHierarchy, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vs, SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t cs, SWIGTYPE_p_std__valarrayT_double_t coords) {
    adaptagramsPINVOKE.setupVarsAndConstraints(n, CompoundConstraintPtrs.getCPtr(ccs), (int)dim, RectanglePtrs.getCPtr(boundingBoxes), RootCluster.getCPtr(clusterHierarchy), SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vs), SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t.getCPtr(cs), SWIGTYPE_p_std__valarrayT_double_t.getCPtr(coords));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the variables, constraints, a vector of index-and-double pairs, and the coordinates to
  /// the native side in one call.
  /// </summary>
  public static void setVariableDesiredPositions(SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vs, SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t cs, SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_double_t_t des, SWIGTYPE_p_std__valarrayT_double_t coords) {
    adaptagramsPINVOKE.setVariableDesiredPositions(SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vs), SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t.getCPtr(cs), SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_double_t_t.getCPtr(des), SWIGTYPE_p_std__valarrayT_double_t.getCPtr(coords));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a count plus two raw double arrays; maps to the native entry with suffix _0. The hull
  /// container is passed by pointer.
  /// </summary>
  public static void convex(uint n, SWIGTYPE_p_double X, SWIGTYPE_p_double Y, Unsigneds hull) {
    adaptagramsPINVOKE.convex__SWIG_0(n, SWIGTYPE_p_double.getCPtr(X), SWIGTYPE_p_double.getCPtr(Y), Unsigneds.getCPtr(hull));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes two native valarrays instead of a count and raw arrays; maps to the native entry with
  /// suffix _1 and shares the same hull parameter.
  /// </summary>
  public static void convex(SWIGTYPE_p_std__valarrayT_double_t X, SWIGTYPE_p_std__valarrayT_double_t Y, Unsigneds hull) {
    adaptagramsPINVOKE.convex__SWIG_1(SWIGTYPE_p_std__valarrayT_double_t.getCPtr(X), SWIGTYPE_p_std__valarrayT_double_t.getCPtr(Y), Unsigneds.getCPtr(hull));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static double euclideanDist(SWIGTYPE_p_Point a, SWIGTYPE_p_Point b) {
    // Both points are passed as native pointers, and the distance is returned only after the
    // pending check.
    double ret = adaptagramsPINVOKE.euclideanDist(SWIGTYPE_p_Point.getCPtr(a), SWIGTYPE_p_Point.getCPtr(b));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double manhattanDist(SWIGTYPE_p_Point a, SWIGTYPE_p_Point b) {
    // Same calling pattern as euclideanDist, with a different native function.
    double ret = adaptagramsPINVOKE.manhattanDist(SWIGTYPE_p_Point.getCPtr(a), SWIGTYPE_p_Point.getCPtr(b));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double totalLength(SWIGTYPE_p_Polygon poly) {
    // Takes a native polygon by pointer and returns a double after the pending check.
    double ret = adaptagramsPINVOKE.totalLength(SWIGTYPE_p_Polygon.getCPtr(poly));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double angle(SWIGTYPE_p_Point a, SWIGTYPE_p_Point b, SWIGTYPE_p_Point c) {
    // Three native point pointers go in unchanged and one double comes back.
    double ret = adaptagramsPINVOKE.angle(SWIGTYPE_p_Point.getCPtr(a), SWIGTYPE_p_Point.getCPtr(b), SWIGTYPE_p_Point.getCPtr(c));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool segmentIntersect(SWIGTYPE_p_Point a, SWIGTYPE_p_Point b, SWIGTYPE_p_Point c, SWIGTYPE_p_Point d) {
    // Four native points go in; the bool is returned after the pending check.
    bool ret = adaptagramsPINVOKE.segmentIntersect(SWIGTYPE_p_Point.getCPtr(a), SWIGTYPE_p_Point.getCPtr(b), SWIGTYPE_p_Point.getCPtr(c), SWIGTYPE_p_Point.getCPtr(d));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool segmentShapeIntersect(SWIGTYPE_p_Point e1, SWIGTYPE_p_Point e2, SWIGTYPE_p_Point s1, SWIGTYPE_p_Point s2, SWIGTYPE_p_bool seenIntersectionAtEndpoint) {
    // The last argument points to a native bool, so the native side can read it or write through
    // it during the call.
    bool ret = adaptagramsPINVOKE.segmentShapeIntersect(SWIGTYPE_p_Point.getCPtr(e1), SWIGTYPE_p_Point.getCPtr(e2), SWIGTYPE_p_Point.getCPtr(s1), SWIGTYPE_p_Point.getCPtr(s2), SWIGTYPE_p_bool.getCPtr(seenIntersectionAtEndpoint));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool inPoly(SWIGTYPE_p_Polygon poly, SWIGTYPE_p_Point q, bool countBorder) {
    // The inPoly overloads map to native entries with suffixes _0 and _1. This one passes
    // countBorder explicitly.
    bool ret = adaptagramsPINVOKE.inPoly__SWIG_0(SWIGTYPE_p_Polygon.getCPtr(poly), SWIGTYPE_p_Point.getCPtr(q), countBorder);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool inPoly(SWIGTYPE_p_Polygon poly, SWIGTYPE_p_Point q) {
    // Omits countBorder, so the value used is decided by the native entry and not by this class.
    bool ret = adaptagramsPINVOKE.inPoly__SWIG_1(SWIGTYPE_p_Polygon.getCPtr(poly), SWIGTYPE_p_Point.getCPtr(q));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool inPolyGen(SWIGTYPE_p_PolygonInterface poly, SWIGTYPE_p_Point q) {
    // Takes a polygon interface pointer rather than a polygon, and otherwise has the same shape as
    // inPoly.
    bool ret = adaptagramsPINVOKE.inPolyGen(SWIGTYPE_p_PolygonInterface.getCPtr(poly), SWIGTYPE_p_Point.getCPtr(q));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool inValidRegion(bool IgnoreRegions, SWIGTYPE_p_Point a0, SWIGTYPE_p_Point a1, SWIGTYPE_p_Point a2, SWIGTYPE_p_Point b) {
    // The flag is passed first, followed by four native point pointers; the bool is returned after
    // the pending check.
    bool ret = adaptagramsPINVOKE.inValidRegion(IgnoreRegions, SWIGTYPE_p_Point.getCPtr(a0), SWIGTYPE_p_Point.getCPtr(a1), SWIGTYPE_p_Point.getCPtr(a2), SWIGTYPE_p_Point.getCPtr(b));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int cornerSide(SWIGTYPE_p_Point c1, SWIGTYPE_p_Point c2, SWIGTYPE_p_Point c3, SWIGTYPE_p_Point p) {
    // Returns an int chosen natively from three corner points and a test point.
    int ret = adaptagramsPINVOKE.cornerSide(SWIGTYPE_p_Point.getCPtr(c1), SWIGTYPE_p_Point.getCPtr(c2), SWIGTYPE_p_Point.getCPtr(c3), SWIGTYPE_p_Point.getCPtr(p));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool pointOnLine(SWIGTYPE_p_Point a, SWIGTYPE_p_Point b, SWIGTYPE_p_Point c, double tolerance) {
    // Passes an explicit tolerance to the native entry with suffix _0.
    bool ret = adaptagramsPINVOKE.pointOnLine__SWIG_0(SWIGTYPE_p_Point.getCPtr(a), SWIGTYPE_p_Point.getCPtr(b), SWIGTYPE_p_Point.getCPtr(c), tolerance);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool pointOnLine(SWIGTYPE_p_Point a, SWIGTYPE_p_Point b, SWIGTYPE_p_Point c) {
    // Has no tolerance argument, so the native entry with suffix _1 supplies its own.
    bool ret = adaptagramsPINVOKE.pointOnLine__SWIG_1(SWIGTYPE_p_Point.getCPtr(a), SWIGTYPE_p_Point.getCPtr(b), SWIGTYPE_p_Point.getCPtr(c));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool colinear(SWIGTYPE_p_Point a, SWIGTYPE_p_Point b, SWIGTYPE_p_Point c, double tolerance) {
    // Explicit-tolerance variant, mapped to the native entry with suffix _0.
    bool ret = adaptagramsPINVOKE.colinear__SWIG_0(SWIGTYPE_p_Point.getCPtr(a), SWIGTYPE_p_Point.getCPtr(b), SWIGTYPE_p_Point.getCPtr(c), tolerance);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool colinear(SWIGTYPE_p_Point a, SWIGTYPE_p_Point b, SWIGTYPE_p_Point c) {
    // Default-tolerance variant, mapped to the native entry with suffix _1.
    bool ret = adaptagramsPINVOKE.colinear__SWIG_1(SWIGTYPE_p_Point.getCPtr(a), SWIGTYPE_p_Point.getCPtr(b), SWIGTYPE_p_Point.getCPtr(c));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool inBetween(SWIGTYPE_p_Point a, SWIGTYPE_p_Point b, SWIGTYPE_p_Point c) {
    // Three native points go in and one bool comes back after the pending check.
    bool ret = adaptagramsPINVOKE.inBetween(SWIGTYPE_p_Point.getCPtr(a), SWIGTYPE_p_Point.getCPtr(b), SWIGTYPE_p_Point.getCPtr(c));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int vecDir(SWIGTYPE_p_Point a, SWIGTYPE_p_Point b, SWIGTYPE_p_Point c, double maybeZero) {
    // The extra double is passed unchanged to the native entry with suffix _0.
    int ret = adaptagramsPINVOKE.vecDir__SWIG_0(SWIGTYPE_p_Point.getCPtr(a), SWIGTYPE_p_Point.getCPtr(b), SWIGTYPE_p_Point.getCPtr(c), maybeZero);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int vecDir(SWIGTYPE_p_Point a, SWIGTYPE_p_Point b, SWIGTYPE_p_Point c) {
    // The variant without the maybeZero argument, mapped to the native entry with suffix _1.
    int ret = adaptagramsPINVOKE.vecDir__SWIG_1(SWIGTYPE_p_Point.getCPtr(a), SWIGTYPE_p_Point.getCPtr(b), SWIGTYPE_p_Point.getCPtr(c));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_Point projection(SWIGTYPE_p_Point a, SWIGTYPE_p_Point b, SWIGTYPE_p_Point c) {
    // The native result is wrapped with ownership true before the pending check, in the same way
    // as bounds.
    SWIGTYPE_p_Point ret = new SWIGTYPE_p_Point(adaptagramsPINVOKE.projection(SWIGTYPE_p_Point.getCPtr(a), SWIGTYPE_p_Point.getCPtr(b), SWIGTYPE_p_Point.getCPtr(c)), true);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An int read from the native side on each access. Read the property rather than copying its
  /// number into a literal, because the value is defined natively.
  /// </summary>
  public static int DONT_INTERSECT { get {
    int ret = adaptagramsPINVOKE.DONT_INTERSECT_get();
    return ret;
  } 
}

  public static int DO_INTERSECT { get {
    int ret = adaptagramsPINVOKE.DO_INTERSECT_get();
    return ret;
  } 
}

  public static int PARALLEL { get {
    int ret = adaptagramsPINVOKE.PARALLEL_get();
    return ret;
  } 
}

  /// <summary>
  /// x and y are raw double pointers, so the native side can write through them. A one-element
  /// array from newDoubleArray fits this type and can be read back with doubleArrayGet at index 0.
  /// </summary>
  public static int segmentIntersectPoint(SWIGTYPE_p_Point a1, SWIGTYPE_p_Point a2, SWIGTYPE_p_Point b1, SWIGTYPE_p_Point b2, SWIGTYPE_p_double x, SWIGTYPE_p_double y) {
    int ret = adaptagramsPINVOKE.segmentIntersectPoint(SWIGTYPE_p_Point.getCPtr(a1), SWIGTYPE_p_Point.getCPtr(a2), SWIGTYPE_p_Point.getCPtr(b1), SWIGTYPE_p_Point.getCPtr(b2), SWIGTYPE_p_double.getCPtr(x), SWIGTYPE_p_double.getCPtr(y));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument layout and int result as segmentIntersectPoint, but calls a different native
  /// function.
  /// </summary>
  public static int rayIntersectPoint(SWIGTYPE_p_Point a1, SWIGTYPE_p_Point a2, SWIGTYPE_p_Point b1, SWIGTYPE_p_Point b2, SWIGTYPE_p_double x, SWIGTYPE_p_double y) {
    int ret = adaptagramsPINVOKE.rayIntersectPoint(SWIGTYPE_p_Point.getCPtr(a1), SWIGTYPE_p_Point.getCPtr(a2), SWIGTYPE_p_Point.getCPtr(b1), SWIGTYPE_p_Point.getCPtr(b2), SWIGTYPE_p_double.getCPtr(x), SWIGTYPE_p_double.getCPtr(y));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a single native point and returns a double.
  /// </summary>
  public static double rotationalAngle(SWIGTYPE_p_Point p) {
    double ret = adaptagramsPINVOKE.rotationalAngle(SWIGTYPE_p_Point.getCPtr(p));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A ushort read from the native side on each access.
  /// </summary>
  public static ushort kUnassignedVertexNumber { get {
    ushort ret = adaptagramsPINVOKE.kUnassignedVertexNumber_get();
    return ret;
  } 
}

  public static ushort kShapeConnectionPin { get {
    ushort ret = adaptagramsPINVOKE.kShapeConnectionPin_get();
    return ret;
  } 
}

  /// <summary>
  /// The three running values are unsigned ints read from the native side on each get.
  /// </summary>
  public static uint runningTo { get {
    uint ret = adaptagramsPINVOKE.runningTo_get();
    return ret;
  } 
}

  public static uint runningFrom { get {
    uint ret = adaptagramsPINVOKE.runningFrom_get();
    return ret;
  } 
}

  public static uint runningToAndFrom { get {
    uint ret = adaptagramsPINVOKE.runningToAndFrom_get();
    return ret;
  } 
}

  /// <summary>
  /// A double read from the native side on each access.
  /// </summary>
  public static double zeroParamValue { get {
    double ret = adaptagramsPINVOKE.zeroParamValue_get();
    return ret;
  } 
}

  public static double chooseSensibleParamValue { get {
    double ret = adaptagramsPINVOKE.chooseSensibleParamValue_get();
    return ret;
  } 
}

  /// <summary>
  /// The five CROSSING_ values are unsigned ints read from the native side on each get.
  /// </summary>
  public static uint CROSSING_NONE { get {
    uint ret = adaptagramsPINVOKE.CROSSING_NONE_get();
    return ret;
  } 
}

  public static uint CROSSING_TOUCHES { get {
    uint ret = adaptagramsPINVOKE.CROSSING_TOUCHES_get();
    return ret;
  } 
}

  public static uint CROSSING_SHARES_PATH { get {
    uint ret = adaptagramsPINVOKE.CROSSING_SHARES_PATH_get();
    return ret;
  } 
}

  public static uint CROSSING_SHARES_PATH_AT_END { get {
    uint ret = adaptagramsPINVOKE.CROSSING_SHARES_PATH_AT_END_get();
    return ret;
  } 
}

  public static uint CROSSING_SHARES_FIXED_SEGMENT { get {
    uint ret = adaptagramsPINVOKE.CROSSING_SHARES_FIXED_SEGMENT_get();
    return ret;
  } 
}

  /// <summary>
  /// The overloads map to native entries with suffixes _0 and _1; this one passes an explicit
  /// tolerance. poly and conn take the Polygon wrapper rather than the raw pointer type used by
  /// inPoly.
  /// </summary>
  public static void splitBranchingSegments(Polygon poly, bool polyIsConn, Polygon conn, double tolerance) {
    adaptagramsPINVOKE.splitBranchingSegments__SWIG_0(Polygon.getCPtr(poly), polyIsConn, Polygon.getCPtr(conn), tolerance);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits tolerance, so the native entry chooses it.
  /// </summary>
  public static void splitBranchingSegments(Polygon poly, bool polyIsConn, Polygon conn) {
    adaptagramsPINVOKE.splitBranchingSegments__SWIG_1(Polygon.getCPtr(poly), polyIsConn, Polygon.getCPtr(conn));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool validateBendPoint(SWIGTYPE_p_Avoid__VertInf aInf, SWIGTYPE_p_Avoid__VertInf bInf, SWIGTYPE_p_Avoid__VertInf cInf) {
    // No pending-exception check follows this call, so its result is returned directly.
    bool ret = adaptagramsPINVOKE.validateBendPoint(SWIGTYPE_p_Avoid__VertInf.getCPtr(aInf), SWIGTYPE_p_Avoid__VertInf.getCPtr(bInf), SWIGTYPE_p_Avoid__VertInf.getCPtr(cInf));
    return ret;
  }

  /// <summary>
  /// Unsigned values for connection pins, read from the native side on each get.
  /// </summary>
  public static uint CONNECTIONPIN_UNSET { get {
    uint ret = adaptagramsPINVOKE.CONNECTIONPIN_UNSET_get();
    return ret;
  } 
}

  public static uint CONNECTIONPIN_CENTRE { get {
    uint ret = adaptagramsPINVOKE.CONNECTIONPIN_CENTRE_get();
    return ret;
  } 
}

  /// <summary>
  /// The seven ATTACH_POS_ values are doubles read from the native side on each get.
  /// </summary>
  public static double ATTACH_POS_TOP { get {
    double ret = adaptagramsPINVOKE.ATTACH_POS_TOP_get();
    return ret;
  } 
}

  public static double ATTACH_POS_CENTRE { get {
    double ret = adaptagramsPINVOKE.ATTACH_POS_CENTRE_get();
    return ret;
  } 
}

  public static double ATTACH_POS_BOTTOM { get {
    double ret = adaptagramsPINVOKE.ATTACH_POS_BOTTOM_get();
    return ret;
  } 
}

  public static double ATTACH_POS_LEFT { get {
    double ret = adaptagramsPINVOKE.ATTACH_POS_LEFT_get();
    return ret;
  } 
}

  public static double ATTACH_POS_RIGHT { get {
    double ret = adaptagramsPINVOKE.ATTACH_POS_RIGHT_get();
    return ret;
  } 
}

  public static double ATTACH_POS_MIN_OFFSET { get {
    double ret = adaptagramsPINVOKE.ATTACH_POS_MIN_OFFSET_get();
    return ret;
  } 
}

  public static double ATTACH_POS_MAX_OFFSET { get {
    double ret = adaptagramsPINVOKE.ATTACH_POS_MAX_OFFSET_get();
    return ret;
  } 
}

  /// <summary>
  /// Nothing is returned; the node list and the variable vector are both passed by pointer.
  /// </summary>
  public static void setNodeVariables(TopologyNodePtrs ns, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vs) {
    adaptagramsPINVOKE.setNodeVariables(TopologyNodePtrs.getCPtr(ns), SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vs));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All six coordinates are passed by value, so no wrappers or pointers are involved, and no
  /// pending-exception check follows the call.
  /// </summary>
  public static double crossProduct(double x0, double y0, double x1, double y1, double x2, double y2) {
    double ret = adaptagramsPINVOKE.crossProduct(x0, y0, x1, y1, x2, y2);
    return ret;
  }

}

}
