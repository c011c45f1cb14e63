// Part of the plain stand-in for the native library (see adaptagrams.h): the layout side. It keeps
// the layout objects and computes what the wrappers read, but runs no solver: the solver's
// variables and constraints can only come from C# as null.
#include "adaptagrams.h"

#include <cfloat>
#include <cmath>
#include <list>
#include <sstream>
#include <valarray>

// Plain records.
struct DesiredPosition {
  unsigned id = 0;
  double x = 0, y = 0, weight = 0;
};
API DesiredPosition* CSharp_new_DesiredPosition() { return new DesiredPosition(); }
API void CSharp_delete_DesiredPosition(DesiredPosition* d) { delete d; }
#define FIELD(type, name) \
  API type CSharp_DesiredPosition_##name##_get(DesiredPosition* d) { HAVE(d, 0) return d->name; } \
  API void CSharp_DesiredPosition_##name##_set(DesiredPosition* d, type value) { HAVE(d, ) d->name = value; }
FIELD(unsigned, id)
FIELD(double, x)
FIELD(double, y)
FIELD(double, weight)

struct Lock {
  unsigned id;
  double x, y;
};
API Lock* CSharp_new_Lock__SWIG_0() { return new Lock{0, 0, 0}; }
API Lock* CSharp_new_Lock__SWIG_1(unsigned id, double X, double Y) { return new Lock{id, X, Y}; }
API unsigned CSharp_Lock_getID(Lock* lock) { HAVE(lock, 0) return lock->id; }
API double CSharp_Lock_pos(Lock* lock, int dim) { HAVE(lock, 0) return dim == 0 ? lock->x : lock->y; }

struct CriticalFailure {
  std::string message;
};
API CriticalFailure* CSharp_new_CriticalFailure__SWIG_0(const char* expr, const char* file, int line, const char* function) {
  std::ostringstream out;
  out << "critical failure: '" << (expr ? expr : "") << "' at " << (file ? file : "") << ":" << line;
  if (function) out << " in " << function;
  return new CriticalFailure{out.str()};
}
API CriticalFailure* CSharp_new_CriticalFailure__SWIG_1(const char* expr, const char* file, int line) {
  return CSharp_new_CriticalFailure__SWIG_0(expr, file, line, nullptr);
}
API void CSharp_delete_CriticalFailure(CriticalFailure* f) { delete f; }
API char* CSharp_CriticalFailure_what(CriticalFailure* f) { HAVE(f, nullptr) return copyString(f->message); }

struct DeleteObject {};
API DeleteObject* CSharp_new_delete_object() { return new DeleteObject(); }
API void CSharp_delete_delete_object(DeleteObject* o) { delete o; }

// Node: with no solver variable, it has no desired or final position.
struct Variable;
struct Node {
  unsigned id;
  Rectangle* rect;
  Variable* var;
};
API Node* CSharp_new_Node__SWIG_0(unsigned id, Rectangle* r, Variable* v) { return new Node{id, r, v}; }
API Node* CSharp_new_Node__SWIG_1(unsigned id, Rectangle* r) { return new Node{id, r, nullptr}; }
API unsigned CSharp_Node_id_get(Node* n) { HAVE(n, 0) return n->id; }
API Rectangle* CSharp_Node_rect_get(Node* n) { HAVE(n, nullptr) return n->rect; }
API void CSharp_Node_rect_set(Node* n, Rectangle* r) { HAVE(n, ) n->rect = r; }
API Variable* CSharp_Node_var_get(Node* n) { HAVE(n, nullptr) return n->var; }
API void CSharp_Node_var_set(Node* n, Variable* v) { HAVE(n, ) n->var = v; }
API Variable* CSharp_Node_getVarConst(Node* n) { return CSharp_Node_var_get(n); }
API double CSharp_Node_initialPos(Node* n, int scanDim) {
  HAVE(n, 0) HAVE(n->rect, 0)
  return scanDim == 0 ? (n->rect->minX + n->rect->maxX) / 2 : (n->rect->minY + n->rect->maxY) / 2;
}
API void CSharp_Node_setDesiredPos__SWIG_0(Node*, double, double) {}
API void CSharp_Node_setDesiredPos__SWIG_1(Node*, double) {}
API double CSharp_Node_finalPos(Node*) { return NAN; }
API double CSharp_Node_posOnLine(Node*, int, double) { return NAN; }

// Compound constraints.
struct Opaque;
struct CompoundConstraint {
  virtual ~CompoundConstraint() {}
  virtual std::string toString() const = 0;
};

struct OrthogonalEdgeConstraint : CompoundConstraint {
  int dim;
  unsigned left, right;
  Opaque* vpscConstraint = nullptr;
  OrthogonalEdgeConstraint(int dim, unsigned left, unsigned right) : dim(dim), left(left), right(right) {}
  std::string toString() const override {
    std::ostringstream out;
    out << "OrthogonalEdgeConstraint(dim: " << (dim == 0 ? "HORIZONTAL" : "VERTICAL") << ", left: " << left << ", right: " << right << ")";
    return out.str();
  }
};

struct PageBoundaryConstraints : CompoundConstraint {
  double low[2], high[2], weight;
  std::vector<std::vector<double>> shapes;
  PageBoundaryConstraints(double xLow, double xHigh, double yLow, double yHigh, double weight)
      : low{xLow, yLow}, high{xHigh, yHigh}, weight(weight) {}
  std::string toString() const override {
    std::ostringstream out;
    out << "PageBoundaryConstraints(xLow: " << low[0] << ", xHigh: " << high[0] << ", yLow: " << low[1] << ", yHigh: " << high[1]
        << ", weight: " << weight << ", shapes: " << shapes.size() << ")";
    return out.str();
  }
};

// No solver runs, so there are no alternatives to offer, no variables or constraints to make,
// and no position to update. The solver vectors can only come from C# as null.
API std::list<Opaque*>* CSharp_CompoundConstraint_getCurrSubConstraintAlternatives(CompoundConstraint*, Opaque*) { return new std::list<Opaque*>(); }
API void CSharp_CompoundConstraint_generateVariables(CompoundConstraint* c, int, Opaque* vars) { NEED(c, ) NEED(vars, ) }
API void CSharp_CompoundConstraint_generateSeparationConstraints(CompoundConstraint* c, int, Opaque* vars, Opaque* cs, RectanglePtrs* bbs) {
  NEED(c, ) NEED(vars, ) NEED(cs, ) NEED(bbs, )
}
API void CSharp_CompoundConstraint_updatePosition(CompoundConstraint*, int) {}
// No FILE can come from C#, so nothing is written.
API void CSharp_CompoundConstraint_printCreationCode(CompoundConstraint*, Opaque*) {}
API char* CSharp_CompoundConstraint_toString(CompoundConstraint* c) { HAVE(c, nullptr) return copyString(c->toString()); }

#define COMPOUND(T) \
  API CompoundConstraint* CSharp_##T##_SWIGUpcast(T* c) { return c; } \
  API std::list<Opaque*>* CSharp_##T##_getCurrSubConstraintAlternatives(T* c, Opaque* vs) { return CSharp_CompoundConstraint_getCurrSubConstraintAlternatives(c, vs); } \
  API void CSharp_##T##_generateVariables(T* c, int dim, Opaque* vars) { CSharp_CompoundConstraint_generateVariables(c, dim, vars); } \
  API void CSharp_##T##_generateSeparationConstraints(T* c, int dim, Opaque* vars, Opaque* cs, RectanglePtrs* bbs) { \
    CSharp_CompoundConstraint_generateSeparationConstraints(c, dim, vars, cs, bbs); \
  } \
  API void CSharp_##T##_printCreationCode(T* c, Opaque* fp) { CSharp_CompoundConstraint_printCreationCode(c, fp); } \
  API char* CSharp_##T##_toString(T* c) { return CSharp_CompoundConstraint_toString(c); }
COMPOUND(OrthogonalEdgeConstraint)
COMPOUND(PageBoundaryConstraints)

API OrthogonalEdgeConstraint* CSharp_new_OrthogonalEdgeConstraint(int dim, unsigned l, unsigned r) { return new OrthogonalEdgeConstraint(dim, l, r); }
API unsigned CSharp_OrthogonalEdgeConstraint_left_get(OrthogonalEdgeConstraint* c) { HAVE(c, 0) return c->left; }
API void CSharp_OrthogonalEdgeConstraint_left_set(OrthogonalEdgeConstraint* c, unsigned v) { HAVE(c, ) c->left = v; }
API unsigned CSharp_OrthogonalEdgeConstraint_right_get(OrthogonalEdgeConstraint* c) { HAVE(c, 0) return c->right; }
API void CSharp_OrthogonalEdgeConstraint_right_set(OrthogonalEdgeConstraint* c, unsigned v) { HAVE(c, ) c->right = v; }
API Opaque* CSharp_OrthogonalEdgeConstraint_vpscConstraint_get(OrthogonalEdgeConstraint* c) { HAVE(c, nullptr) return c->vpscConstraint; }
API void CSharp_OrthogonalEdgeConstraint_vpscConstraint_set(OrthogonalEdgeConstraint* c, Opaque* v) { HAVE(c, ) c->vpscConstraint = v; }
API void CSharp_OrthogonalEdgeConstraint_generateTopologyConstraints(OrthogonalEdgeConstraint* c, int, RectanglePtrs* rs, Opaque* vars, Opaque* cs) {
  NEED(c, ) NEED(rs, ) NEED(vars, ) NEED(cs, )
}

API PageBoundaryConstraints* CSharp_new_PageBoundaryConstraints__SWIG_0(double xLow, double xHigh, double yLow, double yHigh, double weight) {
  return new PageBoundaryConstraints(xLow, xHigh, yLow, yHigh, weight);
}
API PageBoundaryConstraints* CSharp_new_PageBoundaryConstraints__SWIG_1(double xLow, double xHigh, double yLow, double yHigh) {
  return new PageBoundaryConstraints(xLow, xHigh, yLow, yHigh, 100);
}
API void CSharp_PageBoundaryConstraints_addShape(PageBoundaryConstraints* c, unsigned index, double halfW, double halfH) {
  HAVE(c, )
  c->shapes.push_back({static_cast<double>(index), halfW, halfH});
}
API void CSharp_PageBoundaryConstraints_updatePosition(PageBoundaryConstraints* c, int dim) { CSharp_CompoundConstraint_updatePosition(c, dim); }
// The page edges stay where they were given until a layout moves them, and none runs here.
API double CSharp_PageBoundaryConstraints_getActualLeftMargin(PageBoundaryConstraints* c, int dim) { HAVE(c, 0) return c->low[dim != 0]; }
API double CSharp_PageBoundaryConstraints_getActualRightMargin(PageBoundaryConstraints* c, int dim) { HAVE(c, 0) return c->high[dim != 0]; }

// Convergence test: converged when the stress fell by less than the tolerance, relative to the
// last stress, or when the iterations reach the maximum.
typedef cbool (*ConvergenceCallback)(double, Opaque*, Opaque*);
struct TestConvergence {
  double old_stress = DBL_MAX;
  double tolerance;
  unsigned maxiterations;
  unsigned iterations = 0;
  ConvergenceCallback callback = nullptr;
};
API TestConvergence* CSharp_new_TestConvergence__SWIG_0(double tol, unsigned maxiterations) { return new TestConvergence{DBL_MAX, tol, maxiterations}; }
API TestConvergence* CSharp_new_TestConvergence__SWIG_1(double tol) { return CSharp_new_TestConvergence__SWIG_0(tol, 100); }
API TestConvergence* CSharp_new_TestConvergence__SWIG_2() { return CSharp_new_TestConvergence__SWIG_0(1e-4, 100); }
API void CSharp_delete_TestConvergence(TestConvergence* t) { delete t; }
API void CSharp_TestConvergence_director_connect(TestConvergence* t, ConvergenceCallback callback) { HAVE(t, ) t->callback = callback; }

// The coordinates are not read.
API cbool CSharp_TestConvergence_ColaTestConvergenceOperatorSwigExplicitTestConvergence(TestConvergence* t, double new_stress, Opaque*, Opaque*) {
  NEED(t, 0)
  ++t->iterations;
  bool converged = t->iterations >= t->maxiterations ||
                   (t->old_stress != DBL_MAX && (t->old_stress <= 0 || (t->old_stress - new_stress) / t->old_stress < t->tolerance));
  t->old_stress = new_stress;
  return converged;
}
API cbool CSharp_TestConvergence_ColaTestConvergenceOperator(TestConvergence* t, double new_stress, Opaque* X, Opaque* Y) {
  NEED(t, 0)
  if (t->callback) return t->callback(new_stress, X, Y);
  return CSharp_TestConvergence_ColaTestConvergenceOperatorSwigExplicitTestConvergence(t, new_stress, X, Y);
}
API void CSharp_TestConvergence_reset(TestConvergence* t) {
  HAVE(t, )
  t->old_stress = DBL_MAX;
  t->iterations = 0;
}
API double CSharp_TestConvergence_old_stress_get(TestConvergence* t) { HAVE(t, 0) return t->old_stress; }
API void CSharp_TestConvergence_old_stress_set(TestConvergence* t, double v) { HAVE(t, ) t->old_stress = v; }
API double CSharp_TestConvergence_tolerance_get(TestConvergence* t) { HAVE(t, 0) return t->tolerance; }
API unsigned CSharp_TestConvergence_maxiterations_get(TestConvergence* t) { HAVE(t, 0) return t->maxiterations; }
API unsigned CSharp_TestConvergence_iterations_get(TestConvergence* t) { HAVE(t, 0) return t->iterations; }
API void CSharp_TestConvergence_iterations_set(TestConvergence* t, unsigned v) { HAVE(t, ) t->iterations = v; }

// Clusters. A cluster's boundary comes from its member nodes' rectangles; a cluster made here
// has no members.
struct Cluster {
  std::vector<unsigned> nodes;
  Rectangle bounds{0, 0, 0, 0};
  virtual ~Cluster() {}
  virtual void computeBoundary(const RectanglePtrs& rs) {
    bool first = true;
    for (unsigned n : nodes) {
      if (n >= rs.size()) continue;
      const Rectangle& r = *rs[n];
      bounds = first ? r : unite(bounds, r);
      first = false;
    }
  }
};

// The boundary is the convex hull of the members' corners: for each hull point, the member's index
// and which corner of its rectangle it is.
struct ConvexCluster : Cluster {
  std::valarray<unsigned> hullRIDs;
  std::valarray<unsigned char> hullCorners;
  void computeBoundary(const RectanglePtrs& rs) override {
    std::vector<Point> corners;
    std::vector<unsigned> owners;
    for (unsigned n : nodes) {
      if (n >= rs.size()) continue;
      const Rectangle& r = *rs[n];
      for (int k = 0; k < 4; ++k) {
        corners.push_back(Point{k == 1 || k == 2 ? r.maxX : r.minX, k >= 2 ? r.maxY : r.minY});
        owners.push_back(n);
      }
    }
    Unsigneds hull = convexHull(corners);
    hullRIDs.resize(hull.size());
    hullCorners.resize(hull.size());
    for (size_t i = 0; i < hull.size(); ++i) {
      hullRIDs[i] = owners[hull[i]];
      hullCorners[i] = hull[i] % 4;
    }
  }
};

API Cluster* CSharp_new_Cluster() { return new Cluster(); }
API void CSharp_delete_Cluster(Cluster* c) { delete c; }
API ConvexCluster* CSharp_new_ConvexCluster() { return new ConvexCluster(); }
API Cluster* CSharp_ConvexCluster_SWIGUpcast(ConvexCluster* c) { return c; }
API void CSharp_Cluster_computeBoundary(Cluster* c, RectanglePtrs* rs) {
  NEED(c, ) NEED(rs, )
  c->computeBoundary(*rs);
}
API void CSharp_ConvexCluster_computeBoundary(ConvexCluster* c, RectanglePtrs* rs) { CSharp_Cluster_computeBoundary(c, rs); }
// No FILE can come from C#, so nothing is written.
API void CSharp_Cluster_printCreationCode(Cluster*, Opaque*) {}
API void CSharp_Cluster_outputToSVG(Cluster*, Opaque*) {}
API void CSharp_ConvexCluster_printCreationCode(ConvexCluster*, Opaque*) {}
API void CSharp_ConvexCluster_outputToSVG(ConvexCluster*, Opaque*) {}
API std::valarray<unsigned>* CSharp_ConvexCluster_hullRIDs_get(ConvexCluster* c) { NEED(c, nullptr) return &c->hullRIDs; }
API void CSharp_ConvexCluster_hullRIDs_set(ConvexCluster* c, std::valarray<unsigned>* v) {
  NEED(c, ) NEED(v, )
  c->hullRIDs = *v;
}
API std::valarray<unsigned char>* CSharp_ConvexCluster_hullCorners_get(ConvexCluster* c) { NEED(c, nullptr) return &c->hullCorners; }
API void CSharp_ConvexCluster_hullCorners_set(ConvexCluster* c, std::valarray<unsigned char>* v) {
  NEED(c, ) NEED(v, )
  c->hullCorners = *v;
}

// The topology addon interface's own defaults: no stress, no topology solver, nothing to do.
struct TopologyAddonInterface {};
API TopologyAddonInterface* CSharp_new_TopologyAddonInterface() { return new TopologyAddonInterface(); }
API void CSharp_delete_TopologyAddonInterface(TopologyAddonInterface* t) { delete t; }
API TopologyAddonInterface* CSharp_TopologyAddonInterface_clone(TopologyAddonInterface* t) {
  HAVE(t, nullptr)
  return new TopologyAddonInterface(*t);
}
API void CSharp_TopologyAddonInterface_freeAssociatedObjects(TopologyAddonInterface*) {}
API void CSharp_TopologyAddonInterface_handleResizes(TopologyAddonInterface* t, Opaque* resizeList, unsigned, Opaque* X, Opaque* Y, Opaque* ccs,
                                                    RectanglePtrs* boundingBoxes, Opaque*) {
  NEED(t, ) NEED(resizeList, ) NEED(X, ) NEED(Y, ) NEED(ccs, ) NEED(boundingBoxes, )
}
API void CSharp_TopologyAddonInterface_computePathLengths(TopologyAddonInterface*, Opaque*) {}
API double CSharp_TopologyAddonInterface_computeStress(TopologyAddonInterface*) { return 0; }
API cbool CSharp_TopologyAddonInterface_useTopologySolver(TopologyAddonInterface*) { return 0; }
API void CSharp_TopologyAddonInterface_makeFeasible(TopologyAddonInterface* t, cbool, RectanglePtrs* boundingBoxes, Opaque*) {
  NEED(t, ) NEED(boundingBoxes, )
}
API void CSharp_TopologyAddonInterface_moveTo(TopologyAddonInterface* t, int, Opaque* vs, Opaque* cs, Opaque* coords, Opaque*) {
  NEED(t, ) NEED(vs, ) NEED(cs, ) NEED(coords, )
}
API double CSharp_TopologyAddonInterface_applyForcesAndConstraints(TopologyAddonInterface* t, Opaque* layout, int, Opaque* g, Opaque* vs, Opaque* cs,
                                                                 Opaque* coords, Opaque* des, double) {
  NEED(t, 0) NEED(layout, 0) NEED(g, 0) NEED(vs, 0) NEED(cs, 0) NEED(coords, 0) NEED(des, 0)
  return 0;
}

// Solver-level helpers whose solver vectors, sets, edge lists and valarrays C# cannot make:
// only null reaches them, so each raises for the null it is given.
API void CSharp_generateXConstraints(RectanglePtrs* rs, Opaque* vars, Opaque* cs, cbool) { NEED(rs, ) NEED(vars, ) NEED(cs, ) }
API void CSharp_generateYConstraints(RectanglePtrs* rs, Opaque* vars, Opaque* cs) { NEED(rs, ) NEED(vars, ) NEED(cs, ) }
API void CSharp_removeoverlaps__SWIG_1(RectanglePtrs* rs, Opaque* fixed, cbool) { NEED(rs, ) NEED(fixed, ) }
API void CSharp_removeoverlaps__SWIG_2(RectanglePtrs* rs, Opaque* fixed) { NEED(rs, ) NEED(fixed, ) }
API void CSharp_generateVariablesAndConstraints(Opaque* ccs, int, Opaque* vars, Opaque* cs, RectanglePtrs* bbs) {
  NEED(ccs, ) NEED(vars, ) NEED(cs, ) NEED(bbs, )
}
API void CSharp_generateVariables(Opaque* ccs, int, Opaque* vars) { NEED(ccs, ) NEED(vars, ) }
API void CSharp_dijkstra(unsigned, unsigned, double* d, Opaque* es, Opaque* eLengths) { NEED(d, ) NEED(es, ) NEED(eLengths, ) }
API void CSharp_setupVarsAndConstraints(unsigned, Opaque* ccs, int, RectanglePtrs* boundingBoxes, Opaque*, Opaque* vs, Opaque* cs, Opaque* coords) {
  NEED(ccs, ) NEED(boundingBoxes, ) NEED(vs, ) NEED(cs, ) NEED(coords, )
}
API void CSharp_setVariableDesiredPositions(Opaque* vs, Opaque* cs, Opaque* des, Opaque* coords) { NEED(vs, ) NEED(cs, ) NEED(des, ) NEED(coords, ) }
API void CSharp_convex__SWIG_1(Opaque* X, Opaque* Y, Unsigneds* hull) { NEED(X, ) NEED(Y, ) NEED(hull, ) }
API void CSharp_setNodeVariables(Opaque* ns, Opaque* vs) { NEED(ns, ) NEED(vs, ) }
// A bend at null vertices is not checked, so it stands.
API cbool CSharp_validateBendPoint(Opaque*, Opaque*, Opaque*) { return 1; }
