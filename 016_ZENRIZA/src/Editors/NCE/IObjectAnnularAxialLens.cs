/*
 * Typed view of an annular axial lens object: front and rear radius and conic, thickness,
 * aperture, revolution, decenter and even power terms from 2 to 16 on each face. The 24
 * IEditorCell getters and the 24 settable double properties share base names and order, so each
 * value has exactly one matching cell.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"44EDD66B-7623-4FEB-B196-A85E5FBE5009")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectAnnularAxialLens : IObject
    {
        /// <summary>
        /// Unlike the annular aspheric lens, this view lists front members before rear ones and has
        /// a single aperture rather than a min and max for each face.
        /// </summary>
        IEditorCell FrontRadiusCell { get; }
        IEditorCell FrontConicCell { get; }
        IEditorCell RearRadiusCell { get; }
        IEditorCell RearConicCell { get; }
        IEditorCell ThicknessCell { get; }
        IEditorCell ApertureCell { get; }
        IEditorCell RevolutionCell { get; }
        IEditorCell DecenterCell { get; }
        /// <summary>
        /// Front powers come before rear powers in both lists.
        /// </summary>
        IEditorCell FrontRPower2Cell { get; }
        IEditorCell FrontRPower4Cell { get; }
        IEditorCell FrontRPower6Cell { get; }
        IEditorCell FrontRPower8Cell { get; }
        IEditorCell FrontRPower10Cell { get; }
        IEditorCell FrontRPower12Cell { get; }
        IEditorCell FrontRPower14Cell { get; }
        IEditorCell FrontRPower16Cell { get; }
        IEditorCell RearRPower2Cell { get; }
        IEditorCell RearRPower4Cell { get; }
        IEditorCell RearRPower6Cell { get; }
        IEditorCell RearRPower8Cell { get; }
        IEditorCell RearRPower10Cell { get; }
        IEditorCell RearRPower12Cell { get; }
        IEditorCell RearRPower14Cell { get; }
        IEditorCell RearRPower16Cell { get; }
        /// <summary>
        /// The double properties start here, and all of them are double, with no int or bool
        /// members as in the array views.
        /// </summary>
        double FrontRadius { get; set; }
        double FrontConic { get; set; }
        double RearRadius { get; set; }
        double RearConic { get; set; }
        double Thickness { get; set; }
        double Aperture { get; set; }
        double Revolution { get; set; }
        double Decenter { get; set; }
        double FrontRPower2 { get; set; }
        double FrontRPower4 { get; set; }
        double FrontRPower6 { get; set; }
        double FrontRPower8 { get; set; }
        double FrontRPower10 { get; set; }
        double FrontRPower12 { get; set; }
        double FrontRPower14 { get; set; }
        double FrontRPower16 { get; set; }
        double RearRPower2 { get; set; }
        double RearRPower4 { get; set; }
        double RearRPower6 { get; set; }
        double RearRPower8 { get; set; }
        double RearRPower10 { get; set; }
        double RearRPower12 { get; set; }
        double RearRPower14 { get; set; }
        double RearRPower16 { get; set; }
    }
}
