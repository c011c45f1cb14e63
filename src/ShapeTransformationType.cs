namespace Cola {

/// <summary>
/// How a shape has turned, for ShapeRef.transformConnectionPinPositions.
/// </summary>
public enum ShapeTransformationType {
  Clockwise90,
  Clockwise180,
  Clockwise270,
  FlipX,
  FlipY
}

}
