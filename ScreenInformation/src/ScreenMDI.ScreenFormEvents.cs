using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

namespace ScreenInformation
{
	/// <summary>
	/// Represents the MDI Parent within the FlatAppearance
	/// </summary>
	public partial class ScreenMDI : System.Windows.Forms.Form
	{
		#region Private Methods

		/// <summary>
		/// Returns the ShapeID of the selected shape
		/// </summary>
		private ClassList.DrawingObjects pScreenForm__screenFormShapeid()
		{
			// Reports nothing unless both a selection and an object list exist; only the first
			// selected entry is examined, and it is taken as an index into _screenMDIObjectList.
			if (_screenMDISelectedObjList.Count>0&&_screenMDIObjectList.Count>0)
			{
				// A group can stand for a polygon or a polyline, so its own flags decide the
				// reported type before falling back to the shape's stored ID.
				if(((ClassList.Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])])._shapeID == ClassList.DrawingObjects.Group)
				{
					if(((ClassList.Group)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])]).IsPolyGonGroup)
						return ClassList.DrawingObjects.PolyGon;
					else if(((ClassList.Group)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])]).IsPolyLineGroup)
						return ClassList.DrawingObjects.PolyLine;
				}

				// Any non-group shape, or a group with neither flag set, reports its own _shapeID.
				return ((ClassList.Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])])._shapeID;
			} //End of if
			// With an empty selection or object list the caller gets NoShapeType rather than an
			// exception.
			return ClassList.DrawingObjects.NoShapeType;
		} //End of function

		/// <summary>
		/// This function closes the screen
		/// </summary>
		/// <param name="pScreenNumber">Widow/Popup screen number</param>
		private void screenForm__screenFormClose(int pScreenNumber)
		{
			// The screen-form request is routed through CloseScreen so the same index lookup and
			// properties refresh apply as for a menu close.
			CloseScreen(pScreenNumber);
		} //End of function

		/// <summary>
		/// Call menu strip event handler for add new screen   
		/// </summary>
		/// <param name="sender">control raising the event like screen form in this case</param>
		/// <param name="e">event argument like key pressed in this case</param>
		private void screenForm__screenScreenNew(object sender, System.EventArgs e)
		{
			// The menu handler is reused with a null sender and null args, so it must not depend
			// on either.
			msmiNew_Click(null, (System.EventArgs)null);
		} //End of funciton

		/// <summary>
		/// Call menu strip event handler for Delete Screen
		/// </summary>
		/// <param name="sender">control raising the event like screen form in this case</param>
		/// <param name="e">event argument like key pressed in this case</param>
		private void screenForm__screenScreenDelete(object sender, System.EventArgs e)
		{
			// Same forwarding as above: the delete menu handler is called with null sender and
			// args.
			msmiDeleteScreen_Click(null, (System.EventArgs)null);
		} //End of function

		/// <summary>
		/// Call menu strip event handler for duplicate   
		/// </summary>
		/// <param name="sender">control raising the event like screen form in this case</param>
		/// <param name="e">event argument like key pressed in this case</param>
		private void screenForm__screenScreenDuplicate(object sender, System.EventArgs e)
		{
			// Same forwarding: the duplicate menu handler receives null sender and args.
			msmiDuplicate_Click(null, (System.EventArgs)null);
		} //End of function

		/// <summary>
		/// Function return the SelectionList count
		/// </summary>
		/// <returns> returns the SelectionList count</returns>
		private int screenForm__screenSelObjeCount()
		{
			return _screenMDISelectedObjList.Count;
		}//Ene of function
		
		/// <summary>
		/// Show or hide the properties of Screen and the Object/figure.
		/// </summary>
		/// <param name="sender">Screen form raising this event.</param>
		/// <param name="e">Empty event args.</param>
		/// <param name="pShowPropertiesCheck">boolean value indicating whether the Show property menu item is checked or not.</param>
		private void screenForm__screenShowPropertiesCheckedChanged(object sender, System.EventArgs e, bool pShowPropertiesCheck)
		{
			// The flag is stored so screens opened later start with the same check state.
			_screenMDIShowPropertiesCheck = pShowPropertiesCheck;

			// Every open screen's check items are synced so all forms agree with the panel's
			// visibility.
			for (int Index = 0; Index < _screenObjects.Count; Index++)
			{
				_screenObjects[Index].ShowProperties.Checked = pShowPropertiesCheck;
				_screenObjects[Index].ShowObjectProperties.Checked = pShowPropertiesCheck;
			}
			// The properties panel and its splitter are always shown or hidden together.
			if(pShowPropertiesCheck)
			{
				panelScreenMDI_Properties.Visible = true;
				splitterScreenMDI_Properties.Visible = true;
			} //End of if
			else
			{
				panelScreenMDI_Properties.Visible = false;
				splitterScreenMDI_Properties.Visible = false;
			} //End of else
		} //End of function

		/// <summary>
		/// Changes the current active window and updates events when form is activated
		/// </summary>
		/// <param name="sender"> ScreenForm</param>
		/// <param name="e"> EventArgs</param>
		public void screenForm_Activated(object sender, System.EventArgs e)
		{			
			// Nodes[0] is the "all screens" root built by AddScreenNamesINTreeExplorer, so that
			// tree must be populated before a screen is activated.
			for (int screenIndex = 0; screenIndex < tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count; screenIndex++)
			{
				// Matching uses the node Tag, which holds the screen name, not the displayed
				// "number: name" text; the first match wins.
				if (((ScreenForm) sender).ScreenName == tvScreenMDi_ScrExplorer.Nodes[0].Nodes[screenIndex].Tag.ToString())
				{
					tvScreenMDi_ScrExplorer.SelectedNode = tvScreenMDi_ScrExplorer.Nodes[0].Nodes[screenIndex];
					break;
				}
			}
			// The properties are refreshed even when no tree node matched.
			RefreshProperties();
		}
	
		/// <summary>
		/// Call menu strip event handler for making the object size of objects 
		/// equal according to the Reference object in the selection list
		/// </summary>
		/// <param name="sender">control raising the event like ScreenForm in this case</param>
		/// <param name="e">event argument like key pressed in this case</param>
		private void pScreenForm__screenFormMakeEqualSize(object sender, System.EventArgs e)
		{
			// Forwards to the menu handler with null sender and args so both entry points share
			// one code path.
			msmiMakeEqualSize_Click(null, (System.EventArgs)null);
		}//End of function

		/// <summary>
		/// Call Menustrip event handler to align the objects wrt the reference object
		/// </summary>
		/// <param name="sender">Control raising this event like Screenform in this case</param>
		/// <param name="e">event arguments key pressed in this case</param>
		private void pScreenForm__screenFormAlignHorizontalwrtShape(object sender, System.EventArgs e)
		{
			// Forwards to the menu handler with null sender and args.
			msmiAlignMiddleHorizontalwrtShape_Click(null,(System.EventArgs)null);
		}//End of function

		/// <summary>
		/// Call Menustrip event handler to align the objects wrt the reference object
		/// </summary>
		/// <param name="sender">Control raising this event like Screenform in this case</param>
		/// <param name="e">event arguments key pressed in this case</param>
		private void pScreenForm__screenFormAlignVerticalwrtShape(object sender, System.EventArgs e)
		{
			// Forwards to the menu handler with null sender and args.
			msmiAlignMiddleVerticalwrtShape_Click(null,(System.EventArgs)null);
		}//End of function

		//-----------------------------------------------------------------------
		
		/// <summary>
		/// Enables Disables Toolbar items based on the ProductID.
		/// </summary>
		/// <param name="sender">Object rasing the event.</param>
		/// <param name="e">EventArgs.</param>
		public void pscreenform_Load(object sender, System.EventArgs e)
		{
			// The toolbar state depends only on the product ID, so it is applied again each time a
			// screen form loads.
			EnableDisableToolbar(_screenMDIProductID);
		} //End of function

		/// <summary>
		/// Called from screen when delete is done on screen so as to decide whether
		/// screen is used somewhere else or not
		/// </summary>
		/// <param name="piScreenNumber">screen number to be deleted</param>
		/// <returns>boolean indicating whether it can be deleted or not
		/// true : screen can't be deleted
		/// false: screen can be deleted</returns>
		private bool pScreenForm__screenFormUsedInAssociated(int piScreenNumber)
		{
			// The return is inverted against the name of the question: true means the screen is
			// referenced elsewhere and must not be deleted.
			return IsScreenUsedAsAssociatedScreen(piScreenNumber);
		}//end of function 

		/// <summary>
		/// Updates the Controls in the Properties window based on active screen and
		/// calls event handler for mousemove to set screen size properties at current position
		/// </summary>
		/// <param name="sender">ScreenFrom</param>
		/// <param name="e">MouseEventArgs</param>
		/// <param name="pScreenNumber">current screen number</param>
		/// <param name="f">screen form object</param>
		private void ScrMouseMoveEvent(object sender, MouseEventArgs e, int pScreenNumber, Form f)
		{
			// The drawing handler runs for every screen; only the status bar update below is
			// limited to the active one.
			drp__ScrMouseMove(_screenMDIProjectID, sender, e, pScreenNumber, f);
			// Coordinates are shown only for the active screen, so moving over a background MDI
			// child does not overwrite them.
			if (ClassList.CommonConstants.iActiveScreenNumber == pScreenNumber)
			{
				ssLblScreenMDI_ScreenXcoordinate.Visible = true;
				ssLblScreenMDI_ScreenYcoordinate.Visible = true;
				// The label text is the localized prefix followed by the raw client X in pixels,
				// e.g. prefix + "120".
				ssLblScreenMDI_ScreenXcoordinate.Text = _screenMDIResource.GetString("Xcoordinate") + e.X.ToString();
				ssLblScreenMDI_ScreenYcoordinate.Text = _screenMDIResource.GetString("Ycoordinate") + e.Y.ToString();
			}	//End of if
		}	//End of function

		/// <summary>
		/// Updates the Screen Controls and screen numbers for the selected screens when screen
		/// is clicked.
		/// </summary>
		/// <param name="sender">ScreenForm</param>
		/// <param name="e">MouseeventArgs</param>
		/// <param name="pScreenNumber">current screen number</param>
		/// <param name="f">ScreenForm object</param>
		private void ScrMouseDownEvent(object sender, MouseEventArgs e, int pScreenNumber, Form f)
		{
			// The screen number must belong to an open form; GetScreenFormIndex returns -1
			// otherwise.
			int scrScreeenNumberIndex = GetScreenFormIndex(pScreenNumber);
			//first set the focus to make screen as active
			this.ActiveControl = (Control)_screenObjects[scrScreeenNumberIndex].Owner;
			drp__ScrMouseDown(_screenMDIProjectID, sender, e, pScreenNumber, f); //receive the drag events for respective screen			
		}//end of function

		/// <summary>
		/// Calls th event hanlder for mouseup event which sets the operation mode to PROCESS 
		/// when operation is done
		/// </summary>
		/// <param name="sender">screenform</param>
		/// <param name="e">mouseEventArgs</param>
		/// <param name="pScreenNumber">current screen number</param>
		private void ScrMouseUpEvent(object sender, MouseEventArgs e, int pScreenNumber)
		{
			// The drag handler finishes the operation first; only then is this screen recorded as
			// active and the properties refreshed from it.
			drp__ScrMouseUp(_screenMDIProjectID, sender, e, pScreenNumber);
			//Updates current screen number with the screen in which operation is done
			ClassList.CommonConstants.iActiveScreenNumber = pScreenNumber;
			// The properties are refreshed after the active number changes, so they describe the
			// screen that was just edited.
			RefreshProperties();
		}//end of function

		/// <summary>
		/// Calls event handler for KeyUpEvent
		/// Updates control for current screen
		/// </summary>
		/// <param name="sender">ScreenFrom</param>
		/// <param name="e">KeyEventArgs</param>
		/// <param name="pScreenNumber">current screen number</param>
		private void ScrKeyUpEvent(object sender, KeyEventArgs e, int pScreenNumber)
		{
			// A key release may have moved or changed objects, so the properties are refreshed
			// afterwards.
			drp__ScrKeyUp(_screenMDIProjectID, sender, e, pScreenNumber);
			RefreshProperties();
		}//end of function

		/// <summary>
		/// Calls event handler for KeyDownEvent
		/// </summary>
		/// <param name="sender">ScreenFrom</param>
		/// <param name="e">KeyEventArgs</param>
		/// <param name="pScreenNumber">current screen number</param>
		private void ScrKeyDownEvent(object sender, KeyEventArgs e, int pScreenNumber)
		{
			// Only forwarded; the properties are not refreshed until the matching key-up.
			drp__ScrKeyDown?.Invoke(_screenMDIProjectID, sender, e, pScreenNumber);
		}//End of function

		/// <summary>
		/// Calls event handler for doubleClick event
		/// </summary>
		/// <param name="sender">ScreenFrom</param>
		/// <param name="e">KeyEventArgs</param>
		/// <param name="pScreenNumber">current screen number</param>
		private void ScrDoubleClick(object sender, EventArgs e, int pScreenNumber)
		{
			// A double-click always forces the properties panel open, whatever the menu check
			// state was.
			drp__ScrDoubleClick?.Invoke(_screenMDIProjectID, sender, e, pScreenNumber);
			for (int Index = 0; Index < _screenObjects.Count; Index++)
			{
				_screenObjects[Index].ShowProperties.Checked = true;
				_screenObjects[Index].ShowObjectProperties.Checked = true;
			}
			// The stored flag is set too, so screens opened later also start with properties
			// checked.
			_screenMDIShowPropertiesCheck = true;
			splitterScreenMDI_Properties.Visible = true;
			panelScreenMDI_Properties.Visible = true;
			RefreshProperties();
		}

		/// <summary>
		/// Enabled or Disabled Wherther Undo or redo when rising screen
		/// </summary>
		/// <param name="sender">ScreenForm</param>
		/// <param name="e">EventArgs</param>
		/// <param name="pScreenNumber">current screen number</param>
		private void screenForm__screenScreenClick(object sender, EventArgs e, int pScreenNumber)
		{
			// -1 means no active screen; then both actions stay NATIVE and both buttons end up
			// disabled.
			int scrScreenNumber = ClassList.CommonConstants.iActiveScreenNumber;
			// This resource manager is created on every click but not used in this method.
			ResourceManager resEditToolSelection = new ResourceManager(typeof(ScreenMDI));
			ClassList.ActionID GetUndoActionId = ClassList.ActionID.NULL;
			ClassList.ActionID GetRedoActionId = ClassList.ActionID.NULL;
			if (scrScreenNumber != -1)
			{
				// NATIVE from either query means there is nothing to undo or redo for this screen.
				GetUndoActionId = _screenMDIGetActionID(_screenMDIProjectID, scrScreenNumber);
				GetRedoActionId = _screenMDIGetRedoActionID(_screenMDIProjectID, scrScreenNumber);
				// The MDI window is repainted only when a screen is active.
				this.Refresh();
			}//End of if
			if (GetUndoActionId == ClassList.ActionID.NULL)
			{
				tsbUndo.Enabled = false;
			}
			else
				tsbUndo.Enabled = true;
			if (GetRedoActionId == ClassList.ActionID.NULL)
			{
				tsbRedo.Enabled = false;
			}
			else
				tsbRedo.Enabled = true;
		}

		/// <summary>
		/// Calls event handler for DragDrop event
		/// </summary>
		/// <param name="sender">ScreenFrom</param>
		/// <param name="e">DragEventArgs</param>
		/// <param name="pScreenNumber">current screen number</param>
		private void ScrDragDrop(object sender, DragEventArgs e, int pScreenNumber)
		{
			// Forwarded with the project ID so the handler can resolve which project's screen
			// received the drop.
			drp__ScrDragDrop(_screenMDIProjectID, sender, e, pScreenNumber);
		}//End of function

		/// <summary>
		/// Calls event handler for DragEnter event
		/// </summary>
		/// <param name="sender">ScreenFrom</param>
		/// <param name="e">DragEventArgs</param>
		/// <param name="pScreenNumber">current screen number</param>
		private void ScrDragEnter(object sender, DragEventArgs e, int pScreenNumber)
		{
			// Forwarded with the project ID; the handler decides whether the drag is accepted.
			drp__ScrDragEnter(_screenMDIProjectID, sender, e, pScreenNumber);
		}//End of function

		/// <summary>
		/// Calculates the default next screen number which can be allocated based on screen type
		/// </summary>
		/// <param name="pScreenType">type of screen</param>
		/// <returns>default screen number</returns>
		private ushort GetDefualtNewScreenNumber(ClassList.ScreenType pScreenType)
		{
			//variable to calculate the next screen number available whether the screen
			//is maximum screen or popup screen
			ushort sNextAvailScreenNumber = 0;
			//base value to be set
			if (pScreenType == ClassList.ScreenType.Maximum)
				sNextAvailScreenNumber = 0;
			else
				sNextAvailScreenNumber = 65000;

			//atleast there has to be a screen already present in _screenMDIScreenList
			if (ScreenInformationList.Count != 0)
			{
				// Only screens of the requested type that are flagged as newly created are
				// collected.
				ArrayList AvailableScreenNumbers = new ArrayList();
				for (int ScreenInfoItereator = 0; ScreenInfoItereator < ScreenInformationList.Count; ScreenInfoItereator++)
				{
					//Retrieve whether the current screen is newly created or not 
					byte b_isNewCreatedScreen = Convert.ToByte((ClassList.ScreenType)ScreenInformationList[ScreenInfoItereator].btNewlyCreatedScreen);
					// The stored type is compared as an int against the enum value, and the
					// created flag against the byte value of true, which is 1.
					if (ScreenInformationList[ScreenInfoItereator].btScrType == (int)pScreenType && b_isNewCreatedScreen == Convert.ToByte(true))
					{
						AvailableScreenNumbers.Add(ScreenInformationList[ScreenInfoItereator].usScrNumber);
					}//End of if
				}//End of for loop
				if (AvailableScreenNumbers.Count != 0)
				{
					// After the ascending sort the last element is the largest, so the result is
					// the highest existing number, not a free one. Example: 3, 7 and 5 give 7.
					AvailableScreenNumbers.Sort();
					// Without a match the base value of 0 for Maximum or 65000 for other types is
					// returned.
					AvailableScreenNumbers.TrimToSize();
					//take the largest number
					sNextAvailScreenNumber = Convert.ToUInt16(AvailableScreenNumbers[AvailableScreenNumbers.Count - 1]);
					AvailableScreenNumbers.Clear();
					AvailableScreenNumbers = null;
				}//End of if
			}//End of if
			return sNextAvailScreenNumber;
		}//End of function


		/// <summary>
		/// Returns the highest screen number of any type, or 0 when the list is empty.
		/// </summary>
		private ushort GetDefualtNewScreenNumber()
		{
			//variable to calculate the next screen number available whether the screen
			//is maximum screen or popup screen
			ushort sNextAvailScreenNumber = 0;
			//atleast there has to be a screen already present in _screenMDIScreenList
			if (ScreenInformationList.Count != 0)
			{
				// Every screen number is collected regardless of type or the newly created flag.
				ArrayList AvailableScreenNumbers = new ArrayList();
				for (int ScreenInfoItereator = 0; ScreenInfoItereator < ScreenInformationList.Count; ScreenInfoItereator++)
				{
					AvailableScreenNumbers.Add(ScreenInformationList[ScreenInfoItereator].usScrNumber);
				}//End of for loop
				// The list is sorted ascending so that the last element is the maximum.
				AvailableScreenNumbers.Sort();
				AvailableScreenNumbers.TrimToSize();
				//take the largest number
				sNextAvailScreenNumber = Convert.ToUInt16(AvailableScreenNumbers[AvailableScreenNumbers.Count - 1]);
				AvailableScreenNumbers.Clear();
				AvailableScreenNumbers = null;
			}//End of if
			return sNextAvailScreenNumber;
		}//End of function

		/// <summary>
		/// This function returns the screen name by checking whether it is 
		/// already present or not if present than it changes the string value
		/// by adding some suffix at last for e.g. Screen1 ( 2 )
		/// </summary>
		/// <param name="pScreenNumber">screen Number for which the name has to be allocated</param>
		/// <returns>the screen name which is not yet used</returns>
		public string GetDefaultNewScreenName(int pScreenNumber)
		{
			//variable to run the loop from 0 to _screenMDIScreenList.Count
			int iIterator = 0;
			//variable to count the present screen with same number
			int iScreenNoCount = 2;
			//next screen name which willbe allocated
			string sNextAvailableScreenName = _screenMDIResource.GetString("strScreen") + pScreenNumber.ToString();
			//atleast there has to be a screen already present in _screenMDIScreenList
			while (iIterator < ScreenInformationList.Count)
			{
				// On a name clash the scan restarts from 0, because the new candidate may clash
				// with an entry that was already passed.
				if (ScreenInformationList[iIterator].strScrName == sNextAvailableScreenName)
				{
					//restart the iiterator from 0
					iIterator = 0;
					//create a new name fro the string by enncreasing the iScreenNoCount
					sNextAvailableScreenName = _screenMDIResource.GetString("strScreen") + pScreenNumber.ToString() + " ( " + iScreenNoCount.ToString() + " )";
					//count increased
					iScreenNoCount++;
				}//so new name has to allocated
				else iIterator++;
			}//End of while
			// Example: if "Screen5" and "Screen5 ( 2 )" exist, the result is "Screen5 ( 3 )"; an
			// empty list returns the plain name.
			return sNextAvailableScreenName;
		}//End of function


		/// <summary>
		/// Function to fetch the available unique screen number within the limits defined for
		/// maximum and popup screen type running variedly based on the unit type
		/// e.g. 1-65000 or 1-65534 for maximum screens and 65001-65534 for popup screens
		/// </summary>
		/// <param name="pScreenType">type of screen for which the value is to be calculated</param>
		/// <returns>the screen number which can be inputted for the respective type</returns>
		private ushort GetDefaultNewScreenNumber(ClassList.ScreenType pScreenType)
		{
			//variable to calculate the next screen number available whether the screen
			//is maximum screen or popup screen
			ushort sNextAvailScreenNumber = 0;
			//variable to store the minimum limit to be inputted by user
			ushort startIndex = 0;
			//variable to store the maximum limit to be inputted by user
			ushort endIndex = 0;

			//base value to be set
			//for maximum screens
			if (pScreenType == ClassList.ScreenType.Maximum)
			{
				//check the unit type and accordingly change the limits
				if(ClassList.CommonConstants.ProductDataInfo.UnitType > 0)
				{
					// A UnitType above zero narrows Maximum screens to 1-65000, the range that
					// overlaps the popup range starting at 65001.
					startIndex = 1;
					endIndex = 65000;
				}
				else
				{
					startIndex = 1;
					// Otherwise Maximum screens may use up to 65534.
					endIndex = 65534;
				}//end of else
			}
			else if (pScreenType == ClassList.ScreenType.PopUp)
			{
				//for popup screen the limit to be set is same for both the products
				startIndex = 65001;
				// Popup limits do not depend on the unit type.
				endIndex = 65534;
			}//end of else

			//atleast there has to be a screen already present in _screenMDIScreenList
			if (ScreenInformationList.Count != 0)
			{
				//local variable for traversing
				int index, iterator;
				//traverse through the limits
				for (index = startIndex; index < endIndex; index++)
				{
					//traverse in the screen list to get available screen numbers in a list
					for (iterator = 0; iterator < ScreenInformationList.Count; iterator++)
					{
						// This is a linear scan for each candidate, so the cost grows with range
						// times screen count.
						if (index == ScreenInformationList[iterator].usScrNumber)
						{
							break;
						}
					}//End of for loop					
					//check if we have traversed through the list and not found any occurence
					//so the number can be allocated as new number
					if (iterator == ScreenInformationList.Count)
					{
						// The first candidate from startIndex upward that no screen uses is taken.
						// Example: used 1, 2 and 4 with start 1 gives 3.
						sNextAvailScreenNumber = Convert.ToUInt16(index);
						break;
					}//end of if
				}//end of for
				// endIndex itself is never tested; when every lower number is taken, endIndex is
				// returned without a check.
				if(index == endIndex)
				{
					// For a type that is neither Maximum nor PopUp both limits stay 0, so the loop
					// does not run and 0 is returned.
					sNextAvailScreenNumber = endIndex;
				}
			}//End of if
			else sNextAvailScreenNumber = startIndex;
			return sNextAvailScreenNumber;
		}//End of function

		private void DrawObjects(Graphics pG, int pScreenNumber, Form pFormObject)
		{
			// Painting is delegated with the project ID; this method adds nothing to it.
			drp__ScrDrawObjects(_screenMDIProjectID, pG, pScreenNumber, pFormObject);
		}//End of function

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Function to add screen numbers and screen names in TreeExplorer
		/// </summary>
		private void AddScreenNamesINTreeExplorer()
		{
			int scrNo;
			// The image list is attached only once, so later rebuilds keep the same list.
			if (tvScreenMDi_ScrExplorer.ImageList == null)
				tvScreenMDi_ScrExplorer.ImageList = imlScreenMDI_Image;
			// The tree is rebuilt from scratch, so nodes added by other code are lost.
			tvScreenMDi_ScrExplorer.Nodes.Clear();
			tvScreenMDi_ScrExplorer.Nodes.Add(_screenMDIResource.GetString("strAllScreens"));
			// Node 0 is the "all screens" root; screenForm_Activated and the rest rely on screens
			// being its children.
			tvScreenMDi_ScrExplorer.Nodes[tvScreenMDi_ScrExplorer.Nodes.Count - 1].ImageIndex = 2;
			tvScreenMDi_ScrExplorer.Nodes[tvScreenMDi_ScrExplorer.Nodes.Count - 1].SelectedImageIndex = 2;
			byte counter = 0;
			for (int index = 0; index < ScreenInformationList.Count; index++)
			{
				// Only screens flagged as newly created are listed.
				if (Convert.ToBoolean(ScreenInformationList[index].btNewlyCreatedScreen))
				{
					if (ScreenInformationList[index].btBookmarks == 0)
					{
						// Each node's text is the formatted number, the localized colon and the
						// name; the Tag holds only the name, and the tooltip holds the plain
						// number.
						tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Add(ManageStringLengthOfScreenNumber(ScreenInformationList[index].usScrNumber) + _screenMDIResource.GetString("strColon") + ScreenInformationList[index].strScrName.ToString());
						tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].Tag = ScreenInformationList[index].strScrName.ToString();
						tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].ImageIndex = 2;
						tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].SelectedImageIndex = 2;
						tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].ToolTipText = ScreenInformationList[index].usScrNumber.ToString();
						tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].ContextMenuStrip = cmScreenMdl_rightcllick;
					}
					else //has bookmark , hence color it
					{
						// A bookmarked screen gets red text and image 1 instead of 2.
						tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Add(ManageStringLengthOfScreenNumber(ScreenInformationList[index].usScrNumber) + _screenMDIResource.GetString("strColon") + ScreenInformationList[index].strScrName.ToString());
						tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].Tag = ScreenInformationList[index].strScrName.ToString();
						tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].ForeColor = Color.Red;
						tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].ImageIndex = 1;
						tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].SelectedImageIndex = 1;
						tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].ToolTipText = ScreenInformationList[index].usScrNumber.ToString();
						tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].ContextMenuStrip = cmScreenMdl_rightcllick;
						// A bookmarked node gets one child node: the first associated screen, or
						// otherwise the screen numbered by counter, which stays 0 in this method.
						if ((ScreenInformationList[index].lstAssociatedScreenList != null) && (ScreenInformationList[index].lstAssociatedScreenList.Count > 0))
							scrNo = GetScreenIndex(Convert.ToUInt16(ScreenInformationList[index].lstAssociatedScreenList[0]));
						else
							scrNo = GetScreenIndex(Convert.ToUInt16(counter));

						// No child when that screen is not in the list (as AssociatedImageToNode).
						if (scrNo != -1)
						{
							tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].Nodes.Add(ManageStringLengthOfScreenNumber(ScreenInformationList[scrNo].usScrNumber) + _screenMDIResource.GetString("strColon") + ScreenInformationList[scrNo].strScrName.ToString());
							tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].Nodes.Count) - 1].Tag = ScreenInformationList[scrNo].strScrName.ToString();
							// Nodes[0] is the child just added, since each bookmarked node gets
							// exactly one.
							tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].Nodes[0].ImageIndex = 2;
							tvScreenMDi_ScrExplorer.Nodes[0].Nodes[(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count) - 1].Nodes[0].SelectedImageIndex = 2;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the list position of the first screen with this number, or -1 when none matches.
		/// </summary>
		private int GetScreenIndex(int pshScreenNumber)
		{
			for (int index = 0; index < ScreenInformationList.Count; index++)
			{
				// The number is compared with the stored ushort usScrNumber, so negative inputs
				// never match.
				if (ScreenInformationList[index].usScrNumber == pshScreenNumber)
				{
					return index;
				}
			}
			return -1;
		}
		/// <summary>
		/// Found out whether the screen is Present Or Not
		/// </summary>
		/// <param name="pScreenNumber">the currentscreen number</param>
		/// <returns>int specifying whether the screen is present or not if present then returns 0, 
		/// if screen is not present returns -1</returns>
		private int IsScreenPresent(int pScreenNumber)
		{
			// Only screens that already have an open form count as present.
			int scrScreenNumberIndex = GetScreenFormIndex(pScreenNumber);
			if (scrScreenNumberIndex != -1)
			{
				// The number is appended each time, so an open list may hold duplicates after
				// repeated selection.
				_screenMDIOpenScreenList.Add(_screenObjects[scrScreenNumberIndex].ScreeenNumber);
				_screenMDIOpenScreenListEvent?.Invoke(_screenMDIOpenScreenList);
				_screenObjects[scrScreenNumberIndex].Activate();
				_screenObjects[scrScreenNumberIndex].Show();
				// A maximized form is left maximized; any other state is restored to Normal, which
				// brings it back from minimized.
				if( _screenObjects[scrScreenNumberIndex].WindowState != FormWindowState.Maximized )
					_screenObjects[scrScreenNumberIndex].WindowState=FormWindowState.Normal;
				// Mono's MDI raises no Activated for a child activated from code, so the screen
				// becomes the active one, with its tree node and grid, here as the handlers do.
				ClassList.CommonConstants.iActiveScreenNumber = pScreenNumber;
				screenForm_Activated(_screenObjects[scrScreenNumberIndex], EventArgs.Empty);
				// 0 means found and shown; -1 means the caller must create the form.
				return 0;
			}
			else
				return -1;
		}//End of function IsScreenPresent

        /// <summary>
        /// Function called when the screen is closed
        /// </summary>
        /// <param name="sender">ScreenForm which is closed now</param>
        /// <param name="e">Empty</param>
        public void screenForm_Closed(object sender, System.EventArgs e)
		{
			// The form is removed from the collection first, so the open list rebuilt below
			// contains only the remaining forms.
			if (GetScreenFormIndex(((ScreenForm)sender).ScreeenNumber) != -1)
				ScreenObjects.RemoveAt(GetScreenFormIndex(((ScreenForm)sender).ScreeenNumber));
			// The active number is cleared only when the closing form was the active one.
			if (((ScreenForm) sender).ScreeenNumber == ClassList.CommonConstants.iActiveScreenNumber)
				ClassList.CommonConstants.iActiveScreenNumber = -1;
			//clears the screen number on the status bar and hide various controls
			RefreshProperties();
			// The open list is rebuilt from the live forms instead of being edited, which also
			// removes any duplicates.
			_screenMDIOpenScreenList.Clear();
			for (int Index = 0; Index < _screenObjects.Count; Index++)
				_screenMDIOpenScreenList.Add(_screenObjects[Index].ScreeenNumber);
			_screenMDIOpenScreenListEvent?.Invoke(_screenMDIOpenScreenList);
			// The toolbar is re-evaluated because the set of open screens has changed.
			EnableDisableToolbar(_screenMDIProductID);
		} //End of function

		/// <summary>
		/// Refresh the screen. Raises the refresh handler for the screen.
		/// Note : This method is for calling form other classes.
		/// </summary>
		/// <param name="pScreenNumber">screen number to be refreshed</param>
		private void screenForm__screenClose(int pScreenNumber)
		{
			// Despite its name this method only raises the refresh for the given screen.
			_screenMDIClose(pScreenNumber);
		}
		/// <summary>
		/// return current screen number
		/// </summary>
		/// <returns>number of the focused screen, -1 if none is focused</returns>
		private int ActiveScreenNumber()
		{
			// -1 is returned when no screen form holds focus, matching the "no active screen"
			// value used elsewhere.
			int iActiveScrNo = -1;
			for (int iterator = 0; iterator < _screenObjects.Count; iterator++)
			{
				if (_screenObjects[iterator].Focused)
				{
					iActiveScrNo = _screenObjects[iterator].ScreeenNumber;
					break;
				}//End of if focused
			}//End of for loop
			return iActiveScrNo;
		}
		#endregion

		//----------------------------------------------
		#region Public Methods

		/// <summary>
		/// Call newScreenForm with the required parameter.
		/// </summary>
		public void ShowSelectedScreen(int pScreenNumber)
		{
			// A new form is built only when none is open and the number is positive; otherwise
			// IsScreenPresent has already brought the existing form to the front.
			int screenIndex = -1;
			if ((IsScreenPresent(pScreenNumber) != 0) && (pScreenNumber > 0))
			{
				ScreenForm newScreenForm = new ScreenForm();
				newScreenForm.ScreeenNumber = pScreenNumber;
				// The number is converted to ushort for the lookup, so it must lie between 0 and
				// 65535.
				screenIndex = GetScreenIndex(Convert.ToUInt16(pScreenNumber));
				if (screenIndex != -1)
				{
					newScreenForm.ScreenProductHeight = ScreenInformationList[screenIndex].sHeight;
					newScreenForm.ScreenProductWidth = ScreenInformationList[screenIndex].sHeight;
					newScreenForm.ScreenName = ScreenInformationList[screenIndex].strScrName.ToString();

					byte bColorIndex;
					// The background value is a row index into ColorArray, whose columns 0-2 are
					// taken as red, green and blue.
					bColorIndex = Convert.ToByte(ScreenInformationList[screenIndex].btBGColor);
					newScreenForm.ScreenColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)bColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)bColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)bColorIndex, 2]);

					// The screen properties object travels in the form's Tag.
					newScreenForm.Tag = _screenMDIScrProp;
					// Events are wired before MdiParent is set and before Show, so the load and
					// activation events reach this window.
					InstantiateScreenFormEvents(newScreenForm);
					newScreenForm.MdiParent = this;
					// The stored type byte decides which size fields are used; any value other
					// than Maximum is treated as a popup.
					if (ScreenInformationList[screenIndex].btScrType == Convert.ToByte(ClassList.ScreenType.Maximum))
					{
						newScreenForm.ScreenProductHeight = ScreenInformationList[screenIndex].sHeight;
						newScreenForm.ScreenProductWidth = ScreenInformationList[screenIndex].sWidth;
						newScreenForm.Type = ClassList.ScreenType.Maximum;
					}
					else if (ScreenInformationList[screenIndex].btScrType == Convert.ToByte(ClassList.ScreenType.Ladder))
						SetLogicSheet(newScreenForm);
					else
					{
						newScreenForm.Type = ClassList.ScreenType.PopUp;
						newScreenForm.PopUpScreenHeight = ScreenInformationList[screenIndex].sHeight;
						newScreenForm.PopUpScreenWidth = ScreenInformationList[screenIndex].sWidth;
						// Only popups get a stored top-left position.
						Point populateScreenTopLeft = new Point(ScreenInformationList[screenIndex].sTopLeftX, ScreenInformationList[screenIndex].sTopLeftY);
						newScreenForm.PopUpScreenTopLeft = populateScreenTopLeft;
					} //End of else
					newScreenForm.ShowProperties.Checked = _screenMDIShowPropertiesCheck;
					newScreenForm.ShowObjectProperties.Checked = _screenMDIShowPropertiesCheck;
					// The form is added to _screenObjects before Show, because activation handlers
					// look screens up through that collection.
					_screenObjects.Add(newScreenForm);
					newScreenForm.Show();
					_screenMDIOpenScreenList.Add(newScreenForm.ScreeenNumber);
					_screenMDIOpenScreenListEvent?.Invoke(_screenMDIOpenScreenList);
					// The new screen becomes the active one before the status bar colour is set
					// from it.
					ClassList.CommonConstants.iActiveScreenNumber = pScreenNumber;
					SetScreenColorOnStatusbar();
				}
			}
			// The title is rebuilt on every call, including when the screen was already open.
			this.Text = "";
			this.Text = _screenMDIResource.GetString("strSoftwareInformation") + _screenMDIProjectName + "\\" + _screenMDIResource.GetString("strScreenInformation");
			// The floating panels are re-evaluated on every call.
			ShowHideFloaties();
		} //End of Function

		/// <summary>
		/// Close the Screen With the screen number specified.
		/// </summary>
		/// <param name="pScreenNumber">The screen number.</param>
		private void CloseScreen(int pScreenNumber)
		{
			if (GetScreenFormIndex(pScreenNumber) != -1)
			{
				// Close raises screenForm_Closed, which removes the form from the collection and
				// resets the active number.
				ScreenObjects[GetScreenFormIndex(pScreenNumber)].Close();
				RefreshProperties();
			}
		}

		/// <summary>
		/// Returns the Index of the SCreenform with the specified screennumber
		/// </summary>
		/// <param name="pScreenNumber">The Screen Number.</param>
		/// <returns>Index where the screen is placed in the screen objects array.</returns>
		private int GetScreenFormIndex(int pScreenNumber)
		{
			// Returns the position in ScreenObjects, which is not the same as the position in
			// ScreenInformationList.
			for (int Index = 0; Index < ScreenObjects.Count; Index++)
				if (ScreenObjects[Index].ScreeenNumber == pScreenNumber)
					return Index;
			return -1;
		}

		/// <summary>
		/// Called on the Selected Index Changed event change the zoomFactor
		/// </summary>
		/// <param name="sender">Screen Mdi</param>
		/// <param name="e">EventArgs</param>
		private void msmiZoomToComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Combo positions 0-6 map to 50, 75, 100, 150, 200, 300 and 400 percent; any other
			// index falls back to 100.
			switch (msmiZoomToComboBox.SelectedIndex)
			{
				case 0:
					tsbZoomFactor.Text = "50";
					break;
				case 1:
					tsbZoomFactor.Text = "75";
					break;
				case 2:
					tsbZoomFactor.Text = "100";
					break;
				case 3:
					tsbZoomFactor.Text = "150";
					break;
				case 4:
					tsbZoomFactor.Text = "200";
					break;
				case 5:
					tsbZoomFactor.Text = "300";
					break;
				case 6:
					tsbZoomFactor.Text = "400";
					break;
				default:
					tsbZoomFactor.Text = "100";
					break;
			} //End of Switch
		} //End of function

		/// <summary>
		/// Enables Disables the Various Menu Items within Layout DropdownOpening Event.
		/// </summary>
		/// <param name="sender">Layout Menu Item.</param>
		/// <param name="e">EventArgs.</param>
		private void msmiLayout_DropDownOpening(object sender, System.EventArgs e)
		{
			int ActiveScrNumber = ClassList.CommonConstants.iActiveScreenNumber;
			// Z-order commands need exactly one selected object on an active screen.
			if (_screenMDISelectedObjList.Count == 1 && ActiveScrNumber != -1)
			{
				msmiBringToFront.Enabled = true;
				msmiSendToBack.Enabled = true;
				msmiBringForward.Enabled = true;
				msmiSendBackward.Enabled = true;
				msmiFlip.Enabled = msmiFlipVertical.Enabled = msmiFlipHorizontal.Enabled = true;

				msmiPlaceEqual.Enabled = false;
				msmiMakeEqual.Enabled = false;
				msmiAlignTo.Enabled = false;
				msmiAlignMiddleHorizontalwrtShape.Enabled = false;
				msmiAlignMiddleVerticalwrtShape.Enabled = false;

			} //End of if
			else if (_screenMDISelectedObjList.Count > 1 && ActiveScrNumber != -1)
			{
				// Make-equal commands with several objects selected depend on
				// EnableDisableToolsForFixFontSizeObj, which is evaluated once per item.
				msmiMakeEqual.Enabled = EnableDisableToolsForFixFontSizeObj();
				msmiMakeEqualHeight.Enabled = EnableDisableToolsForFixFontSizeObj();
				msmiMakeEqualWidth.Enabled = EnableDisableToolsForFixFontSizeObj();

				msmiAlignTo.Enabled = true;
				msmiAlignToBottom.Enabled = true;
				msmiAlignToLeft.Enabled = true;
				msmiAlignToRight.Enabled = true;
				msmiAlignToTop.Enabled = true;

				// Flip is disabled whenever more than one object is selected.
				msmiFlip.Enabled = false;
				msmiFlipVertical.Enabled = false;
				msmiFlipHorizontal.Enabled = false;

				msmiPlaceEqual.Enabled = true;
				msmiPlaceEqualHorizontal.Enabled = true;
				msmiPlaceEqualVertical.Enabled = true;

				msmiBringToFront.Enabled = false;
				msmiSendToBack.Enabled = false;
				msmiBringForward.Enabled = false;
				msmiSendBackward.Enabled = false;

				msmiAlignMiddleHorizontalwrtShape.Enabled = true;
				msmiAlignMiddleVerticalwrtShape.Enabled = true;
			} //End of else
			else
			{
				// With nothing selected or no active screen, every layout command is disabled.
				msmiMakeEqual.Enabled = false;
				msmiMakeEqualHeight.Enabled = false;
				msmiMakeEqualWidth.Enabled = false;

				msmiAlignTo.Enabled = false;
				msmiAlignToBottom.Enabled = false;
				msmiAlignToLeft.Enabled = false;
				msmiAlignToRight.Enabled = false;
				msmiAlignToTop.Enabled = false;

				msmiFlip.Enabled = false;
				msmiFlipVertical.Enabled = false;
				msmiFlipHorizontal.Enabled = false;

				msmiPlaceEqual.Enabled = false;
				msmiPlaceEqualHorizontal.Enabled = false;
				msmiPlaceEqualVertical.Enabled = false;

				msmiBringToFront.Enabled = false;
				msmiSendToBack.Enabled = false;
				msmiBringForward.Enabled = false;
				msmiSendBackward.Enabled = false;
				msmiAlignMiddleHorizontalwrtShape.Enabled = false;
				msmiAlignMiddleVerticalwrtShape.Enabled = false;
			} //End of else
			// Align-middle is the only item enabled for any non-empty selection, whether one or
			// several objects.
			if (_screenMDISelectedObjList.Count > 0 && ActiveScrNumber != -1)
				msmiAlignMiddle.Enabled = true;
			else
				msmiAlignMiddle.Enabled = false;
		} //End of function

		/// <summary>
		/// Event Handler for Menu Item Screen Explorer
		/// </summary>
		/// <param name="sender">MenuItem Screen Explorer</param>
		/// <param name="e">EventArgs</param>
		private void msmiScreenExplorer_Click(object sender, System.EventArgs e)
		{
			//Toggle the switch.
			if (!panelScreenMDi_ScrExplorer.Visible)
			{
				// The explorer panel, its splitter and the menu check always change together.
				panelScreenMDi_ScrExplorer.Visible = true;
				splitterScreenMDI_SCrExplorer.Visible = true;
				msmiScreenExplorer.Checked = true;
			} //End of if
			else
			{
				panelScreenMDi_ScrExplorer.Visible = false;
				splitterScreenMDI_SCrExplorer.Visible = false;
				msmiScreenExplorer.Checked = false;
			} //End of else
		} //End of function

		/// <summary>
		/// Event Handler for Tool Strip Menu item Proeprties.
		/// </summary>
		/// <param name="sender">ToolStripMenu Item Proeprties.</param>
		/// <param name="e">Event Args.</param>
		private void msmiPropertiesScreen_Click(object sender, System.EventArgs e)
		{
			//Toggle the switch
			for (int Index = 0; Index < _screenObjects.Count; Index++)
			{
				// Every use of Visible before the last line reads the old value; the panel must be
				// flipped last or the other items would get the wrong state.
				_screenObjects[Index].ShowProperties.Checked = !panelScreenMDI_Properties.Visible;
				_screenObjects[Index].ShowObjectProperties.Checked = !panelScreenMDI_Properties.Visible;
			}
			_screenMDIShowPropertiesCheck = !panelScreenMDI_Properties.Visible;
			splitterScreenMDI_Properties.Visible = !panelScreenMDI_Properties.Visible;
			msmiPropertiesScreen.Checked = !panelScreenMDI_Properties.Visible;
			panelScreenMDI_Properties.Visible = !panelScreenMDI_Properties.Visible;
		} //End of function

		/// <summary>
		/// Event handler for the MenuItem Screen DropDown opening
		/// </summary>
		/// <param name="sender">Screen Menu Item</param>
		/// <param name="e">EventArgs</param>
		private void msmiScreen_DropDownOpening(object sender, System.EventArgs e)
		{
			//Enables and Disable the menu items depending upon the active screen
			int ActiveScrNumber = ClassList.CommonConstants.iActiveScreenNumber;
			// Close, delete and duplicate are only available while some screen is active.
			if (ActiveScrNumber != -1)
			{
				msmiClose.Enabled = true;
				msmiDeleteScreen.Enabled = true;
				msmiDuplicate.Enabled = true;
			} //End of if
			else
			{
				msmiClose.Enabled = false;
				msmiDeleteScreen.Enabled = false;
				msmiDuplicate.Enabled = false;
			} //End of else
		} //End of function

		/// <summary>
		/// Event handler for the menu item draw drop down opening
		/// </summary>
		/// <param name="sender">Draw MenuItem</param>
		/// <param name="e">EventArgs</param>
		private void msmiDraw_DropDownOpening(object sender, System.EventArgs e)
		{
			int ActiveScrNumber = ClassList.CommonConstants.iActiveScreenNumber;
			//Enables and Disables the menu items as per the condition
			msmiTouchGrid.Enabled = true;
			msmiShowGrid.Enabled = true;
			msmiSnapToGrid.Enabled = true;
			msmiConfigureGrid.Enabled = true;
			if (ClassList.CommonConstants.ProductDataInfo.BlSnapToGrid)
				msmiSnapToGrid.Checked = true;
			else
				msmiSnapToGrid.Checked = false;

			if (ClassList.CommonConstants.ProductDataInfo.ShowAlphanumericGrid)
				msmiShowGrid.Checked = true;
			else
				msmiShowGrid.Checked = false;

			if (ClassList.CommonConstants.ProductDataInfo.ShowTouchGrid)
				msmiTouchGrid.Checked = true;
			else
				msmiTouchGrid.Checked = false;

			if (ActiveScrNumber != -1)
		{
				// With an active screen the object menus are offered, then follow the product's toolbar rules;
				// without one they are all disabled.
				msmiGraphicalObjects.Enabled = msmiButtons.Enabled = msmiInputObjects.Enabled = msmiDisplayObjects.Enabled = true;
				EnableDisableToolbar(_screenMDIProductID);
			} //End of if
			else
			{
				msmiGraphicalObjects.Enabled = false;
				msmiButtons.Enabled = false;
				msmiInputObjects.Enabled = false;
				msmiDisplayObjects.Enabled = false;
			} //End of else
		} //End of function

		/// <summary>
		/// Event Handler for menu item of windows drop down open
		/// </summary>
		/// <param name="sender">Windows Menu Item</param>
		/// <param name="e">EventArgs</param>
		private void msmiWindow_DropDownOpening(object sender, System.EventArgs e)
		{
			int ActiveScrNumber = ClassList.CommonConstants.iActiveScreenNumber;
			// Window arrangement commands are available only while a screen is active.
			if (ActiveScrNumber != -1)
			{
				msmiCascade.Enabled = true;
				msmiTile.Enabled = true;
				msmiCloseAll.Enabled = true;
			} //End of if
			else
			{
				msmiCascade.Enabled = false;
				msmiTile.Enabled = false;
				msmiCloseAll.Enabled = false;
			} //End of else
		} //End of function

		/// <summary>
		/// Event handler for tag address paint event used to display some wordings in status bar
		/// based on the mouse cursor
		/// </summary>
		/// <param name="sender">TagAddress</param>
		/// <param name="e">PaintEventArgs</param>
		private void msmiTagAddress_Paint(object sender, PaintEventArgs e)
		{
			// This item clears the status text instead of showing a hint.
			ssLblScreenMDI_StatusInfoDisp.Text = "";
		}//End of function

		/// <summary>
		/// Event handler for Screen explorer paint event used to display some wordings in status bar
		/// based on the mouse cursor
		/// </summary>
		/// <param name="sender">Screen Explorer</param>
		/// <param name="e">PaintEventArgs</param>
		private void msmiScreenExplorer_Paint(object sender, PaintEventArgs e)
		{
			// The status bar shows the localized hint for the item under the cursor.
			ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miScreenExplorer");
		}//End of function

		/// <summary>
		/// Event handler for textcolor paint event used to display some wordings in status bar
		/// based on the mouse cursor
		/// </summary>
		/// <param name="sender">textcolor</param>
		/// <param name="e">PaintEventArgs</param>
		private void msmiTextColor_Paint(object sender, PaintEventArgs e)
		{
			// The status bar shows the localized hint for the text colour item.
			ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miTextColor");
		}//End of function

        /// <summary>
        /// Event handler for add bookmarker.
        /// </summary>
        /// <param name="sender">Screen Mdi.</param>
        /// <param name="e">EventArgs.</param>
        private void msmiaddBookmark_Click(object sender, System.EventArgs e)
		{
			int screenindex = 0;
			int activeScreen = ClassList.CommonConstants.iActiveScreenNumber;
			if (activeScreen != -1)
			{
				// The bookmark is set in the drawing layer first, then mirrored in the screen
				// list.
				drp__ScrAddOrClearBookmarker(_screenMDIProjectID, activeScreen, true, false);
				screenindex = GetScreenIndex(Convert.ToUInt16(activeScreen));
				// The element is copied into a local variable and written back so the list holds
				// the change.
				ClassList.CommonConstants.ScreenInfo screenInfo = ScreenInformationList[screenindex];
				screenInfo.btBookmarks = 1;
				ScreenInformationList[screenindex] = screenInfo;
				// The explorer is updated after the list entry changes, so the node can show its
				// bookmark state.
				EditTreeExplorer(true);
			}
			// The properties are refreshed even when no screen is active.
			RefreshProperties();
		}

        /// <summary>
        /// Event handler for clear bookmarker.
        /// </summary>
        /// <param name="sender">Screen Mdi.</param>
        /// <param name="e">EventArgs.</param>
        private void msmiClearBookmark_Click(object sender, System.EventArgs e)
		{
			int screenindex = 0;
			int activeScreen = ClassList.CommonConstants.iActiveScreenNumber;
			if (activeScreen != -1)
			{
				// The bookmark is cleared in the drawing layer first, then in the screen list.
				drp__ScrAddOrClearBookmarker(_screenMDIProjectID, activeScreen, false, false);
				screenindex = GetScreenIndex(Convert.ToUInt16(activeScreen));
				ClassList.CommonConstants.ScreenInfo screenInfo = ScreenInformationList[screenindex];
				// The modified copy is written back, as with adding a bookmark.
				screenInfo.btBookmarks = 0;
				ScreenInformationList[screenindex] = screenInfo;
				EditTreeExplorer(false);
			}
			// Refresh the properties.
			RefreshProperties();
		}

        /// <summary>
        /// Event handler for Previous BookMark.
        /// </summary>
        /// <param name="sender">BookMarkOption in Edit.</param>
        /// <param name="e">EventArgs.</param>
        private void msmiPreviousBookmark_Click(object sender, System.EventArgs e)
		{
			int activeScreen = ClassList.CommonConstants.iActiveScreenNumber;
			int index = 0;
			if (activeScreen != -1)
			{
				// Finds the active screen's position; if it is not found, index ends up equal to
				// Count.
				for (index = 0; index < _screenMDIScreenInfoList.Count; index++)
				{
					if (_screenMDIScreenInfoList[index].usScrNumber == activeScreen)
						break;

				}
				// At position 0 there is no earlier screen, so nothing happens.
				if (index != 0)
				for (; index > 0; index--)
				{
					// The search walks backwards from the entry before the active one and opens
					// the nearest bookmarked screen.
					if (_screenMDIScreenInfoList[index - 1].btBookmarks == 1)
					{
						ShowSelectedScreen(Convert.ToInt32(_screenMDIScreenInfoList[index - 1].usScrNumber));
						break;
					}
				}
			}

		}

        /// <summary>
        /// Event handler for Next Screen Bookmark.
        /// </summary>
        /// <param name="sender">Next Screen Bookmark.</param>
        /// <param name="e">EventArgs.</param>
        private void msmiNextBookmark_Click(object sender, System.EventArgs e)
		{
			int activeScreen = ClassList.CommonConstants.iActiveScreenNumber;
			int index = 0;
			// Without an active screen the search starts from screen number 0.
			if (activeScreen == -1)
				activeScreen = 0;
			for (index = 0; index < _screenMDIScreenInfoList.Count; index++)
			{
				if (_screenMDIScreenInfoList[index].usScrNumber == activeScreen)
					break;
			}
			// The last entry has no successor to search.
			if (index != _screenMDIScreenInfoList.Count - 1)
			{
				for (; index < _screenMDIScreenInfoList.Count - 1; index++)
				{
					// The search walks forwards and opens the nearest bookmarked screen after the
					// current position.
					if (_screenMDIScreenInfoList[index + 1].btBookmarks == 1)
					{
						ushort bookmarkScreenIndex = _screenMDIScreenInfoList[index + 1].usScrNumber;
						ShowSelectedScreen(Convert.ToInt32(bookmarkScreenIndex.ToString()));
						return;
					}
				}
			}
		}
		#endregion
	}
}
