/*
 * Declares the COM dual interface of the merit function editor. It holds a numbered list of
 * operand rows with insert, add, remove and copy calls. It also loads, saves and inserts merit
 * function files, evaluates the whole function or a single operand, and gives access to the
 * optimization wizards.
 */
namespace ZENRIZA.Editors.MFE
{

using System;
using System.Runtime.InteropServices;
using ZENRIZA.Wizards;

[Guid("733800F9-D6A9-4530-800E-14E31E9D34A6"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IMeritFunctionEditor : IEditor
{
int RowToOperandOffset { get; }

int NumberOfOperands { get; }

MeritColumn FirstColumn { get; }

MeritColumn LastColumn { get; }

IMFERow GetOperandAt(int OperandNumber);

IMFERow InsertNewOperandAt(int OperandNumber);

IMFERow AddOperand();

bool RemoveOperandAt(int OperandNumber);

int RemoveOperandsAt(int OperandNumber, int numOperands);


bool ShowMFE();

void HideMFE();

void SaveMeritFunction(string fileName);

void LoadMeritFunction(string fileName);

int InsertMeritFunction(string fileName, int OperandNumber);

string[] GetMeritFunctionFiles();

string MeritFunctionDirectory { get; }

double CalculateMeritFunction();

double GetOperandValue(MeritOperandType type, int srf, int wave, double Hx, double Hy, double Px, double Py, double Ex, double Ey);

INSCOptimizationWizard NSCOptimizationWizard { get; }

ISEQOptimizationWizard SEQOptimizationWizard { get; }

INSCBitmapWizard NSCBitmapWizard { get; }

INSCRoadwayLightingWizard NSCRoadwayLightingWizard { get; }

int CopyOperands(int fromOperandNumber, int NumberOfOperands, int toOperandNumber);

/// <summary>
/// Copies operands from another editor, while CopyOperands works within this one.
/// </summary>
int CopyOperandsFrom(IMeritFunctionEditor fromEditor, int fromOperandNumber, int NumberOfOperands, int toOperandNumber);


/// <summary>
/// A second sequential optimization wizard, offered alongside SEQOptimizationWizard.
/// </summary>
ISEQOptimizationWizard2 SEQOptimizationWizard2 { get; }

}
}
