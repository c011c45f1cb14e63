/*
 * Holds a native pointer opaquely; no member reads its entries or releases it, and only getCPtr
 * exposes the handle.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__mapT_Avoid__Point_Avoid__PtOrder_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_Avoid__Point_Avoid__PtOrder_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_Avoid__Point_Avoid__PtOrder_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null becomes IntPtr.Zero, so native code sees a null pointer rather than .NET throwing.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_Avoid__Point_Avoid__PtOrder_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
