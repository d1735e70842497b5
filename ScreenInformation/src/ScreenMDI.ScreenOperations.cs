/*
 * Handles the MDI form's screen-level work: it confirms and deletes a screen, duplicates one under
 * the next default number and name, opens screens as ScreenForm children, and connects the events
 * of those children and of the property window to the MDI's handlers. It also resolves trend tag
 * names and colours, loads a keyboard layout for a language, and removes error-list rows and adds
 * undefined tags. Delete and duplicate change project data through delegates that take
 * _screenMDIProjectID. They then update the counters and the explorer tree and reopen a screen
 * through ShowSelectedScreen. The child nodes of the tree's first node are indexed in step with
 * ScreenInformationList, so list indices are used directly as node indices. Opened forms go into
 * _screenObjects, and CommonConstants.iActiveScreenNumber tracks the screen most recently shown.
 */
using System;

using System.Data.SqlClient;

using System.Drawing;

using System.Resources;
using System.Text;
using System.Windows.Forms;


using ClassList;

using ComponentList;


using System.Collections.Generic;
using Microsoft.VisualBasic;



namespace ScreenInformation
{
    #region Overview

    /// <summary> 
    /// ScreenMDI is MDI object which is used to show child screen & contains the all main functionality.
    /// 
    /// 
    /// </summary>
    #endregion
    public partial class ScreenMDI : System.Windows.Forms.Form
    {
        /// <summary>
        /// Win32 keyboard-layout import. pwszKLID is a layout identifier written as an eight-digit
        /// hexadecimal string, and flag value 1 (KLF_ACTIVATE) makes the loaded layout active.
        /// SetKeyboardLayout pads its identifier to eight digits before calling this.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr LoadKeyboardLayout(string pwszKLID, uint Flags);

        #region "Private Methods"


        /*Name			            :   ShowSelectedTrendTag
         *Function of Module        :   set the tag for the Trend related properties
        *Input Parameters           :   int screeenid and trend properities data type
        * returns					:None
        */
        private void ShowSelectedTrendTag(int i, HistoricalTrendProperties _screenMDItrend)
        {
            // The trend's current Tag is compared with the four entries of TagList._taglist to
            // pick a slot n from 0 to 3, and each branch uses only slot n of TagColorIndex and
            // Tagid. If the Tag matches none of the four, neither the colour nor the name is set
            // here.
            if (((Trend)_screenMDIObjectList[i]).Tag == TagList._taglist[0])
            {
                // TagColorIndex[n] selects a row of ColorArray, and columns 0, 1 and 2 of that row
                // are passed to FromArgb as red, green and blue.
                _screenMDItrend.TagColorValue = System.Drawing.Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((Trend)_screenMDIObjectList[i]).TagColorIndex[0], 0],
                ClassList.CommonConstants.ProductDataInfo.ColorArray[((Trend)_screenMDIObjectList[i]).TagColorIndex[0], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((Trend)_screenMDIObjectList[i]).TagColorIndex[0], 2]);
                // A Tagid of -1 marks an unassigned slot. A real id is turned back into a name, so
                // the name always comes from the stored id.
                if (((Trend)_screenMDIObjectList[i]).Tagid[0] != -1)
                    _screenMDItrend.TagName = GetTagName(((Trend)_screenMDIObjectList[i]).Tagid[0]);
                else
                {
                    // For an unassigned slot, the name falls back to the first entry of
                    // _screenMDITagInformation. That name is converted back to an id and written
                    // into the trend, so later calls for this slot take the stored-id path.
                    _screenMDItrend.TagName = GetTagName(((ClassList.CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                    ((Trend)_screenMDIObjectList[i]).Tagid[0] = GetTagIdByname(_screenMDItrend.TagName);
                }
            }

            else if (((Trend)_screenMDIObjectList[i]).Tag == TagList._taglist[1])
            {
                _screenMDItrend.TagColorValue = System.Drawing.Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((Trend)_screenMDIObjectList[i]).TagColorIndex[1], 0],
                ClassList.CommonConstants.ProductDataInfo.ColorArray[((Trend)_screenMDIObjectList[i]).TagColorIndex[1], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((Trend)_screenMDIObjectList[i]).TagColorIndex[1], 2]);
                if (((Trend)_screenMDIObjectList[i]).Tagid[1] != -1)
                    _screenMDItrend.TagName = GetTagName(((Trend)_screenMDIObjectList[i]).Tagid[1]);
                else
                {
                    _screenMDItrend.TagName = GetTagName(((ClassList.CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                    ((Trend)_screenMDIObjectList[i]).Tagid[1] = GetTagIdByname(_screenMDItrend.TagName);
                }
            }
            else if (((Trend)_screenMDIObjectList[i]).Tag == TagList._taglist[2])
            {
                _screenMDItrend.TagColorValue = System.Drawing.Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((Trend)_screenMDIObjectList[i]).TagColorIndex[2], 0],
                ClassList.CommonConstants.ProductDataInfo.ColorArray[((Trend)_screenMDIObjectList[i]).TagColorIndex[2], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((Trend)_screenMDIObjectList[i]).TagColorIndex[2], 2]);
                if (((Trend)_screenMDIObjectList[i]).Tagid[2] != -1)
                    _screenMDItrend.TagName = GetTagName(((Trend)_screenMDIObjectList[i]).Tagid[2]);
                else
                {
                    _screenMDItrend.TagName = GetTagName(((ClassList.CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                    ((Trend)_screenMDIObjectList[i]).Tagid[2] = GetTagIdByname(_screenMDItrend.TagName);
                }
            }
            else if (((Trend)_screenMDIObjectList[i]).Tag == TagList._taglist[3])
            {
                _screenMDItrend.TagColorValue = System.Drawing.Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((Trend)_screenMDIObjectList[i]).TagColorIndex[3], 0],
                ClassList.CommonConstants.ProductDataInfo.ColorArray[((Trend)_screenMDIObjectList[i]).TagColorIndex[3], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((Trend)_screenMDIObjectList[i]).TagColorIndex[3], 2]);
                if (((Trend)_screenMDIObjectList[i]).Tagid[3] != -1)
                    _screenMDItrend.TagName = GetTagName(((Trend)_screenMDIObjectList[i]).Tagid[3]);
                else
                {
                    _screenMDItrend.TagName = GetTagName(((ClassList.CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                    ((Trend)_screenMDIObjectList[i]).Tagid[3] = GetTagIdByname(_screenMDItrend.TagName);
                }
            }

            // After the selected slot is handled, every other slot below NoofTags that is still -1
            // gets the same default tag id. Indexing past the end of the Tagid array throws, so
            // NoofTags must not exceed that array's length.
            for (int j = 0; j < _screenMDItrend.NoofTags; j++)
            {
                if (((Trend)_screenMDIObjectList[i]).Tagid[j] == -1)
                {
                    ((Trend)_screenMDIObjectList[i]).Tagid[j] = GetTagIdByname(GetTagName(((ClassList.CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID));
                }
            }
        }


        /*Name			            :   DefineDisplayPropertiesEvents()
       *Function of Module        :   display the property events
         *Input Parameters           :   pDisplayProperties display properties
          *returns					:None
       */
        private void DefineDisplayPropertiesEvents(DisplayProperties pDisplayProperties)
        {
            // Each call adds subscriptions without removing old ones. Calling this twice for the
            // same DisplayProperties instance would therefore run every handler twice per event.
            pDisplayProperties._displayPropertiesPropertiesValueChanged += _screenMDIDisplayProperties__displayPropertiesPropertiesValueChanged;
            pDisplayProperties._displayPropertiesHidePropertiesCheckedChanged += _screenMDIDisplayProperties__displayPropertiesHidePropertiesCheckedChanged;
            pDisplayProperties._displayPropertiesClosed += _screenMDIDisplayProperties__displayPropertiesClosed;
            pDisplayProperties._displayPropertiesDeactivate += _screenMDIDisplayProperties__displayPropertiesDeactivate;
            pDisplayProperties._displayPropertiesLeave += _screenMDIDisplayProperties__displayPropertiesLeave;
            pDisplayProperties._displayPropertiesClosing += pDisplayProperties__displayPropertiesClosing;
            pDisplayProperties._displayPropertiesDoubleClick += pDisplayProperties__displayPropertiesDoubleClick;
        }

       /*Name			            :   pDisplayProperties__displayPropertiesDoubleClick
        *Function of Module        :   double click event for display the properties
         *Input Parameters           :   object and eventargs
         *returns					:None
        */
        private void pDisplayProperties__displayPropertiesDoubleClick(object sender, EventArgs e)
        {
        }

        /*Name			            :   pDisplayProperties__displayPropertiesClosing
         *Function of Module        :   display properties closing
         *Input Parameters           :   object and eventargs
         *returns					:None
        */
        private void pDisplayProperties__displayPropertiesClosing(object sender, FormClosingEventArgs e)
        {

        }

        /*Name			            :   _screenMDIDisplayProperties__displayPropertiesLeave
         *Function of Module        :   leave the display properties
         *Input Parameters           :   Object and eventargs
         *returns					:None
        */
        private void _screenMDIDisplayProperties__displayPropertiesLeave(object sender, EventArgs e)
        {
            
            //if ActiveForm is not NULL, then check for whether it is not the current form & the _ScreenMDIDisplayPropertiesForm.
            //else hide mdi displayproperties form
            if ((Form.ActiveForm != this) && (Form.ActiveForm != _screenMDIDisplayProperties))
            {
                // Form.ActiveForm is null when the application has no active form. That null also
                // differs from both forms, so leaving the application hides the property window as
                // well.
                _screenMDIDisplayProperties.Hide();
            }

        }


        /*Name			            :   _screenMDIDisplayProperties__displayPropertiesDeactivate
         *Function of Module        :   deactivate display properies
         *Input Parameters           :   Object and eventargs
         *returns					:None
        */
        private void _screenMDIDisplayProperties__displayPropertiesDeactivate(object sender, EventArgs e)
        {
            //if ActiveForm is not NULL, then check for whether it is not the current form & the _ScreenMDIDisplayPropertiesForm.
            //else hide mdi displayproperties form
            if ((Form.ActiveForm != this) && (Form.ActiveForm != _screenMDIDisplayProperties))
            {
                // Deactivate repeats the Leave test, so the property window is hidden whichever of
                // the two events fires first.
                _screenMDIDisplayProperties.Hide();
            }
        }




        /*Name			            :   _screenMDIDisplayProperties__displayPropertiesClosed()
          *Function of Module        :   display properties closed
          *Input Parameters           :   object and FormClosedEventArgs
          *returns					:None
         */
        private void _screenMDIDisplayProperties__displayPropertiesClosed(object sender, FormClosedEventArgs e)
          {}


        /*Name			            :   _screenMDIDisplayProperties__displayPropertiesHidePropertiesCheckedChanged
         *Function of Module        :   display properties hide property event
         *Input Parameters           :   Object , eventargs and pHidePropertiesCheck
         *returns					:None  
        */
        private void _screenMDIDisplayProperties__displayPropertiesHidePropertiesCheckedChanged(object sender, EventArgs e, bool pHidePropertiesCheck)
        { }




        /*Name			            :   _screenMDIDisplayProperties__displayPropertiesPropertiesValueChanged
         *Function of Module        :   properties values changed event 
         *Input Parameters           :   Object and PropertyValueChangedEventArgs
         *returns					:None
        */
        private void _screenMDIDisplayProperties__displayPropertiesPropertiesValueChanged(object sender, PropertyValueChangedEventArgs e)
        { }
        #endregion

        

        /*Name			            :   DeleteScreen
         *Function of Module        :   Delete The Selected Screen          
         *Input Parameters           :   pScreenNumber
         *returns					:None
         */
        private void DeleteScreen(int pScreenNumber)
        {
            // Any exception in the delete sequence is caught below and only its stack trace is
            // shown, so callers never see it.
            try
            {

                // iTempScreenNumber holds the screen to show after the operation.
                // szAssociatedScreensList is filled by the delete delegate when other screens
                // refer to this one.
                int screenMDIScreenIndex = 0, iTempScreenNumber = 0;
                StringBuilder szAssociatedScreensList = new StringBuilder(String.Empty);

                // TopMost is cleared so the confirmation box can appear over the property window.
                // It is set back to true only in the successful-delete branch, so the other
                // outcomes leave it false.
                _screenMDIDisplayProperties.TopMost = false;

                //See if you want to delete screen
                DialogResult intRetVal = MessageBox.Show(this, _screenMDIResource.GetString("strDeleteScreen") 
                    + pScreenNumber + _screenMDIResource.GetString("strQuestionMark"), 
                    _screenMDIResource.GetString("strConfirmDeleteScreen"), 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Answering No skips everything, including the toolbar refresh.
                if (intRetVal == DialogResult.Yes)
                {
                    // The screen number is narrowed to UInt16 for the index lookup, so a number
                    // outside 0 to 65535 throws OverflowException and is caught below.
                    screenMDIScreenIndex = GetScreenIndex(Convert.ToUInt16(pScreenNumber));

                    // -1 means the number was not found in ScreenInformationList, so nothing is
                    // deleted, but the toolbar is still refreshed.
                    if (screenMDIScreenIndex != -1)
                    {
                        //Get the next screen number after deleting a screen
                        if (screenMDIScreenIndex > 0)
                            iTempScreenNumber = ScreenInformationList[screenMDIScreenIndex - 1].usScrNumber;
                        else if (screenMDIScreenIndex < 0)
                            iTempScreenNumber = ScreenInformationList[screenMDIScreenIndex + 1].usScrNumber;
                        else if (screenMDIScreenIndex == 0)
                            iTempScreenNumber = ScreenInformationList[0].usScrNumber;


                        // The delegate performs the delete for this project and reports the
                        // outcome as a DeleteScreenMessage value. Each case below updates the UI
                        // accordingly.
                        DeleteScreenMessage intDeleteStatus = _screenMDIDeleteScreen(_screenMDIProjectID, pScreenNumber, ref szAssociatedScreensList);

                        #region "switch statement"

                        // Statuses not listed here change nothing in the UI, but the active screen
                        // number and the properties are still refreshed after the switch.
                        switch (intDeleteStatus)
                        {
                            //DeletedScreenUsedasPowerOnTask=0
                            //This indicates that Deleted screen is used as Power on task

                            case DeleteScreenMessage.strDeleteScreenUsedasPowerOnTask:
                                // A screen used by the power-on task is kept. The code reselects
                                // its tree node at the same index and shows it again.
                                MessageBox.Show(_screenMDIResource.GetString("strScreenUsedInPowerOnTask"), _screenMDIResource.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Because the delete was refused, the screen number to show is
                                // reset to the kept screen instead of its neighbour.
                                iTempScreenNumber = ScreenInformationList[screenMDIScreenIndex].usScrNumber;
                                tvScreenMDi_ScrExplorer.SelectedNode = tvScreenMDi_ScrExplorer.Nodes[0].Nodes[screenMDIScreenIndex];
                                ShowSelectedScreen(iTempScreenNumber);
                                break;


                            //DeletedScreenUsedasNomTagTask=1
                            //This indicates that Deleted screen is used as Nomenclature tag task

                            case DeleteScreenMessage.strScreenUsedasNomTagTask:
                                // The same recovery as the power-on case is applied for a screen
                                // used by a nomenclature tag task.
                                MessageBox.Show(_screenMDIResource.GetString("strScreenUsedInAnyTask"), _screenMDIResource.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                iTempScreenNumber = ScreenInformationList[screenMDIScreenIndex].usScrNumber;
                                tvScreenMDi_ScrExplorer.SelectedNode = tvScreenMDi_ScrExplorer.Nodes[0].Nodes[screenMDIScreenIndex];
                                ShowSelectedScreen(iTempScreenNumber);
                                break;


                            //ScreenNumberToBeDeletedIsUsedAsAssoc=2

                            case DeleteScreenMessage.strScreenNumberIsUsedAsAssoc:

                                // The last two characters, expected to be a trailing separator,
                                // are cut off. For example "5, 7, 9, " becomes "5, 7, 9". If the
                                // builder holds fewer than two characters, ToString throws and the
                                // outer catch reports it.
                                string szDeletedScreenList = szAssociatedScreensList.ToString(0, szAssociatedScreensList.Length - 2);

                                // The last comma marks the point before the final screen number in
                                // the list.
                                int szScreenCount = szDeletedScreenList.LastIndexOf(',');

                                if (szScreenCount != -1)
                                {
                                    // Only the last comma is swapped for the "strAnd" resource
                                    // text. For example "5, 7, 9" becomes "5, 7" + strAnd + " 9",
                                    // while a single number with no comma is left unchanged.
                                    szDeletedScreenList = szDeletedScreenList.Remove(szScreenCount, 1);
                                    szDeletedScreenList = szDeletedScreenList.Insert(szScreenCount, _screenMDIResource.GetString("strAnd"));
                                }

                                // The message is built from two resource strings with the
                                // formatted list between them.
                                MessageBox.Show(_screenMDIResource.GetString("strListOfAssociatedScreens") + szDeletedScreenList + _screenMDIResource.GetString("strAssociatedScreenCantBeDeleted"), _screenMDIResource.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                                break;


                            //Successfully deleted the screen

                            case DeleteScreenMessage.strSuccessfullyDeleted:

                                //Check if delete screen is open.
                                //If yes close the associated form with the
                                //deleted screen.
                                int index = GetScreenFormIndex(pScreenNumber);

                                // The open form for the deleted screen is hidden rather than
                                // closed. It is then dropped from ScreenObjects so that list holds
                                // only forms still on view.
                                if (index != -1)
                                {
                                    ScreenObjects[index].Hide();
                                    // To close child screens screenobjects list is used. 
                                    ScreenObjects.RemoveAt(index);
                                }

                                // The screen total is reduced once per successful delete, whatever
                                // the screen's type.
                                TotalScreens -= 1;

                                // The node is removed at the same index the screen had in
                                // ScreenInformationList, which keeps the explorer's child nodes in
                                // step with that list.
                                tvScreenMDi_ScrExplorer.Nodes[0].Nodes[screenMDIScreenIndex].Remove();

                                // Focus goes to the last form in ScreenObjects. The tree selection
                                // uses that form's position in ScreenObjects as a child-node
                                // index.
                                if (ScreenObjects.Count > 0)
                                {
                                    ScreenObjects[ScreenObjects.Count - 1].Focus();
                                    tvScreenMDi_ScrExplorer.SelectedNode = tvScreenMDi_ScrExplorer.Nodes[0].Nodes[ScreenObjects.Count - 1];
                                }

                                //check the screen information count
                                //if count is not zero call the showselectdscreen.
                                if (ScreenInformationList.Count != 0)
                                    if ((ClassList.CommonConstants.iActiveScreenNumber != -1) && (_screenObjects.Count > 0))
                                        ShowSelectedScreen(iTempScreenNumber);

                                // The property window is put back on top only after a successful
                                // delete.
                                _screenMDIDisplayProperties.TopMost = true;
                                break;
                        }


                        #endregion

                       
                        // The active screen number is recomputed, and the properties shown are
                        // refreshed, for every delete status once the screen was found.
                        ClassList.CommonConstants.iActiveScreenNumber = ActiveScreenNumber();
                        RefreshProperties();

                    }
                    // Toolbar buttons are re-evaluated for the product after any confirmed delete
                    // attempt, whether or not the screen number was found.
                    EnableDisableToolbar(_screenMDIProductID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace);
            }
        }



        /*Name			            :   DuplicateScreen
         *Function of Module        :   Duplicate The Screen          
         *Input Parameters           :   pScreenNumber
         *returns					:None
         */
        private void DuplicateScreen(int pScreenNumber)
        {
            // The screen to copy is located by number. An unknown number makes the whole method do
            // nothing.
            int screenMDIScreenIndex = GetScreenIndex(Convert.ToUInt16(pScreenNumber));

            if (screenMDIScreenIndex != -1)
            {
                //Check for Screen type.If it is base than check whether pop screen count is exceeding 1024 or not
                if ((ScreenInformationList[screenMDIScreenIndex]).btScrType == 0)
                {
                    // The base-screen total is raised before the limit test. The test itself reads
                    // the _screenMDITotalBaseScreens field.
                    TotalBaseScreens += 1;

                    // && binds tighter than ||, so the limit depends on UnitType. UnitType 0 warns
                    // above 65534, and any positive UnitType warns above 65000. For example
                    // UnitType 2 with a total of 65001 shows the warning and stops.
                    if (
                        (ClassList.CommonConstants.ProductDataInfo.UnitType == 0) && (_screenMDITotalBaseScreens > 65534) || //Mosaic
                        (ClassList.CommonConstants.ProductDataInfo.UnitType > 0) && (_screenMDITotalBaseScreens > 65000)     //Falcon/Falcon4

                        )
                    {
                        //Maximum screen count/Screen repository is full
                        MessageBox.Show(_screenMDIResource.GetString("strMaxScrnLmtRchd"), _screenMDIResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The early return leaves the list, tree and screen total unchanged.
                        return;
                    }
                }
                else if ((ScreenInformationList[screenMDIScreenIndex]).btScrType == 1)
                {
                    // Screen type 1 is a popup. The popup total is raised and then checked against
                    // its own limit.
                    TotalPopupScreens += 1;

                    //revised as per PULLOUT-400
                    if (_screenMDITotalPopupScreens > 534)
                    {
                        // Over 534 popups, the duplicate stops with a warning.
                        MessageBox.Show(_screenMDIResource.GetString("strMaxpopupscrnlmtrchd"), _screenMDIResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                //Get the next available screen number to name the screen to be created

                int screenMDIScreenNumber = GetDefaultNewScreenNumber((ClassList.ScreenType)ScreenInformationList[screenMDIScreenIndex].btScrType);

                // The new screen's default name is derived from the new number returned by
                // GetDefaultNewScreenNumber for the source screen's type.
                string screenMDIScreenName = GetDefaultNewScreenName(screenMDIScreenNumber);

                // The copy is requested for the project under the new name and number, with the
                // source index plus one passed as the position argument.
                _screenMDIDuplicateScreen(_screenMDIProjectID, screenMDIScreenName, screenMDIScreenNumber, screenMDIScreenIndex + 1);

                // TotalScreens counts the copy before its position is looked up.
                TotalScreens += 1;

                // The new screen is looked up again by its number, because its position in
                // ScreenInformationList decides where its tree node goes.
                screenMDIScreenIndex = GetScreenIndex(screenMDIScreenNumber);

                if (screenMDIScreenIndex != -1)
                {
                    // The node text is the padded screen number, the colon resource and the name,
                    // matching the format of the other screen nodes. Inserting at the list index
                    // keeps the tree aligned with ScreenInformationList.
                    tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Insert(screenMDIScreenIndex, ManageStringLengthOfScreenNumber(Convert.ToUInt16(screenMDIScreenNumber)) + _screenMDIResource.GetString("strColon") + screenMDIScreenName);

                    // The node's Tag holds the plain screen name. Image 2 and the right-click
                    // context menu are then set as for the other screen nodes.
                    tvScreenMDi_ScrExplorer.Nodes[0].Nodes[screenMDIScreenIndex].Tag = screenMDIScreenName;
                    tvScreenMDi_ScrExplorer.Nodes[0].Nodes[screenMDIScreenIndex].ImageIndex = 2;
                    tvScreenMDi_ScrExplorer.Nodes[0].Nodes[screenMDIScreenIndex].SelectedImageIndex = 2;
                    tvScreenMDi_ScrExplorer.Nodes[0].Nodes[screenMDIScreenIndex].ContextMenuStrip = cmScreenMdl_rightcllick;

                }

                //Showselectedscreen to show the duplicated screen

                if (ScreenInformationList.Count != 0)
                    ShowSelectedScreen(screenMDIScreenNumber);
            }
        }

       

        /*Name			            :   SetKeyboardLayout
         *Function of Module        :   sets the keyboard layout rearding to the language
         *Input Parameters           :   pLanguageName
         * returns					:None
         */
        private void SetKeyboardLayout(string pLanguageName)
        {
            // An empty identifier has length 0, so if no layout is found below, none of the length
            // checks match and no layout is loaded.
            string szKeyBoardLayoutID = "";
           
            // Every language entry whose name equals pLanguageName is processed, so duplicate
            // entries load a layout once each.
            for (int cnt = 0; cnt < _screenMDILanguageInformationList.Count; cnt++)
            {
                if (_screenMDILanguageInformationList[cnt].LanguageName == pLanguageName)
                {
                    // Select keypad settings based on language's keyboard layout                  
                    if (_screenMDILanguageInformationList[cnt].KeyboardLayout)
                    {
                        //To Get the Input Locale Identifier for the selected Language
                        var ObjCultureInfo = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures);

                        // Cultures are scanned in the order .NET returns them, and only the first
                        // whose DisplayName equals the language name is used.
                        for (int iCultureInfoCount = 0; iCultureInfoCount < ObjCultureInfo.Length; iCultureInfoCount++)
                        {
                            System.Globalization.CultureInfo objCultureDetailInfo = ObjCultureInfo[iCultureInfoCount];

                            if (objCultureDetailInfo.DisplayName == pLanguageName)
                            {
                                // Conversion.Hex gives uppercase hexadecimal with no leading
                                // zeros. For example KeyboardLayoutId 1033 becomes "409".
                                szKeyBoardLayoutID = Microsoft.VisualBasic.Conversion.Hex(objCultureDetailInfo.KeyboardLayoutId);                                
                                break;
                            }
                        }                        
                    }
                    else
                    {
                        //To Get the keyboard layout identifier of the application
                        szKeyBoardLayoutID = Microsoft.VisualBasic.Conversion.Hex(System.Globalization.CultureInfo.InstalledUICulture.KeyboardLayoutId);
                    }

                    //Convert it to our localisation info formatting
                    if (szKeyBoardLayoutID.Length == 2)
                    {
                        // The identifier is padded to the eight digits LoadKeyboardLayout expects.
                        // For example "409" goes through the three-digit branch below and becomes
                        // "00000409". Identifiers of any other length than 2, 3 or 4 digits load
                        // nothing.
                        LoadKeyboardLayout("000000" + szKeyBoardLayoutID, 0x00000001u);
                    }

                    if (szKeyBoardLayoutID.Length == 3)
                    {
                        // This is the three-digit case, for example "409" padded to "00000409".
                        LoadKeyboardLayout("00000" + szKeyBoardLayoutID, 0x00000001u);
                    }

                    if (szKeyBoardLayoutID.Length == 4)
                    {
                        // This is the four-digit case, for example "0809" padded to "00000809".
                        LoadKeyboardLayout("0000" + szKeyBoardLayoutID, 0x00000001u);
                    }
                }
            }
        }
       
        /*Name			            :   ShowSelectedScreen
         *Function of Module        :   Shows the Selected Screen in MDI
         *Input Parameters           :   iScreenNumber an array of integers
         * returns					:None
         */
        public void ShowSelectedScreen(int[] iScreenNumber)
        {
            // The window title is rebuilt from the software-information resource, the project
            // name, a backslash and the screen-information resource.
            Text = "";
            Text = _screenMDIResource.GetString("strSoftwareInformation") + _screenMDIProjectName + "\\" + _screenMDIResource.GetString("strScreenInformation");

            // Numbers are processed in array order. The last one opened becomes the active screen.
            for (int screenCnt = 0; screenCnt < iScreenNumber.Length; screenCnt++)
            {


                //Checked the screen present or not and is is nt Zero
                //Expect Screen Numer 0 all other shows the screen.
                if (IsScreenPresent(iScreenNumber[screenCnt]) != 0
                    && iScreenNumber[screenCnt] > 0)
                {
                    // Screen number 0, negative numbers and numbers for which IsScreenPresent
                    // returns 0 are skipped before the index lookup.
                    int iScreenInfoIndex = GetScreenIndex(Convert.ToUInt16(iScreenNumber[screenCnt]));

                    if (iScreenInfoIndex != -1)
                    {

                        // A new ScreenForm is built for each number from its ScreenInformationList
                        // record.
                        ScreenForm screen = new ScreenForm();

                        screen.ScreeenNumber = iScreenNumber[screenCnt];

                        screen.ScreenName = ScreenInformationList[iScreenInfoIndex].strScrName.ToString();

                        // The background colour index is narrowed to a byte, so a value above 255
                        // throws OverflowException. The byte then selects a ColorArray row whose
                        // columns 0 to 2 are red, green and blue.
                        byte screenIndex = Convert.ToByte(ScreenInformationList[iScreenInfoIndex].btBGColor);

                        screen.ScreenColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[screenIndex, 0],
                            ClassList.CommonConstants.ProductDataInfo.ColorArray[screenIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[screenIndex, 2]);

                        // Pass instance of _screenMDIScrProp to tag of ScreenForm
                        // For further access to _screenMDIScrProp
                        screen.Tag = _screenMDIScrProp;

                        //Instantiate screen events for popup and base screens 
                        InstantiateScreenFormEvents(screen);

                        // MdiParent is set before Show so the form opens inside the MDI client
                        // area.
                        screen.MdiParent = this;

                        // Base screens take the product's screen height and width. Any other type
                        // is treated as a popup and takes its own size and top-left point from the
                        // record.
                        if (ScreenInformationList[iScreenInfoIndex].btScrType == Convert.ToByte(ClassList.ScreenType.BaseScreen))
                        {
                            screen.Type = ClassList.ScreenType.BaseScreen;
                            screen.ScreenProductHeight = _screenMDIScreenHeight;
                            screen.ScreenProductWidth = _screenMDIScreenWidth;
                        }
                        else
                        {
                            #region "No case"


                            screen.Type = ClassList.ScreenType.PopUpScreen;

                            screen.PopUpScreenHeight = ScreenInformationList[iScreenInfoIndex].sHeight;

                            screen.PopUpScreenWidth = ScreenInformationList[iScreenInfoIndex].sWidth;

                            Point screenTopLeft = new Point(ScreenInformationList[iScreenInfoIndex].sTopLeftX, ScreenInformationList[iScreenInfoIndex].sTopLeftY);

                            screen.PopUpScreenTopLeft = screenTopLeft;

                            #endregion


                        }


                        // Both check items on the new form mirror the MDI's current
                        // show-properties setting.
                        screen.ShowProperties.Checked = _screenMDIShowPropertiesCheck;
                        screen.ShowObjectProperties.Checked = _screenMDIShowPropertiesCheck;

                        // The form is recorded in _screenObjects, which DeleteScreen uses for
                        // focus, and its number in _screenMDIOpenScreenList.
                        _screenObjects.Add(screen);
                        screen.Show();
                        _screenMDIOpenScreenList.Add(screen.ScreeenNumber);

                        //whenever showing a screen update its screen number in the applications global variable-->iActiveScreenNumberS
                        ClassList.CommonConstants.iActiveScreenNumber = iScreenNumber[screenCnt];

                        // The status bar colour is refreshed for each opened screen, so it ends
                        // showing the last one.
                        SetScreenColorOnStatusbar();
                    }
                }
            }
            // Subscribers receive the full open-screen list once per call, even when no screen was
            // opened. With no subscriber the call is skipped.
            _screenMDIOpenScreenListEvent?.Invoke(_screenMDIOpenScreenList);
        }

        /*Name			            :   AssociatedImageToNode
         *Function of Module        :   Associate Alarm Image to the Associated Screen And Node
         *Input Parameters           :   None
         *returns					:None
         */
        private void AssociatedImageToNode()
        {
            // An ImageList is assigned if missing, so the ImageIndex 2 set below refers to an
            // image.
            if (tvScreenMDi_ScrExplorer.ImageList == null)
                tvScreenMDi_ScrExplorer.ImageList = imlScreenMDI_Image;

            // Tree child i is taken to be the screen at index i of ScreenInformationList.
            for (int iScreenCnt = 0; iScreenCnt < ScreenInformationList.Count; iScreenCnt++)
            {
                // Only the first associated screen of each screen is shown as a child node.
                if (ScreenInformationList[iScreenCnt].lstAssociatedScreenList != null && ScreenInformationList[iScreenCnt].lstAssociatedScreenList.Count > 0)
                {
                    int iAssociatedScreenIndex = GetScreenIndex(Convert.ToUInt16(ScreenInformationList[iScreenCnt].lstAssociatedScreenList[0]));

                    if (iAssociatedScreenIndex != -1)
                    {
                        // The existing first child is removed so that running this again replaces
                        // the association node instead of adding another.
                        if (tvScreenMDi_ScrExplorer.Nodes[0].Nodes[iScreenCnt].Nodes != null && tvScreenMDi_ScrExplorer.Nodes[0].Nodes[iScreenCnt].Nodes.Count > 0)
                            tvScreenMDi_ScrExplorer.Nodes[0].Nodes[iScreenCnt].Nodes.Remove(tvScreenMDi_ScrExplorer.Nodes[0].Nodes[iScreenCnt].Nodes[0]);


                        // The child text uses the same padded-number, colon and name format as the
                        // top-level screen nodes.
                        tvScreenMDi_ScrExplorer.Nodes[0].Nodes[iScreenCnt].Nodes.Add(ManageStringLengthOfScreenNumber(ScreenInformationList[iAssociatedScreenIndex].usScrNumber) + _screenMDIResource.GetString("strColon") + ScreenInformationList[iAssociatedScreenIndex].strScrName);
                        // The Tag is set on the last child, which is the node just added.
                        tvScreenMDi_ScrExplorer.Nodes[0].Nodes[iScreenCnt].Nodes[tvScreenMDi_ScrExplorer.Nodes[0].Nodes[iScreenCnt].Nodes.Count - 1].Tag = ScreenInformationList[iAssociatedScreenIndex].strScrName;

                        // The image is set on the first child. That is the node just added when
                        // the screen had at most one child before.
                        tvScreenMDi_ScrExplorer.Nodes[0].Nodes[iScreenCnt].Nodes[0].ImageIndex = 2;
                        tvScreenMDi_ScrExplorer.Nodes[0].Nodes[iScreenCnt].Nodes[0].SelectedImageIndex = 2;                        
                    }
                }
            }
        }
        
        /*Name			            :   RemoveUndefinedTagID
         *Function of Module        :   Remove Addition of Undefined Tag 
         *Input Parameters           :   piTagID
         *returns					:None
        */
        private void RemoveUndefinedTagID(int piTagID)
        {
            // Every error-list row whose Tag equals the given tag id is removed.
            for (int count = 0; count < lvScreenMDI_ErrorList.Items.Count; count++)
            {
                // Convert.ToInt32 turns a null Tag into 0.
                if (Convert.ToInt32(lvScreenMDI_ErrorList.Items[count].Tag) == piTagID && lvScreenMDI_ErrorList.Items[count].Tag != null)
                {
                    lvScreenMDI_ErrorList.Items[count].Remove();
                    // Removing a row shifts the later rows down. Setting count to -1 makes the
                    // loop's increment restart the scan at row 0, so no matching row is skipped.
                    count = -1;
                }
            }
        }

        /*Name			            :   InstantiateScreenFormEvents
         *Function of Module        :   Attach the screen form events to the MDI handlers
         *Input Parameters           :   pScreenForm
         * returns					:None
        */       
        private void InstantiateScreenFormEvents(ScreenForm pScreenForm)
        {

            // This is called once for each new ScreenForm, before the form is shown, so the MDI
            // handlers are in place for its first events. Calling it again on the same form would
            // run each handler twice.
            pScreenForm._screenformDrawShapes += DrawObjects;

            pScreenForm._screenScreenMouseMove += ScrMouseMoveEvent;
            pScreenForm._screenScreenMouseDown += ScrMouseDownEvent;
            pScreenForm._screenScreenMouseUpEvent += ScrMouseUpEvent;

            pScreenForm._screenScreenKeyUp += ScrKeyUpEvent;
            pScreenForm._screenScreenKeyDown += ScrKeyDownEvent;

            pScreenForm._screenScreenDoubleClick += ScrDoubleClick;

            pScreenForm._screenScreenDragDrop += ScrDragDrop;
            pScreenForm._screenScreenDragEnter += ScrDragEnter;

            // Closed and Activated are standard form events, subscribed with explicit handler
            // objects. The remaining subscriptions are the form's own events.
            pScreenForm.Closed += new EventHandler(screenForm_Closed);

            pScreenForm.Activated += new EventHandler(screenForm_Activated);

            pScreenForm._screenScreenClick += screenForm__screenScreenClick;

            pScreenForm._screenShowPropertiesCheckedChanged += screenForm__screenShowPropertiesCheckedChanged;

            pScreenForm._screenScreenNew += screenForm__screenScreenNew;

            pScreenForm._screenSelObjeCount += screenForm__screenSelObjeCount;

            pScreenForm._screenFormClose += screenForm__screenFormClose;
          
            pScreenForm._screenFormCut += pScreenForm__screenFormCut;
            pScreenForm._screenFormCopy += pScreenForm__screenFormCopy;
            pScreenForm._screenFormPaste += pScreenForm__screenFormPaste;
            pScreenForm._screenFormDelete += pScreenForm__screenFormDelete;
           
            pScreenForm._screenFormAlignBottom += pScreenForm__screenFormAlignBottom;
            pScreenForm._screenFormAlignLeft += pScreenForm__screenFormAlignLeft;
            pScreenForm._screenFormAlignRight += pScreenForm__screenFormAlignRight;
            pScreenForm._screenFormAlignTop += pScreenForm__screenFormAlignTop;
            pScreenForm._screenFormAlignHorizontal += pScreenForm__screenFormAlignHorizontal;
            pScreenForm._screenFormAlignVertical += pScreenForm__screenFormAlignVertical;
            pScreenForm._screenFormAlignHorizontalwrtShape += pScreenForm__screenFormAlignHorizontalwrtShape;
            pScreenForm._screenFormAlignVerticalwrtShape += pScreenForm__screenFormAlignVerticalwrtShape;


            pScreenForm._screenFormMakeGroup += pScreenForm__screenFormMakeGroup;
            pScreenForm._screenFormBreakGroup += pScreenForm__screenFormBreakGroup;

            pScreenForm._screenFormMakeEqualHeight += pScreenForm__screenFormMakeEqualHeight;
            pScreenForm._screenFormMakeEqualWidth += pScreenForm__screenFormMakeEqualWidth;
            pScreenForm._screenFormMakeEqualSize += pScreenForm__screenFormMakeEqualSize;
            pScreenForm._screenFormSendToBack += pScreenForm__screenFormSendToBack;
            pScreenForm._screenFormMoveToFront += pScreenForm__screenFormMoveToFront;

            pScreenForm._screenFormPlaceVertical += pScreenForm__screenFormPlaceVertical;
            pScreenForm._screenFormPlaceHorizontal += pScreenForm__screenFormPlaceHorizontal;
            pScreenForm._screenFormFlipVertical += pScreenForm__screenFormFlipVertical;
            pScreenForm._screenFormFlipHorizontal += pScreenForm__screenFormFlipHorizontal;

            // Delete and duplicate requests raised by a screen form reach the MDI handlers
            // subscribed here.
            pScreenForm._screenScreenDelete += screenForm__screenScreenDelete;

            pScreenForm._screenScreenDuplicate += screenForm__screenScreenDuplicate;

            pScreenForm._screenFormFormSizeChanged += pScreenForm__screenFormFormSizeChanged;
            pScreenForm._screenFormDrawMultilingualText += pScreenForm__screenFormDrawMultilingualText;
            pScreenForm._screenFormSelectAll += pScreenForm__screenFormSelectAll;
            pScreenForm._screenObjeCount += screenForm__screenObjeCount;
           
            pScreenForm.MouseLeave += new EventHandler(pScreenForm_MouseLeave);
            pScreenForm.MouseClick += new MouseEventHandler(pScreenForm_MouseClick);

            pScreenForm._screenFormUseAsDefault += pScreenForm__screenFormUseAsDefault;
            pScreenForm._screenFormRestoreDefault += pScreenForm__screenFormRestoreDefault;
            pScreenForm._screenFormShapeid += pScreenForm__screenFormShapeid;

            pScreenForm._screenSelFixFontObject += pScreenForm__screenSelFixFontObject;

            // HTML generation requested from a screen form is handled by the MDI's
            // ScreenData_GenerateHTML.
            pScreenForm._generateHTML += ScreenData_GenerateHTML;
            // The right-click menu offers the historical trend as the Draw menu does: once a tag is logged.
            pScreenForm._screenFormShowHisTrend += () => _screenMDIGetLoggerTagIDList(_screenMDIProjectID).Count > 0;

            // The lambda above queries the logger tag list on each raise, so the menu reflects
            // tags logged after the form opened.
            pScreenForm.Load += pscreenform_Load;

        }

        /// <summary>
        /// An undefined tag is created in the project from its name and address. The returned
        /// structure is appended to _screenMDITagInformation, whose first entry
        /// ShowSelectedTrendTag uses as its fallback tag.
        /// </summary>
        void tempObjBBProp__addUndefinedTag(string pstrTagName, string pstrTagAddress)
        {
            // The default value is replaced straight away by the structure the delegate returns.
            ClassList.CommonConstants.Prizm3TagStructure TagInfoObj = default(ClassList.CommonConstants.Prizm3TagStructure);
            TagInfoObj = _screenMDIAddUndefinedTag(_screenMDIProjectID, pstrTagName, pstrTagAddress);
            _screenMDITagInformation.Add(TagInfoObj);
        }
    }
}
