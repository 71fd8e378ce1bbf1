/*
 * Declares the managed COM interop view of a chromatogram object: a numbered list of x/y points
 * with titles, units, history strings and per-point user values, plus members named for filling
 * the data from a sample, period and experiment or from a device and channel. There is no logic
 * here; each call goes through the runtime-callable wrapper to the COM object. Strings cross as
 * BSTRs and other objects as raw IUnknown pointers, and values come back through out and ref
 * parameters. Because the interface is ComImport, the declaration order fixes the vtable slots, so
 * members must not be reordered, inserted or removed.
 */
using System.Runtime.InteropServices;

namespace ExploreDataObjects
{
    /// <summary>
    /// The Guid must match the COM interface exactly. With TypeIdentifier, the runtime treats this
    /// local declaration as equivalent to any other interface type carrying the same Guid.
    /// </summary>
    [ComImport, Guid("C09D0EF5-926D-11D1-A9F2-0060977F5C78"), TypeIdentifier]
    public interface IFMANChromData : IChromData, IXYData
    {
        /// <summary>
        /// Each DispId is the number a late-bound IDispatch call uses for this member, so it must
        /// match the COM type and not be renumbered. Early-bound calls use the vtable slot instead.
        /// </summary>
        [DispId(1)]
        void ReadFromTextFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(2)]
        double GetDataPointXValue([In] int pointNumber);
        [DispId(3)]
        double GetDataPointYValue([In] int pointNumber);
        [DispId(4)]
        int GetNumberOfDataPoints();
        [DispId(5)]
        void SaveToTextFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// Getter and setter share one DispId because IDispatch tells property get from property
        /// put by the invoke flag, not by a separate number.
        /// </summary>
        string XAxisUnits { [DispId(6)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(6)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string YAxisUnits { [DispId(7)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(7)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string XAxisTitle { [DispId(8)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(8)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string YAxisTitle { [DispId(9)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(9)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string DataTitle { [DispId(10)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(10)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(11)]
        void SetDataPoint([In] int pointNumber, [In] double xValue, [In] double yValue);
        [DispId(12)]
        void AppendDataPoint([In] double xValue, [In] double yValue);
        /// <summary>
        /// WhichClosestPointType crosses as its underlying integer, so its member values must match
        /// what the COM side expects.
        /// </summary>
        [DispId(13)]
        double GetClosestXValue([In] double requestedXValue, [In] WhichClosestPointType whichClosestPoint);
        [DispId(14)]
        double GetYValueForXValue([In] double xValue, [In] WhichClosestPointType whichClosestPoint);
        [DispId(15)]
        void GetDataPoint([In] int pointNumber, out double xValue, out double yValue);
        /// <summary>
        /// Both bounds come back through out parameters in one call, so callers need not look for
        /// the extremes themselves.
        /// </summary>
        [DispId(0x10)]
        void GetXValueRange(out double minimumXValue, out double maximumXValue);
        [DispId(0x11)]
        void GetYValueRange(out double minimumYValue, out double maximumYValue);
        /// <summary>
        /// This yields point numbers, not values; pass them to GetDataPoint or GetDataPointYValue
        /// to read the actual extremes.
        /// </summary>
        [DispId(0x12)]
        void GetYValueRangeForXValueRange([In] double minimumXValue, [In] double maximumXValue, out int pointWithMinimumYValue, out int pointWithMaximumYValue);
        [DispId(0x13)]
        void AppendToTitle([In, MarshalAs(UnmanagedType.BStr)] string stringToAppend);
        [DispId(20)]
        void GetClosestPointNumberForXValue([In] double xValue, [In] WhichClosestPointType whichClosestPoint, out int pointNumber);
        [DispId(0x15)]
        void RemoveAllDataPoints();
        double StepSize { [DispId(0x16)]
get; [DispId(0x16)][param: In]
set; }
        /// <summary>
        /// The other operand is marshalled as a bare IUnknown pointer rather than a typed
        /// interface.
        /// </summary>
        [DispId(0x17)]
        void Add([In, MarshalAs(UnmanagedType.IUnknown)] object pOtherIUnknown, [In] double toleranceForXValues);
        [DispId(0x18)]
        void SetDataEventsStatus([In] bool generateEvents);
        [DispId(0x19)]
        void SetNumberOfDataPoints([In] int numberOfDataPoints);
        bool XValuesAreSorted { [DispId(0x1a)]
get; [DispId(0x1a)][param: In]
set; }
        [DispId(0x1b)]
        void SetDataPointXValue([In] int pointNumber, [In] double xValue);
        [DispId(0x1c)]
        void SetDataPointYValue([In] int pointNumber, [In] double yValue);
        [DispId(0x1d)]
        void Threshold([In] double minimumYValue);
        [return: MarshalAs(UnmanagedType.IUnknown)]
[DispId(30)]
        object Copy();
        [DispId(0x1f)]
        void Subtract([In, MarshalAs(UnmanagedType.IUnknown)] object pOtherIUnknown, [In] double toleranceForXValues, [In] int keepNegativeValues);
        [DispId(0x20)]
        void GetXAxisRange(out double minimumXValue, out double maximumXValue);
        /// <summary>
        /// pointWhereItChanges is both in and out, so the caller's value is sent and may be
        /// overwritten on return. StepSize is returned separately.
        /// </summary>
        [DispId(0x21)]
        void GetStepSize([In] int pointNumber, out double StepSize, [Out, In] ref int pointWhereItChanges);
        int SortDataPointsWhenAppended { [DispId(0x22)]
get; [DispId(0x22)][param: In]
set; }
        [DispId(0x23)]
        void SortData([In] int sortXValues, [In] int sortAscending);
        [DispId(0x24)]
        void UpdateInternalStateAfterCopy();
        [DispId(0x25)]
        void SetUserValue([In] int pointNumber, [In] int userValue);
        [DispId(0x26)]
        int GetUserValue([In] int pointNumber);
        [DispId(0x27)]
        int UserValuesHaveBeenSet();
        [DispId(40)]
        void SetXAxisOffset([In] double offsetValue);
        [DispId(0x29)]
        void AddHistoryString([In, MarshalAs(UnmanagedType.BStr)] string historyString);
        [DispId(0x2a)]
        int GetNumberOfHistoryStrings();
        [DispId(0x2b)][return: MarshalAs(UnmanagedType.BStr)]
        string GetHistoryString([In] int stringNumber);
        [DispId(0x2c)]
        double GetXAxisOffset();
        [DispId(0x2d)][return: MarshalAs(UnmanagedType.BStr)]
        string GetObjectID();
        [DispId(0x2e)][return: MarshalAs(UnmanagedType.BStr)]
        string _LookupFieldValue([In] int fieldID);
        [DispId(0x2f)]
        void SetExpectedNumberOfDataPoints([In] int numberOfDataPoints);
        [DispId(0x30)]
        void FindPeakWidthAtSpecifiedHeight([In] double xValueOfPeakTop, [In] double peakHeightAsPercent, out double xValueOfLeftSide, out double xValueOfRightSide);
        /// <summary>
        /// ChromatogramType and TimeAxisUnitsType are passed as their integer values, like
        /// WhichClosestPointType.
        /// </summary>
        ChromatogramType ChromatogramType { [DispId(0x65)]
get; [DispId(0x65)][param: In]
set; }
        TimeAxisUnitsType TimeAxisUnits { [DispId(0x66)]
get; [DispId(0x66)][param: In]
set; }
        /// <summary>
        /// Four sibling getters return one point's x value, each for a different time unit named in
        /// the method.
        /// </summary>
        [DispId(0x67)]
        double GetXValueInMS([In] int pointNumber);
        [DispId(0x68)]
        double GetXValueInSec([In] int pointNumber);
        [DispId(0x69)]
        double GetXValueInMin([In] int pointNumber);
        [DispId(0x6a)]
        double GetXValueInHours([In] int pointNumber);
        object ContainedObject { [DispId(0x6b)][return: MarshalAs(UnmanagedType.IUnknown)] get; [DispId(0x6b)][param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
        /// <summary>
        /// The caller's XYData variable is passed by reference as an interface pointer, so it may
        /// be replaced by the one the COM object hands back.
        /// </summary>
        [DispId(0x6c)]
        void GetXYDataObject([MarshalAs(UnmanagedType.Interface)] ref XYData pIXYData);
        [DispId(0x6d)][return: MarshalAs(UnmanagedType.IUnknown)]
        object GetPeakList([In] double backgroundStartTime, [In] double backgroundEndTime);
        /// <summary>
        /// The SetTo methods identify data by sample, period and experiment numbers, or by sample,
        /// device and channel. The last four take extra time, mass or wavelength windows.
        /// </summary>
        [DispId(0x12d)]
        void SetToTIC([In] int sample, [In] int period, [In] int experiment);
        [DispId(0x12e)]
        void SetToXIC([In] int sample, [In] int period, [In] int experiment, [In] double startMass, [In] double stopMass);
        [DispId(0x12f)]
        void SetToBPC([In] int sample, [In] int period, [In] int experiment, [In] double startTime, [In] double endTime, [In] double startMass, [In] double stopMass, [In] double massTolerance);
        [DispId(0x130)]
        void SetToADC([In] int sample, [In] int deviceID, [In] int channel);
        [DispId(0x131)]
        int GetNumberOfPeriods();
        [DispId(0x132)]
        int GetNumberOfExperiments([In] int period);
        string WiffFileName { [DispId(0x133)][return: MarshalAs(UnmanagedType.BStr)]
get; [DispId(0x133)][param: In, MarshalAs(UnmanagedType.BStr)]
set; }
        [DispId(0x134)]
        int GetSampleNumber();
        [DispId(0x135)]
        void SetSampleNumber([In] int sampleNumber);
        /// <summary>
        /// The period's first and last point numbers come back through out parameters, bounding a
        /// slice of the point list.
        /// </summary>
        [DispId(0x136)]
        void GetPeriodRange([In] int periodNumber, out int startOfPeriodPointNumber, out int endOfPeriodPointNumber);
        int DataIsBeingAcquired { [DispId(0x137)]
get; [DispId(0x137)][param: In]
set; }
        [DispId(0x138)]
        void GetColour([In] int pointNumber, out int colour, out int pointWhereItChanges);
        [DispId(0x139)]
        int GetPeriodNumber();
        [DispId(0x13a)]
        void SetPeriodNumber([In] int periodNumber);
        [DispId(0x13b)]
        int GetExperimentNumber();
        [DispId(0x13c)]
        void SetExperimentNumber([In] int experimentNumber);
        [DispId(0x13d)]
        double GetBasePeakMass([In] int pointNumber);
        [DispId(0x13e)]
        void SetBasePeakMass([In] int pointNumber, [In] double theMass);
        [DispId(0x13f)]
        void SetToXICZeroWidth([In] int sample, [In] int period, [In] int experiment, [In] short simIndex);
        /// <summary>
        /// Like Copy, this returns an untyped IUnknown that must be cast to a suitable interface
        /// before use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
[DispId(320)]
        object GetWiffFileObject();
        [DispId(0x141)]
        void GetMassRange(out double startMass, out double stopMass);
        [DispId(0x142)]
        void SetBasePeakMassTolerance([In] double massTolerance);
        [DispId(0x143)]
        double GetBasePeakMassTolerance();
        [DispId(0x144)]
        void SetNumberOfPeriods([In] int numberOfPeriods);
        [DispId(0x145)]
        void SetDeviceID([In] int deviceID);
        [DispId(0x146)]
        void SetChannelNumber([In] int channelNumber);
        /// <summary>
        /// The parameter id crosses as a BSTR; displayFirstOne is an int flag, not a bool.
        /// </summary>
        [DispId(0x147)]
        void DisplayCycleDepParamOnXAxis([In] int displayFirstOne, [In, MarshalAs(UnmanagedType.BStr)] string paramId);
        [DispId(0x148)]
        void _SetStartAndStopMass([In] double startMass, [In] double stopMass);
        [DispId(0x149)]
        void _SetSIMIndex([In] int simIndex);
        [DispId(330)]
        void _SetCycleDependentStartAndStep([In] double startValue, [In] double stepValue);
        [DispId(0x14b)]
        void GetDeviceAndChannelID(out int deviceID, out int channelNumber);
        [DispId(0x14c)]
        void SetToDADTWC([In] int sample, [In] int deviceID);
        [DispId(0x14d)]
        void SetToDADXWC([In] int sample, [In] int devID, [In] double startWaveLength, [In] double stopWaveLength);
        [DispId(0x14e)]
        void GetDADDeviceID([In] int sample, out int deviceID);
        /// <summary>
        /// Wavelengths are single-precision floats here, unlike the double masses and times
        /// elsewhere. Reading them into double variables needs the float out variables first.
        /// </summary>
        [DispId(0x14f)]
        void GetStartAndStopWaveLengths(out float startWaveLength, out float stopWaveLength);
        [DispId(0x150)]
        void SetStartAndStopWaveLengths([In] float startWaveLength, [In] float stopWaveLength);
        /// <summary>
        /// The answer comes back through a ref int instead of a return value, so the caller must
        /// supply an initialized variable and read it after the call.
        /// </summary>
        [DispId(0x151)]
        void IsMCA(ref int pIsMCA);
    }
}
