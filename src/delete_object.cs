/*
 * Wraps a native object that exposes nothing beyond construction and disposal. The parameterless
 * constructor allocates it with ownership. Dispose deletes it at most once through
 * delete_delete_object.
 */
namespace Cola {
using System;
using System.Runtime.InteropServices;

public class delete_object : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal delete_object(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(delete_object obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~delete_object() {
    Dispose();
  }

  virtual public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          adaptagramsPINVOKE.delete_delete_object(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public delete_object() : this(adaptagramsPINVOKE.new_delete_object(), true) {
  }

}

}
