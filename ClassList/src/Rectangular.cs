using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace ClassList
{
    /// <summary>
    /// Base of the shapes bounded by a rectangle (rectangles, ellipses, buttons, displays...).
    /// </summary>
    [Serializable]
    public partial class Rectangular : Shape
    {
        protected byte _rectangleFillPattern = 0;
        protected byte[] _rectanglePixelArray;
        /// <summary>
        /// IDs of the languages the object's texts are in, one per text slot (nine slots, as the
        /// shapes' SetlangaugeText use them); a new object's texts are in the project's languages.
        /// </summary>
        protected int[] _rectangleLangID = LanguageIDs(CommonConstants.LanguageIdList);

        public Rectangular()
        {
        }

        public Rectangular(int startX, int startY, int endX, int endY)
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
            _shapeWidth = endX - startX;
            _shapeHeight = endY - startY;
        }

        /// <summary>Device capability of a device context: 88 and 90 give its horizontal and vertical dots per inch.</summary>
        public static int GetDeviceCaps(IntPtr hdc, int nIndex)
        {
            using (Graphics graphics = Graphics.FromHdc(hdc))
            {
                if (nIndex == 88)
                    return (int)graphics.DpiX;
                if (nIndex == 90)
                    return (int)graphics.DpiY;
                return 0;
            }
        }

        /// <summary>Pixel image of the object: one byte per pixel of its bounds.</summary>
        public virtual void getPixelData()
        {
            getDrawData();
        }

        public byte FillPatternIndex { get { return _rectangleFillPattern; } set { _rectangleFillPattern = value; } }

        /// <summary>
        /// Builds the drawing data of the object: its image, drawn at its size, as one palette
        /// index per pixel (row by row, both corners inclusive).
        /// </summary>
        public virtual void getDrawData()
        {
            int left = Math.Min(_shapeTL.X, _shapeBR.X), top = Math.Min(_shapeTL.Y, _shapeBR.Y);
            int width = Math.Abs(_shapeBR.X - _shapeTL.X) + 1;
            int height = Math.Abs(_shapeBR.Y - _shapeTL.Y) + 1;
            _rectanglePixelArray = new byte[width * height];
            using (Bitmap image = new Bitmap(width, height))
            {
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    graphics.Clear(Color.Black);
                    graphics.TranslateTransform(-left, -top);
                    bool drawFlag = ShapeDrawFlag;
                    ShapeDrawFlag = true;
                    Draw(graphics);
                    ShapeDrawFlag = drawFlag;
                }
                Dictionary<int, byte> indices = new Dictionary<int, byte>();
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        Color pixel = image.GetPixel(x, y);
                        byte index;
                        if (!indices.TryGetValue(pixel.ToArgb(), out index))
                        {
                            index = CommonConstants.GetColorIndex(pixel);
                            indices[pixel.ToArgb()] = index;
                        }
                        _rectanglePixelArray[y * width + x] = index;
                    }
                }
            }
            ShapeObjectPictureBytes = _rectanglePixelArray.Length;
        }

        /// <summary>
        /// Writes the downloadable picture of the object in language simLanguageNumber: its drawing
        /// data, one palette index per pixel. The object's LanguageIndex (the designer's language) is kept.
        /// </summary>
        public virtual void GetDownloadable(FileStream pFileStream, int simLanguageNumber)
        {
            int languageIndex = LanguageIndex;
            LanguageIndex = simLanguageNumber;
            getDrawData();
            pFileStream.Write(_rectanglePixelArray, 0, _rectanglePixelArray.Length);
            LanguageIndex = languageIndex;
        }

        /// <summary>Picks the index of the current simulation language in the project list.</summary>
        public virtual void SetLanguageID(List<CommonConstants.LanguageInformation> pLanguageInfoList)
        {
            _rectangleLangID = LanguageIDs(pLanguageInfoList);
        }

        private static int[] LanguageIDs(List<CommonConstants.LanguageInformation> pLanguageInfoList)
        {
            int[] ids = new int[9];
            for (int i = 0; pLanguageInfoList != null && i < pLanguageInfoList.Count && i < ids.Length; i++)
                ids[i] = pLanguageInfoList[i].LanguageId;
            return ids;
        }

        /// <summary>
        /// Whether the project's languages (CommonConstants.LanguageIdList) differ from
        /// pLanguageIDs, the languages the texts are stored for, in the slots the project uses.
        /// </summary>
        protected bool IslanguageChanged(int[] pLanguageIDs)
        {
            List<CommonConstants.LanguageInformation> languages = CommonConstants.LanguageIdList;
            if (languages == null || pLanguageIDs == null)
                return false;
            if (languages.Count > pLanguageIDs.Length)
                return true;
            for (int i = 0; i < languages.Count; i++)
                if (languages[i].LanguageId != pLanguageIDs[i])
                    return true;
            return false;
        }

        /// <summary>
        /// Writes the palette indices of the line, fill and pattern colours, the brush type and the
        /// pattern code of a rectangle, ellipse or rounded rectangle, which ReadBrush takes back: the
        /// grid sets the colours, not the record's colour indices.
        /// </summary>
        protected void WriteBrush(FileStream pfilestream)
        {
            byte[] data = { CommonConstants.GetColorIndex(_shapeLineColor), CommonConstants.GetColorIndex(_shapeFillColor), CommonConstants.GetColorIndex(_shapePatternColor),
                (byte)_shapeBrushType, Convert.ToByte(_shapeBrushValue is IConvertible ? Convert.ToInt32(_shapeBrushValue) : 0) };
            pfilestream.Write(data, 0, data.Length);
        }

        protected void ReadBrush(FileStream pfilestream)
        {
            byte[] data = new byte[5];
            pfilestream.Read(data, 0, data.Length);
            _shapeLineColor = PaletteColor(data[0]);
            _shapeFillColor = PaletteColor(data[1]);
            _shapePatternColor = PaletteColor(data[2]);
            _shapeBrushType = (BrushType)data[3];
            _shapeBrushValue = (int)data[4];
        }

        /// <summary>The text the object shows inside its frame; none unless the kind has one.</summary>
        protected virtual string DisplayText()
        {
            return "";
        }

        /// <summary>The font the object's text is drawn in; the kinds with a font of their own give it.</summary>
        protected virtual Font DisplayFont()
        {
            return SystemFonts.DefaultFont;
        }

        /// <summary>
        /// Size in pixels of each product font, in the order the grids list them: 5 x 7, 10 x 14, 20 x 28 and 7 x 14 (sizes
        /// whose capitals are 7, 14, 28 and 14 pixels high), then 12 to 90 pt at 96 dpi.
        /// </summary>
        private static readonly int[] FontHeights = { 10, 20, 40, 20, 16, 19, 24, 29, 40, 56, 67, 83, 96, 120 };
        private static readonly Font[] Fonts = new Font[FontHeights.Length];

        /// <summary>The product font of the object's ShapeFont, in the order the grids list them (a date's, a data object's).</summary>
        protected Font ProductFont()
        {
            int font = Math.Min((int)ShapeFont, FontHeights.Length - 1);
            return Fonts[font] ?? (Fonts[font] = new Font(CommonConstants.strFontName, FontHeights[font], GraphicsUnit.Pixel));
        }

        /// <summary>Draws the frame and, inside it, the text the object shows.</summary>
        public override void Draw(Graphics pG)
        {
            System.Drawing.Rectangle rect = Rectangle();
            _shapeWidth = rect.Width;
            _shapeHeight = rect.Height;
            _shapeSize = rect.Size;
            if (_shapeBrushType == BrushType.Solid || _shapeBrushType == BrushType.Hatch)
            {
                using (Brush fill = FillBrush())
                    pG.FillRectangle(fill, rect);
            }
            using (Pen pen = new Pen(_shapeLineColor, _shapeLineWidth))
                pG.DrawRectangle(pen, rect);
            string text = DisplayText();
            if (!string.IsNullOrEmpty(text))
                using (Brush brush = new SolidBrush(_shapeTextColor))
                    pG.DrawString(text, DisplayFont(), brush, rect);
            SetReadKeyPadCoordinate();
        }
    }
}
