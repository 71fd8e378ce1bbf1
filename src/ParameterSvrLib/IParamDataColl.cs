/*
 * COM contract for a collection of parameter entries addressed by a short index, with add, remove,
 * lookup by name, bulk copy and clear operations. Items come back as raw IUnknown, so the caller
 * casts them.
 */
using System;
using System.Runtime.InteropServices;

namespace ParameterSvrLib
{
	[ComImport]
	[TypeIdentifier]
	[Guid("C7D68BB1-8B84-11D1-9D5A-006097223085")]
	public interface IParamDataColl
	{
		short Count { [DispId(1)] get; }

		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetParameter([In] short sItem);

		[DispId(3)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object _NewEnum();

		[DispId(4)]
		short AddParameter();

		[DispId(5)]
		void RemoveParameter([In] short sItem);

		string Description { [DispId(6)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(6)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(7)]
		int IsEmpty();

		[DispId(8)]
		void CopyFrom([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkParamData);

		[DispId(9)]
		void RemoveAllParameters();

		/// <summary>
		/// Returns the matching object and reports its position through sIdx.
		/// </summary>
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object FindParameter([In][MarshalAs(UnmanagedType.BStr)] string bstrName, out short sIdx);

		/// <summary>
		/// Adds an entry with id, start, stop and step in one call and reports its index through
		/// index.
		/// </summary>
		[DispId(11)]
		void AddSetParameter([In][MarshalAs(UnmanagedType.BStr)] string id, [In] float start, [In] float stop, [In] float step, out short index);
	}
}
