/*
 * Checks the edge rules that WIFFFile keeps on batches opened through TestBatch. These cover how
 * experiment type and name map to a scan type code, and what a period past the last or with few
 * qualifying experiments gives. They also check how absent scan counts stop experiment access, and
 * how a sample without ADC channels answers. Each case opens its own WIFFFile.
 */
using System;
using System.IO;
using CaldeVel;
using Xunit;

namespace CaldeVel.Tests
{
    /// <summary>
    /// The rules and error paths that the jobs rest on.
    /// </summary>
    public class WIFFFileRuleTests
    {
        [Theory]
        [InlineData(0, 7)]  // neutral gain/loss named Q1
        [InlineData(1, 1)]  // Q1, MRM
        [InlineData(2, 0)]  // Q1, scanning
        [InlineData(3, 3)]  // Q3, SIM
        [InlineData(4, 2)]  // Q3, scanning
        [InlineData(5, 18)] // unknown name
        public void ScanType_MapsTypeAndName(int experiment, short scanType)
        {
            // A single scan count of 0 makes one period, so each experiment under test is reached
            // in period 0 by its index.
            WIFFFile wiff = TestBatch.Open(Path.Combine(AppContext.BaseDirectory, "scan-types.json"), new[] { new[] { 0 } });

            Assert.Equal(scanType, ((Experiment)wiff.GetExperimentObject(1, 0, experiment)).ScanType);
        }

        [Fact]
        public void PeriodPastTheLast_HasNoExperimentsOrCycles()
        {
            WIFFFile wiff = TestBatch.Open();

            // For period 2, past the two periods, the counts fall back to 0, while fetching an
            // experiment object there throws.
            Assert.Equal(0, wiff.GetNumberOfExperiments(1, 2));
            Assert.Equal(0, wiff.GetActualNumberOfCycles(1, 2));
            Assert.Throws<IndexOutOfRangeException>(() => wiff.GetExperimentObject(1, 2, 0));
        }

        [Fact]
        public void LaterPeriod_CountsOnlyTheExperimentsThatQualify()
        {
            WIFFFile wiff = TestBatch.Open();

            // Only experiment 2, a Q1 full scan, has the 6 scans that period 1 needs.
            Assert.Equal(0, ((Experiment)wiff.GetExperimentObject(1, 1, 0)).ScanType);
            // Period 1 holds just one experiment, so index 1 there is out of range.
            Assert.Throws<IndexOutOfRangeException>(() => wiff.GetExperimentObject(1, 1, 1));
        }

        [Fact]
        public void MissingScanCounts_RejectExperimentAccess()
        {
            WIFFFile wiff = TestBatch.Open(TestBatch.SampleBatch, null);

            // With null scan counts, calls that place an experiment in a period fail with
            // InvalidDataException and not with an index error.
            Assert.Throws<InvalidDataException>(() => wiff.GetExperimentObject(1, 0, 0));
            Assert.Throws<InvalidDataException>(() => wiff.GetSourceTypeTitleString(1, 0, 0, out _));
        }

        [Fact]
        public void SampleWithoutADC_HasNoChannelsAndLeavesTheChromatogram()
        {
            WIFFFile wiff = TestBatch.Open();

            wiff.GetADCChannelInfo(2, 0, 0, out string channelName);
            Assert.Equal("", channelName);
            wiff.GetADCDeviceInfo(2, 0, out int numberOfChannels, out string deviceName, out string modelName, out int deviceType);
            Assert.Equal(0, numberOfChannels);

            Chromatogram chromatogram = new Chromatogram();
            dynamic file = wiff;
            // Sample 2 has no ADC channels, so its call leaves the chromatogram as sample 1 filled
            // it and still reports all data available.
            file.GetADC(1, 0, 0, 0.0, chromatogram, out int allDataAvailableNow);
            file.GetADC(2, 0, 0, 0.0, chromatogram, out allDataAvailableNow);
            Assert.Equal("Standard 1 - Column pressure", chromatogram.DataTitle);
            Assert.Equal(1, allDataAvailableNow);
        }
    }
}
