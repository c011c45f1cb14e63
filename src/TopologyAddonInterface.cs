/*
 * Wraps a native topology addon object and forwards each public method to a matching native entry
 * point, passing this wrapper's handle first and every wrapper argument through its getCPtr. The
 * public constructor creates a native object and takes ownership of it; Dispose, called directly
 * or from the finalizer, deletes it at most once. After the native call, handleResizes,
 * makeFeasible, moveTo and applyForcesAndConstraints check for a pending native exception and
 * rethrow it in C#.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Interface class for addons specifically handling topology edges
/// </summary>
public class TopologyAddonInterface : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is cleared before the delete
  /// call, so a repeated Dispose or a later finalizer run cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal TopologyAddonInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TopologyAddonInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopologyAddonInterface() {
    Dispose();
  }

  public virtual void Dispose() {
    // The handle is zeroed whether or not it was owned, so after the first Dispose every later
    // call skips native work; the lock keeps two threads from both seeing a nonzero handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          adaptagramsPINVOKE.delete_TopologyAddonInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TopologyAddonInterface() : this(adaptagramsPINVOKE.new_TopologyAddonInterface(), true) {
  }

  /// <summary>
  /// The clone is wrapped with cMemoryOwn false, so disposing it does not delete the native copy; a
  /// zero result from native code becomes null.
  /// </summary>
  public virtual TopologyAddonInterface clone() {
    IntPtr cPtr = adaptagramsPINVOKE.TopologyAddonInterface_clone(swigCPtr);
    TopologyAddonInterface ret = (cPtr == IntPtr.Zero) ? null : new TopologyAddonInterface(cPtr, false);
    return ret;
  }

  public virtual void freeAssociatedObjects() {
    adaptagramsPINVOKE.TopologyAddonInterface_freeAssociatedObjects(swigCPtr);
  }

  public virtual void handleResizes(ColaResizes resizeList, uint n, SWIGTYPE_p_std__valarrayT_double_t X, SWIGTYPE_p_std__valarrayT_double_t Y, CompoundConstraintPtrs ccs, RectanglePtrs boundingBoxes, RootCluster clusterHierarchy) {
    adaptagramsPINVOKE.TopologyAddonInterface_handleResizes(swigCPtr, ColaResizes.getCPtr(resizeList), n, SWIGTYPE_p_std__valarrayT_double_t.getCPtr(X), SWIGTYPE_p_std__valarrayT_double_t.getCPtr(Y), CompoundConstraintPtrs.getCPtr(ccs), RectanglePtrs.getCPtr(boundingBoxes), RootCluster.getCPtr(clusterHierarchy));
    // Rethrows an error recorded during the native call as a C# exception; without this check the
    // call would appear to succeed.
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike handleResizes, this and the next two methods do not check for a pending exception after
  /// the native call.
  /// </summary>
  public virtual void computePathLengths(SWIGTYPE_p_p_unsigned_short G) {
    adaptagramsPINVOKE.TopologyAddonInterface_computePathLengths(swigCPtr, SWIGTYPE_p_p_unsigned_short.getCPtr(G));
  }

  public virtual double computeStress() {
    double ret = adaptagramsPINVOKE.TopologyAddonInterface_computeStress(swigCPtr);
    return ret;
  }

  public virtual bool useTopologySolver() {
    bool ret = adaptagramsPINVOKE.TopologyAddonInterface_useTopologySolver(swigCPtr);
    return ret;
  }

  public virtual void makeFeasible(bool generateNonOverlapConstraints, RectanglePtrs boundingBoxes, RootCluster clusterHierarchy) {
    adaptagramsPINVOKE.TopologyAddonInterface_makeFeasible(swigCPtr, generateNonOverlapConstraints, RectanglePtrs.getCPtr(boundingBoxes), RootCluster.getCPtr(clusterHierarchy));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void moveTo(Dim dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vs, SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t cs, SWIGTYPE_p_std__valarrayT_double_t coords, RootCluster clusterHierarchy) {
    adaptagramsPINVOKE.TopologyAddonInterface_moveTo(swigCPtr, (int)dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vs), SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t.getCPtr(cs), SWIGTYPE_p_std__valarrayT_double_t.getCPtr(coords), RootCluster.getCPtr(clusterHierarchy));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double applyForcesAndConstraints(ConstrainedFDLayout layout, Dim dim, SWIGTYPE_p_std__valarrayT_double_t g, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vs, SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t cs, SWIGTYPE_p_std__valarrayT_double_t coords, SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_double_t_t des, double oldStress) {
    double ret = adaptagramsPINVOKE.TopologyAddonInterface_applyForcesAndConstraints(swigCPtr, ConstrainedFDLayout.getCPtr(layout), (int)dim, SWIGTYPE_p_std__valarrayT_double_t.getCPtr(g), SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vs), SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t.getCPtr(cs), SWIGTYPE_p_std__valarrayT_double_t.getCPtr(coords), SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_double_t_t.getCPtr(des), oldStress);
    // If an exception is pending it is thrown before ret is returned, so the native result of a
    // failed call never reaches the caller.
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
