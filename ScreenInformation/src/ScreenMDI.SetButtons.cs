/*
 * Copies the values a user edits in a property-grid object onto the matching drawn button in the
 * screen's object list, for navigation buttons and bit buttons. Each entry point takes two
 * indices: one into _screenMDIObjectList for the shape and one into _screenMDIObjects for the grid
 * object. It reconciles position and size, resolves the language index, fills on-text appearance
 * and, when the feedback tag is True, off-text appearance through the helper methods below, then
 * sets style, images, tags and screen targets. The _screenMDIBitWizLangChange field is shared
 * state: an entry point sets it when the language changes so the text helpers leave stored text
 * alone, and clears it once the text work is done.
 */
using ClassList;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace ScreenInformation
{
	public partial class ScreenMDI : Form
	{
		/// <summary>
		/// Applies the NavigationButtonProperties at pPropertyGridObjectIndex to the shape at
		/// pSelectedObjIndex. The direct casts throw InvalidCastException if either slot holds
		/// another type. Besides updating the shape, it can write back into the grid object
		/// (ShapeID, Size, BottomRight, ScreenNumber, ScreenName, FileName, FileNameOff) and can
		/// append an entry to ScreenInformationList.
		/// </summary>
		private void SetNavigationButtonProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
		{
			// size holds the size implied by the new corners; point is used only when the Size
			// field itself was edited.
			Size size = new Size(0, 0);
			Point point = new Point(0, 0);
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).ScreenNotDefinedList.Clear();
			NavigationButtonProperties navigationButtonProperties = (NavigationButtonProperties)this._screenMDIObjects[pPropertyGridObjectIndex];
			// This copy runs from the shape to the grid object, the reverse direction of most
			// assignments here.
			navigationButtonProperties.ShapeID = (DrawingObjects)((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).ShapeID;
			((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeName = navigationButtonProperties.Name;
			this.SetShapeShowHide((Shape)this._screenMDIObjectList[pSelectedObjIndex], navigationButtonProperties.ShowHideSelect, navigationButtonProperties.ShowHide, navigationButtonProperties.EnableTaskBit, navigationButtonProperties.EBTagAddress);
			// The old corners are saved before the new ones are assigned, so the test further down
			// can tell whether a corner was edited.
			Point point2 = new Point(((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeTL.X, ((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeTL.Y);
			Point point3 = new Point(((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBR.X, ((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBR.Y);
			((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeTL = navigationButtonProperties.TopLeft;
			((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBR = navigationButtonProperties.BottomRight;
			// Size implied by the new corners; for example TopLeft (10,20) and BottomRight
			// (110,70) give 100 x 50.
			size.Width = navigationButtonProperties.BottomRight.X - navigationButtonProperties.TopLeft.X;
			size.Height = navigationButtonProperties.BottomRight.Y - navigationButtonProperties.TopLeft.Y;
			this.SetKeyboardLayout(navigationButtonProperties.Language);
			// Finds the position of the chosen language in _listofLanguages. If it differs from
			// the shape's LanguageIndex, the flag makes the text steps below skip writing; if the
			// language is not in the list, neither LanguageIndex nor the flag changes.
			for (int i = 0; i < List._listofLanguages.Length; i++)
			{
				if (navigationButtonProperties.Language == List._listofLanguages[i])
				{
					if (((Shape)this._screenMDIObjectList[pSelectedObjIndex]).LanguageIndex != i)
					{
						this._screenMDIBitWizLangChange = true;
					}
					((Shape)this._screenMDIObjectList[pSelectedObjIndex]).LanguageIndex = i;
				}
			}
			// When a corner was edited, the grid's Size is overwritten with the corner-derived
			// size, which makes the next test false.
			if (navigationButtonProperties.BottomRight != point3 || navigationButtonProperties.TopLeft != point2)
			{
				navigationButtonProperties.Size = size;
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeTL = navigationButtonProperties.TopLeft;
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBR = navigationButtonProperties.BottomRight;
			}
			// This differs only when the corners were unchanged and Size was edited, so the
			// bottom-right is rebuilt from TopLeft plus Size. Example: TopLeft (10,20) with Size
			// edited to 50 x 30 gives BottomRight (60,50), written to both the shape and the grid.
			if (size != navigationButtonProperties.Size)
			{
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeTL = navigationButtonProperties.TopLeft;
				point.X = navigationButtonProperties.Size.Width + navigationButtonProperties.TopLeft.X;
				point.Y = navigationButtonProperties.Size.Height + navigationButtonProperties.TopLeft.Y;
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBR = point;
				navigationButtonProperties.BottomRight = point;
			}
			((Rectangular)this._screenMDIObjectList[pSelectedObjIndex]).ShapeSize = navigationButtonProperties.Size;
			// Three colour values become indices through GetColorIndex. The struct is assigned to
			// OnTextInfo as a whole only after the pattern index is added below.
			BitWizard.TextInfo onTextInfo = default(BitWizard.TextInfo);
			onTextInfo._txtinfoLblTxtBgColIndex = this.GetColorIndex(navigationButtonProperties.BackgroundColorValue);
			onTextInfo._txtinfoLblTxtPatternColIndex = this.GetColorIndex(navigationButtonProperties.PatternColorValue);
			onTextInfo._txtinfoTxtColIndex = this.GetColorIndex(navigationButtonProperties.TextColorValue);
			// Feedback counts as on when FeedbackTag equals the string form of the True entry of
			// _listOfBoolValues. Only then are the off-text settings applied and a tag ID looked
			// up from TagAddress; otherwise the tag ID is set to -1.
			if (navigationButtonProperties.FeedbackTag == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.True))))
			{
				this.SetNavigationButtonOffTextProperties(navigationButtonProperties, pSelectedObjIndex);
				((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).FBTag = true;
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeIdirectAddressTagID = this.GetTagID(navigationButtonProperties.TagAddress);
			}
			else
			{
				((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).FBTag = false;
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeIdirectAddressTagID = -1;
			}
            ((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).Simulation = navigationButtonProperties.Simulation;
			// Pattern 0 selects a hatch brush and any other value a solid one. This runs after the
			// off-text call above, which sets the same field from OffTextPattern, so for
			// navigation buttons the on-text pattern decides the brush type.
			if (Convert.ToByte(navigationButtonProperties.Pattern) == 0)
			{
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = BrushType.Hatch;
			}
			else
			{
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = BrushType.Solid;
			}
			// The pattern index is written through the ref parameter before the struct is stored,
			// so OnTextInfo carries it.
			CommonConstants.SetPatternIndex(navigationButtonProperties.Pattern, ref onTextInfo._txtinfoLblTxtPatternIndex);
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextInfo = onTextInfo;
			// For user images, a null or empty file name leaves the shape's existing file in place
			// instead of clearing it.
			if (navigationButtonProperties.ButtonStyle == "User defined Images")
			{
				if (navigationButtonProperties.FileName != null && navigationButtonProperties.FileName != "")
				{
					((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).FileName = navigationButtonProperties.FileName;
				}
				if (navigationButtonProperties.FileNameOff != null && navigationButtonProperties.FileNameOff != "")
				{
					((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).FileNameOff = navigationButtonProperties.FileNameOff;
				}
			}
			// A library picture is also copied back into the grid's FileName and FileNameOff, so
			// those fields show the library choice afterwards.
			if (navigationButtonProperties.ButtonStyle == "From Picture Library")
			{
				if (navigationButtonProperties.FromPictureLibrary != null && navigationButtonProperties.FromPictureLibrary != "")
				{
					((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).FileName = navigationButtonProperties.FromPictureLibrary;
					navigationButtonProperties.FileName = navigationButtonProperties.FromPictureLibrary;
				}
				if (navigationButtonProperties.FromPictureLibraryOFF != null && navigationButtonProperties.FromPictureLibraryOFF != "")
				{
					((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).FileNameOff = navigationButtonProperties.FromPictureLibraryOFF;
					navigationButtonProperties.FileNameOff = navigationButtonProperties.FromPictureLibraryOFF;
				}
			}
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).ButtonStyle = this.SetButtonStyle(navigationButtonProperties.ButtonStyle);
			// During a language change IndexSimLang still names the previous language, because it
			// is updated only at the end of this method, so skipping here keeps that language's
			// text as it was. Convert.ToByte throws OverflowException when OnText is longer than
			// 255 characters.
			if (!this._screenMDIBitWizLangChange)
			{
				((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextLength[(int)((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).IndexSimLang] = Convert.ToByte(navigationButtonProperties.OnText.Length);
				// The characters go into an array of the stored length, as the factory screens' buttons get theirs.
				((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextChar[(int)((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).IndexSimLang] = new ushort[navigationButtonProperties.OnText.Length];
				CommonConstants.StringToUShortArray(navigationButtonProperties.OnText, ((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextChar[(int)((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).IndexSimLang]);
			}
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).Task = navigationButtonProperties.Task;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextMappedFont = navigationButtonProperties.Font;
            // Indirect screen buttons are range checked only when at least one entry of
            // ScreenInformationList has btScrType 1; otherwise any number passes.
            if (((Shape)this._screenMDIObjectList[pSelectedObjIndex])._shapeID == DrawingObjects.IndirectScrBtn)
            {
                bool flag = false;
                for (int j = 0; j < this.ScreenInformationList.Count; j++)
                {
                    if (this.ScreenInformationList[j].btScrType == 1)
                    {
                        flag = true;
                        break;
                    }
                }
                if (flag)
                {
                    // An out-of-range number is replaced, not rejected. Below 65001 it becomes the
                    // shape's stored number if that is at least 65001, else 65001; above 65534 it
                    // becomes the stored number if that is at most 65534, else 65534. Example:
                    // stored 65010 and entered 70000 gives 65010; stored 0 and entered 100 gives
                    // 65001.
                    if (navigationButtonProperties.ScreenNumber < 65001 || navigationButtonProperties.ScreenNumber > 65534)
                    {
                        if (navigationButtonProperties.ScreenNumber < 65001)
                        {
                            if (((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).ScreenNumber < 65001)
                            {
                                navigationButtonProperties.ScreenNumber = 65001;
                            }
                            else
                            {
                                navigationButtonProperties.ScreenNumber = ((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).ScreenNumber;
                            }
                        }
                        else
                        {
                            if (((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).ScreenNumber > 65534)
                            {
                                navigationButtonProperties.ScreenNumber = 65534;
                            }
                            else
                            {
                                navigationButtonProperties.ScreenNumber = ((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).ScreenNumber;
                            }
                        }

                        // The message is shown after the grid value has already been corrected.
                        MessageBox.Show(this._screenMDIResource.GetString("StrScreenNumberOutofRange"));
                    }

                }
            }
            // An empty target name on a screen navigation button is refused with a message and
            // replaced by the name the shape already holds.
            if (((Shape)this._screenMDIObjectList[pSelectedObjIndex])._shapeID == DrawingObjects.ScreenNavigationButton)
            {
                if (navigationButtonProperties.ScreenName == "")
                {
                    MessageBox.Show(this._screenMDIResource.GetString("StrScreenNameInvalid"));
                    navigationButtonProperties.ScreenName = ((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).ScreenName;
                }
            }
			// A target name with no matching screen is registered as a new screen entry and also
			// recorded in ScreenNotDefinedList; an empty name (no target chosen) names no screen.
			int screenIndexFromScreenName = this.GetScreenIndexFromScreenName(navigationButtonProperties.ScreenName);
			if (screenIndexFromScreenName == -1 && navigationButtonProperties.ScreenName != "")
			{
				CommonConstants.ScreenInfo item = default(CommonConstants.ScreenInfo);
				item.usScrNumber = (ushort)navigationButtonProperties.ScreenNumber;
				item.strScrName = Convert.ToString(navigationButtonProperties.ScreenName);
				// The new entry is marked with byte 0 from false in btNewlyCreatedScreen.
				item.btNewlyCreatedScreen = Convert.ToByte(false);
                // With an empty list the new entry keeps the default background colour; otherwise
                // it takes the colour of the last entry.
                if (this.ScreenInformationList.Count > 0)
                {
                    item.btBGColor = this.ScreenInformationList[this.ScreenInformationList.Count - 1].btBGColor;
                }
				// The entry is added before the shape's ScreenNumber and ScreenName are updated
				// below.
				this.ScreenInformationList.Add(item);
				((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).ScreenNotDefinedList.Add(item.usScrNumber);
			}
			
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).BitWizardPicturByteFlag = true;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextBorderStyle = navigationButtonProperties.OnTextBorderStyle;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextTopLeftColor = navigationButtonProperties.TopLeftColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextTopRightColor = navigationButtonProperties.TopRightColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextBottomRightColor = navigationButtonProperties.BottomRightColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextBottomLeftColor = navigationButtonProperties.BottomLeftColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextFrameWidth = navigationButtonProperties.FrameWidth;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextFrameAlignment = ((navigationButtonProperties.FrameAlignment == List.FrameAlignment[0]) ? ClassList.FrameAlignment.Outer : ClassList.FrameAlignment.Inner);
			((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeLineColor = navigationButtonProperties.BorderColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).ScreenNumber = Convert.ToUInt16(navigationButtonProperties.ScreenNumber);
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).ScreenName = navigationButtonProperties.ScreenName;
			// The go-to (popup) press task goes to the target; the project keeps the target there (ObjectTasks.xml).
			foreach (int iTaskID in ((Shape)this._screenMDIObjectList[pSelectedObjIndex]).GetPressTaskIDList())
				if (TaskManager.GetTaskCode(iTaskID) == TaskCode.GoToScreen || TaskManager.GetTaskCode(iTaskID) == TaskCode.GoToPopUpScreen)
					TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(iTaskID)].ScreenNumber = Convert.ToUInt16(navigationButtonProperties.ScreenNumber);
			// IndexSimLang changes only now, after every text write above used the previous slot;
			// if the language is not found it keeps its value.
			for (int i = 0; i < List._listofLanguages.Length; i++)
			{
				if (navigationButtonProperties.Language == List._listofLanguages[i])
				{
					((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).IndexSimLang = Convert.ToByte(i);
				}
			}
			// Cleared so the next apply starts with no language change pending.
			this._screenMDIBitWizLangChange = false;
		}
		/// <summary>
		/// Called from SetNavigationButtonProperties when feedback is on. It builds the off-state
		/// TextInfo the same way as the on-text block there: three colour indices plus a pattern
		/// index.
		/// </summary>
		private void SetNavigationButtonOffTextProperties(NavigationButtonProperties pNavigationButtonProp, int pSelectedObjIndex)
		{
			BitWizard.TextInfo textInfo = default(BitWizard.TextInfo);
			textInfo._txtinfoLblTxtBgColIndex = this.GetColorIndex(pNavigationButtonProp.OffTextBackgroundColorValue);
			textInfo._txtinfoLblTxtPatternColIndex = this.GetColorIndex(pNavigationButtonProp.OffTextPatternColorValue);
			textInfo._txtinfoTxtColIndex = this.GetColorIndex(pNavigationButtonProp.OffTextColorValue);
			// This writes the shape's single ShapeBrushType field from OffTextPattern; in the
			// navigation path the caller overwrites it afterwards from Pattern.
			if (Convert.ToByte(pNavigationButtonProp.OffTextPattern) == 0)
			{
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = BrushType.Hatch;
			}
			else
			{
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = BrushType.Solid;
			}
			// The pattern index goes into the local struct before the struct is stored in
			// OffTextInfo below.
			CommonConstants.SetPatternIndex(pNavigationButtonProp.OffTextPattern, ref textInfo._txtinfoLblTxtPatternIndex);
			// During a language change, both the off-text info and its text are kept. The font,
			// frame and colours are still updated.
			if (!this._screenMDIBitWizLangChange)
			{
				((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextInfo = textInfo;
				// The characters go with the length, as the bit button's do.
				SetWizardText(((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextChar, ((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextLength, ((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).IndexSimLang, pNavigationButtonProp.OffText);
			}
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextMappedFont = pNavigationButtonProp.OffTextFont;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextBorderStyle = pNavigationButtonProp.OffTextBorderStyle;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextTopLeftColor = pNavigationButtonProp.OffTextTopLeftColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextTopRightColor = pNavigationButtonProp.OffTextTopRightColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextBottomRightColor = pNavigationButtonProp.OffTextBottomRightColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextBottomLeftColor = pNavigationButtonProp.OffTextBottomLeftColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextFrameWidth = pNavigationButtonProp.OffTextFrameWidth;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextFrameAlignment = ((pNavigationButtonProp.OffTextFrameAlignment == List.FrameAlignment[0]) ? ClassList.FrameAlignment.Outer : ClassList.FrameAlignment.Inner);
		}
		/// <summary>
		/// Same as the navigation-button version, except OffTextInfo is always replaced and only
		/// the text is guarded by the language-change flag.
		/// </summary>
		private void SetSimpleButtonOffTextProperties(SimpleButtonProperties pSimpleButtonProp, int pSelectedObjIndex)
		{
			// The off-state struct is built from three colour indices and, below, a pattern index.
			BitWizard.TextInfo textInfo = default(BitWizard.TextInfo);
			textInfo._txtinfoLblTxtBgColIndex = this.GetColorIndex(pSimpleButtonProp.OffTextBackgroundColorValue);
			textInfo._txtinfoLblTxtPatternColIndex = this.GetColorIndex(pSimpleButtonProp.OffTextPatternColorValue);
			textInfo._txtinfoTxtColIndex = this.GetColorIndex(pSimpleButtonProp.OffTextColorValue);
			// Pattern 0 gives a hatch brush, any other value a solid one, on the same
			// ShapeBrushType field the on-text settings use.
			if (Convert.ToByte(pSimpleButtonProp.OffTextPattern) == 0)
			{
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = BrushType.Hatch;
			}
			else
			{
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = BrushType.Solid;
			}
			// The pattern index is filled in before OffTextInfo is replaced.
			CommonConstants.SetPatternIndex(pSimpleButtonProp.OffTextPattern, ref textInfo._txtinfoLblTxtPatternIndex);
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextInfo = textInfo;
			// Only the text write waits on the flag, because IndexSimLang still names the previous
			// language during a language change.
			if (!this._screenMDIBitWizLangChange)
			{
				// The characters go with the length, as the bit button's do.
				SetWizardText(((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextChar, ((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextLength, ((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).IndexSimLang, pSimpleButtonProp.OffText);
			}
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextMappedFont = pSimpleButtonProp.OffTextFont;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextBorderStyle = pSimpleButtonProp.OffTextBorderStyle;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextTopLeftColor = pSimpleButtonProp.OffTextTopLeftColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextTopRightColor = pSimpleButtonProp.OffTextTopRightColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextBottomRightColor = pSimpleButtonProp.OffTextBottomRightColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextBottomLeftColor = pSimpleButtonProp.OffTextBottomLeftColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextFrameWidth = pSimpleButtonProp.OffTextFrameWidth;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextFrameAlignment = ((pSimpleButtonProp.OffTextFrameAlignment == List.FrameAlignment[0]) ? ClassList.FrameAlignment.Outer : ClassList.FrameAlignment.Inner);
		}
		/// <summary>
		/// Applies the BitButtonProperties at pPropertyGridObjectIndex to the shape at
		/// pSelectedObjIndex. Because of the as cast, a grid object of another type makes the
		/// method do nothing, leaving even the language flag untouched. The text work is delegated
		/// to the on, off and label helpers.
		/// </summary>
		private void SetBitButtonProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
		{
			Size size = new Size(0, 0);
			Point point = new Point(0, 0);
			BitButtonProperties bitButtonProperties = this._screenMDIObjects[pPropertyGridObjectIndex] as BitButtonProperties;
			if (bitButtonProperties != null)
			{
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeName = bitButtonProperties.Name;
				this.SetShapeShowHide((Shape)this._screenMDIObjectList[pSelectedObjIndex], bitButtonProperties.ShowHideSelect, bitButtonProperties.ShowHide, bitButtonProperties.EnableTaskBit, bitButtonProperties.EBTagAddress);
				// The old corners are saved before the new ones are assigned, as in the navigation
				// method, so the corner test below works.
				Point point2 = new Point(((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeTL.X, ((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeTL.Y);
				Point point3 = new Point(((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBR.X, ((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBR.Y);
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeTL = bitButtonProperties.TopLeft;
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBR = bitButtonProperties.BottomRight;
				// Corner-derived size; for example TopLeft (0,0) and BottomRight (80,40) give 80 x
				// 40.
				size.Width = bitButtonProperties.BottomRight.X - bitButtonProperties.TopLeft.X;
				size.Height = bitButtonProperties.BottomRight.Y - bitButtonProperties.TopLeft.Y;
				this.SetKeyboardLayout(bitButtonProperties.Language);
				// Same language lookup as for navigation buttons; the flag set here is read by the
				// text helpers called below.
				for (int i = 0; i < List._listofLanguages.Length; i++)
				{
					if (bitButtonProperties.Language == List._listofLanguages[i])
					{
						if (((Shape)this._screenMDIObjectList[pSelectedObjIndex]).LanguageIndex != i)
						{
							this._screenMDIBitWizLangChange = true;
						}
						((Shape)this._screenMDIObjectList[pSelectedObjIndex]).LanguageIndex = i;
					}
				}
				// An edited corner overwrites the grid's Size, so the following test no longer
				// differs.
				if (bitButtonProperties.BottomRight != point3 || bitButtonProperties.TopLeft != point2)
				{
					bitButtonProperties.Size = size;
					((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeTL = bitButtonProperties.TopLeft;
					((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBR = bitButtonProperties.BottomRight;
				}
				// Only an edited Size with unchanged corners reaches here; TopLeft (0,0) with Size
				// 30 x 20 gives BottomRight (30,20).
				if (size != bitButtonProperties.Size)
				{
					((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeTL = bitButtonProperties.TopLeft;
					point.X = bitButtonProperties.Size.Width + bitButtonProperties.TopLeft.X;
					point.Y = bitButtonProperties.Size.Height + bitButtonProperties.TopLeft.Y;
					((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBR = point;
					bitButtonProperties.BottomRight = point;
				}
				((Rectangular)this._screenMDIObjectList[pSelectedObjIndex]).ShapeSize = bitButtonProperties.Size;
				// Only user images are handled here; library pictures are handled after the text
				// helpers.
				if (bitButtonProperties.ButtonStyle == "User defined Images")
				{
					if (bitButtonProperties.FileName != null && bitButtonProperties.FileName != "")
					{
						((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).FileName = bitButtonProperties.FileName;
					}
					if (bitButtonProperties.FileNameOff != null && bitButtonProperties.FileNameOff != "")
					{
						((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).FileNameOff = bitButtonProperties.FileNameOff;
					}
				}
				// On-text settings run first and off-text settings second. Both write
				// ShapeBrushType, so with feedback on the off-text pattern decides the brush type
				// for bit buttons. The label helper runs while the flag is still set.
				this.SetBitButtonOnTextProperties(pSelectedObjIndex, bitButtonProperties);
				if (bitButtonProperties.FeedbackTag == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.True))))
				{
					this.SetBitButtonOffTextProperties(pSelectedObjIndex, bitButtonProperties);
				}
				this.SetBitButtonLabelProperties(pSelectedObjIndex, bitButtonProperties);
				// Cleared right after the last text helper; nothing later in this method reads it.
				this._screenMDIBitWizLangChange = false;
				// The same feedback test as above, now setting FBTag and the tag ID, or -1 when
				// feedback is off.
				if (bitButtonProperties.FeedbackTag == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.True))))
				{
					((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).FBTag = true;
					((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeIdirectAddressTagID = this.GetTagID(bitButtonProperties.TagAddress);
				}
				else
				{
					((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).FBTag = false;
					((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeIdirectAddressTagID = -1;
				}
				// A library picture is also copied back into the grid's FileName and FileNameOff.
				if (bitButtonProperties.ButtonStyle == "From Picture Library")
				{
					if (bitButtonProperties.FromPictureLibrary != null && bitButtonProperties.FromPictureLibrary != "")
					{
						((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).FileName = bitButtonProperties.FromPictureLibrary;
						bitButtonProperties.FileName = bitButtonProperties.FromPictureLibrary;
					}
					if (bitButtonProperties.FromPictureLibraryOFF != null && bitButtonProperties.FromPictureLibraryOFF != "")
					{
						((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).FileNameOff = bitButtonProperties.FromPictureLibraryOFF;
						bitButtonProperties.FileNameOff = bitButtonProperties.FromPictureLibraryOFF;
					}
				}
				((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).ButtonStyle = this.SetButtonStyle(bitButtonProperties.ButtonStyle);
				((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).NoOfPressTasks = Convert.ToInt16(BitButtonList.PressTaskIDList.Count);
				((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).NoOfPressedTasks = Convert.ToInt16(BitButtonList.PressedTaskIDList.Count);
				((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).NoOfReleaseTasks = Convert.ToInt16(BitButtonList.ReleasedTaskIDList.Count);
				// The three task ID lists go to the delegate together with the project ID, the
				// active screen number and the shape's index, after the counts above were stored
				// on the shape.
				this._screenMDISetTouchScreenTasksListInfo.Invoke(this._screenMDIProjectID, CommonConstants.iActiveScreenNumber, pSelectedObjIndex, BitButtonList.PressTaskIDList, BitButtonList.PressedTaskIDList, BitButtonList.ReleasedTaskIDList);
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeLineColor = bitButtonProperties.BorderColorValue;
				((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).BitWizardPicturByteFlag = true;
				// IndexSimLang is updated last, after the text helpers have written to the
				// previous language's slot.
				for (int i = 0; i < List._listofLanguages.Length; i++)
				{
					if (bitButtonProperties.Language == List._listofLanguages[i])
					{
						((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).IndexSimLang = Convert.ToByte(i);
					}
				}
			}
		}
		/// <summary>
		/// Called by SetBitButtonProperties before the off-text helper. OnTextInfo is always
		/// replaced; only the text and its length wait on the language-change flag.
		/// </summary>
		private void SetBitButtonOnTextProperties(int pSelectedObjIndex, BitButtonProperties pBitButtonProp)
		{
			BitWizard.TextInfo textInfo = default(BitWizard.TextInfo);
			textInfo._txtinfoLblTxtBgColIndex = this.GetColorIndex(pBitButtonProp.OnTextBackgroundColorValue);
			textInfo._txtinfoLblTxtPatternColIndex = this.GetColorIndex(pBitButtonProp.OnTextPatternColorValue);
			textInfo._txtinfoTxtColIndex = this.GetColorIndex(pBitButtonProp.OnTextColorValue);
			// Pattern 0 gives a hatch brush and any other value a solid one; the off-text helper,
			// when it runs, overwrites this field.
			if (Convert.ToByte(pBitButtonProp.OnTextPattern) == 0)
			{
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = BrushType.Hatch;
			}
			else
			{
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = BrushType.Solid;
			}
			// The pattern index is filled in before the struct is stored in OnTextInfo.
			CommonConstants.SetPatternIndex(pBitButtonProp.OnTextPattern, ref textInfo._txtinfoLblTxtPatternIndex);
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextInfo = textInfo;
			// Skipped during a language change because IndexSimLang still names the previous
			// language. Convert.ToByte throws OverflowException for text longer than 255
			// characters.
			if (!this._screenMDIBitWizLangChange)
			{
				((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextLength[(int)((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).IndexSimLang] = Convert.ToByte(pBitButtonProp.OnText.Length);
				// The characters go to the button too, as a simple button's do.
				SetWizardText(((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextChar, ((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextLength, ((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).IndexSimLang, pBitButtonProp.OnText);
			}
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextMappedFont = pBitButtonProp.OnTextFont;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextBorderStyle = pBitButtonProp.OnTextBorderStyle;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextTopLeftColor = pBitButtonProp.OnTextTopLeftColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextTopRightColor = pBitButtonProp.OnTextTopRightColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextBottomRightColor = pBitButtonProp.OnTextBottomRightColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextBottomLeftColor = pBitButtonProp.OnTextBottomLeftColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextFrameWidth = pBitButtonProp.OnTextFrameWidth;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OnTextFrameAlignment = ((pBitButtonProp.OnTextFrameAlignment == List.FrameAlignment[0]) ? ClassList.FrameAlignment.Outer : ClassList.FrameAlignment.Inner);
		}
		/// <summary>
		/// Called by SetBitButtonProperties only when feedback is on. Unlike the navigation
		/// version, it always replaces OffTextInfo and guards only the text and its length.
		/// </summary>
		private void SetBitButtonOffTextProperties(int pSelectedObjIndex, BitButtonProperties pBitButtonProp)
		{
			BitWizard.TextInfo textInfo = default(BitWizard.TextInfo);
			textInfo._txtinfoLblTxtBgColIndex = this.GetColorIndex(pBitButtonProp.OffTextBackgroundColorValue);
			textInfo._txtinfoLblTxtPatternColIndex = this.GetColorIndex(pBitButtonProp.OffTextPatternColorValue);
			textInfo._txtinfoTxtColIndex = this.GetColorIndex(pBitButtonProp.OffTextColorValue);
			// This overwrites the brush type the on-text helper set just before, so the off-text
			// pattern wins.
			if (Convert.ToByte(pBitButtonProp.OffTextPattern) == 0)
			{
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = BrushType.Hatch;
			}
			else
			{
				((Shape)this._screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = BrushType.Solid;
			}
			CommonConstants.SetPatternIndex(pBitButtonProp.OffTextPattern, ref textInfo._txtinfoLblTxtPatternIndex);
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextInfo = textInfo;
			// The length is stored in the current IndexSimLang slot; text longer than 255
			// characters makes Convert.ToByte throw OverflowException.
			if (!this._screenMDIBitWizLangChange)
			{
				((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextLength[(int)((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).IndexSimLang] = Convert.ToByte(pBitButtonProp.OffText.Length);
				// The characters go to the button too, as a simple button's do.
				SetWizardText(((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextChar, ((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextLength, ((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).IndexSimLang, pBitButtonProp.OffText);
			}
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextMappedFont = pBitButtonProp.OffTextFont;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextBorderStyle = pBitButtonProp.OffTextBorderStyle;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextTopLeftColor = pBitButtonProp.OffTextTopLeftColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextTopRightColor = pBitButtonProp.OffTextTopRightColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextBottomRightColor = pBitButtonProp.OffTextBottomRightColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextBottomLeftColor = pBitButtonProp.OffTextBottomLeftColorValue;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextFrameWidth = pBitButtonProp.OffTextFrameWidth;
			((BitWizard)this._screenMDIObjectList[pSelectedObjIndex]).OffTextFrameAlignment = ((pBitButtonProp.OffTextFrameAlignment == List.FrameAlignment[0]) ? ClassList.FrameAlignment.Outer : ClassList.FrameAlignment.Inner);
		}
	}
}
