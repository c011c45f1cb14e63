namespace Cola {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A layout rectangle given by its least and greatest x and y. RectanglePtrs and Node keep
/// pointers to it, so Dispose throws while this wrapper owns the native object.
/// </summary>
public class Rectangle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Rectangle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Rectangle obj) {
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

  public Rectangle(double x, double X, double y, double Y) : this(adaptagramsPINVOKE.new_Rectangle(x, X, y, Y), true) {
  }

  public double getMinX() {
    double ret = adaptagramsPINVOKE.Rectangle_getMinX(swigCPtr);
    return ret;
  }

  public double getMaxX() {
    double ret = adaptagramsPINVOKE.Rectangle_getMaxX(swigCPtr);
    return ret;
  }

  public double getMinY() {
    double ret = adaptagramsPINVOKE.Rectangle_getMinY(swigCPtr);
    return ret;
  }

  public double getMaxY() {
    double ret = adaptagramsPINVOKE.Rectangle_getMaxY(swigCPtr);
    return ret;
  }

}

}
