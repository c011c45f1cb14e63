/*
 * Wraps a native failure record built from an expression text, a file name, a line and,
 * optionally, a function name. The what method fetches its message from native code. Dispose
 * deletes the record once, and only when this wrapper owns it.
 */
namespace Cola {
using System;
using System.Runtime.InteropServices;

public class CriticalFailure : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CriticalFailure(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CriticalFailure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CriticalFailure() {
    Dispose();
  }

  virtual public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          adaptagramsPINVOKE.delete_CriticalFailure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  
  /// <summary>
  /// This form also records the function name. The three-argument overload below leaves it out.
  /// </summary>
  public CriticalFailure(string expr, string file, int line, string function) : this(adaptagramsPINVOKE.new_CriticalFailure__SWIG_0(expr, file, line, function), true) {
  }

  
  public CriticalFailure(string expr, string file, int line) : this(adaptagramsPINVOKE.new_CriticalFailure__SWIG_1(expr, file, line), true) {
  }

  
  public string what() {
    // The message string is marshalled back from native code on each call.
    string ret = adaptagramsPINVOKE.CriticalFailure_what(swigCPtr);
    return ret;
  }

}

}
