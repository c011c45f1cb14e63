/*
 * Holds a native record with an id, target x and y, and a weight. Each property reads or writes
 * the native field on every access, so the wrapper caches nothing. The default constructor
 * allocates a record that this wrapper owns and deletes on Dispose or finalization.
 */
namespace Cola {
using System;
using System.Runtime.InteropServices;

public class DesiredPosition : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DesiredPosition(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DesiredPosition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DesiredPosition() {
    Dispose();
  }

  virtual public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          adaptagramsPINVOKE.delete_DesiredPosition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// After Dispose the handle is zero, so any later property access passes a null pointer to native
  /// code.
  /// </summary>
  public uint id {
    set {
      adaptagramsPINVOKE.DesiredPosition_id_set(swigCPtr, value);
    } 
    get {
      uint ret = adaptagramsPINVOKE.DesiredPosition_id_get(swigCPtr);
      return ret;
    } 
  }

  public double x {
    set {
      adaptagramsPINVOKE.DesiredPosition_x_set(swigCPtr, value);
    } 
    get {
      double ret = adaptagramsPINVOKE.DesiredPosition_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y {
    set {
      adaptagramsPINVOKE.DesiredPosition_y_set(swigCPtr, value);
    } 
    get {
      double ret = adaptagramsPINVOKE.DesiredPosition_y_get(swigCPtr);
      return ret;
    } 
  }

  public double weight {
    set {
      adaptagramsPINVOKE.DesiredPosition_weight_set(swigCPtr, value);
    } 
    get {
      double ret = adaptagramsPINVOKE.DesiredPosition_weight_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Takes ownership of the newly allocated record, so it is deleted when this wrapper is disposed.
  /// </summary>
  public DesiredPosition() : this(adaptagramsPINVOKE.new_DesiredPosition(), true) {
  }

}

}
