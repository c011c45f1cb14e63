/*
 * Wraps a native junction as an Obstacle: the constructor upcasts the raw pointer for the base
 * class and keeps the original for itself, so the two classes hold separate handles to one native
 * object. Construction rethrows any argument error that native code reported.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A junction: a point where connectors meet. The router owns it, like a ShapeRef.
/// </summary>
public class JunctionRef : Obstacle {
  private HandleRef swigCPtr;

  internal JunctionRef(IntPtr cPtr, bool cMemoryOwn) : base(adaptagramsPINVOKE.JunctionRef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(JunctionRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is inherited, since this class does not declare it; when owning, the throw skips
  /// base.Dispose, so the base class's handle stays set.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public JunctionRef(Router router, Point position) : this(adaptagramsPINVOKE.new_JunctionRef(Router.getCPtr(router), Point.getCPtr(position)), true) {
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
