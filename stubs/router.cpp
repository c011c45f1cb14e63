// Part of the plain stand-in for the native library (see adaptagrams.h): the router with its
// settings, shapes, junctions, connectors, clusters and connection pins, its transactions and C#
// callbacks, and its output. It routes no connectors and builds no visibility graph, so the route
// checks find nothing and the graph members stay empty.
#include "adaptagrams.h"

#include <algorithm>
#include <chrono>
#include <cmath>
#include <cstdio>
#include <fstream>
#include <list>
#include <map>
#include <set>
#include <sstream>

// Values of the stand-in's own, which callers pass as plain numbers.
enum { kPolylineRouting = 1, kOrthogonalRouting = 2 };
enum { kConnNone = 0, kConnPolyline = 1, kConnOrthogonal = 2 };
const unsigned kDirUp = 1, kDirDown = 2, kDirLeft = 4, kDirRight = 8, kDirAll = 15;

// RoutingParameter and RoutingOption in C#: their counts, and the place of the buffer distance.
const int kParameters = 6, kShapeBufferDistance = 4, kOptions = 3;
const double kSensibleValues[kParameters] = {10, 50, 200, 100, 4, 4};
// processTransaction applies the moves in phase 1 and the deletions in phase 2.
const unsigned kPhases = 2;
const char* const kDefaultName = "router-diagram";

struct Router;
struct Obstacle;

struct ShapeConnectionPin {
  Obstacle* owner;
  unsigned classId;
  double xOffset, yOffset;
  bool proportional;
  double insideOffset;
  unsigned visDirs;
  bool exclusive = true;
  double cost = 0;
};

struct Obstacle {
  Router* router = nullptr;
  unsigned id = 0;
  Polygon poly;
  std::vector<ShapeConnectionPin*> pins;
  virtual ~Obstacle() {
    for (ShapeConnectionPin* pin : pins) delete pin;
  }
};
struct ShapeRef : Obstacle {};
// A junction's polygon is its one point.
struct JunctionRef : Obstacle {};

struct ConnRef {
  Router* router;
  unsigned id;
};

struct ClusterRef {
  Router* router;
  unsigned id;
  Polygon poly;
};

// The visibility graph's members, which stay empty here.
struct EdgeList {
  std::list<std::pair<unsigned, unsigned>> edges;
};
struct ContainsMap {
  std::map<unsigned, std::set<unsigned>> contains;
};
struct VertInfList {
  std::list<Point> vertices;
};
struct HyperedgeRerouter {};
struct HyperedgeNewAndDeletedObjectLists {
  std::list<JunctionRef*> newJunctions, deletedJunctions;
  std::list<ConnRef*> newConnectors, deletedConnectors;
};

// A queued move: to a new polygon, or by dx, dy.
struct Move {
  Obstacle* obstacle;
  bool toPoly;
  Polygon poly;
  double dx, dy;
};

struct Router {
  unsigned flags = 0;
  double parameters[kParameters] = {};
  cbool options[kOptions] = {};
  cbool useTransactions = 1;
  cbool PartialTime = 0, SimpleRouting = 0, ClusteredRouting = 0, IgnoreRegions = 0, UseLeesAlgorithm = 0;
  cbool InvisibilityGrph = 0, SelectiveReroute = 0, PartialFeedback = 0, RubberBandRouting = 0;
  int st_checked_edges = 0;
  std::list<Obstacle*> m_obstacles;
  std::list<ConnRef*> connRefs;
  std::list<ClusterRef*> clusterRefs;
  EdgeList visGraph, invisGraph, visOrthogGraph;
  ContainsMap contains, enclosingClusters;
  VertInfList vertices;
  HyperedgeRerouter hyperedgeRerouter;
  void* debugHandler = nullptr;
  void* topologyAddon = nullptr;
  std::vector<Move> moves;
  std::vector<Obstacle*> deletions;
  bool changed = false, stopReporting = false;
  unsigned largestId = 0;
  std::chrono::steady_clock::time_point transactionStart = std::chrono::steady_clock::now();
  // Set by a C# subclass that overrides newObjectId or shouldContinueTransactionWithProgress.
  unsigned (*newObjectIdCallback)() = nullptr;
  cbool (*shouldContinueCallback)(unsigned, unsigned, unsigned, double) = nullptr;
};

API Router* CSharp_new_Router(unsigned flags) {
  Router* r = new Router();
  r->flags = flags;
  return r;
}

// The router owns its shapes, junctions, connectors and clusters, and the pins on them.
API void CSharp_delete_Router(Router* r) {
  HAVE(r, )
  for (Obstacle* o : r->m_obstacles) delete o;
  for (ConnRef* c : r->connRefs) delete c;
  for (ClusterRef* c : r->clusterRefs) delete c;
  delete r;
}

API void CSharp_Router_director_connect(Router* r, unsigned (*newObjectId)(), cbool (*shouldContinue)(unsigned, unsigned, unsigned, double)) {
  HAVE(r, )
  r->newObjectIdCallback = newObjectId;
  r->shouldContinueCallback = shouldContinue;
}

// Settings.
#define FIELD(type, name) \
  API type CSharp_Router_##name##_get(Router* r) { HAVE(r, 0) return r->name; } \
  API void CSharp_Router_##name##_set(Router* r, type value) { HAVE(r, ) r->name = value; }
FIELD(cbool, PartialTime)
FIELD(cbool, SimpleRouting)
FIELD(cbool, ClusteredRouting)
FIELD(cbool, IgnoreRegions)
FIELD(cbool, UseLeesAlgorithm)
FIELD(cbool, InvisibilityGrph)
FIELD(cbool, SelectiveReroute)
FIELD(cbool, PartialFeedback)
FIELD(cbool, RubberBandRouting)
FIELD(int, st_checked_edges)

API void CSharp_Router_setTransactionUse(Router* r, cbool transactions) { HAVE(r, ) r->useTransactions = transactions; }
API cbool CSharp_Router_transactionUse(Router* r) { HAVE(r, 0) return r->useTransactions; }

API void CSharp_Router_setRoutingParameter__SWIG_0(Router* r, int parameter, double value) {
  HAVE(r, )
  if (parameter < 0 || parameter >= kParameters) return;
  r->parameters[parameter] = value == chooseSensibleParamValue ? kSensibleValues[parameter] : value;
}
API void CSharp_Router_setRoutingParameter__SWIG_1(Router* r, int parameter) {
  CSharp_Router_setRoutingParameter__SWIG_0(r, parameter, chooseSensibleParamValue);
}
API double CSharp_Router_routingParameter(Router* r, int parameter) {
  HAVE(r, 0)
  return parameter >= 0 && parameter < kParameters ? r->parameters[parameter] : 0;
}
API void CSharp_Router_setRoutingPenalty__SWIG_0(Router* r, int penType, double penVal) {
  CSharp_Router_setRoutingParameter__SWIG_0(r, penType, penVal);
}
API void CSharp_Router_setRoutingPenalty__SWIG_1(Router* r, int penType) { CSharp_Router_setRoutingParameter__SWIG_1(r, penType); }
API void CSharp_Router_setRoutingOption(Router* r, int option, cbool value) {
  if (r && option >= 0 && option < kOptions) r->options[option] = value;
}
API cbool CSharp_Router_routingOption(Router* r, int option) {
  HAVE(r, 0)
  return option >= 0 && option < kOptions ? r->options[option] : 0;
}

// The connector type asked for when the router's flags allow it, else the one they allow.
static int* validConnType(Router* r, int select) {
  bool allowed = (select == kConnPolyline && (r->flags & kPolylineRouting)) || (select == kConnOrthogonal && (r->flags & kOrthogonalRouting));
  if (allowed) return new int(select);
  return new int(r->flags & kPolylineRouting ? kConnPolyline : r->flags & kOrthogonalRouting ? kConnOrthogonal : kConnNone);
}
API int* CSharp_Router_validConnType__SWIG_0(Router* r, int* select) {
  NEED(r, nullptr) NEED(select, nullptr)
  return validConnType(r, *select);
}
API int* CSharp_Router_validConnType__SWIG_1(Router* r) {
  HAVE(r, nullptr)
  return validConnType(r, kConnNone);
}

// 9, 10 and 12. Objects, ids, transactions and callbacks.
static unsigned baseNewObjectId(Router* r) { return r->largestId + 1; }
static unsigned newObjectId(Router* r) { return r->newObjectIdCallback ? r->newObjectIdCallback() : baseNewObjectId(r); }

API unsigned CSharp_Router_newObjectId(Router* r) { HAVE(r, 0) return newObjectId(r); }
API unsigned CSharp_Router_newObjectIdSwigExplicitRouter(Router* r) { HAVE(r, 0) return baseNewObjectId(r); }

// Gives an addition its id, the router's choice for 0.
static unsigned takeId(Router* r, unsigned id) {
  if (id == 0) id = newObjectId(r);
  r->largestId = std::max(r->largestId, id);
  r->changed = true;
  return id;
}

API cbool CSharp_Router_objectIdIsUnused(Router* r, unsigned id) {
  HAVE(r, 1)
  auto has = [id](auto* item) { return item->id == id; };
  return std::none_of(r->m_obstacles.begin(), r->m_obstacles.end(), has) && std::none_of(r->connRefs.begin(), r->connRefs.end(), has) &&
         std::none_of(r->clusterRefs.begin(), r->clusterRefs.end(), has);
}

static Polygon single(const Point& p) {
  Polygon poly;
  poly.ps.push_back(p);
  return poly;
}

template <class T>
static T* addObstacle(Router* r, const Polygon& poly, unsigned id) {
  T* o = new T();
  o->router = r;
  o->poly = poly;
  o->id = takeId(r, id);
  r->m_obstacles.push_back(o);
  return o;
}

API ShapeRef* CSharp_new_ShapeRef__SWIG_0(Router* router, Polygon* poly, unsigned id) {
  NEED(router, nullptr) NEED(poly, nullptr)
  return addObstacle<ShapeRef>(router, *poly, id);
}
API ShapeRef* CSharp_new_ShapeRef__SWIG_1(Router* router, Polygon* poly) { return CSharp_new_ShapeRef__SWIG_0(router, poly, 0); }
API JunctionRef* CSharp_new_JunctionRef(Router* router, Point* position) {
  NEED(router, nullptr) NEED(position, nullptr)
  return addObstacle<JunctionRef>(router, single(*position), 0);
}
API Obstacle* CSharp_ShapeRef_SWIGUpcast(ShapeRef* shape) { return shape; }
API Obstacle* CSharp_JunctionRef_SWIGUpcast(JunctionRef* junction) { return junction; }

API ConnRef* CSharp_new_ConnRef(Router* router, unsigned id) {
  HAVE(router, nullptr)
  ConnRef* c = new ConnRef{router, takeId(router, id)};
  router->connRefs.push_back(c);
  return c;
}
API ClusterRef* CSharp_new_ClusterRef(Router* router, Polygon* poly, unsigned id) {
  NEED(router, nullptr) NEED(poly, nullptr)
  ClusterRef* c = new ClusterRef{router, takeId(router, id), *poly};
  router->clusterRefs.push_back(c);
  return c;
}

template <class T>
static void eraseItem(Router* r, std::list<T*>& items, T* item) {
  auto it = std::find(items.begin(), items.end(), item);
  if (it == items.end()) return;
  items.erase(it);
  delete item;
  r->changed = true;
}
API void CSharp_Router_deleteConnector(Router* r, ConnRef* connector) { HAVE(r, ) eraseItem(r, r->connRefs, connector); }
API void CSharp_Router_deleteCluster(Router* r, ClusterRef* cluster) { HAVE(r, ) eraseItem(r, r->clusterRefs, cluster); }

static void applyMove(Router* r, const Move& m) {
  if (m.toPoly) m.obstacle->poly = m.poly;
  for (Point& p : m.obstacle->poly.ps) {
    p.x += m.dx;
    p.y += m.dy;
  }
  r->changed = true;
}

// Frees an obstacle of this router's, and drops the moves still queued for it.
static void removeObstacle(Router* r, Obstacle* o) {
  auto it = std::find(r->m_obstacles.begin(), r->m_obstacles.end(), o);
  if (it == r->m_obstacles.end()) return;
  r->m_obstacles.erase(it);
  r->moves.erase(std::remove_if(r->moves.begin(), r->moves.end(), [o](const Move& m) { return m.obstacle == o; }), r->moves.end());
  delete o;
  r->changed = true;
}

// While transaction use is on, moves and deletions wait for processTransaction.
static void queueMove(Router* r, Obstacle* o, bool toPoly, const Polygon& poly, double dx, double dy) {
  Move m{o, toPoly, poly, dx, dy};
  if (r->useTransactions) r->moves.push_back(m);
  else applyMove(r, m);
}
static void queueDeletion(Router* r, Obstacle* o) {
  HAVE(r, ) HAVE(o, )
  if (r->useTransactions) r->deletions.push_back(o);
  else removeObstacle(r, o);
}

API void CSharp_Router_moveShape__SWIG_0(Router* r, ShapeRef* shape, Polygon* newPoly, cbool) {
  NEED(r, ) NEED(shape, ) NEED(newPoly, )
  queueMove(r, shape, true, *newPoly, 0, 0);
}
API void CSharp_Router_moveShape__SWIG_1(Router* r, ShapeRef* shape, Polygon* newPoly) { CSharp_Router_moveShape__SWIG_0(r, shape, newPoly, 0); }
API void CSharp_Router_moveShape__SWIG_2(Router* r, ShapeRef* shape, double xDiff, double yDiff) {
  HAVE(r, ) HAVE(shape, )
  queueMove(r, shape, false, Polygon(), xDiff, yDiff);
}
API void CSharp_Router_moveJunction__SWIG_0(Router* r, JunctionRef* junction, Point* newPosition) {
  NEED(r, ) NEED(junction, ) NEED(newPosition, )
  queueMove(r, junction, true, single(*newPosition), 0, 0);
}
API void CSharp_Router_moveJunction__SWIG_1(Router* r, JunctionRef* junction, double xDiff, double yDiff) {
  HAVE(r, ) HAVE(junction, )
  queueMove(r, junction, false, Polygon(), xDiff, yDiff);
}
API void CSharp_Router_deleteShape(Router* r, ShapeRef* shape) { queueDeletion(r, shape); }
API void CSharp_Router_deleteJunction(Router* r, JunctionRef* junction) { queueDeletion(r, junction); }
API void CSharp_Router_markAllObstaclesAsMoved(Router* r) {
  HAVE(r, )
  for (Obstacle* o : r->m_obstacles) queueMove(r, o, false, Polygon(), 0, 0);
}
API void CSharp_Router_registerSettingsChange(Router* r) { HAVE(r, ) r->changed = true; }

static cbool shouldContinue(Router* r, unsigned elapsedTime, unsigned phaseNumber, unsigned totalPhases, double proportion) {
  return r->shouldContinueCallback ? r->shouldContinueCallback(elapsedTime, phaseNumber, totalPhases, proportion) : 1;
}
API cbool CSharp_Router_shouldContinueTransactionWithProgress(Router* r, unsigned elapsedTime, unsigned phaseNumber, unsigned totalPhases, double proportion) {
  HAVE(r, 1)
  return shouldContinue(r, elapsedTime, phaseNumber, totalPhases, proportion);
}
API cbool CSharp_Router_shouldContinueTransactionWithProgressSwigExplicitRouter(Router*, unsigned, unsigned, unsigned, double) { return 1; }

// After a false answer, the rest of the transaction reports nothing.
API void CSharp_Router_performContinuationCheck(Router* r, unsigned phaseNumber, unsigned stepNumber, unsigned totalSteps) {
  HAVE(r, )
  if (r->stopReporting) return;
  auto elapsed = std::chrono::duration_cast<std::chrono::milliseconds>(std::chrono::steady_clock::now() - r->transactionStart);
  double proportion = totalSteps == 0 ? 1 : static_cast<double>(stepNumber) / totalSteps;
  if (!shouldContinue(r, elapsed.count(), phaseNumber, kPhases, proportion)) r->stopReporting = true;
}

static void applyActions(Router* r, bool report) {
  if (report) CSharp_Router_performContinuationCheck(r, 1, 0, 1);
  std::vector<Move> moves;
  moves.swap(r->moves);
  for (const Move& m : moves) applyMove(r, m);
  if (report) CSharp_Router_performContinuationCheck(r, 2, 0, 1);
  std::vector<Obstacle*> deletions;
  deletions.swap(r->deletions);
  for (Obstacle* o : deletions) removeObstacle(r, o);
  if (report) CSharp_Router_performContinuationCheck(r, 2, 1, 1);
}

API void CSharp_Router_processActions(Router* r) { HAVE(r, ) applyActions(r, false); }

// Answers whether anything changed since the last transaction.
API cbool CSharp_Router_processTransaction(Router* r) {
  HAVE(r, 0)
  r->transactionStart = std::chrono::steady_clock::now();
  r->stopReporting = false;
  applyActions(r, true);
  r->stopReporting = false;
  bool changed = r->changed;
  r->changed = false;
  return changed;
}

// Obstacles and their geometry.
API unsigned CSharp_Obstacle_id(Obstacle* o) { HAVE(o, 0) return o->id; }
API Polygon* CSharp_Obstacle_polygon(Obstacle* o) { HAVE(o, nullptr) return &o->poly; }
API Polygon* CSharp_ShapeRef_polygon(ShapeRef* shape) { return CSharp_Obstacle_polygon(shape); }
API Router* CSharp_Obstacle_router(Obstacle* o) { HAVE(o, nullptr) return o->router; }
API void* CSharp_Obstacle_firstVert(Obstacle*) { return nullptr; }
API void* CSharp_Obstacle_lastVert(Obstacle*) { return nullptr; }
API std::list<ConnRef*>* CSharp_Obstacle_attachedConnectors(Obstacle*) { return new std::list<ConnRef*>(); }

// The centre of the polygon's bounding box: for a junction, its point.
API Point* CSharp_Obstacle_position(Obstacle* o) {
  HAVE(o, nullptr)
  Box b = boundingBox(o->poly);
  return new Point{(b.min.x + b.max.x) / 2, (b.min.y + b.max.y) / 2};
}
API Point* CSharp_ShapeRef_position(ShapeRef* shape) { return CSharp_Obstacle_position(shape); }

API void CSharp_Obstacle_setNewPoly(Obstacle* o, Polygon* poly) {
  NEED(o, ) NEED(poly, )
  o->poly = *poly;
  o->router->changed = true;
}

API Box* CSharp_Obstacle_routingBox(Obstacle* o) {
  HAVE(o, nullptr)
  Box* b = new Box(boundingBox(o->poly));
  double buffer = o->router->parameters[kShapeBufferDistance];
  b->min.x -= buffer;
  b->min.y -= buffer;
  b->max.x += buffer;
  b->max.y += buffer;
  return b;
}

// Each edge moves out by the buffer distance along its outward normal, and each vertex goes to
// where its two moved edges meet.
API Polygon* CSharp_Obstacle_routingPolygon(Obstacle* o) {
  HAVE(o, nullptr)
  const std::vector<Point>& ps = o->poly.ps;
  size_t n = ps.size();
  double area = 0;
  for (size_t i = 0; i < n; ++i) area += ps[i].x * ps[(i + 1) % n].y - ps[(i + 1) % n].x * ps[i].y;
  double outward = area < 0 ? -1 : 1;
  auto normal = [&](const Point& a, const Point& b) {
    double dx = b.x - a.x, dy = b.y - a.y, len = std::hypot(dx, dy);
    return len == 0 ? Point() : Point{outward * dy / len, -outward * dx / len};
  };
  double buffer = o->router->parameters[kShapeBufferDistance];
  Polygon* out = new Polygon(o->poly);
  for (size_t i = 0; i < n; ++i) {
    Point n1 = normal(ps[(i + n - 1) % n], ps[i]), n2 = normal(ps[i], ps[(i + 1) % n]);
    double scale = 1 + n1.x * n2.x + n1.y * n2.y;
    if (scale < 1e-9) {  // the edges turn back on themselves
      n2 = Point();
      scale = 1;
    }
    out->ps[i].x += (n1.x + n2.x) * buffer / scale;
    out->ps[i].y += (n1.y + n2.y) * buffer / scale;
  }
  return out;
}

API ShapeRef* CSharp_Router_shapeContainingPoint(Router* r, Point* point) {
  NEED(r, nullptr) NEED(point, nullptr)
  for (Obstacle* o : r->m_obstacles) {
    ShapeRef* shape = dynamic_cast<ShapeRef*>(o);
    if (shape && inPolygon(shape->poly, *point)) return shape;
  }
  return nullptr;
}

// Connection pins. A pin's point is taken in the bounding box of its owner's polygon, or of the
// polygon given: proportional offsets are fractions of the width and height from the least corner,
// absolute ones are distances from it.
static Point pinOnBox(const ShapeConnectionPin& pin, const Box& b) {
  auto place = [&](double offset, double low, double high) {
    if (pin.proportional) return low * (1 - offset) + high * offset;
    return offset == ATTACH_POS_MAX_OFFSET ? high : low + offset;
  };
  return Point{place(pin.xOffset, b.min.x, b.max.x), place(pin.yOffset, b.min.y, b.max.y)};
}

// insideOffset moves a point on an edge inwards.
static Point* pinPosition(const ShapeConnectionPin& pin, const Polygon& poly) {
  Box b = boundingBox(poly);
  Point* p = new Point(pinOnBox(pin, b));
  if (p->x == b.min.x) p->x += pin.insideOffset;
  else if (p->x == b.max.x) p->x -= pin.insideOffset;
  if (p->y == b.min.y) p->y += pin.insideOffset;
  else if (p->y == b.max.y) p->y -= pin.insideOffset;
  return p;
}

static ShapeConnectionPin* addPin(Obstacle* owner, unsigned classId, double xOffset, double yOffset, cbool proportional, double insideOffset, unsigned visDirs) {
  HAVE(owner, nullptr)
  ShapeConnectionPin* pin = new ShapeConnectionPin{owner, classId, xOffset, yOffset, proportional != 0, insideOffset, visDirs};
  owner->pins.push_back(pin);
  return pin;
}
API ShapeConnectionPin* CSharp_new_ShapeConnectionPin__SWIG_0(ShapeRef* shape, unsigned classId, double xOffset, double yOffset, cbool proportional, double insideOffset, unsigned visDirs) {
  return addPin(shape, classId, xOffset, yOffset, proportional, insideOffset, visDirs);
}
API ShapeConnectionPin* CSharp_new_ShapeConnectionPin__SWIG_1(ShapeRef* shape, unsigned classId, double xOffset, double yOffset, double insideOffset, unsigned visDirs) {
  return addPin(shape, classId, xOffset, yOffset, 1, insideOffset, visDirs);
}
// A junction pin sits at the centre of the junction's one-point box: the junction itself.
API ShapeConnectionPin* CSharp_new_ShapeConnectionPin__SWIG_2(JunctionRef* junction, unsigned classId, unsigned visDirs) {
  return addPin(junction, classId, 0.5, 0.5, 1, 0, visDirs);
}
API ShapeConnectionPin* CSharp_new_ShapeConnectionPin__SWIG_3(JunctionRef* junction, unsigned classId) {
  return CSharp_new_ShapeConnectionPin__SWIG_2(junction, classId, 0);
}

API Point* CSharp_ShapeConnectionPin_position__SWIG_0(ShapeConnectionPin* pin, Polygon* newPoly) {
  NEED(pin, nullptr) NEED(newPoly, nullptr)
  return pinPosition(*pin, *newPoly);
}
API Point* CSharp_ShapeConnectionPin_position__SWIG_1(ShapeConnectionPin* pin) {
  HAVE(pin, nullptr)
  return pinPosition(*pin, pin->owner->poly);
}

// Without visibility directions of its own, a pin is visible from the sides of the box it lies on,
// and from all sides when it lies inside.
API unsigned CSharp_ShapeConnectionPin_directions(ShapeConnectionPin* pin) {
  HAVE(pin, 0)
  if (pin->visDirs) return pin->visDirs;
  Box b = boundingBox(pin->owner->poly);
  Point p = pinOnBox(*pin, b);
  unsigned dirs = (p.y == b.min.y ? kDirUp : 0) | (p.y == b.max.y ? kDirDown : 0) | (p.x == b.min.x ? kDirLeft : 0) | (p.x == b.max.x ? kDirRight : 0);
  return dirs ? dirs : kDirAll;
}

API void CSharp_ShapeConnectionPin_setConnectionCost(ShapeConnectionPin* pin, double cost) { HAVE(pin, ) pin->cost = cost; }
API void CSharp_ShapeConnectionPin_setExclusive(ShapeConnectionPin* pin, cbool exclusive) { HAVE(pin, ) pin->exclusive = exclusive; }
API cbool CSharp_ShapeConnectionPin_isExclusive(ShapeConnectionPin* pin) { HAVE(pin, 0) return pin->exclusive; }
API ColaEdge* CSharp_ShapeConnectionPin_ids(ShapeConnectionPin* pin) {
  HAVE(pin, nullptr)
  return new ColaEdge(pin->owner->id, pin->classId);
}

// Turns the vector (x, y) as the shape turned, in screen coordinates where y grows downwards:
// clockwise 90 takes up to right.
static void turn(int transform, double& x, double& y) {
  double ox = x, oy = y;
  switch (transform) {
    case 0: x = -oy, y = ox; break;
    case 1: x = -ox, y = -oy; break;
    case 2: x = oy, y = -ox; break;
    case 3: x = -ox; break;
    case 4: y = -oy; break;
  }
}

struct Direction {
  unsigned bit;
  double dx, dy;
};
const Direction kDirections[] = {{kDirUp, 0, -1}, {kDirDown, 0, 1}, {kDirLeft, -1, 0}, {kDirRight, 1, 0}};

API void CSharp_ShapeRef_transformConnectionPinPositions(ShapeRef* shape, int transform) {
  HAVE(shape, )
  Box b = boundingBox(shape->poly);
  double width = b.max.x - b.min.x, height = b.max.y - b.min.y;
  for (ShapeConnectionPin* pin : shape->pins) {
    // The pin's place in the unit box, turned about its centre, then put back in the pin's form.
    auto fraction = [&](double offset, double size) {
      return pin->proportional ? offset : offset == ATTACH_POS_MAX_OFFSET ? 1 : size == 0 ? 0 : offset / size;
    };
    double x = fraction(pin->xOffset, width) - 0.5, y = fraction(pin->yOffset, height) - 0.5;
    turn(transform, x, y);
    pin->xOffset = pin->proportional ? x + 0.5 : (x + 0.5) * width;
    pin->yOffset = pin->proportional ? y + 0.5 : (y + 0.5) * height;
    unsigned dirs = 0;
    for (const Direction& from : kDirections) {
      if (!(pin->visDirs & from.bit)) continue;
      double dx = from.dx, dy = from.dy;
      turn(transform, dx, dy);
      for (const Direction& to : kDirections)
        if (to.dx == dx && to.dy == dy) dirs |= to.bit;
    }
    pin->visDirs = dirs;
  }
}

// Output: the SVG draws each shape's polygon and each junction; the text lists every object
// with its id and points.
static std::string pointsText(const Polygon& poly) {
  std::ostringstream out;
  for (size_t i = 0; i < poly.ps.size(); ++i) out << (i ? " " : "") << poly.ps[i].x << "," << poly.ps[i].y;
  return out.str();
}

static void writeSVG(Router* r, const std::string& name) {
  Polygon all;
  for (Obstacle* o : r->m_obstacles) all.ps.insert(all.ps.end(), o->poly.ps.begin(), o->poly.ps.end());
  Box b = boundingBox(all);
  std::ofstream out(name + ".svg");
  out << "<svg xmlns=\"http://www.w3.org/2000/svg\" viewBox=\"" << b.min.x - 10 << " " << b.min.y - 10 << " " << b.max.x - b.min.x + 20 << " "
      << b.max.y - b.min.y + 20 << "\">\n";
  for (Obstacle* o : r->m_obstacles) {
    if (dynamic_cast<JunctionRef*>(o)) {
      const Point& p = o->poly.ps[0];
      out << "  <circle id=\"junction-" << o->id << "\" cx=\"" << p.x << "\" cy=\"" << p.y << "\" r=\"3\"/>\n";
    } else {
      out << "  <polygon id=\"shape-" << o->id << "\" points=\"" << pointsText(o->poly) << "\" fill=\"none\" stroke=\"black\"/>\n";
    }
  }
  out << "</svg>\n";
}

static void writeText(Router* r, const std::string& name) {
  std::ofstream out(name + ".txt");
  for (Obstacle* o : r->m_obstacles) out << (dynamic_cast<JunctionRef*>(o) ? "junction " : "shape ") << o->id << ": " << pointsText(o->poly) << "\n";
  for (ConnRef* c : r->connRefs) out << "connector " << c->id << "\n";
  for (ClusterRef* c : r->clusterRefs) out << "cluster " << c->id << ": " << pointsText(c->poly) << "\n";
}

API void CSharp_Router_outputInstanceToSVG__SWIG_0(Router* r, const char* filename) { NEED(r, ) NEED(filename, ) writeSVG(r, filename); }
API void CSharp_Router_outputInstanceToSVG__SWIG_1(Router* r) { HAVE(r, ) writeSVG(r, kDefaultName); }
// No line representations can come from C#, so lineReps adds nothing to the drawing.
API void CSharp_Router_outputDiagramSVG__SWIG_0(Router* r, const char* instanceName, void*) { NEED(r, ) NEED(instanceName, ) writeSVG(r, instanceName); }
API void CSharp_Router_outputDiagramSVG__SWIG_1(Router* r, const char* instanceName) { CSharp_Router_outputDiagramSVG__SWIG_0(r, instanceName, nullptr); }
API void CSharp_Router_outputDiagramSVG__SWIG_2(Router* r) { HAVE(r, ) writeSVG(r, kDefaultName); }
API void CSharp_Router_outputDiagramText__SWIG_0(Router* r, const char* instanceName) { NEED(r, ) NEED(instanceName, ) writeText(r, instanceName); }
API void CSharp_Router_outputDiagramText__SWIG_1(Router* r) { HAVE(r, ) writeText(r, kDefaultName); }
API void CSharp_Router_outputDiagram__SWIG_0(Router* r, const char* instanceName) {
  NEED(r, ) NEED(instanceName, )
  writeSVG(r, instanceName);
  writeText(r, instanceName);
}
API void CSharp_Router_outputDiagram__SWIG_1(Router* r) {
  HAVE(r, )
  writeSVG(r, kDefaultName);
  writeText(r, kDefaultName);
}

API void CSharp_Router_printInfo(Router* r) {
  HAVE(r, )
  size_t junctions = std::count_if(r->m_obstacles.begin(), r->m_obstacles.end(), [](Obstacle* o) { return dynamic_cast<JunctionRef*>(o) != nullptr; });
  printf("shapes: %zu, junctions: %zu, connectors: %zu, clusters: %zu\n", r->m_obstacles.size() - junctions, junctions, r->connRefs.size(), r->clusterRefs.size());
  fflush(stdout);
}

// The router's own members, which the stand-in keeps empty; getters point at them, setters copy.
#define MEMBER(type, name, check) \
  API type* CSharp_Router_##name##_get(Router* r) { check(r, nullptr) return &r->name; } \
  API void CSharp_Router_##name##_set(Router* r, type* value) { check(r, ) check(value, ) r->name = *value; }
MEMBER(std::list<Obstacle*>, m_obstacles, HAVE)
MEMBER(std::list<ConnRef*>, connRefs, HAVE)
MEMBER(std::list<ClusterRef*>, clusterRefs, HAVE)
MEMBER(EdgeList, visGraph, NEED)
MEMBER(EdgeList, invisGraph, NEED)
MEMBER(EdgeList, visOrthogGraph, NEED)
MEMBER(ContainsMap, contains, NEED)
MEMBER(ContainsMap, enclosingClusters, NEED)
MEMBER(VertInfList, vertices, NEED)

API HyperedgeRerouter* CSharp_Router_hyperedgeRerouter(Router* r) { HAVE(r, nullptr) return &r->hyperedgeRerouter; }
API HyperedgeNewAndDeletedObjectLists* CSharp_Router_newAndDeletedObjectListsFromHyperedgeImprovement(Router*) {
  return new HyperedgeNewAndDeletedObjectLists();
}
API void CSharp_Router_setDebugHandler(Router* r, void* handler) { HAVE(r, ) r->debugHandler = handler; }
API void* CSharp_Router_debugHandler(Router* r) { HAVE(r, nullptr) return r->debugHandler; }
API void CSharp_Router_setTopologyAddon(Router* r, void* topologyAddon) {
  HAVE(r, )
  r->topologyAddon = topologyAddon;
  r->changed = true;
}

// No connector is routed, so nothing is attached, crossed or overlapped.
API void CSharp_Router_attachedShapes(Router* r, std::list<unsigned>* shapes, unsigned, unsigned) { NEED(r, ) NEED(shapes, ) }
API void CSharp_Router_attachedConns(Router* r, std::list<unsigned>* conns, unsigned, unsigned) { NEED(r, ) NEED(conns, ) }
API cbool CSharp_Router_isInCrossingPenaltyReroutingStage(Router*) { return 0; }
API cbool CSharp_Router_existsOrthogonalSegmentOverlap__SWIG_0(Router*, cbool) { return 0; }
API cbool CSharp_Router_existsOrthogonalSegmentOverlap__SWIG_1(Router*) { return 0; }
API cbool CSharp_Router_existsOrthogonalFixedSegmentOverlap__SWIG_0(Router*, cbool) { return 0; }
API cbool CSharp_Router_existsOrthogonalFixedSegmentOverlap__SWIG_1(Router*) { return 0; }
API cbool CSharp_Router_existsOrthogonalTouchingPaths(Router*) { return 0; }
API int CSharp_Router_existsCrossings__SWIG_0(Router*, cbool) { return 0; }
API int CSharp_Router_existsCrossings__SWIG_1(Router*) { return 0; }
API cbool CSharp_Router_existsInvalidOrthogonalPaths(Router*) { return 0; }

// The visibility graph's maintenance, with no graph to maintain.
API void CSharp_Router_markPolylineConnectorsNeedingReroutingForDeletedObstacle(Router*, Obstacle*) {}
API void CSharp_Router_generateContains(Router*, void*) {}
API void CSharp_Router_regenerateStaticBuiltGraph(Router*) {}
API void CSharp_Router_destroyOrthogonalVisGraph(Router*) {}
API void CSharp_Router_setStaticGraphInvalidated(Router*, cbool) {}
API void CSharp_Router_improveOrthogonalTopology(Router*) {}
