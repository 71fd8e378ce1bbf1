/*
 * Declares an IUnknown-only COM interface whose single method returns a title string through an
 * out BSTR for a given sample, period and experiment.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace ExploreDataObjects
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("DCE6A9C5-E67E-48AF-858B-9E0667E6ACEA")]
    [TypeIdentifier]
    public interface IFMANWiffFile4
    {
        [DispId(1610678272)]
        void GetSourceTypeTitleString([In] int sample, [In] int period, [In] int experiment, [MarshalAs(UnmanagedType.BStr)] out string sourceTypeTitle);
    }
}
