using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A colour picture (object type 96); its image is the file ImageName.</summary>
    [Serializable]
    public partial class AdvancedPicture : Picture
    {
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

        public AdvancedPicture() : base(DrawingObjects.ADVANCEDPICTURE, 96)
        {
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
