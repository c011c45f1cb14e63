/*
 * Stores a native pointer without owning it, so the native object is never freed from here.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HyperedgeRerouter {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_HyperedgeRerouter(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HyperedgeRerouter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper gives a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_HyperedgeRerouter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
