namespace Cola {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A routing cluster. The router owns it and frees it on deleteCluster or when the router is
/// deleted, so Dispose throws while this wrapper owns the native object.
/// </summary>
public class ClusterRef : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ClusterRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ClusterRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The polygon is copied. With id 0 the router picks the id.
  /// </summary>
  public ClusterRef(Router router, Polygon poly, uint id) : this(adaptagramsPINVOKE.new_ClusterRef(Router.getCPtr(router), Polygon.getCPtr(poly), id), true) {
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
