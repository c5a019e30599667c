using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Tools.OptimizationTools
{
    // From IFindBestAsphere
    #region FindBestAsphereTypes
    /// <summary>
    /// FindBestAsphereTypes is used to set the IFindBestAsphere.AsphereType property.
    /// </summary>
    [ComVisible(true)]
    [Guid("0F71CCD0-612D-4A83-BB52-2489094FF232")]
    public enum FindBestAsphereTypes
    {
        /// <summary>
        /// Conic.
        /// </summary>
        Conic = 0,

        /// <summary>
        /// 4th Order Polynomial.
        /// </summary>
        Polynomial_4thOrder = 1,

        /// <summary>
        /// 6th Order Polynomial.
        /// </summary>
        Polynomial_6thOrder = 2,

        /// <summary>
        /// 8th Order Polynomial.
        /// </summary>
        Polynomial_8thOrder = 3,

        /// <summary>
        /// 10th Order Polynomial.
        /// </summary>
        Polynomial_10thOrder = 4,

        /// <summary>
        /// 12th Order Polynomial.
        /// </summary>
        Polynomial_12thOrder = 5
    }
    #endregion
}
