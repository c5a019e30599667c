using System;

namespace CostEstimateAssist.Model
{
  [Serializable]

  public class CostEstimate
  {
    /// <summary>
    /// Used by XmlSerializer; PartData starts as an empty Part, not null.
    /// </summary>
    public CostEstimate()
    {
      PartData = new Part();
    }

    public CostEstimate(Part part)
    {
      // Both Part-taking constructors reject null, so no constructor leaves PartData null.
      if (part == null)
      {
        throw new System.ArgumentNullException("part");
      }

      this.PartData = part;
    }

    /// <summary>
    /// Quantity is unsigned; Provider and Message stay null until assigned.
    /// </summary>
    public CostEstimate(Part part, uint quantity, double unitCost)
    {
      if (part == null)
      {
        throw new System.ArgumentNullException("part");
      }

      this.PartData = part;
      this.Quantity = quantity;
      this.UnitCost = unitCost;
    }

    /// <summary>
    /// Provider string name
    /// </summary>
    public string Provider { get; set; }

    /// <summary>
    /// The quantity of the part forcosting
    /// </summary>
    public uint Quantity { get; set; }

    /// <summary>
    /// Estimated unit cost
    /// </summary>
    public double UnitCost { get; set; }

    /// <summary>
    /// Information on the part for which the cost is estimated
    /// </summary>
    public Part PartData { get; set; }

    /// <summary>
    /// Messages that come in with a response.
    /// </summary>
    public string Message { get; set; }
  }
}
