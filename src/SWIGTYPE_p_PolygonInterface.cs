/*
 * Holds a native pointer in a HandleRef and returns it only through getCPtr for interop calls.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_PolygonInterface {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_PolygonInterface(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Derived instances built through this constructor start with a zero handle and no native
  /// object.
  /// </summary>
  protected SWIGTYPE_p_PolygonInterface() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_PolygonInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
