/*
 * Wraps a native cluster object behind a handle. Constructors get a native pointer, and the
 * virtual methods forward calls through adaptagramsPINVOKE with that pointer. Dispose, or the
 * finalizer, deletes the native object only when this wrapper owns it.
 */
namespace Cola {
using System;
using System.Runtime.InteropServices;

public class Cluster : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Cluster(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Cluster obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // C# code dereferencing null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Cluster() {
    Dispose();
  }

  virtual public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a later Dispose from the finalizer finds
          // nothing left to delete.
          swigCMemOwn = false;
          adaptagramsPINVOKE.delete_Cluster(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  
  virtual public void computeBoundary(RectanglePtrs rs) {
    adaptagramsPINVOKE.Cluster_computeBoundary(swigCPtr, RectanglePtrs.getCPtr(rs));
    // Errors raised in native code are held as pending and rethrown here as managed exceptions
    // once the call returns.
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  virtual public void printCreationCode(SWIGTYPE_p_FILE fp) {
    adaptagramsPINVOKE.Cluster_printCreationCode(swigCPtr, SWIGTYPE_p_FILE.getCPtr(fp));
  }

  
  virtual public void outputToSVG(SWIGTYPE_p_FILE fp) {
    adaptagramsPINVOKE.Cluster_outputToSVG(swigCPtr, SWIGTYPE_p_FILE.getCPtr(fp));
  }

  
  public Cluster() : this(adaptagramsPINVOKE.new_Cluster(), true) {
  }

}

}
