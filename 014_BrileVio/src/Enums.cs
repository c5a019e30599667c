/*
 * Enumerations for key list loading state, key view modes, product selection flags and feature
 * identifiers.
 */
using System;

namespace BrileVio
{
    public enum KeyListStatus
    {
        NoKeysFound,
        Loading,
        Ready,
        Error,
    }

    public enum KeyViewMode
    {
        ViewKeys,
        SendKeys,
        Network
    }

    /// <summary>
    /// Values are powers of two so products combine with bitwise OR; All is the union of all four,
    /// and None is the empty set.
    /// </summary>
    [Flags]
    public enum AlvanorProductType
    {
        None = 0,
        OpticStudio = 1,
        OpticsBuilder = 2,
        OpticsViewer = 4,
        STOPModule = 8,
        All = OpticStudio | OpticsBuilder | OpticsViewer | STOPModule,
    }
    public enum FeatureType
    {
        DefaultFeature = 0,
        OpticStudio = 1,
        ELVERIAServerClient = 2,
        ELVERIAServerDeveloper = 3,
        ELVERIAServerSigning = 4,
        STOPAnalysis = 5,
        OpticsViewer = 6,
        HPCCluster = 7,
        /// <summary>
        /// Unknown sits well apart from the consecutive values 0 to 7.
        /// </summary>
        Unknown = 10000
    }

}
