/*
 * Keeps the main window's open project: its settings, its start-up, and reading and writing its
 * project file. On show, LoadProtocolInformation fills the protocol lists of ApplicationData from
 * the model XML before ShowStartup offers recent projects, a new project or a file to open.
 * NewProject runs three dialogs and closes the current project only once they finish. SaveProject
 * turns the project state into tables of one DataSet and writes it as XML, mostly through
 * WriteRecords, which maps each public plain field to a column. OpenProject first closes the
 * current project, then restores the state through ReadRecords. SetProduct must run before the
 * tags are loaded, because it sets the SelectedProjectID the tag store is keyed by. CloseProject
 * clears the state that the next project fills again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>
    /// The open project of the main window: start-up (recent projects, open, new), the new project
    /// wizard, and reading and writing the project file.
    /// </summary>
    public partial class PrizmMDI
    {
        #region Open project

        /// <summary>Project file (full path) of the open project; empty while it was never saved.</summary>
        public string ProjectFileName = string.Empty;
        public string ProjectName = string.Empty;
        public string ProjectFolder = string.Empty;
        /// <summary>
        /// Written to the file by its enum name (ToString); OpenProject reads it back with
        /// Enum.Parse, so an unknown name makes the open fail.
        /// </summary>
        public ProjectType ProjectKind = ProjectType.Standard;
        public string ModelName = string.Empty;
        public string SubModelName = string.Empty;
        public string ProductSeries = string.Empty;
        /// <summary>True: horizontal display.</summary>
        public bool Horizontal = true;
        public string ProjectTitle = string.Empty;
        public string ProjectAuthor = string.Empty;
        /// <summary>
        /// Stored as plain text in the ProjectInfo row, like the other texts of the project.
        /// </summary>
        public string ProjectPassword = string.Empty;
        public string ProjectDescription = string.Empty;
        /// <summary>
        /// Saved as "True"/"False" and read back with Convert.ToBoolean.
        /// </summary>
        public bool AnalogInputEnable;
        public bool AnalogOutputEnable;
        /// <summary>
        /// NewProject and OpenProject put a new list in place, from the wizard form or from the
        /// file, rather than filling this one.
        /// </summary>
        public List<CommonConstants.AnalogInputConfiguration> AnalogInputList = new List<CommonConstants.AnalogInputConfiguration>();
        public List<CommonConstants.AnalogOutputConfiguration> AnalogOutputList = new List<CommonConstants.AnalogOutputConfiguration>();

        /// <summary>Nodes (controllers on the ports) of the open project.</summary>
        public List<CommonConstants.NodeInfo> ProjectNodes = new List<CommonConstants.NodeInfo>();

        /// <summary>Ladder blocks (programs) of the open project.</summary>
        public List<CommonConstants.LadderScreenInfo> LadderBlocks = new List<CommonConstants.LadderScreenInfo>();

        /// <summary>Users of the open project.</summary>
        public List<CommonConstants.UserData> ProjectUsers = new List<CommonConstants.UserData>();

        /// <summary>FTP settings of the open project.</summary>
        public FTPConfig ProjectFTP = new FTPConfig();

        /// <summary>
        /// Set to true only by NewProject and OpenProject, and cleared only by CloseProject. While
        /// it is false, CloseProject returns true at once and SaveProject returns false.
        /// </summary>
        private bool _projectOpen;
        /// <summary>True while the project may hold changes not saved (it is new, or a window of it was used since).</summary>
        private bool _projectChanged;

        /// <summary>True while a project is open.</summary>
        public bool IsProjectOpen
        {
            get { return _projectOpen; }
        }

        #endregion

        #region Start-up

        /// <summary>
        /// Sits in the program folder (strPrizmPath) and holds a DataSet "RecentProjects" whose
        /// table "Recent" has the columns Name, Path and Accessed.
        /// </summary>
        private const string RECENT_FILE = "RecentProjects.xml";
        /// <summary>
        /// The cap that AddRecentProject trims the recent list to after each insert.
        /// </summary>
        private const int RECENT_COUNT = 4;

        private void PrizmMDI_Shown(object sender, EventArgs e)
        {
            // The port protocol lists must be filled before the start-up dialog, so that a new
            // project chosen there finds them in place.
            LoadProtocolInformation();
            ShowStartup();
        }

        /// <summary>
        /// The protocols and models the dialogs offer (CommonConstants.PLCInformation):
        /// ModelInformation.xml of the program's folder, read once; the program's folders.
        /// </summary>
        private void LoadProtocolInformation()
        {
            // The folders of the program the dialogs copy fonts and projects into.
            Directory.CreateDirectory(Path.Combine(strPrizmPath, ConstantPath.FONTPATH.TrimEnd('\\')));
            // Creates the project folder, if missing, next to the font folder above; the trailing
            // backslash of each constant is trimmed before Path.Combine.
            Directory.CreateDirectory(Path.Combine(strPrizmPath, ConstantPath.ProjectLocation.TrimEnd('\\')));
            // The Tables.Count check makes the XML be read only once per run. When the file is
            // missing, PLCInformation stays empty, and every later table lookup on it gets null.
            if (CommonConstants.PLCInformation.Tables.Count == 0 && File.Exists(Path.Combine(strPrizmPath, "ModelInformation.xml")))
                CommonConstants.PLCInformation.ReadXml(Path.Combine(strPrizmPath, "ModelInformation.xml"));
            // Must follow the ReadXml above, because it reads tables LH7A400PLC,
            // ExpansionPortModules and PortPLCData of PLCInformation.
            LoadPortProtocols();

            // The software the unit list is made for (Configure.xml, initdata): the MAP builder
            // lists units by product series.
            DataTable dtInit = CommonConstants.dsRecentProjectList.Tables["initdata"];
            // With no initdata table, ProjectHMILadderType keeps whatever value it had.
            if (dtInit != null)
            {
                // The filter keeps only the initdata rows whose Name is Softwarename.
                foreach (DataRow dr in dtInit.Select("Name='Softwarename'"))
                {
                    string strSoftware = dr["Value"].ToString();
                    // Either of the two names switches the ladder type. No other name resets it.
                    if (strSoftware == "MAPware-7000 Software" || strSoftware == "GTXLSoft")
                        CommonConstants.ProjectHMILadderType = HMILadderType.HMIMAPBuilder.ToString();
                }
            }
        }

        /// <summary>Models of a protocol: column 1 of the first table of its model file.</summary>
        private List<string> ReadProtocolModels(string pstrFile)
        {
            List<string> lstModels = new List<string>();
            // A model file that does not exist gives a protocol with no models, so it also gets no
            // per-model port settings.
            if (!File.Exists(pstrFile))
                return lstModels;
            DataSet ds = new DataSet();
            ds.ReadXml(pstrFile);
            // A first table with fewer than two columns is ignored, and the list stays empty.
            if (ds.Tables.Count > 0 && ds.Tables[0].Columns.Count > 1)
            {
                // Each row gives one model: for a row (code, model) the model text is added.
                foreach (DataRow dr in ds.Tables[0].Rows)
                    lstModels.Add(dr[1].ToString());
            }
            return lstModels;
        }

        /// <summary>Serial settings of a protocol on a port (table PortPLCData), as the settings pages show them.</summary>
        private static SerialPortProtocol NewPortProtocol(string pstrProtocol, string pstrModel, int piPortID, string pstrPLCCode)
        {
            SerialPortProtocol objProtocol = new SerialPortProtocol();
            // AssignValue gives the defaults first. A protocol with no matching PortPLCData row
            // keeps them.
            objProtocol.AssignValue();
            objProtocol.strProtocol = objProtocol.strProtocolPort = pstrProtocol;
            objProtocol.strModel = pstrModel;
            DataTable dtPort = CommonConstants.PLCInformation.Tables["PortPLCData"];
            if (dtPort != null)
            {
                // Selects the rows of this port id and PLC code. When several rows match, the last
                // one's values win.
                foreach (DataRow dr in dtPort.Select("PortID='" + piPortID + "' and PLCCode='" + pstrPLCCode + "'"))
                {
                    // The file holds indexes into the ConstantPath tables, not values: BaudRate
                    // "3" takes entry 3 of BAUDRATE. An index outside a table throws.
                    objProtocol.strBaudRate = ConstantPath.BAUDRATE[Convert.ToInt32(dr["BaudRate"].ToString())].ToString();
                    objProtocol.strParity = ConstantPath.PARITYARRAY[Convert.ToInt32(dr["Parity"].ToString())];
                    objProtocol.strDataBits = ConstantPath.DATASIZE[Convert.ToInt32(dr["DataBit"].ToString())];
                    objProtocol.strStopBit = ConstantPath.STOPBITSARRAY[Convert.ToInt32(dr["StopBit"].ToString())];
                }
            }
            return objProtocol;
        }

        /// <summary>
        /// The protocols each port of the unit offers (ApplicationData.LstCommonProtocols for the
        /// serial ports, EthernetPortList, LstCommonExpPortProtocols for the modules of the
        /// expansion port), from table LH7A400PLC of the protocols: column 3/4 COM1/COM2,
        /// 5 Ethernet, 6 expansion port serial, 7 expansion port MPI.
        /// </summary>
        private void LoadPortProtocols()
        {
            // All three lists are emptied first, so loading again does not add the entries twice.
            ApplicationData.LstCommonProtocols.Clear();
            ApplicationData.EthernetPortList.Clear();
            ApplicationData.LstCommonExpPortProtocols.Clear();
            // The no-protocol entry goes first, so entry 0 of the serial and Ethernet lists is
            // always "none". The expansion list gets no such entry.
            string strNone = ApplicationData.Language.GetString("NoProtocolText");
            CommonProtocol objNone = new CommonProtocol();
            objNone.strProtocolPort = strNone;
            ApplicationData.LstCommonProtocols.Add(objNone);
            EthernetParams objEtherNone = new EthernetParams();
            objEtherNone.EtherParamsProtocol = strNone;
            ApplicationData.EthernetPortList.Add(objEtherNone);

            DataTable dtPLC = CommonConstants.PLCInformation.Tables["LH7A400PLC"];
            DataTable dtModules = CommonConstants.PLCInformation.Tables["ExpansionPortModules"];
            // Without the LH7A400PLC table, the serial and Ethernet lists hold only their "none"
            // entries and no expansion module is listed.
            if (dtPLC == null)
                return;
            // Protocols flagged for expansion serial (column 6) and expansion MPI (column 7). The
            // module rows below pick from them.
            List<ExpParams> lstSerialExp = new List<ExpParams>(), lstMPIExp = new List<ExpParams>();
            foreach (DataRow dr in dtPLC.Rows)
            {
                string strName = dr[0].ToString();
                string strCode = dr[2].ToString();
                // Column 1 names the protocol's model file, relative to the program folder. Column
                // 2 is the PLC code that keys PortPLCData.
                List<string> lstModels = ReadProtocolModels(Path.Combine(strPrizmPath, dr[1].ToString()));
                // One entry covers both COM ports: a protocol flagged for COM1 or COM2 is listed
                // once.
                if (dr[3].ToString() == "True" || dr[4].ToString() == "True")
                {
                    CommonProtocol objProtocol = new CommonProtocol();
                    objProtocol.strProtocolPort = strName;
                    foreach (string strModel in lstModels)
                        objProtocol.lstProtocol.Add(NewPortProtocol(strName, strModel, 1, strCode));
                    ApplicationData.LstCommonProtocols.Add(objProtocol);
                }
                if (dr[5].ToString() == "True")
                {
                    // An Ethernet entry carries only the protocol name and no per-model settings.
                    EthernetParams objEther = new EthernetParams();
                    objEther.EtherParamsProtocol = strName;
                    ApplicationData.EthernetPortList.Add(objEther);
                }
                if (dr[6].ToString() == "True" || dr[7].ToString() == "True")
                {
                    // A single ExpParams goes into both lists when both flags are set. The module
                    // loop below uses this to avoid adding it twice.
                    ExpParams objParams = new ExpParams();
                    objParams.ProtocolName = strName;
                    foreach (string strModel in lstModels)
                    {
                        StationParams objStation = new StationParams();
                        objStation.Model = strModel;
                        StationSetting objSetting = new StationSetting();
                        StopBitSetting objStop = new StopBitSetting();
                        // The settings of port id 4 are looked up only for their stop bit. Each
                        // model's station gets one setting with that one stop bit.
                        objStop.StopBit = NewPortProtocol(strName, strModel, 4, strCode).strStopBit;
                        objSetting.StopBits.Add(objStop);
                        objStation.LstSetting.Add(objSetting);
                        objParams.LstStationParams.Add(objStation);
                    }
                    if (dr[6].ToString() == "True")
                        lstSerialExp.Add(objParams);
                    if (dr[7].ToString() == "True")
                        lstMPIExp.Add(objParams);
                }
            }
            if (dtModules != null)
            {
                // Each expansion module row is matched to the protocols its Serial and MPI flags
                // allow.
                foreach (DataRow dr in dtModules.Rows)
                {
                    CommonExpModule objModule = new CommonExpModule();
                    objModule.ModuleName = dr["ModuleName"].ToString();
                    List<ExpParams> lstParams = new List<ExpParams>();
                    if (dr["Serial"].ToString() == "True")
                        lstParams.AddRange(lstSerialExp);
                    if (dr["MPI"].ToString() == "True")
                        lstParams.AddRange(lstMPIExp.FindAll(p => !lstParams.Contains(p)));
                    foreach (ExpParams objParams in lstParams)
                    {
                        // Each module gets its own ExpParams carrying its module name. The station
                        // list is the same list object as in the shared protocol entry.
                        ExpParams objCopy = new ExpParams();
                        objCopy.ModuleName = objModule.ModuleName;
                        objCopy.ProtocolName = objParams.ProtocolName;
                        objCopy.LstStationParams = objParams.LstStationParams;
                        objModule.LstExpProtocolParams.Add(objCopy);
                    }
                    // A module that ends up with no protocols is left out of the list.
                    if (objModule.LstExpProtocolParams.Count > 0)
                        ApplicationData.LstCommonExpPortProtocols.Add(objModule);
                }
            }
            // Selects the first listed module for the expansion port. With none listed, the
            // selection is left as it was.
            if (ApplicationData.LstCommonExpPortProtocols.Count > 0)
                ApplicationData.ProtocolDetails.SelProPortEx.cptrCommonExpModule = (CommonExpModule)ApplicationData.LstCommonExpPortProtocols[0];
        }

        /// <summary>Shows the start-up dialog and does what the user chose there.</summary>
        public void ShowStartup()
        {
            // The three lists run in parallel, one entry each per recent row, most recent first.
            ArrayList alNames = new ArrayList(), alPaths = new ArrayList(), alTimes = new ArrayList();
            ReadRecentProjects(alNames, alPaths, alTimes);
            StartupApplication frmStart = new StartupApplication(alNames, alPaths, alTimes);
            frmStart.ShowDialog(this);
            // A click on New wins over a chosen file. An empty OpenFileName means the dialog
            // closed with no choice, and then no project is opened.
            if (frmStart.FlagNewClick)
                NewProject();
            else if (frmStart.OpenFileName != "")
                OpenProject(frmStart.OpenFileName);
            // The dialog's results are read before Dispose. The menus are updated whatever was
            // chosen.
            frmStart.Dispose();
            UpdateMenuState();
        }

        /// <summary>
        /// Rereads the file on every call. When the file or its Recent table is missing, an empty
        /// table with the three columns is made. The table's DataSet is what AddRecentProject
        /// writes back.
        /// </summary>
        private DataTable RecentTable()
        {
            DataSet ds = new DataSet("RecentProjects");
            string strFile = Path.Combine(strPrizmPath, RECENT_FILE);
            if (File.Exists(strFile))
                ds.ReadXml(strFile);
            if (ds.Tables["Recent"] == null)
            {
                DataTable dt = ds.Tables.Add("Recent");
                dt.Columns.Add("Name");
                dt.Columns.Add("Path");
                dt.Columns.Add("Accessed");
            }
            return ds.Tables["Recent"];
        }

        /// <summary>
        /// Reads the rows in stored order, which is newest first because AddRecentProject inserts
        /// at the top.
        /// </summary>
        private void ReadRecentProjects(ArrayList pNames, ArrayList pPaths, ArrayList pTimes)
        {
            foreach (DataRow dr in RecentTable().Rows)
            {
                pNames.Add(dr["Name"].ToString());
                pPaths.Add(dr["Path"].ToString());
                pTimes.Add(dr["Accessed"].ToString());
            }
        }

        /// <summary>Puts the project file first in the recent list (at most four entries).</summary>
        private void AddRecentProject(string pstrFile)
        {
            DataTable dt = RecentTable();
            // Select() returns an array of rows, so rows can be removed while looping. The path
            // match ignores case, so a project reopened under another casing is not listed twice.
            foreach (DataRow dr in dt.Select())
            {
                if (string.Compare(dr["Path"].ToString(), pstrFile, StringComparison.OrdinalIgnoreCase) == 0)
                    dt.Rows.Remove(dr);
            }
            DataRow drNew = dt.NewRow();
            drNew["Name"] = Path.GetFileNameWithoutExtension(pstrFile);
            drNew["Path"] = pstrFile;
            // The access time is stored as text in the current culture's format.
            drNew["Accessed"] = DateTime.Now.ToString();
            // Inserting at 0 and trimming from the end keeps newest first. With four entries and a
            // fifth project opened, the fifth goes on top and the oldest is dropped. Reopening the
            // third moves it to the top and keeps four.
            dt.Rows.InsertAt(drNew, 0);
            while (dt.Rows.Count > RECENT_COUNT)
                dt.Rows.RemoveAt(dt.Rows.Count - 1);
            // A recent list that cannot be written is only logged. Opening and saving still report
            // success.
            try
            {
                dt.DataSet.WriteXml(Path.Combine(strPrizmPath, RECENT_FILE));
            }
            catch (Exception ex)
            {
                ExceptionLogger.Operationslog(ex);
            }
        }

        #endregion

        #region New project wizard

        /// <summary>
        /// The new project wizard: folder, name, unit and protocol (NewPrizmProject, which opens
        /// AnalogConfiguration), the model of the unit and the ladder language (NewProjectSelectUnit)
        /// and the project settings (NewProjectConfigure). What it sets up becomes the open project.
        /// </summary>
        public bool NewProject()
        {
            // Both flags stay set while the wizard's dialogs run. The finally block clears them on
            // every way out, the early returns included.
            ApplicationData.ClickNewFlag = true;
            ApplicationData.ClickNewMenu = true;
            try
            {
                NewPrizmProject frmNew = new NewPrizmProject();
                frmNew.ShowDialog(this);
                // A wizard closed without Finish changes nothing, and the open project stays as it
                // was.
                if (!frmNew.Finish)
                    return false;

                // The unit chosen in the first page selects the units of its product type in the
                // second, which opens on that unit.
                int iProductTypeID = 0;
                // iProductTypeID stays 0 when the unit has no UnitInformation row, the column is
                // missing, or its text is not a number.
                DataRow drUnit = GetUnitRow(frmNew.ProductID);
                if (drUnit != null && drUnit.Table.Columns.Contains("ProductTypeID"))
                    int.TryParse(drUnit["ProductTypeID"].ToString(), out iProductTypeID);

                NewProjectSelectUnit frmUnit = new NewProjectSelectUnit(iProductTypeID);
                // The second page opens on the unit chosen in the first. Without a unit row, it
                // keeps its own defaults.
                if (drUnit != null)
                {
                    frmUnit.ProductSeries = drUnit["ProductSeries"].ToString();
                    frmUnit.ModelName = drUnit["Product"].ToString();
                    frmUnit.SubModelName = drUnit["SubModel"].ToString();
                }
                // The current project's ladder language and orientation are saved before the unit
                // page can change these globals.
                bool blIECLadder = CommonConstants.g_Support_IEC_Ladder, blVertical = CommonConstants._isProductVertical;
                bool blFinished = frmUnit.ShowDialog(this) == DialogResult.OK;
                // The open project is closed only now that the wizard has finished, so a cancelled wizard leaves it
                // open; it is closed (and saved, if asked) with its own ladder language and orientation, the new one with the unit page's.
                bool blNewIECLadder = CommonConstants.g_Support_IEC_Ladder, blNewVertical = CommonConstants._isProductVertical;
                CommonConstants.g_Support_IEC_Ladder = blIECLadder;
                CommonConstants._isProductVertical = blVertical;
                // A Cancel in the save prompt, or a save that fails, also ends here with false.
                // The restored old values stay in force, and the wizard's choices are dropped.
                if (!blFinished || !CloseProject())
                    return false;
                CommonConstants.g_Support_IEC_Ladder = blNewIECLadder;
                CommonConstants._isProductVertical = blNewVertical;

                // The sub model picked on the unit page decides the product. When it is not found
                // (0), the first page's product is used.
                int iProductID = CommonConstants.GetProductID_FromModelName(frmUnit.SubModelName);
                if (iProductID == 0)
                    iProductID = frmNew.ProductID;

                // The open project
                ProjectName = Path.GetFileNameWithoutExtension(frmNew.ProjectName);
                ProjectFolder = frmNew.ProjectSavePath;
                ProjectFileName = Path.Combine(ProjectFolder, ProjectName + CommonConstants.ProjectExtension);
                ProjectKind = frmNew.ProjectType;
                ModelName = frmUnit.ModelName;
                SubModelName = frmUnit.SubModelName;
                ProductSeries = frmUnit.ProductSeries;
                // A vertical product always gives false. Otherwise the first page's Orientation
                // decides.
                Horizontal = !CommonConstants._isProductVertical && frmNew.Orientation;
                ProjectTitle = frmNew.ProjectTitle;
                ProjectAuthor = frmNew.ProjectAuthor;
                ProjectPassword = frmNew.ProjectPassword;
                ProjectDescription = frmNew.ProjectDescription;
                AnalogInputEnable = frmNew.AnalogInputEnable;
                AnalogOutputEnable = frmNew.AnalogOutputEnable;
                AnalogInputList = frmNew.AnalogInputList;
                AnalogOutputList = frmNew.AnalogOutputList;
                ProjectNodes.Clear();
                CommonConstants.NodeInfo objNode = frmNew.Nodeinformation;
                // A node is added only when the first page named a model. It becomes node 1.
                if (!string.IsNullOrEmpty(objNode._strModel))
                {
                    objNode._iNodeId = 1;
                    ProjectNodes.Add(objNode);
                    // Its port's entry, as the add node dialogs record it: 2 a PLC, else its type.
                    SetPortProtocol(objNode._btPort, objNode._btType);
                }
                // Must come after Horizontal is set, because SetProduct swaps the screen size for
                // a vertical project.
                SetProduct(iProductID);

                // Project settings: the dialog reads and fills ApplicationData.NewProjectConfigureData.
                NewProjectData objData = ApplicationData.NewProjectConfigureData;
                objData.strNewProjectName = ProjectName;
                objData.strProjectPath = ProjectFolder;
                objData.strProjAuthor = ProjectAuthor;
                objData.strProjPassword = ProjectPassword;
                objData.strProjectDescription = ProjectDescription;
                objData.strModelSelectedItems[0] = ProductSeries;
                objData.strModelSelectedItems[1] = ModelName;
                objData.strModelSelectedItems[2] = SubModelName;
                objData.nModelSelected = iProductID;
                objData.bFlagNewProject = true;
                ShowProjectConfiguration();

                // Marked changed, so closing a new project asks to save even when nothing was
                // edited.
                _projectOpen = _projectChanged = true;
                LogEvent(LogActionID.NEW_PROJECT, true);
                UpdateTitle();
                // "Open Screen Explorer" of the wizard: the new project's screens open.
                if (frmNew.OpenScreenExplorer)
                    ShowScreenDesigner();
                return true;
            }
            finally
            {
                ApplicationData.ClickNewFlag = false;
                ApplicationData.ClickNewMenu = false;
                UpdateMenuState();
            }
        }

        /// <summary>The row of Configure.xml's UnitInformation for a product id, or null.</summary>
        private DataRow GetUnitRow(int piProductID)
        {
            // Returns null when Configure data lacks the table or its ModelNo column. With several
            // matching rows, the first is used.
            DataTable dt = CommonConstants.dsRecentProjectList.Tables["UnitInformation"];
            if (dt == null || !dt.Columns.Contains("ModelNo"))
                return null;
            DataRow[] rows = dt.Select("ModelNo='" + piProductID + "'");
            return rows.Length > 0 ? rows[0] : null;
        }

        /// <summary>
        /// Makes piProductID the product of the open project: its product data (screen size from
        /// the unit's model series) and the project ids the dialogs read.
        /// </summary>
        private void SetProduct(int piProductID)
        {
            // ProductIdentifier and the vertical flag are set before CreateProductData runs.
            // CreateProductData's screen size is then replaced by the model data when that can be
            // read.
            CommonConstants.ProductIdentifier = piProductID;
            // The screens' layouts (Screen) read the project's orientation here.
            CommonConstants._isProductVertical = !Horizontal;
            CommonConstants.ProductDataInfo = CommonConstants.CreateProductData(piProductID);
            DataRow drUnit = GetUnitRow(piProductID);
            DataTable dtModel = CommonConstants.dsRecentProjectList.Tables["ModelData"];
            if (drUnit != null && dtModel != null)
            {
                // Finds the first ModelData row whose column 0 equals column 0 of the unit's row.
                // The break stops at that row even when its sizes cannot be read.
                foreach (DataRow drModel in dtModel.Rows)
                {
                    if (drModel[0].ToString() != drUnit[0].ToString())
                        continue;
                    int iWidth, iHeight;
                    if (dtModel.Columns.Contains("ScreenWidth") && int.TryParse(drModel["ScreenWidth"].ToString(), out iWidth)
                        && int.TryParse(drModel["ScreenHeight"].ToString(), out iHeight))
                    {
                        // A vertical project swaps the sizes: an 800x480 unit gives width 480 and
                        // height 800.
                        if (Horizontal)
                        {
                            CommonConstants.ProductDataInfo.ScreenWidth = iWidth;
                            CommonConstants.ProductDataInfo.ScreenHeight = iHeight;
                        }
                        else
                        {
                            CommonConstants.ProductDataInfo.ScreenWidth = iHeight;
                            CommonConstants.ProductDataInfo.ScreenHeight = iWidth;
                        }
                        // The column count is the width divided by FixedGridWidth, cast to ushort
                        // so any fraction is dropped.
                        CommonConstants.ProductDataInfo.ScreenColumns = (ushort)(CommonConstants.ProductDataInfo.ScreenWidth / CommonConstants.FixedGridWidth);
                        // A new popup is half the unit's width and height, as the products' popup sizes are
                        // (400x240 of 800x480, 240x136 of 480x272, 160x120 of 320x240).
                        CommonConstants.ProductDataInfo.iPopUpScreenWidth = (int)CommonConstants.ProductDataInfo.ScreenWidth / 2;
                        CommonConstants.ProductDataInfo.iPopUpScreenHeight = (int)CommonConstants.ProductDataInfo.ScreenHeight / 2;
                    }
                    break;
                }
            }
            // Set last. OpenProject then keys the tags it loads, and CloseProject the tags it
            // deletes, by this id.
            CommonConstants.SelectedProjectID = piProductID;
        }

        #endregion

        #region Close, open, save

        /// <summary>Settings of the project configuration and of the expansion modules (files of their own).</summary>
        partial void ResetProjectConfiguration();
        /// <summary>
        /// Like ResetProjectConfiguration, a partial method: when no part of the class implements
        /// it, the call in CloseProject compiles to nothing.
        /// </summary>
        partial void ResetPlcConfiguration();

        /// <summary>Closes the open project; false when the user keeps it open.</summary>
        public bool CloseProject()
        {
            if (!_projectOpen)
                return true;
            // An unchanged project closes without a prompt, as if No had been answered.
            DialogResult dr = !_projectChanged ? DialogResult.No : MessageBox.Show(this, "Save the changes of project " + ProjectName + "?", ApplicationData.StrProductName,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Cancel)
                return false;
            // Yes saves first. A save the user cancels or that fails keeps the project open.
            if (dr == DialogResult.Yes && !SaveProject(false))
                return false;

            // Logged before the teardown, while the project's name and state still belong to the
            // closing project.
            LogEvent(LogActionID.CLOSE_PROJECT, true);
            // MdiChildren returns an array, so closing the child forms while looping over it is
            // allowed.
            foreach (Form frm in MdiChildren)
                frm.Close();
            DisposeKeptDialogs();
            // The tags are removed from the tag store under SelectedProjectID, which still holds
            // the closing project's product id.
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTags())
                ProjectTagInformation.DeleteTag(CommonConstants.SelectedProjectID, objTag._TagTagID);
            ProjectNodes.Clear();
            ResetNodeHardware();
            LadderBlocks.Clear();
            ProjectUsers.Clear();
            ProjectScreens.Clear();
            ImportedTasks.Clear();
            ProjectFTP = new FTPConfig();
            ProjectTagGroups.Clear();
            ProjectEmailGroups.Clear();
            ProjectAlarms.Clear();
            ProjectGlobalKeys.Clear();
            PowerOnTaskIDs.Clear();
            GlobalTaskIDs.Clear();
            LoggedTags.Clear();
            PrintTags.Clear();
            DataLoggerSettings.Clear();
            ExternalLoggerSettings.Clear();
            ExternalLoggedTags.Clear();
            ProjectEmail = new ClassList.Email();
            // All four alarm text lists are set to one shared empty array.
            AlarmTextY = AlarmTextN = AlarmTextYes = AlarmTextNo = new string[0];
            AlarmKeyboardLayout = string.Empty;
            // The next project starts with the default language only, English.
            CommonConstants.LanguageIdList = new List<CommonConstants.LanguageInformation> { new CommonConstants.LanguageInformation { LanguageId = 1033, LanguageName = System.Globalization.CultureInfo.GetCultureInfo(1033).DisplayName } };
            GatewayPLC = new GwyMapping_PLCInfo();
            GatewayControlWords.Clear();
            GatewayErrorBit = new CommonConstants.GwyErrorBitInfo();
            // The configuration and expansion module settings are reset here, after the lists
            // above.
            ResetProjectConfiguration();
            ResetPlcConfiguration();
            ResetPrograms();
            ApplicationData.NewProjectConfigureData = new NewProjectData();
            SetupMenuChecked.Clear();
            // The next project gets its ladder language from the wizard (or its file).
            CommonConstants.g_Support_IEC_Ladder = false;
            SetupMenuAccessLevel = 0;
            SetupMenuFullScreen = false;
            // The chained assignment empties all three path fields.
            ProjectFileName = ProjectName = ProjectFolder = string.Empty;
            _projectOpen = false;
            UpdateTitle();
            UpdateMenuState();
            return true;
        }

        /// <summary>Writes the open project (pblSaveAs: to a file the user chooses).</summary>
        public bool SaveProject(bool pblSaveAs)
        {
            // With no open project there is nothing to write, and false is returned.
            if (!_projectOpen)
                return false;
            string strFile = ProjectFileName;
            // Save As, or a project with no file path, asks for a file. The dialog starts in the
            // project folder when that folder exists.
            if (pblSaveAs || strFile == string.Empty)
            {
                SaveFileDialog dlgSave = new SaveFileDialog();
                dlgSave.Filter = CommonConstants.ProjectExtensionFilter;
                dlgSave.FileName = ProjectName + CommonConstants.ProjectExtension;
                if (Directory.Exists(ProjectFolder))
                    dlgSave.InitialDirectory = ProjectFolder;
                // A cancelled dialog returns false, so a CloseProject that asked for the save
                // keeps the project open.
                if (dlgSave.ShowDialog(this) != DialogResult.OK)
                    return false;
                strFile = dlgSave.FileName;
            }
            try
            {
                DataSet ds = new DataSet("Project");
                DataTable dtProject = ds.Tables.Add("ProjectInfo");
                // The values of Rows.Add below fill these columns by position, so the two lists
                // must stay in the same order.
                string[] strKeys = { "Name", "ProductID", "ProjectType", "ModelName", "SubModelName", "ProductSeries", "Horizontal",
                                     "Title", "Author", "Password", "Description", "AnalogInputEnable", "AnalogOutputEnable",
                                     "SetupMenuAccessLevel", "SetupMenuFullScreen", "IECLadder", "AlarmKeyboardLayout" };
                foreach (string strKey in strKeys)
                    dtProject.Columns.Add(strKey);
                // Every value is stored as text. Name is the chosen file's name, and ProductID
                // comes from the current product data, not from the fields above.
                dtProject.Rows.Add(Path.GetFileNameWithoutExtension(strFile), CommonConstants.ProductDataInfo.iProductID.ToString(), ProjectKind.ToString(),
                    ModelName, SubModelName, ProductSeries, Horizontal.ToString(), ProjectTitle, ProjectAuthor, ProjectPassword, ProjectDescription,
                    AnalogInputEnable.ToString(), AnalogOutputEnable.ToString(), SetupMenuAccessLevel.ToString(), SetupMenuFullScreen.ToString(),
                    CommonConstants.g_Support_IEC_Ladder.ToString(), AlarmKeyboardLayout);
                // One table per record type. A single record is wrapped in a one-element array.
                // Each table name must match what OpenProject reads, and may appear only once,
                // because WriteRecords adds the table.
                WriteRecords(ds, "Node", ProjectNodes);
                WriteNodeHardware(ds);
                WriteRecords(ds, "Tag", ProjectTags());
                WriteRecords(ds, "AnalogInput", AnalogInputList);
                WriteRecords(ds, "AnalogOutput", AnalogOutputList);
                WriteRecords(ds, "User", ProjectUsers);
                WriteRecords(ds, "FTP", new CommonConstants.structFTPInfo[] { ProjectFTP.GetFTPInformation() });
                WriteRecords(ds, "Alarm", ProjectAlarms);
                WriteRecords(ds, "AlarmParameter", GetAlarmParameters());
                WriteDataLoggers(ds);
                WriteEmail(ds);
                WritePrinterDialogs(ds);
                WriteRecords(ds, "Language", CommonConstants.LanguageIdList);
                WriteRecords(ds, "LadderBlock", LadderBlocks);
                // The open sheets write their programs first (ScreenForm.SaveProgram, as a sheet closing does).
                if (_screenDesigner != null && !_screenDesigner.IsDisposed)
                    _screenDesigner.ScreenObjects.FindAll(f => f.Type == ScreenType.LogicSheet).ForEach(f => f.SaveProgram());
                // Runs after the open sheets have saved their programs, so the source files read
                // here are current.
                WritePrograms(ds);
                WriteRecords(ds, "PlcHeader", new CommonConstants.PlcModuleHeaderInfo[] { PlcHeaderInfo });
                // PlcModuleList and PlcIOConfig are ArrayLists. The Cast types them, so that
                // WriteRecords sees the element type's fields; as plain objects they would give no
                // columns.
                WriteRecords(ds, "PlcModule", System.Linq.Enumerable.Cast<CommonConstants.PlcModuleInfo>(PlcModuleList));
                WriteRecords(ds, "PlcIOConfig", System.Linq.Enumerable.Cast<ExpansionConfiguration.IOConfigurationSetting>(PlcIOConfig));
                WriteRecords(ds, "PlcExpansionSlots", new CommonConstants.ExpansionSlotsCheckBox[] { PlcExpansionSlots });
                WriteRecords(ds, "ProjectConfigure", new NewProjectData[] { ApplicationData.NewProjectConfigureData });
                WriteRecords(ds, "EthernetPort", new EthernetPortProtocol[] { ApplicationData.ProtocolDetails.SelProPortEthernet });
                WriteRecords(ds, "UserNamePassword", ApplicationData.AccessLevelData.UserNamePassword);
                WriteRecords(ds, "ExplorerData", new SettingValue[] { ApplicationData.ExplorerData });
                WriteRecords(ds, "GatewayControlWord", GatewayControlWords);
                WriteRecords(ds, "GatewayErrorBit", new CommonConstants.GwyErrorBitInfo[] { GatewayErrorBit });
                DataTable dtSetupMenu = ds.Tables.Add("SetupMenu");
                dtSetupMenu.Columns.Add("Item");
                foreach (string strItem in SetupMenuChecked)
                    dtSetupMenu.Rows.Add(strItem);
                System.Data.DataTable dtGroups = ds.Tables.Add("TagGroup");
                dtGroups.Columns.Add("GroupID");
                dtGroups.Columns.Add("GroupName");
                foreach (stTagGroup objGroup in ProjectTagGroups)
                    dtGroups.Rows.Add(objGroup.GroupID.ToString(), objGroup.GroupName);
                // Copied because a DataTable can belong to only one DataSet. Adding
                // ProjectEmailGroups itself would throw.
                DataTable dtEmail = ProjectEmailGroups.Copy();
                dtEmail.TableName = "EmailGroup";
                ds.Tables.Add(dtEmail);
                // The DataSet is written first. WriteProjectXmlData then writes the tasks, keys
                // and screens for the same file path.
                ds.WriteXml(strFile);
                WriteProjectXmlData(strFile);

                // The project's file, name and folder change only after both writes succeed. A
                // Save As moves the open project to the new file.
                ProjectFileName = strFile;
                ProjectName = Path.GetFileNameWithoutExtension(strFile);
                ProjectFolder = Path.GetDirectoryName(strFile);
                AddRecentProject(strFile);
                _projectChanged = false;
                LogEvent(LogActionID.SAVE_PROJECT, true);
                UpdateTitle();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLogger.Operationslog(ex);
                MessageBox.Show(this, ex.Message, ApplicationData.StrProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>Opens a project file written by SaveProject.</summary>
        public bool OpenProject(string pstrFile)
        {
            // The current project is closed before the file is even checked. A refused close keeps
            // it open, and the new file is not read.
            if (!CloseProject())
                return false;
            if (!File.Exists(pstrFile))
            {
                // At this point the previous project is already closed, so a missing file leaves
                // no project open.
                MessageBox.Show(this, "The project file " + pstrFile + " does not exist.", ApplicationData.StrProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(pstrFile);
                DataTable dtProject = ds.Tables["ProjectInfo"];
                if (dtProject == null || dtProject.Rows.Count == 0)
                    throw new InvalidDataException("No project information in " + pstrFile);
                // Only the first ProjectInfo row is read.
                DataRow dr = dtProject.Rows[0];
                // The name and folder come from the file's path, not from the Name column, so a
                // renamed or moved file opens under its new name.
                ProjectFileName = pstrFile;
                ProjectName = Path.GetFileNameWithoutExtension(pstrFile);
                ProjectFolder = Path.GetDirectoryName(pstrFile);
                ProjectKind = (ProjectType)Enum.Parse(typeof(ProjectType), dr["ProjectType"].ToString());
                ModelName = dr["ModelName"].ToString();
                SubModelName = dr["SubModelName"].ToString();
                ProductSeries = dr["ProductSeries"].ToString();
                // Each of these columns must exist and parse. A missing column or a bad value
                // throws, and the open fails in the catch below.
                Horizontal = Convert.ToBoolean(dr["Horizontal"].ToString());
                ProjectTitle = dr["Title"].ToString();
                ProjectAuthor = dr["Author"].ToString();
                ProjectPassword = dr["Password"].ToString();
                ProjectDescription = dr["Description"].ToString();
                AnalogInputEnable = Convert.ToBoolean(dr["AnalogInputEnable"].ToString());
                AnalogOutputEnable = Convert.ToBoolean(dr["AnalogOutputEnable"].ToString());
                SetupMenuAccessLevel = Convert.ToDecimal(dr["SetupMenuAccessLevel"].ToString());
                SetupMenuFullScreen = Convert.ToBoolean(dr["SetupMenuFullScreen"].ToString());
                // The ladder language the wizard gave the project (IEC 61131-3 or native).
                CommonConstants.g_Support_IEC_Ladder = Convert.ToBoolean(dr["IECLadder"].ToString());
                // Comes after Horizontal, for the screen size swap, and before the tags, which are
                // keyed by the SelectedProjectID it sets.
                SetProduct(Convert.ToInt32(dr["ProductID"].ToString()));

                ProjectNodes = ReadRecords<CommonConstants.NodeInfo>(ds, "Node");
                ReadNodeHardware(ds);
                foreach (CommonConstants.Prizm3TagStructure objTag in ReadRecords<CommonConstants.Prizm3TagStructure>(ds, "Tag"))
                    ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, objTag);
                // Loading the tags is not an edit, so the tag store's dirty flag is cleared
                // afterwards.
                ProjectTagInformation._DirtyFlag = false;
                AnalogInputList = ReadRecords<CommonConstants.AnalogInputConfiguration>(ds, "AnalogInput");
                AnalogOutputList = ReadRecords<CommonConstants.AnalogOutputConfiguration>(ds, "AnalogOutput");
                ProjectUsers = ReadRecords<CommonConstants.UserData>(ds, "User");
                List<CommonConstants.structFTPInfo> lstFTP = ReadRecords<CommonConstants.structFTPInfo>(ds, "FTP");
                // Only the first FTP row is used. Without one, ProjectFTP keeps the fresh settings
                // CloseProject gave it.
                if (lstFTP.Count > 0)
                    ProjectFTP.SetFTPInformation(lstFTP[0]);
                ProjectAlarms = ReadRecords<CommonConstants.AlarmInfo>(ds, "Alarm");
                List<CommonConstants.AlarmParameters> lstAlarmTexts = ReadRecords<CommonConstants.AlarmParameters>(ds, "AlarmParameter");
                // The rows become four parallel arrays in row order: two rows give two texts each
                // for Y, N, Yes and No.
                SetAlarmParameters(lstAlarmTexts.ConvertAll(p => p._strY).ToArray(), lstAlarmTexts.ConvertAll(p => p._strN).ToArray(),
                    lstAlarmTexts.ConvertAll(p => p._strYes).ToArray(), lstAlarmTexts.ConvertAll(p => p._strNo).ToArray());
                AlarmKeyboardLayout = dr["AlarmKeyboardLayout"].ToString();
                ReadDataLoggers(ds);
                ReadEmail(ds);
                ReadPrinterDialogs(ds);
                // Without a Language table, the English-only list that CloseProject set stays.
                if (ds.Tables["Language"] != null)
                    CommonConstants.LanguageIdList = ReadRecords<CommonConstants.LanguageInformation>(ds, "Language");
                // With a Program table, the programs are made again in the IEC database. Otherwise
                // the LadderBlock rows are used as they are.
                if (ds.Tables["Program"] != null)
                    ReadPrograms(ds);
                else
                {
                    LadderBlocks = ReadRecords<CommonConstants.LadderScreenInfo>(ds, "LadderBlock");
                    foreach (CommonConstants.LadderScreenInfo objBlock in LadderBlocks)
                        objBlock.ListChannelInfo = new ArrayList();
                }
                // The IEC variables of the unit's tags (an array's element tags are part of its variable), in their groups
                // as Tags > Add tag makes them: a local one in its program's, else (Global) or (Retain).
                if (CommonConstants.g_Support_IEC_Ladder)
                    foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTags().FindAll(t => t._NodeName == UnitNodeName() && !(t._ArrTagInfo ?? "").Contains(",")))
                        CreateIECVariable(objTag, objTag._TagName.Contains("/") ? objTag._TagName.Remove(objTag._TagName.IndexOf('/'))
                            : objTag._StratonBlockType == 1 ? CommonConstants.strGroupName_Retain : CommonConstants.strGroupName_Global, false);
                // The PLC and its expansion modules (ConfigurePLC).
                foreach (CommonConstants.PlcModuleHeaderInfo objHeader in ReadRecords<CommonConstants.PlcModuleHeaderInfo>(ds, "PlcHeader"))
                    PlcHeaderInfo = objHeader;
                // The typed lists are wrapped back into the ArrayLists the PLC configuration uses.
                // For the header and slot records, the last row read wins.
                PlcModuleList = new ArrayList(ReadRecords<CommonConstants.PlcModuleInfo>(ds, "PlcModule"));
                PlcIOConfig = new ArrayList(ReadRecords<ExpansionConfiguration.IOConfigurationSetting>(ds, "PlcIOConfig"));
                foreach (CommonConstants.ExpansionSlotsCheckBox objSlots in ReadRecords<CommonConstants.ExpansionSlotsCheckBox>(ds, "PlcExpansionSlots"))
                    PlcExpansionSlots = objSlots;
                // Group ids and names are parsed from text. A GroupID that is not a number throws
                // and fails the open.
                if (ds.Tables["TagGroup"] != null)
                {
                    foreach (DataRow drGroup in ds.Tables["TagGroup"].Rows)
                    {
                        stTagGroup objGroup = new stTagGroup();
                        objGroup.GroupID = Convert.ToInt32(drGroup["GroupID"].ToString());
                        objGroup.GroupName = drGroup["GroupName"].ToString();
                        ProjectTagGroups.Add(objGroup);
                    }
                }
                if (ds.Tables["EmailGroup"] != null)
                {
                    foreach (DataRow drEmail in ds.Tables["EmailGroup"].Rows)
                    {
                        // Only columns that both the file's table and ProjectEmailGroups have are
                        // copied. Extra file columns are dropped, and missing ones keep their
                        // defaults.
                        DataRow drNew = ProjectEmailGroups.NewRow();
                        foreach (DataColumn dc in ProjectEmailGroups.Columns)
                        {
                            if (drEmail.Table.Columns.Contains(dc.ColumnName))
                                drNew[dc.ColumnName] = drEmail[dc.ColumnName];
                        }
                        ProjectEmailGroups.Rows.Add(drNew);
                    }
                }

                // The project settings (NewProjectConfigure), its Ethernet port, user name and password and the download options they give.
                foreach (NewProjectData objConfigure in ReadRecords<NewProjectData>(ds, "ProjectConfigure"))
                    ApplicationData.NewProjectConfigureData = objConfigure;
                // The Ethernet port and explorer settings replace the current ones when the file
                // has a row.
                foreach (EthernetPortProtocol objEthernet in ReadRecords<EthernetPortProtocol>(ds, "EthernetPort"))
                    ApplicationData.ProtocolDetails.SelProPortEthernet = objEthernet;
                foreach (UserPassword objUser in ReadRecords<UserPassword>(ds, "UserNamePassword"))
                    ApplicationData.AccessLevelData.UserNamePassword[0] = objUser;
                foreach (SettingValue objExplorer in ReadRecords<SettingValue>(ds, "ExplorerData"))
                    ApplicationData.ExplorerData = objExplorer;
                // These three bytes are taken from the project settings restored above, so they
                // must follow that read.
                AccelerateScanTime = Convert.ToByte(ApplicationData.NewProjectConfigureData.bAccelerateScantime);
                DataLoggerEraseMemory = Convert.ToByte(ApplicationData.NewProjectConfigureData.bMiscEraseDLMemCheck);
                TagNameDownload = Convert.ToByte(ApplicationData.NewProjectConfigureData.bMiscDwnldTagCheck);
                // GatewayControlWords is replaced by the file's list, which is empty when the
                // table is missing.
                GatewayControlWords = ReadRecords<GwyContolWordInfo>(ds, "GatewayControlWord");
                foreach (CommonConstants.GwyErrorBitInfo objErrorBit in ReadRecords<CommonConstants.GwyErrorBitInfo>(ds, "GatewayErrorBit"))
                    GatewayErrorBit = objErrorBit;
                // The checked setup menu items are added to the list that CloseProject emptied.
                if (ds.Tables["SetupMenu"] != null)
                {
                    foreach (DataRow drItem in ds.Tables["SetupMenu"].Rows)
                        SetupMenuChecked.Add(drItem["Item"].ToString());
                }

                // Tasks, keys and screens (the project's XML data).
                ReadProjectXmlData(pstrFile);

                // The restored settings get the file's own name and path, which may differ from
                // those saved in them, and the product and model fields set above.
                ApplicationData.NewProjectConfigureData.strNewProjectName = ProjectName;
                ApplicationData.NewProjectConfigureData.strProjectPath = ProjectFolder;
                ApplicationData.NewProjectConfigureData.strProjAuthor = ProjectAuthor;
                ApplicationData.NewProjectConfigureData.strProjPassword = ProjectPassword;
                ApplicationData.NewProjectConfigureData.strModelSelectedItems[0] = ProductSeries;
                ApplicationData.NewProjectConfigureData.strModelSelectedItems[1] = ModelName;
                ApplicationData.NewProjectConfigureData.strModelSelectedItems[2] = SubModelName;
                ApplicationData.NewProjectConfigureData.nModelSelected = CommonConstants.ProductDataInfo.iProductID;

                // Marked open only at the end, so a failure anywhere above leaves _projectOpen
                // false, even though some fields are already loaded.
                _projectOpen = true;
                _projectChanged = false;
                LogEvent(LogActionID.OPEN_PROJECT, true);
                AddRecentProject(pstrFile);
                UpdateTitle();
                UpdateMenuState();
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, a bad value or a missing table, is logged and shown, and returns
                // false.
                ExceptionLogger.Operationslog(ex);
                MessageBox.Show(this, "The project " + pstrFile + " could not be opened: " + ex.Message, ApplicationData.StrProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// The programs of the project as Programs, New program made them (name, block type, IEC
        /// type from the K5 program's language, parent of an SFC child, the texts of its source and
        /// local definitions files) and the channels of the hardware interrupt programs.
        /// </summary>
        private void WritePrograms(DataSet pDataSet)
        {
            // Program holds one row per ladder block. ProgramChannel holds its interrupt channels,
            // linked by program name.
            DataTable dtPrograms = pDataSet.Tables.Add("Program");
            foreach (string strColumn in new string[] { "Name", "BlockType", "IECBlockType", "SfcParent", "Source", "Locals" })
                dtPrograms.Columns.Add(strColumn);
            DataTable dtChannels = pDataSet.Tables.Add("ProgramChannel");
            foreach (string strColumn in new string[] { "Program", "Channel", "RisingEdge", "FallingEdge" })
                dtChannels.Columns.Add(strColumn);
            foreach (CommonConstants.LadderScreenInfo objBlock in LadderBlocks)
            {
                string strName = objBlock.LadderBlockName;
                // A block in none of the block type lists is saved with type 0.
                int iBlockType = BlockTypeOf(strName, 0);
                uint dwSection = 0, dwLanguage = 0, hParent = 0;
                // When no program of that name exists, the description is not read, so language
                // and parent stay 0.
                uint hProgram = K5.DBSrv.FindProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, strName);
                if (hProgram != 0)
                    K5.DBSrv.GetProgramDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hProgram, ref dwSection, ref dwLanguage, ref hParent);
                string strParent = string.Empty;
                if (hParent != 0)
                {
                    uint dwParentSection = 0, dwParentLanguage = 0, hGrandParent = 0;
                    // The description call returns the parent's name as an ANSI string pointer,
                    // which is read into strParent.
                    strParent = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(K5.DBSrv.GetProgramDesc(CommonConstants.g_hDBClient,
                        CommonConstants.g_hDBProject, hParent, ref dwParentSection, ref dwParentLanguage, ref hGrandParent));
                }
                // LD gives LADDER and FBD gives FBD. SFC gives SFC_SUB with a parent and SFC_MAIN
                // without. Any other language, including none found, gives ST.
                IECBlockType eIECType = dwLanguage == LD_LANGUAGE ? IECBlockType.LADDER : dwLanguage == FBD_LANGUAGE ? IECBlockType.FBD
                    : dwLanguage == SFC_LANGUAGE ? (hParent != 0 ? IECBlockType.SFC_SUB : IECBlockType.SFC_MAIN) : IECBlockType.ST;
                // The program's files are stored inside the project file as text. A file that does
                // not exist is stored as an empty string.
                string strSource = ProgramFile(hProgram, false), strLocals = ProgramFile(hProgram, true);
                dtPrograms.Rows.Add(strName, iBlockType.ToString(), ((int)eIECType).ToString(), strParent,
                    File.Exists(strSource) ? File.ReadAllText(strSource) : "", File.Exists(strLocals) ? File.ReadAllText(strLocals) : "");
                CommonConstants.LadderScreenInfo objInfo = new CommonConstants.LadderScreenInfo();
                // The block's channel list is read from the ladder info of its screen, found by
                // program name. Each channel becomes one row.
                ProjectApplication.GetLadderInfo(CommonConstants.SelectedProjectID, ProjectApplication.GetScreenNumber(CommonConstants.SelectedProjectID, strName), ref objInfo);
                foreach (CommonConstants.HWChannel_ConfigInfo objChannel in objInfo.ListChannelInfo)
                    dtChannels.Rows.Add(strName, objChannel.btChannelNumber.ToString(), objChannel.bRisingEdge.ToString(), objChannel.bFallingEdge.ToString());
            }
        }

        /// <summary>
        /// The programs of a project file made again, as New program makes them, with their files (before a
        /// sheet reads them) and their interrupt groups (of their LadderBlock rows) and channels.
        /// </summary>
        private void ReadPrograms(DataSet pDataSet)
        {
            foreach (DataRow drProgram in pDataSet.Tables["Program"].Rows)
            {
                // A program AddProgram does not make, or a file with no Source column, gets no
                // files written.
                if (!AddProgram(drProgram["Name"].ToString(), Convert.ToInt32(drProgram["BlockType"].ToString()),
                    Convert.ToInt32(drProgram["IECBlockType"].ToString()), drProgram["SfcParent"].ToString()) || !drProgram.Table.Columns.Contains("Source"))
                    continue;
                // The program is found again by name after AddProgram, and its source and locals
                // files are overwritten with the saved texts. With no Locals column, an empty
                // locals file is written.
                uint hProgram = K5.DBSrv.FindProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, drProgram["Name"].ToString());
                File.WriteAllText(ProgramFile(hProgram, false), drProgram["Source"].ToString());
                File.WriteAllText(ProgramFile(hProgram, true), drProgram.Table.Columns.Contains("Locals") ? drProgram["Locals"].ToString() : "");
            }
            // The interrupt group numbers come from the LadderBlock rows and are copied by name
            // onto the blocks in LadderBlocks.
            foreach (CommonConstants.LadderScreenInfo objBlock in ReadRecords<CommonConstants.LadderScreenInfo>(pDataSet, "LadderBlock"))
                LadderBlocks.FindAll(b => b.LadderBlockName == objBlock.LadderBlockName).ForEach(b => b.GrpNumber = objBlock.GrpNumber);
            // A file with no ProgramChannel table leaves the programs without channels.
            if (pDataSet.Tables["ProgramChannel"] == null)
                return;
            foreach (DataRow drChannel in pDataSet.Tables["ProgramChannel"].Rows)
            {
                // Each row reads the stored ladder info again, adds its channel and stores it
                // back, so several rows for one program add up.
                int iScreen = ProjectApplication.GetScreenNumber(CommonConstants.SelectedProjectID, drChannel["Program"].ToString());
                CommonConstants.LadderScreenInfo objInfo = new CommonConstants.LadderScreenInfo();
                ProjectApplication.GetLadderInfo(CommonConstants.SelectedProjectID, iScreen, ref objInfo);
                CommonConstants.HWChannel_ConfigInfo objChannel = new CommonConstants.HWChannel_ConfigInfo();
                objChannel.btChannelNumber = Convert.ToByte(drChannel["Channel"].ToString());
                objChannel.bRisingEdge = Convert.ToBoolean(drChannel["RisingEdge"].ToString());
                objChannel.bFallingEdge = Convert.ToBoolean(drChannel["FallingEdge"].ToString());
                objInfo.ListChannelInfo.Add(objChannel);
                ProjectApplication.SetLadderInfo(CommonConstants.SelectedProjectID, iScreen, objInfo);
            }
        }

        /// <summary>The block type (execution style, 0 to 16) whose list holds the program pstrName; piNone when none does.</summary>
        private int BlockTypeOf(string pstrName, int piNone)
        {
            int iBlockType = piNone;
            // Checks all 17 lists, and the last list holding the name wins: a name in lists 2 and
            // 5 gives 5. In none, piNone is returned.
            for (int iType = 0; iType <= 16; iType++)
                if (ProjectApplication.GetBlockList(CommonConstants.SelectedProjectID, iType).Contains(pstrName))
                    iBlockType = iType;
            return iBlockType;
        }

        /// <summary>Path of the source file of a program of the IEC database (pblLocals: of its local definitions file).</summary>
        private static string ProgramFile(uint phProgram, bool pblLocals)
        {
            // The DBSrv call fills the builder with the path. Locals use GetEqvPath, the source
            // uses GetProgramPath.
            System.Text.StringBuilder sbPath = new System.Text.StringBuilder(261);
            if (pblLocals)
                K5.DBSrv.GetEqvPath(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, 0, phProgram, sbPath);
            else
                K5.DBSrv.GetProgramPath(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, phProgram, sbPath);
            return sbPath.ToString();
        }

        /// <summary>
        /// The settings a logger control handed to the project (DataLoggerSettings,
        /// ExternalLoggerSettings): values and lists of numbers in table pstrTable (Name,
        /// Value, the entries of a list joined by ','), lists of records in a table each
        /// (pstrTable_Name).
        /// </summary>
        private static void WriteLoggerSettings(DataSet pDataSet, string pstrTable, Dictionary<string, object> pSettings)
        {
            // One Name/Value table for the scalar and array settings of the control.
            DataTable dt = AddTable(pDataSet, pstrTable, "Name", "Value");
            foreach (KeyValuePair<string, object> kv in pSettings)
            {
                // A setting the control never had stays unset in the next one too.
                if (kv.Value == null)
                    continue;
                // A record list gets a table named after the setting: key "Groups" of DataLogger
                // goes to table "DataLogger_Groups".
                if (kv.Value is List<CommonConstants.LoggerGroupInfo>)
                    WriteRecords(pDataSet, pstrTable + "_" + kv.Key, (List<CommonConstants.LoggerGroupInfo>)kv.Value);
                else if (kv.Value is List<CommonConstants.LoggerGroupInfoExternal>)
                    WriteRecords(pDataSet, pstrTable + "_" + kv.Key, (List<CommonConstants.LoggerGroupInfoExternal>)kv.Value);
                else if (kv.Value is List<CommonConstants.PrintPropertiesInfo>)
                    WriteRecords(pDataSet, pstrTable + "_" + kv.Key, (List<CommonConstants.PrintPropertiesInfo>)kv.Value);
                else if (kv.Value is Array)
                {
                    List<string> lstEntries = new List<string>();
                    foreach (object objEntry in (Array)kv.Value)
                        lstEntries.Add(Convert.ToString(objEntry));
                    dt.Rows.Add(kv.Key, string.Join(",", lstEntries.ToArray()));
                }
                else
                    dt.Rows.Add(kv.Key, Convert.ToString(kv.Value, System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        /// <summary>The settings WriteLoggerSettings wrote, typed as the properties of the logger control pControlType hold them.</summary>
        private static void ReadLoggerSettings(DataSet pDataSet, string pstrTable, Dictionary<string, object> pSettings, Type pControlType)
        {
            if (pDataSet.Tables[pstrTable] != null)
            {
                foreach (DataRow dr in pDataSet.Tables[pstrTable].Rows)
                {
                    // The property of that name on the control gives the type to parse into. A
                    // name the control has no property for makes GetProperty return null, and the
                    // open fails.
                    Type typValue = pControlType.GetProperty(dr["Name"].ToString()).PropertyType;
                    string strValue = dr["Value"] == DBNull.Value ? "" : dr["Value"].ToString();
                    if (!typValue.IsArray)
                    {
                        pSettings[dr["Name"].ToString()] = ReadValue(typValue, strValue);
                        continue;
                    }
                    // An empty text gives an empty array rather than one empty entry. "1,2,3" for
                    // an int[] property gives {1, 2, 3}.
                    string[] arrParts = strValue == "" ? new string[0] : strValue.Split(',');
                    Array arrValue = Array.CreateInstance(typValue.GetElementType(), arrParts.Length);
                    for (int i = 0; i < arrParts.Length; i++)
                        arrValue.SetValue(ReadValue(typValue.GetElementType(), arrParts[i]), i);
                    pSettings[dr["Name"].ToString()] = arrValue;
                }
            }
            foreach (DataTable dt in pDataSet.Tables)
            {
                // The prefix includes the underscore, so "DataLogger_" does not match the
                // "ExternalDataLogger_" tables.
                if (!dt.TableName.StartsWith(pstrTable + "_"))
                    continue;
                string strName = dt.TableName.Substring(pstrTable.Length + 1);
                Type typList = pControlType.GetProperty(strName).PropertyType;
                // List types other than the two logger group lists are read as PrintPropertiesInfo
                // records.
                if (typList == typeof(List<CommonConstants.LoggerGroupInfo>))
                    pSettings[strName] = ReadRecords<CommonConstants.LoggerGroupInfo>(pDataSet, dt.TableName);
                else if (typList == typeof(List<CommonConstants.LoggerGroupInfoExternal>))
                    pSettings[strName] = ReadRecords<CommonConstants.LoggerGroupInfoExternal>(pDataSet, dt.TableName);
                else
                    pSettings[strName] = ReadRecords<CommonConstants.PrintPropertiesInfo>(pDataSet, dt.TableName);
            }
        }

        /// <summary>Tag ids by logger group (LoggedTags, ExternalLoggedTags, PrintTags): one row a group, the ids joined by ','.</summary>
        private static void WriteGroupTags(DataSet pDataSet, string pstrTable, IEnumerable<KeyValuePair<int, List<int>>> pGroups)
        {
            // Group 2 with tags [5, 7] becomes the row ("2", "5,7").
            DataTable dt = AddTable(pDataSet, pstrTable, "Group", "Tags");
            foreach (KeyValuePair<int, List<int>> kv in pGroups)
                dt.Rows.Add(kv.Key.ToString(), string.Join(",", kv.Value.ConvertAll(i => i.ToString()).ToArray()));
        }

        /// <summary>
        /// Missing table gives an empty dictionary. An empty or null Tags text gives an empty list,
        /// and a repeated group id keeps the later row.
        /// </summary>
        private static Dictionary<int, List<int>> ReadGroupTags(DataSet pDataSet, string pstrTable)
        {
            Dictionary<int, List<int>> dicGroups = new Dictionary<int, List<int>>();
            if (pDataSet.Tables[pstrTable] == null)
                return dicGroups;
            foreach (DataRow dr in pDataSet.Tables[pstrTable].Rows)
            {
                string strTags = dr["Tags"] == DBNull.Value ? "" : dr["Tags"].ToString();
                dicGroups[Convert.ToInt32(dr["Group"].ToString())] = strTags == "" ? new List<int>() : new List<string>(strTags.Split(',')).ConvertAll(t => Convert.ToInt32(t));
            }
            return dicGroups;
        }

        /// <summary>The data logger, the external data logger and the tags they log and print.</summary>
        private void WriteDataLoggers(DataSet pDataSet)
        {
            // Each logger's settings and its group tables are written under its own table name
            // prefix.
            WriteLoggerSettings(pDataSet, "DataLogger", DataLoggerSettings);
            WriteLoggerSettings(pDataSet, "ExternalDataLogger", ExternalLoggerSettings);
            WriteGroupTags(pDataSet, "LoggedTags", LoggedTags);
            WriteGroupTags(pDataSet, "ExternalLoggedTags", ExternalLoggedTags);
            // Only the tag ids of the print tags are written. On reading, each entry gets back its
            // TagId and default values for everything else.
            Dictionary<int, List<int>> dicPrintTags = new Dictionary<int, List<int>>();
            foreach (KeyValuePair<int, List<CommonConstants.PrintTagsInformation>> kv in PrintTags)
                dicPrintTags[kv.Key] = kv.Value.ConvertAll(t => t.TagId);
            WriteGroupTags(pDataSet, "PrintTags", dicPrintTags);
        }

        private void ReadDataLoggers(DataSet pDataSet)
        {
            // The control type tells ReadLoggerSettings what type each stored text must be parsed
            // into.
            ReadLoggerSettings(pDataSet, "DataLogger", DataLoggerSettings, typeof(ComponentList.DataLogger));
            ReadLoggerSettings(pDataSet, "ExternalDataLogger", ExternalLoggerSettings, typeof(ComponentList.DataLoggerExternal));
            // The logged tag dictionaries are replaced, while PrintTags is filled into the
            // dictionary CloseProject emptied.
            LoggedTags = ReadGroupTags(pDataSet, "LoggedTags");
            ExternalLoggedTags = ReadGroupTags(pDataSet, "ExternalLoggedTags");
            foreach (KeyValuePair<int, List<int>> kv in ReadGroupTags(pDataSet, "PrintTags"))
                PrintTags[kv.Key] = kv.Value.ConvertAll(i => new CommonConstants.PrintTagsInformation { TagId = i });
        }

        /// <summary>The project's e-mail: its texts and attachments (table Email) and its To, Cc and Bcc contacts.</summary>
        private void WriteEmail(DataSet pDataSet)
        {
            // The e-mail texts and attachment flags form a single row. Each contact list gets a
            // table of its own.
            AddTable(pDataSet, "Email", "Subject", "Body", "AttachDataLog", "AttachAlarm").Rows.Add(ProjectEmail.EmailSubject, ProjectEmail.EmailBody,
                ProjectEmail.EmailAttachDataLog.ToString(), ProjectEmail.EmailAttachAlarm.ToString());
            WriteRecords(pDataSet, "EmailTo", ProjectEmail.ListOfToContacts);
            WriteRecords(pDataSet, "EmailCc", ProjectEmail.ListOfCcContacts);
            WriteRecords(pDataSet, "EmailBcc", ProjectEmail.ListOfBccContacts);
        }

        private void ReadEmail(DataSet pDataSet)
        {
            // Without an Email table, ProjectEmail stays as CloseProject made it. A table with no
            // rows would make Rows[0] throw.
            if (pDataSet.Tables["Email"] == null)
                return;
            DataRow dr = pDataSet.Tables["Email"].Rows[0];
            // A text never entered (null) has no column.
            ProjectEmail.EmailSubject = dr.Table.Columns.Contains("Subject") ? dr["Subject"] as string : null;
            ProjectEmail.EmailBody = dr.Table.Columns.Contains("Body") ? dr["Body"] as string : null;
            // The attachment flags must be present as "True"/"False". A missing column fails the
            // open.
            ProjectEmail.EmailAttachDataLog = Convert.ToBoolean(dr["AttachDataLog"].ToString());
            ProjectEmail.EmailAttachAlarm = Convert.ToBoolean(dr["AttachAlarm"].ToString());
            ProjectEmail.ListOfToContacts = ReadRecords<ClassList.Email.EmailContact>(pDataSet, "EmailTo");
            ProjectEmail.ListOfCcContacts = ReadRecords<ClassList.Email.EmailContact>(pDataSet, "EmailCc");
            ProjectEmail.ListOfBccContacts = ReadRecords<ClassList.Email.EmailContact>(pDataSet, "EmailBcc");
        }

        private static bool IsPlainType(Type pType)
        {
            // Only these types get columns. Fields of any other type, such as DateTime, lists or
            // nested records, are not saved.
            return pType.IsPrimitive || pType.IsEnum || pType == typeof(string) || pType == typeof(decimal);
        }

        /// <summary>A list of plain values (texts of an alarm per language, its address bytes): a column per entry.</summary>
        private static bool IsPlainArray(Type pType)
        {
            // Only one-dimensional arrays of plain elements qualify: int[,] and string[][] do not.
            return pType.IsArray && pType.GetArrayRank() == 1 && IsPlainType(pType.GetElementType());
        }

        private static object ReadValue(Type pType, string pstrValue)
        {
            // Enums are parsed by name, as ToString wrote them. Other types use the invariant
            // culture, so an empty text for a number throws.
            return pType.IsEnum ? Enum.Parse(pType, pstrValue) : Convert.ChangeType(pstrValue, pType, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// One row per record, one column per public field of a plain type; a list of them has
        /// its length in its own column and its entries in columns Name_0, Name_1, ...
        /// </summary>
        private static void WriteRecords<T>(DataSet pDataSet, string pstrTable, IEnumerable<T> pRecords)
        {
            // Tables.Add throws when the DataSet already has a table of that name, so each name
            // may be written once per save.
            DataTable dt = pDataSet.Tables.Add(pstrTable);
            List<FieldInfo> lstFields = new List<FieldInfo>();
            // Only public instance fields are written. Properties and non-public fields are not.
            foreach (FieldInfo fi in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (IsPlainType(fi.FieldType))
                {
                    lstFields.Add(fi);
                    dt.Columns.Add(fi.Name);
                }
                else if (IsPlainArray(fi.FieldType))
                {
                    lstFields.Add(fi);
                    dt.Columns.Add(fi.Name);
                }
            }
            foreach (T objRecord in pRecords)
            {
                DataRow dr = dt.NewRow();
                foreach (FieldInfo fi in lstFields)
                {
                    object objValue = fi.GetValue(objRecord);
                    if (!fi.FieldType.IsArray)
                    {
                        // A null value is stored as DBNull, which ReadRecords skips, so the field
                        // keeps its default on reading.
                        dr[fi.Name] = objValue == null ? (object)DBNull.Value : Convert.ToString(objValue, System.Globalization.CultureInfo.InvariantCulture);
                        continue;
                    }
                    Array arrValue = (Array)objValue;
                    // An array's column holds its length. Entry columns are added as records need
                    // them: a field Texts of {"On", "Off"} gives Texts "2", Texts_0 "On" and
                    // Texts_1 "Off". A shorter array leaves its later entry columns null.
                    dr[fi.Name] = arrValue == null ? (object)DBNull.Value : arrValue.Length.ToString();
                    for (int i = 0; arrValue != null && i < arrValue.Length; i++)
                    {
                        if (!dt.Columns.Contains(fi.Name + "_" + i))
                            dt.Columns.Add(fi.Name + "_" + i);
                        object objEntry = arrValue.GetValue(i);
                        dr[fi.Name + "_" + i] = objEntry == null ? (object)DBNull.Value : Convert.ToString(objEntry, System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
                dt.Rows.Add(dr);
            }
        }

        private static List<T> ReadRecords<T>(DataSet pDataSet, string pstrTable)
        {
            List<T> lstRecords = new List<T>();
            DataTable dt = pDataSet.Tables[pstrTable];
            if (dt == null)
                return lstRecords;
            foreach (DataRow dr in dt.Rows)
            {
                // The record is kept as object: when T is a struct, FieldInfo.SetValue then
                // changes the boxed record, where on a T variable it would change a copy. T needs
                // a parameterless constructor.
                object objRecord = Activator.CreateInstance(typeof(T));
                foreach (FieldInfo fi in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    // Non-plain fields, columns the file lacks, and null values are skipped, and
                    // the field keeps its constructed default.
                    if ((!IsPlainType(fi.FieldType) && !IsPlainArray(fi.FieldType)) || !dt.Columns.Contains(fi.Name) || dr[fi.Name] == DBNull.Value)
                        continue;
                    if (fi.FieldType.IsArray)
                    {
                        // The list's length, then its entries (an entry that was null has no value).
                        Array arrValue = Array.CreateInstance(fi.FieldType.GetElementType(), Convert.ToInt32(dr[fi.Name].ToString()));
                        for (int i = 0; i < arrValue.Length; i++)
                        {
                            if (dt.Columns.Contains(fi.Name + "_" + i) && dr[fi.Name + "_" + i] != DBNull.Value)
                                arrValue.SetValue(ReadValue(fi.FieldType.GetElementType(), dr[fi.Name + "_" + i].ToString()), i);
                        }
                        fi.SetValue(objRecord, arrValue);
                        continue;
                    }
                    fi.SetValue(objRecord, ReadValue(fi.FieldType, dr[fi.Name].ToString()));
                }
                lstRecords.Add((T)objRecord);
            }
            return lstRecords;
        }

        private void UpdateTitle()
        {
            // With a project open, the title shows the product name, project name and sub model,
            // as in "Product - Line1 [SubModel]". With none open, only the product name.
            Text = System.Windows.Forms.Application.ProductName + (_projectOpen ? " - " + ProjectName + " [" + SubModelName + "]" : "");
            // An open screen designer follows the project's name and folder (Save as).
            if (_screenDesigner != null && !_screenDesigner.IsDisposed)
            {
                _screenDesigner.Text = "Screens - " + ProjectName;
                _screenDesigner.ProjectName = ProjectName;
                _screenDesigner.ProjectFolder = ProjectFolder;
            }
        }

        #endregion
    }
}
