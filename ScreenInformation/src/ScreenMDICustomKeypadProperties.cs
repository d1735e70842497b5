/*
 * Moves a custom keypad's settings between its shape in _screenMDIObjectList and a
 * CustomKeypadProperties grid object in _screenMDIObjects. GetCustomKeypadProperties builds a new
 * grid object from the shape and appends it. SetCustomKeypadProperties later writes the edited
 * object back, so it takes one index for each list. Palette indexes become colors on the way out
 * and are looked up again on the way back. Fonts, yes/no flags and languages travel as positions
 * in shared lists, and both methods switch the keyboard layout to the keypad's language.
 */
using ClassList;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// The custom keypad between its shape (ClassList.CustomKeypad) and its property grid object
    /// (CustomKeypadProperties), in the way the ASCII keypad's are moved
    /// (GetAsciiKeypadPoperties, SetAsciiKeypadProperties).
    /// </summary>
    public partial class ScreenMDI : Form
    {
        /// <summary>Custom keypad: loads a new grid object from the shape at pIndex.</summary>
        private void GetCustomKeypadProperties(int pIndex)
        {
            CustomKeypad objKeypad = (CustomKeypad)this._screenMDIObjectList[pIndex];
            CustomKeypadProperties objProp = new CustomKeypadProperties();
            // The chained assignment also renames the shape itself: the shape-type name with the
            // object ID appended, so ID 3 gives that name followed by "3".
            objProp.Name = objKeypad.ShapeName = this.GetShapeName(Convert.ToByte(objKeypad._shapeID)) + objKeypad.ObjectID.ToString();
            objProp.Id = objKeypad.ObjectID.ToString();
            objProp.TopLeft = objKeypad.ShapeTL;
            objProp.BottomRight = objKeypad.ShapeBR;
            objProp.Size = objKeypad.ShapeSize;
            objProp.NoOfRow = objKeypad.NoOfRow;
            objProp.NoOfCol = objKeypad.NoOfCol;
            objProp.KeysGapWidth = objKeypad.KeyGapWidth;
            objProp.KeysGapHeight = objKeypad.KeyGapHeight;
            objProp.KeypadBackColorValue = GetPaletteColor(objKeypad.KeypadBGColor);
            objProp.LabelBackColorValue = GetPaletteColor(objKeypad.LabelBGColor);
            objProp.LabelTextColorValue = GetPaletteColor(objKeypad.LabelTextColor);
            objProp.KeypadDispAreaBackColorValue = GetPaletteColor(objKeypad.DisplayAreaBGColor);
            objProp.KeypadDispAreaTextColorValue = GetPaletteColor(objKeypad.DisplayAreaTextColor);
            objProp.Font = List.ListofAsciiKeypadFonts[objKeypad.DisplayAreaFontSize];
            // A bool converts to 0 or 1, which picks the entry of _listOfBoolValues. The setter
            // turns it back by comparing with the BoolValues.Yes entry.
            objProp.DisplayAreaCheck = List._listOfBoolValues[Convert.ToByte(objKeypad.DisplayAreaCheck)];
            objProp.LabelCheck = List._listOfBoolValues[Convert.ToByte(objKeypad.LabelCheck)];

            // The language list is refreshed before its Length is used to check the stored index.
            List.UpdateLanguageList(CommonConstants.LanguageIdList);
            // A stored index outside the list falls back to the first language, so a value of -1
            // or one past the end shows language 0.
            int iLanguage = (objKeypad.LanguageIndex >= 0 && objKeypad.LanguageIndex < List._listofLanguages.Length) ? objKeypad.LanguageIndex : 0;
            objProp.Language = List._listofLanguages[iLanguage];
            objProp.TitleText = GetWizardText(objKeypad.LabelTextChar, objKeypad.LabelTextLength, iLanguage);
            this.SetKeyboardLayout(objProp.Language);
            // The new object is appended, and SetCustomKeypadProperties reads it back by its
            // position in _screenMDIObjects, so the two lists must stay in step.
            this._screenMDIObjects.Add(objProp);
        }

        /// <summary>Custom keypad: stores the grid object, the reverse of GetCustomKeypadProperties.</summary>
        private void SetCustomKeypadProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            CustomKeypadProperties objProp = (CustomKeypadProperties)this._screenMDIObjects[pPropertyGridObjectIndex];
            CustomKeypad objKeypad = (CustomKeypad)this._screenMDIObjectList[pSelectedObjIndex];
            objKeypad.ShapeName = objProp.Name;
            Point ptBottomRight = objProp.BottomRight;
            Size objSize = objProp.Size;
            // Only BottomRight and Size go by ref, so SetRectangularBounds can change them while
            // TopLeft stays as entered. Writing them back to the grid object shows the adjusted
            // values.
            this.SetRectangularBounds(pSelectedObjIndex, objProp.TopLeft, ref ptBottomRight, ref objSize);
            objProp.BottomRight = ptBottomRight;
            objProp.Size = objSize;

            objKeypad.NoOfRow = objProp.NoOfRow;
            objKeypad.NoOfCol = objProp.NoOfCol;
            objKeypad.KeyGapWidth = objProp.KeysGapWidth;
            objKeypad.KeyGapHeight = objProp.KeysGapHeight;
            objKeypad.KeypadBGColor = this.GetColorIndex(objProp.KeypadBackColorValue);
            objKeypad.LabelBGColor = this.GetColorIndex(objProp.LabelBackColorValue);
            objKeypad.LabelTextColor = this.GetColorIndex(objProp.LabelTextColorValue);
            objKeypad.DisplayAreaBGColor = this.GetColorIndex(objProp.KeypadDispAreaBackColorValue);
            objKeypad.DisplayAreaTextColor = this.GetColorIndex(objProp.KeypadDispAreaTextColorValue);
            // A font not in the list gives IndexOf -1, which is clamped to the first font, index
            // 0.
            objKeypad.DisplayAreaFontSize = Math.Max(0, Array.IndexOf(List.ListofAsciiKeypadFonts, objProp.Font));
            // Only the Yes entry gives true; any other grid value stores false.
            objKeypad.DisplayAreaCheck = objProp.DisplayAreaCheck == List._listOfBoolValues[Convert.ToByte(BoolValues.Yes)];
            objKeypad.LabelCheck = objProp.LabelCheck == List._listOfBoolValues[Convert.ToByte(BoolValues.Yes)];

            this.SetKeyboardLayout(objProp.Language);
            // As with fonts, an unknown language name clamps to index 0, so the label text is
            // stored under language 0.
            int iLanguage = Math.Max(0, Array.IndexOf(List._listofLanguages, objProp.Language));
            objKeypad.LanguageIndex = iLanguage;
            // A null title is stored as an empty label text.
            SetLabelText(ref objKeypad.LabelTextChar, ref objKeypad.LabelTextLength, iLanguage, objProp.TitleText ?? "");
        }
    }
}
