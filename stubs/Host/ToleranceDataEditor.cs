// Stand-in for the host's tolerance data editor (the host's engine is not in the project): the TOL rows of a lens
// file as OpticalSystem read them. Operands are numbered from 1; a row outside them is of type TOFF.
using System;
using System.Collections.Generic;
using ZENRIZA.Editors;
using ZENRIZA.Editors.TDE;

namespace GalviVex.ZENRIZA
{
    public class ToleranceDataEditor : MarshalByRefObject, IToleranceDataEditor
    {
        private readonly List<TDERow> Rows;

        public ToleranceDataEditor(List<TDERow> rows)
        {
            Rows = rows;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public int NumberOfOperands => Rows.Count;

        public ITDERow GetOperandAt(int OperandNumber)
        {
            return OperandNumber >= 1 && OperandNumber <= Rows.Count ? Rows[OperandNumber - 1] : new TDERow(null);
        }

        /// <summary>
        /// This and every member below it in this class throw NotSupportedException. Rows can be
        /// read but not inserted, added, removed, copied, loaded or saved, and no editor window
        /// opens, whereas the host's editor does these through these members.
        /// </summary>
        public int RowToOperandOffset { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.TDE.ToleranceColumn FirstColumn { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.TDE.ToleranceColumn LastColumn { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Wizards.INSCToleranceWizard NSCToleranceWizard { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Wizards.ISEQToleranceWizard SEQToleranceWizard { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.TDE.ITDERow InsertNewOperandAt(int OperandNumber) => throw new NotSupportedException();
        public global::ZENRIZA.Editors.TDE.ITDERow AddOperand() => throw new NotSupportedException();
        public bool RemoveOperandAt(int OperandNumber) => throw new NotSupportedException();
        public int RemoveOperandsAt(int OperandNumber, int numOperands) => throw new NotSupportedException();
        public bool ShowTDE() => throw new NotSupportedException();
        public void HideTDE() => throw new NotSupportedException();
        public bool LoadToleranceFile(string fileName) => throw new NotSupportedException();
        public void SaveToleranceFile(string fileName) => throw new NotSupportedException();
        public int CopyOperands(int fromOperandNumber, int NumberOfOperands, int toOperandNumber) => throw new NotSupportedException();
        public int CopyOperandsFrom(global::ZENRIZA.Editors.TDE.IToleranceDataEditor fromEditor, int fromOperandNumber, int NumberOfOperands, int toOperandNumber) => throw new NotSupportedException();
        public global::ZENRIZA.Editors.EditorType Editor { get => throw new NotSupportedException(); }
        /// <summary>
        /// NumberOfRows throws even though NumberOfOperands gives the row count. Code that reaches
        /// the rows through the general editor members, instead of the tolerance members, fails
        /// here.
        /// </summary>
        public int NumberOfRows { get => throw new NotSupportedException(); }
        public int MinColumn { get => throw new NotSupportedException(); }
        public int MaxColumn { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorRow GetRowAt(int pos) => throw new NotSupportedException();
        public global::ZENRIZA.Editors.IEditorRow InsertRowAt(int pos) => throw new NotSupportedException();
        public global::ZENRIZA.Editors.IEditorRow AddRow() => throw new NotSupportedException();
        public bool DeleteRowAt(int pos) => throw new NotSupportedException();
        public int DeleteRowsAt(int pos, int numberOfRows) => throw new NotSupportedException();
        public int DeleteAllRows() => throw new NotSupportedException();
        public bool ShowEditor() => throw new NotSupportedException();
        public void HideEditor() => throw new NotSupportedException();
    }

    public class TDERow : MarshalByRefObject, ITDERow
    {
        private readonly ToleranceOperandType _Type;
        private readonly int _Param1, _Param2;
        private readonly double _Nominal, _Min, _Max;

        /// <summary>
        /// args: type, param1, param2, nominal, min, max; null for a row outside the operands.
        /// </summary>
        public TDERow(List<string> args)
        {
            if (args == null)
            {
                return;
            }
            if (!Enum.TryParse(args[0], true, out _Type))
            {
                throw new System.IO.InvalidDataException("Unknown tolerance operand " + args[0]);
            }
            _Param1 = (int)LensFileReader.Number(args[1]);
            _Param2 = (int)LensFileReader.Number(args[2]);
            _Nominal = LensFileReader.Number(args[3]);
            _Min = LensFileReader.Number(args[4]);
            _Max = LensFileReader.Number(args[5]);
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public ToleranceOperandType Type => _Type;
        /// <summary>
        /// Param1, Param2, Min and Max can be read but throw on set, so a row keeps the values
        /// parsed from the file. The host's rows take new values through these setters.
        /// </summary>
        public int Param1 { get => _Param1; set => throw new NotSupportedException(); }
        public int Param2 { get => _Param2; set => throw new NotSupportedException(); }
        public double Nominal => _Nominal;
        public double Min { get => _Min; set => throw new NotSupportedException(); }
        public double Max { get => _Max; set => throw new NotSupportedException(); }
        /// <summary>
        /// From here to the end of the class every member throws, Param3 and the cells included;
        /// only Type, Param1, Param2, Nominal, Min and Max give values.
        /// </summary>
        public bool IsActive { get => throw new NotSupportedException(); }
        public string TypeName { get => throw new NotSupportedException(); }
        public bool DoNotAdjustDuringInverseTolerancing { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public bool IgnoreThisOperandDuringTolerancing { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public global::ZENRIZA.Common.AlvanorColor RowColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell MinCell { get => throw new NotSupportedException(); }
        public bool IsMinUsed { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell MaxCell { get => throw new NotSupportedException(); }
        public bool IsMaxUsed { get => throw new NotSupportedException(); }
        public string Comment { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell CommentCell { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell Param1Cell { get => throw new NotSupportedException(); }
        public bool IsParam1Used { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell Param2Cell { get => throw new NotSupportedException(); }
        public bool IsParam2Used { get => throw new NotSupportedException(); }
        public int Param3 { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell Param3Cell { get => throw new NotSupportedException(); }
        public bool IsParam3Used { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell NominalCell { get => throw new NotSupportedException(); }
        public bool IsNominalUsed { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell GetOperandCell(global::ZENRIZA.Editors.TDE.ToleranceColumn Col) => throw new NotSupportedException();
        public global::ZENRIZA.Editors.TDE.ToleranceOperandType[] AvailableOperandTypes() => throw new NotSupportedException();
        public bool ChangeType(global::ZENRIZA.Editors.TDE.ToleranceOperandType type) => throw new NotSupportedException();
        public global::ZENRIZA.Editors.IEditor Editor { get => throw new NotSupportedException(); }
        public string RowTypeName { get => throw new NotSupportedException(); }
        public string Bookmark { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell GetCellAt(int pos) => throw new NotSupportedException();
        public bool IsValidRow { get => throw new NotSupportedException(); }
        public int OperandNumber { get => throw new NotSupportedException(); }
        public int RowIndex { get => throw new NotSupportedException(); }
    }
}
