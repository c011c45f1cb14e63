/*
 * Wraps a native axis-aligned box and reads its two corners, each returned as a new Point wrapper
 * over the box's memory, or null when the native getter returns a null pointer. Dispose, run
 * directly or from the finalizer, deletes the native box only when this wrapper owns it, then
 * zeroes the handle so later calls do nothing.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// An axis-aligned box. The min and max Points point into the box and do not own their memory.
/// </summary>
public class AvoidBox : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AvoidBox(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AvoidBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AvoidBox() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          adaptagramsPINVOKE.delete_AvoidBox(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Point min {
    get {
      IntPtr cPtr = adaptagramsPINVOKE.AvoidBox_min_get(swigCPtr);
      Point ret = (cPtr == IntPtr.Zero) ? null : new Point(cPtr, false);
      return ret;
    } 
  }

  public Point max {
    get {
      IntPtr cPtr = adaptagramsPINVOKE.AvoidBox_max_get(swigCPtr);
      Point ret = (cPtr == IntPtr.Zero) ? null : new Point(cPtr, false);
      return ret;
    } 
  }

}

}
