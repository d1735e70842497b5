namespace Ixravik
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using ClassList;

    /// <summary>
    /// ImportTasks class
    /// </summary>
    public class ImportTasks : Form
    {
        /// <summary>
        /// Object of the MainWindow
        /// </summary>
        private PrizmMDI _ObjParent;

        /// <summary>
        /// Flag to import Power On Tasks Info
        /// </summary>
        public bool _bImportPWOnTasks;

        /// <summary>
        /// Flag to import Global Tasks Info
        /// </summary>
        public bool _bImportGTasks;

        /// <summary>
        /// Flag to import Screen Tasks Info
        /// </summary>
        public bool _bImportScrTasks;

        /// <summary>
        /// Count of Power On Tasks
        /// </summary>
        public int _CountPowerOnTasks;

        /// <summary>
        /// Count of Global Tasks
        /// </summary>
        public int _CountGlobalTasks;

        /// <summary>
        /// Flag to import Screen Before Show Tasks
        /// </summary>
        public bool _bImportScrBeforeSHTasks;

        /// <summary>
        /// Flag to import Screen While Show Tasks
        /// </summary>
        public bool _bImportScrWhileSHTasks;

        /// <summary>
        /// Flag to import Screen After Hide Tasks
        /// </summary>
        public bool _bImportScrAfterHTasks;

        /// <summary>
        /// Source Screen Name
        /// </summary>
        public string _strSourceScreen;

        /// <summary>
        /// Dest. Screen Name
        /// </summary>
        public string _strDestScreen;

        /// <summary>
        /// source Screen Number
        /// </summary>
        public int _numberSourceScreen;

        /// <summary>
        /// source Screen before show tasks count
        /// </summary>
        public int _CountScreenTasksBSH;

        /// <summary>
        /// source Screen while show tasks count
        /// </summary>
        public int _CountScreenTasksWSH;

        /// <summary>
        /// source Screen after hide tasks count
        /// </summary>
        public int _CountScreenTasksAH;

        /// <summary>
        /// Combo box of destination screens
        /// </summary>
        private ComboBox comboDest;

        /// <summary>
        /// Combo box of source screens
        /// </summary>
        private ComboBox comboSource;

        /// <summary>
        /// Group box of import options
        /// </summary>
        private GroupBox groupBox1;

        /// <summary>
        /// Destination screen label
        /// </summary>
        private Label label2;

        /// <summary>
        /// Source screen label
        /// </summary>
        private Label label1;

        /// <summary>
        /// Import button
        /// </summary>
        private Button btnOK;

        /// <summary>
        /// Close button
        /// </summary>
        private Button btnCancel;

        /// <summary>
        /// Help button
        /// </summary>
        private Button btnHelp;

        /// <summary>
        /// Panel of screen tasks options
        /// </summary>
        private Panel panelScreen;

        /// <summary>
        /// Check box to import after hiding tasks
        /// </summary>
        private CheckBox chkAfterHiding;

        /// <summary>
        /// Check box to import while showing tasks
        /// </summary>
        private CheckBox chkWhileShowing;

        /// <summary>
        /// Check box to import before showing tasks
        /// </summary>
        private CheckBox chkBeforeShowing;

        /// <summary>
        /// Group box of the project file
        /// </summary>
        private GroupBox groupBox2;

        /// <summary>
        /// Text box of the project file path
        /// </summary>
        private TextBox textBoxProjectPath;

        /// <summary>
        /// Button to browse the project file
        /// </summary>
        private Button btnBrowse;

        /// <summary>
        /// Radio button to select screen tasks to import
        /// </summary>
        private RadioButton rbScreen;

        /// <summary>
        /// Radio button to select global tasks to import
        /// </summary>
        private RadioButton rbGlobal;

        /// <summary>
        /// Radio button to select power on tasks to import
        /// </summary>
        private RadioButton rbPowerOn;

        /// <summary>
        /// Object for the list of screen names
        /// </summary>
        private List<string> _objScreenNamesList = new List<string>();
        
        /// <summary>
        /// Project file path
        /// </summary>
        public string _strProjectFilePath = "";

        /// <summary>
        /// To return value of the dialog
        /// </summary>
        public bool _retValue = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportTasks" /> class.
        /// </summary>
        /// <param name="objScreenNamesList">List of screens</param>
        public ImportTasks(List<string> objScreenNamesList, PrizmMDI ObjParent)
        {
            // The controls only exist after InitializeComponent, so the destination combo can be
            // filled only after this call.
            InitializeComponent();

            // initialize the list of screens
            _objScreenNamesList = objScreenNamesList;
            Fill_Dest_ScreenList();
            _ObjParent = ObjParent;
        }

        /// <summary>
        /// Method to read a project xml file into the data set
        /// </summary>
        /// <param name="objDataSet">data set to fill</param>
        /// <param name="strXMLFileWithPath">xml file with path</param>
        private static void ReadProjectXml(DataSet objDataSet, string strXMLFileWithPath)
        {
            XmlReaderSettings objSettings = new XmlReaderSettings();
            // Prohibiting DTDs and clearing the resolver means a project file that declares a DTD
            // throws an XmlException instead of being processed, and no external entity or schema
            // is fetched while reading.
            objSettings.DtdProcessing = DtdProcessing.Prohibit;
            objSettings.XmlResolver = null;
            using (XmlReader objReader = XmlReader.Create(strXMLFileWithPath, objSettings))
            {
                // The data set infers its tables from the file, so later code depends on the
                // "Headers" and "ScreenInfo" tables and their columns being present in the XML.
                objDataSet.ReadXml(objReader);
            }
        }

        /// <summary>
        /// Method to browse the project file
        /// </summary>
        /// <param name="sender">events handler</param>
        /// <param name="e">event arguments</param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            int tasksPowerOn = 0;
            int tasksGlobal = 0;

            // dialog box object to browse project file path
            OpenFileDialog objDialog = new OpenFileDialog();
            objDialog.Filter = CommonConstants.ProjectExtensionFilter;

            // set the initial directory to the current directory
            objDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory() + CommonConstants.ProjectSaveFolder;
            objDialog.RestoreDirectory = true;

            if (objDialog.ShowDialog() == DialogResult.OK)
            {
                // save the project file path
                textBoxProjectPath.Text = objDialog.FileName;

                // fill the source screens - screens having tasks
                Fill_Source_ScreenList();

                // get the count of power on and global tasks
                GetPowerON_GlobalTaskCount(textBoxProjectPath.Text, ref tasksPowerOn, ref tasksGlobal);

                // enable/disable controls based on the tasks info
                if (tasksPowerOn > 0)
                {
                    rbPowerOn.Enabled = true;
                    _CountPowerOnTasks = tasksPowerOn;
                }
                else
                {
                    // Unchecking a disabled option prevents a choice from an earlier browse from
                    // surviving when the newly chosen project has no tasks of that kind.
                    rbPowerOn.Enabled = false;
                    rbPowerOn.Checked = false;
                    _CountPowerOnTasks = 0;

                }
                if (tasksGlobal > 0)
                {
                    rbGlobal.Enabled = true;
                    _CountGlobalTasks = tasksGlobal;
                }
                else
                {
                    rbGlobal.Enabled = false;
                    rbGlobal.Checked = false;
                    _CountGlobalTasks = 0;
                }
                // PLC and gateway products never offer screen tasks, even when the source project
                // has them.
                if (CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID) 
                    || CommonConstants.IsProductGateway(CommonConstants.ProductDataInfo.iProductID))
                {
                    // Unchecking rbScreen first raises CheckedChanged, which already disables the
                    // panel and clears the boxes. The explicit resets cover the case where
                    // rbScreen was not checked, so the event did not fire.
                    rbScreen.Checked = false;
                    rbScreen.Enabled = false;
                    panelScreen.Enabled = false;
                    chkBeforeShowing.Checked = false;
                    chkWhileShowing.Checked = false;
                    chkAfterHiding.Checked = false;
                }
                else
                {
                    // The screen option is offered only when at least one source screen has tasks.
                    if (comboSource.Items.Count > 0)
                    {
                        rbScreen.Enabled = true;
                        // Ticking all three phases here is overwritten if rbScreen is not checked
                        // afterwards, because the CheckedChanged handler clears them again.
                        chkBeforeShowing.Checked = true;
                        chkWhileShowing.Checked = true;
                        chkAfterHiding.Checked = true;
                    }
                    else
                    {
                        rbScreen.Checked = false;
                        rbScreen.Enabled = false;
                        panelScreen.Enabled = false;
                        chkBeforeShowing.Checked = false;
                        chkWhileShowing.Checked = false;
                        chkAfterHiding.Checked = false;
                    }
                }

                // select the first set of tasks that is enabled
                if (rbGlobal.Enabled)
                    rbGlobal.Checked = true;
                else if (rbPowerOn.Enabled)
                    rbPowerOn.Checked = true;
                else if (rbScreen.Enabled)
                    rbScreen.Checked = true;
            }
        }

        /// <summary>
        /// Method to get count of power on and global tasks
        /// </summary>
        /// <param name="strProjectFilePath">Project File Path</param>
        /// <param name="tasksPowerOn">Count of Power on Tasks</param>
        /// <param name="tasksGlobal">Count of Global Tasks</param>
        public void GetPowerON_GlobalTaskCount(string strProjectFilePath, ref int tasksPowerOn, ref int tasksGlobal)
        {
            // path to the XProjectData
            string xmlProjectDirectionPathName = "";

            // check for the file name string length
            if (strProjectFilePath.Length > 0)
            {
                // check for the project file path exists or not
                if (System.IO.File.Exists(strProjectFilePath))
                {
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(strProjectFilePath);
                    // The XML folder sits beside the project file and takes its name without the
                    // extension. For example, "C:\P\Demo.prj" becomes "C:\P\Demo\" + XProjectData
                    // + "\".
                    xmlProjectDirectionPathName = strProjectFilePath.Remove(strProjectFilePath.LastIndexOf(fileInfo.Extension)) + "\\" + CommonConstants.XProjectData + "\\";
                }
                else
                {
                    return;
                }

                // check for the Xml project data folder exists or not
                if (System.IO.Directory.Exists(xmlProjectDirectionPathName))
                {
                    DataSet myDataSetHeader = new DataSet();
                    string strHeaderXMLFileWithPath = xmlProjectDirectionPathName + CommonConstants.HeaderXMLFile;

                    // check for the project header xml file exists or not
                    if (System.IO.File.Exists(strHeaderXMLFileWithPath))
                    {
                        // If the header file or the folder is missing, the counts keep their
                        // caller values. The browse handler passes in 0, so both options end up
                        // disabled.
                        ReadProjectXml(myDataSetHeader, strHeaderXMLFileWithPath);
                        string tableHeader = "Headers";
                        DataTable dataTable  = myDataSetHeader.Tables[tableHeader];

                        string strResult = "";
                        // Get the power on and global tasks count
                        for (int row = 0; row < dataTable.Rows.Count; row++)
                        {
                            strResult = "";

                            strResult = dataTable.Rows[row]["TlPwrOnTsk"].ToString().Trim();
                            // Each row overwrites both counts, so when several header rows exist,
                            // the last row's values win. A blank or non-numeric cell makes
                            // Convert.ToInt32 throw a FormatException, and that exception is not
                            // caught here.
                            tasksPowerOn = Convert.ToInt32(strResult);

                            strResult = dataTable.Rows[row]["TlGblTsk"].ToString().Trim();
                            tasksGlobal = Convert.ToInt32(strResult);
                        }
                    }
                }               
            }
        }

        /// <summary>
        /// Method for the load event of the dialog
        /// </summary>
        /// <param name="sender">events handler</param>
        /// <param name="e">event arguments</param>
        private void ImportTasks_Load(object sender, EventArgs e)
        {
            // Every option stays disabled until a project file has been browsed and its task
            // counts read.
            rbPowerOn.Enabled = false;
            rbGlobal.Enabled = false;
            rbScreen.Checked = false;
            rbScreen.Enabled = false;
            panelScreen.Enabled = false;
            chkBeforeShowing.Checked = false;
            chkWhileShowing.Checked = false;
            chkAfterHiding.Checked = false;
        }

        /// <summary>
        /// Event for Screen Tasks Checked Changed
        /// </summary>
        /// <param name="sender">events handler</param>
        /// <param name="e">event arguments</param>
        private void rbScreen_CheckedChanged(object sender, EventArgs e)
        {
            // The three phase boxes mirror the screen option: all ticked when it is chosen, all
            // cleared otherwise. The import-option check in btnOK_Click relies on this.
            if (rbScreen.Checked)
            {
                panelScreen.Enabled = true;
                chkBeforeShowing.Checked = true;
                chkWhileShowing.Checked = true;
                chkAfterHiding.Checked = true;
            }
            else
            {
                panelScreen.Enabled = false;
                chkBeforeShowing.Checked = false;
                chkWhileShowing.Checked = false;
                chkAfterHiding.Checked = false;
            }
        }

        /// <summary>
        /// Method for the OK button click event
        /// </summary>
        /// <param name="sender">events handler</param>
        /// <param name="e">event arguments</param>
        private void btnOK_Click(object sender, EventArgs e)
        {

            // path to the XProjectData
            string xmlProjectDirectionPathName = "";

            // Get the project file path
            string strProjectFilePath = textBoxProjectPath.Text;

            // check for the project path length
            if (strProjectFilePath.Length == 0)
            {
                // The text box is read-only, so it is empty only until a file has been browsed.
                MessageBox.Show(ProjectGUIConstStrings.strNoProjectFile, ProjectGUIConstStrings.strInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // check for the project file exists or not
            if (!System.IO.File.Exists(strProjectFilePath))
            {
                // The file may have been moved or deleted since it was browsed.
                MessageBox.Show(ProjectGUIConstStrings.strNoProjectFile, ProjectGUIConstStrings.strInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // format the project xml folder path name
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(strProjectFilePath);
            xmlProjectDirectionPathName = strProjectFilePath.Remove(strProjectFilePath.LastIndexOf(fileInfo.Extension)) + "\\" + CommonConstants.XProjectData + "\\";

            // check the project xml folder exists or not
            if (!System.IO.Directory.Exists(xmlProjectDirectionPathName))
            {
                // Without the XML data folder beside the project file, there is nothing to import.
                MessageBox.Show(ProjectGUIConstStrings.strNoDir, ProjectGUIConstStrings.strInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // if user choice to import screen tasks, then check for the screens selection
            if (rbScreen.Checked)
            {
                // These checks apply only to a screen import. Power-on and global imports need no
                // screens.
                if (comboSource.SelectedItem == null)
                {
                    MessageBox.Show(ProjectGUIConstStrings.strNoSourceScreen, ProjectGUIConstStrings.strInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (comboDest.SelectedItem == null)
                {
                    MessageBox.Show(ProjectGUIConstStrings.strNoDestScreen, ProjectGUIConstStrings.strInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // check for the import option is selected
            if (rbPowerOn.Checked == false && rbGlobal.Checked == false && chkBeforeShowing.Checked == false && chkWhileShowing.Checked == false && chkAfterHiding.Checked == false)
            {
                MessageBox.Show(ProjectGUIConstStrings.strNoImpOption, ProjectGUIConstStrings.strInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // All flags are rewritten on every click, so a choice from an earlier import in
                // the same dialog never carries over.
                if (rbPowerOn.Checked == true)
                    _bImportPWOnTasks = true;
                else
                    _bImportPWOnTasks = false;
                if (rbGlobal.Checked == true)
                    _bImportGTasks = true;
                else
                    _bImportGTasks = false;
                if (rbScreen.Checked == true)
                {
                    if (chkBeforeShowing.Checked == true)
                        _bImportScrBeforeSHTasks = true;
                    else
                        _bImportScrBeforeSHTasks = false;
                    if (chkWhileShowing.Checked == true)
                        _bImportScrWhileSHTasks = true;
                    else
                        _bImportScrWhileSHTasks = false;
                    if (chkAfterHiding.Checked == true)
                        _bImportScrAfterHTasks = true;
                    else
                        _bImportScrAfterHTasks = false;

                    // save source screen and dest screen name
                    _strSourceScreen = comboSource.SelectedItem.ToString();
                    _strDestScreen = comboDest.SelectedItem.ToString();

                    // This fills the task counts and screen number for the chosen source. If no
                    // row matches, those fields keep whatever they held before.
                    InitSourceScreenTasksInfo(_strSourceScreen);

                }
                else
                {
                    // Outside a screen import, the screen name, number and phase counts are not
                    // reset. They may still hold values from an earlier screen import, and only
                    // the false flags tell the importer to ignore them.
                    _bImportScrBeforeSHTasks = false;
                    _bImportScrWhileSHTasks = false;
                    _bImportScrAfterHTasks = false;
                }                
                // The dialog stays open after an import, so the user can import several task sets
                // in one session.
                _retValue = true;

                // save the event tasks info
                CommonConstants.ImportTaskInfo objImportTaskInfo = new CommonConstants.ImportTaskInfo();
                objImportTaskInfo.bImportPWOnTasks = _bImportPWOnTasks;
                objImportTaskInfo.bImportGTasks = _bImportGTasks;
                objImportTaskInfo.CountPowerOnTasks = _CountPowerOnTasks;
                objImportTaskInfo.CountGlobalTasks = _CountGlobalTasks;

                objImportTaskInfo.bImportScrBeforeSHTasks = _bImportScrBeforeSHTasks;
                objImportTaskInfo.bImportScrWhileSHTasks = _bImportScrWhileSHTasks;
                objImportTaskInfo.bImportScrAfterHTasks = _bImportScrAfterHTasks;
                objImportTaskInfo.strSourceScreen = _strSourceScreen;
                objImportTaskInfo.strDestScreen = _strDestScreen;
                objImportTaskInfo.numberSourceScreen = _numberSourceScreen;
                objImportTaskInfo.CountScreenTasksBSH = _CountScreenTasksBSH;
                objImportTaskInfo.CountScreenTasksWSH = _CountScreenTasksWSH;
                objImportTaskInfo.CountScreenTasksAH = _CountScreenTasksAH;
                // _strProjectFilePath is refreshed from the text box by Get_SourceScreenList and
                // InitSourceScreenTasksInfo, not by this handler.
                objImportTaskInfo.strProjectFilePath = _strProjectFilePath;

                // The parent window performs the actual import from this snapshot of the dialog
                // state.
                _ObjParent.ImportProjectTasks(objImportTaskInfo);
            }
        }

        /// <summary>
        /// Mehtod for the cancel button click event
        /// </summary>
        /// <param name="sender">events handler</param>
        /// <param name="e">event arguments</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel's DialogResult is Cancel, so when the form is shown modally the button
            // also ends the dialog.
            _retValue = false;
            this.Close();
        }

        /// <summary>
        /// Create the Screen List
        /// </summary>
        public void Fill_Dest_ScreenList()
        {
            for (int i = 0; i < _objScreenNamesList.Count; i++)
            {
                comboDest.Items.Add(_objScreenNamesList[i]);
            }
            // The first destination screen is preselected, so an empty selection can occur only
            // when the list is empty.
            if (_objScreenNamesList.Count > 0)
                comboDest.SelectedItem = _objScreenNamesList[0];
        }

        /// <summary>
        /// Create the Source Screen List
        /// </summary>
        public void Fill_Source_ScreenList()
        {
            // list of screens
            List<String> objScreenNamesList = new List<String>();

            // get the screen names from the project xml folder
            Get_SourceScreenList(ref objScreenNamesList);
            

            // clear the source screen combo box items
            comboSource.Items.Clear();

            // fill screen name to the combo box items
            for (int i = 0; i < objScreenNamesList.Count; i++)
            {
                comboSource.Items.Add(objScreenNamesList[i]);
            }
            // The previous source list is cleared first, so browsing a new project replaces rather
            // than appends screens.
            if (objScreenNamesList.Count > 0)
                comboSource.SelectedItem = objScreenNamesList[0];
        }

        /// <summary>
        /// Method to get the source screen list from the screen_header.xml
        /// </summary>
        /// <param name="objScreenNamesList">list to fill with the screen names</param>
        public void Get_SourceScreenList(ref List<String> objScreenNamesList)
        {
            // path to the XProjectData
            string xmlProjectDirectionPathName = "";

            // Reading the path here also updates _strProjectFilePath, which btnOK_Click later
            // passes on to the importer.
            _strProjectFilePath = textBoxProjectPath.Text;

            // check for the file name string length
            if (_strProjectFilePath.Length > 0)
            {
                // check for the project file path exists or not
                if (System.IO.File.Exists(_strProjectFilePath))
                {
                    // dataset to process XML project file
                    DataSet myDataSet = new DataSet();

                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(_strProjectFilePath);
                    xmlProjectDirectionPathName = _strProjectFilePath.Remove(_strProjectFilePath.LastIndexOf(fileInfo.Extension)) + "\\" + CommonConstants.XProjectData + "\\";

                    // check for the Xml project data folder exists or not
                    if (System.IO.Directory.Exists(xmlProjectDirectionPathName))
                    {
                        // project screen XML header file with path 
                        string strScreenXMLFileWithPath = xmlProjectDirectionPathName + CommonConstants.screenHeader;

                        // check for the project xml screen header file exists or not
                        if (System.IO.File.Exists(strScreenXMLFileWithPath))
                        {
                            // load the project xml screen header data
                            ReadProjectXml(myDataSet, strScreenXMLFileWithPath);
                            string tableScreenInfo = "ScreenInfo";
                            DataTable dataTable = myDataSet.Tables[tableScreenInfo];

                            int tasksScrBSH = 0;
                            int tasksScrWSH = 0;
                            int tasksScrAH = 0;
                            int tasksComPopType = 0;

                            string strResult = "";


                            // Get the tasks count of each screen
                            for (int row = 0; row < dataTable.Rows.Count; row++)
                            {
                                strResult = "";
                                // The counts are reset on each row so that a failed conversion
                                // never leaves the previous screen's numbers behind.
                                tasksScrBSH = 0;
                                tasksScrWSH = 0;
                                tasksScrAH = 0;

                                // Get the tasks count info
                                strResult = dataTable.Rows[row]["TlBSTsks"].ToString().Trim();
                                tasksScrBSH = Convert.ToInt32(strResult);

                                strResult = dataTable.Rows[row]["TlWSTsks"].ToString().Trim();
                                tasksScrWSH = Convert.ToInt32(strResult);

                                strResult = dataTable.Rows[row]["TlAHTsks"].ToString().Trim();
                                tasksScrAH = Convert.ToInt32(strResult);

                                // Get the popup type
                                strResult = dataTable.Rows[row]["BasePopupType"].ToString().Trim();
                                tasksComPopType = Convert.ToInt32(strResult);

                                // check for the screens of popup type 0 or 1 having valid tasks
                                // if found the tasks, then process to fill the screen list
                                if ((tasksComPopType == 0) || (tasksComPopType == 1))
                                {
                                    if ((tasksScrBSH > 0) || (tasksScrWSH > 0) || (tasksScrAH > 0))
                                    {
                                        // Names are trimmed, so they match the trimmed comparison
                                        // in InitSourceScreenTasksInfo.
                                        strResult = dataTable.Rows[row]["ScrnNm"].ToString().Trim();
                                        objScreenNamesList.Add(strResult);
                                    }
                                }
                            }
                        }                 
                    }
                }
            }
        }

        /// <summary>
        /// Method to get number of before show, while show and after hide tasks for the source screen
        /// </summary>
        /// <param name="strSourceScreen">name of the source screen</param>
        public void InitSourceScreenTasksInfo(string strSourceScreen)
        {
            // path to the XProjectData
            string xmlProjectDirectionPathName = "";

            // Get the project file path
            _strProjectFilePath = textBoxProjectPath.Text;

            // check for the file name string length
            if (_strProjectFilePath.Length > 0)
            {
                // check for the project file path exists or not
                if (System.IO.File.Exists(_strProjectFilePath))
                {
                    DataSet myDataSet = new DataSet();
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(_strProjectFilePath);
                    xmlProjectDirectionPathName = _strProjectFilePath.Remove(_strProjectFilePath.LastIndexOf(fileInfo.Extension)) + "\\" + CommonConstants.XProjectData + "\\";

                    // Get the project Screen Info XML file and read it's contents to the data set
                    if (System.IO.Directory.Exists(xmlProjectDirectionPathName))
                    {
                        // project screen XML header file with path 
                        string strScreenXMLFileWithPath = xmlProjectDirectionPathName + CommonConstants.screenHeader;

                        // check for the project xml screen header file exists or not
                        if (System.IO.File.Exists(strScreenXMLFileWithPath))
                        {
                            // load the project xml screen header file
                            ReadProjectXml(myDataSet, strScreenXMLFileWithPath);
                            string tableCodeScreenInfo = "ScreenInfo";

                            DataTable dataScreenInfoTable = myDataSet.Tables[tableCodeScreenInfo];
                            // read the screen info

                            int tasksScrBSH = 0;
                            int tasksScrWSH = 0;
                            int tasksScrAH = 0;
                            int tasksComPopType = 0;

                            string strResult = "";


                            // Get the tasks count of each screen
                            for (int row = 0; row < dataScreenInfoTable.Rows.Count; row++)
                            {
                                strResult = "";
                                tasksScrBSH = 0;
                                tasksScrWSH = 0;
                                tasksScrAH = 0;

                                // Get the tasks count info
                                strResult = dataScreenInfoTable.Rows[row]["TlBSTsks"].ToString().Trim();
                                tasksScrBSH = Convert.ToInt32(strResult);

                                strResult = dataScreenInfoTable.Rows[row]["TlWSTsks"].ToString().Trim();
                                tasksScrWSH = Convert.ToInt32(strResult);

                                strResult = dataScreenInfoTable.Rows[row]["TlAHTsks"].ToString().Trim();
                                tasksScrAH = Convert.ToInt32(strResult);

                                // Get the popup type
                                strResult = dataScreenInfoTable.Rows[row]["BasePopupType"].ToString().Trim();
                                tasksComPopType = Convert.ToInt32(strResult);

                                // check for the screens of popup type 0 or 1
                                // and take the tasks info of the source screen
                                if ((tasksComPopType == 0) || (tasksComPopType == 1))
                                {
                                    strResult = dataScreenInfoTable.Rows[row]["ScrnNm"].ToString().Trim();
                                    // Matching is by the trimmed screen name and is
                                    // case-sensitive. The first matching row wins because of the
                                    // break.
                                    if (strResult == strSourceScreen)
                                    {
                                        _CountScreenTasksBSH = tasksScrBSH;
                                        _CountScreenTasksWSH = tasksScrWSH;
                                        _CountScreenTasksAH = tasksScrAH;
                                        // Get the screen number
                                        strResult = dataScreenInfoTable.Rows[row]["ScrnNo"].ToString().Trim();
                                        // The screen number comes from the same row as the counts,
                                        // so all four values describe one screen.
                                        _numberSourceScreen = Convert.ToInt32(strResult);

                                        break;
                                    }
                                }
                            }
                        }              
                    }
                }
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // "Help.chm" is resolved against the current directory, and help is silently skipped
            // when the file is not there.
            if (System.IO.File.Exists("Help.chm"))
                Help.ShowHelp(this, "Help.chm", "ImportTask.html");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The controls are released through
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.comboDest = new System.Windows.Forms.ComboBox();
            this.comboSource = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbScreen = new System.Windows.Forms.RadioButton();
            this.rbGlobal = new System.Windows.Forms.RadioButton();
            this.rbPowerOn = new System.Windows.Forms.RadioButton();
            this.panelScreen = new System.Windows.Forms.Panel();
            this.chkAfterHiding = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkWhileShowing = new System.Windows.Forms.CheckBox();
            this.chkBeforeShowing = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.textBoxProjectPath = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.panelScreen.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboDest
            // 
            this.comboDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDest.FormattingEnabled = true;
            this.comboDest.Location = new System.Drawing.Point(199, 29);
            this.comboDest.Name = "comboDest";
            this.comboDest.Size = new System.Drawing.Size(166, 21);
            this.comboDest.TabIndex = 3;
            // 
            // comboSource
            // 
            this.comboSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSource.FormattingEnabled = true;
            this.comboSource.Location = new System.Drawing.Point(3, 29);
            this.comboSource.Name = "comboSource";
            this.comboSource.Size = new System.Drawing.Size(160, 21);
            this.comboSource.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbScreen);
            this.groupBox1.Controls.Add(this.rbGlobal);
            this.groupBox1.Controls.Add(this.rbPowerOn);
            this.groupBox1.Controls.Add(this.panelScreen);
            this.groupBox1.Controls.Add(this.btnOK);
            this.groupBox1.Location = new System.Drawing.Point(6, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(449, 221);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Import Options";
            // 
            // rbScreen
            // 
            this.rbScreen.AutoSize = true;
            this.rbScreen.Location = new System.Drawing.Point(269, 26);
            this.rbScreen.Name = "rbScreen";
            this.rbScreen.Size = new System.Drawing.Size(91, 17);
            this.rbScreen.TabIndex = 13;
            this.rbScreen.TabStop = true;
            this.rbScreen.Text = "Screen Tasks";
            this.rbScreen.UseVisualStyleBackColor = true;
            this.rbScreen.CheckedChanged += new System.EventHandler(this.rbScreen_CheckedChanged);
            // 
            // rbGlobal
            // 
            this.rbGlobal.AutoSize = true;
            this.rbGlobal.Location = new System.Drawing.Point(144, 26);
            this.rbGlobal.Name = "rbGlobal";
            this.rbGlobal.Size = new System.Drawing.Size(87, 17);
            this.rbGlobal.TabIndex = 12;
            this.rbGlobal.TabStop = true;
            this.rbGlobal.Text = "Global Tasks";
            this.rbGlobal.UseVisualStyleBackColor = true;
            // 
            // rbPowerOn
            // 
            this.rbPowerOn.AutoSize = true;
            this.rbPowerOn.Location = new System.Drawing.Point(12, 26);
            this.rbPowerOn.Name = "rbPowerOn";
            this.rbPowerOn.Size = new System.Drawing.Size(104, 17);
            this.rbPowerOn.TabIndex = 11;
            this.rbPowerOn.TabStop = true;
            this.rbPowerOn.Text = "Power On Tasks";
            this.rbPowerOn.UseVisualStyleBackColor = true;
            // 
            // panelScreen
            // 
            this.panelScreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelScreen.Controls.Add(this.chkAfterHiding);
            this.panelScreen.Controls.Add(this.label1);
            this.panelScreen.Controls.Add(this.chkWhileShowing);
            this.panelScreen.Controls.Add(this.comboSource);
            this.panelScreen.Controls.Add(this.chkBeforeShowing);
            this.panelScreen.Controls.Add(this.comboDest);
            this.panelScreen.Controls.Add(this.label2);
            this.panelScreen.Location = new System.Drawing.Point(6, 58);
            this.panelScreen.Name = "panelScreen";
            this.panelScreen.Size = new System.Drawing.Size(373, 152);
            this.panelScreen.TabIndex = 10;
            // 
            // chkAfterHiding
            // 
            this.chkAfterHiding.AutoSize = true;
            this.chkAfterHiding.Location = new System.Drawing.Point(135, 123);
            this.chkAfterHiding.Name = "chkAfterHiding";
            this.chkAfterHiding.Size = new System.Drawing.Size(81, 17);
            this.chkAfterHiding.TabIndex = 9;
            this.chkAfterHiding.Text = "After Hiding";
            this.chkAfterHiding.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Source Screen";
            // 
            // chkWhileShowing
            // 
            this.chkWhileShowing.AutoSize = true;
            this.chkWhileShowing.Location = new System.Drawing.Point(135, 98);
            this.chkWhileShowing.Name = "chkWhileShowing";
            this.chkWhileShowing.Size = new System.Drawing.Size(97, 17);
            this.chkWhileShowing.TabIndex = 8;
            this.chkWhileShowing.Text = "While Showing";
            this.chkWhileShowing.UseVisualStyleBackColor = true;
            // 
            // chkBeforeShowing
            // 
            this.chkBeforeShowing.AutoSize = true;
            this.chkBeforeShowing.Location = new System.Drawing.Point(135, 73);
            this.chkBeforeShowing.Name = "chkBeforeShowing";
            this.chkBeforeShowing.Size = new System.Drawing.Size(101, 17);
            this.chkBeforeShowing.TabIndex = 7;
            this.chkBeforeShowing.Text = "Before Showing";
            this.chkBeforeShowing.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(231, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Destination Screen";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(388, 21);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(51, 26);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "Import";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(311, 292);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 26);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(386, 292);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(69, 26);
            this.btnHelp.TabIndex = 9;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnBrowse);
            this.groupBox2.Controls.Add(this.textBoxProjectPath);
            this.groupBox2.Location = new System.Drawing.Point(5, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(450, 53);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Import Project file";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(399, 19);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(41, 20);
            this.btnBrowse.TabIndex = 11;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // textBoxProjectPath
            // 
            this.textBoxProjectPath.Location = new System.Drawing.Point(6, 20);
            this.textBoxProjectPath.Name = "textBoxProjectPath";
            this.textBoxProjectPath.ReadOnly = true;
            this.textBoxProjectPath.Size = new System.Drawing.Size(387, 20);
            this.textBoxProjectPath.TabIndex = 0;
            // 
            // ImportTasks
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(467, 321);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportTasks";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Tasks";
            this.Load += new System.EventHandler(this.ImportTasks_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelScreen.ResumeLayout(false);
            this.panelScreen.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
