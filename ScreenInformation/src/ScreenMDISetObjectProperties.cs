/*
 * Writes the edited property grid objects of keypads, pictures and single bar graphs back into
 * their shapes in _screenMDIObjectList. Each Set method casts the grid object at
 * pPropertyGridObjectIndex in _screenMDIObjects and the shape at pSelectedObjIndex, then copies
 * the name. It passes the corners and size through SetRectangularBounds and copies the corrected
 * bottom-right corner and size back into the grid object so the grid shows them. Pictures and bar
 * graphs then store their show/hide animation through SetShapeShowHide. Keypads and bar graphs
 * finish by deciding transparency from the screen's background color index.
 */
using ClassList;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// Storing of the property grid objects of the keypad, picture and single bar graph back
    /// into their shapes: the reverse of GetKeypadPoperties, GetPictureProperties and
    /// GetSingleBargraphProperties, in the way the other Set methods do it.
    /// </summary>
    public partial class ScreenMDI : Form
    {
        /// <summary>
        /// Bounds of a rectangular shape from the grid, as the other Set methods compute them:
        /// edited corners give the size; an edited size moves the bottom-right corner. Returns
        /// the bottom-right corner and size the grid object must show.
        /// </summary>
        private void SetRectangularBounds(int pSelectedObjIndex, Point pTopLeft, ref Point pBottomRight, ref Size pSize)
        {
            // Size implied by the grid's corners; it is compared below with the grid's size field
            // to tell which of the two was edited.
            Size objSize = new Size(pBottomRight.X - pTopLeft.X, pBottomRight.Y - pTopLeft.Y);
            // Corners that differ from those stored in the shape mean the corners were edited, so
            // the size follows them and a size edit made at the same time is dropped.
            if (pBottomRight != ((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBR || pTopLeft != ((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeTL)
                pSize = objSize;
            // A difference is left here only when the corners match the shape but the size field
            // changed; then the bottom-right corner moves and the top-left stays. Example: TL
            // (10,10) and BR (60,40) give 50x30, and a size of 80x50 moves BR to (90,60).
            if (objSize != pSize)
                pBottomRight = new Point(pTopLeft.X + pSize.Width, pTopLeft.Y + pSize.Height);
            ((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeTL = pTopLeft;
            ((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBR = pBottomRight;
            ((Rectangular)this._screenMDIObjectList[pSelectedObjIndex]).ShapeSize = pSize;
        }

        /// <summary>
        /// The show/hide animation of the grid into the shape, as SetDisplayDataRegTextProperties stores it; the
        /// tag's kind is taken as GetShapeAnimations reads it back (the grid's own kind follows the animation tag
        /// list last built, which not every grid builds); the tag is looked up among the project's tags of its kind, since a
        /// button's or lamp's own tag list holds one kind only.
        /// </summary>
        private void SetShapeShowHide(Shape pShape, string pShowHideSelect, ShowHideAnimation pShowHide)
        {
            // Only the list's Yes entry turns the animation on; any other text reaches the else
            // branch, which clears only the flag and leaves the stored limits and tag id as they
            // were.
            if (pShowHideSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte((Int32)BoolValues.YES))))
            {
                pShape.ShowHideAnimation = true;
                // The tag's kind decides which fields are filled: range limits and within/outside
                // for a register tag, on/off for a bit tag.
                pShape.ShowHideBitTag = this.IsBitTag(pShowHide.TagList);
                if (!pShape.ShowHideBitTag)
                {
                    pShape.ShowHideLowLimit = pShowHide.LowRange;
                    pShape.ShowHideHighLimit = pShowHide.HighRange;
                    // The choice is compared with the list entry at WITHIN - 1, since the list is
                    // indexed one below the enum value; a match stores 1 and anything else stores
                    // 2.
                    if (pShowHide.RegShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenRegList.GetValue(Convert.ToByte((Int32)ShowWhen.WITHIN) - 1)))
                        pShape.ShowHideWithinOutSide = 1;
                    else
                        pShape.ShowHideWithinOutSide = 2;
                }
                else
                {
                    // Bit tags use their own show-when list with the same index; a match stores 1
                    // and anything else stores 2.
                    if (pShowHide.BitShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenBitList.GetValue(Convert.ToByte((Int32)ShowWhen.WITHIN) - 1)))
                        pShape.ShowHideOnOff = 1;
                    else
                        pShape.ShowHideOnOff = 2;
                }
                // Resolved last, once ShowHideBitTag is known, because the lookup is told which
                // kind of tag to search for.
                pShape.ShowHideAnimationTagID = this.GetTagTagId(pShowHide.TagList, pShape.ShowHideBitTag);
            }
            else
                pShape.ShowHideAnimation = false;
        }

        /// <summary>The show/hide animation and the enable task bit, with its tag, of a grid that offers both into the shape.</summary>
        private void SetShapeShowHide(Shape pShape, string pShowHideSelect, ShowHideAnimation pShowHide, string pEnableTaskBit, string pEBTagAddress)
        {
            this.SetShapeShowHide(pShape, pShowHideSelect, pShowHide);
            // The flag comes from the grid text; the touch action tag id is written only while the
            // flag is on, so a cleared flag leaves the previous id in the shape.
            pShape.ShowHideEnableTaskBit = pEnableTaskBit == List._listOfBoolValues[Convert.ToByte(BoolValues.True)];
            if (pShape.ShowHideEnableTaskBit)
                pShape.ShapeTouchActionTagID = this.GetTagTagId(pEBTagAddress, true);
        }

        /// <summary>Keypads: the reverse of GetKeypadPoperties.</summary>
        private void SetKeypadProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            // Both casts expect the indexes to point at a keypad grid object and a keypad shape;
            // any other type throws InvalidCastException.
            KeypadProperties objProp = (KeypadProperties)this._screenMDIObjects[pPropertyGridObjectIndex];
            Keypad objKeypad = (Keypad)this._screenMDIObjectList[pSelectedObjIndex];
            ((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeName = objProp.Name;
            Point ptBottomRight = objProp.BottomRight;
            Size objSize = objProp.Size;
            // Grid properties cannot be passed by ref, so the corners and size go through locals
            // and the corrected values are copied back for the grid to show.
            this.SetRectangularBounds(pSelectedObjIndex, objProp.TopLeft, ref ptBottomRight, ref objSize);
            objProp.BottomRight = ptBottomRight;
            objProp.Size = objSize;

            // Grid colors are stored in the keypad as palette indexes from GetColorIndex.
            objKeypad.KeyPadBGColor = this.GetColorIndex(objProp.KeypadBackColorValue);
            objKeypad.LabelBGColor = this.GetColorIndex(objProp.LabelBackColorValue);
            objKeypad.LabelTextColor = this.GetColorIndex(objProp.LabelTextColorValue);
            objKeypad.TitleBarColor = this.GetColorIndex(objProp.TitleBarColorValue);
            // Yes/No grid texts become booleans by comparing them with the list entry at
            // BoolValues.True; any other text, including null, gives false.
            string strYes = List._listOfBoolValues[Convert.ToByte(BoolValues.True)];
            objKeypad.Border = (objProp.BorderCheck == strYes);
            objKeypad.DisplayAreaCheck = (objProp.DisplayAreaCheck == strYes);
            objKeypad.LabelCheck = (objProp.LabelCheck == strYes);
            objKeypad.KeyGapHeight = objProp.KeysGapHeight;
            objKeypad.KeyGapWidth = objProp.KeysGapWidth;
            objKeypad.LabelMappedFont = objProp.TitleFont;
            objKeypad.KeypadStyle = objProp.KeypadStyle;

            // The key settings belong to the key selected on the keypad.
            int aKeyIndex = objKeypad.SelectedKey;
            // Nothing is stored for a key unless a key is selected in the grid and the keypad's
            // SelectedKey is zero or more.
            if (objProp.KeySelect && aKeyIndex >= 0)
            {
                objKeypad.KeysInformation[aKeyIndex].KeyTextCheck = (objProp.KeyTextCheck == strYes);
                objKeypad.KeysInformation[aKeyIndex].KeyTextColor = this.GetColorIndex(objProp.KeyTextColorValue);
                objKeypad.KeysInformation[aKeyIndex].KeyBGColor = this.GetColorIndex(objProp.KeyBackColorValue);
                objKeypad.KeysInformation[aKeyIndex].KeyStyleForEachKey = objProp.KeyStyleIndex;
                objKeypad.KeysInformation[aKeyIndex].KeyLabel = objProp.KeyText;
                // The key's language index is the position of the grid's language text in
                // _listofLanguages; with no match the key keeps its previous index.
                for (int i = 0; i < List._listofLanguages.Length; i++)
                {
                    if (objProp.KeyTextLanguage == List._listofLanguages[i])
                        ((Shape)objKeypad.KeysInformation[aKeyIndex]).LanguageIndex = i;
                }
                // -1 means the task text has no code, and the key keeps its old task code.
                int iTaskCode = KeypadList.GetKeysSpecificTaskCode(objProp.KeypadKeyTask);
                if (iTaskCode != -1)
                    objKeypad.KeysInformation[aKeyIndex].KeysTaskCode = Convert.ToByte(iTaskCode);
            }

            // The keyboard layout follows the keypad's language; the matching index goes into both
            // the shape and the keypad's simulation language, and both stay unchanged when the
            // text is not in the list.
            this.SetKeyboardLayout(objProp.Language);
            for (int i = 0; i < List._listofLanguages.Length; i++)
            {
                if (objProp.Language == List._listofLanguages[i])
                {
                    ((Shape)this._screenMDIObjectList[pSelectedObjIndex]).LanguageIndex = i;
                    objKeypad.IndexOfSimulationLanguage = i;
                }
            }
            ((Shape)this._screenMDIObjectList[pSelectedObjIndex]).IsShapeTransparent = (objProp.KeypadBackColor == this.GetSelectedScreenBackgroundColorIndex().ToString());
        }

        /// <summary>Pictures: the reverse of GetPictureProperties.</summary>
        private void SetPictureProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            // Cast as for keypads; the picture shape supplies the previous file name for the
            // comparison below.
            PictureProperties objProp = (PictureProperties)this._screenMDIObjects[pPropertyGridObjectIndex];
            Picture objPicture = (Picture)this._screenMDIObjectList[pSelectedObjIndex];
            ((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeName = objProp.Name;
            Point ptBottomRight = objProp.BottomRight;
            Size objSize = objProp.Size;
            this.SetRectangularBounds(pSelectedObjIndex, objProp.TopLeft, ref ptBottomRight, ref objSize);
            objProp.BottomRight = ptBottomRight;
            objProp.Size = objSize;

            // A new picture file replaces the image of the shape.
            if (objProp.FileName != null && objProp.FileName != "" && objProp.FileName != objPicture.OldImageName && File.Exists(objProp.FileName))
            {
                // OldImageName is updated together with ImageName, so choosing the same file again
                // skips this branch; a name that is null, empty, unchanged or not on disk leaves
                // the image as it was.
                objPicture.OldImageName = objProp.FileName;
                objPicture.ImageName = objProp.FileName;
            }
            // Pictures offer show/hide without the enable task bit, so the three-argument overload
            // is used.
            this.SetShapeShowHide((Shape)this._screenMDIObjectList[pSelectedObjIndex], objProp.ShowHideSelect, objProp.ShowHide);
        }

        /// <summary>Single bar graphs: the reverse of GetSingleBargraphProperties.</summary>
        private void SetSingleBargraphProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            SingleBargraphPropeties objProp = (SingleBargraphPropeties)this._screenMDIObjects[pPropertyGridObjectIndex];
            SingleBargraph objBargraph = (SingleBargraph)this._screenMDIObjectList[pSelectedObjIndex];
            // objShape and objBargraph are the same list entry seen through two types.
            Shape objShape = (Shape)this._screenMDIObjectList[pSelectedObjIndex];
            objShape.ShapeName = objProp.Name;
            Point ptBottomRight = objProp.BottomRight;
            Size objSize = objProp.Size;
            this.SetRectangularBounds(pSelectedObjIndex, objProp.TopLeft, ref ptBottomRight, ref objSize);
            objProp.BottomRight = ptBottomRight;
            objProp.Size = objSize;

            // The indirect address tag is looked up by the tag name typed in the grid.
            objShape.ShapeIdirectAddressTagID = this.GetTagIdByname(objProp.TagName);
            // Data type and direction are stored as the position of the grid's text in their
            // ListValue lists; when nothing matches, the previous byte stays.
            for (int i = 0; i < ListValue._datatype.Length; i++)
            {
                if (objProp.DataTypes == ListValue._datatype[i])
                    objBargraph.DataType = Convert.ToByte(i);
            }
            for (int i = 0; i < ListValue._direction.Length; i++)
            {
                if (objProp.Direction == ListValue._direction[i])
                    objBargraph.Direction = Convert.ToByte(i);
            }
            // Checked after the loop, so the percentages come from the grid fields of the newly
            // chosen data type; a type outside these four leaves them unchanged.
            if (objBargraph.DataType == Convert.ToByte(DataType.Unsigned))
            {
                objBargraph.MaxPercentage = objProp.uiMaxPercentage;
                objBargraph.MinPercentage = objProp.uiMinPercentage;
            }
            else if (objBargraph.DataType == Convert.ToByte(DataType.Integer))
            {
                objBargraph.MaxPercentage = objProp.iMaxPercentage;
                objBargraph.MinPercentage = objProp.iMinPercentage;
            }
            else if (objBargraph.DataType == Convert.ToByte(DataType.Floating))
            {
                objBargraph.MaxPercentage = objProp.fMaxPercentage;
                objBargraph.MinPercentage = objProp.fMinPercentage;
            }
            else if (objBargraph.DataType == Convert.ToByte(DataType.BCDRightJustify))
            {
                // BCD percentages are shown as hex text and parsed in base 16, so "1F" is stored
                // as 31; text that is not hex throws FormatException.
                objBargraph.MaxPercentage = Convert.ToInt32(objProp.hMaxPercentage, 16);
                objBargraph.MinPercentage = Convert.ToInt32(objProp.hMinPercentage, 16);
            }
            // Entry 1 of _Min and _Max selects a limit taken from a tag, looked up by name; any
            // other choice stores -1, meaning no limit tag.
            objBargraph.LowLimitTagid = objProp.SingleBargraphMinimum == ListValue._Min[1] ? this.GetTagIdByname(objProp.MinName) : -1;
            objBargraph.HighLimitTagid = objProp.SingleBargraphMaximum == ListValue._Max[1] ? this.GetTagIdByname(objProp.MaxName) : -1;
            // Line and fill colors are stored as the grid gives them, while the pattern color is
            // converted with GetColorIndex.
            objShape.ShapeLineColor = objProp.LineColorValue;
            objShape.ShapeFillColor = objProp.FillColorValue;
            objBargraph.PatternColorIndex = this.GetColorIndex(objProp.FillPatternColorValue);

            // The pen and fill tag addresses are stored only when color animation is on; turning
            // it off clears only the flag.
            if (objProp.ColorSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte((Int32)BoolValues.YES))))
            {
                objShape.ColorAnimation = true;
                objShape.TagAddressPenColor = objProp.ColorAnimation.CLineColor;
                objShape.TagAddressFillColor = objProp.ColorAnimation.CFillColor;
            }
            else
                objShape.ColorAnimation = false;
            this.SetShapeShowHide(objShape, objProp.ShowHideSelect, objProp.ShowHide);
            // The shape counts as transparent when its fill color text equals the screen's
            // background color index, compared as strings.
            objShape.IsShapeTransparent = (objProp.FillColor == this.GetSelectedScreenBackgroundColorIndex().ToString());
        }
    }
}
