/*
 * Keeps a native pointer in a HandleRef; the pointer is never dereferenced or released in this
 * class.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ContainsMap {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ContainsMap(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Instances built through this constructor hold a zero handle, which is a null native pointer.
  /// </summary>
  protected SWIGTYPE_p_ContainsMap() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ContainsMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
