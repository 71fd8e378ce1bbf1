using System.Runtime.InteropServices;

namespace ExploreDataObjects
{
    /// <summary>
    /// Coclass interface of the WIFF file object: its default interface and its event source.
    /// </summary>
    [ComImport]
    [Guid("26E42183-9803-11D1-A9F6-0060977F5C78")]
    [TypeIdentifier]
    public interface FMANWiffFile : IFMANWiffFile, _FMANWiffFileEvents_Event
    {
    }
}
