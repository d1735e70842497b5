/*
 * Builds the shapes of the screen titled "FHWT MODE": a title label plus bit buttons for the
 * ports, the buzzer, the result actions, Prev and Exit, all appended to this screen's
 * _screenShapes list. Products that pass IsProductCompatibleWith4043 take a short path through two
 * property-setting helpers, which take their stacking level from the shared _objZLevel counter and
 * advance it on each call. All other products take a longer path. A memory Graphics is created
 * from the Prizm3ScreenStructure corners, and each shape is then built, appended to _screenShapes,
 * positioned and styled by product, and drawn onto that Graphics, which is disposed after the last
 * button. Which buttons appear, and where, depends on both the piProductId argument and the global
 * CommonConstants.ProductIdentifier, which the nested checks read.
 */
using System.Drawing;
using System.Data.OleDb;

namespace ClassList
{
	/// <summary>
	/// Summary description for Screen.
	/// </summary>
	public partial class Screen
	{     
		/// <summary>
		/// Adds every shape of the FHWT screen for one product. The outer family checks read
		/// piProductId, while most nested variant checks read CommonConstants.ProductIdentifier, so
		/// the layout depends on both values together. If piProductId matches none of the listed
		/// families, the shapes are still created, appended and drawn, but the family-specific
		/// SetTopLeft/SetBottomRight and style assignments are skipped, so those objects keep
		/// whatever values their constructor and SetDefaultProperties gave them.
		/// </summary>
		public void AddFHWT2OnScreen(int piProductId, int piScreenNo)
		{
            #region v40.70 - Ixravik070 / or Styl - 4043

            // The compatibility test reads the piProductId argument, but the variant tests inside
            // it read the global ProductIdentifier. This branch calls no Draw and never creates
            // the memory Graphics used below; it hands each shape to SetPropertiesOfTextObject4030
            // or SetPropertiesOfBitButtonObject. Stacking comes from _objZLevel rather than from
            // the literal levels used in the else branch, so the order of these calls is the order
            // of their levels.
            if (CommonConstants.IsProductCompatibleWith4043(piProductId))
            {
                // The title label. this._objZLevel++ is a post-increment, so the label receives
                // the counter's current value and the counter moves up by one for the next shape.
                // The leading 160 matches the ShapeBgColor that the else branch gives the label
                // for some products.
                SetPropertiesOfTextObject4030(160, 1, 2, 48, 357, 40, 135, 2, "FHWT MODE", 
                                                this._objZLevel++, false);

                // Top row of three port buttons, each with first argument 19. The four numbers
                // after the first three arguments come as larger-then-smaller pairs, the same
                // pattern as the SetBottomRight/SetTopLeft pairs in the else branch. The columns
                // share third values 23, 174 and 317 and the row shares 96/53. For example, 154 -
                // 23 = 131 across and 96 - 53 = 43 down, and the next column starts at 174, 20
                // past 154.
                this.SetPropertiesOfBitButtonObject(19, 1, 0,	        154,    96,     23,     53, "RS 232 Com1", this._objZLevel++, 0, 0, piProductId);
                this.SetPropertiesOfBitButtonObject(19, 1, 0,	        305,    96,     174,     53,  "RS 485 Com2", this._objZLevel++, 0, 0, piProductId);
                this.SetPropertiesOfBitButtonObject(19, 1, 0,	        448,    96,     317,     53,  "USB", this._objZLevel++, 0, 0, piProductId);

                // The second row depends on the global identifier, not on piProductId. 1242 gets
                // Ethernet Port and Buzzer, 1240 gets Expansion Port and Buzzer, and both put
                // their two buttons at x 97..228 and 248..379. 1243 fills all three columns. Any
                // other identifier gets only the Buzzer button.
                if (CommonConstants.ProductIdentifier == 1242)
                {
                    this.SetPropertiesOfBitButtonObject(19, 1, 0, 228, 155, 97, 112, "Ethernet Port", this._objZLevel++, 0, 0, piProductId); ;
                    this.SetPropertiesOfBitButtonObject(19, 1, 0, 379, 155, 248, 112, "Buzzer", this._objZLevel++, 0, 0, piProductId);
                }
                else if (CommonConstants.ProductIdentifier == 1240)
                {
                    this.SetPropertiesOfBitButtonObject(19, 1, 0, 228, 155, 97, 112, "Expansion Port", this._objZLevel++, 0, 0, piProductId);
                    this.SetPropertiesOfBitButtonObject(19, 1, 0, 379, 155, 248, 112, "Buzzer", this._objZLevel++, 0, 0, piProductId);
                }
                else if (CommonConstants.ProductIdentifier == 1243)
                {
                    // 1243 uses the same three columns as the top row (23, 174, 317), with
                    // Expansion Port, Ethernet Port and Buzzer from left to right on the 112 line.
                    this.SetPropertiesOfBitButtonObject(19, 1, 0, 154, 155, 23, 112, "Expansion Port", this._objZLevel++, 0, 0, piProductId); ;
                    this.SetPropertiesOfBitButtonObject(19, 1, 0, 305, 155, 174, 112, "Ethernet Port", this._objZLevel++, 0, 0, piProductId);
                    this.SetPropertiesOfBitButtonObject(19, 1, 0, 448, 154, 317, 112, "Buzzer", this._objZLevel++, 0, 0, piProductId);
                }
                else
                {
                    // With no listed identifier, the buzzer sits alone in the middle column, x
                    // 174..305, under the RS 485 Com2 button.
                    this.SetPropertiesOfBitButtonObject(19, 1, 0, 305, 155, 174, 112, "Buzzer", this._objZLevel++, 0, 0, piProductId);
                }

                // Third row of result actions. These calls pass 101 as the first argument where
                // the port buttons pass 19; the rest of the argument layout is the same. The row
                // spans the 171 and 214 values, one row step (59) below the 112..155 row.
                this.SetPropertiesOfBitButtonObject(101, 1, 0,	    154,    214,     23,     171,  "Save Result", this._objZLevel++, 0, 0, piProductId);
                this.SetPropertiesOfBitButtonObject(101, 1, 0,	    305,    214,     175,     171,  "Erase Result", this._objZLevel++, 0, 0, piProductId);
                this.SetPropertiesOfBitButtonObject(101, 1, 0,	    448,    214,     317,     171,  "Display Result",  this._objZLevel++, 0, 0, piProductId);
                // Result To USB Stick sits alone on its own row between 224 and 267, spanning x
                // 153..327 and so straddling the first two columns.
                this.SetPropertiesOfBitButtonObject(101, 1, 0,	    327,    267,    153,     224,  "Result To USB Stick", this._objZLevel++, 0, 0, piProductId);
               
                // Prev and Exit pass 240 as first argument and 2 as third argument, unlike the
                // other buttons, which pass 0 there. Both use the 229..267 band at the far left (x
                // 5..83) and far right (x 394..472) edges. They share part of the USB stick
                // button's row.
                this.SetPropertiesOfBitButtonObject(240, 1, 2,		83,		267,    5,       229,  "Prev", this._objZLevel++, 0, 0, piProductId);
                this.SetPropertiesOfBitButtonObject(240, 1, 2,		472,		267,    394,       229,  "Exit", this._objZLevel++, 0, 0, piProductId);
            }
            #endregion
            else
            {
				// This else still pairs with the 4043 compatibility check: #region/#endregion are
				// preprocessor markers and do not break the if/else. One Graphics covers the whole
				// screen area and every Draw call below renders into it. It is disposed only at
				// the very end of this branch, so any shape added after that point could not draw
				// onto it.
				System.Drawing.Graphics objGraphic = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, 
                    Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);
                // The title label is built first and takes z level 1, the lowest level used in
                // this branch.
                TextObject lobjLabel = new TextObject();			

                // The label is appended before it is configured; the cast then targets the last
                // element, which is this label, and the same ID is assigned again directly further
                // down.
                _screenShapes.Add(lobjLabel);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                // Border 1 and font 1 are the starting values; only the 4070- and 4121-compatible
                // arms below raise the font to 2.
                lobjLabel.ShowHideAnimation = false;
                lobjLabel.ShapeBorder = 1;
                lobjLabel.ShapeFont = 1;

                // 5712 and 5710 share one title rectangle from (61,11) to (177,35), which is 116
                // wide and 24 high.
                if (piProductId == 5712	  ||
                    piProductId == 5710)	
                {
                    lobjLabel.SetBottomRight(177,   35);
				    lobjLabel.SetTopLeft(61,		11);
                }
                else if ((piProductId == 3503) ||
					(piProductId == 5708) ||		  
					(piProductId == 5706) ||
					(piProductId == 3801) ||
                    (piProductId == 1250) ||		
                    (piProductId == 1230))		
				{
                    // From here down, the variant is chosen by the global ProductIdentifier. A
                    // product that passes the 4070 check but is not 1270, 1271, 1272 or 1273
                    // leaves this block without any corner being set.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        #region Adding Coordinates of Text Data

                        // All four 4070 identifiers get the same 250 x 45 rectangle, from (280,6)
                        // to (530,51), with font 2. Each one is kept as its own arm.
                        if (CommonConstants.ProductIdentifier == 1271)
                        {
                            lobjLabel.SetBottomRight(530, 51);
                            lobjLabel.SetTopLeft(280, 6);
                            lobjLabel.ShapeFont = 2;
                        }
                        else if (CommonConstants.ProductIdentifier == 1272)
                        {
                            lobjLabel.SetBottomRight(530, 51);
                            lobjLabel.SetTopLeft(280, 6);
                            lobjLabel.ShapeFont = 2;
                        }
                        else if (CommonConstants.ProductIdentifier == 1270)
                        {
                            lobjLabel.SetBottomRight(530, 51);
                            lobjLabel.SetTopLeft(280, 6);
                            lobjLabel.ShapeFont = 2;
                        }
                        else if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjLabel.SetBottomRight(530, 51);
                            lobjLabel.SetTopLeft(280, 6);
                            lobjLabel.ShapeFont = 2;
                        }

                        #endregion
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        #region Adding Coordinates of Text Data

                        // Both 4121 identifiers use (296,11) to (527,69), a 231 x 58 box with font
                        // 2; an identifier other than 1280 or 1281 gets no corners here.
                        if (CommonConstants.ProductIdentifier == 1280)
                        {
                            lobjLabel.SetBottomRight(527, 69);
                            lobjLabel.SetTopLeft(296, 11);
                            lobjLabel.ShapeFont = 2;
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            lobjLabel.SetBottomRight(527, 69);
                            lobjLabel.SetTopLeft(296, 11);
                            lobjLabel.ShapeFont = 2;
                        }

                        #endregion
                    }
                    else
                    {
					    // Fallback for this family when neither compatibility check passes: (99,2)
					    // to (215,23), which is 116 wide, the same width as the 5712/5710 box, but
					    // only 21 high.
					    lobjLabel.SetBottomRight(215,   23);
					    lobjLabel.SetTopLeft(99,		2);
                    }
				}			
			    
			    // SetTotalSize comes after every coordinate branch. A product outside all of the
			    // families above reaches it without any corner having been set in this method.
			    lobjLabel.SetTotalSize();
				// The caption is assigned after sizing, and the shape ID is then set once more on
				// the object itself, matching the value already written through the list element.
				lobjLabel.TextObjectText = "FHWT MODE";
				lobjLabel._shapeID = DrawingObjects.TEXTOBJECT;

                // Text colouring splits the products into three groups. 3503, 5708, 5712, 1250 and
                // 1230 get SetColorOfText plus background 160. 5706, 3801 and 5710 get only
                // background 15. Any other product gets neither. Note that the paired ids 5712 and
                // 5710 land in different groups here even though they share a position above.
                if ((piProductId == 3503) || (piProductId == 5708) ||  
				    (piProductId == 5712) || (piProductId == 1250) ||
                    (piProductId == 1230))
                {
					lobjLabel.SetColorOfText("FHWT MODE");
					lobjLabel.ShapeBgColor = 160;
                }
                else if ((piProductId == 5706) || 
					     (piProductId == 3801) || 
					     (piProductId == 5710))
                {
					lobjLabel.ShapeBgColor = 15;		
                }
			
                // The else branch uses literal levels: 1 for the label, and from 2 upward for the
                // buttons. It neither reads nor advances _objZLevel.
                lobjLabel._shapeZLevel = 1;
				// The label is drawn immediately, so every button drawn later goes on top of it in
				// the same Graphics.
				lobjLabel.Draw(objGraphic);			
			    

				// Every button in this branch follows the same sequence. It is created and
				// appended to _screenShapes, its ID is set, SetDefaultProperties is called, it is
				// named, its corners and style are chosen by product, and then it gets a black
				// fill, SetBitButtonValues with caption and piProductId, LblPosition 0,
				// LanguageIndex 0, a z level and a Draw call. This first one is the RS 232 Com1
				// button.
				BitWizard	lobjButtonObject = new BitWizard();

				this._screenShapes.Add(lobjButtonObject);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;		        

                // SetDefaultProperties runs before the corner and style assignments, so those
                // assignments override whatever defaults it sets rather than the reverse.
                // Re-assigning _shapeID right after it ensures the final ID is BITBUTTON whatever
                // the defaults contain.
                lobjButtonObject.SetDefaultProperties();
                lobjButtonObject.ShapeName = "Bit Button";
                lobjButtonObject._shapeID = DrawingObjects.BITBUTTON;

				// 5712/5710 lay the port buttons out as a 2-column grid of 97 x 39 cells. RS 232
				// Com1 is at (14,54)-(111,93) and RS 485 Com1 at (128,54)-(225,93), a 17-pixel
				// gap. The next rows start at 103 and 152, a 49-pixel step.
				if (piProductId == 5712	  ||
                    piProductId == 5710)	
                {
                    lobjButtonObject.SetBottomRight(111, 93);
				    lobjButtonObject.SetTopLeft(14,  54);
                }
                else if ((piProductId == 3503) ||
					(piProductId == 5708) ||		  
					(piProductId == 5706) ||
					(piProductId == 3801) ||
                    (piProductId == 1230))
				{
                    // The 4070 identifiers all use a 240 x 75 button at x 15..255. 1271 starts at
                    // y 84, 23 pixels lower than the 61 used by 1270, 1272 and 1273.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        #region Adding Coordinates for Rs232 Button

                        if (CommonConstants.ProductIdentifier == 1271)
                        {
                            lobjButtonObject.SetBottomRight(255, 159);
                            lobjButtonObject.SetTopLeft(15, 84);
                        }
                        else if (CommonConstants.ProductIdentifier == 1272)
                        {
                            lobjButtonObject.SetBottomRight(255, 136);
                            lobjButtonObject.SetTopLeft(15, 61);
                        }
                        else if (CommonConstants.ProductIdentifier == 1270)
                        {
                            lobjButtonObject.SetBottomRight(255, 136);
                            lobjButtonObject.SetTopLeft(15, 61);
                        }
                        else if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjButtonObject.SetBottomRight(255, 136);
                            lobjButtonObject.SetTopLeft(15, 61);
                        }

                        #endregion
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        #region Adding Coordinates for Rs232 Button

                        // The 4121 identifiers use 250 x 90 buttons at x 10..260; 1280 starts at y
                        // 108 and 1281 at y 81.
                        if (CommonConstants.ProductIdentifier == 1280)
                        {
                            lobjButtonObject.SetBottomRight(260, 198);
                            lobjButtonObject.SetTopLeft(10, 108);
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            lobjButtonObject.SetBottomRight(260, 171);
                            lobjButtonObject.SetTopLeft(10, 81);
                        }

                        #endregion
                    }
                    else
                    {
					    // Fallback rectangle (5,47)-(102,86) is 97 x 39, the same size as the
					    // 5712/5710 button; it opens a row of three that continues at x 111 and
					    // 218.
					    lobjButtonObject.SetBottomRight(102,  86);
					    lobjButtonObject.SetTopLeft(5,  47);				
                    }
				}
                else if (piProductId == 1250)
                {
				    lobjButtonObject.SetBottomRight(102,  74);
				    lobjButtonObject.SetTopLeft(5,  35);
                }

                // Raised border with ButtonStyle 0 for one group, no border with ButtonStyle 2 for
                // the other. A product in neither list keeps whatever SetDefaultProperties left
                // for both values.
                if ((piProductId == 3503) || 
					(piProductId == 5708) ||  
					(piProductId == 5712) || 
                    (piProductId == 1250) ||
                    (piProductId == 1230))
                {
					lobjButtonObject.OnTextBorderStyle = RectBorderStyle.Raised;
                    lobjButtonObject.ButtonStyle = 0;
                }
                else if ((piProductId == 5706) ||
					(piProductId == 3801) ||  
						(piProductId == 5710))
                {
					lobjButtonObject.OnTextBorderStyle = RectBorderStyle.None;
					lobjButtonObject.ButtonStyle = 2;
                }

                // These settings are the same for every button in this branch. Only the caption
                // passed to SetBitButtonValues changes, and piProductId is passed along with it.
                lobjButtonObject.SetFillColor(System.Drawing.Color.Black);
                lobjButtonObject.SetBitButtonValues("RS 232 Com1", piProductId);
                lobjButtonObject.LblPosition = 0;
                lobjButtonObject.LanguageIndex = 0;
                // Level 2, directly above the title label.
                lobjButtonObject._shapeZLevel = 2;
                lobjButtonObject.Draw(objGraphic);  
                

				// Second port button, captioned "RS 485 Com1", at z level 3. It uses the same
				// product families as the first.
				BitWizard	lobjButtonObject1 = new BitWizard();

				this._screenShapes.Add(lobjButtonObject1);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;		        

                lobjButtonObject1.SetDefaultProperties();
                lobjButtonObject1.ShapeName = "Bit Button";
                lobjButtonObject1._shapeID = DrawingObjects.BITBUTTON;

				// For 5712/5710 it starts at x 128, which is 111 + 17, immediately right of RS 232
				// Com1 on the same 54..93 row.
				if (piProductId == 5712	  ||
                    piProductId == 5710)	
				{
                    lobjButtonObject1.SetBottomRight(225, 93);
				    lobjButtonObject1.SetTopLeft(128, 54);
                }
                else if ((piProductId == 3503) ||
					(piProductId == 5708) ||		  
					(piProductId == 5706) ||
					(piProductId == 3801) ||
                    (piProductId == 1230))
				{
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        #region Adding Coordinates for Rs232 Button

                        // Second column for the 4070 ids: x 284..524, 29 pixels right of the first
                        // column's 255 edge. The rows match those of RS 232 Com1 (84..159 for
                        // 1271, 61..136 otherwise).
                        if (CommonConstants.ProductIdentifier == 1271)
                        {
                            lobjButtonObject1.SetBottomRight(524, 159);
                            lobjButtonObject1.SetTopLeft(284, 84);
                        }
                        else if (CommonConstants.ProductIdentifier == 1272)
                        {
                            lobjButtonObject1.SetBottomRight(524, 136);
                            lobjButtonObject1.SetTopLeft(284, 61);
                        }
                        else if (CommonConstants.ProductIdentifier == 1270)
                        {
                            lobjButtonObject1.SetBottomRight(524, 136);
                            lobjButtonObject1.SetTopLeft(284, 61);
                        }
                        else if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjButtonObject1.SetBottomRight(524, 136);
                            lobjButtonObject1.SetTopLeft(284, 61);
                        }

                        #endregion
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        #region Adding Coordinates for Rs232 Button

                        // Second column for the 4121 ids: x 278..528, 18 pixels right of the first
                        // column's 260 edge, on the same rows as RS 232 Com1.
                        if (CommonConstants.ProductIdentifier == 1280)
                        {
                            lobjButtonObject1.SetBottomRight(528, 198);
                            lobjButtonObject1.SetTopLeft(278, 108);
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            lobjButtonObject1.SetBottomRight(528, 171);
                            lobjButtonObject1.SetTopLeft(278, 81);
                        }

                        #endregion
                    }
                    else
                    {
					    // Fallback (111,47)-(208,86) puts it 9 pixels right of RS 232 Com1's 102
					    // edge.
					    lobjButtonObject1.SetBottomRight(208, 86);
					    lobjButtonObject1.SetTopLeft(111,  47);				
                    }
				}
                else if (piProductId == 1250)
                {
				    // 1250 uses y 34..73, one pixel higher than its RS 232 Com1 at 35..74.
				    lobjButtonObject1.SetBottomRight(208, 73);
				    lobjButtonObject1.SetTopLeft(111,  34);
                }

				// The parentheses are grouped differently, but the set is the same as for the
				// first button: 3503, 5708, 5712, 1250 and 1230 get a raised border.
				if (	(piProductId	==	3503) ||	(piProductId == 5708 ||  
					    piProductId		==	5712) ||	(piProductId == 1250) || 
                        piProductId     ==  1230)
                {
					lobjButtonObject1.OnTextBorderStyle	=	RectBorderStyle.Raised;
					lobjButtonObject1.ButtonStyle	 	=	0;
				}
				else if (piProductId == 5706  || 
					piProductId == 3801  || 	
					piProductId == 5710)
                {
					lobjButtonObject1.OnTextBorderStyle	 =	RectBorderStyle.None;
					lobjButtonObject1.ButtonStyle	 	=	2;
                }

                lobjButtonObject1.SetFillColor(System.Drawing.Color.Black);
                lobjButtonObject1.SetBitButtonValues("RS 485 Com1", piProductId);
                lobjButtonObject1.LblPosition = 0;
                lobjButtonObject1.LanguageIndex = 0;
                lobjButtonObject1._shapeZLevel = 3;
                lobjButtonObject1.Draw(objGraphic);
                


				// Third port button, USB, at z level 4.
				BitWizard	lobjButtonObject2 = new BitWizard();	    

				this._screenShapes.Add(lobjButtonObject2);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;		        

                lobjButtonObject2.SetDefaultProperties();
                lobjButtonObject2.ShapeName = "Bit Button";
                lobjButtonObject2._shapeID = DrawingObjects.BITBUTTON;
						    
				// For 5712/5710 it moves to the second grid row (103..142) under RS 232 Com1,
				// because the two-column grid has no third slot on the first row.
				if (piProductId == 5712	  ||
                    piProductId == 5710)	
                {
                    lobjButtonObject2.SetBottomRight(111, 142);
				    lobjButtonObject2.SetTopLeft(14, 103);
                }
                else if ((piProductId == 3503) ||
					(piProductId == 5708) ||		  
					(piProductId == 5706) ||
					(piProductId == 3801) ||
                    (piProductId == 1230))
				{
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        #region Adding Coordinates for Usb Button

                        // Third column for the 4070 ids: x 547..787. 1270, 1272 and 1273 place it
                        // at 143..218, just under the 61..136 slot that RS 232 Com2 takes in this
                        // column further down. 1271 uses 173..248.
                        if (CommonConstants.ProductIdentifier == 1271)
                        {
                            lobjButtonObject2.SetBottomRight(787, 248);
                            lobjButtonObject2.SetTopLeft(547, 173);
                        }
                        else if (CommonConstants.ProductIdentifier == 1272)
                        {
                            lobjButtonObject2.SetBottomRight(787, 218);
                            lobjButtonObject2.SetTopLeft(547, 143);
                        }
                        else if (CommonConstants.ProductIdentifier == 1270)
                        {
                            lobjButtonObject2.SetBottomRight(787, 218);
                            lobjButtonObject2.SetTopLeft(547, 143);
                        }
                        else if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjButtonObject2.SetBottomRight(787, 218);
                            lobjButtonObject2.SetTopLeft(547, 143);
                        }

                        #endregion
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        #region Adding Coordinates for Usb Button

                        // Third column for the 4121 ids: x 542..792. It sits at 231..321 for 1280
                        // and at 185..275 for 1281, one row below the RS 232 Com2 slot in the same
                        // column.
                        if (CommonConstants.ProductIdentifier == 1280)
                        {
                            lobjButtonObject2.SetBottomRight(792, 321);
                            lobjButtonObject2.SetTopLeft(542, 231);
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            lobjButtonObject2.SetBottomRight(792, 275);
                            lobjButtonObject2.SetTopLeft(542, 185);
                        }

                        #endregion
                    }
                    else
                    {
					    // Fallback (218,47)-(315,86) completes the first row, so RS 232 Com1, RS
					    // 485 Com1 and USB sit side by side at x 5, 111 and 218.
					    lobjButtonObject2.SetBottomRight(315, 86);
					    lobjButtonObject2.SetTopLeft(218,  47);
                    }
				}
                else if (piProductId == 1250)
                {
                    // 1250 puts USB on its second row (78..117), under RS 485 Com1.
                    lobjButtonObject2.SetBottomRight(208, 117);
                    lobjButtonObject2.SetTopLeft(111, 78);
                }

				// 1230 is not in either list here. For 1230 this button keeps the border and
				// ButtonStyle from SetDefaultProperties, while the two port buttons above it are
				// given a raised style.
				if (piProductId == 3503 || piProductId == 5708 ||  piProductId == 5712 || piProductId == 1250)
                {
					lobjButtonObject2.OnTextBorderStyle	 =	RectBorderStyle.Raised;
					lobjButtonObject2.ButtonStyle	 	=	0;
				}
				else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
                {
					lobjButtonObject2.OnTextBorderStyle	 =	RectBorderStyle.None;
					lobjButtonObject2.ButtonStyle	 	=	2;
                }

                lobjButtonObject2.SetFillColor(System.Drawing.Color.Black);
                lobjButtonObject2.SetBitButtonValues("USB", piProductId);
                lobjButtonObject2.LblPosition = 0;
                lobjButtonObject2.LanguageIndex = 0;
                lobjButtonObject2._shapeZLevel = 4;
                lobjButtonObject2.Draw(objGraphic);
                

                // RS 232 Com2 is created here only for these five piProductId values; 1250/1230
                // products that are 4070- or 4121-compatible get a separate RS 232 Com2 button
                // further down.
                if ( piProductId == 5708 || piProductId == 5706  || 
					 piProductId == 5712 || piProductId == 5710 || 
					 piProductId == 1250)
                {
					BitWizard lobjButtonObject3	= new BitWizard();

					this._screenShapes.Add(lobjButtonObject3);
                    ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;		        

                    lobjButtonObject3.SetDefaultProperties();
                    lobjButtonObject3.ShapeName = "Bit Button";
                    lobjButtonObject3._shapeID = DrawingObjects.BITBUTTON;

					// 5712/5710 place it at (128,103)-(225,142), right of USB in the second grid
					// row.
					if (piProductId == 5712  ||
                        piProductId == 5710)	
					{
                        lobjButtonObject3.SetBottomRight(225, 142);
						lobjButtonObject3.SetTopLeft(128, 103);
					}
					else if (piProductId == 3503 || piProductId == 5708 || 
						piProductId == 5706 || piProductId == 3801)
					{
                        lobjButtonObject3.SetBottomRight(101, 133);
						lobjButtonObject3.SetTopLeft(4, 94);
                    }
                    else if (piProductId == 1250)
                    {
                        lobjButtonObject3.SetBottomRight(314, 73);
                        lobjButtonObject3.SetTopLeft(217, 34);
                    }

					if (piProductId == 5708 || piProductId == 5712 || piProductId == 1250)
                    {
						lobjButtonObject3.OnTextBorderStyle	=	RectBorderStyle.Raised;
						lobjButtonObject3.ButtonStyle	  =	0;
					}
					else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
                    {
						lobjButtonObject3.OnTextBorderStyle	=	RectBorderStyle.None;
						lobjButtonObject3.ButtonStyle	  =	2;
                    }

                    lobjButtonObject3.SetFillColor(System.Drawing.Color.Black);
                    lobjButtonObject3.SetBitButtonValues("RS 232 Com2", piProductId);
                    lobjButtonObject3.LblPosition = 0;
                    lobjButtonObject3.LanguageIndex = 0;
                    // Level 5. The RS-485 Com2 and RS 232 Com2 buttons created further down also
                    // use level 5.
                    lobjButtonObject3._shapeZLevel = 5;
                    lobjButtonObject3.Draw(objGraphic);
                    
				}

                // This test reads only the global identifier, so an RS 485 Com2 button is added
                // for every 4070- or 4121-compatible identifier, whatever piProductId is.
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) ||
                    CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    #region Drawing RS-485 Com2 Button

                    BitWizard lobjRs485Com2Button = new BitWizard();

                    this._screenShapes.Add(lobjRs485Com2Button);
                    ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                    lobjRs485Com2Button.SetDefaultProperties();
                    lobjRs485Com2Button.ShapeName = "Bit Button";
                    lobjRs485Com2Button._shapeID = DrawingObjects.BITBUTTON;

                    // Only the six listed identifiers get corners. For 1270, 1272 and 1273 the
                    // button sits at (15,146)-(255,221), 10 pixels under RS 232 Com1's 136 edge.
                    // For 1280 and 1281 it shares a row with USB (231..321 and 185..275).
                    if (CommonConstants.ProductIdentifier == 1271)
                    {
                        lobjRs485Com2Button.SetBottomRight(255, 251);
                        lobjRs485Com2Button.SetTopLeft(15, 176);
                    }
                    else if (CommonConstants.ProductIdentifier == 1272)
                    {
                        lobjRs485Com2Button.SetBottomRight(255, 221);
                        lobjRs485Com2Button.SetTopLeft(15, 146);
                    }
                    else if (CommonConstants.ProductIdentifier == 1270)
                    {
                        lobjRs485Com2Button.SetBottomRight(255, 221);
                        lobjRs485Com2Button.SetTopLeft(15, 146);
                    }
                    else if (CommonConstants.ProductIdentifier == 1273)
                    {
                        lobjRs485Com2Button.SetBottomRight(255, 221);
                        lobjRs485Com2Button.SetTopLeft(15, 146);
                    }
                    else if (CommonConstants.ProductIdentifier == 1280)
                    {
                        lobjRs485Com2Button.SetBottomRight(260, 321);
                        lobjRs485Com2Button.SetTopLeft(10, 231);
                    }
                    else if (CommonConstants.ProductIdentifier == 1281)
                    {
                        lobjRs485Com2Button.SetBottomRight(260, 275);
                        lobjRs485Com2Button.SetTopLeft(10, 185);
                    }

                    // This button's style does not depend on the product: it is always raised with
                    // ButtonStyle 0.
                    lobjRs485Com2Button.OnTextBorderStyle = RectBorderStyle.Raised;
                    lobjRs485Com2Button.ButtonStyle = 0;
                    lobjRs485Com2Button.SetFillColor(System.Drawing.Color.Black);
                    lobjRs485Com2Button.SetBitButtonValues("RS 485 Com2", piProductId);
                    lobjRs485Com2Button.LblPosition = 0;
                    lobjRs485Com2Button.LanguageIndex = 0;
                    lobjRs485Com2Button._shapeZLevel = 5;
                    lobjRs485Com2Button.Draw(objGraphic);

                    #endregion
                }
                
                // 1250 and 1230 get a Result To USB Stick button here and are the only products
                // skipped by the Send Result To PLC block further down. The fallback rectangle
                // (98,201)-(223,234) is exactly the one Send Result uses for 3503, 5708, 5706 and
                // 3801, so the two buttons share that slot across products.
                if(piProductId == 1250 || piProductId == 1230)
                {
                    #region Drawing Result To USB Stick Button

                    BitWizard lobjUsbStickButton = new BitWizard();

                    this._screenShapes.Add(lobjUsbStickButton);
                    ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                    lobjUsbStickButton.SetDefaultProperties();
                    lobjUsbStickButton.ShapeName = "Bit Button";
                    lobjUsbStickButton._shapeID = DrawingObjects.BITBUTTON;

                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        #region Adding Coordinates for Usb Button

                        // For the 4070 ids it spans x 261..550, 289 wide, wider than the 240 used
                        // by the column buttons. It sits at y 395..470 (367..442 for 1271).
                        if (CommonConstants.ProductIdentifier == 1271)
                        {
                            lobjUsbStickButton.SetBottomRight(550, 442);
                            lobjUsbStickButton.SetTopLeft(261, 367);
                        }
                        else if (CommonConstants.ProductIdentifier == 1272)
                        {
                            lobjUsbStickButton.SetBottomRight(550, 470);
                            lobjUsbStickButton.SetTopLeft(261, 395);
                        }
                        else if (CommonConstants.ProductIdentifier == 1270)
                        {
                            lobjUsbStickButton.SetBottomRight(550, 470);
                            lobjUsbStickButton.SetTopLeft(261, 395);
                        }
                        else if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjUsbStickButton.SetBottomRight(550, 470);
                            lobjUsbStickButton.SetTopLeft(261, 395);
                        }

                        #endregion
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        #region Adding Coordinates for Usb Button

                        // For the 4121 ids it is 331 x 90: (247,471)-(578,561) for 1280, and
                        // shifted one pixel left and 22 lower for 1281.
                        if (CommonConstants.ProductIdentifier == 1280)
                        {
                            lobjUsbStickButton.SetBottomRight(578, 561);
                            lobjUsbStickButton.SetTopLeft(247, 471);
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            lobjUsbStickButton.SetBottomRight(577, 583);
                            lobjUsbStickButton.SetTopLeft(246, 493);
                        }

                        #endregion
                    }
                    else
                    {
                        lobjUsbStickButton.SetBottomRight(223, 234);
                        lobjUsbStickButton.SetTopLeft(98, 201);
                    }

					lobjUsbStickButton.OnTextBorderStyle	=	RectBorderStyle.Raised;
					lobjUsbStickButton.ButtonStyle	 	=	0;

                    lobjUsbStickButton.SetFillColor(System.Drawing.Color.Black);
                    lobjUsbStickButton.SetBitButtonValues("Result To USB Stick", piProductId);
                    lobjUsbStickButton.LblPosition = 0;
                    lobjUsbStickButton.LanguageIndex = 0;
                    // Level 8, also used by Send Result To PLC; for any given product only one of
                    // the two is created.
                    lobjUsbStickButton._shapeZLevel = 8;
                    lobjUsbStickButton.Draw(objGraphic);  

                    // For 1250 this adds RS 485 Com2 at (5,78)-(102,117), left of USB (111..208)
                    // on the second row. The name lobjButtonObject3 is declared in several sibling
                    // blocks of this method, which C# allows only while none of them sits in an
                    // enclosing scope of another.
                    if (piProductId == 1250)
                    {
                        BitWizard lobjButtonObject3 = new BitWizard();

                        this._screenShapes.Add(lobjButtonObject3);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                        lobjButtonObject3.SetDefaultProperties();
                        lobjButtonObject3.ShapeName = "Bit Button";
                        lobjButtonObject3._shapeID = DrawingObjects.BITBUTTON;

                        lobjButtonObject3.SetBottomRight(102, 117);
                        lobjButtonObject3.SetTopLeft(5, 78);
                       
                        lobjButtonObject3.OnTextBorderStyle = RectBorderStyle.Raised;
                        lobjButtonObject3.ButtonStyle = 0;

                        lobjButtonObject3.SetFillColor(System.Drawing.Color.Black);
                        lobjButtonObject3.SetBitButtonValues("RS 485 Com2", piProductId);
                        lobjButtonObject3.LblPosition = 0;
                        lobjButtonObject3.LanguageIndex = 0;
                        lobjButtonObject3._shapeZLevel = 5;
                        lobjButtonObject3.Draw(objGraphic);
                    }

                    // For 1250/1230 with a 4070- or 4121-compatible identifier, RS 232 Com2 fills
                    // the top of the third column, above USB.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) ||
                        CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        #region Drawing RS-232 Com2 Button

                        BitWizard lobjButtonObject3 = new BitWizard();

                        this._screenShapes.Add(lobjButtonObject3);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                        lobjButtonObject3.SetDefaultProperties();
                        lobjButtonObject3.ShapeName = "Bit Button";
                        lobjButtonObject3._shapeID = DrawingObjects.BITBUTTON;

                        // 1270, 1272 and 1273 use (547,61)-(787,136), 7 pixels above USB's 143.
                        // 1271 uses 84..159 on RS 232 Com1's row. 1280 uses (542,108)-(792,198),
                        // level with its RS 232 Com1 at 108..198.
                        if (CommonConstants.ProductIdentifier == 1271)
                        {
                            lobjButtonObject3.SetBottomRight(787, 159);
                            lobjButtonObject3.SetTopLeft(547, 84);
                        }
                        else if (CommonConstants.ProductIdentifier == 1272)
                        {
                            lobjButtonObject3.SetBottomRight(787, 136);
                            lobjButtonObject3.SetTopLeft(547, 61);
                        }
                        else if (CommonConstants.ProductIdentifier == 1270)
                        {
                            lobjButtonObject3.SetBottomRight(787, 136);
                            lobjButtonObject3.SetTopLeft(547, 61);
                        }
                        else if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjButtonObject3.SetBottomRight(787, 136);
                            lobjButtonObject3.SetTopLeft(547, 61);
                        }
                        else if (CommonConstants.ProductIdentifier == 1280)
                        {
                            lobjButtonObject3.SetBottomRight(792, 198);
                            lobjButtonObject3.SetTopLeft(542, 108);
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            lobjButtonObject3.SetBottomRight(792, 171);
                            lobjButtonObject3.SetTopLeft(542, 81);
                        }

                        lobjButtonObject3.OnTextBorderStyle = RectBorderStyle.Raised;
                        lobjButtonObject3.ButtonStyle = 0; 
                        lobjButtonObject3.SetFillColor(System.Drawing.Color.Black);
                        lobjButtonObject3.SetBitButtonValues("RS 232 Com2", piProductId);
                        lobjButtonObject3.LblPosition = 0;
                        lobjButtonObject3.LanguageIndex = 0;
                        lobjButtonObject3._shapeZLevel = 5;
                        lobjButtonObject3.Draw(objGraphic);

                        #endregion
                    }

                    #endregion
                }
				
                #region Creating EtherNet Button
                // Ethernet buttons, all at level 13. Which identifiers count as Ethernet-capable
                // is decided by IsProductSupportsEthernet; the arms below then pick a placement by
                // exact identifier.
                if (CommonConstants.IsProductSupportsEthernet(CommonConstants.ProductIdentifier))
                {
                    // In this group, 1272 and 1281 get their own rectangles and the else arm
                    // covers 1232 and 1242, which share (58,101)-(155,140), a 97 x 39 button.
                    if (CommonConstants.ProductIdentifier == 1232 ||
                        CommonConstants.ProductIdentifier == 1242 ||
                        CommonConstants.ProductIdentifier == 1272 ||
                        CommonConstants.ProductIdentifier == 1281)
                    {
                        #region Creating ETH Button For Prizm 30_30_2E / Prizm 30/20 Ethernet / Prizm 40 / Styl 40

                        BitWizard lobjEthernetButton = new BitWizard();

                        this._screenShapes.Add(lobjEthernetButton);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                        lobjEthernetButton.SetDefaultProperties();
                        lobjEthernetButton.ShapeName = "Bit Button";
                        lobjEthernetButton._shapeID = DrawingObjects.BITBUTTON;

                        // For 1272 it goes to (284,230)-(524,305), in the second column 9 pixels
                        // below the buzzer's 221 edge.
                        if (CommonConstants.ProductIdentifier == 1272)
                        {
                            lobjEthernetButton.SetBottomRight(524, 305);
                            lobjEthernetButton.SetTopLeft(284, 230);
                        }
                        else if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjEthernetButton.SetBottomRight(355, 304);
                            lobjEthernetButton.SetTopLeft(115, 229);
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            lobjEthernetButton.SetBottomRight(528, 374);
                            lobjEthernetButton.SetTopLeft(278, 284);
                        }
                        else
                        {
                            lobjEthernetButton.SetBottomRight(155, 140);
                            lobjEthernetButton.SetTopLeft(58, 101);
                        }
                        
                        lobjEthernetButton.OnTextBorderStyle = RectBorderStyle.Raised;
                        lobjEthernetButton.ButtonStyle = 0;

                        lobjEthernetButton.SetFillColor(System.Drawing.Color.Black);
                        lobjEthernetButton.SetBitButtonValues("Ethernet Port", piProductId);
                        lobjEthernetButton.LblPosition = 0;
                        lobjEthernetButton.LanguageIndex = 0;
                        lobjEthernetButton._shapeZLevel = 13;
                        lobjEthernetButton.Draw(objGraphic);

                        #endregion
                    }
                    else if (CommonConstants.ProductIdentifier == 1253)
                    {
                        #region Creating ETH Button For Prizm 30_30_2EB 

                        // 1253 has a single fixed placement, (111,122)-(208,161).
                        BitWizard lobjEthernetButton = new BitWizard();

                        this._screenShapes.Add(lobjEthernetButton);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                        lobjEthernetButton.SetDefaultProperties();
                        lobjEthernetButton.ShapeName = "Bit Button";
                        lobjEthernetButton._shapeID = DrawingObjects.BITBUTTON;

                        lobjEthernetButton.SetBottomRight(208, 161);
                        lobjEthernetButton.SetTopLeft(111, 122);
                        
                        lobjEthernetButton.OnTextBorderStyle = RectBorderStyle.Raised;
                        lobjEthernetButton.ButtonStyle = 0;

                        lobjEthernetButton.SetFillColor(System.Drawing.Color.Black);
                        lobjEthernetButton.SetBitButtonValues("Ethernet Port", piProductId);
                        lobjEthernetButton.LblPosition = 0;
                        lobjEthernetButton.LanguageIndex = 0;
                        lobjEthernetButton._shapeZLevel = 13;
                        lobjEthernetButton.Draw(objGraphic);

                        #endregion
                    }
                    else if(CommonConstants.ProductIdentifier == 1233 ||
                           CommonConstants.ProductIdentifier == 1333 ||
                           CommonConstants.ProductIdentifier == 1243 ||
                           CommonConstants.ProductIdentifier == 1273)
                    {
                        #region Creating ETH Button For Prizm 30_20 / Prizm 30_30_2 / Prizm 40_40_2ETOP / Styl
                        // In this group, 1273 gets (115,229)-(355,304), on the same row as its
                        // expansion button at 436..676. 1233, 1333 and 1243 fall to the else arm
                        // at (5,102)-(102,141).
                        BitWizard lobjEthernetButton = new BitWizard();

                        this._screenShapes.Add(lobjEthernetButton);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                        lobjEthernetButton.SetDefaultProperties();
                        lobjEthernetButton.ShapeName = "Bit Button";
                        lobjEthernetButton._shapeID = DrawingObjects.BITBUTTON;

                        if (CommonConstants.ProductIdentifier == 1272)
                        {
                            lobjEthernetButton.SetBottomRight(524, 305);
                            lobjEthernetButton.SetTopLeft(284, 230);
                        }
                        else if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjEthernetButton.SetBottomRight(355, 304);
                            lobjEthernetButton.SetTopLeft(115, 229);
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            lobjEthernetButton.SetBottomRight(528, 374);
                            lobjEthernetButton.SetTopLeft(278, 284);
                        }
                        else
                        {
                            // For 1233 and 1243 this is the left cell of a row whose next cells,
                            // expansion at 111..208 and buzzer at 218..315, are added in the
                            // expansion block below.
                            lobjEthernetButton.SetBottomRight(102, 141);
                            lobjEthernetButton.SetTopLeft(5, 102);    
                        }                                             

                        lobjEthernetButton.OnTextBorderStyle = RectBorderStyle.Raised;
                        lobjEthernetButton.ButtonStyle = 0;
                        lobjEthernetButton.SetFillColor(System.Drawing.Color.Black);

                        lobjEthernetButton.SetBitButtonValues("Ethernet Port", piProductId);
                        lobjEthernetButton.LblPosition = 0;
                        lobjEthernetButton.LanguageIndex = 0;
                        lobjEthernetButton._shapeZLevel = 13;
                        lobjEthernetButton.Draw(objGraphic);
                        #endregion
                    }
                    else if (CommonConstants.ProductIdentifier == 1254)
                    {
                        #region Creating ETH Button For  Prizm 12_50
                        // 1254 places it at (218,77)-(315,116).
                        BitWizard lobjEthernetButton = new BitWizard();

                        this._screenShapes.Add(lobjEthernetButton);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                        lobjEthernetButton.SetDefaultProperties();
                        lobjEthernetButton.ShapeName = "Bit Button";
                        lobjEthernetButton._shapeID = DrawingObjects.BITBUTTON;

                        lobjEthernetButton.SetBottomRight(315, 116);
                        lobjEthernetButton.SetTopLeft(218, 77);
                         
                        lobjEthernetButton.OnTextBorderStyle = RectBorderStyle.Raised;
                        lobjEthernetButton.ButtonStyle = 0;
                        lobjEthernetButton.SetFillColor(System.Drawing.Color.Black);

                        lobjEthernetButton.SetBitButtonValues("Ethernet Port", piProductId);
                        lobjEthernetButton.LblPosition = 0;
                        lobjEthernetButton.LanguageIndex = 0;
                        lobjEthernetButton._shapeZLevel = 13;
                        lobjEthernetButton.Draw(objGraphic);

                        #endregion
                    }
                }
                #endregion

                #region Creating Expansion Buttons and Buzzer Button

                // The expansion-port test reads only the global identifier. If it passes, the
                // expansion button is added together with the buzzer, except for 1254, which gets
                // expansion alone. If it fails, the buzzer is added on its own in the else part.
                if (CommonConstants.IsProductSupports_ExpansionPort(CommonConstants.ProductIdentifier))
                {
                    // 1273 places expansion at (436,229)-(676,304) and buzzer at
                    // (284,146)-(524,221). The other three identifiers place expansion at
                    // (111,102)-(208,141) and buzzer at (218,101)-(315,140).
                    if (CommonConstants.ProductIdentifier == 1233 ||
                        CommonConstants.ProductIdentifier == 1354 ||
                        CommonConstants.ProductIdentifier == 1243 || 
                        CommonConstants.ProductIdentifier == 1273)
                    {
                        #region Creating Expansion Port And Buzzer Button For Prizm 30_30_2E / Prizm 30/20 Ethernet / Prizm 40 / Styl 40

                        BitWizard lobjExpansionButton = new BitWizard();

                        this._screenShapes.Add(lobjExpansionButton);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                        lobjExpansionButton.SetDefaultProperties();
                        lobjExpansionButton.ShapeName = "Bit Button";
                        lobjExpansionButton._shapeID = DrawingObjects.BITBUTTON;

                        if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjExpansionButton.SetBottomRight(676, 304);
                            lobjExpansionButton.SetTopLeft(436, 229);
                        }
                        else
                        {
                            lobjExpansionButton.SetBottomRight(208, 141);
                            lobjExpansionButton.SetTopLeft(111, 102);                            
                        }
                        lobjExpansionButton.OnTextBorderStyle = RectBorderStyle.Raised;
                        lobjExpansionButton.ButtonStyle = 0;

                        lobjExpansionButton.SetFillColor(System.Drawing.Color.Black);
                        lobjExpansionButton.SetBitButtonValues("Expansion Port", piProductId);
                        lobjExpansionButton.LblPosition = 0;
                        lobjExpansionButton.LanguageIndex = 0;
                        // This group uses levels 14 and 15, above the 6 and 7 that the general
                        // expansion arm below uses for the same two buttons.
                        lobjExpansionButton._shapeZLevel = 14;
                        lobjExpansionButton.Draw(objGraphic);

                        BitWizard lobjBuzzerButton = new BitWizard();

                        this._screenShapes.Add(lobjBuzzerButton);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                        lobjBuzzerButton.SetDefaultProperties();
                        lobjBuzzerButton.ShapeName = "Bit Button";
                        lobjBuzzerButton._shapeID = DrawingObjects.BITBUTTON;

                        if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjBuzzerButton.SetBottomRight(524, 221);
                            lobjBuzzerButton.SetTopLeft(284, 146);
                        }
                        else
                        {
                            lobjBuzzerButton.SetBottomRight(315, 140);
                            lobjBuzzerButton.SetTopLeft(218, 101);
                            
                        }                        

                        lobjBuzzerButton.OnTextBorderStyle = RectBorderStyle.Raised;
                        lobjBuzzerButton.ButtonStyle = 0;

                        lobjBuzzerButton.SetFillColor(System.Drawing.Color.Black);
                        lobjBuzzerButton.SetBitButtonValues("Buzzer", piProductId);
                        lobjBuzzerButton.LblPosition = 0;
                        lobjBuzzerButton.LanguageIndex = 0;
                        lobjBuzzerButton._shapeZLevel = 15;
                        lobjBuzzerButton.Draw(objGraphic);

                        #endregion
                    }
                    else if (CommonConstants.ProductIdentifier == 1254)
                    {
                        #region Creating Expansion Port Button For Prizm 30_30_2EB 

                        // 1254 gets only the expansion button, at (111,122)-(208,161). No buzzer
                        // button is added anywhere in this region for 1254.
                        BitWizard lobjExpansionButton = new BitWizard();

                        this._screenShapes.Add(lobjExpansionButton);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                        lobjExpansionButton.SetDefaultProperties();
                        lobjExpansionButton.ShapeName = "Bit Button";
                        lobjExpansionButton._shapeID = DrawingObjects.BITBUTTON;

                        lobjExpansionButton.SetBottomRight(208, 161);
                        lobjExpansionButton.SetTopLeft(111, 122);

                        lobjExpansionButton.OnTextBorderStyle = RectBorderStyle.Raised;
                        lobjExpansionButton.ButtonStyle = 0;

                        lobjExpansionButton.SetFillColor(System.Drawing.Color.Black);
                        lobjExpansionButton.SetBitButtonValues("Expansion Port", piProductId);
                        lobjExpansionButton.LblPosition = 0;
                        lobjExpansionButton.LanguageIndex = 0;
                        lobjExpansionButton._shapeZLevel = 14;
                        lobjExpansionButton.Draw(objGraphic);

                        #endregion
                    }
                    else
                    {
                        #region Creating Expansion Port And Buzzer Button For Prizm 30_20 / Prizm 30_30_2 / Prizm 40_40_2ETOP / Styl / Prizm 12_50

                        // The general arm picks positions by piProductId. 3503/3801/1230 use
                        // (284,230)-(524,305) when the identifier is 1270 and (57,102)-(154,141)
                        // otherwise. 5708/5706 use (111,94)-(208,133), 5712/5710 use
                        // (14,152)-(111,191), and 1250 uses (217,78)-(314,117).
                        BitWizard lobjExpansionButton = new BitWizard();

                        this._screenShapes.Add(lobjExpansionButton);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                        lobjExpansionButton.SetDefaultProperties();
                        lobjExpansionButton.ShapeName = "Bit Button";
                        lobjExpansionButton._shapeID = DrawingObjects.BITBUTTON;

                        if (piProductId == 3503 || piProductId == 3801 || piProductId == 1230)
                        {
                            if (CommonConstants.ProductIdentifier == 1270)
                            {
                                lobjExpansionButton.SetBottomRight(524, 305);
                                lobjExpansionButton.SetTopLeft(284, 230);
                            }
                            else
                            {
                                lobjExpansionButton.SetBottomRight(154, 141);
                                lobjExpansionButton.SetTopLeft(57, 102);
                            }
                        }
                        else if (piProductId == 5708 || piProductId == 5706)
                        {
                            lobjExpansionButton.SetBottomRight(208, 133);
                            lobjExpansionButton.SetTopLeft(111, 94);
                        }
                        else if (piProductId == 5712 || piProductId == 5710)
                        {
                            lobjExpansionButton.SetBottomRight(111, 191);
                            lobjExpansionButton.SetTopLeft(14, 152);
                        }

                        else if (piProductId == 1250)
                        {
                            lobjExpansionButton.SetBottomRight(314, 117);
                            lobjExpansionButton.SetTopLeft(217, 78);
                        }

                        if (piProductId == 3503 || piProductId == 5708 || 
                            piProductId == 5712 || piProductId == 1250 ||
                            piProductId == 1230)
                        {
                            lobjExpansionButton.OnTextBorderStyle = RectBorderStyle.Raised;
                            lobjExpansionButton.ButtonStyle = 0;
                        }
                        else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
                        {
                            lobjExpansionButton.OnTextBorderStyle = RectBorderStyle.None;
                            lobjExpansionButton.ButtonStyle = 2;
                        }

                        lobjExpansionButton.SetFillColor(System.Drawing.Color.Black);
                        lobjExpansionButton.SetBitButtonValues("Expansion Port", piProductId);
                        lobjExpansionButton.LblPosition = 0;
                        lobjExpansionButton.LanguageIndex = 0;
                        // Level 6 here, against 14 for the same caption in the group above.
                        lobjExpansionButton._shapeZLevel = 6;
                        lobjExpansionButton.Draw(objGraphic);

                        // The buzzer sits next to expansion. For 3503 outside 1270 it is at
                        // 166..263, 12 pixels right of expansion's 154. For 5708 it is at
                        // 218..315, next to 111..208. For 5712 it is at 128..225 on the 152..191
                        // row.
                        BitWizard lobjBuzzerButton = new BitWizard();

                        this._screenShapes.Add(lobjBuzzerButton);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                        lobjBuzzerButton.SetDefaultProperties();
                        lobjBuzzerButton.ShapeName = "Bit Button";
                        lobjBuzzerButton._shapeID = DrawingObjects.BITBUTTON;

                        if (piProductId == 3503 || piProductId == 3801 || piProductId == 1230)
                        {
                            if (CommonConstants.ProductIdentifier == 1270)
                            {
                                lobjBuzzerButton.SetBottomRight(524, 221);
                                lobjBuzzerButton.SetTopLeft(284, 146);
                            }
                            else if (CommonConstants.ProductIdentifier == 1273)
                            {
                                // This rectangle is 170 x 71, smaller than the 240 x 75 column
                                // buttons these layouts use.
                                lobjBuzzerButton.SetBottomRight(738, 248);
                                lobjBuzzerButton.SetTopLeft(568, 177);
                            }
                            else
                            {
                                lobjBuzzerButton.SetBottomRight(263, 140);
                                lobjBuzzerButton.SetTopLeft(166, 101);
                            }                            
                        }
                        else if (piProductId == 5708 || piProductId == 5706)
                        {
                            lobjBuzzerButton.SetBottomRight(315, 135);
                            lobjBuzzerButton.SetTopLeft(218, 96);
                        }
                        else if (piProductId == 5712 || piProductId == 5710)
                        {
                            lobjBuzzerButton.SetBottomRight(225, 191);
                            lobjBuzzerButton.SetTopLeft(128, 152);
                        }
                        else if (piProductId == 1250)
                        {
                            lobjBuzzerButton.SetBottomRight(208, 161);
                            lobjBuzzerButton.SetTopLeft(111, 122);
                        }

                        // 1230 is in neither list, so this buzzer keeps its default border and
                        // ButtonStyle for 1230, although the expansion button beside it is raised.
                        if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250)
                        {
                            lobjBuzzerButton.OnTextBorderStyle = RectBorderStyle.Raised;
                            lobjBuzzerButton.ButtonStyle = 0;

                        }
                        else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
                        {
                            lobjBuzzerButton.OnTextBorderStyle = RectBorderStyle.None;
                            lobjBuzzerButton.ButtonStyle = 2;
                        }

                        lobjBuzzerButton.SetFillColor(System.Drawing.Color.Black);
                        lobjBuzzerButton.SetBitButtonValues("Buzzer", piProductId);
                        lobjBuzzerButton.LblPosition = 0;
                        lobjBuzzerButton.LanguageIndex = 0;
                        lobjBuzzerButton._shapeZLevel = 7;
                        lobjBuzzerButton.Draw(objGraphic);

                        #endregion
                    }
                }
                else
                {
                    // Without expansion support, 1232, 1242 and 1272 take this arm. 1272 puts the
                    // buzzer at (284,146)-(524,221). 1232 and 1242 use (165,101)-(262,140), 10
                    // pixels right of their ethernet button at 58..155.
                    if (CommonConstants.ProductIdentifier == 1232 ||
                        CommonConstants.ProductIdentifier == 1242 ||
                        CommonConstants.ProductIdentifier == 1272)
                    {
                        #region Creating Buzzer Button For Ethernet Models

                        BitWizard lobjBuzzerButton = new BitWizard();

                        this._screenShapes.Add(lobjBuzzerButton);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                        lobjBuzzerButton.SetDefaultProperties();
                        lobjBuzzerButton.ShapeName = "Bit Button";
                        lobjBuzzerButton._shapeID = DrawingObjects.BITBUTTON;

                        if (CommonConstants.ProductIdentifier == 1272)
                        {
                            lobjBuzzerButton.SetBottomRight(524, 221);
                            lobjBuzzerButton.SetTopLeft(284, 146);
                        }
                        else if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjBuzzerButton.SetBottomRight(738, 248);
                            lobjBuzzerButton.SetTopLeft(568, 177);
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            lobjBuzzerButton.SetBottomRight(528, 275);
                            lobjBuzzerButton.SetTopLeft(278, 185);
                        }
                        else
                        {
                            lobjBuzzerButton.SetBottomRight(262, 140);
                            lobjBuzzerButton.SetTopLeft(165, 101);
                        }

                        lobjBuzzerButton.OnTextBorderStyle = RectBorderStyle.Raised;
                        lobjBuzzerButton.ButtonStyle = 0;

                        lobjBuzzerButton.SetFillColor(System.Drawing.Color.Black);
                        lobjBuzzerButton.SetBitButtonValues("Buzzer", piProductId);
                        lobjBuzzerButton.LblPosition = 0;
                        lobjBuzzerButton.LanguageIndex = 0;
                        lobjBuzzerButton._shapeZLevel = 7;
                        lobjBuzzerButton.Draw(objGraphic);

                        #endregion
                    }
                    else if (CommonConstants.ProductIdentifier == 1253)
                    {
                        #region Creating Buzzer Button For Prizm 30_30_2EB 

                        // 1253 puts the buzzer at (217,78)-(314,117), above and to the right of
                        // its ethernet button at (111,122)-(208,161).
                        BitWizard lobjBuzzerButton = new BitWizard();

                        this._screenShapes.Add(lobjBuzzerButton);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                        lobjBuzzerButton.SetDefaultProperties();
                        lobjBuzzerButton.ShapeName = "Bit Button";
                        lobjBuzzerButton._shapeID = DrawingObjects.BITBUTTON;

                        lobjBuzzerButton.SetBottomRight(314, 117);
                        lobjBuzzerButton.SetTopLeft(217, 78);

                        lobjBuzzerButton.OnTextBorderStyle = RectBorderStyle.Raised;
                        lobjBuzzerButton.ButtonStyle = 0;

                        lobjBuzzerButton.SetFillColor(System.Drawing.Color.Black);
                        lobjBuzzerButton.SetBitButtonValues("Buzzer", piProductId);
                        lobjBuzzerButton.LblPosition = 0;
                        lobjBuzzerButton.LanguageIndex = 0;
                        lobjBuzzerButton._shapeZLevel = 7;
                        lobjBuzzerButton.Draw(objGraphic);

                        #endregion 
                    }
                    else
                    {
                        #region Creating Buzzer Button For Other Models

                        // Buzzer for every remaining identifier that lacks expansion support; the
                        // placement is still chosen by piProductId family.
                        BitWizard lobjBuzzerButton = new BitWizard();

                        this._screenShapes.Add(lobjBuzzerButton);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                        lobjBuzzerButton.SetDefaultProperties();
                        lobjBuzzerButton.ShapeName = "Bit Button";
                        lobjBuzzerButton._shapeID = DrawingObjects.BITBUTTON;

                        if (piProductId == 3503 || piProductId == 3801 || piProductId == 1230)
                        {
                            // Among 4070 identifiers only 1271 is positioned here, at
                            // (286,176)-(524,251), on the same row as its RS 485 Com2 at 176..251.
                            // The other 4070 ids keep the default corners.
                            if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                            {
                                if (CommonConstants.ProductIdentifier == 1271)
                                {
                                    lobjBuzzerButton.SetBottomRight(524, 251);
                                    lobjBuzzerButton.SetTopLeft(286, 176);
                                }
                            }
                            else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                            {
                                #region Adding Coordinates For Buzzer Button

                                // 1280 puts the buzzer at (278,231)-(528,321), the middle of the
                                // row shared with RS 485 Com2 (10..260) and USB (542..792). 1281
                                // uses the same x at 185..275.
                                if (CommonConstants.ProductIdentifier == 1280)
                                {
                                    lobjBuzzerButton.SetBottomRight(528, 321);
                                    lobjBuzzerButton.SetTopLeft(278, 231);
                                }
                                else if (CommonConstants.ProductIdentifier == 1281)
                                {
                                    lobjBuzzerButton.SetBottomRight(528, 275);
                                    lobjBuzzerButton.SetTopLeft(278, 185);
                                }

                                #endregion
                            }
                            else
                            {
                                // Fallback (111,101)-(208,140): a 97 x 39 button in the middle
                                // column.
                                lobjBuzzerButton.SetBottomRight(208, 140);
                                lobjBuzzerButton.SetTopLeft(111, 101);
                            }
                        }
                        else if (piProductId == 5708 || piProductId == 5706)
                        {
                            lobjBuzzerButton.SetBottomRight(315, 135);
                            lobjBuzzerButton.SetTopLeft(218, 96);
                        }
                        else if (piProductId == 5712 || piProductId == 5710)
                        {
                            lobjBuzzerButton.SetBottomRight(225, 191);
                            lobjBuzzerButton.SetTopLeft(128, 152);                            
                        }
                        else if (piProductId == 1250)
                        {
                            lobjBuzzerButton.SetBottomRight(314, 117);
                            lobjBuzzerButton.SetTopLeft(217, 78);
                        }

                        if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250)
                        {
                            lobjBuzzerButton.OnTextBorderStyle = RectBorderStyle.Raised;
                            lobjBuzzerButton.ButtonStyle = 0;
                        }
                        else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
                        {
                            lobjBuzzerButton.OnTextBorderStyle = RectBorderStyle.None;
                            lobjBuzzerButton.ButtonStyle = 2;
                        }

                        lobjBuzzerButton.SetFillColor(System.Drawing.Color.Black);
                        lobjBuzzerButton.SetBitButtonValues("Buzzer", piProductId);
                        lobjBuzzerButton.LblPosition = 0;
                        lobjBuzzerButton.LanguageIndex = 0;
                        // Every buzzer placement in this region uses level 7, apart from the
                        // 1233/1354/1243/1273 group, which uses 15.
                        lobjBuzzerButton._shapeZLevel = 7;
                        lobjBuzzerButton.Draw(objGraphic);

                        #endregion
                    }
                }

                #endregion

                #region Creating Send-Result To PLC Button

                // Send Result To PLC is skipped for 1250 and 1230, whose Result To USB Stick
                // button already occupies this slot.
                if(piProductId != 1250      && 
                   piProductId != 1230)
                {
                    BitWizard	lobjButtonObject3	= new BitWizard();

                    this._screenShapes.Add(lobjButtonObject3);
                    ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;		        

                    lobjButtonObject3.SetDefaultProperties();
                    lobjButtonObject3.ShapeName = "Bit Button";
                    lobjButtonObject3._shapeID = DrawingObjects.BITBUTTON;						    
            
				    // 5712/5710 use (59,284)-(179,314), a 120 x 30 button; 3503, 5708, 5706 and
				    // 3801 use (98,201)-(223,234). No identifier check happens here, so 4070/4121
				    // identifiers under those piProductId values get the same rectangle.
				    if (piProductId == 5712  ||
                        piProductId == 5710)	
				    {
                        lobjButtonObject3.SetBottomRight(179,  314);
					    lobjButtonObject3.SetTopLeft(59,  284);
                    }
				    else if (piProductId == 3503 || piProductId == 5708 ||  
					     piProductId == 5706 || piProductId == 3801)
				    {
                        lobjButtonObject3.SetBottomRight(223,  234);
					    lobjButtonObject3.SetTopLeft(98,  201);
                    }
                    else if (piProductId == 1250)
                    {
                        lobjButtonObject3.SetBottomRight(222, 235);
                        lobjButtonObject3.SetTopLeft(97, 202);
                    }
				
					// Send Result is always raised with ButtonStyle 0; no product changes its
					// style.
					lobjButtonObject3.OnTextBorderStyle	=	RectBorderStyle.Raised;
					lobjButtonObject3.ButtonStyle	 	=	0;

                    lobjButtonObject3.SetFillColor(System.Drawing.Color.Black);
                    lobjButtonObject3.SetBitButtonValues("Send Result To PLC", piProductId);
                    lobjButtonObject3.LblPosition = 0;
                    lobjButtonObject3.LanguageIndex = 0;
                    lobjButtonObject3._shapeZLevel = 8;
                    lobjButtonObject3.Draw(objGraphic);                                       
                }

				#endregion

                #region Creating Save Result Button

				// Save Result opens the row of result buttons, with the same product families as
				// the port buttons; here too 1250 is handled after the family list.
				BitWizard	lobjButtonObject4	= new BitWizard();

				this._screenShapes.Add(lobjButtonObject4);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;		        

                lobjButtonObject4.SetDefaultProperties();
                lobjButtonObject4.ShapeName = "Bit Button";
                lobjButtonObject4._shapeID = DrawingObjects.BITBUTTON;						    
            
				// For 5712/5710, Save (4..110) and Erase (129..235) share the 210..240 row, with
				// Display centred below at 59..179.
				if (piProductId == 5712  ||
                    piProductId == 5710)	
				{
                    lobjButtonObject4.SetBottomRight(110, 240);
					lobjButtonObject4.SetTopLeft(4, 210);
                }
				else if (piProductId == 3503 || piProductId == 5708 ||  
					piProductId == 5706 || piProductId == 3801 ||
                    piProductId == 1230)
				{
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        #region Drawing Save Result Button

                        // The 4070 ids put Save in the first column (15..255). It sits at
                        // 312..387, or 268..343 for 1271, one column-width under the port rows.
                        if (CommonConstants.ProductIdentifier == 1271)
                        {
                            lobjButtonObject4.SetBottomRight(255, 343);
                            lobjButtonObject4.SetTopLeft(15, 268);
                        }
                        else if (CommonConstants.ProductIdentifier == 1272)
                        {
                            lobjButtonObject4.SetBottomRight(255, 387);
                            lobjButtonObject4.SetTopLeft(15, 312);
                        }
                        else if (CommonConstants.ProductIdentifier == 1270)
                        {
                            lobjButtonObject4.SetBottomRight(255, 387);
                            lobjButtonObject4.SetTopLeft(15, 312);
                        }
                        else if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjButtonObject4.SetBottomRight(255, 387);
                            lobjButtonObject4.SetTopLeft(15, 312);
                        }

                        #endregion
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        #region Screen Co-ordinates For Save Result Button

                        // The 4121 ids use x 10..260: 352..442 for 1280 and 387..477 for 1281,
                        // each 90 high like the port buttons.
                        if (CommonConstants.ProductIdentifier == 1280)
                        {
                            lobjButtonObject4.SetBottomRight(260, 442);
                            lobjButtonObject4.SetTopLeft(10, 352);
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            lobjButtonObject4.SetBottomRight(260, 477);
                            lobjButtonObject4.SetTopLeft(10, 387);
                        }

                        #endregion
                    }
                    else
                    {
					    // Fallback (5,154)-(98,187) is 93 x 33; Erase and Display continue the row
					    // at x 113 and 221 with the same size.
					    lobjButtonObject4.SetBottomRight(98,  187);
					    lobjButtonObject4.SetTopLeft(5,  154);
                    }
				}
                else if (piProductId == 1250)
                {
                    // 1250 places it at (5,166)-(102,199), 12 pixels lower than the family
                    // fallback.
                    lobjButtonObject4.SetBottomRight(102, 199);
                    lobjButtonObject4.SetTopLeft(5, 166);
                }
				
                // Save Result is raised with ButtonStyle 0 for every product.
                lobjButtonObject4.OnTextBorderStyle	=	RectBorderStyle.Raised;
                lobjButtonObject4.ButtonStyle	 	=	0;
                lobjButtonObject4.SetFillColor(System.Drawing.Color.Black);

                lobjButtonObject4.SetBitButtonValues("Save Result", piProductId);
                lobjButtonObject4.LblPosition = 0;
                lobjButtonObject4.LanguageIndex = 0;
                // Save and Erase share level 9.
                lobjButtonObject4._shapeZLevel = 9;
                lobjButtonObject4.Draw(objGraphic);

				#endregion

                #region Creating Erase Result Button

				// Erase Result sits right of Save in each layout, with a 19-pixel gap for
				// 5712/5710 (110 to 129).
				BitWizard	lobjButtonObject5	= new BitWizard();

				this._screenShapes.Add(lobjButtonObject5);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;		        

                lobjButtonObject5.SetDefaultProperties();
                lobjButtonObject5.ShapeName = "Bit Button";
                lobjButtonObject5._shapeID = DrawingObjects.BITBUTTON;
			    
			    if (piProductId == 5712  ||
                    piProductId == 5710)	
			    {
                    lobjButtonObject5.SetBottomRight(235,  240);
					lobjButtonObject5.SetTopLeft(129, 210);
                }
			    else if (piProductId == 3503 || piProductId == 5708 ||  
				    piProductId == 5706 || piProductId == 3801 ||
                    piProductId == 1230)
			    {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        // Second column for the 4070 ids (x 284..524), on the same rows as Save.
                        if (CommonConstants.ProductIdentifier == 1271)
                        {
                            lobjButtonObject5.SetBottomRight(524, 343);
                            lobjButtonObject5.SetTopLeft(284, 268);
                        }
                        else if (CommonConstants.ProductIdentifier == 1272)
                        {
                            lobjButtonObject5.SetBottomRight(524, 387);
                            lobjButtonObject5.SetTopLeft(284, 312);
                        }
                        else if (CommonConstants.ProductIdentifier == 1270)
                        {
                            lobjButtonObject5.SetBottomRight(524, 387);
                            lobjButtonObject5.SetTopLeft(284, 312);
                        }
                        else if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjButtonObject5.SetBottomRight(524, 387);
                            lobjButtonObject5.SetTopLeft(284, 312);
                        }
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // Second column for the 4121 ids (x 278..528), matching Save's rows.
                        if (CommonConstants.ProductIdentifier == 1280)
                        {
                            lobjButtonObject5.SetBottomRight(528, 442);
                            lobjButtonObject5.SetTopLeft(278, 352);
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            lobjButtonObject5.SetBottomRight(528, 477);
                            lobjButtonObject5.SetTopLeft(278, 387);
                        }
                    }
                    else
                    {
                        // Fallback (113,154)-(206,187) starts 15 pixels past Save's 98 edge.
                        lobjButtonObject5.SetBottomRight(206, 187);
                        lobjButtonObject5.SetTopLeft(113, 154);
                    }
                }
                else if (piProductId == 1250)
                {
                    // 1250 uses (111,165)-(208,198), one pixel higher than its Save button.
                    lobjButtonObject5.SetBottomRight(208, 198);
                    lobjButtonObject5.SetTopLeft(111, 165);
                }

				lobjButtonObject5.OnTextBorderStyle	=	RectBorderStyle.Raised;
				lobjButtonObject5.ButtonStyle	 	=	0;

                lobjButtonObject5.SetFillColor(System.Drawing.Color.Black);
                lobjButtonObject5.SetBitButtonValues("Erase Result", piProductId);
                lobjButtonObject5.LblPosition = 0;
                lobjButtonObject5.LanguageIndex = 0;
                lobjButtonObject5._shapeZLevel = 9;
                lobjButtonObject5.Draw(objGraphic);

				#endregion 
                
                #region Creating Display Result Button

				// Display Result goes in the third column of the result row; 5712/5710 instead
				// drop it below Save and Erase, at (59,247)-(179,277).
				BitWizard	lobjButtonObject6	= new BitWizard();

				this._screenShapes.Add(lobjButtonObject6);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;		        

                lobjButtonObject6.SetDefaultProperties();
                lobjButtonObject6.ShapeName = "Bit Button";
                lobjButtonObject6._shapeID = DrawingObjects.BITBUTTON;						    

				if (piProductId == 5712  ||
                    piProductId == 5710	)
				{
                    lobjButtonObject6.SetBottomRight(179, 277);
					lobjButtonObject6.SetTopLeft(59, 247);
                }
				else if (piProductId == 3503 || piProductId == 5708 ||  
					piProductId == 5706 || piProductId == 3801 ||
                    piProductId == 1230)
				{
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        #region Screen Co-ordinates For Display Result Button

                        // The 4070 ids put it at x 547..787, matching the third-column port
                        // buttons above.
                        if (CommonConstants.ProductIdentifier == 1271)
                        {
                            lobjButtonObject6.SetBottomRight(787, 343);
                            lobjButtonObject6.SetTopLeft(547, 268);
                        }
                        else if (CommonConstants.ProductIdentifier == 1272)
                        {
                            lobjButtonObject6.SetBottomRight(787, 387);
                            lobjButtonObject6.SetTopLeft(547, 312);
                        }
                        else if (CommonConstants.ProductIdentifier == 1270)
                        {
                            lobjButtonObject6.SetBottomRight(787, 387);
                            lobjButtonObject6.SetTopLeft(547, 312);
                        }
                        else if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjButtonObject6.SetBottomRight(787, 387);
                            lobjButtonObject6.SetTopLeft(547, 312);
                        }

                        #endregion
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        #region Screen Co-ordinates For Display Result Button

                        // The 4121 ids use x 542..792 on Save's rows.
                        if (CommonConstants.ProductIdentifier == 1280)
                        {
                            lobjButtonObject6.SetBottomRight(792, 442);
                            lobjButtonObject6.SetTopLeft(542, 352);
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            lobjButtonObject6.SetBottomRight(792, 477);
                            lobjButtonObject6.SetTopLeft(542, 387);
                        }

                        #endregion
                    }
                    else
                    {
					    // Fallback (221,154)-(314,187) completes the three 93-wide cells at x 5,
					    // 113 and 221.
					    lobjButtonObject6.SetBottomRight(314, 187);
					    lobjButtonObject6.SetTopLeft(221, 154);
                    }
				}
                else if (piProductId == 1250)
                {
                    // 1250 uses (218,164)-(315,197).
                    lobjButtonObject6.SetBottomRight(315, 197);
                    lobjButtonObject6.SetTopLeft(218, 164);
                }

				lobjButtonObject6.OnTextBorderStyle	=	RectBorderStyle.Raised;
				lobjButtonObject6.ButtonStyle	 	=	0;

                lobjButtonObject6.SetFillColor(System.Drawing.Color.Black);
                lobjButtonObject6.SetBitButtonValues("Display Result", piProductId);
                lobjButtonObject6.LblPosition = 0;
                lobjButtonObject6.LanguageIndex = 0;
                // Level 10.
                lobjButtonObject6._shapeZLevel = 10;
                lobjButtonObject6.Draw(objGraphic);

				#endregion               
            
                #region Creating Exit Button        

                // Exit button. Unlike Save, Erase and Display, its family list includes 1250, so
                // 1250 goes through the compatibility checks like the other members.
                BitWizard	lobjButtonObject7	= new BitWizard();

				this._screenShapes.Add(lobjButtonObject7);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;		        

                lobjButtonObject7.SetDefaultProperties();
                lobjButtonObject7.ShapeName = "Bit Button";
                lobjButtonObject7._shapeID = DrawingObjects.BITBUTTON;

				if (piProductId == 5712  ||
                    piProductId == 5710)	
				{
                    // 5712/5710 use (183,290)-(236,316), a 53 x 26 button at the right of the
                    // bottom row.
                    lobjButtonObject7.SetBottomRight(236, 316);
					lobjButtonObject7.SetTopLeft(183, 290);
                }
				else if (piProductId == 3503 || piProductId == 5708 ||  
						  	piProductId == 5706 || piProductId == 3801 ||
                            piProductId == 1250			|| piProductId == 1230)
				{
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        #region Screen Co-ordinates For Exit Button For Prizm 40

                        // Every 4070 identifier uses the same 140 x 75 rectangle,
                        // (651,396)-(791,471), in the lower right corner.
                        if (CommonConstants.ProductIdentifier == 1271)
                        {
                            lobjButtonObject7.SetBottomRight(791, 471);
                            lobjButtonObject7.SetTopLeft(651, 396);
                        }
                        else if (CommonConstants.ProductIdentifier == 1272)
                        {
                            lobjButtonObject7.SetBottomRight(791, 471);
                            lobjButtonObject7.SetTopLeft(651, 396);
                        }
                        else if (CommonConstants.ProductIdentifier == 1270)
                        {
                            lobjButtonObject7.SetBottomRight(791, 471);
                            lobjButtonObject7.SetTopLeft(651, 396);
                        }
                        else if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjButtonObject7.SetBottomRight(791, 471);
                            lobjButtonObject7.SetTopLeft(651, 396);
                        }

                        #endregion
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        #region Screen Co-ordinates For Exit Button For Parison 4121

                        // Both 4121 identifiers use (646,518)-(786,593).
                        if (CommonConstants.ProductIdentifier == 1280)
                        {
                            lobjButtonObject7.SetBottomRight(786, 593);
                            lobjButtonObject7.SetTopLeft(646, 518);
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            lobjButtonObject7.SetBottomRight(786, 593);
                            lobjButtonObject7.SetTopLeft(646, 518);
                        }
                        #endregion
                    }
                    else
                    {
					    // Fallback (255,208)-(310,235) is 55 x 27; Prev uses the same size at the
					    // opposite end of that row.
					    lobjButtonObject7.SetBottomRight(310, 235);
					    lobjButtonObject7.SetTopLeft(255, 208);
                    }
				}
				
                // Exit and Prev are the only buttons in this branch that combine a raised border
                // with ButtonStyle 2; the other ButtonStyle 2 buttons use no border.
                lobjButtonObject7.OnTextBorderStyle	=	RectBorderStyle.Raised;
				lobjButtonObject7.ButtonStyle	 	=	2;

                lobjButtonObject7.SetFillColor(System.Drawing.Color.Black);
                lobjButtonObject7.SetBitButtonValues("Exit", piProductId);
                lobjButtonObject7.LblPosition = 0;
                lobjButtonObject7.LanguageIndex = 0;
                
                // Level 11.
                lobjButtonObject7._shapeZLevel = 11;
                lobjButtonObject7.Draw(objGraphic);

				#endregion
                
                #region Creating Prev Button   

				// Prev mirrors Exit. Both use the same product families and the same row, and Prev
				// sits at the left edge.
				BitWizard	lobjButtonObject8	= new BitWizard();

				this._screenShapes.Add(lobjButtonObject8);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;		        

                lobjButtonObject8.SetDefaultProperties();
                lobjButtonObject8.ShapeName = "Bit Button";
                lobjButtonObject8._shapeID = DrawingObjects.BITBUTTON;						    
            
				if (piProductId == 5712  ||
                    piProductId == 5710)	
				{
                    // For 5712/5710 it is at (4,290)-(57,316), the same 53 x 26 size and row as
                    // Exit's 183..236.
                    lobjButtonObject8.SetBottomRight(57,   316);
					lobjButtonObject8.SetTopLeft(4,  290);
                }
				else if (piProductId == 3503 || piProductId == 5708 ||  
						 piProductId == 5706 || piProductId == 3801 ||
                         piProductId == 1250 || piProductId == 1230)
				{
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        #region Drawing PREV Button

                        if (CommonConstants.ProductIdentifier == 1271)
                        {
                            // 1271 puts Prev one pixel to the right of the other 4070 ids (10..150
                            // versus 9..149), on the same 396..471 row as Exit.
                            lobjButtonObject8.SetBottomRight(150, 471);
                            lobjButtonObject8.SetTopLeft(10, 396);
                        }
                        else if (CommonConstants.ProductIdentifier == 1272)
                        {
                            lobjButtonObject8.SetBottomRight(149, 471);
                            lobjButtonObject8.SetTopLeft(9, 396);
                        }
                        else if (CommonConstants.ProductIdentifier == 1270)
                        {
                            lobjButtonObject8.SetBottomRight(149, 471);
                            lobjButtonObject8.SetTopLeft(9, 396);
                        }
                        else if (CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjButtonObject8.SetBottomRight(149, 471);
                            lobjButtonObject8.SetTopLeft(9, 396);
                        }

                        #endregion
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        #region Drawing PREV Button For Parison 4121

                        if (CommonConstants.ProductIdentifier == 1280)
                        {
                            // Both 4121 ids use (11,518)-(151,593), on Exit's 518..593 row.
                            lobjButtonObject8.SetBottomRight(151, 593);
                            lobjButtonObject8.SetTopLeft(11, 518);
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            lobjButtonObject8.SetBottomRight(151, 593);
                            lobjButtonObject8.SetTopLeft(11, 518);
                        }
                        #endregion
                    }
                    else
                    {
					    // Fallback (9,208)-(64,235) is 55 x 27, the same as Exit's fallback.
					    lobjButtonObject8.SetBottomRight(64,  235);
					    lobjButtonObject8.SetTopLeft(9,  208);				
                    }
				}
				
                lobjButtonObject8.OnTextBorderStyle	=	RectBorderStyle.Raised;
				lobjButtonObject8.ButtonStyle	 	=	2;

                lobjButtonObject8.SetFillColor(System.Drawing.Color.Black);
				// Prev is the only button in this method given a Task string, and it is set before
				// SetBitButtonValues runs.
				lobjButtonObject8.Task	= "Substract 5 From Tag S0127";
                lobjButtonObject8.SetBitButtonValues("Prev", piProductId);
                lobjButtonObject8.LblPosition = 0;
                lobjButtonObject8.LanguageIndex = 0;
                // Level 12, the highest used in this branch outside the ethernet/expansion groups
                // (13 to 15).
                lobjButtonObject8._shapeZLevel = 12;
                lobjButtonObject8.Draw(objGraphic);

                // Disposed after the final Draw; every shape in this branch has been drawn by now,
                // and nothing after this point uses objGraphic.
                objGraphic.Dispose();
                #endregion

			}	// END: else
		}   // END: function AddFHWT2OnScreen
    }
}
