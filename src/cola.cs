/*
 * Wraps native layout objects (position locks, nodes, obstacles, two kinds of compound constraint,
 * and points) as managed classes whose members forward to adaptagramsPINVOKE, passing the
 * HandleRef held by each instance as the receiver. Each wrapper records a native pointer and
 * whether it owns that pointer, and getCPtr turns a wrapper, or null, into the handle that another
 * call expects. Native objects that a call returns come back as new wrappers, and their ownership
 * flag decides whether disposing them releases the native object. Some calls check a
 * pending-exception slot afterward and rethrow what they find as a managed exception.
 */
namespace Cola {
using System;
using System.Runtime.InteropServices;

public class Lock : IDisposable {
  /// <summary>
  /// This is the native pointer paired with this wrapper. HandleRef keeps the wrapper from being
  /// collected while a native call that receives it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for the native object. Dispose reads this flag and
  /// clears it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer as given. The public constructors pass true here because
  /// they create the native object themselves.
  /// </summary>
  internal Lock(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Lock obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // the call failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owning wrapper, the first call clears the flag and then throws, which leaves the handle
  /// set. A second call finds the flag false and only zeroes the handle. For a non-owning wrapper,
  /// the handle is zeroed at once, so later calls on it pass a null pointer.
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
      // This line is reached only when nothing was thrown above.
      GC.SuppressFinalize(this);
    }
  }

  public Lock() : this(adaptagramsPINVOKE.new_Lock__SWIG_0(), true) {
  }

  public Lock(uint id, double X, double Y) : this(adaptagramsPINVOKE.new_Lock__SWIG_1(id, X, Y), true) {
  }

  public uint getID() {
    uint ret = adaptagramsPINVOKE.Lock_getID(swigCPtr);
    return ret;
  }

  public double pos(Dim dim) {
    // The enum is passed as its integer value, so the native side must use the same numbering for
    // dimensions.
    double ret = adaptagramsPINVOKE.Lock_pos(swigCPtr, (int)dim);
    return ret;
  }

}

}
namespace Cola {
using System;
using System.Runtime.InteropServices;

public class Node : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Node(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Node obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      // Follows the same ownership rule as Lock.Dispose: an owning wrapper throws on the first
      // call and zeroes its handle only on the next one.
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

  public uint id {
    get {
      uint ret = adaptagramsPINVOKE.Node_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes the given rectangle's handle, or zero for null. The getter wraps the
  /// returned pointer without ownership, so disposing that Rectangle does not release the node's
  /// rectangle; a zero pointer yields null.
  /// </summary>
  public Rectangle rect {
    set {
      adaptagramsPINVOKE.Node_rect_set(swigCPtr, Rectangle.getCPtr(value));
    } 
    get {
      IntPtr cPtr = adaptagramsPINVOKE.Node_rect_get(swigCPtr);
      Rectangle ret = (cPtr == IntPtr.Zero) ? null : new Rectangle(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Both constructors pass the rectangle, and here the variable, by handle, so a null argument
  /// reaches the native constructor as a null pointer.
  /// </summary>
  public Node(uint id, Rectangle r, SWIGTYPE_p_vpsc__Variable v) : this(adaptagramsPINVOKE.new_Node__SWIG_0(id, Rectangle.getCPtr(r), SWIGTYPE_p_vpsc__Variable.getCPtr(v)), true) {
  }

  public Node(uint id, Rectangle r) : this(adaptagramsPINVOKE.new_Node__SWIG_1(id, Rectangle.getCPtr(r)), true) {
  }

  /// <summary>
  /// The overload without a weight calls a separate native entry point, so the weight used in that
  /// case is decided natively.
  /// </summary>
  public void setDesiredPos(double d, double weight) {
    adaptagramsPINVOKE.Node_setDesiredPos__SWIG_0(swigCPtr, d, weight);
  }

  public void setDesiredPos(double d) {
    adaptagramsPINVOKE.Node_setDesiredPos__SWIG_1(swigCPtr, d);
  }

  /// <summary>
  /// scanDim crosses as its integer value.
  /// </summary>
  public double initialPos(Dim scanDim) {
    double ret = adaptagramsPINVOKE.Node_initialPos(swigCPtr, (int)scanDim);
    return ret;
  }

  public double finalPos() {
    double ret = adaptagramsPINVOKE.Node_finalPos(swigCPtr);
    return ret;
  }

  public double posOnLine(Dim scanDim, double alpha) {
    double ret = adaptagramsPINVOKE.Node_posOnLine(swigCPtr, (int)scanDim, alpha);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when the native variable pointer is zero.
  /// </summary>
  public SWIGTYPE_p_vpsc__Variable getVarConst() {
    IntPtr cPtr = adaptagramsPINVOKE.Node_getVarConst(swigCPtr);
    SWIGTYPE_p_vpsc__Variable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vpsc__Variable(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Both accessors work on the native field. The getter returns a fresh non-owning wrapper on each
  /// read, or null for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_vpsc__Variable var {
    set {
      adaptagramsPINVOKE.Node_var_set(swigCPtr, SWIGTYPE_p_vpsc__Variable.getCPtr(value));
    } 
    get {
      IntPtr cPtr = adaptagramsPINVOKE.Node_var_get(swigCPtr);
      SWIGTYPE_p_vpsc__Variable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vpsc__Variable(cPtr, false);
      return ret;
    } 
  }

}

}
namespace Cola {
using System;
using System.Runtime.InteropServices;

public class Obstacle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Obstacle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Obstacle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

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

  public uint id() {
    uint ret = adaptagramsPINVOKE.Obstacle_id(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The wrapper is non-owning, unlike routingPolygon, so it does not release the native polygon.
  /// Unlike router, a zero pointer is still wrapped rather than turned into null.
  /// </summary>
  public Polygon polygon() {
    Polygon ret = new Polygon(adaptagramsPINVOKE.Obstacle_polygon(swigCPtr), false);
    return ret;
  }

  public Router router() {
    IntPtr cPtr = adaptagramsPINVOKE.Obstacle_router(swigCPtr);
    Router ret = (cPtr == IntPtr.Zero) ? null : new Router(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The result is owning, so disposing it, or letting it be finalized, calls delete_Point on the
  /// native point.
  /// </summary>
  public virtual Point position() {
    Point ret = new Point(adaptagramsPINVOKE.Obstacle_position(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Checks for an error raised during the native call and rethrows it here, so a failure surfaces
  /// as a managed exception before the method returns.
  /// </summary>
  public void setNewPoly(Polygon poly) {
    adaptagramsPINVOKE.Obstacle_setNewPoly(swigCPtr, Polygon.getCPtr(poly));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// firstVert and lastVert both return non-owning wrappers, or null when the native vertex pointer
  /// is zero.
  /// </summary>
  public SWIGTYPE_p_Avoid__VertInf firstVert() {
    IntPtr cPtr = adaptagramsPINVOKE.Obstacle_firstVert(swigCPtr);
    SWIGTYPE_p_Avoid__VertInf ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Avoid__VertInf(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_Avoid__VertInf lastVert() {
    IntPtr cPtr = adaptagramsPINVOKE.Obstacle_lastVert(swigCPtr);
    SWIGTYPE_p_Avoid__VertInf ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Avoid__VertInf(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns an owning box wrapper, so that wrapper is responsible for the native box.
  /// </summary>
  public AvoidBox routingBox() {
    AvoidBox ret = new AvoidBox(adaptagramsPINVOKE.Obstacle_routingBox(swigCPtr), true);
    return ret;
  }

  public Polygon routingPolygon() {
    Polygon ret = new Polygon(adaptagramsPINVOKE.Obstacle_routingPolygon(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The connector list comes back as an owning opaque wrapper that is meant to be passed back into
  /// native calls.
  /// </summary>
  public SWIGTYPE_p_std__listT_Avoid__ConnRef_p_t attachedConnectors() {
    SWIGTYPE_p_std__listT_Avoid__ConnRef_p_t ret = new SWIGTYPE_p_std__listT_Avoid__ConnRef_p_t(adaptagramsPINVOKE.Obstacle_attachedConnectors(swigCPtr), true);
    return ret;
  }

}

}
namespace Cola {
using System;
using System.Runtime.InteropServices;

public class OrthogonalEdgeConstraint : CompoundConstraint {
  /// <summary>
  /// Holds the pointer to the derived native object. The base class keeps its own upcast pointer,
  /// so disposal has to clear both.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast converts the pointer to its base-class view before the base constructor stores it,
  /// and the base keeps the ownership flag.
  /// </summary>
  internal OrthogonalEdgeConstraint(IntPtr cPtr, bool cMemoryOwn) : base(adaptagramsPINVOKE.OrthogonalEdgeConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OrthogonalEdgeConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the derived handle first and then calls base.Dispose for the base handle. When the flag
  /// is set, the throw happens before base.Dispose runs, so the base handle stays set.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public OrthogonalEdgeConstraint(Dim dim, uint l, uint r) : this(adaptagramsPINVOKE.new_OrthogonalEdgeConstraint((int)dim, l, r), true) {
  }

  /// <summary>
  /// Returns an owning list wrapper built from the native result for the variables in vs.
  /// </summary>
  public override SWIGTYPE_p_std__listT_cola__SubConstraint_t getCurrSubConstraintAlternatives(SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vs) {
    SWIGTYPE_p_std__listT_cola__SubConstraint_t ret = new SWIGTYPE_p_std__listT_cola__SubConstraint_t(adaptagramsPINVOKE.OrthogonalEdgeConstraint_getCurrSubConstraintAlternatives(swigCPtr, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vs)), true);
    return ret;
  }

  /// <summary>
  /// The override is chosen through the managed base type, but the call goes straight to the
  /// derived native entry point with this class's own handle.
  /// </summary>
  public override void generateVariables(Dim dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vars) {
    adaptagramsPINVOKE.OrthogonalEdgeConstraint_generateVariables(swigCPtr, (int)dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vars));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void generateSeparationConstraints(Dim dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vs, SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t cs, RectanglePtrs bbs) {
    adaptagramsPINVOKE.OrthogonalEdgeConstraint_generateSeparationConstraints(swigCPtr, (int)dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vs), SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t.getCPtr(cs), RectanglePtrs.getCPtr(bbs));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is not an override. It names the dimension k and, like the generators above, checks the
  /// pending-exception slot afterward.
  /// </summary>
  public void generateTopologyConstraints(Dim k, RectanglePtrs rs, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vars, SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t cs) {
    adaptagramsPINVOKE.OrthogonalEdgeConstraint_generateTopologyConstraints(swigCPtr, (int)k, RectanglePtrs.getCPtr(rs), SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vars), SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t.getCPtr(cs));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void printCreationCode(SWIGTYPE_p_FILE fp) {
    adaptagramsPINVOKE.OrthogonalEdgeConstraint_printCreationCode(swigCPtr, SWIGTYPE_p_FILE.getCPtr(fp));
  }

  /// <summary>
  /// The native string is marshalled into a new managed string on return.
  /// </summary>
  public override string toString() {
    string ret = adaptagramsPINVOKE.OrthogonalEdgeConstraint_toString(swigCPtr);
    return ret;
  }

  public uint left {
    set {
      adaptagramsPINVOKE.OrthogonalEdgeConstraint_left_set(swigCPtr, value);
    } 
    get {
      uint ret = adaptagramsPINVOKE.OrthogonalEdgeConstraint_left_get(swigCPtr);
      return ret;
    } 
  }

  public uint right {
    set {
      adaptagramsPINVOKE.OrthogonalEdgeConstraint_right_set(swigCPtr, value);
    } 
    get {
      uint ret = adaptagramsPINVOKE.OrthogonalEdgeConstraint_right_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a non-owning wrapper, or null for a zero pointer. The setter passes zero
  /// when given null.
  /// </summary>
  public SWIGTYPE_p_vpsc__Constraint vpscConstraint {
    set {
      adaptagramsPINVOKE.OrthogonalEdgeConstraint_vpscConstraint_set(swigCPtr, SWIGTYPE_p_vpsc__Constraint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = adaptagramsPINVOKE.OrthogonalEdgeConstraint_vpscConstraint_get(swigCPtr);
      SWIGTYPE_p_vpsc__Constraint ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vpsc__Constraint(cPtr, false);
      return ret;
    } 
  }

}

}
namespace Cola {
using System;
using System.Runtime.InteropServices;

public class PageBoundaryConstraints : CompoundConstraint {
  private HandleRef swigCPtr;

  /// <summary>
  /// As in OrthogonalEdgeConstraint, the base stores the upcast pointer and this class keeps the
  /// derived one.
  /// </summary>
  internal PageBoundaryConstraints(IntPtr cPtr, bool cMemoryOwn) : base(adaptagramsPINVOKE.PageBoundaryConstraints_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PageBoundaryConstraints obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// This form passes a weight. The four-argument form uses a separate native constructor, so its
  /// weight is decided natively.
  /// </summary>
  public PageBoundaryConstraints(double xLow, double xHigh, double yLow, double yHigh, double weight) : this(adaptagramsPINVOKE.new_PageBoundaryConstraints__SWIG_0(xLow, xHigh, yLow, yHigh, weight), true) {
  }

  public PageBoundaryConstraints(double xLow, double xHigh, double yLow, double yHigh) : this(adaptagramsPINVOKE.new_PageBoundaryConstraints__SWIG_1(xLow, xHigh, yLow, yHigh), true) {
  }

  /// <summary>
  /// Registers a shape by index and half-extents. No pending-exception check follows this call,
  /// unlike the generate methods.
  /// </summary>
  public void addShape(uint index, double halfW, double halfH) {
    adaptagramsPINVOKE.PageBoundaryConstraints_addShape(swigCPtr, index, halfW, halfH);
  }

  public override string toString() {
    string ret = adaptagramsPINVOKE.PageBoundaryConstraints_toString(swigCPtr);
    return ret;
  }

  public override SWIGTYPE_p_std__listT_cola__SubConstraint_t getCurrSubConstraintAlternatives(SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vs) {
    SWIGTYPE_p_std__listT_cola__SubConstraint_t ret = new SWIGTYPE_p_std__listT_cola__SubConstraint_t(adaptagramsPINVOKE.PageBoundaryConstraints_getCurrSubConstraintAlternatives(swigCPtr, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vs)), true);
    return ret;
  }

  public override void generateVariables(Dim dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vars) {
    adaptagramsPINVOKE.PageBoundaryConstraints_generateVariables(swigCPtr, (int)dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vars));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Any native error is rethrown after the call returns, so the constraint vector may already have
  /// been partly changed when the exception reaches the caller.
  /// </summary>
  public override void generateSeparationConstraints(Dim dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t vars, SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t gcs, RectanglePtrs bbs) {
    adaptagramsPINVOKE.PageBoundaryConstraints_generateSeparationConstraints(swigCPtr, (int)dim, SWIGTYPE_p_std__vectorT_vpsc__Variable_p_t.getCPtr(vars), SWIGTYPE_p_std__vectorT_vpsc__Constraint_p_t.getCPtr(gcs), RectanglePtrs.getCPtr(bbs));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void updatePosition(Dim dim) {
    adaptagramsPINVOKE.PageBoundaryConstraints_updatePosition(swigCPtr, (int)dim);
  }

  /// <summary>
  /// Both margin getters pass the dimension as an integer and return the native value unchanged.
  /// </summary>
  public double getActualLeftMargin(Dim dim) {
    double ret = adaptagramsPINVOKE.PageBoundaryConstraints_getActualLeftMargin(swigCPtr, (int)dim);
    return ret;
  }

  public double getActualRightMargin(Dim dim) {
    double ret = adaptagramsPINVOKE.PageBoundaryConstraints_getActualRightMargin(swigCPtr, (int)dim);
    return ret;
  }

  /// <summary>
  /// A null fp reaches the native side as a zero handle.
  /// </summary>
  public override void printCreationCode(SWIGTYPE_p_FILE fp) {
    adaptagramsPINVOKE.PageBoundaryConstraints_printCreationCode(swigCPtr, SWIGTYPE_p_FILE.getCPtr(fp));
  }

}

}
namespace Cola {
using System;
using System.Runtime.InteropServices;

public class Point : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Point(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Point obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose, so an owning Point that was never disposed still releases its
  /// native point.
  /// </summary>
  ~Point() {
    Dispose();
  }

  /// <summary>
  /// Unlike the other wrappers here, an owning Point frees its native object through delete_Point.
  /// Clearing the flag first means a repeat call, whether from the caller or the finalizer, cannot
  /// free it twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          adaptagramsPINVOKE.delete_Point(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each read and write goes to the native field, and nothing is cached on the managed side, so a
  /// read reflects any native change.
  /// </summary>
  public double x {
    set {
      adaptagramsPINVOKE.Point_x_set(swigCPtr, value);
    } 
    get {
      double ret = adaptagramsPINVOKE.Point_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y {
    set {
      adaptagramsPINVOKE.Point_y_set(swigCPtr, value);
    } 
    get {
      double ret = adaptagramsPINVOKE.Point_y_get(swigCPtr);
      return ret;
    } 
  }

  public uint id {
    set {
      adaptagramsPINVOKE.Point_id_set(swigCPtr, value);
    } 
    get {
      uint ret = adaptagramsPINVOKE.Point_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// vn is carried as an unsigned 16-bit value.
  /// </summary>
  public ushort vn {
    set {
      adaptagramsPINVOKE.Point_vn_set(swigCPtr, value);
    } 
    get {
      ushort ret = adaptagramsPINVOKE.Point_vn_get(swigCPtr);
      return ret;
    } 
  }

  public Point() : this(adaptagramsPINVOKE.new_Point__SWIG_0(), true) {
  }

  public Point(double xv, double yv) : this(adaptagramsPINVOKE.new_Point__SWIG_1(xv, yv), true) {
  }

  /// <summary>
  /// Compares with a tolerance the caller chooses. A null rhs reaches the native side as a null
  /// pointer, and any native error is rethrown after the call.
  /// </summary>
  public bool equals(Point rhs, double epsilon) {
    bool ret = adaptagramsPINVOKE.Point_equals__SWIG_0(swigCPtr, Point.getCPtr(rhs), epsilon);
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload calls a separate native entry point, so the tolerance it uses is chosen
  /// natively.
  /// </summary>
  public bool equals(Point rhs) {
    bool ret = adaptagramsPINVOKE.Point_equals__SWIG_1(swigCPtr, Point.getCPtr(rhs));
    if (adaptagramsPINVOKE.SWIGPendingException.Pending) throw adaptagramsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
