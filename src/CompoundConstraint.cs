/*
 * Forwards each constraint operation to the native object, passing the Dim as its integer value
 * and other arguments as native handles. Two of the calls, generateVariables and
 * generateSeparationConstraints, check for a pending native argument error afterwards and rethrow
 * it. Dispose never frees the native object: an owning wrapper throws instead, and a non-owning
 * one just drops its handle.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the compound constraints. Each virtual member calls the native virtual, so the
/// derived native class's behaviour runs whichever wrapper is used.
/// </summary>
public class CompoundConstraint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CompoundConstraint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CompoundConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owning wrapper throws on the first call with the flag already cleared, so a second Dispose
  /// drops the handle without throwing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The result is wrapped with ownership true, so the returned wrapper is responsible for the new
  /// native list.
  /// </summary>
  public virtual SWIGTYPE_p_std__listT_cola__SubConstraint_t getCurrSubConstraintAlternatives(SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vs) {
    SWIGTYPE_p_std__listT_cola__SubConstraint_t ret = new SWIGTYPE_p_std__listT_cola__SubConstraint_t(adaptagramsPINVOKE.CompoundConstraint_getCurrSubConstraintAlternatives(swigCPtr, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vs)), true);
    return ret;
  }

  public virtual void generateVariables(Dim dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vars) {
    adaptagramsPINVOKE.CompoundConstraint_generateVariables(swigCPtr, (int)dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vars));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All four collections go by handle, so a null wrapper for any of them reaches native code as a
  /// null pointer.
  /// </summary>
  public virtual void generateSeparationConstraints(Dim dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vars, SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t cs, RectanglePtrs bbs) {
    adaptagramsPINVOKE.CompoundConstraint_generateSeparationConstraints(swigCPtr, (int)dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vars), SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t.getCPtr(cs), RectanglePtrs.getCPtr(bbs));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the two generate calls, this and the calls below do not check for a pending native
  /// error.
  /// </summary>
  public virtual void updatePosition(Dim dim) {
    adaptagramsPINVOKE.CompoundConstraint_updatePosition(swigCPtr, (int)dim);
  }

  public virtual void printCreationCode(SWIGTYPE_p_FILE fp) {
    adaptagramsPINVOKE.CompoundConstraint_printCreationCode(swigCPtr, SWIGTYPE_p_FILE.getCPtr(fp));
  }

  public virtual string toString() {
    string ret = adaptagramsPINVOKE.CompoundConstraint_toString(swigCPtr);
    return ret;
  }

}

}
