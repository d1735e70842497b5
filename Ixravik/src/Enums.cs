using System;

namespace Ixravik
{
    /// <summary>
    /// Communication ports. COM1, COM2 and ExpansionPort are also shown by name (ToString) in the
    /// conversion dialog, so every name used that way has its own value. EthernetPort is the
    /// index of the Ethernet entry in the Add Node port list (COM1, COM2, Ethernet, Expansion);
    /// wifi is the port byte of a wireless node (serial ports 1, 2, Ethernet 3, expansion 4).
    /// </summary>
    public enum Port
    {
        COM1 = 0,
        COM2 = 1,
        EthernetPort = 2,
        ExpansionPort = 3,
        Ethernet = 4,
        wifi = 5,
        Port1 = 11,
        Port2 = 12
    }

    /// <summary>
    /// What the conversion dialog does with the tags of a source port: copy them to which
    /// destination port. The Add button stores an action by its port names, the pages test it
    /// by its port numbers (1 COM1, 2 COM2, 3 Ethernet): the two names are one action.
    /// </summary>
    public enum PortActions
    {
        COM1CoybToCOM1,
        COM1CoybToCOM2,
        COM1CoybToEth,
        COM2CopyToCOM1,
        COM2CopyToCOM2,
        COM2CopyToEth,
        EthernetCopyToCOM1,
        EthernetCopyToCOM2,
        EthernetCopyToEthernet,
        CopyTag_1To1 = COM1CoybToCOM1,
        CopyTag_1To2 = COM1CoybToCOM2,
        CopyTag_1To3 = COM1CoybToEth,
        CopyTag_2To1 = COM2CopyToCOM1,
        CopyTag_2To2 = COM2CopyToCOM2,
        CopyTag_2To3 = COM2CopyToEth,
        CopyTag_3To3 = EthernetCopyToEthernet
    }

    /// <summary>
    /// Product ids of the I/O expansion modules, as read from ExpProduct_ID of the expansion
    /// catalogue. Plain modules are numbered by their model number; the V_ modules come after
    /// all plain ones (ProductInfo tests "id >= V_IO7" and "id <= IO26"), the HSC modules last.
    /// </summary>
    public enum IOProductIDs
    {
        IO7 = 7, IO8, IO9, IO10, IO11, IO12, IO13, IO14, IO15, IO16, IO17, IO18, IO19, IO20,
        IO21, IO22, IO23, IO24, IO25, IO26, IO27, IO28, IO29, IO30, IO31, IO32, IO33,
        V_IO7 = 107, V_IO8, V_IO9, V_IO10, V_IO11, V_IO12, V_IO13, V_IO14, V_IO15, V_IO16,
        V_IO17, V_IO18, V_IO19, V_IO20, V_IO21, V_IO22, V_IO23,
        V_HSCIO27 = 227,
        V_HSCIO34 = 234
    }

    /// <summary>
    /// Type names of IEC 61131 variables, compared with the type text of a tag.
    /// </summary>
    public static class IEC_DataTypes
    {
        public const string BOOL = "BOOL";
        public const string SINT = "SINT";
        public const string USINT = "USINT";
        public const string BYTE = "BYTE";
        public const string INT = "INT";
        public const string UINT = "UINT";
        public const string WORD = "WORD";
        public const string DINT = "DINT";
        public const string UDINT = "UDINT";
        public const string DWORD = "DWORD";
        public const string LINT = "LINT";
        public const string REAL = "REAL";
        public const string LREAL = "LREAL";
        public const string TIME = "TIME";
        public const string STRING = "STRING";
    }

    /// <summary>
    /// Defaults of a new node in the Add Node dialog (cast to byte).
    /// </summary>
    public enum PLC_SPECIFIC
    {
        eDefaultFloatFormat = 0,
        eDefaultIntFormat = 0,
        ePowerOnPLCCommTime = 0,
        eDefaultPLCCode = 1,
        eDefaultPort = 1
    }

    /// <summary>
    /// Default serial settings, as indexes of the Add Node combo boxes.
    /// </summary>
    public enum Port_Settings
    {
        eDefaultBaudRate = 0,
        eDefaultParity = 0,
        eDefaultDataBits = 1,
        eDefaultStopBits = 0
    }

    /// <summary>
    /// Default Ethernet timing of a new node.
    /// </summary>
    public enum Ethernet_Settings
    {
        eDefaultRetryCount_Ethernet = 3,
        eDefaultInterFrameDelay_ms = 0,
        eDefaultResponseTimeOut_Ethernet = 1000
    }

    /// <summary>
    /// Serial printer: the port the force-connection dialog edits first.
    /// </summary>
    public enum Printer_PortSettings
    {
        eDefaultEditPort = 1
    }

    /// <summary>
    /// Models of the ELK protocol (PLC code 9) whose block size is kept (1-based model number).
    /// </summary>
    public enum ELK_Model
    {
        Micom_P100 = 1
    }

    /// <summary>
    /// Kind of a node (NodeInfo._btType): 0 not a PLC, 1 a PLC, 2 quick driver, then GSM modem
    /// and the generic Nordeno node.
    /// </summary>
    public enum LibNodeType
    {
        NT_NONPLC = 0,
        NT_PLC = 1,
        NT_QUICKDRIVER = 2,
        NT_GSM = 3,
        NT_NORDENO_GEN = 4
    }

    /// <summary>
    /// State of the link to the unit, kept in CommonConstants.communicationStatus.
    /// </summary>
    public enum CommunicationStatus
    {
        TURNEDOFF = 0,
        TURNEDON = 1,
        CONNECTION_LOST = 2,
        DOWNLOAD_UPLOAD_PROGRESSING = 3
    }

    /// <summary>
    /// Where the real-time clock is synchronised (NewProjectConfigureData.nRTCSyncSource).
    /// </summary>
    public enum RTCAlarmSync
    {
        RTCSync_NONE = 0,
        HMI_InPLC = 1,
        PLC_InHMI = 2
    }

    /// <summary>Read/write byte (_ReadWrite) of a tag in the add tag dialog: Read is the read-only code 48 (AddTag.GetReadWriteByte).</summary>
    public enum AccessType : byte
    {
        Read = 48
    }

    /// <summary>PLC protocols the tag dialogs (_addTagPlcCode) treat apart: the Siemens S7-300 Ethernet driver with its VI/VH areas.</summary>
    public enum TagProtocolType
    {
        SIMENS_300_ETH_NATIVE = ClassList.PLCCode.SIEMENS_S7_300_SERIES
    }

    /// <summary>Tag types (_TagType) of PLC registers: 51 is the bit of a register, labelled "address_bit" (SAddTag.GetTagType).</summary>
    public enum PLCRegisterTypes
    {
        PLCREGISTER_TYPE_SIEMENSS7400_BIT_COIL = 51
    }

    /// <summary>Prizm 5 V series panels (ProductInfo): the one with a base unit only. No id stands in the code or data: an id of its own.</summary>
    public enum Prizm5VSeries
    {
        PZ6_2R_FHC = 9041
    }
}
