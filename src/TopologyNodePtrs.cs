/*
 * Holds a native pointer without ownership, finalizer or Dispose; getCPtr turns a null wrapper
 * into a zero handle for native calls.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class TopologyNodePtrs {
  private HandleRef swigCPtr;

  internal TopologyNodePtrs(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected TopologyNodePtrs() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(TopologyNodePtrs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
