using ClassList;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// The Transfer Recipe and Upload Recipe buttons between their shape (a BitWizard) and their
    /// property grid object (RecipeButtonProperties), in the way the simple buttons' are moved
    /// (GetSimpleButtonProperties, SetSimpleButtonProperties). Tag A, tag B and the number of tags
    /// are kept in the button's press task (copy recipe to PLC block, or PLC block to recipe).
    /// </summary>
    public partial class ScreenMDI : Form
    {
        /// <summary>Recipe buttons: loads a new grid object from the shape at pIndex.</summary>
        private void GetRecipeButtonProperties(int pIndex)
        {
            BitWizard objButton = (BitWizard)this._screenMDIObjectList[pIndex];
            this.LoadTagAndUndefinedTagInformation(false);
            RecipeButtonProperties objProp = new RecipeButtonProperties(Convert.ToByte(objButton._shapeID));
            objProp._isUndefinedTagPresent += new RecipeButtonProperties.IsTagAlreadyPresent(this.tempObjBBProp__isUndefinedTagPresent);
            objProp._addUndefinedTag += new RecipeButtonProperties.AddUndefinedTagAddress(this.tempObjBBProp__addUndefinedTag);
            objProp.UpdateTagATagBBrowserList(this._screenMDIRegTagInformation);
            // Its show/hide rows offer the register and the bit tags, as a rectangle's do, and start on the first; the
            // show/hide and enable bit rows show what the setter stored.
            objProp.UpdateTagBrowserListanimation(this._screenMDIBitTagInformation, this.GetShowHideTagList());
            objProp.ShowHide = new ShowHideAnimation();
            objProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(objButton.ShowHideAnimation)];
            this.GetShapeAnimations(objButton, new FlashAnimation(), objProp.ShowHide);
            objProp.EnableTaskBit = List._listOfBoolValues[Convert.ToByte(objButton.ShowHideEnableTaskBit)];
            if (objButton.ShowHideEnableTaskBit)
                objProp.EBTagAddress = ProjectTagInformation.GetTag(this._screenMDIProjectID, objButton.ShapeTouchActionTagID)._TagAddress;
            objProp.ShapeID = objButton._shapeID;
            objProp.Name = objButton.ShapeName = this.GetShapeName(Convert.ToByte(objButton._shapeID)) + objButton.ObjectID.ToString();
            objProp.Id = objButton.ObjectID.ToString();
            objProp.TopLeft = objButton.ShapeTL;
            objProp.BottamRight = objButton.ShapeBR;
            objProp.Size = objButton.ShapeSize;
            objProp.OnTextBackgroundColorValue = GetPaletteColor(objButton.OnTextInfo._txtinfoLblTxtBgColIndex);
            objProp.OnTextColorValue = GetPaletteColor(objButton.OnTextInfo._txtinfoTxtColIndex);
            objProp.OnTextFont = objButton.OnTextMappedFont;
            // The feedback (off) look: the button's feedback switch, simulation and off text colours and font, as the on text's.
            objProp.FeedbackTag = List._listOfBoolValues[Convert.ToByte(objButton.FBTag)];
            objProp.Simulation = objButton.Simulation;
            objProp.OffTextBgColorValue = GetPaletteColor(objButton.OffTextInfo._txtinfoLblTxtBgColIndex);
            objProp.OffTextColorValue = GetPaletteColor(objButton.OffTextInfo._txtinfoTxtColIndex);
            objProp.OffTextFont = objButton.OffTextMappedFont;
            // The button style (which shows the pattern, border and frame rows), those rows and the feedback tag (one of
            // the bit tags, the first while none is kept), as the other buttons' getters show them.
            objProp.ButtonStyle = this.GetButtonStyle(objButton.ButtonStyle);
            objProp.OnTextPattern = objButton.OnTextInfo._txtinfoLblTxtPatternIndex.ToString();
            objProp.OnTextPatternColorValue = GetPaletteColor(objButton.OnTextInfo._txtinfoLblTxtPatternColIndex);
            objProp.OnTextBorderStyle = objButton.OnTextBorderStyle;
            objProp.OnTextTopLeftColorValue = objButton.OnTextTopLeftColor;
            objProp.OnTextBottamRightColorValue = objButton.OnTextBottomRightColor;
            objProp.OnTextTopRightColorValue = objButton.OnTextTopRightColor;
            objProp.OnTextBottamLeftColorValue = objButton.OnTextBottomLeftColor;
            objProp.OnTextFrameAlligment = List.FrameAlignment[(int)Convert.ToByte(objButton.OnTextFrameAlignment)];
            objProp.OnTextFrameWidth = objButton.OnTextFrameWidth;
            objProp.BorderColorValue = objButton.ShapeLineColor;
            objProp.OffTextPattren = objButton.OffTextInfo._txtinfoLblTxtPatternIndex.ToString();
            objProp.OffTextPattrenColorValue = GetPaletteColor(objButton.OffTextInfo._txtinfoLblTxtPatternColIndex);
            objProp.OffTextBorderStyle = objButton.OffTextBorderStyle;
            objProp.OffTextTopLeftColorValue = objButton.OffTextTopLeftColor;
            objProp.OffTextBottamRightColorValue = objButton.OffTextBottomRightColor;
            objProp.OffTextTopRightColorValue = objButton.OffTextTopRightColor;
            objProp.OffTextBottamLeftColorValue = objButton.OffTextBottomLeftColor;
            objProp.OffTextFrameAllignment = List.FrameAlignment[(int)Convert.ToByte(objButton.OffTextFrameAlignment)];
            objProp.OffTextFrameWidth = objButton.OffTextFrameWidth;
            objProp.UpdateTagBrowserList(this._screenMDIBitTagInformation);
            objProp.TagAddress = ((CommonConstants.Prizm3TagStructure)this._screenMDIBitTagInformation[0])._TagAddress;
            if (objButton.ShapeIdirectAddressTagID != -1)
                objProp.TagAddress = ProjectTagInformation.GetTag(this._screenMDIProjectID, objButton.ShapeIdirectAddressTagID)._TagAddress;

            // The grid starts on the first tags of its lists; a button whose task has its tags shows them.
            List<int> lstPressTaskIDList = objButton.GetPressTaskIDList();
            if (lstPressTaskIDList.Count > 0 && TaskManager.GetTagID1(lstPressTaskIDList[0]) != -1)
            {
                objProp.TagAAddrPrizm = this.GetTagAddress(TaskManager.GetTagID1(lstPressTaskIDList[0]));
                if (TaskManager.GetTagID2(lstPressTaskIDList[0]) != -1)
                    objProp.TagBAddrPrizm = this.GetTagAddress(TaskManager.GetTagID2(lstPressTaskIDList[0]));
                objProp.NoOfTags = Convert.ToInt16(TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(lstPressTaskIDList[0])].NumberOfBlocks);
            }

            objProp.Language = this.GetShapeLanguage(pIndex);
            objProp.OnText = GetWizardText(objButton.OnTextChar, objButton.OnTextLength, objButton.IndexSimLang);
            objProp.OffText = GetWizardText(objButton.OffTextChar, objButton.OffTextLength, objButton.IndexSimLang);
            // A new button keeps the texts its grid shows (its kind's default, Off), as the simple buttons do.
            SetWizardText(objButton.OnTextChar, objButton.OnTextLength, objButton.IndexSimLang, objProp.OnText);
            SetWizardText(objButton.OffTextChar, objButton.OffTextLength, objButton.IndexSimLang, objProp.OffText);
            this.SetKeyboardLayout(objProp.Language);
            this._screenMDIObjects.Add(objProp);
        }

        /// <summary>Recipe buttons: stores the grid object, the reverse of GetRecipeButtonProperties.</summary>
        private void SetRecipeButtonProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            RecipeButtonProperties objProp = (RecipeButtonProperties)this._screenMDIObjects[pPropertyGridObjectIndex];
            BitWizard objButton = (BitWizard)this._screenMDIObjectList[pSelectedObjIndex];
            objButton.ShapeName = objProp.Name;
            this.SetShapeShowHide(objButton, objProp.ShowHideSelect, objProp.ShowHide, objProp.EnableTaskBit, objProp.EBTagAddress);
            Point ptBottomRight = objProp.BottamRight;
            Size objSize = objProp.Size;
            this.SetRectangularBounds(pSelectedObjIndex, objProp.TopLeft, ref ptBottomRight, ref objSize);
            objProp.BottamRight = ptBottomRight;
            objProp.Size = objSize;

            BitWizard.TextInfo objOnTextInfo = objButton.OnTextInfo;
            objOnTextInfo._txtinfoLblTxtBgColIndex = this.GetColorIndex(objProp.OnTextBackgroundColorValue);
            objOnTextInfo._txtinfoTxtColIndex = this.GetColorIndex(objProp.OnTextColorValue);
            CommonConstants.SetPatternIndex(objProp.OnTextPattern, ref objOnTextInfo._txtinfoLblTxtPatternIndex);
            objOnTextInfo._txtinfoLblTxtPatternColIndex = this.GetColorIndex(objProp.OnTextPatternColorValue);
            objButton.OnTextInfo = objOnTextInfo;
            objButton.OnTextMappedFont = objProp.OnTextFont;
            objButton.FBTag = objProp.FeedbackTag == List._listOfBoolValues[Convert.ToByte(BoolValues.Yes)];
            objButton.Simulation = objProp.Simulation;
            BitWizard.TextInfo objOffTextInfo = objButton.OffTextInfo;
            objOffTextInfo._txtinfoLblTxtBgColIndex = this.GetColorIndex(objProp.OffTextBgColorValue);
            objOffTextInfo._txtinfoTxtColIndex = this.GetColorIndex(objProp.OffTextColorValue);
            CommonConstants.SetPatternIndex(objProp.OffTextPattren, ref objOffTextInfo._txtinfoLblTxtPatternIndex);
            objOffTextInfo._txtinfoLblTxtPatternColIndex = this.GetColorIndex(objProp.OffTextPattrenColorValue);
            objButton.OffTextInfo = objOffTextInfo;
            objButton.OffTextMappedFont = objProp.OffTextFont;
            objButton.ButtonStyle = this.SetButtonStyle(objProp.ButtonStyle);
            objButton.OnTextBorderStyle = objProp.OnTextBorderStyle;
            objButton.OnTextTopLeftColor = objProp.OnTextTopLeftColorValue;
            objButton.OnTextBottomRightColor = objProp.OnTextBottamRightColorValue;
            objButton.OnTextTopRightColor = objProp.OnTextTopRightColorValue;
            objButton.OnTextBottomLeftColor = objProp.OnTextBottamLeftColorValue;
            objButton.OnTextFrameAlignment = objProp.OnTextFrameAlligment == List.FrameAlignment[0] ? ClassList.FrameAlignment.Outer : ClassList.FrameAlignment.Inner;
            objButton.OnTextFrameWidth = objProp.OnTextFrameWidth;
            objButton.ShapeLineColor = objProp.BorderColorValue;
            objButton.OffTextBorderStyle = objProp.OffTextBorderStyle;
            objButton.OffTextTopLeftColor = objProp.OffTextTopLeftColorValue;
            objButton.OffTextBottomRightColor = objProp.OffTextBottamRightColorValue;
            objButton.OffTextTopRightColor = objProp.OffTextTopRightColorValue;
            objButton.OffTextBottomLeftColor = objProp.OffTextBottamLeftColorValue;
            objButton.OffTextFrameAlignment = objProp.OffTextFrameAllignment == List.FrameAlignment[0] ? ClassList.FrameAlignment.Outer : ClassList.FrameAlignment.Inner;
            objButton.OffTextFrameWidth = objProp.OffTextFrameWidth;
            objButton.ShapeIdirectAddressTagID = objButton.FBTag ? this.GetTagTagId(objProp.TagAddress, true) : -1;

            int iTaskID = objButton.GetPressTaskIDList()[0];
            // A tag its list offered none of and none typed yet is still none (-1).
            TaskManager.SetAddTagsSubTagsData(iTaskID, objProp.TagAAddrPrizm == null ? -1 : this.GetTagID(objProp.TagAAddrPrizm), objProp.TagBAddrPrizm == null ? -1 : this.GetTagID(objProp.TagBAddrPrizm));
            TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(iTaskID)].NumberOfBlocks = Convert.ToUInt16(objProp.NoOfTags);

            this.SetKeyboardLayout(objProp.Language);
            int iLanguage = Math.Max(0, Array.IndexOf(List._listofLanguages, objProp.Language));
            // On a language switch the grid still shows the texts of the language left; the language switched to keeps
            // its own, as the simple buttons' do (_screenMDIBitWizLangChange).
            bool blLanguageChange = objButton.LanguageIndex != iLanguage;
            objButton.LanguageIndex = iLanguage;
            if (blLanguageChange)
                return;
            SetWizardText(objButton.OnTextChar, objButton.OnTextLength, objButton.IndexSimLang, objProp.OnText);
            SetWizardText(objButton.OffTextChar, objButton.OffTextLength, objButton.IndexSimLang, objProp.OffText);
        }
    }
}
