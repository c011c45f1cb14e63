/*
 * Carries a native pointer without owning it, so nothing is freed here; null maps to a zero handle
 * in getCPtr.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class ColaEdges {
  private HandleRef swigCPtr;

  internal ColaEdges(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected ColaEdges() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(ColaEdges obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
