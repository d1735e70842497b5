/*
 * Orders Prizm3TagStructure values by the CompareTo result of their _TagName fields, for use
 * wherever a sort takes an IComparer.
 */
using System;
using System.Collections.Generic;
using ClassList;

namespace ComponentList
{
    public class Prizm3TagStructureListSortingClass : IComparer<CommonConstants.Prizm3TagStructure>
    {
        public int Compare(CommonConstants.Prizm3TagStructure x, CommonConstants.Prizm3TagStructure y)
        {
            // A negative result puts x first and a positive one puts y first.
            int iRet = x._TagName.CompareTo(y._TagName);
            if (iRet == 0)
            {
                return y._TagName.CompareTo(x._TagName);
            }
            else
                return iRet;
        }
    }
}
