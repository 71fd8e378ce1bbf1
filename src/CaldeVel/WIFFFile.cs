/*
 * Opens a WIFF batch through the Clearcore2 Analyst data provider and answers COM file-manager
 * calls on it, covering samples, periods, experiments, spectra and ADC traces. The constructor
 * registers a license key, creates the batch and builds _scanCounts, which turns each sample's
 * distinct experiment scan counts into periods. The period methods use _scanCounts to count
 * experiments and cycles per period and to map a period and experiment index back to an
 * MSExperiment through GetExperimentByPeriod. Clients pass one-based sample numbers, which are
 * decremented before they reach the batch. Returned experiments are wrapped in Experiment objects,
 * which lead on to Transition, ParamTable and CEParam.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Clearcore2.Data;
using Clearcore2.Data.AnalystDataProvider;
using Clearcore2.Data.DataAccess;
using Clearcore2.Data.DataAccess.SampleData;
using Clearcore2.Licensing;
using ExploreDataObjects;

namespace CaldeVel
{
    [ComVisible(true), Guid("D43B9F03-1709-47c8-9D8D-ADC5F7863CC6"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class WIFFFile : FMANWiffFile, IFMANWiffFile, _FMANWiffFileEvents_Event, IFMANWiffFile4
    {
        /// <summary>
        /// The provider that backs the batch; CloseWiffFile closes it.
        /// </summary>
        private AnalystWiffDataProvider _dataProvider;
        /// <summary>
        /// The opened batch. Every sample lookup goes through GetSample with a zero-based index.
        /// </summary>
        private Batch _wiffFile;

        private string _path;

        /// <summary>
        /// SampleIndex -> Set of different total scan counts.
        /// Every different total scan count represents a different period.
        /// </summary>
        private List<SortedSet<int>> _scanCounts;

        /// <summary>
        /// Opening happens here, not in OpenWiffFile. The constructor sets the license keys,
        /// creates the provider and batch, and then reads every experiment's NumberOfScans.
        /// Failures while creating the batch propagate to the caller. Any failure while collecting
        /// scan counts is caught and leaves _scanCounts null, after which the period-based methods
        /// throw InvalidDataException.
        /// </summary>
        public WIFFFile(string path)
        {
            // Using the license key for testing
            string[] licKeys = { 
                                @"<?xml version=""1.0"" encoding=""utf-8""?><license_key><company_name>Example Company|Beta agreemeent 2012-04-24</company_name><product_name>ProcessingFramework</product_name><features>WiffReaderSDK</features><key_data>LICENSE_KEY_DATA_PLACEHOLDER</key_data></license_key>"
                               };

            // The keys are assigned before the provider and batch are created, so they are in
            // place before the file is read.
            LicenseKeys.Keys = licKeys;

            _dataProvider = new AnalystWiffDataProvider();
            _wiffFile = AnalystDataProviderFactory.CreateBatch(path, _dataProvider);

            // Retrieve scan counts
            _path = path;
            try
            {
                int sampleCount = GetActualNumberOfSamples();
                // One SortedSet per sample in sample order, so _scanCounts[i] belongs to
                // zero-based sample i.
                _scanCounts = new List<SortedSet<int>>(sampleCount);
                for (int sampleIndex = 0; sampleIndex < sampleCount; sampleIndex++)
                {
                    // The set is added before the sample is read, which keeps the list index
                    // aligned with sampleIndex for the experiments added below.
                    _scanCounts.Add(new SortedSet<int>());

                    // Get sample
                    Sample sample = _wiffFile.GetSample(sampleIndex);
                    MassSpectrometerSample massSpecSample = sample.MassSpectrometerSample;

                    int experimentCount = massSpecSample.ExperimentCount;
                    for (int experimentIndex = 0; experimentIndex < experimentCount; experimentIndex++)
                    {
                        MSExperiment experiment = massSpecSample.GetMSExperiment(experimentIndex);
                        // The set keeps each distinct count once, in ascending order. Example:
                        // experiments with 100, 100 and 250 scans give {100, 250}, which the
                        // period methods read as two periods.
                        _scanCounts[sampleIndex].Add(experiment.Details.NumberOfScans);
                    }
                }
            }
            catch
            {
                // No partial result is kept: one failing sample makes _scanCounts null for the
                // whole file.
                _scanCounts = null;
            }
        }

        /// <summary>
        /// Closes the data provider that was created in the constructor.
        /// </summary>
        public void CloseWiffFile() 
        {
            _dataProvider.Close();
        }

        /// <summary>
        /// Counts the batch's sample names. The constructor uses this count to size and fill
        /// _scanCounts.
        /// </summary>
        public int GetActualNumberOfSamples()
        {
            return _wiffFile.GetSampleNames().Count();
        }

        /// <summary>
        /// Takes a one-based sample number and returns how many distinct scan counts that sample
        /// has, which is the number of periods it exposes. With the {100, 250} example the result
        /// is 2.
        /// </summary>
        public int GetActualNumberOfPeriods(int sample)
        {
            if (_scanCounts == null)
            {
                throw new System.IO.InvalidDataException();
            }
            // Atempt to convert to 0 based index without checking.
            return _scanCounts[sample - 1].Count;
        }

        /// <summary>
        /// Counts the experiments that have scans in the given zero-based period. Period 0 includes
        /// every experiment. Period p includes only experiments whose NumberOfScans is at least the
        /// p-th smallest distinct count. With counts 100, 100 and 250, period 0 gives 3 and period
        /// 1 gives 1. A period at or beyond the number of distinct counts gives 0.
        /// </summary>
        public int GetNumberOfExperiments(int sample, int period)
        {
            if (_scanCounts == null)
            {
                throw new System.IO.InvalidDataException();
            }
            // Get sample
            sample--;
            // The sample is fetched before the period is checked, so an invalid sample number
            // fails even when the period alone would return 0.
            Sample sample1 = _wiffFile.GetSample(sample);
            MassSpectrometerSample massSpecSample1 = sample1.MassSpectrometerSample;

            SortedSet<int> scanCounts1 = _scanCounts[sample];
            if (period >= scanCounts1.Count)
            {
                return 0;
            }

            if (period == 0)
            {
                return massSpecSample1.ExperimentCount;
            }

            int experimentCount = 0;
            for (int experimentIndex = 0; experimentIndex < massSpecSample1.ExperimentCount; experimentIndex++)
            {
                MSExperiment experiment = massSpecSample1.GetMSExperiment(experimentIndex);
                // ElementAt(period) is the threshold for this period: the period-th smallest
                // distinct count, read from the ascending SortedSet.
                if (experiment.Details.NumberOfScans >= scanCounts1.ElementAt(period))
                {
                    experimentCount++;
                }
            }

            return experimentCount;
        }

        /// <summary>
        /// Returns the number of cycles in a period as the gap between successive distinct scan
        /// counts. Period 0 has as many cycles as the smallest count, and period p has count[p]
        /// minus count[p-1]. With {100, 250}, period 0 has 100 cycles, period 1 has 150, and period
        /// 2 or higher gives 0. Unlike GetNumberOfExperiments, this method does not read the batch.
        /// </summary>
        public int GetActualNumberOfCycles(int sample, int period)
        {
            if (_scanCounts == null)
            {
                throw new System.IO.InvalidDataException();
            }
            // Get sample
            sample--;

            SortedSet<int> scanCounts1 = _scanCounts[sample];
            if (period >= scanCounts1.Count)
            {
                return 0;
            }

            if (period == 0)
            {
                return scanCounts1.ElementAt(0);
            }

            return scanCounts1.ElementAt(period) - scanCounts1.ElementAt(period - 1);
        }

        /// <summary>
        /// Maps a one-based sample, a zero-based period and an experiment index within that period
        /// to the MSExperiment it names. For period 0, the experiment index goes straight to
        /// GetMSExperiment. For later periods, only experiments that reach the period's threshold
        /// are counted, in file order. Example: counts 250, 100, 250 give {100, 250}, so period 1,
        /// experiment 1 skips zero-based file experiment 1 and returns file experiment 2. A
        /// negative or too-large period, or an index past the qualifying experiments, throws
        /// IndexOutOfRangeException.
        /// </summary>
        private MSExperiment GetExperimentByPeriod(int sample, int period, int experiment)
        {
            if (_scanCounts == null)
            {
                throw new System.IO.InvalidDataException();
            }
            // Get sample
            sample--;
            Sample sample1 = _wiffFile.GetSample(sample);
            MassSpectrometerSample massSpecSample1 = sample1.MassSpectrometerSample;

            SortedSet<int> scanCounts1 = _scanCounts[sample];
            if (period < 0 || period >= scanCounts1.Count)
            {
                throw new IndexOutOfRangeException();
            }

            // Return experiment according to period and experiment
            if (period == 0)
            {
                return massSpecSample1.GetMSExperiment(experiment);
            }
            else
            {
                int experimentCount = 0;
                for (int experimentIndex = 0; experimentIndex < massSpecSample1.ExperimentCount; experimentIndex++)
                {
                    MSExperiment experiment1 = massSpecSample1.GetMSExperiment(experimentIndex);
                    if (experiment1.Details.NumberOfScans >= scanCounts1.ElementAt(period))
                    {
                        if (experimentCount == experiment)
                            return experiment1;

                        experimentCount++;
                    }
                }
            }
            throw new IndexOutOfRangeException();
        }

        /// <summary>
        /// Returns the start time of one cycle within a period. The cycle is counted within its
        /// period, so the scans of earlier periods are added as an offset before the experiment's
        /// spectrum info is indexed. The library retention time is multiplied by 60, the same
        /// factor GetSpectrum divides by.
        /// </summary>
        public float GetActualTimeFromPeriodAndCycle(int sample, int period, int experiment, int cycle)
        {
            // Get experiment according to period and experiment
            MSExperiment experiment1 = GetExperimentByPeriod(sample, period, experiment);

            SortedSet<int> scanCounts1 = _scanCounts[sample - 1];
            if (period >= scanCounts1.Count)
            {
                return 0;
            }

            // The offset is the previous distinct count. With {100, 250}, cycle 5 of period 1
            // reads spectrum info 105, while cycle 5 of period 0 reads spectrum info 5.
            int scanOffset = 0;
            if (period > 0)
            {
                scanOffset = scanCounts1.ElementAt(period - 1);
            }
            MassSpectrumInfo massSpecInfo = experiment1.GetMassSpectrumInfo(scanOffset + cycle);
            
            return (float)(massSpecInfo.StartRT * 60);
        }

        /// <summary>
        /// Fills sample header fields from the one-based sample's Details. methodID and rackNumber
        /// are 0 for every sample, and the string fields come straight from Details.
        /// </summary>
        public void GetDABSInfo(int sample, out short methodID, out string sampleName, out string sampleID, out string vialNumber, out short rackNumber, out string rackID, out int acquisitionTime)
        {
            // Get sample
            sample--;
            Sample wifSample = _wiffFile.GetSample(sample);

            methodID = 0;

            sampleName = wifSample.Details.SampleName;

            sampleID = wifSample.Details.SampleID;
            vialNumber = wifSample.Details.Vial;

            rackNumber = 0;
            rackID = wifSample.Details.Rack;

            // Converts the local acquisition time to seconds since the Unix epoch. Truncating to int
            // overflows for acquisition dates far from the epoch.
            TimeSpan acquisitionTimeSpan = wifSample.Details.AcquisitionDateTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            acquisitionTime = (int)acquisitionTimeSpan.TotalSeconds;
        }

        /// <summary>
        /// Wraps the experiment chosen by GetExperimentByPeriod in a new Experiment, which exposes
        /// scan type, polarity and mass ranges to the client.
        /// </summary>
        public object GetExperimentObject(int sample, int period, int experiment)
        {
            if (_scanCounts == null)
            {
                throw new System.IO.InvalidDataException();
            }
            else
            {
                // Get experiment according to period and experiment
                MSExperiment experiment1 = GetExperimentByPeriod(sample, period, experiment);

                return new Experiment(experiment1);
            }
        }

        /// <summary>
        /// Builds a new MSMethod from the selected sample on each call.
        /// </summary>
        public object GetMassSpecMethod(int sample)
        {
            // Get sample
            sample--;
            Sample sample1 = _wiffFile.GetSample(sample);

            return new MSMethod(sample1);
        }

        /// <summary>
        /// Converts the one-based sample number before reading its name, as the other per-sample
        /// methods do.
        /// </summary>
        public string GetSampleName(int sample)
        {
            // Get sample
            sample--;
            Sample wifSample = _wiffFile.GetSample(sample);

            return wifSample.Details.SampleName;
        }

        /// <summary>
        /// Retrieves one spectrum for the requested time window of the experiment chosen by
        /// GetExperimentByPeriod. Both times are divided by 60 before they reach GetMassSpectrum,
        /// the inverse of the factor in GetActualTimeFromPeriodAndCycle. Example: 30 and 90 become
        /// 0.5 and 1.5.
        /// </summary>
        public void GetSpectrum(
            int sample,
            int period,
            int experiment,
            float startTime,
            float endTime,
            FMANSpecData pIFMANSpecData,
            out int inRealTimeMode,
            out int numberOfScans,
            out int actualPeriod,
            out float actualStartTime,
            out float actualEndTime
            )
        {
            // Get experiment according to period and experiment
            MSExperiment experiment1 = GetExperimentByPeriod(sample, period, experiment);

            double start = startTime / (double)60;
            double end = endTime / (double)60;
            MassSpectrum massSpec = experiment1.GetMassSpectrum(start, end);
            // Continuum data gets zero points added through AddZeros, with argument 1, before it
            // is handed on. Other data is passed on as returned.
            if (massSpec.ContinuumData)
            {
                experiment1.AddZeros(massSpec, 1);
            }
            
            // The outputs are fixed: not in real-time mode, one scan, period 0, and the requested
            // times echoed back as the actual times.
            inRealTimeMode = 0;
            numberOfScans = 1;
            actualPeriod = 0;
            actualStartTime = startTime;
            actualEndTime = endTime;

            // Only an object whose exact runtime type is Spectrum is filled. Any other
            // FMANSpecData, including a subclass, is left as it was, and the call still returns
            // normally.
            if (pIFMANSpecData.GetType() == typeof(Spectrum))
            {
                ((Spectrum)pIFMANSpecData).Assign(massSpec);
            }
        }

        /// <summary>
        /// Returns the path exactly as it was passed to the constructor.
        /// </summary>
        public string GetWiffFileName()
        {
            return _path;
        }

        #region Not implemented

        public void GetNumberOfDADChannels(
            int sample,
            int deviceID,
            out short numberOfChannels
            )
        {
            throw new NotImplementedException();
        }

        public void GetNumberOfDADScans(
            int sample,
            int deviceID,
            out int numberOfDevices
            )
        {
            throw new NotImplementedException();
        }

        public void GetDADDeviceID(
            int sample, 
            out int deviceID
            )
        {
            throw new NotImplementedException();
        }

        public void GetDADDeviceInfo(
            int sample,
            int deviceID,
            out string deviceName,
            out string modelName,
            out int deviceType
            )
        {
            throw new NotImplementedException();
        }

        public void GetDADOperatingMode(
            int sample,
            int deviceID,
            out short operatingMode
            )
        {
            throw new NotImplementedException();
        }

        public void GetDADSpectrum(
            int sample,
            float startTime,
            float endTime,
            FMANSpecData pIFMANSpecData,
            out int inRealTimeMode,
            out int DADnumberOfScans,
            out float ActualStartTime,
            out float actualEndTime
            )
        {
            throw new NotImplementedException();
        }

        public void GetDADTWC(
            int sample,
            int deviceID,
            int startCycle,
            int endCycle,
            double Offset,
            FMANChromData pIFMANChromData,
            out int allDataAvailableNow
            )
        {
            throw new NotImplementedException();
        }

        public void GetDADXWC(
            int sample,
            int deviceID,
            int operatingMode,
            int startCycle,
            int endCycle,
            double startWaveLength,
            double endWaveLength,
            double Offset,
            FMANChromData pIFMANChromData,
            out int allDataAvailableNow
            )
        {
            throw new NotImplementedException();
        }

        public void GetADC(
            int sample,
            int deviceID,
            int channel,
            double Offset,
            FMANChromData pIFMANChromData,
            out int allDataAvailableNow
            )
        {
            // Assigned first so that the out parameter holds 1 on every return path, including the
            // early return for samples without ADC data.
            allDataAvailableNow = 1;

            Sample sample1 = _wiffFile.GetSample(sample - 1);
            // A sample without ADC data leaves the chromatogram object unchanged.
            if (! sample1.HasADCData)
            {
                return;
            }

            // deviceID is not used; channel selects the ADC trace directly.
            ADCChromatogram chrom = sample1.ADCSample.GetADCData(channel);
           
            // As in GetSpectrum, only an exact Chromatogram instance is filled.
            if (pIFMANChromData.GetType() == typeof(Chromatogram))
            {
                ((Chromatogram)pIFMANChromData).Assign(chrom);
            }
        }

        public void GetADCChannelInfo(
            int sample,
            int deviceID,
            int channel,
            out string channelName
            )
        {
            // Defaults to an empty name so that the out parameter is set when the sample has no
            // ADC data.
            channelName = "";

            Sample sample1 = _wiffFile.GetSample(sample - 1);
            if (sample1.HasADCData)
            {
                channelName = sample1.ADCSample.GetChannelNameAt(channel);                
            }
        }

        public void GetADCDeviceInfo(
            int sample,
            int deviceID,
            out int numberOfChannels,
            out string deviceName,
            out string modelName,
            out int deviceType
            )
        {
            // Name, model and type are fixed values. Only the channel count comes from the file,
            // and it is 0 when the sample has no ADC data.
            deviceName = "ADC Device";
            modelName = "";
            deviceType = 0;

            Sample sample1 = _wiffFile.GetSample(sample - 1);
            numberOfChannels = sample1.HasADCData ? sample1.ADCSample.ChannelCount : 0;
        }

        /// <summary>
        /// Reports one ADC device for every sample number, including samples for which
        /// GetADCDeviceInfo gives zero channels.
        /// </summary>
        public int GetNumberOfADCDevices(int sample)
        {
            return 1;
        }

        public void GetSourceTypeTitleString(
            int sample,
            int period,
            int experiment,
            out string sourceTypeTitle
            )
        {
            if (_scanCounts == null)
            {
                throw new System.IO.InvalidDataException();
            }
                
            // Get experiment according to period and experiment
            MSExperiment experiment1 = GetExperimentByPeriod(sample, period, experiment);
            // Returns the experiment's SourceType string, using the same period mapping as the
            // spectrum and time methods.
            sourceTypeTitle = experiment1.Details.SourceType;
        }

        public void GetScanInfo(
            int sample,
            int period,
            int experiment,
            int cycle,
            out short scanType,
            out double fixedMass,
            out double fixedMass2,
            out double collisionEnergy,
            out short chargeState
            )
        {
            throw new NotImplementedException();
        }

        public int IsTuneMode { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        public void OpenWiffFile(string fileName)
        {
            throw new NotImplementedException();
        }

        public int PeriodBeingAcquired { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        public void ResetEqualTOFCal(
            int sample,
            int period,
            int experiment,
            int startCycle,
            int endCycle,
            ref object pUnkITOFData
            )
        {
            throw new NotImplementedException();
        }

        public void UpdateTOFCalibrationInfo(int sample)
        {
            throw new NotImplementedException();
        }

        public string _LookupFieldValue(
            int sample,
            int period,
            int experiment,
            int fieldID
            )
        {
            throw new NotImplementedException();
        }

        public object GetAcquisitionMethod(int sample)
        {
            throw new NotImplementedException();
        }

        public void GetAcquisitionMethodPath(
            int sample,
            out string methodName,
            out string modifiedTime
            )
        {
            throw new NotImplementedException();
        }

        public void GetTIC(
            int sample,
            int period,
            int experiment,
            int startCycle,
            int endCycle,
            double Offset,
            FMANChromData pIFMANChromData,
            out int allDataAvailableNow
            )
        {
            throw new NotImplementedException();
        }

        public void GetWaveLengthRange(
            int sample,
            int deviceID,
            out float startWaveLength,
            out float endWaveLength,
            out float stepWaveLength
            )
        {
            throw new NotImplementedException();
        }

        public void GetScanRange(
            int sample,
            int period,
            int experiment,
            out double startMass,
            out double stepMass,
            out double stopMass
            )
        {
            throw new NotImplementedException();
        }

        public void GetOneFullScanXIC(
            int sample,
            int period,
            int experiment,
            int startCycle,
            int endCycle,
            double startMass,
            double EndMass,
            double Offset,
            FMANChromData pIFMANChromData,
            out int allDataAvailableNow
            )
        {
            throw new NotImplementedException();
        }

        public void GetOneSingleIonXIC(
            int sample,
            int period,
            int experiment,
            int startCycle,
            int endCycle,
            short simIndex,
            double Offset,
            FMANChromData pIFMANChromData,
            out int allDataAvailableNow
            )
        {
            throw new NotImplementedException();
        }

        public object GetPeriodObject(int sample, int period)
        {
            throw new NotImplementedException();
        }

        public void GetSIMBPC(
            int sample,
            int period,
            int experiment,
            int startCycle,
            int endCycle,
            double Offset,
            FMANChromData pIFMANChromData,
            out int allDataAvailableNow
            )
        {
            throw new NotImplementedException();
        }

        public int DataIsBeingAcquired { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        public int GetExperimentsInPeriodAreSameType(int sample, int period)
        {
            throw new NotImplementedException();
        }

        public object GetMassRangeObject(int sample, int period, int experiment, int massRange)
        {
            throw new NotImplementedException();
        }

        public object GetFileManagerObject()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region FMANWiffFileEvents not implemented

        /// <summary>
        /// Subscribing to any of the three events throws NotSupportedException. Unsubscribing is
        /// accepted and does nothing, so clients that detach handlers during cleanup do not fail.
        /// </summary>
        public event _FMANWiffFileEvents_AcquisitionCompleteEventHandler AcquisitionComplete
        {
            add { throw new NotSupportedException(); }
            remove { }
        }

        public event _FMANWiffFileEvents_NewDataEventHandler NewData
        {
            add { throw new NotSupportedException(); }
            remove { }
        }

        public event _FMANWiffFileEvents_WiffFileChangedEventHandler WiffFileChanged
        {
            add { throw new NotSupportedException(); }
            remove { }
        }

        #endregion

        #region FMANWiffFileControl Not implemented

        public void GetAllChannelsIDFlag(
            int sample,
            int deviceID,
            out int allChannelsIDFlag
            )
        {
            throw new NotImplementedException();
        }

        public void GetBasePeakChromatogram(
            int sample,
            int period,
            int experiment,
            int startCycle,
            int endCycle,
            double startMass,
            double EndMass,
            double Offset,
            FMANChromData pIFMANChromData,
            out int allDataAvailableNow
            )
        {
            throw new NotImplementedException();
        }

        public void GetCenterWaveLengths(
            int sample,
            int deviceID,
            out float pfCenterWaveLengths
            )
        {
            throw new NotImplementedException();
        }

        public object GetDABSObject(int sample)
        {
            throw new NotImplementedException();
        }

        public void GetDefaultBPC(
            int sample,
            int period,
            int experiment,
            int startCycle,
            int endCycle,
            double Offset,
            FMANChromData pIFMANChromData,
            out int allDataAvailableNow
            )
        {
            throw new NotImplementedException();
        }

        public int GetExpectedNumberOfCycles(int sample, int period)
        {
            throw new NotImplementedException();
        }

        public int GetExpectedNumberOfPeriods(int sample)
        {
            throw new NotImplementedException();
        }

        public void GetActualPeriodAndCycleFromTime(
            int sample,
            int experiment,
            float Time,
            out int period,
            out int cycle
            )
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Old explicit implementations        
        /// <summary>
        /// The explicit IFMANWiffFile members forward to the public methods of the same name, so
        /// calls through either interface reach one implementation.
        /// </summary>
        object IFMANWiffFile.GetMassSpecMethod(int sample)
        {
            return GetMassSpecMethod(sample);
        }
        object IFMANWiffFile.GetExperimentObject(int sample, int period, int experiment)
        {
            return GetExperimentObject(sample, period, experiment);
        }
        object IFMANWiffFile.GetPeriodObject(int sample, int period)
        {
            return GetPeriodObject(sample, period);
        }
        object IFMANWiffFile.GetMassRangeObject(int sample, int period, int experiment, int massRange)
        {
            return GetMassRangeObject(sample, period, experiment, massRange);
        }
        object IFMANWiffFile.GetDABSObject(int sample)
        {
            return GetDABSObject(sample);
        }
        object IFMANWiffFile.GetAcquisitionMethod(int sample)
        {
            return GetAcquisitionMethod(sample);
        }
        object IFMANWiffFile.GetFileManagerObject()
        {
            return GetFileManagerObject();
        }
        #endregion

    }
}
