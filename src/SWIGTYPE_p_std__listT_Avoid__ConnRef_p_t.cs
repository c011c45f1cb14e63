/*
 * Keeps a native pointer in a HandleRef; it can only be handed back to interop calls, never read
 * or released here.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__listT_Avoid__ConnRef_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__listT_Avoid__ConnRef_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__listT_Avoid__ConnRef_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to IntPtr.Zero rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__listT_Avoid__ConnRef_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
