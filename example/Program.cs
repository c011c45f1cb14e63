// The library's example: two shapes in a router, a pin on one, a move, the diagram as SVG, and
// then three overlapping rectangles moved apart.
using System;
using System.IO;
using Cola;

// Handed to the Router constructor as its one unsigned flags argument.
const uint OrthogonalRouting = 2;
Router router = new Router(OrthogonalRouting);
// Rect(0, 0, 100, 50) gives the corners (0, 0), (100, 0), (100, 50) and (0, 50), so this shape
// spans x 0..100 and the right shape, at x 200..300, starts 100 units past its right edge.
ShapeRef left = new ShapeRef(router, Rect(0, 0, 100, 50));
ShapeRef right = new ShapeRef(router, Rect(200, 0, 100, 50));
ShapeConnectionPin pin = new ShapeConnectionPin(left, 1, adaptagrams.ATTACH_POS_RIGHT, adaptagrams.ATTACH_POS_CENTRE, 0, 0);

router.moveShape(right, 50, 100);
router.processTransaction();
Console.WriteLine($"shape {left.id()} at {Show(left.position())}");
Console.WriteLine($"shape {right.id()} at {Show(right.position())}");
Console.WriteLine($"pin at {Show(pin.position())}");

// No extension is added here; the message below names the file with .svg appended.
string diagram = Path.Combine(Path.GetTempPath(), "cola-example");
router.outputDiagramSVG(diagram);
Console.WriteLine($"diagram written to {diagram}.svg");
// left, right and pin are not used past this point, since the router owns its shapes.
router.Dispose();

Rectangle[] rectangles = { new Rectangle(0, 10, 0, 10), new Rectangle(5, 15, 2, 12), new Rectangle(8, 18, 4, 14) };
RectanglePtrs rs = new RectanglePtrs();
// The vector holds pointers to these same rectangles, so removeoverlaps moves them in place and
// the loop below reads the new bounds through the same objects.
foreach (Rectangle r in rectangles) rs.Add(r);
adaptagrams.removeoverlaps(rs);
foreach (Rectangle r in rectangles) Console.WriteLine($"rectangle x {r.getMinX()}..{r.getMaxX()}, y {r.getMinY()}..{r.getMaxY()}");
Console.WriteLine($"no overlaps: {adaptagrams.noRectangleOverlaps(rs)}");

static Polygon Rect(double x, double y, double width, double height) {
  Polygon poly = new Polygon(4);
  poly.setPoint(0, new Point(x, y));
  poly.setPoint(1, new Point(x + width, y));
  poly.setPoint(2, new Point(x + width, y + height));
  poly.setPoint(3, new Point(x, y + height));
  return poly;
}

static string Show(Point p) {
  return $"({p.x}, {p.y})";
}
