/*
 * Groups an id, an X and a Y tag structure, and two counters into one object.
 */
using ClassList;

namespace Ixravik
{
	public class ThreadObjforXY
	{
		public int ObjID;

		public CommonConstants.Prizm3TagStructure pTagStructureXtag;

		public CommonConstants.Prizm3TagStructure pTagStructureYtag;

		public int number_ofTag_added;

		public int k;

		public ThreadObjforXY()
		{
		}
	}
}
