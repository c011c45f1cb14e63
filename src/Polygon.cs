namespace Cola {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A polygon of Points. A Point from at points into the polygon and does not own its memory.
/// </summary>
public class Polygon : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Polygon(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Polygon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Polygon() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          adaptagramsPINVOKE.delete_Polygon(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Makes a polygon of n points, each at 0, 0.
  /// </summary>
  public Polygon(int n) : this(adaptagramsPINVOKE.new_Polygon(n), true) {
  }

  public uint size() {
    uint ret = adaptagramsPINVOKE.Polygon_size(swigCPtr);
    return ret;
  }

  public Point at(uint index) {
    Point ret = new Point(adaptagramsPINVOKE.Polygon_at(swigCPtr, index), false);
    return ret;
  }

  public void setPoint(uint index, Point point) {
    adaptagramsPINVOKE.Polygon_setPoint(swigCPtr, index, Point.getCPtr(point));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
