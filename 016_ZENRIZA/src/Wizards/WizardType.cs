namespace ZENRIZA.Wizards
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The types of wizards that the users can select
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("D0844FC2-E274-4616-A28B-DEA3AB2E7789")]
    public enum WizardType
    {
        /// <summary>
        /// Wizard for Non sequential components optimizer
        /// </summary>
        NSCOptimization = 0,
        
        /// <summary>
        /// COM clients see fixed integers here. NSC and SEQ kinds are interleaved, so value order
        /// says nothing about the prefix.
        /// </summary>
        NSCBitmap = 1,
        
        NSCRoadwayLighting = 2,
        
        SEQOptimization = 3,
        
        NSCTolerance = 4,
        
        SEQTolerance = 5,
    }
}
