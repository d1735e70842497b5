using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>The password keypad (object type 42).</summary>
    [Serializable]
    public partial class KeypadPassword : Rectangular
    {
        public KeypadPassword()
        {
            _shapeID = DrawingObjects.KEYPADPASSWORD;
            _shapeEV3Shape._ObjectType = 42;
            SetTotalSize();
        }

        public KeypadPassword(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public KeypadPassword(KeypadPassword pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(KeypadPassword));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(KeypadPassword));
        }
    }
}
