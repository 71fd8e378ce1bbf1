using System;
using System.IO;
using CaldeVel;
using Clearcore2.Licensing;
using Xunit;

namespace CaldeVel.Tests
{
    /// <summary>
    /// One test a job, on the library's own classes as the host joins them. Members whose
    /// signatures name interop types are called through dynamic, as the host's late-bound calls are.
    /// </summary>
    public class WIFFFileJobTests
    {
        [Fact]
        public void OpeningThroughTheControl_IsRefusedByTheLicenceCheck()
        {
            dynamic control = new WIFFFileControl();

            Assert.Throws<UnauthorizedAccessException>(() => { control.GetWiffFileObject(Path.Combine(AppContext.BaseDirectory, "sample-batch.json"), 1); });
            Assert.NotEmpty(LicenseKeys.Keys);
        }
    }
}
