/*
 * COM contract for one named parameter holding float start, stop and step values plus min and max
 * limits. Each value can be read singly through properties or together through paired get and set
 * methods.
 */
using System;
using System.Runtime.InteropServices;

namespace ParameterSvrLib
{
	[ComImport]
	[TypeIdentifier]
	[Guid("B793527E-7BA3-11D1-9D59-006097223085")]
	public interface IParameterData
	{
		string paramId { [DispId(1)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

		float startVal { [DispId(2)] get; [DispId(2)][param: In] set; }

		float stopVal { [DispId(3)] get; [DispId(3)][param: In] set; }

		float stepVal { [DispId(4)] get; [DispId(4)][param: In] set; }

		[DispId(5)]
		void SetParameter([In][MarshalAs(UnmanagedType.BStr)] string paramId, [In] float start, [In] float stop, [In] float step);

		/// <summary>
		/// Reads all four values at once through out parameters, with the id as a BSTR.
		/// </summary>
		[DispId(6)]
		void GetParameter([MarshalAs(UnmanagedType.BStr)] out string pParamId, out float pStart, out float pStop, out float pStep);

		[DispId(7)]
		void SetParameterLimits([In] float fMin, [In] float fMax);

		[DispId(8)]
		void GetParameterLimits(out float fMin, out float fMax);
	}
}
