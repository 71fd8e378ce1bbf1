/*
 * Exposes a Clearcore2 MassSpectrum to COM clients through ExploreDataObjects.FMANSpecData and
 * ISpecInfo. The wrapped spectrum sits in one field, set by the constructor that takes it or by
 * Assign, and it must be set before any data member is read. Point count, points, title, collision
 * energy and parent m/z are forwarded to it, with 1-based point numbers mapped to 0-based indices.
 * IsCentroided is derived from the spectrum's continuum flag, and StepSize from the smallest gap
 * between neighbouring x values. The AutoDual class interface and fixed Guid tie registered COM
 * clients to the public member layout.
 */
using System;
using System.Runtime.InteropServices;

namespace CaldeVel
{
    /// <summary>
    /// Spectrum for MassSpectrum
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("85C8411C-15A1-4E84-A4BC-13C9AFF2EA5E")]
    public class Spectrum : ExploreDataObjects.FMANSpecData, ISpecInfo
    {
        /// <summary>
        /// The wrapped spectrum. It is null after the parameterless constructor until Assign runs,
        /// and every member that reads it throws NullReferenceException until then.
        /// </summary>
        private Clearcore2.Data.MassSpectrum _ms;

        /// <summary>
        /// Parameterless constructor needed for COM creation. The instance holds no spectrum until
        /// Assign is called.
        /// </summary>
        public Spectrum()
        {
        }

        /// <summary>
        /// Wraps the given spectrum immediately. Null is not rejected here and only fails at the
        /// first read.
        /// </summary>
        public Spectrum(Clearcore2.Data.MassSpectrum ms)
        {
            _ms = ms;
        }

        /// <summary>
        /// Swaps the wrapped spectrum so that one instance can serve several spectra in turn. Every
        /// later read, including the StepSize scan, uses the newly assigned object.
        /// </summary>
        public void Assign(Clearcore2.Data.MassSpectrum ms)
        {
            _ms = ms;
        }

        #region IXYData

        /// <summary>
        /// Passes NumDataPoints through unchanged. GetDataPoint takes 1-based point numbers against
        /// this count.
        /// </summary>
        public int GetNumberOfDataPoints()
        {
            return _ms.NumDataPoints;
        }

        #endregion

        #region IChromData

        /// <summary>
        /// Recomputed from Info.GetDescription(true) on each read, so it always matches the
        /// spectrum currently assigned.
        /// </summary>
        public string DataTitle
        {
            get
            {
                return _ms.Info.GetDescription(true);
            }
            set
            {
                throw new NotImplementedException();
            }
        }
        #endregion

        #region IFMANSpecData

        /// <summary>
        /// An integer flag in the interface's int-for-bool style, the inverse of the wrapped
        /// spectrum's ContinuumData.
        /// </summary>
        public int IsCentroided
        {
            get
            {
                // ContinuumData true gives 0 and false gives 1, so a caller testing for nonzero
                // gets true exactly when the data is not continuum.
                return _ms.ContinuumData ? 0 : 1;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Point numbers are 1-based and are reduced by one before indexing the wrapped spectrum,
        /// so point 3 reads index 2. There is no bounds check here, so the range is enforced, if at
        /// all, by GetXValue and GetYValue.
        /// </summary>
        public void GetDataPoint(int pointNumber, out double xValue, out double yValue)
        {
            xValue = _ms.GetXValue(pointNumber - 1);
            yValue = _ms.GetYValue(pointNumber - 1);
        }

        /// <summary>
        /// The smallest spacing between neighbouring x values, computed afresh on each read.
        /// Nothing is cached, so the result tracks the spectrum assigned at the moment of the read.
        /// </summary>
        public double StepSize
        {
            get
            {
                // The array from GetCopyOfXValues is fetched again on every read, so each read
                // costs one array of all x values plus a full pass over it.
                double[] xValues = _ms.GetCopyOfXValues();
                // Starting at Double.MaxValue means the first real gap always replaces it. With
                // fewer than two x values the loop body never runs, and Double.MaxValue itself is
                // returned.
                double minValue = Double.MaxValue;
                // The loop starts at index 1 so that each value is compared with its predecessor.
                // For x values 100.0, 100.5, 100.7 and 101.5, the gaps are 0.5, 0.2 and 0.8, and
                // 0.2 is returned.
                for (int i = 1; i < xValues.Length; i++)
                {
                    // The difference is signed and taken in array order. For ascending x values
                    // every gap is at least zero, and two equal neighbouring values give 0.
                    double diff = xValues[i] - xValues[i - 1];
                    // A strict comparison keeps the first of several equal minimum gaps. Only the
                    // value is returned, so which one is kept does not change the result.
                    if (diff < minValue)
                    {
                        minValue = diff;
                    }
                }
                return minValue;
            }
            set
            {
                throw new NotImplementedException();
            }
        }
        #endregion

        #region ISpecInfo

        /// <summary>
        /// Passes Info.CollisionEnergy of the wrapped spectrum through unchanged on each call.
        /// </summary>
        public double CollisionEnergy()
        {
            return _ms.Info.CollisionEnergy;
        }

        /// <summary>
        /// The level is handed unchanged to Info.GetParentMZ, so its valid range, and what happens
        /// outside it, are decided by the wrapped spectrum's info object.
        /// </summary>
        public double ParentMZ(int level)
        {
            return _ms.Info.GetParentMZ(level);
        }

        #endregion

        #region ExploreDataObjects.FMANSpecData

        public void GetStepSize(int pointNumber, out double StepSize, ref int pointWhereItChanges)
        {
            throw new NotImplementedException();
        }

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

        public void FindPeakWidthAtSpecifiedHeight(double xValueOfPeakTop, double peakHeightAsPercent, out double xValueOfLeftSide, out double xValueOfRightSide)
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

        public int GetDADNumberOfScans()
        {
            throw new NotImplementedException();
        }

        public void GetDADOperatingMode(out short operatingMode)
        {
            throw new NotImplementedException();
        }

        public float GetDADSpectrumStartTime()
        {
            throw new NotImplementedException();
        }

        public float GetDADSpectrumStopTime()
        {
            throw new NotImplementedException();
        }

        public double GetDataPointWidth(int pointNumber)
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

        public float GetEndTime()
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

        public int GetNumberOfHistoryStrings()
        {
            throw new NotImplementedException();
        }

        public int GetNumberOfMassRanges()
        {
            throw new NotImplementedException();
        }

        public int GetNumberOfScans()
        {
            throw new NotImplementedException();
        }

        public string GetObjectID()
        {
            throw new NotImplementedException();
        }

        public int GetPeriodNumber()
        {
            throw new NotImplementedException();
        }

        public void GetQ1Mass(int pointNumber, out double theMass)
        {
            throw new NotImplementedException();
        }

        public void GetQ3Mass(int pointNumber, out double theMass)
        {
            throw new NotImplementedException();
        }

        public void GetSIMMass(int pointNumber, out double theMass)
        {
            throw new NotImplementedException();
        }

        public int GetSampleNumber()
        {
            throw new NotImplementedException();
        }

        public void GetScanInfo(out short scanType, out short scanMode, out int isNegativePolarity, out short q1Resolution, out short q3Resolution)
        {
            throw new NotImplementedException();
        }

        public double GetStartMass()
        {
            throw new NotImplementedException();
        }

        public float GetStartTime()
        {
            throw new NotImplementedException();
        }

        public double GetStopMass()
        {
            throw new NotImplementedException();
        }

        public int GetUserValue(int pointNumber)
        {
            throw new NotImplementedException();
        }

        public void GetWaveLengthRange(out float startWaveLength, out float endWaveLength, out float stepWaveLength)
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

        public void MoveSpectrum(object chromatogramGeneratedFrom, float startTime, float endTime, int onlyIfSingleCycle, object pIUnknownBackgroundSubtractDataObject)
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

        public void SetCycleDependentSpectrum(int sample, int startCycle, int endCycle)
        {
            throw new NotImplementedException();
        }

        public void SetDADSpectrum(int sample, float startTime, float endTime)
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

        public void SetDataPointWidth(int pointNumber, double width)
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

        public void SetPeriodNumber(int periodNumber)
        {
            throw new NotImplementedException();
        }

        public void SetQ1Mass(int pointNumber, double theMass)
        {
            throw new NotImplementedException();
        }

        public void SetQ3Mass(int pointNumber, double theMass)
        {
            throw new NotImplementedException();
        }

        public void SetSIMMass(int pointNumber, double theMass)
        {
            throw new NotImplementedException();
        }

        public void SetSampleNumber(int sampleNumber)
        {
            throw new NotImplementedException();
        }

        public void SetSpectrum(int sample, int period, int experiment, float startTime, float endTime)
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

        public int ShowLastScan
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

        public ExploreDataObjects.SpectrumType SpectrumType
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

        public void UpdateInternalStateAfterCopy()
        {
            throw new NotImplementedException();
        }

        public int UserValuesHaveBeenSet()
        {
            throw new NotImplementedException();
        }

        public string WiffFileName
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

        public string YAxisUnits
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

        public void _SetStartAndEndTime(float startTime, float endTime)
        {
            throw new NotImplementedException();
        }

        #endregion

    }
}
