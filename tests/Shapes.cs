/*
 * Builds polygons from flat coordinate lists and prints points as comma-joined strings for
 * assertions.
 */
namespace Cola.Tests {

using System.Linq;

/// <summary>
/// Builds the polygons the tests use and prints their points for comparison.
/// </summary>
static class Shapes {
  /// <summary>
  /// Reads the values as x,y pairs, so an odd trailing value is dropped by the integer division.
  /// </summary>
  public static Polygon Make(params double[] xy) {
    Polygon poly = new Polygon(xy.Length / 2);
    for (int i = 0; i < xy.Length / 2; i++) {
      poly.setPoint((uint)i, new Point(xy[2 * i], xy[2 * i + 1]));
    }
    return poly;
  }

  public static Polygon Rect(double x, double y, double width, double height) {
    return Make(x, y, x + width, y, x + width, y + height, x, y + height);
  }

  public static string Points(Polygon poly) {
    return string.Join(" ", Enumerable.Range(0, (int)poly.size()).Select(i => poly.at((uint)i).x + "," + poly.at((uint)i).y));
  }

  public static string At(Point p) {
    return p.x + "," + p.y;
  }
}

}
