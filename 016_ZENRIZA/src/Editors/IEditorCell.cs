/*
 * Declares the COM-visible cell of an editor row: its column, header, type and active or read-only
 * state, its value as int, double or string, and the solve attached to it.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors
{
    [Guid("893E39C0-C5F0-41D9-B159-4B0DC4B0929E")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEditorCell
    {
        IEditorRow Row { get; }
        int Col { get; }
        bool IsActive { get; }
        bool IsReadOnly { get; }
        string Header { get; }
        CellDataType DataType { get; }
        int IntegerValue { get; set; }
        double DoubleValue { get; set; }
        string Value { get; set; }
        SolveType Solve { get; }
        ISolveData GetSolveData();
        int GetNumberOfSolveTypes();
        bool IsSolveTypeSupported(SolveType st);
        SolveType[] GetAvailableSolveTypes();
        /// <summary>
        /// The array is allocated by the caller; SizeParamIndex = 0 makes the marshaler take the
        /// element count from Length, and [In, Out] copies the filled entries back to the caller.
        /// </summary>
        void FillAvailableSolveTypes(int Length, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] SolveType[] solves);
        ISolveData CreateSolveType(SolveType type);
        SolveStatus SetSolveData(ISolveData Data);
        bool MakeSolveVariable();
        bool MakeSolveFixed();
    }
}
