/*
 * Checks the layout layer of the bindings: overlap removal on rectangle lists, convex hulls over
 * native double arrays, nodes and compound constraints, the stress-based convergence test
 * (including a managed subclass that overrides its operator), clusters and the topology add-on.
 * Rectangles and Extent are shared helpers: one collects rectangles into a RectanglePtrs, the
 * other prints a rectangle as "minX..maxX minY..maxY" so results can be compared as strings. The
 * last test groups helper calls whose only behaviour reached here is raising ArgumentNullException
 * on null arguments.
 */
namespace Cola.Tests {

using System;
using System.Linq;
using Xunit;

public class LayoutTests {
  /// <summary>
  /// Rectangles are added in argument order, so list positions match the arguments.
  /// </summary>
  static RectanglePtrs Rectangles(params Rectangle[] rectangles) {
    RectanglePtrs rs = new RectanglePtrs();
    foreach (Rectangle r in rectangles) rs.Add(r);
    return rs;
  }

  static string Extent(Rectangle r) {
    // The printed order matches the constructor's argument order (minX, maxX, minY, maxY), as the
    // asserted values below show.
    return r.getMinX() + ".." + r.getMaxX() + " " + r.getMinY() + ".." + r.getMaxY();
  }

  [Fact]
  public void RemoveOverlapsMovesRectanglesApart() {
    Rectangle a = new Rectangle(0, 10, 0, 10), b = new Rectangle(5, 15, 2, 12), c = new Rectangle(30, 40, 0, 5);
    RectanglePtrs rs = Rectangles(a, b, c);
    Assert.False(adaptagrams.noRectangleOverlaps(rs));
    adaptagrams.removeoverlaps(rs);
    Assert.True(adaptagrams.noRectangleOverlaps(rs));
    // They overlap least in x, so each moves half the overlap that way; c was clear of both.
    Assert.Equal(new[] { "-2.5..7.5 0..10", "7.5..17.5 2..12", "30..40 0..5" }, new[] { Extent(a), Extent(b), Extent(c) });
    // The bounds run from a's new left edge at -2.5 to c's right edge at 40, and from y 0 to b's
    // top at 12.
    Assert.Equal("-2.5..40 0..12", Extent(adaptagrams.bounds(rs)));
    Assert.Throws<ArgumentNullException>(() => adaptagrams.removeoverlaps(null));
    Assert.Throws<ArgumentNullException>(() => adaptagrams.bounds(null));
  }

  [Fact]
  public void RemoveOverlapsMovesAlongTheLesserOverlapAndLeavesTouchingAlone() {
    Rectangle a = new Rectangle(0, 10, 0, 10), b = new Rectangle(1, 11, 8, 18), c = new Rectangle(11, 20, 0, 10);
    RectanglePtrs rs = Rectangles(a, b);
    adaptagrams.removeoverlaps(rs);
    // a and b overlap by 9 in x but only by 2 in y (8..10), so each moves 1 vertically: a to -1..9
    // and b to 9..19.
    Assert.Equal(new[] { "0..10 -1..9", "1..11 9..19" }, new[] { Extent(a), Extent(b) });
    // c starts at x 11, past a's right edge at 10, so the pair is reported as free of overlap.
    Assert.True(adaptagrams.noRectangleOverlaps(Rectangles(a, c)));
  }

  [Fact]
  public void ConvexGivesTheHullInOrder() {
    double[] xs = { 0, 10, 10, 0, 5 }, ys = { 0, 0, 10, 10, 5 };
    SWIGTYPE_p_double X = adaptagrams.newDoubleArray(5), Y = adaptagrams.newDoubleArray(5);
    for (int i = 0; i < 5; i++) {
      adaptagrams.doubleArraySet(X, i, xs[i]);
      adaptagrams.doubleArraySet(Y, i, ys[i]);
    }
    Unsigneds hull = new Unsigneds();
    // The first four points are the square's corners, and (5, 5) at index 4 lies inside, so it is
    // left out; the hull indices come back starting at 0 in corner order.
    adaptagrams.convex(5, X, Y, hull);
    Assert.Equal(new uint[] { 0, 1, 2, 3 }, Enumerable.Range(0, hull.Count).Select(i => hull[i]));
    Assert.Throws<ArgumentOutOfRangeException>(() => hull[hull.Count]);
    Assert.Throws<ArgumentNullException>(() => adaptagrams.convex(5, X, null, hull));
    adaptagrams.deleteDoubleArray(X);
    adaptagrams.deleteDoubleArray(Y);
  }

  [Fact]
  public void NodeStartsAtItsRectanglesCentre() {
    Rectangle r = new Rectangle(0, 10, 20, 40);
    Node node = new Node(1, r);
    Assert.Equal(1u, node.id);
    // The rectangle spans x 0..10 and y 20..40, so the node starts at its centre (5, 30);
    // replacing rect moves the horizontal start to the new centre, 105.
    Assert.Equal(5, node.initialPos(Dim.HORIZONTAL));
    Assert.Equal(30, node.initialPos(Dim.VERTICAL));
    node.rect = new Rectangle(100, 110, 0, 0);
    Assert.Equal(105, node.initialPos(Dim.HORIZONTAL));
    Assert.Equal(110, node.rect.getMaxX());
    Assert.Null(node.var);
    Assert.Null(node.getVarConst());
    node.setDesiredPos(3, 2);
    node.setDesiredPos(3);
    // With no variable attached, the final and on-line positions are NaN.
    Assert.True(double.IsNaN(node.finalPos()));
    Assert.True(double.IsNaN(node.posOnLine(Dim.HORIZONTAL, 0.5)));
  }

  [Fact]
  public void CompoundConstraintsKeepTheirValues() {
    PageBoundaryConstraints page = new PageBoundaryConstraints(0, 100, 0, 50);
    page.updatePosition(Dim.HORIZONTAL);
    Assert.Equal((0.0, 100.0), (page.getActualLeftMargin(Dim.HORIZONTAL), page.getActualRightMargin(Dim.HORIZONTAL)));
    Assert.Equal((0.0, 50.0), (page.getActualLeftMargin(Dim.VERTICAL), page.getActualRightMargin(Dim.VERTICAL)));
    page.addShape(0, 20, 10);
    // Weight defaults to 100 when none is passed, as the next line shows by passing 2 explicitly;
    // the one added shape is counted.
    Assert.Equal("PageBoundaryConstraints(xLow: 0, xHigh: 100, yLow: 0, yHigh: 50, weight: 100, shapes: 1)", page.toString());
    Assert.Contains("weight: 2,", new PageBoundaryConstraints(0, 100, 0, 50, 2).toString());

    OrthogonalEdgeConstraint edge = new OrthogonalEdgeConstraint(Dim.VERTICAL, 1, 2);
    Assert.Equal((1u, 2u), (edge.left, edge.right));
    edge.left = 3;
    edge.right = 4;
    Assert.Equal("OrthogonalEdgeConstraint(dim: VERTICAL, left: 3, right: 4)", edge.toString());
    Assert.Null(edge.vpscConstraint);
    edge.updatePosition(Dim.HORIZONTAL);
    edge.printCreationCode(null);
    Assert.NotNull(edge.getCurrSubConstraintAlternatives(null));

    Assert.Throws<ArgumentNullException>(() => edge.generateVariables(Dim.HORIZONTAL, null));
    Assert.Throws<ArgumentNullException>(() => page.generateVariables(Dim.HORIZONTAL, null));
    Assert.Throws<ArgumentNullException>(() => page.generateSeparationConstraints(Dim.HORIZONTAL, null, null, new RectanglePtrs()));
    Assert.Throws<ArgumentNullException>(() => edge.generateTopologyConstraints(Dim.HORIZONTAL, new RectanglePtrs(), null, null));
  }

  /// <summary>
  /// Counts calls to the operator while leaving the decision to the base implementation.
  /// </summary>
  class CountingConvergence : TestConvergence {
    public int Calls;

    /// <summary>
    /// The tolerance is 0.1 and the limit is 5 iterations, the same as in the direct test below.
    /// </summary>
    public CountingConvergence() : base(0.1, 5) {
    }

    public override bool ColaTestConvergenceOperator(double new_stress, SWIGTYPE_p_std__valarrayT_double_t X, SWIGTYPE_p_std__valarrayT_double_t Y) {
      Calls++;
      return base.ColaTestConvergenceOperator(new_stress, X, Y);
    }
  }

  [Fact]
  public void ConvergenceTestStopsOnSmallFallsOrAtTheMaximum() {
    TestConvergence test = new TestConvergence(0.1, 5);
    Assert.False(test.ColaTestConvergenceOperator(100, null, null));
    Assert.False(test.ColaTestConvergenceOperator(50, null, null));
    // Going from 100 to 50 halves the stress, which is a large fall, but 50 to 48 is a fall of
    // only 2, small against the 0.1 tolerance, so the test reports convergence and keeps 48 as the
    // old stress.
    Assert.True(test.ColaTestConvergenceOperator(48, null, null));
    Assert.Equal(48, test.old_stress);

    test.reset();
    Assert.Equal(0u, test.iterations);
    // After reset, each step halves the stress and is never a small fall, so only the fifth call
    // returns true, when it reaches maxiterations 5.
    Assert.Equal(new[] { false, false, false, false, true }, new double[] { 1000, 500, 250, 125, 60 }.Select(s => test.ColaTestConvergenceOperator(s, null, null)));
    Assert.Equal((0.1, 5u), (test.tolerance, test.maxiterations));
    Assert.Equal(100u, new TestConvergence().maxiterations);
    test.Dispose();

    CountingConvergence counting = new CountingConvergence();
    Assert.False(counting.ColaTestConvergenceOperator(100, null, null));
    Assert.Equal(1, counting.Calls);
    // The base call still counts the iteration, so the override does not skip iteration counting.
    Assert.Equal(1u, counting.iterations);
    counting.Dispose();
  }

  [Fact]
  public void ClustersComputeTheirBoundary() {
    RectanglePtrs rs = Rectangles(new Rectangle(0, 10, 0, 10));
    Cluster cluster = new Cluster();
    cluster.computeBoundary(rs);
    cluster.printCreationCode(null);
    cluster.outputToSVG(null);
    Assert.Throws<ArgumentNullException>(() => cluster.computeBoundary(null));
    cluster.Dispose();

    ConvexCluster convex = new ConvexCluster();
    convex.computeBoundary(rs);
    // Assigning each property to itself exercises its getter and setter in one step.
    convex.hullRIDs = convex.hullRIDs;
    convex.hullCorners = convex.hullCorners;
    Assert.Throws<ArgumentNullException>(() => convex.computeBoundary(null));
    Assert.Throws<ArgumentNullException>(() => convex.hullRIDs = null);
    convex.Dispose();
    // A second Dispose on the same wrapper must pass without error.
    convex.Dispose();
    ((Action)(() => new ConvexCluster()))();
    // The cluster created just above is left unreferenced; collecting and waiting for finalizers
    // makes its finalizer run during this test.
    GC.Collect();
    GC.WaitForPendingFinalizers();
  }

  [Fact]
  public void TopologyAddonKeepsItsDefaults() {
    TopologyAddonInterface addon = new TopologyAddonInterface();
    Assert.Equal(0, addon.computeStress());
    Assert.False(addon.useTopologySolver());
    Assert.NotNull(addon.clone());
    addon.makeFeasible(true, new RectanglePtrs(), null);
    addon.freeAssociatedObjects();
    addon.computePathLengths(null);
    // makeFeasible accepts a null third argument but not a null rectangle list.
    Assert.Throws<ArgumentNullException>(() => addon.makeFeasible(true, null, null));
    Assert.Throws<ArgumentNullException>(() => addon.moveTo(Dim.HORIZONTAL, null, null, null, null));
    addon.Dispose();
  }

  [Fact]
  public void HelpersReachableOnlyWithNullRaise() {
    RectanglePtrs rs = new RectanglePtrs();
    Unsigneds hull = new Unsigneds();
    SWIGTYPE_p_double d = adaptagrams.newDoubleArray(1);
    Router router = new Router(2);
    Action[] calls = {
      () => adaptagrams.euclideanDist(null, null),
      () => adaptagrams.inPoly(null, null),
      () => adaptagrams.segmentIntersectPoint(null, null, null, null, d, d),
      () => adaptagrams.generateXConstraints(rs, null, null, true),
      () => adaptagrams.generateYConstraints(rs, null, null),
      () => adaptagrams.removeoverlaps(rs, null, true),
      () => adaptagrams.generateVariablesAndConstraints(null, Dim.HORIZONTAL, null, null, rs),
      () => adaptagrams.dijkstra(0, 1, d, null, null),
      () => adaptagrams.setupVarsAndConstraints(0, null, Dim.HORIZONTAL, rs, null, null, null, null),
      () => adaptagrams.setVariableDesiredPositions(null, null, null, null),
      () => adaptagrams.convex(null, null, hull),
      () => adaptagrams.setNodeVariables(null, null),
      () => router.attachedShapes(null, 1, 0),
      () => router.attachedConns(null, 1, 0),
      () => new TopologyAddonInterface().handleResizes(null, 0, null, null, null, rs, null),
    };
    // Each call in the list must throw ArgumentNullException, and the first one that does not
    // stops the loop at that entry.
    foreach (Action call in calls) Assert.Throws<ArgumentNullException>(call);
    // The parameter name reported for euclideanDist's first argument is "a".
    Assert.Equal("a", Assert.Throws<ArgumentNullException>(() => adaptagrams.euclideanDist(null, null)).ParamName);
    // validateBendPoint returns true, not an exception, when all three arguments are null.
    Assert.True(adaptagrams.validateBendPoint(null, null, null));
    adaptagrams.deleteDoubleArray(d);
    router.Dispose();
  }
}

}
