/*
 * Pastes shapes from the clipboard onto the active screen, drops dragged shapes or list items onto
 * it, and deletes the selected shapes. Both paste and drop read an ArrayList whose first five
 * slots hold header values (product at slot 1, project type at slot 2, process id at slot 3) and
 * whose shapes start at slot 5, walking them from the last slot down. Each accepted shape is
 * copied through createObject, its future index is recorded in _screenSelectedShapes before it is
 * appended to _screenShapes, and one undo action is pushed once the pass finishes. Web screens
 * narrow which shape types may arrive, while popup and template screens refuse certain types or
 * groups. Deletion removes the selected indices in descending order and pushes the removed shapes
 * onto the undo stack.
 */
#region NameSpaces

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Linq;
using System.Resources;
using System.IO.Compression;
using System.Text;

#endregion

namespace ClassList
{
    public partial class Screen
    {
        #region Public functions
        /// <summary>
        /// Returns with no message unless the clipboard holds an ArrayList, and silently when the
        /// payload's project type differs from the screen's. A payload from another process shows
        /// an error and returns. Otherwise each shape from slot 5 down is recreated, filtered by
        /// screen kind and tag rules, appended, and counted in a single Paste undo entry.
        /// </summary>
        public virtual void paste()
        {
            #region Local Variables

            // Counts shapes accepted by the web-screen whitelist below; it is only read in the
            // condition that picks the undo branch.
            int TotalWebObjects = 0;
            int pasteOptions = 0;
            IDataObject data;
            // This array is replaced by the result of GetFormats before it is read.
            string[] formats = new string[15];
            ArrayList m_tempShapes = null;

            #endregion

            #region Operations

            // A fresh list means the indices recorded below point only at shapes added by this
            // paste.
            _screenSelectedShapes = null;
            _screenSelectedShapes = new ArrayList();
            MesgBox mb = new MesgBox();
            data = Clipboard.GetDataObject();
            formats = data.GetFormats();
            // Both this check and the GetDataPresent check below must pass; if either fails, paste
            // returns without showing anything.
            if (Clipboard.ContainsData("System.Collections.ArrayList"))
            {
                if (data.GetDataPresent("System.Collections.ArrayList"))
                {
                    object o = new object();
                    // The payload is taken from the first listed format; a null result ends the
                    // paste silently.
                    o = data.GetData(formats[0]);
                    if (o == null)
                        return;
                    // The copy gives indexed access: slot 2 is compared with the project type,
                    // slot 3 with the process id, and slots 5 and up are the shapes.
                    m_tempShapes = new ArrayList((ICollection)o);
                    // Only data copied by this same running process is accepted, because slot 3
                    // must equal ProcessID after conversion to int.
                    if (Convert.ToInt32(m_tempShapes[3]) == ProcessID)
                    {
                        // A project type mismatch returns with no message and no change to the
                        // screen.
                        if ((ProjectType)m_tempShapes[2] == _screenProjectType)
                        {
                            pasteOptions = 0;
                            if (pasteOptions == 1)
                            {
                                _screenIsControlPressed = false;
                                string msg = mb.MesgBoxResourceManager.GetString("strInvalidObject");
                                if (MessageBox.Show(msg, mb.MesgBoxResourceManager.GetString("strError"), MessageBoxButtons.OKCancel) != DialogResult.OK)
                                    return;
                            }
                            if (pasteOptions == 2)
                            {
                                string msg = mb.MesgBoxResourceManager.GetString("strScreenSize");

                                if (MessageBox.Show(msg, mb.MesgBoxResourceManager.GetString("strError"), MessageBoxButtons.OKCancel) != DialogResult.OK)
                                    return;
                            }
                        }
                        else
                            return;
                    }
                    else
                    {
                        // Reached when the payload came from another process; the hand icon marks
                        // it as an error and nothing is pasted.
                        string msg = mb.MesgBoxResourceManager.GetString("strInvalidOperation");
                        MessageBox.Show(msg, mb.MesgBoxResourceManager.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                    return;
            }
            else
                return;
            //==========================================================
            if ((formats.Length - 1) >= 0)
            {
                // The pasting gap is 16 for text-based products and 15 for all others; it is set
                // once per paste call.
                if (CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID))
                    _screenPastingGap = 16;
                else
                    _screenPastingGap = 15;

                // Holds the copy made for the current slot and is overwritten on every pass of the
                // loop.
                Shape newShape = null;
                _screenSelectedShapes.Clear();
                // The pasting counter grows by one per paste call, not per shape.
                _screenPastingTime = _screenPastingTime + 1;
                // Read once before the loop; a result of 0 blocks both historical trends and
                // groups that hold one.
                int iNoOfHistoricalTrend = _getHistoricaltagId();

                bool isPasteAllowed = false;
                // Walks from the last slot down to slot 5, so shapes are appended in reverse
                // clipboard order. For example, Count 8 visits slots 7, 6 and 5, which is three
                // shapes.
                for (int j = m_tempShapes.Count - 1; j >= 5; j--)
                {
                    // Applies only when the product supports web screens, the web server is
                    // enabled and the active screen is a web screen. Data-entry, display-data,
                    // GOTO and the bit-wizard button shapes are then skipped unless their own
                    // ScreenNumber is also a web screen.
                    if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID) && CommonConstants.bEnableWebserver && CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber))
                    {
                        if (((Shape)m_tempShapes[j])._shapeID == DrawingObjects.DATAENTRYCOIL)
                        {
                            if (!CommonConstants.IsWebScreen(((CoilDataEntry)m_tempShapes[j]).ScreenNumber))
                                continue;
                        }
                        else if (((Shape)m_tempShapes[j])._shapeID == DrawingObjects.DISPLAYDATACOIL)
                        {
                            if (!CommonConstants.IsWebScreen(((CoilDisplayData)m_tempShapes[j]).ScreenNumber))
                                continue;
                        }
                        else if (((Shape)m_tempShapes[j])._shapeID == DrawingObjects.DATAENTRYREGISTER)
                        {
                            if (!CommonConstants.IsWebScreen(((RegisterDataEntry)m_tempShapes[j]).ScreenNumber))
                                continue;
                        }
                        else if (((Shape)m_tempShapes[j])._shapeID == DrawingObjects.DISPLAYDATAREGISTER)
                        {
                            if (!CommonConstants.IsWebScreen(((RegisterDisplayData)m_tempShapes[j]).ScreenNumber))
                                continue;
                        }
                        else if (((Shape)m_tempShapes[j])._shapeID == DrawingObjects.GOTO)
                        {
                            if (!CommonConstants.IsWebScreen(((BitWizard)m_tempShapes[j]).ScreenNumber))
                                continue;
                        }
                        else if (((Shape)m_tempShapes[j])._shapeID == DrawingObjects.SET ||
                                 ((Shape)m_tempShapes[j])._shapeID == DrawingObjects.RESET ||
                                 ((Shape)m_tempShapes[j])._shapeID == DrawingObjects.MOMENTARY ||
                                 ((Shape)m_tempShapes[j])._shapeID == DrawingObjects.TOGGLE ||
                                 ((Shape)m_tempShapes[j])._shapeID == DrawingObjects.WRITEVALUETOTAG ||
                                 ((Shape)m_tempShapes[j])._shapeID == DrawingObjects.SUBTRACTVALUEFROMTAG ||
                                 ((Shape)m_tempShapes[j])._shapeID == DrawingObjects.ADDVALUETOTAG ||
                                 ((Shape)m_tempShapes[j])._shapeID == DrawingObjects.ADDTAGS ||
                                 ((Shape)m_tempShapes[j])._shapeID == DrawingObjects.SUBTRACTTAGS ||
                                 ((Shape)m_tempShapes[j])._shapeID == DrawingObjects.NEXT ||
                                 ((Shape)m_tempShapes[j])._shapeID == DrawingObjects.PREV)
                        {
                            if (!CommonConstants.IsWebScreen(((BitWizard)m_tempShapes[j]).ScreenNumber))
                                continue;
                        }
                        // Acts as a whitelist: only the listed types are counted and created. The
                        // continue in the default case skips to the next slot of the for loop, so
                        // any other type is dropped.
                        switch (((Shape)m_tempShapes[j])._shapeID)
                        {
                            case DrawingObjects.DATAENTRYCOIL:
                            case DrawingObjects.DATAENTRYREGISTER:
                            case DrawingObjects.DISPLAYDATACOIL:
                            case DrawingObjects.DISPLAYDATAREGISTER:
                            case DrawingObjects.GOTO:
                            case DrawingObjects.TEXTWIZARD:
                            case DrawingObjects.NEXT:
                            case DrawingObjects.PREV:
                            case DrawingObjects.SET:
                            case DrawingObjects.RESET:
                            case DrawingObjects.WRITEVALUETOTAG:
                            case DrawingObjects.TOGGLE:
                            case DrawingObjects.ADVANCEDPICTURE:
                            case DrawingObjects.MOMENTARY:
                            case DrawingObjects.ADDVALUETOTAG:
                            case DrawingObjects.SUBTRACTVALUEFROMTAG:
                            case DrawingObjects.ADDTAGS:
                            case DrawingObjects.SUBTRACTTAGS:
                                TotalWebObjects++;
                                newShape = createObject((Shape)m_tempShapes[j], true);
                                break;
                            default:
                                continue;
                        }
                    }
                    else
                        newShape = createObject((Shape)m_tempShapes[j], true);

                    // The empty branches drop the shape silently: data-entry coil and register on
                    // popup screens, the PLC-to-block copy on template screens, and historical
                    // trends on template screens when _getIsDataLoggerHasAllPLCTags() is true.
                    if (IsPopupScreen(CommonConstants.iActiveScreenNumber) && (newShape._shapeID == DrawingObjects.DATAENTRYCOIL ||
                                         newShape._shapeID == DrawingObjects.DATAENTRYREGISTER))
                    {
                        //Do Nothings
                    }
                    else if (IsTemplateScreen(CommonConstants.iActiveScreenNumber) && (newShape._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK))
                    {
                        //Do Nothings
                    }
                    else if (IsTemplateScreen(CommonConstants.iActiveScreenNumber) && (_getIsDataLoggerHasAllPLCTags() == true) && (newShape._shapeID == DrawingObjects.HISTORICALTRENDS))
                    {
                        //Do Nothings
                    }
                    else
                    {
                        // Copy-block shapes are pasted only when both TagID1 and TagID2 pass
                        // _getTagId. For every other shape the first operand is true, so the tag
                        // lookups are never evaluated.
                        if ((newShape._shapeID != DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK &&
                            newShape._shapeID != DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK) ||
                            (_getTagId((newShape as BitWizard).TagID1) &&
                            _getTagId((newShape as BitWizard).TagID2)))
                        {
                            // A historical trend is pasted only while _getHistoricaltagId() reports logged tags
                            // (a data logger is there), so a value of 0 blocks it. All other shapes pass this
                            // test.
                            if ((newShape._shapeID == DrawingObjects.HISTORICALTRENDS) && (iNoOfHistoricalTrend > 0) ||
                                (newShape._shapeID != DrawingObjects.HISTORICALTRENDS))
                            {
                                // Starts true, and the two group scans below can only clear it.
                                bool isAllowtoPaste = true;
                                // A group is rejected as a whole if it holds a historical trend
                                // and no tag is logged. A partial group is never pasted.
                                if (newShape._shapeID == DrawingObjects.GROUP)
                                {
                                    for (int i = 0; i < ((Group)newShape).ShapesInGroup.Count; i++)
                                    {
                                        if (((Group)newShape).ShapesInGroup[i]._shapeID == DrawingObjects.HISTORICALTRENDS)
                                        {
                                            if (iNoOfHistoricalTrend == 0)
                                            {
                                                isAllowtoPaste = false;
                                            }
                                        }
                                    }
                                }
                                // This second scan reads the clipboard group rather than the copy,
                                // and runs only when pasting into a popup screen. It checks only
                                // the group's top-level members.
                                if (((Shape)m_tempShapes[j])._shapeID == DrawingObjects.GROUP && IsPopupScreen(CommonConstants.iActiveScreenNumber))//7.2.0 changed for Copy from main screen and paste in popup screen
                                {
                                    for (int i = 0; i < ((Group)m_tempShapes[j]).ShapesInGroup.Count; i++)
                                    {
                                        // A copy block inside the group rejects the whole group
                                        // when _screenType is 3.
                                        if (((Group)m_tempShapes[j]).ShapesInGroup[i]._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK && _screenType == 3)
                                        {
                                            isAllowtoPaste = false;
                                        }


                                        // Data-entry register or coil members reject the group
                                        // when _screenType is 1. Otherwise a keypad of any of the
                                        // four kinds rejects it when the popup screen already
                                        // holds a keypad.
                                        if ((((Group)m_tempShapes[j]).ShapesInGroup[i]._shapeID == DrawingObjects.DATAENTRYREGISTER && _screenType == 1) ||
                                                (((Group)m_tempShapes[j]).ShapesInGroup[i]._shapeID == DrawingObjects.DATAENTRYCOIL && _screenType == 1))
                                        {
                                            isAllowtoPaste = false;
                                        }
                                        else if ((((Group)m_tempShapes[j]).ShapesInGroup[i]._shapeID == DrawingObjects.KEYPAD ||
                                                 ((Group)m_tempShapes[j]).ShapesInGroup[i]._shapeID == DrawingObjects.ASCIIKEYPAD ||
                                                 ((Group)m_tempShapes[j]).ShapesInGroup[i]._shapeID == DrawingObjects.CUSTOMKEYPAD ||
                                                 ((Group)m_tempShapes[j]).ShapesInGroup[i]._shapeID == DrawingObjects.KEYPADWITHTAG) &&
                                         IsPopupScreen(CommonConstants.iActiveScreenNumber) && IsScreenContainsKeypadObject())
                                        {
                                            isAllowtoPaste = false;
                                        }
                                    }
                                }
                                if (isAllowtoPaste)
                                {
                                    // The selection stores the index the shape will occupy, which
                                    // is the count before Add. So the order of these two lines
                                    // matters. The z-level is then set one above the highest on
                                    // the screen, which puts the pasted shape on top even after
                                    // deletions left levels above the count.
                                    _screenSelectedShapes.Add(_screenShapes.Count);
                                    // Because Max runs after Add, it also counts the new shape's
                                    // own copied level. With levels 0, 3 and 7 on screen and 9 on
                                    // the copy the result is 10, and with 2 on the copy it is 8.
                                    _screenShapes.Add(newShape);
                                    ((Shape)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]])._shapeZLevel = _screenShapes.Cast<Shape>().Max(s => s._shapeZLevel) + 1;
                                    // Text-based products keep the pasted shape's background
                                    // colour unchanged.
                                    if (CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID))
                                    {
                                    }
                                    else
                                   
                                    {
                                        // Product IDs 2001, 2002 and 2003 also keep the pasted
                                        // colour unchanged.
                                        if (CommonConstants.ProductDataInfo.iProductID == 2001 || CommonConstants.ProductDataInfo.iProductID == 2002 || CommonConstants.ProductDataInfo.iProductID == 2003)
                                        {
                                        }
                                        else
                                        {
                                            // For other products, shapes that report
                                            // IsShapeTypeisNotAllowedOverlappedobjects and are not
                                            // in the excluded list take the screen background
                                            // colour. That colour is built from columns 0, 1 and 2
                                            // of ColorArray at _ScreenBgColorIndex as red, green
                                            // and blue. BITLAMP gets the same colour whether or
                                            // not it reports that flag.
                                            if (((Shape)_screenShapes[_screenShapes.Count - 1]).IsShapeTypeisNotAllowedOverlappedobjects()
                                                  && ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID != DrawingObjects.TREND
                                                  && ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID != DrawingObjects.XYTREND
                                                  && ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID != DrawingObjects.KEYPAD
                                                  && ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID != DrawingObjects.HISTORICALTRENDS
                                                  && ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID != DrawingObjects.DISPLAYDATACOIL
                                                  && ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID != DrawingObjects.DISPLAYDATAREGISTER
                                                  && ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID != DrawingObjects.ASCIIKEYPAD
                                                  && ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID != DrawingObjects.CUSTOMKEYPAD
                                                  && ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID != DrawingObjects.KEYPADWITHTAG
                                                  && ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID != DrawingObjects.DATAENTRYCOIL
                                                  && ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID != DrawingObjects.DATAENTRYREGISTER
                                                  && ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID != DrawingObjects.DISPLAYDATAREGISTERTEXT
                                                  && ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID != DrawingObjects.WORDBUTTON
                                                  && ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID != DrawingObjects.WORDLAMP
                                                  )
                                                (_screenShapes[_screenShapes.Count - 1] as BitWizard).ScreenBGColor =
                                                    Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)_screenPrizm3._ScreenBgColorIndex, 0],
                                                    CommonConstants.ProductDataInfo.ColorArray[(int)_screenPrizm3._ScreenBgColorIndex, 1],
                                                    CommonConstants.ProductDataInfo.ColorArray[(int)_screenPrizm3._ScreenBgColorIndex, 2]);
                                            else if (((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID == DrawingObjects.BITLAMP)
                                                (_screenShapes[_screenShapes.Count - 1] as BitWizard).ScreenBGColor =
                                                            Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)_screenPrizm3._ScreenBgColorIndex, 0],
                                                            CommonConstants.ProductDataInfo.ColorArray[(int)_screenPrizm3._ScreenBgColorIndex, 1],
                                                            CommonConstants.ProductDataInfo.ColorArray[(int)_screenPrizm3._ScreenBgColorIndex, 2]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The undo entry carries one item, the number of shapes this paste added to the
                // selection.
                ArrayList arli = new ArrayList();
                //now primiary paste is complete


                if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID) && CommonConstants.bEnableWebserver && CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber) && TotalWebObjects > 0)
                {
                    // The count can be 0 when every shape was filtered out, and an entry is still
                    // pushed. For example, four shapes with one rejected record 3.
                    arli.Add(_screenSelectedShapes.Count);
                    _screenUndoActionStack.PushAction(ActionID.Paste, arli);
                    // Both branches push the same Paste entry and put the editor back into
                    // selecting mode.
                    CommonConstants.DRAWOPERATION = DrawingOperations.SELECTING;
                }
                else
                {
                    arli.Add(_screenSelectedShapes.Count);
                    _screenUndoActionStack.PushAction(ActionID.Paste, arli);
                    CommonConstants.DRAWOPERATION = DrawingOperations.SELECTING;
                }

                // Only the local list is released; the clipboard is left as it was, so the same
                // content can be pasted again.
                m_tempShapes = null;
                // Both flags are set even when nothing was added, because they are reached on
                // every pass through this branch.
                DirtyFlag = true;
                ScreenFlag = true;
                // The historical-trend flag is recomputed from the whole screen after the paste.
                // It is forced false when _getHistoricaltagId() reported no logged tag.
                if (IsScreenContainsHistoricalTrend()&& iNoOfHistoricalTrend>0)
                    _isHistoricalTrendPresent = true;
                else
                    _isHistoricalTrendPresent = false;
            }
            else
            {
                // Shown when the clipboard reports no formats, and nothing is changed.
                string msg = mb.MesgBoxResourceManager.GetString("strCopy");
                MessageBox.Show(msg);
            }
            #endregion
        }

       
        #endregion

        #region Private functions

        /// <summary>
        /// Removes every selected shape and records them in one Delete undo entry. In polygon or
        /// polyline drawing mode it calls Screen_DoubleClick instead, and the shape list and
        /// selection are left untouched.
        /// </summary>
        protected void delete()
        {
            int iSelectedShape = 0;
            IComparer myComparer = new myDescendingClass();
            // Removal by index needs descending order. Selected indices 2 and 5 must be removed as
            // 5 then 2, because removing 2 first would shift the shape at 5 down to 4 and the
            // wrong shape would go.
            _screenSelectedShapes.Sort(0, _screenSelectedShapes.Count, myComparer);//Sorting of Indices from Maximum Value to minimum value corresponding to Z level
            ArrayList m_tempShapes = new ArrayList();
            // With a polygon or polyline tool active, both "new" flags are set and
            // Screen_DoubleClick runs. The removal loop below does not run.
            if (CommonConstants.DRAWOBJECT == DrawingObjects.POLYGON || CommonConstants.DRAWOBJECT == DrawingObjects.POLYLINE)
            {
                _screenNewPolygon = true;
                _screenNewPolyline = true;
                Screen_DoubleClick();
            }
            else
            {
                // Temporary groups that are neither polygon nor polyline groups are recorded
                // member by member, and other groups and shapes are recorded whole. Every selected
                // index is removed from _screenShapes in both cases.
                for (int i = 0; i < _screenSelectedShapes.Count; i++)//Deletion of Shapes With Reference to Indices
                {
                    iSelectedShape = (int)_screenSelectedShapes[i];
                    if (((Shape)_screenShapes[iSelectedShape])._shapeID == DrawingObjects.GROUP)
                        if (((Group)_screenShapes[iSelectedShape]).IsTempGroup && !((Group)_screenShapes[iSelectedShape]).IsPolyGonGroup
                                           && !((Group)_screenShapes[iSelectedShape]).IsPolyLineGroup)
                        {
                            for (int j = 0; j < ((Group)_screenShapes[iSelectedShape]).ShapesInGroup.Count; j++)
                                m_tempShapes.Add(((Group)_screenShapes[iSelectedShape]).ShapesInGroup[j]);
                        }
                        else
                            m_tempShapes.Add(_screenShapes[iSelectedShape]);
                    else
                        m_tempShapes.Add(_screenShapes[iSelectedShape]);
                    _screenShapes.RemoveAt(iSelectedShape);
                }
                // The undo list holds the removed shapes in removal order, highest index first.
                _screenUndoActionStack.PushAction(ActionID.Delete, m_tempShapes);
                _screenSelectedShapes.Clear();
                // The flag is recomputed from the shapes that remain, so deleting the last
                // historical trend clears it.
                if (IsScreenContainsHistoricalTrend())
                    _isHistoricalTrendPresent = true;
                else
                    _isHistoricalTrendPresent = false;
                DirtyFlag = true;
                ScreenFlag = true;
            }
        }

        /// <summary>
        /// Text-based products return without setting Effect. A list item gets Copy, and any other
        /// data gets None. An ArrayList of the same project type gets All unless its slot-5 shape
        /// is a group holding a refused type at its top level or one nesting level down.
        /// </summary>
        public void Screen_DragEnter(DragEventArgs e)
        {
            if (CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID)) return;
            // Type.GetType with this name resolves to the ArrayList type, so this asks for an
            // ArrayList payload.
            if (e.Data.GetDataPresent(Type.GetType("System.Collections.ArrayList")))
            {
                ArrayList m_shapesToDrop = new ArrayList();
                // The list built on the previous line is replaced by the payload itself.
                m_shapesToDrop = (ArrayList)e.Data.GetData(Type.GetType("System.Collections.ArrayList"));
                // When the project type differs, Effect is not assigned here.
                if ((ProjectType)m_shapesToDrop[2] == _screenProjectType)
                {
                    // Only the shape in slot 5 is inspected, and only when it is a group.
                    if (((Shape)m_shapesToDrop[5])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int i = 0; i < ((Group)m_shapesToDrop[5]).ShapesInGroup.Count; i++)
                        {
                            // Inner groups are searched one level deep, for copy blocks on screen
                            // type 3 and data-entry shapes on screen type 1. Deeper groups are not
                            // searched.
                            if (((Group)m_shapesToDrop[5]).ShapesInGroup[i]._shapeID == DrawingObjects.GROUP)
                            {
                                for (int j = 0; j < ((Group)((Group)m_shapesToDrop[5]).ShapesInGroup[i]).ShapesInGroup.Count; j++)
                                {
                                    if ((((Group)((Group)m_shapesToDrop[5]).ShapesInGroup[i]).ShapesInGroup[j]._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK && _screenType == 3) ||

                                        (((Group)((Group)m_shapesToDrop[5]).ShapesInGroup[i]).ShapesInGroup[j]._shapeID == DrawingObjects.DATAENTRYREGISTER && _screenType == 1) ||
                                        (((Group)((Group)m_shapesToDrop[5]).ShapesInGroup[i]).ShapesInGroup[j]._shapeID == DrawingObjects.DATAENTRYCOIL && _screenType == 1))
                                    {
                                        e.Effect = DragDropEffects.None;
                                        return;
                                    }
                                }
                            }
                            // The same refusal rules apply to the group's direct members.
                            if ((((Group)m_shapesToDrop[5]).ShapesInGroup[i]._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK && _screenType == 3) ||

                                (((Group)m_shapesToDrop[5]).ShapesInGroup[i]._shapeID == DrawingObjects.DATAENTRYREGISTER && _screenType == 1) ||
                                (((Group)m_shapesToDrop[5]).ShapesInGroup[i]._shapeID == DrawingObjects.DATAENTRYCOIL && _screenType == 1))
                            {
                                e.Effect = DragDropEffects.None;
                                return;
                            }
                            // On screen type 3, historical trends inside a dropped group are
                            // refused when _getIsDataLoggerHasAllPLCTags() is true, matching the template rule in paste.
                            if (_screenType == 3 && (_getIsDataLoggerHasAllPLCTags() == true) && (((Group)m_shapesToDrop[5]).ShapesInGroup[i]._shapeID == DrawingObjects.HISTORICALTRENDS))
                            {
                                e.Effect = DragDropEffects.None;
                                return;
                            }
                        }
                    }
                    // Reached when no member was refused, or when the slot-5 shape is not a group.
                    e.Effect = DragDropEffects.All;
                }
            }
            else if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
                e.Effect = DragDropEffects.None;
        }
        /// <summary>
        /// Returns true only for screen numbers 65001 to 65534 inclusive: 65001 and 65534 pass,
        /// while 65000 and 65535 do not.
        /// </summary>
        private bool IsPopupScreen(int pScreenNumber)
        {
            if (pScreenNumber >= 65001 && pScreenNumber <= 65534)
                return true;
            else
                return false;

        }
        /// <summary>
        /// A list-item drop builds one shape from the item's Tag through GetShapeFromTagId, then
        /// copies, appends and selects it at once. An ArrayList drop places the shapes from slot 5
        /// down around the drop point. Both paths then send a KeyUp, break temporary groups and
        /// push one MultiAdd undo entry.
        /// </summary>
        public virtual void Screen_DragDrop(DragEventArgs e)
        {
            MesgBox mb = new MesgBox();
            if (CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID)) return;
            int isValidShape = 0;
            ListViewItem itm = new ListViewItem();
            // Stays false while the drop runs and is set back to true at the end of the method.
            TempShowMessageBox = false;
            int iWebObjCounter = 0;
            Shape addedShape = null;
            Shape internalshape;
            ArrayList m_shapesToDrop = new ArrayList();
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                itm = (ListViewItem)e.Data.GetData(typeof(ListViewItem));

                // The item's Tag is converted to an int and passed with the drop point to build
                // the shape.
                internalshape = GetShapeFromTagId(Convert.ToInt32(itm.Tag), e.X, e.Y);
                m_shapesToDrop.Add(internalshape);
                // The list now holds one shape at slot 0, so the slot-5 loop below makes no passes
                // for a list-item drop.
                internalshape = createObject((Shape)m_shapesToDrop[0], false);
                // The index is recorded before Add, so it equals the index the shape is about to
                // take.
                _screenSelectedShapes.Add(_screenShapes.Count);
                _screenShapes.Add(internalshape);
            }
            else
            {
                // For any other drop the payload is used directly as the shape list, with header
                // slots 0 to 4.
                m_shapesToDrop = (ArrayList)e.Data.GetData(Type.GetType("System.Collections.ArrayList"));
            }
            if (isValidShape == 1)
            {
                string msg = mb.MesgBoxResourceManager.GetString("strInvalidObject");
                if (MessageBox.Show(msg, mb.MesgBoxResourceManager.GetString("strError"), MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
            }
            if (isValidShape == 2)
            {
                string msg = mb.MesgBoxResourceManager.GetString("strScreenSize");
                if (MessageBox.Show(msg, mb.MesgBoxResourceManager.GetString("strError"), MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
            }
            // Only ArrayList drops clear the selection, so the shape added from a list item stays
            // selected.
            if (!e.Data.GetDataPresent(typeof(ListViewItem)))
                _screenSelectedShapes.Clear();
            // Read once, so every dropped shape gets this same level at the end of its pass. Group
            // members get this value plus their index plus one, and nested members also add their
            // inner index.
            int iAvailbleShapes = noOfShapesInScreen();
            bool isAllowtoPaste = false;
            for (int i = m_shapesToDrop.Count - 1; i >= 5; i--)
            {
                // Width and height come from the payload shape, not the copy, and are used to
                // centre the shape on the drop point.
                int iDraggedShapeWidth = ((Shape)m_shapesToDrop[i]).ShapeBR.X - ((Shape)m_shapesToDrop[i]).ShapeTL.X;
                int iDraggedShapeHeight = ((Shape)m_shapesToDrop[i]).ShapeBR.Y - ((Shape)m_shapesToDrop[i]).ShapeTL.Y;
                // This test uses the drag-drop screen number. Its whitelist is narrower than
                // paste's: only data entry, display data, GOTO, TEXTWIZARD and ADVANCEDPICTURE
                // pass, and bit-wizard buttons are dropped.
                if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID) && CommonConstants.bEnableWebserver && CommonConstants.IsWebScreen(CommonConstants.iActiveDragDropScreenNumber))
                {
                    if (((Shape)m_shapesToDrop[i])._shapeID == DrawingObjects.DATAENTRYCOIL)
                    {
                        if (!CommonConstants.IsWebScreen(((CoilDataEntry)m_shapesToDrop[i]).ScreenNumber))
                            continue;
                    }
                    else if (((Shape)m_shapesToDrop[i])._shapeID == DrawingObjects.DISPLAYDATACOIL)
                    {
                        if (!CommonConstants.IsWebScreen(((CoilDisplayData)m_shapesToDrop[i]).ScreenNumber))
                            continue;
                    }
                    else if (((Shape)m_shapesToDrop[i])._shapeID == DrawingObjects.DATAENTRYREGISTER)
                    {
                        if (!CommonConstants.IsWebScreen(((RegisterDataEntry)m_shapesToDrop[i]).ScreenNumber))
                            continue;
                    }
                    else if (((Shape)m_shapesToDrop[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTER)
                    {
                        if (!CommonConstants.IsWebScreen(((RegisterDisplayData)m_shapesToDrop[i]).ScreenNumber))
                            continue;
                    }
                    else if (((Shape)m_shapesToDrop[i])._shapeID == DrawingObjects.GOTO)
                    {
                        if (!CommonConstants.IsWebScreen(((BitWizard)m_shapesToDrop[i]).ScreenNumber))
                            continue;
                    }
                    switch (((Shape)m_shapesToDrop[i])._shapeID)
                    {
                        case DrawingObjects.DATAENTRYCOIL:
                        case DrawingObjects.DATAENTRYREGISTER:
                        case DrawingObjects.DISPLAYDATACOIL:
                        case DrawingObjects.DISPLAYDATAREGISTER:
                        case DrawingObjects.GOTO:
                        case DrawingObjects.TEXTWIZARD:
                        case DrawingObjects.ADVANCEDPICTURE:
                            iWebObjCounter++;
                            addedShape = createObject((Shape)m_shapesToDrop[i], false);
                            break;
                        default:
                            continue;
                    }
                }
                else
                    addedShape = createObject((Shape)m_shapesToDrop[i], false);
                // The offset moves the shape's centre to the drop point in unzoomed units. For
                // example, with e.X 200, zoom 2, scroll 100, width 40 and TL.X 30, the offset is
                // 100 + 50 - 20 - 30 = 100, which gives TL 130 and centre 150. Convert.ToInt32
                // rounds the doubles to the nearest integer, while width / 2 truncates.
                int iLocationX = Convert.ToInt32(e.X / CommonConstants.ZoomFactor) + Convert.ToInt32(CommonConstants.HorizontalScreenScrollBarValue / CommonConstants.ZoomFactor) - iDraggedShapeWidth / 2 - ((Shape)m_shapesToDrop[i]).ShapeTL.X;
                int iLocationY = Convert.ToInt32(e.Y / CommonConstants.ZoomFactor) + Convert.ToInt32(CommonConstants.VerticalScreenScrollBarValue / CommonConstants.ZoomFactor) - iDraggedShapeHeight / 2 - ((Shape)m_shapesToDrop[i]).ShapeTL.Y;
                // Keeps the left edge at 0 or more. For example, TL.X 30 with an offset of -50
                // would land at -20, so the offset becomes -30 and the edge lands at 0. The Y
                // clamp works the same way.
                if (((Shape)m_shapesToDrop[i]).ShapeTL.X + iLocationX <= 0)
                    iLocationX = -((Shape)m_shapesToDrop[i]).ShapeTL.X;
                if (((Shape)m_shapesToDrop[i]).ShapeTL.Y + iLocationY <= 0)
                    iLocationY = -((Shape)m_shapesToDrop[i]).ShapeTL.Y;

                // Only temporary groups have the offset applied in this method: their members are
                // aligned to it, then their corners are shifted by it.
                if (addedShape._shapeID == DrawingObjects.GROUP)
                    if (((Group)addedShape).IsTempGroup)
                    {
                        // blSimulation is set before AlignShapes is called with the offsets.
                        CommonConstants.blSimulation = true;
                        ((Group)addedShape).AlignShapes(iLocationX, iLocationY);
                        ((Group)addedShape).ShapeTL = new Point(((Group)addedShape).ShapeTL.X + iLocationX, ((Group)addedShape).ShapeTL.Y + iLocationY);
                        ((Group)addedShape).ShapeBR = new Point(((Group)addedShape).ShapeBR.X + iLocationX, ((Group)addedShape).ShapeBR.Y + iLocationY);
                    }
                // The index is recorded before Add, so the lookups below through the last selected
                // index reach the shape just added.
                _screenSelectedShapes.Add(_screenShapes.Count);

                _screenShapes.Add(addedShape);
                // Members get levels above iAvailbleShapes. For example, with 10 shapes, a plain
                // member at j 0 gets 11, and a nested group at j 1 gives its members 12 and 13.
                if (((Shape)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]])._shapeID == DrawingObjects.GROUP)
                {
                    for (int j = 0; j < ((Group)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]]).ShapesInGroup.Count; j++)
                    {
                        if (((Group)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1 ]]).ShapesInGroup[j]._shapeID == DrawingObjects.GROUP)
                        {

                            for (int k = 0; k < ((Group)((Group)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]]).ShapesInGroup[j]).ShapesInGroup.Count; k++)
                                ((Group)((Group)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]]).ShapesInGroup[j]).ShapesInGroup[k]._shapeZLevel =
                                    iAvailbleShapes + j + k + 1;
                            ((Group)((Group)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]]).ShapesInGroup[j]).AlignShapes();
                        }
                        else
                            ((Group)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]]).ShapesInGroup[j]._shapeZLevel = iAvailbleShapes + j + 1;
                        // The flag is set true whenever the screen or a nested group holds a
                        // historical trend, and this block never sets it false.
                        if (IsScreenContainsHistoricalTrend())
                            _isHistoricalTrendPresent = true;

                        if (((Group)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]]).ShapesInGroup[j]._shapeID == DrawingObjects.GROUP)
                        {

                            for (int k = 0; k < ((Group)((Group)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]]).ShapesInGroup[j]).ShapesInGroup.Count; k++)
                            {
                                if (((Group)((Group)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]]).ShapesInGroup[j]).ShapesInGroup[k]._shapeID == DrawingObjects.HISTORICALTRENDS)
                                {
                                    _isHistoricalTrendPresent = true;
                                }
                            }
                        }
                    }

                    // Polygon and polyline groups set blSimulation before the final AlignShapes of
                    // the outer group.
                    if (((Group)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]]).IsPolyGonGroup || ((Group)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]]).IsPolyLineGroup)
                        CommonConstants.blSimulation = true;
                    ((Group)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]]).AlignShapes();
                }
                ((Shape)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]])._shapeZLevel = iAvailbleShapes;
                
            }

            m_shapesToDrop = null;
            // A KeyUp with no key is sent once all shapes are placed and before temporary groups
            // are broken.
            Screen_KeyUp(new KeyEventArgs(Keys.None));
            // Each temporary group that is neither a polyline nor a polygon group is made the only
            // selection and then broken. The loop reads Count again on every pass.
            for (int i = 0; i < _screenShapes.Count; i++)
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.GROUP)
                    if (((Group)_screenShapes[i]).IsTempGroup && !((Group)_screenShapes[i]).IsPolyLineGroup
                                         && !((Group)_screenShapes[i]).IsPolyGonGroup)
                    {
                        _screenSelectedShapes.Clear();
                        _screenSelectedShapes.Add(i);
                        BreakGroup();
                        CommonConstants.isMoveOutSide = false;
                    }
            // Unlike paste, this undo entry carries no list of shapes or count.
            _screenUndoActionStack.PushAction(ActionID.MultiAdd);
            TempShowMessageBox = true;
            DirtyFlag = true;
        }
        /// <summary>
        /// Returns true only when the active screen number lies in 64991 to 65000 inclusive.
        /// </summary>
        private bool IsActiveScreenIsTemplate()
        {
            if (CommonConstants.iActiveScreenNumber >= 64991 && CommonConstants.iActiveScreenNumber <= 65000)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Returns a result code. When the payload's product at slot 1 is below _screenProductID,
        /// it returns 2 if any shape's rect X or Y exceeds the window maximum, else 0. Otherwise it
        /// returns 1 if any shape type fails checkValidShapeInProduct, else -1.
        /// </summary>
        private int checkForValidObjects(ArrayList a)
        {
            int isValid = -1;
            if ((int)((ProductID)a[1]) < _screenProductID)
            {
                for (int i = a.Count - 1; i >= 5; i--)
                {
                    if (!checkForSize(((Shape)a[i]).GetShapeRect().X, ((Shape)a[i]).GetShapeRect().Y))
                        isValid = 2;
                }
                // Turns the -1 start value into 0 when no shape was too large; the other branch
                // keeps -1 when every shape is valid.
                isValid = (isValid > -1) ? isValid : 0;
            }
            else
            {
                for (int i = a.Count - 1; i >= 5; i--)
                {
                    if (!checkValidShapeInProduct(((Shape)a[i])._shapeID, _screenProjectType, (ProductID)_screenProductID))
                        isValid = 1;
                }
            }
            return isValid;
        }
        /// <summary>
        /// Passes when both values are at most the window maxima, so equal values pass.
        /// checkForValidObjects passes it the rect's X and Y.
        /// </summary>
        private bool checkForSize(int pMaxX, int pMaxY)
        {
            if (Shape.MAX_WINDOW_SIZE_X < pMaxX || Shape.MAX_WINDOW_SIZE_Y < pMaxY)
                return false;
            return true;
        }

        #endregion
    }
}
