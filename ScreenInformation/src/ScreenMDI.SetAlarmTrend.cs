/*
 * Copies values edited in a property grid back onto the shapes drawn on a screen, for two shape
 * kinds: alarm windows and historical trends. Each method takes two indices, one into
 * _screenMDIObjectList for the shape and one into _screenMDIObjects for the property object that
 * was being edited. It reads the property object, turns display strings into stored byte codes by
 * scanning static lookup arrays for a match, and writes the results onto the shape through casts
 * to its class chain. The alarm path also rebuilds the static AlarmValue.AlarmWindowPropertiesList
 * from the shape's column layout. The trend path works out the trend's corners and size from the
 * grid's corner and size values.
 */
namespace ScreenInformation
{
    public partial class ScreenMDI : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shapes on the screen, indexed by pSelectedObjIndex; elements are cast to ClassList.Shape
        /// and to its subclasses, so an element of the wrong kind makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private System.Collections.ArrayList _screenMDIObjectList;
        /// <summary>
        /// Property-grid objects, indexed by pPropertyGridObjectIndex and cast to
        /// AlarmWindowProperties or HistoricalTrendProperties; the entry at that index must be of
        /// the kind the calling method expects.
        /// </summary>
        private System.Collections.ArrayList _screenMDIObjects;

        /// <summary>
        /// Writes one AlarmWindowProperties object onto the alarm-window shape at
        /// pSelectedObjIndex: colours, corners, name, alarm type, border, column layout and
        /// show/hide animation, then rebuilds the static alarm property list from what the shape
        /// now holds.
        /// </summary>
        private void SetAlarmWindowProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            int _selAlarmIndex;
            int _borderstyleindex;
            // Same object as the repeated casts below, held once for the column and show/hide
            // parts.
            var _alarmProperties = (AlarmWindowProperties)_screenMDIObjects[pPropertyGridObjectIndex];
            ((ClassList.Rectangular)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeTextColor = ((AlarmWindowProperties)_screenMDIObjects[pPropertyGridObjectIndex]).FontColorValue;
            ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFillColor = ((AlarmWindowProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BackColorValue;
            ((ClassList.Rectangular)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = ((AlarmWindowProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft;
            ((ClassList.Rectangular)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = ((AlarmWindowProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight;
            ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = ((AlarmWindowProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Name;

            // The alarm type is stored as the position of the matching string in
            // AlarmValue._AlarmType, e.g. a match at index 2 stores 2. With no match the shape
            // keeps its previous AlarmType; without a break, a duplicate string later in the array
            // would win.
            for (int _indxalrm = 0; _indxalrm < AlarmValue._AlarmType.Length; _indxalrm++)
            {
                if (((AlarmWindowProperties)_screenMDIObjects[pPropertyGridObjectIndex]).AlarmType == AlarmValue._AlarmType[_indxalrm])
                {
                    _selAlarmIndex = _indxalrm;
                    ((ClassList.NewAlarmWindow)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).AlarmType = System.Convert.ToByte(_selAlarmIndex);
                }
            }
            // Border style uses the same position lookup as the alarm type, against
            // AlarmValue._borderstyle, and is stored in ShapeBorder; no match leaves the old
            // border in place.
            for (int _indxborder = 0; _indxborder < AlarmValue._borderstyle.Length; _indxborder++)
            {
                if (((AlarmWindowProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Border == AlarmValue._borderstyle[_indxborder])
                {
                    _borderstyleindex = _indxborder;
                    ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBorder = System.Convert.ToByte(_borderstyleindex);
                }
            }

            // SequenceIDs packs two halves: the first half holds the column sequence IDs and the
            // second half the column lengths. For a length of 6 there are 3 columns, with
            // SequenceID[i] = SequenceIDs[i] and LengthOfColumn[i] = SequenceIDs[i + 3]. Integer
            // division drops the last element of an odd-length array, and when SequenceIDs is null
            // the shape keeps the arrays it already had.
            if (_alarmProperties.SequenceIDs != null)
            {
                ((ClassList.NewAlarmWindow)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).SequenceID =
                                                                                    new byte[_alarmProperties.SequenceIDs.Length / 2];
                ((ClassList.NewAlarmWindow)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).LengthOfColumn =
                                                                                     new byte[_alarmProperties.SequenceIDs.Length / 2];

                // Loops once per column, i.e. half the packed length, reading index i and index i
                // plus half for each column.
                for (int _selectedalarmcolumnvalue = 0; _selectedalarmcolumnvalue < _alarmProperties.SequenceIDs.Length / 2; _selectedalarmcolumnvalue++)
                {
                    ((ClassList.NewAlarmWindow)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).SequenceID[_selectedalarmcolumnvalue] =
                                                                                _alarmProperties.SequenceIDs[_selectedalarmcolumnvalue];
                    ((ClassList.NewAlarmWindow)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).LengthOfColumn[_selectedalarmcolumnvalue] =
                                                                    System.Convert.ToByte(_alarmProperties.SequenceIDs[_selectedalarmcolumnvalue + _alarmProperties.SequenceIDs.Length / 2]);
                }
            }

            // Show/hide is switched on only when ShowHideSelect equals the TRUE entry of
            // List._listOfBoolValues; any other string, including an unexpected one, turns the
            // animation off.
            if (_alarmProperties.ShowHideSelect == System.Convert.ToString(List._listOfBoolValues.GetValue(System.Convert.ToByte(ClassList.BoolValues.TRUE))))
            {
                ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = true;
                ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideBitTag = _alarmProperties.ShowHide.BitTag;

                // A register tag carries a low/high range and a within/outside choice, while a bit
                // tag carries only an on/off choice, so each branch writes a different set of
                // shape fields.
                if (!_alarmProperties.ShowHide.BitTag)
                {
                    ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideLowLimit = _alarmProperties.ShowHide.LowRange;
                    ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideHighLimit = _alarmProperties.ShowHide.HighRange;

                    // The entry for Within sits at position ShowWhen.Within minus one in the
                    // register list. A match stores Within; every other string, not only the
                    // Outside entry, stores Outside.
                    if (_alarmProperties.ShowHide.RegShowWhen == System.Convert.ToString(AnimationList._showHideAnimListShowWhenRegList.GetValue(System.Convert.ToByte(ClassList.ShowWhen.Within) - 1)))
                        ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide =
                                                                        (byte)ClassList.ShowWhen.Within;
                    else
                        ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide =
                                                                        (byte)ClassList.ShowWhen.Outside;
                }
                else
                {
                    // Same mapping as the register case but against the bit list, with the result
                    // stored in ShowHideOnOff instead of ShowHideWithinOutSide.
                    if (_alarmProperties.ShowHide.BitShowWhen == System.Convert.ToString(AnimationList._showHideAnimListShowWhenBitList.GetValue(System.Convert.ToByte(ClassList.ShowWhen.Within) - 1)))
                        ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = (byte)ClassList.ShowWhen.Within;
                    else
                        ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = (byte)ClassList.ShowWhen.Outside;
                }

                ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimationTagID =
                                                                                GetTagID(_alarmProperties.ShowHide.TagList);
            }
            else
                ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = false;

            // The shared AlarmWindowPropertiesList is rebuilt to hold exactly one entry, which
            // mirrors the column layout just written to the shape. Any earlier entries are
            // discarded. This runs whether or not SequenceIDs was supplied. The entry held the
            // object's alarm text width, or the one the column editor gave it.
            ((ClassList.NewAlarmWindow)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).NoOfPixels = AlarmValue.AlarmWindowPropertiesList[0].NoOfPixels;
            // The shape's NoOfPixels is read from entry 0 on the line above before this Clear,
            // because entry 0 no longer exists afterwards.
            AlarmValue.AlarmWindowPropertiesList.Clear();
            // The new entry starts empty; only NoOfPixels, SequenceIDs and LengthOfColumn are
            // filled in below.
            AlarmValue.AlarmWindowPropertiesList.Add(new AlarmWindowProperties());
            AlarmValue.AlarmWindowPropertiesList[0].NoOfPixels = ((ClassList.NewAlarmWindow)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).NoOfPixels;
            // Fresh arrays sized from the shape, so the list entry gets its own copies rather than
            // sharing the shape's arrays.
            AlarmValue.AlarmWindowPropertiesList[0].SequenceIDs = new byte[((ClassList.NewAlarmWindow)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).SequenceID.Length];
            AlarmValue.AlarmWindowPropertiesList[0].LengthOfColumn = new byte[((ClassList.NewAlarmWindow)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).LengthOfColumn.Length];

            // Copies element by element into those fresh arrays; a later change to the shape's
            // arrays does not reach the list entry, and the reverse holds too.
            for (int _selectedalarmsequenceID = 0; _selectedalarmsequenceID < ((ClassList.NewAlarmWindow)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).SequenceID.Length; _selectedalarmsequenceID++)
            {
                AlarmValue.AlarmWindowPropertiesList[0].SequenceIDs[_selectedalarmsequenceID] =
                                                        ((ClassList.NewAlarmWindow)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).SequenceID[_selectedalarmsequenceID];
                AlarmValue.AlarmWindowPropertiesList[0].LengthOfColumn[_selectedalarmsequenceID] =
                                                        ((ClassList.NewAlarmWindow)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).LengthOfColumn[_selectedalarmsequenceID];
            }
        }
        /// <summary>
        /// Writes one HistoricalTrendProperties object onto the trend shape at pSelectedObjIndex.
        /// It sets corners and size, language and font, tag slot, colours, grid, label, value
        /// limits, show flags and transparency. Part of the work is delegated to SetKeyboardLayout,
        /// ShowSelectedTrendTag, SetLabelText and the GetTagID/GetColorIndex lookups.
        /// </summary>
        private void SetHistoricalTrendProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            // Both start at zero and are filled in below; _bottomrightpoint is only used when the
            // grid's Size disagrees with its corners.
            System.Drawing.Size _selectedObjectSize = new System.Drawing.Size(0, 0);
            System.Drawing.Point _bottomrightpoint = new System.Drawing.Point(0, 0);
            var _selectedHistoricalTrendProperties = (HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex];
            ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName =
                                ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Name;

            // The corners the shape had before this call are captured before they are overwritten
            // just below, so a moved corner can be detected later.
            System.Drawing.Point _oldtopleft = new System.Drawing.Point(((ClassList.Rectangular)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL.X,
                                ((ClassList.Rectangular)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL.Y);
            System.Drawing.Point _oldbottomright = new System.Drawing.Point(((ClassList.Rectangular)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR.X,
                                ((ClassList.Rectangular)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR.Y);
            ((ClassList.Rectangular)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL =
                                ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft;
            ((ClassList.Rectangular)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR =
                                ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight;

            // Size derived from the grid's corners, e.g. TopLeft (10,20) and BottomRight (110,70)
            // give 100 by 50.
            _selectedObjectSize.Width = ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight.X -
                                ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft.X;
            _selectedObjectSize.Height = ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight.Y -
                                ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft.Y;

            // LanguageIndex is the position of the grid's Language in List._listofLanguages; with
            // no break a later duplicate wins, and no match keeps the old index.
            for (int _langc = 0; _langc < List._listofLanguages.Length; _langc++)
            {
                if (((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Language == List._listofLanguages[_langc])
                    ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).LanguageIndex = _langc;
            }

            // Applies the keyboard layout for the trend's language string.
            SetKeyboardLayout(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Language);

            // Finds the chosen font's position in List.ListofTrendPrizmFonts and stores it in both
            // ShapeFont and FontIndex; the first match ends the scan.
            for (int _trendfontindex = 0; _trendfontindex < List.ListofTrendPrizmFonts.Length; _trendfontindex++)
            {
                if (((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Font == List.ListofTrendPrizmFonts[_trendfontindex])
                {
                    int _fontindex = _trendfontindex;
                    // Position 1 is stored as 3, and every other position is stored unchanged. For
                    // example, a match at index 1 stores 3 and a match at index 2 stores 2.
                    // _fontindex and _trendfontindex hold the same value, so both fields get the
                    // same code.
                    if (_fontindex == 1)
                    {
                        ((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeFont = System.Convert.ToByte(_fontindex + 2);
                        ((ClassList.Trend)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).FontIndex = System.Convert.ToByte(_trendfontindex + 2);
                    }
                    else
                    {
                        ((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeFont = System.Convert.ToByte(_fontindex);
                        ((ClassList.Trend)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).FontIndex = System.Convert.ToByte(_trendfontindex);
                    }
                    break;
                }
            }

            // A corner moved from the old corners captured above: the size is taken from the
            // corners.
            if (((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight != _oldbottomright ||
                ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft != _oldtopleft)
            {
                ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Size = _selectedObjectSize;
                ((ClassList.Rectangular)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL =
                                ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft;
                ((ClassList.Rectangular)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR =
                                ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight;
            }

            // Fires when the corners did not move but Size was edited in the grid, since a corner
            // move above already made Size equal the derived size. The bottom-right is rebuilt as
            // TopLeft plus Size, e.g. TopLeft (10,20) with Size 120 by 40 gives (130,60). That
            // point is written to both the shape and the grid so the two agree.
            if (_selectedObjectSize != ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Size)
            {
                ((ClassList.Rectangular)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL =
                ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft;
                // X and Y are computed separately from width and height, each added to the
                // top-left coordinate.
                _bottomrightpoint.X = ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Size.Width +
                                    ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft.X;
                _bottomrightpoint.Y = ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Size.Height +
                                    ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft.Y;
                ((ClassList.Rectangular)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = _bottomrightpoint;
                ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight = _bottomrightpoint;
            }

            ((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Size;

            int _laststoredlanguageno = ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).NoOfLanguage;
            ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).NoofTags = System.Convert.ToByte(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).NoofTags);
            int _trendtagcount = ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).NoofTags;

            // DataType is stored as the position of the grid's DataTypes string in
            // TagList._DataType; the first match wins, and no match keeps the old code.
            for (int _trenddatatypes = 0; _trenddatatypes < TagList._DataType.Length; _trenddatatypes++)
            {
                if (((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).DataTypes == TagList._DataType[_trenddatatypes])
                {
                    ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).DataType = System.Convert.ToByte(_trenddatatypes);
                    break;
                }
            }
            ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).LowLimitTagid = GetHistoricalTagMinMaxID(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).MinAddress);
            ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).HighLimitTagid = GetHistoricalTagMinMaxID(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).MaxAddress);

            // ShowSelectedTrendTag runs only when the selected tag slot actually changes. Either way, the
            // shape ends up with the grid's Tag.
            if (((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).Tag != ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Tag)
            {
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).Tag = ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Tag;
                // Receives the shape index and the same grid object, after the shape's Tag has
                // already been updated.
                ShowSelectedTrendTag(pSelectedObjIndex, _selectedHistoricalTrendProperties);
            }
            else
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).Tag = ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Tag;

            ((ClassList.HistoricalTrend)(ClassList.Trend)_screenMDIObjectList[pSelectedObjIndex])._historicalTrendTagID = TagList._hisTrendStartEndTagIndex;

            // Only the slot whose name matches one of the first four TagList._taglist entries gets
            // its colour index and tag ID. The other slots keep values from earlier calls. If Tag
            // matches none of the four, no slot is written.
            if (((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Tag == TagList._taglist[0])
            {
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).TagColorIndex[0] = System.Convert.ToByte(GetColorIndex(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagColorValue));
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).Tagid[0] = GetTagID(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagAddress);
            }
            else if (((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Tag == TagList._taglist[1])
            {
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).TagColorIndex[1] = System.Convert.ToByte(GetColorIndex(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagColorValue));
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).Tagid[1] = GetTagID(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagAddress);
            }
            else if (((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Tag == TagList._taglist[2])
            {
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).TagColorIndex[2] = System.Convert.ToByte(GetColorIndex(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagColorValue));
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).Tagid[2] = GetTagID(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagAddress);
            }
            else if (((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Tag == TagList._taglist[3])
            {
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).TagColorIndex[3] = System.Convert.ToByte(GetColorIndex(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagColorValue));
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).Tagid[3] = GetTagID(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagAddress);
            }

            ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ErrorMessageColor = GetColorIndex(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ErrorMessageColorValue);
            ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).GridColor = GetColorIndex(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).GridColorValue);
            ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).NoofXGrids = ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).NoofXGrids;
            ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).NoofYGrids = ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).NoofYGrids;
            ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ObjectLabelCheck = System.Convert.ToByte((((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowLabel == List._listOfBoolValues[(System.Convert.ToByte(ClassList.BoolValues.TRUE))]) ? 1 : 0);

            // Label colour, label text and font are only written when the label is shown. The
            // text is stored at the slot for the current SimulationIndex, which is the value
            // from before this call, because SimulationIndex is updated further down.
            // Convert.ToByte throws for labels longer than 255 characters.
            if (((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ObjectLabelCheck == 1)
            {
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).LabelColor = GetColorIndex(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).LabelColorValue);
                // objTrend refers to the same shape object held in the list, so the fields passed
                // by ref to SetLabelText are updated on that shape.
                ClassList.Trend objTrend = (ClassList.Trend)_screenMDIObjectList[pSelectedObjIndex];
                SetLabelText(ref objTrend.LabelTextChar, ref objTrend.LabelTextLength, objTrend.SimulationIndex, _selectedHistoricalTrendProperties.LabelText);
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).TrendLblMappedFont = _selectedHistoricalTrendProperties.TrendLabelFont;
            }

            ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).PicturByteFlag = true;
            ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBgColor = GetColorIndex(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TrendBgColorIndexValue);
            ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).XLabelColor = GetColorIndex(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).XAxisLabelColorValue);
            ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).YLabelColor = GetColorIndex(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).YAxisDivColorValue);

            // Low and high limits come from the field pair that matches the data type. UINT, INT
            // and FLOAT values are assigned as they are, while HEXADECIMAL and BIT strings are
            // parsed in base 16 and base 2, e.g. "FF" gives 255 and "101" gives 5. Convert.ToInt32
            // with a base throws FormatException on digits outside that base. A type matching none
            // of the five branches leaves the previous limits in place.
            if (GetTrendDataTypeIndex(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).DataTypes) == System.Convert.ToByte(ClassList.DataType.UINT))
            {
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex])._trendLowLimitValue = ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).uiMinValue;
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex])._trendHighLimitValue = ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).uiMaxValue;
            }
            else if (GetTrendDataTypeIndex(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).DataTypes) == System.Convert.ToByte(ClassList.DataType.INT))
            {
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex])._trendLowLimitValue = ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).iMinValue;
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex])._trendHighLimitValue = ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).iMaxValue;
            }
            else if (GetTrendDataTypeIndex(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).DataTypes) == System.Convert.ToByte(ClassList.DataType.HEXADECIMAL))
            {
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex])._trendLowLimitValue = System.Convert.ToInt32(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).hMinValue, 16);
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex])._trendHighLimitValue = System.Convert.ToInt32(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).hMaxValue, 16);
            }
            else if (GetTrendDataTypeIndex(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).DataTypes) == System.Convert.ToByte(ClassList.DataType.FLOAT))
            {
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex])._trendLowLimitValue = ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).fMinValue;
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex])._trendHighLimitValue = ((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).fMaxValue;
            }
            else if (GetTrendDataTypeIndex(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).DataTypes) == System.Convert.ToByte(ClassList.DataType.BIT))
            {
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex])._trendLowLimitValue = System.Convert.ToInt32(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).bMinValue, 2);
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex])._trendHighLimitValue = System.Convert.ToInt32(((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).bMaxValue, 2);
            }

            ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowGrid = System.Convert.ToByte((((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowGrid == List._listOfBoolValues[System.Convert.ToByte(ClassList.BoolValues.TRUE)]) ? 1 : 0);
            ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowScale = System.Convert.ToByte((((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowScale == List._listOfBoolValues[System.Convert.ToByte(ClassList.BoolValues.TRUE)]) ? 1 : 0);
            ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowValueScale = System.Convert.ToByte((((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowValueScale == List._listOfBoolValues[System.Convert.ToByte(ClassList.BoolValues.TRUE)]) ? 1 : 0);

            // Maximum is 1 only when the grid value equals TagList._Max[1]; any other value,
            // including an unexpected string, stores 0.
            if (((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Maximum == TagList._Max[1])
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).Maximum = (byte)1;
            else ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).Maximum = (byte)0;

            // Same rule as Maximum, but against TagList._Min[1].
            if (((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Minimum == TagList._Min[1])
                ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).Minimum = (byte)1;
            else ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).Minimum = (byte)0;

            // Repeats the language position scan, this time into SimulationIndex. Because it runs
            // after SetLabelText, the label text was stored at the previous SimulationIndex slot.
            for (int _lang = 0; _lang < List._listofLanguages.Length; _lang++)
            {
                if (((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Language == List._listofLanguages[_lang])
                    ((ClassList.Trend)(ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).SimulationIndex = System.Convert.ToByte(_lang);
            }

            // The trend counts as transparent when its background index string equals the text of
            // the current screen background index, e.g. "5" against an index of 5; any other value
            // makes it opaque.
            if (((HistoricalTrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TrendBgColorIndex == System.Convert.ToString(GetSelectedScreenBackgroundColorIndex()))
                ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).IsShapeTransparent = true;
            else
                ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).IsShapeTransparent = false;
        }
    }
}
