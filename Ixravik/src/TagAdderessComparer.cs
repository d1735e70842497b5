using ClassList;
using System;
using System.Collections;

namespace Ixravik
{
	/// <summary>
	/// Orders boxed tag structures by address, then by bit suffix, byte size and low/high byte; any
	/// other object type fails the cast.
	/// </summary>
	public class TagAdderessComparer : IComparer
	{
		public TagAdderessComparer()
		{
		}

		public int Compare(object obj1, object obj2)
		{
			if (((CommonConstants.Prizm3TagStructure)obj1)._TagAddress != ((CommonConstants.Prizm3TagStructure)obj2)._TagAddress)
			{
				return (((CommonConstants.Prizm3TagStructure)obj1)._TagAddress).CompareTo(((CommonConstants.Prizm3TagStructure)obj2)._TagAddress);
			}
			byte noOfBytes = ((CommonConstants.Prizm3TagStructure)obj1)._NoOfBytes;
			byte num = ((CommonConstants.Prizm3TagStructure)obj2)._NoOfBytes;
			// Type 51 tags sort against the other tag's address plus "_" and its bit number, so
			// bits fall beside their word.
			if (((CommonConstants.Prizm3TagStructure)obj1)._TagType == 51 && ((CommonConstants.Prizm3TagStructure)obj2)._TagType != 51)
			{
				string str = "";
				byte bitNumber = ((CommonConstants.Prizm3TagStructure)obj2)._BitNumber;
				// Two-digit bit numbers get a "0" prefix ahead of them.
				if (bitNumber.ToString().Length > 1)
				{
					str = "0";
				}
				string str1 = str;
				bitNumber = ((CommonConstants.Prizm3TagStructure)obj2)._BitNumber;
				str = string.Concat(str1, bitNumber.ToString());
				return (((CommonConstants.Prizm3TagStructure)obj1)._TagAddress).CompareTo(string.Concat(((CommonConstants.Prizm3TagStructure)obj2)._TagAddress, "_", str));
			}
			if (((CommonConstants.Prizm3TagStructure)obj1)._TagType != 51 && ((CommonConstants.Prizm3TagStructure)obj2)._TagType == 51)
			{
				string noOfBytes1 = "";
				byte num1 = ((CommonConstants.Prizm3TagStructure)obj1)._BitNumber;
				if (num1.ToString().Length > 1)
				{
					noOfBytes1 = "0";
				}
				string str2 = noOfBytes1;
				num1 = ((CommonConstants.Prizm3TagStructure)obj1)._BitNumber;
				noOfBytes1 = string.Concat(str2, num1.ToString());
				return -(((CommonConstants.Prizm3TagStructure)obj2)._TagAddress).CompareTo(string.Concat(((CommonConstants.Prizm3TagStructure)obj1)._TagAddress, "_", noOfBytes1));
			}
			// Equal sizes that are single bytes order by low/high; mixed sizes order by byte
			// count.
			if (noOfBytes == num)
			{
				if (noOfBytes == 1 && num == 1 && ((CommonConstants.Prizm3TagStructure)obj1)._LowHigh != ((CommonConstants.Prizm3TagStructure)obj2)._LowHigh)
				{
					return ((CommonConstants.Prizm3TagStructure)obj1)._LowHigh.CompareTo(((CommonConstants.Prizm3TagStructure)obj2)._LowHigh);
				}
			}
			else if (noOfBytes == 1 || num == 1)
			{
				if (noOfBytes != 1 || num != 1)
				{
					return noOfBytes.CompareTo(num);
				}
			}
			else
			{
				return noOfBytes.CompareTo(num);
			}
			return 0;
		}
	}
}
