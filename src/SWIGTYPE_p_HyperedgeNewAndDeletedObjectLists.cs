/*
 * Opaque wrapper around a native pointer; it stores the handle and returns it to interop calls,
 * with no way to inspect or free it.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HyperedgeNewAndDeletedObjectLists {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_HyperedgeNewAndDeletedObjectLists(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HyperedgeNewAndDeletedObjectLists() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to IntPtr.Zero, so native code sees a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_HyperedgeNewAndDeletedObjectLists obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
