using ClassList;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// Loading of the property grid objects of the simple, navigation and lamp buttons from
    /// their BitWizard shapes: the reverse of SetSimpleButtonProperties,
    /// SetNavigationButtonProperties and SetBitLampProperties, in the way GetBitButtonProperties
    /// does it for the bit button.
    /// </summary>
    public partial class ScreenMDI : Form
    {
        /// <summary>Colour of a palette index of the product colour table.</summary>
        private static Color GetPaletteColor(int pColorIndex)
        {
            return Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[pColorIndex, 0],
                CommonConstants.ProductDataInfo.ColorArray[pColorIndex, 1],
                CommonConstants.ProductDataInfo.ColorArray[pColorIndex, 2]);
        }

        /// <summary>
        /// Text of one language of a wizard shape, from its characters and the stored length;
        /// a language with no text gives "".
        /// </summary>
        private static string GetWizardText(ushort[][] pTextChars, byte[] pTextLength, int pLanguageIndex)
        {
            if (pTextChars == null || pTextLength == null || pLanguageIndex < 0 || pLanguageIndex >= pTextChars.Length || pLanguageIndex >= pTextLength.Length || pTextChars[pLanguageIndex] == null)
                return string.Empty;
            int iLength = Math.Min(pTextLength[pLanguageIndex], pTextChars[pLanguageIndex].Length);
            char[] chText = new char[iLength];
            for (int i = 0; i < iLength; i++)
                chText[i] = (char)pTextChars[pLanguageIndex][i];
            return new string(chText);
        }

        /// <summary>The reverse of GetWizardText: pText becomes the characters and length of the language.</summary>
        private static void SetWizardText(ushort[][] pTextChars, byte[] pTextLength, int pLanguageIndex, string pText)
        {
            pTextChars[pLanguageIndex] = new ushort[pText.Length];
            CommonConstants.StringToUShortArray(pText, pTextChars[pLanguageIndex]);
            pTextLength[pLanguageIndex] = Convert.ToByte(pText.Length);
        }

        /// <summary>SetWizardText for a label that has slots only for the languages it was made with: a language it has no slot for gets one first.</summary>
        private static void SetLabelText(ref ushort[][] pTextChars, ref byte[] pTextLength, int pLanguageIndex, string pText)
        {
            if (pTextChars.Length <= pLanguageIndex)
            {
                Array.Resize(ref pTextChars, pLanguageIndex + 1);
                Array.Resize(ref pTextLength, pLanguageIndex + 1);
            }
            SetWizardText(pTextChars, pTextLength, pLanguageIndex, pText);
        }

        /// <summary>
        /// Fills _screenMDITagInformation with the bit tags (pBitTags, as GetBitButtonProperties
        /// does) or the register tags, followed by the undefined tags; the feedback or trend tag
        /// slot defaults to its first entry (see ShowSelectedTrendTag).
        /// </summary>
        private void LoadTagAndUndefinedTagInformation(bool pBitTags)
        {
            this._screenMDIBitTagInformation.Clear();
            this._screenMDIRegTagInformation.Clear();
            this._screenMDITagInformation.Clear();
            this._screenMDIBitTagInformation = this._screenMDIGetTagInformation(this._screenMDIProjectID, true, pBitTags);
            this._screenMDIRegTagInformation = this._screenMDIGetTagInformation(this._screenMDIProjectID, false, false);
            this._screenMDIUndefinedTagInformation = this._screenMDIGetUndefinedTagList(this._screenMDIProjectID);
            this._screenMDIRegTagInformation.TrimToSize();
            this._screenMDIBitTagInformation.TrimToSize();
            this._screenMDIUndefinedTagInformation.TrimToSize();
            System.Collections.ArrayList tags = pBitTags ? this._screenMDIBitTagInformation : this._screenMDIRegTagInformation;
            for (int i = 0; i < tags.Count; i++)
                this._screenMDITagInformation.Add(tags[i]);
            for (int i = 0; i < this._screenMDIUndefinedTagInformation.Count; i++)
                this._screenMDITagInformation.Add(this._screenMDIUndefinedTagInformation[i]);
            // The show/hide rows tell a bit tag by the animation bit tag list, built as GetLineProperties builds it.
            AnimationList._animListBitTagList = new string[this._screenMDIBitTagInformation.Count];
            for (int i = 0; i < this._screenMDIBitTagInformation.Count; i++)
                AnimationList._animListBitTagList[i] = ((CommonConstants.Prizm3TagStructure)this._screenMDIBitTagInformation[i])._TagAddress + "( " + ((CommonConstants.Prizm3TagStructure)this._screenMDIBitTagInformation[i])._TagName + " )";
        }

        /// <summary>The register tags followed by the bit tags: the tags a show/hide row offers, as GetRectangularProperties lists them.</summary>
        private System.Collections.ArrayList GetShowHideTagList()
        {
            System.Collections.ArrayList tags = new System.Collections.ArrayList(this._screenMDIRegTagInformation);
            tags.AddRange(this._screenMDIBitTagInformation);
            return tags;
        }

        /// <summary>Language of the shape shown in the grid, as the other Get methods choose it.</summary>
        private string GetShapeLanguage(int pIndex)
        {
            List.UpdateLanguageList(CommonConstants.LanguageIdList);
            if ((this._screenMDIObjectList[pIndex] as Shape).LanguageIndex == -1)
                (this._screenMDIObjectList[pIndex] as Shape).LanguageIndex = (int)(this._screenMDIObjectList[pIndex] as BitWizard).IndexSimLang;
            if ((this._screenMDIObjectList[pIndex] as Shape).LanguageIndex != -1 && (this._screenMDIObjectList[pIndex] as Shape).LanguageIndex < List._listofLanguages.Length)
                return List._listofLanguages[(this._screenMDIObjectList[pIndex] as Shape).LanguageIndex];
            return List._listofLanguages[0];
        }

        /// <summary>
        /// Simple buttons (set, reset, toggle, hold on/off bit, write value, add/subtract tags):
        /// the reverse of SetSimpleButtonProperties.
        /// </summary>
        private void GetSimpleButtonProperties(int pIndex)
        {
            BitWizard objButton = (BitWizard)this._screenMDIObjectList[pIndex];
            // Write/add/subtract value and add/subtract tags buttons (30-34) write a register tag, the others a bit tag.
            bool blBitTag = objButton._shapeID < DrawingObjects.WRITEVALUETOTAG || objButton._shapeID > DrawingObjects.SUBTRACTTAGS;
            this.LoadTagAndUndefinedTagInformation(blBitTag);

            SimpleButtonProperties objProp = new SimpleButtonProperties(Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape)._shapeID));
            objProp._isUndefinedTagPresent += new SimpleButtonProperties.IsTagAlreadyPresent(this.tempObjBBProp__isUndefinedTagPresent);
            objProp._addUndefinedTag += new SimpleButtonProperties.AddUndefinedTagAddress(this.tempObjBBProp__addUndefinedTag);
            objProp._sbAddDefTag += new SimpleButtonProperties.AddDefaultTag(this._screenMDISimpleButtonProp__sbAddDefTag);
            objProp._sbQuickTagData += new SimpleButtonProperties.QuickTagData(this._screenMDISimpleButtonProp__sbQuickTagData);
            objProp.UpdateTagBrowserListForFBTag(this._screenMDITagInformation);
            objProp.UpdateTagBrowserList(blBitTag ? this._screenMDIBitTagInformation : this._screenMDIRegTagInformation);
            objProp.UpdateTagATagBBrowserList(this._screenMDIRegTagInformation);
            // Its show/hide rows offer the register and the bit tags, as a rectangle's do, and start on the first; the
            // show/hide and enable bit rows show what the setter stored.
            objProp.UpdateTagBrowserListForEBTag(this._screenMDIBitTagInformation, this.GetShowHideTagList());
            objProp.ShowHide = new ShowHideAnimation();
            objProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape).ShowHideAnimation)];
            this.GetShapeAnimations((this._screenMDIObjectList[pIndex] as Shape), new FlashAnimation(), objProp.ShowHide);
            objProp.EnableTaskBit = List._listOfBoolValues[Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape).ShowHideEnableTaskBit)];
            if ((this._screenMDIObjectList[pIndex] as Shape).ShowHideEnableTaskBit)
                objProp.EBTagAddress = ProjectTagInformation.GetTag(this._screenMDIProjectID, (this._screenMDIObjectList[pIndex] as Shape).ShapeTouchActionTagID)._TagAddress;

            objProp.Name = (this._screenMDIObjectList[pIndex] as Shape).ShapeName = this.GetShapeName(Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape)._shapeID));
            objProp.Id = objButton.ObjectCount.ToString();
            objProp.TopLeft = (this._screenMDIObjectList[pIndex] as Shape).ShapeTL;
            objProp.BottomRight = (this._screenMDIObjectList[pIndex] as Shape).ShapeBR;
            objProp.Size = (this._screenMDIObjectList[pIndex] as Rectangular).ShapeSize;

            objProp.BackgroundColorValue = GetPaletteColor(objButton.OnTextInfo._txtinfoLblTxtBgColIndex);
            objProp.PatternColorValue = GetPaletteColor(objButton.OnTextInfo._txtinfoLblTxtPatternColIndex);
            objProp.Pattern = objButton.OnTextInfo._txtinfoLblTxtPatternIndex.ToString();
            objProp.TextColorValue = GetPaletteColor(objButton.OnTextInfo._txtinfoTxtColIndex);
            objProp.ButtonStyle = this.GetButtonStyle(Convert.ToByte(objButton.ButtonStyle));
            objProp.Font = objButton.OnTextMappedFont;
            objProp.OnTextBorderStyle = objButton.OnTextBorderStyle;
            objProp.TopLeftColorValue = objButton.OnTextTopLeftColor;
            objProp.TopRightColorValue = objButton.OnTextTopRightColor;
            objProp.BottomRightColorValue = objButton.OnTextBottomRightColor;
            objProp.BottomLeftColorValue = objButton.OnTextBottomLeftColor;
            objProp.FrameWidth = objButton.OnTextFrameWidth;
            objProp.FrameAlignment = List.FrameAlignment[(int)Convert.ToByte(objButton.OnTextFrameAlignment)];
            objProp.BorderColorValue = (this._screenMDIObjectList[pIndex] as Shape).ShapeLineColor;
            objProp.Byte = (this._screenMDIObjectList[pIndex] as Shape).Byte;
            objProp.Simulation = objButton.Simulation;
            objProp.Task = objButton.Task;

            // The off text and the feedback tag come with the feedback setting.
            this.GetSimpleButtonOffTextProperties(objProp, pIndex);
            if (objButton.FBTag && (this._screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID != -1)
                objProp.FBTagAddress = this.GetTagAddress((this._screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID);

            // The written tag (and value) are kept in the first press task.
            List<int> lstPressTaskIDList = (this._screenMDIObjectList[pIndex] as Shape).GetPressTaskIDList();
            if (lstPressTaskIDList.Count > 0)
            {
                int iTagID = TaskManager.GetTagID1(lstPressTaskIDList[0]);
                if (iTagID != -1)
                {
                    objProp.TagName = this.GetTagName(iTagID);
                    objProp.TagAddress = this.GetTagAddress(iTagID);
                }
                if (((this._screenMDIObjectList[pIndex] as Shape)._shapeID == DrawingObjects.DrawingObjects_AddTags) ||
                    ((this._screenMDIObjectList[pIndex] as Shape)._shapeID == DrawingObjects.DrawingObjects_SubtractTags))
                {
                    objProp.TagA = this.GetTagName(TaskManager.GetTagID1(lstPressTaskIDList[0]));
                    objProp.TagB = this.GetTagName(TaskManager.GetTagID2(lstPressTaskIDList[0]));
                    objProp.TagAadderess = this.GetTagAddress(TaskManager.GetTagID1(lstPressTaskIDList[0]));
                    objProp.TagBadderess = this.GetTagAddress(TaskManager.GetTagID2(lstPressTaskIDList[0]));
                }
            }

            // Write value buttons: data type code 0 unsigned, 1 signed, 2 hex, 3 BCD, 4 binary,
            // 5 float, and the value, as the press task (which the screen file keeps) writes them.
            if (((this._screenMDIObjectList[pIndex] as Shape)._shapeID == DrawingObjects.DrawingObjects_InputNumeric) ||
                ((this._screenMDIObjectList[pIndex] as Shape)._shapeID == DrawingObjects.DrawingObjects_InputName) ||
                ((this._screenMDIObjectList[pIndex] as Shape)._shapeID == DrawingObjects.DrawingObjects_InputLocale))
            {
                Task objTask = TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(lstPressTaskIDList[0])];
                switch (objTask.NumberType)
                {
                    case 0:
                        objProp.DataType = this._screenMDIResource.GetString("StrUnsigned");
                        objProp.uiNumber = objTask.UnsignedNumber;
                        break;
                    case 1:
                        objProp.DataType = this._screenMDIResource.GetString("StrSigned");
                        objProp.iNumber = objTask.SignedNumber;
                        break;
                    case 2:
                        objProp.DataType = this._screenMDIResource.GetString("StrHexadecimal");
                        objProp.hNumber = objTask.UnsignedNumber.ToString("X");
                        break;
                    case 3:
                        objProp.DataType = this._screenMDIResource.GetString("StrBCD");
                        objProp.BCDNumber = Convert.ToUInt32(objTask.UnsignedNumber.ToString("X"));
                        break;
                    case 4:
                        objProp.DataType = this._screenMDIResource.GetString("StrBinary");
                        objProp.bNumber = CommonConstants.DecimalToBinary(objTask.UnsignedNumber);
                        break;
                    case 5:
                        objProp.DataType = this._screenMDIResource.GetString("strFloat");
                        objProp.fNumber = objTask.FloatNumber;
                        break;
                }
            }

            objProp.NodeName = objButton.SelectedNodeName;
            objProp.RegistrCoilType = objButton.SelectedRegCoilType;
            // The setter checks a typed address; a button without a quick tag has none to check.
            if (!string.IsNullOrEmpty(objButton.NewTagAddress))
                objProp.NewTagAddress = objButton.NewTagAddress;
            objProp.NewTagName = objButton.NewTagName;

            objProp.FileName = objButton.FileName;
            objProp.FileNameOff = objButton.FileNameOff;
            if (objProp.ButtonStyle == "From Picture Library")
            {
                objProp.FromPictureLibrary = objButton.FileName;
                objProp.FromPictureLibraryOFF = objButton.FileNameOff;
            }

            objProp.Language = this.GetShapeLanguage(pIndex);
            objProp.OnText = GetWizardText(objButton.OnTextChar, objButton.OnTextLength, objButton.IndexSimLang);
            objProp.OffText = GetWizardText(objButton.OffTextChar, objButton.OffTextLength, objButton.IndexSimLang);
            // A new button keeps the text its grid shows (its kind's default), as it keeps the name above.
            SetWizardText(objButton.OnTextChar, objButton.OnTextLength, objButton.IndexSimLang, objProp.OnText);
            this.SetKeyboardLayout(objProp.Language);
            this._screenMDIObjects.Add(objProp);
            (this._screenMDIObjectList[pIndex] as Shape).IsShapeTransparent = (objProp.BackgroundColor == Convert.ToString(this.GetSelectedScreenBackgroundColorIndex()));
        }

        /// <summary>
        /// Navigation buttons (goto screen, next/previous screen, popup): the reverse of
        /// SetNavigationButtonProperties.
        /// </summary>
        private void GetNavigationButtonProperties(int pIndex)
        {
            BitWizard objButton = (BitWizard)this._screenMDIObjectList[pIndex];
            this.LoadTagAndUndefinedTagInformation(true);

            NavigationButtonProperties objProp = new NavigationButtonProperties(Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape)._shapeID));
            objProp.ShapeID = (DrawingObjects)objButton.ShapeID;
            objProp.UpdateTagBrowserList(this._screenMDITagInformation);
            // Its show/hide rows offer the register and the bit tags, as a rectangle's do, and start on the first; the
            // show/hide and enable bit rows show what the setter stored.
            objProp.UpdateTagBrowserListanimation(this._screenMDIBitTagInformation, this.GetShowHideTagList());
            objProp.ShowHide = new ShowHideAnimation();
            objProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape).ShowHideAnimation)];
            this.GetShapeAnimations((this._screenMDIObjectList[pIndex] as Shape), new FlashAnimation(), objProp.ShowHide);
            objProp.EnableTaskBit = List._listOfBoolValues[Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape).ShowHideEnableTaskBit)];
            if ((this._screenMDIObjectList[pIndex] as Shape).ShowHideEnableTaskBit)
                objProp.EBTagAddress = ProjectTagInformation.GetTag(this._screenMDIProjectID, (this._screenMDIObjectList[pIndex] as Shape).ShapeTouchActionTagID)._TagAddress;
            // The screens of the project are the screens the button can go to.
            for (int i = 0; i < this.ScreenInformationList.Count; i++)
            {
                objProp.ScreenNamesList.Add(this.ScreenInformationList[i].strScrName);
                objProp.ScreenNumbersList.Add(this.ScreenInformationList[i].usScrNumber);
            }
            objProp.UpdateList();

            objProp.Name = (this._screenMDIObjectList[pIndex] as Shape).ShapeName = this.GetShapeName(Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape)._shapeID));
            objProp.Id = objButton.ObjectCount.ToString();
            objProp.TopLeft = (this._screenMDIObjectList[pIndex] as Shape).ShapeTL;
            objProp.BottomRight = (this._screenMDIObjectList[pIndex] as Shape).ShapeBR;
            objProp.Size = (this._screenMDIObjectList[pIndex] as Rectangular).ShapeSize;

            objProp.BackgroundColorValue = GetPaletteColor(objButton.OnTextInfo._txtinfoLblTxtBgColIndex);
            objProp.PatternColorValue = GetPaletteColor(objButton.OnTextInfo._txtinfoLblTxtPatternColIndex);
            objProp.Pattern = objButton.OnTextInfo._txtinfoLblTxtPatternIndex.ToString();
            objProp.TextColorValue = GetPaletteColor(objButton.OnTextInfo._txtinfoTxtColIndex);
            objProp.ButtonStyle = this.GetButtonStyle(Convert.ToByte(objButton.ButtonStyle));
            objProp.Font = objButton.OnTextMappedFont;
            objProp.OnTextBorderStyle = objButton.OnTextBorderStyle;
            objProp.TopLeftColorValue = objButton.OnTextTopLeftColor;
            objProp.TopRightColorValue = objButton.OnTextTopRightColor;
            objProp.BottomRightColorValue = objButton.OnTextBottomRightColor;
            objProp.BottomLeftColorValue = objButton.OnTextBottomLeftColor;
            objProp.FrameWidth = objButton.OnTextFrameWidth;
            objProp.FrameAlignment = List.FrameAlignment[(int)Convert.ToByte(objButton.OnTextFrameAlignment)];
            objProp.BorderColorValue = (this._screenMDIObjectList[pIndex] as Shape).ShapeLineColor;
            objProp.Simulation = objButton.Simulation;
            objProp.Task = objButton.Task;
            // The target is the screen of the go-to (popup) press task, which the project keeps; the number gives the name.
            // A new button's task has no target yet (0), which a reopened one keeps: its own ScreenNumber is then the
            // screen it is on (the screen readers give it that).
            string strTarget = objButton.ScreenName;
            int iTarget = objButton.GetScreenNumber(ref strTarget);
            objProp.ScreenNumber = iTarget >= 0 ? Convert.ToUInt16(iTarget) : objButton.ScreenNumber;
            if (iTarget <= 0)
                objProp.ScreenName = objButton.ScreenName;

            this.GetNavigationButtonOffTextProperties(objProp, pIndex);
            if (objButton.FBTag && (this._screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID != -1)
                objProp.TagAddress = this.GetTagAddress((this._screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID);

            objProp.FileName = objButton.FileName;
            objProp.FileNameOff = objButton.FileNameOff;
            if (objProp.ButtonStyle == "From Picture Library")
            {
                objProp.FromPictureLibrary = objButton.FileName;
                objProp.FromPictureLibraryOFF = objButton.FileNameOff;
            }

            objProp.Language = this.GetShapeLanguage(pIndex);
            objProp.OnText = GetWizardText(objButton.OnTextChar, objButton.OnTextLength, objButton.IndexSimLang);
            objProp.OffText = GetWizardText(objButton.OffTextChar, objButton.OffTextLength, objButton.IndexSimLang);
            // A new button keeps the text its grid shows (its kind's default), as it keeps the name above.
            SetWizardText(objButton.OnTextChar, objButton.OnTextLength, objButton.IndexSimLang, objProp.OnText);
            this.SetKeyboardLayout(objProp.Language);
            this._screenMDIObjects.Add(objProp);
            (this._screenMDIObjectList[pIndex] as Shape).IsShapeTransparent = (objProp.BackgroundColor == Convert.ToString(this.GetSelectedScreenBackgroundColorIndex()));
        }

        /// <summary>Bit lamps: the reverse of SetBitLampProperties and its on/off/label parts.</summary>
        private void GetBitLampProperties(int pIndex)
        {
            BitWizard objLamp = (BitWizard)this._screenMDIObjectList[pIndex];
            this.LoadTagAndUndefinedTagInformation(true);

            BitLampProperties objProp = new BitLampProperties();
            objProp.UpdateTagBrowserList(this._screenMDITagInformation);
            // Its show/hide rows offer the register and the bit tags, as a rectangle's do, and start on the first; the
            // show/hide and enable bit rows show what the setter stored.
            objProp.UpdateTagBrowserListanimation(this._screenMDIBitTagInformation, this.GetShowHideTagList());
            objProp.ShowHide = new ShowHideAnimation();
            objProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape).ShowHideAnimation)];
            this.GetShapeAnimations((this._screenMDIObjectList[pIndex] as Shape), new FlashAnimation(), objProp.ShowHide);
            objProp.EnableTaskBit = List._listOfBoolValues[Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape).ShowHideEnableTaskBit)];
            if ((this._screenMDIObjectList[pIndex] as Shape).ShowHideEnableTaskBit)
                objProp.EBTagAddress = ProjectTagInformation.GetTag(this._screenMDIProjectID, (this._screenMDIObjectList[pIndex] as Shape).ShapeTouchActionTagID)._TagAddress;

            objProp.Name = (this._screenMDIObjectList[pIndex] as Shape).ShapeName = this.GetShapeName(Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape)._shapeID));
            objProp.Id = objLamp.ObjectCount.ToString();
            objProp.TopLeft = (this._screenMDIObjectList[pIndex] as Shape).ShapeTL;
            objProp.BottomRight = (this._screenMDIObjectList[pIndex] as Shape).ShapeBR;
            objProp.Size = (this._screenMDIObjectList[pIndex] as Rectangular).ShapeSize;
            objProp.LampStyle = this.GetButtonStyle(Convert.ToByte(objLamp.ButtonStyle));
            objProp.BorderColorValue = (this._screenMDIObjectList[pIndex] as Shape).ShapeLineColor;
            objProp.Simulation = objLamp.Simulation;

            // The lamp always has its tag: the first bit tag when none is chosen yet.
            if ((this._screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID == -1 && this._screenMDITagInformation.Count > 0)
                (this._screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID = ((CommonConstants.Prizm3TagStructure)this._screenMDITagInformation[0])._TagTagID;
            if ((this._screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID != -1)
            {
                objProp.TagName = this.GetTagName((this._screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID);
                objProp.TagAddress = this.GetTagAddress((this._screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID);
            }

            objProp.OnTextBackgroundColorValue = GetPaletteColor(objLamp.OnTextInfo._txtinfoLblTxtBgColIndex);
            objProp.OnTextColorValue = GetPaletteColor(objLamp.OnTextInfo._txtinfoTxtColIndex);
            objProp.OnTextPatternColorValue = GetPaletteColor(objLamp.OnTextInfo._txtinfoLblTxtPatternColIndex);
            objProp.OnTextFont = objLamp.OnTextMappedFont;
            objProp.OnTextBorderStyle = objLamp.OnTextBorderStyle;
            objProp.OnTextTopLeftColorValue = objLamp.OnTextTopLeftColor;
            objProp.OnTextTopRightColorValue = objLamp.OnTextTopRightColor;
            objProp.OnTextBottomRightColorValue = objLamp.OnTextBottomRightColor;
            objProp.OnTextBottomLeftColorValue = objLamp.OnTextBottomLeftColor;
            objProp.OnTextFrameWidth = objLamp.OnTextFrameWidth;
            objProp.OnTextFrameAlignment = List.FrameAlignment[(int)Convert.ToByte(objLamp.OnTextFrameAlignment)];

            objProp.OffTextBackgroundColorValue = GetPaletteColor(objLamp.OffTextInfo._txtinfoLblTxtBgColIndex);
            objProp.OffTextColorValue = GetPaletteColor(objLamp.OffTextInfo._txtinfoTxtColIndex);
            objProp.OffTextPatternColorValue = GetPaletteColor(objLamp.OffTextInfo._txtinfoLblTxtPatternColIndex);
            objProp.OffTextFont = objLamp.OffTextMappedFont;
            objProp.OffTextBorderStyle = objLamp.OffTextBorderStyle;
            objProp.OffTextTopLeftColorValue = objLamp.OffTextTopLeftColor;
            objProp.OffTextTopRightColorValue = objLamp.OffTextTopRightColor;
            objProp.OffTextBottomRightColorValue = objLamp.OffTextBottomRightColor;
            objProp.OffTextBottomLeftColorValue = objLamp.OffTextBottomLeftColor;
            objProp.OffTextFrameWidth = objLamp.OffTextFrameWidth;
            objProp.OffTextFrameAlignment = List.FrameAlignment[(int)Convert.ToByte(objLamp.OffTextFrameAlignment)];

            if (Convert.ToBoolean(objLamp.ObjProp._opObjLabel))
            {
                objProp.Label = List._listOfBoolValues[(int)Convert.ToByte(BoolValues.Yes)];
                objProp.LabelBackgroundColorValue = GetPaletteColor(objLamp.LblTextInfo._txtinfoLblTxtBgColIndex);
                objProp.LabelTextColorValue = GetPaletteColor(objLamp.LblTextInfo._txtinfoTxtColIndex);
                objProp.LabelPatternColorValue = GetPaletteColor(objLamp.LblTextInfo._txtinfoLblTxtPatternColIndex);
                objProp.LabelTextFont = objLamp.LabelTextMappedFont;
            }
            else
                objProp.Label = List._listOfBoolValues[(int)Convert.ToByte(BoolValues.No)];
            objProp.Border = Convert.ToBoolean(objLamp.ObjProp._opObjBorder) ? List._listOfBoolValues[(int)Convert.ToByte(BoolValues.Yes)] : List._listOfBoolValues[(int)Convert.ToByte(BoolValues.No)];
            objProp.LabelPosition = (objLamp.LblPosition == Convert.ToByte(LabelPosition.TOP)) ? "Top" : "Bottom";

            // A lamp with no image has no file name to give (the property refuses a missing file).
            if (objLamp.FileName != "")
                objProp.FileName = objLamp.FileName;
            if (objLamp.FileNameOff != "")
                objProp.FileNameOff = objLamp.FileNameOff;
            if (objProp.LampStyle == "From Picture Library")
            {
                objProp.FromPictureLibraryON = objLamp.FileName;
                objProp.FromPictureLibraryOFF = objLamp.FileNameOff;
            }

            objProp.Language = this.GetShapeLanguage(pIndex);
            objProp.OnText = GetWizardText(objLamp.OnTextChar, objLamp.OnTextLength, objLamp.IndexSimLang);
            objProp.OffText = GetWizardText(objLamp.OffTextChar, objLamp.OffTextLength, objLamp.IndexSimLang);
            // A new lamp keeps the texts its grid shows (On, Off), as it keeps the name above.
            SetWizardText(objLamp.OnTextChar, objLamp.OnTextLength, objLamp.IndexSimLang, objProp.OnText);
            SetWizardText(objLamp.OffTextChar, objLamp.OffTextLength, objLamp.IndexSimLang, objProp.OffText);
            objProp.LabelText = GetWizardText(objLamp.LblTextChar, objLamp.LblTextLength, objLamp.IndexSimLang);
            this.SetKeyboardLayout(objProp.Language);
            this._screenMDIObjects.Add(objProp);
            (this._screenMDIObjectList[pIndex] as Shape).IsShapeTransparent = (objProp.OnTextBackgroundColor == Convert.ToString(this.GetSelectedScreenBackgroundColorIndex()) || objProp.OffTextBackgroundColor == Convert.ToString(this.GetSelectedScreenBackgroundColorIndex()));
        }
    }
}
