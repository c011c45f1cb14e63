namespace Cola {

/// <summary>
/// The router's numeric parameters: penalties and distances. lastRoutingParameterMarker is their
/// count, not a parameter.
/// </summary>
public enum RoutingParameter {
  segmentPenalty,
  bendPenalty,
  crossingPenalty,
  sharedPathPenalty,
  shapeBufferDistance,
  nudgingDistance,
  lastRoutingParameterMarker
}

}
