/*
 * Holds the state that every drawn screen object shares, and turns it into the bytes and XML rows
 * of a screen file. Each shape keeps pixel corners, colours, tag IDs, animation settings and touch
 * task lists beside a fixed 24-byte EV3Shape record. Setters and SetTotalSize copy corners and
 * colour indices into that record, and Write/Read stream the data that follows it. The record's
 * animation bits decide which blocks WriteAnimation and ReadAnimation handle, so the record must
 * be assigned before Read runs. Mouse handlers move or resize the corners from a remembered start,
 * reflection helpers write, read and copy subclass fields, and static counters and data sets are
 * shared by all shapes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ClassList
{
    /// <summary>
    /// Marks a field that the object's own data in the screen file leaves out, such as the task
    /// IDs the task records written after the objects stand for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class NotInScreenFileAttribute : Attribute
    {
    }

    /// <summary>
    /// Base of every object drawn on a screen. Its fixed screen-file record is EV3Shape; the
    /// object's own data follows it (written by Write, read back by Read).
    /// </summary>
    [Serializable]
    public abstract partial class Shape
    {
        /// <summary>
        /// The fixed 24-byte record each screen object starts with (Screen.ObjectReading/.ObjectWriting/.XmlObjectReading/.ScreenInfoXml): the
        /// background and foreground colours sit at bytes 17 and 18, as the writer's colour
        /// reversal expects.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct EV3Shape
        {
            /// <summary>
            /// Size of the object after this field: SetTotalSize stores the record's 24 bytes less
            /// these 4, plus the bytes Write produces.
            /// </summary>
            public Int32 _ScreenObjectSize;                 /* 0 */
            /// <summary>
            /// Record type number; ObjectXMLFile names the object's XML file after it.
            /// </summary>
            public byte _ObjectType;                        /* 4 */
            public byte _AdjustingByte;                     /* 5 */
            /// <summary>
            /// The corner fields hold pixels after SetTopLeft, SetBottomRight or
            /// SetReadKeyPadCoordinate, grid cells after SetWriteKeyPadCoordinate, and an inclusive
            /// bottom-right after AdjustObjectCoordinatesForPictureObject_Write.
            /// </summary>
            public Int16 _TopLeftX;                         /* 6 */
            public Int16 _TopLeftY;                         /* 8 */
            public Int16 _BottomRightX;                     /* 10 */
            public Int16 _BottomRightY;                     /* 12 */
            public byte _ObjectNumber;                      /* 14 */
            public byte _NumberOfAnotherChainedObject;      /* 15 */
            public byte _Thickness;                         /* 16: font of text objects */
            /// <summary>
            /// Palette index; ShapeFillColor, SetFillColor and ReplaceColor change it.
            /// </summary>
            public byte _BGColor;                           /* 17 */
            /// <summary>
            /// Palette index set by both ShapeTextColor and SetLineColor and changed by
            /// ReplaceColor, so the later of the two setters wins in the record.
            /// </summary>
            public byte _FGColor;                           /* 18 */
            public byte _FlashScrollSpeed;                  /* 19 */
            public byte _ZLevel;                            /* 20 */
            public byte _Border;                            /* 21 */
            public byte _Animation;                         /* 22: bit 0 show/hide, bit 1 flash */
            /// <summary>
            /// Nonzero turns colour animation on; the ColorAnimation property reads any nonzero
            /// value as on and writes 1 or 0.
            /// </summary>
            public byte _ColorAnimation;                    /* 23 */
        }

        #region Fields
        /// <summary>
        /// Kind of object; ShapeID exposes it as a byte, and the compile checks and kind queries
        /// test it.
        /// </summary>
        public DrawingObjects _shapeID;
        public int _shapeZLevel;
        /// <summary>
        /// Pixel corners. They may lie in any order because Rectangle normalises them, and the
        /// record's corner fields follow them only through SetTopLeft, SetBottomRight or
        /// SetTotalSize.
        /// </summary>
        protected Point _shapeTL = new Point(0, 0);
        protected Point _shapeBR = new Point(0, 0);
        protected Size _shapeSize;
        protected int _shapeWidth;
        protected int _shapeHeight;
        protected int _shapeMinimumWidth = 1;
        protected int _shapeMinimumHeight = 1;
        protected int _shapeLineWidth = 1;
        protected DashStyle _shapeLineStyle = DashStyle.Solid;
        protected Color _shapeLineColor = Color.Black;
        protected Color _shapeFillColor = Color.White;
        protected Color _shapePatternColor = Color.Black;
        protected Color _shapeTextColor = Color.Black;
        protected BrushType _shapeBrushType = BrushType.Solid;
        /// <summary>
        /// Fill pattern code that FillBrush uses when the value converts to a number; any other
        /// value yields a solid fill.
        /// </summary>
        protected object _shapeBrushValue;
        /// <summary>
        /// The record written before the object's own data; the constructor creates it zeroed.
        /// </summary>
        protected EV3Shape _shapeEV3Shape;
        /// <summary>
        /// Size of record and data together, set by SetTotalSize; always 4 more than the record's
        /// _ScreenObjectSize.
        /// </summary>
        protected int _shapeObjectSize;
        protected byte[] _shapeTempData;
        protected int _shapeLanguageIndex;
        protected string _shapeName = "";
        /// <summary>
        /// Key of the object's rows in the ObjInfo and Keys tables; CopyFieldsFrom keeps it.
        /// </summary>
        protected uint _shapeObjectID;
        /// <summary>Highest object ID given so far; each new shape takes the next.</summary>
        public static uint shapeObjectCount = 0;
        /// <summary>Drawing area size of the screen being edited, in pixels.</summary>
        public static int MAX_WINDOW_SIZE_X;
        public static int MAX_WINDOW_SIZE_Y;
        /// <summary>
        /// Six-byte tags. Write emits the indirect tag after the animation blocks, and Read fills
        /// the existing array in place.
        /// </summary>
        private byte[] _shapeIndirectAddressTag = new byte[6];
        private byte[] _shapeDirectAddressTag = new byte[6];
        /// <summary>
        /// -1 means no tag here; ClearTagId, IsTagAssociated and GetUniqueTagID rely on that, while
        /// the undefined-tag checks only look at IDs above 0.
        /// </summary>
        private int _shapeDirectAddressTagID = -1;
        private int _shapeIndirectAddressTagID = -1;
        private int _shapeTouchActionTagID = -1;
        /// <summary>
        /// Task IDs of the three touch events. The getters hand out these live lists, and
        /// SetTouchScreenTasksListIDList replaces them with the caller's lists.
        /// </summary>
        private List<int> _shapePressTaskIDList = new List<int>();
        private List<int> _shapePressedTaskIDList = new List<int>();
        private List<int> _shapeReleasedTaskIDList = new List<int>();
        #endregion

        /// <summary>Size in bytes of the show/hide and flash animation blocks.</summary>
        protected const int AnimationBlockSize = 13;
        /// <summary>Size in bytes of the colour animation block: pen and fill colours, then their tag IDs.</summary>
        protected const int ColorAnimationBlockSize = 12;

        /// <summary>
        /// Object IDs start at 1: the first shape raises the shared counter from 0 to 1 and takes
        /// that value.
        /// </summary>
        protected Shape()
        {
            _shapeObjectID = ++shapeObjectCount;
            _shapeEV3Shape = new EV3Shape();
        }

        #region Properties
        /// <summary>
        /// Assigning a record also moves ShapeTL and ShapeBR to its corners, but does not set
        /// DirtyFlag. Read and ReadAnimation depend on the record's animation bits being assigned
        /// here first.
        /// </summary>
        public EV3Shape ev3ScreenObject
        {
            get { return _shapeEV3Shape; }
            set
            {
                _shapeEV3Shape = value;
                _shapeTL = new Point(value._TopLeftX, value._TopLeftY);
                _shapeBR = new Point(value._BottomRightX, value._BottomRightY);
            }
        }
        /// <summary>
        /// Only the pixel corner changes and DirtyFlag is set; the record's corner fields stay as
        /// they were until SetTopLeft or SetTotalSize rewrites them.
        /// </summary>
        public Point ShapeTL { get { return _shapeTL; } set { _shapeTL = value; DirtyFlag = true; } }
        public Point ShapeBR { get { return _shapeBR; } set { _shapeBR = value; DirtyFlag = true; } }
        /// <summary>
        /// The cast keeps only the low byte of the enum value, and the setter accepts any byte,
        /// whether the enum defines it or not.
        /// </summary>
        public byte ShapeID { get { return (byte)_shapeID; } set { _shapeID = (DrawingObjects)value; } }
        public virtual string ShapeName { get { return _shapeName; } set { _shapeName = value; } }
        public uint ObjectID { get { return _shapeObjectID; } set { _shapeObjectID = value; } }
        public int ShapeObjectSize { get { return _shapeObjectSize; } set { _shapeObjectSize = value; } }
        public int ShapeLineWidth { get { return _shapeLineWidth; } set { _shapeLineWidth = value; } }
        /// <summary>
        /// Unlike SetLineColor, this setter leaves the record's _FGColor unchanged.
        /// </summary>
        public virtual Color ShapeLineColor { get { return _shapeLineColor; } set { _shapeLineColor = value; } }
        /// <summary>
        /// Keeps the record's background index in step with the colour.
        /// </summary>
        public virtual Color ShapeFillColor { get { return _shapeFillColor; } set { _shapeFillColor = value; _shapeEV3Shape._BGColor = CommonConstants.GetColorIndex(value); } }
        public virtual Color ShapePatternColor { get { return _shapePatternColor; } set { _shapePatternColor = value; } }
        public virtual Color ShapeTextColor { get { return _shapeTextColor; } set { _shapeTextColor = value; _shapeEV3Shape._FGColor = CommonConstants.GetColorIndex(value); } }
        public BrushType ShapeBrushType { get { return _shapeBrushType; } set { _shapeBrushType = value; } }
        public object ShapeBrushValue { get { return _shapeBrushValue; } set { _shapeBrushValue = value; } }
        /// <summary>Font index of the object, kept in the record's thickness byte.</summary>
        public byte ShapeFont { get { return _shapeEV3Shape._Thickness; } set { _shapeEV3Shape._Thickness = value; } }
        public byte ShapeBorder { get { return _shapeEV3Shape._Border; } set { _shapeEV3Shape._Border = value; } }
        public byte ShapeBgColor { get { return _shapeEV3Shape._BGColor; } set { _shapeEV3Shape._BGColor = value; } }
        public byte ShapeFgColor { get { return _shapeEV3Shape._FGColor; } set { _shapeEV3Shape._FGColor = value; } }
        public byte FlashScrollSpeed { get { return _shapeEV3Shape._FlashScrollSpeed; } set { _shapeEV3Shape._FlashScrollSpeed = value; } }
        public byte ScreenObjectNumber { get { return _shapeEV3Shape._ObjectNumber; } set { _shapeEV3Shape._ObjectNumber = value; } }
        /// <summary>
        /// Convert.ToByte throws OverflowException for values outside 0 to 255.
        /// </summary>
        public int ChainedObjectNumber { get { return _shapeEV3Shape._NumberOfAnotherChainedObject; } set { _shapeEV3Shape._NumberOfAnotherChainedObject = Convert.ToByte(value); } }
        public byte[] ShapeIndirectAddressTag { get { return _shapeIndirectAddressTag; } set { _shapeIndirectAddressTag = value; } }
        public byte[] ShapeDirectAddressTag { get { return _shapeDirectAddressTag; } set { _shapeDirectAddressTag = value; } }
        public int ShapeDirectAddressTagID { get { return _shapeDirectAddressTagID; } set { _shapeDirectAddressTagID = value; } }
        public int ShapeIdirectAddressTagID { get { return _shapeIndirectAddressTagID; } set { _shapeIndirectAddressTagID = value; } }
        public int ShapeTouchActionTagID { get { return _shapeTouchActionTagID; } set { _shapeTouchActionTagID = value; } }
        public virtual int LanguageIndex { get { return _shapeLanguageIndex; } set { _shapeLanguageIndex = value; } }
        public int PopUpScreenLeft { get; set; }
        public int PopUpScreenTop { get; set; }
        /// <summary>Border width that text and display objects add around their text.</summary>
        public int TempBorderDiff { get; set; }
        protected bool _shapeDrawFlag;
        public bool ShapeDrawFlag { get { return _shapeDrawFlag; } set { _shapeDrawFlag = value; } }
        public int MinimumWidth { get { return _shapeMinimumWidth; } set { _shapeMinimumWidth = value; } }
        public int Minimumheight { get { return _shapeMinimumHeight; } set { _shapeMinimumHeight = value; } }
        /// <summary>
        /// Set by ShapeTL, ShapeBR and OnMouseMove; nothing in this class clears it.
        /// </summary>
        public bool DirtyFlag { get; set; }
        public bool AlignShape { get; set; }
        public bool IsShapeTransparent { get; set; }
        public string ConversionScreenName { get; set; }
        public int ConversionScreenNumber { get; set; }
        protected int _shapeObjectPictureBytes;
        public int ShapeObjectPictureBytes { get { return _shapeObjectPictureBytes; } set { _shapeObjectPictureBytes = value; } }
        public byte FlashSpeed { get; set; }

        #region Animation
        /// <summary>
        /// Bit 0 of the record's _Animation. The setter changes only that bit, so 0x03 with
        /// show/hide turned off becomes 0x02.
        /// </summary>
        public bool ShowHideAnimation
        {
            get { return (_shapeEV3Shape._Animation & 0x01) != 0; }
            set { _shapeEV3Shape._Animation = (byte)(value ? _shapeEV3Shape._Animation | 0x01 : _shapeEV3Shape._Animation & ~0x01); }
        }
        /// <summary>
        /// -1 means no tag; the tag checks count it only while ShowHideAnimation is on.
        /// </summary>
        public int ShowHideAnimationTagID { get; set; } = -1;
        public byte[] ShowHideAnimationTagBytes { get; set; } = new byte[6];
        public bool ShowHideBitTag { get; set; }
        public byte ShowHideOnOff { get; set; }
        public byte ShowHideWithinOutSide { get; set; }
        public ushort ShowHideLowLimit { get; set; }
        public ushort ShowHideHighLimit { get; set; }
        public bool ShowHideEnableTaskBit { get; set; }
        /// <summary>
        /// Bit 1 of _Animation, changed the same way as bit 0 and leaving the other bits alone.
        /// </summary>
        public bool FlashAnimation
        {
            get { return (_shapeEV3Shape._Animation & 0x02) != 0; }
            set { _shapeEV3Shape._Animation = (byte)(value ? _shapeEV3Shape._Animation | 0x02 : _shapeEV3Shape._Animation & ~0x02); }
        }
        public int FlashAnimationTagID { get; set; } = -1;
        public byte[] FlashAnimationTagBytes { get; set; } = new byte[6];
        public bool FlashBitTag { get; set; }
        public byte FlashOnOff { get; set; }
        public byte FlashWithinOutside { get; set; }
        public ushort FlashLowLimit { get; set; }
        public ushort FlashHighLimit { get; set; }
        public bool ColorAnimation
        {
            get { return _shapeEV3Shape._ColorAnimation != 0; }
            set { _shapeEV3Shape._ColorAnimation = (byte)(value ? 1 : 0); }
        }
        /// <summary>
        /// Tag IDs of the line and fill colour animations, -1 for none; WriteAnimation writes them
        /// as four-byte values after the two colour values.
        /// </summary>
        public int TagIdLineColorTag { get; set; } = -1;
        public int TagIdFillColorTag { get; set; } = -1;
        /// <summary>Colour animation: line and fill colour values (ColorAnimation.CLineColor/CFillColor).</summary>
        public ushort TagAddressPenColor { get; set; }
        public ushort TagAddressFillColor { get; set; }
        #endregion
        #endregion

        #region Geometry
        /// <summary>
        /// Moves the pixel corner and the record together. Convert.ToInt16 throws OverflowException
        /// outside -32768 to 32767, after _shapeTL has already changed.
        /// </summary>
        public virtual void SetTopLeft(int pX, int pY)
        {
            _shapeTL = new Point(pX, pY);
            _shapeEV3Shape._TopLeftX = Convert.ToInt16(pX);
            _shapeEV3Shape._TopLeftY = Convert.ToInt16(pY);
        }

        /// <summary>
        /// Same for the bottom-right corner; unlike the ShapeBR property it does not set DirtyFlag.
        /// </summary>
        public virtual void SetBottomRight(int pX, int pY)
        {
            _shapeBR = new Point(pX, pY);
            _shapeEV3Shape._BottomRightX = Convert.ToInt16(pX);
            _shapeEV3Shape._BottomRightY = Convert.ToInt16(pY);
        }

        /// <summary>The normalised bounding rectangle of the shape.</summary>
        public System.Drawing.Rectangle Rectangle()
        {
            // Corners may be in any order, so the smaller coordinate is the origin and the size is
            // the absolute difference: TL (50,40) and BR (10,20) give a rectangle at (10,20) of 40
            // by 20.
            int x = Math.Min(_shapeTL.X, _shapeBR.X), y = Math.Min(_shapeTL.Y, _shapeBR.Y);
            return new System.Drawing.Rectangle(x, y, Math.Abs(_shapeBR.X - _shapeTL.X), Math.Abs(_shapeBR.Y - _shapeTL.Y));
        }

        public System.Drawing.Rectangle GetShapeRect()
        {
            return Rectangle();
        }

        /// <summary>
        /// Hit test with a two-pixel margin: the rectangle (10,20,40,20) grows to (8,18,44,24),
        /// which holds x 8 to 51 and y 18 to 41, because Rectangle.Contains leaves out the right
        /// and bottom edges.
        /// </summary>
        public virtual bool IsPointInShape(int pX, int pY)
        {
            System.Drawing.Rectangle r = Rectangle();
            r.Inflate(2, 2);
            return r.Contains(pX, pY);
        }

        /// <summary>
        /// Tracker handle under the point: 1 to 8 clockwise from the top-left corner, 0 for none.
        /// </summary>
        public virtual int IsPointOnTracker(int pX, int pY)
        {
            // Handles are tested in tracker order and the first one within 3 pixels on both axes
            // wins. On a shape smaller than the grab zone the lower handle numbers take
            // precedence, and a shape of zero size returns 1.
            Point[] handles = GetTrackerPoints();
            for (int i = 0; i < handles.Length; i++)
            {
                if (Math.Abs(handles[i].X - pX) <= 3 && Math.Abs(handles[i].Y - pY) <= 3)
                    return i + 1;
            }
            return 0;
        }

        /// <summary>
        /// Eight handles, the corners and edge midpoints clockwise from top-left, so index i is
        /// handle i+1. Midpoints use integer division, so a width of 5 starting at x 10 puts the
        /// top-middle handle at x 12.
        /// </summary>
        protected virtual Point[] GetTrackerPoints()
        {
            System.Drawing.Rectangle r = Rectangle();
            int mx = r.X + r.Width / 2, my = r.Y + r.Height / 2;
            return new Point[] { new Point(r.Left, r.Top), new Point(mx, r.Top), new Point(r.Right, r.Top), new Point(r.Right, my),
                new Point(r.Right, r.Bottom), new Point(mx, r.Bottom), new Point(r.Left, r.Bottom), new Point(r.Left, my) };
        }

        public virtual void DrawTracker(Graphics pG)
        {
            // Each handle is a black 5 by 5 square centred on its point, covering two pixels
            // either side.
            foreach (Point p in GetTrackerPoints())
            {
                pG.FillRectangle(Brushes.Black, p.X - 2, p.Y - 2, 5, 5);
            }
        }

        /// <summary>
        /// True when any edge leaves the drawing area. An edge lying exactly on the area's right or
        /// bottom border still counts as inside, because Right and Bottom are compared with
        /// greater-than.
        /// </summary>
        public virtual bool IsObjectOutsideScreenArea(Point pScreenTopLeft, Size pDrawingSize)
        {
            System.Drawing.Rectangle r = Rectangle();
            return r.Left < pScreenTopLeft.X || r.Top < pScreenTopLeft.Y
                || r.Right > pScreenTopLeft.X + pDrawingSize.Width || r.Bottom > pScreenTopLeft.Y + pDrawingSize.Height;
        }

        /// <summary>
        /// Fixed-grid products keep positions in grid cells: before writing the pixel position is
        /// turned into cells, and SetReadKeyPadCoordinate turns it back.
        /// </summary>
        public virtual void SetWriteKeyPadCoordinate()
        {
            // Integer division truncates: with a grid width of 8, pixel x 37 becomes cell 4.
            // SetTotalSize copies the pixel corners back into the record, so this must run after
            // SetTotalSize, not before it.
            _shapeEV3Shape._TopLeftX = Convert.ToInt16(_shapeTL.X / CommonConstants.FixedGridWidth);
            _shapeEV3Shape._TopLeftY = Convert.ToInt16(_shapeTL.Y / CommonConstants.FixedGridHeight);
            _shapeEV3Shape._BottomRightX = Convert.ToInt16(_shapeBR.X / CommonConstants.FixedGridWidth);
            _shapeEV3Shape._BottomRightY = Convert.ToInt16(_shapeBR.Y / CommonConstants.FixedGridHeight);
        }

        public virtual void SetReadKeyPadCoordinate()
        {
            // Copies the pixel corners into the record unchanged, replacing any cell values
            // SetWriteKeyPadCoordinate put there; SetTotalSize calls it first.
            _shapeEV3Shape._TopLeftX = Convert.ToInt16(_shapeTL.X);
            _shapeEV3Shape._TopLeftY = Convert.ToInt16(_shapeTL.Y);
            _shapeEV3Shape._BottomRightX = Convert.ToInt16(_shapeBR.X);
            _shapeEV3Shape._BottomRightY = Convert.ToInt16(_shapeBR.Y);
        }

        /// <summary>Two-colour products: the record holds the inclusive bottom-right corner.</summary>
        public virtual void AdjustObjectCoordinatesForPictureObject_Write()
        {
            _shapeEV3Shape._TopLeftX = Convert.ToInt16(_shapeTL.X);
            _shapeEV3Shape._TopLeftY = Convert.ToInt16(_shapeTL.Y);
            // A bottom-right corner of (100,50) is stored as (99,49); the pixel fields are not
            // changed.
            _shapeEV3Shape._BottomRightX = Convert.ToInt16(_shapeBR.X - 1);
            _shapeEV3Shape._BottomRightY = Convert.ToInt16(_shapeBR.Y - 1);
        }

        public virtual void AdjustObjectCoordinatesForWordWizard_Write()
        {
            // Shifts only the record's top-left X, one pixel right of _shapeTL.X; the other three
            // corner fields keep whatever the record held.
            _shapeEV3Shape._TopLeftX = Convert.ToInt16(_shapeTL.X + 1);
        }
        #endregion

        #region Colours
        /// <summary>
        /// Sets the line colour and the record's foreground index in one step.
        /// </summary>
        public virtual void SetLineColor(Color pColor)
        {
            _shapeLineColor = pColor;
            _shapeEV3Shape._FGColor = CommonConstants.GetColorIndex(pColor);
        }

        public virtual void SetFillColor(Color pColor)
        {
            _shapeFillColor = pColor;
            _shapeEV3Shape._BGColor = CommonConstants.GetColorIndex(pColor);
        }

        /// <summary>
        /// Only the colour of the hatch lines in FillBrush; the record has no byte for it.
        /// </summary>
        public virtual void SetPatternColor(Color pColor)
        {
            _shapePatternColor = pColor;
        }

        /// <summary>
        /// Stores the brush kind and value; FillBrush reads only the value.
        /// </summary>
        public virtual void FillPattern(BrushType pBrushType, object pBrushValue)
        {
            _shapeBrushType = pBrushType;
            _shapeBrushValue = pBrushValue;
        }

        /// <summary>Hatch of each fill pattern code (0 none, 1 Percent70 ... 7 SmallGrid), as the pattern dialog lists them.</summary>
        public static readonly HatchStyle[] PatternHatchStyles = { HatchStyle.Horizontal, HatchStyle.Percent70, HatchStyle.Percent80, HatchStyle.Percent10,
            HatchStyle.Percent50, HatchStyle.LightHorizontal, HatchStyle.LightVertical, HatchStyle.SmallGrid };

        /// <summary>The shape's fill: the hatch of its pattern code in its pattern colour over its fill colour, or the fill colour alone.</summary>
        public Brush FillBrush()
        {
            // A null or non-convertible value counts as pattern 0; a string that is not a number
            // makes Convert.ToInt32 throw FormatException.
            int iPattern = _shapeBrushValue is IConvertible ? Convert.ToInt32(_shapeBrushValue) : 0;
            // Codes 1 to 7 give a hatch. Code 0, negative codes and codes from 8 up give a solid
            // brush, so the Horizontal entry at index 0 is never drawn. Each call creates a new
            // GDI+ brush, which the caller disposes.
            if (iPattern > 0 && iPattern < PatternHatchStyles.Length)
                return new HatchBrush(PatternHatchStyles[iPattern], _shapePatternColor, _shapeFillColor);
            return new SolidBrush(_shapeFillColor);
        }

        /// <summary>Palette colour colorSource of the record (background or foreground) becomes colorDest.</summary>
        public virtual void ReplaceColor(int colorSource, int colorDest)
        {
            // Background and foreground are checked separately, so a record that uses colorSource
            // for both gets colorDest in both. Convert.ToByte throws OverflowException if
            // colorDest lies outside 0 to 255.
            if (_shapeEV3Shape._BGColor == colorSource)
                _shapeEV3Shape._BGColor = Convert.ToByte(colorDest);
            if (_shapeEV3Shape._FGColor == colorSource)
                _shapeEV3Shape._FGColor = Convert.ToByte(colorDest);
        }
        #endregion

        #region Drawing and mouse
        /// <summary>
        /// Each concrete object paints itself on the given Graphics.
        /// </summary>
        public abstract void Draw(Graphics pG);

        /// <summary>Objects that react to the release of the mouse button (bar graphs) override this.</summary>
        public virtual void OnMouseUp(object sender, MouseEventArgs e)
        {
            // The base behaviour only records that a drawing step ended.
            ShapeDrawFlag = true;
        }

        /// <summary>
        /// Drag state. Binary serialization leaves it out, but CopyFieldsFrom copies it like any
        /// other field.
        /// </summary>
        [NonSerialized]
        private Point _shapeMouseStart;
        [NonSerialized]
        private int _shapeMouseHandle;
        [NonSerialized]
        private Point _shapeStartTL, _shapeStartBR;

        /// <summary>Remembers where a move (pHandle 0) or a resize by tracker pHandle starts.</summary>
        public void StartMouseOperation(int pHandle, int pX, int pY)
        {
            // The start corners are saved so that OnMouseMove computes every step from the start
            // rather than from the previous step, and repeated or skipped mouse events do not
            // accumulate.
            _shapeMouseHandle = pHandle;
            _shapeMouseStart = new Point(pX, pY);
            _shapeStartTL = _shapeTL;
            _shapeStartBR = _shapeBR;
        }

        /// <summary>
        /// The start of a move by an arrow key (Screen_KeyDown sets x1, then y1, to the top-left
        /// corner): a move (handle 0) from there and from where the shape is, as OnMouseMove reads it.
        /// </summary>
        public int x1 { get { return _shapeMouseStart.X; } set { StartMouseOperation(0, value, _shapeMouseStart.Y); } }
        /// <summary>
        /// Sets only the start Y, so a caller sets x1 first, which also resets the start corners,
        /// and y1 after it.
        /// </summary>
        public int y1 { get { return _shapeMouseStart.Y; } set { _shapeMouseStart.Y = value; } }

        /// <summary>
        /// Ends the drag and rebuilds the record's corners and sizes from the final pixel corners.
        /// </summary>
        public void EndMouseOperation()
        {
            _shapeMouseHandle = 0;
            SetTotalSize();
        }

        /// <summary>
        /// Follows the mouse (screen-relative coordinates): while DRAWING the bottom-right corner
        /// goes to the mouse, while MOVING the shape moves by the distance dragged, and while
        /// RESIZING the grabbed tracker (1-8 clockwise from top-left) moves.
        /// </summary>
        public virtual void OnMouseMove(ref DrawingOperations pOperation, MouseEventArgs e, DrawingObjects pObject)
        {
            // Offsets are measured from where StartMouseOperation was called, not from the
            // previous mouse event.
            int dx = e.X - _shapeMouseStart.X, dy = e.Y - _shapeMouseStart.Y;
            switch (pOperation)
            {
                case DrawingOperations.DRAWING:
                    // Drawing stretches the shape from its fixed top-left corner, so BR may end up
                    // left of or above TL.
                    SetBottomRight(e.X, e.Y);
                    break;
                case DrawingOperations.MOVING:
                    // The delta aims at the start position plus the drag. Start TL (10,10), mouse
                    // start (100,100), mouse now (105,98) and current TL (12,10) give
                    // MoveBy(3,-2), landing at (15,8) however many events came before.
                    MoveBy(_shapeStartTL.X + dx - _shapeTL.X, _shapeStartTL.Y + dy - _shapeTL.Y);
                    break;
                case DrawingOperations.RESIZING:
                    int left = _shapeStartTL.X, top = _shapeStartTL.Y, right = _shapeStartBR.X, bottom = _shapeStartBR.Y;
                    // A line has only two ends: handle 1 drags the top-left end and any other
                    // handle drags the bottom-right end.
                    if (this is Line)
                    {
                        if (_shapeMouseHandle == 1) { left += dx; top += dy; } else { right += dx; bottom += dy; }
                    }
                    else
                    {
                        // Handles 1, 7 and 8 move the left edge, 3, 4 and 5 the right, 1, 2 and 3
                        // the top, and 5, 6 and 7 the bottom. The side midpoints 2, 4, 6 and 8
                        // therefore change one dimension only, and handle 0 changes nothing.
                        if (_shapeMouseHandle == 1 || _shapeMouseHandle == 7 || _shapeMouseHandle == 8) left += dx;
                        if (_shapeMouseHandle == 3 || _shapeMouseHandle == 4 || _shapeMouseHandle == 5) right += dx;
                        if (_shapeMouseHandle == 1 || _shapeMouseHandle == 2 || _shapeMouseHandle == 3) top += dy;
                        if (_shapeMouseHandle == 5 || _shapeMouseHandle == 6 || _shapeMouseHandle == 7) bottom += dy;
                    }
                    // Both corners are set from the start values plus the drag, even when an edge
                    // crosses its opposite; Rectangle then normalises them.
                    SetTopLeft(left, top);
                    SetBottomRight(right, bottom);
                    break;
            }
            DirtyFlag = true;
        }

        /// <summary>Moves the shape by (pDX, pDY).</summary>
        public virtual void MoveBy(int pDX, int pDY)
        {
            // Both pixel corners and the record move by the same amount, which keeps the size;
            // DirtyFlag is left as it is.
            SetTopLeft(_shapeTL.X + pDX, _shapeTL.Y + pDY);
            SetBottomRight(_shapeBR.X + pDX, _shapeBR.Y + pDY);
        }
        #endregion

        #region Record size and file
        /// <summary>Number of bytes WriteAnimation writes for the animations in use.</summary>
        public int GetShapeAnimationBytes()
        {
            // Block sizes match WriteAnimation: show/hide alone gives 13, show/hide plus flash 26,
            // and all three 38.
            int bytes = 0;
            if (ShowHideAnimation) bytes += AnimationBlockSize;
            if (FlashAnimation) bytes += AnimationBlockSize;
            if (ColorAnimation) bytes += ColorAnimationBlockSize;
            return bytes;
        }

        /// <summary>
        /// Brings the record up to date for writing: its corners from ShapeTL/ShapeBR and its
        /// sizes from the record, the indirect tag and the animation blocks.
        /// </summary>
        public virtual void SetTotalSize()
        {
            // The record's corners are refreshed first, then Write is run once into a temporary
            // file to count the data bytes.
            SetReadKeyPadCoordinate();
            int dataBytes = GetWrittenDataLength();
            // The size field leaves out its own 4 bytes. With no animation and the base Write's
            // 6-byte tag, data is 6, giving 24 - 4 + 6 = 26 here and 30 for ShapeObjectSize; with
            // show/hide on, data is 19, giving 39 and 43.
            _shapeEV3Shape._ScreenObjectSize = Marshal.SizeOf(_shapeEV3Shape) - 4 + dataBytes;
            _shapeObjectSize = Marshal.SizeOf(_shapeEV3Shape) + dataBytes;
        }

        /// <summary>
        /// Fixed 13-byte layout: 6 tag bytes, the bit-tag flag, on/off, within/outside, then the
        /// low and high limits as two-byte values in machine byte order. A null tag is written as
        /// six zero bytes, a longer one is cut to 6, and a shorter one is padded with zeros.
        /// </summary>
        private static void WriteAnimationBlock(FileStream pFileStream, byte[] pTag, bool pBitTag, byte pOnOff, byte pWithin, ushort pLow, ushort pHigh)
        {
            byte[] tag = new byte[6];
            if (pTag != null) Array.Copy(pTag, tag, Math.Min(6, pTag.Length));
            pFileStream.Write(tag, 0, 6);
            pFileStream.WriteByte((byte)(pBitTag ? 1 : 0));
            pFileStream.WriteByte(pOnOff);
            pFileStream.WriteByte(pWithin);
            pFileStream.Write(BitConverter.GetBytes(pLow), 0, 2);
            pFileStream.Write(BitConverter.GetBytes(pHigh), 0, 2);
        }

        /// <summary>
        /// Reads the 13 bytes back by the same offsets: tag 0-5, flag 6 (true only for exactly 1),
        /// on/off 7, within 8, low 9-10, high 11-12.
        /// </summary>
        private static void ReadAnimationBlock(FileStream pFileStream, out byte[] pTag, out bool pBitTag, out byte pOnOff, out byte pWithin, out ushort pLow, out ushort pHigh)
        {
            byte[] buffer = new byte[AnimationBlockSize];
            pFileStream.Read(buffer, 0, buffer.Length);
            pTag = new byte[6];
            Array.Copy(buffer, pTag, 6);
            pBitTag = buffer[6] == 1;
            pOnOff = buffer[7];
            pWithin = buffer[8];
            pLow = BitConverter.ToUInt16(buffer, 9);
            pHigh = BitConverter.ToUInt16(buffer, 11);
        }

        /// <summary>
        /// Writes the blocks of the animations the record's _Animation and _ColorAnimation bytes
        /// announce: show/hide, then flash, then colour. ReadAnimation reads them in that order.
        /// </summary>
        public void WriteAnimation(FileStream pFileStream)
        {
            // Each block is present only if its bit is set. The record's animation bits must match
            // between writing and reading, or every later byte is read from the wrong place.
            if (ShowHideAnimation)
                WriteAnimationBlock(pFileStream, ShowHideAnimationTagBytes, ShowHideBitTag, ShowHideOnOff, ShowHideWithinOutSide, ShowHideLowLimit, ShowHideHighLimit);
            if (FlashAnimation)
                WriteAnimationBlock(pFileStream, FlashAnimationTagBytes, FlashBitTag, FlashOnOff, FlashWithinOutside, FlashLowLimit, FlashHighLimit);
            if (ColorAnimation)
            {
                // Colour block: pen and fill colour values as two bytes each, then both tag IDs as
                // four bytes each, 12 bytes in all.
                pFileStream.Write(BitConverter.GetBytes(TagAddressPenColor), 0, 2);
                pFileStream.Write(BitConverter.GetBytes(TagAddressFillColor), 0, 2);
                pFileStream.Write(BitConverter.GetBytes(TagIdLineColorTag), 0, 4);
                pFileStream.Write(BitConverter.GetBytes(TagIdFillColorTag), 0, 4);
            }
        }

        public void ReadAnimation(FileStream pFileStream)
        {
            byte[] tag; bool bitTag; byte onOff, within; ushort low, high;
            // The bits come from the record, which the caller has already assigned; with no bits
            // set nothing is read.
            if (ShowHideAnimation)
            {
                ReadAnimationBlock(pFileStream, out tag, out bitTag, out onOff, out within, out low, out high);
                ShowHideAnimationTagBytes = tag; ShowHideBitTag = bitTag; ShowHideOnOff = onOff;
                ShowHideWithinOutSide = within; ShowHideLowLimit = low; ShowHideHighLimit = high;
            }
            if (FlashAnimation)
            {
                ReadAnimationBlock(pFileStream, out tag, out bitTag, out onOff, out within, out low, out high);
                FlashAnimationTagBytes = tag; FlashBitTag = bitTag; FlashOnOff = onOff;
                FlashWithinOutside = within; FlashLowLimit = low; FlashHighLimit = high;
            }
            if (ColorAnimation)
            {
                // Offsets follow the write order: pen colour at 0, fill colour at 2, line tag ID
                // at 4, fill tag ID at 8.
                byte[] colors = new byte[ColorAnimationBlockSize];
                pFileStream.Read(colors, 0, colors.Length);
                TagAddressPenColor = BitConverter.ToUInt16(colors, 0);
                TagAddressFillColor = BitConverter.ToUInt16(colors, 2);
                TagIdLineColorTag = BitConverter.ToInt32(colors, 4);
                TagIdFillColorTag = BitConverter.ToInt32(colors, 8);
            }
        }

        /// <summary>Copies the animation settings of another shape.</summary>
        public void SetAnimation(Shape pShape)
        {
            // Setting the flags here changes this shape's record bits, so the source's enabled
            // animations become this shape's. The tag byte arrays are cloned so later edits stay
            // separate; a source with null tag arrays throws NullReferenceException.
            ShowHideAnimation = pShape.ShowHideAnimation;
            ShowHideAnimationTagID = pShape.ShowHideAnimationTagID;
            ShowHideAnimationTagBytes = (byte[])pShape.ShowHideAnimationTagBytes.Clone();
            ShowHideBitTag = pShape.ShowHideBitTag;
            ShowHideOnOff = pShape.ShowHideOnOff;
            ShowHideWithinOutSide = pShape.ShowHideWithinOutSide;
            ShowHideLowLimit = pShape.ShowHideLowLimit;
            ShowHideHighLimit = pShape.ShowHideHighLimit;
            ShowHideEnableTaskBit = pShape.ShowHideEnableTaskBit;
            FlashAnimation = pShape.FlashAnimation;
            FlashAnimationTagID = pShape.FlashAnimationTagID;
            FlashAnimationTagBytes = (byte[])pShape.FlashAnimationTagBytes.Clone();
            FlashBitTag = pShape.FlashBitTag;
            FlashOnOff = pShape.FlashOnOff;
            FlashWithinOutside = pShape.FlashWithinOutside;
            FlashLowLimit = pShape.FlashLowLimit;
            FlashHighLimit = pShape.FlashHighLimit;
            FlashSpeed = pShape.FlashSpeed;
            ColorAnimation = pShape.ColorAnimation;
            TagIdLineColorTag = pShape.TagIdLineColorTag;
            TagIdFillColorTag = pShape.TagIdFillColorTag;
            TagAddressPenColor = pShape.TagAddressPenColor;
            TagAddressFillColor = pShape.TagAddressFillColor;
        }

        /// <summary>Writes the object's data that follows its EV3Shape record.</summary>
        public virtual void Write(FileStream pfilestream)
        {
            // Base data is the animation blocks, then the indirect tag; overrides that add fields
            // change what GetWrittenDataLength counts.
            WriteAnimation(pfilestream);
            pfilestream.Write(ShapeIndirectAddressTag, 0, ShapeIndirectAddressTag.Length);
        }

        /// <summary>Reads what Write wrote; ev3ScreenObject must be set first.</summary>
        public virtual void Read(FileStream pfilestream)
        {
            // The order must mirror Write. The tag is read into the current array, so its length
            // decides how many bytes are taken.
            ReadAnimation(pfilestream);
            pfilestream.Read(ShapeIndirectAddressTag, 0, ShapeIndirectAddressTag.Length);
        }

        /// <summary>File of the objects of this record type in the screen folder pFolder.</summary>
        protected virtual string ObjectXMLFile(string pFolder)
        {
            // The name is the folder, a backslash, the record's object type number and the XML
            // extension: type 5 in folder Screens gives Screens\5 followed by the extension.
            return pFolder + "\\" + Convert.ToString(_shapeEV3Shape._ObjectType) + CommonConstants.objectXMLFileExtension;
        }

        /// <summary>Number of bytes Write writes after the record.</summary>
        protected int GetWrittenDataLength()
        {
            // Measures the data rather than computing it, so any override of Write is counted; the
            // temporary file is deleted even when Write throws.
            string temp = Path.GetTempFileName();
            try
            {
                using (FileStream stream = new FileStream(temp, FileMode.Create, FileAccess.ReadWrite))
                {
                    Write(stream);
                    return (int)stream.Length;
                }
            }
            finally
            {
                File.Delete(temp);
            }
        }

        /// <summary>This object's own data (what Write writes), as base64 text.</summary>
        private string GetDataText()
        {
            // The stream is closed before the file is read back, so every written byte is included
            // in the text.
            string temp = Path.GetTempFileName();
            try
            {
                using (FileStream stream = new FileStream(temp, FileMode.Create, FileAccess.ReadWrite))
                    Write(stream);
                return Convert.ToBase64String(File.ReadAllBytes(temp));
            }
            finally
            {
                File.Delete(temp);
            }
        }

        /// <summary>
        /// Decodes the text into a temporary file and lets the virtual Read parse it, so the
        /// record's animation bits must be set first, as for Read. A malformed string makes
        /// Convert.FromBase64String throw FormatException.
        /// </summary>
        private void SetDataText(string pData)
        {
            string temp = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(temp, Convert.FromBase64String(pData));
                using (FileStream stream = new FileStream(temp, FileMode.Open, FileAccess.Read))
                    Read(stream);
            }
            finally
            {
                File.Delete(temp);
            }
        }

        /// <summary>
        /// Saves the object's own data as a row (ObjID, Data, DTgID, IDTgID, Name, ShwHdTgID, FlshTgID,
        /// FlshSpd, ShwHdEnblTsk, EnblBitTgID) of table ObjInfo in the XML file of its record type in
        /// folder SavePath, with its direct and indirect address tag IDs, its name, its show/hide and
        /// flash tag IDs and flash speed and its enable task bit and tag, which Write leaves out; a row
        /// of the same object is replaced.
        /// </summary>
        public virtual void WriteXML(FileStream pfilestream, string SavePath)
        {
            // The file holds the rows of all objects of this type; each call loads it, changes it
            // and rewrites it whole.
            string file = ObjectXMLFile(SavePath);
            System.Data.DataSet set = new System.Data.DataSet();
            if (File.Exists(file))
                set.ReadXml(file);
            // The table and the five base columns are created when absent, so a new or older file
            // gains them; further columns come from SetColumn.
            if (!set.Tables.Contains("ObjInfo"))
                set.Tables.Add("ObjInfo");
            System.Data.DataTable table = set.Tables["ObjInfo"];
            foreach (string column in new string[] { "ObjID", "Data", "DTgID", "IDTgID", "Name" })
                if (!table.Columns.Contains(column))
                    table.Columns.Add(column, typeof(string));
            // Removes any earlier row with this object ID, so saving twice leaves one row.
            foreach (System.Data.DataRow old in table.Select("ObjID = '" + ObjectID + "'"))
                table.Rows.Remove(old);
            System.Data.DataRow row = table.NewRow();
            row["ObjID"] = ObjectID.ToString();
            // Data is the base64 form of Write's bytes; ReadXML decodes it with SetDataText.
            row["Data"] = GetDataText();
            row["DTgID"] = ShapeDirectAddressTagID.ToString();
            row["IDTgID"] = ShapeIdirectAddressTagID.ToString();
            row["Name"] = ShapeName;
            // Values go in as invariant-culture text, so true is stored as True and numbers carry
            // no group separators.
            SetColumn(row, "ShwHdTgID", ShowHideAnimationTagID);
            SetColumn(row, "FlshTgID", FlashAnimationTagID);
            SetColumn(row, "FlshSpd", FlashSpeed);
            SetColumn(row, "ShwHdEnblTsk", ShowHideEnableTaskBit);
            SetColumn(row, "EnblBitTgID", ShapeTouchActionTagID);
            table.Rows.Add(row);
            set.WriteXml(file);
        }

        /// <summary>Takes the object's data from the row of object pObjID in pObjectSet.</summary>
        public virtual void ReadXML(FileStream pfilestream, System.Data.DataSet pObjectSet, string pFilePath, long pObjID)
        {
            // Nothing is read when the set lacks the ObjInfo table or its Data column.
            if (pObjectSet == null || !pObjectSet.Tables.Contains("ObjInfo") || !pObjectSet.Tables["ObjInfo"].Columns.Contains("Data"))
                return;
            foreach (System.Data.DataRow row in pObjectSet.Tables["ObjInfo"].Rows)
            {
                // IDs are compared as text, and only the first matching row is used; with no match
                // the shape is unchanged.
                if (Convert.ToString(row["ObjID"]) == pObjID.ToString())
                {
                    // Convert.ToUInt32 throws OverflowException for a negative ID or one above the
                    // uint range.
                    ObjectID = Convert.ToUInt32(pObjID);
                    // The Data column is decoded before the other columns, so the tag IDs and name
                    // from the row override what Read set.
                    SetDataText(Convert.ToString(row["Data"]));
                    string value;
                    // An absent or empty column keeps the current value, so rows written before a
                    // column existed still load.
                    if ((value = GetColumn(row, "DTgID")) != "") ShapeDirectAddressTagID = Convert.ToInt32(value);
                    if ((value = GetColumn(row, "IDTgID")) != "") ShapeIdirectAddressTagID = Convert.ToInt32(value);
                    if ((value = GetColumn(row, "Name")) != "") ShapeName = value;
                    if ((value = GetColumn(row, "ShwHdTgID")) != "") ShowHideAnimationTagID = Convert.ToInt32(value);
                    if ((value = GetColumn(row, "FlshTgID")) != "") FlashAnimationTagID = Convert.ToInt32(value);
                    if ((value = GetColumn(row, "FlshSpd")) != "") FlashSpeed = Convert.ToByte(value);
                    if ((value = GetColumn(row, "ShwHdEnblTsk")) != "") ShowHideEnableTaskBit = Convert.ToBoolean(value);
                    if ((value = GetColumn(row, "EnblBitTgID")) != "") ShapeTouchActionTagID = Convert.ToInt32(value);
                    return;
                }
            }
        }

        /// <summary>Reads the object's row from the XML file of its record type in folder pFilePath.</summary>
        public virtual void ReadXML(FileStream pfilestream, string pFilePath, int pObjID)
        {
            // A missing file leaves the shape as it is; otherwise the whole file is loaded and
            // searched for pObjID.
            string file = ObjectXMLFile(pFilePath);
            if (!File.Exists(file))
                return;
            System.Data.DataSet set = new System.Data.DataSet();
            set.ReadXml(file);
            ReadXML(pfilestream, set, pFilePath, pObjID);
        }

        /// <summary>
        /// Base objects have no language text to set and report false.
        /// </summary>
        public virtual bool SetlangaugeText()
        {
            return false;
        }
        #endregion

        #region XML
        /// <summary>Table sets of the object XML files, shared by the shapes written one after another.</summary>
        protected static System.Data.DataSet xmlWDataSet = new System.Data.DataSet();
        protected static System.Data.DataSet xmlWAnimDataSet = new System.Data.DataSet();

        /// <summary>
        /// Shorthand for the palette index lookup, for use by subclasses.
        /// </summary>
        protected static byte GetColorIndex(Color pColor)
        {
            return CommonConstants.GetColorIndex(pColor);
        }

        /// <summary>
        /// Adds the column as text the first time any row needs it, then stores the value in
        /// invariant culture; a null value becomes an empty string.
        /// </summary>
        private static void SetColumn(System.Data.DataRow pRow, string pColumn, object pValue)
        {
            if (!pRow.Table.Columns.Contains(pColumn))
                pRow.Table.Columns.Add(pColumn, typeof(string));
            pRow[pColumn] = Convert.ToString(pValue, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A missing column and DBNull both read as empty text, which callers treat as keeping the
        /// current value.
        /// </summary>
        private static string GetColumn(System.Data.DataRow pRow, string pColumn)
        {
            return pRow.Table.Columns.Contains(pColumn) && pRow[pColumn] != DBNull.Value ? Convert.ToString(pRow[pColumn]) : "";
        }

        /// <summary>Adds the object's animation settings as a row of pAnimationTable.</summary>
        protected void WriteAnimationXML(FileStream pFileStream, System.Data.DataTable pAnimationTable)
        {
            // Stores all animation settings whether or not each animation is on; the on/off bits
            // themselves stay in the record, not in this row.
            System.Data.DataRow row = pAnimationTable.NewRow();
            SetColumn(row, "ObjID", ObjectID);
            SetColumn(row, "ShwHdTgID", ShowHideAnimationTagID);
            SetColumn(row, "ShwHdBitTg", ShowHideBitTag);
            SetColumn(row, "ShwHdOnOff", ShowHideOnOff);
            SetColumn(row, "ShwHdWthn", ShowHideWithinOutSide);
            SetColumn(row, "ShwHdLow", ShowHideLowLimit);
            SetColumn(row, "ShwHdHigh", ShowHideHighLimit);
            SetColumn(row, "FlshTgID", FlashAnimationTagID);
            SetColumn(row, "FlshBitTg", FlashBitTag);
            SetColumn(row, "FlshOnOff", FlashOnOff);
            SetColumn(row, "FlshWthn", FlashWithinOutside);
            SetColumn(row, "FlshLow", FlashLowLimit);
            SetColumn(row, "FlshHigh", FlashHighLimit);
            SetColumn(row, "FlshSpd", FlashSpeed);
            SetColumn(row, "LnClrTgID", TagIdLineColorTag);
            SetColumn(row, "FlClrTgID", TagIdFillColorTag);
            SetColumn(row, "LnClr", TagAddressPenColor);
            SetColumn(row, "FlClr", TagAddressFillColor);
            pAnimationTable.Rows.Add(row);
        }

        /// <summary>Takes the animation settings from a row WriteAnimationXML wrote.</summary>
        protected void ReadAnimationXML(FileStream pFileStream, System.Data.DataRow pRow)
        {
            string value;
            // Each setting changes only when the row has a non-empty value. A number out of range
            // for its type makes the Convert call throw OverflowException, and non-boolean text
            // for a flag throws FormatException.
            if ((value = GetColumn(pRow, "ShwHdTgID")) != "") ShowHideAnimationTagID = Convert.ToInt32(value);
            if ((value = GetColumn(pRow, "ShwHdBitTg")) != "") ShowHideBitTag = Convert.ToBoolean(value);
            if ((value = GetColumn(pRow, "ShwHdOnOff")) != "") ShowHideOnOff = Convert.ToByte(value);
            if ((value = GetColumn(pRow, "ShwHdWthn")) != "") ShowHideWithinOutSide = Convert.ToByte(value);
            if ((value = GetColumn(pRow, "ShwHdLow")) != "") ShowHideLowLimit = Convert.ToUInt16(value);
            if ((value = GetColumn(pRow, "ShwHdHigh")) != "") ShowHideHighLimit = Convert.ToUInt16(value);
            if ((value = GetColumn(pRow, "FlshTgID")) != "") FlashAnimationTagID = Convert.ToInt32(value);
            if ((value = GetColumn(pRow, "FlshBitTg")) != "") FlashBitTag = Convert.ToBoolean(value);
            if ((value = GetColumn(pRow, "FlshOnOff")) != "") FlashOnOff = Convert.ToByte(value);
            if ((value = GetColumn(pRow, "FlshWthn")) != "") FlashWithinOutside = Convert.ToByte(value);
            if ((value = GetColumn(pRow, "FlshLow")) != "") FlashLowLimit = Convert.ToUInt16(value);
            if ((value = GetColumn(pRow, "FlshHigh")) != "") FlashHighLimit = Convert.ToUInt16(value);
            if ((value = GetColumn(pRow, "FlshSpd")) != "") FlashSpeed = Convert.ToByte(value);
            if ((value = GetColumn(pRow, "LnClrTgID")) != "") TagIdLineColorTag = Convert.ToInt32(value);
            if ((value = GetColumn(pRow, "FlClrTgID")) != "") TagIdFillColorTag = Convert.ToInt32(value);
            if ((value = GetColumn(pRow, "LnClr")) != "") TagAddressPenColor = Convert.ToUInt16(value);
            if ((value = GetColumn(pRow, "FlClr")) != "") TagAddressFillColor = Convert.ToUInt16(value);
        }
        #endregion

        #region Own data of a class
        /// <summary>
        /// Writes the instance fields pType itself declares, in declaration order: numbers, flags,
        /// enums, strings, colours, points and (jagged) arrays of these. ReadFields reads them back
        /// in the same order.
        /// </summary>
        /// <summary>The colour at pIndex of the product's palette (black outside it).</summary>
        protected static Color PaletteColor(int pIndex)
        {
            // Each palette row holds red, green and blue. A missing palette or an index outside
            // its rows gives black, while a component outside 0 to 255 makes Color.FromArgb throw
            // ArgumentException.
            int[,] colors = CommonConstants.ProductDataInfo.ColorArray;
            if (colors == null || pIndex < 0 || pIndex >= colors.GetLength(0))
                return Color.Black;
            return Color.FromArgb(colors[pIndex, 0], colors[pIndex, 1], colors[pIndex, 2]);
        }

        /// <summary>
        /// The writer is flushed but not disposed, because disposing a BinaryWriter closes the
        /// underlying stream, which the caller still writes to.
        /// </summary>
        protected void WriteFields(FileStream pFileStream, Type pType)
        {
            BinaryWriter writer = new BinaryWriter(pFileStream);
            foreach (System.Reflection.FieldInfo field in GetOwnFields(pType))
                WriteValue(writer, field.FieldType, field.GetValue(this));
            writer.Flush();
        }

        /// <summary>
        /// Reads with the same field list as WriteFields, so pType and its fields must be the same
        /// as when writing for the bytes to line up.
        /// </summary>
        protected void ReadFields(FileStream pFileStream, Type pType)
        {
            BinaryReader reader = new BinaryReader(pFileStream);
            foreach (System.Reflection.FieldInfo field in GetOwnFields(pType))
                field.SetValue(this, ReadValue(reader, field.FieldType));
        }

        /// <summary>
        /// DeclaredOnly keeps base-class fields out: a subclass passing its own type gets only its
        /// own fields, so each level of the hierarchy is written by its own call.
        /// </summary>
        private static List<System.Reflection.FieldInfo> GetOwnFields(Type pType)
        {
            List<System.Reflection.FieldInfo> fields = new List<System.Reflection.FieldInfo>();
            foreach (System.Reflection.FieldInfo field in pType.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
            {
                // Fields of types that WriteValue cannot store, and fields marked with
                // NotInScreenFileAttribute, are left out.
                if (IsStorable(field.FieldType) && !field.IsDefined(typeof(NotInScreenFileAttribute), false))
                    fields.Add(field);
            }
            // Reflection does not promise a field order, so the fields are sorted by metadata
            // token to give writer and reader the same sequence.
            fields.Sort((a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
            return fields;
        }

        private static bool IsStorable(Type pType)
        {
            // Only single-dimension arrays of storable elements pass: an int[][] passes through
            // the recursion, an int[,] does not.
            if (pType.IsArray)
                return pType.GetArrayRank() == 1 && IsStorable(pType.GetElementType());
            return pType.IsPrimitive || pType.IsEnum || pType == typeof(string) || pType == typeof(Color) || pType == typeof(Point);
        }

        /// <summary>
        /// Strings get a presence flag byte followed by BinaryWriter's length-prefixed text,
        /// colours their 32-bit ARGB value and points two ints. Enums take a 64-bit integer
        /// whatever their underlying type, and chars take two bytes.
        /// </summary>
        private static void WriteValue(BinaryWriter pWriter, Type pType, object pValue)
        {
            if (pType.IsArray)
            {
                Array array = (Array)pValue;
                // Arrays start with a 4-byte length, -1 for null: int[] {5, 7} takes 4 + 4 + 4 =
                // 12 bytes.
                pWriter.Write(array == null ? -1 : array.Length);
                if (array != null)
                    foreach (object item in array)
                        WriteValue(pWriter, pType.GetElementType(), item);
            }
            else if (pType == typeof(string)) { pWriter.Write(pValue != null); if (pValue != null) pWriter.Write((string)pValue); }
            else if (pType == typeof(Color)) pWriter.Write(((Color)pValue).ToArgb());
            else if (pType == typeof(Point)) { pWriter.Write(((Point)pValue).X); pWriter.Write(((Point)pValue).Y); }
            else if (pType.IsEnum) pWriter.Write(Convert.ToInt64(pValue));
            else if (pType == typeof(bool)) pWriter.Write((bool)pValue);
            else if (pType == typeof(byte)) pWriter.Write((byte)pValue);
            else if (pType == typeof(sbyte)) pWriter.Write((sbyte)pValue);
            else if (pType == typeof(char)) pWriter.Write((ushort)(char)pValue);
            else if (pType == typeof(short)) pWriter.Write((short)pValue);
            else if (pType == typeof(ushort)) pWriter.Write((ushort)pValue);
            else if (pType == typeof(int)) pWriter.Write((int)pValue);
            else if (pType == typeof(uint)) pWriter.Write((uint)pValue);
            else if (pType == typeof(long)) pWriter.Write((long)pValue);
            else if (pType == typeof(ulong)) pWriter.Write((ulong)pValue);
            else if (pType == typeof(float)) pWriter.Write((float)pValue);
            else if (pType == typeof(double)) pWriter.Write((double)pValue);
        }

        private static object ReadValue(BinaryReader pReader, Type pType)
        {
            if (pType.IsArray)
            {
                // A negative length restores null; otherwise the elements are read one by one with
                // the element type, recursing for jagged arrays.
                int length = pReader.ReadInt32();
                if (length < 0)
                    return null;
                Array array = Array.CreateInstance(pType.GetElementType(), length);
                for (int i = 0; i < length; i++)
                    array.SetValue(ReadValue(pReader, pType.GetElementType()), i);
                return array;
            }
            if (pType == typeof(string)) return pReader.ReadBoolean() ? pReader.ReadString() : null;
            // A colour comes back from its ARGB value, so a named colour such as Color.Black
            // returns as an unnamed colour with the same components, which Color.Equals does not
            // count as equal.
            if (pType == typeof(Color)) return Color.FromArgb(pReader.ReadInt32());
            if (pType == typeof(Point)) { int x = pReader.ReadInt32(); return new Point(x, pReader.ReadInt32()); }
            // Enum.ToObject turns the 64-bit value back into pType whatever its underlying type.
            if (pType.IsEnum) return Enum.ToObject(pType, pReader.ReadInt64());
            if (pType == typeof(bool)) return pReader.ReadBoolean();
            if (pType == typeof(byte)) return pReader.ReadByte();
            if (pType == typeof(sbyte)) return pReader.ReadSByte();
            if (pType == typeof(char)) return (char)pReader.ReadUInt16();
            if (pType == typeof(short)) return pReader.ReadInt16();
            if (pType == typeof(ushort)) return pReader.ReadUInt16();
            if (pType == typeof(int)) return pReader.ReadInt32();
            if (pType == typeof(uint)) return pReader.ReadUInt32();
            if (pType == typeof(long)) return pReader.ReadInt64();
            if (pType == typeof(ulong)) return pReader.ReadUInt64();
            if (pType == typeof(float)) return pReader.ReadSingle();
            if (pType == typeof(double)) return pReader.ReadDouble();
            // Types that WriteValue skips give null here.
            return null;
        }

        /// <summary>
        /// Copies every instance field of pSource (arrays copied, not shared) except the object
        /// ID, as the copy constructors of the drawn objects do.
        /// </summary>
        protected void CopyFieldsFrom(Shape pSource)
        {
            // The ID is saved and put back at the end, so the copy keeps its own identity and
            // rows.
            uint objectID = _shapeObjectID;
            // Walks the source's class chain upward from its runtime type. A level this object
            // does not derive from, as when the source is more derived than this, is skipped, so
            // only the levels both share are copied.
            for (Type type = pSource.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                if (!type.IsInstanceOfType(this))
                    continue;
                foreach (System.Reflection.FieldInfo field in type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(pSource);
                    // Arrays get a shallow clone, so the inner arrays of a jagged array and any
                    // object elements stay shared. List<int> and ArrayList are copied too, while
                    // any other reference, such as the brush value, stays shared.
                    if (value is Array)
                        value = ((Array)value).Clone();
                    else if (value is List<int>)
                        value = new List<int>((List<int>)value);
                    else if (value is ArrayList)
                        value = ((ArrayList)value).Clone();
                    field.SetValue(this, value);
                }
            }
            _shapeObjectID = objectID;
        }
        #endregion

        #region Tags and tasks
        /// <summary>
        /// Direct and indirect tags always count; animation tags count only while their animation
        /// is on.
        /// </summary>
        public virtual bool IsShapeContainsTagID(int piTagID)
        {
            return IsDirIndAddressContainsTagID(piTagID) || IsAnimationContainsTagID(piTagID);
        }

        /// <summary>
        /// Unlike IsShapeContainsTagID, this replaces all animation tag IDs whether or not each
        /// animation is on, and the touch action tag too.
        /// </summary>
        public virtual void ReplaceTagID(int OldTagID, int newTagID)
        {
            ReplaceDirectIndirect_AddressTagID(OldTagID, newTagID);
            ReplaceAnimationTagID(OldTagID, newTagID);
            if (ShapeTouchActionTagID == OldTagID) ShapeTouchActionTagID = newTagID;
        }

        protected void ReplaceDirectIndirect_AddressTagID(int OldTagID, int newTagID)
        {
            if (ShapeDirectAddressTagID == OldTagID) ShapeDirectAddressTagID = newTagID;
            if (ShapeIdirectAddressTagID == OldTagID) ShapeIdirectAddressTagID = newTagID;
        }

        protected void ReplaceAnimationTagID(int OldTagID, int newTagID)
        {
            if (ShowHideAnimationTagID == OldTagID) ShowHideAnimationTagID = newTagID;
            if (FlashAnimationTagID == OldTagID) FlashAnimationTagID = newTagID;
            if (TagIdLineColorTag == OldTagID) TagIdLineColorTag = newTagID;
            if (TagIdFillColorTag == OldTagID) TagIdFillColorTag = newTagID;
        }

        protected bool IsDirIndAddressContainsTagID(int piTagID)
        {
            return ShapeDirectAddressTagID == piTagID || ShapeIdirectAddressTagID == piTagID;
        }

        protected bool IsAnimationContainsTagID(int piTagID)
        {
            return (ShowHideAnimation && ShowHideAnimationTagID == piTagID)
                || (FlashAnimation && FlashAnimationTagID == piTagID)
                || (ColorAnimation && (TagIdLineColorTag == piTagID || TagIdFillColorTag == piTagID));
        }

        /// <summary>
        /// Only the direct and indirect tags are cleared; the animation and touch action tags keep
        /// their IDs.
        /// </summary>
        public virtual void ClearTagId()
        {
            ShapeDirectAddressTagID = -1;
            ShapeIdirectAddressTagID = -1;
        }

        public virtual bool IsTagAssociated()
        {
            return ShapeDirectAddressTagID != -1 || ShapeIdirectAddressTagID != -1;
        }

        /// <summary>
        /// Adds into the caller's list and returns it, skipping -1 and IDs already present;
        /// animation tags are not gathered here.
        /// </summary>
        public virtual ArrayList GetUniqueTagID(ArrayList parrUniqueTagIDList)
        {
            foreach (int id in new int[] { ShapeDirectAddressTagID, ShapeIdirectAddressTagID, ShapeTouchActionTagID })
            {
                if (id != -1 && !parrUniqueTagIDList.Contains(id))
                    parrUniqueTagIDList.Add(id);
            }
            return parrUniqueTagIDList;
        }

        /// <summary>
        /// Tags listed in lstConvertAppTagId are swapped for CommonConstants.DefaultRegTagId; the
        /// base version always returns 0.
        /// </summary>
        public virtual int convertApplication(CommonConstants.ProductConversionParameters prodConvrtPreferences, List<int> lstConvertAppTagId)
        {
            if (lstConvertAppTagId.Contains(ShapeDirectAddressTagID))
                ShapeDirectAddressTagID = CommonConstants.DefaultRegTagId;
            if (lstConvertAppTagId.Contains(ShapeIdirectAddressTagID))
                ShapeIdirectAddressTagID = CommonConstants.DefaultRegTagId;
            return 0;
        }

        /// <summary>
        /// These return the live lists, so changes a caller makes alter the shape's task lists.
        /// </summary>
        public virtual List<int> GetPressTaskIDList() { return _shapePressTaskIDList; }
        public virtual List<int> GetPressedTaskIDList() { return _shapePressedTaskIDList; }
        public virtual List<int> GetReleasedTaskIDList() { return _shapeReleasedTaskIDList; }

        /// <summary>
        /// Stores the given lists themselves, so later changes the caller makes to them also change
        /// the shape.
        /// </summary>
        public virtual void SetTouchScreenTasksListIDList(List<int> pPressTaskIDList, List<int> pPressedTaskIDList, List<int> pReleasedTaskIDList)
        {
            _shapePressTaskIDList = pPressTaskIDList;
            _shapePressedTaskIDList = pPressedTaskIDList;
            _shapeReleasedTaskIDList = pReleasedTaskIDList;
        }

        /// <summary>IDs of the press, pressed and released tasks, in that order.</summary>
        public virtual ArrayList GetAllTaskID()
        {
            // Boxes the IDs into a new ArrayList; duplicates across the three lists are kept.
            ArrayList all = new ArrayList(GetPressTaskIDList());
            all.AddRange(GetPressedTaskIDList());
            all.AddRange(GetReleasedTaskIDList());
            return all;
        }

        /// <summary>
        /// Appends to the caller's list, keeping duplicates, and returns it.
        /// </summary>
        public virtual List<int> GetTaskIDList(List<int> parrTaskIDList)
        {
            foreach (int id in GetAllTaskID())
                parrTaskIDList.Add(id);
            return parrTaskIDList;
        }

        /// <summary>
        /// Writes the touch task lists: the three counts, then the task records of each list.
        /// </summary>
        public virtual void WriteTaskInfo(FileStream pFileStream)
        {
            // The three count bytes come first so ReadTaskInfo knows how many task records belong
            // to each list; Convert.ToByte throws OverflowException if one list holds more than
            // 255 tasks.
            List<int> press = GetPressTaskIDList(), pressed = GetPressedTaskIDList(), released = GetReleasedTaskIDList();
            pFileStream.WriteByte(Convert.ToByte(press.Count));
            pFileStream.WriteByte(Convert.ToByte(pressed.Count));
            pFileStream.WriteByte(Convert.ToByte(released.Count));
            foreach (int id in press) TaskManager.WriteTask(pFileStream, id);
            foreach (int id in pressed) TaskManager.WriteTask(pFileStream, id);
            foreach (int id in released) TaskManager.WriteTask(pFileStream, id);
        }

        /// <summary>Reads what WriteTaskInfo wrote and takes the tasks as the touch task lists.</summary>
        public virtual void ReadTaskInfo(FileStream pFileStream)
        {
            // At end of stream ReadByte returns -1, so the loops do not run and the lists stay
            // empty.
            int press = pFileStream.ReadByte(), pressed = pFileStream.ReadByte(), released = pFileStream.ReadByte();
            List<int> pressList = new List<int>(), pressedList = new List<int>(), releasedList = new List<int>();
            for (int i = 0; i < press; i++) pressList.Add(TaskManager.ReadTask(pFileStream));
            for (int i = 0; i < pressed; i++) pressedList.Add(TaskManager.ReadTask(pFileStream));
            for (int i = 0; i < released; i++) releasedList.Add(TaskManager.ReadTask(pFileStream));
            SetTouchScreenTasksListIDList(pressList, pressedList, releasedList);
        }
        #endregion


        #region Compile checks
        /// <summary>An object whose kind is not known cannot be downloaded.</summary>
        public virtual bool IsInvalidObjectPresent()
        {
            // Only an object of kind NOOBJECT fails this check.
            return _shapeID == DrawingObjects.NOOBJECT;
        }

        /// <summary>
        /// Target screen of the object's go-to or popup task (or keypad popup), or -1; pScreenName
        /// becomes the target's name as the grid names a screen by its number ("Screen" and the number).
        /// </summary>
        public virtual int GetScreenNumber(ref string pScreenName)
        {
            // Tasks are searched press first, then pressed, then released. IDs without a task
            // entry are skipped, and the first go-to or popup task decides: screen 3 gives
            // Screen3. With none found, pScreenName is left unchanged.
            foreach (int id in GetAllTaskID())
            {
                int index = TaskManager.GetTaskIDIndex(id);
                if (index == -1)
                    continue;
                TaskCode code = (TaskCode)TaskManager.TaskManagerTasks[index].TaskCode;
                if (code == TaskCode.GoToScreen || code == TaskCode.GoToPopUpScreen)
                {
                    pScreenName = "Screen" + TaskManager.TaskManagerTasks[index].ScreenNumber;
                    return TaskManager.TaskManagerTasks[index].ScreenNumber;
                }
            }
            return -1;
        }

        /// <summary>True when the object has a go-to or popup task, whose screen must then exist.</summary>
        public virtual bool IsScreenNumberNotPresent(ref string pScreenName)
        {
            // Returns true exactly when a target screen is found, and fills pScreenName as
            // GetScreenNumber does.
            return GetScreenNumber(ref pScreenName) != -1;
        }

        /// <summary>Data entries whose entry is made on a keypad popup.</summary>
        public virtual bool IsKeyPadPresent()
        {
            // Base objects have no keypad.
            return false;
        }

        /// <summary>Keypad defaults of data entries; objects without a keypad keep their settings.</summary>
        public virtual void SetDataEntryKeypadSettings()
        {
            // Only RegisterDataEntry objects are changed here.
            if (this is RegisterDataEntry)
                ((RegisterDataEntry)this).Keypad = true;
        }

        private IEnumerable<int> AssignedTagIDs()
        {
            // Only IDs above 0 count, so -1 and 0 both mean no tag. Animation tags count only
            // while their animation is on, and the touch action tag is not yielded.
            if (ShapeDirectAddressTagID > 0) yield return ShapeDirectAddressTagID;
            if (ShapeIdirectAddressTagID > 0) yield return ShapeIdirectAddressTagID;
            if (ShowHideAnimation && ShowHideAnimationTagID > 0) yield return ShowHideAnimationTagID;
            if (FlashAnimation && FlashAnimationTagID > 0) yield return FlashAnimationTagID;
            if (ColorAnimation && TagIdLineColorTag > 0) yield return TagIdLineColorTag;
            if (ColorAnimation && TagIdFillColorTag > 0) yield return TagIdFillColorTag;
        }

        /// <summary>The object names a tag that the project does not hold.</summary>
        public virtual bool IsShapeContainsUndefinedTag()
        {
            // Stops at the first ID for which the project lookup returns null.
            foreach (int id in AssignedTagIDs())
                if (ProjectTagInformation.GetTag(CommonConstants.SelectedProjectID, id) == null)
                    return true;
            return false;
        }

        /// <summary>The object's own (direct or indirect) tag is one the project does not hold.</summary>
        public virtual bool IsUndefinedTagAssigned()
        {
            // Checks only the direct and indirect tags, each only when its ID is above 0.
            return (ShapeDirectAddressTagID > 0 && ProjectTagInformation.GetTag(CommonConstants.SelectedProjectID, ShapeDirectAddressTagID) == null)
                || (ShapeIdirectAddressTagID > 0 && ProjectTagInformation.GetTag(CommonConstants.SelectedProjectID, ShapeIdirectAddressTagID) == null);
        }

        /// <summary>A button's (BitWizard's) tag is a system tag although it needs a user-defined tag.</summary>
        public virtual bool IsShapeContainNoUserDefineTag()
        {
            // The direct tag is looked up even when it is -1. The result is true only for a
            // BitWizard whose kind is none of the four on/off button and lamp kinds and whose tag
            // is a system tag.
            CommonConstants.Prizm3TagStructure tag = ProjectTagInformation.GetTag(CommonConstants.SelectedProjectID, ShapeDirectAddressTagID);
            return tag != null && tag._IsTagSystem && (this is BitWizard && IsShapeisNotONandOFFText());
        }

        /// <summary>Objects without texts in the project's languages.</summary>
        public virtual bool IsShapeNotContainsLanguage()
        {
            // True for every kind except the ten listed.
            return !(this is TextWizard || this is BitWizard || this is WordWizard || this is BarGraph || this is Trend
                || this is HistoricalTrend || this is XYTrend || this is AnalogMeter || this is Keypad || this is AsciiKeypad);
        }

        private static bool ImageMissing(string pFileName)
        {
            // File.Exists resolves a relative name against the current directory.
            return string.IsNullOrEmpty(pFileName) || !File.Exists(pFileName);
        }

        /// <summary>A button drawn from a bitmap whose file is missing.</summary>
        public virtual bool IsShapeContainNoBmpImages()
        {
            BitWizard button = this as BitWizard;
            // Only the bitmap, picture-library and user-image styles need files; the off-state
            // file is checked only when FBTag is set.
            if (button == null || (button.ButtonStyle != (int)WizardDrawStyle.BITMAP && button.ButtonStyle != (int)WizardDrawStyle.FROMPICTURELIBRARY && button.ButtonStyle != (int)WizardDrawStyle.USERDEFINEDIMAGES))
                return false;
            return ImageMissing(button.FileName) || (button.FBTag && ImageMissing(button.FileNameOff));
        }

        /// <summary>A word button drawn from bitmaps with a state whose file is missing.</summary>
        public virtual bool IsWordWizardShapeContainNoBmpImages()
        {
            WordWizard wizard = this as WordWizard;
            if (wizard == null || wizard.ButtonStyle == null || wizard.TextFileName == null)
                return false;
            // Stops at the smaller of the state count and the style array length; any style whose
            // byte value lies from BITMAP to USERDEFINEDIMAGES needs the file of that state.
            for (int i = 0; i < wizard.ComProp.btNoOfStates && i < wizard.ButtonStyle.Length; i++)
                if (wizard.ButtonStyle[i] >= (byte)WizardDrawStyle.BITMAP && wizard.ButtonStyle[i] <= (byte)WizardDrawStyle.USERDEFINEDIMAGES && ImageMissing(wizard.TextFileName[i]))
                    return true;
            return false;
        }

        /// <summary>A picture object whose image file is missing.</summary>
        public virtual bool IsShapeContainNoBmpImagesForPictureObject()
        {
            // Picture and AdvancedPicture are checked by their ImageName; other objects report no
            // missing image.
            if (this is Picture)
                return ImageMissing(((Picture)this).ImageName);
            if (this is AdvancedPicture)
                return ImageMissing(((AdvancedPicture)this).ImageName);
            return false;
        }
        #endregion

        #region Task XML
        private static System.Data.DataTable TaskTable(System.Data.DataSet pTaskSet)
        {
            // Creates the Keys table and its five text columns when absent, so writer and reader
            // both find them.
            if (!pTaskSet.Tables.Contains("Keys"))
                pTaskSet.Tables.Add("Keys");
            System.Data.DataTable table = pTaskSet.Tables["Keys"];
            foreach (string column in new string[] { "ObjID", "Press", "Pressed", "Released", "States" })
                if (!table.Columns.Contains(column))
                    table.Columns.Add(column, typeof(string));
            return table;
        }

        /// <summary>
        /// Adds the object's touch tasks as a row (ObjID, Press, Pressed, Released) of table Keys; a word
        /// button's per-state tasks go in States: each state's press, pressed and released lists
        /// apart by ',', the states apart by '#'.
        /// </summary>
        public virtual void WriteTaskInfoXML(FileStream pFileStream, string pFileName, System.Data.DataSet pTaskSet)
        {
            // Unlike WriteXML, this removes no earlier rows with the same object ID;
            // ReadTaskInfoXML uses the first one it finds.
            System.Data.DataTable table = TaskTable(pTaskSet);
            System.Data.DataRow row = table.NewRow();
            row["ObjID"] = ObjectID.ToString();
            row["Press"] = TaskManager.TaskListToString(GetPressTaskIDList());
            row["Pressed"] = TaskManager.TaskListToString(GetPressedTaskIDList());
            row["Released"] = TaskManager.TaskListToString(GetReleasedTaskIDList());
            WordWizard wizard = this as WordWizard;
            if (wizard != null && wizard.PressTaskID != null)
            {
                List<string> states = new List<string>();
                // A null per-state array is written as an empty list. ReadTaskInfoXML splits on
                // ',' and '#', so the list text of a state reads back only if it holds neither
                // character.
                for (int i = 0; i < wizard.ComProp.btNoOfStates; i++)
                    states.Add(TaskManager.TaskListToString(new List<int>(wizard.PressTaskID[i] ?? new int[0])) + "," +
                        TaskManager.TaskListToString(new List<int>(wizard.PressedTaskID[i] ?? new int[0])) + "," +
                        TaskManager.TaskListToString(new List<int>(wizard.ReleasedTaskID[i] ?? new int[0])));
                row["States"] = string.Join("#", states.ToArray());
            }
            table.Rows.Add(row);
        }

        /// <summary>Takes the touch tasks of the row of object pObjID.</summary>
        public virtual void ReadTaskInfoXML(FileStream pFileStream, System.Data.DataSet pTaskSet, string pFileName, uint pObjID)
        {
            // The table and its columns are ensured first, so a set without Keys yields no match
            // rather than an error.
            System.Data.DataTable table = TaskTable(pTaskSet);
            foreach (System.Data.DataRow row in table.Rows)
            {
                // IDs are compared as text; the first matching row sets the shape's lists and ends
                // the search.
                if (Convert.ToString(row["ObjID"]) == pObjID.ToString())
                {
                    SetTouchScreenTasksListIDList(TaskManager.TaskListFromString(Convert.ToString(row["Press"])),
                        TaskManager.TaskListFromString(Convert.ToString(row["Pressed"])),
                        TaskManager.TaskListFromString(Convert.ToString(row["Released"])));
                    WordWizard wizard = this as WordWizard;
                    // A missing States value reads as empty text and skips the loop; each state
                    // splits by position into its press, pressed and released parts.
                    string[] states = Convert.ToString(row["States"]).Split('#');
                    for (int i = 0; wizard != null && Convert.ToString(row["States"]) != "" && i < states.Length; i++)
                    {
                        string[] lists = states[i].Split(',');
                        // The lists go into the wizard's existing per-state arrays, and the counts
                        // kept for each state are set to the new lengths.
                        wizard.PressTaskID[i] = TaskManager.TaskListFromString(lists[0]).ToArray();
                        wizard.PressedTaskID[i] = TaskManager.TaskListFromString(lists[1]).ToArray();
                        wizard.ReleasedTaskID[i] = TaskManager.TaskListFromString(lists[2]).ToArray();
                        wizard.TaskList4EachState[i].sNoOfPressTasks = wizard.PressTaskID[i].Length;
                        wizard.TaskList4EachState[i].sNoOfPressedTasks = wizard.PressedTaskID[i].Length;
                        wizard.TaskList4EachState[i].sNoOfReleaseTasks = wizard.ReleasedTaskID[i].Length;
                    }
                    return;
                }
            }
        }
        #endregion

        #region Object kind queries
        /// <summary>
        /// Objects that may not overlap others: buttons and lamps, data objects, trends and keypads
        /// (the screen readers and the paste give every other such object the screen colour as a
        /// BitWizard).
        /// </summary>
        public bool IsShapeTypeisNotAllowedOverlappedobjects()
        {
            // Button and lamp objects are caught by their class; the others by their kind.
            if (this is BitWizard || this is WordWizard)
                return true;
            switch (_shapeID)
            {
                case DrawingObjects.TREND:
                case DrawingObjects.KEYPAD:
                case DrawingObjects.HISTORICALTRENDS:
                case DrawingObjects.DISPLAYDATACOIL:
                case DrawingObjects.DISPLAYDATAREGISTER:
                case DrawingObjects.ASCIIKEYPAD:
                case DrawingObjects.DATAENTRYCOIL:
                case DrawingObjects.DATAENTRYREGISTER:
                case DrawingObjects.DISPLAYDATAREGISTERTEXT:
                    return true;
                default:
                    return false;
            }
        }

        public bool IsShapeisNotONandOFFText()
        {
            // False only for the bit and word button and lamp kinds.
            return _shapeID != DrawingObjects.BITBUTTON && _shapeID != DrawingObjects.BITLAMP
                && _shapeID != DrawingObjects.WORDBUTTON && _shapeID != DrawingObjects.WORDLAMP;
        }

        /// <summary>
        /// Base objects are not exported.
        /// </summary>
        public virtual bool IsShapeTobeExport()
        {
            return false;
        }

        public virtual string GetShapeType()
        {
            // The enum name, or its number as text if the value has no name.
            return _shapeID.ToString();
        }

        public DrawingObjects GetShapeIdFromName(string pShapeType)
        {
            DrawingObjects id;
            // Reverses GetShapeType: Enum.TryParse matches names case-sensitively and also accepts
            // numeric text, and anything else gives NOOBJECT.
            if (Enum.TryParse(pShapeType, out id))
                return id;
            return DrawingObjects.NOOBJECT;
        }

        public virtual List<string> GetPropertiesNamesContainingText()
        {
            // Base objects have no text properties and return a new empty list on each call.
            return new List<string>();
        }
        #endregion
    }
}
