using System.Runtime.InteropServices;

namespace ExploreDataObjects
{
    /// <summary>
    /// Coclass interface of the plain X/Y data object.
    /// </summary>
    [ComImport]
    [Guid("5F25920F-611C-11D1-A9C6-0060977F5C78")]
    [TypeIdentifier]
    public interface XYData : IXYData
    {
    }
}
