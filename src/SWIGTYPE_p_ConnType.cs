/*
 * Opaque holder for a native pointer that is only stored here and handed back to interop calls.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ConnType {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ConnType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ConnType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Passing null yields IntPtr.Zero instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_ConnType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
