/*
 * Moves screen and object edits between the property grid and the designer's data.
 * GetSelectedScreenProperties fills a new screen-properties grid object from the active screen's
 * stored record, shared static lists and a database load. SetScreenProperties does the reverse: it
 * writes the grid back into the screen list, the open screen windows, the explorer tree and the
 * database. SetObjectProperties walks the selected drawing objects and dispatches each one by
 * shape ID to a per-type setter that copies grid values onto the shape. The rectangle and group
 * setters keep the corner points and the size consistent with each other.
 */
#region Namespace Refernces
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using ScreenInformation;
using Microsoft.VisualBasic;
using System.Linq;

using u32 = System.UInt32;
using u16 = System.UInt16;
using s32 = System.Int32;
using s16 = System.Int16;
using u8 = System.Byte;
using s8 = System.SByte;

using EDIT_SCREEN_PROPERTIES = ScreenInformation.EditScreenProperties;
using EDIT_SCREEN_PROPERTIES_LIST = ScreenInformation.EditScreenPropertiesList;
using System.Collections.Generic;

#endregion


namespace ScreenInformation
{
	public partial class ScreenMDI : System.Windows.Forms.Form
	{
		/// <summary>
		/// Loads the active screen into a fresh grid object and returns its position in the screen
		/// list, or -1 when GetScreenIndex finds no screen with the active number. On -1 no screen
		/// data is loaded, but the grid is still expanded and the title is still set.
		/// </summary>
		private int GetSelectedScreenProperties()
		{
			char[] SplitChar = new char[1];
			int Index;
			Point ScreenTopLeft;
			Size ScreenSize;
			StringBuilder strMsg;
			bool isChanged;
			int i;
			byte ColorId;

			ScreenTopLeft = new Point(0, 0);
			ScreenSize = new System.Drawing.Size(0, 0);
			// Convert.ToUInt16 throws OverflowException if the active screen number is negative or
			// above 65535, so that range is a precondition here.
			Index = GetScreenIndex(Convert.ToUInt16(ClassList.CommonConstants.iActiveScreenNumber));

			if (Index != -1)
			{
				strMsg = new StringBuilder();
				// The single '|' is not short-circuiting, so all three callbacks run even when an
				// earlier one already reports a change. The pass-through callback can also write
				// text into strMsg. Comparing with "== true" makes an unset delegate count as no
				// change.
				isChanged = (isOverwriteModeChanged?.Invoke(_screenMDIProjectID, ClassList.CommonConstants.iActiveScreenNumber) == true) | (isTouchGlideModeChanged?.Invoke(_screenMDIProjectID, ClassList.CommonConstants.iActiveScreenNumber) == true) | (isPassThroughModeChanged?.Invoke(_screenMDIProjectID, ClassList.CommonConstants.iActiveScreenNumber, ref strMsg) == true);
                // A new grid object is built on every call, so nothing carries over from the last
                // screen shown. The stored byte btScrType is used as an index into the screen-type
                // display strings.
                this._screenMDIScrProp = new EDIT_SCREEN_PROPERTIES(EDIT_SCREEN_PROPERTIES_LIST._editScrPropListScrType[_screenMDIScreenInfoList[Index].btScrType], this.ScreenHeight, this.ScreenWidth, isChanged, this._screenMDIProductID);
                this._screenMDIScrProp.ScreenNumbersList.Clear();
                this._screenMDIScrProp.ScreenNamesList.Clear();
				// The shared block name and description lists are static. They are emptied here so
				// that entries from a previously selected screen do not stay in them once this
				// screen's data is loaded.
				EDIT_SCREEN_PROPERTIES_LIST._editScrBlockNameList.Clear();
				EDIT_SCREEN_PROPERTIES_LIST._editScrBlockDescList.Clear();
				// Fills the static EditScreenPropertiesList collections by ref with this screen's
				// names, task IDs, tag information, tag IDs and blocks. Later steps read the task
				// lists from these collections, and SetScreenProperties reads them again when
				// saving.
				GetScreenDataFromDB(_screenMDIProjectID, ClassList.CommonConstants.iActiveScreenNumber,
					ref EDIT_SCREEN_PROPERTIES_LIST._editScrScreenNamesList,
					ref EDIT_SCREEN_PROPERTIES_LIST._editScrScreenNumbersList,
					ref EDIT_SCREEN_PROPERTIES_LIST._editScrBeforeShowingTaskIDList,
					ref EDIT_SCREEN_PROPERTIES_LIST._editScrWhileShowingTaskIDList,
					ref EDIT_SCREEN_PROPERTIES_LIST._editScrAfterHidingTaskIDList,
					ref EDIT_SCREEN_PROPERTIES_LIST._editScrRegisterTagInformationList,
					ref EDIT_SCREEN_PROPERTIES_LIST._editScrBitTagInformationList,
					ref EDIT_SCREEN_PROPERTIES_LIST._editScrInternalBitTagInformationList,
					ref EDIT_SCREEN_PROPERTIES_LIST._editScrInternalTwoByteTagInformationList,
					ref EDIT_SCREEN_PROPERTIES_LIST._editScrRegisterTagIDList,
					ref EDIT_SCREEN_PROPERTIES_LIST._editScrBitTagIDList,
					ref EDIT_SCREEN_PROPERTIES_LIST._editScrInternalBitTagIDList,
					ref EDIT_SCREEN_PROPERTIES_LIST._editScrInternalTwoByteTagIDList,
					ref EDIT_SCREEN_PROPERTIES_LIST._editScrBlockNameList,
					ref EDIT_SCREEN_PROPERTIES_LIST._editScrBlockDescList);
				// The tasks cell shows the total count over the three task phases followed by a
				// localized suffix. For example, 2 before-showing, 1 while-showing and 0
				// after-hiding tasks give "3" plus the "strTasks" text.
				this._screenMDIScrProp.TasksList = Convert.ToString(EDIT_SCREEN_PROPERTIES_LIST._editScrBeforeShowingTaskIDList.Count + EDIT_SCREEN_PROPERTIES_LIST._editScrWhileShowingTaskIDList.Count + EDIT_SCREEN_PROPERTIES_LIST._editScrAfterHidingTaskIDList.Count) + _screenMDIResource.GetString("strTasks");

				// The associated-screen choices always start with the localized "none" entry, so
				// index 0 means no association.
				EDIT_SCREEN_PROPERTIES_LIST._editScrAssScreenNameList.Clear();
				EDIT_SCREEN_PROPERTIES_LIST._editScrAssScreenNameList.Add(_screenMDIResource.GetString("strNone"));
				// Every screen except the active one is offered as a navigation target in the
				// names and numbers lists. Only screens whose blDataEntryObjectPresent is false
				// are added to the associated-screen choices.
				for (i = 0; i < this.ScreenInformationList.Count; i++)
				{
					if (ClassList.CommonConstants.iActiveScreenNumber != Convert.ToInt32(_screenMDIScreenInfoList[i].usScrNumber))
					{
						if ((!_screenMDIScreenInfoList[i].blDataEntryObjectPresent))
						{
							EDIT_SCREEN_PROPERTIES_LIST._editScrAssScreenNameList.Add(_screenMDIScreenInfoList[i].strScrName);
						}

                        this._screenMDIScrProp.ScreenNamesList.Add(_screenMDIScreenInfoList[i].strScrName);
                        this._screenMDIScrProp.ScreenNumbersList.Add(_screenMDIScreenInfoList[i].usScrNumber);
					}
				}

                // UpdateList is called only after the name and number lists are filled, so it
                // works on the complete set of other screens.
                this._screenMDIScrProp.UpdateList();
                this._screenMDIScrProp.EditScreenName = Convert.ToString(_screenMDIScreenInfoList[Index].strScrName);
                this._screenMDIScrProp.EditNumber = Convert.ToUInt16(_screenMDIScreenInfoList[Index].usScrNumber);
				// btBGColor is a row index into the product colour table, whose columns 0, 1 and 2
				// are used as red, green and blue. For example, a row holding 255, 0, 0 gives pure
				// red.
				ColorId = Convert.ToByte(_screenMDIScreenInfoList[Index].btBGColor);
				this._screenMDIScrProp.ScreenColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[ColorId, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[ColorId, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[ColorId, 2]);
                this._screenMDIScrProp.Description = Convert.ToString(_screenMDIScreenInfoList[Index].strDescription);
                this._screenMDIScrProp.Password = Convert.ToInt16(_screenMDIScreenInfoList[Index].sPassword);
                // The stored byte is used directly as an index into the screen-property display
                // strings. GetScreenPropertiesID maps such a string back to a byte when saving.
                this._screenMDIScrProp.ScreenProperties = EDIT_SCREEN_PROPERTIES_LIST._editScrPropListScrProp[Convert.ToInt32(_screenMDIScreenInfoList[Index].btScrProperties)];
                // btBookmarks indexes the boolean display list. SetScreenProperties writes it back
                // as 1 or 0.
                this._screenMDIScrProp.Bookmark = ScreenInformation.List._listOfBoolValues[_screenMDIScreenInfoList[Index].btBookmarks];
				// The stored coordinates are short values, widened into the int fields of Point
				// and Size.
				ScreenTopLeft.X = Convert.ToInt16(_screenMDIScreenInfoList[Index].sTopLeftX);
				ScreenTopLeft.Y = Convert.ToInt16(_screenMDIScreenInfoList[Index].sTopLeftY);
				ScreenSize.Height = Convert.ToInt16(_screenMDIScreenInfoList[Index].sHeight);
				ScreenSize.Width = Convert.ToInt16(_screenMDIScreenInfoList[Index].sWidth);
                // The screen keeps the position and size it was stored with (a converted popup may be
                // smaller than the grid lets the user type).
                this._screenMDIScrProp.SetStoredLayout(ScreenTopLeft, ScreenSize);
				// Keeps the background colour editor showing the same colour as the grid.
				ScreenBGColorEditor.ColorEditorColor = this._screenMDIScrProp.ScreenColorValue;
			}

			// This runs whether or not a screen was found, so the grid and its label are always
			// refreshed.
			pGridScreenMDI_Properties.ExpandAllGridItems();
			lblProperties.Text = "Screen Properties";
			// The floating properties window, when one exists, shows the same title as the docked
			// label.
			if (floaty != null)
				floaty.Text = lblProperties.Text;
			
			return Index;
		}

		/// <summary>
		/// Maps a screen-properties display string back to its stored byte by comparing it with the
		/// NONE and PASSWORD entries of the display list. Any other string, including an
		/// unrecognized one, maps to KEYSTROKE_LOGGING.
		/// </summary>
		private u8 GetScreenPropertiesID(string pScreenProperties)
		{
			if (pScreenProperties == EDIT_SCREEN_PROPERTIES_LIST._editScrPropListScrProp[Convert.ToInt32(ClassList.ScreenProperties.NONE)])
				return Convert.ToByte(ClassList.ScreenProperties.NONE);
			else if (pScreenProperties == EDIT_SCREEN_PROPERTIES_LIST._editScrPropListScrProp[Convert.ToInt32(ClassList.ScreenProperties.PASSWORD)])
				return Convert.ToByte(ClassList.ScreenProperties.PASSWORD);
			else
				return Convert.ToByte(ClassList.ScreenProperties.KEYSTROKE_LOGGING);
		}

		/// <summary>
		/// Finds the tag ID for a grid entry that may have extra text in parentheses after the
		/// address. For example, "R100(Speed)" is reduced to "R100" and matched against each tag's
		/// _TagAddress. When nothing matches, the ID of the first tag in the list is returned.
		/// </summary>
		private int GetTagTagId(string pTagNameAddress, bool IsBitTag)
		{
			ArrayList TagInformationList = new ArrayList();
			int pTagID;

			TagInformationList = _screenMDIGetTagInformation(_screenMDIProjectID, IsBitTag, false);
			// Only the text before the first '(' is kept. A string with no '(' is compared as it
			// stands.
			pTagID = pTagNameAddress.IndexOf('(');

			if (pTagID != -1)
				pTagNameAddress = pTagNameAddress.Substring(0, (pTagNameAddress.IndexOf('(')));

			// After this loop pTagID is either the index of the first match or equal to Count. The
			// check below uses Count to tell the no-match case apart.
			for (pTagID = 0; pTagID < TagInformationList.Count; pTagID++)
			{
				if (pTagNameAddress == ((ClassList.CommonConstants.Prizm3TagStructure)TagInformationList[pTagID])._TagAddress)
																{
					break;
				}
			}

			if (pTagID == TagInformationList.Count)
				return ((ClassList.CommonConstants.Prizm3TagStructure)TagInformationList[0])._TagTagID;
			else
				return ((ClassList.CommonConstants.Prizm3TagStructure)TagInformationList[pTagID])._TagTagID;
		}

		/// <summary>
		/// Writes the edited screen-grid values back to the screen record at pIndex.
		/// pOldScreenNumber is the number the screen had before the edit; it is needed to find the
		/// open screen windows, because the record already holds the new number by the time they
		/// are updated.
		/// </summary>
		private void SetScreenProperties(int pOldScreenNumber, int pIndex)
		{
			bool IsChanged = false;
            ClassList.CommonConstants.ScreenInfo pScreenInformation;
			int i;
			byte ColorId;

            pScreenInformation = new ClassList.CommonConstants.ScreenInfo();
			pScreenInformation = this.ScreenInformationList[pIndex];

            pScreenInformation.strScrName = this._screenMDIScrProp.EditScreenName;

            // A changed number or name changes the screen's explorer label and its sort position.
            // Its tree node is therefore removed here and inserted again, at the new position,
            // once the list holds the new number.
            if ((this._screenMDIScrProp.EditNumber != this.ScreenInformationList[pIndex].usScrNumber) || (this._screenMDIScrProp.EditScreenName != this.ScreenInformationList[pIndex].strScrName))
			{
				IsChanged = true;
				// The tree's child nodes are removed by the same index as the screen list, so the
				// two must stay in the same order.
				this.tvScreenMDi_ScrExplorer.Nodes[0].Nodes.RemoveAt(pIndex);
			}

            pScreenInformation.usScrNumber = Convert.ToUInt16(this._screenMDIScrProp.EditNumber);
            // The active screen number changes to the new number before the tasks are saved below.
            // ModifyScreenTasksData therefore stores the tasks under the new number.
            ClassList.CommonConstants.iActiveScreenNumber = pScreenInformation.usScrNumber;
			
            pScreenInformation.btBGColor = GetColorIndex(this._screenMDIScrProp.ScreenColorValue);
            pScreenInformation.sPassword = this._screenMDIScrProp.Password;
            pScreenInformation.strDescription = this._screenMDIScrProp.Description;
            // Popup screens keep the position and size typed in the grid. Any other type takes the
            // designer's full screen height and width and leaves the stored top-left unchanged.
            pScreenInformation.btScrType = GetScreenTypeID(this._screenMDIScrProp.ScreenType);

			if (pScreenInformation.btScrType == Convert.ToByte(ClassList.ScreenType.POPUP_SCREEN))
			{
                pScreenInformation.sTopLeftX = Convert.ToInt16(this._screenMDIScrProp.TopLeft.X);
                pScreenInformation.sTopLeftY = Convert.ToInt16(this._screenMDIScrProp.TopLeft.Y);
                pScreenInformation.sHeight = Convert.ToUInt16(this._screenMDIScrProp.Size.Height);
                pScreenInformation.sWidth = Convert.ToUInt16(this._screenMDIScrProp.Size.Width);
			}
			else
			{
                pScreenInformation.sHeight = Convert.ToUInt16(this._screenMDIScreenHeight);
                pScreenInformation.sWidth = Convert.ToUInt16(this._screenMDIScreenWidth);

			}
            
            // The bookmark is stored as 1 only when the grid shows the "true" display string. Any
            // other value stores 0.
            pScreenInformation.btBookmarks = Convert.ToByte((this._screenMDIScrProp.Bookmark == ScreenInformation.List._listOfBoolValues[Convert.ToByte(ClassList.BoolValues.BOOL_VALUE_TRUE)]) ? 1 : 0);

            pScreenInformation.btScrProperties = GetScreenPropertiesID(this._screenMDIScrProp.ScreenProperties);
			
            // The edited record is written back at the same position, so the list order and the
            // indexes used by the tree stay the same.
            this.ScreenInformationList.RemoveAt(pIndex);
            this.ScreenInformationList.Insert(pIndex, pScreenInformation);

			// Every open screen window that still carries the old number is updated to the saved
			// record's number, name, background colour and type. A popup window also gets the
			// popup height, width and top-left.
			for (i = 0; i < this._screenObjects.Count; i++)
			{
				if (this._screenObjects[i].ScreeenNumber == pOldScreenNumber)
				{
					this._screenObjects[i].ScreeenNumber = Convert.ToInt32(this._screenMDIScreenInfoList[pIndex].usScrNumber);
					this._screenObjects[i].ScreenName = Convert.ToString(this._screenMDIScreenInfoList[pIndex].strScrName);
					ColorId = Convert.ToByte(this._screenMDIScreenInfoList[pIndex].btBGColor);
					this._screenObjects[i].ScreenColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[ColorId, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[ColorId, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[ColorId, 2]);
					// SetScreenProperties on the window is called after the number, name and
					// colour are set and before the type and popup layout are assigned.
					this._screenObjects[i].SetScreenProperties();
					this._screenObjects[i].Type = (ClassList.ScreenType)pScreenInformation.btScrType;

					if (pScreenInformation.btScrType == Convert.ToByte(ClassList.ScreenType.POPUP_SCREEN))
					{
						this._screenObjects[i].PopUpScreenHeight = pScreenInformation.sHeight;
						this._screenObjects[i].PopUpScreenWidth = pScreenInformation.sWidth;
                        this._screenObjects[i].PopUpScreenTopLeft = this._screenMDIScrProp.TopLeft;
					}
				}
			}
            
            this._screenMDIScrProp.UpdateList();

			// Looks at bit-lamp objects with a non-empty ScreenNotDefinedList. Such a list is
			// emptied when its first entry equals the number just saved; only the first entry is
			// compared.
			for (i = 0; i < _screenMDIObjectList.Count; i++)
			{
				if (((ClassList.Shape)(_screenMDIObjectList[i]))._shapeID == ClassList.DrawingObjects.BIT_WIZARD_LAMP)
					if ((((ClassList.BitWizard)(_screenMDIObjectList[i])).ScreenNotDefinedList.Count > 0) )
						if (Convert.ToInt16( ((ClassList.BitWizard)(_screenMDIObjectList[i])).ScreenNotDefinedList[0] )== pScreenInformation.usScrNumber)
							((ClassList.BitWizard)(_screenMDIObjectList[i])).ScreenNotDefinedList.Clear();
			}



			// The index sent to the database is one higher when PasswordScreenDisplay is false.
			// For example, list position 3 is saved as 4.
			if (!(ClassList.CommonConstants.PasswordScreenDisplay))
				pIndex++;

			ModifyScreenData(_screenMDIProjectID, pScreenInformation, pIndex);

			// Saves the three task lists that GetSelectedScreenProperties loaded into the shared
			// static collections, keyed by the now-current screen number.
			ModifyScreenTasksData(_screenMDIProjectID, ClassList.CommonConstants.iActiveScreenNumber, 
								  EDIT_SCREEN_PROPERTIES_LIST._editScrBeforeShowingTaskIDList,
								  EDIT_SCREEN_PROPERTIES_LIST._editScrWhileShowingTaskIDList,
								  EDIT_SCREEN_PROPERTIES_LIST._editScrAfterHidingTaskIDList);

			if (IsChanged)
			{
				// The new position is looked up after the list update, so a renumbered screen is
				// inserted where its new number sorts. The label is the formatted number, a colon
				// and the name. The node's Tag keeps only the name.
				int NextScreenIndex = GetScreenIndex(pScreenInformation.usScrNumber);

				if (NextScreenIndex != -1)
				{
					tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Insert(NextScreenIndex, ManageStringLengthOfScreenNumber(pScreenInformation.usScrNumber) + _screenMDIResource.GetString("strColon") + pScreenInformation.strScrName);
					tvScreenMDi_ScrExplorer.Nodes[0].Nodes[NextScreenIndex].Tag = pScreenInformation.strScrName;
                    // The re-inserted node gets the image and context menu and stays the selected
                    // screen, as the removed one was (Screen > Close reads the selected node).
                    tvScreenMDi_ScrExplorer.Nodes[0].Nodes[NextScreenIndex].ImageIndex = 2;
                    tvScreenMDi_ScrExplorer.Nodes[0].Nodes[NextScreenIndex].SelectedImageIndex = 2;
					tvScreenMDi_ScrExplorer.Nodes[0].Nodes[NextScreenIndex].ContextMenuStrip = cmScreenMdl_rightcllick;
					tvScreenMDi_ScrExplorer.SelectedNode = tvScreenMDi_ScrExplorer.Nodes[0].Nodes[NextScreenIndex];
				}
			}

            // The status bar colour and the tree images are refreshed after any tree rebuild, so
            // both reflect the saved screen.
            SetScreenColorOnStatusbar();
            
			AssociatedImageToNode();


		}

		/// <summary>
		/// Copies each property-grid object back onto its drawing object.
		/// _screenMDISelectedObjList[i] gives the shape's index in _screenMDIObjectList for grid
		/// entry i, so the two lists must line up position by position. Every shape handled here is
		/// marked dirty before its setter runs.
		/// </summary>
		private void SetObjectProperties()
		{
			// The last-selection reset callback is raised only when there is at least one grid
			// object to apply.
			if (_screenMDIObjects.Count > 0)
				ResetLastSelection?.Invoke(_screenMDIProjectID);

			for (int i = 0; i < _screenMDIObjects.Count; i++)
			{
				((ClassList.Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[i])]).DirtyFlag = true;
				// Each setter receives both the shape index and the grid index. Shape IDs not
				// listed fall to the default branch, which copies only the name.
				switch (((ClassList.Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[i])])._shapeID)
				{
					case ClassList.DrawingObjects.LINE:
						SetLineProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.RECTANGLE:
					case ClassList.DrawingObjects.ELLIPSE:
					case ClassList.DrawingObjects.ROUNDRECT:
					case ClassList.DrawingObjects.ROUND_RECTANGLE:
					case ClassList.DrawingObjects.RHOMBUS:
						SetRectangularProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					
					case ClassList.DrawingObjects.SIMPLE_BUTTON_FIRST_SCREEN:	//	40
					case ClassList.DrawingObjects.SIMPLE_BUTTON_PREV_SCREEN:	//	41
					case ClassList.DrawingObjects.SIMPLE_BUTTON_NEXT_SCREEN:	//  42
					case ClassList.DrawingObjects.SIMPLE_BUTTON_LAST_SCREEN:	//	43	
					case ClassList.DrawingObjects.SIMPLE_BUTTON_SHOW_KEYPAD:	//	44
					case ClassList.DrawingObjects.SIMPLE_BUTTON_HIDE_KEYPAD:	//	45
					case ClassList.DrawingObjects.SIMPLE_BUTTON_PERFORM_TASK:	//	46
					case ClassList.DrawingObjects.SIMPLE_BUTTON_HIDE_POPUP:		//	47
					case ClassList.DrawingObjects.SIMPLE_BUTTON_LOGOUT_USER:	//	48
					case ClassList.DrawingObjects.SIMPLE_BUTTON_SEE_ALARM_HISTORY://	49
					case ClassList.DrawingObjects.SIMPLE_BUTTON_SEE_DETAILED_ALARMS://	50
					case ClassList.DrawingObjects.SimpleButtonSetBit:
					case ClassList.DrawingObjects.SimpleButtonResetBit:
					case ClassList.DrawingObjects.SimpleButtonToggleBit:
					case ClassList.DrawingObjects.SimpleButtonHoldOnBit:
					case ClassList.DrawingObjects.SimpleButtonHoldOffBit:
					case ClassList.DrawingObjects.Momentary_Coil:
					case ClassList.DrawingObjects.SimpleButtonWriteValToAdd:
					case ClassList.DrawingObjects.SimpleButtonAddValToAdd:
					case ClassList.DrawingObjects.SimpleButtonSubtractValfromAdd:
					case ClassList.DrawingObjects.SimpleButtonAddTAddToTAddA:
					case ClassList.DrawingObjects.SimpleButtonSubAddBfromAdd:
					case ClassList.DrawingObjects.SimpleButtonPrint:
					case ClassList.DrawingObjects.KjumpObjectAlarmAck:
					case ClassList.DrawingObjects.KjumpObjectAlarmAllAck:
					case ClassList.DrawingObjects.KjumpObjectAlarmNext:
					case ClassList.DrawingObjects.KjumpObjectAlarmPrev:

						SetSimpleButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.NAVIGATION_TARGET:
					case ClassList.DrawingObjects.NAVIGATION_PREVIOUS:
					case ClassList.DrawingObjects.NAVIGATION_NEXT:
					case ClassList.DrawingObjects.NAVIGATION_RETURN:
					case ClassList.DrawingObjects.NAVIGATION_POPUP:
						SetNavigationButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.BIT_WIZARD_LAMP:
						SetBitLampProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.BUTTON_BIT_WIZARD:		//  24 
						SetBitButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.WORD_WIZARD:		//  18
						// The same setter serves both word objects. The third argument is true for
						// WORD_WIZARD and false for BUTTON_WORD_WIZARD.
						SetWordWizardProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i, true); break;

					case ClassList.DrawingObjects.BUTTON_WORD_WIZARD:	//  25
						SetWordWizardProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i, false); break;

					case ClassList.DrawingObjects.TEXT_WIZARD:		//  19
						SetTextWizardProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.MULTI_LEVEL_BARGRAPH: // 21
						SetMultiBargraphProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.TREND:	// 22
						SetTrendProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.HISTORICAL_TREND:	// 26
						SetHistoricalTrendProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.XYTREND:
						SetXYPlotProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.SINGLE_LEVEL_BARGRAPH:	// 9
						SetSingleBargraphProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.FORMAT_DATE:	// 8
						SetDateProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.FORMAT_TIME:	// 7
						SetTimeProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.POLYGON:	// 28
					case ClassList.DrawingObjects.POLYLINE:	// 29
						SetPolyLineProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.ARC:	// 31
						SetArcProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;
					
					case ClassList.DrawingObjects.PIE:	// 30
					case ClassList.DrawingObjects.Chord:	// a chord's grid is the pie's
						SetPieProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;			

					case ClassList.DrawingObjects.DISPLAY_COIL_DATA:	//	4
						SetDisplayDataCoilProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.DISPLAY_REGISTER_DATA:	//  5
						SetDisplayDataRegProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.DISPLAY_STRING_REGISTER_DATA:	//  6
						SetDisplayDataRegTextProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.DATA_ENTRY_COIL:	// 2
						SetDataEntryCoilProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.DATA_ENTRY_REGISTER:	//  3
						SetDataEntryRegProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.METER:	// 20
					case ClassList.DrawingObjects.SPEEDOMETER:
						SetMeterProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;
					
					case ClassList.DrawingObjects.ON_SCREEN_KEYPAD:	//  34
						SetKeypadProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.PICTURE:	// 16
						SetPictureProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.TEXT:	// 1
						SetTextObjectProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.GROUP:	// 33
						SetGroupProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.ALARM_WINDOW:
						SetAlarmWindowProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.ASCII_KEYPAD:
						SetAsciiKeypadProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.CUSTOMKEYPAD:
						SetCustomKeypadProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					case ClassList.DrawingObjects.TransferRecipe:
					case ClassList.DrawingObjects.UploadRecipe:
						SetRecipeButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[i]), i); break;

					default:
						((ClassList.Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[i])]).ShapeName = ((ScreenInformation.DefaultProperties)(_screenMDIObjects[i])).Name;
						break; 
				}
			}

			// The grid is refreshed and the form repainted only after all selected objects have
			// been updated.
			RefreshProperties();
			Refresh();
			// Under Mono the designer's Refresh leaves its screens (MDI children) unpainted: the
			// open screens show the edit (e.g. a word lamp's current state) at once.
			ScreenData_EditAll(null);
		}

		/// <summary>
		/// Applies a rectangle-family grid object to its shape while keeping the corners and Size
		/// consistent. Editing a corner recomputes Size, and editing Size moves BottomRight. The
		/// fill, pattern, colour, flash and show/hide animation and frame settings follow, then the
		/// scroll-flash code.
		/// </summary>
		private void SetRectangularProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
		{
			Size RectangularSize = new Size(0, 0);
			Point RectangularBottomRight = new Point(0, 0);
			RectangularShapeProperties pRectangularObject = ((RectangularShapeProperties)(_screenMDIObjects[pPropertyGridObjectIndex]));

			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = pRectangularObject.Name;

			// This is the size implied by the corners in the grid. For example, TL (10,20) and BR
			// (110,70) give a size of 100 by 50.
			RectangularSize.Width = pRectangularObject.BottomRight.X - pRectangularObject.TopLeft.X;
			RectangularSize.Height = pRectangularObject.BottomRight.Y - pRectangularObject.TopLeft.Y;

			// When either corner differs from the shape, the corners win: the grid Size is reset
			// from them. That makes the size check below false, so it does not also run.
			if ((pRectangularObject.BottomRight != ((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR) || (pRectangularObject.TopLeft != ((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL))
			{
                pRectangularObject.Size = RectangularSize;
				((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL = pRectangularObject.TopLeft;
				((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR = pRectangularObject.BottomRight;
			}


            // Reached with a difference only when the corners were unchanged but Size was edited.
            // BottomRight is then moved to TopLeft plus Size. For example, TL (10,20) with a new
            // size of 120 by 50 gives BR (130,70).
            if (RectangularSize != pRectangularObject.Size)
			{
				((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL = pRectangularObject.TopLeft;
                RectangularBottomRight.X = pRectangularObject.Size.Width + pRectangularObject.TopLeft.X;
                RectangularBottomRight.Y = pRectangularObject.Size.Height + pRectangularObject.TopLeft.Y;
				((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR = RectangularBottomRight; 
                pRectangularObject.BottomRight = RectangularBottomRight;
			}

            

            ((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = pRectangularObject.Size;
			
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFillColor = pRectangularObject.FillColorValue;
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeLineColor = pRectangularObject.LineColorValue;
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapePatternColor = pRectangularObject.PatternColorValue;
			// Pattern 0 means no hatch, a plain fill in the fill colour (as a new shape is drawn); any
			// other pattern value selects a hatch brush with that pattern. The brush changes only when the
			// Pattern itself was edited, so a shape left unfilled (the toolbar's No Fill) stays so.
			if (Convert.ToByte(pRectangularObject.Pattern) != Convert.ToByte(((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBrushValue))
				((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBrushType = Convert.ToByte(pRectangularObject.Pattern) == 0 ? ClassList.BrushType.Solid : ClassList.BrushType.Hatch;
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBrushValue = pRectangularObject.Pattern;
			
			// Each animation flag is compared with the "true" entry of the boolean display list. A
			// false value turns the animation off but leaves its previous tag and limits on the
			// shape.
			if (pRectangularObject.ColorSelect == Convert.ToString(ScreenInformation.List._listOfBoolValues.GetValue(Convert.ToByte(ClassList.BoolValues.BOOL_VALUE_TRUE))))
			{
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = true;
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressPenColor = pRectangularObject.ColorAnimation.CLineColor;
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressFillColor = pRectangularObject.ColorAnimation.CFillColor;
			}
			else
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = false;

			if (pRectangularObject.FlashSelect == Convert.ToString(ScreenInformation.List._listOfBoolValues.GetValue(Convert.ToByte(ClassList.BoolValues.BOOL_VALUE_TRUE))))
			{
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = true;
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashBitTag = pRectangularObject.Flash.BitTag;

				// A register tag stores low and high limits and whether the shape flashes inside
				// or outside that range. A bit tag stores only the on/off choice.
				if (!(pRectangularObject.Flash.BitTag))
				{
					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashLowLimit = pRectangularObject.Flash.LowRange;
					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashHighLimit = pRectangularObject.Flash.HighRange;

					// The show-when display lists are zero-based while the enum starts higher, so
					// INSIDE minus 1 selects its entry. Any string that does not match INSIDE is
					// stored as OUTSIDE.
					if (pRectangularObject.Flash.RegShowWhen == Convert.ToString(ScreenInformation.AnimationList._flashAnimListShowWhenRegList.GetValue(Convert.ToByte(ClassList.ShowWhen.INSIDE) - 1)))
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = (byte)ClassList.ShowWhen.INSIDE;
					else
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = (byte)ClassList.ShowWhen.OUTSIDE;
				}
				else
				{
					if (pRectangularObject.Flash.BitShowWhen == Convert.ToString(ScreenInformation.AnimationList._flashAnimListShowWhenBitList.GetValue(Convert.ToByte(ClassList.ShowWhen.INSIDE) - 1)))
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = (byte)ClassList.ShowWhen.INSIDE;
					else
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = (byte)ClassList.ShowWhen.OUTSIDE;
				}

				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimationTagID = GetTagID(pRectangularObject.Flash.TagList);
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpeed(pRectangularObject.Flash.Speed);
			}
			else
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = false;

			if (pRectangularObject.ShowHideSelect == Convert.ToString(ScreenInformation.List._listOfBoolValues.GetValue(Convert.ToByte(ClassList.BoolValues.BOOL_VALUE_TRUE))))
			{
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = true;
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideBitTag = pRectangularObject.ShowHide.BitTag;
				// Show/hide follows the same register-or-bit pattern as flash, with its own
				// display lists, and has no speed setting.
				if (!(pRectangularObject.ShowHide.BitTag))
				{
					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideLowLimit = pRectangularObject.ShowHide.LowRange;
					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideHighLimit = pRectangularObject.ShowHide.HighRange;

					if (pRectangularObject.ShowHide.RegShowWhen == Convert.ToString(ScreenInformation.AnimationList._showHideAnimListShowWhenRegList.GetValue(Convert.ToByte(ClassList.ShowWhen.INSIDE) - 1)))
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = (byte)ClassList.ShowWhen.INSIDE;
					else
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = (byte)ClassList.ShowWhen.OUTSIDE;
				}
				else
				{
					if (pRectangularObject.ShowHide.BitShowWhen == Convert.ToString(ScreenInformation.AnimationList._showHideAnimListShowWhenBitList.GetValue(Convert.ToByte(ClassList.ShowWhen.INSIDE) - 1)))
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = (byte)ClassList.ShowWhen.INSIDE;
					else
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = (byte)ClassList.ShowWhen.OUTSIDE;
				}

				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimationTagID = GetTagID(pRectangularObject.ShowHide.TagList);
			}
			else
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = false;

			// Only ROUND_RECTANGLE shapes carry frame settings. The first frame-alignment entry
			// means Outside and any other entry means Inside.
			if (((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex])._shapeID == ClassList.DrawingObjects.ROUND_RECTANGLE)
			{
				((ClassList.Rectangle)_screenMDIObjectList[pSelectedObjIndex]).FrameWidth = pRectangularObject.FrameWidth;
				((ClassList.Rectangle)_screenMDIObjectList[pSelectedObjIndex]).FrameAlignment = (pRectangularObject.FrameAlignment == ScreenInformation.List.FrameAlignment[0]) ? ClassList.FrameAlignment.Outside : ClassList.FrameAlignment.Inside;
				// Outside alignment copies the top-left and bottom-right colours. Inside alignment
				// copies the top-right and bottom-left colours instead.
				if (((ClassList.Rectangle)_screenMDIObjectList[pSelectedObjIndex]).FrameAlignment == ClassList.FrameAlignment.Outside)
				{
					((ClassList.Rectangle)_screenMDIObjectList[pSelectedObjIndex]).TopLeftColor = pRectangularObject.TopLeftColorValue;
					((ClassList.Rectangle)_screenMDIObjectList[pSelectedObjIndex]).BottomRightColor = pRectangularObject.BottomRightColorValue;
				}
				else
				{
					((ClassList.Rectangle)_screenMDIObjectList[pSelectedObjIndex]).TopRightColor = pRectangularObject.TopRightColorValue;
					((ClassList.Rectangle)_screenMDIObjectList[pSelectedObjIndex]).BottomLeftColor = pRectangularObject.BottomLeftColorValue;
				}
			}
			// The matching position in the Flashs display list selects the stored scroll code.
			// Position 0 gives 0, and positions 1, 2 and 3 give 128, 129 and 130. The value passes
			// through the shared _screenMDIRectobjFlashIndex field before it is written.
			for (int i = 0; i < ScreenInformation.RectangularShapeList.Flashs.Length; i++)
			{
				if (pRectangularObject.Flashs == ScreenInformation.RectangularShapeList.Flashs[i])
				{

					if (i == 0)

						_screenMDIRectobjFlashIndex = 0;

					else if (i == 1)

						_screenMDIRectobjFlashIndex = 128;

					else if (i == 2)

						_screenMDIRectobjFlashIndex = 129;

					else if (i == 3)

						_screenMDIRectobjFlashIndex = 130;

					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashScrollSpeed = Convert.ToByte(_screenMDIRectobjFlashIndex);
				}
			}
		}

		/// <summary>
		/// Polygon and polyline groups are handled by their own setter. Any other group gets the
		/// name and the same corner-and-size reconciliation as a rectangle, then AlignShapes is
		/// called so its members follow the new bounds.
		/// </summary>
		private void SetGroupProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
		{
			Size RectangularSize = new Size(0, 0);
            Point RectangularBottomRight = new Point(0, 0);

            if ((((ClassList.Group)_screenMDIObjectList[pSelectedObjIndex]).IsPolyGonGroup) || (((ClassList.Group)_screenMDIObjectList[pSelectedObjIndex]).IsPolyLineGroup))
            {
                SetPolyLineGroupProperties(pSelectedObjIndex, pPropertyGridObjectIndex);
            }
            else
            {

                Point PrevTL;    //  Previous TopLeft Point
                Point PrevBR;    //  Previous BottomRight Point

                GroupProperties pRectangularObject = ((GroupProperties)(_screenMDIObjects[pPropertyGridObjectIndex]));

                ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = pRectangularObject.Name;
                PrevTL = new Point(((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL.X, ((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL.Y);
                PrevBR = new Point(((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR.X, ((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR.Y);

                RectangularSize.Width = pRectangularObject.BottomRight.X - pRectangularObject.TopLeft.X;
                RectangularSize.Height = pRectangularObject.BottomRight.Y - pRectangularObject.TopLeft.Y;

                // As in SetRectangularProperties, a moved corner resets Size, and otherwise an
                // edited Size moves BottomRight to TopLeft plus Size.
                if ((pRectangularObject.BottomRight != ((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR) || (pRectangularObject.TopLeft != ((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL))
                {
                    pRectangularObject.Size = RectangularSize;
                    ((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL = pRectangularObject.TopLeft;
                    ((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR = pRectangularObject.BottomRight;
                }


                if (RectangularSize != pRectangularObject.Size)
                {
                    ((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeTL = pRectangularObject.TopLeft;
                    RectangularBottomRight.X = pRectangularObject.Size.Width + pRectangularObject.TopLeft.X;
                    RectangularBottomRight.Y = pRectangularObject.Size.Height + pRectangularObject.TopLeft.Y;
                    ((ClassList.Shape)((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex])).ShapeBR = RectangularBottomRight;
                    // The grid object is given the recomputed corner, so the grid and the group
                    // show the same BottomRight.
                    pRectangularObject.BottomRight = RectangularBottomRight;
                }


                ((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = pRectangularObject.Size;

                ((ClassList.Group)_screenMDIObjectList[pSelectedObjIndex]).AlignShapes();
            }
		}
	}
}
