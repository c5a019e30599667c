/*
 * Dual COM interface for the tolerance data editor: operands are addressed by number for get,
 * insert, remove and copy, alongside show and hide, tolerance file load and save, and two wizards.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.TDE
{
	[ComVisible(true), Guid("62F3B7AE-2BF9-4005-90B3-D8B769436EF6"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IToleranceDataEditor : IEditor
	{
		int RowToOperandOffset { get; }
		int NumberOfOperands { get; }
		ToleranceColumn FirstColumn { get; }
		ToleranceColumn LastColumn { get; }
		ITDERow GetOperandAt(int OperandNumber);
		ITDERow InsertNewOperandAt(int OperandNumber);
		ITDERow AddOperand();
		bool RemoveOperandAt(int OperandNumber);
		int RemoveOperandsAt(int OperandNumber, int numOperands);
		bool ShowTDE();
		void HideTDE();
		ZENRIZA.Wizards.INSCToleranceWizard NSCToleranceWizard { get; }
		ZENRIZA.Wizards.ISEQToleranceWizard SEQToleranceWizard { get; }
		bool LoadToleranceFile(string fileName);
		void SaveToleranceFile(string fileName);
		/// <summary>
		/// CopyOperands works within this editor, while CopyOperandsFrom takes a source editor;
		/// both take a start, a count and a destination operand number, and return an int.
		/// </summary>
		int CopyOperands(int fromOperandNumber, int NumberOfOperands, int toOperandNumber);
		int CopyOperandsFrom(IToleranceDataEditor fromEditor, int fromOperandNumber, int NumberOfOperands, int toOperandNumber);
	}
}
