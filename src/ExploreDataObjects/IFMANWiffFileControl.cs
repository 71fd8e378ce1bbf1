/*
 * Declares a COM interface that returns an FMANWiffFile object for a file name and sample index,
 * and reports whether a named file is open.
 */
using Clearcore2.Data.AnalystDataProvider;
using System.Runtime.InteropServices;
using System.Security;

namespace ExploreDataObjects
{
    [ComImport]
    [Guid("A1A48EC3-98C6-11D1-A9F6-0060977F5C78")]
    [TypeIdentifier]
    public interface IFMANWiffFileControl
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FMANWiffFile GetWiffFileObject([In, MarshalAs(UnmanagedType.BStr)] string WiffFileName, [In] int sample);

        /// <summary>
        /// With no MarshalAs attribute, COM interop marshals this bool return as a VARIANT_BOOL.
        /// </summary>
        [DispId(2)]
        bool IsFileOpened([In, MarshalAs(UnmanagedType.BStr)] string fileName);
    }
}
