/*
 * Converts and maintains the contents of one screen: its shape list, selection, screen keys, task
 * lists and header. The shape list `_screenShapes` is the shared state that nearly every method
 * walks by index. Some methods replace or remove entries in place and step the index back, so the
 * list can shrink or be reordered during a pass. SetScreenWidthHeight is the main conversion path:
 * it resizes the header, calls ConvertColorValues when the colour depth changes, rescales every
 * shape through GetmodifiedValue, redraws it, and for 4020-compatible products calls
 * AdjustObjectForFixedGrid. Other methods answer queries such as whether logging tasks are used,
 * whether a shape type is supported, and how much memory the screen takes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace ClassList
{
	public partial class Screen 
	{
        /// <summary>
        /// Wraps every currently selected shape into one temporary Group, removes those shapes from
        /// the screen list, and leaves the new group as the only selection.
        /// </summary>
        public void CreateTempGroup()
        {
            // The group is marked temporary before any shapes are added, so it is flagged as
            // temporary from the moment it exists.
            Group TempGroup = new Group();

            TempGroup.IsTempGroup = true;

            //sort the shapes based on z-order
            System.Collections.IComparer myComparer = new myDescendingClass();
            // `_screenSelectedShapes` holds indices into `_screenShapes`. It is sorted with the
            // comparer first, so the group receives the shapes in that order and RemoveAt below
            // visits the indices in the same order.
            _screenSelectedShapes.Sort(0, _screenSelectedShapes.Count, myComparer);

            //add all shapes to group
            TempGroup.AddShapeInGroup(_screenShapes, _screenSelectedShapes);

            //Remove all shapes from screen array 
            for (int i = 0; i < _screenSelectedShapes.Count; i++)
            {
                // Negative entries are skipped and never used as a removal index. Each RemoveAt
                // shifts every later shape down by one position.
                if ((int)_screenSelectedShapes[i] >= 0)
                    _screenShapes.RemoveAt((int)_screenSelectedShapes[i]);
            }

            //clear selected shape array
            _screenSelectedShapes.Clear();

            //add New Group
            _screenShapes.Add(TempGroup);
            // The group is appended last, so its index is Count - 1. Example: 5 shapes with 3
            // selected leaves 2 shapes; the group becomes the third, selection holds index 2, and
            // the z-level is 3.
            _screenSelectedShapes.Add(_screenShapes.Count - 1);
            // The z-level is one more than the group's list index, so it is a 1-based position.
            TempGroup._shapeZLevel = _screenShapes.Count;

            // Sets a shared flag that other code can test after a grouping has happened; nothing
            // here resets it.
            CommonConstants.isGroupCreated = true;
        }

        /// <summary>
        /// Gets the Memory Status occupied by the Screen
        /// </summary>
        /// <param name="pshProductId">Provides the product ID</param>
        /// <returns>CommonConstants.ScreenMemoryStatus : Object structure contains Memory Information about Screen</returns>
        public CommonConstants.ScreenMemoryStatus GetScreenMemoryStatus(Int16 pshProductId)
        {
            // Collects the screen's counts and sizes into one status object. The values come from
            // the header, which is refreshed just below.
            CommonConstants.ScreenMemoryStatus screenStatus = new CommonConstants.ScreenMemoryStatus();

            // FillScreenInformation must run first: every field copied below comes from
            // `_screenPrizm3` or `_screenBlockObjectList`, which this call fills for the given
            // product.
            FillScreenInformation(pshProductId, false);
            // The object count is computed from the shape list, not read from the header.
            screenStatus._noOfObject = noOfShapesInScreen();
            screenStatus._noofDataEntries = _screenPrizm3._DataEntries;
            // The number of blocks to read is the number of entries in the block object list, not
            // a header field.
            screenStatus._Blocks_to_be_Read = _screenBlockObjectList.Count;
            screenStatus._ScreenKeysCount = _screenPrizm3._TotalKeys;
            screenStatus._BeforeShowingTaskCount = _screenPrizm3._ToalBSTasks;
            screenStatus._WhileShowingTaskCount = _screenPrizm3._TotalWSTasks;
            screenStatus._AfterHidingTaskCount = _screenPrizm3._TotalAHTasks;
            screenStatus._ObjectsSize = _screenPrizm3._AllObjectSize;
            screenStatus._BlockSize = _screenPrizm3._ScreenBlocksSize;
            screenStatus._ScreenKeysSize = _screenPrizm3._ScreenKeysSize;
            screenStatus._BeforeShowingTaskSize = _screenPrizm3._BSTasksSize;
            screenStatus._WhileShowingTaskSize = _screenPrizm3._WSTasksSize;
            screenStatus._AfterHidingTaskSize = _screenPrizm3._AHTasksSize;

            // Total Occupied memory by screen
            screenStatus._ScreenBytes = Marshal.SizeOf(_screenPrizm3);
            // Besides returning the status, this stores the screen-keys size in the
            // `iScreenKeysCount` member as a side effect.
            iScreenKeysCount = screenStatus._ScreenKeysSize;
            return screenStatus;
        }

        /// <summary>
        /// For each shape whose ID is one of the two block-copy kinds, takes the first ID from its
        /// press-task list and asks TaskManager for that task's two tag IDs. The press-task list of
        /// such a shape must have at least one entry, because index 0 is read directly.
        /// </summary>
        public void AssignePlcToPrizm()
        {
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK)
                {
                    ((BitWizard)_screenShapes[i]).TagID1 = TaskManager.GetTagID1(((BitWizard)_screenShapes[i]).GetPressTaskIDList()[0]);
                    ((BitWizard)_screenShapes[i]).TagID2 = TaskManager.GetTagID2(((BitWizard)_screenShapes[i]).GetPressTaskIDList()[0]);
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any task reachable from this screen is a logging task for the
        /// given group. It checks the press, pressed and released lists of every screen key, then
        /// the screen's WS, BS and AH task lists, then each bit button, which runs its own check.
        /// </summary>
        public bool IsLoggingTaskPresent(int piGroupNo)
        {
            int i;
            // A null screen-key list is treated as having no keys; the screen task lists after it
            // are read without a null check.
            if (_screenScreenKeys != null)
            {
                for (i = 0; i < _screenScreenKeys.Count; i++)
                {
                    //check for ScreenKeys
                    if (_screenScreenKeys[i].PressTaskIDList.Exists(delegate(int id) { return TaskManager.IsLoggingTask(piGroupNo, id); }) == true) { return true;}
                    // The three key lists are checked in the order press, pressed, released, and
                    // the search stops at the first match.
                    if (_screenScreenKeys[i].PressedTaskIDList.Exists(delegate(int id) { return TaskManager.IsLoggingTask(piGroupNo, id); }) == true) { return true; }
                    if (_screenScreenKeys[i].ReleasedTaskIDList.Exists(delegate(int id) { return TaskManager.IsLoggingTask(piGroupNo, id); }) == true) { return true; }
                }
            }

            // The screen-level lists are tested in the order WS, BS, AH. Because of the else-if
            // chain, later lists are only searched when the earlier ones have no match.
            if (_screenWSTaskIDList.Exists(delegate(int id) { return TaskManager.IsLoggingTask(piGroupNo, id); }) == true) { return true; }
            else if (_screenBSTaskIDList.Exists(delegate(int id) { return TaskManager.IsLoggingTask(piGroupNo, id); }) == true) { return true; }
            else if (_screenAHTaskIDList.Exists(delegate(int id) { return TaskManager.IsLoggingTask(piGroupNo, id); }) == true) { return true; }

            //check for all objects on screen
            for (i = 0; i < _screenShapes.Count; i++)
            {
                // Only bit buttons are searched among the shapes; every other shape type is
                // ignored here.
                if(((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON)
                {
                    // The shape is cast to BitWizard because its ID is BITBUTTON, and it checks
                    // its own task lists.
                    if(((BitWizard)_screenShapes[i]).IsLoggingTaskPresent(piGroupNo) == true)
                        return true;
                }
            }
            // Reached only when no key, screen list or bit button matched. An empty screen with
            // empty lists returns false.
            return false;
        }

        /// <summary>
        /// Same search order and early return as IsLoggingTaskPresent, but each task ID is tested
        /// with TaskManager.IsExternalLoggingTask, and bit buttons are asked through their external
        /// variant.
        /// </summary>
        public bool IsLoggingTaskPresentExternal(int piGroupNo)
        {
            int i;
            // As in the non-external check, a null key list counts as no keys.
            if (_screenScreenKeys != null)
            {
                for (i = 0; i < _screenScreenKeys.Count; i++)
                {
                    //check for ScreenKeys
                    if (_screenScreenKeys[i].PressTaskIDList.Exists(delegate(int id) { return TaskManager.IsExternalLoggingTask(piGroupNo, id); }) == true) { return true; }
                    // Pressed and released task lists of each key are searched after its press
                    // list.
                    if (_screenScreenKeys[i].PressedTaskIDList.Exists(delegate(int id) { return TaskManager.IsExternalLoggingTask(piGroupNo, id); }) == true) { return true; }
                    if (_screenScreenKeys[i].ReleasedTaskIDList.Exists(delegate(int id) { return TaskManager.IsExternalLoggingTask(piGroupNo, id); }) == true) { return true; }
                }
            }

            // The screen-level WS, BS and AH lists are searched in that order, stopping at the
            // first hit.
            if (_screenWSTaskIDList.Exists(delegate(int id) { return TaskManager.IsExternalLoggingTask(piGroupNo, id); }) == true) { return true; }
            else if (_screenBSTaskIDList.Exists(delegate(int id) { return TaskManager.IsExternalLoggingTask(piGroupNo, id); }) == true) { return true; }
            else if (_screenAHTaskIDList.Exists(delegate(int id) { return TaskManager.IsExternalLoggingTask(piGroupNo, id); }) == true) { return true; }

            //check for all objects on screen
            for (i = 0; i < _screenShapes.Count; i++)
            {
                // Only BITBUTTON shapes take part in the per-object search.
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON)
                {
                    // Delegates to the button's own external logging check for the same group
                    // number.
                    if (((BitWizard)_screenShapes[i]).IsLoggingTaskPresentExternal(piGroupNo) == true)
                        return true;
                }
            }
            // False means no external logging task was found anywhere on the screen.
            return false;
        }

        /// <summary>
        /// Returns the picture-byte value reported by the first shape in the list, or 0 when the
        /// screen has no shapes.
        /// </summary>
        public int ShapePictureBytes()
        {
            if (_screenShapes.Count > 0)
            {
                // Only index 0 is consulted, whatever its type; other shapes do not contribute.
                return ((Shape)_screenShapes[0]).ShapeObjectPictureBytes;
            }
            return 0;
        }

        /// <summary>
        /// Resizes the screen to Width x height from its current top-left corner, converts colours
        /// when the colour depth changes, and rescales every shape. zoomH scales X values and zoomY
        /// scales Y values. Each shape is then redrawn on `g`.
        /// </summary>
        public void SetScreenWidthHeight(int Width, int height, float zoomH, float zoomY, Graphics g, int colorSource, int colorDest)
        {
            Prizm3ScreenHeader header = new Prizm3ScreenHeader();
            // The new header starts from the current `_screenPrizm3` values, and only the fields
            // set below are changed before it is stored back.
            header = _screenPrizm3;
            // The bottom-right corner is the top-left corner plus the size, narrowed to Int16.
            // Example: top-left X 0 and Width 320 give bottom-right X 320.
            header._BottomRightX = (Int16)(_screenPrizm3._TopLeftX + Width);
            header._BottomRightY = (Int16)(_screenPrizm3._TopLeftY + height);
            
            // The background colour index is set only for destination depths 2 and 256; any other
            // value keeps the old index.
            if (colorDest == 2) header._ScreenBgColorIndex = 1;
            else if (colorDest == 256) header._ScreenBgColorIndex = 26;

            // The header is written back before colour conversion and scaling, so those steps see
            // the new bounds.
            _screenPrizm3 = header;
            // Colours are converted before shapes are scaled. On a 2- or 256-colour target,
            // ConvertColorValues can replace picture shapes, so the loop below works on the
            // replaced objects.
            if (colorSource != colorDest) ConvertColorValues(colorSource, colorDest);
            int j = 0;
            int k = 0;
            int deltax = 0;
            int deltay = 0;
            Point p = new Point();
            Point p1 = new Point();
            Point scaledPoint = new Point();
            // Count is re-read on every pass, and each shape is scaled, flagged and drawn in one
            // pass.
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                // Shapes that draw text with the device font are moved but keep their size,
                // because font glyphs do not scale. Other shapes have both corners scaled.
                if (IsShapeUsesPrizmFont((Shape)_screenShapes[i]))
                {
                    // The size is taken before any corner moves, so it reflects the original box.
                    deltax = ((Shape)_screenShapes[i]).ShapeBR.X - ((Shape)_screenShapes[i]).ShapeTL.X;
                    deltay = ((Shape)_screenShapes[i]).ShapeBR.Y - ((Shape)_screenShapes[i]).ShapeTL.Y;
                    p1.X = ((Shape)_screenShapes[i]).ShapeTL.X;
                    p1.Y = ((Shape)_screenShapes[i]).ShapeTL.Y;
                    // GetmodifiedValue scales both coordinates of p1, but only X is kept here; Y
                    // is left for the zoomY pass below.
                    scaledPoint = GetmodifiedValue(p1, zoomH);
                    ((Shape)_screenShapes[i]).SetTopLeft(scaledPoint.X, p1.Y);

                    p1.X = ((Shape)_screenShapes[i]).ShapeTL.X;
                    p1.Y = ((Shape)_screenShapes[i]).ShapeTL.Y;
                    // Second pass: the current top-left is reread and only its Y is replaced by
                    // the zoomY result.
                    scaledPoint = GetmodifiedValue(p1, zoomY);
                    ((Shape)_screenShapes[i]).SetTopLeft(p1.X, scaledPoint.Y);

                    // Bottom-right is rebuilt from the moved top-left plus the saved size.
                    // Example: TL (100,50), BR (200,80), zoomH 2, zoomY -2 gives TL (200,25) and
                    // BR (300,55).
                    p1.X = ((Shape)_screenShapes[i]).ShapeTL.X + deltax;
                    p1.Y = ((Shape)_screenShapes[i]).ShapeTL.Y + deltay;
                    ((Shape)_screenShapes[i]).SetBottomRight(p1.X, p1.Y);
                }
                else
                {
                    // Non-font shapes scale both corners. The four steps apply zoomH to TL.X and
                    // BR.X, then zoomY to TL.Y and BR.Y.
                    p1.X = ((Shape)_screenShapes[i]).ShapeTL.X;
                    p1.Y = ((Shape)_screenShapes[i]).ShapeTL.Y;
                    scaledPoint = GetmodifiedValue(p1, zoomH);
                    ((Shape)_screenShapes[i]).SetTopLeft(scaledPoint.X, p1.Y);

                    // The bottom-right X uses zoomH the same way as the top-left X, so widths
                    // scale too.
                    p1.X = ((Shape)_screenShapes[i]).ShapeBR.X;
                    p1.Y = ((Shape)_screenShapes[i]).ShapeBR.Y;
                    scaledPoint = GetmodifiedValue(p1, zoomH);
                    ((Shape)_screenShapes[i]).SetBottomRight(scaledPoint.X, p1.Y);

                    // The Y passes reread the corners after the X changes, but the new X values
                    // survive because only Y is replaced.
                    p1.X = ((Shape)_screenShapes[i]).ShapeTL.X;
                    p1.Y = ((Shape)_screenShapes[i]).ShapeTL.Y;
                    scaledPoint = GetmodifiedValue(p1, zoomY);
                    ((Shape)_screenShapes[i]).SetTopLeft(p1.X, scaledPoint.Y);

                    p1.X = ((Shape)_screenShapes[i]).ShapeBR.X;
                    p1.Y = ((Shape)_screenShapes[i]).ShapeBR.Y;
                    // With the same example box (100,50)-(200,80), zoomH 2 and zoomY -2, a
                    // non-font shape ends at (200,25)-(400,40).
                    scaledPoint = GetmodifiedValue(p1, zoomY);
                    ((Shape)_screenShapes[i]).SetBottomRight(p1.X, scaledPoint.Y);
                }
                // Advanced pictures are flagged so that their picture is treated as changed when
                // drawn at the new size.
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.ADVANCEDPICTURE)
                {
                    ((AdvancedPicture)_screenShapes[i]).MouseUpFlag = true;
                    ((AdvancedPicture)_screenShapes[i]).PictureChanged = true;
                }
                
                // Plain bitmaps get only the mouse-up flag set before drawing.
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITMAP)
                {
                    ((Picture)_screenShapes[i]).MouseUpFlag = true;
                }
                
                ((Shape)_screenShapes[i]).Draw(g);
            }

            // Grid snapping runs last, after every shape has been scaled and drawn, and only for
            // products compatible with the 4020.
            if (CommonConstants.IsProductCompatibleWith4020(CommonConstants.ProductDataInfo.iProductID))
                AdjustObjectForFixedGrid();
        }

        /// <summary>
        /// Calls SetDataEntryKeypadSettings on every register or coil data-entry shape; all other
        /// shapes are left alone.
        /// </summary>
        public void SetDataEntryObjectKeypadSettings()
        {
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYCOIL)
                {
                    ((Shape)_screenShapes[i]).SetDataEntryKeypadSettings();
                }
            }
        }

        /// <summary>
        /// Empties the screen-key list and sets the header's local function-key count to zero. Both
        /// must change together, because CreateTouchKeysForLocalKeys reads key entries up to that
        /// count.
        /// </summary>
        public void DeleteScreenKeys()
        {
            _screenScreenKeys.Clear();
            _screenPrizm3._NoOfLocalFunctionKeys = 0;
        }

        /// <summary>
        /// Returns true for the text-like shape types: text, data entry, data display, date, time
        /// and alarm. SetScreenWidthHeight uses this to move such shapes without resizing them.
        /// </summary>
        public bool IsShapeUsesPrizmFont(Shape objShape)
        {
            if (objShape._shapeID == DrawingObjects.TEXTOBJECT ||
                objShape._shapeID == DrawingObjects.DATAENTRYCOIL ||
                objShape._shapeID == DrawingObjects.DATAENTRYREGISTER ||
                objShape._shapeID == DrawingObjects.DISPLAYDATACOIL ||
                objShape._shapeID == DrawingObjects.DISPLAYDATAREGISTER ||
                objShape._shapeID == DrawingObjects.DISPLAYDATAREGISTERTEXT ||
                objShape._shapeID == DrawingObjects.DATE ||
                objShape._shapeID == DrawingObjects.TIME ||
                objShape._shapeID == DrawingObjects.ALARM)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Removes every shape that IsObjectSupported rejects for the current product.
        /// </summary>
        public void RemoveUnSupportedObjects()
        {
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (IsObjectSupported((Shape)_screenShapes[i]) == false)
                {
                    // After RemoveAt, the next shape slides into slot i, so i is stepped back and
                    // that slot is checked again. Without this, the shape after each removed one
                    // would be skipped.
                    _screenShapes.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// Scales a point by zoom. A positive value multiplies, a negative value divides by its
        /// magnitude, and zero returns the point unchanged.
        /// </summary>
        public Point GetmodifiedValue(Point p, float zoom)
        {
            if (zoom > 0.0f)
            {
                // Abs is a no-op in this branch, since zoom is already positive.
                zoom = Math.Abs(zoom);
                // The int cast truncates toward zero. Example: X 7 with zoom 1.5 gives 10.
                p.X = (int)(p.X * zoom);
                p.Y = (int)(p.Y * zoom);
            }
            else if (zoom < 0.0f)
            {
                zoom = Math.Abs(zoom);
                // A negative zoom is treated as a divisor. Example: X 7 with zoom -2 gives 3, and
                // -7 gives -3.
                p.X = (int)(p.X / zoom);
                p.Y = (int)(p.Y / zoom);
            }
            return p;
        }

        /// <summary>
        /// Recolours every shape from Source to Dest depth. For 2-colour and 256-colour targets it
        /// also rebuilds picture-bearing shapes as the picture type for that depth. Each rebuild
        /// loads its image file with Bitmap, so a missing file throws.
        /// </summary>
        public void ConvertColorValues(int Source, int Dest)
        {
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                ((Shape)_screenShapes[i]).ReplaceColor(Source, Dest);
            }

            // For a 2-colour target, advanced pictures become monochrome Pictures. Bit lamps and
            // word lamps with button style 5 or 6 get monochrome copies of their images.
            if (Dest == 2)
            {
                Int32 iConvertObjectIndex = 0;
                string strOldBmpName = "";
                for (int i = 0; i < _screenShapes.Count; i++)
                {
                    // The advanced picture is replaced by a new Picture with the same screen
                    // object, corners and image name. The image is converted through
                    // convertBmpToMonoChrome.
                    if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.ADVANCEDPICTURE)
                    {
                        iConvertObjectIndex = i;
                        strOldBmpName = ((AdvancedPicture)_screenShapes[i]).ImageName;
                        Picture picture = new Picture();
                        picture.ev3ScreenObject = ((Shape)_screenShapes[i]).ev3ScreenObject;
                        picture.SeObjectType(Convert.ToByte(0x00));     // Object type CM_MONOCHROME = 0
                        picture.SetTopLeft(((Shape)_screenShapes[i]).ShapeTL.X, ((Shape)_screenShapes[i]).ShapeTL.Y);
                        picture.SetBottomRight(((Shape)_screenShapes[i]).ShapeBR.X, ((Shape)_screenShapes[i]).ShapeBR.Y);
                        Bitmap bmp = new Bitmap(strOldBmpName);
                        picture.convertBmpToMonoChrome(bmp, strOldBmpName, 2u);
                        picture.ImageName = strOldBmpName;
                        picture.OldImageName = strOldBmpName;
                        // The replacement is appended at the end, so converted pictures move to
                        // the top of the list order. i is stepped back because RemoveAt shifted
                        // the next shape into slot i.
                        _screenShapes.RemoveAt(i);
                        _screenShapes.Add(picture);
                        i--;
                    }
                    else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITLAMP)
                    {
                        if (((BitWizard)_screenShapes[i]).ButtonStyle == 6 || ((BitWizard)_screenShapes[i]).ButtonStyle == 5)
                        {
                            // Bit lamp image paths are rebuilt as the file's directory plus
                            // "\Picture\" plus the file name. Example: "dir\lamp.bmp" becomes
                            // "dir\Picture\lamp.bmp".
                            strOldBmpName = ((BitWizard)_screenShapes[i]).FileName;

                            string fileName = strOldBmpName.Substring(strOldBmpName.LastIndexOf("\\") + 1);
                            FileInfo fi = new FileInfo(strOldBmpName);
                            string directory = fi.Directory.ToString();
                            strOldBmpName = directory + "\\Picture\\" + fileName;

                            // Split keeps only the text before the first dot. For example,
                            // "a.b.bmp" gives "a" as the base name.
                            string[] strTemp = fileName.Split('.');
                            fileName = strTemp[0];

                            // The test looks for "_T" in the image name only, not in the folders.
                            // Without it, the name is rebuilt with CommonConstants.UnderscoreTBmp.
                            if (!fileName.Contains("_T"))
                                strOldBmpName = directory + "\\Picture\\" + fileName + CommonConstants.UnderscoreTBmp;
                            // The monochrome on-image is stored as a copy made with the Picture
                            // copy constructor, built from the shape's own corners.
                            Picture picture = new Picture();
                            picture.ev3ScreenObject = ((Shape)_screenShapes[i]).ev3ScreenObject;
                            picture.SeObjectType(Convert.ToByte(0x00));     // Object type CM_MONOCHROME = 0
                            picture.SetTopLeft(((Shape)_screenShapes[i]).ShapeTL.X, ((Shape)_screenShapes[i]).ShapeTL.Y);
                            picture.SetBottomRight(((Shape)_screenShapes[i]).ShapeBR.X, ((Shape)_screenShapes[i]).ShapeBR.Y);
                            Bitmap bmp = new Bitmap(strOldBmpName);
                            picture.convertBmpToMonoChrome(bmp, strOldBmpName, 2u);
                            picture.ImageName = strOldBmpName;
                            picture.OldImageName = strOldBmpName;
                            ((BitWizard)_screenShapes[i]).Pict = new Picture(picture);

                            // The off-image goes through the same path rebuild, "_T" test and
                            // monochrome conversion as the on-image above.
                            strOldBmpName = ((BitWizard)_screenShapes[i]).FileNameOff;
                            fileName = strOldBmpName.Substring(strOldBmpName.LastIndexOf("\\") + 1);
                            fi = new FileInfo(strOldBmpName);
                            directory = fi.Directory.ToString();
                            strOldBmpName = directory + "\\Picture\\" + fileName;

                            strTemp = fileName.Split('.');
                            fileName = strTemp[0];

                            // As for the on-image, a base name without "_T" is rebuilt with
                            // CommonConstants.UnderscoreTBmp.
                            if (!fileName.Contains("_T"))
                                strOldBmpName = directory + "\\Picture\\" + fileName + CommonConstants.UnderscoreTBmp;
                            picture = new Picture();
                            picture.ev3ScreenObject = ((Shape)_screenShapes[i]).ev3ScreenObject;
                            picture.SeObjectType(Convert.ToByte(0x00));     // Object type CM_MONOCHROME = 0
                            picture.SetTopLeft(((Shape)_screenShapes[i]).ShapeTL.X, ((Shape)_screenShapes[i]).ShapeTL.Y);
                            picture.SetBottomRight(((Shape)_screenShapes[i]).ShapeBR.X, ((Shape)_screenShapes[i]).ShapeBR.Y);
                            bmp = new Bitmap(strOldBmpName);
                            picture.convertBmpToMonoChrome(bmp, strOldBmpName, 2u);
                            picture.ImageName = strOldBmpName;
                            picture.OldImageName = strOldBmpName;
                            ((BitWizard)_screenShapes[i]).PictOff = new Picture(picture);
                        }
                    }
                    else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.WORDLAMP)
                    {
                        // Each word-lamp state up to btNoOfStates is checked on its own. Only
                        // states with style 5 or 6 and a non-empty file name are converted.
                        for (int j = 0; j < ((WordWizard)_screenShapes[i]).ComProp.btNoOfStates; j++)
                        {
                            if (((WordWizard)_screenShapes[i]).ButtonStyle[j] == 6 || ((WordWizard)_screenShapes[i]).ButtonStyle[j] == 5)
                            {
                                // Null and empty names are both skipped before the Bitmap is
                                // loaded.
                                if (((WordWizard)_screenShapes[i]).TextFileName[j] != null)
                                    if (((WordWizard)_screenShapes[i]).TextFileName[j] != "")
                                    {
                                        strOldBmpName = ((WordWizard)_screenShapes[i]).TextFileName[j];
                                        Picture picture = new Picture();
                                        picture.ev3ScreenObject = ((Shape)_screenShapes[i]).ev3ScreenObject;
                                        picture.SeObjectType(Convert.ToByte(0x00));     // Object type CM_MONOCHROME = 0
                                        picture.SetTopLeft(((Shape)_screenShapes[i]).ShapeTL.X, ((Shape)_screenShapes[i]).ShapeTL.Y);
                                        picture.SetBottomRight(((Shape)_screenShapes[i]).ShapeBR.X, ((Shape)_screenShapes[i]).ShapeBR.Y);
                                        Bitmap bmp = new Bitmap(strOldBmpName);
                                        picture.convertBmpToMonoChrome(bmp, strOldBmpName, 2u);
                                        picture.ImageName = strOldBmpName;
                                        picture.OldImageName = strOldBmpName;
                                        ((WordWizard)_screenShapes[i]).FilePict = new Picture(picture);
                                    }
                            }
                        }
                    }
                }
            }

            // For a 256-colour target, plain bitmaps become AdvancedPictures. Bit lamps and word
            // lamps with style 5 or 6 get AdvancedPicture copies of their images. No monochrome
            // conversion is done in this direction.
            if (Dest == 256)
            {
                Int32 iConvertObjectIndex = 0;
                string strOldBmpName = "";
                for (int i = 0; i < _screenShapes.Count; i++)
                {
                    // The bitmap is replaced by an AdvancedPicture with object type 0x60 and the
                    // same corners and image name.
                    if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITMAP)
                    {
                        iConvertObjectIndex = i;
                        strOldBmpName = ((Picture)_screenShapes[i]).ImageName;
                        AdvancedPicture picture = new AdvancedPicture();
                        picture.ev3ScreenObject = ((Shape)_screenShapes[i]).ev3ScreenObject;
                        picture.SeObjectType(Convert.ToByte(0x60));
                        picture.SetTopLeft(((Shape)_screenShapes[i]).ShapeTL.X, ((Shape)_screenShapes[i]).ShapeTL.Y);
                        picture.SetBottomRight(((Shape)_screenShapes[i]).ShapeBR.X, ((Shape)_screenShapes[i]).ShapeBR.Y);
                        Bitmap bmp = new Bitmap(strOldBmpName);
                        picture.ImageName = strOldBmpName;
                        picture.OldImageName = strOldBmpName;
                        // As in the 2-colour branch, the replacement is appended at the end, and i
                        // is stepped back to revisit the shifted slot.
                        _screenShapes.RemoveAt(i);
                        _screenShapes.Add(picture);
                        i--;
                    }
                    else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITLAMP)
                    {
                        if (((BitWizard)_screenShapes[i]).ButtonStyle == 6 || ((BitWizard)_screenShapes[i]).ButtonStyle == 5)
                        {
                            strOldBmpName = ((BitWizard)_screenShapes[i]).FileName;

                            string fileName = strOldBmpName.Substring(strOldBmpName.LastIndexOf("\\") + 1);
                            FileInfo fi = new FileInfo(strOldBmpName);
                            string directory;
                            // The base folder is found differently here. If the path contains
                            // "Picture", it is cut at the last "\Picture"; otherwise it is cut at
                            // the last backslash. Example: "dir\Picture\lamp.bmp" and
                            // "dir\lamp.bmp" both become "dir\Picture\lamp.bmp".
                            if (strOldBmpName.Contains("Picture"))
                                directory = strOldBmpName.Remove(strOldBmpName.LastIndexOf("\\Picture"));
                            else
                                directory = strOldBmpName.Remove(strOldBmpName.LastIndexOf(@"\"));
                            // Unlike the 2-colour branch, the file name is kept as it is, with no
                            // "_T" renaming.
                            strOldBmpName = directory + "\\Picture\\" + fileName;
                            AdvancedPicture picture = new AdvancedPicture();
                            picture.ev3ScreenObject = ((Shape)_screenShapes[i]).ev3ScreenObject;
                            picture.SeObjectType(Convert.ToByte(0x00));     // Object type CE_MONOCHROME or CM_MONOCHROME 0
                            picture.SetTopLeft(((Shape)_screenShapes[i]).ShapeTL.X, ((Shape)_screenShapes[i]).ShapeTL.Y);
                            picture.SetBottomRight(((Shape)_screenShapes[i]).ShapeBR.X, ((Shape)_screenShapes[i]).ShapeBR.Y);
                            Bitmap bmp = new Bitmap(strOldBmpName);
                            picture.ImageName = strOldBmpName;
                            picture.OldImageName = strOldBmpName;
                            ((BitWizard)_screenShapes[i]).AdPict = new AdvancedPicture(picture);

                            // The off-image is rebuilt with the same folder rule and stored in
                            // AdPictOff.
                            strOldBmpName = ((BitWizard)_screenShapes[i]).FileNameOff;
                            fileName = strOldBmpName.Substring(strOldBmpName.LastIndexOf("\\") + 1);
                            fi = new FileInfo(strOldBmpName);
                            string directory1;
                            if (strOldBmpName.Contains("Picture"))
                                directory1 = strOldBmpName.Remove(strOldBmpName.LastIndexOf("\\Picture"));
                            else
                                directory1 = strOldBmpName.Remove(strOldBmpName.LastIndexOf(@"\"));
                            strOldBmpName = directory1 + "\\Picture\\" + fileName;
                            picture = new AdvancedPicture();
                            picture.ev3ScreenObject = ((Shape)_screenShapes[i]).ev3ScreenObject;
                            picture.SeObjectType(Convert.ToByte(0x00));     // Object type CE_MONOCHROME or CM_MONOCHROME 0
                            picture.SetTopLeft(((Shape)_screenShapes[i]).ShapeTL.X, ((Shape)_screenShapes[i]).ShapeTL.Y);
                            picture.SetBottomRight(((Shape)_screenShapes[i]).ShapeBR.X, ((Shape)_screenShapes[i]).ShapeBR.Y);
                            bmp = new Bitmap(strOldBmpName);
                            picture.ImageName = strOldBmpName;
                            picture.OldImageName = strOldBmpName;
                            ((BitWizard)_screenShapes[i]).AdPictOff = new AdvancedPicture(picture);
                        }
                    }
                    else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.WORDLAMP)
                    {
                        // Word-lamp states are converted state by state, under the same style and
                        // file-name conditions as the 2-colour branch.
                        for (int j = 0; j < ((WordWizard)_screenShapes[i]).ComProp.btNoOfStates; j++)
                        {
                            if (((WordWizard)_screenShapes[i]).ButtonStyle[j] == 6 || ((WordWizard)_screenShapes[i]).ButtonStyle[j] == 5)
                            {
                                if (((WordWizard)_screenShapes[i]).TextFileName[j] != null)
                                    if (((WordWizard)_screenShapes[i]).TextFileName[j] != "")
                                    {
                                        strOldBmpName = ((WordWizard)_screenShapes[i]).TextFileName[j];
                                        AdvancedPicture picture = new AdvancedPicture();
                                        picture.ev3ScreenObject = ((Shape)_screenShapes[i]).ev3ScreenObject;
                                        picture.SeObjectType(Convert.ToByte(0x00));     // Object type CE_MONOCHROME or CM_MONOCHROME 0
                                        picture.SetTopLeft(((Shape)_screenShapes[i]).ShapeTL.X, ((Shape)_screenShapes[i]).ShapeTL.Y);
                                        picture.SetBottomRight(((Shape)_screenShapes[i]).ShapeBR.X, ((Shape)_screenShapes[i]).ShapeBR.Y);
                                        Bitmap bmp = new Bitmap(strOldBmpName);
                                        picture.ImageName = strOldBmpName;
                                        picture.OldImageName = strOldBmpName;
                                        ((WordWizard)_screenShapes[i]).AddPict = new AdvancedPicture(picture);
                                    }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Snaps each shape's top-left corner and size down to multiples of the fixed grid cell.
        /// The bottom-right corner is rebuilt from the snapped values.
        /// </summary>
        public void AdjustObjectForFixedGrid()
        {
            int iWidth = 0;
            int iHeight = 0;
            Point p = new Point();
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                // The size is measured before the corner moves, so snapping the position does not
                // change the measured width.
                iWidth = ((Shape)_screenShapes[i]).ShapeBR.X - ((Shape)_screenShapes[i]).ShapeTL.X;
                iHeight = ((Shape)_screenShapes[i]).ShapeBR.Y - ((Shape)_screenShapes[i]).ShapeTL.Y;
                p.X = ((Shape)_screenShapes[i]).ShapeTL.X;
                p.Y = ((Shape)_screenShapes[i]).ShapeTL.Y;
                // Integer division followed by multiplication rounds toward zero to a grid
                // multiple. Example: with a grid width of 8, X 13 becomes 8.
                p.X = (p.X / CommonConstants.FixedGridWidth) * CommonConstants.FixedGridWidth;
                p.Y = (p.Y / CommonConstants.FixedGridHeight) * CommonConstants.FixedGridHeight;
                ((Shape)_screenShapes[i]).SetTopLeft(p.X, p.Y);
                // The width and height are snapped on their own. With a grid width of 8, a width
                // of 20 becomes 16, so the box from X 13 to 33 ends as 8 to 24.
                iWidth = (iWidth / CommonConstants.FixedGridWidth) * CommonConstants.FixedGridWidth;
                iHeight = (iHeight / CommonConstants.FixedGridHeight) * CommonConstants.FixedGridHeight;
                p.X = p.X + iWidth;
                p.Y = p.Y + iHeight;
                ((Shape)_screenShapes[i]).SetBottomRight(p.X, p.Y);

                // Text objects recompute their size after the corners change so that their border
                // follows the snapped box.
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.TEXTOBJECT)
                    ((TextObject)_screenShapes[i]).SetObjectWidthHeight();//this will update the border size
            }
        }

        /// <summary>
        /// Decides by product family whether a shape type can be kept. The checks run in order:
        /// 4030 family first, then 4020, and anything else returns false.
        /// </summary>
        public bool IsObjectSupported(Shape objShape)
        {
            // Products that match the 4030 test never reach the 4020 branch, even if they would
            // also pass it.
            if (CommonConstants.IsProductCompatibleWith4030(CommonConstants.ProductDataInfo.iProductID))
            {
                // The 4030MT variant accepts every shape except groups and keypad types.
                if(CommonConstants.IsProductCompatibleWith4030MT(CommonConstants.ProductDataInfo.iProductID))
                {
                    if (objShape._shapeID == DrawingObjects.GROUP ||
                        objShape._shapeID == DrawingObjects.KEYPAD ||
                        objShape._shapeID == DrawingObjects.ASCIIKEYPAD ||
                        objShape._shapeID == DrawingObjects.CUSTOMKEYPAD ||
                        objShape._shapeID == DrawingObjects.KEYPADWITHTAG || 
                        objShape._shapeID == DrawingObjects.KEYPADPASSWORD)
                        return false;
                    
                    return true;
                }

                // The other 4030 products accept only this list of types. Anything else falls
                // through to the final false.
                if (objShape._shapeID == DrawingObjects.TEXTOBJECT ||
                    objShape._shapeID == DrawingObjects.TEXTWIZARD ||
                    objShape._shapeID == DrawingObjects.DATAENTRYCOIL ||
                    objShape._shapeID == DrawingObjects.DATAENTRYREGISTER ||
                    objShape._shapeID == DrawingObjects.DISPLAYDATACOIL ||
                    objShape._shapeID == DrawingObjects.DISPLAYDATAREGISTER ||
                    objShape._shapeID == DrawingObjects.DISPLAYDATAREGISTERTEXT ||
                    objShape._shapeID == DrawingObjects.DATE ||
                    objShape._shapeID == DrawingObjects.TIME ||
                    objShape._shapeID == DrawingObjects.ALARM ||
                    objShape._shapeID == DrawingObjects.RECTANGLE ||
                    objShape._shapeID == DrawingObjects.ELLIPSE ||
                    objShape._shapeID == DrawingObjects.ANALOGMETER ||
                    objShape._shapeID == DrawingObjects.MULTIPLEBARGRAPH ||
                    objShape._shapeID == DrawingObjects.ADVANCEDPICTURE ||
                    objShape._shapeID == DrawingObjects.WORDLAMP ||
                    objShape._shapeID == DrawingObjects.BITLAMP ||
                    objShape._shapeID == DrawingObjects.SINGLEBARGRAPH)
                    return true;
            }
            else if (CommonConstants.IsProductCompatibleWith4020(CommonConstants.ProductDataInfo.iProductID))
            {
                // 4020-compatible products accept only text, data entry and display, date, time,
                // alarm and single bar graph shapes.
                if (objShape._shapeID == DrawingObjects.TEXTOBJECT ||
                    objShape._shapeID == DrawingObjects.DATAENTRYCOIL ||
                    objShape._shapeID == DrawingObjects.DATAENTRYREGISTER ||
                    objShape._shapeID == DrawingObjects.DISPLAYDATACOIL ||
                    objShape._shapeID == DrawingObjects.DISPLAYDATAREGISTER ||
                    objShape._shapeID == DrawingObjects.DISPLAYDATAREGISTERTEXT ||
                    objShape._shapeID == DrawingObjects.DATE ||
                    objShape._shapeID == DrawingObjects.TIME ||
                    objShape._shapeID == DrawingObjects.ALARM ||
                    objShape._shapeID == DrawingObjects.SINGLEBARGRAPH)
                    return true;
            }

            // Unknown product families and unlisted shape types end here, so
            // RemoveUnSupportedObjects drops them.
            return false;
        }


        /// <summary>
        /// Adds one touch bit button per local function key along the bottom edge of the screen.
        /// Each button copies its key's tasks. `_screenScreenKeys` must hold at least
        /// `_NoOfLocalFunctionKeys` entries.
        /// </summary>
        public void CreateTouchKeysForLocalKeys(int screenWidth, int screenHeight, Graphics g)
        {
            int iX = 0;
            int iY = 0;
            string strButtonName = "F1";
            string strLabel = "";
            int iKeyNumber = 0;
            // Returning early on zero keys also avoids a division by zero just below.
            if (_screenPrizm3._NoOfLocalFunctionKeys == 0)
                return;

            // `iX` is the width of each key's slot. `iY` below is the slot's left X, despite its
            // name. Example: width 320 and 4 keys give slots starting at 0, 80, 160 and 240.
            iX = screenWidth / _screenPrizm3._NoOfLocalFunctionKeys;
            for (int i = 0; i < _screenPrizm3._NoOfLocalFunctionKeys; i++)
            {
                strButtonName = "F";
                // The button name is "F" followed by the key's first key number. For example, key
                // number 3 gives "F3".
                iKeyNumber = _screenScreenKeys[i].FirstKeyNumber;
                strButtonName += iKeyNumber.ToString();
                BitWizard bit = new BitWizard();
                iY = i * iX;
                // Each button is 40 wide and runs from 25 pixels above the bottom edge to 1 pixel
                // above it, whatever the slot width.
                bit.SetTopLeft(iY, screenHeight - 25);
                bit.SetBottomRight(iY + 40, screenHeight - 1);
                // The button is added to the list before its defaults are set. Its shape ID is
                // written both through the list entry and again after SetDefaultProperties.
                _screenShapes.Add(bit);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                bit.SetDefaultProperties();
                bit.ShapeName = strButtonName;
                bit._shapeID = DrawingObjects.BITBUTTON;
                bit.OnTextBorderStyle = RectBorderStyle.Raised;
                bit.ButtonStyle = (byte)0;
                bit.LblPosition = (byte)0;
                bit.LanguageIndex = 0;
                // All nine label entries get zero-length text, because strLabel is empty.
                for (int j = 0; j < 9; j++)
                {
                    bit.LblTextLength[j] = Convert.ToByte(strLabel.Length);
                    bit.LblTextChar[j] = new ushort[bit.LblTextLength[j]];
                    bit.LabelTextMappedFont = new Font("Arial", 9, FontStyle.Regular);
                    CommonConstants.StringToUShortArray(strLabel, bit.LblTextChar[j]);
                }

                // All nine on-text entries get the button name, stored as ushort characters.
                for (int j = 0; j < 9; j++)
                {
                    bit.OnTextLength[j] = Convert.ToByte(strButtonName.Length);
                    bit.OnTextChar[j] = new ushort[bit.OnTextLength[j]];
                    bit.OnTextMappedFont = new Font("Arial", 9, FontStyle.Regular);
                    CommonConstants.StringToUShortArray(strButtonName, bit.OnTextChar[j]);
                }

                // The button is drawn before its task lists are copied, so drawing does not depend
                // on them.
                bit.Draw(g);


                // Each task list is copied only when the key's matching count is above zero.
                // Press, pressed and released lists map to the matching BitWizard task types.
                if (_screenScreenKeys[i].NoOfPressTasks > 0)
                {
                    bit.CopyTaskIDList((int)BitWizard._BitWizardTaskType.eBWPressTasks, _screenScreenKeys[i].PressTaskIDList);
                }
                if (_screenScreenKeys[i].NoOfPressedTasks > 0)
                {
                    bit.CopyTaskIDList((int)BitWizard._BitWizardTaskType.eBWPressedTasks, _screenScreenKeys[i].PressedTaskIDList);
                }
                if (_screenScreenKeys[i].NoOfReleasedTasks > 0)
                {
                    bit.CopyTaskIDList((int)BitWizard._BitWizardTaskType.eBWReleasedTasks, _screenScreenKeys[i].ReleasedTaskIDList);
                }
            }
        }

        /// <summary>
        /// Passes the tag ID replacement to every shape. Each shape decides on its own where OldID
        /// appears and replaces it with NewID.
        /// </summary>
        public void RepalceTagID(int OldID, int NewID)
        {
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                ((Shape)_screenShapes[i]).ReplaceTagID(OldID, NewID);
            }
        }
	}
}
