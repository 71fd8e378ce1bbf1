/*
 * Declares the managed side of a COM object that opens a file by name, answers queries about its
 * contents and closes it, with each call going through COM interop. Most queries are addressed by
 * a sample, period, experiment and cycle (or time) index. The count methods report how many
 * samples, periods, cycles, experiments and devices exist, which gives the ranges for those
 * indices. Chromatogram and spectrum calls return nothing directly: the caller passes in an
 * FMANChromData or FMANSpecData object and gets integer flags and counts back through out
 * parameters.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace ExploreDataObjects
{
    /// <summary>
    /// ComImport without an InterfaceType attribute makes the runtime treat this as a dual
    /// interface. Its members therefore map to vtable slots in declaration order, after the
    /// IDispatch methods. Inserting, removing or reordering a member shifts every later slot, so
    /// calls would reach the wrong native method. TypeIdentifier marks the interface for type
    /// equivalence with other definitions that carry the same Guid.
    /// </summary>
    [ComImport]
    [Guid("26E42183-9803-11D1-A9F6-0060977F5C78")]
    [TypeIdentifier]
    public interface IFMANWiffFile
    {
        /// <summary>
        /// FMANChromData goes across as an interface pointer to the caller's own object, so the
        /// server works on that object rather than returning data. allDataAvailableNow is an int,
        /// not a bool, and must be read as an integer. The same shape repeats in the other
        /// chromatogram calls that take an FMANChromData.
        /// </summary>
        [DispId(2)]
        void GetTIC([In] int sample, [In] int period, [In] int experiment, [In] int startCycle, [In] int endCycle, [In] double Offset, [In, MarshalAs(UnmanagedType.Interface)] FMANChromData pIFMANChromData, out int allDataAvailableNow);

        /// <summary>
        /// Times are float here, while the chromatogram calls use double offsets. The caller must
        /// supply variables for all five out parameters.
        /// </summary>
        [DispId(3)]
        void GetSpectrum([In] int sample, [In] int period, [In] int experiment, [In] float startTime, [In] float endTime, [In, MarshalAs(UnmanagedType.Interface)] FMANSpecData pIFMANSpecData, out int inRealTimeMode, out int numberOfScans, out int actualPeriod, out float ActualStartTime, out float actualEndTime);

        /// <summary>
        /// A null string goes across as a null BSTR.
        /// </summary>
        [DispId(4)]
        void OpenWiffFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);

        [DispId(5)]
        void CloseWiffFile();

        [DispId(6)]
        int GetActualNumberOfPeriods([In] int sample);

        [DispId(7)]
        int GetActualNumberOfCycles([In] int sample, [In] int period);

        [DispId(8)]
        void GetActualPeriodAndCycleFromTime([In] int sample, [In] int experiment, [In] float Time, out int period, out int cycle);

        [DispId(9)]
        int GetActualNumberOfSamples();

        /// <summary>
        /// The result is the raw IUnknown. Casting it to a specific COM interface triggers a
        /// QueryInterface and throws InvalidCastException if the object does not support that
        /// interface. The same applies to the other object-returning getters.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetMassSpecMethod([In] int sample);

        [DispId(11)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetExperimentObject([In] int sample, [In] int period, [In] int experiment);

        [DispId(12)]
        int GetExpectedNumberOfPeriods([In] int sample);

        [DispId(13)]
        int GetExpectedNumberOfCycles([In] int sample, [In] int period);

        [DispId(14)]
        int GetNumberOfExperiments([In] int sample, [In] int period);

        [DispId(15)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetPeriodObject([In] int sample, [In] int period);

        /// <summary>
        /// A property takes two vtable slots, one for the getter and one for the setter, so it
        /// counts twice in the slot order. The value is an int flag, not a bool.
        /// </summary>
        [DispId(16)]
        int DataIsBeingAcquired { get; set; }

        [DispId(17)]
        int PeriodBeingAcquired { get; set; }

        [DispId(18)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetMassRangeObject([In] int sample, [In] int period, [In] int experiment, [In] int massRange);

        /// <summary>
        /// startMass, EndMass and Offset are all doubles. Swapping them compiles without complaint,
        /// so the argument order must be checked by hand.
        /// </summary>
        [DispId(19)]
        void GetOneFullScanXIC([In] int sample, [In] int period, [In] int experiment, [In] int startCycle, [In] int endCycle, [In] double startMass, [In] double EndMass, [In] double Offset, [In, MarshalAs(UnmanagedType.Interface)] FMANChromData pIFMANChromData, out int allDataAvailableNow);

        [DispId(20)]
        void GetDefaultBPC([In] int sample, [In] int period, [In] int experiment, [In] int startCycle, [In] int endCycle, [In] double Offset, [In, MarshalAs(UnmanagedType.Interface)] FMANChromData pIFMANChromData, out int allDataAvailableNow);

        [DispId(21)]
        void GetBasePeakChromatogram([In] int sample, [In] int period, [In] int experiment, [In] int startCycle, [In] int endCycle, [In] double startMass, [In] double EndMass, [In] double Offset, [In, MarshalAs(UnmanagedType.Interface)] FMANChromData pIFMANChromData, out int allDataAvailableNow);

        /// <summary>
        /// simIndex is declared as a 16-bit short, so an int value needs an explicit cast.
        /// </summary>
        [DispId(22)]
        void GetOneSingleIonXIC([In] int sample, [In] int period, [In] int experiment, [In] int startCycle, [In] int endCycle, [In] short simIndex, [In] double Offset, [In, MarshalAs(UnmanagedType.Interface)] FMANChromData pIFMANChromData, out int allDataAvailableNow);

        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetWiffFileName();

        /// <summary>
        /// The range comes back as start, step, stop. All three are doubles, so mixing up their
        /// positions compiles silently.
        /// </summary>
        [DispId(24)]
        void GetScanRange([In] int sample, [In] int period, [In] int experiment, out double startMass, out double stepMass, out double stopMass);

        [DispId(25)]
        float GetActualTimeFromPeriodAndCycle([In] int sample, [In] int period, [In] int experiment, [In] int cycle);

        [DispId(26)]
        void GetSIMBPC([In] int sample, [In] int period, [In] int experiment, [In] int startCycle, [In] int endCycle, [In] double Offset, [In, MarshalAs(UnmanagedType.Interface)] FMANChromData pIFMANChromData, out int allDataAvailableNow);

        [DispId(27)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetDABSObject([In] int sample);

        /// <summary>
        /// Widths are mixed: methodID and rackNumber are short and acquisitionTime is int. The four
        /// strings come back as BSTRs, which the marshaler converts to managed strings.
        /// </summary>
        [DispId(28)]
        void GetDABSInfo([In] int sample, out short methodID, [MarshalAs(UnmanagedType.BStr)] out string sampleName, [MarshalAs(UnmanagedType.BStr)] out string sampleID, [MarshalAs(UnmanagedType.BStr)] out string vialNumber, out short rackNumber, [MarshalAs(UnmanagedType.BStr)] out string rackID, out int acquisitionTime);

        [DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSampleName([In] int sample);

        [DispId(30)]
        void GetADC([In] int sample, [In] int deviceID, [In] int channel, [In] double Offset, [In, MarshalAs(UnmanagedType.Interface)] FMANChromData pIFMANChromData, out int allDataAvailableNow);

        [DispId(31)]
        int GetNumberOfADCDevices([In] int sample);

        [DispId(32)]
        void GetADCDeviceInfo([In] int sample, [In] int deviceID, out int numberOfChannels, [MarshalAs(UnmanagedType.BStr)] out string deviceName, [MarshalAs(UnmanagedType.BStr)] out string modelName, out int deviceType);

        [DispId(33)]
        void GetADCChannelInfo([In] int sample, [In] int deviceID, [In] int channel, [MarshalAs(UnmanagedType.BStr)] out string channelName);

        [DispId(34)]
        int GetExperimentsInPeriodAreSameType([In] int sample, [In] int period);

        [DispId(35)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetAcquisitionMethod([In] int sample);

        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string _LookupFieldValue([In] int sample, [In] int period, [In] int experiment, [In] int fieldID);

        [DispId(37)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetFileManagerObject();

        [DispId(38)]
        void GetScanInfo([In] int sample, [In] int period, [In] int experiment, [In] int cycle, out short scanType, out double fixedMass, out double fixedMass2, out double collisionEnergy, out short chargeState);

        /// <summary>
        /// The result comes back through the out parameter numberOfDevices, not as a return value.
        /// </summary>
        [DispId(39)]
        void GetNumberOfDADScans([In] int sample, [In] int deviceID, out int numberOfDevices);

        [DispId(40)]
        void GetDADDeviceInfo([In] int sample, [In] int deviceID, [MarshalAs(UnmanagedType.BStr)] out string deviceName, [MarshalAs(UnmanagedType.BStr)] out string modelName, out int deviceType);

        [DispId(41)]
        void GetDADTWC([In] int sample, [In] int deviceID, [In] int startCycle, [In] int endCycle, [In] double Offset, [In, MarshalAs(UnmanagedType.Interface)] FMANChromData pIFMANChromData, out int allDataAvailableNow);

        [DispId(42)]
        void GetDADSpectrum([In] int sample, [In] float startTime, [In] float endTime, [In, MarshalAs(UnmanagedType.Interface)] FMANSpecData pIFMANSpecData, out int inRealTimeMode, out int DADnumberOfScans, out float ActualStartTime, out float actualEndTime);

        [DispId(43)]
        void GetDADXWC([In] int sample, [In] int deviceID, [In] int operatingMode, [In] int startCycle, [In] int endCycle, [In] double startWaveLength, [In] double endWaveLength, [In] double Offset, [In, MarshalAs(UnmanagedType.Interface)] FMANChromData pIFMANChromData, out int allDataAvailableNow);

        [DispId(44)]
        void GetWaveLengthRange([In] int sample, [In] int deviceID, out float startWaveLength, out float endWaveLength, out float stepWaveLength);

        [DispId(45)]
        void GetCenterWaveLengths([In] int sample, [In] int deviceID, out float pfCenterWaveLengths);

        [DispId(46)]
        void GetDADDeviceID([In] int sample, out int deviceID);

        [DispId(47)]
        void GetDADOperatingMode([In] int sample, [In] int deviceID, out short operatingMode);

        [DispId(48)]
        void GetNumberOfDADChannels([In] int sample, [In] int deviceID, out short numberOfChannels);

        [DispId(49)]
        void GetAllChannelsIDFlag([In] int sample, [In] int deviceID, out int allChannelsIDFlag);

        /// <summary>
        /// Like the other properties, this takes two vtable slots and holds an int flag.
        /// </summary>
        [DispId(50)]
        int IsTuneMode { get; set; }

        [DispId(51)]
        void GetAcquisitionMethodPath([In] int sample, [MarshalAs(UnmanagedType.BStr)] out string methodName, [MarshalAs(UnmanagedType.BStr)] out string modifiedTime);

        /// <summary>
        /// pUnkITOFData is passed by reference in both directions. After the call, the caller's
        /// variable holds whatever reference the server left in it, which need not be the object
        /// passed in.
        /// </summary>
        [DispId(52)]
        void ResetEqualTOFCal([In] int sample, [In] int period, [In] int experiment, [In] int startCycle, [In] int endCycle, [In, Out, MarshalAs(UnmanagedType.IUnknown)] ref object pUnkITOFData);

        [DispId(53)]
        void UpdateTOFCalibrationInfo([In] int sample);
    }
}
