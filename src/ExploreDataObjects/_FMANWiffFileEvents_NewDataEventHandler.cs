using System.Runtime.InteropServices;

namespace ExploreDataObjects
{
	/// <summary>
	/// Local type-equivalence stub: the TypeIdentifier scope and name let the runtime unify it with
	/// the embedded event delegate from the interop library.
	/// </summary>
	[TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects._FMANWiffFileEvents_NewDataEventHandler")]
	public delegate void _FMANWiffFileEvents_NewDataEventHandler([In] int sample, [In] int period, [In] int cycle);
}
