// Stand-in for the vendor's WIFF data library (Clearcore2): the licence keys a caller hands in.

namespace Clearcore2.Licensing
{
    /// <summary>
    /// The keys the caller sets before it opens a batch through the licensed library.
    /// </summary>
    public static class LicenseKeys
    {
        public static string[] Keys { get; set; }
    }
}
