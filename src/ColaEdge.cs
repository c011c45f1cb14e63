/*
 * Wraps a native pair and exposes both values read-only, each read going to the native getter.
 * Dispose, called directly or by the finalizer, deletes the pair only if this wrapper owns it;
 * clearing the flag first and zeroing the handle make repeat calls do nothing.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A pair of unsigned values, such as two node indices or an owner's id and a class id.
/// </summary>
public class ColaEdge : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ColaEdge(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null edge becomes a zero handle, which reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ColaEdge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ColaEdge() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          adaptagramsPINVOKE.delete_ColaEdge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint first {
    get {
      uint ret = adaptagramsPINVOKE.ColaEdge_first_get(swigCPtr);
      return ret;
    } 
  }

  public uint second {
    get {
      uint ret = adaptagramsPINVOKE.ColaEdge_second_get(swigCPtr);
      return ret;
    } 
  }

}

}
