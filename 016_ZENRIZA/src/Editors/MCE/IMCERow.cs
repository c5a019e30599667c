/*
 * Declares the COM dual interface for one multi-configuration operand row. It exposes the row's
 * operand number, type, color and three integer parameters, each parameter with an enabled flag.
 * GetOperandCell returns one cell per configuration number.
 */
namespace ZENRIZA.Editors.MCE
{

using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;

[ComVisible(true), Guid("AE69B825-A398-48ce-B1A8-7AA1E4435293"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IMCERow : IEditorRow
{
bool IsActive { get; }

int OperandNumber { get; }

IEditorCell GetOperandCell(int configuration);

string TypeName { get; }

MultiConfigOperandType Type { get; }

MultiConfigOperandType[] AvailableConfigOperandTypes();

bool ChangeType(MultiConfigOperandType type);

AlvanorColor RowColor { get; set; }

int Param1 { get; set; }

bool Param1Enabled { get; }

int Param2 { get; set; }

bool Param2Enabled { get; }

int Param3 { get; set; }

bool Param3Enabled { get; }
}
}
