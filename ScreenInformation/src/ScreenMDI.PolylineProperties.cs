/*
 * Moves a polyline, polygon or polyline group's settings between the shape model in
 * _screenMDIObjectList and a PolylineProperties object for the property grid. The two Get methods
 * reload the project's bit and register tags, fill a new PolylineProperties from the shape at
 * pIndex and append it to _screenMDIObjects. SetPolyLineGroupProperties reads such an object back
 * by index and writes the geometry, animations, fill and line colour into a group. The methods
 * share the tag lists, _screenMDIPolyLineProp and the static AnimationList._animListBitTagList,
 * which each Get call rebuilds. Show-when codes are kept on the shape as 1 or 2, read by
 * subtracting one to index a list, and written back by comparing against the list entry for
 * ShowWhen.Inside.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClassList;

namespace ScreenInformation
{
    public partial class ScreenMDI : Form
    {
        /// <summary>
        /// Builds the grid object for the group at pIndex. The element must cast to both Shape and
        /// Group. The animation and fill values are read from the group itself rather than its
        /// members.
        /// </summary>
        private void GetGroupPolylineProperties(int pIndex)
        {
            // The combined list is kept and refilled below, so it is cleared first to avoid
            // doubled entries. The bit and register lists are replaced by fresh results on the
            // next two lines.
            _screenMDIBitTagInformation.Clear();
            _screenMDIRegTagInformation.Clear();
            _screenMDITagInformation.Clear();
            _screenMDIBitTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, true, false);
            _screenMDIRegTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, false, false);
            _screenMDIRegTagInformation.TrimToSize();
            _screenMDIBitTagInformation.TrimToSize();
            // Register tags go into the combined list first and bit tags are appended after them
            // in the loop below, so the tag browser lists registers before bits.
            for (int i = 0; i < _screenMDIRegTagInformation.Count; i++) _screenMDITagInformation.Add(_screenMDIRegTagInformation[i]);
            // The static bit-tag array is reallocated to the current bit-tag count on every call,
            // replacing whatever an earlier call left there.
            AnimationList._animListBitTagList = new string[_screenMDIBitTagInformation.Count];
            for (int i = 0; i < _screenMDIBitTagInformation.Count; i++)
            {
                // Entries use the "address( name )" text form, the same form built for
                // Flash.TagList and ShowHide.TagList below and handed to IsBitTag.
                AnimationList._animListBitTagList[i] = ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagAddress + "( " + ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagName + " )";
                _screenMDITagInformation.Add(_screenMDIBitTagInformation[i]);
            }
            _screenMDIPolyLineProp = new PolylineProperties();
            _screenMDIPolyLineProp.UpdateTagBrowserList(_screenMDITagInformation);
            // The chained assignment also writes the generated name back into the shape. A group
            // is always named from the Line drawing type, not from its own id.
            _screenMDIPolyLineProp.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName = GetShapeName(Convert.ToByte(DrawingObjects.Line));
            _screenMDIPolyLineProp.Id = ((Group)_screenMDIObjectList[pIndex]).ObjectCount.ToString();
            // The width and height are the corner differences. For example, TL (10,20) and BR
            // (110,70) give 100 x 50.
            _screenMDIPolyLineProp.Size = new Size(((Shape)((Group)_screenMDIObjectList[pIndex])).ShapeBR.X - ((Shape)((Group)_screenMDIObjectList[pIndex])).ShapeTL.X, ((Shape)((Group)_screenMDIObjectList[pIndex])).ShapeBR.Y - ((Shape)((Group)_screenMDIObjectList[pIndex])).ShapeTL.Y);
            _screenMDIPolyLineProp.TopLeft = ((Shape)((Group)_screenMDIObjectList[pIndex])).ShapeTL;
            _screenMDIPolyLineProp.BottomRight = ((Shape)((Group)_screenMDIObjectList[pIndex])).ShapeBR;
            // This reads the first member, so the group needs at least one shape or the index
            // throws. The next line overwrites the value, so the group's own line colour is the
            // one that stays.
            _screenMDIPolyLineProp.LineColorValue = ((Shape)((Group)_screenMDIObjectList[pIndex]).ShapesInGroup[0]).ShapeLineColor;
            _screenMDIPolyLineProp.LineColorValue = ((Shape)_screenMDIObjectList[pIndex]).ShapeLineColor;
            // Convert.ToByte on a bool gives 0 for false and 1 for true, which selects the
            // matching display text. SetPolyLineGroupProperties compares against the True entry to
            // turn the text back into a flag.
            _screenMDIPolyLineProp.ColorSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ColorAnimation)];
            _screenMDIPolyLineProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)];
            _screenMDIPolyLineProp.FlashSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashAnimation)];
            // While flash is selected, FlashSpeed holds Flash.Speed and the FlashSpeed row reads No Flash.
            _screenMDIPolyLineProp.FlashSpeed = SetFlashSpeed(((Shape)_screenMDIObjectList[pIndex]).FlashAnimation ? (byte)0 : ((Shape)_screenMDIObjectList[pIndex]).FlashSpeed);
            // Fill colour, pattern colour and pattern are copied, and IsPolygon is set, only when
            // the object is a group flagged as a polygon group. Otherwise these are not assigned
            // here.
            if (((Shape)_screenMDIObjectList[pIndex])._shapeID == DrawingObjects.Group)
                if (((Group)_screenMDIObjectList[pIndex]).IsPolyGonGroup)
                {
                    _screenMDIPolyLineProp.FillColorValue = ((Shape)_screenMDIObjectList[pIndex]).ShapeFillColor;
                    _screenMDIPolyLineProp.PatternColorValue = ((Shape)_screenMDIObjectList[pIndex]).ShapePatternColor;
                    _screenMDIPolyLineProp.Pattern = Convert.ToInt32(((Shape)_screenMDIObjectList[pIndex]).ShapeBrushValue);
                    _screenMDIPolyLineProp.IsPolygon = true;
                }
            // The pen colour is copied only when colour animation is on, so the ColorAnimation
            // sub-object keeps what the new PolylineProperties starts with otherwise.
            if (((Shape)_screenMDIObjectList[pIndex]).ColorAnimation)
            {
                _screenMDIPolyLineProp.ColorAnimation.CLineColor = ((Shape)_screenMDIObjectList[pIndex]).TagAddressPenColor;
            }
            if (((Shape)_screenMDIObjectList[pIndex]).FlashAnimation)
            {
                // The stored tag id is turned back into the "address( name )" text. IsBitTag then
                // decides the tag kind from that text, not from the FlashBitTag field.
                _screenMDIPolyLineProp.Flash.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).FlashAnimationTagID) + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).FlashAnimationTagID) + " )";
                if (!IsBitTag(_screenMDIPolyLineProp.Flash.TagList))
                {
                    // FlashWithinOutside is 1 or 2 and maps to index 0 or 1. A value of 0 gives
                    // index -1 and throws. This branch also overwrites the shape's FlashBitTag to
                    // match the tag's actual kind.
                    _screenMDIPolyLineProp.Flash.RegShowWhen = AnimationList._flashAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashWithinOutside) - 1];
                    _screenMDIPolyLineProp.Flash.LowRange = ((Shape)_screenMDIObjectList[pIndex]).FlashLowLimit;
                    _screenMDIPolyLineProp.Flash.HighRange = ((Shape)_screenMDIObjectList[pIndex]).FlashHighLimit;
                    ((Shape)_screenMDIObjectList[pIndex]).FlashBitTag = false;
                }
                else
                {
                    // FlashOnOff uses the same 1-or-2 to index 0-or-1 mapping against the bit-tag
                    // show-when list.
                    _screenMDIPolyLineProp.Flash.BitShowWhen = AnimationList._flashAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashOnOff) - 1];
                    ((Shape)_screenMDIObjectList[pIndex]).FlashBitTag = true;
                }
                // Unlike the show-when codes, FlashSpeed is used directly as the list index, with
                // no offset.
                _screenMDIPolyLineProp.Flash.Speed = AnimationList._flashAnimListSpeedList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashSpeed)];
            }
            if (((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)
            {
                // Show/hide follows the same pattern as flash. The tag text decides between
                // register limits and a bit on/off choice, and ShowHideBitTag on the shape is
                // rewritten to match.
                _screenMDIPolyLineProp.ShowHide.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + " )";
                if (!IsBitTag(_screenMDIPolyLineProp.ShowHide.TagList))
                {
                    _screenMDIPolyLineProp.ShowHide.RegShowWhen = AnimationList._showHideAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideWithinOutSide) - 1];
                    _screenMDIPolyLineProp.ShowHide.LowRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideLowLimit;
                    _screenMDIPolyLineProp.ShowHide.HighRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideHighLimit;
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = false;
                }
                else
                {
                    _screenMDIPolyLineProp.ShowHide.BitShowWhen = AnimationList._showHideAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideOnOff) - 1];
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = true;
                }
            }
            // The finished object is appended to the end of _screenMDIObjects.
            // SetPolyLineGroupProperties later reads a PolylineProperties back from that list by
            // index.
            _screenMDIObjects.Add(_screenMDIPolyLineProp);
        }

        /// <summary>
        /// Same load as for a group, but for a single polyline or polygon. The name comes from the
        /// shape's own id, the geometry is read through a PolyLine cast, and only the fill colour
        /// is copied for polygons, with no pattern colour or pattern.
        /// </summary>
        private void GetPolylineProperties(int pIndex)
        {
            // The tag lists are rebuilt exactly as in GetGroupPolylineProperties, so both methods
            // leave the same combined list and static bit-tag array behind.
            _screenMDIBitTagInformation.Clear();
            _screenMDIRegTagInformation.Clear();
            _screenMDITagInformation.Clear();
            _screenMDIBitTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, true, false);
            _screenMDIRegTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, false, false);
            _screenMDIRegTagInformation.TrimToSize();
            _screenMDIBitTagInformation.TrimToSize();
            for (int i = 0; i < _screenMDIRegTagInformation.Count; i++) _screenMDITagInformation.Add(_screenMDIRegTagInformation[i]);
            AnimationList._animListBitTagList = new string[_screenMDIBitTagInformation.Count];
            for (int i = 0; i < _screenMDIBitTagInformation.Count; i++)
            {
                AnimationList._animListBitTagList[i] = ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagAddress + "( " + ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagName + " )";
                _screenMDITagInformation.Add(_screenMDIBitTagInformation[i]);
            }
            _screenMDIPolyLineProp = new PolylineProperties();
            _screenMDIPolyLineProp.UpdateTagBrowserList(_screenMDITagInformation);
            // The name is generated from the shape's own _shapeID and stored back on the shape as
            // well as on the grid object.
            _screenMDIPolyLineProp.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName = GetShapeName(Convert.ToByte(((Shape)_screenMDIObjectList[pIndex])._shapeID));
            _screenMDIPolyLineProp.Id = ((PolyLine)_screenMDIObjectList[pIndex]).ObjectCount.ToString();
            _screenMDIPolyLineProp.Size = new Size(((Shape)((PolyLine)_screenMDIObjectList[pIndex])).ShapeBR.X - ((Shape)((PolyLine)_screenMDIObjectList[pIndex])).ShapeTL.X, ((Shape)((PolyLine)_screenMDIObjectList[pIndex])).ShapeBR.Y - ((Shape)((PolyLine)_screenMDIObjectList[pIndex])).ShapeTL.Y);
            _screenMDIPolyLineProp.TopLeft = ((Shape)((PolyLine)_screenMDIObjectList[pIndex])).ShapeTL;
            _screenMDIPolyLineProp.BottomRight = ((Shape)((PolyLine)_screenMDIObjectList[pIndex])).ShapeBR;
            // Only the shape's own line colour is read here; there are no group members to
            // consult.
            _screenMDIPolyLineProp.LineColorValue = ((Shape)((PolyLine)_screenMDIObjectList[pIndex])).ShapeLineColor;
            _screenMDIPolyLineProp.ColorSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ColorAnimation)];
            _screenMDIPolyLineProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)];
            _screenMDIPolyLineProp.FlashSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashAnimation)];
            // While flash is selected, FlashSpeed holds Flash.Speed and the FlashSpeed row reads No Flash.
            _screenMDIPolyLineProp.FlashSpeed = SetFlashSpeed(((Shape)_screenMDIObjectList[pIndex]).FlashAnimation ? (byte)0 : ((Shape)_screenMDIObjectList[pIndex]).FlashSpeed);
            if (((Shape)_screenMDIObjectList[pIndex]).ColorAnimation)
            {
                _screenMDIPolyLineProp.ColorAnimation.CLineColor = ((Shape)_screenMDIObjectList[pIndex]).TagAddressPenColor;
            }
            if (((Shape)_screenMDIObjectList[pIndex]).FlashAnimation)
            {
                _screenMDIPolyLineProp.Flash.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).FlashAnimationTagID) + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).FlashAnimationTagID) + " )";
                if (!IsBitTag(_screenMDIPolyLineProp.Flash.TagList))
                {
                    _screenMDIPolyLineProp.Flash.RegShowWhen = AnimationList._flashAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashWithinOutside) - 1];
                    _screenMDIPolyLineProp.Flash.LowRange = ((Shape)_screenMDIObjectList[pIndex]).FlashLowLimit;
                    _screenMDIPolyLineProp.Flash.HighRange = ((Shape)_screenMDIObjectList[pIndex]).FlashHighLimit;
                    ((Shape)_screenMDIObjectList[pIndex]).FlashBitTag = false;
                }
                else
                {
                    _screenMDIPolyLineProp.Flash.BitShowWhen = AnimationList._flashAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashOnOff) - 1];
                    ((Shape)_screenMDIObjectList[pIndex]).FlashBitTag = true;
                }
                _screenMDIPolyLineProp.Flash.Speed = AnimationList._flashAnimListSpeedList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).FlashSpeed)];
            }
            // IsPolygon and the fill colour are set only for Polygon ids, not for other polyline
            // shapes.
            if (((Shape)_screenMDIObjectList[pIndex])._shapeID == DrawingObjects.Polygon) _screenMDIPolyLineProp.IsPolygon = true;
            // This must follow the IsPolygon assignment above. Otherwise the fill colour would
            // never be copied for a polygon.
            if (_screenMDIPolyLineProp.IsPolygon) _screenMDIPolyLineProp.FillColorValue = ((Shape)_screenMDIObjectList[pIndex]).ShapeFillColor;
            if (((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)
            {
                // These show/hide steps mirror the group version, including writing ShowHideBitTag
                // back onto the shape.
                _screenMDIPolyLineProp.ShowHide.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + " )";
                if (!IsBitTag(_screenMDIPolyLineProp.ShowHide.TagList))
                {
                    _screenMDIPolyLineProp.ShowHide.RegShowWhen = AnimationList._showHideAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideWithinOutSide) - 1];
                    _screenMDIPolyLineProp.ShowHide.LowRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideLowLimit;
                    _screenMDIPolyLineProp.ShowHide.HighRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideHighLimit;
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = false;
                }
                else
                {
                    _screenMDIPolyLineProp.ShowHide.BitShowWhen = AnimationList._showHideAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideOnOff) - 1];
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = true;
                }
            }

            // Appended to _screenMDIObjects like the group version.
            _screenMDIObjects.Add(_screenMDIPolyLineProp);
        }

        /// <summary>
        /// Writes a grid object back into a group. The element at pSelectedObjIndex must cast to
        /// Shape, Rectangular and Group, and the element at pPropertyGridObjectIndex must be a
        /// PolylineProperties, or a cast throws.
        /// </summary>
        private void SetPolyLineGroupProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            // These are scratch values for the corner and size checks below.
            Size tempSize = new Size(0, 0);
            Point tempPoint = new Point(0, 0);
            PolylineProperties polyLineProperties = (PolylineProperties)_screenMDIObjects[pPropertyGridObjectIndex];
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = polyLineProperties.Name;
            Point shapeTL = new Point(((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL.X, ((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL.Y);
            Point shapeBR = new Point(((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR.X, ((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR.Y);
            // tempSize is the size implied by the grid's corners. It is used both to detect a
            // direct size edit and to resize after a corner edit.
            tempSize.Width = polyLineProperties.BottomRight.X - polyLineProperties.TopLeft.X;
            tempSize.Height = polyLineProperties.BottomRight.Y - polyLineProperties.TopLeft.Y;
            // When either corner in the grid differs from the shape, the corners win. Size is
            // reset to match them, which also makes the size check below false, so a simultaneous
            // size edit is dropped.
            if (polyLineProperties.BottomRight != ((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR ||
                polyLineProperties.TopLeft != ((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL)
            {
                polyLineProperties.Size = tempSize;
                ((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL = polyLineProperties.TopLeft;
                ((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR = polyLineProperties.BottomRight;
            }
            // Reached with a difference only when the corners were unchanged but Size was edited.
            // For example, TL (10,20), BR (110,70) and a new Size of 50 x 30 give tempSize 100 x
            // 50 ≠ 50 x 30, so the new BR is (60,50), written to both the shape and the grid.
            if (tempSize != polyLineProperties.Size)
            {
                ((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL = polyLineProperties.TopLeft;
                tempPoint.X = polyLineProperties.Size.Width + polyLineProperties.TopLeft.X;
                tempPoint.Y = polyLineProperties.Size.Height + polyLineProperties.TopLeft.Y;
                ((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR = tempPoint;
                polyLineProperties.BottomRight = tempPoint;
            }
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = polyLineProperties.Size;
            // The selection rows are display strings, so a row counts as on only when its text
            // equals the True entry of _listOfBoolValues. Any other text turns the animation off.
            if (polyLineProperties.ColorSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.True))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressPenColor = polyLineProperties.ColorAnimation.CLineColor;
            }
            else ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = false;
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpd(polyLineProperties.FlashSpeed);
            // FlashSpeed was just set from the top-level FlashSpeed row. When flash is selected it
            // is overwritten below from Flash.Speed, so the top-level row only takes effect while
            // flash is off.
            if (polyLineProperties.FlashSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.True))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashBitTag = polyLineProperties.Flash.BitTag;
                // The BitTag value chosen in the grid decides which fields are written. Register
                // tags store low and high limits plus a within/outside code, and bit tags store
                // only an on/off code.
                if (!polyLineProperties.Flash.BitTag)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashLowLimit = polyLineProperties.Flash.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashHighLimit = polyLineProperties.Flash.HighRange;
                    // Writes 1 when the text matches the Inside entry (list index 0) and 2 for
                    // anything else, the inverse of the minus-one lookup in the Get methods.
                    if (polyLineProperties.Flash.RegShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenRegList.GetValue(Convert.ToByte(ShowWhen.Inside) - 1))) ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 1;
                    else ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 2;
                }
                else
                {
                    // The bit case also compares against the entry at ShowWhen.Inside - 1, but in
                    // the bit show-when list, and stores 1 or 2 in FlashOnOff.
                    if (polyLineProperties.Flash.BitShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenBitList.GetValue(Convert.ToByte(ShowWhen.Inside) - 1))) ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 1;
                    else ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 2;
                }
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimationTagID = GetTagID(polyLineProperties.Flash.TagList);
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpeed(polyLineProperties.Flash.Speed);
            }
            else ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = false;
            // Show/hide is written back the same way as flash. The tag text is converted to an id
            // with GetTagID, and no speed is involved.
            if (polyLineProperties.ShowHideSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.True))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideBitTag = polyLineProperties.ShowHide.BitTag;
                if (!polyLineProperties.ShowHide.BitTag)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideLowLimit = polyLineProperties.ShowHide.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideHighLimit = polyLineProperties.ShowHide.HighRange;
                    // As with flash, 1 means the text matches the Inside entry and 2 covers every
                    // other text.
                    if (polyLineProperties.ShowHide.RegShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenRegList.GetValue(Convert.ToByte(ShowWhen.Inside) - 1))) ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 1;
                    else ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 2;
                }
                else
                {
                    // ShowHideOnOff gets 1 for the Inside entry of the bit list and 2 otherwise.
                    if (polyLineProperties.ShowHide.BitShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenBitList.GetValue(Convert.ToByte(ShowWhen.Inside) - 1))) ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 1;
                    else ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 2;
                }
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimationTagID = GetTagID(polyLineProperties.ShowHide.TagList);
            }
            else ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = false;
            // Fill settings are written only when the grid object is marked as a polygon, so a
            // plain polyline group keeps its existing fill values.
            if (polyLineProperties.IsPolygon)
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFillColor = polyLineProperties.FillColorValue;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapePatternColor = polyLineProperties.PatternColorValue;
                // Pattern 0 selects BrushType.None and any other value selects FixedPattern.
                // Convert.ToByte throws if Pattern is outside 0-255.
                if (Convert.ToByte(polyLineProperties.Pattern) == 0) ((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBrushType = BrushType.None;
                else ((Shape)((Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBrushType = BrushType.FixedPattern;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBrushValue = polyLineProperties.Pattern;
            }
            // The line colour is kept by the group, which its grid shows, and pushed to every member.
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeLineColor = polyLineProperties.LineColorValue;
            for (int i = 0; i < ((Group)_screenMDIObjectList[pSelectedObjIndex]).ShapesInGroup.Count; i++) ((Shape)((Group)_screenMDIObjectList[pSelectedObjIndex]).ShapesInGroup[i]).ShapeLineColor = polyLineProperties.LineColorValue;
            // The global CommonConstants.blSimulation flag is set to true before AlignShapes runs
            // and is not reset in this method.
            CommonConstants.blSimulation = true;
            ((Group)_screenMDIObjectList[pSelectedObjIndex]).AlignShapes();
        }
    }
}
