/*
 * Property page bits run from 1 to 16; crAllPropertyPages, 16777215, has all five of these bits
 * set.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    //
    // Property page.
    //
    public enum CodeReaderPropertyPagesConstants
    {
        crGeneralPropertyPage = 1,
        crAttributesPropertyPage = 2,
        crCodeModelsPropertyPage = 4,
        crROIPropertyPage = 8,
        crHistoryPropertyPage = 16,
        crAllPropertyPages = 16777215,
    }
}
