/*
 * Fills property-grid objects from drawn shapes on the ScreenMDI form, and writes edited grid
 * values back to those shapes. The two Get methods rebuild the project's register and bit tag
 * lists. They copy an arc's or pie's geometry, colours and animation settings into a new
 * ArcProperties and append it to _screenMDIObjects. The two Set methods read such an entry by its
 * index in _screenMDIObjects and push its values onto the shape at a given index of
 * _screenMDIObjectList. Booleans are shown as entries of List._listOfBoolValues, stored codes 1
 * and 2 are shown as entries of the show-when lists at index code minus one, and tags are shown as
 * "address( name )" text that GetTagID turns back into the stored tag ID.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ClassList;
using ComponentList;
using Microsoft.VisualBasic;

namespace ScreenInformation
{
    public partial class ScreenMDI : Form
    {
        //------------------------------------------------------------------------
        /// <summary>	
        ///  function to get the properties 
        /// </summary>
        /// <param name="pIndex">index of the shape</param>
        private void GetArcProperties(int pIndex)
        {
            // Reused as the index of both copy loops below.
            int iComp = 0;
            // Emptying the lists first means the combined list is rebuilt from scratch on every
            // call. The bit and register lists are then replaced by whatever
            // _screenMDIGetTagInformation returns for the current project.
            _screenMDIBitTagInformation.Clear();
            _screenMDIRegTagInformation.Clear();
            _screenMDITagInformation.Clear();

            //get tag information details for bit and register tags
            _screenMDIBitTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, true, false);
            // The second argument selects the tag kind: true gave bit tags above, and false gives
            // register tags here. The third argument is false in both calls.
            _screenMDIRegTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, false, false);

            // TrimToSize only drops spare capacity; the count and order of entries stay the same.
            _screenMDIRegTagInformation.TrimToSize();
            _screenMDIBitTagInformation.TrimToSize();

            // Register tags go into the combined list first, so the tag browser gets every
            // register tag ahead of any bit tag.
            for (iComp = 0; iComp < _screenMDIRegTagInformation.Count; iComp++)
                _screenMDITagInformation.Add(_screenMDIRegTagInformation[iComp]);

            // The static bit tag array is reallocated at the exact bit tag count, so it holds only
            // this project's bit tags, in the order of the bit list. With no bit tags it becomes
            // an empty array.
            AnimationList._animListBitTagList = new string[_screenMDIBitTagInformation.Count];
            for (iComp = 0; iComp < _screenMDIBitTagInformation.Count; iComp++)
            {
                // Each entry is the address, then "( ", the tag name and " )". A tag at address X1
                // named Pump gives "X1( Pump )". The Flash and ShowHide tag texts below are built
                // in the same form.
                AnimationList._animListBitTagList[iComp] = ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[iComp])._TagAddress.ToString() + "( " + ((ClassList.CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[iComp])._TagName.ToString() + " )";
                _screenMDITagInformation.Add(_screenMDIBitTagInformation[iComp]);
            }
            // A fresh ArcProperties is made on every call, so nothing from an earlier selection
            // carries over. It receives the combined tag list before any other field is filled.
            _screenMDIArcProp = new ArcProperties();
            //bind tag list to the tag browser

            _screenMDIArcProp.UpdateTagBrowserList(_screenMDITagInformation);
            // The chained assignment overwrites the shape's own ShapeName with the name
            // GetShapeName derives from its shape ID, and shows that same text in the grid.
            _screenMDIArcProp.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName = GetShapeName(Convert.ToByte(((Shape)_screenMDIObjectList[pIndex])._shapeID));
            // The Id shown is the arc's ObjectCount as text.
            _screenMDIArcProp.Id = ((Arc)_screenMDIObjectList[pIndex]).ObjectCount.ToString();
            // Size is the corner difference: ShapeTL (10,20) and ShapeBR (110,70) give 100 by 50.
            // A bottom-right that lies left of or above the top-left gives a negative dimension.
            _screenMDIArcProp.Size = new Size(((Arc)_screenMDIObjectList[pIndex]).ShapeBR.X - ((Arc)_screenMDIObjectList[pIndex]).ShapeTL.X, ((Arc)_screenMDIObjectList[pIndex]).ShapeBR.Y - ((Arc)_screenMDIObjectList[pIndex]).ShapeTL.Y);
            _screenMDIArcProp.TopLeft = ((Arc)_screenMDIObjectList[pIndex]).ShapeTL;
            _screenMDIArcProp.BottomRight = ((Arc)_screenMDIObjectList[pIndex]).ShapeBR;
            // LineColorValue is the arc's static line colour, separate from the colour-animation
            // pen tag set below.
            _screenMDIArcProp.LineColorValue = ((Arc)_screenMDIObjectList[pIndex]).ShapeLineColor;
            // Convert.ToByte on the bool gives 0 for false and 1 for true, which picks the display
            // text from List._listOfBoolValues. The Set methods turn it back by comparing with the
            // entry at BoolValues.YES.
            _screenMDIArcProp.ColorSelect = (List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ColorAnimation)]);
            _screenMDIArcProp.ShowHideSelect = (List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)]);
            _screenMDIArcProp.FlashSelect = (List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashAnimation)]);
            // While flash is selected, FlashSpeed holds Flash.Speed and the FlashSpeed row reads No Flash.
            _screenMDIArcProp.FlashSpeed = SetFlashSpeed(((Shape)_screenMDIObjectList[pIndex]).FlashAnimation ? (byte)0 : ((Shape)_screenMDIObjectList[pIndex]).FlashSpeed);

            // Both colour-animation tag addresses are copied only when colour animation is on;
            // otherwise the grid keeps the defaults of the new ArcProperties.
            if (((Shape)_screenMDIObjectList[pIndex]).ColorAnimation == true)
            {
                _screenMDIArcProp.ColorAnimation.CFillColor = ((Shape)_screenMDIObjectList[pIndex]).TagAddressFillColor;
                _screenMDIArcProp.ColorAnimation.CLineColor = ((Shape)_screenMDIObjectList[pIndex]).TagAddressPenColor;
            }
            if (((Shape)_screenMDIObjectList[pIndex]).FlashAnimation == true)
            {
                // The tag text is rebuilt from the stored FlashAnimationTagID through
                // GetTagAddress and GetTagName, in the same "address( name )" form as the bit tag
                // list.
                _screenMDIArcProp.Flash.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).FlashAnimationTagID) + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).FlashAnimationTagID) + " )";
                // The tag text decides the branch, and the result is written back to the shape's
                // FlashBitTag, so filling the grid also updates the shape.
                if (IsBitTag(_screenMDIArcProp.Flash.TagList) == false)
                {
                    // The stored FlashWithinOutside code must be 1 or 2; it is shifted down by one
                    // to index the register show-when list, so 1 picks entry 0 and 2 picks entry
                    // 1. SetArcProperties writes 1 for the Within entry and 2 otherwise.
                    _screenMDIArcProp.Flash.RegShowWhen = AnimationList._flashAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashWithinOutside) - 1];
                    _screenMDIArcProp.Flash.LowRange = ((Shape)_screenMDIObjectList[pIndex]).FlashLowLimit;
                    _screenMDIArcProp.Flash.HighRange = ((Shape)_screenMDIObjectList[pIndex]).FlashHighLimit;
                    //update to indicate, it is a register tag animation
                    ((Shape)_screenMDIObjectList[pIndex]).FlashBitTag = false;
                }
                else
                {
                    // A bit tag uses the on/off code instead, with the same minus-one shift. The
                    // low and high ranges in the grid are left untouched for a bit tag.
                    _screenMDIArcProp.Flash.BitShowWhen = AnimationList._flashAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashOnOff) - 1];
                    //update to indicate, it is a bit tag animation
                    ((Shape)_screenMDIObjectList[pIndex]).FlashBitTag = true;
                }
                // Unlike the show-when codes, FlashSpeed indexes the speed list directly, so speed
                // 0 selects the first entry.
                _screenMDIArcProp.Flash.Speed = AnimationList._flashAnimListSpeedList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashSpeed)];
            }
            if (((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation == true)
            {
                // Show/hide mirrors the flash block: the tag text comes from
                // ShowHideAnimationTagID, and the tag kind is written back to ShowHideBitTag.
                _screenMDIArcProp.ShowHide.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + " )";
                if (IsBitTag(_screenMDIArcProp.ShowHide.TagList) == false)
                {
                    // ShowHideWithinOutSide is 1 or 2 and maps to index 0 or 1 of the register
                    // show-when list.
                    _screenMDIArcProp.ShowHide.RegShowWhen = AnimationList._showHideAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideWithinOutSide) - 1];
                    _screenMDIArcProp.ShowHide.LowRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideLowLimit;
                    _screenMDIArcProp.ShowHide.HighRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideHighLimit;
                    //update to indicate, it is a register tag animation
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = false;
                }
                else
                {
                    // ShowHideOnOff uses the same 1-or-2 code, shifted to 0 or 1, for the bit
                    // show-when list.
                    _screenMDIArcProp.ShowHide.BitShowWhen = AnimationList._showHideAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideOnOff) - 1];
                    //update to indicate, it is a bit tag animation
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = true;
                }
            }
            _screenMDIArcProp.FirstAngle = Convert.ToInt32(((Arc)_screenMDIObjectList[pIndex]).Angle_1);

            // SecondAngle first holds Angle_2 and is replaced on the next line.
            _screenMDIArcProp.SecondAngle = Convert.ToInt32(((Arc)_screenMDIObjectList[pIndex]).Angle_2);

            // The grid's second angle is the sum of both stored angles, less 360 when the sum
            // passes 360. Angle_1 300 and Angle_2 90 give 390, shown as 30; a sum of exactly 360
            // stays 360. Only one wrap is applied.
            _screenMDIArcProp.SecondAngle = _screenMDIArcProp.SecondAngle + _screenMDIArcProp.FirstAngle > 360 ? (_screenMDIArcProp.SecondAngle + _screenMDIArcProp.FirstAngle) - 360 : (_screenMDIArcProp.SecondAngle + _screenMDIArcProp.FirstAngle);
            // The filled object is appended to _screenMDIObjects; its position there is the
            // property-grid index that a Set method later reads.
            _screenMDIObjects.Add(_screenMDIArcProp);

        }

        //------------------------------------------------------------------------
        /// <summary>	
        ///  function to get the properties 
        /// </summary>
        /// <param name="pIndex">index of the shape</param>
        private void GetPieProperties(int pIndex)
        {
            int iComp = 0;
            // The tag lists are rebuilt exactly as for an arc. Opening a pie therefore replaces
            // whatever an earlier call left in the shared fields and in
            // AnimationList._animListBitTagList.
            _screenMDIBitTagInformation.Clear();
            _screenMDIRegTagInformation.Clear();
            _screenMDITagInformation.Clear();

            //get tag information details for bit and register tags
            _screenMDIBitTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, true, false);
            _screenMDIRegTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, false, false);

            _screenMDIRegTagInformation.TrimToSize();
            _screenMDIBitTagInformation.TrimToSize();

            for (iComp = 0; iComp < _screenMDIRegTagInformation.Count; iComp++)
                _screenMDITagInformation.Add(_screenMDIRegTagInformation[iComp]);

            // The static bit tag array is shared by every shape kind and is overwritten here too.
            AnimationList._animListBitTagList = new string[_screenMDIBitTagInformation.Count];
            for (iComp = 0; iComp < _screenMDIBitTagInformation.Count; iComp++)
            {
                AnimationList._animListBitTagList[iComp] = ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[iComp])._TagAddress.ToString() + "( " + ((ClassList.CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[iComp])._TagName.ToString() + " )";
                _screenMDITagInformation.Add(_screenMDIBitTagInformation[iComp]);
            }
            // A pie uses the same ArcProperties class as an arc, held in its own field. The IsPie
            // flag set below is what separates the two.
            _screenMDIPieProp = new ArcProperties();
            //bind tag list to the tag browser

            _screenMDIPieProp.UpdateTagBrowserList(_screenMDITagInformation);
            _screenMDIPieProp.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName = GetShapeName(Convert.ToByte(((Shape)_screenMDIObjectList[pIndex])._shapeID));
            // Id and geometry are read through the Pie type, so the object at pIndex must be a
            // Pie. The Shape casts serve the fields common to all shapes.
            _screenMDIPieProp.Id = ((Pie)_screenMDIObjectList[pIndex]).ObjectCount.ToString();
            // Width and height are the corner differences, as for an arc.
            _screenMDIPieProp.Size = new Size(((Pie)_screenMDIObjectList[pIndex]).ShapeBR.X - ((Pie)_screenMDIObjectList[pIndex]).ShapeTL.X, ((Pie)_screenMDIObjectList[pIndex]).ShapeBR.Y - ((Pie)_screenMDIObjectList[pIndex]).ShapeTL.Y);
            _screenMDIPieProp.TopLeft = ((Pie)_screenMDIObjectList[pIndex]).ShapeTL;
            _screenMDIPieProp.BottomRight = ((Pie)_screenMDIObjectList[pIndex]).ShapeBR;
            _screenMDIPieProp.LineColorValue = ((Pie)_screenMDIObjectList[pIndex]).ShapeLineColor;
            // The grid shows a pie's fill colour (FillColor is browsable for a pie only).
            _screenMDIPieProp.IsPie = true;
            // Only a pie copies its static fill colour, ShapeFillColor, into the grid.
            _screenMDIPieProp.FillColorValue = ((Pie)_screenMDIObjectList[pIndex]).ShapeFillColor;
            _screenMDIPieProp.ColorSelect = (List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ColorAnimation)]);
            _screenMDIPieProp.ShowHideSelect = (List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)]);
            _screenMDIPieProp.FlashSelect = (List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashAnimation)]);
            // While flash is selected, FlashSpeed holds Flash.Speed and the FlashSpeed row reads No Flash.
            _screenMDIPieProp.FlashSpeed = SetFlashSpeed(((Shape)_screenMDIObjectList[pIndex]).FlashAnimation ? (byte)0 : ((Shape)_screenMDIObjectList[pIndex]).FlashSpeed);

            // Colour animation carries both the fill and the pen tag addresses, as for an arc.
            if (((Shape)_screenMDIObjectList[pIndex]).ColorAnimation == true)
            {
                _screenMDIPieProp.ColorAnimation.CFillColor = ((Shape)_screenMDIObjectList[pIndex]).TagAddressFillColor;
                _screenMDIPieProp.ColorAnimation.CLineColor = ((Shape)_screenMDIObjectList[pIndex]).TagAddressPenColor;
            }
            if (((Shape)_screenMDIObjectList[pIndex]).FlashAnimation == true)
            {
                _screenMDIPieProp.Flash.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).FlashAnimationTagID) + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).FlashAnimationTagID) + " )";
                if (IsBitTag(_screenMDIPieProp.Flash.TagList) == false)
                {
                    // The same 1-or-2 code shifted by one; the pie's own register limits follow.
                    _screenMDIPieProp.Flash.RegShowWhen = AnimationList._flashAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashWithinOutside) - 1];
                    _screenMDIPieProp.Flash.LowRange = ((Shape)_screenMDIObjectList[pIndex]).FlashLowLimit;
                    _screenMDIPieProp.Flash.HighRange = ((Shape)_screenMDIObjectList[pIndex]).FlashHighLimit;
                    //update to indicate, it is a register tag animation
                    ((Shape)_screenMDIObjectList[pIndex]).FlashBitTag = false;
                }
                else
                {
                    _screenMDIPieProp.Flash.BitShowWhen = AnimationList._flashAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashOnOff) - 1];
                    //update to indicate, it is a bit tag animation
                    ((Shape)_screenMDIObjectList[pIndex]).FlashBitTag = true;
                }
                // Speed is looked up only when flash is on. When flash is off, the FlashSpeed row
                // set above carries the speed instead.
                _screenMDIPieProp.Flash.Speed = AnimationList._flashAnimListSpeedList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashSpeed)];
            }
            if (((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation == true)
            {
                _screenMDIPieProp.ShowHide.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + " )";
                if (IsBitTag(_screenMDIPieProp.ShowHide.TagList) == false)
                {
                    _screenMDIPieProp.ShowHide.RegShowWhen = AnimationList._showHideAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideWithinOutSide) - 1];
                    _screenMDIPieProp.ShowHide.LowRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideLowLimit;
                    _screenMDIPieProp.ShowHide.HighRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideHighLimit;
                    //update to indicate, it is a register tag animation
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = false;
                }
                else
                    {
                        // The bit show-when list is indexed by ShowHideOnOff minus one, as in the
                        // arc method.
                        _screenMDIPieProp.ShowHide.BitShowWhen = AnimationList._showHideAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideOnOff) - 1];
                    //update to indicate, it is a bit tag animation
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = true;
                }
            }
            _screenMDIPieProp.FirstAngle = Convert.ToInt32(((Pie)_screenMDIObjectList[pIndex]).Angle_1);

            _screenMDIPieProp.SecondAngle = Convert.ToInt32(((Pie)_screenMDIObjectList[pIndex]).Angle_2);

            // This is the same single wrap as for an arc: Angle_1 200 and Angle_2 180 give 380,
            // shown as 20.
            _screenMDIPieProp.SecondAngle = _screenMDIPieProp.SecondAngle + _screenMDIPieProp.FirstAngle > 360 ? (_screenMDIPieProp.SecondAngle + _screenMDIPieProp.FirstAngle) - 360 : (_screenMDIPieProp.SecondAngle + _screenMDIPieProp.FirstAngle);
            // The pie's grid object joins _screenMDIObjects like the arc's does.
            _screenMDIObjects.Add(_screenMDIPieProp);
        }

        //------------------------------------------------------------------------
        /// <summary>	
        ///  function to set objects with the properties window properties
        /// </summary>
        /// <param name="pSelectedObjIndex">index of the selected object</param>
        /// <param name="pPropertyGridObjectIndex">object value from the propertygrid</param>
        private void SetPolyLineProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            // tmp receives the size implied by the grid's corners, and btm receives a bottom-right
            // recomputed from a Size edit.
            Size tmp = new Size(0, 0);
            Point btm = new Point(0, 0);
            Point TL, BR;
            // The grid object is found by its own index in _screenMDIObjects, which need not equal
            // pSelectedObjIndex in _screenMDIObjectList. The cast requires that entry to be a
            // PolylineProperties, and the shape must cast to Rectangular and then to PolyLine or
            // Group.
            PolylineProperties polyLineProp = ((PolylineProperties)(_screenMDIObjects[pPropertyGridObjectIndex]));
            ((Shape)(_screenMDIObjectList[pSelectedObjIndex])).ShapeName = polyLineProp.Name;


            TL = new Point(((Shape)(_screenMDIObjectList[pSelectedObjIndex])).ShapeTL.X, ((Shape)(_screenMDIObjectList[pSelectedObjIndex])).ShapeTL.Y);
            BR = new Point(((Shape)(_screenMDIObjectList[pSelectedObjIndex])).ShapeBR.X, ((Shape)(_screenMDIObjectList[pSelectedObjIndex])).ShapeBR.Y);
            // tmp is the size given by the grid's corners: TopLeft (10,10) and BottomRight (60,40)
            // give 50 by 30.
            tmp.Width = polyLineProp.BottomRight.X - polyLineProp.TopLeft.X;
            tmp.Height = polyLineProp.BottomRight.Y - polyLineProp.TopLeft.Y;

            //inorder not to create an issue change in size of the control, check whether size of the 
            //control is changed, if so call refresh control size to update the BR and TL of the shape.
            //this function will internally calcuate the BR and TL by using shapes size and updates its 
            //shape's BR and TL
            if (polyLineProp.BottomRight != ((Shape)(_screenMDIObjectList[pSelectedObjIndex])).ShapeBR || polyLineProp.TopLeft !=
                ((Shape)(_screenMDIObjectList[pSelectedObjIndex])).ShapeTL)
            {
                // When either corner was edited, the grid's Size is reset to tmp and both corners
                // are copied to the shape, so corner edits decide the bounds. Once Size equals
                // tmp, the next test finds no difference for this edit.
                polyLineProp.Size = tmp;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = polyLineProp.TopLeft;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = polyLineProp.BottomRight;
            }
            // This branch handles a Size edit with unchanged corners: TopLeft stays, and
            // BottomRight becomes TopLeft plus Size. With TopLeft (10,10) and a new Size of 80 by
            // 30, both the shape and the grid get BottomRight (90,40).
            if (tmp != polyLineProp.Size)
            {
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = polyLineProp.TopLeft;
                btm.X = polyLineProp.Size.Width + polyLineProp.TopLeft.X;
                btm.Y = polyLineProp.Size.Height + polyLineProp.TopLeft.Y;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = btm;
                // The grid's BottomRight is updated as well, so the next pass compares against the
                // new corner.
                polyLineProp.BottomRight = btm;

            }

            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = polyLineProp.Size;


            // The grid holds Yes/No as display text, so the choice is read by string comparison
            // with the entry at BoolValues.YES, and any other text counts as no. For a polyline
            // only the pen colour tag is taken; the fill colour tag on the shape is left as it
            // was.
            if (polyLineProp.ColorSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.YES))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressPenColor = polyLineProp.ColorAnimation.CLineColor;
            }
            else
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = false;

            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpd(polyLineProp.FlashSpeed);
            // FlashSpeed was just set from the grid's FlashSpeed row through GetFlashSpd. When
            // flash is selected it is replaced below by GetFlashSpeed of Flash.Speed, so the row
            // only counts while flash is off.
            if (polyLineProp.FlashSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.YES))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = true;

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashBitTag = polyLineProp.Flash.BitTag;
                // The tag kind comes from the grid's Flash.BitTag, not from the tag text. A
                // register tag stores limits and a within/outside code, and a bit tag stores an
                // on/off code.
                if (polyLineProp.Flash.BitTag == false)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashLowLimit = polyLineProp.Flash.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashHighLimit = polyLineProp.Flash.HighRange;
                    // Code 1 is stored when the text matches the Within entry (index
                    // ShowWhen.Within minus one), and 2 for anything else. GetArcProperties and
                    // GetPieProperties reverse this by indexing the list with code minus one.
                    if (polyLineProp.Flash.RegShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenRegList
                        .GetValue(Convert.ToByte(ShowWhen.Within) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 2;
                }
                else
                {
                    // The bit case stores 1 for the On entry and 2 otherwise, with the same
                    // minus-one indexing.
                    if (polyLineProp.Flash.BitShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenBitList
                        .GetValue(Convert.ToByte(ShowWhen.On) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 2;
                }

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimationTagID = GetTagID(polyLineProp.Flash.TagList);
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpeed(polyLineProp.Flash.Speed);
            }
            else
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = false;

            // Show/hide is stored like flash but has no speed. Turning it off only clears the
            // flag, so the earlier limits, codes and tag ID stay on the shape.
            if (polyLineProp.ShowHideSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.YES))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = true;

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideBitTag = polyLineProp.ShowHide.BitTag;
                if (polyLineProp.ShowHide.BitTag == false)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideLowLimit = polyLineProp.ShowHide.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideHighLimit = polyLineProp.ShowHide.HighRange;
                    // 1 for the Within entry, 2 otherwise.
                    if (polyLineProp.ShowHide.RegShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenRegList
                        .GetValue(Convert.ToByte(ShowWhen.Within) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 2;
                }
                else
                {
                    // 1 for the On entry, 2 otherwise.
                    if (polyLineProp.ShowHide.BitShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenBitList
                        .GetValue(Convert.ToByte(ShowWhen.On) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 2;
                }

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimationTagID = GetTagID(polyLineProp.ShowHide.TagList);
            }
            else
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = false;


            // A polyline or polygon itself (not its editing group) takes the line colour on its own
            // lines, and a polygon its fill colour.
            if (_screenMDIObjectList[pSelectedObjIndex] is PolyLine)
            {
                ((PolyLine)_screenMDIObjectList[pSelectedObjIndex]).SetLineColor(polyLineProp.LineColorValue);
                // IsPolygon decides whether the grid's fill colour is applied.
                if (polyLineProp.IsPolygon)
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).SetFillColor(polyLineProp.FillColorValue);
                // Returning here skips the group path below, so a lone polyline or polygon is not
                // realigned and blSimulation is not touched.
                return;
            }

            // Any object that is not a PolyLine is taken to be a Group. Each member gets the line
            // colour directly through ShapeLineColor, not through SetLineColor.
            for (int iTemp = 0; iTemp < ((Group)(_screenMDIObjectList[pSelectedObjIndex])).ShapesInGroup.Count; iTemp++)
                ((Shape)(((Group)(_screenMDIObjectList[pSelectedObjIndex])).ShapesInGroup[iTemp])).ShapeLineColor = polyLineProp.LineColorValue;

            // The static blSimulation flag is set to true before AlignShapes and is not reset in
            // this method.
            CommonConstants.blSimulation = true;
            ((Group)(_screenMDIObjectList[pSelectedObjIndex])).AlignShapes();
        }

        //------------------------------------------------------------------------
        /// <summary>	
        ///  function to set objects with the properties window properties
        /// </summary>
        /// <param name="pSelectedObjIndex">index of the selected object</param>
        /// <param name="pPropertyGridObjectIndex">object value from the propertygrid</param>
        private void SetArcProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            Size tmp = new Size(0, 0);
            Point btm = new Point(0, 0);
            Point TL, BR;
            // The lookup is the same as for a polyline, but the grid entry must be an
            // ArcProperties. The method ends by copying the line colour and both grid angles onto
            // the shape, which must therefore cast to Arc as well as Rectangular.
            ArcProperties arcProp = ((ArcProperties)(_screenMDIObjects[pPropertyGridObjectIndex]));
            ((Shape)(_screenMDIObjectList[pSelectedObjIndex])).ShapeName = arcProp.Name;


            TL = new Point(((Shape)(_screenMDIObjectList[pSelectedObjIndex])).ShapeTL.X, ((Shape)(_screenMDIObjectList[pSelectedObjIndex])).ShapeTL.Y);
            BR = new Point(((Shape)(_screenMDIObjectList[pSelectedObjIndex])).ShapeBR.X, ((Shape)(_screenMDIObjectList[pSelectedObjIndex])).ShapeBR.Y);
            // Bounds are reconciled exactly as in SetPolyLineProperties: corner edits win, and
            // otherwise a Size edit moves BottomRight.
            tmp.Width = arcProp.BottomRight.X - arcProp.TopLeft.X;
            tmp.Height = arcProp.BottomRight.Y - arcProp.TopLeft.Y;

            //inorder not to create an issue change in size of the control, check whether size of the 
            //control is changed, if so call refresh control size to update the BR and TL of the shape.
            //this function will internally calcuate the BR and TL by using shapes size and updates its 
            //shape's BR and TL
            if (arcProp.BottomRight != ((Shape)(_screenMDIObjectList[pSelectedObjIndex])).ShapeBR || arcProp.TopLeft !=
                ((Shape)(_screenMDIObjectList[pSelectedObjIndex])).ShapeTL)
            {
                arcProp.Size = tmp;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = arcProp.TopLeft;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = arcProp.BottomRight;
            }
            // This is reached for a Size-only edit: TopLeft (0,0) with Size 120 by 60 makes
            // BottomRight (120,60).
            if (tmp != arcProp.Size)
            {
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = arcProp.TopLeft;
                btm.X = arcProp.Size.Width + arcProp.TopLeft.X;
                btm.Y = arcProp.Size.Height + arcProp.TopLeft.Y;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = btm;
                arcProp.BottomRight = btm;

            }

            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = arcProp.Size;


            // An arc takes both the pen and the fill colour tag addresses from colour animation,
            // unlike a polyline.
            if (arcProp.ColorSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.YES))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressPenColor = arcProp.ColorAnimation.CLineColor;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressFillColor = arcProp.ColorAnimation.CFillColor;
            }
            else
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = false;

            // Here the speed source is chosen in one branch: Flash.Speed when flash is on, and the
            // FlashSpeed row when it is off. SetPolyLineProperties instead reads the row first and
            // then overwrites it.
            if (arcProp.FlashSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.YES))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = true;

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashBitTag = arcProp.Flash.BitTag;
                // The grid's Flash.BitTag decides whether register limits or an on/off code are
                // stored.
                if (arcProp.Flash.BitTag == false)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashLowLimit = arcProp.Flash.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashHighLimit = arcProp.Flash.HighRange;
                    // 1 for the Within entry, 2 otherwise, matching the minus-one lookup used when
                    // the grid is filled.
                    if (arcProp.Flash.RegShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenRegList
                        .GetValue(Convert.ToByte(ShowWhen.Within) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 2;
                }
                else
                {
                    // 1 for the On entry, 2 otherwise.
                    if (arcProp.Flash.BitShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenBitList
                        .GetValue(Convert.ToByte(ShowWhen.On) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 2;
                }

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimationTagID = GetTagID(arcProp.Flash.TagList);
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpeed(arcProp.Flash.Speed);
            }
            else
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = false;

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpd(arcProp.FlashSpeed);
            }

            // Turning show/hide off only clears ShowHideAnimation; the stored tag ID and codes
            // stay on the shape.
            if (arcProp.ShowHideSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.YES))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = true;

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideBitTag = arcProp.ShowHide.BitTag;
                if (arcProp.ShowHide.BitTag == false)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideLowLimit = arcProp.ShowHide.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideHighLimit = arcProp.ShowHide.HighRange;
                    // Register show/hide stores 1 for Within and 2 otherwise.
                    if (arcProp.ShowHide.RegShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenRegList
                        .GetValue(Convert.ToByte(ShowWhen.Within) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 2;
                }
                else
                {
                    // Bit show/hide stores 1 for On and 2 otherwise.
                    if (arcProp.ShowHide.BitShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenBitList
                        .GetValue(Convert.ToByte(ShowWhen.On) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 2;
                }

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimationTagID = GetTagID(arcProp.ShowHide.TagList);
            }
            else
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = false;

            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).SetLineColor(arcProp.LineColorValue);
            ((Arc)(_screenMDIObjectList[pSelectedObjIndex])).Angle_1 = arcProp.FirstAngle;
            ((Arc)(_screenMDIObjectList[pSelectedObjIndex])).Angle_2 = arcProp.SecondAngle;

        }

    }

}
