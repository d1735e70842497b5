using System;
using System.Collections.Generic;
using System.Drawing;

namespace ClassList
{
    public abstract partial class Shape
    {
        private static readonly Dictionary<Type, uint> _shapeCountsByKind = new Dictionary<Type, uint>();
        [NonSerialized]
        private uint _shapeKindCount;

        /// <summary>Number of this object among the objects of its kind made so far (1, 2, ...).</summary>
        public uint ObjectCount
        {
            get
            {
                if (_shapeKindCount == 0)
                {
                    uint count;
                    _shapeCountsByKind.TryGetValue(GetType(), out count);
                    _shapeKindCount = ++count;
                    _shapeCountsByKind[GetType()] = count;
                }
                return _shapeKindCount;
            }
            protected set { _shapeKindCount = value; }
        }

        /// <summary>The adjusting byte of the object's record, as the button property grids carry it (text).</summary>
        public string Byte
        {
            get { return _shapeEV3Shape._AdjustingByte.ToString(); }
            set { byte adjusting; _shapeEV3Shape._AdjustingByte = byte.TryParse(value, out adjusting) ? adjusting : (byte)0; }
        }
    }

    public partial class Rectangular
    {
        /// <summary>Width and height; setting it moves the bottom-right corner.</summary>
        public Size ShapeSize
        {
            get { return new Size(Math.Abs(_shapeBR.X - _shapeTL.X), Math.Abs(_shapeBR.Y - _shapeTL.Y)); }
            set { SetBottomRight(_shapeTL.X + value.Width, _shapeTL.Y + value.Height); }
        }
    }

    public partial class Rectangle
    {
        public Color BottomLeftColor = Color.Gray;
        public int Width { get { return ShapeSize.Width; } }
        public int Height { get { return ShapeSize.Height; } }
    }

    public partial class Arc
    {
        /// <summary>Start angle of the arc in degrees; setting it moves the start handle.</summary>
        public float Angle_1 { get { return StartAngle; } set { SetHandleAngle(1, value); } }
        /// <summary>
        /// Read as the sweep from the start angle (the property grid adds the start to show the end
        /// angle); set as the end angle (the grid's second angle), which moves the end handle.
        /// </summary>
        public float Angle_2 { get { return SweepAngle; } set { SetHandleAngle(2, value); } }

        private void SetHandleAngle(int pHandle, float pAngle)
        {
            System.Drawing.Rectangle rect = Rectangle();
            // The handle goes where the ray at pAngle from the centre meets the ellipse, so
            // HandleAngle reads the same angle back.
            double radians = pAngle * Math.PI / 180.0, a = rect.Width / 2.0, b = rect.Height / 2.0;
            double r = a * b / Math.Sqrt(Math.Pow(b * Math.Cos(radians), 2) + Math.Pow(a * Math.Sin(radians), 2));
            float x = (float)(rect.X + a + r * Math.Cos(radians));
            float y = (float)(rect.Y + b + r * Math.Sin(radians));
            if (pHandle == 1) { ControlX1 = x; ControlY1 = y; } else { ControlX2 = x; ControlY2 = y; }
        }
    }

    public partial class AnalogMeter
    {
        /// <summary>Palette index of each colour patch (range band) of the meter.</summary>
        public int[] IndexOfColorPatch = new int[4];
        /// <summary>Major and minor divisions of the scale and palette index of the needle.</summary>
        public byte MajorDivision = 5;
        public byte MinorDivision = 5;
        public int NeedleColor;
    }

    public partial class AsciiKeypad
    {
        public int DisplayAreaBGColor = 1;
        public int DisplayAreaTextColor;
        public bool DisplayAreaCheck = true;
        public int DisplayAreaFontSize;
        public byte KeyGapHeight = 2;
        public byte KeyGapWidth = 2;
        public int KeypadBGColor = 1;
        public int LabelBGColor = 1;
        public int LabelTextColor;
        public bool LabelCheck;
        public int SelectedKey;
    }

    public partial class Keypad
    {
        public bool Border = true;
        public byte KeyGapHeight = 2;
        public int LabelBGColor = 1;
        public int LabelTextColor;
        public bool LabelCheck;
        public int SelectedKey;
        public int TitleBarColor;
        [NonSerialized]
        public Font LabelMappedFont;
    }

    public partial class KeypadKeys
    {
        public int KeyBGColor = 1;
        public int KeyTextColor;
        public string KeyLabel = "";
        public byte KeyStyleForEachKey;
        public bool KeyTextCheck;
        /// <summary>Key specific task code the key runs.</summary>
        public byte KeysTaskCode;
    }

    public partial class BitWizard
    {
        public short NoOfPressTasks { get { return _bitwizardTotalPressTasks; } set { _bitwizardTotalPressTasks = value; } }
        public short NoOfPressedTasks { get { return _bitwizardTotalPressedTasks; } set { _bitwizardTotalPressedTasks = value; } }
    }

    public partial class CoilDataEntry
    {
        /// <summary>The entry is made on a keypad popup.</summary>
        public bool Keypad;

        public override bool IsKeyPadPresent()
        {
            return Keypad;
        }
    }

    public partial class RegisterDataEntry
    {
        /// <summary>Operations applied to the entered value (index into the operation list) and their operands.</summary>
        public int FirstOperation;
        public int SecondOperation;
        public double FirstOperand;
        public double SecondOperand;
    }

    public partial class RegisterDisplayData
    {
        public int FirstOperation;
        public int SecondOperation;
        public double FirstOperand;
        public double SecondOperand;
    }

    public partial class SingleBargraph
    {
        public double MinPercentage;
        public double MaxPercentage = 100;
    }

    public partial class Date
    {
        /// <summary>Index of the date format; Day shows the day of the week too.</summary>
        public int DateFormat;
        public byte Day;
    }

    public partial class Time
    {
        public int TimeFormat;
    }

    public partial class Trend
    {
        public byte DataType;
        public byte Format;
        public byte Span;
        public byte Maximum;
        public byte Minimum;
        public int ErrorMessageColor;
        public int GridColor;
        public int LabelColor;
        public int XLabelColor;
        public int YLabelColor;
        public byte NoofXGrids = 4;
        public byte NoofYGrids = 4;
        public byte ObjectLabelCheck;
        public byte ShowGrid = 1;
        public byte ShowScale = 1;
        public byte ShowValueScale = 1;
        /// <summary>The pen the grid shows (its TagList._taglist entry); a new trend shows its first pen.</summary>
        public string Tag = "Tag 1";
        public uint SpanTime;
        public byte[] TagColorIndex = new byte[8];
        public double _trendHighLimitValue = 100;
        public double _trendLowLimitValue;
        [NonSerialized]
        public Font TrendLblMappedFont;
        /// <summary>The label font's face, size and style: the record keeps them (it keeps no Font) and makes TrendLblMappedFont of them again.</summary>
        public string TrendLblFontName;
        public float TrendLblFontSize;
        public FontStyle TrendLblFontStyle;

        public int NoOfLanguage { get { return LabelTextChar.Length; } }
    }
}
