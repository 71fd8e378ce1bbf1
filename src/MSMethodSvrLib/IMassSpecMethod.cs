/*
 * COM contract for a mass spectrometer method made of periods, which are created, fetched and
 * deleted by index or walked by neighbour. Read-only Min and Max properties report limits. Period
 * and server objects come back as raw IUnknown for the caller to cast. Member order fixes the
 * vtable slots under ComImport.
 */
using System;
using System.Runtime.InteropServices;

namespace MSMethodSvrLib
{
	[ComImport]
	[Guid("81AA069E-77B7-11D1-9D57-006097223085")]
	[TypeIdentifier]
	public interface IMassSpecMethod
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetPeriod([In] int periodIdx);

		string Description { [DispId(2)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(3)]
		void DeletePeriod([In] int lPeriodIdx);

		int PeriodCount { [DispId(4)] get; }

		short SyncMode { [DispId(5)] get; [DispId(5)][param: In] set; }

		[DispId(6)]
		void SetMaxNumOfPeriods([In] int lMax);

		/// <summary>
		/// Reports the configuration through three out parameters, with configVer arriving as a
		/// BSTR marshalled to a managed string.
		/// </summary>
		[DispId(7)]
		void GetMassSpecConfigInfo(out int pNumQuads, out int pModel, [MarshalAs(UnmanagedType.BStr)] out string configVer);

		double MinMassStepSize { [DispId(8)] get; }

		double MinPauseBetweenMassRanges { [DispId(9)] get; }

		double MinSettlingTime { [DispId(10)] get; }

		double MinCADGasInjectTime { [DispId(11)] get; }

		double MinCADGasEvacuateTime { [DispId(12)] get; }

		[DispId(13)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object CreatePeriod(out int pPeriodIdx);

		[DispId(14)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetInternalValveMethod();

		int EmbeddedValveEnabled { [DispId(15)] get; [DispId(15)][param: In] set; }

		/// <summary>
		/// GetPrevPeriod and GetNextPeriod take the current period object itself, not an index, and
		/// return its neighbour as IUnknown.
		/// </summary>
		[DispId(16)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetPrevPeriod([In][MarshalAs(UnmanagedType.IUnknown)] object lpunkCurrentPer);

		[DispId(17)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetNextPeriod([In][MarshalAs(UnmanagedType.IUnknown)] object lpunkCurPeriod);

		[DispId(18)]
		void UpdateSettlingTime([In][MarshalAs(UnmanagedType.IUnknown)] object lpunkPeriod);

		double MinDwellTime { [DispId(19)] get; }

		double MaxDwellTime { [DispId(20)] get; }

		double MaxPeriodDuration { [DispId(21)] get; }

		double MaxPeriodDelay { [DispId(22)] get; }

		double MaxSettlingTime { [DispId(23)] get; }

		double MaxPauseBetweenMassRanges { [DispId(24)] get; }

		double MaxIntensityThreshold { [DispId(25)] get; }

		[DispId(26)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetParamSettingsSvr();
	}
}
