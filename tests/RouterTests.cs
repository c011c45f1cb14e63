/*
 * Tests the router's settings, transactions, shape geometry, id assignment, diagram output and
 * internal members through the wrapped native library. Two subclasses override virtual members so
 * native code calls back into managed code: one shifts each new id, the other records progress
 * reports and decides whether a transaction goes on. Most tests add shapes, then check that moves
 * and deletions stay pending until processTransaction, whose result says whether anything changed.
 * NativeOutput captures what native code prints by swapping file descriptor 1.
 */
namespace Cola.Tests {

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

public class RouterTests {
  /// <summary>
  /// Adds 1000 to the base id: the base returns 1, then 1002 and 2003, each one past the id last
  /// taken, so the test sees 1001, 2002 and 3003.
  /// </summary>
  class NumberingRouter : Router {
    public NumberingRouter() : base(2) {
    }

    public override uint newObjectId() {
      return 1000 + base.newObjectId();
    }
  }

  /// <summary>
  /// Records each progress report and returns Answer, so a test can stop a transaction by setting
  /// it to false.
  /// </summary>
  class ProgressRouter : Router {
    public List<(uint phase, uint phases, double proportion)> Calls = new List<(uint, uint, double)>();
    public bool Answer = true;

    public ProgressRouter() : base(2) {
    }

    public override bool shouldContinueTransactionWithProgress(uint elapsedTime, uint phaseNumber, uint totalPhases, double proportion) {
      Calls.Add((phaseNumber, totalPhases, proportion));
      return Answer;
    }
  }

  /// <summary>
  /// Reads the int behind the opaque pointer wrapper so tests can compare connector types as plain
  /// numbers.
  /// </summary>
  static int ConnType(SWIGTYPE_p_ConnType type) {
    return Marshal.ReadInt32(SWIGTYPE_p_ConnType.getCPtr(type).Handle);
  }

  [Fact]
  public void SettingsStartAtZeroAndKeepWhatIsSet() {
    Router router = new Router(2);
    // Every parameter from 0 up to the marker starts at zeroParamValue.
    for (RoutingParameter p = 0; p < RoutingParameter.lastRoutingParameterMarker; p++) {
      Assert.Equal(adaptagrams.zeroParamValue, router.routingParameter(p));
    }
    router.setRoutingParameter(RoutingParameter.segmentPenalty, 12);
    Assert.Equal(12, router.routingParameter(RoutingParameter.segmentPenalty));
    // Leaving out the value or passing chooseSensibleParamValue makes the router pick a positive
    // value; setRoutingPenalty sets the same parameters.
    router.setRoutingParameter(RoutingParameter.bendPenalty);
    router.setRoutingParameter(RoutingParameter.crossingPenalty, adaptagrams.chooseSensibleParamValue);
    router.setRoutingPenalty(RoutingParameter.nudgingDistance);
    Assert.All(new[] { RoutingParameter.bendPenalty, RoutingParameter.crossingPenalty, RoutingParameter.nudgingDistance }, p => Assert.True(router.routingParameter(p) > 0));
    router.setRoutingPenalty(RoutingParameter.sharedPathPenalty, 7);
    Assert.Equal(7, router.routingParameter(RoutingParameter.sharedPathPenalty));

    Assert.False(router.routingOption(RoutingOption.nudgeSharedPathsAtEnds));
    router.setRoutingOption(RoutingOption.nudgeSharedPathsAtEnds, true);
    Assert.True(router.routingOption(RoutingOption.nudgeSharedPathsAtEnds));
    Assert.True(router.transactionUse());
    router.setTransactionUse(false);
    Assert.False(router.transactionUse());
    router.RubberBandRouting = true;
    router.st_checked_edges = 5;
    Assert.True(router.RubberBandRouting);
    Assert.Equal(5, router.st_checked_edges);
    router.Dispose();
  }

  [Fact]
  public void ValidConnTypeFollowsTheFlags() {
    Router polyline = new Router(1), orthogonal = new Router(2), both = new Router(3);
    Assert.Equal(1, ConnType(polyline.validConnType()));
    Assert.Equal(2, ConnType(orthogonal.validConnType()));
    // Router(3) answers 1 unless the argument asks for 2, while Router(1) keeps 1 even when asked
    // for 2.
    Assert.Equal(1, ConnType(both.validConnType()));
    Assert.Equal(2, ConnType(both.validConnType(orthogonal.validConnType())));
    Assert.Equal(1, ConnType(polyline.validConnType(orthogonal.validConnType())));
    Assert.Throws<ArgumentNullException>(() => both.validConnType(null));
    // Keeps the three routers reachable until here, as they are never disposed.
    GC.KeepAlive(new[] { polyline, orthogonal, both });
  }

  [Fact]
  public void ShapesAreInTheRouterAtOnceAndMovesWaitForTheTransaction() {
    Router router = new Router(2);
    ShapeRef a = new ShapeRef(router, Shapes.Rect(0, 0, 100, 50), 10);
    // After the explicit id 10, the next automatic id is 11.
    ShapeRef b = new ShapeRef(router, Shapes.Rect(200, 0, 20, 20));
    Assert.Equal(10u, a.id());
    Assert.Equal(11u, b.id());
    Assert.False(router.objectIdIsUnused(10));
    Assert.False(router.objectIdIsUnused(11));
    // Shapes can be found by point at once, before any transaction.
    Assert.Equal(10u, router.shapeContainingPoint(new Point(50, 25)).id());
    Assert.Equal(11u, router.shapeContainingPoint(new Point(210, 10)).id());
    Assert.Null(router.shapeContainingPoint(new Point(150, 25)));
    // Adding shapes counts as a change; a second transaction with nothing pending returns false.
    Assert.True(router.processTransaction());
    Assert.False(router.processTransaction());

    // Two numbers move by a delta and a polygon replaces the shape; neither shows until the
    // transaction.
    router.moveShape(a, 10, 5);
    router.moveShape(b, Shapes.Rect(300, 0, 20, 20));
    Assert.Equal("0,0 100,0 100,50 0,50", Shapes.Points(a.polygon()));
    Assert.Equal("200,0 220,0 220,20 200,20", Shapes.Points(b.polygon()));
    Assert.True(router.processTransaction());
    Assert.Equal("10,5 110,5 110,55 10,55", Shapes.Points(a.polygon()));
    Assert.Equal("300,0 320,0 320,20 300,20", Shapes.Points(b.polygon()));
    Assert.False(router.processTransaction());

    Assert.Throws<ArgumentNullException>(() => router.moveShape(a, null));
    Assert.Throws<ArgumentNullException>(() => new ShapeRef(router, null));
    router.Dispose();
  }

  [Fact]
  public void ShapeGeometryFollowsItsPolygon() {
    Router router = new Router(2);
    ShapeRef shape = new ShapeRef(router, Shapes.Rect(10, 5, 100, 50));
    // The position is the box centre: 10 + 100/2 = 60 and 5 + 50/2 = 30.
    Assert.Equal("60,30", Shapes.At(shape.position()));
    router.setRoutingParameter(RoutingParameter.shapeBufferDistance, 4);
    AvoidBox box = shape.routingBox();
    // The routing box grows by the buffer distance 4 on each side: 10 - 4 = 6, 5 - 4 = 1, 110 + 4
    // = 114, 55 + 4 = 59.
    Assert.Equal("6,1 114,59", Shapes.At(box.min) + " " + Shapes.At(box.max));
    Assert.Equal("6,1 114,1 114,59 6,59", Shapes.Points(shape.routingPolygon()));
    // The same rectangle, its points given the other way round.
    shape.setNewPoly(Shapes.Make(10, 5, 10, 55, 110, 55, 110, 5));
    // The routing polygon keeps the vertex order of the shape's polygon.
    Assert.Equal("6,1 6,59 114,59 114,1", Shapes.Points(shape.routingPolygon()));
    // setNewPoly applies without a transaction, so the new 10 by 10 box centres at 5,5.
    shape.setNewPoly(Shapes.Rect(0, 0, 10, 10));
    Assert.Equal("5,5", Shapes.At(shape.position()));
    Assert.Throws<ArgumentNullException>(() => shape.setNewPoly(null));
    router.Dispose();
  }

  [Fact]
  public void TransactionAnswersWhetherAnythingChanged() {
    Router router = new Router(2);
    ShapeRef shape = new ShapeRef(router, Shapes.Rect(0, 0, 10, 10));
    router.processTransaction();
    router.deleteShape(shape);
    // The deletion is pending, so id 1 stays in use until the transaction runs.
    Assert.False(router.objectIdIsUnused(shape.id()));
    Assert.True(router.processTransaction());
    Assert.True(router.objectIdIsUnused(1));

    shape = new ShapeRef(router, Shapes.Rect(0, 0, 10, 10));
    router.processTransaction();
    // Marking obstacles moved and registering a settings change each make the next transaction
    // report a change.
    router.markAllObstaclesAsMoved();
    Assert.True(router.processTransaction());
    router.registerSettingsChange();
    Assert.True(router.processTransaction());

    // With transactions off, changes apply at once: the box moved by 1,1 centres at 6,6, and id 2
    // is free straight away.
    router.setTransactionUse(false);
    router.moveShape(shape, 1, 1);
    Assert.Equal("6,6", Shapes.At(shape.position()));
    router.deleteShape(shape);
    Assert.True(router.objectIdIsUnused(2));
    Assert.True(router.processTransaction());
    router.Dispose();
  }

  [Fact]
  public void SubclassGivesIdsThroughTheDirector() {
    NumberingRouter router = new NumberingRouter();
    Assert.Equal(1001u, new ShapeRef(router, Shapes.Rect(0, 0, 10, 10)).id());
    Assert.Equal(2002u, new ShapeRef(router, Shapes.Rect(0, 0, 10, 10)).id());
    Assert.Equal(3003u, router.newObjectId());
    router.Dispose();
  }

  [Fact]
  public void SubclassHearsTheTransactionsProgress() {
    ProgressRouter router = new ProgressRouter();
    router.processTransaction();
    // Even with nothing to do, a transaction reports phase 1 of 2 at 0, then phase 2 of 2 at 0 and
    // at 1.
    Assert.Equal(new[] { (1u, 2u, 0.0), (2u, 2u, 0.0), (2u, 2u, 1.0) }, router.Calls);

    router.Calls.Clear();
    router.Answer = false;
    router.processTransaction();
    // Returning false stops the transaction after its first report.
    Assert.Single(router.Calls);

    router.performContinuationCheck(2, 1, 4);
    // The last two arguments give 1 / 4 = 0.25; the total of 2 phases comes from the router, not
    // the call.
    Assert.Equal((2u, 2u, 0.25), router.Calls.Last());
    router.Dispose();
  }

  [DllImport("libc")]
  static extern int dup(int fd);
  [DllImport("libc")]
  static extern int dup2(int fd, int fd2);

  // Native code writes to file descriptor 1, which Console.SetOut does not reach.
  static string NativeOutput(Action action) {
    string path = Path.GetTempFileName();
    using (FileStream file = new FileStream(path, FileMode.Create)) {
      // dup saves standard output so descriptor 1 can point at the file and be restored before the
      // stream closes and the file is read; the libc calls tie this to Unix-like systems.
      int saved = dup(1);
      dup2((int)file.SafeFileHandle.DangerousGetHandle(), 1);
      action();
      dup2(saved, 1);
    }
    return File.ReadAllText(path);
  }

  [Fact]
  public void OutputWritesTheDiagram() {
    string dir = Directory.CreateTempSubdirectory().FullName;
    Router router = new Router(2);
    new ShapeRef(router, Shapes.Rect(0, 0, 100, 50), 10);
    new JunctionRef(router, new Point(5, 6));
    // Names go in without an extension; the reads below show .svg or .txt is added and that
    // outputDiagram writes both.
    router.outputInstanceToSVG(Path.Combine(dir, "instance"));
    router.outputDiagramSVG(Path.Combine(dir, "diagram"));
    router.outputDiagramSVG(Path.Combine(dir, "lines"), null);
    router.outputDiagramText(Path.Combine(dir, "text"));
    router.outputDiagram(Path.Combine(dir, "both"));
    foreach (string name in new[] { "instance.svg", "diagram.svg", "lines.svg", "both.svg" }) {
      string svg = File.ReadAllText(Path.Combine(dir, name));
      // Each SVG holds the shape's polygon points and the junction's circle at 5,6.
      Assert.Contains("points=\"0,0 100,0 100,50 0,50\"", svg);
      Assert.Contains("cx=\"5\" cy=\"6\"", svg);
    }
    foreach (string name in new[] { "text.txt", "both.txt" }) {
      // The junction took id 11, one past the shape's explicit 10.
      Assert.Equal("shape 10: 0,0 100,0 100,50 0,50\njunction 11: 5,6\n", File.ReadAllText(Path.Combine(dir, name)));
    }
    Assert.Throws<ArgumentNullException>(() => router.outputDiagram(null));
    Assert.Throws<ArgumentNullException>(() => router.outputInstanceToSVG(null));
    // The connector is added so printInfo has one to count.
    new ConnRef(router, 0);
    Assert.Equal("shapes: 1, junctions: 1, connectors: 1, clusters: 0\n", NativeOutput(router.printInfo));
    router.Dispose();
  }

  [Fact]
  public void RouteChecksFindNothingAndInternalsRun() {
    Router router = new Router(2);
    ShapeRef shape = new ShapeRef(router, Shapes.Rect(0, 0, 10, 10));
    // With one shape and no connectors, every route check finds nothing.
    Assert.Equal(0, router.existsCrossings());
    Assert.Equal(0, router.existsCrossings(true));
    Assert.False(router.existsOrthogonalSegmentOverlap() || router.existsOrthogonalSegmentOverlap(true));
    Assert.False(router.existsOrthogonalFixedSegmentOverlap() || router.existsOrthogonalFixedSegmentOverlap(true));
    Assert.False(router.existsOrthogonalTouchingPaths() || router.existsInvalidOrthogonalPaths() || router.isInCrossingPenaltyReroutingStage());
    Assert.Null(shape.firstVert());
    Assert.Null(shape.lastVert());
    Assert.NotNull(shape.attachedConnectors());
    Assert.False(shape.router().objectIdIsUnused(shape.id()));
    Assert.NotNull(router.hyperedgeRerouter());
    Assert.NotNull(router.newAndDeletedObjectListsFromHyperedgeImprovement());
    router.setDebugHandler(null);
    Assert.Null(router.debugHandler());

    router.processTransaction();
    // Setting the topology addon counts as a change for the next transaction, just after one has
    // run.
    router.setTopologyAddon(null);
    Assert.True(router.processTransaction());

    // Each member is read and written back through the wrapper's setter; the shape search shows
    // the obstacles survive the round trip.
    router.m_obstacles = router.m_obstacles;
    router.connRefs = router.connRefs;
    router.clusterRefs = router.clusterRefs;
    Assert.Equal(shape.id(), router.shapeContainingPoint(new Point(5, 5)).id());
    router.visGraph = router.visGraph;
    router.invisGraph = router.invisGraph;
    router.visOrthogGraph = router.visOrthogGraph;
    router.contains = router.contains;
    router.enclosingClusters = router.enclosingClusters;
    router.vertices = router.vertices;
    Assert.Throws<ArgumentNullException>(() => router.visGraph = null);

    // These internal steps only have to complete on this small router; nothing is asserted about
    // their effect.
    router.markPolylineConnectorsNeedingReroutingForDeletedObstacle(shape);
    router.generateContains(null);
    router.regenerateStaticBuiltGraph();
    router.destroyOrthogonalVisGraph();
    router.setStaticGraphInvalidated(true);
    router.improveOrthogonalTopology();
    router.processActions();
    router.Dispose();
  }
}

}
