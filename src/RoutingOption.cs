namespace Cola {

/// <summary>
/// The router's on/off options. lastRoutingOptionMarker is their count, not an option.
/// </summary>
public enum RoutingOption {
  nudgeSegmentsAtShapes,
  nudgeSharedPathsAtEnds,
  improveHyperedgeJunctions,
  lastRoutingOptionMarker
}

}
