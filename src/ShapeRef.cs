/*
 * Wraps a native shape obstacle created from a Router and a Polygon. The internal constructor
 * gives the base Obstacle an upcast pointer while keeping the shape's own pointer, so members at
 * each level use the pointer typed for that level. Both public constructors check for a pending
 * native exception right after construction. Dispose clears this level's handle and then calls
 * Obstacle.Dispose.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class ShapeRef : Obstacle {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag; this class keeps the original
  /// pointer for ShapeRef-specific calls.
  /// </summary>
  internal ShapeRef(IntPtr cPtr, bool cMemoryOwn) : base(adaptagramsPINVOKE.ShapeRef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ShapeRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is the flag inherited from Obstacle. When it is set on a live handle, this throws
  /// before base.Dispose runs; once it is cleared, a second call zeroes the handle and passes on to
  /// the base.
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

  /// <summary>
  /// A native error during construction is rethrown here, after the owning wrapper has already been
  /// built around the returned pointer.
  /// </summary>
  public ShapeRef(Router router, Polygon poly, uint id) : this(adaptagramsPINVOKE.new_ShapeRef__SWIG_0(Router.getCPtr(router), Polygon.getCPtr(poly), id), true) {
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeRef(Router router, Polygon poly) : this(adaptagramsPINVOKE.new_ShapeRef__SWIG_1(Router.getCPtr(router), Polygon.getCPtr(poly)), true) {
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Polygon polygon() {
    // false means the returned Polygon does not own the native polygon, so disposing it does not
    // free the shape's data.
    Polygon ret = new Polygon(adaptagramsPINVOKE.ShapeRef_polygon(swigCPtr), false);
    return ret;
  }

  public void transformConnectionPinPositions(ShapeTransformationType transform) {
    // The enum is passed as its int value, so its members must match the native numbering.
    adaptagramsPINVOKE.ShapeRef_transformConnectionPinPositions(swigCPtr, (int)transform);
  }

  /// <summary>
  /// Overrides the Obstacle version and returns a Point that owns its native copy.
  /// </summary>
  public override Point position() {
    Point ret = new Point(adaptagramsPINVOKE.ShapeRef_position(swigCPtr), true);
    return ret;
  }

}

}
