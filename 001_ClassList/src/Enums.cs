using System;

namespace ClassList
{
    /// <summary>
    /// Kind of a drawn object (Shape._shapeID). Stored as a byte; RECTANGLE is 14 and the word
    /// button 25, as the default-property copy in Screen.46 compares.
    /// </summary>
    public enum DrawingObjects : byte
    {
        NOOBJECT = 0,
        LINE = 1,
        POLYLINE = 2,
        POLYGON = 3,
        ELLIPSE = 4,
        ARC = 5,
        PIE = 6,
        ROUNDRECT = 7,
        GROUP = 8,
        TEXTOBJECT = 9,
        TEXTWIZARD = 10,
        BITMAP = 11,
        ADVANCEDPICTURE = 12,
        FILLEDRECTANGLE = 13,
        RECTANGLE = 14,
        BITBUTTON = 15,
        BITLAMP = 16,
        GOTO = 17,
        NEXT = 18,
        PREV = 19,
        GOTOPOPUPSCREEN = 20,
        HIDEPOPUPSCREEN = 21,
        SET = 22,
        RESET = 23,
        TOGGLE = 24,
        WORDBUTTON = 25,
        WORDLAMP = 26,
        MOMENTARY = 27,
        HOLDON = 28,
        HOLDOFF = 29,
        WRITEVALUETOTAG = 30,
        ADDVALUETOTAG = 31,
        SUBTRACTVALUEFROMTAG = 32,
        ADDTAGS = 33,
        SUBTRACTTAGS = 34,
        COPY_PLCBLOCKTOPRIZMBLOCK = 35,
        COPY_PRIZMBLOCKTOPLCBLOCK = 36,
        PRINT = 37,
        NEXT_ALARM = 38,
        PREV_ALARM = 39,
        ACKNOWLEDGE_ALARM = 40,
        ACKNOWLEDGE_ALL_ALARMS = 41,
        DATAENTRYCOIL = 42,
        DATAENTRYREGISTER = 43,
        DISPLAYDATACOIL = 44,
        DISPLAYDATAREGISTER = 45,
        DISPLAYDATAREGISTERTEXT = 46,
        DATE = 47,
        TIME = 48,
        SINGLEBARGRAPH = 49,
        MULTIPLEBARGRAPH = 50,
        ANALOGMETER = 51,
        SPEEDOMETER = 52,
        TREND = 53,
        HISTORICALTRENDS = 54,
        XYTREND = 55,
        ALARM = 56,
        KEYPAD = 57,
        ASCIIKEYPAD = 58,
        CUSTOMKEYPAD = 59,
        KEYPADWITHTAG = 60,
        KEYPADPASSWORD = 61,
        EDITPASSWORD = 62,
        PASSWORDOBJECT = 63,
        PASSWORD_EDIT = 64,
        DATAREGISTER = 65,
        DISPLAYDATA = 66,
        BARGRAPH = 67,
        STATICTEXT = 68,
        TEXTWIZARDGRAPHICALTOOL = 69,
        LISTBOXINTEGER = 70,
        DRAW_ARC = 71,
        DRAW_PIE = 72,
        ROUNDDEGREE = 73,
        FILLEDROUNDDEGREE = 74,
        FILLEDPOLYNODE = 75,
        FilledRoundRect = 76,
        RoundRect = ROUNDRECT,
    }

    /// <summary>What the mouse is doing on a screen.</summary>
    public enum DrawingOperations
    {
        NONE = 0,
        DRAWING = 1,
        SELECTING = 2,
        MOVING = 3,
        RESIZING = 4,
    }

    /// <summary>
    /// Prizm task code byte of a task record (third byte, see TaskManager.ReadTask).
    /// </summary>
    public enum TaskCodePrizm : byte
    {
        GoToScreen = 1,
        WriteValueToTag = 2,
        AddaConstValueToTag = 3,
        SubaConstValueFromTag = 4,
        TurnBitOnOrOff = 5,
        CopyTagBToTagA = 6,
        SwapTagAandTagBBoth = 7,
        CopyPrizmToPLC = 8,
        CopyPLCToPrizm = 9,
        CopyTagToSTROrLEDRW = 10,
        Delay = 11,
        Wait = 12,
        CopyRTCToPLC = 13,
        SetRTC = 14,
        GoToPopUpScreen = 15,
        KeySpecificTask = 16,
        ExecutePLCBlock = 17,
        USBDataLogUpload = 18,
        USBHostUpload = 19,
        SDCardUpload = 20,
        PrintData = 21,
    }

    /// <summary>
    /// Task code: high byte the Prizm task code (TaskCodePrizm), low byte the sub-code of the 4th
    /// byte, as TaskManager.ReadTask builds it with MAKEWORD (2560 copy tag to STR, 2561 to LED,
    /// 1280/1281/1284 bit on/off/toggle).
    /// </summary>
    public enum TaskCode : short
    {
        GoToScreen = 0x0100,
        GoToNextScreen = 0x0101,
        GoToPreviousScreen = 0x0102,
        WriteValueToTag = 0x0200,
        AddaConstValueToTag = 0x0300,
        AddTagBToTagA = 0x0301,
        SubaConstValueFromTag = 0x0400,
        SubTagBFromTagA = 0x0401,
        TurnBitOn = 0x0500,
        TurnBitOff = 0x0501,
        ToggleBit = 0x0504,
        CopyTagBToTagA = 0x0600,
        SwapTagAandTagBBoth = 0x0700,
        CopyPrizmToPLC = 0x0800,
        CopyRecipeToPLCBlock = 0x0801,
        CopyPLCToPrizm = 0x0900,
        CopyPLCBlockToRecipe = 0x0901,
        CopyTagToSTR = 0x0A00,
        CopyTagToLED = 0x0A01,
        Delay = 0x0B00,
        Wait = 0x0C00,
        CopyRTCToPLCBlock = 0x0D00,
        SetRTC = 0x0E00,
        GoToPopUpScreen = 0x0F00,
        HidePopUpScreen = 0x0F01,
        KeySpecificTask = 0x1000,
        ExecutePLCLogicBlock = 0x1100,
        USBDataLogUpload = 0x1200,
        USBHostUpload = 0x1300,
        SDCardUpload = 0x1400,
        PrintData = 0x1500,
    }

    /// <summary>Sub-code of a key specific task (4th byte of its record).</summary>
    public enum KeyTaskCode : byte
    {
        KeyF1 = 1, KeyF2, KeyF3, KeyF4, KeyF5, KeyF6, KeyF7, KeyF8, KeyF9, KeyF10,
        KeyF11, KeyF12, KeyF13, KeyF14, KeyF15, KeyF16, KeyF17, KeyF18, KeyF19, KeyF20,
        KeySet = 21,
        BackSpaceKey = 22,
        AcceptDataEntry = 23,
        CancelDataEntry = 24,
        AcceptLoginScreenPassword = 25,
        AcceptPassword = 26,
        ClearPassword = 27,
        Abort = 28,
        IncreaseValueByOne = 29,
        DecreaseValueByOne = 30,
        SignKeyAndZero = 31,
        NumericKeyZero = 32, NumericKeyOne, NumericKeyTwo, NumericKeyThree, NumericKeyFour,
        NumericKeyFive, NumericKeySix, NumericKeySeven, NumericKeyEight, NumericKeyNine,
        RefreshTrendWindow = 42,
        ClearLogMemory = 43,
        StartLogger = 44,
        StopLogger = 45,
        StartLoggerOfGroupNo = 46,
        StopLoggerOfGroupNo = 47,
        StartPrintingOfGroupNo = 48,
        StopPrintingOfGroupNo = 49,
        StartExternalLogger = 50,
        StopExternalLogger = 51,
        StartExternalLoggerOfGroupNo = 52,
        StopExternalLoggerOfGroupNo = 53,
        ShowEthernetConfigurationScreen = 54,
        IncreaseDigitByOne = 55,
        DecreaseDigitByOne = 56,
        PreviousAlarm = 57,
        NextAlarm = 58,
        PreviousHistoricalAlarm = 59,
        NextHistoricalAlarm = 60,
        AcknowledgeAlarm = 61,
        AcknowledgeAllAlarms = 62,
        ClearHistoricalAlarmMemory = 63,
        ClearDataEntry = 64,
        ShiftValueToLeft = 65,
        EditBitOn = 66,
        EditBitOff = 67,
        SignKey = 68,
        SwitchToNextDataEntry = 69,
        SwitchToPrevDataEntry = 70,
        ShowLoginScreen = 71,
        RefreshAllTrends = 72,
        MoveCursortoLeft = 73,
        MoveCursortoRight = 74,
        StartLoggerforAllGroups = 75,
        StopLoggerforAllGroups = 76,
        Logout = 77,
        ChangePassword = 78,
        NumericKeyA = 79, NumericKeyB, NumericKeyC, NumericKeyD, NumericKeyE, NumericKeyF,
    }

    /// <summary>Border style of a rectangle/button frame.</summary>
    public enum RectBorderStyle : byte
    {
        None = 0,
        Raised = 1,
        Unsunk = 2,
        Frame = 3,
    }

    /// <summary>Frame alignment of a rectangle's 3D frame.</summary>
    public enum FrameAlignment : byte
    {
        TopLeft_BottomRight = 0,
        OUTSIDE = 1,
    }

    /// <summary>How a shape's inside is filled.</summary>
    public enum BrushType
    {
        Solid = 0,
        Hatch = 1,
        Texture = 2,
    }

    public enum LineWidth
    {
        SingleLine = 1,
        DoubleLine = 2,
        TripleLine = 3,
    }

    public enum AlignTo
    {
        Left,
        Right,
        Top,
        Bottom,
    }

    public enum MouseStatus
    {
        Up,
        Down,
        Move,
    }

    /// <summary>Product ids (ProductDataInfo.iProductID) of the products named in code.</summary>
    public enum ProductId
    {
        Pid_1230_INCH = 1230,
        Pid_1250_INCH = 1250,
        Pid_3503_INCH = 3503,
        Pid_3801_INCH = 3801,
        Pid_4070_5p7_INCH = 4071,
        Pid_4070_8INCH = 4070,
        Pid_5706_INCH = 5706,
        Pid_5708_INCH = 5708,
    }

    public enum ProductType
    {
        IDPrizm3_FP = 1,
        IDPrizm3_LP,
        IDPrizm3_TP,
        IDPrizm3_VFP,
        IDPrizm3_VLP,
        IDPrizm3_FPLVCDLL,
        IDPrizm3_LPLVCDLL,
        IDPrizm3_TPLVCDLL,
    }

    public enum ProductCode
    {
        Prizm = 0,
        Prizm_5,
        Prizm_6,
        Prizm_6A,
        Prizm_6C,
        Prizm_6L,
        Prizm_6_12V_Compact_Application_Series,
        Prizm_6_12V_General_Purpose_Series,
        Prizm_6_12V_Standard_Application_Series,
        Prizm_6_24V_Compact_Application_Series,
        Prizm_6_24V_General_Purpose_Series,
        Prizm_6_24V_Standard_Application_Series,
        Prizm_7_12V_General_Purpose_Series,
        Prizm_7_12V_Standard_Application_Series,
        Prizm_7_24V_General_Purpose_Series,
        Prizm_7_24V_Standard_Application_Series,
        Prizm_C4_I3,
        Prizm_C4_P2,
        Prizm_C4_P3,
        Prizm_C73,
        Prizm_C75,
        Prizm_C77,
        Prizm_F930,
        Prizm_F940,
        Prizm_F940C,
        Ixravik_1L,
    }

    /// <summary>Kind of project a screen or the designer works on.</summary>
    public enum ProjectType
    {
        NONE = 0,
        Prizm = 1,
        Prizm3 = 2,
        C1240 = 3,
        Ixravik = 4,
        Standard = 5,
    }

    /// <summary>What an undo/redo entry of ActionStack records.</summary>
    public enum ActionID
    {
        NULL = 0,
        Add,
        Delete,
        Cut,
        Paste,
        Change,
        MultiAdd,
        MultiChange,
        Select,
        SelectMulti,
        UnSelect,
        Layout,
        PropertyChange,
        FontChange,
        MakeGroup,
        BreakGroup,
        BringToFront,
        SendToBack,
        LadderObjectLayout,
        RungLayout,
    }

    /// <summary>Number type byte of a value in a task or display object.</summary>
    public enum NumberType : byte
    {
        UNSIGNED = 0,
        SIGNED = 1,
        HEXADECIMAL = 2,
        BINARY = 3,
        BCD = 4,
        FLOAT = 5,
        ASCII = 6,
        Long_FLOAT = 7,
    }

    public enum DataType : byte
    {
        SIGNED = 0,
        UNSIGNED = 1,
        HEXADECIMAL = 2,
        BCD = 3,
        FLOAT = 4,
        TYPE_SIGNED = 5,
        TYPE_FLOAT = 6,
        LMSC = 7,
    }

    /// <summary>Identifies which class a logged exception came from.</summary>
    public enum ClassIdentification
    {
        SCREEN_CLASS = 1,
        SHAPE_CLASS,
        TASK_CLASS,
        KEYTASK_CLASS,
        FTP_CLASS,
    }

    /// <summary>Screen type; Base 0 and Popup 1 as the header's _BasePopupType.</summary>
    public enum ScreenType : byte
    {
        Base = 0,
        Popup = 1,
        Template = 2,
        Factory = 3,
        Ladder = 4,
        WebScreen = 5,
        PopUpScreenWithoutBars = 6,
    }

    public enum TagType
    {
        LogicalAddress = 0,
    }

    /// <summary>Task file versions that the task readers test.</summary>
    public enum TaskVersion
    {
        TaskProjectVer43 = 43,
        TaskProjectVer47 = 47,
        TaskProjectVer49 = 49,
        TaskProjectVer51 = 51,
    }

    /// <summary>Text length limits of the drawn objects.</summary>
    public static class DrawingConstants
    {
        public const int MaximumCharactersForOnOffLamp = 40;
        public const int MaximumCharactersForWordLamp = 40;
        public const int MaximumCharactersForTextWizard = 40;
        public const int MaximumCharactersForAnalogMeter = 10;
        public const int MaximumCharactersForBarGraph = 10;
        public const int MaximumCharactersForTrend = 10;
        public const int MaximumCharactersForKeypad = 10;
        public const int MaximumCharactersForKeypadKeys = 10;
        public const int NumberOfLabelsBarGraph = 11;
        public const int NumberOfStatesWordLamp = 256;
    }

    /// <summary>Entity names and exception-log headers.</summary>
    public static class CoreConstStrings
    {
        public const string ExRdFTPInfo = "Error reading FTP information";
        public const string ExWrScrnAHTskHdr = "Error writing screen AH tasks";
        public const string ExWrScrnBSTskHdr = "Error writing screen BS tasks";
        public const string ExWrScrnWSTskHdr = "Error writing screen WS tasks";
        public const string ExWrScrnKyTskHdr = "Error writing screen key tasks";
        public const string ExWrScrnObjGrpHdr = "Error writing screen object group";
        public const string ExWrScrnObjGrpTskHdr = "Error writing screen object group tasks";
        public const string ExWrScrnObjTskHdr = "Error writing screen object tasks";
        public const string ExWrScrnSaveHdr = "Error saving screen";
        public const string strEnbl = "Enable";
        public const string strRsnd = "Resend";
        public const string strGrpNmbr = "Group Number";
        public const string strSrcMedia = "Source Media";
        public const string strDestMedia = "Destination Media";
        public const string strAPN = "APN";
        public const string strUnm = "User Name";
        public const string strPwd = "Password";
        public const string strSrvAddr = "Server Address";
        public const string strDestPath = "Destination Path";
        public const string strSendFileAtEvery = "Send File At Every";
        public const string strMediaSt = "Media Status";
        public const string strNetConnSt = "Network Connection Status";
        public const string strFTPSt = "FTP Status";
        public const string strFlSndSt = "File Send Status";
        public const string strCommSt = "Communication Status";
        public const string strCom1 = "COM1";
        public const string strCom2 = "COM2";
        public const string strEthernet = "Ethernet";
        public const string strNodeCom1 = "COM1";
        public const string strNodeCom2 = "COM2";
        public const string strNodeEthernet = "Ethernet";
    }
}

namespace ClassList
{
    /// <summary>Operand of a wait task: a constant number or another tag.</summary>
    public enum OperandType : byte
    {
        NUMBER = 0,
        TAG = 1,
    }
}
