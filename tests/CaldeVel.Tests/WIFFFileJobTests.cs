/*
 * Drives WIFFFile end to end on the JSON sample batch. The first test checks that opening through
 * the control fails at the licence check. Every other test opens the file through TestBatch, which
 * sets the file's fields directly. Samples are 1-based, while periods, experiments and cycles are
 * 0-based. The expected values are worked from sample 1's scan counts of 4, 4, 6 and 4. Spectrum
 * and chromatogram points are read 1-based through GetDataPoint.
 */
using System;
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

            // The second assertion checks that LicenseKeys.Keys is filled after the refused call,
            // so the refusal comes from the check itself and not from absent keys.
            Assert.Throws<UnauthorizedAccessException>(() => { control.GetWiffFileObject(TestBatch.SampleBatch, 1); });
            Assert.NotEmpty(LicenseKeys.Keys);
        }

        [Fact]
        public void Samples_GiveNamesDetailsAndTheFileName()
        {
            WIFFFile wiff = TestBatch.Open();

            Assert.Equal(2, wiff.GetActualNumberOfSamples());
            Assert.Equal("Blank", wiff.GetSampleName(2));
            // Of these outs, only the sample name, ID, vial, rack ID and acquisition time are
            // asserted.
            wiff.GetDABSInfo(1, out short methodID, out string sampleName, out string sampleID, out string vial,
                out short rackNumber, out string rackID, out int acquisitionTime);
            Assert.Equal(("Standard 1", "STD-001", "12", "Rack A"), (sampleName, sampleID, vial, rackID));
            // 2026-03-02 09:30 on the local clock, with that day's offset from UTC.
            TimeSpan offset = TimeZoneInfo.Local.GetUtcOffset(new DateTime(2026, 3, 2, 9, 30, 0));
            // acquisitionTime counts UTC seconds, so the expectation shifts the local wall-clock
            // count by that moment's zone offset; in a zone at UTC+1 the expected value drops by
            // 3600.
            Assert.Equal(1772443800 - (long)offset.TotalSeconds, acquisitionTime);
            Assert.Equal(TestBatch.SampleBatch, wiff.GetWiffFileName());
        }

        [Fact]
        public void Periods_FollowTheDistinctScanCounts()
        {
            WIFFFile wiff = TestBatch.Open();

            // The distinct counts {4, 6} give two periods: period 0 takes all four experiments for
            // 4 cycles, and period 1 takes only the experiment with 6 scans, for the 6 - 4 = 2
            // cycles left.
            Assert.Equal(2, wiff.GetActualNumberOfPeriods(1));
            Assert.Equal(4, wiff.GetNumberOfExperiments(1, 0));
            Assert.Equal(4, wiff.GetActualNumberOfCycles(1, 0));
            Assert.Equal(1, wiff.GetNumberOfExperiments(1, 1));
            Assert.Equal(2, wiff.GetActualNumberOfCycles(1, 1));
        }

        [Fact]
        public void ScanTime_IsInSecondsAndOffsetByEarlierPeriods()
        {
            // Scan times are kept in minutes in the file and come back as float seconds, so 0.27
            // min gives 0.27 × 60 = 16.2 s, compared to 4 decimal places.
            WIFFFile wiff = TestBatch.Open();

            // Experiment 1's scan 2 starts at 0.27 min.
            Assert.Equal(16.2, wiff.GetActualTimeFromPeriodAndCycle(1, 0, 1, 2), 4);
            // Period 1 follows 4 cycles, so its cycle 1 reads scan 5 of experiment 2, at 0.59 min.
            Assert.Equal(35.4, wiff.GetActualTimeFromPeriodAndCycle(1, 1, 0, 1), 4);
        }

        [Fact]
        public void Experiment_GivesScanTypePolarityAndTransitions()
        {
            WIFFFile wiff = TestBatch.Open();

            // For an MRM range, the Transition holds Q1 in QstartMass and Q3 in QstepMass, and its
            // one mass-dependent parameter, the collision energy, sits at index 0.
            Experiment mrm = (Experiment)wiff.GetExperimentObject(1, 0, 0);
            Assert.Equal(4, mrm.ScanType);
            Assert.Equal(1, mrm.Polarity);
            Assert.Equal(2, mrm.MassRangesCount);
            Transition transition = (Transition)mrm.GetMassRange(1);
            Assert.Equal(609.3, transition.QstartMass);
            Assert.Equal(397.2, transition.QstepMass);
            Assert.Equal(1, transition.MassDepParamCount);
            object parameter = ((ParamTable)transition.MassDepParamTbl).FindParameter("CE", out short index);
            Assert.IsType<CEParam>(parameter);
            Assert.Equal(0, index);

            // A SIM range has a single mass, which lands in QstartMass while QstepMass stays 0;
            // this experiment's polarity reads 0 where the MRM experiment's reads 1.
            Experiment sim = (Experiment)wiff.GetExperimentObject(1, 0, 1);
            Assert.Equal(0, sim.Polarity);
            Transition simRange = (Transition)sim.GetMassRange(0);
            Assert.Equal(255.2, simRange.QstartMass);
            Assert.Equal(0, simRange.QstepMass);
        }

        [Fact]
        public void SourceType_ComesFromTheExperiment()
        {
            WIFFFile wiff = TestBatch.Open();

            // Experiment 2 of period 0 is the full-scan experiment, and its source type is read
            // from that experiment's details.
            wiff.GetSourceTypeTitleString(1, 0, 2, out string sourceType);

            Assert.Equal("Heated Nebulizer", sourceType);
        }

        [Fact]
        public void Method_GivesTheAcquisitionMethodAndInstrument()
        {
            WIFFFile wiff = TestBatch.Open();

            // The description carries the sample's acquisition method name, and configVersion
            // carries the instrument name.
            MSMethod method = (MSMethod)wiff.GetMassSpecMethod(1);
            method.GetMassSpecConfigInfo(out int numberOfQuads, out int model, out string configVersion);

            Assert.Equal("Quant method", method.Description);
            Assert.Equal("Triple quad 1", configVersion);
        }

        [Fact]
        public void Spectrum_SumsTheScansInRangeAndPadsContinuumData()
        {
            dynamic wiff = TestBatch.Open();
            double x, y;

            // 6-16 s holds the MRM scans at 0.15 and 0.25 min.
            Spectrum centroided = new Spectrum();
            // 6-16 s is 0.1-0.267 min, so the two scans are summed point by point on equal x;
            // point 2 is the Q3 mass 397.2 with the summed intensity 1600.
            wiff.GetSpectrum(1, 0, 0, 6f, 16f, centroided, out int inRealTimeMode, out int numberOfScans,
                out int actualPeriod, out float actualStartTime, out float actualEndTime);
            Assert.Equal(2, centroided.GetNumberOfDataPoints());
            centroided.GetDataPoint(2, out x, out y);
            Assert.Equal((397.2, 1600.0), (x, y));
            // The title is the sample name, then " - ", then the experiment name and time range.
            Assert.StartsWith("Standard 1 - MRM", centroided.DataTitle);
            Assert.Equal(1, centroided.IsCentroided);
            // Here the step size equals the gap between the spectrum's two x values.
            Assert.Equal(397.2 - 195.1, centroided.StepSize, 9);
            // Collision energy and the level-1 precursor m/z come from the experiment; a level
            // with no precursor would give 0.
            Assert.Equal(35, centroided.CollisionEnergy());
            Assert.Equal(609.3, centroided.ParentMZ(1));

            // 0-12 s holds the full scans at 0.09 and 0.19 min: runs 300-301 and 305-305.5, step 0.5.
            Spectrum continuum = new Spectrum();
            wiff.GetSpectrum(1, 0, 2, 0f, 12f, continuum, out inRealTimeMode, out numberOfScans,
                out actualPeriod, out actualStartTime, out actualEndTime);
            // Continuum data gets one zero on each side of every run: 300, 300.5, 301 and 305,
            // 305.5 with step 0.5 gain 299.5, 301.5, 304.5 and 306, giving nine points.
            Assert.Equal(0, continuum.IsCentroided);
            Assert.Equal(0.5, continuum.StepSize);
            Assert.Equal(9, continuum.GetNumberOfDataPoints());
            double[] expectedX = { 299.5, 300.0, 300.5, 301.0, 301.5, 304.5, 305.0, 305.5, 306.0 };
            double[] expectedY = { 0, 22, 84, 33, 0, 0, 42, 46, 0 };
            for (int point = 1; point <= 9; point++)
            {
                continuum.GetDataPoint(point, out x, out y);
                Assert.Equal((expectedX[point - 1], expectedY[point - 1]), (x, y));
            }
        }

        [Fact]
        public void ADC_GivesTheDeviceChannelsAndTrace()
        {
            WIFFFile wiff = TestBatch.Open();

            // Sample 1 has one ADC device with two channels; channel 1, the second, is the UV
            // trace.
            Assert.Equal(1, wiff.GetNumberOfADCDevices(1));
            wiff.GetADCDeviceInfo(1, 0, out int numberOfChannels, out string deviceName, out string modelName, out int deviceType);
            Assert.Equal(2, numberOfChannels);
            wiff.GetADCChannelInfo(1, 0, 1, out string channelName);
            Assert.Equal("UV 254 nm", channelName);

            Chromatogram chromatogram = new Chromatogram();
            ((dynamic)wiff).GetADC(1, 0, 1, 0.0, chromatogram, out int allDataAvailableNow);
            Assert.Equal(4, chromatogram.GetNumberOfDataPoints());
            // GetDataPoint counts from 1, so point 2 is the trace's second value, at x 0.1.
            chromatogram.GetDataPoint(2, out double x, out double y);
            Assert.Equal((0.1, 12.0), (x, y));
            // Title and units come from the channel, and the title is led by the sample name.
            Assert.Equal("Standard 1 - UV 254 nm", chromatogram.DataTitle);
            Assert.Equal("mAU", chromatogram.YAxisUnits);
        }
    }
}
