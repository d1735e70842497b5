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
        /// <summary>IDs of the languages the object's texts are in, in the order of its text slots.</summary>
        protected int[] _rectangleLangID = new int[0];
        public int x1, y1;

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

        [DllImport("gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        /// <summary>Pixel image of the object: one byte per pixel of its bounds.</summary>
        public virtual void getPixelData()
        {
            getDrawData();
        }

        public byte FillPatternIndex { get { return _rectangleFillPattern; } set { _rectangleFillPattern = value; } }

        /// <summary>
        /// Builds the drawing data of the object (its pixel image) from its size; objects with
        /// their own image data override it.
        /// </summary>
        public virtual void getDrawData()
        {
            int width = Math.Abs(_shapeBR.X - _shapeTL.X) + 1;
            int height = Math.Abs(_shapeBR.Y - _shapeTL.Y) + 1;
            _rectanglePixelArray = new byte[width * height];
        }

        /// <summary>
        /// Writes the downloadable form of the object: its record and its own data for the
        /// language simLanguageNumber.
        /// </summary>
        public virtual void GetDownloadable(FileStream pFileStream, int simLanguageNumber)
        {
            _shapeLanguageIndex = simLanguageNumber;
            byte[] buffer = CommonConstants.RawSerialize(_shapeEV3Shape);
            pFileStream.Write(buffer, 0, buffer.Length);
            Write(pFileStream);
        }

        /// <summary>Picks the index of the current simulation language in the project list.</summary>
        public virtual void SetLanguageID(List<CommonConstants.LanguageInformation> pLanguageInfoList)
        {
            _rectangleLangID = new int[pLanguageInfoList.Count];
            for (int i = 0; i < pLanguageInfoList.Count; i++)
                _rectangleLangID[i] = pLanguageInfoList[i].LanguageId;
        }

        /// <summary>
        /// Whether the project's languages (CommonConstants.LanguageIdList) differ from
        /// pLanguageIDs, the languages the texts are stored for, in number or order.
        /// </summary>
        protected bool IslanguageChanged(int[] pLanguageIDs)
        {
            List<CommonConstants.LanguageInformation> languages = CommonConstants.LanguageIdList;
            if (languages == null || pLanguageIDs == null)
                return false;
            if (languages.Count != pLanguageIDs.Length)
                return true;
            for (int i = 0; i < pLanguageIDs.Length; i++)
                if (languages[i].LanguageId != pLanguageIDs[i])
                    return true;
            return false;
        }

        public override void Draw(Graphics pG)
        {
            System.Drawing.Rectangle rect = Rectangle();
            _shapeWidth = rect.Width;
            _shapeHeight = rect.Height;
            _shapeSize = rect.Size;
            if (_shapeBrushType == BrushType.Solid)
            {
                using (Brush fill = new SolidBrush(_shapeFillColor))
                    pG.FillRectangle(fill, rect);
            }
            using (Pen pen = new Pen(_shapeLineColor, _shapeLineWidth))
                pG.DrawRectangle(pen, rect);
            SetReadKeyPadCoordinate();
        }
    }
}
