using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Tools.OptimizationTools
{
    // FROM IConvertAsphereType
    #region ConvertAsphereTypes
    /// <summary>
    /// ConvertAsphereTypes is used to set the IConvertAsphereType.AsphereType property.
    /// </summary>
    [ComVisible(true)]
    [Guid("F2BE3646-A2DB-4681-B126-2EA215CDA102")]
    public enum ConvertAsphereTypes
    {
        /// <summary>
        /// Even Asphere
        /// </summary>
        EvenAsphere = 0,

        /// <summary>
        /// Extended Asphere
        /// </summary>
        ExtendedAsphere = 1,

        /// <summary>
        /// Q-Type 0
        /// </summary>
        QTypeAsphereType0 = 2,

        /// <summary>
        /// Q-Type 1
        /// </summary>
        QTypeAsphereType1 = 3
    }
    #endregion
}
