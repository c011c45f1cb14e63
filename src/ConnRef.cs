namespace Cola {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A connector. The router owns it and frees it on deleteConnector or when the router is deleted,
/// so Dispose throws while this wrapper owns the native object.
/// </summary>
public class ConnRef : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConnRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConnRef obj) {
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
  /// With id 0 the router picks the id.
  /// </summary>
  public ConnRef(Router router, uint id) : this(adaptagramsPINVOKE.new_ConnRef(Router.getCPtr(router), id), true) {
  }

}

}
