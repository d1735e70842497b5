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
    }

    /// <summary>Warning kind of a compile message (ErrorInfo.btWarningType); NONE is no warning.</summary>
    public enum WarningType : byte
    {
        NONE = 0,
        MAX_OBJECT_ONSCREEN,
        OUTSIDE_SCREEN_BOUNDARY,
    }
}
