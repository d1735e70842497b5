/*
 * Holds the window's shared state and has no logic. It keeps the open project and product ids, the
 * screen size, the lists that the handlers index into and the docking helpers. It also keeps
 * error-list counters and menus, and one properties panel per kind of drawn object. Fields without
 * an initializer start as null or zero, so code that reads a list or a panel relies on some other
 * part of the class having assigned it first.
 */
namespace ScreenInformation
{
    /// <summary>
    /// State of the designer window that its pieces read and write.
    /// </summary>
    public partial class ScreenMDI
    {
        private int _screenMDIProjectID;
        private int _screenMDIProductID;
        /// <summary>
        /// Screen width and height start from the product's data constants, cast to int.
        /// </summary>
        private int _screenMDIScreenWidth = (int)ClassList.CommonConstants.ProductDataInfo.ScreenWidth;
        private int _screenMDIScreenHeight = (int)ClassList.CommonConstants.ProductDataInfo.ScreenHeight;
        private System.Resources.ResourceManager _screenMDIResource;
        /// <summary>
        /// Holds indexes, not objects: handlers take Convert.ToInt32 of an entry and use it as an
        /// index into _screenMDIObjectList, and entry 0 counts as the current selection.
        /// </summary>
        private System.Collections.ArrayList _screenMDISelectedObjList;
        private System.Collections.ArrayList _screenMDIOpenScreenList;
        private System.Collections.ArrayList _screenMDIButtonStyleList;
        private System.Collections.Generic.List<ClassList.CommonConstants.ScreenInfo> _screenMDIScreenInfoList;
        private System.Drawing.Point _screenMDIToolbarLocation;
        /// <summary>
        /// The ScreenForm instances that are open. GetScreenFormIndex returns a position in this
        /// list or -1, and CloseScreen shrinks it, so positions shift whenever a screen closes.
        /// </summary>
        private System.Collections.Generic.List<ScreenForm> _screenObjects;

        private ControlExtenders.DockExtender dockExtender;
        private ControlExtenders.Floaty floaty;
        private ControlExtenders.Floaty floaty1;
        private ControlExtenders.Floaty floatytsFile;
        private ControlExtenders.Floaty floatytsSimpleButtonsProperties;
        private ControlExtenders.Floaty floatytsDraw;
        private ControlExtenders.Floaty floatytsWizards;
        private ControlExtenders.Floaty floatytsLayout;
        private ControlExtenders.Floaty floatytsFont;
        private ControlExtenders.Floaty floatytsState;

        /// <summary>
        /// Unlike the other lists, this one is created here, so it can be read before anything
        /// fills it.
        /// </summary>
        private System.Collections.ArrayList _screenMDIErrorListErrorsList = new System.Collections.ArrayList();
        private int _screenMDIErrorListTotalErrorCount;
        private int _screenMDIErrorListTotalWarningCount;
        private System.Windows.Forms.ContextMenu _screenMDIErrorListViewColContext;
        private System.Windows.Forms.MenuItem _screenMDIErrorListMenuItem;
        private System.Windows.Forms.MenuItem _screenMDIErrorListArrangeByMenuItem;

        private int _screenMDITextObjFlashIndex;
        private int _screenMDIRectobjFlashIndex;
        private int _screenMDIDateFlashIndex;
        private int _screenMDITimeFlashIndex;

        private DisplayProperties _screenMDIDisplayProperties;
        private EditScreenProperties _screenMDIScrProp;
        private DefaultProperties _screenMDIDefaultProp;
        private GroupProperties _screenMDIGroupProp;
        private LineProperties _screenMDILineProp;
        private PolylineProperties _screenMDIPolyLineProp;
        private RectangularShapeProperties _screenMDIRectShapeProp;
        private ArcProperties _screenMDIArcProp;
        /// <summary>
        /// Arc and pie share the ArcProperties type but have separate panels.
        /// </summary>
        private ArcProperties _screenMDIPieProp;
        private TextWizardProperties _screenMDITextWizardProp;
        private WordWizardProperties _screenMDIWordWizardProp;
        private BitButtonProperties _screenMDIBitButtonProp;
        private PictureProperties _screenMDIPictureProperties;
        private CoilDataEntryProperties _screenMDICoilDataEntProp;
        private CoilDisplayDataProperties _screenMDICoilDispDataProp;
        private RegisterDisplayDataProperties _screenMDIRegDispDataProp;
        private DateProperties _screenMDIDateProperties;
        private TimeProperties _screenMDITimeProperties;
        private SingleBargraphPropeties _screenMDISingleBargraph;
        private MultiBarGraph _screenMDIMultiBargraph;
        private KeypadProperties _screenMDIKeypadProperties;
        private AsciiKeypadProperties _screenMDIAsciiKeypadProperties;
        private AlarmWindowProperties _screenMDIAlarmProperties;
    }
}
