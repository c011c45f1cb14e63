/*
 * Opaque holder for a native pointer; no member reads its contents or frees it, and getCPtr is the
 * only way out.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__listT_Avoid__ClusterRef_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__listT_Avoid__ClusterRef_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__listT_Avoid__ClusterRef_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__listT_Avoid__ClusterRef_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
