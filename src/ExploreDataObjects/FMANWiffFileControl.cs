using System.Runtime.InteropServices;

namespace ExploreDataObjects
{
    /// <summary>
    /// Coclass interface of the control object that hands out WIFF file objects.
    /// </summary>
    [ComImport]
    [Guid("A1A48EC3-98C6-11D1-A9F6-0060977F5C78")]
    [TypeIdentifier]
    public interface FMANWiffFileControl : IFMANWiffFileControl
    {
    }
}
