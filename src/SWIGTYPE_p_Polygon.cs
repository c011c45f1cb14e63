/*
 * Opaque holder for a native pointer; no member reads it or frees its target.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Polygon {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Polygon(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Polygon() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null becomes a zero handle, so a null native pointer is passed through.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_Polygon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
