/*
 * Exposes a chromatogram held in a Clearcore2 ADCChromatogram to COM clients through the
 * ExploreDataObjects.FMANChromData interface. The wrapped object lives in one field, set either by
 * the constructor that takes it or by Assign, and every member that returns data reads that field,
 * so one of the two must run first. Point count, single points, the title and the y-axis units are
 * forwarded to it, with the interface's 1-based point numbers turned into 0-based indices. The
 * AutoDual class interface and fixed Guid bind COM clients to this class's public member layout,
 * so reordering, renaming or removing public members changes what registered clients see.
 */
using System;
using System.Runtime.InteropServices;

namespace CaldeVel
{
    /// <summary>
    ///  Chromatogram for AnalystData2.ChromData or AnalystData2.FMANChromData
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("1D667CA1-CAE3-422E-A1B1-CDBF4B72A1CC")]
    public class Chromatogram : ExploreDataObjects.FMANChromData
    {
        /// <summary>
        /// The wrapped chromatogram that every data-returning member reads. It stays null after the
        /// parameterless constructor until Assign is called, and any read before then throws
        /// NullReferenceException.
        /// </summary>
        private Clearcore2.Data.ADCChromatogram _chrom;

        /// <summary>
        /// Parameterless constructor, which COM activation requires to create the object. It leaves
        /// _chrom unset, so a caller that creates the object this way must call Assign before
        /// asking for any data.
        /// </summary>
        public Chromatogram() : base()
        {

        }

        /// <summary>
        /// Wraps the given chromatogram at once, so the instance is ready for reads. There is no
        /// null check, so a null argument is accepted here and only fails later, on the first
        /// member that reads _chrom.
        /// </summary>
        public Chromatogram(Clearcore2.Data.ADCChromatogram chrom)
        {
            _chrom = chrom;
        }

        /// <summary>
        /// Replaces the wrapped chromatogram, so one instance, such as one created by a COM client
        /// through the parameterless constructor, can be pointed at different data in turn. Later
        /// reads reflect only the object assigned last. Null is accepted but makes those reads
        /// throw.
        /// </summary>
        public void Assign(Clearcore2.Data.ADCChromatogram chrom)
        {
            _chrom = chrom;
        }

        #region IXYData

        /// <summary>
        /// Returns the wrapped object's NumDataPoints unchanged. Point numbers passed to
        /// GetDataPoint are 1-based against this count.
        /// </summary>
        public int GetNumberOfDataPoints()
        {
            return _chrom.NumDataPoints;
        }

        /// <summary>
        /// Point numbers here are 1-based while the wrapped chromatogram is indexed from 0, so each
        /// is reduced by one: point 1 reads index 0 and point 5 reads index 4. No range check is
        /// done, so any out-of-range number goes straight to GetXValue and GetYValue, and those
        /// calls decide what happens. x and y come from two separate calls with the same index.
        /// </summary>
        public void GetDataPoint(int pointNumber, out double xValue, out double yValue)
        {
            xValue = _chrom.GetXValue(pointNumber - 1);
            yValue = _chrom.GetYValue(pointNumber - 1);
        }

        /// <summary>
        /// Not backed by the wrapped chromatogram. The getter returns a constant empty string
        /// whatever was assigned.
        /// </summary>
        public string WiffFileName
        {
            get
            {
                return "";
            }
            // Accepts and discards any value, including null, so setting the name never fails and
            // never changes what the getter returns.
            set
            {
                
            }
        }

        #endregion

        #region IChromData

        /// <summary>
        /// Built by the wrapped chromatogram's Info.GetDescription(true) on each read, and nothing
        /// is cached here. After Assign, the title therefore follows the newly assigned object.
        /// </summary>
        public string DataTitle
        {
            get
            {
                return _chrom.Info.GetDescription(true);
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Taken straight from Info.YUnits of the wrapped chromatogram on every read, so it changes
        /// with Assign like DataTitle does.
        /// </summary>
        public string YAxisUnits
        {
            get
            {
                return _chrom.Info.YUnits;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        #endregion

        #region ExploreDataObjects.FMANChromData

        public void Add(object pOtherIUnknown, double toleranceForXValues)
        {
            throw new NotImplementedException();
        }

        public void AddHistoryString(string historyString)
        {
            throw new NotImplementedException();
        }

        public void AppendDataPoint(double xValue, double yValue)
        {
            throw new NotImplementedException();
        }

        public void AppendToTitle(string stringToAppend)
        {
            throw new NotImplementedException();
        }

        public ExploreDataObjects.ChromatogramType ChromatogramType
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public object ContainedObject
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public object Copy()
        {
            throw new NotImplementedException();
        }

        public int DataIsBeingAcquired
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public void DisplayCycleDepParamOnXAxis(int displayFirstOne, string paramId)
        {
            throw new NotImplementedException();
        }

        public void FindPeakWidthAtSpecifiedHeight(double xValueOfPeakTop, double peakHeightAsPercent, out double xValueOfLeftSide, out double xValueOfRightSide)
        {
            throw new NotImplementedException();
        }

        public double GetBasePeakMass(int pointNumber)
        {
            throw new NotImplementedException();
        }

        public double GetBasePeakMassTolerance()
        {
            throw new NotImplementedException();
        }

        public void GetClosestPointNumberForXValue(double xValue, ExploreDataObjects.WhichClosestPointType whichClosestPoint, out int pointNumber)
        {
            throw new NotImplementedException();
        }

        public double GetClosestXValue(double requestedXValue, ExploreDataObjects.WhichClosestPointType whichClosestPoint)
        {
            throw new NotImplementedException();
        }

        public void GetColour(int pointNumber, out int colour, out int pointWhereItChanges)
        {
            throw new NotImplementedException();
        }

        public void GetDADDeviceID(int sample, out int deviceID)
        {
            throw new NotImplementedException();
        }

        public double GetDataPointXValue(int pointNumber)
        {
            throw new NotImplementedException();
        }

        public double GetDataPointYValue(int pointNumber)
        {
            throw new NotImplementedException();
        }

        public void GetDeviceAndChannelID(out int deviceID, out int channelNumber)
        {
            throw new NotImplementedException();
        }

        public int GetExperimentNumber()
        {
            throw new NotImplementedException();
        }

        public string GetHistoryString(int stringNumber)
        {
            throw new NotImplementedException();
        }

        public void GetMassRange(out double startMass, out double stopMass)
        {
            throw new NotImplementedException();
        }

        public int GetNumberOfExperiments(int period)
        {
            throw new NotImplementedException();
        }

        public int GetNumberOfHistoryStrings()
        {
            throw new NotImplementedException();
        }

        public int GetNumberOfPeriods()
        {
            throw new NotImplementedException();
        }

        public string GetObjectID()
        {
            throw new NotImplementedException();
        }

        public object GetPeakList(double backgroundStartTime, double backgroundEndTime)
        {
            throw new NotImplementedException();
        }

        public int GetPeriodNumber()
        {
            throw new NotImplementedException();
        }

        public void GetPeriodRange(int periodNumber, out int startOfPeriodPointNumber, out int endOfPeriodPointNumber)
        {
            throw new NotImplementedException();
        }

        public int GetSampleNumber()
        {
            throw new NotImplementedException();
        }

        public void GetStartAndStopWaveLengths(out float startWaveLength, out float stopWaveLength)
        {
            throw new NotImplementedException();
        }

        public void GetStepSize(int pointNumber, out double StepSize, ref int pointWhereItChanges)
        {
            throw new NotImplementedException();
        }

        public int GetUserValue(int pointNumber)
        {
            throw new NotImplementedException();
        }

        public object GetWiffFileObject()
        {
            throw new NotImplementedException();
        }

        public double GetXAxisOffset()
        {
            throw new NotImplementedException();
        }

        public void GetXAxisRange(out double minimumXValue, out double maximumXValue)
        {
            throw new NotImplementedException();
        }

        public double GetXValueInHours(int pointNumber)
        {
            throw new NotImplementedException();
        }

        public double GetXValueInMS(int pointNumber)
        {
            throw new NotImplementedException();
        }

        public double GetXValueInMin(int pointNumber)
        {
            throw new NotImplementedException();
        }

        public double GetXValueInSec(int pointNumber)
        {
            throw new NotImplementedException();
        }

        public void GetXValueRange(out double minimumXValue, out double maximumXValue)
        {
            throw new NotImplementedException();
        }

        public void GetXYDataObject(ref ExploreDataObjects.XYData pIXYData)
        {
            throw new NotImplementedException();
        }

        public double GetYValueForXValue(double xValue, ExploreDataObjects.WhichClosestPointType whichClosestPoint)
        {
            throw new NotImplementedException();
        }

        public void GetYValueRange(out double minimumYValue, out double maximumYValue)
        {
            throw new NotImplementedException();
        }

        public void GetYValueRangeForXValueRange(double minimumXValue, double maximumXValue, out int pointWithMinimumYValue, out int pointWithMaximumYValue)
        {
            throw new NotImplementedException();
        }

        public void IsMCA(ref int pIsMCA)
        {
            throw new NotImplementedException();
        }

        public void ReadFromTextFile(string fileName)
        {
            throw new NotImplementedException();
        }

        public void RemoveAllDataPoints()
        {
            throw new NotImplementedException();
        }

        public void SaveToTextFile(string fileName)
        {
            throw new NotImplementedException();
        }

        public void SetBasePeakMass(int pointNumber, double theMass)
        {
            throw new NotImplementedException();
        }

        public void SetBasePeakMassTolerance(double massTolerance)
        {
            throw new NotImplementedException();
        }

        public void SetChannelNumber(int channelNumber)
        {
            throw new NotImplementedException();
        }

        public void SetDataEventsStatus(bool generateEvents)
        {
            throw new NotImplementedException();
        }

        public void SetDataPoint(int pointNumber, double xValue, double yValue)
        {
            throw new NotImplementedException();
        }

        public void SetDataPointXValue(int pointNumber, double xValue)
        {
            throw new NotImplementedException();
        }

        public void SetDataPointYValue(int pointNumber, double yValue)
        {
            throw new NotImplementedException();
        }

        public void SetDeviceID(int deviceID)
        {
            throw new NotImplementedException();
        }

        public void SetExpectedNumberOfDataPoints(int numberOfDataPoints)
        {
            throw new NotImplementedException();
        }

        public void SetExperimentNumber(int experimentNumber)
        {
            throw new NotImplementedException();
        }

        public void SetNumberOfDataPoints(int numberOfDataPoints)
        {
            throw new NotImplementedException();
        }

        public void SetNumberOfPeriods(int numberOfPeriods)
        {
            throw new NotImplementedException();
        }

        public void SetPeriodNumber(int periodNumber)
        {
            throw new NotImplementedException();
        }

        public void SetSampleNumber(int sampleNumber)
        {
            throw new NotImplementedException();
        }

        public void SetStartAndStopWaveLengths(float startWaveLength, float stopWaveLength)
        {
            throw new NotImplementedException();
        }

        public void SetToADC(int sample, int deviceID, int channel)
        {
            throw new NotImplementedException();
        }

        public void SetToBPC(int sample, int period, int experiment, double startTime, double endTime, double startMass, double stopMass, double massTolerance)
        {
            throw new NotImplementedException();
        }

        public void SetToDADTWC(int sample, int deviceID)
        {
            throw new NotImplementedException();
        }

        public void SetToDADXWC(int sample, int devID, double startWaveLength, double stopWaveLength)
        {
            throw new NotImplementedException();
        }

        public void SetToTIC(int sample, int period, int experiment)
        {
            throw new NotImplementedException();
        }

        public void SetToXIC(int sample, int period, int experiment, double startMass, double stopMass)
        {
            throw new NotImplementedException();
        }

        public void SetToXICZeroWidth(int sample, int period, int experiment, short simIndex)
        {
            throw new NotImplementedException();
        }

        public void SetUserValue(int pointNumber, int userValue)
        {
            throw new NotImplementedException();
        }

        public void SetXAxisOffset(double offsetValue)
        {
            throw new NotImplementedException();
        }

        public void SortData(int sortXValues, int sortAscending)
        {
            throw new NotImplementedException();
        }

        public int SortDataPointsWhenAppended
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public double StepSize
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public void Subtract(object pOtherIUnknown, double toleranceForXValues, int keepNegativeValues)
        {
            throw new NotImplementedException();
        }

        public void Threshold(double minimumYValue)
        {
            throw new NotImplementedException();
        }

        public ExploreDataObjects.TimeAxisUnitsType TimeAxisUnits
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public void UpdateInternalStateAfterCopy()
        {
            throw new NotImplementedException();
        }

        public int UserValuesHaveBeenSet()
        {
            throw new NotImplementedException();
        }

        public string XAxisTitle
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public string XAxisUnits
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public bool XValuesAreSorted
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public string YAxisTitle
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public string _LookupFieldValue(int fieldID)
        {
            throw new NotImplementedException();
        }

        public void _SetCycleDependentStartAndStep(double startValue, double stepValue)
        {
            throw new NotImplementedException();
        }

        public void _SetSIMIndex(int simIndex)
        {
            throw new NotImplementedException();
        }

        public void _SetStartAndStopMass(double startMass, double stopMass)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region _DataEvents

        /// <summary>
        /// Adding a handler throws NotSupportedException, so no subscriber is ever stored and the
        /// event is never raised. The empty remove accessor lets clients detach without error, for
        /// example when they unsubscribe during cleanup after a failed subscription.
        /// </summary>
        public event ExploreDataObjects._DataEvents_AllDataHasBeenRemovedEventHandler AllDataHasBeenRemoved
        {
            add
            {
                throw new NotSupportedException();
            }
            remove
            {
            }
        }

        /// <summary>
        /// Uses the same pattern as AllDataHasBeenRemoved: subscribing throws NotSupportedException
        /// and unsubscribing does nothing. Changes, including a swap through Assign, are never
        /// reported here, so a client has to re-read the data itself.
        /// </summary>
        public event ExploreDataObjects._DataEvents_DataChangedEventHandler DataChanged
        {
            add
            {
                throw new NotSupportedException();
            }
            remove
            {
            }
        }

        /// <summary>
        /// Adding a handler fails before anything is stored, so no sort notification can reach a
        /// client. Removing a handler is accepted silently.
        /// </summary>
        public event ExploreDataObjects._DataEvents_DataHasBeenSortedEventHandler DataHasBeenSorted
        {
            add
            {
                throw new NotSupportedException();
            }
            remove
            {
            }
        }

        /// <summary>
        /// Title changes, including those caused by Assign replacing the chromatogram, go
        /// unreported because subscribing throws. A client has to re-read DataTitle to see them.
        /// </summary>
        public event ExploreDataObjects._DataEvents_DataTitleChangedEventHandler DataTitleChanged
        {
            add
            {
                throw new NotSupportedException();
            }
            remove
            {
            }
        }

        /// <summary>
        /// New points are never announced. Add throws NotSupportedException, and remove quietly
        /// accepts any handler, including one that was never added.
        /// </summary>
        public event ExploreDataObjects._DataEvents_NewDataEventHandler NewData
        {
            add
            {
                throw new NotSupportedException();
            }
            remove
            {
            }
        }

        /// <summary>
        /// Same add and remove behaviour as the other data events in this region, so x-axis range
        /// changes are not signalled to COM clients.
        /// </summary>
        public event ExploreDataObjects._DataEvents_XAxisRangeChangedEventHandler XAxisRangeChanged
        {
            add
            {
                throw new NotSupportedException();
            }
            remove
            {
            }
        }

        #endregion
    }
}
