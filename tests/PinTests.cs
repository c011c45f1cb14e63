/*
 * Checks where connection pins sit on shapes and junctions, which direction flags they report, and
 * how junction, connector and cluster ids are taken and freed. Each test builds its own router,
 * adds objects, compares points as strings from Shapes.At, and disposes the router at the end. Pin
 * positions read back at once, while junction moves and deletion wait for processTransaction.
 */
namespace Cola.Tests {

using System;
using Xunit;

public class PinTests {
  [Fact]
  public void PinsSitOnTheShapesBox() {
    Router router = new Router(2);
    ShapeRef shape = new ShapeRef(router, Shapes.Rect(0, 0, 100, 50), 5);
    ShapeConnectionPin right = new ShapeConnectionPin(shape, 1, adaptagrams.ATTACH_POS_RIGHT, adaptagrams.ATTACH_POS_CENTRE, 0, 0);
    // An absolute x offset of 10 and the maximum y offset put this pin at 10,50 on the bottom edge
    // of the 100 by 50 box.
    ShapeConnectionPin bottom = new ShapeConnectionPin(shape, 2, 10, adaptagrams.ATTACH_POS_MAX_OFFSET, false, 0, 0);
    // The inside offset of 5 moves the top-left pin into the box by 5 on both axes, giving 5,5.
    ShapeConnectionPin inside = new ShapeConnectionPin(shape, 3, adaptagrams.ATTACH_POS_LEFT, adaptagrams.ATTACH_POS_TOP, 5, 0);
    ShapeConnectionPin centre = new ShapeConnectionPin(shape, 4, adaptagrams.ATTACH_POS_CENTRE, adaptagrams.ATTACH_POS_CENTRE, 0, 0);
    // The nonzero last argument, 4, replaces the 8 that the same right-centre placement reports in
    // the first pin.
    ShapeConnectionPin given = new ShapeConnectionPin(shape, 5, adaptagrams.ATTACH_POS_RIGHT, adaptagrams.ATTACH_POS_CENTRE, 0, 4);
    Assert.Equal("100,25", Shapes.At(right.position()));
    Assert.Equal("10,50", Shapes.At(bottom.position()));
    Assert.Equal("5,5", Shapes.At(inside.position()));
    // Passing a polygon measures against it instead of the shape's box, so the right edge is at
    // 100 + 100 = 200.
    Assert.Equal("200,25", Shapes.At(right.position(Shapes.Rect(100, 0, 100, 50))));
    Assert.Equal(new uint[] { 8, 2, 5, 15, 4 }, new[] { right.directions(), bottom.directions(), inside.directions(), centre.directions(), given.directions() });

    Assert.True(right.isExclusive());
    right.setExclusive(false);
    Assert.False(right.isExclusive());
    right.setConnectionCost(3);
    ColaEdge ids = right.ids();
    // ids() pairs the shape's id 5, given when the shape was made, with the pin's class id 1.
    Assert.Equal((5u, 1u), (ids.first, ids.second));
    Assert.Throws<ArgumentNullException>(() => right.position(null));
    router.Dispose();
  }

  [Fact]
  public void TransformTurnsPinsAndTheirDirections() {
    Router router = new Router(2);
    ShapeRef shape = new ShapeRef(router, Shapes.Rect(0, 0, 100, 50));
    ShapeConnectionPin top = new ShapeConnectionPin(shape, 1, adaptagrams.ATTACH_POS_CENTRE, adaptagrams.ATTACH_POS_TOP, 0, 1);
    // The top-centre pin with direction 1 ends on the right edge at 100,25, its direction turned
    // to 8.
    shape.transformConnectionPinPositions(ShapeTransformationType.Clockwise90);
    Assert.Equal("100,25", Shapes.At(top.position()));
    Assert.Equal(8u, top.directions());

    // A quarter along the top, facing up and left, under each turn; an absolute pin likewise.
    string[] expected = { "100,12.5 9", "75,50 10", "0,37.5 6", "75,0 9", "25,50 6" };
    // Indexing expected by (int)t relies on Clockwise90 being 0 and the types up to FlipY running
    // on in order, five in all.
    for (ShapeTransformationType t = ShapeTransformationType.Clockwise90; t <= ShapeTransformationType.FlipY; t++) {
      ShapeRef turned = new ShapeRef(router, Shapes.Rect(0, 0, 100, 50));
      ShapeConnectionPin pin = new ShapeConnectionPin(turned, 1, 0.25, adaptagrams.ATTACH_POS_TOP, 0, 1 | 4);
      // An absolute offset of 25 from the minimum is the same point as 0.25 of the width of 100,
      // so both pins must print the same.
      ShapeConnectionPin absolute = new ShapeConnectionPin(turned, 2, 25, adaptagrams.ATTACH_POS_MIN_OFFSET, false, 0, 1 | 4);
      turned.transformConnectionPinPositions(t);
      Assert.Equal(expected[(int)t], Shapes.At(pin.position()) + " " + pin.directions());
      Assert.Equal(expected[(int)t], Shapes.At(absolute.position()) + " " + absolute.directions());
    }
    router.Dispose();
  }

  [Fact]
  public void JunctionPinsSitAtTheJunction() {
    Router router = new Router(2);
    JunctionRef junction = new JunctionRef(router, new Point(5, 6));
    // Without a direction argument the pin reports 15; the second pin's 4 narrows that, and both
    // sit on the junction's point.
    ShapeConnectionPin pin = new ShapeConnectionPin(junction, 1);
    ShapeConnectionPin facing = new ShapeConnectionPin(junction, 2, 4);
    Assert.Equal("5,6", Shapes.At(pin.position()));
    Assert.Equal("5,6", Shapes.At(facing.position()));
    Assert.Equal(15u, pin.directions());
    Assert.Equal(4u, facing.directions());
    router.Dispose();
  }

  [Fact]
  public void JunctionsConnectorsAndClustersTakeAndFreeIds() {
    Router router = new Router(2);
    JunctionRef junction = new JunctionRef(router, new Point(5, 6));
    Assert.False(router.objectIdIsUnused(junction.id()));
    Assert.Equal("5,6", Shapes.At(junction.position()));
    Assert.Throws<ArgumentNullException>(() => router.moveJunction(junction, null));
    // The move waits for processTransaction, so the position stays 5,6 until then.
    router.moveJunction(junction, new Point(7, 8));
    Assert.Equal("5,6", Shapes.At(junction.position()));
    Assert.True(router.processTransaction());
    Assert.Equal("7,8", Shapes.At(junction.position()));
    // This overload moves by a delta, so 7,8 becomes 8,9.
    router.moveJunction(junction, 1, 1);
    router.processTransaction();
    Assert.Equal("8,9", Shapes.At(junction.position()));
    // The junction, the first object, holds id 1, which stays in use until the deletion is
    // processed.
    router.deleteJunction(junction);
    Assert.False(router.objectIdIsUnused(1));
    router.processTransaction();
    Assert.True(router.objectIdIsUnused(1));

    ConnRef connector = new ConnRef(router, 50);
    ClusterRef cluster = new ClusterRef(router, Shapes.Rect(0, 0, 10, 10), 60);
    // Id 0 lets the router choose; the check below expects 61, the next after the cluster's 60.
    new ConnRef(router, 0);
    Assert.False(router.objectIdIsUnused(50) || router.objectIdIsUnused(60) || router.objectIdIsUnused(61));
    // Unlike the junction, the connector and cluster free their ids without a transaction.
    router.deleteConnector(connector);
    router.deleteCluster(cluster);
    Assert.True(router.objectIdIsUnused(50) && router.objectIdIsUnused(60));

    Assert.Throws<ArgumentNullException>(() => new JunctionRef(router, null));
    Assert.Throws<ArgumentNullException>(() => new ClusterRef(router, null, 0));
    router.Dispose();
  }
}

}
