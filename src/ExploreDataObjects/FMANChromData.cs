using System.Runtime.InteropServices;

namespace ExploreDataObjects
{
    /// <summary>
    /// Coclass interface of the chromatogram data object: its default interface and its event source.
    /// </summary>
    [ComImport]
    [Guid("C09D0EF5-926D-11D1-A9F2-0060977F5C78")]
    [TypeIdentifier]
    public interface FMANChromData : IFMANChromData, _DataEvents_Event
    {
    }
}
