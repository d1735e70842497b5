/*
 * Three methods each read one screen object, found by its index in _screenMDIObjectList, into a
 * new property object that is appended to _screenMDIObjects: a coil data entry, a coil display or
 * a register display. Each first rebuilds the shared tag lists from the project (bit, register and
 * undefined tags, merged into _screenMDITagInformation) and the static
 * AnimationList._animListBitTagList, then hands those lists to the property object before copying
 * geometry, colors, text, font and animation settings from the shape. Stored codes become display
 * values by indexing fixed lookup lists, so an out-of-range code throws. The methods also write
 * back to the shape: a -1 tag ID gets a default ID, and the name, transparency and, in the display
 * methods, the flash and show/hide bit flags are set.
 */
using System;
using System.Collections.Generic;
using ClassList;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using static ClassList.CommonConstants;

namespace ScreenInformation
{
    public partial class ScreenMDI : Form
    {
        /// <summary>
        /// Fills a CoilDataEntryProperties for the shape at pIndex, which must be a CoilDataEntry
        /// that is also a Rectangular, or the casts below throw. Only bit tags and undefined tags
        /// are offered here; register tags are not fetched.
        /// </summary>
        private void GetDataEntryCoilProperties(int pIndex)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            // _screenMDITagInformation is reused and filled only by Add below, so it must be
            // emptied first; the bit list field is replaced by the next call anyway.
            _screenMDIBitTagInformation.Clear();
            _screenMDITagInformation.Clear();
            _screenMDIBitTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, true, false);
            // Undefined tags are appended to the bit list, so both the bit browser and the default
            // tag ID below can come from them.
            _screenMDIUndefinedTagInformation = _screenMDIGetUndefinedTagList(_screenMDIProjectID);

            for (int undefTagcount = 0; undefTagcount < _screenMDIUndefinedTagInformation.Count; undefTagcount++)
            {
                _screenMDIBitTagInformation.Add(_screenMDIUndefinedTagInformation[undefTagcount]);
            }
            // After the next loop, _screenMDITagInformation holds the same entries as the bit
            // list, in the same order: defined bit tags first, then undefined tags.
            _screenMDIBitTagInformation.TrimToSize();
            for (int bitTagCount = 0; bitTagCount < _screenMDIBitTagInformation.Count; bitTagCount++)
                _screenMDITagInformation.Add(_screenMDIBitTagInformation[bitTagCount]);

            // A new property object is built on each call, and its screen lists are cleared before
            // they are filled.
            _screenMDICoilDataEntProp = new CoilDataEntryProperties();
            _screenMDICoilDataEntProp.ScreenNamesList.Clear();
            _screenMDICoilDataEntProp.ScreenNumbersList.Clear();
            // Only screens whose btScrType is 1 are offered; names and numbers are added in step,
            // so index i of one list matches index i of the other.
            for (int screenCount = 0; screenCount < this.ScreenInformationList.Count; screenCount++)
            {
                if (ScreenInformationList[screenCount].btScrType == 1)
                {
                    _screenMDICoilDataEntProp.ScreenNamesList.Add(ScreenInformationList[screenCount].strScrName);
                    _screenMDICoilDataEntProp.ScreenNumbersList.Add(ScreenInformationList[screenCount].usScrNumber);
                }
            }
            // The grid's bit tags (TagName looks names up there) and keypad screens, as the bit display's reader gives its grid.
            _screenMDICoilDataEntProp.UpdateTagBrowserList(_screenMDIBitTagInformation, _screenMDITagInformation);
            // The show/hide rows tell a bit tag by the animation bit tag list (built as GetLineProperties
            // builds it), start on the first tag they offer, and show with the enable bit rows what the setter
            // stored.
            AnimationList._animListBitTagList = new string[_screenMDIBitTagInformation.Count];
            // Each entry is the address followed by the name in parentheses: an address X1 with
            // name Pump gives "X1( Pump )".
            for (int i = 0; i < _screenMDIBitTagInformation.Count; i++)
                AnimationList._animListBitTagList[i] = ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagAddress + "( " + ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagName + " )";
            _screenMDICoilDataEntProp.ShowHide = new ShowHideAnimation();
            // Convert.ToByte turns the bool into 0 or 1, which picks the false or true entry of
            // _listOfBoolValues; every bool setting in this file is shown this way.
            _screenMDICoilDataEntProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape).ShowHideAnimation)];
            // The FlashAnimation passed here is a new instance that is not kept, so only ShowHide
            // on the property object receives what GetShapeAnimations fills.
            this.GetShapeAnimations((this._screenMDIObjectList[pIndex] as Shape), new FlashAnimation(), _screenMDICoilDataEntProp.ShowHide);
            _screenMDICoilDataEntProp.EnableTaskBit = List._listOfBoolValues[Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape).ShowHideEnableTaskBit)];
            // EBTagAddress is set only when the enable task bit is on, from the tag found by
            // ShapeTouchActionTagID; otherwise the property keeps its constructed value.
            if ((this._screenMDIObjectList[pIndex] as Shape).ShowHideEnableTaskBit)
                _screenMDICoilDataEntProp.EBTagAddress = ProjectTagInformation.GetTag(this._screenMDIProjectID, (this._screenMDIObjectList[pIndex] as Shape).ShapeTouchActionTagID)._TagAddress;
             // The chained assignment gives the shape and the property the same name. Unlike the
             // two display methods, no ObjectCount suffix is added; the count goes to Id instead.
             // A numeric _shapeID outside 0 to 255 makes Convert.ToByte throw.
             _screenMDICoilDataEntProp.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName = 
            GetShapeName(Convert.ToByte((_screenMDIObjectList[pIndex] as Shape)._shapeID));

            _screenMDICoilDataEntProp.Id = ((CoilDataEntry)(_screenMDIObjectList[pIndex])).ObjectCount.ToString();
            // Geometry is read through the Rectangular cast, so the shape must derive from
            // Rectangular.
            _screenMDICoilDataEntProp.TopLeft = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL;
            _screenMDICoilDataEntProp.BottomRight = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR;
            _screenMDICoilDataEntProp.Size = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeSize;
            // ShapeBgColor is a row index into ColorArray whose columns 0, 1 and 2 are passed as
            // red, green and blue; Color.FromArgb with three arguments gives an opaque color and
            // throws if a component is outside 0 to 255.
            _screenMDICoilDataEntProp.BackgroundColorValue = Color.FromArgb(ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeBgColor, 0], ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeBgColor, 1], ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeBgColor, 2]);
            _screenMDICoilDataEntProp.TextColorValue = Color.FromArgb(ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex]  as Shape).ShapeFgColor, 0], ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeFgColor, 1], ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeFgColor, 2]);
            // OnText and OffText are byte arrays decoded as ASCII; bytes above 127 come out as
            // '?', and zero bytes stay in the string as '\0' characters.
            _screenMDICoilDataEntProp.OnText = asciiEncoding.GetString(((CoilDataEntry)_screenMDIObjectList[pIndex]).OnText);
            _screenMDICoilDataEntProp.OffText = asciiEncoding.GetString(((CoilDataEntry)_screenMDIObjectList[pIndex]).OffText);
            // Border and font are picked by index from fixed lists, so a stored index past either
            // list throws.
            _screenMDICoilDataEntProp.Border = DisplayDataList.ListofBorders[(_screenMDIObjectList[pIndex] as Shape).ShapeBorder];
            _screenMDICoilDataEntProp.Font = List.ListofPrizmFonts[(_screenMDIObjectList[pIndex] as Shape).ShapeFont];
            _screenMDICoilDataEntProp.Keypad = List._listOfBoolValues[Convert.ToByte(((CoilDataEntry)_screenMDIObjectList[pIndex]).Keypad)];
            // When no type 1 screen exists, ScreenName and ScreenNumber keep the values the new
            // property object was built with.
            if (_screenMDICoilDataEntProp.ScreenNamesList.Count > 0)
            {
                // For a PopUpScreenNumber of 0 the first offered screen is used: with type 1
                // screens numbered 5 and 9, ScreenNumber becomes 5 and ScreenName the name of
                // screen 5.
                if (((CoilDataEntry)_screenMDIObjectList[pIndex]).PopUpScreenNumber == 0)
                {
                    _screenMDICoilDataEntProp.ScreenName = _screenMDICoilDataEntProp.ScreenNamesList[0];
                    _screenMDICoilDataEntProp.ScreenNumber = _screenMDICoilDataEntProp.ScreenNumbersList[0];
                }
                else
                {
                    // Only the number is copied from the shape here; ScreenName is not set in this
                    // branch.
                    _screenMDICoilDataEntProp.ScreenNumber = ((CoilDataEntry)_screenMDIObjectList[pIndex]).PopUpScreenNumber;
                }
            }
            // The TagName set here is overwritten by the direct address block below, so the
            // lasting effect of this block is on the indirect ID. For an ID of -1, the name is
            // looked up with -1 before the ID is replaced by the first entry of
            // _screenMDITagInformation, which throws if that list is empty.
            if((_screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID != -1)
                _screenMDICoilDataEntProp.TagName = GetTagName((_screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID);
            else
            {
                _screenMDICoilDataEntProp.TagName = GetTagName((_screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID);
                (_screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID = ((Prizm3TagStructure)(_screenMDITagInformation[0]))._TagTagID;
            }
            // The direct address tag decides the TagName the property keeps; a -1 ID is handled as
            // the indirect one above and gets the first tag's ID.
            if ((_screenMDIObjectList[pIndex] as Shape).ShapeDirectAddressTagID != -1)
                _screenMDICoilDataEntProp.TagName = GetTagName((_screenMDIObjectList[pIndex] as Shape).ShapeDirectAddressTagID);
            else
            {
                _screenMDICoilDataEntProp.TagName = GetTagName((_screenMDIObjectList[pIndex] as Shape).ShapeDirectAddressTagID);
                (_screenMDIObjectList[pIndex] as Shape).ShapeDirectAddressTagID = ((Prizm3TagStructure)(_screenMDITagInformation[0]))._TagTagID;
            }
            // Tag is false during the Text change and true after it, so code that reads Tag while
            // the text changes sees false.
            tsCmbx_FontName.Tag = false;
            tsCmbx_FontName.Text = _screenMDICoilDataEntProp.Font; //update the font name in tsCmbx_FontName
            tsCmbx_FontName.Tag = true;
            // The property object is appended; earlier entries in _screenMDIObjects stay.
            _screenMDIObjects.Add(_screenMDICoilDataEntProp);
            // The shape is marked transparent exactly when its stored background color index
            // equals the selected screen's background color index.
            if ((_screenMDIObjectList[pIndex] as Shape).ev3ScreenObject._BGColor == GetSelectedScreenBackgroundColorIndex())
                (_screenMDIObjectList[pIndex] as Shape).IsShapeTransparent = true;
            else
                (_screenMDIObjectList[pIndex] as Shape).IsShapeTransparent = false;
        }

        /// <summary>
        /// Fills a CoilDisplayDataProperties for the shape at pIndex, which must be a
        /// CoilDisplayData and a Rectangular. Unlike the data entry method, register tags are
        /// fetched too, and color, flash and show/hide animations are read from the shape.
        /// </summary>
        private void GetDisplayDataCoilProperties(int pIndex)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();

            _screenMDIBitTagInformation.Clear();
            _screenMDIRegTagInformation.Clear();
            _screenMDITagInformation.Clear();
            // The true and false second arguments select the lists stored as bit and register
            // tags; the register display method makes the same two calls.
            _screenMDIBitTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, true, false);
            _screenMDIRegTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, false, false);
            _screenMDIUndefinedTagInformation = _screenMDIGetUndefinedTagList(_screenMDIProjectID);

            // Undefined tags go both to the front of the merged list and to the end of the bit
            // list, so after the loops below the merged list reads undefined, register, then bit
            // tags, the bit part again ending in the undefined ones.
            for (int undefTagCount = 0; undefTagCount < _screenMDIUndefinedTagInformation.Count; undefTagCount++)
            {
                _screenMDITagInformation.Add(_screenMDIUndefinedTagInformation[undefTagCount]);
                _screenMDIBitTagInformation.Add(_screenMDIUndefinedTagInformation[undefTagCount]);
            }
            _screenMDIRegTagInformation.TrimToSize();
            _screenMDIBitTagInformation.TrimToSize();
            
            for (int regTagCount = 0; regTagCount < _screenMDIRegTagInformation.Count; regTagCount++)
                _screenMDITagInformation.Add(_screenMDIRegTagInformation[regTagCount]);

            AnimationList._animListBitTagList = new string[_screenMDIBitTagInformation.Count];
            for (int bitTagCount = 0; bitTagCount < _screenMDIBitTagInformation.Count; bitTagCount++)
            {
                AnimationList._animListBitTagList[bitTagCount] = 
                    ((Prizm3TagStructure)(_screenMDIBitTagInformation[bitTagCount]))._TagAddress.ToString() + 
                    "( " + ((Prizm3TagStructure)(_screenMDIBitTagInformation[bitTagCount]))._TagName.ToString() + " )";
                // Bit tags join the merged list in the same loop that builds the animation
                // strings.
                _screenMDITagInformation.Add(_screenMDIBitTagInformation[bitTagCount]);
            }

            _screenMDICoilDispDataProp = new CoilDisplayDataProperties();
            // The bit list is the first argument here, where the register display method passes
            // the register list.
            _screenMDICoilDispDataProp.UpdateTagBrowserList(_screenMDIBitTagInformation,_screenMDITagInformation);          
            // Name is the shape name followed by ObjectCount: a shape name Coil with ObjectCount 3
            // gives Coil3. The shape's ShapeName is set to the same string.
            _screenMDICoilDispDataProp.Name = 
                ((Shape)_screenMDIObjectList[pIndex]).ShapeName = GetShapeName(Convert.ToByte((_screenMDIObjectList[pIndex] as Shape)._shapeID)) + ((CoilDisplayData)_screenMDIObjectList[pIndex]).ObjectCount.ToString();
            _screenMDICoilDispDataProp.TopLeft = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL;
            _screenMDICoilDispDataProp.BottomRight = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR;
            _screenMDICoilDispDataProp.Size = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeSize;
            _screenMDICoilDispDataProp.BackgroundColorValue = Color.FromArgb(ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex]  as Shape).ShapeBgColor, 0], ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeBgColor, 1], ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeBgColor, 2]);
            _screenMDICoilDispDataProp.TextColorValue = Color.FromArgb(ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeFgColor, 0], ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeFgColor, 1], ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeFgColor, 2]);
            _screenMDICoilDispDataProp.OnText = asciiEncoding.GetString(((CoilDisplayData)_screenMDIObjectList[pIndex]).OnText);
            _screenMDICoilDispDataProp.OffText = asciiEncoding.GetString(((CoilDisplayData)_screenMDIObjectList[pIndex]).OffText);
            _screenMDICoilDispDataProp.Border = DisplayDataList.ListofBorders[(_screenMDIObjectList[pIndex] as Shape).ShapeBorder];
            _screenMDICoilDispDataProp.Font = List.ListofPrizmFonts[(_screenMDIObjectList[pIndex] as Shape).ShapeFont];
            
            _screenMDICoilDispDataProp.ColorSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ColorAnimation)];
            _screenMDICoilDispDataProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)];
            _screenMDICoilDispDataProp.FlashSelect = List._listOfBoolValues[Convert.ToByte(((Shape) _screenMDIObjectList[pIndex]).FlashAnimation)];
            // While flash is selected, FlashSpeed holds Flash.Speed and the FlashSpeed row reads No Flash.
            _screenMDICoilDispDataProp.FlashSpeed = SetFlashSpeed(((Shape) _screenMDIObjectList[pIndex]).FlashAnimation ? (byte)0 : ((Shape) _screenMDIObjectList[pIndex]).FlashSpeed);
                          
            // Fill and line colors are copied only when color animation is on; otherwise
            // ColorAnimation keeps its constructed values.
            if (((Shape)_screenMDIObjectList[pIndex]).ColorAnimation)
            {
                _screenMDICoilDispDataProp.ColorAnimation.CFillColor = ((Shape)_screenMDIObjectList[pIndex]).TagAddressFillColor;
                _screenMDICoilDispDataProp.ColorAnimation.CLineColor = ((Shape)_screenMDIObjectList[pIndex]).TagAddressPenColor;
            }

            if (((Shape)_screenMDIObjectList[pIndex]).FlashAnimation)
            {
                // The tag string is built in the same address( name ) form as the animation bit
                // tag list, and IsBitTag is given that string to choose between register and bit
                // settings.
                _screenMDICoilDispDataProp.Flash.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).FlashAnimationTagID) + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).FlashAnimationTagID) + " )";
                // For a register tag the range limits are copied and the shape's FlashBitTag is
                // set to false; for a bit tag only the on/off choice is copied and FlashBitTag
                // becomes true, so the shape records which kind of tag it uses.
                if (!IsBitTag(_screenMDICoilDispDataProp.Flash.TagList))
                {
                    // Stored show-when codes start at 1: FlashWithinOutside 1 picks entry 0, 2
                    // picks entry 1, and 0 would give index -1 and throw.
                    _screenMDICoilDispDataProp.Flash.RegShowWhen = AnimationList._flashAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashWithinOutside) - 1];
                    _screenMDICoilDispDataProp.Flash.LowRange = ((Shape)_screenMDIObjectList[pIndex]).FlashLowLimit;
                    _screenMDICoilDispDataProp.Flash.HighRange = ((Shape)_screenMDIObjectList[pIndex]).FlashHighLimit;
                    ((Shape)_screenMDIObjectList[pIndex]).FlashBitTag = false;
                }
                else
                {
                    _screenMDICoilDispDataProp.Flash.BitShowWhen = AnimationList._flashAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashOnOff) - 1];
                    ((Shape)_screenMDIObjectList[pIndex]).FlashBitTag = true;
                }
                // Unlike the show-when codes, FlashSpeed indexes the speed list directly, starting
                // at 0.
                _screenMDICoilDispDataProp.Flash.Speed = AnimationList._flashAnimListSpeedList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashSpeed)];
            }
            
            // Show/hide is read as flash is, with the same 1-based show-when codes and bit flag
            // write-back, but has no speed.
            if (((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)
            {
                _screenMDICoilDispDataProp.ShowHide.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + " )";
                if (!IsBitTag(_screenMDICoilDispDataProp.ShowHide.TagList))
                {
                    _screenMDICoilDispDataProp.ShowHide.RegShowWhen = AnimationList._showHideAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideWithinOutSide) - 1];
                    _screenMDICoilDispDataProp.ShowHide.LowRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideLowLimit;
                    _screenMDICoilDispDataProp.ShowHide.HighRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideHighLimit;
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = false;
                }
                else
                {
                    _screenMDICoilDispDataProp.ShowHide.BitShowWhen = AnimationList._showHideAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideOnOff) - 1];
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = true;
                }
            }

            // Here a -1 indirect ID takes the first bit-list entry, and TagName is looked up from
            // that new ID; an empty bit list, with no bit and no undefined tags, throws.
            if ((_screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID != -1)
            {
                _screenMDICoilDispDataProp.TagName = GetTagName((_screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID);
            }
            else
            {
                _screenMDICoilDispDataProp.TagName = GetTagName(((Prizm3TagStructure)(_screenMDIBitTagInformation[0]))._TagTagID);
                (_screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID = ((Prizm3TagStructure)(_screenMDIBitTagInformation[0]))._TagTagID;
            }

            tsCmbx_FontName.Tag = false;
            tsCmbx_FontName.Text = _screenMDICoilDispDataProp.Font; //update the font name in tsCmbx_FontName
            tsCmbx_FontName.Tag = true;

            _screenMDIObjects.Add(_screenMDICoilDispDataProp);
            if ((_screenMDIObjectList[pIndex] as Shape).ev3ScreenObject._BGColor == GetSelectedScreenBackgroundColorIndex())
                (_screenMDIObjectList[pIndex] as Shape).IsShapeTransparent = true;
            else
                (_screenMDIObjectList[pIndex] as Shape).IsShapeTransparent = false;
        }

        /// <summary>
        /// Fills a RegisterDisplayDataProperties for the shape at pIndex, which must be a
        /// RegisterDisplayData and a Rectangular. Undefined tags join the register list rather than
        /// the bit list, and the register list goes to the tag browser.
        /// </summary>
        private void GetDisplayDataRegProperties(int pIndex)
        {
           
            _screenMDIBitTagInformation.Clear();
            _screenMDIRegTagInformation.Clear();
            _screenMDITagInformation.Clear();
            _screenMDIBitTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, true, false);
            _screenMDIRegTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, false, false);
            _screenMDIUndefinedTagInformation = _screenMDIGetUndefinedTagList(_screenMDIProjectID);

            // The merged list again reads undefined, register, then bit tags, with the register
            // part also ending in the undefined ones.
            for (int undefTagCount = 0; undefTagCount < _screenMDIUndefinedTagInformation.Count; undefTagCount++)
            {
                _screenMDITagInformation.Add(_screenMDIUndefinedTagInformation[undefTagCount]);
                _screenMDIRegTagInformation.Add(_screenMDIUndefinedTagInformation[undefTagCount]);
            }
                _screenMDIRegTagInformation.TrimToSize();
                _screenMDIBitTagInformation.TrimToSize();

            for (int regTagCount = 0; regTagCount < _screenMDIRegTagInformation.Count; regTagCount++)
                _screenMDITagInformation.Add(_screenMDIRegTagInformation[regTagCount]);

            AnimationList._animListBitTagList = new string[_screenMDIBitTagInformation.Count];
            for (int bitTagCount = 0; bitTagCount < _screenMDIBitTagInformation.Count; bitTagCount++)
            {
                AnimationList._animListBitTagList[bitTagCount] =
                    ((Prizm3TagStructure)(_screenMDIBitTagInformation[bitTagCount]))._TagAddress.ToString() + 
                    "( " + ((Prizm3TagStructure)(_screenMDIBitTagInformation[bitTagCount]))._TagName.ToString() + " )";
                _screenMDITagInformation.Add(_screenMDIBitTagInformation[bitTagCount]);
            }

            _screenMDIRegDispDataProp = new RegisterDisplayDataProperties();
            _screenMDIRegDispDataProp.UpdateTagBrowserList(_screenMDIRegTagInformation, _screenMDITagInformation);
            // Same name rule as the coil display: shape name followed by ObjectCount, written to
            // both the property and the shape.
            _screenMDIRegDispDataProp.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName = GetShapeName(Convert.ToByte((_screenMDIObjectList[pIndex] as Shape)._shapeID)) + ((RegisterDisplayData)_screenMDIObjectList[pIndex]).ObjectCount.ToString();
            _screenMDIRegDispDataProp.TopLeft = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL;
            _screenMDIRegDispDataProp.BottomRight = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR;
            _screenMDIRegDispDataProp.Size = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeSize;
            _screenMDIRegDispDataProp.BackgroundColorValue = Color.FromArgb(ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeBgColor, 0], ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeBgColor, 1], ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeBgColor, 2]);
            _screenMDIRegDispDataProp.TextColorValue = Color.FromArgb(ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeFgColor, 0], ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeFgColor, 1], ProductDataInfo.ColorArray[(_screenMDIObjectList[pIndex] as Shape).ShapeFgColor, 2]);
            _screenMDIRegDispDataProp.Border = DisplayDataList.ListofBorders[(_screenMDIObjectList[pIndex] as Shape).ShapeBorder];
            _screenMDIRegDispDataProp.Font = List.ListofPrizmFonts[(_screenMDIObjectList[pIndex] as Shape).ShapeFont];
            // This TagName stands, since no direct address block follows. A -1 ID is looked up as
            // -1 and then replaced by the first merged entry, which is the first undefined tag
            // when any exist, else the first register tag.
            if ((_screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID != -1)
                _screenMDIRegDispDataProp.TagName = GetTagName((_screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID);
            else {
                _screenMDIRegDispDataProp.TagName = GetTagName((_screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID);
                (_screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID = ((Prizm3TagStructure)(_screenMDITagInformation[0]))._TagTagID;
            }
            // The tag, set first, gives the data type list; DataType is a NumberType, whose place
            // in that list GetDataTypePlace gives. FirstOperation and SecondOperation are indexes
            // into fixed display lists, so a stored value outside those lists throws.
            _screenMDIRegDispDataProp.DataType = DisplayDataList.RegDataTypeList[DisplayDataList.GetDataTypePlace(((RegisterDisplayData)_screenMDIObjectList[pIndex]).DataType)];
            // LeadingZerosBlank is used as a list index as it is, without Convert.ToByte, so it
            // holds a number rather than a bool.
            _screenMDIRegDispDataProp.LeadingZerosBlank = List._listOfBoolValues[((RegisterDisplayData)_screenMDIObjectList[pIndex]).LeadingZerosBlank];
            _screenMDIRegDispDataProp.FirstOperationDisplay = DisplayDataList.RegOperationList[((RegisterDisplayData)_screenMDIObjectList[pIndex]).FirstOperation];
            _screenMDIRegDispDataProp.SecondOperationDisplay = DisplayDataList.RegOperationList[((RegisterDisplayData)_screenMDIObjectList[pIndex]).SecondOperation];
            // Operands, digit count, decimal point position and length are copied as plain values
            // with no lookup.
            _screenMDIRegDispDataProp.FirstOperand = ((RegisterDisplayData)_screenMDIObjectList[pIndex]).FirstOperand;
            _screenMDIRegDispDataProp.SecondOperand = ((RegisterDisplayData)_screenMDIObjectList[pIndex]).SecondOperand;
            _screenMDIRegDispDataProp.Hidedataflag = List._listOfBoolValues[Convert.ToByte(((RegisterDisplayData)_screenMDIObjectList[pIndex]).Hidedataflag)];
            _screenMDIRegDispDataProp.Format.NumberOfDigits = ((RegisterDisplayData)_screenMDIObjectList[pIndex]).NumberOfDigits;
            _screenMDIRegDispDataProp.Format.DecimalPointFromRight= ((RegisterDisplayData)_screenMDIObjectList[pIndex]).DecimalPoint;
            _screenMDIRegDispDataProp.Length = ((RegisterDisplayData)_screenMDIObjectList[pIndex]).Length;
            // ByteOrder picks its entry from a separate list, _listOfByteOrderBoolValues, not from
            // _listOfBoolValues.
            _screenMDIRegDispDataProp.ByteOrder = List._listOfByteOrderBoolValues[((RegisterDisplayData)_screenMDIObjectList[pIndex]).ByteOrder];

            _screenMDIRegDispDataProp.ColorSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ColorAnimation)];
            _screenMDIRegDispDataProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)];
            _screenMDIRegDispDataProp.FlashSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashAnimation)];
            // While flash is selected, FlashSpeed holds Flash.Speed and the FlashSpeed row reads No Flash.
            _screenMDIRegDispDataProp.FlashSpeed = SetFlashSpeed(((Shape)_screenMDIObjectList[pIndex]).FlashAnimation ? (byte)0 : ((Shape)_screenMDIObjectList[pIndex]).FlashSpeed);
            
            // The animation reading from here on matches the coil display method: colors only when
            // enabled, 1-based show-when codes, and the flash and show/hide bit flags written back
            // to the shape.
            if (((Shape)_screenMDIObjectList[pIndex]).ColorAnimation)
            {
                _screenMDIRegDispDataProp.ColorAnimation.CFillColor = ((Shape)_screenMDIObjectList[pIndex]).TagAddressFillColor;
                _screenMDIRegDispDataProp.ColorAnimation.CLineColor = ((Shape)_screenMDIObjectList[pIndex]).TagAddressPenColor;
            }

            if (((Shape)_screenMDIObjectList[pIndex]).FlashAnimation)
            {
                _screenMDIRegDispDataProp.Flash.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).FlashAnimationTagID) + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).FlashAnimationTagID) + " )";
                if (!IsBitTag(_screenMDIRegDispDataProp.Flash.TagList))
                {
                    _screenMDIRegDispDataProp.Flash.RegShowWhen = AnimationList._flashAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashWithinOutside) - 1];
                    _screenMDIRegDispDataProp.Flash.LowRange = ((Shape)_screenMDIObjectList[pIndex]).FlashLowLimit;
                    _screenMDIRegDispDataProp.Flash.HighRange = ((Shape)_screenMDIObjectList[pIndex]).FlashHighLimit;
                    ((Shape)_screenMDIObjectList[pIndex]).FlashBitTag = false;
                }
                else
                {
                    _screenMDIRegDispDataProp.Flash.BitShowWhen = AnimationList._flashAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashOnOff) - 1];
                    ((Shape)_screenMDIObjectList[pIndex]).FlashBitTag = true;
                }
                // Speed is indexed from 0, as in the coil display method.
                _screenMDIRegDispDataProp.Flash.Speed = AnimationList._flashAnimListSpeedList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashSpeed)];
            }
            
            if (((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)
            {
                _screenMDIRegDispDataProp.ShowHide.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + " )";
                if (!IsBitTag(_screenMDIRegDispDataProp.ShowHide.TagList))
                {
                    _screenMDIRegDispDataProp.ShowHide.RegShowWhen = AnimationList._showHideAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideWithinOutSide) - 1];
                    _screenMDIRegDispDataProp.ShowHide.LowRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideLowLimit;
                    _screenMDIRegDispDataProp.ShowHide.HighRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideHighLimit;
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = false;
                }
                else
                {
                    _screenMDIRegDispDataProp.ShowHide.BitShowWhen = AnimationList._showHideAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideOnOff) - 1];
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = true;
                }
            }

            tsCmbx_FontName.Tag = false;
            tsCmbx_FontName.Text = _screenMDIRegDispDataProp.Font; //update the font name in tsCmbx_FontName
            tsCmbx_FontName.Tag = true;

            // As in the other two methods, the property object is appended and transparency
            // follows whether the shape's background matches the screen's.
            _screenMDIObjects.Add(_screenMDIRegDispDataProp);
            if ((_screenMDIObjectList[pIndex] as Shape).ev3ScreenObject._BGColor == GetSelectedScreenBackgroundColorIndex())
                (_screenMDIObjectList[pIndex] as Shape).IsShapeTransparent = true;
            else
                (_screenMDIObjectList[pIndex] as Shape).IsShapeTransparent = false;
        }

    }

}
