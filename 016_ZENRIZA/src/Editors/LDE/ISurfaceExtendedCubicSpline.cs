/*
 * Declares a COM-visible dual interface that exposes a step count, a step size and a sag value for
 * each step index, each also available as an editor cell.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true)]
	[Guid("1D657164-B039-42C4-A255-CB6D4A3009B0")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISurfaceExtendedCubicSpline : ISurface
	{
		IEditorCell NumberOfStepsCell { get; }
		IEditorCell StepSizeCell { get; }
		IEditorCell SagAtNthStepCell(int n);

		int NumberOfSteps { get; set; }
		double StepSize { get; set; }
		double GetSagAtNthStep(int n);
		void SetSagAtNthStep(int n, double Value);
	}
}
