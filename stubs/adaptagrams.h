// A plain stand-in for the native diagram layout and connector-routing library that the C#
// wrappers in src/ call through adaptagramsPINVOKE, written for this project. It keeps the
// router's objects and geometry and computes the results the wrappers read, but routes no
// connectors, builds no visibility graph and runs no layout solver.
//
// Marshalling: every exported function is extern "C" and named CSharp_ followed by the C# member's
// name. A C# bool is a 4-byte value (cbool here), a string result is a malloc'd copy that the
// marshaller frees, and the argument errors go back through the callbacks that the C# side
// registers. A null that a call must read raises ArgumentNullException where the wrapper checks
// for a pending exception (NEED); elsewhere it is harmless and gives a neutral value (HAVE).
#pragma once

#include <string>
#include <utility>
#include <vector>

#define API extern "C"
#define NEED(p, ret) if (!(p)) { raiseNull(#p); return ret; }
#define HAVE(p, ret) if (!(p)) return ret;

typedef unsigned int cbool;

const double ATTACH_POS_MAX_OFFSET = -1;
const double chooseSensibleParamValue = -1;
const unsigned short kUnassignedVertexNumber = 0xFFFF;
const unsigned short kShapeConnectionPin = 0xFFFE;

struct Point {
  double x = 0, y = 0;
  unsigned id = 0;
  unsigned short vn = kUnassignedVertexNumber;
};

struct Polygon {
  std::vector<Point> ps;
};

struct Box {
  Point min, max;
};

struct Rectangle {
  double minX, maxX, minY, maxY;
};

typedef std::vector<Rectangle*> RectanglePtrs;
typedef std::vector<unsigned> Unsigneds;
typedef std::pair<unsigned, unsigned> ColaEdge;

void raiseNull(const char* param);
void raiseOutOfRange(const char* param);
char* copyString(const std::string& s);

Box boundingBox(const Polygon& poly);
// The smallest rectangle holding both.
Rectangle unite(const Rectangle& a, const Rectangle& b);
bool inPolygon(const Polygon& poly, const Point& q);
// Indices of the points on the convex hull, in order around it.
Unsigneds convexHull(const std::vector<Point>& ps);
