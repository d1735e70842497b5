/*
 * Builds the screen-editor MDI window and keeps its menus, toolbars and status bar in step with
 * the selected product model. The constructor creates the shared collections, runs
 * InitializeComponent, sets images and fixed menu states, and then calls AttachScreenData and
 * ShowScreenMDI. ShowScreenMDI in turn calls EnableDisableToolbar, which picks a layout for the
 * model and passes the product ID on to every open ScreenForm. Most of the *_Paint handlers write
 * a resource string that describes the highlighted menu item into the status label. The lists
 * _screenObjects, _screenMDIOpenScreenList, _screenMDIObjects and _screenMDIScreenInfoList are
 * shared by these methods, and RemoveScreenList empties them together.
 */
namespace ScreenInformation
{
    partial class ScreenMDI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Exposes the live list of open ScreenForm windows, not a copy. The setter swaps the
        /// reference, so EnableDisableToolbar and both RemoveScreenList overloads then work on the
        /// new list. A null value would make the foreach in EnableDisableToolbar throw.
        /// </summary>
        public System.Collections.Generic.List<ScreenForm> ScreenObjects
        {
            get { return _screenObjects; }
            set { _screenObjects = value; }
        }
        /// <summary>
        /// Stores pProductID as the current product and maps it to a series code with
        /// GetModelSeriesProductId. It then calls the one layout method that matches that code,
        /// reapplies the raw-ID special case, syncs the state toolbar and informs each open
        /// ScreenForm. For example, an ID whose series code is 512 runs
        /// EnableDisableToolbarProduct230, while a code of 507 or 509 runs
        /// EnableDisableToolbarProduct140.
        /// </summary>
        public void EnableDisableToolbar(int pProductID)
        {
            _screenMDIProductID = pProductID;
            // The switch tests the series code, not the raw ID, so several product IDs can share
            // one layout.
            int productType = ClassList.CommonConstants.GetModelSeriesProductId(pProductID);
            switch (productType)
            {
                // Six series codes, 501 to 505 and 508, share the Product50 layout.
                case 501:
                case 502:
                case 503:
                case 504:
                case 505:
                case 508:

                    EnableDisableToolbarProduct50();
                    break;
                case 512:

                    EnableDisableToolbarProduct230();
                    break;
                case 507:
                case 509:

                    EnableDisableToolbarProduct140();
                    break;
                // Eleven series codes fall through to the Product545 layout.
                case 513:
                case 521:
                case 522:
                case 523:
                case 525:
                case 646:
                case 647:
                case 686:
                case 687:
                case 1001:
                case 1002:

                    EnableDisableToolbarProduct545();
                    break;
                // Only series code 721 selects the Product720 layout.
                case 721:

                    EnableDisableToolbarProduct720();
                    break;
                // No layout method runs for an unlisted code, so menus and toolbar buttons keep
                // whatever Enabled state an earlier call or the designer left them in.
                default:

                    break;
            }
            // This check uses the raw product ID rather than the series code, and it runs after
            // the switch. For ID 526, its settings are applied last and override any matching
            // settings from whatever layout the switch applied.
            if (526 == _screenMDIProductID)
            {
                EnableDisableToolbarProduct760nk();
            }
            // The state and language toolbar controls copy the Enabled value that the layout
            // methods left on msmiConfigureGrid. These assignments must stay after the switch and
            // the 526 check; moved earlier, they would copy the previous model's value.
            tsbOnState.Enabled = msmiConfigureGrid.Enabled;
            tsbOffState.Enabled = msmiConfigureGrid.Enabled;
            tsbPrevState.Enabled = msmiConfigureGrid.Enabled;
            tsbNextState.Enabled = msmiConfigureGrid.Enabled;
            tsCmbx_State.Enabled = msmiConfigureGrid.Enabled;
            tsbCmbx_Language.Enabled = msmiConfigureGrid.Enabled;
            // Each open screen's right-click drawing menu takes the same unit's layout.
            foreach (ScreenForm objScreenForm in _screenObjects)
                objScreenForm.EnableDisableToolbar(pProductID);
        }

        /// <summary>
        /// Builds the window in a fixed order. The shared collections and the ResourceManager are
        /// created first, because later steps read them. InitializeComponent then creates the
        /// controls the remaining lines touch. The final AttachScreenData and ShowScreenMDI calls
        /// apply the screen names and the toolbar layout for the current _screenMDIProductID.
        /// </summary>
        public ScreenMDI(ClassList.ProjectType pProjectType)
        {
            _screenMDIObjects = new System.Collections.ArrayList();
            _screenObjects = new System.Collections.Generic.List<ScreenForm>();
            _screenMDIObjectList = new System.Collections.ArrayList();
            _screenMDISelectedObjList = new System.Collections.ArrayList();
            _screenMDIScreenInfoList = new System.Collections.Generic.List<ClassList.CommonConstants.ScreenInfo>();
            _screenMDIButtonStyleList = new System.Collections.ArrayList();
            _screenMDIOpenScreenList = new System.Collections.ArrayList();
            // The ResourceManager is keyed on the ScreenMDI type, so GetString looks names up in
            // this form's own resources; the window title and the status-bar texts below come from
            // it.
            _screenMDIResource = new System.Resources.ResourceManager(typeof(ScreenMDI));
            InitializeComponent();

            // Transparency is applied to the menu items and to the two image lists after
            // InitializeComponent has set them up.
            MakeImageTransparent(msmiScreen);
            MakeImageTransparent(msmiDraw);
            MakeImageTransparent(msmiEdit);
            MakeImageTransparent(msmiLayout);
            MakeImageTransparent(msmiGraphicalObjects);
            MakeImageTransparent(msmiButtons);
            MakeImageTransparent(msmiInputObjects);
            MakeImageTransparent(msmiDisplayObjects);
            MakeImageTransparent(imlScreenMDI_ErrorWarning);
            MakeImageTransparent(imlScreenMDI_Image);

            // A single DisplayProperties instance is created for this window and handed to
            // DefineDisplayPropertiesEvents.
            _screenMDIDisplayProperties = new DisplayProperties();
            DefineDisplayPropertiesEvents(_screenMDIDisplayProperties);

            // Both the toolbar button and the menu entry for text data entry start disabled.
            tsmiTextDataEntry.Enabled = false;
            msmiTextDataEntry.Enabled = false;
            // No code of the project draws a dot, a thumbwheel switch or a scale: they are off for every model, and so in the
            // designer alone, which has no model.
            msmiThumbwheelSwitch.Enabled = tsbThumbwheelSwitch.Enabled = msmiScale.Enabled = tsbScale.Enabled = tsbDot.Enabled = false;
            // No object of the project is a slider, dropdown list, radio buttons or selection box, so the
            // Draw menu does not offer them, as the screen's right-click menu does not.
            msmiSlider.Visible = msmiDropdownList.Visible = msmiRadioButtons.Visible = msmiSelectionBox.Visible = false;
            // Undo and Redo start disabled, and nothing in this constructor records an edit that
            // would enable them.
            tsbUndo.Enabled = false;
            tsbRedo.Enabled = false;
            msmiAbout.Enabled = true;
            // The sorter and the column context menu are created for the error list. The list's
            // Sorting is set to None, so the ListView itself does not reorder rows.
            _screenMDIErrorListLvwColumnSorter = new ClassList.ListViewColumnSorter();
            _screenMDIErrorListViewColContext = new System.Windows.Forms.ContextMenu();
            lvScreenMDI_ErrorList.Sorting = System.Windows.Forms.SortOrder.None;
            // The error-list panel starts hidden; RemoveScreenList() hides it again after clearing
            // its rows.
            panelScreenMDI_ErrorList.Visible = false;
            // DropDownList makes the font-size combo box selection-only, so the user cannot type a
            // size that is not in its list.
            tsCmbx_FontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            this.Text = "";
            // The title comes from the strScreenInformation resource key, so a translated resource
            // file changes it without code edits.
            this.Text = _screenMDIResource.GetString("strScreenInformation");

            // Paste and copy requests raised by the property grid's custom events are routed to
            // this form's handlers.
            pGridScreenMDI_Properties._CustPGridPasteScreenObject += pGridScreenMDI_Properties__CustPGridPasteScreenObject;
            pGridScreenMDI_Properties._CustPGridCopyScreenObject += pGridScreenMDI_Properties__CustPGridCopyScreenObject;

            // Two working strings start from the StrZero resource value and the name from
            // StrUnsigned; they are kept as plain strings and are not parsed here.
            _screenMDIConvertedString = _screenMDIResource.GetString("StrZero");
            _screenMDIName = _screenMDIResource.GetString("StrUnsigned");
            _screenMDIStoreString = _screenMDIResource.GetString("StrZero");
            // The File toolbar's position is stored in _screenMDIToolbarLocation and reused as the
            // form's own Location below.
            _screenMDIToolbarLocation = tsFile.Location;

            // WindowState is set to Normal first, because Location and Height only take visible
            // effect on a normal, not maximized or minimized, form.
            WindowState = System.Windows.Forms.FormWindowState.Normal;
            Location = _screenMDIToolbarLocation;
            // The height shrinks by the File toolbar's height; for example, a 700-pixel form with
            // a 25-pixel toolbar becomes 675 pixels tall.
            Height = Height - tsFile.Height;
            // ShowScreenMDI comes last, because it calls EnableDisableToolbar. Any Enabled states
            // the layout methods set then take precedence over the defaults assigned above.
            AttachScreenData();
            ShowScreenMDI();
        }

        private System.Collections.ArrayList _screenMDIUndefinedTagInformation = new System.Collections.ArrayList();
        /// <summary>
        /// Hands out the error ArrayList itself, so a caller that adds to it changes the list this
        /// form holds.
        /// </summary>
        public System.Collections.ArrayList ErrorsList
        {
            get 
            {
                return _screenMDIErrorListErrorsList;
            }
            set
            {
                _screenMDIErrorListErrorsList = value;
            }
        }
        public int ProjectID
        {
            get 
            {
                return _screenMDIProjectID;
            }
            set
            {
                _screenMDIProjectID = value;
            }
        }
        /// <summary>
        /// The setter stores the caller's list by reference, so a later RemoveScreenList() call
        /// clears that same list for the caller too.
        /// </summary>
        public System.Collections.Generic.List<ClassList.CommonConstants.ScreenInfo> ScreenInformationList
        {
            get
            {
                return _screenMDIScreenInfoList;
            }
            set
            {
                _screenMDIScreenInfoList = value;
            }
        }
        /// <summary>
        /// A plain count that starts at 0; nothing here keeps it equal to ScreenObjects.Count.
        /// </summary>
        public int TotalScreens
        {
            get 
            {
                return _totalNumberofScreens;
            }
            set
            {
                _totalNumberofScreens = value;
            }
        }
        /// <summary>
        /// Width and height are stored exactly as given, with no range check in either setter.
        /// </summary>
        public int ScreenWidth
        {
            get
            {
                return _screenMDIScreenWidth;
            }
            set
            {
                _screenMDIScreenWidth = value;
            }
        }
        public int ScreenHeight
        {
            get
            {
                return _screenMDIScreenHeight;
            }
            set
            {
                _screenMDIScreenHeight = value;
            }
        }
        /// <summary>
        /// ColorSupportedValue, IsPatternSupported, ScreenMDIProjectType and ProjectName are
        /// write-only. Other classes can set these fields, but only this class can read them.
        /// </summary>
        public int ColorSupportedValue
        {
            set
            {
                _screenMDIColorSupportedValue = value;
            }
        }
        public bool IsPatternSupported
        {
            set
            {
                _screenMDIPatternSupported = value;
            }
        }
        public ClassList.ProjectType ScreenMDIProjectType
        {
            set
            {
                _screenMDIProjectType = value;
            }
        }
        public string ProjectName
        {
            set
            {
                _screenMDIProjectName = value;
            }
        }
        private System.Collections.ArrayList _screenMDITagInformation = new System.Collections.ArrayList();
        private System.Collections.ArrayList _screenMDIBitTagInformation = new System.Collections.ArrayList();
        private System.Collections.ArrayList _screenMDIRegTagInformation = new System.Collections.ArrayList();
        private int _screenMDIColorSupportedValue = 0;
        private bool _screenMDIPatternSupported = false;
        private bool _screenMDIShowPropertiesCheck = true;
        private int _totalNumberofScreens = 0;
        /// <summary>
        /// Starts as NONE until the ScreenMDIProjectType setter assigns a type.
        /// </summary>
        private ClassList.ProjectType _screenMDIProjectType = ClassList.ProjectType.NONE;
        /// <summary>
        /// Null until the constructor creates the error-list sorter.
        /// </summary>
        private ClassList.ListViewColumnSorter _screenMDIErrorListLvwColumnSorter = null;
        private string _screenMDIstrsoftwarename = "";
        private string _screenMDIProjectName = "";
        private int _indexofzoom = 0;
        private string _screenMDIConvertedString = "";
        private string _screenMDIName = "";
        private string _screenMDIStoreString = "";
        private int _screenMDICount = -1;

        /// <summary>
        /// The setter only stores the ID and does not call EnableDisableToolbar. Menus keep the
        /// previous model's layout until EnableDisableToolbar or ShowScreenMDI runs.
        /// </summary>
        public int ProductID
        {
            get
            {
                return _screenMDIProductID;
            }
            set
            {
                _screenMDIProductID = value;
            }
        }
        public int TotalBaseScreens
        {
            get
            {
                return _screenMDITotalBaseScreens;
            }
            set
            {
                _screenMDITotalBaseScreens = value;
            }
        }
        public int TotalPopupScreens
        {
            get
            {
                return _screenMDITotalPopupScreens;
            }
            set
            {
                _screenMDITotalPopupScreens = value;
            }
        }
        /// <summary>
        /// The setter replaces the list reference rather than copying entries into the existing
        /// list.
        /// </summary>
        public System.Collections.Generic.List<ClassList.CommonConstants.LanguageInformation> LanguageInformationList
        {
            get
            {
                return _screenMDILanguageInformationList;
            }
            set
            {
                _screenMDILanguageInformationList = value;
            }
        }
        /// <summary>
        /// Starts empty. ShowScreenMDI fills the language combo box from List._listofLanguages, not
        /// from this list.
        /// </summary>
        private System.Collections.Generic.List<ClassList.CommonConstants.LanguageInformation> _screenMDILanguageInformationList = new System.Collections.Generic.List<ClassList.CommonConstants.LanguageInformation>();
        private bool _screenMDIRefreshProperties = true;
        /// <summary>
        /// Base screens default to 1 and popup screens to 0 until the TotalBaseScreens and
        /// TotalPopupScreens setters change them.
        /// </summary>
        private int _screenMDITotalBaseScreens = 1;
        private int _screenMDITotalPopupScreens = 0;
        private System.Collections.Generic.List<int> _screenMDILoggedTagIDList = new System.Collections.Generic.List<int>();
        private bool _screenMDIBitWizLangChange = false;
        private System.Windows.Forms.ToolTip _screenMDIObjToolTip = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// The three ButtonLocation fields start as new instances, so code reading them never meets
        /// null.
        /// </summary>
        private ClassList.CommonConstants.ButtonLocation _screenMDIExpandAllLoc = new ClassList.CommonConstants.ButtonLocation();
        private ClassList.CommonConstants.ButtonLocation _screenMDICollapseAllLoc = new ClassList.CommonConstants.ButtonLocation();
        private ClassList.CommonConstants.ButtonLocation _screenMDIExpandAtFirstLoc = new ClassList.CommonConstants.ButtonLocation();
        private System.Collections.Generic.List<ClassList.CommonConstants.PropertyGridNodeInfo> _screenMDIlstNodeInfo = new System.Collections.Generic.List<ClassList.CommonConstants.PropertyGridNodeInfo>();
        private System.Collections.Generic.List<ClassList.CommonConstants.PropertyGridRegCoilType> _screenMDIlstRegCoilInfo = new System.Collections.Generic.List<ClassList.CommonConstants.PropertyGridRegCoilType>();

        /// <summary>
        /// Paint fires on each redraw of the menu item, and Selected is true while the item is
        /// highlighted. The status label therefore follows the mouse or keyboard through the menu.
        /// The handlers below differ only in the resource key they read.
        /// </summary>
        private void msmiNew_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miScreenNew");
            }
        }
        private void msmiOpen_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miScreenOpen");
            }
        }
        private void msmiClose_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miScreenClose");
            }
        }
        private void msmiDeleteScreen_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miScreenDelete");
            }
        }
        private void msmiDuplicate_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miScreenDuplicate");
            }
        }
        private void msmiCompile_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miScreenCompile");
            }
        }
        private void msmiPropertiesScreen_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miScreenProperties");
            }
        }
        private void msmiPrint_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miScreenPrint");
            }
        }
        private void msmiPrintPreview_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miScreenPrintPreview");
            }
        }
        private void msmiPrintSetup_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miScreenPrintSetUp");
            }
        }
        private void msmiGotoProjectExplorer_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miScreenGotoExplorer");
            }
        }
        private void msmiExit_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miScreenExit");
            }
        }
        private void msmiUndo_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miEditUndo");
            }
        }
        private void msmiRedo_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miEditRedo");
            }
        }
        private void msmiCut_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miEditCut");
            }
        }
        private void msmiCopy_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miEditCopy");
            }
        }
        private void msmiPaste_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miEditPaste");
            }
        }
        private void msmiDelete_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miEditDelete");
            }
        }
        private void msmiSelectAll_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miEditSelectall");
            }
        }
        private void msmiProperties_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miEditProperties");
            }
        }
        private void msmiAnimations_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miEditAnimation");
            }
        }
        private void msmiMakeGroup_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miEditMakeGroup");
            }
        }
        private void msmiBreakGroup_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miEditBreakGroup");
            }
        }
        private void msmiMakeComponent_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miEditMakeComponent");
            }
        }
        private void msmiBreakComponent_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miEditBreakComponent");
            }
        }
        private void msmiToolbars_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miViewToolBar");
            }
        }
        /// <summary>
        /// This submenu header sets the status label to an empty string instead of a resource text,
        /// so text from a previously highlighted item does not remain.
        /// </summary>
        private void msmiFileToolbar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = "";
            }
        }
        /// <summary>
        /// An empty branch leaves the status label unchanged, so it keeps the text of whichever
        /// item was highlighted before.
        /// </summary>
        private void msmiLayoutToolbar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
            }
        }
        private void msmiDrawToolbar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
            }
        }
        private void msmiWizardsToolbar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
            }
        }
        private void msmiAlphanumericObjectsToolbar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
            }
        }
        private void msmiStatusBar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miViewStatusBar");
            }
        }
        private void msmiErrorList_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miErrorList");
            }
        }
        /// <summary>
        /// Like the other group headers, the graphical-objects entry clears the label rather than
        /// showing a description.
        /// </summary>
        private void msmiGraphicalObjects_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = "";
            }
        }
        private void msmiLine_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawLine");
            }
        }
        private void msmiEllipse_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawEllipse");
            }
        }
        private void msmiRectangle_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawRectangle");
            }
        }
        private void msmiRoundedRectangle_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawRoundedRectangle");
            }
        }
        private void msmiPolyline_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawPolyline");
            }
        }
        private void msmiPolygon_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawPolygon");
            }
        }
        private void msmiPie_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawPie");
            }
        }
        private void msmiArc_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawArc");
            }
        }
        private void msmiChord_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawChord");
            }
        }
        /// <summary>
        /// The multilingual text item shows the miDrawText resource string.
        /// </summary>
        private void msmiMultilingual_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawText");
            }
        }
        private void msmiPicture_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawPicture");
            }
        }
        private void msmiButtons_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = "";
            }
        }
        private void msmiNavigationButtons_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text ="";
            }
        }
        /// <summary>
        /// The navigation-button items read keys that begin with miNvBtn, one key for each action.
        /// </summary>
        private void msmiGotoScreen_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true) 
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miNvBtnGotoScreen");
            }
        }
        private void msmiGotoNextScreen_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true) 
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miNvBtnGotoNextScreen");
            }
        }
        private void msmiGotoPreviousScreen_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true) 
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miNvBtnGotoPrevScreen");
            }
        }
        private void msmiOpenPopupScreen_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true) 
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miNvBtnGotoPopupScreen");
            }
        }
        private void msmiClosePopupScreen_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true) 
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miNvBtnClosePopupScreen");
            }
        }
        private void msmiBitAction_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = "";
            }
        }
        /// <summary>
        /// The bit-action items read keys that begin with miSmpBtn; hold on and hold off each have
        /// their own key.
        /// </summary>
        private void msmiSetBit_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true) 
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miSmpBtnSetBit");
            }
        }
        private void msmiResetBit_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true) 
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miSmpBtnResetBit");
            }
        }
        private void msmiToggleBit_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true) 
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miSmpBtnToggleBit");
            }
        }
        private void msmiHoldOn_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true) 
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miSmpBtnHoldon");
            }
        }
        private void msmiHoldOff_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true) 
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miSmpBtnHoldoff");
            }
        }
        private void msmiWordAction_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
            }
        }
        private void msmiWriteValueToTag_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
            }
        }
        private void msmiControlAction_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
            }
        }
        /// <summary>
        /// The print action shows the miSmpBtnPrintData text, while the alarm items below leave the
        /// label unchanged.
        /// </summary>
        private void msmiPrintAction_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miSmpBtnPrintData");
            }
        }
        private void msmiAlarmActions_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
            }
        }
        private void msmiAlarmAcknowledge_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
            }
        }
        private void msmiAcknowledgeAll_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
            }
        }
        private void msmiNextAlarm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
            }
        }
        private void msmiPreviousAlarm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripMenuItem)sender).Selected == true)
            {
            }
        }
        /// <summary>
        /// Refreshes the window for the current product. It adds screen names to the tree explorer,
        /// reapplies the layout for _screenMDIProductID, rebuilds the language combo box and shows
        /// the floaty objects whose PrevState is false.
        /// </summary>
        public void ShowScreenMDI()
        {
            AddScreenNamesINTreeExplorer();
            EnableDisableToolbar(_screenMDIProductID);
            // UpdateLanguageList is given CommonConstants.LanguageIdList before the combo box
            // reads List._listofLanguages, so the two calls must keep this order.
            List.UpdateLanguageList(ClassList.CommonConstants.LanguageIdList);
            // The selected index is saved before Items.Clear, which resets the selection to -1.
            int indx = tsbCmbx_Language.SelectedIndex;
            tsbCmbx_Language.Items.Clear();
            for (int i = 0; i < List._listofLanguages.Length; i++)
                tsbCmbx_Language.Items.Add(List._listofLanguages[i]);
            // A saved index is restored only if it still fits the new list. For example, index 2
            // stays 2 when three languages are loaded, but falls back to 0 when only two are
            // loaded or when nothing was selected (-1).
            if (tsbCmbx_Language.Items.Count > indx && indx >= 0)
            {
                tsbCmbx_Language.SelectedIndex = indx;
            }
            else
            {
                // Falling back to 0 needs at least one language; on an empty combo box, setting
                // SelectedIndex to 0 throws ArgumentOutOfRangeException.
                tsbCmbx_Language.SelectedIndex = 0;
            }
            // All nine floaty objects must exist; if any one of them is null, none of them is
            // shown.
            if (floaty != null && floaty1 != null && floatytsFile != null && floatytsSimpleButtonsProperties != null &&  floatytsDraw != null && floatytsWizards != null && floatytsLayout != null && floatytsFont != null && floatytsState != null)
            {
                // Each object is shown only when its PrevState is false; those with true are left
                // as they are.
                if (floaty.PrevState == false)
                {
                    floaty.Show();
                }
                if (floaty1.PrevState == false)
                {
                    floaty1.Show();
                }
                if (floatytsFile.PrevState == false)
                {
                    floatytsFile.Show();
                }
                if (floatytsSimpleButtonsProperties.PrevState == false)
                {
                    floatytsSimpleButtonsProperties.Show();
                }
                if (floatytsDraw.PrevState == false)
                {
                    floatytsDraw.Show();
                }
                if (floatytsWizards.PrevState == false)
                {
                    floatytsWizards.Show();
                }
                if (floatytsLayout.PrevState == false)
                {
                    floatytsLayout.Show();
                }
                if (floatytsFont.PrevState == false)
                {
                    floatytsFont.Show();
                }
                if (floatytsState.PrevState == false)
                {
                    floatytsState.Show();
                }
            }
        }
        /// <summary>
        /// Disposes every ScreenForm before clearing the lists, because Clear drops the references
        /// to the forms. It empties the open-screen, object, screen-info and form lists, then
        /// clears and hides the error list, so the window holds no screens afterwards.
        /// </summary>
        public void RemoveScreenList()
        {
            for (int index = 0; index < _screenObjects.Count; index++)
            {
                _screenObjects[index].Dispose();
            }
            _screenMDIOpenScreenList.Clear();
            _screenMDIObjects.Clear();
            _screenMDIScreenInfoList.Clear();
            _screenObjects.Clear();
            while (lvScreenMDI_ErrorList.Items.Count > 0)
            {
                lvScreenMDI_ErrorList.Items.Clear();
            }
            // Hiding the panel returns the error list to the state the constructor leaves it in.
            panelScreenMDI_ErrorList.Visible = false;
        }

        /// <summary>
        /// Finds the form for one screen number with GetScreenFormIndex; -1 means there is no such
        /// form, and nothing happens. The form is hidden and removed from ScreenObjects, but it is
        /// not disposed, and the other lists keep their entries, unlike in the overload without
        /// arguments.
        /// </summary>
        public void RemoveScreenList(int piScreenNumber)
        {
            int index = GetScreenFormIndex(piScreenNumber);
            if (index != -1)
            {
                ScreenObjects[index].Hide();
                ScreenObjects.RemoveAt(index);
            }
        }
    }
}
