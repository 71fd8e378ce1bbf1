/*
 * COM contract for one mass range of an experiment: start, stop and step values readable singly or
 * together, a dwell time, and a count of mass points. Member order sets the vtable slots, so keep
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace MSMethodSvrLib
{
	[ComImport]
	[Guid("81AA06A1-77B7-11D1-9D57-006097223085")]
	[TypeIdentifier]
	public interface IMassRange
	{
		int MassDepParamCount { [DispId(1)] get; }

		double QstartMass { [DispId(2)] get; [DispId(2)][param: In] set; }

		double QstopMass { [DispId(3)] get; [DispId(3)][param: In] set; }

		double QstepMass { [DispId(4)] get; [DispId(4)][param: In] set; }

		double DwellTime { [DispId(5)] get; [DispId(5)][param: In] set; }

		int IsDummy { [DispId(6)] get; [DispId(6)][param: In] set; }

		object MassDepParamTbl { [DispId(7)][return: MarshalAs(UnmanagedType.IUnknown)] get; }

		[DispId(9)]
		void SetMassRange([In] double dStart, [In] double dStop, [In] double dStep);

		/// <summary>
		/// Returns the three values through out parameters in start, stop, step order.
		/// </summary>
		[DispId(10)]
		void GetMassRange(out double pdStart, out double pdStop, out double pdStep);

		[DispId(11)]
		int GetNumOfMassPoints();
	}
}
