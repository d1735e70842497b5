/*
 * Models a rounded-rectangle drawing shape: it keeps two corner points, its colours and a packed
 * EV3 screen-object record, and it can save, load and paint itself. The three constructors fill in
 * defaults from the product colour table, or copy them from another shape, and then size the EV3
 * record. Write and Read hand the common data to the base class before the brush data. Draw sorts
 * the corners, paints a filled and outlined rounded path through DrawRoundRect, and then copies
 * the stored corners into the EV3 record. A static counter gives each new instance its own rising
 * number.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using ExpansionConfiguration;
 
namespace ClassList

{
  [Serializable]
  public class RoundRect: Rectangular
  {
    /// <summary>
    /// Native gdi32 entry points for rounded rectangles, brushes, pens and GDI object selection and
    /// deletion.
    /// </summary>
    public class GDI32
    {
      [DllImport("gdi32.dll")]
      public static extern bool RoundRect(Rectangle lpRect, Point point);

      [DllImport("gdi32.dll")]
      public static extern bool RoundRect(IntPtr hdc, int nLeftRect, int nTopRect, int nRightRect,
          int nBottomRect, int nWidth, int nHeight);

      [DllImport("gdi32.dll")]
      public static extern IntPtr CreateSolidBrush(uint crColor);

      [DllImport("gdi32.dll")]
      public static extern IntPtr CreatePen(int fnPenStyle, int nWidth, uint crColor);

      [DllImport("gdi32.dll")]
      public static extern IntPtr SelectObject(IntPtr hdc, IntPtr gdiObj);

      [DllImport("gdi32.dll")]
      public static extern bool DeleteObject(IntPtr hObject);

      public static int RGB(Color color)
      {
        // Keeps the low 24 bits of ToArgb and drops the alpha byte.
        return color.ToArgb() & 0x00FFFFFF;
      }
    }

    public RoundRect()
    {
      _shapeTL.X = 0;
      _shapeTL.Y = 0;
      _shapeBR.X = 10;
      _shapeBR.Y = 10;
      _shapeID = DrawingObjects.ROUNDRECT;

      // The colour table has one row per colour and three columns for red, green and blue.
      // Convert.ToByte throws OverflowException if the index is above 255, and Color.FromArgb
      // throws if a component is outside 0–255.
      var index = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0));
      // The pattern colour and the line colour share table entry 0; the fill colour below uses
      // entry 26.
      _shapePatternColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[index, 0], CommonConstants.ProductDataInfo.ColorArray[index, 1], CommonConstants.ProductDataInfo.ColorArray[index, 2]);
      _shapeLineColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[index, 0], CommonConstants.ProductDataInfo.ColorArray[index, 1], CommonConstants.ProductDataInfo.ColorArray[index, 2]);

      index = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 26));
      _shapeFillColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[index, 0], CommonConstants.ProductDataInfo.ColorArray[index, 1], CommonConstants.ProductDataInfo.ColorArray[index, 2]);
      _shapeLineWidth = 1;
      _shapeMinimumWidth = 13;
      _shapeMinimumHeight = 13;
      _rectangleFillPattern = 0;
      _shapeEV3Shape._ObjectType = Convert.ToByte(EV3ScreenObjectType.RoundedRectangle);
      // The "- 4 + 4" cancels out, so the screen-object size is the record size plus the tag
      // length. The stored object size is 4 bytes larger. Both go through Convert.ToByte, which
      // throws OverflowException above 255.
      _shapeEV3Shape._ScreenObjectSize = Convert.ToByte((Marshal.SizeOf(_shapeEV3Shape) + ShapeIndirectAddressTag.Length - 4 + 4));
      _shapeObjectSize = Convert.ToByte(Marshal.SizeOf(_shapeEV3Shape) + ShapeIndirectAddressTag.Length + 4);
      // The pre-increment means the first instance gets 1, the next 2, and so on, shared across
      // every constructor.
      _roundRectObjectCount = ++_roundRectObjectID;

      //setting animation default value
      if (!(CommonConstants.blIsFactoryScreen))
      {
          ShowHideAnimationTagID = CommonConstants.DefaultRegTagId;
          FlashAnimationTagID = CommonConstants.DefaultRegTagId;
      }
    }

    /// <summary>
    /// Takes the corners, colours, brush and line style from pR, but resets the line width to 1.
    /// The EV3 background and foreground indices are then taken from the copied fill and line
    /// colours.
    /// </summary>
    public RoundRect(RoundRect pR)
    {
      if (_shapeMinimumWidth < 13) _shapeMinimumWidth = 13;
      if (_shapeMinimumHeight < 13) _shapeMinimumHeight = 13;
      ev3ScreenObject = pR.ev3ScreenObject;
      _shapeTL.X = pR._shapeTL.X;
      _shapeTL.Y = pR._shapeTL.Y;
      _shapeBR.X = pR._shapeBR.X;
      _shapeBR.Y = pR._shapeBR.Y;
      _shapeID = DrawingObjects.ROUNDRECT;
      _shapeLineWidth = 1;
      ShapeName = CommonConstants.StrRoundRectangle;

      _shapeBrushType = pR._shapeBrushType;
      _shapeBrushValue = pR._shapeBrushValue;
      _shapeFillColor = pR._shapeFillColor;
      _shapeLineColor = pR._shapeLineColor;
      _shapeLineStyle = pR._shapeLineStyle;
      _shapePatternColor = pR._shapePatternColor;

      _shapeEV3Shape._BGColor = CommonConstants.GetColorIndex(_shapeFillColor);
      _shapeEV3Shape._FGColor = CommonConstants.GetColorIndex(_shapeLineColor);
      _shapeEV3Shape._ObjectType = Convert.ToByte(EV3ScreenObjectType.RoundedRectangle);
      _shapeEV3Shape._ScreenObjectSize = Convert.ToByte((Marshal.SizeOf(_shapeEV3Shape) + ShapeIndirectAddressTag.Length - 4 + 4));
      _shapeObjectSize = Convert.ToByte(Marshal.SizeOf(_shapeEV3Shape) + ShapeIndirectAddressTag.Length + 4);
      _roundRectObjectCount = ++_roundRectObjectID;

      // The animation settings come from SetAnimation with the source shape.
      SetAnimation(pR);
    }

    /// <summary>
    /// The points are stored as given, so a drag from (50,40) to (10,10) leaves width -40 and
    /// height -30 here; Draw sorts them later.
    /// </summary>
    public RoundRect(int pStartX, int pStartY, int pEndX, int pEndY)
    {
      _shapeTL.X = pStartX;
      _shapeTL.Y = pStartY;
      _shapeBR.X = pEndX;
      _shapeBR.Y = pEndY;
      _shapeHeight = pEndY - pStartY;
      _shapeWidth = pEndX - pStartX;
      _shapeZLevel = 0;
      _shapeLineWidth = 1;
      _shapeID = DrawingObjects.ROUNDRECT;
      ShapeName = CommonConstants.StrRoundRectangle;
      var index = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0));
      _shapePatternColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[index, 0], CommonConstants.ProductDataInfo.ColorArray[index, 1], CommonConstants.ProductDataInfo.ColorArray[index, 2]);
      _shapeLineColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[index, 0], CommonConstants.ProductDataInfo.ColorArray[index, 1], CommonConstants.ProductDataInfo.ColorArray[index, 2]);

      index = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 26));
      _shapeFillColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[index, 0], CommonConstants.ProductDataInfo.ColorArray[index, 1], CommonConstants.ProductDataInfo.ColorArray[index, 2]);
      _rectangleFillPattern = 0;
      // A drawn one has its border, in its line colour (Draw outlines it in the fill colour without one, so a new
      // one, white, was not seen on a white screen).
      _shapeEV3Shape._Border = 1;

      _shapeEV3Shape._ObjectType = Convert.ToByte(EV3ScreenObjectType.RoundedRectangle);
      _shapeEV3Shape._ScreenObjectSize = Convert.ToByte((Marshal.SizeOf(_shapeEV3Shape)+ ShapeIndirectAddressTag.Length - 4 + 4));
      _shapeObjectSize = Convert.ToByte(Marshal.SizeOf(_shapeEV3Shape)+ ShapeIndirectAddressTag.Length + 4);
      _roundRectObjectCount = ++_roundRectObjectID;
    }

    /// <summary>Writes the common data, then the colours and pattern (WriteBrush).</summary>
    public override void Write(System.IO.FileStream pfilestream)
    {
      // Read must take the same fields in the same order that this writes them.
      base.Write(pfilestream);
      WriteBrush(pfilestream);
    }

    public override void Read(System.IO.FileStream pfilestream)
    {
      base.Read(pfilestream);
      ReadBrush(pfilestream);
    }

    public override void Draw(Graphics pGraphics)
    {
      Pen linePen;
      Brush shapeBrush;
      var radiusWidth = 90;
      Color _shapeLineColorTemp = _shapeLineColor;

      if (_shapeBR.Y - _shapeTL.Y > Minimumheight)
      {
      }

      if (_shapeBR.X - _shapeTL.X > MinimumWidth)
      {
      }

      // The corners are copied into locals and swapped so that _x <= _endx and _y <= _endy. For TL
      // (50,40) and BR (10,10) this gives _x=10, _endx=50, _y=10, _endy=40, so the width is 40 and
      // the height is 30.
      int _x = _shapeTL.X;
      int _y = _shapeTL.Y;
      int _endx = _shapeBR.X;
      int _endy = _shapeBR.Y;

      int x;
      if (_x > _endx)
      {
        x = _x;
        _x = _endx;
        _endx = x;
      }

      if (_y > _endy)
      {
        x = _y;
        _y = _endy;
        _endy = x;
      }

      _shapeHeight = _endy - _y;
      _shapeWidth = _endx - _x;

      // _shapeSize gets the size before the clamp below, so a zero-size shape records 0 here.
      _shapeSize.Height = _shapeHeight;
      _shapeSize.Width = _shapeWidth;

      // After sorting, these values can only be zero or more, so only a zero size becomes 2 for
      // painting.
      if (_shapeHeight <= 0) _shapeHeight = 2;
      if (_shapeWidth <= 0) _shapeWidth = 2;

      int cornerWidth = (_endx - _x) / 2;
      int cornerHeight = (_endy - _y) / 2;
      if (cornerWidth <= 0) cornerWidth = 2;
      if (cornerHeight <= 0) cornerHeight = 2;

      shapeBrush = new SolidBrush(Color.Red);

      shapeBrush = new SolidBrush(_shapeFillColor);

      if (_shapeEV3Shape._Border == 1)
      {
        linePen = new System.Drawing.Pen(_shapeLineColor, _shapeLineWidth);
      }
      else
      {
        _shapeLineColor = _shapeFillColor;
        linePen = new System.Drawing.Pen(_shapeFillColor, _shapeLineWidth);
      }

      // The corner is a quarter of the shape's smaller side, drawn through the graphics' own
      // path (gdi32's RoundRect is not there under Mono).
      DrawRoundRect(pGraphics, linePen, _x, _y, _shapeWidth, _shapeHeight, Math.Min(_shapeWidth, _shapeHeight) / 4f);

      // The corners are written as stored, not sorted. Convert.ToInt16 throws OverflowException
      // outside -32768..32767.
      _shapeEV3Shape._TopLeftX = Convert.ToInt16(_shapeTL.X);
      _shapeEV3Shape._TopLeftY = Convert.ToInt16(_shapeTL.Y);
      _shapeEV3Shape._BottomRightX = Convert.ToInt16(_shapeBR.X);
      _shapeEV3Shape._BottomRightY = Convert.ToInt16(_shapeBR.Y);

      _shapeLineColor = _shapeLineColorTemp;
      linePen.Dispose();
      shapeBrush.Dispose();
    }

    /// <summary>
    /// Builds a closed path clockwise from the top edge. Each corner is a 90° arc in a square
    /// 2·radius on a side, at 270° for top-right, 0° for bottom-right, 90° for bottom-left and 180°
    /// for top-left. GraphicsPath joins each segment's end to the next segment's start. For x=10,
    /// y=10, width=40, height=30 and radius=7.5, the top-right arc box is at (35,10), 15 by 15.
    /// </summary>
    public void DrawRoundRect(Graphics g, Pen p, float x, float y, float width, float height, float radius)
    {
        Brush b = new SolidBrush(_shapeFillColor);
        GraphicsPath gp = new GraphicsPath();

        gp.AddLine(x + radius, y, x + width - (radius * 2), y);
        gp.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
        gp.AddLine(x + width, y + radius, x + width, y + height - (radius * 2));
        gp.AddArc(x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
        gp.AddLine(x + width - (radius * 2), y + height, x + radius, y + height);
        gp.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
        gp.AddLine(x, y + height - (radius * 2), x, y + radius);
        gp.AddArc(x, y, radius * 2, radius * 2, 180, 90);
        gp.CloseFigure();
        // The fill comes first so that the pen stroke is painted over the fill's edge.
        g.FillPath(b, gp);
        g.DrawPath(p, gp);
        gp.Dispose();
    }

    /// <summary>
    /// Being static, this counter is shared by every RoundRect in the process and is not part of a
    /// serialized instance. The per-instance number below is serialized with the instance.
    /// </summary>
    private static uint _roundRectObjectID = 0;
    private uint _roundRectObjectCount = 0;
    /// <summary>
    /// Returns the number this instance drew from the shared counter when it was built.
    /// </summary>
    public uint ObjectCount
    {
      get { return _roundRectObjectCount; }
    }
  }

}
