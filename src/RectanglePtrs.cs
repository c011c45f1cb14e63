namespace Cola {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native vector of rectangle pointers. Add keeps the pointer and does not copy, so each
/// rectangle added must outlive the vector's use.
/// </summary>
public class RectanglePtrs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RectanglePtrs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RectanglePtrs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RectanglePtrs() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          adaptagramsPINVOKE.delete_RectanglePtrs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public RectanglePtrs() : this(adaptagramsPINVOKE.new_RectanglePtrs(), true) {
  }

  public void Add(Rectangle x) {
    adaptagramsPINVOKE.RectanglePtrs_Add(swigCPtr, Rectangle.getCPtr(x));
  }

}

}
