// Part of the plain stand-in for the native library (see adaptagrams.h): the exception callbacks,
// double arrays, constants, points, polygons, rectangles and their overlap removal, the convex
// hull, and the geometry helpers that C# can only reach with null.
#include "adaptagrams.h"

#include <algorithm>
#include <cmath>
#include <cstdlib>
#include <cstring>

typedef void (*ArgumentCallback)(const char* message, const char* paramName);
static ArgumentCallback argumentNullCallback, argumentOutOfRangeCallback;

// The plain ArgumentException callback is registered too, but nothing here raises it.
API void CSharp_SWIGRegisterExceptionArgumentCallbacks(ArgumentCallback, ArgumentCallback argumentNull, ArgumentCallback argumentOutOfRange) {
  argumentNullCallback = argumentNull;
  argumentOutOfRangeCallback = argumentOutOfRange;
}

void raiseNull(const char* param) {
  if (argumentNullCallback) argumentNullCallback("null object where one is needed", param);
}

void raiseOutOfRange(const char* param) {
  if (argumentOutOfRangeCallback) argumentOutOfRangeCallback("index out of range", param);
}

char* copyString(const std::string& s) {
  char* copy = static_cast<char*>(malloc(s.size() + 1));
  memcpy(copy, s.c_str(), s.size() + 1);
  return copy;
}

// Double arrays.
API double* CSharp_newDoubleArray(int size) { return size < 0 ? nullptr : new double[size](); }
API void CSharp_deleteDoubleArray(double* a) { delete[] a; }
API double CSharp_doubleArrayGet(double* a, int i) { HAVE(a, 0) return a[i]; }
API void CSharp_doubleArraySet(double* a, int i, double val) { HAVE(a, ) a[i] = val; }

// Constants: proportional attachment positions run from 0 (top, left) to 1 (bottom, right);
// absolute offsets from ATTACH_POS_MIN_OFFSET, with ATTACH_POS_MAX_OFFSET meaning the far side.
API double CSharp_ATTACH_POS_TOP_get() { return 0; }
API double CSharp_ATTACH_POS_CENTRE_get() { return 0.5; }
API double CSharp_ATTACH_POS_BOTTOM_get() { return 1; }
API double CSharp_ATTACH_POS_LEFT_get() { return 0; }
API double CSharp_ATTACH_POS_RIGHT_get() { return 1; }
API double CSharp_ATTACH_POS_MIN_OFFSET_get() { return 0; }
API double CSharp_ATTACH_POS_MAX_OFFSET_get() { return ATTACH_POS_MAX_OFFSET; }
API double CSharp_zeroParamValue_get() { return 0; }
API double CSharp_chooseSensibleParamValue_get() { return chooseSensibleParamValue; }
API unsigned CSharp_CROSSING_NONE_get() { return 0; }
API unsigned CSharp_CROSSING_TOUCHES_get() { return 1; }
API unsigned CSharp_CROSSING_SHARES_PATH_get() { return 2; }
API unsigned CSharp_CROSSING_SHARES_PATH_AT_END_get() { return 4; }
API unsigned CSharp_CROSSING_SHARES_FIXED_SEGMENT_get() { return 8; }
API unsigned CSharp_runningTo_get() { return 1; }
API unsigned CSharp_runningFrom_get() { return 2; }
API unsigned CSharp_runningToAndFrom_get() { return 1 | 2; }
API int CSharp_DONT_INTERSECT_get() { return 0; }
API int CSharp_DO_INTERSECT_get() { return 1; }
API int CSharp_PARALLEL_get() { return 2; }
API unsigned CSharp_CONNECTIONPIN_UNSET_get() { return 0x7FFFFFFF; }
API unsigned CSharp_CONNECTIONPIN_CENTRE_get() { return 0x7FFFFFFE; }
API unsigned short CSharp_kUnassignedVertexNumber_get() { return kUnassignedVertexNumber; }
API unsigned short CSharp_kShapeConnectionPin_get() { return kShapeConnectionPin; }
API double CSharp_freeWeight_get() { return 0.0001; }
API unsigned CSharp_DEFAULT_CONSTRAINT_PRIORITY_get() { return 30000; }
API unsigned CSharp_PRIORITY_NONOVERLAP_get() { return 28000; }

// Dimensions and turns.
API int CSharp_conjugate(int d) { return d == 0 ? 1 : d == 1 ? 0 : d; }
API double CSharp_crossProduct(double x0, double y0, double x1, double y1, double x2, double y2) {
  return (x1 - x0) * (y2 - y0) - (x2 - x0) * (y1 - y0);
}

// Point.
API Point* CSharp_new_Point__SWIG_0() { return new Point(); }
API Point* CSharp_new_Point__SWIG_1(double x, double y) {
  Point* p = new Point();
  p->x = x;
  p->y = y;
  return p;
}
API void CSharp_delete_Point(Point* p) { delete p; }
API double CSharp_Point_x_get(Point* p) { HAVE(p, 0) return p->x; }
API void CSharp_Point_x_set(Point* p, double v) { HAVE(p, ) p->x = v; }
API double CSharp_Point_y_get(Point* p) { HAVE(p, 0) return p->y; }
API void CSharp_Point_y_set(Point* p, double v) { HAVE(p, ) p->y = v; }
API unsigned CSharp_Point_id_get(Point* p) { HAVE(p, 0) return p->id; }
API void CSharp_Point_id_set(Point* p, unsigned v) { HAVE(p, ) p->id = v; }
API unsigned short CSharp_Point_vn_get(Point* p) { HAVE(p, 0) return p->vn; }
API void CSharp_Point_vn_set(Point* p, unsigned short v) { HAVE(p, ) p->vn = v; }

static bool near(const Point& a, const Point& b, double epsilon) {
  return std::fabs(a.x - b.x) <= epsilon && std::fabs(a.y - b.y) <= epsilon;
}

API cbool CSharp_Point_equals__SWIG_0(Point* self, Point* rhs, double epsilon) {
  NEED(self, 0) NEED(rhs, 0)
  return near(*self, *rhs, epsilon);
}
API cbool CSharp_Point_equals__SWIG_1(Point* self, Point* rhs) { return CSharp_Point_equals__SWIG_0(self, rhs, 0.0001); }

// Polygon.
API Polygon* CSharp_new_Polygon(int n) {
  Polygon* poly = new Polygon();
  poly->ps.resize(std::max(n, 0));
  return poly;
}
API void CSharp_delete_Polygon(Polygon* poly) { delete poly; }
API unsigned CSharp_Polygon_size(Polygon* poly) { HAVE(poly, 0) return poly->ps.size(); }
API Point* CSharp_Polygon_at(Polygon* poly, unsigned i) {
  HAVE(poly, nullptr)
  return i < poly->ps.size() ? &poly->ps[i] : nullptr;
}
API void CSharp_Polygon_setPoint(Polygon* poly, unsigned index, Point* point) {
  NEED(poly, ) NEED(point, )
  if (index >= poly->ps.size()) return raiseOutOfRange("index");
  poly->ps[index] = *point;
}

Box boundingBox(const Polygon& poly) {
  Box b;
  for (size_t i = 0; i < poly.ps.size(); ++i) {
    const Point& p = poly.ps[i];
    if (i == 0 || p.x < b.min.x) b.min.x = p.x;
    if (i == 0 || p.y < b.min.y) b.min.y = p.y;
    if (i == 0 || p.x > b.max.x) b.max.x = p.x;
    if (i == 0 || p.y > b.max.y) b.max.y = p.y;
  }
  return b;
}

// Slack for the rounding of the distance computed below.
static const double kRounding = 1e-9;

static bool onSegment(const Point& a, const Point& b, const Point& c, double tolerance) {
  double dx = b.x - a.x, dy = b.y - a.y, len2 = dx * dx + dy * dy;
  double t = len2 == 0 ? 0 : std::clamp(((c.x - a.x) * dx + (c.y - a.y) * dy) / len2, 0.0, 1.0);
  return std::hypot(a.x + t * dx - c.x, a.y + t * dy - c.y) <= tolerance + kRounding;
}

// The border counts as inside.
bool inPolygon(const Polygon& poly, const Point& q) {
  size_t n = poly.ps.size();
  bool inside = false;
  for (size_t i = 0, j = n - 1; i < n; j = i++) {
    const Point& a = poly.ps[i];
    const Point& b = poly.ps[j];
    if (onSegment(a, b, q, 0)) return true;
    if ((a.y > q.y) != (b.y > q.y) && q.x < (b.x - a.x) * (q.y - a.y) / (b.y - a.y) + a.x) inside = !inside;
  }
  return inside;
}

// Each point of conn that lies on a segment of poly, and is not one of its points, is inserted
// between that segment's ends. A connector's route is open; a shape's polygon is closed.
API void CSharp_splitBranchingSegments__SWIG_0(Polygon* poly, cbool polyIsConn, Polygon* conn, double tolerance) {
  NEED(poly, ) NEED(conn, )
  std::vector<Point>& ps = poly->ps;
  for (const Point& c : conn->ps) {
    if (std::any_of(ps.begin(), ps.end(), [&](const Point& p) { return near(p, c, tolerance + kRounding); })) continue;
    size_t segments = ps.size() < 2 ? 0 : polyIsConn ? ps.size() - 1 : ps.size();
    for (size_t i = 0; i < segments; ++i) {
      if (onSegment(ps[i], ps[(i + 1) % ps.size()], c, tolerance)) {
        ps.insert(ps.begin() + i + 1, c);
        break;
      }
    }
  }
}
API void CSharp_splitBranchingSegments__SWIG_1(Polygon* poly, cbool polyIsConn, Polygon* conn) {
  CSharp_splitBranchingSegments__SWIG_0(poly, polyIsConn, conn, 0);
}

// Rectangles and the containers of section 2.
API Rectangle* CSharp_new_Rectangle(double x, double X, double y, double Y) { return new Rectangle{x, X, y, Y}; }
API double CSharp_Rectangle_getMinX(Rectangle* r) { HAVE(r, 0) return r->minX; }
API double CSharp_Rectangle_getMaxX(Rectangle* r) { HAVE(r, 0) return r->maxX; }
API double CSharp_Rectangle_getMinY(Rectangle* r) { HAVE(r, 0) return r->minY; }
API double CSharp_Rectangle_getMaxY(Rectangle* r) { HAVE(r, 0) return r->maxY; }
API RectanglePtrs* CSharp_new_RectanglePtrs() { return new RectanglePtrs(); }
API void CSharp_delete_RectanglePtrs(RectanglePtrs* rs) { delete rs; }
// A null rectangle is not kept, so the functions below never meet one.
API void CSharp_RectanglePtrs_Add(RectanglePtrs* rs, Rectangle* r) { if (rs && r) rs->push_back(r); }
API Point* CSharp_AvoidBox_min_get(Box* b) { HAVE(b, nullptr) return &b->min; }
API Point* CSharp_AvoidBox_max_get(Box* b) { HAVE(b, nullptr) return &b->max; }
API void CSharp_delete_AvoidBox(Box* b) { delete b; }
API unsigned CSharp_ColaEdge_first_get(ColaEdge* e) { HAVE(e, 0) return e->first; }
API unsigned CSharp_ColaEdge_second_get(ColaEdge* e) { HAVE(e, 0) return e->second; }
API void CSharp_delete_ColaEdge(ColaEdge* e) { delete e; }
API Unsigneds* CSharp_new_Unsigneds() { return new Unsigneds(); }
API void CSharp_delete_Unsigneds(Unsigneds* v) { delete v; }
API unsigned CSharp_Unsigneds_size(Unsigneds* v) { HAVE(v, 0) return v->size(); }
API unsigned CSharp_Unsigneds_getitem(Unsigneds* v, int index) {
  NEED(v, 0)
  if (index < 0 || static_cast<size_t>(index) >= v->size()) {
    raiseOutOfRange("index");
    return 0;
  }
  return (*v)[index];
}

// Overlap removal. Touching is not overlapping.
static bool overlap(const Rectangle& a, const Rectangle& b) {
  return a.minX < b.maxX && b.minX < a.maxX && a.minY < b.maxY && b.minY < a.maxY;
}

// Moves the extent [lo, hi] so that it ends, or starts, exactly at edge, keeping its length.
static void endAt(double& lo, double& hi, double edge) {
  lo = edge - (hi - lo);
  hi = edge;
}
static void startAt(double& lo, double& hi, double edge) {
  hi = edge + (hi - lo);
  lo = edge;
}

// Pushes the two rectangles apart along the dimension where they overlap least, each by half, so
// that they meet at the middle of the overlap.
static void separate(Rectangle& a, Rectangle& b) {
  double overlapX = std::min(a.maxX, b.maxX) - std::max(a.minX, b.minX);
  double overlapY = std::min(a.maxY, b.maxY) - std::max(a.minY, b.minY);
  bool alongX = overlapX <= overlapY;
  bool aFirst = alongX ? a.minX + a.maxX <= b.minX + b.maxX : a.minY + a.maxY <= b.minY + b.maxY;
  Rectangle& low = aFirst ? a : b;
  Rectangle& high = aFirst ? b : a;
  if (alongX) {
    double middle = (low.maxX + high.minX) / 2;
    endAt(low.minX, low.maxX, middle);
    startAt(high.minX, high.maxX, middle);
  } else {
    double middle = (low.maxY + high.minY) / 2;
    endAt(low.minY, low.maxY, middle);
    startAt(high.minY, high.maxY, middle);
  }
}

static void removeOverlaps(RectanglePtrs& rs) {
  for (int pass = 0; pass < 100; ++pass) {
    bool moved = false;
    for (size_t i = 0; i < rs.size(); ++i) {
      for (size_t j = i + 1; j < rs.size(); ++j) {
        if (overlap(*rs[i], *rs[j])) {
          separate(*rs[i], *rs[j]);
          moved = true;
        }
      }
    }
    if (!moved) return;
  }
  // Pushing apart has not settled: place each rectangle right of those before it that it meets.
  // Each step moves it to a greater edge among finitely many, so this ends.
  for (size_t i = 1; i < rs.size(); ++i) {
    for (size_t j = 0; j < i; ++j) {
      if (overlap(*rs[i], *rs[j])) {
        startAt(rs[i]->minX, rs[i]->maxX, rs[j]->maxX);
        j = static_cast<size_t>(-1);  // look again from the first
      }
    }
  }
}

API void CSharp_removeoverlaps__SWIG_0(RectanglePtrs* rs) {
  NEED(rs, )
  removeOverlaps(*rs);
}

API cbool CSharp_noRectangleOverlaps(RectanglePtrs* rs) {
  NEED(rs, 0)
  for (size_t i = 0; i < rs->size(); ++i)
    for (size_t j = i + 1; j < rs->size(); ++j)
      if (overlap(*(*rs)[i], *(*rs)[j])) return 0;
  return 1;
}

Rectangle unite(const Rectangle& a, const Rectangle& b) {
  return Rectangle{std::min(a.minX, b.minX), std::max(a.maxX, b.maxX), std::min(a.minY, b.minY), std::max(a.maxY, b.maxY)};
}

API Rectangle* CSharp_bounds(RectanglePtrs* rs) {
  NEED(rs, nullptr)
  Rectangle* b = new Rectangle{0, 0, 0, 0};
  for (size_t i = 0; i < rs->size(); ++i) {
    const Rectangle& r = *(*rs)[i];
    *b = i == 0 ? r : unite(*b, r);
  }
  return b;
}

// Convex hull, by the monotone chain: the lower chain, then the upper one, dropping points
// that make no left turn, so interior, collinear and repeated points are left out.
Unsigneds convexHull(const std::vector<Point>& ps) {
  Unsigneds order(ps.size()), hull;
  for (unsigned i = 0; i < order.size(); ++i) order[i] = i;
  if (ps.size() < 2) return order;
  std::sort(order.begin(), order.end(), [&](unsigned a, unsigned b) {
    return ps[a].x < ps[b].x || (ps[a].x == ps[b].x && ps[a].y < ps[b].y);
  });
  auto turn = [&](unsigned o, unsigned a, unsigned b) {
    return CSharp_crossProduct(ps[o].x, ps[o].y, ps[a].x, ps[a].y, ps[b].x, ps[b].y);
  };
  for (int chain = 0; chain < 2; ++chain) {
    size_t start = hull.size();
    for (unsigned i : order) {
      while (hull.size() >= start + 2 && turn(hull[hull.size() - 2], hull.back(), i) <= 0) hull.pop_back();
      hull.push_back(i);
    }
    hull.pop_back();
    std::reverse(order.begin(), order.end());
  }
  return hull;
}

API void CSharp_convex__SWIG_0(unsigned n, double* X, double* Y, Unsigneds* hull) {
  NEED(X, ) NEED(Y, ) NEED(hull, )
  std::vector<Point> ps(n);
  for (unsigned i = 0; i < n; ++i) {
    ps[i].x = X[i];
    ps[i].y = Y[i];
  }
  *hull = convexHull(ps);
}

// Geometry helpers on points and polygons that C# cannot make: only null reaches them, so
// each raises for the null it is given.
struct Opaque;
API double CSharp_euclideanDist(Opaque* a, Opaque* b) { NEED(a, 0) NEED(b, 0) return 0; }
API double CSharp_manhattanDist(Opaque* a, Opaque* b) { NEED(a, 0) NEED(b, 0) return 0; }
API double CSharp_totalLength(Opaque* poly) { NEED(poly, 0) return 0; }
API double CSharp_angle(Opaque* a, Opaque* b, Opaque* c) { NEED(a, 0) NEED(b, 0) NEED(c, 0) return 0; }
API cbool CSharp_segmentIntersect(Opaque* a, Opaque* b, Opaque* c, Opaque* d) { NEED(a, 0) NEED(b, 0) NEED(c, 0) NEED(d, 0) return 0; }
API cbool CSharp_segmentShapeIntersect(Opaque* e1, Opaque* e2, Opaque* s1, Opaque* s2, Opaque* seenIntersectionAtEndpoint) {
  NEED(e1, 0) NEED(e2, 0) NEED(s1, 0) NEED(s2, 0) NEED(seenIntersectionAtEndpoint, 0) return 0;
}
API cbool CSharp_inPoly__SWIG_0(Opaque* poly, Opaque* q, cbool) { NEED(poly, 0) NEED(q, 0) return 0; }
API cbool CSharp_inPoly__SWIG_1(Opaque* poly, Opaque* q) { NEED(poly, 0) NEED(q, 0) return 0; }
API cbool CSharp_inPolyGen(Opaque* poly, Opaque* q) { NEED(poly, 0) NEED(q, 0) return 0; }
API cbool CSharp_inValidRegion(cbool, Opaque* a0, Opaque* a1, Opaque* a2, Opaque* b) { NEED(a0, 0) NEED(a1, 0) NEED(a2, 0) NEED(b, 0) return 0; }
API int CSharp_cornerSide(Opaque* c1, Opaque* c2, Opaque* c3, Opaque* p) { NEED(c1, 0) NEED(c2, 0) NEED(c3, 0) NEED(p, 0) return 0; }
API cbool CSharp_pointOnLine__SWIG_0(Opaque* a, Opaque* b, Opaque* c, double) { NEED(a, 0) NEED(b, 0) NEED(c, 0) return 0; }
API cbool CSharp_pointOnLine__SWIG_1(Opaque* a, Opaque* b, Opaque* c) { NEED(a, 0) NEED(b, 0) NEED(c, 0) return 0; }
API cbool CSharp_colinear__SWIG_0(Opaque* a, Opaque* b, Opaque* c, double) { NEED(a, 0) NEED(b, 0) NEED(c, 0) return 0; }
API cbool CSharp_colinear__SWIG_1(Opaque* a, Opaque* b, Opaque* c) { NEED(a, 0) NEED(b, 0) NEED(c, 0) return 0; }
API cbool CSharp_inBetween(Opaque* a, Opaque* b, Opaque* c) { NEED(a, 0) NEED(b, 0) NEED(c, 0) return 0; }
API int CSharp_vecDir__SWIG_0(Opaque* a, Opaque* b, Opaque* c, double) { NEED(a, 0) NEED(b, 0) NEED(c, 0) return 0; }
API int CSharp_vecDir__SWIG_1(Opaque* a, Opaque* b, Opaque* c) { NEED(a, 0) NEED(b, 0) NEED(c, 0) return 0; }
API Opaque* CSharp_projection(Opaque* a, Opaque* b, Opaque* c) { NEED(a, nullptr) NEED(b, nullptr) NEED(c, nullptr) return nullptr; }
API int CSharp_segmentIntersectPoint(Opaque* a1, Opaque* a2, Opaque* b1, Opaque* b2, Opaque* x, Opaque* y) {
  NEED(a1, 0) NEED(a2, 0) NEED(b1, 0) NEED(b2, 0) NEED(x, 0) NEED(y, 0) return 0;
}
API int CSharp_rayIntersectPoint(Opaque* a1, Opaque* a2, Opaque* b1, Opaque* b2, Opaque* x, Opaque* y) {
  NEED(a1, 0) NEED(a2, 0) NEED(b1, 0) NEED(b2, 0) NEED(x, 0) NEED(y, 0) return 0;
}
API double CSharp_rotationalAngle(Opaque* p) { NEED(p, 0) return 0; }
