/*
 * Builds the mode selection menu screen, which has a title, a Factory Hardware Test button, a
 * System Setup button, an Exit button and their caption texts, and chooses coordinates and colours
 * by product id. Products compatible with 4043 or 4070 are handled entirely by the SetPropertiesOf
 * helpers, which take the shared _objZLevel counter and raise it after each shape. Every other
 * product builds each TextObject and BitWizard by hand. Each shape is appended to _screenShapes,
 * configured, given a fixed _shapeZLevel and drawn onto one memory Graphics, which is disposed at
 * the end.
 */
using System;
using System.Drawing;

namespace ClassList
{
    public partial class Screen
    {
		/// <summary>
		/// Adds the menu shapes to this screen's _screenShapes, and piProductId selects both the
		/// layout and the colours. The 4043 test runs first, so a product that passes both the 4043
		/// and 4070 checks gets the 4043 layout.
		/// </summary>
		public void AddModeSelectionMenuOnScreen(int piProductId, int piScreenNo)
        {
			// In this branch each helper call creates and positions one shape. The order is title,
			// two captions, then FHWT, System Setup and Exit buttons, which fixes the order the
			// shapes take in _screenShapes.
			if (CommonConstants.IsProductCompatibleWith4043(piProductId))
			{
				SetPropertiesOfTextObject4030(26, 0, 2, 57, 468, 50, 12, 18, "MODE SELECTION MENU", _objZLevel, false);
				// The helper receives the current _objZLevel, and raising it here gives the next
				// shape a level one higher, so the six shapes get consecutive levels starting from
				// the counter's value on entry.
				_objZLevel++;
				SetPropertiesOfTextObject4030(26, 0, 3, 236, 418, 118, 184, 102, "Factory Hardware Test Mode", _objZLevel, false);
				_objZLevel++;
				SetPropertiesOfTextObject4030(26, 0, 3, 236, 382, 206, 184, 190, "System Setup Test Mode", _objZLevel, false);
				_objZLevel++;
				SetPropertiesOfBitButtonObject(19, 1, 2, 166, 141, 40, 72, "FHWT", _objZLevel, 0, 0, piProductId);
				_objZLevel++;
				SetPropertiesOfBitButtonObject(19, 1, 2, 166, 232, 40, 163, "System Setup", _objZLevel, 0, 0, piProductId);
				_objZLevel++;
				SetPropertiesOfBitButtonObject(240, 1, 2, 476, 267, 398, 229, "Exit", _objZLevel, 0, 0, piProductId);
			}
			else if (CommonConstants.IsProductCompatibleWith4070(piProductId))
			{
				// This uses the same six shapes and order as the 4043 layout with larger
				// coordinates. For example, the Exit button spans x 701 to 793 instead of 398 to
				// 476.
				SetPropertiesOfTextObject4030(26, 0, 2, 57, 635, 60, 165, 18, "MODE SELECTION MENU", _objZLevel, false);
				_objZLevel++;
				SetPropertiesOfTextObject4030(26, 0, 1, 236, 645, 181, 320, 160, "Factory Hardware Test Mode", _objZLevel, false);
				_objZLevel++;
				SetPropertiesOfTextObject4030(26, 0, 1, 236, 622, 325, 320, 303, "System Setup Test Mode", _objZLevel, false);
				_objZLevel++;
				SetPropertiesOfBitButtonObject(19, 1, 2, 267, 210, 116, 131, "FHWT", _objZLevel, 0, 0, piProductId);
				_objZLevel++;
				SetPropertiesOfBitButtonObject(19, 1, 2, 265, 349, 114, 270, "System Setup", _objZLevel, 0, 0, piProductId);
				_objZLevel++;
				SetPropertiesOfBitButtonObject(240, 1, 2, 793, 474, 701, 429, "Exit", _objZLevel, 0, 0, piProductId);
			}
			else 
			{
				//update device context to Memory device context[MDC]
				Graphics cdrawMDC = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX,
					Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX,
					Prizm3ScreenStructure._BottomRightY);

				// The title text object comes first. From here on each shape's z level is a
				// literal rather than _objZLevel, and this branch does not change the counter.
				TextObject ctextShapeObject = new TextObject();
				// The object is added before it is configured. The cast below reaches this same
				// object through the list's last slot, so both _shapeID assignments set the same
				// shape.
				_screenShapes.Add(ctextShapeObject);
				((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
				ctextShapeObject.ShowHideAnimation = false;
				ctextShapeObject.ShapeBorder = 0;
				ctextShapeObject.ShapeFont = 1;
				// 5712 and 5710 split the title into "MODE SELECTION" here plus a separate "MENU"
				// object later. Here x runs 6 to 182, and "MENU" runs 180 to 236 on the same y
				// band of 10 to 34, so the two sit side by side as one line.
				if ((piProductId == 5712) || (piProductId == 5710))
				{
					ctextShapeObject.SetBottomRight(182, 34);
					ctextShapeObject.SetTopLeft(6, 10);
					ctextShapeObject.TextObjectText = "MODE SELECTION";
				}
				else if ((piProductId == 3503)
						|| (piProductId == 5708) || (piProductId == 5706)
						|| (piProductId == 3801) || (piProductId == 1250)
						|| (piProductId == 1230))
				{
					// The layout inside this id group is chosen by the global
					// CommonConstants.ProductDataInfo.iProductID, not by piProductId, so the
					// parameter picks the group and the current product picks the 4070, 4121 or
					// default coordinates. An id outside both groups gets no corners and no text
					// here.
					if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductDataInfo.iProductID))
					{
						ctextShapeObject.SetBottomRight(671, 93);
						ctextShapeObject.SetTopLeft(179, 21);
						ctextShapeObject.ShapeFont = 2;
						ctextShapeObject.TextObjectText = "MODE SELECTION MENU";
					}
					else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductDataInfo.iProductID))
					{
						ctextShapeObject.SetBottomRight(646, 64);
						ctextShapeObject.SetTopLeft(177, 28);
						ctextShapeObject.ShapeFont = 2;
						ctextShapeObject.TextObjectText = "MODE SELECTION MENU";
					}
					else
					{
						ctextShapeObject.SetBottomRight(282, 34);
						ctextShapeObject.SetTopLeft(46, 10);
						ctextShapeObject.TextObjectText = "MODE SELECTION MENU";
					}
				}
				// This is called after both corners are set, so the size reflects the final
				// rectangle chosen above.
				ctextShapeObject.SetTotalSize();
				ctextShapeObject._shapeID = DrawingObjects.TEXTOBJECT;
				if ((piProductId == 3503) || (piProductId == 5708)
					|| (piProductId == 1250) || (piProductId == 1230))
				{

					// The index of yellow in the product's colour table is converted to a byte,
					// and Convert.ToByte throws OverflowException if the index falls outside 0 to
					// 255. Columns 0, 1 and 2 of that row supply the red, green and blue of the
					// title colour.
					int tempIndex1 = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), CommonConstants.YELLOW));
					((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeTextColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[tempIndex1, 0],
						CommonConstants.ProductDataInfo.ColorArray[tempIndex1, 1],
						CommonConstants.ProductDataInfo.ColorArray[tempIndex1, 2]);
					// The yellow text colour and underwater blue background apply only to 3503,
					// 5708, 1250 and 1230. 5712 instead colours its text through SetColorOfText.
					ctextShapeObject.ShapeBgColor = (int) Shape.GColor.UNDERWATER_BLUE;
				}
				else if (piProductId == 5712)
				{
					ctextShapeObject.SetColorOfText("MODE SELECTION");
					ctextShapeObject.ShapeBgColor = (int) Shape.GColor.UNDERWATER_BLUE;
				}
				else if ((piProductId == 5706) || (piProductId == 3801))
				{
					// 5706 and 3801 share the 3503 layout but get an orange background and no text
					// colour call here. 5710 gets the same orange in its own branch below.
					ctextShapeObject.ShapeBgColor = (int) Shape.GColor.ORANGE;
				}
				else if (piProductId == 5710)
				{
					ctextShapeObject.ShapeBgColor = (int) Shape.GColor.ORANGE;
				}
				// The literal z levels in this branch are 1 for the title, 2 for "MENU" and the
				// FHWT button, 3 to 7 for the following shapes, and 8 for both "System Setup" and
				// "Mode".
				ctextShapeObject._shapeZLevel = 1;
				// Each shape is drawn onto the memory Graphics as soon as it is configured, so
				// drawing order follows the order of code in this branch.
				ctextShapeObject.Draw(cdrawMDC);

				TextObject ctexMenuShapeObject;
				// Only the split-title products get a second title object. Other ids skip it, and
				// the next shape added is the FHWT button.
				if ((piProductId == 5712) || (piProductId == 5710))
				{

					ctexMenuShapeObject = new TextObject();
					_screenShapes.Add(ctexMenuShapeObject);
					((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
					ctexMenuShapeObject.ShowHideAnimation = false;
					ctexMenuShapeObject.ShapeBorder = 0;
					ctexMenuShapeObject.ShapeFont = 1;
					ctexMenuShapeObject.SetBottomRight(236, 34);
					ctexMenuShapeObject.SetTopLeft(180, 10);
					ctexMenuShapeObject.TextObjectText = "MENU";
					ctexMenuShapeObject.SetTotalSize();
					ctexMenuShapeObject._shapeID = DrawingObjects.TEXTOBJECT;
					if (piProductId == 5712)
					{
						ctexMenuShapeObject.SetColorOfText("MENU");
						ctexMenuShapeObject.ShapeBgColor = (int)Shape.GColor.UNDERWATER_BLUE;
					}
					else if (piProductId == 5710)
					{
						ctexMenuShapeObject.ShapeBgColor = (int)Shape.GColor.ORANGE;
					}
					ctexMenuShapeObject._shapeZLevel = 2;
					ctexMenuShapeObject.Draw(cdrawMDC);
				}

				//Bit button

				BitWizard cbitButton = new BitWizard();
				// The FHWT button, like every BitWizard here, gets SetDefaultProperties before its
				// coordinates and values are assigned.
				_screenShapes.Add(cbitButton);
				((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
				cbitButton.SetDefaultProperties();
				((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeName = "Bit Button";
				cbitButton._shapeID = DrawingObjects.BITBUTTON;
				if ((piProductId == 5712) || (piProductId == 5710))
				{
					// For 5712 and 5710 the button spans x 4 to 100 and y 96 to 144. The "Factory"
					// caption starts at x 103, so the captions sit just to the right of the
					// button.
					cbitButton.SetBottomRight(100, 144);
					cbitButton.SetTopLeft(4, 96);
				}
				else if ((piProductId == 3503) || (piProductId == 5708)
					|| (piProductId == 5706) || (piProductId == 3801)
					|| (piProductId == 1250) || (piProductId == 1230))
				{
					if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductDataInfo.iProductID))
					{
						// On 4070-compatible products the button spans x 53 to 233 and y 118 to
						// 208, and the "Factory Hardware" caption begins to its right at x 279.
						cbitButton.SetBottomRight(233, 208);
						cbitButton.SetTopLeft(53, 118);
					}
					else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductDataInfo.iProductID))
					{
						cbitButton.SetBottomRight(324, 257);
						cbitButton.SetTopLeft(24, 157);
					}
					else
					{
						cbitButton.SetBottomRight(107, 112);
						cbitButton.SetTopLeft(9, 67);
					}
				}
				
				// Only this first button receives a screen name, screen number, Number and screen
				// background colour. The System Setup and Exit buttons below set none of these.
				cbitButton.ScreenName = "FHWT-1";
				cbitButton.ScreenNumber = 14; //screen number for the screen on which this button will exist
				cbitButton.Number = "AA";
				cbitButton.ButtonStyle = (int)BitWizard.GBtnStyle.PUSH_BUTTON;
				// The two menu buttons use SetMenuScreenBitButtonValues with their label and the
				// product id. The Exit button below uses SetBitButtonValues instead.
				cbitButton.SetMenuScreenBitButtonValues("FHWT", piProductId);
				cbitButton.ScreenBGColor = Color.White;
				cbitButton.SetFillColor(Color.Black);
				cbitButton._shapeZLevel = 2;
				cbitButton.LblPosition = (int)BitWizard.LabelPosition.CENTER_AUTO;
				cbitButton.LanguageIndex = 0;
				cbitButton.Draw(cdrawMDC);

				// The System Setup button follows the same steps as FHWT and sits lower on the
				// screen. For 5712 and 5710 it spans y 172 to 217, below the first button's 96 to
				// 144.
				BitWizard cbitButton2 = new BitWizard();
				_screenShapes.Add(cbitButton2);
				((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
				cbitButton2.SetDefaultProperties();
				cbitButton2.ShapeName = "Bit Button";
				cbitButton2._shapeID = DrawingObjects.BITBUTTON;
				if ((piProductId == 5712) || (piProductId == 5710))
				{
					cbitButton2.SetBottomRight(100, 217);
					cbitButton2.SetTopLeft(4, 172);
				}
				else if ((piProductId == 3503) || (piProductId == 5708) ||
					(piProductId == 5706) || (piProductId == 3801)
					|| (piProductId == 1250) || (piProductId == 1230))
				{
					if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductDataInfo.iProductID))
					{
						cbitButton2.SetBottomRight(233, 364);
						cbitButton2.SetTopLeft(53, 274);
						// Only the 4070-compatible layout assigns an explicit Arial 18 font to
						// this button's on-text.
						cbitButton2.OnTextMappedFont = new Font("Arial", 18, FontStyle.Regular);
					}
					else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductDataInfo.iProductID))
					{
						cbitButton2.SetBottomRight(324, 427);
						cbitButton2.SetTopLeft(24, 327);
					}
					else
					{
						cbitButton2.SetBottomRight(106, 183);
						cbitButton2.SetTopLeft(8, 138);
					}
				}
				cbitButton2._shapeZLevel = 3;
				cbitButton2.ButtonStyle = (int)BitWizard.GBtnStyle.PUSH_BUTTON;
				cbitButton2.SetMenuScreenBitButtonValues("System Setup", piProductId);
				cbitButton2.SetFillColor(Color.Black);
				cbitButton2.LblPosition = (int)BitWizard.LabelPosition.CENTER_AUTO;
				cbitButton2.LanguageIndex = 0;
				cbitButton2.Draw(cdrawMDC);

				// The Exit button is small and placed toward the lower right. For 5712 and 5710 it
				// spans x 183 to 236 and y 290 to 316, which is 53 by 26.
				BitWizard cbitButton3 = new BitWizard();
				_screenShapes.Add(cbitButton3);
				((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
				cbitButton3.SetDefaultProperties();
				cbitButton3.ShapeName = "Bit Button";
				cbitButton3._shapeID = DrawingObjects.BITBUTTON;
				if ((piProductId == 5712) || (piProductId == 5710))
				{
					cbitButton3.SetBottomRight(236, 316);
					cbitButton3.SetTopLeft(183, 290);
				}
				else if ((piProductId == 3503) || (piProductId == 5708) ||
					(piProductId == 5706) || (piProductId == 3801)
					|| (piProductId == 1250) || (piProductId == 1230))
				{
					if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductDataInfo.iProductID))
					{
						cbitButton3.SetBottomRight(791, 471);
						cbitButton3.SetTopLeft(651, 396);
					}
					else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductDataInfo.iProductID))
					{
						cbitButton3.SetBottomRight(790, 591);
						cbitButton3.SetTopLeft(650, 516);
					}
					else
					{
						cbitButton3.SetBottomRight(310, 235);
						cbitButton3.SetTopLeft(255, 208);
					}
				}
				cbitButton3._shapeZLevel = 4;
				cbitButton3.ButtonStyle = (int)BitWizard.GBtnStyle.PUSH_BUTTON;
				cbitButton3.SetBitButtonValues("Exit", piProductId);
				cbitButton3.SetFillColor(Color.Black);
				cbitButton3.LblPosition = (int)BitWizard.LabelPosition.CENTER_AUTO;
				cbitButton3.LanguageIndex = 0;
				cbitButton3.Draw(cdrawMDC);

				// This is the caption beside the FHWT button. 5712 and 5710 show only "Factory"
				// and add "Hardware" as a separate object, while the other group shows "Factory
				// Hardware" in one object.
				TextObject ctextShapeObject1 = new TextObject();
				_screenShapes.Add(ctextShapeObject1);
				((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;

				ctextShapeObject1.ShowHideAnimation = false;
				ctextShapeObject1._shapeID = DrawingObjects.TEXTOBJECT;
				ctextShapeObject1.ShapeBorder = 0;
				ctextShapeObject1.ShapeFont = 3;
				if ((piProductId == 5712) || (piProductId == 5710))
				{
					ctextShapeObject1.SetBottomRight(167, 124);
					ctextShapeObject1.SetTopLeft(103, 100);
					ctextShapeObject1.TextObjectText = "Factory";
				}
				else if ((piProductId == 3503) || (piProductId == 5708) ||
					(piProductId == 5706) || (piProductId == 3801)
					|| (piProductId == 1250) || (piProductId == 1230))
				{
					if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductDataInfo.iProductID))
					{
						ctextShapeObject1.SetBottomRight(686, 172);
						ctextShapeObject1.SetTopLeft(279, 134);
						ctextShapeObject1.ShapeFont = 2;
						ctextShapeObject1.TextObjectText = "Factory Hardware";
					}
					else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductDataInfo.iProductID))
					{
						ctextShapeObject1.SetBottomRight(769, 238);
						ctextShapeObject1.SetTopLeft(384, 174);
						ctextShapeObject1.ShapeFont = 2;
						ctextShapeObject1.TextObjectText = "Factory Hardware";
					}
					else
					{
						ctextShapeObject1.SetBottomRight(256, 94);
						ctextShapeObject1.SetTopLeft(112, 70);
						ctextShapeObject1.TextObjectText = "Factory Hardware";
					}
				}
				
				ctextShapeObject1.SetTotalSize();
				// 1243 appears in this colour test but in none of the layout lists above, so for
				// that id only the colour is set, with no corners or text.
				if ((piProductId == 3503) || (piProductId == 5708)
					 || (piProductId == 1250) || (piProductId == 1230) || (piProductId == 1243))
				{
					ctextShapeObject1.SetColorOfText("Factory Hardware");
					ctextShapeObject1.ShapeBgColor = (int)Shape.GColor.UNDERWATER_BLUE;
				}
				// This is a separate if, not an else-if, of the test above. The id sets are
				// disjoint, so at most one of the two applies. 5710 matches neither and gets no
				// background colour for this caption.
				if ((piProductId == 5712))
				{
					ctextShapeObject1.SetColorOfText("Factory");
					ctextShapeObject1.ShapeBgColor = (int)Shape.GColor.UNDERWATER_BLUE;
				}
				else if ((piProductId == 5706) || (piProductId == 3801))
				{
					ctextShapeObject1.ShapeBgColor = (int)Shape.GColor.ORANGE;
				}
				ctextShapeObject1._shapeZLevel = 5;
				ctextShapeObject1.Draw(cdrawMDC);

				// For 5712 and 5710, "Hardware" occupies x 164 to 236 on the same y band of 100 to
				// 124 as "Factory" at 103 to 167, completing the first caption line.
				if ((piProductId == 5712) || (piProductId == 5710))
				{

					TextObject ctexIconShapeObject = new TextObject();
					_screenShapes.Add(ctexIconShapeObject);
					((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
					ctexIconShapeObject.ShowHideAnimation = false;
					ctexIconShapeObject._shapeID = DrawingObjects.TEXTOBJECT;
					ctexIconShapeObject.ShapeBorder = 0;
					ctexIconShapeObject.ShapeFont = 3;
					ctexIconShapeObject.SetBottomRight(236, 124);
					ctexIconShapeObject.SetTopLeft(164, 100);
					ctexIconShapeObject.TextObjectText = "Hardware";
					ctexIconShapeObject.SetTotalSize();
					if (piProductId == 5712)
					{
						ctexIconShapeObject.SetColorOfText("Hardware");
						ctexIconShapeObject.ShapeBgColor = (int)Shape.GColor.UNDERWATER_BLUE;
					}
					else if (piProductId == 5710)
					{
						ctexIconShapeObject.ShapeBgColor = (int)Shape.GColor.ORANGE;
					}
					ctexIconShapeObject._shapeZLevel = 6;
					ctexIconShapeObject.Draw(cdrawMDC);
				}

				// This third line of the FHWT caption reads "Test Mode". For 5712 and 5710 it
				// spans y 117 to 141, directly under the "Factory Hardware" row.
				TextObject ctexHWObjectShape = new TextObject();
				_screenShapes.Add(ctexHWObjectShape);
				((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;

				ctexHWObjectShape.ShowHideAnimation = false;
				ctexHWObjectShape._shapeID = DrawingObjects.TEXTOBJECT;
				ctexHWObjectShape.ShapeBorder = 0;
				ctexHWObjectShape.ShapeFont = 3;
				if ((piProductId == 5712) || (piProductId == 5710))
				{
					ctexHWObjectShape.SetBottomRight(183, 141);
					ctexHWObjectShape.SetTopLeft(103, 117);
				}
				else if ((piProductId == 3503) || (piProductId == 5708)
					|| (piProductId == 5706) || (piProductId == 3801))
				{
					// 3503, 5708, 5706 and 3801 use these fixed coordinates without checking the
					// global product's compatibility. Only 1250 and 1230 switch on 4070 or 4121
					// below.
					ctexHWObjectShape.SetBottomRight(192, 113);
					ctexHWObjectShape.SetTopLeft(112, 89);
				}
				else if ((piProductId == 1250) || (piProductId == 1230))
				{
					if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductDataInfo.iProductID))
					{
						ctexHWObjectShape.SetBottomRight(535, 223);
						ctexHWObjectShape.SetTopLeft(276, 182);
						ctexHWObjectShape.ShapeFont = 2;
					}
					else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductDataInfo.iProductID))
					{
						ctexHWObjectShape.SetBottomRight(606, 268);
						ctexHWObjectShape.SetTopLeft(379, 231);
						ctexHWObjectShape.ShapeFont = 2;
					}
					else
					{
						ctexHWObjectShape.SetBottomRight(252, 113);
						ctexHWObjectShape.SetTopLeft(112, 89);
					}
					
				}
				
				// The size is computed from the corners set above, and the text is assigned
				// afterwards on the next line.
				ctexHWObjectShape.SetTotalSize();
				ctexHWObjectShape.TextObjectText = "Test Mode";
				if ((piProductId == 3503) || (piProductId == 5708)
					|| (piProductId == 5712) || (piProductId == 1250)
					|| (piProductId == 1230) || (piProductId == 1243))
				{
					ctexHWObjectShape.SetColorOfText("Test Mode");
					ctexHWObjectShape.ShapeBgColor = (int)Shape.GColor.UNDERWATER_BLUE;
				}
				else if ((piProductId == 5706) || (piProductId == 3801)
					|| (piProductId == 5710))
				{
					ctexHWObjectShape.ShapeBgColor = (int)Shape.GColor.ORANGE;
				}
				ctexHWObjectShape._shapeZLevel = 7;
				ctexHWObjectShape.Draw(cdrawMDC);


				// This is the caption for the System Setup button. 5712 and 5710 show "System
				// Setup" and add a separate "Mode" object, while the others show "System Setup
				// Mode".
				TextObject ctexSetupObjectShape = new TextObject();
				_screenShapes.Add(ctexSetupObjectShape);
				((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;

				ctexSetupObjectShape.ShowHideAnimation = false;
				ctexSetupObjectShape._shapeID = DrawingObjects.TEXTOBJECT;
				ctexSetupObjectShape.ShapeBorder = 0;
				ctexSetupObjectShape.ShapeFont = 3;
				if ((piProductId == 5712) || (piProductId == 5710))
				{
					ctexSetupObjectShape.SetBottomRight(207, 199);
					ctexSetupObjectShape.SetTopLeft(103, 175);
					ctexSetupObjectShape.TextObjectText = "System Setup";
					// In this caption 5710 also gets SetColorOfText, unlike the earlier split
					// captions, where only 5712 did.
					ctexSetupObjectShape.SetColorOfText("System Setup");
				}
				else if ((piProductId == 3503) || (piProductId == 5708) ||
					(piProductId == 5706) || (piProductId == 3801))
				{
					ctexSetupObjectShape.SetBottomRight(255, 176);
					ctexSetupObjectShape.SetTopLeft(111, 152);
					ctexSetupObjectShape.TextObjectText = "System Setup Mode";
					ctexSetupObjectShape.SetColorOfText("System Setup Mode");
				}
				else if ((piProductId == 1250) || (piProductId == 1230))
				{
					if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductDataInfo.iProductID))
					{
						ctexSetupObjectShape.SetBottomRight(722, 361);
						ctexSetupObjectShape.SetTopLeft(277, 304);
						ctexSetupObjectShape.ShapeFont = 2;
						ctexSetupObjectShape.TextObjectText = "System Setup Mode";
						ctexSetupObjectShape.SetColorOfText("System Setup Mode");
					}
					else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductDataInfo.iProductID))
					{
						ctexSetupObjectShape.SetBottomRight(779, 417);
						ctexSetupObjectShape.SetTopLeft(370, 353);
						ctexSetupObjectShape.ShapeFont = 2;
						ctexSetupObjectShape.TextObjectText = "System Setup Mode";
						ctexSetupObjectShape.SetColorOfText("System Setup Mode");
					}
					else
					{
						ctexSetupObjectShape.SetBottomRight(311, 176);
						ctexSetupObjectShape.SetTopLeft(111, 152);
						ctexSetupObjectShape.TextObjectText = "System Setup Mode";
						ctexSetupObjectShape.SetColorOfText("System Setup Mode");
					}
				}
				
				ctexSetupObjectShape.SetTotalSize();
				// The background colour is applied after SetTotalSize, as for the other captions.
				// 5712 takes blue here, although its split captions above set blue inside their
				// own branches.
				if ((piProductId == 3503) || (piProductId == 5708) ||
					(piProductId == 5712) || (piProductId == 1250)
					|| (piProductId == 1230))
				{
					ctexSetupObjectShape.ShapeBgColor = (int)Shape.GColor.UNDERWATER_BLUE;
				}
				else if ((piProductId == 5706) || (piProductId == 3801)
					|| (piProductId == 5710))
				{
					ctexSetupObjectShape.ShapeBgColor = (int)Shape.GColor.ORANGE;
				}
				ctexSetupObjectShape._shapeZLevel = 8;
				ctexSetupObjectShape.Draw(cdrawMDC);

				// For 5712 and 5710, "Mode" spans x 103 to 143 and y 195 to 219, the row just
				// below "System Setup" at 175 to 199.
				if ((piProductId == 5712) || (piProductId == 5710))
				{
					TextObject etxtModeObjectShape = new TextObject();
					_screenShapes.Add(etxtModeObjectShape);
					((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
					etxtModeObjectShape.ShowHideAnimation = false;
					etxtModeObjectShape._shapeID = DrawingObjects.TEXTOBJECT;
					etxtModeObjectShape.ShapeBorder = 0;
					etxtModeObjectShape.ShapeFont = 3;
					etxtModeObjectShape.SetBottomRight(143, 219);
					etxtModeObjectShape.SetTopLeft(103, 195);
					etxtModeObjectShape.TextObjectText = "Mode";
					etxtModeObjectShape.SetTotalSize();
					if (piProductId == 5712)
					{
						etxtModeObjectShape.SetColorOfText("Mode");
						etxtModeObjectShape.ShapeBgColor = (int)Shape.GColor.UNDERWATER_BLUE;
					}
					else if (piProductId == 5710)
					{
						etxtModeObjectShape.ShapeBgColor = (int)Shape.GColor.ORANGE;
					}
					// It shares z level 8 with the "System Setup" caption above.
					etxtModeObjectShape._shapeZLevel = 8;
					etxtModeObjectShape.Draw(cdrawMDC);
				}

				// Every Draw call in this branch rendered into this Graphics, and it is released
				// only after the last shape is drawn.
				cdrawMDC.Dispose();
			}
        }
    }
}
