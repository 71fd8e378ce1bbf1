// Stand-in for the vendor's WIFF data library (Clearcore2): the data provider and the factory that
// opens a batch through the licence check.
using System;
using Clearcore2.Data.DataAccess;

namespace Clearcore2.Data.AnalystDataProvider
{
    public class AnalystWiffDataProvider
    {
        /// <summary>
        /// The stand-in reads a batch whole and keeps nothing open, so there is nothing to release.
        /// </summary>
        public void Close()
        {
        }
    }

    public static class AnalystDataProviderFactory
    {
        /// <summary>
        /// Opening a batch goes through the licensed library. The stand-in can verify no key, so it
        /// refuses every one, whatever LicenseKeys.Keys holds, before the file is read.
        /// </summary>
        public static Batch CreateBatch(string path, AnalystWiffDataProvider provider)
        {
            throw new UnauthorizedAccessException(
                "The licence check refused the key: the stand-in WIFF data library verifies no key, so no batch is opened.");
        }
    }
}
