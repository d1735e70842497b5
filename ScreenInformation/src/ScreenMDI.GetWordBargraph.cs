/*
 * Builds the property-grid object for a word lamp or word button, or for a single bargraph, from
 * the shape at a given index of _screenMDIObjectList. Each method first loads the project's tags
 * through the tag delegates. It then creates a new property object in a shared field, copies
 * geometry, colors, texts, states and tag bindings from the shape into it, and appends it to
 * _screenMDIObjects. Palette indexes become colors through the R, G and B columns of
 * ProductDataInfo.ColorArray. Both methods also write back to the shape: its name, a default tag
 * ID when none was bound, and whether it counts as transparent against the selected screen
 * background.
 */
#region NameSpaces...
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ComponentList;
using ClassList;
using System.Data.OleDb;
#endregion

namespace ScreenInformation
{
    public partial class ScreenMDI : Form
    {
        #region ScreenMDI Methods...
        /// <summary>
        /// Gets the Word Wizard Properties.
        /// </summary>
        /// <param name="pIndex">Index</param>
        /// <param name="pWordLamp">Word Lamp/Button</param>
        void GetWordWizardProperties(int pIndex, bool pWordLamp)
        {
            _screenMDITagInformation.Clear();

            // The shared tag list is emptied and then replaced with the project's register tags
            // (both flags false, as in the bargraph's register query). The undefined tags are then
            // appended after them.
            _screenMDITagInformation = _screenMDIGetTagInformation.Invoke(_screenMDIProjectID, false, false);
            _screenMDIUndefinedTagInformation = _screenMDIGetUndefinedTagList.Invoke(_screenMDIProjectID);
            // Undefined tags are appended in the order the delegate returns them. The first entry
            // of this combined list is the default tag used further down when the shape has none
            // bound.
            for (int i = 0; i < _screenMDIUndefinedTagInformation.Count; i++)
            {
                _screenMDITagInformation.Add(_screenMDIUndefinedTagInformation[i]);
            }
            _screenMDITagInformation.TrimToSize();

            // A new property object is made on every call and kept in the shared field. The flag
            // also decides which of the two state lists the code below fills.
            _screenMDIWordWizardProp = new WordWizardProperties(pWordLamp);
            // The state browser writes its texts in the object's language, the one read back on commit.
            _screenMDIWordWizardProp.LanguageIndex = ((WordWizard)_screenMDIObjectList[pIndex]).IndexSimLang;
            _screenMDIWordWizardProp.UpdateTagBrowserList(_screenMDITagInformation);

            // The chained assignment also overwrites the shape's own ShapeName with the name
            // derived from its shape ID, so grid and shape agree after this call.
            _screenMDIWordWizardProp.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName = GetShapeName(Convert.ToByte(((Shape)_screenMDIObjectList[pIndex])._shapeID));
            _screenMDIWordWizardProp.Id = ((WordWizard)_screenMDIObjectList[pIndex]).ObjectCount.ToString();
            _screenMDIWordWizardProp.TopLeft = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL;
            _screenMDIWordWizardProp.BottomRight = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR;
            _screenMDIWordWizardProp.Size = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeSize;
            // Border and label flags are stored as bytes. Only a byte equal to True picks the True
            // entry of the bool-value list; any other byte shows as the False entry.
            _screenMDIWordWizardProp.Border = (((WordWizard)_screenMDIObjectList[pIndex]).ComProp.btBorder == Convert.ToByte(BoolValues.True)) ? List._listOfBoolValues[Convert.ToByte(BoolValues.True)] : List._listOfBoolValues[Convert.ToByte(BoolValues.False)];
            _screenMDIWordWizardProp.Label = (((WordWizard)_screenMDIObjectList[pIndex]).ComProp.btLabelCheck == Convert.ToByte(BoolValues.True)) ? List._listOfBoolValues[Convert.ToByte(BoolValues.True)] : List._listOfBoolValues[Convert.ToByte(BoolValues.False)];
            // Only a stored value equal to Inside shows Inside; every other byte, not just
            // Outside, shows as Outside.
            _screenMDIWordWizardProp.LabelPosition = (((WordWizard)_screenMDIObjectList[pIndex]).LabelPosition == Convert.ToByte(LabelPosition.Inside)) ? WizardList.ListOfLabelPosition[Convert.ToByte(LabelPosition.Inside)] : WizardList.ListOfLabelPosition[Convert.ToByte(LabelPosition.Outside)];
            // Colors are stored as palette indexes. Row n of ColorArray holds red, green and blue
            // in columns 0 to 2, so index 5 becomes Color.FromArgb of row 5's three values.
            _screenMDIWordWizardProp.LabelTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).LabelTextColor, 0], CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).LabelTextColor, 1], CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).LabelTextColor, 2]);
            _screenMDIWordWizardProp.LabelBackgroundColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).LabelBGColor, 0], CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).LabelBGColor, 1], CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).LabelBGColor, 2]);
            _screenMDIWordWizardProp.LabelTextFont = ((WordWizard)_screenMDIObjectList[pIndex]).LabelTextMappedFont;
            // The label of the object's language; one it has none in keeps the grid's (the grid refuses an empty one).
            string strLabelText = GetWizardText(((WordWizard)_screenMDIObjectList[pIndex]).LabelTextChar, ((WordWizard)_screenMDIObjectList[pIndex]).LabelTextLength, ((WordWizard)_screenMDIObjectList[pIndex]).IndexSimLang);
            if (strLabelText != "")
                _screenMDIWordWizardProp.LabelText = strLabelText;

            // UpdateListOfStates is given the stored state count. The loops below run to
            // NumberOfStates and read the per-state arrays (LowLimit, HighLimit, TextCheck and the
            // rest), so those arrays need at least that many entries.
            _screenMDIWordWizardProp.TempNumberOfStates = ((WordWizard)_screenMDIObjectList[pIndex]).ComProp.btNoOfStates;
            _screenMDIWordWizardProp.UpdateListOfStates(_screenMDIWordWizardProp.TempNumberOfStates);
            // CurrState is used as an index into WordWizardList.CurrentState, which gives the
            // value shown as the current state.
            _screenMDIWordWizardProp.CurrentStateNumber = WordWizardList.CurrentState[((WordWizard)_screenMDIObjectList[pIndex]).CurrState];

            // Both state lists are emptied whichever mode is chosen, so after the call only the
            // list for this mode holds entries.
            _screenMDIWordWizardProp.WordLampStatePropertiesList.Clear();
            _screenMDIWordWizardProp.WordButtonStatePropertiesList.Clear();
            if (pWordLamp)
            {
                // One lamp entry per state, built from that state's low and high limits. For a
                // lamp, DisplayText holds the True/False choice and StateText holds the text.
                for (int i = 0; i < _screenMDIWordWizardProp.NumberOfStates; i++)
                {
                    WordLampStateProperties objWordLampStateProperties = new WordLampStateProperties(((WordWizard)_screenMDIObjectList[pIndex]).LowLimit[i], ((WordWizard)_screenMDIObjectList[pIndex]).HighLimit[i]);
                    objWordLampStateProperties.StateBorderStyle = ((WordWizard)_screenMDIObjectList[pIndex]).BorderStyle[i];
                    objWordLampStateProperties.DisplayText = (((WordWizard)_screenMDIObjectList[pIndex]).TextCheck[i] == Convert.ToBoolean(BoolValues.True)) ? List._listOfBoolValues[Convert.ToByte(BoolValues.True)] : List._listOfBoolValues[Convert.ToByte(BoolValues.False)];
                    // Text, text color and font are copied only when the state shows text. Only
                    // the slot of the object's language in TextVal is written here.
                    if (((WordWizard)_screenMDIObjectList[pIndex]).TextCheck[i])
                    {
                        // UShortArrayToString turns the stored character codes for this state and
                        // language into the string.
                        objWordLampStateProperties.TextVal[((WordWizard)_screenMDIObjectList[pIndex]).IndexSimLang] = CommonConstants.UShortArrayToString(((WordWizard)_screenMDIObjectList[pIndex]).TextChar[i][((WordWizard)_screenMDIObjectList[pIndex]).IndexSimLang]);
                        objWordLampStateProperties.StateText = objWordLampStateProperties.TextVal[((WordWizard)_screenMDIObjectList[pIndex]).IndexSimLang];
                        objWordLampStateProperties.TextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).TextColor[i], 0], CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).TextColor[i], 1], CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).TextColor[i], 2]);
                        objWordLampStateProperties.StateFont = ((WordWizard)_screenMDIObjectList[pIndex]).TextMappedFont[i];
                    }
                    // Button style and background color are copied for every state, whether or not
                    // it shows text.
                    objWordLampStateProperties.StateButtonStyle = GetButtonStyle(((WordWizard)_screenMDIObjectList[pIndex]).ButtonStyle[i]);
                    objWordLampStateProperties.TextBackgroundColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).TextBGColor[i], 0], CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).TextBGColor[i], 1], CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).TextBGColor[i], 2]);

                    _screenMDIWordWizardProp.WordLampStatePropertiesList.Add(objWordLampStateProperties);
                }
            }
            else
            {
                #region Selected Properties...
                // Before the states are built, the delegate fills the shared WizardList lists by
                // reference for this object on the active screen. These lists hold screen names
                // and numbers, register, bit and internal two-byte tags with their IDs, blocks,
                // and pop-up screens.
                _screenMDIGetWordButtonTouchScreenTasksListInfo.Invoke(_screenMDIProjectID, CommonConstants.iActiveScreenNumber, pIndex, ref WizardList.ScreenNamesList, ref WizardList.ScreenNumbersList, ref WizardList.RegisterTagInformationList, ref WizardList.BitTagInformationList, ref WizardList.InternalTwoByteTagInformationList, ref WizardList.RegisterTagIDList, ref WizardList.BitTagIDList, ref WizardList.InternalTwoByteTagIDList, ref WizardList.BlockNameList, ref WizardList.BlockDescList, ref WizardList.PopUpScreenNamesList, ref WizardList.PopUpScreenNumbersList);

                // The three task-ID lists are shared statics. Clearing them first keeps entry i in
                // step with state i in the loop below.
                WordWizardList.PressTaskIDList.Clear();
                WordWizardList.PressedTaskIDList.Clear();
                WordWizardList.ReleasedTaskIDList.Clear();
                #endregion

                for (int i = 0; i < _screenMDIWordWizardProp.NumberOfStates; i++)
                {
                    // Button states take the same low and high limits as lamp states; the third
                    // constructor argument is passed as false.
                    WordButtonStateProperties objWordButtonStateProperties = new WordButtonStateProperties(((WordWizard)_screenMDIObjectList[pIndex]).LowLimit[i], ((WordWizard)_screenMDIObjectList[pIndex]).HighLimit[i], false);
                    // A button state's Yes/No is its StateText and its text its DisplayText (a lamp
                    // state's are the other way round).
                    objWordButtonStateProperties.StateText = (((WordWizard)_screenMDIObjectList[pIndex]).TextCheck[i] == Convert.ToBoolean(BoolValues.True)) ? List._listOfBoolValues[Convert.ToByte(BoolValues.True)] : List._listOfBoolValues[Convert.ToByte(BoolValues.False)];
                    if (((WordWizard)_screenMDIObjectList[pIndex]).TextCheck[i])
                    {
                        objWordButtonStateProperties.TextVal[((WordWizard)_screenMDIObjectList[pIndex]).IndexSimLang] = CommonConstants.UShortArrayToString(((WordWizard)_screenMDIObjectList[pIndex]).TextChar[i][((WordWizard)_screenMDIObjectList[pIndex]).IndexSimLang]);
                        objWordButtonStateProperties.DisplayText = objWordButtonStateProperties.TextVal[((WordWizard)_screenMDIObjectList[pIndex]).IndexSimLang];
                        objWordButtonStateProperties.TextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).TextColor[i], 0], CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).TextColor[i], 1], CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).TextColor[i], 2]);
                        objWordButtonStateProperties.StateFont = ((WordWizard)_screenMDIObjectList[pIndex]).TextMappedFont[i];
                    }
                    objWordButtonStateProperties.StateButtonStyle = GetButtonStyle(((WordWizard)_screenMDIObjectList[pIndex]).ButtonStyle[i]);
                    objWordButtonStateProperties.TextBackgroundColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).TextBGColor[i], 0], CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).TextBGColor[i], 1], CommonConstants.ProductDataInfo.ColorArray[((WordWizard)_screenMDIObjectList[pIndex]).TextBGColor[i], 2]);
                    // Each state's three task-ID arrays are added to the shared lists. Because one
                    // entry is added per pass, list[i] on the next lines reads the arrays just
                    // added.
                    WordWizardList.PressTaskIDList.Add(((WordWizard)_screenMDIObjectList[pIndex]).PressTaskID[i]);
                    WordWizardList.PressedTaskIDList.Add(((WordWizard)_screenMDIObjectList[pIndex]).PressedTaskID[i]);
                    WordWizardList.ReleasedTaskIDList.Add(((WordWizard)_screenMDIObjectList[pIndex]).ReleasedTaskID[i]);
                    // The tasks cell shows the total number of task IDs followed by a fixed
                    // suffix. A state with 2 press, 0 pressed and 1 released task IDs shows "3"
                    // followed by _editScrTasksListValue.
                    objWordButtonStateProperties.StateTasksList = Convert.ToString(WordWizardList.PressTaskIDList[i].Length + WordWizardList.PressedTaskIDList[i].Length + WordWizardList.ReleasedTaskIDList[i].Length) + EditScreenPropertiesList._editScrTasksListValue;
                    _screenMDIWordWizardProp.WordButtonStatePropertiesList.Add(objWordButtonStateProperties);
                }
            }
            // An ID of -1 means no tag is bound. A bound ID is turned into its name and then back
            // into an ID, so the stored ID is the one that name resolves to.
            if (((Shape)_screenMDIObjectList[pIndex]).ShapeIdirectAddressTagID != -1)
            {
                _screenMDIWordWizardProp.TagName = GetTagName(((Shape)_screenMDIObjectList[pIndex]).ShapeIdirectAddressTagID);
                ((Shape)_screenMDIObjectList[pIndex]).ShapeIdirectAddressTagID = GetTagIdByname(_screenMDIWordWizardProp.TagName);
            }
            else
            {
                // With no tag bound, the first entry of the combined tag list becomes the default
                // and its ID is written to the shape. This step depends on the project having at
                // least one register or undefined tag.
                _screenMDIWordWizardProp.TagName = GetTagName(((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                ((Shape)_screenMDIObjectList[pIndex]).ShapeIdirectAddressTagID = ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID;
            }
            // State information is refreshed only after the state lists and the tag are in place.
            _screenMDIWordWizardProp.UpdateStateInformation();
            // The language list is rebuilt from the current language IDs before it is indexed on
            // the next lines.
            List.UpdateLanguageList(CommonConstants.LanguageIdList);
            // A shape without its own language index takes the object's language. An index that is
            // still -1, or is past the end of the language list, falls back to the first language.
            if (((Shape)_screenMDIObjectList[pIndex]).LanguageIndex == -1) ((Shape)_screenMDIObjectList[pIndex]).LanguageIndex = ((WordWizard)_screenMDIObjectList[pIndex]).IndexSimLang;
            if (((Shape)_screenMDIObjectList[pIndex]).LanguageIndex != -1 && ((Shape)_screenMDIObjectList[pIndex]).LanguageIndex < List._listofLanguages.Length)
                _screenMDIWordWizardProp.Language = List._listofLanguages[((Shape)_screenMDIObjectList[pIndex]).LanguageIndex];
            else
                _screenMDIWordWizardProp.Language = List._listofLanguages[0];
            // The keyboard layout is switched to the language shown in the grid.
            SetKeyboardLayout(_screenMDIWordWizardProp.Language);
            _screenMDIObjects.Add(_screenMDIWordWizardProp);
            // The shape is marked transparent only when its background color index equals the
            // selected screen's background color index.
            if (((Shape)_screenMDIObjectList[pIndex]).ev3ScreenObject._BGColor == GetSelectedScreenBackgroundColorIndex())
                ((Shape)_screenMDIObjectList[pIndex]).IsShapeTransparent = true;
            else
                ((Shape)_screenMDIObjectList[pIndex]).IsShapeTransparent = false;
        }

        /// <summary>
        /// Gets the SingleBargraph Properties.
        /// </summary>
        /// <param name="pIndex">Index</param>
        void GetSingleBargraphProperties(int pIndex)
        {
            // The three shared lists are emptied. The bit and register fields are then replaced by
            // fresh delegate results, while the combined list is refilled in place.
            _screenMDIBitTagInformation.Clear();
            _screenMDIRegTagInformation.Clear();
            _screenMDITagInformation.Clear();

            // The first flag selects bit tags (true) or register tags (false). The bit tags only
            // fill the animation bit-tag list; the register tags feed the combined list.
            _screenMDIBitTagInformation = _screenMDIGetTagInformation.Invoke(_screenMDIProjectID, true, false);
            _screenMDIRegTagInformation = _screenMDIGetTagInformation.Invoke(_screenMDIProjectID, false, false);
            _screenMDIUndefinedTagInformation = _screenMDIGetUndefinedTagList.Invoke(_screenMDIProjectID);
            _screenMDIRegTagInformation.TrimToSize();
            _screenMDIBitTagInformation.TrimToSize();

            // The combined list holds register tags first and then undefined tags; bit tags never
            // enter it.
            for (int i = 0; i < _screenMDIRegTagInformation.Count; i++)
                _screenMDITagInformation.Add(_screenMDIRegTagInformation[i]);

            AnimationList._animListBitTagList = new string[_screenMDIBitTagInformation.Count];
            for (int i = 0; i < _screenMDIBitTagInformation.Count; i++)
            {
                // Each bit tag is shown as its address, then "( ", its name and " )". This is the
                // same text layout that is built for the show/hide TagList below.
                AnimationList._animListBitTagList[i] = ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagAddress.ToString() + "( " +
                                            ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagName.ToString() + " )";
            }

            for (int i = 0; i < _screenMDIUndefinedTagInformation.Count; i++)
            {
                _screenMDITagInformation.Add(_screenMDIUndefinedTagInformation[i]);
            }
            _screenMDISingleBargraph = new SingleBargraphPropeties();
            _screenMDISingleBargraph.TopLeft = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL;
            _screenMDISingleBargraph.BottomRight = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR;
            _screenMDISingleBargraph.Size = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeSize;
            // The browser gets the register tags alone as well as the combined
            // register-plus-undefined list.
            _screenMDISingleBargraph.UpdateTagBrowserList(_screenMDIRegTagInformation, _screenMDITagInformation);
            // A bound ID is kept as it is, unlike in the word wizard. Only the default taken from
            // the first combined entry is resolved back to an ID by name, which again needs that
            // list to be non-empty.
            if (((Shape)_screenMDIObjectList[pIndex]).ShapeIdirectAddressTagID != -1)
                _screenMDISingleBargraph.TagName = GetTagName(((Shape)_screenMDIObjectList[pIndex]).ShapeIdirectAddressTagID);
            else
            {
                _screenMDISingleBargraph.TagName = GetTagName(((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                ((Shape)_screenMDIObjectList[pIndex]).ShapeIdirectAddressTagID = GetTagIdByname(_screenMDISingleBargraph.TagName);
            }

            // A limit is a number (the typed minimum and maximum below) unless a limit tag is set.
            SingleBargraph objBargraph = (SingleBargraph)_screenMDIObjectList[pIndex];
            _screenMDISingleBargraph.SingleBargraphMinimum = ListValue._Min[objBargraph.LowLimitTagid == -1 ? 0 : 1];
            _screenMDISingleBargraph.SingleBargraphMaximum = ListValue._Max[objBargraph.HighLimitTagid == -1 ? 0 : 1];
            // Tag names are looked up only for limits that have a tag. Otherwise MinName and
            // MaxName keep what the new object holds.
            if (objBargraph.LowLimitTagid != -1) _screenMDISingleBargraph.MinName = GetTagName(objBargraph.LowLimitTagid);
            if (objBargraph.HighLimitTagid != -1) _screenMDISingleBargraph.MaxName = GetTagName(objBargraph.HighLimitTagid);

            // Only one pair of percentage fields is filled, chosen by the stored data type. Any
            // other data type leaves every pair unset.
            if (((SingleBargraph)_screenMDIObjectList[pIndex]).DataType == Convert.ToByte(DataType.Unsigned))
            {
                // Convert.ToUInt32 throws OverflowException for a negative stored value.
                _screenMDISingleBargraph.uiMaxPercentage = Convert.ToUInt32(((SingleBargraph)_screenMDIObjectList[pIndex]).MaxPercentage);
                _screenMDISingleBargraph.uiMinPercentage = Convert.ToUInt32(((SingleBargraph)_screenMDIObjectList[pIndex]).MinPercentage);
            }
            else if (((SingleBargraph)_screenMDIObjectList[pIndex]).DataType == Convert.ToByte(DataType.Integer))
            {
                _screenMDISingleBargraph.iMaxPercentage = Convert.ToInt32(((SingleBargraph)_screenMDIObjectList[pIndex]).MaxPercentage);
                _screenMDISingleBargraph.iMinPercentage = Convert.ToInt32(((SingleBargraph)_screenMDIObjectList[pIndex]).MinPercentage);
            }
            else if (((SingleBargraph)_screenMDIObjectList[pIndex]).DataType == Convert.ToByte(DataType.Floating))
            {
                _screenMDISingleBargraph.fMaxPercentage = Convert.ToSingle(((SingleBargraph)_screenMDIObjectList[pIndex]).MaxPercentage);
                _screenMDISingleBargraph.fMinPercentage = Convert.ToSingle(((SingleBargraph)_screenMDIObjectList[pIndex]).MinPercentage);
            }
            else if (((SingleBargraph)_screenMDIObjectList[pIndex]).DataType == Convert.ToByte(DataType.BCDRightJustify))
            {
                // BCD values are shown as hexadecimal text, so each BCD digit reads as one hex
                // digit. A stored 256 (0x100) becomes "100".
                _screenMDISingleBargraph.hMaxPercentage = Microsoft.VisualBasic.Conversion.Hex(((SingleBargraph)_screenMDIObjectList[pIndex]).MaxPercentage);
                _screenMDISingleBargraph.hMinPercentage = Microsoft.VisualBasic.Conversion.Hex(((SingleBargraph)_screenMDIObjectList[pIndex]).MinPercentage);
            }

            // Line and fill colors are copied directly. The pattern color is a palette index
            // turned into RGB like the other indexed colors.
            _screenMDISingleBargraph.LineColorValue = ((Shape)_screenMDIObjectList[pIndex]).ShapeLineColor;
            _screenMDISingleBargraph.FillColorValue = ((Shape)_screenMDIObjectList[pIndex]).ShapeFillColor;
            _screenMDISingleBargraph.FillPatternColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((SingleBargraph)_screenMDIObjectList[pIndex]).PatternColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[((SingleBargraph)_screenMDIObjectList[pIndex]).PatternColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[((SingleBargraph)_screenMDIObjectList[pIndex]).PatternColorIndex, 2]);
            // The stored data type and direction bytes index straight into ListValue's display
            // lists, so each must lie within its list.
            _screenMDISingleBargraph.DataTypes = ListValue._datatype[((SingleBargraph)_screenMDIObjectList[pIndex]).DataType];
            _screenMDISingleBargraph.Direction = ListValue._direction[((SingleBargraph)_screenMDIObjectList[pIndex]).Direction];
            // The chained assignment writes the derived name back to the shape as well.
            _screenMDISingleBargraph.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName = GetShapeName(Convert.ToByte(((Shape)_screenMDIObjectList[pIndex])._shapeID));
            _screenMDISingleBargraph.Id = ((SingleBargraph)_screenMDIObjectList[pIndex]).ObjectCount.ToString();
            // Convert.ToByte of a bool gives 0 for false and 1 for true, used as the index into
            // the bool-value list.
            _screenMDISingleBargraph.ColorSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ColorAnimation)];
            _screenMDISingleBargraph.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)];
            // Color-animation tag addresses are copied only when color animation is on.
            if (((Shape)_screenMDIObjectList[pIndex]).ColorAnimation)
            {
                _screenMDISingleBargraph.ColorAnimation.CFillColor = ((Shape)_screenMDIObjectList[pIndex]).TagAddressFillColor;
                _screenMDISingleBargraph.ColorAnimation.CLineColor = ((Shape)_screenMDIObjectList[pIndex]).TagAddressPenColor;
            }
            if (((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)
            {
                // The show/hide tag is formatted as address( name ). IsBitTag decides from that
                // text which of the two branches applies, and each branch records the tag kind in
                // the shape's ShowHideBitTag.
                _screenMDISingleBargraph.ShowHide.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + "( " +
                                            GetTagName(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + " )";
                if (IsBitTag(_screenMDISingleBargraph.ShowHide.TagList) == false)
                {
                    // The within/outside value is 1-based: a stored 1 picks the first entry of the
                    // register show-when list.
                    _screenMDISingleBargraph.ShowHide.RegShowWhen = AnimationList._showHideAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideWithinOutSide) - 1];
                    _screenMDISingleBargraph.ShowHide.LowRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideLowLimit;
                    _screenMDISingleBargraph.ShowHide.HighRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideHighLimit;
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = false;
                }
                else
                {
                    // The on/off value is likewise 1-based for the bit show-when list.
                    _screenMDISingleBargraph.ShowHide.BitShowWhen = AnimationList._showHideAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideOnOff) - 1];
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = true;
                }
            }
            _screenMDIObjects.Add(_screenMDISingleBargraph);

            // Every item of the property grid is expanded after the object is added.
            pGridScreenMDI_Properties.ExpandAllGridItems();

            // Transparency here compares the grid's FillColor text with the screen background
            // index as text. The word wizard instead compares the shape's stored background index
            // as a number.
            if (_screenMDISingleBargraph.FillColor == GetSelectedScreenBackgroundColorIndex().ToString())
                ((Shape)_screenMDIObjectList[pIndex]).IsShapeTransparent = true;
            else
                ((Shape)_screenMDIObjectList[pIndex]).IsShapeTransparent = false;
        }
        #endregion
    }
}
