/*
 * Stores a native pointer as is, so that interop calls can receive it back unchanged.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Avoid__VertInf {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call is still using the pointer.
  /// </summary>
  internal SWIGTYPE_p_Avoid__VertInf(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Avoid__VertInf() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Avoid__VertInf obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
