using System;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// Stores the header and individual screen information associated with the screen
    /// </summary>
    public partial class ScreenForm : System.Windows.Forms.Form
    {
        #region Toolstrip Screengroup Event handlers

        /// <summary>
        /// Bit button  toolbar menu ckick event handler
        /// Sets the current object to bitwiseoperator so that with the mouse down moves the cursor to bit button object
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Event Arg Object</param>
        private void miScreenForm_BitButton_Click(object sender, System.EventArgs e)
        {
            // DRAWOBJECT and DRAWOPERATION are static on CommonConstants, so picking a tool in one
            // ScreenForm applies to every open screen. Resetting DRAWOPERATION to Default clears
            // an operation left by a command such as Ungroup. This selects the same object as
            // msmiAdvancedBitButton_Click, so the two entries must be kept in step.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KBitwiseOperatorObject;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Word button toolbar click event handler
        /// Sets the current object to Word operator so that with the mouse down moves the cursor to word button object      
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Event Arg Object</param>
        private void miScreenForm_WordButton_Click(object sender, System.EventArgs e)
        {
            // Same object as msmiWordButton_Click; a change to one entry should be made in both.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KWordOperatorObject;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        ///  Word Lamp toolbar click event handler
        /// Sets the current object to Wordlamp so that with the mouse down moves the cursor to WordLamp object      
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Event Arg Object</param>
        private void miScreenForm_WordLamp_Click(object sender, System.EventArgs e)
        {
            // Same object as msmiWordLamp_Click; a change to one entry should be made in both.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KLampWord;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        ///Bar Graph toolbar click event handler
        /// Sets the current object to the multiple BarGraph object
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Event Arg Object</param>
        private void miScreenForm_BarGraph_Click(object sender, System.EventArgs e)
        {
            // Places the multiple bar graph, the same object as msmiMultipleBargraph_Click, not
            // the single Kbargraph that msmiBarGraph_Click selects.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KMultiBarGraph;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Bit lamp toolbar click event handler
        /// Sets the current object to BitLamp so that with the mouse down moves the cursor to BitLamp object
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Event Arg Object</param>
        private void miScreenForm_BitLamp_Click(object sender, System.EventArgs e)
        {
            // Same object as msmiBitLamp_Click; a change to one entry should be made in both.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KLampBit;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }
        #endregion

        #region ToolStrip Edit Group
        /// <summary>
        ///Raises the delete screen event
        /// </summary>
        /// <param name="sender">Window Object</param>
        /// <param name="e">EventArg Object</param>
        private void miScreenForm_DeleteScreen_Click(object sender, System.EventArgs e)
        {
            _screenScreenDelete(sender, e);
        }

        /// <summary>
        ///Raises the duplicate screen event
        /// </summary>
        /// <param name="sender">Window Object</param>
        /// <param name="e">EventArg Object</param>
        private void miScreenForm_DuplicateScreen_Click(object sender, System.EventArgs e)
        {
            _screenScreenDuplicate(sender, e);
        }

        /// <summary>
        /// Raises the cut event for the selected items
        /// </summary>
        /// <param name="sender">Window object</param>
        /// <param name="e">EventArg Object</param>
        private void miScreenForm_Cut_Click(object sender, System.EventArgs e)
        {
            _screenFormCutHandler(sender, e);
        }

        /// <summary>
        ///Raises the copy event for the selected items
        /// </summary>
        /// <param name="sender">Window object</param>
        /// <param name="e">EventArg Object</param>
        private void miScreenForm_Copy_Click(object sender, System.EventArgs e)
        {
            _screenFormCopyHandler(sender, e);
        }

        /// <summary>
        /// Raises the paste event
        /// </summary>
        /// <param name="sender"> formObject</param>
        /// <param name="e">EventArg Object</param>
        private void miScreenForm_Paste_Click(object sender, System.EventArgs e)
        {
            _screenFormPasteHandler(sender, e);
        }

        /// <summary>
        /// Raises the delete event for the selected objects
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventArg Object</param>
        private void miScreenForm_Delete_Click(object sender, System.EventArgs e)
        {
            _screenFormDeleteHandler(sender, e);
        }
        /// <summary>
        /// Raises the group event for the selected objects
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventArg Object</param>
        private void miScreenForm_Group_Click(object sender, System.EventArgs e)
        {
            _screenFormMakeGroupHandler(sender, e);
        }

        /// <summary>
        /// Aligns the selected objects horizontally
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventArg Object</param>
        private void miScreenForm_AlignHorizontal_Click(object sender, System.EventArgs e)
        {
            _screenFormAlignHorizontal(sender, e);
        }

        /// <summary>
        /// Aligns the selected objects vertically 
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventArg Object</param>
        private void miScreenForm_AlignVertical_Click(object sender, System.EventArgs e)
        {
            _screenFormAlignVertical(sender, e);
        }

        /// <summary>
        /// Aligns the left for selected objects
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventArg Object</param>
        private void miScreenForm_AlignLeft_Click(object sender, System.EventArgs e)
        {
            _screenFormAlignLeft(sender, e);
        }

        /// <summary>
        /// Aligns the right for selected objects
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventArg Object</param>
        private void miScreenForm_AlignRight_Click(object sender, System.EventArgs e)
        {
            _screenFormAlignRightHandler(sender, e);
        }

        /// <summary>
        /// Aligns the top for selected objects
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventArg Object</param>
        private void miScreenForm_AlignTop_Click(object sender, System.EventArgs e)
        {
            _screenFormAlignTop(sender, e);
        }

        /// <summary>
        /// Aligns the bottom for selected objects
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventArg Object</param>
        private void miScreenForm_AlignBottom_Click(object sender, System.EventArgs e)
        {
            _screenFormAlignBottom(sender, e);
        }

        /// <summary>
        /// Sets the ungroup operation and raises the ungroup event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventArg Object</param>
        private void miScreenForm_Ungroup_Click(object sender, System.EventArgs e)
        {
            // Set before the event is raised so its handlers see Ungroup as the current operation.
            // Unlike the other edit commands, this leaves DRAWOPERATION changed until a drawing
            // tool resets it to Default.
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Ungroup;
            _screenFormBreakGroupHandler(sender, e);
        }

        /// <summary>
        /// Raises the make equal width event for the selected objects.
        /// </summary>
        /// <param name="sender"> window object</param>
        /// <param name="e">Event Argument object</param>
        private void miScreenForm_MakeEqualWidth_Click(object sender, System.EventArgs e)
        {
            _screenFormMakeEqualWidthHandler(sender, e);
        }

        /// <summary>
        /// Raises the make equal height event for the selected objects.
        /// </summary>
        /// <param name="sender"> window object</param>
        /// <param name="e"> Event Argument object</param>
        private void miScreenForm_MakeEqualHeight_Click(object sender, System.EventArgs e)
        {
            _screenFormMakeEqualHeightHandler(sender, e);
        }

        /// <summary>
        /// Raises the bring to front event for the selected objects.
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventArg Object</param>
        private void miScreenForm_BringFront_Click(object sender, System.EventArgs e)
        {
            _screenFormMoveToFrontHandler(sender, e);
        }

        /// <summary>
        /// Raises the send to back event for the selected objects.
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventArg Object</param>
        private void miScreenForm_SendBack_Click(object sender, System.EventArgs e)
        {
            _screenFormSendToBackHandler(sender, e);
        }

        /// <summary>
        /// Raises the object properties event with the checked state of the menu item.
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventArg Object</param>
        private void miScreenForm_ObjectProperties_CheckStateChanged(object sender, System.EventArgs e)
        {
            // Passes the state after the change, so true means the item has just been checked.
            // This handler also runs for changes made through ShowObjectProp, not only for clicks.
            _screenShowPropertiesCheckedChanged(sender, e, miScreenForm_ObjectProperties.Checked);
        }

        /// <summary>
        /// Maximizes the Window
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg object</param>
        private void miScreenForm_MaximizeScreen_Click(object sender, System.EventArgs e)
        {
            // PrevState is not updated here. Callers that need to restore the earlier state must
            // record it themselves.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }        

        /// <summary>
        /// Minimizes the Window
        /// </summary>
        /// <param name="sender"> Window Object</param>
        /// <param name="e">Eventarg object</param>
        private void miScreenForm_MinimizeScreen_Click(object sender, System.EventArgs e)
        {
            // As with maximize, PrevState is left unchanged.
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        /// <summary>
        /// Raises the screen closed event with the screen number as parameter
        /// </summary>
        /// <param name="sender">Window Object</param>
        /// <param name="e">Eventarg object</param>
        private void miScreenForm_CloseScreen_Click(object sender, System.EventArgs e)
        {
            // Only reports this screen's number to subscribers; the form itself is not closed
            // here.
            _screenFormCloseHandler(ScreeenNumber);
        }
        #endregion

        #region ToolStrip PopUpScreen Group
        /// <summary>
        /// Sets the current drawing object to the goto screen object.
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventarg Object</param>
        private void miScreenForm_GotoScreen_Click(object sender, System.EventArgs e)
        {
            // Same object as msmiGotoScreen_Click; the toolbar and menu entries must be kept in
            // step.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObject;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Sets the current drawing object to the next screen object.
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventarg Object</param>
        private void miScreenForm_NextScreen_Click(object sender, System.EventArgs e)
        {
            // Same object as msmiGotoNextScreen_Click.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObjectNextScreen;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Sets the current drawing object to the previous screen object.
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventarg Object</param>
        private void miScreenForm_PreviousScreen_Click(object sender, System.EventArgs e)
        {
            // Same object as msmiGotoPreviousScreen_Click.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObjectPreviousScreen;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Sets the current drawing object to the open popup screen object.
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventarg Object</param>
        private void miScreenForm_PopUpScreen_Click(object sender, System.EventArgs e)
        {
            // Same object as msmiOpenPopupScreen_Click.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObjectPopupOpen;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        #endregion

        #region MenuStrip Group
        /// <summary>
        /// Calls the delegate for the new screen function. 
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventarg Object</param>
        private void miScreenForm_NewScreen_Click(object sender, System.EventArgs e)
        {
            _screenScreenNew(sender, e);
        }
        #endregion

        #region Align Toolbar
        /// <summary>
        /// Raises the place equal horizontal event.
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventarg Object</param>
        private void miScreenForm_PlaceEqualHorizontal_Click(object sender, System.EventArgs e)
        {
            _screenFormPlaceHorizontal(sender, e);
        }

        /// <summary>
        /// Raises the place equal vertical event.
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventarg Object</param>
        private void miScreenForm_PlaceEqualVertical_Click(object sender, System.EventArgs e)
        {
            _screenFormPlaceVertical(sender, e);
        }
        #endregion

        #region Flip Toolbar
        /// <summary>
        /// Raises the flip horizontal event.
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventarg Object</param>
        private void miScreenForm_FlipHorizontal_Click(object sender, System.EventArgs e)
        {
            _screenFormFlipHorizontal(sender, e);
        }

        /// <summary>
        /// Raises the flip vertical event.
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">eventarg Object</param>
        private void miScreenForm_FlipVertical_Click(object sender, System.EventArgs e)
        {
            _screenFormFlipVertical(sender, e);
        }
        #endregion

        #region ToolStrip ResizeScreenForm Event
        /// <summary>
        /// Raises the size changed event and stores the current scroll positions
        /// </summary>
        /// <param name="sender">Screenform object</param>
        /// <param name="e">EventArg object</param>
        private void ScreenForm_SizeChanged(object sender, System.EventArgs e)
        {
            // Raised before the scroll fields are updated, so handlers of ScreenFormSizeChanged
            // still see the scroll positions saved on the previous resize.
            _screenFormFormSizeChangedHandler(sender, e);
            // HScroll is true only while the horizontal scrollbar is shown. Without the bar there
            // is no offset, so 0 is stored instead of reading HorizontalScroll.Value.
            if (this.HScroll == false)
                _screenformHScrollNewValue = 0;
            else
                _screenformHScrollNewValue = this.HorizontalScroll.Value;
            // Same rule for the vertical bar. For example, a form resized tall enough to drop its
            // vertical scrollbar records 0 here.
            if (this.VScroll == false)
                _screenformVScrollNewValue = 0;
            else
                _screenformVScrollNewValue = this.VerticalScroll.Value;
        }
        #endregion
        #region Screenform Properties
        /// <summary>
        /// Gets or sets the checked state of the object properties menu item
        /// </summary>
        public bool ShowObjectProp
        {
            get
            {
                // There is no separate field; the menu item's Checked state is the stored value.
                return miScreenForm_ObjectProperties.Checked;
            }
            set
            {
                // Changing Checked here fires miScreenForm_ObjectProperties_CheckStateChanged when
                // the value differs, so setting this property raises
                // ScreenFormObjectPropertiesEvent too. Assigning the current value raises nothing.
                this.miScreenForm_ObjectProperties.Checked = value;
            }
        }
        /// <summary>
        /// Gets or sets the Blvalue for Flaglayout  
        /// </summary> 
        public bool FromLayoutMDI
        {
            get
            {
                return _screenFormblLayoutMDI;
            }
            set
            {
                _screenFormblLayoutMDI = value;
            }
        }

        /// <summary>
        /// Gets or sets the Screenform's Previous state
        /// </summary>
        public System.Windows.Forms.FormWindowState PrevState
        {
            get
            {
                // Stored only. WindowState changes made by the menu handlers do not update it.
                return _screenFormPrevState;
            }
            set
            {
                _screenFormPrevState = value;
            }
        }


        /// <summary>
        /// Gets or sets the Screenform's Type
        /// </summary>
        public ClassList.ScreenType Type
        {
            get
            {
                // Type (ClassList.ScreenType) and the string ScreenType use separate fields, so
                // setting one never changes the other.
                return _screenFormScreenType;
            }
            set
            {
                _screenFormScreenType = value;
            }
        }

        /// <summary>
        /// Gets or sets the Screenform's popup's top left corner coordinates
        /// </summary>
        public System.Drawing.Point PopUpScreenTopLeft
        {
            get
            {
                // Point is a struct, so the getter returns a copy. Changing X on the result does
                // not move the stored corner; assign a whole new Point instead.
                return _screenFormPopUpTopLeft;
            }
            set
            {
                _screenFormPopUpTopLeft = value;
            }
        }


        /// <summary>
        /// Gets or sets the Screenform's popup's width
        /// </summary>
        public ushort PopUpScreenWidth
        {
            get
            {
                // ushort, so widths range from 0 to 65535 and a negative value cannot be stored.
                return _screenFormPopUpWidth;
            }
            set
            {
                _screenFormPopUpWidth = value;
            }
        }


        /// <summary>
        /// Gets or sets the Screenform's popup's height
        /// </summary>
        public ushort PopUpScreenHeight
        {
            get
            {
                // ushort, like the popup width, so the range is 0 to 65535.
                return _screenFormPopUpHeight;
            }
            set
            {
                _screenFormPopUpHeight = value;
            }
        }

        /// <summary>
        /// Sets the Screenform's pixel width according to the HMI product
        /// </summary>
        public Int32 ScreenProductWidth
        {
            set
            {
                // Write-only, so code outside this form cannot read the product width back through
                // this property.
                _screenFormProductWidth = value;
            }
        }

        /// <summary>
        /// Sets the Screenform's pixel height according to the HMI product
        /// </summary>
        public Int32 ScreenProductHeight
        {
            set
            {
                // Write-only, like ScreenProductWidth.
                _screenFormProductHeight = value;
            }
        }

        /// <summary>
        /// Gets or sets Screen Number
        /// </summary>
        public Int32 ScreeenNumber
        {
            // Backs the number passed by CloseScreen and by both drag menu handlers. Changing it
            // redirects those events to another screen.
            get { return _screenNumber; }
            set { _screenNumber = value; }
        }

        /// <summary>
        /// Gets or sets number of objects in a screen
        /// </summary>
        public Int32 TotalNumberOfObjects
        {
            get { return _totalObjects; }
            // Only stored; nothing in this form counts objects to keep it in step.
            set { _totalObjects = value; }
        }

        /// <summary>
        /// Gets or sets screen name
        /// </summary>
        public string ScreenName
        {
            get { return _screenName; }
            set { _screenName = value; }
        }

        /// <summary>
        /// Gets or sets screen background color
        /// </summary>
        public System.Drawing.Color ScreenColor
        {
            get { return _screenColor; }
            // Only stored; assigning a colour does not repaint the form here.
            set { _screenColor = value; }
        }

        /// <summary>
        /// Gets or sets screen Type
        /// </summary>
        public string ScreenType
        {
            // Kept apart from Type; the two can disagree unless callers set both.
            get { return _screenType; }
            set { _screenType = value; }
        }

        /// <summary>
        /// GEts or Sets Screen Description
        /// </summary>
        public string ScreenDescription
        {
            get { return _screenDescription; }
            set { _screenDescription = value; }
        }

        /// <summary>
        /// Gets or sets the "Show Properties" toolstrip item of the screenform.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem ShowProperties
        {
            get
            {
                return miScreenForm_ShowProperties;
            }
            set
            {
                // Only this field reference is swapped. The item's place in its strip and its
                // event wiring are not changed here.
                miScreenForm_ShowProperties = value;
            }
        }

        /// <summary>
        /// Gets or sets the "Object Properties" toolstrip item of the screenform.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem ShowObjectProperties
        {
            get
            {
                return miScreenForm_ObjectProperties;
            }
            set
            {
                // ShowObjectProp and the check-state handler read miScreenForm_ObjectProperties,
                // so after this setter they use the new item.
                miScreenForm_ObjectProperties = value;
            }
        }

        /// <summary>
        /// Gets or Sets Screenformcolorsupported 
        /// </summary>
        public int ColorSupportedValue
        {
            get
            {
                return _screenFormColorSupportedValue;
            }
            set
            {
                _screenFormColorSupportedValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the product information
        /// </summary>
        public Int32 ProductID
        {
            get
            {
                return _screenFormProductID;
            }
            // EnableDisableToolbar overwrites this with the series id on every call, so a value
            // set directly lasts only until the next toolbar update.
            set
            {
                _screenFormProductID = value;
            }
        }

        /// <summary>
        /// Gets or sets flag to show historical trend
        /// </summary>
        public bool ShowHisTrend
        {
            get
            {
                return blShowHisTrend;
            }
            set
            {
                // EnableDisableToolbar overwrites this with the subscriber's answer on every call.
                blShowHisTrend = value;
            }
        }

        /// <summary>
        /// Gets or Sets Screen print number of columns
        /// </summary>
        public UInt16 ScreenPrintColumns
        {
            get
            {
                // ushort, so the column count ranges from 0 to 65535.
                return _screenFormScreenPrintColumns;
            }
            set
            {
                _screenFormScreenPrintColumns = value;
            }
        }

        /// <summary>
        /// Gets or Sets Screen character to print
        /// </summary>
        public UInt16 CharactersToPrint
        {
            // ushort, from 0 to 65535.
            get { return _screenFormCharactersToPrint; }
            set { _screenFormCharactersToPrint = value; }
        }

        /// <summary>
        /// Gets or Sets Waitforplcdata
        /// </summary>
        public byte WaitForPLCData
        {
            // byte, so values range from 0 to 255.
            get { return _screenFormWaitForPLCdata; }
            set { _screenFormWaitForPLCdata = value; }
        }


        /// <summary>
        /// Gets or sets the Screenform's Edit Instance
        /// </summary>
        public W5.Edit m_Ctrl
        {
            get { return _m_Ctrl; }
            set { _m_Ctrl = value; }
        }


        #endregion

        /// <summary>
        /// Handles the Drag drop menu move event
        /// </summary>
        /// <param name="sender">object of the window</param>
        /// <param name="e">Eventargs object</param>
        private void DragdropMenuMovehere_Click(object sender, System.EventArgs e)
        {
            // The stored drag event holds screen coordinates, which are converted to this form's
            // client space. A drop at screen (500, 300) on a form whose client origin sits at
            // screen (200, 100) becomes (300, 200).
            System.Drawing.Point point = this.PointToClient(new System.Drawing.Point(screenFormDragDropEvent.X, screenFormDragDropEvent.Y));
            screenFormDragDropEvent.Effect = DragDropEffects.Move;
            // A new DragEventArgs is built because X and Y on the stored one are read-only. Data,
            // key state and both effects are copied from the stored event.
            System.Windows.Forms.DragEventArgs mvingarg = new System.Windows.Forms.DragEventArgs(screenFormDragDropEvent.Data, screenFormDragDropEvent.KeyState, point.X,
            point.Y, screenFormDragDropEvent.AllowedEffect, screenFormDragDropEvent.Effect);
            // Passes this form's screen number so the handler knows which screen receives the
            // dropped items. screenFormSender and screenFormDragDropEvent must already be set from
            // the drop that opened this menu.
            _screenScreenDragDrop(screenFormSender, mvingarg, _screenNumber);
            System.Threading.Thread.Sleep(500);
            // Closes the temporary form only after the handler has returned. The collapse handler
            // disposes it only if this has not already happened.
            this.screenFormTempForm.Close();
            // Repaints at once so the moved objects show without waiting for the next paint
            // message.
            this.Refresh();
        }

        /// <summary>
        /// Handles the DragDrop Menu Copyhere_Click event
        /// </summary>
        /// <param name="sender">window Object</param>
        /// <param name="e">Eventarg object</param>
        private void DragdropMenuCopyhere_Click(object sender, System.EventArgs e)
        {
            System.Drawing.Point point = this.PointToClient(new System.Drawing.Point(screenFormDragDropEvent.X, screenFormDragDropEvent.Y));
            // Same path as Move here, except the stored event is marked Copy before the handler
            // runs.
            screenFormDragDropEvent.Effect = DragDropEffects.Copy;
            System.Windows.Forms.DragEventArgs mvingarg = new System.Windows.Forms.DragEventArgs(screenFormDragDropEvent.Data, screenFormDragDropEvent.KeyState, point.X,
            point.Y, screenFormDragDropEvent.AllowedEffect, screenFormDragDropEvent.Effect);
            _screenScreenDragDrop(screenFormSender, mvingarg, _screenNumber);
            // Closed after the handler returns, as in the move case.
            screenFormTempForm.Close();
            this.Refresh();
        }

        /// <summary>
        /// Handles the Dragdrop Menu Cancel_Click event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">EventArg object</param>
        private void DragdropMenuCancel_Click(object sender, System.EventArgs e)
        {
            // Closes the temporary form without calling DragEventHndle, so no object is moved or
            // copied.
            screenFormDragDropEvent.Effect = DragDropEffects.Copy;
            screenFormTempForm.Close();
        }

        /// <summary>
        /// Handles the ScreenForm Line toolbar's  "Click" event
        /// Calls the DrawingObject properties as line for drawing line object on the canvas with left mouse click and drag
        /// </summary>
        /// <param name="sender"> Window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiLine_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.Kline;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Ellipse toolbar's "Click" event
        /// Calls the DrawingObject properties as ellipse for drawing ellipse on the canvas on left mouse down
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiEllipse_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KEllipse;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Rectangle toolbar's "Click" event
        /// Calls the DrawingObject properties as rectangle for drawing the rectangle on the canvas on left mouse down
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiRectangle_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KRectangle;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        ///  Handles the ScreenForm RoundedRectangle toolbar's "Click" event
        /// Calls the DrawingObject properties as RoundedRectangle for drawing RoundedRectangle on the canvas with left mouse down
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiRoundedRectangle_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KRoundRect;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm polyline toolbar's "Click" event
        /// Calls the DrawingObject properties as polyline for drawing the polyline on the canvas on left mouse down
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiPolyline_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KPolyLine;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm polygon toolbar's "Click" event
        /// Calls the DrawingObject properties as polygon for drawing the polygonl on the canvas with left mouse down
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiPolygon_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KPolygon;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm pie toolbar's "Click" event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiPie_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles the ScreenForm Arc toolbar's "Click" event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiArc_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles the ScreenForm Chord toolbar's "Click" event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiChord_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles the ScreenForm MultiLingual toolbar's "Click" event
        /// Raises the multilingual menu click event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiMultilingual_Click(object sender, System.EventArgs e)
        {
            // Raises an event instead of choosing a drawing object, so DRAWOBJECT and
            // DRAWOPERATION keep their previous values.
            _screenFormDrawMultilingualTextHandler(sender, e);
        }

        /// <summary>
        /// Handles the ScreenForm Picture toolbar's "Click" event
        /// Calls the DrawingObject properties as Picture for drawing the Picture on the canvas with left mouse down
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiPicture_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KPicture;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }
        /// <summary>
        /// Handles the ScreenForm Advanced Picture toolbar's "Click" event
        /// Calls the DrawingObject properties as Advanced Picture for drawing the Picture on the canvas with left mouse down
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiadvancedPicture_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KAdvancedPicture;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }
        /// <summary>
        /// Handles the ScreenForm GotoScreen toolbar's "Click" event
        /// Calls the DrawingObject properties as jump for drawing the objects for GOTO screen on the canvas with mouse down LEFT
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiGotoScreen_Click(object sender, System.EventArgs e)
        {
            // Same object as miScreenForm_GotoScreen_Click.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObject;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Goto Next ScreenToolbar's "Click" event
        /// Calls the DrawingObject properties as jump for drawing the objects for GOTO Next screen on the canvas with mouse down LEFT
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiGotoNextScreen_Click(object sender, System.EventArgs e)
        {
            // Same object as miScreenForm_NextScreen_Click.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObjectNextScreen;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Goto previous toolbar's "Click" event
        /// Calls the DrawingObject properties as jump for drawing the objects for GOTO Previous screen on the canvas with mouse down LEFT
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiGotoPreviousScreen_Click(object sender, System.EventArgs e)
        {
            // Same object as miScreenForm_PreviousScreen_Click.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObjectPreviousScreen;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm OpenPopupscreen toolbar's "Click" event
        /// Calls the DrawingObject properties as jump for drawing the objects for OpenpopupScreen on the canvas with mouse down LEFT
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiOpenPopupScreen_Click(object sender, System.EventArgs e)
        {
            // Same object as miScreenForm_PopUpScreen_Click.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObjectPopupOpen;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Close popup screen toolbar's "Click" event
        /// Calls the DrawingObject properties as jump for drawing the objects for Closepopup screen on the canvas with mouse down LEFT
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiClosePopupScreen_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObjectPopupClose;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Set Bit toolbar's "Click" event
        /// Calls the DrawingObject properties as jump for drawing the objects for Setbit on the canvas with mouse down LEFT
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiSetBit_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObjectBitSet;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Reset Bit toolbar's "Click" event
        /// Calls the DrawingObject properties as jump for drawing the objects for Resetbit on the canvas with mouse down LEFT
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiResetBit_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObjectBitReset;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Toggle bit toolbar's "Click" event
        /// Calls the DrawingObject properties as jump for drawing the object for Togglebit on the canvas with mouse down LEFT
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiToggleBit_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObjectBitMagnet;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        ///Handles the ScreenForm holdon toolbar's "Click" event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiHoldOn_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles the ScreenForm holdoff toolbar's "Click" event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiHoldOff_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles the ScreenForm write vale to tag toolbar's "Click" event
        /// Calls the DrawingObject properties as jump for drawing the object for Writevalue on the canvas with mouse down LEFT
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiWriteValueToTag_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObjectValueChange;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm PrintAction toolbar's "Click" event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiPrintAction_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles the ScreenForm Alarm Acknowledge toolbar's "Click" event
        /// Calls the DrawingObject properties as jump for drawing the object for alarm acknowlegde on the canvas with mouse down LEFT
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiAlarmAcknowledge_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObjectAlarmAck;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Alarm Acknowledge All toolbar's "Click" event
        /// Calls the DrawingObject properties as jump for drawing the object for alarm all acknowlegde on the canvas with mouse down LEFT
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiAcknowledgeAll_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObjectAlarmAllAck;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Next Alarm  toolbar's "Click" event
        /// Calls the DrawingObject properties as jump for drawing the object for next alarm on the canvas with mouse down LEFT
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiNextAlarm_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObjectAlarmNext;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }
        
        /// <summary>
        /// Handles the ScreenForm Previous Alarm  toolbar's "Click" event
        /// Calls the DrawingObject properties as jump for drawing the object for previous alarm on the canvas with mouse down LEFT
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiPreviousAlarm_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KjumpObjectAlarmPrev;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Bit toolbar's "Click" event
        /// Calls the DrawingObject properties as Bitwise operator for drawing the Button on the canvas with left mouse down
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiAdvancedBitButton_Click(object sender, System.EventArgs e)
        {
            // Same object as miScreenForm_BitButton_Click; a change to one entry should be made in
            // both.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KBitwiseOperatorObject;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Word toolbar's "Click" event
        /// Calls the DrawingObject properties as WordWise operator for drawing the Button on the canvas with left mouse down
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiWordButton_Click(object sender, System.EventArgs e)
        {
            // Same object as miScreenForm_WordButton_Click.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KWordOperatorObject;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        ///  Handles the ScreenForm bit toolbar's "Click" event
        /// Calls the DrawingObject properties as bit for drawing the dataentry on the canvas with mouse down
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiBitDataEntry_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KBitInput;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Numerical toolbar's "Click" event
        /// Calls the DrawingObject properties as Numerical for drawing the dataentry on the canvas with mouse down
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiNumericalDataEntry_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KNumericalInput;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Textdataentry  toolbar's "Click" event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiTextDataEntry_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles the ScreenForm ThumbwheelSwitch toolbar's "Click" event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiThumbwheelSwitch_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles the ScreenForm Slider toolbar's "Click" event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiSlider_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles the ScreenForm DropdownList toolbar's "Click" event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiDropdownList_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles the ScreenForm RadioButtons toolbar's "Click" event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiRadioButtons_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles the ScreenForm SelectionBox toolbar's "Click" event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiSelectionBox_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles the ScreenForm Keypad toolbar's "Click" event
        /// Calls the DrawingObject properties as keypad for drawing the dataentry on the canvas with mouse down
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiKeypad_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KPassWordKeyPad;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Date toolbar's "Click" event
        /// Calls the DrawingObject properties as Date(8) for drawing the display on the canvas with mouse down left
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiDate_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KDate;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Time toolbar's "Click" event
        /// Calls the DrawingObject properties as Time(7) for drawing the display on the canvas with mouse down left
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiTime_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KTime;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        ///  Handles the ScreenForm Numerical toolbar's "Click" event
        /// Calls the DrawingObject properties as Numerical for drawing the display on the canvas with mouse down left
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiNumerical_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KNumerical;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Message toolbar's "Click" event
        /// Calls the DrawingObject properties as MessageObject for drawing the display on the canvas with mouse down left
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiMessage_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KMessageObject;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Bit toolbar's "Click" event
        /// Calls the DrawingObject properties as BitData for drawing the display on the canvas with mouse down left
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiBitData_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KBitData;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm bit lamp toolbar's "Click" event
        /// Calls the DrawingObject properties as Bit lamp operator for drawing the display on the canvas with mouse down left
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiBitLamp_Click(object sender, System.EventArgs e)
        {
            // Same object as miScreenForm_BitLamp_Click.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KLampBit;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm /Word Lamp toolbar's "Click" event
        /// Calls the DrawingObject properties as WordLamp operator for drawing the display on the canvas with mouse down left
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiWordLamp_Click(object sender, System.EventArgs e)
        {
            // Same object as miScreenForm_WordLamp_Click.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KLampWord;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Bar Graph toolbar's "Click" event
        /// Calls the DrawingObject properties as Bar Graph operator for drawing the display on the canvas with mouse down left
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiBarGraph_Click(object sender, System.EventArgs e)
        {
            // Selects the single bar graph. The toolbar Bar Graph button selects KMultiBarGraph
            // instead, so the two Bar Graph entries place different objects.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.SingleBargraph;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm MultipleBargraph toolbar's "Click" event
        /// Calls the DrawingObject properties as Multiplebargraph operator for drawing the display on the canvas with mouse down left
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiMultipleBargraph_Click(object sender, System.EventArgs e)
        {
            // Same object as the toolbar Bar Graph button in miScreenForm_BarGraph_Click.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KMultiBarGraph;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm RealtimetrendToolbar's "Click" event
        /// Calls the DrawingObject properties as Realtime operator for drawing the display on the canvas with mouse down left
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiRealTimeTrend_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KRealTimeTrend;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Historical Trend toolbar's "Click" event
        /// Calls the DrawingObject properties as Historical trend  for drawing the display on the canvas with mouse down left
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiHistoricalTrend_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KHistoricalTrend;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }


        /// <summary>
        /// Handles the ScreenForm Scale toolbar's "Click" event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiScale_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles the ScreenForm Meter toolbar's "Click" event
        /// Calls the DrawingObject properties as Meter operator for drawing the display on the canvas with mouse down left
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiMeter_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KMeterObject;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm Alarm toolbar's "Click" event
        /// Calls the DrawingObject properties as Alarm operator for drawing the display on the canvas with mouse down left
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiAlarm_Click(object sender, System.EventArgs e)
        {
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.Kalarm;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }

        /// <summary>
        /// Handles the ScreenForm RTC toolbar's "Click" event
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiRTC_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles the ScreenForm SelectAllObject  toolbar's "Click" event
        /// Delegates the event to the calling form
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void miScreenForm_SelectAllObject_Click(object sender, System.EventArgs e)
        {
            // Forwards sender and args unchanged and leaves the drawing tool as it was.
            _screenFormSelectAllHandler(sender, e);
        }
        #region ScreenForm Text Menu

        /// <summary>
        /// Handles the ScreenForm Text toolbar's "Click" event
        /// Calls the DrawingObject properties as Text object for drawing the Text on the canvas with left mouse down
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void msmiText_Click(object sender, System.EventArgs e)
        {
            // Like the other tool entries, this also resets DRAWOPERATION, so a pending Ungroup
            // does not carry over to the text tool.
            ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.KTextObject;
            ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.Default;
        }
        #endregion

        #region ContextMenu Strip
        /// <summary>
        /// Handles the ContextMenu Strip collapse event
        /// Dispose the temporary form if it is not disposed
        /// </summary>
        /// <param name="sender">window object</param>
        /// <param name="e">Eventarg Object</param>
        private void cmScreenForm_DragDrop_Collapse(object sender, System.EventArgs e)
        {
            // Collapse fires however the menu closes, including a click elsewhere with no choice
            // made. The check disposes the temporary form only when a menu pick has not already
            // done so.
            if (!screenFormTempForm.IsDisposed)
                screenFormTempForm.Dispose();
        }
        #endregion

        #region Enable And Disable Toolbar
        /// <summary>
        /// Handles the ScreenForm Enabling and Disabling toolbar's
        /// Produce wise Enabling and Disabling of toolbar's took place for individual toolbars
        /// </summary>
        /// <param name="pProductID">Int32 object of PLC product ID</param>
        public void EnableDisableToolbar(Int32 pProductID)
        {
            Int32 iProductID;
            // Raw ids are first reduced to their model-series id. The switch and the family checks
            // below only see the mapped value, so a new raw id needs no case here if it maps to a
            // listed series id.
            iProductID = ClassList.CommonConstants.GetModelSeriesProductId(pProductID);
            // Stores the series id, not pProductID, so callers that read ProductID back get the
            // mapped value.
            ProductID = iProductID;
            // Asks the subscriber whether historical trends are allowed and caches the answer in
            // ShowHisTrend before any toolbar setup runs.
            ShowHisTrend = _screenFormShowHisTrendHandler();

            // This test reads the product id held in CommonConstants.ProductDataInfo, not
            // pProductID or its mapped value, so that global must already describe the current
            // product when this method runs. It only hides and disables the XY plot item; nothing
            // in this method shows it again.
            if (ClassList.CommonConstants.IsProductSupportedFP4020MR(ClassList.CommonConstants.ProductDataInfo.iProductID) ||
                ClassList.CommonConstants.IsProductSupportedFP4030MR(ClassList.CommonConstants.ProductDataInfo.iProductID) ||
                ClassList.CommonConstants.IsProductSupportedFP4030MT(ClassList.CommonConstants.ProductDataInfo.iProductID) ||
                ClassList.CommonConstants.IsProductSupportedFP4035(ClassList.CommonConstants.ProductDataInfo.iProductID) ||
                ClassList.CommonConstants.IsProductSupportedFP4057(ClassList.CommonConstants.ProductDataInfo.iProductID) ||
                ClassList.CommonConstants.IsProductSupportedFP3035(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                this.xYPlotToolStripMenuItem.Enabled = false;
                this.xYPlotToolStripMenuItem.Visible = false;
            }

            // An id that is neither listed nor in a family falls through to default. It leaves
            // every toolbar item in whatever state the previous call or the designer left it.
            switch (iProductID)
            {
                //<<---------------
                //  text-based
                //--------------->>
                case 501:
                case 502:
                case 503:
                case 504:
                case 505:
                case 508:
                    EnableDisableToolbarProduct50();
                    break;
                // Grouped with the text-based ids, but this id gets its own setup instead of the
                // shared text-based one.
                case 512:
                    EnableDisableToolbarProduct230();
                    break;
                //<<---------------
                //  Text Graphics
                //--------------->>
                case 507:
                case 509:
                    EnableDisableToolbarProduct140();
                    break;
                // Grouped with the text-graphics ids, but this id gets its own setup instead of
                // the shared one.
                case 526:
                    EnableDisableToolbarProduct760nk();
                    break;
                //<<---------------
                //  Ev4
                //--------------->>
                case 513:
                case 521:
                case 522:
                case 523:
                case 525:
                case 646:
                case 647:
                case 686:
                case 687:
                case 721:
                case 1001:
                case 1002:
                case 3503:
                case 3504:
                case 3801:
                case 5706:
                case 5707:
                case 5708:
                case 5709:
                case 5710:
                case 5711:
                case 5712:
                case 5713:
                    EnableDisableToolbarProduct545();
                    break;
                default:
                    break;
            }


            //uiproducts which are totally text based
            if (ClassList.CommonConstants.IsProductIsTextBased(iProductID))
            {
                // The family checks run after the switch. For an id matched by both, the setup
                // applied here runs last and its settings are the ones that stay. The else-if
                // chain applies at most one family, and text-based is tested first, so an id in
                // more than one family gets only the text-based setup.
                EnableDisableToolbarProduct50();
            }

            //uiproducts which are text and graphics based
            else if (ClassList.CommonConstants.IsProductIsTextAndGraphicsBased(iProductID))
            {
                // Reached only when the id is not text-based.
                EnableDisableToolbarProduct140();
            }

            //Setting the toolbar for Product EV4 class
            else if (ClassList.CommonConstants.IsProductEv4(iProductID))
            {
                // Reached only when neither of the earlier families matched.
                EnableDisableToolbarProduct545();
            }
        }

        /// <summary>
        /// Handles the ScreenForm Enabling and Disabling toolbar's
        /// productwise Enabling and Disabling of toolbar's took place for individual toolbars
        /// </summary>
        private void EnableDisableToolbarProduct230()
        {
            // Every listed item has its state set on each call, so switching to this model never
            // keeps a value left by the model chosen before.
            msmiGraphicalObjects.Enabled = true;
            msmiLine.Enabled = true;
            msmiEllipse.Enabled = true;
            msmiRectangle.Enabled = true;
            msmiRoundedRectangle.Enabled = true;
            msmiPolyline.Enabled = true;
            msmiPolygon.Enabled = true;
            msmiPie.Enabled = true;
            msmiArc.Enabled = true;
            msmiChord.Enabled = true;
            msmiMultilingual.Enabled = true;

            // The parent must be enabled for its dropdown to open. A child enabled under a
            // disabled parent still cannot be reached.
            msmiButtons.Enabled = true;
            // Enables every entry in the Buttons dropdown, whatever items it holds. An entry added
            // to that dropdown later is enabled here without being named.
            for (int i = 0; i < msmiButtons.DropDownItems.Count; i++)
            {
                msmiButtons.DropDownItems[i].Enabled = true;
            }
            // Set after the loop, so these two disabled states win over the blanket enable for any
            // item the loop also reached.
            msmiControlAction.Enabled = false;
            msmiPrintAction.Enabled = false;
            msmiAlarmActions.Enabled = true;

            msmiInputObjects.Enabled = true;
            msmiDataEntry.Enabled = true;

            msmiBitDataEntry.Enabled = true;
            msmiNumericalDataEntry.Enabled = true;
            msmiTextDataEntry.Enabled = false;
            msmiThumbwheelSwitch.Enabled = false;

            msmiKeypad.Enabled = false;
            msmiAsciiKeypad.Enabled = false;
            msmiCustomKeypad.Enabled = false;

            msmiDisplayObjects.Enabled = true;
            msmiText.Enabled = true;

            msmiDate.Enabled = true;
            msmiTime.Enabled = true;

            msmiDataDisplay.Enabled = true;
            msmiNumerical.Enabled = true;
            msmiMessage.Enabled = true;
            msmiBitData.Enabled = true;

            msmiBitLamp.Enabled = true;
            msmiWordLamp.Enabled = true;

            msmiBarGraph.Enabled = true;
            msmiMultipleBargraph.Enabled = true;
            msmiRealTimeTrend.Enabled = false;
            msmiHistoricalTrend.Enabled = false;
            msmiScale.Enabled = false;
            msmiMeter.Enabled = true;
            msmiAlarm.Enabled = true;

            // Only Enabled is cleared here, so unless the product check in EnableDisableToolbar
            // also hid it, the XY plot item stays visible but greyed.
            xYPlotToolStripMenuItem.Enabled = false;
        }
        #endregion
    }
}
