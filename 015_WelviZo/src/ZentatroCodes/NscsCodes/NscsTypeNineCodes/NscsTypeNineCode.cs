using System.Collections.Generic;

namespace WelviZo.ZentatroCodes.NscsCodes.NscsTypeNineCodes
{
    /// <summary>
    /// Both subclasses read value 2 as MaxScatterParameters, so value 1 means something different
    /// in each: Id or FilmId.
    /// </summary>
    public abstract class NscsTypeNineCodeBase : NscsCode
    {
        // MaxScatterParameters
        // The number of parameters the scatter tab of NSC Object properties shows 
        public int MaxScatterParameters => (int)_Values[2];
    }

    /// <summary>
    /// Four values. The scatter parameter sits after MaxScatterParameters, at index 3.
    /// </summary>
    public class NscsTypeNineCodeWithParameters : NscsTypeNineCodeBase
    {
        public override int ArgumentCount => 4;
        
        // ID
        // An identification for scatter models used internally by OpticStudio
        public int Id => (int)_Values[1];

        // ScatterParameter
        // One of the parameters for a scatter model.
        // There can be more than one of these codes in the nonsequential component section,
        // each parameter represents a value for a slider in the Scatter tab of the NSC object properties.
        public double ScatterParameter => (double)_Values[3];
    }
    
    /// <summary>
    /// Needs _Paths to hold two entries. The first goes with value 3, the second with value 4.
    /// </summary>
    public class NscsTypeNineCode : NscsTypeNineCodeBase, Interfaces.IHasPaths
    {
        /// <summary>
        /// ALVANOR documentation:
        /// "FilmId
        /// If set, then use this coating file on surface. For Type 1 the coating specification
        /// is used. The coating need not be a currently existing coating
        /// listed in the materials index. New coatings will be defined as
        /// needed. For Type 5 this defines the refractive index of layer I."
        /// </summary>
        public int FilmId => (int)_Values[1];
        
        public string ScatterDLLFilepath => CreateValidPath(_Paths[0], (string)_Values[3]);
        
        public string ScatterDataFilepath => CreateValidPath(_Paths[1], (string)_Values[4]);

        /// <summary>
        /// Both file paths are listed, DLL first. GetDependencies drops any that are blank.
        /// </summary>
        public List<string> Paths => new List<string> { ScatterDLLFilepath, ScatterDataFilepath };

        public override int ArgumentCount => 5;
    }
}
