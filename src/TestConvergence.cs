/*
 * Wraps a native convergence test whose decision method can be overridden in C#. Each constructor
 * creates the native object and then calls SwigDirectorConnect, which hands native code a callback
 * delegate when a subclass overrides ColaTestConvergenceOperator. Native code then calls that
 * delegate, which wraps the two arrays and invokes the override. old_stress and iterations are
 * read and written through native accessors, while tolerance and maxiterations are read-only.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

public class TestConvergence : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TestConvergence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TestConvergence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TestConvergence() {
    Dispose();
  }

  /// <summary>
  /// The native delete runs at most once: the ownership flag is cleared before it and the handle
  /// zeroed after, so a later call does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          adaptagramsPINVOKE.delete_TestConvergence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double old_stress {
    set {
      adaptagramsPINVOKE.TestConvergence_old_stress_set(swigCPtr, value);
    } 
    get {
      double ret = adaptagramsPINVOKE.TestConvergence_old_stress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// SwigDirectorConnect has to run after the native object exists, because it passes swigCPtr to
  /// native code.
  /// </summary>
  public TestConvergence(double tol, uint maxiterations) : this(adaptagramsPINVOKE.new_TestConvergence__SWIG_0(tol, maxiterations), true) {
    SwigDirectorConnect();
  }

  public TestConvergence(double tol) : this(adaptagramsPINVOKE.new_TestConvergence__SWIG_1(tol), true) {
    SwigDirectorConnect();
  }

  public TestConvergence() : this(adaptagramsPINVOKE.new_TestConvergence__SWIG_2(), true) {
    SwigDirectorConnect();
  }

  public virtual bool ColaTestConvergenceOperator(double new_stress, SWIGTYPE_p_std__valarrayT_double_t X, SWIGTYPE_p_std__valarrayT_double_t Y) {
    // With a subclass override present, this calls the Explicit native entry, and otherwise the
    // ordinary one; both take the same arguments. The reflection check runs on every call.
    bool ret = (SwigDerivedClassHasMethod("ColaTestConvergenceOperator", swigMethodTypes0)) ? adaptagramsPINVOKE.TestConvergence_ColaTestConvergenceOperatorSwigExplicitTestConvergence(swigCPtr, new_stress, SWIGTYPE_p_std__valarrayT_double_t.getCPtr(X), SWIGTYPE_p_std__valarrayT_double_t.getCPtr(Y)) : adaptagramsPINVOKE.TestConvergence_ColaTestConvergenceOperator(swigCPtr, new_stress, SWIGTYPE_p_std__valarrayT_double_t.getCPtr(X), SWIGTYPE_p_std__valarrayT_double_t.getCPtr(Y));
    // Checked after the call, so a native argument error reaches the caller instead of the
    // returned value.
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    adaptagramsPINVOKE.TestConvergence_reset(swigCPtr);
  }

  public double tolerance {
    get {
      double ret = adaptagramsPINVOKE.TestConvergence_tolerance_get(swigCPtr);
      return ret;
    } 
  }

  public uint maxiterations {
    get {
      uint ret = adaptagramsPINVOKE.TestConvergence_maxiterations_get(swigCPtr);
      return ret;
    } 
  }

  public uint iterations {
    set {
      adaptagramsPINVOKE.TestConvergence_iterations_set(swigCPtr, value);
    } 
    get {
      uint ret = adaptagramsPINVOKE.TestConvergence_iterations_get(swigCPtr);
      return ret;
    } 
  }

  public delegate bool SwigDelegateTestConvergence_0(double new_stress, IntPtr X, IntPtr Y);

  /// <summary>
  /// Held in a field so the delegate stays reachable as long as this wrapper does, since native
  /// code keeps only a function pointer the collector cannot see.
  /// </summary>
  private SwigDelegateTestConvergence_0 swigDelegate0;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("ColaTestConvergenceOperator", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTestConvergence_0(SwigDirectorColaTestConvergenceOperator);
    // Called even without an override, in which case swigDelegate0 is still null.
    adaptagramsPINVOKE.TestConvergence_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a plain TestConvergence the method is declared by TestConvergence itself, and a type is
    // not a subclass of itself, so this returns false; a subclass overriding with exactly the
    // types in swigMethodTypes0 returns true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TestConvergence));
    return hasDerivedMethod;
  }

  private bool SwigDirectorColaTestConvergenceOperator(double new_stress, IntPtr X, IntPtr Y) {
    // Wraps the raw array pointers with the ownership flag false before calling the virtual, so an
    // override receives the same wrapper types a direct caller passes.
    return ColaTestConvergenceOperator(new_stress, new SWIGTYPE_p_std__valarrayT_double_t(X, false), new SWIGTYPE_p_std__valarrayT_double_t(Y, false));
  }

  /// <summary>
  /// An override must use exactly these parameter types; otherwise GetMethod finds only the base
  /// method and no override is reported.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(double), typeof(SWIGTYPE_p_std__valarrayT_double_t), typeof(SWIGTYPE_p_std__valarrayT_double_t) };
}

}
