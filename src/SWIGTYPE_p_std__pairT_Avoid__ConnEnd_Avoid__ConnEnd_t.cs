/*
 * Wraps a native pointer without ownership or accessors; the stored handle can only be passed back
 * to native calls through getCPtr.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__pairT_Avoid__ConnEnd_Avoid__ConnEnd_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__pairT_Avoid__ConnEnd_Avoid__ConnEnd_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__pairT_Avoid__ConnEnd_Avoid__ConnEnd_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument yields a zero handle, which native code receives as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__pairT_Avoid__ConnEnd_Avoid__ConnEnd_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
