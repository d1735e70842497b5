/*
 * Event handlers for the screen-editor MDI form. Menu item Paint handlers write a hint from
 * _screenMDIResource into the status strip while an item is highlighted. Context-menu and
 * main-menu handlers keep toolbar check marks in step with docked and floating toolbars, and two
 * helpers make image list and menu images transparent. The status strip also shows the position
 * and size of a single selected shape, found through the index stored in
 * _screenMDISelectedObjList. Smaller helpers pad screen numbers to five places and drive the
 * expand and collapse buttons of the properties grid.
 */
using ClassList;
using ComponentList;
using ControlExtenders;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace ScreenInformation
{
    public partial class ScreenMDI : Form
    {
        #region - Form Event(s) -
        /// <summary>
        /// A ToolStripMenuItem repaints when it gains or loses highlight, so testing Selected
        /// inside Paint turns hovering into a status hint. The text is written only while the item
        /// is highlighted, and nothing clears it when the pointer leaves, so it stays until another
        /// handler overwrites it. The cast assumes the handler is wired only to ToolStripMenuItem
        /// senders; any other sender throws InvalidCastException.
        /// </summary>
        private void msmiAdvancedBitButton_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawBitButton");
        }
        private void msmiWordButton_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawWordButton");
        }
        private void inputObjectsToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
            }
        }
        private void msmiDataEntry_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
            }
        }
        private void msmiBitDataEntry_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
            }
        }
        private void msmiNumericalDataEntry_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
            }
        }
        private void msmiTextDataEntry_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
            }
        }
        private void msmiThumbwheelSwitch_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
            }
        }
        private void msmiSlider_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
            }
        }
        private void msmiDropdownList_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
            }
        }
        private void msmiRadioButtons_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
            }
        }
        private void msmiSelectionBox_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
            }
        }
        /// <summary>
        /// Same pattern as the other Paint handlers: the resource key is looked up on every
        /// highlighted repaint, so changing the key here changes the hint with no other code
        /// involved.
        /// </summary>
        private void msmiKeypad_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawKeyPad");
        }
        private void displayObjectsToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
            }
        }
        /// <summary>
        /// Each display-object item maps to its own resource key, and all of them write to the same
        /// status label, so the item repainted last while highlighted decides the text shown.
        /// </summary>
        private void msmiDate_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDateObject");
        }
        private void msmiTime_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miTimeObject");
        }
        private void msmiDataDisplay_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
            }
        }
        private void msmiNumerical_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miNumericalData");
        }
        private void msmiMessage_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miMessageData");
        }
        /// <summary>
        /// The resource key names are passed as literals. Renaming a key in the resource set
        /// without changing the string here makes GetString find no entry for this item.
        /// </summary>
        private void msmiBitData_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miBitData");
        }
        private void msmiBitLamp_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawBitLamp");
        }
        private void msmiWordLamp_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawWordLamp");
        }
        private void msmiBarGraph_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawBarGraph");
        }
        private void msmiMultipleBargraph_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
            }
        }
        private void msmiRealTimeTrend_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawTrends");
        }
        private void msmiHistoricalTrend_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
            }
        }
        private void msmiScale_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
            }
        }
        private void msmiMeter_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawMeter");
        }
        private void msmiAlarm_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawAlarms");
        }
        /// <summary>
        /// The grid items share the status label with the draw and layout items, so their hints
        /// replace whatever an earlier highlighted item left there.
        /// </summary>
        private void msmiShowGrid_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawShowGrid");
        }
        private void msmiSnapToGrid_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawSnaptoGrid");
        }
        private void msmiConfigureGrid_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miDrawConfigureGrid");
        }
        /// <summary>
        /// Layout items such as line width, colour, pattern and fill follow the same
        /// highlight-then-write rule. The key passed in msmiFillPattern_Paint differs from the
        /// method name, so match keys by the string, not by the handler name.
        /// </summary>
        private void msmiLineWidth_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutLineWidth");
        }
        private void msmiLineColour_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutLineColor");
        }
        private void msmiLinePattern_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutLinePattern");
        }
        private void msmiPatternColor_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miPatternColor");
        }
        private void msmiFillPattern_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutFillColor");
        }
        /// <summary>
        /// The four stacking commands each have their own key, so the hint tells apart front/back
        /// from one-step forward/backward.
        /// </summary>
        private void msmiBringToFront_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutBringtoFront");
        }
        private void msmiSendToBack_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutSendtoBack");
        }
        private void msmiBringForward_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutBringForward");
        }
        private void msmiSendBackward_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutSendBackward");
        }
        private void msmiAlignToLeft_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutAligntoLeft");
        }
        private void msmiAlignToRight_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutAligntoRight");
        }
        private void msmiAlignToTop_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutAlignTop");
        }
        private void msmiAlignToBottom_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutAlignBottom");
        }
        /// <summary>
        /// Submenu parents such as Align, Align To, Place Equal, Make Equal, Flip and Tile write an
        /// empty string instead of a resource text. Highlighting them blanks the label rather than
        /// leaving the previous item's hint in place.
        /// </summary>
        private void msmiAlignMiddle_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = "";
        }
        private void msmiAlignMiddleHorizontal_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutAlignMidHorizontal");
        }
        private void msmiAlignMiddleVertical_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutAlignMidVertical");
        }
        private void msmiAlignTo_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = "";
        }
        private void msmiPlaceEqual_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = "";
        }
        private void msmiPlaceEqualHorizontal_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutPlaceEqHorizontal");
        }
        private void msmiPlaceEqualVertical_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutPlaceEqVertical");
        }
        private void msmiMakeEqual_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = "";
        }
        private void msmiMakeEqualHeight_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutMakeEqHeight");
        }
        private void msmiMakeEqualWidth_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutMakeEqWidth");
        }
        private void msmiFlip_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = "";
        }
        private void msmiFlipHorizontal_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutFlipHorizontal");
        }
        private void msmiFlipVertical_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLayoutFlipVertical");
        }

        /// <summary>
        /// Library items write their hints into the same status label as the drawing items.
        /// </summary>
        private void msmiNewLibrary_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLibraryNew");
        }
        private void msmiOpenLibrary_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLibraryOpen");
        }
        private void msmiCloseLibrary_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miLibraryClose");
        }
        /// <summary>
        /// Window items: Cascade and the two Tile directions each have a key, while the Tile parent
        /// below only blanks the label.
        /// </summary>
        private void msmiCascade_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miWindowCascade");
        }
        /// <summary>
        /// Blanks the label while the Tile submenu parent is highlighted, like the other submenu
        /// parents.
        /// </summary>
        private void msmiTile_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = "";
        }
        private void msmiTileHorizontal_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miWindowTileHorizontal");
        }
        private void msmiTileVertical_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miWindowTileVertical");
        }
        private void msmiCloseAll_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miWindowCloseAll");
        }
        /// <summary>
        /// The list-of-open-screens item gets a fixed hint; the list it stands for is not read
        /// here.
        /// </summary>
        private void msmiListOfOpenScreens_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miWindowListScreen");
        }
        /// <summary>
        /// Help items close the menu Paint handlers and follow the same highlight-then-write rule.
        /// </summary>
        private void msmiIndex_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miHelpIndex");
        }
        private void msmiSearch_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miHelpSearch");
        }
        private void msmiAbout_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
                this.ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString("miHelpAbout");
        }
        #endregion

        #region - Context Menu's Event(s) -
        #region - Make ImageList & MenuStripItem Images transparent -
        /// <summary>
        /// Replaces every image in the list with a transparent copy. Each image is copied into a
        /// new Bitmap, and MakeTransparent() with no argument makes the bitmap's default
        /// transparent colour clear. The copy is stored back at the same index, so the list keeps
        /// its count and order and anything that refers to images by index still finds its own. An
        /// empty list leaves the loop with no work.
        /// </summary>
        private void MakeImageTransparent(ImageList pImageList)
        {
            int iLoopCtrl;
            Bitmap  bitmapItem;
            for (iLoopCtrl = 0; iLoopCtrl < pImageList.Images.Count; iLoopCtrl++)
            {
                bitmapItem = new Bitmap(pImageList.Images[iLoopCtrl]);
                bitmapItem.MakeTransparent();
                pImageList.Images[iLoopCtrl] = bitmapItem;
            }
        }
        /// <summary>
        /// Works only on the direct drop-down items of one menu item; nested submenus are not
        /// visited, so call it for each submenu that needs it. Items whose Image is null are
        /// skipped, and every other image is replaced by a transparent Bitmap copy at the same
        /// item.
        /// </summary>
        private void MakeImageTransparent(ToolStripMenuItem pMenuItem)
        {
            int iLoopCtrl;
            Bitmap bitmapItem;
            for (iLoopCtrl = 0; iLoopCtrl < pMenuItem.DropDownItems.Count; iLoopCtrl++)
            {
                if (pMenuItem.DropDownItems[iLoopCtrl].Image != null)
                {
                    bitmapItem = new Bitmap(pMenuItem.DropDownItems[iLoopCtrl].Image);
                    bitmapItem.MakeTransparent();
                    pMenuItem.DropDownItems[iLoopCtrl].Image = bitmapItem;
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs just before the toolbar context menu opens. For each toolbar, the check mark is
        /// cleared only when both the docked strip is hidden and its floating window reports
        /// IsHide, so a toolbar visible in either form keeps its mark. This handler only clears
        /// marks; setting them is left to the CheckedChanged handlers.
        /// </summary>
        private void cmsToolbars_Opening(object sender, CancelEventArgs e)
        {
            if (this.floatytsFile.IsHide && !this.tsFile.Visible)
                this.cmsmiFile.Checked = false;
            if (this.floatytsDraw.IsHide && !this.tsDraw.Visible)
                this.cmsmiDraw.Checked = false;
            if (!this.tsFont.Visible && this.floatytsFont.IsHide)
                this.csmsiFontToolbar.Checked = false;
            if (!this.tsLayout.Visible && this.floatytsLayout.IsHide)
                this.cmsmiLayout.Checked = false;
            if (!this.tsSimpleButtonsProperties.Visible && this.floatytsSimpleButtonsProperties.IsHide)
                this.buttonWizardsToolStripMenuItem.Checked = false;
            if (!this.tsWizards.Visible && this.floatytsWizards.IsHide)
                this.cmsmiWizards.Checked = false;
            if (!this.tsState.Visible && this.floatytsState.IsHide)
                this.cmsmiGlobal.Checked = false;
        }

        /// <summary>
        /// Keeps the main-menu toggle and cmsmiGlobal in step for the state toolbar. When the
        /// toolbar is floating, its floating window is shown or hidden; otherwise the docked
        /// tsState strip's visibility is set. Setting cmsmiGlobal.Checked raises
        /// cmsmiGlobal_CheckedChanged if the value changes, and that handler writes the same value
        /// back to msmiGlobalToolbar.Checked. Because CheckedChanged fires only on an actual
        /// change, the pair stops after one round instead of recursing.
        /// </summary>
        private void msmiGlobalToolbar_CheckedChanged(object sender, EventArgs e)
        {
            if (this.msmiGlobalToolbar.Checked)
            {
                if(!this.floatytsState.IsFloating)
                {
                this.tsState.Visible = true;
                this.cmsmiGlobal.Checked = true;
                }
                else
                {
                    this.floatytsState.Show();
                    this.cmsmiGlobal.Checked = true;
                }
            }
            else
            {
                if (!this.floatytsState.IsFloating)
                {
                this.tsState.Visible = false;
                this.cmsmiGlobal.Checked = false;
                }
                else
                {
                    this.floatytsState.Hide();
                    this.cmsmiGlobal.Checked = false;
                }
            }
        }

        /// <summary>
        /// Counterpart for the context-menu item: it sets the docked tsState strip's visibility and
        /// then copies the state to the main-menu item, whose own handler runs only if its value
        /// differs.
        /// </summary>
        private void cmsmiGlobal_CheckedChanged(object sender, EventArgs e)
        {
            if (cmsmiGlobal.Checked)
            {
                this.tsState.Visible = true;
                this.msmiGlobalToolbar.Checked = true;
            }
            else
            {
                this.tsState.Visible = false;
                this.msmiGlobalToolbar.Checked = false;
            }
        }
        #endregion

        #region - Tools object Width, Height, left, Top Status info in StatusBar -
        /// <summary>
        /// Shows the top-left X/Y and the width and height only when exactly one object is
        /// selected. With a null list, or with zero or several selections, all four labels are
        /// hidden. The first entry of _screenMDISelectedObjList is an index into
        /// _screenMDIObjectList, and the item there must be a Shape, or the casts throw.
        /// </summary>
        private void SetScreenObjectSizeStatus()
        {
            if (( _screenMDISelectedObjList != null) && (_screenMDISelectedObjList.Count == 1))
            {

                this.ssLblScreenMDI_ObjectTLX.Visible = true;
                this.ssLblScreenMDI_ObjectTLY.Visible = true;
                this.ssLblScreenMDI_ObjectWidth.Visible = true;
                this.ssLblScreenMDI_ObjectHeight.Visible = true;
                // The label text is the resource prefix followed by the coordinate, with no
                // separator added here, so any spacing must come from the resource string.
                this.ssLblScreenMDI_ObjectTLX.Text = _screenMDIResource.GetString("strScreenObjectTLX") + ((Shape)_screenMDIObjectList[(int)_screenMDISelectedObjList[0]]).ShapeTL.X.ToString();
                this.ssLblScreenMDI_ObjectTLY.Text = _screenMDIResource.GetString("strScreenObjectTLY") + ((Shape)_screenMDIObjectList[(int)_screenMDISelectedObjList[0]]).ShapeTL.Y.ToString();
                // Width and height are absolute differences of the bottom-right and top-left
                // corners. For TL (10,20) and BR (110,70), width is |110-10| = 100 and height is
                // |70-20| = 50. A shape stored with its corners reversed still reports positive
                // sizes.
                this.ssLblScreenMDI_ObjectWidth.Text = _screenMDIResource.GetString("strScreenObjectWidth") + System.Convert.ToString(Math.Abs(((Shape)_screenMDIObjectList[(int)_screenMDISelectedObjList[0]]).ShapeBR.X - ((Shape)_screenMDIObjectList[(int)_screenMDISelectedObjList[0]]).ShapeTL.X));
                this.ssLblScreenMDI_ObjectHeight.Text = _screenMDIResource.GetString("strScreenObjectHeight") + System.Convert.ToString(Math.Abs(((Shape)_screenMDIObjectList[(int)_screenMDISelectedObjList[0]]).ShapeBR.Y - ((Shape)_screenMDIObjectList[(int)_screenMDISelectedObjList[0]]).ShapeTL.Y));
            }
            else
            {
                this.ssLblScreenMDI_ObjectTLX.Visible = false;
                this.ssLblScreenMDI_ObjectTLY.Visible = false;
                this.ssLblScreenMDI_ObjectWidth.Visible = false;
                this.ssLblScreenMDI_ObjectHeight.Visible = false;
            }
        }
        #endregion

        #region - Fill Screen Structure -
        /// <summary>
        /// Left-pads a screen number to five places by prepending the StrZero resource string once
        /// per missing digit. For 42, the digit count is 2, so the loop runs 5 - 2 = 3 times and
        /// then appends "42". For 65535, the largest ushort, it runs zero times. Because a ushort
        /// never has more than five digits, the count never goes negative. The result is five
        /// characters long only if the resource string is exactly one character.
        /// </summary>
        private string ManageStringLengthOfScreenNumber(ushort puScreenNumber)
        {
            string strScreenNumber = "";
            const int MAX_SCREEN_NUMBER_LENGTH = 5;

            for (int i = 0; i < (MAX_SCREEN_NUMBER_LENGTH - puScreenNumber.ToString().Length); i++) 
            {
                strScreenNumber += _screenMDIResource.GetString("StrZero");
            }
            strScreenNumber += puScreenNumber.ToString();
            return strScreenNumber;
        }
        #endregion

        #region - Expand, Expand all & Collapse All buttons in Properties PropertyGrid -
        /// <summary>
        /// The form shares one ToolTip across these buttons. RemoveAll clears the tip set on any
        /// other button before the new one is attached, so each hover shows only the current
        /// button's text.
        /// </summary>
        private void btScreenMDI_ExpandAll_MouseEnter(object sender, EventArgs e)
        {
            this._screenMDIObjToolTip.RemoveAll();
            this._screenMDIObjToolTip.SetToolTip(this.btScreenMDI_ExpandAll, _screenMDIResource.GetString("strExpandAll"));
        }

        private void btScreenMDI_CollapseAll_MouseEnter(object sender, EventArgs e)
        {
            this._screenMDIObjToolTip.RemoveAll();
            this._screenMDIObjToolTip.SetToolTip(this.btScreenMDI_CollapseAll, _screenMDIResource.GetString("strCollapseAll"));
        }

        private void btScreenMDI_ExpandAtFirst_MouseEnter(object sender, EventArgs e)
        {
            this._screenMDIObjToolTip.RemoveAll();
            this._screenMDIObjToolTip.SetToolTip(this.btScreenMDI_ExpandAtFirst, _screenMDIResource.GetString("strExpandAtFirst"));
        }

        private void btScreenMDI_ExpandAll_Click(object sender, EventArgs e)
        {
            this.pGridScreenMDI_Properties.ExpandAllGridItems();
        }

        /// <summary>
        /// Collapses every row of the property grid; the selected object itself is left as it is.
        /// </summary>
        private void btScreenMDI_CollapseAll_Click(object sender, EventArgs e)
        {
            this.pGridScreenMDI_Properties.CollapseAllGridItems();
        }

        /// <summary>
        /// Expands every grid item, then clears and reassigns SelectedObject so the PropertyGrid
        /// rebuilds its rows for the same object. If nothing was selected, null is reassigned and
        /// the grid stays empty.
        /// </summary>
        private void btScreenMDI_ExpandAtFirst_Click(object sender, EventArgs e)
        {
            object objectSelected = new object();
            this.pGridScreenMDI_Properties.ExpandAllGridItems();   
            objectSelected = this.pGridScreenMDI_Properties.SelectedObject;

            // Going through null first makes the grid see a change of selection; assigning the
            // same object again without it would not pass through a null state.
            this.pGridScreenMDI_Properties.SelectedObject = null;
            this.pGridScreenMDI_Properties.SelectedObject = objectSelected;
        }
        #endregion
    }
}
