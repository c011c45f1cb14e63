/*
 * Holds a bare native pointer with no ownership and no Dispose; the bool constructor argument is
 * ignored, and the protected constructor leaves a null handle.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class AvoidTopologyAddonInterface {
  private HandleRef swigCPtr;

  internal AvoidTopologyAddonInterface(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected AvoidTopologyAddonInterface() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(AvoidTopologyAddonInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
