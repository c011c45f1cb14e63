/*
 * Gives native pointers of many different kinds their own managed types, so each can be carried
 * through C# code and handed back to native calls without being read or changed there. Every class
 * here has the same shape: a private HandleRef, an internal constructor that stores an address
 * received from native code, a protected constructor that starts from a zero address, and a static
 * getCPtr that turns an instance, or null, into the HandleRef passed to a native entry point. No
 * class here has Dispose or a finalizer, so creating or dropping a wrapper never allocates or
 * frees native memory.
 */
namespace Cola {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native pair pointer and exposes no members to read it; the only way to use the address
/// is to pass the wrapper to a method that calls getCPtr.
/// </summary>
public class SWIGTYPE_p_std__pairT_Avoid__JunctionRef_p_Avoid__ConnRef_p_t {
  /// <summary>
  /// Storing the wrapper itself as the HandleRef's object keeps the wrapper reachable by the
  /// garbage collector until a native call that receives this handle has returned.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The address is stored unchanged with no null check, so a zero address gives a wrapper that
  /// getCPtr turns into the same zero handle that a null reference would give.
  /// </summary>
  internal SWIGTYPE_p_std__pairT_Avoid__JunctionRef_p_Avoid__ConnRef_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses start from a zero address with no object attached to the HandleRef, so getCPtr on
  /// such an instance yields a zero handle.
  /// </summary>
  protected SWIGTYPE_p_std__pairT_Avoid__JunctionRef_p_Avoid__ConnRef_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null is accepted and mapped to HandleRef(null, IntPtr.Zero), so a caller passing null sends a
  /// zero pointer to native code instead of failing with a NullReferenceException on the C# side.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__pairT_Avoid__JunctionRef_p_Avoid__ConnRef_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Same shape as the class above; keeping one type per native pair type means passing a point pair
/// where a junction pair is expected fails to compile, even though both wrappers hold only an
/// address.
/// </summary>
public class SWIGTYPE_p_std__pairT_Avoid__Point_p_Avoid__ConnRef_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__pairT_Avoid__Point_p_Avoid__ConnRef_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__pairT_Avoid__Point_p_Avoid__ConnRef_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__pairT_Avoid__Point_p_Avoid__ConnRef_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_std__setT_Avoid__Point_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__setT_Avoid__Point_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__setT_Avoid__Point_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__setT_Avoid__Point_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Like the rest here, this set wrapper frees nothing when collected, so its native set is left as
/// it is whether the wrapper is kept or dropped.
/// </summary>
public class SWIGTYPE_p_std__setT_unsigned_int_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__setT_unsigned_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__setT_unsigned_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__setT_unsigned_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// TopologyAddonInterface passes instances of this type as the valarray arguments of handleResizes,
/// moveTo and applyForcesAndConstraints, each converted through getCPtr below.
/// </summary>
public class SWIGTYPE_p_std__valarrayT_double_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__valarrayT_double_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__valarrayT_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Example: a call handleResizes(list, 3, null, ys, ...) passes IntPtr.Zero for the first
  /// valarray argument and the address stored in ys for the second.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__valarrayT_double_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_std__valarrayT_unsigned_char_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__valarrayT_unsigned_char_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__valarrayT_unsigned_char_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__valarrayT_unsigned_char_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_std__valarrayT_unsigned_int_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__valarrayT_unsigned_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__valarrayT_unsigned_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__valarrayT_unsigned_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_std__vectorT_std__pairT_Avoid__Point_p_Avoid__ConnRef_p_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_std__pairT_Avoid__Point_p_Avoid__ConnRef_p_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_std__pairT_Avoid__Point_p_Avoid__ConnRef_p_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__pairT_Avoid__Point_p_Avoid__ConnRef_p_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_std__vectorT_std__pairT_Avoid__Polygon_const_p_unsigned_short_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_std__pairT_Avoid__Polygon_const_p_unsigned_short_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_std__pairT_Avoid__Polygon_const_p_unsigned_short_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__pairT_Avoid__Polygon_const_p_unsigned_short_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_std__vectorT_std__pairT_size_t_Avoid__Point_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_std__pairT_size_t_Avoid__Point_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_std__pairT_size_t_Avoid__Point_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__pairT_size_t_Avoid__Point_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// applyForcesAndConstraints passes this vector of unsigned int and double pairs as its des
/// argument, converted through getCPtr like its other pointer arguments.
/// </summary>
public class SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_double_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_double_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_double_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_double_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_std__vectorT_std__vectorT_Avoid__Point_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_std__vectorT_Avoid__Point_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_std__vectorT_Avoid__Point_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__vectorT_Avoid__Point_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_std__vectorT_std__vectorT_unsigned_int_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_std__vectorT_unsigned_int_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_std__vectorT_unsigned_int_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__vectorT_unsigned_int_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_std__vectorT_straightener__Edge_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_straightener__Edge_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_straightener__Edge_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_straightener__Edge_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// moveTo and applyForcesAndConstraints take this constraint vector right after the variable vector
/// of the type below; the two types differ, so swapping those arguments does not compile.
/// </summary>
public class SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// The variable vector passed as vs; getCPtr is called on it and on the constraint vector
/// separately, so either may be null on its own and arrive as a zero pointer.
/// </summary>
public class SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_topology__Segment {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_topology__Segment(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_topology__Segment() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_topology__Segment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// The VertID wrapper and the VertInfList wrapper below differ only in type; a method expecting one
/// cannot be handed the other even though both store one address.
/// </summary>
public class SWIGTYPE_p_VertID {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_VertID(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_VertID() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_VertID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_VertInfList {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_VertInfList(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_VertInfList() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_VertInfList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Holds an untyped pointer; because nothing in the type records what it points to, matching it to
/// the right native call rests entirely on the caller.
/// </summary>
public class SWIGTYPE_p_void {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_vpsc__Constraint {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_vpsc__Constraint(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_vpsc__Constraint() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_vpsc__Constraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Wraps a single native variable pointer, separate from the vector of variables above; as with
/// every class here, getCPtr maps null to a zero handle.
/// </summary>
public class SWIGTYPE_p_vpsc__Variable {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_vpsc__Variable(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_vpsc__Variable() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_vpsc__Variable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
