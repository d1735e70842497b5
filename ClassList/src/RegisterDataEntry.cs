using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A register data entry (object type 3): the operator enters a tag's value.</summary>
    [Serializable]
    public partial class RegisterDataEntry : DataShape
    {
        public byte DataType;
        public byte NumberOfDigits = 5;
        public byte DecimalPoint;
        public byte Length;
        public byte ByteOrder;
        public bool Hidedataflag;
        public bool LeadingZerosBlank;

        public double LowLimit;
        public double HighLimit = 65535;
        public bool Keypad;
        public bool ClearAsciiBuff;

        /// <summary>Lowest value a tag of pNoOfBytes bytes holds in this number type.</summary>
        public void setLowLimit(int pNoOfBytes)
        {
            if (DataType == (byte)NumberType.SIGNED)
                LowLimit = -Math.Pow(2, 8 * pNoOfBytes - 1);
            else if (DataType == (byte)NumberType.FLOAT || DataType == (byte)NumberType.Long_FLOAT)
                LowLimit = pNoOfBytes > 4 ? double.MinValue : float.MinValue;
            else
                LowLimit = 0;
        }

        /// <summary>Highest value a tag of pNoOfBytes bytes holds in this number type.</summary>
        public void setHighLimit(int pNoOfBytes)
        {
            if (DataType == (byte)NumberType.SIGNED)
                HighLimit = Math.Pow(2, 8 * pNoOfBytes - 1) - 1;
            else if (DataType == (byte)NumberType.FLOAT || DataType == (byte)NumberType.Long_FLOAT)
                HighLimit = pNoOfBytes > 4 ? double.MaxValue : float.MaxValue;
            else
                HighLimit = Math.Pow(2, 8 * pNoOfBytes) - 1;
        }

        /// <summary>
        /// On factory screens a touch on the entry opens its keypad popup: the press task list
        /// becomes one go-to-popup task to pPopUpScreenNumber.
        /// </summary>
        public void SetTasksForFactoryScreenObject(ushort pPopUpScreenNumber, ushort pScreenNumber, ushort pObjectNumber)
        {
            PopUpScreenNumber = pPopUpScreenNumber;
            ScreenNumber = pScreenNumber;
            ObjectNumber = pObjectNumber;
            List<int> press = new List<int>();
            press.Add(TaskManager.AddTask(TaskCode.GoToPopUpScreen, pPopUpScreenNumber, pScreenNumber, pObjectNumber));
            SetTouchScreenTasksListIDList(press, new List<int>(), new List<int>());
        }

        public override bool IsKeyPadPresent()
        {
            return Keypad;
        }

        /// <summary>The keypad popup screen the entry opens; pScreenName becomes its name as the grid names it.</summary>
        public override int GetScreenNumber(ref string pScreenName)
        {
            pScreenName = "Screen" + PopUpScreenNumber;
            return PopUpScreenNumber;
        }

        protected override string DisplayText()
        {
            return Mask(DataType, NumberOfDigits, DecimalPoint, Length);
        }
        public RegisterDataEntry() : base(DrawingObjects.DATAENTRYREGISTER, 3)
        {
        }

        public RegisterDataEntry(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID and its own task copies, as a button's copy has.</summary>
        public RegisterDataEntry(RegisterDataEntry pSource) : this()
        {
            CopyFieldsFrom(pSource);
            SetTouchScreenTasksListIDList(pSource.GetPressTaskIDList().ConvertAll(TaskManager.CopyTask),
                pSource.GetPressedTaskIDList().ConvertAll(TaskManager.CopyTask), pSource.GetReleasedTaskIDList().ConvertAll(TaskManager.CopyTask));
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(RegisterDataEntry));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(RegisterDataEntry));
        }
    }
}
