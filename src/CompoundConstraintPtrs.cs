/*
 * Keeps a native pointer without owning it; with no Dispose or finalizer, the native collection's
 * lifetime is not managed here, and a null wrapper maps to a zero handle.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class CompoundConstraintPtrs {
  private HandleRef swigCPtr;

  internal CompoundConstraintPtrs(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected CompoundConstraintPtrs() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(CompoundConstraintPtrs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
