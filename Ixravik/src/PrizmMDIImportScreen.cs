using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>Importing screens (ImportScreen) and applying a template screen (ApplyTemplateScreen); builds together with both.</summary>
    public partial class PrizmMDI
    {
        /// <summary>Folder of a project file's XML data: &lt;folder&gt;\&lt;name&gt;\XProjectData.</summary>
        private static string ProjectDataFolder(string pstrProjectFile)
        {
            return Path.Combine(Path.Combine(Path.GetDirectoryName(pstrProjectFile), Path.GetFileNameWithoutExtension(pstrProjectFile)), CommonConstants.XProjectData);
        }

        /// <summary>The screens of the open project (those of the screen designer).</summary>
        private List<CommonConstants.ScreenInfo> DesignerScreens()
        {
            if (_screenDesigner == null || _screenDesigner.IsDisposed || _screenDesigner.ScreenInformationList == null)
                return new List<CommonConstants.ScreenInfo>();
            return _screenDesigner.ScreenInformationList;
        }

        private List<string> GetDesignerScreenNames()
        {
            return DesignerScreens().ConvertAll(s => s.strScrName);
        }

        // Columns of the screen header rows (Screen.WriteScreenInfoXML) and of the object header rows
        // (Screen.WriteScreenObjectsXML).
        private static readonly string[] SCREEN_INFO_COLUMNS = { "ScrnBytes", "ScrnNo", "Pwd", "LBNoOfObj", "HBNoOfObjAndScrnType", "TlKeys", "TlBSTsks",
            "ScrnBgColorIndex", "TlWSTsks", "TlAHTsks", "AllObjSz", "ScrnKeysSz", "BSTsksSz", "WSTsksSz", "AHTsksSz", "DEntries", "FillerByte1",
            "ScrnBlksSz", "TlAssocScrns", "FillerByte2", "BasePopupType", "TLX", "TLY", "BRX", "BRY", "ScrnPrntCols", "ChrsToPrnt", "NoOfLclFuncKeys",
            "BytesLclFuncKeys", "RsrvdOne", "BytesWaitFrPLCData", "Rsrvd", "Bookmrk", "ScrnNm", "ScrnDescp", "AccessLevel" };
        private static readonly string[] OBJECT_HEADER_COLUMNS = { "ScrnObjSz", "ObjType", "AdjByte", "TLX", "TLY", "BRX", "BRY", "ObjNo", "NoOfChainedObj",
            "Thickness", "BGClr", "FGClr", "FlshScrollSpd", "ZLvl", "Brdr", "Animation", "ColrAnimation", "ObjID" };

        private static DataTable AddTable(DataSet pDataSet, string pstrTable, params string[] pastrColumns)
        {
            DataTable dt = pDataSet.Tables.Add(pstrTable);
            foreach (string strColumn in pastrColumns)
                dt.Columns.Add(strColumn);
            return dt;
        }

        /// <summary>
        /// The project's screens: those of the designer (with what it lists for them now) and
        /// those of the project it has not listed yet; programs are not screens.
        /// </summary>
        private List<ClassList.Screen> ProjectScreenList()
        {
            List<ClassList.Screen> lstScreens = ProjectScreens.FindAll(s => !(s is LadderScreen));
            foreach (CommonConstants.ScreenInfo objInfo in DesignerScreens())
            {
                if (objInfo.btScrType == (int)ScreenType.Ladder)
                    continue;
                ClassList.Screen objScreen = _screenDesigner.GetScreenData(objInfo.usScrNumber);
                objScreen.ScreenName = objInfo.strScrName;
                objScreen.AsscoiatedScreenNumberList = new ArrayList(objInfo.lstAssociatedScreenList ?? new List<int>());
                ClassList.Screen.Prizm3ScreenHeader objHeader = objScreen.Prizm3ScreenStructure;
                objHeader.usScreenNumber = objInfo.usScrNumber;
                objHeader._BasePopupType = (byte)objInfo.btScrType;
                objHeader._ScreenBgColorIndex = objInfo.btBGColor;
                objHeader._TopLeftX = (short)objInfo.sTopLeftX;
                objHeader._TopLeftY = (short)objInfo.sTopLeftY;
                objHeader._BottomRightX = (short)(objInfo.sTopLeftX + objInfo.sWidth);
                objHeader._BottomRightY = (short)(objInfo.sTopLeftY + objInfo.sHeight);
                objScreen.Prizm3ScreenStructure = objHeader;
                // Its type as a loaded screen has it (unshifted), which the conversion's popup fitting reads.
                objScreen.IsEV3 = false;
                objScreen.ScreenType = objInfo.btScrType.ToString();
                if (!lstScreens.Contains(objScreen))
                    lstScreens.Add(objScreen);
            }
            lstScreens.Sort((a, b) => a.ScreenNumber.CompareTo(b.ScreenNumber));
            return lstScreens;
        }

        /// <summary>
        /// Writes the project's XML data beside its file, as the import dialogs and OpenProject
        /// read it: the header (Header.xml: numbers of power-on and global tasks), those tasks
        /// (Tasks.xml, tables PowerOn and Global), the global keys with their tasks (Keys.xml)
        /// and the project's screens (ScreenHeader.xml and a folder each, written by the screens
        /// themselves with their objects, tasks, touch-screen tasks and local keys).
        /// </summary>
        public void WriteProjectXmlData(string pstrProjectFile)
        {
            string strData = ProjectDataFolder(pstrProjectFile);
            Directory.CreateDirectory(Path.Combine(strData, "Screens"));
            DataSet dsHeader = new DataSet("Header");
            AddTable(dsHeader, "Headers", "TlPwrOnTsk", "TlGblTsk").Rows.Add(PowerOnTaskIDs.Count.ToString(), GlobalTaskIDs.Count.ToString());
            dsHeader.WriteXml(Path.Combine(strData, CommonConstants.HeaderXMLFile));
            DataSet dsTasks = new DataSet("Tasks");
            TaskManager.WriteTaskXML(null, dsTasks, PowerOnTaskIDs, "PowerOn", null);
            TaskManager.WriteTaskXML(null, dsTasks, GlobalTaskIDs, "Global", null);
            dsTasks.WriteXml(Path.Combine(strData, CommonConstants.TaskXMLFile));
            DataSet dsGlobalKeys = new DataSet("GlobalKeys");
            dsGlobalKeys.Tables.Add("Keys");
            foreach (ClassList.GlobalKeys objKey in ProjectGlobalKeys)
                objKey.WriteKeysXML(null, dsGlobalKeys, dsGlobalKeys.Tables["Keys"].NewRow(), "Keys", null);
            dsGlobalKeys.WriteXml(Path.Combine(strData, CommonConstants.KeysXMLFile));

            DataSet dsScreens = new DataSet("ScreenHeader");
            AddTable(dsScreens, "ScreenInfo", SCREEN_INFO_COLUMNS);
            AddTable(dsScreens, "AssociatedScrnInfo", "BaseScrnNo", "TemplateScrnNo");
            short sProduct = (short)GetSelectedProductID();
            using (FileStream fs = new FileStream(pstrProjectFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                foreach (ClassList.Screen objScreen in ProjectScreenList())
                {
                    objScreen.FillScreenInformationXML(sProduct);
                    ClassList.Screen.Prizm3ScreenHeader objHeader = objScreen.Prizm3ScreenStructure;
                    objHeader._ToalBSTasks = (byte)objScreen.BeforeShowingTaskIDList.Count;
                    objHeader._TotalWSTasks = (short)objScreen.WhileShowingTaskIDList.Count;
                    objHeader._TotalAHTasks = (short)objScreen.AfterHidingTaskIDList.Count;
                    objScreen.Prizm3ScreenStructure = objHeader;
                    foreach (Shape objShape in objScreen.ScreenShapes)
                        objShape.SetTotalSize();
                    DataSet dsObjects = new DataSet("ObjectHeader");
                    AddTable(dsObjects, "ObjectHeader", OBJECT_HEADER_COLUMNS);
                    objScreen.WriteScreenObjectsXML(fs, sProduct, dsObjects, new DataSet("ObjectTasks"));
                    DataSet dsScreenTasks = new DataSet("Tasks");
                    foreach (string strCategory in new string[] { "BS", "WS", "AH" })
                        dsScreenTasks.Tables.Add(strCategory);
                    objScreen.WriteScreenTasksXML(fs, dsScreenTasks);
                    DataSet dsKeys = new DataSet("ScreenKeys");
                    dsKeys.Tables.Add("Keys");
                    objScreen.WriteScreenKeysXML(fs, dsKeys, "Keys");
                    objScreen.WriteScreenInfoXML(fs, sProduct, dsScreens);
                }
            }
            dsScreens.WriteXml(Path.Combine(strData, CommonConstants.screenHeader));
        }

        /// <summary>
        /// Reads what WriteProjectXmlData wrote into the open project: its power-on and global
        /// tasks, its global keys and its screens (the designer lists them when it opens).
        /// </summary>
        private void ReadProjectXmlData(string pstrProjectFile)
        {
            string strData = ProjectDataFolder(pstrProjectFile);
            PowerOnTaskIDs = ReadProjectTasks(Path.Combine(strData, CommonConstants.TaskXMLFile), "PowerOn");
            GlobalTaskIDs = ReadProjectTasks(Path.Combine(strData, CommonConstants.TaskXMLFile), "Global");
            string strKeys = Path.Combine(strData, CommonConstants.KeysXMLFile);
            if (File.Exists(strKeys))
            {
                DataSet dsKeys = new DataSet();
                dsKeys.ReadXml(strKeys);
                if (dsKeys.Tables["Keys"] != null)
                {
                    foreach (DataRow dr in dsKeys.Tables["Keys"].Rows)
                    {
                        ClassList.GlobalKeys objKey = new ClassList.GlobalKeys();
                        objKey.ReadKeysXML(null, dsKeys, dr);
                        ProjectGlobalKeys.Add(objKey);
                    }
                }
            }
            ProjectScreens.AddRange(ReadProjectScreens(pstrProjectFile, new List<CommonConstants.ScreenInfo>()).Values);
        }

        /// <summary>
        /// The screens of another project's XML data, read by the screens themselves (with
        /// their objects, tasks and template screens), by screen number.
        /// </summary>
        private SortedDictionary<int, ClassList.Screen> ReadProjectScreens(string pstrProjectFile, List<CommonConstants.ScreenInfo> plstInfo)
        {
            SortedDictionary<int, ClassList.Screen> dicScreens = new SortedDictionary<int, ClassList.Screen>();
            string strData = ProjectDataFolder(pstrProjectFile);
            string strHeader = Path.Combine(strData, CommonConstants.screenHeader);
            if (!File.Exists(strHeader))
                return dicScreens;
            DataSet dsScreens = new DataSet();
            dsScreens.ReadXml(strHeader);
            if (dsScreens.Tables["ScreenInfo"] == null)
                return dicScreens;
            short sProduct = (short)GetSelectedProductID();
            using (FileStream fs = new FileStream(pstrProjectFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                int iCount = 0;
                foreach (DataRow dr in dsScreens.Tables["ScreenInfo"].Rows)
                {
                    int iNumber = Convert.ToInt32(dr["ScrnNo"].ToString());
                    DataSet dsObjects = new DataSet();
                    string strObjects = Path.Combine(Path.Combine(Path.Combine(strData, "Screens"), iNumber.ToString()), CommonConstants.objectHeader);
                    if (File.Exists(strObjects))
                        dsObjects.ReadXml(strObjects);
                    DataTable dtObjects = dsObjects.Tables["ObjectHeader"] ?? AddTable(dsObjects, "ObjectHeader", OBJECT_HEADER_COLUMNS);
                    ClassList.Screen objScreen = new ClassList.Screen();
                    ClassList.Screen.Prizm3ScreenHeader objHeader = objScreen.Prizm3ScreenStructure;
                    objHeader.usScreenNumber = (ushort)iNumber;
                    objScreen.Prizm3ScreenStructure = objHeader;
                    if (!objScreen.ReadScreenInfoXML(fs, iCount++, sProduct, true, dr, dsScreens.Tables["AssociatedScrnInfo"], dtObjects, new DataSet(), new DataSet()))
                        continue;
                    dicScreens[iNumber] = objScreen;
                    objHeader = objScreen.Prizm3ScreenStructure;
                    CommonConstants.ScreenInfo objInfo = new CommonConstants.ScreenInfo();
                    objInfo.usScrNumber = (ushort)iNumber;
                    objInfo.strScrName = objScreen.ScreenName;
                    objInfo.btScrType = objHeader._BasePopupType;
                    objInfo.btBGColor = objHeader._ScreenBgColorIndex;
                    objInfo.sTopLeftX = objHeader._TopLeftX;
                    objInfo.sTopLeftY = objHeader._TopLeftY;
                    objInfo.sWidth = (ushort)Math.Max(0, objHeader._BottomRightX - objHeader._TopLeftX);
                    objInfo.sHeight = (ushort)Math.Max(0, objHeader._BottomRightY - objHeader._TopLeftY);
                    objInfo.lstAssociatedScreenList = new List<int>();
                    foreach (object objTemplate in objScreen.AsscoiatedScreenNumberList)
                        objInfo.lstAssociatedScreenList.Add(Convert.ToInt32(objTemplate));
                    plstInfo.Add(objInfo);
                }
            }
            return dicScreens;
        }

        /// <summary>
        /// Puts the chosen screens of the other project (and the template screens they use) into
        /// the screen designer of the open project. A screen whose number is taken gets the next
        /// free number of its range, one whose name is taken a new screen's name; its tags come
        /// along as chosen (internal tags, PLC tags, expansion tags), where the open project has
        /// none of their kind at their address (a PLC tag on the node of its name, else the one chosen for
        /// it, ChooseImportNode, and matched on that node only), and its objects take the tags' IDs here
        /// (those of the project's tags of their kind at their addresses, whatever is ticked; for a tag
        /// neither here nor imported the tag a new object has).
        /// </summary>
        private void ImportScreens(string pstrProjectFile, SortedDictionary<int, ClassList.Screen> pdicScreens, List<CommonConstants.ScreenInfo> plstInfo,
            ArrayList palScreens, ArrayList palTemplates, bool pblInternalTags, bool pblPLCTags, bool pblExpansionTags)
        {
            if (_screenDesigner == null || _screenDesigner.IsDisposed)
                ShowScreenDesigner();
            List<int> lstNumbers = new List<int>();
            foreach (object objNumber in palScreens)
                lstNumbers.Add(Convert.ToInt32(objNumber));
            foreach (object objNumber in palTemplates)
            {
                if (!lstNumbers.Contains(Convert.ToInt32(objNumber)))
                    lstNumbers.Add(Convert.ToInt32(objNumber));
            }
            using (ImportScreenProgressStatus frmProgress = new ImportScreenProgressStatus())
            {
                frmProgress.SetStep = Math.Max(1, lstNumbers.Count);
                frmProgress.Show(this);
                foreach (int iNumber in lstNumbers)
                {
                    CommonConstants.ScreenInfo objInfo = plstInfo.Find(s => s.usScrNumber == iNumber);
                    int iNew = iNumber;
                    while (_screenDesigner.ScreenInformationList.Exists(s => s.usScrNumber == iNew))
                        iNew++;
                    objInfo.usScrNumber = (ushort)iNew;
                    // A name a screen has already: the name a new screen of that number gets.
                    string strName = objInfo.strScrName;
                    if (_screenDesigner.ScreenInformationList.Exists(s => s.strScrName == strName))
                        objInfo.strScrName = _screenDesigner.GetDefaultNewScreenName(iNew);
                    // As the designer's own new screens: its Screen Explorer and next numbers count it.
                    objInfo.btNewlyCreatedScreen = Convert.ToByte(true);
                    ClassList.Screen objScreen = pdicScreens[iNumber];
                    objScreen.ScreenNumber = (ushort)iNew;
                    objScreen.ScreenName = objInfo.strScrName;
                    _screenDesigner.SetScreenData(objScreen);
                    ProjectScreens.Add(objScreen);
                    int iIndex = 0;
                    while (iIndex < _screenDesigner.ScreenInformationList.Count && _screenDesigner.ScreenInformationList[iIndex].usScrNumber < iNew)
                        iIndex++;
                    _screenDesigner.ScreenInformationList.Insert(iIndex, objInfo);
                    frmProgress.increment();
                }
                frmProgress.fill();
            }
            DataSet dsProject = new DataSet();
            dsProject.ReadXml(pstrProjectFile);
            List<CommonConstants.Prizm3TagStructure> lstTags = ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, true);
            // The ID each tag of the other project has here, which the imported objects take.
            Dictionary<int, int> dicTagIDs = new Dictionary<int, int>();
            // The node here of each node of the other project (null: none, its tags are not imported, their
            // objects take the tag a new object has).
            Dictionary<string, string> dicNodes = new Dictionary<string, string>();
            foreach (CommonConstants.Prizm3TagStructure objTag in ReadRecords<CommonConstants.Prizm3TagStructure>(dsProject, "Tag"))
            {
                bool blExpansion = objTag._IsExpansionTag == 1;
                bool blPLC = !blExpansion && objTag._NodeID != 0;
                int iSourceID = objTag._TagTagID;
                // A PLC tag's node here first: the node of its name, else (PLC tags ticked) the one chosen for it.
                if (blPLC && !dicNodes.ContainsKey(objTag._NodeName))
                    dicNodes[objTag._NodeName] = FindNode(objTag._NodeName) >= 0 ? objTag._NodeName : !pblPLCTags ? null
                        : ChooseImportNode(ReadRecords<CommonConstants.NodeInfo>(dsProject, "Node").Find(n => n._strName == objTag._NodeName));
                // The tag here of its kind at its address (a PLC tag's on that node, as Add tag finds a node's tag).
                CommonConstants.Prizm3TagStructure objPresent = lstTags.Find(t => t._TagAddress == objTag._TagAddress && t._BitNumber == objTag._BitNumber
                    && (t._IsExpansionTag == 1) == blExpansion && (blExpansion || (blPLC ? t._NodeID != 0 && t._NodeName == dicNodes[objTag._NodeName] : t._NodeID == 0)));
                if (objPresent != null)
                {
                    dicTagIDs[iSourceID] = objPresent._TagTagID;
                    continue;
                }
                // Not imported (its kind not ticked, or its node's Cancel): its objects take the tag a new object has,
                // none (-1) on a bit tag, the default register tag on a register.
                if ((blExpansion && !pblExpansionTags) || (blPLC && (!pblPLCTags || dicNodes[objTag._NodeName] == null)) || (!blExpansion && !blPLC && !pblInternalTags))
                {
                    dicTagIDs[iSourceID] = objTag._NoOfBytes == 0 ? -1 : CommonConstants.DefaultRegTagId;
                    continue;
                }
                if (blPLC)
                {
                    // On the node here, as Add tag puts a tag on its node.
                    CommonConstants.NodeInfo objNode = ProjectNodes[FindNode(dicNodes[objTag._NodeName])];
                    objTag._NodeName = objNode._strName;
                    objTag._NodeID = objNode._iNodeId;
                    objTag._ComID = objNode._btPort;
                    objTag._PLCCode = objNode._btPLCCode;
                }
                // A name another tag has (of the unit or any node): the name Import tags gives it.
                objTag._TagName = FreeTagName(objTag._TagName, lstTags);
                dicTagIDs[iSourceID] = ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, objTag);
                lstTags.Add(objTag);
            }
            // Through IDs no tag has (below -1), so that an ID given here is not taken for a source ID.
            foreach (int iNumber in lstNumbers)
            {
                foreach (KeyValuePair<int, int> objID in dicTagIDs)
                    pdicScreens[iNumber].RepalceTagID(objID.Key, -2 - objID.Key);
                foreach (KeyValuePair<int, int> objID in dicTagIDs)
                    pdicScreens[iNumber].RepalceTagID(-2 - objID.Key, objID.Value);
            }
            _screenDesigner.ShowScreenMDI();
        }

        /// <summary>
        /// The node of the open project that the tags of pNode, a node of the other project it does not
        /// have, go on, as chosen in ImportNodeSelection: one of its nodes, or pNode added to it as Add
        /// node adds one; null on Cancel or a node the project refuses.
        /// </summary>
        private string ChooseImportNode(CommonConstants.NodeInfo pNode)
        {
            using (ImportNodeSelection frmNodes = new ImportNodeSelection())
            {
                frmNodes.NodeList = new ArrayList(ProjectNodes.ConvertAll(n => n._strName));
                if (frmNodes.ShowDialog(this) != DialogResult.OK)
                    return null;
                if (frmNodes.selectedProtocolName != "")
                    return frmNodes.selectedProtocolName;
                ClassList.AddNode result = AddProjectNode(pNode);
                if (result != ClassList.AddNode.ADD_SUCCESSFULL)
                {
                    MessageBox.Show(this, new System.Resources.ResourceManager(typeof(AddNodeDlgNew)).GetString(result == ClassList.AddNode.NODE_IPADDR_PRESENT ? "strNodeAddPresent" : "strDifferentProtocolOnPort"), ApplicationData.StrProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                SetPortProtocol(pNode._btPort, 2);
                return pNode._strName;
            }
        }

        partial void OpenImportScreen(ref bool pblOpened)
        {
            pblOpened = true;
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = CommonConstants.ProjectExtensionFilter;
            if (dlgOpen.ShowDialog(this) == DialogResult.OK)
                ImportScreensFrom(dlgOpen.FileName);
        }

        /// <summary>Lists the screens of the project file (ImportScreen) and imports those the user chooses.</summary>
        private void ImportScreensFrom(string strProjectFile)
        {
            List<CommonConstants.ScreenInfo> lstInfo = new List<CommonConstants.ScreenInfo>();
            SortedDictionary<int, ClassList.Screen> dicScreens = ReadProjectScreens(strProjectFile, lstInfo);
            if (dicScreens.Count == 0)
            {
                MessageBox.Show(this, "The project " + Path.GetFileNameWithoutExtension(strProjectFile) + " has no screens to import.", ApplicationData.StrProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (ImportScreen frmImport = new ImportScreen(lstInfo, (int)CommonConstants.ProductDataInfo.ScreenWidth,
                (int)CommonConstants.ProductDataInfo.ScreenHeight, CommonConstants.SelectedProjectID + 1, true))
            {
                frmImport._importScreenlistDrawShape += delegate(Graphics pG, int piScreenNumber, int piProjectID, Form pForm)
                {
                    ClassList.Screen objScreen;
                    if (dicScreens.TryGetValue(piScreenNumber, out objScreen))
                        objScreen.DrawShapes(pG, pForm, false);
                };
                // The template screens the chosen screens use come along.
                frmImport._getAssociatedTemplateScreen += delegate(ArrayList alScreens, int piProjectID)
                {
                    ArrayList alTemplates = new ArrayList();
                    foreach (object objNumber in alScreens)
                    {
                        foreach (object objTemplate in dicScreens[Convert.ToInt32(objNumber)].AsscoiatedScreenNumberList)
                        {
                            if (!alTemplates.Contains(objTemplate) && dicScreens.ContainsKey(Convert.ToInt32(objTemplate)))
                                alTemplates.Add(objTemplate);
                        }
                    }
                    return alTemplates;
                };
                frmImport._importScreenlist += delegate(ArrayList alScreens, ArrayList alTemplates, int piProjectID, bool pblInternal, bool pblPLC, bool pblExpansion)
                {
                    ImportScreens(strProjectFile, dicScreens, lstInfo, alScreens, alTemplates, pblInternal, pblPLC, pblExpansion);
                    frmImport.Close();
                };
                frmImport.ShowDialog(this);
            }
        }

        /// <summary>Tasks of one category (table) of a task file of a project's XML data, added to this project; their ids.</summary>
        private static List<int> ReadProjectTasks(string pstrTaskFile, string pstrCategory)
        {
            if (!System.IO.File.Exists(pstrTaskFile))
                return new List<int>();
            System.Data.DataSet dsTasks = new System.Data.DataSet();
            dsTasks.ReadXml(pstrTaskFile);
            return TaskManager.ReadTaskXML(null, dsTasks, pstrCategory);
        }

        /// <summary>
        /// Brings the tasks chosen in ImportTasks from the other project's XML data (the folder
        /// &lt;project&gt;\XProjectData beside its file) into the open project: power-on and global
        /// tasks of its task file (tables PowerOn and Global), and the before showing, while
        /// showing and after hiding tasks of the source screen (Screens\&lt;number&gt;\Tasks.xml,
        /// tables BS, WS and AH, as the screens write them) to the destination screen.
        /// </summary>
        private void ImportTasksFromProject(CommonConstants.ImportTaskInfo pobjInfo)
        {
            string strProject = pobjInfo.strProjectFilePath;
            if (string.IsNullOrEmpty(strProject) || !System.IO.File.Exists(strProject))
                return;
            string strData = System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(strProject),
                System.IO.Path.GetFileNameWithoutExtension(strProject)), CommonConstants.XProjectData);
            string strProjectTasks = System.IO.Path.Combine(strData, CommonConstants.TaskXMLFile);
            if (pobjInfo.bImportPWOnTasks)
                PowerOnTaskIDs.AddRange(ReadProjectTasks(strProjectTasks, "PowerOn"));
            if (pobjInfo.bImportGTasks)
                GlobalTaskIDs.AddRange(ReadProjectTasks(strProjectTasks, "Global"));
            if (!pobjInfo.bImportScrBeforeSHTasks && !pobjInfo.bImportScrWhileSHTasks && !pobjInfo.bImportScrAfterHTasks)
                return;
            int iDest = DesignerScreens().FindIndex(o => o.strScrName == pobjInfo.strDestScreen);
            if (iDest < 0)
                return;
            ClassList.Screen objDest = _screenDesigner.GetScreenData(DesignerScreens()[iDest].usScrNumber);
            string strScreenTasks = System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(strData, "Screens"),
                pobjInfo.numberSourceScreen.ToString()), CommonConstants.TaskXMLFile);
            if (pobjInfo.bImportScrBeforeSHTasks)
                objDest.BeforeShowingTaskIDList.AddRange(ReadProjectTasks(strScreenTasks, "BS"));
            if (pobjInfo.bImportScrWhileSHTasks)
                objDest.WhileShowingTaskIDList.AddRange(ReadProjectTasks(strScreenTasks, "WS"));
            if (pobjInfo.bImportScrAfterHTasks)
                objDest.AfterHidingTaskIDList.AddRange(ReadProjectTasks(strScreenTasks, "AH"));
        }

        /// <summary>
        /// The screens of the open project as ApplyTemplateScreen lists them: the base screens a
        /// template can be applied to (type CLIPPED_BASE, first, one grid row each), then the
        /// template screens (numbers 64991 to 65000, type BASE, one grid column each).
        /// </summary>
        private List<CommonConstants.ScreenInfo> GetTemplateScreenInfoList()
        {
            List<CommonConstants.ScreenInfo> lstBase = new List<CommonConstants.ScreenInfo>(), lstTemplates = new List<CommonConstants.ScreenInfo>();
            if (_screenDesigner == null || _screenDesigner.IsDisposed || _screenDesigner.ScreenInformationList == null)
                return lstBase;
            foreach (CommonConstants.ScreenInfo objScreen in _screenDesigner.ScreenInformationList)
            {
                CommonConstants.ScreenInfo objInfo = objScreen;
                if (objInfo.lstAssociatedScreenList == null)
                    objInfo.lstAssociatedScreenList = new List<int>();
                if (objInfo.sWidth == 0)
                {
                    objInfo.sWidth = (ushort)CommonConstants.ProductDataInfo.ScreenWidth;
                    objInfo.sHeight = (ushort)CommonConstants.ProductDataInfo.ScreenHeight;
                }
                if (CommonConstants.IsTemplateScreen(objInfo.usScrNumber))
                {
                    objInfo.btScrType = (int)ScreenType.BASE;
                    lstTemplates.Add(objInfo);
                }
                else if (objInfo.btScrType == (int)ScreenType.BASE && !CommonConstants.IsPopUpScreen(objInfo.usScrNumber))
                {
                    objInfo.btScrType = (int)ScreenType.CLIPPED_BASE;
                    lstBase.Add(objInfo);
                }
            }
            lstBase.AddRange(lstTemplates);
            return lstBase;
        }

        /// <summary>Draws a screen of the designer with the template screens associated with it.</summary>
        private void DrawDesignerScreen(Graphics pGraphics, int piScreenNumber, List<uint> plstAssociated, Form pForm)
        {
            if (_screenDesigner == null || _screenDesigner.IsDisposed)
                return;
            if (plstAssociated != null)
            {
                foreach (uint uiTemplate in plstAssociated)
                    _screenDesigner.GetScreenData((int)uiTemplate).DrawShapes(pGraphics, pForm ?? this, false);
            }
            _screenDesigner.GetScreenData(piScreenNumber).DrawShapes(pGraphics, pForm ?? this, false);
        }

        /// <summary>Keeps the templates chosen for each base screen with the designer's screens.</summary>
        private void SetAssociatedTemplates(List<CommonConstants.AssociatedScreenInfo> plstAssociated)
        {
            List<CommonConstants.ScreenInfo> lstScreens = _screenDesigner.ScreenInformationList;
            foreach (CommonConstants.AssociatedScreenInfo objAssociated in plstAssociated)
            {
                int iIndex = lstScreens.FindIndex(s => s.usScrNumber == objAssociated.BaseScreenNo);
                if (iIndex < 0)
                    continue;
                CommonConstants.ScreenInfo objScreen = lstScreens[iIndex];
                objScreen.lstAssociatedScreenList = new List<int>();
                foreach (object objTemplate in objAssociated.AssoTemplateList)
                    objScreen.lstAssociatedScreenList.Add(Convert.ToInt32(objTemplate));
                lstScreens[iIndex] = objScreen;
            }
        }

        #region Texts and HTML pages of the screens

        private const string CSV_FILTER = "Unicode CSV files (*.csv)|*.csv|ASCII CSV files (*.csv)|*.csv";

        /// <summary>
        /// Writes the texts of the objects of the project's screens to a CSV file, a line per
        /// text property (screen, object type, object id, property, a text per language), as
        /// the screens export them: ASCII (Screen.ExportObjectsInfo) or Unicode
        /// (Screen.ExportObjectsInfoStreamWriter).
        /// </summary>
        private void ExportScreenTexts(string pstrFile, bool pblAscii)
        {
            List<ClassList.Screen> lstScreens = ProjectScreenList();
            CommonConstants.ExportObjectsInfo objExport = new CommonConstants.ExportObjectsInfo();
            objExport._IsAscii = pblAscii;
            using (ImportScreenProgressStatus frmProgress = new ImportScreenProgressStatus())
            using (FileStream fs = new FileStream(pstrFile, FileMode.Create, FileAccess.Write))
            {
                StreamWriter sw = pblAscii ? null : new StreamWriter(fs, new System.Text.UnicodeEncoding());
                frmProgress.Text = "Export texts";
                frmProgress.SetStep = Math.Max(1, lstScreens.Sum(s => s.ScreenShapes.Count));
                frmProgress.Show(this);
                ClassList.Screen.ExportObjectsProgressBar progress = delegate { frmProgress.increment(); };
                foreach (ClassList.Screen objScreen in lstScreens)
                {
                    objScreen._exportObjectsProgressBar += progress;
                    if (pblAscii)
                        objScreen.ExportObjectsInfo(fs, objExport);
                    else
                        objScreen.ExportObjectsInfoStreamWriter(sw, objExport);
                    objScreen._exportObjectsProgressBar -= progress;
                }
                if (sw != null)
                    sw.Flush();
                frmProgress.fill();
            }
        }

        /// <summary>
        /// Reads texts written by ExportScreenTexts (and changed by the user) into the objects of
        /// the project's screens: the lines of one object make its rows of texts, a column per
        /// language of the project. Lines naming no object of a screen are listed to the user.
        /// </summary>
        private void ImportScreenTexts(string pstrFile)
        {
            List<ClassList.Screen> lstScreens = ProjectScreenList();
            // The columns of texts are the project's languages, by id and by name.
            List<int> lstLanguageIDs = CommonConstants.LanguageIdList.ConvertAll(l => l.LanguageId);
            List<string> lstLanguageNames = CommonConstants.LanguageIdList.ConvertAll(l => l.LanguageName);
            List<string> lstProblems = new List<string>();
            List<List<string>> lstLines = new List<List<string>>();
            foreach (string strLine in File.ReadAllLines(pstrFile))
            {
                if (strLine.Trim() != "")
                    lstLines.Add(SplitCsvLine(strLine));
            }
            for (int iLine = 0; iLine < lstLines.Count; )
            {
                List<string> lstFirst = lstLines[iLine];
                List<string[]> lstTexts = new List<string[]>();
                // The lines of one object follow each other: screen, object type and id alike.
                for (; iLine < lstLines.Count && lstLines[iLine][1] == lstFirst[1] && lstLines[iLine][2] == lstFirst[2] && lstLines[iLine][3] == lstFirst[3]; iLine++)
                    lstTexts.Add(lstLines[iLine].GetRange(5, lstLines[iLine].Count - 5).ToArray());
                CommonConstants.ImportObj objImport = new CommonConstants.ImportObj();
                objImport.ShapeType = lstFirst[2];
                objImport._ObjId = Convert.ToUInt32(lstFirst[3]);
                objImport._LanguageText = lstTexts.ToArray();
                ClassList.Screen objScreen = lstScreens.Find(s => s.ScreenName == lstFirst[1]);
                ImportObjectErrorsAndWarnings eResult = objScreen == null ? ImportObjectErrorsAndWarnings.ObjectIdDontMatch
                    : objScreen.ImportObjectsInformation(objImport, lstLanguageIDs, lstLanguageNames);
                if (eResult != ImportObjectErrorsAndWarnings.None)
                    lstProblems.Add(lstFirst[1] + ", " + lstFirst[2] + " " + lstFirst[3] + ": " + eResult);
            }
            if (lstProblems.Count > 0)
                MessageBox.Show(this, "These texts were not imported:\n" + string.Join("\n", lstProblems.ToArray()), ApplicationData.StrProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The HTML pages of the project's screens (Screen.GenerateHTMLPages), in the folder HTML
        /// of the project's folder; a page is named after the screen's place in number order,
        /// which the Go to, Next and Previous links of the pages name.
        /// </summary>
        private string GenerateScreenHTMLPages()
        {
            List<ClassList.Screen> lstScreens = ProjectScreenList();
            ClassList.Screen.StartHTMLPages(lstScreens.ConvertAll(s => s.ScreenNumber));
            foreach (ClassList.Screen objScreen in lstScreens)
                objScreen.GenerateHTMLPages(ProjectFolder);
            return Path.Combine(ProjectFolder, "HTML");
        }

        /// <summary>Whether the project has screens; if not, the user is told so.</summary>
        private bool HasScreens()
        {
            if (ProjectScreenList().Count > 0)
                return true;
            MessageBox.Show(this, "The project has no screens: add screens in the screen designer (Screens).", ApplicationData.StrProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        private void ShowExportScreenTexts()
        {
            if (!HasScreens())
                return;
            using (SaveFileDialog dlgSave = new SaveFileDialog())
            {
                dlgSave.Filter = CSV_FILTER;
                dlgSave.FileName = ProjectName + "_Texts.csv";
                if (dlgSave.ShowDialog(this) == DialogResult.OK)
                    ExportScreenTexts(dlgSave.FileName, dlgSave.FilterIndex == 2);
            }
        }

        private void ShowImportScreenTexts()
        {
            using (OpenFileDialog dlgOpen = new OpenFileDialog())
            {
                dlgOpen.Filter = CSV_FILTER;
                if (dlgOpen.ShowDialog(this) == DialogResult.OK)
                    ImportScreenTexts(dlgOpen.FileName);
            }
        }

        private void ShowGenerateHTMLPages()
        {
            if (!HasScreens())
                return;
            string strFolder = GenerateScreenHTMLPages();
            MessageBox.Show(this, "The HTML pages of the screens are in " + strFolder + ".", ApplicationData.StrProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        /// <summary>Tasks of another project's XML data into the open project (ImportTasks), to a screen of the designer.</summary>
        private void OpenImportTasks()
        {
            using (ImportTasks frmImport = new ImportTasks(GetDesignerScreenNames(), this))
            {
                frmImport.StartPosition = FormStartPosition.CenterParent;
                frmImport.ShowDialog(this);
            }
        }

        partial void OpenApplyTemplateScreen(ref bool pblOpened)
        {
            pblOpened = true;
            List<CommonConstants.ScreenInfo> lstScreens = GetTemplateScreenInfoList();
            if (lstScreens.Count == 0 || lstScreens[0].btScrType != (int)ScreenType.CLIPPED_BASE)
            {
                MessageBox.Show(this, "The project has no base screen yet: add screens and template screens in the screen designer (Screens).", ApplicationData.StrProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (ApplyTemplateScreen frmTemplate = new ApplyTemplateScreen((int)CommonConstants.ProductDataInfo.ScreenWidth, (int)CommonConstants.ProductDataInfo.ScreenHeight))
            {
                frmTemplate.ScreenInformation = lstScreens;
                frmTemplate._templateDrawShape += DrawDesignerScreen;
                frmTemplate._associatedTemplateScreenList += SetAssociatedTemplates;
                frmTemplate.ShowDialog(this);
            }
        }
    }
}
