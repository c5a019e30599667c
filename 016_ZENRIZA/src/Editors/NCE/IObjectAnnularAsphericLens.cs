/*
 * Typed view of an annular aspheric lens object, adding front and back apertures, radii, conics,
 * thickness and even radial power terms from 2 to 16 on both faces. Each member is declared twice,
 * once as an IEditorCell property and once as a double property with the same base name, giving 26
 * pairs.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"BAEDFAC0-6510-4E3F-84CF-D3551A05121B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectAnnularAsphericLens : IObject
    {
        /// <summary>
        /// Cell properties have only getters; the settable form of each one is the double property
        /// with the same name minus the Cell suffix.
        /// </summary>
        IEditorCell MinFrontApertureCell { get; }
        IEditorCell MaxFrontApertureCell { get; }
        IEditorCell MinBackApertureCell { get; }
        IEditorCell MaxBackApertureCell { get; }
        IEditorCell ThkApertureCell { get; }
        IEditorCell RearRadiusCell { get; }
        IEditorCell RearConicCell { get; }
        IEditorCell ThicknessCell { get; }
        /// <summary>
        /// Rear power terms come in even orders from 2 through 16, which gives eight cells for each
        /// face.
        /// </summary>
        IEditorCell RearRPower2Cell { get; }
        IEditorCell RearRPower4Cell { get; }
        IEditorCell RearRPower6Cell { get; }
        IEditorCell RearRPower8Cell { get; }
        IEditorCell RearRPower10Cell { get; }
        IEditorCell RearRPower12Cell { get; }
        IEditorCell RearRPower14Cell { get; }
        IEditorCell RearRPower16Cell { get; }
        IEditorCell FrontRadiusCell { get; }
        IEditorCell FrontConicCell { get; }
        IEditorCell FrontRPower2Cell { get; }
        IEditorCell FrontRPower4Cell { get; }
        IEditorCell FrontRPower6Cell { get; }
        IEditorCell FrontRPower8Cell { get; }
        IEditorCell FrontRPower10Cell { get; }
        IEditorCell FrontRPower12Cell { get; }
        IEditorCell FrontRPower14Cell { get; }
        IEditorCell FrontRPower16Cell { get; }

        /// <summary>
        /// The value properties follow the same order as the cells above, so a new term needs an
        /// entry in both lists.
        /// </summary>
        double MinFrontAperture { get; set; }
        double MaxFrontAperture { get; set; }
        double MinBackAperture { get; set; }
        double MaxBackAperture { get; set; }
        double ThkAperture { get; set; }
        double RearRadius { get; set; }
        double RearConic { get; set; }
        double Thickness { get; set; }
        /// <summary>
        /// Eight rear and eight front power values match the sixteen power cells one for one.
        /// </summary>
        double RearRPower2 { get; set; }
        double RearRPower4 { get; set; }
        double RearRPower6 { get; set; }
        double RearRPower8 { get; set; }
        double RearRPower10 { get; set; }
        double RearRPower12 { get; set; }
        double RearRPower14 { get; set; }
        double RearRPower16 { get; set; }
        double FrontRadius { get; set; }
        double FrontConic { get; set; }
        double FrontRPower2 { get; set; }
        double FrontRPower4 { get; set; }
        double FrontRPower6 { get; set; }
        double FrontRPower8 { get; set; }
        double FrontRPower10 { get; set; }
        double FrontRPower12 { get; set; }
        double FrontRPower14 { get; set; }
        double FrontRPower16 { get; set; }
    }
}
