/*
 * Keeps a native pointer in a HandleRef and returns it unchanged through getCPtr; no member gives
 * element access.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__listT_unsigned_int_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__listT_unsigned_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__listT_unsigned_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle for the native call.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__listT_unsigned_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
