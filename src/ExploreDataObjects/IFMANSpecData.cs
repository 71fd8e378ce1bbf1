/*
 * Declares a managed view of an existing COM interface so .NET code can drive an external data
 * object. The object holds x/y points that can be read, written, appended and queried by range,
 * and it carries axis labels and titles. It can be combined with other data objects, and the
 * spectrum it holds is chosen by sample, period, experiment and time window. Nothing is
 * implemented here: every call is forwarded by the runtime's COM interop layer to the native
 * object, which owns the data. Because no member sets PreserveSig, each native method returns an
 * HRESULT, a failing code is raised as a managed exception, and a declared return value comes from
 * the native method's final out argument.
 */
using System;
using System.Runtime.InteropServices;

namespace ExploreDataObjects {
    /// <summary>
    /// ComImport with this Guid fixes the interface identity, so a native object is usable through
    /// this type only if its QueryInterface answers for this exact GUID. With no InterfaceType
    /// attribute the interface is treated as dual. Early-bound calls go through the vtable in
    /// member declaration order, so members must not be reordered, inserted or removed. Late-bound
    /// callers reach the same members through the DispId numbers instead.
    /// </summary>
    [ComImport, Guid("C09D0EF7-926D-11D1-A9F2-0060977F5C78")]
    public interface IFMANSpecData : ISpecData, IXYData {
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
        /// Getter and setter repeat the property's DispId because under IDispatch a property get
        /// and put share one dispatch ID and are told apart only by the invoke flags. A mismatched
        /// number would send late-bound reads and writes to different members.
        /// </summary>
        [DispId(6)]
        string XAxisUnits {
            // The native side hands back a BSTR, which the marshaller turns into a managed string;
            // the setter below converts the managed string into a BSTR for the call.
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(6)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(7)]
        string YAxisUnits {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(7)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(8)]
        string XAxisTitle {
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(8)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(9)]
        string YAxisTitle {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(9)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(10)]
        string DataTitle {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(10)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The point index comes first and both coordinates are written in one native call.
        /// GetDataPoint further down is the matching read that fills x and y through out
        /// parameters.
        /// </summary>
        [DispId(11)]
        void SetDataPoint([In] int pointNumber, [In] double xValue, [In] double yValue);
        [DispId(12)]
        void AppendDataPoint([In] double xValue, [In] double yValue);
        [DispId(13)]
        double GetClosestXValue([In] double requestedXValue, [In] WhichClosestPointType whichClosestPoint);
        [DispId(14)]
        double GetYValueForXValue([In] double xValue, [In] WhichClosestPointType whichClosestPoint);
        [DispId(15)]
        void GetDataPoint([In] int pointNumber, out double xValue, out double yValue);
        [DispId(16)]
        void GetXValueRange(out double minimumXValue, out double maximumXValue);
        [DispId(17)]
        void GetYValueRange(out double minimumYValue, out double maximumYValue);
        /// <summary>
        /// The two outputs are point indices, not y values: they identify which points hold the
        /// lowest and highest y inside the given x bounds.
        /// </summary>
        [DispId(18)]
        void GetYValueRangeForXValueRange([In] double minimumXValue, [In] double maximumXValue, out int pointWithMinimumYValue, out int pointWithMaximumYValue);
        [DispId(19)]
        void AppendToTitle([In, MarshalAs(UnmanagedType.BStr)] string stringToAppend);
        [DispId(20)]
        void GetClosestPointNumberForXValue([In] double xValue, [In] WhichClosestPointType whichClosestPoint, out int pointNumber);
        [DispId(21)]
        void RemoveAllDataPoints();
        [DispId(22)]
        double StepSize {
            [DispId(22)]
            get;
            [DispId(22)]
            [param: In]
            set;
        }
        /// <summary>
        /// The other object is passed as a raw IUnknown pointer, so any COM object can be supplied
        /// and the native side decides which interface it needs; Subtract below passes its argument
        /// the same way.
        /// </summary>
        [DispId(23)]
        void Add([In, MarshalAs(UnmanagedType.IUnknown)] object pOtherIUnknown, [In] double toleranceForXValues);
        [DispId(24)]
        void SetDataEventsStatus([In] bool generateEvents);
        [DispId(25)]
        void SetNumberOfDataPoints([In] int numberOfDataPoints);
        /// <summary>
        /// A bool on a COM interop interface marshals by default as VARIANT_BOOL. Flags declared as
        /// int, such as SortDataPointsWhenAppended, IsCentroided, sortXValues and
        /// keepNegativeValues, travel as plain 32-bit integers, so callers supply the numeric value
        /// themselves.
        /// </summary>
        [DispId(26)]
        bool XValuesAreSorted {
            [DispId(26)]
            get;
            [DispId(26)]
            [param: In]
            set;
        }
        [DispId(27)]
        void SetDataPointXValue([In] int pointNumber, [In] double xValue);
        [DispId(28)]
        void SetDataPointYValue([In] int pointNumber, [In] double yValue);
        [DispId(29)]
        void Threshold([In] double minimumYValue);
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Copy();
        [DispId(31)]
        void Subtract([In, MarshalAs(UnmanagedType.IUnknown)] object pOtherIUnknown, [In] double toleranceForXValues, [In] int keepNegativeValues);
        [DispId(32)]
        void GetXAxisRange(out double minimumXValue, out double maximumXValue);
        /// <summary>
        /// pointWhereItChanges is In/Out by reference: the caller's current value is sent to the
        /// native method and whatever it writes is copied back into the same variable. The out
        /// parameters, by contrast, carry no input.
        /// </summary>
        [DispId(33)]
        void GetStepSize([In] int pointNumber, out double StepSize, [In, Out] ref int pointWhereItChanges);
        [DispId(34)]
        int SortDataPointsWhenAppended {
            [DispId(34)]
            get;
            [DispId(34)]
            [param: In]
            set;
        }
        [DispId(35)]
        void SortData([In] int sortXValues, [In] int sortAscending);
        [DispId(36)]
        void UpdateInternalStateAfterCopy();
        [DispId(37)]
        void SetUserValue([In] int pointNumber, [In] int userValue);
        [DispId(38)]
        int GetUserValue([In] int pointNumber);
        [DispId(39)]
        int UserValuesHaveBeenSet();
        [DispId(40)]
        void SetXAxisOffset([In] double offsetValue);
        [DispId(41)]
        void AddHistoryString([In, MarshalAs(UnmanagedType.BStr)] string historyString);
        [DispId(42)]
        int GetNumberOfHistoryStrings();
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHistoryString([In] int stringNumber);
        [DispId(44)]
        double GetXAxisOffset();
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetObjectID();
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string _LookupFieldValue([In] int fieldID);
        [DispId(47)]
        void SetExpectedNumberOfDataPoints([In] int numberOfDataPoints);
        [DispId(48)]
        void FindPeakWidthAtSpecifiedHeight([In] double xValueOfPeakTop, [In] double peakHeightAsPercent, out double xValueOfLeftSide, out double xValueOfRightSide);
        [DispId(201)]
        SpectrumType SpectrumType {
            [DispId(201)]
            get;
            [DispId(201)]
            [param: In]
            set;
        }
        [DispId(202)]
        object ContainedObject {
            [DispId(202)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [DispId(202)]
            [param: In, MarshalAs(UnmanagedType.IUnknown)]
            set;
        }
        [DispId(203)]
        int IsCentroided {
            [DispId(203)]
            get;
            [DispId(203)]
            [param: In]
            set;
        }
        [DispId(204)]
        double GetDataPointWidth([In] int pointNumber);
        [DispId(205)]
        void SetDataPointWidth([In] int pointNumber, [In] double width);
        /// <summary>
        /// The interface pointer is passed by reference, so the native method can replace the
        /// object that the caller's variable refers to.
        /// </summary>
        [DispId(206)]
        void GetXYDataObject([MarshalAs(UnmanagedType.Interface)] ref XYData pIXYData);
        /// <summary>
        /// Start and end times here are single-precision floats, like the other time and wavelength
        /// values below, while masses stay double. A double time must be cast explicitly before the
        /// call.
        /// </summary>
        [DispId(401)]
        void SetSpectrum([In] int sample, [In] int period, [In] int experiment, [In] float startTime, [In] float endTime);
        [DispId(402)]
        double GetStartMass();
        [DispId(403)]
        double GetStopMass();
        [DispId(405)]
        void GetQ1Mass([In] int pointNumber, out double theMass);
        [DispId(406)]
        void GetQ3Mass([In] int pointNumber, out double theMass);
        [DispId(407)]
        string WiffFileName {
            [DispId(407)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(407)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(408)]
        int GetSampleNumber();
        [DispId(409)]
        void SetSampleNumber([In] int sampleNumber);
        [DispId(410)]
        void GetSIMMass([In] int pointNumber, out double theMass);
        [DispId(411)]
        void SetQ1Mass([In] int pointNumber, [In] double theMass);
        [DispId(412)]
        void SetQ3Mass([In] int pointNumber, [In] double theMass);
        [DispId(413)]
        void SetSIMMass([In] int pointNumber, [In] double theMass);
        /// <summary>
        /// chromatogramGeneratedFrom is marshalled as IDispatch, so the object passed must expose
        /// IDispatch. The background-subtraction object goes across as IUnknown, and
        /// onlyIfSingleCycle is a plain 32-bit int.
        /// </summary>
        [DispId(414)]
        void MoveSpectrum([In, MarshalAs(UnmanagedType.IDispatch)] object chromatogramGeneratedFrom, [In] float startTime, [In] float endTime, [In] int onlyIfSingleCycle, [In, MarshalAs(UnmanagedType.IUnknown)] object pIUnknownBackgroundSubtractDataObject);
        [DispId(415)]
        int GetExperimentNumber();
        [DispId(416)]
        int GetPeriodNumber();
        [DispId(417)]
        void SetPeriodNumber([In] int periodNumber);
        [DispId(418)]
        void SetExperimentNumber([In] int experimentNumber);
        [DispId(419)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetWiffFileObject();
        /// <summary>
        /// Scan type, mode and both resolutions come back as 16-bit shorts, while polarity is a
        /// 32-bit int, all written by the native method in a single call.
        /// </summary>
        [DispId(420)]
        void GetScanInfo(out short scanType, out short scanMode, out int isNegativePolarity, out short q1Resolution, out short q3Resolution);
        [DispId(421)]
        float GetStartTime();
        [DispId(422)]
        float GetEndTime();
        [DispId(423)]
        int ShowLastScan {
            [DispId(423)]
            get;
            [DispId(423)]
            [param: In]
            set;
        }
        [DispId(424)]
        void SetCycleDependentSpectrum([In] int sample, [In] int startCycle, [In] int endCycle);
        [DispId(425)]
        int GetNumberOfMassRanges();
        [DispId(426)]
        int GetNumberOfScans();
        [DispId(427)]
        void _SetStartAndEndTime([In] float startTime, [In] float endTime);
        [DispId(428)]
        void SetDADSpectrum([In] int sample, [In] float startTime, [In] float endTime);
        [DispId(429)]
        float GetDADSpectrumStartTime();
        [DispId(430)]
        float GetDADSpectrumStopTime();
        [DispId(431)]
        int GetDADNumberOfScans();
        /// <summary>
        /// A single call fills all three single-precision outputs: start, end and step of the
        /// wavelength range.
        /// </summary>
        [DispId(432)]
        void GetWaveLengthRange(out float startWaveLength, out float endWaveLength, out float stepWaveLength);
        /// <summary>
        /// The mode is delivered through an out short rather than a return value, so callers need a
        /// local variable to receive it.
        /// </summary>
        [DispId(433)]
        void GetDADOperatingMode(out short operatingMode);
    }
}
