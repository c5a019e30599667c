/*
 * A serializable wrapper for one unsigned quantity, zero unless given.
 */
using System;

namespace CostEstimateAssist.Model
{
  [Serializable]
  public class QuantityData
  {
    public QuantityData()
    {
      Value = 0;
    }
    public QuantityData(uint val)
    {
      Value = val;
    }
    public uint Value { get; set; }
  }
}
