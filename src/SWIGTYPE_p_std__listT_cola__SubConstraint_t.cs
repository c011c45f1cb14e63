/*
 * Opaque holder for a native pointer; the class neither reads the pointed-to data nor frees it.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__listT_cola__SubConstraint_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__listT_cola__SubConstraint_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__listT_cola__SubConstraint_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Passing null yields IntPtr.Zero, so a null pointer reaches native code instead of an exception
  /// here.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__listT_cola__SubConstraint_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
