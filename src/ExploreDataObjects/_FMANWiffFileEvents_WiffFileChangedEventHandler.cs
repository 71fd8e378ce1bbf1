using System.Runtime.InteropServices;

namespace ExploreDataObjects
{
	/// <summary>
	/// Type-equivalence stub with no arguments; the scope and name must match the embedded interop
	/// library's delegate.
	/// </summary>
	[TypeIdentifier("5f259202-611c-11d1-a9c6-0060977f5c78", "ExploreDataObjects._FMANWiffFileEvents_WiffFileChangedEventHandler")]
	public delegate void _FMANWiffFileEvents_WiffFileChangedEventHandler();
}
