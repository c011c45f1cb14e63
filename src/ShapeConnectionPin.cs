/*
 * Wraps a native connection pin attached either to a shape or to a junction, forwarding every
 * operation to adaptagramsPINVOKE with the stored handle. Each public constructor creates the
 * native pin and marks this wrapper as its owner. getCPtr turns a wrapper, or null, into the
 * handle that interop calls expect. Of the methods here, only position(Polygon) checks the
 * pending-exception slot, so it is the only one that turns a native error into a .NET exception.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class ShapeConnectionPin : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for the native pin; each public constructor passes true.
  /// </summary>
  protected bool swigCMemOwn;

  internal ShapeConnectionPin(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ShapeConnectionPin obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned, live pin, the first call clears swigCMemOwn and throws, which leaves the handle
  /// set and skips SuppressFinalize. A second call then finds no ownership and only zeroes the
  /// handle. The lock keeps concurrent Dispose calls on one instance from interleaving.
  /// </summary>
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
  /// Each constructor calls its own native overload, chosen by argument set, and passes true so the
  /// wrapper owns the result; a null shape or junction is passed to native code as a null pointer.
  /// </summary>
  public ShapeConnectionPin(ShapeRef shape, uint classId, double xOffset, double yOffset, bool proportional, double insideOffset, uint visDirs) : this(adaptagramsPINVOKE.new_ShapeConnectionPin__SWIG_0(ShapeRef.getCPtr(shape), classId, xOffset, yOffset, proportional, insideOffset, visDirs), true) {
  }

  public ShapeConnectionPin(ShapeRef shape, uint classId, double xOffset, double yOffset, double insideOffset, uint visDirs) : this(adaptagramsPINVOKE.new_ShapeConnectionPin__SWIG_1(ShapeRef.getCPtr(shape), classId, xOffset, yOffset, insideOffset, visDirs), true) {
  }

  public ShapeConnectionPin(JunctionRef junction, uint classId, uint visDirs) : this(adaptagramsPINVOKE.new_ShapeConnectionPin__SWIG_2(JunctionRef.getCPtr(junction), classId, visDirs), true) {
  }

  public ShapeConnectionPin(JunctionRef junction, uint classId) : this(adaptagramsPINVOKE.new_ShapeConnectionPin__SWIG_3(JunctionRef.getCPtr(junction), classId), true) {
  }

  public void setConnectionCost(double cost) {
    adaptagramsPINVOKE.ShapeConnectionPin_setConnectionCost(swigCPtr, cost);
  }

  /// <summary>
  /// The returned Point is wrapped as owned before the pending-exception check, so a native error
  /// raised during the call is rethrown here after the wrapper is built.
  /// </summary>
  public Point position(Polygon newPoly) {
    Point ret = new Point(adaptagramsPINVOKE.ShapeConnectionPin_position__SWIG_0(swigCPtr, Polygon.getCPtr(newPoly)), true);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call, and the returned Point owns its native copy.
  /// </summary>
  public Point position() {
    Point ret = new Point(adaptagramsPINVOKE.ShapeConnectionPin_position__SWIG_1(swigCPtr), true);
    return ret;
  }

  public uint directions() {
    uint ret = adaptagramsPINVOKE.ShapeConnectionPin_directions(swigCPtr);
    return ret;
  }

  public void setExclusive(bool exclusive) {
    adaptagramsPINVOKE.ShapeConnectionPin_setExclusive(swigCPtr, exclusive);
  }

  public bool isExclusive() {
    bool ret = adaptagramsPINVOKE.ShapeConnectionPin_isExclusive(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The ColaEdge wrapper is created as owner of the native value that the call returns.
  /// </summary>
  public ColaEdge ids() {
    ColaEdge ret = new ColaEdge(adaptagramsPINVOKE.ShapeConnectionPin_ids(swigCPtr), true);
    return ret;
  }

}

}
