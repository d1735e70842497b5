using System;

namespace ClassList
{
    public abstract partial class Shape
    {
        /// <summary>Palette indices of the colours the factory screens name.</summary>
        public enum GColor : byte
        {
            BLACK = 0,
            WHITE = 1,
            ORANGE = 208,
            UNDERWATER_BLUE = 24,
        }
    }

    /// <summary>Palette indices of the colours the printed/PC screens name.</summary>
    public enum ColorType : byte
    {
        PC_BLACK = 0,
        PC_WHITE = 255,
        PC_MAGENTA = 227,
    }

    public enum BackgroundColors : byte
    {
        Black = 0,
        White = 1,
    }

    /// <summary>Font index of text objects (Shape.ShapeFont).</summary>
    public enum arFonts : byte
    {
        SMALL_ARIAL = 0,
        MEDIUM_BOLD_ARIAL = 1,
        BIG14_ARIAL = 3,
    }

    /// <summary>Button style byte of bit and word buttons.</summary>
    public enum ButtonStyle : byte
    {
        Standard = 0,
        Image = 7,
    }

    public enum TextAlignment : byte
    {
        Left = 0,
        Center = 1,
        Right = 2,
    }

    /// <summary>Number format of a real-time display; OCT after the formats of NumberType.</summary>
    public enum RealTimeDataType : byte
    {
        OCT = 8,
    }

    /// <summary>Key numbers of the keys on the keypad models.</summary>
    public enum CornetKeyCode : byte
    {
        SK6 = 6, SK7, SK8, SK9, SK10, SK11, SK12, SK13, SK14, SK15, SK16, SK17, SK18, SK19, SK20, SK21, SK22, SK23,
    }

    /// <summary>Product ids of the models the screen reader tells apart.</summary>
    public enum DeviceList
    {
        CO720 = 720,
        CO730 = 730,
        CO758 = 758,
        CO775v = 775,
        CO814 = 814,
        CO815 = 815,
        CO821 = 821,
        CO_EZ_5706 = 5706,
        CO_EZ_5707 = 5707,
        CO_EZ_5708 = 5708,
        CO_EZ_5709 = 5709,
        CO_EZ_5710 = 5710,
        CO_EZ_5711 = 5711,
        CO_EZ_5712 = 5712,
        CO_EZ_5713 = 5713,
    }

    /// <summary>Error kind of a compile error (ErrorInfo.btErrorType); NONE is no error.</summary>
    public enum ErrorType : byte
    {
        NONE = 0,
        SCREEN_NOT_DEFINED,
        POPUP_SCREEN_NOT_DEFINED,
        OVERLAP_OBJECT,
        INVALID_OBJECT_PRESENT,
        UNDEFINEDTAG_PRESENT,
        NO_NOIMAGEBMP_PRESENT,
        NoIMAGEPICTURE_PRESENT,
        NO_USERDEFINETAG_PRESENT,
        ALARM_ERROR_COLUMN_OUTSIDE_SCREEN,
        SCREEN_AH_TASK_BYTES,
        SCREEN_BS_TASK_BYTES,
        SCREEN_WS_TASK_BYTES,
        SCREEN_KEYS_TASK_BYTES,
        SPEEDOMETER_ERROR_INVALID_ARC_PERCENTAGE_VALUE,
        SPEEDOMETER_ERROR_INVALID_METER_DRAW,
        TREND_ERROR_NOT_USE_MORE_THAN_FOUR,
        WEBSCREEN_TAG_COUNT_EXCEED,

        // Names the screen designer's error list (ScreenMDI) reads the same codes by; a warning
        // carries no error (NONE) and its kind in btWarningType.
        ET_WARNING = NONE,
        ET_INVALID_SCREEN = SCREEN_NOT_DEFINED,
        ET_OVERLAP_OBJECT = OVERLAP_OBJECT,
        ET_INVALID_OBJECT = INVALID_OBJECT_PRESENT,
        ET_INVALID_TAG = UNDEFINEDTAG_PRESENT,
        UndefinedTag = UNDEFINEDTAG_PRESENT,
    }

    /// <summary>Warning kind of a compile message (ErrorInfo.btWarningType); NONE is no warning.</summary>
    public enum WarningType : byte
    {
        NONE = 0,
        MAX_OBJECT_ONSCREEN,
        OUTSIDE_SCREEN_BOUNDARY,
        WT_LEAVE_A_GAP,
        WT_IR_OVERLAPPED_WARNING,

        // Name the screen designer's error list (ScreenMDI) reads the same code by.
        WT_SHAPE_NOT_COMPLETELY_INSIDE_SCREEN = OUTSIDE_SCREEN_BOUNDARY,
    }
}

namespace ClassList
{
    /// <summary>Border of text objects (TextObject.ShapeBorder).</summary>
    public enum TextBorderStyle : byte
    {
        None = 0,
        ThinSingle = 1,
    }

    /// <summary>Record object types (EV3Shape._ObjectType) named in code.</summary>
    public enum EV3ScreenObjectType : byte
    {
        Bitmap = 0,
        Text = 1,
        Rectangle = 10,
        Ellipse = 11,
        RoundedRectangle = 12,
        Line = 13,
    }

    /// <summary>Number of the XML template file of an object kind: its record object type.</summary>
    public enum GraphicsList
    {
        BITBUTTON = 61,
        WORDBUTTON = 63,
        BARGRAPH = 66,
        XYPLOT = 97,
    }

    /// <summary>Screen type byte; the popup screen is 1, as the header's _BasePopupType.</summary>
    public enum ScreenTypes
    {
        BaseScreen = 0,
        PopupScreen = 1,
    }

    public enum BarGraphStyle
    {
        VerticalBarWithYAxisScale = 0,
        VerticalBarWithoutYAxisScale = 1,
        HorizontalBarWithYAxisScale = 2,
        HorizontalBarWithoutYAxisScale = 3,
    }

    /// <summary>Where a button draws its image from (BitWizard.ButtonStyle 4, 5 and 6).</summary>
    public enum WizardDrawStyle : byte
    {
        DSRECTANGLENORMAL = 0,
        DSROUNDED = 1,
        DSRECTANGLEROUNDED = 2,
        DSNONE = 3,
        BITMAP = 4,
        FROMPICTURELIBRARY = 5,
        USERDEFINEDIMAGES = 6,
        DSBITMAP = BITMAP,
        DSPICTURELIBRARY = FROMPICTURELIBRARY,
        DSUSERIMAGE = USERDEFINEDIMAGES,
    }

    public enum ButtonStyleEnum
    {
        Flat = 1,
        Outline = 2,
    }

    /// <summary>Label position of a button (BitWizard.LblPosition).</summary>
    public enum TextPosition
    {
        TPOS_CENTER = 0,
        TPOS_TOP = 2,
    }

    /// <summary>Tag uses of a task: the list of a screen or object it sits in.</summary>
    public enum TaskIdentification
    {
        BeforeShowingTask = 0,
        WhileShowingTask = 1,
        AfterHidingTask = 2,
        PressTask = 3,
        PressedTask = 4,
        ReleasedTask = 5,
        GLOBAL_TASK = 6,
        POWERON_TASK = 7,
        // the same entities under the names the tag usage view compares against
        SCREEN_BEFORESAVE_TASK = BeforeShowingTask,
        SCREEN_ACTIVE_TASK = WhileShowingTask,
        SCREEN_WHILESAVE_TASK = AfterHidingTask,
        KEY_PRESS_TASKS = PressTask,
        KEY_PRESSED_TASKS = PressedTask,
        KEY_RELEASED_TASKS = ReleasedTask,
    }

    /// <summary>Register types of tags (ProjectTagInformation.GetRegisterType).</summary>
    public enum NamedObjectPlcTypes
    {
        RetentiveMemory = 0,
        NonRetentiveMemory = 1,
    }

    /// <summary>PLC protocols whose address ranges are special.</summary>
    public enum SpecialRangePLC : byte
    {
        Allen_Bradley_DF1 = 20,
        Allen_Bradley_DH485 = 21,
        Allen_Bradley_DF1_Compactlogix = 22,
    }

    /// <summary>PLC models of a node (_btPLCModel).</summary>
    public enum PLCModel : byte
    {
        Logix_5x = 1,
        Logix_5x_1489_Users_NoOffset = 2,
        GATEWAY_TCP_ADDA = 3,
    }

    /// <summary>Product families of the older models (CommonConstants.ProductIdentifier).</summary>
    public enum ProductIdentifier : short
    {
        FP4020 = 1,
        PRIZM32 = 2,
        PRIZM32I = 3,
        PRIZMDT = 4,
    }

    /// <summary>Result of importing screen objects from CSV.</summary>
    public enum ImportObjectErrorsAndWarnings
    {
        None = 0,
        ObjectIdDontMatch = 1,
    }

    /// <summary>Result of exporting tags.</summary>
    public enum ExportTagErrors
    {
        NOERROR = 0,
        WRONG_FILE_HEADER = 1,
    }

    /// <summary>Result of importing a node.</summary>
    public enum ImportNodeErrorWarning
    {
        NO_ERROR = 0,
        WRONG_NODE_INFORMATION,
        INVALID_MODEL,
        INVALID_PROTOCOL,
        INVALID_SOLVIMEX_PROTOCOL,
        NODE_ADDRESS_AUTOGENERATED,
        NODE_NAME_PRESENT,
        NODE_NOT_SUPPORTED_FOR_PRODUCT,
        PRIZM_UNIT_DEFAULT_NODE,
        PROTOCOL_DEFINED_ON_PORT,
    }

    /// <summary>Result of importing a tag.</summary>
    public enum ImportTagErrors
    {
        NO_ERROR = 0,
        WRONG_TAG_HEADER,
        WRONG_TAG_INFORMATION,
        WRONG_TAG_NAME,
        WRONG_TAG_ADDRESS,
        WRONG_TAG_TYPE,
        WRONG_NODE_NAME,
        WRONG_NO_OF_BYTES,
        WRONG_PORT_NAME,
        WRONG_PREFIX,
        DUPLICATE_TAG_NAME,
        DUPLICATE_TAG_ADDRESS,
        DUPLICATE_NATIVE_ADDRESS,
        INVALID_TAG_COLUMN_COUNT,
        INVALID_TAG_INFORMATION,
        STRING_NOT_SUPPORT,
        TAG_LIMIT,
        TAG_MAPPING_ERROR,
        TAG_REPLACED,
        TAG_CANNOT_REPLACE,
        TAG_ADDED_WITH_AUTOGENERATED_TAG_NAME,
    }

    /// <summary>Tag kinds and read/write kinds of default tags.</summary>
    public enum TagsType : byte
    {
        Bit = 0,
        Register = 1,
    }

    public enum DefaultTagsType : byte
    {
        R = 0,
        RW = 1,
    }
}

namespace ClassList
{
    /// <summary>Fonts of the factory screens' text objects (Shape.ShapeFont).</summary>
    public enum FontStyles : byte
    {
        FORMD_SOFT_1 = 1,
        FORMD_SOFT_2 = 2,
    }

    /// <summary>Text justification of a button label (BitWizard.LblPosition).</summary>
    public enum ButtonBorder
    {
        TXT_L_JUST = 0,
        TXT_M_JUST = 1,
        TXT_R_JUST = 2,
    }

    /// <summary>Button styles of the test screens (BitWizard.ButtonStyle).</summary>
    public static class BitButtonStyle
    {
        public const int Flat = 1;
        public const int Raised = 3;
    }
}

namespace ClassList
{
    /// <summary>Node types of a node record (_btNodeType).</summary>
    public enum NodeTypes : byte
    {
        R_PLC = 0,
        R_GATEWAY = 1,
    }

    /// <summary>Product ids of the models named in the factory screens.</summary>
    public enum Products
    {
        CT400 = 400,
    }

    /// <summary>Menu button modes of the factory screens.</summary>
    public enum C_MenuButtonOptions
    {
        MOMENTARY_ON = 0,
        MOMENTARY_OFF = 1,
    }

    public enum C_BitButtonLabelPosition
    {
        Center = 1,
    }

    /// <summary>Input data type of a data entry on the factory screens (the ASCII types are 6 and 7).</summary>
    public enum C_InputDataType
    {
        KEYPAD_ASCII = 6,
    }

    /// <summary>Keypad popup screens of data entries by input kind.</summary>
    public enum InputDAEKeypadType
    {
        KEYPAD_NUMERIC = 64913,
        KEYPAD_HEX = 64914,
        KEYPAD_ASCII = 64915,
    }
}
