/*
 * Copies a stored bit button shape, found by its index in the screen's object list, into a fresh
 * BitButtonProperties object for the property grid, then adds that object to the screen's object
 * collection. Data flows mostly from the shape, the project's tag lists and its touch task lists
 * into the property object. A few values are written back into the shape: its name, its feedback
 * tag ID, a language index that was -1, its On or Off picture, and its transparency flag. The tag
 * lists, the animation bit tag array and the wizard and task lists are shared fields refilled on
 * every call, so afterwards they hold this button's data.
 */
using ClassList;
using ComponentList;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenInformation
{
	public partial class ScreenMDI : Form
	{
		/// <summary>
		/// pIndex must point at an object that can be read as a Shape, a Rectangular and a
		/// BitWizard, since every read goes through one of those casts. The method turns stored
		/// values into grid text: palette indexes become colours, bytes pick entries from shared
		/// string lists, and booleans pick the true or false string.
		/// </summary>
		private void GetBitButtonProperties(int pIndex)
		{
			// The bit and register lists are replaced just below, but the combined list is kept
			// and refilled in place, so it has to be emptied first or the tags from the last call
			// would stay.
			this._screenMDIBitTagInformation.Clear();
			this._screenMDIRegTagInformation.Clear();
			this._screenMDITagInformation.Clear();
			// The (true, true) query gives the bit tags and the (false, false) query gives the
			// register tags; the register list is loaded but not added to the combined list.
			this._screenMDIBitTagInformation = this._screenMDIGetTagInformation(this._screenMDIProjectID, true, true);
			this._screenMDIRegTagInformation = this._screenMDIGetTagInformation(this._screenMDIProjectID, false, false);
			this._screenMDIUndefinedTagInformation = this._screenMDIGetUndefinedTagList(this._screenMDIProjectID);
			this._screenMDIRegTagInformation.TrimToSize();
			this._screenMDIBitTagInformation.TrimToSize();
			this._screenMDIUndefinedTagInformation.TrimToSize();
			// The combined list holds the bit tags followed by the undefined tags, in that order.
			// Index 0 is therefore the first bit tag when any exist, and the feedback tag default
			// below takes that entry.
			int num = 0;
			while (num < this._screenMDIBitTagInformation.Count)
			{
				this._screenMDITagInformation.Add(this._screenMDIBitTagInformation[num]);
				num++;
			}
			num = 0;
			while (num < this._screenMDIUndefinedTagInformation.Count)
			{
				this._screenMDITagInformation.Add(this._screenMDIUndefinedTagInformation[num]);
				num++;
			}
			this._screenMDIBitButtonProp = new BitButtonProperties();
			this._screenMDIBitButtonProp.UpdateTagBrowserList(this._screenMDITagInformation);
			// Its show/hide rows offer the register and the bit tags, as a rectangle's do, tell a bit tag by the animation
			// bit tag list (built as GetLineProperties builds it) and start on the first; the show/hide and enable
			// bit rows show what the setter stored.
			AnimationList._animListBitTagList = new string[this._screenMDIBitTagInformation.Count];
			// Each entry reads address, then name in brackets; a tag with address "B1" and name
			// "Run" becomes "B1( Run )".
			for (int i = 0; i < this._screenMDIBitTagInformation.Count; i++)
				AnimationList._animListBitTagList[i] = ((CommonConstants.Prizm3TagStructure)this._screenMDIBitTagInformation[i])._TagAddress + "( " + ((CommonConstants.Prizm3TagStructure)this._screenMDIBitTagInformation[i])._TagName + " )";
			this._screenMDIBitButtonProp.UpdateTagBrowserListanimation(this._screenMDIBitTagInformation, this.GetShowHideTagList());
			this._screenMDIBitButtonProp.ShowHide = new ShowHideAnimation();
			// Convert.ToByte of a bool gives 0 or 1, so this picks entry 0 of the shared boolean
			// strings for false and entry 1 for true.
			this._screenMDIBitButtonProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape).ShowHideAnimation)];
			// The FlashAnimation is only passed to satisfy the call and is not kept; only the
			// ShowHide object keeps what GetShapeAnimations fills in.
			this.GetShapeAnimations((this._screenMDIObjectList[pIndex] as Shape), new FlashAnimation(), this._screenMDIBitButtonProp.ShowHide);
			this._screenMDIBitButtonProp.EnableTaskBit = List._listOfBoolValues[Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape).ShowHideEnableTaskBit)];
			// The tag lookup runs only when the enable bit is on; otherwise EBTagAddress keeps its
			// default.
			if ((this._screenMDIObjectList[pIndex] as Shape).ShowHideEnableTaskBit)
				this._screenMDIBitButtonProp.EBTagAddress = ProjectTagInformation.GetTag(this._screenMDIProjectID, (this._screenMDIObjectList[pIndex] as Shape).ShapeTouchActionTagID)._TagAddress;
			// Refills the shared wizard and button task lists for this object on the active
			// screen; the task count on the next line reads the three task ID lists it fills.
			this._screenMDIGetTouchScreenTasksListInfo(this._screenMDIProjectID, CommonConstants.iActiveScreenNumber, pIndex, ref WizardList.ScreenNamesList, ref WizardList.ScreenNumbersList, ref BitButtonList.PressTaskIDList, ref BitButtonList.PressedTaskIDList, ref BitButtonList.ReleasedTaskIDList, ref WizardList.RegisterTagInformationList, ref WizardList.BitTagInformationList, ref WizardList.InternalTwoByteTagInformationList, ref WizardList.RegisterTagIDList, ref WizardList.BitTagIDList, ref WizardList.InternalTwoByteTagIDList, ref WizardList.BlockNameList, ref WizardList.BlockDescList, ref WizardList.PopUpScreenNamesList, ref WizardList.PopUpScreenNumbersList);
			// The grid shows the total of the three task lists; with 2 press, 1 pressed and 0
			// released tasks it shows "3" followed by the resource text.
			this._screenMDIBitButtonProp.TasksList = Convert.ToString(BitButtonList.PressTaskIDList.Count + BitButtonList.PressedTaskIDList.Count + BitButtonList.ReleasedTaskIDList.Count) + this._screenMDIResource.GetString("strTasks");
			// The chained assignment also stores the generated name on the shape, so the shape and
			// the grid show the same name.
			this._screenMDIBitButtonProp.Name = (this._screenMDIObjectList[pIndex] as Shape).ShapeName = this.GetShapeName(Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape)._shapeID));
			this._screenMDIBitButtonProp.Id = (this._screenMDIObjectList[pIndex] as BitWizard).ObjectCount.ToString();
			this._screenMDIBitButtonProp.TopLeft = ((this._screenMDIObjectList[pIndex] as Rectangular) as Shape).ShapeTL;
			this._screenMDIBitButtonProp.BottomRight = ((this._screenMDIObjectList[pIndex] as Rectangular) as Shape).ShapeBR;
			this._screenMDIBitButtonProp.Size = (this._screenMDIObjectList[pIndex] as Rectangular).ShapeSize;
			// Each colour index selects a row of the product palette whose columns 0, 1 and 2 are
			// passed to Color.FromArgb as red, green and blue; a row of 0, 128, 255 gives that
			// colour.
			this._screenMDIBitButtonProp.OnTextBackgroundColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OnTextInfo._txtinfoLblTxtBgColIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OnTextInfo._txtinfoLblTxtBgColIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OnTextInfo._txtinfoLblTxtBgColIndex, 2]);
			this._screenMDIBitButtonProp.OnTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OnTextInfo._txtinfoTxtColIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OnTextInfo._txtinfoTxtColIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OnTextInfo._txtinfoTxtColIndex, 2]);
			this._screenMDIBitButtonProp.OnTextPatternColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OnTextInfo._txtinfoLblTxtPatternColIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OnTextInfo._txtinfoLblTxtPatternColIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OnTextInfo._txtinfoLblTxtPatternColIndex, 2]);
			this._screenMDIBitButtonProp.ButtonStyle = this.GetButtonStyle((this._screenMDIObjectList[pIndex] as BitWizard).ButtonStyle);
			this._screenMDIBitButtonProp.OnTextFont = (this._screenMDIObjectList[pIndex] as BitWizard).OnTextMappedFont;
			this._screenMDIBitButtonProp.OnTextBorderStyle = (this._screenMDIObjectList[pIndex] as BitWizard).OnTextBorderStyle;
			this._screenMDIBitButtonProp.OnTextTopLeftColorValue = (this._screenMDIObjectList[pIndex] as BitWizard).OnTextTopLeftColor;
			this._screenMDIBitButtonProp.OnTextBottomRightColorValue = (this._screenMDIObjectList[pIndex] as BitWizard).OnTextBottomRightColor;
			this._screenMDIBitButtonProp.OnTextTopRightColorValue = (this._screenMDIObjectList[pIndex] as BitWizard).OnTextTopRightColor;
			this._screenMDIBitButtonProp.OnTextBottomLeftColorValue = (this._screenMDIObjectList[pIndex] as BitWizard).OnTextBottomLeftColor;
			this._screenMDIBitButtonProp.BorderColorValue = ((this._screenMDIObjectList[pIndex] as BitWizard) as Shape).ShapeLineColor;
			// The stored alignment byte is an index into the shared list of alignment names.
			this._screenMDIBitButtonProp.OnTextFrameAlignment = List.FrameAlignment[(int)Convert.ToByte((this._screenMDIObjectList[pIndex] as BitWizard).OnTextFrameAlignment)];
			this._screenMDIBitButtonProp.OnTextFrameWidth = (this._screenMDIObjectList[pIndex] as BitWizard).OnTextFrameWidth;
			// The Off text properties are copied only when the button has a feedback tag;
			// otherwise they keep the defaults of the new property object.
			if ((this._screenMDIObjectList[pIndex] as BitWizard).FBTag)
			{
				this._screenMDIBitButtonProp.OffTextBackgroundColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OffTextInfo._txtinfoLblTxtBgColIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OffTextInfo._txtinfoLblTxtBgColIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OffTextInfo._txtinfoLblTxtBgColIndex, 2]);
				this._screenMDIBitButtonProp.OffTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OffTextInfo._txtinfoTxtColIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OffTextInfo._txtinfoTxtColIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OffTextInfo._txtinfoTxtColIndex, 2]);
				this._screenMDIBitButtonProp.OffTextPatternColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OffTextInfo._txtinfoLblTxtPatternColIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OffTextInfo._txtinfoLblTxtPatternColIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).OffTextInfo._txtinfoLblTxtPatternColIndex, 2]);
				this._screenMDIBitButtonProp.OffTextFont = (this._screenMDIObjectList[pIndex] as BitWizard).OffTextMappedFont;
				this._screenMDIBitButtonProp.OffTextBorderStyle = (this._screenMDIObjectList[pIndex] as BitWizard).OffTextBorderStyle;
				this._screenMDIBitButtonProp.OffTextTopLeftColorValue = (this._screenMDIObjectList[pIndex] as BitWizard).OffTextTopLeftColor;
				this._screenMDIBitButtonProp.OffTextBottomRightColorValue = (this._screenMDIObjectList[pIndex] as BitWizard).OffTextBottomRightColor;
				this._screenMDIBitButtonProp.OffTextTopRightColorValue = (this._screenMDIObjectList[pIndex] as BitWizard).OffTextTopRightColor;
				this._screenMDIBitButtonProp.OffTextBottomLeftColorValue = (this._screenMDIObjectList[pIndex] as BitWizard).OffTextBottomLeftColor;
				this._screenMDIBitButtonProp.OffTextFrameAlignment = List.FrameAlignment[(int)Convert.ToByte((this._screenMDIObjectList[pIndex] as BitWizard).OffTextFrameAlignment)];
				this._screenMDIBitButtonProp.OffTextFrameWidth = (this._screenMDIObjectList[pIndex] as BitWizard).OffTextFrameWidth;
			}
			// Label colours and font are copied only when the label flag is set. The test is
			// repeated below to set the Label row itself, which is set either way.
			if (Convert.ToBoolean((this._screenMDIObjectList[pIndex] as BitWizard).ObjProp._opObjLabel))
			{
				this._screenMDIBitButtonProp.LabelBackgroundColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).LblTextInfo._txtinfoLblTxtBgColIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).LblTextInfo._txtinfoLblTxtBgColIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).LblTextInfo._txtinfoLblTxtBgColIndex, 2]);
				this._screenMDIBitButtonProp.LabelTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).LblTextInfo._txtinfoTxtColIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).LblTextInfo._txtinfoTxtColIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).LblTextInfo._txtinfoTxtColIndex, 2]);
				this._screenMDIBitButtonProp.LabelPatternColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).LblTextInfo._txtinfoLblTxtPatternColIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).LblTextInfo._txtinfoLblTxtPatternColIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)(this._screenMDIObjectList[pIndex] as BitWizard).LblTextInfo._txtinfoLblTxtPatternColIndex, 2]);
				this._screenMDIBitButtonProp.LabelTextFont = (this._screenMDIObjectList[pIndex] as BitWizard).LabelTextMappedFont;
			}
			if (Convert.ToBoolean((this._screenMDIObjectList[pIndex] as BitWizard).ObjProp._opObjLabel))
			{
				this._screenMDIBitButtonProp.Label = List._listOfBoolValues[(int)Convert.ToByte(BoolValues.TRUE)];
			}
			else
			{
				this._screenMDIBitButtonProp.Label = List._listOfBoolValues[(int)Convert.ToByte(BoolValues.FALSE)];
			}
			// The border flag is shown as the same shared true/false strings as the label flag.
			if (Convert.ToBoolean((this._screenMDIObjectList[pIndex] as BitWizard).ObjProp._opObjBorder))
			{
				this._screenMDIBitButtonProp.Border = List._listOfBoolValues[(int)Convert.ToByte(BoolValues.TRUE)];
			}
			else
			{
				this._screenMDIBitButtonProp.Border = List._listOfBoolValues[(int)Convert.ToByte(BoolValues.FALSE)];
			}
			// Only the TOP value shows as "Top"; every other stored position shows as "Bottom".
			if ((this._screenMDIObjectList[pIndex] as BitWizard).LblPosition == Convert.ToByte(LabelPosition.TOP))
			{
				this._screenMDIBitButtonProp.LabelPosition = "Top";
			}
			else
			{
				this._screenMDIBitButtonProp.LabelPosition = "Bottom";
			}
			// Simulation is carried as a string, and the picture step below compares it with "On".
			this._screenMDIBitButtonProp.Simulation = (this._screenMDIObjectList[pIndex] as BitWizard).Simulation;
			if ((this._screenMDIObjectList[pIndex] as BitWizard).FBTag)
			{
				this._screenMDIBitButtonProp.FeedbackTag = List._listOfBoolValues[(int)Convert.ToByte(BoolValues.TRUE)];
				// A tag ID of -1 means no feedback tag has been chosen yet.
				if ((this._screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID != -1)
				{
					this._screenMDIBitButtonProp.TagName = this.GetTagName((this._screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID);
				}
				else
				{
					// With no tag chosen, the first entry of the combined list becomes the
					// feedback tag, and its ID is stored on the shape so later reads find the same
					// tag.
					this._screenMDIBitButtonProp.TagName = this.GetTagName(((CommonConstants.Prizm3TagStructure)this._screenMDITagInformation[0])._TagTagID);
					(this._screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID = ((CommonConstants.Prizm3TagStructure)this._screenMDITagInformation[0])._TagTagID;
				}
			}
			else
			{
				// Without a feedback tag, the shape's tag ID goes back to -1, so turning feedback
				// on later starts again from the first listed tag.
				this._screenMDIBitButtonProp.FeedbackTag = List._listOfBoolValues[(int)Convert.ToByte(BoolValues.FALSE)];
				(this._screenMDIObjectList[pIndex] as Shape).ShapeIdirectAddressTagID = -1;
			}
			// The picture-library fields are only set for that style, while FileName (when the
			// button has one) and FileNameOff are copied across.
			if (this._screenMDIBitButtonProp.ButtonStyle == "From Picture Library")
			{
				this._screenMDIBitButtonProp.FromPictureLibrary = (this._screenMDIObjectList[pIndex] as BitWizard).FileName;
				this._screenMDIBitButtonProp.FromPictureLibraryOFF = (this._screenMDIObjectList[pIndex] as BitWizard).FileNameOff;
			}
			// A button with no image has no file name to give (the property refuses a missing file), as for the lamp.
			if ((this._screenMDIObjectList[pIndex] as BitWizard).FileName != "")
				this._screenMDIBitButtonProp.FileName = (this._screenMDIObjectList[pIndex] as BitWizard).FileName;
			this._screenMDIBitButtonProp.FileNameOff = (this._screenMDIObjectList[pIndex] as BitWizard).FileNameOff;
			// With simulation "On", the On picture is rebuilt from FileName for the user-image,
			// bitmap and picture library styles. Otherwise the Off picture is rebuilt from
			// FileNameOff, and only for the user-image and picture library styles. Either picture
			// spans the grid's TopLeft to BottomRight rectangle, and a single call rebuilds at
			// most one of the two.
			if (this._screenMDIBitButtonProp.Simulation == "On")
			{
				if (this._screenMDIBitButtonProp.FileName != null && this._screenMDIBitButtonProp.FileName != "" && (this._screenMDIBitButtonProp.ButtonStyle == "User defined Images" || this._screenMDIBitButtonProp.ButtonStyle == "Bitmap" || this._screenMDIBitButtonProp.ButtonStyle == "From Picture Library"))
				{
					(this._screenMDIObjectList[pIndex] as BitWizard).Pict = new Picture(this._screenMDIBitButtonProp.TopLeft.X, this._screenMDIBitButtonProp.TopLeft.Y, this._screenMDIBitButtonProp.BottomRight.X, this._screenMDIBitButtonProp.BottomRight.Y, this._screenMDIBitButtonProp.FileName);
				}
			}
			else if (this._screenMDIBitButtonProp.FileNameOff != null && this._screenMDIBitButtonProp.FileNameOff != "" && (this._screenMDIBitButtonProp.ButtonStyle == "User defined Images" || this._screenMDIBitButtonProp.ButtonStyle == "From Picture Library"))
			{
				(this._screenMDIObjectList[pIndex] as BitWizard).PictOff = new Picture(this._screenMDIBitButtonProp.TopLeft.X, this._screenMDIBitButtonProp.TopLeft.Y, this._screenMDIBitButtonProp.BottomRight.X, this._screenMDIBitButtonProp.BottomRight.Y, this._screenMDIBitButtonProp.FileNameOff);
			}
			// The language list is refreshed from the project's language IDs before it is indexed
			// below.
			List.UpdateLanguageList(CommonConstants.LanguageIdList);
			// A shape with no language index yet takes the wizard's simulation language index.
			if ((this._screenMDIObjectList[pIndex] as Shape).LanguageIndex == -1)
			{
				(this._screenMDIObjectList[pIndex] as Shape).LanguageIndex = (int)(this._screenMDIObjectList[pIndex] as BitWizard).IndexSimLang;
			}
			// An index outside the list falls back to the first language; with three languages, a
			// stored index of 5 shows language 0.
			if ((this._screenMDIObjectList[pIndex] as Shape).LanguageIndex != -1 && (this._screenMDIObjectList[pIndex] as Shape).LanguageIndex < List._listofLanguages.Length)
			{
				this._screenMDIBitButtonProp.Language = List._listofLanguages[(this._screenMDIObjectList[pIndex] as Shape).LanguageIndex];
			}
			else
			{
				this._screenMDIBitButtonProp.Language = List._listofLanguages[0];
			}
			// The button's texts and label, as the lamp's; a new button keeps the texts its grid shows (On, Off).
			this._screenMDIBitButtonProp.OnText = GetWizardText((this._screenMDIObjectList[pIndex] as BitWizard).OnTextChar, (this._screenMDIObjectList[pIndex] as BitWizard).OnTextLength, (this._screenMDIObjectList[pIndex] as BitWizard).IndexSimLang);
			this._screenMDIBitButtonProp.OffText = GetWizardText((this._screenMDIObjectList[pIndex] as BitWizard).OffTextChar, (this._screenMDIObjectList[pIndex] as BitWizard).OffTextLength, (this._screenMDIObjectList[pIndex] as BitWizard).IndexSimLang);
			this._screenMDIBitButtonProp.LabelText = GetWizardText((this._screenMDIObjectList[pIndex] as BitWizard).LblTextChar, (this._screenMDIObjectList[pIndex] as BitWizard).LblTextLength, (this._screenMDIObjectList[pIndex] as BitWizard).IndexSimLang);
			// The On and Off texts read above are passed back through SetWizardText under the same
			// simulation language index. The label text is not passed back.
			SetWizardText((this._screenMDIObjectList[pIndex] as BitWizard).OnTextChar, (this._screenMDIObjectList[pIndex] as BitWizard).OnTextLength, (this._screenMDIObjectList[pIndex] as BitWizard).IndexSimLang, this._screenMDIBitButtonProp.OnText);
			SetWizardText((this._screenMDIObjectList[pIndex] as BitWizard).OffTextChar, (this._screenMDIObjectList[pIndex] as BitWizard).OffTextLength, (this._screenMDIObjectList[pIndex] as BitWizard).IndexSimLang, this._screenMDIBitButtonProp.OffText);
			// The keyboard layout follows the language shown in the grid.
			this.SetKeyboardLayout(this._screenMDIBitButtonProp.Language);
			// The property object is added only after every row has been filled.
			this._screenMDIObjects.Add(this._screenMDIBitButtonProp);
			// If either text background matches the screen background's colour index, the shape is
			// marked transparent. With a screen background index of 7, an On background of "7"
			// makes it transparent, and then the method returns early. Otherwise the flag is
			// cleared.
			if (this._screenMDIBitButtonProp.OnTextBackgroundColor == Convert.ToString(this.GetSelectedScreenBackgroundColorIndex()) || this._screenMDIBitButtonProp.OffTextBackgroundColor == Convert.ToString(this.GetSelectedScreenBackgroundColorIndex()))
			{
				(this._screenMDIObjectList[pIndex] as Shape).IsShapeTransparent = true;
				return;
			}
			(this._screenMDIObjectList[pIndex] as Shape).IsShapeTransparent = false;
		}
	}
}
