/*
 * Checks single shapes and pairs of shapes for build errors, handles keys and double-clicks on the
 * screen, and aligns the selected shapes. The checks flag buttons and pictures whose image is
 * empty or "NoImage.bmp", buttons with an unset tag, and groups whose members overlap in ways not
 * allowed. Key-up and key-down handling deletes shapes, dissolves temporary groups, runs clipboard
 * and undo shortcuts, and nudges the selection with the arrow keys. Double-click finishes a
 * polyline or polygon being drawn, and can wrap one into a temporary group of its segments or
 * unwrap it again. All members share _screenShapes, _screenSelectedShapes (indexes into that
 * list), the undo stack and the static DRAWOBJECT/DRAWOPERATION state in CommonConstants. Aligning
 * runs in two passes: AlignShapes finds the reference edge, then UpdateCoordinatesToAlignShapes
 * moves the shapes and records one undo entry.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ExpansionConfiguration;

namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Returns true when the button at index i uses a picture-based style but its image file is
        /// empty or the "NoImage.bmp" placeholder. BitWizard buttons have one image, plus an off
        /// image when the feedback tag is on. WordWizard buttons have one image per state. The
        /// method stops at the first missing file it finds.
        /// </summary>
        private bool CompilationErrorofNoImageBmp(int i)
        {
            // Both shape-level checks run first and decide which family of test applies; the code
            // under each flag reads the shape as a BitWizard or a WordWizard without testing the
            // cast.
            bool blfoundNoImage = (_screenShapes[i] as Shape).IsShapeContainNoBmpImages();
            // Added coding for checking word wizard buttons for No Image in bitmap file names for all states
            bool blfoundNoImages = (_screenShapes[i] as Shape).IsWordWizardShapeContainNoBmpImages();
            // Because of the else-if, a shape whose first flag is set is never checked as a word
            // wizard, even if its second flag is also set.
            if (blfoundNoImage)
            {
                // ButtonStyle is compared with the byte value of each WizardDrawStyle; only these
                // three picture-based styles need a file, so other styles return false here.
                if ((_screenShapes[i] as BitWizard).ButtonStyle == Convert.ToByte(WizardDrawStyle.FROMPICTURELIBRARY) ||
                    (_screenShapes[i] as BitWizard).ButtonStyle == Convert.ToByte(WizardDrawStyle.BITMAP) || (_screenShapes[i] as BitWizard).ButtonStyle == Convert.ToByte(WizardDrawStyle.USERDEFINEDIMAGES))
                {
                    // An empty name and the placeholder name count the same: either one means no
                    // image has been chosen.
                    if (((_screenShapes[i] as BitWizard).FileName == "") || ((_screenShapes[i] as BitWizard).FileName == "NoImage.bmp"))
                        return true;
                    // for feedback tag
                    if ((_screenShapes[i] as BitWizard).FBTag)
                    {
                        // With the feedback tag on, FileNameOff must be set as well; a button with
                        // a good FileName but a missing off image still returns true.
                        if (((_screenShapes[i] as BitWizard).FileNameOff == "") || ((_screenShapes[i] as BitWizard).FileNameOff == "NoImage.bmp"))
                            return true;
                    }
                }
            }
            else if (blfoundNoImages)
            {
                // ------ Check Word Wizard buttons for No Image--------------------

                for (int byWhichState = 0; byWhichState < (_screenShapes[i] as WordWizard).ComProp.btNoOfStates; byWhichState++)
                {
                    // Each state is checked on its own style: styles 4 and 6 take their image from
                    // TextPicFileName, style 5 from TextFileName, and states with any other style
                    // are skipped. For example, with three states where state 1 has style 5 and an
                    // empty TextFileName, the loop returns true at state 1.
                    if (((WordWizard)_screenShapes[i]).ButtonStyle[byWhichState] == 4 || ((WordWizard)_screenShapes[i]).ButtonStyle[byWhichState] == 6)
                    {
                        if ((_screenShapes[i] as WordWizard).TextPicFileName[byWhichState] == "" || (_screenShapes[i] as WordWizard).TextPicFileName[byWhichState] == "NoImage.bmp")
                            return true;
                    }
                    else if ((_screenShapes[i] as WordWizard).ButtonStyle[byWhichState] == 5)
                    {
                        if ((_screenShapes[i] as WordWizard).TextFileName[byWhichState] == "NoImage.bmp" || (_screenShapes[i] as WordWizard).TextFileName[byWhichState] == "")                                                           
                            return true;
                    }
                }
                // ---------------------end-------------------------------------------

            }
            // Also reached when neither shape-level flag is set, so shapes the checks do not apply
            // to never report an error.
            return false;
        }
        /// <summary>
        /// Same test for picture objects. ADVANCEDPICTURE reads AdvancedPicture.OldImageName and
        /// BITMAP reads Picture.OldImageName. Only the exact "NoImage.bmp" name counts here; unlike
        /// the button test, an empty name is not flagged.
        /// </summary>
        private bool CompilationErrorofNoImageBmpForPictureObject(int i)
        {
            bool blfoundNoImage = (_screenShapes[i] as Shape).IsShapeContainNoBmpImagesForPictureObject();
            if (blfoundNoImage)
            {
                // The shape ID picks the class for the cast, because the two picture kinds keep
                // OldImageName on different types.
                if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.ADVANCEDPICTURE)
                {
                    if ((_screenShapes[i] as AdvancedPicture).OldImageName == "NoImage.bmp")
                        return true;
                }
                else
                {
                    // Any other shape ID that passes the shape-level check falls through to false.
                    if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.BITMAP)
                        if ((_screenShapes[i] as Picture).OldImageName == "NoImage.bmp")
                            return true;
                }
            }
            // False when the shape-level check fails or the image name is anything other than the
            // placeholder.
            return false;
        }
        /// <summary>
        /// Returns true when the shape at index x passes its own tag check and either of its two
        /// BitWizard tag IDs is -1; either one being -1 is enough.
        /// </summary>
        private bool CompilationErrorOfUserDefinedtag(int x)
        {
            //General check for Non - Binding Tags
            bool blfoundNoUserDefineTag = (_screenShapes[x] as Shape).IsShapeContainNoUserDefineTag();
            if (blfoundNoUserDefineTag)
            {
                if ((_screenShapes[x] as BitWizard).TagID1 == -1 || (_screenShapes[x] as BitWizard).TagID2 == -1)
                    return true;
            }
            // A shape that fails the shape-level check is never read as a BitWizard, so other
            // shape types go no further.
            return false;
        }

        // SPRD.NET.NP.005 (Overlapping checking between Non displayable objects)  ADDITION STARTS 
        private bool CompilationErrorofGroups(int i, int j)
        {
            // Decides whether shapes i and j, at least one of them a group, overlap in a way that
            // is not allowed. Members are compared by Rectangle().IntersectsWith, and the first
            // intersection found returns true. In several branches the comparison also needs an
            // order between the shapes (i against j) or between member positions (x against y), so
            // the answer can depend on which shape comes first in _screenShapes. Two plain shapes
            // fall through every branch and give false.
            bool isShapeINotAllowOverlappingobject; bool isShapeJNotAllowOverlappingobject;
            // This flag comes from j's own type, not from its members; only the
            // group-against-single-shape branch reads it.
            bool isShapeJTypeNotAllowOverlapping = (_screenShapes[j] as Shape).IsShapeTypeisNotAllowedOverlappedobjects();
            DrawingObjects objIDTest1 = (_screenShapes[i] as Shape)._shapeID;
            DrawingObjects objIDTest2 = (_screenShapes[j] as Shape)._shapeID;

            // For a group, the flag comes from the group's member check instead of the shape-type
            // check, so a group counts when its members call for it.
            if (objIDTest1 == DrawingObjects.GROUP)
                isShapeINotAllowOverlappingobject = (_screenShapes[i] as Group).isNotAllowedOverlappingObjectsPresent();
            else
                isShapeINotAllowOverlappingobject = (_screenShapes[i] as Shape).IsShapeTypeisNotAllowedOverlappedobjects();

            // Same choice for j: a group is judged by its members, any other shape by a type
            // check.
            if (objIDTest2 == DrawingObjects.GROUP)
                isShapeJNotAllowOverlappingobject = (_screenShapes[j] as Group).isNotAllowedOverlappingObjectsPresent();

            else
                isShapeJNotAllowOverlappingobject = (_screenShapes[i] as Shape).IsShapeTypeisNotAllowedOverlappedobjects();


            // Both shapes are groups: nested loops pair each member of i (x) with each member of j
            // (y), in the way the two flags select.
            if (objIDTest1 == DrawingObjects.GROUP && objIDTest2 == DrawingObjects.GROUP)
            {
                // Both groups contain restricted members, so any pair of members that intersect is
                // an error, whatever their types or positions.
                if ((isShapeINotAllowOverlappingobject == true) && (isShapeJNotAllowOverlappingobject == true))
                {
                    for (int x = 0; x < (_screenShapes[i] as Group).ShapesInGroup.Count; x++)
                    {
                        for (int y = 0; y < (_screenShapes[j] as Group).ShapesInGroup.Count; y++)
                        {
                            if (((_screenShapes[i] as Group).ShapesInGroup[x] as Shape).Rectangle().IntersectsWith(((_screenShapes[j] as Group).ShapesInGroup[y] as Shape).Rectangle()))
                                return true;
                        }
                    }
                }


                else if ((isShapeINotAllowOverlappingobject == true) && (isShapeJNotAllowOverlappingobject == false))
                {
                    // Only i has restricted members: x must be restricted and must come before y.
                    // For example, if i has 3 members and j has 2, the only pair tried is x=0,
                    // y=1, and only if member 0 of i is restricted.
                    for (int x = 0; x < (_screenShapes[i] as Group).ShapesInGroup.Count; x++)
                    {
                        for (int y = 0; y < (_screenShapes[j] as Group).ShapesInGroup.Count; y++)
                        {
                            if (((_screenShapes[i] as Group).ShapesInGroup[x] as Shape).IsShapeTypeisNotAllowedOverlappedobjects() && x < y)
                            {
                                if (((_screenShapes[i] as Group).ShapesInGroup[x] as Shape).Rectangle().IntersectsWith(((_screenShapes[j] as Group).ShapesInGroup[y] as Shape).Rectangle()))
                                    return true;
                            }
                        }
                    }
                }
                else if ((isShapeINotAllowOverlappingobject == false) && (isShapeJNotAllowOverlappingobject == true))
                {
                    // Mirror case: only j has restricted members, so y must be restricted and x
                    // must come after y in member order.
                    for (int x = 0; x < (_screenShapes[i] as Group).ShapesInGroup.Count; x++)
                    {
                        for (int y = 0; y < (_screenShapes[j] as Group).ShapesInGroup.Count; y++)
                        {
                            if (((_screenShapes[j] as Group).ShapesInGroup[y] as Shape).IsShapeTypeisNotAllowedOverlappedobjects() && x > y)
                            {
                                if (((_screenShapes[i] as Group).ShapesInGroup[x] as Shape).Rectangle().IntersectsWith(((_screenShapes[j] as Group).ShapesInGroup[y] as Shape).Rectangle()))
                                    return true;
                            }
                        }
                    }
                }
            }


            else if ((objIDTest1 != DrawingObjects.GROUP) && (objIDTest2 == DrawingObjects.GROUP))
            {
                // i is a single shape and j is a group. Whether i itself may overlap decides the
                // branch, and the list positions of i and j limit some tests.
                if (isShapeINotAllowOverlappingobject == true)
                {
                    if (isShapeJNotAllowOverlappingobject == true)
                    {
                        // A restricted member of j intersecting i is always an error. A
                        // non-restricted member counts only when i comes before j in
                        // _screenShapes.
                        for (int y = 0; y < (_screenShapes[j] as Group).ShapesInGroup.Count; y++)
                        {
                            if (((_screenShapes[j] as Group).ShapesInGroup[y] as Shape).IsShapeTypeisNotAllowedOverlappedobjects())
                            {
                                if (((_screenShapes[i] as Shape).Rectangle().IntersectsWith(((_screenShapes[j] as Group).ShapesInGroup[y] as Shape).Rectangle())))
                                    return true;
                            }
                            else if (!((_screenShapes[j] as Group).ShapesInGroup[y] as Shape).IsShapeTypeisNotAllowedOverlappedobjects())
                            {
                                if (i < j && ((_screenShapes[i] as Shape).Rectangle().IntersectsWith(((_screenShapes[j] as Group).ShapesInGroup[y] as Shape).Rectangle())))
                                    return true;
                            }
                        }
                    }
                    else if (isShapeJNotAllowOverlappingobject == false)
                    {
                        // j has no restricted members, so any member intersecting i counts, but
                        // only when i comes before j.
                        for (int y = 0; y < (_screenShapes[j] as Group).ShapesInGroup.Count; y++)
                        {
                            if (i < j && ((_screenShapes[i] as Shape).Rectangle().IntersectsWith(((_screenShapes[j] as Group).ShapesInGroup[y] as Shape).Rectangle())))
                                return true;
                        }
                    }
                }
                else
                {
                    // i is not restricted: only j's restricted members are tested, and only when i
                    // comes after j. If j has no restricted members, the result is false.
                    if (isShapeJNotAllowOverlappingobject == true)
                    {
                        for (int y = 0; y < (_screenShapes[j] as Group).ShapesInGroup.Count; y++)
                        {
                            if (((_screenShapes[j] as Group).ShapesInGroup[y] as Shape).IsShapeTypeisNotAllowedOverlappedobjects())
                            {
                                if (i > j && ((_screenShapes[i] as Shape).Rectangle().IntersectsWith(((_screenShapes[j] as Group).ShapesInGroup[y] as Shape).Rectangle())))
                                    return true;


                            }
                        }
                    }
                }
            }

            else if ((objIDTest1 == DrawingObjects.GROUP) && (objIDTest2 != DrawingObjects.GROUP))
            {
                // i is the group and j the single shape. Here j's own type flag, not the
                // member-based flag, picks the branch.
                if (isShapeJTypeNotAllowOverlapping == true)
                {
                    if (isShapeINotAllowOverlappingobject == true)
                    {
                        // Both restricted: each restricted member of i that intersects j is an
                        // error in either list order; other members of i are ignored.
                        for (int x = 0; x < (_screenShapes[i] as Group).ShapesInGroup.Count; x++)
                        {
                            if (((_screenShapes[i] as Group).ShapesInGroup[x] as Shape).IsShapeTypeisNotAllowedOverlappedobjects())
                            {
                                if ((((_screenShapes[i] as Group).ShapesInGroup[x] as Shape).Rectangle().IntersectsWith(((_screenShapes[j] as Shape).Rectangle()))))
                                    return true;
                            }

                        }
                    }
                    else if (isShapeINotAllowOverlappingobject == false)
                    {
                        // j is restricted but i's members are not: any member of i that intersects
                        // j counts, but only when i comes after j.
                        for (int x = 0; x < (_screenShapes[i] as Group).ShapesInGroup.Count; x++)
                        {
                            if (i > j && (((_screenShapes[i] as Group).ShapesInGroup[x] as Shape).Rectangle().IntersectsWith(((_screenShapes[j] as Shape).Rectangle()))))
                                return true;
                        }
                    }
                }
                else
                {
                    // j not restricted: only i's restricted members count, and only when i comes
                    // before j.
                    if (isShapeINotAllowOverlappingobject == true)
                    {
                        for (int x = 0; x < (_screenShapes[i] as Group).ShapesInGroup.Count; x++)
                        {
                            if (((_screenShapes[i] as Group).ShapesInGroup[x] as Shape).IsShapeTypeisNotAllowedOverlappedobjects())
                            {
                                if (i < j && ((_screenShapes[i] as Group).ShapesInGroup[x] as Shape).Rectangle().IntersectsWith(((_screenShapes[j] as Shape).Rectangle())))
                                    return true;
                            }

                        }
                    }
                }
            }
            // False when no tested pair intersects, and for every flag combination that has no
            // branch.
            return false;
        }
        // SPRD.NET.NP.005 (Overlapping checking between Non displayable objects)  ADDITION ENDS 
        #region Class Functions

        public void setTempData(int pSize)
        {
            // Replaces any earlier buffer with a new zero-filled array of pSize bytes; a negative
            // size makes the array creation throw.
            _screenTempData = new byte[pSize];
        }

        /// <summary>
        /// Does one of three things, depending on state. While a polyline or polygon is being
        /// drawn, it finishes the shape and calls itself once. Otherwise it acts on the last
        /// selected shape. A temporary polyline/polygon group is turned back into its shape through
        /// BreakGroup. A polyline or polygon either leaves rectangle-resize mode or has its
        /// segments wrapped into a new temporary group.
        /// </summary>
        public void Screen_DoubleClick()
        {
            int iPolyLineCount;
            // The shape being drawn is always the last entry in _screenSelectedShapes, which every
            // step below reads.
            if (CommonConstants.DRAWOBJECT == DrawingObjects.POLYLINE)
            {
                // DRAWOBJECT is reset before the recursive call so that the call takes the
                // selected-shape branch instead of coming back here.
                CommonConstants.DRAWOBJECT = DrawingObjects.NOOBJECT;
                CommonConstants.DRAWOPERATION = DrawingOperations.NONE;
                // The last segment, which follows the mouse, is dropped; a double-click (the flag
                // still false, where a key or a right click sets it) also drops the one its first
                // click added.
                iPolyLineCount = (_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as PolyLine).ManyLines.Count;

                (_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as PolyLine).ManyLines.RemoveAt(iPolyLineCount - 1);
                // Worked case: with 5 segments, index 4 is removed; when the flag is still false,
                // index 3 goes too, leaving 3 segments.
                if (_screenNewPolyline == false)
                    (_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as PolyLine).ManyLines.RemoveAt(iPolyLineCount - 2);
                // Setting the flag marks the shape as finished, so the next polyline started is
                // treated as a new one.
                _screenNewPolyline = true;
                // DRAWOBJECT is now NOOBJECT, so this call reaches the POLYLINE case in the last
                // branch, which also clears _screenSelectedShapes.
                Screen_DoubleClick();
                // The recursive call removed the polyline and appended its group at the end, so
                // the last shape index is the group that stays selected; its drawing is undone as one addition.
                _screenSelectedShapes.Add(_screenShapes.Count - 1);
                _screenUndoActionStack.PushAction(ActionID.Add, new ArrayList { _screenShapes[_screenShapes.Count - 1] });
                // Unlike the polygon path, this path also puts the screen into SELECTING mode
                // after finishing.
                CommonConstants.DRAWOPERATION = DrawingOperations.SELECTING;
            }
            else if (CommonConstants.DRAWOBJECT == DrawingObjects.POLYGON)
            {
                CommonConstants.DRAWOBJECT = DrawingObjects.NOOBJECT;
                CommonConstants.DRAWOPERATION = DrawingOperations.NONE;
                // As with the polyline, the segment that follows the mouse is removed, and for a
                // double-click the one its first click added, before the shape is finished.
                iPolyLineCount = (_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as Polygon).ManyLines.Count;
                (_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as Polygon).ManyLines.RemoveAt(iPolyLineCount - 1);
                // Same removal as for the polyline, read through the Polygon cast.
                if (_screenNewPolygon == false)
                    (_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as Polygon).ManyLines.RemoveAt(iPolyLineCount - 2);

                _screenNewPolygon = true;
                // Recurses once with DRAWOBJECT reset, so the finished polygon is turned into its
                // temporary editing group, appended at the end; its drawing is undone as one addition.
                Screen_DoubleClick();
                // Unlike the polyline path, the new group is not added back to the selection here,
                // and DRAWOPERATION stays NONE.
                _screenUndoActionStack.PushAction(ActionID.Add, new ArrayList { _screenShapes[_screenShapes.Count - 1] });
            }

            else if (_screenSelectedShapes.Count > 0)
                if ((_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as Shape)._shapeID == DrawingObjects.GROUP)
                {
                    // Double-clicking a temporary polyline/polygon group: IsTempGroup is cleared
                    // before BreakGroup runs, then whatever shape is last selected afterwards is
                    // marked with AlignShape.
                    if ((_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as Group).IsPolyLineGroup || (_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as Group).IsPolyGonGroup)
                    {
                        (_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as Group).IsTempGroup = false;
                        BreakGroup();
                        (_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as Shape).AlignShape = true;
                    }
                }
                else
                {
                    // Both shape kinds are then read through the PolyLine cast, for
                    // ResizeInRectMode and ManyLines alike.
                    if ((_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as Shape)._shapeID == DrawingObjects.POLYLINE ||
                    (_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as Shape)._shapeID == DrawingObjects.POLYGON)
                    {
                        // When the shape is in rectangle-resize mode, the double-click only turns
                        // that mode off and creates no group.
                        if ((_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as PolyLine).ResizeInRectMode == true)
                        {
                            (_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as PolyLine).ResizeInRectMode = false;

                        }
                        else
                        {
                            // The new group gets the shape's animation data from AssignAnimation,
                            // and its member IDs are the segment positions 0..n-1; for example, 4
                            // segments give IDs 0, 1, 2, 3.
                            Group gpShape = new Group();
                            ArrayList alShapesID = new ArrayList();
                            gpShape = AssignAnimation(gpShape, Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1]));
                            for (int i = 0; i < (_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as PolyLine).ManyLines.Count; i++)
                                alShapesID.Add(i);
                            gpShape.AddShapeInGroup((_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as PolyLine).ManyLines, alShapesID);
                            // The group is marked temporary and tagged with the shape kind, so
                            // later key handling and double-clicks can tell it from an ordinary
                            // group.
                            gpShape.IsTempGroup = true;
                            if ((_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as Shape)._shapeID == DrawingObjects.POLYLINE)
                                gpShape.IsPolyLineGroup = true;
                            else if ((_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] as Shape)._shapeID == DrawingObjects.POLYGON)
                                gpShape.IsPolyGonGroup = true;
                            // The shape is removed from the list and the group takes its place: it
                            // is inserted at the index now last in the selection if that index is
                            // inside the list, and otherwise appended. For example, with selection
                            // [2, 5], shape 5 is removed, the selection becomes [2], and the group
                            // is inserted at index 2.
                            _screenShapes.RemoveAt(Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1]));
                            _screenSelectedShapes.RemoveAt(_screenSelectedShapes.Count - 1);
                            if (_screenSelectedShapes.Count > 0)
                                if (_screenShapes.Count > Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1]))
                                    _screenShapes.Insert(Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1]), gpShape);
                                else
                                    _screenShapes.Add(gpShape);
                            else
                                _screenShapes.Add(gpShape);

                            // The selection is left empty; callers that want the group selected
                            // add the last index themselves, as the drawing finish and arrow-key
                            // paths do.
                            _screenSelectedShapes.Clear();
                        }

                    }
                }
        }

        /// <summary>
        /// Key-up handler that also checks overlaps; it returns true when the key was handled. Its
        /// first steps match Screen_KeyUp. Then, without Ctrl, it checks every selected shape for
        /// forbidden overlap, shows a message when set to, and rolls back the last undo entry
        /// unless the change came from a paste. With Ctrl, it runs the copy, cut, paste, undo and
        /// redo shortcuts.
        /// </summary>
        public bool Screen_KeyUp_TextProducts(System.Windows.Forms.KeyEventArgs e)
        {
            // Clearing this flag ends an arrow-key run, so the next arrow press in Screen_KeyDown
            // pushes a new undo entry.
            _screenArrowKeyDown = false;
            _screenIsControlPressed = e.Control;
            // The key is matched by its Keys name as text; Delete does nothing when nothing is
            // selected.
            if (e.KeyCode.ToString() == "Delete" && _screenSelectedShapes.Count > 0)
            {
                delete();
                CommonConstants.DRAWOPERATION = DrawingOperations.NONE;
            }
            // Every temporary group that is not a polyline/polygon edit group is dissolved. Before
            // each BreakGroup call, that group is made the only selected shape.
            for (int i = 0; i < _screenShapes.Count; i++)
                if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.GROUP)
                    if ((_screenShapes[i] as Group).IsTempGroup && !(_screenShapes[i] as Group).IsPolyGonGroup && !(_screenShapes[i] as Group).IsPolyLineGroup)
                    {
                        _screenSelectedShapes.Clear();
                        _screenSelectedShapes.Add(i);
                        BreakGroup();
                        CommonConstants.isMoveOutSide = false;
                    }

            if (!_screenIsControlPressed)
            {
                // SPRD.NET.NP.005 (Overlapping checking between Non displayable objects)   ADDITION STARTS
                bool isOverlapPresent = false;
                // Each selected index is checked; the loop does not stop early, so one overlapping
                // shape is enough to set the flag.
                for (int i = 0; i < _screenSelectedShapes.Count; i++)
                {
                    if (CompilationErrorofOverlappingObjects((int)_screenSelectedShapes[i]))
                        isOverlapPresent = true;
                }

                if (isOverlapPresent)
                {
                    // The message is never shown after a paste. Otherwise it appears when overlap
                    // checking has not been done yet or when overlap messages are turned on.
                    // Text-based products use InfoMsgBox and others use MesgBox, with the same
                    // message number, caption and icon.
                    if ((!CommonConstants.IsOverlappingChecked && !_screenIsObjectPaste) || (CommonConstants.ShowOverlappingErrorMessage && !_screenIsObjectPaste))
                    {
                        if (CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID))
                        {
                            InfoMsgBox m = new InfoMsgBox();
                            m.MessageNumber = 0;
                            m.MessCaption = "Information";
                            m.MessageIcon = 2;
                            m.ShowDialog();
                        }
                        else
                        {
                            MesgBox m = new MesgBox();
                            m.MessageNumber = 0;
                            m.MessCaption = "Information";
                            m.MessageIcon = 2;
                            m.ShowDialog();
                        }
                    }

                    // Outside a paste, the most recent undo entry is rolled back, so the change
                    // that led to the overlap does not stay.
                    if (_screenIsObjectPaste == false)
                        UndoAction();
                    // True signals that an overlap was found, whether or not a message was shown.
                    return true;
                }
                else
                {
                    // No overlap among the selected shapes: the key-up is reported as not handled.
                    return false;
                }
                
            }
            else
            {
                // With Ctrl held, C, X, V, Z and Y run copy, cut, paste, undo and redo; any other
                // key returns false.
                if (e.KeyCode.ToString() == "C")
                {
                    copy();
                    return true;
                }
                else if (e.KeyCode.ToString() == "X")
                {
                    cut();
                    return true;
                }
                else if (e.KeyCode.ToString() == "V")
                {
                    paste();
                    return true;
                }
                else if (e.KeyCode.ToString() == "Z")
                {
                    UndoAction();
                    return true;
                }
                else if (e.KeyCode.ToString() == "Y")
                {
                    RedoAction();
                    return true;
                }
                else
                    return false;
            }


        }

        /// <summary>
        /// Same key-up handling as Screen_KeyUp_TextProducts without the overlap check: without
        /// Ctrl it always returns true, and with Ctrl it runs the same five shortcuts.
        /// </summary>
        public bool Screen_KeyUp(System.Windows.Forms.KeyEventArgs e)
        {
            if (CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID))
            {
            }

            // Ends any arrow-key run, as in the text-product variant.
            _screenArrowKeyDown = false;
            _screenIsControlPressed = e.Control;
            if (e.KeyCode.ToString() == "Delete" && _screenSelectedShapes.Count > 0)
            {
                delete();
                CommonConstants.DRAWOPERATION = DrawingOperations.NONE;
            }
            // Temporary selection groups are dissolved here too, with each one made the sole
            // selection before BreakGroup.
            for (int i = 0; i < _screenShapes.Count; i++)
                if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.GROUP)
                    if ((_screenShapes[i] as Group).IsTempGroup && !(_screenShapes[i] as Group).IsPolyGonGroup && !(_screenShapes[i] as Group).IsPolyLineGroup)
                    {
                        _screenSelectedShapes.Clear();
                        _screenSelectedShapes.Add(i);
                        BreakGroup();
                        CommonConstants.isMoveOutSide = false;
                    }

            // Without Ctrl every key-up counts as handled, including Delete and keys that did
            // nothing.
            if (!_screenIsControlPressed)
            {
                return true;
            }
            else
            {
                // Ctrl shortcuts are matched by key name; other Ctrl keys return false.
                if (e.KeyCode.ToString() == "C")
                {
                    copy();
                    return true;
                }
                else if (e.KeyCode.ToString() == "X")
                {
                    cut();
                    return true;
                }
                else if (e.KeyCode.ToString() == "V")
                {
                    paste();
                    return true;
                }
                else if (e.KeyCode.ToString() == "Z")
                {
                    UndoAction();
                    return true;
                }
                else if (e.KeyCode.ToString() == "Y")
                {
                    RedoAction();
                    return true;
                }
                else
                    return false;
            }


        }
        public virtual void Screen_KeyDown(System.Windows.Forms.KeyEventArgs e, Form pForm)
        {
            // A key press while drawing a polyline or polygon finishes that shape before the key
            // is handled, and the screen window pForm lets the mouse go; with the tool chosen and
            // nothing drawn yet there is nothing to finish.
            if (CommonConstants.DRAWOBJECT == DrawingObjects.POLYGON && !_screenNewPolygon || CommonConstants.DRAWOBJECT == DrawingObjects.POLYLINE && !_screenNewPolyline)
            {
                // Both flags are set so that Screen_DoubleClick drops only the segment that follows
                // the mouse, not also the one a double-click's first click adds.
                _screenNewPolygon = true;
                _screenNewPolyline = true;
                OnMouseDoubleClick(pForm);
            }
            // Apart from finishing a shape being drawn, nothing happens without a selection.
            if (_screenSelectedShapes.Count <= 0)
                return;
            // Ctrl state is recorded before the key is handled, so later mouse handling can read
            // it.
            _screenIsControlPressed = e.Control;
            int i;
            // Keys other than the four arrows dissolve temporary selection groups, the same way
            // key-up does.
            if (e.KeyData != Keys.Left && e.KeyData != Keys.Right && e.KeyData != Keys.Up && e.KeyData != Keys.Down)
            {
                for (i = 0; i < _screenShapes.Count; i++)
                    if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.GROUP)
                        if ((_screenShapes[i] as Group).IsTempGroup && !(_screenShapes[i] as Group).IsPolyGonGroup && !(_screenShapes[i] as Group).IsPolyLineGroup)
                        {
                            _screenSelectedShapes.Clear();
                            _screenSelectedShapes.Add(i);
                            BreakGroup();
                            CommonConstants.isMoveOutSide = false;
                        }

            }
            else
            {
                // Arrow keys: a multiple selection is first merged into a temporary group so it
                // moves as one; from here on, the first selected entry is the shape that moves.
                i = 0;
                if (_screenSelectedShapes.Count > 1)
                    CreateTempGroup();
                // Undo data is recorded only on the first arrow press of a run. Key-up clears the
                // flag, so held-key repeats add up to a single undo step.
                if (_screenArrowKeyDown == false)
                {
                    _screenArrowKeyDown = true;
                    ArrayList arrEventArgs = new ArrayList();
                    if ((_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Shape)._shapeID == DrawingObjects.GROUP)
                    {
                        // A temporary selection group stores three values per member, z-level, TL
                        // and BR, as one MultiChange entry, so each member can be put back on its
                        // own.
                        if ((_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Group).IsTempGroup && !(_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Group).IsPolyLineGroup && !(_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Group).IsPolyGonGroup)
                        {
                            for (int j = 0; j < (_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Group).ShapesInGroup.Count; j++)
                            {
                                arrEventArgs.Add(((_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Group).ShapesInGroup[j] as Shape)._shapeZLevel);
                                arrEventArgs.Add(((_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Group).ShapesInGroup[j] as Shape).ShapeTL);
                                arrEventArgs.Add(((_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Group).ShapesInGroup[j] as Shape).ShapeBR);
                            }
                            _screenUndoActionStack.PushAction(ActionID.MultiChange, arrEventArgs);
                        }
                        else
                        {
                            // Any other group, including polyline/polygon groups, is recorded as
                            // one Change: its index followed by its TL and BR corners.
                            arrEventArgs.Add((int)_screenSelectedShapes[i]);
                            arrEventArgs.Add((_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Rectangular).ShapeTL);
                            arrEventArgs.Add((_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Rectangular).ShapeBR);
                            _screenUndoActionStack.PushAction(ActionID.Change, arrEventArgs);
                        }
                    }

                    else
                    {
                        arrEventArgs.Add((int)_screenSelectedShapes[i]);
                        // Lines store their two corners; polylines and polygons store a copy made
                        // with the copy constructor, since their segments are not held in TL and
                        // BR alone.
                        if ((_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Shape)._shapeID == DrawingObjects.LINE)
                        {
                            arrEventArgs.Add((_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Line).ShapeTL);
                            arrEventArgs.Add((_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Line).ShapeBR);
                        }
                        else if ((_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Shape)._shapeID == DrawingObjects.POLYLINE)
                            arrEventArgs.Add(new PolyLine(_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as PolyLine));
                        else if ((_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Shape)._shapeID == DrawingObjects.POLYGON)
                            arrEventArgs.Add(new Polygon(_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Polygon));
                        else
                        {
                            arrEventArgs.Add((_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Rectangular).ShapeTL);
                            arrEventArgs.Add((_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])] as Rectangular).ShapeBR);
                        }
                        _screenUndoActionStack.PushAction(ActionID.Change, arrEventArgs);

                    }
                }
                // The move is computed from the top-left corner of the first selected shape.
                int x1 = (_screenShapes[Convert.ToInt32(_screenSelectedShapes[0])] as Shape).ShapeTL.X;
                int y1 = (_screenShapes[Convert.ToInt32(_screenSelectedShapes[0])] as Shape).ShapeTL.Y;
                int new_x = x1, new_y = y1;

                // Without snap-to-grid, one press moves the shape 1 unit; with snap on, it moves
                // one grid cell. For example, with a 6x12 grid and the left edge at 30, Right
                // gives 36 and Up lowers y by 12.
                if (!CommonConstants.ProductDataInfo.BlSnapToGrid)
                {
                    if (e.KeyData == Keys.Left)
                        new_x = x1 - 1;
                    else if (e.KeyData == Keys.Right)
                        new_x = x1 + 1;
                    else if (e.KeyData == Keys.Up)
                        new_y = y1 - 1;
                    else if (e.KeyData == Keys.Down)
                        new_y = y1 + 1;
                }
                else
                {
                    if (e.KeyData == Keys.Left)
                        new_x = x1 - (CommonConstants.ProductDataInfo.SzAlphanumericGridSize).Width;
                    else if (e.KeyData == Keys.Right)
                        new_x = x1 + (CommonConstants.ProductDataInfo.SzAlphanumericGridSize).Width;
                    else if (e.KeyData == Keys.Up)
                        new_y = y1 - (CommonConstants.ProductDataInfo.SzAlphanumericGridSize).Height;
                    else if (e.KeyData == Keys.Down)
                        new_y = y1 + (CommonConstants.ProductDataInfo.SzAlphanumericGridSize).Height;
                }

                // The nudge is replayed as a left-button mouse move to the new corner, so the
                // shape's own moving code does the update.
                MouseEventArgs ev = new MouseEventArgs(MouseButtons.Left, 0, new_x, new_y, 1);
                // The current operation is saved so MOVING can be set just for the synthesized
                // move and restored at the end.
                DrawingOperations testStatus = CommonConstants.DRAWOPERATION;
                CommonConstants.DRAWOPERATION = DrawingOperations.MOVING;
                // DirtyFlag is set even when the snapped step turns out to be zero.
                DirtyFlag = true;

                // Rectangular shapes and lines get the current corner in x1/y1 before the
                // synthesized move; both are set from the same x1 and y1 values.
                if ((_screenShapes[Convert.ToInt32(_screenSelectedShapes[0])] as Shape)._shapeID != DrawingObjects.LINE &&
                    (_screenShapes[Convert.ToInt32(_screenSelectedShapes[0])] as Shape)._shapeID != DrawingObjects.POLYLINE &&
                    (_screenShapes[Convert.ToInt32(_screenSelectedShapes[0])] as Shape)._shapeID != DrawingObjects.POLYGON)
                {
                    (_screenShapes[Convert.ToInt32(_screenSelectedShapes[0])] as Rectangular).x1 = x1;
                    (_screenShapes[Convert.ToInt32(_screenSelectedShapes[0])] as Rectangular).y1 = y1;
                }
                else
                {
                    // A polyline or polygon is first wrapped into its temporary group by
                    // Screen_DoubleClick, which empties the selection. The group, appended last,
                    // is then selected, so the move is applied to the group instead.
                    if ((_screenShapes[Convert.ToInt32(_screenSelectedShapes[0])] as Shape)._shapeID == DrawingObjects.POLYLINE ||
                        (_screenShapes[Convert.ToInt32(_screenSelectedShapes[0])] as Shape)._shapeID == DrawingObjects.POLYGON)
                    {
                        Screen_DoubleClick();
                        _screenSelectedShapes.Add(_screenShapes.Count - 1);
                    }
                    else
                    {
                        (_screenShapes[Convert.ToInt32(_screenSelectedShapes[0])] as Line).x1 = x1;
                        (_screenShapes[Convert.ToInt32(_screenSelectedShapes[0])] as Line).y1 = y1;
                    }
                }
                (_screenShapes[Convert.ToInt32(_screenSelectedShapes[0])] as Shape).OnMouseMove(ref CommonConstants.DRAWOPERATION, ev, DrawingObjects.GROUP);
                // The operation saved before the move is restored, so the arrow nudge leaves no
                // lasting MOVING state.
                CommonConstants.DRAWOPERATION = testStatus;
            }
        }
        #endregion

        /// <summary>
        /// Draws every rectangle at reduced size for a preview; other shapes have no preview and
        /// are passed over. Divide is passed through to each as the scale divisor.
        /// </summary>
        public void DrawPreview(Graphics pG, int Divide)
        {
            // For a shape that is not a Rectangle, the as-cast gives null and ?. skips the call,
            // so other shapes draw nothing.
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                (_screenShapes[i] as Rectangle)?.DrawPreview(pG, Divide);
            }
        }
        #region Align Functions

        /// <summary>
        /// This function aligns Selected shapes/y-coordinate[Top/Bottom] according to what the user selects
        /// </summary>
        /// <param name="pAlignType">Shape/Y Align Option</param>

        public void AlignShapes(AlignTo pAlignType)
        {
            // First pass: Left and Top keep the smallest TL coordinate, starting from 5000, and
            // Right and Bottom keep the largest BR coordinate, starting from 0. For example, lefts
            // of 30, 12 and 45 give a reference of 12. For lines, ExchangeLineTLBR is called with
            // both end coordinates on that axis before TL or BR is read.
            int tempReferencePoint = 5000;
            int tempMaxPosition = 0;
            for (int i = 0; i < _screenSelectedShapes.Count; i++)
            {
                int iShape = Convert.ToInt32(_screenSelectedShapes[i]);
                DrawingObjects shapeID = (_screenShapes[iShape] as Shape)._shapeID;

                switch (pAlignType)
                {
                    case AlignTo.Left:
                        if (shapeID == DrawingObjects.LINE)
                            ExchangeLineTLBR((_screenShapes[iShape] as Shape).ShapeTL.X, (_screenShapes[iShape] as Shape).ShapeBR.X, iShape);
                        tempReferencePoint = GetRefValueToAlignShapes((_screenShapes[iShape] as Shape).ShapeTL.X, tempReferencePoint, true);
                        break;
                    case AlignTo.Right:
                        if (shapeID == DrawingObjects.LINE)
                            ExchangeLineTLBR((_screenShapes[iShape] as Shape).ShapeTL.X, (_screenShapes[iShape] as Shape).ShapeBR.X, iShape);
                        tempMaxPosition = GetRefValueToAlignShapes((_screenShapes[iShape] as Shape).ShapeBR.X, tempMaxPosition, false);
                        break;
                    case AlignTo.Top:
                        if (shapeID == DrawingObjects.LINE)
                            ExchangeLineTLBR((_screenShapes[iShape] as Shape).ShapeTL.Y, (_screenShapes[iShape] as Shape).ShapeBR.Y, iShape);
                        tempReferencePoint = GetRefValueToAlignShapes((_screenShapes[iShape] as Shape).ShapeTL.Y, tempReferencePoint, true);
                        break;
                    case AlignTo.Bottom:
                        if (shapeID == DrawingObjects.LINE)
                            ExchangeLineTLBR((_screenShapes[iShape] as Shape).ShapeTL.Y, (_screenShapes[iShape] as Shape).ShapeBR.Y, iShape);
                        tempMaxPosition = GetRefValueToAlignShapes((_screenShapes[iShape] as Shape).ShapeBR.Y, tempMaxPosition, false);
                        break;
                }
            }
            // Both values are passed on, but the chosen AlignTo decides which one the second pass
            // uses; the other stays at its starting value.
            UpdateCoordinatesToAlignShapes(tempReferencePoint, tempMaxPosition, pAlignType);
        }

        /// <summary>
        /// This function returns required value after comparing the passed in inputs
        /// </summary>
        /// <param name="pPoint">Point to be compared with TempRefPoint</param>
        /// <param name="pTempReferencePoint">Reference Point to compare with pPoint</param>
        /// <param name="pLessThan">decision making criteria</param>
        /// <returns>New Point as per the equation</returns>
        private int GetRefValueToAlignShapes(int pPoint, int pTempReferencePoint, bool pLessThan)
        {
            // Keeps a running minimum when pLessThan is true and a running maximum when it is
            // false. A tie returns pPoint, which has the same value. For example, (12, 30, true)
            // gives 12 and (12, 30, false) gives 30.
            if (pLessThan == true && pPoint <= pTempReferencePoint)
                return pPoint;

            if (pLessThan == false && pPoint >= pTempReferencePoint)
                return pPoint;

            return pTempReferencePoint;
        }

        /// <summary>
        /// This function Updates shapes coordinates x-coordinates[Left/Right] & y-coordinate[Top/Bottom] according to what the user selects
        /// </summary>
        /// <param name="pMinX">Minimum X and Minimum Y position</param>
        /// <param name="pMaxX">Maximum X and Maximum Y Position</param>
        /// <param name="pAlignType">Shape/X/Y Align Option</param>

        private void UpdateCoordinatesToAlignShapes(int pMinX, int pMaxX, AlignTo pAlignType)
        {
            // Second pass: every selected shape is moved to the reference edge, and all the old
            // corners are collected into one Layout undo entry, so a single undo restores the
            // whole alignment.
            ArrayList arrEventArgs = new ArrayList();
            int tmpTL = 0, tmpBR = 0;
            for (int i = 0; i < _screenSelectedShapes.Count; i++)
            {
                int iShape = Convert.ToInt32(_screenSelectedShapes[i]);
                DrawingObjects shapeID = (_screenShapes[iShape] as Shape)._shapeID;

                // Three values per shape go into the entry, in order: index, old TL and old BR,
                // recorded before anything changes.
                arrEventArgs.Add((int)_screenSelectedShapes[i]);
                arrEventArgs.Add((_screenShapes[iShape] as Shape).ShapeTL);
                arrEventArgs.Add((_screenShapes[iShape] as Shape).ShapeBR);

                Point newPointTL = new Point();
                Point newPointBR = new Point();
                newPointTL = (_screenShapes[iShape] as Shape).ShapeTL;
                newPointBR = (_screenShapes[iShape] as Shape).ShapeBR;
                switch (pAlignType)
                {
                    case AlignTo.Left:
                        tmpTL = newPointTL.X; tmpBR = newPointBR.X;
                        // Only the coordinate on the chosen axis is passed to
                        // GetNewCoorToAlignShapes, by ref, with both corners. false goes with the
                        // minimum reference (left/top) and true with the maximum (right/bottom);
                        // the other axis is left as it was.
                        GetNewCoorToAlignShapes(shapeID, ref tmpTL, ref tmpBR, pMinX, false);
                        newPointTL.X = tmpTL; newPointBR.X = tmpBR;
                        break;
                    case AlignTo.Right:
                        tmpTL = newPointTL.X; tmpBR = newPointBR.X;
                        GetNewCoorToAlignShapes(shapeID, ref tmpTL, ref tmpBR, pMaxX, true);
                        newPointTL.X = tmpTL; newPointBR.X = tmpBR;
                        break;
                    case AlignTo.Top:
                        tmpTL = newPointTL.Y; tmpBR = newPointBR.Y;
                        GetNewCoorToAlignShapes(shapeID, ref tmpTL, ref tmpBR, pMinX, false);
                        newPointTL.Y = tmpTL; newPointBR.Y = tmpBR;
                        break;
                    case AlignTo.Bottom:
                        tmpTL = newPointTL.Y; tmpBR = newPointBR.Y;
                        GetNewCoorToAlignShapes(shapeID, ref tmpTL, ref tmpBR, pMaxX, true);
                        newPointTL.Y = tmpTL; newPointBR.Y = tmpBR;
                        break;
                }

                (_screenShapes[iShape] as Shape).ShapeTL = newPointTL;
                (_screenShapes[iShape] as Shape).ShapeBR = newPointBR;
                (_screenShapes[iShape] as Shape).AlignShape = true;

                // For a group, the new corners are passed on to its members. Polyline/polygon
                // groups, whether selected directly or nested one level inside, set blSimulation,
                // and the nested ones are aligned before their parent group.
                if (shapeID == DrawingObjects.GROUP)
                {
                    if ((_screenShapes[iShape] as Group).IsPolyGonGroup || (_screenShapes[iShape] as Group).IsPolyLineGroup)
                        CommonConstants.blSimulation = true;
                    else
                    {
                        for (int j = 0; j < (_screenShapes[iShape] as Group).ShapesInGroup.Count; j++)
                            if (((_screenShapes[iShape] as Group).ShapesInGroup[j] as Shape)._shapeID == DrawingObjects.GROUP)
                                if (((_screenShapes[iShape] as Group).ShapesInGroup[j] as Group).IsPolyGonGroup || ((_screenShapes[iShape] as Group).ShapesInGroup[j] as Group).IsPolyLineGroup)
                                {
                                    ((_screenShapes[iShape] as Group).ShapesInGroup[j] as Group).AlignShapes();
                                    CommonConstants.blSimulation = true;
                                }
                    }
                    (_screenShapes[iShape] as Group).AlignShapes();
                }
            }
            // The screen is marked dirty and the undo entry pushed once, after every selected
            // shape has been moved.
            DirtyFlag = true;
            _screenUndoActionStack.PushAction(ActionID.Layout, arrEventArgs);
        }

        #endregion
    }
}
