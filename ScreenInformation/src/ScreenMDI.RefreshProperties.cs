/*
 * Copies stored drawing-object data into property objects for the designer's property grid, and
 * recomputes which toolbar and menu commands are enabled for the active screen and the current
 * selection. The button helpers read one entry of _screenMDIObjectList as both a BitWizard and a
 * Shape, and fill a caller-supplied properties object with off-text appearance and feedback-tag
 * details. The keypad helper builds a new AsciiKeypadProperties, resolves its language and
 * keyboard layout, and appends it to _screenMDIObjects. RefreshProperties reads shared state: the
 * active screen number, the screen explorer tree, the undo/redo delegates, the clipboard, and
 * _screenMDISelectedObjList, whose entries are indices into _screenMDIObjectList. From these it
 * sets each command's Enabled flag and chooses what the property grid shows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ClassList;
using ComponentList;
using System.Collections;
using System.Resources;
using System.Text;

namespace ScreenInformation
{
    public partial class ScreenMDI : Form
    {
        #region Private Methods

        /// <summary>
        /// this method is for getting navigation button properties off text
        /// </summary>
        /// <param name="pNavigationButtonProp">Navigation button properties</param>
        /// <param name="pIndex">index of screenmdiobjectlist</param>
        private void GetNavigationButtonOffTextProperties(NavigationButtonProperties pNavigationButtonProp, int pIndex)
        {

            // Off-text appearance is copied only when the object has a feedback tag; otherwise
            // these off-text fields on the properties object keep whatever values they already
            // had. Each colour treats the stored colour index as a row of ColorArray and passes
            // columns 0, 1 and 2 as red, green and blue to Color.FromArgb; for example, index 5
            // gives ColorArray[5,0], ColorArray[5,1] and ColorArray[5,2].
            if (((BitWizard)_screenMDIObjectList[pIndex]).FBTag)
            {
                pNavigationButtonProp.OffTextBackgroundColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoLblTxtBgColIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoLblTxtBgColIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoLblTxtBgColIndex, 2]);
                pNavigationButtonProp.OffTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoTxtColIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoTxtColIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoTxtColIndex, 2]);
                pNavigationButtonProp.OffTextPatternColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoLblTxtPatternColIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoLblTxtPatternColIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoLblTxtPatternColIndex, 2]);
                pNavigationButtonProp.OffTextFont = ((BitWizard)_screenMDIObjectList[pIndex]).OffTextMappedFont;
                pNavigationButtonProp.OffTextBorderStyle = ((BitWizard)_screenMDIObjectList[pIndex]).OffTextBorderStyle;
                pNavigationButtonProp.OffTextTopLeftColorValue = ((BitWizard)_screenMDIObjectList[pIndex]).OffTextTopLeftColor;
                pNavigationButtonProp.OffTextBottomRightColorValue = ((BitWizard)_screenMDIObjectList[pIndex]).OffTextBottomRightColor;
                pNavigationButtonProp.OffTextTopRightColorValue = ((BitWizard)_screenMDIObjectList[pIndex]).OffTextTopRightColor;
                pNavigationButtonProp.OffTextBottomLeftColorValue = ((BitWizard)_screenMDIObjectList[pIndex]).OffTextBottomLeftColor;
                // The stored alignment is converted to a byte and used as an index into
                // List.FrameAlignment, so it must lie within that list's range; Convert.ToByte
                // throws an OverflowException for values outside 0 to 255.
                pNavigationButtonProp.OffTextFrameAlignment = List.FrameAlignment[(Convert.ToByte(((BitWizard)_screenMDIObjectList[pIndex]).OffTextFrameAlignment))];
                pNavigationButtonProp.OffTextFrameWidth = ((BitWizard)_screenMDIObjectList[pIndex]).OffTextFrameWidth;
            }

            // The feedback flag is shown as one of the Yes/No display entries in
            // List._listOfBoolValues, indexed by the byte value of the BoolValues member.
            if (((BitWizard)_screenMDIObjectList[pIndex]).FBTag)
            {
                pNavigationButtonProp.FeedbackTag = List._listOfBoolValues[Convert.ToByte(BoolValues.Yes)];
                // A tag ID of -1 means no tag is assigned yet. In that case the first entry of
                // _screenMDITagInformation is used as the default and written back to the shape,
                // so the next refresh takes the first branch; this path relies on at least one tag
                // entry existing.
                if (((Shape)_screenMDIObjectList[pIndex]).ShapeIdirectAddressTagID != -1)
                {
                    pNavigationButtonProp.TagName = GetTagName(((Shape)_screenMDIObjectList[pIndex]).ShapeIdirectAddressTagID);
                }
                else
                {
                    pNavigationButtonProp.TagName = GetTagName(((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                    ((Shape)_screenMDIObjectList[pIndex]).ShapeIdirectAddressTagID = ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID;
                }
            }
            else
            {
                // Turning feedback off resets the tag ID to -1, so if feedback is turned on again
                // later the default-tag branch runs again. The same list entry is cast to both
                // BitWizard and Shape, so it must be of a type compatible with both.
                pNavigationButtonProp.FeedbackTag = List._listOfBoolValues[Convert.ToByte(BoolValues.No)];
                ((Shape)_screenMDIObjectList[pIndex]).ShapeIdirectAddressTagID = -1;
            }
        }

        /// <summary>
        /// this method is for getting Simplebutton properties off text
        /// </summary>
        /// <param name="pSimpleButtonProp">Simple button properties</param>
        /// <param name="pIndex">index of screenmdiobjectlist</param>
        private void GetSimpleButtonOffTextProperties(SimpleButtonProperties pSimpleButtonProp, int pIndex)
        {

            // This follows the same steps as the navigation button helper, except that the
            // resolved tag name is stored in FBTagName instead of TagName.
            if (((BitWizard)_screenMDIObjectList[pIndex]).FBTag)
            {
                pSimpleButtonProp.OffTextBackgroundColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoLblTxtBgColIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoLblTxtBgColIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoLblTxtBgColIndex, 2]);
                pSimpleButtonProp.OffTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoTxtColIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoTxtColIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoTxtColIndex, 2]);
                pSimpleButtonProp.OffTextPatternColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoLblTxtPatternColIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoLblTxtPatternColIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[(int)((BitWizard)_screenMDIObjectList[pIndex]).OffTextInfo._txtinfoLblTxtPatternColIndex, 2]);
                pSimpleButtonProp.OffTextFont = ((BitWizard)_screenMDIObjectList[pIndex]).OffTextMappedFont;
                pSimpleButtonProp.OffTextBorderStyle = ((BitWizard)_screenMDIObjectList[pIndex]).OffTextBorderStyle;
                pSimpleButtonProp.OffTextTopLeftColorValue = ((BitWizard)_screenMDIObjectList[pIndex]).OffTextTopLeftColor;
                pSimpleButtonProp.OffTextBottomRightColorValue = ((BitWizard)_screenMDIObjectList[pIndex]).OffTextBottomRightColor;
                pSimpleButtonProp.OffTextTopRightColorValue = ((BitWizard)_screenMDIObjectList[pIndex]).OffTextTopRightColor;
                pSimpleButtonProp.OffTextBottomLeftColorValue = ((BitWizard)_screenMDIObjectList[pIndex]).OffTextBottomLeftColor;
                pSimpleButtonProp.OffTextFrameAlignment = List.FrameAlignment[(Convert.ToByte(((BitWizard)_screenMDIObjectList[pIndex]).OffTextFrameAlignment))];
                pSimpleButtonProp.OffTextFrameWidth = ((BitWizard)_screenMDIObjectList[pIndex]).OffTextFrameWidth;
            }
            
            // When a feedback tag is present but its ID is still -1, the first tag entry becomes
            // the default and is stored on the shape, as in the navigation button case.
            if (((BitWizard)_screenMDIObjectList[pIndex]).FBTag)
            {
                pSimpleButtonProp.FeedbackTag = List._listOfBoolValues[Convert.ToByte(BoolValues.Yes)];
                if (((Shape)_screenMDIObjectList[pIndex]).ShapeIdirectAddressTagID != -1)
                {
                    pSimpleButtonProp.FBTagName = GetTagName(((Shape)_screenMDIObjectList[pIndex]).ShapeIdirectAddressTagID);
                }
                else
                {
                    pSimpleButtonProp.FBTagName = GetTagName(((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                    ((Shape)_screenMDIObjectList[pIndex]).ShapeIdirectAddressTagID = ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID;
                }
            }
            else
            {
                pSimpleButtonProp.FeedbackTag = List._listOfBoolValues[Convert.ToByte(BoolValues.No)];
                ((Shape)_screenMDIObjectList[pIndex]).ShapeIdirectAddressTagID = -1;
            }
        }

        /// <summary>
        /// Each call replaces _screenMDIAsciiKeypadProperties with a fresh instance and appends it
        /// to _screenMDIObjects, so every call adds one entry to that collection. The entry at
        /// pIndex is read as a Shape, a Rectangular and an AsciiKeypad.
        /// </summary>
        private void GetAsciiKeypadPoperties(int pIndex)
        {
            _screenMDIAsciiKeypadProperties = new AsciiKeypadProperties();
            // The chained assignment writes the same name to the properties object and back to the
            // shape's ShapeName. The name is the shape-type name followed by ObjectCount; for
            // example, a type name "X" with a count of 3 gives "X3".
            _screenMDIAsciiKeypadProperties.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName = GetShapeName(Convert.ToByte(((Shape)_screenMDIObjectList[pIndex])._shapeID)) + ((AsciiKeypad)_screenMDIObjectList[pIndex]).ObjectCount.ToString();
            // Corner points and size are read through the Rectangular view of the same object.
            _screenMDIAsciiKeypadProperties.TopLeft = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL;
            _screenMDIAsciiKeypadProperties.BottomRight = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR;
            _screenMDIAsciiKeypadProperties.Size = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeSize;
            // Every keypad colour is a stored index into ColorArray, whose columns 0, 1 and 2
            // supply red, green and blue.
            _screenMDIAsciiKeypadProperties.KeypadBackColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).KeypadBGColor, 0],
                CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).KeypadBGColor, 1],
                CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).KeypadBGColor, 2]);
            _screenMDIAsciiKeypadProperties.LabelBackColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).LabelBGColor, 0],
                CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).LabelBGColor, 1],
                CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).LabelBGColor, 2]);
            _screenMDIAsciiKeypadProperties.LabelTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).LabelTextColor, 0],
                CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).LabelTextColor, 1],
                CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).LabelTextColor, 2]);
            _screenMDIAsciiKeypadProperties.KeypadDispAreaBackColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).DisplayAreaBGColor, 0],
                CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).DisplayAreaBGColor, 1],
                CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).DisplayAreaBGColor, 2]);
            _screenMDIAsciiKeypadProperties.KeypadDispAreaTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).DisplayAreaTextColor, 0],
                CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).DisplayAreaTextColor, 1],
                CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).DisplayAreaTextColor, 2]);
            // DisplayAreaFontSize is used directly as an index into List.ListofAsciiKeypadFonts,
            // so it must be a valid position in that list.
            _screenMDIAsciiKeypadProperties.Font = List.ListofAsciiKeypadFonts[((AsciiKeypad)_screenMDIObjectList[pIndex]).DisplayAreaFontSize];
            // Both checks compare the stored boolean with the boolean form of BoolValues.Yes, then
            // store the matching Yes or No display entry from List._listOfBoolValues.
            if (((AsciiKeypad)_screenMDIObjectList[pIndex]).DisplayAreaCheck == Convert.ToBoolean(BoolValues.Yes))
                _screenMDIAsciiKeypadProperties.DisplayAreaCheck = List._listOfBoolValues[Convert.ToByte(BoolValues.Yes)];
            else
                _screenMDIAsciiKeypadProperties.DisplayAreaCheck = List._listOfBoolValues[Convert.ToByte(BoolValues.No)];
            if (((AsciiKeypad)_screenMDIObjectList[pIndex]).LabelCheck == Convert.ToBoolean(BoolValues.Yes))
                _screenMDIAsciiKeypadProperties.LabelCheck = List._listOfBoolValues[Convert.ToByte(BoolValues.Yes)];
            else
                _screenMDIAsciiKeypadProperties.LabelCheck = List._listOfBoolValues[Convert.ToByte(BoolValues.No)];
            _screenMDIAsciiKeypadProperties.KeysGapHeight = ((AsciiKeypad)_screenMDIObjectList[pIndex]).KeyGapHeight;
            _screenMDIAsciiKeypadProperties.KeysGapWidth = ((AsciiKeypad)_screenMDIObjectList[pIndex]).KeyGapWidth;
            // A negative SelectedKey means no key is selected. Zero or more sets KeySelect and is
            // also used as the index into KeysInformation for the key colours below; with no key
            // selected, those colours stay at the defaults of the new instance.
            _screenMDIAsciiKeypadProperties.KeySelect = ((AsciiKeypad)_screenMDIObjectList[pIndex]).SelectedKey >= 0 ? true : false;
            int keyId = ((AsciiKeypad)_screenMDIObjectList[pIndex]).SelectedKey;
            if (keyId >= 0)
            {
                _screenMDIAsciiKeypadProperties.KeyTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).KeysInformation[keyId].KeyTextColor, 0],
                      CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).KeysInformation[keyId].KeyTextColor, 1],
                    CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).KeysInformation[keyId].KeyTextColor, 2]);

                _screenMDIAsciiKeypadProperties.KeyBackColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).KeysInformation[keyId].KeyBGColor, 0],
                CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).KeysInformation[keyId].KeyBGColor, 1],
                CommonConstants.ProductDataInfo.ColorArray[((AsciiKeypad)_screenMDIObjectList[pIndex]).KeysInformation[keyId].KeyBGColor, 2]);
            }
            // The language list is rebuilt from CommonConstants.LanguageIdList before it is
            // indexed, so the range check below uses the current length.
            List.UpdateLanguageList(CommonConstants.LanguageIdList);
            if (((Shape)_screenMDIObjectList[pIndex]).LanguageIndex == -1)
                ((Shape)_screenMDIObjectList[pIndex]).LanguageIndex = ((Shape)(AsciiKeypad)_screenMDIObjectList[pIndex]).LanguageIndex;
            // A LanguageIndex of -1 or one past the end falls back to entry 0; for example, index
            // 4 with three languages selects entry 0. Either way the list must hold at least one
            // language.
            if (((Shape)_screenMDIObjectList[pIndex]).LanguageIndex != -1 && ((Shape)_screenMDIObjectList[pIndex]).LanguageIndex < List._listofLanguages.Length)
                _screenMDIAsciiKeypadProperties.Language = List._listofLanguages[((Shape)_screenMDIObjectList[pIndex]).LanguageIndex];
            else
                _screenMDIAsciiKeypadProperties.Language = List._listofLanguages[0];
            // The keyboard layout is set from the resolved language before the properties object
            // is added to the grid collection.
            SetKeyboardLayout(_screenMDIAsciiKeypadProperties.Language);
            _screenMDIObjects.Add(_screenMDIAsciiKeypadProperties);
        }

        #endregion

        /// <summary>
        /// Recomputes the enabled state of every editing command and the property grid selection,
        /// from the active screen, the explorer tree, undo/redo history, the clipboard and the
        /// selection count. It runs in a fixed order: screen-level commands first, then the branch
        /// for no screen versus an active screen, then the selection-count tiers, and finally the
        /// status bar updates.
        /// </summary>
        public void RefreshProperties()
        {
            Int32 _iIndex;
            // GetScreenIndex maps the active screen number to its position in
            // ScreenInformationList. Data entry commands are enabled only for single-data-entry
            // screens; when no index is found (-1), they keep their previous state.
            Int32 screenIndex = GetScreenIndex(CommonConstants.iActiveScreenNumber);
            if (screenIndex != -1)
            {
                if (this.ScreenInformationList[screenIndex].btScrType == Convert.ToByte(ClassList.ScreenType.eScrSingleDataEntry))
                {
                    tssbDataEntry.Enabled = true;
                    msmiDataEntry.Enabled = true;
                }
                else
                {
                    tssbDataEntry.Enabled = false;
                    msmiDataEntry.Enabled = false;
                }
            }
            EnableDisableBookmarks();
            #region NoScreenAvailable
            // With no active screen, drawing, wizards, delete, the font toolbar, clipboard,
            // undo/redo and bookmark commands are all turned off.
            if (CommonConstants.iActiveScreenNumber == -1)
            {
                EnableDisableFontToolbar(false, false, false, false, false, false, false, false, false, false);
                tsDraw.Enabled = false;
                tsWizards.Enabled = false;
                tsbDelete.Enabled = false;
                // _iIndex is the number of screens listed under the first root node of the
                // explorer. Navigation buttons are set by comparing the selected node's text with
                // the last and the first child: on the last, Next and Last are off; on the first,
                // Prev and First are off; with a single screen, all four are off; otherwise all
                // four are on. For example, with 3 screens and the third selected, only Prev and
                // First stay enabled. The last-screen test runs first, and a null selection leaves
                // the buttons unchanged in this branch.
                _iIndex = tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count;
                if (tvScreenMDi_ScrExplorer.SelectedNode != null)
                {
                    if (_iIndex > 1 && tvScreenMDi_ScrExplorer.SelectedNode.Text == tvScreenMDi_ScrExplorer.Nodes[0].Nodes[_iIndex - 1].Text)
                    {
                        tsbLastScreen.Enabled = false;
                        tsbNextScreen.Enabled = false;
                        tsbPrevScreen.Enabled = true;
                        tsbFirstScreen.Enabled = true;
                    }
                    else if (_iIndex > 1 && tvScreenMDi_ScrExplorer.SelectedNode.Text == tvScreenMDi_ScrExplorer.Nodes[0].Nodes[0].Text)
                    {
                        tsbLastScreen.Enabled = true;
                        tsbNextScreen.Enabled = true;
                        tsbPrevScreen.Enabled = false;
                        tsbFirstScreen.Enabled = false;
                    }
                    else if (_iIndex == 1)
                    {
                        tsbFirstScreen.Enabled = false;
                        tsbNextScreen.Enabled = false;
                        tsbLastScreen.Enabled = false;
                        tsbPrevScreen.Enabled = false;
                    }
                    else
                    {
                        tsbLastScreen.Enabled = true;
                        tsbNextScreen.Enabled = true;
                        tsbPrevScreen.Enabled = true;
                        tsbFirstScreen.Enabled = true;
                    }
                }
                tsbCopy.Enabled = false;
                tsbCut.Enabled = false;
                tsbUndo.Enabled = false;
                tsbRedo.Enabled = false;
                tsbBookmark.Enabled = false;
                tsbClearBookmark.Enabled = false;
                tsbNextBookmark.Enabled = false;
                tsbPreviousBookmark.Enabled = false;

            }
            #endregion
            else
            {
                // The two delegates return the latest undo and redo action IDs for this project
                // and screen; ActionID.NULL means there is nothing to undo or redo, which disables
                // the matching button.
                ClassList.ActionID currentValue = ActionID.NULL;
                ClassList.ActionID redovalue = ActionID.NULL;
                if (CommonConstants.iActiveScreenNumber != -1)
                {
                    currentValue = _screenMDIGetActionID.Invoke(_screenMDIProjectID, CommonConstants.iActiveScreenNumber);
                    redovalue = _screenMDIGetRedoActionID.Invoke(_screenMDIProjectID, CommonConstants.iActiveScreenNumber);
                    // Control.Refresh repaints the form before the command states are updated.
                    Refresh();
                }
                if (currentValue == ActionID.NULL)
                    tsbUndo.Enabled = false;
                else
                    tsbUndo.Enabled = true;

                if (redovalue == ActionID.NULL)
                    tsbRedo.Enabled = false;
                else
                    tsbRedo.Enabled = true;

                tsbDelete.Enabled = true;
                tsDraw.Enabled = true;
                tsWizards.Enabled = true;
                _iIndex = tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count;
                // When an active screen has no selected tree node, Prev and First are enabled and
                // Next and Last are disabled, the same as when the last screen is selected; the
                // remaining cases match the no-screen branch.
                if (tvScreenMDi_ScrExplorer.SelectedNode == null)
                {
                    tsbLastScreen.Enabled = false;
                    tsbNextScreen.Enabled = false;
                    tsbPrevScreen.Enabled = true;
                    tsbFirstScreen.Enabled = true;
                }
                else if (_iIndex > 1 && tvScreenMDi_ScrExplorer.SelectedNode.Text == tvScreenMDi_ScrExplorer.Nodes[0].Nodes[_iIndex - 1].Text)
                {
                    tsbLastScreen.Enabled = false;
                    tsbNextScreen.Enabled = false;
                    tsbPrevScreen.Enabled = true;
                    tsbFirstScreen.Enabled = true;
                }
                else if (_iIndex > 1 && tvScreenMDi_ScrExplorer.SelectedNode.Text == tvScreenMDi_ScrExplorer.Nodes[0].Nodes[0].Text)
                {
                    tsbLastScreen.Enabled = true;
                    tsbNextScreen.Enabled = true;
                    tsbPrevScreen.Enabled = false;
                    tsbFirstScreen.Enabled = false;
                }
                else if (_iIndex == 1)
                {
                    tsbFirstScreen.Enabled = false;
                    tsbNextScreen.Enabled = false;
                    tsbLastScreen.Enabled = false;
                    tsbPrevScreen.Enabled = false;
                }
                else
                {
                    tsbLastScreen.Enabled = true;
                    tsbNextScreen.Enabled = true;
                    tsbPrevScreen.Enabled = true;
                    tsbFirstScreen.Enabled = true;
                }
                // GetObjectsList runs before the clipboard and the selection count are examined.
                GetObjectsList();
                // Paste is enabled only when the clipboard holds data under the format name
                // "System.Collections.ArrayList", which is the string form of the ArrayList type.
                if (!Clipboard.ContainsData(typeof(ArrayList).ToString()))
                {
                    tsbPaste.Enabled = false;
                }
                else
                {
                    tsbPaste.Enabled = true;
                }
                // With nothing selected, copy and cut are off, the status text is cleared, and the
                // grid shows the screen's own properties when GetSelectedScreenProperties returns
                // an index other than -1.
                if (_screenMDISelectedObjList.Count == 0)
                {                    
                    tsbCopy.Enabled = false;
                    tsbCut.Enabled = false;
                    ssLblScreenMDI_SelectedObjectText.Text = "";
                    EnableDisableFontToolbar(false, false, false, false, false, false, false, false, false, false);
                    int indexScreenProperties = GetSelectedScreenProperties();
                    if (indexScreenProperties != -1)
                        ((PropertyGrid)pGridScreenMDI_Properties).SelectedObject = _screenMDIScrProp;
                }
                else
                {
                    tsbCopy.Enabled = true;
                    tsbCut.Enabled = true;
                    // The grid is refilled only when a tree node is selected and a drawing
                    // operation is active. GetObjectProperties runs first, and its results in
                    // _screenMDIObjects are then handed to the grid as SelectedObjects.
                    if (tvScreenMDi_ScrExplorer.SelectedNode != null && CommonConstants.DRAWOPERATION != DrawingOperations.DRAW_NONE)
                    {
                        GetObjectProperties();
                        if (_screenMDISelectedObjList.Count > 1)
                        {
                            EnableDisableFontToolbar(false, false, false, false, false, false, false, false, false, false);
                            // The status text is the count followed by two resource strings; for
                            // example, 3 selected objects gives "3" plus strObjects plus
                            // strSelected.
                            ssLblScreenMDI_SelectedObjectText.Text = _screenMDISelectedObjList.Count.ToString() +
                                                            _screenMDIResource.GetString("strObjects") + _screenMDIResource.GetString("strSelected");
                        }
                        else if (_screenMDISelectedObjList.Count == 1)
                            ssLblScreenMDI_SelectedObjectText.Text = GetShapeName(Convert.ToByte(((ClassList.Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])])._shapeID))
                                                           + _screenMDIResource.GetString("strSelected");
                        ((PropertyGrid)pGridScreenMDI_Properties).SelectedObjects = _screenMDIObjects.ToArray();
                    }
                }
            }
            // Alignment commands are enabled in tiers by selection size: one or more objects
            // enables middle alignment, two or more enables edge alignment, equal sizing and
            // grouping, and three or more enables equal spacing. Every tier also requires an
            // active screen.
            if (_screenMDISelectedObjList.Count > 0 && CommonConstants.iActiveScreenNumber != -1)
            {
                tsbAlignMiddleVertical.Enabled = true;
                tsbAlignMiddleHorizontal.Enabled = true;
            }
            else
            {
                tsbAlignMiddleVertical.Enabled = false;
                tsbAlignMiddleHorizontal.Enabled = false;
            }
            if (_screenMDISelectedObjList.Count > 1 && CommonConstants.iActiveScreenNumber != -1)
            {
                tsbAlignTop.Enabled = true;
                tsbAlignBottom.Enabled = true;
                tsbAlignLeft.Enabled = true;
                tsbAlignRight.Enabled = true;
                // Equal height, width and size are further limited by
                // EnableDisableToolsForFixFontSizeObj, which is evaluated separately for each of
                // the three buttons.
                tsbMakeEqualHeight.Enabled = EnableDisableToolsForFixFontSizeObj();
                tsbMakeEqualWidth.Enabled = EnableDisableToolsForFixFontSizeObj();
                tsbMakeEqualSize.Enabled = EnableDisableToolsForFixFontSizeObj();
                tsbMakeGroup.Enabled = true;
                // Break group, send to back and bring to front are turned off for any multiple
                // selection; they are re-evaluated only for exactly one selected object, below.
                tsbBreakGroup.Enabled = false;
                tsbSendToback.Enabled = false;
                tsbBringToFront.Enabled = false;
                tsbAlignwrtShapeMiddleHorizontal.Enabled = true;
                tsbAlignwrtShapeMiddleVertical.Enabled = true;
            }
            else
            {
                tsbAlignTop.Enabled = false;
                tsbAlignBottom.Enabled = false;
                tsbAlignLeft.Enabled = false;
                tsbAlignRight.Enabled = false;
                tsbMakeEqualHeight.Enabled = false;
                tsbMakeEqualWidth.Enabled = false;
                tsbMakeEqualSize.Enabled = false;
                tsbMakeGroup.Enabled = false;
                tsbBreakGroup.Enabled = false;
                tsbSendToback.Enabled = false;
                tsbBringToFront.Enabled = false;
                tsbAlignwrtShapeMiddleHorizontal.Enabled = false;
                tsbAlignwrtShapeMiddleVertical.Enabled = false;
            }
            if (_screenMDISelectedObjList.Count > 2 && CommonConstants.iActiveScreenNumber != -1)
            {
                tsbPlaceEqHorizontal.Enabled = true;
                tsbPlaceEqVertical.Enabled = true;
            }
            else
            {
                tsbPlaceEqHorizontal.Enabled = false;
                tsbPlaceEqVertical.Enabled = false;
            }
            // For a single selected object, Break Group is enabled only when the object is a
            // group. A z-level of 1 is treated as the bottom, which disables send to back; a
            // z-level at or above the object count is treated as the top, which disables bring to
            // front. For example, with 4 objects, z-level 4 disables bring to front, while z-level
            // 2 enables both.
            if (_screenMDISelectedObjList.Count == 1 && CommonConstants.iActiveScreenNumber != -1)
            {
                if (((ClassList.Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])])._shapeID == ClassList.DrawingObjects.eGROUP)
                {
                    tsbBreakGroup.Enabled = true;
                }
                else
                {
                    tsbBreakGroup.Enabled = false;
                }
                if (((ClassList.Shape)_screenMDIObjectList[(int)_screenMDISelectedObjList[0]])._shapeZLevel == 1)
                    tsbSendToback.Enabled = false;
                else
                    tsbSendToback.Enabled = true;
                if (((ClassList.Shape)_screenMDIObjectList[(int)_screenMDISelectedObjList[0]])._shapeZLevel >= _screenMDIObjectList.Count)
                    tsbBringToFront.Enabled = false;
                else
                    tsbBringToFront.Enabled = true;
            }
            // These final steps run in every case. They activate the form and update the status
            // bar colour, the next/previous object buttons and the size status, and Arc and Pie
            // are set to enabled on every call, even when no screen is active.
            Activate();
            SetScreenColorOnStatusbar();
            EnableDisableNextPreviousObjectButtons();
            SetScreenObjectSizeStatus();
            tsbArc.Enabled = true;
            tsbPie.Enabled = true;
        }
    }
}
