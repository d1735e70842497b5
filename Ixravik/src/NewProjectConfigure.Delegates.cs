/*
 * Declares the callback delegate types and public events through which this project configuration
 * form calls out to its subscribers: adding communication nodes, pushing Ethernet settings,
 * refreshing pixel information, and reading or writing three options.
 */
using System.Windows.Forms;

namespace Ixravik {
    public partial class NewProjectConfigure : System.Windows.Forms.Form {
        /// <summary>
        /// Static, so one counter is shared by every instance of the form; it starts at 1.
        /// </summary>
        private static int count = 1;

        /// <summary>
        /// When several handlers are attached to an event of this type, invoking it returns only
        /// the last handler's AddNode result.
        /// </summary>
        public delegate ClassList.AddNode AddCom1Node(ClassList.CommonConstants.NodeInfo objNodeInfo);
        public delegate ClassList.AddNode AddCom2Node(ClassList.CommonConstants.NodeInfo objNodeInfo);
        public delegate ClassList.AddNode AddEthernetNode(ClassList.CommonConstants.NodeInfo objNodeInfo);
        public delegate ClassList.AddNode AddExpansionNode(ClassList.CommonConstants.NodeInfo objNodeInfo);

        public delegate void NewProjConfigureUpdateEthernetSettings(ClassList.CommonConstants.EthernetSettings pEthernetSettings);
        public delegate void RefreshPixelInfo();

        /// <summary>
        /// These query delegates return bool, while the matching Set delegates below take a byte.
        /// </summary>
        public delegate bool IsAccelerateScanTime();
        public delegate bool IsDataLoggerEraseMemory();
        public delegate bool IsTagNameDownload();

        public delegate void SetAccelerateScanTime(byte pbtAccelerateScanTime);
        public delegate void SetDataLoggerEraseMemory(byte pbtEraseMemory);
        public delegate void SetTagNameDownload(byte pbtTagNameDownload);

        /// <summary>
        /// Each event stays null until a handler subscribes, so raising one with no subscriber
        /// throws NullReferenceException unless the caller checks first.
        /// </summary>
        public event AddCom1Node _addCom1Node;
        public event AddCom2Node _addCom2Node;
        public event AddEthernetNode _addEthernetNode;
        public event AddExpansionNode _addExpansionNode;
        public event NewProjConfigureUpdateEthernetSettings _updateEthernetSettings;
        public event RefreshPixelInfo _refreshPixelInfo;
        public event IsAccelerateScanTime _isAccelerateScanTime;
        public event IsDataLoggerEraseMemory _isDataLoggerEraseMemory;
        public event IsTagNameDownload _isTagNameDownload;
        public event SetAccelerateScanTime _setAccelerateScanTime;
        public event SetDataLoggerEraseMemory _setDataLoggerEraseMemory;
        public event SetTagNameDownload _setTagNameDownload;
    }
}
