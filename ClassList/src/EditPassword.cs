using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>The password edit field (object type 45).</summary>
    [Serializable]
    public partial class EditPassword : Rectangular
    {
        public EditPassword()
        {
            _shapeID = DrawingObjects.EDITPASSWORD;
            _shapeEV3Shape._ObjectType = 45;
            SetTotalSize();
        }

        public EditPassword(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public EditPassword(EditPassword pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(EditPassword));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(EditPassword));
        }
    }
}
