/*
 * Lists compensator strategies; the explicit values keep each number fixed even if the members are
 * reordered.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Tolerancing
{
	[Guid("7F32AF63-FD50-449B-A138-85826F47047F")]
	[ComVisible(true)]
	public enum QYCompensatorStrategy
	{
		OptimizeAllDampedLeastSquares = 0,
		ParaxialFocus = 1,
		Ignore = 2,
		OptimizeAllOrthogonalDescent = 3
	}
}
