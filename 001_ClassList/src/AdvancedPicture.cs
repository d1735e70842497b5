using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A colour picture (object type 96); its image is the file ImageName.</summary>
    [Serializable]
    public partial class AdvancedPicture : Rectangular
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

        public bool ReadFromBin;
        public bool PictureChanged;

        public AdvancedPicture(int startX, int startY, int endX, int endY, string pPictureFilePath, int pIndex = 0) : this(startX, startY, endX, endY)
        {
            ImageName = pPictureFilePath;
            PictureIndex = pIndex;
        }

        /// <summary>A colour picture in place of the monochrome picture pPicture.</summary>
        public AdvancedPicture(Picture pPicture) : this(pPicture.ShapeTL.X, pPicture.ShapeTL.Y, pPicture.ShapeBR.X, pPicture.ShapeBR.Y)
        {
            ImageName = pPicture.ImageName;
            ImageNameXML = pPicture.ImageNameXML;
            OldImageName = pPicture.OldImageName;
            PictureIndex = pPicture.PictureIndex;
            ShapeName = pPicture.ShapeName;
            SetAnimation(pPicture);
        }

        /// <summary>Reads a picture of a Prizm project file: the same layout as Read.</summary>
        public void Read_Prizm(FileStream pFileStream)
        {
            Read(pFileStream);
        }

        public AdvancedPicture()
        {
            _shapeID = DrawingObjects.ADVANCEDPICTURE;
            _shapeEV3Shape._ObjectType = 96;
            SetTotalSize();
        }

        public AdvancedPicture(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public AdvancedPicture(AdvancedPicture pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(AdvancedPicture));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(AdvancedPicture));
        }
    }
}
