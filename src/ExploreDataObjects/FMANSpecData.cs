using System.Runtime.InteropServices;

namespace ExploreDataObjects
{
    /// <summary>
    /// Coclass interface of the spectrum data object.
    /// </summary>
    [ComImport]
    [Guid("C09D0EF7-926D-11D1-A9F2-0060977F5C78")]
    [TypeIdentifier]
    public interface FMANSpecData : IFMANSpecData
    {
    }
}
