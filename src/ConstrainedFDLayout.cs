/*
 * Passes a native pointer through unchanged and owns nothing: the internal constructor ignores its
 * bool, and the protected one starts with a null handle.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class ConstrainedFDLayout {
  private HandleRef swigCPtr;

  internal ConstrainedFDLayout(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected ConstrainedFDLayout() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(ConstrainedFDLayout obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
