using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;

namespace Ixravik
{
    /// <summary>
    /// State of the running application that the project dialogs share: the main window, the
    /// language texts, the project being configured and the protocols it may use.
    /// </summary>
    public static class ApplicationData
    {
        /// <summary>The main window.</summary>
        public static PrizmMDI MdiParentMain;

        /// <summary>Texts of the user interface in the chosen language.</summary>
        public static LanguageTexts Language = new LanguageTexts(ConstantPath.ENGLISH, new ResourceManager(typeof(NewProjectConfigure)));

        public static string StrProductName = Application.ProductName;
        public static string Version = Application.ProductVersion;
        /// <summary>Role of the logged-in user ("admin", "tech", "viewer").</summary>
        public static string Role = "admin";
        /// <summary>0: full software, 1 and 2: the reduced editions.</summary>
        public static int SoftIndicator = 0;
        public static bool AdvanceLevelVisiblity = true;

        public static string ProjectConfigureLocation = Application.StartupPath + ConstantPath.NEWPROJECTCONIFGPATH;
        public static string CompleteProjectManagerPath = Application.StartupPath + ConstantPath.NEWPROJECTCONIFGPATH;
        public static string NewFontDirectoryPath = null;
        public static string TempHMIFont = "";

        public static bool ClickNewFlag;
        public static bool ClickNewMenu;
        public static bool ClickSaveMenu;
        public static bool ClickSaveAsMenu;
        public static bool CustMenu;
        public static bool CustProjectFlag;
        public static bool CheckMDICloseOption;
        public static bool CheckToRemoveTab;
        public static bool BooleanSearchFile;
        public static bool IsAnyProtocolDF1;
        public static bool bProjectSave;
        public static bool bAlarmLogChecked;
        public static bool bAlarmLogsave;
        public static bool bRTCSourceDataBase;
        public static bool bFlagNewProjectByIcon;
        public static bool bFlagRetrieveProject;
        /// <summary>0 while no transfer to the unit runs.</summary>
        public static int TransferStatus = 0;

        /// <summary>Value ProtocolMaintenance reports (flagOK) when a protocol was added.</summary>
        public const int ProtocolAdd = 1;

        public static List<string> FontNames = new List<string>();
        public static List<string> NonSelFontNames = new List<string>();
        public static ArrayList StorageDevices = new ArrayList();
        public static ArrayList LstCommonProtocols = new ArrayList();
        public static ArrayList LstCommonExpPortProtocols = new ArrayList();
        public static List<EthernetParams> EthernetPortList = new List<EthernetParams>();

        public static NewProjectData NewProjectConfigureData = new NewProjectData();
        public static ProtocolSelection ProtocolDetails = new ProtocolSelection();
        public static AccessLevel AccessLevelData = new AccessLevel();
        public static BootProjectData BootProject = new BootProjectData();
        public static ReportsSetup ReportsSetupData = new ReportsSetup();
        public static ConfigurationSettings CMConfigurationSettings = new ConfigurationSettings();
        public static SettingValue ExplorerData = new SettingValue();
        public static ProjectManager MDIProjectManagerInstance;

        /// <summary>
        /// A new project id "name:number:time": the project's name (the settings page reads it back as
        /// the name), then a number unique for this moment.
        /// </summary>
        public static string GenerateUniqueID()
        {
            return NewProjectConfigureData.strNewProjectName + ":" + Guid.NewGuid().ToString("N") + ":" + DateTime.Now.Ticks;
        }
    }

    /// <summary>Texts of one language; ToString gives the language's name.</summary>
    public class LanguageTexts
    {
        private readonly string _name;
        private readonly ResourceManager _texts;

        public LanguageTexts(string pName, ResourceManager pTexts)
        {
            _name = pName;
            _texts = pTexts;
        }

        public string GetString(string pKey)
        {
            string strText = null;
            try
            {
                strText = _texts.GetString(pKey);
            }
            catch (MissingManifestResourceException)
            {
            }
            return strText ?? pKey;
        }

        public override string ToString()
        {
            return _name;
        }
    }

    /// <summary>What the new-project dialog sets up.</summary>
    public class NewProjectData
    {
        public string strNewProjectName = "";
        public string strPrevProjectName = "";
        public string strProject = "";
        public string strProjectPath = "";
        public string strProjectConfigurePath = "";
        public string strProjectDescription = "";
        public string strProjectVersion = "";
        public string strProjectNewDisplayMode = string.Empty;
        public string strProjAuthor = "";
        public string strProjPassword = "";
        public string strScreenName = "";
        public string strScreenSaver = "";
        public string strScreenSaverTime = "";
        public string strFont = "";
        public string strAlarmLog = "";
        public string strSubnetMask = "";
        public string strDefaultGateway = "";
        public string strRTCSettingsStart = "";
        public string strRTCSettingsEnd = "";
        /// <summary>Model selection by position (model name, port models, ...).</summary>
        public string[] strModelSelectedItems = new string[32];
        public int nModelSelected;
        public int nSelExpModelIndex;
        /// <summary>Auto log-off time; 5 is what the settings page stores while auto log-off is off.</summary>
        public int nAutoLogOff = 5;
        public int nDefaultPasswordLevel;
        public int nRTCSyncSource;
        public int nRTCSecNoVariable;
        public int nScreenSaverValue;
        /// <summary>Alarm kind (AlarmType): 0 16 consecutive words, 1 16 words, 2 256 alarms.</summary>
        public int nAlarmType = 1;
        /// <summary>Screen saver of the unit settings (PrizmSettings): on, and its time in seconds.</summary>
        public bool bUnitScreenSaver;
        public ushort nUnitScreenSaverTime;
        public bool bAccelerateScantime;
        public bool bAlarmLogChecked;
        public bool bAutoAcknowledgementAll;
        public bool bDHCP;
        public bool bFlagNewProject;
        public bool bFlagScreenSaver;
        public bool bMiscDwnldTagCheck;
        public bool bMiscEraseDLMemCheck;
        public bool bMiscFloating;
        public bool bRTCSource;
        public bool AlarmStopLog;
        public bool AutoLogOff;
        public string Scantime = ConstantPath.MINALARMSCANTIME.ToString();
        public string Hour = "";
        public string Minute = "";
        public string Second = "";
        public string Day = "";
        public string Month = "";
        public string Year = "";
    }

    /// <summary>Protocols chosen for the ports of the project.</summary>
    public class ProtocolSelection
    {
        public SerialPortProtocol SelProPort1 = new SerialPortProtocol();
        public SerialPortProtocol SelProPort2 = new SerialPortProtocol();
        public ExpansionPortProtocol SelProPortEx = new ExpansionPortProtocol();
        public EthernetPortProtocol SelProPortEthernet = new EthernetPortProtocol();
    }

    /// <summary>Protocol, model and settings of a serial port.</summary>
    public class SerialPortProtocol
    {
        public string Port = "";
        public string strProtocol = "";
        public string strProtocolPort = "";
        public string strModel = "";
        public string strBaudRate = "";
        public string strDataBits = "";
        public string strParity = "";
        public string strStopBit = "";

        /// <summary>Back to no protocol on this port.</summary>
        public void AssignValue()
        {
            Port = ConstantPath.RS232FIXED;
            strProtocol = strProtocolPort = ApplicationData.Language.GetString("NoProtocolText");
            strModel = "";
            strBaudRate = ConstantPath.BAUDRATE[1].ToString();
            strDataBits = ConstantPath.DATASIZE[1];
            strParity = ConstantPath.PARITYARRAY[0];
            strStopBit = ConstantPath.STOPBITSARRAY[0];
        }
    }

    /// <summary>The expansion port: a serial port whose protocols come from a module.</summary>
    public class ExpansionPortProtocol : SerialPortProtocol
    {
        public CommonExpModule cptrCommonExpModule;

        public List<ExpParams> LstExpProtocolParams
        {
            get { return cptrCommonExpModule == null ? new List<ExpParams>() : cptrCommonExpModule.LstExpProtocolParams; }
        }
    }

    /// <summary>Protocol and network settings of the Ethernet port.</summary>
    public class EthernetPortProtocol
    {
        public string Port = "";
        public string IP = "";
        public string SubnetMask = "";
        public string GatewayAddr = "";
        public bool DHCP;
        public int MPortNum;
        public int DLDPortNum;
        public string strProtocol = "";
        public string strModel = "";

        /// <summary>A port starts with the defaults (no protocol), as the open project's properties show it.</summary>
        public EthernetPortProtocol()
        {
            AssignDefaultValue();
        }

        public void AssignDefaultValue()
        {
            Port = ConstantPath.ETHERNETPORT;
            IP = ConstantPath.ETHERNETIP;
            SubnetMask = ConstantPath.NETWORKEMPTY;
            GatewayAddr = ConstantPath.NETWORKEMPTY;
            DHCP = false;
            MPortNum = Convert.ToInt32(ConstantPath.DEFAULTMPORT);
            DLDPortNum = Convert.ToInt32(ConstantPath.DEFAULTDLPORT);
            strProtocol = ApplicationData.Language.GetString("NoProtocolText");
            strModel = "";
        }
    }

    /// <summary>A protocol of the serial ports with its models.</summary>
    public class CommonProtocol
    {
        public string strProtocolPort = "";
        public List<SerialPortProtocol> lstProtocol = new List<SerialPortProtocol>();
    }

    /// <summary>An expansion module and the protocols it offers (the first is the module's own).</summary>
    public class CommonExpModule
    {
        public string ModuleName = "";
        public List<ExpParams> LstExpProtocolParams = new List<ExpParams>();
    }

    /// <summary>A protocol of an expansion module with its stations (models).</summary>
    public class ExpParams
    {
        public string ModuleName = "";
        public string ProtocolName = "";
        public List<StationParams> LstStationParams = new List<StationParams>();
    }

    public class StationParams
    {
        public string Model = "";
        public List<StationSetting> LstSetting = new List<StationSetting>();
    }

    public class StationSetting
    {
        public List<StopBitSetting> StopBits = new List<StopBitSetting>();
    }

    public class StopBitSetting
    {
        public string StopBit = "";
    }

    /// <summary>A protocol the Ethernet port may use.</summary>
    public class EthernetParams
    {
        public string EtherParamsProtocol = "";
    }

    public class UserPassword
    {
        public string UserName = "";
        public string Password = "";
        public string ConfirmPassword = "";
    }

    public class AccessLevel
    {
        /// <summary>Empty unless the dialog was opened from the project manager.</summary>
        public string OpenFrom = string.Empty;
        public UserPassword[] UserNamePassword = { new UserPassword() };
    }

    /// <summary>A medium a boot project is transferred with (command: ConstantPath.TRANSFER_*).</summary>
    public class transferMedium
    {
        public int command;
        public string Drive = "";
        public string GetBootLoadLocation = "";
        public string GetProjectLoadLocation = "";
    }

    public class BootProjectData
    {
        public int iCurrentIndex;
        public bool bBlnPrjMngrFlag;
        public string strBootFont = "";
        // Four boot slots, addressed by iCurrentIndex (slot 3 is the one the settings page falls back to).
        public List<string> LoadProjectName = new List<string> { "", "", "", "" };
        public List<string> LoadPath = new List<string> { "", "", "", "" };
        public List<string> LoadLocation = new List<string> { "", "", "", "" };
        public List<transferMedium> lstMedium = new List<transferMedium>();
    }

    public class ReportsSetup
    {
        public int nPrintAreaWidth;
        public int nUpperMargin;
        public int nLowerMargin;
        public int nDistanceFooters;
    }

    public class ConfigurationSettings
    {
        public bool bLaunch;
    }

    /// <summary>A setting kept as text.</summary>
    public class SettingValue
    {
        public string Value = "";

        public void set(string pValue)
        {
            Value = pValue;
        }
    }

    /// <summary>The project manager window: its alarm log box.</summary>
    public class ProjectManager : Form
    {
        public TextBox txbAlarmLog = new TextBox();
    }
}
