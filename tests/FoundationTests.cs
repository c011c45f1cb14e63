/*
 * Exercises the generated native bindings at their lowest layer: every imported entry point must
 * bind, calls on a disposed wrapper must leave no pending error, and the small value types, native
 * double arrays, geometry helpers and record types must keep and return what they are given. Each
 * test builds its own native objects and frees the ones it allocates, so the tests share no state
 * and can run in any order.
 */
namespace Cola.Tests {

using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

public class FoundationTests {
  // Marshal.PrelinkAll does not report a missing entry point, so each method is linked alone.
  [Fact]
  public void EveryNativeEntryPointResolves() {
    // Imports are gathered from the binding class and its non-public nested types, keeping only
    // methods marked as platform-invoke stubs.
    MethodInfo[] imports = new[] { typeof(adaptagramsPINVOKE) }.Concat(typeof(adaptagramsPINVOKE).GetNestedTypes(BindingFlags.NonPublic))
      .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
      .Where(m => m.Attributes.HasFlag(MethodAttributes.PinvokeImpl)).ToArray();
    // Pinning the count makes this test fail when an import is added or dropped without updating
    // it.
    Assert.Equal(349, imports.Length);
    // Prelink binds one method's entry point and throws if the native library does not export it.
    foreach (MethodInfo m in imports) Marshal.Prelink(m);
  }

  // A disposed wrapper passes null. Where the wrapper does not check for a pending exception, that
  // is harmless and must leave none behind for the next checked call.
  [Fact]
  public void NullWhereTheWrapperDoesNotCheckLeavesNoException() {
    Router router = new Router(2);
    router.Dispose();
    router.outputDiagram();
    router.moveShape(null, 1, 1);
    Assert.False(router.processTransaction());
    // Point.equals is a checked call, so it would raise any error that the null calls above left
    // pending.
    Assert.True(new Point().equals(new Point()));
  }

  [Fact]
  public void DoubleArrayKeepsWhatIsSet() {
    SWIGTYPE_p_double a = adaptagrams.newDoubleArray(3);
    for (int i = 0; i < 3; i++) adaptagrams.doubleArraySet(a, i, 1.5 * i);
    Assert.Equal(new[] { 0, 1.5, 3 }, new[] { adaptagrams.doubleArrayGet(a, 0), adaptagrams.doubleArrayGet(a, 1), adaptagrams.doubleArrayGet(a, 2) });
    adaptagrams.deleteDoubleArray(a);
  }

  [Fact]
  public void ConjugateSwapsDimensionsAndCrossProductTellsTheTurn() {
    Assert.Equal(Dim.VERTICAL, adaptagrams.conjugate(Dim.HORIZONTAL));
    Assert.Equal(Dim.HORIZONTAL, adaptagrams.conjugate(Dim.VERTICAL));
    // Going from (0,0) to (1,0) and then turning towards (1,1) is anticlockwise and gives 1;
    // turning towards (1,-1) gives -1.
    Assert.Equal(1, adaptagrams.crossProduct(0, 0, 1, 0, 1, 1));
    Assert.Equal(-1, adaptagrams.crossProduct(0, 0, 1, 0, 1, -1));
  }

  [Fact]
  public void PointKeepsItsFieldsAndComparesWithinEpsilon() {
    Point p = new Point(1.5, 2);
    Assert.Equal("1.5,2", Shapes.At(p));
    Assert.Equal(adaptagrams.kUnassignedVertexNumber, new Point().vn);
    p.id = 7;
    p.vn = 3;
    Assert.Equal(7u, p.id);
    Assert.Equal(3, p.vn);
    // The x values differ by 0.1, which is inside a tolerance of 0.2 but outside 0.05; the default
    // tolerance rejects even a 0.01 difference in y.
    Assert.True(p.equals(new Point(1.6, 2), 0.2));
    Assert.False(p.equals(new Point(1.6, 2), 0.05));
    Assert.True(p.equals(new Point(1.5, 2)));
    Assert.False(p.equals(new Point(1.5, 2.01)));
    Assert.Throws<ArgumentNullException>(() => p.equals(null));
  }

  [Fact]
  public void PolygonSetsAndReadsItsPoints() {
    Polygon poly = new Polygon(4);
    Assert.Equal(4u, poly.size());
    // A polygon made with a size starts with every point at the origin.
    Assert.Equal("0,0", Shapes.At(poly.at(3)));
    poly.setPoint(1, new Point(10, 0));
    Assert.Equal("0,0 10,0 0,0 0,0", Shapes.Points(poly));
    Assert.Throws<ArgumentNullException>(() => poly.setPoint(0, null));
    Assert.Throws<ArgumentOutOfRangeException>(() => poly.setPoint(4, new Point()));
  }

  [Fact]
  public void SplitBranchingSegmentsInsertsPointsLyingOnSegments() {
    // (5, 0) lies on the first segment, (20, 20) on none, and (0, 5) on the closing one.
    Polygon conn = Shapes.Make(5, 0, 20, 20, 0, 5);
    Polygon shape = Shapes.Rect(0, 0, 10, 10);
    adaptagrams.splitBranchingSegments(shape, false, conn);
    // With the second argument false, the polygon is closed, so (0, 5) is added on the segment
    // from (0,10) back to (0,0), after the last point.
    Assert.Equal("0,0 5,0 10,0 10,10 0,10 0,5", Shapes.Points(shape));

    Polygon route = Shapes.Rect(0, 0, 10, 10);
    adaptagrams.splitBranchingSegments(route, true, conn);
    // With true, the closing segment is not considered, so only (5, 0) is inserted.
    Assert.Equal("0,0 5,0 10,0 10,10 0,10", Shapes.Points(route));

    // A point already in the polygon is not inserted again; tolerance reaches points near a segment.
    adaptagrams.splitBranchingSegments(route, true, Shapes.Make(5, 0, 10.4, 5), 0.5);
    // (10.4, 5) is 0.4 from the segment (10,0)-(10,10), inside the 0.5 tolerance, so it is
    // inserted between those two corners.
    Assert.Equal("0,0 5,0 10,0 10.4,5 10,10 0,10", Shapes.Points(route));
    Assert.Throws<ArgumentNullException>(() => adaptagrams.splitBranchingSegments(route, true, null));
  }

  [Fact]
  public void PlainRecordsKeepTheirValues() {
    DesiredPosition d = new DesiredPosition();
    d.id = 4;
    d.x = 1;
    d.y = 2;
    d.weight = 0.5;
    Assert.Equal((4u, 1.0, 2.0, 0.5), (d.id, d.x, d.y, d.weight));
    d.Dispose();

    Lock l = new Lock(7, 3, 4);
    Assert.Equal(7u, l.getID());
    Assert.Equal(3, l.pos(Dim.HORIZONTAL));
    Assert.Equal(4, l.pos(Dim.VERTICAL));

    string what = new CriticalFailure("x > 0", "layout.cpp", 42, "solve").what();
    Assert.Equal("critical failure: 'x > 0' at layout.cpp:42 in solve", what);
    // The " in solve" suffix appears only when a function name is given.
    Assert.Equal("critical failure: 'x > 0' at layout.cpp:42", new CriticalFailure("x > 0", "layout.cpp", 42).what());

    new delete_object().Dispose();
  }
}

}
