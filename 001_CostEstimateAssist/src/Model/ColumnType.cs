namespace CostEstimateAssist.Model
{
  /// <summary>
  /// A simple enum that specifies various columns titles.
  /// </summary>
  public enum ColumnType
  {
    /// <summary>
    /// Values run 0 to 8; default(ColumnType) is Part.
    /// </summary>
    Part,
    Material,
    FrontRadius,
    RearRadius,
    FrontEdgeDiameter,
    RearEdgeDiameter,
    Provider,
    Quantity,
    UnitCost
  };
}
