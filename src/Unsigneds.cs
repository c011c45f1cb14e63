/*
 * Wraps a native vector of unsigned values for reading: Count asks native code for the size, and
 * the indexer fetches one element. Dispose, directly or from the finalizer, deletes the vector
 * only when this wrapper owns it; the public constructor creates an owned vector.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native vector of unsigned values.
/// </summary>
public class Unsigneds : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Unsigneds(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Unsigneds obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Unsigneds() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          adaptagramsPINVOKE.delete_Unsigneds(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Unsigneds() : this(adaptagramsPINVOKE.new_Unsigneds(), true) {
  }

  public int Count {
    get {
      // The native size is unsigned; the cast gives an int, the same type as the indexer's index.
      return (int)adaptagramsPINVOKE.Unsigneds_size(swigCPtr);
    }
  }

  /// <summary>
  /// An index outside 0 to Count minus 1 throws ArgumentOutOfRangeException.
  /// </summary>
  public uint this[int index] {
    get {
      uint ret = adaptagramsPINVOKE.Unsigneds_getitem(swigCPtr, index);
      // A bad index is reported by native code through the registered callback, so the value
      // returned alongside it is dropped and the stored exception is thrown instead.
      if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}

}
