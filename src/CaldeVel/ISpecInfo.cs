/*
 * COM-visible contract returning a collision energy and a level-indexed ParentMZ value.
 */
using System;
using System.Runtime.InteropServices;

namespace CaldeVel
{
	[Guid("14796414-D126-44EC-BC9F-686006A2BE2F")]
	[ComVisible(true)]
	public interface ISpecInfo
	{
		double CollisionEnergy();

		double ParentMZ(int level);
	}
}
