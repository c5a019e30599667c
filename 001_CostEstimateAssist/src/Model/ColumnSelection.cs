/*
 * Serializable pair of a column type and its inclusion flag.
 */
using System;

namespace CostEstimateAssist.Model
{
	[Serializable()]
	public class ColumnSelection
	{
		public ColumnType Column;
		
		public bool Include;
	}
}
