/*
 * Makes pasted copies of screen shapes, checks which drawing object kinds each product accepts,
 * reads and writes the tag data of historical trend shapes by object ID, replays redo actions, and
 * records which fonts and alarm font sizes the screen's shapes use. The methods share the screen's
 * state. _screenShapes is the shape list, and _screenSelectedShapes holds indices into it.
 * _screenUndoActionStack and _screenRedoActionStack hold the action history, and _screenPastingGap
 * with _screenPastingTime sets the paste offset. For several action kinds, RedoAction records the
 * current state on the undo stack before it applies the popped redo data, so each redone step can
 * be undone again.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;

namespace ClassList
{
	/// <summary>
	/// Represents the screen which is selected by the user for applying operations
	/// </summary>
	public partial class Screen
	{
		#region METHODS

  /// <summary>
  /// Checks whether the object for drawn on the screen is supported by the product or not
  /// </summary>
  /// <param name="pObject">Drawing objects</param>
  /// <param name="pProjectType">Project type</param>
  /// <param name="pProductID">Product id</param>
		bool checkValidShapeInProduct(DrawingObjects pObject, ProjectType pProjectType, ProductID pProductID)
		{
		 // The product ID picks an upper limit, and the drawing object's enum value must not
		 // exceed it. pProjectType plays no part in the result.
		 if((pProductID == ClassList.ProductID.PRODUCT_PRIZM12) 
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZM18)
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZM22)
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZM80_EV2))
   {
    // For this first product group, only kinds with a value of 7 or less pass. For example, a kind
    // with value 10 is rejected here but accepted by the next group, whose limit is 18.
    if((int)pObject <= 7)
     return true;
   }
		 else if((pProductID == ClassList.ProductID.PRODUCT_PRIZM120) 
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZM140_EV3) 
    || (pProductID == ClassList.ProductID.PRODUCT_HIO_05))
			{
				// This limit covers every kind allowed for the first group plus the kinds valued 8
				// through 18.
				if((int)pObject <= 18)
					return true;
			}
		 else if((pProductID == ClassList.ProductID.PRODUCT_PRIZM210)
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZM230))
			{
				// The limit rises to 21 for these two products.
				if((int)pObject <= 21)
					return true;
			}
		 else if((pProductID == ClassList.ProductID.PRODUCT_PRIZM285)
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZM290N)
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZM290E)
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZM720)
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZM545)
				|| (pProductID == ClassList.ProductID.PRODUCT_PRIZM550N)
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZM550E)
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZM760)
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZM760n)
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZM760E)
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZM760nk)
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZMCE545)
    || (pProductID == ClassList.ProductID.PRODUCT_PRIZMCE760))
			{
    // This largest product group accepts values up to 22, the highest limit checked here.
    if((int)pObject <= 22)
					return true;
			}
			// This is reached for a product ID in none of the groups, or when the kind's value is
			// above its group's limit.
			return false;
		}

		/// <summary>
		/// Gets the selected shape count.
		/// </summary>
		public int GetSelectecdShapeCount()
		{
			// Each entry counted is an index into _screenShapes, as the MultiChange branch of
			// RedoAction shows when it reads them.
			return _screenSelectedShapes.Count;
		}

  /// <summary>
  /// Create an object which is selected from the canvas
  /// </summary>
  /// <param name="pShape">Shape</param>
  /// <param name="pFlag">Flag</param>
  public virtual Shape createObject(Shape pShape, Boolean pFlag)
		{
			// Stays null when the shape ID matches none of the branches below, and then null is
			// returned.
			Shape lShape = null;
   // Every ID in this list is treated as a Rectangular and moved before it is copied. The casts
   // throw InvalidCastException if the shape is not one.
   if((pShape._shapeID == DrawingObjects.RECTANGLE)
    || (pShape._shapeID == DrawingObjects.ELLIPSE)
    || (pShape._shapeID == DrawingObjects.ROUNDRECT)
    || (pShape._shapeID == DrawingObjects.TEXTWIZARD)
    || (pShape._shapeID == DrawingObjects.BITLAMP)
    || (pShape._shapeID == DrawingObjects.BITBUTTON)
    || (pShape._shapeID == DrawingObjects.GOTO)
    || (pShape._shapeID == DrawingObjects.NEXT)
    || (pShape._shapeID == DrawingObjects.PREV)
    || (pShape._shapeID == DrawingObjects.GOTOPOPUPSCREEN)
    || (pShape._shapeID == DrawingObjects.HIDEPOPUPSCREEN)
    || (pShape._shapeID == DrawingObjects.SET)
    || (pShape._shapeID == DrawingObjects.RESET)
    || (pShape._shapeID == DrawingObjects.MOMENTARY)
    || (pShape._shapeID == DrawingObjects.TOGGLE)
    || (pShape._shapeID == DrawingObjects.HOLDON)
    || (pShape._shapeID == DrawingObjects.HOLDOFF)
    || (pShape._shapeID == DrawingObjects.WRITEVALUETOTAG)
    || (pShape._shapeID == DrawingObjects.ADDVALUETOTAG)
    || (pShape._shapeID == DrawingObjects.SUBTRACTVALUEFROMTAG)
    || (pShape._shapeID == DrawingObjects.ADDTAGS)
    || (pShape._shapeID == DrawingObjects.SUBTRACTTAGS)
    || (pShape._shapeID == DrawingObjects.PRINT)
    || (pShape._shapeID == DrawingObjects.ALARM)
    || (pShape._shapeID == DrawingObjects.WORDBUTTON)
    || (pShape._shapeID == DrawingObjects.WORDLAMP)
    || (pShape._shapeID == DrawingObjects.SINGLEBARGRAPH)
    || (pShape._shapeID == DrawingObjects.DATE)
    || (pShape._shapeID == DrawingObjects.TIME)
    || (pShape._shapeID == DrawingObjects.DISPLAYDATACOIL)
    || (pShape._shapeID == DrawingObjects.DISPLAYDATAREGISTER)
    || (pShape._shapeID == DrawingObjects.DISPLAYDATAREGISTERTEXT)
    || (pShape._shapeID == DrawingObjects.BITMAP)
    || (pShape._shapeID == DrawingObjects.ADVANCEDPICTURE)
    || (pShape._shapeID == DrawingObjects.GROUP)
    || (pShape._shapeID == DrawingObjects.PIE)
    || (pShape._shapeID == DrawingObjects.Chord)
    || (pShape._shapeID == DrawingObjects.ANALOGMETER)
				|| (pShape._shapeID == DrawingObjects.ARC)
    || (pShape._shapeID == DrawingObjects.KEYPAD)
    || (pShape._shapeID == DrawingObjects.MULTIPLEBARGRAPH)
    || (pShape._shapeID == DrawingObjects.TEXTOBJECT)
    || (pShape._shapeID == DrawingObjects.DATAENTRYCOIL)
    || (pShape._shapeID == DrawingObjects.DATAENTRYREGISTER)
    || (pShape._shapeID == DrawingObjects.TREND)
    || (pShape._shapeID == DrawingObjects.ASCIIKEYPAD)
    || (pShape._shapeID == DrawingObjects.CUSTOMKEYPAD)
    || (pShape._shapeID == DrawingObjects.KEYPADWITHTAG)
    || (pShape._shapeID == DrawingObjects.KEYPADPASSWORD)
    || (pShape._shapeID == DrawingObjects.HISTORICALTRENDS)
    || (pShape._shapeID == DrawingObjects.ACKNOWLEDGE_ALARM) || (pShape._shapeID == DrawingObjects.ACKNOWLEDGE_ALL_ALARMS)
    || (pShape._shapeID == DrawingObjects.NEXT_ALARM) || (pShape._shapeID == DrawingObjects.PREV_ALARM)
    || (pShape._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK) || (pShape._shapeID == DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK)
    || (pShape._shapeID == DrawingObjects.TransferRecipe) || (pShape._shapeID == DrawingObjects.UploadRecipe)
    || (pShape._shapeID == DrawingObjects.SPEEDOMETER)
    || (pShape._shapeID == DrawingObjects.XYTREND))
			{
    // When pFlag is false the offset is forced to zero, so the copy lands exactly on the source's
    // position.
    if(!pFlag)
     _screenPastingTime = 0;

				// The offset is _screenPastingGap times _screenPastingTime. For example, gap 10
				// and time 3 give 30. If the shifted bottom-right would reach the window limit,
				// the count is reset to 0 in the field itself and the shape is not shifted. The
				// two calls that follow move pShape, the caller's own shape, before it is copied.
				if(((Rectangular)pShape).ShapeBR.X+(_screenPastingGap*_screenPastingTime) >= Shape.MAX_WINDOW_SIZE_X ||
     ((Rectangular)pShape).ShapeBR.Y+(_screenPastingGap*_screenPastingTime) >= Shape.MAX_WINDOW_SIZE_Y)
      _screenPastingTime = 0;

    ((Rectangular)pShape).SetTopLeft(((Rectangular)pShape).ShapeTL.X + (_screenPastingGap*_screenPastingTime), ((Rectangular)pShape).ShapeTL.Y + (_screenPastingGap*_screenPastingTime));
				((Rectangular)pShape).SetBottomRight(((Rectangular)pShape).ShapeBR.X + (_screenPastingGap * _screenPastingTime),
          ((Rectangular)pShape).ShapeBR.Y + (_screenPastingGap * _screenPastingTime));

    // Each kind is copied with its type's copy constructor, working from the shape just shifted.
    // Many action and button kinds share the BitWizard type.
    if (pShape._shapeID == DrawingObjects.RECTANGLE)
     lShape = new ClassList.Rectangle(((ClassList.Rectangle)pShape));
    else if (pShape._shapeID == DrawingObjects.ELLIPSE)
     lShape = new Ellipse(((Ellipse)pShape));
    else if (pShape._shapeID == DrawingObjects.ROUNDRECT)
     lShape = new RoundRect(((RoundRect)pShape));
    else if (pShape._shapeID == DrawingObjects.PIE)
     lShape = new Pie(((Pie)pShape));
    else if (pShape._shapeID == DrawingObjects.Chord)
     lShape = new Chord(((Chord)pShape));
    else if (pShape._shapeID == DrawingObjects.ARC)
     lShape = new Arc(((Arc)pShape));
    else if (pShape._shapeID == DrawingObjects.TEXTWIZARD)
     lShape = new ClassList.TextWizard(((ClassList.TextWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.BITLAMP)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.BITBUTTON)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.GOTO)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.NEXT)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.PREV)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.GOTOPOPUPSCREEN)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.HIDEPOPUPSCREEN)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.SET)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.RESET)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.MOMENTARY)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.TOGGLE)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.HOLDON)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.HOLDOFF)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.WRITEVALUETOTAG)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.ADDVALUETOTAG)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.SUBTRACTVALUEFROMTAG)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.ADDTAGS)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.SUBTRACTTAGS)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.PRINT)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.ACKNOWLEDGE_ALARM)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.ACKNOWLEDGE_ALL_ALARMS)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.NEXT_ALARM)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.PREV_ALARM)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.TransferRecipe || pShape._shapeID == DrawingObjects.UploadRecipe)
     lShape = new BitWizard(((BitWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.SINGLEBARGRAPH)
     lShape = new SingleBargraph(((SingleBargraph)pShape));
    else if (pShape._shapeID == DrawingObjects.DATE)
     lShape = new Date(((Date)pShape));
    else if (pShape._shapeID == DrawingObjects.TIME)
     lShape = new Time(((Time)pShape));
    else if (pShape._shapeID == DrawingObjects.DISPLAYDATACOIL)
				{
     // Display and data entry coils and registers are stamped with this screen's ScreenNumber.
     // Other kinds keep what their copy constructor gives them.
     lShape = new CoilDisplayData(((CoilDisplayData)pShape));
     ((CoilDisplayData)lShape).ScreenNumber = ScreenNumber;
				}
    else if (pShape._shapeID == DrawingObjects.DISPLAYDATAREGISTER)
    {
     lShape = new RegisterDisplayData(((RegisterDisplayData)pShape));
     ((RegisterDisplayData)lShape).ScreenNumber = ScreenNumber;
    }
    else if (pShape._shapeID == DrawingObjects.DISPLAYDATAREGISTERTEXT)
     lShape = new RegisterTextDisplayData(((RegisterTextDisplayData)pShape));
    else if (pShape._shapeID == DrawingObjects.BITMAP)
     lShape = new Picture(((Picture)pShape));
    else if (pShape._shapeID == DrawingObjects.ADVANCEDPICTURE)
     lShape = new AdvancedPicture(((AdvancedPicture)pShape));
    else if (pShape._shapeID == DrawingObjects.ANALOGMETER)
     lShape = new AnalogMeter(((AnalogMeter)pShape));
    else if (pShape._shapeID == DrawingObjects.KEYPAD)
     lShape = new Keypad(((Keypad)pShape));
    else if (pShape._shapeID == DrawingObjects.MULTIPLEBARGRAPH)
     lShape = new BarGraph(((BarGraph)pShape));
    else if (pShape._shapeID == DrawingObjects.TREND)
     lShape = new Trend(((Trend)pShape));
    else if (pShape._shapeID == DrawingObjects.HISTORICALTRENDS)
     lShape = new HistoricalTrend(((HistoricalTrend)pShape));
    else if (pShape._shapeID == DrawingObjects.TEXTOBJECT)
     lShape = new TextObject(((TextObject)pShape));
    else if (pShape._shapeID == DrawingObjects.DATAENTRYCOIL)
    {
     // Same stamping as the display kinds above, for the data entry coil.
     lShape = new CoilDataEntry(((CoilDataEntry)pShape));
     ((CoilDataEntry)lShape).ScreenNumber = ScreenNumber;
    }
    else if (pShape._shapeID == DrawingObjects.DATAENTRYREGISTER)
    {
     lShape = new RegisterDataEntry(((RegisterDataEntry)pShape));
     ((RegisterDataEntry)lShape).ScreenNumber = ScreenNumber;
    }
    else if (pShape._shapeID == DrawingObjects.ASCIIKEYPAD)
     lShape = new AsciiKeypad(((AsciiKeypad)pShape));
    else if (pShape._shapeID == DrawingObjects.CUSTOMKEYPAD)
     lShape = new CustomKeypad(((CustomKeypad)pShape));
    else if (pShape._shapeID == DrawingObjects.KEYPADWITHTAG)
     lShape = new KeypadWithTag(((KeypadWithTag)pShape));
    else if (pShape._shapeID == DrawingObjects.KEYPADPASSWORD)
     lShape = new KeypadPassword(((KeypadPassword)pShape));
				else if (pShape._shapeID == DrawingObjects.GROUP)
				{
					// The group copy goes through Group's own copy constructor, like the other
					// kinds.
					lShape = new Group(((Group)pShape));

     // Only when pasting, and not for polygon or polyline groups, the copy's bounds get the same
     // gap-times-count offset added once more, on top of the shift already made to pShape above.
     // AlignShapes then moves the members to the new bounds.
     if (pFlag && (!((Group)lShape).IsPolyGonGroup && !((Group)lShape).IsPolyLineGroup))
					{
      ((Rectangular)lShape).SetTopLeft(((Rectangular)lShape).ShapeTL.X + (_screenPastingGap*_screenPastingTime),
           ((Rectangular)lShape).ShapeTL.Y + (_screenPastingGap*_screenPastingTime));
      ((Rectangular)lShape).SetBottomRight(((Rectangular)lShape).ShapeBR.X + (_screenPastingGap*_screenPastingTime),
           ((Rectangular)lShape).ShapeBR.Y + (_screenPastingGap*_screenPastingTime));
      // The members follow the moved bounds.
      ((Group)lShape).AlignShapes();
					}
				}
    else if (pShape._shapeID == DrawingObjects.WORDBUTTON)
     lShape = new WordWizard(((ClassList.WordWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.WORDLAMP)
     lShape = new WordWizard(((ClassList.WordWizard)pShape));
    else if (pShape._shapeID == DrawingObjects.ALARM)
     lShape = new NewAlarmWindow(((NewAlarmWindow)pShape));
    else if (pShape._shapeID == DrawingObjects.XYTREND)
     lShape = new XYTrend(((XYTrend)pShape));
    else if (pShape._shapeID == DrawingObjects.SPEEDOMETER)
     lShape = new SpeedoMeter(((SpeedoMeter)pShape));
			}
			else if (pShape._shapeID == DrawingObjects.LINE)
			{
    // A line is shifted only when pFlag is true. It uses whatever _screenPastingTime holds, with
    // no reset and no window-limit check, and the caller's line is moved before the copy is made.
    if (pFlag)
				{
     ((Line)pShape).SetTopLeft(((Line)pShape).ShapeTL.X + (_screenPastingGap*_screenPastingTime), ((Line)pShape).ShapeTL.Y + (_screenPastingGap*_screenPastingTime));
     ((Line)pShape).SetBottomRight(((Line)pShape).ShapeBR.X + (_screenPastingGap * _screenPastingTime),
       ((Line)pShape).ShapeBR.Y + (_screenPastingGap*_screenPastingTime));
				}
    // The copy is taken after any shift, so it starts at the moved position.
    lShape = new Line((Line)pShape);
   }
   else if (pShape._shapeID == DrawingObjects.POLYLINE)
   {
    // Polylines and polygons are copied in place; no paste offset is applied to them here.
    lShape = new PolyLine((PolyLine)pShape);
   }
   else if (pShape._shapeID == DrawingObjects.POLYGON)
   {
    lShape = new Polygon((Polygon)pShape);
			}

			// _screenPastingTime is never increased in this method.
			return lShape;
		}

		/// <summary>
		/// Gets the historical logged ID list.
		/// </summary>
		/// <param name="piShapeID">The pi shape ID.</param>
		public int[] GetHisLoggedIDList(int piShapeID)
		{
			// There are four fixed slots, and unfilled slots stay 0. If no shape has the ID, the
			// caller gets four zeros.
			int[] larrTagID = new int[4];
			for(int liCounter = 0;liCounter < _screenShapes.Count;liCounter++)
			{
				// Convert.ToUInt32 throws OverflowException for a negative ID. A match is cast to
				// Trend, and if several shapes share the ID, the later one overwrites the earlier
				// slots.
				if(((Shape)_screenShapes[liCounter]).ObjectID == Convert.ToUInt32(piShapeID))
				{
					// Copies NoofTags entries, one per tag, into the fixed array.
					for(int licnt = 0;licnt < ((Trend)_screenShapes[liCounter]).NoofTags;licnt++)
					{
						larrTagID[licnt]=((Trend)_screenShapes[liCounter]).Tagid[licnt];
					}	
				}
			}
			return larrTagID;
		}

		/// <summary>
		/// Sets the historical trend shape group no.
		/// </summary>
		/// <param name="piShapeID">The pi shape ID.</param>
		/// <param name="btarrGrpNo">The btarr GRP no.</param>
		/// <param name="btarrTagIndex">Index of the BTARR tag.</param>
		public void SetHisTrendShapeGrpNo(int piShapeID, byte[] btarrGrpNo, byte[] btarrTagIndex)
		{
			for(int liCounter = 0;liCounter < _screenShapes.Count;liCounter++)
			{
				// Here the ID goes through Convert.ToUInt16, so only IDs from 0 to 65535 convert;
				// others throw OverflowException.
				if(((Shape)_screenShapes[liCounter]).ObjectID == Convert.ToUInt16(piShapeID))
				{
					// The tag count comes from NoofTags. Both byte arrays must have at least that
					// many entries, or indexing throws IndexOutOfRangeException.
					for(int licnt = 0;licnt < ((Trend)_screenShapes[liCounter]).NoofTags;licnt++)
					{
						((HistoricalTrend)_screenShapes[liCounter])._historicalTrendGroupNumber[licnt] = btarrGrpNo[licnt];
						((HistoricalTrend)_screenShapes[liCounter])._historicalTrendTagIndex[licnt] = btarrTagIndex[licnt];
					}	
				}
			}	
		}

		/// <summary>
		/// Gets the HIS trend shape identifier list.
		/// </summary>
		/// <param name="parrShapeIDList">The parr shape identifier list.</param>
		public ArrayList GetHisTrendShapeIDList(ArrayList parrShapeIDList)
		{
			// Appends to the caller's list and returns that same instance, so calling twice with
			// one list adds the IDs twice.
			for(int liCounter = 0;liCounter < _screenShapes.Count;liCounter++)
			{
				// Only shapes whose kind is HISTORICALTRENDS contribute an ObjectID.
				if(((Shape)_screenShapes[liCounter])._shapeID == DrawingObjects.HISTORICALTRENDS)
					parrShapeIDList.Add(((Shape)_screenShapes[liCounter]).ObjectID);	
			}
			// The list returned is the one passed in, not a new list.
			return  parrShapeIDList;
		}

		/// <summary>
		/// Redoes the action.
		/// </summary>
		public void RedoAction()
		{
			// Starts empty, so the Clear at the end works even when the redo stack had nothing to
			// pop.
			ArrayList larrActionElements = new ArrayList();

			// This runs before the stack is checked, whether or not a redo follows.
			EndRedoAtNewChange();
			// With no redo entry, nothing is replayed, but DirtyFlag and _screenUndoTop are still
			// updated below.
			if(_screenRedoActionStack.UndoActionCount != 0)
			{
				Action lcmdAction = new Action();
				// The popped action replaces the placeholder built on the previous line, and its
				// ActionData feeds the branch chosen by UndoActionID.
				lcmdAction = _screenRedoActionStack.PopupAction();
				larrActionElements = lcmdAction.ActionData;
				try
				{
					// Cut and Delete share one handler, which is told which of the two it is.
					if(lcmdAction.UndoActionID == ActionID.Cut || lcmdAction.UndoActionID == ActionID.Delete)
						RedoPopupCutDeleteAction(lcmdAction.UndoActionID);
					else if(lcmdAction.UndoActionID == ActionID.BreakGroup)
					{
						// The undo entry is pushed before the break, so undoing it can regroup the
						// shapes.
						_screenUndoActionStack.PushAction(ActionID.BreakGroup);
						
						// For screen type 1, only the first selected shape is broken, and only
						// when its index is not a bit wizard object. Other screens use the
						// parameterless BreakGroup.
						if(_screenType == 1)
						{
							// _screenSelectedShapes[0] must exist here; the index is read without
							// checking the selection count.
							if(!IsBitWizardObjectIndex(Convert.ToInt32(_screenSelectedShapes[0])))
								BreakGroup(Convert.ToInt32(_screenSelectedShapes[0]), false, true);
						}
						else
							BreakGroup();
						
					}
					else if(lcmdAction.UndoActionID == ActionID.MakeGroup)
					{
						// After regrouping, the selection is replaced by the new group alone.
						MakeGroupFunction();
						_screenSelectedShapes.Clear();
						// The new group is taken to be the last shape, or the second to last on
						// screen type 1. The else binds to the inner screen type test.
						if(_screenShapes.Count > 0)
							if(_screenType == 1)
							{
								if(!IsBitWizardObjectIndex(_screenShapes.Count-2))
									_screenSelectedShapes.Add(_screenShapes.Count-2);
							}
						else
						{
							if(!IsBitWizardObjectIndex(_screenShapes.Count-1))
								_screenSelectedShapes.Add(_screenShapes.Count-1);
						}
					}
					else if(lcmdAction.UndoActionID == ActionID.Add)
						RedoPopupAddAction(larrActionElements);
					else if(lcmdAction.UndoActionID == ActionID.SelectMulti)
						RedoPopupMultiSelectShapeAction(larrActionElements);
					else if(lcmdAction.UndoActionID == ActionID.Select)
					{
						RedoPopupSelectShapeAction(larrActionElements);
					}
					else if(lcmdAction.UndoActionID == ActionID.UnSelect)
					{
						RedoPopupUnSelectShapeAction(larrActionElements);
					}
					else if(lcmdAction.UndoActionID == ActionID.Paste)
						RedoPopupPasteShapeAction(larrActionElements);
					else if(lcmdAction.UndoActionID == ActionID.Change)
						RedoPopupChangeShapeAction(larrActionElements);
					else if(lcmdAction.UndoActionID == ActionID.Layout)
						RedoPopupLayoutShapeAction(larrActionElements);
					else if(lcmdAction.UndoActionID == ActionID.FontChange)
					{
						// Element 0 holds a Font. When it is null, element 1 holds a byte value,
						// and ChangeFont is called with that instead.
						if(larrActionElements.Count >0 )
						{
							if(larrActionElements[0] == null)
								ChangeFont(Convert.ToByte(larrActionElements[1]), true);
							else
								ChangeFont((Font)larrActionElements[0], true);
						}
					}
					else if(lcmdAction.UndoActionID == ActionID.MultiChange)
					{
						// Records the current z-level, top-left and bottom-right of each selected
						// shape as triplets. For example, two selected shapes give six entries.
						ArrayList larrChangeActionParams = new ArrayList();
						for(int lcnt=0; lcnt<_screenSelectedShapes.Count; lcnt++)
						{
							larrChangeActionParams.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[lcnt]])._shapeZLevel);
							larrChangeActionParams.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[lcnt]]).ShapeTL);
							larrChangeActionParams.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[lcnt]]).ShapeBR);
						}
						// The undo entry is pushed only when something is selected;
						// RedoMultiChange still runs either way.
						larrChangeActionParams.TrimToSize();
						if(larrChangeActionParams.Count > 0)
							_screenUndoActionStack.PushAction(ActionID.MultiChange,larrChangeActionParams); 
						// The stored redo data is applied only after the current state has been
						// saved for undo.
						RedoMultiChange(larrActionElements);
					}
					else if(lcmdAction.UndoActionID == ActionID.MultiAdd)
					{
						// Adding several shapes is replayed in one call with all the stored
						// elements.
						RedoPopupMultiAddAction(larrActionElements);
					}
					else if(lcmdAction.UndoActionID == ActionID.PropertyChange)
					{
						// The shapes the entry names are kept for undo first, before the stored properties are applied.
						PushPropertyChange(larrActionElements, _screenUndoActionStack);
						// The same routine that undoes a property change applies the stored
						// properties here.
						UndoPropertyChange(larrActionElements);
					}
					else if(lcmdAction.UndoActionID == ActionID.SendToBack)
					{	
						// Saves the current selected indices for undo before the shapes are moved.
						ArrayList larrShapes = new ArrayList();
						for(int lcnt=0; lcnt<_screenSelectedShapes.Count; lcnt++)
							larrShapes.Add((int)_screenSelectedShapes[lcnt]);
						_screenUndoActionStack.PushAction(ActionID.SendToBack,larrShapes); 
						// ActionData[0] is passed as the integer argument for the send-to-back
						// call.
						SendToBackFunction(Convert.ToInt32(lcmdAction.ActionData[0]));
					}
					else if(lcmdAction.UndoActionID == ActionID.BringToFront)
					{
						// Saves the current selected indices for undo, mirroring the send-to-back
						// branch.
						ArrayList larrShapes = new ArrayList();
						for(int lcnt=0; lcnt<_screenSelectedShapes.Count; lcnt++)
							larrShapes.Add((int)_screenSelectedShapes[lcnt]);
						_screenUndoActionStack.PushAction(ActionID.BringToFront,larrShapes); 
						// ActionData[0] is again the integer argument for the bring-to-front call.
						MoveToFrontFunction(Convert.ToInt32(lcmdAction.ActionData[0]));
					}
					else if(lcmdAction.UndoActionID == ActionID.RungLayout)
					{
						((LadderScreen)this).RedoPopupRungLayoutChangeAction(larrActionElements);
						// A rung layout is redone together with the next redo entry. That entry is
						// popped here and applied only if it is a LadderObjectLayout. This branch
						// casts the screen to LadderScreen.
						lcmdAction = _screenRedoActionStack.PopupAction();
						if(lcmdAction.UndoActionID == ActionID.LadderObjectLayout)
						{
							larrActionElements = lcmdAction.ActionData;
							((LadderScreen)this).RedoPopupObjectLayoutChangeAction(larrActionElements);
						}
					}
					// After any successful replay, screen object numbers are reassigned and
					// ScreenFlag is set.
					AssignScreenObjectNumber();
					ScreenFlag = true;
				}
				catch
				{
					// Any exception during the replay clears both stacks, so neither undo nor redo
					// history remains afterward.
					_screenRedoActionStack.Clear();
  _screenUndoActionStack.Clear();
 }
			}
			// Set on every call, including when nothing was redone.
			DirtyFlag = true;
			// _screenUndoTop is refreshed to the undo stack's last action after any pushes made
			// above.
			_screenUndoTop = _screenUndoActionStack.LastAction;
			larrActionElements.Clear();
			larrActionElements = null;
		}

		/// <summary>
		/// Gets the anim ID.
		/// </summary>
		public ArrayList GetAnimID()
		{
			ArrayList larrAnimationStatus = new ArrayList();
			return larrAnimationStatus;
		}

  /// <summary>
  /// Fills the screen font information.
  /// </summary>
  /// <param name="pProductID">The product ID.</param>
		public void FillScreenFontInformation(Int16 pProductID)
		{
			// Fills global tables in CommonConstants. Entries are only ever set to 1 or to true
			// here, never cleared, so they add up across calls and screens. pProductID plays no
			// part.
			for(int lCounter=0; lCounter<_screenShapes.Count; lCounter++)
			{
				// Groups take this branch, and everything else takes the else branch below.
				if(((Shape)_screenShapes[lCounter])._shapeID == DrawingObjects.GROUP)
				{
					// Groups other than polygon and polyline groups are skipped entirely.
					if(!((Group)_screenShapes[lCounter]).IsPolyGonGroup &&
						 !((Group)_screenShapes[lCounter]).IsPolyLineGroup)
						continue;

					if(((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness > 3)
					{
						if(((Shape)_screenShapes[lCounter])._shapeID == DrawingObjects.DATAENTRYREGISTER)
							if(((RegisterDataEntry)_screenShapes[lCounter]).DataType == 6 ||
								 ((RegisterDataEntry)_screenShapes[lCounter]).DataType == 7)
								CommonConstants.WindowsASCIIFontsUsedInApplication[((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness-3] = 1;
							else if(((RegisterDataEntry)_screenShapes[lCounter]).DataType == 2)
								CommonConstants.WindowsHexFontsUsedInApplication[((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness-3] = 1;
							else
								CommonConstants.WindowsUnsignedFontsUsedInApplication[((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness-3] = 1;

						if(((Shape)_screenShapes[lCounter])._shapeID == DrawingObjects.DISPLAYDATAREGISTER)
							if(((RegisterDisplayData)_screenShapes[lCounter]).DataType == 6 ||
								 ((RegisterDisplayData)_screenShapes[lCounter]).DataType == 7)
								CommonConstants.WindowsASCIIFontsUsedInApplication[((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness-3] = 1;
							else if(((RegisterDisplayData)_screenShapes[lCounter]).DataType == 2)
								CommonConstants.WindowsHexFontsUsedInApplication[((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness-3] = 1;
							else
								CommonConstants.WindowsUnsignedFontsUsedInApplication[((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness-3] = 1;
					}	
				}
				else
				{
					// A thickness above 3 marks a font slot at index thickness minus 4. DataType 6
					// or 7 chooses the ASCII table, 2 the hex table, and any other value the
					// unsigned table. For example, thickness 5 with DataType 2 sets
					// WindowsHexFontsUsedInApplication[1] to 1.
					if(((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness > 3)
					{
						if(((Shape)_screenShapes[lCounter])._shapeID == DrawingObjects.DATAENTRYREGISTER)
							if(((RegisterDataEntry)_screenShapes[lCounter]).DataType == 6 ||
								 ((RegisterDataEntry)_screenShapes[lCounter]).DataType == 7)
								CommonConstants.WindowsASCIIFontsUsedInApplication[((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness-4] = 1;
							else if(((RegisterDataEntry)_screenShapes[lCounter]).DataType == 2)
								CommonConstants.WindowsHexFontsUsedInApplication[((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness-4] = 1;
							else
								CommonConstants.WindowsUnsignedFontsUsedInApplication[((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness-4] = 1;

						// Display data registers follow the same thickness and DataType mapping as
						// the data entry registers just above.
						if(((Shape)_screenShapes[lCounter])._shapeID == DrawingObjects.DISPLAYDATAREGISTER)
							if(((RegisterDisplayData)_screenShapes[lCounter]).DataType == 6 ||
								 ((RegisterDisplayData)_screenShapes[lCounter]).DataType == 7)
								CommonConstants.WindowsASCIIFontsUsedInApplication[((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness-4] = 1;
							else if(((RegisterDisplayData)_screenShapes[lCounter]).DataType == 2)
								CommonConstants.WindowsHexFontsUsedInApplication[((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness-4] = 1;
							else
								CommonConstants.WindowsUnsignedFontsUsedInApplication[((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness-4] = 1;
					}

					// Alarm windows record which of three size flags their thickness value
					// selects.
					if(((Shape)_screenShapes[lCounter])._shapeID == DrawingObjects.ALARM)
					{
						// Once all three flags are set, nothing more is checked for this alarm.
						if(!CommonConstants.blFiveBySeven || !CommonConstants.blTenByFourteen || !CommonConstants.blSevenByFourteen)
						{
							// Thickness 0, 1 and 3 set blFiveBySeven, blTenByFourteen and
							// blSevenByFourteen in turn. Any other thickness sets no flag.
							if(((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness == 0)
								CommonConstants.blFiveBySeven = true;
							else if(((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness == 1)
								CommonConstants.blTenByFourteen = true;
							else if(((Shape)_screenShapes[lCounter]).ev3ScreenObject._Thickness == 3)
								CommonConstants.blSevenByFourteen = true;
						}
					}
				}
			}	
		}
		#endregion
	}
}
