/*
 * Extends the cluster wrapper for convex clusters. It keeps its own pointer to the derived native
 * object, while the base holds the pointer produced by ConvexCluster_SWIGUpcast. The overridden
 * methods call the ConvexCluster entry points. Two properties expose the hull arrays as handle
 * wrappers that read and write native fields directly.
 */
namespace Cola {
using System;
using System.Runtime.InteropServices;

public class ConvexCluster : Cluster {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to the base type, which need not equal cPtr, so each class
  /// keeps the pointer that matches its own native calls.
  /// </summary>
  internal ConvexCluster(IntPtr cPtr, bool cMemoryOwn) : base(adaptagramsPINVOKE.ConvexCluster_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConvexCluster obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object through the base's upcast pointer while owning it, then clears this
  /// wrapper's pointer before the base clears its own; the cleared swigCMemOwn stops a second delete.
  /// </summary>
  override public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          adaptagramsPINVOKE.delete_Cluster(Cluster.getCPtr(this));
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base then finds its own handle still set but ownership already false, so it only
      // zeroes its handle and does not delete a second time.
      base.Dispose();
    }
  }

  public override void computeBoundary(RectanglePtrs rs) {
    adaptagramsPINVOKE.ConvexCluster_computeBoundary(swigCPtr, RectanglePtrs.getCPtr(rs));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void printCreationCode(SWIGTYPE_p_FILE fp) {
    adaptagramsPINVOKE.ConvexCluster_printCreationCode(swigCPtr, SWIGTYPE_p_FILE.getCPtr(fp));
  }

  public override void outputToSVG(SWIGTYPE_p_FILE fp) {
    adaptagramsPINVOKE.ConvexCluster_outputToSVG(swigCPtr, SWIGTYPE_p_FILE.getCPtr(fp));
  }

  public SWIGTYPE_p_std__valarrayT_unsigned_int_t hullRIDs {
    set {
      // A null value becomes a zero pointer through getCPtr, and any native error is then rethrown
      // as a managed exception.
      adaptagramsPINVOKE.ConvexCluster_hullRIDs_set(swigCPtr, SWIGTYPE_p_std__valarrayT_unsigned_int_t.getCPtr(value));
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = adaptagramsPINVOKE.ConvexCluster_hullRIDs_get(swigCPtr);
      // Each read makes a new wrapper around the returned pointer, marked as owning it, so
      // disposing that wrapper acts on the returned pointer and not on this cluster.
      SWIGTYPE_p_std__valarrayT_unsigned_int_t ret = new SWIGTYPE_p_std__valarrayT_unsigned_int_t(cPtr, true);
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_std__valarrayT_unsigned_char_t hullCorners {
    set {
      adaptagramsPINVOKE.ConvexCluster_hullCorners_set(swigCPtr, SWIGTYPE_p_std__valarrayT_unsigned_char_t.getCPtr(value));
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = adaptagramsPINVOKE.ConvexCluster_hullCorners_get(swigCPtr);
      // This works the same way as the hullRIDs getter: a fresh owning wrapper is made on every
      // read.
      SWIGTYPE_p_std__valarrayT_unsigned_char_t ret = new SWIGTYPE_p_std__valarrayT_unsigned_char_t(cPtr, true);
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native convex cluster and takes ownership of it.
  /// </summary>
  public ConvexCluster() : this(adaptagramsPINVOKE.new_ConvexCluster(), true) {
  }

}

}
