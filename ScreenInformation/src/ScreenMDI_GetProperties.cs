/*
 * Builds the property objects for one object on the screen being edited, chosen by pIndex in
 * _screenMDIObjectList, for date, keypad and picture objects. Each method reads the stored shape,
 * turns its stored indexes and flags into display values (colours, list entries, tag strings), and
 * appends the new properties object to _screenMDIObjects. The date and picture methods first
 * reload the project's bit and register tags into the shared tag lists and the static
 * AnimationList._animListBitTagList. The methods also write back to the shape: its name, bit-tag
 * flags, transparency and, for keypads, its language index.
 */
#region USING_DIRECTIVES

using System;
using System.Drawing;
using System.Windows.Forms;
using ClassList;

#endregion // USING_DIRECTIVES

namespace ScreenInformation
{
    public partial class ScreenMDI : Form
    {
        /// <summary>
        /// Fills a new DateProperties from the Date at pIndex, which must also be usable as Shape
        /// and Rectangular, since the object is cast to all three. The object's animation settings
        /// are only copied when that animation is enabled on the shape.
        /// </summary>
        private void GetDatePoperties(int pIndex)
        {
            // The bit and register lists are cleared here and then replaced by new results. The
            // combined list is cleared so that it is rebuilt from scratch instead of growing on
            // each call.
            _screenMDIBitTagInformation.Clear();
            _screenMDIRegTagInformation.Clear();
            _screenMDITagInformation.Clear();

            // The second argument picks the kind of tag: true for the bit tags used in the bit-tag
            // strings below, false for register tags.
            _screenMDIBitTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, true, false);
            _screenMDIRegTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, false, false);
            _screenMDIRegTagInformation.TrimToSize();
            _screenMDIBitTagInformation.TrimToSize();

            // The combined list holds all register tags first, followed by the bit tags appended
            // in the next loop.
            for (int i = 0; i < _screenMDIRegTagInformation.Count; i++)
                _screenMDITagInformation.Add(_screenMDIRegTagInformation[i]);

            // This static array is rebuilt to match the current bit-tag count, replacing whatever
            // an earlier call left there.
            AnimationList._animListBitTagList = new string[_screenMDIBitTagInformation.Count];

            for (int i = 0; i < _screenMDIBitTagInformation.Count; i++)
            {
                // Entries have the form address + "( " + name + " )", for example "B5( Pump )".
                // This is the same format that is built below for TagList and passed to IsBitTag.
                AnimationList._animListBitTagList[i] = ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagAddress.ToString() + "( " + ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagName.ToString() + " )";
                _screenMDITagInformation.Add(_screenMDIBitTagInformation[i]);
            }

            _screenMDIDateProperties = new DateProperties();
            _screenMDIDateProperties.UpdateTagBrowserList(_screenMDITagInformation);
            // The stored colour is a row index into ColorArray, whose columns 0, 1 and 2 are
            // passed as red, green and blue to Color.FromArgb, giving an opaque colour. An index
            // outside the table throws.
            _screenMDIDateProperties.FontColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeFgColor, 0],
                CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeFgColor, 1],
                CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeFgColor, 2]);

            _screenMDIDateProperties.BackColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeBgColor, 0],
                CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeBgColor, 1],
                CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeBgColor, 2]);

            // The Date stores its format as an index into the DateValue._dateformat lookup, not as
            // text.
            _screenMDIDateProperties.DateFormat = DateValue._dateformat[((Date)_screenMDIObjectList[pIndex]).DateFormat];

            _screenMDIDateProperties.Font = List.ListofPrizmFonts[((Date)_screenMDIObjectList[pIndex]).ShapeFont];

            _screenMDIDateProperties.Border = DateValue._borderstyle[((Shape)_screenMDIObjectList[pIndex]).ShapeBorder];

            _screenMDIDateProperties.TopLeft = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL;

            _screenMDIDateProperties.BottomRight = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR;

            // This chained assignment also writes the generated name back onto the shape, so the
            // stored ShapeName is refreshed each time properties are shown.
            _screenMDIDateProperties.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName = GetShapeName(Convert.ToByte(((Shape)_screenMDIObjectList[pIndex])._shapeID));

            _screenMDIDateProperties.Id = ((Date)_screenMDIObjectList[pIndex]).ObjectCount.ToString();

            // Convert.ToByte on a bool gives 0 or 1, so entry 0 of _listOfBoolValues stands for
            // false and entry 1 for true. The same pattern is used for every bool below.
            _screenMDIDateProperties.Day = List._listOfBoolValues[Convert.ToByte(((Date)_screenMDIObjectList[pIndex]).Day)];

            // Only speeds 0, 128, 129 and 130 map to _flash entries 0 to 3. Any other value leaves
            // Flash at whatever the new DateProperties already holds.
            if (((Date)_screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 0)
            {
                _screenMDIDateProperties.Flash = DateValue._flash[0];
            }
            else if (((Date)_screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 128)
            {
                _screenMDIDateProperties.Flash = DateValue._flash[1];
            }
            else if (((Date)_screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 129)
            {
                _screenMDIDateProperties.Flash = DateValue._flash[2];
            }
            else if (((Date)_screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 130)
            {
                _screenMDIDateProperties.Flash = DateValue._flash[3];
            }

            _screenMDIDateProperties.ColorSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ColorAnimation)];

            _screenMDIDateProperties.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)];

            _screenMDIDateProperties.FlashSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashAnimation)];

            // The fill and pen tag addresses are copied only while colour animation is on, so a
            // disabled animation keeps the defaults of the new object.
            if (((Shape)_screenMDIObjectList[pIndex]).ColorAnimation)
            {
                _screenMDIDateProperties.ColorAnimation.CFillColor = ((Shape)_screenMDIObjectList[pIndex]).TagAddressFillColor;

                _screenMDIDateProperties.ColorAnimation.CLineColor = ((Shape)_screenMDIObjectList[pIndex]).TagAddressPenColor;
            }

            if (((Shape)_screenMDIObjectList[pIndex]).FlashAnimation)
            {
                // Get the tag which has selected for flash animation, from existing tag list
                _screenMDIDateProperties.FlashAnimation.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).FlashAnimationTagID)
                    + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).FlashAnimationTagID) + " )";

                // Update flash animation properties, as per the tag type
                if (!IsBitTag(_screenMDIDateProperties.FlashAnimation.TagList))
                {
                    // The stored show-when value is 1-based, so 1 selects entry 0 of the register
                    // list. A stored 0 would give index -1 and throw. The register branch also
                    // records FlashBitTag = false on the shape, and the bit branch records true.
                    _screenMDIDateProperties.FlashAnimation.RegShowWhen = AnimationList._flashAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashWithinOutside) - 1];

                    // The low and high limits apply only to register tags. Bit tags use the on/off
                    // choice in the else branch.
                    _screenMDIDateProperties.FlashAnimation.LowRange = ((Shape)_screenMDIObjectList[pIndex]).FlashLowLimit;

                    _screenMDIDateProperties.FlashAnimation.HighRange = ((Shape)_screenMDIObjectList[pIndex]).FlashHighLimit;

                    ((Shape)_screenMDIObjectList[pIndex]).FlashBitTag = false;
                }
                else
                {
                    // As with the register case, FlashOnOff is 1-based, so the list index is the
                    // stored value minus one.
                    _screenMDIDateProperties.FlashAnimation.BitShowWhen = AnimationList._flashAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashOnOff) - 1];

                    ((Shape)_screenMDIObjectList[pIndex]).FlashBitTag = true;
                }

                // Unlike the show-when values, FlashSpeed is used as a zero-based index without
                // subtracting one.
                _screenMDIDateProperties.FlashAnimation.Speed = AnimationList._flashAnimListSpeedList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashSpeed)];
            }

            // Show/hide follows the same pattern as flash: build the tag string, branch on
            // IsBitTag, and record ShowHideBitTag on the shape. It has no speed setting.
            if (((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)
            {
                // Update show/hide animation properties, as per the tag type
                _screenMDIDateProperties.ShowHide.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID)
                    + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + " )";

                // Register tags get a 1-based within/outside choice plus a low and high range. Bit
                // tags get only a 1-based on/off choice.
                if (!IsBitTag(_screenMDIDateProperties.ShowHide.TagList))
                {
                    _screenMDIDateProperties.ShowHide.RegShowWhen = AnimationList._showHideAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideWithinOutSide) - 1];

                    _screenMDIDateProperties.ShowHide.LowRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideLowLimit;

                    _screenMDIDateProperties.ShowHide.HighRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideHighLimit;
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = false;
                }
                else
                {
                    _screenMDIDateProperties.ShowHide.BitShowWhen = AnimationList._showHideAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideOnOff) - 1];
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = true;
                }
            }

            // Tag is set to false while Text is changed and set back to true afterwards. Code that
            // reads this combo box's Tag can then tell this assignment from a user choice.
            tsCmbx_FontName.Tag = false;
            tsCmbx_FontName.Text = _screenMDIDateProperties.Font;
            tsCmbx_FontName.Tag = true;

            // The properties object is appended, so _screenMDIObjects gathers one entry per call.
            _screenMDIObjects.Add(_screenMDIDateProperties);

            // The shape is marked transparent exactly when its stored background colour index
            // equals the index of the current screen's background colour.
            if (((Date)_screenMDIObjectList[pIndex]).ev3ScreenObject._BGColor == GetSelectedScreenBackgroundColorIndex())
            {
                ((Shape)_screenMDIObjectList[pIndex]).IsShapeTransparent = true;
            }
            else
            {
                ((Shape)_screenMDIObjectList[pIndex]).IsShapeTransparent = false;
            }
        }

        /// <summary>
        /// Fills a new KeypadProperties from the Keypad at pIndex. It reads no tag lists, and it
        /// fills per-key fields only when a key is selected.
        /// </summary>
        private void GetKeypadPoperties(int pIndex)
        {
            _screenMDIKeypadProperties = new KeypadProperties();

            // Keypad names append the object count to the generated name, for example count 3
            // gives the name followed by "3". Date and picture objects keep the count in Id
            // instead.
            _screenMDIKeypadProperties.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName = GetShapeName(Convert.ToByte(((Shape)_screenMDIObjectList[pIndex])._shapeID))
                + ((Keypad)_screenMDIObjectList[pIndex]).ObjectCount.ToString();

            _screenMDIKeypadProperties.TopLeft = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL;

            _screenMDIKeypadProperties.BottomRight = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR;

            // When either stored dimension is zero, the size is derived from the corners. For
            // example, TL (10,20) and BR (110,70) give 100 x 50.
            if (((Rectangular)_screenMDIObjectList[pIndex]).ShapeSize.Height == 0 || ((Rectangular)_screenMDIObjectList[pIndex]).ShapeSize.Width == 0)
            {
                _screenMDIKeypadProperties.Size = new Size(((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR.X - ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL.X,
                    ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR.Y - ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL.Y);
            }
            else
            {
                _screenMDIKeypadProperties.Size = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeSize;
            }

            _screenMDIKeypadProperties.KeypadBackColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).KeyPadBGColor, 0],
                CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).KeyPadBGColor, 1],
                CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).KeyPadBGColor, 2]);

            _screenMDIKeypadProperties.LabelBackColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).LabelBGColor, 0],
                CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).LabelBGColor, 1],
                CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).LabelBGColor, 2]);

            _screenMDIKeypadProperties.LabelTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).LabelTextColor, 0],
                CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).LabelTextColor, 1],
                CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).LabelTextColor, 2]);

            _screenMDIKeypadProperties.TitleBarColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).TitleBarColor, 0],
                CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).TitleBarColor, 1],
                CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).TitleBarColor, 2]);

            // The keypad's bool is compared with the bool form of BoolValues.True, and the
            // matching entry of _listOfBoolValues is chosen. DisplayAreaCheck and LabelCheck use
            // the same mapping.
            _screenMDIKeypadProperties.BorderCheck = ((Keypad)_screenMDIObjectList[pIndex]).Border == Convert.ToBoolean(BoolValues.True)
                                                        ? List._listOfBoolValues[Convert.ToByte(BoolValues.True)]
                                                        : List._listOfBoolValues[Convert.ToByte(BoolValues.False)];

            _screenMDIKeypadProperties.DisplayAreaCheck = ((Keypad)_screenMDIObjectList[pIndex]).DisplayAreaCheck == Convert.ToBoolean(BoolValues.True)
                                                            ? List._listOfBoolValues[Convert.ToByte(BoolValues.True)]
                                                            : List._listOfBoolValues[Convert.ToByte(BoolValues.False)];

            _screenMDIKeypadProperties.LabelCheck = ((Keypad)_screenMDIObjectList[pIndex]).LabelCheck == Convert.ToBoolean(BoolValues.True)
                                                    ? List._listOfBoolValues[Convert.ToByte(BoolValues.True)]
                                                    : List._listOfBoolValues[Convert.ToByte(BoolValues.False)];

            _screenMDIKeypadProperties.KeysGapHeight = ((Keypad)_screenMDIObjectList[pIndex]).KeyGapHeight;

            _screenMDIKeypadProperties.KeysGapWidth = ((Keypad)_screenMDIObjectList[pIndex]).KeyGapWidth;

            _screenMDIKeypadProperties.TitleFont = ((Keypad)_screenMDIObjectList[pIndex]).LabelMappedFont;

            _screenMDIKeypadProperties.KeypadStyle = ((Keypad)_screenMDIObjectList[pIndex]).KeypadStyle;

            // A negative SelectedKey means no key is selected. KeySelect reflects this, and the
            // per-key block below is skipped.
            _screenMDIKeypadProperties.KeySelect = ((Keypad)_screenMDIObjectList[pIndex]).SelectedKey >= 0;

            int aKeyIndex = ((Keypad)_screenMDIObjectList[pIndex]).SelectedKey;

            if (aKeyIndex >= 0)
            {
                // aKeyIndex indexes KeysInformation directly, so it must be below the number of
                // key entries.
                _screenMDIKeypadProperties.KeyTextCheck = ((Keypad)_screenMDIObjectList[pIndex]).KeysInformation[aKeyIndex].KeyTextCheck == Convert.ToBoolean(BoolValues.True)
                                                                ? List._listOfBoolValues[Convert.ToByte(BoolValues.True)]
                                                                : List._listOfBoolValues[Convert.ToByte(BoolValues.False)];

                _screenMDIKeypadProperties.KeyTextColorValue = Color.FromArgb(
                    CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).KeysInformation[aKeyIndex].KeyTextColor, 0],
                    CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).KeysInformation[aKeyIndex].KeyTextColor, 1],
                    CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).KeysInformation[aKeyIndex].KeyTextColor, 2]);

                _screenMDIKeypadProperties.KeyBackColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).KeysInformation[aKeyIndex].KeyBGColor, 0],
                                                                        CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).KeysInformation[aKeyIndex].KeyBGColor, 1],
                                                                        CommonConstants.ProductDataInfo.ColorArray[((Keypad)_screenMDIObjectList[pIndex]).KeysInformation[aKeyIndex].KeyBGColor, 2]);

                _screenMDIKeypadProperties.KeyStyleIndex = ((Keypad)_screenMDIObjectList[pIndex]).KeysInformation[aKeyIndex].KeyStyleForEachKey;

                _screenMDIKeypadProperties.KeyText = ((Keypad)_screenMDIObjectList[pIndex]).KeysInformation[aKeyIndex].KeyLabel;

                // Each key entry is cast to Shape to read its LanguageIndex. A negative index
                // falls back to the first language.
                int aLanguageIndex = ((Shape)((Keypad)_screenMDIObjectList[pIndex]).KeysInformation[aKeyIndex]).LanguageIndex;

                if (aLanguageIndex >= 0)
                    _screenMDIKeypadProperties.KeyTextLanguage = List._listofLanguages[aLanguageIndex];
                else
                    _screenMDIKeypadProperties.KeyTextLanguage = List._listofLanguages[0];

                // The key's task code is turned into a display name by
                // KeypadList.GetKeysSpecificTaskName.
                _screenMDIKeypadProperties.KeypadKeyTask = KeypadList.GetKeysSpecificTaskName(((Keypad)_screenMDIObjectList[pIndex]).KeysInformation[aKeyIndex].KeysTaskCode);
            }

            // The language list is refreshed from CommonConstants.LanguageIdList before the
            // keypad-level language is chosen, so the bounds check below uses the refreshed
            // length.
            List.UpdateLanguageList(CommonConstants.LanguageIdList);

            // An unset language (-1) is replaced on the shape itself by the keypad's simulation
            // language index, so the value persists after this call.
            if (((Shape)_screenMDIObjectList[pIndex]).LanguageIndex == -1)
                ((Shape)_screenMDIObjectList[pIndex]).LanguageIndex = ((Keypad)_screenMDIObjectList[pIndex]).IndexOfSimulationLanguage;


            // The index is used only when it is not -1 and within the language list. Otherwise the
            // first language is shown.
            if (((Shape)_screenMDIObjectList[pIndex]).LanguageIndex != -1 && ((Shape)_screenMDIObjectList[pIndex]).LanguageIndex < List._listofLanguages.Length)
                _screenMDIKeypadProperties.Language = List._listofLanguages[((Shape)_screenMDIObjectList[pIndex]).LanguageIndex];
            else
                _screenMDIKeypadProperties.Language = List._listofLanguages[0];

            // The keyboard layout is switched to match the chosen language.
            SetKeyboardLayout(_screenMDIKeypadProperties.Language);

            _screenMDIObjects.Add(_screenMDIKeypadProperties);

            // Unlike the date check, this compares strings: KeypadBackColor is compared with the
            // screen background index converted to text.
            if (_screenMDIKeypadProperties.KeypadBackColor == GetSelectedScreenBackgroundColorIndex().ToString())
            {
                ((Shape)_screenMDIObjectList[pIndex]).IsShapeTransparent = true;
            }
            else
            {
                ((Shape)_screenMDIObjectList[pIndex]).IsShapeTransparent = false;
            }
           
        }

        /// <summary>
        /// Fills a new PictureProperties from the Picture at pIndex. It reloads the tags the same
        /// way as the date method, then copies geometry, the file name and show/hide animation.
        /// There is no flash or colour animation.
        /// </summary>
        private void GetPictureProperties(int pIndex)
        {
            _screenMDIBitTagInformation.Clear();
            _screenMDIRegTagInformation.Clear();
            _screenMDITagInformation.Clear();

            _screenMDIBitTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, true, false);
            _screenMDIRegTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, false, false);
            _screenMDIRegTagInformation.TrimToSize();
            _screenMDIBitTagInformation.TrimToSize();

            for (int i = 0; i < _screenMDIRegTagInformation.Count; i++)
                _screenMDITagInformation.Add(_screenMDIRegTagInformation[i]);

            AnimationList._animListBitTagList = new string[_screenMDIBitTagInformation.Count];

            for (int i = 0; i < _screenMDIBitTagInformation.Count; i++)
            {
                AnimationList._animListBitTagList[i] = ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagAddress.ToString() + "( " + ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagName.ToString() + " )";
                _screenMDITagInformation.Add(_screenMDIBitTagInformation[i]);
            }

            // The tag browser receives the combined list built above, with register tags first and
            // bit tags after.
            _screenMDIPictureProperties = new PictureProperties();
            _screenMDIPictureProperties.UpdateTagBrowserList(_screenMDITagInformation);
            _screenMDIPictureProperties.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName = GetShapeName(Convert.ToByte(((Shape)_screenMDIObjectList[pIndex])._shapeID));
            _screenMDIPictureProperties.Id = ((Picture)_screenMDIObjectList[pIndex]).ObjectCount.ToString();

            _screenMDIPictureProperties.TopLeft = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL;

            _screenMDIPictureProperties.BottomRight = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR;

            // Same corner-based fallback as for keypads: a zero width or height in ShapeSize means
            // the size is computed as BR minus TL.
            if (((Rectangular)_screenMDIObjectList[pIndex]).ShapeSize.Height == 0 || ((Rectangular)_screenMDIObjectList[pIndex]).ShapeSize.Width == 0)
            {
                _screenMDIPictureProperties.Size = new Size(((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR.X - ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL.X,
                    ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR.Y - ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL.Y);
            }
            else
            {
                _screenMDIPictureProperties.Size = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeSize;
            }

            // The file name shown comes from OldImageName on the picture.
            _screenMDIPictureProperties.FileName = ((Picture)_screenMDIObjectList[pIndex]).OldImageName;

            _screenMDIPictureProperties.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)];

            // Show/hide settings are copied only when the animation is enabled, with the same
            // 1-based show-when indexing as in the date method.
            if (((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)
            {
                // Update show/hide animation properties, as per the tag type
                _screenMDIPictureProperties.ShowHide.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID)
                    + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + " )";

                // The branch decides from the "address( name )" string whether the register range
                // fields or the bit on/off field are filled, and it records the choice in
                // ShowHideBitTag on the shape.
                if (!IsBitTag(_screenMDIPictureProperties.ShowHide.TagList))
                {
                    _screenMDIPictureProperties.ShowHide.RegShowWhen = AnimationList._showHideAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideWithinOutSide) - 1];

                    _screenMDIPictureProperties.ShowHide.LowRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideLowLimit;

                    _screenMDIPictureProperties.ShowHide.HighRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideHighLimit;
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = false;
                }
                else
                {
                    _screenMDIPictureProperties.ShowHide.BitShowWhen = AnimationList._showHideAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideOnOff) - 1];
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = true;
                }
            }

            // Unlike the date and keypad methods, no transparency flag is updated on the shape
            // here.
            _screenMDIObjects.Add(_screenMDIPictureProperties);
        }
    }
}
