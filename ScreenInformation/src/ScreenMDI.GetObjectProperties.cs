/*
 * Builds the property-grid contents for whatever is selected on the screen editor.
 * GetObjectProperties empties the shared _screenMDIObjects list and walks the selection indices.
 * For each index it looks up the shape in _screenMDIObjectList, and by the shape's _shapeID it
 * sets a caption on both lblProperties and floaty, sets the font toolbar state and calls a
 * per-kind getter. The getters shown here build a properties object, write the derived name back
 * into the shape's ShapeName and append the object to _screenMDIObjects. Text-bearing kinds also
 * reload the font-name list, but only when exactly one object is selected.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;
using System.Drawing;

using ClassList;

namespace ScreenInformation
{
    public partial class ScreenMDI 
    {
        
        /// <summary>
        /// This method get the properties of all the selected objects from the Object
        /// and adds into ObjectProperties ArrayList
        /// </summary>

        private void GetObjectProperties()
        {
            // Emptied first so the list holds entries only for the current selection. Each
            // selected object whose getter runs to completion adds its own entry: the default
            // branch, GetGroupProperties and GetTextWizardProperties each add one.
            _screenMDIObjects.Clear();

            // The screen background colour is pushed to its editor before the loop, so this
            // happens even when nothing is selected and the loop body never runs.
            ScreenBGColorEditor.ColorEditorColor = _screenMDIScrProp.ScreenColorValue;

            // _screenMDISelectedObjList holds positions into _screenMDIObjectList; each entry is
            // converted with Convert.ToInt32 before use. An empty selection skips the loop and
            // leaves _screenMDIObjects empty.
            for (int lCnt = 0; lCnt < _screenMDISelectedObjList.Count; lCnt++)
            {
                // The shape kind picks the branch. The caption and toolbar state are overwritten
                // on every pass, so with several objects selected the last object in the selection
                // list decides what the label and toolbar show, while every object still
                // contributes its properties.
                switch (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[lCnt])])._shapeID)
                {
                    #region For Line

                    // A plain line gets only the sixth toolbar flag set, the same pattern used for
                    // polylines, arcs, pies and chords.
                    case DrawingObjects.Line:
                        // Ten flags are passed positionally. Comparing branches, only the first
                        // eight and the last two differ in meaning by position, so keep the order
                        // when adding a kind.
                        EnableDisableFontToolbar(false, false, false, false,
                            false, true, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strLineProperties");
                        floaty.Text = lblProperties.Text;
                        // The getter receives the object's position in _screenMDIObjectList, not
                        // its ObjectID.
                        GetLineProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    #region For Rectangle

                    // Rectangles set flags six, seven, nine and ten. Ellipses and rounded
                    // rectangles set only six and seven, although all three share one getter.
                    case DrawingObjects.Rectangle:
                        EnableDisableFontToolbar(false, false, false, false,
                            false, true, true, false, true, true);
                        lblProperties.Text = _screenMDIResource.GetString("strRectangleProperties");
                        floaty.Text = lblProperties.Text;
                        // The second argument is false only for the rectangle. The ellipse and
                        // rounded-rectangle branches pass true to the same getter.
                        GetRectangularProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]), false);
                        break;

                    #endregion

                    #region For Ellipse

                    // The ellipse differs from the rectangle in its toolbar flags, its caption and
                    // the true passed to GetRectangularProperties.
                    case DrawingObjects.Ellipse:
                        EnableDisableFontToolbar(false, false, false, false,
                            false, true, true, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strEllipseProperties");
                        floaty.Text = lblProperties.Text;
                        GetRectangularProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]), true);
                        break;

                    #endregion

                    #region For Rounded Rectangle

                    // The rounded rectangle is handled exactly like the ellipse apart from its
                    // caption resource.
                    case DrawingObjects.RoundedRectangle:
                        EnableDisableFontToolbar(false, false, false, false,
                            false, true, true, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strRoundedRectProperties");
                        floaty.Text = lblProperties.Text;
                        GetRectangularProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]), true);
                        break;

                    #endregion

                    #region For Simple Button -  SET BIT

                    // The bit-action simple buttons that follow (set, reset, toggle, hold on, hold
                    // off, momentary) all clear every toolbar flag and share
                    // GetSimpleButtonProperties. Only the caption resource tells them apart.
                    case DrawingObjects.SimpleButtonSetBit:

                        EnableDisableFontToolbar(false, false, false, false,
                                          false, false, false, false, false, false);
                        // The caption comes from the resource manager by key. floaty gets the same
                        // text so the floating panel and the docked label match.
                        lblProperties.Text = _screenMDIResource.GetString("strSetBitProperties");
                        floaty.Text = lblProperties.Text;
                        GetSimpleButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    #region For Simple Button -  RESET BIT

                    case DrawingObjects.SimpleButtonResetBit:
                        EnableDisableFontToolbar(false, false, false, false,
                                        false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strResetBitProperties");
                        floaty.Text = lblProperties.Text;
                        GetSimpleButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;
                    #endregion

                    #region For Simple Button -  TOGGLE BIT

                    case DrawingObjects.SimpleButtonToggleBit:
                        EnableDisableFontToolbar(false, false, false, false,
                                        false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strToggleBitProperties");
                        floaty.Text = lblProperties.Text;
                        GetSimpleButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;
                    #endregion

                    #region For Simple Button -  HOLD ON BIT

                    case DrawingObjects.SimpleButtonHoldOnBit:
                        EnableDisableFontToolbar(false, false, false, false,
                                        false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strHoldOnBitProperties");
                        floaty.Text = lblProperties.Text;
                        GetSimpleButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;
                    #endregion

                    #region For Simple Button -  HOLD OFF BIT

                    case DrawingObjects.SimpleButtonHoldOffBit:
                        EnableDisableFontToolbar(false, false, false, false,
                                        false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strHoldOffProperties");
                        floaty.Text = lblProperties.Text;
                        GetSimpleButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;
                    #endregion

                    #region For Simple Button -  MOMENTARY BIT

                    // The momentary coil is grouped with the simple buttons and uses their getter,
                    // although its enum name follows a different pattern.
                    case DrawingObjects.Momentary_Coil:
                        EnableDisableFontToolbar(false, false, false, false,
                                        false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strMomentaryBitProperties");
                        floaty.Text = lblProperties.Text;
                        GetSimpleButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;
                    #endregion

                    #region For Navigation button

                    // The four navigation kinds (go to screen, next, previous, open popup) share
                    // GetNavigationButtonProperties and differ only in caption.
                    case DrawingObjects.SimpleButtonLayoutn:
                        EnableDisableFontToolbar(false, false, false, false, false,
                            false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strGotoScreenProperties");
                        floaty.Text = lblProperties.Text;
                        GetNavigationButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    case DrawingObjects.SimpleButtonLayouND:

                        EnableDisableFontToolbar(false, false, false, false, false,
                            false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strGotoNextScreenButtonProperties");
                        floaty.Text = lblProperties.Text;
                        GetNavigationButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    case DrawingObjects.SimpleButtonLayoutpd:
                        EnableDisableFontToolbar(false, false, false, false, false,
                            false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strGotoPrevScreenButtonProperties");
                        floaty.Text = lblProperties.Text;
                        GetNavigationButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    case DrawingObjects.SimpleButtonLayoutPO:
                        EnableDisableFontToolbar(false, false, false, false, false,
                            false, false, false, false, false);
                        // The resource key here starts with an upper-case "Str", unlike most
                        // neighbouring keys. Resource lookups match the key exactly as written, so
                        // it must stay as it is.
                        lblProperties.Text = _screenMDIResource.GetString("StrOpenPopupScreen");
                        floaty.Text = lblProperties.Text;
                        GetNavigationButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    #region For Bit Lamp

                    // Bit lamp and bit button have their own getters, with every toolbar flag
                    // cleared.
                    case DrawingObjects.BitLamp:
                        EnableDisableFontToolbar(false, false, false, false, false,
                            false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strBitLampProperties");
                        floaty.Text = lblProperties.Text;
                        GetBitLampProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    #region For Bit Button

                    case DrawingObjects.BitButton:
                        EnableDisableFontToolbar(false, false, false, false, false,
                            false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strBitButtonProperties");
                        floaty.Text = lblProperties.Text;
                        GetBitButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    #region For Word Lamp

                    // Word lamp and word button share GetWordWizardProperties. The lamp passes
                    // true and the button passes false.
                    case DrawingObjects.WordLamp:
                        EnableDisableFontToolbar(false, false, false, false, false,
                            false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strWordLampProperties");
                        floaty.Text = lblProperties.Text;
                        GetWordWizardProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]), true);
                        break;

                    #endregion

                    #region For Word Button

                    case DrawingObjects.WordButton:
                        EnableDisableFontToolbar(false, false, false, false, false,
                            false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strWordButtonProperties");
                        floaty.Text = lblProperties.Text;
                        GetWordWizardProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]), false);
                        break;

                    #endregion

                    #region For Text Wizard

                    // The text wizard fetches its properties before enabling the toolbar, and is
                    // the only kind here that sets the first eight flags together.
                    case DrawingObjects.TextWizard:
                        lblProperties.Text = _screenMDIResource.GetString("strMultilingualTextProperties");
                        floaty.Text = lblProperties.Text;
                        GetTextWizardProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        EnableDisableFontToolbar(true, true, true, true,
                            true, true, true, true, false, false);
                        // The font-name list is reloaded only for a single selection, and for this
                        // kind with false. The date, time, alarm, display-data, data-entry and
                        // text-object kinds pass true.
                        if (_screenMDISelectedObjList.Count == 1)
                        LoadFontName(false);
                        break;

                    #endregion

                    #region For Bargraph Wizard

                    // The multiple bargraph, trend and historical trend kinds each have their own
                    // getter and clear every toolbar flag.
                    case DrawingObjects.MultipleBargraph:
                        EnableDisableFontToolbar(false, false, false, false,
                            false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strMultipleBargraphProperties");
                        floaty.Text = lblProperties.Text;
                        GetMultiBargraphProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    #region For Trend Wizard

                    case DrawingObjects.Trend:
                        EnableDisableFontToolbar(false, false, false, false,
                            false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strTrendProperties");
                        floaty.Text = lblProperties.Text;
                        GetTrendProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    #region For HistoricalTrend Wizard

                    case DrawingObjects.HistoTrend:
                        EnableDisableFontToolbar(false, false, false, false,
                           false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strHistoTrendProperties");
                        floaty.Text = lblProperties.Text;
                        GetHistoricalTrendProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    case DrawingObjects.XYTREND:
                        EnableDisableFontToolbar(false, false, false, false,
                            false, false, false, false, false, false);
                        // The XY plot caption joins a constant with the generic "Properties"
                        // resource instead of reading one dedicated key.
                        lblProperties.Text = CommonConstants.StrXYPlot + " " + _screenMDIResource.GetString("strProperties");
                        floaty.Text = lblProperties.Text;
                        GetXYPlotProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #region For Bargraph

                    // A single bargraph uses the rectangle's flag pattern: flags six, seven, nine
                    // and ten are set.
                    case DrawingObjects.SingleBargraph:
                        EnableDisableFontToolbar(false, false, false, false,
                           false, true, true, false, true, true);
                        lblProperties.Text = _screenMDIResource.GetString("strBargraphProperties");
                        floaty.Text = lblProperties.Text;
                        GetSingleBargraphProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    #region For Polygon

                    // Polygons and polylines both go through GetPolylineProperties. The polygon
                    // also sets flags seven, nine and ten, matching rectangles; the polyline sets
                    // only flag six.
                    case DrawingObjects.PolygonObject:
                        lblProperties.Text = _screenMDIResource.GetString("strPolygon") + " " +
                            _screenMDIResource.GetString("strProperties");
                        EnableDisableFontToolbar(false, false, false, false,
                           false, true, true, false, true, true);
                        floaty.Text = lblProperties.Text;
                        // The same pattern is used again in the group branch, for groups flagged
                        // as polygon or polyline groups.
                        GetPolylineProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    #region For Polyline

                    case DrawingObjects.PolylineObject:
                        lblProperties.Text = _screenMDIResource.GetString("strPolyline") + " " +
                           _screenMDIResource.GetString("strProperties");
                        EnableDisableFontToolbar(false, false, false, false,
                          false, true, false, false, false, false);
                        floaty.Text = lblProperties.Text;
                        GetPolylineProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;
                    #endregion

                    #region For Arc

                    // Arc, pie and chord share the line's toolbar pattern. The caption is built
                    // from the shape word plus the generic "Properties" resource.
                    case DrawingObjects.Arc:
                        EnableDisableFontToolbar(false, false, false, false,
                                        false, true, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strArc") + " " +
                           _screenMDIResource.GetString("strProperties");
                        floaty.Text = lblProperties.Text;
                        GetArcProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    #region For Pie

                    // Pie and chord share GetPieProperties.
                    case DrawingObjects.Pie:
                        EnableDisableFontToolbar(false, false, false, false,
                                 false, true, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strPie") + " " +
                           _screenMDIResource.GetString("strProperties");
                        floaty.Text = lblProperties.Text;
                        GetPieProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    #region For Chord

                    // A chord's grid is the pie's: its angles, line and fill colours.
                    case DrawingObjects.Chord:
                        EnableDisableFontToolbar(false, false, false, false,
                                 false, true, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strChord") + " " +
                           _screenMDIResource.GetString("strProperties");
                        floaty.Text = lblProperties.Text;
                        GetPieProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    #region For Date

                    // The date, time, alarm, display-data and data-entry kinds call the getter
                    // first, then reload font names for a single selection, then set flags one,
                    // seven and eight.
                    case DrawingObjects.DateObject:
                        lblProperties.Text = _screenMDIResource.GetString("strDateProperties");
                        floaty.Text = lblProperties.Text;
                        GetDatePoperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        // LoadFontName runs only when exactly one object is selected. With several
                        // text objects selected, the font-name combo is not reloaded.
                        if (_screenMDISelectedObjList.Count == 1)
                            LoadFontName(true);
                        EnableDisableFontToolbar(true, false, false, false,
                            false, false, true, true, false, false);
                        break;

                    #endregion

                    #region For Time

                    case DrawingObjects.TimeObject:
                        lblProperties.Text = _screenMDIResource.GetString("strTimeProperties");
                        floaty.Text = lblProperties.Text;
                        GetTimePoperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        if (_screenMDISelectedObjList.Count == 1)
                            LoadFontName(true);
                        EnableDisableFontToolbar(true, false, false, false,
                            false, false, true, true, false, false);
                        break;

                    #endregion
                #region For Alarm

                    // The alarm object is handled like the date and time objects, apart from its
                    // caption and getter.
                    case DrawingObjects.AlarmObject:
                        lblProperties.Text = _screenMDIResource.GetString("strAlarmProperties");
                        floaty.Text = lblProperties.Text;
                        GetAlarmPoperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        if (_screenMDISelectedObjList.Count == 1)
                            LoadFontName(true);
                        EnableDisableFontToolbar(true, false, false, false,
                            false, false, true, true, false, false);
                        break;

                    #endregion

                    #region For Coil Display Data

                    // Each display-data kind (coil, register, register text) has its own getter
                    // but the same toolbar pattern.
                    case DrawingObjects.DisplayDataCoil:
                        lblProperties.Text = _screenMDIResource.GetString("strCoilDisplayDataProperties");
                        floaty.Text = lblProperties.Text;
                        GetDisplayDataCoilProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        if (_screenMDISelectedObjList.Count == 1)
                            LoadFontName(true);
                        EnableDisableFontToolbar(true, false, false, false,
                            false, false, true, true, false, false);
                        break;

                    #endregion

                    #region For Reg Display Data

                    case DrawingObjects.DisplayDataReg:
                        lblProperties.Text = _screenMDIResource.GetString("strRegDisplayDataProperties");
                        floaty.Text = lblProperties.Text;
                        GetDisplayDataRegProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        if (_screenMDISelectedObjList.Count == 1)
                            LoadFontName(true);
                        EnableDisableFontToolbar(true, false, false, false,
                            false, false, true, true, false, false);
                        break;

                    #endregion

                    #region For Reg Text Display Data

                    case DrawingObjects.DisplayDataRegText:
                        lblProperties.Text = _screenMDIResource.GetString("strRegTextDisplayDataProperties");
                        floaty.Text = lblProperties.Text;
                        GetDisplayDataRegTextProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        if (_screenMDISelectedObjList.Count == 1)
                            LoadFontName(true);
                        EnableDisableFontToolbar(true, false, false, false,
                           false, false, true, true, false, false);
                        break;

                    #endregion

                    #region For Coil Data Entry

                    // The coil data-entry kind follows the same order as the display-data kinds:
                    // getter, font list, then toolbar.
                    case DrawingObjects.DataEntryCoil:
                        lblProperties.Text = _screenMDIResource.GetString("strCoilDataEntryProperties");
                        floaty.Text = lblProperties.Text;
                        GetDataEntryCoilProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        if (_screenMDISelectedObjList.Count == 1)
                            LoadFontName(true);
                        EnableDisableFontToolbar(true, false, false, false,
                           false, false, true, true, false, false);
                        break;

                    #endregion

                    #region For Reg Data Entry

                    // The register data-entry kind sets the toolbar before reloading font names,
                    // the reverse of its neighbours. The final state is the same only if neither
                    // call depends on the other.
                    case DrawingObjects.DataEntryReg:
                        lblProperties.Text = _screenMDIResource.GetString("strRegDataEntryProperties");
                        floaty.Text = lblProperties.Text;
                        GetDataEntryRegProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        EnableDisableFontToolbar(true, false, false, false,
                            false, false, true, true, false, false);
                        if (_screenMDISelectedObjList.Count == 1)
                            LoadFontName(true);
                        break;

                    #endregion

                    #region For MeterWizard

                    // Analog meter and speedometer share GetMeterPoperties and differ only in
                    // caption.
                    case DrawingObjects.AnalogMeter:
                        EnableDisableFontToolbar(false, false, false, false,
                          false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strAnalogMeterProperties");
                        floaty.Text = lblProperties.Text;
                        GetMeterPoperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    case DrawingObjects.SPEEDOMETER:
                        EnableDisableFontToolbar(false, false, false, false,
                          false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strSpeedometerProperties");
                        floaty.Text = lblProperties.Text;
                        GetMeterPoperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #region For Keypad

                    // The keypad and picture kinds each use their own getter with every toolbar
                    // flag cleared.
                    case DrawingObjects.KeyPad:
                        EnableDisableFontToolbar(false, false, false, false,
                          false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strKeypadProperties");
                        floaty.Text = lblProperties.Text;
                        GetKeypadPoperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    #region For Picture
                    case DrawingObjects.Picture:
                        EnableDisableFontToolbar(false, false, false, false,
                          false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strPictureProperties");
                        floaty.Text = lblProperties.Text;
                        GetPictureProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;
                    #endregion

                    #region For TextObject

                    // The text object reloads font names with true and sets flags one, seven and
                    // eight, like the data kinds.
                    case DrawingObjects.TextObject:
                        lblProperties.Text = _screenMDIResource.GetString("strTextObjectProperties");
                        floaty.Text = lblProperties.Text;
                        GetTextObjectPoperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        if (_screenMDISelectedObjList.Count == 1)
                            LoadFontName(true);
                        EnableDisableFontToolbar(true, false, false, false,
                            false, false, true, true, false, false);
                        break;

                    #endregion

                    #region For Group

                    // A group is checked for the polyline flag first, then the polygon flag. If
                    // both were set, the polyline caption and toolbar would win.
                    case DrawingObjects.GroupObject:
                        // This cast assumes every object tagged GroupObject is a ClassList.Group.
                        // Any other type throws InvalidCastException here.
                        if(((ClassList.Group )_screenMDIObjectList [Convert.ToInt32 (_screenMDISelectedObjList[lCnt])]).IsPolyLineGroup )
                        {
                            lblProperties.Text = _screenMDIResource.GetString("strPolyline") + " " +
                           _screenMDIResource.GetString("strProperties");
                            EnableDisableFontToolbar(false, false, false, false,
                          false, true, false, false, false, false);
                        }
                        else if(((ClassList.Group )_screenMDIObjectList [Convert.ToInt32 (_screenMDISelectedObjList[lCnt])]).IsPolyGonGroup)
                        {
                            lblProperties.Text = _screenMDIResource.GetString("strPolygon") + " " +
                            _screenMDIResource.GetString("strProperties");
                            EnableDisableFontToolbar(false, false, false, false,
                          false, true, true, false, true, true);
                        }
                        else
                        {
                            // A plain group gets the group caption and every toolbar flag cleared.
                            // Its properties still go through GetGroupProperties below.
                            lblProperties.Text = _screenMDIResource.GetString("strGroupProperties");
                            EnableDisableFontToolbar(false, false, false, false,
                           false, false, false, false, false, false);
                        }
                        floaty.Text = lblProperties.Text;
                        // One getter serves all three group variants, and it repeats the
                        // polyline/polygon test to choose between them.
                        GetGroupProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    #region For SimpleButton_WriteValuetoAddressnew

                    // The value and tag arithmetic buttons (write, add, subtract, tag B to tag A,
                    // B from A) reuse GetSimpleButtonProperties with all flags cleared.
                    case DrawingObjects.SimpleButtonWriteValToAdd:
                        EnableDisableFontToolbar(false, false, false, false,
                                        false, false, false, false, false, false);
                        // The caption joins an action resource with the generic "Properties"
                        // resource and a space.
                        lblProperties.Text = _screenMDIResource.GetString("StrWriteValuetoTag") + " " + _screenMDIResource.GetString("strProperties");
                        floaty.Text = lblProperties.Text;
                        GetSimpleButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;
                    #endregion

                    #region For SimpleButton_AddValuetoAddress

                    case DrawingObjects.SimpleButtonAddValToAdd:
                        EnableDisableFontToolbar(false, false, false, false,
                                        false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("StrAddValuetoTag") + " " + _screenMDIResource.GetString("strProperties");
                        floaty.Text = lblProperties.Text;
                        GetSimpleButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;
                    #endregion

                    #region For SimpleButton_SubtractValfromAdd

                    case DrawingObjects.SimpleButtonSubtractValfromAdd:
                        EnableDisableFontToolbar(false, false, false, false,
                                        false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("StrSubtractValuefromTag") + " " + _screenMDIResource.GetString("strProperties");
                        floaty.Text = lblProperties.Text;
                        GetSimpleButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;
                    #endregion

                    #region For SimpleButton_TAGBtoTAGA
                    case DrawingObjects.SimpleButtonAddTAddToTAddA:
                        EnableDisableFontToolbar(false, false, false, false,
                                        false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("StrAddTagBtoTagA") + " " + _screenMDIResource.GetString("strProperties");
                        floaty.Text = lblProperties.Text;
                        GetSimpleButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;
                    #endregion

                    #region For SimpleButton_BSUBTRACTFROMA
                    case DrawingObjects.SimpleButtonSubAddBfromAdd:
                        EnableDisableFontToolbar(false, false, false, false,
                                        false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("StrSubtractTagBfromTagA") + " " + _screenMDIResource.GetString("strProperties");
                        floaty.Text =lblProperties.Text;
                        GetSimpleButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;
                    #endregion

                    #region For SimpleButton_PrintData

                    // The print and close-popup buttons also use the simple-button getter. Their
                    // caption key names a menu item, not a properties title.
                    case DrawingObjects.SimpleButtonPrint:
                        EnableDisableFontToolbar(false, false, false, false,
                                        false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("miSmpBtnPrintData");
                        floaty.Text = lblProperties.Text;
                        GetSimpleButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    case DrawingObjects.ClosePopupScreen:
                        EnableDisableFontToolbar(false, false, false, false,
                                        false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("miNvBtnClosePopupScreen");
                        floaty.Text = lblProperties.Text;
                        GetSimpleButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    // The four alarm-action jump objects fall through to one branch and share a
                    // caption and the simple-button getter.
                    case DrawingObjects.KjumpObjectAlarmAck:
                    case DrawingObjects.KjumpObjectAlarmAllAck:
                    case DrawingObjects.KjumpObjectAlarmNext:
                    case DrawingObjects.KjumpObjectAlarmPrev:
                        EnableDisableFontToolbar(false, false, false, false,
                                        false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("msmiAlarmActions.Text") + " " + _screenMDIResource.GetString("strProperties");
                        floaty.Text = lblProperties.Text;
                        GetSimpleButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion
                #region For ASCII Keypad

                    // The ASCII keypad and the custom keypad have separate getters and captions.
                    case DrawingObjects.AsciiKeypad:
                        EnableDisableFontToolbar(false, false, false, false,
                                                false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strAsciiKeypadProperties");
                        floaty.Text = lblProperties.Text;
                        GetAsciiKeypadPoperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    case DrawingObjects.CUSTOMKEYPAD:
                        EnableDisableFontToolbar(false, false, false, false,
                                                false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strCustomKeypadProperties");
                        floaty.Text = lblProperties.Text;
                        GetCustomKeypadProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    #region For Recipe buttons

                    // Transfer and upload recipe buttons share one caption and
                    // GetRecipeButtonProperties.
                    case DrawingObjects.TransferRecipe:
                    case DrawingObjects.UploadRecipe:
                        EnableDisableFontToolbar(false, false, false, false,
                                                false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("strRecipeButtonProperties");
                        floaty.Text = lblProperties.Text;
                        GetRecipeButtonProperties(Convert.ToInt32(_screenMDISelectedObjList[lCnt]));
                        break;

                    #endregion

                    // Any kind without its own branch still gets a DefaultProperties entry, so the
                    // grid shows at least a name.
                    default:
                        EnableDisableFontToolbar(false, false, false, false,
                            false, false, false, false, false, false);
                        lblProperties.Text = _screenMDIResource.GetString("StrSubtractTagBfromTagA");
                        floaty.Text = lblProperties.Text;
                        // A new object is created per pass, so entries for different selected
                        // objects are never the same instance.
                        _screenMDIDefaultProp = new DefaultProperties();
                        // The chained assignment stores the name in both the grid object and the
                        // shape's ShapeName. The name is the kind name followed by ObjectID; for a
                        // kind name N and ObjectID 7 it is "N7". Convert.ToByte throws
                        // OverflowException for a kind value outside 0 to 255.
                        _screenMDIDefaultProp.Name = ((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[lCnt])]).ShapeName =
                            GetShapeName(Convert.ToByte(((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[lCnt])])._shapeID)) +
                            ((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[lCnt])]).ObjectID.ToString();

                        // This branch adds its entry directly; the named branches rely on their
                        // getters to add theirs.
                        _screenMDIObjects.Add(_screenMDIDefaultProp);
                        break;
                }
            }
        }

        /// <summary>
        /// This method gets the group properties
        /// </summary>
        private void GetGroupProperties(int pIndex)
        {
            // Polygon and polyline groups are built by GetGroupPolylineProperties, and this method
            // adds nothing itself for them.
            if (((ClassList.Group)_screenMDIObjectList[pIndex]).IsPolyGonGroup || ((ClassList.Group)_screenMDIObjectList[pIndex]).IsPolyLineGroup)
                GetGroupPolylineProperties(pIndex);
            else
            {
                // A plain group gets a fresh GroupProperties object on each call.
                _screenMDIGroupProp = new GroupProperties();
                // Unlike the default branch, the suffix here is the group's ObjectCount, not its
                // ObjectID. The result is written back to ShapeName as well.
                _screenMDIGroupProp.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName =
                GetShapeName(Convert.ToByte(((Shape)_screenMDIObjectList[pIndex])._shapeID)) +
                        ((ClassList.Group)_screenMDIObjectList[pIndex]).ObjectCount.ToString();
                // The Group object is cast to Rectangular for its corners, so the cast only works
                // if the group derives from Rectangular.
                _screenMDIGroupProp.TopLeft = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL;
                _screenMDIGroupProp.BottomRight = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR;
                // Size is derived from the corners as BR minus TL. For TL (10,20) and BR (110,70)
                // it is 100 by 50. It goes negative if BR lies left of or above TL.
                _screenMDIGroupProp.Size = new Size(((Rectangular)
                                            _screenMDIObjectList[pIndex]).ShapeBR.X -
                                            ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL.X,
                                            ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR.Y -
                                            ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL.Y);


                // Only the plain-group path adds to _screenMDIObjects here.
                _screenMDIObjects.Add(_screenMDIGroupProp);
            }
        }

        /// <summary>
        /// Builds a TextWizardProperties object for the text wizard at pIndex. It refreshes the tag
        /// lists and the bit-tag strings, copies geometry, text, colours, border, alignment, font,
        /// show/hide animation and language, syncs the font toolbar combos, then adds the object
        /// and sets the shape's transparency flag. Any exception ends the method with a message
        /// box, so nothing is added if the failure comes before the Add.
        /// </summary>
        private void GetTextWizardProperties(int pIndex)
        {
            // The try covers the whole body. An exception is shown to the user and swallowed, so
            // GetObjectProperties carries on with the next selected object.
            try
            {
                // The combined list is cleared here and refilled below, so it does not build up
                // across calls. The bit and register lists are replaced by the next two
                // assignments.
                _screenMDIBitTagInformation.Clear();
                _screenMDIRegTagInformation.Clear();
                _screenMDITagInformation.Clear();

                // The call with true as the second argument fills the bit-tag list and the call
                // with false fills the register list; both pass false as the third argument.
                _screenMDIBitTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, true, false);
                _screenMDIRegTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, false, false);

                // TrimToSize only shrinks the ArrayList capacity to its count; the contents do not
                // change.
                _screenMDIRegTagInformation.TrimToSize();
                _screenMDIBitTagInformation.TrimToSize();

                // Register tags go into the combined list first and bit tags are appended in the
                // loop below, so the browser lists registers before bits.
                _screenMDITagInformation.AddRange(_screenMDIRegTagInformation);

                // The array is reallocated to the exact bit-tag count on every call. Each entry is
                // written as address, "( ", name, " )"; address X1 and name Y give "X1( Y )". The
                // show/hide tag text built later uses the same format.
                AnimationList._animListBitTagList = new string[_screenMDIBitTagInformation.Count];
                for (int lCnt = 0; lCnt < _screenMDIBitTagInformation.Count; lCnt++)
                {
                    // Each element is cast to Prizm3TagStructure. Any other element type in the
                    // list throws InvalidCastException, which the catch below reports.
                    AnimationList._animListBitTagList[lCnt] =
                        ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[lCnt])._TagAddress.ToString() + "( " +
                        ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[lCnt])._TagName.ToString() + " )";
                    _screenMDITagInformation.Add(_screenMDIBitTagInformation[lCnt]);
                }

                // A new properties object per call. The tag browser is filled from the combined
                // register-then-bit list.
                _screenMDITextWizardProp = new TextWizardProperties();
                _screenMDITextWizardProp.UpdateTagBrowserList(_screenMDITagInformation);


                // The name here is the kind name alone, with no numeric suffix; the object count
                // goes into Id instead. Both are written back to the shape.
                _screenMDITextWizardProp.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName =
                GetShapeName(Convert.ToByte(((Shape)_screenMDIObjectList[pIndex])._shapeID));

                _screenMDITextWizardProp.Id = ((TextWizard)_screenMDIObjectList[pIndex]).ObjectCount.ToString();
                _screenMDITextWizardProp.TopLeft = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL;
                _screenMDITextWizardProp.BottomRight = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR;
                _screenMDITextWizardProp.Size = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeSize;

                // The displayed text is the character array for the language at IndexSimLang,
                // turned into a string. An IndexSimLang beyond the TextChar array throws and is
                // reported by the catch.
                _screenMDITextWizardProp.Text = CommonConstants.IntArrayToString(
                      ((TextWizard)_screenMDIObjectList[pIndex]).TextChar[(int)((TextWizard)_screenMDIObjectList[pIndex]).IndexSimLang]);


                // Colours are stored as palette indices. Row n of ColorArray holds red, green and
                // blue, so index 3 becomes Color.FromArgb(ColorArray[3,0], ColorArray[3,1],
                // ColorArray[3,2]). An index past the table throws.
                int tCntForColor = (int)((TextWizard)_screenMDIObjectList[pIndex]).CommonProperty._yBgCol;

                _screenMDITextWizardProp.BackgroundColorValue =
                    Color.FromArgb(
                    CommonConstants.ProductDataInfo.ColorArray[tCntForColor, 0],
                    CommonConstants.ProductDataInfo.ColorArray[tCntForColor, 1],
                    CommonConstants.ProductDataInfo.ColorArray[tCntForColor, 2]);

                // The same palette lookup is applied to the text colour and then the border
                // colour, reusing tCntForColor.
                tCntForColor = (int)((TextWizard)_screenMDIObjectList[pIndex]).CommonProperty._yTextCol;

                _screenMDITextWizardProp.TextColorValue =
                    Color.FromArgb(
                    CommonConstants.ProductDataInfo.ColorArray[tCntForColor, 0],
                    CommonConstants.ProductDataInfo.ColorArray[tCntForColor, 1],
                    CommonConstants.ProductDataInfo.ColorArray[tCntForColor, 2]);

                tCntForColor = (int)((TextWizard)_screenMDIObjectList[pIndex]).CommonProperty._yBorderCol;

                _screenMDITextWizardProp.BorderColorValue =
                Color.FromArgb(
                 CommonConstants.ProductDataInfo.ColorArray[tCntForColor, 0],
                 CommonConstants.ProductDataInfo.ColorArray[tCntForColor, 1],
                 CommonConstants.ProductDataInfo.ColorArray[tCntForColor, 2]);

                // The shape's stored flash speed is passed through SetFlashSpeed before being put
                // on the grid object.
                _screenMDITextWizardProp.FlashSpeed = SetFlashSpeed(((Shape)_screenMDIObjectList[pIndex]).FlashSpeed);

                // Any non-zero _bBorder counts as true and selects the TRUE entry of the
                // bool-value list; zero selects the FALSE entry.
                if (Convert.ToBoolean(((TextWizard)_screenMDIObjectList[pIndex]).CommonProperty._bBorder))
                    _screenMDITextWizardProp.Border = List._listOfBoolValues[(int)Convert.ToByte(BoolValues.TRUE)];
                else
                    _screenMDITextWizardProp.Border = List._listOfBoolValues[(int)Convert.ToByte(BoolValues.FALSE)];

                _screenMDITextWizardProp.TextAlignmentIndex = ((TextWizard)_screenMDIObjectList[pIndex]).TextAlignment;
                _screenMDITextWizardProp.Font = ((TextWizard)_screenMDIObjectList[pIndex]).MappedFont;

                // Convert.ToByte on a bool gives 0 for false and 1 for true, so this indexes
                // _listOfBoolValues by position 0 or 1.
                _screenMDITextWizardProp.ShowHideSelect = (List._listOfBoolValues[Convert.ToByte
                    (((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)]);


                // Show/hide details are filled only when the animation is on. Otherwise the
                // ShowHide sub-object keeps the defaults it had when the properties object was
                // created.
                if (((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)
                {
                    // The tag text uses the same "address( name )" format as the bit-tag array
                    // built above.
                    _screenMDITextWizardProp.ShowHide.TagList =
                        GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + "( " + GetTagName
                        (((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + " )";

                    // The register/bit split decides which show-when list is used and sets
                    // ShowHideBitTag on the shape to match.
                    if (!IsBitTag(_screenMDITextWizardProp.ShowHide.TagList))
                    {
                        // ShowHideWithinOutSide is stored one-based and the list is zero-based,
                        // hence the minus one; a stored 2 selects entry 1. A stored 0 gives index
                        // -1 and throws.
                        _screenMDITextWizardProp.ShowHide.RegShowWhen =
                                AnimationList._showHideAnimListShowWhenRegList[Convert.ToByte(
                                (((Shape)_screenMDIObjectList[pIndex]).ShowHideWithinOutSide)) - 1];

                        // The low and high limits are copied only for register tags; bit tags use
                        // the on/off choice instead.
                        _screenMDITextWizardProp.ShowHide.LowRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideLowLimit;
                        _screenMDITextWizardProp.ShowHide.HighRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideHighLimit;
                        ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = false;
                    }
                    else
                    {
                        // ShowHideOnOff is also one-based and converted to a list position the
                        // same way.
                        _screenMDITextWizardProp.ShowHide.BitShowWhen =
                            AnimationList._showHideAnimListShowWhenBitList[Convert.ToByte(
                            (((Shape)_screenMDIObjectList[pIndex]).ShowHideOnOff)) - 1];
                        ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = true;
                    }
                }
                // The language list is refreshed before being indexed, so the bounds check below
                // sees its current length.
                List.UpdateLanguageList(CommonConstants.LanguageIdList);

                // -1 marks an unset language index. It is seeded from the text's IndexSimLang and
                // stored on the shape, so later calls skip this step.
                if (((Shape)_screenMDIObjectList[pIndex]).LanguageIndex == -1)
                    ((Shape)_screenMDIObjectList[pIndex]).LanguageIndex = (int)((TextWizard)
                                _screenMDIObjectList[pIndex]).IndexSimLang;

                // A language index past the end of the refreshed list falls back to the first
                // language instead of throwing.
                if ((((Shape)_screenMDIObjectList[pIndex]).LanguageIndex != -1) &&
                    (((Shape)_screenMDIObjectList[pIndex]).LanguageIndex < List._listofLanguages.Length))
                    _screenMDITextWizardProp.Language = List._listofLanguages[((Shape)_screenMDIObjectList[pIndex]).LanguageIndex];
                else
                    _screenMDITextWizardProp.Language = List._listofLanguages[0];

                // The keyboard layout follows the language chosen just above, including the
                // fallback case.
                SetKeyboardLayout(_screenMDITextWizardProp.Language);

                // Tag is false only while the font-size text is set here and back to true
                // afterwards, so any handler reading Tag sees false during this update. A null
                // Font throws and ends in the catch.
                tsCmbx_FontSize.Tag = false;
                tsCmbx_FontSize.Text = _screenMDITextWizardProp.Font.Size.ToString();
                tsCmbx_FontSize.Tag = true;

                // Same Tag guard for the font-name combo.
                tsCmbx_FontName.Tag = false;
                tsCmbx_FontName.Text = _screenMDITextWizardProp.Font.Name;
                tsCmbx_FontName.Tag = true;

                // The entry is added before the transparency check, so a failure in that check
                // still leaves it in the list.
                _screenMDIObjects.Add(_screenMDITextWizardProp);
                // The shape is marked transparent when the BackgroundColor text equals the screen
                // background colour index in text form; a stored "0" with screen index 0 counts as
                // transparent. Any mismatch clears the flag.
                if (_screenMDITextWizardProp.BackgroundColor == GetSelectedScreenBackgroundColorIndex().ToString())
                {
                    ((Shape)_screenMDIObjectList[pIndex]).IsShapeTransparent = true;
                }
                else
                    ((Shape)_screenMDIObjectList[pIndex]).IsShapeTransparent = false;
            }
            catch (Exception errmsg)
            {
                // The exception text is shown with a fixed suffix naming this step. The error is
                // not rethrown.
                MessageBox.Show(errmsg.Message + " Get text wizard properties");
            }
        }

    }
}
