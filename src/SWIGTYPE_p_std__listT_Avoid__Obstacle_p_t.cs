/*
 * Wraps a native pointer that is only stored and returned to interop calls, with no access to its
 * elements.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__listT_Avoid__Obstacle_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__listT_Avoid__Obstacle_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__listT_Avoid__Obstacle_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper produces a zero handle, so native code gets a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__listT_Avoid__Obstacle_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
