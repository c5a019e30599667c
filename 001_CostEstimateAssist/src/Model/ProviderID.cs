namespace CostEstimateAssist.Model
{
/// <summary>
/// A simple enum of estimate providers.
/// </summary>
public enum ProviderID
{
  /// <summary>
  /// GetProvider falls back to this when id is missing or unparsable.
  /// </summary>
  Unknown = 0,
  /// NOTE THE OFFSET OF 1000 FOR THIS - ALLOWS FOR MULTIPLE ZALNOLIO IP ADDRESSES IN THE FUTURE.
  Zalnolio = 1000,
  ZalnolioTestServer = 1001,
  /// NOTE THE OFFSET OF 2000 FOR FENVITOR
  FenviTor = 2000
};
}
