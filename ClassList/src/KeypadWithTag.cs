using System;

namespace ClassList
{
    /// <summary>An advanced custom keypad writing to a tag (object type 98).</summary>
    [Serializable]
    public partial class KeypadWithTag : CustomKeypad
    {
        public KeypadWithTag() : base(DrawingObjects.KEYPADWITHTAG, 98)
        {
        }

        public KeypadWithTag(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public KeypadWithTag(KeypadWithTag pSource) : this()
        {
            CopyFieldsFrom(pSource);
            KeysInformation = KeypadKeys.CopyKeys(pSource.KeysInformation);
        }
    }
}
