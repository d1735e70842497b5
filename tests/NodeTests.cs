/*
 * Checks that node settings survive being written by Node.Write and read back by Node.Read through
 * a temporary file, for both a serial node and an Ethernet node. RoundTrip does the write, the
 * read and the cleanup. Each test only builds a NodeInfo and compares the fields it cares about
 * from GetNodeInformation. One test skips the file and checks UpdateNode_Info on a live node.
 * Another checks that a protocol name appears after reading even though none was given.
 */
using System;
using System.IO;
using ClassList;
using Xunit;

namespace Tests
{
    // Node records of ClassList.Node written to and read from a project file.
    public class NodeTests
    {
        /// <summary>
        /// Loads the PLC table into the static PLCInformation only when its PLCTypes table is
        /// missing, so repeated calls in one run read the XML once.
        /// </summary>
        static Node RoundTrip(CommonConstants.NodeInfo pInfo)
        {
            // The main application loads the PLC table (004's ModelInformation.xml) at start-up.
            if (!CommonConstants.PLCInformation.Tables.Contains("PLCTypes"))
                CommonConstants.PLCInformation.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ModelInformation.xml"));
            // The read version is a shared static, set here so that every round trip reads under
            // the same value.
            CommonConstants.ProjectReadVersion = 90;
            string path = Path.GetTempFileName();
            try
            {
                // The using closes the write stream before the file is reopened for reading. The
                // finally below deletes the temporary file even when Write or Read throws.
                using (var fs = new FileStream(path, FileMode.Create))
                    new Node(pInfo).Write(fs);
                var read = new Node();
                using (var fs = new FileStream(path, FileMode.Open))
                    read.Read(fs);
                return read;
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void ASerialNodeIsReadBackWithItsNameAndSettings()
        {
            var info = new CommonConstants.NodeInfo
            {
                _strName = "Press", _strModel = "", _btPLCCode = (byte)PLCCode.FLEXILOGICS, _btPort = 1, _usAddress = 2,
                _btBaudRate = 4, _btParity = 1, _btDataBits = 8, _btStopBits = 1, _btRetryCount = 3, _usResponseTime = 500,
            };

            var read = RoundTrip(info).GetNodeInformation();

            Assert.Equal("Press", read._strName);
            Assert.Equal(info._btPLCCode, read._btPLCCode);
            Assert.Equal(1, read._btPort);
            Assert.Equal(2, read._usAddress);
            Assert.Equal(4, read._btBaudRate);
            Assert.Equal(3, read._btRetryCount);
            Assert.Equal(500, read._usResponseTime);
        }

        [Fact]
        public void AnEthernetNodeKeepsItsAddressAndSlaveId()
        {
            var info = new CommonConstants.NodeInfo
            {
                _strName = "Line2", _strModel = "", _btPLCCode = (byte)PLCCode.FLEXILOGICS, _btPort = 3,
                _uiEthernetIpAddress = 0x0A000005, _usEthernetPortNumber = 502, _usEthernetScanTime = 100, _modbusSlaveID = 7,
            };

            var read = RoundTrip(info).GetNodeInformation();

            Assert.Equal("Line2", read._strName);
            Assert.Equal(0x0A000005u, read._uiEthernetIpAddress);
            Assert.Equal(502, read._usEthernetPortNumber);
            Assert.Equal(100, read._usEthernetScanTime);
            Assert.Equal(7, read._modbusSlaveID);
        }

        // An Ethernet node given a new address and port by UpdateNode_Info keeps them.
        [Fact]
        public void AnEthernetNodeTakesTheAddressAndPortItIsUpdatedWith()
        {
            var info = new CommonConstants.NodeInfo { _strName = "Line2", _strModel = "", _btPLCCode = (byte)PLCCode.FLEXILOGICS, _btPort = 3, _uiEthernetIpAddress = 0x0A000005, _usEthernetPortNumber = 502 };
            var node = new Node(info);
            // 0x0A000009 and 503 differ from the values the node was built with, so asserts that
            // pass show the update's values rather than the construction's.
            info._uiEthernetIpAddress = 0x0A000009;
            info._usEthernetPortNumber = 503;

            node.UpdateNode_Info(info);

            var read = node.GetNodeInformation();
            Assert.Equal(0x0A000009u, read._uiEthernetIpAddress);
            Assert.Equal(503, read._usEthernetPortNumber);
        }

        [Fact]
        public void TheProtocolOfAReadNodeComesFromThePlcTable()
        {
            var info = new CommonConstants.NodeInfo { _strName = "Press", _strModel = "", _btPLCCode = (byte)PLCCode.FLEXILOGICS, _btPort = 1 };

            // _strProtocol is never set on info, so "FlexiLogics" has to come out of the round
            // trip, with the PLC table that RoundTrip loads.
            Assert.Equal("FlexiLogics", RoundTrip(info).GetNodeInformation()._strProtocol);
        }
    }
}
