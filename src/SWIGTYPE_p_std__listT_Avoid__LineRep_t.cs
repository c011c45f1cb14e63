/*
 * Stores a native pointer opaquely and exposes it only through getCPtr; nothing here owns or frees
 * it.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__listT_Avoid__LineRep_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__listT_Avoid__LineRep_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Derived instances built this way hold a zero handle, meaning a null native pointer.
  /// </summary>
  protected SWIGTYPE_p_std__listT_Avoid__LineRep_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__listT_Avoid__LineRep_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
