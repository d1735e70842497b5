using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A monochrome bitmap picture (object type 0); its image is the file ImageName.</summary>
    [Serializable]
    public partial class Picture : Rectangular
    {
        public string ImageName = "";
        public string ImageNameXML;
        public string OldImageName = "";
        public bool MouseUpFlag;
        public int PictureIndex;

        /// <summary>Sets the object type byte of the record (0 monochrome bitmap, 0x60 colour picture).</summary>
        public void SeObjectType(byte pObjectType)
        {
            _shapeEV3Shape._ObjectType = pObjectType;
        }

        /// <summary>
        /// Saves pBitmap as a black-and-white bitmap at pFileName: pixels darker than the middle
        /// grey become black. pBitsPerPixel is the colour depth of the source (2 = two colours).
        /// </summary>
        public void convertBmpToMonoChrome(Bitmap pBitmap, string pFileName, uint pBitsPerPixel)
        {
            Bitmap mono = new Bitmap(pBitmap.Width, pBitmap.Height);
            for (int y = 0; y < pBitmap.Height; y++)
                for (int x = 0; x < pBitmap.Width; x++)
                    mono.SetPixel(x, y, pBitmap.GetPixel(x, y).GetBrightness() < 0.5f ? Color.Black : Color.White);
            pBitmap.Dispose();
            mono.Save(pFileName, System.Drawing.Imaging.ImageFormat.Bmp);
            mono.Dispose();
            ImageName = pFileName;
        }

        /// <summary>Draws the picture file scaled into the bounds, or the frame when it is missing.</summary>
        public override void Draw(Graphics pG)
        {
            System.Drawing.Rectangle rect = Rectangle();
            if (!string.IsNullOrEmpty(ImageName) && File.Exists(ImageName))
            {
                using (Image image = Image.FromFile(ImageName))
                    pG.DrawImage(image, rect);
            }
            else
            {
                using (Pen pen = new Pen(_shapeLineColor))
                    pG.DrawRectangle(pen, rect);
            }
            SetReadKeyPadCoordinate();
        }

        public Picture(int startX, int startY, int endX, int endY, string pPictureFilePath, int pIndex = 0) : this(startX, startY, endX, endY)
        {
            ImageName = pPictureFilePath;
            PictureIndex = pIndex;
        }

        public Picture() : this(DrawingObjects.BITMAP, 0)
        {
        }

        /// <summary>A picture of the given kind (an AdvancedPicture is a colour picture).</summary>
        protected Picture(DrawingObjects pShapeID, byte pObjectType)
        {
            _shapeID = pShapeID;
            _shapeEV3Shape._ObjectType = pObjectType;
            SetTotalSize();
        }

        public Picture(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public Picture(Picture pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(Picture));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(Picture));
        }
    }
}
