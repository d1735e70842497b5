/*
 * Orders tag structures for sorting: first by address text, then, for equal addresses, by a
 * bit-suffixed address when exactly one tag has type 51, then by low/high or byte count. Both
 * arguments are cast to Prizm3TagStructure, so any other object type fails the cast.
 */
using ClassList;
using System;
using System.Collections;

namespace Ixravik
{
	public class TagAdderessComparer : IComparer
	{
		public TagAdderessComparer()
		{
		}

		public int Compare(object obj1, object obj2)
		{
			// The address text decides whenever it differs; every later check only breaks ties
			// between equal addresses.
			if (((CommonConstants.Prizm3TagStructure)obj1)._TagAddress != ((CommonConstants.Prizm3TagStructure)obj2)._TagAddress)
			{
				return (((CommonConstants.Prizm3TagStructure)obj1)._TagAddress).CompareTo(((CommonConstants.Prizm3TagStructure)obj2)._TagAddress);
			}
			byte noOfBytes1 = ((CommonConstants.Prizm3TagStructure)obj1)._NoOfBytes;
			byte noOfBytes2 = ((CommonConstants.Prizm3TagStructure)obj2)._NoOfBytes;
			if (((CommonConstants.Prizm3TagStructure)obj1)._TagType == 51 && ((CommonConstants.Prizm3TagStructure)obj2)._TagType != 51)
			{
				// The other tag's bit number becomes a suffix: bit 12 gives "012" and bit 5 stays
				// "5", so the type-51 address is compared with "address_012" or "address_5".
				string bitSuffix = "";
				byte bitNumber = ((CommonConstants.Prizm3TagStructure)obj2)._BitNumber;
				if (bitNumber.ToString().Length > 1)
				{
					bitSuffix = "0";
				}
				string padding = bitSuffix;
				bitNumber = ((CommonConstants.Prizm3TagStructure)obj2)._BitNumber;
				bitSuffix = string.Concat(padding, bitNumber.ToString());
				return (((CommonConstants.Prizm3TagStructure)obj1)._TagAddress).CompareTo(string.Concat(((CommonConstants.Prizm3TagStructure)obj2)._TagAddress, "_", bitSuffix));
			}
			if (((CommonConstants.Prizm3TagStructure)obj1)._TagType != 51 && ((CommonConstants.Prizm3TagStructure)obj2)._TagType == 51)
			{
				string bitSuffix = "";
				byte bitNumber = ((CommonConstants.Prizm3TagStructure)obj1)._BitNumber;
				if (bitNumber.ToString().Length > 1)
				{
					bitSuffix = "0";
				}
				string padding = bitSuffix;
				bitNumber = ((CommonConstants.Prizm3TagStructure)obj1)._BitNumber;
				bitSuffix = string.Concat(padding, bitNumber.ToString());
				// This is the same comparison with the roles swapped, negated so the sign still
				// reflects obj1 relative to obj2.
				return -(((CommonConstants.Prizm3TagStructure)obj2)._TagAddress).CompareTo(string.Concat(((CommonConstants.Prizm3TagStructure)obj1)._TagAddress, "_", bitSuffix));
			}
			// Equal sizes that are single bytes order by low/high; mixed sizes order by byte
			// count.
			if (noOfBytes1 == noOfBytes2)
			{
				if (noOfBytes1 == 1 && noOfBytes2 == 1 && ((CommonConstants.Prizm3TagStructure)obj1)._LowHigh != ((CommonConstants.Prizm3TagStructure)obj2)._LowHigh)
				{
					return ((CommonConstants.Prizm3TagStructure)obj1)._LowHigh.CompareTo(((CommonConstants.Prizm3TagStructure)obj2)._LowHigh);
				}
			}
			else if (noOfBytes1 == 1 || noOfBytes2 == 1)
			{
				if (noOfBytes1 != 1 || noOfBytes2 != 1)
				{
					return noOfBytes1.CompareTo(noOfBytes2);
				}
			}
			else
			{
				return noOfBytes1.CompareTo(noOfBytes2);
			}
			// Equal byte counts that are not single bytes with differing low/high compare as
			// equal.
			return 0;
		}
	}
}
