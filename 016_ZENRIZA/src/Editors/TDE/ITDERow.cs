/*
 * Dual COM interface for one tolerance operand row: its number, its operand type and the types it
 * can change to, two tolerancing flags, a row color, and typed values for each column.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.TDE
{
	[ComVisible(true), Guid("79EBC8F8-8745-4790-8453-B42EADD3FF85"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ITDERow : IEditorRow
	{
		bool IsActive { get; }
		int OperandNumber { get; }
		IEditorCell GetOperandCell(ToleranceColumn Col);
		string TypeName { get; }
		ToleranceOperandType Type { get; }
		ToleranceOperandType[] AvailableOperandTypes();
		bool ChangeType(ToleranceOperandType type);
		bool DoNotAdjustDuringInverseTolerancing { get; set; }
		bool IgnoreThisOperandDuringTolerancing { get; set; }
		ZENRIZA.Common.AlvanorColor RowColor { get; set; }
		/// <summary>
		/// Min, Max, Param1 to Param3 and Nominal each come as a value, its IEditorCell and an
		/// IsUsed flag; Comment has no flag, and Nominal is read-only.
		/// </summary>
		double Min { get; set; }
		IEditorCell MinCell { get; }
		bool IsMinUsed { get; }
		double Max { get; set; }
		IEditorCell MaxCell { get; }
		bool IsMaxUsed { get; }
		string Comment { get; set; }
		IEditorCell CommentCell { get; }
		int Param1 { get; set; }
		IEditorCell Param1Cell { get; }
		bool IsParam1Used { get; }
		int Param2 { get; set; }
		IEditorCell Param2Cell { get; }
		bool IsParam2Used { get; }
		int Param3 { get; set; }
		IEditorCell Param3Cell { get; }
		bool IsParam3Used { get; }
		double Nominal { get; }
		IEditorCell NominalCell { get; }
		bool IsNominalUsed { get; }
	}
}
