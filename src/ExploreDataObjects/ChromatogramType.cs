/*
 * Chromatogram kinds used by the ExploreDataObjects COM library. TypeIdentifier matches this
 * embedded type to the library's own by GUID and name, so its numeric values must stay as they
 * are.
 */
using System.Runtime.InteropServices;

namespace ExploreDataObjects
{
    [TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects.ChromatogramType")]
    public enum ChromatogramType
    {
        UNKNOWN_CHROMATOGRAM = 0,
        TOTAL_ION_CHROMATOGRAM = 1,
        EXTRACTED_ION_CHROMATOGRAM = 2,
        BASE_PEAK_CHROMATOGRAM = 3,
        ANALOG_TO_DIGITAL_CHANNEL = 4,
        DAD_TOTAL_ION_CHROMATOGRAM = 5,
        DAD_EXTRACTED_ION_CHROMATOGRAM = 6,
        DAD_BASE_PEAK_CHROMATOGRAM = 7,
    }
}
