/*
 * Answers whether an ASCII serial driver is present on a port, and whether a product has a second
 * COM port. The public check scans a port list for the port number. The private overload instead
 * infers presence from how many drivers are registered. It chooses the IEC list or the standard
 * list by a global ladder flag, and asks the product check before accepting port 2.
 */
using System;

namespace ClassList
{
    // Universal Serial Driver
        public partial class UniversalSerialDriverManager
        {
            public bool IsASCIIDriverPresentOnPort(byte pbtPort)
            {
                // Returns on the first matching entry; an empty list yields false.
                for (int i = 0; i < _serialDriverMgrPortList.Count; i++)
                {
                    if ((byte)_serialDriverMgrPortList[i] == pbtPort)
                        return true;
                }
                return false;
            }
            private bool IsASCIIDriverPresentOnPort(byte pbtPort, int pProductID)
            {
                // Drivers are counted by position: port 1 needs at least one registered driver,
                // and port 2 needs two plus COM2 support. Any other port number returns false. For
                // example, two IEC drivers on a product without COM2 still report port 2 absent.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    if (_serialDriverMgrListIEC.Count != 0)
            
                    {
                    if (pbtPort == Convert.ToByte(1))
                    {
                        if (_serialDriverMgrListIEC.Count >= 1)
                            return true;
                    }
                    else if (pbtPort == Convert.ToByte(2))
                    {
                        if (IsCom2Supported(pProductID))
                            if (_serialDriverMgrListIEC.Count >= 2)
                                return true;
                    }
                    return false; 
            
                    }
                    else
                      return false;
                }
                else
                {
                    // Applies the same positional rule as the IEC branch, to the standard driver
                    // list.
                    if (_serialDriverMgrList.Count != 0)
                {
                    if (pbtPort == Convert.ToByte(1))
                    {
                        if (_serialDriverMgrList.Count >= 1)
                            return true;
                    }
                    else if (pbtPort == Convert.ToByte(2))
                    {
                        if (IsCom2Supported(pProductID))
                            if (_serialDriverMgrList.Count >= 2)
                                return true;
                    }
                    return false;

                }
                else
                  return false;
                }
            }

            public bool IsCom2Supported(int pProductID)
            {
                // Only the three listed products lack COM2, so any other ID, including an unlisted
                // one, counts as supporting it.
                switch (pProductID)
            
                {
                    case (int)CommonConstants.PRODUCT_ID.IED_IEDC1G3G4AG5AA12:
                    case (int)CommonConstants.PRODUCT_ID.IED_IEDC1G4G5AX12:
                    case (int)CommonConstants.PRODUCT_ID.IED_IEDP1G4:
                        return false;
            
                }
                return true;
            }  

             public CommonConstants.UniversalSerialDriver UniversalSerialDriver
            {
                get { return objSerialDriver; }
                set { objSerialDriver = value; }
            }
        }

    }
