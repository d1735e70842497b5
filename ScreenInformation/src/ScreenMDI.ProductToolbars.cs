/*
 * Sets which drawing tools, toolbar buttons and menu items on the ScreenMDI form are enabled for
 * each of three product codes, and provides two lookups used while editing a screen. Each
 * EnableDisableToolbarProduct method assigns a fixed Enabled value to the controls it lists. The
 * only exceptions depend on form state: the Properties button follows whether _screenObjects holds
 * anything, and the 545 historical trend items depend on a fresh logged-tag query for
 * _screenMDIProjectID. GetTagTypefromTagName searches _screenMDITagInformation by name.
 * EnableDisableToolsForFixFontSizeObj checks the current selection against eight shape IDs.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using ClassList;
using ComponentList;

namespace ScreenInformation
{
    public partial class ScreenMDI : System.Windows.Forms.Form
    {
        #region "Event for Enabling And Disabling Toolbar buttons based on the Product Code"
        /// <summary>
        /// Enables the widest tool set of the three products. Pie, arc, chord, text data entry,
        /// thumbwheel, scale and the three action menus stay disabled here, as they do in the other
        /// two product methods. Historical trend is the only tool that depends on project data.
        /// </summary>
        private void EnableDisableToolbarProduct545()
        {
            tsbLine.Enabled = true;
            tsbRectangle.Enabled = true;
            tsbEllipse.Enabled = true;
            tsbPolygon.Enabled = true;
            tsbRoundedRectangle.Enabled = true;
            tsbPolyLine.Enabled = true;
            tsbPie.Enabled = false;
            tsbArc.Enabled = false;
            tsbChord.Enabled = false;
            tsbMultiLingualText.Enabled = true;
            tsbPicture.Enabled = true;
            tsbText.Enabled = true;
            // The Properties button needs at least one object on the screen. An empty
            // _screenObjects disables it, and one or more objects enables it.
            if (_screenObjects.Count > 0)
                tsSimpleButtonsProperties.Enabled = true;
            else
                tsSimpleButtonsProperties.Enabled = false;
            tssbDataEntry.Enabled = true;
            tsmiBitDataEntry.Enabled = true;
            tsmiNumericalDataEntry.Enabled = true;
            tsmiTextDataEntry.Enabled = false;
            tssbDisplayData.Enabled = true;
            tsmiNumericalDataDisplay.Enabled = true;
            tsmiMessageDataDisplay.Enabled = true;
            tsmiBitDataDisplay.Enabled = true;
            tsbTime.Enabled = true;
            tsbDate.Enabled = true;
            tssbButtons.Enabled = true;
            tsbBitButton.Enabled = true;
            tsbWordButton.Enabled = true;
            tsbBitLamp.Enabled = true;
            tsbWordLamp.Enabled = true;
            tsbBargraph.Enabled = true;
            tsbMultipleBargraph.Enabled = true;
            tsbAnalogMeter.Enabled = true;
            tsbTrend.Enabled = true;

            // The logged tag list is refetched through the delegate on every call and stored in
            // _screenMDILoggedTagIDList, so this method both refreshes that field and reads it.
            // The other product methods turn historical trend off without calling the delegate, so
            // they leave the field as it was.
            _screenMDILoggedTagIDList = _screenMDIGetLoggerTagIDList.Invoke(_screenMDIProjectID);
            // Historical trend is only useful when the project logs at least one tag. A count of
            // zero disables both the toolbar button and the menu item.
            if (_screenMDILoggedTagIDList.Count > 0)
            {
                tsbHistoricalTrend.Enabled = true;
                msmiHistoricalTrend.Enabled = true;
            }
            else
            {
                tsbHistoricalTrend.Enabled = false;
                msmiHistoricalTrend.Enabled = false;
            }
            tsbAlarm.Enabled = true;
            tsbKeypad.Enabled = true;
            tsbThumbwheelSwitch.Enabled = false;
            tsbAsciiKeypad.Enabled = true;

            msmiGraphicalObjects.Enabled = true;
            msmiLine.Enabled = true;
            msmiEllipse.Enabled = true;
            msmiRectangle.Enabled = true;
            msmiRoundedRectangle.Enabled = true;
            msmiPolyline.Enabled = true;
            msmiPolygon.Enabled = true;
            msmiPie.Enabled = false;
            msmiArc.Enabled = false;
            msmiChord.Enabled = false;
            msmiMultilingual.Enabled = true;
            msmiPicture.Enabled = true;
            msmiButtons.Enabled = true;
            // Every sub-item of the Buttons menu is enabled, whatever it is. Any item added to
            // that menu therefore follows the parent's state for this product.
            for (int c = 0; c < msmiButtons.DropDownItems.Count; c++)
            {
                msmiButtons.DropDownItems[c].Enabled = true;
            }
            msmiControlAction.Enabled = false;
            msmiPrintAction.Enabled = false;
            msmiAlarmActions.Enabled = false;
            msmiInputObjects.Enabled = true;
            msmiDataEntry.Enabled = true;
            msmiBitDataEntry.Enabled = true;
            msmiNumericalDataEntry.Enabled = true;
            msmiTextDataEntry.Enabled = false;
            msmiThumbwheelSwitch.Enabled = false;
            msmiKeypad.Enabled = true;
            msmiAsciiKeypad.Enabled = true;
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
            msmiRealTimeTrend.Enabled = true;
            msmiScale.Enabled = false;
            msmiMeter.Enabled = true;
            msmiAlarm.Enabled = true;
            msmiShowGrid.Enabled = true;
            msmiTouchGrid.Enabled = true;
            msmiSnapToGrid.Enabled = true;
            msmiConfigureGrid.Enabled = true;
            // Local keys are disabled for this product and enabled for the other two.
            tsmiScreenMDI_LocalKeys.Enabled = false;
            tsbNewPopUpScreen.Enabled = true;
            tsmiNewPopUpScreen.Enabled = true;

        }
        /// <summary>
        /// Compared with the 545 set, this product turns off polygon, polyline, the bit and word
        /// toolbar buttons, both trends and both keypads, and it turns local keys on.
        /// </summary>
        private void EnableDisableToolbarProduct760nk()
        {
            tsbLine.Enabled = true;
            tsbRectangle.Enabled = true;
            tsbEllipse.Enabled = true;
            tsbPolygon.Enabled = false;
            tsbRoundedRectangle.Enabled = true;
            tsbPolyLine.Enabled = false;
            tsbPie.Enabled = false;
            tsbArc.Enabled = false;
            tsbChord.Enabled = false;
            tsbMultiLingualText.Enabled = true;
            tsbPicture.Enabled = true;
            tsbText.Enabled = true;
            // This value is set again by the object-count check below, and that later assignment
            // decides the final state.
            tsSimpleButtonsProperties.Enabled = true;
            tssbDataEntry.Enabled = true;
            tsmiBitDataEntry.Enabled = true;
            tsmiNumericalDataEntry.Enabled = true;
            tsmiTextDataEntry.Enabled = false;
            tssbDisplayData.Enabled = true;
            tsmiNumericalDataDisplay.Enabled = true;
            tsmiMessageDataDisplay.Enabled = true;
            tsmiBitDataDisplay.Enabled = true;
            tsbTime.Enabled = true;
            tsbDate.Enabled = true;
            tssbButtons.Enabled = true;
            tsbBitButton.Enabled = false;
            tsbWordButton.Enabled = false;
            tsbBitLamp.Enabled = true;
            tsbWordLamp.Enabled = true;
            tsbBargraph.Enabled = true;
            tsbMultipleBargraph.Enabled = true;
            tsbAnalogMeter.Enabled = true;
            tsbTrend.Enabled = false;
            tsbHistoricalTrend.Enabled = false;
            tsbAlarm.Enabled = true;
            tsbKeypad.Enabled = false;
            tsbThumbwheelSwitch.Enabled = false;
            tsbAsciiKeypad.Enabled = false;
            // Same rule as in the 545 method: the Properties button is enabled only when
            // _screenObjects is non-empty.
            if (_screenObjects.Count > 0)
                tsSimpleButtonsProperties.Enabled = true;
            else
                tsSimpleButtonsProperties.Enabled = false;

            msmiGraphicalObjects.Enabled = true;
            msmiLine.Enabled = true;
            msmiEllipse.Enabled = true;
            msmiRectangle.Enabled = true;
            msmiRoundedRectangle.Enabled = true;
            msmiPolyline.Enabled = false;
            msmiPolygon.Enabled = msmiPrint.Enabled = false;
            msmiPie.Enabled = false;
            msmiArc.Enabled = false;
            msmiChord.Enabled = false;
            msmiMultilingual.Enabled = true;
            msmiPicture.Enabled = true;
            
            msmiButtons.Enabled = true;
            for (int c = 0; c < msmiButtons.DropDownItems.Count; c++)
            {
                msmiButtons.DropDownItems[c].Enabled = true;
            }
            msmiControlAction.Enabled = false;
            msmiPrintAction.Enabled = false;
            msmiAlarmActions.Enabled = false;
            msmiInputObjects.Enabled = true;
            msmiDataEntry.Enabled = true;
            msmiBitDataEntry.Enabled = true;
            msmiNumericalDataEntry.Enabled = true;
            msmiTextDataEntry.Enabled = false;
            msmiThumbwheelSwitch.Enabled = false;
            msmiKeypad.Enabled = false;
            msmiAsciiKeypad.Enabled = false;
            msmiDisplayObjects.Enabled = true;
            msmiText.Enabled = true;
            msmiDate.Enabled = true;
            msmiTime.Enabled = true;
            msmiDataDisplay.Enabled = true;
            msmiNumerical.Enabled = true;
            msmiMessage.Enabled = true;
            msmiBitData.Enabled = true;
            msmiBitLamp.Enabled = false;
            msmiWordLamp.Enabled = false;
            msmiBarGraph.Enabled = true;
            msmiMultipleBargraph.Enabled = true;
            msmiRealTimeTrend.Enabled = false;
            msmiHistoricalTrend.Enabled = false;
            msmiScale.Enabled = false;
            msmiMeter.Enabled = true;
            msmiAlarm.Enabled = true;
            msmiShowGrid.Enabled = true;
            msmiTouchGrid.Enabled = true;
            msmiSnapToGrid.Enabled = true;
            msmiConfigureGrid.Enabled = true;
            tsmiScreenMDI_LocalKeys.Enabled = true;
            tsbNewPopUpScreen.Enabled = true;
            tsmiNewPopUpScreen.Enabled = true;
        }
        /// <summary>
        /// The most restricted product. Every graphical drawing tool, pictures, multilingual text,
        /// buttons, lamps, meters, trends, keypads and pop-up screens are disabled. Text, bit and
        /// numerical data entry, data display, time, date, bar graph and alarm remain available.
        /// </summary>
        private void EnableDisableToolbarProduct50()
        {
            tsbLine.Enabled = false;
            tsbRectangle.Enabled = false;
            tsbEllipse.Enabled = false;
            tsbPolygon.Enabled = false;
            tsbRoundedRectangle.Enabled = false;
            tsbPolyLine.Enabled = false;
            tsbPie.Enabled = false;
            tsbArc.Enabled = false;
            tsbChord.Enabled = false;
            tsbMultiLingualText.Enabled = false;
            tsbPicture.Enabled = false;
            tsbText.Enabled = true;
            tssbDataEntry.Enabled = true;
            tsmiBitDataEntry.Enabled = true;
            tsmiNumericalDataEntry.Enabled = true;
            tsmiTextDataEntry.Enabled = false;
            tssbDisplayData.Enabled = true;
            tsmiNumericalDataDisplay.Enabled = true;
            tsmiMessageDataDisplay.Enabled = true;
            tsmiBitDataDisplay.Enabled = true;
            tsbTime.Enabled = true;
            tsbDate.Enabled = true;
            tssbButtons.Enabled = false;
            tsbBitButton.Enabled = false;
            tsbWordButton.Enabled = false;
            tsbBitLamp.Enabled = false;
            tsbWordLamp.Enabled = false;
            tsbBargraph.Enabled = true;
            tsbMultipleBargraph.Enabled = false;
            tsbAnalogMeter.Enabled = false;
            tsbTrend.Enabled = false;
            tsbHistoricalTrend.Enabled = false;
            tsbAlarm.Enabled = true;
            tsbKeypad.Enabled = false;
            tsbThumbwheelSwitch.Enabled = false;
            tsbAsciiKeypad.Enabled = false;
            // Disabled unconditionally here, unlike the other two products, so the object count is
            // not consulted.
            tsSimpleButtonsProperties.Enabled = false;

            msmiGraphicalObjects.Enabled = false;
            msmiLine.Enabled = false;
            msmiEllipse.Enabled = false;
            msmiRectangle.Enabled = false;
            msmiRoundedRectangle.Enabled = false;
            msmiPolyline.Enabled = false;
            msmiPolygon.Enabled = false;
            msmiPie.Enabled = false;
            msmiArc.Enabled = false;
            msmiChord.Enabled = false;
            msmiMultilingual.Enabled = false;
            msmiPicture.Enabled = false;
            msmiButtons.Enabled = false;
            // The Buttons parent is disabled, and each of its sub-items is also disabled
            // individually.
            for (int c = 0; c < msmiButtons.DropDownItems.Count; c++)
            {
                msmiButtons.DropDownItems[c].Enabled = false;
            }
            msmiControlAction.Enabled = false;
            msmiPrintAction.Enabled = false;
            msmiAlarmActions.Enabled = false;
            msmiInputObjects.Enabled = true;
            msmiDataEntry.Enabled = true;
            msmiBitDataEntry.Enabled = true;
            msmiNumericalDataEntry.Enabled = true;
            msmiTextDataEntry.Enabled = false;
            msmiThumbwheelSwitch.Enabled = false;
            msmiKeypad.Enabled = false;
            msmiAsciiKeypad.Enabled = false;
            msmiDisplayObjects.Enabled = true;
            msmiText.Enabled = true;
            msmiDate.Enabled = true;
            msmiTime.Enabled = true;
            msmiDataDisplay.Enabled = true;
            msmiNumerical.Enabled = true;
            msmiMessage.Enabled = true;
            msmiBitData.Enabled = true;
            msmiBitLamp.Enabled = false;
            msmiWordLamp.Enabled = false;
            msmiBarGraph.Enabled = true;
            msmiMultipleBargraph.Enabled = false;
            msmiRealTimeTrend.Enabled = false;
            msmiHistoricalTrend.Enabled = false;
            msmiScale.Enabled = false;
            msmiMeter.Enabled = false;
            msmiAlarm.Enabled = true;
            // The grid can still be shown, but touch, snap and configure are disabled for this
            // product.
            msmiShowGrid.Enabled = true;
            msmiTouchGrid.Enabled = false;
            msmiSnapToGrid.Enabled = false;
            msmiConfigureGrid.Enabled = false;
            tsmiScreenMDI_LocalKeys.Enabled = true;
            tsbNewPopUpScreen.Enabled = false;
            tsmiNewPopUpScreen.Enabled = false;
        }
        #endregion

        private void ScreenMDI_Deactivate(object sender, EventArgs e)
        {
            
        }
        #region GetTagTypefromTagName(string pTagName)
        /// <summary>
        /// Returns the _NoOfBytes of the first entry whose _TagName equals pTagName. The comparison
        /// is an exact, case-sensitive string equality, so with duplicate names the earliest entry
        /// wins. An unknown name falls back to the entry at index 0. For example, with entries
        /// A(2), B(4), the name "B" returns 4 and the name "C" returns 2.
        /// </summary>
        private byte GetTagTypefromTagName(string pTagName)
        {
            // c is declared outside the loop so that its value after the loop tells whether a
            // match was found. It stops at the match index or runs through to Count.
            int c;
            for (c = 0; c < _screenMDITagInformation.Count; c++)
            {
                if (pTagName == ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[c])._TagName)
                    break;
            }
            // c equal to Count means no name matched. The fallback reads index 0, so the method
            // relies on _screenMDITagInformation holding at least one entry.
            if (c == _screenMDITagInformation.Count)
                return ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._NoOfBytes;
            else
                return ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[c])._NoOfBytes;
        }
        #endregion

        /// <summary>
        /// Returns the same result as EnableDisableToolsForFixFontSizeObj.
        /// </summary>
        private bool pScreenForm__screenSelFixFontObject()
        {
            return EnableDisableToolsForFixFontSizeObj();
        }

        /// <summary>
        /// Returns false only when every selected object is a rounded rectangle, rectangle,
        /// ellipse, line, polyline, polygon, pie or arc. Each entry of _screenMDISelectedObjList is
        /// converted to an int index into _screenMDIObjectList and cast to Shape. With an empty
        /// selection the loop never runs, and the method returns true.
        /// </summary>
        private bool EnableDisableToolsForFixFontSizeObj()
        {
            bool enableDisableToolsFixFontObj = true;
            for (int c = 0; c < _screenMDISelectedObjList.Count; c++)
            {
                // Example: a selection of [rectangle, line] sets the flag false twice and returns
                // false. A selection of [rectangle, text] sets it false, then true on the text,
                // and breaks. Chord is not among the eight IDs, so a selected chord makes the
                // method return true.
                if ((((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[c])])._shapeID == DrawingObjects.drawing_RoundedRectangle) || 
                    (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[c])])._shapeID == DrawingObjects.drawing_Rectangle) || 
                    (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[c])])._shapeID == DrawingObjects.drawing_Ellipse) || 
                    (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[c])])._shapeID == DrawingObjects.drawing_Line) || 
                    (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[c])])._shapeID == DrawingObjects.drawing_Polyline) || 
                    (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[c])])._shapeID == DrawingObjects.drawing_Polygon) ||
                    (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[c])])._shapeID == DrawingObjects.drawing_Pie) ||
                    (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[c])])._shapeID == DrawingObjects.drawing_Arc))
                {
                    // Keeps scanning, because a later object outside the eight shapes can still
                    // turn the result to true.
                    enableDisableToolsFixFontObj = false;
                }
                else
                {
                    enableDisableToolsFixFontObj = true;
                    // One object outside the eight shapes settles the result as true, so the rest
                    // of the selection is not examined.
                    break;
                }
            }
            return enableDisableToolsFixFontObj;

        }

    }
}
