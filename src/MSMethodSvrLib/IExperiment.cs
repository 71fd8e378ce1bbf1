/*
 * Declares the COM contract through which managed code reads and edits an experiment held by an
 * external server. Scalar settings are exposed as properties, mass ranges are created, fetched and
 * deleted by index, and there are validation and duration queries. The interface is ComImport with
 * TypeIdentifier, so it is matched to the server's type by its Guid. Member order fixes the vtable
 * slots, so members must not be reordered.
 */
using System;
using System.Runtime.InteropServices;

namespace MSMethodSvrLib
{
	[ComImport]
	[Guid("81AA069F-77B7-11D1-9D57-006097223085")]
	[TypeIdentifier]
	public interface IExperiment
	{
		short ScanType { [DispId(1)] get; [DispId(1)][param: In] set; }

		short ScanMode { [DispId(2)] get; [DispId(2)][param: In] set; }

		string Description { [DispId(3)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(4)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetMassRange([In] int massIdx);

		int Polarity { [DispId(5)] get; [DispId(5)][param: In] set; }

		/// <summary>
		/// CreateMassRange hands back the new range as a raw IUnknown and reports its index through
		/// plIdx, so callers cast the object to the interface they need.
		/// </summary>
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object CreateMassRange(out int plIdx);

		int MassRangesCount { [DispId(7)] get; }

		int SmartQ2SettlingOn { [DispId(8)] get; [DispId(8)][param: In] set; }

		double SettlingTime { [DispId(9)] get; [DispId(9)][param: In] set; }

		object SourceParamsTbl { [DispId(10)][return: MarshalAs(UnmanagedType.IUnknown)] get; }

		[DispId(11)]
		void DeleteMassRange([In] int massIdx);

		double IntensityThreshold { [DispId(12)] get; [DispId(12)][param: In] set; }

		double PauseBetweenMassRanges { [DispId(13)] get; [DispId(13)][param: In] set; }

		short Q1ResolutionFlag { [DispId(14)] get; [DispId(14)][param: In] set; }

		/// <summary>
		/// The result comes back through an out parameter, not a return value, so the caller must
		/// read bIsValid after the call; IsCompOrMassParamTheSame reports through pRes the same
		/// way.
		/// </summary>
		[DispId(15)]
		void ValidateExperiment(out int bIsValid);

		[DispId(16)]
		void InitExperiment();

		double FixedMass { [DispId(19)] get; [DispId(19)][param: In] set; }

		double MinPeakWidth { [DispId(20)] get; [DispId(20)][param: In] set; }

		double MinPeakSeparation { [DispId(21)] get; [DispId(21)][param: In] set; }

		short Q3ResolutionFlag { [DispId(22)] get; [DispId(22)][param: In] set; }

		int UseMCAScans { [DispId(23)] get; [DispId(23)][param: In] set; }

		short NumOfMCAScans { [DispId(24)] get; [DispId(24)][param: In] set; }

		[DispId(25)]
		void DeleteAllMasses();

		[DispId(26)]
		double CalculateDuration();

		double MassDefect { [DispId(27)] get; [DispId(27)][param: In] set; }

		[DispId(28)]
		double GetCADValue();

		[DispId(29)]
		int GetSettlingMask();

		[DispId(30)]
		void SetDefaultScanType([In] short ScanType, [In] int flag);

		[DispId(31)]
		void SetDefaultPolarity([In] int bPolarity, [In] int flag);

		[DispId(32)]
		double GetMinSettlingTime();

		[DispId(33)]
		void IsCompOrMassParamTheSame([In][MarshalAs(UnmanagedType.BStr)] string AccessID, out int pRes);

		[DispId(34)]
		void GetCADAccessType(out short iVal);
	}
}
