using System;

namespace Ixravik
{
    /// <summary>
    /// Header of a project's information file (.inf) on a transfer medium: d is 1 when the
    /// medium holds the project as boot project. The file starts with d as a 32-bit word.
    /// </summary>
    public class PULCCSINFO
    {
        public int d;

        public void FromBytes(byte[] pbtData)
        {
            d = (pbtData != null && pbtData.Length >= 4) ? BitConverter.ToInt32(pbtData, 0) : 0;
        }
    }
}
