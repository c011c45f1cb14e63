/*
 * Keeps a raw native pointer and hands it back unchanged through getCPtr.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Point {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef keeps this object alive for the duration of a native call that uses the handle.
  /// </summary>
  internal SWIGTYPE_p_Point(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Point() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Point obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
