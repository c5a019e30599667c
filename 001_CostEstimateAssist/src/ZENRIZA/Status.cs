namespace CostEstimateAssist.ZENRIZA
{
    /// <summary>
    /// Provides OpticStudio startup info, which is set on application startup and checked when
    /// OpticStudio API is called (and it requires the application).
    /// </summary>
    public enum Status
  {
    /// <summary>
    /// OK is 0, so an unset Status reads as OK.
    /// </summary>
    OK = 0,
    InError,
    NoConnection,
    NoApplication,
    NoPrimarySystem,
    FileOpenFailed,
    NoLDE,
    NoLenses,
    NoLicense
  }
}
