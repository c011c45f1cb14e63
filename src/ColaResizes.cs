/*
 * A non-owning handle to a native object; the constructor's bool is ignored and there is no
 * Dispose or finalizer.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class ColaResizes {
  private HandleRef swigCPtr;

  internal ColaResizes(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected ColaResizes() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(ColaResizes obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
