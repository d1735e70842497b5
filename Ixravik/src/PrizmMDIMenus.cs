/*
 * Builds the main window's menu bar and runs the handlers behind its items, as part of the
 * PrizmMDI class. BuildMainMenu makes each top menu with AddMenu and each item with AddItem.
 * AddItem marks the project as changed, shows any exception in a message box and records the items
 * that need a project, which UpdateMenuState enables from _projectOpen. Dialogs and controls
 * reused across openings are held in _keptDialogs through Kept, ShowKept and ShowControl until
 * DisposeKeptDialogs empties it; the screen designer is held apart in _screenDesigner. The
 * remaining methods copy project data (FTP, e-mail, tag groups, users, memory, programs, screens)
 * into a dialog and, on its close, back into the project. Items bound to partial methods pass a
 * flag that ReportOpened checks afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using ComponentList;

namespace Ixravik
{
    /// <summary>
    /// The menus of the main window: one item for each dialog of the application, each control of
    /// ComponentList (hosted in a form) and the screen designer. Dialogs and controls are kept
    /// with the open project, so what the user entered is shown again when one is opened next.
    /// </summary>
    public partial class PrizmMDI
    {
        /// <summary>
        /// The menu bar, made in BuildMainMenu and also set as the form's MainMenuStrip, so that
        /// the form treats it as its main menu.
        /// </summary>
        private MenuStrip _menuMain;
        /// <summary>Items that need an open project.</summary>
        private readonly List<ToolStripMenuItem> _projectMenuItems = new List<ToolStripMenuItem>();
        /// <summary>Keys > Global keys and Local keys: offered for a unit with function keys.</summary>
        private ToolStripMenuItem _mnuGlobalKeys, _mnuLocalKeys;
        /// <summary>Dialogs and controls of the open project, by menu item.</summary>
        private readonly Dictionary<string, object> _keptDialogs = new Dictionary<string, object>();
        /// <summary>
        /// The one screen designer window, reused while it is not disposed; CloseScreenDesigner
        /// disposes it and sets this back to null, so the next ShowScreenDesigner makes a new one.
        /// </summary>
        private ScreenInformation.ScreenMDI _screenDesigner;

        #region Menus

        /// <summary>
        /// Every item is made through AddItem, so each click runs inside its error handling. Its
        /// third argument says whether the item is enabled only while a project is open.
        /// UpdateMenuState runs at the end and reads _mnuGlobalKeys and _mnuLocalKeys, so those
        /// fields must be assigned before that call.
        /// </summary>
        private void BuildMainMenu()
        {
            _menuMain = new MenuStrip();
            _menuMain.Name = "menuMain";

            // File items built with false stay enabled with no project open. Save, Save as and
            // Close project need one. Exit closes the window only when CloseProject returns true.
            ToolStripMenuItem mnuFile = AddMenu("&File");
            AddItem(mnuFile, "&New project...", false, delegate { NewProject(); });
            AddItem(mnuFile, "&Open project...", false, delegate { OpenProjectFromFile(); });
            AddItem(mnuFile, "&Start page...", false, delegate { ShowStartup(); });
            // The argument of SaveProject is false for Save and true for Save as.
            AddItem(mnuFile, "&Save", true, delegate { SaveProject(false); });
            AddItem(mnuFile, "Save &as...", true, delegate { SaveProject(true); });
            AddItem(mnuFile, "&Close project", true, delegate { CloseProject(); });
            AddItem(mnuFile, "E&xit", false, delegate { if (CloseProject()) Close(); });

            ToolStripMenuItem mnuProject = AddMenu("&Project");
            AddItem(mnuProject, "Project &configuration...", true, delegate { ShowProjectConfiguration(); });
            AddItem(mnuProject, "&Analog configuration...", true, delegate { ShowAnalogConfiguration(); });
            // Product list is made through ShowFresh from NewProductList, which fills the control
            // from the open project.
            AddItem(mnuProject, "&Product list...", true, delegate { ShowFresh("ProductList", "Product", delegate { return NewProductList(); }); });
            AddItem(mnuProject, "Project &information...", true, delegate { ShowInformation(); });
            AddItem(mnuProject, "Unit &settings...", true, delegate { ShowUnitSettings(); });
            AddItem(mnuProject, "Con&vert application...", true, delegate { OpenConvertApplication(); });
            // The items bound to partial methods share one pattern: blOpened starts false, the
            // partial method is called, and ReportOpened shows a message naming the dialog when
            // the flag is still false afterwards.
            AddItem(mnuProject, "Setup &menu...", true, delegate { bool blOpened = false; OpenSetupMenu(ref blOpened); ReportOpened("SetupMenu", blOpened); });
            AddItem(mnuProject, "&FTP settings...", true, delegate { ShowFTPSettings(); });

            ToolStripMenuItem mnuNodes = AddMenu("&Nodes");
            AddItem(mnuNodes, "&Add node...", true, delegate { bool blOpened = false; OpenAddNodeDlgNew(ref blOpened, null); ReportOpened("AddNodeDlgNew", blOpened); });
            AddItem(mnuNodes, "Add node (&port and protocol)...", true, delegate { bool blOpened = false; OpenAddNodeDlg(ref blOpened); ReportOpened("AddNodeDlg", blOpened); });
            AddItem(mnuNodes, "Add node (protocol &file)...", true, delegate { bool blOpened = false; OpenAddNode(ref blOpened); ReportOpened("AddNode", blOpened); });
            // PLC settings keeps a click of its own, which calls OpenPlcSettings with null. Its
            // submenu of per-node entries is rebuilt each time the Nodes menu opens.
            ToolStripMenuItem mnuPlcSettings = AddItem(mnuNodes, "&PLC settings", true, delegate { OpenPlcSettings(null); });
            AddItem(mnuNodes, "&Universal serial driver...", true, delegate { OpenUniversalSerialDriver(); });
            ToolStripMenuItem mnuNodeInformation = AddItem(mnuNodes, "Node &information", true, delegate { ShowNodeInformation(null); });
            // Edit node's own click calls ShowNodeInformation(null), as Node information does. Its
            // submenu entries open AddNodeDlgNew with the node's name instead.
            ToolStripMenuItem mnuEditNode = AddItem(mnuNodes, "&Edit node", true, delegate { ShowNodeInformation(null); });
            // These list the project's nodes (as the menu opens; PLC settings those that have them), each entry opening its node.
            mnuNodes.DropDownOpening += delegate
            {
                // The three submenus are cleared first, so each opening lists only the nodes the
                // project has at that moment and entries do not pile up over repeated openings.
                mnuNodeInformation.DropDownItems.Clear();
                mnuEditNode.DropDownItems.Clear();
                mnuPlcSettings.DropDownItems.Clear();
                foreach (CommonConstants.NodeInfo objNode in ProjectNodes)
                {
                    // The name is copied into a variable declared inside the loop, so each entry's
                    // delegate captures its own node name rather than one variable shared by the
                    // whole loop.
                    string strName = objNode._strName;
                    // Only nodes whose PLC code is in AddNodeDlgNew.PlcSettingsCodes get an entry
                    // under PLC settings; every node gets one under Node information and under
                    // Edit node.
                    if (Array.IndexOf(AddNodeDlgNew.PlcSettingsCodes, objNode._btPLCCode) >= 0)
                        AddItem(mnuPlcSettings, strName + "...", false, delegate { _projectChanged = true; OpenPlcSettings(strName); });
                    // These entries are added with false, so they are not in _projectMenuItems and
                    // their click does not mark the project as changed through AddItem. For that
                    // reason each delegate sets _projectChanged itself.
                    AddItem(mnuNodeInformation, strName + "...", false, delegate { _projectChanged = true; ShowNodeInformation(strName); });
                    AddItem(mnuEditNode, strName + "...", false, delegate { _projectChanged = true; bool blOpened = false; OpenAddNodeDlgNew(ref blOpened, strName); ReportOpened("AddNodeDlgNew", blOpened); });
                }
            };

            ToolStripMenuItem mnuTags = AddMenu("&Tags");
            AddItem(mnuTags, "&Tag database...", true, delegate { bool blOpened = false; OpenTagForm(ref blOpened); ReportOpened("TagForm", blOpened); });
            AddItem(mnuTags, "&Add tag...", true, delegate { bool blOpened = false; OpenAddTag(ref blOpened); ReportOpened("AddTag", blOpened); });
            AddItem(mnuTags, "Add &system tag...", true, delegate { bool blOpened = false; OpenSAddTag(ref blOpened); ReportOpened("SAddTag", blOpened); });
            AddItem(mnuTags, "Add tag &group...", true, delegate { ShowTagGroups(); });
            AddItem(mnuTags, "Tag &history...", true, delegate { bool blOpened = false; OpenTagHistory(ref blOpened); ReportOpened("TagHistory", blOpened); });
            // Export tags gets a new form on each click, and the using block disposes it when the
            // dialog closes. Kept dialogs such as Import tags are reused instead.
            AddItem(mnuTags, "&Export tags...", true, delegate { using (Form frmExport = NewExportTag()) frmExport.ShowDialog(this); });
            // Import tags is a kept dialog, so a second opening shows what the user entered in the
            // first one while the same project stays open.
            AddItem(mnuTags, "&Import tags...", true, delegate { ShowKept("ImportTagData", NewImportTagData); });
            AddItem(mnuTags, "Expansion tag address &errors...", true, delegate { using (Form frmErrors = NewIOExpTagAddressErrorList()) frmErrors.ShowDialog(this); });

            ToolStripMenuItem mnuExpansion = AddMenu("E&xpansion");
            AddItem(mnuExpansion, "&Configure PLC and expansion modules...", true, delegate { bool blOpened = false; OpenConfigurePLC(ref blOpened); ReportOpened("ConfigurePLC", blOpened); });
            AddItem(mnuExpansion, "&Product info and firmware download...", true, delegate { bool blOpened = false; OpenProductInfo(ref blOpened); ReportOpened("ProductInfo", blOpened); });

            ToolStripMenuItem mnuImport = AddMenu("&Import");
            AddItem(mnuImport, "Import &screens...", true, delegate { bool blOpened = false; OpenImportScreen(ref blOpened); ReportOpened("ImportScreen", blOpened); });
            AddItem(mnuImport, "Import &tasks...", true, delegate { OpenImportTasks(); });
            AddItem(mnuImport, "Apply te&mplate screen...", true, delegate { bool blOpened = false; OpenApplyTemplateScreen(ref blOpened); ReportOpened("ApplyTemplateScreen", blOpened); });
            AddItem(mnuImport, "&Import...", true, delegate { ShowKept("import", delegate { return new import(); }); });

            ToolStripMenuItem mnuKeys = AddMenu("&Keys");
            // These two items are held in fields because UpdateMenuState enables them only when a
            // project is open and the unit supports function keys.
            _mnuGlobalKeys = AddItem(mnuKeys, "&Global keys...", true, delegate { ShowFresh("UCGlobalKeys720", "Global keys", NewGlobalKeys720); });
            _mnuLocalKeys = AddItem(mnuKeys, "&Local keys...", true, delegate { ShowForScreen("UCLocalKeys", "Local keys of ", NewLocalKeys); });

            ToolStripMenuItem mnuTasks = AddMenu("T&asks");
            AddItem(mnuTasks, "&Screen tasks...", true, delegate { ShowForScreen("TasksControl", "Tasks of ", NewTasksControl); });
            AddItem(mnuTasks, "&Power-on tasks...", true, delegate { ShowFresh("UCPowerOnTasklistCntrl", "Power-on tasks", NewPowerOnTasks); });
            // Application tasks is a kept control, shown inside a host form by ShowControl.
            AddItem(mnuTasks, "&Application tasks...", true, delegate { ShowControl("ApplicationTask", "Application tasks", delegate { return new ApplicationTask(); }); });

            ToolStripMenuItem mnuLogger = AddMenu("&Data logger");
            AddItem(mnuLogger, "&Data logger...", true, delegate { ShowFresh("DataLogger", "Data logger", NewDataLogger); });
            AddItem(mnuLogger, "&External data logger...", true, delegate { ShowFresh("DataLoggerExternal", "External data logger", NewDataLoggerExternal); });
            AddItem(mnuLogger, "&Setup data logger...", true, delegate { ShowSetupDataLogger(); });

            ToolStripMenuItem mnuAlarms = AddMenu("A&larms");
            AddItem(mnuAlarms, "&Alarms...", true, delegate { ShowFresh("UCNewAlarm", "Alarms", NewAlarms); });
            AddItem(mnuAlarms, "Alarm &parameters...", true, delegate { using (Form frmParameters = NewAlarmParameters()) frmParameters.ShowDialog(this); });
            AddItem(mnuAlarms, "&Setup alarms printer...", true, delegate
            {
                // Cancel (or closing it) leaves the settings as they were before it opened; the result of its
                // last showing, which Mono keeps, is cleared first.
                SetupAlarmsPrinter frmPrinter = Kept("SetupAlarmsPrinter", delegate { return new SetupAlarmsPrinter(); });
                // The printer dialog's control values are captured before it is shown, so
                // SetControlValues can restore them when the dialog does not end with OK.
                Dictionary<string, string> dicBefore = new Dictionary<string, string>();
                GetControlValues(frmPrinter, dicBefore);
                frmPrinter.DialogResult = DialogResult.None;
                // Kept has already stored frmPrinter under this key, so ShowKept finds it there.
                // The create delegate, which returns the same form, only runs if the entry is
                // missing or disposed.
                if (ShowKept("SetupAlarmsPrinter", delegate { return frmPrinter; }).DialogResult != DialogResult.OK)
                    SetControlValues(frmPrinter, dicBefore);
            });

            ToolStripMenuItem mnuEmail = AddMenu("&E-mail");
            AddItem(mnuEmail, "&E-mail...", true, delegate { ShowFresh("UCEmail", "E-mail", NewEmail); });
            AddItem(mnuEmail, "E-mail &tags...", true, delegate { ShowEmailTagSelect(); });
            AddItem(mnuEmail, "&Contact groups...", true, delegate { bool blOpened = false; OpenEmailContactGroup(ref blOpened); ReportOpened("EmailContactGroup", blOpened); });

            ToolStripMenuItem mnuLanguage = AddMenu("La&nguages");
            AddItem(mnuLanguage, "&Language configuration...", true, delegate { ShowFresh("UCLanguageConfig", "Languages", NewLanguageConfig); });
            // The installed languages are loaded once, when the control is created. Later openings
            // reuse the kept control without loading them again.
            AddItem(mnuLanguage, "Language &texts...", true, delegate { ShowControl("LanguageConfiguration", "Language configuration", delegate { LanguageConfiguration ctlLanguages = new LanguageConfiguration(); ctlLanguages.LoadInstalledLanguages(); return ctlLanguages; }); });

            ToolStripMenuItem mnuMemory = AddMenu("&Memory");
            AddItem(mnuMemory, "&Memory status...", true, delegate { ShowMemoryStatus(); });
            AddItem(mnuMemory, "&Variable memory usage...", true, delegate { ShowVariableMemory(); });
            AddItem(mnuMemory, "&Gateway memory usage...", true, delegate { ShowGatewayMemory(); });

            ToolStripMenuItem mnuUsers = AddMenu("&Users");
            AddItem(mnuUsers, "&User management...", true, delegate { ShowUserManagement(); });
            AddItem(mnuUsers, "&Add user...", true, delegate { ShowAddUser(); });
            AddItem(mnuUsers, "&View events...", true, delegate { using (ViewEvents frmEvents = new ViewEvents()) frmEvents.ShowDialog(this); });

            ToolStripMenuItem mnuPrograms = AddMenu("P&rograms");
            AddItem(mnuPrograms, "&New program...", true, delegate { ShowNewProgram(); });
            AddItem(mnuPrograms, "Select &breakpoint...", true, delegate { ShowSelectBreakPoint(); });
            AddItem(mnuPrograms, "&Hardware interrupts...", true, delegate { bool blOpened = false; OpenHWIntrConfig(ref blOpened); ReportOpened("HWIntr_Config", blOpened); });
            AddItem(mnuPrograms, "Interrupt &channels...", true, delegate { ShowChannelConfig(); });
            AddItem(mnuPrograms, "&Debug colours...", true, delegate { using (DMColorSetting frmColours = new DMColorSetting()) frmColours.ShowDialog(this); });
            AddItem(mnuPrograms, "&Print ladder...", true, delegate { bool blOpened = false; OpenPrintLadderData(ref blOpened); ReportOpened("PrintLadderData", blOpened); });

            ToolStripMenuItem mnuGateway = AddMenu("&Gateway");
            AddItem(mnuGateway, "&Control word...", true, delegate { ShowGatewayControlWord(); });
            AddItem(mnuGateway, "&Error bit...", true, delegate { ShowGatewayErrorBit(); });

            ToolStripMenuItem mnuScreens = AddMenu("&Screens");
            AddItem(mnuScreens, "&Screen designer...", true, delegate { ShowScreenDesigner(); });
            AddItem(mnuScreens, "&Export texts to CSV...", true, delegate { ShowExportScreenTexts(); });
            AddItem(mnuScreens, "&Import texts from CSV...", true, delegate { ShowImportScreenTexts(); });
            AddItem(mnuScreens, "&HTML pages", true, delegate { ShowGenerateHTMLPages(); });

            // The strip becomes the form's main menu and is added to its controls. UpdateMenuState
            // then sets the first enabled state of the items from whether a project is open.
            MainMenuStrip = _menuMain;
            Controls.Add(_menuMain);
            UpdateMenuState();
        }

        /// <summary>
        /// Top menus are appended in call order, so the order of the calls in BuildMainMenu sets
        /// the order of the menu bar.
        /// </summary>
        private ToolStripMenuItem AddMenu(string pstrText)
        {
            ToolStripMenuItem mnu = new ToolStripMenuItem(pstrText);
            _menuMain.Items.Add(mnu);
            return mnu;
        }

        /// <summary>
        /// Makes an item under pParent that runs pClick and returns it, so callers can keep a
        /// reference or add a submenu. An exception thrown by pClick is logged through
        /// ExceptionLogger and shown in a message box, and is not passed on to the caller.
        /// </summary>
        private ToolStripMenuItem AddItem(ToolStripMenuItem pParent, string pstrText, bool pblNeedsProject, EventHandler pClick)
        {
            ToolStripMenuItem mnuItem = new ToolStripMenuItem(pstrText);
            mnuItem.Click += delegate(object sender, EventArgs e)
            {
                // An item of the project (but File's) may change it: closing asks to save it.
                if (pblNeedsProject && pParent.Text != "&File")
                    _projectChanged = true;
                try
                {
                    pClick(sender, e);
                }
                catch (Exception ex)
                {
                    ExceptionLogger.Operationslog(ex);
                    MessageBox.Show(this, ex.Message, ApplicationData.StrProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            // An item that needs a project is also recorded in _projectMenuItems, so
            // UpdateMenuState can enable or disable it.
            pParent.DropDownItems.Add(mnuItem);
            if (pblNeedsProject)
                _projectMenuItems.Add(mnuItem);
            return mnuItem;
        }

        /// <summary>
        /// Each recorded item is enabled exactly when a project is open.
        /// </summary>
        private void UpdateMenuState()
        {
            foreach (ToolStripMenuItem mnuItem in _projectMenuItems)
                mnuItem.Enabled = _projectOpen;
            // The two key items are also in _projectMenuItems. Assigning them after the loop
            // overrides the loop's value with a stricter rule: they need an open project whose
            // product supports function keys.
            _mnuGlobalKeys.Enabled = _mnuLocalKeys.Enabled = _projectOpen && CommonConstants.IsProductSupportsFunctionKeys(CommonConstants.ProductDataInfo.iProductID);
        }

        /// <summary>
        /// Asks for a project file that matches the project extension filter. Cancel opens nothing.
        /// </summary>
        private void OpenProjectFromFile()
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = CommonConstants.ProjectExtensionFilter;
            if (dlgOpen.ShowDialog(this) == DialogResult.OK)
                OpenProject(dlgOpen.FileName);
        }

        #endregion

        #region Kept dialogs

        /// <summary>
        /// Dialogs whose classes build with their own file (PrizmMDI.&lt;Dialog&gt;.cs): the item
        /// tells when that file is not part of this build.
        /// </summary>
        private void ReportOpened(string pstrDialog, bool blOpened)
        {
            // The message names the dialog passed by the caller; nothing is shown when the flag
            // came back true.
            if (!blOpened)
                MessageBox.Show(this, pstrDialog + " is not part of this build.", ApplicationData.StrProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>The kept dialog of a menu item, made when there is none yet.</summary>
        private T Kept<T>(string pstrKey, Func<T> pCreate) where T : class
        {
            // Returns the object held under pstrKey. A disposed control is replaced by a new one
            // from pCreate, and so is a key with no entry. An object that is not a Control is
            // returned as it is. A key must always be used with the same type T, because the
            // stored object is cast to it. Example: after an "import" form is disposed, the next
            // call makes a new one and stores it under "import".
            object obj;
            if (_keptDialogs.TryGetValue(pstrKey, out obj))
            {
                Control ctl = obj as Control;
                if (ctl == null || !ctl.IsDisposed)
                    return (T)obj;
            }
            T objNew = pCreate();
            _keptDialogs[pstrKey] = objNew;
            return objNew;
        }

        /// <summary>Shows the kept dialog of a menu item modally; closing it only hides it.</summary>
        private T ShowKept<T>(string pstrKey, Func<T> pCreate) where T : Form
        {
            // A form shown with ShowDialog is hidden, not disposed, when the user closes it, so
            // the kept form can be shown again. It is returned so the caller can read its
            // DialogResult or its fields.
            T frm = Kept(pstrKey, pCreate);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);
            return frm;
        }

        /// <summary>Shows the kept control of a menu item in a host window.</summary>
        private Control ShowControl(string pstrKey, string pstrTitle, Func<Control> pCreate)
        {
            // A new host form is made for each showing and disposed by the using block. The
            // control itself stays in _keptDialogs for the next opening.
            Control ctl = Kept(pstrKey, pCreate);
            using (Form frmHost = new Form())
            {
                frmHost.Text = pstrTitle + " - " + ProjectName;
                frmHost.StartPosition = FormStartPosition.CenterParent;
                frmHost.ShowInTaskbar = false;
                frmHost.MinimizeBox = false;
                // The control's own size is saved before docking, because Fill resizes it to the
                // host. It is restored after the host closes. The host is at least 320 by 200: a
                // control of 250 by 400 gets a client area of 320 by 400.
                Size szControl = ctl.Size;
                ctl.Dock = DockStyle.Fill;
                frmHost.ClientSize = new Size(Math.Max(szControl.Width, 320), Math.Max(szControl.Height, 200));
                frmHost.Controls.Add(ctl);
                // _hostForm points at the host only while it is shown modally; CloseHost, which
                // the e-mail control uses, depends on it.
                _hostForm = frmHost;
                frmHost.ShowDialog(this);
                _hostForm = null;
                // The control stays with the project for the next opening.
                frmHost.Controls.Remove(ctl);
                ctl.Dock = DockStyle.None;
                ctl.Size = szControl;
            }
            return ctl;
        }

        /// <summary>
        /// Disposes each kept object that is IDisposable and empties the dictionary, so Kept makes
        /// new dialogs for the next project. The screen designer is closed too.
        /// </summary>
        private void DisposeKeptDialogs()
        {
            foreach (object obj in _keptDialogs.Values)
            {
                IDisposable objDisposable = obj as IDisposable;
                if (objDisposable != null)
                    objDisposable.Dispose();
            }
            _keptDialogs.Clear();
            CloseScreenDesigner();
        }

        /// <summary>
        /// Closes the screen designer. Closed, the designer only hides: it is disposed, not left to the
        /// finalizer (whose teardown ended the program).
        /// </summary>
        private void CloseScreenDesigner()
        {
            // A designer that is already disposed is left as it is, but the field is set to null
            // in either case.
            if (_screenDesigner != null && !_screenDesigner.IsDisposed)
            {
                _screenDesigner.Close();
                _screenDesigner.Dispose();
            }
            _screenDesigner = null;
        }

        #endregion

        #region Project pages

        partial void OpenProjectConfigure(ref bool pblOpened);

        /// <summary>The project settings (NewProjectConfigure), filled from and into ApplicationData.</summary>
        private void ShowProjectConfiguration()
        {
            bool blOpened = false;
            OpenProjectConfigure(ref blOpened);
            ReportOpened("NewProjectConfigure", blOpened);
        }

        /// <summary>The analog channels of the unit (AnalogConfiguration) for the unit of the project.</summary>
        private void ShowAnalogConfiguration()
        {
            // Series and HIO ids default to 0. They are read from the first two columns of the
            // unit row, by position, when a row is found.
            int iSeries = 0, iHIO = 0;
            System.Data.DataRow drUnit = GetUnitRow(GetSelectedProductID());
            if (drUnit != null)
            {
                iSeries = Convert.ToInt32(drUnit[0].ToString());
                iHIO = Convert.ToInt32(drUnit[1].ToString());
            }
            // As in the wizard: only a unit whose AnalogConfig column is True has analog channels.
            if (drUnit == null || !drUnit.Table.Columns.Contains("AnalogConfig") || drUnit["AnalogConfig"].ToString() != "True")
            {
                MessageBox.Show(this, "The unit " + SubModelName + " has no analog inputs or outputs to configure.", ApplicationData.StrProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The dialog is made for each opening and disposed at the end, so the analog state
            // lives only in the project's lists and enable flags.
            AnalogConfiguration frmAnalog = new AnalogConfiguration();
            frmAnalog.SelectedModelId = iSeries;
            frmAnalog.SelectedHIOlId = iHIO;
            // A first opening starts on "not configured"; later ones show the channels kept with the
            // project (copies, so that Cancel leaves them as they were).
            frmAnalog.Flag = AnalogInputList.Count == 0 && AnalogOutputList.Count == 0;
            frmAnalog.ShowConfiguration(new List<CommonConstants.AnalogInputConfiguration>(AnalogInputList),
                new List<CommonConstants.AnalogOutputConfiguration>(AnalogOutputList), AnalogInputEnable, AnalogOutputEnable);
            frmAnalog.Text = "Analog Configuration [" + SubModelName + "]";
            frmAnalog.ShowDialog(this);
            // The project's lists and enable flags are replaced only when the dialog reports
            // Finish. Otherwise the copies passed to ShowConfiguration are dropped with the
            // dialog.
            if (frmAnalog.Finish)
            {
                AnalogInputEnable = frmAnalog.AnalogInputEnable;
                AnalogOutputEnable = frmAnalog.AnalogOutputEnable;
                AnalogInputList = frmAnalog.AnalogInputList;
                AnalogOutputList = frmAnalog.AnalogOutputList;
            }
            frmAnalog.Dispose();
        }

        /// <summary>
        /// Builds a ProductList control for the open project. It lists every row of the ModelData
        /// table by model name, with its bitmap path under strPrizmPath. The list is empty when the
        /// table is absent.
        /// </summary>
        private Control NewProductList()
        {
            ProductList ctlProduct = new ProductList();
            ctlProduct.PrizmProject = true;
            // The units of Configure.xml with their pictures; the project's unit is the one selected.
            ArrayList alNames = new ArrayList(), alBitmaps = new ArrayList();
            System.Data.DataTable dtModel = CommonConstants.dsRecentProjectList.Tables["ModelData"];
            if (dtModel != null)
            {
                foreach (System.Data.DataRow dr in dtModel.Rows)
                {
                    alNames.Add(dr["ModelName"].ToString());
                    alBitmaps.Add(Path.Combine(strPrizmPath, dr["Bitmap"].ToString()));
                }
            }
            ctlProduct.Ev3ProductList = alNames;
            ctlProduct.Ev3ProductBMP = alBitmaps;
            // Runs when the control loads. Controls.Find(..., true)[0] requires controls with
            // these exact names to exist inside ProductList. IndexOf returns -1 when ModelName is
            // not listed, which leaves the list with no selection.
            ctlProduct.Load += delegate
            {
                ListBox lbxProducts = (ListBox)ctlProduct.Controls.Find("lbxProductList_ProductList", true)[0];
                lbxProducts.SelectedIndex = lbxProducts.Items.IndexOf(ModelName);
                // Each port shows the protocol and model of the project's node on it (COM1 1, COM2 2, Ethernet 3).
                string[] arrCombos = { "cmbProductList_ProtocolProtocolCom1", "cmbProductList_ModelCom1", "cmbProductList_ProtocolCom2",
                                       "cmbProductList_ModelCom2", "cmbProductList_ProtocolEthernet", "cmbProductList_ModelEthernet" };
                // The names come in pairs: protocol box, then model box. With i stepping by two,
                // the port number is i / 2 + 1: i = 0 gives 1 (COM1), i = 2 gives 2 (COM2), i = 4
                // gives 3 (Ethernet).
                for (int i = 0; i < arrCombos.Length; i += 2)
                {
                    ComboBox cmbProtocol = (ComboBox)ctlProduct.Controls.Find(arrCombos[i], true)[0];
                    ComboBox cmbModel = (ComboBox)ctlProduct.Controls.Find(arrCombos[i + 1], true)[0];
                    CommonConstants.NodeInfo objNode = ProjectNodes.Find(n => n._btPort == i / 2 + 1);
                    // A port with no node protocol selects the first protocol entry and leaves the
                    // model box as it is.
                    if (string.IsNullOrEmpty(objNode._strProtocol))
                    {
                        cmbProtocol.SelectedIndex = 0;
                        continue;
                    }
                    // A protocol or model that the box does not list is added first. Setting
                    // SelectedItem to an item that is not in the list does not select it.
                    if (!cmbProtocol.Items.Contains(objNode._strProtocol))
                        cmbProtocol.Items.Add(objNode._strProtocol);
                    cmbProtocol.SelectedItem = objNode._strProtocol;
                    if (!cmbModel.Items.Contains(objNode._strModel))
                        cmbModel.Items.Add(objNode._strModel);
                    cmbModel.SelectedItem = objNode._strModel;
                }
            };
            // The open project's name and folder are shown locked: a project always keeps its name.
            ctlProduct._productListEnableNextFinish += delegate(bool pblNameGiven)
            {
                if (!pblNameGiven)
                    ctlProduct.SetProductInformation(ProjectFolder, ProjectName);
            };
            // The name and folder are set once when the control is made; the handler above sets
            // them again whenever the control reports that no name was given.
            ctlProduct.SetProductInformation(ProjectFolder, ProjectName);
            return ctlProduct;
        }

        /// <summary>
        /// The information control is filled with the project's title, author, password and
        /// description. The fourth and fifth arguments are empty strings.
        /// </summary>
        private Control NewInformation()
        {
            Information ctlInfo = new Information();
            ctlInfo.SetProjectInformation(ProjectTitle, ProjectAuthor, ProjectPassword, "", "", ProjectDescription);
            ctlInfo.SetFocus();
            return ctlInfo;
        }

        /// <summary>The project's title, author, password and description, as the user edits them.</summary>
        private void ShowInformation()
        {
            // Made afresh each time, so it shows what the project holds now (Project configuration sets the author too).
            ForgetKept("Information");
            // There is no OK or Cancel check. GetProjectInformation reads what the boxes hold once
            // the host closes, and those values are written both to the project properties and to
            // ApplicationData.NewProjectConfigureData.
            Information ctlInfo = (Information)ShowControl("Information", "Project information", delegate { return NewInformation(); });
            ctlInfo.GetProjectInformation();
            ProjectTitle = ctlInfo.ProjectTitle;
            ApplicationData.NewProjectConfigureData.strProjAuthor = ProjectAuthor = ctlInfo.ProjectAuthor;
            ApplicationData.NewProjectConfigureData.strProjPassword = ProjectPassword = ctlInfo.ProjectPassword;
            ApplicationData.NewProjectConfigureData.strProjectDescription = ProjectDescription = ctlInfo.Description;
        }

        /// <summary>The unit settings of the project (its screen saver and float format), as the user edits them.</summary>
        private void ShowUnitSettings()
        {
            // Made afresh each time: Project configuration sets the float format too.
            ForgetKept("PrizmSettings");
            // The control starts from ApplicationData. Once the host closes, its screen saver
            // flag, time and float format are written back to ApplicationData without any OK
            // check.
            PrizmSettings ctlSettings = (PrizmSettings)ShowControl("PrizmSettings", "Unit settings", delegate
            {
                PrizmSettings ctlNew = new PrizmSettings();
                ctlNew.EnableScreenSaver = ApplicationData.NewProjectConfigureData.bUnitScreenSaver;
                ctlNew.ScreenSaverTime = ApplicationData.NewProjectConfigureData.nUnitScreenSaverTime;
                ctlNew.LowWordHighWordFloatFormat = ApplicationData.NewProjectConfigureData.bMiscFloating;
                // The time box takes its entry when it is left: closing the window leaves it too.
                ctlNew.ParentChanged += delegate
                {
                    // ParentChanged also fires when ShowControl removes the control from the host.
                    // The Form check skips that case, so only the host's closing is handled.
                    if (ctlNew.Parent is Form)
                        ((Form)ctlNew.Parent).FormClosing += delegate { ctlNew.SelectNextControl(ctlNew.ActiveControl, true, true, true, true); };
                };
                return ctlNew;
            });
            ApplicationData.NewProjectConfigureData.bUnitScreenSaver = ctlSettings.EnableScreenSaver;
            ApplicationData.NewProjectConfigureData.nUnitScreenSaverTime = ctlSettings.ScreenSaverTime;
            ApplicationData.NewProjectConfigureData.bMiscFloating = ctlSettings.LowWordHighWordFloatFormat;
        }

        /// <summary>
        /// The FTP settings of the project: one box per text or number of its settings, and the project's tags for the enable and
        /// resend bits, the five status tags and each setting that can be taken from a tag (its _bt... 1 and its Set...TagID).
        /// </summary>
        private void ShowFTPSettings()
        {
            // Reads the FTP settings and the project's tags once. The dialog is built in code,
            // with a table of three columns: label, value box and tag box.
            CommonConstants.structFTPInfo objFTP = ProjectFTP.GetFTPInformation();
            List<CommonConstants.Prizm3TagStructure> lstTags = ProjectTags();
            using (Form frmFTP = new Form())
            {
                frmFTP.Text = "FTP settings - " + ProjectName;
                frmFTP.StartPosition = FormStartPosition.CenterParent;
                frmFTP.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmFTP.MinimizeBox = frmFTP.MaximizeBox = false;
                TableLayoutPanel tlp = new TableLayoutPanel();
                tlp.Dock = DockStyle.Fill;
                tlp.ColumnCount = 3;
                tlp.AutoScroll = true;
                // The enable check box spans all three columns. Its state comes from _btFTPConfig
                // being YES.
                CheckBox chkEnable = new CheckBox();
                chkEnable.Text = "Send files by FTP";
                chkEnable.AutoSize = true;
                chkEnable.Checked = objFTP._btFTPConfig == CommonConstants.YES;
                tlp.Controls.Add(chkEnable);
                tlp.SetColumnSpan(chkEnable, 3);
                // The tag each tag id field is set to, through its Set...TagID: "(no tag)" or one of the project's tags.
                Dictionary<string, Action<int>> dctSetTagID = new Dictionary<string, Action<int>> {
                    { "_tagIDEnableBit", ProjectFTP.SetEnableBitTagID }, { "_tagIDResendBit", ProjectFTP.SetResendBitTagID },
                    { "_tagIDGrpNumber", ProjectFTP.SetGroupNumberTagID }, { "_tagIDSourceMedia", ProjectFTP.SetSourceMediaTagID },
                    { "_tagIDDestMedia", ProjectFTP.SetDestinationMediaTagID }, { "_tagIDAPN", ProjectFTP.SetAPNTagID },
                    { "_tagIDUserName", ProjectFTP.SetUsernameTagID }, { "_tagIDPassword", ProjectFTP.SetPasswordTagID },
                    { "_tagIDServerAddr", ProjectFTP.SetServerTagID }, { "_tagIDDestPath", ProjectFTP.SetDestPathTagID },
                    { "_tagIDFileSendAtEvery", ProjectFTP.SetSendFileAtEveryTagID }, { "_tagIDMediaStatus", ProjectFTP.SetMediaStatusTagID },
                    { "_tagIDNetConnStatus", ProjectFTP.SetNetConnStatusTagID }, { "_tagIDFTPStatus", ProjectFTP.SetFTPStatusTagID },
                    { "_tagIDFileSendStatus", ProjectFTP.SetFileSendStatusTagID }, { "_tagIDFTPBlkStatus", ProjectFTP.SetFTPBLockStatusTagID } };
                Dictionary<string, ComboBox> dctTagBoxes = new Dictionary<string, ComboBox>();
                // Builds a tag box for the tag id field named pstrTagIDField, read through
                // reflection. Entry 0 is "(no tag)" and entry k is lstTags[k - 1]. When pblFromTag
                // is true, the box selects the tag whose id matches; a tag at list index 2 gives
                // SelectedIndex 3, and an id that is not found gives FindIndex -1, so entry 0. The
                // box is recorded in dctTagBoxes under its field name.
                Func<string, bool, ComboBox> fnTagBox = delegate(string pstrTagIDField, bool pblFromTag)
                {
                    ComboBox cmb = new ComboBox();
                    cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmb.Width = 200;
                    cmb.Items.Add("(no tag)");
                    int iTagID = (int)typeof(CommonConstants.structFTPInfo).GetField(pstrTagIDField).GetValue(objFTP);
                    foreach (CommonConstants.Prizm3TagStructure objTag in lstTags)
                        cmb.Items.Add(objTag._TagName + " (" + objTag._TagAddress + ")");
                    cmb.SelectedIndex = pblFromTag ? lstTags.FindIndex(t => t._TagTagID == iTagID) + 1 : 0;
                    dctTagBoxes[pstrTagIDField] = cmb;
                    return cmb;
                };
                // The bits and status tags, each a tag.
                string[,] aTagFields = { { "_tagIDEnableBit", "Enable bit" }, { "_tagIDResendBit", "Resend bit" }, { "_tagIDMediaStatus", "Media status" },
                                         { "_tagIDNetConnStatus", "Network connection status" }, { "_tagIDFTPStatus", "FTP status" },
                                         { "_tagIDFileSendStatus", "File send status" }, { "_tagIDFTPBlkStatus", "FTP block status" } };
                // Each of the seven rows gets a label and a tag box spanning two columns; these
                // settings have no value box.
                for (int i = 0; i < aTagFields.GetLength(0); i++)
                {
                    Label lbl = new Label();
                    lbl.Text = aTagFields[i, 1];
                    lbl.AutoSize = true;
                    ComboBox cmb = fnTagBox(aTagFields[i, 0], true);
                    tlp.Controls.Add(lbl);
                    tlp.Controls.Add(cmb);
                    tlp.SetColumnSpan(cmb, 2);
                }
                // The settings the user gives as values or takes from a tag (their _bt... field and tag id field; the send
                // times share one).
                string[,] aFields = { { "_strGroupNumber", "Group number", "_btGroupNumber", "_tagIDGrpNumber" }, { "_SourceMedia", "Source media", "_btSourceMedia", "_tagIDSourceMedia" },
                                      { "_DestinationMedia", "Destination media", "_btDestMedia", "_tagIDDestMedia" }, { "_strAPN", "APN", "_btAPN", "_tagIDAPN" },
                                      { "_strUsername", "User name", "_btUsername", "_tagIDUserName" }, { "_strPassword", "Password", "_btPassword", "_tagIDPassword" },
                                      { "_strServerAddr", "Server address", "_btServerAddr", "_tagIDServerAddr" }, { "_strdestPath", "Destination path", "_btdestPath", "_tagIDDestPath" },
                                      { "_btFileSendHour", "Send every: hours", "_btSendFileAtEvery", "_tagIDFileSendAtEvery" }, { "_btFileSendMinute", "minutes", "", "" },
                                      { "_btFileSendSeconds", "seconds", "", "" } };
                Dictionary<FieldInfo, TextBox> dctBoxes = new Dictionary<FieldInfo, TextBox>();
                for (int i = 0; i < aFields.GetLength(0); i++)
                {
                    // The text box shows the field's current value as text. The password box masks
                    // what is typed.
                    FieldInfo fi = typeof(CommonConstants.structFTPInfo).GetField(aFields[i, 0]);
                    Label lbl = new Label();
                    lbl.Text = aFields[i, 1];
                    lbl.AutoSize = true;
                    TextBox txt = new TextBox();
                    txt.Width = 220;
                    txt.Text = Convert.ToString(fi.GetValue(objFTP)) ?? "";
                    if (fi.Name == "_strPassword")
                        txt.UseSystemPasswordChar = true;
                    tlp.Controls.Add(lbl);
                    tlp.Controls.Add(txt);
                    if (aFields[i, 2] == "")
                        tlp.SetColumnSpan(txt, 2);
                    else
                        tlp.Controls.Add(fnTagBox(aFields[i, 3], Convert.ToByte(typeof(CommonConstants.structFTPInfo).GetField(aFields[i, 2]).GetValue(objFTP)) == CommonConstants.YES));
                    dctBoxes[fi] = txt;
                }
                Button btnOK = new Button();
                btnOK.Text = "OK";
                btnOK.DialogResult = DialogResult.OK;
                Button btnCancel = new Button();
                btnCancel.Text = "Cancel";
                btnCancel.DialogResult = DialogResult.Cancel;
                tlp.Controls.Add(btnOK);
                tlp.Controls.Add(btnCancel);
                frmFTP.AcceptButton = btnOK;
                frmFTP.CancelButton = btnCancel;
                frmFTP.Controls.Add(tlp);
                // Height is 40 plus 30 for each row. With 11 value rows, 7 tag rows and 2 more,
                // that is 40 + 30 × 20 = 640.
                frmFTP.ClientSize = new Size(600, 40 + 30 * (dctBoxes.Count + aTagFields.GetLength(0) + 2));
                // Numbers (media, send times) are bytes: OK keeps the dialog open on another entry.
                frmFTP.FormClosing += delegate(object sender, FormClosingEventArgs e)
                {
                    byte btValue;
                    foreach (KeyValuePair<FieldInfo, TextBox> kv in dctBoxes)
                    {
                        if (frmFTP.DialogResult == DialogResult.OK && kv.Key.FieldType == typeof(byte) && !byte.TryParse(kv.Value.Text, out btValue))
                        {
                            MessageBox.Show(frmFTP, "Enter a number from 0 to 255.", frmFTP.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            kv.Value.Focus();
                            e.Cancel = true;
                            return;
                        }
                    }
                };
                // After OK, the value fields are written back through reflection. byte.Parse
                // cannot fail here, because the closing check has already accepted every byte
                // field.
                if (frmFTP.ShowDialog(this) == DialogResult.OK)
                {
                    objFTP._btFTPConfig = (byte)(chkEnable.Checked ? CommonConstants.YES : 0);
                    foreach (KeyValuePair<FieldInfo, TextBox> kv in dctBoxes)
                        kv.Key.SetValue(objFTP, kv.Key.FieldType == typeof(byte) ? (object)byte.Parse(kv.Value.Text) : kv.Value.Text);
                    // A setting with a tag chosen is taken from it.
                    for (int i = 0; i < aFields.GetLength(0); i++)
                    {
                        // A setting's flag becomes YES when its tag box has a tag selected (index
                        // above 0), otherwise 0. The send times share the flag of the hours row.
                        if (aFields[i, 2] != "")
                            typeof(CommonConstants.structFTPInfo).GetField(aFields[i, 2]).SetValue(objFTP, (byte)(dctTagBoxes[aFields[i, 3]].SelectedIndex > 0 ? CommonConstants.YES : 0));
                    }
                    // The tag ids are not written into objFTP. After SetFTPInformation, each one
                    // goes through its own setter in dctSetTagID: the chosen tag's id, or 0 for
                    // "(no tag)".
                    ProjectFTP.SetFTPInformation(objFTP);
                    foreach (KeyValuePair<string, ComboBox> kv in dctTagBoxes)
                        dctSetTagID[kv.Key](kv.Value.SelectedIndex > 0 ? lstTags[kv.Value.SelectedIndex - 1]._TagTagID : 0);
                }
            }
        }

        #endregion

        #region E-mail

        /// <summary>E-mail contact groups of the open project (group number and name, contact name and address).</summary>
        public System.Data.DataTable ProjectEmailGroups = NewEmailGroupTable();

        /// <summary>
        /// Makes an empty contact group table with four text columns: group number, group name,
        /// contact name and address. Each new project starts from it.
        /// </summary>
        private static System.Data.DataTable NewEmailGroupTable()
        {
            System.Data.DataTable dt = new System.Data.DataTable("EmailGroups");
            dt.Columns.Add("emGpNo");
            dt.Columns.Add("emGpNm");
            dt.Columns.Add("emNm");
            dt.Columns.Add("emAd");
            return dt;
        }

        /// <summary>The e-mail of the project: To, Cc and Bcc contacts, subject, body and attachments.</summary>
        public ClassList.Email ProjectEmail = new ClassList.Email();

        /// <summary>The editor's entries as project contacts (0 address, 1 tag, 2 contact group).</summary>
        private static List<ClassList.Email.EmailContact> EmailContacts(List<emailIDEntry> pEntries)
        {
            List<ClassList.Email.EmailContact> lstContacts = new List<ClassList.Email.EmailContact>();
            foreach (emailIDEntry objEntry in pEntries)
            {
                ClassList.Email.EmailContact objContact = new ClassList.Email.EmailContact();
                objContact._EmailContactType = objEntry.emailIDType;
                if (objEntry.emailIDType == (int)ClassList.Email.EMAIL_ID_TYPE.EMAIL_TAG)
                {
                    objContact._EmailContactTagName = objEntry.emailID;
                    CommonConstants.Prizm3TagStructure objTag = ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, true).Find(t => t._TagName == objEntry.emailID);
                    if (objTag != null)
                        objContact._EmailContactTagID = objTag._TagTagID;
                }
                else if (objEntry.emailIDType == (int)ClassList.Email.EMAIL_ID_TYPE.EMAIL_GROUP)
                    objContact._EmailContactGroupName = objEntry.emailID;
                else
                    objContact._EmailContactFixedID = objEntry.emailID;
                lstContacts.Add(objContact);
            }
            return lstContacts;
        }

        /// <summary>
        /// Insert tag: the chosen project tag goes into the body of the project's e-mail as
        /// "$(name:type:digits)# ", as the e-mail editor's own Insert tag writes it.
        /// </summary>
        private void ShowEmailTagSelect()
        {
            // The tag list passed to the dialog is the project's full list. Cancel leaves the body
            // unchanged; OK appends the selected tag's text at the end of the body.
            using (EmailTagSelect frmTag = new EmailTagSelect())
            {
                List<CommonConstants.Prizm3TagStructure> lstTags = ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, true);
                frmTag._tagselectionGUI.DefaultTagList = new ArrayList(lstTags);
                frmTag._tagselectionGUI.DefaultTagNamesList = new ArrayList(lstTags.ConvertAll(t => t._TagName));
                frmTag._tagselectionGUI.SelectedTagName = CommonConstants.DefaultRegTagName;
                frmTag.StartPosition = FormStartPosition.CenterParent;
                if (frmTag.ShowDialog(this) != DialogResult.OK)
                    return;
                ProjectEmail.EmailBody += "$(" + frmTag._tagselectionGUI.SelectedTagName + ")# ";
            }
        }

        /// <summary>
        /// Builds the e-mail editor, with callbacks that read the project's tags and contact groups
        /// on demand. Each callback queries ProjectTagInformation again, so tags added later are
        /// seen.
        /// </summary>
        private Control NewEmail()
        {
            UCEmail ctlEmail = new UCEmail();
            ctlEmail.AllTagNodeInformation = new ArrayList(ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, true));
            ctlEmail._ucEmGetAllTagNodeInformation += delegate { return new ArrayList(ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, true)); };
            ctlEmail._getEmailContactGroup += delegate { return ProjectEmailGroups; };
            ctlEmail._ucEmGetTagNameFromID += delegate(int piTagID) { return ProjectTagInformation.GetTagName(CommonConstants.SelectedProjectID, piTagID); };
            // Saving in the editor replaces all three contact lists and the subject, body and
            // attachment flags of ProjectEmail. It then closes the host form through CloseHost.
            ctlEmail._ucEmSetEmailData += delegate(string pstrName, List<emailIDEntry> pTo, List<emailIDEntry> pCc, List<emailIDEntry> pBcc, string pstrSubject, string pstrBody, bool pblDataLog, bool pblAlarm)
            {
                ProjectEmail.ListOfToContacts = EmailContacts(pTo);
                ProjectEmail.ListOfCcContacts = EmailContacts(pCc);
                ProjectEmail.ListOfBccContacts = EmailContacts(pBcc);
                ProjectEmail.EmailSubject = pstrSubject;
                ProjectEmail.EmailBody = pstrBody;
                ProjectEmail.EmailAttachDataLog = pblDataLog;
                ProjectEmail.EmailAttachAlarm = pblAlarm;
                CloseHost();
            };
            // After the editor's own Load: the project's e-mail is shown.
            ctlEmail.Load += delegate
            {
                // The project's e-mail is loaded when the control loads, then the dirty flag is
                // cleared after that fill.
                ctlEmail.setAllValues(ProjectEmail);
                ctlEmail.EmailDirtyFlag = false;
            };
            return ctlEmail;
        }

        #endregion

        #region Alarm parameters

        /// <summary>Texts of the alarm answers (Y/N, Yes/No) per language.</summary>
        public string[] AlarmTextY = new string[0], AlarmTextN = new string[0], AlarmTextYes = new string[0], AlarmTextNo = new string[0];
        public string AlarmKeyboardLayout = string.Empty;

        /// <summary>
        /// The parameter dialog gets a copy of the alarm parameters and writes changes back through
        /// the two callbacks. The caller disposes it.
        /// </summary>
        private Form NewAlarmParameters()
        {
            AlarmParameters frmParameters = new AlarmParameters();
            frmParameters.lstAlarmParams = GetAlarmParameters();
            frmParameters._setAlarmParameters += SetAlarmParameters;
            frmParameters._setAlarmParamKeyboardLayout += SetAlarmKeyboardLayout;
            return frmParameters;
        }

        /// <summary>
        /// The alarm printer's dialogs, which hold what the user chose (port, selected fields and
        /// their order, gap) in their own controls: kept with the project and written with it.
        /// </summary>
        private static readonly string[] PRINTER_DIALOGS = { "SetupAlarmsPrinter" };

        /// <summary>What the controls of a dialog hold, by control name (a list's entries one a line).</summary>
        private static void GetControlValues(Control pParent, Dictionary<string, string> pValues)
        {
            // Walks the whole control tree depth first and keys each value by control name, so two
            // controls with the same name share one entry and the one visited later wins. Values
            // are stored as text: check state as "True" or "False", a combo box's index, list
            // items joined by \n (items "Date" and "Time" give "Date\nTime"), a spinner's value in
            // the invariant culture, and a text box's text.
            foreach (Control ctl in pParent.Controls)
            {
                if (ctl is RadioButton || ctl is CheckBox)
                    pValues[ctl.Name] = (ctl is RadioButton ? ((RadioButton)ctl).Checked : ((CheckBox)ctl).Checked).ToString();
                else if (ctl is ComboBox)
                    pValues[ctl.Name] = ((ComboBox)ctl).SelectedIndex.ToString();
                else if (ctl is ListBox)
                    pValues[ctl.Name] = string.Join("\n", System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<object>(((ListBox)ctl).Items), o => o.ToString())));
                else if (ctl is NumericUpDown)
                    pValues[ctl.Name] = ((NumericUpDown)ctl).Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                else if (ctl is TextBoxBase)
                    pValues[ctl.Name] = ctl.Text;
                GetControlValues(ctl, pValues);
            }
        }

        /// <summary>
        /// The reverse of GetControlValues: each control whose name is in pValues is set from its
        /// text, and the walk recurses into every child, whether or not it was set. An empty string
        /// clears a list. Splitting "" would otherwise add one empty item.
        /// </summary>
        private static void SetControlValues(Control pParent, Dictionary<string, string> pValues)
        {
            foreach (Control ctl in pParent.Controls)
            {
                string strValue;
                if (pValues.TryGetValue(ctl.Name, out strValue))
                {
                    if (ctl is RadioButton)
                        ((RadioButton)ctl).Checked = Convert.ToBoolean(strValue);
                    else if (ctl is CheckBox)
                        ((CheckBox)ctl).Checked = Convert.ToBoolean(strValue);
                    else if (ctl is ComboBox)
                        ((ComboBox)ctl).SelectedIndex = Convert.ToInt32(strValue);
                    else if (ctl is ListBox)
                    {
                        ((ListBox)ctl).Items.Clear();
                        if (strValue != "")
                            ((ListBox)ctl).Items.AddRange(strValue.Split('\n'));
                    }
                    else if (ctl is NumericUpDown)
                        ((NumericUpDown)ctl).Value = Convert.ToDecimal(strValue, System.Globalization.CultureInfo.InvariantCulture);
                    else if (ctl is TextBoxBase)
                        ctl.Text = strValue;
                }
                SetControlValues(ctl, pValues);
            }
        }

        /// <summary>The values of the alarm printer's dialogs the user opened (table DialogValue: Dialog, Control, Value).</summary>
        private void WritePrinterDialogs(System.Data.DataSet pDataSet)
        {
            // One row per control value of each printer dialog held in _keptDialogs. A dialog that
            // was never opened has no entry and writes no rows. A checked box named chkX writes
            // ("SetupAlarmsPrinter", "chkX", "True").
            System.Data.DataTable dt = AddTable(pDataSet, "DialogValue", "Dialog", "Control", "Value");
            foreach (string strDialog in PRINTER_DIALOGS)
            {
                object objDialog;
                if (!_keptDialogs.TryGetValue(strDialog, out objDialog))
                    continue;
                Dictionary<string, string> dicValues = new Dictionary<string, string>();
                GetControlValues((Control)objDialog, dicValues);
                foreach (KeyValuePair<string, string> kv in dicValues)
                    dt.Rows.Add(strDialog, kv.Key, kv.Value);
            }
        }

        /// <summary>The alarm printer's dialogs made again with the values WritePrinterDialogs wrote, kept for their menu items.</summary>
        private void ReadPrinterDialogs(System.Data.DataSet pDataSet)
        {
            // A data set without the DialogValue table leaves the dialogs as they are.
            if (pDataSet.Tables["DialogValue"] == null)
                return;
            foreach (string strDialog in PRINTER_DIALOGS)
            {
                Dictionary<string, string> dicValues = new Dictionary<string, string>();
                foreach (System.Data.DataRow dr in pDataSet.Tables["DialogValue"].Select("Dialog='" + strDialog + "'"))
                    dicValues[dr["Control"].ToString()] = dr["Value"] == DBNull.Value ? "" : dr["Value"].ToString();
                // A dialog with no rows is not created, so Kept still makes it only when its menu
                // item is first used.
                if (dicValues.Count == 0)
                    continue;
                // Kept makes the dialog and stores it under its key, and its controls are then
                // set, so the next menu opening shows the saved values.
                SetControlValues(Kept(strDialog, delegate { return new SetupAlarmsPrinter(); }), dicValues);
            }
        }

        #endregion

        #region Tag groups

        /// <summary>Tag groups of the open project.</summary>
        public SortableBindingList<stTagGroup> ProjectTagGroups = new SortableBindingList<stTagGroup>();

        /// <summary>
        /// The new id is one more than the highest id, and at least 1: ids 1 and 4 give 5, and an
        /// empty list gives 1.
        /// </summary>
        private void AddProjectTagGroup(string pstrName)
        {
            int iNextID = 1;
            foreach (stTagGroup objGroup in ProjectTagGroups)
                iNextID = Math.Max(iNextID, objGroup.GroupID + 1);
            stTagGroup objNew = new stTagGroup();
            objNew.GroupID = iNextID;
            objNew.GroupName = pstrName;
            ProjectTagGroups.Add(objNew);
        }

        /// <summary>
        /// AddTagGroup works on ProjectTagGroups through its callbacks: listing, adding, renaming
        /// and deleting act on the project's list directly.
        /// </summary>
        private void ShowTagGroups()
        {
            using (AddTagGroup frmGroups = new AddTagGroup())
            {
                frmGroups._gettagGroups += delegate { return ProjectTagGroups; };
                frmGroups._addtagGroup += AddProjectTagGroup;
                // Renames every group whose id equals piKey.
                frmGroups._updatetagGroup += delegate(int piKey, string pstrName)
                {
                    foreach (stTagGroup objGroup in ProjectTagGroups)
                    {
                        if (objGroup.GroupID == piKey)
                            objGroup.GroupName = pstrName;
                    }
                };
                // True: the group is assigned to a tag and stays; false: it is deleted (as AddTagGroup reads it).
                frmGroups._deletetagGroup += delegate(int piKey)
                {
                    foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTags())
                    {
                        if (objTag._TagGroup == piKey)
                            return true;
                    }
                    // Walks backwards, so RemoveAt does not shift an entry that has not been
                    // checked yet.
                    for (int i = ProjectTagGroups.Count - 1; i >= 0; i--)
                    {
                        if (ProjectTagGroups[i].GroupID == piKey)
                            ProjectTagGroups.RemoveAt(i);
                    }
                    return false;
                };
                frmGroups.ShowDialog(this);
            }
        }

        #endregion

        #region Tasks

        /// <summary>
        /// Names in ProjectScreens order; GetScreenNumbers uses the same order, so index i of both
        /// lists is the same screen.
        /// </summary>
        private List<string> GetScreenNames()
        {
            List<string> lstNames = new List<string>();
            foreach (ClassList.Screen objScreen in ProjectScreens)
                lstNames.Add(objScreen.ScreenName);
            return lstNames;
        }

        private List<int> GetScreenNumbers()
        {
            List<int> lstNumbers = new List<int>();
            foreach (ClassList.Screen objScreen in ProjectScreens)
                lstNumbers.Add(objScreen.ScreenNumber);
            return lstNumbers;
        }

        #endregion

        #region Setup data logger

        /// <summary>
        /// Data logger > Setup data logger: the project's data logger (its number of groups, memory size, and FIFO or
        /// Stop Logging when the memory is full) as the data logger's own control shows it. OK stores them through that
        /// control, whose Number of Groups adds and drops groups (one at a time, as its spinner does; a group it refuses
        /// to drop stays); Cancel stores nothing.
        /// </summary>
        private void ShowSetupDataLogger()
        {
            // Both the logger control and the setup dialog are disposed when the block ends,
            // including the early return on Cancel.
            using (DataLogger ctlLogger = (DataLogger)NewDataLogger())
            using (SetupDataLogger frmSetup = new SetupDataLogger())
            {
                // The logger control is never shown, so its Load handler is called directly to
                // fill its controls before they are read.
                ctlLogger.DataLogger_Load(ctlLogger, EventArgs.Empty);
                // Controls.Find(..., true)[0] requires controls with these names to exist in each
                // form.
                Func<Control, string, Control> find = delegate(Control pctl, string pstrName) { return pctl.Controls.Find(pstrName, true)[0]; };
                NumericUpDown nudGroups = (NumericUpDown)find(frmSetup, "nudSetupDL_NoOfGroups"), nudLoggerGroups = (NumericUpDown)find(ctlLogger, "nudDataLogger_NoofGroups");
                ComboBox cmbSize = (ComboBox)find(frmSetup, "cmbSetupDL_LoggedMemorySize"), cmbLoggerSize = (ComboBox)find(ctlLogger, "cbDataLogger_MemSize");
                RadioButton rbtnFIFO = (RadioButton)find(frmSetup, "rbtnSetupDL_FIFO"), rbtnStopLogging = (RadioButton)find(frmSetup, "rbtnSetupDL_StopLogging");
                // After the dialog's own Load: the group count (which fills its group list), the sizes the unit offers.
                frmSetup.Load += delegate
                {
                    nudGroups.Value = nudLoggerGroups.Value;
                    foreach (object objSize in cmbLoggerSize.Items)
                        cmbSize.Items.Add(objSize);
                    cmbSize.SelectedIndex = cmbLoggerSize.SelectedIndex;
                    rbtnFIFO.Checked = ((RadioButton)find(ctlLogger, "rbDataLogger_Fifo")).Checked;
                    rbtnStopLogging.Checked = !rbtnFIFO.Checked;
                };
                if (frmSetup.ShowDialog(this) != DialogResult.OK)
                    return;
                // The logger's group count moves one step at a time toward the dialog's count. The
                // loop stops when they match or when a step leaves the value unchanged. From 2 to
                // 4: 2 becomes 3, then 4, then the loop stops. If the control refuses to drop
                // below 3, the value stays 3, equals dBefore, and the loop ends.
                for (decimal dBefore = -1; nudLoggerGroups.Value != nudGroups.Value && nudLoggerGroups.Value != dBefore; )
                {
                    dBefore = nudLoggerGroups.Value;
                    nudLoggerGroups.Value += Math.Sign(nudGroups.Value - dBefore);
                }
                // An index of -1 (no size chosen) keeps the logger's current size.
                if (cmbSize.SelectedIndex > -1)
                    ctlLogger.MemorySize = Convert.ToByte(cmbSize.SelectedIndex);
                // MemoryFull is 0 for Stop logging and 1 for FIFO.
                ctlLogger.MemoryFull = (byte)(rbtnStopLogging.Checked ? 0 : 1);
                // The logger settings and its logged tags are copied into the project's stores.
                CopyLoggerSettings(ctlLogger, DataLoggerSettings, DataLoggerProperties, false);
                StoreLoggedTags(LoggedTags, ctlLogger.Taglist, ctlLogger.GetLoggerGrpInfo);
            }
        }

        #endregion

        #region Memory

        /// <summary>Bytes a tag takes in the unit, as the tag dialog gives them.</summary>
        private static int TagBytes(CommonConstants.Prizm3TagStructure pTag)
        {
            // Uses the tag's _NoOfBytes directly.
            return pTag._NoOfBytes;
        }

        /// <summary>Tag memory of the unit (column TagMemory of its UnitInformation row).</summary>
        private int UnitTagMemory()
        {
            // Returns 0 when there is no unit row, no TagMemory column, or a value that does not
            // parse.
            System.Data.DataRow drUnit = GetUnitRow(GetSelectedProductID());
            int iMemory = 0;
            if (drUnit != null && drUnit.Table.Columns.Contains("TagMemory"))
                int.TryParse(drUnit["TagMemory"].ToString(), out iMemory);
            return iMemory;
        }

        private void ShowMemoryStatus()
        {
            // Every tag's bytes count as used. A tag also counts as retentive when it is a
            // retentive register or has block type 1. The unit's tag memory is passed as both the
            // total and the retentive total.
            uint uiUsed = 0, uiRetainUsed = 0;
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTags())
            {
                uiUsed += (uint)TagBytes(objTag);
                // A retentive register, or an IEC variable of (Retain) (block type 1, as the open reads it).
                if (objTag._IsRetentiveRegister != 0 || objTag._StratonBlockType == 1)
                    uiRetainUsed += (uint)TagBytes(objTag);
            }
            uint uiTotal = (uint)UnitTagMemory();
            using (formMemoryStatus frmMemory = new formMemoryStatus(uiTotal, uiUsed, uiTotal, uiRetainUsed))
            {
                frmMemory.MemoryStatus = ApplicationMemoryStatus();
                frmMemory.ShowDialog(this);
            }
        }

        /// <summary>Application memory of the unit in bytes (column Memory of its ModelData row, e.g. "512 KB" or "1 MB").</summary>
        private int UnitApplicationMemory()
        {
            // Reads the ModelData row whose first column equals the unit row's first column; the
            // first match wins. "512 KB" gives 524288, "1 MB" gives 1048576, and a bare "2048"
            // gives 2048. A number that does not parse, a missing table, column or row, or no
            // matching row gives 0.
            System.Data.DataRow drUnit = GetUnitRow(GetSelectedProductID());
            System.Data.DataTable dtModel = CommonConstants.dsRecentProjectList.Tables["ModelData"];
            if (drUnit == null || dtModel == null || !dtModel.Columns.Contains("Memory"))
                return 0;
            foreach (System.Data.DataRow drModel in dtModel.Rows)
            {
                if (drModel[0].ToString() != drUnit[0].ToString())
                    continue;
                string[] strParts = drModel["Memory"].ToString().Split(' ');
                int iMemory;
                if (!int.TryParse(strParts[0], out iMemory))
                    return 0;
                string strUnit = strParts.Length > 1 ? strParts[1].ToUpperInvariant() : "";
                return strUnit == "MB" ? iMemory * 1024 * 1024 : strUnit == "KB" ? iMemory * 1024 : iMemory;
            }
            return 0;
        }

        /// <summary>
        /// What the open project takes of the unit's memory: nodes, screens (header, objects and
        /// tasks; their keys and blocks to be read apart), global keys, alarms, tasks, logged tags
        /// and tag names; the ladder screens count as ladder memory.
        /// </summary>
        private CommonConstants.MemoryStatus ApplicationMemoryStatus()
        {
            // Node bytes are the node count times the marshalled size of NodeInfo.
            CommonConstants.MemoryStatus objStatus = new CommonConstants.MemoryStatus();
            objStatus._totalNodes = ProjectNodes.Count;
            objStatus._nodeBytes = ProjectNodes.Count * System.Runtime.InteropServices.Marshal.SizeOf(typeof(CommonConstants.NodeInfo));
            foreach (ClassList.Screen objScreen in ProjectScreens)
            {
                CommonConstants.ScreenMemoryStatus objScreenStatus = objScreen.GetScreenMemoryStatus((short)GetSelectedProductID());
                int iBytes = objScreenStatus._ScreenBytes + objScreenStatus._ObjectsSize + objScreenStatus._BeforeShowingTaskSize
                    + objScreenStatus._WhileShowingTaskSize + objScreenStatus._AfterHidingTaskSize;
                // A ladder screen adds its bytes only to ladder memory. It is not counted among
                // screens, keys or blocks to be read.
                if (CommonConstants.IsLadderScreen(objScreen.ScreenNumber))
                {
                    objStatus._usedLadderMemory += iBytes;
                    continue;
                }
                objStatus._totalScreens++;
                objStatus._screenBytes += iBytes;
                objStatus._totalKeys += objScreenStatus._ScreenKeysCount;
                objStatus._keyBytes += objScreenStatus._ScreenKeysSize;
                objStatus._totalBlockToBeRead += objScreenStatus._Blocks_to_be_Read;
                objStatus._blockToBeReadBytes += objScreenStatus._BlockSize;
            }
            // Global keys add to the key count but not to the key bytes.
            objStatus._totalKeys += ProjectGlobalKeys.Count;
            // An alarm takes its direct and indirect address bytes and its text in each language.
            objStatus._totalAlarms = ProjectAlarms.Count;
            foreach (CommonConstants.AlarmInfo objAlarm in ProjectAlarms)
            {
                // An alarm with tag strings of lengths 3 and 0 and texts "Hi" and "Low" adds 3 + 0
                // + 3 + 4 = 10 bytes. A null text list counts as empty.
                objStatus._alarmBytes += objAlarm.DirectAddressTag.Length + objAlarm.IndirectAddressTag.Length;
                foreach (string strText in objAlarm.AlarmText ?? new string[0])
                    objStatus._alarmBytes += (strText ?? "").Length + 1;
            }
            // Power-on and global task bytes come from TaskManager.GetTotalSize, one task id at a
            // time.
            objStatus._totalPowerOntasks = PowerOnTaskIDs.Count;
            foreach (int iTaskID in PowerOnTaskIDs)
                objStatus._powerOntaskBytes += TaskManager.GetTotalSize(iTaskID);
            objStatus._totalGlobaltasks = GlobalTaskIDs.Count;
            foreach (int iTaskID in GlobalTaskIDs)
                objStatus._globaltaskBytes += TaskManager.GetTotalSize(iTaskID);
            // A logged tag takes its bytes in each record of its group.
            foreach (List<int> lstLogged in LoggedTags.Values)
            {
                objStatus._totalLogger += lstLogged.Count;
                foreach (int iTagID in lstLogged)
                {
                    // A logged tag id that no longer resolves to a tag still counts in
                    // _totalLogger but adds no bytes.
                    CommonConstants.Prizm3TagStructure objLogged = ProjectTagInformation.GetTag(CommonConstants.SelectedProjectID, iTagID);
                    if (objLogged != null)
                        objStatus._loggerBytes += TagBytes(objLogged);
                }
            }
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTags())
            {
                objStatus._totalTagName++;
                // Each tag name takes its length plus one.
                objStatus._tagNameBytes += (objTag._TagName ?? "").Length + 1;
            }
            // Used memory is the sum of the byte totals above. Ladder memory is not part of it.
            objStatus._usedMemory = objStatus._nodeBytes + objStatus._screenBytes + objStatus._keyBytes + objStatus._blockToBeReadBytes + objStatus._tagNameBytes
                + objStatus._alarmBytes + objStatus._powerOntaskBytes + objStatus._globaltaskBytes + objStatus._loggerBytes;
            objStatus._availableMemory = UnitApplicationMemory();
            // The data memory the data logger is given, in KB: its memory size is an index of the
            // sizes its list offers for the project's unit.
            object objSize;
            // Only when the project has a MemorySize setting: a temporary DataLogger, given the
            // product id and that size index, works out the size in KB. It is disposed at once.
            if (DataLoggerSettings.TryGetValue("MemorySize", out objSize))
                using (DataLogger ctlLogger = new DataLogger { ProductID = GetSelectedProductID(), MemorySize = Convert.ToByte(objSize) })
                    objStatus._allotedloggerDataMemory = ctlLogger.MemorySizeKB;
            // The ladder programs are kept in the unit's application memory too.
            objStatus._availableLadderMemory = objStatus._availableMemory;
            return objStatus;
        }

        /// <summary>
        /// Groups tags by their IEC data type; a tag with none counts as "Register". For each type
        /// an entry is looked up or created, and its Count and memUsed are raised by one tag and
        /// its bytes.
        /// </summary>
        private void ShowVariableMemory()
        {
            // One line per data type: number of tags and bytes they take.
            Dictionary<string, CommonConstants.memStatusVarInfo> dctTypes = new Dictionary<string, CommonConstants.memStatusVarInfo>();
            int iUsed = 0;
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTags())
            {
                string strType = string.IsNullOrEmpty(objTag._StratonDataType) ? "Register" : objTag._StratonDataType;
                CommonConstants.memStatusVarInfo objInfo;
                if (!dctTypes.TryGetValue(strType, out objInfo))
                {
                    objInfo = new CommonConstants.memStatusVarInfo();
                    objInfo.DataType = strType;
                    dctTypes[strType] = objInfo;
                }
                objInfo.Count++;
                objInfo.memUsed += TagBytes(objTag);
                iUsed += TagBytes(objTag);
            }
            // The form gets the unit's tag memory, the total used and one entry per data type.
            using (VarMemUsage frmVar = new VarMemUsage(UnitTagMemory(), iUsed, new ArrayList(new List<CommonConstants.memStatusVarInfo>(dctTypes.Values))))
                frmVar.ShowDialog(this);
        }

        /// <summary>
        /// Counts two units per gateway control word: five words give 10.
        /// </summary>
        private void ShowGatewayMemory()
        {
            float fUsed = 0;
            foreach (GwyContolWordInfo objWord in GatewayControlWords)
                fUsed += 2;
            using (Gwy_MemUsage frmGwy = new Gwy_MemUsage(UnitTagMemory(), fUsed))
                frmGwy.ShowDialog(this);
        }

        #endregion

        #region Gateway

        /// <summary>Gateway mapping of the open project: the PLC it maps, its control words and error bit.</summary>
        public GwyMapping_PLCInfo GatewayPLC = new GwyMapping_PLCInfo();
        /// <summary>
        /// Control words of the gateway mapping; ShowGatewayMemory counts them.
        /// </summary>
        public List<GwyContolWordInfo> GatewayControlWords = new List<GwyContolWordInfo>();
        public CommonConstants.GwyErrorBitInfo GatewayErrorBit = new CommonConstants.GwyErrorBitInfo();

        #endregion

        #region Users

        /// <summary>The users of the project; a new project gets its administrator from the project settings.</summary>
        private void EnsureAdminUser()
        {
            // Does nothing when the project already has users, so existing users are never
            // replaced.
            if (ProjectUsers.Count > 0)
                return;
            CommonConstants.UserData objAdmin = new CommonConstants.UserData();
            // The administrator's name and password come from entry 0 of the access level data. An
            // empty name falls back to the signed-in Windows user.
            string strName = ApplicationData.AccessLevelData.UserNamePassword[0].UserName;
            objAdmin._userName = string.IsNullOrEmpty(strName) ? Environment.UserName : strName;
            objAdmin._userPassword = ApplicationData.AccessLevelData.UserNamePassword[0].Password;
            // The administrator is user 0 (UserManagementForm, UserDataForm); level 0 lets the
            // list show every user, whose levels are 0 and up.
            objAdmin._userID = 0;
            objAdmin._userType = (byte)ClassList.UserType.Admin;
            objAdmin._userAccessLevel = 0;
            // The telephone number as UserDataForm writes it: country (3), state (4) and number (8) digits.
            objAdmin._userTelephone = new string('0', 15);
            objAdmin._userConfigure = objAdmin._userExecute = objAdmin._userPermToUpload = objAdmin._userPermToDownload = true;
            objAdmin._userPermToConfLadderLogic = objAdmin._userPermToCreateNewProject = true;
            ProjectUsers.Add(objAdmin);
        }

        /// <summary>
        /// Records what the user of the project did (ViewEvents lists the records): the project's
        /// administrator, or the user of the computer while the project has no users.
        /// </summary>
        private void LogEvent(LogActionID pAction, bool pblDone)
        {
            // The outcome is stored as 0 when done and 1 when not done.
            string strUser = ProjectUsers.Count > 0 ? ProjectUsers[0]._userName : Environment.UserName;
            AuditTrails.AddEvent(strUser, pAction, (byte)(pblDone ? 0 : 1));
        }

        private int FindUser(string pstrName)
        {
            // Returns -1 when no user has exactly this name; the comparison is case-sensitive.
            return ProjectUsers.FindIndex(u => u._userName == pstrName);
        }

        private static byte[] UserRights(CommonConstants.UserData pUser)
        {
            // One byte per granted right, in this fixed order: a user who may configure and
            // download gets [CanConfigure, CanDownload].
            List<byte> lstRights = new List<byte>();
            if (pUser._userConfigure) lstRights.Add((byte)AdditionalRights.CanConfigure);
            if (pUser._userExecute) lstRights.Add((byte)AdditionalRights.CanExecute);
            if (pUser._userPermToUpload) lstRights.Add((byte)AdditionalRights.CanUpload);
            if (pUser._userPermToDownload) lstRights.Add((byte)AdditionalRights.CanDownload);
            if (pUser._userPermToConfLadderLogic) lstRights.Add((byte)AdditionalRights.CanConfigureLadderLogic);
            if (pUser._userPermToCreateNewProject) lstRights.Add((byte)AdditionalRights.CanCreateNewProject);
            return lstRights.ToArray();
        }

        /// <summary>Gives the user management dialog the users of the project.</summary>
        private void FillUserLists(UserManagementForm pForm)
        {
            ArrayList alNames = new ArrayList(), alTypes = new ArrayList(), alLevels = new ArrayList(), alRights = new ArrayList(), alIDs = new ArrayList();
            // Users are sorted by id before the lists are built, so the administrator (id 0) comes
            // first and the five lists line up index by index.
            ProjectUsers.Sort((a, b) => a._userID.CompareTo(b._userID));
            foreach (CommonConstants.UserData objUser in ProjectUsers)
            {
                alNames.Add(objUser._userName);
                alTypes.Add(objUser._userType);
                alLevels.Add(objUser._userAccessLevel);
                alRights.Add(UserRights(objUser));
                alIDs.Add(objUser._userID);
            }
            pForm.UserName = alNames;
            pForm.UserType = alTypes;
            pForm.UserAccessLevel = alLevels;
            pForm.UserAdditionalRights = alRights;
            pForm.UserIDList = alIDs;
        }

        private void ShowUserManagement()
        {
            // EnsureAdminUser runs first, because ProjectUsers[0] is read next.
            EnsureAdminUser();
            UserManagementForm frmUsers = new UserManagementForm();
            frmUsers.ValidUser = ProjectUsers[0]._userName;
            frmUsers._addUser += delegate(CommonConstants.UserData pUser, UserManagementForm pForm)
            {
                ProjectUsers.Add(pUser);
                FillUserLists(pForm);
            };
            frmUsers._editgetUser += delegate(UserManagementForm pForm, string pstrName)
            {
                int i = FindUser(pstrName);
                if (i >= 0)
                    pForm.UserData = ProjectUsers[i];
            };
            frmUsers._editsetUser += delegate(string pstrName, CommonConstants.UserData pUser, UserManagementForm pForm)
            {
                int i = FindUser(pstrName);
                if (i >= 0)
                    ProjectUsers[i] = pUser;
                FillUserLists(pForm);
            };
            // i > 0 keeps the first user, which after the sort by id is the one with the lowest
            // id, so the administrator cannot be deleted. An unknown name deletes nothing, and the
            // lists are refreshed in every case.
            frmUsers._deleteUser += delegate(string pstrName, UserManagementForm pForm)
            {
                int i = FindUser(pstrName);
                if (i > 0)
                    ProjectUsers.RemoveAt(i);
                FillUserLists(pForm);
            };
            FillUserLists(frmUsers);
            frmUsers.ShowDialog(this);
            // The form is disposed only after ShowDialog returns.
            frmUsers.Dispose();
        }

        private void ShowAddUser()
        {
            EnsureAdminUser();
            UserDataForm frmUser = new UserDataForm();
            frmUser.ValidUser = ProjectUsers[0]._userName;
            frmUser.AddEditSelectionFlag = true;
            ArrayList alNames = new ArrayList();
            // The next user id is one more than the highest in use; ids 0 and 3 give 4.
            int iLastID = 0;
            foreach (CommonConstants.UserData objUser in ProjectUsers)
            {
                alNames.Add(objUser._userName);
                iLastID = Math.Max(iLastID, objUser._userID);
            }
            frmUser.UserNameList = alNames;
            frmUser.UserID = iLastID + 1;
            // Each user the dialog adds (it may add several before it closes) joins the project at once.
            frmUser._addUser += delegate(CommonConstants.UserData pUser)
            {
                ProjectUsers.Add(pUser);
                alNames.Add(pUser._userName);
                // Each added user joins the project and the name list at once. The next id offered
                // is one more than the id just added.
                frmUser.UserID = pUser._userID + 1;
            };
            frmUser.ShowDialog(this);
            frmUser.Dispose();
        }

        #endregion

        #region Programs

        private ArrayList GetBlockNames()
        {
            ArrayList alNames = new ArrayList();
            foreach (CommonConstants.LadderScreenInfo objBlock in LadderBlocks)
                alNames.Add(objBlock.LadderBlockName);
            return alNames;
        }

        /// <summary>
        /// A new program (ladder block) of the project: its program in the IEC database (K5), its
        /// block in the ladder application (type and ladder screen number) and its ladder screen.
        /// </summary>
        private void ShowNewProgram()
        {
            // The name offered is "Block" plus the next count: with 3 blocks, "Block4".
            string strName = "Block" + (LadderBlocks.Count + 1);
            NewProgram frmProgram = new NewProgram(strName, this);
            frmProgram.ShowDialog(this);
            // The result is read from the static _dlgResult. A program is added only for OK with
            // no error reported by the form.
            if (NewProgram._dlgResult == DialogResult.OK && !frmProgram._Error)
                AddProgram(frmProgram.blockName, frmProgram.BlockType, frmProgram.IECBlockType, frmProgram.SfcParentName);
            frmProgram.Dispose();
        }

        /// <summary>Adds a program; false (and the user is told) when its name is taken or not a valid name.</summary>
        public bool AddProgram(string pstrName, int piBlockType, int piIECBlockType, string pstrSfcParent)
        {
            // Only an SFC child is given a parent program handle; any other program is created
            // with parent 0.
            uint hParent = 0;
            if (piIECBlockType == (int)IECBlockType.SFC_SUB)
            {
                hParent = K5.DBSrv.FindProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, pstrSfcParent);
                // A child SFC runs with its parent: it takes the parent's execution style (block type).
                piBlockType = BlockTypeOf(pstrSfcParent, piBlockType);
            }
            uint hProgram = 0;
            // A name already in LadderBlocks is not passed to CreateProgram, so hProgram stays 0
            // and the user gets the warning.
            if (GetBlockNames().IndexOf(pstrName) < 0)
                hProgram = K5.DBSrv.CreateProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, ProgramLanguage(piIECBlockType),
                    ProgramSection(piBlockType), hParent, pstrName);
            if (hProgram == 0)
            {
                MessageBox.Show(this, "A program cannot be named " + pstrName + ": the name is taken or not a valid name.", ApplicationData.StrProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            CommonConstants.LadderScreenInfo objBlock = new CommonConstants.LadderScreenInfo();
            objBlock.LadderBlockName = pstrName;
            objBlock.ListChannelInfo = new ArrayList();
            LadderScreen objScreen = new LadderScreen();
            // The screen number comes from AddBlock. The screen and the block join the project
            // only after the IEC program was created.
            objScreen.ScreenNumber = (ushort)ProjectApplication.AddBlock(CommonConstants.SelectedProjectID, objBlock, piBlockType);
            objScreen.ScreenName = pstrName;
            ProjectScreens.Add(objScreen);
            LadderBlocks.Add(objBlock);
            return true;
        }

        /// <summary>
        /// The programs of a closed project go with it: its ladder application, its breakpoints and
        /// its IEC database (the K5 database keeps one per project handle: the next project gets a new one).
        /// </summary>
        private void ResetPrograms()
        {
            // Clears the ladder application and the breakpoints, and moves to a new IEC project
            // handle.
            ProjectApplication = new ClassList.Application();
            BreakPoints.Clear();
            CommonConstants.g_hDBProject++;
        }

        /// <summary>Breakpoints set in the project's programs while debugging, in the order they were set.</summary>
        public ArrayList BreakPoints = new ArrayList();

        /// <summary>Removes the breakpoint the user selects (SelectBreakPoint numbers them from 1), or all of them.</summary>
        private void ShowSelectBreakPoint()
        {
            // Cancel removes nothing. Remove all clears the list. Otherwise a selection of 2
            // removes BreakPoints[1], and a number outside 1 to Count is ignored.
            using (SelectBreakPoint frmBreakPoint = new SelectBreakPoint(BreakPoints, 1))
            {
                if (frmBreakPoint.ShowDialog(this) != DialogResult.OK)
                    return;
                int iSelected = frmBreakPoint.GetSelectedItem();
                if (frmBreakPoint.m_RemoveAll)
                    BreakPoints.Clear();
                else if (iSelected >= 1 && iSelected <= BreakPoints.Count)
                    BreakPoints.RemoveAt(iSelected - 1);
            }
        }

        /// <summary>
        /// Channels of the hardware interrupt programs (block type 7) of the project: HWIntr_Config
        /// lists them and configures the one the user chooses (HWIntr_Config.ShowHW_InterruptConfig).
        /// </summary>
        private void ShowChannelConfig()
        {
            // Without any block of type 7 the user is told to add one first, and the configuration
            // dialog is not opened.
            if (ProjectApplication.GetBlockList(CommonConstants.SelectedProjectID, 7).Count == 0)
            {
                MessageBox.Show(this, "The project has no hardware interrupt program yet: add one with Programs, New program.", ApplicationData.StrProductName);
                return;
            }
            bool blOpened = false;
            OpenHWIntrConfig(ref blOpened);
        }

        #endregion

        #region Screens

        /// <summary>The screen designer for the screens of the open project.</summary>
        private void ShowScreenDesigner()
        {
            // The designer and its handlers are set up only when it is first made or was disposed,
            // so reopening does not attach the handlers a second time.
            if (_screenDesigner == null || _screenDesigner.IsDisposed)
            {
                _screenDesigner = new ScreenInformation.ScreenMDI(ProjectKind);
                _screenDesigner.Text = "Screens - " + ProjectName;
                _screenDesigner.ProjectID = CommonConstants.SelectedProjectID;
                _screenDesigner.ProductID = GetSelectedProductID();
                _screenDesigner.ProjectName = ProjectName;
                _screenDesigner.ProjectFolder = ProjectFolder;
                // Activating the designer marks the project as changed.
                _screenDesigner.Activated += delegate { _projectChanged = true; };
                // A screen made in the designer (new, or Screen > Duplicate) becomes a screen of the project.
                _screenDesigner._screenMDIAddNewScreen += (piProjectID, pInfo) => ProjectScreens.Add(_screenDesigner.GetScreenData(pInfo.usScrNumber));
                _screenDesigner._screenMDIDuplicateScreen += (piProjectID, pstrName, piScreenNumber, piIndex) => ProjectScreens.Add(_screenDesigner.GetScreenData(piScreenNumber));
                // Every project screen with the old name is renamed.
                _screenDesigner._screenMDIRenameScreen += (piProjectID, pstrOldName, pstrNewName) => ProjectScreens.ForEach(objScreen =>
                {
                    if (objScreen.ScreenName == pstrOldName)
                        objScreen.ScreenName = pstrNewName;
                });
                // A screen a power-on task goes to (or opens as popup) may not be deleted.
                _screenDesigner._screenMDIIsScreenUsedInPowerOnTask += (piProjectID, piScreenNumber) => PowerOnTaskIDs.Exists(iTaskID =>
                {
                    int iIndex = TaskManager.GetTaskIDIndex(iTaskID);
                    TaskCode objCode = TaskManager.GetTaskCode(iTaskID);
                    return iIndex != -1 && (objCode == TaskCode.GoToScreen || objCode == TaskCode.GoToPopUpScreen)
                        && TaskManager.TaskManagerTasks[iIndex].ScreenNumber == piScreenNumber;
                });
                // "Go to project explorer" brings the main window forward, as does closing the designer.
                _screenDesigner.gotoScreenOrTagexplorerscreen += delegate { this.Activate(); };
                _screenDesigner._screenMDICloseScreens += delegate { this.Activate(); };
                // Define tag (error list): the project's Add Tag dialog; the objects that named the
                // undefined tag name the tag it adds.
                _screenDesigner._screenMDIDefineTag += (piProjectID, piUndefinedTagID) =>
                {
                    // Tags that exist before the Add Tag dialog are remembered. The first tag not
                    // in that list counts as the new one and replaces the undefined id in every
                    // screen. When no tag was added, no screen changes.
                    List<CommonConstants.Prizm3TagStructure> lstBefore = ProjectTags();
                    bool blOpened = false;
                    OpenAddTag(ref blOpened);
                    CommonConstants.Prizm3TagStructure objTag = ProjectTags().Find(t => !lstBefore.Contains(t));
                    if (objTag != null)
                        foreach (ClassList.Screen objScreen in ProjectScreens)
                            objScreen.RepalceTagID(piUndefinedTagID, objTag._TagTagID);
                };
                // The tags the project's data loggers log (historical trends show them).
                _screenDesigner._screenMDIGetLoggerTagIDList += piProjectID => LoggedTagIDs();
                _screenDesigner._screenMDIDeleteScreen += delegate(int piProjectID, int piScreenNumber, ref System.Text.StringBuilder psbAssociatedScreens)
                {
                    // The designer's own handler ran first: a screen it refused is still listed.
                    if (_screenDesigner.ScreenInformationList.Exists(objInfo => objInfo.usScrNumber == piScreenNumber))
                        return psbAssociatedScreens.Length > 0 ? DeleteScreenMessage.strScreenNumberIsUsedAsAssoc : DeleteScreenMessage.strDeleteScreenUsedasPowerOnTask;
                    // The screen leaves both the project's list and the designer's list.
                    ProjectScreens.RemoveAll(objScreen => objScreen.ScreenNumber == piScreenNumber);
                    _screenDesigner.ScreenInformationList.RemoveAll(objInfo => objInfo.usScrNumber == piScreenNumber);
                    return DeleteScreenMessage.strSuccessfullyDeleted;
                };
            }
            // The project's screens the designer does not list yet (its programs are Ladder records).
            foreach (ClassList.Screen objScreen in ProjectScreens)
            {
                if (_screenDesigner.ScreenInformationList.Exists(objInfo => objInfo.usScrNumber == objScreen.ScreenNumber))
                    continue;
                CommonConstants.ScreenInfo objRecord = new CommonConstants.ScreenInfo();
                objRecord.strScrName = objScreen.ScreenName;
                objRecord.usScrNumber = objScreen.ScreenNumber;
                ClassList.Screen.Prizm3ScreenHeader objHeader = objScreen.Prizm3ScreenStructure;
                objRecord.btBGColor = objHeader._ScreenBgColorIndex;
                objRecord.btScrType = objScreen is LadderScreen ? (int)ClassList.ScreenType.Ladder : objHeader._BasePopupType;
                // As the designer keeps them: a popup its own position and size, the others the unit's size.
                if (objRecord.btScrType == (int)ClassList.ScreenType.Popup)
                {
                    objRecord.sTopLeftX = objHeader._TopLeftX;
                    objRecord.sTopLeftY = objHeader._TopLeftY;
                    // Width and height come from the header corners, and a negative difference
                    // becomes 0: TopLeftX 10 and BottomRightX 210 give a width of 200.
                    objRecord.sWidth = (ushort)Math.Max(0, objHeader._BottomRightX - objHeader._TopLeftX);
                    objRecord.sHeight = (ushort)Math.Max(0, objHeader._BottomRightY - objHeader._TopLeftY);
                }
                else
                {
                    objRecord.sWidth = (ushort)CommonConstants.ProductDataInfo.ScreenWidth;
                    objRecord.sHeight = (ushort)CommonConstants.ProductDataInfo.ScreenHeight;
                }
                objRecord.sPassword = objScreen.Password;
                objRecord.btBookmarks = objScreen.Bookmark;
                objRecord.strDescription = objScreen.ScreenDescription;
                objRecord.btNewlyCreatedScreen = Convert.ToByte(true);
                _screenDesigner.ScreenInformationList.Add(objRecord);
                _screenDesigner.SetScreenData(objScreen);
            }
            // The records are sorted by screen number before the designer is shown, then it is
            // shown and activated.
            _screenDesigner.ScreenInformationList.Sort((a, b) => a.usScrNumber.CompareTo(b.usScrNumber));
            _screenDesigner.ShowScreenMDI();
            _screenDesigner.Show();
            _screenDesigner.Activate();
        }

        #endregion

        #region Dialogs in files of their own

        /// <summary>
        /// Every caller passes blOpened as false and hands it to ReportOpened, which reports the
        /// dialog as not part of this build when it is still false.
        /// </summary>
        partial void OpenSetupMenu(ref bool pblOpened);
        partial void OpenAddNodeDlgNew(ref bool pblOpened, string pstrEditNode);
        partial void OpenAddNodeDlg(ref bool pblOpened);
        partial void OpenAddNode(ref bool pblOpened);
        partial void OpenTagForm(ref bool pblOpened);
        partial void OpenAddTag(ref bool pblOpened);
        partial void OpenSAddTag(ref bool pblOpened);
        partial void OpenTagHistory(ref bool pblOpened);
        partial void OpenConfigurePLC(ref bool pblOpened);
        partial void OpenProductInfo(ref bool pblOpened);
        partial void OpenImportScreen(ref bool pblOpened);
        partial void OpenApplyTemplateScreen(ref bool pblOpened);
        partial void OpenEmailContactGroup(ref bool pblOpened);
        partial void OpenHWIntrConfig(ref bool pblOpened);
        partial void OpenPrintLadderData(ref bool pblOpened);

        #endregion
    }
}
