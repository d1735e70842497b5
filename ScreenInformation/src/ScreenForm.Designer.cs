#region Using Directives

using System;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Collections;
using ClassList;
using W5;

#endregion Using Directives

namespace ScreenInformation
{
    /// <summary>
    /// Creates the Screen Form.
    /// </summary>
    partial class ScreenForm : System.Windows.Forms.Form
    {
        #region Variables

        private ClassList.ScreenType _screenFormScreenType = default(ClassList.ScreenType);
        private ushort _screenFormPopUpWidth = CommonConstants.DEFAULT_POPUP_SCREEN_WIDTH;
        private ushort _screenFormPopUpHeight = CommonConstants.DEFAULT_POPUP_SCREEN_HEIGHT;
        private ushort _screenFormScratchpadArea = CommonConstants.DEFAULT_SCREEN_SCRATCHPAD_AREA;
        private Point _screenFormPopUpTopLeft = new Point(0, 0);
        private int _screenFormColorSupportedValue = 545;
        private int _screenNumber = 1;
        private bool blShowHisTrend = false;
        private int _totalObjects = 0;
        private string _screenName = "";
        private string _screenType = "";
        private string _screenDescription = "";
        private ushort _screenFormScreenPrintColumns = 1;
        private ushort _screenFormCharactersToPrint = 1;
        private byte _screenFormWaitForPLCdata = 0;
        private ArrayList TagList = new ArrayList();
        private DrawingObjects drawObject = CommonConstants.DRAWOBJECT;
        private DrawingOperations drawOperation = CommonConstants.DRAWOPERATION;
        private object screenFormSender = new object();
        private Form screenFormTempForm = new Form();
        private DragEventArgs screenFormDragDropEvent = null;
        private int _LastEditedRung = -1;
        private FormWindowState _screenFormWindowState = FormWindowState.Maximized;
        private CommonConstants.LadderOperandInfo _objLadderOperandInfo = default(CommonConstants.LadderOperandInfo);
        private ArrayList _objOperandRectArrayList = new ArrayList();
        private int _intPrevHeight = 0;
        private bool _screenFormblUserResizing = false;
        private bool _screenFormblLayoutMDI = false;
        private W5.Edit _m_Ctrl = new W5.Edit();
        private W5.Edit _m_Ctrl_Local = new W5.Edit();
        private bool _ShowLocal = false;
        private W5.Edit m_Ctrl_Action = new W5.Edit();
        private W5.Edit m_Ctrl_P0 = new W5.Edit();
        private W5.Edit m_Ctrl_P1 = new W5.Edit();
        private W5.Edit m_Ctrl_N = new W5.Edit();
        private W5.Edit m_Ctrl_Notes = new W5.Edit();
        private W5.Edit m_Ctrl_Condition = new W5.Edit();
        public uint m_Active_ID = 0u;
        public string m_sfc_parent = "";
        public bool m_ShowAll = false;
        public ArrayList m_listLevel2 = new ArrayList();
        private int m_LabelWidth = 12;
        public IECBlockType _IECBlockType = default(IECBlockType);

        #endregion Variables

        #region Events

        /// <summary>
        /// Occurs when [update dm data].
        /// </summary>
        public event UpdateDMdata _updateDMdata
        {
            add { _updateDMdataHandler += value; }
            remove { _updateDMdataHandler -= value; }
        }

        /// <summary>
        /// Occurs when [update mode data].
        /// </summary>
        public event UpdateModedata _updateModedata
        {
            add { _updateModedataHandler += value; }
            remove { _updateModedataHandler -= value; }
        }

        /// <summary>
        /// Occurs when [update mode tools].
        /// </summary>
        public event UpdateModeTools _updateModeTools
        {
            add { _updateModeToolsHandler += value; }
            remove { _updateModeToolsHandler -= value; }
        }

        /// <summary>
        /// Occurs when [update ST tools].
        /// </summary>
        public event UpdateSTtools _updateSTtools
        {
            add { _updateSTtoolsHandler += value; }
            remove { _updateSTtoolsHandler -= value; }
        }

        /// <summary>
        /// Occurs when [screen tag information_ IEC].
        /// </summary>
        public event GetTagInformationDelegate _screenTagInformation_IEC
        {
            add { _screenTagInformation_IECHandler += value; }
            remove { _screenTagInformation_IECHandler -= value; }
        }

        /// <summary>
        /// Occurs when [screen mouse event_ IECU ndo re do].
        /// </summary>
        public event ScreenMouseEventIECUndoRedo _screenMouseEventIECUndoRedo
        {
            add { _screenMouseEventIECUndoRedoHandler += value; }
            remove { _screenMouseEventIECUndoRedoHandler -= value; }
        }

        /// <summary>
        /// Occurs when [restore dirty flag].
        /// </summary>
        public event RestoreDirtyFlag _restoreDirtyFlag
        {
            add { _restoreDirtyFlagHandler += value; }
            remove { _restoreDirtyFlagHandler -= value; }
        }

        /// <summary>
        /// Occurs when [get instance list].
        /// </summary>
        public event GetInstanceList _getInstanceList
        {
            add { _getInstanceListHandler += value; }
            remove { _getInstanceListHandler -= value; }
        }

        /// <summary>
        /// Occurs when [show find in logic].
        /// </summary>
        public event ShowFindInLogic _showFindInLogic
        {
            add { _showFindInLogicHandler += value; }
            remove { _showFindInLogicHandler -= value; }
        }

        /// <summary>
        /// Occurs when [generate HTML].
        /// </summary>
        public event GenerateHTML _generateHTML
        {
            add { _generateHTMLHandler += value; }
            remove { _generateHTMLHandler -= value; }
        }

        /// <summary>
        /// Occurs when [new web screen].
        /// </summary>
        public event NewWebScreen _newWebScreen
        {
            add { _newWebScreenHandler += value; }
            remove { _newWebScreenHandler -= value; }
        }

        public event IsPlcTagWithSameNamePresent _isPlcTagWithSameNamePresent
        {
            add { _isPlcTagWithSameNamePresentHandler += value; }
            remove { _isPlcTagWithSameNamePresentHandler -= value; }
        }

        #endregion Events

        /// <summary>
        /// Initializes a new instance of the <see cref="ScreenForm"/> class.
        /// </summary>
        public ScreenForm()
            : base()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();

            if (CommonConstants.IsProductSupportedFP5070(CommonConstants.ProductIdentifier)
                || CommonConstants.IsProductSupportedFP5121(CommonConstants.ProductIdentifier))
            {
                this._screenFormPopUpWidth = CommonConstants.DEFAULT_POPUP_SCREEN_WIDTH_PRODUCT5XXX;
                this._screenFormPopUpHeight = CommonConstants.DEFAULT_POPUP_SCREEN_HEIGHT_PRODUCT5XXX;
            }
            else if (CommonConstants.IsProductSupportedFP4035(CommonConstants.ProductIdentifier)
                || CommonConstants.IsProductSupportedFP4057(CommonConstants.ProductIdentifier)
                || CommonConstants.IsProductSupportedFP5043(CommonConstants.ProductIdentifier)
                || CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductIdentifier))
            {
                this._screenFormPopUpWidth = CommonConstants.DEFAULT_POPUP_SCREEN_WIDTH_PRODUCT5X43;
                this._screenFormPopUpHeight = CommonConstants.DEFAULT_POPUP_SCREEN_HEIGHT_PRODUCT5X43;
            }

            if (CommonConstants.Is4030MTHorizontalProduct(CommonConstants.ProductIdentifier)
                || CommonConstants.Is4030MTVerticalProduct(CommonConstants.ProductIdentifier))
            {
                if (CommonConstants.Is4030MTVerticalProduct(CommonConstants.ProductIdentifier))
                {
                    if (CommonConstants.Is4030MTVerticalProduct(CommonConstants.ProductIdentifier))
                    {
                        this._screenFormPopUpWidth = CommonConstants.DEFAULT_NUMKEYPAD_SCREENWIDTH_PRODUCT_4030MT;
                        this._screenFormPopUpHeight = CommonConstants.DEFAULT_NUMKEYPAD_SCREENHEIGHT_PRODUCT_4030MT;
                    }
                    else
                    {
                        this._screenFormPopUpWidth = CommonConstants.DEFAULT_NUMKEYPAD_SCREENWIDTH_PRODUCT230;
                        this._screenFormPopUpHeight = CommonConstants.DEFAULT_NUMKEYPAD_SCREENHEIGHT_PRODUCT230;
                    }
                }
                else
                {
                    this._screenFormPopUpWidth = CommonConstants.DEFAULT_NUMKEYPAD_SCREENWIDTH_PRODUCT230;
                    this._screenFormPopUpHeight = CommonConstants.DEFAULT_NUMKEYPAD_SCREENHEIGHT_PRODUCT230;
                }
            }

            ColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
            miScreenForm_ObjectProperties.Checked = true;
            miScreenForm_ShowProperties.Checked = true;

            // Set the Global Active Form Object to this form.
            CommonConstants.SetActiveFormObject(this);

            // Set the Grid Style parameters
            CommonConstants.GridStyle = 0;

            //Initialize the Screenform Background color to White
            int initColorIndex = CommonConstants.GetInitializationColorIndex(ColorSupportedValue, (int)(CommonConstants.ScreenColorDefValueEnum.WHITE));
            // Set the screen form default background color to gray
            initColorIndex = CommonConstants.GetInitializationColorIndex(ColorSupportedValue, (int)(CommonConstants.ScreenColorDefValueEnum.SCREEN_GRAY));

            //Get the Screenform Background color
            _screenColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[initColorIndex, (int)CommonConstants.ColorIndex.RED],
                                            CommonConstants.ProductDataInfo.ColorArray[initColorIndex, (int)CommonConstants.ColorIndex.GREEN],
                                            CommonConstants.ProductDataInfo.ColorArray[initColorIndex, (int)CommonConstants.ColorIndex.BLUE]);

            MakeImageTransparent(this.cmScreenForm_ObjetRightClick);
            MakeImageTransparent(this.cmScreenForm_RightClick);
            MakeImageTransparent(this.miScreenForm_AlignTo);
            MakeImageTransparent(this.miScreenForm_AlignMiddle);
            MakeImageTransparent(this.miScreenForm_MakeEqual);
            MakeImageTransparent(this.miScreenForm_PlaceEqual);
            MakeImageTransparent(this.miScreenForm_Flip);
            MakeImageTransparent(this.msmiGraphicalObjects);
            MakeImageTransparent(this.msmiButtons);
            MakeImageTransparent(this.msmiInputObjects);
            MakeImageTransparent(this.msmiDisplayObjects);
            msmiWordButton.Enabled = false;
            msmiWordLamp.Enabled = false;

            _screenformWidth = CommonConstants.MaximumFormSize;
            _screenformHeight = CommonConstants.MaximumFormSize;
            float zoomFactor = CommonConstants.ZoomFactor;

            this.AutoScroll = true;

            this.AutoSize = false;

            _screenFormPrevState = FormWindowState.Maximized;

            this.MaximizeBox = true;
            _screenFormResource = new ResourceManager(typeof(ScreenForm));
            _screenFormiFormWidth = this.Size.Width;
            _screenFormiFormHeight = this.Size.Height;
        }

        /// <summary>
        /// Changes the color of the backcolor for the specified menu strip.
        /// </summary>
        /// <param name="pMenuItem">Reference to the menu item whose color is to be retrieved and assigned as <c>transparent</c></param>
        private void MakeImageTransparent(ContextMenuStrip pMenuItem)
        {
            for (int iIndex = 0; iIndex < pMenuItem.Items.Count; iIndex++)
            {
                if (pMenuItem.Items[iIndex].Image == null) continue;

                // Get a new bitmap that has its background the same as menu's background color
                Bitmap pBmp = new Bitmap(pMenuItem.Items[iIndex].Image);

                pBmp.MakeTransparent();
                pMenuItem.Items[iIndex].Image = pBmp;
            }
        }

        /// <summary>
        /// Changes the color of the backcolor for the specified menu strip.
        /// </summary>
        /// <param name="pMenuItem">Reference to the menu item whose color is to be retrieved and assigned as <c>transparent</c></param>
        private void MakeImageTransparent(ToolStripMenuItem pMenuItem)
        {
            for (int iIndex = 0; iIndex < pMenuItem.DropDownItems.Count; iIndex++)
            {
                if (pMenuItem.DropDownItems[iIndex].Image == null) continue;

                // Get a new bitmap that has its background the same as menu's background color
                Bitmap pBmp = new Bitmap(pMenuItem.DropDownItems[iIndex].Image);

                pBmp.MakeTransparent();
                pMenuItem.DropDownItems[iIndex].Image = pBmp;
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="ScreenForm"/> class.
        /// </summary>
        ~ScreenForm()
        {
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control"/> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
