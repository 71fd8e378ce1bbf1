/*
 * Declares the managed view of a COM data library: enums that cross the boundary as plain
 * integers, two source interfaces with their .NET event wrappers and handler delegates, and the
 * IXYData and ISpecData object interfaces. Every type carries TypeIdentifier, so the runtime
 * treats it as equivalent to any other type with the same scope GUID and identifier (or, for the
 * interfaces, the same Guid), which lets separately built assemblies hand these objects to each
 * other. Calls flow from managed code into the native object through the ComImport interfaces,
 * shaped by the MarshalAs, In and Out attributes. Notifications flow the other way: the object
 * calls a source interface, and the runtime forwards each call to delegates added to the matching
 * _Event interface. ISpecData repeats all of IXYData's members in the same order before its own,
 * so its slot layout starts with IXYData's.
 */
namespace ExploreDataObjects
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The explicit numbers are the contract with the native side, since an enum argument crosses
    /// as its integer value; renumbering or reordering members would silently change what the
    /// object receives. No member shown here takes this enum.
    /// </summary>
    [TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects.TimeAxisUnitsType")]
    public enum TimeAxisUnitsType
    {
        
        TIME_IN_MSEC = 0,
        
        TIME_IN_SECONDS = 1,
        
        TIME_IN_MINUTES = 2,
        
        TIME_IN_HOURS = 3,
        
        TIME_IN_CYCLE_DEPENDENT_PARAMETER = 4,
    }
    
    /// <summary>
    /// Read and written through ISpecData.SpectrumType; the numbers 0 to 8 must stay as they are
    /// for the same reason as the other enums.
    /// </summary>
    [TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects.SpectrumType")]
    public enum SpectrumType
    {
        
        UNKNOWN_SPECTRUM = 0,
        
        M_OVER_Z_SPECTRUM = 1,
        
        ACTUAL_MASS_SPECTRUM = 2,
        
        MRM_SPECTRUM = 3,
        
        SIM_SPECTRUM = 4,
        
        TOF_M_OVER_Z_SPECTRUM = 5,
        
        TOF_TIME_OVER_Z_SPECTRUM = 6,
        
        TOF_PRECURSOR_SPECTRUM = 7,
        
        DAD_SPECTRUM = 8,
    }
    
    /// <summary>
    /// Passed to GetClosestXValue, GetYValueForXValue and GetClosestPointNumberForXValue to pick
    /// among nearby points; only the integer 0, 1 or 2 reaches the object.
    /// </summary>
    [TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects.WhichClosestPointType")]
    public enum WhichClosestPointType
    {
        
        CLOSEST_POINT_LOWER = 0,
        
        CLOSEST_POINT = 1,
        
        CLOSEST_POINT_HIGHER = 2,
    }
    
    /// <summary>
    /// ComEventInterface ties this event interface to _DataEvents, so adding a handler to an event
    /// here subscribes it to the source method of the same name.
    /// </summary>
    [ComEventInterface(typeof(_DataEvents), typeof(_DataEvents))]
    [TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects._DataEvents_Event" +
        "")]
    public interface _DataEvents_Event
    {
        
        /// <summary>
        /// Each event uses a delegate whose arguments match the _DataEvents method of the same
        /// name, so the two must change together.
        /// </summary>
        event ExploreDataObjects._DataEvents_DataChangedEventHandler DataChanged;
        
        event ExploreDataObjects._DataEvents_NewDataEventHandler NewData;
        
        event ExploreDataObjects._DataEvents_DataTitleChangedEventHandler DataTitleChanged;
        
        event ExploreDataObjects._DataEvents_XAxisRangeChangedEventHandler XAxisRangeChanged;
        
        event ExploreDataObjects._DataEvents_AllDataHasBeenRemovedEventHandler AllDataHasBeenRemoved;
        
        event ExploreDataObjects._DataEvents_DataHasBeenSortedEventHandler DataHasBeenSorted;
    }
    
    /// <summary>
    /// As an IDispatch-only interface, the source reaches handlers through Invoke with the DispId
    /// values, so those numbers, not member order, must match what the object fires.
    /// </summary>
    [Guid("D85AFBB0-6A7D-11D1-A9C9-0060977F5C78")]
    [TypeIdentifier()]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DataEvents
    {
        
        /// <summary>
        /// PreserveSig keeps the signature as written, so no HRESULT is mapped to an exception for
        /// these callbacks.
        /// </summary>
        [PreserveSig()]
        [DispId(1)]
        void DataChanged([In()] int firstPoint, [In()] int lastPoint);
        
        [PreserveSig()]
        [DispId(2)]
        void NewData([In()] int firstPoint, [In()] int lastPoint);
        
        [PreserveSig()]
        [DispId(3)]
        void DataTitleChanged();
        
        [PreserveSig()]
        [DispId(4)]
        void XAxisRangeChanged();
        
        [PreserveSig()]
        [DispId(5)]
        void AllDataHasBeenRemoved();
        
        [PreserveSig()]
        [DispId(6)]
        void DataHasBeenSorted();
    }
    
    /// <summary>
    /// The firstPoint and lastPoint pair is forwarded unchanged from _DataEvents.DataChanged;
    /// nothing here checks their order or range.
    /// </summary>
    [TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects._DataEvents_DataChangedEventHandler")]
    public delegate void _DataEvents_DataChangedEventHandler([In()] int firstPoint, [In()] int lastPoint);
    
    [TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects._DataEvents_NewDataEventHandler")]
    public delegate void _DataEvents_NewDataEventHandler([In()] int firstPoint, [In()] int lastPoint);
    
    [TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects._DataEvents_DataTitleChangedEventHandler")]
    public delegate void _DataEvents_DataTitleChangedEventHandler();
    
    [TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects._DataEvents_XAxisRangeChangedEventHandler")]
    public delegate void _DataEvents_XAxisRangeChangedEventHandler();
    
    [TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects._DataEvents_AllDataHasBeenRemovedEventHandler")]
    public delegate void _DataEvents_AllDataHasBeenRemovedEventHandler();
    
    [TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects._DataEvents_DataHasBeenSortedEventHandler")]
    public delegate void _DataEvents_DataHasBeenSortedEventHandler();
    
    /// <summary>
    /// Wires the three _FMANWiffFileEvents methods to .NET events. Its NewData has sample, period
    /// and cycle arguments, so it uses a different delegate type from _DataEvents_Event.NewData.
    /// </summary>
    [ComEventInterface(typeof(_FMANWiffFileEvents), typeof(_FMANWiffFileEvents))]
    [TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects._FMANWiffFileEvents_Event" +
        "")]
    public interface _FMANWiffFileEvents_Event
    {
        
        event ExploreDataObjects._FMANWiffFileEvents_NewDataEventHandler NewData;
        
        event ExploreDataObjects._FMANWiffFileEvents_AcquisitionCompleteEventHandler AcquisitionComplete;
        
        event ExploreDataObjects._FMANWiffFileEvents_WiffFileChangedEventHandler WiffFileChanged;
    }
    
    /// <summary>
    /// With no InterfaceType attribute the runtime treats this as a dual interface, so the member
    /// order and the DispId values both form part of its contract.
    /// </summary>
    [Guid("59017B20-DDEB-11D1-AA37-0060977F5C78")]
    [TypeIdentifier()]
    [ComImport()]
    public interface _FMANWiffFileEvents
    {
        
        /// <summary>
        /// Sample, period and cycle arrive as plain 32-bit ints with no range checking on this
        /// side.
        /// </summary>
        [DispId(1)]
        void NewData([In()] int sample, [In()] int period, [In()] int cycle);
        
        [DispId(2)]
        void AcquisitionComplete([In()] int sample);
        
        [DispId(3)]
        void WiffFileChanged();
    }
    
    /// <summary>
    /// These three delegates must keep the argument lists of the _FMANWiffFileEvents methods they
    /// serve, or subscribed handlers will not match.
    /// </summary>
    [TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects._FMANWiffFileEvents_NewDataEventHandler")]
    public delegate void _FMANWiffFileEvents_NewDataEventHandler([In()] int sample, [In()] int period, [In()] int cycle);
    
    [TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects._FMANWiffFileEvents_WiffFileChangedEventHandler")]
    public delegate void _FMANWiffFileEvents_WiffFileChangedEventHandler();
    
    [TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects._FMANWiffFileEvents_AcquisitionCompleteEventHandler")]
    public delegate void _FMANWiffFileEvents_AcquisitionCompleteEventHandler([In()] int sample);
    
    /// <summary>
    /// Object interface for a list of x/y points of type double with axis and title text. Because
    /// it is a ComImport interface with the default dual layout, member order sets the vtable
    /// slots: inserting or reordering members breaks early-bound calls even if every DispId is
    /// kept.
    /// </summary>
    [Guid("5F25920F-611C-11D1-A9C6-0060977F5C78")]
    [TypeIdentifier()]
    [ComImport()]
    public interface IXYData
    {
        
        /// <summary>
        /// BStr marshaling turns the managed string into a COM BSTR for the call; the callee's file
        /// format is not visible here.
        /// </summary>
        [DispId(1)]
        void ReadFromTextFile([MarshalAs(UnmanagedType.BStr), In()] string fileName);
        
        [DispId(2)]
        double GetDataPointXValue([In()] int pointNumber);
        
        [DispId(3)]
        double GetDataPointYValue([In()] int pointNumber);
        
        [DispId(4)]
        int GetNumberOfDataPoints();
        
        [DispId(5)]
        void SaveToTextFile([MarshalAs(UnmanagedType.BStr), In()] string fileName);
        
        /// <summary>
        /// Getter and setter share DispId 6, the usual COM pairing of a property get and put under
        /// one dispatch ID; the same pattern holds for the other properties.
        /// </summary>
        string XAxisUnits
        {
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(6)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        string YAxisUnits
        {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(7)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        string XAxisTitle
        {
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(8)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        string YAxisTitle
        {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(9)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        string DataTitle
        {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(10)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Points are addressed by integer index for reading and writing; AppendDataPoint adds at
        /// the end without an index.
        /// </summary>
        [DispId(11)]
        void SetDataPoint([In()] int pointNumber, [In()] double xValue, [In()] double yValue);
        
        [DispId(12)]
        void AppendDataPoint([In()] double xValue, [In()] double yValue);
        
        [DispId(13)]
        double GetClosestXValue([In()] double requestedXValue, [In()] ExploreDataObjects.WhichClosestPointType whichClosestPoint);
        
        [DispId(14)]
        double GetYValueForXValue([In()] double xValue, [In()] ExploreDataObjects.WhichClosestPointType whichClosestPoint);
        
        /// <summary>
        /// Out parameters are written by the callee only; whatever the caller holds in xValue and
        /// yValue before the call is not sent.
        /// </summary>
        [DispId(15)]
        void GetDataPoint([In()] int pointNumber, [Out()] out double xValue, [Out()] out double yValue);
        
        [DispId(16)]
        void GetXValueRange([Out()] out double minimumXValue, [Out()] out double maximumXValue);
        
        [DispId(17)]
        void GetYValueRange([Out()] out double minimumYValue, [Out()] out double maximumYValue);
        
        /// <summary>
        /// Returns the indices of the points with the smallest and largest y value inside the x
        /// range, not the y values themselves; use GetDataPointYValue on those indices to read
        /// them.
        /// </summary>
        [DispId(18)]
        void GetYValueRangeForXValueRange([In()] double minimumXValue, [In()] double maximumXValue, [Out()] out int pointWithMinimumYValue, [Out()] out int pointWithMaximumYValue);
        
        [DispId(19)]
        void AppendToTitle([MarshalAs(UnmanagedType.BStr), In()] string stringToAppend);
        
        [DispId(20)]
        void GetClosestPointNumberForXValue([In()] double xValue, [In()] ExploreDataObjects.WhichClosestPointType whichClosestPoint, [Out()] out int pointNumber);
        
        [DispId(21)]
        void RemoveAllDataPoints();
        
        /// <summary>
        /// The StepSize property (DispId 22) is a separate member from the GetStepSize method
        /// (DispId 33), which works per point number.
        /// </summary>
        double StepSize
        {
            [DispId(22)]
            get;
            [DispId(22)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The other object is marshaled as a raw IUnknown pointer, so the managed compiler accepts
        /// any object here; whether it is usable is decided by the callee.
        /// </summary>
        [DispId(23)]
        void Add([In(), MarshalAs(UnmanagedType.IUnknown)] object pOtherIUnknown, [In()] double toleranceForXValues);
        
        /// <summary>
        /// In a COM interface a bool parameter marshals as VARIANT_BOOL by default, unlike the int
        /// flags elsewhere in this interface.
        /// </summary>
        [DispId(24)]
        void SetDataEventsStatus([In()] bool generateEvents);
        
        [DispId(25)]
        void SetNumberOfDataPoints([In()] int numberOfDataPoints);
        
        bool XValuesAreSorted
        {
            [DispId(26)]
            get;
            [DispId(26)]
            [param: In()]
            set;
        }
        
        [DispId(27)]
        void SetDataPointXValue([In()] int pointNumber, [In()] double xValue);
        
        [DispId(28)]
        void SetDataPointYValue([In()] int pointNumber, [In()] double yValue);
        
        [DispId(29)]
        void Threshold([In()] double minimumYValue);
        
        /// <summary>
        /// The copy comes back typed as object; casting it to IXYData makes the runtime query the
        /// native object for that interface.
        /// </summary>
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Copy();
        
        /// <summary>
        /// keepNegativeValues is an int rather than a bool, so the caller passes a number and the
        /// callee decides how it is read.
        /// </summary>
        [DispId(31)]
        void Subtract([In(), MarshalAs(UnmanagedType.IUnknown)] object pOtherIUnknown, [In()] double toleranceForXValues, [In()] int keepNegativeValues);
        
        [DispId(32)]
        void GetXAxisRange([Out()] out double minimumXValue, [Out()] out double maximumXValue);
        
        /// <summary>
        /// pointWhereItChanges is In and Out: the caller's value is sent to the callee and replaced
        /// by whatever the callee writes back.
        /// </summary>
        [DispId(33)]
        void GetStepSize([In()] int pointNumber, [Out()] out double StepSize, [In(), Out()] ref int pointWhereItChanges);
        
        /// <summary>
        /// Typed as int, like SortData's two flags and IsCentroided, so these cross as 32-bit
        /// integers rather than VARIANT_BOOL.
        /// </summary>
        int SortDataPointsWhenAppended
        {
            [DispId(34)]
            get;
            [DispId(34)]
            [param: In()]
            set;
        }
        
        [DispId(35)]
        void SortData([In()] int sortXValues, [In()] int sortAscending);
        
        [DispId(36)]
        void UpdateInternalStateAfterCopy();
        
        [DispId(37)]
        void SetUserValue([In()] int pointNumber, [In()] int userValue);
        
        /// <summary>
        /// User values are ints stored per point index; UserValuesHaveBeenSet returns an int rather
        /// than a bool.
        /// </summary>
        [DispId(38)]
        int GetUserValue([In()] int pointNumber);
        
        [DispId(39)]
        int UserValuesHaveBeenSet();
        
        [DispId(40)]
        void SetXAxisOffset([In()] double offsetValue);
        
        [DispId(41)]
        void AddHistoryString([MarshalAs(UnmanagedType.BStr), In()] string historyString);
        
        /// <summary>
        /// History strings are read by index from 0 up to the count; GetHistoryString returns each
        /// as a BSTR.
        /// </summary>
        [DispId(42)]
        int GetNumberOfHistoryStrings();
        
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHistoryString([In()] int stringNumber);
        
        [DispId(44)]
        double GetXAxisOffset();
        
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetObjectID();
        
        /// <summary>
        /// Takes a numeric field ID and returns a BSTR; the valid IDs are not defined in this file.
        /// </summary>
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string _LookupFieldValue([In()] int fieldID);
        
        [DispId(47)]
        void SetExpectedNumberOfDataPoints([In()] int numberOfDataPoints);
        
        [DispId(48)]
        void FindPeakWidthAtSpecifiedHeight([In()] double xValueOfPeakTop, [In()] double peakHeightAsPercent, [Out()] out double xValueOfLeftSide, [Out()] out double xValueOfRightSide);
    }
    
    /// <summary>
    /// The runtime builds a ComImport interface's vtable only from the members it declares itself,
    /// so every IXYData member is repeated here in the same order and with the same signatures. Any
    /// change to IXYData must be mirrored here, or calls through ISpecData land in the wrong slots.
    /// </summary>
    [Guid("CC5D48A1-8D13-11D1-A9EF-0060977F5C78")]
    [TypeIdentifier()]
    [ComImport()]
    public interface ISpecData : IXYData
    {
        
        [DispId(1)]
        void ReadFromTextFile([MarshalAs(UnmanagedType.BStr), In()] string fileName);
        
        [DispId(2)]
        double GetDataPointXValue([In()] int pointNumber);
        
        [DispId(3)]
        double GetDataPointYValue([In()] int pointNumber);
        
        [DispId(4)]
        int GetNumberOfDataPoints();
        
        [DispId(5)]
        void SaveToTextFile([MarshalAs(UnmanagedType.BStr), In()] string fileName);
        
        string XAxisUnits
        {
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(6)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        string YAxisUnits
        {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(7)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        string XAxisTitle
        {
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(8)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        string YAxisTitle
        {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(9)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        string DataTitle
        {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(10)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(11)]
        void SetDataPoint([In()] int pointNumber, [In()] double xValue, [In()] double yValue);
        
        [DispId(12)]
        void AppendDataPoint([In()] double xValue, [In()] double yValue);
        
        [DispId(13)]
        double GetClosestXValue([In()] double requestedXValue, [In()] ExploreDataObjects.WhichClosestPointType whichClosestPoint);
        
        [DispId(14)]
        double GetYValueForXValue([In()] double xValue, [In()] ExploreDataObjects.WhichClosestPointType whichClosestPoint);
        
        [DispId(15)]
        void GetDataPoint([In()] int pointNumber, [Out()] out double xValue, [Out()] out double yValue);
        
        [DispId(16)]
        void GetXValueRange([Out()] out double minimumXValue, [Out()] out double maximumXValue);
        
        [DispId(17)]
        void GetYValueRange([Out()] out double minimumYValue, [Out()] out double maximumYValue);
        
        [DispId(18)]
        void GetYValueRangeForXValueRange([In()] double minimumXValue, [In()] double maximumXValue, [Out()] out int pointWithMinimumYValue, [Out()] out int pointWithMaximumYValue);
        
        [DispId(19)]
        void AppendToTitle([MarshalAs(UnmanagedType.BStr), In()] string stringToAppend);
        
        [DispId(20)]
        void GetClosestPointNumberForXValue([In()] double xValue, [In()] ExploreDataObjects.WhichClosestPointType whichClosestPoint, [Out()] out int pointNumber);
        
        [DispId(21)]
        void RemoveAllDataPoints();
        
        double StepSize
        {
            [DispId(22)]
            get;
            [DispId(22)]
            [param: In()]
            set;
        }
        
        [DispId(23)]
        void Add([In(), MarshalAs(UnmanagedType.IUnknown)] object pOtherIUnknown, [In()] double toleranceForXValues);
        
        [DispId(24)]
        void SetDataEventsStatus([In()] bool generateEvents);
        
        [DispId(25)]
        void SetNumberOfDataPoints([In()] int numberOfDataPoints);
        
        bool XValuesAreSorted
        {
            [DispId(26)]
            get;
            [DispId(26)]
            [param: In()]
            set;
        }
        
        [DispId(27)]
        void SetDataPointXValue([In()] int pointNumber, [In()] double xValue);
        
        [DispId(28)]
        void SetDataPointYValue([In()] int pointNumber, [In()] double yValue);
        
        [DispId(29)]
        void Threshold([In()] double minimumYValue);
        
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Copy();
        
        [DispId(31)]
        void Subtract([In(), MarshalAs(UnmanagedType.IUnknown)] object pOtherIUnknown, [In()] double toleranceForXValues, [In()] int keepNegativeValues);
        
        [DispId(32)]
        void GetXAxisRange([Out()] out double minimumXValue, [Out()] out double maximumXValue);
        
        [DispId(33)]
        void GetStepSize([In()] int pointNumber, [Out()] out double StepSize, [In(), Out()] ref int pointWhereItChanges);
        
        int SortDataPointsWhenAppended
        {
            [DispId(34)]
            get;
            [DispId(34)]
            [param: In()]
            set;
        }
        
        [DispId(35)]
        void SortData([In()] int sortXValues, [In()] int sortAscending);
        
        [DispId(36)]
        void UpdateInternalStateAfterCopy();
        
        [DispId(37)]
        void SetUserValue([In()] int pointNumber, [In()] int userValue);
        
        [DispId(38)]
        int GetUserValue([In()] int pointNumber);
        
        [DispId(39)]
        int UserValuesHaveBeenSet();
        
        [DispId(40)]
        void SetXAxisOffset([In()] double offsetValue);
        
        [DispId(41)]
        void AddHistoryString([MarshalAs(UnmanagedType.BStr), In()] string historyString);
        
        [DispId(42)]
        int GetNumberOfHistoryStrings();
        
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHistoryString([In()] int stringNumber);
        
        [DispId(44)]
        double GetXAxisOffset();
        
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetObjectID();
        
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string _LookupFieldValue([In()] int fieldID);
        
        [DispId(47)]
        void SetExpectedNumberOfDataPoints([In()] int numberOfDataPoints);
        
        [DispId(48)]
        void FindPeakWidthAtSpecifiedHeight([In()] double xValueOfPeakTop, [In()] double peakHeightAsPercent, [Out()] out double xValueOfLeftSide, [Out()] out double xValueOfRightSide);
        
        /// <summary>
        /// ISpecData's own members start at DispId 201, so they cannot collide with the inherited
        /// IDs 1 to 48. The property type is written with its namespace because the property shares
        /// the enum's name.
        /// </summary>
        ExploreDataObjects.SpectrumType SpectrumType
        {
            [DispId(201)]
            get;
            [DispId(201)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Exposed as IUnknown in both directions, so any COM object can be stored and the getter
        /// returns it untyped.
        /// </summary>
        object ContainedObject
        {
            [DispId(202)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [DispId(202)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }
        
        int IsCentroided
        {
            [DispId(203)]
            get;
            [DispId(203)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Width is read and written per point index, next to the x and y values that IXYData
        /// already keeps for each point.
        /// </summary>
        [DispId(204)]
        double GetDataPointWidth([In()] int pointNumber);
        
        [DispId(205)]
        void SetDataPointWidth([In()] int pointNumber, [In()] double width);
        
        /// <summary>
        /// The XYData reference is passed by ref as an interface pointer, so the callee can replace
        /// the reference the caller passes in.
        /// </summary>
        [DispId(206)]
        void GetXYDataObject([MarshalAs(UnmanagedType.Interface)] ref ExploreDataObjects.XYData pIXYData);
    }
}
