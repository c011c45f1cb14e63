namespace Cola {

using System;
using System.Runtime.InteropServices;

public class RootCluster {
  private HandleRef swigCPtr;

  internal RootCluster(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected RootCluster() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns a zero handle for null, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(RootCluster obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
