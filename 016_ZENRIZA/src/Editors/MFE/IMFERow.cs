/*
 * Declares the COM dual interface for one merit function operand row: its type and color, with
 * Target and Weight settable and Value and Contribution read-only. Each of these four comes paired
 * with the cell that shows it, and GetOperandCell picks a cell by MeritColumn.
 */
namespace ZENRIZA.Editors.MFE
{

using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;

[ComVisible(true), Guid("D0E50824-EB22-4884-BFCB-99ED98C67599"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IMFERow : IEditorRow
{
bool IsActive { get; }

int OperandNumber { get; }

IEditorCell GetOperandCell(MeritColumn Col);

string TypeName { get; }

MeritOperandType Type { get; }

MeritOperandType[] AvailableOperandTypes();

bool ChangeType(MeritOperandType type);

AlvanorColor RowColor { get; set; }

double Target { get; set; }

IEditorCell TargetCell { get; }

double Weight { get; set; }

IEditorCell WeightCell { get; }

double Value { get; }

IEditorCell ValueCell { get; }

double Contribution { get; }

IEditorCell ContributionCell { get; }
}
}
