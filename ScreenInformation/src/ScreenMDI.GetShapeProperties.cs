/*
 * Fills a property-editor object for the shape at a given index in _screenMDIObjectList. One
 * method handles lines; the other handles ellipses, rectangles and rounded rectangles. Both
 * methods first reload the project's tags through _screenMDIGetTagInformation and rebuild the
 * combined tag list, register tags first and then bit tags. They also replace the shared
 * AnimationList._animListBitTagList with "address( name )" labels. Each then creates a new
 * properties object, copies geometry, colours and animation settings into it, and appends it to
 * _screenMDIObjects. Along the way it writes back to the shape itself, namely its ShapeName, its
 * FlashBitTag and ShowHideBitTag flags, and, for rectangular shapes, IsShapeTransparent.
 */
namespace ScreenInformation
{
    using ClassList;
    using System;
    using System.Windows.Forms;

    public partial class ScreenMDI : Form
    {
        /// <summary>
        /// Builds a LineProperties object for the shape at pIndex and appends it to
        /// _screenMDIObjects. The object must be a Line, because it is cast to both Line and Shape.
        /// The tag lists are reloaded on every call, so the editor gets the tags as they are when
        /// this method runs.
        /// </summary>
        private void GetLineProperties(int pIndex)
        {
            // _screenMDITagInformation is only cleared and never reassigned below. Without its
            // Clear it would keep the previous call's tags and collect duplicates.
            this._screenMDIBitTagInformation.Clear();
            this._screenMDIRegTagInformation.Clear();
            this._screenMDITagInformation.Clear();
            // The call with true fills the bit-tag field and the call with false fills the
            // register-tag field. Both pass the project ID and false as the last argument.
            this._screenMDIBitTagInformation = this._screenMDIGetTagInformation(this._screenMDIProjectID, true, false);
            this._screenMDIRegTagInformation = this._screenMDIGetTagInformation(this._screenMDIProjectID, false, false);
            // TrimToSize only drops spare capacity; counts and contents stay the same.
            this._screenMDIRegTagInformation.TrimToSize();
            this._screenMDIBitTagInformation.TrimToSize();
            // Register tags are added first, so in the combined list every register tag comes
            // before every bit tag.
            for (int i = 0; i < this._screenMDIRegTagInformation.Count; i++)
            {
                this._screenMDITagInformation.Add(this._screenMDIRegTagInformation[i]);
            }
            // Replaces the static, shared label array with one sized to the bit-tag count. With no
            // bit tags the array is empty and the loop below does not run, because lastBitTagIndex
            // is -1.
            AnimationList._animListBitTagList = new string[this._screenMDIBitTagInformation.Count];
            int lastBitTagIndex = this._screenMDIBitTagInformation.Count - 1;
            for (int j = 0; j <= lastBitTagIndex; j++)
            {
                // Each label is the address, then "( ", the name and " )". For example, address
                // "B1" and name "Pump" give "B1( Pump )". The same bit tag is also appended to the
                // combined list.
                AnimationList._animListBitTagList[j] = ((CommonConstants.Prizm3TagStructure)this._screenMDIBitTagInformation[j])._TagAddress + "( " + ((CommonConstants.Prizm3TagStructure)this._screenMDIBitTagInformation[j])._TagName + " )";
                this._screenMDITagInformation.Add(this._screenMDIBitTagInformation[j]);
            }
			
			// Show the Line Properties for the selected shape. 
			
            this._screenMDILineProp = new LineProperties();
            // The tag browser gets the combined register-then-bit list, while UpdateList below
            // gets only the register tags.
            this._screenMDILineProp.UpdateTagBrowserList(this._screenMDITagInformation);
            // The start and end tag rows offer the register tags and show the line's tags.
            this._screenMDILineProp.UpdateList(this._screenMDIRegTagInformation);
            // Each of the four coordinate tag IDs is turned into its address text by
            // GetTagAddress.
            this._screenMDILineProp.StartXTagAddress = this.GetTagAddress(((Line)this._screenMDIObjectList[pIndex]).LineStartXIndirectAddressTagID);
            this._screenMDILineProp.StartYTagAddress = this.GetTagAddress(((Line)this._screenMDIObjectList[pIndex]).LineStartYIndirectAddressTagID);
            this._screenMDILineProp.EndXTagAddress = this.GetTagAddress(((Line)this._screenMDIObjectList[pIndex]).LineEndXIndirectAddressTagID);
            this._screenMDILineProp.EndYTagAddress = this.GetTagAddress(((Line)this._screenMDIObjectList[pIndex]).LineEndYIndirectAddressTagID);
            // prop is an alias for _screenMDILineProp, used for the Name assignment below.
            LineProperties prop = this._screenMDILineProp;
            // Chained assignment: GetShapeName's result for the shape ID, converted to a byte, is
            // written back into the shape's ShapeName and then also shown as the property Name.
            string str = ((Shape)this._screenMDIObjectList[pIndex]).ShapeName = this.GetShapeName(Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex])._shapeID));
            prop.Name = str;
            // Id shows the shape's ObjectCount as text.
            this._screenMDILineProp.Id = ((Line)this._screenMDIObjectList[pIndex]).ObjectCount.ToString();
            // StartPoint and EndPoint come from the shape's top-left and bottom-right points.
            this._screenMDILineProp.StartPoint = ((Line)this._screenMDIObjectList[pIndex]).ShapeTL;
            this._screenMDILineProp.EndPoint = ((Line)this._screenMDIObjectList[pIndex]).ShapeBR;
            this._screenMDILineProp.LineColorValue = ((Line)this._screenMDIObjectList[pIndex]).ShapeLineColor;
            // Convert.ToByte of a bool gives 0 for false and 1 for true. So _listOfBoolValues[0]
            // is shown when this animation is off and [1] when it is on. The next two lines use
            // the same lookup.
            this._screenMDILineProp.ColorSelect = List._listOfBoolValues[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).ColorAnimation)];
            this._screenMDILineProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).ShowHideAnimation)];
            this._screenMDILineProp.FlashSelect = List._listOfBoolValues[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).FlashAnimation)];
            // While flash is selected, FlashSpeed holds Flash.Speed and the FlashSpeed row reads No Flash.
            this._screenMDILineProp.FlashSpeed = SetFlashSpeed(((Shape)this._screenMDIObjectList[pIndex]).FlashAnimation ? (byte)0 : ((Shape)this._screenMDIObjectList[pIndex]).FlashSpeed);
            // For lines only the pen-colour tag address is copied; the rectangular version also
            // copies the fill-colour tag.
            if (((Shape)this._screenMDIObjectList[pIndex]).ColorAnimation)
            {
                this._screenMDILineProp.ColorAnimation.CLineColor = ((Shape)this._screenMDIObjectList[pIndex]).TagAddressPenColor;
            }
            if (((Shape)this._screenMDIObjectList[pIndex]).FlashAnimation)
            {
                // The flash tag text is built in the same "address( name )" form as the entries of
                // _animListBitTagList. IsBitTag then receives this text to choose between the
                // register and bit branches.
                this._screenMDILineProp.Flash.TagList = this.GetTagAddress(((Shape)this._screenMDIObjectList[pIndex]).FlashAnimationTagID) + "( " + this.GetTagName(((Shape)this._screenMDIObjectList[pIndex]).FlashAnimationTagID) + " )";
                if (!this.IsBitTag(this._screenMDILineProp.Flash.TagList))
                {
                    // FlashWithinOutside is 1-based: a value of 1 selects the first entry of the
                    // register show-when list and 2 selects the second. The low and high limits
                    // are copied only for register tags, and the shape's FlashBitTag is set to
                    // false.
                    this._screenMDILineProp.Flash.RegShowWhen = AnimationList._flashAnimListShowWhenRegList[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).FlashWithinOutside) - 1];
                    this._screenMDILineProp.Flash.LowRange = ((Shape)this._screenMDIObjectList[pIndex]).FlashLowLimit;
                    this._screenMDILineProp.Flash.HighRange = ((Shape)this._screenMDIObjectList[pIndex]).FlashHighLimit;
                    ((Shape)this._screenMDIObjectList[pIndex]).FlashBitTag = false;
                }
                else
                {
                    // Bit tags use FlashOnOff, which is also 1-based (1 selects entry 0). The
                    // shape's FlashBitTag is set to true, so the flag follows the tag kind found
                    // here.
                    this._screenMDILineProp.Flash.BitShowWhen = AnimationList._flashAnimListShowWhenBitList[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).FlashOnOff) - 1];
                    ((Shape)this._screenMDIObjectList[pIndex]).FlashBitTag = true;
                }
                // Unlike the show-when values, FlashSpeed indexes the speed list directly, so 0
                // selects the first entry. This line runs for both tag kinds.
                this._screenMDILineProp.Flash.Speed = AnimationList._flashAnimListSpeedList[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).FlashSpeed)];
            }
            if (((Shape)this._screenMDIObjectList[pIndex]).ShowHideAnimation)
            {
                // Show/hide repeats the flash steps with its own tag ID, limits and show-when
                // lists, but it has no speed. It also rewrites ShowHideBitTag on the shape.
                this._screenMDILineProp.ShowHide.TagList = this.GetTagAddress(((Shape)this._screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + "( " + this.GetTagName(((Shape)this._screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + " )";
                if (!this.IsBitTag(this._screenMDILineProp.ShowHide.TagList))
                {
                    this._screenMDILineProp.ShowHide.RegShowWhen = AnimationList._showHideAnimListShowWhenRegList[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).ShowHideWithinOutSide) - 1];
                    this._screenMDILineProp.ShowHide.LowRange = ((Shape)this._screenMDIObjectList[pIndex]).ShowHideLowLimit;
                    this._screenMDILineProp.ShowHide.HighRange = ((Shape)this._screenMDIObjectList[pIndex]).ShowHideHighLimit;
                    ((Shape)this._screenMDIObjectList[pIndex]).ShowHideBitTag = false;
                }
                else
                {
                    this._screenMDILineProp.ShowHide.BitShowWhen = AnimationList._showHideAnimListShowWhenBitList[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).ShowHideOnOff) - 1];
                    ((Shape)this._screenMDIObjectList[pIndex]).ShowHideBitTag = true;
                }
            }
            // Nothing is removed from _screenMDIObjects here, so each call adds one more entry.
            this._screenMDIObjects.Add(this._screenMDILineProp);
        }

        /// <summary>
        /// Builds a RectangularShapeProperties object for the shape at pIndex, passing pNoPattern
        /// straight to its constructor, and appends it. After the switch the object is cast to
        /// Rectangular and Shape, so it must derive from both. A shape ID other than the three
        /// cases skips the Name, Id and Flashs setup but still gets every later property.
        /// </summary>
        private void GetRectangularProperties(int pIndex, bool pNoPattern)
        {
            // The tag reload is the same as in GetLineProperties. Because _screenMDITagInformation
            // is cleared and not reassigned, it is rebuilt from empty in the register-then-bit
            // order.
            this._screenMDIBitTagInformation.Clear();
            this._screenMDIRegTagInformation.Clear();
            this._screenMDITagInformation.Clear();
            this._screenMDIBitTagInformation = this._screenMDIGetTagInformation(this._screenMDIProjectID, true, false);
            this._screenMDIRegTagInformation = this._screenMDIGetTagInformation(this._screenMDIProjectID, false, false);
            this._screenMDIRegTagInformation.TrimToSize();
            this._screenMDIBitTagInformation.TrimToSize();
            // With no register tags lastRegTagIndex is -1 and the loop is skipped.
            int lastRegTagIndex = this._screenMDIRegTagInformation.Count - 1;
            for (int i = 0; i <= lastRegTagIndex; i++)
            {
                this._screenMDITagInformation.Add(this._screenMDIRegTagInformation[i]);
            }
            // The shared label array is replaced here as well, so after either method it matches
            // the latest bit-tag load.
            AnimationList._animListBitTagList = new string[this._screenMDIBitTagInformation.Count];
            int lastBitTagIndex = this._screenMDIBitTagInformation.Count - 1;
            for (int j = 0; j <= lastBitTagIndex; j++)
            {
                // Labels follow the same "address( name )" form that IsBitTag receives below.
                AnimationList._animListBitTagList[j] = ((CommonConstants.Prizm3TagStructure)this._screenMDIBitTagInformation[j])._TagAddress + "( " + ((CommonConstants.Prizm3TagStructure)this._screenMDIBitTagInformation[j])._TagName + " )";
                this._screenMDITagInformation.Add(this._screenMDIBitTagInformation[j]);
            }
            this._screenMDIRectShapeProp = new RectangularShapeProperties(pNoPattern);
            // Only the tag browser list is filled; unlike lines, there is no UpdateList call.
            this._screenMDIRectShapeProp.UpdateTagBrowserList(this._screenMDITagInformation);
            // Each case sets Name, Id and Flashs from its own subclass; the Rectangle case also
            // copies frame settings and corner colours.
            switch (((Shape)this._screenMDIObjectList[pIndex])._shapeID)
            {
                case DrawingObjects.Ellipse:
                    {
                        RectangularShapeProperties rectShapeProp = this._screenMDIRectShapeProp;
                        // As for lines, the computed name is also written back into the shape's
                        // ShapeName.
                        rectShapeProp.Name = ((Shape)this._screenMDIObjectList[pIndex]).ShapeName = this.GetShapeName(Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex])._shapeID));
                        rectShapeProp.Id = ((Ellipse)this._screenMDIObjectList[pIndex]).ObjectCount.ToString();
                        // _FlashScrollSpeed maps by exact value: 0 gives Flashs[0], 128 gives
                        // Flashs[1], 129 gives Flashs[2] and 130 gives Flashs[3]. Any other value
                        // leaves Flashs as the constructor set it.
                        if (((Ellipse)this._screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 0)
                        {
                            this._screenMDIRectShapeProp.Flashs = RectangularShapeList.Flashs[0];
                        }
                        else if (((Ellipse)this._screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 128)
                        {
                            this._screenMDIRectShapeProp.Flashs = RectangularShapeList.Flashs[1];
                        }
                        else if (((Ellipse)this._screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 129)
                        {
                            this._screenMDIRectShapeProp.Flashs = RectangularShapeList.Flashs[2];
                        }
                        else if (((Ellipse)this._screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 130)
                        {
                            this._screenMDIRectShapeProp.Flashs = RectangularShapeList.Flashs[3];
                        }
                        break;
                    }
                case DrawingObjects.Rectangle:
                    {
                        RectangularShapeProperties rectShapeProp = this._screenMDIRectShapeProp;
                        rectShapeProp.Name = ((Shape)this._screenMDIObjectList[pIndex]).ShapeName = this.GetShapeName(Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex])._shapeID));
                        rectShapeProp.Id = ((Rectangle)this._screenMDIObjectList[pIndex]).ObjectCount.ToString();
                        // Frame width is copied as-is.
                        this._screenMDIRectShapeProp.FrameWidth = ((Rectangle)this._screenMDIObjectList[pIndex]).FrameWidth;
                        // The FrameAlignment enum's byte value is the index into
                        // List.FrameAlignment for display.
                        this._screenMDIRectShapeProp.FrameAlignment = List.FrameAlignment[Convert.ToByte(((Rectangle)this._screenMDIObjectList[pIndex]).FrameAlignment)];
                        // Only two of the four corner colours are copied. Top-left and
                        // bottom-right are copied when the frame is OUTSIDE, top-right and
                        // bottom-left otherwise; the other pair is not set here.
                        if (((Rectangle)this._screenMDIObjectList[pIndex]).FrameAlignment == ClassList.FrameAlignment.OUTSIDE)
                        {
                            this._screenMDIRectShapeProp.TopLeftColorValue = ((Rectangle)this._screenMDIObjectList[pIndex]).TopLeftColor;
                            this._screenMDIRectShapeProp.BottomRightColorValue = ((Rectangle)this._screenMDIObjectList[pIndex]).BottomRightColor;
                        }
                        else
                        {
                            this._screenMDIRectShapeProp.TopRightColorValue = ((Rectangle)this._screenMDIObjectList[pIndex]).TopRightColor;
                            this._screenMDIRectShapeProp.BottomLeftColorValue = ((Rectangle)this._screenMDIObjectList[pIndex]).BottomLeftColor;
                        }
                        // The mapping is the same as in the ellipse case: 0, 128, 129 and 130
                        // select Flashs[0] to [3], and other values leave Flashs unchanged.
                        if (((Rectangle)this._screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 0)
                        {
                            this._screenMDIRectShapeProp.Flashs = RectangularShapeList.Flashs[0];
                        }
                        else if (((Rectangle)this._screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 128)
                        {
                            this._screenMDIRectShapeProp.Flashs = RectangularShapeList.Flashs[1];
                        }
                        else if (((Rectangle)this._screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 129)
                        {
                            this._screenMDIRectShapeProp.Flashs = RectangularShapeList.Flashs[2];
                        }
                        else if (((Rectangle)this._screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 130)
                        {
                            this._screenMDIRectShapeProp.Flashs = RectangularShapeList.Flashs[3];
                        }
                        break;
                    }
                case DrawingObjects.RoundRect:
                    {
                        RectangularShapeProperties rectShapeProp = this._screenMDIRectShapeProp;
                        rectShapeProp.Name = ((Shape)this._screenMDIObjectList[pIndex]).ShapeName = this.GetShapeName(Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex])._shapeID));
                        rectShapeProp.Id = ((RoundRect)this._screenMDIObjectList[pIndex]).ObjectCount.ToString();
                        // The rounded rectangle uses the same four-value mapping, read from its
                        // own ev3ScreenObject.
                        if (((RoundRect)this._screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 0)
                        {
                            this._screenMDIRectShapeProp.Flashs = RectangularShapeList.Flashs[0];
                        }
                        else if (((RoundRect)this._screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 128)
                        {
                            this._screenMDIRectShapeProp.Flashs = RectangularShapeList.Flashs[1];
                        }
                        else if (((RoundRect)this._screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 129)
                        {
                            this._screenMDIRectShapeProp.Flashs = RectangularShapeList.Flashs[2];
                        }
                        else if (((RoundRect)this._screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 130)
                        {
                            this._screenMDIRectShapeProp.Flashs = RectangularShapeList.Flashs[3];
                        }
                        break;
                    }
            }
			
            // These lines apply to every shape ID, including those not in the switch. The cast
            // throws an InvalidCastException if the object is not a Rectangular.
            this._screenMDIRectShapeProp.TopLeft = ((Rectangular)this._screenMDIObjectList[pIndex]).ShapeTL;
            this._screenMDIRectShapeProp.BottomRight = ((Rectangular)this._screenMDIObjectList[pIndex]).ShapeBR;
            this._screenMDIRectShapeProp.Size = ((Rectangular)this._screenMDIObjectList[pIndex]).ShapeSize;
            this._screenMDIRectShapeProp.FillColorValue = ((Shape)this._screenMDIObjectList[pIndex]).ShapeFillColor;
            this._screenMDIRectShapeProp.LineColorValue = ((Shape)this._screenMDIObjectList[pIndex]).ShapeLineColor;
            this._screenMDIRectShapeProp.PatternColorValue = ((Shape)this._screenMDIObjectList[pIndex]).ShapePatternColor;
            // Pattern shows the brush value in its string form.
            this._screenMDIRectShapeProp.Pattern = Convert.ToString(((Shape)this._screenMDIObjectList[pIndex]).ShapeBrushValue);
            // As for lines, false selects _listOfBoolValues[0] and true selects [1] for each of
            // the three animation flags.
            this._screenMDIRectShapeProp.ColorSelect = List._listOfBoolValues[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).ColorAnimation)];
            this._screenMDIRectShapeProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).ShowHideAnimation)];
            this._screenMDIRectShapeProp.FlashSelect = List._listOfBoolValues[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).FlashAnimation)];
            // Both the fill-colour and pen-colour tag addresses are copied.
            if (((Shape)this._screenMDIObjectList[pIndex]).ColorAnimation)
            {
                this._screenMDIRectShapeProp.ColorAnimation.CFillColor = ((Shape)this._screenMDIObjectList[pIndex]).TagAddressFillColor;
                this._screenMDIRectShapeProp.ColorAnimation.CLineColor = ((Shape)this._screenMDIObjectList[pIndex]).TagAddressPenColor;
            }
            // The flash steps match GetLineProperties: the show-when indexes are 1-based, the
            // speed index is 0-based, and FlashBitTag on the shape is rewritten from the IsBitTag
            // result.
            if (((Shape)this._screenMDIObjectList[pIndex]).FlashAnimation)
            {
                this._screenMDIRectShapeProp.Flash.TagList = this.GetTagAddress(((Shape)this._screenMDIObjectList[pIndex]).FlashAnimationTagID) + "( " + this.GetTagName(((Shape)this._screenMDIObjectList[pIndex]).FlashAnimationTagID) + " )";
                if (!this.IsBitTag(this._screenMDIRectShapeProp.Flash.TagList))
                {
                    this._screenMDIRectShapeProp.Flash.RegShowWhen = AnimationList._flashAnimListShowWhenRegList[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).FlashWithinOutside) - 1];
                    this._screenMDIRectShapeProp.Flash.LowRange = ((Shape)this._screenMDIObjectList[pIndex]).FlashLowLimit;
                    this._screenMDIRectShapeProp.Flash.HighRange = ((Shape)this._screenMDIObjectList[pIndex]).FlashHighLimit;
                    ((Shape)this._screenMDIObjectList[pIndex]).FlashBitTag = false;
                }
                else
                {
                    this._screenMDIRectShapeProp.Flash.BitShowWhen = AnimationList._flashAnimListShowWhenBitList[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).FlashOnOff) - 1];
                    ((Shape)this._screenMDIObjectList[pIndex]).FlashBitTag = true;
                }
                this._screenMDIRectShapeProp.Flash.Speed = AnimationList._flashAnimListSpeedList[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).FlashSpeed)];
            }
            // Show/hide mirrors the flash block without a speed, and rewrites ShowHideBitTag on
            // the shape.
            if (((Shape)this._screenMDIObjectList[pIndex]).ShowHideAnimation)
            {
                this._screenMDIRectShapeProp.ShowHide.TagList = this.GetTagAddress(((Shape)this._screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + "( " + this.GetTagName(((Shape)this._screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + " )";
                if (!this.IsBitTag(this._screenMDIRectShapeProp.ShowHide.TagList))
                {
                    this._screenMDIRectShapeProp.ShowHide.RegShowWhen = AnimationList._showHideAnimListShowWhenRegList[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).ShowHideWithinOutSide) - 1];
                    this._screenMDIRectShapeProp.ShowHide.LowRange = ((Shape)this._screenMDIObjectList[pIndex]).ShowHideLowLimit;
                    this._screenMDIRectShapeProp.ShowHide.HighRange = ((Shape)this._screenMDIObjectList[pIndex]).ShowHideHighLimit;
                    ((Shape)this._screenMDIObjectList[pIndex]).ShowHideBitTag = false;
                }
                else
                {
                    this._screenMDIRectShapeProp.ShowHide.BitShowWhen = AnimationList._showHideAnimListShowWhenBitList[Convert.ToByte(((Shape)this._screenMDIObjectList[pIndex]).ShowHideOnOff) - 1];
                    ((Shape)this._screenMDIObjectList[pIndex]).ShowHideBitTag = true;
                }
            }
            // The object is appended before the transparency check below, which changes only the
            // shape and not this properties object.
            this._screenMDIObjects.Add(this._screenMDIRectShapeProp);
			
			// Set the shapeTransparent flag according to screen background color index 
            if (((Shape)this._screenMDIObjectList[pIndex]).ev3ScreenObject._BGColor == this.GetSelectedScreenBackgroundColorIndex())
            {
                ((Shape)this._screenMDIObjectList[pIndex]).IsShapeTransparent = true;
            }
            else
            {
                ((Shape)this._screenMDIObjectList[pIndex]).IsShapeTransparent = false;
            }
        }
    }
}
