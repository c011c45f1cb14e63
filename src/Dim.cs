namespace Cola {

/// <summary>
/// A dimension of the layout. Passed to native code as its integer value, so the numbering must
/// stay as it is.
/// </summary>
public enum Dim {
  HORIZONTAL = 0,
  VERTICAL = 1
}

}
