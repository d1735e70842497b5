/*
 * Editing operations on one screen's shape collection, working through the shared _screenShapes
 * list and _screenSelectedShapes, a list of indices into it. Mouse-down dispatch and the
 * middle-alignment methods act on the selection and record the earlier corners or shape snapshots
 * on _screenUndoActionStack. Other methods scan every shape by its _shapeID and cast it to its
 * concrete type to push a background colour, step word states, find historical trend data, or read
 * and write per-object text for CSV export and import. The Add methods build the default keypad
 * and popup objects sized to Prizm3ScreenStructure's bounds, draw each once into a temporary
 * memory graphics and append it to _screenShapes.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Management;
using System.Collections;
using static ClassList.ImportFileHandler;


namespace ClassList
{
    #region !>>>>>>>>>>> Prizm III API-Project-Structure Class <<<<<<<<<<<<<<<<!
    /// <summary>
    /// Class description: In this file, all classes of type multiple of Prizm-III API-Project-structure files is defined.
    /// Class Name: -NA-
    /// Date of development: 26-05-2009
    /// </summary>

    #endregion
    public partial class Screen
    {
        #region ---------------------------- Methods ------------------------

        /// <summary>
        /// Handles a mouse press on the screen designer. It first refreshes the Shape drawing
        /// limits from the form and marks the mouse as down. It then acts on the current
        /// CommonConstants.DRAWOPERATION: a new shape is added while drawing, the resize cursor is
        /// chosen while resizing, and selection or move handling runs for NONE, SELECTING and
        /// MOVING. The three tests are separate ifs, and each reads DRAWOPERATION at the moment it
        /// runs.
        /// </summary>
        public void OnMouseDown(Object sender, MouseEventArgs e,System.Windows.Forms.Form pForm, Shape TempObject)
        {
            //After calculation in Fwcalc SME the MAX_WINDOW_SIZE_Y is +5 and in my Application the value of MAX_WINDOW_SIZE_Y is +25 always due to no scroller but 
            //if we make objects to that is for Y Axis value greater than 25 then it showing error so we should always need to maintain value of MAX_WINDOW_SIZE_Y as +5
            Shape.MAX_WINDOW_SIZE_X = (Convert.ToInt32(pForm.AutoScrollMinSize.Width / CommonConstants.ZoomFactor) > Convert.ToInt32(pForm.Size.Width / CommonConstants.ZoomFactor)) ? Convert.ToInt32(pForm.AutoScrollMinSize.Width / CommonConstants.ZoomFactor) : Convert.ToInt32(pForm.Size.Width / CommonConstants.ZoomFactor) - 10;
            // Each limit, X above and Y here, is the larger of the scroll extent and the form
            // size, both divided by ZoomFactor; the subtraction applies only to the form-size
            // branch. Example with ZoomFactor 1: an AutoScrollMinSize.Height of 600 and a
            // Size.Height of 480 give 600, while an AutoScrollMinSize.Height of 0 gives 480 - 35 =
            // 445. Widths work the same way, with 10 subtracted.
            Shape.MAX_WINDOW_SIZE_Y = (Convert.ToInt32(pForm.AutoScrollMinSize.Height / CommonConstants.ZoomFactor) > Convert.ToInt32(pForm.Size.Height / CommonConstants.ZoomFactor)) ? Convert.ToInt32(pForm.AutoScrollMinSize.Height / CommonConstants.ZoomFactor) : Convert.ToInt32(pForm.Size.Height / CommonConstants.ZoomFactor) - 35;

            CurrentMouseStatus = MouseStatus.Down;
            if (CommonConstants.DRAWOPERATION == DrawingOperations.DRAWING)
                AddShape(sender, e, pForm, TempObject);

            //code to resize doubleclick selected shape
            if (CommonConstants.DRAWOPERATION == DrawingOperations.RESIZING)
            {
                // This flag is set on every press in RESIZING mode, even when no tracker is hit
                // below.
                _screenUndoResize = true;
                // Every selected shape is tested; each entry of _screenSelectedShapes is an index
                // into _screenShapes.
                for (int i = 0; i < _screenSelectedShapes.Count; i++)
                {
                    // Hit tests take coordinates relative to the screen's top-left corner, so the
                    // screen offset is subtracted from the mouse position. Text objects and text
                    // wizards never change the cursor here. For other hits, setCursor maps the
                    // tracker under the point. When several selected shapes contain the point, the
                    // last one in the selection decides.
                    if (((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).IsPointInShape(
                            e.X - Prizm3ScreenStructure._TopLeftX, e.Y - Prizm3ScreenStructure._TopLeftY)    
                        && ((Shape)_screenShapes[(int)_screenSelectedShapes[i]])._shapeID != DrawingObjects.TEXTOBJECT
                        && ((Shape)_screenShapes[(int)_screenSelectedShapes[i]])._shapeID != DrawingObjects.TEXTWIZARD)
                        Cursor.Current = setCursor(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).IsPointOnTracker
                                (-Prizm3ScreenStructure._TopLeftX + e.X, -Prizm3ScreenStructure._TopLeftY + e.Y), CommonConstants.DRAWOPERATION);
                }
            }
            //code to resize selected shaped : END
            if (CommonConstants.DRAWOPERATION == DrawingOperations.NONE ||
                CommonConstants.DRAWOPERATION == DrawingOperations.SELECTING ||
                CommonConstants.DRAWOPERATION == DrawingOperations.MOVING)
            {
                // Selection and move handling receives the same event and form, and the limits
                // computed above are already set when it runs.
                isMovingOrSelecting(sender, e,pForm);
            }
        }

        
        /// <summary>
        /// This method is used to align the selected shapes to their common horizontal middle.
        /// </summary>
        /// <remarks></remarks>
        public void AlignMiddleHorizontalwrtShape()
        {
            // The top bound starts at the screen height and the bottom bound at 0, so the first
            // pass narrows them to the selection's smallest ShapeTL.Y and largest ShapeBR.Y.
            int topPositionOfAllSelectedShape = 0, bottomPositionOfAllSelectedShape = 0, middlePositionOfAllSelectedShape = 0;
            int iCheckShapeMovingLimit = 0, MiddleOfShape = 0;            
            System.Collections.ArrayList localAlignMiddleShapeActionArrayList = new System.Collections.ArrayList();
            Point TemPoint = new Point(0, 0);

            //Highest Point of the shape
            topPositionOfAllSelectedShape = Convert.ToInt32(_screenPrizm3._BottomRightY - _screenPrizm3._TopLeftY);
            //Lowest Point of the shape
            bottomPositionOfAllSelectedShape = 0;

            for (int i = 0; i < _screenSelectedShapes.Count; i++)
            {
                // The undo record holds three entries per selected shape: its index into
                // _screenShapes, then its top-left and bottom-right corners as they were before
                // this alignment.
                localAlignMiddleShapeActionArrayList.Add(_screenSelectedShapes[i]);
                localAlignMiddleShapeActionArrayList.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL);
                localAlignMiddleShapeActionArrayList.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR);

                if (topPositionOfAllSelectedShape >= ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.Y)
                {
                    topPositionOfAllSelectedShape = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.Y;
                }
                if (bottomPositionOfAllSelectedShape <= ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.Y)
                {
                    bottomPositionOfAllSelectedShape = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.Y;
                }
            }

            // This is the integer midpoint of the combined vertical span. Example: shapes spanning
            // Y 10-30 and 50-70 give a top of 10, a bottom of 70 and a middle of 10 + 60 / 2 = 40.
            middlePositionOfAllSelectedShape = topPositionOfAllSelectedShape + (bottomPositionOfAllSelectedShape - topPositionOfAllSelectedShape) / 2;

            // No shape moves when the midpoint works out to 0, which happens when the bounds are 0
            // and 0 or 0 and 1; the undo entry is still pushed below.
            for (int i = 0; i < _screenSelectedShapes.Count && middlePositionOfAllSelectedShape != 0; i++)
            {


                // Each shape's own midpoint uses the same integer halving. The difference becomes
                // the offset applied to both corners, so the shape keeps its height. Continuing
                // the example: the 10-30 shape has middle 20 and moves by +20 to 30-50, and the
                // 50-70 shape has middle 60 and moves by -20 to 30-50.
                MiddleOfShape = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.Y + (((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.Y - ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.Y) / 2;
                
                iCheckShapeMovingLimit = middlePositionOfAllSelectedShape - MiddleOfShape;
                
                // Point is a value type, so each corner is rebuilt in TemPoint and assigned back
                // whole, with X carried over unchanged.
                TemPoint.Y = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.Y + iCheckShapeMovingLimit;
                TemPoint.X = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.X;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR = TemPoint;
                
                TemPoint.Y = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.Y + iCheckShapeMovingLimit;
                TemPoint.X = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.X;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL = TemPoint;

                // For a group, only its outer corners were moved above; AlignShapes is then called
                // on it. For a polygon or polyline group, CommonConstants.blSimulation is set true
                // first and is left set afterwards.
                if (((Shape)_screenShapes[(int)_screenSelectedShapes[i]])._shapeID == DrawingObjects.GROUP)
                {
                    if (((Group)_screenShapes[(int)_screenSelectedShapes[i]]).IsPolyGonGroup ||
                        ((Group)_screenShapes[(int)_screenSelectedShapes[i]]).IsPolyLineGroup)
                        CommonConstants.blSimulation = true;
                    ((Group)_screenShapes[(int)_screenSelectedShapes[i]]).AlignShapes();
                }
            }
            // Marks the screen as changed and records one Layout undo action for the whole
            // alignment.
            DirtyFlag = true;
            _screenUndoActionStack.PushAction(ActionID.Layout, localAlignMiddleShapeActionArrayList);
        }

        /// <summary>
        /// This method is used to align the selected shapes to their common vertical middle.
        /// </summary>
        /// <remarks></remarks>
        public void AlignMiddleVerticalwrtShape()
        {
            // These are the same steps as the horizontal version, on the X axis. Here
            // rightMostPositionOfShapeSelectedInScreen starts at the screen width and is lowered
            // to the smallest ShapeTL.X. leftMostPositionOfShapeSelectedInScreen starts at 0 and
            // is raised to the largest ShapeBR.X.
            int leftMostPositionOfShapeSelectedInScreen = 0, rightMostPositionOfShapeSelectedInScreen = 0, middlePositionOfAllSelectedShape = 0;
            int iCheckShapeMovingLimit = 0, MiddleOfShape = 0;
            System.Collections.ArrayList localAlignMiddleShapeActionArrayList = new System.Collections.ArrayList();
            Point TemPoint = new Point(0, 0);

            //Rightest Point of the shape which is selected
            rightMostPositionOfShapeSelectedInScreen = Convert.ToInt32(_screenPrizm3._BottomRightX - _screenPrizm3._TopLeftX );
            //Lowest Point of the shape which we have selected
            leftMostPositionOfShapeSelectedInScreen = 0;
            for (int i = 0; i < _screenSelectedShapes.Count; i++)
            {
                localAlignMiddleShapeActionArrayList.Add(_screenSelectedShapes[i]);
                localAlignMiddleShapeActionArrayList.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL);
                localAlignMiddleShapeActionArrayList.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR);

                if (rightMostPositionOfShapeSelectedInScreen >= ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.X)
                {
                    rightMostPositionOfShapeSelectedInScreen = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.X;
                }
                if (leftMostPositionOfShapeSelectedInScreen <= ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.X)
                {
                    leftMostPositionOfShapeSelectedInScreen = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.X;
                }
            }

            // This is the midpoint between those two bounds. Example: shapes spanning X 0-40 and
            // 100-120 give 0 + 120 / 2 = 60. The first shape (middle 20) moves +40 to 40-80, and
            // the second (middle 110) moves -50 to 50-70.
            middlePositionOfAllSelectedShape = rightMostPositionOfShapeSelectedInScreen + (leftMostPositionOfShapeSelectedInScreen - rightMostPositionOfShapeSelectedInScreen) / 2;
            // As in the horizontal version, no shape moves when the midpoint is 0.
            for (int i = 0; i < _screenSelectedShapes.Count && middlePositionOfAllSelectedShape != 0; i++)
            {

                MiddleOfShape = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.X + (((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.X - ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.X) / 2;
                
                iCheckShapeMovingLimit = middlePositionOfAllSelectedShape - MiddleOfShape;
                
                // Both corners get the same offset, so each shape keeps its width; Y is copied
                // unchanged.
                TemPoint.X = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.X + iCheckShapeMovingLimit;
                TemPoint.Y = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.Y;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR = TemPoint;
                
                TemPoint.X = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.X + iCheckShapeMovingLimit;
                TemPoint.Y = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.Y;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL = TemPoint;

               

                // Groups get the same AlignShapes follow-up, with the same blSimulation setting,
                // as in the horizontal version.
                if (((Shape)_screenShapes[(int)_screenSelectedShapes[i]])._shapeID == DrawingObjects.GROUP)
                {
                    if (((Group)_screenShapes[(int)_screenSelectedShapes[i]]).IsPolyGonGroup ||
                        ((Group)_screenShapes[(int)_screenSelectedShapes[i]]).IsPolyLineGroup)
                        CommonConstants.blSimulation = true;
                    ((Group)_screenShapes[(int)_screenSelectedShapes[i]]).AlignShapes();
                }
            }
            DirtyFlag = true;
            _screenUndoActionStack.PushAction(ActionID.Layout, localAlignMiddleShapeActionArrayList);
        }

        /// <summary>
        /// Runs MakeEqualHeight and then MakeEqualWidth, in that order.
        /// </summary>
        public void MakeEqualSize()
        {
            MakeEqualHeight();
            MakeEqualWidth();
        }

        /// <summary>
        /// Set the screen background value to shape which supports transparent
        /// </summary>
        /// <param name="pScreenBackgroundColorIndex">Background color for the screen</param>
        public void SetTransparentColorToObjects(byte pScreenBackgroundColorIndex)
        {
            // Products that IsProductSupports2Color reports as two-colour return at once, so no
            // shape's colours change for them.
            if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                return;

            // One TextInfo local is reused for every bit wizard's on and off text. Each use reads
            // the current value first, so nothing carries over between shapes.
            BitWizard.TextInfo lcTextInfo = new BitWizard.TextInfo();
            
            for (int i= 0 ; i < _screenShapes.Count; i++ )
                if ((_screenShapes[i] as Shape).IsShapeTransparent)
                {
                    // Every transparent shape, whatever its type, first has the index stored as
                    // the _BGColor of its ev3ScreenObject, which is read into a local, changed and
                    // assigned back whole.
                    Shape.EV3Shape lcObjinfo = new Shape.EV3Shape();
                    lcObjinfo = (_screenShapes[i] as Shape).ev3ScreenObject;
                    lcObjinfo._BGColor = pScreenBackgroundColorIndex;
                    (_screenShapes[i] as Shape).ev3ScreenObject = lcObjinfo;
                
                    // The type-specific branches are tried in order, and the first that fits wins.
                    // Bit wizards that IsShapeTypeisNotAllowedOverlappedobjects accepts and
                    // IsShapeisNotONandOFFText rejects, and after them bit lamps, get the index on
                    // both their ON and OFF text backgrounds. Shapes matching none of the typed
                    // branches fall to the final else, which sets a fill colour built from
                    // ColorArray as described below.
                    if ((_screenShapes[i] as Shape).IsShapeTypeisNotAllowedOverlappedobjects() && !(_screenShapes[i] as Shape).IsShapeisNotONandOFFText())
                    {
                            lcTextInfo = (_screenShapes[i] as BitWizard).OnTextInfo;
                            lcTextInfo._txtinfoLblTxtBgColIndex = pScreenBackgroundColorIndex;
                            (_screenShapes[i] as BitWizard).OnTextInfo = lcTextInfo;

                            lcTextInfo = (_screenShapes[i] as BitWizard).OffTextInfo;
                            lcTextInfo._txtinfoLblTxtBgColIndex = pScreenBackgroundColorIndex;
                            (_screenShapes[i] as BitWizard).OffTextInfo = lcTextInfo;
                    }
                    else if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.BITLAMP)
                    {
                        lcTextInfo = (_screenShapes[i] as BitWizard).OnTextInfo;
                        lcTextInfo._txtinfoLblTxtBgColIndex = pScreenBackgroundColorIndex;
                        (_screenShapes[i] as BitWizard).OnTextInfo = lcTextInfo;

                        lcTextInfo = (_screenShapes[i] as BitWizard).OffTextInfo;
                        lcTextInfo._txtinfoLblTxtBgColIndex = pScreenBackgroundColorIndex;
                        (_screenShapes[i] as BitWizard).OffTextInfo = lcTextInfo;
                    }
                    else if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.TEXTWIZARD)
                    {
                        // Text wizards keep the background index in their CommonProperty, which is
                        // read and written back like the other property values here.
                        TextWizard.ComProp lctemp = new TextWizard.ComProp();
                        lctemp = (_screenShapes[i] as TextWizard).CommonProperty;
                        lctemp._yBgCol = pScreenBackgroundColorIndex;
                        (_screenShapes[i] as TextWizard).CommonProperty = lctemp;
                    }
                    else if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.WORDBUTTON ||
                             (_screenShapes[i] as Shape)._shapeID == DrawingObjects.WORDLAMP)
                    {
                        (_screenShapes[i] as WordWizard).TextBGColor[0] = pScreenBackgroundColorIndex;
                    }
                    else if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.MULTIPLEBARGRAPH)
                    {
                        (_screenShapes[i] as BarGraph).BargraphBackColor = pScreenBackgroundColorIndex;
                    }
                    else if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.ANALOGMETER)
                    {
                        AnalogMeter.CommonInformation localCommonInfo = new AnalogMeter.CommonInformation();
                        localCommonInfo = (_screenShapes[i] as AnalogMeter).CommonInfo;
                        localCommonInfo._btIndexOfBgColor = pScreenBackgroundColorIndex;
                        (_screenShapes[i] as AnalogMeter).CommonInfo = localCommonInfo;
                    }
                    else if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.KEYPAD)
                    {
                        (_screenShapes[i] as Keypad).KeyPadBGColor = pScreenBackgroundColorIndex;
                    }

                    //MOVED TO LAST , WHICH IS CHECKING ALL EMPTY FILL , BACK COLOR , BITLAMPTEXT , WORDLAMP, ANALOG, MULTIPLEBAR ,TXTWIZARD 
                    else (_screenShapes[i] as Shape).ShapeFillColor = System.Drawing.Color.FromArgb(
                                      CommonConstants.ProductDataInfo.ColorArray[pScreenBackgroundColorIndex, 0],
                                              CommonConstants.ProductDataInfo.ColorArray[pScreenBackgroundColorIndex, 1],
                                              CommonConstants.ProductDataInfo.ColorArray[pScreenBackgroundColorIndex, 2]);
                }
                else
                {
                    // Opaque shapes keep their own fills. Only bit wizards of the two kinds above
                    // get the screen colour as a Color, built with Color.FromArgb from the
                    // product's ColorArray row for the index (columns 0, 1 and 2 as red, green and
                    // blue). Word buttons and lamps instead get _screenPrizm3._ScreenBgColorIndex
                    // rather than the index passed in. Other opaque shapes are not changed.
                    if ((_screenShapes[i] as Shape).IsShapeTypeisNotAllowedOverlappedobjects() && !(_screenShapes[i] as Shape).IsShapeisNotONandOFFText())
                        (_screenShapes[i] as BitWizard).ScreenBGColor = System.Drawing.Color.FromArgb(
                                     CommonConstants.ProductDataInfo.ColorArray[pScreenBackgroundColorIndex, 0],
                                      CommonConstants.ProductDataInfo.ColorArray[pScreenBackgroundColorIndex, 1],
                                      CommonConstants.ProductDataInfo.ColorArray[pScreenBackgroundColorIndex, 2]);
                    else if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.BITLAMP)
                        (_screenShapes[i] as BitWizard).ScreenBGColor = System.Drawing.Color.FromArgb(
                            CommonConstants.ProductDataInfo.ColorArray[pScreenBackgroundColorIndex, 0],
                           CommonConstants.ProductDataInfo.ColorArray[pScreenBackgroundColorIndex, 1],
                           CommonConstants.ProductDataInfo.ColorArray[pScreenBackgroundColorIndex, 2]);
                    else if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.WORDBUTTON)
                        (_screenShapes[i] as WordWizard).ScreenBackGroundColor = _screenPrizm3._ScreenBgColorIndex;
                    else if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.WORDLAMP)
                        (_screenShapes[i] as WordWizard).ScreenBackGroundColor = _screenPrizm3._ScreenBgColorIndex;
                }
        }

       
        /// <summary>
        /// This method is used to set the proper historical object ID manually
        /// This is a very specific function , where in group if HTD is there , its object id points to the group it self
        /// instead of HTD object , since it will be take care and hence this workout around done with the below function
        /// </summary>
        public void SetHisTrendStartEndIndirectAddTagID(int piTagID , int piShapeID , int piStartEndNo)
        {
            // Matches on ObjectID first and then requires a historical trend, so a group sharing
            // that ObjectID is passed over and the scan goes on. piStartEndNo picks the slot in
            // StarEndTagid. Only the first trend matched is updated, and if none matches nothing
            // changes.
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if ((((Shape)_screenShapes[i])).ObjectID == Convert.ToUInt32(piShapeID))
                {
                    if ((((Shape)_screenShapes[i]))._shapeID == DrawingObjects.HISTORICALTRENDS)
                    {
                        ((HistoricalTrend)_screenShapes[i]).StarEndTagid[piStartEndNo] = piTagID;
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Get the Bytes for HistoricalTrend of type Indirect Address
        /// </summary>
        /// This is used for Export Binary
        /// Bytes contains of
        ///    1      byte  for Hour
        ///    3      bytes for Data Address (Tag ID + iEquivalentBitPosition)
        ///    1      byte  reserved
        ///    1      byte  reserved
        ///    
        /// <returns>6 byte array which has HT information</returns>
        public Byte[] GetHisTrendStartEndIndirectAddBytes(int piTagNo , int piShapeID)
        {
            // Starts as six zero bytes, which are what the caller gets when no historical trend
            // has piShapeID as its ObjectID.
            Byte[] bytesToSend = new Byte[6];
            // The scan does not stop on a match, so if several trends share the ObjectID, the last
            // one's bytes are returned.
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if ((((Shape)_screenShapes[i]))._shapeID == DrawingObjects.HISTORICALTRENDS)
                {                   
                    if ((((Shape)_screenShapes[i])).ObjectID == (ulong)piShapeID)
                    {
                        bytesToSend = ((HistoricalTrend)_screenShapes[i]).GetStartEndIndirectAddBytes(piTagNo);
                    }
                }
            }

            return bytesToSend;
        }


        /// <summary>
        /// Direct-address counterpart of GetHisTrendStartEndIndirectAddBytes. It runs the same
        /// search, returns the same six zero bytes when nothing matches and lets the last match
        /// win. The bytes come from the trend's GetStartEndDirectAddBytes for piTagNo.
        /// </summary>
        public Byte[] GetHisTrendStartEndDirectAddBytes(int piTagNo , int piShapeID)
        {
            Byte[] bytesToSend = new Byte[6];
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if ((((Shape)_screenShapes[i]))._shapeID == DrawingObjects.HISTORICALTRENDS)
                {
                    if ((((Shape)_screenShapes[i])).ObjectID == (ulong)piShapeID)
                    {
                        bytesToSend = ((HistoricalTrend)_screenShapes[i]).GetStartEndDirectAddBytes(piTagNo);
                    }
                }
            }

            return bytesToSend;
        }

        
        /// <summary>
        /// check if this  tagID is present in any of the screen object 
        /// such as HTD object's direct and indirect start and end variable or 
        /// if tag is present any object inside group
        /// </summary>
        public bool IsTagPresentInHistoricalTrend(int pTagId)
        {
            // Top-level trends are checked through IsLoggedTagPresent, and groups are searched
            // through IsHistoricalTrendTagInGroup. Returns true at the first hit, and false when
            // the screen has no shapes or none matches.
            for (int i = 0; i < _screenShapes.Count; i++ )
            {
                if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.HISTORICALTRENDS)
                {
                    if ((_screenShapes[i] as HistoricalTrend).IsLoggedTagPresent(pTagId))
                        return true;
                }
                else if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.GROUP)
                {
                    if (IsHistoricalTrendTagInGroup(_screenShapes[i] as Shape, pTagId))
                        return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Moves every word button and word lamp on the screen to a new state. With pIncrDecr true,
        /// pState is a signed step, applied only when the result stays within 0 to btNoOfStates -
        /// 1. With pIncrDecr false, pState is the target state, applied when it is below
        /// btNoOfStates. ScreenFlag is set when any shape changes.
        /// </summary>
        public void SetState(int pState, bool pIncrDecr)
        {
            for (int i = 0; i < _screenShapes.Count; i++)
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.WORDBUTTON ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.WORDLAMP )
                {
                    // In step mode, pState is masked to its low byte before Convert.ToByte, so a
                    // step of -1 is passed as 255 instead of raising an overflow; the range test
                    // uses the signed value.
                    if (pIncrDecr)
                    {
                        // Example with 4 states: state 2 with step +1 gives 3, which is applied.
                        // Step +2 gives 4, which is outside the range, so that shape keeps state
                        // 2. Each shape is checked on its own, so some may move while others stay.
                        if (((WordWizard)_screenShapes[i]).CurrState + pState < ((WordWizard)_screenShapes[i]).ComProp.btNoOfStates
                            && ((WordWizard)_screenShapes[i]).CurrState + pState >= 0)
                        {
                            ((WordWizard)_screenShapes[i]).CurrState += Convert.ToByte(pState & 0x00ff);
                            ScreenFlag = true;
                        }
                    }
                    else
                    {
                        if (pState < ((WordWizard)_screenShapes[i]).ComProp.btNoOfStates)
                        {
                            ((WordWizard)_screenShapes[i]).CurrState = Convert.ToByte(pState & 0x00ff);
                            ScreenFlag = true;
                        }
                    }
                }
        }

        /// <summary>
        /// Steps each word button or lamp back by one, but only while its state is above
        /// zero.
        /// </summary>
        public void SetPrevState()
        {
            // Unlike SetState, this leaves ScreenFlag unchanged.
            for (int i = 0; i < _screenShapes.Count; i++)
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.WORDBUTTON ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.WORDLAMP)
                    if (((WordWizard)_screenShapes[i]).CurrState > 0)
                        ((WordWizard)_screenShapes[i]).CurrState -= 1;
        }



        /// <summary>
        /// This method is used to Checks whether there is property that changes or not Changes made are
        /// Stored in the action stack if there is a change it make the dirty  flag true.
        /// </summary>
        /// <remarks></remarks>
        public void PropertyChange()
        {
            // Nothing is pushed when no shape is selected; otherwise a single PropertyChange undo
            // action covers the whole selection.
            System.Collections.ArrayList localArrayPropertyChangesList = new System.Collections.ArrayList();
            if (_screenSelectedShapes.Count > 0)
            {
                Shape TemporaryShape;
                System.UInt32 objId;
                for (int i = 0; i < _screenSelectedShapes.Count; i++)
                {
                    objId = ((Shape)_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])]).ObjectID;
                    Shape shape = (Shape)_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])];
                    // The task count is taken before createObject, so the tasks the copy's
                    // constructor appends to TaskManager.TaskManagerTasks are exactly those past
                    // this mark.
                    int tasks = TaskManager.TaskManagerTasks.Count;
                    // A copy of each selected shape is pushed as the undo snapshot. The ObjectID
                    // is restored on the copy so undo can match it to the live shape, and so is the
                    // background index (an ellipse's copy takes it from its fill colour), from which
                    // the grid sets the shape's transparency. A button's, data entry's or group's copy gives back the task copies
                    // its constructor made and keeps the shape's own tasks, and a group's copy holds the group's
                    // own members and keeps its name; the snapshot holds clones of
                    // the shape's tasks, which undo and redo exchange with the list's (a grid edit changes
                    // a Go to's target or a button's tag in its task).
                    TemporaryShape = createObject((Shape)_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])], false);
                    TemporaryShape.ObjectID = objId;
                    TemporaryShape.ShapeBgColor = shape.ShapeBgColor;
                    if (TemporaryShape is BitWizard || TemporaryShape is RegisterDataEntry || TemporaryShape is Group)
                    {
                        // Removes everything appended since the mark, then points the copy at the
                        // original's press, pressed and released task ID lists.
                        TaskManager.TaskManagerTasks.RemoveRange(tasks, TaskManager.TaskManagerTasks.Count - tasks);
                        TemporaryShape.SetTouchScreenTasksListIDList(shape.GetPressTaskIDList(), shape.GetPressedTaskIDList(), shape.GetReleasedTaskIDList());
                    }
                    if (TemporaryShape is Group)
                        ((Group)TemporaryShape).KeepMembersOf((Group)shape);
                    // Entries per shape vary in number: the copy comes first, followed by clones
                    // of every task whose TaskID is in the shape's GetAllTaskID list, so the undo
                    // list has no fixed stride.
                    localArrayPropertyChangesList.Add(TemporaryShape);
                    System.Collections.ArrayList taskIDs = shape.GetAllTaskID();
                    localArrayPropertyChangesList.AddRange(TaskManager.TaskManagerTasks.FindAll(t => taskIDs.Contains(t.TaskID)).ConvertAll(t => t.Clone()));
                }
                _screenUndoActionStack.PushAction(ActionID.PropertyChange, localArrayPropertyChangesList);
            }
        }

        /// <summary>
        /// Object IDs are returned in collection order, the same positions
        /// SetScreenShapeObjectIdList writes them back to.
        /// </summary>
        public List<uint> GetScreenShapeObjectIdList()
        {
            List<uint> uiShapeObjectId = new List<uint>();
            for (int i = 0; i < this._screenShapes.Count; i++)
            {
                uiShapeObjectId.Add(((Shape)this._screenShapes[i]).ObjectID);
            }
            return uiShapeObjectId;
        }
        /// <summary>
        /// Assigns by position, so the list must follow the current order of _screenShapes and be
        /// no longer than it. A shorter list leaves the remaining shapes unchanged.
        /// </summary>
        public void SetScreenShapeObjectIdList(List<uint> puiShapeObjectId)
        {
            for (int i = 0; i < puiShapeObjectId.Count; i++)
            {
                ((Shape)this._screenShapes[i]).ObjectID = puiShapeObjectId[i];
            }
        }

        
        /// <summary>
        /// Writes one CSV line for each text-bearing property of each exportable shape to
        /// pFileStream. Every field is encoded with StringToByte, as ASCII or not as _IsAscii says.
        /// Progress is reported after each exportable shape.
        /// </summary>
        public void ExportObjectsInfo(System.IO.FileStream pFileStream, CommonConstants.ExportObjectsInfo pExportObjInfo)
        {
            Byte[] convert = new Byte[1000];
            List<string> ReadonlyTextList = new List<string>();
            string propName = "";
            bool pIsAscii = pExportObjInfo._IsAscii;
            bool lcblHideObj = false;

            // If the screen holds a HIDEPOPUPSCREEN object, the progress maximum used below is one
            // less than the shape count.
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.HIDEPOPUPSCREEN)
                {
                    lcblHideObj = true;
                    break;
                }
            }
            
            int iLblProgressIndicator = 0;
            int iProgressMaxValue = 0;
            
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (((Shape)_screenShapes[i]).IsShapeTobeExport())
                {
                    // GetPropertiesNamesContainingText is called again on each pass. Each name
                    // yields a row of a leading separator, the screen name, the shape type, the
                    // ObjectID, the property name and then one field per text returned by GetText.
                    // Every field is followed by strImportTagsCSV, and the row ends with
                    // strNewLineCharacter.
                    for (int k = 0; k < ((Shape)_screenShapes[i]).GetPropertiesNamesContainingText().Count; k++)
                    {
                        propName = ((Shape)_screenShapes[i]).GetPropertiesNamesContainingText()[k]; ;
                    
                        convert = StringToByte(CommonConstants.strImportTagsCSV, pIsAscii);
                        pFileStream.Write(convert, 0, convert.Length);

                        convert = StringToByte(ScreenName + CommonConstants.strImportTagsCSV, pIsAscii);
                        pFileStream.Write(convert, 0, convert.Length);

                        convert = StringToByte(((Shape)_screenShapes[i]).GetShapeType() + CommonConstants.strImportTagsCSV, pIsAscii);
                        pFileStream.Write(convert, 0, convert.Length);

                        convert = StringToByte(((Shape)_screenShapes[i]).ObjectID.ToString() + CommonConstants.strImportTagsCSV, pIsAscii);
                        pFileStream.Write(convert, 0, convert.Length);

                        convert = StringToByte(propName + CommonConstants.strImportTagsCSV, pIsAscii);
                        pFileStream.Write(convert, 0, convert.Length);

                        // GetText receives the shape's type, its index into _screenShapes and the
                        // property name.
                        ReadonlyTextList.Clear();
                        ReadonlyTextList = GetText(((Shape)_screenShapes[i])._shapeID, i, propName);

                        int clmnNo = 0;
                        for (clmnNo = 0; clmnNo < ReadonlyTextList.Count; clmnNo++)
                        {
                            convert = StringToByte(ReadonlyTextList[clmnNo] + CommonConstants.strImportTagsCSV, pIsAscii);
                            pFileStream.Write(convert, 0, convert.Length);
                        }

                        convert = StringToByte(CommonConstants.strNewLineCharacter, pIsAscii);
                        pFileStream.Write(convert, 0, convert.Length);
                    }
                    // Progress counts only exported shapes, measured against a maximum based on
                    // all shapes.
                    iLblProgressIndicator++;
                    if (lcblHideObj)
                        iProgressMaxValue = _screenShapes.Count -1;
                    else
                        iProgressMaxValue = _screenShapes.Count;

                    _exportObjectsProgressBar.Invoke(iLblProgressIndicator, iProgressMaxValue, _screenName);
                }
            }   
        }

        /// <summary>
        /// Applies one imported row to the shape whose ObjectID equals _ObjId and whose own
        /// _shapeID equals the ID that GetShapeIdFromName gives for the row's ShapeType, then
        /// returns SetText's result. Every non-matching shape passed on the way sets
        /// ObjectIdDontMatch, so with no match that becomes the result. An empty screen gets it
        /// explicitly below.
        /// </summary>
        public ImportObjectErrorsAndWarnings ImportObjectsInformation(CommonConstants.ImportObj pImportObj , List<int> piLanguageIds,
            List<string> plstLanguageNotPresent)
        {
            ImportObjectErrorsAndWarnings lcblRetFlag = ImportObjectErrorsAndWarnings.None;

            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if ((((Shape)_screenShapes[i])).ObjectID == Convert.ToUInt32(pImportObj._ObjId) &&
                    (((Shape)_screenShapes[i])).GetShapeIdFromName(pImportObj.ShapeType) == ((Shape)_screenShapes[i])._shapeID)
                {
                     // SetText writes the texts for the given language IDs to the shape at index
                     // i. _localScreenFlag marks the screen as changed, and the search stops at
                     // the first match.
                     lcblRetFlag = SetText(((Shape)_screenShapes[i])._shapeID, i, piLanguageIds, pImportObj._LanguageText,plstLanguageNotPresent);
                    _localScreenFlag = true;
                    break;
                }
                else
                    lcblRetFlag = ImportObjectErrorsAndWarnings.ObjectIdDontMatch;
            }

            if (_screenShapes.Count == 0)
                lcblRetFlag = ImportObjectErrorsAndWarnings.ObjectIdDontMatch;
            
            return lcblRetFlag;
        }
      
        
        /// <summary>
        /// This method is used to add new Ascii keypad default screen.
        /// </summary>
        /// <remarks></remarks>
        public void AddAsciiKeypadScreen()
        {
            //Set default shape properties to Ascii keypad.
            Shape.EV3Shape ev3Ascii = new Shape.EV3Shape();
            // The keypad's bottom-right corner sits one unit inside the screen's, or 20 units
            // inside horizontally on two-colour products.
            AsciiKeypad ascii = new AsciiKeypad();

            if(CommonConstants.IsProductSupports2Color(CommonConstants.ProductIdentifier))
                ascii.ShapeBR = new Point(Prizm3ScreenStructure._BottomRightX - 20, Prizm3ScreenStructure._BottomRightY - 1);
            else
                ascii.ShapeBR = new Point(Prizm3ScreenStructure._BottomRightX - 1, Prizm3ScreenStructure._BottomRightY - 1);
            // The memory graphics spans the screen bounds and serves only the Draw call below; it
            // is disposed once the keypad is in the list.
            Graphics memDC = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

            // When the bottom-right X is less than its Y, the default NoOfCol and NoOfRow are
            // swapped before drawing.
            if (ascii.ShapeBR.X < ascii.ShapeBR.Y)
            {
                int iTemp;
                iTemp = ascii.NoOfCol;
                ascii.NoOfCol = ascii.NoOfRow;
                ascii.NoOfRow = iTemp;
            }

            //Add the Ascii keypad object to the Arraylist
            ascii.Draw(memDC);
            _screenShapes.Add(ascii);
            memDC.Dispose();
        }

        /// <summary>
        /// This method is used to add new Numeric keypad default objects.
        /// </summary>
        /// <remarks></remarks>
        public void AddNumericKeypadScreen(byte btKeypadStyle)
        {
            //Set default shape properties to Numeric keypad.
            Shape.EV3Shape ev3Keypad = new Shape.EV3Shape();
            Keypad keypad = new Keypad();

            // The bottom-right corner sits one unit inside the screen, except on two-colour
            // products, which keep 20 units clear on the right. On those products, screen 65003 on
            // a vertical 4030MT product or any vertical product also stops 48 units above the
            // bottom. Screen 65001 on a horizontal 4030MT product gets a KeyGapWidth of 3.
            if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductIdentifier))
            {
                if (ScreenNumber == 65003 && 
                    (CommonConstants.Is4030MTVerticalProduct(CommonConstants.ProductDataInfo.iProductID) || CommonConstants._isProductVertical ))
                {
                    keypad.ShapeBR = new Point(Prizm3ScreenStructure._BottomRightX - 20, Prizm3ScreenStructure._BottomRightY - 48);
                }
                else
                {
                    keypad.ShapeBR = new Point(Prizm3ScreenStructure._BottomRightX - 20, Prizm3ScreenStructure._BottomRightY - 1);

                    if (ScreenNumber == 65001 && CommonConstants.Is4030MTHorizontalProduct(CommonConstants.ProductDataInfo.iProductID))
                        keypad.KeyGapWidth = 3;
                }
            }
            else
                keypad.ShapeBR = new Point(Prizm3ScreenStructure._BottomRightX - 1, Prizm3ScreenStructure._BottomRightY - 1);

            // The style is set before the keypad is drawn and before the key loop below reads
            // TotalKeysForAKeypadStyle.
            keypad.KeypadStyle = btKeypadStyle;
            Graphics memDC = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

            //Add the Numeric keypad object to the Arraylist
            keypad.Draw(memDC);
            _screenShapes.Add(keypad);

            // Screen numbers above 65000 turn DisplayAreaCheck on, and all others turn it off. The
            // shape is reached through the list entry just added, which is this same keypad.
            if (ScreenNumber > 65000)
                ((Keypad)_screenShapes[_screenShapes.Count - 1]).DisplayAreaCheck = true;
            else
                ((Keypad)_screenShapes[_screenShapes.Count - 1]).DisplayAreaCheck = false;

            // The first label text slot gets the screen name as UInt16 values, in an array sized
            // to the name's length.
            keypad.LabelTextChar[0] = new UInt16[ScreenName.Length];
            CommonConstants.StringToUShortArray(ScreenName, keypad.LabelTextChar[0]);

            // Each key gets a fresh KeypadKeys with defaults from its index, the number of
            // languages in LanguageIdList and the style; this happens after the Draw call above.
            for (int i = 0; i < keypad.TotalKeysForAKeypadStyle; i++)
            {
                keypad.KeysInformation[i] = new KeypadKeys();
                keypad.KeysInformation[i].SetDefaultPropertiesOfKeys(Convert.ToByte(i), Convert.ToInt16(CommonConstants.LanguageIdList.Count), keypad.KeypadStyle);
            }
            memDC.Dispose();
        }

        
        /// <summary>
        /// This method is used to add new default popup screen objects.
        /// </summary>
        /// <remarks></remarks>
        public void AddPopUpScreenDefaultObjects()
        {
            //Set default shape properties to popup screen.
            Shape.EV3Shape ev3Switch = new Shape.EV3Shape();
            // Builds the screen's hide-popup object, a BitWizard covering the whole screen, which
            // ExportObjectsInfo recognises by its HIDEPOPUPSCREEN ID.
            BitWizard aScreen = new BitWizard();

            // Convert.ToInt16 throws if a corner exceeds the Int16 range. The drawn corner stops
            // one unit inside the screen, while PopUpScreenRight takes the full right edge.
            aScreen.PtBottomRtX = Convert.ToInt16(Prizm3ScreenStructure._BottomRightX - 1);
            aScreen.PtBottomRtY = Convert.ToInt16(Prizm3ScreenStructure._BottomRightY - 1);
            aScreen.PopUpScreenRight = Convert.ToInt16(Prizm3ScreenStructure._BottomRightX);

            Graphics memDC = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

            // The ID is changed through the list entry after adding. That entry is the same object
            // as aScreen, so SetDefaultProperties and Draw below run with HIDEPOPUPSCREEN as its
            // ID.
            _screenShapes.Add(aScreen);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.HIDEPOPUPSCREEN;

            aScreen.SetDefaultProperties();

            aScreen.PopupScreenTL   = new Point((int)Prizm3ScreenStructure._TopLeftX, (int)Prizm3ScreenStructure._TopLeftY);
            aScreen.PopupScreenBR   = new Point((int)Prizm3ScreenStructure._BottomRightX, (int)Prizm3ScreenStructure._BottomRightY);

            aScreen.Draw(memDC); 
            // The object counter is incremented for the HIDEPOPUPSCREEN ID, converted to a byte.
            aScreen.IncrementObjectCount(Convert.ToByte(((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID));
            memDC.Dispose();
        }

        /// <summary>
        /// Searches only top-level coil and register data entries and returns true at the first
        /// whose PopUpScreenNumber equals pScreenNumber; shapes inside groups are not examined.
        /// </summary>
        public bool IsDataEntryObjectAssigned(int pScreenNumber)
        {
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYCOIL)
                {
                    if (((CoilDataEntry)_screenShapes[i]).PopUpScreenNumber == pScreenNumber)
                        return true;
                }
                else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER)
                {
                    if (((RegisterDataEntry)_screenShapes[i]).PopUpScreenNumber == pScreenNumber)
                        return true;
                }
            }
            return false;
        }

        public void IsDataEntryObjectAssigned_usage(int pScreenNumber)
        {
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYCOIL)
                {
                    if (((CoilDataEntry)_screenShapes[i]).PopUpScreenNumber == pScreenNumber)
                    { }
                        
                }
                else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER)
                {
                    if (((RegisterDataEntry)_screenShapes[i]).PopUpScreenNumber == pScreenNumber)
                    { }
                       
                }
            }
            
        }


    }
    #endregion  Methods
}
