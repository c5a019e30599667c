/*
 * Declares the COM dual interface of the multi-configuration editor. It reports the first, last
 * and current configuration numbers and their count, and holds a list of operand rows reached by
 * operand number. Configuration calls and operand calls form separate groups, and most of them
 * return a bool or a count that callers can check. Show and hide calls control the editor window,
 * and the RunTool methods build whole sets of configurations or operands in a single call.
 */
namespace ZENRIZA.Editors.MCE
{

using System;
using System.Runtime.InteropServices;
using ZENRIZA.Analysis;

[ComVisible(true), Guid("57B4116F-8A5B-4D29-B750-443521C07E91"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IMultiConfigEditor : IEditor
{
int RowToOperandOffset { get; }

int NumberOfOperands { get; }

int FirstConfiguration { get; }

int LastConfiguration { get; }

int NumberOfConfigurations { get; }

int CurrentConfiguration { get; }

bool SetCurrentConfiguration(int ConfigurationNumber);

bool DeleteConfiguration(int ConfigurationNumber);

bool DeleteAllConfigurations();

bool InsertConfiguration(int ConfigurationNumber, bool withPickups);

bool AddConfiguration(bool withPickups);

void MakeSingleConfiguration();

void MakeSingleConfigurationOpt(bool deleteMFEOperands);

bool NextConfiguration();

bool PrevConfiguration();

IMCERow GetOperandAt(int OperandNumber);

IMCERow InsertNewOperandAt(int OperandNumber);

IMCERow AddOperand();

bool RemoveOperandAt(int OperandNumber);

int RemoveOperandsAt(int OperandNumber, int numOperands);


bool ShowMCE();

void HideMCE();


int CopyOperands(int fromOperandNumber, int NumberOfOperands, int toOperandNumber);

/// <summary>
/// Takes another editor as its source, while CopyOperands copies within this one.
/// </summary>
int CopyOperandsFrom(IMultiConfigEditor fromEditor, int fromOperandNumber, int NumberOfOperands, int toOperandNumber);

void RunTool_MakeThermal(int existingConfigurationIndex, int numberOfThemalConfigs, double minTemp, double maxTemp, bool sortBySurface);

IMessage RunTool_MakeConjugate(int referenceConfig, int objectSurface, int stopSurface, int imageSurface);

IMessage RunTool_AddAllData(int numberOfConfig, bool sortBySurface, bool systemApertureData, bool fieldData, bool wavelengthData, bool surfaceData);
}
}
