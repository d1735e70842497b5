using System;
using System.Collections;

namespace ClassList
{
    /// <summary>
    /// The universal serial (ASCII) drivers of the project: the drivers assigned in the
    /// standard and in the IEC ladder configuration, the serial ports they are assigned to, and
    /// the driver being edited.
    /// </summary>
    public partial class UniversalSerialDriverManager
    {
        private ArrayList _serialDriverMgrList = new ArrayList();
        private ArrayList _serialDriverMgrListIEC = new ArrayList();
        private ArrayList _serialDriverMgrPortList = new ArrayList();
        private CommonConstants.UniversalSerialDriver objSerialDriver;

        /// <summary>Drivers of the standard configuration.</summary>
        public ArrayList SerialDriverList { get { return _serialDriverMgrList; } }

        /// <summary>Drivers of the IEC ladder configuration.</summary>
        public ArrayList SerialDriverListIEC { get { return _serialDriverMgrListIEC; } }

        /// <summary>Serial port numbers (bytes) that have a driver.</summary>
        public ArrayList SerialDriverPortList { get { return _serialDriverMgrPortList; } }

        /// <summary>Assigns pDriver to serial port pPort, in the IEC or the standard configuration.</summary>
        public void AddDriver(CommonConstants.UniversalSerialDriver pDriver, byte pPort, bool pIEC)
        {
            (pIEC ? _serialDriverMgrListIEC : _serialDriverMgrList).Add(pDriver);
            if (!_serialDriverMgrPortList.Contains(pPort))
                _serialDriverMgrPortList.Add(pPort);
        }

        public void Clear()
        {
            _serialDriverMgrList.Clear();
            _serialDriverMgrListIEC.Clear();
            _serialDriverMgrPortList.Clear();
        }
    }
}
