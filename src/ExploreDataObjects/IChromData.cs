/*
 * Declares the COM interface of a native XY point-series object for managed callers. Each member
 * reaches a native method through its position and its DispId. MarshalAs attributes fix how
 * strings (BSTR) and object references (raw IUnknown) cross the boundary. Point data, titles,
 * units and history strings all live in the native object, and every call goes straight to it.
 * Several methods return more than one value through out or ref parameters.
 */
namespace ExploreDataObjects
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the implementation is native, so the Guid must match the native interface ID
    /// exactly. TypeIdentifier lets the runtime treat this declaration as equivalent to any other
    /// one carrying the same GUID.
    /// </summary>
    [ComImport, Guid("166C1FF1-8D14-11D1-A9EF-0060977F5C78"), TypeIdentifier]
    public interface IChromData : IXYData
    {
        /// <summary>
        /// Calls go through the native vtable in declaration order. Reordering, inserting or
        /// removing a member shifts every later slot, so calls would reach the wrong native method.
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

        [DispId(6)]
        string XAxisUnits { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(7)]
        string YAxisUnits { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(8)]
        string XAxisTitle { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(9)]
        string YAxisTitle { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(10)]
        string DataTitle { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(11)]
        void SetDataPoint([In] int pointNumber, [In] double xValue, [In] double yValue);

        [DispId(12)]
        void AppendDataPoint([In] double xValue, [In] double yValue);

        [DispId(13)]
        double GetClosestXValue([In] double requestedXValue, [In] WhichClosestPointType whichClosestPoint);

        [DispId(14)]
        double GetYValueForXValue([In] double xValue, [In] WhichClosestPointType whichClosestPoint);

        /// <summary>
        /// Both out parameters are filled by the native side, so callers need not initialize them.
        /// </summary>
        [DispId(15)]
        void GetDataPoint([In] int pointNumber, out double xValue, out double yValue);

        [DispId(16)]
        void GetXValueRange(out double minimumXValue, out double maximumXValue);

        [DispId(17)]
        void GetYValueRange(out double minimumYValue, out double maximumYValue);

        [DispId(18)]
        void GetYValueRangeForXValueRange([In] double minimumXValue, [In] double maximumXValue, out int pointWithMinimumYValue, out int pointWithMaximumYValue);

        [DispId(19)]
        void AppendToTitle([In, MarshalAs(UnmanagedType.BStr)] string stringToAppend);

        [DispId(20)]
        void GetClosestPointNumberForXValue([In] double xValue, [In] WhichClosestPointType whichClosestPoint, out int pointNumber);

        [DispId(21)]
        void RemoveAllDataPoints();

        /// <summary>
        /// 0x16 is 22, carrying straight on from 21; the ids mix decimal and hex notation but run
        /// without gaps from 1 to 0x30 (48).
        /// </summary>
        [DispId(0x16)]
        double StepSize { get; [param: In] set; }

        [DispId(0x17)]
        void Add([In, MarshalAs(UnmanagedType.IUnknown)] object pOtherIUnknown, [In] double toleranceForXValues);

        [DispId(0x18)]
        void SetDataEventsStatus([In] bool generateEvents);

        [DispId(0x19)]
        void SetNumberOfDataPoints([In] int numberOfDataPoints);

        /// <summary>
        /// A bool in a COM interface marshals as VARIANT_BOOL by default, unlike the int flags
        /// taken by members such as SortData or SortDataPointsWhenAppended.
        /// </summary>
        [DispId(0x1a)]
        bool XValuesAreSorted { get; [param: In] set; }

        [DispId(0x1b)]
        void SetDataPointXValue([In] int pointNumber, [In] double xValue);

        [DispId(0x1c)]
        void SetDataPointYValue([In] int pointNumber, [In] double yValue);

        [DispId(0x1d)]
        void Threshold([In] double minimumYValue);

        /// <summary>
        /// Returns a raw IUnknown, so the caller receives a runtime callable wrapper and must cast
        /// it to the interface it needs.
        /// </summary>
        [DispId(30)][return: MarshalAs(UnmanagedType.IUnknown)]
        object Copy();

        /// <summary>
        /// keepNegativeValues is an int rather than a bool, so it crosses as a plain 32-bit value.
        /// </summary>
        [DispId(0x1f)]
        void Subtract([In, MarshalAs(UnmanagedType.IUnknown)] object pOtherIUnknown, [In] double toleranceForXValues, [In] int keepNegativeValues);

        [DispId(0x20)]
        void GetXAxisRange(out double minimumXValue, out double maximumXValue);

        /// <summary>
        /// pointWhereItChanges is in-out: the caller's value is sent to the native method and then
        /// overwritten by whatever value comes back, so set it before the call.
        /// </summary>
        [DispId(0x21)]
        void GetStepSize([In] int pointNumber, out double StepSize, [In, Out] ref int pointWhereItChanges);

        [DispId(0x22)]
        int SortDataPointsWhenAppended { get; [param: In] set; }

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

        /// <summary>
        /// The returned BSTR is converted to a managed string and its native copy is freed by the
        /// marshaler.
        /// </summary>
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
        /// Ids jump here from 0x30 (48) to 0x65 (101).
        /// </summary>
        [DispId(0x65)]
        ChromatogramType ChromatogramType { get; [param: In] set; }

        [DispId(0x66)]
        TimeAxisUnitsType TimeAxisUnits { get; [param: In] set; }

        [DispId(0x67)]
        double GetXValueInMS([In] int pointNumber);

        [DispId(0x68)]
        double GetXValueInSec([In] int pointNumber);

        [DispId(0x69)]
        double GetXValueInMin([In] int pointNumber);

        [DispId(0x6a)]
        double GetXValueInHours([In] int pointNumber);

        /// <summary>
        /// Both the getter and the setter pass a raw IUnknown, so callers cast the result
        /// themselves.
        /// </summary>
        [DispId(0x6b)]
        object ContainedObject { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// The interface pointer is marshaled in both directions, so the variable passed may refer
        /// to a different object after the call.
        /// </summary>
        [DispId(0x6c)]
        void GetXYDataObject([MarshalAs(UnmanagedType.Interface)] ref XYData pIXYData);

        /// <summary>
        /// Like Copy, this returns an untyped IUnknown that callers must cast.
        /// </summary>
        [DispId(0x6d)][return: MarshalAs(UnmanagedType.IUnknown)]
        object GetPeakList([In] double backgroundStartTime, [In] double backgroundEndTime);
    }
}
